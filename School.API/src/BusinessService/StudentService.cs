/*
 * Acts as the service layer for marksheets, paper marks, remarks, subject criteria and exam
 * attendance summaries. It forwards each call to one StudentServiceDalc created with the service,
 * and read methods return the DAL's string unchanged. Batch methods walk the Items of a request
 * object and call the DAL once per row. Most batch methods insert when the row's marks ID is 0 and
 * update otherwise. A batch stops at the first row whose result signals failure; rows already
 * written stay written, because nothing here undoes them, and the remaining rows are never sent.
 */
using School.API;




using School.API.BusinessEntity;

using School.API.DataAccess;



namespace School.API.BusinessService
{
    public class StudentService
    {
        #region Variables Declaration

        /// <summary>
        /// Created once in the constructor and shared by every method. The service keeps no other
        /// state.
        /// </summary>
        StudentServiceDalc uDalc;

        #endregion

        #region Constructors

        public StudentService()

        {

            uDalc = new StudentServiceDalc();

        }

        #endregion

        /// <summary>
        /// Pass-through methods like this one add no argument checks. Validation and the format of
        /// the returned string are left to the DAL.
        /// </summary>
        public string GetStudentMarksheet(long AdmissionID, int ExamID)
        {
            return uDalc.GetStudentMarksheet(AdmissionID, ExamID);
        }

        public long AddStudentMarksheet(long AdmissionID, int TermID, string MarksheetURL, int CreatedBy)
        {
            return uDalc.AddStudentMarksheet(AdmissionID, TermID, MarksheetURL, CreatedBy);
        }

        public long UpdateStudentMarksheet(long StudentmarksID, long AdmissionID, int TermID, string MarksheetURL, int CreatedBy)
        {
            return uDalc.UpdateStudentMarksheet(StudentmarksID, AdmissionID, TermID, MarksheetURL, CreatedBy);
        }

        public long DeleteStudentMarksheet(long StudentmarksID)
        {
            return uDalc.DeleteStudentMarksheet(StudentmarksID);
        }

        public string GetStudentRemarks(long AdmissionID)
        {
            return uDalc.GetStudentRemarks(AdmissionID);
        }

        public string GetStudentsPaperMarks(int BoardclassdivisionID, long DivisionsubjectID, long PaperID)
        {
            return uDalc.GetStudentsPaperMarks(BoardclassdivisionID, DivisionsubjectID, PaperID);
        }

        /// <summary>
        /// The row's PapermarksID picks the DAL call: 0 inserts a mark for the request-level
        /// PaperID, and any other value updates that record. A result of -1 ends the batch at once
        /// and is returned; otherwise the last row's result is returned. An empty Items list
        /// returns the initial -1, the same value a failed row produces.
        /// </summary>
        public long UpdateStudentsPaperMarks(StudentMarksheetIns objStudentMarksheetIns)
        {
            long returnval = -1;
            foreach (StudentMarksheetInfo objStudentMarksheetInfo in objStudentMarksheetIns.Items)
            {
                if (objStudentMarksheetInfo.PapermarksID == 0)
                {
                    returnval = uDalc.InsertStudentsPaperMarks(objStudentMarksheetIns.PaperID, objStudentMarksheetInfo.AdmissionID, objStudentMarksheetInfo.MarksObtained, objStudentMarksheetInfo.CreatedBy);
                }
                else
                {
                    returnval = uDalc.UpdateStudentsPaperMarks(objStudentMarksheetInfo.PapermarksID, objStudentMarksheetIns.PaperID, objStudentMarksheetInfo.AdmissionID, objStudentMarksheetInfo.MarksObtained, objStudentMarksheetInfo.CreatedBy);
                }
                if (returnval == -1)
                    return returnval;
            }

            return returnval;
        }

        /// <summary>
        /// Every row goes to the same DAL update, with no insert branch. Each row supplies its own
        /// class, division, year, term, group, subject, admission and Tagfield2 values. The batch
        /// stops and returns -1 on the first failing row; an empty list also returns -1.
        /// </summary>
        public long updatepercentageMarks(StudentMarksheetIns objStudentMarksheetIns)
        {
            long returnval = -1;
            foreach (StudentMarksheetInfo objStudentMarksheetInfo in objStudentMarksheetIns.Items)
            {
                returnval = uDalc.updatepercentageMarks(objStudentMarksheetInfo.BoardclassID, objStudentMarksheetInfo.DivisionID,
                    objStudentMarksheetInfo.SchoolyearID, objStudentMarksheetInfo.TermID,
                    objStudentMarksheetInfo.ClasspapergroupID,
                    objStudentMarksheetInfo.DivisionsubjectID, objStudentMarksheetInfo.AdmissionID, objStudentMarksheetInfo.Tagfield2,
                    objStudentMarksheetInfo.CreatedBy);

                if (returnval == -1)
                    return returnval;
            }

            return returnval;
        }

        /// <summary>
        /// UserType and the five Search strings are passed to the DAL as given. Any filtering they
        /// cause is decided there.
        /// </summary>
        public string GetStudentsPaperMarksnew(int BoardclassdivisionID, int DivisionID, long DivisionsubjectID, long PaperID, string UserType, string Search1,
            string Search2, string Search3, string Search4, string Search5)
        {
            return uDalc.GetStudentsPaperMarksnew(BoardclassdivisionID, DivisionID, DivisionsubjectID, PaperID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetStudentswisesubjectPaperMarksnew(int SchoolyearboardID,
            int BoardclassID,
            int BoardclassdivisionID,
            int DivisionID,
            long AdmissionID,
            short SubjecttypeID,
            int TermID,
            long DivisionsubjectID,
            long ClasspaperID,
            string UserType, string Search1,
            string Search2, string Search3, string Search4, string Search5)
        {
            return uDalc.GetStudentswisesubjectPaperMarksnew(SchoolyearboardID,
            BoardclassID,
            BoardclassdivisionID,
            DivisionID,
            AdmissionID,
            SubjecttypeID,
            TermID,
            DivisionsubjectID,
            ClasspaperID,
            UserType, Search1, Search2, Search3, Search4, Search5);
        }


        /// <summary>
        /// Works like UpdateStudentsPaperMarks, but the insert-or-update choice rests on
        /// ClasspapermarksID being 0. Each row also sends Tagfield1 and the fifteen Ds values. A -1
        /// from any row stops the loop and is returned; an empty list returns -1.
        /// </summary>
        public long UpdateStudentsPaperMarksnew(StudentMarksheetIns objStudentMarksheetIns)
        {
            long returnval = -1;

            foreach (StudentMarksheetInfo objStudentMarksheetInfo in objStudentMarksheetIns.Items)
            {
                // A nonzero request-level ClasspaperID overrides every row. Only when it is 0 does
                // each row use its own ClasspaperID. Example: with a request value of 12, all rows
                // are saved against paper 12. With a request value of 0, a row carrying
                // ClasspaperID 7 is saved against 7.
                long PaperIDParam = objStudentMarksheetIns.ClasspaperID;
                if (objStudentMarksheetIns.ClasspaperID == 0)
                    PaperIDParam = objStudentMarksheetInfo.ClasspaperID;

                if (objStudentMarksheetInfo.ClasspapermarksID == 0)
                {
                    returnval = uDalc.InsertStudentsPaperMarksnew(PaperIDParam, objStudentMarksheetInfo.AdmissionID,
                    objStudentMarksheetInfo.MarksObtained, objStudentMarksheetInfo.Tagfield1, objStudentMarksheetInfo.CreatedBy,
                    objStudentMarksheetInfo.Ds1, objStudentMarksheetInfo.Ds2, objStudentMarksheetInfo.Ds3, objStudentMarksheetInfo.Ds4, objStudentMarksheetInfo.Ds5,
                    objStudentMarksheetInfo.Ds6, objStudentMarksheetInfo.Ds7, objStudentMarksheetInfo.Ds8, objStudentMarksheetInfo.Ds9, objStudentMarksheetInfo.Ds10,
                    objStudentMarksheetInfo.Ds11, objStudentMarksheetInfo.Ds12, objStudentMarksheetInfo.Ds13, objStudentMarksheetInfo.Ds14, objStudentMarksheetInfo.Ds15);
                }
                else
                {
                    returnval = uDalc.UpdateStudentsPaperMarksnew(objStudentMarksheetInfo.ClasspapermarksID, PaperIDParam, objStudentMarksheetInfo.AdmissionID,
                    objStudentMarksheetInfo.MarksObtained, objStudentMarksheetInfo.Tagfield1, objStudentMarksheetInfo.CreatedBy,
                    objStudentMarksheetInfo.Ds1, objStudentMarksheetInfo.Ds2, objStudentMarksheetInfo.Ds3, objStudentMarksheetInfo.Ds4, objStudentMarksheetInfo.Ds5,
                    objStudentMarksheetInfo.Ds6, objStudentMarksheetInfo.Ds7, objStudentMarksheetInfo.Ds8, objStudentMarksheetInfo.Ds9, objStudentMarksheetInfo.Ds10,
                    objStudentMarksheetInfo.Ds11, objStudentMarksheetInfo.Ds12, objStudentMarksheetInfo.Ds13, objStudentMarksheetInfo.Ds14, objStudentMarksheetInfo.Ds15);
                }
                if (returnval == -1)
                    return returnval;
            }

            return returnval;
        }

        /// <summary>
        /// Same insert/update split and -1 stop as the method above. The paper ID, however, always
        /// comes from each row's PaperID, and the request's ClasspaperID is never read.
        /// </summary>
        public long UpdateStudentswisesubjectPaperMarksnew(StudentMarksheetIns objStudentMarksheetIns)
        {
            long returnval = -1;

            foreach (StudentMarksheetInfo objStudentMarksheetInfo in objStudentMarksheetIns.Items)
            {
                if (objStudentMarksheetInfo.ClasspapermarksID == 0)
                {
                    returnval = uDalc.InsertStudentsPaperMarksnew(objStudentMarksheetInfo.PaperID, objStudentMarksheetInfo.AdmissionID,
                    objStudentMarksheetInfo.MarksObtained, objStudentMarksheetInfo.Tagfield1, objStudentMarksheetInfo.CreatedBy,
                    objStudentMarksheetInfo.Ds1, objStudentMarksheetInfo.Ds2, objStudentMarksheetInfo.Ds3, objStudentMarksheetInfo.Ds4, objStudentMarksheetInfo.Ds5,
                    objStudentMarksheetInfo.Ds6, objStudentMarksheetInfo.Ds7, objStudentMarksheetInfo.Ds8, objStudentMarksheetInfo.Ds9, objStudentMarksheetInfo.Ds10,
                    objStudentMarksheetInfo.Ds11, objStudentMarksheetInfo.Ds12, objStudentMarksheetInfo.Ds13, objStudentMarksheetInfo.Ds14, objStudentMarksheetInfo.Ds15);
                }
                else
                {
                    returnval = uDalc.UpdateStudentsPaperMarksnew(objStudentMarksheetInfo.ClasspapermarksID, objStudentMarksheetInfo.PaperID, objStudentMarksheetInfo.AdmissionID,
                    objStudentMarksheetInfo.MarksObtained, objStudentMarksheetInfo.Tagfield1, objStudentMarksheetInfo.CreatedBy,
                    objStudentMarksheetInfo.Ds1, objStudentMarksheetInfo.Ds2, objStudentMarksheetInfo.Ds3, objStudentMarksheetInfo.Ds4, objStudentMarksheetInfo.Ds5,
                    objStudentMarksheetInfo.Ds6, objStudentMarksheetInfo.Ds7, objStudentMarksheetInfo.Ds8, objStudentMarksheetInfo.Ds9, objStudentMarksheetInfo.Ds10,
                    objStudentMarksheetInfo.Ds11, objStudentMarksheetInfo.Ds12, objStudentMarksheetInfo.Ds13, objStudentMarksheetInfo.Ds14, objStudentMarksheetInfo.Ds15);
                }
                if (returnval == -1)
                    return returnval;
            }

            return returnval;
        }

        /// <summary>
        /// returnval starts at 1, so an empty Items list returns 1. The loop stops when the out
        /// value OutResultID is -1, not when the DAL's return value is. It then returns that row's
        /// return value rather than OutResultID.
        /// </summary>
        public long RecalculateFinalMarks(XMLRootClass objXMLRootClass)
        {
            long returnval = 1;
            // The out argument assigns this on every call, so it needs no starting value.
            long OutResultID;

            foreach (StudentOSXmlInfo objStudentOSXmlInfo in objXMLRootClass.Items)
            {
                returnval = uDalc.RecalculateFinalMarks(objStudentOSXmlInfo.SchoolyearboardID, objStudentOSXmlInfo.BoardclassID, objStudentOSXmlInfo.BoardclassdivisionID, objStudentOSXmlInfo.DivisionID,
                    objStudentOSXmlInfo.AdmissionID, objStudentOSXmlInfo.SubjecttypeID, objStudentOSXmlInfo.TermID, objStudentOSXmlInfo.DivisionsubjectID, out OutResultID, objStudentOSXmlInfo.RoundPaperlevel,
                                        objStudentOSXmlInfo.RoundGrouplevel, objStudentOSXmlInfo.RoundFinallevel, objStudentOSXmlInfo.Param1, objStudentOSXmlInfo.Param2);

                if (OutResultID == -1)
                    return returnval;
            }

            return returnval;
        }

        /// <summary>
        /// Forwards the subject, class, division, subject type and search arguments unchanged. The
        /// returned string is whatever the DAL produces.
        /// </summary>
        public string GetSubjectCriteria_traits(int SubjectID, int BoardclassID, int BoardclassdivisionID, int SubjectTypeID, long DivisionsubjectID, string UserType,
              string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return uDalc.GetSubjectCriteria_traits(SubjectID, BoardclassID, BoardclassdivisionID, SubjectTypeID, DivisionsubjectID, UserType, Search1, Search2, Search3, Search4, Search5
                );
        }

        /// <summary>
        /// The attendance figures, ten tags and five search strings all go straight to the DAL.
        /// What the call reads or writes is determined there.
        /// </summary>
        public string GetStudentExaminationAttendaceSummary(long StudentExaminationAttendaceSummaryID, int BoardClassID, int DivisionID, long AdmissionID, int TermID, int WorkingDays, int DaysPresent, int AuthorisedLeave,
                    int UnAuthorisedLeave, int Late, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Tag7, string Tag8, string Tag9, string Tag10,
                    string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return uDalc.GetStudentExaminationAttendaceSummary(StudentExaminationAttendaceSummaryID, BoardClassID, DivisionID, AdmissionID, TermID, WorkingDays, DaysPresent, AuthorisedLeave,
                     UnAuthorisedLeave, Late, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, Tag9, Tag10, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// The DAL answers a message XML for every row; the first that is not a success (code 2)
        /// ends the batch and is returned to the caller. An empty Items list returns "".
        /// </summary>
        public string InsertUpdateStudentExaminationAttendaceSummary(StudentExaminationAttendanceSummaryIns objStudentAttendanceSummaryIns)
        {
            string returnval = "";

            foreach (StudentExaminationAttendanceSummaryInfo objStudentAttendanceSummaryInfo in objStudentAttendanceSummaryIns.Items)
            {
                // The service does not branch on insert versus update here. Each row's own
                // StudentExaminationAttendaceSummaryID is passed, and the DAL decides what to do
                // with it.
                returnval = uDalc.InsertUpdateStudentExaminationAttendaceSummary(objStudentAttendanceSummaryInfo.StudentExaminationAttendaceSummaryID, objStudentAttendanceSummaryInfo.AdmissionID, objStudentAttendanceSummaryInfo.TermID,
              objStudentAttendanceSummaryInfo.WorkingDays, objStudentAttendanceSummaryInfo.DaysPresent, objStudentAttendanceSummaryInfo.AuthorisedLeave, objStudentAttendanceSummaryInfo.UnAuthorisedLeave,
              objStudentAttendanceSummaryInfo.Late, objStudentAttendanceSummaryInfo.CreatedBy, objStudentAttendanceSummaryInfo.Tag1, objStudentAttendanceSummaryInfo.Tag2,
              objStudentAttendanceSummaryInfo.Tag3, objStudentAttendanceSummaryInfo.Tag4, objStudentAttendanceSummaryInfo.Tag5, objStudentAttendanceSummaryInfo.Tag6,
              objStudentAttendanceSummaryInfo.Tag7, objStudentAttendanceSummaryInfo.Tag8, objStudentAttendanceSummaryInfo.Tag9, objStudentAttendanceSummaryInfo.Tag10);
                // The check is a literal prefix match, so only a reply starting exactly with
                // <message code="2" lets the batch go on. A reply such as <message code="1" ...
                // ends it, leaving earlier rows saved and later rows unsent.
                if (!returnval.StartsWith("<message code=\"2\""))
                    return returnval;
            }

            return returnval;
        }
    }
}

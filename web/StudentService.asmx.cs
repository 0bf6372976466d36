/*
 * Exposes marksheet, paper-mark and exam attendance-summary operations as ASMX web methods over
 * one business-layer StudentService created in the constructor. Reads return the business layer's
 * XML, or an empty root element when it returns null. The student marksheet read also rewrites
 * each ".." with the hostURL setting. Writes turn an XML payload into an entity with
 * SerializationUtil and forward it. When the payload is empty or does not deserialize, they return
 * -1, as a number or, for the summary upsert, as the string "-1".
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Configuration;
using School.API.BusinessService;
using School.API.BusinessEntity;
using School.API.Framework;


[WebService(Namespace = "http://welvefenhigh.com/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class StudentService : System.Web.Services.WebService
{
    /// <summary>
    /// Business-layer service used by every web method. It shares this class's name, so its full
    /// namespace is written out.
    /// </summary>
    private School.API.BusinessService.StudentService smService;

    private StudentMarksheetInfo smInfo;

    public StudentService()
    {
        this.smService = new School.API.BusinessService.StudentService();
    }


    [WebMethod]
    public string GetStudentMarksheet(long AdmissionID, int ExamID)
    {
        string xmlStudMarkSheetInfo = this.smService.GetStudentMarksheet(AdmissionID, ExamID);

        if (xmlStudMarkSheetInfo != null)
        {
            // Each ".." becomes the hostURL app setting, so a relative path like "../photo.jpg"
            // comes back as the hostURL value plus "/photo.jpg". If the setting is missing,
            // Replace simply deletes the "..".
            xmlStudMarkSheetInfo = xmlStudMarkSheetInfo.Replace("..", ConfigurationManager.AppSettings["hostURL"]);

            return xmlStudMarkSheetInfo;
        }
        else
        {
            return "<MarkSheetInfo></MarkSheetInfo>";
        }
    }


    [WebMethod]
    public string GetStudentRemarks(long AdmissionID)
    {
        string xmlStudentRemarks = this.smService.GetStudentRemarks(AdmissionID);

        if (xmlStudentRemarks != null)
        {
            return xmlStudentRemarks;
        }
        else
        {
            return "<Remarks></Remarks>";
        }
    }


    [WebMethod]
    public string GetStudentsPaperMarks(int BoardclassdivisionID, long DivisionsubjectID, long PaperID)
    {
        string xmlStudPaperMarkSheetInfo = this.smService.GetStudentsPaperMarks(BoardclassdivisionID, DivisionsubjectID, PaperID);

        // Null is replaced by the same empty MarkSheetInfo element used across the marksheet
        // reads.
        if (xmlStudPaperMarkSheetInfo != null)
        {
            return xmlStudPaperMarkSheetInfo;
        }
        else
        {
            return "<MarkSheetInfo></MarkSheetInfo>";
        }
    }

    [WebMethod]
    public long UpdateStudentsPaperMarks(string studentpaperMarksInfoXml)
    {
        // -1 marks an empty or unparsable payload. Otherwise the business layer's update result is
        // returned.
        long ret = -1;

        if (studentpaperMarksInfoXml != "")
        {
            // A null from Deserialize is the parse-failure signal and leaves ret at -1.
            StudentMarksheetIns StudentMarksheetIns = (StudentMarksheetIns)SerializationUtil.Instance.Deserialize(studentpaperMarksInfoXml, typeof(StudentMarksheetIns));

            if (StudentMarksheetIns != null)
            {
                ret = this.smService.UpdateStudentsPaperMarks(StudentMarksheetIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }

    /// <summary>
    /// Takes the same StudentMarksheetIns payload as UpdateStudentsPaperMarks but forwards it to
    /// the percentage-marks update. -1 again covers empty or unparsable input.
    /// </summary>
    [WebMethod]
    public long updatepercentageMarks(string studentpaperMarksInfoXml)
    {
        long ret = -1;

        if (studentpaperMarksInfoXml != "")
        {
            StudentMarksheetIns StudentMarksheetIns = (StudentMarksheetIns)SerializationUtil.Instance.Deserialize(studentpaperMarksInfoXml, typeof(StudentMarksheetIns));

            if (StudentMarksheetIns != null)
            {
                ret = this.smService.updatepercentageMarks(StudentMarksheetIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }


    [WebMethod]
    public string GetStudentsPaperMarksnew(int BoardclassdivisionID, int DivisionID, long DivisionsubjectID, long PaperID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlStudPaperMarkSheetInfo = this.smService.GetStudentsPaperMarksnew(BoardclassdivisionID,DivisionID, DivisionsubjectID, PaperID,UserType,Search1,Search2,Search3,Search4,Search5);

        if (xmlStudPaperMarkSheetInfo != null)
        {
            return xmlStudPaperMarkSheetInfo;
        }
        else
        {
            return "<MarkSheetInfo></MarkSheetInfo>";
        }
    }

    [WebMethod]
    public string GetStudentswisesubjectPaperMarksnew(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID, long ClasspaperID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlStudPaperMarkSheetInfo = this.smService.GetStudentswisesubjectPaperMarksnew(SchoolyearboardID, BoardclassID,BoardclassdivisionID, DivisionID,AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, ClasspaperID, UserType, Search1, Search2, Search3, Search4, Search5);

        if (xmlStudPaperMarkSheetInfo != null)
        {
            return xmlStudPaperMarkSheetInfo;
        }
        else
        {
            return "<MarkSheetInfo></MarkSheetInfo>";
        }
    }

    /// <summary>
    /// Same payload type and -1 sentinel as UpdateStudentsPaperMarks, forwarded to the business
    /// layer's "new" paper-marks update.
    /// </summary>
    [WebMethod]
    public long UpdateStudentsPaperMarksnew(string studentpaperMarksInfoXml)
    {
        long ret = -1;

        if (studentpaperMarksInfoXml != "")
        {
            StudentMarksheetIns StudentMarksheetIns = (StudentMarksheetIns)SerializationUtil.Instance.Deserialize(studentpaperMarksInfoXml, typeof(StudentMarksheetIns));

            if (StudentMarksheetIns != null)
            {
                ret = this.smService.UpdateStudentsPaperMarksnew(StudentMarksheetIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }

    /// <summary>
    /// Same payload type and -1 sentinel again, forwarded to the student-wise subject paper-marks
    /// update.
    /// </summary>
    [WebMethod]
    public long UpdateStudentswisesubjectPaperMarksnew(string studentpaperMarksInfoXml)
    {
        long ret = -1;

        if (studentpaperMarksInfoXml != "")
        {
            StudentMarksheetIns StudentMarksheetIns = (StudentMarksheetIns)SerializationUtil.Instance.Deserialize(studentpaperMarksInfoXml, typeof(StudentMarksheetIns));

            if (StudentMarksheetIns != null)
            {
                ret = this.smService.UpdateStudentswisesubjectPaperMarksnew(StudentMarksheetIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }


    /// <summary>
    /// The payload is read as XMLRootClass rather than a marksheet entity. The -1 sentinel rules
    /// match the other updates.
    /// </summary>
    [WebMethod]
    public long RecalculateFinalMarks(string XMLRootClassXml)
    {
        long ret = -1;

        if (XMLRootClassXml != "")
        {
            XMLRootClass XMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));

            if (XMLRootClass != null)
            {
                ret = this.smService.RecalculateFinalMarks(XMLRootClass);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }

    [WebMethod]
    public string GetStudentExaminationAttendaceSummary(long StudentExaminationAttendaceSummaryID, int BoardClassID, int DivisionID, long AdmissionID, int TermID, int WorkingDays, int DaysPresent, int AuthorisedLeave, int UnAuthorisedLeave, int Late, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Tag7, string Tag8, string Tag9, string Tag10, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlStudentExaminationAttendaceInfo = this.smService.GetStudentExaminationAttendaceSummary(StudentExaminationAttendaceSummaryID, BoardClassID, DivisionID, AdmissionID, TermID, WorkingDays, DaysPresent, AuthorisedLeave, UnAuthorisedLeave, Late, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, Tag9, Tag10, Search1, Search2, Search3, Search4, Search5);
        // Every filter argument is forwarded unchanged. A null result becomes an empty
        // StudentAttendanceSummary element.
        if (xmlStudentExaminationAttendaceInfo != null)
        {
            return xmlStudentExaminationAttendaceInfo;
        }
        else
        {
            return "<StudentAttendanceSummary></StudentAttendanceSummary>";
        }
    }




    [WebMethod]
    public string InsertUpdateStudentExaminationAttendaceSummary(string StudentExaminationAttendanceSummaryInsXml)
    {
        // Returns the string "-1" for an empty or unparsable payload. Otherwise it returns the
        // business layer's string reply, with no null substitution.
        if (StudentExaminationAttendanceSummaryInsXml != "")
        {
            StudentExaminationAttendanceSummaryIns StudentExaminationAttendanceSummaryIns = (StudentExaminationAttendanceSummaryIns)SerializationUtil.Instance.Deserialize(StudentExaminationAttendanceSummaryInsXml, typeof(StudentExaminationAttendanceSummaryIns));

            if (StudentExaminationAttendanceSummaryIns != null)
            {
                return this.smService.InsertUpdateStudentExaminationAttendaceSummary(StudentExaminationAttendanceSummaryIns);
                
            }
            else return "-1";
        }
        else return "-1";

    }
}

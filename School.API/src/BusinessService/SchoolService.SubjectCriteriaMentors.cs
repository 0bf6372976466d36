/*
 * Turns batched request objects into calls on the scDalc data-access field and hands back that
 * layer's string results. The read methods pass their filter arguments straight through. The write
 * methods loop over an Items collection, choose a data-access call for each item from its id
 * fields and flags, and return only the last call's result. InsertStudentmentor and
 * InsertupdateSubjectsyllabus run their loops inside a TransactionScope that is completed after
 * the loop. The subject-criteria, rubric and principal/coordinator writes commit each call on its
 * own, so a failure part-way leaves earlier items written.
 */
using System;
using School.API.BusinessEntity;
using School.API.DataAccess;
using System.Transactions;

 namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        /// <summary>
        /// Each item is routed by its ForUpdate code ("0", "1", "2") and by whether the request's
        /// PDivisionsubjectID is set and nonzero. Items under a parent get a subject insert or
        /// update, then a division link. Items without a parent go through
        /// InsertPersonalengagementSubject. Only result1, the output of the last division-link,
        /// delete or personal-engagement call, is returned; result only decides whether a division
        /// link follows.
        /// </summary>
        public string InsertupdateSubjectCritera(SubjectcriteraIns objSubjectIns)
        {
            // Holds the subject insert or update output, which is only used to decide whether the
            // division link call runs.
            string result = "-1";
            // Returned as is, so the caller sees "-1" when Items is empty or when no item matches
            // any branch.
            string result1 = "-1";
            {
                // There is no transaction, so rows written for earlier items stay in place if a
                // later item throws, for example on a failed Convert.ToInt16.
                foreach (SubjectcriteraInfo objsubjectInfo in objSubjectIns.Items)
                {
                    // New subject under a parent. The branch needs ForUpdate "0", a set nonzero
                    // PDivisionsubjectID, and an item whose SubjectID and DivisionsubjectID are
                    // both still 0.
                    if (objsubjectInfo.ForUpdate == "0" && objSubjectIns.PDivisionsubjectID.ToString() != "" && objSubjectIns.PDivisionsubjectID != 0 && objSubjectIns.PDivisionsubjectID.ToString() != null && objsubjectInfo.SubjectID == 0 && objsubjectInfo.DivisionsubjectID == 0)
                    {
                        // Creates the subject row from the item's fields plus the request-level
                        // BoardclassdivisionID and Createdby; the new id comes back as a string.
                        result = scDalc.InsertSubjectCritera(objsubjectInfo.Subjectname, objsubjectInfo.ParentSubjectID,
                        objsubjectInfo.SubjectTypeID, objsubjectInfo.BoardID, objsubjectInfo.ClassID,
                        objSubjectIns.BoardclassdivisionID, objsubjectInfo.Allowaccesment,
                        objSubjectIns.Createdby, objsubjectInfo.STag1, objsubjectInfo.STag2,
                        objsubjectInfo.STag3, objsubjectInfo.STag4, objsubjectInfo.STag5, objsubjectInfo.SDs1,
                        objsubjectInfo.SDs2, objsubjectInfo.SDs3, objsubjectInfo.SDs4, objsubjectInfo.SDs5, objsubjectInfo.SDs6,
                        objsubjectInfo.SDs7, objsubjectInfo.SDs8, objsubjectInfo.SDs9, objsubjectInfo.SDs10);

                        // "", "-1" and "0" count as failure. In that case no division link is
                        // made, and result1 keeps whatever an earlier item left in it.
                        if (result != "" && result != "-1" && result != "0")
                        {
                            // The new id is written back onto the item so the following link call
                            // uses it. Convert.ToInt16 throws for ids above 32767 or for
                            // non-numeric text.
                            objsubjectInfo.SubjectID = Convert.ToInt16(result);
                            // Links the subject to the request's division, with
                            // BoardclassdivisionID also narrowed to Int16. The item's
                            // DivisionsubjectID is still 0 in this branch.
                            result1 = scDalc.InsertDivisionSubjects(Convert.ToInt16(objSubjectIns.BoardclassdivisionID),
                            objsubjectInfo.SubjectID, objsubjectInfo.IsOptional, objsubjectInfo.SequenceNo,
                            objsubjectInfo.Term, objSubjectIns.Createdby, objsubjectInfo.DivisionsubjectID,
                            objsubjectInfo.AddedatStudentLevel, objsubjectInfo.GradeGroupname, objsubjectInfo.SubjectGroupID,
                            objsubjectInfo.DSTag1, objsubjectInfo.DSTag2, objsubjectInfo.DSTag3, objsubjectInfo.DSTag4,
                            objsubjectInfo.DSTag5, objsubjectInfo.Updatetype, objsubjectInfo.DSDs1, objsubjectInfo.DSDs2, objsubjectInfo.DSDs3,
                            objsubjectInfo.DSDs4, objsubjectInfo.DSDs5, objsubjectInfo.DSDs6, objsubjectInfo.DSDs7, objsubjectInfo.DSDs8, objsubjectInfo.DSDs9,
                            objsubjectInfo.DSDs10);

                        }
                    }
                    else
                        if (objsubjectInfo.ForUpdate == "1" && objSubjectIns.PDivisionsubjectID.ToString() != "" && objSubjectIns.PDivisionsubjectID != 0 && objSubjectIns.PDivisionsubjectID.ToString() != null && objsubjectInfo.SubjectID != 0 && objsubjectInfo.DivisionsubjectID == 0)
                        {
                            // Existing subject under a parent that has no division link yet
                            // (SubjectID nonzero, DivisionsubjectID 0, ForUpdate "1"). The subject
                            // row is updated in place.
                            result = scDalc.UpdateSubjectCritera(objsubjectInfo.SubjectID, objsubjectInfo.Subjectname, objsubjectInfo.ParentSubjectID,
                              objsubjectInfo.SubjectTypeID, objsubjectInfo.BoardID, objsubjectInfo.ClassID,
                              objSubjectIns.BoardclassdivisionID, objsubjectInfo.Allowaccesment,
                              objSubjectIns.Createdby, objsubjectInfo.STag1, objsubjectInfo.STag2,
                              objsubjectInfo.STag3, objsubjectInfo.STag4, objsubjectInfo.STag5, objsubjectInfo.SDs1,
                              objsubjectInfo.SDs2, objsubjectInfo.SDs3, objsubjectInfo.SDs4, objsubjectInfo.SDs5, objsubjectInfo.SDs6,
                              objsubjectInfo.SDs7, objsubjectInfo.SDs8, objsubjectInfo.SDs9, objsubjectInfo.SDs10);

                            // Only the exact string "1" counts as success here, unlike the
                            // three-value test after an insert.
                            if (result == "1")
                            {
                                // After a successful update the subject gets a division link,
                                // using the same argument list as the insert branch.
                                result1 = scDalc.InsertDivisionSubjects(Convert.ToInt16(objSubjectIns.BoardclassdivisionID),
                            objsubjectInfo.SubjectID, objsubjectInfo.IsOptional, objsubjectInfo.SequenceNo,
                            objsubjectInfo.Term, objSubjectIns.Createdby, objsubjectInfo.DivisionsubjectID,
                            objsubjectInfo.AddedatStudentLevel, objsubjectInfo.GradeGroupname, objsubjectInfo.SubjectGroupID,
                            objsubjectInfo.DSTag1, objsubjectInfo.DSTag2, objsubjectInfo.DSTag3, objsubjectInfo.DSTag4,
                            objsubjectInfo.DSTag5, objsubjectInfo.Updatetype, objsubjectInfo.DSDs1, objsubjectInfo.DSDs2, objsubjectInfo.DSDs3,
                            objsubjectInfo.DSDs4, objsubjectInfo.DSDs5, objsubjectInfo.DSDs6, objsubjectInfo.DSDs7, objsubjectInfo.DSDs8, objsubjectInfo.DSDs9,
                            objsubjectInfo.DSDs10);
                            }
                        }
                        else
                            if (objsubjectInfo.ForUpdate == "2" && objsubjectInfo.DivisionsubjectID != 0)
                            {

                                // ForUpdate "2" with a DivisionsubjectID removes that link
                                // whatever the parent id is. The subject row is not touched by
                                // this method.
                                result1 = scDalc.DeleteDivisionSubjects(objsubjectInfo.DivisionsubjectID);
                            }
                            else
                                if (objsubjectInfo.ForUpdate == "0" && (objSubjectIns.PDivisionsubjectID.ToString() == "" || objSubjectIns.PDivisionsubjectID == 0) && objsubjectInfo.SubjectID == 0 && objsubjectInfo.DivisionsubjectID == 0)
                                {
                                    // No parent division subject, so subject and division-subject
                                    // fields go together in one call. The second of the trailing
                                    // literals carries the ForUpdate code: "0" here, "1" and "2"
                                    // in the next two branches.
                                    result1 = scDalc.InsertPersonalengagementSubject(objsubjectInfo.Subjectname, objsubjectInfo.ParentSubjectID,
                                       objsubjectInfo.SubjectTypeID, objsubjectInfo.BoardID, objsubjectInfo.ClassID,
                                       objSubjectIns.BoardclassdivisionID, objsubjectInfo.Allowaccesment,
                                       objSubjectIns.Createdby, objsubjectInfo.STag1, objsubjectInfo.STag2,
                                       objsubjectInfo.STag3, objsubjectInfo.STag4, objsubjectInfo.STag5, objsubjectInfo.SDs1,
                                       objsubjectInfo.SDs2, objsubjectInfo.SDs3, objsubjectInfo.SDs4, objsubjectInfo.SDs5, objsubjectInfo.SDs6,
                                       objsubjectInfo.SDs7, objsubjectInfo.SDs8, objsubjectInfo.SDs9, objsubjectInfo.SDs10,


                                       objsubjectInfo.SubjectID, objsubjectInfo.IsOptional, objsubjectInfo.SequenceNo,
                            objsubjectInfo.Term, objsubjectInfo.DivisionsubjectID,
                            objsubjectInfo.AddedatStudentLevel, objsubjectInfo.GradeGroupname, objsubjectInfo.SubjectGroupID,
                            objsubjectInfo.DSTag1, objsubjectInfo.DSTag2, objsubjectInfo.DSTag3, objsubjectInfo.DSTag4,
                            objsubjectInfo.DSTag5, objsubjectInfo.Updatetype, objsubjectInfo.DSDs1, objsubjectInfo.DSDs2, objsubjectInfo.DSDs3,
                            objsubjectInfo.DSDs4, objsubjectInfo.DSDs5, objsubjectInfo.DSDs6, objsubjectInfo.DSDs7, objsubjectInfo.DSDs8, objsubjectInfo.DSDs9,
                            objsubjectInfo.DSDs10,
                                       "", "0", "", "", "", 0);
                                }
                                else

                                    if (objsubjectInfo.ForUpdate == "1" && (objSubjectIns.PDivisionsubjectID.ToString() == "" || objSubjectIns.PDivisionsubjectID == 0))
                                    {

                                        // ForUpdate "1" without a parent does not check SubjectID
                                        // or DivisionsubjectID. Unlike the other two calls, it
                                        // passes the item's Search1 as the first trailing
                                        // argument.
                                        result1 = scDalc.InsertPersonalengagementSubject(objsubjectInfo.Subjectname,
                                          objsubjectInfo.ParentSubjectID,
                                       objsubjectInfo.SubjectTypeID, objsubjectInfo.BoardID, objsubjectInfo.ClassID,
                                       objSubjectIns.BoardclassdivisionID, objsubjectInfo.Allowaccesment,
                                       objSubjectIns.Createdby, objsubjectInfo.STag1, objsubjectInfo.STag2,
                                       objsubjectInfo.STag3, objsubjectInfo.STag4, objsubjectInfo.STag5, objsubjectInfo.SDs1,
                                       objsubjectInfo.SDs2, objsubjectInfo.SDs3, objsubjectInfo.SDs4, objsubjectInfo.SDs5, objsubjectInfo.SDs6,
                                       objsubjectInfo.SDs7, objsubjectInfo.SDs8, objsubjectInfo.SDs9, objsubjectInfo.SDs10,


                                       objsubjectInfo.SubjectID, objsubjectInfo.IsOptional, objsubjectInfo.SequenceNo,
                            objsubjectInfo.Term, objsubjectInfo.DivisionsubjectID,
                            objsubjectInfo.AddedatStudentLevel, objsubjectInfo.GradeGroupname, objsubjectInfo.SubjectGroupID,
                            objsubjectInfo.DSTag1, objsubjectInfo.DSTag2, objsubjectInfo.DSTag3, objsubjectInfo.DSTag4,
                            objsubjectInfo.DSTag5, objsubjectInfo.Updatetype, objsubjectInfo.DSDs1, objsubjectInfo.DSDs2, objsubjectInfo.DSDs3,
                            objsubjectInfo.DSDs4, objsubjectInfo.DSDs5, objsubjectInfo.DSDs6, objsubjectInfo.DSDs7, objsubjectInfo.DSDs8, objsubjectInfo.DSDs9,
                            objsubjectInfo.DSDs10, objsubjectInfo.Search1, "1", "", "", "", 0);
                                    }
                                    else
                                        if (objsubjectInfo.ForUpdate == "2" && (objSubjectIns.PDivisionsubjectID.ToString() == "" || objSubjectIns.PDivisionsubjectID == 0))
                                        {
                                            // This branch is reached only when DivisionsubjectID
                                            // is 0, because ForUpdate "2" with a DivisionsubjectID
                                            // is caught by the delete branch first. Example:
                                            // ForUpdate "2", DivisionsubjectID 0,
                                            // PDivisionsubjectID 0 ends up here with code "2".
                                            result1 = scDalc.InsertPersonalengagementSubject(objsubjectInfo.Subjectname,
                                             objsubjectInfo.ParentSubjectID,
                                      objsubjectInfo.SubjectTypeID, objsubjectInfo.BoardID, objsubjectInfo.ClassID,
                                      objSubjectIns.BoardclassdivisionID, objsubjectInfo.Allowaccesment,
                                      objSubjectIns.Createdby, objsubjectInfo.STag1, objsubjectInfo.STag2,
                                      objsubjectInfo.STag3, objsubjectInfo.STag4, objsubjectInfo.STag5, objsubjectInfo.SDs1,
                                      objsubjectInfo.SDs2, objsubjectInfo.SDs3, objsubjectInfo.SDs4, objsubjectInfo.SDs5, objsubjectInfo.SDs6,
                                      objsubjectInfo.SDs7, objsubjectInfo.SDs8, objsubjectInfo.SDs9, objsubjectInfo.SDs10,


                                      objsubjectInfo.SubjectID, objsubjectInfo.IsOptional, objsubjectInfo.SequenceNo,
                           objsubjectInfo.Term, objsubjectInfo.DivisionsubjectID,
                           objsubjectInfo.AddedatStudentLevel, objsubjectInfo.GradeGroupname, objsubjectInfo.SubjectGroupID,
                           objsubjectInfo.DSTag1, objsubjectInfo.DSTag2, objsubjectInfo.DSTag3, objsubjectInfo.DSTag4,
                           objsubjectInfo.DSTag5, objsubjectInfo.Updatetype, objsubjectInfo.DSDs1, objsubjectInfo.DSDs2, objsubjectInfo.DSDs3,
                           objsubjectInfo.DSDs4, objsubjectInfo.DSDs5, objsubjectInfo.DSDs6, objsubjectInfo.DSDs7, objsubjectInfo.DSDs8, objsubjectInfo.DSDs9,
                           objsubjectInfo.DSDs10,
                                      "", "2", "", "", "", 0);
                                        }
                }
                // Failures on earlier items are not reported, because each item overwrites result1
                // and only the last value is returned.
                return result1;
            }

        }
        /// <summary>
        /// Passes every filter and flag unchanged to the data layer and returns its string.
        /// </summary>
        public string GetStudentMentor(long StudentmentorID, long AdmissionID, long StaffID, int DivisionID, int SchoolyearboardID, int BoardclassID, bool IsActive, bool Showall, bool Staffspecific, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentMentor(StudentmentorID, AdmissionID, StaffID, DivisionID, SchoolyearboardID, BoardclassID, IsActive, Showall, Staffspecific, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Writes one mentor assignment per item inside a single ambient transaction and stops at
        /// the first item whose call reports failure through TransOut.
        /// </summary>
        public string InsertStudentmentor(AdmissionInformationIns objAdmissionInformationIns)
        {
            // Set by the data layer on every call; -1 marks a failed insert.
            int TransOut;
            string result = "";
            // Required joins a transaction the caller already has open, or starts a new one. A
            // zero timeout means the scope sets no time limit of its own.
            TransactionScope Sc = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0));
            using (Sc)
            {
                foreach (AdmissionDivisionInfo objadmissiondivisionInfo in objAdmissionInformationIns.Items)
                {
                    // Stamps the request-level CreatedBy onto each item object before the call, so
                    // the caller's items are changed too.
                    objadmissiondivisionInfo.CreatedBy = objAdmissionInformationIns.CreatedBy;
                    result = scDalc.InsertStudentmentor(objadmissiondivisionInfo.AdmissionID, objadmissiondivisionInfo.StaffID,
                                                   objadmissiondivisionInfo.Fromdate, objadmissiondivisionInfo.Todate,
                                                    objadmissiondivisionInfo.Rollnumber, objadmissiondivisionInfo.IsActive,
                                                   objadmissiondivisionInfo.CreatedBy, objadmissiondivisionInfo.PartofTransaction,
                                                    objadmissiondivisionInfo.Ds1, objadmissiondivisionInfo.Ds2, objadmissiondivisionInfo.Ds3,
                                                    objadmissiondivisionInfo.Ds4, objadmissiondivisionInfo.Ds5, objadmissiondivisionInfo.Ds6,
                                                    objadmissiondivisionInfo.Ds7, objadmissiondivisionInfo.Ds8,
                                                    objadmissiondivisionInfo.Ds9, objadmissiondivisionInfo.Ds10, out TransOut);

                    // Leaving the using block without Complete disposes the scope and rolls back
                    // every item written so far. If the scope joined an outer transaction, that
                    // outer transaction cannot commit either.
                    if (TransOut == -1)
                    {
                        // Returns the failing call's own result string, not a fixed error value.
                        return result;
                    }
                }
                // Reached only after every item has succeeded; the commit itself happens when the
                // scope is disposed at the end of the using block.
                Sc.Complete();
            }

            // With an empty Items collection the scope still completes and "" is returned.
            return result;
        }


        /// <summary>
        /// Each grade item is inserted or updated, and then the request's subject is linked to the
        /// division again. By ids: GradeID 0 with BoardgradeID 0 inserts a grade; a nonzero GradeID
        /// with any BoardgradeID updates it; GradeID 0 with a nonzero BoardgradeID matches no
        /// branch and the item is skipped. There is no transaction.
        /// </summary>
        public string InsertupdateSubjectRubrics(SkillrubricsubjectsetupIns objskillIns)
        {
            // Holds the grade insert or update output, which only feeds the GradeID write-back.
            string result = "-1";
            // Returned to the caller, so it stays "-1" when Items is empty or every item is
            // skipped.
            string result2 = "-1";
            foreach (SkillrubricsubjectsetupInfo objSkillInfo in objskillIns.Items)
            {
                if (objSkillInfo.GradeID == 0 && objSkillInfo.BoardgradeID == 0)
                {
                    // The literal 0 after GradeGroupMaxValue is passed where both update calls
                    // pass 1.
                    result = scDalc.Insertgrade(objSkillInfo.Lowerrange, objSkillInfo.Upperrange,
                    objSkillInfo.Grade, objSkillInfo.Abbreviation, objSkillInfo.Sequenceno,
                    objskillIns.Createdby, Convert.ToInt16(objSkillInfo.SubjectTypeID), objSkillInfo.DisplayName,
                     objSkillInfo.Tagfield1, objSkillInfo.Tagfield2, objSkillInfo.Tagfield3,
                    objSkillInfo.GradeGroupMinValue, objSkillInfo.GradeGroupMaxValue,0,objSkillInfo.Tagfield6,objSkillInfo.Tagfield7, objSkillInfo.Tagfield8);
                    // A usable id is written back onto the item. The link call below runs even
                    // when the insert failed, because it does not read GradeID.
                    if (result != "" && result != "-1" && result != "0")
                    {
                        // Convert.ToInt16 throws for an id above 32767.
                        objSkillInfo.GradeID = Convert.ToInt16(result);
                    }
                    // Uses the request-level SubjectID, DivisionsubjectID, Term and Ds10, so the
                    // same link is sent once per item. The item's Tag2 and SubjectTypeID go in the
                    // positions where the criteria method passes DSTag2 and DSTag3, and the
                    // remaining tag and Ds slots are filled with "" or 0.
                    result2 = scDalc.InsertDivisionSubjects(Convert.ToInt16(objskillIns.BoardclassdivisionID),
                    objskillIns.SubjectID, false, 0,
                     objskillIns.Term, objskillIns.Createdby, objskillIns.DivisionsubjectID,
                    false, "", 0, 0,objSkillInfo.Tag2,
                    objSkillInfo.SubjectTypeID,"","","","", "", "", "", "", "", "", "", "", objskillIns.Ds10);

                }
                else
                    if (objSkillInfo.GradeID != 0 && objSkillInfo.BoardgradeID != 0)
                    {
                        if (objSkillInfo.GradeID != 0)
                        {
                            result = scDalc.Updategrade(objSkillInfo.GradeID, objSkillInfo.Lowerrange, objSkillInfo.Upperrange,
                         objSkillInfo.Grade, objSkillInfo.Abbreviation, objSkillInfo.Sequenceno,
                         objskillIns.Createdby, Convert.ToInt16(objSkillInfo.SubjectTypeID), objSkillInfo.DisplayName,
                         objSkillInfo.Tagfield1, objSkillInfo.Tagfield2, objSkillInfo.Tagfield3,
                         objSkillInfo.GradeGroupMinValue, objSkillInfo.GradeGroupMaxValue,1, objSkillInfo.Tagfield6, objSkillInfo.Tagfield7, objSkillInfo.Tagfield8);
                        }

                        // Same link call as in the insert branch, made after the grade update.
                        result2 = scDalc.InsertDivisionSubjects(Convert.ToInt16(objskillIns.BoardclassdivisionID),
                        objskillIns.SubjectID, false, 0,
                        objskillIns.Term, objskillIns.Createdby, objskillIns.DivisionsubjectID,
                        false, "", 0, 0,objSkillInfo.Tag2,
                        objSkillInfo.SubjectTypeID, "", "", "", "", "", "", "", "", "", "", "", "",objskillIns.Ds10);

                    }
                    else
                        if ((objSkillInfo.GradeID != 0 && objSkillInfo.BoardgradeID == 0))
                        {
                            if (objSkillInfo.GradeID != 0)
                            {
                                result = scDalc.Updategrade(objSkillInfo.GradeID, objSkillInfo.Lowerrange, objSkillInfo.Upperrange,
                             objSkillInfo.Grade, objSkillInfo.Abbreviation, objSkillInfo.Sequenceno,
                             objskillIns.Createdby, Convert.ToInt16(objSkillInfo.SubjectTypeID), objSkillInfo.DisplayName,
                             objSkillInfo.Tagfield1, objSkillInfo.Tagfield2, objSkillInfo.Tagfield3,
                             objSkillInfo.GradeGroupMinValue, objSkillInfo.GradeGroupMaxValue,1, objSkillInfo.Tagfield6, objSkillInfo.Tagfield7, objSkillInfo.Tagfield8);
                            }
                            if (objSkillInfo.BoardgradeID == 0)
                            {
                                // Same link call again, for a grade that has an id but no
                                // BoardgradeID.
                                result2 = scDalc.InsertDivisionSubjects(Convert.ToInt16(objskillIns.BoardclassdivisionID),
                                objskillIns.SubjectID, false, 0,
                                objskillIns.Term, objskillIns.Createdby, objskillIns.DivisionsubjectID,
                                false, "", 0, 0,objSkillInfo.Tag2,
                                objSkillInfo.SubjectTypeID, "", "", "", "", "", "", "", "", "", "", "", "", objskillIns.Ds10);
                            }

                        }
            }
           // Only the last link result is returned; grade insert and update outcomes are not
           // reported.
           return result2;
        }
        /// <summary>
        /// Forwards the filter arguments in the same order and returns the data layer's string.
        /// </summary>
        public string GetPrincipal_CoordinatorData(int SchoolyearboardID, long StaffID, long BoardclassID, long Divisionsubjectid,
                                                        string UserType, DateTime Fromdate, DateTime Todate, bool IsActive, bool Showall, string Ds1, string Ds2, string Ds3,
        string Ds4, string Ds5, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetPrincipal_CoordinatorData(SchoolyearboardID, StaffID, BoardclassID, Divisionsubjectid, UserType,
                                                        Fromdate, Todate, IsActive, Showall, Ds1, Ds2, Ds3, Ds4, Ds5, Search1, Search2,
                                                         Search3, Search4, Search5);

        }
        /// <summary>
        /// Sends every item to the data layer one call at a time, with no transaction. Returns the
        /// last call's string, or "" when Items is empty.
        /// </summary>
        public string InsertUpdatePrincipal_CoordinatorData(PrincipalCoordinatorDataIns objPrincipalCoordinatorDataIns)
        {
            int result = 0;
            string result1 = "";

            foreach (PrincipalCoordinatorDataInfo objgroup in objPrincipalCoordinatorDataIns.Items)
            {
                result1 = scDalc.InsertUpdatePrincipal_CoordinatorData(objgroup.StaffID, objgroup.BoardclassID,
                       objgroup.Divisionsubjectid, objgroup.UserType, objgroup.StaffName, objgroup.Fromdate,
                       objgroup.Todate, objgroup.IsActive,
                       objgroup.Ds1, objgroup.Ds2, objgroup.Ds3, objgroup.Ds4, objgroup.Ds5,
                       objgroup.CreatedBy, objgroup.PartofTransaction);
                if (result == -1)
                {
                    return result1;
                }
            }

            return result1;
        }
        [System.Web.Services.WebMethod]
        public string GetSubjectCriteria_traits(int SubjectID, int BoardclassID, int BoardclassdivisionID,
                                    int SubjectTypeID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4,
                                    string Search5)
        {
            string ds = scDalc.GetSubjectCriteria_traits(SubjectID, BoardclassID, BoardclassdivisionID,
                                 SubjectTypeID, DivisionsubjectID, UserType,
                                   Search1, Search2, Search3, Search4, Search5);

            // A null from the data layer is replaced with an empty Subjects root element, so
            // callers get markup to parse instead of null.
            if (ds != null)
                return ds;
            else
                return "<Subjects></Subjects>";
        }

        /// <summary>
        /// Forwards the role filters unchanged and returns the data layer's result.
        /// </summary>
        public string GetRoleNew(int RoleID, string Rolename, bool Active, bool Showall, bool IsStudent, bool ShowStudentAll,
                              int Tag1, int Tag2, string Tag3, string Tag4, string Tag5)
        {
            return scDalc.GetRoleNew(RoleID, Rolename, Active, Showall, IsStudent, ShowStudentAll,
                                Tag1, Tag2, Tag3, Tag4, Tag5);
        }
        /// <summary>
        /// Passes each item's SubjectsyllabusID, its fields and the request-level Createdby to one
        /// combined insert/update call, all inside a single transaction. Per-item results are not
        /// checked. Only an exception can stop the loop, and in that case disposing the scope rolls
        /// back every item.
        /// </summary>
        public string InsertupdateSubjectsyllabus(SubjectsyllabusIns objSubjectsyllabusIns)
        {
            string result = "";
            // Same Required scope with a zero timeout as InsertStudentmentor, so the writes join
            // any transaction the caller already has open.
            TransactionScope Sc = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0));
            using (Sc)
            {
                foreach (SubjectsyllabusInfo objSubjectsyllabus in objSubjectsyllabusIns.Items)
                {
                    result = scDalc.InsertupdateSubjectsyllabus(objSubjectsyllabus.SubjectsyllabusID,
                                                   objSubjectsyllabus.DivisionsubjectID, objSubjectsyllabus.TermID,
                                                   objSubjectsyllabus.DivisionID, objSubjectsyllabus.Syllabusdetail,
                                                    objSubjectsyllabus.Disc1, objSubjectsyllabus.Disc2,
                                                   objSubjectsyllabus.Disc3, objSubjectsyllabus.Disc4,
                                                   objSubjectsyllabus.Disc5, objSubjectsyllabus.Disc6,
                                                   objSubjectsyllabus.Disc7, objSubjectsyllabus.Disc8,
                                                   objSubjectsyllabus.Disc9, objSubjectsyllabus.Disc10,
                                                   objSubjectsyllabus.Search1, objSubjectsyllabus.Search2,
                                                   objSubjectsyllabus.Search3, objSubjectsyllabus.Search4,
                                                   objSubjectsyllabus.Search5, objSubjectsyllabusIns.Createdby,
                                                    objSubjectsyllabus.IsActive);

                   
                    }
                // Marks the whole batch for commit once every item has been sent. The method
                // returns the last item's result, or "" for an empty batch.
                Sc.Complete();
            }
            return result;
        }
        /// <summary>
        /// Forwards the syllabus filters unchanged and returns the data layer's string.
        /// </summary>
        public string  GetSubjectsyllabus(int SubjectsyllabusID, int DivisionsubjectID, int TermID,
                                              int DivisionID, string Disc1, string Disc2, string Disc3, string Disc4,
                                              string Disc5, string Disc6, string Disc7, string Disc8, string Disc9, string Disc10,
                                              bool IsActive)
        {
            return scDalc.GetSubjectsyllabus(SubjectsyllabusID, DivisionsubjectID, TermID, DivisionID, Disc1, Disc2,
                                              Disc3, Disc4, Disc5, Disc6, Disc7, Disc8, Disc9, Disc10, IsActive); 
        }
    }
    
}

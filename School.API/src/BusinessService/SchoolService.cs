/*
 * Handles student admission data for the SchoolService partial class. Reads, single-record writes
 * and deletes go straight to the scDalc data-access object, and the string it produces is returned
 * as XML output. Batch inserts take a root object, cast each of its Items to one entity type, copy
 * root values such as StudentID and CreatedBy onto each item where the method does so, and call
 * scDalc once per item inside a TransactionScope. That scope is completed only if no call reports
 * failure. Failure is an out value of -1, or a false flag for division-house rows, and it ends the
 * batch at once with the scope left uncompleted. Creating or updating a student with status 1 also
 * appends the output of GetFeegenerate, called with the ID that the save returned.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mail;
using System.Transactions;

using School.API.BusinessEntity;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {

        #region Admission services

        /// <summary>
        /// Passes every search filter straight to scDalc.GetStudent and returns its string
        /// unchanged; nothing is validated or defaulted here. Many neighbouring parameters share a
        /// type, in runs of strings, bools and DateTimes, so swapping two of them still compiles.
        /// The argument order below must therefore be kept in step with both this signature and the
        /// data-access one.
        /// </summary>
        public string GetStudent(
			int			StudentID,
			int			SchoolyearID,
			long		AdmissionID,
			int         AdmissionschoolyearID,
			string		Firstname,
			string		Lastname,
			string      Fathername,
			string      Mothername,
            string      Guardiansfullname,  
			DateTime	Birthdate,
	        byte		NationalityID,
			byte		ReligionID,
			string		Caste,
			string		Subcaste,
			string		Homelanguage,
			short		StudentTypeID,
			byte		HouseID,
			int			SchoolyearboardID,
			int			BoardclassID,
			int			BoardclassdivisionID,
			string      InquiryNo,
			string		Gender,
			bool		Showall_Gender,
            string      Referencenumber,
            string      GRnumber,
            string      EnrollmentNo,
			string		OldEnrollmentNo,
			string      ApplicationNo,
			DateTime	FromApplicationdate,
			DateTime	ToApplicationdate,
			DateTime	FromAdmissiondate,
			DateTime	ToAdmissiondate,
			DateTime	FromJoiningdate, 
			DateTime	ToJoiningdate,
			int			BoardID,
			int			ClassID,
            int         AdmissionstatusID,
			bool		ShowActive,
			bool		Showall_Active,
			bool		ShowCanceled,
			bool		Showall_Canceled,
			bool		ShowNewAdmission,
			bool		Showall_NewAdmission,
			string		OldGRnumber,
			int			DivisionID,
			string		BloodGroup,
			string		Tag1,
			string		Tag2,
			DateTime	Admissionstatusdate,
			string      UserType,
			string		Search1,
			string		Search2,
			string		Search3,
			string		Search4,
			string		Search5, 
			string		Tag3,
			string		Tag4,
			string		Tag5,
			bool		ShowStudentsWithLastYearOS, 
			bool		ShowStudentsWithLastYearOS_All, 
			bool		ShowStudentsWithLastYearExcess, 
			bool		ShowStudentsWithLastYearExcess_All,
            string      CustomTag,
            bool		ShowStudentsWithCustomAmount,
            bool		ShowStudentsWithCustomAmount_All,
            int			RoleID,
            int			StaffInquiryID,
            int         MaritalStatusID,    
            string		OldStaffID,
            string		StaffTag1,
            string		StaffTag2,
            string		StaffTag3,
            string		StaffTag4,
            bool		ShowNewNonSyncRecord,
            bool		ShowNewNonSyncRecord_All,
            bool		ShowUpdatedNonSyncRecord,
            bool		ShowUpdatedNonSyncRecord_All
        )
        {
            // The arguments mirror the parameter list one for one. A new filter must be added at
            // the same position here, in the signature above and in the data-access method.
            return scDalc.GetStudent(StudentID,
                SchoolyearID,
                AdmissionID,
                AdmissionschoolyearID,
                Firstname,
                Lastname,
                Fathername,
                Mothername,
                Guardiansfullname,  
                Birthdate,
                NationalityID,
                ReligionID,
                Caste,
                Subcaste,
                Homelanguage,
                StudentTypeID,
                HouseID,
                SchoolyearboardID,
                BoardclassID,
                BoardclassdivisionID,
                InquiryNo,
                Gender,
                Showall_Gender,
                Referencenumber,
                GRnumber,
                EnrollmentNo,
                OldEnrollmentNo,
                ApplicationNo,
                FromApplicationdate,
                ToApplicationdate,
                FromAdmissiondate,
                ToAdmissiondate,
                FromJoiningdate,
                ToJoiningdate,
                BoardID,
                ClassID,
                AdmissionstatusID,
                ShowActive,
                Showall_Active,
                ShowCanceled,
                Showall_Canceled,
                ShowNewAdmission,
                Showall_NewAdmission,
                OldGRnumber,
                DivisionID,
                BloodGroup,
                Tag1,
                Tag2,
                Admissionstatusdate,
                UserType,
                Search1,
                Search2,
                Search3,
                Search4,
                Search5, 
                Tag3,
                Tag4,
                Tag5,
                ShowStudentsWithLastYearOS,   
                ShowStudentsWithLastYearOS_All, 
                ShowStudentsWithLastYearExcess, 
                ShowStudentsWithLastYearExcess_All,
                CustomTag,
                ShowStudentsWithCustomAmount,
                ShowStudentsWithCustomAmount_All,
                RoleID,
                StaffInquiryID,
                MaritalStatusID,    
                OldStaffID,
                StaffTag1,
                StaffTag2,
                StaffTag3,
                StaffTag4,
                ShowNewNonSyncRecord,
                ShowNewNonSyncRecord_All,
                ShowUpdatedNonSyncRecord,
                ShowUpdatedNonSyncRecord_All);
        }

        /// <summary>
        /// Creates a student from the flattened StudentInfo fields and, when the saved record
        /// qualifies, chains fee generation onto the result. The returned string is the data-access
        /// output, possibly followed directly by the fee output.
        /// </summary>
        public string InsertStudent(StudentInfo objStudentInfo)
        {
            // Filled only through the out argument of the insert call. The fee step depends on
            // that returned ID, not on any ID carried by objStudentInfo.
            long StudentID;

            // This positional order, with Guardianrelationship before Referencenumber and
            // Parentsseparated after OldEnrollmentNo, follows the data-access insert signature. It
            // differs from the update call below, so arguments cannot be copied between the two
            // calls line for line.
            string XMLOutput = scDalc.InsertStudent(
                                     objStudentInfo.SchoolyearID,
                                        objStudentInfo.Firstname, 
                                        objStudentInfo.Lastname,
                                        objStudentInfo.Fathername,
                                        objStudentInfo.Mothername,
                                        objStudentInfo.Gender,
                                        objStudentInfo.Birthdate,
                                        objStudentInfo.Birthplace,
                                        objStudentInfo.NationalityID,
                                        objStudentInfo.ReligionID,
                                        objStudentInfo.Caste,
                                        objStudentInfo.Subcaste,
                                        objStudentInfo.Homelanguage,
                                        objStudentInfo.HouseID,
                                        objStudentInfo.BoardclassID,
                                        objStudentInfo.InquiryNo,
                                        objStudentInfo.Fathersfullname,
                                        objStudentInfo.Mothersfullname,
                                        objStudentInfo.Guardiansfullname,   
                                        objStudentInfo.Guardianrelationship,    
                                        objStudentInfo.Referencenumber,
                                        objStudentInfo.GRnumber,
                                        objStudentInfo.OldEnrollmentNo,
                                        objStudentInfo.Parentsseparated,
                                        objStudentInfo.Childcustody,
                                        objStudentInfo.UserID,
                                        objStudentInfo.StudentTypeID,
                                        objStudentInfo.Applicationdate,
                                        objStudentInfo.Admissiondate,
                                        objStudentInfo.Joiningdate,
                                        objStudentInfo.BoardclassdivisionID,
                                        objStudentInfo.BoardID,
                                        objStudentInfo.ClassID,
                                        objStudentInfo.AdmissionstatusID,
                                        objStudentInfo.CreatedBy,
                                        out StudentID,
                                        objStudentInfo.DivisionID,
                                        objStudentInfo.BloodGroup,
                                        objStudentInfo.NewAdmission,
                                        objStudentInfo.Tag1,
                                        objStudentInfo.Tag2,
                                        objStudentInfo.Tag3,
                                        objStudentInfo.Tag4,
                                        objStudentInfo.Tag5,
                                        objStudentInfo.LastYearOutstandingAmt,
                                        objStudentInfo.LastYearExcessAmt,
                                        objStudentInfo.CustomTag,
                                        objStudentInfo.CustomAmount,
                                        objStudentInfo.Admissionstatusdate,
                                        objStudentInfo.RoleID,
                                        objStudentInfo.UserTypeID,
                                        objStudentInfo.StaffInquiryID,
                                        objStudentInfo.MaritalStatusID,
                                        objStudentInfo.OldStaffID,
                                        objStudentInfo.StaffTag1,
                                        objStudentInfo.StaffTag2,
                                        objStudentInfo.StaffTag3,
                                        objStudentInfo.StaffTag4);

            // Fee generation runs only when the status ID passed in is exactly 1 and the ID
            // returned by the data layer is not 0. For example, status 1 with a returned ID of 512
            // generates fees, while status 1 with a returned 0, or status 2 with any ID, skips the
            // step.
            if (objStudentInfo.AdmissionstatusID == 1 && StudentID != 0)
            {
                // The fee result is joined to the insert result by plain string concatenation with
                // no separator, so the caller gets the two outputs back to back. The six empty
                // strings fill GetFeegenerate's remaining parameters.
                XMLOutput = XMLOutput + GetFeegenerate(
                StudentID, objStudentInfo.SchoolyearID,
                objStudentInfo.CreatedBy, "", "", "", "", "", "");
            }

            // Output of the insert alone when fee generation was skipped.
            return XMLOutput;
        }

        /// <summary>
        /// Same shape as InsertStudent, but the row is identified by objStudentInfo.StudentID. An
        /// ID still comes back through the out parameter, and the fee step uses that returned
        /// value, not the one on the object.
        /// </summary>
        public string UpdateStudent(StudentInfo objStudentInfo)
        {
            // Assigned only by the out argument below; its value is what decides whether fees are
            // generated.
            long StudentID;

            // The positional order follows the data-access update signature. Here
            // Parentsseparated, Childcustody and Guardianrelationship come right after
            // Guardiansfullname, and UserID and NewAdmission come late, so this order is not the
            // insert order.
            string XMLOutput = scDalc.UpdateStudent(
                                        objStudentInfo.SchoolyearID,    
                                        objStudentInfo.StudentID,
                                        objStudentInfo.Firstname,
                                        objStudentInfo.Lastname,
                                        objStudentInfo.Fathername,
                                        objStudentInfo.Mothername,
                                        objStudentInfo.Gender,
                                        objStudentInfo.Birthdate,
                                        objStudentInfo.Birthplace,
                                        objStudentInfo.NationalityID,
                                        objStudentInfo.ReligionID,
                                        objStudentInfo.Caste,
                                        objStudentInfo.Subcaste,
                                        objStudentInfo.Homelanguage,
                                        objStudentInfo.HouseID,
                                        objStudentInfo.BoardclassID,
                                        objStudentInfo.InquiryNo,
                                        objStudentInfo.Fathersfullname,
                                        objStudentInfo.Mothersfullname,
                                        objStudentInfo.Guardiansfullname,   
                                        objStudentInfo.Parentsseparated,
                                        objStudentInfo.Childcustody,
                                        objStudentInfo.Guardianrelationship,
                                        objStudentInfo.Referencenumber,
                                        objStudentInfo.GRnumber,
                                        objStudentInfo.OldEnrollmentNo,
                                        objStudentInfo.Applicationdate,
                                        objStudentInfo.Admissiondate,
                                        objStudentInfo.Joiningdate,
                                        objStudentInfo.BoardID,
                                        objStudentInfo.ClassID,
                                        objStudentInfo.AdmissionstatusID,
                                        objStudentInfo.StudentTypeID,
                                        objStudentInfo.BoardclassdivisionID,
                                        objStudentInfo.CreatedBy,
                                        out StudentID,
                                        objStudentInfo.DivisionID,
                                        objStudentInfo.BloodGroup,
                                        objStudentInfo.Tag1,
                                        objStudentInfo.Tag2,
                                        objStudentInfo.Tag3,
                                        objStudentInfo.Tag4,
                                        objStudentInfo.Tag5,
                                        objStudentInfo.LastYearOutstandingAmt,
                                        objStudentInfo.LastYearExcessAmt,
                                        objStudentInfo.CustomTag,
                                        objStudentInfo.CustomAmount,
                                        objStudentInfo.Admissionstatusdate,
                                        objStudentInfo.UserID,
                                        objStudentInfo.NewAdmission,
                                        objStudentInfo.RoleID,
                                        objStudentInfo.UserTypeID,
                                        objStudentInfo.StaffInquiryID,
                                        objStudentInfo.MaritalStatusID,    
                                        objStudentInfo.OldStaffID,
                                        objStudentInfo.StaffTag1,
                                        objStudentInfo.StaffTag2,
                                        objStudentInfo.StaffTag3,
                                        objStudentInfo.StaffTag4);

            // The rule is the same as in InsertStudent. It does not look at any earlier status, so
            // every update saved with status 1 and a non-zero returned ID calls GetFeegenerate
            // again.
            if (objStudentInfo.AdmissionstatusID == 1 && StudentID != 0)
            {
                // The student ID passed here is the one returned by the update, not
                // objStudentInfo.StudentID.
                XMLOutput = XMLOutput + GetFeegenerate(
                StudentID, objStudentInfo.SchoolyearID,
                objStudentInfo.CreatedBy, "", "", "", "", "", "");
            }

            // Update output, optionally followed by the fee output.
            return XMLOutput;
        }

        /// <summary>
        /// Direct pass-through; the data layer's string is returned as is.
        /// </summary>
        public string DeleteStudent(long StudentID)
        {
            return scDalc.DeleteStudent(StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged. How Preferred and Showall combine is decided by the
        /// data layer.
        /// </summary>
        public string GetStudentAddress(long StudentID, byte InformationtypeID, string Address, string Area, string Pincode, bool Preferred, bool Showall,
   string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentAddress(StudentID, InformationtypeID, Address, Area, Pincode, Preferred, Showall,
   UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Saves a batch of address items for one student inside one transaction scope. Each item
        /// takes the root's StudentID and CreatedBy and is inserted on its own, and the loop stops
        /// at the first item whose returned ID is -1. The returned string is the output of the last
        /// insert attempted, not a combined result.
        /// </summary>
        public string InsertStudentAddress(StudentInformationIns objStudentInformationIns)
        {
            // Reused across items; only its value right after each insert matters for the -1
            // check.
            long StudentaddressID;

            // Stays empty when Items has no elements. In that case the scope still completes and
            // an empty string is returned.
            string XMLOutput ="";

            // Required joins an ambient transaction if one exists, or creates one.
            // TimeSpan.FromDays(0) is a zero timeout, which System.Transactions treats as no
            // timeout for this scope rather than an immediate expiry.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                // Every item must be a StudentAddressInfo. Any other SerializableObject makes the
                // cast throw InvalidCastException, which leaves the using block without Complete,
                // so the transaction aborts. A null Items collection throws NullReferenceException
                // at the foreach.
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // The cast gives a reference to the item itself, so the assignments below
                    // change the object held in the root's Items.
                    StudentAddressInfo objStudentAddressInfo = (StudentAddressInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentAddressInfo.StudentID = objStudentInformationIns.StudentID;
                    // Root values overwrite whatever each item carried, so every address in one
                    // request belongs to the root's student and creator.
                    objStudentAddressInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    // Each call overwrites XMLOutput, so messages from earlier items are dropped.
                    XMLOutput = scDalc.InsertStudentAddress(
                                        objStudentAddressInfo.InformationtypeID,
                                        objStudentAddressInfo.StudentID,
                                        objStudentAddressInfo.Address,
                                        objStudentAddressInfo.Area,
                                        objStudentAddressInfo.Pincode,
                                        objStudentAddressInfo.Preferred,
                                        objStudentAddressInfo.CreatedBy,
                                        out StudentaddressID);

                    // A returned ID of -1 marks a failed insert. Returning here skips Ts.Complete,
                    // so disposing the scope aborts the transaction. Rows inserted for earlier
                    // items are then rolled back, as far as the data layer's connections enlist in
                    // the ambient transaction.
                    if (StudentaddressID == -1)
                    {
                        // The caller receives the failing call's output.
                        return XMLOutput;
                    }
                }
                // Reached only when no item returned -1. Without this call, Dispose would roll the
                // whole batch back even after every insert succeeded.
                Ts.Complete();
            }
            // Output of the final item's insert.
            return XMLOutput;
        }

        public string DeleteStudentAddress(byte InformationtypeID, long StudentID)
        {
            // Removes by information type and student, not by a row ID.
            return scDalc.DeleteStudentAddress(InformationtypeID, StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged, in the same order, to the data layer.
        /// </summary>
        public string GetStudentContactnumber(long StudentID, byte InformationtypeID, string Contactnumber, bool Preferred, bool Showall, 
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentContactnumber(StudentID, InformationtypeID, Contactnumber, Preferred, Showall,
     UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same batch pattern as InsertStudentAddress, for contact numbers. Root IDs are copied
        /// onto each item, each item is inserted on its own, and the batch stops and aborts on a -1
        /// ID.
        /// </summary>
        public string InsertStudentContactnumber(StudentInformationIns objStudentInformationIns)
        {
            // Set by the out argument of each insert; only -1 is tested.
            long StudentcontactnumberID;

            // Returned as empty when the batch has no items.
            string XMLOutput = "";

            // One scope covers the whole batch. The zero timeout means the scope has no timeout of
            // its own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                // A non-StudentContactnumberInfo item throws at the cast and aborts the scope
                // along with every insert made so far.
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    StudentContactnumberInfo objStudentContactnumberInfo = (StudentContactnumberInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentContactnumberInfo.StudentID = objStudentInformationIns.StudentID;
                    // Every number in the request is forced onto the root's student and creator.
                    objStudentContactnumberInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    // Only the last call's output survives in XMLOutput.
                    XMLOutput = scDalc.InsertStudentContactnumber(
                                        objStudentContactnumberInfo.InformationtypeID,
                                        objStudentContactnumberInfo.StudentID,
                                        objStudentContactnumberInfo.Contactnumber,
                                        objStudentContactnumberInfo.Preferred,
                                        objStudentContactnumberInfo.CreatedBy,
                                        out StudentcontactnumberID);
                    // Failure ends the loop before Complete, so the scope aborts.
                    if (StudentcontactnumberID == -1)
                    {
                        return XMLOutput;
                    }
                }
                // Completes only after every item has been inserted without a -1.
                Ts.Complete();
            }
            // Output of the last insert, or empty for an empty batch.
            return XMLOutput;
        }

        public string DeleteStudentContactnumber(byte InformationtypeID, long StudentID)
        {
            return scDalc.DeleteStudentContactnumber(InformationtypeID, StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged; Preferred and Showall are interpreted by the data
        /// layer.
        /// </summary>
        public string GetStudentMail(long StudentID, byte InformationtypeID, string Email, bool Preferred, bool Showall, 
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentMail(StudentID, InformationtypeID, Email, Preferred, Showall,
     UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same batch pattern for e-mail items. Root IDs are copied onto each item, each item is
        /// inserted once, and a -1 ID stops the batch and leaves the transaction uncompleted.
        /// </summary>
        public string InsertStudentMail(StudentInformationIns objStudentInformationIns)
        {
            long StudentmailID;

            string XMLOutput = "";

            // Required scope with a zero timeout, meaning no timeout of its own. It joins any
            // ambient transaction already open.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // Items of another type throw InvalidCastException here, aborting the batch.
                    StudentMailInfo objStudentMailInfo = (StudentMailInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentMailInfo.StudentID = objStudentInformationIns.StudentID;
                    // Root values take precedence over any StudentID or CreatedBy sent on the
                    // item.
                    objStudentMailInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    // XMLOutput keeps only this call's output.
                    XMLOutput = scDalc.InsertStudentMail(
                                    objStudentMailInfo.InformationtypeID,
                                    objStudentMailInfo.StudentID,
                                    objStudentMailInfo.Email,
                                    objStudentMailInfo.Preferred,
                                    objStudentMailInfo.CreatedBy,
                                    out StudentmailID);

                    // -1 is the failure signal. Returning skips Complete, so earlier inserts in
                    // this scope are rolled back.
                    if (StudentmailID == -1)
                    {
                        return XMLOutput;
                    }
                }
                // Marks the batch for commit once every mail row has been inserted.
                Ts.Complete();

            }
            // Last insert's output, or an empty string when Items was empty.
            return XMLOutput;
        }

        public string DeleteStudentMail(byte InformationtypeID, long StudentID)
        {
            return scDalc.DeleteStudentMail(InformationtypeID, StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged to the data layer.
        /// </summary>
        public string GetStudentOtherInformation(long StudentID, byte InformationtypeID, string OtherInformation, 
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentOtherInformation(StudentID, InformationtypeID, OtherInformation, 
     UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same batch pattern for free-text information items. Root IDs are copied onto each item,
        /// one insert runs per item, and the batch stops and aborts at the first -1 ID.
        /// </summary>
        public string InsertStudentOtherInformation(StudentInformationIns objStudentInformationIns)
        {
            long StudentotherinformationID;

            string XMLOutput = "";

            // One scope for the batch, with a zero timeout, meaning no timeout of its own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // An item of any other type throws here, and the scope is disposed
                    // uncompleted.
                    StudentOtherInformationInfo objStudentOtherInformationInfo = (StudentOtherInformationInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentOtherInformationInfo.StudentID = objStudentInformationIns.StudentID;
                    // The root's student and creator override the item's own values.
                    objStudentOtherInformationInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    XMLOutput = scDalc.InsertStudentOtherInformation(
                                        objStudentOtherInformationInfo.InformationtypeID,
                                        objStudentOtherInformationInfo.StudentID,
                                        objStudentOtherInformationInfo.OtherInformation,
                                        objStudentOtherInformationInfo.CreatedBy,
                                        out StudentotherinformationID);
                    // Stops at the first failed item and leaves the scope uncompleted, so earlier
                    // inserts roll back.
                    if (StudentotherinformationID == -1)
                    {
                        return XMLOutput;
                    }
                }
                // Reached only when all items succeeded.
                Ts.Complete();
            }
            return XMLOutput;
        }

        public string DeleteStudentOtherInformation(byte InformationtypeID, long StudentID)
        {
            return scDalc.DeleteStudentOtherInformation(InformationtypeID, StudentID);
        }

        /// <summary>
        /// Reads a student's photo records and rewrites relative paths in the result before
        /// returning it.
        /// </summary>
        public string GetStudentPhoto(long StudentID, int SchoolyearID, string Title, bool IsActive, bool Showall,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string XMLOutput = scDalc.GetStudentPhoto(StudentID, SchoolyearID, Title, IsActive, Showall,
     UserType, Search1, Search2, Search3, Search4, Search5);
            // Replaces every occurrence of ".." anywhere in the returned string with the
            // StudentPhotoLocalURL app setting. For example, a stored path of ../Photos/12.jpg
            // becomes the setting's value followed by /Photos/12.jpg. Any other ".." in the data,
            // such as in a title, is replaced too. If the setting is absent, AppSettings yields
            // null and Replace removes each occurrence instead.
            return XMLOutput.Replace("..", ConfigurationManager.AppSettings["StudentPhotoLocalURL"]);
        }

        /// <summary>
        /// Inserts one photo record with up to six photo fields; there is no batch or transaction
        /// scope here.
        /// </summary>
        public string InsertStudentPhoto(StudentPhotoInfo objStudentPhotoInfo)
        {
            return scDalc.InsertStudentPhoto(objStudentPhotoInfo.StudentID,
                                             objStudentPhotoInfo.SchoolyearID,
                                          objStudentPhotoInfo.Title,
                                          objStudentPhotoInfo.Photo1,
                                          objStudentPhotoInfo.Photo2,
                                          objStudentPhotoInfo.Photo3,
                                          objStudentPhotoInfo.Photo4,
                                          objStudentPhotoInfo.Photo5,
                                          objStudentPhotoInfo.Photo6, 
                                          objStudentPhotoInfo.IsActive,
                                          objStudentPhotoInfo.CreatedBy);
        }

        /// <summary>
        /// Identifies the record by StudentphotoID and also passes StudentID. No SchoolyearID is
        /// sent, unlike the insert.
        /// </summary>
        public string UpdateStudentPhoto(StudentPhotoInfo objStudentPhotoInfo)
        {

            return scDalc.UpdateStudentPhoto(objStudentPhotoInfo.StudentphotoID,
                                             objStudentPhotoInfo.StudentID,
                                          objStudentPhotoInfo.Title,
                                          objStudentPhotoInfo.Photo1,
                                          objStudentPhotoInfo.Photo2,
                                          objStudentPhotoInfo.Photo3,
                                          objStudentPhotoInfo.Photo4,
                                          objStudentPhotoInfo.Photo5,
                                          objStudentPhotoInfo.Photo6, 
                                          objStudentPhotoInfo.IsActive,
                                          objStudentPhotoInfo.CreatedBy);
        }

        /// <summary>
        /// Deletes one photo record by its own ID together with the owning student.
        /// </summary>
        public string DeleteStudentPhoto(long StudentphotoID, long StudentID)
        {
            return scDalc.DeleteStudentPhoto(StudentphotoID, StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged; Submitted and Showall are interpreted by the data
        /// layer.
        /// </summary>
        public string GetStudentDocument(long StudentID, byte DocumentID, string Remark, bool Submitted, bool Showall,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentDocument(StudentID, DocumentID, Remark, Submitted, Showall,
                UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same batch pattern as the other inserts, but the root is an AdmissionInformationIns.
        /// Each document item gets the root's StudentID and CreatedBy and is inserted once, and a
        /// -1 ID stops the batch.
        /// </summary>
        public string InsertStudentDocument(AdmissionInformationIns objAdmissionInformationIns)
        {
            long StudentdocumentID;

            string XMLOutput = "";

            // One scope covers every document row, with a zero timeout, meaning no timeout of its
            // own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objAdmissionInformationIns.Items)
                {
                    // Each item must be a StudentDocumentInfo, or the cast throws and the scope
                    // aborts.
                    StudentDocumentInfo objStudentDocumentInfo = (StudentDocumentInfo)ser;

                    // The root's StudentID overrides the item's, so all documents in one request
                    // belong to one student.
                    objStudentDocumentInfo.StudentID = objAdmissionInformationIns.StudentID;
                    objStudentDocumentInfo.CreatedBy = objAdmissionInformationIns.CreatedBy;

                    // Each call overwrites XMLOutput; only the latest output is kept.
                    XMLOutput = scDalc.InsertStudentDocument(
                                        objStudentDocumentInfo.DocumentID,
                                        objStudentDocumentInfo.StudentID,
                                        objStudentDocumentInfo.Submitted,
                                        objStudentDocumentInfo.Notapplicable,
                                        objStudentDocumentInfo.Remark,
                                        objStudentDocumentInfo.CreatedBy,
                                        out StudentdocumentID);

                    // Returning before Complete aborts the scope and rolls back the documents
                    // already inserted.
                    if (StudentdocumentID == -1)
                    {
                        return XMLOutput;
                    }
                }
                // Commit point, reached only when no document insert returned -1.
                Ts.Complete();
            }
            return XMLOutput;
        }

        /// <summary>
        /// Removes by document and student, not by a row ID.
        /// </summary>
        public string DeleteStudentDocument(byte DocumentID, long StudentID)
        {
            return scDalc.DeleteStudentDocument(DocumentID, StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged to the data layer.
        /// </summary>
        public string GetStudentPreviousSchool(long StudentID, string Previousschoolname, string TCNo, string Concession,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentPreviousSchool(StudentID, Previousschoolname, TCNo, Concession,
                UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Applies a mixed batch in one transaction scope. Items flagged Remove are deleted, and
        /// the rest go to the insert call with their own StudentpreviousschoolID, which comes back
        /// updated. A -1 ID at the end of any iteration stops the batch before Complete.
        /// </summary>
        public string InsertStudentPreviousSchool(StudentInformationIns objStudentInformationIns)
        {
            // Set to 0 here because the delete branch may leave it untouched, while the -1 check
            // after the branch reads it on every iteration.
            long StudentpreviousschoolID = 0;

            // Receives insert output only; deletions never change it.
            string XMLOutput = "";
            // Holds only the delete output, which is used for the success check and never
            // returned.
            string DeletedXMLOutput = "";

            // One scope spans deletions and inserts alike, so an abort undoes both. The zero
            // timeout means no timeout of its own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // Any item that is not a StudentPreviousSchoolInfo throws here and aborts
                    // every change made so far.
                    StudentPreviousSchoolInfo objStudentPreviousSchoolInfo = (StudentPreviousSchoolInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentPreviousSchoolInfo.StudentID = objStudentInformationIns.StudentID;
                    // Root values override the item's StudentID and CreatedBy before either branch
                    // runs.
                    objStudentPreviousSchoolInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    // The Remove flag chooses between deleting this row and inserting it.
                    if (objStudentPreviousSchoolInfo.Remove)
                    {
                        // The delete uses the item's own row ID together with the root's
                        // StudentID.
                        DeletedXMLOutput = scDalc.DeleteStudentPreviousSchool(
                        objStudentPreviousSchoolInfo.StudentpreviousschoolID,
                        objStudentPreviousSchoolInfo.StudentID);

                        // Success is detected by finding the literal text "Record successfully
                        // deleted" in the output, so a change in that wording makes removals count
                        // as unsuccessful here. On success the variable takes the removed row's
                        // ID. Otherwise it keeps its previous value, which cannot be -1 because a
                        // -1 would already have returned, so a failed delete does not end the
                        // loop.
                        if (DeletedXMLOutput.IndexOf("Record successfully deleted") > -1)
                        {
                            // For example, removing row 37 successfully sets the variable to 37,
                            // which passes the -1 check below.
                            StudentpreviousschoolID = objStudentPreviousSchoolInfo.StudentpreviousschoolID;
                        }
                    }
                    else
                    {
                        // The item's existing ID goes in, the resulting ID comes back through the
                        // out parameter, and XMLOutput is replaced by this call's output.
                        XMLOutput = scDalc.InsertStudentPreviousSchool(
                        objStudentPreviousSchoolInfo.StudentpreviousschoolID,
                        objStudentPreviousSchoolInfo.StudentID,
                        objStudentPreviousSchoolInfo.SchoolID,
                        objStudentPreviousSchoolInfo.Previousschoolname,
                        objStudentPreviousSchoolInfo.BoardID,
                        objStudentPreviousSchoolInfo.ClassID,
                        objStudentPreviousSchoolInfo.Joiningdate,
                        objStudentPreviousSchoolInfo.Leavingdate,
                        objStudentPreviousSchoolInfo.TCNo,
                        objStudentPreviousSchoolInfo.Concession,
                        objStudentPreviousSchoolInfo.CreatedBy,
                        out StudentpreviousschoolID);
                    }
                    // A -1 ends the batch before Complete, rolling back every delete and insert
                    // done so far in this scope.
                    if (StudentpreviousschoolID == -1)
                    {
                        // This is the output of the failing insert, since deletions never write
                        // XMLOutput.
                        return XMLOutput;
                    }
                }
                // Commit point, reached only when no iteration left the ID at -1.
                Ts.Complete();
            }
            // If the final items were removals, this is still the output of the most recent
            // insert, or empty if only deletions ran.
            return XMLOutput;
        }

        /// <summary>
        /// Updates each previous-school item by its own StudentpreviousschoolID inside one scope.
        /// Remove flags are not consulted, and the first -1 returned ID ends the batch uncompleted.
        /// </summary>
        public string UpdateStudentPreviousSchool(StudentInformationIns objStudentInformationIns)
        {
            string XMLOutput = "";
            // Needs no initial value because the out argument assigns it on every iteration before
            // the check.
            long StudentpreviousschoolID;

            // Required scope with a zero timeout, meaning no timeout of its own, shared by all
            // updates in the batch.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // A wrong item type throws here and aborts the updates already made.
                    StudentPreviousSchoolInfo objStudentPreviousSchoolInfo = (StudentPreviousSchoolInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentPreviousSchoolInfo.StudentID = objStudentInformationIns.StudentID;
                    // The root's CreatedBy replaces the item's before the update call uses it.
                    objStudentPreviousSchoolInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    // Positional arguments follow the data-access update signature, which takes no
                    // StudentID.
                    XMLOutput = scDalc.UpdateStudentPreviousSchool(
                                            objStudentPreviousSchoolInfo.StudentpreviousschoolID,
                                            objStudentPreviousSchoolInfo.SchoolID,
                                            objStudentPreviousSchoolInfo.Previousschoolname,
                                            objStudentPreviousSchoolInfo.BoardID,
                                            objStudentPreviousSchoolInfo.ClassID,
                                            objStudentPreviousSchoolInfo.Joiningdate,
                                            objStudentPreviousSchoolInfo.Leavingdate,
                                            objStudentPreviousSchoolInfo.TCNo,
                                            objStudentPreviousSchoolInfo.Concession,
                                            objStudentPreviousSchoolInfo.CreatedBy,
                                            out StudentpreviousschoolID);
                    // -1 means the update failed; returning skips Complete.
                    if (StudentpreviousschoolID == -1)
                    {
                        return XMLOutput;
                    }
                }
                
                // Commit point after every update returned an ID other than -1.
                Ts.Complete();
            }
            // Output of the last update, or empty for an empty batch.
            return XMLOutput;
        }

        /// <summary>
        /// Deletes one previous-school row directly, outside any batch or explicit scope.
        /// </summary>
        public string DeleteStudentPreviousSchool(int StudentpreviousschoolID, long StudentID)
        {
            return scDalc.DeleteStudentPreviousSchool(StudentpreviousschoolID, StudentID);
        }

        /// <summary>
        /// Filters are forwarded unchanged to the data layer.
        /// </summary>
        public string GetStudentSibling(long StudentID, string Siblingname, string Siblinggender, string Siblingschool,
            int SiblingboardID, int SiblingclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentSibling(StudentID, Siblingname, Siblinggender, Siblingschool,
                                        SiblingboardID, SiblingclassID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Mixed sibling batch with the same rules as InsertStudentPreviousSchool. Remove deletes
        /// the row and is judged by the delete message, other items go to the insert call, and a -1
        /// ID aborts the whole scope.
        /// </summary>
        public string InsertStudentSibling(StudentInformationIns objStudentInformationIns)
        {
            // Starts at 0 so the check after a skipped or failed delete reads a defined value.
            long StudentsiblingID = 0;

            // Only insert output is stored here and returned.
            string XMLOutput = "";
            // Delete output, used only for the success text check.
            string DeletedXMLOutput = "";

            // One scope covers both deletions and inserts, with a zero timeout, meaning no timeout
            // of its own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // Each item must be a StudentSiblingInfo, or the cast throws and the scope
                    // aborts.
                    StudentSiblingInfo objStudentSiblingInfo = (StudentSiblingInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentSiblingInfo.StudentID = objStudentInformationIns.StudentID;
                    // The root's StudentID and CreatedBy are written onto the item before either
                    // branch uses them.
                    objStudentSiblingInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    if (objStudentSiblingInfo.Remove)
                    {
                        // Deletes by the sibling row's own ID and the root's student.
                        DeletedXMLOutput = scDalc.DeleteStudentSibling(
                        objStudentSiblingInfo.StudentsiblingID,
                        objStudentSiblingInfo.StudentID);

                        // A delete counts as successful only when its output contains "Record
                        // successfully deleted". Otherwise the variable keeps its previous value,
                        // which is never -1 at this point.
                        if (DeletedXMLOutput.IndexOf("Record successfully deleted") > -1)
                        {
                            // Copying the removed row's ID keeps the -1 check below from stopping
                            // the loop after a successful delete.
                            StudentsiblingID = objStudentSiblingInfo.StudentsiblingID;
                        }
                    }
                    else
                    {
                        // The item's ID goes in, and the resulting ID comes back out for the -1
                        // check.
                        XMLOutput = scDalc.InsertStudentSibling(
                                            objStudentSiblingInfo.StudentsiblingID,
                                            objStudentSiblingInfo.StudentID,
                                            objStudentSiblingInfo.Siblingname,
                                            objStudentSiblingInfo.Siblinggender,
                                            objStudentSiblingInfo.Siblingschool,
                                            objStudentSiblingInfo.SiblingboardID,
                                            objStudentSiblingInfo.SiblingclassID,
                                            objStudentSiblingInfo.CreatedBy,
                                           out StudentsiblingID);
                    }
                    // A -1 leaves the loop before Complete, so every change in this batch is
                    // rolled back.
                    if (StudentsiblingID == -1)
                    {
                        // Returns the failing insert's output.
                        return XMLOutput;
                    }
                }
                // Commit point for the whole sibling batch.
                Ts.Complete();
            }

            // Last insert output; removals at the end of the batch do not change it.
            return XMLOutput;
        }


        /// <summary>
        /// Updates each sibling row by its own StudentsiblingID in one scope. Remove flags are not
        /// consulted, and a -1 ID stops the batch uncompleted.
        /// </summary>
        public string UpdateStudentSibling(StudentInformationIns objStudentInformationIns)
        {
            string XMLOutput = "";
            // Assigned by the out argument on every iteration, so no initial value is needed.
            long StudentsiblingID;

            // Required scope with a zero timeout, meaning no timeout of its own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objStudentInformationIns.Items)
                {
                    // A non-StudentSiblingInfo item throws here and aborts the batch.
                    StudentSiblingInfo objStudentSiblingInfo = (StudentSiblingInfo)ser;

                    //Assigning Root element for information essential to all child elements.   
                    objStudentSiblingInfo.StudentID = objStudentInformationIns.StudentID;
                    objStudentSiblingInfo.CreatedBy = objStudentInformationIns.CreatedBy;

                    // The update signature has no StudentID; the row ID alone selects the record.
                    XMLOutput = scDalc.UpdateStudentSibling(
                                        objStudentSiblingInfo.StudentsiblingID,
                                        objStudentSiblingInfo.Siblingname,
                                        objStudentSiblingInfo.Siblinggender,
                                        objStudentSiblingInfo.Siblingschool,
                                        objStudentSiblingInfo.SiblingboardID,
                                        objStudentSiblingInfo.SiblingclassID,
                                        objStudentSiblingInfo.CreatedBy,
                                        out StudentsiblingID);
                    // -1 signals a failed update and ends the batch before Complete.
                    if (StudentsiblingID == -1)
                    {
                        return XMLOutput;
                    }
                }
                // Reached only when every sibling update succeeded.
                Ts.Complete();
            }
            return XMLOutput;
        }

        /// <summary>
        /// Deletes one sibling row directly, outside any batch or explicit scope.
        /// </summary>
        public string DeleteStudentSibling(int StudentsiblingID, long StudentID)
        {
            return scDalc.DeleteStudentSibling(StudentsiblingID, StudentID);
        }

        /// <summary>
        /// Forwards every division filter unchanged; IsActive and Showall are interpreted by the
        /// data layer.
        /// </summary>
        public string GetAdmissionDivision(
            int			AdmissiondivisionID,
            long		AdmissionID,
            int			BoardclassdivisionID,
            int			SchoolyearboardID,
            int			BoardclassID,
            bool		IsActive,
            bool		Showall, 
            int			DivisionID,
            string      UserType, 
            string		Search1,
            string		Search2,
            string		Search3,
            string		Search4,
            string		Search5)
        {
            return scDalc.GetAdmissionDivision(AdmissiondivisionID,
                    AdmissionID,
                    BoardclassdivisionID,
                    SchoolyearboardID,
                    BoardclassID,
                    IsActive,
                    Showall, 
                    DivisionID,
                    UserType, 
                    Search1,
                    Search2,
                    Search3,
                    Search4,
                    Search5);
        }


        /// <summary>
        /// Forwards division filters and a parallel set for houses, where IsHouseActive and
        /// ShowallHouse play the part that IsActive and Showall play for the division.
        /// </summary>
        public string GetAdmissionDivisionHouse(
			int			AdmissiondivisionID,
			long		AdmissionID,
			int			BoardclassdivisionID,
			int			SchoolyearboardID,
			int			BoardclassID,
			bool		IsActive,
			bool		Showall, 
			int			AdmissionHouseID,
			int			HouseID,
			bool		IsHouseActive,
			bool		ShowallHouse,
			int			DivisionID,
			string      UserType, 
			string		Search1,
			string		Search2,
			string		Search3,
			string		Search4,
			string		Search5)
        {
            return scDalc.GetAdmissionDivisionHouse(AdmissiondivisionID,
                    AdmissionID,
                    BoardclassdivisionID,
                    SchoolyearboardID,
                    BoardclassID,
                    IsActive,
                    Showall, 
                    AdmissionHouseID,
                    HouseID,
                    IsHouseActive,
                    ShowallHouse,
                    DivisionID,
                    UserType, 
                    Search1,
                    Search2,
                    Search3,
                    Search4,
                    Search5);
        }

        /// <summary>
        /// Inserts a batch of division assignments in one scope. Only CreatedBy is copied from the
        /// root; AdmissionID comes from each item, so one batch may cover several admissions. A -1
        /// ID stops the batch.
        /// </summary>
        public string InsertAdmissionDivision(AdmissionInformationIns objAdmissionInformationIns)
        {
            // Declared as int, matching the data-access out parameter.
            int AdmissiondivisionID;

            string XMLOutput = "";

            // One scope for all division rows, with a zero timeout, meaning no timeout of its own.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objAdmissionInformationIns.Items)
                {
                    // Items must be AdmissionDivisionInfo, or the cast throws and the scope
                    // aborts.
                    AdmissionDivisionInfo objAdmissionDivisionInfo = (AdmissionDivisionInfo)ser;

                    //Assigning Root element for information essential to all child elements.      
                    objAdmissionDivisionInfo.CreatedBy = objAdmissionInformationIns.CreatedBy;

                    // DivisionID is passed after the out argument, following the data-access
                    // signature.
                    XMLOutput = scDalc.InsertAdmissionDivision(
                                        objAdmissionDivisionInfo.AdmissionID,
                                        objAdmissionDivisionInfo.BoardclassdivisionID,
                                        objAdmissionDivisionInfo.Fromdate,
                                        objAdmissionDivisionInfo.Todate,
                                        objAdmissionDivisionInfo.Rollnumber,
                                        objAdmissionDivisionInfo.IsActive,
                                        objAdmissionDivisionInfo.CreatedBy,
                                        out AdmissiondivisionID,
                                        objAdmissionDivisionInfo.DivisionID);

                    // A -1 ID returns the failing output before Complete, so earlier rows roll
                    // back.
                    if (AdmissiondivisionID == -1)
                    {
                        return XMLOutput;
                    }
                }
                // Commit point, reached only when no division insert returned -1.
                Ts.Complete();
            }
            // Last insert's output, or empty for an empty batch.
            return XMLOutput;
        }

        /// <summary>
        /// Inserts division and house rows per item in one scope. The root is an XMLRootClass and
        /// nothing is copied from it, so each item's own CreatedBy is used as sent. Success is
        /// reported by a bool out value instead of an ID.
        /// </summary>
        public string InsertAdmissionDivisionHouse(XMLRootClass objXMLRootClass)
        {
            // Overwritten by the out argument on each call; the initial false is never read.
            bool Result = false;

            string XMLOutput = "";

            // Required scope with a zero timeout, meaning no timeout of its own, covering every
            // item.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required,
                                         TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject ser in objXMLRootClass.Items)
                {
                    // Items must be AdmissionDivisionHouseInfo, or the cast throws and the scope
                    // aborts.
                    AdmissionDivisionHouseInfo objAdmissionDivisionHouseInfo = (AdmissionDivisionHouseInfo)ser;

                    // A single call carries both the division fields and the house fields of one
                    // item.
                    XMLOutput = scDalc.InsertAdmissionDivisionHouse(
                                        objAdmissionDivisionHouseInfo.AdmissionID,
                                        objAdmissionDivisionHouseInfo.BoardclassdivisionID,
                                        objAdmissionDivisionHouseInfo.Fromdate,
                                        objAdmissionDivisionHouseInfo.Todate,
                                        objAdmissionDivisionHouseInfo.Rollnumber,
                                        objAdmissionDivisionHouseInfo.IsActive,
                                        objAdmissionDivisionHouseInfo.HouseID,
                                        objAdmissionDivisionHouseInfo.HouseFromdate,
                                        objAdmissionDivisionHouseInfo.HouseTodate,
                                        objAdmissionDivisionHouseInfo.IsHouseActive,
                                        objAdmissionDivisionHouseInfo.CreatedBy,
                                        out Result,
                                        objAdmissionDivisionHouseInfo.DivisionID);

                    // Any Result other than true stops the batch before Complete, so everything
                    // inserted so far in this scope is rolled back.
                    if (Result != true)
                    {
                        return XMLOutput;
                    }
                }
                // Commit point once every item reported true.
                Ts.Complete();
            }
                // Output of the last call, or empty for an empty batch.
                return XMLOutput;
        }
        #endregion
    }
}

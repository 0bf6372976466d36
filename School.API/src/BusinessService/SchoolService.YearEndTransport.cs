#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Net;
using System.Xml.Serialization;
using System.Transactions;

using School.API.DataAccess;
using School.API.BusinessEntity;

#endregion

namespace School.API.BusinessService

{
    /// <summary>
    /// This service library has the methods which can be exposed. Needs to write the global methods code in Service.cs 
    /// </summary>

    public partial class SchoolService
    {
        #region Methods

        /// <summary>
        /// Uploads one file from a local folder to an FTP location as a binary STOR and reports the
        /// outcome as a string: "1" when every byte was written, "-1" when any step threw. Callers
        /// must test for these two strings, because no exception ever leaves this method.
        /// </summary>
        protected String FileUpload(string activeDir, string filename, string ftpurl, string username, string password)
        {
            try
            {
                GC.Collect();
                // The file is opened read-only. FileMode.Open throws if the combined path does not
                // exist, and that lands in the catch as "-1".
                System.IO.FileStream fs = new System.IO.FileStream(System.IO.Path.Combine(activeDir, filename), System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The target name is the FTP address, a slash, then the same file name. An FTP
                // address that already ends in "/" therefore gives a double slash in the request.
                System.Net.FtpWebRequest ftpWebRequest = (System.Net.FtpWebRequest)System.Net.FtpWebRequest.Create(ftpurl + "/" + filename);
                ftpWebRequest.Credentials = new System.Net.NetworkCredential(username, password);
                ftpWebRequest.Method = "STOR";
                // KeepAlive false closes the control connection after this single transfer instead
                // of leaving it pooled for reuse.
                ftpWebRequest.KeepAlive = false;
                // ContentLength is set from the file size before the request stream is opened, so
                // the server is told the full length up front.
                ftpWebRequest.ContentLength = fs.Length;
                // Binary mode sends the bytes unchanged. ASCII mode could rewrite line endings and
                // alter non-text files.
                ftpWebRequest.UseBinary = true;

                System.IO.Stream requestStream = ftpWebRequest.GetRequestStream();

                // The file is copied in 4 KB chunks rather than read whole, so memory use stays
                // flat whatever the file size.
                int bufferSize = 1024 * 4;
                byte[] buffer = new byte[bufferSize];
                int totalReadBytes = (int)fs.Length;
                // The first read primes the loop. For a zero-length file it returns 0, nothing is
                // written, and the method still returns "1".
                totalReadBytes = fs.Read(buffer, 0, bufferSize);
                int writeCount = 0;
                // Stream.Read returns 0 only at end of file, so the loop ends exactly when the
                // file is used up. Example: a 10,000-byte file reads 4096, 4096, 1808 and then 0,
                // which is three writes and leaves writeCount at 3.
                while (totalReadBytes != 0)
                {
                    // Only the count actually read is written. The last chunk is usually shorter
                    // than the buffer, and writing the whole buffer would send stale bytes from
                    // the previous read.
                    requestStream.Write(buffer, 0, totalReadBytes);
                    totalReadBytes = fs.Read(buffer, 0, bufferSize);
                    writeCount++;
                }

                // Closing the request stream ends the upload on the FTP side. The request stream
                // is closed before the local file.
                requestStream.Close();
                fs.Close();

                GC.Collect();
                return "1";
            }
            catch(Exception)
            {
                // Every failure (missing file, refused login, network error) collapses into the
                // same "-1", so the cause is not passed back to the caller.
                return "-1";
            }
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Refund Record List.
        /// </summary>
        /// <param name="FeerefundrequestID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="StudentID"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="RefundTypeID"></param>
        /// <param name="RefundRequeststatusID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="Referencenumber"></param>
        /// <param name="Feerequestnumber"></param>
        /// <param name="FromRequestdate"></param>
        /// <param name="ToRequestdate"></param>
        /// <param name="Remark"></param>
        /// <param name="Tagfield1"></param>
        /// <param name="Cancel"></param>
        /// <param name="ShoallCancel"></param>
        /// <param name="Infavorof"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>

        public DataSet GetRefundRequestlist_rpt(int FeerefundrequestID
                                                , long AdmissionID
                                                , long StudentID
                                                , int SchoolyearID
                                                , byte RefundTypeID
                                                , byte RefundRequeststatusID
                                                , string EnrollmentNo
                                                , string ApplicationNo
                                                , string Referencenumber
                                                , string Feerequestnumber
                                                , DateTime FromRequestdate
                                                , DateTime ToRequestdate
                                                , string Remark
                                                , string Tagfield1
                                                , bool Cancel
                                                , bool ShoallCancel
                                                , string Infavorof
                                                , string UserType
                                                , string Search1
                                                , string Search2
                                                , string Search3
                                                , string Search4
                                                , string Search5
                                                )
        {
            return scDalc.GetRefundRequestlist_rpt(FeerefundrequestID
                                                , AdmissionID
                                                , StudentID
                                                , SchoolyearID
                                                , RefundTypeID
                                                , RefundRequeststatusID
                                                , EnrollmentNo
                                                , ApplicationNo
                                                , Referencenumber
                                                , Feerequestnumber
                                                , FromRequestdate
                                                , ToRequestdate
                                                , Remark
                                                , Tagfield1
                                                , Cancel
                                                , ShoallCancel
                                                , Infavorof
                                                , UserType
                                                , Search1
                                                , Search2
                                                , Search3
                                                , Search4
                                                , Search5
                                                );
        }
        /// <summary>
        /// Function to get the Student Status Log List
        /// </summary>
        /// <param name="AdmissionstatuslogID"></param>
        /// <param name="StudentID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="Division"></param>
        /// <param name="Boardclass"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="Fromdate"></param>
        /// <param name="Todate"></param>
        /// <param name="Rollnumber"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="UserID"></param>

        public DataSet GetStudentStatuslist_rpt(long AdmissionstatuslogID
                                                , long StudentID
                                                , long AdmissionID
                                                , string Division
                                                , string Boardclass
                                                , string Admissionstatus
                                                , DateTime Fromdate
                                                , DateTime Todate
                                                , byte Rollnumber
                                                , bool IsActive
                                                , bool Showall
                                                , int UserID)
        {
            return scDalc.GetStudentStatuslist_rpt(AdmissionstatuslogID
                                                , StudentID
                                                , AdmissionID
                                                , Division
                                                , Boardclass
                                                , Admissionstatus
                                                , Fromdate
                                                , Todate
                                                , Rollnumber
                                                , IsActive
                                                , Showall
                                                , UserID);
        }

        /// <summary>
        /// Function to get the Role-Module Action Rights 
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="RoleID"></param>
        /// <param name="Active"></param>
        /// <param name="Showallrole"></param>
        /// <param name="MainModuleID"></param>
        /// <param name="ChildModuleID"></param>
        /// <param name="UserID"></param>
        /// <param name="MainModule"></param>
        /// <param name="ChildModule"></param>

        public DataSet rolemoduleactionrights_rpt(string Role
                                                , int RoleID
                                                , bool Active
                                                , bool Showallrole
                                                , int MainModuleID
                                                , int ChildModuleID
                                                , int UserID
                                                , string MainModule
                                                , string ChildModule)
        {
            return scDalc.rolemoduleactionrights_rpt(Role, RoleID, Active, Showallrole, MainModuleID, ChildModuleID
                                                    , UserID, MainModule, ChildModule);
        }


        /// <summary>
        /// This is Global Operation which will fetch the Role-User-Module Action Rights List.
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="RoleID"></param>
        /// <param name="Active"></param>
        /// <param name="Showallrole"></param>
        /// <param name="Roleuser"></param>
        /// <param name="RoleuserID"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showalluser"></param>
        /// <param name="MainModuleID"></param>
        /// <param name="ChildModuleID"></param>
        /// <param name="UserID"></param>
        /// <param name="MainModule"></param>
        /// <param name="ChildModule"></param>

        public DataSet roleusermoduleactionrights_rpt(  string Role
                                                , int RoleID
                                                , bool Active
                                                , bool Showallrole
                                                , string Roleuser
                                                , int RoleuserID
                                                , bool IsActive
                                                , bool Showalluser
                                                , int MainModuleID
                                                , int ChildModuleID
                                                , int UserID
                                                , string MainModule
                                                , string ChildModule)
        {
            return scDalc.roleusermoduleactionrights_rpt(Role, RoleID, Active, Showallrole, Roleuser
                                                    , RoleuserID, IsActive, Showalluser, MainModuleID
                                                    , ChildModuleID, UserID, MainModule, ChildModule);
        }

        /// <summary>
        /// This is the Global Operation which will fetch the paidpendingpdc List data
        /// </summary>
        /// <param name="AdmissionStatus"></param>
        /// <param name="StudentID"></param>
        /// <param name="Fromnotedate"></param>
        /// <param name="Tonotedate"></param>
        /// <param name="Fromentrydate"></param>
        /// <param name="Toentrydate"></param>
        /// <param name="Pendingpdc"></param>
        /// <param name="ShowAll"></param>

        public DataSet getpaidpendingpdc_rpt(int AdmissionStatus
                                            , int StudentID
                                            , DateTime Fromnotedate
                                            , DateTime Tonotedate
                                            , DateTime Fromentrydate
                                            , DateTime Toentrydate
                                            , bool Pendingpdc
                                            , bool ShowAll)
        {
            return scDalc.getpaidpendingpdc_rpt(AdmissionStatus
                                            , StudentID
                                            , Fromnotedate
                                            , Tonotedate
                                            , Fromentrydate
                                            , Toentrydate
                                            , Pendingpdc
                                            , ShowAll);
        }

        /// <summary>
        /// Function to get the student Remarks 
        /// </summary>
        /// <param name="BoardclassdivisionID"></param>
        /// <param name="DivisionID"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="RemarkID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="TermID"></param>

        public DataSet getstudentremarks_rpt(   int BoardclassdivisionID
                                                , int DivisionID
                                                , string EnrollmentNo
                                                , int SchoolyearID
                                                , long RemarkID
                                                , long AdmissionID
                                                , string TermID)
        {
            return scDalc.getstudentremarks_rpt(BoardclassdivisionID, DivisionID, EnrollmentNo, SchoolyearID
                                                , RemarkID, AdmissionID, TermID);
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Fee Templateor fee list List data
        /// </summary>
        /// <param name="SchoolyearID"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="ShowMapped"></param>
        /// <param name="ShowUnMapped"></param>
        /// <param name="ShowNormal"></param>
        /// <param name="ShowOptional"></param>
        /// <param name="ShowOnlyFeeTemplates"></param>
        /// <param name="StudentType"></param>

        public string feetemplate_feeslist(int SchoolyearID
                                        , long UserID
                                        , string Boardclass
                                        , bool ShowMapped
                                        , bool ShowUnMapped
                                        , bool ShowNormal
                                        , bool ShowOptional
                                        , bool ShowOnlyFeeTemplates
                                        , string StudentType)
        {
            return scDalc.feetemplate_feeslist(SchoolyearID, UserID, Boardclass, ShowMapped
                                                , ShowUnMapped, ShowNormal, ShowOptional, ShowOnlyFeeTemplates, StudentType);
        }

        /// <summary>
        /// Function to Insert the Feecomponantstudent_Attach
        /// </summary>
        /// <param name="objFeeTemplateIns"></param>
        public string Feecomponantstudent_Attach(School.API.BusinessEntity.FeeTemplateIns objFeeTemplateIns)
        {
            string result = "";
            int outputResult = 0;

            // Rows are attached one at a time in list order. The first row that reports -1 stops
            // the loop and its message is returned. Rows attached before it stay attached, because
            // no TransactionScope is opened here. An empty Items list returns "".
            foreach (School.API.BusinessEntity.FeeTemplateStudentInfo ft in objFeeTemplateIns.Items)
            {
                result = scDalc.Feecomponantstudent_Attach(ft.FeetemplateID, ft.AdmissionID
                                , ft.Attachmentdate, ft.Foroptional, ft.CreatedBy
                                , ft.StudentTypeID, ft.CollectionscheduleID, ft.FeeTypeID, ft.Amounttopay
                                , ft.FeetemplatedetailID, ft.SchoolyearID, ft.StudentfeeinfoID
                                , ft.Amountreceived, ft.Fineamount, ft.Finereceived, ft.Cancelledentry
                                , out outputResult);
                // Only -1 counts as failure. Any other value lets the loop continue, and the last
                // row's message is what gets returned.
                if (outputResult == -1)
                {
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// Function to get the yearDatasetupsteps
        /// </summary>
        /// <param name="ID"></param>
        public string getYearDatasetupsteps(int ID)
        {
            return scDalc.getYearDatasetupsteps(ID);
        }


        /// <summary>
        /// This is the Global Operation which will fetch the Fee Schedule or fee list List data
        /// </summary>
        /// <param name="SchoolyearID"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="ShowMapped"></param>
        /// <param name="ShowUnMapped"></param>
        /// <param name="ShowNormal"></param>
        /// <param name="ShowOptional"></param>
        /// <param name="StudentType"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>

        public string getFeeschedulelist(int SchoolyearID
                                        , long UserID
                                        , string Boardclass
                                        , bool ShowMapped
                                        , bool ShowUnMapped
                                        , bool ShowNormal
                                        , bool ShowOptional
                                        , string StudentType
                                        , string UserType
                                        , string Search1
                                        , string Search2
                                        , string Search3
                                        , string Search4
                                        , string Search5
                                        )
        {
            return scDalc.getFeeschedulelist(SchoolyearID, UserID, Boardclass, ShowMapped
                                                , ShowUnMapped, ShowNormal, ShowOptional, StudentType, UserType
                                                , Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Function to update the YearDatasetupsteps
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="complete"></param>
        /// <param name="CreatedBy"></param>

        public string UpdateYearDatasetupsteps(int ID, string complete, int CreatedBy)
        {
            string result = "";
            bool outputResult = false;
            result = scDalc.UpdateYearDatasetupsteps(ID, complete, CreatedBy, out outputResult);
            // The same result string is returned whether or not the flag reports success, so
            // callers have to read the message text to tell the two apart.
            if (outputResult == false)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Function to do the Year End Student Promotion process "VH2VH" or "VK2VK" or "VH2VH+VK2VH"
        /// </summary>
        /// <param name="SchoolType"></param>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="KidsDatabase"></param>

        public string YE_Student_Transfer_VH2VH_VK2VK_VK2VH(string SchoolType
                                                , string PreviousYearDatabase
                                                , string KidsDatabase)
        {
            // The three year-end steps run in a fixed order and each runs only if the step before
            // it set outputResult to 1. The promoted board class must be set on admissions before
            // students are transferred.
            short outputResult = 0;
            string result = "";

            // If the promotion step does not report 1, neither transfer runs, and only the
            // promotion step's message is returned.
            result += scDalc.YE_SetAdmission_PromotedBoardClass(PreviousYearDatabase, out outputResult);
            if (outputResult == 1)
            {
                // On success the transfer's message replaces the promotion message (plain
                // assignment, not +=), so the promotion step's text does not appear in the
                // returned string.
                result = scDalc.YE_Student_Transfer(PreviousYearDatabase, out outputResult);
            }

            // The kids-school transfer into the main school runs only when SchoolType is exactly
            // "VH" (case-sensitive) and the previous transfer succeeded. For any other school type
            // the method ends after the transfer step.
            if (outputResult == 1 && (SchoolType == "VH"))
            {

                result += scDalc.YE_Student_Transfer_VK2VH(KidsDatabase, out outputResult);
            }

            return result;
        }


        /// <summary>
        /// Function to do the Year End Student Promotion process , Set the Student Tag Excess , Outstanding , Previous Year Left
        /// </summary>
        /// <param name="DatabaseName"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FeeReceivedTillDate"></param>
        /// <param name="ConsiderDueDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="ShowOnlyRegular"></param>
        /// <param name="ShowOnlyOptional"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>

        public string YE_Set_Student_Tag_Outstanding_Excess(string DatabaseName
                                                , int SchoolyearID
                                                , DateTime AsOnDate
                                                , DateTime FeeReceivedTillDate
                                                , bool ConsiderDueDate
                                                , bool ConsiderDeEnrollDate
                                                , bool ShowOnlyRegular
                                                , bool ShowOnlyOptional
                                                , long UserID
                                                , string UserType
                                                , string Search1
                                                , string Search2
                                                , string Search3
                                                , string Search4
                                                , string Search5
                                                )
        {
            short outputResult = 0;
            string result = "";

            // The excess-amount tag is set first. Outstanding, previous-year-left and
            // library-pending follow in that order, and each runs only while outputResult is still
            // 1.
            result = scDalc.YE_SetStudent_ExcessAmt(DatabaseName, out outputResult);
            if (outputResult == 1)
            {
                // The messages of the later steps are appended to the result, so the returned text
                // lists every step that ran, in order.
                result += scDalc.YE_SetStudent_Outstanding(DatabaseName, SchoolyearID, AsOnDate, FeeReceivedTillDate
                                                , ConsiderDueDate, ConsiderDeEnrollDate
                                                , ShowOnlyRegular, ShowOnlyOptional,UserID, out outputResult
                                                , UserType, Search1, Search2, Search3, Search4, Search5);
            }
            // This check reads the outputResult set by the outstanding step. If the excess step
            // failed it still holds that failure, so this step and all later ones are skipped.
            if (outputResult == 1)
            {
                result += scDalc.YE_SetStudentTag_PreviousYearLeft(DatabaseName, SchoolyearID, AsOnDate
                                                , FeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate
                                                , ShowOnlyRegular, ShowOnlyOptional,UserID, out outputResult
                                                , UserType, Search1, Search2, Search3, Search4, Search5
                                                ); 
            }
            // The library-pending tag is the last step. It is reached only when all three earlier
            // steps reported 1.
            if (outputResult == 1)

            {
                result += scDalc.YE_SetStudentTag_LibraryPending(DatabaseName, out outputResult);
            }


            return result;
        }




        /// <summary>
        /// Function to do the Year End Student Tag Excess , Outstanding , Previous Year Left Update process
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="PY_OutstandingTemplateName"></param>

        public string YE_Update_Student_Tag_Outstanding_Excess(string PreviousYearDatabase
                                                , string PY_OutstandingTemplateName,long UserID)
        {
            short outputResult = 0;
            string result = "";

            // The outstanding and excess tags are updated first. Left students are inserted only
            // when that update reports 1, and their message is appended after the update's
            // message.
            result = scDalc.YE_Update_Student_Tag_Outstanding_Excess(PreviousYearDatabase
                                                                        , PY_OutstandingTemplateName
                                                                        , out outputResult);
            if (outputResult == 1)
            {
                result += scDalc.YE_Insert_LeftStudent_Tag_Outstanding_Excess(PreviousYearDatabase
                                                                        , out outputResult);

            }

            return result;
        }


        /// <summary>
        /// Function to do the Year End Transaction cleaning
        /// </summary>
        /// <param name="DatabaseName"></param>

        public string YE_clean_NextYear_DB(string DatabaseName)
        {
            short outputResult = 0;
            string result = "";
            // The output flag is received but not examined, so the caller gets only the data
            // layer's message text.
            result = scDalc.YE_clean_NextYear_DB(DatabaseName,out  outputResult);
            return result;
        }













        /// <summary>
        /// Function to Get New Updates
        /// </summary>
        /// <param name="RoleID"></param>
        /// <param name="RoleuserID"></param>
        /// <param name="ModuleID"></param>
        /// <param name="ModulefornewrecordID"></param>
        /// <param name="Tree"></param>
        /// <param name="Tag1"></param>
        /// <param name="Tag2"></param>
        /// <param name="Tag3"></param>
        /// <param name="Tag4"></param>
        /// <param name="Tag5"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string Getnewupdates(int RoleID, long RoleuserID, int ModuleID, int ModulefornewrecordID,
            bool Tree, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Getnewupdates(RoleID, RoleuserID, ModuleID, ModulefornewrecordID,
                    Tree, Tag1, Tag2, Tag3, Tag4, Tag5, UserType, Search1, Search2, Search3, Search4, Search5);
        }


        //Has Transaction
        public string InsertReadRecord(School.API.BusinessEntity.XMLRootClass objXMLRootClass)
        {
            string result = "";
            int outputResult = 0;
            // Every DataIntimationInfo row is written inside one ambient TransactionScope.
            // Database work that enlists in it is committed only if all rows succeed.
            // TimeSpan.FromDays(0) is a zero timeout, which System.Transactions treats as no
            // scope-specific limit, so the machine-wide maximum timeout still applies.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (School.API.BusinessEntity.DataIntimationInfo info in objXMLRootClass.Items)
                {
                    result = scDalc.InsertReadRecord(info.UsernewrecordID, info.ModulenewrecordID, info.UserID
                                                    ,info.IsRead, info.CreatedBy, info.Tag1, info.Tag2, info.Tag3, info.Tag4, info.Tag5, out outputResult);

                    // On the first row reported as -1 the method returns before Complete is
                    // called. Disposing the scope uncompleted rolls back the rows already written
                    // in this call, and the failing row's message is returned.
                    if (outputResult == -1)
                    {
                        return result;
                    }
                }
                // Complete is reached only after every row succeeded. An empty Items list also
                // completes and returns "".
                tran.Complete();
            }
            return result;
        }


        /// <summary>
        /// This is the Global Operation which will fetch the Curricululfeedback List data
        /// </summary>
        /// <param name="FeedbackValueID"></param>
        /// <param name="FeedbackTypeID"></param>
        /// <param name="ValueName"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        public DataSet getcurricululfeedback(int FeedbackValueID
                                            , int FeedbackTypeID
                                            , string ValueName
                                            , bool IsActive
                                            , bool Showall)
        {
            return scDalc.getcurricululfeedback(FeedbackValueID, FeedbackTypeID, ValueName, IsActive, Showall);
        }


        /// <summary>
        /// This is the Global Operation which will Select and update the Student House
        /// </summary>
        /// <param name="BoardclassID"></param>
        /// <param name="DivisionID"></param>

        public string SelectHouse_GradeDiv(   int BoardclassID
                                            , int DivisionID
                                            )
        {
            return scDalc.SelectHouse_GradeDiv(BoardclassID, DivisionID);
        }

        /// <summary>
        /// Function to Add / Attach the Student House
        /// </summary>
        /// <param name="Boardclass"></param>
        /// <param name="House"></param>
        public string AdmissionHouse_Attachment_multi(string Boardclass, string House)
        {
            return scDalc.AdmissionHouse_Attachment_multi(Boardclass, House);
        }
        /// <summary>
        /// Function to Add / Attach the Student Division
        /// </summary>
        /// <param name="Division_source"></param>
        /// <param name="Division_destination"></param>
        /// <param name="BoardclassID"></param>
        public string AdmissionDivision_Attachment_multi(string Division_source, string Division_destination, int BoardclassID)
        {
            return scDalc.AdmissionDivision_Attachment_multi(Division_source, Division_destination, BoardclassID);
        }

        /// <summary>
        /// This is the Global Operation which will fetch the De-Enrollment and Re-Enrollment List data
        /// </summary>
        /// <param name="SchoolyearID"></param>
        /// <param name="StudentID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="Firstname"></param>
        /// <param name="Lastname"></param>
        /// <param name="Fathername"></param>
        /// <param name="Mothername"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="OldEnrollmentNo"></param>
        /// <param name="GRnumber"></param>
        /// <param name="OldGRnumber"></param>
        /// <param name="ShowNewAdmission"></param>
        /// <param name="Showall_NewAdmission"></param>
        /// <param name="ConsiderOnlyOptionalFee"></param>
        /// <param name="ConsiderOnlyRegularFee"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="ReceiptType"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public DataSet DeEnrollReEnroll_rpt_list(   int SchoolyearID
                                                    , long StudentID
                                                    , long AdmissionID
                                                    , string Firstname
                                                    , string Lastname
                                                    , string Fathername
                                                    , string Mothername
                                                    , string EnrollmentNo
                                                    , string OldEnrollmentNo
                                                    , string GRnumber
                                                    , string OldGRnumber
                                                    , bool ShowNewAdmission
                                                    , bool Showall_NewAdmission
                                                    , bool ConsiderOnlyOptionalFee
                                                    , bool ConsiderOnlyRegularFee
                                                    , long UserID
                                                    , string Boardclass
                                                    , string ReceiptType
                                                    , string Admissionstatus
                                                    , string UserType
                                                    , string Search1
                                                    , string Search2
                                                    , string Search3
                                                    , string Search4
                                                    , string Search5
            )
        {
            return scDalc.DeEnrollReEnroll_rpt_list(SchoolyearID, StudentID, AdmissionID
                                                        , Firstname, Lastname, Fathername, Mothername
                                                        , EnrollmentNo, OldEnrollmentNo, GRnumber, OldGRnumber
                                                        , ShowNewAdmission, Showall_NewAdmission
                                                        , ConsiderOnlyOptionalFee, ConsiderOnlyRegularFee
                                                        , UserID, Boardclass, ReceiptType, Admissionstatus
                                                        , UserType, Search1, Search2, Search3, Search4, Search5
                                                        );
        }



        /// <summary>
        /// Function to get the maritalstatus 
        /// </summary>
        /// <param name="MaritalstatusID"></param>
        /// <param name="Maritalstatus"></param>

        public string GetMaritalStatus(byte MaritalstatusID, string Maritalstatus)
        {
            return scDalc.GetMaritalStatus(MaritalstatusID, Maritalstatus);
        }


        /// <summary>
        /// This is Global operation also Transaction which will insert/update the Vehicle data
        /// </summary>
        /// <param name="objVehicleIns"></param>
        public string InsertUpdateVehicle(School.API.BusinessEntity.VehicleIns objVehicleIns)
        {
            string result = "";
            bool outputResult;
            int outputRes;
            foreach (School.API.BusinessEntity.VehicleInfo info in objVehicleIns.Items)
            {
                // A VehicleID of 0 marks a new vehicle to insert, and any other value updates that
                // vehicle. New vehicles are stamped with the list's CreatedBy and updates with its
                // ModifyBy.
                if (info.VehicleID == 0)
                {
                    result = scDalc.InsertVehicle(info.VehicleNumber, info.VehicleType, info.VehicleName, info.DisplayName
                       , info.Description, info.RegistrationDetail, info.Vehiclecapacity
                       , info.IsActive, info.SequenceNumber, info.TagField1, info.TagField2, info.TagField3, info.TagField4
                       , objVehicleIns.CreatedBy, out outputRes, out outputResult);
                }
                else
                {
                    result = scDalc.UpdateVehicle(info.VehicleID, info.VehicleNumber, info.VehicleType, info.VehicleName, info.DisplayName
                       , info.Description, info.RegistrationDetail, info.Vehiclecapacity
                       , info.IsActive, info.SequenceNumber, info.TagField1, info.TagField2, info.TagField3, info.TagField4, objVehicleIns.ModifyBy, out outputResult);

                }

                // The first failed insert or update stops the batch and returns that row's
                // message. Rows processed earlier are not undone here. An empty list returns "".
                if (outputResult == false)
                {
                    return result;
                }

            }

            return result;
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Vehicle List data
        /// </summary>
        /// <param name="VehicleID"></param>
        /// <param name="VehicleNumber"></param>
        /// <param name="VehicleType"></param>
        /// <param name="VehicleName"></param>
        /// <param name="DisplayName"></param>
        /// <param name="Description"></param>
        /// <param name="RegistrationDetail"></param>
        /// <param name="FromVehiclecapacity"></param>
        /// <param name="ToVehiclecapacity"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="FromSequenceNumber"></param>
        /// <param name="ToSequenceNumber"></param>
        /// <param name="TagField1"></param>
        /// <param name="TagField2"></param>
        /// <param name="TagField3"></param>
        /// <param name="TagField4"></param>
        /// <param name="ModifyBy"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string GetVehicle(int VehicleID, string VehicleNumber, string VehicleType, string VehicleName, string DisplayName
            , string Description, string RegistrationDetail, int FromVehiclecapacity, int ToVehiclecapacity
             , bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1
             , string TagField2, string TagField3, string TagField4, int ModifyBy
             ,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetVehicle(VehicleID, VehicleNumber, VehicleType, VehicleName, DisplayName
                                            , Description, RegistrationDetail, FromVehiclecapacity
                                             , ToVehiclecapacity, IsActive, Showall, FromSequenceNumber
                                            , ToSequenceNumber, TagField1, TagField2, TagField3, TagField4
                                            , ModifyBy, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Schedule Type List data
        /// </summary>
        /// <param name="ScheduletypeID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string GetScheduleType(byte ScheduletypeID
                                        , string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetScheduleType(ScheduletypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// This is Global operation also Transaction which will insert/update the Schedule data
        /// </summary>
        /// <param name="objScheduleIns"></param>
        public string InsertUpdateSchedule(School.API.BusinessEntity.ScheduleIns objScheduleIns)
        {
            string result = "";
            bool outputResult;
            int outputRes;
            foreach (School.API.BusinessEntity.ScheduleInfo info in objScheduleIns.Items)
            {
                // A ScheduleID of 0 inserts a new schedule, and any other value updates the
                // existing one. The loop stops on the first failure, as for vehicles.
                if (info.ScheduleID == 0)
                {
                    result = scDalc.InsertSchedule(info.ScheduleTypeID, info.ScheduleName, info.DisplayName
                       , info.Remark, info.StartDate, info.EndDate, info.Weekdays, info.DepartureTime, info.ArrivalTime
                       , info.IsActive, info.SequenceNumber, info.TagField1
                       , info.TagField2, info.TagField3, info.TagField4
                       , objScheduleIns.CreatedBy, out outputRes, out outputResult);
                }
                else
                {
                    result = scDalc.UpdateSchedule(info.ScheduleID, info.ScheduleTypeID, info.ScheduleName, info.DisplayName
                       , info.Remark, info.StartDate, info.EndDate, info.Weekdays, info.DepartureTime, info.ArrivalTime
                       , info.IsActive, info.SequenceNumber, info.TagField1
                       , info.TagField2, info.TagField3, info.TagField4, objScheduleIns.ModifyBy, out outputResult);
                }

                // On failure the failing row's message is returned. Otherwise the last row's
                // message is returned.
                if (outputResult == false)
                {
                    return result;
                }

            }

            return result;
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Schedule List data
        /// </summary>
        /// <param name="ScheduleID"></param>
        /// <param name="ScheduleTypeID"></param>
        /// <param name="ScheduleName"></param>
        /// <param name="DisplayName"></param>
        /// <param name="Remark"></param>
        /// <param name="FromStartDate"></param>
        /// <param name="ToStartDate"></param>
        /// <param name="FromEndDate"></param>
        /// <param name="ToEndDate"></param>
        /// <param name="Weekdays"></param>
        /// <param name="FromDepartureTime"></param>
        /// <param name="ToDepartureTime"></param>
        /// <param name="FromArrivalTime"></param>
        /// <param name="ToArrivalTime"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="FromSequenceNumber"></param>
        /// <param name="ToSequenceNumber"></param>
        /// <param name="TagField1"></param>
        /// <param name="TagField2"></param>
        /// <param name="TagField3"></param>
        /// <param name="TagField4"></param>
        /// <param name="ModifyBy"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string GetSchedule(int ScheduleID, byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark
    , DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate
    , string Weekdays, DateTime FromDepartureTime, DateTime ToDepartureTime, DateTime FromArrivalTime, DateTime ToArrivalTime
    , bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber
    , string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy
    , string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSchedule(ScheduleID, ScheduleTypeID, ScheduleName, DisplayName, Remark, FromStartDate
                                            , ToStartDate, FromEndDate, ToEndDate
                                            , Weekdays, FromDepartureTime, ToDepartureTime, FromArrivalTime, ToArrivalTime
                                             , IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1
                                            , TagField2, TagField3, TagField4, ModifyBy
                                            , UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// This is Global operation also Transaction which will insert/Update the Route , RouteStopFeetemplate
        /// </summary>
        /// <param name="objRouteInfo"></param>
        public string InsertUpdateRoute(School.API.BusinessEntity.RouteInfo objRouteInfo)
        {
            string result = "";
            string resultRouteStopFeetemplate = "";
            bool outputResult;
            int outputRouteID, outputRouteStopFeetemplateID;
            // A RouteID of 0 inserts the route. The new id is written back into objRouteInfo, so
            // the stop rows below are linked to it and the caller's object holds the id
            // afterwards.
            if (objRouteInfo.RouteID == 0)
            {
                result = scDalc.InsertRoute(objRouteInfo.RouteName, objRouteInfo.DisplayName, objRouteInfo.Remark
                                    , objRouteInfo.IsActive, objRouteInfo.SequenceNumber, objRouteInfo.TagField1
                                    , objRouteInfo.TagField2
                                    , objRouteInfo.TagField3, objRouteInfo.TagField4, objRouteInfo.CreatedBy, out outputRouteID
                                    , out outputResult);
                objRouteInfo.RouteID = outputRouteID;
            }
            else
            {
                result = scDalc.UpdateRoute(objRouteInfo.RouteID, objRouteInfo.RouteName, objRouteInfo.DisplayName, objRouteInfo.Remark
                                    , objRouteInfo.IsActive, objRouteInfo.SequenceNumber, objRouteInfo.TagField1
                                    , objRouteInfo.TagField2
                                    , objRouteInfo.TagField3, objRouteInfo.TagField4
                                    , objRouteInfo.ModifyBy, out outputResult);
            }

            // If the route itself failed, no stop or fee-template rows are touched.
            if (outputResult == false)
            {
                return result;
            }

            foreach (School.API.BusinessEntity.RouteStopFeetemplateInfo info in objRouteInfo.Items)
            {
                // Each stop row is inserted when its id is 0 and updated otherwise. All stop rows
                // always carry the parent's RouteID, never an id of their own.
                if (info.RouteStopFeetemplateID == 0)
                {
                    resultRouteStopFeetemplate = scDalc.InsertRouteStopFeetemplate(objRouteInfo.RouteID, info.StopName, info.StopDisplayName, info.FeeTemplateID
                                    , info.Remark, info.DistanceInKmFromCenter, info.TimeInHourFromCenter
                                    , info.IsActive, info.SequenceNumber, info.TagField1
                                    , info.TagField2
                                    , info.TagField3, info.TagField4, objRouteInfo.CreatedBy, out outputRouteStopFeetemplateID
                                    , out outputResult);
                }
                else
                {
                    resultRouteStopFeetemplate = scDalc.UpdateRouteStopFeetemplate(info.RouteStopFeetemplateID, objRouteInfo.RouteID, info.StopName,info.StopDisplayName, info.FeeTemplateID
                                    , info.Remark, info.DistanceInKmFromCenter, info.TimeInHourFromCenter, info.IsActive, info.SequenceNumber
                                     , info.TagField1
                                    , info.TagField2
                                    , info.TagField3, info.TagField4
                                    , objRouteInfo.ModifyBy, out outputResult);
                }

                // The first failing stop row stops the loop and its own message is returned
                // instead of the route's.
                if (outputResult == false)
                {
                    return resultRouteStopFeetemplate;
                }
            }
            // When every stop succeeds, the route's message is returned and the per-stop messages
            // are dropped.
            return result;
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Route List data
        /// </summary>
        /// <param name="RouteID"></param>
        /// <param name="RouteName"></param>
        /// <param name="DisplayName"></param>
        /// <param name="Remark"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="FromSequenceNumber"></param>
        /// <param name="ToSequenceNumber"></param>
        /// <param name="TagField1"></param>
        /// <param name="TagField2"></param>
        /// <param name="TagField3"></param>
        /// <param name="TagField4"></param>
        /// <param name="ModifyBy"></param>
        public string GetRoute(int RouteID, string RouteName, string DisplayName, string Remark
     , bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber
     , string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetRoute(RouteID, RouteName, DisplayName, Remark, IsActive, Showall, FromSequenceNumber
                                            , ToSequenceNumber, TagField1
                                            , TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// Function to get the Route Stop Fee Template
        /// </summary>
        /// <param name="RouteStopFeetemplateID"></param>
        /// <param name="RouteID"></param>
        /// <param name="StopID"></param>
        /// <param name="FeeTemplateID"></param>
        /// <param name="Remark"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="FromDistanceInKmFromCenter"></param>
        /// <param name="ToDistanceInKmFromCenter"></param>
        /// <param name="FromTimeInHourFromCenter"></param>
        /// <param name="ToTimeInHourFromCenter"></param>
        /// <param name="FromSequenceNumber"></param>
        /// <param name="ToSequenceNumber"></param>
        /// <param name="TagField1"></param>
        /// <param name="TagField2"></param>
        /// <param name="TagField3"></param>
        /// <param name="TagField4"></param>
        /// <param name="ModifyBy"></param>
        /// <param name="ShowUniqueFeeTemplate"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string GetRouteStopFeetemplate(int RouteStopFeetemplateID, int RouteID, int StopID, int FeeTemplateID
     , string Remark, bool IsActive, bool Showall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter
     , decimal FromTimeInHourFromCenter, decimal ToTimeInHourFromCenter, int FromSequenceNumber, int ToSequenceNumber
     , string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy, bool ShowUniqueFeeTemplate
     ,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetRouteStopFeetemplate(RouteStopFeetemplateID, RouteID, StopID, FeeTemplateID, Remark
                                                        , IsActive, Showall, FromDistanceInKmFromCenter, ToDistanceInKmFromCenter
                                                        , FromTimeInHourFromCenter, ToTimeInHourFromCenter, FromSequenceNumber, ToSequenceNumber
                                                        , TagField1, TagField2, TagField3, TagField4, ModifyBy, ShowUniqueFeeTemplate
                                                        ,UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// This is the Global Operation which will fetch the Stop List data
        /// </summary>
        /// <param name="StopID"></param>
        /// <param name="StopName"></param>
        /// <param name="DisplayName"></param>
        /// <param name="Remark"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="FromDistanceInKmFromCenter"></param>
        /// <param name="ToDistanceInKmFromCenter"></param>
        /// <param name="FromTimeInHourFromCenter"></param>
        /// <param name="ToTimeInHourFromCenter"></param>
        /// <param name="FromSequenceNumber"></param>
        /// <param name="ToSequenceNumber"></param>
        /// <param name="TagField1"></param>
        /// <param name="TagField2"></param>
        /// <param name="TagField3"></param>
        /// <param name="TagField4"></param>
        /// <param name="ModifyBy"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string GetStop(int StopID, string StopName, string DisplayName, string Remark
     , bool IsActive, bool Showall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter
     , decimal FromTimeInHourFromCenter, decimal ToTimeInHourFromCenter, int FromSequenceNumber, int ToSequenceNumber
     , string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy
     , string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStop(StopID, StopName, DisplayName, Remark, IsActive, Showall, FromDistanceInKmFromCenter
                                              , ToDistanceInKmFromCenter, FromTimeInHourFromCenter, ToTimeInHourFromCenter
                                            , FromSequenceNumber, ToSequenceNumber, TagField1
                                            , TagField2, TagField3, TagField4, ModifyBy
                                            , UserType, Search1, Search2, Search3, Search4, Search5);
        }


        /// <summary>
        /// This is Global operation which will insert/update the Stop data
        /// </summary>
        /// <param name="objStopIns"></param>
        public string InsertUpdateStop(School.API.BusinessEntity.StopIns objStopIns)
        {
            string result = "";
            bool outputResult;
            int outputRes;
            foreach (School.API.BusinessEntity.StopInfo info in objStopIns.Items)
            {
                // A StopID of 0 inserts a new stop and any other value updates it. Processing
                // stops at the first failure and returns that stop's message.
                if (info.StopID == 0)
                {
                    result = scDalc.InsertStop(info.StopName, info.DisplayName, info.Remark
                        , info.IsActive, info.DistanceInKmFromCenter, info.TimeInHourFromCenter, info.SequenceNumber, info.TagField1
                       , info.TagField2, info.TagField3, info.TagField4
                       , objStopIns.CreatedBy, out outputRes, out outputResult);
                }
                else
                {
                    result = scDalc.UpdateStop(info.StopID, info.StopName, info.DisplayName, info.Remark
                        , info.IsActive, info.DistanceInKmFromCenter, info.TimeInHourFromCenter, info.SequenceNumber, info.TagField1
                       , info.TagField2, info.TagField3, info.TagField4, objStopIns.ModifyBy, out outputResult);

                }

                if (outputResult == false)
                {
                    return result;
                }

            }
            return result;
        }

        /// <summary>
        /// This is Global operation also Transaction which will insert/Update the Vehicle , Schedule , Route and Drivers
        /// </summary>
        /// <param name="objVehicleScheduleRouteDriverIns"></param>
        public string InsertUpdateVehicleScheduleRouteDriver(School.API.BusinessEntity.VehicleScheduleRouteDriverIns objVehicleScheduleRouteDriverIns)
        {
            string result = "";
            bool outputResult;
            string outputCombination;
            string outputRes = "";
            int outputRouteID;
            foreach (School.API.BusinessEntity.VehicleScheduleRouteDriverInfo info in objVehicleScheduleRouteDriverIns.Items)
            {
                  // The insert call receives every row, with or without an id, and the data layer
                  // decides whether to insert. It also returns any vehicle/schedule/route/driver
                  // combination that already exists.
                  result = scDalc.InsertVehicleScheduleRouteDriver(info.VehicleScheduleRouteDriverID, info.RouteID, info.VehicleID
                                    , info.ScheduleID, info.DriverID, info.Remark
                                    , info.IsActive, info.SequenceNumber
                                    ,info.StartDate, info.EndDate, info.TagField1
                                    , info.TagField2, info.TagField3, info.TagField4
                                    , objVehicleScheduleRouteDriverIns.CreatedBy, out outputRouteID, out outputResult, out outputCombination);
                  // A failure stops the batch at once and returns the raw message, so the
                  // PlaceHolder text is left unreplaced in that case.
                  if (outputResult == false)
                  {
                      return result;
                  }
                  else
                  {
                      // Existing combinations are gathered with a comma in front of each. Example:
                      // "A" then "B" gives ",A,B".
                      if (outputCombination != null && outputCombination.Trim() != "")
                          outputRes += "," + outputCombination;
                  }
            }

            

            // The last row's message is expected to hold the token "PlaceHolder". It is blanked
            // when no combination was reported, or else replaced with the list of existing
            // combinations.
            if (outputRes.Trim() == "")
                result = result.Replace("PlaceHolder", "");
            else
            {
                // The leading comma is stripped, so ",A,B" is shown as "A,B".
                outputRes = outputRes.TrimStart(",".ToCharArray());
                result = result.Replace("PlaceHolder", "Following combinations are already exist : " + outputRes);
            }

            return result;
        }


        /// <summary>
        /// This is the Global Operation which will fetch the Vehicle , Schedule , Route and Drivers List data
        /// </summary>
        /// <param name="VehicleScheduleRouteDriverID"></param>
        /// <param name="RouteID"></param>
        /// <param name="VehicleID"></param>
        /// <param name="ScheduleID"></param>
        /// <param name="DriverID"></param>
        /// <param name="Remark"></param>
        /// <param name="IsActive"></param>
        /// <param name="Showall"></param>
        /// <param name="FromSequenceNumber"></param>
        /// <param name="ToSequenceNumber"></param>
        /// <param name="FromStartDate"></param>
        /// <param name="ToStartDate"></param>
        /// <param name="FromEndDate"></param>
        /// <param name="ToEndDate"></param>
        /// <param name="TagField1"></param>
        /// <param name="TagField2"></param>
        /// <param name="TagField3"></param>
        /// <param name="TagField4"></param>
        /// <param name="ModifyBy"></param>
        /// <param name="ShowUniqueData"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        public string GetVehicleScheduleRouteDriver(int VehicleScheduleRouteDriverID, int RouteID, int VehicleID
       , int ScheduleID, int DriverID, string Remark, bool IsActive, bool Showall, int FromSequenceNumber
     , int ToSequenceNumber, DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate
     , DateTime ToEndDate
     , string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy
     , string ShowUniqueData
     ,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetVehicleScheduleRouteDriver(VehicleScheduleRouteDriverID, RouteID, VehicleID, ScheduleID
                                              , DriverID, Remark, IsActive, Showall, FromSequenceNumber
                                            , ToSequenceNumber, FromStartDate, ToStartDate, FromEndDate, ToEndDate
                                            , TagField1, TagField2, TagField3
                                            , TagField4, ModifyBy, ShowUniqueData
                                            ,UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// This is Global operation also Transaction which will insert/Update the Student , Vehicle , Schedule , Route and Drivers
        /// </summary>
        /// <param name="objVehicleScheduleRouteDriverIns"></param>
        public string InsertStudentStopScheduleVehicle(School.API.BusinessEntity.VehicleScheduleRouteDriverIns objVehicleScheduleRouteDriverIns)
        {
            string result = "";
            bool outputResult;
            int outputRouteID;
            foreach (School.API.BusinessEntity.VehicleScheduleRouteDriverInfo info in objVehicleScheduleRouteDriverIns.Items)
            {
                // Each student assignment is passed to the data layer with its own id, so insert
                // or update is decided there. The first failure stops the loop and returns that
                // row's message, while earlier rows stay written.
                result = scDalc.InsertStudentStopScheduleVehicle(info.StudentStopScheduleVehicleID, info.StudentID, info.RouteStopFeetemplateID
                                  , info.VehicleScheduleRouteDriverID, info.Remark
                                  , info.IsActive, info.SequenceNumber
                                  , info.StartDate, info.EndDate, info.TagField1
                                  , info.TagField2, info.TagField3, info.TagField4
                                  , objVehicleScheduleRouteDriverIns.CreatedBy, out outputRouteID, out outputResult);
                if (outputResult == false)
                {
                    return result;
                }

            }

            return result;
        }


        #endregion
    }


}

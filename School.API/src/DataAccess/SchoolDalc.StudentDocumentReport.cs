/*
 * Runs the student document report by sending a long list of filters to the stored procedure
 * usp_sch_studentdocument_rpt_list and loading its rows into a StudentDetail data set under the
 * table name tblStudentDocumentDetail. The single method builds one command through the SqlUtil
 * helpers, opens the connection, fills the data set through a SqlDataAdapter and closes the
 * connection in a finally block. ConnectionString, cmdTimeout and Log come from the surrounding
 * class or its BaseDalc base. Database and other errors are logged rather than thrown, so callers
 * receive the data set either way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
	internal partial class SchoolDalc : BaseDalc
	{
		#region StudentDocument
		#region Reports
        /// <summary>
        /// Returns a StudentDetail data set whose tblStudentDocumentDetail table holds the rows the
        /// procedure selects for these filters. Each argument is forwarded unchanged as the
        /// parameter of the same name prefixed with @. The argument list and the parameter list
        /// must therefore stay in step, so a new filter has to be added in both places and in the
        /// procedure. Flags such as ShowActive travel with a Showall_ companion, and how each pair
        /// narrows the result is decided in the procedure, not here.
        /// </summary>
        internal DataSet GetRptStudentDocumentList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, bool Submitted, bool Showall_Submitted, int DocumentID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4,bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All,bool ShowUpdatedNonSyncRecord,bool ShowUpdatedNonSyncRecord_All
            )
        {
            
            // Created before the connection so that the same instance is returned from the success
            // path and from the fallback return at the end of the method.
            DataSet daStudent = new StudentDetail();
            // The using blocks dispose the connection and the command even when the body returns
            // early or an exception escapes.
            using (SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Integer IDs mapped to SqlDbType.TinyInt can only carry 0 to 255 on the database
                // side. The numbers after VarChar are the parameter lengths handed to
                // SqlUtil.GetParameter, for example 30 for Firstname and 500 for each Search
                // field. The -1 for CustomTag is the ADO.NET convention for varchar(max).
                using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(sqlConn, "usp_sch_studentdocument_rpt_list",
                        SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                        SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar,30, Firstname),
                        SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar,30, Lastname),
                        SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar,30, Fathername),
                        SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar,30, Mothername),
                        SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar,50, Guardiansfullname),
                        SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate),
                        SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                        SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                        SqlUtil.GetParameter("@Caste", SqlDbType.VarChar,50, Caste),
                        SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar,50, Subcaste),
                        SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar,100, Homelanguage),
                        SqlUtil.GetParameter("@StudentTypeID", SqlDbType.TinyInt, StudentTypeID),
                        SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID),
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar,20, InquiryNo),
                        SqlUtil.GetParameter("@Gender", SqlDbType.VarChar,1, Gender),
                        SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender),
                        SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar,20, Referencenumber),
                        SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar,20, GRnumber),
                        SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar,20, EnrollmentNo),
                        SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar,20, OldEnrollmentNo),
                        SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar,20, ApplicationNo),
                        SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
                        SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
                        SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
                        SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
                        SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
                        SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
                        SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                        SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                        SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, AdmissionstatusID),
                        SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive),
                        SqlUtil.GetParameter("@Showall_Active", SqlDbType.Bit, Showall_Active),
                        SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled),
                        SqlUtil.GetParameter("@Showall_Canceled", SqlDbType.Bit, Showall_Canceled),
                        SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission),
                        SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission),
                        SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar,20, OldGRnumber),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 100, BloodGroup),
                        SqlUtil.GetParameter("@Submitted", SqlDbType.Bit, Submitted),
                        SqlUtil.GetParameter("@Showall_Submitted", SqlDbType.Bit, Showall_Submitted),
                        SqlUtil.GetParameter("@DocumentID", SqlDbType.Int, DocumentID),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500,UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,500,Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar,500,Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar,500,Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar,500,Search5),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5),
                        SqlUtil.GetParameter("@ShowStudentsWithLastYearOS", SqlDbType.Bit, ShowStudentsWithLastYearOS),
                        SqlUtil.GetParameter("@ShowStudentsWithLastYearOS_All", SqlDbType.Bit, ShowStudentsWithLastYearOS_All),
                        SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess", SqlDbType.Bit, ShowStudentsWithLastYearExcess),
                        SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess_All", SqlDbType.Bit, ShowStudentsWithLastYearExcess_All),
                        SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar,-1, CustomTag),
                        SqlUtil.GetParameter("@ShowStudentsWithCustomAmount", SqlDbType.Bit, ShowStudentsWithCustomAmount),
                        SqlUtil.GetParameter("@ShowStudentsWithCustomAmount_All", SqlDbType.Bit, ShowStudentsWithCustomAmount_All),
                        SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                        SqlUtil.GetParameter("@StaffInquiryID", SqlDbType.Int, StaffInquiryID),
                        SqlUtil.GetParameter("@MaritalStatusID", SqlDbType.VarChar,500, MaritalStatusID),
                        SqlUtil.GetParameter("@OldStaffID", SqlDbType.VarChar, 50, OldStaffID),
                        SqlUtil.GetParameter("@StaffTag1", SqlDbType.VarChar, 50, StaffTag1),
                        SqlUtil.GetParameter("@StaffTag2", SqlDbType.VarChar, 50, StaffTag2),
                        SqlUtil.GetParameter("@StaffTag3", SqlDbType.VarChar, 100, StaffTag3),
                        SqlUtil.GetParameter("@StaffTag4", SqlDbType.VarChar, 100, StaffTag4),
                        SqlUtil.GetParameter("@ShowNewNonSyncRecord", SqlDbType.Bit, ShowNewNonSyncRecord),
                        SqlUtil.GetParameter("@ShowNewNonSyncRecord_All", SqlDbType.Bit, ShowNewNonSyncRecord_All),
                        SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord", SqlDbType.Bit, ShowUpdatedNonSyncRecord),
                        SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord_All", SqlDbType.Bit, ShowUpdatedNonSyncRecord_All)
                        ))
                {
                    // Nothing runs against the database before Fill, so the open, execute and read
                    // steps all fall under these catch blocks.
                    try
                    {
                        // The connection is opened explicitly, and SqlDataAdapter.Fill leaves an
                        // already open connection open, so closing it is left to the finally
                        // block.
                        sqlConn.Open();
                        // Must be set before Fill, because the command executes inside Fill.
                        // SqlCommand.CommandTimeout is measured in seconds.
                        sqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter daEmail = new SqlDataAdapter(sqlCmd);
                        // Fill executes the procedure and appends rows to a table named
                        // tblStudentDocumentDetail, creating that table if the data set does not
                        // already have one. If the procedure returns more than one result set, the
                        // extra sets go to tblStudentDocumentDetail1, tblStudentDocumentDetail2
                        // and so on.
                        daEmail.Fill(daStudent, "tblStudentDocumentDetail");
                        // The finally block still runs before this return hands the filled data
                        // set back.
                        return daStudent;
                    }
                    catch (SqlException mySqlException)
                    {
                        // SQL Server errors are logged and not rethrown. The log line holds the
                        // local time in the sortable "s" pattern, then the class and method names
                        // (here SchoolDalc and GetRptStudentDocumentList), then the error message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                           DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, mySqlException.Message);
                    }
                    catch (Exception mySysException)
                    {
                        // Any other failure, such as a parameter value that cannot convert to its
                        // declared SQL type, is logged in the same format and is also not
                        // rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, mySysException.Message);
                    }
                    finally
                    {
                        // Runs on both success and failure, and the enclosing using block disposes
                        // the connection after it.
                        SqlUtil.CloseConnection(sqlConn);
                    }
                }
            }
            // Reached only after a caught exception. The data set comes back either empty or
            // holding whatever rows Fill loaded before the failure, and the log entry is the only
            // sign of the error.
            return daStudent;
        }
        
        #endregion
		#endregion
	}
}

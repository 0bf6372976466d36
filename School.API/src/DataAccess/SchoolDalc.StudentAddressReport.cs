/*
 * Loads the student address report as a DataSet by calling the stored procedure
 * usp_sch_studentaddress_rpt_list once with the caller's filter values. The connection comes from
 * SqlUtil.GetConnection(ConnectionString), and SqlUtil builds the command with one typed parameter
 * per argument. The command runs with cmdTimeout and fills a new StudentDetail instance through a
 * SqlDataAdapter. Exceptions raised inside the try are written through Log with the class and
 * method name and then rethrown. The finally block closes the connection on both the success and
 * the failure path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;
using obmetorServices = School.API.Framework;
using log4net;

using System.Configuration;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
       #region "Variable"
       #endregion

        /// <summary>
        /// All filter arguments are passed through unchanged with no null or range checks, and the
        /// stored procedure decides how each one filters. DateTime values must fall within the SQL
        /// datetime range, starting in 1753. DateTime.MinValue, for example, makes the call fail,
        /// and the method then logs the error and rethrows it.
        /// </summary>
        internal DataSet GetRptStudentAddressList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, Boolean ShowStudentsWithLastYearOS, Boolean ShowStudentsWithLastYearOS_All, Boolean ShowStudentsWithLastYearExcess, Boolean ShowStudentsWithLastYearExcess_All, string CustomTag, Boolean ShowStudentsWithCustomAmount, Boolean ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, Boolean ShowNewNonSyncRecord, Boolean ShowNewNonSyncRecord_All, Boolean ShowUpdatedNonSyncRecord, Boolean ShowUpdatedNonSyncRecord_All)
        {
            // The DataSet is created before the try. On failure the error is logged and
            // rethrown, so the caller can tell an error from an empty report.
            DataSet ds = new StudentDetail();
            // The connection and the command are both in using blocks, so they are disposed
            // however the method leaves, by return or by exception. Anything thrown by
            // SqlUtil.GetConnection or SqlUtil.GetSpCommand happens outside the try below, so it
            // reaches the caller without being logged here.
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Each parameter name must match a parameter of usp_sch_studentaddress_rpt_list.
                // The SqlDbType given here, not the C# type, decides how the value is sent:
                // NationalityID and ReligionID, for example, are int arguments that go out as
                // TinyInt. The string filters pass a length as the third argument. CustomTag
                // passes -1, which as a SqlParameter size stands for varchar(max). Adding a filter
                // means adding a method argument and a matching line here in the same form.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentaddress_rpt_list",
                    SqlUtil.GetParameter("@StudentID", System.Data.SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@SchoolyearID", System.Data.SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AdmissionID", System.Data.SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@AdmissionschoolyearID", System.Data.SqlDbType.Int, AdmissionschoolyearID),
                    SqlUtil.GetParameter("@Firstname", System.Data.SqlDbType.VarChar, 30, Firstname),
                    SqlUtil.GetParameter("@Lastname", System.Data.SqlDbType.VarChar, 30, Lastname),
                    SqlUtil.GetParameter("@Fathername", System.Data.SqlDbType.VarChar, 30, Fathername),
                    SqlUtil.GetParameter("@Mothername", System.Data.SqlDbType.VarChar, 30, Mothername),
                    SqlUtil.GetParameter("@Guardiansfullname", System.Data.SqlDbType.VarChar, 50, Guardiansfullname),
                    SqlUtil.GetParameter("@Birthdate", System.Data.SqlDbType.DateTime, Birthdate),
                    SqlUtil.GetParameter("@NationalityID", System.Data.SqlDbType.TinyInt, NationalityID),
                    SqlUtil.GetParameter("@ReligionID", System.Data.SqlDbType.TinyInt, ReligionID),
                    SqlUtil.GetParameter("@Caste", System.Data.SqlDbType.VarChar, 50, Caste),
                    SqlUtil.GetParameter("@Subcaste", System.Data.SqlDbType.VarChar, 50, Subcaste),
                    SqlUtil.GetParameter("@Homelanguage", System.Data.SqlDbType.VarChar, 100, Homelanguage),
                    SqlUtil.GetParameter("@StudentTypeID", System.Data.SqlDbType.TinyInt, StudentTypeID),
                    SqlUtil.GetParameter("@HouseID", System.Data.SqlDbType.TinyInt, HouseID),
                    SqlUtil.GetParameter("@SchoolyearboardID", System.Data.SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", System.Data.SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@InquiryNo", System.Data.SqlDbType.VarChar, 20, InquiryNo),
                    SqlUtil.GetParameter("@Gender", System.Data.SqlDbType.VarChar, 1, Gender),
                    SqlUtil.GetParameter("@Showall_Gender", System.Data.SqlDbType.Bit, Showall_Gender),
                    SqlUtil.GetParameter("@Referencenumber", System.Data.SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@GRnumber", System.Data.SqlDbType.VarChar, 20, GRnumber),
                    SqlUtil.GetParameter("@EnrollmentNo", System.Data.SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@OldEnrollmentNo", System.Data.SqlDbType.VarChar, 20, OldEnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", System.Data.SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@FromApplicationdate", System.Data.SqlDbType.DateTime, FromApplicationdate),
                    SqlUtil.GetParameter("@ToApplicationdate", System.Data.SqlDbType.DateTime, ToApplicationdate),
                    SqlUtil.GetParameter("@FromAdmissiondate", System.Data.SqlDbType.DateTime, FromAdmissiondate),
                    SqlUtil.GetParameter("@ToAdmissiondate", System.Data.SqlDbType.DateTime, ToAdmissiondate),
                    SqlUtil.GetParameter("@FromJoiningdate", System.Data.SqlDbType.DateTime, FromJoiningdate),
                    SqlUtil.GetParameter("@ToJoiningdate", System.Data.SqlDbType.DateTime, ToJoiningdate),
                    SqlUtil.GetParameter("@BoardID", System.Data.SqlDbType.Int, BoardID),
                    SqlUtil.GetParameter("@ClassID", System.Data.SqlDbType.Int, ClassID),
                    SqlUtil.GetParameter("@AdmissionstatusID", System.Data.SqlDbType.TinyInt, AdmissionstatusID),
                    SqlUtil.GetParameter("@ShowActive", System.Data.SqlDbType.Bit, ShowActive),
                    SqlUtil.GetParameter("@Showall_Active", System.Data.SqlDbType.Bit, Showall_Active),
                    SqlUtil.GetParameter("@ShowCanceled", System.Data.SqlDbType.Bit, ShowCanceled),
                    SqlUtil.GetParameter("@Showall_Canceled", System.Data.SqlDbType.Bit, Showall_Canceled),
                    SqlUtil.GetParameter("@ShowNewAdmission", System.Data.SqlDbType.Bit, ShowNewAdmission),
                    SqlUtil.GetParameter("@Showall_NewAdmission", System.Data.SqlDbType.Bit, Showall_NewAdmission),
                    SqlUtil.GetParameter("@OldGRnumber", System.Data.SqlDbType.VarChar, 20, OldGRnumber),
                    SqlUtil.GetParameter("@DivisionID", System.Data.SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@BloodGroup", System.Data.SqlDbType.VarChar, 10, BloodGroup),
                    SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5),
                    SqlUtil.GetParameter("@Tag1", System.Data.SqlDbType.VarChar, 50, Tag1),
                    SqlUtil.GetParameter("@Tag2", System.Data.SqlDbType.VarChar, 50, Tag2),
                    SqlUtil.GetParameter("@Tag3", System.Data.SqlDbType.VarChar, 100, Tag3),
                    SqlUtil.GetParameter("@Tag4", System.Data.SqlDbType.VarChar, 100, Tag4),
                    SqlUtil.GetParameter("@Tag5", System.Data.SqlDbType.VarChar, 100, Tag5),
                    SqlUtil.GetParameter("@ShowStudentsWithLastYearOS", System.Data.SqlDbType.Bit, ShowStudentsWithLastYearOS),
                    SqlUtil.GetParameter("@ShowStudentsWithLastYearOS_All", System.Data.SqlDbType.Bit, ShowStudentsWithLastYearOS_All),
                    SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess", System.Data.SqlDbType.Bit, ShowStudentsWithLastYearExcess),
                    SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess_All", System.Data.SqlDbType.Bit, ShowStudentsWithLastYearExcess_All),
                    SqlUtil.GetParameter("@CustomTag", System.Data.SqlDbType.VarChar, -1, CustomTag),
                    SqlUtil.GetParameter("@ShowStudentsWithCustomAmount", System.Data.SqlDbType.Bit, ShowStudentsWithCustomAmount),
                    SqlUtil.GetParameter("@ShowStudentsWithCustomAmount_All", System.Data.SqlDbType.Bit, ShowStudentsWithCustomAmount_All),
                    SqlUtil.GetParameter("@RoleID", System.Data.SqlDbType.Int, RoleID),
                    SqlUtil.GetParameter("@StaffInquiryID", System.Data.SqlDbType.Int, StaffInquiryID),
                    SqlUtil.GetParameter("@MaritalStatusID", System.Data.SqlDbType.VarChar, 500, MaritalStatusID),
                    SqlUtil.GetParameter("@OldStaffID", System.Data.SqlDbType.VarChar, 50, OldStaffID),
                    SqlUtil.GetParameter("@StaffTag1", System.Data.SqlDbType.VarChar, 50, StaffTag1),
                    SqlUtil.GetParameter("@StaffTag2", System.Data.SqlDbType.VarChar, 50, StaffTag2),
                    SqlUtil.GetParameter("@StaffTag3", System.Data.SqlDbType.VarChar, 100, StaffTag3),
                    SqlUtil.GetParameter("@StaffTag4", System.Data.SqlDbType.VarChar, 100, StaffTag4),
                    SqlUtil.GetParameter("@ShowNewNonSyncRecord", System.Data.SqlDbType.Bit, ShowNewNonSyncRecord),
                    SqlUtil.GetParameter("@ShowNewNonSyncRecord_All", System.Data.SqlDbType.Bit, ShowNewNonSyncRecord_All),
                    SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord", System.Data.SqlDbType.Bit, ShowUpdatedNonSyncRecord),
                    SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord_All", System.Data.SqlDbType.Bit, ShowUpdatedNonSyncRecord_All)))
                {
                    // The try wraps only the work that talks to the server: opening, setting the
                    // timeout and filling. Its finally block runs whether the method returns the
                    // filled set or an exception is rethrown.
                    try
                    {
                        // The connection is opened explicitly before Fill. SqlDataAdapter.Fill
                        // leaves a connection in the state it found it, so it does not close this
                        // open connection, and the finally block has to.
                        cnn.Open();
                        // Set after Open but before Fill. A negative configured value throws here,
                        // inside the try, so it is logged and rethrown.
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter uses cmd as its SelectCommand, so it runs the stored
                        // procedure with the parameters and the timeout already set on it.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The procedure's first result set goes into the table named
                        // tblStudentAddressDetail, which Fill adds to ds if it is not already
                        // there. If the procedure returns more result sets, Fill names their
                        // tables tblStudentAddressDetail1, tblStudentAddressDetail2 and so on.
                        // Code that reads the report must use this table name. When no student
                        // matches the filters, the result is a table with zero rows rather than an
                        // exception.
                        da.Fill(ds, "tblStudentAddressDetail");
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed before the caller receives ds.
                        return ds;
                    }
                    catch (SqlException se)
                    {
                        // SQL Server errors are logged and then rethrown. Only
                        // the message is written, without the stack trace or the error number.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                           System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                           MethodBase.GetCurrentMethod().Name, se.Message);
                        // A bare throw rethrows the same SqlException with its original stack
                        // trace. The caller therefore sees the server error unchanged, for example
                        // a rejected parameter value or a command timeout.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // This catch takes any other exception raised in the try, such as an
                        // InvalidOperationException from Open or an ArgumentException from a
                        // negative CommandTimeout, and logs it in the same line format. It must
                        // stay after the SqlException catch: a general Exception catch placed
                        // first would make the specific one unreachable, and the compiler would
                        // reject it. The {0:s} format writes the local time in the sortable
                        // yyyy-MM-ddTHH:mm:ss pattern. The two reflection calls give the class
                        // name SchoolDalc and the method name GetRptStudentAddressList.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Rethrown as is, so a non-SQL failure also reaches the caller with its
                        // original type and stack trace.
                        throw;
                    }
                    finally
                    {
                        // Runs after a successful return and after either rethrow. The using block
                        // around cnn disposes the connection after this close, and disposing a
                        // SqlConnection that is already closed is allowed.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // Not reached: the success path returns inside the try and caught exceptions are
            // rethrown.
            return ds;
        }
    }
}

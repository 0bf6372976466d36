/*
 * Runs one stored procedure that returns a filtered list of students' previous-school records and
 * hands the rows back as a DataSet. The single method maps its long argument list one-to-one onto
 * typed, named command parameters. It then opens the connection, applies the command timeout and
 * lets a SqlDataAdapter fill a StudentDetail instance under a fixed table name. SQL and general
 * errors are written to the log and not rethrown, so the caller gets back the same DataSet object
 * whether the call succeeded or failed. The connection string and timeout come from
 * ConnectionString and cmdTimeout, which this method only reads.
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
        #region SP_Reports

        /// <summary>
        /// Each argument is passed unchanged to the procedure parameter of the same name, so the
        /// procedure decides which filters apply and how blank or zero values are treated. The
        /// ShowX and ShowX_All flags likewise arrive in pairs and are forwarded as-is, with no
        /// combining or checking here. The return value is never null: it is the StudentDetail
        /// created at the start, filled on success and empty or partly filled after an error. To
        /// add a filter, change the signature, the parameter list and the procedure together.
        /// </summary>
        internal DataSet GetRptStudentPreviousSchoolList_New(long StudentID,
                                                             int SchoolyearID,
                                                             long AdmissionID,
                                                             int AdmissionschoolyearID,
                                                             string Firstname,
                                                             string Lastname,
                                                             string Fathername,
                                                             string Mothername,
                                                             string Guardiansfullname,
                                                             DateTime Birthdate,
                                                             int NationalityID,
                                                             int ReligionID,
                                                             string Caste,
                                                             string Subcaste,
                                                             string Homelanguage,
                                                             int StudentTypeID,
                                                             int HouseID,
                                                             int SchoolyearboardID,
                                                             int BoardclassID,
                                                             int BoardclassdivisionID,
                                                             string InquiryNo,
                                                             string Gender,
                                                             bool Showall_Gender,
                                                             string Referencenumber,
                                                             string GRnumber,
                                                             string EnrollmentNo,
                                                             string OldEnrollmentNo,
                                                             string ApplicationNo,
                                                             DateTime FromApplicationdate,
                                                             DateTime ToApplicationdate,
                                                             DateTime FromAdmissiondate,
                                                             DateTime ToAdmissiondate,
                                                             DateTime FromJoiningdate,
                                                             DateTime ToJoiningdate,
                                                             int BoardID,
                                                             int ClassID,
                                                             int AdmissionstatusID,
                                                             bool ShowActive,
                                                             bool Showall_Active,
                                                             bool ShowCanceled,
                                                             bool Showall_Canceled,
                                                             bool ShowNewAdmission,
                                                             bool Showall_NewAdmission,
                                                             string OldGRnumber,
                                                             int DivisionID,
                                                             string UserType,
                                                             string Search1,
                                                             string Search2,
                                                             string Search3,
                                                             string Search4,
                                                             string Search5,
                                                             string Tag1,
                                                             string Tag2,
                                                             string Tag3,
                                                             string Tag4,
                                                             string Tag5,
                                                             bool ShowStudentsWithLastYearOS,
                                                             bool ShowStudentsWithLastYearOS_All,
                                                             bool ShowStudentsWithLastYearExcess,
                                                             bool ShowStudentsWithLastYearExcess_All,
                                                             string CustomTag,
                                                             bool ShowStudentsWithCustomAmount,
                                                             bool ShowStudentsWithCustomAmount_All,
                                                             int RoleID,
                                                             int StaffInquiryID,
                                                             int MaritalStatusID,
                                                             string OldStaffID,
                                                             string StaffTag1,
                                                             string StaffTag2,
                                                             string StaffTag3,
                                                             string StaffTag4,
                                                             bool ShowNewNonSyncRecord,
                                                             bool ShowNewNonSyncRecord_All,
                                                             bool ShowUpdatedNonSyncRecord,
                                                             bool ShowUpdatedNonSyncRecord_All)
        {
            // StudentDetail is assigned to a DataSet variable, so it derives from DataSet. It is
            // created before any database work, so the final return still has a non-null object
            // even when the connection cannot be made. If StudentDetail already defines a table
            // named tblStudentPreviousSchoolDetail, Fill loads rows into that table's columns and
            // does not build a new schema.
            DataSet dsStudentPreviousSchoolList = new StudentDetail();

            // The two using statements dispose the command first and then the connection when the
            // block ends, including when it ends through the return inside try. Parameter names
            // must match the procedure exactly. Integer arguments declared as TinyInt must fit the
            // server's 0 to 255 range, so an ID of 300 cannot be sent as a tinyint. DateTime
            // arguments must fall inside SQL Server datetime's range, which starts in 1753, so a
            // default DateTime value is outside it. The VarChar lengths listed here should be kept
            // in step with the procedure's own parameter definitions.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentpreviousschool_rpt_list_new",
                                                      SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                                                      SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                      SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                                                      SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                                                      SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
                                                      SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname),
                                                      SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername),
                                                      SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername),
                                                      SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname),
                                                      SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate),
                                                      SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                                                      SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                                                      SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste),
                                                      SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste),
                                                      SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage),
                                                      SqlUtil.GetParameter("@StudentTypeID", SqlDbType.TinyInt, StudentTypeID),
                                                      SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID),
                                                      SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                                                      SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                                      SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                                                      SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                                                      SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                                                      SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender),
                                                      SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                                                      SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
                                                      SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                                                      SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                                                      SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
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
                                                      SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber),
                                                      SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                                      SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                      SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                      SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                      SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                      SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                      SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                                                      SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1),
                                                      SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                                                      SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                                                      SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
                                                      SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5),
                                                      SqlUtil.GetParameter("@ShowStudentsWithLastYearOS", SqlDbType.Bit, ShowStudentsWithLastYearOS),
                                                      SqlUtil.GetParameter("@ShowStudentsWithLastYearOS_All", SqlDbType.Bit, ShowStudentsWithLastYearOS_All),
                                                      SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess", SqlDbType.Bit, ShowStudentsWithLastYearExcess),
                                                      SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess_All", SqlDbType.Bit, ShowStudentsWithLastYearExcess_All),
                                                      SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar, -1, CustomTag),
                                                      SqlUtil.GetParameter("@ShowStudentsWithCustomAmount", SqlDbType.Bit, ShowStudentsWithCustomAmount),
                                                      SqlUtil.GetParameter("@ShowStudentsWithCustomAmount_All", SqlDbType.Bit, ShowStudentsWithCustomAmount_All),
                                                      SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                                                      SqlUtil.GetParameter("@StaffInquiryID", SqlDbType.Int, StaffInquiryID),
                                                      SqlUtil.GetParameter("@MaritalStatusID", SqlDbType.VarChar, 500, MaritalStatusID),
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
                // The try block covers opening, configuring and filling. A failure at any of those
                // steps skips the return below and falls through to logging, the finally block and
                // the method's last return.
                try
                {
                    // The connection is opened explicitly before Fill runs. When Fill finds the
                    // connection already open it leaves it open, so closing it falls to the
                    // finally block and the using statement. Without this call, Fill would open
                    // and close the connection on its own.
                    conn.Open();
                    // CommandTimeout is counted in seconds and must be set before Fill executes
                    // the command, or the default applies. A value of 0 lets the command wait
                    // without any limit, so a slow report with wide filters could block the caller
                    // that long.
                    cmd.CommandTimeout = cmdTimeout;

                    // The adapter takes cmd as its select command and reuses the command's
                    // parameters and timeout. It is a local that is not disposed here.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill appends the procedure's first result set to the table
                    // tblStudentPreviousSchoolDetail. If the procedure returned a second result
                    // set, it would land in a table named tblStudentPreviousSchoolDetail1. Because
                    // the DataSet is new on each call, rows from earlier calls never mix in. If
                    // the StudentDetail table defines a primary key, rows that repeat a key are
                    // merged into one row.
                    da.Fill(dsStudentPreviousSchoolList, "tblStudentPreviousSchoolDetail");

                    // Returning inside try still runs the finally block first, then the using
                    // disposal, before the caller receives the filled DataSet.
                    return dsStudentPreviousSchoolList;
                }
                catch (SqlException ex)
                {
                    // This clause must come before the general Exception clause, because C# does
                    // not allow a more general catch ahead of a more specific one. Only the
                    // exception message is logged, without a stack trace or error number. The "s"
                    // format writes the timestamp in sortable yyyy-MM-ddTHH:mm:ss form, and
                    // reflection supplies the class name SchoolDalc and this method's name. After
                    // logging, control passes through finally to the last return.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                }
                catch (Exception ex)
                {
                    // This clause catches failures that are not SqlException, such as a value that
                    // cannot be converted to its declared SQL type, for example a date outside the
                    // datetime range. It writes the same format as the SQL branch, so log entries
                    // from the two branches look alike apart from the message text.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    // The finally block runs on every path out of the try, both after a successful
                    // return and after either catch. It runs before the using statements dispose
                    // the command and connection.
                    SqlUtil.CloseConnection(conn);
                }
            }

            // This return is reached only after one of the catch blocks has logged an error. It
            // hands back the same object created at the start, which can be empty, or partly
            // filled if the failure struck while rows were being read. A caller therefore cannot
            // tell an error from a report with no matching rows by the return value alone; only
            // the log shows the difference.
            return dsStudentPreviousSchoolList;
        }
        #endregion
    }
}

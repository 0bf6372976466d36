/*
 * Runs three report queries against SQL Server, each through its own stored procedure, and returns
 * the result set in a DataSet under a fixed table name. Every method follows the same order: it
 * creates the DataSet, opens a fresh connection from BaseDalc.ConnectionString, builds a stored
 * procedure command whose parameters mirror the method's arguments, applies the cmdTimeout field,
 * fills the DataSet and closes the connection in a finally block. Filter values go to the
 * procedures as typed parameters, and any filtering rules live inside the procedures. Failures are
 * logged and not rethrown, so callers always get a DataSet object back.
 */
using System;
using School.API.Framework;
using System.Data.SqlClient;
using System.Data;
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Inquiry

        /// <summary>
        /// Returns one row set of students, named StudentData, for the student list report, passing
        /// every filter argument to usp_sch_student_rpt_list as a parameter of the same name. The
        /// DateTime arguments are not nullable, so callers must supply values for every date pair
        /// even when they mean no filter. The SQL datetime type starts in the year 1753, so a
        /// default DateTime would fail at execution, and the general catch would log that failure.
        /// </summary>
        internal DataSet GetRptStudentList(Int64 StudentID,
                                                int SchoolyearID,
                                                Int64 AdmissionID,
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
                                                Int64 BoardclassdivisionID,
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
                                                string BloodGroup,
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
                                                bool ShowUpdatedNonSyncRecord_All
                                                )
        {
            // The DataSet is created before the connection so that the same instance can be
            // returned from both the success path and the error path; on failure it holds only
            // what Fill managed to load, usually nothing.
            DataSet ds = new RptDataSet();

            // Each call gets its own connection from the shared connection string; nothing is
            // cached between report calls, so concurrent callers do not share connection state.
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The parameter order here has no effect on binding, because stored procedure
                // parameters are matched by name. For VarChar parameters the number after the type
                // is the declared length passed to SqlUtil. Each Show flag is paired with a
                // Showall_ flag, and the procedure decides how each pair combines, so callers
                // should set both. The length -1 given for @CustomTag is the SqlClient convention
                // for a varchar(max) parameter when it reaches SqlParameter.Size.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_student_rpt_list",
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
                                         SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup),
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
                    try
                    {
                        // The connection is opened explicitly inside the try block, so an open
                        // failure, such as a bad connection string or an unreachable server, is
                        // logged by the catch blocks below instead of reaching the caller.
                        conn.Open();
                        // cmdTimeout is an instance field shared by all three report methods, so
                        // changing it changes how long each of these procedures may run before the
                        // command is cancelled with a timeout SqlException.
                        cmd.CommandTimeout = this.cmdTimeout;
                        // The adapter is not disposed here; it holds no connection of its own, and
                        // the connection's lifetime is governed by the using block and the
                        // finally.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fill runs the procedure and loads its first result set into a table
                        // named StudentData. If the DataSet already defines a table by that name,
                        // the rows go into that table and its schema; otherwise Fill creates the
                        // table from the result columns. Any further result sets would go into
                        // tables named StudentData1, StudentData2 and so on.
                        da.Fill(ds, "StudentData");

                        // Returning from inside the try block still runs the finally block first,
                        // so the connection is closed before the caller receives the DataSet.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // SqlException must be caught before Exception because it derives from it;
                        // C# rejects a general catch placed ahead of a more specific one. The
                        // message records a sortable local timestamp (format s gives
                        // yyyy-MM-ddTHH:mm:ss), the declaring class and method names obtained by
                        // reflection, and the exception text only, without a stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Catches everything else thrown in the try block, for example parameter
                        // value conversion errors or a failure inside Fill, and logs it in the
                        // same format. The exception is swallowed, so the method continues to the
                        // final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    }
                    finally
                    {
                        // Runs on success, on a logged failure and after the early return alike.
                        // The enclosing using statements then dispose the connection and the
                        // command, so the connection is released even if this helper does nothing
                        // more.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Reached only after one of the catch blocks has handled an error. Callers cannot tell
            // a failed query from an empty result by the return value alone, so they must check
            // the StudentData table for rows, and for its existence, before reading from it.
            return ds;
        }

        /// <summary>
        /// A narrower form of the student list that filters only by identifiers, enrollment number,
        /// division, user type and five free-text search values, calling
        /// usp_sch_student_rpt_list_enrollmentwise. It follows the same open, fill, close and log
        /// sequence as GetRptStudentList and returns its rows in a table that also has the name
        /// StudentData.
        /// </summary>
        internal DataSet GetRptStudentListEnrollmentWise(Int64 StudentID
                                                        , int SchoolyearID
                                                        , Int64 AdmissionID
                                                        , int AdmissionschoolyearID
                                                        , int SchoolyearboardID
                                                        , int BoardclassID
                                                        , Int64 BoardclassdivisionID
                                                        , string EnrollmentNo
                                                        , int DivisionID
                                                        , string UserType
                                                        , string Search1
                                                        , string Search2
                                                        , string Search3
                                                        , string Search4
                                                        , string Search5)
        {
            // This method builds a StudentData DataSet instead of RptDataSet, while still filling
            // a table named StudentData. Callers therefore read their rows through the table name,
            // whichever DataSet class holds them.
            DataSet ds = new StudentData();

            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Only these fifteen parameters are sent to the procedure. The procedure must not
                // need the gender, date or status filters taken by the full student list, because
                // no values for those are supplied here.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_student_rpt_list_enrollmentwise",
                                                                   SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                                                                   SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                                   SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                                                                   SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                                                                   SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                                                                   SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                                                   SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                                                                   SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                                                   SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                                                                   SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                   SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                   SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                   SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                   SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                   SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                                            ))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = this.cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // As in the full list, the first result set becomes the StudentData table,
                        // matched to an existing table of that name when the DataSet defines one.
                        da.Fill(ds, "StudentData");
                        // The finally block runs before this return completes, so the DataSet
                        // reaches the caller with its connection already closed.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Logs the message of a database-side failure, such as a missing
                        // procedure, a timeout or a permission error, then falls through to the
                        // return at the end of the method.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Logs every other failure raised inside the try block with the same
                        // timestamp, class and method fields, so entries from all three report
                        // methods can be told apart by method name alone.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    }
                    finally
                    {
                        // Closes the connection on every path out of the try block before the
                        // using statements dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Reached only after a logged exception. The returned DataSet may lack the StudentData
            // table entirely if Fill never started.
            return ds;
        }


        /// <summary>
        /// Returns the per-division summary used by the board, class and division report, from
        /// usp_sch_BoardClassDivision_rpt_summary, in a table named tblBoardclassdivision.
        /// Divisionshavingstudent and Showall_Divisions form a flag pair, and ShowEnrolledStudents
        /// and ShowDeEnrolledStudents select the student groups counted; how these combine is
        /// decided by the procedure.
        /// </summary>
        internal DataSet GetRptBoardClassDivisionList(int SchoolyearID,
                                                      int AdmissionschoolyearID,
                                                      int SchoolyearboardID,
                                                      int BoardclassID,
                                                      int BoardclassdivisionID,
                                                      int DivisionID,
                                                      bool Divisionshavingstudent,
                                                      bool Showall_Divisions,
                                                      DateTime FromAdmissiondate,
                                                      DateTime ToAdmissiondate,
                                                      DateTime FromDeEnrolleddate,
                                                      DateTime ToDeEnrolleddate,
                                                      bool ShowEnrolledStudents,
                                                      bool ShowDeEnrolledStudents,
                                                      string UserType,
                                                      string Search1,
                                                      string Search2,
                                                      string Search3,
                                                      string Search4,
                                                      string Search5
                                                          )
        {
            // Built before the connection so that the error path still has a DataSet to return,
            // empty when the query fails before Fill loads anything.
            DataSet ds = new RptDataSet();

            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Admission dates and de-enrolment dates go to the procedure as two separate
                // DateTime ranges. Each bound must be a real value inside the SQL datetime range,
                // since the DateTime type cannot carry null to mean an open bound.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_BoardClassDivision_rpt_summary",
                                          SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                          SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                                          SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                                          SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                                          SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                                          SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                                          SqlUtil.GetParameter("@Divisionshavingstudent", SqlDbType.Bit, Divisionshavingstudent),
                                          SqlUtil.GetParameter("@Showall_Divisions", SqlDbType.Bit, Showall_Divisions),
                                          SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
                                          SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
                                          SqlUtil.GetParameter("@FromDeEnrolleddate", SqlDbType.DateTime, FromDeEnrolleddate),
                                          SqlUtil.GetParameter("@ToDeEnrolleddate", SqlDbType.DateTime, ToDeEnrolleddate),
                                          SqlUtil.GetParameter("@ShowEnrolledStudents", SqlDbType.Bit, ShowEnrolledStudents),
                                          SqlUtil.GetParameter("@ShowDeEnrolledStudents", SqlDbType.Bit, ShowDeEnrolledStudents),
                                          SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                          SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                          SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                          SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                          SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                          SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                        ))
                {
                    try
                    {
                        // The connection is opened inside the try block so that connection
                        // failures are logged here like query failures.
                        conn.Open();
                        // The timeout applies only to this execution of the command; it is the
                        // same instance field used by the two student list methods.
                        cmd.CommandTimeout = this.cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The summary rows go into the table tblBoardclassdivision, not
                        // StudentData, so code reading this report must use that name. An existing
                        // table of that name in the DataSet, if one is defined, is filled in
                        // place.
                        da.Fill(ds, "tblBoardclassdivision");

                        // Leaving from inside the try block still runs the finally block, which
                        // closes the connection before the caller sees the result.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Records the SQL Server error message with a timestamp and the class and
                        // method names, then lets execution continue to the return after the using
                        // blocks.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any other exception from opening, executing or filling is logged the
                        // same way and then swallowed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    }
                    finally
                    {
                        // Runs on every exit from the try block, and is followed by disposal of
                        // the command and the connection when the using blocks end.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Reached only on the error path. Callers should check that the tblBoardclassdivision
            // table exists and has rows before using it.
            return ds;
        }

        #endregion
    }
}

/*
 * Runs the stored procedure usp_sch_studentmail_rpt_list with a large set of student, admission,
 * fee and staff filters and returns its rows in a StudentDetail dataset under the table name
 * tblStudentMailDetail. The single method builds one typed parameter per filter, opens the
 * connection, applies the cmdTimeout value and fills the dataset through a SqlDataAdapter. Errors
 * from the database or from parameter conversion are written to the log and not rethrown, so
 * callers always get a dataset back and must treat missing rows as either no matches or a failed
 * call.
 */
using System;
using System.Data;
using School.API.Framework;

#region User defined namespaces.
using System.Data.SqlClient;
using System.Web;
#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
  
        /// <summary>
        /// Each argument maps to exactly one stored procedure parameter of the same name, so adding
        /// or removing a filter means changing this signature, the parameter list below and the
        /// procedure together. Boolean filters arrive in pairs such as ShowActive with
        /// Showall_Active, and the procedure alone decides how each pair combines. DateTime
        /// arguments are sent as SQL datetime, so a default DateTime.MinValue lies below that
        /// type's range and makes the call fail into the logged error path.
        /// </summary>
        internal DataSet GetRptStudentMailList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID
                                , string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname
                                , DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage
                                , int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID
                                , string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber
                                , string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate
                                , DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate
                                , DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active
                                , bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber
                                , int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3
                                , string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5
                                , bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess
                                , bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount
                                , bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID
                                , string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord
                                , bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // Created before the connection so that the same instance can be returned from both
            // the success path and the final return after an error. It is declared as DataSet but
            // built as StudentDetail, so callers may cast the result back to that type.
            DataSet ds = new StudentDetail();
            // The using block disposes the connection even when an exception escapes the try,
            // which covers failures thrown while the parameter list is being built.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Lengths given for VarChar parameters, such as 30 for names, 20 for numbers and
                // 500 for the Search fields, are passed to SqlUtil with each value. CustomTag
                // passes -1, which SqlClient reads as an unbounded max size when used as a
                // parameter size. The int arguments bound as TinyInt, such as NationalityID and
                // HouseID, must fit the range 0 to 255 for the call to run.
                using (SqlCommand sc = SqlUtil.GetSpCommand(cn, "usp_sch_studentmail_rpt_list"
                                        , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                                        , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                                        , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                                        , SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID)

                                        , SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname)
                                        , SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname)
                                        , SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername)
                                        , SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername)
                                        , SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname)
                                        , SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate)
                                        , SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID)
                                        , SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID)
                                        , SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste)
                                        , SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste)
                                        , SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage)
                                        , SqlUtil.GetParameter("@StudentTypeID", SqlDbType.TinyInt, StudentTypeID)
                                        , SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID)
                                        , SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID)
                                        , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                                        , SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)
                                        , SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo)
                                        , SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender)
                                        , SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender)
                                        , SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber)
                                        , SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber)
                                        , SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
                                        , SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo)
                                        , SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
                                        , SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate)
                                        , SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate)
                                        , SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate)
                                        , SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate)
                                        , SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate)
                                        , SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate)
                                        , SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID)
                                        , SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID)
                                        , SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, AdmissionstatusID)
                                        , SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive)
                                        , SqlUtil.GetParameter("@Showall_Active", SqlDbType.Bit, Showall_Active)
                                        , SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled)
                                        , SqlUtil.GetParameter("@Showall_Canceled", SqlDbType.Bit, Showall_Canceled)
                                        , SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission)
                                        , SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission)
                                        , SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber)
                                        , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                                        , SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup)
                                        , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                                        , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                                        , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                                        , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                                        , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                                        , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                                        , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1)
                                        , SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2)
                                        , SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3)
                                        , SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4)
                                        , SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5)
                                        , SqlUtil.GetParameter("@ShowStudentsWithLastYearOS", SqlDbType.Bit, ShowStudentsWithLastYearOS)
                                        , SqlUtil.GetParameter("@ShowStudentsWithLastYearOS_All", SqlDbType.Bit, ShowStudentsWithLastYearOS_All)
                                        , SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess", SqlDbType.Bit, ShowStudentsWithLastYearExcess)
                                        , SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess_All", SqlDbType.Bit, ShowStudentsWithLastYearExcess_All)
                                        , SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar, -1, CustomTag)
                                        , SqlUtil.GetParameter("@ShowStudentsWithCustomAmount", SqlDbType.Bit, ShowStudentsWithCustomAmount)
                                        , SqlUtil.GetParameter("@ShowStudentsWithCustomAmount_All", SqlDbType.Bit, ShowStudentsWithCustomAmount_All)
                                        , SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID)
                                        , SqlUtil.GetParameter("@StaffInquiryID", SqlDbType.Int, StaffInquiryID)
                                        , SqlUtil.GetParameter("@MaritalStatusID", SqlDbType.VarChar, 500, MaritalStatusID)
                                        , SqlUtil.GetParameter("@OldStaffID", SqlDbType.VarChar, 50, OldStaffID)
                                        , SqlUtil.GetParameter("@StaffTag1", SqlDbType.VarChar, 50, StaffTag1)
                                        , SqlUtil.GetParameter("@StaffTag2", SqlDbType.VarChar, 50, StaffTag2)
                                        , SqlUtil.GetParameter("@StaffTag3", SqlDbType.VarChar, 100, StaffTag3)
                                        , SqlUtil.GetParameter("@StaffTag4", SqlDbType.VarChar, 100, StaffTag4)
                                        , SqlUtil.GetParameter("@ShowNewNonSyncRecord", SqlDbType.Bit, ShowNewNonSyncRecord)
                                        , SqlUtil.GetParameter("@ShowNewNonSyncRecord_All", SqlDbType.Bit, ShowNewNonSyncRecord_All)
                                        , SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord", SqlDbType.Bit, ShowUpdatedNonSyncRecord)
                                        , SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord_All", SqlDbType.Bit, ShowUpdatedNonSyncRecord_All)))
                {
                    // Everything that touches the server sits inside this try, so a failure in
                    // open, timeout setup or fill ends in a log entry and an empty or partly
                    // filled dataset, never an exception to the caller.
                    try
                    {
                        // Opened here rather than left to the adapter, so Fill finds an open
                        // connection and leaves it open. The finally block closes it afterwards.
                        cn.Open();
                        // Set after the command is built and before Fill, so the timeout covers
                        // running the procedure and reading its results.
                        sc.CommandTimeout = cmdTimeout;

                        // The adapter only wraps the already configured command. No insert, update
                        // or delete commands are given, so it is used for reading only.
                        SqlDataAdapter adapter = new SqlDataAdapter(sc);

                        // Rows go into the table named tblStudentMailDetail, which is created if
                        // the dataset does not already define it. If the procedure returned more
                        // than one result set, ADO.NET would add further tables named
                        // tblStudentMailDetail1, tblStudentMailDetail2 and so on.
                        adapter.Fill(ds, "tblStudentMailDetail");
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed before the caller gets the dataset.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // SqlException has to be caught before the general Exception handler,
                        // because C# rejects a catch for a more specific type placed after a
                        // broader one. The message carries a sortable timestamp from the s format
                        // and the declaring type and method names found through reflection at run
                        // time, giving a line tagged SchoolDalc:GetRptStudentMailList.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Catches failures that are not SQL errors, such as a value that does not
                        // fit its declared SQL type or a timeout setup problem, and logs them in
                        // the same format. Like the branch above, it swallows the error, so
                        // control falls through to the final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // Runs after the success return and after either catch, so the connection
                        // is released on every path through the try. The enclosing using then
                        // disposes the same connection again.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // Reached only when one of the catch blocks ran. It returns the same dataset, which
            // may hold no rows or only the rows loaded before the failure, so callers cannot tell
            // an error apart from an empty report by looking at the result.
            return ds;
        }
    }
}

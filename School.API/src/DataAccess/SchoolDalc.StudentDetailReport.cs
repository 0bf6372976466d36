/*
 * Fetches the student detail report (and, judging by the staff parameters, the staff report too)
 * by running the stored procedure usp_sch_student_rpt_detail with one parameter per filter. The
 * rows come back in a StudentDetail data set. The method only packs the caller's values into SQL
 * parameters, opens the connection, fills the data set and returns it. All filtering happens in
 * the database. Failures are logged with the class and method name and then rethrown, and the
 * connection is closed on every path.
 */
using System.Data;
using School.API.Framework;
using System.Data.SqlClient;
using System.Reflection;
using System;


namespace School.API.DataAccess
{
    /// <summary>
    /// Data access for the school report queries. Calls go through SqlUtil against
    /// BaseDalc.ConnectionString, and errors are logged through Log.
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {

        /// <summary>
        /// Every argument goes to the procedure unchanged, and the code here checks or defaults
        /// none of them. So what a zero ID, an empty string or a given date means as a filter is
        /// decided entirely by the procedure. Each Show flag has a matching Showall_ flag, and both
        /// bits of each pair are sent as given. To add a filter, add a parameter here and a
        /// matching GetParameter entry below, and the procedure must declare that parameter as
        /// well.
        /// </summary>
        internal DataSet GetRptStudentDetailList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername,
           string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage,
           int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender,
           string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo,
            DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate,
            DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled,
           bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string BloodGroup, 
        string UserType, string Search1, string Search2, string Search3, 
        string Search4, string Search5, string Tag1, string Tag2,string Tag3, string Tag4,string Tag5, 
        bool ShowStudentsWithLastYearOS,bool ShowStudentsWithLastYearOS_All, 
        bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag,
        bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All,int RoleID,int StaffInquiryID, 
        int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, 
        string StaffTag3, string StaffTag4,
        bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All,
        bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All
        )
        {
            // The result is created before the query runs, so the method never returns null.
            DataSet dt = new StudentDetail();
            // Both objects sit in using blocks, so they are disposed when the block ends, even if
            // an exception is rethrown. Each entry pairs a parameter name with a SqlDbType and,
            // for strings, a declared length such as 30 for the name fields or 500 for the Search
            // fields. The names must match what the procedure declares. A length of -1, used for
            // CustomTag, is how SqlClient declares a varchar(max) parameter.
            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_student_rpt_detail", 
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                 SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                  SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                   SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30,Lastname),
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
                SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar, 50, Tag1),
                SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar, 50, Tag2),
                SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar, 100, Tag3),
                SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar, 100, Tag4),
                SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar, 100, Tag5),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearOS",SqlDbType.Bit, ShowStudentsWithLastYearOS),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearOS_All",SqlDbType.Bit, ShowStudentsWithLastYearOS_All),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess",SqlDbType.Bit, ShowStudentsWithLastYearExcess),
                SqlUtil.GetParameter("@ShowStudentsWithLastYearExcess_All",SqlDbType.Bit, ShowStudentsWithLastYearExcess_All),
                SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar, -1, CustomTag),
                SqlUtil.GetParameter("@ShowStudentsWithCustomAmount", SqlDbType.Bit, ShowStudentsWithCustomAmount),
                SqlUtil.GetParameter("@ShowStudentsWithCustomAmount_All", SqlDbType.Bit, ShowStudentsWithCustomAmount_All),

                // For Staff Report
                SqlUtil.GetParameter("@RoleID",SqlDbType.Int,RoleID),
                SqlUtil.GetParameter("@StaffInquiryID",SqlDbType.Int,StaffInquiryID),
                SqlUtil.GetParameter("@MaritalStatusID",SqlDbType.VarChar, 500,MaritalStatusID),

                SqlUtil.GetParameter("@OldStaffID",SqlDbType.VarChar, 50,OldStaffID),

                SqlUtil.GetParameter("@StaffTag1",SqlDbType.VarChar, 50, StaffTag1),
                SqlUtil.GetParameter("@StaffTag2",SqlDbType.VarChar, 50, StaffTag2),
                SqlUtil.GetParameter("@StaffTag3",SqlDbType.VarChar, 100, StaffTag3),
                SqlUtil.GetParameter("@StaffTag4",SqlDbType.VarChar, 100, StaffTag4),

                SqlUtil.GetParameter("@ShowNewNonSyncRecord", SqlDbType.Bit, ShowNewNonSyncRecord),
                SqlUtil.GetParameter("@ShowNewNonSyncRecord_All", SqlDbType.Bit, ShowNewNonSyncRecord_All),
                SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord", SqlDbType.Bit, ShowUpdatedNonSyncRecord),
                SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord_All", SqlDbType.Bit, ShowUpdatedNonSyncRecord_All)
                
                ))
            {
                // Only the database work is inside the try: opening, setting the timeout and
                // filling. The parameter objects are built before the try, so a failure while
                // building them skips these handlers and is not logged here.
                try
                {
                    // The connection is opened explicitly. SqlDataAdapter.Fill leaves a connection
                    // open if it was already open when called, so it will not close this one. That
                    // is why the finally block below has to close it.
                    cn.Open();
                    // The timeout must be set before Fill runs the command, or the command's own
                    // default applies. CommandTimeout is counted in seconds.
                    cmd.CommandTimeout = cmdTimeout;
                    // The adapter wraps the command that already carries every parameter, so Fill
                    // runs exactly that procedure call.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // The first result set goes into the table named tblStudentDetail, which is
                    // added to the data set if it does not already exist. Any further result sets
                    // go to tblStudentDetail1, tblStudentDetail2 and so on. If nothing matches the
                    // filters, the table is left empty; it is not null.
                    da.Fill(dt, "tblStudentDetail");
                }
                catch (SqlException sqlEx)
                {
                    // Writes one line: a sortable timestamp from the {0:s} format, then the class
                    // and method name in brackets, then the message. For example, the middle part
                    // reads [SchoolDalc:GetRptStudentDetailList]. Only the message is logged, not
                    // the stack trace or the SQL error number.
                    Log.WriteError(@"  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name,
                            sqlEx.Message
                        );
                    // A bare throw rethrows the original SqlException with its stack trace. The
                    // caller receives it, and no data set is returned.
                    throw;
                }
                catch (Exception ex)
                {
                    // Catches every failure that is not a SqlException, since SqlException is
                    // handled above. It writes a log line in the same format, so the log alone
                    // does not show which handler ran.
                    Log.WriteError(@"  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now,
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name,
                            ex.Message
                        );
                    // The exception is rethrown as it is, just like in the SQL handler, so both
                    // handlers only add logging.
                    throw;
                }
                finally
                {
                    // Runs after success and after either handler, before the exception leaves the
                    // method. The connection is closed here, ahead of the dispose at the end of
                    // the using block, even when Open never succeeded.
                    SqlUtil.CloseConnection(cn);
                }
            }
            // This point is reached only if Fill finished without an exception, so the data set
            // returned holds whatever the procedure produced.
            return dt;
        }
       
     }

}

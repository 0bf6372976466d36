/*
 * Runs one stored procedure that lists student contact numbers for a report and returns the rows
 * in a StudentDetail typed DataSet. The filters cover student, admission, staff and flag criteria.
 * The method turns every filter into a typed, sized SQL parameter, opens a connection, loads the
 * result through a SqlDataAdapter and closes the connection in every case. Failures are not
 * swallowed: each one is logged with the class and method name and then rethrown to the caller.
 * The command timeout comes from cmdTimeout, which is declared outside this method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
using System.Transactions;

namespace School.API.DataAccess
{  
	internal partial class SchoolDalc : BaseDalc
	{
		/// <summary>
		/// Every DateTime argument must fall within the SQL Server datetime range, which starts in
		/// the year 1753. DateTime.MinValue is outside that range, so a filter left at its default
		/// makes the command fail, and the error is logged and rethrown. The TinyInt IDs must
		/// lie between 0 and 255 for the same reason. Each ShowX flag is sent together with its
		/// Showall_X partner, and the stored procedure reads the pair as one filter.
		/// </summary>
		internal DataSet GetRptStudentContactnumberList(long StudentID,int SchoolyearID,long AdmissionID,int AdmissionschoolyearID,string Firstname,string Lastname,
			string Fathername,string Mothername,string Guardiansfullname,DateTime Birthdate,int NationalityID,int ReligionID,string Caste,string Subcaste,
			string Homelanguage,int StudentTypeID, int HouseID, int SchoolyearboardID,int BoardclassID,int BoardclassdivisionID,string InquiryNo,
			string Gender,bool Showall_Gender,string Referencenumber,string GRnumber,string EnrollmentNo,string OldEnrollmentNo,string ApplicationNo,DateTime FromApplicationdate,DateTime ToApplicationdate, DateTime FromAdmissiondate,
            DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID,
            bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission,
            string OldGRnumber, int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5,
            string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All,
            bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount,
            bool ShowStudentsWithCustomAmount_All,
            int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4,
            bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All
            )
		{
			// The typed set is created before the query runs, so a successful call never returns
			// null.
			DataSet sds = new StudentDetail();

            // The two using blocks dispose the command and then the connection when the method
            // leaves, whether it returns normally or rethrows. The connection and command are
            // built before the try block, so an exception while building them reaches the caller
            // without being logged here. A size of -1, as on @CustomTag, is how SqlClient marks a
            // varchar(max) parameter, so that value has no fixed length limit.
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection, "usp_sch_studentcontactnumber_rpt_list",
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
					SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit,Showall_Gender),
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
					SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit,ShowActive),
					SqlUtil.GetParameter("@Showall_Active", SqlDbType.Bit,Showall_Active),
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
				// The try block covers opening the connection, setting the timeout and filling the
				// set, so a failure at any of these steps goes through the same logging.
				try
				{
					// The connection is opened inside the try block so that an open failure is
					// logged like a query failure.
					myConnection.Open();
					// The timeout must be set before Fill runs, because that is when the command
					// executes, and a value set afterwards would have no effect. The value is in
					// seconds, and SqlCommand treats 0 as no limit.
					myCommand.CommandTimeout = cmdTimeout;				
					// The adapter uses the already built command as its select command. Because
					// the connection is already open, Fill leaves it open instead of closing it
					// itself, which is why the finally block below closes it explicitly.
					SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
					// The first result set of the procedure is loaded into the table named
					// tblStudentContactnumberDetail. Any further result sets go into tables named
					// with a numeric suffix, such as tblStudentContactnumberDetail1. Because sds
					// was just created, no old rows are mixed with the new ones.
					myDataAdapter.Fill(sds, "tblStudentContactnumberDetail");
				}
				catch(SqlException se)
				{
					// SqlException is caught ahead of the general handler because it derives from
					// Exception. Reversing the two catch blocks would leave this one unreachable
					// and fail to compile. Both paths log the same message and then rethrow.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, se.Message);
					// A bare throw rethrows the original SqlException with its stack trace intact,
					// so the caller sees where the database error started rather than this line.
					// The method then ends without reaching the return, and the caller gets no
					// partly filled set.
					throw;
				}
				catch(Exception ex)
				{
					// Any other failure, such as the connection failing to open, is logged and
					// rethrown too.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, ex.Message);
					// The bare throw keeps the original exception type and stack trace, so callers
					// can still tell one kind of failure apart from another.
					throw;
				}
				finally
				{
					// The finally block runs after a successful fill and after either rethrow. The
					// connection is therefore released before the using blocks dispose the command
					// and the connection.
					SqlUtil.CloseConnection(myConnection);
				}
			}

			// This point is reached only after Fill succeeds. If the procedure returns a result
			// set with no rows, Fill still creates the report table with its columns, so the
			// caller gets a set with an empty table rather than null.
			return sds;
		}
	}
}

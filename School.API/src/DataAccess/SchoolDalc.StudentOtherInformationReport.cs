/*
 * Loads one report for SchoolDalc by sending every filter value the caller supplies as a typed SQL
 * parameter to usp_sch_studentotherinformation_rpt_list and filling the rows it returns into a
 * StudentDetail DataSet. The steps run in a fixed order: build the parameter list, open the
 * connection, set the command timeout, then let a SqlDataAdapter fill the set. Errors are logged
 * and not rethrown, so callers always receive a DataSet object and must judge success from its
 * contents. The shared ConnectionString and cmdTimeout values come from the surrounding
 * BaseDalc-derived class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Web;
using School.API.Framework;

namespace School.API.DataAccess
{
	internal partial class SchoolDalc : BaseDalc
	{
        /// <summary>
        /// Returns the filled StudentDetail set, never null: the same object is returned after a
        /// successful fill or after a logged failure. The DateTime, int, long and Boolean arguments
        /// are value types, so each one always carries a value and none can be sent as null from
        /// here. Only the String arguments can be null. Each argument is forwarded unchanged to a
        /// parameter of the same name, so adding a filter means adding both a method argument and a
        /// matching GetParameter entry below.
        /// </summary>
        internal DataSet GetRptStudentOtherInformationList(long StudentID,
                           int SchoolyearID,
                           long AdmissionID,
                           int AdmissionschoolyearID,
                           String Firstname,
                           String Lastname,
                           String Fathername,
                           String Mothername,
                           String Guardiansfullname,
                           DateTime Birthdate,
                           int NationalityID,
                           int ReligionID,
                           String Caste,
                           String Subcaste,
                           String Homelanguage,
                           int StudentTypeID,
                           int HouseID,
                           int SchoolyearboardID,
                           int BoardclassID,
                           int BoardclassdivisionID,
                           String InquiryNo,
                           String Gender,
                           Boolean Showall_Gender,
                           String Referencenumber,
                           String GRnumber,
                           String EnrollmentNo,
                           String OldEnrollmentNo,
                           String ApplicationNo,
                           DateTime FromApplicationdate,
                           DateTime ToApplicationdate,
                           DateTime FromAdmissiondate,
                           DateTime ToAdmissiondate,
                           DateTime FromJoiningdate,
                           DateTime ToJoiningdate,
                           int BoardID,
                           int ClassID,
                           int AdmissionstatusID,
                           Boolean ShowActive,
                           Boolean Showall_Active,
                           Boolean ShowCanceled,
                           Boolean Showall_Canceled,
                           Boolean ShowNewAdmission, 
                           Boolean Showall_NewAdmission, 
                           String OldGRnumber, 
                           int DivisionID,
                           String UserType, String Search1, String Search2, String Search3, String Search4, String Search5, String Tag1, String Tag2, String Tag3, String Tag4, String Tag5,
                           Boolean ShowStudentsWithLastYearOS, Boolean ShowStudentsWithLastYearOS_All, Boolean ShowStudentsWithLastYearExcess, Boolean ShowStudentsWithLastYearExcess_All, 
                           String CustomTag, Boolean ShowStudentsWithCustomAmount, Boolean ShowStudentsWithCustomAmount_All, int RoleID, 
                           int StaffInquiryID, int MaritalStatusID, 
                           String OldStaffID, String StaffTag1, String StaffTag2, String StaffTag3, String StaffTag4, 
                           Boolean ShowNewNonSyncRecord, Boolean ShowNewNonSyncRecord_All,
                           Boolean ShowUpdatedNonSyncRecord, Boolean ShowUpdatedNonSyncRecord_All)
		{
            // The set is created before any database work so that both return paths share it. If
            // opening or filling fails, the caller still gets this object, empty or partly filled,
            // instead of null.
            DataSet dataSet = new StudentDetail();

            // The using block disposes the connection on every exit, including the early return
            // inside the try and any exception thrown while the command is being built.
            using (SqlConnection sqlConnection = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Each entry gives the parameter name, its SQL type and, for VarChar, a length.
                // These must match what the database command expects. For the TinyInt entries
                // (NationalityID, ReligionID, StudentTypeID, HouseID, AdmissionstatusID), the
                // caller's int has to fit SQL Server's tinyint range of 0 to 255. The command is
                // also disposed by its own using block, nested inside the connection's block, so
                // it is released before the connection is.
                using (SqlCommand sqlCommand = SqlUtil.GetSpCommand(sqlConnection, "usp_sch_studentotherinformation_rpt_list",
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
                     SqlUtil.GetParameter("@ShowUpdatedNonSyncRecord_All", SqlDbType.Bit, ShowUpdatedNonSyncRecord_All)))
                {

                    // Opening, executing and filling all happen inside this try, so a failure at
                    // any of these steps is caught, logged and turned into the fallback return at
                    // the end of the method.
                    try
                    {
                        // The connection is opened explicitly here, inside the try, so that a
                        // failure to connect is logged the same way as a failure of the query.
                        sqlConnection.Open();

                        // The timeout has to be set on the command before Fill runs, because Fill
                        // executes this command. Setting it afterward would have no effect on this
                        // call.
                        sqlCommand.CommandTimeout = cmdTimeout;
                        // The adapter wraps the command that already carries the parameters and
                        // timeout, so nothing else needs configuring before the fill.
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlCommand);
                        // Fill writes the first result set into the table named
                        // tblStudentOtherinformationDetail, creating that table if the set lacks
                        // it. Any further result sets are placed in tables named by appending a
                        // number to that name. This name is what consumers of the returned set
                        // must look up.
                        dataAdapter.Fill(dataSet, "tblStudentOtherinformationDetail");
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed before the caller receives the set.
                        return dataSet;
                    }
                    catch (SqlException ex)
                    {
                        // The SqlException handler must come before the general Exception handler,
                        // because C# rejects a more specific catch placed after a broader one. The
                        // log line holds a sortable timestamp ({0:s}), the declaring class and
                        // method names obtained through reflection, and the exception message
                        // only, without the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }                    
                    catch (Exception ex)
                    {
                        // Any other exception, such as one thrown by the adapter or while setting
                        // the timeout, is logged in the same format and also swallowed. Execution
                        // then falls through to the final return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }                    
                    finally
                    {
                        // Runs after both the success path and the failure path, so the connection
                        // is closed before the using block disposes it.
                        SqlUtil.CloseConnection(sqlConnection);
                    }
                };

            }
            // Reached only after an exception has been caught and logged. It hands back the same
            // set created at the start, which may hold no rows or only the rows filled before the
            // failure. An empty result therefore cannot be told apart from a failed query by the
            // return value alone.
            return dataSet;
        }
	}
}

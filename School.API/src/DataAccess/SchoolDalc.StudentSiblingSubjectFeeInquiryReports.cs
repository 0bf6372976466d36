/*
 * Runs four report queries, each by calling one stored procedure and loading its rows into a named
 * table of a new DataSet that goes back to the caller. Every method takes the same path: it builds
 * a connection from the class's ConnectionString, packs its arguments into SqlParameter objects
 * and creates the procedure command. It then opens the connection, applies the class's cmdTimeout
 * and lets a SqlDataAdapter fill the table. Errors raised while opening or filling are logged and
 * swallowed, so those failures still return the DataSet. No state is kept between calls, and each
 * call disposes its own connection and command.
 */
using System;
using System.Data;
using School.API.Framework;
using System.Data.SqlClient;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Returns a StudentDetail instance whose tblStudentSiblingDetail table holds the rows that
        /// usp_sch_studentsibling_rpt_list_new produces for the given filters. Each argument is
        /// forwarded unchanged as one parameter of the same name. Paired flags such as ShowActive
        /// and Showall_Active travel as two separate bits and are not combined here, so how a pair
        /// is read is decided on the database side.
        /// </summary>
        internal DataSet GetRptStudentSiblingList_New(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All, int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4, bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            // The result object exists before any database work, so the method has something to
            // return even when the query fails.
            DataSet dataSet = new StudentDetail();
            // The connection is only created here. It is opened later, inside the innermost try,
            // so a failed Open is logged like any other query error.
            SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
            // Every entry pairs an @ name with an SqlDbType, and VarChar entries add a length as
            // the third argument; for example, Firstname goes as VarChar with 30. CustomTag passes
            // -1, which SqlClient treats as a varchar(max) size. A new filter needs both a method
            // argument and an entry here.
            SqlParameter[] procParameters =
					{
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
					};
            // The outer try has only a finally, so it guards the connection alone. If GetSpCommand
            // throws, no catch handles it: the connection is still disposed and the exception
            // reaches the caller.
            try
            {
                // The whole parameter array built above is attached to the command for
                // usp_sch_studentsibling_rpt_list_new.
                SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_studentsibling_rpt_list_new", procParameters);
                // This middle level exists so the command is disposed whatever happens in the
                // query block, including a rethrow from a finally.
                try
                {
                    // Only this innermost block has catch clauses, so only failures in Open, the
                    // timeout assignment, the adapter or Fill are turned into log lines.
                    try
                    {
                        // The connection is opened explicitly. Because Fill then finds it open,
                        // Fill leaves it open, which is why the finally below has to close it.
                        cnn.Open();
                        // cmdTimeout is set before Fill, the call that actually runs the
                        // procedure. A run that lasts longer than this ends in a SqlException,
                        // which the first catch logs.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                        // Fill loads the first result set into tblStudentSiblingDetail. It uses
                        // the table of that name if StudentDetail already defines one and adds it
                        // otherwise. Further result sets would go to tables named with a numeric
                        // suffix, such as tblStudentSiblingDetail1.
                        sqlDa.Fill(dataSet, "tblStudentSiblingDetail");
                    }
                    catch (SqlException sqlx)
                    {
                        // SqlException has to come before Exception, or the general clause would
                        // make this one unreachable. Both write the same line: a sortable
                        // timestamp, the declaring type, the method name and the message, with no
                        // stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlx.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is logged the same way and then dropped. The caller
                        // receives dataSet with whatever rows Fill had loaded before the error,
                        // possibly none.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // The close runs after both success and a logged failure, and before the
                        // two outer finally blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
                finally
                {
                    // The null check keeps this finally from throwing if GetSpCommand returned no
                    // command.
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            finally
            {
                // Disposal is the last step, after the close above. It also runs when GetSpCommand
                // threw and the close was never reached.
                if (cnn != null)
                    cnn.Dispose();
            }
            // This line is reached after success and after a logged query failure alike, so the
            // return value alone cannot tell the two apart.
            return dataSet;
        }

        /// <summary>
        /// Loads the rows of usp_sch_divisionsubject_rpt_list for one school year, board, class and
        /// division into tblBoardCDSubject of a new RptDataSet. It uses the same open, fill, log
        /// and dispose sequence as the sibling list, with only four Int filters.
        /// </summary>
        internal DataSet GetRptStudentBoardCDSubjectList(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID)
        {
            // This method uses an RptDataSet where the sibling list uses StudentDetail. Fill adds
            // tblBoardCDSubject if this instance does not already define it.
            DataSet dataSet = new RptDataSet();
            SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
            // All four filters go as Int and carry no length argument, since only the VarChar
            // entries in this file take one.
            SqlParameter[] procParameters =
					{
						SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)
					};
            try
            {
                // Besides the parameters and the table name, the procedure name is the only part
                // that differs from the other methods. A misspelled name shows up when Fill
                // executes, as a SqlException that is logged rather than thrown.
                SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_divisionsubject_rpt_list", procParameters);
                try
                {
                    try
                    {
                        // As in the sibling list, the connection is opened before Fill, so the
                        // close in the finally below is required.
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                        // Callers read the result from the tblBoardCDSubject table of the returned
                        // set, so renaming it here breaks every reader of that name.
                        sqlDa.Fill(dataSet, "tblBoardCDSubject");
                    }
                    catch (SqlException sqlx)
                    {
                        // A database error in this query, such as a timeout, is logged with the
                        // method name GetRptStudentBoardCDSubjectList and then swallowed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlx.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            finally
            {
                if (cnn != null)
                    cnn.Dispose();
            }
            // The RptDataSet is returned even when a failure was logged. An empty
            // tblBoardCDSubject may therefore mean no matching subjects or an error.
            return dataSet;
        }

        /// <summary>
        /// Fetches fee template rows from usp_sch_feetemplateclass_rpt_list into
        /// tblStudentFeeTemplate. The ShowMapped and ShowUnMapped pair, the ShowNormal and
        /// ShowOptional pair, and ShowOnlyFeeTemplates are each sent as independent bits.
        /// Boardclass is a text filter with length 1000, and the other text filters use length 200.
        /// </summary>
        internal DataSet GetRptStudentFeeTemplateList(int SchoolyearID, long UserID, string Boardclass, bool ShowMapped, bool ShowUnMapped, bool ShowNormal, bool ShowOptional, bool ShowOnlyFeeTemplates, string StudentType, string UserType, string FeeTemplate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet dataSet = new RptDataSet();
            SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
            // Search1 to Search5 use length 200 here, while the sibling and inquiry lists declare
            // 500 for the same names, so each method sets its own limits.
            SqlParameter[] procParameters =
					{
						SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                        SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                        SqlUtil.GetParameter("@ShowMapped", SqlDbType.Bit, ShowMapped),
                        SqlUtil.GetParameter("@ShowUnMapped", SqlDbType.Bit, ShowUnMapped),
                        SqlUtil.GetParameter("@ShowNormal", SqlDbType.Bit, ShowNormal),
                        SqlUtil.GetParameter("@ShowOptional", SqlDbType.Bit, ShowOptional),
                        SqlUtil.GetParameter("@ShowOnlyFeeTemplates", SqlDbType.Bit, ShowOnlyFeeTemplates),
                        SqlUtil.GetParameter("@StudentType", SqlDbType.VarChar, 200, StudentType),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 200, UserType),
                        SqlUtil.GetParameter("@FeeTemplate", SqlDbType.VarChar, 200, FeeTemplate),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 200, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 200, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 200, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 200, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 200, Search5)
					};
            try
            {
                // usp_sch_feetemplateclass_rpt_list is the only procedure this method runs.
                SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplateclass_rpt_list", procParameters);
                try
                {
                    try
                    {
                        // The explicit Open is what makes the CloseConnection in this method's
                        // finally necessary.
                        cnn.Open();
                        // The same class-wide cmdTimeout applies here, so a long fee template
                        // report fails under the same limit as the other reports.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                        // The rows land in tblStudentFeeTemplate, created on the RptDataSet by
                        // Fill if the set does not already define it.
                        sqlDa.Fill(dataSet, "tblStudentFeeTemplate");
                    }
                    catch (SqlException sqlx)
                    {
                        // The message includes the declaring type and this method's name, which is
                        // how log readers can tell which of the four reports failed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlx.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            finally
            {
                if (cnn != null)
                    cnn.Dispose();
            }
            // The RptDataSet is returned whether Fill succeeded or an error was logged.
            return dataSet;
        }

        /// <summary>
        /// Lists inquiry records from usp_sch_inquiry_rpt_list into tblStudentInquiry, filtered by
        /// year, board, class, division, name, an attended-date range, tags and search text.
        /// Foradmittedstudent is a single bit with no Showall companion, unlike the flag pairs of
        /// the sibling list.
        /// </summary>
        internal DataSet GetRptStudentInquiryList(int SchoolyearID, int AdmissionschoolyearID, int SchoolyearboardID, int BoardclassID, int BoardID, int BoardclassdivisionID, int ClassID, string Firstname, string Lastname, DateTime Attendedstartdate, DateTime Attendedenddate, bool Foradmittedstudent, int DivisionID, string InquiryForAcademicYear, string Tagfield, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet dataSet = new RptDataSet();
            SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
            // Attendedstartdate and Attendedenddate are plain DateTime values with no null case,
            // so the caller always supplies both ends of the range. Firstname and Lastname use
            // length 50 here, against 30 in the sibling list.
            SqlParameter[] procParameters =
					{
						SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                        SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                        SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                        SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                        SqlUtil.GetParameter("@Attendedstartdate", SqlDbType.DateTime, Attendedstartdate),
                        SqlUtil.GetParameter("@Attendedenddate", SqlDbType.DateTime, Attendedenddate),
                        SqlUtil.GetParameter("@Foradmittedstudent", SqlDbType.Bit, Foradmittedstudent),
                        SqlUtil.GetParameter("@InquiryForAcademicYear", SqlDbType.VarChar, 20, InquiryForAcademicYear),
                        SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
					};
            try
            {
                // The command gets the parameters as entered in the array above.
                SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_inquiry_rpt_list", procParameters);
                try
                {
                    try
                    {
                        // Opening inside the try means an unreachable server or a bad connection
                        // string is logged and yields an empty result rather than an exception.
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                        // Fill loads the first result set into tblStudentInquiry. Callers must
                        // look the table up by that exact name.
                        sqlDa.Fill(dataSet, "tblStudentInquiry");
                    }
                    catch (SqlException sqlx)
                    {
                        // An SQL error in the inquiry query is logged with the method name
                        // GetRptStudentInquiryList and not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlx.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // The connection is closed before the command is disposed in the next
                        // finally, the same order as in the other three methods.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            finally
            {
                if (cnn != null)
                    cnn.Dispose();
            }
            // The caller gets the RptDataSet in whatever state Fill left it, so a missing or empty
            // tblStudentInquiry can mean a logged failure.
            return dataSet;
        }
    }
}

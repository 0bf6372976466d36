/*
 * Wraps SQL Server stored procedures behind one pattern: each method gets a connection from
 * SqlUtil.GetConnection, builds a stored-procedure command with SqlUtil.GetParameter, runs it,
 * then closes and disposes the connection on every path. The four report methods fill a new
 * DataSet under a fixed table name and return it even after an error, so failures show only in the
 * log. The two list methods return the procedure's first scalar value as a string, or a message
 * XML from SqlUtil.GetMessageXML when nothing comes back or the call fails. The insert method
 * returns such a message and also hands back the new ID through an out parameter. Calls share no
 * state beyond ConnectionString, cmdTimeout and Log, so they can run in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region DBOperations


        #region Methods

        /// <summary>
        /// Passes all nine filter values unchanged to
        /// usp_sch_rolemoduleactionrightstree_rpt_select, with the text filters declared as
        /// VarChar(100) and VarChar(200). Nothing is checked or defaulted here, so null strings
        /// reach SqlUtil.GetParameter as they are.
        /// </summary>
        internal System.Data.DataSet rolemoduleactionrights_rpt(string Role, int RoleID, bool Active, bool Showallrole, int MainModuleID, int ChildModuleID, int UserID, string MainModule, string ChildModule)
        {
            // Created before the connection so every exit, including both catch blocks, returns a
            // non-null DataSet. RoleUser must derive from DataSet for this assignment to compile.
            DataSet dsResult = new RoleUser();
            // Declared outside the try so the outer finally can dispose it. Only the inner try has
            // catch blocks, so an exception thrown while the command is built leaves the method
            // instead of being logged.
            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_rolemoduleactionrightstree_rpt_select",
                    SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 100, Role),
                    SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                    SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                    SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole),
                    SqlUtil.GetParameter("@MainModuleID", SqlDbType.Int, MainModuleID),
                    SqlUtil.GetParameter("@ChildModuleID", SqlDbType.Int, ChildModuleID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@MainModule", SqlDbType.VarChar, 200, MainModule),
                    SqlUtil.GetParameter("@ChildModule", SqlDbType.VarChar, 200, ChildModule)))
                {
                    try
                    {
                        // Opening inside the inner try means a failed open is logged and swallowed
                        // like a query error. The timeout is set after opening but before Fill
                        // runs the command, so it still applies.
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        // The connection is already open, so Fill uses it as it is and leaves it
                        // open; the inner finally closes it.
                        SqlDataAdapter dsAdapter = new SqlDataAdapter(cmd);
                        // Rows of the first result set go into a table named tblRoleUser, using
                        // RoleUser's own table of that name if it defines one. Any further result
                        // sets become tblRoleUser1, tblRoleUser2 and so on.
                        dsAdapter.Fill(dsResult, "tblRoleUser");
                        // Returning from inside the try still runs both finally blocks, so the
                        // connection is closed and disposed before the caller receives the
                        // DataSet.
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        // {0:s} writes local time in sortable yyyy-MM-ddTHH:mm:ss form, followed
                        // by the class and method name taken by reflection and the exception text.
                        // The exception is not rethrown, so control falls through to the final
                        // return.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL exceptions are logged in the same format and are also swallowed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // Runs on success and on failure alike. The outer finally then disposes
                        // the same connection object, so both cleanup calls reach it once the
                        // command has been built.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                // This dispose also runs when building the command threw, a path the inner finally
                // never reaches.
                if (con != null) { con.Dispose(); }
            }
            // Reached only after a caught exception. The DataSet may be empty or may hold rows
            // Fill added before the error, and only the log records that it failed.
            return dsResult;
        }

        /// <summary>
        /// Same flow as rolemoduleactionrights_rpt against
        /// usp_sch_roleusermoduleactionrightstree_rpt_select, with four more filters for the role
        /// user: Roleuser, RoleuserID, IsActive and Showalluser.
        /// </summary>
        internal System.Data.DataSet roleusermoduleactionrights_rpt(string Role, int RoleID, bool Active, bool Showallrole, string Roleuser, int RoleuserID, bool IsActive, bool Showalluser, int MainModuleID, int ChildModuleID, int UserID, string MainModule, string ChildModule)
        {
            DataSet dsResult = new RoleUser();
            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_roleusermoduleactionrightstree_rpt_select",
                    SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 100, Role),
                    SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                    SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active),
                    SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole),
                    SqlUtil.GetParameter("@Roleuser", SqlDbType.VarChar, 100, Roleuser),
                    SqlUtil.GetParameter("@RoleuserID", SqlDbType.Int, RoleuserID),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Showalluser", SqlDbType.Bit, Showalluser),
                    SqlUtil.GetParameter("@MainModuleID", SqlDbType.Int, MainModuleID),
                    SqlUtil.GetParameter("@ChildModuleID", SqlDbType.Int, ChildModuleID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@MainModule", SqlDbType.VarChar, 200, MainModule),
                    SqlUtil.GetParameter("@ChildModule", SqlDbType.VarChar, 200, ChildModule)))
                {
                    try
                    {
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter dsAdapter = new SqlDataAdapter(cmd);
                        // Both rights reports fill tblRoleUser inside a RoleUser DataSet, so a
                        // caller can read either result by the same table name.
                        dsAdapter.Fill(dsResult, "tblRoleUser");
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                if (con != null) { con.Dispose(); }
            }
            // As in the role report, reached only after a logged exception, with whatever rows
            // Fill had added.
            return dsResult;
        }

        /// <summary>
        /// Sends two date ranges, one on note date and one on entry date, plus the Pendingpdc and
        /// ShowAll flags to usp_sch_paidpendingpdclist_rpt. DateTime values pass unchanged, so a
        /// DateTime.MinValue argument lies below SQL Server datetime's range, fails when the
        /// command runs, and ends in the logged path with an empty result.
        /// </summary>
        internal System.Data.DataSet getpaidpendingpdc_rpt(int AdmissionStatus, int StudentID, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, bool Pendingpdc, bool ShowAll)
        {
            // Created up front so a failure still returns a non-null PDCData, possibly empty.
            DataSet dsResult = new PDCData();

            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_paidpendingpdclist_rpt",
                    SqlUtil.GetParameter("@AdmissionStatus", SqlDbType.Int, AdmissionStatus),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.Int, StudentID),
                    SqlUtil.GetParameter("@Fromnotedate", SqlDbType.DateTime, Fromnotedate),
                    SqlUtil.GetParameter("@Tonotedate", SqlDbType.DateTime, Tonotedate),
                    SqlUtil.GetParameter("@Fromentrydate", SqlDbType.DateTime, Fromentrydate),
                    SqlUtil.GetParameter("@Toentrydate", SqlDbType.DateTime, Toentrydate),
                    SqlUtil.GetParameter("@Pendingpdc", SqlDbType.Bit, Pendingpdc),
                    SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll)))
                {
                    try
                    {
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter dsAdapter = new SqlDataAdapter(cmd);
                        // Rows land in a table named Paidpendingpdc. Further result sets, if any,
                        // get numbered names such as Paidpendingpdc1.
                        dsAdapter.Fill(dsResult, "Paidpendingpdc");
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                if (con != null) { con.Dispose(); }
            }
            return dsResult;
        }

        /// <summary>
        /// Filters student remarks by class division, division, enrollment number, school year,
        /// remark, admission and term through usp_sch_studentremark_rpt. TermID is passed as text
        /// up to 50 characters, not as a number.
        /// </summary>
        internal System.Data.DataSet getstudentremarks_rpt(int BoardclassdivisionID, int DivisionID, string EnrollmentNo, int SchoolyearID, long RemarkID, long AdmissionID, string TermID)
        {
            DataSet dsResult = new StudentData();
            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_studentremark_rpt",
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 50, EnrollmentNo),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.VarChar, 50, SchoolyearID),
                    SqlUtil.GetParameter("@RemarkID", SqlDbType.BigInt, RemarkID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.VarChar, 50, TermID)))
                {
                    try
                    {
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter dsAdapter = new SqlDataAdapter(cmd);
                        // Rows land in StudentRemarktbl inside the StudentData DataSet, and the
                        // DataSet is returned even if Fill failed partway.
                        dsAdapter.Fill(dsResult, "StudentRemarktbl");
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                if (con != null) { con.Dispose(); }
            }
            return dsResult;
        }

        /// <summary>
        /// Returns the single value that usp_sch_feetemplateclass_feeslist produces, as a string,
        /// rather than a DataSet. Boardclass is declared VarChar(1000), wider than the other text
        /// filters, and the five Show flags go as bits.
        /// </summary>
        internal string feetemplate_feeslist(int SchoolyearID, long UserID, string Boardclass, bool ShowMapped, bool ShowUnMapped, bool ShowNormal, bool ShowOptional, bool ShowOnlyFeeTemplates, string StudentType)
        {
            // Every path inside the inner try assigns a result or a message, so this empty value
            // reaches the caller only if those paths are never entered.
            string strReturn = "";
            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feetemplateclass_feeslist",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@ShowMapped", SqlDbType.Bit, ShowMapped),
                    SqlUtil.GetParameter("@ShowUnMapped", SqlDbType.Bit, ShowUnMapped),
                    SqlUtil.GetParameter("@ShowNormal", SqlDbType.Bit, ShowNormal),
                    SqlUtil.GetParameter("@ShowOptional", SqlDbType.Bit, ShowOptional),
                    SqlUtil.GetParameter("@ShowOnlyFeeTemplates", SqlDbType.Bit, ShowOnlyFeeTemplates),
                    SqlUtil.GetParameter("@StudentType", SqlDbType.VarChar, 200, StudentType)))
                {
                    try
                    {
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row and ignores
                        // any other rows or columns. It returns null when there are no rows, which
                        // selects the RecordNotFound message below.
                        object objRetVal = cmd.ExecuteScalar();
                        if (objRetVal != null)
                        {
                            // A DBNull first value also lands here, and Convert.ToString turns it
                            // into an empty string, not the RecordNotFound message.
                            strReturn = Convert.ToString(objRetVal);
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The full exception text goes only to the log; the caller gets the
                        // message that SqlUtil.GetMessageXML builds from the error number.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                        // Passes the SQL Server error number, not the text, so the returned
                        // message is chosen from the number alone.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure collapses to the single UnExpectedError message.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                if (con != null) { con.Dispose(); }
            }
            // The caller gets either the procedure's output or a message XML in one string, so it
            // has to tell the two apart by content.
            return strReturn;
        }

        /// <summary>
        /// Same scalar-to-string flow as feetemplate_feeslist against
        /// usp_sch_feeschedulelist_select. It drops ShowOnlyFeeTemplates and adds a UserType filter
        /// and five search values, each declared VarChar(500).
        /// </summary>
        internal string getFeeschedulelist(int SchoolyearID, long UserID, string Boardclass, bool ShowMapped, bool ShowUnMapped, bool ShowNormal, bool ShowOptional, string StudentType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strReturn = "";
            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feeschedulelist_select",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@ShowMapped", SqlDbType.Bit, ShowMapped),
                    SqlUtil.GetParameter("@ShowUnMapped", SqlDbType.Bit, ShowUnMapped),
                    SqlUtil.GetParameter("@ShowNormal", SqlDbType.Bit, ShowNormal),
                    SqlUtil.GetParameter("@ShowOptional", SqlDbType.Bit, ShowOptional),
                    SqlUtil.GetParameter("@StudentType", SqlDbType.VarChar, 200, StudentType),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        // As in feetemplate_feeslist, null means the procedure returned no rows,
                        // and a DBNull first value becomes an empty string below.
                        object objRetVal = cmd.ExecuteScalar();
                        if (objRetVal != null)
                        {
                            strReturn = Convert.ToString(objRetVal);
                        }
                        else
                        {
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                        // The error number picks the returned message, while the text is kept only
                        // in the log written above.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                        // Other exceptions all yield UnExpectedError.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                if (con != null) { con.Dispose(); }
            }
            return strReturn;
        }

        /// <summary>
        /// Inserts one fee component for a student through usp_sch_feecomponantstudent_insert and
        /// reports the outcome twice: as message XML in the return value and as the new ID in
        /// intID. Both are set on every path that reaches the inner try.
        /// </summary>
        internal string Feecomponantstudent_Attach(int FeetemplateID, long AdmissionID, DateTime Attachmentdate, bool Foroptional, int CreatedBy, int StudentTypeID, int CollectionscheduleID, short FeeTypeID, float Amounttopay, int FeetemplatedetailID, int SchoolyearID, int StudentfeeinfoID, float Amountreceived, float Fineamount, float Finereceived, bool Cancelledentry, out int intID)
        {
            string strReturn = "";

            SqlConnection con = SqlUtil.GetConnection(ConnectionString);
            try
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_feecomponantstudent_insert",
                    SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@Attachmentdate", SqlDbType.DateTime, Attachmentdate),
                    SqlUtil.GetParameter("@Foroptional", SqlDbType.Bit, Foroptional),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@StudentTypeID", SqlDbType.Int, StudentTypeID),
                    SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                    SqlUtil.GetParameter("@FeeTypeID", SqlDbType.SmallInt, FeeTypeID),
                    SqlUtil.GetParameter("@Amounttopay", SqlDbType.Money, Amounttopay),
                    SqlUtil.GetParameter("@FeetemplatedetailID", SqlDbType.Int, FeetemplatedetailID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@StudentfeeinfoID", SqlDbType.Int, StudentfeeinfoID),
                    SqlUtil.GetParameter("@Amountreceived", SqlDbType.Money, Amountreceived),
                    SqlUtil.GetParameter("@Fineamount", SqlDbType.Money, Fineamount),
                    SqlUtil.GetParameter("@Finereceived", SqlDbType.Money, Finereceived),
                    SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Int, Cancelledentry)))
                {
                    try
                    {
                        con.Open(); cmd.CommandTimeout = cmdTimeout;
                        // The first column of the first row returned is taken as the new record's
                        // ID.
                        object objRetVal = cmd.ExecuteScalar();
                        // The conversion runs before the null test. A null result sets intID to 0,
                        // since Convert.ToInt32(null) returns 0. A DBNull throws
                        // InvalidCastException, and a value outside int range throws
                        // OverflowException; both end in the generic catch with intID -1. Example:
                        // a scalar of 57 sets intID to 57.
                        intID = Convert.ToInt32(objRetVal);
                        if (objRetVal != null)
                        {
                            // The same value is converted again, to long, for the message, so a
                            // scalar of 57 gives an InsertSuccessful message carrying 57 alongside
                            // intID 57.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objRetVal));
                        }
                        else
                        {
                            // Reached only when the procedure returned no rows. intID is then 0
                            // rather than the -1 the catch blocks use, so only the message marks
                            // this case.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                        // The error number picks the message, as in the list methods.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                        // -1 marks failure for callers that read only the out value. The out
                        // parameter must be assigned here because the try may have thrown before
                        // its assignment above.
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                            MethodInfo.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // Same -1 marker on any non-SQL failure, including a conversion error on
                        // the returned value.
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            finally
            {
                if (con != null) { con.Dispose(); }
            }
            // Holds InsertSuccessful, NullReturned, or a message built from the error, always
            // matched by the intID set on the same path.
            return strReturn;
        }

        #endregion

        #endregion
    }
}

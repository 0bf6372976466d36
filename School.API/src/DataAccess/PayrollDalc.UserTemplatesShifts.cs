/*
 * Wraps five stored procedures for payroll data: saving a user template detail, a payroll head and
 * a shift, checking a formula, and selecting shifts. Every method follows the same sequence: fill
 * a fixed-size SqlParameter array, get a stored-procedure command from SqlUtil.GetSpCommand, open
 * the connection, call ExecuteScalar, and turn the scalar into a string. The save methods compare
 * the returned id with the id they were given to choose between update and insert messages, and
 * map failures to message XML through SqlUtil.GetMessageXML. The formula and select methods return
 * the procedure's own text, an error element or null. Nested finally blocks close the connection
 * and dispose the command and connection on every path, and the only shared inputs are
 * BaseDalc.ConnectionString and cmdTimeout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Security;

using School.API.Framework;

namespace School.API.DataAccess
{
    partial class PayrollDalc:BaseDalc
    {
        //---- usertemplatedetail insert/update ----//
        internal string InsertUpdateUserTemplateDetail(long UsertemplatedetailID,
                                                        long StaffID, long PrlTemplatedetailId,
                                                        int PrlTemplateId, long LeavetemplateDetailID,
                                                        int LeavetemplateID, int HeadID,
                                                        int Count, float AllowedAmount,
                                                        float Amount, float AmountNew,
                                                        string Formulafield, string FormulafieldNew,
                                                        int GenerateInterval, string Intervalvalue,
                                                        bool IsActive, bool Fix,
                                                        string Description, string Year, 
                                                        string Month, string Day,
                                                        DateTime Attachdate,DateTime Detachdate,
                                                        DateTime ApplyedFrom, DateTime ApplyedTo,
                                                        string Tagfield1, string Tagfield2,
                                                        string Tagfield3, string Tagfield4,
                                                        string Tagfield5, string Tagfield6,
                                                        string Tagfield7, string Tagfield8,
                                                        int SequenceNo, int CreatedBy,out long intPrlTemplatedetailID)
        {
            // Sends one user template detail row to usp_sch_prl_usertemplatedetail_insert and
            // returns message XML. The id the procedure returns goes back through
            // intPrlTemplatedetailID, or -1 when the procedure returns nothing or an exception is
            // caught. The initial 0 is overwritten on every path that returns normally.
            long result = 0;
            String strResult = "";

            // The connection is created outside both try blocks. If building the parameters or the
            // command throws, the inner finally is never reached, but the outer finally still
            // disposes the connection.
            SqlConnection cnDb = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // The array size must equal the number of slots filled below, which here is 35
                // (indexes 0 to 34). Adding a parameter without growing the array throws
                // IndexOutOfRangeException before the procedure runs.
                SqlParameter[] parms = new SqlParameter[35];
                parms[0] = SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID);
                parms[1] = SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID);
                parms[2] = SqlUtil.GetParameter("@PrlTemplatedetailId", SqlDbType.BigInt, PrlTemplatedetailId);
                parms[3] = SqlUtil.GetParameter("@PrlTemplateId", SqlDbType.Int, PrlTemplateId);
                parms[4] = SqlUtil.GetParameter("@LeavetemplateDetailID", SqlDbType.BigInt, LeavetemplateDetailID);
                parms[5] = SqlUtil.GetParameter("@LeavetemplateID", SqlDbType.Int, LeavetemplateID);
                parms[6] = SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID);
                parms[7] = SqlUtil.GetParameter("@Count", SqlDbType.Int, Count);
                parms[8] = SqlUtil.GetParameter("@AllowedAmount", SqlDbType.Money, AllowedAmount);
                parms[9] = SqlUtil.GetParameter("@Amount", SqlDbType.Money, Amount);
                parms[10] = SqlUtil.GetParameter("@AmountNew", SqlDbType.Money, AmountNew);
                // A size of -1 is the ADO.NET convention for varchar(max), so formula text of any
                // length is passed without truncation.
                parms[11] = SqlUtil.GetParameter("@Formulafield", SqlDbType.VarChar, -1, Formulafield);
                parms[12] = SqlUtil.GetParameter("@FormulafieldNew", SqlDbType.VarChar, -1, FormulafieldNew);
                parms[13] = SqlUtil.GetParameter("@GenerateInterval", SqlDbType.Int, GenerateInterval);
                parms[14] = SqlUtil.GetParameter("@Intervalvalue", SqlDbType.VarChar, 100, Intervalvalue);
                parms[15] = SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive);
                parms[16] = SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description);
                parms[17] = SqlUtil.GetParameter("@Year", SqlDbType.VarChar, 100, Year);
                parms[18] = SqlUtil.GetParameter("@Month", SqlDbType.VarChar, 100, Month);
                parms[19] = SqlUtil.GetParameter("@Day", SqlDbType.VarChar, 100, Day);
                parms[20] = SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix);
                parms[21] = SqlUtil.GetParameter("@Attachdate", SqlDbType.DateTime, Attachdate);
                parms[22] = SqlUtil.GetParameter("@Detachdate", SqlDbType.DateTime, Detachdate);
                parms[23] = SqlUtil.GetParameter("@ApplyedFrom", SqlDbType.DateTime, ApplyedFrom);
                parms[24] = SqlUtil.GetParameter("@ApplyedTo", SqlDbType.DateTime, ApplyedTo);
                parms[25] = SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1);
                parms[26] = SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2);
                parms[27] = SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3);
                parms[28] = SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4);
                parms[29] = SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5);
                parms[30] = SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6);
                parms[31] = SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7);
                parms[32] = SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8);
                parms[33] = SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo);
                parms[34] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);

                SqlCommand cmdDb = SqlUtil.GetSpCommand(cnDb, "usp_sch_prl_usertemplatedetail_insert", parms);
                try
                {
                    cnDb.Open();
                    // ExecuteScalar returns null only when there is no row. A DBNull value passes
                    // this check, and Convert.ToInt64 then throws InvalidCastException, which the
                    // general catch reports as UnExpectedError.
                    Object oResult = cmdDb.ExecuteScalar();
                    if (oResult != null)
                    {
                        result = Convert.ToInt64(oResult);
                        // Insert and update are told apart only by comparing ids. If the procedure
                        // echoes the id that was passed in, the result is reported as an update.
                        // Any other id is reported as an insert, for example passing 0 and getting
                        // 57 back reports an insert of 57.
                        if (UsertemplatedetailID == result)
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, result);
                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, result);
                        }

                    }
                    else
                    {
                        // This -1, like the ones in the catch blocks, becomes the out id, so
                        // failure is signalled both by the id and by the XML.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        result = -1;
                    }
                }
                catch (SqlException sql)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sql.Message);
                    // The caller's message is chosen by GetMessageXML from the server error
                    // number. The text of sql.Message only goes to the log.
                    strResult = SqlUtil.GetMessageXML(sql.Number);
                    result = -1;
                }
                catch (Exception exp)
                {
                    // Failures that are not SqlException land here, such as a cast error on the
                    // returned scalar, and the caller gets only the generic UnExpectedError
                    // message.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    result = -1;
                }
                finally
                {
                    // This finally closes the connection and disposes the command even when
                    // ExecuteScalar throws. The outer finally then disposes the connection object
                    // itself.
                    SqlUtil.CloseConnection(cnDb);
                    if (cmdDb != null)
                        cmdDb.Dispose();
                }
            }
            finally
            {
                if (cnDb != null)
                    cnDb.Dispose();
            }

            // The out value is assigned after both finally blocks, so it is set only when the
            // method returns normally. If an exception escapes from parameter or command building,
            // the out value is never assigned.
            intPrlTemplatedetailID = result;
            return strResult;
        }
        /// <summary>
        /// Passes a formula and its search context to usp_sch_prl_formulaverify. A numeric scalar
        /// becomes a fixed success element, any other scalar is passed on as the procedure's text,
        /// and no scalar yields null.
        /// </summary>
        internal string Verifyformula(string Formula, string UserType, string Search1, string Search2,
                                        string Search3, string Search4, string Search5)
        {
            string strResult = "";

            //---- Construct a connection Object ----//
            SqlConnection cnDb = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                SqlParameter[] parms = new SqlParameter[7];
                parms[0] = SqlUtil.GetParameter("@Formula", SqlDbType.VarChar, -1, Formula);
                parms[1] = SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType);
                parms[2] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, -1, Search1);
                parms[3] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, -1, Search2);
                parms[4] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, -1, Search3);
                parms[5] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 1000, Search4);
                parms[6] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 1000, Search5);

                SqlCommand cmdDb = SqlUtil.GetSpCommand(cnDb, "usp_sch_prl_formulaverify", parms);
                try
                {
                    cnDb.Open();
                    // Uses the class-level cmdTimeout, whereas the save methods keep the ADO.NET
                    // default of 30 seconds.
                    cmdDb.CommandTimeout = cmdTimeout;
                    Object oResult = cmdDb.ExecuteScalar();
                    if (oResult != null)
                    {
                        strResult = Convert.ToString(oResult);

                        // A scalar that parses as a float, for example "0" or "12.5", counts as a
                        // valid formula, and the number itself is discarded. float.TryParse uses
                        // the current culture, so the returned decimal separator must match it.
                        float val;
                        // Text that is not a number is returned as is, except that every "END" is
                        // replaced by "then". Replace is case-sensitive, so "end" or "End" stays
                        // unchanged.
                        if(float.TryParse(strResult,out val))
                            strResult = "<Error success='1' code='0' msg='Formula is valid' />";
                        else
                            strResult = strResult.Replace("END", "then");
                    }
                    else
                    {
                        // A missing scalar gives null rather than an error element, so callers
                        // must check for null separately from the XML replies.
                        strResult = null;
                    }
                }
                catch (SqlException sql)
                {
                    // Unlike the save methods, SQL errors here put the server's own message into
                    // the msg attribute instead of mapping the error number through GetMessageXML.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sql.Message);
                    // SecurityElement.Escape keeps quotes and ampersands in the message from
                    // breaking the single-quoted msg attribute. For example, it's becomes
                    // it&apos;s.
                    strResult = "<Error success='0' msg='" + SecurityElement.Escape(sql.Message) + "'/>";
                }
                catch (Exception exp)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    // Non-SQL failures get the same escaped msg element. Both error paths carry
                    // success='0', and only the numeric-result path carries success='1'.
                    strResult = "<Error success='0' msg='" + SecurityElement.Escape(exp.Message) + "'/>";
                }
                finally
                {
                    SqlUtil.CloseConnection(cnDb);
                    if (cmdDb != null)
                        cmdDb.Dispose();
                }
            }
            finally
            {
                if (cnDb != null)
                    cnDb.Dispose();
            }
            // The result is the fixed success element, the procedure's text after the END
            // substitution, an error element, or null.
            return strResult;
        }
        //---- Payroll Head insert/update ----//
        internal string InsertUpdatePayrollhead1(int HeadID, string Headname, int HeadCategoryID, 
                                                bool Fix, bool IsActive, string Place,
                                                string Description, string Tagfield1, string Tagfield2, 
                                                string Tagfield3, string Tagfield4, string Tagfield5, 
                                                string Tagfield6, string Tagfield7, int SequenceNo, 
                                                int CreatedBy)
        {
            // Saves a payroll head through usp_sch_prl_head_insert and reports back only through
            // the returned message XML. Unlike the other save methods it has no out parameter, so
            // the id reaches the caller only through what GetMessageXML builds from it.
            int result = 0;
            String strResult = "";

            //---- Construct a connection Object ----//
            SqlConnection cnDb = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // There are 16 slots, indexes 0 to 15. The head carries seven tag fields, whereas
                // the user template detail carries eight.
                SqlParameter[] parms = new SqlParameter[16];
                parms[0] = SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID);
                parms[1] = SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname);
                parms[2] = SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID);
                parms[3] = SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix);
                parms[4] = SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive);
                parms[5] = SqlUtil.GetParameter("@Place", SqlDbType.VarChar, 200, Place);
                parms[6] = SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description);
                parms[7] = SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1);
                parms[8] = SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2);
                parms[9] = SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3);
                parms[10] = SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4);
                parms[11] = SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5);
                parms[12] = SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6);
                parms[13] = SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7);
                parms[14] = SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo);
                parms[15] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);

                SqlCommand cmdDb = SqlUtil.GetSpCommand(cnDb, "usp_sch_prl_head_insert", parms);
                try
                {
                    cnDb.Open();
                    Object oResult = cmdDb.ExecuteScalar();
                    if (oResult != null)
                    {
                        // Convert.ToInt32 throws OverflowException for a returned value outside
                        // the Int32 range, and the general catch reports that as UnExpectedError.
                        // The id is widened to long only when passed to GetMessageXML.
                        result = Convert.ToInt32(oResult);
                        // This uses the same comparison as the detail save: HeadID 0 with 12
                        // returned reports an insert of 12, and HeadID 12 with 12 returned reports
                        // an update.
                        if (HeadID == result)
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long)result);
                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)result);
                        }

                    }
                    else
                    {
                        result = -1;
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException sql)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sql.Message);
                    strResult = SqlUtil.GetMessageXML(sql.Number);
                    result = -1;
                }
                catch (Exception exp)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(cnDb);
                    if (cmdDb != null)
                        cmdDb.Dispose();
                }
            }
            finally
            {
                if (cnDb != null)
                    cnDb.Dispose();
            }
            return strResult;
        }
        /// <summary>
        /// Creates or updates a shift through usp_sch_prl_shift_modify and returns message XML. The
        /// id goes out through intShiftID, with -1 when no scalar comes back or an exception is
        /// caught.
        /// </summary>
        internal string InsertUpdatePrlShift(int ShiftID
                        , string Shift 
                        , string DisplayName 
                        , string Description 
                        , bool IsActive 
                        , string Tag 
                        , string Tag1 
                        , string Tag2 
                        , string Tag3 
                        , string Tag4 
                        , int CreatedBy
                        , out int intShiftID )
        {
            int result = 0;
            String strResult = "";

            //---- Construct a connection Object ----//
            SqlConnection cnDb = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                // There are 11 slots, indexes 0 to 10. Tag and Tag1 to Tag4 each allow up to 500
                // characters, and GetPrlShift sends the same names and sizes as filters.
                SqlParameter[] parms = new SqlParameter[11];
                parms[0] = SqlUtil.GetParameter("@ShiftID", SqlDbType.Int, ShiftID);
                parms[1] = SqlUtil.GetParameter("@Shift", SqlDbType.VarChar, 100, Shift);
                parms[2] = SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName);
                parms[3] = SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description);
                parms[4] = SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive);
                parms[5] = SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag);
                parms[6] = SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1);
                parms[7] = SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2);
                parms[8] = SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3);
                parms[9] = SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4);
                parms[10] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);

                SqlCommand cmdDb = SqlUtil.GetSpCommand(cnDb, "usp_sch_prl_shift_modify", parms);
                try
                {
                    cnDb.Open();
                    Object oResult = cmdDb.ExecuteScalar();
                    if (oResult != null)
                    {
                        // As in the head save, a returned value outside the Int32 range throws
                        // OverflowException and is reported as UnExpectedError with an out id of
                        // -1.
                        result = Convert.ToInt32(oResult);
                        // ShiftID 0 with 5 returned reports an insert of 5, and ShiftID 5 with 5
                        // returned reports an update of 5.
                        if (ShiftID == result)
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long)result);
                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)result);
                        }
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        result = -1;
                    }
                }
                catch (SqlException sql)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sql.Message);
                    strResult = SqlUtil.GetMessageXML(sql.Number);
                    result = -1;
                }
                catch (Exception exp)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    result = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(cnDb);
                    if (cmdDb != null)
                        cmdDb.Dispose();
                }
            }
            finally
            {
                if (cnDb != null)
                    cnDb.Dispose();
            }
            
            // The out value is assigned after the finally blocks, so it is set only when no
            // exception escapes from building the parameters or the command.
            intShiftID = result;
            return strResult;
        }

        /// <summary>
        /// Runs usp_sch_prl_shift_select and returns its single scalar as a string, or null. All 22
        /// values are always sent, including defaults, so the procedure decides which values mean
        /// "no filter".
        /// </summary>
        internal string GetPrlShift(int ShiftID 
                                    , string Shift 
                                    , string DisplayName 
                                    , string Description 
                                    , bool IsActive 
                                    , bool ShowAllIsActive 
                                    , string Tag 
                                    , string Tag1 
                                    , string Tag2 
                                    , string Tag3 
                                    , string Tag4 
                                    , int CreatedBy 
                                    , int ModifyBy 
                                    , DateTime FromCreateDate 
                                    , DateTime ToCreateDate 
                                    , DateTime FromModifyDate 
                                    , DateTime ToModifyDate 
                                    , string Search1 
                                    , string Search2 
                                    , string Search3 
                                    , string Search4 
                                    , string Search5 
        )
        {
            string strResult = "";

            //---- Construct a connection Object ----//
            SqlConnection cnDb = SqlUtil.GetConnection(BaseDalc.ConnectionString);
            try
            {
                SqlParameter[] parms = new SqlParameter[22];
                parms[0] = SqlUtil.GetParameter("@ShiftID", SqlDbType.Int, ShiftID);
                parms[1] = SqlUtil.GetParameter("@Shift", SqlDbType.VarChar, 100, Shift);
                parms[2] = SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName);
                parms[3] = SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description);
                parms[4] = SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive);
                // IsActive and ShowAllIsActive are both passed on every call, and how the
                // procedure combines them is not decided here.
                parms[5] = SqlUtil.GetParameter("@ShowAllIsActive", SqlDbType.Bit, ShowAllIsActive);
                parms[6] = SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag);
                parms[7] = SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1);
                parms[8] = SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2);
                parms[9] = SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3);
                parms[10] = SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4);
                parms[11] = SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy);
                parms[12] = SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy);
                parms[13] = SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate);
                parms[14] = SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate);
                parms[15] = SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate);
                parms[16] = SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate);
                parms[17] = SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1);
                parms[18] = SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2);
                parms[19] = SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3);
                parms[20] = SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4);
                parms[21] = SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5);

                SqlCommand cmdDb = SqlUtil.GetSpCommand(cnDb, "usp_sch_prl_shift_select", parms);
                try
                {
                    cnDb.Open();
                    // This sets the same class-level timeout that Verifyformula uses.
                    cmdDb.CommandTimeout = cmdTimeout;
                    // ExecuteScalar reads only the first column of the first row, so the whole
                    // result has to arrive as that one value. Any further rows or columns are
                    // dropped.
                    Object oResult = cmdDb.ExecuteScalar();
                    if (oResult != null)
                    {
                        strResult = Convert.ToString(oResult);
                    }
                    else
                    {
                        strResult = null;
                    }
                }
                catch (Exception exp)
                {
                    // This single catch handles SQL and other errors alike: both are logged and
                    // turned into null. The caller therefore cannot tell a failure from a
                    // procedure that returned no scalar.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    strResult = null;
                }
                finally
                {
                    SqlUtil.CloseConnection(cnDb);
                    if (cmdDb != null)
                        cmdDb.Dispose();
                }
            }
            finally
            {
                if (cnDb != null)
                    cnDb.Dispose();
            }
            // The method returns either the scalar as text or null, and never an error element.
            return strResult;
        }
    }
}

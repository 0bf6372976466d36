/*
 * Saves and reads payroll salary templates, their detail lines and leave templates by calling
 * stored procedures through the shared Framework.SqlUtil helpers. Every method follows the same
 * sequence: get a connection, build a stored-procedure command from typed parameters, open the
 * connection, run ExecuteScalar, then close and dispose both objects in finally blocks. The two
 * save methods turn the scalar into a row id plus an XML message, and tell an update from an
 * insert by whether the id came back unchanged. On failure they report -1 with an error message.
 * The two read methods return the scalar as a string, or null when no row comes back or any
 * exception occurs.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {

        #region prlTemplate

        /// <summary>
        /// This function will insert or else update values of prlTemplate table.
        /// </summary>
        /// <returns></returns>
        internal string InsertUpdatePrlTemplate(int PrlTemplateId, string Templatename, bool Fix, bool IsActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int SequenceNo, int CreatedBy, out int intPrlTemplateID)
        {
            // Starts at -1 so the out parameter reports -1 unless ExecuteScalar yields a
            // convertible id; each failure branch below also resets it to -1.
            int returnValue = -1;
            // Holds the XML message returned to the caller; each path that reaches the return
            // statement replaces this initial value.
            string returnMessage = "";

            // The connection is created outside the try blocks, so an exception thrown here goes
            // straight to the caller and there is nothing to dispose.
            SqlConnection conn = Framework.SqlUtil.GetConnection(ConnectionString);
            // Stays null if building the command throws, which is why the outer finally checks it
            // before disposing.
            SqlCommand cmd = null;

            // The outer try has no catch: an exception while building the command propagates to
            // the caller after this block's finally has disposed what exists.
            try
            {
                // Sends every template field to the insert procedure; PrlTemplateId is passed
                // unchanged so the id the procedure returns can be compared with it below to
                // choose between the insert and update messages.
                cmd = Framework.SqlUtil.GetSpCommand(conn, "usp_sch_prl_template_insert"
                    , Framework.SqlUtil.GetParameter("@PrlTemplateId", System.Data.SqlDbType.Int, PrlTemplateId)
                    , Framework.SqlUtil.GetParameter("@Templatename", System.Data.SqlDbType.VarChar, 200, Templatename)
                    , Framework.SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , Framework.SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , Framework.SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , Framework.SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , Framework.SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , Framework.SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , Framework.SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , Framework.SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , Framework.SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , Framework.SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , Framework.SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 200, Tagfield8)
                    , Framework.SqlUtil.GetParameter("@SequenceNo", System.Data.SqlDbType.Int, SequenceNo)
                    , Framework.SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)
                );
                // Opening and executing are wrapped separately so that database failures become an
                // error message and -1 instead of an exception.
                try
                {
                    conn.Open();
                    // ExecuteScalar yields the first column of the first row, or null when the
                    // procedure returns no rows; a DBNull value is not null and makes
                    // Convert.ToInt32 throw InvalidCastException, which lands in the general catch
                    // as UnExpectedError.
                    object objValue = cmd.ExecuteScalar();
                    if (objValue != null)
                    {
                        returnValue = System.Convert.ToInt32(objValue);
                        // Example: passing 12 and getting 12 back gives UpdateSuccessful with 12;
                        // passing 0 and getting 57 back gives InsertSuccessful with 57. Any
                        // returned id that differs from the one passed is reported as an insert.
                        if (PrlTemplateId == returnValue)
                        {
                            returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.UpdateSuccessful, returnValue);
                        }
                        else
                        {
                            returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.InsertSuccessful, returnValue);
                        }
                    }
                    else
                    {
                        // No row came back, so there is no id to report and the out value is
                        // forced to -1.
                        returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.NullReturned);
                        returnValue = -1;
                    }
                }
                catch (SqlException ex)
                {
                    // The log line records the current time in the sortable "s" format, the
                    // declaring class and method names read through reflection, and the exception
                    // message.
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // SqlException is caught ahead of Exception so the SQL Server error number
                    // drives the message; C# does not allow this catch to be placed after the
                    // general one.
                    returnMessage = Framework.SqlUtil.GetMessageXML(ex.Number);
                    returnValue = -1;
                }
                catch (Exception ex)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any other failure, such as a conversion error on the returned value, gets
                    // the generic UnExpectedError message.
                    returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.UnExpectedError);
                    returnValue = -1;
                }
                finally
                {
                    // The connection is closed here, inside the inner finally, before the outer
                    // finally disposes the command and connection; this happens on success and on
                    // failure alike.
                    Framework.SqlUtil.CloseConnection(conn);
                }
            }
            finally
            {
                // Disposal runs even if building the command threw; the null check covers that
                // case for cmd.
                if (null != cmd)
                    cmd.Dispose();
                if (null != conn)
                    conn.Dispose();
            }
            // Assigned after both finally blocks, so the caller receives either the procedure's id
            // or -1 on each path that returns normally.
            intPrlTemplateID = returnValue;
            return returnMessage;
        }
        #endregion prlTemplate

        #region prlTemplatedetail

        /// <summary>
        /// This function will insert or else update values of prlTemplatedetail table.
        /// </summary>
        /// <returns></returns>
        internal string InsertUpdatePrlTemplateDetail(long PrlTemplatedetailId, int PrlTemplateId, int HeadID, float AllowedAmount, float Amount, float AmountNew, string Formulafield, string FormulafieldNew, int Count, int GenerateInterval, string Intervalvalue, bool Fix, bool IsActive, string Description, int ForeCastDrAccountID, int ForeCastCrAccountID, int DrAccountID, int CrAccountID, string CostCategory, string CostCenter, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int SequenceNo, int CreatedBy, out long intPrlTemplatedetailID)
        {
            // Typed long because the detail id is sent and read back as BigInt, unlike the Int
            // template id.
            long returnValue = -1;
            string returnMessage = "";

            // Same lifetime pattern as the template save: created outside the try, closed in the
            // inner finally, disposed in the outer one.
            SqlConnection conn = Framework.SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // Sends one detail row to its insert procedure. The formula fields are given
                // length -1 where other strings have fixed lengths; SqlClient uses -1 as the size
                // of MAX-length types. The amounts arrive as float and are declared as Money
                // parameters.
                cmd = Framework.SqlUtil.GetSpCommand(conn, "usp_sch_prl_templatedetail_insert"
                    , Framework.SqlUtil.GetParameter("@PrlTemplatedetailId", System.Data.SqlDbType.BigInt, PrlTemplatedetailId)
                    , Framework.SqlUtil.GetParameter("@PrlTemplateId", System.Data.SqlDbType.Int, PrlTemplateId)
                    , Framework.SqlUtil.GetParameter("@HeadID", System.Data.SqlDbType.Int, HeadID)
                    , Framework.SqlUtil.GetParameter("@AllowedAmount", System.Data.SqlDbType.Money, AllowedAmount)
                    , Framework.SqlUtil.GetParameter("@Amount", System.Data.SqlDbType.Money, Amount)
                    , Framework.SqlUtil.GetParameter("@AmountNew", System.Data.SqlDbType.Money, AmountNew)
                    , Framework.SqlUtil.GetParameter("@Formulafield", System.Data.SqlDbType.VarChar, -1, Formulafield)
                    , Framework.SqlUtil.GetParameter("@FormulafieldNew", System.Data.SqlDbType.VarChar, -1, FormulafieldNew)
                    , Framework.SqlUtil.GetParameter("@Count", System.Data.SqlDbType.Int, Count)
                    , Framework.SqlUtil.GetParameter("@GenerateInterval", System.Data.SqlDbType.Int, GenerateInterval)
                    , Framework.SqlUtil.GetParameter("@Intervalvalue", System.Data.SqlDbType.VarChar, 100, Intervalvalue)
                    , Framework.SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , Framework.SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , Framework.SqlUtil.GetParameter("@ForeCastDrAccountID", System.Data.SqlDbType.Int, ForeCastDrAccountID)
                    , Framework.SqlUtil.GetParameter("@ForeCastCrAccountID", System.Data.SqlDbType.Int, ForeCastCrAccountID)
                    , Framework.SqlUtil.GetParameter("@DrAccountID", System.Data.SqlDbType.Int, DrAccountID)
                    , Framework.SqlUtil.GetParameter("@CrAccountID", System.Data.SqlDbType.Int, CrAccountID)
                    , Framework.SqlUtil.GetParameter("@CostCategory", System.Data.SqlDbType.VarChar, 100, CostCategory)
                    , Framework.SqlUtil.GetParameter("@CostCenter", System.Data.SqlDbType.VarChar, 100, CostCenter)
                    , Framework.SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , Framework.SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , Framework.SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , Framework.SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , Framework.SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , Framework.SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , Framework.SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , Framework.SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , Framework.SqlUtil.GetParameter("@SequenceNo", System.Data.SqlDbType.Int, SequenceNo)
                    , Framework.SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)
                );
                // Database errors inside this block are turned into a message and -1 rather than
                // thrown to the caller.
                try
                {
                    conn.Open();
                    // A null scalar means no row was returned; a DBNull value would make
                    // Convert.ToInt64 throw and end in the general catch.
                    object objValue = cmd.ExecuteScalar();
                    if (objValue != null)
                    {
                        returnValue = System.Convert.ToInt64(objValue);
                        returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.InsertSuccessful, returnValue);
                        // Same rule as the template save: a returned id equal to
                        // PrlTemplatedetailId means update. For example, passing 0 and receiving
                        // 1001 yields InsertSuccessful with 1001, and the out parameter becomes
                        // 1001.
                        if (PrlTemplatedetailId == returnValue)
                        {
                            returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.UpdateSuccessful, returnValue);
                        }
                        else
                        {
                            returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.InsertSuccessful, returnValue);
                        }
                    }
                    else
                    {
                        // With no row there is no id, so -1 is reported along with the
                        // NullReturned message.
                        returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.NullReturned);
                        returnValue = -1;
                    }
                }
                catch (SqlException ex)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The SQL Server error number is passed on so the message reflects the
                    // specific database error.
                    returnMessage = Framework.SqlUtil.GetMessageXML(ex.Number);
                    returnValue = -1;
                }
                catch (Exception ex)
                {
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Covers non-SQL failures, including an unconvertible scalar, with the generic
                    // message.
                    returnMessage = Framework.SqlUtil.GetMessageXML(Framework.SqlUtil.enMessag.UnExpectedError);
                    returnValue = -1;
                }
                finally
                {
                    // Closes before the outer finally disposes, on every path through the inner
                    // try.
                    Framework.SqlUtil.CloseConnection(conn);
                }
            }
            finally
            {
                if (null != cmd)
                    cmd.Dispose();
                if (null != conn)
                    conn.Dispose();
            }
            // The out id is set only after cleanup, to the returned id or -1.
            intPrlTemplatedetailID = returnValue;
            return returnMessage;
        }
        #endregion prlTemplatedetail

        #region prlsalTemplatedetail

        /// <summary>
        /// This function will return the filtered rows of prlsalTemplatedetail table.
        /// </summary>
        /// <returns></returns>
        internal string GetPrlsalTemplatedetail(long PrlTemplatedetailId, int PrlTemplateId, string Templatename, int HeadID, string Headname, string Category, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, bool DetailFix, bool DetailShowAllFix, bool DetailIsActive, bool DetailShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Holds the text read back; it becomes null when no row is returned or any exception
            // occurs.
            string returnValue = "";
            SqlConnection conn = Framework.SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // All filtering is done inside the select procedure; this method forwards each
                // filter value unchanged, including the Show-all flags next to their Fix and
                // IsActive values and the FromSequenceNo and ToSequenceNo bounds.
                cmd = Framework.SqlUtil.GetSpCommand(conn, "usp_sch_prl_templatedetail_select"
                    , Framework.SqlUtil.GetParameter("@PrlTemplatedetailId", System.Data.SqlDbType.BigInt, PrlTemplatedetailId)
                    , Framework.SqlUtil.GetParameter("@PrlTemplateId", System.Data.SqlDbType.Int, PrlTemplateId)
                    , Framework.SqlUtil.GetParameter("@Templatename", System.Data.SqlDbType.VarChar, 200, Templatename)
                    , Framework.SqlUtil.GetParameter("@HeadID", System.Data.SqlDbType.Int, HeadID)
                    , Framework.SqlUtil.GetParameter("@Headname", System.Data.SqlDbType.VarChar, 200, Headname)
                    , Framework.SqlUtil.GetParameter("@Category", System.Data.SqlDbType.VarChar, 100, Category)
                    , Framework.SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , Framework.SqlUtil.GetParameter("@ShowAllFix", System.Data.SqlDbType.Bit, ShowAllFix)
                    , Framework.SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , Framework.SqlUtil.GetParameter("@ShowAllActive", System.Data.SqlDbType.Bit, ShowAllActive)
                    , Framework.SqlUtil.GetParameter("@DetailFix", System.Data.SqlDbType.Bit, DetailFix)
                    , Framework.SqlUtil.GetParameter("@DetailShowAllFix", System.Data.SqlDbType.Bit, DetailShowAllFix)
                    , Framework.SqlUtil.GetParameter("@DetailIsActive", System.Data.SqlDbType.Bit, DetailIsActive)
                    , Framework.SqlUtil.GetParameter("@DetailShowAllActive", System.Data.SqlDbType.Bit, DetailShowAllActive)
                    , Framework.SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , Framework.SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , Framework.SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , Framework.SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , Framework.SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , Framework.SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , Framework.SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , Framework.SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , Framework.SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 200, Tagfield8)
                    , Framework.SqlUtil.GetParameter("@FromSequenceNo", System.Data.SqlDbType.Int, FromSequenceNo)
                    , Framework.SqlUtil.GetParameter("@ToSequenceNo", System.Data.SqlDbType.Int, ToSequenceNo)
                    , Framework.SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType)
                    , Framework.SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1)
                    , Framework.SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2)
                    , Framework.SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3)
                    , Framework.SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4)
                    , Framework.SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                );
                // Unlike the save methods there is one catch for every exception, so SQL errors
                // are not mapped to a message here.
                try
                {
                    conn.Open();
                    // The class's cmdTimeout is applied before executing; the two save methods do
                    // not set a timeout here.
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row is read, so the caller sees only what
                    // the procedure puts in that single cell; any other columns or rows are
                    // ignored.
                    object objValue = cmd.ExecuteScalar();
                    if (objValue != null)
                    {
                        returnValue = System.Convert.ToString(objValue);
                    }
                    else
                    {
                        // Null when no row comes back, the same value returned on error, so
                        // callers cannot tell the two cases apart from the result alone.
                        returnValue = null;
                    }
                }
                catch (Exception ex)
                {
                    // Logs the time, class and method names and message, then returns null instead
                    // of rethrowing.
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    returnValue = null;
                }
                finally
                {
                    // Closing in the inner finally happens whether the read succeeded or failed.
                    Framework.SqlUtil.CloseConnection(conn);
                }
            }
            finally
            {
                // Both objects are disposed even if building the command threw, which the caller
                // then receives as an exception.
                if (null != cmd)
                    cmd.Dispose();
                if (null != conn)
                    conn.Dispose();
            }
            return returnValue;
        }
        #endregion prlsalTemplatedetail

        #region prlleaveTemplate

        /// <summary>
        /// This function will return the filtered rows of prlleaveTemplate table.
        /// </summary>
        /// <returns></returns>
        internal string GetPrlleaveTemplate(int LeavetemplateID, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Becomes the first cell of the procedure's result as text, or null on no row or
            // error.
            string returnValue = "";
            SqlConnection conn = Framework.SqlUtil.GetConnection(ConnectionString);
            SqlCommand cmd = null;

            try
            {
                // Forwards the leave-template filters unchanged to the select procedure, which
                // decides how the values and Show-all flags combine.
                cmd = Framework.SqlUtil.GetSpCommand(conn, "usp_sch_prl_leavetemplate_select"
                    , Framework.SqlUtil.GetParameter("@LeavetemplateID", System.Data.SqlDbType.Int, LeavetemplateID)
                    , Framework.SqlUtil.GetParameter("@Templatename", System.Data.SqlDbType.VarChar, 200, Templatename)
                    , Framework.SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , Framework.SqlUtil.GetParameter("@ShowAllFix", System.Data.SqlDbType.Bit, ShowAllFix)
                    , Framework.SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , Framework.SqlUtil.GetParameter("@ShowAllActive", System.Data.SqlDbType.Bit, ShowAllActive)
                    , Framework.SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , Framework.SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , Framework.SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , Framework.SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , Framework.SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , Framework.SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , Framework.SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , Framework.SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , Framework.SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 200, Tagfield8)
                    , Framework.SqlUtil.GetParameter("@FromSequenceNo", System.Data.SqlDbType.Int, FromSequenceNo)
                    , Framework.SqlUtil.GetParameter("@ToSequenceNo", System.Data.SqlDbType.Int, ToSequenceNo)
                    , Framework.SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType)
                    , Framework.SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1)
                    , Framework.SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2)
                    , Framework.SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3)
                    , Framework.SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4)
                    , Framework.SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                );
                // One catch handles every exception, including SqlException, by logging and
                // returning null.
                try
                {
                    conn.Open();
                    // Applies the class's cmdTimeout, as the detail read does, before the single
                    // ExecuteScalar call.
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first column of the first row is kept.
                    object objValue = cmd.ExecuteScalar();
                    if (objValue != null)
                    {
                        returnValue = System.Convert.ToString(objValue);
                    }
                    else
                    {
                        // No row yields null, the same result as a failed call.
                        returnValue = null;
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged with time, class and method names, then the method
                    // returns null.
                    Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    returnValue = null;
                }
                finally
                {
                    // The connection is closed before the outer finally disposes the command and
                    // the connection.
                    Framework.SqlUtil.CloseConnection(conn);
                }
            }
            finally
            {
                if (null != cmd)
                    cmd.Dispose();
                if (null != conn)
                    conn.Dispose();
            }
            // Returns the text from the first cell, or null when there was no row or an error
            // occurred.
            return returnValue;
        }
        #endregion prlleaveTemplate

    }
}

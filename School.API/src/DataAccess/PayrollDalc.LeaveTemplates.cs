/*
 * Calls four stored procedures for leave templates and their detail rows: two methods write a row
 * and two read results back. Each method opens its own connection from BaseDalc.ConnectionString
 * and builds a stored-procedure command through SqlUtil with typed parameters. It runs the command
 * with ExecuteScalar and closes the connection in a finally block. The write methods turn the
 * returned record ID into a status message from SqlUtil.GetMessageXML and also return the ID
 * through an out parameter, using -1 when nothing usable came back. The read methods return the
 * single scalar result as a string, or null. Apart from reading ConnectionString and cmdTimeout,
 * the methods keep no state between calls.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {
        #region PrlLeaveTemplate

        /// <summary>
        /// Name: InsertUpdatePrlleaveTemplate
        /// Action: This function Inserts/Updates 
        /// </summary>
        /// <returns>Success/Failure</returns>

        internal string InsertUpdatePrlleaveTemplate(int LeavetemplateID, string Templatename, bool Fix,
                                        bool IsActive, string Description, string Tagfield1, string Tagfield2,
                                        string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int SequenceNo, int CreatedBy,
                                        out int intPrlTemplateID)
        {
            // Assigned on every path below, including both catch blocks, so it can be copied to
            // the out parameter after the using blocks. The value -1 marks any failure.
            Int32 PrlTemplateID;
            string XmlMessage = "";

            // The connection and command are obtained outside the try. An error while creating
            // either one is therefore not logged or turned into a message here; it reaches the
            // caller as an exception.
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // One procedure call serves both inserts and updates. This method tells them apart
                // only by comparing the LeavetemplateID passed in with the ID the procedure
                // returns. The text sizes here (200 for the name and tag fields, 500 for the
                // description) set the parameter lengths sent to the server.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_leavetemplate_insert"
                    , SqlUtil.GetParameter("@LeavetemplateID", System.Data.SqlDbType.Int, LeavetemplateID)
                    , SqlUtil.GetParameter("@Templatename", System.Data.SqlDbType.VarChar, 200, Templatename)
                    , SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 200, Tagfield8)
                    , SqlUtil.GetParameter("@SequenceNo", System.Data.SqlDbType.Int, SequenceNo)
                    , SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        // Opening inside the try means a failed open is logged and reported as an
                        // error message with ID -1 instead of being thrown.
                        con.Open();

                        // ExecuteScalar yields the first column of the first row, or null when the
                        // procedure returns no rows. That one value is treated as the record ID.
                        Object objRecordId = cmd.ExecuteScalar();

                        // A database NULL arrives as DBNull.Value, which passes this check.
                        // Convert.ToInt32 then throws, and the general catch reports
                        // UnExpectedError.
                        if (objRecordId != null)
                        {
                            // A returned value outside the Int32 range throws OverflowException
                            // here, which also ends in the general catch.
                            PrlTemplateID = Convert.ToInt32(objRecordId);

                            // Example: passing LeavetemplateID 17 and getting 17 back reports an
                            // update. Passing 0 and getting 42 back reports an insert of record
                            // 42. Any returned ID that differs from the one passed counts as an
                            // insert.
                            if (LeavetemplateID == PrlTemplateID)
                            {
                                XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, PrlTemplateID);
                            }
                            else
                            {
                                XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, PrlTemplateID);
                            }
                        }
                        else  ///When Insert Failed
                        {
                            // No row came back, so a NullReturned message is built without an ID
                            // and the out value becomes -1.
                            XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            PrlTemplateID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The {0:s} specifier writes DateTime.Now in the sortable date-time
                        // pattern. The class and method names come from reflection, so the log
                        // line shows where the error arose.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // The SQL Server error number is handed to SqlUtil to produce the message.
                        // The exception is not rethrown, so the caller sees only the returned
                        // string and the -1 ID.
                        XmlMessage = SqlUtil.GetMessageXML(ex.Number);
                        PrlTemplateID = -1;
                    }
                    catch (Exception ex)
                    {
                        // This catch must stay after the SqlException one, because C# rejects a
                        // specific catch placed after a general one. It covers conversion failures
                        // and any other non-SQL error.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                      MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                        // Any non-SQL failure gets the same generic message, whatever its cause.
                        XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        PrlTemplateID = -1;
                    }
                    finally
                    {
                        // Runs on success and after every caught error. The enclosing using blocks
                        // then dispose the command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            //End Of Connection Using
            intPrlTemplateID = PrlTemplateID;

            // Every failure still returns a normal string, so callers need to check the out ID for
            // -1 as well as read the message.
            return XmlMessage;
        }

        #endregion

        #region PrlLeaveTemplateDetails

        /// <summary>
        /// Name: InsertUpdatePrlleaveTemplateDetail
        /// Action: This function Inserts/Updates 
        /// </summary>
        /// <returns>Success/Failure</returns>

        internal string InsertUpdatePrlleaveTemplateDetail(long LeavetemplateDetailID,int LeavetemplateID,int HeadID,int Count,float Amount,float AmountNew,
                                                string Formulafield, string FormulafieldNew, int GenerateInterval, string Intervalvalue,
                                                bool Fix, bool IsActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5,
                                                string Tagfield6, string Tagfield7, int SequenceNo,int CreatedBy, out long intPrlTemplatedetailID)
        {
            // Int64 because detail IDs travel as BigInt. Like the template method, every path sets
            // this value, with -1 on failure.
            Int64 prltempdetailID;
            string XmlMessage = "";

            // As in the template method, errors while creating the connection or command happen
            // before the try and propagate to the caller.
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Count, Amount and AmountNew all go out typed as Money, so the server receives
                // them as currency values with four decimal places. The -1 length on the two
                // formula fields is SqlClient's marker for varchar(max), so those texts are not
                // cut to a fixed size.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_leavetemplatedetail_insert"
                    , SqlUtil.GetParameter("@LeavetemplateDetailID", System.Data.SqlDbType.BigInt, LeavetemplateDetailID)
                    , SqlUtil.GetParameter("@LeavetemplateID", System.Data.SqlDbType.Int, LeavetemplateID)
                    , SqlUtil.GetParameter("@HeadID", System.Data.SqlDbType.Int, HeadID)
                    , SqlUtil.GetParameter("@Count", System.Data.SqlDbType.Money, Count)
                    , SqlUtil.GetParameter("@Amount", System.Data.SqlDbType.Money, Amount)
                    , SqlUtil.GetParameter("@AmountNew", System.Data.SqlDbType.Money, AmountNew)
                    , SqlUtil.GetParameter("@Formulafield", System.Data.SqlDbType.VarChar, -1, Formulafield)
                    , SqlUtil.GetParameter("@FormulafieldNew", System.Data.SqlDbType.VarChar, -1, FormulafieldNew)                                    
                    , SqlUtil.GetParameter("@GenerateInterval", System.Data.SqlDbType.Int, GenerateInterval)
                    , SqlUtil.GetParameter("@Intervalvalue", System.Data.SqlDbType.VarChar, 100, Intervalvalue)
                    , SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , SqlUtil.GetParameter("@SequenceNo", System.Data.SqlDbType.Int, SequenceNo)
                    , SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        // Opening inside the try means open failures become an error message with
                        // detail ID -1.
                        con.Open();

                        // The single scalar returned is read as the detail record's ID.
                        Object objRecordId = cmd.ExecuteScalar();

                        if (objRecordId != null)
                        {
                            // Convert.ToInt64 matches the BigInt key. A DBNull result throws here
                            // and is reported by the general catch as UnExpectedError.
                            prltempdetailID = Convert.ToInt64(objRecordId);
                            XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, prltempdetailID);
                            // Example: passing LeavetemplateDetailID 5 and receiving 5 yields
                            // UpdateSuccessful. Passing 0 and receiving 88 yields InsertSuccessful
                            // for record 88.
                            if (LeavetemplateDetailID == prltempdetailID)
                            {
                                XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, prltempdetailID);
                            }
                            else
                            {
                                XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, prltempdetailID);
                            }
                        }
                        else  ///When Insert Failed
                        {
                            // An empty result gives a NullReturned message and -1 as the detail
                            // ID.
                            XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            prltempdetailID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Logs the SQL error with a timestamp and the class and method names found
                        // through reflection.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        ex.Message);
                        // The SQL error number chooses the message. The caller receives no
                        // exception.
                        XmlMessage = SqlUtil.GetMessageXML(ex.Number);
                        prltempdetailID = -1;
                    }
                    catch (Exception ex)
                    {
                        // Any non-SQL failure ends here, for example a conversion error on the
                        // returned ID.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                      MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                      ex.Message);
                        // All such failures get the same generic UnExpectedError message, with no
                        // ID.
                        XmlMessage = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        prltempdetailID = -1;
                    }
                    finally
                    {
                        // Closes the connection whether or not the call succeeded.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            //End Of Connection Using
            intPrlTemplatedetailID = prltempdetailID;

            // The out ID is -1 on every failure path, so callers can test it without parsing the
            // message.
            return XmlMessage;
        }

        #endregion

        #region GetPrlleaveTemplatedetail

        /// <summary>
        /// Name: GetPrlleaveTemplatedetail
        /// Action: This function  gets the record for the given id
        /// </summary>
        /// <returns>Record(s)</returns>
        internal string GetPrlleaveTemplatedetail(long LeavetemplateDetailID, int LeavetemplateID, string Templatename, int HeadID, string Headname, string Category,
                                        bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive,
                                        bool DetailFix, bool DetailShowAllFix, bool DetailIsActive, bool DetailShowAllActive,
                                        string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5,
                                        string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
                       
            string XmlDoc = "";

            // As in the write methods, creating the connection and the command is outside the try,
            // so failures there reach the caller as exceptions.
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Paired flags such as Fix with ShowAllFix, and the Detail ones, are passed
                // through unchanged. How any flag combination filters rows is decided by the
                // procedure, not here. Every filter is always sent, so callers must supply a value
                // for each one.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_leavetemplatedetail_select"
                     , SqlUtil.GetParameter("@LeavetemplateDetailID", System.Data.SqlDbType.BigInt, LeavetemplateDetailID)
                    , SqlUtil.GetParameter("@LeavetemplateID", System.Data.SqlDbType.Int, LeavetemplateID)
                    , SqlUtil.GetParameter("@Templatename", System.Data.SqlDbType.VarChar, 200, Templatename)
                    , SqlUtil.GetParameter("@HeadID", System.Data.SqlDbType.Int, HeadID)
                    , SqlUtil.GetParameter("@Headname", System.Data.SqlDbType.VarChar, 200, Headname)
                    , SqlUtil.GetParameter("@Category", System.Data.SqlDbType.VarChar, 100, Category)
                    , SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , SqlUtil.GetParameter("@ShowAllFix", System.Data.SqlDbType.Bit, ShowAllFix)
                    , SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , SqlUtil.GetParameter("@ShowAllActive", System.Data.SqlDbType.Bit, ShowAllActive)
                    , SqlUtil.GetParameter("@DetailFix", System.Data.SqlDbType.Bit, DetailFix)
                    , SqlUtil.GetParameter("@DetailShowAllFix", System.Data.SqlDbType.Bit, DetailShowAllFix)
                    , SqlUtil.GetParameter("@DetailIsActive", System.Data.SqlDbType.Bit, DetailIsActive)
                    , SqlUtil.GetParameter("@DetailShowAllActive", System.Data.SqlDbType.Bit, DetailShowAllActive)
                    , SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 200, Tagfield8)
                    , SqlUtil.GetParameter("@FromSequenceNo", System.Data.SqlDbType.Int, FromSequenceNo)
                    , SqlUtil.GetParameter("@ToSequenceNo", System.Data.SqlDbType.Int, ToSequenceNo)
                    , SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType)
                    , SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1)
                    , SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2)
                    , SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3)
                    , SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4)
                    , SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)))
                {
                    // A single catch handles every error, SQL errors included. Each one becomes a
                    // null return with a log entry; unlike the write methods, no message string is
                    // produced.
                    try
                    {
                        con.Open();
                        // The timeout is set before ExecuteScalar, the call it governs. It uses
                        // cmdTimeout instead of the command's default.
                        cmd.CommandTimeout = cmdTimeout;
                        // The whole result is read as one scalar, the first column of the first
                        // row. The procedure's output must therefore arrive in that single cell;
                        // any further rows or columns are ignored.
                        Object objRecords = cmd.ExecuteScalar();

                        // Null here means the procedure returned no rows at all.
                        if (objRecords != null)
                        {
                            // Convert.ToString turns the cell into the string handed back. A
                            // database NULL passes the check above and is converted too.
                            XmlDoc = Convert.ToString(objRecords);
                    }
                    else
                    {
                            // Callers get null both when no row came back and when an error
                            // occurred. The return value is the same in both cases; only the log
                            // differs.
                            XmlDoc = null;
                        }
                    }
                    catch (Exception ex)
                {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                       MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                        // Null signals failure. The details are only in the log entry written just
                        // above.
                        XmlDoc = null;
                }
                finally
                {
                        // Closes the connection after success or failure, before the using blocks
                        // dispose it.
                        SqlUtil.CloseConnection(con);
                    }
                }
                //End Of SqlCommand Using
            }

            // Either the text of the scalar or null.
            return XmlDoc;
        }

        #endregion

        #region GetuserTemplatedetail

        /// <summary>
        /// Name: GetuserTemplatedetail
        /// Action: This function  gets the record for the given id
        /// </summary>
        internal string GetuserTemplatedetail(long UsertemplatedetailID, long StaffID, string Role,
                                            long PrlTemplatedetailId, int PrlTemplateId, long LeavetemplateDetailID, int LeavetemplateID, string Templatename, int HeadID, string Headname, string Category, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive,
            bool DetailFix, bool DetailShowAllFix, bool DetailIsActive, bool DetailShowAllActive, int Count, string Description, string DetailDescription, DateTime FromAttachdate, DateTime ToAttachdate, DateTime FromDetachdate, DateTime ToDetachdate, DateTime ApplyedFrom, DateTime ApplyedTo, bool Applied, bool NotApplied,
                                         bool showleavetemplate, bool showsaltemplate, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5,
            string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, 
            long UserID)
        {

            string XmlDoc = "";

            // The connection and command are created outside the try. Failures there propagate to
            // the caller, while failures during open or execute turn into a null result.
            using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Role gets a 2000-character parameter, larger than the other text filters. The
                // attach, detach and applied date bounds are typed DateTime, so each value must
                // fit SQL Server's datetime range, which starts in 1753. A value such as
                // DateTime.MinValue raises an overflow when the command runs, and the catch below
                // turns it into null. Applied, NotApplied, showleavetemplate and showsaltemplate
                // are separate bits, and the procedure resolves how they combine.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_prl_usertemplatedetail_select"
                    , SqlUtil.GetParameter("@UsertemplatedetailID", System.Data.SqlDbType.BigInt, UsertemplatedetailID)
                    , SqlUtil.GetParameter("@StaffID", System.Data.SqlDbType.BigInt, StaffID)
                    , SqlUtil.GetParameter("@Role", System.Data.SqlDbType.VarChar, 2000, Role)
                    , SqlUtil.GetParameter("@PrlTemplatedetailId", System.Data.SqlDbType.BigInt, PrlTemplatedetailId)
                    , SqlUtil.GetParameter("@PrlTemplateId", System.Data.SqlDbType.Int, PrlTemplateId)
                     , SqlUtil.GetParameter("@LeavetemplateDetailID", System.Data.SqlDbType.BigInt, LeavetemplateDetailID)
                    , SqlUtil.GetParameter("@LeavetemplateID", System.Data.SqlDbType.Int, LeavetemplateID)
                    , SqlUtil.GetParameter("@Templatename", System.Data.SqlDbType.VarChar, 200, Templatename)
                    , SqlUtil.GetParameter("@HeadID", System.Data.SqlDbType.Int, HeadID)
                    , SqlUtil.GetParameter("@Headname", System.Data.SqlDbType.VarChar, 200, Headname)
                    , SqlUtil.GetParameter("@Category", System.Data.SqlDbType.VarChar, 100, Category)
                    , SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix)
                    , SqlUtil.GetParameter("@ShowAllFix", System.Data.SqlDbType.Bit, ShowAllFix)
                    , SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive)
                    , SqlUtil.GetParameter("@ShowAllActive", System.Data.SqlDbType.Bit, ShowAllActive)
                    , SqlUtil.GetParameter("@DetailFix", System.Data.SqlDbType.Bit, DetailFix)
                    , SqlUtil.GetParameter("@DetailShowAllFix", System.Data.SqlDbType.Bit, DetailShowAllFix)
                    , SqlUtil.GetParameter("@DetailIsActive", System.Data.SqlDbType.Bit, DetailIsActive)
                    , SqlUtil.GetParameter("@DetailShowAllActive", System.Data.SqlDbType.Bit, DetailShowAllActive)
                    , SqlUtil.GetParameter("@Count", System.Data.SqlDbType.Int, Count)
                    , SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description)
                    , SqlUtil.GetParameter("@DetailDescription", System.Data.SqlDbType.VarChar, 500, DetailDescription)
                    , SqlUtil.GetParameter("@FromAttachdate", System.Data.SqlDbType.DateTime, FromAttachdate)
                    , SqlUtil.GetParameter("@ToAttachdate", System.Data.SqlDbType.DateTime, ToAttachdate)
                    , SqlUtil.GetParameter("@FromDetachdate", System.Data.SqlDbType.DateTime, FromDetachdate)
                    , SqlUtil.GetParameter("@ToDetachdate", System.Data.SqlDbType.DateTime, ToDetachdate)
                    , SqlUtil.GetParameter("@ApplyedFrom", System.Data.SqlDbType.DateTime, ApplyedFrom)
                    , SqlUtil.GetParameter("@ApplyedTo", System.Data.SqlDbType.DateTime, ApplyedTo)
                    , SqlUtil.GetParameter("@Applied", System.Data.SqlDbType.Bit, Applied)
                    , SqlUtil.GetParameter("@NotApplied", System.Data.SqlDbType.Bit, NotApplied)
                    , SqlUtil.GetParameter("@showleavetemplate", System.Data.SqlDbType.Bit, showleavetemplate)
                    , SqlUtil.GetParameter("@showsaltemplate", System.Data.SqlDbType.Bit, showsaltemplate)
                    , SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1)
                    , SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 200, Tagfield2)
                    , SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3)
                    , SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4)
                    , SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5)
                    , SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 200, Tagfield6)
                    , SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 200, Tagfield7)
                    , SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 200, Tagfield8)
                    , SqlUtil.GetParameter("@FromSequenceNo", System.Data.SqlDbType.Int, FromSequenceNo)
                    , SqlUtil.GetParameter("@ToSequenceNo", System.Data.SqlDbType.Int, ToSequenceNo)
                    , SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType)
                    , SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1)
                    , SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2)
                    , SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3)
                    , SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4)
                    , SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)                   
                    , SqlUtil.GetParameter("@UserID", System.Data.SqlDbType.BigInt, UserID)))                    
                {
                    try
                    {
                        // Opening inside the try means a failed open yields null instead of an
                        // exception.
                        con.Open();
                        // The timeout from cmdTimeout is applied before the execute call, as in
                        // GetPrlleaveTemplatedetail.
                        cmd.CommandTimeout = cmdTimeout;
                        // The result is read as one cell, the first column of the first row;
                        // anything beyond it is discarded.
                        Object objRecords = cmd.ExecuteScalar();

                        // Null here means no rows came back from the procedure.
                        if (objRecords != null)
                        {
                            // The cell is converted to the string returned to the caller.
                            XmlDoc = Convert.ToString(objRecords);
                        }
                        else
                        {
                            // An empty result is reported the same way as an error.
                            XmlDoc = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the failure with the method name from reflection. The exception is
                        // not rethrown after this.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                       MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                       ex.Message);

                        // As in GetPrlleaveTemplatedetail, both failure and an empty result come
                        // back as null.
                        XmlDoc = null;
                    }
                    finally
                    {
                        // Closes the connection whether the call succeeded or failed.
                        SqlUtil.CloseConnection(con);
                    }
                }
                //End Of SqlCommand Using
            }

            // Either the scalar's text or null. Callers must handle null before parsing the
            // result.
            return XmlDoc;
        }

        #endregion
        
    }
}

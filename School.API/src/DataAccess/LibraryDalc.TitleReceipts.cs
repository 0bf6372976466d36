/*
 * Wraps stored procedures for library title receipts and member blocks as methods of the partial
 * LibraryDalc class, each returning one response string. Every method follows the same path: build
 * a connection from ConnectionString and a stored-procedure command whose typed parameters mirror
 * the method's arguments, open the connection, apply cmdTimeout, run ExecuteScalar, and turn the
 * single value it returns into the response. The two select methods return that value as text,
 * while the insert, update, delete and cancel methods report through a message built by
 * SqlUtil.GetMessageXML. A SqlException becomes a message chosen by its server error number, any
 * other caught exception becomes an UnExpectedError message, and both are logged with the class
 * and method name. No method here needs another to be called first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class LibraryDalc : BaseDalc
    {
        #region Titlereceipt

        /// <summary>
        /// This function is to Get titlereceipt.
        /// </summary>
        /// <param name = "TitlereceiptID"> </param>
        /// <param name = "Titlereceiptnumber"> </param>
        /// <param name = "TitleissueID"> </param>
        /// <param name = "FromTitlereceiptdate"> </param>
        /// <param name = "ToTitlereceiptdate"> </param>
        /// <param name = "FromIssuedate"> </param>
        /// <param name = "ToIssuedate"> </param>
        /// <param name = "TitlestatusID"> </param>
        /// <param name = "Isfined"> </param>
        /// <param name = "Showallfined"> </param>
        /// <param name = "Finepaid"> </param>
        /// <param name = "Showallfinepaid"> </param>
        /// <param name = "ReceiptID"> </param>
        /// <param name = "Remark"> </param>
        /// <param name = "Reissue"> </param>
        /// <param name = "Showallreissue"> </param>
        /// <param name = "MemberID"> </param>
        /// <param name = "TitledetailID"> </param>
        /// <returns>string</returns>
        /// 
        internal string GetTitlereceipt( int TitlereceiptID, string Titlereceiptnumber, int TitleissueID, DateTime FromTitlereceiptdate, 
            DateTime ToTitlereceiptdate, DateTime FromIssuedate, DateTime ToIssuedate, byte TitlestatusID, bool Isfined, bool Showallfined, 
            bool Finepaid, bool Showallfinepaid, int ReceiptID, string Remark, bool Reissue, bool Showallreissue, int MemberID, int TitledetailID)
        {
            // Every path that reaches the return overwrites this empty value: the try block
            // assigns it on success or on no row, and each catch assigns an error message.
            string strServerResponse = "";

            // The connection and the command with its eighteen parameters are built outside the
            // try, so anything thrown while creating them escapes to the caller instead of
            // becoming a message; the nested using blocks still dispose whatever was created.
            using(SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using(SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_titlereceipt_select",
                SqlUtil.GetParameter("@TitlereceiptID",SqlDbType.Int,TitlereceiptID),
                SqlUtil.GetParameter("@Titlereceiptnumber",SqlDbType.VarChar,50,Titlereceiptnumber),
                SqlUtil.GetParameter("@TitleissueID",SqlDbType.Int,TitleissueID),
                SqlUtil.GetParameter("@FromTitlereceiptdate",SqlDbType.DateTime,FromTitlereceiptdate),
                SqlUtil.GetParameter("@ToTitlereceiptdate",SqlDbType.DateTime,ToTitlereceiptdate),
                SqlUtil.GetParameter("@FromIssuedate",SqlDbType.DateTime,FromIssuedate),
                SqlUtil.GetParameter("@ToIssuedate",SqlDbType.DateTime,ToIssuedate),
                SqlUtil.GetParameter("@TitlestatusID",SqlDbType.TinyInt,TitlestatusID),
                SqlUtil.GetParameter("@Isfined",SqlDbType.Bit,Isfined),
                SqlUtil.GetParameter("@Showallfined",SqlDbType.Bit,Showallfined),
                SqlUtil.GetParameter("@Finepaid",SqlDbType.Bit,Finepaid),
                SqlUtil.GetParameter("@Showallfinepaid",SqlDbType.Bit,Showallfinepaid),
                SqlUtil.GetParameter("@ReceiptID",SqlDbType.Int,ReceiptID),
                SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,100,Remark),
                SqlUtil.GetParameter("@Reissue",SqlDbType.Bit,Reissue),
                SqlUtil.GetParameter("@Showallreissue",SqlDbType.Bit,Showallreissue),
                SqlUtil.GetParameter("@MemberID",SqlDbType.Int,MemberID),
                SqlUtil.GetParameter("@TitledetailID",SqlDbType.Int,TitledetailID)))
            {
                try
                {
                    // Opening happens inside the try, so a failure to reach the server is caught
                    // below and returned as a message rather than thrown.
                    objSqlConn.Open();
                    // CommandTimeout is measured in seconds and must be set before ExecuteScalar
                    // to apply; every method here takes it from the same cmdTimeout member, so
                    // they all share one limit.
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar keeps only the first column of the first row; it yields null
                    // when the procedure returns no rows, and DBNull.Value, not null, when that
                    // cell holds SQL NULL.
                    object objOutput = objSqlCmd.ExecuteScalar();

                    // Only the no-row case reaches the else branch; a row holding SQL NULL passes
                    // this test, and Convert.ToString turns DBNull.Value into an empty string, so
                    // the caller then gets "" rather than the RecordNotFound message.
                    if (objOutput != null)
                    {
                        strServerResponse = Convert.ToString(objOutput);
                    }
                    else
                    {
                        // Data and this not-found message both come back as a plain string, so the
                        // caller can tell them apart only by content.
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch(SqlException ex)
                {
                    // The log line records the time in the sortable "s" format, the declaring
                    // class name and the current method name found by reflection, then the
                    // exception text; the exception is not rethrown.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The server error number picks the message, so errors raised inside the
                    // stored procedure reach the caller as a returned message and not as an
                    // exception.
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any other exception, such as a failed conversion of the returned value,
                    // collapses into the generic UnExpectedError message, and its details survive
                    // only in the log.
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on every path, including after a catch; the enclosing using also
                    // disposes the connection afterwards, so it is released by disposal whatever
                    // this helper does.
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            // Once the try has been reached, the result is the value text, a not-found message or
            // an error message, and the method does not throw for database errors.
            return strServerResponse;
        } // end of GetTitlereceipt

        /// <summary>
        ///  This function is to Insert titlereceipt.
        /// </summary>
        /// <param name = "SchoolyearID"> </param>
        /// <param name = "TitleissueID"> </param>
        /// <param name = "Titlereceiptdate"> </param>
        /// <param name = "TitlestatusID"> </param>
        /// <param name = "Isfined"> </param>
        /// <param name = "Fineamount"> </param>
        /// <param name = "Finepaid"> </param>
        /// <param name = "ReceiptID"> </param>
        /// <param name = "Remark"> </param>
        /// <param name = "Reissue"> </param>
        /// <param name = "CreatedBy"> </param>
        /// <param name = "Schedulereturndate"> </param>
        /// <param name = "Issueremark"> </param>
        /// <param name = "ReservationID"> </param>
        /// <returns>string</returns>
        /// 
        internal string InsertTitlereceipt(int SchoolyearID, int TitleissueID, DateTime Titlereceiptdate, int TitlestatusID, 
            bool Isfined, float Fineamount, bool Finepaid, int ReceiptID, string Remark, bool Reissue, int CreatedBy, DateTime Schedulereturndate, string Issueremark, int ReservationID)
        {
            // Both number strings start empty; these starting values are given to the output
            // parameters below, and the real numbers are read back only after the procedure has
            // run.
            int intOutput; string strServerResponse = ""; string TitlereceiptNumber = ""; string TitleissueNumber = ""; 
            string strOutputZoneData = "";
            // Fourteen input parameters mirror the arguments, followed by two output parameters
            // declared with length 50 that the procedure fills with a receipt number and, when it
            // sets one, an issue number.
            using(SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_titlereceipt_insert",
                SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
                SqlUtil.GetParameter("@TitleissueID",SqlDbType.Int,TitleissueID),
                SqlUtil.GetParameter("@Titlereceiptdate",SqlDbType.DateTime,Titlereceiptdate),
                SqlUtil.GetParameter("@TitlestatusID",SqlDbType.TinyInt,TitlestatusID),
                SqlUtil.GetParameter("@Isfined",SqlDbType.Bit,Isfined),
                SqlUtil.GetParameter("@Fineamount",SqlDbType.Money,Fineamount),
                SqlUtil.GetParameter("@Finepaid",SqlDbType.Bit,Finepaid),
                SqlUtil.GetParameter("@ReceiptID",SqlDbType.Int,ReceiptID),
                SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,100,Remark),
                SqlUtil.GetParameter("@Reissue",SqlDbType.Bit,Reissue),
                SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
                SqlUtil.GetParameter("@Schedulereturndate",SqlDbType.DateTime,Schedulereturndate),
                SqlUtil.GetParameter("@Issueremark",SqlDbType.VarChar,100,Issueremark),
                SqlUtil.GetParameter("@ReservationID",SqlDbType.Int,ReservationID),
                SqlUtil.GetParameter("@Titlereceiptnumber", SqlDbType.VarChar, 50, ParameterDirection.Output, TitlereceiptNumber),
                   SqlUtil.GetParameter("@Titleissuenumber", SqlDbType.VarChar, 50, ParameterDirection.Output, TitleissueNumber)
                   )
                )
            {
                try
                {
                    objSqlConn.Open();
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar closes its reader before returning, which is what lets the
                    // output parameter values be read on the next lines; reading them before
                    // execution would give back only the empty starting strings.
                    object objOutput = objSqlCmd.ExecuteScalar();

                    // Convert.ToString maps a DBNull output value to an empty string, so a number
                    // the procedure leaves NULL reads as "".
                    TitlereceiptNumber = Convert.ToString(objSqlCmd.Parameters["@Titlereceiptnumber"].Value);
                    TitleissueNumber = Convert.ToString(objSqlCmd.Parameters["@Titleissuenumber"].Value);
                    // An empty issue number means only the receipt number is reported; otherwise
                    // the two are joined with a comma, so a receipt number R5 and an issue number
                    // I9 give "R5,I9", while R5 with a NULL issue number gives "R5".
                    if (TitleissueNumber == "")
                    {
                        strOutputZoneData = TitlereceiptNumber;
                    }
                    else
                    {
                        strOutputZoneData = TitlereceiptNumber + "," + TitleissueNumber; 
                    }

                    // The output numbers are read before this check, so they are computed even
                    // when no row came back, but they reach the caller only through the success
                    // branch.
                    if (objOutput != null)
                    {
                        // A DBNull or non-numeric value makes Convert.ToInt32 throw, which lands
                        // in the general catch and yields UnExpectedError even though the
                        // procedure has already run.
                        intOutput = Convert.ToInt32(objOutput);
                        // The integer and the joined number string go into the success message
                        // together with the label "Output", which is how the caller learns the
                        // receipt and issue numbers.
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intOutput ,"Output", strOutputZoneData);
                      
                    }
                    else
                    {
                        intOutput = -1;  
                        // A procedure that returns no row is reported as NullReturned, and the
                        // output numbers read above are dropped.
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    intOutput = -1;  
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The server error number decides the message here, and neither output number
                    // is passed on.
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    intOutput = -1;  
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            // In every handled case the caller gets one message string; the receipt and issue
            // numbers reach it only inside the InsertSuccessful message.
            return strServerResponse;
        } // end of InsertTitlereceipt

        /// <summary>
        /// This function is to Update titlereceipt.
        /// </summary>
        /// <param name = "TitlereceiptID">I </param>
        /// <param name = "TitleissueID">I </param>
        /// <param name = "Titlereceiptdate">I </param>
        /// <param name = "TitlestatusID">I </param>
        /// <param name = "Isfined">I </param>
        /// <param name = "Fineamount">I </param>
        /// <param name = "Finepaid">I </param>
        /// <param name = "ReceiptID">I </param>
        /// <param name = "Remark">I </param>
        /// <param name = "Reissue">I </param>
        /// <param name = "CreatedBy">I </param>
        /// <returns>string</returns>
        /// 
        internal string UpdateTitlereceipt(int TitlereceiptID, int TitleissueID, DateTime Titlereceiptdate, int TitlestatusID, 
            bool Isfined, float Fineamount, bool Finepaid, int ReceiptID, string Remark, bool Reissue, int CreatedBy)
        {
            // Unlike the insert, the update command has no output parameters; its eleven inputs
            // match the arguments one to one.
            int intOutput; string strServerResponse = "";
            using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_titlereceipt_update",
                SqlUtil.GetParameter("@TitlereceiptID",SqlDbType.Int,TitlereceiptID),
                SqlUtil.GetParameter("@TitleissueID",SqlDbType.Int,TitleissueID),
                SqlUtil.GetParameter("@Titlereceiptdate",SqlDbType.DateTime,Titlereceiptdate),
                SqlUtil.GetParameter("@TitlestatusID",SqlDbType.TinyInt,TitlestatusID),
                SqlUtil.GetParameter("@Isfined",SqlDbType.Bit,Isfined),
                SqlUtil.GetParameter("@Fineamount",SqlDbType.Money,Fineamount),
                SqlUtil.GetParameter("@Finepaid",SqlDbType.Bit,Finepaid),
                SqlUtil.GetParameter("@ReceiptID",SqlDbType.Int,ReceiptID),
                SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,100,Remark),
                SqlUtil.GetParameter("@Reissue",SqlDbType.Bit,Reissue),
                SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)))
            {
                try
                {
                    objSqlConn.Open();
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    object objOutput = objSqlCmd.ExecuteScalar();

                    // Any returned row counts as success; its value must convert to an integer,
                    // which is echoed in the UpdateSuccessful message, otherwise the general catch
                    // reports UnExpectedError.
                    if (objOutput != null)
                    {
                        intOutput = Convert.ToInt32(objOutput);
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, intOutput);
                      
                    }
                    else
                    {
                        // A procedure that returns no row is reported as NullReturned rather than
                        // as a success or not-found message.
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            return strServerResponse;
        } // end of UpdateTitlereceipt

        /// <summary>
        /// This function is to Delete titlereceipt.
        /// </summary>
        /// <param name = "TitlereceiptID"> </param>
        /// <returns>string</returns>
        /// 
        internal string DeleteTitlereceipt(int TitlereceiptID)
        {
            // DeleteTitlereceipt and CancelTitlereceipt share this shape: a single TitlereceiptID
            // input, and the returned value is checked only for presence, never converted.
            string strServerResponse = "";
            using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_titlereceipt_delete",
                SqlUtil.GetParameter("@TitlereceiptID",SqlDbType.Int,TitlereceiptID)))
            {
                try
                {
                    objSqlConn.Open();
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    object objOutput = objSqlCmd.ExecuteScalar();

                    // Any value, including DBNull or zero, counts as success, because only a
                    // missing row is tested; the value itself is not passed to the caller.
                    if (objOutput != null)
                    {
                        // Unlike insert and update, this success message carries no number.
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            return strServerResponse;
        } // end of DeleteTitlereceipt

        /// <summary>
        ///  This function is to Cancel titlereceipt.
        /// </summary>
        /// <param name = "TitlereceiptID">I </param>
        /// <returns>string</returns>
        /// 
        internal string CancelTitlereceipt(int TitlereceiptID)
        {
            string strServerResponse = "";
            using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_titlereceipt_cancel",
                SqlUtil.GetParameter("@TitlereceiptID",SqlDbType.Int,TitlereceiptID)))
            {
                try
                {
                    objSqlConn.Open();
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    object objOutput = objSqlCmd.ExecuteScalar();

                    // Success is judged the same way as in DeleteTitlereceipt: the procedure
                    // returned at least one row.
                    if (objOutput != null)
                    {
                        // A successful cancel is reported with the same UpdateSuccessful message
                        // as an update, and without a value, so callers cannot tell the two apart
                        // by message kind alone.
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    }
                    else
                    {
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            return strServerResponse;
        } // end of CancelTitlereceipt

        #endregion


        #region Memberblock

        /// <summary>
        /// This function is to Get memberblock.
        /// </summary>
        /// <param name = "MemberblockID"> </param>
        /// <param name = "MemberID"> </param>
        /// <param name = "Fromdate"> </param>
        /// <param name = "Todate"> </param>
        /// <param name = "Isblock"> </param>
        /// <param name = "Showallblock"> </param>
        /// <param name = "Blockremark"> </param>
        /// <param name = "Unblockdate"> </param>
        /// <param name = "Unblockremark"> </param>
        /// <returns>string</returns>
        /// 
        internal string GetMemberblock(int MemberblockID, int MemberID, DateTime Fromdate, DateTime Todate, bool Isblock, 
            bool Showallblock, string Blockremark, DateTime Unblockdate, string Unblockremark)
        {
            // GetMemberblock follows the pattern of GetTitlereceipt with nine filter parameters;
            // Showallblock is passed alongside Isblock, and this code leaves to the procedure how
            // the two combine.
            string strServerResponse = "";

            using(SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using(SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_memberblock_select",
                SqlUtil.GetParameter("@MemberblockID",SqlDbType.Int,MemberblockID),
                SqlUtil.GetParameter("@MemberID",SqlDbType.Int,MemberID),
                SqlUtil.GetParameter("@Fromdate",SqlDbType.DateTime,Fromdate),
                SqlUtil.GetParameter("@Todate",SqlDbType.DateTime,Todate),
                SqlUtil.GetParameter("@Isblock",SqlDbType.Bit,Isblock),
                SqlUtil.GetParameter("@Showallblock",SqlDbType.Bit,Showallblock),
                SqlUtil.GetParameter("@Blockremark",SqlDbType.VarChar,100,Blockremark),
                SqlUtil.GetParameter("@Unblockdate",SqlDbType.DateTime,Unblockdate),
                SqlUtil.GetParameter("@Unblockremark",SqlDbType.VarChar,100,Unblockremark)))
            {
                try
                {
                    objSqlConn.Open();
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    // As in GetTitlereceipt, only the first column of the first row is read, and
                    // any further rows or columns from the procedure are ignored.
                    object objOutput = objSqlCmd.ExecuteScalar();

                    if (objOutput != null)
                    {
                        // The text is returned unchanged, so the caller must interpret whatever
                        // the procedure selects; an SQL NULL value comes back as an empty string.
                        strServerResponse = Convert.ToString(objOutput);
                    }
                    else
                    {
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch(SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            return strServerResponse;
        } // end of GetMemberblock

        /// <summary>
        /// This function is to Insert memberblock.
        /// </summary>
        /// <param name = "MemberID">I </param>
        /// <param name = "Fromdate">I </param>
        /// <param name = "Todate">I </param>
        /// <param name = "Isblock">I </param>
        /// <param name = "Blockremark">I </param>
        /// <param name = "CreatedBy">I </param>
        /// <param name = "MemberblockID">O</param>
        /// <returns>string</returns>
        /// 
        internal string InsertMemberblock(int MemberID, DateTime Fromdate, DateTime Todate, bool Isblock, string Blockremark, int CreatedBy, out int MemberblockID)
        {
            // Unlike InsertTitlereceipt, this insert hands the new identifier back through the out
            // parameter as well as in the message, and its command has no output parameters.
            string strServerResponse = "";
            using (SqlConnection objSqlConn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand objSqlCmd = SqlUtil.GetSpCommand(objSqlConn, "usp_sch_lib_memberblock_insert",
                SqlUtil.GetParameter("@MemberID",SqlDbType.Int,MemberID),
                SqlUtil.GetParameter("@Fromdate",SqlDbType.DateTime,Fromdate),
                SqlUtil.GetParameter("@Todate",SqlDbType.DateTime,Todate),
                SqlUtil.GetParameter("@Isblock",SqlDbType.Bit,Isblock),
                SqlUtil.GetParameter("@Blockremark",SqlDbType.VarChar,100,Blockremark),
                SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)))
            {
                try
                {
                    objSqlConn.Open();
                    objSqlCmd.CommandTimeout = cmdTimeout;
                    object objOutput = objSqlCmd.ExecuteScalar();

                    // The out parameter must be assigned on every path that returns, so each
                    // branch below and each catch sets it; -1 is the value used when no row comes
                    // back and for every caught error.
                    if (objOutput != null)
                    {
                        // Convert.ToInt32 on a DBNull value throws, so a NULL from the procedure
                        // ends in the general catch with MemberblockID set to -1, not in the
                        // NullReturned branch.
                        MemberblockID = Convert.ToInt32(objOutput);
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, MemberblockID);
                      
                    }
                    else
                    {
                        MemberblockID = -1;  
                        strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException ex)
                {
                    MemberblockID = -1;  
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    MemberblockID = -1;  
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strServerResponse = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSqlConn);
                }
            }
            // A caught failure is reported by value, as a MemberblockID of -1 together with an
            // error message, rather than by exception.
            return strServerResponse;
        } // end of InsertMemberblock

        #endregion

    }
}

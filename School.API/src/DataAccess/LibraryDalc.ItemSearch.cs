/*
 * Runs the library's item-search and lookup stored procedures on SQL Server and hands their
 * results back as strings or as a DataSet. Each method opens a connection from ConnectionString,
 * builds a stored-procedure command through SqlUtil, sets the shared cmdTimeout and runs it. The
 * string methods return the first column of the first row that ExecuteScalar reads, or a message
 * XML from SqlUtil.GetMessageXML when no row comes back or an exception is caught. IsItemReserve
 * instead reads an output parameter and falls back to "Y", and GetMemberFine_rpt fills a
 * LibraryDS. Errors are written to Log with the type and method name, never rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using School.API;
using System.Reflection;
namespace School.API.DataAccess
{
    partial class LibraryDalc : BaseDalc
    {
        #region Item Table

        /// <summary>
        /// Passes all twenty filters straight to usp_sch_lib_item_search, so which values mean "no
        /// filter" is decided by the procedure and not here. The two Byte arguments go as TinyInt
        /// and so can only carry 0 to 255. The four bool flags go as Bit. The result is whatever
        /// single value the procedure selects, turned into a string, or a message XML when nothing
        /// comes back or the call fails.
        /// </summary>
        internal string ItemSearch(int TitledetailID, int TitleID,string Titledetailnumber, string Titlenumber, 
            string Lyceumaccessno, string Title, Byte TitletypeID, int SubjecttypeID, string ISBN, string Racknumber, 
            string Keywords, string Author, string Language, string Publisher,Byte TitlestatusID,
            string Billnumber, bool Referenceonly, bool ShowallReference, bool Isperiodical, bool ShowallPeriodical)
        {
            // Every path inside the try assigns this, so the empty string is only a starting value
            // and is never what a completed call returns.
            string strReturnXml = "";

            // Connection and command are built before the try blocks below, so an exception thrown
            // by GetConnection or GetSpCommand is not caught or logged here and propagates to the
            // caller.
            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "usp_sch_lib_item_search", new SqlParameter[]{
																			SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID),
																            SqlUtil.GetParameter("@TitleID",SqlDbType.Int,TitleID),
                                                                            SqlUtil.GetParameter("@Titledetailnumber", SqlDbType.VarChar,50, Titledetailnumber),
                                                                            SqlUtil.GetParameter("@Titlenumber",SqlDbType.VarChar ,30, Titlenumber),
																		    SqlUtil.GetParameter("@Lyceumaccessno", SqlDbType.VarChar,50, Lyceumaccessno),
                                                                            SqlUtil.GetParameter("@Title",SqlDbType.VarChar ,100, Title),
                                                                            SqlUtil.GetParameter("@TitletypeID",SqlDbType.TinyInt,TitletypeID),
                                                                            SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                                                                            SqlUtil.GetParameter("@ISBN",SqlDbType.VarChar ,50, ISBN),
                                                                            SqlUtil.GetParameter("@Racknumber",SqlDbType.VarChar ,50, Racknumber),
																		    SqlUtil.GetParameter("@Keywords", SqlDbType.VarChar,100, Keywords),
                                                                            SqlUtil.GetParameter("@Author",SqlDbType.VarChar ,100, Author),
                                                                            SqlUtil.GetParameter("@Language",SqlDbType.VarChar,50, Language),
																		    SqlUtil.GetParameter("@Publisher", SqlDbType.VarChar,100, Publisher),
                                                                            SqlUtil.GetParameter("@TitlestatusID",SqlDbType.TinyInt,TitlestatusID),
                                                                            SqlUtil.GetParameter("@Billnumber",SqlDbType.VarChar ,50, Billnumber),
                                                                            SqlUtil.GetParameter("@Referenceonly",SqlDbType.Bit,Referenceonly),
                                                                            SqlUtil.GetParameter("@ShowallReference",SqlDbType.Bit,ShowallReference),
                                                                            SqlUtil.GetParameter("@Isperiodical",SqlDbType.Bit,Isperiodical),
                                                                            SqlUtil.GetParameter("@ShowallPeriodical",SqlDbType.Bit,ShowallPeriodical)
																		}))
            {
                object objReturn;
                // The outer try/finally exists only so that CloseConnection runs after either
                // catch below has finished, before the using blocks dispose the command and the
                // connection.
                try
                {
                    try
                    {
                        SqlCon.Open();
                        // The timeout is set on the command after Open and before it executes;
                        // cmdTimeout is a member of this class and is read here, not changed.
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar keeps only the first column of the first row of the first
                        // result set and drops any other rows or columns the procedure returns.
                        objReturn = SqlCmd.ExecuteScalar();
                        // Null here means the procedure produced no rows. A row whose first column
                        // is SQL NULL arrives as DBNull instead, and Convert.ToString turns that
                        // into an empty string, not into the RecordNotFound message.
                        if (objReturn != null)
                        {
                            strReturnXml = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // An empty result is reported to the caller as the RecordNotFound
                            // message XML, not as an empty string.
                            strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        // The {0:s} format writes the time in the sortable form, and
                        // MethodBase.GetCurrentMethod supplies the class and method names for the
                        // log line.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The SQL Server error number is passed on, so the caller gets the message
                        // XML that GetMessageXML builds for that number. The SqlException catch
                        // must stay above the general Exception catch, since C# rejects a catch
                        // that an earlier, more general one already covers.
                        strReturnXml = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // Any failure that is not a SqlException, for example a bad timeout value
                        // or a connection that will not open for another reason, is reduced to the
                        // generic UnExpectedError message.
                        strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strReturnXml;
        }


        /// <summary>
        /// Takes no arguments; the command gets an empty parameter array. It returns the single
        /// value usp_sch_lib_racknumber_select selects, as a string, with the same RecordNotFound
        /// and error-message handling as ItemSearch.
        /// </summary>
        internal string GetRackNumber()
        {
            string strReturnXml = "";

            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "usp_sch_lib_racknumber_select", new SqlParameter[0]))
            {
                object objReturn;
                try
                {
                    try
                    {
                        SqlCon.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is kept, so the procedure has to
                        // return its whole list in that one value.
                        objReturn = SqlCmd.ExecuteScalar();
                        if (objReturn != null)
                        {
                            strReturnXml = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // No row gives the RecordNotFound message; a NULL value gives an empty
                            // string.
                            strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The SQL error number chooses the message XML, as in ItemSearch.
                        strReturnXml = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
                finally
                {
                    // Runs whether the call succeeded or either catch handled an error.
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strReturnXml;
        }

        /// <summary>
        /// Same flow as GetRackNumber, with usp_sch_lib_publisher_select and no parameters; the
        /// caller gets one string holding the procedure's first value or a message XML.
        /// </summary>
        internal string GetPublisher()
        {
            string strReturnXml = "";

            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "usp_sch_lib_publisher_select", new SqlParameter[0]))
            {
                object objReturn;
                try
                {
                    try
                    {
                        SqlCon.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // Extra rows or columns from the procedure are discarded here.
                        objReturn = SqlCmd.ExecuteScalar();
                        if (objReturn != null)
                        {
                            strReturnXml = Convert.ToString(objReturn);
                        }
                        else
                        {
                            // No rows becomes RecordNotFound rather than an empty result.
                            strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        strReturnXml = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strReturnXml;
        }

        /// <summary>
        /// Same flow as GetRackNumber, with usp_sch_lib_vendor_select and no parameters; the caller
        /// gets one string holding the procedure's first value or a message XML.
        /// </summary>
        internal string GetVendor()
        {
            string strReturnXml = "";

            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "usp_sch_lib_vendor_select", new SqlParameter[0]))
            {
                object objReturn;
                try
                {
                    try
                    {
                        SqlCon.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        objReturn = SqlCmd.ExecuteScalar();
                        // A DBNull first value passes this check and comes out of Convert.ToString
                        // as an empty string.
                        if (objReturn != null)
                        {
                            strReturnXml = Convert.ToString(objReturn);
                        }
                        else
                        {
                            strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The SQL error number is turned into its message XML.
                        strReturnXml = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strReturnXml;
        }

        /// <summary>
        /// Sends one keyword text as VarChar with length 50 and the showall flag as Bit to the
        /// keyword procedure. What showall does to the result is decided by the procedure. The
        /// return follows the same rules as ItemSearch.
        /// </summary>
        internal string GetKeywords(string keywords,bool showall)
        {
            string strReturnXml = "";

            // The procedure name is written in square brackets, SQL Server's quoted-identifier
            // form, unlike the other names in this class.
            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "[usp_sch_lib_title_singlekeyword_select]",
                                                new SqlParameter[]{
                                                                    SqlUtil.GetParameter("@Keywords",SqlDbType.VarChar,50,keywords),
                                                                    SqlUtil.GetParameter("@showall",SqlDbType.Bit,showall),
                                                  }))
            {
                object objReturn;
                try
                {
                    try
                    {
                        SqlCon.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // One scalar value comes back, so the keyword list the procedure builds
                        // must arrive in its first column.
                        objReturn = SqlCmd.ExecuteScalar();
                        if (objReturn != null)
                        {
                            strReturnXml = Convert.ToString(objReturn);
                        }
                        else
                        {
                            strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The error number, not the message text, decides what the caller
                        // receives.
                        strReturnXml = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strReturnXml;
        }

        internal string GetLanguages(string language,bool showall)
        {
            string strReturnXml = "";

            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "[usp_sch_lib_title_language_select]",
                                                new SqlParameter[]{
                                                                    SqlUtil.GetParameter("@Language",SqlDbType.VarChar,50,language),
                                                                    SqlUtil.GetParameter("@showall",SqlDbType.Bit,showall),
                                                  }))
            {
                object objReturn;
                try
                {
                    try
                    {
                        SqlCon.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // Only the first cell of the result is used.
                        objReturn = SqlCmd.ExecuteScalar();
                        if (objReturn != null)
                        {
                            strReturnXml = Convert.ToString(objReturn);
                        }
                        else
                        {
                            strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // SqlException numbers are mapped to message XML here as in the other
                        // lookups.
                        strReturnXml = SqlUtil.GetMessageXML(sqlex.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturnXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strReturnXml;
        }


        internal string IsItemReserve(int TitleID, int TitledetailID, int MemberID, System.DateTime Issuedate)
        {
            // Starting at "Y" also sets the value sent in for the output parameter, so "Y" is the
            // default in both directions.
            string strIsreserve="Y";
            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "usp_sch_lib_isItemReserve",
                                                new SqlParameter[]{
                                                                    SqlUtil.GetParameter("@TitleID",SqlDbType.Int,TitleID),
                                                                    SqlUtil.GetParameter("@TitledetailID",SqlDbType.Int,TitledetailID),
                                                                    SqlUtil.GetParameter("@MemberID",SqlDbType.Int,MemberID),
                                                                    SqlUtil.GetParameter("@Issuedate",SqlDbType.DateTime,Issuedate),
                                                                    SqlUtil.GetParameter("@Isreserve",SqlDbType.VarChar,1,ParameterDirection.Output,strIsreserve)
                                                  }))
            {
                object objReturn;
                try
                {
                    try
                    {
                        SqlCon.Open();
                        SqlCmd.CommandTimeout = cmdTimeout;
                        // The scalar result itself is discarded; it only decides whether the
                        // output parameter is read. Output parameter values are ready to read once
                        // ExecuteScalar has returned.
                        objReturn = SqlCmd.ExecuteScalar();
                        if (objReturn != null)
                        {
                            // Example: the procedure sets @Isreserve to 'N' and selects a row, so
                            // the method returns "N". If it sets 'N' but selects no row, the else
                            // branch returns "Y". An output value left NULL arrives as DBNull and
                            // comes back as an empty string.
                            strIsreserve = Convert.ToString(SqlCmd.Parameters["@Isreserve"].Value);
                        }
                        else
                        {
                            // No result row is treated the same as a reserved item.
                            strIsreserve = "Y";
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // A database error also reports "Y" to the caller, so callers can't tell a
                        // failure from a real reservation.
                        strIsreserve = "Y";
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // Non-SQL failures give "Y" as well; only the log records that an error
                        // happened.
                        strIsreserve="Y";
                    }
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            return strIsreserve;
        }

          /// <summary>
          /// Sends the member, class and date-range filters, the fine-paid flags and five
          /// VarChar(500) search strings to usp_sch_lib_memberfine_rpt and loads the result rows
          /// into a LibraryDS. The dates go as DateTime, so every range bound must be a value SQL
          /// Server's DateTime type accepts. Unlike the string methods, errors don't produce a
          /// message: they are logged and the dataset is returned as it stands.
          /// </summary>
          internal DataSet GetMemberFine_rpt(int SchoolyearID,
            byte MembertypeID,
            int MemberID,
            DateTime FromIssuedate,
            DateTime ToIssuedate,
            DateTime FromSchedulereturndate,
            DateTime ToSchedulereturndate,
            DateTime FromTitlereceiptdate,
            DateTime ToTitlereceiptdate,
            
            bool ShowonlyFinepaid,
            bool ShowonlyFineunpaid,
            int SchoolyearboardID,
            int BoardclassID,
            int BoardclassdivisionID,
            int DivisionID,
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5
            )
        {
            // Created before the try so the same instance can be returned on both the success and
            // the failure path.
            DataSet DST = new LibraryDS();

            using (SqlConnection SqlCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand SqlCmd = SqlUtil.GetSpCommand(SqlCon, "usp_sch_lib_memberfine_rpt", new SqlParameter[]{
                                                                            SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                                            SqlUtil.GetParameter("@MembertypeID",SqlDbType.TinyInt,MembertypeID),
                                                                            SqlUtil.GetParameter("@MemberID",SqlDbType.Int,MemberID),
                                                                            SqlUtil.GetParameter("@FromIssuedate",SqlDbType.DateTime,FromIssuedate),
																		    SqlUtil.GetParameter("@ToIssuedate", SqlDbType.DateTime,ToIssuedate),
                                                                            SqlUtil.GetParameter("@FromSchedulereturndate",SqlDbType.DateTime,FromSchedulereturndate),
                                                                            SqlUtil.GetParameter("@ToSchedulereturndate",SqlDbType.DateTime,ToSchedulereturndate),
                                                                            SqlUtil.GetParameter("@FromTitlereceiptdate",SqlDbType.DateTime,FromTitlereceiptdate),
                                                                            SqlUtil.GetParameter("@ToTitlereceiptdate",SqlDbType.DateTime ,ToTitlereceiptdate),
                                                                            SqlUtil.GetParameter("@ShowonlyFinepaid",SqlDbType.Bit ,ShowonlyFinepaid),
                                                                            SqlUtil.GetParameter("@ShowonlyFineunpaid", SqlDbType.Bit,ShowonlyFineunpaid),
                                                                            SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int,SchoolyearboardID),
                                                                            SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID),
                                                                            SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
                                                                            SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
                                                                            SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
                                                                            SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
                                                                            SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,500,Search2),
                                                                            SqlUtil.GetParameter("@Search3",SqlDbType.VarChar ,500,Search3),
                                                                            SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
                                                                            SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)

																		}))
            {
                try
                {
                    SqlCon.Open();
                    SqlCmd.CommandTimeout = cmdTimeout;
                    SqlDataAdapter da = new SqlDataAdapter(SqlCmd);
                    // The first result set is loaded into the table named tblLibraryreceipt. If
                    // the procedure returns more result sets, the adapter puts them in further
                    // tables named after it with a number added. The connection is already open,
                    // so Fill leaves it open and CloseConnection in the finally still closes it.
                    da.Fill(DST, "tblLibraryreceipt");
                    // The finally block still runs before this return hands the dataset back.
                    return DST;
                }
                catch (SqlException sqlex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(SqlCon);
                }
            }

            // Only reached after a logged exception; the dataset then holds whatever Fill loaded
            // before the failure, which may be nothing, so callers have to check the rows to spot
            // an error.
            return DST;
        }
        #endregion

    }
}

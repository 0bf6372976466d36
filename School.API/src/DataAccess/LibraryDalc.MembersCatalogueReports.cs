/*
 * Runs library stored procedures for member lookup and upkeep, for checking links between title
 * issues and receipts, and for report queries that load a LibraryDS dataset. Each method gets a
 * connection from SqlUtil using ConnectionString, builds a stored-procedure command from typed
 * parameters, applies the shared cmdTimeout, runs it, and closes the connection in a finally
 * block. The string-returning methods turn both results and failures into text from
 * SqlUtil.GetMessageXML, so callers read one string either way. The DataSet-returning methods log
 * failures and still return the dataset, which may then be empty or partly filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    partial class LibraryDalc : BaseDalc
    {
        /// <summary>
        /// Sends every filter argument to usp_sch_lib_member_select and returns the first column of
        /// the first row as a string. When the procedure yields no row at all, it returns the
        /// RecordNotFound message instead. A row whose first column is NULL gives an empty string,
        /// because Convert.ToString turns DBNull into String.Empty. SQL errors become a message
        /// built from the server error number, and any other exception becomes UnExpectedError.
        /// </summary>
        internal string GetMembers(int SchoolyearID, int MemberID, long UserID, int RoleID, string Username, byte MembertypeID, bool Blocked, bool Showblockunblock, bool Showonlymembers,
            int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strReturn = string.Empty;
            // The using block disposes the connection even if building the command throws, which
            // is before the try and its finally are reached.
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                // Username is declared as VarChar 50, and UserType and the five Search values as
                // VarChar 500; these lengths describe the parameters the procedure expects.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_lib_member_select",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                    SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 50, Username),
                    SqlUtil.GetParameter("@MembertypeID", SqlDbType.TinyInt, MembertypeID),
                    SqlUtil.GetParameter("@Blocked", SqlDbType.Bit, Blocked),
                    SqlUtil.GetParameter("@Showblockunblock", SqlDbType.Bit, Showblockunblock),
                    SqlUtil.GetParameter("@Showonlymembers", SqlDbType.Bit, Showonlymembers),
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // The connection must be open before ExecuteScalar runs. The timeout is
                        // set before execution, because a change made afterwards would not apply
                        // to this call.
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row, so any
                        // further columns or rows the procedure returns are ignored.
                        var result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strReturn = Convert.ToString(result);
                        }
                        else
                        {
                            // A null scalar means the procedure produced no result row, which is
                            // why it is reported as RecordNotFound rather than as an error.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException e)
                    {
                        // GetCurrentMethod supplies the class and method names (LibraryDalc and
                        // GetMembers) for the log line. The {0:s} format writes the time in the
                        // sortable date-time pattern.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // Passing the SqlException Number lets GetMessageXML produce a message
                        // keyed to the specific server error, rather than the generic one used
                        // below.
                        strReturn = SqlUtil.GetMessageXML(e.Number);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        // Reached for any non-SQL failure, for example a problem while opening the
                        // connection that is not raised as a SqlException.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing here covers the success path and both catch paths, before the
                        // using blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return (strReturn);
        }

        /// <summary>
        /// Calls usp_sch_lib_member_modify with the member's limits and the Fordelete flag, and
        /// reports the scalar the procedure returns through ResultID. The method returns an
        /// UpdateSuccessful message carrying that ID. The compiler requires every path to assign
        /// the out parameter, so each failure branch sets it to -1. Callers can therefore test
        /// ResultID without parsing the message.
        /// </summary>
        internal string ModifyMember(int MemberID, long UserID, byte MembertypeID, byte Maxbooksallowed,
            float Maxbooksamountallowed, int CreatedBy, bool Fordelete, out int ResultID)
        {
            string strReturn = string.Empty;
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_lib_member_modify",
                    SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@MembertypeID", SqlDbType.TinyInt, MembertypeID),
                    SqlUtil.GetParameter("@Maxbooksallowed", SqlDbType.TinyInt, Maxbooksallowed),
                    SqlUtil.GetParameter("@Maxbooksamountallowed", SqlDbType.Money, Maxbooksamountallowed),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@Fordelete", SqlDbType.Bit, Fordelete)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        var result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            // If the procedure returns 42, ResultID becomes 42 and the message is
                            // built with 42. If it returns DBNull or text that is not numeric,
                            // Convert.ToInt32 throws, and the general catch sets ResultID to -1
                            // with UnExpectedError.
                            ResultID = Convert.ToInt32(result);
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, ResultID);
                        }
                        else
                        {
                            // -1 is the failure value shared by this branch and both catch blocks;
                            // it tells callers that no ID came back.
                            ResultID = -1;
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException e)
                    {
                        // ResultID must be set before logging, so the out parameter is assigned
                        // even if the logging call itself throws.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturn = SqlUtil.GetMessageXML(e.Number);
                    }
                    catch (Exception e)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return (strReturn);
        }


        internal string ExistTitleissueReceipt(int TitleissueID)
        {
            string strReturn = string.Empty;
            bool titlereceiptexist = true;

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_titleissue_receipt_exist",
                    SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID),
                    SqlUtil.GetParameter("@Titlereceiptexist", SqlDbType.Bit, ParameterDirection.Output, titlereceiptexist)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        var result = cmd.ExecuteScalar();
                        // The output value is read only after ExecuteScalar has finished. By then
                        // the command's reader is closed and SqlClient has filled in the output
                        // parameter.
                        strReturn = Convert.ToString(cmd.Parameters["@Titlereceiptexist"].Value);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return (strReturn);
        }

        internal string ExistTitleReceiptIssue(int TitlereceiptID)
        {
            string strReturn = string.Empty;
            bool titleissueexist = true;

            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_titlereceipt_issue_exist",
                    SqlUtil.GetParameter("@TitlereceiptID", SqlDbType.Int, TitlereceiptID),
                    SqlUtil.GetParameter("@Titleissueexist", SqlDbType.Bit, ParameterDirection.Output, titleissueexist)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        var result = cmd.ExecuteScalar();
                        // As in the receipt check, the answer comes from the output parameter,
                        // which holds its value only once execution has completed.
                        strReturn = Convert.ToString(cmd.Parameters["@Titleissueexist"].Value);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return (strReturn);
        }

        /// <summary>
        /// Loads author report rows filtered by ID, name and a one-character gender into a new
        /// LibraryDS under the table name tblAuthor. Exceptions are logged and not passed on, so a
        /// failed query and a query that matched nothing both return a dataset without rows.
        /// Callers can tell them apart only through the log.
        /// </summary>
        internal DataSet Author_rpt(int AuthorID, string Author, string Gender)
        {
            DataSet ds = new LibraryDS();
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_lib_author_rpt_select",
                    SqlUtil.GetParameter("@AuthorID", SqlDbType.Int, AuthorID),
                    SqlUtil.GetParameter("@Author", SqlDbType.VarChar, 100, Author),
                    SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The connection is already open, so Fill leaves it open rather than
                        // closing it; the finally block is what closes it.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fill adds rows to the table named tblAuthor, creating that table if the
                        // dataset has none by that name. Any extra result sets go to tables named
                        // tblAuthor1, tblAuthor2 and so on.
                        da.Fill(ds, "tblAuthor");
                        // Returning from inside the try still runs the finally block first, so the
                        // connection is closed before the caller receives the dataset.
                        return ds;
                    }
                    catch (SqlException e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            // Reached only after an exception; the dataset is returned in whatever state Fill left
            // it.
            return ds;
        }

        /// <summary>
        /// Sends twenty-four filter values to usp_sch_lib_titledetail_rpt_list and loads the
        /// matching rows into tblTitledetail of a new LibraryDS. The Referenceonly and Donated
        /// flags are each sent alongside a matching ShowallReference or ShowallDonated flag, and
        /// the procedure decides how each pair combines. Errors are logged, and the dataset is
        /// returned with whatever rows it holds.
        /// </summary>
        internal DataSet Titledetail_rpt_list(int TitledetailID, int TitleID, string Titledetailnumber, string Volume, string Edition,
            string Vendor, string Racknumber, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference,
            bool Donated, bool ShowallDonated, string Remarks, string Titlenumber, string ISBN, byte TitletypeID, int SubjecttypeID,
            string Title, string Language, string Publisher, string Keywords, string Author, string Lyceumaccessno)
        {
            DataSet ds = new LibraryDS();
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_lib_titledetail_rpt_list",
                    SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID),
                    SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                    SqlUtil.GetParameter("@Titledetailnumber", SqlDbType.VarChar, 50, Titledetailnumber),
                    SqlUtil.GetParameter("@Volume", SqlDbType.VarChar, 50, Volume),
                    SqlUtil.GetParameter("@Edition", SqlDbType.VarChar, 50, Edition),
                    SqlUtil.GetParameter("@Vendor", SqlDbType.VarChar, 100, Vendor),
                    SqlUtil.GetParameter("@Racknumber", SqlDbType.VarChar, 50, Racknumber),
                    SqlUtil.GetParameter("@TitlestatusID", SqlDbType.TinyInt, TitlestatusID),
                    SqlUtil.GetParameter("@Billnumber", SqlDbType.VarChar, 50, Billnumber),
                    SqlUtil.GetParameter("@Referenceonly", SqlDbType.Bit, Referenceonly),
                    SqlUtil.GetParameter("@ShowallReference", SqlDbType.Bit, ShowallReference),
                    SqlUtil.GetParameter("@Donated", SqlDbType.Bit, Donated),
                    SqlUtil.GetParameter("@ShowallDonated", SqlDbType.Bit, ShowallDonated),
                    SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 100, Remarks),
                    SqlUtil.GetParameter("@Titlenumber", SqlDbType.VarChar, 30, Titlenumber),
                    SqlUtil.GetParameter("@ISBN", SqlDbType.VarChar, 50, ISBN),
                    SqlUtil.GetParameter("@TitletypeID", SqlDbType.TinyInt, TitletypeID),
                    SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),
                    SqlUtil.GetParameter("@Title", SqlDbType.VarChar, 100, Title),
                    SqlUtil.GetParameter("@Language", SqlDbType.VarChar, 50, Language),
                    SqlUtil.GetParameter("@Publisher", SqlDbType.VarChar, 100, Publisher),
                    SqlUtil.GetParameter("@Keywords", SqlDbType.VarChar, 100, Keywords),
                    SqlUtil.GetParameter("@Author", SqlDbType.VarChar, 100, Author),
                    SqlUtil.GetParameter("@Lyceumaccessno", SqlDbType.VarChar, 50, Lyceumaccessno)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Uses the same table name, tblTitledetail, as Titledetail_rpt_detail, so
                        // both reports expose their rows under one table name.
                        da.Fill(ds, "tblTitledetail");
                        return ds;
                    }
                    catch (SqlException e)
                    {
                        // The SQL error is only logged; unlike the string methods, no message is
                        // built, and the caller receives the dataset as Fill left it.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Loads the report rows for a single TitledetailID from usp_sch_lib_titledetail_rpt_detail
        /// into tblTitledetail. It follows the same open, fill, log and close sequence as the list
        /// report.
        /// </summary>
        internal DataSet Titledetail_rpt_detail(int TitledetailID)
        {
            DataSet ds = new LibraryDS();
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_lib_titledetail_rpt_detail",
                    SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds, "tblTitledetail");
                        // On success the populated dataset is returned here; the finally block
                        // closes the connection before control leaves the method.
                        return ds;
                    }
                    catch (SqlException e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Loads periodical subscription report rows into tblPeriodical, filtered by IDs,
        /// subscription text fields, a date, payment flags and a period in days. Periodindays is a
        /// short, and it is sent as SmallInt. Like the other reports, it logs failures and returns
        /// the dataset either way.
        /// </summary>
        internal DataSet Periodical_Subscription_rpt_list(int PeriodicalID, int TitleID, string Subscriptionnumber,
            string Subscribewith, string Billnumber, DateTime Subscriptiondate, bool Fullsubscriptionpaid,
            bool Showallsubscriptionpaid, short Periodindays)
        {
            DataSet ds = new LibraryDS();
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_lib_periodical_rpt_list",
                    SqlUtil.GetParameter("@PeriodicalID", SqlDbType.Int, PeriodicalID),
                    SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),
                    SqlUtil.GetParameter("@Subscriptionnumber", SqlDbType.VarChar, 50, Subscriptionnumber),
                    SqlUtil.GetParameter("@Subscribewith", SqlDbType.VarChar, 100, Subscribewith),
                    SqlUtil.GetParameter("@Billnumber", SqlDbType.VarChar, 50, Billnumber),
                    SqlUtil.GetParameter("@Subscriptiondate", SqlDbType.DateTime, Subscriptiondate),
                    SqlUtil.GetParameter("@Fullsubscriptionpaid", SqlDbType.Bit, Fullsubscriptionpaid),
                    SqlUtil.GetParameter("@Showallsubscriptionpaid", SqlDbType.Bit, Showallsubscriptionpaid),
                    SqlUtil.GetParameter("@Periodindays", SqlDbType.SmallInt, Periodindays)))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Rows from the periodical procedure go into tblPeriodical; any further
                        // result sets would go to tblPeriodical1 and onward.
                        da.Fill(ds, "tblPeriodical");
                        return ds;
                    }
                    catch (SqlException e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    catch (Exception e)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, e.Message);
                    }
                    finally
                    {
                        // The connection is closed whether the fill succeeded or failed. The
                        // method then returns the dataset through the return inside the try or the
                        // one after the using blocks.
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return ds;
        }
    }
}

/*
 * Calls stored procedures that insert, update and delete a title row, search title-detail rows by
 * many filters, and insert a title-detail row. Every method follows one pattern: build a parameter
 * array, open a fresh connection, run ExecuteScalar, read the scalar and any output parameters,
 * and turn the outcome into a message string through SqlUtil.GetMessageXML. Exceptions raised
 * while opening or executing are logged and converted into message strings rather than rethrown.
 * Nothing is shared between calls except ConnectionString and cmdTimeout, and each call opens and
 * closes its own connection, so the methods need no set order; the TitleID that InsertTitle hands
 * back has the type the other methods' @TitleID parameters take.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using School.API.DataAccess;
using School.API.Framework;


namespace School.API.DataAccess
{
    internal partial class LibraryDalc : BaseDalc
    {
        internal string InsertTitle(string Title, string ISBN, byte TitletypeID, int SubjecttypeID, string Publisher, string Language, string Keywords,
                                bool Isperiodical, float Fineamount, float Finepercentage, short Fineinterval, short Issuedays, string Abbreviation,
                                int SchoolyearID, int Createdby, out int TitleID)
        {
            string strResult = "";
            // This empty value seeds the @Titlenumber output parameter. It is replaced after
            // execution with whatever the procedure writes.
            string Titlenumber = "";
            // This must be assigned here because the parameter array below reads TitleID, and C#
            // forbids reading an out parameter before it is assigned. It also makes -1 the
            // starting value of the @TitleID output parameter.
            TitleID = -1;

            // Each call gets its own connection. The using block disposes it even if building the
            // command throws, and that happens outside the try, so such a throw reaches the
            // caller.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // The last two entries are output parameters. Their values can only be read after
                // the command has run, which is why the code reads them through command.Parameters
                // after ExecuteScalar.
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_lib_title_insert", new SqlParameter[]
                        {   SqlUtil.GetParameter("@Title",               SqlDbType.VarChar,  100,     Title),
                            SqlUtil.GetParameter("@ISBN",                SqlDbType.VarChar,  50,      ISBN),
                            SqlUtil.GetParameter("@TitletypeID",         SqlDbType.TinyInt,             TitletypeID),
                            SqlUtil.GetParameter("@SubjecttypeID",       SqlDbType.Int,                 SubjecttypeID),
                            SqlUtil.GetParameter("@Publisher",           SqlDbType.VarChar,  100,     Publisher),
                            SqlUtil.GetParameter("@Language",            SqlDbType.VarChar,  50,      Language),
                            SqlUtil.GetParameter("@Keywords",            SqlDbType.VarChar,  100,     Keywords),
                            SqlUtil.GetParameter("@Isperiodical",        SqlDbType.Bit,                 Isperiodical),
                            SqlUtil.GetParameter("@Fineamount",          SqlDbType.Money,               Fineamount),
                            SqlUtil.GetParameter("@Finepercentage",      SqlDbType.Money,               Finepercentage),
                            SqlUtil.GetParameter("@Fineinterval",        SqlDbType.SmallInt,            Fineinterval),
                            SqlUtil.GetParameter("@Issuedays",           SqlDbType.SmallInt,            Issuedays),
                            SqlUtil.GetParameter("@Abbreviation",        SqlDbType.VarChar,  20,      Abbreviation),
                            SqlUtil.GetParameter("@SchoolyearID",        SqlDbType.Int,                 SchoolyearID),
                            SqlUtil.GetParameter("@Createdby",           SqlDbType.Int,                 Createdby),
                            SqlUtil.GetParameter("@TitleID",             SqlDbType.Int,      ParameterDirection.Output, TitleID),
                            SqlUtil.GetParameter("@Titlenumber",         SqlDbType.VarChar,  30,      ParameterDirection.Output,   Titlenumber)

                            }
                        ))
                {
                    try
                    {
                        // Opening inside the try means a failed connection becomes a logged
                        // SqlException and an error message instead of an exception to the caller.
                        conn.Open();
                        // The timeout is applied before execution, so every method here shares the
                        // same cmdTimeout limit.
                        command.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure returns no rows. Here it serves only as a success signal;
                        // the ID itself is read from the output parameter.
                        Object returnedValue = command.ExecuteScalar();
                        // Output parameter values are filled once the result reader is closed, and
                        // ExecuteScalar closes it before returning, so reading here is valid. The
                        // number is read before the null check but is used only in the success
                        // message.
                        Titlenumber = Convert.ToString(command.Parameters["@Titlenumber"].Value);
                        // Only a missing row counts as failure. A row whose first cell is NULL
                        // yields DBNull.Value, which is not null and still takes this branch.
                        if (returnedValue != null)
                        {
                            // If the output parameter holds DBNull, Convert.ToInt32 throws
                            // InvalidCastException. The general catch then returns UnExpectedError
                            // with TitleID reset to -1.
                            TitleID = Convert.ToInt32(command.Parameters["@TitleID"].Value);
                            // Both generated values go into the message. For example, TitleID 42
                            // and title number "ABC" are handed to GetMessageXML together with the
                            // label "Output".
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InputSuccessfulOutput, TitleID, "Output", Titlenumber);
                        }
                        else
                        {
                            TitleID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException Sex)
                    {
                        // The reset matters because GetMessageXML runs after TitleID has been set.
                        // A throw there would otherwise leave a real ID beside an error message.
                        TitleID = -1;
                        // Each log entry holds a sortable timestamp ({0:s}), the class and method
                        // names found through reflection, and the exception text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Sex.Message);
                        // The SQL Server error number, not its text, is what goes into the
                        // returned message.
                        strResult = SqlUtil.GetMessageXML(Sex.Number);
                    }
                    catch (Exception Ex)
                    {
                        TitleID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Ex.Message);
                        // Any other exception lands here, including conversion failures on the
                        // output parameter, and produces the generic UnExpectedError message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on every path, including after a caught
                        // exception. The using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The caller gets only the message string back. The ID is read from the out argument,
            // where -1 means nothing was inserted.
            return strResult;
        }

        /// <summary>
        /// Sends the edited title fields, keyed by TitleID, to usp_sch_lib_title_update. Unlike
        /// InsertTitle there are no output parameters: ResultID is whatever value the procedure
        /// selects as its first cell, converted to int.
        /// </summary>
        internal string UpdateTitle(int TitleID, string Title, string ISBN, byte TitletypeID, int SubjecttypeID, string Publisher, string Language, string Keywords,
                                bool Isperiodical, float Fineamount, float Finepercentage, short Fineinterval, short Issuedays, string Abbreviation,
                                int Createdby, out int ResultID)
        {
            string strResult = "";
            string Titlenumber = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_lib_title_update", new SqlParameter[]
                        {
                            SqlUtil.GetParameter("@TitleID",             SqlDbType.Int,                 TitleID),
                            SqlUtil.GetParameter("@Title",               SqlDbType.VarChar,  100,       Title),
                            SqlUtil.GetParameter("@ISBN",                SqlDbType.VarChar,  50,        ISBN),
                            SqlUtil.GetParameter("@TitletypeID",         SqlDbType.TinyInt,             TitletypeID),
                            SqlUtil.GetParameter("@SubjecttypeID",       SqlDbType.Int,                 SubjecttypeID),
                            SqlUtil.GetParameter("@Publisher",           SqlDbType.VarChar,  100,       Publisher),
                            SqlUtil.GetParameter("@Language",            SqlDbType.VarChar,  50,        Language),
                            SqlUtil.GetParameter("@Keywords",            SqlDbType.VarChar,  100,       Keywords),
                            SqlUtil.GetParameter("@Isperiodical",        SqlDbType.Bit,                 Isperiodical),
                            SqlUtil.GetParameter("@Fineamount",          SqlDbType.Money,               Fineamount),
                            SqlUtil.GetParameter("@Finepercentage",      SqlDbType.Money,               Finepercentage),
                            SqlUtil.GetParameter("@Fineinterval",        SqlDbType.SmallInt,            Fineinterval),
                            SqlUtil.GetParameter("@Issuedays",           SqlDbType.SmallInt,            Issuedays),
                            SqlUtil.GetParameter("@Abbreviation",        SqlDbType.VarChar,  20,        Abbreviation),
                            SqlUtil.GetParameter("@Createdby",           SqlDbType.Int,                 Createdby)
                            }
                        ))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;
                        // A missing row and a present row are the only two outcomes checked. The
                        // value itself becomes ResultID.
                        Object returnedValue = command.ExecuteScalar();
                        if (returnedValue != null)
                        {
                            // For example, a returned 1 gives ResultID 1 and an UpdateSuccessful
                            // message carrying 1. A DBNull cell would throw here and be reported
                            // as UnExpectedError.
                            ResultID = Convert.ToInt32(returnedValue);
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, ResultID);
                        }
                        else
                        {
                            // Every branch and catch assigns ResultID, because an out parameter
                            // must be set on every return path. The value -1 marks failure.
                            ResultID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException Sex)
                    {
                        // ResultID is reset because the GetMessageXML call can throw after
                        // ResultID has already been assigned at the conversion step.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Sex.Message);
                        // As in InsertTitle, the SQL error number picks the returned message.
                        strResult = SqlUtil.GetMessageXML(Sex.Number);
                    }
                    catch (Exception Ex)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); ;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Runs usp_sch_lib_title_delete for one TitleID. The result tells success from failure
        /// only by whether the procedure returned a row; the value in that row is discarded.
        /// </summary>
        internal string DeleteTitle(int TitleID)
        {
            string strResult = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_lib_title_delete", new SqlParameter[]
                        {
                            SqlUtil.GetParameter("@TitleID",             SqlDbType.Int,                 TitleID)
                            }
                        ))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;
                        // The scalar is checked only for null. Any returned value, even 0 or
                        // DBNull, leads to DeleteSuccessful.
                        Object returnedValue = command.ExecuteScalar();
                        if (returnedValue != null)
                        {
                            // No ID goes into this message, unlike the insert and update methods.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // An empty result set produces NullReturned. The caller has no out
                            // value to check, so the message string is the only signal.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException Sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Sex.Message);
                        // Logging and message mapping follow the same pattern as the other
                        // methods, but there is no out value to reset.
                        strResult = SqlUtil.GetMessageXML(Sex.Number);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); ;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Passes every filter value, including the ShowallReference and ShowallDonated flags, to
        /// usp_sch_lib_titledetail_select. It returns the procedure's first cell as text,
        /// unchanged, rather than wrapping it in a GetMessageXML message. How each filter value is
        /// interpreted is left entirely to the procedure.
        /// </summary>
        internal string GetTitleDetail(int TitledetailID, int TitleID, string Titledetailnumber, string Volume, string Edition, string Vendor,
                                        string Racknumber, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference,
                                        bool Donated, bool ShowallDonated, string Remarks, string Titlenumber, string ISBN, byte TitletypeID,
                                        int SubjecttypeID, string Title, string Language, string Publisher, string Keywords, string Author,string Lyceumaccessno)
        {
            string strResult = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titledetail_select", new SqlParameter[]
                        {
                            SqlUtil.GetParameter("@TitledetailID",      SqlDbType.Int,                      TitledetailID),
                            SqlUtil.GetParameter("@TitleID",            SqlDbType.Int,                      TitleID),
                            SqlUtil.GetParameter("@Titledetailnumber",  SqlDbType.VarChar,  50,             Titledetailnumber),
                            SqlUtil.GetParameter("@Volume",             SqlDbType.VarChar,  50,             Volume),
                            SqlUtil.GetParameter("@Edition",            SqlDbType.VarChar,  50,             Edition),
                            SqlUtil.GetParameter("@Vendor",             SqlDbType.VarChar,  100,            Vendor),
                            SqlUtil.GetParameter("@Racknumber",         SqlDbType.VarChar,  50,             Racknumber),
                            SqlUtil.GetParameter("@TitlestatusID",      SqlDbType.TinyInt,                  TitlestatusID),
                            SqlUtil.GetParameter("@Billnumber",         SqlDbType.VarChar,  50,             Billnumber),
                            SqlUtil.GetParameter("@Referenceonly",      SqlDbType.Bit,                      Referenceonly),
                            SqlUtil.GetParameter("@ShowallReference",   SqlDbType.Bit,                      ShowallReference),
                            SqlUtil.GetParameter("@Donated",            SqlDbType.Bit,                      Donated),
                            SqlUtil.GetParameter("@ShowallDonated",     SqlDbType.Bit,                      ShowallDonated),
                            SqlUtil.GetParameter("@Remarks",            SqlDbType.VarChar,  100,            Remarks),
                            SqlUtil.GetParameter("@Titlenumber",        SqlDbType.VarChar,  30,             Titlenumber),
                            SqlUtil.GetParameter("@ISBN",               SqlDbType.VarChar,  50,             ISBN),
                            SqlUtil.GetParameter("@TitletypeID",        SqlDbType.TinyInt,                  TitletypeID),
                            SqlUtil.GetParameter("@SubjecttypeID",      SqlDbType.Int,                      SubjecttypeID),
                            SqlUtil.GetParameter("@Title",              SqlDbType.VarChar,  100,            Title),
                            SqlUtil.GetParameter("@Language",           SqlDbType.VarChar,  50,             Language),
                            SqlUtil.GetParameter("@Publisher",          SqlDbType.VarChar,  100,            Publisher),
                            SqlUtil.GetParameter("@Keywords",           SqlDbType.VarChar,  100,            Keywords),
                            SqlUtil.GetParameter("@Author",             SqlDbType.VarChar,  100,            Author),
                            SqlUtil.GetParameter("@Lyceumaccessno",     SqlDbType.VarChar,  50,             Lyceumaccessno),
                            }
                        ))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row survives. Any further rows or
                        // columns the procedure returns are dropped by ExecuteScalar, so the whole
                        // answer must fit in that one cell.
                        Object returnedValue = command.ExecuteScalar();
                        if (returnedValue != null)
                        {
                            // Convert.ToString turns DBNull into an empty string. A row with a
                            // NULL first cell therefore returns "" rather than RecordNotFound.
                            strResult = Convert.ToString(returnedValue);
                        }
                        else
                        {
                            // An empty result set is reported as RecordNotFound. A caller cannot
                            // tell this from a success by type alone, because both are plain
                            // strings.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException Sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Sex.Message);
                        // SQL errors map to a message by number here as well. The caller therefore
                        // gets a message string in place of the data string.
                        strResult = SqlUtil.GetMessageXML(Sex.Number);
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); ;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strResult;
        }

        internal string InsertTitleDetail(int TitleID, string Volume, string Edition, float Price, string Vendor,
                                        string Racknumber, byte TitlestatusID, string Billnumber, float Billamount,
                                        bool Referenceonly, bool Donated, string Remarks, string Lyceumaccessno, string Placeofpublication,
                                        string Yearofpublication, string Pagesduration, string Series, DateTime Billdate, int CreatedBy, string Titledetailnumbers, out int TitledetailID, out string Titledetailnumber)
        {
            string strResult = "";
            // This empty value seeds the @Titledetailnumber output parameter. It is never read
            // back; the result is taken from command.Parameters.
            string strTitledetailnumber = "";
            // The out value starts as the caller's Titledetailnumbers, so the number produced by
            // this insert is added to whatever text the caller passed in.
            Titledetailnumber = Titledetailnumbers;

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titledetail_insert", new SqlParameter[]
                        {
                            SqlUtil.GetParameter("@TitleID",               SqlDbType.VarChar,      TitleID),
                            SqlUtil.GetParameter("@Volume",                SqlDbType.VarChar,  50, Volume),
                            SqlUtil.GetParameter("@Edition",               SqlDbType.VarChar,  50, Edition),
                            SqlUtil.GetParameter("@Price",                 SqlDbType.Money,        Price),
                            SqlUtil.GetParameter("@Vendor",                SqlDbType.VarChar,  100,Vendor),
                            SqlUtil.GetParameter("@Racknumber",            SqlDbType.VarChar,  50, Racknumber),
                            SqlUtil.GetParameter("@TitlestatusID",         SqlDbType.TinyInt,      TitlestatusID),
                            SqlUtil.GetParameter("@Billnumber",            SqlDbType.VarChar,  50, Billnumber),
                            SqlUtil.GetParameter("@Billamount",            SqlDbType.Money,        Billamount),
                            SqlUtil.GetParameter("@Referenceonly",         SqlDbType.Bit,          Referenceonly),
                            SqlUtil.GetParameter("@Donated",               SqlDbType.Bit,          Donated),
                            SqlUtil.GetParameter("@Remarks",               SqlDbType.VarChar,  100,Remarks),
                            SqlUtil.GetParameter("@Lyceumaccessno",        SqlDbType.VarChar,  50, Lyceumaccessno),
                            SqlUtil.GetParameter("@Placeofpublication",    SqlDbType.VarChar,  100,Placeofpublication),
                            SqlUtil.GetParameter("@Yearofpublication",     SqlDbType.VarChar,  20, Yearofpublication),
                            SqlUtil.GetParameter("@Pagesduration",         SqlDbType.VarChar,  20, Pagesduration),
                            SqlUtil.GetParameter("@Series",                SqlDbType.VarChar,  20, Series),
                            SqlUtil.GetParameter("@Billdate",              SqlDbType.DateTime,     Billdate),
                            SqlUtil.GetParameter("@CreatedBy",             SqlDbType.Int,          CreatedBy),
                            SqlUtil.GetParameter("@Titledetailnumber",     SqlDbType.VarChar,  50, ParameterDirection.Output,   strTitledetailnumber)
                            }
                        ))
                {
                    try
                    {
                        conn.Open();
                        command.CommandTimeout = cmdTimeout;
                        Object returnedValue = command.ExecuteScalar();
                        // For example, Titledetailnumbers "X" and an output value "Y" give "XY". A
                        // DBNull output becomes "" and leaves the text unchanged. This runs before
                        // the null check, so the NullReturned path also gets the appended text.
                        Titledetailnumber = Titledetailnumber + Convert.ToString(command.Parameters["@Titledetailnumber"].Value);
                        if (returnedValue != null)
                        {
                            // Unlike InsertTitle, the ID comes from the scalar result, not from an
                            // output parameter. A DBNull cell would throw and end in
                            // UnExpectedError.
                            TitledetailID = Convert.ToInt32(returnedValue);
                            // The success message carries the new ID and the accumulated number
                            // string, not just this insert's own number.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InputSuccessfulOutput, TitledetailID, "Output", Titledetailnumber);
                        }
                        else
                        {
                            // No row means no ID. The appended number string is still left in the
                            // out argument.
                            TitledetailID = -1;
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException Sex)
                    {
                        // Clearing the string keeps the caller's prefix and any partly appended
                        // number from coming back beside an error.
                        Titledetailnumber = "";
                        TitledetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Sex.Message);
                        strResult = SqlUtil.GetMessageXML(Sex.Number);
                    }
                    catch (Exception Ex)
                    {
                        // Same resets as the SQL branch, so both out values hold "" and -1 after
                        // any failure.
                        Titledetailnumber = "";
                        TitledetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            System.DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            Ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); ;
                    }
                    finally
                    {
                        // The connection is closed here on every path before the using blocks
                        // dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Callers read TitledetailID and Titledetailnumber from the out arguments; the
            // returned string is only the message.
            return strResult;
        }
    }
}

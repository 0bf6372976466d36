/*
 * Runs a set of stored procedures and hands each outcome back as a string of XML or scalar text
 * instead of throwing. Every method follows the same sequence: get a connection from SqlUtil,
 * build a stored-procedure command with typed parameters, open the connection inside a try, run
 * ExecuteScalar, and turn the single returned value or a status enum into the result string. Both
 * SqlException and any other Exception are logged through Log.WriteError and mapped to message
 * XML, and the finally block closes the connection. Methods with an out ID set it to -1 on every
 * path that has no usable value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using School.API.Framework;
using System.Reflection;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region "Config"        
        #region "AuditColumns"
        /// <summary>
        /// Sends the edited column fields to the update procedure and reports the outcome as
        /// message XML, while the number the procedure returns comes back through ResultID. For
        /// example, a scalar of 12 yields ResultID 12 with the UpdateSuccessful message. No row
        /// yields -1 with NullReturned, and a database error yields -1 with XML keyed on the SQL
        /// error number.
        /// </summary>
        internal string UpdateAuditColumn(int ColumnID, string ColumnName, string XmlAttribute, bool IsFromERP, int SequenceNo, bool IsActive, int ModifiedBy, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int ResultID)
        {
            // Each branch of the try and both catch blocks replace this value before it is
            // returned.
            string xmlOut = "";

            // The using blocks dispose the command and connection even if something throws before
            // the try is entered, for instance while the parameters are being built.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The method's XmlAttribute argument is bound to the procedure's @Attribute
                // parameter. The string parameters carry explicit sizes of 100 and 50, while the
                // Int and Bit parameters take none.
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "[usp_sch_ea_auditcolumns_update]",
                                             SqlUtil.GetParameter("@ColumnID", SqlDbType.Int, ColumnID),
                                                SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 100, ColumnName),
                                                SqlUtil.GetParameter("@Attribute", SqlDbType.VarChar, 50, XmlAttribute),
                                                SqlUtil.GetParameter("@IsFromERP", SqlDbType.Bit, IsFromERP),
                                                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                                SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                                                SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
                                                SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                                SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3),
                                                SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                                SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {
                        // Opening inside the try means a failure to connect is logged and turned
                        // into message XML rather than propagating to the caller.
                        con.Open();
                        // The limit comes from the instance field cmdTimeout, so every method here
                        // that sets it shares one configured value.
                        com.CommandTimeout = this.cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure yields no rows; only that null case is routed to
                        // NullReturned.
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            // If the first column is SQL NULL, result is DBNull rather than null,
                            // so Convert.ToInt32 throws InvalidCastException. The general catch
                            // below then reports UnExpectedError with ResultID -1.
                            ResultID = Convert.ToInt32(result);
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            ResultID = -1;
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqExp)
                    {
 // {0:s} formats the current time in the sortable year-month-dayThour:minute:second pattern.
 // Reflection on the current method supplies the class and method names, so this log line needs no
 // per-method text.
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        // An out parameter must be assigned on every path that returns, including
                        // each catch, because the exception may arrive before the assignment in
                        // the try ran.
                        ResultID = -1;
                        // The SQL Server error number selects the message, so different database
                        // errors produce different XML, while ResultID is -1 for all of them.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number);
                    }
                    catch (Exception exp)
                    {
 // Any other failure, such as the InvalidCastException from a DBNull scalar, lands here. The
 // caller sees only UnExpectedError; the exception's own message goes to the log alone.
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        ResultID = -1;
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs whether the try succeeded or failed; the enclosing using also
                        // disposes the connection afterwards.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }
        #endregion
        #region "EntryType"
        /// <summary>
        /// Returns the entry-type list exactly as the select procedure's single scalar value,
        /// converted to text, with no filter parameters. Callers get either that text or message
        /// XML, with RecordNotFound when the procedure yields no rows.
        /// </summary>
        internal string GetEntryType()
        {
            string xmlOut = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "[usp_sch_ea_entrytype_select]"))
                {
                    try
                    {
                        // Unlike the other methods here, CommandTimeout is not assigned, so this
                        // command runs with whatever timeout GetSpCommand or the SqlCommand
                        // default leaves in place.
                        con.Open();
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            xmlOut = Convert.ToString(result);
                        }
                        else
                        {
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException sqExp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        // Same mapping as the other methods: the SQL error number picks the
                        // message XML returned in place of the list.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number);
                    }
                    catch (Exception exp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        // The caller cannot tell this from a list by type alone; both are strings,
                        // so callers must inspect the XML content.
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }
        /// <summary>
        /// Creates an entry type and returns message XML. The new identifier the procedure returns
        /// is written to intID and also passed into the InsertSuccessful message, so callers can
        /// read it from either place. Both CreatedBy and ModifiedBy are sent here, whereas the
        /// update method sends only ModifiedBy.
        /// </summary>
        internal string InsertEntryType(string EntryType, string ModuleName, int SequenceNo, bool IsActive, int CreatedBy, int ModifiedBy, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int intID)
        {
            string xmlOut = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "[usp_sch_ea_entrytype_insert]",
                                            SqlUtil.GetParameter("@EntryType", SqlDbType.VarChar, 100, EntryType),
                                            SqlUtil.GetParameter("@ModuleName", SqlDbType.VarChar, 100, ModuleName),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                            SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                                            SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
                                            SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                            SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3),
                                            SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                            SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {
                        con.Open();
                        com.CommandTimeout = this.cmdTimeout;
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            intID = Convert.ToInt32(result);
                            // The second argument embeds the new ID in the success XML; for a
                            // scalar of 42, intID is 42 and the message carries 42 as well.
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intID);
                        }
                        else
                        {
                            // NullReturned here means the insert procedure produced no row, so no
                            // ID is available and intID falls back to -1.
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                        }
                    }
                    catch (SqlException sqExp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        // The out value is still assigned after the message, because the compiler
                        // requires intID on every path that returns.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number);
                        intID = -1;
                    }
                    catch (Exception exp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // After this catch, intID is -1 on every failure path, so callers can test
                        // for -1 without parsing the XML.
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }
        /// <summary>
        /// Follows the same flow as UpdateAuditColumn but calls the entry-type update procedure,
        /// with EntryTypeID selecting the row. The returned scalar goes to ResultID, and unlike the
        /// insert, the success message does not include it.
        /// </summary>
        internal string UpdateEntryType(int EntryTypeID, string EntryType, string ModuleName, int SequenceNo, bool IsActive, int ModifiedBy, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int ResultID)
        {
            string xmlOut = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "[usp_sch_ea_entrytype_update]",
                                             SqlUtil.GetParameter("@EntryTypeID", SqlDbType.Int, EntryTypeID),
                                            SqlUtil.GetParameter("@EntryType", SqlDbType.VarChar, 100, EntryType),
                                            SqlUtil.GetParameter("@ModuleName", SqlDbType.VarChar, 100, ModuleName),
                                            SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                            SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                                            SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                                            SqlUtil.GetParameter("@TagField1", SqlDbType.Int, TagField1),
                                            SqlUtil.GetParameter("@TagField2", SqlDbType.Int, TagField2),
                                            SqlUtil.GetParameter("@TagField3", SqlDbType.Int, TagField3),
                                            SqlUtil.GetParameter("@TagField4", SqlDbType.VarChar, 50, TagField4),
                                            SqlUtil.GetParameter("@TagField5", SqlDbType.VarChar, 50, TagField5)))
                {
                    try
                    {
                        con.Open();
                        com.CommandTimeout = this.cmdTimeout;
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            // A DBNull first column throws here and ends in the general catch with
                            // ResultID -1, as in UpdateAuditColumn.
                            ResultID = Convert.ToInt32(result);
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            ResultID = -1;
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqExp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        ResultID = -1;
                        // ResultID is set before the message in these catches; the order has no
                        // effect because neither depends on the other.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number);
                    }
                    catch (Exception exp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        ResultID = -1;
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }
        #endregion
        #endregion
        #region "Misc"
        /// <summary>
        /// Passes the center filters and five free search strings, each as VarChar(500), to the
        /// center-info procedure. It returns the procedure's scalar as text, or NullReturned XML
        /// when no row comes back.
        /// </summary>
        internal string getCenter(string Center, string CenterType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string xmlOut = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "usp_sch_getcenterinfo",
SqlUtil.GetParameter("@Center", SqlDbType.VarChar, 500, Center),
SqlUtil.GetParameter("@CenterType", SqlDbType.VarChar, 500, CenterType),
SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        con.Open();
                        com.CommandTimeout = this.cmdTimeout;
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            xmlOut = Convert.ToString(result);
                        }
                        else
                        {
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqExp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        // This catch uses a longer GetMessageXML overload that also receives the
                        // SQL error text, so the caller gets the database message along with its
                        // number. The remaining arguments are fixed literals.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number, sqExp.Message, (short)0, 0, "", "");
                    }
                    catch (Exception exp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        // Non-SQL failures still use the short overload, so only SQL errors carry
                        // their message text back to the caller.
                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }


        /// <summary>
        /// Sends the range Fromdate to Todate and one CurBoardclassID to the date-check procedure
        /// and returns its scalar as text. When no row comes back, the result is the plain string
        /// "0" rather than message XML. A caller must therefore tell three shapes apart: the scalar
        /// text, "0", and error XML from the catch blocks.
        /// </summary>
        internal string CheckapplicableDay_Curriculum(DateTime Fromdate, DateTime Todate, int CurBoardclassID, string Tag1, string Tag2, int Tag3, int Tag4)
        {
            string xmlOut = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "Checkapplicable_dates_days",
SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
SqlUtil.GetParameter("@CurBoardclassID", SqlDbType.Int, CurBoardclassID),
SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
SqlUtil.GetParameter("@Tag3", SqlDbType.Int, Tag3),
SqlUtil.GetParameter("@Tag4", SqlDbType.Int, Tag4)))
                {
                    try
                    {
                        con.Open();
                        // Both DateTime values are value types, so the range is always sent with
                        // concrete dates; this method cannot pass NULL for either end.
                        com.CommandTimeout = this.cmdTimeout;
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            xmlOut = Convert.ToString(result);
                        }
                        else
                        {
                            // Convert.ToString of a string literal returns it unchanged; the
                            // effect is the same as assigning "0" directly.
                            xmlOut = Convert.ToString("0");
                        }
                    }
                    catch (SqlException sqExp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        // The error path returns message XML, not "0", so a caller that only
                        // checks for "0" will treat an error as a non-zero answer.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number);
                    }
                    catch (Exception exp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }
        /// <summary>
        /// Sends a wide set of filters to the MICR listing procedure and returns the scalar text,
        /// or RecordNotFound XML when no row comes back. The filters cover receipt and detail IDs,
        /// note, entry and instrument date ranges, bank, status, active and cancelled flags, plus
        /// user type and five search strings.
        /// </summary>
        internal string GetPDCmicr(int PDCReceiptdetailID, int StudentID, string PDCnoteNumber, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark, int PDCReceiptID, string PDCInstrumentnumber, DateTime PDCFromInstrumentdate, DateTime PDCToInstrumentdate, DateTime PDCAsonduedate, string Bankname, string PDCStatus, string PDCRemark, bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3,string UserType,string Search1,string Search2,string Search3,string Search4, string Search5)
        {
            string xmlOut = "";

            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameter sizes differ per field, from 10 for PDCStatus to 500 for the search
                // strings. The DateTime, Int and Bit arguments are value types, so no date, ID or
                // flag can be sent as NULL from this method.
                using (SqlCommand com = SqlUtil.GetSpCommand(con, "usp_sch_pdclistmicrcode_select",
SqlUtil.GetParameter("@PDCReceiptdetailID", SqlDbType.Int, PDCReceiptdetailID),
SqlUtil.GetParameter("@StudentID", SqlDbType.Int, StudentID),
SqlUtil.GetParameter("@PDCnoteNumber", SqlDbType.VarChar, 20, PDCnoteNumber),
SqlUtil.GetParameter("@Fromnotedate", SqlDbType.DateTime, Fromnotedate),
SqlUtil.GetParameter("@Tonotedate", SqlDbType.DateTime, Tonotedate),
SqlUtil.GetParameter("@Fromentrydate", SqlDbType.DateTime, Fromentrydate),
SqlUtil.GetParameter("@Toentrydate", SqlDbType.DateTime, Toentrydate),
SqlUtil.GetParameter("@PDCNoteRemark", SqlDbType.VarChar, 100, PDCNoteRemark),
SqlUtil.GetParameter("@PDCReceiptID", SqlDbType.Int, PDCReceiptID),
SqlUtil.GetParameter("@PDCInstrumentnumber", SqlDbType.VarChar, 20, PDCInstrumentnumber),
SqlUtil.GetParameter("@PDCFromInstrumentdate", SqlDbType.DateTime, PDCFromInstrumentdate),
SqlUtil.GetParameter("@PDCToInstrumentdate", SqlDbType.DateTime, PDCToInstrumentdate),
SqlUtil.GetParameter("@PDCAsonduedate", SqlDbType.DateTime, PDCAsonduedate),
SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
SqlUtil.GetParameter("@PDCStatus", SqlDbType.VarChar, 10, PDCStatus),
SqlUtil.GetParameter("@PDCRemark", SqlDbType.VarChar, 100, PDCRemark),
SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive),
SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled),
SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 50, Tag3),

SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))

                {
                    try
                    {
                        con.Open();
                        com.CommandTimeout = this.cmdTimeout;
                        // Only the first column of the first row is read, so whatever the
                        // procedure returns is reduced to that one value.
                        object result = com.ExecuteScalar();
                        if (result != null)
                        {
                            xmlOut = Convert.ToString(result);
                        }
                        else
                        {
                            // An empty result maps to RecordNotFound, as in GetEntryType, whereas
                            // getCenter maps the same case to NullReturned.
                            xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }

                    }
                    catch (SqlException sqExp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, sqExp.Message);
                        // Unlike getCenter, only the error number is passed on here, so the
                        // database's message text reaches the log but not the caller.
                        xmlOut = SqlUtil.GetMessageXML(sqExp.Number);
                    }
                    catch (Exception exp)
                    {
 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, exp.Message);

                        xmlOut = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing in finally frees the connection even after a logged failure,
                        // before the XML string is returned.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return xmlOut;
        }

        #endregion
    }

}

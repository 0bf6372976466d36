/*
 * Wraps a set of stored procedures behind SchoolDalc methods. One method updates a fee receipt's
 * MICR code, two run filtered selects and hand back the first cell of the result as text, and two
 * fill typed DataSets for reports. Every method follows the same path: create a connection from
 * ConnectionString, build a command with named, typed parameters through SqlUtil, open the
 * connection inside try, apply cmdTimeout, execute, and close the connection in finally. The
 * string-returning methods turn both empty results and exceptions into SqlUtil message XML, so
 * callers read the outcome from the returned text rather than from an exception. The DataSet
 * methods log failures and still return the dataset, which may then be empty or only partly
 * filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
namespace School.API.DataAccess
{
    /// <summary>
    /// This class provides services to the classes which requires access to the database.
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Updates the MICR code of a Feereceipt in the database by the specified primary key.
        /// </summary>
        /// <param name="lngID">The ID of the Feereceipt object to be updated will be returned </param>
        /// <returns>Returns a message XML indicating whether the Update of the Feereceipt object was successfull</returns>
        internal string UpdateReceiptMICR(int PDCReceiptdetailID, int FeereceiptID, string MICRCode, string Param1, string Param2, string Param3, int Modifydby, out int lngID)
        {
            // The method reports its outcome twice: as a message string and, through lngID, as the
            // integer the procedure selects. Every path assigns lngID, with -1 meaning failure or
            // no row, because C# requires an out parameter to be set before the method returns.
            string strRes = "";
            // The using block disposes the connection even if something throws before the try
            // below, such as building the command; the CloseConnection call in finally covers the
            // paths that do reach the try.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The numbers after VarChar are the declared lengths handed to the helper. If they
                // become each parameter's Size, ADO.NET cuts longer strings to that length, so a
                // 60-character MICRCode would reach the procedure as its first 50 characters.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_pdc_feereceipt_updatemicr",
                    SqlUtil.GetParameter("@PDCReceiptdetailID", SqlDbType.Int, PDCReceiptdetailID),
                    SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                    SqlUtil.GetParameter("@MICRCode", SqlDbType.VarChar, 50, MICRCode),
                    SqlUtil.GetParameter("@Param1", SqlDbType.VarChar, 50, Param1),
                    SqlUtil.GetParameter("@Param2", SqlDbType.VarChar, 200, Param2),
                    SqlUtil.GetParameter("@Param3", SqlDbType.VarChar, 200, Param3),
                    SqlUtil.GetParameter("@Modifydby", SqlDbType.Int, Modifydby)
                ))
                {
                    try
                    {
                        // Opening inside the try means an unreachable server or a rejected login
                        // surfaces as a SqlException handled below. The caller then gets message
                        // XML instead of an exception.
                        cn.Open();
                        // A procedure that runs past this timeout raises a SqlException, which
                        // takes the same logging and error-message path as any other server error.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar yields the first column of the first row, or null when the
                        // procedure returns no rows at all. Any further rows or columns are
                        // ignored.
                        object res = cmd.ExecuteScalar();
                        if (res != null)
                        {
                            // Example: if the procedure selects 1234, lngID becomes 1234 and the
                            // success message is built with that same number, so the caller can
                            // read the ID from either place.
                            lngID = Convert.ToInt32(res);
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, lngID);
                        }
                        else
                        {
                            // No row came back, so there is no ID to report and -1 marks that. The
                            // message tells the caller that the procedure returned nothing, as
                            // distinct from an error.
                            lngID = -1;
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // This handler must come before the general Exception handler, because C#
                        // rejects a catch that follows a broader one and could never be reached.
                        lngID = -1;
                        // The log line records the time in the sortable "s" format, the declaring
                        // class and method names found through reflection, and the exception text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        // ex.Number is the SQL Server error number, so the message the caller sees
                        // depends on which server error occurred rather than being one fixed text.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // Anything that is not a SqlException lands here, including failed
                        // conversions of the scalar and parameter values SqlClient cannot send.
                        // All of these are reported with the one generic unexpected-error message.
                        lngID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // This runs after whichever branch above completed, so the connection is
                        // closed before strRes is returned. The enclosing using blocks then
                        // dispose the command and the connection.
                        SqlUtil.CloseConnection(cn);
                    }
                    return strRes;
                }
            }
        }


        /// <summary>
        /// Runs a filtered select over fee receipts and returns the first cell the procedure
        /// produces, converted to text. It returns message XML instead when no row comes back or an
        /// error occurs. The method does not interpret any filter value; each reaches the procedure
        /// exactly as given.
        /// </summary>
        internal string GetFeeReceiptMICR(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID,
            long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID,
            string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, byte InstrumenttypeID,
            string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate,
            string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool Postedtotally,
            bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strRes = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // DivisionID is added fourth although it comes late in the method's arguments;
                // each parameter carries its @name, which the stored-procedure call matches on.
                // AdmissionID and StudentID go as BigInt to fit their long arguments, while TypeID
                // and InstrumenttypeID go as TinyInt to fit byte.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptmicr_select",
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                    SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                    SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber),
                    SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
                    SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
                    SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                    SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                    SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
                    SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
                    SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
                    SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
                    SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber),
                    SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
                    SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally),
                    SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                    SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry),
                    SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate),
                    SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // A date argument earlier than SQL datetime's lower bound, such as
                        // default(DateTime), cannot be sent. SqlClient raises an overflow that is
                        // not a SqlException, so it reaches the general handler and is reported as
                        // an unexpected error.
                        object res = cmd.ExecuteScalar();
                        if (res != null)
                        {
                            // The first cell is returned as text with no wrapping. Callers must
                            // tell this payload apart from the message XML of the other branches
                            // by its content.
                            strRes = Convert.ToString(res);
                        }
                        else
                        {
                            // Here an empty result is reported as record-not-found, whereas the
                            // MICR update reports the same case as a null return.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        // As in the update, the server error number picks the message, but no ID
                        // is passed along here.
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                    return strRes;
                }
            }
        }

        /// <summary>
        /// Fills a PDCData dataset for a PDC note report and returns it. Errors are only logged, so
        /// the caller cannot tell a failed query from one that matched nothing except through the
        /// log.
        /// </summary>
        internal DataSet GetPDCNotelistWith_rpt(int PDCReceiptID, int StudentID, string PDCnoteNumber, DateTime FromInstrumentDate,
            DateTime ToInstrumentDate, string BankName, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate,
            DateTime Toentrydate, string PDCNoteRemark, bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, bool list, bool WithMICRCode, bool ShowAll)
        {
            // The dataset is created before the connection so that the same instance is returned
            // on success and on failure. On failure it holds whatever tables and rows were loaded
            // before the error, possibly none.
            DataSet ds = new PDCData();
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // ShowActive, ShowCanceled, WithMICRCode and ShowAll go as Bit, so each bool
                // reaches the procedure as 1 or 0.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_pdcnotelist_withMICR_rpt",
                    SqlUtil.GetParameter("@PDCReceiptID", SqlDbType.Int, PDCReceiptID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.Int, StudentID),
                    SqlUtil.GetParameter("@PDCnoteNumber", SqlDbType.VarChar, 20, PDCnoteNumber),
                    SqlUtil.GetParameter("@FromInstrumentDate", SqlDbType.DateTime, FromInstrumentDate),
                    SqlUtil.GetParameter("@ToInstrumentDate", SqlDbType.DateTime, ToInstrumentDate),
                    SqlUtil.GetParameter("@BankName", SqlDbType.VarChar, 500, BankName),
                    SqlUtil.GetParameter("@Fromnotedate", SqlDbType.DateTime, Fromnotedate),
                    SqlUtil.GetParameter("@Tonotedate", SqlDbType.DateTime, Tonotedate),
                    SqlUtil.GetParameter("@Fromentrydate", SqlDbType.DateTime, Fromentrydate),
                    SqlUtil.GetParameter("@Toentrydate", SqlDbType.DateTime, Toentrydate),
                    SqlUtil.GetParameter("@PDCNoteRemark", SqlDbType.VarChar, 100, PDCNoteRemark),
                    SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive),
                    SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 50, Tag3),
                    SqlUtil.GetParameter("@WithMICRCode", SqlDbType.Bit, WithMICRCode),
                    SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll)
                ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter uses the connection that is already open. Because it was
                        // open before Fill, Fill leaves it open, which is why the finally block
                        // still has to close it.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // Rows of the first result set load into a table named
                            // PDCNoteWithMICR, which is created if PDCData lacks it. Further
                            // result sets would go to PDCNoteWithMICR1, PDCNoteWithMICR2 and so
                            // on.
                            da.Fill(ds, "PDCNoteWithMICR");                            
                            // Returning here still runs the finally block, so the connection is
                            // closed before the dataset reaches the caller.
                            return ds;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The error is logged and swallowed, and execution continues past finally
                        // to the return below with the dataset as it stands.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                    // Reached only after an exception, since the success path has already returned
                    // inside the try.
                    return ds;
                }
            }
        }

        /// <summary>
        /// Loads fee-collection data into a Studentfee dataset under the table name
        /// tblhistoricalFeesdata, with the same return-even-on-error behaviour as the PDC note
        /// report. The selection criteria Boards, strClass, ReceiptTypes and Feetypes arrive as
        /// strings whose format the method never inspects.
        /// </summary>
        internal DataSet GetFeesCollection_HistoricalBreakup(int SchoolyearID, string Boards, string strClass, string ReceiptTypes, string Feetypes, bool RegularFeetype, bool OptionalFeetype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet ds = new Studentfee();
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The C# argument strClass is sent as @Class. Feetypes uses a length of -1, the
                // ADO.NET convention for varchar(max), so it is not held to the 100 or 500
                // characters the other strings use.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_FeesCollection_HistoricalBreakup_Main",
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@Boards", SqlDbType.VarChar, 100, Boards),
                    SqlUtil.GetParameter("@Class", SqlDbType.VarChar, 500, strClass),
                    SqlUtil.GetParameter("@ReceiptTypes", SqlDbType.VarChar, 500, ReceiptTypes),
                    SqlUtil.GetParameter("@Feetypes", SqlDbType.VarChar, -1, Feetypes),
                    SqlUtil.GetParameter("@RegularFeetype", SqlDbType.Bit, RegularFeetype),
                    SqlUtil.GetParameter("@OptionalFeetype", SqlDbType.Bit, OptionalFeetype),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // If Studentfee already defines tblhistoricalFeesdata, columns with
                            // matching names fill it and unknown ones are added. Otherwise the
                            // adapter creates the table from the result's columns.
                            da.Fill(ds, "tblhistoricalFeesdata");
                            return ds;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                    // As in the PDC note report, this line is reached only after a logged
                    // exception, and it returns the dataset in whatever state the failed Fill left
                    // it.
                    return ds;
                }
            }
        }

        /// <summary>
        /// Runs a termwise select for class paper groups and returns the first cell as text. It
        /// returns message XML when no row comes back or an error occurs, following the same scalar
        /// pattern as GetFeeReceiptMICR.
        /// </summary>
        internal string GetClasspapergroup_term(int ClasspaperGroupID, int DivisionsubjectID, int TermID, string Description, int GrouptypeID, bool Average, bool ShowAll, decimal Outof, decimal Weightage, decimal Bestof, string Remark, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strRes = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Outof, Weightage and Bestof travel as SQL money, which keeps four decimal
                // places, so a finer fraction passed in cannot be carried exactly to the server.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_classpapergroup_termwise_select",
                    SqlUtil.GetParameter("@ClasspaperGroupID", SqlDbType.Int, ClasspaperGroupID),
                    SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                    SqlUtil.GetParameter("@TermID", SqlDbType.BigInt, TermID),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 100, Description),
                    SqlUtil.GetParameter("@GrouptypeID", SqlDbType.TinyInt, GrouptypeID),
                    SqlUtil.GetParameter("@Average", SqlDbType.Bit, Average),
                    SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
                    SqlUtil.GetParameter("@Outof", SqlDbType.Money, Outof),
                    SqlUtil.GetParameter("@Weightage", SqlDbType.Money, Weightage),
                    SqlUtil.GetParameter("@Bestof", SqlDbType.Money, Bestof),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only the first column of the first row is read. A procedure that returns
                        // several rows here yields just the first one to the caller.
                        object res = cmd.ExecuteScalar();
                        if (res != null)
                        {
                            strRes = Convert.ToString(res);
                        }
                        else
                        {
                            // With no row, the caller gets the same record-not-found message as
                            // the fee receipt select, so both scalar selects can be handled alike.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        strRes = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                            ex.Message);
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                    // The returned string is either the procedure's own text or one of the SqlUtil
                    // messages chosen above, never the initial empty value, because every branch
                    // of the try assigns it.
                    return strRes;
                }
            }
        }
    }
}

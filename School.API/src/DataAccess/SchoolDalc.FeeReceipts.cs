/*
 * Wraps the fee receipt stored procedures for select, insert, update, delete and cancel. Each
 * method opens its own connection from ConnectionString and builds a stored-procedure command
 * through SqlUtil. It then runs the command with ExecuteScalar under cmdTimeout and turns the
 * outcome into a message string for the caller. The one scalar value returned decides the outcome:
 * the select passes it through as text, insert and update read it as the receipt's integer ID, and
 * delete and cancel only check that it is not null. Errors raised while opening, executing or
 * reading results are logged and returned as message strings, not rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        internal string GetFeeReceipt(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, Int64 AdmissionID, Int64 StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Starts empty and is replaced on every path through the try block, so the method
            // never returns this initial value unless an exception escapes the catches.
            string strXML = "";
            // The using block disposes the connection even if building the command throws, which
            // happens before the try block is entered.
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_select", SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID), SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID), SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo), SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, Receiptnumber), SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate), SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate), SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID), SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber), SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate), SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate), SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate), SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate), SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber), SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber), SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally), SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Shoallpostedtotally), SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry), SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Shoallcancelledentry), SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate), SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // The connection is opened inside the try so that a failure to connect is
                        // logged and reported like any other SQL error.
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar gives the first column of the first row, which lets the
                        // procedure return its whole result as one value; it gives null only when
                        // no row comes back.
                        object result = cmd.ExecuteScalar();
                        // A database NULL arrives as DBNull.Value, not null, so it takes this
                        // branch, and Convert.ToString turns it into an empty string rather than
                        // the RecordNotFound message.
                        if (result != null)
                        {
                            strXML = Convert.ToString(result);
                        }
                        else
                        {
                            // No row at all is reported to the caller as a RecordNotFound message
                            // instead of an empty string.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        // The {0:s} format writes the time in the sortable year-month-day pattern,
                        // and the reflection calls put the class and method name, here SchoolDalc
                        // and GetFeeReceipt, in the log line.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        // The SQL error number picks the message, so a caller can tell errors
                        // raised inside the procedure apart from one another.
                        strXML = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any failure that is not a SqlException, such as a value conversion error
                        // while binding parameters or reading the result, ends here with a generic
                        // message.
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes the connection on every path, whether the query succeeded,
                        // returned nothing or threw.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strXML;
        }
        /// <summary>
        /// Returns a message string and also reports the new receipt through three out values. On
        /// success these are the ID, the receipt number and the remote ID read back from the
        /// command. On any failure they are -1 and two empty strings.
        /// </summary>
        internal string InsertFeeReceipt(Int64 AdmissionID, Int64 StudentID, int SchoolyearID, short ACsubdivisionID, int AccountID, byte TypeID, string Receiptnumber, DateTime Receiptdate, float Amountreceived, float Feeamount, float Fineamount, byte InstrumenttypeID, string Instrumentnumber, DateTime Instrumentdate, DateTime Instrumentclearancedate, string Bankname, string Remark, string Referencenumber, int AdjustedfeereceiptID, int ReferenceID, int CreatedBy, int PDCReceiptdetailID, float Tag3, float Tag4, int Tag5, int Tag6, string Tag7,string Costclass, out int lngFeeReceiptID, out string strReceiptnumber, out string strRemoteID)
        {
            string strXML = "";
            // An out parameter must be assigned before it is read, and strRemoteID is passed as a
            // value to GetParameter below, so this line is needed for the code to compile.
            strRemoteID = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                // Postedtotally and Cancelledentry are fixed to false, so a new receipt always
                // starts unposted and not cancelled whatever the caller wants. Only @Receiptnumber
                // and @RemoteID are output parameters, read back after the call.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_insert",
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID),
                    SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                    SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt, TypeID),
                    SqlUtil.GetParameter("@Receiptdate", SqlDbType.DateTime, Receiptdate),
                    SqlUtil.GetParameter("@Amountreceived", SqlDbType.Money, Amountreceived),
                    SqlUtil.GetParameter("@Feeamount", SqlDbType.Money, Feeamount),
                    SqlUtil.GetParameter("@Fineamount", SqlDbType.Money, Fineamount),
                    SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID),
                    SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
                    SqlUtil.GetParameter("@Instrumentdate", SqlDbType.DateTime, Instrumentdate),
                    SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime, Instrumentclearancedate),
                    SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@AdjustedfeereceiptID", SqlDbType.Int, AdjustedfeereceiptID),
                    SqlUtil.GetParameter("@ReferenceID", SqlDbType.Int, ReferenceID),
                    SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, false),
                    SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, false),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@PDCReceiptdetailID", SqlDbType.Int, PDCReceiptdetailID),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.Money, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.Money, Tag4),
                    SqlUtil.GetParameter("@Tag5", SqlDbType.Int, Tag5),
                    SqlUtil.GetParameter("@Tag6", SqlDbType.Int, Tag6),
                    SqlUtil.GetParameter("@Tag7", SqlDbType.VarChar,50, Tag7),
                    SqlUtil.GetParameter("@Costclass", SqlDbType.VarChar,100, Costclass),
                    SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 20, ParameterDirection.Output, Receiptnumber),
                    SqlUtil.GetParameter("@RemoteID", SqlDbType.UniqueIdentifier, ParameterDirection.Output, strRemoteID)))
                {
                    // Every branch below assigns all three out parameters, which C# requires
                    // before the method can return.
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The procedure's scalar result is taken as the new receipt's ID, while
                        // the receipt number and remote ID travel back through the output
                        // parameters.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Output parameter values are only available after the command has
                            // run, which is why they are read here and not earlier. A database
                            // NULL in either one becomes an empty string through Convert.ToString.
                            Receiptnumber = Convert.ToString(cmd.Parameters["@Receiptnumber"].Value);
                            strRemoteID = Convert.ToString(cmd.Parameters["@RemoteID"].Value);
                            strReceiptnumber = Receiptnumber;
                            // Convert.ToInt32 throws if the scalar is DBNull or not numeric, which
                            // sends control to the general catch and resets all out values. For
                            // example, a scalar of 57 gives lngFeeReceiptID 57.
                            lngFeeReceiptID = Convert.ToInt32(result);
                            // The success message carries both the new ID and the receipt number,
                            // so a caller that only reads the returned string still learns both.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngFeeReceiptID, "Output", Receiptnumber);
                        }
                        else
                        {
                            // A null scalar means no row came back, so the out values are set to
                            // the same failure markers the catch blocks use.
                            lngFeeReceiptID = -1;
                            strReceiptnumber = "";
                            strRemoteID = "";
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        // SQL errors reset the out values before logging, so a caller that checks
                        // lngFeeReceiptID for -1 sees the failure even without parsing the
                        // message.
                        lngFeeReceiptID = -1;
                        strReceiptnumber = "";
                        strRemoteID = "";
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        strXML = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        // The same -1 and empty-string markers as the SQL error path, so callers
                        // can treat both kinds of failure alike.
                        lngFeeReceiptID = -1;
                        strReceiptnumber = "";
                        strRemoteID = "";
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs after the out parameters have been assigned on every path, so
                        // closing here cannot leave them unset.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strXML;
        }
        /// <summary>
        /// Only the listed fields can change, and CreatedBy is sent on update as well. Unlike
        /// insert, this method lets the caller set Cancelledentry directly. Only the receipt ID
        /// comes back through the out parameter; -1 marks a failure.
        /// </summary>
        internal string UpdateFeeReceipt(int FeereceiptID, short ACsubdivisionID, int AccountID, DateTime Receiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime Instrumentdate, DateTime Instrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Costclass, Boolean Cancelledentry, Int32 CreatedBy, out int lngFeeReceiptID)
        {
            string strXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_update", SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, ACsubdivisionID), SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID), SqlUtil.GetParameter("@Receiptdate", SqlDbType.DateTime, Receiptdate), SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt, InstrumenttypeID), SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber), SqlUtil.GetParameter("@Instrumentdate", SqlDbType.DateTime, Instrumentdate), SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime, Instrumentclearancedate), SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber), SqlUtil.GetParameter("@Costclass", SqlDbType.VarChar, 100, Costclass), SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is read as the ID of the updated receipt; no output
                        // parameters are bound for this procedure.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Throws on DBNull or a non-numeric result, which reaches the general
                            // catch and sets lngFeeReceiptID to -1.
                            lngFeeReceiptID = Convert.ToInt32(result);
                            // The success message includes the ID the procedure returned, so a
                            // caller can confirm which receipt changed.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, lngFeeReceiptID);
                        }
                        else
                        {
                            // No row returned is reported as NullReturned with the ID set to -1,
                            // matching the catch blocks.
                            lngFeeReceiptID = -1;
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        // Assigned before logging so the out parameter is set even though the
                        // method carries on and returns normally.
                        lngFeeReceiptID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        strXML = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        lngFeeReceiptID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strXML;
        }
        /// <summary>
        /// Returns only a message string, with no out value, so the caller tells success from
        /// failure by the message kind alone.
        /// </summary>
        internal string DeleteFeeReceipt(int FeereceiptID)
        {
            string strXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_delete", SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // Only whether a value comes back matters here; the value itself is never
                        // read, so any non-null scalar counts as a successful delete.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            // No row from the procedure is taken as a failed delete and reported
                            // as NullReturned.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        // The SQL error number chooses the message, in the same way as in the
                        // other methods.
                        strXML = SqlUtil.GetMessageXML(sqlError.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return strXML;
        }
        /// <summary>
        /// Calls a separate cancel procedure rather than updating Cancelledentry through
        /// UpdateFeeReceipt. The Success flag lets a caller branch without parsing the returned
        /// string.
        /// </summary>
        internal string CancelFeeReceipt(int FeereceiptID, out bool Success)
        {
            string strXML = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_cancel", SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // As with delete, only a non-null scalar is needed for success, and its
                        // value is never read.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Success is reported with the DeleteSuccessful message kind, so
                            // callers of both cancel and delete get the same message on success.
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                            Success=true;
                        }
                        else
                        {
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // A null scalar sets Success to false alongside the NullReturned
                            // message.
                            Success=false;
                        }
                    }
                    catch (SqlException sqlError)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlError.Message);
                        strXML = SqlUtil.GetMessageXML(sqlError.Number);
                        // Success is assigned in each catch as well, which C# requires because the
                        // out parameter must be set on every path that returns.
                        Success=false;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        // Any exception that is not a SqlException also clears Success, so the
                        // flag is true only on the one branch where a value came back.
                        Success=false;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // On failure the string holds the mapped error message, the same as in the other
            // methods in this class.
            return strXML;
        }
    }
}

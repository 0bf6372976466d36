/*
 * Runs eight stored procedures, three for fee receipt details and five for class papers, each
 * wrapped as an internal method of the partial SchoolDalc class that returns an XML string rather
 * than throwing. Every method follows one sequence: create a connection from ConnectionString,
 * build a stored-procedure command with typed parameters, open the connection, set cmdTimeout,
 * call ExecuteScalar, and turn the single scalar into a string. Select methods pass the scalar
 * through as the result text, while write methods replace it with a message built by
 * SqlUtil.GetMessageXML. The two fee detail writers also return the scalar as an integer through
 * an out parameter, with -1 meaning failure. Errors raised while opening or executing are logged
 * and turned into message XML, and a finally block closes the connection each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region FeeReceiptDetail

        /// <summary>
        /// GetFeeReceiptDetail
        /// </summary>
        /// <param name="Editmode"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="FeereceiptID"></param>
        /// <param name="Remark"></param>
        /// <param name="FeetypeID"></param>
        /// <param name="CollectionscheduleID"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="Asondate"></param>
        /// <param name="Finecalculationdate"></param>
        /// <param name="Cancelledentry"></param>
        /// <param name="Showall"></param>
        /// <param name="ShowOnlyBalancreFeecomponent"></param>
        /// <param name="ShowOnlyAdvanceFeecomponent"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        internal string GetFeeReceiptDetail(bool Editmode, Int64 AdmissionID, int FeereceiptID, string Remark, Int16 FeetypeID, int CollectionscheduleID, int SchoolyearID, DateTime Asondate, DateTime Finecalculationdate, bool Cancelledentry, bool Showall, bool ShowOnlyBalancreFeecomponent, bool ShowOnlyAdvanceFeecomponent, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Every path that reaches the return assigns this again, so the initial empty string
            // is never returned as it stands.
            string strXml = "";
            // The connection and command are created before the try block, so an exception from
            // SqlUtil.GetConnection or SqlUtil.GetSpCommand reaches the caller instead of becoming
            // message XML.
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Nineteen parameters are bound by name to usp_sch_feereceiptdetail_select, with
                // the VarChar values declared at 50 characters for Remark and 500 for UserType and
                // the five search strings.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptdetail_select",
                              SqlUtil.GetParameter("@Editmode", SqlDbType.Bit, Editmode),
                              SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                              SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                              SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 50, Remark),
                              SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                              SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                              SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                              SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate),
                              SqlUtil.GetParameter("@Finecalculationdate", SqlDbType.DateTime, Finecalculationdate),
                              SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
                              SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                              SqlUtil.GetParameter("@ShowOnlyBalancreFeecomponent", SqlDbType.Bit, ShowOnlyBalancreFeecomponent),
                              SqlUtil.GetParameter("@ShowOnlyAdvanceFeecomponent", SqlDbType.Bit, ShowOnlyAdvanceFeecomponent),
                              SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                              SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                              SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                              SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                              SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                              SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    // Opening, the timeout setting and execution are inside this block, so a
                    // failure in any of them is logged and becomes message XML instead of an
                    // exception.
                    try
                    {
                        // The connection is opened here, inside the try, so a server that cannot
                        // be reached or a failed login arrives as a SqlException and is handled
                        // below.
                        cn.Open();
                        // The timeout must be set before ExecuteScalar runs. If the call takes
                        // longer, SqlClient cancels it and raises a SqlException with error number
                        // -2, which the first catch handles.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar keeps only the first column of the first row and drops any
                        // further rows or columns, so the procedure's whole result must come back
                        // as that one value.
                        object result = (object)cmd.ExecuteScalar();
                        // Null means the procedure returned no row and is reported as
                        // RecordNotFound. If the row's first column is SQL NULL, it arrives as
                        // DBNull.Value, passes this test, and Convert.ToString turns it into an
                        // empty string.
                        if (result != null)
                            strXml = Convert.ToString(result);
                        else
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException ex)
                    {
                        // The s format specifier writes the timestamp as a sortable
                        // yyyy-MM-ddTHH:mm:ss value, and the two reflection calls add the class
                        // and method names, SchoolDalc and GetFeeReceiptDetail. Only ex.Message is
                        // logged, not the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number is handed to GetMessageXML, so the message
                        // is chosen by number rather than by a fixed message kind; a timeout, for
                        // example, passes -2.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // This catch must come after the SqlException one, because C# rejects a
                        // general catch placed before a more specific one. It handles every other
                        // failure, such as an InvalidOperationException from opening the
                        // connection.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // This runs after success and after either catch. The enclosing using
                        // blocks then dispose the command and the connection as well.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The result is either the procedure's own XML or a message XML, and callers can tell
            // them apart only by the content.
            return strXml;
        }

        /// <summary>
        /// InsertFeeReceiptDetail
        /// </summary>
        /// <param name="FeereceiptID"></param>
        /// <param name="StudentfeeinfoID"></param>
        /// <param name="FeetypeID"></param>
        /// <param name="CollectionscheduleID"></param>
        /// <param name="Feetype"></param>
        /// <param name="Collectionschedule"></param>
        /// <param name="Amounttopay"></param>
        /// <param name="Finetopay"></param>
        /// <param name="Feeamount"></param>
        /// <param name="Fineamount"></param>
        /// <param name="Remark"></param>
        /// <param name="Entrytype"></param>
        /// <param name="CreatedBy"></param>
        /// <param name="lngFeeReceiptDetailID"></param>
        /// <returns></returns>
        internal string InsertFeeReceiptDetail(Int32 FeereceiptID, Int32 StudentfeeinfoID, Int16 FeetypeID, Int32 CollectionscheduleID, string Feetype, string Collectionschedule, decimal Amounttopay, float Finetopay, float Feeamount, float Fineamount, string Remark, string Entrytype, Int32 CreatedBy, out Int32 lngFeeReceiptDetailID)
        {
            // Stays empty only until one of the branches below assigns it.
            string strXml = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Thirteen parameters are bound to usp_sch_feereceiptdetail_insert. The decimal
                // Amounttopay and the three float amounts are all sent as Money, and Remark is
                // declared 100 characters long here, compared with 50 in the select.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptdetail_insert",
                              SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                              SqlUtil.GetParameter("@StudentfeeinfoID", SqlDbType.Int, StudentfeeinfoID),
                              SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                              SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                              SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 200, Feetype),
                              SqlUtil.GetParameter("@Collectionschedule", SqlDbType.VarChar, 50, Collectionschedule),
                              SqlUtil.GetParameter("@Amounttopay", SqlDbType.Money, Amounttopay),
                              SqlUtil.GetParameter("@Finetopay", SqlDbType.Money, Finetopay),
                              SqlUtil.GetParameter("@Feeamount", SqlDbType.Money, Feeamount),
                              SqlUtil.GetParameter("@Fineamount", SqlDbType.Money, Fineamount),
                              SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
                              SqlUtil.GetParameter("@Entrytype", SqlDbType.VarChar, 20, Entrytype),
                              SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    // Open, timeout and execute are guarded together, so the out parameter can be
                    // assigned in every branch before the method returns.
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is read as the id of the inserted detail row.
                        object result = (object)cmd.ExecuteScalar();
                        if ((result != null))
                        {
                            // Convert.ToInt32 accepts numeric values and numeric strings. If the
                            // first column is DBNull.Value, it throws InvalidCastException, and
                            // the general catch then sets -1 and UnExpectedError.
                            lngFeeReceiptDetailID = Convert.ToInt32(result);
                            // The same id goes into the out parameter and into the success
                            // message. For example, a scalar of 57 sets lngFeeReceiptDetailID to
                            // 57 and yields an InsertSuccessful message carrying 57.
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngFeeReceiptDetailID);
                        }
                        else
                        {
                            // -1 is the failure value callers can test without parsing the XML.
                            // Here it means the procedure returned no row, which is reported as
                            // NullReturned.
                            lngFeeReceiptDetailID = -1;
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // An out parameter must be assigned on every path before the method
                        // returns. The exception may come before the success branch runs, so each
                        // catch sets -1 itself.
                        lngFeeReceiptDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The database error number decides the message, as in the select method.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // A failure outside SqlClient, including a failed conversion of the
                        // scalar, also leaves -1 in the out parameter.
                        lngFeeReceiptDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed here whether the insert succeeded or not.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The caller gets both this XML and the id through the out parameter, and the two
            // always agree on success or failure.
            return strXml;
        }

        /// <summary>
        /// UpdateFeeReceiptDetail
        /// </summary>
        /// <param name="FeereceiptdetailID"></param>
        /// <param name="Remark"></param>
        /// <param name="CreatedBy"></param>
        /// <param name="lngFeeReceiptDetailID"></param>
        /// <returns></returns>
        internal string UpdateFeeReceiptDetail(Int32 FeereceiptdetailID, string Remark, Int32 CreatedBy, out Int32 lngFeeReceiptDetailID)
        {
            // Reassigned in every branch below.
            string strXml = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Only three values are sent: the detail id as the key, the new remark, and the
                // user id passed as CreatedBy. No amounts are changed through this method.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feereceiptdetail_update",
                              SqlUtil.GetParameter("@FeereceiptdetailID", SqlDbType.Int, FeereceiptdetailID),
                              SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
                              SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar returned by the update procedure is the only sign that it
                        // ran.
                        object result = (object)cmd.ExecuteScalar();
                        if ((result != null))
                        {
                            // The returned scalar becomes the out value, and the message kind is
                            // InsertSuccessful, the same one the insert method produces. Callers
                            // therefore receive the same XML shape from both methods.
                            lngFeeReceiptDetailID = Convert.ToInt32(result);
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngFeeReceiptDetailID);
                        }
                        else
                        {
                            // As in the insert, no row gives -1 together with NullReturned.
                            lngFeeReceiptDetailID = -1;
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The out parameter is assigned here as well, so the compiler's
                        // definite-assignment rule holds when an exception comes before the
                        // success branch.
                        lngFeeReceiptDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // The error number reaches the message builder unchanged.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        // A DBNull scalar that Convert.ToInt32 rejects also ends up here,
                        // producing -1 and UnExpectedError.
                        lngFeeReceiptDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closed on every path, just before the using blocks dispose the objects.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The result is a message XML, never row data.
            return strXml;
        }
        #endregion
        #region Paper

        /// <summary>
        /// GetPaper
        /// </summary>
        /// <param name="PaperID"></param>
        /// <param name="BoardID"></param>
        /// <param name="BoardClassID"></param>
        /// <param name="BoardclassdivisionID"></param>
        /// <param name="SubjectTypeID"></param>
        /// <param name="DivisionsubjectID"></param>
        /// <param name="Paper"></param>
        /// <param name="PaperTermID"></param>
        /// <param name="Fromdate"></param>
        /// <param name="Todate"></param>
        /// <param name="TotalMraks"></param>
        /// <param name="Grade"></param>
        /// <param name="Showall"></param>
        /// <returns></returns>
        internal string GetPaper(Int64 PaperID, Int32 BoardID, Int32 BoardClassID, Int32 BoardclassdivisionID, Int32 SubjectTypeID, Int64 DivisionsubjectID, string Paper, Int32 PaperTermID, string Fromdate, string Todate, float TotalMraks, bool Grade, bool Showall)
        {
            // Every path that reaches the return assigns this again.
            string strXml = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Thirteen filter values are bound to usp_sch_classpaper_select. Fromdate and
                // Todate are string arguments bound under SqlDbType.DateTime, TotalMraks is bound
                // as Money, and Paper is declared 100 characters long.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_classpaper_select",
                              SqlUtil.GetParameter("@PaperID", SqlDbType.BigInt, PaperID),
                              SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                              SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                              SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                              SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                              SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                              SqlUtil.GetParameter("@Paper", SqlDbType.VarChar, 100, Paper),
                              SqlUtil.GetParameter("@PaperTermID", SqlDbType.Int, PaperTermID),
                              SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                              SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                              SqlUtil.GetParameter("@TotalMraks", SqlDbType.Money, TotalMraks),
                              SqlUtil.GetParameter("@Grade", SqlDbType.Bit, Grade),
                              SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // As in the fee select, the whole result must come back in the first
                        // column of the first row.
                        object result = (object)cmd.ExecuteScalar();
                        // No row gives RecordNotFound. A SQL NULL first column gives an empty
                        // string, because Convert.ToString maps DBNull.Value to string.Empty.
                        if (result != null)
                            strXml = Convert.ToString(result);
                        else
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException ex)
                    {
                        // Logs a timestamp, the class and method names, and the database message.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SqlException number, for example -2 for a timeout, selects the
                        // message.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Every failure other than a SqlException produces the same
                        // UnExpectedError message.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on success and on both failure paths.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The result is either paper XML from the procedure or a message XML.
            return strXml;
        }

        /// <summary>
        /// InsertPaper
        /// </summary>
        /// <param name="Paper"></param>
        /// <param name="PaperTermID"></param>
        /// <param name="DivisionsubjectID"></param>
        /// <param name="Fromtime"></param>
        /// <param name="Totime"></param>
        /// <param name="TotalMraks"></param>
        /// <param name="PassingMraks"></param>
        /// <param name="IncludeinAvg"></param>
        /// <param name="Grade"></param>
        /// <param name="Createdby"></param>
        /// <returns></returns>
        internal string InsertPaper(string Paper, Int32 PaperTermID, Int64 DivisionsubjectID, DateTime Fromtime, DateTime Totime, float TotalMraks, float PassingMraks, bool IncludeinAvg, bool Grade, Int32 Createdby)
        {
            // Reassigned in every branch below.
            string strXml = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Ten values are bound to usp_sch_classpaper_insert: the paper name, its term, the
                // division subject, the Fromtime and Totime DateTime pair, both mark values as
                // Money, and two Bit flags.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_classpaper_insert",
                              SqlUtil.GetParameter("@Paper", SqlDbType.VarChar, 100, Paper),
                              SqlUtil.GetParameter("@PaperTermID", SqlDbType.Int, PaperTermID),
                              SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID),
                              SqlUtil.GetParameter("@Fromtime", SqlDbType.DateTime, Fromtime),
                              SqlUtil.GetParameter("@Totime", SqlDbType.DateTime, Totime),
                              SqlUtil.GetParameter("@TotalMraks", SqlDbType.Money, TotalMraks),
                              SqlUtil.GetParameter("@PassingMraks", SqlDbType.Money, PassingMraks),
                              SqlUtil.GetParameter("@IncludeinAvg", SqlDbType.Bit, IncludeinAvg),
                              SqlUtil.GetParameter("@Grade", SqlDbType.Bit, Grade),
                              SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is taken as the id of the new paper.
                        object result = (object)cmd.ExecuteScalar();
                        // Convert.ToInt64 lets an id above the Int32 range through. For example, a
                        // scalar of 12 yields an InsertSuccessful message carrying 12. Unlike the
                        // fee detail insert, no id is returned outside the XML.
                        if (result != null)
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(result));
                        else
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // The database error number selects the message.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // Covers other failures, including a DBNull scalar that Convert.ToInt64
                        // cannot convert.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closed whatever the outcome.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The new id is available to the caller only inside this XML.
            return strXml;
        }

        /// <summary>
        /// UpdatePaper
        /// </summary>
        /// <param name="PaperID"></param>
        /// <param name="Paper"></param>
        /// <param name="PaperTermID"></param>
        /// <param name="DivisionsubjectID"></param>
        /// <param name="Fromtime"></param>
        /// <param name="Totime"></param>
        /// <param name="TotalMraks"></param>
        /// <param name="PassingMraks"></param>
        /// <param name="IncludeinAvg"></param>
        /// <param name="Grade"></param>
        /// <param name="Createdby"></param>
        /// <returns></returns>
        internal string UpdatePaper(Int64 PaperID, string Paper, Int32 PaperTermID, Int64 DivisionsubjectID, DateTime Fromtime, DateTime Totime, float TotalMraks, float PassingMraks, bool IncludeinAvg, bool Grade, Int32 Createdby)
        {
            // Reassigned in every branch below.
            string strXml = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // The same ten values as the insert are sent, plus PaperID as the BigInt key that
                // selects the row to change.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_classpaper_update",
                              SqlUtil.GetParameter("@PaperID", SqlDbType.BigInt, PaperID),
                              SqlUtil.GetParameter("@Paper", SqlDbType.VarChar, 100, Paper),
                              SqlUtil.GetParameter("@PaperTermID", SqlDbType.Int, PaperTermID),
                              SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.Int, DivisionsubjectID),
                              SqlUtil.GetParameter("@Fromtime", SqlDbType.DateTime, Fromtime),
                              SqlUtil.GetParameter("@Totime", SqlDbType.DateTime, Totime),
                              SqlUtil.GetParameter("@TotalMraks", SqlDbType.Money, TotalMraks),
                              SqlUtil.GetParameter("@PassingMraks", SqlDbType.Money, PassingMraks),
                              SqlUtil.GetParameter("@IncludeinAvg", SqlDbType.Bit, IncludeinAvg),
                              SqlUtil.GetParameter("@Grade", SqlDbType.Bit, Grade),
                              SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object result = (object)cmd.ExecuteScalar();
                        // Any non-null scalar counts as success, and its value is never read. Only
                        // a missing row becomes NullReturned, so the procedure must return some
                        // row for an update to be reported as successful.
                        if (result != null)
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        else
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // A database error, for example a constraint or key violation raised by
                        // the procedure, is reported through its number.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // Every failure other than a SqlException becomes UnExpectedError.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closed on every path.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The result is an UpdateSuccessful, NullReturned or error message XML.
            return strXml;
        }

        /// <summary>
        /// DeletePaper
        /// </summary>
        /// <param name="PaperID"></param>
        /// <returns></returns>
        internal string DeletePaper(Int64 PaperID)
        {
            // Reassigned in every branch below.
            string strXml = "";
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Only the PaperID key is sent. Which rows the procedure deletes, and any checks
                // it makes first, are decided on the server.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_classpaper_delete",
                              SqlUtil.GetParameter("@PaperID", SqlDbType.BigInt, PaperID)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar serves only as a success signal.
                        object result = (object)cmd.ExecuteScalar();
                        // As in the update, any non-null scalar counts as DeleteSuccessful without
                        // its value being examined, and no row gives NullReturned.
                        if (result != null)
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        else
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // If the procedure raises an error, for example because other rows still
                        // reference the paper, the caller sees the message chosen by its number.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                         DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);

                        // Every failure other than a SqlException yields UnExpectedError.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closed whether the delete succeeded or failed.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            // The caller learns the outcome only from this message XML.
            return strXml;
        }

        #endregion
    }
}

/*
 * Wraps fee template stored procedures so that callers get a single XML message string back
 * instead of a result set. Fee template details can be updated, deleted and cancelled, and fee
 * template classes can be selected, inserted and deleted; student fee templates can be selected.
 * Each method opens its own connection from ConnectionString, builds a stored procedure command
 * through SqlUtil with typed parameters, and runs it with ExecuteScalar. It then maps a non-null
 * scalar, a null scalar or a caught exception to a message built by SqlUtil.GetMessageXML. The
 * methods share only the connection string and the cmdTimeout value, so they can be called in any
 * order.
 */
namespace School.API.DataAccess {
    using System;
    using System.Reflection;
    using School.API.Framework;
    using System.Data.SqlClient;
    using System.Data;
    
    internal partial class SchoolDalc : BaseDalc {

        /// <summary>
        /// Runs usp_sch_feetemplatedetail_update and returns an UpdateSuccessful, NullReturned or
        /// error message as XML. The out value is a status flag rather than an identifier: 1 when
        /// the procedure returned a scalar, and -1 otherwise.
        /// </summary>
        internal string UpdateFeeTemplateDetail(int FeetemplatedetailID, short FeetypeID, byte CollectionscheduleID, short StudenttypeID, float Amount, float Newadmissionamount, bool Fineable, float Fineamount, float Finepercentage, byte Fineinterval, bool Feegenerate, string Feegeneratedebitaccount, string Feegeneratecreditaccount, string Collectiondebitaccount, string Collectioncreditaccount, int CreatedBy, string CostCenterCategory, string OH_CostCenter, out int lngFeeTemplateDetailID) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                // Amount, Newadmissionamount, Fineamount and Finepercentage arrive as float but
                // are sent as Money, and the bool Feegenerate is sent as TinyInt. The account
                // strings are declared with a size of 100 and the cost center strings with a size
                // of 200.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatedetail_update", SqlUtil.GetParameter("@FeetemplatedetailID", SqlDbType.Int, FeetemplatedetailID), SqlUtil.GetParameter("@Amount", SqlDbType.Money, Amount), SqlUtil.GetParameter("@Newadmissionamount", SqlDbType.Money, Newadmissionamount), SqlUtil.GetParameter("@Fineable", SqlDbType.Bit, Fineable), SqlUtil.GetParameter("@Fineamount", SqlDbType.Money, Fineamount), SqlUtil.GetParameter("@Finepercentage", SqlDbType.Money, Finepercentage), SqlUtil.GetParameter("@Fineinterval", SqlDbType.TinyInt, Fineinterval), SqlUtil.GetParameter("@Feegenerate", SqlDbType.TinyInt, Feegenerate), SqlUtil.GetParameter("@Feegeneratedebitaccount", SqlDbType.VarChar, 100, Feegeneratedebitaccount), SqlUtil.GetParameter("@Feegeneratecreditaccount", SqlDbType.VarChar, 100, Feegeneratecreditaccount), SqlUtil.GetParameter("@Collectiondebitaccount", SqlDbType.VarChar, 100, Collectiondebitaccount), SqlUtil.GetParameter("@Collectioncreditaccount", SqlDbType.VarChar, 100, Collectioncreditaccount), SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory), SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy))) {
                    try {
                        conn.Open();
                        // The timeout has to be set before ExecuteScalar runs, because it only
                        // applies to executions that start after it is assigned.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row and returns
                        // null when the procedure produces no rows. Any other rows or columns are
                        // discarded.
                        object returnValue = cmd.ExecuteScalar();
                        // A database NULL comes back as DBNull.Value, which is not null, so it
                        // also counts as a successful update here.
                        if ((returnValue != null)) {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            // The out value is the constant 1, not the scalar. A caller that needs
                            // the detail's ID must already hold FeetemplatedetailID.
                            lngFeeTemplateDetailID = 1;
                        }
                        else {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            lngFeeTemplateDetailID = -1;
                        }
                    }
                    catch (SqlException sqlexc) {
                        // C# requires the out parameter to be assigned on every path, so each
                        // catch sets it to -1 before doing anything that might throw.
                        lngFeeTemplateDetailID = -1;
                        // The log line records the current time in the sortable "s" pattern, the
                        // declaring class and method names found through reflection, and the
                        // exception text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        // The SQL error number is passed on so that GetMessageXML can produce a
                        // message specific to that error instead of a generic failure.
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception ex) {
                        lngFeeTemplateDetailID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL failure, such as an invalid connection string at Open, ends
                        // up here and returns a generic UnExpectedError message.
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        // The connection is closed in finally even after a caught exception, and
                        // the using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The returned string is one of the message XMLs built above. Exceptions raised inside
            // the try block are logged and turned into messages rather than propagated.
            return xmlOutput;
        }
        
        /// <summary>
        /// Runs usp_sch_feetemplatedetail_delete for one detail, identified by both the detail ID
        /// and its template ID. It returns DeleteSuccessful when the procedure yields any scalar,
        /// NullReturned when it yields no rows, and a logged error message when an exception
        /// occurs.
        /// </summary>
        internal string DeleteFeeTemplateDetail(int FeetemplatedetailID, int FeetemplateID) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatedetail_delete", SqlUtil.GetParameter("@FeetemplatedetailID", SqlDbType.Int, FeetemplatedetailID), SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID))) {
                    try {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object returnValue = cmd.ExecuteScalar();
                        // As in the update method, DBNull.Value is non-null, so a procedure that
                        // selects NULL is still reported as a successful delete.
                        if ((returnValue != null)) {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlexc) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return xmlOutput;
        }
        
        /// <summary>
        /// Runs usp_sch_feetemplatedetail_cancel with the detail ID, template ID and CreatedBy, and
        /// exposes the procedure's scalar as an integer through lngFeeTemplateDetailID. The out
        /// parameter comes before CreatedBy, so callers must pass arguments in that order.
        /// </summary>
        internal string CancelFeeTemplateDetail(int FeetemplatedetailID, int FeetemplateID, out int lngFeeTemplateDetailID, int CreatedBy) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatedetail_cancel", SqlUtil.GetParameter("@FeetemplatedetailID", SqlDbType.Int, FeetemplatedetailID), SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy))) {
                    try {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object returnValue = cmd.ExecuteScalar();
                        if ((returnValue != null)) {
                            // A successful cancel reuses the DeleteSuccessful message, so the
                            // message alone does not tell a caller whether it was a cancel or a
                            // delete.
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                            // Convert.ToInt32 accepts numeric or numeric-string scalars: a
                            // returned 17 or "17" both give 17. A DBNull scalar throws
                            // InvalidCastException, which the general catch turns into
                            // UnExpectedError with -1, after xmlOutput was already set to success.
                            lngFeeTemplateDetailID = System.Convert.ToInt32(returnValue);
                        }
                        else {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            lngFeeTemplateDetailID = -1;
                        }
                    }
                    catch (SqlException sqlexc) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                        lngFeeTemplateDetailID = -1;
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        lngFeeTemplateDetailID = -1;
                    }
                    finally {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return xmlOutput;
        }
        
        /// <summary>
        /// Runs usp_sch_feetemplateclass_select with ID filters, a user type and five search
        /// strings, each string declared as VarChar(500). It returns the procedure's scalar text as
        /// the result string. The method does not test the filter values itself; any ID value, zero
        /// included, is passed on unchanged to the procedure.
        /// </summary>
        internal string GetFeeTemplateClass(int FeetemplateclassID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplateclass_select", SqlUtil.GetParameter(
                            "@FeetemplateclassID", SqlDbType.Int, FeetemplateclassID), 
                        SqlUtil.GetParameter(
                            "@FeetemplateID", SqlDbType.Int, FeetemplateID), 
                        SqlUtil.GetParameter(
                            "@SchoolyearID", SqlDbType.Int, SchoolyearID), 
                        SqlUtil.GetParameter(
                            "@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), 
                        SqlUtil.GetParameter(
                            "@BoardclassID", SqlDbType.Int, BoardclassID), 
                        SqlUtil.GetParameter(
                            "@UserType", SqlDbType.VarChar, 500, UserType), 
                        SqlUtil.GetParameter(
                            "@Search1", SqlDbType.VarChar, 500, Search1), 
                        SqlUtil.GetParameter(
                            "@Search2", SqlDbType.VarChar, 500, Search2), 
                        SqlUtil.GetParameter(
                            "@Search3", SqlDbType.VarChar, 500, Search3), 
                        SqlUtil.GetParameter(
                            "@Search4", SqlDbType.VarChar, 500, Search4), 
                        SqlUtil.GetParameter(
                            "@Search5", SqlDbType.VarChar, 500, Search5))) {
                    try {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object returnValue = cmd.ExecuteScalar();
                        if ((returnValue != null)) {
                            // The scalar is returned as is, without being wrapped by
                            // GetMessageXML, so the procedure itself decides the shape of a
                            // successful result. Convert.ToString turns a DBNull scalar into an
                            // empty string rather than into the RecordNotFound message.
                            xmlOutput = System.Convert.ToString(returnValue);
                        }
                        else {
                            // When there are no rows, the read methods return RecordNotFound,
                            // while the write methods use NullReturned in the same situation.
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlexc) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return xmlOutput;
        }
        
        /// <summary>
        /// Runs usp_sch_feetemplateclass_insert to link a board class to a fee template and reports
        /// the new row's ID through intFeetemplateclassID, or -1 when there is no scalar or an
        /// error occurs.
        /// </summary>
        internal string InsertFeeTemplateClass(int FeetemplateID, int BoardclassID, int CreatedBy, out int intFeetemplateclassID) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplateclass_insert", SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID), SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy))) {
                    try {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object returnValue = cmd.ExecuteScalar();
                        if ((returnValue != null)) {
                            // The ID is converted before the message is built so that the same
                            // value goes both to the caller and into the message. For example, a
                            // returned 42 sets the out value to 42 and produces InsertSuccessful
                            // carrying 42. A DBNull scalar throws and leads to UnExpectedError.
                            intFeetemplateclassID = System.Convert.ToInt32(returnValue);
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intFeetemplateclassID);
                        }
                        else {
                            // The out value is set to -1 here and in both catches, so callers can
                            // test for -1 instead of parsing the message.
                            intFeetemplateclassID = -1;
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlexc) {
                        // The failure value is assigned before logging, so the out parameter is
                        // set even if the logging call itself throws.
                        intFeetemplateclassID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception ex) {
                        intFeetemplateclassID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return xmlOutput;
        }
        
        /// <summary>
        /// Runs usp_sch_feetemplateclass_delete with only the template class ID. The result follows
        /// the same rules as DeleteFeeTemplateDetail: DeleteSuccessful for any scalar, including
        /// DBNull, and NullReturned for no rows.
        /// </summary>
        internal string DeleteFeeTemplateClass(int FeetemplateclassID) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplateclass_delete", SqlUtil.GetParameter("@FeetemplateclassID", SqlDbType.Int, FeetemplateclassID))) {
                    try {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object returnValue = cmd.ExecuteScalar();
                        if ((returnValue != null)) {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlexc) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        // As in the other methods, the SQL error number picks the message, so
                        // errors raised by the procedure can reach the caller as distinct
                        // messages.
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return xmlOutput;
        }
        
        /// <summary>
        /// Runs usp_sch_studentfeetemplate_select with admission, template, year, board, class,
        /// division and search filters. It returns the scalar text, a RecordNotFound message or a
        /// logged error message, using the same logic as GetFeeTemplateClass.
        /// </summary>
        internal string GetStudentFeeTemplate(long AdmissionID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5) {
            string xmlOutput = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString)) {
                // AdmissionID is the only 64-bit value in this set of methods and is sent as
                // BigInt; all the other IDs are sent as Int.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentfeetemplate_select", SqlUtil.GetParameter(
                            "@AdmissionID", SqlDbType.BigInt, AdmissionID), 
                        SqlUtil.GetParameter(
                            "@FeetemplateID", SqlDbType.Int, FeetemplateID), 
                        SqlUtil.GetParameter(
                            "@SchoolyearID", SqlDbType.Int, SchoolyearID), 
                        SqlUtil.GetParameter(
                            "@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID), 
                        SqlUtil.GetParameter(
                            "@BoardclassID", SqlDbType.Int, BoardclassID), 
                        SqlUtil.GetParameter(
                            "@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), 
                        SqlUtil.GetParameter(
                            "@DivisionID", SqlDbType.Int, DivisionID), 
                        SqlUtil.GetParameter(
                            "@UserType", SqlDbType.VarChar, 500, UserType), 
                        SqlUtil.GetParameter(
                            "@Search1", SqlDbType.VarChar, 500, Search1), 
                        SqlUtil.GetParameter(
                            "@Search2", SqlDbType.VarChar, 500, Search2), 
                        SqlUtil.GetParameter(
                            "@Search3", SqlDbType.VarChar, 500, Search3), 
                        SqlUtil.GetParameter(
                            "@Search4", SqlDbType.VarChar, 500, Search4), 
                        SqlUtil.GetParameter(
                            "@Search5", SqlDbType.VarChar, 500, Search5))) {
                    try {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object returnValue = cmd.ExecuteScalar();
                        if ((returnValue != null)) {
                            // A successful result is the procedure's own text, passed through
                            // unchanged. A DBNull scalar gives an empty string.
                            xmlOutput = System.Convert.ToString(returnValue);
                        }
                        else {
                            xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlexc) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
                        xmlOutput = SqlUtil.GetMessageXML(sqlexc.Number);
                    }
                    catch (Exception ex) {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", System.DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any failure other than a SqlException, including a failure to open the
                        // connection, is logged and returned as UnExpectedError rather than thrown
                        // to the caller.
                        xmlOutput = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Callers receive either the selected text or a message XML in the same string. They
            // have to inspect its content to tell a result apart from a message.
            return xmlOutput;
        }
    }
}

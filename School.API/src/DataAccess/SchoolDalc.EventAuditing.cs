/*
 * Wraps the audit stored procedures for SchoolDalc. Each method builds a parameter array, runs one
 * procedure with ExecuteScalar and turns the single returned value into an output. The write
 * methods return an XML message from SqlUtil.GetMessageXML plus an out ID that is -1 on any
 * handled failure. The read methods return the procedure's text, a RecordNotFound message, or, for
 * the report method, a DataSet. Errors raised while opening or executing are caught and logged,
 * and all but the report method also turn them into message XML. Each method creates, closes and
 * disposes its own connection from ConnectionString, so calls share no connection state.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.DataAccess
{
    partial class SchoolDalc:BaseDalc
    {
        #region "Event Auditing"

        /// <summary>
        /// Sends all audit fields to usp_sch_ea_audit_update and reads back one scalar. If the
        /// procedure returns 42, ResultID becomes 42 and the string is the UpdateSuccessful
        /// message. If it returns no row, ResultID is -1 with NullReturned. Unlike the insert
        /// methods, the success message is built without the ID, so callers who need it must read
        /// ResultID.
        /// </summary>
        internal string UpdateAudit(int AuditID, string AuditName, int UserID, DateTime FromDate, DateTime ToDate, bool IsActive, int ModifiedBy, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int ResultID)
        {
            string SpResult = "";
            // The connection is created outside both try blocks so the outer finally can dispose
            // it on every path. It is only opened inside the inner try.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                // The parameters are built before the inner try. An exception from GetSpCommand or
                // GetParameter is therefore not turned into message XML; it propagates to the
                // caller after the outer finally disposes the connection.
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_audit_update]",new SqlParameter[]{ SqlUtil.GetParameter("@AuditID",SqlDbType.Int, AuditID),
                                                                                                   SqlUtil.GetParameter("@AuditName",SqlDbType.VarChar,100,AuditName),
                                                                                                   SqlUtil.GetParameter("@UserID",SqlDbType.Int, UserID),
                                                                                                   SqlUtil.GetParameter("@FromDate",SqlDbType.DateTime, FromDate),
                                                                                                   SqlUtil.GetParameter("@ToDate",SqlDbType.DateTime,ToDate),
                                                                                                   SqlUtil.GetParameter("@IsActive",SqlDbType.Bit, IsActive),
                                                                                                   SqlUtil.GetParameter("@ModifiedBy",SqlDbType.Int, ModifiedBy),
                                                                                                   SqlUtil.GetParameter("@TagField1",SqlDbType.Int, TagField1),
                                                                                                   SqlUtil.GetParameter("@TagField2",SqlDbType.Int, TagField2),
                                                                                                   SqlUtil.GetParameter("@TagField3",SqlDbType.Int, TagField3),
                                                                                                   SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,50,TagField4),
                                                                                                   SqlUtil.GetParameter("@TagField5",SqlDbType.VarChar,50,TagField5)});
                // The using disposes the command after the inner finally has closed the
                // connection.
                using (cmd)
                {
                    try
                    {
                        // Opening inside the inner try means a connection failure, reported as a
                        // SqlException, reaches the catch blocks and comes back as message XML
                        // rather than as an exception.
                        cn.Open();
                        // cmdTimeout is assigned here, after GetSpCommand built the command, so
                        // this value is the one in force when ExecuteScalar runs.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure produces no rows. A SQL NULL comes back as DBNull, which
                        // passes the null test; Convert.ToInt32 then throws and the generic catch
                        // reports UnExpectedError.
                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            ResultID = Convert.ToInt32(obj);
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // Every branch assigns ResultID, as the out parameter requires, and -1
                            // marks any result that is not a usable ID.
                            ResultID = -1;
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sex)
                    {
                        ResultID = -1;
                        // The log line formats the time with the sortable "s" pattern and uses
                        // reflection to name the declaring class and method. Entries can then be
                        // traced to this method without a hard-coded name.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        // The SQL Server error number goes to the int overload of GetMessageXML,
                        // so the returned message is chosen by that number rather than being
                        // fixed.
                        SpResult = SqlUtil.GetMessageXML(sex.Number);
                    }
                    catch (Exception ex)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other failure, such as the FormatException or InvalidCastException
                        // from a non-numeric or DBNull scalar, maps to the UnExpectedError message
                        // with ResultID -1.
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // CloseConnection runs on success and after a caught error alike.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                // Dispose also covers the path where building the command threw before the inner
                // try, so the connection is released even when it was never opened.
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

        /// <summary>
        /// Inserts one detail row under AuditID through usp_sch_ea_auditdetail_insert. The scalar
        /// is taken as the new row's ID: it goes to intID and is also passed into the
        /// InsertSuccessful message through the two-argument GetMessageXML overload. When no row is
        /// returned or any error is caught, intID is -1.
        /// </summary>
        internal string InsertAuditDetail(int AuditID,int EntryTypeID,string AuditParams,bool IsActive,int CreatedBy,int ModifiedBy,int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int intID)
        {
            string SpResult = "";
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                // AuditParams is passed with size -1, the ADO.NET marker for varchar(max), so its
                // text is not held to a fixed width the way the 50-character tag fields are.
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditdetail_insert]",new SqlParameter[]{ SqlUtil.GetParameter("@AuditID",SqlDbType.Int, AuditID),
                                                                                                   SqlUtil.GetParameter("@EntryTypeID",SqlDbType.Int,EntryTypeID),
                                                                                                   SqlUtil.GetParameter("@AuditParams",SqlDbType.VarChar,-1,AuditParams),
                                                                                                   SqlUtil.GetParameter("@IsActive",SqlDbType.Bit, IsActive),
                                                                                                   SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int, CreatedBy),
                                                                                                   SqlUtil.GetParameter("@ModifiedBy",SqlDbType.Int, ModifiedBy),
                                                                                                   SqlUtil.GetParameter("@TagField1",SqlDbType.Int, TagField1),
                                                                                                   SqlUtil.GetParameter("@TagField2",SqlDbType.Int, TagField2),
                                                                                                   SqlUtil.GetParameter("@TagField3",SqlDbType.Int, TagField3),
                                                                                                   SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,50,TagField4),
                                                                                                   SqlUtil.GetParameter("@TagField5",SqlDbType.VarChar,50,TagField5)});
                using (cmd)
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // The scalar handling matches UpdateAudit. A null means no row came back,
                        // while a DBNull or non-integer ID fails the conversion and is reported as
                        // UnExpectedError.
                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            intID = Convert.ToInt32(obj);
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intID);
                        }
                        else
                        {
                            // Here the message is set before intID, the reverse of the update
                            // methods, but every branch still assigns intID before returning.
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        SpResult = SqlUtil.GetMessageXML(sex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

        /// <summary>
        /// Sends AuditDetailID and AuditID together with the detail fields to
        /// usp_sch_ea_auditdetail_update. It follows the same result rules as UpdateAudit: a scalar
        /// becomes ResultID with UpdateSuccessful, and no row or any caught error gives -1.
        /// </summary>
        internal string UpdateAuditDetail(int AuditDetailID, int AuditID, int EntryTypeID, string AuditParams, bool IsActive, int ModifiedBy, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int ResultID)
        {
            string SpResult = "";
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                // Only ModifiedBy is sent, with no CreatedBy. AuditParams again uses size -1 for
                // varchar(max).
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditdetail_update]",new SqlParameter[]{ SqlUtil.GetParameter("@AuditDetailID",SqlDbType.Int,AuditDetailID),
                                                                                                   SqlUtil.GetParameter("@AuditID",SqlDbType.Int, AuditID),
                                                                                                   SqlUtil.GetParameter("@EntryTypeID",SqlDbType.Int,EntryTypeID),
                                                                                                   SqlUtil.GetParameter("@AuditParams",SqlDbType.VarChar,-1,AuditParams),
                                                                                                   SqlUtil.GetParameter("@IsActive",SqlDbType.Bit, IsActive),
                                                                                                   SqlUtil.GetParameter("@ModifiedBy",SqlDbType.Int, ModifiedBy),
                                                                                                   SqlUtil.GetParameter("@TagField1",SqlDbType.Int, TagField1),
                                                                                                   SqlUtil.GetParameter("@TagField2",SqlDbType.Int, TagField2),
                                                                                                   SqlUtil.GetParameter("@TagField3",SqlDbType.Int, TagField3),
                                                                                                   SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,50,TagField4),
                                                                                                   SqlUtil.GetParameter("@TagField5",SqlDbType.VarChar,50,TagField5)});
                using (cmd)
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            ResultID = Convert.ToInt32(obj);
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            ResultID = -1;
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sex)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        SpResult = SqlUtil.GetMessageXML(sex.Number);
                    }
                    catch (Exception ex)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

        /// <summary>
        /// Returns the procedure's scalar for AuditID as unparsed text. Callers receive that text,
        /// the RecordNotFound message or an error message, all as strings, and can only tell them
        /// apart by their content.
        /// </summary>
        internal string GetAuditDetail(int AuditID)
        {
            string SpResult = "";
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditdetail_select]", new SqlParameter[] { SqlUtil.GetParameter("@AuditID", SqlDbType.Int, AuditID)});
                using (cmd)
                {
                    try
                    {
                        // No CommandTimeout is assigned before executing. This call keeps whatever
                        // timeout the command had when GetSpCommand returned it, not cmdTimeout.
                        cn.Open();

                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            // A DBNull scalar passes the null test, so it is converted to a string
                            // here instead of producing RecordNotFound.
                            SpResult = Convert.ToString(obj);
                        }
                        else
                        {
                            // A null scalar means the procedure returned no row, and the caller
                            // gets the RecordNotFound message in place of data.
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        SpResult = SqlUtil.GetMessageXML(sex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

        /// <summary>
        /// Loads the report procedure's XML scalar into a DataSet. The XML is parsed into an
        /// XmlDocument, read into a fresh DataSet with column types inferred from the values, and
        /// its first table is renamed tblAuditDetail. Errors are only logged, with no message XML,
        /// so on a handled error the caller still receives a DataSet.
        /// </summary>
        internal DataSet SelectAuditDetail_rpt(int AuditID)
        {
            // This AuditDetail instance is what the caller gets when the scalar is null, or when a
            // failure happens before the fresh DataSet below is created. Once that point is
            // reached, SpResult holds a plain DataSet instead.
            DataSet SpResult = new AuditDetail();

            Encoding eEncoder = new UTF8Encoding();

            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditdetail_rpt_select]", new SqlParameter[] { SqlUtil.GetParameter("@AuditID", SqlDbType.Int, AuditID) });
                using (cmd)
                {
                    try
                    {
                        cn.Open();
                        // This is the only read method here that applies cmdTimeout before
                        // executing.
                        cmd.CommandTimeout = cmdTimeout;

                        Object obj = (Object)cmd.ExecuteScalar();
                        string xmlDs;

                        if (obj != null)
                        {
                            xmlDs = Convert.ToString(obj);

                            XmlDocument xmlDoc = new XmlDocument();
                            // With XmlResolver null, LoadXml does not resolve external DTDs or
                            // entities named in the returned text. Malformed XML throws an
                            // XmlException, which the generic catch logs.
                            xmlDoc.XmlResolver = null;

                            xmlDoc.LoadXml(xmlDs);

                            // SpResult is replaced only after LoadXml succeeds, so malformed XML
                            // leaves the initial AuditDetail instance as the result.
                            SpResult = new DataSet();

                            // InferTypedSchema makes ReadXml pick column types from the values.
                            // For example, a column whose values all look numeric becomes numeric
                            // rather than string, so a change in the procedure's output can change
                            // the column types the report sees.
                            SpResult.ReadXml(new XmlNodeReader(xmlDoc), XmlReadMode.InferTypedSchema);
                            // Tables[0] requires ReadXml to have produced at least one table. If
                            // it produced none, the exception is logged and the empty DataSet
                            // created above is returned. The rename gives consumers a fixed table
                            // name whatever the XML element was called.
                            SpResult.Tables[0].TableName = "tblAuditDetail";

                            // Reading Columns[4] requires at least five inferred columns. With
                            // fewer, the exception is logged, and the DataSet already loaded and
                            // renamed is still returned.
                            string str = SpResult.Tables[0].Columns[4].DataType.ToString();

                        }
                        else
                        {
                            xmlDs = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        // Both catches only log. A caller therefore cannot distinguish a database
                        // error from a missing result except by inspecting the DataSet it
                        // receives.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

        /// <summary>
        /// Returns the scalar text of usp_sch_ea_auditblank_select for the FromDate to ToDate
        /// range, under the same string-only result rules as GetAuditDetail. Both dates are sent as
        /// DateTime parameters, so no string formatting of dates is involved.
        /// </summary>
        internal string GetAuditBlank(DateTime FromDate, DateTime ToDate)
        {
            string SpResult = "";
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditblank_select]", new SqlParameter[] {SqlUtil.GetParameter("@FromDate",SqlDbType.DateTime,FromDate),
                                                                                                                SqlUtil.GetParameter("@ToDate",SqlDbType.DateTime,ToDate)});
                using (cmd)
                {
                    try
                    {
                        // As in GetAuditDetail, cmdTimeout is not applied, so the command's
                        // existing timeout governs this call.
                        cn.Open();

                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            SpResult = Convert.ToString(obj);
                        }
                        else
                        {
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        // SQL errors map to a message chosen by error number; any other exception
                        // maps to UnExpectedError.
                        SpResult = SqlUtil.GetMessageXML(sex.Number);

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }
        #endregion
        /// <summary>
        /// Takes no arguments and returns the procedure's scalar text, the RecordNotFound message
        /// or an error message. A DBNull scalar is converted to text rather than reported as
        /// RecordNotFound.
        /// </summary>
        internal string GetAuditColumn()
        {
            string SpResult = "";
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                // The empty SqlParameter array means the procedure is called with no arguments.
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditcolumns_select]", new SqlParameter[] {});
                using (cmd)
                {
                    try
                    {
                        cn.Open();

                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            SpResult = Convert.ToString(obj);
                        }
                        else
                        {
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        SpResult = SqlUtil.GetMessageXML(sex.Number);

                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

        /// <summary>
        /// Sends a column name, its attribute, the IsFromERP flag and a SequenceNo to
        /// usp_sch_ea_auditcolumns_insert. The new ID comes back through intID and inside the
        /// InsertSuccessful message, and intID is -1 on any handled failure.
        /// </summary>
        internal string InsertAuditColumn(string ColumnName, string XmlAttribute, bool IsFromERP,int SequenceNo, bool IsActive, int CreatedBy, int ModifiedBy, int TagField1, int TagField2, int TagField3, string TagField4, string TagField5, out int intID)
        {
            string SpResult = "";
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);

            try
            {
                // The C# argument XmlAttribute is sent as @Attribute, so a rename on either side
                // has to keep that pairing. The declared sizes are 100 characters for ColumnName
                // and 50 for the attribute.
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "[usp_sch_ea_auditcolumns_insert]", new SqlParameter[] { SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 100, ColumnName),
                                                                                                                SqlUtil.GetParameter("@Attribute", SqlDbType.VarChar,50,XmlAttribute),
                                                                                                                SqlUtil.GetParameter("@IsFromERP",SqlDbType.Bit, IsFromERP),
                                                                                                                SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                                                                                   SqlUtil.GetParameter("@IsActive",SqlDbType.Bit, IsActive),
                                                                                                   SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int, CreatedBy),
                                                                                                   SqlUtil.GetParameter("@ModifiedBy",SqlDbType.Int, ModifiedBy),
                                                                                                   SqlUtil.GetParameter("@TagField1",SqlDbType.Int, TagField1),
                                                                                                   SqlUtil.GetParameter("@TagField2",SqlDbType.Int, TagField2),
                                                                                                   SqlUtil.GetParameter("@TagField3",SqlDbType.Int, TagField3),
                                                                                                   SqlUtil.GetParameter("@TagField4",SqlDbType.VarChar,50,TagField4),
                                                                                                   SqlUtil.GetParameter("@TagField5",SqlDbType.VarChar,50,TagField5)});
                using (cmd)
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        Object obj = (Object)cmd.ExecuteScalar();

                        if (obj != null)
                        {
                            // A procedure returning 7 yields intID 7 and an InsertSuccessful
                            // message built with 7. A non-integer or DBNull scalar throws in
                            // Convert.ToInt32 and is reported as UnExpectedError with intID -1.
                            intID = Convert.ToInt32(obj);
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intID);
                        }
                        else
                        {
                            SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intID = -1;
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sex.Message);
                        SpResult = SqlUtil.GetMessageXML(sex.Number);
                        intID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        SpResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intID = -1;
                    }
                    finally
                    {
                        // The connection is closed here and disposed again in the outer finally,
                        // matching every other method in this class.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }
            return SpResult;
        }

    }
}

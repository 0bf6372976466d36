/*
 * Calls SQL Server stored procedures for role notice periods, staff resignation-left records,
 * resignation requests, payslip reconciliation and document definitions, as part of the partial
 * SchoolDalc class. Each method opens a connection from ConnectionString, builds a
 * stored-procedure command through SqlUtil with typed parameters, runs it, and closes the
 * connection in a finally block. The two report methods fill a DataSet and rethrow any error after
 * logging it. The other methods return a string that holds either the procedure's scalar or an XML
 * message from SqlUtil.GetMessageXML, and they turn caught errors into such messages instead of
 * throwing. The methods share only ConnectionString, cmdTimeout and Log, and no method depends on
 * another having run first.
 */
#region Using Directives

using System;
using School.API.Framework;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace School.API.DataAccess
{
	partial class SchoolDalc:BaseDalc
	{

        /// <summary>
        /// Runs the role notice-period report procedure with the Mapped flag and RoleID and returns
        /// its rows as a DataSet. Unlike the string-returning methods below, a failure here reaches
        /// the caller as an exception.
        /// </summary>
        internal DataSet GetHRRoleNoticePeriodRPT(
      bool Mapped, 
      int RoleID
     )
        {
            // The container is a StaffData instance held through its DataSet base type, so Fill
            // adds its table to that object rather than to a plain DataSet.
            DataSet ds = new StaffData();
            // The using blocks dispose the command and the connection when the method leaves,
            // including when an exception is rethrown; the CloseConnection call in finally runs
            // before that disposal.
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(
                 myConnection,
                 "usp_sch_HR_RoleNoticePeriod_RPT",
                 SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped),
                 SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID)
                ))
            {
                try
                {
                    myConnection.Open();
                    // The timeout has to be set before Fill executes the command, or the command's
                    // default would apply to this report.
                    myCommand.CommandTimeout = cmdTimeout;
                    SqlDataAdapter daCmd = new SqlDataAdapter(myCommand);
                    // Fill runs the procedure on the connection that is already open and stores
                    // the rows under the table name HR_RoleNoticePeriod, which is the name report
                    // consumers use to find them. If the procedure returns more result sets, the
                    // adapter names them by appending a number to this name.
                    daCmd.Fill(ds, "HR_RoleNoticePeriod");
                    // The DataSet is returned from inside the try only when Fill succeeds. On an
                    // exception, the error is logged and rethrown, so callers can tell a failure
                    // from a result with no rows.
                    return ds;
                }
                catch (SqlException sqe)
                {
                    // The entry records the current time in the sortable "s" format, followed by
                    // the declaring class and method names read through reflection. Every method
                    // in this file writes its errors in this same layout.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
                    // A bare throw keeps the original stack trace; the finally block still closes
                    // the connection before the exception leaves the method.
                    throw;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    throw;
                }
                finally
                {
                    // This runs after a successful Fill and after a failed one, so the connection
                    // is released on both paths.
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return ds;
        }
		
		/// <summary>
		/// Inserts a new HR_Resignation_Left record
		/// </summary>
        /// <param name="ResignationLeftID">ResignationLeftID</param>
        /// <param name="ResignationRequestID">ResignationRequestID</param>
        /// <param name="StaffLeft">StaffLeft</param>
        /// <param name="StaffLeftDate">StaffLeftDate</param>
        /// <param name="InputBy">InputBy</param>
        /// <param name="Remark">Remark</param>
        /// <param name="tag1">Tag1</param>
        /// <param name="tag2">Tag2</param>
        /// <param name="tag3">Tag3</param>
        /// <param name="tag4">Tag4</param>
        /// <param name="tag5">Tag5</param>
		internal string InsertUpdateHRResignationLeft(  int ResignationLeftID, 
       int ResignationRequestID, 
       bool StaffLeft, 
       DateTime StaffLeftDate, 
       int InputBy,
       string Remark, 
       int tag1, 
       int tag2, 
       string tag3, 
       string tag4, 
       string tag5
		)
		{
            // Every path through the try block or either catch assigns Message, so the caller
            // always receives the result of one GetMessageXML call.
            String Message = "";
            // name is passed unchanged as the last argument to GetMessageXML on success; nothing
            // in this method assigns it.
            String name = "";
            // id holds the procedure's scalar as an int and decides between the update message and
            // the insert message.
            int id = 0;
			using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
			using (SqlCommand myCommand=SqlUtil.GetSpCommand(
                                    myConnection,
                                    "usp_sch_HR_Resignation_Left_Modify",
                                    SqlUtil.GetParameter("@ResignationLeftID", SqlDbType.Int, ResignationLeftID),
                                    SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID),
                                    SqlUtil.GetParameter("@StaffLeft", SqlDbType.Bit, StaffLeft),
                                    SqlUtil.GetParameter("@StaffLeftDate", SqlDbType.DateTime, StaffLeftDate),
                                    SqlUtil.GetParameter("@CreateBy", SqlDbType.Int, InputBy),
                                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 2000, Remark),
                                    SqlUtil.GetParameter("@Tag1", SqlDbType.Int, tag1),
                                    SqlUtil.GetParameter("@Tag2", SqlDbType.Int, tag2),
                                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, tag3),
                                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, tag4),
                                    SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, tag5)
								))
			{
				try
				{
                    myConnection.Open();
                    // Unlike the two select methods below, this write applies cmdTimeout rather
                    // than the command's default timeout.
                    myCommand.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row produced by the
                    // modify procedure, which is read as the ID of the written row; it returns
                    // null when the procedure yields no rows.
                    object outPut = myCommand.ExecuteScalar();
                    // The conversion happens before the null test. Convert.ToInt32 turns null into
                    // 0, so a missing result leaves id at 0 and the else branch reports
                    // NullReturned. A DBNull value throws here instead and ends in the general
                    // catch with UnExpectedError.
                    id = Convert.ToInt32(outPut);
                    if (outPut != null)
                    {
                        // Insert or update is decided by comparing the returned ID with the one
                        // passed in. Passing 0 and getting back 45 gives InsertSuccessful carrying
                        // 45, and passing 45 and getting back 45 gives UpdateSuccessful. The ID
                        // goes into the message as a long under the name "Output".
                        if (ResignationLeftID == id)
                            Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(outPut), "Output", name);
                        else
                            Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(outPut), "Output", name);

                    }
                    else
                        Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
				catch (SqlException sqe) 
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
					// SQL errors are not rethrown. The server's error number is handed to
					// GetMessageXML, so the caller gets a message string and must inspect it to
					// detect a failure.
					Message = SqlUtil.GetMessageXML(sqe.Number);
				}
				catch (Exception ex) 
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// Any other exception, including a scalar that cannot convert to int, becomes
					// the UnExpectedError message.
					Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(myConnection);
				}
			}
			return Message;
		}
        
		
		/// <summary>
		/// Gets a collection of HR_Resignation_Left records
		/// </summary>
		internal string GetHRResignationLeft( int ResignationLeftID, 
       int ResignationRequestID, 
       bool StaffLeft, 
       bool ShowAllStaffLeft, 
       DateTime FromStaffLeftDate, 
       DateTime ToStaffLeftDate, 
       long ApplicantID, 
       long ApplicationByID, 
       DateTime FromApplicationDate, 
       DateTime ToApplicationDate, 
       byte ApplicationStatusID, 
       int CreateBy, 
       int Tag1, 
       int Tag2, 
       string Tag3, 
       string Tag4, 
       string Tag5, 
        String UserType,
        String Search1, String Search2, String Search3, String Search4, String Search5
        ) 
		{
            // iString is the method's only output: the procedure's scalar as text on success, or
            // an XML message when there is no result or an error occurs.
            String iString = "";
			using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(
                                            myConnection,
                                            "usp_sch_HR_Resignation_Left_Select",
                                            SqlUtil.GetParameter("@ResignationLeftID", SqlDbType.Int, ResignationLeftID),
                                            SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID),
                                            SqlUtil.GetParameter("@StaffLeft", SqlDbType.Bit, StaffLeft),
                                            SqlUtil.GetParameter("@ShowAllStaffLeft", SqlDbType.Bit, ShowAllStaffLeft),
                                            SqlUtil.GetParameter("@FromStaffLeftDate", SqlDbType.DateTime, FromStaffLeftDate),
                                            SqlUtil.GetParameter("@ToStaffLeftDate", SqlDbType.DateTime, ToStaffLeftDate),
                                            SqlUtil.GetParameter("@ApplicantID", SqlDbType.BigInt, ApplicantID),
                                            SqlUtil.GetParameter("@ApplicationByID", SqlDbType.BigInt, ApplicationByID),
                                            SqlUtil.GetParameter("@FromApplicationDate", SqlDbType.DateTime, FromApplicationDate),
                                            SqlUtil.GetParameter("@ToApplicationDate", SqlDbType.DateTime, ToApplicationDate),
                                            SqlUtil.GetParameter("@ApplicationStatusID", SqlDbType.Int, ApplicationStatusID),
                                            SqlUtil.GetParameter("@CreateBy", SqlDbType.Int, CreateBy),
                                            SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                                            SqlUtil.GetParameter("@Tag2", SqlDbType.Int, Tag2),
                                            SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, Tag3),
                                            SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, Tag4),
                                            SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, Tag5),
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
					// No CommandTimeout is set in this method, so this select runs under the
					// command's default timeout rather than cmdTimeout.
					myConnection.Open();
					// The result is read as one scalar value, so only the first column of the
					// first row reaches the caller and any further rows or columns are discarded.
					Object obj = myCommand.ExecuteScalar();
                    // A null scalar means the procedure returned no rows, and that case becomes
                    // the RecordNotFound message. A DBNull value is not null, so it passes this
                    // test and Convert.ToString turns it into an empty string.
                    if (obj != null)
                    {
                        // The text is passed through as the procedure produced it; nothing here
                        // parses or checks its format.
                        iString = Convert.ToString(obj);
                    }
                    else
                        iString = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
				}
				catch (SqlException sqe) 
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
					// The SQL error number becomes a message string that is returned in place of
					// data, so the return type alone does not tell callers whether they got rows
					// or an error.
					iString=SqlUtil.GetMessageXML(sqe.Number);
				}
				catch (Exception ex) 
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// The return type stays the same on failure; the caller has to read the
					// message to tell UnExpectedError from data.
					iString=SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(myConnection);
				}
			}
			return iString;
		}

        
		
		/// <summary>
		/// Gets a collection of PaySlipReConciliation records
		/// </summary>
		internal string GetPaySlipReConciliation( int PaySlipID, 
       long StaffID, 
       DateTime FromReceiptdate, 
       DateTime ToReceiptdate, 
       bool Cleared, 
       bool ShowAll,
        String UserType,
        String Search1, String Search2, String Search3, String Search4, String Search5
        ) 
		{
            // Starts as an empty string, but every path below replaces it with the scalar text or
            // a GetMessageXML result.
            String iString = "";
			// GetPaySlipReConciliationRPT sends the same twelve parameters, in the same order and
			// with the same types, to a different procedure, so the two lists line up one for one.
			// Each string filter is sent as VarChar with size 500.
			using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(
                                            myConnection,
                                            "usp_sch_PaySlip_reconcile_select",
                                            SqlUtil.GetParameter("@PaySlipID", SqlDbType.Int, PaySlipID),
                                            SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                            SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
                                            SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
                                            SqlUtil.GetParameter("@Cleared", SqlDbType.Bit, Cleared),
                                            SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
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
                    // As in GetHRResignationLeft, no CommandTimeout is applied, so the default
                    // timeout governs this call.
                    myConnection.Open();
                    // Only the first column of the first row is returned; the reconciliation
                    // procedure's output has to fit in that one value to reach the caller whole.
                    Object obj = myCommand.ExecuteScalar();
                    // No rows gives the RecordNotFound message, while a DBNull first column gives
                    // an empty string through Convert.ToString.
                    if (obj != null)
                    {
                        iString = Convert.ToString(obj);
                    }
                    else
                        iString = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
                catch (SqlException sqe)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
                    // A SQL failure is reported through a message built from the server's error
                    // number, and the method returns normally.
                    iString = SqlUtil.GetMessageXML(sqe.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any non-SQL failure is reduced to the UnExpectedError message; the original
                    // text appears only in the log.
                    iString = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return iString;
		}

		
		/// <summary>
		/// Deletes a HR Resignation Application record
		/// </summary>
        /// <param name="ResignationRequestID">ResignationRequestID</param>
        internal string DeleteHRResignationRequest(int ResignationRequestID)
        {
            // Holds one of three outcomes: DeleteSuccessful, NullReturned, or an error message
            // from one of the catch blocks.
            String Message = "";
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(myConnection,
                                    "usp_sch_HRResignationApplication_delete",
                                    SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID)
                                    ))
            {
                try
                {
                    myConnection.Open();
                    // The delete runs under cmdTimeout, as the insert and update method does.
                    myCommand.CommandTimeout = cmdTimeout;
                    // The scalar's value is never read; only whether it is null matters for the
                    // message chosen below.
                    object outPut = myCommand.ExecuteScalar();
                    // Any returned row, even one whose first column is DBNull, counts as a
                    // successful delete, and a procedure that returns no rows yields NullReturned.
                    if (outPut != null)
                    {
                        Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                        Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
                catch (SqlException sqe)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
                    // A SQL error, for example from a constraint that blocks the delete, is
                    // returned as a message built from its error number rather than thrown.
                    Message = SqlUtil.GetMessageXML(sqe.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Non-SQL exceptions give UnExpectedError, and the connection is still closed
                    // by the finally block.
                    Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return Message;
        }
				
        /// <summary>
        /// This report runs the same filters as GetPaySlipReConciliation but returns the rows as a
        /// DataSet instead of a single string. Errors are logged and rethrown.
        /// </summary>
        internal DataSet GetPaySlipReConciliationRPT(
            int PaySlipID,
            long StaffID,
            DateTime FromReceiptdate,
            DateTime ToReceiptdate,
            bool Cleared,
            bool ShowAll,
            String UserType,
        String Search1, String Search2, String Search3, String Search4, String Search5
            )
        {
            // A plain DataSet is used here, unlike the StaffData container in the role
            // notice-period report.
            DataSet ds = new DataSet();
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(
                                     myConnection,
                                     "usp_sch_PaySlip_Reconcile_rpt",
                                     SqlUtil.GetParameter("@PaySlipID", SqlDbType.Int, PaySlipID),
                                       SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                       SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
                                       SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
                                       SqlUtil.GetParameter("@Cleared", SqlDbType.Bit, Cleared),
                                       SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll),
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
                    myConnection.Open();
                    // The report applies cmdTimeout, whereas GetPaySlipReConciliation runs with
                    // the command's default timeout.
                    myCommand.CommandTimeout = cmdTimeout;
                    SqlDataAdapter daCmd = new SqlDataAdapter(myCommand);
                    // The rows land under the table name tblPaySlipReconcile, which callers must
                    // use to read them; further result sets get numbered copies of this name.
                    daCmd.Fill(ds, "tblPaySlipReconcile");
                    return ds;
                }
                catch (SqlException sqe)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
                    // Unlike GetPaySlipReConciliation, this variant rethrows after logging, so a
                    // failure reaches the caller as the original SqlException.
                    throw;
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Other exceptions are also logged and rethrown unchanged, after the finally
                    // block closes the connection.
                    throw;
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return ds;
        }

        /// <summary>
        /// Inserts or updates a document definition through usp_sch_Document_InsertUpdate and
        /// returns an XML message. Errors are turned into messages rather than thrown, and no
        /// CommandTimeout is set, so the default applies.
        /// </summary>
        internal string InsertUpdateDocument(
       int DocumentID,
       string Documentname,
       bool Admissiondocument,
       int SequenceNo,
       int CreatedBy
     )
        {
            // Every path through the try block or either catch assigns Message before it is
            // returned.
            String Message = "";
            String name = "";
            // id receives the converted scalar and alone selects the message; DocumentID plays no
            // part in that choice.
            int id = 0;
            using (SqlConnection myConnection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand myCommand = SqlUtil.GetSpCommand(
                                     myConnection,
                                     "usp_sch_Document_InsertUpdate",
                                     SqlUtil.GetParameter("@DocumentID", SqlDbType.Int, DocumentID),
                                         SqlUtil.GetParameter("@Documentname", SqlDbType.VarChar, 100, Documentname),
                                         SqlUtil.GetParameter("@Admissiondocument", SqlDbType.Bit, Admissiondocument),
                                         SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                                         SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                                    ))
            {
                try
                {
                    myConnection.Open();
                    // The scalar is the first column of the first row returned by the procedure;
                    // with no rows it is null.
                    object outPut = myCommand.ExecuteScalar();
                    // Convert.ToInt32 maps a null scalar to 0, so id is 0 when the else branch
                    // below reports NullReturned; a DBNull scalar throws and is caught as
                    // UnExpectedError.
                    id = Convert.ToInt32(outPut);
                    if (outPut != null)
                    {
                        // The message depends only on the returned value: 0 or 1 gives
                        // UpdateSuccessful, and any other value gives InsertSuccessful. For
                        // example, a scalar of 1 yields UpdateSuccessful carrying 1, and a scalar
                        // of 12 yields InsertSuccessful carrying 12.
                        if (id == 0)
                            Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(outPut), "Output", name);
                        else if (id == 1)
                            Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(outPut), "Output", name);
                        else
                            Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(outPut), "Output", name);
                    }
                    else
                        Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
                catch (SqlException sqe)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqe.Message);
                    // A SQL error such as a rejected document name is returned as a message built
                    // from the server's error number.
                    Message = SqlUtil.GetMessageXML(sqe.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // Any other exception gives UnExpectedError, and the details are kept only in
                    // the log line above.
                    Message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(myConnection);
                }
            }
            return Message;
        }

	}

}

/*
 * Wraps four stored procedures: two insert-or-update payroll requests, one inserts a fee receipt
 * and one updates a fee receipt. Each method builds a fixed parameter array and opens a connection
 * from BaseDalc.ConnectionString. It runs the procedure with ExecuteScalar and treats the scalar
 * as the affected row's id. It then reads any output parameters and turns the outcome into an XML
 * message string through SqlUtil.GetMessageXML. Failures are logged, mapped to a message and
 * reported through an id of -1, and the command and connection are disposed in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using School.API.Framework;

namespace School.API.DataAccess
{
	internal partial class PayrollDalc : School.API.DataAccess.BaseDalc
	{
		#region InsertUpdatePayrequest

		/// <summary>
		/// Inserts or updates a pay request and returns an XML message, with the row id in lngID.
		/// The insert or update outcome is decided by comparing the procedure's returned id with
		/// PayrequestID.
		/// </summary>
		internal string InsertUpdatePayrequest
			(
				int PayrequestID,
				string Payrequestnumber,
				DateTime Paydate,
				long StaffID,
				string Referencenumber,
				int StaffRequestID,
				int SchoolyearID,
				decimal Amount,
				int InstrumenttypeID,
				string Instrumentnumber,
				DateTime Instrumentdate,
				DateTime Instrumentclearancedate,
				string Bankname,
				bool Cancel,
				int DrAccountID,
				int CrAccountID,
				bool Postedtotally,
				int NoofChequebounce,
				string Remark,
				string Tagfield1,
				string Tagfield2,
				string Tagfield3,
				string Tagfield4,
				string Tagfield5,
				string Costclass,
				string OH_CostCenter,
				string CostCenterCategory,
				int CreatedBy,
				out long lngID
			)
		{
			// The initial 0 never reaches the caller unless the procedure itself returns 0. It is
			// replaced by the scalar on success, or by -1 on a null result or any caught
			// exception.
			long result_id = 0;
			String strReturn = "";

			// The connection is obtained outside the try, so an exception from GetConnection is
			// not caught here and propagates to the caller.
			SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd = null;
			object objRet = null;
			SqlParameter[] parameters = null;

			try
			{
				// The initializer must list exactly 28 entries to match the declared size or the
				// code will not compile. Payrequestnumber is declared as an output of size 30 so
				// the procedure's number can be read back. InstrumenttypeID and NoofChequebounce
				// go out as TinyInt, which holds only 0 to 255.
				parameters = new SqlParameter[28]
				{
					SqlUtil.GetParameter("@PayrequestID"	   	, SqlDbType.Int			, PayrequestID),
					SqlUtil.GetParameter("@Payrequestnumber"	, SqlDbType.VarChar		, 30, ParameterDirection.Output, Payrequestnumber),										   
					SqlUtil.GetParameter("@Paydate"	   			, SqlDbType.DateTime	, Paydate),										   
					SqlUtil.GetParameter("@StaffID"	   			, SqlDbType.BigInt		, StaffID),										   
					SqlUtil.GetParameter("@Referencenumber"	   	, SqlDbType.VarChar		, 30, Referencenumber),																		   
					SqlUtil.GetParameter("@StaffRequestID"		, SqlDbType.Int			, StaffRequestID),										   
					SqlUtil.GetParameter("@SchoolyearID"	   	, SqlDbType.Int			, SchoolyearID),										   
					SqlUtil.GetParameter("@Amount"	   			, SqlDbType.Money		, Amount),										   
					SqlUtil.GetParameter("@InstrumenttypeID"   	, SqlDbType.TinyInt		, InstrumenttypeID),										   
					SqlUtil.GetParameter("@Instrumentnumber"   	, SqlDbType.VarChar		, 30, Instrumentnumber),																		   
					SqlUtil.GetParameter("@Instrumentdate"	   	, SqlDbType.DateTime	, Instrumentdate),										   
					SqlUtil.GetParameter("@Instrumentclearancedate", SqlDbType.DateTime	, Instrumentclearancedate),										   
					SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 100, Bankname),																		   
					SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),										   
					SqlUtil.GetParameter("@DrAccountID", SqlDbType.Int, DrAccountID),										   
					SqlUtil.GetParameter("@CrAccountID", SqlDbType.Int, CrAccountID),										   
					SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),										   
					SqlUtil.GetParameter("@NoofChequebounce", SqlDbType.TinyInt, NoofChequebounce),										   
					SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),																		   
					SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),																		   
					SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),																		   
					SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),																		   
					SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),																		   
					SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
					SqlUtil.GetParameter("@Costclass", SqlDbType.VarChar, 100, Costclass),
					SqlUtil.GetParameter("@OH_CostCenter", SqlDbType.VarChar, 200, OH_CostCenter),
					SqlUtil.GetParameter("@CostCenterCategory", SqlDbType.VarChar, 200, CostCenterCategory),
					SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
				};

				cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_payrequest_insert", parameters);

				// The connection is opened only after all parameters are built, so a failure while
				// building them never leaves an open connection.
				conn.Open();
				// ExecuteScalar returns the first column of the first row, or null when the
				// procedure yields no rows.
				objRet = cmd.ExecuteScalar();

				if (objRet != null)
				{
					// If the procedure returns a row holding DBNull, objRet is not null, but
					// Convert.ToInt64 throws InvalidCastException. The general catch below then
					// reports UnExpectedError.
					result_id = Convert.ToInt64(objRet);
					// Reassigning the by-value parameter does not reach the caller; the number
					// leaves this method only inside the returned XML.
					Payrequestnumber = Convert.ToString(cmd.Parameters["@Payrequestnumber"].Value);

					// Example: PayrequestID 0 with a returned id of 57 gives InsertSuccessful for
					// 57. PayrequestID 57 with a returned id of 57 gives UpdateSuccessful.
					if (PayrequestID != result_id)
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objRet), "Output", Payrequestnumber);
					else
						strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, result_id, "Output", Payrequestnumber);
				}

				else
				{
					// No row back is treated as a failure, so the caller gets a NullReturned
					// message and lngID -1.
					strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					result_id  = -1;
				}
			}

			catch (SqlException sqlExp)
			{
				// The log entry records the time, the declaring class and the method name, found
				// through reflection, so the same logging line can be reused unchanged in each
				// method.
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					sqlExp.Message);
                
				// Passes the SQL Server error number, rather than the text, so the message builder
				// can map known errors such as constraint violations to its own messages.
				strReturn = SqlUtil.GetMessageXML(sqlExp.Number);
				result_id  = -1;
			}
				
			catch (Exception exp)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					exp.Message);

				// Catches every other failure, including conversion errors on the scalar or output
				// values, so this method never throws once inside the try.
				strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				result_id  = -1;
			}
				
			finally
			{
				// Runs on every path. The null check on cmd covers an exception raised before
				// GetSpCommand assigned it.
				SqlUtil.CloseConnection(conn);

				if (cmd != null)
					cmd.Dispose();
				
				if (conn != null)
					conn.Dispose();
			}

			// The out parameter is assigned once, after cleanup; every path reaches here because
			// both catch blocks swallow the exception.
			lngID = result_id;

			return strReturn;
		}

		#endregion InsertUpdatePayrequest

		#region InsertUpdateRequestpayment

		/// <summary>
		/// Inserts or updates a staff request payment, following the pay-request pattern above.
		/// StaffRequestID is the key compared with the returned id, and StaffRequestNumber is the
		/// value read back from the procedure.
		/// </summary>
		internal string InsertUpdateRequestpayment
			(
				int StaffRequestID,
				string StaffRequestNumber,
				DateTime Requestdate,
				string Referencenumber,
				int PrlRequestTypeID,
				int SchoolyearID,
				long StaffID,
				int HeadID,
				int UsertemplatedetailID,
				string Status,
				DateTime Fromdate,
				DateTime Todate,
				float Requestedamount,
				string Infavorof,
				bool Cancel,
				string Remark,
				bool SentToAuth,
				DateTime ApproveDate,
				float Approvedamount,
				string Tagfield1,
				string Tagfield2,
				string Tagfield3,
				string Tagfield4,
				string Tagfield5,
				string Tagfield6,
				int Tagfield7,
				int Tagfield8,
				int Tagfield9,
				int CreatedBy,
				out long lngID
			)
		{
			// As above, 0 is replaced on every path: by the returned id, or by -1 on a null result
			// or exception.
			long result_id = 0;
			String strReturn = "";

			SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd = null;
			object objRet = null;
			SqlParameter[] parameters = null;

			try
			{
				// Exactly 29 entries are required by the declared size. PrlRequestTypeID is sent
				// as TinyInt, so it must fit 0 to 255, while the int UsertemplatedetailID is
				// widened to BigInt.
				parameters = new SqlParameter[29]
				{
					SqlUtil.GetParameter("@StaffRequestID"		, SqlDbType.Int			, StaffRequestID),
					SqlUtil.GetParameter("@StaffRequestNumber"	, SqlDbType.VarChar		, 30, ParameterDirection.Output, StaffRequestNumber),										   
					SqlUtil.GetParameter("@Requestdate"	   			, SqlDbType.DateTime	, Requestdate),										   
					SqlUtil.GetParameter("@Referencenumber"	   	, SqlDbType.VarChar		, 30, Referencenumber),																		   
					SqlUtil.GetParameter("@PrlRequestTypeID"	   	, SqlDbType.TinyInt		, PrlRequestTypeID),										   
					SqlUtil.GetParameter("@SchoolyearID"	   			, SqlDbType.Int		, SchoolyearID),										   
					SqlUtil.GetParameter("@StaffID"	   			, SqlDbType.BigInt		, StaffID),										   
					SqlUtil.GetParameter("@HeadID"	   			, SqlDbType.Int		, HeadID),										   
					SqlUtil.GetParameter("@UsertemplatedetailID"	   			, SqlDbType.BigInt		, UsertemplatedetailID),										   
					SqlUtil.GetParameter("@Status"   	, SqlDbType.VarChar, 50, Status),																		   
					SqlUtil.GetParameter("@Fromdate"	   	, SqlDbType.DateTime	, Fromdate),										   
					SqlUtil.GetParameter("@Todate"	   	, SqlDbType.DateTime	, Todate),										   
					SqlUtil.GetParameter("@Requestedamount"	   			, SqlDbType.Money		, Requestedamount),										   
					SqlUtil.GetParameter("@Infavorof"	   			, SqlDbType.VarChar		, 100, Infavorof),																		   
					SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),										   
					SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),																		   
					SqlUtil.GetParameter("@SentToAuth", SqlDbType.Bit, SentToAuth),										   
					SqlUtil.GetParameter("@ApproveDate", SqlDbType.DateTime, ApproveDate),										   
					SqlUtil.GetParameter("@Approvedamount", SqlDbType.Money, Approvedamount),										   
					SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),																		   
					SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),																		   
					SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),																		   
					SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),																		   
					SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
					SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
					SqlUtil.GetParameter("@Tagfield7", SqlDbType.Int, Tagfield7),
					SqlUtil.GetParameter("@Tagfield8", SqlDbType.Int, Tagfield8),
					SqlUtil.GetParameter("@Tagfield9", SqlDbType.Int, Tagfield9),
					SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
				};

				cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_requestpayment_insert", parameters);

				conn.Open();
				// Unlike the fee receipt methods, CommandTimeout is not set here, so the command
				// keeps whatever timeout GetSpCommand gave it.
				objRet = cmd.ExecuteScalar();

				if (objRet != null)
				{
					result_id = Convert.ToInt64(objRet);
					// The output is read only after ExecuteScalar has finished, when SqlClient has
					// filled in output values. The reassignment stays local; the number reaches
					// the caller through the XML.
					StaffRequestNumber = Convert.ToString(cmd.Parameters["@StaffRequestNumber"].Value);

					// A new StaffRequestID (for example 0) differs from the returned id, which
					// yields InsertSuccessful. Passing an existing id that comes back unchanged
					// yields UpdateSuccessful.
					if (StaffRequestID != result_id)
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objRet), "Output", StaffRequestNumber);
					else
						strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, result_id, "Output", StaffRequestNumber);
				}

				else
				{
					// A missing row becomes a NullReturned message with id -1, the same signal the
					// exception paths use.
					strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					result_id  = -1;
				}
			}

			catch (SqlException sqlExp)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					sqlExp.Message);
                
				// SQL errors are reported by number so GetMessageXML can pick the matching
				// message.
				strReturn = SqlUtil.GetMessageXML(sqlExp.Number);
				result_id  = -1;
			}
				
			catch (Exception exp)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					exp.Message);

				// Conversion failures on the scalar or output parameter land here as
				// UnExpectedError.
				strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				result_id  = -1;
			}
				
			finally
			{
				// Cleanup runs whether or not the try succeeded; cmd may still be null if
				// parameter building threw.
				SqlUtil.CloseConnection(conn);

				if (cmd != null)
					cmd.Dispose();
				
				if (conn != null)
					conn.Dispose();
			}

			// Assigned after the finally block; both catches swallow exceptions, so this line is
			// always reached once the try is entered.
			lngID = result_id;

			return strReturn;
		}

		#endregion InsertUpdateRequestpayment

		/// <summary>
		/// Inserts a fee receipt; there is no update branch. The new id goes to lngFeeReceiptID,
		/// and the procedure's receipt number and RemoteID are returned through the other two out
		/// parameters. Postedtotally and Cancelledentry are always sent as false, so a new receipt
		/// starts neither posted nor cancelled.
		/// </summary>
		internal string InsertFeeReceipt
			(
				long AdmissionID,
				long StudentID,
				int SchoolyearID,
				Int16 ACsubdivisionID,
				int AccountID,
				byte TypeID,
				string Receiptnumber,
				DateTime Receiptdate,
				float Amountreceived,
				float Feeamount,
				float Fineamount,
				byte InstrumenttypeID,
				string Instrumentnumber,
				DateTime Instrumentdate, 
				DateTime Instrumentclearancedate, 
				string Bankname,
				string Remark,
				string Referencenumber,
				int AdjustedfeereceiptID,
				int ReferenceID,
				int CreatedBy,
				int PDCReceiptdetailID,
				float Tag3,
				float Tag4,
				int Tag5,
				int Tag6,
				string Tag7,
				string Costclass,
				out int lngFeeReceiptID,
				out string strReceiptnumber,
				out string strRemoteID
			)
		{
			string strReturn = "";
			
			// strRemoteID is an out parameter and must be assigned before it can be read as the
			// value of the RemoteID parameter below; C# rejects reading an unassigned out
			// parameter.
			strRemoteID = "";

			SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd = null;
			object objRet = null;
			SqlParameter[] parameters = null;

			try
			{
				// Exactly 31 entries are required. ACsubdivisionID is widened from Int16 to Int,
				// and Receiptnumber and RemoteID are outputs, RemoteID typed as a
				// uniqueidentifier.
				parameters = new SqlParameter[31]
				{
					SqlUtil.GetParameter("@AdmissionID"				, SqlDbType.BigInt		, AdmissionID),										   
					SqlUtil.GetParameter("@StudentID"				, SqlDbType.BigInt		, StudentID),										   
					SqlUtil.GetParameter("@SchoolyearID"			, SqlDbType.Int			, SchoolyearID),										   
					SqlUtil.GetParameter("@ACsubdivisionID"			, SqlDbType.Int			, ACsubdivisionID),										   
					SqlUtil.GetParameter("@AccountID"				, SqlDbType.Int			, AccountID),										   
					SqlUtil.GetParameter("@TypeID"			   		, SqlDbType.TinyInt		, TypeID),										   
					SqlUtil.GetParameter("@Receiptdate"			   	, SqlDbType.DateTime	, Receiptdate),										   
					SqlUtil.GetParameter("@Amountreceived"	   		, SqlDbType.Money		, Amountreceived),										   
					SqlUtil.GetParameter("@Feeamount"			   	, SqlDbType.Money		, Feeamount),										   
					SqlUtil.GetParameter("@Fineamount"			   	, SqlDbType.Money		, Fineamount),										   
					SqlUtil.GetParameter("@InstrumenttypeID"	   	, SqlDbType.TinyInt		, InstrumenttypeID),										   
					SqlUtil.GetParameter("@Instrumentnumber"	   	, SqlDbType.VarChar		, 30, Instrumentnumber),																		   
					SqlUtil.GetParameter("@Instrumentdate"		   	, SqlDbType.DateTime	, Instrumentdate),										   
					SqlUtil.GetParameter("@Instrumentclearancedate"	, SqlDbType.DateTime	, Instrumentclearancedate),										   
					SqlUtil.GetParameter("@Bankname"			   	, SqlDbType.VarChar		, 50, Bankname),																		   
					SqlUtil.GetParameter("@Remark"					, SqlDbType.VarChar		, 300, Remark),																		   
					SqlUtil.GetParameter("@Referencenumber"		   	, SqlDbType.VarChar		, 20, Referencenumber),										   
					SqlUtil.GetParameter("@AdjustedfeereceiptID"	, SqlDbType.Int			, AdjustedfeereceiptID),										   
					SqlUtil.GetParameter("@ReferenceID"				, SqlDbType.Int			, ReferenceID),										   
					SqlUtil.GetParameter("@Postedtotally"			, SqlDbType.Bit			, false),										   
					SqlUtil.GetParameter("@Cancelledentry"			, SqlDbType.Bit			, false),										   
					SqlUtil.GetParameter("@CreatedBy"				, SqlDbType.Int			, CreatedBy),
					SqlUtil.GetParameter("@PDCReceiptdetailID"		, SqlDbType.Int			, PDCReceiptdetailID),
					SqlUtil.GetParameter("@Tag3"					, SqlDbType.Money		, Tag3),
					SqlUtil.GetParameter("@Tag4"					, SqlDbType.Money		, Tag4),
					SqlUtil.GetParameter("@Tag5"					, SqlDbType.Int			, Tag5),
					SqlUtil.GetParameter("@Tag6"					, SqlDbType.Int			, Tag6),
					SqlUtil.GetParameter("@Tag7"					, SqlDbType.VarChar		, 50, Tag7),
					SqlUtil.GetParameter("@Costclass"				, SqlDbType.VarChar		, 100, Costclass),
					SqlUtil.GetParameter("@Receiptnumber"		   	, SqlDbType.VarChar		, 20, ParameterDirection.Output, Receiptnumber),
					SqlUtil.GetParameter("@RemoteID"				, SqlDbType.UniqueIdentifier, ParameterDirection.Output,  strRemoteID)
				};

				cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feereceipt_insert", parameters);

				conn.Open();
				// The timeout is set after the command is built and before it executes, replacing
				// whatever timeout GetSpCommand gave it with the class-level cmdTimeout.
				cmd.CommandTimeout = cmdTimeout;
				objRet = cmd.ExecuteScalar();

				if (objRet != null)
				{
					// Output values are available only after execution. If the procedure leaves
					// RemoteID as DBNull, Convert.ToString yields an empty string rather than
					// throwing.
					Receiptnumber = Convert.ToString(cmd.Parameters["@Receiptnumber"].Value);
					strRemoteID = Convert.ToString(cmd.Parameters["@RemoteID"].Value);
					strReceiptnumber = Receiptnumber;
					// The id is narrowed to int, so a returned value outside the Int32 range
					// throws OverflowException and is reported as UnExpectedError.
					lngFeeReceiptID = Convert.ToInt32(objRet);

					// The id is cast back to long because the message builder takes a long id, as
					// in the pay-request methods.
					strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)lngFeeReceiptID, "Output", Receiptnumber);
				}

				else
				{
					// Every failure path assigns all three out parameters, which C# requires
					// before the method can return.
					lngFeeReceiptID = -1;
					strReceiptnumber = "";
					strRemoteID = "";

					strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
			}

			catch (SqlException sqlExp)
			{
				// The outs are reset before logging, so they are assigned even though the
				// exception is swallowed.
				lngFeeReceiptID = -1;
				strReceiptnumber = "";
				strRemoteID = "";

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					sqlExp.Message);

				strReturn = SqlUtil.GetMessageXML(sqlExp.Number);
			}
				
			catch (Exception exp)
			{
				// Same reset as the SQL branch, covering conversion failures on the scalar or the
				// output values.
				lngFeeReceiptID = -1;
				strReceiptnumber = "";
				strRemoteID = "";

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					exp.Message);
				
				strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
			}
				
			finally
			{
				// Cleanup runs on every path; cmd is null if the failure came before GetSpCommand.
				SqlUtil.CloseConnection(conn);

				if (cmd != null)
					cmd.Dispose();
				
				if (conn != null)
					conn.Dispose();
			}

			return strReturn;
		}


		/// <summary>
		/// Updates an existing fee receipt identified by FeereceiptID. Unlike the insert,
		/// Cancelledentry comes from the caller, so this is the path that can mark a receipt
		/// cancelled. lngFeeReceiptID receives the id the procedure returns, not the id passed in.
		/// </summary>
		internal string UpdateFeeReceipt
			(
				int FeereceiptID,
				Int16 ACsubdivisionID,
				int AccountID,
				DateTime Receiptdate,
				byte InstrumenttypeID,
				string Instrumentnumber,
				DateTime Instrumentdate, 
				DateTime Instrumentclearancedate, 
				string Bankname,
				string Remark,
				string Referencenumber,
				string Costclass,
				bool Cancelledentry,
				int CreatedBy,
				out int lngFeeReceiptID
			)
		{
			string strReturn = "";

			SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd = null;
			object objRet = null;
			SqlParameter[] parameters = null;

			try
			{
				// Exactly 14 entries are required; amounts and the receipt number are not among
				// them, so this call does not send those fields.
				parameters = new SqlParameter[14]
				{
					SqlUtil.GetParameter("@FeereceiptID"					, SqlDbType.Int			, FeereceiptID),										   
					SqlUtil.GetParameter("@ACsubdivisionID"					, SqlDbType.Int			, ACsubdivisionID),										   
					SqlUtil.GetParameter("@AccountID"						, SqlDbType.Int			, AccountID),										   
					SqlUtil.GetParameter("@Receiptdate"			   			, SqlDbType.DateTime	, Receiptdate),										   
					SqlUtil.GetParameter("@InstrumenttypeID"				, SqlDbType.TinyInt		, InstrumenttypeID),										   
					SqlUtil.GetParameter("@Instrumentnumber"	   			, SqlDbType.VarChar		, 30, Instrumentnumber),																		   
					SqlUtil.GetParameter("@Instrumentdate"		   			, SqlDbType.DateTime	, Instrumentdate),										   
					SqlUtil.GetParameter("@Instrumentclearancedate"			, SqlDbType.DateTime	, Instrumentclearancedate),										   
					SqlUtil.GetParameter("@Bankname"			   			, SqlDbType.VarChar		, 50, Bankname),																		   
					SqlUtil.GetParameter("@Remark"							, SqlDbType.VarChar		, 300, Remark),																		   
					SqlUtil.GetParameter("@Referencenumber"		   			, SqlDbType.VarChar		, 20, Referencenumber),
					SqlUtil.GetParameter("@Costclass"						, SqlDbType.VarChar		, 100, Costclass),
					SqlUtil.GetParameter("@Cancelledentry"					, SqlDbType.Bit			, Cancelledentry),										   
					SqlUtil.GetParameter("@CreatedBy"						, SqlDbType.Int			, CreatedBy)
				};

				cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feereceipt_update", parameters);
				conn.Open();
				// The same cmdTimeout as the insert applies, set after the command is built and
				// before it executes.
				cmd.CommandTimeout = cmdTimeout;
				objRet = cmd.ExecuteScalar();

				if (objRet != null)
				{
					// A DBNull scalar or a value outside the Int32 range throws here and becomes
					// UnExpectedError with id -1.
					lngFeeReceiptID = Convert.ToInt32(objRet);
					// The update message carries only the id, with no output text, because this
					// procedure returns no receipt number.
					strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, (long)lngFeeReceiptID);
				}

				else
				{
					// No row back is treated as failure: id -1 with a NullReturned message.
					lngFeeReceiptID = -1;
					strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
			}

			catch (SqlException sqlExp)
			{
				// The out parameter is assigned first so it is set before the swallowed exception
				// lets the method return.
				lngFeeReceiptID = -1;
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					sqlExp.Message);

				strReturn = SqlUtil.GetMessageXML(sqlExp.Number);
			}
				
			catch (Exception exp)
			{
				// Covers conversion and other non-SQL failures, again leaving the id at -1.
				lngFeeReceiptID = -1;

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, 
					MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
					exp.Message);
				
				strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
			}
				
			finally
			{
				// Disposal runs whether or not the update succeeded; the null check covers a
				// failure before cmd was created.
				SqlUtil.CloseConnection(conn);

				if (cmd != null)
					cmd.Dispose();
				
				if (conn != null)
					conn.Dispose();
			}

			// The caller must check both the XML message and lngFeeReceiptID; -1 is the only
			// failure signal in the id.
			return strReturn;
		}


	}
}

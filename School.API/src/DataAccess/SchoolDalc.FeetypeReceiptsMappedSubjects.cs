/*
 * Runs three stored procedures for the partial SchoolDalc data-access class, each over its own
 * connection built from ConnectionString. Two methods pass a long list of fee-receipt filters
 * unchanged to a procedure and load the rows into a typed dataset; the third reads one scalar
 * string about subjects that are mapped or unmapped for a division and admission. Every method
 * follows the same order: get the connection, build the procedure command with SqlUtil, open,
 * apply cmdTimeout, run, and close the connection in finally. The dataset methods log and rethrow
 * errors, while the string method turns errors into message XML from SqlUtil.GetMessageXML, so its
 * callers must inspect the returned text rather than catch exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
namespace School.API.DataAccess
{

internal partial class SchoolDalc : BaseDalc
{
	#region Private Variable Declaration
	#endregion

	#region HelpedReports Methods
	internal DataSet ActivitywiseStudentInfo_FeeReceipt(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber, DateTime FromReceiptdate, DateTime ToReceiptdate, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShowallClearedReceipts, bool ChequeBounced, bool ShowallChequeBounced, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, DateTime FromEntryDate, DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string Columns, string ColumnName
						, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, DateTime FromModifyDate, DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
	{
		// A CustomDataset is created before the call, so callers receive a dataset and never
		// null when the query succeeds.
		DataSet dsDataSet = new CustomDataset();

		// The using block disposes the connection on every exit, including the rethrow paths in
		// the catches below.
		SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
		using (cnn)
		{
			// Each VarChar parameter carries an explicit size, so changing a column width in the
			// procedure means changing the matching number here.
			using(SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_feetypewise_new",
				SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
				SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
				SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
				SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
				SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, 0),
				SqlUtil.GetParameter("@AccountID", SqlDbType.Int, 0),				
				SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
				SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
				SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
				SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
				SqlUtil.GetParameter("@FromReceiptNumber", SqlDbType.Int, FromReceiptNumber),
				SqlUtil.GetParameter("@ToReceiptNumber", SqlDbType.Int, ToReceiptNumber),
				SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
				SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
				SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
				SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
				SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
				SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
				SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
				SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
				SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
				SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
				SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber),
				SqlUtil.GetParameter("@ClearedReceipts", SqlDbType.Bit, ClearedReceipts),
				SqlUtil.GetParameter("@ShoallClearedReceipts", SqlDbType.Bit, ShowallClearedReceipts),
				SqlUtil.GetParameter("@ChequeBounced", SqlDbType.Bit, ChequeBounced),
				SqlUtil.GetParameter("@ShoallChequeBounced", SqlDbType.Bit, ShowallChequeBounced),
				SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
				SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Showallpostedtotally),
				SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
				SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Showallcancelledentry),
				SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate),
				SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate),
				SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
				SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
				SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
				SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
				SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
				SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype),
				SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype),
				SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns),
				SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 2000, ColumnName),
				SqlUtil.GetParameter("@OrderByColumnName", SqlDbType.VarChar, 2000, OrderByColumnName),
				SqlUtil.GetParameter("@SortByColumnName", SqlDbType.VarChar, 2000, SortByColumnName),
				SqlUtil.GetParameter("@GroupByColumnName", SqlDbType.VarChar, 2000, GroupByColumnName),
				SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area),
				SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
				SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate),
				SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate),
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
					// Opening inside the try means a failure to connect is logged and rethrown the
					// same way as a failed query.
					cnn.Open();
					// CommandTimeout is in seconds and applies to the Fill below, so a
					// long-running report stops with an exception after cmdTimeout seconds.
					cmd.CommandTimeout=cmdTimeout;
					// The connection is already open, so the adapter uses it and leaves it open,
					// and closing it stays the job of the finally block.
					SqlDataAdapter da = new SqlDataAdapter(cmd);
					// The first result set goes into the CustomDB table; if the procedure returns
					// further result sets, Fill names their tables CustomDB1, CustomDB2 and so on.
					da.Fill(dsDataSet,"CustomDB");
				}
				catch (SqlException ex)
				{
					// Failures are logged and rethrown, so an empty result returned to the caller
					// means that no receipts matched.
					Log.WriteError(" {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// A bare throw keeps the original stack trace for the caller.
					throw;
				}
				catch(Exception ex)
				{
					// Covers non-SQL failures, such as an InvalidOperationException from Open,
					// with the same log format.
					Log.WriteError(" {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					throw;
				}
				finally
				{
					// Runs on success and on failure, so the connection is closed before control
					// returns or the exception leaves the method.
					SqlUtil.CloseConnection(cnn);
				}
			}
		}
		// Reached only when Fill succeeded, since both catches rethrow.
		return(dsDataSet);	

	}
	internal DataSet GetFeetypeWise_FeeReceipt(int FeereceiptID,long AdmissionID,long StudentID,int SchoolyearID,string EnrollmentNo,string ApplicationNo,string Firstname,string Lastname,int FromReceiptNumber,int ToReceiptNumber,DateTime FromReceiptdate,DateTime ToReceiptdate,string Instrumentnumber,DateTime FromInstrumentdate,DateTime ToInstrumentdate,DateTime FromInstrumentclearancedate,DateTime ToInstrumentclearancedate,string Bankname,string Remark,string Referencenumber,string Adjustedfeereceiptnumber,bool ClearedReceipts,bool ShowallClearedReceipts,bool ChequeBounced,bool ShowallChequeBounced,bool Postedtotally,bool Showallpostedtotally,bool Cancelledentry,bool Showallcancelledentry,DateTime FromEntryDate,DateTime ToEntryDate,long UserID,string Boardclass,string strDivision,string Admissionstatus,string Instrumenttype,string Receipttype,string Feetype,string Columns,string Area,string Address,DateTime FromModifyDate,DateTime ToModifyDate,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
	{
		// A FeeReceipt dataset is created before the call, so callers receive a dataset and never
		// null when the query succeeds.
		DataSet dsDataSet = new FeeReceipt();

		// As in the method above, the connection is owned here and disposed by the using block on
		// every path.
		SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
		using (cnn)
		{
			// Parameter names, including the "@Shoall..." spellings, must match those of
			// usp_sch_feereceipt_feetypewise.
			using(SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_feereceipt_feetypewise",
				SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
				SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
				SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
				SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
				SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, 0),
				SqlUtil.GetParameter("@AccountID", SqlDbType.Int, 0),				
				SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
				SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
				SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
				SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
				SqlUtil.GetParameter("@FromReceiptNumber", SqlDbType.Int, FromReceiptNumber),
				SqlUtil.GetParameter("@ToReceiptNumber", SqlDbType.Int, ToReceiptNumber),
				SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate),
				SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate),
				SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber),
				SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate),
				SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate),
				SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate),
				SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate),
				SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname),
				SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
				SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
				SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber),
				SqlUtil.GetParameter("@ClearedReceipts", SqlDbType.Bit, ClearedReceipts),
				SqlUtil.GetParameter("@ShoallClearedReceipts", SqlDbType.Bit, ShowallClearedReceipts),
				SqlUtil.GetParameter("@ChequeBounced", SqlDbType.Bit, ChequeBounced),
				SqlUtil.GetParameter("@ShoallChequeBounced", SqlDbType.Bit, ShowallChequeBounced),
				SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally),
				SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Showallpostedtotally),
				SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry),
				SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Showallcancelledentry),
				SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate),
				SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate),
				SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
				SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
				SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
				SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
				SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
				SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype),
				SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype),
				SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns),
				SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area),
				SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 2000, Address),
				SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate),
				SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate),
				SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
				SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
				SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
				SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
				SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
				SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
			))
			{
				// Both catches log and rethrow, so the only non-exception outcome is a filled
				// dataset.
				try
				{
					// Open is placed inside the try so connection failures reach the same logging.
					cnn.Open();
					// Sets the timeout in seconds for the procedure call made by Fill.
					cmd.CommandTimeout=cmdTimeout;
					// The adapter reuses the open connection and does not close it.
					SqlDataAdapter da = new SqlDataAdapter(cmd);
					// Rows go into the FeeReceipt table; any extra result sets from the procedure
					// would land in FeeReceipt1, FeeReceipt2 and so on.
					da.Fill(dsDataSet,"FeeReceipt");
				}
				catch (SqlException ex)
				{
					// Failures are logged and rethrown, so the caller never receives a partial or
					// empty dataset in place of an error.
					Log.WriteError(" {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// Rethrows after logging, keeping the stack trace.
					throw;
				}
				catch(Exception ex)
				{
					// Handles errors other than SqlException with the same message format.
					Log.WriteError(" {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					throw;
				}
				finally
				{
					// Closes the connection whether Fill succeeded or threw.
					SqlUtil.CloseConnection(cnn);
				}
			}
		}
		// Only reached after a successful Fill.
		return(dsDataSet);	

	}
	/// <summary>
	/// Unlike the two dataset methods, this one never rethrows a database error. It returns the
	/// procedure's first value as text, or message XML for no result, for a SQL error keyed by its
	/// error number, or for any other failure.
	/// </summary>
	internal String GetSubject_MappedUnmapped(int BoardclassdivisionID, long Admission_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
	{
		// Every path through the try and catches assigns this again, so the empty start value is
		// not what a caller receives.
		String strRetValue = "";
		SqlConnection cnn = SqlUtil.GetConnection(ConnectionString);
		using (cnn)
		{
			using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_subjectmapped_unmapped_select",
				SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
				SqlUtil.GetParameter("@Admission_ID", SqlDbType.BigInt, Admission_ID),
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
					cnn.Open();
					cmd.CommandTimeout = cmdTimeout;
					// ExecuteScalar returns the first column of the first row and ignores the
					// rest. It returns null only when there is no row; a SQL NULL in that cell
					// comes back as DBNull.Value, which is not null, and Convert.ToString turns it
					// into an empty string rather than the not-found message.
					object objResult = cmd.ExecuteScalar();
					if (objResult != null)
					{
						strRetValue = Convert.ToString(objResult);
					}
					else
					{
						// The no-row case is reported through SqlUtil message XML instead of an
						// empty string, so callers can tell it apart from a real value.
						strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// ex.Number is the SQL Server error number, so the returned XML reflects the
					// specific database error, not a generic one.
					strRetValue = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// Any non-SQL failure maps to the UnExpectedError message, and the details are
					// kept only in the log.
					strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// Closes the connection on every path before the string is returned.
					SqlUtil.CloseConnection(cnn);
				}
			}
		}
		// Callers must check whether this is data or one of the message XML strings, because
		// errors never arrive as exceptions from this method.
		return strRetValue;
	}
	#endregion
}

}

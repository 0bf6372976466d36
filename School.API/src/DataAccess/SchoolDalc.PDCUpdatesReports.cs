/*
 * Calls SQL Server stored procedures to update, cancel and re-status PDC receipt records, and to
 * read PDC and PDC note listings and a PDC status value. Every method follows the same steps: take
 * a connection from BaseDalc.ConnectionString through SqlUtil, build a stored-procedure command
 * with typed parameters, apply the class-level cmdTimeout, open and execute, then close and
 * dispose in finally. The four update methods return an XML message string from
 * SqlUtil.GetMessageXML and set an out Success flag. The two list methods fill a PDCNote DataSet
 * under a table name picked by the list flag, and GetPDCStatus returns a scalar as text.
 * Exceptions raised inside the try blocks are logged through Log.WriteError and turned into a
 * message or an unfilled DataSet instead of being rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{				
	internal partial class SchoolDalc : BaseDalc
	{

			#region PDCReceipt methods

		/// <summary>
		/// Runs usp_sch_pdcreceipt_update for one receipt. When the call completes, Success is true
		/// whether the message is UpdateSuccessful or NullReturned, so Success alone does not tell
		/// the two apart; only the returned text does.
		/// </summary>
		internal  string UpdatePDCReceipt(int PDCReceiptID,string PDCRemark,bool PDCCancelledentry,int Modifydby,int Tag1,string Tag2,string Tag3,out bool Success)
		{
			// Every path below overwrites this, so the empty string is never what a caller
			// receives once the try has been entered.
			string retval = "";
			// The connection is created before the try, so a failure in GetConnection is not
			// handled by the catch blocks below and reaches the caller.
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			// Kept null until GetSpCommand succeeds, so the finally block can tell whether there
			// is a command to dispose.
			SqlCommand cmd  = null;
			try
			{
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdcreceipt_update",
					SqlUtil.GetParameter("@PDCReceiptID",SqlDbType.Int,PDCReceiptID),
					SqlUtil.GetParameter("@PDCRemark",SqlDbType.VarChar,300,PDCRemark),
					SqlUtil.GetParameter("@PDCCancelledentry",SqlDbType.Bit,PDCCancelledentry),
					SqlUtil.GetParameter("@Modifydby",SqlDbType.Int,Modifydby),
					SqlUtil.GetParameter("@Tag1",SqlDbType.Int,Tag1) ,
					SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,50,Tag2),
					SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,50,Tag3));
				// Opened only after the command and all its parameters are built, so a failure
				// while building does not leave an open connection behind.
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				// ExecuteScalar yields the first column of the first row, or null when the
				// procedure returns no rows. A row whose column is SQL NULL comes back as
				// DBNull.Value, which is not null, so that case still produces UpdateSuccessful.
				object maxvalue = cmd.ExecuteScalar();
				if(maxvalue !=null)
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
				}
				else
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}	
                // Set only after a message has been chosen, so reaching this line means the
                // procedure ran without an exception.
                Success = true;
			}
			catch (SqlException ex)
			{
				Success = false;
				// {0:s} writes a sortable date-time stamp, and the reflection calls supply the
				// declaring class and method names, so the log entry identifies UpdatePDCReceipt
				// without a hard-coded name.
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                // The server error number is passed to the int overload of GetMessageXML, so each
                // SQL error number can map to its own message rather than one generic text.
                retval = SqlUtil.GetMessageXML(ex.Number);
			}
			catch(Exception ex)
			{
                Success = false;
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				// Any non-SQL failure collapses to UnExpectedError, and its details are available
				// only in the log line written above.
				retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
			}
			finally
			{
				// Runs on success and after either catch. The connection is closed before the
				// command and the connection are disposed.
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();			
			}
			return retval;
		}

		/// <summary>
		/// Updates one PDC detail row through usp_sch_pdcreceiptdetail_update, with the same
		/// message and Success rules as UpdatePDCReceipt. The amounts are C# float values sent as
		/// SqlDbType.Float, which is double precision. For example, 0.1f widens to
		/// 0.10000000149011612, so stored values can differ from the decimal the user typed.
		/// </summary>
		internal  string UpdatePDC(int PDCReceiptdetailID,string PDCInstrumentnumber,DateTime PDCInstrumentdate,string PDCBankname,float PDCamount,float PDCActamount,int PDCStatusID,
			string PDCfor,
			string PDCRemark,
			int Modifydby,float PDCAmtutilise,
			int Tag1,
			string Tag2,
			string Tag3,
			out bool Success)
		{
			string retval = "";
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd  = null;
			try
			{
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdcreceiptdetail_update",
					SqlUtil.GetParameter("@PDCReceiptdetailID",SqlDbType.Int,PDCReceiptdetailID),
					SqlUtil.GetParameter("@PDCInstrumentnumber",SqlDbType.VarChar,30,PDCInstrumentnumber),
					SqlUtil.GetParameter("@PDCInstrumentdate",SqlDbType.DateTime,PDCInstrumentdate),
					SqlUtil.GetParameter("@PDCBankname",SqlDbType.VarChar,50,PDCBankname),
					SqlUtil.GetParameter("@PDCamount",SqlDbType.Float,PDCamount),
					SqlUtil.GetParameter("@PDCActamount",SqlDbType.Float,PDCActamount),
					SqlUtil.GetParameter("@PDCStatusID",SqlDbType.Int,PDCStatusID),
					SqlUtil.GetParameter("@PDCfor",SqlDbType.VarChar,200,PDCfor),
					SqlUtil.GetParameter("@PDCRemark",SqlDbType.VarChar,200,PDCRemark),
					SqlUtil.GetParameter("@Modifydby",SqlDbType.Int,Modifydby),
					SqlUtil.GetParameter("@PDCAmtutilise",SqlDbType.Float,PDCAmtutilise),
					SqlUtil.GetParameter("@Tag1",SqlDbType.Int,Tag1) ,
					SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,50,Tag2),
					SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,50,Tag3));
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				// The same scalar rule applies: no rows gives NullReturned, while any row, even
				// one holding a NULL, gives UpdateSuccessful.
				object maxvalue = cmd.ExecuteScalar();
				if(maxvalue !=null)
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
				}
				else
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}	
				// Success is true as soon as the procedure ran, whether or not it returned a row.
				Success = true;
			}
			catch (SqlException ex)
			{
				Success = false;
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				// SQL errors are reported by their server error number, as in UpdatePDCReceipt.
				retval = SqlUtil.GetMessageXML(ex.Number);				 
			}
			catch(Exception ex)
			{
				Success = false;
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
			}
			finally
			{	
				// The finally block closes and disposes on every path, including the early exits
				// of both catch blocks.
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();			
			}		
			return retval;

		}



		/// <summary>
		/// Runs usp_sch_pdcreceiptdetail_cancel, passing both the receipt ID and the detail ID
		/// along with the status ID to apply. The result is reported the same way as in the update
		/// methods.
		/// </summary>
		internal string CancelPDC (int PDCReceiptID,int PDCReceiptdetailID,int PDCStatusID,out bool Success)
		{

			string retval = "";
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd  = null;
			try
			{
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdcreceiptdetail_cancel",
					SqlUtil.GetParameter("@PDCReceiptID",SqlDbType.Int,PDCReceiptID), 
					SqlUtil.GetParameter("@PDCReceiptdetailID",SqlDbType.Int,PDCReceiptdetailID),
					SqlUtil.GetParameter("@PDCStatusID",SqlDbType.Int,PDCStatusID));
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				// An empty result yields NullReturned and a returned row yields UpdateSuccessful,
				// as above.
				object maxvalue = cmd.ExecuteScalar();
				if(maxvalue !=null)
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
				}
				else
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}	
				Success = true;
			}
			catch (SqlException ex)
			{
				Success = false;

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
                retval = SqlUtil.GetMessageXML(ex.Number);

			}
			catch(Exception ex)
			{
                Success = false;

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

			}
			finally
			{
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();
			}

			return retval;
		}


		/// <summary>
		/// Runs usp_sch_pdcreceipt_changeAmtBasedPDCStatus for one detail row. AmountUsed is an int
		/// sent as SqlDbType.Int, so only whole amounts reach the procedure, unlike the float
		/// amounts in UpdatePDC.
		/// </summary>
		internal  string ChangeAmtBasedPDCStatus(int AmountUsed,int PDCReceiptdetailID,out bool Success)
		{

			string retval = "";
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd  = null;
			try
			{
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdcreceipt_changeAmtBasedPDCStatus",
					SqlUtil.GetParameter("@AmountUsed",SqlDbType.Int,AmountUsed), 
					SqlUtil.GetParameter("@PDCReceiptdetailID",SqlDbType.Int,PDCReceiptdetailID));
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				// The scalar is tested only for null; its value is not otherwise used.
				object maxvalue = cmd.ExecuteScalar();
				if(maxvalue !=null)
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
				}
				else
				{
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}	
				Success = true;
			}
			catch (SqlException ex)
			{
				Success = false;

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				retval = SqlUtil.GetMessageXML(ex.Number);

			}
			catch(Exception ex)
			{
				Success = false;

				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

			}
			finally
			{
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();
			}

			return retval;
		}


		#endregion

		#region PDC List, PDC Notes

		/// <summary>
		/// Fills a PDCNote DataSet from usp_sch_pdcnotelist_rpt using the receipt, student, note
		/// number, date-range, remark, active/cancelled and tag filters. There is no success flag:
		/// on an exception the same DataSet is returned without rows from this call, so callers
		/// cannot tell a failure from an empty result.
		/// </summary>
		internal  DataSet GetPDCNotelist_rpt(int PDCReceiptID,int  StudentID,string  PDCnoteNumber, 
						DateTime	Fromnotedate,DateTime Tonotedate,
						DateTime	Fromentrydate,DateTime Toentrydate,
						string	PDCNoteRemark,bool  ShowActive,bool ShowCanceled, 
						int Tag1,string Tag2,string Tag3,bool list)
		{
			// Created before the try so that both catch blocks have a DataSet to return.
			DataSet ds= new PDCNote();
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd  = null;
			try
			{
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdcnotelist_rpt",
					SqlUtil.GetParameter("@PDCReceiptID",SqlDbType.Int,PDCReceiptID),
					SqlUtil.GetParameter("@StudentID",SqlDbType.Int, StudentID),
					SqlUtil.GetParameter("@PDCnoteNumber",SqlDbType.VarChar,20,PDCnoteNumber),
					SqlUtil.GetParameter("@Fromnotedate",SqlDbType.DateTime,Fromnotedate),
					SqlUtil.GetParameter("@Tonotedate",SqlDbType.DateTime,Tonotedate),
					SqlUtil.GetParameter("@Fromentrydate",SqlDbType.DateTime, Fromentrydate),
					SqlUtil.GetParameter("@Toentrydate",SqlDbType.DateTime, Toentrydate),
					SqlUtil.GetParameter("@PDCNoteRemark",SqlDbType.VarChar,100, PDCNoteRemark),				 
					SqlUtil.GetParameter("@ShowActive",SqlDbType.Bit,ShowActive),
					SqlUtil.GetParameter("@ShowCanceled",SqlDbType.Bit,ShowCanceled),
					SqlUtil.GetParameter("@Tag1",SqlDbType.Int,Tag1) ,
					SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,50,Tag2),
					SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,50,Tag3));
            
				// The connection is opened explicitly. Fill leaves an already-open connection
				// open, so closing it is left to the finally block.
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				SqlDataAdapter  da=new SqlDataAdapter(cmd);
				// The list flag only chooses the table name. When true, rows go to "PDCNoteList";
				// when false, they go to "PDCNoteListtbl". A caller must read the table whose name
				// matches the flag it passed.
				if(list == true)
				{
					da.Fill(ds,"PDCNoteList");				
				}
				else
				{
					da.Fill(ds,"PDCNoteListtbl");	
				}
				// Returning inside the try still runs the finally block before the caller receives
				// ds.
				return ds;
			}
			catch (SqlException ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				// The DataSet is returned as it stands after the failed Fill, and the error
				// appears only in the log.
				return ds;
			}
			catch(Exception ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				return ds;
			}
			finally
			{
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();
			}
		}
		
    
		/// <summary>
		/// Fills a PDCNote DataSet from usp_sch_pdclist_rpt, adding instrument, due-date, bank,
		/// status, user-type and five free-text search filters to the note filters used by
		/// GetPDCNotelist_rpt. Failures are logged and the DataSet is returned just as in that
		/// method.
		/// </summary>
		internal  DataSet GetPDClist_rpt(int PDCReceiptdetailID,int  StudentID,string  PDCnoteNumber, 
			DateTime	Fromnotedate,DateTime Tonotedate,
			DateTime	Fromentrydate,DateTime Toentrydate,
			string	PDCNoteRemark,
			int PDCReceiptID, 
			string PDCInstrumentnumber, DateTime PDCFromInstrumentdate, DateTime PDCToInstrumentdate, DateTime PDCAsonduedate,
			string	Bankname,int PDCStatus,string	PDCRemark,
			bool  ShowActive,bool ShowCanceled, 
			int Tag1,string Tag2,string Tag3,bool list,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			DataSet ds= new PDCNote();
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd  = null;
			try
			{
				// PDCStatus is an int sent as SqlDbType.TinyInt, so only 0 to 255 fit. A value
				// such as 300 fails when the command runs inside Fill and ends in the catch path
				// with the DataSet unfilled.
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdclist_rpt",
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
                    SqlUtil.GetParameter("@PDCStatus", SqlDbType.TinyInt, PDCStatus),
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
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    );
				
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				SqlDataAdapter  da=new SqlDataAdapter(cmd);
				// A true list flag puts the rows in "PDCList", and false puts them in
				// "PDCListtbl".
				if(list == true)
				{
					da.Fill(ds,"PDCList");				
				}
				else
				{
					da.Fill(ds,"PDCListtbl");	
				}
				return ds;
			}
			catch (SqlException ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				return ds;
			}
			catch(Exception ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				return ds;
			}
			finally
			{
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();
			}
		}

		/// <summary>
		/// Runs usp_sch_pdcstatus_select and returns its scalar as text, or a RecordNotFound or
		/// error message in the same string. Callers must therefore tell a status value apart from
		/// message XML by its content, since there is no Success flag.
		/// </summary>
		internal  string GetPDCStatus(int PDCStatusID,string PDCStatus)
		{
			string retval="";
			SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString);
			SqlCommand cmd  = null;
			try
			{
				cmd = SqlUtil.GetSpCommand(con,"usp_sch_pdcstatus_select",
					SqlUtil.GetParameter("@PDCStatusID",SqlDbType.Int,PDCStatusID),
					SqlUtil.GetParameter("@PDCStatus",SqlDbType.VarChar,50,PDCStatus));
				con.Open();
				cmd.CommandTimeout = cmdTimeout;
				object maxvalue = cmd.ExecuteScalar();
				// A null here means the procedure returned no rows, which is the RecordNotFound
				// case.
				if(maxvalue!=null)
				{
					// Convert.ToString turns DBNull.Value into an empty string, so a row holding a
					// NULL returns "" rather than RecordNotFound.
					retval=System.Convert.ToString(maxvalue);				
				}
				else
				{	
					retval=SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
				}
			}
			catch (SqlException ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				// The error number becomes message XML and is returned through the same string as
				// a normal status value.
				retval = SqlUtil.GetMessageXML(ex.Number);
			}
			catch(Exception ex)
			{
				Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message);
				retval = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
			}
			finally
			{     
				SqlUtil.CloseConnection(con);
				if(cmd != null) cmd.Dispose();
				if(con != null) con.Dispose();
			}
			// The value is returned after the finally block has closed and disposed the
			// connection.
			return retval;
		}


		
		#endregion

	}

}

/*
 * Runs stored procedures for a school database: it inserts and updates class paper records, reads
 * fee receipt report data, and sets an admission's active flag. Each method builds a connection
 * from the class's ConnectionString and a stored-procedure command through SqlUtil. It opens the
 * connection inside an inner try, applies the shared cmdTimeout, and then executes the command.
 * The insert, update and set-active methods turn every outcome, including SQL and other errors,
 * into a message XML string from SqlUtil.GetMessageXML. The report method logs errors and rethrows
 * them. In every method an inner finally closes the connection and disposes the command, and an
 * outer finally disposes the connection.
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
		#region "Classpapernew"

		/// <summary>
		/// Sends one new class paper to usp_sch_classpapernew_insert and reads back a single
		/// scalar, which the procedure is expected to return as the new key. The float mark and
		/// weight arguments go out as Money and the bools as Bit. The result is always message XML
		/// unless building the command or logging itself throws.
		/// </summary>
		internal string InsertClasspapernew(string Classpaper,int TermID,long DivisionsubjectID,int ClasspaperGroupID,DateTime Fromtime,DateTime Totime,float TotalMraks,float PassingMraks,float Convertto,float Weightage,bool IncludeinAvg,bool Grade,string Tagfield1,int Createdby,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{

			// Any path that reaches the return has overwritten this value, either in the try
			// branch or in a catch, so callers never receive the initial empty string.
			string strResult = ""; 
			// The connection is only created here. Opening happens inside the inner try, so a
			// failure to open becomes message XML instead of an exception.
			SqlConnection conn= SqlUtil.GetConnection(ConnectionString); 
			
			// This try has no catch. If building the command throws, the exception reaches the
			// caller, and the finally still disposes the connection.
			try 
			{ 
				SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_classpapernew_insert", new SqlParameter [] 
				{ 
					SqlUtil.GetParameter("@Classpaper", SqlDbType.VarChar,100,Classpaper) , 
					SqlUtil.GetParameter("@TermID", SqlDbType.Int,TermID) , 
					SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt,DivisionsubjectID) , 
					SqlUtil.GetParameter("@ClasspaperGroupID", SqlDbType.Int,ClasspaperGroupID) , 
					SqlUtil.GetParameter("@Fromtime", SqlDbType.DateTime,Fromtime) , 
					SqlUtil.GetParameter("@Totime", SqlDbType.DateTime,Totime) , 
					SqlUtil.GetParameter("@TotalMraks", SqlDbType.Money,TotalMraks) , 
					SqlUtil.GetParameter("@PassingMraks", SqlDbType.Money,PassingMraks) , 
					SqlUtil.GetParameter("@Convertto", SqlDbType.Money,Convertto) , 
					SqlUtil.GetParameter("@Weightage", SqlDbType.Money,Weightage) , 
					SqlUtil.GetParameter("@IncludeinAvg", SqlDbType.Bit,IncludeinAvg) , 
					SqlUtil.GetParameter("@Grade", SqlDbType.Bit,Grade) , 
					SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar,100,Tagfield1) , 
					SqlUtil.GetParameter("@Createdby", SqlDbType.Int,Createdby) , 
					SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500,UserType) , 
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,Search1) , 
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,500,Search2) , 
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar,500,Search3) , 
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar,500,Search4) , 
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar,500,Search5) , 
				}); 

				try 
				{
					conn.Open(); 
					// The timeout is set before ExecuteScalar because it governs that execution.
					cmd.CommandTimeout = this.cmdTimeout ; 
					// ExecuteScalar yields the first column of the first row, or null when the
					// procedure returns no rows.
					object objRetVal = cmd.ExecuteScalar();
					if (objRetVal != null)
					{
						// If the procedure returns 57, the result is InsertSuccessful carrying 57.
						// A database NULL arrives as DBNull, which is not null, so Convert.ToInt32
						// throws here. So does a value outside the Int32 range. Both cases fall to
						// the general catch and yield UnExpectedError.
						strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRetVal));
					}
					else
					{
						// The procedure produced no row, so there is no key to report.
						strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				} 
				catch (SqlException sqlex) 
				{	
					// The {0:s} format writes a sortable date-time, and reflection supplies the
					// class and method names for the log line.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message); 
					// The server's error number is handed to GetMessageXML, so a database
					// rejection reaches the caller as message XML rather than as an exception.
					strResult = SqlUtil.GetMessageXML(sqlex.Number );
				} 
				catch (Exception ex) 
				{	
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
					// This catches non-SQL failures such as the conversion errors in the success
					// branch.
					strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally 
				{ 
					// This runs after success or failure, so the connection is closed before the
					// method returns.
					SqlUtil.CloseConnection(conn); 
					cmd.Dispose(); 
				} 
			} 
			finally 
			{ 
				// Disposal happens here rather than in the inner finally so it also covers a
				// failure while building the command.
				conn.Dispose(); 
			} 
			return strResult ; 
		}
		/// <summary>
		/// Same flow as the insert, against usp_sch_classpapernew_update. ClasspaperID identifies
		/// the row, and SequenceNo and Tagfield2 are also sent. The scalar is only tested for
		/// presence, never read.
		/// </summary>
		internal string UpdateClasspapernew(long ClasspaperID,string Classpaper,int TermID,long DivisionsubjectID,int ClasspaperGroupID,DateTime Fromtime,DateTime Totime,float TotalMraks,float PassingMraks,float Convertto,float Weightage,bool IncludeinAvg,bool Grade,string Tagfield1,int Createdby,int SequenceNo,string Tagfield2,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{

			string strResult = ""; 
			SqlConnection conn= SqlUtil.GetConnection(ConnectionString); 
			
			try 
			{ 
				SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_classpapernew_update", new SqlParameter [] 
				{ 
					SqlUtil.GetParameter("@ClasspaperID", SqlDbType.BigInt,ClasspaperID) , 
					SqlUtil.GetParameter("@Classpaper", SqlDbType.VarChar,100,Classpaper) , 
					SqlUtil.GetParameter("@TermID", SqlDbType.Int,TermID) , 
					SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt,DivisionsubjectID) , 
					SqlUtil.GetParameter("@ClasspaperGroupID", SqlDbType.Int,ClasspaperGroupID) , 
					SqlUtil.GetParameter("@Fromtime", SqlDbType.DateTime,Fromtime) , 
					SqlUtil.GetParameter("@Totime", SqlDbType.DateTime,Totime) , 
					SqlUtil.GetParameter("@TotalMraks", SqlDbType.Money,TotalMraks) , 
					SqlUtil.GetParameter("@PassingMraks", SqlDbType.Money,PassingMraks) , 
					SqlUtil.GetParameter("@Convertto", SqlDbType.Money,Convertto) , 
					SqlUtil.GetParameter("@Weightage", SqlDbType.Money,Weightage) , 
					SqlUtil.GetParameter("@IncludeinAvg", SqlDbType.Bit,IncludeinAvg) , 
					SqlUtil.GetParameter("@Grade", SqlDbType.Bit,Grade) , 
					SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar,100,Tagfield1) , 
					SqlUtil.GetParameter("@Createdby", SqlDbType.Int,Createdby) , 
					SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int,SequenceNo) , 
					SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar,100,Tagfield2) , 
					SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,100,UserType) , 
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,Search1) , 
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,500,Search2) , 
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar,500,Search3) , 
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar,500,Search4) , 
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar,500,Search5) , 
				}); 

				try 
				{
					conn.Open(); 
					cmd.CommandTimeout = this.cmdTimeout ; 
					// Any returned cell counts. A 0 or a DBNull both produce UpdateSuccessful,
					// because no conversion is attempted here.
					object objRetVal = cmd.ExecuteScalar();
					if (objRetVal != null)
					{
						strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
					}
					else
					{
						// Only a procedure that returns no rows at all leads to NullReturned.
						strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				} 
				catch (SqlException sqlex) 
				{	
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message); 
					// As in the insert, the SQL error number picks the message.
					strResult = SqlUtil.GetMessageXML(sqlex.Number );
				} 
				catch (Exception ex) 
				{	
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
					// Any other exception, such as a failure in conn.Open that is not a
					// SqlException, ends here.
					strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally 
				{ 
					// The connection is closed on every path through the inner try before the
					// command is disposed.
					SqlUtil.CloseConnection(conn); 
					cmd.Dispose(); 
				} 
			} 
			finally 
			{ 
				// The outer finally guarantees disposal even if GetSpCommand threw.
				conn.Dispose(); 
			} 
			return strResult ; 
		}


		/// <summary>
		/// This returns a typed FeeReceipt DataSet filled into its FeeReceipt table. On any error
		/// the error is logged and rethrown, so callers can tell a failure from a search with no
		/// matches.
		/// </summary>
		internal DataSet Selectfeereceipt_rpt_list(long SchoolyearboardID,int BoardclassID,long BoardclassdivisionID,int FeereceiptID,long AdmissionID,long StudentID,int SchoolyearID,int ACsubdivisionID,int AccountID,int TypeID,string EnrollmentNo,string ApplicationNo,string Receiptnumber,DateTime FromReceiptdate,DateTime ToReceiptdate,int InstrumenttypeID,string Instrumentnumber,DateTime FromInstrumentdate,DateTime ToInstrumentdate,DateTime FromInstrumentclearancedate,DateTime ToInstrumentclearancedate,string Bankname,string Remark,string Referencenumber,string Adjustedfeereceiptnumber,bool Postedtotally,bool Shoallpostedtotally,bool Cancelledentry,bool Shoallcancelledentry,short FeetypeID,int CollectionscheduleID,DateTime Asondate,bool Showall,bool ShowOnlyBalancreFeecomponent,bool ShowOnlyAdvanceFeecomponent,DateTime FromCreateDate,DateTime ToCreateDate,int DivisionID,bool ShowOnlyNormalFee,bool ShowOnlyOptionalFee,string Firstname,string Lastname,string Fathername ,string Mothername,string GRnumber ,string OldGRnumber ,bool ShowActiveAdmRcpt,bool ShowNonActiveAdmRcpt,bool ShowChequeBounceRcpt,bool ShowNonChequeBounceRcpt,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{
			// The typed DataSet is created before any database work, so it is the same object that
			// Fill populates and that the method returns.
			DataSet ds = new FeeReceipt();

			SqlConnection conn= SqlUtil.GetConnection(ConnectionString); 

			try 
			{ 
				// Every filter is always sent, including the date ranges and the Show and ShowOnly
				// bit flags. How defaults or empty values are treated is left to
				// usp_sch_feereceiptwithdetail_rpt_select.
				SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feereceiptwithdetail_rpt_select", new SqlParameter [] 
				{ 
					SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int,SchoolyearboardID) ,
					SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int,BoardclassID) ,
					SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int,BoardclassdivisionID) ,
					SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int,FeereceiptID) ,
					SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID) ,
					SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt,StudentID) ,
					SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int,SchoolyearID) ,
					SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int,ACsubdivisionID) ,
					SqlUtil.GetParameter("@AccountID", SqlDbType.Int,AccountID) ,
					SqlUtil.GetParameter("@TypeID", SqlDbType.TinyInt,TypeID) ,
					SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar,20,EnrollmentNo) ,
					SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar,20,ApplicationNo) ,
					SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar,20,Receiptnumber) ,
					SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime,FromReceiptdate) ,
					SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime,ToReceiptdate) ,
					SqlUtil.GetParameter("@InstrumenttypeID", SqlDbType.TinyInt,InstrumenttypeID) ,
					SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar,30,Instrumentnumber) ,
					SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime,FromInstrumentdate) ,
					SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime,ToInstrumentdate) ,
					SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime,FromInstrumentclearancedate) ,
					SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime,ToInstrumentclearancedate) ,
					SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar,50,Bankname) ,
					SqlUtil.GetParameter("@Remark", SqlDbType.VarChar,100,Remark) ,
					SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar,20,Referencenumber) ,
					SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar,20,Adjustedfeereceiptnumber) ,
					SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit,Postedtotally) ,
					SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit,Shoallpostedtotally) ,
					SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit,Cancelledentry) ,
					SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit,Shoallcancelledentry) ,
					SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt,FeetypeID) ,
					SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int,CollectionscheduleID) ,
					SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime,Asondate) ,
					SqlUtil.GetParameter("@Showall", SqlDbType.Bit,Showall) ,
					SqlUtil.GetParameter("@ShowOnlyBalancreFeecomponent", SqlDbType.Bit,ShowOnlyBalancreFeecomponent) ,
					SqlUtil.GetParameter("@ShowOnlyAdvanceFeecomponent", SqlDbType.Bit,ShowOnlyAdvanceFeecomponent) ,
					SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime,FromCreateDate) ,
					SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime,ToCreateDate) ,
					SqlUtil.GetParameter("@DivisionID", SqlDbType.Int,DivisionID) ,
					SqlUtil.GetParameter("@ShowOnlyNormalFee", SqlDbType.Bit,ShowOnlyNormalFee) ,
					SqlUtil.GetParameter("@ShowOnlyOptionalFee", SqlDbType.Bit,ShowOnlyOptionalFee) ,
					SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar,30,Firstname) ,
					SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar,30,Lastname) ,
					SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar,30,Fathername) ,
					SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar,30,Mothername) ,
					SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar,20,GRnumber) ,
					SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar,20,OldGRnumber) ,
					SqlUtil.GetParameter("@ShowActiveAdmRcpt", SqlDbType.Bit,ShowActiveAdmRcpt) ,
					SqlUtil.GetParameter("@ShowNonActiveAdmRcpt", SqlDbType.Bit,ShowNonActiveAdmRcpt) ,
					SqlUtil.GetParameter("@ShowChequeBounceRcpt", SqlDbType.Bit,ShowChequeBounceRcpt) ,
					SqlUtil.GetParameter("@ShowNonChequeBounceRcpt", SqlDbType.Bit,ShowNonChequeBounceRcpt) ,
					SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500,UserType),
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,Search1),
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,500,Search2),
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar,500,Search3),
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar,500,Search4),
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar,500,Search5)

				}); 

				try 
				{ 

					// The connection is opened explicitly. Fill leaves an already-open connection
					// open, so closing it falls to the finally below.
					conn.Open(); 
					cmd.CommandTimeout = this.cmdTimeout ; 

					SqlDataAdapter da = new SqlDataAdapter(cmd);
					// The first result set is loaded into the table named FeeReceipt, which must
					// match the typed DataSet's table for the rows to land there.
					da.Fill(ds, "FeeReceipt");
					// The finally blocks still close and dispose everything before the caller
					// receives the filled DataSet.
					return ds; 
				} 
				catch (SqlException sqlex) 
				{ 
					// Errors are logged and rethrown. No message XML is built.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message); 
					// A bare throw keeps the original stack trace for the caller.
					throw;
				} 
				catch (Exception ex) 
				{ 
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
					// Non-SQL failures are rethrown the same way after logging.
					throw;
				} 
				finally 
				{ 
					// This cleanup runs whether Fill succeeded or an exception is propagating.
					SqlUtil.CloseConnection(conn); 
					cmd.Dispose(); 
				} 
			} 
			finally 
			{ 
				// The connection is disposed even when command construction fails.
				conn.Dispose(); 
			} 
			return ds; 
		}



		#endregion
		/// <summary>
		/// Sends an admission id and the desired flag to usp_sch_admission_setactive. It reports
		/// the result with the same message codes and conversion as the insert method.
		/// </summary>
		internal string Admission_SetActive ( long AdmissionID, bool Active )
		{
			// This is overwritten on every path that reaches the return.
			string strResult = "" ;
			SqlConnection conn= SqlUtil.GetConnection(ConnectionString); 
			try 
			{ 
				SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_admission_setactive", new SqlParameter [] 
				{ 
					SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
					SqlUtil.GetParameter("@Active", SqlDbType.Bit,Active)

				}); 

				try 
				{ 
					conn.Open(); 
					cmd.CommandTimeout = this.cmdTimeout  ; 
					// The scalar's presence decides between success and NullReturned.
					object objRetVal = cmd.ExecuteScalar();
					if (objRetVal != null)
					{
						// A returned 12 yields InsertSuccessful carrying 12. A DBNull or an
						// out-of-range value throws in Convert.ToInt32 and becomes UnExpectedError
						// below.
						strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objRetVal));
					}
					else
					{
						// No row from the procedure yields NullReturned.
						strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				} 
				catch (SqlException sqlex) 
				{	
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message); 
					// The SQL error number is turned into message XML, so the caller sees no
					// exception.
					strResult = SqlUtil.GetMessageXML(sqlex.Number );
				} 
				catch (Exception ex) 
				{	
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
					// Conversion failures from the success branch end up here as UnExpectedError.
					strResult =  SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally 
				{ 
					// The connection is closed regardless of outcome.
					SqlUtil.CloseConnection(conn); 
					cmd.Dispose(); 
				} 
			} 
			finally 
			{ 
				// Disposal also covers a failure inside GetSpCommand.
				conn.Dispose(); 
			} 
			// The result is always message XML, never the empty initial value.
			return strResult ; 
		}

	}
}

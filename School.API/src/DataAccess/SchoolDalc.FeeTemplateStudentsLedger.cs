/*
 * Reads fee-template-to-student links, student ledgers, student fee information and fee receipt
 * data, and attaches, detaches or deletes those links. Each method calls one SQL Server stored
 * procedure and returns its single scalar result as a string. Every method follows the same
 * sequence: build a stored-procedure command with typed parameters, open the connection, apply the
 * shared cmdTimeout, run ExecuteScalar, then return either the text or a message XML from
 * SqlUtil.GetMessageXML. Exceptions raised inside the try are logged and turned into message XML
 * instead of being thrown. Insert and detach also report their outcome through out parameters.
 */
#region Directives
using System;
using System.Data;
using School.API.Framework;
using System.Reflection;
using System.Data.SqlClient;
#endregion
namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// This method uses to Get FeeTemplateStudent
        /// </summary>
        /// <returns>returns Returns string</returns>
        internal string GetFeeTemplateStudent(int FeetemplatestudentID,int FeetemplateID,int SchoolyearID,int SchoolyearboardID,int BoardclassID,int BoardclassdivisionID,long AdmissionID,int DivisionID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
    		// Every path below overwrites this. The empty string only comes back when the
    		// procedure's first cell is SQL NULL: ExecuteScalar then returns DBNull.Value, which
    		// is not null, and Convert.ToString turns it into an empty string.
    		string strResult = "";

    		// The connection and command are built outside the try, so a failure while creating
    		// them reaches the caller as an exception rather than message XML. The using blocks
    		// dispose the command and then the connection after the finally block has run.
    		using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand spCmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatestudent_select"
								    					,SqlUtil.GetParameter("@FeetemplatestudentID",SqlDbType.Int,FeetemplatestudentID)
								    					,SqlUtil.GetParameter("@FeetemplateID",SqlDbType.Int,FeetemplateID)
								    					,SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID)
								    					,SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID)
								    					,SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
								    					,SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID)
								    					,SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)
								    					,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID)
								    					,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
								    					,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
								    					,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
								    					,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
								    					,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
								    					,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
													))
			{
				try
				{
					// Opening inside the try means a refused or failed open is caught below and
					// reported as message XML. The connection must be open before ExecuteScalar
					// runs.
					conn.Open();
                    // cmdTimeout is shared by every method of the class, and it has to be set
                    // before execution to apply to this call.
                    spCmd.CommandTimeout = cmdTimeout;
					// ExecuteScalar keeps only the first column of the first row and discards any
					// other rows or columns, so the procedure must deliver its whole answer in
					// that one cell.
					object objResult = spCmd.ExecuteScalar();
					// A null result means the procedure produced no rows at all. A row whose first
					// cell is NULL yields DBNull.Value instead and takes this success branch.
					if (objResult != null)
					{
						strResult = Convert.ToString(objResult);
					}
					else
					{
						//generate message- record not found
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException ex)
				{
					// The {0:s} format writes local time in the sortable yyyy-MM-ddTHH:mm:ss
					// pattern. The reflection calls add the declaring class and method names. Only
					// ex.Message is logged, not the stack trace.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					// ex.Number is the server's error number, so the message XML can reflect the
					// specific database error. This catch must come before the general one,
					// because C# rejects a narrower catch placed after a broader one.
					strResult = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					// Failures that are not SqlException, such as a conversion or connection-state
					// error, all collapse into the same generic message, and the caller gets no
					// detail.
					strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// This runs after success and after either catch, so the connection is closed
					// even when message XML has replaced the result.
					SqlUtil.CloseConnection(conn);
				}
			}
			return strResult;
        }    
    
		/// <summary>
        /// This method uses to Insert FeeTemplateStudent
        /// </summary>
        /// <returns>returns message XML</returns>
        internal string InsertFeeTemplateStudent(int FeetemplateID,long AdmissionID,DateTime Attachmentdate,int CreatedBy, out int intFeetemplatestudentID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
    		string strResult = "";

    		using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand spCmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatestudent_insert"
								        					,SqlUtil.GetParameter("@FeetemplateID",SqlDbType.Int,FeetemplateID)
								        					,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID)
								        					,SqlUtil.GetParameter("@Attachmentdate",SqlDbType.DateTime,Attachmentdate)
								        					,SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)
								        					,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
								        					,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
								        					,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
								        					,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
								        					,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
								        					,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
														))
			{
				try
				{
					conn.Open();
                    spCmd.CommandTimeout = cmdTimeout;
                    // The scalar is read as the identifier of the newly created link.
                    object objResult = spCmd.ExecuteScalar();
					if (objResult != null)
					{
						 // Convert.ToInt32 accepts int, long or decimal values. DBNull.Value, or a
						 // number beyond the Int32 range, throws here instead, and the general
						 // catch then reports -1 with an unexpected-error message.
						 intFeetemplatestudentID = Convert.ToInt32(objResult);
						 // The identifier is widened to long for this message overload. For
						 // example, a scalar of 42 yields 42 both in the out parameter and in the
						 // success XML.
						 strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intFeetemplatestudentID);	
					}
					else
					{
						 // C# requires an out parameter to be assigned on every path, which is why
						 // this branch and both catches set -1 explicitly.
						 intFeetemplatestudentID = -1;
						 strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				}
				catch (SqlException ex)
				{
					 // When the message is an error, callers should treat -1 as the signal that no
					 // link identifier is available.
					 intFeetemplatestudentID = -1;
					 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					 strResult = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					 intFeetemplatestudentID = -1;
					 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					 strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(conn);
				}
			}
			return strResult;
        }    
    
		/// <summary>
        /// This method uses to Detach FeeTemplateStudent
        /// </summary>
        /// <returns>returns message XML</returns>
        internal string DetachFeeTemplateStudent(int FeetemplatestudentID,DateTime Detachmentdate, out bool Success)
        {
    		string strResult = "";             

    		using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand spCmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatestudent_detach"
								        					,SqlUtil.GetParameter("@FeetemplatestudentID",SqlDbType.Int,FeetemplatestudentID)
								        					,SqlUtil.GetParameter("@Detachmentdate",SqlDbType.DateTime,Detachmentdate)
														))
			{
				try
				{
					conn.Open();
                    spCmd.CommandTimeout = cmdTimeout;
                    // The scalar's value is never inspected. Any non-null result, including
                    // DBNull.Value, counts as a successful detach.
                    object objResult = spCmd.ExecuteScalar();
					if (objResult != null)
					{
						// Success is true only on this path and false on the null result and in
						// both catches. Callers can therefore branch on it without parsing the
						// XML.
						Success = true;
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful);
					}
					else
					{
						Success = false;
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				}
				catch (SqlException ex)
				{
					// Setting Success in each catch satisfies definite assignment for the out
					// parameter before the method returns.
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					strResult = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(conn);
				}
			}
			return strResult;
        }    
    
		/// <summary>
        /// This method uses to Delete FeeTemplateStudent
        /// </summary>
        /// <returns>returns message XML</returns>
        internal string DeleteFeeTemplateStudent(int FeetemplatestudentID)
        {
    		string strResult = "";

    		using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand spCmd = SqlUtil.GetSpCommand(conn, "usp_sch_feetemplatestudent_delete"
								        					,SqlUtil.GetParameter("@FeetemplatestudentID",SqlDbType.Int,FeetemplatestudentID)
														))
			{
				try
				{
					conn.Open();
                    spCmd.CommandTimeout = cmdTimeout;
                    // Only the presence of a scalar decides the outcome. The returned value is not
                    // read, and there is no out flag, so callers must inspect the message XML to
                    // tell success from failure.
                    object objResult = spCmd.ExecuteScalar();
					if (objResult != null)
					{
						 strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);		
					}
					else
					{
						 strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
					}
				}
				catch (SqlException ex)
				{
					 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					 // A database refusal of the delete surfaces here through its server error
					 // number, not as a thrown exception.
					 strResult = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					 Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",DateTime.Now,MethodInfo.GetCurrentMethod().DeclaringType.Name,MethodInfo.GetCurrentMethod().Name,ex.Message);
					 strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(conn);
				}
			}
			return strResult;
        }
        /// <summary>
		/// This method uses to Get FeeLedger data
		/// </summary>
		/// <returns>returns string</returns>
		internal string GetStudentLedger(int SchoolyearID,long AdmissionID,Int64 StudentID,string EnrollmentNo,string ApplicationNo,bool ShowPaymentonly,bool ShowReceiptonly,DateTime Asondate,bool Cancelledentry,bool ShowAll,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{
			// The student can be identified by admission ID, student ID, enrollment number or
			// application number. All four are always sent, and the procedure decides which ones
			// apply.
			string strResult = "";

			// Asondate is passed as SqlDbType.DateTime. A default DateTime lies earlier than that
			// SQL type allows, so execution fails with a SqlTypeException, which the general catch
			// reports as an unexpected error.
			using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_student_ledger"
				, SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
				, SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
				, SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
				, SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
				, SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
				, SqlUtil.GetParameter("@ShowPaymentonly", SqlDbType.Bit, ShowPaymentonly)
				, SqlUtil.GetParameter("@ShowReceiptonly", SqlDbType.Bit, ShowReceiptonly)
				, SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate) 
				, SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry) 
				, SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll) 
				, SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType) 
				, SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1) 
				, SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2) 
				, SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3) 
				, SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4) 
				, SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
				))
			{
				try
				{
					conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
					// The whole ledger must arrive as this single value. Extra columns or rows
					// returned by the procedure are dropped.
					object objResult = sqlCmd.ExecuteScalar();
					if (objResult != null)
					{
						strResult = Convert.ToString(objResult);
					}
					else
					{
						// A procedure that yields no rows is reported as RecordNotFound rather
						// than as empty text.
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name, ex.Message);
					// As in the other methods, the server error number selects the message, and
					// nothing is thrown to the caller.
					strResult = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name, ex.Message);

					// Non-SQL failures, for example an out-of-range date parameter, end here.
					strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// This closes the connection whether the ledger was read or an error message
					// was built.
					SqlUtil.CloseConnection(conn);
				}
			}
			return strResult;
		}

		/// <summary>
		/// This method uses to Get Student FeeInfo
		/// </summary>
		/// <returns>returns XML</returns>
		internal string GetStudentFeeInfo(int SchoolyearID, long AdmissionID, Int64 StudentID, string EnrollmentNo, string ApplicationNo, bool ShowPaymentonly, bool ShowReceiptonly, DateTime Asondate, DateTime Finecalculationdate, bool Cancelledentry, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			// This takes the same parameters as GetStudentLedger plus Finecalculationdate. That
			// date is sent as its own DateTime parameter, so it can differ from Asondate.
			string strResult = "";

			using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_studentfeeinfo_select"
				, SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
				, SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
				, SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
				, SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
				, SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
				, SqlUtil.GetParameter("@ShowPaymentonly", SqlDbType.Bit, ShowPaymentonly)
				, SqlUtil.GetParameter("@ShowReceiptonly", SqlDbType.Bit, ShowReceiptonly)
				, SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate)
				, SqlUtil.GetParameter("@Finecalculationdate", SqlDbType.DateTime, Finecalculationdate)
				, SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry)
				, SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll)
				, SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
				, SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
				, SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
				, SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
				, SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
				, SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
				))
			{
				try
				{
					conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
					// Only the first cell is kept, so the procedure's entire fee information has
					// to be packed into it.
					object objResult = sqlCmd.ExecuteScalar();
					if (objResult != null)
					{
						strResult = Convert.ToString(objResult);
					}
					else
					{
						// No rows from the procedure gives RecordNotFound instead of an empty
						// string.
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name, ex.Message);
					// The SQL error number is handed to GetMessageXML unchanged.
					strResult = SqlUtil.GetMessageXML(ex.Number);
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name, ex.Message);

					// Every other exception type maps to the unexpected-error message after it is
					// logged.
					strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(conn);
				}
			}
			return strResult;
		}
        /// <summary>
        /// This method uses to Get FeeReceiptNumber data
        /// </summary>
        /// <returns>returns string</returns>
        internal string GetFeeReceiptNumber(int FeereceiptID, string Receiptnumber, long AdmissionID, int SchoolyearID, DateTime Asondate, bool CalculateAdvanceTillAsondate, bool ShowFeereceiptWithAdvance, bool ShowAll)
        {
            // The lookup can use the receipt ID, the receipt number (sent with size 30), the
            // admission or the school year. The procedure decides how these combine.
            string strResult = "";

            // CalculateAdvanceTillAsondate, ShowFeereceiptWithAdvance and ShowAll are sent as bit
            // parameters alongside Asondate, and the procedure interprets them.
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(conn, "usp_sch_feereceiptnumber_select"
                , SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID)
                , SqlUtil.GetParameter("@Receiptnumber", SqlDbType.VarChar, 30, Receiptnumber)
                , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                , SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate)
                , SqlUtil.GetParameter("@CalculateAdvanceTillAsondate", SqlDbType.Bit, CalculateAdvanceTillAsondate)
                , SqlUtil.GetParameter("@ShowFeereceiptWithAdvance", SqlDbType.Bit, ShowFeereceiptWithAdvance)
                , SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll)
                ))
            {
                try
                {
                    conn.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;
                    // The receipt data is read from the first cell only. Additional result sets or
                    // rows are ignored.
                    object objResult = sqlCmd.ExecuteScalar();
                    if (objResult != null)
                    {
                        strResult = Convert.ToString(objResult);
                    }
                    else
                    {
                        // An empty result becomes RecordNotFound XML, so callers can rely on
                        // receiving XML or text and never null.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Database errors are mapped by number and not rethrown, which matches the
                    // other methods.
                    strResult = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);

                    // Any other failure yields the generic unexpected-error message after it is
                    // logged.
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // The connection is closed on every outcome before the using blocks dispose
                    // the command and connection.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // The returned string is either the procedure's text or message XML. The caller must
            // tell them apart by content, since both share one return type.
            return strResult;
        }
    }
}

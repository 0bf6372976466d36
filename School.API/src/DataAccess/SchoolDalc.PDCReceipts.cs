/*
 * Runs five SQL Server stored procedures for this data-access class: one builds a filtered
 * outstanding student list, two insert a PDC receipt header and its detail rows, and two fetch PDC
 * receipt and PDC lists by many filters. Every method takes the same path: it creates a new
 * connection from ConnectionString, binds named parameters, applies the shared cmdTimeout, calls
 * ExecuteScalar, and turns the scalar into a reply string, usually built by SqlUtil.GetMessageXML.
 * Exceptions raised while opening or executing are logged and turned into an error message string,
 * and the connection is closed in finally. The insert methods return new IDs through out
 * parameters, and InsertPDCReceiptDetail takes the PDCReceiptID that InsertPDCReceipt produces.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
	#region SchoolDalc
	
	internal partial class SchoolDalc : BaseDalc
	{
	
		#region Methods

			#region SaveOutstandingStudentList

			/// <summary>
			/// This method inserts a record in the Outstanding Student list table
			/// </summary>
			internal string SaveOutstandingStudentList( int SchoolyearID
									, long AdmissionID
									, string EnrollmentNo
									, string OldEnrollmentNo
									, string Firstname
									, string Lastname
									, byte StudentTypeID
									, DateTime Asondate
									, DateTime FeeReceivedTillDate
									, bool ConsiderDueDate
									, bool ConsiderDeEnrollDate
									, bool ShowOnlyRegular
									, bool ShowOnlyOptional
									, bool ShowSchedulewise
									, bool ShowOutstandingOnly
									, long UserID
									, string Boardclass
									, string strDivision
									, string Admissionstatus
									, string Instrumenttype
									, string Feetype
									, string Collectionschedule
									, string Area
									, string Address
									, int GroupID
									, out bool Success
									, out int ListID
									, string UserType
                                    , string Search1
                                    , string Search2
                                    , string Search3
                                    , string Search4
                                    , string Search5
									)
			{
				// Every path through the try below assigns this, so the caller always gets either
				// the insert message or an error message.
				string strResult = "";
				
				// The using blocks dispose the command and the connection when the block ends.
				// SqlClient matches parameters to the procedure by name, so the order of this list
				// does not need to follow the procedure's declaration.
				using( SqlConnection cnSchoolSweb = SqlUtil.GetConnection(ConnectionString))
				using( SqlCommand cmdSchoolSweb = SqlUtil.GetSpCommand(cnSchoolSweb
						,"usp_sch_student_fees_customrpt_New123"
						,SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,(object)SchoolyearID)
						,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,(object)AdmissionID)
						,SqlUtil.GetParameter("@EnrollmentNo",SqlDbType.VarChar,20, (object)EnrollmentNo)
						,SqlUtil.GetParameter("@OldEnrollmentNo",SqlDbType.VarChar,20, (object)OldEnrollmentNo)
						,SqlUtil.GetParameter("@Firstname",SqlDbType.VarChar,50, (object)Firstname)
						,SqlUtil.GetParameter("@Lastname",SqlDbType.VarChar,50, (object)Lastname)
						,SqlUtil.GetParameter("@StudentTypeID",SqlDbType.Int,(object)StudentTypeID)
						,SqlUtil.GetParameter("@Asondate",SqlDbType.DateTime,(object)Asondate)
						,SqlUtil.GetParameter("@FeeReceivedTillDate",SqlDbType.DateTime,(object)FeeReceivedTillDate)
						,SqlUtil.GetParameter("@ConsiderDueDate",SqlDbType.Bit,(object)ConsiderDueDate)
						,SqlUtil.GetParameter("@ConsiderDeEnrollDate",SqlDbType.Bit,(object)ConsiderDeEnrollDate)
						,SqlUtil.GetParameter("@ShowOnlyRegular",SqlDbType.Bit,(object)ShowOnlyRegular)
						,SqlUtil.GetParameter("@ShowOnlyOptional",SqlDbType.Bit,(object)ShowOnlyOptional)
						,SqlUtil.GetParameter("@ShowSchedulewise",SqlDbType.Bit,(object)ShowSchedulewise)
						,SqlUtil.GetParameter("@ShowOutstandingOnly",SqlDbType.Bit,(object)ShowOutstandingOnly)
						,SqlUtil.GetParameter("@UserID",SqlDbType.BigInt,(object)UserID)
						,SqlUtil.GetParameter("@Boardclass",SqlDbType.VarChar,1000, (object)Boardclass)
						,SqlUtil.GetParameter("@Division",SqlDbType.VarChar,200, (object)strDivision)
						,SqlUtil.GetParameter("@Admissionstatus",SqlDbType.VarChar,200, (object)Admissionstatus)
						,SqlUtil.GetParameter("@Instrumenttype",SqlDbType.VarChar,200, (object)Instrumenttype)
						,SqlUtil.GetParameter("@Feetype",SqlDbType.VarChar,2000, (object)Feetype)
						,SqlUtil.GetParameter("@Collectionschedule",SqlDbType.VarChar,200, (object)Collectionschedule)
						,SqlUtil.GetParameter("@Area",SqlDbType.VarChar,200, (object)Area)
						,SqlUtil.GetParameter("@Address",SqlDbType.VarChar,500, (object)Address)
						,SqlUtil.GetParameter("@GroupID",SqlDbType.Int,(object)GroupID)
						,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500, (object)UserType)
                        , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1)
                        , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2)
                        , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3)
                        , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4)
                        , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)
                        ))
				{

					// Only the open and the execute are guarded. A failure while building the
					// connection or command above happens outside this try and reaches the caller.
					try
					{
						cnSchoolSweb.Open();
						// CommandTimeout only governs the execute call, so setting it after Open
						// still takes effect. cmdTimeout is a value shared by the class.
						cmdSchoolSweb.CommandTimeout = cmdTimeout;
						// The first column of the first row is taken as the new list ID. A SQL
						// NULL arrives as DBNull rather than null, and Convert.ToInt32 throws on
						// it, so that case ends in the general catch with ListID -1.
						object objListID = cmdSchoolSweb.ExecuteScalar();
						if(objListID!= null)
						{
							// For example, a scalar of 57 gives ListID 57 and an InsertSuccessful
							// message carrying 57.
							ListID = Convert.ToInt32(objListID);
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, ListID);

						}
						else
						{
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
							// -1 marks "no ID" on this path and in both catches, so callers can
							// test ListID on its own.
							ListID = -1;
						}
						// Success only means that no exception occurred. It is true even on the
						// NullReturned path, where ListID is -1, so callers must check ListID as
						// well.
						Success = true;
					}
					catch(SqlException ex)
					{
						// C# requires both out parameters to be assigned before returning, so each
						// catch sets them too.
						Success = false;
						ListID = -1;
						// Logs a sortable timestamp, the class and method names found through
						// reflection, and the exception message. The stack trace is not written.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						// The reply is chosen by the SQL Server error number, not by ex.Message,
						// so different server errors can produce different messages.
						strResult = SqlUtil.GetMessageXML(ex.Number);
					}
					catch(Exception ex)
					{
						// C# requires the SqlException catch to come before this broader one. Any
						// other exception ends here with UnExpectedError, such as the cast failure
						// on a DBNull scalar, or a DateTime below the SQL datetime range such as
						// DateTime.MinValue.
						Success = false;
						ListID = -1;
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// Runs after success and after either catch. The using block still
						// disposes the connection afterwards.
						SqlUtil.CloseConnection(cnSchoolSweb);
					}
				}
				// Callers read the outcome from Success and ListID; this string carries the
				// message for display or passing on.
				return strResult;	
			}

								#endregion SaveOutstandingStudentList


			#region InsertPDCReceipt

			/// <summary>
			/// This method inserts a record in the table PDCReceipt
			/// </summary>
			internal string InsertPDCReceipt(int SchoolyearID,DateTime PDCReceiptdate,string PDCRemark,int Createdby,string PDCReferenceNo, out int PDCReceiptID)
			{
				string strResult = "";
				// PDCReceiptnumberVar seeds the output parameter and is later overwritten with the
				// returned value. PDCReceiptnumberVarOut is the copy placed in the reply.
				string PDCReceiptnumberVarOut="";
				string PDCReceiptnumberVar="";

				// @PDCReceiptnumber is an output parameter of up to 20 characters. The procedure
				// fills it with the receipt number, while the new receipt ID comes back as the
				// scalar result.
				using( SqlConnection cnSchoolSweb = SqlUtil.GetConnection(ConnectionString))
				using( SqlCommand cmdSchoolSweb = SqlUtil.GetSpCommand(cnSchoolSweb
					,"usp_sch_pdcreceipt_insert"
					,SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,(object)SchoolyearID)
					,SqlUtil.GetParameter("@PDCReceiptdate",SqlDbType.DateTime,(object)PDCReceiptdate)
					,SqlUtil.GetParameter("@PDCRemark",SqlDbType.VarChar,300, (object)PDCRemark)
					,SqlUtil.GetParameter("@Createdby",SqlDbType.Int,(object)Createdby)
					,SqlUtil.GetParameter("@PDCReferenceNo",SqlDbType.VarChar,50, (object)PDCReferenceNo)
					,SqlUtil.GetParameter("@PDCReceiptnumber",SqlDbType.VarChar,20,ParameterDirection.Output, (object)PDCReceiptnumberVar)
					))
				{

					try
					{
						object objResult;
						cnSchoolSweb.Open();
						cmdSchoolSweb.CommandTimeout = cmdTimeout;
						// ExecuteScalar consumes the command's results, after which the output
						// parameter's value can be read on the next line.
						objResult = cmdSchoolSweb.ExecuteScalar();
						// Convert.ToString turns a NULL output (DBNull) into an empty string, so
						// the reply then carries an empty receipt number instead of failing.
						PDCReceiptnumberVar = Convert.ToString(cmdSchoolSweb.Parameters["@PDCReceiptnumber"].Value);
						// This conversion happens before the null check. A null scalar therefore
						// leaves PDCReceiptID at 0 with the NullReturned message, while a DBNull
						// scalar throws and ends in the general catch with -1.
						PDCReceiptID = Convert.ToInt32(objResult);
						PDCReceiptnumberVarOut = PDCReceiptnumberVar;
						if(objResult != null)
						{
							// This overload takes the enum as an int, the new ID as a long, and an
							// extra value labelled "Output" that holds the receipt number, so the
							// caller gets both the ID and the number in one message.
							strResult = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objResult), "Output", 	PDCReceiptnumberVarOut);
						}
						else
						{
							// There is no Success flag here, so callers tell the outcome only from
							// this message and from PDCReceiptID.
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						strResult = SqlUtil.GetMessageXML(ex.Number);
						// The out parameter must be assigned here because the exception may occur
						// before the try sets it.
						PDCReceiptID = -1;
					}
					catch(Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
						PDCReceiptID = -1;
					}
					finally
					{
						SqlUtil.CloseConnection(cnSchoolSweb);
					}
				}
				return strResult;	
			}

								#endregion InsertPDCReceipt


			#region InsertPDCReceiptDetail

			/// <summary>
			/// This method inserts a record in the table PDCReceiptDetail
			/// </summary>
			internal string InsertPDCReceiptDetail(int PDCReceiptID,int StudentID,string PDCInstrumentnumber,DateTime PDCInstrumentdate,string PDCBankname,int PDCamount,int PDCActamount,int PDCStatusID,string PDCfor,string PDCRemark,int Createdby,int PDCAmtutilise,string Tag2, out int PDCReceiptDetailID)
			{
				string strResult = "";

				// Each detail insert opens its own connection and uses no transaction. A header
				// already saved by InsertPDCReceipt therefore stays saved if a later detail insert
				// fails. PDCamount, PDCActamount and PDCAmtutilise travel as whole-number Int
				// values.
				using( SqlConnection cnSchoolSweb = SqlUtil.GetConnection(ConnectionString))
				using( SqlCommand cmdSchoolSweb = SqlUtil.GetSpCommand(cnSchoolSweb
					,"usp_sch_pdcreceiptdetail_insert"
					,SqlUtil.GetParameter("@PDCReceiptID",SqlDbType.Int,(object)PDCReceiptID)
					,SqlUtil.GetParameter("@StudentID",SqlDbType.Int,(object)StudentID)
					,SqlUtil.GetParameter("@PDCInstrumentnumber",SqlDbType.VarChar,30, (object)PDCInstrumentnumber)
					,SqlUtil.GetParameter("@PDCInstrumentdate",SqlDbType.DateTime,(object)PDCInstrumentdate)
					,SqlUtil.GetParameter("@PDCBankname",SqlDbType.VarChar,50, (object)PDCBankname)
					,SqlUtil.GetParameter("@PDCamount",SqlDbType.Int,(object)PDCamount)
					,SqlUtil.GetParameter("@PDCActamount",SqlDbType.Int,(object)PDCActamount)
					,SqlUtil.GetParameter("@PDCStatusID",SqlDbType.Int,(object)PDCStatusID)
					,SqlUtil.GetParameter("@PDCfor",SqlDbType.VarChar,200, (object)PDCfor)
					,SqlUtil.GetParameter("@PDCRemark",SqlDbType.VarChar,100, (object)PDCRemark)
					,SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,100, (object)Tag2)
					,SqlUtil.GetParameter("@Createdby",SqlDbType.Int,(object)Createdby)
					,SqlUtil.GetParameter("@PDCAmtutilise",SqlDbType.Int,(object)PDCAmtutilise)
					))
				{

					try
					{
						cnSchoolSweb.Open();
						cmdSchoolSweb.CommandTimeout = cmdTimeout;
						object objResult = cmdSchoolSweb.ExecuteScalar();
						// As in InsertPDCReceipt, the ID is converted before the null check. A
						// null scalar gives PDCReceiptDetailID 0 alongside NullReturned, and a
						// DBNull scalar throws into the general catch.
						PDCReceiptDetailID = Convert.ToInt32(objResult);
						if(objResult != null)
						{
							// The ID is passed as an int, through the same two-argument overload
							// that SaveOutstandingStudentList uses.
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt32(objResult));
						}
						else
						{
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						strResult = SqlUtil.GetMessageXML(ex.Number);
						// -1 after a caught exception, which callers can tell apart from the 0
						// that a null scalar produces.
						PDCReceiptDetailID = -1;
					}
					catch(Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
						PDCReceiptDetailID = -1;
					}
					finally
					{
						SqlUtil.CloseConnection(cnSchoolSweb);
					}
				}
				return strResult;	
			}

								#endregion InsertPDCReceiptDetail


			#region GetPDCReceipt

			/// <summary>
			/// This method gets a record from the table PDCReceipt
			/// </summary>
			internal string GetPDCReceipt(int PDCReceiptID,int StudentID,string PDCnoteNumber,DateTime Fromnotedate,DateTime Tonotedate,DateTime Fromentrydate,DateTime Toentrydate,string PDCNoteRemark,bool ShowActive,bool ShowCanceled,int Tag1,string Tag2,string Tag3, string UserType,string Search1
                    , string Search2
                    , string Search3
                    , string Search4
                    , string Search5)
			{
				string strResult = "";
				
				// Read-only call that sends every filter unchanged. Nothing here checks or
				// defaults a zero ID, an empty string or a date range, so how each is treated is
				// up to the procedure.
				using( SqlConnection cnSchoolSweb = SqlUtil.GetConnection(ConnectionString))
				using( SqlCommand cmdSchoolSweb = SqlUtil.GetSpCommand(cnSchoolSweb
					,"usp_sch_pdcnotelist_select"
					,SqlUtil.GetParameter("@PDCReceiptID",SqlDbType.Int,(object)PDCReceiptID)
					,SqlUtil.GetParameter("@StudentID",SqlDbType.Int,(object)StudentID)
					,SqlUtil.GetParameter("@PDCnoteNumber",SqlDbType.VarChar,20, (object)PDCnoteNumber)
					,SqlUtil.GetParameter("@Fromnotedate",SqlDbType.DateTime,(object)Fromnotedate)
					,SqlUtil.GetParameter("@Tonotedate",SqlDbType.DateTime,(object)Tonotedate)
					,SqlUtil.GetParameter("@Fromentrydate",SqlDbType.DateTime,(object)Fromentrydate)
					,SqlUtil.GetParameter("@Toentrydate",SqlDbType.DateTime,(object)Toentrydate)
					,SqlUtil.GetParameter("@PDCNoteRemark",SqlDbType.VarChar,100, (object)PDCNoteRemark)
					,SqlUtil.GetParameter("@ShowActive",SqlDbType.Bit,(object)ShowActive)
					,SqlUtil.GetParameter("@ShowCanceled",SqlDbType.Bit,(object)ShowCanceled)
					,SqlUtil.GetParameter("@Tag1",SqlDbType.Int,(object)Tag1)
					,SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,50, (object)Tag2)
					,SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,50, (object)Tag3)
					,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar, 500, (object)UserType)
                    , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1)
                    , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2)
                    , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3)
                    , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4)
                    , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)
                    ))
				{
					try
					{
						cnSchoolSweb.Open();
						cmdSchoolSweb.CommandTimeout = cmdTimeout;
						// Only the first column of the first row reaches the caller; any further
						// rows or columns from the procedure are dropped.
						object objResult = cmdSchoolSweb.ExecuteScalar();
						
						if(objResult != null)
						{
							// This text is returned without GetMessageXML wrapping. On success the
							// caller gets the procedure's own output, and otherwise a SqlUtil
							// message, so callers must tell the two apart by content.
							strResult = Convert.ToString(objResult);
						}
						else
						{
							// This runs only when no row comes back. A row whose first column is
							// NULL yields DBNull instead, which the line above turns into an empty
							// string.
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);;
						}
					}
					catch(SqlException ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						// Reported by SQL Server error number, the same way as in the insert
						// methods.
						strResult = SqlUtil.GetMessageXML(ex.Number);
					}
					catch(Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(cnSchoolSweb);
					}
				}
				return strResult;	
			}

								#endregion GetPDCReceipt


			#region GetPDC

			/// <summary>
			/// This method gets a record from the table PDC
			/// </summary>
			internal string GetPDC(int PDCReceiptdetailID,int StudentID,string PDCnoteNumber,DateTime Fromnotedate,DateTime Tonotedate,DateTime Fromentrydate,DateTime Toentrydate,string PDCNoteRemark,int PDCReceiptID,string PDCInstrumentnumber,DateTime PDCFromInstrumentdate,DateTime PDCToInstrumentdate,DateTime PDCAsonduedate,string Bankname,string PDCStatus,string PDCRemark,bool ShowActive,bool ShowCanceled,int Tag1,string Tag2,string Tag3, string UserType,string Search1
                    , string Search2
                    , string Search3
                    , string Search4
                    , string Search5)
			{
				string strResult = "";
				
				// Follows the same flow as GetPDCReceipt with more filters: detail and receipt
				// IDs, instrument number and date range, an as-on due date, bank name, status and
				// remark. Every filter is passed through unchanged.
				using( SqlConnection cnSchoolSweb = SqlUtil.GetConnection(ConnectionString))
				using( SqlCommand cmdSchoolSweb = SqlUtil.GetSpCommand(cnSchoolSweb
					,"usp_sch_pdclist_select"
					,SqlUtil.GetParameter("@PDCReceiptdetailID",SqlDbType.Int,(object)PDCReceiptdetailID)
					,SqlUtil.GetParameter("@StudentID",SqlDbType.Int,(object)StudentID)
					,SqlUtil.GetParameter("@PDCnoteNumber",SqlDbType.VarChar,20, (object)PDCnoteNumber)
					,SqlUtil.GetParameter("@Fromnotedate",SqlDbType.DateTime,(object)Fromnotedate)
					,SqlUtil.GetParameter("@Tonotedate",SqlDbType.DateTime,(object)Tonotedate)
					,SqlUtil.GetParameter("@Fromentrydate",SqlDbType.DateTime,(object)Fromentrydate)
					,SqlUtil.GetParameter("@Toentrydate",SqlDbType.DateTime,(object)Toentrydate)
					,SqlUtil.GetParameter("@PDCNoteRemark",SqlDbType.VarChar,100, (object)PDCNoteRemark)
					,SqlUtil.GetParameter("@PDCReceiptID",SqlDbType.Int,(object)PDCReceiptID)
					,SqlUtil.GetParameter("@PDCInstrumentnumber",SqlDbType.VarChar,20, (object)PDCInstrumentnumber)
					,SqlUtil.GetParameter("@PDCFromInstrumentdate",SqlDbType.DateTime,(object)PDCFromInstrumentdate)
					,SqlUtil.GetParameter("@PDCToInstrumentdate",SqlDbType.DateTime,(object)PDCToInstrumentdate)
					,SqlUtil.GetParameter("@PDCAsonduedate",SqlDbType.DateTime,(object)PDCAsonduedate)
					,SqlUtil.GetParameter("@Bankname",SqlDbType.VarChar,50, (object)Bankname)
					,SqlUtil.GetParameter("@PDCStatus",SqlDbType.VarChar,10, (object)PDCStatus)
					,SqlUtil.GetParameter("@PDCRemark",SqlDbType.VarChar,100, (object)PDCRemark)
					,SqlUtil.GetParameter("@ShowActive",SqlDbType.Bit,(object)ShowActive)
					,SqlUtil.GetParameter("@ShowCanceled",SqlDbType.Bit,(object)ShowCanceled)
					,SqlUtil.GetParameter("@Tag1",SqlDbType.Int,(object)Tag1)
					,SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,50, (object)Tag2)
					,SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,50, (object)Tag3)
					,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500, (object)UserType)
                    , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, (object)Search1)
                    , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, (object)Search2)
                    , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, (object)Search3)
                    , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, (object)Search4)
                    , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, (object)Search5)
					))
				{
					try
					{
						cnSchoolSweb.Open();
						cmdSchoolSweb.CommandTimeout = cmdTimeout;
						// As in GetPDCReceipt, only the first cell of the result is read.
						object objResult = cmdSchoolSweb.ExecuteScalar();
						
						if(objResult != null)
						{
							// The procedure's own output is returned as text, not as a SqlUtil
							// message.
							strResult = Convert.ToString(objResult);
						}
						else
						{
							// This runs only when there is no row; a NULL first cell returns an
							// empty string instead.
							strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);;
						}
					}
					catch(SqlException ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						// The SQL Server error number chooses the message.
						strResult = SqlUtil.GetMessageXML(ex.Number);
					}
					catch(Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message );
						// Any non-SQL exception, including an out-of-range DateTime filter,
						// returns UnExpectedError.
						strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// Runs after success and after either catch, before the using block
						// disposes the connection.
						SqlUtil.CloseConnection(cnSchoolSweb);
					}
				}
				// Either the procedure output, a not-found message or an error message; this
				// method has no out parameter to show which one it is.
				return strResult;	
			}

								#endregion GetPDC

	
		#endregion Methods

	}

	#endregion SchoolDalc
}

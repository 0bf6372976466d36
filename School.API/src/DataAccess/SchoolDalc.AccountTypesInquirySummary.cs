/*
 * Runs five stored procedures on SQL Server through the SqlUtil helpers and turns each result into
 * the shape its caller gets: a string, an integer ID, or a typed DataSet. Every method follows the
 * same sequence. It builds a connection from the class's ConnectionString, builds a
 * stored-procedure command with typed parameters, and opens the connection inside a try block. It
 * then executes the command and closes the connection in a finally block, so the connection is
 * released on success, on a caught error and on an early return. Errors caught inside the try
 * block are logged through Log.WriteError and are not rethrown. Each method instead returns a
 * fallback value: message XML, -1, or the DataSet as it stands.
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
		#region Methods

		#region GetAccInstruRcptRefType

		/// <summary>
		/// Passes all thirteen arguments unchanged to usp_sch_accInstruRcptRefType_select and
		/// returns its first scalar as a string. Any SqlException or other exception raised inside
		/// the try block becomes a message from SqlUtil.GetMessageXML instead of reaching the
		/// caller.
		/// </summary>
		internal string GetAccInstruRcptRefType(
			bool ShowMapOnly
			, bool ShowUnMapOnly
			, int AccInstruRcptRefTypeID
			, int AccountID
			, byte InstruRcptRefTypeID
			, string InstruRcptRefTypeTag
			, string RcptRefTag
			, string Tagfield1
			, string Tagfield2
			, string Tagfield3
			, string Tagfield4
			, int CreatedBy
			, int ModifyBy
			)
		{
			// Every branch of the try/catch below overwrites this value, so the empty string is
			// never what the method returns.
			String resultXml = "";
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_accInstruRcptRefType_select",
				new SqlParameter[] {
					SqlUtil.GetParameter("@ShowMapOnly", SqlDbType.Bit, ShowMapOnly),
					SqlUtil.GetParameter("@ShowUnMapOnly", SqlDbType.Bit, ShowUnMapOnly),
					SqlUtil.GetParameter("@AccInstruRcptRefTypeID", SqlDbType.Int, AccInstruRcptRefTypeID),
					SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
					SqlUtil.GetParameter("@InstruRcptRefTypeID", SqlDbType.TinyInt, InstruRcptRefTypeID),
					SqlUtil.GetParameter("@InstruRcptRefTypeTag", SqlDbType.VarChar, 100, InstruRcptRefTypeTag),
					SqlUtil.GetParameter("@RcptRefTag", SqlDbType.VarChar, 100, RcptRefTag),
					SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
					SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
					SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
					SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
					SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
					SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy) 
				}))
				{
					try
					{
						conn.Open();
						// Uses the class-wide cmdTimeout so this query shares the time limit of
						// the other read methods in the class.
						cmd.CommandTimeout = cmdTimeout;
						// ExecuteScalar reads only the first column of the first row and discards
						// the rest. It returns null when the procedure yields no rows.
						object ob = cmd.ExecuteScalar();
						// A row whose first column is SQL NULL arrives as DBNull, not null.
						// Convert.ToString turns it into an empty string, so that case returns ""
						// rather than the RecordNotFound message.
						if (ob != null)
						{
							resultXml = Convert.ToString(ob);
						}
						else
						{
							resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch (SqlException SQLException)
					{
						// This SqlException handler must stay above the general Exception handler.
						// If the order were swapped, the general handler would catch everything
						// and the server error number would be lost.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SQLException.Message);
						// Passes the server's own error number to GetMessageXML, so the caller's
						// message reflects the specific database error and not a fixed code.
						resultXml = SqlUtil.GetMessageXML(SQLException.Number);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
						resultXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// The finally block runs even though the using block also disposes the
						// connection, so the connection is closed before the method returns.
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			return resultXml;

		}

		#endregion GetAccInstruRcptRefType

		#region InsertUpdateAccInstruRcptRefType
		/// <summary>
		/// Calls usp_sch_accInstruRcptRefType_modify and reports the scalar the procedure returns,
		/// both as the return value and through ResultID. A value of -1 stands for both "no row
		/// returned" and "exception caught", so a caller cannot tell those two cases apart from the
		/// result alone.
		/// </summary>
		internal int InsertUpdateAccInstruRcptRefType(
			bool UnMap
			, int AccInstruRcptRefTypeID
			, int AccountID
			, byte InstruRcptRefTypeID
			, bool IsActive
			, string InstruRcptRefTypeTag
			, string RcptRefTag
			, string Tagfield1
			, string Tagfield2
			, string Tagfield3
			, string Tagfield4
			, int CreatedBy
			, int ModifyBy
			, out int ResultID
			
			)
		{
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_accInstruRcptRefType_modify",
				new SqlParameter[] {
					SqlUtil.GetParameter("@UnMap", SqlDbType.Bit, UnMap),
					SqlUtil.GetParameter("@AccInstruRcptRefTypeID", SqlDbType.Int, AccInstruRcptRefTypeID),
					SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
					SqlUtil.GetParameter("@InstruRcptRefTypeID", SqlDbType.TinyInt, InstruRcptRefTypeID),
					SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),					
					SqlUtil.GetParameter("@InstruRcptRefTypeTag", SqlDbType.VarChar, 100, InstruRcptRefTypeTag),
					SqlUtil.GetParameter("@RcptRefTag", SqlDbType.VarChar, 100, RcptRefTag),
					SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
					SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
					SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
					SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
					SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
					SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy) 
                }))
				{
					try
					{
						conn.Open();
						// The first column of the first row is taken as the ID. Any other rows or
						// columns the procedure returns are ignored.
						object ob = cmd.ExecuteScalar();
						if (ob != null)
						{
							// Convert.ToInt32 accepts any numeric scalar: an int 57 gives 57, and
							// a decimal 57.0 also gives 57. A DBNull value throws
							// InvalidCastException, which the catch below turns into -1.
							ResultID = Convert.ToInt32(ob);
						}
						else
						{
							ResultID = -1;
						}
					}
					catch (Exception ex)
					{
						// A single catch covers SqlException as well. Here the error is only
						// logged, and no message XML is built.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
						ResultID = -1;
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// C# requires the out parameter to be assigned on every path, and each branch above
			// does so. The returned value therefore always equals ResultID.
			return ResultID;
		}
		#endregion InsertUpdateAccInstruRcptRefType

		#region GetAccountInfo_rpt
		/// <summary>
		/// Runs usp_sch_account_rpt_select_new with the filter flags and search strings and returns
		/// the rows in a DataSet of type Account. The same object is returned on success and after
		/// a caught error.
		/// </summary>
		internal DataSet GetAccountInfo_rpt(
            int AccountID,
            string AccountName,
            bool Debit,
            bool Credit,
            bool RFDebit,
            bool RFCredit,
            bool Generate,
            bool isActive,
            string Tagfield1,
            string Tagfield2,
            string Tagfield3,
            string UserType,
            string Search1,
            string Search2,
            string Search3,
            string Search4,
            string Search5)
		{
			// The DataSet is created before the try block so that a caught exception still returns
			// this instance. It may then be empty or only partly filled.
			DataSet ds = new Account();
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_account_rpt_select_new",
				new SqlParameter[] {
                    SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                    SqlUtil.GetParameter("@Account", SqlDbType.VarChar, 100, AccountName),
                    SqlUtil.GetParameter("@Debit", SqlDbType.Bit, Debit),
                    SqlUtil.GetParameter("@Credit", SqlDbType.Bit, Credit),
                    SqlUtil.GetParameter("@RFDebit", SqlDbType.Bit, RFDebit),
                    SqlUtil.GetParameter("@RFCredit", SqlDbType.Bit, RFCredit),
                    SqlUtil.GetParameter("@Generate", SqlDbType.Bit, Generate),
                    SqlUtil.GetParameter("@isActive", SqlDbType.Bit, isActive),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
					SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
				}))
				{
					try
					{
						conn.Open();
						// The timeout must be set before Fill runs the command. Setting it later
						// has no effect on this call.
						cmd.CommandTimeout = cmdTimeout;
						// The adapter finds the connection already open and leaves it open, so the
						// finally block below is what closes it.
						SqlDataAdapter adapter = new SqlDataAdapter(cmd);
						// Rows from the first result set go into table "tblAccount". Any further
						// result sets are added as "tblAccount1", "tblAccount2" and so on,
						// following the DataAdapter naming rule.
						adapter.Fill(ds, "tblAccount");
						// Returning from inside the try block still runs the finally block before
						// control leaves the method.
						return ds;
					}
					catch (SqlException SQLException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SQLException.Message);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// This return is reached only after one of the catch blocks above has logged an error.
			return ds;
		}
		#endregion GetAccountInfo_rpt

		#region FutureDecisionBasedOnInquiry_rpt
		/// <summary>
		/// Runs usp_sch_boardclass_FutureDecisionOnInquiry_rpt with five from/to date ranges, class
		/// and status filters, a user, year options, tags and search strings. It fills a BoardGrade
		/// DataSet using the same open, fill and close sequence as GetAccountInfo_rpt.
		/// </summary>
		internal DataSet FutureDecisionBasedOnInquiry_rpt(
			DateTime FromApplicationdate,
			DateTime ToApplicationdate,
			DateTime FromAdmissiondate,
			DateTime ToAdmissiondate,
			DateTime FromJoiningdate,
			DateTime ToJoiningdate,
			DateTime FromDeenrolldate,
			DateTime ToDeenrolldate,
			DateTime FromInquirydate,
			DateTime ToInquirydate,
			string Boardclass,
			string Admissionstatus,
			long UserID,
			bool ShowForNextYear,
			bool Showall,string ForYear,
			string KidsDatabase,
			string Tag1,
			string Tag2,
			string Tag3,
			string Tag4,
			string Tag5,
			string Search1,
			string Search2,
			string Search3,
			string Search4,
			string Search5)
		{
			// Created outside the try block so the caller gets a DataSet object even when the
			// procedure fails.
			DataSet ds = new BoardGrade();
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_boardclass_FutureDecisionOnInquiry_rpt",
				new SqlParameter[] {
					SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
					SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
					SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
					SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
					SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
					SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
					SqlUtil.GetParameter("@FromDeenrolldate", SqlDbType.DateTime, FromDeenrolldate),
					SqlUtil.GetParameter("@ToDeenrolldate", SqlDbType.DateTime, ToDeenrolldate),
					SqlUtil.GetParameter("@FromInquirydate", SqlDbType.DateTime, FromInquirydate),
					SqlUtil.GetParameter("@ToInquirydate", SqlDbType.DateTime, ToInquirydate),
					SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
					SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
					SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
					SqlUtil.GetParameter("@ShowForNextYear", SqlDbType.Bit, ShowForNextYear),
					SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
					SqlUtil.GetParameter("@ForYear", SqlDbType.VarChar, 20, ForYear),
					SqlUtil.GetParameter("@KidsDatabase", SqlDbType.VarChar, 50, KidsDatabase),
					SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
					SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
					SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
					SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
					SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 500, Tag5),
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
				}))
				{
					try
					{
						conn.Open();
						cmd.CommandTimeout = cmdTimeout;
						SqlDataAdapter adapter = new SqlDataAdapter(cmd);
						// The result sets land under the table name "tblFutureInquiryBoardGrade",
						// and further sets get numbered suffixes. Code that reads this report must
						// use this name.
						adapter.Fill(ds, "tblFutureInquiryBoardGrade");
						return ds;
					}
					catch (SqlException SQLException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SQLException.Message);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// Reached only after a caught exception, with whatever rows Fill had loaded before the
			// error.
			return ds;
		}

		#endregion FutureDecisionBasedOnInquiry_rpt

		#region InquirySummaryForAllCenters_rpt
		/// <summary>
		/// Runs usp_sch_InquirySummary_HIghKids with the same date-range, status and user filters
		/// as FutureDecisionBasedOnInquiry_rpt. It takes HighBoardclass and KidsBoardClass in place
		/// of ForYear and fills an Inquiry DataSet.
		/// </summary>
		internal DataSet InquirySummaryForAllCenters_rpt(
			DateTime FromApplicationdate,
			DateTime ToApplicationdate,
			DateTime FromAdmissiondate,
			DateTime ToAdmissiondate,
			DateTime FromJoiningdate,
			DateTime ToJoiningdate,
			DateTime FromDeenrolldate,
			DateTime ToDeenrolldate,
			DateTime FromInquirydate,
			DateTime ToInquirydate,
			string Boardclass,
			string Admissionstatus,
			long UserID,
			bool ShowForNextYear,
			bool Showall,
			string KidsDatabase,
			string HighBoardclass,
			string KidsBoardClass,
			string Tag1,
			string Tag2,
			string Tag3,
			string Tag4,
			string Tag5,
			string Search1,
			string Search2,
			string Search3,
			string Search4,
			string Search5)
		{
			DataSet ds = new Inquiry();
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// KidsDatabase, HighBoardclass, KidsBoardClass and Tag1 pass a size of -1 where
				// the other text parameters pass a fixed length. In SqlClient, a parameter size of
				// -1 denotes varchar(max).
				using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_InquirySummary_HIghKids",
				new SqlParameter[] {
					SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
					SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
					SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
					SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
					SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
					SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
					SqlUtil.GetParameter("@FromDeenrolldate", SqlDbType.DateTime, FromDeenrolldate),
					SqlUtil.GetParameter("@ToDeenrolldate", SqlDbType.DateTime, ToDeenrolldate),
					SqlUtil.GetParameter("@FromInquirydate", SqlDbType.DateTime, FromInquirydate),
					SqlUtil.GetParameter("@ToInquirydate", SqlDbType.DateTime, ToInquirydate),
					SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
					SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
					SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
					SqlUtil.GetParameter("@ShowForNextYear", SqlDbType.Bit, ShowForNextYear),
					SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
					SqlUtil.GetParameter("@KidsDatabase", SqlDbType.VarChar,-1, KidsDatabase),
					SqlUtil.GetParameter("@HighBoardclass", SqlDbType.VarChar, -1, HighBoardclass),
					SqlUtil.GetParameter("@KidsBoardClass", SqlDbType.VarChar, -1, KidsBoardClass),
					SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, -1, Tag1),
					SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
					SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
					SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
					SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 500, Tag5),
					SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
					SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
					SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
					SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
					SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
				}))
				{
					try
					{
						conn.Open();
						cmd.CommandTimeout = cmdTimeout;
						SqlDataAdapter adapter = new SqlDataAdapter(cmd);
						// The table name "InquirySummaryForAllCenters" is what readers of this
						// DataSet look up.
						adapter.Fill(ds, "InquirySummaryForAllCenters");
						return ds;
					}
					catch (SqlException SQLException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SQLException.Message);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// Reached only after a caught exception, and returns the Inquiry DataSet as Fill left
			// it.
			return ds;
		}

		#endregion InquirySummaryForAllCenters_rpt

		#endregion Methods
	}
}

/*
 * Runs library report stored procedures and returns their rows as a DataSet, one method per
 * report. Every method follows the same path: create an empty LibraryDS, build a stored-procedure
 * command whose parameters mirror the method arguments one for one, open the connection, apply the
 * command timeout, and let a SqlDataAdapter fill a single named table. Failures are logged, not
 * thrown, and the connection is closed in a finally block. Callers therefore always get a DataSet
 * back and cannot tell an empty result from a failed query by the return value alone.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Reflection;
using System.Transactions;
using School.API.Framework;
using School.API.DataAccess;
namespace School.API.DataAccess
{
	internal partial class LibraryDalc: BaseDalc
	{
		/// <summary>
		/// Fetches the periodical subscription detail report for one periodical id into a table
		/// named tblPeriodical; the id is the only filter passed to the procedure.
		/// </summary>
		internal System.Data.DataSet Periodical_Subscription_rpt_detail(int PeriodicalID)  
		{
			// The dataset is created before the try, so the method can still return it after a
			// logged failure; in that case it holds whatever rows Fill managed to load, often
			// none.
			System.Data.DataSet	_dataSet = new LibraryDS();
			// The connection is owned by this method; the using block disposes it even if building
			// the command throws before the try is reached.
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_periodical_rpt_detail", SqlUtil.GetParameter("@PeriodicalID", SqlDbType.Int, PeriodicalID)))
			{
				try
				{
					// The connection is opened explicitly so it stays open until the finally
					// block; Fill leaves a connection open if it found it open, and would
					// otherwise open and close it itself.
					connection.Open();
					// Setting the timeout after Open still takes effect, because the command only
					// executes inside Fill on the next line.
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// Fill runs the procedure and loads its first result set into tblPeriodical,
					// creating that table if LibraryDS has none of that name; further result sets
					// are added as tblPeriodical1, tblPeriodical2 and so on.
					da.Fill(_dataSet, "tblPeriodical");
				}
				catch (SqlException database_error)
				{
					// The log line uses the sortable date format, then the declaring class and
					// method names found by reflection, then the SQL error message; nothing is
					// rethrown, so execution continues to the finally block and the return.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					// Any non-SQL failure, such as a parameter value the client cannot convert, is
					// logged the same way and also swallowed.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					// Closing here runs on success and on every caught failure; the using block
					// then disposes the same connection when the block exits.
					SqlUtil.CloseConnection(connection);	
				}
			}
			// This point is reached after success and after a logged error alike, so callers
			// should check the table's row count rather than rely on an exception.
			return _dataSet;
		}
		
		/// <summary>
		/// Builds the title issue report, passing thirteen filters: ids, issue and detail numbers,
		/// two date ranges (issue date and scheduled return date) given as from/to pairs, a remark,
		/// and two Bit flags for received and non-received issues; how unset or zero values are
		/// treated is decided inside the procedure.
		/// </summary>
		internal System.Data.DataSet Titleissue_rpt(int TitleissueID,string Titleissuenumber,int MemberID,int TitledetailID,System.DateTime FromIssuedate,System.DateTime ToIssuedate,System.DateTime FromSchedulereturndate,System.DateTime ToSchedulereturndate,int ReservationID,string Remark,string Titledetailnumber,bool Showonlyreceived,bool Showonlynonreceived) 
		{
			System.Data.DataSet	_dataSet = new LibraryDS();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_titleissue_rpt", SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID),SqlUtil.GetParameter("@Titleissuenumber", SqlDbType.VarChar, 50, Titleissuenumber),SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID),SqlUtil.GetParameter("@FromIssuedate", SqlDbType.DateTime, FromIssuedate),SqlUtil.GetParameter("@ToIssuedate", SqlDbType.DateTime, ToIssuedate),SqlUtil.GetParameter("@FromSchedulereturndate", SqlDbType.DateTime, FromSchedulereturndate),SqlUtil.GetParameter("@ToSchedulereturndate", SqlDbType.DateTime, ToSchedulereturndate),SqlUtil.GetParameter("@ReservationID", SqlDbType.Int, ReservationID),SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),SqlUtil.GetParameter("@Titledetailnumber", SqlDbType.VarChar, 50, Titledetailnumber),SqlUtil.GetParameter("@Showonlyreceived", SqlDbType.Bit, Showonlyreceived),SqlUtil.GetParameter("@Showonlynonreceived", SqlDbType.Bit, Showonlynonreceived)))
			{
				try
				{
					connection.Open();
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// Rows land in tblTitleissue, the table name callers must read from the
					// returned dataset.
					da.Fill(_dataSet, "tblTitleissue");
				}
				catch (SqlException database_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					SqlUtil.CloseConnection(connection);	
				}
			}
			return _dataSet;
		}
		
		/// <summary>
		/// Builds the title receipt report with eighteen filters; each boolean filter (fined, fine
		/// paid, reissue) is sent alongside its separate Showall flag, and the procedure decides
		/// how each pair combines. TitlestatusID is sent as TinyInt, so its value must lie between
		/// 0 and 255 to be converted.
		/// </summary>
		internal System.Data.DataSet Titlereceipt_rpt(int TitlereceiptID,string Titlereceiptnumber,int TitleissueID,System.DateTime FromTitlereceiptdate,System.DateTime ToTitlereceiptdate,System.DateTime FromIssuedate,System.DateTime ToIssuedate,int TitlestatusID,bool Isfined,bool Showallfined,bool Finepaid,bool Showallfinepaid,int ReceiptID,string Remark,bool Reissue,bool Showallreissue,int MemberID,int TitledetailID) 
		{
			System.Data.DataSet	_dataSet = new LibraryDS();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_titlereceipt_rpt", SqlUtil.GetParameter("@TitlereceiptID", SqlDbType.Int, TitlereceiptID),SqlUtil.GetParameter("@Titlereceiptnumber", SqlDbType.VarChar, 50, Titlereceiptnumber),SqlUtil.GetParameter("@TitleissueID", SqlDbType.Int, TitleissueID),SqlUtil.GetParameter("@FromTitlereceiptdate", SqlDbType.DateTime, FromTitlereceiptdate),SqlUtil.GetParameter("@ToTitlereceiptdate", SqlDbType.DateTime, ToTitlereceiptdate),SqlUtil.GetParameter("@FromIssuedate", SqlDbType.DateTime, FromIssuedate),SqlUtil.GetParameter("@ToIssuedate", SqlDbType.DateTime, ToIssuedate),SqlUtil.GetParameter("@TitlestatusID", SqlDbType.TinyInt, TitlestatusID),SqlUtil.GetParameter("@Isfined", SqlDbType.Bit, Isfined),SqlUtil.GetParameter("@Showallfined", SqlDbType.Bit, Showallfined),SqlUtil.GetParameter("@Finepaid", SqlDbType.Bit, Finepaid),SqlUtil.GetParameter("@Showallfinepaid", SqlDbType.Bit, Showallfinepaid),SqlUtil.GetParameter("@ReceiptID", SqlDbType.Int, ReceiptID),SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),SqlUtil.GetParameter("@Reissue", SqlDbType.Bit, Reissue),SqlUtil.GetParameter("@Showallreissue", SqlDbType.Bit, Showallreissue),SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),SqlUtil.GetParameter("@TitledetailID", SqlDbType.Int, TitledetailID)))
			{
				try
				{
					connection.Open();
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// The table is named tblLibraryreceipt rather than after the method, so
					// callers reading the result must use this name.
					da.Fill(_dataSet, "tblLibraryreceipt");
				}
				catch (SqlException database_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					SqlUtil.CloseConnection(connection);	
				}
			}
			return _dataSet;
		}
		
		/// <summary>
		/// Builds the title catalogue report from twelve filters; text filters are sent as VarChar
		/// with fixed sizes (for example Title 100, Titlenumber 30, Abbreviation 20), and
		/// TitletypeID goes as TinyInt, so it must stay between 0 and 255.
		/// </summary>
		internal System.Data.DataSet Title_rpt(int TitleID,string Title,string Titlenumber,string ISBN,int TitletypeID,int SubjecttypeID,string Publisher,string Language,string Keywords,bool Isperiodical,bool Showallperiodical,string Abbreviation) 
		{
			System.Data.DataSet	_dataSet = new LibraryDS();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_title_rpt", SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),SqlUtil.GetParameter("@Title", SqlDbType.VarChar, 100, Title),SqlUtil.GetParameter("@Titlenumber", SqlDbType.VarChar, 30, Titlenumber),SqlUtil.GetParameter("@ISBN", SqlDbType.VarChar, 50, ISBN),SqlUtil.GetParameter("@TitletypeID", SqlDbType.TinyInt, TitletypeID),SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID),SqlUtil.GetParameter("@Publisher", SqlDbType.VarChar, 100, Publisher),SqlUtil.GetParameter("@Language", SqlDbType.VarChar, 50, Language),SqlUtil.GetParameter("@Keywords", SqlDbType.VarChar, 100, Keywords),SqlUtil.GetParameter("@Isperiodical", SqlDbType.Bit, Isperiodical),SqlUtil.GetParameter("@Showallperiodical", SqlDbType.Bit, Showallperiodical),SqlUtil.GetParameter("@Abbreviation", SqlDbType.VarChar, 20, Abbreviation)))
			{
				try
				{
					connection.Open();
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// All rows are read into tblTitle; with many text filters left wide the result
					// set can be large, and cmdTimeout bounds how long Fill waits for it.
					da.Fill(_dataSet, "tblTitle");
				}
				catch (SqlException database_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					SqlUtil.CloseConnection(connection);	
				}
			}
			return _dataSet;
		}
		
		/// <summary>
		/// Runs the member report procedure, despite the method name, with nineteen filters
		/// covering school year, board, class and division ids, user and role data, block flags, a
		/// user type string and five free-form search strings of up to 500 characters each. UserID
		/// is the only BigInt parameter, matching its long argument, and MembertypeID is TinyInt.
		/// </summary>
		internal System.Data.DataSet Memberconfig_rpt(int SchoolyearID,int MemberID,long UserID,int RoleID,string Username,int MembertypeID,bool Blocked,bool Showblockunblock,bool Showonlymembers,int SchoolyearboardID,int BoardclassID,int BoardclassdivisionID,int DivisionID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5) 
		{
			System.Data.DataSet	_dataSet = new LibraryDS();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_member_rpt", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 50, Username),SqlUtil.GetParameter("@MembertypeID", SqlDbType.TinyInt, MembertypeID),SqlUtil.GetParameter("@Blocked", SqlDbType.Bit, Blocked),SqlUtil.GetParameter("@Showblockunblock", SqlDbType.Bit, Showblockunblock),SqlUtil.GetParameter("@Showonlymembers", SqlDbType.Bit, Showonlymembers),SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
			{
				try
				{
					connection.Open();
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// Rows are placed in tblMember.
					da.Fill(_dataSet, "tblMember");
				}
				catch (SqlException database_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					SqlUtil.CloseConnection(connection);	
				}
			}
			return _dataSet;
		}
		
		/// <summary>
		/// Builds the member block report: a from/to date range, the block flag with its Showall
		/// companion, block and unblock remarks of up to 100 characters, and an unblock date.
		/// </summary>
		internal System.Data.DataSet Memberblock_rpt(int MemberblockID,int MemberID,System.DateTime Fromdate,System.DateTime Todate,bool Isblock,bool Showallblock,string Blockremark,System.DateTime Unblockdate,string Unblockremark) 
		{
			System.Data.DataSet	_dataSet = new LibraryDS();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_memberblock_rpt", SqlUtil.GetParameter("@MemberblockID", SqlDbType.Int, MemberblockID),SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),SqlUtil.GetParameter("@Isblock", SqlDbType.Bit, Isblock),SqlUtil.GetParameter("@Showallblock", SqlDbType.Bit, Showallblock),SqlUtil.GetParameter("@Blockremark", SqlDbType.VarChar, 100, Blockremark),SqlUtil.GetParameter("@Unblockdate", SqlDbType.DateTime, Unblockdate),SqlUtil.GetParameter("@Unblockremark", SqlDbType.VarChar, 100, Unblockremark)))
			{
				try
				{
					connection.Open();
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// Rows are placed in tblMemberblock.
					da.Fill(_dataSet, "tblMemberblock");
				}
				catch (SqlException database_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					SqlUtil.CloseConnection(connection);	
				}
			}
			return _dataSet;
		}
		
		/// <summary>
		/// Builds the title reservation report with eleven filters: reservation number, title and
		/// member ids, a from/to date range, the reserve flag with its Showall companion, and
		/// reserve and release remarks and release date.
		/// </summary>
		internal System.Data.DataSet TitleReservation_rpt(int TitlereservationID,string Reservationnumber,int TitleID,int MemberID,System.DateTime Fromdate,System.DateTime Todate,bool Isreserve,bool Showallreserve,string Reserveremark,System.DateTime Releasedate,string Releaseremark) 
		{
			System.Data.DataSet	_dataSet = new LibraryDS();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			using(connection)
			using(SqlCommand _spCmd = SqlUtil.GetSpCommand(connection, @"usp_sch_lib_titlereservation_rpt", SqlUtil.GetParameter("@TitlereservationID", SqlDbType.Int, TitlereservationID),SqlUtil.GetParameter("@Reservationnumber", SqlDbType.VarChar, 50, Reservationnumber),SqlUtil.GetParameter("@TitleID", SqlDbType.Int, TitleID),SqlUtil.GetParameter("@MemberID", SqlDbType.Int, MemberID),SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),SqlUtil.GetParameter("@Isreserve", SqlDbType.Bit, Isreserve),SqlUtil.GetParameter("@Showallreserve", SqlDbType.Bit, Showallreserve),SqlUtil.GetParameter("@Reserveremark", SqlDbType.VarChar, 100, Reserveremark),SqlUtil.GetParameter("@Releasedate", SqlDbType.DateTime, Releasedate),SqlUtil.GetParameter("@Releaseremark", SqlDbType.VarChar, 100, Releaseremark)))
			{
				try
				{
					connection.Open();
					_spCmd.CommandTimeout = cmdTimeout;	
					SqlDataAdapter da = new SqlDataAdapter(_spCmd);
					// Rows are placed in tblTitlereservation.
					da.Fill(_dataSet, "tblTitlereservation");
				}
				catch (SqlException database_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, database_error.Message);
				}
				catch (System.Exception unhandled_error)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
					DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, unhandled_error.Message);
				}
				finally
				{		
					SqlUtil.CloseConnection(connection);	
				}
			}
			// As in the other reports, the dataset returns even after a logged failure, so an
			// empty tblTitlereservation may mean either no matching reservations or an error
			// recorded only in the log.
			return _dataSet;
		}
	}
}

/*
 * Runs seven read-only report and lookup queries against SQL Server stored procedures and returns
 * each result as a DataSet. Every method follows the same sequence: create an empty typed dataset,
 * build a stored-procedure command through SqlUtil with typed parameters, open the connection,
 * apply the shared cmdTimeout, fill one named table and return it. The methods share only the
 * inherited ConnectionString and cmdTimeout and keep no state between calls, so they can be called
 * in any order. Failures are logged through Log.WriteError rather than thrown, and the caller then
 * receives the dataset that was created at the start.
 */
namespace School.API.DataAccess
{
	#region System Namespaces
	using System;
	using System.Data;
	using System.Data.SqlClient;
	#endregion

	#region Custom Namespaces
	using School.API.Framework;
	#endregion
	/// <summary>
	/// Report DALC
	/// </summary>
	internal partial class SchoolDalc : BaseDalc
	{
		/// <summary>
		/// REPORT: fee schedules and payable
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="FeetypeID"></param>
		/// <param name="CollectionscheduleID"></param>
		/// <param name="Boardclass"></param>
		/// <param name="UserType"></param>
		/// <param name="Search1"></param>
		/// <param name="Search2"></param>
		/// <param name="Search3"></param>
		/// <param name="Search4"></param>
		/// <param name="Search5"></param>
		/// <returns>DataSet with FeePayableSchedule</returns>
		internal DataSet FeePayableSchedulePeriod_rpt(Int64 UserID, Int16 FeetypeID, Int32 CollectionscheduleID, String Boardclass, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			// The dataset is created before the connection is opened so that the same instance can
			// be returned both from the success path and after a logged error, which means a
			// failed call still yields a non-null dataset instead of an exception.
			DataSet dSet = new FeeDataset();

			// The two using blocks dispose the command and the connection whenever the method
			// leaves, including on the return inside the try.
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// Each SqlDbType matches the width of its C# argument: BigInt for the Int64
				// UserID, SmallInt for the Int16 FeetypeID and Int for CollectionscheduleID. The
				// string filters carry an extra length argument, 1000 for Boardclass and 500 for
				// the rest. A parameter name the procedure does not declare makes the call fail
				// with a SqlException, which is then logged below.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_feePayableSchedulePeriod_rpt_schoolFees",
						SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
						SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
						SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
						SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
						SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
						SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
						SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
						SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
						SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
						SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
					))
				{
					// The command and its parameters are built in the using header, outside this
					// try, so an exception raised while creating them is not caught here and
					// reaches the caller.
					try
					{
						// The connection is opened explicitly before Fill runs. Because it is
						// already open, Fill leaves it open afterwards, and the finally block
						// below is what passes it to SqlUtil.CloseConnection.
						conn.Open();
						// The timeout is assigned after the command is built, so it replaces
						// whatever value the command carried. A query that runs longer than
						// cmdTimeout seconds raises a SqlException that is logged below.
						objCommand.CommandTimeout = cmdTimeout;
						// The adapter takes the command as its SelectCommand; no insert, update or
						// delete commands are configured, so it only reads.
						SqlDataAdapter objDA = new SqlDataAdapter(objCommand);
						// The first result set goes into the table named FeePayableSchedule, which
						// is created if the typed dataset does not already define it. If the
						// procedure returned a second result set, ADO.NET would load it into
						// FeePayableSchedule1, and a third into FeePayableSchedule2.
						objDA.Fill(dSet, "FeePayableSchedule");
						// Returning from inside the try still runs the finally block first, so the
						// connection is handed to SqlUtil.CloseConnection before the caller
						// receives the dataset.
						return dSet;
					}
					catch (SqlException sqlException)
					{
						// SqlException is caught before Exception because it derives from
						// Exception; reversing the two catch clauses would not compile. The entry
						// records the time in the sortable "s" pattern and the type and method
						// found by reflection, so it reads as
						// [SchoolDalc:FeePayableSchedulePeriod_rpt] followed by the server's
						// message.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						// Catches every failure that is not a SqlException, such as an
						// InvalidOperationException from Open, logs it in the same layout, and
						// lets execution fall through to the return after the using blocks.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						// Runs on success and after either logged failure; the using blocks then
						// dispose the command and the connection.
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// This line is reached only after an exception was logged. An empty result from this
			// method can therefore mean either that no rows matched or that the query failed.
			return dSet;
		}

		/// <summary>
		/// REPORT: fee schedules and receipt
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="FeetypeID"></param>
		/// <param name="FromFeereceiptdate"></param>
		/// <param name="ToFeereceiptdate"></param>
		/// <param name="Boardclass"></param>
		/// <param name="Instrumenttype"></param>
		/// <param name="UserType"></param>
		/// <param name="Search1"></param>
		/// <param name="Search2"></param>
		/// <param name="Search3"></param>
		/// <param name="Search4"></param>
		/// <param name="Search5"></param>
		/// <returns>DataSet with FeeReceiptSchedule</returns>
		internal DataSet FeeReceiptSchedulePeriod_rpt(Int64 UserID, Int16 FeetypeID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, String Boardclass, String Instrumenttype, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			// This method uses the same FeeDataset class as the payable report but fills a
			// different table, FeeReceiptSchedule, so a single instance never mixes the two
			// reports' rows.
			DataSet dSet = new FeeDataset();

			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// This procedure filters by a receipt date range instead of a collection schedule
				// and adds Instrumenttype with length 200. Both DateTime values are sent as SQL
				// datetime, and a value outside that type's range, such as DateTime.MinValue,
				// raises an error when the command executes, which the general catch logs.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_feereceiptSchedulePeriod_rpt_schoolFees",
						SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
						SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
						SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
						SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
						SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
						SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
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
						conn.Open();
						// One cmdTimeout value governs every query in this class, so raising it
						// for a slow receipt query lengthens the limit for all of them.
						objCommand.CommandTimeout = cmdTimeout;
						SqlDataAdapter objDA = new SqlDataAdapter(objCommand);
						// When FeeReceiptSchedule already exists in the typed dataset, incoming
						// columns are matched to it by name. A result column the schema lacks is
						// added, because the adapter's default MissingSchemaAction is Add.
						objDA.Fill(dSet, "FeeReceiptSchedule");
						return dSet;
					}
					catch (SqlException sqlException)
					{
						// This entry is tagged [SchoolDalc:FeeReceiptSchedulePeriod_rpt], which
						// tells it apart from the other reports in the shared log.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// Reached only after a logged failure; the caller receives the dataset without receipt
			// rows.
			return dSet;
		}

		/// <summary>
		/// REPORT: Fee Forecast
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="SchoolyearID"></param>
		/// <param name="CollectionscheduleID"></param>
		/// <param name="FeetypeID"></param>
		/// <param name="Boardclass"></param>
		/// <param name="UserType"></param>
		/// <param name="Search1"></param>
		/// <param name="Search2"></param>
		/// <param name="Search3"></param>
		/// <param name="Search4"></param>
		/// <param name="Search5"></param>
		/// <returns>DataSet with tblStudentForcast</returns>
		internal DataSet GetFeeForcaststudentList(Int64 UserID, Int32 SchoolyearID, Int32 CollectionscheduleID, Int16 FeetypeID, String Boardclass, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			// This report uses StudentForcastFee instead of FeeDataset, so its rows land in a
			// different typed dataset under the table tblStudentForcast.
			DataSet dSet = new StudentForcastFee();

			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// This is the only report here that takes a SchoolyearID, sent as Int. FeetypeID
				// follows CollectionscheduleID in this list, and the order does not matter because
				// values are bound by parameter name.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_feepayableStudentWise_rpt_schoolFees",
						SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
						SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
						SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
						SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
						SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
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
						conn.Open();
						objCommand.CommandTimeout = cmdTimeout;
						SqlDataAdapter objDA = new SqlDataAdapter(objCommand);
						// The table name tblStudentForcast, spelling included, must match the
						// table the typed dataset defines; any other name would create a separate
						// table beside it.
						objDA.Fill(dSet, "tblStudentForcast");
						return dSet;
					}
					catch (SqlException sqlException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						// This entry is logged under [SchoolDalc:GetFeeForcaststudentList].
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// After a logged failure the StudentForcastFee instance comes back without forecast
			// rows.
			return dSet;
		}

		/// <summary>
		/// REPORT: outstanding by feetype
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="FeetypeID"></param>
		/// <param name="CollectionscheduleID"></param>
		/// <param name="FromFeereceiptdate"></param>
		/// <param name="ToFeereceiptdate"></param>
		/// <param name="Boardclass"></param>
		/// <param name="Instrumenttype"></param>
		/// <param name="UserType"></param>
		/// <param name="Search1"></param>
		/// <param name="Search2"></param>
		/// <param name="Search3"></param>
		/// <param name="Search4"></param>
		/// <param name="Search5"></param>
		/// <returns>DataSet with FeeOutstandingFeetype</returns>
		internal DataSet FeeOutstandingFeetypePeriod_rpt(Int64 UserID, Int16 FeetypeID, Int32 CollectionscheduleID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, String Boardclass, String Instrumenttype, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			// This method again uses FeeDataset; the outstanding-by-fee-type rows go into their
			// own FeeOutstandingFeetype table.
			DataSet dSet = new FeeDataset();

			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// This procedure receives thirteen parameters, combining the collection schedule
				// of the payable report with the date range and Instrumenttype of the receipt
				// report, plus the usual UserType and five search strings.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_feeOutstandingFeetypePeriod_rpt_schoolFees",
						SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
						SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
						SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
						SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
						SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
						SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
						SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype),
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
						conn.Open();
						objCommand.CommandTimeout = cmdTimeout;
						SqlDataAdapter objDA = new SqlDataAdapter(objCommand);
						// With an already-open connection, Fill reads all result rows before
						// returning, so the finally block that follows cannot close the connection
						// mid-read.
						objDA.Fill(dSet, "FeeOutstandingFeetype");
						return dSet;
					}
					catch (SqlException sqlException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						// The connection is handed to SqlUtil.CloseConnection here on every path,
						// after the dataset has been filled or the error logged.
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			return dSet;
		}

		/// <summary>
		/// REPORT: Fee outstanding by term
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="FeetypeID"></param>
		/// <param name="CollectionscheduleID"></param>
		/// <param name="FromFeereceiptdate"></param>
		/// <param name="ToFeereceiptdate"></param>
		/// <param name="Boardclass"></param>
		/// <param name="Instrumenttype"></param>
		/// <returns>DataSet with FeeOutstandingSchedule</returns>
		internal DataSet FeeOutstandingSchedulePeriod_rpt(Int64 UserID, Int16 FeetypeID, Int32 CollectionscheduleID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, String Boardclass, String Instrumenttype)
		{
			// This method uses FeeDataset with the FeeOutstandingSchedule table, distinct from the
			// fee-type outstanding table above.
			DataSet dSet = new FeeDataset();

			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// Only seven parameters are sent. This procedure receives no UserType or Search
				// values from this method, unlike the fee-type outstanding report that otherwise
				// shares its inputs.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_feeOutstandingSchedulePeriod_rpt_schoolFees",
						SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
						SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
						SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
						SqlUtil.GetParameter("@FromFeereceiptdate", SqlDbType.DateTime, FromFeereceiptdate),
						SqlUtil.GetParameter("@ToFeereceiptdate", SqlDbType.DateTime, ToFeereceiptdate),
						SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
						SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype)
					))
				{
					try
					{
						conn.Open();
						objCommand.CommandTimeout = cmdTimeout;
						SqlDataAdapter objDA = new SqlDataAdapter(objCommand);
						// The rows are loaded into FeeOutstandingSchedule, which is kept separate
						// from FeeOutstandingFeetype even when both are filled into one FeeDataset
						// instance.
						objDA.Fill(dSet, "FeeOutstandingSchedule");
						return dSet;
					}
					catch (SqlException sqlException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			return dSet;
		}
		
		/// <summary>
		/// Get Optionalfeetemplateclass  (List without paging)
		/// </summary>
		/// <param name="SchoolyearID"></param>
		/// <param name="SchoolyearboardID"></param>
		/// <param name="BoardclassID"></param>
		/// <param name="Showmapped"></param>
		/// <param name="Showunmapped"></param>
		/// <param name="IsOptional"></param>
		/// <param name="Showall"></param>
		/// <returns>DataSet</returns>
		internal DataSet GetRptOptionalFeeTemplateList(Int32 SchoolyearID, Int32 SchoolyearboardID, Int32 BoardclassID, Boolean Showmapped, Boolean Showunmapped, Boolean IsOptional, Boolean Showall)
		{
			// Fee template rows are collected in a FeeTemplate dataset. This lookup takes no
			// UserID.
			DataSet dSet = new FeeTemplate();
			
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// The four Boolean flags are sent as SQL bit, so true arrives as 1 and false as 0.
				// How the procedure combines Showmapped, Showunmapped, IsOptional and Showall is
				// decided on the server, not here.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_optionalfeetemplateclass_rpt_list",
						SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
						SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
						SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
						SqlUtil.GetParameter("@Showmapped", SqlDbType.Bit, Showmapped),
						SqlUtil.GetParameter("@Showunmapped", SqlDbType.Bit, Showunmapped),
						SqlUtil.GetParameter("@IsOptional", SqlDbType.Bit, IsOptional),
						SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)
					))
				{
					try
					{
						conn.Open();
						objCommand.CommandTimeout = cmdTimeout;
						SqlDataAdapter  objDA = new SqlDataAdapter(objCommand);
						// The rows go into tblfeetemplate inside the FeeTemplate dataset.
						objDA.Fill(dSet, "tblfeetemplate");
						return dSet;
					}
					catch (SqlException sqlException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						// This entry is logged under [SchoolDalc:GetRptOptionalFeeTemplateList].
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			return dSet;
		}
		
		/// <param name="SchoolyearboardID"></param>
		/// <param name="BoardclassID"></param>
		/// <param name="BoardclassdivisionID"></param>
		/// <param name="SubjecttypeID"></param>
		/// <param name="TermID"></param>
		/// <param name="DivisionsubjectID"></param>
		/// <param name="Usedfor"></param>
		/// <param name="UserType"></param>
		/// <param name="Search1"></param>
		/// <param name="Search2"></param>
		/// <param name="Search3"></param>
		/// <param name="Search4"></param>
		/// <param name="Search5"></param>
		/// <returns>DataSet with StudentPaper</returns>
		internal DataSet ClassSubjectVerify(Int32 SchoolyearboardID, Int32 BoardclassID, Int32 BoardclassdivisionID, Int16 SubjecttypeID, Int32 TermID, Int64 DivisionsubjectID, String Usedfor, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			// The verification rows are returned in a StudentPaper dataset, and the table filled
			// below carries the same name.
			DataSet dSet = new StudentPaper();
			
			using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
			{
				// The class, division, subject type, term and division subject identify what is
				// checked. DivisionsubjectID is the only Int64 sent as BigInt apart from the
				// UserIDs of the reports, and Usedfor is limited to length 10, much shorter than
				// the 500 of the search strings.
				using (SqlCommand objCommand = SqlUtil.GetSpCommand(conn, "usp_sch_classsubjectverify_select",
						SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
						SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
						SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
						SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID),
						SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
						SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
						SqlUtil.GetParameter("@Usedfor", SqlDbType.VarChar, 10, Usedfor),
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
						conn.Open();
						objCommand.CommandTimeout = cmdTimeout;
						SqlDataAdapter objDA = new SqlDataAdapter(objCommand);
						// The result set is loaded into the StudentPaper table, using the same
						// name-matching rules as the fee reports.
						objDA.Fill(dSet, "StudentPaper");
						return dSet;
					}
					catch (SqlException sqlException)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, sqlException.Message);
					}
					catch (Exception exception)
					{
						// This entry is logged under [SchoolDalc:ClassSubjectVerify].
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exception.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(conn);
					}
				}
			}
			// Reached only after a logged failure, so the StudentPaper dataset returns without
			// verification rows.
			return dSet;
		}

	}
}

using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
	///<summary>
	///This File Contains the Methods which interact with the database for all the functions
	///</summary>
	internal partial class SchoolDalc : BaseDalc
	{
		///<summary>This function Deletes schoolyear </summary>
		///<param name="SchoolyearID">Pass the SchoolyearID as input parameter.</param>
		///<returns>Returns the xml as string containing information on Delete Status</returns>
		internal string DeleteSchoolYear(long SchoolyearID)
		{
			// The result stays empty only if no branch below sets it, and every path sets it, so
			// callers always get an XML message.
			string sResult = "";

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// The procedure's scalar result decides the outcome. Its value is not read; only
				// whether a first row came back matters.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_schoolyear_delete", new SqlParameter[] { SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID) }))
				{
					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;
						// ExecuteScalar gives null only when the procedure returns no row. A row
						// whose first cell is SQL NULL comes back as DBNull, which is not null, so
						// it is reported as a successful delete.
						object result = sqlComm.ExecuteScalar();

						if (result != null)
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							// No row back is reported as NullReturned rather than as an error, so
							// callers must check the message type and not just look for an
							// exception.
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}

					}
					catch (SqlException e)
					{

						// The current method is looked up at run time, so the log names whichever
						// delete method failed without hard-coding its name.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						// The SQL Server error number is passed through, so a constraint or
						// permission failure inside the procedure yields its own mapped message
						// rather than the generic one.
						sResult = SqlUtil.GetMessageXML(e.Number);

					}
					catch (Exception e)
					{

						// Any other failure, such as a failed Open or a bad connection string,
						// ends here and is reported as UnExpectedError.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// The connection is closed here and disposed again by the using block.
						// Closing an already closed SqlConnection is allowed, so the double
						// release is harmless.
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return sResult;
		}

		///<summary>This function Deletes schoolyear Board</summary>
		///<param name="SchoolyearboardID">Pass the SchoolyearboardID as input parameter.</param>
		///<returns>Returns the xml as string containing information on Delete Status</returns>
		internal string DeleteSchoolYearBoard(long SchoolyearboardID)
		{
			string sResult = "";

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// This follows the same pattern as DeleteSchoolYear: a missing row means
				// NullReturned, a SqlException maps its error number, and anything else becomes
				// UnExpectedError.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_schoolyearboard_delete", new SqlParameter[] { SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.BigInt, SchoolyearboardID) }))
				{
					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;
						object result = sqlComm.ExecuteScalar();

						if (result != null)
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}

					}
					catch (SqlException e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(e.Number);

					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return sResult;
		}

		///<summary>This function Deletes Board Class</summary>
		///<param name="BoardclassID">Pass the BoardclassID as input parameter.</param>
		///<returns>Returns the xml as string containing information on Delete Status</returns>
		internal string DeleteBoardClass(long BoardclassID)
		{
			string sResult = "";

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// This follows the same pattern as DeleteSchoolYear, keyed by the board class ID.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_boardclass_delete", new SqlParameter[] { SqlUtil.GetParameter("@BoardclassID", SqlDbType.BigInt, BoardclassID) }))
				{
					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;
						object result = sqlComm.ExecuteScalar();

						if (result != null)
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}

					}
					catch (SqlException e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(e.Number);

					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return sResult;
		}

		///<summary>This function Deletes Board Class Division</summary>
		///<param name="BoardclassdivisionID">Pass the BoardclassdivisionID as input parameter.</param>
		///<returns>Returns the xml as string containing information on Delete Status</returns>
		internal string DeleteBoardClassDivision(long BoardclassdivisionID)
		{
			string sResult = "";

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// This follows the same pattern as DeleteSchoolYear, keyed by the board class
				// division ID.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_boardclassdivision_delete", new SqlParameter[] { SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.BigInt, BoardclassdivisionID) }))
				{
					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;
						object result = sqlComm.ExecuteScalar();

						if (result != null)
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}

					}
					catch (SqlException e)
					{

		Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(e.Number);

					}
					catch (Exception e)
					{

		Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return sResult;
		}


		#region Feegenerate

		///<summary>This function get information for Schoolyear</summary>
		///<param name="SchoolID">Pass the SchoolID as input parameter.</param>
		///<param name="Mapped">Pass as true if records to be fetched are linked to your school else pass as false</param>
		///<param name="UserType">Type of user</param>
		///<param name="Search1">Search value</param>
		///<param name="Search2">Search value</param>
		///<param name="Search3">Search value</param>
		///<param name="Search4">Search value</param>
		///<param name="Search5">Search value</param>
		///<returns>Returns the xml as string containing information about Schoolyear</returns>
		internal string GetSchoolYear(int SchoolID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			string sResult = "";

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// The procedure is expected to build the whole answer itself. Only the first
				// column of the first row is read, and it is returned unchanged to the caller.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_schoolyear_select", new SqlParameter[] { 
                    SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                    SqlUtil.GetParameter("@Mapped", SqlDbType.Int, Mapped),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,  Search1),	                  
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
					} ))
				{

					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;

						// The result is handled the same way as in the delete methods: no row
						// becomes RecordNotFound, and any row is treated as data.
						object result = sqlComm.ExecuteScalar();

						if (result != null)
						{
							// Convert.ToString turns a DBNull first cell into an empty string, so
							// a NULL from the procedure reaches the caller as "" rather than as
							// RecordNotFound.
							sResult = Convert.ToString(result);
						}
						else
						{
							sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch (SqlException e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						// A SQL failure is returned in the same string slot as a normal result, so
						// callers must tell data XML apart from message XML by its content.
						sResult = SqlUtil.GetMessageXML(e.Number);

					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

						sResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return sResult;
		}


		///<summary>This function get information for feegenerate</summary>
		///<param name="AdmissionID">Pass the AdmissionID as input parameter.</param>
		///<param name="SchoolyearID">Pass the SchoolyearID as input parameter.</param>
		///<param name="CreatedBy">Pass the CreatedBy as input parameter.</param>
		///<param name="UserType">Type of user</param>
		///<param name="Search1">Search value</param>
		///<param name="Search2">Search value</param>
		///<param name="Search3">Search value</param>
		///<param name="Search4">Search value</param>
		///<param name="Search5">Search value</param>
		///<returns>Returns the dataset as containing records of Feegenerate</returns>
		internal DataSet GetFeegenerate(long AdmissionID, int SchoolyearID, int CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			// The dataset is created before the try, so the method returns a DataSet and never
			// null; a SQL failure is rethrown instead.
			DataSet dsDataset = new DataSet();

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// All nine values are always sent. Unused search slots still go to the procedure
				// as parameters, so it must accept whatever the caller passes for them.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_feegenerate_select", new SqlParameter[] { 
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
	                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,  Search1),	                  
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
					} ))
				{

					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;

						SqlDataAdapter feegenerateDA = new SqlDataAdapter(sqlComm);
						// Rows go into a table named "Feegenerate". Callers that read the result
						// by table name depend on this exact name.
						feegenerateDA.Fill(dsDataset, "Feegenerate");

						// Returning inside the try still runs the finally block, so the connection
						// is closed before the caller gets the data.
						return dsDataset;

					}
					catch (SqlException e)
					{

						// SQL errors are logged and rethrown, so a caller can tell a failure
						// from "no fees to generate".
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
						throw;

					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			// This is reached only after an exception, because the success path has already
			// returned.
			return dsDataset;
		}

		///<summary>This function get information for feegenerate</summary>
		///<param name="AdmissionID">Pass the AdmissionID as input parameter.</param>
		///<param name="SchoolyearID">Pass the SchoolyearID as input parameter.</param>
		///<param name="CreatedBy">Pass the CreatedBy as input parameter.</param>
		///<returns>Returns the dataset as containing records of Feegenerate</returns>
		internal DataSet GetAdvanceFeePromoteDemote(long AdmissionID, int SchoolyearID, int CreatedBy)
		{
			DataSet dsDataset = new DataSet();

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// This takes only the admission, school year and creator, with no user type or
				// search values, unlike the other fee-generation lookups.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_feegeneratepromotedemote_select", new SqlParameter[] { 
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
	                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
					} ))
				{

					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;

						SqlDataAdapter feegenerateDA = new SqlDataAdapter(sqlComm);
						// The table is also named "Feegenerate", so code that consumes
						// GetFeegenerate can read this result the same way.
						feegenerateDA.Fill(dsDataset, "Feegenerate");

						return dsDataset;

					}
					catch (SqlException e)
					{

						// Unlike GetFeegenerate, a failure is logged and an empty or partial
						// dataset is returned instead of an error.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return dsDataset;
		}

		///<summary>This function get information for feegenerate</summary>
		///<param name="AdmissionID">Pass the AdmissionID as input parameter.</param>
		///<param name="SchoolyearID">Pass the SchoolyearID as input parameter.</param>
		///<param name="CreatedBy">Pass the CreatedBy as input parameter.</param>
		///<param name="UserType">Type of user</param>
		///<param name="Search1">Search value</param>
		///<param name="Search2">Search value</param>
		///<param name="Search3">Search value</param>
		///<param name="Search4">Search value</param>
		///<param name="Search5">Search value</param>
		///<returns>Returns the dataset as containing records of Feegenerate</returns>
		internal DataSet GetAdvanceFeeStudentReenroll(long AdmissionID, int SchoolyearID, int CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			DataSet dsDataset = new DataSet();

			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// This takes the same parameters as GetFeegenerate but calls the re-enrolment
				// procedure. The result goes into the same "Feegenerate" table name.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_feegeneratereenroll_select", new SqlParameter[] { 
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
	                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar,500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500,  Search1),	                  
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
					} ))
				{

					try
					{
						sqlConn.Open();
						sqlComm.CommandTimeout = cmdTimeout;

						SqlDataAdapter feegenerateDA = new SqlDataAdapter(sqlComm);
						feegenerateDA.Fill(dsDataset, "Feegenerate");

						return dsDataset;

					}
					catch (SqlException e)
					{

						// Unlike GetFeegenerate, a failure is logged and an empty or partial
						// dataset is returned instead of an error.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);

					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
					}
					finally
					{
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
			return dsDataset;
		}
		#endregion Feegenerate

		#region Feecollection

		///<summary>This function get information for Feecollection</summary>
		///<param name="dsFeecollection">Pass the Feecollection dataset as input parameter; it is filled with the Feecollection details.</param>
		///<param name="FeereceiptID">Pass the FeereceiptID as input parameter.</param>
		///<param name="SchoolyearID">Pass the SchoolyearID as input parameter.</param>
		///<param name="FromReceiptDate">Pass the FromReceiptDate as input parameter.</param>
		///<param name="ToReceiptDate">Pass the ToReceiptDate as input parameter.</param>
		///<param name="FromReceiptNumber">Pass the FromReceiptNumber as input parameter.</param>
		///<param name="ToReceiptNumber">Pass the ToReceiptNumber as input parameter.</param>
		///<param name="Showcancelledentryonly">Pass the Showcancelledentryonly a input parameter.</param>
		///<param name="Shownoncancelledentryonly">Pass the Shownoncancelledentryonly as input parameter.</param>
		internal void GetFeecollection(DataSet dsFeecollection, int FeereceiptID, int SchoolyearID, DateTime FromReceiptDate, DateTime ToReceiptDate, string FromReceiptNumber, string ToReceiptNumber, bool Showcancelledentryonly, bool Shownoncancelledentryonly)
		{
			// The caller owns the dataset and must pass a non-null instance. This method adds to
			// it and returns nothing.
			SqlConnection sqlConn = SqlUtil.GetConnection(ConnectionString);
			using (sqlConn)
			{
				// Receipt numbers are sent as VarChar(20) strings. A range given by number strings
				// is decided by the procedure, not compared here.
				using (SqlCommand sqlComm = SqlUtil.GetSpCommand(sqlConn, "usp_sch_feereceipt_fortally", new SqlParameter[] {                                                                                                                                                   
                        SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                       SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                       SqlUtil.GetParameter("@FromReceiptDate", SqlDbType.DateTime, FromReceiptDate),
                       SqlUtil.GetParameter("@ToReceiptDate", SqlDbType.DateTime, ToReceiptDate),
                       SqlUtil.GetParameter("@FromReceiptNumber", SqlDbType.VarChar, 20, FromReceiptNumber),
                       SqlUtil.GetParameter("@ToReceiptNumber", SqlDbType.VarChar, 20, ToReceiptNumber),
                       SqlUtil.GetParameter("@Showcancelledentryonly", SqlDbType.Bit, Showcancelledentryonly),
                       SqlUtil.GetParameter("@Shownoncancelledentryonly", SqlDbType.Bit, Shownoncancelledentryonly)
					} ))
				{

					try
					{
						// CommandTimeout is not set here, so this command uses SqlCommand's own
						// default rather than cmdTimeout like the other methods.
						sqlConn.Open();
						SqlDataAdapter feecollectionDA = new SqlDataAdapter(sqlComm);
						// Fill adds rows to any "Feecollection" table already in the caller's
						// dataset, so calling this twice with the same dataset can duplicate rows
						// unless the table has a primary key.
						feecollectionDA.Fill(dsFeecollection, "Feecollection");
					}
					catch (SqlException e)
					{

						// SQL errors are logged and rethrown, so the caller learns that the
						// export data is incomplete.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
						throw;
					}
					catch (Exception e)
					{

						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
					}
					finally
					{
						// The connection is closed whether or not the fill succeeded, before the
						// using block disposes of it.
						SqlUtil.CloseConnection(sqlConn);
					}
				}
			}
		}

		#endregion Feecollection
	}
}

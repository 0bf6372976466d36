/*
 * Runs stored procedures for two fee reports and for adding, changing, deleting and looking up
 * grades. Each method opens its own connection from the class-level ConnectionString and builds a
 * stored-procedure command with typed parameters through SqlUtil. It then applies cmdTimeout, runs
 * the command and passes the connection to SqlUtil.CloseConnection in a finally block. The report
 * methods fill a StudentFeeReceivable data set through a SqlDataAdapter and let database errors
 * reach the caller. The grade methods call ExecuteScalar, log every error and return a string,
 * either the raw scalar or a message from SqlUtil.GetMessageXML, so callers must inspect the text
 * to learn the outcome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{

    /// <summary>
    /// Schooldalc is a class facilitating the  database  tasks performed by the DataAccess Layer for SCHOOL Schema
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {

        /// <summary>
        /// Fills the outstanding-fees report for one collection schedule as of Asondate. Database
        /// errors are logged and rethrown. Other errors are logged, not thrown, so callers get an
        /// empty or partly filled data set instead of an exception.
        /// </summary>
        internal DataSet Getstudent_os_rpt_list_schedulewise(int SchoolyearID, int SchoolyearboardID, int BoardclassID, short FeetypeID, int CollectionscheduleID, DateTime Asondate, bool ShowOptionalRegular, bool ShowOptional, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The method name is captured once at entry for the log lines. The class name is
            // looked up again inside each catch.
            String METHOD_NAME = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // StudentFeeReceivable is a DataSet subtype. It is created outside the try so that the
            // return at the end of the method has an instance to hand back.
            DataSet objDataSet = new StudentFeeReceivable();
            // The using block disposes the connection even if building the command throws, which
            // happens before the try is entered and is therefore neither caught nor logged here.
            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Each argument maps to one procedure input. UserType and the five search strings
                // are sent as VarChar of size 500, and FeetypeID is a short sent as SmallInt.
                using (var objSqlCommand =
                    SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_student_os_rpt_list_schedulewise", 
                    
                #region SQL Parameter
                
                        SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID ),
                        SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID ),
                        SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID ),
                        SqlUtil.GetParameter("@FeetypeID",SqlDbType.SmallInt,FeetypeID ),
                        SqlUtil.GetParameter("@CollectionscheduleID",SqlDbType.Int,CollectionscheduleID ),
                        SqlUtil.GetParameter("@Asondate",SqlDbType.DateTime,Asondate ),
                        SqlUtil.GetParameter("@ShowOptionalRegular",SqlDbType.Bit,ShowOptionalRegular ),
                        SqlUtil.GetParameter("@ShowOptional",SqlDbType.Bit,ShowOptional ),
                         SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
                        SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
                        SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
                        SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
                        SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
                        SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
		
               
                #endregion

                        ))
                {

                    try
                    {
                        // The connection is opened before Fill. A SqlDataAdapter leaves a
                        // connection it finds open still open, so closing it is left to the
                        // finally block.
                        objSqlConnection.Open();
                        // The timeout must be set before Fill runs the command. cmdTimeout is a
                        // class-level value, so it is the same for every call.
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        var objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                        // The first result set goes into the table named tblStudentos. If the
                        // procedure returns more result sets, the adapter adds tables named
                        // tblStudentos1, tblStudentos2 and so on.
                        objSqlDataAdapter.Fill(objDataSet, "tblStudentos");

                        // Returning inside the try still runs the finally block, so the connection
                        // reaches CloseConnection before the caller gets the data set.
                        return objDataSet;
                    }
                    catch (SqlException objException)
                    {
                        // Only the message is logged. The exception is then rethrown, so the caller
                        // is told that the query failed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME,
                            objException.Message);
                        // A bare throw keeps the original stack trace for the caller.
                        throw;

                    }
                    catch (Exception objException)
                    {
                        // No rethrow follows, so control leaves the using blocks and reaches the
                        // return after them.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME,
                            objException.Message);

                    }
                    finally
                    {
                        // Runs on every exit path, whether a successful return, a rethrow or a
                        // swallowed error, before the using statement disposes the connection.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            // Reached only after the general catch has logged an error. Any rows that Fill loaded
            // before the failure are still in the data set.
            return objDataSet;

        }


        /// <summary>
        /// Fills the fee-receipt report, filtered by class, student, receipt type, date and amount
        /// range, instrument type, month and week. Errors are logged and rethrown.
        /// </summary>
        internal DataSet GetFeereceipt_rpt_list(int SchoolyearID, int SchoolyearboardID, int BoardclassID, long AdmissionID, long StudentID, byte FeereceipttypeID, DateTime FromReceiptdate, DateTime ToReceiptdate, float Fromamount, float Toamount, byte InstrumenttypeID, bool ShowNormalInstrumentReceipt, bool ShowSpecialInstrumentReceipt, bool ShowOnlyCancelledReceipt, byte MonthID, byte WeekID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // As in the outstanding report, only the method name is cached. The class name is read
            // again inside each catch.
            String METHOD_NAME = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // Uses the same StudentFeeReceivable type as the outstanding-fees report. The two
            // reports differ only in the procedure they call and the table name they fill.
            DataSet objDataSet = new StudentFeeReceivable();
            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Fromamount and Toamount are floats sent as Money. FeereceipttypeID,
                // InstrumenttypeID, MonthID and WeekID are bytes sent as TinyInt, so the C# type
                // limits them to 0 to 255. AdmissionID and StudentID are longs sent as BigInt.
                using (var objSqlCommand =
                    SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_feereceipt_rpt_list", 
                    
                #region SQL Parameter
                
                        SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID ),
                        SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID ),
                        SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID ),
                        SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID ),
                        SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID ),
                        SqlUtil.GetParameter("@FeereceipttypeID",SqlDbType.TinyInt,FeereceipttypeID ),
                        SqlUtil.GetParameter("@FromReceiptdate",SqlDbType.DateTime,FromReceiptdate ),
                        SqlUtil.GetParameter("@ToReceiptdate",SqlDbType.DateTime,ToReceiptdate ),
                        SqlUtil.GetParameter("@Fromamount",SqlDbType.Money,Fromamount ),
                        SqlUtil.GetParameter("@Toamount",SqlDbType.Money,Toamount ),
                        SqlUtil.GetParameter("@InstrumenttypeID",SqlDbType.TinyInt,InstrumenttypeID ),
                        SqlUtil.GetParameter("@ShowNormalInstrumentReceipt",SqlDbType.Bit,ShowNormalInstrumentReceipt ),
                        SqlUtil.GetParameter("@ShowSpecialInstrumentReceipt",SqlDbType.Bit,ShowSpecialInstrumentReceipt ),
                        SqlUtil.GetParameter("@ShowOnlyCancelledReceipt",SqlDbType.Bit,ShowOnlyCancelledReceipt ),
                        SqlUtil.GetParameter("@MonthID",SqlDbType.TinyInt,MonthID ),
                        SqlUtil.GetParameter("@WeekID",SqlDbType.TinyInt,WeekID ),
                         SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
                        SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
                        SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
                        SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
                        SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
                        SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
		
               
                #endregion

                        ))
                {

                    try
                    {
                        // The connection is opened here, inside the try, so that a failure to open
                        // is logged by the catches below.
                        objSqlConnection.Open();
                        // Set before Fill, because the timeout applies only to commands run after
                        // it is assigned.
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        var objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                        // Result sets land in tblFeereceiptList, then tblFeereceiptList1 and so on
                        // if the procedure returns more than one.
                        objSqlDataAdapter.Fill(objDataSet, "tblFeereceiptList");

                        // The finally block still runs after this return and closes the
                        // connection.
                        return objDataSet;
                    }
                    catch (SqlException objException)
                    {
                        // Only the exception message is logged, not its number or stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME,
                            objException.Message);
                        // A bare throw keeps the original stack trace.
                        throw;

                    }
                    catch (Exception objException)
                    {
                        // Unlike in the outstanding-fees report, errors other than SQL errors also
                        // propagate to the caller after logging.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME,
                            objException.Message);
                        throw;

                    }
                    finally
                    {
                        // Runs before the using statement disposes the connection, on success and
                        // on both rethrow paths.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            // Not reached: every error is logged and rethrown above.
            return objDataSet;

        }

        /// <summary>
        /// Inserts one grade row through usp_sch_grade_insert and reports the outcome as a string
        /// instead of throwing. When passmsg equals 1 the result is a message from
        /// SqlUtil.GetMessageXML. For any other value it is the raw scalar text, or "-1" when the
        /// procedure returns no row. Database errors become a message chosen by the SQL error
        /// number, and other errors become the UnExpectedError message.
        /// </summary>
        internal string Insertgrade(int Lowerrange, int Upperrange, string Grade, string Abbreviation, int Sequenceno, int Createdby, int SubjectTypeID, string DisplayName, string Tagfield1, string Tagfield2, int Tagfield3, string GradeGroupMinValue, string GradeGroupMaxValue, int passmsg, string Tagfield6, string Tagfield7, string Tagfield8)
        {
            String METHOD_NAME = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // Starts empty, but every path through the try or a catch assigns it, so an empty
            // string is never returned.
            string strInsertId="";

            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // GradeGroupMinValue and GradeGroupMaxValue reach the procedure as @Tagfield4 and
                // @Tagfield5. passmsg is not sent and only controls the return format.
                // Abbreviation is declared as VarChar of size 3, and Tagfield7 as size 8000.
                using (var objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_grade_insert", 
                #region SQL Parameter
            
                        SqlUtil.GetParameter("@Lowerrange",SqlDbType.SmallInt,Lowerrange ),
                        SqlUtil.GetParameter("@Upperrange",SqlDbType.SmallInt,Upperrange ),
                        SqlUtil.GetParameter("@Grade",SqlDbType.VarChar,50,Grade ),
                        SqlUtil.GetParameter("@Abbreviation",SqlDbType.VarChar,3,Abbreviation ),
                        SqlUtil.GetParameter("@Sequenceno",SqlDbType.TinyInt,Sequenceno ),
                        SqlUtil.GetParameter("@SubjectTypeID",SqlDbType.Int,SubjectTypeID ),
                        SqlUtil.GetParameter("@Createdby",SqlDbType.Int,Createdby ),
                        SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName ),
                        SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,100,Tagfield1 ),
                        SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,100,Tagfield2 ),
                        SqlUtil.GetParameter("@Tagfield3",SqlDbType.Int,Tagfield3 ),
                        SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,500,GradeGroupMinValue ),
                        SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,500,GradeGroupMaxValue ),
                        SqlUtil.GetParameter("@Tagfield6",SqlDbType.VarChar,500,Tagfield6 ),
                        SqlUtil.GetParameter("@Tagfield7",SqlDbType.VarChar,8000,Tagfield7 ),
                        SqlUtil.GetParameter("@Tagfield8",SqlDbType.VarChar,500,Tagfield8 ) 
		
               
                #endregion
                        ))
                {

                    try
                    {
                        // Opened inside the try, so a failure to connect is returned as a message
                        // instead of an exception.
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure returns no rows.
                        object result = objSqlCommand.ExecuteScalar();

                        // For example, a scalar of 42 with passmsg 1 gives the InsertSuccessful
                        // message built with 42. With passmsg 0 it gives "42", and with no row it
                        // gives "-1".
                        if(passmsg==1)
                        {
                            // A database NULL arrives as DBNull.Value, not null, so it takes this
                            // branch. Convert.ToInt64 then throws, and the general catch returns
                            // the UnExpectedError message.
                            if (result != null)
                                strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful,Convert.ToInt64(result));
                            else
                                strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        else
                        {
                            // The "-1" result for a missing row is produced only when passmsg is
                            // not 1. Callers using the raw form must test for it.
                            if (result != null)
					            strInsertId = result.ToString();
                            else
					            strInsertId = "-1";
                        }
                    }
                    catch (SqlException oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // The SQL error number selects the returned message. The exception text
                        // itself appears only in the log.
                        strInsertId = SqlUtil.GetMessageXML(oException.Number);

                    }
                    catch (Exception oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // Any other failure, including a conversion error on the scalar, is
                        // reported with the single UnExpectedError message.
                        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs on every path before the using statement disposes the connection.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return strInsertId;

        }

        /// <summary>
        /// Updates the grade identified by GradeID through usp_sch_grade_update. It takes the same
        /// parameters and handles passmsg the same way as Insertgrade, except that the success
        /// message carries no value. Errors are logged and returned as message strings, never
        /// thrown.
        /// </summary>
        internal string Updategrade(int GradeID, int Lowerrange, int Upperrange, string Grade, string Abbreviation, int Sequenceno, int Createdby, int SubjectTypeID, string DisplayName, string Tagfield1, string Tagfield2, int Tagfield3, string GradeGroupMinValue, string GradeGroupMaxValue, int passmsg, string Tagfield6, string Tagfield7, string Tagfield8)
        {
            String METHOD_NAME = System.Reflection.MethodBase.GetCurrentMethod().Name;
            string strInsertId = "";

            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // The parameter list matches Insertgrade's, with @GradeID added first.
                // GradeGroupMinValue and GradeGroupMaxValue again travel as @Tagfield4 and
                // @Tagfield5.
                using (var objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_grade_update", 
                #region SQL Parameter
            
                        SqlUtil.GetParameter("@GradeID",SqlDbType.Int,GradeID ),
                        SqlUtil.GetParameter("@Lowerrange",SqlDbType.SmallInt,Lowerrange ),
                        SqlUtil.GetParameter("@Upperrange",SqlDbType.SmallInt,Upperrange ),
                        SqlUtil.GetParameter("@Grade",SqlDbType.VarChar,50,Grade ),
                        SqlUtil.GetParameter("@Abbreviation",SqlDbType.VarChar,3,Abbreviation ),
                        SqlUtil.GetParameter("@Sequenceno",SqlDbType.TinyInt,Sequenceno ),
                        SqlUtil.GetParameter("@SubjectTypeID",SqlDbType.Int,SubjectTypeID ),
                        SqlUtil.GetParameter("@Createdby",SqlDbType.Int,Createdby ),
                        SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName ),
                        SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,100,Tagfield1 ),
                        SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,100,Tagfield2 ),
                        SqlUtil.GetParameter("@Tagfield3",SqlDbType.Int,Tagfield3 ),
                        SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,500,GradeGroupMinValue ),
                        SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,500,GradeGroupMaxValue ),
                        SqlUtil.GetParameter("@Tagfield6",SqlDbType.VarChar,500,Tagfield6 ),
                        SqlUtil.GetParameter("@Tagfield7",SqlDbType.VarChar,8000,Tagfield7 ),
                        SqlUtil.GetParameter("@Tagfield8",SqlDbType.VarChar,500,Tagfield8 ) 
		
               
                #endregion
                        ))
                {

                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        // The first column of the first row is read, or null when no row comes
                        // back.
                        object result = objSqlCommand.ExecuteScalar();
                        // When passmsg is 1, any non-null scalar counts as success whatever its
                        // value, including DBNull. For other passmsg values the scalar text is
                        // returned unchanged, or "-1" for no row.
                        if(passmsg==1)
                        {
                            if(result != null)
                                strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                            else
                                strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                        else
                        {
                            if(result != null)
                                strInsertId = result.ToString();
                            else
                                strInsertId = "-1";
                        }
                    }
                    catch (SqlException oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // The SQL error number selects the message returned to the caller.
                        strInsertId = SqlUtil.GetMessageXML(oException.Number);

                    }
                    catch (Exception oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // Any failure other than a SQL error is reported with the generic
                        // UnExpectedError message.
                        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs before disposal on every exit path.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return strInsertId;

        }

        /// <summary>
        /// Deletes the grade with the given GradeID through usp_sch_grade_delete. The result is
        /// always a message string: DeleteSuccessful for any non-null scalar, NullReturned when no
        /// row comes back, or a message built from the error.
        /// </summary>
        internal string Deletegrade(int GradeID)
        {
            String METHOD_NAME = System.Reflection.MethodBase.GetCurrentMethod().Name;
            string strInsertId="";

            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                using (var objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_grade_delete", 
                #region SQL Parameter
            
                        SqlUtil.GetParameter("@GradeID",SqlDbType.Int,GradeID ) 
		
               
                #endregion
                        ))
                {

                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        // Success is judged only by whether the procedure returned a row, not by
                        // how many rows were deleted.
                        object result = objSqlCommand.ExecuteScalar();
                        // The scalar's value is never inspected. A DBNull or a zero would both
                        // count as a successful delete.
                        if (result != null)
					        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        else
					        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                    catch (SqlException oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // The SQL error number picks the message, for example when the procedure
                        // refuses the delete with a database error.
                        strInsertId = SqlUtil.GetMessageXML(oException.Number);

                    }
                    catch (Exception oException)
                    {
                        Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // This log format has no leading spaces, unlike the other log lines in
                        // this class.
                        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs on every exit path before the using statement disposes the
                        // connection.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            return strInsertId;

        }

        /// <summary>
        /// Runs usp_sch_grade_select with grade fields as filters plus UserType and five search
        /// strings. It returns the first column of the first row as a string. When no row comes
        /// back it returns the RecordNotFound message instead, so callers must tell data from a
        /// message by its content. Errors are logged and also returned as message strings.
        /// </summary>
        internal string Getgrade(int GradeID, int Lowerrange, int Upperrange, string Grade, string Abbreviation, int Sequenceno, int SubjectTypeID, string DisplayName, string Tagfield1, string Tagfield2, int Tagfield3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            String METHOD_NAME = System.Reflection.MethodBase.GetCurrentMethod().Name;
            string strInsertId="";

            using (var objSqlConnection = SqlUtil.GetConnection(ConnectionString))
            {
                // Createdby and the grade-group values are not part of the lookup. The search
                // strings and UserType are sent as VarChar of size 500, as in the report methods.
                using (var objSqlCommand = SqlUtil.GetSpCommand(objSqlConnection, "usp_sch_grade_select", 
                #region SQL Parameter
            
                        SqlUtil.GetParameter("@GradeID",SqlDbType.Int,GradeID ),
                        SqlUtil.GetParameter("@Lowerrange",SqlDbType.SmallInt,Lowerrange ),
                        SqlUtil.GetParameter("@Upperrange",SqlDbType.SmallInt,Upperrange ),
                        SqlUtil.GetParameter("@Grade",SqlDbType.VarChar,50,Grade ),
                        SqlUtil.GetParameter("@Abbreviation",SqlDbType.VarChar,3,Abbreviation ),
                        SqlUtil.GetParameter("@Sequenceno",SqlDbType.TinyInt,Sequenceno ),
                        SqlUtil.GetParameter("@SubjectTypeID",SqlDbType.Int,SubjectTypeID ),
                        SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName ),
                        SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,100,Tagfield1 ),
                        SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,100,Tagfield2 ),
                        SqlUtil.GetParameter("@Tagfield3",SqlDbType.Int,Tagfield3 ),
                        SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
                        SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
                        SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
                        SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
                        SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
                        SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
		
               
                #endregion
                        ))
                {

                    try
                    {
                        objSqlConnection.Open();
                        objSqlCommand.CommandTimeout = cmdTimeout;
                        // ExecuteScalar keeps only the first column of the first row and drops any
                        // further rows or columns the procedure returns.
                        object result = objSqlCommand.ExecuteScalar();
                        // Convert.ToString turns DBNull.Value into an empty string, so a row whose
                        // first column is NULL yields "" rather than RecordNotFound.
                        if (result != null)
					        strInsertId = Convert.ToString(result);
                        else
					        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                    catch (SqlException oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // The SQL error number picks the returned message. The exception text goes
                        // only to the log.
                        strInsertId = SqlUtil.GetMessageXML(oException.Number);

                    }
                    catch (Exception oException)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, METHOD_NAME, oException.Message);
                        // Any other failure is reported with the generic UnExpectedError message.
                        strInsertId = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);

                    }
                    finally
                    {
                        // Runs on every exit path before the using statement disposes the
                        // connection.
                        SqlUtil.CloseConnection(objSqlConnection);
                    }
                }
            }
            // Holds the scalar text, the RecordNotFound message or an error message, depending on
            // which path ran.
            return strInsertId;

        }


    }
}

/*
 * Runs SQL Server stored procedures for SchoolDalc: five report selects that each fill one named
 * table of a DataSet, and an insert and an update for school years that return a message string
 * built by SqlUtil. Every method gets a connection from SqlUtil.GetConnection with the class's
 * ConnectionString, builds a stored-procedure command with typed parameters, opens the connection,
 * applies cmdTimeout and executes. Cleanup always runs in the same order: SqlUtil.CloseConnection,
 * then command Dispose, then connection Dispose. Errors while opening or executing are logged and
 * not rethrown; the selects then return the DataSet as it stands, while the writes turn the error
 * into a message. The methods share no state beyond ConnectionString and cmdTimeout.
 */
using System;

using System.Data.SqlClient;
using School.API.Framework;
using System.Data;
using System.Reflection;
using System.Xml.Schema;


namespace School.API.DataAccess
{
     internal partial class SchoolDalc : BaseDalc
    {


        #region Select

       /// <summary>
       /// Fills the fee-type report by calling usp_sch_feetype_rpt_select with all ten arguments.
       /// UserType and the five Search strings go through unchanged, so any filtering they cause
       /// happens in the procedure. FeetypeID travels as SmallInt, which matches the Int16 range of
       /// -32768 to 32767.
       /// </summary>
       internal System.Data.DataSet SelectFeetype_rpt(Int16 FeetypeID, string Name, bool Optional, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The result starts as a new Feetype instance, which is a DataSet subtype. Fill adds
            // to this object, and the method returns this same object both on success and after a
            // logged failure.
            System.Data.DataSet ds = new Feetype();

            // The connection is created outside any try, so an exception from GetConnection
            // reaches the caller directly and nothing is logged.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            // This outer try has no catch; it only makes sure the connection is disposed. An
            // exception while building the command below therefore propagates to the caller after
            // cn is disposed.
            try
            {

                // Invoke stored procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_feetype_rpt_select",
                        SqlUtil.GetParameter("@FeetypeID", SqlDbType.SmallInt, FeetypeID),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
                        SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));

                // This middle layer disposes the command after the inner block has already closed
                // the connection, whatever the inner block did.
                try
                {
                    try
                    {
                        // The connection is opened before Fill is called. Because it is already
                        // open, SqlDataAdapter.Fill leaves it open, and closing is left to the
                        // inner finally.
                        cn.Open();
                        // CommandTimeout is measured in seconds, and zero means no limit. It only
                        // has to be set before Fill runs the command.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fill writes the first result set into a table named tblfeetype and
                        // creates that table if the DataSet lacks it. Any further result sets from
                        // the procedure would go into tblfeetype1, tblfeetype2 and so on.
                        da.Fill(ds, "tblfeetype");


                        // Returning from inside the try still runs all three finally blocks first,
                        // innermost first: close the connection, dispose the command, dispose the
                        // connection.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // SqlException is caught first because it is more specific than Exception.
                        // Both handlers write the same line, stamped with the sortable
                        // yyyy-MM-ddTHH:mm:ss pattern from {0:s} and tagged with class and method
                        // names found through reflection.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any non-SQL exception from opening, setting the timeout or filling is
                        // logged here and is also not rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    finally
                    {
                        // Closing through SqlUtil happens here on every path, including success
                        // and both catches, before the outer finally blocks dispose anything.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    // Disposes the command after the inner finally has closed the connection.
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                // The connection is disposed last, after SqlUtil has closed it and the command is
                // gone.
                if (cn != null) cn.Dispose();
            }

            // Control reaches this return only after a caught and logged exception. The caller
            // then gets the DataSet with whatever Fill loaded before the failure, possibly no
            // tblfeetype table at all, and sees no exception.
            return (ds);
        }

       /// <summary>
       /// Fills the school report through usp_sch_school_rpt_select. Unlike the other selects it
       /// takes no UserType or Search arguments. Exactsearch and WithActiveYear are sent as bits
       /// for the procedure to interpret.
       /// </summary>
       internal System.Data.DataSet SelectSchool_rpt(Int32 SchoolID, string SchoolCode, string Schoolname, string Address, string Website, DateTime EstablishDate, bool Exactsearch, bool WithActiveYear)
        {
            // A plain DataSet named School is used here. Fill therefore creates tblschool itself,
            // with columns taken from the result set.
            System.Data.DataSet ds = new System.Data.DataSet("School");

            // The connection handling is the same as in SelectFeetype_rpt: it is acquired outside
            // the try and disposed in the outer finally.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            try
            {

                // Invoke stored procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_school_rpt_select",
                        SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                        SqlUtil.GetParameter("@SchoolCode", SqlDbType.VarChar, 5, SchoolCode),
                        SqlUtil.GetParameter("@Schoolname", SqlDbType.VarChar, 200, Schoolname),
                        SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
                        SqlUtil.GetParameter("@Website", SqlDbType.VarChar, 100, Website),
                        SqlUtil.GetParameter("@EstablishDate", SqlDbType.DateTime, EstablishDate),
                        SqlUtil.GetParameter("@Exactsearch", SqlDbType.Bit, Exactsearch),
                SqlUtil.GetParameter("@WithActiveYear", SqlDbType.Bit, WithActiveYear));

                try
                {
                    try
                    {
                        // The explicit open means a failed open is caught and logged below instead
                        // of reaching the caller.
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // EstablishDate is a non-nullable DateTime sent as SQL datetime. A default
                        // value (year 1) lies below that type's lower bound of 1753, so execution
                        // fails here and the failure lands in the general catch rather than the
                        // SqlException one.
                        da.Fill(ds, "tblschool");


                        // On success the School DataSet comes back holding tblschool, plus
                        // numbered tables only if the procedure returns extra result sets.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Only ex.Message is logged. The SQL error number and stack trace are not
                        // recorded, so the line shows which method failed but not where.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    finally
                    {
                        // This runs on every path, before the command is disposed in the next
                        // finally.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

            // Reached only after a logged failure. The same School DataSet is returned, so callers
            // can tell a failed query from an empty result only through the log.
            return (ds);
        }

       /// <summary>
       /// Fills the term report through usp_sch_term_rpt_select, passing the term id and name along
       /// with the same UserType and five Search strings the fee-type report uses. Termname is sent
       /// as VarChar 50, narrower than the 500 used for the search strings.
       /// </summary>
       internal System.Data.DataSet SelectTerm_rpt(Int32 TermID, string Termname, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Term is a DataSet subtype. Fill targets the table named tblterm inside this instance
            // and adds it if it is absent.
            System.Data.DataSet ds = new Term();

            // Acquired outside the try, so GetConnection failures surface to the caller as
            // exceptions.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            try
            {

                // Invoke stored procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_term_rpt_select",
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@Termname", SqlDbType.VarChar, 50, Termname),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));

                try
                {
                    try
                    {
                        // Opening inside the inner try routes connection errors to the logging
                        // handlers below.
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter wraps the already parameterised command, so Fill runs
                        // usp_sch_term_rpt_select once.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Rows from the first result set land in tblterm.
                        da.Fill(ds, "tblterm");


                        // The finally blocks run before this value leaves the method.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures are logged in the same format and swallowed like SQL
                        // ones.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    finally
                    {
                        // Closes the connection before the command is disposed and before either
                        // return completes.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

            // After a failure the Term instance is returned as it stands, possibly without rows.
            return (ds);
        }

       /// <summary>
       /// Fills the class-paper report through usp_sch_classpapernew_rpt_select with twenty-five
       /// arguments. They cover term, board, class, division, subject type, division subject, paper
       /// group, a date range, four marks settings, three flags, Tagfield1, UserType and the five
       /// Search strings.
       /// </summary>
       internal System.Data.DataSet SelectClasspaper_rpt(Int32 ClasspaperID, string Classpaper, Int32 TermID, Int32 BoardID, Int32 BoardClassID, Int32 BoardclassdivisionID, Int32 SubjectTypeID, Int64 DivisionsubjectID, Int32 ClasspaperGroupID, DateTime Fromdate, DateTime Todate, float TotalMraks, float PassingMraks, float Convertto, float Weightage, bool IncludeinAvg, bool Grade, bool Showall, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The target is an RptDataSet instance, so Fill adds tblclasspaper to that object.
            System.Data.DataSet ds = new RptDataSet();

            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            // In the command below, the four float arguments (TotalMraks, PassingMraks, Convertto,
            // Weightage) are sent as SqlDbType.Money, which keeps four decimal places, while a
            // float holds about seven significant digits. DivisionsubjectID is the only Int64 and
            // goes as BigInt.
            try
            {

                // Invoke stored procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_classpapernew_rpt_select",
                        SqlUtil.GetParameter("@ClasspaperID", SqlDbType.Int, ClasspaperID),
                        SqlUtil.GetParameter("@Classpaper", SqlDbType.VarChar, 50, Classpaper),
                        SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID),
                        SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                        SqlUtil.GetParameter("@BoardClassID", SqlDbType.Int, BoardClassID),
                        SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                        SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.Int, SubjectTypeID),
                        SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID),
                        SqlUtil.GetParameter("@ClasspaperGroupID", SqlDbType.Int, ClasspaperGroupID),
                        SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                        SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                        SqlUtil.GetParameter("@TotalMraks", SqlDbType.Money, TotalMraks),
                        SqlUtil.GetParameter("@PassingMraks", SqlDbType.Money, PassingMraks),
                        SqlUtil.GetParameter("@Convertto", SqlDbType.Money, Convertto),
                        SqlUtil.GetParameter("@Weightage", SqlDbType.Money, Weightage),
                        SqlUtil.GetParameter("@IncludeinAvg", SqlDbType.Bit, IncludeinAvg),
                        SqlUtil.GetParameter("@Grade", SqlDbType.Bit, Grade),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));

                try
                {
                    try
                    {
                        // The connection is opened inside the catch-protected block, so failures
                        // here are logged instead of thrown.
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fromdate and Todate are sent as SQL datetime, so each must be on or
                        // after the year 1753 or execution fails into the general catch. Results
                        // go into tblclasspaper.
                        da.Fill(ds, "tblclasspaper");


                        // Returns the filled RptDataSet. The three finally blocks still run first.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // Same log format as the other methods. The method name from reflection
                        // distinguishes this report in the log.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    finally
                    {
                        // Runs on success and after either catch, before command disposal.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

            // Reached only when an exception was caught and logged. The RptDataSet is returned in
            // whatever state Fill left it.
            return (ds);
        }

       /// <summary>
       /// Fills the collection-schedule report through usp_sch_collectionschedule_rpt_select. It
       /// passes the schedule id, the school-year id, a name, four dates bounding the schedule and
       /// collection periods, UserType and the five Search strings.
       /// </summary>
       internal System.Data.DataSet SelectCollectionschedule_rpt(Int32 CollectionscheduleID, Int32 SchoolyearID, string Name, DateTime Schedulestartdate, DateTime Scheduleenddate, DateTime Collectionstartdate, DateTime Collectionenddate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // CollectionscheduleRpt is the DataSet subtype that receives tblcollectionschedule.
            System.Data.DataSet ds = new CollectionscheduleRpt();

            // Obtained before any try, so an exception here propagates with nothing logged.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            try
            {

                // Invoke stored procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_collectionschedule_rpt_select",
                        SqlUtil.GetParameter("@CollectionscheduleID", SqlDbType.Int, CollectionscheduleID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name),
                        SqlUtil.GetParameter("@Schedulestartdate", SqlDbType.DateTime, Schedulestartdate),
                        SqlUtil.GetParameter("@Scheduleenddate", SqlDbType.DateTime, Scheduleenddate),
                        SqlUtil.GetParameter("@Collectionstartdate", SqlDbType.DateTime, Collectionstartdate),
                        SqlUtil.GetParameter("@Collectionenddate", SqlDbType.DateTime, Collectionenddate),
                        SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));

                try
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // All four DateTime arguments are non-nullable, so each must fall within
                        // the SQL datetime range; otherwise execution fails here and the general
                        // catch logs it.
                        da.Fill(ds, "tblcollectionschedule");


                        // On success the finally blocks close and dispose before the DataSet is
                        // handed back.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                    }
                    finally
                    {
                        // Closes the connection before the command and connection are disposed by
                        // the outer blocks.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

            // Reached only after a logged failure. The DataSet may have no tblcollectionschedule
            // table.
            return (ds);
        }




        #endregion

        #region sp insert/update/delete

       /// <summary>
       /// Creates a school-year row through usp_sch_schoolyear_insert and reports the outcome as a
       /// string from SqlUtil.GetMessageXML instead of throwing on database errors. The first
       /// column of the first row the procedure returns is put into the success message.
       /// </summary>
       internal string InsertSchoolYear(Int32 SchoolID, Int32 AcademicYearID, Int32 PreviousschoolyearID, bool IsActive, Int32 CreatedBy)
        {
            // Every path that returns overwrites this empty start value: a successful scalar, a
            // null result, a SQL error and any other error each assign a message. Only exceptions
            // from GetConnection or from building the command escape, and those do so without a
            // return value.
            string Ret = "";
            // GetConnection runs outside the try, so its failures reach the caller as exceptions
            // instead of a message string.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // Invoke the procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_schoolyear_insert",
                        SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                        SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                        SqlUtil.GetParameter("@PreviousschoolyearID", SqlDbType.Int, PreviousschoolyearID),
                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));

                try
                {
                    try
                    {
                        // Opening inside the inner try means a failed open becomes an error
                        // message through the catches below.
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the procedure yields no rows. Any other columns and rows are ignored.
                        object returnValue = cmd.ExecuteScalar();
                        // A C# null here means no row came back. A DBNull value is not null, so it
                        // takes the conversion branch.
                        if (returnValue != null)
                        {
                            // The id is read as Int64. A DBNull throws inside Convert.ToInt64 and
                            // is reported through the generic catch as UnExpectedError, even though
                            // the row may already have been written.
                            Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(returnValue));
                        }
                        else
                        {
                            // NullReturned is the message for a procedure call that produced no
                            // rows.
                            Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                        // The SQL Server error number, for example 2627 for a unique-key
                        // violation, is passed to the integer overload of GetMessageXML, which
                        // builds the message from it.
                        Ret = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                        // Non-SQL failures, including a failed conversion above, all collapse
                        // into this single message. Only the log keeps the real cause.
                        Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed before any assigned message is returned, so the
                        // caller never receives an open connection.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

            // Ret holds one of four kinds of message: success with the returned value, null
            // returned, a SQL error number, or unexpected error.
            return (Ret);
        }

       /// <summary>
       /// Updates a school year through usp_sch_schoolyear_update. It sends the id, the same fields
       /// as the insert, SequenceNo, and three Tagfield strings, each as VarChar 100. CreatedBy is
       /// sent on update as well.
       /// </summary>
       internal string UpdateSchoolYear(Int32 SchoolyearID, Int32 SchoolID, Int32 AcademicYearID, Int32 PreviousschoolyearID, bool IsActive, Int32 CreatedBy, Int32 SequenceNo, string Tagfield, string Tagfield1, string Tagfield2)
        {
            // As in InsertSchoolYear, every path that returns replaces this empty string with a
            // GetMessageXML result.
            string Ret = "";
            // Outside the try, so a connection failure surfaces as an exception, not as a message.
            SqlConnection cn = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // Invoke the procedure
                SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_schoolyear_update",
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                        SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                        SqlUtil.GetParameter("@PreviousschoolyearID", SqlDbType.Int, PreviousschoolyearID),
                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                        SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2));

                try
                {
                    try
                    {
                        // Open and execute sit inside the inner try, so their errors become
                        // messages.
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The procedure must select a row for this method to report success. A
                        // procedure that selects nothing yields NullReturned even when no error
                        // occurred.
                        object returnValue = cmd.ExecuteScalar();
                        // Success is reported with the InsertSuccessful message kind here too.
                        if (returnValue != null)
                        {
                            // The returned value goes through the same Int64 conversion as in
                            // InsertSchoolYear.
                            Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(returnValue));
                        }
                        else
                        {
                            Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                        // SQL errors become a message keyed by their number, the same mapping the
                        // insert uses.
                        Ret = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                            DateTime.Now,
                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            ex.Message);
                        // Any other exception, including a failed Int64 conversion of the scalar,
                        // ends up as UnExpectedError. The log keeps the actual message.
                        Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes the connection before the message is returned and before the
                        // command is disposed.
                        SqlUtil.CloseConnection(cn);
                    }
                }
                finally
                {
                    if (cmd != null) cmd.Dispose();
                }
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

            // Returns one of the same four message kinds as InsertSchoolYear.
            return (Ret);
        }

        #endregion

    }
}

/*
 * Runs SQL Server stored procedures for the school data-access class and hands back either a
 * subject-tree string or a report DataSet. The two tree methods call ExecuteScalar and return the
 * single value as a string. An empty result, a SqlException or any other exception is turned into
 * a message string from SqlUtil.GetMessageXML, so failures arrive as data rather than as thrown
 * exceptions. The four report methods fill a freshly created typed DataSet under a fixed table
 * name through SqlDataAdapter; when an exception occurs they log it and return that DataSet
 * without rethrowing. Each method opens its own connection, applies cmdTimeout and closes the
 * connection in finally, so calls share no connection state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {

        #region -- Create Tree --


        #region -- Student Subject --
        /// <summary>
        /// Builds the student-subject tree for a division by running
        /// usp_sch_studentssubjectlist_select and returning the first column of its first row as a
        /// string. The numeric IDs, the Mapped and ShowAll flags, UserType and the five free-text
        /// Search values are all passed straight through; any filtering by them happens inside the
        /// procedure. The caller gets the procedure's output or a message string, never an
        /// exception from the query.
        /// </summary>
        internal string GetDivisionstudentsubjecttree(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, int SubjecttypeID, int DivisionsubjectID, bool Mapped, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Starts empty; every branch below overwrites it, either with the scalar value or with
            // a message string.
            string strResult = "";

            // The using block disposes the connection even if building the command throws, before
            // the try below is reached.
            using (SqlConnection oSqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // The command is bound to oSqlCon and carries every filter as a typed parameter,
                // so no user text is concatenated into SQL.
                using (SqlCommand oSqlCmd = SqlUtil.GetSpCommand(oSqlCon
                  , "usp_sch_studentssubjectlist_select"
                  , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                  , SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)
                  , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                  , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                  , SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID)
                  , SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID)
                  , SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped)
                  , SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll)
                  , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                  , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                  , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                  , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                  , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                  , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // The connection must be open before ExecuteScalar, and the timeout must
                        // be set before executing for it to apply to this call.
                        oSqlCon.Open();
                        oSqlCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row; extra rows
                        // or columns the procedure returns are ignored.
                        object objvalue = oSqlCmd.ExecuteScalar();

                        // Null here means the procedure returned no rows at all. A row whose first
                        // column is SQL NULL gives DBNull instead, and Convert.ToString turns that
                        // into an empty string rather than the not-found message.
                        if (objvalue != null)
                        {
                            // The value is taken as a string, so whatever the procedure emits, for
                            // example an XML document, is handed up unchanged.
                            strResult = Convert.ToString(objvalue);
                        }
                        else
                        {
                            // No rows found is reported to the caller as a message string, not as
                            // an empty result.
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The {0:s} format writes the timestamp in sortable form, such as
                        // 2020-01-31T14:05:09. MethodBase.GetCurrentMethod resolves to this
                        // method, so the log names SchoolDalc and the method without hard-coded
                        // strings.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                        // The SQL Server error number from the exception is mapped to a message
                        // string, so the caller can tell a database error from a not-found result.
                        strResult = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                        // Any non-SQL failure, such as a conversion or connection-setup error,
                        // collapses into the single unexpected-error message.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on success and on both catch paths, closing the connection before
                        // the result is returned.
                        SqlUtil.CloseConnection(oSqlCon);
                    }
                }
            }

            // Reached on every path, so the method returns the data, the not-found message or an
            // error message.
            return strResult;
        }


        /// <summary>
        /// Builds the staff-subject tree by running usp_sch_staffsubjectlist_select. Execution,
        /// null handling and error mapping follow the same steps as GetDivisionstudentsubjecttree.
        /// On top of the shared filters it sends staff, user and role identifiers, the division
        /// count and the flags for active divisions, all divisions and active records.
        /// </summary>
        internal string GetDivisionstaffsubjecttree(long StaffSubjectID, long StaffBGDID, int BoardclassID, int BoardclassdivisionID
                                                   , int DivisionID, long AdmissionID, int SubjecttypeID, long DivisionsubjectID, bool Mapped, bool ShowAll
                                                   , long UserID, string Role, int RoleID, int NoOfDivisions, bool ActiveDiv, bool ShowallDiv
                                                   , long RoleUserID, long StaffRoleID, bool IsActive, string UserType
                                                   , string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = "";

            using (SqlConnection oSqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameter names must match those declared by usp_sch_staffsubjectlist_select.
                // Role is sent as VarChar 200, and the other text fields as VarChar 500.
                using (SqlCommand oSqlCmd = SqlUtil.GetSpCommand(oSqlCon
                  , "usp_sch_staffsubjectlist_select"
                  , SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.BigInt, StaffSubjectID)
                  , SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt, StaffBGDID)
                  , SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID)
                  , SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID)
                  , SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)
                  , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                  , SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.Int, SubjecttypeID)
                  , SqlUtil.GetParameter("@DivisionsubjectID", SqlDbType.BigInt, DivisionsubjectID)
                  , SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped)
                  , SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll)
                  , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                  , SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 200, Role)
                  , SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID)
                  , SqlUtil.GetParameter("@NoOfDivisions", SqlDbType.Int, NoOfDivisions)
                  , SqlUtil.GetParameter("@ActiveDiv", SqlDbType.Bit, ActiveDiv)
                  , SqlUtil.GetParameter("@ShowallDiv", SqlDbType.Bit, ShowallDiv)
                  , SqlUtil.GetParameter("@RoleUserID", SqlDbType.BigInt, RoleUserID)
                  , SqlUtil.GetParameter("@StaffRoleID", SqlDbType.BigInt, StaffRoleID)
                  , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                  , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                  , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                  , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                  , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                  , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                  , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        oSqlCon.Open();
                        oSqlCmd.CommandTimeout = cmdTimeout;
                        // Only the first cell of the first row is used. A missing row gives the
                        // not-found message below, while a NULL cell becomes an empty string.
                        object objvalue = oSqlCmd.ExecuteScalar();

                        if (objvalue != null)
                        {
                            strResult = Convert.ToString(objvalue);
                        }
                        else
                        {
                            strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                        // The error number from the SqlException selects the message returned to
                        // the caller in place of the tree.
                        strResult = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection closes whether the query succeeded, found nothing or
                        // threw.
                        SqlUtil.CloseConnection(oSqlCon);
                    }
                }
            }

            return strResult;
        }
        #endregion -- Student Subject --
        #endregion -- Create Tree --



        #region -- Reports --
        /// <summary>
        /// Loads the year interest-rate report from usp_sch_yearInterestrate_rpt into a
        /// SecurityYearDeposite DataSet. Tag1 and Tag2 are passed as an Int and a 50-character
        /// VarChar with no processing here.
        /// </summary>
        internal DataSet GetYearInterestRpt(int YearinterestrateID, string Year, int InterestRate
                                          , int SchoolyearID, int SchoolyearboardID
                                          , int Tag1, string Tag2)
        {
            // Created before the connection so that the catch paths still have an object to
            // return. The caller therefore gets a DataSet even after a failure, possibly empty or
            // partly filled.
            DataSet dsResult = new SecurityYearDeposite();
            using (SqlConnection oSqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand oSqlCmd = SqlUtil.GetSpCommand(oSqlCon
                  , "usp_sch_yearInterestrate_rpt"
                    , SqlUtil.GetParameter("@YearinterestrateID", SqlDbType.Int, YearinterestrateID)
                    , SqlUtil.GetParameter("@Year", SqlDbType.VarChar, 50, Year)
                    , SqlUtil.GetParameter("@InterestRate", SqlDbType.Int, InterestRate)
                    , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                    , SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID)
                    , SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1)
                    , SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2)))
                {
                    try
                    {
                        oSqlCon.Open();
                        oSqlCmd.CommandTimeout = cmdTimeout;
                        // The adapter reuses the already-open connection and leaves it open, so
                        // closing stays with the finally block.
                        SqlDataAdapter oSqlDap = new SqlDataAdapter(oSqlCmd);
                        // Rows land in the table named YearIntreste. If the typed DataSet defines
                        // a table of that name it is filled, otherwise the adapter adds a new
                        // table with that name, so the string must match what report consumers
                        // look up.
                        oSqlDap.Fill(dsResult, "YearIntreste");
                        // Returning from inside try still runs finally, so the connection is
                        // closed before the caller receives the DataSet.
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(oSqlCon);
                    }
                }
            }

            // Reached only after an exception has been logged; the caller cannot tell it apart
            // from a successful empty report except by inspecting the rows.
            return dsResult;
        }

        /// <summary>
        /// Loads the security-deposit paid-amount report from usp_sch_securitydeposit_amount_rpt
        /// into a new SecurityYearDeposite DataSet, the same typed DataSet class as the
        /// interest-rate report, filling the table YearAmount. DivisionIDs and TypeIDs are bytes,
        /// so only 0 to 255 can be passed, although they go out as SmallInt. EnrollmentNos and
        /// ApplicationNos are sent as VarChar 30.
        /// </summary>
        internal DataSet GetSecurityStudentpaidlistRpt(int SchoolyearIDs, int SchoolyearboardIDs, int BoardclassIDs
                                                      , int BoardclassdivisionIDs, byte DivisionIDs, long AdmissionIDs
                                                      , long StudentIDs, string EnrollmentNos, string ApplicationNos
                                                      , byte TypeIDs, string UserType
                                                      , string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // A new instance per call, so results from the interest-rate report never mix with
            // this one even though both use the same typed DataSet class.
            DataSet dsResult = new SecurityYearDeposite();
            using (SqlConnection oSqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand oSqlCmd = SqlUtil.GetSpCommand(oSqlCon
                  , "usp_sch_securitydeposit_amount_rpt"
                  ,SqlUtil.GetParameter("@SchoolyearIDs", SqlDbType.Int, SchoolyearIDs)
                  , SqlUtil.GetParameter("@SchoolyearboardIDs", SqlDbType.Int, SchoolyearboardIDs)
                  , SqlUtil.GetParameter("@BoardclassIDs", SqlDbType.Int,BoardclassIDs)
                  , SqlUtil.GetParameter("@BoardclassdivisionIDs", SqlDbType.Int,BoardclassdivisionIDs)
                  , SqlUtil.GetParameter("@DivisionIDs", SqlDbType.SmallInt, DivisionIDs)
                  , SqlUtil.GetParameter("@TypeIDs", SqlDbType.SmallInt, TypeIDs)
                  , SqlUtil.GetParameter("@AdmissionIDs", SqlDbType.BigInt, AdmissionIDs)
                  , SqlUtil.GetParameter("@StudentIDs", SqlDbType.BigInt, StudentIDs)
                  , SqlUtil.GetParameter("@EnrollmentNos", SqlDbType.VarChar, 30, EnrollmentNos)
                  , SqlUtil.GetParameter("@ApplicationNos", SqlDbType.VarChar, 30, ApplicationNos)
                  , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                  , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                  , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                  , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                  , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                  , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        oSqlCon.Open();
                        oSqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter oSqlDap = new SqlDataAdapter(oSqlCmd);
                        // The table name YearAmount is what downstream report code must read; rows
                        // from the procedure's first result set are loaded under it.
                        oSqlDap.Fill(dsResult, "YearAmount");
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(oSqlCon);
                    }
                }
            }

            // After a logged exception the DataSet is returned as it stands, with no error message
            // attached.
            return dsResult;
        }

        /// <summary>
        /// Loads the fee-refund request report from usp_sch_feerefundrequest_rpt into a
        /// RefundRequest DataSet, table tblRefundRequest. RefundTypeID and RefundRequeststatusID
        /// are bytes sent as TinyInt, which fit the same 0 to 255 range. FromRequestdate and
        /// ToRequestdate go out as SQL DateTime, which only accepts dates from the year 1753
        /// onward, so a default DateTime.MinValue would fail at the server and end in the logging
        /// path.
        /// </summary>
        internal DataSet GetRefundRequestlist_rpt(int FeerefundrequestID, long AdmissionID, long StudentID
                                           , int SchoolyearID
                                           , byte RefundTypeID, byte RefundRequeststatusID
                                           , string EnrollmentNo, string ApplicationNo, string Referencenumber, string Feerequestnumber
                                           , DateTime FromRequestdate, DateTime ToRequestdate
                                           , string Remark, string Tagfield1, bool Cancel, bool ShoallCancel, string Infavorof
                                           , string UserType
                                            , string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Created up front so that an empty RefundRequest is still returned when the query
            // throws.
            DataSet dsResult = new RefundRequest();
            using (SqlConnection oSqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand oSqlCmd = SqlUtil.GetSpCommand(oSqlCon
                  , "usp_sch_feerefundrequest_rpt"
                    , SqlUtil.GetParameter("@FeerefundrequestID", SqlDbType.Int, FeerefundrequestID)
                    , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)
                    , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                    , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                    , SqlUtil.GetParameter("@RefundTypeID", SqlDbType.TinyInt, RefundTypeID)
                    , SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID)
                    , SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo)
                    , SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo)
                    , SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber)
                    , SqlUtil.GetParameter("@Feerequestnumber", SqlDbType.VarChar, 30, Feerequestnumber)
                    , SqlUtil.GetParameter("@FromRequestdate", SqlDbType.DateTime, FromRequestdate)
                    , SqlUtil.GetParameter("@ToRequestdate", SqlDbType.DateTime, ToRequestdate)
                    , SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark)
                    , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 50, Tagfield1)
                    , SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel)
                    , SqlUtil.GetParameter("@ShoallCancel", SqlDbType.Bit, ShoallCancel)
                    , SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof)
                    , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                    , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                    , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                    , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                    , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                    , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        oSqlCon.Open();
                        oSqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter oSqlDap = new SqlDataAdapter(oSqlCmd);
                        // Rows are loaded into tblRefundRequest; a different name would create a
                        // separate table rather than fill the typed one.
                        oSqlDap.Fill(dsResult, "tblRefundRequest");
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(oSqlCon);
                    }
                }
            }

            // Only hit after an exception, and it returns whatever the adapter managed to load
            // before failing.
            return dsResult;
        }

        /// <summary>
        /// Loads the admission-status log report from usp_sch_admissionstatuslog_rpt into a
        /// StudentStatuswiselog DataSet, table StudentStatustbl. Division, Boardclass and
        /// Admissionstatus are passed as strings, with Division allowed up to 1000 characters.
        /// Fromdate and Todate bound the range inside the procedure and carry the same SQL DateTime
        /// lower limit as the refund report. Rollnumber is a byte, so roll numbers above 255 cannot
        /// be requested.
        /// </summary>
        internal DataSet GetStudentStatuslist_rpt(long AdmissionstatuslogID, long StudentID, long AdmissionID
                                               , string Division, string Boardclass, string Admissionstatus, DateTime Fromdate, DateTime Todate
                                               , byte Rollnumber, bool IsActive, bool Showall, int UserID)
        {
            // The typed StudentStatuswiselog DataSet is returned even on failure, so callers
            // should check for rows rather than for null.
            DataSet dsResult = new StudentStatuswiselog();
            using (SqlConnection oSqlCon = SqlUtil.GetConnection(ConnectionString))
            {
                // UserID is sent as Int here, unlike the BigInt user IDs in the staff tree, so
                // values beyond the Int range cannot be passed from this method.
                using (SqlCommand oSqlCmd = SqlUtil.GetSpCommand(oSqlCon
                  , "usp_sch_admissionstatuslog_rpt"
                    , SqlUtil.GetParameter("@AdmissionstatuslogID", SqlDbType.BigInt, AdmissionstatuslogID)
                    , SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID)
                    , SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID)

                    , SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 1000, Division)
                    , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 200, Boardclass)
                    , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                    , SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate)
                    , SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate)
                    , SqlUtil.GetParameter("@Rollnumber", SqlDbType.SmallInt, Rollnumber)
                    , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                    , SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)

                    , SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)))
                {
                    try
                    {
                        oSqlCon.Open();
                        oSqlCmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter oSqlDap = new SqlDataAdapter(oSqlCmd);
                        // StudentStatustbl is the table the caller reads; the procedure's rows are
                        // loaded under that name.
                        oSqlDap.Fill(dsResult, "StudentStatustbl");
                        return dsResult;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(oSqlCon);
                    }
                }
            }

            // Returned only after an exception has been written to the log; no error code reaches
            // the caller.
            return dsResult;
        }



        #endregion -- Reports --
    }
}

/*
 * Runs the HR resignation stored procedures for the SchoolDalc data-access class: saving
 * resignation documents and role notice periods, reading notice periods, resignation types,
 * requests and document details, and filling a report DataSet. Each method follows the same path:
 * get a connection from ConnectionString, build a stored-procedure command from typed
 * SqlParameters through SqlUtil, open, execute, then close in a finally block. The save and lookup
 * methods read a single scalar with ExecuteScalar and always return a string, either the scalar
 * itself or an XML message from SqlUtil.GetMessageXML. Failures are written to Log and turned into
 * such a message, so callers never see a database exception from these string methods.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using School.API.Framework;
using System.Transactions;
#endregion

namespace School.API.DataAccess
{
    partial class SchoolDalc : BaseDalc
    {
        #region HR - AUTO_Resignation_Type

        #region usp_sch_HR_Resignation_Request_Documents_Modify
        /// <summary>
        /// Saves one resignation document row through
        /// usp_sch_HR_Resignation_Request_Documents_Modify and reports whether it was an update or
        /// an insert. The procedure's first returned value is taken as the row id and compared with
        /// the ResignationDocumentID that was passed in. A caller that wants a new row passes an id
        /// the procedure will not echo back; a caller updating passes the existing id. The result
        /// is always an XML message string, never an exception.
        /// </summary>
        internal string InsertUpdateResignationDocuments(
                                                          Int32 ResignationDocumentID,
                                                          Int32 ResignationRequestID,
                                                          string DocumentName,
                                                          string DocumnetFile,
                                                          string Remark,
                                                          Int32 InputBy,
                                                          bool IsActive,
                                                          string tag1,
                                                          string tag2,
                                                          string tag3,
                                                          string tag4,
                                                          string tag5)
        {
            // Stays empty if neither branch below assigns it; every path through the try or catch
            // blocks does assign it, so the empty value is never returned as is.
            string retVal = "";
            // Never assigned anywhere else, so the message text passed to GetMessageXML is always
            // empty.
            string ReturnMsg = "";
            Int32 id2 = 0;


            // Both the connection and the command are disposed by these using blocks, in addition
            // to the explicit CloseConnection in finally.
            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_sch_HR_Resignation_Request_Documents_Modify",
            new SqlParameter[]
                    {
                        SqlUtil.GetParameter("@ResignationDocumentID", SqlDbType.Int, ResignationDocumentID),
                        SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID),
                        SqlUtil.GetParameter("@DocumentName", SqlDbType.VarChar, 250, DocumentName ),
                        SqlUtil.GetParameter("@DocumnetFile", SqlDbType.VarChar, 250, DocumnetFile ),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 2000, Remark ),
                        SqlUtil.GetParameter("@InputBy", SqlDbType.Int, InputBy ),
                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive ),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 2000, tag1 ),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 2000, tag2 ),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, tag3 ),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, tag4 ),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, tag5 )
                    }))
            {
                try
                {
                    // The connection has to be open before ExecuteScalar; the command was built on
                    // it but is not yet usable.
                    sc.Open();
                    // cmdTimeout comes from the class and overrides whatever timeout GetSpCommand
                    // set on the command.
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar gives the first column of the first row, or null when the
                    // procedure returns no rows at all.
                    Object id = cmd.ExecuteScalar();
                    // Convert.ToInt32 of a null reference yields 0, so this runs before the null
                    // test without throwing; a DBNull or non-numeric value would throw here and
                    // fall into the general catch below.
                    id2 = Convert.ToInt32(id);
                    // A null result means no row came back, which is reported as NullReturned
                    // instead of a success message.
                    if (id != null)
                    {
                        // Worked example: passing ResignationDocumentID 57 and getting 57 back
                        // gives UpdateSuccessful with id 57.
                        if (id2 == ResignationDocumentID)
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(id), "Output", ReturnMsg);
                        }
                        else if (id2 != ResignationDocumentID)
                        {
                            // Any other returned id counts as a new row: passing 0 and getting 57
                            // back gives InsertSuccessful carrying 57 as the output value.
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(id), "Output", ReturnMsg);
                        }
                    }
                    else
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
                catch (SqlException sqlE)
                {
                    // The log line holds a sortable timestamp ("s" format), the declaring class
                    // and method names found by reflection, and the database error text.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                    // The SQL Server error number is handed to GetMessageXML, so the caller's
                    // message reflects the specific database error instead of a generic one.
                    retVal = SqlUtil.GetMessageXML(sqlE.Number);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    // Anything that is not a SqlException, such as a failed conversion of the
                    // returned value, ends up as the generic UnExpectedError message.
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs whether the try succeeded or a catch handled an error, so the
                    // connection is closed on every path before the result is returned.
                    SqlUtil.CloseConnection(sc);
                }
                // Reached after the try/catch/finally, so retVal holds either a success message or
                // the error message set by one of the catches.
                return retVal;
            }
        }
        #endregion

        #region usp_sch_HR_Resignation_RoleNoticePeriod_Modify
        /// <summary>
        /// Saves a role's notice period through usp_sch_HR_Resignation_RoleNoticePeriod_Modify,
        /// using the same id-echo rule as the document save: if the returned id equals
        /// RoleNoticePeriodId it is reported as an update, otherwise as an insert. tag1 and tag2 go
        /// out as Int parameters and tag3 to tag5 as VarChar(2000).
        /// </summary>
        internal string InsertUpdateRoleNoticePeriod(
                                                      Int32 RoleNoticePeriodId,
                                                      Int32 RoleId,
                                                      Int32 NoticePeriodInDays,
                                                      Int32 InputBy,
                                                      Int32 tag1,
                                                      Int32 tag2,
                                                      string tag3,
                                                      string tag4,
                                                      string tag5)
        {
            // Always replaced by one of the messages below before it is returned.
            string retVal = "";
            string ReturnMsg = "";
            Int32 id2 = 0;


            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_sch_HR_Resignation_RoleNoticePeriod_Modify",
            new SqlParameter[]
                    {
                        SqlUtil.GetParameter("@RoleNoticePeriodId", SqlDbType.Int, RoleNoticePeriodId),
                        SqlUtil.GetParameter("@RoleId", SqlDbType.Int, RoleId),
                        SqlUtil.GetParameter("@NoticePeriodInDays", SqlDbType.Int, NoticePeriodInDays),
                        SqlUtil.GetParameter("@InputBy", SqlDbType.Int, InputBy),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.Int, tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.Int, tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, tag3 ),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, tag4 ),
                        SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, tag5 )

                    }))
            {
                try
                {
                    sc.Open();
                    // The command timeout is set after opening but before executing, which is all
                    // ExecuteScalar needs.
                    cmd.CommandTimeout = cmdTimeout;
                    Object id = cmd.ExecuteScalar();
                    // As in the document save, a null scalar converts to 0 here and is then caught
                    // by the null test; a DBNull would throw and end up as UnExpectedError.
                    id2 = Convert.ToInt32(id);
                    if (id != null)
                    {
                        // Example: RoleNoticePeriodId 12 with 12 returned gives UpdateSuccessful;
                        // RoleNoticePeriodId 0 with 12 returned gives InsertSuccessful carrying
                        // 12.
                        if (id2 == RoleNoticePeriodId)
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(id), "Output", ReturnMsg);
                        }
                        else if (id2 != RoleNoticePeriodId)
                        {
                            retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(id), "Output", ReturnMsg);
                        }
                    }
                    else
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }
                catch (SqlException sqlE)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                    // The database error number decides which message XML the caller gets back.
                    retVal = SqlUtil.GetMessageXML(sqlE.Number);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(sc);
                }
                return retVal;
            }
        }
        #endregion

        #region usp_sch_HR_RoleNoticePeriod_select
        /// <summary>
        /// Reads role notice periods through usp_sch_HR_RoleNoticePeriod_select, filtered only by
        /// the Mapped flag. The procedure's first scalar value is returned as text unchanged, so
        /// whatever format the procedure produces is what the caller receives.
        /// </summary>
        internal string GetHRRoleNoticePeriod(
                                                Boolean Mapped)
        {
            string retVal = "";

            // No CommandTimeout is set in this method, so the command keeps the timeout given by
            // GetSpCommand rather than cmdTimeout.
            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_sch_HR_RoleNoticePeriod_select",
            new SqlParameter[]
            {     
        
                SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped )
            }))
            {
                try
                {
                    sc.Open();
                    // Only the first column of the first row is read; any further rows or columns
                    // the procedure returns are ignored.
                    Object id = cmd.ExecuteScalar();
                    // Null here means the procedure returned no rows, which is reported as
                    // RecordNotFound.
                    if (id != null)
                    {
                        // A DBNull value is not null, so it reaches this line and Convert.ToString
                        // turns it into an empty string rather than a RecordNotFound message.
                        retVal = Convert.ToString(id);
                    }
                    else
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
                catch (SqlException sqlE)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                    // Database errors become a message built from the SQL error number, and the
                    // caller cannot tell it apart from data except by its content.
                    retVal = SqlUtil.GetMessageXML(sqlE.Number);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection on success and on failure alike before the string is
                    // returned.
                    SqlUtil.CloseConnection(sc);
                }
                return retVal;
            }
        }
        #endregion

        #region usp_sch_HR_auto_ResignationType_select
        /// <summary>
        /// Looks up resignation types through usp_sch_HR_auto_ResignationType_select, filtering by
        /// id, name, active flag and five text tags, each capped at 100 characters. Like the other
        /// lookups it returns the first scalar value as text, or a RecordNotFound message when no
        /// row comes back.
        /// </summary>
        internal string GetHRAutoResignationType(
                                                      Int32 ResignationTypeId,
                                                      String ResignationType,
                                                      Boolean IsActive,
                                                      string Tag1,
                                                      string Tag2,
                                                      string Tag3,
                                                      string Tag4,
                                                      string Tag5)
        {
            string retVal = "";


            // IsActive is sent under the procedure parameter name @Active, so renaming either side
            // means keeping this mapping in step.
            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_sch_HR_auto_ResignationType_select",
            new SqlParameter[]
            {
                SqlUtil.GetParameter("@ResignationTypeId", SqlDbType.Int, ResignationTypeId),
                SqlUtil.GetParameter("@ResignationType", SqlDbType.VarChar,100, ResignationType),
                SqlUtil.GetParameter("@Active", SqlDbType.Bit, IsActive ),
                SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1 ),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2 ),
                SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3 ),
                SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4 ),
                SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5 )
            }))
            {
                try
                {
                    sc.Open();
                    // Only the first cell of the result is used; the procedure is expected to put
                    // its whole answer there.
                    Object id = cmd.ExecuteScalar();
                    if (id != null)
                    {
                        // An empty result row with DBNull in the first column comes back as an
                        // empty string, not as RecordNotFound.
                        retVal = Convert.ToString(id);
                    }
                    else
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
                catch (SqlException sqlE)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                    // The SQL error number selects the message XML, the same handling as the other
                    // methods here.
                    retVal = SqlUtil.GetMessageXML(sqlE.Number);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(sc);
                }
                return retVal;
            }
        }
        #endregion

        #region usp_sch_HR_Resignation_Request_select
        /// <summary>
        /// Searches resignation requests through usp_sch_HR_Resignation_Request_select, passing
        /// ids, a date range, staff-left flags, type, status and free-text filters. The first
        /// scalar value of the result is returned as text; no rows yields a RecordNotFound message
        /// and errors yield message XML. ResignationRequestID and ApplicantID go out as BigInt, and
        /// ApplicationByID goes out as TinyInt.
        /// </summary>
        internal string GetHRResignationRequest(
                                              long ResignationRequestID,
                                              string ResignationNo,
                                              long ApplicantID,
                                              int ApplicationByID,
                                              DateTime FromApplicationDate,
                                              DateTime ToApplicationDate,
                                              Boolean StaffLeft,
                                              Boolean ShowAllStaffLeft,
                                              int ResignationTypeID,
                                              int ApplicationStatusID,
                                              string Reason,
                                              string Conduct,
                                              string Remark,
                                              int Tag1,
                                              int Tag2,
                                              string Tag3,
                                              string Tag4,
                                              string Tag5)
        {
            string retVal = "";


            // Tag1 to Tag5 are sent as @search1 to @search5, with the first two as Int and the
            // last three as VarChar(100), so the parameter names do not follow the C# names.
            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_sch_HR_Resignation_Request_select",
            new SqlParameter[]
            {
                SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.BigInt, ResignationRequestID),
                SqlUtil.GetParameter("@ResignationNo", SqlDbType.VarChar, 20, ResignationNo),
                SqlUtil.GetParameter("@ApplicantID", SqlDbType.BigInt, ApplicantID),
                SqlUtil.GetParameter("@ApplicationByID", SqlDbType.TinyInt, ApplicationByID),
                SqlUtil.GetParameter("@FromApplicationDate", SqlDbType.DateTime,FromApplicationDate),
                SqlUtil.GetParameter("@ToApplicationDate", SqlDbType.DateTime, ToApplicationDate),
                SqlUtil.GetParameter("@StaffLeft", SqlDbType.Bit, StaffLeft),
                SqlUtil.GetParameter("@ShowAllStaffLeft", SqlDbType.Bit, ShowAllStaffLeft),
                SqlUtil.GetParameter("@ResignationTypeID", SqlDbType.Int, ResignationTypeID),
                SqlUtil.GetParameter("@ApplicationStatusID", SqlDbType.Int, ApplicationStatusID),
                SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 15000, Reason),
                SqlUtil.GetParameter("@Conduct", SqlDbType.VarChar, 1500, Conduct),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 1500, Remark),
                SqlUtil.GetParameter("@search1", SqlDbType.Int, Tag1),
                SqlUtil.GetParameter("@search2", SqlDbType.Int, Tag2),
                SqlUtil.GetParameter("@search3", SqlDbType.VarChar, 100, Tag3 ),
                SqlUtil.GetParameter("@search4", SqlDbType.VarChar, 100, Tag4 ),
                SqlUtil.GetParameter("@search5", SqlDbType.VarChar, 100, Tag5 )
            }))
            {
                try
                {
                    sc.Open();
                    // No CommandTimeout is set here, so this search keeps the command's default
                    // timeout from GetSpCommand.
                    Object id = cmd.ExecuteScalar();
                    if (id != null)
                    {
                        // The scalar is passed through as text without any checking of its
                        // content.
                        retVal = Convert.ToString(id);
                    }
                    else
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
                catch (SqlException sqlE)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                    // A failed search returns message XML keyed by the SQL error number instead of
                    // search results.
                    retVal = SqlUtil.GetMessageXML(sqlE.Number);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(sc);
                }
                return retVal;
            }
        }
        #endregion

        #region usp_HR_Documents_Details_select
        /// <summary>
        /// Reads document details for one resignation request through
        /// usp_HR_Documents_Details_select, with a remark and five search strings, each sent as
        /// VarChar(2000). It returns the first scalar value as text, or a RecordNotFound message
        /// when the procedure returns no rows.
        /// </summary>
        internal string GetHRDocumentDetails(
                                             Int32 ResignationRequestID,
                                             string Remark,
                                             string search1,
                                             string search2,
                                             string search3,
                                             string search4,
                                             string search5)
        {
            string retVal = "";


            // All five search parameters are strings here, unlike the request search above where
            // the first two are integers.
            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_HR_Documents_Details_select",
            new SqlParameter[]
            {
                SqlUtil.GetParameter("@ResignationRequestID", SqlDbType.Int, ResignationRequestID),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 2000, Remark),
                SqlUtil.GetParameter("@search1", SqlDbType.VarChar, 2000, search1),
                SqlUtil.GetParameter("@search2", SqlDbType.VarChar, 2000, search2),
                SqlUtil.GetParameter("@search3", SqlDbType.VarChar, 2000, search3),
                SqlUtil.GetParameter("@search4", SqlDbType.VarChar, 2000, search4),
                SqlUtil.GetParameter("@search5", SqlDbType.VarChar, 2000, search5)

          }))
            {
                try
                {
                    sc.Open();
                    // Any result beyond the first column of the first row is discarded.
                    Object id = cmd.ExecuteScalar();
                    if (id != null)
                    {
                        // DBNull in the first cell becomes an empty string here.
                        retVal = Convert.ToString(id);
                    }
                    else
                        retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                }
                catch (SqlException sqlE)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                    retVal = SqlUtil.GetMessageXML(sqlE.Number);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                    // Non-SQL failures, such as a parameter conversion error, are reported as
                    // UnExpectedError.
                    retVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(sc);
                }
                return retVal;
            }
        }
        #endregion

        #region usp_sch_HR_Resignation_Request_RPT
        /// <summary>
        /// Fills a report DataSet from usp_sch_HR_Resignation_Request_RPT, using the same kinds of
        /// filters as the request search plus IsActive. Unlike the other methods it returns data
        /// rather than a message string, and errors are only logged, never reported to the caller.
        /// </summary>
        internal DataSet GetHRResignationRequestRPT(
                                              string ResignationNo,
                                              long ApplicantID,
                                              byte ApplicationByID,
                                              DateTime FromApplicationDate,
                                              DateTime ToApplicationDate,
                                              Boolean StaffLeft,
                                              Boolean ShowAllStaffLeft,
                                              int ApplicationStatusID,
                                              bool IsActive,
                                              string Reason,
                                              string Conduct,
                                              string Remark,
                                              int Search1,
                                              int Search2,
                                              string Search3,
                                              string Search4,
                                              string Search5)
        {
            // The result is a StaffData instance exposed as a DataSet; it is created up front so
            // there is always an object to return, even when the fill fails.
            DataSet retVal = new StaffData();


            using (SqlConnection sc = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(sc, "usp_sch_HR_Resignation_Request_RPT",
            new SqlParameter[]
            {
                SqlUtil.GetParameter("@ResignationNo", SqlDbType.VarChar, 20, ResignationNo),
                SqlUtil.GetParameter("@ApplicantID", SqlDbType.BigInt, ApplicantID),
                SqlUtil.GetParameter("@ApplicationByID", SqlDbType.TinyInt, ApplicationByID),
                SqlUtil.GetParameter("@FromApplicationDate", SqlDbType.DateTime,FromApplicationDate),
                SqlUtil.GetParameter("@ToApplicationDate", SqlDbType.DateTime, ToApplicationDate),
                SqlUtil.GetParameter("@StaffLeft", SqlDbType.Bit, StaffLeft),
                SqlUtil.GetParameter("@ShowAllStaffLeft", SqlDbType.Bit, ShowAllStaffLeft),
                SqlUtil.GetParameter("@ApplicationStatusID", SqlDbType.Int, ApplicationStatusID),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 1500, Reason ),
                SqlUtil.GetParameter("@Conduct", SqlDbType.VarChar, 1500, Conduct ),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 1500, Remark ),
                SqlUtil.GetParameter("@Search1", SqlDbType.Int, Search1 ),
                SqlUtil.GetParameter("@Search2", SqlDbType.Int, Search2 ),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3 ),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4 ),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5 )
           }))
            {
                try
                {
                    sc.Open();
                    // The report uses cmdTimeout, unlike the scalar lookups, which keep the
                    // default command timeout.
                    cmd.CommandTimeout = cmdTimeout;
                    // The adapter reuses the already opened connection; Fill leaves a connection
                    // in the state it found it, so the finally block is what closes it.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Rows land in a table named HR_ResignationRequest inside the DataSet, and
                    // callers and report bindings that read the data look it up under that name.
                    da.Fill(retVal, "HR_ResignationRequest");

                    // Returning from inside try still runs the finally block, so the connection is
                    // closed before the caller gets the DataSet.
                    return retVal;
                }
                catch (SqlException sqlE)
                {
                    // No message is set after logging, so a failed report is returned as an empty
                    // or partly filled DataSet rather than as an error.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        sqlE.Message);
                }
                catch (Exception e)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        e.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(sc);
                }
                // Only reached after a caught exception, returning the same DataSet that was
                // created before the fill.
                return retVal;
            }
        }
        #endregion

        #endregion
    }
}

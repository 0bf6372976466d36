/*
 * Wraps stored-procedure calls for school admission inquiries: creating and updating an inquiry,
 * adding or changing a sibling entry linked to one, deleting it, and reading its source map,
 * contact modes and siblings. Every method follows the same pattern: it builds a command from
 * SqlUtil parameters, opens the connection, sets the shared cmdTimeout and runs ExecuteScalar. The
 * first cell of the first row decides the outcome, and the result comes back as a string from
 * SqlUtil.GetMessageXML or as the raw cell text. The write methods also return an id through an
 * out parameter. That id is set to -1 on every failure path, so callers can test it without
 * parsing the returned string.
 */
using System;
using System.Data;

using System.Data.SqlClient;

using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        internal string InsertInquiry(int SchoolyearID, string Referencenumber, string Firstname, string Lastname,
            string Fathername, string Mothername, string Dateofbirth, string Address, string Residenceno,
            string Mobileno, string Email, string CurrentSchool, int CurrentBoardID, int CurrentClassID,
            int SchoolID, int AcademicYearID, int BoardID, int ClassID, string AttendedDay, bool AdmissionStatus,
            bool Kittaken, string Kitnumber, int CreatedBy, out long InquiryID, string InquiryForAcademicYear, string Tagfield,
            string Tagfield1, int InqForSchId, int InqForId)
        {
            // Stays empty only if nothing is assigned, but every normal path through the try block
            // sets it.
            string strRetValue = "";
            // Becomes the initial value of the @InquiryNo output parameter. It is read back from
            // the command after execution, because changing the parameter does not update this
            // local.
            string strInquiryNo = "";

            // GetConnection and GetSpCommand run outside the try block, so an exception from them
            // goes straight to the caller instead of being turned into message XML. The using
            // blocks dispose the command and then the connection, even after the finally block has
            // already closed it.
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_inquiry_insert",
                                                              SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                                                              SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                                                              SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                                                              SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                                                              SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                                                              SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                                                              SqlUtil.GetParameter("@Dateofbirth", SqlDbType.DateTime, Dateofbirth),
                                                              SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 200, Address),
                                                              SqlUtil.GetParameter("@Residenceno", SqlDbType.VarChar, 30, Residenceno),
                                                              SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno),
                                                              SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 200, Email),
                                                              SqlUtil.GetParameter("@CurrentSchool", SqlDbType.VarChar, 200, CurrentSchool),
                                                              SqlUtil.GetParameter("@CurrentBoardID", SqlDbType.Int, CurrentBoardID),
                                                              SqlUtil.GetParameter("@CurrentClassID", SqlDbType.Int, CurrentClassID),
                                                              SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                                                              SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                                                              SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                                                              SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                                                              SqlUtil.GetParameter("@AttendedDay", SqlDbType.DateTime, AttendedDay),
                                                              SqlUtil.GetParameter("@AdmissionStatus", SqlDbType.Bit, AdmissionStatus),
                                                              SqlUtil.GetParameter("@Kittaken", SqlDbType.Bit, Kittaken),
                                                              SqlUtil.GetParameter("@Kitnumber", SqlDbType.VarChar, 30, Kitnumber),
                                                              SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                              SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strInquiryNo),
                                                              SqlUtil.GetParameter("@InquiryForAcademicYear", SqlDbType.VarChar, 20, InquiryForAcademicYear),
                                                              SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield),
                                                              SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                                              SqlUtil.GetParameter("@InqForSchId",SqlDbType.Int,InqForSchId),
                                                              SqlUtil.GetParameter("@InqForId",SqlDbType.Int,InqForId)
                                                              )
                   )
            {
                try
                {
                    // Open is inside the try block, so a failure to connect is caught. A
                    // SqlException is turned into an error-number message, and any other exception
                    // becomes UnExpectedError.
                    connection.Open();
                    // cmdTimeout comes from the base class. It has to be set before ExecuteScalar,
                    // because the value is read when the command runs.
                    command.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns only the first column of the first row and ignores the
                    // rest. It returns null when the procedure produces no rows at all.
                    object objInquiryID = command.ExecuteScalar(); ;

                    // The output value is read after ExecuteScalar returns. An output parameter
                    // declared with a size of 20 gets at most 20 characters back from the server.
                    // If the procedure leaves it NULL, the value is DBNull, and Convert.ToString
                    // turns that into an empty string.
                    strInquiryNo = Convert.ToString(command.Parameters["@InquiryNo"].Value);

                    // This check catches only a missing row. A row whose first cell is SQL NULL
                    // arrives as DBNull.Value, which is not null, so Convert.ToInt64 on the next
                    // line throws InvalidCastException. The general catch then reports that as
                    // UnExpectedError.
                    if (objInquiryID != null)
                    {
                        // Convert.ToInt64 accepts an int, a bigint or a decimal cell. For example,
                        // a decimal 1052 becomes 1052L, so the identity can be returned in any of
                        // those SQL types.
                        InquiryID = Convert.ToInt64(objInquiryID);
                        // The success message carries both the numeric id and the inquiry number
                        // that the procedure produced, under the "Output" label, so the caller
                        // receives both keys in one string.
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, InquiryID, "Output", strInquiryNo);
                    }
                    else
                    {
                        // A missing row is reported as NullReturned rather than as an error. The
                        // -1 still tells callers that no inquiry was created.
                        InquiryID = -1;
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    // The out parameter must be assigned on every path that returns normally. Each
                    // catch therefore sets it before building the message.
                    InquiryID = -1;
                    // The "s" format gives a sortable date-time. Reflection adds the declaring
                    // class and method name, so every log line from this file has the same shape.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The server's error number is passed to GetMessageXML so the caller can tell,
                    // for example, a constraint violation apart from other SQL failures. This
                    // catch must come before the general one, because SqlException derives from
                    // Exception.
                    strRetValue = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    InquiryID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            
                    // Any non-SQL failure, including the cast error from a DBNull first cell, ends
                    // up here as the generic UnExpectedError message.
                    strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs after success and after either catch. The using blocks then dispose the
                    // objects again, so the connection is released on every path that reached the
                    // try.
                    SqlUtil.CloseConnection(connection);
                }
            }
            // The caller always gets a message string back, even when an exception was caught.
            // Exceptions raised before the try still propagate.
            return strRetValue;
        }

        /// <summary>
        /// Inserts or updates a sibling row for an inquiry through a single procedure. The isUpdate
        /// flag and StudentsiblingID are both sent so the procedure can choose between the two
        /// actions. The resulting sibling key comes back through lngStudentsiblingID, or -1 on any
        /// null result or caught exception. Both modes report InsertSuccessful on success.
        /// </summary>
        internal string InsertUpdateInquirySiblingInfo(int StudentsiblingID, int CreatedBy, int SiblingclassID,
          int SiblingboardID, string Gender, string Remarks, string Siblingname, long InquiryID,
            out long lngStudentsiblingID, bool isUpdate)
        {
        string strRetValue = "";
        // Every path that returns normally overwrites this value with the scalar result or -1.
        lngStudentsiblingID = 0;
        // @Siblingschool is always sent as an empty string, because no parameter feeds it. Gender
        // goes to @Siblinggender, and the inquiry key is bound as BigInt to match the long id that
        // InsertInquiry returns.
        using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
        using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_inquirySiblingInfo_insert_update",
        SqlUtil.GetParameter("@StudentsiblingID", SqlDbType.Int, StudentsiblingID),
        SqlUtil.GetParameter("@SiblingclassID", SqlDbType.Int, SiblingclassID),
        SqlUtil.GetParameter("@SiblingboardID", SqlDbType.Int, SiblingboardID),
        SqlUtil.GetParameter("@Siblingschool", SqlDbType.VarChar, 50, ""),
        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
        SqlUtil.GetParameter("@Siblinggender", SqlDbType.VarChar, 50, Gender),
        SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 200, Remarks),
        SqlUtil.GetParameter("@Siblingname", SqlDbType.VarChar, 50, Siblingname),
        SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID),
        SqlUtil.GetParameter("@isUpdate", SqlDbType.Bit, isUpdate)
        )
        )
        {
        try
            {
            connection.Open();
            command.CommandTimeout = cmdTimeout;
            // The first cell of the first row is taken as the sibling key.
            object objStudentsiblingID = command.ExecuteScalar(); ;
            // As in InsertInquiry, a SQL NULL first cell passes this test and then fails in
            // Convert.ToInt64. That failure is reported as UnExpectedError with -1.
            if (objStudentsiblingID != null)
                {
                lngStudentsiblingID = Convert.ToInt64(objStudentsiblingID);
                // An empty string fills the slot that carries the inquiry number in InsertInquiry,
                // so both methods produce the same message shape.
                strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngStudentsiblingID, "Output", "");
                }
            else
                {
                // When no row comes back, the sibling id is -1 and the message is NullReturned.
                lngStudentsiblingID = -1;
                strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                }

            }
            catch (SqlException ex)
            {
            lngStudentsiblingID = -1;
            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
            // As elsewhere, the SQL error number is converted into a message instead of the
            // exception being rethrown.
            strRetValue = SqlUtil.GetMessageXML(ex.Number);
            }
            catch (Exception ex)
            {
            lngStudentsiblingID = -1;
            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
            DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
            System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

            // Unexpected failures leave lngStudentsiblingID at -1 and return the generic message.
            strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
            }
            finally
            {
            SqlUtil.CloseConnection(connection);
            }
        }
        // The string is returned after the using blocks end, so the connection has been closed and
        // disposed by this point.
        return strRetValue;

        }

        internal string UpdateInquiry(long InquiryID, string Referencenumber, string Firstname,
          string Lastname, string Fathername, string Mothername, string Dateofbirth,
          string Address, string Residenceno, string Mobileno, string Email,
          string CurrentSchool, int CurrentBoardID, int CurrentClassID,
          int SchoolID, int AcademicYearID, int BoardID, int ClassID,
          string AttendedDay, bool AdmissionStatus, bool Kittaken, string Kitnumber,
          int CreatedBy, out short ResultID, string InquiryForAcademicYear, string Tagfield,string Tagfield1,
            int InqForSchId, int InqForId)
        {
            string strRetValue = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_inquiry_update",
                                                              SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID),
                                                              SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                                                              SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                                                              SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                                                              SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                                                              SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                                                              SqlUtil.GetParameter("@Dateofbirth", SqlDbType.DateTime, Dateofbirth),
                                                              SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 200, Address),
                                                              SqlUtil.GetParameter("@Residenceno", SqlDbType.VarChar, 30, Residenceno),
                                                              SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno),
                                                              SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 200, Email),
                                                              SqlUtil.GetParameter("@CurrentSchool", SqlDbType.VarChar, 200, CurrentSchool),
                                                              SqlUtil.GetParameter("@CurrentBoardID", SqlDbType.Int, CurrentBoardID),
                                                              SqlUtil.GetParameter("@CurrentClassID", SqlDbType.Int, CurrentClassID),
                                                              SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                                                              SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                                                              SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                                                              SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                                                              SqlUtil.GetParameter("@AttendedDay", SqlDbType.DateTime, AttendedDay),
                                                              SqlUtil.GetParameter("@AdmissionStatus", SqlDbType.Bit, AdmissionStatus),
                                                              SqlUtil.GetParameter("@Kittaken", SqlDbType.Bit, Kittaken),
                                                              SqlUtil.GetParameter("@Kitnumber", SqlDbType.VarChar, 30, Kitnumber),
                                                              SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                                                              SqlUtil.GetParameter("@InquiryForAcademicYear", SqlDbType.VarChar, 20, InquiryForAcademicYear),
                                                              SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 200, Tagfield),
                                                              SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                                                              SqlUtil.GetParameter("@InqForSchId", SqlDbType.Int, InqForSchId),
                                                              SqlUtil.GetParameter("@InqForId", SqlDbType.Int, InqForId)
                                                              )
                   )
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // Any returned row counts as success. For example, a first cell of 0 still
                    // sets ResultID to 1.
                    object objResultID = command.ExecuteScalar(); ;
                    // A NULL first cell is DBNull.Value, which passes this test and is treated as
                    // a successful update. Nothing here converts the value, so no cast error
                    // occurs.
                    if (objResultID != null)
                    {
                        // ResultID is a short, and only 1 and -1 are ever assigned to it in this
                        // method.
                        ResultID = 1;
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    }
                    else
                    {
                        // If no row came back, the update is reported as NullReturned with
                        // ResultID -1.
                        ResultID = -1;
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    // Each catch assigns ResultID, because the out parameter must be set before
                    // the method returns normally.
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strRetValue = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return strRetValue;
        }

        /// <summary>
        /// Deletes an inquiry through usp_sch_inquiry_delete. Success means the procedure returned
        /// at least one row. The scalar's value is not examined, and no id is given back to the
        /// caller.
        /// </summary>
        internal string DeleteInquiry(long InquiryID)
        {
            string strRetValue = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_inquiry_delete",
                                                              SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID)
                                                              )
                   )
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // The returned value is only tested for presence and is never converted.
                    object objStatus = command.ExecuteScalar();
                    // A SQL NULL in the first cell still counts as a successful delete, because
                    // DBNull.Value is not null.
                    if (objStatus != null)
                    {
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                    }
                    else
                    {
                        // If the procedure returns no row, the result is NullReturned rather than
                        // DeleteSuccessful.
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }

                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strRetValue = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    // This log format lacks the two leading spaces that the other log calls in
                    // this file use, so these lines appear without that indent.
                    Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return strRetValue;
        }

        /// <summary>
        /// Reads the source mapping for one inquiry. The first cell of the procedure's result is
        /// returned as text unchanged, not wrapped in message XML. When no row comes back, a
        /// RecordNotFound message is returned instead, so callers have to tell the procedure's text
        /// apart from the message format.
        /// </summary>
        internal string GetInquirySourcemap(long InquiryID)
        {
            string strRetValue = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_inquirysourcemap_select",
                                                              SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID)
                                                              )
                   )
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // Only the first cell is read. A procedure that returns its data across
                    // several rows or columns would be cut down to that single value.
                    object objResult = command.ExecuteScalar();
                    // A missing row and a NULL cell behave differently here. No row gives
                    // RecordNotFound, while a NULL cell is DBNull, passes this test and becomes an
                    // empty string on the next line.
                    if (objResult != null)
                    {
                        // Convert.ToString passes string cells through unchanged and formats other
                        // types using the current culture.
                        strRetValue = Convert.ToString(objResult);
                    }
                    else
                    {
                        // This is the only case in which this method returns a RecordNotFound
                        // message.
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }

                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    strRetValue = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return strRetValue;
        }
        /// <summary>
        /// Reads the contact-mode details for one inquiry in the same way as GetInquirySourcemap:
        /// the raw first cell is returned as text, and RecordNotFound is returned when there is no
        /// row. The procedure name is written with T-SQL bracket delimiters, which SQL Server
        /// accepts around the same kind of name the other methods pass without brackets.
        /// </summary>
        internal string GetContactModeDetails(long InquiryID)
        {
            string strRetValue = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "[usp_sch_inquiryContactModeDetails_select]",
                                                              SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID)
                                                              )
                   )
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // The same single-cell rule applies: only the first column of the first row
                    // reaches the caller.
                    object objResult = command.ExecuteScalar();
                    if (objResult != null)
                    {
                        // A SQL NULL cell comes back as an empty string, not as RecordNotFound.
                        strRetValue = Convert.ToString(objResult);
                    }
                    else
                    {
                        // Returned only when the procedure produced no rows.
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }

                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // A SQL failure replaces the data with a message built from the server's error
                    // number.
                    strRetValue = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            return strRetValue;
        }

        /// <summary>
        /// Reads the sibling rows stored for an inquiry. These are the rows that
        /// InsertUpdateInquirySiblingInfo creates. The procedure must return its data in the first
        /// cell, which is passed back as text, and RecordNotFound is returned when there is no row.
        /// </summary>
        internal string GetSiblingDetails(long InquiryID)
        {
            string strRetValue = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand command = SqlUtil.GetSpCommand(connection, "usp_sch_inquirySiblingDetails_select",
                                                              SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID)
                                                              )
                   )
            {
                try
                {
                    connection.Open();
                    command.CommandTimeout = cmdTimeout;
                    // If the procedure returns one sibling per row, only the first cell of the
                    // first row is returned here. The full list therefore has to be combined into
                    // that one cell by the procedure.
                    object objResult = command.ExecuteScalar();
                    if (objResult != null)
                    {
                        strRetValue = Convert.ToString(objResult);
                    }
                    else
                    {
                        // No row means RecordNotFound. A NULL first cell instead produces an empty
                        // string.
                        strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }

                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                    // The SQL error number is converted into message XML, as in the other methods.
                    strRetValue = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);

                    strRetValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                }
            }
            // The caller receives either the procedure's text or a message string from
            // GetMessageXML. An exception escapes only if it was raised while building the
            // connection or command.
            return strRetValue;
        }
    }
}

/*
 * Wraps stored-procedure calls for student contact data, castes, subcastes and religions behind
 * string-returning methods of the data-access class. Every method follows the same path: get a
 * connection from the class's ConnectionString, build a stored-procedure command with typed
 * parameters, open the connection, apply cmdTimeout, execute, and close the connection in a
 * finally block. The student contact query streams an XML reader into one string and returns null
 * on any error. The caste and subcaste reads return the procedure's scalar result or a message
 * XML. The updates and the insert return a message XML plus an out id that is -1 whenever no value
 * comes back or an exception occurs. Exceptions are logged through Log.WriteError and never
 * rethrown, so callers must inspect the returned string or id to detect failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Xml;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Provides access to the database for all School related operations
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Sends every filter, column list and search term to usp_sch_student_contactdata_select in
        /// one call and returns the XML the procedure produces as a single string. It returns an
        /// empty string when the procedure yields no XML nodes and null when an exception occurs,
        /// so callers can tell "no rows" apart from "failed".
        /// </summary>
        internal string GetStudentcontactData(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime FromBirthdate, DateTime ToBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, Int16 StudentTypeID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, DateTime FromDeenrolldate, DateTime ToDeenrolldate, int BoardID, int ClassID, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, string BloodGroup, long UserID, string Boardclass, string strDivision, string Admissionstatus, string House, string Columns, string strDataSet, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            string strSP = "";
            string strData = "";

            strSP = "usp_sch_student_contactdata_select";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Parameters are sent in the order and with the SQL types and lengths shown. Each
                // date filter is sent as a From/To pair, and the Gender and ShowNewAdmission
                // filters travel with their Showall_ flags. The strDivision argument is bound to
                // @Division. Changing a type or length here must match the procedure's
                // declaration.
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, strSP, SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname), SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername), SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername), SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname), SqlUtil.GetParameter("@FromBirthdate", SqlDbType.DateTime, FromBirthdate), SqlUtil.GetParameter("@ToBirthdate", SqlDbType.DateTime, ToBirthdate), SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID), SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID), SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste), SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste), SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage), SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID), SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo), SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender), SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber), SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo), SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo), SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate), SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate), SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate), SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate), SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate), SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate), SqlUtil.GetParameter("@FromDeenrolldate", SqlDbType.DateTime, FromDeenrolldate), SqlUtil.GetParameter("@ToDeenrolldate", SqlDbType.DateTime, ToDeenrolldate), SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID), SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID), SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission), SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission), SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber), SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision), SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus), SqlUtil.GetParameter("@House", SqlDbType.VarChar, 200, House), SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns), SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 2000, ColumnName), SqlUtil.GetParameter("@OrderByColumnName", SqlDbType.VarChar, 2000, OrderByColumnName), SqlUtil.GetParameter("@SortByColumnName", SqlDbType.VarChar, 2000, SortByColumnName), SqlUtil.GetParameter("@GroupByColumnName", SqlDbType.VarChar, 2000, GroupByColumnName), SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area), SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // The connection is opened inside the try, so a failure to connect is also
                        // caught, logged and turned into a null result.
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;
                        // ExecuteXmlReader requires the procedure to return its result as XML, for
                        // example through a FOR XML query. If it returns a plain row set, the call
                        // fails and the method returns null through the catch blocks.
                        XmlReader dr = objCommand.ExecuteXmlReader();

                        // The first Read positions the reader on the first top-level node. If the
                        // procedure returned nothing, ReadState becomes EndOfFile here, the loop
                        // below is skipped and strData stays an empty string.
                        dr.Read();

                        if (dr != null)
                        {
                            // ReadOuterXml returns the current node with all its children and
                            // advances to the next sibling, so each pass appends one top-level
                            // fragment. For example, fragments <row a="1"/> and <row a="2"/>
                            // produce "<row a=\"1\"/><row a=\"2\"/>" with no enclosing root
                            // element.
                            while (dr.ReadState != ReadState.EndOfFile)
                            {
                                strData += Convert.ToString(dr.ReadOuterXml());
                            }
                        }
                        else
                        {
                            strData = null;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // SQL errors are logged with the time, class and method name and reduced
                        // to a null return. The error number is not passed back, unlike in the
                        // caste methods below.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strData = null;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strData = null;
                    }
                    finally
                    {
                        // CloseConnection runs whether or not the query succeeded. The surrounding
                        // using blocks then dispose the command and the connection.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strData;
        }

        #region Caste
        /// <summary>
        /// Calls usp_sch_Caste_select with a caste filter and the showall flag and returns the
        /// first column of the first row as a string. That value is expected to be the XML built by
        /// the procedure. Every outcome, including failures, comes back as a string, so callers
        /// never receive null from this method.
        /// </summary>
        internal string GetCaste(string caste, bool showall)
        {
            string strTasks = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_Caste_select", SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, caste), SqlUtil.GetParameter("@showall", SqlDbType.Bit, showall)))
                {
                    try
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns null only when the procedure yields no rows. A row
                        // whose first cell is SQL NULL comes back as DBNull.Value, which passes
                        // the check below and converts to an empty string.
                        object obj = objCommand.ExecuteScalar();
                        if (obj != null)
                        {
                            strTasks = Convert.ToString(obj);
                        }
                        else
                        {
                            // An empty result is reported as the RecordNotFound message XML rather
                            // than as an empty string.
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number is passed to GetMessageXML, so the message
                        // XML the caller gets reflects the specific database error.
                        strTasks = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any non-SQL exception, such as a conversion failure, is reported with
                        // the generic UnExpectedError message.
                        strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strTasks;
        }

        internal string UpdateCaste(string Caste, string CasteReplace, int CreatedBy, out int ResultID)
        {
            string strTasks = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // SQL Server accepts the bracketed procedure name as an ordinary quoted
                // identifier, so it resolves the same as the unbracketed name.
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "[usp_sch_Caste_update]", SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste), SqlUtil.GetParameter("@CasteReplace", SqlDbType.VarChar, 50, CasteReplace), SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // The scalar result becomes ResultID. If the first cell is SQL NULL,
                        // Convert.ToInt32(DBNull.Value) throws InvalidCastException, which the
                        // general catch turns into ResultID -1 with the UnExpectedError message.
                        object obj = objCommand.ExecuteScalar();
                        if (obj != null)
                        {
                            ResultID = Convert.ToInt32(obj);
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // Every path must assign the out parameter before returning, which is
                            // why the else branch and both catch blocks set ResultID to -1.
                            ResultID = -1;
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // ResultID is set before logging so the out value is defined even if
                        // building the message throws.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strTasks = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strTasks;
        }
        #endregion

        #region SubCaste
        /// <summary>
        /// Calls usp_sch_SubCaste_select with a subcaste filter and the showall flag, and returns
        /// either its scalar XML or a message XML. It handles no rows and errors exactly as
        /// GetCaste does.
        /// </summary>
        internal string GetSubCaste(string SubCaste, bool showall)
        {
            string strTasks = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_SubCaste_select", SqlUtil.GetParameter("@SubCaste", SqlDbType.VarChar, 50, SubCaste), SqlUtil.GetParameter("@showall", SqlDbType.Bit, showall)))
                {
                    try
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // A missing row gives null and maps to RecordNotFound. A NULL first cell
                        // gives DBNull.Value, which converts to an empty string.
                        object obj = objCommand.ExecuteScalar();
                        if (obj != null)
                        {
                            strTasks = Convert.ToString(obj);
                        }
                        else
                        {
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The database error number selects the message XML returned to the
                        // caller.
                        strTasks = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strTasks;
        }

        /// <summary>
        /// Calls usp_sch_SubCaste_update to replace SubCaste with SubCasteReplace on behalf of
        /// CreatedBy. It returns the UpdateSuccessful message only when a scalar comes back, and
        /// sets ResultID to that value or to -1 otherwise.
        /// </summary>
        internal string UpdateSubCaste(string SubCaste, string SubCasteReplace, int CreatedBy, out int ResultID)
        {
            string strTasks = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_SubCaste_update", SqlUtil.GetParameter("@SubCaste", SqlDbType.VarChar, 50, SubCaste), SqlUtil.GetParameter("@SubCasteReplace", SqlDbType.VarChar, 50, SubCasteReplace), SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // A non-null scalar is converted to int. If the value cannot convert, the
                        // exception is caught below and reported as UnExpectedError with ResultID
                        // -1.
                        object obj = objCommand.ExecuteScalar();
                        if (obj != null)
                        {
                            ResultID = Convert.ToInt32(obj);
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            // A procedure that returns no row is reported as NullReturned, not as
                            // a failure with an error number.
                            ResultID = -1;
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // As in UpdateCaste, each catch assigns the out parameter so the method
                        // can return normally after logging.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strTasks = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return strTasks;
        }
        #endregion

        #region Religion
        /// <summary>
        /// Adds a new religion; returns a message XML and the new religion id, or -1 if it failed
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        internal string InsertReligion(string Name, int CreatedBy, out int intReligionID)
        {
            // Starts empty and is always overwritten by one of the branches below before it is
            // returned.
            string strTasks = "";

            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // CreatedBy is bound to @CreatedBy here, while the update methods use @Createdby.
                // Each name must match what its own procedure declares.
                using (SqlCommand objCommand = SqlUtil.GetSpCommand(objConn, "usp_sch_religion_insert", SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        objConn.Open();
                        objCommand.CommandTimeout = cmdTimeout;

                        // The procedure is expected to return the new religion's id as its single
                        // scalar value.
                        object obj = objCommand.ExecuteScalar();
                        if (obj != null)
                        {
                            intReligionID = Convert.ToInt32(obj);
                            // The id is cast to long to pick the GetMessageXML overload that
                            // embeds it in the success message. For example, an id of 12 produces
                            // an InsertSuccessful message carrying 12.
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)intReligionID);
                        }
                        else
                        {
                            // No returned row means the insert produced no id, so the caller
                            // receives NullReturned and an id of -1.
                            strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            intReligionID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL error number is turned into its message XML, and the out id is
                        // set to -1 so callers can test it without parsing the message.
                        strTasks = SqlUtil.GetMessageXML(ex.Number);
                        intReligionID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any other exception, including an id that cannot convert to int, ends
                        // the same way with the UnExpectedError message and -1.
                        strTasks = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        intReligionID = -1;
                    }
                    finally
                    {
                        // The connection is closed on every path, including after a failed insert.
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }

            return strTasks;
        }
        #endregion
    }
}

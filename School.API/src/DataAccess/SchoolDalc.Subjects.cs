using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
	/// <summary>
	/// Summary description for SchoolDalc.
	/// </summary>
	/// 
	internal partial class SchoolDalc : BaseDalc
	{

        #region Subjects
        /// <summary>
        /// To Get a subjectlist
        /// </summary>
        /// 
        /// <param num="SubjectID">used to get a subject by SubjectID</param>
        /// <param num="ParentSubjectID">Used to get Parentsubjectname</param>
        /// <param num="SubjectTypeID">Used to get subjectTypename</param>
        /// <param num="Subjectname">Used to get subject by subjectname</param>
        /// <param num="Exactsearch">Used to get subject by exact search</param>
        /// <param num="BoardID">is used to get boardname</param>
        /// <param num="ClassID">is used to get classname</param>
        /// <returns>return XML string if successful otherwise error Message.</returns>
        internal string GetSubject(short SubjectID, short ParentSubjectID, short SubjectTypeID, string Subjectname, bool Exactsearch, string BoardID, string ClassID, string Search1,string Search2,string Search3,string Search4,string Search5)
        {
            string strXml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // A size of -1 on a VarChar parameter maps to varchar(max). BoardID and ClassID
                // may therefore be long strings, while the Search values are sized at 500 and
                // Subjectname at 50.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_subject_select",
                    
                    SqlUtil.GetParameter("@SubjectID", SqlDbType.SmallInt, SubjectID),
                    SqlUtil.GetParameter("@ParentSubjectID", SqlDbType.SmallInt, ParentSubjectID),
                    SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID),
                    SqlUtil.GetParameter("@Subjectname", SqlDbType.VarChar, 50, Subjectname),
                    SqlUtil.GetParameter("@Exactsearch", SqlDbType.Bit, Exactsearch),
                    SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar, -1, BoardID),
                    SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar, -1, ClassID),
                     SqlUtil.GetParameter("@Search1", SqlDbType.VarChar,500, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar,500, Search2),
                          SqlUtil.GetParameter("@Search3", SqlDbType.VarChar,500, Search3),
                            SqlUtil.GetParameter("@Search4", SqlDbType.VarChar,500, Search4),
                              SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        // Opening happens inside the try so that connection failures are logged
                        // and turned into a message XML like any other error. The caller never
                        // sees an exception.
                        cn.Open();
                        // The timeout must be set before ExecuteScalar to apply to this call.
                        // cmdTimeout comes from the base class, so every call here shares it.
                        cmd.CommandTimeout = cmdTimeout;

                        // ExecuteScalar returns null only when the procedure yields no rows, which
                        // is reported as RecordNotFound. A row whose first column is SQL NULL
                        // comes back as DBNull.Value instead, and Convert.ToString turns that into
                        // an empty string rather than a message XML.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strXml = Convert.ToString(obj);
                        }
                        else
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // The {0:s} format writes the time in sortable form, and the class and
                        // method names come from reflection, so this line can be copied between
                        // methods unchanged. Only sqlEx.Message is logged, not the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // The SQL Server error number is passed on so the caller gets a message
                        // matched to that database error, rather than the generic one used below.
                        strXml = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        // This catch is reached by any non-SQL failure, including conversion
                        // errors on the scalar result.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Non-SQL failures all collapse into UnExpectedError, so the log line
                        // above is the only place the real cause is recorded.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The using blocks also dispose the connection. Closing an already closed
                        // SqlConnection is a no-op, so running both is harmless. The finally makes
                        // sure the connection goes back to the pool even when a catch block runs.
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }

            // Every path through the try/catch assigns strXml, so the empty initial value is never
            // what gets returned.
            return strXml;

        }

        /// <summary>
        /// To Insert a subject 
        /// </summary>
        /// <param num="Subjectname"> parameter is used to insert subjectname</param>
        /// <param num="ParentsubjectID">parameter is used to insert  a parentsubjectname </param>
        /// <param num="SubjectTypeID">parameter is used to insert  subjecttype </param>
        /// <param num="BoardID">parameter is used to insert  boardname </param>
        /// <param num="ClassID">parameter is used to insert  classname </param>
        /// <param num="BoardclassdivisionID">parameter in used to insert boardclassdivisionname </param>
        /// <param num="Allowaccesment">parameter is used to insert  accesement </param>
        /// <param num="CreatedBy">parameter is used to insert  createdby of the subject </param>
        /// <returns>return success message XML if created successful otherwise error Message.</returns>
        internal string InsertSubject(string Subjectname, short ParentSubjectID, short SubjectTypeID, string BoardID, string ClassID,string BoardclassdivisionID, bool Allowaccesment, int CreatedBy, string Tag1,string Tag2,string Tag3, string Tag4,int Tag5,string Ds1,string Ds2, string Ds3,string Ds4,string Ds5,string Ds6,string Ds7,string Ds8,string Ds9,string Ds10)
        {
            string strXml = "";

            // The output parameter needs a typed initial value to be built. Its value after the
            // call is not used, because the ID is read from the scalar result.
            short intNewID = 0;

            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Tag5 arrives as int but is sent as SmallInt, so only values from -32768 to 32767
                // can reach the procedure. Subjectname and Ds2 are sent as varchar(max).
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_subject_insert",
                    SqlUtil.GetParameter("@Subjectname", SqlDbType.VarChar,-1, Subjectname),
                    SqlUtil.GetParameter("@ParentSubjectID", SqlDbType.SmallInt, ParentSubjectID),
                    SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID),
                    SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar,500, BoardID),
                    SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar,500, ClassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar,500, BoardclassdivisionID),
                    SqlUtil.GetParameter("@Allowaccesment", SqlDbType.Bit, Allowaccesment),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@newID", SqlDbType.SmallInt, ParameterDirection.Output, intNewID),
                    SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,200,Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar,200,Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                    SqlUtil.GetParameter("@Tag5", SqlDbType.SmallInt, Tag5),
                    SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar, 500, Ds1),
                    SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar, -1, Ds2),
                    SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3),
                    SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 500, Ds4),
                    SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 500, Ds5),
                    SqlUtil.GetParameter("@Ds6", SqlDbType.VarChar, 500, Ds6),
                    SqlUtil.GetParameter("@Ds7", SqlDbType.VarChar, 500, Ds7),
                    SqlUtil.GetParameter("@Ds8", SqlDbType.VarChar, 500, Ds8),
                    SqlUtil.GetParameter("@Ds9", SqlDbType.VarChar, 500, Ds9),
                    SqlUtil.GetParameter("@Ds10", SqlDbType.VarChar,500, Ds10)))
                {

                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Only a non-null scalar counts as success. A procedure that inserts but
                        // returns no rows still yields NullReturned.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            // The success message carries the new subject ID, taken from the first
                            // column of the first row the procedure returns. The @newID output
                            // parameter is not read here. A DBNull result makes Convert.ToInt16
                            // throw InvalidCastException. A value outside -32768 to 32767 makes it
                            // throw OverflowException. Both land in the general catch and return
                            // UnExpectedError. The short is widened to long only to match the
                            // message overload.
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (long)Convert.ToInt16(obj));
                        }
                        else
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        // Logging and message mapping follow the same pattern as GetSubject, so an
                        // insert failure is reported by SQL error number when one exists.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strXml = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // This catch also covers the InvalidCastException or OverflowException
                        // from converting the returned ID, so a bad ID shows up as
                        // UnExpectedError.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing here and disposing in the using block together return the
                        // connection to the pool on every path.
                        SqlUtil.CloseConnection(cn);
                    }
                }

            }

            return strXml;
        }

        /// <summary>
        /// To Update a subject 
        /// </summary>
        /// <param num="SubjectID">parameter is used to update by subjectID</param>
        /// <param num="Subjectname"> parameter is used to update the subject by subjectname</param>
        /// <param num="ParentsubjectID">parameter is used to update  a parentsubject </param>
        /// <param num="SubjectTypeID">parameter is used to update the list of boards </param>
        /// <param num="BoardID">parameter is used to insert the boardname</param>
        /// <param num="ClassID">parameter is used to insert the classname</param>
        /// <param num="BoardclassdivisionID">parameter is used to insert the boardclassdivisionname</param>
        /// <param num="Allowaccesment">parameter is used to update the by accesement </param>
        /// <param num="CreatedBy">parameter is used to update the subject by createdby</param>
        /// <returns>return success message XML if updated successful otherwise error Message.</returns>
        internal string UpdateSubject(short SubjectID, string Subjectname, short ParentSubjectID, short SubjectTypeID, string BoardID, string ClassID, string BoardclassdivisionID, bool Allowaccesment, int CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, int Tag5, string Ds1, string Ds2, string Ds3, string Ds4, string Ds5, string Ds6, string Ds7, string Ds8, string Ds9, string Ds10)
        {
            string strXml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The parameter list matches the insert call plus @SubjectID, except that there is
                // no @newID output. Keep the two lists in step when the procedure signatures
                // change.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_subject_update",
                    SqlUtil.GetParameter("@SubjectID", SqlDbType.SmallInt, SubjectID),
                    SqlUtil.GetParameter("@Subjectname", SqlDbType.VarChar,-1, Subjectname),
                    SqlUtil.GetParameter("@ParentSubjectID", SqlDbType.SmallInt, ParentSubjectID),
                    SqlUtil.GetParameter("@SubjectTypeID", SqlDbType.SmallInt, SubjectTypeID),
                    SqlUtil.GetParameter("@BoardID", SqlDbType.VarChar,500, BoardID),
                    SqlUtil.GetParameter("@ClassID", SqlDbType.VarChar,500, ClassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.VarChar,500, BoardclassdivisionID),
                    SqlUtil.GetParameter("@Allowaccesment", SqlDbType.Bit, Allowaccesment),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                    SqlUtil.GetParameter("@Tag5", SqlDbType.SmallInt, Tag5),
                    SqlUtil.GetParameter("@Ds1", SqlDbType.VarChar,500, Ds1),
                    SqlUtil.GetParameter("@Ds2", SqlDbType.VarChar,-1, Ds2),
                    SqlUtil.GetParameter("@Ds3", SqlDbType.VarChar, 500, Ds3),
                    SqlUtil.GetParameter("@Ds4", SqlDbType.VarChar, 500, Ds4),
                    SqlUtil.GetParameter("@Ds5", SqlDbType.VarChar, 500, Ds5),
                    SqlUtil.GetParameter("@Ds6", SqlDbType.VarChar, 500, Ds6),
                    SqlUtil.GetParameter("@Ds7", SqlDbType.VarChar, 500, Ds7),
                    SqlUtil.GetParameter("@Ds8", SqlDbType.VarChar, 500, Ds8),
                    SqlUtil.GetParameter("@Ds9", SqlDbType.VarChar, 500, Ds9),
                    SqlUtil.GetParameter("@Ds10", SqlDbType.VarChar, 500, Ds10)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // Success is judged only by the procedure returning a row. A null scalar
                        // gives NullReturned whether or not the update took effect, so the
                        // procedure must keep selecting a value on success.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                        }
                        else
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        strXml = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }
            }
            return strXml;
        }

        /// <summary>
        /// To Delete a subject 
        /// </summary>
        /// <param num="SubjectID">parameter is used to delete the subject by subjectID</param>

        /// <returns>return success message XML if deleted successful otherwise error Message.</returns>
        internal string DeleteSubject(short SubjectID)
        {
            string strXml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {

                // SubjectID is the only input. Checks such as child subjects or references that
                // block the delete are left to the procedure, and a refusal raised as an SQL error
                // comes back through the SqlException catch as its error number.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_subject_delete",
                    SqlUtil.GetParameter("@SubjectID", SqlDbType.SmallInt, SubjectID)))
                {
                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // As with update, DeleteSuccessful depends only on a non-null scalar and
                        // not on the number of rows affected.
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
                        }
                        else
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // A delete that the database rejects, for example through a constraint
                        // error, returns the message for that SQL error number instead of
                        // throwing.
                        strXml = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(cn);
                    }
                }

            }

            return strXml;

        }

        #endregion

        #region Inquiry

        /// <summary>
        /// To Get a Inquiry list in the Inquiry Add/Edit
        /// </summary>	
        /// <param num="InquiryID"> Get a Inquiry in the InquiryAdd Form </param>
        /// <param num="SchoolyearID">Used to Get Inquiry In Table </param>
        /// <param num="InquiryNo">Used to Get Inquiry in Inquiry Add Form </param>
        /// <param num="Referencenumber">Used to Get Inquiry In Table </param>
        /// <param num="Firstname">Used to Get Inquiry by Using Firstname </param>
        /// <param num="Lastname">Used to Get Inquiry by Using Lastname </param>
        /// <param num="SchoolID">Used to Get Inquiry Using SchoolID </param>
        /// <param num="AcademicYearID">Used to Get Inquiry By Using AcademicYearID</param>
        /// <param num="BoardID">Used to Get Inquiry Using BoardID </param>
        /// <param num="ClassID">Used to Get Inquiry Using ClassID </param>
        /// <param num="Showall">Used to Get Inquiry Using Showall </param>
        /// <param num="Kitnumber">Used to Get Inquiry using Kitnumber</param>
        /// <param num="FromDateofbirth">Used to Get Inquiry Using FromDateofbirth </param>
        /// <param num="ToDateofbirth">Used to Get Inquiry Using ToDateofbirth </param>
        /// <param num="Pincode">Used to Get Inquiry Using Pincode </param>
        /// <param num="Residenceno">Used to Get Inquiry Using Residenceno </param>
        /// <param num="Mobileno">Used to Get Inquiry Using Mobileno </param>
        /// <param num="Email">Used to Get Inquiry Using Email </param>
        /// <param num="Attendedstartdate">Used to Get Inquiry Using Attendedstartdate </param>
        /// <param num="Attendedenddate">Used to Get Inquiry Using Attendedenddate </param>
        /// <param num="AdmissionStatusID">Used to Get Inquiry Using AdmissionstatusID </param>
        /// <param num="InquirywithKit">Used to Get Inquiry Using InquirywithKit </param>
        /// <param num="InquirywithoutKit">Used to Get Inquiry Using InquirywithoutKit </param>
        /// <param num="InquirysourceID">Used to Get Inquiry Using InquirysourceID </param>
        /// <param num="InquiryForAcademicYear">Used to Get Inquiry Using InquiryForAcademicYear </param>
        /// <param num="InqForSchId">Used to Get Inquiry Using InqForSchId </param>
        /// <param num="InqForId">Used to Get Inquiry Using InqForId </param>
        /// <param num="ContactModeId">Used to Get Inquiry Using ContactModeId </param>
        /// <param num="Tagfield">Used to Get Inquiry Using Tagfield </param>
        /// <param num="Tagfield1">Used to Get Inquiry Using Tagfield1 </param>
        /// <returns>return XML string if successful otherwise error Message.</returns>
        internal string GetInquiry(long InquiryID, int SchoolyearID, string InquiryNo, string Referencenumber, string Firstname, string Lastname, int SchoolID, int AcademicYearID, int BoardID, int ClassID, bool Showall, string Kitnumber, DateTime FromDateofbirth, DateTime ToDateofbirth, string Area, string Pincode, string Residenceno, string Mobileno, string Email, DateTime Attendedstartdate, DateTime Attendedenddate, byte AdmissionStatusID, bool InquirywithKit, bool InquirywithoutKit, byte InquirysourceID, string InquiryForAcademicYear, int InqForSchId, int InqForId, int ContactModeId, string Tagfield, string Tagfield1)
        {
            string strXml = "";

            using (SqlConnection cn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The TinyInt parameters only hold 0 to 255. InqForSchId, InqForId and
                // ContactModeId arrive as int, so callers must keep them in that range for the
                // call to succeed.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_inquiry_select",
                        SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID),
                        SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                        SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                        SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                        SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                        SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                        SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                        SqlUtil.GetParameter("@AcademicYearID", SqlDbType.Int, AcademicYearID),
                        SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                        SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@Kitnumber", SqlDbType.VarChar, 30, Kitnumber),
                        SqlUtil.GetParameter("@FromDateofbirth", SqlDbType.DateTime, FromDateofbirth),
                        SqlUtil.GetParameter("@ToDateofbirth", SqlDbType.DateTime, ToDateofbirth),
                        SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 50, Area),
                        SqlUtil.GetParameter("@Pincode", SqlDbType.VarChar, 10, Pincode),
                        SqlUtil.GetParameter("@Residenceno", SqlDbType.VarChar, 12, Residenceno),
                        SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno),
                        SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 50, Email),
                        SqlUtil.GetParameter("@Attendedstartdate", SqlDbType.DateTime, Attendedstartdate),
                        SqlUtil.GetParameter("@Attendedenddate", SqlDbType.DateTime, Attendedenddate),
                        SqlUtil.GetParameter("@AdmissionStatusID", SqlDbType.TinyInt, AdmissionStatusID),
                        SqlUtil.GetParameter("@InquirywithKit", SqlDbType.Bit, InquirywithKit),
                        SqlUtil.GetParameter("@InquirywithoutKit", SqlDbType.Bit, InquirywithoutKit),
                        SqlUtil.GetParameter("@InquirysourceID", SqlDbType.TinyInt, InquirysourceID),
                        SqlUtil.GetParameter("@InquiryForAcademicYear", SqlDbType.VarChar, 20, InquiryForAcademicYear),
                        SqlUtil.GetParameter("@InqForSchId", SqlDbType.TinyInt, InqForSchId),
                        SqlUtil.GetParameter("@InqForId", SqlDbType.TinyInt, InqForId),
                        SqlUtil.GetParameter("@ContactModeId", SqlDbType.TinyInt, ContactModeId),
                        SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 200, Tagfield),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1)))
                {

                    try
                    {
                        cn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        // A non-null scalar is passed back as-is. The procedure is expected to
                        // return the whole result as one XML value in the first column. If that
                        // XML comes back split across several rows, only the first row is returned
                        // here.
                        object obj = cmd.ExecuteScalar();
                        // DBNull is not null, so a NULL first column returns an empty string
                        // rather than RecordNotFound.
                        if (obj != null)
                        {
                            strXml = Convert.ToString(obj);
                        }
                        else
                        {
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                        // Search failures are reported by SQL error number, the same as the
                        // subject methods, so callers handle one message format across this class.
                        strXml = SqlUtil.GetMessageXML(sqlEx.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is released on every path, including after a timeout
                        // raised as a SqlException.
                        SqlUtil.CloseConnection(cn);
                    }
                }

            }
            return strXml;
        }
        #endregion
    }
}

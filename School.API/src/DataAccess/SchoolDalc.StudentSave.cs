using System;
using System.Data.SqlClient;
using School.API.Framework;
using System.Data;
using System.Reflection;
using log4net;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Public Methods
        /// <summary>
        /// Inserts a single Student record as per the Parameters 
        /// </summary>
        /// 
        /// <param name="SchoolyearID">Input Param required for insertion into the backend table</param>
        /// <param name="Firstname">Input Param required for insertion into the backend table</param>
        /// <param name="Lastname">Input Param required for insertion into the backend table</param>
        /// <param name="Fathername">Input Param required for insertion into the backend table</param>
        /// <param name="Mothername">Input Param required for insertion into the backend table</param>
        /// <param name="Gender">Input Param required for insertion into the backend table</param>
        /// <param name="Birthdate">Input Param required for insertion into the backend table</param>
        /// <param name="Birthplace">Input Param required for insertion into the backend table</param>
        /// <param name="NationalityID">Input Param required for insertion into the backend table</param>
        /// <param name="ReligionID">Input Param required for insertion into the backend table</param>
        /// <param name="Caste">Input Param required for insertion into the backend table</param>
        /// <param name="Subcaste">Input Param required for insertion into the backend table</param>
        /// <param name="Homelanguage">Input Param required for insertion into the backend table</param>
        /// <param name="HouseID">Input Param required for insertion into the backend table</param>
        /// <param name="BoardclassID">Input Param required for insertion into the backend table</param>
        /// <param name="InquiryNo">Input Param required for insertion into the backend table</param>
        /// <param name="Fathersfullname">Input Param required for insertion into the backend table</param>
        /// <param name="Mothersfullname">Input Param required for insertion into the backend table</param>
        /// <param name="Guardiansfullname">Input Param required for insertion into the backend table</param>
        /// <param name="Guardianrelationship">Input Param required for insertion into the backend table</param>
        /// <param name="Parentsseparated">Input Param required for insertion into the backend table</param>
        /// <param name="Childcustody">Input Param required for insertion into the backend table</param>
        /// <param name="Referencenumber">Input Param required for insertion into the backend table</param>
        /// <param name="GRnumber">Input Param required for insertion into the backend table</param>
        /// <param name="OldEnrollmentNo">Input Param required for insertion into the backend table</param>
        /// <param name="UserID">Input Param required for insertion into the backend table</param>
        /// <param name="StudentTypeID">Input Param required for insertion into the backend table</param>
        /// <param name="Applicationdate">Input Param required for insertion into the backend table</param>
        /// <param name="Admissiondate">Input Param required for insertion into the backend table</param>
        /// <param name="Joiningdate">Input Param required for insertion into the backend table</param>
        /// <param name="BoardclassdivisionID">Input Param required for insertion into the backend table</param>
        /// <param name="BoardID">Input Param required for insertion into the backend table</param>
        /// <param name="ClassID">Input Param required for insertion into the backend table</param>
        /// <param name="AdmissionstatusID">Input Param required for insertion into the backend table</param>
        /// <param name="CreatedBy">Input Param required for insertion into the backend table</param>
        /// <param name="lngAdmissionID">Output Param required for retrieving the Identity value from the backend table</param>
        /// <param name="DivisionID">Input Param required for insertion into the backend table</param>
        /// <param name="BloodGroup">Input Param required for insertion into the backend table</param>
        /// <param name="NewAdmission">Input Param required for insertion into the backend table</param>
        /// <param name="Tag1">Table Field value for user defined 1</param>
        /// <param name="Tag2">Table Field value for user defined 2</param>
        /// <param name="Tag3">Table Field value for user defined 3</param>
        /// <param name="Tag4">Table Field value for user defined 4</param>
        /// <param name="Tag5">Table Field value for user defined 5</param>
        /// <param name="LastYearOutstandingAmt">Table Field value for any dues from last year</param>
        /// <param name="LastYearExcessAmt">Table Field value for any credits from last year</param>
        /// <param name="CustomTag">Table Field value for any amounts to be paid</param>
        /// <param name="CustomAmount">Table Field value for any amounts to be paid</param>
        /// <param name="Admissionstatusdate">DateTime parameter indicating Admissionstatusdate</param>
        /// <param name="RoleID">Int parameter indicating RoleID</param>
        /// <param name="UserTypeID">Byte parameter indicating UserTypeID</param>
        /// <param name="StaffInquiryID">Int parameter indicating StaffInquiryID</param>
        /// <param name="MaritalStatusID">Byte parameter indicating MaritalStatusID</param>
        /// <param name="OldStaffID">String parameter indicating OldStaffID</param>
        /// <param name="StaffTag1">Table Field value for user defined 1</param>
        /// <param name="StaffTag2">Table Field value for user defined 2</param>
        /// <param name="StaffTag3">Table Field value for user defined 3</param>
        /// <param name="StaffTag4">Table Field value for user defined 4</param>
        /// <returns>Returns a string by calling the GetMessageXML() method with the parameters key ,number, the xml string generated from the message record values at the database.
        ///      and the results are in the form of XML.</returns>
        internal string InsertStudent(int SchoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Gender, DateTime Birthdate, string Birthplace, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, byte HouseID, int BoardclassID, string InquiryNo, string Fathersfullname, string Mothersfullname, string Guardiansfullname, string Guardianrelationship, string Referencenumber, string GRnumber, string OldEnrollmentNo, bool Parentsseparated, string Childcustody, long UserID, short StudentTypeID, DateTime Applicationdate, DateTime Admissiondate, DateTime Joiningdate, int BoardclassdivisionID, int BoardID, int ClassID, byte AdmissionstatusID, int CreatedBy, out long lngAdmissionID, int DivisionID, string BloodGroup, bool NewAdmission, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string LastYearOutstandingAmt, string LastYearExcessAmt, string CustomTag, string CustomAmount, DateTime Admissionstatusdate, int RoleID, byte UserTypeID, int StaffInquiryID, byte MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4)
        {
            string result = "";
            string strMessage = "";
            string strApplicationNo = "";
            string strEnrollmentNo = "";
            // An out parameter must be assigned on every path. Setting it first means any failure
            // returns 0 as the admission ID.
            lngAdmissionID = 0;

            // The stored procedure is called on a single connection per call. Nothing is shared
            // between calls, so each insert opens and closes its own connection.
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Parameters are matched to the stored procedure by name. That is why the list
                // order here differs from UpdateStudent without harm, and a misspelled name fails
                // at execution rather than at compile time.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_student_insert", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                    SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                    SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                    SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                    SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate),
                    SqlUtil.GetParameter("@Birthplace", SqlDbType.VarChar, 50, Birthplace),
                    SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                    SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                    SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste),
                    SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste),
                    SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage),
                    SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                    SqlUtil.GetParameter("@Fathersfullname", SqlDbType.VarChar, 50, Fathersfullname),
                    SqlUtil.GetParameter("@Mothersfullname", SqlDbType.VarChar, 50, Mothersfullname),
                    SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname),
                    SqlUtil.GetParameter("@Guardianrelationship", SqlDbType.VarChar, 20, Guardianrelationship),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
                    SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                    SqlUtil.GetParameter("@Parentsseparated", SqlDbType.Bit, Parentsseparated),
                    SqlUtil.GetParameter("@Childcustody", SqlDbType.VarChar, 1, Childcustody),
                    SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, true),
                    SqlUtil.GetParameter("@IsCanceled", SqlDbType.Bit, false),
                    SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
                    SqlUtil.GetParameter("@Applicationdate", SqlDbType.DateTime, Applicationdate),
                    SqlUtil.GetParameter("@Admissiondate", SqlDbType.DateTime, Admissiondate),
                    SqlUtil.GetParameter("@Joiningdate", SqlDbType.DateTime, Joiningdate),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                    SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
					SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
					SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, AdmissionstatusID),
					SqlUtil.GetParameter("@NewAdmission", SqlDbType.Bit, NewAdmission),
					SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
					SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, ParameterDirection.Output, lngAdmissionID),
					SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strApplicationNo),
					SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strEnrollmentNo),
					SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup),
					SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1),
					SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
					SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
					SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
					SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5),
					SqlUtil.GetParameter("@LastYearOutstandingAmt", SqlDbType.VarChar, 100, LastYearOutstandingAmt),
					SqlUtil.GetParameter("@LastYearExcessAmt", SqlDbType.VarChar, 100, LastYearExcessAmt),
					SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar, 100, CustomTag),
					SqlUtil.GetParameter("@CustomAmount", SqlDbType.VarChar, 100, CustomAmount),
					SqlUtil.GetParameter("@Admissionstatusdate", SqlDbType.DateTime, Admissionstatusdate),
					SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
					SqlUtil.GetParameter("@UserTypeID", SqlDbType.TinyInt, UserTypeID),
					SqlUtil.GetParameter("@StaffInquiryID", SqlDbType.Int, StaffInquiryID),
					SqlUtil.GetParameter("@MaritalStatusID", SqlDbType.TinyInt, MaritalStatusID),
					SqlUtil.GetParameter("@OldStaffID", SqlDbType.VarChar, 50, OldStaffID),
					SqlUtil.GetParameter("@StaffTag1", SqlDbType.VarChar, 50, StaffTag1),
					SqlUtil.GetParameter("@StaffTag2", SqlDbType.VarChar, 50, StaffTag2),
					SqlUtil.GetParameter("@StaffTag3", SqlDbType.VarChar, 100, StaffTag3),
					SqlUtil.GetParameter("@StaffTag4", SqlDbType.VarChar, 100, StaffTag4)))
                {
                    try
                    {
                        cnn.Open();
                        // The timeout is applied before execution, so a slow procedure raises a
                        // SqlException that is turned into a message instead of being thrown to
                        // the caller.
                        cmd.CommandTimeout = cmdTimeout;
                        // The scalar is the first column of the first row the procedure selects.
                        // It becomes the number in the result XML, separate from the output
                        // parameters.
                        object objRet = cmd.ExecuteScalar();
                        // Output values are read only after ExecuteScalar returns, because that is
                        // when they are populated. Convert.ToString turns DBNull into "", so a
                        // missing application or enrollment number shows up as an empty string,
                        // never null.
                        strApplicationNo = Convert.ToString(cmd.Parameters["@ApplicationNo"].Value);
                        strEnrollmentNo = Convert.ToString(cmd.Parameters["@EnrollmentNo"].Value);
                        // Convert.ToInt64 throws on DBNull, so if the procedure leaves
                        // @AdmissionID unset the call lands in the general catch and reports
                        // UnExpectedError. That happens even though the procedure itself has
                        // already run. lngAdmissionID then keeps the 0 assigned earlier.
                        lngAdmissionID = Convert.ToInt64(cmd.Parameters["@AdmissionID"].Value);

                        // An empty enrollment number drops the third field instead of leaving a
                        // trailing comma. For example, AdmissionID 1024 and ApplicationNo A17 give
                        // "1024,A17", and adding EnrollmentNo E9 gives "1024,A17,E9". Callers that
                        // split on commas must accept two or three fields.
                        if (strEnrollmentNo == "")
                        {
                            strMessage = lngAdmissionID.ToString() + "," + strApplicationNo;
                        }
                        else
                        {
                            strMessage = lngAdmissionID.ToString() + "," + strApplicationNo + "," + strEnrollmentNo;
                        }

                        // ExecuteScalar returns null only when the procedure produces no rows. A
                        // row holding a database NULL arrives as DBNull.Value, which passes this
                        // check. Convert.ToInt64 then throws on it, so that case ends as
                        // UnExpectedError rather than NullReturned.
                        if (objRet != null)
                        {
                            // The first argument is 2 here and 3 in UpdateStudent. Keep each value
                            // with its own method so the caller's message lookup stays as it is.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(objRet), "Output", strMessage);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                    	// Only the message text is logged, not the stack trace. The class and
                    	// method names are added so that InsertStudent and UpdateStudent entries
                    	// can be told apart.
                    	Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number is passed on so the returned XML carries the
                        // database's own failure code, for example a constraint violation, rather
                        // than a generic error.
                        result = SqlUtil.GetMessageXML(ex.Number);

                    }
                    catch (Exception exp)
                    {
                    	Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        // Any non-SQL failure, including the conversion errors on the output
                        // values, is reduced to one generic message. No exception leaves this
                        // method.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed here and disposed again by the using block.
                        // Both run on success and on failure, so the connection is never left
                        // open.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            // The result is always an XML message string, whether the call succeeded or failed.
            // Callers must inspect its content, since no exception tells them of failure.
            return result;
        }

        /// <summary>
        /// Updates one student record through usp_sch_student_update and returns the same XML
        /// message shape as InsertStudent. StudentID picks the record; the other values are sent to
        /// the procedure as given. lngAdmissionID returns the admission ID reported by the
        /// procedure, or 0 if the call fails.
        /// </summary>
        internal string UpdateStudent(int SchoolyearID, long StudentID, string Firstname, string Lastname, string Fathername, string Mothername, string Gender, DateTime Birthdate, string Birthplace, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, byte HouseID, int BoardclassID,string InquiryNo, string Fathersfullname, string Mothersfullname, string Guardiansfullname,bool Parentsseparated,string Childcustody,string Guardianrelationship,string Referencenumber,string GRnumber,string OldEnrollmentNo, DateTime Applicationdate,DateTime Admissiondate,DateTime Joiningdate,int BoardID,int ClassID,byte AdmissionstatusID, short StudentTypeID, int BoardclassdivisionID, int CreatedBy, out long lngAdmissionID, int DivisionID, string BloodGroup, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string LastYearOutstandingAmt, string LastYearExcessAmt, string CustomTag, string CustomAmount, DateTime Admissionstatusdate, long UserID, bool NewAdmission, int RoleID, byte UserTypeID, int StaffInquiryID, byte MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4)
        {
            string result = "";
            string strMessage = "";
            string strApplicationNo = "";
            string strEnrollmentNo = "";
            lngAdmissionID = 0;
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_student_update", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname),
                    SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername),
                    SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 50, Mothername),
                    SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                    SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate),
                    SqlUtil.GetParameter("@Birthplace", SqlDbType.VarChar, 50, Birthplace),
                    SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                    SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                    SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste),
                    SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste),
                    SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage),
                    SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                    SqlUtil.GetParameter("@Fathersfullname", SqlDbType.VarChar, 50, Fathersfullname),
                    SqlUtil.GetParameter("@Mothersfullname", SqlDbType.VarChar, 50, Mothersfullname),
                    SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname),
                    SqlUtil.GetParameter("@Parentsseparated", SqlDbType.Bit, Parentsseparated),
                    SqlUtil.GetParameter("@Childcustody", SqlDbType.VarChar, 1, Childcustody),
                    SqlUtil.GetParameter("@Guardianrelationship", SqlDbType.VarChar, 20, Guardianrelationship),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
                    SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                    SqlUtil.GetParameter("@Applicationdate", SqlDbType.DateTime, Applicationdate),
                    SqlUtil.GetParameter("@Admissiondate", SqlDbType.DateTime, Admissiondate),
                    SqlUtil.GetParameter("@Joiningdate", SqlDbType.DateTime, Joiningdate),
                    SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                    SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
					SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, AdmissionstatusID),
					SqlUtil.GetParameter("@NewAdmission", SqlDbType.Bit, NewAdmission),
					SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
					SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
					SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
					SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, true),
					SqlUtil.GetParameter("@IsCanceled", SqlDbType.Bit, false),
					SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
					SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, ParameterDirection.Output, lngAdmissionID),
					SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strApplicationNo),
					SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, ParameterDirection.Output, strEnrollmentNo),
					SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
					SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup),
					SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 50, Tag1),
					SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
					SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
					SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4),
					SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 100, Tag5),
					SqlUtil.GetParameter("@LastYearOutstandingAmt", SqlDbType.VarChar, 100, LastYearOutstandingAmt),
					SqlUtil.GetParameter("@LastYearExcessAmt", SqlDbType.VarChar, 100, LastYearExcessAmt),
					SqlUtil.GetParameter("@CustomTag", SqlDbType.VarChar, 100, CustomTag),
					SqlUtil.GetParameter("@CustomAmount", SqlDbType.VarChar, 100, CustomAmount),
					SqlUtil.GetParameter("@Admissionstatusdate", SqlDbType.DateTime, Admissionstatusdate),
					SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
					SqlUtil.GetParameter("@UserTypeID", SqlDbType.TinyInt, UserTypeID),
					SqlUtil.GetParameter("@StaffInquiryID", SqlDbType.Int, StaffInquiryID),
					SqlUtil.GetParameter("@MaritalStatusID", SqlDbType.TinyInt, MaritalStatusID),
					SqlUtil.GetParameter("@OldStaffID", SqlDbType.VarChar, 50, OldStaffID),
					SqlUtil.GetParameter("@StaffTag1", SqlDbType.VarChar, 50, StaffTag1),
					SqlUtil.GetParameter("@StaffTag2", SqlDbType.VarChar, 50, StaffTag2),
					SqlUtil.GetParameter("@StaffTag3", SqlDbType.VarChar, 100, StaffTag3),
					SqlUtil.GetParameter("@StaffTag4", SqlDbType.VarChar, 100, StaffTag4)))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // The output parameters are valid only once this call has finished.
                        // Reading them earlier would give the initial values passed in.
                        object objRet = cmd.ExecuteScalar();
                        strApplicationNo = Convert.ToString(cmd.Parameters["@ApplicationNo"].Value);
                        strEnrollmentNo = Convert.ToString(cmd.Parameters["@EnrollmentNo"].Value);
                        // A DBNull here throws, so the general catch returns UnExpectedError even
                        // though the update may already have been applied.
                        lngAdmissionID = Convert.ToInt64(cmd.Parameters["@AdmissionID"].Value);

                        // The message holds two fields without an enrollment number and three with
                        // one, matching the format InsertStudent produces.
                        if (strEnrollmentNo == "")
                        {
                            strMessage = lngAdmissionID.ToString() + "," + strApplicationNo;
                        }
                        else
                        {
                            strMessage = lngAdmissionID.ToString() + "," + strApplicationNo + "," + strEnrollmentNo;
                        }

                        // As in InsertStudent, only a missing row gives NullReturned. A NULL value
                        // in the row throws on conversion instead.
                        if (objRet != null)
                        {
                            // The first argument is 3 for updates. It must stay distinct from the
                            // 2 that InsertStudent uses.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, Convert.ToInt64(objRet), "Output", strMessage);
                        }
                        else
                        {
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The database error number is kept so the caller sees the specific SQL
                        // failure.
                        result = SqlUtil.GetMessageXML(ex.Number);

                    }
                    catch (Exception exp)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed whether the update succeeds or fails.
                        SqlUtil.CloseConnection(cnn);
                    }
                }
            }
            return result;
        }
        #endregion
    }
}

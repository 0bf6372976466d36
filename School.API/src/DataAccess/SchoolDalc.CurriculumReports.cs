#region Using Directives

// Use "System" and "System.*" namespaces for libraries that come as part of the .NET framework

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.Transactions;
using School.API.Framework;

using School.API.DataAccess;

#endregion

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        #region Select CurriculumPlan_rpt: Function used to fill dataset for CurriculumPlan Report

        /// <summary>
        /// Runs four report queries against SQL Server stored procedures and returns their rows in
        /// a DataSet. Each method follows the same sequence: create the result dataset first, get a
        /// connection from BaseDalc.ConnectionString, build a stored-procedure command whose
        /// parameters mirror the method's arguments, apply the shared cmdTimeout, open the
        /// connection, and fill one named table through a SqlDataAdapter. Errors raised while
        /// opening or filling are written to Log and swallowed, so each method still returns its
        /// dataset object rather than throwing. GetStudent_customRpt differs in that its strDataSet
        /// argument selects both the procedure and the dataset type.
        /// </summary>
        internal DataSet CurriculumPlan_rpt(
        int UserID,
        int CurriculumPlanID,
        string Boardclass,
        string Subject,
        string PlanName,
        string Description,
        bool IsActive,
        int CreatedBy,
        int ModifiedBy,
        bool Showall,
        string UserType,
        string Search1,
        string Search2,
        string Search3,
        string Search4,
        string Search5)
        {
            // The dataset is created before the connection so the same instance can be returned
            // from both the success path and the fall-through after a caught error, which means
            // callers never get null back from this method.
            DataSet ds = new School.API.DataAccess.Curriculum();

            // Failures inside SqlUtil.GetConnection or while building the command happen outside
            // the try below, so they are neither logged nor swallowed here and reach the caller as
            // exceptions.
            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The string lengths passed to GetParameter are 1000 for Boardclass, 200 for
                // Subject and Description, 100 for PlanName, and 500 for UserType and the five
                // Search values. If GetParameter applies them as the SqlParameter size, longer
                // input is cut to that length; for example, a 150-character PlanName would arrive
                // as its first 100 characters.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_curriculumplan_rpt",
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@CurriculumPlanID", SqlDbType.Int, CurriculumPlanID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 200, Subject),
                    SqlUtil.GetParameter("@PlanName", SqlDbType.VarChar, 100, PlanName),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 200, Description),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@CreatedBy",  SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@ModifiedBy",  SqlDbType.Int, ModifiedBy),
                    SqlUtil.GetParameter("@Showall",  SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        conn.Open();
                        // The timeout must be set before Fill executes the command. CommandTimeout
                        // is measured in seconds, and a value of 0 means no limit.
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter is handed a connection that is already open, so Fill leaves
                        // it open afterwards and the finally block below is what closes it.
                        SqlDataAdapter daStudent = new SqlDataAdapter(cmd);
                        // Callers must read the rows from the table named tblPlan. If the
                        // procedure returns more than one result set, the adapter adds the extra
                        // tables as tblPlan1, tblPlan2 and so on.
                        daStudent.Fill(ds, "tblPlan");
                        // Returning from inside try still runs the finally block first, so the
                        // connection is closed before the caller receives the dataset.
                        return ds;
                    }

                    catch (SqlException se)
                    {
                        // The {0:s} specifier writes the current time in the sortable date-time
                        // pattern, followed by the class and method names obtained through
                        // reflection. Only the exception message is logged, not the stack trace or
                        // the parameter values.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any exception that is not a SqlException is logged in the same format
                        // and is also swallowed, so nothing raised by Open or Fill is rethrown.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // This runs on every exit from the try, including the early return; the
                        // enclosing using statement then disposes the connection as well.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Execution reaches this line only after one of the catch blocks has run, because the
            // success path returns inside try. The caller gets the dataset with no sign of the
            // failure apart from the log entry.
            return ds;
        }

        #endregion Select CurriculumPlan_rpt

        #region Select CurriculumTopic_rpt: Function used to fill dataset for CurriculumTopic Report

        /// <summary>
        /// Sends topic, plan, class, start-date-range and sequence-number-range arguments to
        /// usp_sch_curriculum_rpt and fills tblTopic in a new Curriculum dataset. It uses the same
        /// open, fill, log-and-swallow pattern as CurriculumPlan_rpt.
        /// </summary>
        internal DataSet CurriculumTopic_rpt(
        int CurriculumTopicID,
        string TopicName,
        int TopicLevel,
        bool IsActive,
        byte Type,
        string Description,
        int ModifiedBy,
        bool Showall,
        DateTime FromStartDate,
        DateTime ToStartDate,
        int FromSequenceNo,
        int ToSequenceNo,
        int UserID,
        string Boardclass,
        string Subject,
        string Planstr,
        string UserType,
        string Search1,
        string Search2,
        string Search3,
        string Search4,
        string Search5)
        {
            DataSet ds = new School.API.DataAccess.Curriculum();

            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // TopicLevel is an int but is sent as SmallInt, so only values from -32768 to
                // 32767 can be passed. Type is a byte, which matches the 0 to 255 range of
                // TinyInt. Description is sized 100 here, compared with 200 in the plan report.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_curriculum_rpt",
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                    SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 200, Subject),
                    SqlUtil.GetParameter("@Planstr", SqlDbType.VarChar, 1000, Planstr),
                    SqlUtil.GetParameter("@CurriculumTopicID", SqlDbType.Int, CurriculumTopicID),
                    SqlUtil.GetParameter("@TopicName", SqlDbType.VarChar, 100, TopicName),
                    SqlUtil.GetParameter("@TopicLevel", SqlDbType.SmallInt, TopicLevel),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Type", SqlDbType.TinyInt, Type),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 100, Description),
                    SqlUtil.GetParameter("@ModifiedBy", SqlDbType.Int, ModifiedBy),
                    SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@FromStartDate", SqlDbType.DateTime, FromStartDate),
                    SqlUtil.GetParameter("@ToStartDate", SqlDbType.DateTime, ToStartDate),
                    SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo),
                    SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter daStudent = new SqlDataAdapter(cmd);
                        // Parameter values are converted when Fill executes the command. A
                        // FromStartDate or ToStartDate earlier than 1753, including
                        // default(DateTime), is outside the SqlDbType.DateTime range, so the call
                        // fails at this point and is handled by the catch blocks below instead of
                        // reaching the caller.
                        daStudent.Fill(ds, "tblTopic");
                        return ds;
                    }

                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Reached only after a logged failure; the returned Curriculum dataset then holds no
            // rows from usp_sch_curriculum_rpt unless Fill had added some before the error.
            return ds;
        }

        #endregion Select CurriculumTopic_rpt

        #region Select CurriculumPlanUser_rpt: Function used to fill dataset for CurriculumPlanUser Report

        /// <summary>
        /// Sends class, subject and plan strings, a user ID and a set of role and visibility flags
        /// to usp_sch_curriculumplanuser_rpt, then returns the rows in tblPlanUser of a Curriculum
        /// dataset.
        /// </summary>
        internal DataSet CurriculumPlanUser_rpt(
        string Boardclass,
        string Subject,
        string Planstr,
        int UserID,
        bool IsPrincipal,
        bool IsCoordinator,
        bool IsTeacher,
        bool IsActive,
        bool Showall,
        bool Showall3)
        {
            DataSet ds = new School.API.DataAccess.Curriculum();

            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // Unlike the other methods, the three string filters are given a size of -1 rather
                // than a fixed length. For a SqlParameter of type VarChar, -1 denotes
                // varchar(max), so long comma-joined lists of classes or plans are not capped by
                // this call.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_curriculumplanuser_rpt",
                    SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, -1, Boardclass),
                    SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, -1, Subject),
                    SqlUtil.GetParameter("@Planstr", SqlDbType.VarChar, -1, Planstr),
                    SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID),
                    SqlUtil.GetParameter("@IsPrincipal",  SqlDbType.Bit, IsPrincipal),
                    SqlUtil.GetParameter("@IsCoordinator",  SqlDbType.Bit, IsCoordinator),
                    SqlUtil.GetParameter("@IsTeacher",  SqlDbType.Bit, IsTeacher),
                    SqlUtil.GetParameter("@IsActive",  SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@Showall",  SqlDbType.Bit, Showall),
                    SqlUtil.GetParameter("@Showall3", SqlDbType.Bit, Showall3)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter daStudent = new SqlDataAdapter(cmd);
                        // The table name tblPlanUser is different from those used by the other two
                        // curriculum reports, so all three can be filled into the same dataset
                        // instance without sharing a table.
                        daStudent.Fill(ds, "tblPlanUser");
                        return ds;
                    }

                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return ds;
        }

        #endregion Select CurriculumPlanUser_rpt

        #region GetStudent_customRpt

        /// <summary>
        /// Passes a large set of student filters, date ranges, and column, order, sort and group
        /// strings to one of two procedures. It returns either a StudentDetail dataset or a
        /// CustomDataset, depending on strDataSet. Every date pair is sent as SqlDbType.DateTime,
        /// so each date argument must fall on or after 1753.
        /// </summary>
        internal DataSet GetStudent_customRpt(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime FromBirthdate, DateTime ToBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, short StudentTypeID, string InquiryNo, string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, DateTime FromDeenrolldate, DateTime ToDeenrolldate, int BoardID, int ClassID, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, string BloodGroup, long UserID, string Boardclass, string strDivision, string Admissionstatus, string House, string Columns, string strDataSet, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {

            // Declared without a value; both branches of the test below assign it, so the compiler
            // accepts its later use.
            DataSet ds;
            string spname = "";

            // The comparison is exact and case-sensitive. Only the string "StudentDetail" selects
            // the detail procedure; any other value, including null or "studentdetail", takes the
            // custom-report path.
            if (strDataSet == "StudentDetail")
            {
                spname = "usp_sch_student_rpt_select";
                ds = new School.API.DataAccess.StudentDetail();
            }
            else
            {
                spname = "usp_sch_student_customrpt_select";
                ds = new CustomDataset();
            }

            using (SqlConnection conn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                // The same parameter list is sent to whichever procedure was chosen, so both
                // procedures must accept every name listed here. UserID is a long and is sent as
                // BigInt, unlike the Int user IDs in the curriculum reports. Gender is sized 1, so
                // it carries a single character such as M. The Columns, ColumnName,
                // OrderByColumnName, SortByColumnName and GroupByColumnName strings are sent as
                // values of up to 2000 characters each.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, spname,
                SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
                SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname),
                SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername),
                SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername),
                SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname),
                SqlUtil.GetParameter("@FromBirthdate", SqlDbType.DateTime, FromBirthdate),
                SqlUtil.GetParameter("@ToBirthdate", SqlDbType.DateTime, ToBirthdate),
                SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste),
                SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste),
                SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage),
                SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
                SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender),
                SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
                SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
                SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
                SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
                SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
                SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
                SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
                SqlUtil.GetParameter("@FromDeenrolldate", SqlDbType.DateTime, FromDeenrolldate),
                SqlUtil.GetParameter("@ToDeenrolldate", SqlDbType.DateTime, ToDeenrolldate),
                SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission),
                SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission),
                SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber),
                SqlUtil.GetParameter("@BloodGroup", SqlDbType.VarChar, 10, BloodGroup),
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass),
                SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision),
                SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus),
                SqlUtil.GetParameter("@House", SqlDbType.VarChar, 200, House),

                SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns),
                SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 2000, ColumnName),
                SqlUtil.GetParameter("@OrderByColumnName", SqlDbType.VarChar, 2000, OrderByColumnName),
                SqlUtil.GetParameter("@SortByColumnName", SqlDbType.VarChar, 2000, SortByColumnName),
                SqlUtil.GetParameter("@GroupByColumnName", SqlDbType.VarChar, 2000, GroupByColumnName),

                SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area),
                SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 500, Address),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter daStudent = new SqlDataAdapter(cmd);
                        // This repeats the exact string test from the top of the method so that
                        // the table name matches the dataset type created there. Both tests must
                        // be changed together, or rows would be filled into a table name the
                        // chosen dataset does not use.
                        if (strDataSet == "StudentDetail")
                        {
                            daStudent.Fill(ds, "tblStudentDetail");
                        }
                        else
                        {
                            // Rows from the custom procedure go into a table named CustomDB.
                            daStudent.Fill(ds, "CustomDB");
                        }
                        return ds;
                    }

                    catch (SqlException se)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, se.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                    }
                    finally
                    {
                        // The connection is closed here on success and failure alike, before the
                        // using block disposes it.
                        SqlUtil.CloseConnection(conn);
                    }

                }
            }
            // Reached only when Open or Fill threw. The caller still receives the StudentDetail or
            // CustomDataset instance chosen at the top of the method.
            return ds;
        }
        #endregion
    }
}

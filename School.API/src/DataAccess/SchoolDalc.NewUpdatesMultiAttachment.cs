/*
 * Runs SQL Server stored procedures for the school data layer, one procedure per method, and
 * returns their results to the caller. Each method builds its own connection from ConnectionString
 * and a stored-procedure command with typed parameters, applies the inherited cmdTimeout, and
 * closes the connection in a finally block. The string methods read one scalar value and return it
 * as text. They fall back to a SqlUtil.GetMessageXML message when nothing comes back or an
 * exception is caught. The two report methods fill a StudentData data set through a
 * SqlDataAdapter. Failures from opening the connection onward are logged through Log.WriteError
 * rather than rethrown.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API;
using School.API.Framework;
using School.API.DataAccess;

#endregion

namespace School.API.DataAccess
{
   internal partial class SchoolDalc : BaseDalc
   {
       #region public methods

       #region Newupdates


       /// <summary>
       /// Passes all sixteen arguments unchanged to usp_sch_getnewupdates_select and returns the
       /// first column of the first row as a string. Tags are declared as 1000-character varchar,
       /// while UserType and the search strings are 500, and Tree goes as a bit.
       /// </summary>
       internal string Getnewupdates(int RoleID, long RoleuserID, int ModuleID, int ModulefornewrecordID, bool Tree, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
       {
           // Every path through the try and the catch blocks assigns this, so the empty initial
           // value is only a placeholder.
           string message = string.Empty;
           // The connection and the command are created before the try, so an exception thrown
           // while building them reaches the caller instead of becoming a message. The using
           // blocks dispose both when the method leaves.
           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_getnewupdates_select", SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID), SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID), SqlUtil.GetParameter("@ModuleID", SqlDbType.Int, ModuleID), SqlUtil.GetParameter("@ModulefornewrecordID", SqlDbType.Int, ModulefornewrecordID), SqlUtil.GetParameter("@Tree", SqlDbType.Bit, Tree), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 1000, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 1000, Tag2), SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 1000, Tag3), SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 1000, Tag4), SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 1000, Tag5), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
           {
               try
               {
                   conn.Open();
                   // The timeout only has to be set before ExecuteScalar runs; setting it after
                   // Open makes no difference.
                   cmd.CommandTimeout = cmdTimeout;
                   object returned = cmd.ExecuteScalar();
                   // ExecuteScalar gives null when the procedure returns no rows. A row whose
                   // first column is SQL NULL arrives as DBNull.Value instead, which passes this
                   // check, and Convert.ToString turns it into an empty string rather than the
                   // RecordNotFound message.
                   if (returned != null)
                   {
                       message = Convert.ToString(returned);
                   }
                   else
                       message = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
               }
               catch (SqlException sex)
               {
                   // The {0:s} item writes the current time in sortable date-time form, followed
                   // by the class and method names read through reflection, then the exception
                   // text.
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
                   // SqlException.Number is the SQL Server error number, and the caller receives
                   // the message GetMessageXML builds for that number instead of the raw exception
                   // text.
                   message = SqlUtil.GetMessageXML(sex.Number);
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                   // Any other exception thrown after the connection is opened, such as a failed
                   // open or an invalid conversion, ends up with the generic UnExpectedError
                   // message.
                   message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
               }
               finally
               {
                   // Runs whether the call succeeded or failed, and also when the method exits
                   // from inside the try.
                   SqlUtil.CloseConnection(conn);
               }
           }
           return message;
       }

       /// <summary>
       /// Runs usp_sch_usernewrecord_insert with the ids, the read flag, the creator and five tags,
       /// and returns a status message. intID receives the value the procedure returns: the id on
       /// success, 0 when nothing is returned, and -1 when an exception was caught.
       /// </summary>
       internal string InsertReadRecord(long UsernewrecordID, long ModulenewrecordID, long UserID, bool isRead, int CreatedBy, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5, out int intID)
       {
           string message = string.Empty;
           string result = string.Empty;
           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_usernewrecord_insert", SqlUtil.GetParameter("@UsernewrecordID", SqlDbType.BigInt, UsernewrecordID), SqlUtil.GetParameter("@ModulenewrecordID", SqlDbType.BigInt, ModulenewrecordID), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@isRead", SqlDbType.Bit, isRead), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy), SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 1000, Tag1), SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 1000, Tag2), SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 1000, Tag3), SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 1000, Tag4), SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 1000, Tag5)))
           {
               try
               {
                   conn.Open();
                   cmd.CommandTimeout = cmdTimeout;
                   // The scalar is expected to be the id of the written row.
                   object ID = cmd.ExecuteScalar();
                   // This conversion runs before the null check. Convert.ToInt32(null) gives 0, so
                   // an empty result yields intID 0 with the NullReturned message. A DBNull
                   // result, or a value such as 3000000000 that exceeds int.MaxValue, makes the
                   // conversion throw, so control goes to the general catch and intID becomes -1.
                   intID = Convert.ToInt32(ID);
                   if (ID != null)
                   {
                       // The id is converted again, this time as Int64, for the success message.
                       // The message therefore carries the same number the caller gets in intID.
                       message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(ID));
                   }
                   else
                       message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
               }
               catch (SqlException sex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
                   message = SqlUtil.GetMessageXML(sex.Number);
                   // The out parameter must be assigned on every path before the method returns.
                   // -1 lets the caller tell an exception apart from a returned id or the 0 of an
                   // empty result.
                   intID = -1;
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                   message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                   intID = -1;
               }
               finally
               {
                   SqlUtil.CloseConnection(conn);
               }
           }
           return message;
       }


       #endregion  Newupdates

       #region CurriculumFeedback
       /// <summary>
       /// Fills a report of feedback values from usp_sch_curriculumfeedback&amp;value_rpt, filtered
       /// by id, type, value name (up to 50 characters) and the two flags.
       /// </summary>
       internal DataSet getcurricululfeedback(int FeedbackValueID, int FeedbackTypeID, string ValueName, bool IsActive, bool Showall)
       {
           // The data set is created before the try, so the method still returns an object after a
           // failure. After an exception the caller gets whatever Fill had loaded, possibly no
           // table at all, so callers should check that the table exists before reading it.
           DataSet ds = new StudentData();

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_curriculumfeedback&value_rpt", SqlUtil.GetParameter("@FeedbackValueID", SqlDbType.Int, FeedbackValueID), SqlUtil.GetParameter("@FeedbackTypeID", SqlDbType.Int, FeedbackTypeID), SqlUtil.GetParameter("@ValueName", SqlDbType.VarChar, 50, ValueName), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall)))
           {
               try
               {
                   conn.Open();
                   cmd.CommandTimeout = cmdTimeout;
                   // The adapter uses the command's connection, which is already open. Fill leaves
                   // an opened connection open, so the finally block is what closes it.
                   SqlDataAdapter sda = new SqlDataAdapter(cmd);
                   // The first result set goes into a table with this exact name. Further result
                   // sets become tables with 1, 2 and so on appended to the name.
                   sda.Fill(ds, "tblCurriculumbeedback&value");
                   // Returning here still runs the finally block first, so the connection is
                   // closed before the caller sees the data.
                   return ds;
               }
               catch (SqlException sex)
               {
                   // Only the log records the error; unlike the string methods, no message reaches
                   // the caller.
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
               }
               finally
               {
                   SqlUtil.CloseConnection(conn);
               }
           }
           // Reached only after one of the catch blocks has run.
           return ds;
       }
       #endregion CurriculumFeedback

       #region House

       /// <summary>
       /// Looks up house data for one board class and division through
       /// usp_sch_house_select_GradeDiv. It follows the same scalar-to-string pattern: it returns
       /// the first column of the first row, the RecordNotFound message when there are no rows, and
       /// an error message on failure.
       /// </summary>
       internal string SelectHouse_GradeDiv(int BoardclassID,int DivisionID)
       {
           string message = string.Empty;
           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_house_select_GradeDiv", SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID)))
           {
               try
               {
                   conn.Open();
                   cmd.CommandTimeout = cmdTimeout;
                   // A single scalar means the procedure has to put its whole answer in the first
                   // column of the first row; any further columns or rows are ignored.
                   object returned = cmd.ExecuteScalar();
                   if (returned != null)
                   {
                       message = Convert.ToString(returned);
                   }
                   else
                       message = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
               }
               catch (SqlException sex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
                   message = SqlUtil.GetMessageXML(sex.Number);
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                   message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
               }
               finally
               {
                   SqlUtil.CloseConnection(conn);
               }
           }
           return message;
       }

       /// <summary>
       /// Sends the board-class text (up to 500 characters) and the house text (up to 100) to
       /// usp_sch_admissionhouse_attachment_multi. Whatever the procedure returns first is passed
       /// back as text.
       /// </summary>
       internal string AdmissionHouse_Attachment_multi(string Boardclass, string House)
       {
           string message = string.Empty;
           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_admissionhouse_attachment_multi", SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 500, Boardclass), SqlUtil.GetParameter("@House", SqlDbType.VarChar, 100, House)))
           {
               try
               {
                   conn.Open();
                   cmd.CommandTimeout = cmdTimeout;
                   object returned = cmd.ExecuteScalar();
                   // An empty result set yields RecordNotFound. This is the same message a lookup
                   // miss gives, so the caller cannot tell an empty result apart from a missing
                   // record.
                   if (returned != null)
                   {
                       message = Convert.ToString(returned);
                   }
                   else
                       message = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
               }
               catch (SqlException sex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
                   message = SqlUtil.GetMessageXML(sex.Number);
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                   message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
               }
               finally
               {
                   SqlUtil.CloseConnection(conn);
               }
           }
           return message;
       }

       #endregion House

       #region Division
       /// <summary>
       /// Passes a source and a destination division string, each up to 500 characters, together
       /// with a board class id to usp_sch_admissiondivision_attachment_multi. It returns the first
       /// scalar as text.
       /// </summary>
       internal string AdmissionDivision_Attachment_multi(string Division_source, string Division_destination,int BoardclassID)
       {
           string message = string.Empty;
           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_admissiondivision_attachment_multi", SqlUtil.GetParameter("@Division_source", SqlDbType.VarChar, 500, Division_source), SqlUtil.GetParameter("@Division_destination", SqlDbType.VarChar, 500, Division_destination), SqlUtil.GetParameter("@BoardclassID", SqlDbType.VarChar,BoardclassID)))
           {
               try
               {
                   conn.Open();
                   cmd.CommandTimeout = cmdTimeout;
                   object returned = cmd.ExecuteScalar();
                   if (returned != null)
                   {
                       message = Convert.ToString(returned);
                   }
                   else
                       message = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
               }
               catch (SqlException sex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
                   // SQL errors raised inside the procedure surface here by number, just like
                   // connection failures.
                   message = SqlUtil.GetMessageXML(sex.Number);
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                   message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
               }
               finally
               {
                   SqlUtil.CloseConnection(conn);
               }
           }
           return message;
       }
       #endregion Division

       #region DeEnrollReEnroll Report

       /// <summary>
       /// Builds the de-enrollment and re-enrollment report from usp_sch_deenroll_reenroll_rpt_list
       /// using twenty-five filters. Names are sized to 30 characters, enrollment and GR numbers to
       /// 20, and the list-style filters and search strings to 2000. The four flags are sent as
       /// bits.
       /// </summary>
       internal DataSet DeEnrollReEnroll_rpt_list(int SchoolyearID, long StudentID, long AdmissionID, string Firstname, string Lastname, string Fathername, string Mothername, string EnrollmentNo, string OldEnrollmentNo, string GRnumber, string OldGRnumber, bool ShowNewAdmission, bool Showall_NewAdmission, bool ConsiderOnlyOptionalFee, bool ConsiderOnlyRegularFee, long UserID, string Boardclass, string ReceiptType, string Admissionstatus, string UserType ,string Search1,string Search2,string Search3,string Search4,string Search5)
       {
           // Created outside the try so that a failed query still returns a non-null data set,
           // empty or partly filled.
           DataSet ds = new StudentData();

           using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
           using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_deenroll_reenroll_rpt_list", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname), SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername), SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo), SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber), SqlUtil.GetParameter("@OldGRnumber", SqlDbType.VarChar, 20, OldGRnumber), SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission), SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission), SqlUtil.GetParameter("@ConsiderOnlyOptionalFee", SqlDbType.Bit, ConsiderOnlyOptionalFee), SqlUtil.GetParameter("@ConsiderOnlyRegularFee", SqlDbType.Bit, ConsiderOnlyRegularFee), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 2000, Boardclass), SqlUtil.GetParameter("@ReceiptType", SqlDbType.VarChar, 2000, ReceiptType), SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 2000, Admissionstatus), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 2000, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 2000, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 2000, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 2000, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 2000, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 2000, Search5)))
           {
               try
               {
                   conn.Open();
                   cmd.CommandTimeout = cmdTimeout;
                   SqlDataAdapter sda = new SqlDataAdapter(cmd);
                   // The first result set lands in a table named DeEnrollReEnroll. Callers read
                   // the report by that name.
                   sda.Fill(ds, "DeEnrollReEnroll");
                   return ds;
               }
               catch (SqlException sex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
               }
               catch (Exception ex)
               {
                   Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
               }
               finally
               {
                   // Closes the connection after the fill or after a logged failure. The using
                   // block then disposes the connection and the command.
                   SqlUtil.CloseConnection(conn);
               }
           }
           // Reached only when an exception was caught, and returns the same data set without any
           // error indication.
           return ds;
       }
       #endregion DeEnrollReEnroll Report

   #endregion public methods
   }


}

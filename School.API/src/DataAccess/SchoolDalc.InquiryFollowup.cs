/*
 * Each method runs one stored procedure over a connection it opens and closes itself, and sends
 * its arguments as typed, named parameters built by SqlUtil.GetParameter. Each reads back a single
 * scalar with ExecuteScalar and always hands the caller a string instead of throwing for errors
 * raised inside its try block. InsertUpdateInquiryFollowup wraps the outcome in message XML from
 * SqlUtil.GetMessageXML. The three readers return the scalar itself as text, and use message XML
 * only when there is no row or an error occurs. The only state they share is
 * BaseDalc.ConnectionString and cmdTimeout, so the calls need no particular order.
 */
#region Using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

#endregion

namespace School.API.DataAccess
{
    #region Class

    internal partial class SchoolDalc : BaseDalc
    {
        #region Methods
        /// <summary>
        /// Passes one follow-up record unchanged to usp_sch_InquiryFollowup_modify and reports the
        /// outcome as message XML. Whether a row is inserted or updated is decided inside the
        /// procedure, not here. The two int ids are declared BigInt, so the procedure receives them
        /// as 64-bit values, and any int fits.
        /// </summary>
        internal string InsertUpdateInquiryFollowup(int InquiryFollowupID, int InquiryID,
            DateTime FollowupdateTime, int FollowedById, string FollowupBy, string Remark,
            int SequenceNo, string FollowedBy, string Followupwith, DateTime FollowupNextTIme,
            bool FollowupNext, int CreatedBy, string ImpTag, string Tag2, string Tag3, string Tag4)
        {
            // Only a starting value: both branches of the if and both catch blocks assign it
            // before the return is reached.
            string strResult = "";

            // The connection and command are built outside the try, so an exception from
            // SqlUtil.GetConnection or SqlUtil.GetSpCommand is not turned into message XML and
            // reaches the caller. The using blocks still dispose whatever was created.
            using (SqlConnection objSQLConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand objSQLCmd = SqlUtil.GetSpCommand(objSQLConn,
                    "usp_sch_InquiryFollowup_modify",
                    new SqlParameter[]{
                        SqlUtil.GetParameter("@InquiryFollowupID", SqlDbType.BigInt, InquiryFollowupID),
                        SqlUtil.GetParameter("@InquiryID", SqlDbType.BigInt, InquiryID),
                        SqlUtil.GetParameter("@FollowupdateTime", SqlDbType.DateTime, FollowupdateTime),
                        SqlUtil.GetParameter("@FollowedById", SqlDbType.Int, FollowedById),
                        SqlUtil.GetParameter("@FollowupBy",SqlDbType.VarChar,50,FollowupBy),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                        SqlUtil.GetParameter("@FollowedBy", SqlDbType.VarChar, 200, FollowedBy),
                        SqlUtil.GetParameter("@Followupwith", SqlDbType.VarChar, 200, Followupwith),
                        SqlUtil.GetParameter("@FollowupNextTIme", SqlDbType.DateTime, FollowupNextTIme),
                        SqlUtil.GetParameter("@FollowupNext", SqlDbType.Bit, FollowupNext),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@ImpTag", SqlDbType.VarChar, 200, ImpTag),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4)}))
            {
                try
                {
                    // Opening inside the try means a failed open, such as an unreachable server or
                    // a rejected login, is reported through the SqlException branch like any other
                    // database error.
                    objSQLConn.Open();
                    // CommandTimeout is in seconds and must be set before execution to take
                    // effect. In ADO.NET a value of 0 means wait without limit.
                    objSQLCmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar keeps only the first column of the first row and discards
                    // anything else the procedure returns. It yields null when there is no row,
                    // and DBNull.Value when that cell is SQL NULL.
                    object objRes = objSQLCmd.ExecuteScalar();
                    if (objRes != null)
                    {
                        // The id in the success message is the scalar the procedure returned,
                        // converted to long. A SQL NULL scalar falls back to the InquiryFollowupID
                        // passed in.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, (objRes is DBNull) ? InquiryFollowupID : Convert.ToInt64(objRes));
                    }
                    else
                    {
                        // Reached only when the procedure produced no row at all. This is separate
                        // from a row holding NULL, which the branch above handles.
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException err)
                {
                    // The {0:s} format writes the time in the sortable pattern. GetCurrentMethod
                    // supplies the class and method names, so the log line identifies exactly this
                    // method.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    // The caller gets a message chosen from the SQL Server error number, while the
                    // raw error text goes only to the log.
                    strResult = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    // Catches non-SQL failures. For example, a scalar such as "abc" makes
                    // Convert.ToInt64 throw FormatException, which ends here as UnExpectedError. A
                    // DateTime before 1753 cannot be sent as SQL datetime, and the overflow is a
                    // SqlTypeException rather than a SqlException, so it also lands here.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on success and failure alike, so the connection is closed before the
                    // using blocks dispose the command and the connection.
                    SqlUtil.CloseConnection(objSQLConn);
                }
            }
            // Every outcome reaching this point is message XML. Callers tell success from failure
            // by the message content, not by an exception.
            return strResult;
        }
        /// <summary>
        /// Reads follow-ups through usp_sch_InquiryFollowup_select, passing every filter and search
        /// value through. The procedure decides how each one, including the next-time range and the
        /// two bit flags, narrows the result. Parameters are bound by name, so their order in the
        /// array, which differs from the signature for FollowupBy and FollowedBy, has no effect.
        /// </summary>
        internal string GetInquiryFollowup(int InquiryFollowupID, int InquiryID, int InquiryForId, int InquiryForSchoolId, int BoardID, int ClassID, int FollowedById, DateTime FollowupdateTime,
                                        string FollowedBy, string Remark, int SequenceNo, string FollowupBy, string SourceOfInformation, string ModeOfContact, 
                                        string Followupwith, DateTime FromFollowupNextTime,DateTime ToFollowupNextTime, bool FollowupNext, bool ShowALLFollowupNext, 
                                        string ImpTag, string Tag2, string Tag3, string Tag4,
                                        string Search1,string Search2,string Search3,string Search4, string Search5)
        {
            string strResult = "";

            // Same connection and error handling as the modify method. Here InquiryFollowupID and
            // InquiryID are sent as Int rather than BigInt.
            using (SqlConnection objSQLConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand objSQLCmd = SqlUtil.GetSpCommand(objSQLConn,
                "usp_sch_InquiryFollowup_select",
                    new SqlParameter[]{
                        SqlUtil.GetParameter("@InquiryFollowupID",SqlDbType.Int,InquiryFollowupID),
                        SqlUtil.GetParameter("@InquiryID",SqlDbType.Int,InquiryID),
                        SqlUtil.GetParameter("@InquiryForId",SqlDbType.Int,InquiryForId),
                        SqlUtil.GetParameter("@InquiryForSchoolId",SqlDbType.Int,InquiryForSchoolId),
                        SqlUtil.GetParameter("@BoardID",SqlDbType.Int,BoardID),
                        SqlUtil.GetParameter("@ClassID",SqlDbType.Int,ClassID),
                        SqlUtil.GetParameter("@FollowedById",SqlDbType.Int,FollowedById),
                        SqlUtil.GetParameter("@FollowupdateTime",SqlDbType.DateTime,FollowupdateTime),
                        SqlUtil.GetParameter("@FollowupBy",SqlDbType.VarChar,50,FollowupBy),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 200, Remark),
                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                        SqlUtil.GetParameter("@FollowedBy", SqlDbType.VarChar, 200, FollowedBy),
                        SqlUtil.GetParameter("@Followupwith", SqlDbType.VarChar, 200, Followupwith),
                        SqlUtil.GetParameter("@FromFollowupNextTime", SqlDbType.DateTime, FromFollowupNextTime ),
                        SqlUtil.GetParameter("@ToFollowupNextTime", SqlDbType.DateTime, ToFollowupNextTime),
                        SqlUtil.GetParameter("@FollowupNext", SqlDbType.Bit, FollowupNext),
                        SqlUtil.GetParameter("@ShowALLFollowupNext", SqlDbType.Bit, ShowALLFollowupNext),
                        SqlUtil.GetParameter("@SourceOfInformation",SqlDbType.VarChar ,200,SourceOfInformation),
                        SqlUtil.GetParameter("@ModeOfContact",SqlDbType.VarChar ,200,ModeOfContact),
                        SqlUtil.GetParameter("@ImpTag", SqlDbType.VarChar, 200, ImpTag),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                        SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 200, Search1),
                        SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 200, Search2),
                        SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 200, Search3),
                        SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 200, Search4),
                        SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 200, Search5)} ))
            {
                try
                {
                    objSQLConn.Open();
                    objSQLCmd.CommandTimeout = cmdTimeout;
                    object objRes = objSQLCmd.ExecuteScalar();
                    // A null here means the procedure returned no row, which is reported as
                    // RecordNotFound.
                    if (objRes != null)
                    {
                        // Convert.ToString turns a DBNull cell into an empty string. A row whose
                        // first column is NULL therefore comes back empty instead of as
                        // RecordNotFound.
                        strResult = Convert.ToString(objRes);
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    // Same error-number mapping as in InsertUpdateInquiryFollowup. The string
                    // returned can be message XML, not the data text the success path yields.
                    strResult = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSQLConn);
                }
            }
            // The result is either the scalar text or message XML, and the string itself is the
            // only way to tell which.
            return strResult;
        }

        /// <summary>
        /// Looks up follow-ups by id, person and tag fields through
        /// sch_InquiryFollowup_imptag_select. The procedure name is a string literal, so a name
        /// that does not match the database fails only at run time. That failure arrives as a
        /// SqlException and is returned as message XML.
        /// </summary>
        internal string GetInquiryFollowup_imptag_select(int InquiryFollowupID, int InquiryID, int FollowedById, string FollowedBy,
                                                        string FollowupBy, string Followupwith, string ImpTag, string Tag2, 
                                                        string Tag3, string Tag4)
        {
            string strResult = "";

            using (SqlConnection objSQLConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand objSQLCmd = SqlUtil.GetSpCommand(objSQLConn,
                "sch_InquiryFollowup_imptag_select",
                    new SqlParameter[]{
                        SqlUtil.GetParameter("@InquiryFollowupID",SqlDbType.Int,InquiryFollowupID),
                        SqlUtil.GetParameter("@InquiryID",SqlDbType.Int,InquiryID),
                        SqlUtil.GetParameter("@FollowedById",SqlDbType.Int,FollowedById),
                        SqlUtil.GetParameter("@FollowupBy",SqlDbType.VarChar,50,FollowupBy),
                        SqlUtil.GetParameter("@FollowedBy", SqlDbType.VarChar, 200, FollowedBy),
                        SqlUtil.GetParameter("@Followupwith", SqlDbType.VarChar, 200, Followupwith),
                        SqlUtil.GetParameter("@ImpTag", SqlDbType.VarChar, 200, ImpTag),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4) }))
            {
                try
                {
                    objSQLConn.Open();
                    objSQLCmd.CommandTimeout = cmdTimeout;
                    // A missing row gives null, which becomes RecordNotFound. A NULL first cell
                    // becomes an empty string through Convert.ToString, as in GetInquiryFollowup.
                    object objRes = objSQLCmd.ExecuteScalar();
                    if (objRes != null)
                    {
                        strResult = Convert.ToString(objRes);
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    // Database errors, including a timeout after cmdTimeout seconds, are reported
                    // through their error number instead of propagating.
                    strResult = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection even when ExecuteScalar throws, so a failed lookup
                    // does not hold its connection until disposal.
                    SqlUtil.CloseConnection(objSQLConn);
                }
            }
            return strResult;
        }
        /// <summary>
        /// Searches inquiries through usp_sch_inquiry_search using school, class, date-range,
        /// status and text filters. AdmissionStatusID and InquirysourceID are Int16 to match
        /// SmallInt, so a caller cannot pass a value outside -32768 to 32767 without an explicit
        /// cast. Only ImpTag, Tag1 and Tag2 are sent here, unlike the follow-up methods, which send
        /// ImpTag and Tag2 to Tag4.
        /// </summary>
        internal string GetInquirySearch(int InquiryID, int SchoolyearID, int SchoolID, int AcademicYearID, int BoardID, int ClassID,
            int InqForSchId, int InqForId, int ContactModeId, bool Showall, DateTime FollowupFromDate, DateTime FollowupToDate,
            DateTime FromInqDate, DateTime ToInqDate, DateTime AsOnDate, Int16 AdmissionStatusID, Int16 InquirysourceID, string InquiryForAcademicYear, string SearchText
            , string ImpTag, string Tag1, string Tag2)
        {
            string strResult = "";

            // Every DateTime filter must fall inside the SQL datetime range. A DateTime.MinValue
            // passed for any of the five dates fails at execution and is reported as
            // UnExpectedError, not as a database error.
            using (SqlConnection objSQLConn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            using (SqlCommand objSQLCmd = SqlUtil.GetSpCommand(objSQLConn,
                "usp_sch_inquiry_search",
                    new SqlParameter[]{
                        SqlUtil.GetParameter("@InquiryID",SqlDbType.Int,InquiryID),
                        SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
                        SqlUtil.GetParameter("@SchoolID",SqlDbType.Int,SchoolID),
                        SqlUtil.GetParameter("@AcademicYearID",SqlDbType.Int,AcademicYearID),
                        SqlUtil.GetParameter("@BoardID",SqlDbType.Int,BoardID),
                        SqlUtil.GetParameter("@ClassID",SqlDbType.Int,ClassID),
                        SqlUtil.GetParameter("@InqForSchId",SqlDbType.Int,InqForSchId),
                        SqlUtil.GetParameter("@InqForId",SqlDbType.Int,InqForId),
                        SqlUtil.GetParameter("@ContactModeId",SqlDbType.Int,ContactModeId),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@FollowupFromDate",SqlDbType.DateTime,FollowupFromDate),
                        SqlUtil.GetParameter("@FollowupToDate",SqlDbType.DateTime,FollowupToDate),
                        SqlUtil.GetParameter("@FromInqDate",SqlDbType.DateTime,FromInqDate),
                        SqlUtil.GetParameter("@ToInqDate",SqlDbType.DateTime,ToInqDate),
                        SqlUtil.GetParameter("@AsOnDate",SqlDbType.DateTime,AsOnDate),
                        SqlUtil.GetParameter("@AdmissionStatusID",SqlDbType.SmallInt,AdmissionStatusID),
                        SqlUtil.GetParameter("@InquirysourceID",SqlDbType.SmallInt,InquirysourceID),
                        SqlUtil.GetParameter("@InquiryForAcademicYear",SqlDbType.VarChar,20,InquiryForAcademicYear),
                        SqlUtil.GetParameter("@SearchText",SqlDbType.VarChar,200,SearchText),
                        SqlUtil.GetParameter("@ImpTag",SqlDbType.VarChar,200,ImpTag),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 100, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2)
                    }))
            {
                // InquiryForAcademicYear is declared VarChar with size 20 and the two tags with
                // size 100, narrower than the 200 used for SearchText and ImpTag.
                try
                {
                    objSQLConn.Open();
                    objSQLCmd.CommandTimeout = cmdTimeout;
                    // Only the first cell of the search result reaches the caller.
                    object objRes = objSQLCmd.ExecuteScalar();
                    if (objRes != null)
                    {
                        // A NULL first cell yields an empty string. The RecordNotFound message
                        // below is used only when there is no row at all.
                        strResult = Convert.ToString(objRes);
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    // Errors raised while opening the connection or running the search are all
                    // turned into message XML by error number.
                    strResult = SqlUtil.GetMessageXML(err.Number);
                }
                catch (Exception err)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, err.Message);
                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(objSQLConn);
                }
            }
            // Like the other readers, returns either the search text or message XML in one string,
            // so callers must check which they received before using it.
            return strResult;
        }
        #endregion
    }
    #endregion
}

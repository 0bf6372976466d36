/*
 * Runs four stored procedures against SQL Server: a staff detail lookup, a staff detail save, a
 * center/board/grade lookup and an inquiry follow-up report. Each method builds a fixed
 * SqlParameter array from its arguments, opens its own connection and command, runs the procedure
 * once and disposes both before returning. The three string-returning methods hand back the
 * procedure's single scalar value, or an XML message from SqlUtil.GetMessageXML when that value is
 * null or an exception is caught. The save method also reports the returned record ID through an
 * out parameter. The report method returns a filled DataSet and, unlike the others, rethrows after
 * logging. The only state the methods share is the class-level ConnectionString and cmdTimeout
 * values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

using School.API.DataAccess;

namespace School.API.DataAccess
{
    /// <summary>
    /// The DataAccess layer interacts with the SQL-Server for getting the
    /// required data to the UI layer and updating data from UI layer to database.
    /// </summary>
    internal partial class SchoolDalc : BaseDalc
    {
        #region Staff Detail

        /// <summary>
        /// Passes every filter value to usp_sch_staffdetail_select in one call and returns whatever
        /// string the procedure yields as its first column, or an XML message on failure. The
        /// From/To pairs (passport expiry, number of children, modify date) and the Show All flags
        /// are sent as given; any filtering rules live in the procedure. The DateTime and bool
        /// arguments are non-nullable, so the caller must always supply a value for each of them.
        /// </summary>
        internal string GetStaffDetail(long StaffdetailID, long StudentID, String EnrollmentNo, String ApplicationNo, String UID ,String PAN ,
                    String PassportNo ,DateTime FromPassportExpiryDate ,DateTime ToPassportExpiryDate ,String EPFNo ,
                    String BankAccountNo ,String BankName ,String BankBranch ,String DrivingLicenceNo ,
                    Boolean IsSmoker ,Boolean ShowAllSmoker ,Boolean IsHandicap ,Boolean ShowAllHandicap ,
                    String HandicapDescription ,Byte FromNoOfChild ,Byte ToNoOfChild ,String KeySkills ,
                    String Qualification ,String WorkExperience ,String ContactNumber1 ,String ContactNumber2 ,
                    String LocalAddress ,String PermanentAddress ,String Email ,int ModifiedBy ,DateTime FromModifyDate ,DateTime ToModifyDate ,
                    String Tag1 ,String Tag2 ,String Tag3 ,String Tag4 ,String Tag5 ,String UserType, String Search1,
                    String Search2, String Search3, String Search4,String Search5)
        {
            // Stays empty only if no branch assigns it, which cannot happen: every path below sets
            // a result string before the finally block runs.
            string strRetVal = "";
            // The connection and command are disposed by the using blocks even if an exception
            // escapes, and the finally block also closes the connection explicitly.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_staffdetail_select",
                                                          new SqlParameter[]
                                                              {
                                                                 SqlUtil.GetParameter("@StaffdetailID",SqlDbType.BigInt,StaffdetailID)
                                                                ,SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID)
                                                                ,SqlUtil.GetParameter("@EnrollmentNo",SqlDbType.VarChar,20,EnrollmentNo)
                                                                ,SqlUtil.GetParameter("@ApplicationNo",SqlDbType.VarChar,20,ApplicationNo)
                                                                ,SqlUtil.GetParameter("@UID",SqlDbType.VarChar,100,UID)
                                                                ,SqlUtil.GetParameter("@PAN",SqlDbType.VarChar,100,PAN)
                                                                ,SqlUtil.GetParameter("@PassportNo",SqlDbType.VarChar,100,PassportNo)
                                                                ,SqlUtil.GetParameter("@FromPassportExpiryDate",SqlDbType.DateTime,FromPassportExpiryDate)
                                                                ,SqlUtil.GetParameter("@ToPassportExpiryDate",SqlDbType.DateTime,ToPassportExpiryDate)
                                                                ,SqlUtil.GetParameter("@EPFNo",SqlDbType.VarChar,100,EPFNo)
                                                                ,SqlUtil.GetParameter("@BankAccountNo",SqlDbType.VarChar,100,BankAccountNo)
                                                                ,SqlUtil.GetParameter("@BankName",SqlDbType.VarChar,100,BankName)
                                                                ,SqlUtil.GetParameter("@BankBranch",SqlDbType.VarChar,100,BankBranch)
                                                                ,SqlUtil.GetParameter("@DrivingLicenceNo",SqlDbType.VarChar,100,DrivingLicenceNo)
                                                                ,SqlUtil.GetParameter("@IsSmoker",SqlDbType.Bit,IsSmoker)
                                                                ,SqlUtil.GetParameter("@ShowAllSmoker",SqlDbType.Bit,ShowAllSmoker)
                                                                ,SqlUtil.GetParameter("@IsHandicap",SqlDbType.Bit,IsHandicap)
                                                                ,SqlUtil.GetParameter("@ShowAllHandicap",SqlDbType.Bit,ShowAllHandicap)
                                                                ,SqlUtil.GetParameter("@HandicapDescription",SqlDbType.VarChar,500,HandicapDescription)
                                                                ,SqlUtil.GetParameter("@FromNoOfChild",SqlDbType.TinyInt,FromNoOfChild)
                                                                ,SqlUtil.GetParameter("@ToNoOfChild",SqlDbType.TinyInt,ToNoOfChild)
                                                                ,SqlUtil.GetParameter("@KeySkills",SqlDbType.VarChar,500,KeySkills)
                                                                ,SqlUtil.GetParameter("@Qualification",SqlDbType.VarChar,2000,Qualification)
                                                                ,SqlUtil.GetParameter("@WorkExperience",SqlDbType.VarChar,2000,WorkExperience)
                                                                ,SqlUtil.GetParameter("@ContactNumber1",SqlDbType.VarChar,50,ContactNumber1)
                                                                ,SqlUtil.GetParameter("@ContactNumber2",SqlDbType.VarChar,50,ContactNumber2)
                                                                ,SqlUtil.GetParameter("@LocalAddress",SqlDbType.VarChar,500,LocalAddress)
                                                                ,SqlUtil.GetParameter("@PermanentAddress",SqlDbType.VarChar,500,PermanentAddress)
                                                                ,SqlUtil.GetParameter("@Email",SqlDbType.VarChar,100,Email)
                                                                ,SqlUtil.GetParameter("@ModifiedBy",SqlDbType.Int,ModifiedBy)
                                                                ,SqlUtil.GetParameter("@FromModifyDate",SqlDbType.DateTime,FromModifyDate)
                                                                ,SqlUtil.GetParameter("@ToModifyDate",SqlDbType.DateTime,ToModifyDate)
                                                                ,SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1)
                                                                ,SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2)
                                                                ,SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3)
                                                                ,SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,2000,Tag4)
                                                                ,SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar,2000,Tag5)
                                                                ,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
                                                                ,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
                                                                ,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
                                                                ,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
                                                                ,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
                                                                ,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
                                                     }))
            {
                // Errors are turned into an XML message rather than thrown, so callers must
                // inspect the returned string to tell data from failure.
                try
                {
                    conn.Open();
                    // The timeout is set before ExecuteScalar so a long search is limited by the
                    // shared cmdTimeout value and not by the command's default.
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns only the first column of the first row, so the
                    // procedure must put its whole result, such as a serialized document, into
                    // that one cell. Any further rows or columns are discarded.
                    object objResult = cmd.ExecuteScalar();
                    // Null means the procedure returned no rows. A row whose first cell is SQL
                    // NULL comes back as DBNull.Value instead, passes this check and converts to
                    // an empty string, not to the NullReturned message.
                    if (objResult != null)
                        strRetVal = Convert.ToString(objResult);
                    else
                        strRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);

                }
                catch (SqlException sqlExp)
                {
                    // The {0:s} format writes the timestamp in the sortable date-time pattern. The
                    // class and method names are resolved by reflection at run time, so the log
                    // line follows the method even if it is renamed.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                    // This call forwards the server's error number and its message text. The other
                    // string methods in this file pass only the error number.
                    strRetVal = SqlUtil.GetMessageXML(sqlExp.Number, sqlExp.Message, 0, 0, "", "");
                }
                catch (Exception exp)
                {
                    // Reached for any failure that is not a SqlException, for example a DateTime
                    // argument outside the SQL Server datetime range (years 1753 to 9999), such as
                    // DateTime.MinValue.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, exp.Message);
                    // The exception text is written only to the log. The caller receives only the
                    // generic UnExpectedError message.
                    strRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on success and on both catch paths, so the connection is released
                    // before the string is returned.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // At this point the string always holds either the scalar converted to text or one of
            // the GetMessageXML results set above.
            return strRetVal;
        }
        #region InsertUpdateStaffDetail

        /// <summary>
        /// Saves one staff detail record through usp_sch_staffdetail_modify and returns an XML
        /// message. It also sets lngID to the ID the procedure returns, or to -1 when no ID is
        /// available. The caller's StaffdetailID is compared with the returned ID to choose which
        /// message code is built. No CommandTimeout is set here, so the command runs with its
        /// default timeout.
        /// </summary>
        internal string InsertUpdateStaffDetail(
            long StaffdetailID,
            long StudentID,
            String UID,
            String PAN,
            String PassportNo,
            DateTime PassportExpiryDate,
            String EPFNo,
            String BankAccountNo,
            String BankName,
            String BankBranch,
            String DrivingLicenceNo,
            Boolean IsSmoker,
            Boolean IsHandicap,
            String HandicapDescription,
            byte NoOfChild,
            String KeySkills,
            String Qualification,
            String WorkExperience,
            String ContactNumber1,
            String ContactNumber2,
            String LocalAddress,
            String PermanentAddress,
            String Email,
            int CreatedBy,
            String Tag1,
            String Tag2,
            String Tag3,
            String Tag4,
            String Tag5,
            out long lngID
            )
        {
            // -1 marks "no ID obtained". Every failure path resets it to this value, so lngID is
            // -1 whenever the returned string is an error message.
            long retValue = -1;
            string strRetVal = "";
            // As in the other methods, this call owns its connection and command, and both are
            // disposed when the using blocks end.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                    "usp_sch_staffdetail_modify",
                    new SqlParameter[]
                        {
                            SqlUtil.GetParameter("@StaffdetailID",
                            SqlDbType.BigInt, StaffdetailID)
                            ,SqlUtil.GetParameter("@StudentID",
                            SqlDbType.BigInt, StudentID)
                            ,SqlUtil.GetParameter("@UID",
                            SqlDbType.VarChar, 100, UID)
                            ,SqlUtil.GetParameter("@PAN",
                            SqlDbType.VarChar, 100, PAN)
                            ,SqlUtil.GetParameter("@PassportNo",
                            SqlDbType.VarChar, 100, PassportNo)
                            ,SqlUtil.GetParameter("@PassportExpiryDate",
                            SqlDbType.DateTime, PassportExpiryDate)
                            ,SqlUtil.GetParameter("@EPFNo",
                            SqlDbType.VarChar, 100, EPFNo)
                            ,SqlUtil.GetParameter("@BankAccountNo",
                            SqlDbType.VarChar, 100, BankAccountNo)
                            ,SqlUtil.GetParameter("@BankName",
                            SqlDbType.VarChar, 100, BankName)
                            ,SqlUtil.GetParameter("@BankBranch",
                            SqlDbType.VarChar, 100, BankBranch)
                            ,SqlUtil.GetParameter("@DrivingLicenceNo",
                            SqlDbType.VarChar, 100, DrivingLicenceNo)
                            ,SqlUtil.GetParameter("@IsSmoker",
                            SqlDbType.Bit, IsSmoker)
                            ,SqlUtil.GetParameter("@IsHandicap",
                            SqlDbType.Bit, IsHandicap)
                            ,SqlUtil.GetParameter("@HandicapDescription",
                            SqlDbType.VarChar, 500, HandicapDescription)
                            ,SqlUtil.GetParameter("@NoOfChild",
                            SqlDbType.TinyInt, NoOfChild)
                            ,SqlUtil.GetParameter("@KeySkills",
                            SqlDbType.VarChar, 500, KeySkills)
                            ,SqlUtil.GetParameter("@Qualification",
                            SqlDbType.VarChar, 2000, Qualification)
                            ,SqlUtil.GetParameter("@WorkExperience",
                            SqlDbType.VarChar, 2000, WorkExperience)
                            ,SqlUtil.GetParameter("@ContactNumber1",
                            SqlDbType.VarChar, 50, ContactNumber1)
                            ,SqlUtil.GetParameter("@ContactNumber2",
                            SqlDbType.VarChar, 50, ContactNumber2)
                            ,SqlUtil.GetParameter("@LocalAddress",
                            SqlDbType.VarChar, 500, LocalAddress)
                            ,SqlUtil.GetParameter("@PermanentAddress",
                            SqlDbType.VarChar, 500, PermanentAddress)
                            ,SqlUtil.GetParameter("@Email",
                            SqlDbType.VarChar, 100, Email)
                            ,SqlUtil.GetParameter("@CreatedBy",
                            SqlDbType.Int, CreatedBy)
                            ,SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1)
                            ,SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2)
                            ,SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3)
                            ,SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,2000,Tag4)
                            ,SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar,2000,Tag5)
                        }))
            {

                try
                {
                    conn.Open();
                    // The procedure is expected to return the saved record's ID as the first
                    // column of its first row.
                    object recvd = cmd.ExecuteScalar();
                    // Null means no row came back. That case is handled the same as a failure: the
                    // NullReturned message is built and lngID is -1.
                    if (recvd != null)
                    {
                        // If the cell is SQL NULL (DBNull.Value), Convert.ToInt64 throws
                        // InvalidCastException, which lands in the general catch. A value too
                        // large for long throws OverflowException and is handled the same way.
                        retValue = Convert.ToInt64(recvd);
                        // Worked example: calling with StaffdetailID 0 and receiving 57 builds a
                        // message with code 2 and ID 57. Calling with StaffdetailID 57 and
                        // receiving 57 builds code 3 with ID 57. In both cases lngID becomes 57.
                        if (StaffdetailID != retValue)
                            strRetVal = SqlUtil.GetMessageXML(
                                            2,
                                            Convert.ToInt64(recvd));
                        else
                            strRetVal = SqlUtil.GetMessageXML(
                                        3,
                                        retValue);
                    }
                    else
                    {
                        strRetVal = SqlUtil.GetMessageXML(
                            SqlUtil.enMessag.NullReturned);
                        // This repeats the initial value so the null branch visibly matches the
                        // catch blocks.
                        retValue = -1;
                    }
                }
                catch (SqlException sqlExp)
                {
                    // The error is logged with the same layout as the other methods, then turned
                    // into a return value instead of being rethrown.
                    Log.WriteError(
                        "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        sqlExp.Message);
                    // Only the server error number is passed on; the message text appears only in
                    // the log.
                    strRetVal = SqlUtil.GetMessageXML(sqlExp.Number);
                    // This guarantees the caller never gets a partly converted ID when the string
                    // holds an error message.
                    retValue = -1;
                }
                catch (Exception exp)
                {
                    Log.WriteError(
                        "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        exp.Message);
                    // Any other failure, including a failed ID conversion or an out-of-range
                    // DateTime argument, produces the generic UnExpectedError message.
                    strRetVal = SqlUtil.GetMessageXML(
                        SqlUtil.enMessag.UnExpectedError);
                    retValue = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            // The out parameter is assigned once, after the using blocks, so it is set on every
            // path that returns normally.
            lngID = retValue;
            return strRetVal;
        }
        #endregion
        /// <summary>
        /// Calls usp_sch_CenterBoardGrade_select_New with the center, school-year and mapping
        /// filters and returns the procedure's scalar as a string. It follows the same open,
        /// execute and convert pattern as GetStaffDetail. It differs in that an empty result maps
        /// to RecordNotFound, and a SQL error passes only the error number.
        /// </summary>
        internal string GetCenterBoardGrade(int CenterID, String CenterName, Boolean IsActiveCenters, Boolean ShowAllCenters,
                                                int SchoolyearID, Boolean BoardMapped, String UserType, int SchoolyearboardID,
                                                Boolean GradeMapped, String search1, String search2,
                                                String search3, String search4, String search5)
        {
            string strRetVal = "";
            // The parameter order here does not follow the method's argument order
            // (SchoolyearboardID comes before BoardMapped). That makes no difference as long as
            // the helper binds each value by its parameter name.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_CenterBoardGrade_select_New",
                                                          new SqlParameter[]
                                                              {
                                                                 SqlUtil.GetParameter("@CenterID",SqlDbType.Int,CenterID)
                                                                ,SqlUtil.GetParameter("@CenterName",SqlDbType.VarChar,100,CenterName)
                                                                ,SqlUtil.GetParameter("@IsActiveCenters",SqlDbType.Bit,IsActiveCenters)
                                                                ,SqlUtil.GetParameter("@ShowAllCenters",SqlDbType.Bit,ShowAllCenters)
                                                                ,SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID)
                                                                ,SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID)
                                                                ,SqlUtil.GetParameter("@BoardMapped",SqlDbType.Bit,BoardMapped)
                                                                ,SqlUtil.GetParameter("@GradeMapped",SqlDbType.Bit,GradeMapped)
                                                                ,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
                                                                ,SqlUtil.GetParameter("@search1",SqlDbType.VarChar,200,search1)
                                                                ,SqlUtil.GetParameter("@search2",SqlDbType.VarChar,200,search2)
                                                                ,SqlUtil.GetParameter("@search3",SqlDbType.VarChar,200,search3)
                                                                ,SqlUtil.GetParameter("@search4",SqlDbType.VarChar,200,search4)
                                                                ,SqlUtil.GetParameter("@search5",SqlDbType.VarChar,200,search5)
                                                     }))
            {
                try
                {
                    conn.Open();
                    // The shared cmdTimeout is applied before execution, as in GetStaffDetail.
                    cmd.CommandTimeout = cmdTimeout;
                    // Only the first cell of the first row is read, so the procedure must return
                    // its complete result in that one cell.
                    object objResult = cmd.ExecuteScalar();
                    // No rows yields the RecordNotFound message. A DBNull first cell yields an
                    // empty string instead, because it is not null.
                    if (objResult != null)
                        strRetVal = Convert.ToString(objResult);
                    else
                        strRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);

                }
                catch (SqlException sqlExp)
                {
                    // The same log layout is used in every method in this file, so the entries can
                    // be grepped by class and method name.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, sqlExp.Message);
                    // Unlike GetStaffDetail, the SQL error message text is not included in the
                    // returned XML here, only the error number.
                    strRetVal = SqlUtil.GetMessageXML(sqlExp.Number);
                }
                catch (Exception exp)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                    DateTime.Now,
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, exp.Message);
                    // Non-SQL failures, such as parameter conversion errors, return the generic
                    // message. The details appear only in the log.
                    strRetVal = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // The connection is closed before the result leaves the method, whatever path
                    // was taken above.
                    SqlUtil.CloseConnection(conn);
                }
            }
            return strRetVal;
        }
        #endregion

        #region Inquiry Followup Rpt
        /// <summary>
        /// Fills a DataSet for the inquiry follow-up report from usp_sch_InquiryFollowupRpt. On any
        /// exception the error is logged and the exception is rethrown to the caller, so a failure
        /// is not shown as an empty report.
        /// </summary>
        internal DataSet InquiryFollowupRpt(
           int InquiryFollowupID, int InquiryID, int InquiryForId,
           int InquiryForSchoolId, int BoardID, int ClassID,
           int FollowedById, DateTime FollowupdateTime, String FollowedBy,
           String Remark, int SequenceNo, string FollowupBy,
           string SourceOfInformation, string ModeOfContact, string Followupwith,
           DateTime FromFollowupNextTime, DateTime ToFollowupNextTime, bool FollowupNext,
           bool ShowALLFollowupNext, string ImpTag, string Tag2, string Tag3, string Tag4,
           string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Created before the using blocks so it can be filled inside the try and still be in
            // scope after the using blocks end.
            DataSet dsPars = new DataSet();
            // The connection and command are disposed even when the catch blocks rethrow.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (
                SqlCommand cmd = SqlUtil.GetSpCommand(conn,
                "usp_sch_InquiryFollowup_rpt",
                new SqlParameter[]
                    {
                        SqlUtil.GetParameter("@InquiryFollowupID",
                        SqlDbType.Int, InquiryFollowupID)
                        ,SqlUtil.GetParameter("@InquiryID",
                        SqlDbType.Int, InquiryID)
                        ,SqlUtil.GetParameter("@InquiryForId",
                        SqlDbType.Int, InquiryForId)
                        ,SqlUtil.GetParameter("@InquiryForSchoolId",
                        SqlDbType.Int, InquiryForSchoolId)
                        ,SqlUtil.GetParameter("@BoardID",
                        SqlDbType.Int, BoardID)
                        ,SqlUtil.GetParameter("@ClassID",
                        SqlDbType.Int, ClassID)
                        ,SqlUtil.GetParameter("@FollowedById",
                        SqlDbType.Int, FollowedById)
                        ,SqlUtil.GetParameter("@FollowupdateTime",
                        SqlDbType.DateTime, FollowupdateTime)
                        ,SqlUtil.GetParameter("@FollowupBy",
                        SqlDbType.VarChar, 50, FollowupBy)
                        ,SqlUtil.GetParameter("@Remark",
                        SqlDbType.VarChar, 200, Remark)
                        ,SqlUtil.GetParameter("@SequenceNo",
                        SqlDbType.Int, SequenceNo)
                        ,SqlUtil.GetParameter("@FollowedBy",
                        SqlDbType.VarChar, 200, FollowedBy)
                        ,SqlUtil.GetParameter("@Followupwith",
                        SqlDbType.VarChar, 200, Followupwith)
                        ,SqlUtil.GetParameter("@FromFollowupNextTime",
                        SqlDbType.DateTime, FromFollowupNextTime)
                        ,SqlUtil.GetParameter("@ToFollowupNextTime",
                        SqlDbType.DateTime, ToFollowupNextTime)
                        ,SqlUtil.GetParameter("@FollowupNext",
                        SqlDbType.Bit, FollowupNext)
                        ,SqlUtil.GetParameter("@ShowALLFollowupNext",
                        SqlDbType.Bit, ShowALLFollowupNext)
                        ,SqlUtil.GetParameter("@SourceOfInformation",
                        SqlDbType.VarChar, 200, SourceOfInformation)
                        ,SqlUtil.GetParameter("@ModeOfContact",
                        SqlDbType.VarChar, 200, ModeOfContact)
                        ,SqlUtil.GetParameter("@ImpTag",
                        SqlDbType.VarChar, 200, ImpTag)
                        ,SqlUtil.GetParameter("@Tag2",
                        SqlDbType.VarChar, 200, Tag2)
                        ,SqlUtil.GetParameter("@Tag3",
                        SqlDbType.VarChar, 200, Tag3)
                        ,SqlUtil.GetParameter("@Tag4",
                        SqlDbType.VarChar, 200, Tag4)
                        ,SqlUtil.GetParameter("@Search1",
                        SqlDbType.VarChar, 200, Search1)
                        ,SqlUtil.GetParameter("@Search2",
                        SqlDbType.VarChar, 200, Search2)
                        ,SqlUtil.GetParameter("@Search3",
                        SqlDbType.VarChar, 200, Search3)
                        ,SqlUtil.GetParameter("@Search4",
                        SqlDbType.VarChar, 200, Search4)
                        ,SqlUtil.GetParameter("@Search5",
                        SqlDbType.VarChar, 200, Search5)
                    }))
            {
                try
                {
                    // The connection is opened explicitly. Because it was already open, Fill
                    // leaves it open afterwards, and the finally block closes it.
                    conn.Open();
                    // Report queries are limited by the same class-level timeout as the lookups.
                    cmd.CommandTimeout =cmdTimeout;
                    SqlDataAdapter adapter =
                        new SqlDataAdapter(cmd);
                    // Each result set the procedure returns becomes one table in the DataSet. The
                    // first is named "Inq Followup", and any further ones are named "Inq
                    // Followup1", "Inq Followup2" and so on, so callers that index tables by name
                    // depend on this string.
                    adapter.Fill(dsPars, "Inq Followup");
                    // The success path returns from inside the try, after the finally block has
                    // closed the connection.
                    return dsPars;
                }
                catch (SqlException sqlExp)
                {
                    // The exception is logged here, and the caller also receives it, because the
                    // catch block rethrows it instead of returning an empty DataSet.
                    Log.WriteError(
                        "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        sqlExp.Message);
                    // A bare throw keeps the original stack trace and SqlException details (such
                    // as Number) for the caller.
                    throw;
                }
                catch (Exception exp)
                {
                    Log.WriteError(
                        "  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        exp.Message);
                    // Non-SQL exceptions, such as a DateTime outside the SQL Server range, also
                    // reach the caller unchanged after being logged.
                    throw;
                }
                finally
                {
                    // Runs before any rethrown exception leaves the method, so a failed report
                    // does not leave its connection open.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // This return is not normally reached, because the success path returns inside the try
            // and the catch blocks rethrow.
            return dsPars;
        }
        #endregion

        
    }
}

/*
 * Wraps five stored procedures behind internal methods: one renames or updates an area, two load
 * report rows into typed datasets, and two update and look up year interest rates. Each method
 * gets a connection from SqlUtil using ConnectionString, builds a stored-procedure command from
 * typed parameters, opens the connection, runs the command, and closes the connection in a finally
 * block. Errors are logged with the class and method name and not rethrown. Callers instead get a
 * result they must inspect: message XML, -1, or a dataset that may be empty. The methods share
 * only the instance values ConnectionString, cmdTimeout, HighDB and KidsDB, and none depends on
 * another having run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Runs usp_sch_Arealist_update and reports the outcome two ways: ResultID holds the
        /// procedure's scalar result or -1, and the returned string is a SqlUtil message XML. Every
        /// branch and both catch blocks set ResultID, which C# requires for an out parameter. As a
        /// result, -1 can mean that no value came back or that any exception was caught.
        /// </summary>
        internal string UpdateArealist(string Area, string AreaReplace, int CreatedBy, out int ResultID)
        {
            string strMessageXML = "";
            // The using blocks dispose the command and connection on every exit. If GetConnection
            // or GetSpCommand itself throws, that happens outside the try, so the exception
            // reaches the caller and is not logged here.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_Arealist_update",
                SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area),
                SqlUtil.GetParameter("@AreaReplace", SqlDbType.VarChar, 200, AreaReplace),
                SqlUtil.GetParameter("@Createdby", SqlDbType.Int, CreatedBy)))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure yields no rows.
                    object objResult = cmd.ExecuteScalar();
                    // Only a real null is caught here. If the procedure returns a SQL NULL, it
                    // arrives as DBNull.Value, and Convert.ToInt32 throws InvalidCastException.
                    // That falls into the general catch, which gives ResultID -1 and
                    // UnExpectedError instead of NullReturned.
                    if (objResult != null)
                    {
                        // A numeric result such as 15 becomes 15. A value beyond the Int32 range
                        // throws OverflowException, which is handled by the general catch.
                        ResultID = Convert.ToInt32(objResult);
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
                    }
                    else
                    {
                        ResultID = -1;
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                    }
                }
                catch (SqlException exl)
                {
                    ResultID = -1;
                    // {0:s} writes the local time in sortable ISO form, and the reflection calls
                    // add the class and method name. Only the message is logged, without the stack
                    // trace.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exl.Message);
                    // Passes the server's error number to the int overload of GetMessageXML, so
                    // the caller's message is keyed to the specific SQL error rather than a
                    // generic one.
                    strMessageXML = SqlUtil.GetMessageXML(exl.Number);
                }
                catch (Exception exGnr)
                {
                    ResultID = -1;
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                        , DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exGnr.Message);
                    // Any non-SQL exception, including the conversion failures above, is reported
                    // as UnExpectedError.
                    strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Closes the connection on success and failure alike. The using block disposes
                    // it afterwards.
                    SqlUtil.CloseConnection(conn);
                }
            }
            return strMessageXML;
        }
        /// <summary>
        /// Loads the inquiry report for about forty-five filter, column and sort values, passed to
        /// the procedure unchanged. ReportType picks both the dataset class and the table name.
        /// Errors are logged and swallowed, so the caller always receives a dataset and cannot tell
        /// a failure from an empty result.
        /// </summary>
        internal DataSet GetInquiry_rpt(int SchoolyearID, int AdmissionschoolyearID, string Firstname, string Lastname, string Area, string Pincode, int FromInquiryno, int ToInquiryno, DateTime Attendedstartdate, DateTime Attendedenddate, DateTime FromBirthdate, DateTime ToBirthdate, string Kitnumber, bool InquirywithKit, bool InquirywithoutKit, byte InquirysourceID, bool Foradmittedstudent, Int64 UserID, string Boardclass, string Admissionstatus, string Board, string Class, string Columns, string StudentArea, string StudentAddress, string Inquirysource, string InquiryYear, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string ReportType, string InquiryNo, string Referencenumber, string Residenceno, string Mobileno, string Email, DateTime FromDateofbirth, DateTime ToDateofbirth, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet dsRpt;
            // This comparison is ordinal and case-sensitive: "customreport" or "Custom Report"
            // gets the AdmissionInquiry dataset. The same test is repeated before Fill, so both
            // checks must stay identical or rows land in a table the chosen dataset does not
            // expect.
            if (ReportType == "CustomReport")
            {
                dsRpt = new CustomDataset();
            }
            else
            {
                dsRpt = new AdmissionInquiry();
            }
            // ReportType is also sent to the procedure as @ReportType, which means one procedure
            // serves both report kinds. Each DateTime is sent as SQL datetime. A value before
            // 1753, such as DateTime.MinValue, is outside that type's range, so the call fails and
            // ends in one of the catch blocks.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_inquiry_customrpt_select"
                , SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID)
                , SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID)
                , SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname)
                , SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname)
                , SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 50, Area)
                , SqlUtil.GetParameter("@Pincode", SqlDbType.VarChar, 10, Pincode)
                , SqlUtil.GetParameter("@FromInquiryno", SqlDbType.Int, FromInquiryno)
                , SqlUtil.GetParameter("@ToInquiryno", SqlDbType.Int, ToInquiryno)
                , SqlUtil.GetParameter("@Attendedstartdate", SqlDbType.DateTime, Attendedstartdate)
                , SqlUtil.GetParameter("@Attendedenddate", SqlDbType.DateTime, Attendedenddate)
                , SqlUtil.GetParameter("@FromBirthdate", SqlDbType.DateTime, FromBirthdate)
                , SqlUtil.GetParameter("@ToBirthdate", SqlDbType.DateTime, ToBirthdate)
                , SqlUtil.GetParameter("@Kitnumber", SqlDbType.VarChar, 30, Kitnumber)
                , SqlUtil.GetParameter("@InquirywithKit", SqlDbType.Bit, InquirywithKit)
                , SqlUtil.GetParameter("@InquirywithoutKit", SqlDbType.Bit, InquirywithoutKit)
                , SqlUtil.GetParameter("@InquirysourceID", SqlDbType.TinyInt, InquirysourceID)
                , SqlUtil.GetParameter("@Foradmittedstudent", SqlDbType.Bit, Foradmittedstudent)
                , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                , SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass)
                , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus)
                , SqlUtil.GetParameter("@Board", SqlDbType.VarChar, 200, Board)
                , SqlUtil.GetParameter("@Class", SqlDbType.VarChar, 200, Class)
                , SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns)
                , SqlUtil.GetParameter("@StudentArea", SqlDbType.VarChar, 200, StudentArea)
                , SqlUtil.GetParameter("@StudentAddress", SqlDbType.VarChar, 500, StudentAddress)
                , SqlUtil.GetParameter("@Inquirysource", SqlDbType.VarChar, 200, Inquirysource)
                , SqlUtil.GetParameter("@InquiryYear", SqlDbType.VarChar, 200, InquiryYear)
                , SqlUtil.GetParameter("@ColumnName", SqlDbType.VarChar, 2000, ColumnName)
                , SqlUtil.GetParameter("@OrderByColumnName", SqlDbType.VarChar, 2000, OrderByColumnName)
                , SqlUtil.GetParameter("@SortByColumnName", SqlDbType.VarChar, 2000, SortByColumnName)
                , SqlUtil.GetParameter("@GroupByColumnName", SqlDbType.VarChar, 2000, GroupByColumnName)
                , SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 20, ReportType)
                , SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 50, InquiryNo)
                , SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 50, Referencenumber)
                , SqlUtil.GetParameter("@Residenceno", SqlDbType.VarChar, 50, Residenceno)
                , SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 50, Mobileno)
                , SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 50, Email)
                , SqlUtil.GetParameter("@FromDateofbirth", SqlDbType.DateTime, FromDateofbirth)
                , SqlUtil.GetParameter("@ToDateofbirth", SqlDbType.DateTime, ToDateofbirth)
                , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {
                try
                {
                    conn.Open();
                    // Applies the shared timeout to this long parameter list. Without it, the
                    // command keeps its default timeout.
                    cmd.CommandTimeout = cmdTimeout;
                    // The connection is already open, so Fill leaves it open, and the finally
                    // block closes it.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    if (ReportType == "CustomReport")
                    {
                        // Fill puts the first result set in the named table. If the procedure
                        // returns further result sets, they go to tables named with a numeric
                        // suffix, such as CustomDB1.
                        da.Fill(dsRpt, "CustomDB");
                    }
                    else
                    {
                        da.Fill(dsRpt, "tbladmissioninquiry");
                    }
                    // Returning from inside try still runs the finally block, so the connection is
                    // closed before the caller sees the dataset.
                    return dsRpt;
                }
                catch (SqlException exl)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exl.Message);
                }
                catch (Exception exGnr)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                        , DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exGnr.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            // Reached only after a caught exception. The dataset returned is the same instance,
            // holding whatever Fill loaded before the failure.
            return dsRpt;
        }
        /// <summary>
        /// Fills the Studentfee dataset's tblhighkidsSummy table from
        /// usp_sch_feereceipt_HighKids_Summary. Unlike the other parameters, the first two come
        /// from the instance values HighDB and KidsDB, not from the caller. Error handling matches
        /// the inquiry report: log, swallow, return the dataset.
        /// </summary>
        internal DataSet GetHighKids_Summaryrpt(DateTime FromReceiptDate, DateTime ToReceiptDate, DateTime FromInstrumentDate, DateTime ToInstrumentDate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, DateTime FromEntryDate, DateTime ToEntryDate, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, Int64 UserID, string Instrumenttype, string Receipttype, string Columns, string Admissionstatus)
        {
            // The dataset is created before the connection, so even a failed call returns a
            // usable, possibly empty, Studentfee instance.
            DataSet dsRpt = new Studentfee();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_feereceipt_HighKids_Summary"
                , SqlUtil.GetParameter("@HighDB", SqlDbType.VarChar, 50, HighDB)
                , SqlUtil.GetParameter("@KidsDB", SqlDbType.VarChar, 50, KidsDB)
                , SqlUtil.GetParameter("@FromReceiptDate", SqlDbType.DateTime, FromReceiptDate)
                , SqlUtil.GetParameter("@ToReceiptDate", SqlDbType.DateTime, ToReceiptDate)
                , SqlUtil.GetParameter("@FromInstrumentDate", SqlDbType.DateTime, FromInstrumentDate)
                , SqlUtil.GetParameter("@ToInstrumentDate", SqlDbType.DateTime, ToInstrumentDate)
                , SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate)
                , SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate)
                , SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate)
                , SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate)
                , SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally)
                , SqlUtil.GetParameter("@Showallpostedtotally", SqlDbType.Bit, Showallpostedtotally)
                , SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry)
                , SqlUtil.GetParameter("@Showallcancelledentry", SqlDbType.Bit, Showallcancelledentry)
                , SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)
                , SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype)
                , SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype)
                , SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns)
                , SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 2000, Admissionstatus)))
            {
                try
                {
                    conn.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // The table name must match the typed Studentfee table for rows to land in its
                    // typed schema.
                    da.Fill(dsRpt, "tblhighkidsSummy");
                    return dsRpt;
                }
                catch (SqlException exl)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exl.Message);
                }
                catch (Exception exGnr)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                        , DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exGnr.Message);
                }
                finally
                {
                    // Runs after the return in the try as well as after either catch.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // Only reached when an exception was logged.
            return dsRpt;
        }
        /// <summary>
        /// Saves a year interest-rate record through usp_sch_yearInterestrate_update and returns
        /// the procedure's scalar as a long. It returns -1 when nothing comes back or any exception
        /// occurs. Unlike the other methods, there is no message XML and no separate SqlException
        /// branch. The command timeout is not set, so the command's default applies rather than
        /// cmdTimeout.
        /// </summary>
        internal long UpdateYearInterestRate(int YearinterestrateID, string Year, decimal InterestRate, 
            int SchoolyearID, int SchoolyearboardID, int Tag1, string Tag2, int CreatedBy, DateTime FromDate, DateTime ToDate, 
            byte ReceiptTypeID, decimal TDSRate, decimal TDSExemptedAmount, bool TDSPaidBySchool, bool TDSDeducted, string Tag3, string Tag4)
        {
            // The initial 0 is always overwritten, because the try sets a value on both branches
            // and the catch sets -1.
            long intResult = 0;
            // YearinterestrateID and ReceiptTypeID are sent as TinyInt, whose range is 0 to 255.
            // Rates and the TDS amount are sent as Money.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_yearInterestrate_update",
                SqlUtil.GetParameter("@YearinterestrateID", SqlDbType.TinyInt, YearinterestrateID),
                SqlUtil.GetParameter("@Year", SqlDbType.VarChar, 50, Year),
                SqlUtil.GetParameter("@InterestRate", SqlDbType.Money, InterestRate),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                 SqlUtil.GetParameter("@ReceiptTypeID", SqlDbType.TinyInt, ReceiptTypeID),
                 SqlUtil.GetParameter("@TDSRate", SqlDbType.Money, TDSRate),
                 SqlUtil.GetParameter("@TDSExemptedAmount", SqlDbType.Money, TDSExemptedAmount),
                 SqlUtil.GetParameter("@TDSPaidBySchool", SqlDbType.Bit, TDSPaidBySchool),
                 SqlUtil.GetParameter("@TDSDeducted", SqlDbType.Bit, TDSDeducted),
                 SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                 SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4)
              ))
            {
                try
                {
                    conn.Open();
                    // A returned 42 becomes 42L. A DBNull result makes Convert.ToInt64 throw, so
                    // the method logs the error and returns -1.
                    object objResult = cmd.ExecuteScalar();
                    if (objResult != null)
                    {
                        intResult = Convert.ToInt64(objResult);
                    }
                    else
                    {
                        intResult = -1;
                    }
                }
                catch (Exception exGnr)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                        , DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exGnr.Message);
                    // The same -1 as an empty result, so callers cannot tell a failed save from
                    // one that returned no value.
                    intResult = -1;
                }
                finally
                {
                    SqlUtil.CloseConnection(conn);
                }
            }
            return intResult;
        }
        /// <summary>
        /// Looks up year interest-rate data through usp_sch_yearInterestrate_select and returns the
        /// scalar result as text. If no row is returned, it gives RecordNotFound message XML;
        /// errors produce error message XML. InterestRate arrives as float but is sent as Money. As
        /// with the update, no command timeout is set.
        /// </summary>
        internal string GetYearInterestRate(int YearinterestrateID, string Year, float InterestRate, 
            int SchoolyearID, int SchoolyearboardID, int Tag1, string Tag2, 
            byte ReceiptTypeID, string Tag3, string Tag4
            , string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Left unassigned on purpose: the compiler proves that the try and both catch blocks
            // each assign it before the return.
            string strMessageXML;
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_yearInterestrate_select",
                SqlUtil.GetParameter("@YearinterestrateID", SqlDbType.TinyInt, YearinterestrateID),
                SqlUtil.GetParameter("@Year", SqlDbType.VarChar, 50, Year),
                SqlUtil.GetParameter("@InterestRate", SqlDbType.Money, InterestRate),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1),
                SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 50, Tag2),
                SqlUtil.GetParameter("@ReceiptTypeID", SqlDbType.TinyInt, ReceiptTypeID),
                SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3),
                SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
            {
                try
                {
                    conn.Open();
                    // Only the first column of the first row is read. Any further rows or columns
                    // the procedure returns are ignored.
                    object objResult = cmd.ExecuteScalar();
                    if (objResult != null)
                    {
                        // When the first column holds SQL NULL, Convert.ToString of DBNull.Value
                        // gives an empty string. In that case the caller receives "" rather than
                        // the RecordNotFound message.
                        strMessageXML = Convert.ToString(objResult);
                    }
                    else
                    {
                        // This branch covers only a result set with no rows at all.
                        strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException exl)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exl.Message);
                    // SQL failures are reported by error number, the same way as in
                    // UpdateArealist.
                    strMessageXML = SqlUtil.GetMessageXML(exl.Number);
                }
                catch (Exception exGnr)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}"
                        , DateTime.Now
                        , System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name
                        , System.Reflection.MethodBase.GetCurrentMethod().Name, exGnr.Message);
                    // Non-SQL failures are reported as UnExpectedError.
                    strMessageXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    // Runs on every path, so the connection is closed before the message string is
                    // returned.
                    SqlUtil.CloseConnection(conn);
                }
            }
            return strMessageXML;
        }
    }
}

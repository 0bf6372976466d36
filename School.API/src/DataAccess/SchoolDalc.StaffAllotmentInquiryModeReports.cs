/*
 * Runs SQL Server report queries and returns their rows as DataSets. There are two staff allotment
 * reports, one report with no parameters, and two inquiry reports that differ only in the
 * procedure called and the table name they fill. Each method follows the same path: create an
 * empty DataSet subclass, get a connection and a parameterised command from SqlUtil, open the
 * connection inside a try block, apply the class-wide cmdTimeout, and let a SqlDataAdapter fill
 * one named table. Errors raised inside the try block are logged and swallowed, so an empty
 * DataSet can mean either no matching rows or a failed query. The two inquiry methods also use
 * ReportType to choose both the DataSet type and the target table.
 */
using System;
using System.Transactions;
using log4net;
using School.API.Framework;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Loads the staff board/class/division report into a StaffData set under the table name
        /// StaffBGD_tbl. Each argument goes to the SQL parameter of the same name: Role and the
        /// four Tag strings as VarChar(200), IDs as Int or BigInt to match their C# widths, flags
        /// as Bit, and the two dates as DateTime. A default DateTime, in year 1, is below the SQL
        /// datetime minimum of 1753, so passing one makes execution fail and ends on the logged,
        /// empty-result path.
        /// </summary>
        internal System.Data.DataSet GetStaffBGD_Rpt(int BoardclassID,Boolean Mapped,Int64 StaffBGDID,Int64 AdmissionID,int DivisionID,DateTime Fromdate,
                                          DateTime Todate,Boolean IsActive,Boolean Showall,string Tag1,string Tag2, string Tag3,string Tag4,
                                          int NoOfDivisions,Int64 UserID,string Role,  Int32 RoleID,Boolean ActiveDiv,Boolean ShowallDiv)
        {
            // The set is created before the connection so that it exists for the final return even
            // when the query fails, and StaffData, being a DataSet, is what Fill writes into.
            DataSet _ds = new StaffData();
            // The using block disposes the connection when the method exits, on top of the
            // explicit close in finally. An exception thrown by GetConnection or GetSpCommand
            // happens outside the try block, so it reaches the caller instead of being logged.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Builds the command for the named procedure with nineteen parameters; any change
                // to a parameter name, type or size here has to be kept in step with the
                // procedure's declaration.
                using (SqlCommand cmd = SqlUtil.GetSpCommand
                    (
                        con,
                         "usp_sch_staffboardgradedivision_rpt_select",
                        SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                        SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped),
                        SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt, StaffBGDID),
                        SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                        SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID),
                        SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                        SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                        SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                        SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                        SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 200, Tag1),
                        SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 200, Tag2),
                        SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 200, Tag3),
                        SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 200, Tag4),
                        SqlUtil.GetParameter("@NoOfDivisions", SqlDbType.Int, NoOfDivisions),
                        SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                        SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 200, Role),
                        SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID),
                        SqlUtil.GetParameter("@ActiveDiv", SqlDbType.Bit, ActiveDiv),
                        SqlUtil.GetParameter("@ShowallDiv", SqlDbType.Bit, ShowallDiv)
                       

                    ))
                {
                    // Only the open, the timeout assignment and the fill are guarded. The two
                    // catch blocks separate SQL Server errors from all other errors but handle
                    // both the same way.
                    try
                    {
                        // Because the connection is opened here, Fill leaves it open when it
                        // finishes; the adapter only opens and closes connections that it found
                        // closed. The finally block closes it instead.
                        con.Open();
                        // cmdTimeout belongs to the class and is used by every query in this file,
                        // so changing it affects all five reports at once.
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter _da = new SqlDataAdapter(cmd);
                        // Fill puts the first result set into the table named StaffBGD_tbl,
                        // creating it if the set has none by that name. Any further result sets go
                        // into StaffBGD_tbl1, StaffBGD_tbl2 and so on.
                        _da.Fill(_ds, "StaffBGD_tbl");
                        // Returning from inside try still runs the finally block first, so the
                        // connection is closed before the caller receives the data.
                        return _ds;
                    }
                    catch (SqlException _SqlEx)
                    {
                        // The log line records a sortable local timestamp, the declaring class and
                        // method names found through reflection, and only the exception's Message,
                        // with no stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _SqlEx.Message);
                    }
                    catch (Exception _Ex)
                    {
                        // Any failure that is not a SqlException, such as a DateTime rejected
                        // while parameter values are converted, is logged the same way and also
                        // swallowed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _Ex.Message);
                    }
                    finally
                    {
                        // Runs after both success and failure. The using blocks around it then
                        // dispose the command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // Reached only after a caught exception. The caller gets the same set back, empty or
            // holding whatever rows Fill loaded before the error, rather than null.
            return _ds;
        }

        internal System.Data.DataSet getStaffBGDSubject_rpt(string Role,Int32 BoardclassID,Int32 BoardclassdivisionID,Int32 DivisionID,Int32 SubjecttypeID,Int32 RoleID,
        									Int32 NoOfDivisions,Boolean Showall ,Boolean IsActive,Boolean Mapped ,Boolean ActiveDiv,Boolean ShowallDiv,
        									Int64 UserID,Int64 StaffSubjectID,Int64 StaffBGDID,Int64 AdmissionID,Int64 DivisionsubjectID ,
        									Int64 RoleUserID ,Int64 StaffRoleID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // A new StaffData instance is created on every call; calls share only the connection
            // string and the timeout.
            DataSet _ds = new StaffData();
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // All 25 arguments pass through unchanged in a different order from the method
                // signature. None is checked or defaulted in C#, so zero IDs and empty search
                // strings reach the procedure exactly as given.
                using (SqlCommand cmd = SqlUtil.GetSpCommand
                    (
                        con,
                         "usp_sch_staffsubjectlist_rpt_select",
                        SqlUtil.GetParameter("@StaffSubjectID", SqlDbType.BigInt,StaffSubjectID),
						SqlUtil.GetParameter("@StaffBGDID", SqlDbType.BigInt,StaffBGDID),
						SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int,BoardclassID),
						SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID),
						SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
						SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt,AdmissionID),
						SqlUtil.GetParameter("@SubjecttypeID",SqlDbType.Int,SubjecttypeID),
						SqlUtil.GetParameter("@DivisionsubjectID",SqlDbType.BigInt,DivisionsubjectID),
						SqlUtil.GetParameter("@Mapped",SqlDbType.Bit,Mapped),
						SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit,Showall),
						SqlUtil.GetParameter("@UserID", SqlDbType.BigInt,UserID),
						SqlUtil.GetParameter("@Role", SqlDbType.VarChar,200,Role),
						SqlUtil.GetParameter("@RoleID", SqlDbType.Int,RoleID),
						SqlUtil.GetParameter("@NoOfDivisions", SqlDbType.Int,NoOfDivisions),
						SqlUtil.GetParameter("@ActiveDiv", SqlDbType.Bit,ActiveDiv),
						SqlUtil.GetParameter("@ShowallDiv", SqlDbType.Bit,ShowallDiv),
						SqlUtil.GetParameter("@RoleUserID", SqlDbType.BigInt,RoleUserID),
						SqlUtil.GetParameter("@StaffRoleID", SqlDbType.BigInt,StaffRoleID),
						SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
						SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
						SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
						SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
						SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
						SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
						SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
						

                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter _da = new SqlDataAdapter(cmd);
                        // Rows land in StaffBGDSubject_tbl, so code reading this result must look
                        // under that name, not StaffBGD_tbl.
                        _da.Fill(_ds, "StaffBGDSubject_tbl");
                        return _ds;
                    }
                    catch (SqlException _SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _SqlEx.Message);
                    }
                    catch (Exception _Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _Ex.Message);
                    }
                    finally
                    {
                        // Closes the connection on every path out of the try block, including the
                        // early return with data.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // As in the first report, a logged failure returns the StaffData set in whatever state
            // Fill left it.
            return _ds;
        }

        /// <summary>
        /// Runs Salary_Register_Report with no arguments and returns its rows in a StaffData set
        /// under the table name test_report, using the same open, fill and log-and-return path as
        /// the other reports.
        /// </summary>
        internal System.Data.DataSet getTest_rpt()
        {
            DataSet _ds = new StaffData();
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // Only the connection and the procedure name are passed, so nothing in C# narrows
                // which rows the procedure returns.
                using (SqlCommand cmd = SqlUtil.GetSpCommand
                    (
                        con,
                        "Salary_Register_Report"
                        

                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter _da = new SqlDataAdapter(cmd);
                        // By default Fill adds any columns the table lacks, so the shape of
                        // test_report follows whatever the procedure returns.
                        _da.Fill(_ds, "test_report");
                        return _ds;
                    }
                    catch (SqlException _SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _SqlEx.Message);
                    }
                    catch (Exception _Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _Ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            return _ds;
        }

        /// <summary>
        /// Runs usp_sch_Inq_BGSourceANDContactModeCount with 34 filter arguments. It returns a
        /// CustomDataset or an Inquiry set depending on ReportType. InquirysourceID is a Byte sent
        /// as TinyInt, so both sides accept 0 to 255.
        /// </summary>
        internal System.Data.DataSet GetS_CMInquiry_rpt(Int32 SchoolyearID, Int32 AdmissionschoolyearID, Int32 FromInquiryno, Int32 ToInquiryno, DateTime FromInquirydate, DateTime ToInquirydate, String Kitnumber, Boolean InquirywithKit, Boolean InquirywithoutKit, Byte InquirysourceID, Boolean Foradmittedstudent, Boolean ForAllstudent, Int64 UserID, String Boardclass, String Admissionstatus, String Board, String Class, String Inquirysource, String InquiryContactMode, String InquiryYear, String ReportType, String InquiryNo, String Referencenumber, String UserType, String Tag1, String Tag2, String Tag3, String Tag4, String Tag5, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            System.Data.DataSet _ds;
            // string equality here is ordinal and case-sensitive. Only the exact text CustomReport
            // selects CustomDataset; any other value, including null or a different casing, falls
            // through to Inquiry.
            if (ReportType == "CustomReport")
            {
                _ds = new CustomDataset();
            }
            else
            {
                _ds = new Inquiry();
            }
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // ReportType is also sent to the procedure as VarChar(20), alongside the C# branch
                // on it. Among the string parameters, Boardclass gets the widest slot at 1000
                // characters and Kitnumber the narrowest at 30.
                using (SqlCommand cmd = SqlUtil.GetSpCommand
                    (
                        con,
                         "usp_sch_Inq_BGSourceANDContactModeCount",
                         SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
						SqlUtil.GetParameter("@AdmissionschoolyearID",SqlDbType.Int,AdmissionschoolyearID),
						SqlUtil.GetParameter("@FromInquiryno",SqlDbType.Int,FromInquiryno),
						SqlUtil.GetParameter("@ToInquiryno",SqlDbType.Int,ToInquiryno),
						SqlUtil.GetParameter("@FromInquirydate",SqlDbType.DateTime,FromInquirydate),
						SqlUtil.GetParameter("@ToInquirydate",SqlDbType.DateTime,ToInquirydate),
						SqlUtil.GetParameter("@Kitnumber",SqlDbType.VarChar,30,Kitnumber),
						SqlUtil.GetParameter("@InquirywithKit",SqlDbType.Bit,InquirywithKit),
						SqlUtil.GetParameter("@InquirywithoutKit",SqlDbType.Bit,InquirywithoutKit),
						SqlUtil.GetParameter("@InquirysourceID",SqlDbType.TinyInt,InquirysourceID),
						SqlUtil.GetParameter("@Foradmittedstudent",SqlDbType.Bit,Foradmittedstudent),
						SqlUtil.GetParameter("@ForAllstudent",SqlDbType.Bit,ForAllstudent),
						SqlUtil.GetParameter("@UserID",SqlDbType.BigInt,UserID),
						SqlUtil.GetParameter("@Boardclass",SqlDbType.VarChar,1000,Boardclass),
						SqlUtil.GetParameter("@Admissionstatus",SqlDbType.VarChar,200,Admissionstatus),
						SqlUtil.GetParameter("@Board",SqlDbType.VarChar,200,Board),
						SqlUtil.GetParameter("@Class",SqlDbType.VarChar,200,Class),
						SqlUtil.GetParameter("@Inquirysource",SqlDbType.VarChar,200,Inquirysource),
						SqlUtil.GetParameter("@InquiryContactMode",SqlDbType.VarChar,200,InquiryContactMode),
						SqlUtil.GetParameter("@InquiryYear",SqlDbType.VarChar,200,InquiryYear),
						SqlUtil.GetParameter("@ReportType",SqlDbType.VarChar,20,ReportType),
						SqlUtil.GetParameter("@InquiryNo",SqlDbType.VarChar,50,InquiryNo),
						SqlUtil.GetParameter("@Referencenumber",SqlDbType.VarChar,50,Referencenumber),
						SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
						SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
						SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
						SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
						SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
						SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar,500,Tag5),
						SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
						SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
						SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
						SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
						SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
						

                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter _da = new SqlDataAdapter(cmd);
                        // This test repeats the one above and must stay in step with it. The
                        // custom branch fills CustomDB inside a CustomDataset, and the other
                        // branch fills InquiryContactSourceAndMode inside an Inquiry set, so each
                        // table name pairs with the set type chosen earlier.
                        if (ReportType == "CustomReport")
                        {
                            _da.Fill(_ds, "CustomDB");
                        }
                        else
                        {
                            _da.Fill(_ds, "InquiryContactSourceAndMode");
                        }
                        return _ds;
                    }
                    catch (SqlException _SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _SqlEx.Message);
                    }
                    catch (Exception _Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _Ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // After a logged failure, the caller still receives the set type chosen by ReportType.
            // That type shows which branch ran, but not whether the query succeeded.
            return _ds;
        }

        /// <summary>
        /// Takes the same arguments and handles ReportType the same way as GetS_CMInquiry_rpt. It
        /// calls the _Center variant of the procedure and, for non-custom reports, fills
        /// InquiryContactSourceAndMode_Center instead.
        /// </summary>
        internal System.Data.DataSet GetS_CMInquiry_Center_rpt(Int32 SchoolyearID, Int32 AdmissionschoolyearID, Int32 FromInquiryno, Int32 ToInquiryno, DateTime FromInquirydate, DateTime ToInquirydate, String Kitnumber, Boolean InquirywithKit, Boolean InquirywithoutKit, Byte InquirysourceID, Boolean Foradmittedstudent, Boolean ForAllstudent, Int64 UserID, String Boardclass, String Admissionstatus, String Board, String Class, String Inquirysource, String InquiryContactMode, String InquiryYear, String ReportType, String InquiryNo, String Referencenumber, String UserType, String Tag1, String Tag2, String Tag3, String Tag4, String Tag5, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            // The set is chosen before any connection exists, so the final return has an object
            // even when opening or filling fails.
            System.Data.DataSet _ds;
            if (ReportType == "CustomReport")
            {
                _ds = new CustomDataset();
            }
            else
            {
                _ds = new Inquiry();
            }
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The 34 parameters match GetS_CMInquiry_rpt in name, type and size, so only the
                // procedure name separates the two calls.
                using (SqlCommand cmd = SqlUtil.GetSpCommand
                    (
                        con,
                         "usp_sch_Inq_BGSourceANDContactModeCount_Center",
                         SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int,SchoolyearID),
						SqlUtil.GetParameter("@AdmissionschoolyearID",SqlDbType.Int,AdmissionschoolyearID),
						SqlUtil.GetParameter("@FromInquiryno",SqlDbType.Int,FromInquiryno),
						SqlUtil.GetParameter("@ToInquiryno",SqlDbType.Int,ToInquiryno),
						SqlUtil.GetParameter("@FromInquirydate",SqlDbType.DateTime,FromInquirydate),
						SqlUtil.GetParameter("@ToInquirydate",SqlDbType.DateTime,ToInquirydate),
						SqlUtil.GetParameter("@Kitnumber",SqlDbType.VarChar,30,Kitnumber),
						SqlUtil.GetParameter("@InquirywithKit",SqlDbType.Bit,InquirywithKit),
						SqlUtil.GetParameter("@InquirywithoutKit",SqlDbType.Bit,InquirywithoutKit),
						SqlUtil.GetParameter("@InquirysourceID",SqlDbType.TinyInt,InquirysourceID),
						SqlUtil.GetParameter("@Foradmittedstudent",SqlDbType.Bit,Foradmittedstudent),
						SqlUtil.GetParameter("@ForAllstudent",SqlDbType.Bit,ForAllstudent),
						SqlUtil.GetParameter("@UserID",SqlDbType.BigInt,UserID),
						SqlUtil.GetParameter("@Boardclass",SqlDbType.VarChar,1000,Boardclass),
						SqlUtil.GetParameter("@Admissionstatus",SqlDbType.VarChar,200,Admissionstatus),
						SqlUtil.GetParameter("@Board",SqlDbType.VarChar,200,Board),
						SqlUtil.GetParameter("@Class",SqlDbType.VarChar,200,Class),
						SqlUtil.GetParameter("@Inquirysource",SqlDbType.VarChar,200,Inquirysource),
						SqlUtil.GetParameter("@InquiryContactMode",SqlDbType.VarChar,200,InquiryContactMode),
						SqlUtil.GetParameter("@InquiryYear",SqlDbType.VarChar,200,InquiryYear),
						SqlUtil.GetParameter("@ReportType",SqlDbType.VarChar,20,ReportType),
						SqlUtil.GetParameter("@InquiryNo",SqlDbType.VarChar,50,InquiryNo),
						SqlUtil.GetParameter("@Referencenumber",SqlDbType.VarChar,50,Referencenumber),
						SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
						SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
						SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
						SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
						SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
						SqlUtil.GetParameter("@Tag5",SqlDbType.VarChar,500,Tag5),
						SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
						SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
						SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
						SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
						SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
                    ))
                {
                    try
                    {
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        SqlDataAdapter _da = new SqlDataAdapter(cmd);
                        // Custom reports reuse the CustomDB table name from the non-center method,
                        // so code reading a custom result finds the same table name from either
                        // method.
                        if (ReportType == "CustomReport")
                        {
                            _da.Fill(_ds, "CustomDB");
                        }
                        else
                        {
                            // Non-custom rows go into a table name ending in _Center, which the
                            // Inquiry set either defines or Fill creates on the spot.
                            _da.Fill(_ds, "InquiryContactSourceAndMode_Center");
                        }
                        return _ds;
                    }
                    catch (SqlException _SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _SqlEx.Message);
                    }
                    catch (Exception _Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, _Ex.Message);
                    }
                    finally
                    {
                        // Closes the connection before the method returns, whether the fill
                        // succeeded or an error was logged.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // Reached only after a logged exception; the caller gets the CustomDataset or Inquiry
            // set as Fill left it.
            return _ds;
        }
    }
}

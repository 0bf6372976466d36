/*
 * Runs three payroll stored procedures and turns their results into what callers get back: a
 * filled DataSet for the payslip report, a scalar string for the attendance lookup, and a message
 * XML plus the new or existing id for an attendance save. Each method follows the same path: it
 * builds one command from the ConnectionString member and SqlUtil parameters, opens the
 * connection, executes, logs and swallows any exception, and closes the connection in a finally
 * block. No method rethrows, so callers detect failure only through the returned value or id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {
        #region PrlPayslip_rpt

        /// <summary>
        /// Passes every filter unchanged to usp_sch_prl_payslip_rpt_select and returns the filled
        /// DataSet. Errors are logged, not thrown, so the caller always receives a DataSet and
        /// never null. After a failure it is empty or only partly filled.
        /// </summary>
        internal DataSet GetPrlPayslip_rpt(string ReportType, string Staff, DateTime SalaryPeriodDate, string PaySlipNo, DateTime FromPaySlipDate, DateTime ToPaySlipDate, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, int FromPrintCount, int ToPrintCount, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Showallcancelledentry, string Firstname, string Lastname, string Fathername, string Mothername, string EmployeeNumber, bool ShowChequeBounceRcpt, bool ShowNonChequeBounceRcpt, string Role, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            //call SP
            DataSet ds = new CustomDataset();
            // The using block disposes the connection even if CloseConnection in the finally block
            // has already closed it, so the connection is released on every path.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_payslip_rpt_select", SqlUtil.GetParameter("@ReportType", SqlDbType.VarChar, 50, ReportType), SqlUtil.GetParameter("@Staff", SqlDbType.VarChar, 4000, Staff), SqlUtil.GetParameter("@SalaryPeriodDate", SqlDbType.DateTime, SalaryPeriodDate), SqlUtil.GetParameter("@PaySlipNo", SqlDbType.VarChar, 50, PaySlipNo), SqlUtil.GetParameter("@FromPaySlipDate", SqlDbType.DateTime, FromPaySlipDate), SqlUtil.GetParameter("@ToPaySlipDate", SqlDbType.DateTime, ToPaySlipDate), SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber), SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate), SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate), SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate), SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate), SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 100, Referencenumber), SqlUtil.GetParameter("@FromPrintCount", SqlDbType.Int, FromPrintCount), SqlUtil.GetParameter("@ToPrintCount", SqlDbType.Int, ToPrintCount), SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally), SqlUtil.GetParameter("@Showallpostedtotally", SqlDbType.Bit, Showallpostedtotally), SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry), SqlUtil.GetParameter("@Showallcancelledentry", SqlDbType.Bit, Showallcancelledentry), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname), SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername), SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername), SqlUtil.GetParameter("@EmployeeNumber", SqlDbType.VarChar, 20, EmployeeNumber), SqlUtil.GetParameter("@ShowChequeBounceRcpt", SqlDbType.Bit, ShowChequeBounceRcpt), SqlUtil.GetParameter("@ShowNonChequeBounceRcpt", SqlDbType.Bit, ShowNonChequeBounceRcpt), SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, Role), SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 200, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)))
                {
                    try
                    {
                        conn.Open();
                        // The timeout is set before Fill runs the command; setting it afterwards
                        // would have no effect on this query.
                        cmd.CommandTimeout = cmdTimeout;
                        // Because the connection is already open, Fill leaves it open, and the
                        // finally block is what closes it.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The comparison is exact and case-sensitive, so "customreport" or a null
                        // ReportType takes the payroll branch.
                        if (ReportType == "CustomReport")
                        {
                            // This replaces the empty CustomDataset created at the top. A failure
                            // inside Fill therefore leaves ds pointing at this partly filled
                            // instance.
                            ds = new CustomDataset();
                            // The first result set becomes table "CustomDB". If the procedure
                            // returns more result sets, Fill names them "CustomDB1", "CustomDB2"
                            // and so on.
                            da.Fill(ds, "CustomDB");
                        }
                        else
                        {
                            ds = new PayrollDataset();
                            // The first result set goes into "tblPayroll" of the PayrollDataset,
                            // and any further result sets become "tblPayroll1", "tblPayroll2" and
                            // so on. Code that reads the tables by name depends on these names.
                            da.Fill(ds, "tblPayroll");
                        }

                        // Returning inside try still runs the finally block before control leaves
                        // the method.
                        return ds;
                    }
                    catch (SqlException SqlEx)
                    {
                        // Server-side errors are only logged with the declaring class and method
                        // name, found by reflection, and execution falls through to the return at
                        // the end.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       SqlEx.Message);
                    }
                    catch (Exception Ex)
                    {
                        // Any other exception, for example a failure in Open or in Fill, is
                        // handled the same way as a SqlException.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       Ex.Message);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(conn);
                    }

                }
            }

            // This line is reached only after an exception. Trace: if Open throws, ds is still the
            // initial empty CustomDataset; if Fill throws partway, ds is the dataset chosen by
            // ReportType, possibly holding some rows.
            return ds;
        }

        #endregion PrlPayslip_rpt

        #region PrlUserAttendance

        /// <summary>
        /// Runs usp_sch_prl_staffattendance_select and returns only the first column of the first
        /// row, as a string. Callers cannot tell a failure from an empty result, because both give
        /// null.
        /// </summary>
        internal string GetPrlUserAttendance(long AttendanceId, string Role, long StaffID, string Fname, string Lname, string Mname, int HeadID, string Headname, string Category, DateTime AttendanceDate, DateTime FromAttenDate, DateTime ToAttenDate, string Description, DateTime FromInTime, DateTime ToInTime, DateTime FromOutTime, DateTime ToOutTime, int Year, int Month, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, bool IsActive, bool ShowAllActive, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Every path below overwrites this initial value, so the method returns either the
            // converted scalar or null.
            string strRes = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_staffattendance_select", SqlUtil.GetParameter("@AttendanceId", SqlDbType.BigInt, AttendanceId), SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID), SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, Role), SqlUtil.GetParameter("@Fname", SqlDbType.VarChar, 500, Fname), SqlUtil.GetParameter("@Lname", SqlDbType.VarChar, 500, Lname), SqlUtil.GetParameter("@Mname", SqlDbType.VarChar, 500, Mname), SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID), SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname), SqlUtil.GetParameter("@Category", SqlDbType.VarChar, 200, Category), SqlUtil.GetParameter("@AttendanceDate", SqlDbType.DateTime, AttendanceDate), SqlUtil.GetParameter("@FromAttenDate", SqlDbType.DateTime, FromAttenDate), SqlUtil.GetParameter("@ToAttenDate", SqlDbType.DateTime, ToAttenDate), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@FromInTime", SqlDbType.DateTime, FromInTime), SqlUtil.GetParameter("@ToInTime", SqlDbType.DateTime, ToInTime), SqlUtil.GetParameter("@FromOutTime", SqlDbType.DateTime, FromOutTime), SqlUtil.GetParameter("@ToOutTime", SqlDbType.DateTime, ToOutTime), SqlUtil.GetParameter("@Year", SqlDbType.Int, Year), SqlUtil.GetParameter("@Month", SqlDbType.Int, Month), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1), SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2), SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3), SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4), SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5), SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6), SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7), SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive), SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo), SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID)))
                {
                    try
                    {
                        conn.Open();
                        // As in the report method, the timeout must be in place before the command
                        // executes.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns null when the procedure yields no rows. It returns
                        // DBNull.Value when the first cell is SQL NULL.
                        object objRes = cmd.ExecuteScalar();
                        if (objRes != null)
                        {
                            // For a DBNull.Value cell, Convert.ToString gives an empty string. So
                            // a NULL cell reaches the caller as "", while no rows at all reaches
                            // the caller as null.
                            strRes = Convert.ToString(objRes);
                        }
                        else
                        {
                            // Null here means no row came back.
                            strRes = null;
                        }
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       Ex.Message);
                        // Failures also yield null, the same value as an empty result set.
                        strRes = null;
                    }
                    finally
                    {
                        // The connection is closed on success and on failure before the using
                        // blocks dispose it.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            return strRes;
        }

        /// <summary>
        /// Saves one attendance row through usp_sch_prl_staffattendance_insert, which is expected
        /// to return the row's id as a scalar. The id is compared with AttendanceId to choose
        /// between an update and an insert message. Example: passing AttendanceId 0 and getting 57
        /// back returns the insert message with lngID = 57; passing 57 and getting 57 returns the
        /// update message. On a null scalar or any error, lngID is -1.
        /// </summary>
        internal string InsertUpdatePrlUserAttendance(long AttendanceId, long StaffID, int HeadID, string Headname, DateTime AttendanceDate, string Description, DateTime InTime, DateTime OutTime, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, bool IsActive, int SequenceNo, int CreatedBy, out long lngID)
        {
            // This is declared without a value. Each branch below assigns it, which the compiler
            // requires before it is copied to the out parameter.
            long lngAttendanceId;
            string strRes = "";
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_staffattendance_insert", SqlUtil.GetParameter("@AttendanceId", SqlDbType.BigInt, AttendanceId), SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID), SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID), SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname), SqlUtil.GetParameter("@AttendanceDate", SqlDbType.DateTime, AttendanceDate), SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description), SqlUtil.GetParameter("@InTime", SqlDbType.DateTime, InTime), SqlUtil.GetParameter("@OutTime", SqlDbType.DateTime, OutTime), SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1), SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2), SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3), SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4), SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5), SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6), SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7), SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8), SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive), SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo), SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)))
                {
                    try
                    {
                        conn.Open();
                        // A DBNull.Value result is not null, so it takes the first branch. There
                        // Convert.ToInt64 throws InvalidCastException, which the general catch
                        // turns into the unexpected-error message with id -1.
                        object objRes = cmd.ExecuteScalar();
                        if (objRes != null)
                        {
                            lngAttendanceId = Convert.ToInt64(objRes);
                            // Equality is the only test of insert versus update. Any id that
                            // differs from the one passed in, including a new id for a nonzero
                            // AttendanceId, is reported as an insert.
                            if (AttendanceId == lngAttendanceId)
                            {
                                strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, lngAttendanceId);
                            }
                            else
                            {
                                strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngAttendanceId);
                            }
                        }
                        else
                        {
                            // A null scalar means the procedure produced no row. The caller
                            // receives a distinct message and the sentinel id -1.
                            strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            lngAttendanceId = -1;
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       SqlEx.Message);
                        // The SQL Server error number is handed to GetMessageXML, so the returned
                        // message depends on which server error occurred, such as a constraint or
                        // a timeout.
                        strRes = SqlUtil.GetMessageXML(SqlEx.Number);
                        lngAttendanceId = -1;
                    }
                    catch (Exception Ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                       DateTime.Now,
                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       System.Reflection.MethodBase.GetCurrentMethod().Name,
                                       Ex.Message);
                        // Non-SQL exceptions, including the InvalidCastException from a DBNull id,
                        // map to a single generic message.
                        strRes = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        lngAttendanceId = -1;
                    }
                    finally
                    {
                        // The connection is closed here before the out parameter is set, so the
                        // caller never holds an open connection.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // The out parameter is assigned only after the using blocks end. It therefore carries
            // either the id from the procedure or -1, matching the message in strRes.
            lngID = lngAttendanceId;
            return strRes;
        }


        #endregion PrlUserAttendance


    }
}

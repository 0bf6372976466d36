using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {
        /// <summary>
        /// This method uses to get data from 
        /// database table Prl_Leave for specific LeaveRequestID and other selected fields.
        /// </summary>
        /// <param name="LeaveRequestID">LeaveRequestID int for selecting row</param>
        /// <param name="LeaveRequestNo">Pass LeaveRequestNo to Search, Length <= 50 </param>
        /// <param name="FromRequestDate">Pass FromRequestDate to Search</param>
        /// <param name="ToRequestDate">Pass ToRequestDate to Search</param>
        /// <param name="PrlRequestTypeID">Pass PrlRequestTypeID to Search</param>
        /// <param name="RequestTypeDesc">Pass RequestTypeDesc to Search, Length <= 50 </param>
        /// <param name="HeadID">Pass HeadID to Search</param>
        /// <param name="Headname">Pass Headname to Search, Length <= 200 </param>
        /// <param name="HeadCategoryID">Pass HeadCategoryID to Search</param>
        /// <param name="HeadCategory">Pass HeadCategory to Search, Length <= 200 </param>
        /// <param name="StaffID">StaffID bigint for selecting row</param> 
        /// <param name="Fname">Pass Fname to Search, Length <= 500 </param>
        /// <param name="Lname">Pass Lname to Search, Length <= 500 </param>
        /// <param name="Mname">Pass Mname to Search, Length <= 500 </param>
        /// <param name="Subject">Pass Subject to Search, Length <= 200 </param>
        /// <param name="FromDate">Pass FromDate to Search</param>
        /// <param name="ToDate">Pass ToDate to Search</param>
        /// <param name="FromJoinDate">Pass FromJoinDate to Search</param>
        /// <param name="ToJoinDate">Pass ToJoinDate to Search</param>
        /// <param name="Ltime">Pass Ltime to Search</param>
        /// <param name="Rtime">Pass Rtime to Search</param>
        /// <param name="AjdFromDate">Pass AjdFromDate to Search</param>
        /// <param name="AdjToDate">Pass AdjToDate to Search</param>
        /// <param name="Reason">Pass Reason to Search, Length <= 1000 </param>
        /// <param name="Status">Pass Status to Search, Length <= 50 </param>
        /// <param name="Cancel">Pass Cancel to Search, True: Get cancel leave only, False: Get un-cancel leave only</param>
        /// <param name="ShowAllCancel">Pass ShowAllCancel to Search, True: Get all the cancel leave, False: Get leave accordiring the value of parameter, Cancel</param>
        /// <param name="SentToAuth">Pass SentToAuth to Search, True: Get sent to auth leave only, False: Get leave which is not sent to Auth only</param>
        /// <param name="AllSentToAuth">Pass AllSentToAuth to Search, True : Get all the sent to Auth leave, False : Get leave acordingh to the value of parameter, SentToAuth</param>
        /// <param name="ApproveDate">Pass ApproveDate to Search</param>
        /// <param name="AppFromDate">Pass AppFromDate to Search</param>
        /// <param name="AppToDate">Pass AppToDate to Search</param>
        /// <param name="AppAjdFromDate">Pass AppAjdFromDate to Search</param>
        /// <param name="AppAdjToDate">Pass AppAdjToDate to Search</param>
        /// <param name="AppLtime">Pass AppLtime to Search</param>
        /// <param name="AppRtime">Pass AppRtime to Search</param>
        /// <param name="Tagfield1">Pass Tagfield1 to Search, Length <= 200 </param>
        /// <param name="Tagfield2">Pass Tagfield2 to Search, Length <= 200 </param>
        /// <param name="Tagfield3">Pass Tagfield3 to Search, Length <= 200 </param>
        /// <param name="Tagfield4">Pass Tagfield4 to Search, Length <= 200 </param>
        /// <param name="Tagfield5">Pass Tagfield5 to Search, Length <= 200 </param>
        /// <param name="Tagfield6">Pass Tagfield6 to Search, Length <= 200 </param>
        /// <param name="Tagfield7">Pass Tagfield7 to Search, Length <= 200 </param>
        /// <param name="FromSequenceNo">Pass FromSequenceNo to Search</param>
        /// <param name="ToSequenceNo">Pass ToSequenceNo to Search</param>
        /// <param name="UserType">Pass UserType to Search, Length <= 500 </param>
        /// <param name="Search1">Pass Search1 to Search, Length <= 500 </param>
        /// <param name="Search2">Pass Search2 to Search, Length <= 500 </param>
        /// <param name="Search3">Pass Search3 to Search, Length <= 500 </param>
        /// <param name="Search4">Pass Search4 to Search, Length <= 500 </param>
        /// <param name="Search5">Pass Search5 to Search, Length <= 500 </param> 
        /// <returns>PayrollDataset : PayrollDataset with all the rows and columns of Table</returns>
        internal DataSet GetLeaveApplication_rpt
        (
            Int32 LeaveRequestID,
            String LeaveRequestNo,
            DateTime FromRequestDate,
            DateTime ToRequestDate,
            Int32 PrlRequestTypeID,
            String RequestTypeDesc,
            Int32 HeadID,
            String Headname,
            Int32 HeadCategoryID,
            String HeadCategory,
            Int64 StaffID,
            String Fname,
            String Lname,
            String Mname,
            String Subject,
            DateTime FromDate,
            DateTime ToDate,
            DateTime FromJoinDate,
            DateTime ToJoinDate,
            DateTime Ltime,
            DateTime Rtime,
            DateTime AjdFromDate,
            DateTime AdjToDate,
            String Reason,
            String Status,
            Boolean Cancel,
            Boolean ShowAllCancel,
            Boolean SentToAuth,
            Boolean AllSentToAuth,
            DateTime ApproveDate,
            DateTime AppFromDate,
            DateTime AppToDate,
            DateTime AppAjdFromDate,
            DateTime AppAdjToDate,
            DateTime AppLtime,
            DateTime AppRtime,
            String Tagfield1,
            String Tagfield2,
            String Tagfield3,
            String Tagfield4,
            String Tagfield5,
            String Tagfield6,
            String Tagfield7,
            Int32 FromSequenceNo,
            Int32 ToSequenceNo,
            String UserType,
            String Search1,
            String Search2,
            String Search3,
            String Search4,
            String Search5
        )
        {
            // Starts as an empty dataset so every failure path still returns a non-null result.
            // Callers must treat an empty dataset as "no data or error", because no exception
            // leaves this method.
            DataSet ds = new CustomDataset();
            // The connection is disposed by the using block and also closed in the finally below.
            // Both must stay in place so the report query never holds a pooled connection after
            // returning.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // All filters are sent on every call. The stored procedure decides which ones
                // apply, so no parameter may be dropped even when the caller has no value for it.
                // Each string size here matches the length in the doc comment above; change both
                // together.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_staffleaverequest_rpt_select",
                    SqlUtil.GetParameter("@LeaveRequestID", SqlDbType.BigInt, LeaveRequestID),
                    SqlUtil.GetParameter("@LeaveRequestNo", SqlDbType.VarChar, 50, LeaveRequestNo),
                    SqlUtil.GetParameter("@FromRequestDate", SqlDbType.DateTime, FromRequestDate),
                    SqlUtil.GetParameter("@ToRequestDate", SqlDbType.DateTime, ToRequestDate),
                    SqlUtil.GetParameter("@PrlRequestTypeID", SqlDbType.Int, PrlRequestTypeID),
                    SqlUtil.GetParameter("@RequestTypeDesc", SqlDbType.VarChar, 50, RequestTypeDesc),
                    SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                    SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname),
                    SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                    SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 200, HeadCategory),
                    SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                    SqlUtil.GetParameter("@Fname", SqlDbType.VarChar, 500, Fname),
                    SqlUtil.GetParameter("@Lname", SqlDbType.VarChar, 500, Lname),
                    SqlUtil.GetParameter("@Mname", SqlDbType.VarChar, 500, Mname),
                    SqlUtil.GetParameter("@Subject", SqlDbType.VarChar, 200, Subject),
                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                    SqlUtil.GetParameter("@FromJoinDate", SqlDbType.DateTime, FromJoinDate),
                    SqlUtil.GetParameter("@ToJoinDate", SqlDbType.DateTime, ToJoinDate),
                    SqlUtil.GetParameter("@Ltime", SqlDbType.DateTime, Ltime),
                    SqlUtil.GetParameter("@Rtime", SqlDbType.DateTime, Rtime),
                    SqlUtil.GetParameter("@AjdFromDate", SqlDbType.DateTime, AjdFromDate),
                    SqlUtil.GetParameter("@AdjToDate", SqlDbType.DateTime, AdjToDate),
                    SqlUtil.GetParameter("@Reason", SqlDbType.VarChar, 1000, Reason),
                    SqlUtil.GetParameter("@Status", SqlDbType.VarChar, 50, Status),
                    SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                    SqlUtil.GetParameter("@ShowAllCancel", SqlDbType.Bit, ShowAllCancel),
                    SqlUtil.GetParameter("@SentToAuth", SqlDbType.Bit, SentToAuth),
                    SqlUtil.GetParameter("@AllSentToAuth", SqlDbType.Bit, AllSentToAuth),
                    SqlUtil.GetParameter("@ApproveDate", SqlDbType.DateTime, ApproveDate),
                    SqlUtil.GetParameter("@AppFromDate", SqlDbType.DateTime, AppFromDate),
                    SqlUtil.GetParameter("@AppToDate", SqlDbType.DateTime, AppToDate),
                    SqlUtil.GetParameter("@AppAjdFromDate", SqlDbType.DateTime, AppAjdFromDate),
                    SqlUtil.GetParameter("@AppAdjToDate", SqlDbType.DateTime, AppAdjToDate),
                    SqlUtil.GetParameter("@AppLtime", SqlDbType.DateTime, AppLtime),
                    SqlUtil.GetParameter("@AppRtime", SqlDbType.DateTime, AppRtime),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                    SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                    SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                    SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                    SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                    SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo),
                    SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    // Every exception is logged and swallowed rather than rethrown. The report
                    // layer therefore never sees a database failure, only an empty or partial
                    // dataset.
                    try
                    {
                        // The connection is opened explicitly, so Fill leaves it open; the finally
                        // block is what closes it.
                        conn.Open();
                        // The timeout must be set before Fill runs the command. Setting it
                        // afterwards would leave the default timeout on long report queries.
                        cmd.CommandTimeout = cmdTimeout;

                        SqlDataAdapter adt = new SqlDataAdapter(cmd);
                        // The typed dataset replaces the empty placeholder only at this point. If
                        // Fill throws, the method returns this PayrollDataset with whatever rows
                        // were loaded before the error, not the empty CustomDataset.
                        ds = new PayrollDataset();
                        // The table name must match the table the report binds to in
                        // PayrollDataset. A different name would add a new untyped table and leave
                        // the report's table empty.
                        adt.Fill(ds, "Prl_Leavetbl");
                        // Returning inside try still runs the finally, so the connection is closed
                        // before the caller gets the dataset.
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        // {0:s} writes the time in sortable ISO form. The class and method names
                        // come from reflection, so the log line stays correct if this code is
                        // moved or renamed.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Non-SQL failures, such as a dataset schema mismatch during Fill, end up
                        // here and are logged the same way as SQL errors.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        // This runs on success, on handled failures and after the early return, so
                        // the connection is released on every path.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Only reached after a caught exception. The result is either the empty placeholder or
            // a partly filled PayrollDataset, depending on where the failure occurred.
            return ds;
        }
        /// <summary>
        /// This method uses to get data from 
        /// database table Prl_Head for specific HeadID and other selected fields.
        /// </summary>
        /// <param name="HeadID">HeadID int for selecting row</param>
        /// <param name="HeadCategoryID">Pass HeadCategoryID to Search</param>
        /// <param name="Fix">Pass Fix to Search, True : Get Fix Head only, False : Get Non Fix Head only</param>
        /// <param name="ShowAllFix">Pass ShowAllFix to Search, True : Get Both Fix and Non Fix head, False : Get Head depending on the result of Fix parameter</param>
        /// <param name="IsActive">Pass IsActive to Search, True : Get Active Head only, False : Get Deactive Head only</param>
        /// <param name="ShowAllActive">Pass ShowAllActive to Search, True : Get Both Active and Deactive Head, False : Get Head depending on the result of IsActive parameter</param>
        /// <param name="Place">Pass Place to Search, Length <= 200 </param>
        /// <param name="Description">Pass Description to Search, Length <= 500 </param>
        /// <param name="Tagfield1">Pass Tagfield1 to Search, Length <= 200 </param>
        /// <param name="Tagfield2">Pass Tagfield2 to Search, Length <= 200 </param>
        /// <param name="Tagfield3">Pass Tagfield3 to Search, Length <= 200 </param>
        /// <param name="Tagfield4">Pass Tagfield4 to Search, Length <= 200 </param>
        /// <param name="Tagfield5">Pass Tagfield5 to Search, Length <= 200 </param>
        /// <param name="Tagfield6">Pass Tagfield6 to Search, Length <= 200 </param>
        /// <param name="Tagfield7">Pass Tagfield7 to Search, Length <= 200 </param>
        /// <param name="FromSequenceNo">Pass FromSequenceNo to Search</param>
        /// <param name="ToSequenceNo">Pass ToSequenceNo to Search</param>
        /// <param name="UserType">Pass UserType to Search, Length <= 500 </param>
        /// <param name="Search1">Pass Search1 to Search, Length <= 500 </param>
        /// <param name="Search2">Pass Search2 to Search, Length <= 500 </param>
        /// <param name="Search3">Pass Search3 to Search, Length <= 500 </param>
        /// <param name="Search4">Pass Search4 to Search, Length <= 500 </param>
        /// <param name="Search5">Pass Search5 to Search, Length <= 500 </param> 
        /// <param name="Headname">Pass Headname to Search, Length <= 200 </param> 
        /// <param name="HeadCategory">Pass HeadCategory to Search, Length <= 200 </param> 
        /// <returns>PayrollDataset : PayrollDataset with all the rows and columns of Table</returns>
        internal DataSet GetHeads_rpt
        (
            Int32 HeadID,
            Int32 HeadCategoryID,
            Int32 FromSequenceNo,
            Int32 ToSequenceNo,
            Boolean Fix,
            Boolean ShowAllFix,
            Boolean IsActive,
            Boolean ShowAllActive,
            String Place,
            String Description,
            String Tagfield1,
            String Tagfield2,
            String Tagfield3,
            String Tagfield4,
            String Tagfield5,
            String Tagfield6,
            String Tagfield7,
            String UserType,
            String Search1,
            String Search2,
            String Search3,
            String Search4,
            String Search5,
            String Headname,
            String HeadCategory
        )
        {
            // Empty fallback result. Like the leave report, this method never throws to its caller
            // and never returns null.
            DataSet ds = new CustomDataset();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // Each Show-All flag takes precedence over its paired flag: ShowAllFix over Fix,
                // and ShowAllActive over IsActive. Passing false for a Show-All flag makes its
                // partner an exact filter.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_head_rpt_select",
                    SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                    SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname),
                    SqlUtil.GetParameter("@HeadCategoryID", SqlDbType.Int, HeadCategoryID),
                    SqlUtil.GetParameter("@HeadCategory", SqlDbType.VarChar, 200, HeadCategory),
                    SqlUtil.GetParameter("@Fix", SqlDbType.Bit, Fix),
                    SqlUtil.GetParameter("@ShowAllFix", SqlDbType.Bit, ShowAllFix),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive),
                    SqlUtil.GetParameter("@Place", SqlDbType.VarChar, 200, Place),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                    SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                    SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                    SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                    SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                    SqlUtil.GetParameter("@FromSequenceNo", SqlDbType.Int, FromSequenceNo),
                    SqlUtil.GetParameter("@ToSequenceNo", SqlDbType.Int, ToSequenceNo),
                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    // Errors are logged and suppressed, so the report is left with an empty or
                    // partial head table.
                    try
                    {
                        conn.Open();
                        // Set before Fill so the timeout applies to the report query itself.
                        cmd.CommandTimeout = cmdTimeout;

                        SqlDataAdapter adt = new SqlDataAdapter(cmd);
                        // The typed dataset is created only after the connection has opened. An
                        // open failure therefore returns the untyped empty placeholder.
                        ds = new PayrollDataset();
                        // The name must match the head table defined in PayrollDataset that the
                        // report reads from.
                        adt.Fill(ds, "Prl_Head_tbl");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        // Closes the connection on every path, including the return inside try.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Only reached after an error has been logged.
            return ds;
        }
        /// <summary>
        /// This method uses to get data from 
        /// database table Prl_Shift for specific ShiftID and other selected fields.
        /// </summary>
        /// <param name="ShiftID">ShiftID int for selecting row</param>
        /// <param name="CreatedBy">Pass CreatedBy to Search</param>
        /// <param name="ModifyBy">Pass ModifyBy to Search</param>
        /// <param name="IsActive">Pass IsActive to Search, True : Get Active Shift only, False : Get Deactive Shift only</param>
        /// <param name="ShowAllIsActive">Pass ShowAllIsActive to Search, True : Get Both Active and Deactive Shift, False : Get Shift depending on the result of IsActive parameter</param>
        /// <param name="Tag">Pass Tag to Search, Length <= 500 </param>
        /// <param name="Tag1">Pass Tag1 to Search, Length <= 500 </param>
        /// <param name="Tag2">Pass Tag2 to Search, Length <= 500 </param>
        /// <param name="Tag3">Pass Tag3 to Search, Length <= 500 </param>
        /// <param name="Tag4">Pass Tag4 to Search, Length <= 500 </param>
        /// <param name="FromCreateDate">Pass FromCreateDate to Search</param>
        /// <param name="ToCreateDate">Pass ToCreateDate to Search</param>
        /// <param name="FromModifyDate">Pass FromModifyDate to Search</param>
        /// <param name="ToModifyDate">Pass ToModifyDate to Search</param>
        /// <param name="Search1">Pass Search1 to Search, Length <= 500 </param>
        /// <param name="Search2">Pass Search2 to Search, Length <= 500 </param>
        /// <param name="Search3">Pass Search3 to Search, Length <= 500 </param>
        /// <param name="Search4">Pass Search4 to Search, Length <= 500 </param>
        /// <param name="Search5">Pass Search5 to Search, Length <= 500 </param> 
        /// <param name="Shift">Pass Shift to Search, Length <= 100 </param> 
        /// <param name="DisplayName">Pass DisplayName to Search, Length <= 100 </param> 
        /// <param name="Description">Pass Description to Search, Length <= 500 </param> 
        /// <returns>PayrollDataset : PayrollDataset with all the rows and columns of Table</returns>
        internal DataSet GetShift_rpt
        (
            Int32 ShiftID,
            Int32 CreatedBy,
            Int32 ModifyBy,
            Boolean IsActive,
            Boolean ShowAllIsActive,
            String Tag,
            String Tag1,
            String Tag2,
            String Tag3,
            String Tag4,
            DateTime FromCreateDate,
            DateTime ToCreateDate,
            DateTime FromModifyDate,
            DateTime ToModifyDate,
            String Search1,
            String Search2,
            String Search3,
            String Search4,
            String Search5,
            String Shift,
            String DisplayName,
            String Description
        )
        {
            // Fallback result for the error paths. The shift report always gets a non-null
            // dataset.
            DataSet ds = new CustomDataset();
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                // ShowAllIsActive overrides IsActive: true returns both active and inactive
                // shifts. The Tag parameters are 500 characters long here, unlike the
                // 200-character Tagfield parameters in the other reports.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_shift_rpt_select",
                    SqlUtil.GetParameter("@ShiftID", SqlDbType.Int, ShiftID),
                    SqlUtil.GetParameter("@Shift", SqlDbType.VarChar, 100, Shift),
                    SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName),
                    SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                    SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                    SqlUtil.GetParameter("@ShowAllIsActive", SqlDbType.Bit, ShowAllIsActive),
                    SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag),
                    SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1),
                    SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2),
                    SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3),
                    SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy),
                    SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate),
                    SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate),
                    SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate),
                    SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    // Failures are logged and swallowed the same way as in the other report
                    // loaders.
                    try
                    {
                        conn.Open();
                        // Must be set before Fill to take effect on this query.
                        cmd.CommandTimeout = cmdTimeout;

                        SqlDataAdapter adt = new SqlDataAdapter(cmd);
                        // Replaces the placeholder only once the connection is open.
                        ds = new PayrollDataset();
                        // The name must match the shift table in PayrollDataset bound by the
                        // report.
                        adt.Fill(ds, "Prl_Shift_tbl");
                        return ds;
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                    }
                    finally
                    {
                        // Releases the connection on success, on failure and after the early
                        // return.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Only reached after a logged exception.
            return ds;
        }

        /// <summary>
        /// Returns an XML string instead of a dataset. On failure the string holds a message XML
        /// instead of being empty, so callers must inspect the content to tell data from an error.
        /// </summary>
        internal string Gettemplatedetail_CostCenter_Category(String UserType,
            String Search1,
            String Search2,
            String Search3,
            String Search4,
            String Search5)
        {
            // Every path below overwrites this value, so an empty string is returned only if
            // Convert.ToString yields one.
            string strXml = "";

            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_prl_templatedetail_CostCenter_Category_select",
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
                        // Set before ExecuteScalar so the timeout covers the template query.
                        cmd.CommandTimeout = cmdTimeout;

                        object objResult;
                        // ExecuteScalar returns only the first column of the first row; any other
                        // rows or columns the procedure produces are ignored.
                        objResult = cmd.ExecuteScalar();
                        // Null here means the procedure returned no rows. A row whose value is
                        // database NULL arrives as DBNull instead, and Convert.ToString turns that
                        // into an empty string, not the RecordNotFound message.
                        if (objResult != null)
                        {
                            strXml = Convert.ToString(objResult);
                        }
                        else
                        {
                            // The no-rows case is reported as a RecordNotFound message in the same
                            // XML channel as real data.
                            strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                        // The SQL Server error number is passed through so the message XML
                        // reflects the specific database error, such as a constraint or permission
                        // failure.
                        strXml = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                          DateTime.Now,
                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                          ex.Message);
                        // Any non-SQL failure is reported as a generic UnExpectedError message.
                        // The exception detail goes only to the log.
                        strXml = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes the connection whether the scalar call succeeded or failed.
                        SqlUtil.CloseConnection(conn);
                    }
                }
            }
            // Always non-null: either the procedure's XML, an empty string for a NULL value, or a
            // message XML.
            return strXml;
        }
    }
}

#region Imports
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {
        #region PRL Tables Methods

        #region prl_shiftdetail_modify
      

        #region prl_shiftdetail_InsertStoredProcedure
        internal string InsertUpdatePrlShiftDetail
            (
                int ShiftdetailID,
                int ShiftID,
                byte DayID,
                DateTime StartTime,
                DateTime EndTime,
                bool IsActive,
                string Tag,
                string Tag1,
                string Tag2,
                string Tag3,
                string Tag4,
                int CreatedBy,
                out int intShiftdetailID
            )
        {
            int returnScopeId = 0;
            string message = "";


            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                object oScopeId;
                using (SqlCommand command = SqlUtil.GetSpCommand(connection,
                    "usp_sch_prl_shiftdetail_modify",
                    SqlUtil.GetParameter("@ShiftdetailID", SqlDbType.Int, ShiftdetailID)
                   , SqlUtil.GetParameter("@ShiftID", SqlDbType.Int, ShiftID)
                   , SqlUtil.GetParameter("@DayID", SqlDbType.TinyInt, DayID)
                   , SqlUtil.GetParameter("@StartTime", SqlDbType.DateTime, StartTime)
                   , SqlUtil.GetParameter("@EndTime", SqlDbType.DateTime, EndTime)
                   , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                   , SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag)
                   , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1)
                   , SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2)
                   , SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3)
                   , SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4)
                   , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                    ))
                {
                    try
                    {
                        try
                        {
                            connection.Open();
                            oScopeId = command.ExecuteScalar();
                            if (oScopeId != null)
                            {
                                returnScopeId = Convert.ToInt32(oScopeId);
                                if (ShiftdetailID == returnScopeId)
                                    message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, returnScopeId);
                                else
                                    message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, returnScopeId);
                            }
                            else
                            {
                                message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                                returnScopeId = -1;
                            }
                        }
                        catch (SqlException se)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, se.Message);
                            message = SqlUtil.GetMessageXML(se.Number);
                            returnScopeId = -1;
                        }
                        catch (Exception ex)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, ex.Message);
                            message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                            returnScopeId = -1;
                        }
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            intShiftdetailID = returnScopeId;
            return message;
        }
        #endregion


        #region prl_shiftdetail_GetStoredProcedure
        internal string GetPrlShiftDetail
            (
                int ShiftdetailID,
                byte DayID,
                int ShiftID,
                bool IsActive,
                bool ShowAllIsActive,
                string Tag,
                string Tag1,
                string Tag2,
                string Tag3,
                string Tag4,
                int CreatedBy,
                int ModifyBy,
                DateTime FromStartTime,
                DateTime ToStartTime,
                DateTime FromEndTime,
                DateTime ToEndTime,
                DateTime FromCreateDate,
                DateTime ToCreateDate,
                DateTime FromModifyDate,
                DateTime ToModifyDate,
                string Search1,
                string Search2,
                string Search3,
                string Search4,
                string Search5
            )
        {
            string strXML = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(connection,
                    "usp_sch_prl_shiftdetail_select"
                   , SqlUtil.GetParameter("@ShiftdetailID", SqlDbType.Int, ShiftdetailID)
                   , SqlUtil.GetParameter("@DayID", SqlDbType.TinyInt, DayID)
                   , SqlUtil.GetParameter("@ShiftID", SqlDbType.Int, ShiftID)
                   , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                   , SqlUtil.GetParameter("@ShowAllIsActive", SqlDbType.Bit, ShowAllIsActive)
                   , SqlUtil.GetParameter("@Tag", SqlDbType.VarChar, 500, Tag)
                   , SqlUtil.GetParameter("@Tag1", SqlDbType.VarChar, 500, Tag1)
                   , SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 500, Tag2)
                   , SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 500, Tag3)
                   , SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 500, Tag4)
                   , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                   , SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)
                   , SqlUtil.GetParameter("@FromStartTime", SqlDbType.DateTime, FromStartTime)
                   , SqlUtil.GetParameter("@ToStartTime", SqlDbType.DateTime, ToStartTime)
                   , SqlUtil.GetParameter("@FromEndTime", SqlDbType.DateTime, FromEndTime)
                   , SqlUtil.GetParameter("@ToEndTime", SqlDbType.DateTime, ToEndTime)
                   , SqlUtil.GetParameter("@FromCreateDate", SqlDbType.DateTime, FromCreateDate)
                   , SqlUtil.GetParameter("@ToCreateDate", SqlDbType.DateTime, ToCreateDate)
                   , SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate)
                   , SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate)
                   , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                   , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                   , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                   , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                   , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    try
                    {
                        try
                        {
                            connection.Open();
                            command.CommandTimeout = cmdTimeout;
                            object xmlobj = command.ExecuteScalar();
                            if (xmlobj != null)
                                strXML = Convert.ToString(xmlobj);
                            else
                                strXML = null;
                        }
                        catch (Exception ex)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, ex.Message);
                            strXML = null;
                        }
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return strXML;
        }
        #endregion

        #endregion


        #region PrlUserPayslip_modify

        #region PrlUserPayslip_InsertStoredProcedure
        internal string InsertUpdatePrlUserPayslip
            (
                long UserPaySlipID,
                long StaffID,
                long UsertemplatedetailID,
                int HeadID,
                string Headname,
                string Category,
                decimal Amount,
                decimal HeadSalary,
                decimal Count,
                decimal SalaryLeaveCount,
                bool IsActive,
                string Description,
                bool Generated,
                DateTime SalaryPeriodDate,
                string Tagfield1,
                string Tagfield2,
                string Tagfield3,
                string Tagfield4,
                string Tagfield5,
                string Tagfield6,
                string Tagfield7,
                string Tagfield8,
                int CreatedBy,
                DateTime GenerateDate,
                out long intUserPaySlipID
            )
        {
            int returnScopeId = 0;
            string message = "";


            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                object oScopeId;
                using (SqlCommand command = SqlUtil.GetSpCommand(connection,
                    "usp_sch_prl_userpayslip_modify",
                    SqlUtil.GetParameter("@UserPaySlipID", SqlDbType.BigInt, UserPaySlipID)
                   , SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID)
                   , SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID)
                   , SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID)
                   , SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname)
                   , SqlUtil.GetParameter("@Category", SqlDbType.VarChar, 200, Category)
                   , SqlUtil.GetParameter("@Amount", SqlDbType.Money, Amount)
                   , SqlUtil.GetParameter("@HeadSalary", SqlDbType.Money, HeadSalary)
                   , SqlUtil.GetParameter("@Count", SqlDbType.Money, Count)
                   , SqlUtil.GetParameter("@SalaryLeaveCount", SqlDbType.Money, SalaryLeaveCount)
                   , SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
                   , SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description)
                   , SqlUtil.GetParameter("@Generated", SqlDbType.Bit, Generated)
                   , SqlUtil.GetParameter("@SalaryPeriodDate", SqlDbType.DateTime, SalaryPeriodDate)
                   , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1)
                   , SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2)
                   , SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3)
                   , SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4)
                   , SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5)
                   , SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6)
                   , SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7)
                   , SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8)
                   , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                   , SqlUtil.GetParameter("@GenerateDate", SqlDbType.DateTime, GenerateDate)
                    ))
                {
                    try
                    {
                        try
                        {
                            connection.Open();
                            oScopeId = command.ExecuteScalar();
                            if (oScopeId != null)
                            {
                                returnScopeId = Convert.ToInt32(oScopeId);
                                if (UserPaySlipID == returnScopeId)
                                    message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, returnScopeId);
                                else
                                    message = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, returnScopeId);
                            }
                            else
                            {
                                message = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                                returnScopeId = -1;
                            }
                        }
                        catch (SqlException se)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, se.Message);
                            message = SqlUtil.GetMessageXML(se.Number);
                            returnScopeId = -1;
                        }
                        catch (Exception ex)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, ex.Message);
                            message = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                            returnScopeId = -1;
                        }
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            intUserPaySlipID = returnScopeId;
            return message;
        }
        #endregion


        #region StaffShift_GetStoredProcedure
        internal string GetStaffshiftmapped
            (
                bool ShowMapOnly,
                bool ShowUnMapOnly,
                int StaffShiftID,
                int AdmissionID,
                string Role,
                int ShiftID,
                bool isActive,
                bool ShowAllActive,
                DateTime AttachFromdate,
                DateTime AttachTodate,
                DateTime DetachFromDate,
                DateTime DetachToDate,
                string Tagfield1,
                string Tagfield2,
                string Tagfield3,
                string Tagfield4,
                string Tagfield5,
                string Tagfield6,
                string Tagfield7,
                string Tagfield8,
                int CreatedBy,
                int ModifyBy,
                string UserType,
                string Search1,
                string Search2,
                string Search3,
                string Search4,
                string Search5,
                int UserID,
                bool Applied,
                bool NotApplied
            )
        {
            string strXML = "";
            using (SqlConnection connection = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand command = SqlUtil.GetSpCommand(connection,
                    "usp_sch_staffshift_select"
                   , SqlUtil.GetParameter("@ShowMapOnly", SqlDbType.Bit, ShowMapOnly)
                   , SqlUtil.GetParameter("@ShowUnMapOnly", SqlDbType.Bit, ShowUnMapOnly)
                   , SqlUtil.GetParameter("@StaffShiftID", SqlDbType.Int, StaffShiftID)
                   , SqlUtil.GetParameter("@AdmissionID", SqlDbType.Int, AdmissionID)
                   , SqlUtil.GetParameter("@Role", SqlDbType.VarChar, 2000, Role)
                   , SqlUtil.GetParameter("@ShiftID", SqlDbType.Int, ShiftID)
                   , SqlUtil.GetParameter("@isActive", SqlDbType.Bit, isActive)
                   , SqlUtil.GetParameter("@ShowAllActive", SqlDbType.Bit, ShowAllActive)
                   , SqlUtil.GetParameter("@AttachFromdate", SqlDbType.DateTime, AttachFromdate)
                   , SqlUtil.GetParameter("@AttachTodate", SqlDbType.DateTime, AttachTodate)
                   , SqlUtil.GetParameter("@DetachFromDate", SqlDbType.DateTime, DetachFromDate)
                   , SqlUtil.GetParameter("@DetachToDate", SqlDbType.DateTime, DetachToDate)
                   , SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1)
                   , SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2)
                   , SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3)
                   , SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4)
                   , SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5)
                   , SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 100, Tagfield6)
                   , SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 100, Tagfield7)
                   , SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 100, Tagfield8)
                   , SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
                   , SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)
                   , SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType)
                   , SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1)
                   , SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2)
                   , SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3)
                   , SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4)
                   , SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                   , SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)
                   , SqlUtil.GetParameter("@Applied", SqlDbType.Bit, Applied)
                   , SqlUtil.GetParameter("@NotApplied", SqlDbType.Bit, NotApplied)
                    ))
                {
                    try
                    {
                        try
                        {
                            connection.Open();
                            command.CommandTimeout = cmdTimeout;
                            object xmlobj = command.ExecuteScalar();
                            if (xmlobj != null)
                                strXML = Convert.ToString(xmlobj);
                            else
                                strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                        catch (SqlException se)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, se.Message);
                            strXML = SqlUtil.GetMessageXML(se.Number);
                        }
                        catch (Exception ex)
                        {
                            Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                MethodBase.GetCurrentMethod().Name, ex.Message);
                            strXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        }
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(connection);
                    }
                }
            }
            return strXML;
        }
        #endregion
        #endregion

        #endregion
    }
}

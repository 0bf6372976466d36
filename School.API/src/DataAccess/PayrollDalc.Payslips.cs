using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;

namespace School.API.DataAccess
{
    partial class PayrollDalc : BaseDalc
    {
        internal string InsertUpdatestaffshiftmapp(bool UnMap, int StaffShiftID, int AdmissionID, int ShiftID, bool IsActive, DateTime AttachFromdate, DateTime AttachTodate, DateTime DetachDate, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int CreatedBy, int ModifyBy, out bool Success)
        {
            string ReturnValue = string.Empty;
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_staffshift_modify",
                        new SqlParameter[] {
                           SqlUtil.GetParameter("@UnMap",SqlDbType.Bit ,UnMap),
SqlUtil.GetParameter("@StaffShiftID",SqlDbType.Int ,StaffShiftID),
SqlUtil.GetParameter("@AdmissionID",SqlDbType.Int ,AdmissionID),
SqlUtil.GetParameter("@ShiftID",SqlDbType.Int ,ShiftID),
SqlUtil.GetParameter("@IsActive",SqlDbType.Bit ,IsActive),
SqlUtil.GetParameter("@AttachFromdate",SqlDbType.DateTime ,AttachFromdate),
SqlUtil.GetParameter("@AttachTodate",SqlDbType.DateTime ,AttachTodate),
SqlUtil.GetParameter("@DetachDate",SqlDbType.DateTime ,DetachDate),
SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,100 ,Tagfield1),
SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,100 ,Tagfield2),
SqlUtil.GetParameter("@Tagfield3",SqlDbType.VarChar,100 ,Tagfield3),
SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,100 ,Tagfield4),
SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,100 ,Tagfield5),
SqlUtil.GetParameter("@Tagfield6",SqlDbType.VarChar,100 ,Tagfield6),
SqlUtil.GetParameter("@Tagfield7",SqlDbType.VarChar,100 ,Tagfield7),
SqlUtil.GetParameter("@Tagfield8",SqlDbType.VarChar,100 ,Tagfield8),
SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int ,CreatedBy),
SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int ,ModifyBy)}))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        object NewID = cmd.ExecuteScalar();

                        if (NewID != null)
                        {
                            ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, 1);
                        }

                        else
                        {
                            ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }

                        Success = true;
                    }
                    catch (SqlException ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                   MethodBase.GetCurrentMethod().DeclaringType.Name,
                                   MethodBase.GetCurrentMethod().Name, ex.Message);
                        ReturnValue = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, ex.Message);
                        ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {

                        SqlUtil.CloseConnection(cnn);

                    }
                }
            }
            return ReturnValue;

        }



        internal string GetPrlUserPayslip(long StaffID, DateTime MonthStartDate, DateTime MonthEndDate, bool Generated, bool NotGenerated, string Role, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            string ret = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_prl_userpayslip_select",
                        new SqlParameter[] {
                           SqlUtil.GetParameter("@StaffID",SqlDbType.BigInt ,StaffID),
                           SqlUtil.GetParameter("@MonthStartDate",SqlDbType.DateTime,MonthStartDate),
                           SqlUtil.GetParameter("@MonthEndDate",SqlDbType.DateTime,MonthEndDate),
                           SqlUtil.GetParameter("@Generated",SqlDbType.Bit ,Generated),
                           SqlUtil.GetParameter("@NotGenerated",SqlDbType.Bit ,NotGenerated),
                           SqlUtil.GetParameter("@Role",SqlDbType.VarChar,2000 ,Role),
                           SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500 ,UserType),
                           SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500 ,Search1),
                           SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500 ,Search2),
                           SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500 ,Search3),
                           SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500 ,Search4),
                           SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500 ,Search5),
                           SqlUtil.GetParameter("@UserID",SqlDbType.BigInt ,UserID),
                }))
                {

                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object objVal = cmd.ExecuteScalar();
                        if (objVal != null)
                        {
                            ret = Convert.ToString(objVal);
                        }
                        else
                        {
                            ret = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                       MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                        ret = null;
                    }
                    finally
                    {

                        SqlUtil.CloseConnection(cnn);

                    }
                }
            }
            return ret;

        }

        internal string InsertUpdatePrlPayslip(int SchoolyearID, long PaySlipID, long StaffID, DateTime PaySlipDate, decimal PaySlipAmount, DateTime SalaryPeriodDate, byte InstrumenttypeID, string Instrumentnumber, DateTime Instrumentdate, DateTime Instrumentclearancedate, string Bankname, decimal InstrumentAmount, string Remark, string Referencenumber, byte PrintCount, int DrAccountID, int CrAccountID, byte Checkbounce, bool IsCanceled, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int CreatedBy, out long lngPaySlipID)
        {
            int leadID;
            string ReturnValue = string.Empty;
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_prl_payslip_modify",
                        new SqlParameter[] {

SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int ,SchoolyearID),
SqlUtil.GetParameter("@PaySlipID",SqlDbType.BigInt ,PaySlipID),
SqlUtil.GetParameter("@StaffID",SqlDbType.BigInt ,StaffID),
SqlUtil.GetParameter("@PaySlipDate",SqlDbType.DateTime ,PaySlipDate),
SqlUtil.GetParameter("@PaySlipAmount",SqlDbType.Money ,PaySlipAmount),
SqlUtil.GetParameter("@SalaryPeriodDate",SqlDbType.DateTime ,SalaryPeriodDate),
SqlUtil.GetParameter("@InstrumenttypeID",SqlDbType.TinyInt ,InstrumenttypeID),
SqlUtil.GetParameter("@Instrumentnumber",SqlDbType.VarChar,50 ,Instrumentnumber),
SqlUtil.GetParameter("@Instrumentdate",SqlDbType.DateTime ,Instrumentdate),
SqlUtil.GetParameter("@Instrumentclearancedate",SqlDbType.DateTime ,Instrumentclearancedate),
SqlUtil.GetParameter("@Bankname",SqlDbType.VarChar,50 ,Bankname),
SqlUtil.GetParameter("@InstrumentAmount",SqlDbType.Money ,InstrumentAmount),
SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,500 ,Remark),
SqlUtil.GetParameter("@Referencenumber",SqlDbType.VarChar,100 ,Referencenumber),
SqlUtil.GetParameter("@PrintCount",SqlDbType.TinyInt ,PrintCount),
SqlUtil.GetParameter("@DrAccountID",SqlDbType.Int ,DrAccountID),
SqlUtil.GetParameter("@CrAccountID",SqlDbType.Int ,CrAccountID),
SqlUtil.GetParameter("@Checkbounce",SqlDbType.TinyInt ,Checkbounce),            
SqlUtil.GetParameter("@IsCanceled",SqlDbType.Bit ,IsCanceled),
SqlUtil.GetParameter("@Tagfield1",SqlDbType.VarChar,200 ,Tagfield1),
SqlUtil.GetParameter("@Tagfield2",SqlDbType.VarChar,200 ,Tagfield2),
SqlUtil.GetParameter("@Tagfield3",SqlDbType.VarChar,200 ,Tagfield3),
SqlUtil.GetParameter("@Tagfield4",SqlDbType.VarChar,200 ,Tagfield4),
SqlUtil.GetParameter("@Tagfield5",SqlDbType.VarChar,200 ,Tagfield5),
SqlUtil.GetParameter("@Tagfield6",SqlDbType.VarChar,200 ,Tagfield6),
SqlUtil.GetParameter("@Tagfield7",SqlDbType.VarChar,200 ,Tagfield7),
SqlUtil.GetParameter("@Tagfield8",SqlDbType.VarChar,200 ,Tagfield8),
SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int ,CreatedBy)}))
                {
                    try
                    {
                        cnn.Open();

                        object NewID = cmd.ExecuteScalar();

                        if (NewID != null)
                        {
                            leadID = Convert.ToInt32(NewID);
                            if (PaySlipID == leadID)
                            {
                                ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, leadID);
                            }

                            else
                            {
                                ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, leadID);

                            }
                        }

                        else
                        {
                            ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            leadID = -1;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                   MethodBase.GetCurrentMethod().DeclaringType.Name,
                                   MethodBase.GetCurrentMethod().Name, ex.Message);
                        ReturnValue = SqlUtil.GetMessageXML(ex.Number);
                        leadID = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, ex.Message);
                        ReturnValue = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        leadID = -1;
                    }
                    finally
                    {

                        SqlUtil.CloseConnection(cnn);

                    }
                }
            }
            lngPaySlipID = leadID;
            return ReturnValue;

        }

        internal string GetPrlPayslip(bool InsertMode, int StaffID, DateTime SalaryPeriodDate, string PaySlipNo, DateTime FromPaySlipDate, DateTime ToPaySlipDate, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, byte FromPrintCount, byte ToPrintCount, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, string Firstname, string Lastname, string Fathername, string Mothername, string EmployeeNumber, bool ShowChequeBounceRcpt, bool ShowNonChequeBounceRcpt, string Role, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            string ret = "";
            using (SqlConnection cnn = SqlUtil.GetConnection(BaseDalc.ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_prl_payslip_select",
                        new SqlParameter[] {
                           SqlUtil.GetParameter("@InsertMode",SqlDbType.Bit ,InsertMode),
                           SqlUtil.GetParameter("@StaffID",SqlDbType.Int ,StaffID),
                           SqlUtil.GetParameter("@SalaryPeriodDate",SqlDbType.DateTime,SalaryPeriodDate),
                           SqlUtil.GetParameter("@PaySlipNo",SqlDbType.VarChar,50 ,PaySlipNo),
                           SqlUtil.GetParameter("@FromPaySlipDate",SqlDbType.DateTime ,FromPaySlipDate),
                           SqlUtil.GetParameter("@ToPaySlipDate",SqlDbType.DateTime ,ToPaySlipDate),
                           SqlUtil.GetParameter("@Instrumentnumber",SqlDbType.VarChar,30 ,Instrumentnumber),
                           SqlUtil.GetParameter("@FromInstrumentdate",SqlDbType.DateTime ,FromInstrumentdate),
                           SqlUtil.GetParameter("@ToInstrumentdate",SqlDbType.DateTime ,ToInstrumentdate),
                           SqlUtil.GetParameter("@FromInstrumentclearancedate",SqlDbType.DateTime ,FromInstrumentclearancedate),
                           SqlUtil.GetParameter("@ToInstrumentclearancedate",SqlDbType.DateTime ,ToInstrumentclearancedate),
                           SqlUtil.GetParameter("@Bankname",SqlDbType.VarChar,50 ,Bankname),
                           SqlUtil.GetParameter("@Remark",SqlDbType.VarChar,100 ,Remark),
                           SqlUtil.GetParameter("@Referencenumber",SqlDbType.VarChar,100 ,Referencenumber),
                           SqlUtil.GetParameter("@FromPrintCount",SqlDbType.Int ,FromPrintCount),
                           SqlUtil.GetParameter("@ToPrintCount",SqlDbType.Int ,ToPrintCount),
                           SqlUtil.GetParameter("@Postedtotally",SqlDbType.Bit ,Postedtotally),
                           SqlUtil.GetParameter("@Showallpostedtotally",SqlDbType.Bit ,Shoallpostedtotally),
                           SqlUtil.GetParameter("@Cancelledentry",SqlDbType.Bit ,Cancelledentry),
                           SqlUtil.GetParameter("@Showallcancelledentry",SqlDbType.Bit ,Shoallcancelledentry),
                           SqlUtil.GetParameter("@Firstname",SqlDbType.VarChar,30 ,Firstname),
                           SqlUtil.GetParameter("@Lastname",SqlDbType.VarChar,30 ,Lastname),
                           SqlUtil.GetParameter("@Fathername",SqlDbType.VarChar,30 ,Fathername),
                           SqlUtil.GetParameter("@Mothername",SqlDbType.VarChar,30 ,Mothername),
                           SqlUtil.GetParameter("@EmployeeNumber",SqlDbType.VarChar,20 ,EmployeeNumber),
                           SqlUtil.GetParameter("@ShowChequeBounceRcpt",SqlDbType.Bit ,ShowChequeBounceRcpt),
                           SqlUtil.GetParameter("@ShowNonChequeBounceRcpt",SqlDbType.Bit ,ShowNonChequeBounceRcpt),

                           SqlUtil.GetParameter("@Role",SqlDbType.VarChar,2000 ,Role),
                           SqlUtil.GetParameter("@Instrumenttype",SqlDbType.VarChar,200 ,Instrumenttype),
                           SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,200 ,UserType),
                           SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500 ,Search1),
                           SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500 ,Search2),
                           SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500 ,Search3),
                           SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500 ,Search4),
                           SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500 ,Search5),
                           SqlUtil.GetParameter("@UserID",SqlDbType.BigInt ,UserID) }))
                {

                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = cmdTimeout;

                        object objVal = cmd.ExecuteScalar();
                        if (objVal != null)
                        {
                            ret = Convert.ToString(objVal);
                        }
                        else
                        {
                            ret = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                                       MethodBase.GetCurrentMethod().DeclaringType.Name,
                                       MethodBase.GetCurrentMethod().Name, ex.Message);
                        ret = null;
                    }
                    finally
                    {

                        SqlUtil.CloseConnection(cnn);

                    }
                }
            }
            return ret;

        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;



namespace School.API.DataAccess
{
    /// <summary>
    /// Contains functions related to payroll
    /// </summary>
    internal partial class PayrollDalc : BaseDalc
    {
        #region Pay Request Validation
        /// <summary>
        /// Functions For Pay Request Validatation
        /// </summary>

        #region Request Pay Validation

        internal string Requestpayment_Validate(long StaffID, int CategoryID, int HeadID,
                                        long UsertemplatedetailID ,DateTime FromDate, DateTime ToDate,
                                        bool ConsiderGenerateInterval, bool ConsiderGeneratedSal, bool ConsiderNonGeneratedSal,
                                       string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string strResult = string.Empty;

            SqlConnection DBCon = SqlUtil.GetConnection(ConnectionString);


            try
            {
                SqlCommand cmd = SqlUtil.GetSpCommand(DBCon, "usp_sch_prl_requestpayment_Validate", SqlUtil.GetParameter("@StaffID", SqlDbType.BigInt, StaffID),
                                                                                                    SqlUtil.GetParameter("@CategoryID", SqlDbType.Int, CategoryID),
                                                                                                    SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                                                                                                    SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID),
                                                                                                    SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                                                                                                    SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),                                                                    
                                                                                                    SqlUtil.GetParameter("@ConsiderGenerateInterval", SqlDbType.Bit, ConsiderGenerateInterval),
                                                                                                    SqlUtil.GetParameter("@ConsiderGeneratedSal", SqlDbType.Bit, ConsiderGeneratedSal),
                                                                                                    SqlUtil.GetParameter("@ConsiderNonGeneratedSal", SqlDbType.Bit, ConsiderNonGeneratedSal),
                                                                                                    SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                                                                                                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                                                                                                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                                                                                                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                                                                                                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                                                                                                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
                try
                {
                    DBCon.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    Object xml = cmd.ExecuteScalar();

                    if (xml != null)
                    {
                        strResult = Convert.ToString(xml);
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);

                    strResult = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);

                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(DBCon);
                    cmd.Dispose();
                }
            }
            finally { DBCon.Dispose(); }
            return strResult;
        }
        #endregion

        #endregion

        #region Head Group
        /// <summary>
        /// Functions For Head Group
        /// </summary>

        #region Group Select
        internal string GetHeadGroup(string Group, string UserType, string Search1, string Search2,
                               string Search3, string Search4, string Search5)
        {
            string strResult = String.Empty;

            SqlConnection DBCon = SqlUtil.GetConnection(ConnectionString);
            try
            {
                //Create Sql Command
                SqlCommand DBCmd = SqlUtil.GetSpCommand(DBCon, "usp_sch_prl_head_group_select",
                    SqlUtil.GetParameter("@Group", System.Data.SqlDbType.VarChar, 100, Group),
                    SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                    SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5));

                try
                {
                    // Open Connection
                    DBCon.Open();

                    // Set Command Timeout
                    DBCmd.CommandTimeout = cmdTimeout;

                    // Execute Command
                    Object xmlValue = DBCmd.ExecuteScalar();

                    if (xmlValue != null)
                    {
                        strResult = Convert.ToString(xmlValue);
                    }
                    else
                    {
                        strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                    }
                }

                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);

                    strResult = SqlUtil.GetMessageXML(ex.Number);
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);

                    strResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                }
                finally
                {
                    SqlUtil.CloseConnection(DBCon);
                    DBCmd.Dispose();
                }
            }
            finally { DBCon.Dispose(); }

            return strResult;
        }
        #endregion


        #endregion


        internal DataSet GetUserTemplateHeadGroup_rpt(int CategoryID, int HeadID, int PrlTemplateId, string ReportType, 
                                                string Description, string Role, long UserID, long StaffID,
                                                DateTime ApplyedTo, DateTime ApplyedFrom,
                                                DateTime ToDetachdate, DateTime FromDetachdate,
                                                DateTime ToAttachdate, DateTime FromAttachdate,
                                                DateTime SalaryPeriodDate, bool ShowNotAppliedStaff,
                                                bool ShowAppliedStaff, bool IsActive, bool ShowAllActive,
                                                bool ShowAllFix, bool Fix = false,
                                                string Tagfield1 = null, string Tagfield2 = null, string Tagfield3 = null,
                                                string Tagfield4 = null, string Tagfield5 = null, string Tagfield6 = null,
                                                string Tagfield7 = null, string Tagfield8 = null, string UserType = null,
                                                string Search1 = null, string Search2 = null, string Search3 = null,
                                                string Search4 = null, string Search5 = null)
        {
            DataSet storeData = new CustomDataset();

            SqlConnection DBCon = SqlUtil.GetConnection(ConnectionString);
            try
            {
                SqlCommand DBCmd = SqlUtil.GetSpCommand(DBCon, "usp_sch_prl_usertemplatedetail_rpt_select",
                        SqlUtil.GetParameter("@ReportType", System.Data.SqlDbType.VarChar, 50, ReportType),
                        SqlUtil.GetParameter("@StaffID", System.Data.SqlDbType.BigInt, StaffID),
                        SqlUtil.GetParameter("@Role", System.Data.SqlDbType.VarChar, 2000, Role),
                        SqlUtil.GetParameter("@PrlTemplateId", System.Data.SqlDbType.Int, PrlTemplateId),
                        SqlUtil.GetParameter("@HeadID", System.Data.SqlDbType.Int, HeadID),
                        SqlUtil.GetParameter("@CategoryID", System.Data.SqlDbType.Int, CategoryID),
                        SqlUtil.GetParameter("@Fix", System.Data.SqlDbType.Bit, Fix),
                        SqlUtil.GetParameter("@ShowAllFix", System.Data.SqlDbType.Bit, ShowAllFix),
                        SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive),
                        SqlUtil.GetParameter("@ShowAllActive", System.Data.SqlDbType.Bit, ShowAllActive),
                        SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description),
                        SqlUtil.GetParameter("@SalaryPeriodDate", System.Data.SqlDbType.DateTime, SalaryPeriodDate),
                        SqlUtil.GetParameter("@FromAttachdate", System.Data.SqlDbType.DateTime, FromAttachdate),
                        SqlUtil.GetParameter("@ToAttachdate", System.Data.SqlDbType.DateTime, ToAttachdate),
                        SqlUtil.GetParameter("@FromDetachdate", System.Data.SqlDbType.DateTime, FromDetachdate),
                        SqlUtil.GetParameter("@ToDetachdate", System.Data.SqlDbType.DateTime, ToDetachdate),                        
                        SqlUtil.GetParameter("@ApplyedFrom", System.Data.SqlDbType.DateTime, ApplyedFrom),
                        SqlUtil.GetParameter("@ApplyedTo", System.Data.SqlDbType.DateTime, ApplyedTo),
                        SqlUtil.GetParameter("@ShowAppliedStaff", System.Data.SqlDbType.Bit, ShowAppliedStaff),
                        SqlUtil.GetParameter("@ShowNotAppliedStaff", System.Data.SqlDbType.Bit, ShowNotAppliedStaff),
                        SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 500, Tagfield1),
                        SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, 500, Tagfield2),
                        SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 500, Tagfield3),
                        SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 500, Tagfield4),
                        SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 500, Tagfield5),
                        SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.VarChar, 500, Tagfield6),
                        SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.VarChar, 500, Tagfield7),
                        SqlUtil.GetParameter("@Tagfield8", System.Data.SqlDbType.VarChar, 500, Tagfield8),                        
                        SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5),
                        SqlUtil.GetParameter("@UserID", System.Data.SqlDbType.BigInt, UserID));

                try
                {
                    // Open DBConnection
                    DBCon.Open();

                    // Set Command Timeout
                    DBCmd.CommandTimeout = cmdTimeout;

                    SqlDataAdapter adap = new SqlDataAdapter(DBCmd);
                    
                    storeData = new PayrollDataset();
                    adap.Fill(storeData, "tblApplyTemplate");

                    return storeData;
                }
                catch (SqlException ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);                   
                    
                }
                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);                    
                }
                finally
                {
                    SqlUtil.CloseConnection(DBCon);
                    DBCmd.Dispose();
                }
            }
            finally { DBCon.Dispose(); }

            return storeData;
        }

        #region User Payslip
        internal DataSet GetPrlUserpayslipRpt(string ReportType, long StaffID, int CategoryID,
                                                 DateTime MonthStartDate, DateTime MonthEndDate,
                                                 bool Generated, bool NotGenerated,
                                                 bool ShowPaidSalary, bool ShowNonPaidSalary,
                                                 bool IsActive, bool ShowAllActive,                                                
                                                 string Description,
                                                 string Head,
                                                 string strRole,
                                                 string UserType, string Search1, string Search2,
                                                 string Search3, string Search4, string Search5, long UserID)
        {
            DataSet storeData = new PrlTemplateDetail();

            SqlConnection DBCon = SqlUtil.GetConnection(ConnectionString);
            try
            {
                SqlCommand DBCmd = SqlUtil.GetSpCommand(DBCon, "usp_sch_prl_userpayslip_rpt_select",
                        SqlUtil.GetParameter("@ReportType", System.Data.SqlDbType.VarChar, 50, ReportType),
                        SqlUtil.GetParameter("@StaffID", System.Data.SqlDbType.BigInt, StaffID),
                        SqlUtil.GetParameter("@CategoryID", System.Data.SqlDbType.Int, CategoryID),
                        SqlUtil.GetParameter("@MonthStartDate", System.Data.SqlDbType.DateTime, MonthStartDate),
                        SqlUtil.GetParameter("@MonthEndDate", System.Data.SqlDbType.DateTime, MonthEndDate),
                        SqlUtil.GetParameter("@Generated", System.Data.SqlDbType.Bit, Generated),
                        SqlUtil.GetParameter("@NotGenerated", System.Data.SqlDbType.Bit, NotGenerated),
                        SqlUtil.GetParameter("@ShowPaidSalary", System.Data.SqlDbType.Bit, ShowPaidSalary),
                        SqlUtil.GetParameter("@ShowNonPaidSalary", System.Data.SqlDbType.Bit, ShowNonPaidSalary),
                        SqlUtil.GetParameter("@IsActive", System.Data.SqlDbType.Bit, IsActive),
                        SqlUtil.GetParameter("@ShowAllActive", System.Data.SqlDbType.Bit, ShowAllActive),
                        SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 500, Description),
                        SqlUtil.GetParameter("@Head", System.Data.SqlDbType.VarChar, 2000, Head),
                        SqlUtil.GetParameter("@Role", System.Data.SqlDbType.VarChar, 2000, strRole),                        
                        SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                        SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                        SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                        SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                        SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                        SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5),
                        SqlUtil.GetParameter("@UserID", System.Data.SqlDbType.BigInt, UserID)
                        );

                try
                {
                    // Open DBConnection
                    DBCon.Open();

                    // Set Command Timeout
                    DBCmd.CommandTimeout = cmdTimeout;

                    SqlDataAdapter adap = new SqlDataAdapter(DBCmd);
                    adap.Fill(storeData, "tblApplyTemplate");

                    return storeData;
                }

                catch (Exception ex)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                        DateTime.Now, MethodInfo.GetCurrentMethod().DeclaringType.Name,
                        MethodInfo.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(DBCon);
                    DBCmd.Dispose();
                }
            }
            finally { DBCon.Dispose(); }

            return storeData;
        }

        #endregion       

    }
}

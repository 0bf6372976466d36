/*
 * Saves one staff detail row through the stored procedure usp_sch_staffdetail_modify and reports
 * the outcome twice: as a message XML string that is returned, and as an id passed back through
 * the out parameter. The procedure's scalar result is compared with the id passed in to pick an
 * add or a modify message. A null result or any exception yields -1 and an error message instead
 * of throwing.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;



using System.Security.Cryptography;

namespace School.API.DataAccess
{
    internal partial class PayrollDalc : BaseDalc
    {
        private int cmdTimeout = 900;


        /// <summary>
        /// The caller gets no exception. It checks lngID, where -1 means failure, and shows the
        /// returned XML. ReferenceUsertemplatedetailID sits after the out parameter, so positional
        /// callers must pass it last.
        /// </summary>
        internal string InsertUpdateStaffDetail(int StaffreceiptdetailID,int FeereceiptID, long UsertemplatedetailID,int HeadID, string Headname,decimal Amounttopay,decimal Amount,decimal Interesttopay,decimal Interestamount,DateTime SalaryPeriodDate,string Entrytype,bool IsActive,string Remark,int SequenceNo, string Tagfield1,string Tagfield2,string Tagfield3,string Tagfield4,string Tagfield5,string Tagfield6,string Tagfield7,string Tagfield8, int CreatedBy,out int lngID,long ReferenceUsertemplatedetailID)
        {
            int iReturn = 0;
            string sXML = "";
                
            using (SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
            {
                // Text parameters carry fixed sizes: 200 for Headname and the eight Tagfield
                // values, 100 for Remark and 20 for Entrytype. Monetary values go as
                // SqlDbType.Money.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(cn, "usp_sch_staffdetail_modify", 
                        SqlUtil.GetParameter("@StaffreceiptdetailID", SqlDbType.Int, StaffreceiptdetailID),
                        SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID),
                        SqlUtil.GetParameter("@UsertemplatedetailID", SqlDbType.BigInt, UsertemplatedetailID),
                        SqlUtil.GetParameter("@HeadID", SqlDbType.Int, HeadID),
                        SqlUtil.GetParameter("@Headname", SqlDbType.VarChar, 200, Headname),
                        SqlUtil.GetParameter("@Amounttopay", SqlDbType.Money, Amounttopay),
                        SqlUtil.GetParameter("@Amount", SqlDbType.Money, Amount),
                        SqlUtil.GetParameter("@Interesttopay", SqlDbType.Money , Interesttopay),
                        SqlUtil.GetParameter("@Interestamount", SqlDbType.Money, Interestamount),
                        SqlUtil.GetParameter("@SalaryPeriodDate", SqlDbType.DateTime, SalaryPeriodDate),
                        SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark),
                        SqlUtil.GetParameter("@Entrytype", SqlDbType.VarChar, 20 , Entrytype),
                        SqlUtil.GetParameter("@IsActive"  , SqlDbType.Bit, IsActive),
                        SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                        SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 200, Tagfield2),
                        SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                        SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                        SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                        SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                        SqlUtil.GetParameter("@Tagfield7", SqlDbType.VarChar, 200, Tagfield7),
                        SqlUtil.GetParameter("@Tagfield8", SqlDbType.VarChar, 200, Tagfield8),
                        SqlUtil.GetParameter("@SequenceNo", SqlDbType.Int, SequenceNo),
                        SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                        SqlUtil.GetParameter("@ReferenceUsertemplatedetailID", SqlDbType.BigInt, ReferenceUsertemplatedetailID)))
                {

                    try
                    {
                        cn.Open();

                        // ExecuteScalar returns the first column of the first row, which this code
                        // treats as the saved row's id. It returns null when the procedure
                        // produces no rows.
                        object obj = cmd.ExecuteScalar();
                        // A DBNull result is not null, so it reaches Convert.ToInt32, which
                        // throws. The general catch then reports UnExpectedError.
                        if (obj != null)
                        {
                            iReturn = Convert.ToInt32(obj);
                            
                            // If the caller passes 0 and the procedure returns 57, the ids differ,
                            // so the message is AddSuccess with 57. If the caller passes 57 and
                            // gets 57 back, the message is ModifySuccess.
                            if (StaffreceiptdetailID != iReturn)
                            {
                                sXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.AddSuccess, Convert.ToInt64(obj));
                            }
                            else
                            {
                                sXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.ModifySuccess, iReturn);
                            }

                        }
                        else
                        {
                            sXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                            // -1 marks failure for callers that only look at lngID.
                            iReturn = -1;
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlex.Message);
                        // The SQL Server error number is passed to GetMessageXML, so the message
                        // can depend on the specific database error.
                        sXML = SqlUtil.GetMessageXML(sqlex.Number);
                        iReturn = -1;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                            DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        sXML = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                        iReturn = -1;

                    }
                    finally
                    {
                        // This runs on success and after either catch, so the connection is closed
                        // before the using blocks dispose the command and connection.
                        SqlUtil.CloseConnection(cn);
                    }
                }//end of using SqlCommand
            }//end of using SqlCOnn
            
            // Every path above sets iReturn, so lngID is either the procedure's id or -1.
            lngID = iReturn;
            return sXML;
                
        }//end of function

        
        
    }
}

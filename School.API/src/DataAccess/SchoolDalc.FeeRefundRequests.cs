/*
 * Runs the fee refund stored procedures on SQL Server for three jobs: a filtered student lookup
 * for refunds, inserting a refund request and updating one. Each method takes the same path. It
 * makes a new connection from the base class connection string and builds a stored procedure
 * command through SqlUtil, with one typed parameter per argument. It then runs the command with
 * ExecuteScalar under the shared cmdTimeout and turns the single scalar into a return string.
 * Exceptions raised once the try block is entered are logged and become an XML status message from
 * SqlUtil.GetMessageXML, and the finally block closes the connection on all of those paths.
 */
namespace School.API.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using School.API.Framework;

    internal partial class SchoolDalc : BaseDalc
    {
        // Variables

        // Functions
        internal string GetStudentforRefund(int StudentID,int SchoolyearID,long AdmissionID,int AdmissionschoolyearID,string Firstname,string Lastname,string Fathername,string Mothername,string Guardiansfullname,DateTime Birthdate,byte NationalityID,byte ReligionID,string Caste,string Subcaste,string Homelanguage,short StudentTypeID,byte HouseID,int SchoolyearboardID,int BoardclassID,int BoardclassdivisionID,string InquiryNo,string Gender,bool Showall_Gender,string Referencenumber,string GRnumber,string EnrollmentNo,string OldEnrollmentNo,string ApplicationNo,DateTime FromApplicationdate,DateTime ToApplicationdate,DateTime FromAdmissiondate,DateTime ToAdmissiondate,DateTime FromJoiningdate,DateTime ToJoiningdate,int BoardID,int ClassID,int AdmissionstatusID,bool ShowActive,bool Showall_Active,bool ShowCanceled,bool Showall_Canceled,bool ShowNewAdmission,bool Showall_NewAdmission,string OldGRnumber,byte RefundTypeID,int DivisionID,bool ConsiderClearanceDate,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
       {
            // Returns the single value the student lookup procedure yields as text, or an XML
            // message when there is no row or an error occurs. Every filter argument is passed on
            // unchanged, and this method never reads the Showall_ flags itself. Any pairing of a
            // flag with its value, such as Gender with Showall_Gender, is left to the procedure.
            // Every path that reaches the return replaces the empty initial value.
            string strReturn = "";
            object result;
            // A new connection is made on each call from the connection string held on BaseDalc.
            // The using block disposes it even if building the command throws.
            using (SqlConnection oCon = SqlUtil.GetConnection(School.API.DataAccess.BaseDalc.ConnectionString))
            {
                // Parameters are matched to the procedure by name, so their order here does not
                // matter, but each name and SQL type must agree with the procedure's declaration.
                // StudentID arrives as int and goes out as BigInt, which widens without loss.
                using (SqlCommand oCmd = SqlUtil.GetSpCommand(oCon, "usp_sch_studentforrefund_select",
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@AdmissionschoolyearID", SqlDbType.Int, AdmissionschoolyearID),
                    SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 30, Firstname),
                    SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 30, Lastname),
                    SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 30, Fathername),
                    SqlUtil.GetParameter("@Mothername", SqlDbType.VarChar, 30, Mothername),
                    SqlUtil.GetParameter("@Guardiansfullname", SqlDbType.VarChar, 50, Guardiansfullname),
                    SqlUtil.GetParameter("@Birthdate", SqlDbType.DateTime, Birthdate),
                    SqlUtil.GetParameter("@NationalityID", SqlDbType.TinyInt, NationalityID),
                    SqlUtil.GetParameter("@ReligionID", SqlDbType.TinyInt, ReligionID),
                    SqlUtil.GetParameter("@Caste", SqlDbType.VarChar, 50, Caste),
                    SqlUtil.GetParameter("@Subcaste", SqlDbType.VarChar, 50, Subcaste),
                    SqlUtil.GetParameter("@Homelanguage", SqlDbType.VarChar, 100, Homelanguage),
                    SqlUtil.GetParameter("@StudentTypeID", SqlDbType.SmallInt, StudentTypeID),
                    SqlUtil.GetParameter("@HouseID", SqlDbType.TinyInt, HouseID),
                    SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                    SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                    SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID),
                    SqlUtil.GetParameter("@InquiryNo", SqlDbType.VarChar, 20, InquiryNo),
                    SqlUtil.GetParameter("@Gender", SqlDbType.VarChar, 1, Gender),
                    SqlUtil.GetParameter("@Showall_Gender", SqlDbType.Bit, Showall_Gender),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber),
                    SqlUtil.GetParameter("@GRnumber", SqlDbType.VarChar, 20, GRnumber),
                    SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo),
                    SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo),
                    SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo),
                    SqlUtil.GetParameter("@FromApplicationdate", SqlDbType.DateTime, FromApplicationdate),
                    SqlUtil.GetParameter("@ToApplicationdate", SqlDbType.DateTime, ToApplicationdate),
                    SqlUtil.GetParameter("@FromAdmissiondate", SqlDbType.DateTime, FromAdmissiondate),
                    SqlUtil.GetParameter("@ToAdmissiondate", SqlDbType.DateTime, ToAdmissiondate),
                    SqlUtil.GetParameter("@FromJoiningdate", SqlDbType.DateTime, FromJoiningdate),
                    SqlUtil.GetParameter("@ToJoiningdate", SqlDbType.DateTime, ToJoiningdate),
                    SqlUtil.GetParameter("@BoardID", SqlDbType.Int, BoardID),
                    SqlUtil.GetParameter("@ClassID", SqlDbType.Int, ClassID),
                    SqlUtil.GetParameter("@AdmissionstatusID", SqlDbType.TinyInt, AdmissionstatusID),
                    SqlUtil.GetParameter("@ShowActive", SqlDbType.Bit, ShowActive),
                    SqlUtil.GetParameter("@Showall_Active", SqlDbType.Bit, Showall_Active),
                    SqlUtil.GetParameter("@ShowCanceled", SqlDbType.Bit, ShowCanceled),
                    SqlUtil.GetParameter("@Showall_Canceled", SqlDbType.Bit, Showall_Canceled),
                    SqlUtil.GetParameter("@ShowNewAdmission", SqlDbType.Bit, ShowNewAdmission),
                    SqlUtil.GetParameter("@Showall_NewAdmission", SqlDbType.Bit, Showall_NewAdmission),
                    SqlUtil.GetParameter("@OldGRnumber",SqlDbType.VarChar,20,OldGRnumber),
                    SqlUtil.GetParameter("@RefundTypeID",SqlDbType.TinyInt,RefundTypeID),
                    SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID),
                    SqlUtil.GetParameter("@ConsiderClearanceDate",SqlDbType.Bit,ConsiderClearanceDate),
                    SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
                    SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                    SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                    SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                    SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                    SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)
                ))
                {
                    try
                    {
                        oCon.Open();
                        // The timeout is set before execution so that it applies to this call,
                        // using the shared cmdTimeout value instead of the command's default.
                        oCmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar reads only the first column of the first row, and any
                        // further rows or columns the procedure returns are dropped.
                        result = oCmd.ExecuteScalar();
                        // A null here means the procedure returned no rows at all. A row whose
                        // first cell is SQL NULL arrives as DBNull.Value instead and passes this
                        // check. Convert.ToString then turns it into an empty string, not the
                        // RecordNotFound message.
                        if (result != null)
                        {
                            strReturn = Convert.ToString(result);
                        }
                        else
                        {
                            // The same string return then holds an XML status instead of the
                            // procedure's value, so one return type carries either data or a
                            // status.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The log line records a timestamp in the sortable s format, the declaring
                        // class name, this method's name found by reflection, and the exception
                        // text.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // The SQL Server error number, not the message text, is handed to
                        // GetMessageXML, so the caller gets whatever status that number maps to.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // Any exception that is not a SqlException ends up as the generic
                        // UnExpectedError message.
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closing in finally releases the connection on success and on both error
                        // paths, before the using blocks dispose the command and the connection.
                        SqlUtil.CloseConnection(oCon);
                    }
                }
            }

            return strReturn;
        }
					#region FeeRefundRequest
        internal string InsertFeerefundRequest(long AdmissionID,long StudentID,int SchoolyearID,byte RefundTypeID,byte RefundRequeststatusID,string Requestnumber,DateTime Requestdate,float Requestedamount,float Approvedamount,string Remark,string Referencenumber,string Tagfield1,int CreatedBy,out int intFeerefundrequestID,out string strRequestnumber,string Infavorof,DateTime Tagfield2,string Tagfield3,string Tagfield4,string Tagfield5,string Tagfield6,int Tagfield7,int Tagfield8,int Tagfield9)
        {
            string strReturn = "";
            object result;
            using (SqlConnection oCon = SqlUtil.GetConnection(School.API.DataAccess.BaseDalc.ConnectionString))
            {
                // @Feerequestnumber is built with ParameterDirection.Output and a size of 20, so
                // the procedure writes the request number back into it, while the other parameters
                // are inputs. Requestedamount and Approvedamount arrive as float and are sent
                // typed as Money.
                using (SqlCommand oCmd = SqlUtil.GetSpCommand(oCon, "usp_sch_feerefundrequest_insert",
                    SqlUtil.GetParameter("@Requestdate", SqlDbType.DateTime, Requestdate),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber),
                    SqlUtil.GetParameter("@RefundTypeID", SqlDbType.TinyInt, RefundTypeID),
                    SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                    SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                    SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID),
                    SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID),
                    SqlUtil.GetParameter("@Requestedamount", SqlDbType.Money, Requestedamount),
                    SqlUtil.GetParameter("@Approvedamount", SqlDbType.Money, Approvedamount),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@Feerequestnumber", SqlDbType.VarChar, 20, ParameterDirection.Output,Requestnumber),
                    SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.DateTime, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                    SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                    SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                    SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                    SqlUtil.GetParameter("@Tagfield7", SqlDbType.Int, Tagfield7),
                    SqlUtil.GetParameter("@Tagfield8", SqlDbType.Int, Tagfield8),
                    SqlUtil.GetParameter("@Tagfield9", SqlDbType.Int, Tagfield9)
                ))
                {
                    try
                    {
                        oCon.Open();
                        oCmd.CommandTimeout = cmdTimeout;
                        result = oCmd.ExecuteScalar();
                        if (result != null)
                        {
                            // Output parameter values are filled in only once the result reader is
                            // closed. ExecuteScalar has already closed it here, so this read sees
                            // the value the procedure set.
                            Requestnumber = Convert.ToString(oCmd.Parameters["@Feerequestnumber"].Value);
                            strRequestnumber = Requestnumber;
                            // A numeric scalar such as 42 becomes 42. A DBNull or non-numeric
                            // scalar throws here, and the general catch then resets both out
                            // parameters, discarding the request number just read.
                            intFeerefundrequestID = Convert.ToInt32(result);
                            // The success message carries both the new id and the request number
                            // under the Output label, so a caller can read either one from the
                            // XML.
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, intFeerefundrequestID, "Output", Requestnumber);
                        }
                        else
                        {
                            // No row came back, so the insert is reported as NullReturned and the
                            // out parameters get the failure values -1 and empty.
                            intFeerefundrequestID = -1;
                            strRequestnumber = "";
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // A SQL error leaves the id at -1 and the number empty, and the status
                        // message is built from the SQL error number.
                        intFeerefundrequestID = -1;
                        strRequestnumber = "";
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        intFeerefundrequestID = -1;
                        strRequestnumber = "";
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(oCon);
                    }
                }
            }

            return strReturn;
        }
        /// <summary>
        /// Updates an existing refund request, found by FeerefundrequestID, including its status,
        /// amounts and a Cancel flag, and returns only an XML message. Unlike the insert, it
        /// exposes no out parameters. The scalar the procedure returns is converted to an int and
        /// placed in the UpdateSuccessful message, and the failure paths report through the message
        /// alone.
        /// </summary>
        internal string UpdateFeerefundRequest(int FeerefundrequestID,DateTime Requestdate ,string Referencenumber ,byte RefundRequeststatusID ,float Requestedamount ,float Approvedamount ,bool Cancel , string Remark ,string Tagfield1 ,int CreatedBy , string Infavorof ,DateTime Tagfield2 ,string Tagfield3 ,string Tagfield4 ,string Tagfield5 ,string Tagfield6 ,int Tagfield7 ,int Tagfield8 ,int Tagfield9)
        {
            string strReturn = "";
            // The local id exists only to build the success message and never leaves this method.
            int intFeerefundrequestID = 0;
            object result;
            using (SqlConnection oCon = SqlUtil.GetConnection(School.API.DataAccess.BaseDalc.ConnectionString))
            {
                using (SqlCommand oCmd = SqlUtil.GetSpCommand(oCon, "usp_sch_feerefundrequest_update",
                    SqlUtil.GetParameter("@FeerefundrequestID", SqlDbType.Int, FeerefundrequestID),
                    SqlUtil.GetParameter("@Requestdate", SqlDbType.DateTime, Requestdate),
                    SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 30, Referencenumber),
                    SqlUtil.GetParameter("@RefundRequeststatusID", SqlDbType.TinyInt, RefundRequeststatusID),
                    SqlUtil.GetParameter("@Requestedamount", SqlDbType.Money, Requestedamount),
                    SqlUtil.GetParameter("@Approvedamount", SqlDbType.Money, Approvedamount),
                    SqlUtil.GetParameter("@Cancel", SqlDbType.Bit, Cancel),
                    SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 500, Remark),
                    SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 200, Tagfield1),
                    SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
                    SqlUtil.GetParameter("@Infavorof", SqlDbType.VarChar, 100, Infavorof),
                    SqlUtil.GetParameter("@Tagfield2", SqlDbType.DateTime, Tagfield2),
                    SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 200, Tagfield3),
                    SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 200, Tagfield4),
                    SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 200, Tagfield5),
                    SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 200, Tagfield6),
                    SqlUtil.GetParameter("@Tagfield7", SqlDbType.Int, Tagfield7),
                    SqlUtil.GetParameter("@Tagfield8", SqlDbType.Int, Tagfield8),
                    SqlUtil.GetParameter("@Tagfield9", SqlDbType.Int, Tagfield9)
                ))
                {
                    try
                    {
                        oCon.Open();
                        oCmd.CommandTimeout = cmdTimeout;
                        result = oCmd.ExecuteScalar();
                        // A null scalar means no row came back and is reported as NullReturned. A
                        // DBNull scalar passes this check and makes Convert.ToInt32 throw, which
                        // ends in UnExpectedError instead.
                        if (result != null)
                        {
                            // For example, a returned 15 gives an UpdateSuccessful message
                            // carrying 15, and the caller sees that value only inside the XML.
                            intFeerefundrequestID = Convert.ToInt32(result);
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, intFeerefundrequestID);
                        }
                        else
                        {
                            intFeerefundrequestID = -1;
                            strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException ex)
                    {
                        intFeerefundrequestID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        // SQL errors turn into a message by error number here, in the same way as
                        // in the other two methods.
                        strReturn = SqlUtil.GetMessageXML(ex.Number);
                    }
                    catch (Exception ex)
                    {
                        intFeerefundrequestID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
                        strReturn = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // The connection is closed on every path through the try, as in the other
                        // methods.
                        SqlUtil.CloseConnection(oCon);
                    }
                }
            }

            return strReturn;
        }
	#endregion
   }

}

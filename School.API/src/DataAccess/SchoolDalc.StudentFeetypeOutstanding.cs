// ================================================================================
// File Name  :SchoolDalc.cs
// Purpose    :Create date :Jan-21-2015
// Description:This is the class file for data manipulation for Schools.
// History    :20150121-000-Initial version.
// ================================================================================
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;


namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// To Get collection entry report
        /// </summary>
        internal DataSet GetFeetypeWise_Student(int FeereceiptID, Int64 AdmissionID, Int64 StudentID, Int32 SchoolyearID, String EnrollmentNo, String ApplicationNo, String Firstname, String Lastname, Int32 FromReceiptNumber, Int32 ToReceiptNumber, DateTime FromReceiptdate, DateTime ToReceiptdate, String Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, String Bankname, String Remark, String Referencenumber, String Adjustedfeereceiptnumber, Boolean ClearedReceipts, Boolean ShowallClearedReceipts, Boolean ChequeBounced, Boolean ShowallChequeBounced, Boolean Postedtotally, Boolean Showallpostedtotally, Boolean Cancelledentry, Boolean Showallcancelledentry, DateTime FromEntryDate, DateTime ToEntryDate, Int64 UserID, string Boardclass, string  strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string Feetype, string Columns, string Area, string Address, DateTime FromModifyDate, DateTime ToModifyDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The dataset is created before the connection so the same instance can be returned
            // from the fallback return at the end. A database error is rethrown; on other errors the
            // caller gets it empty or partly filled, never null.
            DataSet dsStudentDetail = new StudentDetail();

            // The connection and command are both in using blocks, so they are disposed on every
            // exit path, including the rethrow below. The procedure binds its arguments by name,
            // so each string here, spelling included (for example @ShoallClearedReceipts), has to
            // match the procedure's own parameter name. @ACsubdivisionID and @AccountID are always
            // sent as 0; this method has no argument for either.
            using (SqlConnection iCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(iCon ,"usp_sch_feereceipt_feetypewise_student", SqlUtil.GetParameter("@FeereceiptID", SqlDbType.Int, FeereceiptID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@StudentID", SqlDbType.BigInt, StudentID), SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@ACsubdivisionID", SqlDbType.Int, 0), SqlUtil.GetParameter("@AccountID", SqlDbType.Int, 0), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@ApplicationNo", SqlDbType.VarChar, 20, ApplicationNo), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname), SqlUtil.GetParameter("@FromReceiptNumber", SqlDbType.Int, FromReceiptNumber), SqlUtil.GetParameter("@ToReceiptNumber", SqlDbType.Int, ToReceiptNumber), SqlUtil.GetParameter("@FromReceiptdate", SqlDbType.DateTime, FromReceiptdate), SqlUtil.GetParameter("@ToReceiptdate", SqlDbType.DateTime, ToReceiptdate), SqlUtil.GetParameter("@Instrumentnumber", SqlDbType.VarChar, 30, Instrumentnumber), SqlUtil.GetParameter("@FromInstrumentdate", SqlDbType.DateTime, FromInstrumentdate), SqlUtil.GetParameter("@ToInstrumentdate", SqlDbType.DateTime, ToInstrumentdate), SqlUtil.GetParameter("@FromInstrumentclearancedate", SqlDbType.DateTime, FromInstrumentclearancedate), SqlUtil.GetParameter("@ToInstrumentclearancedate", SqlDbType.DateTime, ToInstrumentclearancedate), SqlUtil.GetParameter("@Bankname", SqlDbType.VarChar, 50, Bankname), SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 100, Remark), SqlUtil.GetParameter("@Referencenumber", SqlDbType.VarChar, 20, Referencenumber), SqlUtil.GetParameter("@Adjustedfeereceiptnumber", SqlDbType.VarChar, 20, Adjustedfeereceiptnumber), SqlUtil.GetParameter("@ClearedReceipts", SqlDbType.Bit, ClearedReceipts), SqlUtil.GetParameter("@ShoallClearedReceipts", SqlDbType.Bit, ShowallClearedReceipts), SqlUtil.GetParameter("@ChequeBounced", SqlDbType.Bit, ChequeBounced), SqlUtil.GetParameter("@ShoallChequeBounced", SqlDbType.Bit, ShowallChequeBounced), SqlUtil.GetParameter("@Postedtotally", SqlDbType.Bit, Postedtotally), SqlUtil.GetParameter("@Shoallpostedtotally", SqlDbType.Bit, Showallpostedtotally), SqlUtil.GetParameter("@Cancelledentry", SqlDbType.Bit, Cancelledentry), SqlUtil.GetParameter("@Shoallcancelledentry", SqlDbType.Bit, Showallcancelledentry), SqlUtil.GetParameter("@FromEntryDate", SqlDbType.DateTime, FromEntryDate), SqlUtil.GetParameter("@ToEntryDate", SqlDbType.DateTime, ToEntryDate), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision), SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus), SqlUtil.GetParameter("@Instrumenttype", SqlDbType.VarChar, 200, Instrumenttype), SqlUtil.GetParameter("@Receipttype", SqlDbType.VarChar, 200, Receipttype), SqlUtil.GetParameter("@Feetype", SqlDbType.VarChar, 2000, Feetype), SqlUtil.GetParameter("@Columns", SqlDbType.VarChar, 2000, Columns), SqlUtil.GetParameter("@Area", SqlDbType.VarChar, 200, Area), SqlUtil.GetParameter("@Address", SqlDbType.VarChar, 2000, Address), SqlUtil.GetParameter("@FromModifyDate", SqlDbType.DateTime, FromModifyDate), SqlUtil.GetParameter("@ToModifyDate", SqlDbType.DateTime, ToModifyDate), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                // The try covers opening, executing and filling. Building the command above sits
                // outside it, so an error raised there is neither logged nor turned into an empty
                // result.
                try
                {
                    // The connection is opened explicitly. Because it is already open when Fill
                    // runs, the adapter leaves it open, and the finally block has to close it.
                    iCon.Open();
                    // The timeout is set before Fill executes the command, so it governs this
                    // report query. cmdTimeout is a member of the class, so every method here uses
                    // the same limit.
                    sqlCmd.CommandTimeout = cmdTimeout;

                    // The adapter is given only the select command. It reads the procedure's
                    // results and never writes changes back.
                    SqlDataAdapter iDataAdapter = new SqlDataAdapter(sqlCmd);
                    // Rows go into the table named tblStudentDetail, which is created if the
                    // dataset lacks it. If the procedure returns more than one result set, the
                    // adapter names the extra tables tblStudentDetail1, tblStudentDetail2 and so
                    // on, so callers that read only tblStudentDetail see just the first set.
                    iDataAdapter.Fill(dsStudentDetail, "tblStudentDetail");
                    // Return DataSet
                    return (dsStudentDetail);
                }
                catch (SqlException iEx)
                {
                    // SqlException is logged and rethrown, so a timeout or procedure error
                    // reaches callers instead of looking like a report with no rows.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                    // A bare throw keeps the original stack trace. The finally block still closes
                    // the connection before the exception leaves the method.
                    throw;
                }
                catch (Exception iEx)
                {
                    // Any other exception is logged with its message only and then swallowed.
                    // Control falls out of the using blocks to the return below, so the caller
                    // cannot tell a failure from a report with no rows.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                }
                finally
                {
                    // Finally runs after the successful return as well as after a logged failure.
                    // The connection is therefore closed before the dataset reaches the caller,
                    // and the using block disposes it afterwards.
                    SqlUtil.CloseConnection(iCon);
                }
            }
            // This line is reached only after a non-database exception was swallowed, because
            // success returns from inside the try. It hands back the dataset as the failure left
            // it.
            return (dsStudentDetail);

        }


        /// <summary>
        /// Builds the student outstanding report from usp_sch_student_outstanding, using the same
        /// connect, fill and close sequence and the same error handling as the fee-type report. A
        /// database error is logged and rethrown; any other error yields the dataset as it stood.
        /// </summary>
        internal DataSet GetStudentFee_Outstanding(Int32 SchoolyearID, Int64 AdmissionID, String EnrollmentNo, String OldEnrollmentNo, String Firstname, String Lastname, Byte StudentTypeID, Boolean Showall, DateTime Asondate, Int64 UserID, string Boardclass, string strDivision, string Admissionstatus, string Columns, DateTime Fromdate, DateTime Todate, Boolean ShowOnlyRegular, Boolean ShowOnlyOptional, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Same pattern as the fee-receipt report: the dataset exists before the query so an
            // empty one can be returned on a non-database failure.
            DataSet dsStudentDetail = new StudentDetail();

            // StudentTypeID is a Byte but is sent as SqlDbType.Int, so every value from 0 to 255
            // passes unchanged. Showall, ShowOnlyRegular and ShowOnlyOptional go as separate bits,
            // and this method does not check that they are consistent with one another.
            using (SqlConnection iCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(iCon ,"usp_sch_student_outstanding", SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@EnrollmentNo", SqlDbType.VarChar, 20, EnrollmentNo), SqlUtil.GetParameter("@OldEnrollmentNo", SqlDbType.VarChar, 20, OldEnrollmentNo), SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname), SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname), SqlUtil.GetParameter("@StudentTypeID", SqlDbType.Int, StudentTypeID), SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall), SqlUtil.GetParameter("@Asondate", SqlDbType.DateTime, Asondate), SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID), SqlUtil.GetParameter("@Boardclass", SqlDbType.VarChar, 1000, Boardclass), SqlUtil.GetParameter("@Division", SqlDbType.VarChar, 200, strDivision), SqlUtil.GetParameter("@Admissionstatus", SqlDbType.VarChar, 200, Admissionstatus), SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@ShowOnlyRegular", SqlDbType.Bit, ShowOnlyRegular), SqlUtil.GetParameter("@ShowOnlyOptional", SqlDbType.Bit, ShowOnlyOptional), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                try
                {
                    iCon.Open();
                    // The command timeout applies when Fill executes the command below, not to
                    // opening the connection.
                    sqlCmd.CommandTimeout = cmdTimeout;

                    SqlDataAdapter iDataAdapter = new SqlDataAdapter(sqlCmd);
                    // The outstanding rows share the table name tblStudentDetail with the fee-type
                    // report. Code that reads either result can therefore use the same table name.
                    iDataAdapter.Fill(dsStudentDetail, "tblStudentDetail");
                    // Return DataSet
                    return (dsStudentDetail);
                }
                catch (SqlException iEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                    // The rethrow sends timeouts and procedure errors on to the caller. Unlike the
                    // fallback return, it does not hand back an empty dataset.
                    throw;
                }
                catch (Exception iEx)
                {
                    // A non-database failure is logged and swallowed, and execution continues to
                    // the return after the using blocks.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(iCon);
                }
            }
            // This line is reached only after a swallowed non-database exception. The dataset may
            // be empty or hold rows filled before the failure.
            return (dsStudentDetail);

        }
        /// <summary>
        /// Loads the subject, group and paper report for one class division, admission and term
        /// into a StudentPaper dataset. Unlike the two methods above, this one also swallows
        /// SqlException after logging it, so a database error reaches the caller as an empty or
        /// partly filled dataset, never as an exception.
        /// </summary>
        internal DataSet GetRptStudentsSubjectGroupPaperList(Int32 BoardclassID, Int32 BoardclassdivisionID, Int32 DivisionID, Int64 AdmissionID, Int16 SubjecttypeID, Int32 TermID)
        {
            // The dataset is created before the query so that the single return at the end always
            // has a non-null instance to hand back.
            DataSet dsSubjectDetail = new StudentPaper();
            
            using (SqlConnection iCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(iCon ,"usp_sch_studentssubjectgrouppaperlist_rpt_select", SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID), SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@DivisionID", SqlDbType.Int, DivisionID), SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID), SqlUtil.GetParameter("@SubjecttypeID", SqlDbType.SmallInt, SubjecttypeID), SqlUtil.GetParameter("@TermID", SqlDbType.Int, TermID)))
            {
                try
                {
                    iCon.Open();
                    // The shared cmdTimeout is set here too, so a slow report fails with a
                    // SqlException. This method then logs and swallows that exception.
                    sqlCmd.CommandTimeout = cmdTimeout;

                    SqlDataAdapter iDataAdapter = new SqlDataAdapter(sqlCmd);
                    // Results go into the table named StudentPaper. Any further result sets are
                    // named StudentPaper1, StudentPaper2 and so on.
                    iDataAdapter.Fill(dsSubjectDetail, "StudentPaper");
                    // Return DataSet
                    return (dsSubjectDetail);
                }
                catch (SqlException iEx)
                {
                    // This catch does not rethrow, so execution falls through to the return below
                    // with whatever was filled.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                }
                catch (Exception iEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                }
                finally
                {
                    // The connection is closed here whether the fill succeeded or failed, before
                    // the return runs.
                    SqlUtil.CloseConnection(iCon);
                }
            }
            return (dsSubjectDetail);
        }

        /// <summary>
        /// Returns the first column of the first row from usp_sch_divisionsubject_formal_select for
        /// one class division, as a string. The same UserType and Search1 to Search5 filter strings
        /// used by the reports above are passed on to the procedure.
        /// </summary>
        internal String GetFormalGradeDivisionWiseSubject(Int32 BoardclassdivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // This starting value is never returned. Both branches of the try assign iStr, and so
            // does the catch.
            String iStr = "";
            using (SqlConnection iCon = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand sqlCmd = SqlUtil.GetSpCommand(iCon ,"usp_sch_divisionsubject_formal_select", SqlUtil.GetParameter("@BoardclassdivisionID", SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType), SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1), SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2), SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3), SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4), SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5)))
            {
                try
                {
                    // Opening the connection inside the try means a failure to connect also ends
                    // in the catch, which logs it and returns null.
                    iCon.Open();
                    sqlCmd.CommandTimeout = cmdTimeout;

                    // ExecuteScalar reads only the first column of the first row and discards
                    // anything else the procedure returns.
                    object objresult = sqlCmd.ExecuteScalar();
                    // ExecuteScalar returns null when the procedure produces no rows. If the row
                    // exists but the column holds SQL NULL, it returns DBNull.Value instead, which
                    // takes the non-null branch.
                    if(objresult != null)
                    {
                        // Convert.ToString turns DBNull.Value into an empty string. A row whose
                        // column is NULL therefore yields "", while no row at all yields null.
                        iStr = Convert.ToString(objresult);
                    }
                    else
                    {
                        iStr = null;
                    }
                }
                catch (Exception iEx)
                {
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, iEx.Message);
                    // A failure of any kind, database errors included, is logged and reported to
                    // the caller only as null. It looks the same as a query that returned no rows.
                    iStr = null;
                }
                finally
                {
                    // The finally closes the connection before the value is returned, on both the
                    // success and the failure path.
                    SqlUtil.CloseConnection(iCon);
                }
            }
            // There are three possible results: the text of the first value, an empty string for a
            // NULL value, or null when there are no rows or any exception occurred.
            return (iStr);
        }
    }
}

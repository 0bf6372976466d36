using System;
using System.Reflection;
using System.Data;

using School.API.Framework;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    /// <summary>
    /// Represents the school management business logic.
    /// </summary>
    public partial class SchoolService
    {
        #region Method for insert

        #endregion

        #region Methods for Update
        /// <summary>
        /// Set the academic year as previous including user data tables
        /// </summary>
        /// <returns>A string containing the values as a XML document.</returns>                
        public string YE_SetAdmission_PromotedBoardClass(string DatabaseName, out short Success)
        {
            // Thin wrapper over the data layer. The data layer already turns SQL and general
            // errors into message XML with Success = 0, so this catch mostly sees failures that
            // happen before its own handlers run. The exception is logged here and passed on to
            // the caller.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                // Success is 1 only when the stored procedure returned a non-null scalar. In every
                // handled failure it is 0, and the returned string then holds the error message
                // XML.
                return dalc.YE_SetAdmission_PromotedBoardClass(DatabaseName, out Success);
            }
            catch (Exception ex)
            {
                // The log line has the timestamp in sortable "s" format, then the declaring type
                // and method name found by reflection, then the message text.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// This method will retrieve the board class student movement report on the basis of FromDate and toDate passed for various paramters
        /// </summary>
        /// 
        /// <returns>A dataset containing the report data</returns>
        public DataSet Boardclass_student_Movement_rpt(DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate,
            DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, DateTime FromDeenrolldate, DateTime ToDeenrolldate,
            String Boardclass, string Admissionstatus, long UserID, bool ShowForNextYear, bool Showall, string KidsDatabase)
        {
            // Passes all filters straight through. On a database error the data layer logs it and
            // still returns a DataSet, so callers get an empty or partly filled report rather than
            // an exception.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                // The fourteen arguments are positional and must stay in the same order as the
                // data-layer signature. Several neighbouring parameters share the DateTime, string
                // or bool type, so a swap would still compile.
                return dalc.Boardclass_student_Movement_rpt(FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, FromDeenrolldate,
                    ToDeenrolldate, Boardclass, Admissionstatus, UserID, ShowForNextYear, Showall, KidsDatabase);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// This proc will remove all user data from the 2nd database & create an entry for all users to tag outstanding based on Appuserroleid_studentyear
        /// for role 13 remove Conflict entries in staff class table
        /// </summary>
        /// <returns>A string containing XML data format</returns>
        public string YE_Update_Student_Tag_Outstanding_Excess(string PreviousYearDatabase, string PY_OutstandingTemplateName, out short Success)
        {
            // Year-end step that works on the previous-year database whose name is passed in.
            // Success follows the same 1/0 rule as the other year-end calls.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.YE_Update_Student_Tag_Outstanding_Excess(PreviousYearDatabase, PY_OutstandingTemplateName, out Success);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// This method will create a record in the user data table to tag outstanding excess left students MC_12.10
        /// </summary>
        /// <returns>A string containing XML data format</returns>
        public string YE_Insert_LeftStudent_Tag_Outstanding_Excess(string PreviousYearDatabase, out short Success)
        {
            // Year-end step for students who have left. It takes only the previous-year database
            // name. Unlike the update step, no template name is sent.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.YE_Insert_LeftStudent_Tag_Outstanding_Excess(PreviousYearDatabase, out Success);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// This method will clean year end next database for new year
        /// </summary>
        public string YE_clean_NextYear_DB(string DatabaseName, out short Success)
        {
            // Year-end clean-up of the next-year database. DatabaseName selects the target
            // database; blank keeps the database from the connection string.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.YE_clean_NextYear_DB(DatabaseName, out Success);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// This method will Import data from the excel flie to read copytemplate from excelsheet     
        /// </summary>
        /// <returns>A string containing xml data format.</returns>
        public string ImportUserdata_ForSMSEmail(string ExcelVersion, string MasterFileName, string FileName, string LogFileName, string DataType, int Createdby)
        {
            // Has no Success flag, so callers must read the returned message XML to tell success
            // from failure.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.ImportUserdata_ForSMSEmail(ExcelVersion, MasterFileName, FileName, LogFileName, DataType, Createdby);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// This method will retieve feetemplate detail which are not yet attach for user and board class
        /// </summary>
        /// <returns>A string containing value as XML document.</returns>
        public string GetFeeTemplate_forAttach(int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, short StudenttypeID, bool Optional, bool Showall)
        {
            // The returned string is whatever XML the procedure produces. A "record not found"
            // message comes back only when the procedure returns nothing.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.GetFeeTemplate_forAttach(FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, StudenttypeID, Optional, Showall);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// This method will Sync user data from the database to excel sheet
        /// </summary>
        /// <returns>A string containing xml data format.</returns>
        public string Sync_User_OnsiteToExcel(string ExcelVersion, string MasterFileName, string FileName, string LogFileName, string DataType)
        {
            // These sync calls are the ones whose data-layer errors actually reach this catch,
            // because the data layer rethrows them instead of converting them to message XML.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.Sync_User_OnsiteToExcel(ExcelVersion, MasterFileName, FileName, LogFileName, DataType);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// This method will update sync datetime
        /// </summary>
        /// <returns>A string containing xml data format.</returns>
        public string Sync_DataTable_Update(string ExcelVersion, string FileName, string LogFileName, string DataType)
        {
            // Same error path as Sync_User_OnsiteToExcel: failures surface as exceptions, not as
            // message XML.
            try
            {
                SchoolDalc dalc = new SchoolDalc();
                return dalc.Sync_DataTable_Update(ExcelVersion, FileName, LogFileName, DataType);
            }
            catch (Exception ex)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                                DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
        }


        #endregion
    }
}

/*
 * Forwards the caller's arguments, each as a named and typed SQL parameter, to one stored
 * procedure per method. The account, tag, backup, restore and employee-sync methods hand their
 * procedure to SelectXml with the shared cmdTimeout and return the string it yields. The employee
 * sync also turns the start of that string into a status flag. The discipline-slip report builds
 * its own connection and command, fills a typed DataSet, and logs and swallows any exception, so
 * it always returns a DataSet. No method reads state written by another, so they can be called in
 * any order.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc
    {
        /// <summary>
        /// Names of the two school databases that the fee summary across schools reads, from the
        /// HighDB and KidsDB settings.
        /// </summary>
        private string HighDB = ConfigurationManager.AppSettings["HighDB"];
        /// <summary>
        /// Both settings are read once, when the SchoolDalc instance is constructed, so a later
        /// change to the configuration does not reach an existing instance. A missing key leaves
        /// the field null, because the AppSettings indexer returns null for unknown keys.
        /// </summary>
        private string KidsDB = ConfigurationManager.AppSettings["KidsDB"];

        #region GetAccountInfo
        /// <summary>
        /// Returns the accounts as XML, filtered as GetAccountInfo_rpt filters them.
        /// </summary>
        internal string GetAccountInfo(int AccountID, string Account, bool Debit, bool Credit, bool RFDebit, bool RFCredit,
            bool Generate, bool isActive, string Tagfield1, string Tagfield2, string Tagfield3,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The filtering happens inside usp_sch_account_select_new. This method only shapes the
            // arguments: text fields are declared with the VarChar lengths shown (100 for names
            // and tags, 500 for UserType and the search fields) and flags as Bit. The string the
            // procedure yields through SelectXml is returned untouched.
            return SelectXml(cmdTimeout, "usp_sch_account_select_new",
                SqlUtil.GetParameter("@AccountID", SqlDbType.Int, AccountID),
                SqlUtil.GetParameter("@Account", SqlDbType.VarChar, 100, Account),
                SqlUtil.GetParameter("@Debit", SqlDbType.Bit, Debit),
                SqlUtil.GetParameter("@Credit", SqlDbType.Bit, Credit),
                SqlUtil.GetParameter("@RFDebit", SqlDbType.Bit, RFDebit),
                SqlUtil.GetParameter("@RFCredit", SqlDbType.Bit, RFCredit),
                SqlUtil.GetParameter("@Generate", SqlDbType.Bit, Generate),
                SqlUtil.GetParameter("@isActive", SqlDbType.Bit, isActive),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 100, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }
        #endregion GetAccountInfo

        #region GetAccountsTag
        /// <summary>
        /// Returns the XML string that usp_sch_accountstag_select yields for one tag plus five free
        /// search strings, with no post-processing.
        /// </summary>
        internal string GetAccountsTag(string tag, string search1, string search2, string search3, string search4, string search5)
        {
            // The tag goes in as @tag with a 100-character VarChar, while the search fields keep
            // the 500-character size used by the other methods in this class.
            return SelectXml(cmdTimeout, "usp_sch_accountstag_select",
                SqlUtil.GetParameter("@tag", SqlDbType.VarChar, 100, tag),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, search5));
        }
        #endregion GetAccountsTag

        #region Database backup and restore
        /// <summary>
        /// Backs up the databases named in DbNames (comma separated) into FolderPath.
        /// </summary>
        internal string My_DataBase_Bckp(string DbNames, string FolderPath, bool IncludeDateTime, bool IncludePassword,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The backup runs inside usp_sch_My_DataBase_Bckp, not in this process, so FolderPath
            // is resolved where that procedure runs. DbNames gets a 1000-character parameter
            // because it can carry several names in one string, while FolderPath is declared at
            // 150.
            return SelectXml(cmdTimeout, "usp_sch_My_DataBase_Bckp",
                SqlUtil.GetParameter("@DbNames", SqlDbType.VarChar, 1000, DbNames),
                SqlUtil.GetParameter("@FolderPath", SqlDbType.VarChar, 150, FolderPath),
                SqlUtil.GetParameter("@IncludeDateTime", SqlDbType.Bit, IncludeDateTime),
                SqlUtil.GetParameter("@IncludePassword", SqlDbType.Bit, IncludePassword),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }

        /// <summary>
        /// Restores one database from its backup file, as RestoreDataBase does, with the password
        /// option and tag fields.
        /// </summary>
        internal string DataBase_Restore(string DbName, string BckpFileWithFullPath, string LogicalFileName, string PhysicalFileWithFullPath,
            bool WithPassword, string Tagfield, string Tagfield11, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
        {
            // Both file paths go in as 150-character VarChar values and the database and logical
            // names as 100. Whatever the procedure reports back is returned as the string result,
            // with no status split out here.
            return SelectXml(cmdTimeout, "usp_sch_DataBase_Restore",
                SqlUtil.GetParameter("@DbName", SqlDbType.VarChar, 100, DbName),
                SqlUtil.GetParameter("@BckpFileWithFullPath", SqlDbType.VarChar, 150, BckpFileWithFullPath),
                SqlUtil.GetParameter("@LogicalFileName", SqlDbType.VarChar, 100, LogicalFileName),
                SqlUtil.GetParameter("@PhysicalFileWithFullPath", SqlDbType.VarChar, 150, PhysicalFileWithFullPath),
                SqlUtil.GetParameter("@WithPassword", SqlDbType.Bit, WithPassword),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 100, Tagfield),
                SqlUtil.GetParameter("@Tagfield11", SqlDbType.VarChar, 100, Tagfield11),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5));
        }
        #endregion Database backup and restore

        #region ERP_Beehive_Employee_Sync
        /// <summary>
        /// Syncs the employees of a division. Status is 1 when the procedure answered, else 0.
        /// </summary>
        internal string ERP_Beehive_Employee_Sync(string BeehiveDivision, string UserType, string Search1, string Search2,
            string Search3, string Search4, string Search5, out short Status)
        {
            // Sends the division and search fields through the same SelectXml path as the other
            // XML methods, then inspects the returned text to fill the out parameter.
            string strResult = SelectXml(cmdTimeout, "usp_sch_ERP_Beehive_Employee_Sync",
                SqlUtil.GetParameter("@BeehiveDivision", SqlDbType.VarChar, 100, BeehiveDivision),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
            // Status depends only on the exact prefix of the returned text. For example,
            // "<message>…" gives 0 and "<root>…" gives 1. Because the comparison is
            // case-sensitive, "<Message" or any leading whitespace also yields 1.
            Status = (short)(strResult.StartsWith("<message") ? 0 : 1);
            // The XML is returned whatever Status is, so callers get both the flag and the full
            // text, including any message element.
            return strResult;
        }
        #endregion ERP_Beehive_Employee_Sync

        #region GetDisciplineslips_rpt
        /// <summary>
        /// Fills the Diciplineslip dataset with the discipline slips sent to users, under the
        /// table name the report reads.
        /// </summary>
        internal DataSet GetDisciplineslips_rpt(int MessageBroadCastUserID, string MessageBroadCastID, string MessageBroadCast,
            string Messagename, string Message, string Displayname, bool IsActive, bool Showall, string Remark,
            string UserMessagename, string UserMessage, string UserDisplayname, string FromUser, string ToID, bool ForAll,
            bool ShowAllForAll, DateTime Startdatetime, DateTime Enddatetime, string UserRemark, string UserTagfield,
            int Tagfield1, bool IsActiveUserMessage, bool ShowallUserMessage, bool CurrentMSG, string Tagfield2,
            string Tagfield3, string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2,
            string Search3, string Search4, string Search5, DateTime AttchedFromDate, DateTime AttchedToDate,
            int Sentcount, int UserID)
        {
            // The typed Diciplineslip set is created before the query so the method has a non-null
            // DataSet to return even if the fill below throws.
            DataSet ds = new Diciplineslip();
            // The using blocks own the connection and the command and dispose of both when the
            // block ends. Message and UserMessage are passed with size -1 instead of a fixed
            // length, the SqlClient convention for varchar(max). The date and integer filters go
            // in with their own SQL types.
            using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_disciplineslip_rpt",
                SqlUtil.GetParameter("@MessageBroadCastUserID", SqlDbType.Int, MessageBroadCastUserID),
                SqlUtil.GetParameter("@MessageBroadCastID", SqlDbType.VarChar, 1000, MessageBroadCastID),
                SqlUtil.GetParameter("@MessageBroadCast", SqlDbType.VarChar, 1000, MessageBroadCast),
                SqlUtil.GetParameter("@Messagename", SqlDbType.VarChar, 100, Messagename),
                SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message),
                SqlUtil.GetParameter("@Displayname", SqlDbType.VarChar, 100, Displayname),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall),
                SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark),
                SqlUtil.GetParameter("@UserMessagename", SqlDbType.VarChar, 100, UserMessagename),
                SqlUtil.GetParameter("@UserMessage", SqlDbType.VarChar, -1, UserMessage),
                SqlUtil.GetParameter("@UserDisplayname", SqlDbType.VarChar, 100, UserDisplayname),
                SqlUtil.GetParameter("@FromUser", SqlDbType.VarChar, 100, FromUser),
                SqlUtil.GetParameter("@ToID", SqlDbType.VarChar, 1000, ToID),
                SqlUtil.GetParameter("@ForAll", SqlDbType.Bit, ForAll),
                SqlUtil.GetParameter("@ShowAllForAll", SqlDbType.Bit, ShowAllForAll),
                SqlUtil.GetParameter("@Startdatetime", SqlDbType.DateTime, Startdatetime),
                SqlUtil.GetParameter("@Enddatetime", SqlDbType.DateTime, Enddatetime),
                SqlUtil.GetParameter("@UserRemark", SqlDbType.VarChar, 300, UserRemark),
                SqlUtil.GetParameter("@UserTagfield", SqlDbType.VarChar, 100, UserTagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.Int, Tagfield1),
                SqlUtil.GetParameter("@IsActiveUserMessage", SqlDbType.Bit, IsActiveUserMessage),
                SqlUtil.GetParameter("@ShowallUserMessage", SqlDbType.Bit, ShowallUserMessage),
                SqlUtil.GetParameter("@CurrentMSG", SqlDbType.Bit, CurrentMSG),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 100, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 100, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 100, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 100, Tagfield5),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5),
                SqlUtil.GetParameter("@AttchedFromDate", SqlDbType.DateTime, AttchedFromDate),
                SqlUtil.GetParameter("@AttchedToDate", SqlDbType.DateTime, AttchedToDate),
                SqlUtil.GetParameter("@Sentcount", SqlDbType.Int, Sentcount),
                SqlUtil.GetParameter("@UserID", SqlDbType.Int, UserID)))
            {
                // Any failure while opening, running or reading is caught below and only logged.
                // The caller then receives the DataSet as far as it got, empty or partly filled,
                // with no exception.
                try
                {
                    // The connection is opened before Fill. This means Fill leaves it open rather
                    // than opening and closing it itself, and the finally block is what closes it.
                    conn.Open();
                    // Setting the timeout here overrides SqlCommand's default of 30 seconds for
                    // this report query with the shared cmdTimeout value.
                    cmd.CommandTimeout = cmdTimeout;
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    // The first result set is loaded into the table named tbl_diciplinslip. If the
                    // typed set already defines a table of that name, its columns receive the
                    // rows; otherwise a new table is added. Further result sets would be named
                    // tbl_diciplinslip1, tbl_diciplinslip2 and so on.
                    adapter.Fill(ds, "tbl_diciplinslip");
                }
                catch (Exception ex)
                {
                    // The entry starts with the local time in the "s" sortable pattern, then the
                    // declaring type and method names obtained through reflection (SchoolDalc and
                    // GetDisciplineslips_rpt). It ends with only the exception message; the stack
                    // trace is not recorded.
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now,
                        MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    // Runs whether Fill succeeded or threw, before the using blocks dispose of the
                    // command and connection.
                    SqlUtil.CloseConnection(conn);
                }
            }
            // The DataSet holds its rows in memory, so it remains usable after the connection has
            // been closed and disposed.
            return ds;
        }
        #endregion GetDisciplineslips_rpt
    }
}

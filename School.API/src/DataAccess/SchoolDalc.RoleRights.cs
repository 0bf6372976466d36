/*
 * Wraps stored procedures for roles, users, role-user links and rights trees in methods that each
 * return a string to the caller. Every method follows one pattern: SqlUtil builds a connection and
 * a stored-procedure command with typed parameters, the connection is opened, the command timeout
 * is set from cmdTimeout, and ExecuteScalar reads a single value. The insert and delete methods
 * turn that value into a SqlUtil message, while the select methods pass the scalar back as their
 * payload. Failures are logged and turned into message strings rather than thrown, and the
 * connection is closed in finally before the using blocks dispose the command and connection.
 */
using System;
using School.API.Framework;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace School.API.DataAccess 
{ 
   ///<summary> 
   /// SchoolDalc, provides all data access layer 
   ///</summary> 
   internal partial class SchoolDalc : BaseDalc 
   { 
      /// <summary> 
      /// InsertRoleUserrights method inserts a new record into Roleuserrights table   / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string InsertRoleUserrights(long RoleuserrightsID, long RoleuserID, long RolerightsID, int ModuleID, int ActionID, Boolean Access, int CreatedBy) { 
         // Every path through the try and catch blocks assigns result, so this initial value is
         // never returned; an exception from building the connection or the command happens before
         // the try and reaches the caller unhandled.
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // ModuleID and ActionID arrive as int but are sent as SmallInt, so only values from
            // -32768 to 32767 fit; a larger value makes the call fail inside the try and end up in
            // one of the catch handlers.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_roleuserrights_insert", 
               SqlUtil.GetParameter("@RoleuserrightsID", SqlDbType.BigInt, RoleuserrightsID ), 
               SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID ), 
               SqlUtil.GetParameter("@RolerightsID", SqlDbType.BigInt, RolerightsID ), 
               SqlUtil.GetParameter("@ModuleID", SqlDbType.SmallInt, ModuleID ), 
               SqlUtil.GetParameter("@ActionID", SqlDbType.SmallInt, ActionID ), 
               SqlUtil.GetParameter("@Access", SqlDbType.Bit, Access ), 
               SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy )))  
            { 
               try { 
                cnn.Open(); 
                // The timeout is set after Open, and CommandTimeout governs only the execution
                // below, not the time spent opening the connection.
                cmd.CommandTimeout = cmdTimeout; 
                // ExecuteScalar reads only the first column of the first row; it gives null when
                // the procedure returns no rows and DBNull.Value when that cell holds SQL NULL.
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // The scalar is converted to Int64 to match the 64-bit key columns. A DBNull
                  // result throws InvalidCastException. In that case the
                  // generic handler reports UnExpectedError even though the row may already have
                  // been written.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful,Convert.ToInt64(returnVal)); 
                } 
                else { 
                  // A null here means the procedure produced no result row, so no new key can be
                  // reported, whether or not a row was written.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); 
                } 
              } 
              catch(SqlException sqlEx) { 
                // The format "s" writes the timestamp in the sortable date-time pattern, and
                // reflection supplies the class and method names, so each log line reads like
                // "[SchoolDalc:InsertRoleUserrights]" followed by the server message.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                // The SQL Server error number, not the message text, selects the returned message,
                // so the caller's result depends on how GetMessageXML maps that number.
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                // Any other exception, such as a failed cast of the returned key, is logged here
                // and reported only as a generic UnExpectedError.
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                // The finally block runs before the using blocks dispose the command and then the
                // connection, so the connection is closed on success and on every caught failure.
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         // Callers always receive a message string and must parse it to tell success from failure;
         // this method does not throw for database errors.
         return result; 
      } 

     
      /// <summary> 
      /// DeleteRole method  / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string DeleteRole(int RoleID) { 
         string result = ""; 
         // The pattern here matches InsertRoleUserrights, but the only parameter sent is the role
         // key.
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_role_delete", 
               SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // The scalar's value is never inspected: any non-null first cell, including
                  // DBNull.Value, counts as a successful delete.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful); 
                } 
                else { 
                  // When the procedure returns no rows, the caller gets NullReturned, even if the
                  // delete itself ran.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                // A server error, for example one raised by a constraint that blocks the delete,
                // surfaces only as the message chosen from its error number.
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// DeleteUser method  / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string DeleteUser(long UserID) { 
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // The user key travels as BigInt, matching the long parameter, so the full 64-bit
            // range reaches the procedure.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_user_delete", 
               SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // As in DeleteRole, success is decided only by whether a first cell exists, not
                  // by its value or by a row count.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful); 
                } 
                else { 
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                // The connection is closed here before disposal, keeping this method's cleanup
                // order the same as the other methods'.
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// DeleteRoleUser method  / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string DeleteRoleUser(long RoleuserID) { 
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // The role-user link is removed by its own key alone; the role and user keys are not
            // passed.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_roleuser_delete", 
               SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // A non-null scalar of any value, including DBNull.Value, produces
                  // DeleteSuccessful.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful); 
                } 
                else { 
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// SelectRole method selects data in Role table / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string SelectRole(int RoleID, string Rolename, Boolean Active, Boolean Showall) { 
         // The select methods differ from the insert and delete methods only in how they treat the
         // scalar: the first cell is the whole payload.
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // Rolename is declared as VarChar with length 100, and the Active and Showall flags
            // are sent as bits; how the filters combine is decided inside the procedure.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_role_select", 
               SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID ), 
               SqlUtil.GetParameter("@Rolename", SqlDbType.VarChar, 100, Rolename ), 
               SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active ), 
               SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                // The procedure must return its entire result as one value in the first column of
                // the first row; any further columns or rows are ignored.
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // The payload is passed through unchanged; a DBNull cell passes the null check
                  // and Convert.ToString turns it into an empty string, not a RecordNotFound
                  // message.
                  result = Convert.ToString(returnVal); 
                } 
                else { 
                  // RecordNotFound is returned only when no row comes back at all, so callers see
                  // either raw payload text or a SqlUtil message in the same string.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                // Because errors come back as message strings through the same return value,
                // callers must tell a failure message apart from a normal payload.
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// SelectUser method selects data in User table / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string SelectUser(long UserID, string Username, string Password, Boolean IsActive, Boolean Showall) { 
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // Username and Password are each sent as VarChar with length 100; the password is
            // passed as given, and any matching happens inside the procedure.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_user_select", 
               SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID ), 
               SqlUtil.GetParameter("@Username", SqlDbType.VarChar, 100, Username ), 
               SqlUtil.GetParameter("@Password", SqlDbType.VarChar, 100, Password ), 
               SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive ), 
               SqlUtil.GetParameter("@Showall", SqlDbType.Bit, Showall )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // The user data comes back as the single returned value, with no parsing or
                  // validation here.
                  result = Convert.ToString(returnVal); 
                } 
                else { 
                  // An empty result set, for example when no user matches the filters, gives
                  // RecordNotFound rather than an empty string.
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// SelectRoleUser method selects data in RoleUser table / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string SelectRoleUser(long RoleuserID, int RoleID, long UserID, Boolean Active, Boolean Showallrole, Boolean IsActive, Boolean Showalluser, Boolean Mapped) { 
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // Eight filters go to the procedure: the link, role and user keys, plus the bit flags
            // for role state, user state and mapping; all of them are always sent, even when a
            // caller leaves them at default values.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_roleuser_select", 
               SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID ), 
               SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID ), 
               SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID ), 
               SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active ), 
               SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole ), 
               SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive ), 
               SqlUtil.GetParameter("@Showalluser", SqlDbType.Bit, Showalluser ), 
               SqlUtil.GetParameter("@Mapped", SqlDbType.Bit, Mapped )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // Whatever the procedure returns in its first cell is handed back as text, so
                  // the shape of the result is set entirely by the procedure.
                  result = Convert.ToString(returnVal); 
                } 
                else { 
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                // Non-SQL failures, including a failed conversion, reach the caller only as
                // UnExpectedError; the detail is kept only in the log.
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// SelectRolerightstree method selects data in Roleuserrightstree table / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string SelectRolerightstree(int RoleID, Boolean Active, Boolean Showallrole) { 
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // The role rights tree is built by the procedure from just the role key and two flags,
            // and comes back as one value.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_rolemoduleactionrightstree_select", 
               SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID ), 
               SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active ), 
               SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole )))  
            { 
               try { 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // Convert.ToString returns the cell's text as it is; no tree structure is built
                  // or checked in this method.
                  result = Convert.ToString(returnVal); 
                } 
                else { 
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         return result; 
      } 

     
      /// <summary> 
      /// SelectRoleUserrightstree method selects data in SelectRoleUserrightstree table / 
      /// </summary> 
      /// <returns>XML string describing success or failure</returns> 
      internal string SelectRoleUserrightstree(int RoleID, Boolean Active, Boolean Showallrole, long RoleuserID, Boolean IsActive, Boolean Showalluser) { 
         string result = ""; 
         using (SqlConnection cnn = SqlUtil.GetConnection(ConnectionString)) { 
            // This procedure takes both role and role-user filters, so the tree reflects the role
            // and the link together as the procedure combines them.
            using (SqlCommand cmd = SqlUtil.GetSpCommand(cnn, "usp_sch_roleusermoduleactionrightstree_select", 
               SqlUtil.GetParameter("@RoleID", SqlDbType.Int, RoleID ), 
               SqlUtil.GetParameter("@Active", SqlDbType.Bit, Active ), 
               SqlUtil.GetParameter("@Showallrole", SqlDbType.Bit, Showallrole ), 
               SqlUtil.GetParameter("@RoleuserID", SqlDbType.BigInt, RoleuserID ), 
               SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive ), 
               SqlUtil.GetParameter("@Showalluser", SqlDbType.Bit, Showalluser )))  
            { 
               try { 
                cmd.CommandTimeout = 60; 
                cnn.Open(); 
                cmd.CommandTimeout = cmdTimeout; 
                // At this point the command runs with cmdTimeout, the value set just before
                // execution.
                object returnVal = cmd.ExecuteScalar(); 
                if (returnVal != null) { 
                  // As with the other selects, a DBNull cell yields an empty string here, while a
                  // missing row yields RecordNotFound.
                  result = Convert.ToString(returnVal); 
                } 
                else { 
                  result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound); 
                } 
              } 
              catch(SqlException sqlEx) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message); 
                // Server errors during the tree query are reported through the same number-based
                // message as the other methods.
                result = SqlUtil.GetMessageXML(sqlEx.Number); 
              } 
              catch (Exception ex) { 
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message); 
                result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError); 
              } 
              finally { 
                SqlUtil.CloseConnection(cnn); 
              } 
            } 
         } 
         // The result is one of three kinds: the procedure's payload, a not-found message, or an
         // error message built from the exception.
         return result; 
      } 

    } //End of class SchoolDalc 

} //End of namespace 

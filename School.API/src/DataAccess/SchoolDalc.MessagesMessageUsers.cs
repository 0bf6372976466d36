/*
 * Wraps six stored procedures for messages and message users, each reached through its own method
 * that opens a fresh connection, binds typed parameters through SqlUtil, runs ExecuteScalar with
 * the shared cmdTimeout and turns the outcome into an XML string built by SqlUtil.GetMessageXML.
 * The methods share no state beyond ConnectionString and cmdTimeout, and need no particular call
 * order. In the five write and delete methods, Success reports only whether an exception was
 * caught, while the returned XML carries the result or error kind. GetMessageuser has no Success
 * flag and returns the procedure's scalar text as it stands. Every caught error is logged, and a
 * SqlException is mapped by its Number while anything else becomes UnExpectedError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;

namespace School.API.DataAccess
{
    internal partial class SchoolDalc : BaseDalc		
    {
		/// <summary>
		/// Inserts a message through usp_sch_message_insert and returns XML that holds the new id
		/// read from the first result cell. Success is true even when the procedure returns no row,
		/// so a caller must read the XML to tell InsertSuccessful from NullReturned.
		/// </summary>
		internal string InsertMessage(string MessageUserID, string Message, string Name, string Emailid, string Attachment, string Signature, bool IsActive, string Remark, int CreatedBy, int Tag1, string Tag2, string Tag3, string Tag4, string Tag5, string Tag6, string Tag7, string Tag8, string Tag9, string Tag10, out bool Success)
		{
			string XmlStr="";
			// The connection and command are built outside the try, so a failure while creating
			// them reaches the caller as an exception instead of being logged and turned into XML.
			using(SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
			using(SqlCommand cmdIns = SqlUtil.GetSpCommand(cn, "usp_sch_message_insert"
					,SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar, 2000, MessageUserID)
					,SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message)
					,SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name)
					,SqlUtil.GetParameter("@Emailid", SqlDbType.VarChar, -1, Emailid)
					,SqlUtil.GetParameter("@Attachment", SqlDbType.VarChar, 500, Attachment)
					,SqlUtil.GetParameter("@Signature", SqlDbType.VarChar, 100, Signature)
					,SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
					,SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark)
					,SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy)
					,SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1)
					,SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 2000, Tag2)
					,SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 2000, Tag3)
					,SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 2000, Tag4)
					,SqlUtil.GetParameter("@Tag5", SqlDbType.VarChar, 2000, Tag5)
					,SqlUtil.GetParameter("@Tag6", SqlDbType.VarChar, 2000, Tag6)
					,SqlUtil.GetParameter("@Tag7", SqlDbType.VarChar, 2000, Tag7)
					,SqlUtil.GetParameter("@Tag8", SqlDbType.VarChar, 2000, Tag8)
					,SqlUtil.GetParameter("@Tag9", SqlDbType.VarChar, 2000, Tag9)
					,SqlUtil.GetParameter("@Tag10", SqlDbType.VarChar, 2000, Tag10)
				    ))           
			{
				try 
				{
				cn.Open();
				// The timeout only has to be set before ExecuteScalar runs, since that is when the
				// command is sent.
				cmdIns.CommandTimeout = cmdTimeout;

				// ExecuteScalar returns the first column of the first row, or null when the
				// procedure yields no rows at all.
				object ReplyID = cmdIns.ExecuteScalar();
				// A database NULL arrives as DBNull.Value, which is not null and so takes this
				// branch. Convert.ToInt64 then throws on it, and the general catch below reports
				// UnExpectedError with Success false.
				if(ReplyID != null)
				{
					// Convert.ToInt64 accepts whatever numeric type the procedure returns, so an
					// int scalar of 42 becomes 42L in the success XML.
					XmlStr =SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, Convert.ToInt64(ReplyID ));	
				}
				else
				{
					XmlStr =SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
				// This line is reached only when nothing above threw, so it is set on both the id
				// and the NullReturned paths.
				Success = true;
				
				}
				catch(SqlException ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// The SQL Server error number is passed through so GetMessageXML can pick a
					// message for that specific error, for example a constraint violation, instead
					// of a generic one.
					XmlStr =SqlUtil.GetMessageXML(ex.Number);
				}
				catch(Exception ex)
				{
					Success = false;
					// GetCurrentMethod is evaluated inside the catch, so the log entry names this
					// method, giving text such as SchoolDalc:InsertMessage after a timestamp in
					// the sortable "s" format.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// Any non-SQL failure, such as the cast error on a NULL id, lands here and is
					// reported without its details, which go only to the log.
					XmlStr =SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// Closes the connection on every path that entered the try, before the using
					// blocks dispose the command and the connection.
					SqlUtil.CloseConnection(cn);
				}
			}
			return XmlStr;
		}
		            
			  

      
    
    /// <summary>
    /// Updates a message through usp_sch_message_update, with ModifyBy in place of CreatedBy and
    /// only three tags, Tag2 and Tag3 sized 100 here against 2000 in the insert.
    /// </summary>
    internal string UpdateMessage(int MessageID, string MessageUserID, string Message, string Name, string Emailid, string Attachment, string Signature, bool IsActive, string Remark, int ModifyBy, int Tag1, string Tag2, string Tag3, out bool Success)
		{
			string XmlStr="";
			using(SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
			using(SqlCommand cmdIns = SqlUtil.GetSpCommand(cn, "usp_sch_message_update"
					,SqlUtil.GetParameter("@MessageID", SqlDbType.Int, MessageID)
					,SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar, 2000, MessageUserID)
					,SqlUtil.GetParameter("@Message", SqlDbType.VarChar, -1, Message)
					,SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 50, Name)
					,SqlUtil.GetParameter("@Emailid", SqlDbType.VarChar, -1, Emailid)
					,SqlUtil.GetParameter("@Attachment", SqlDbType.VarChar, 500, Attachment)
					,SqlUtil.GetParameter("@Signature", SqlDbType.VarChar, 100, Signature)
					,SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
					,SqlUtil.GetParameter("@Remark", SqlDbType.VarChar, 300, Remark)
					,SqlUtil.GetParameter("@ModifyBy", SqlDbType.Int, ModifyBy)
					,SqlUtil.GetParameter("@Tag1", SqlDbType.Int, Tag1)
					,SqlUtil.GetParameter("@Tag2", SqlDbType.VarChar, 100, Tag2)
					,SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3)
				    ))           
			{
				try 
				{
				cn.Open();
				cmdIns.CommandTimeout = cmdTimeout;
				// The value itself is never read, and only its presence decides between the
				// success and NullReturned XML.
				object ReturnVal = cmdIns.ExecuteScalar();
				// The success XML echoes the MessageID passed in, not anything the procedure
				// returned.
				if(ReturnVal != null)
				{	XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageID);
				}
				else
				{
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
				Success = true;
				
				}
				catch(SqlException ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					// Errors are mapped the same way as in InsertMessage: a SqlException by its
					// Number, anything else as UnExpectedError.
					XmlStr = SqlUtil.GetMessageXML(ex.Number);
				}
				catch(Exception ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(cn);
				}
			}
			return XmlStr;
		}
		            
			  

      
    
    /// <summary>
    /// Deletes one message by id through usp_sch_message_delete, with the same outcome rules as the
    /// update.
    /// </summary>
    internal string DeleteMessage(int MessageID, out bool Success)
		{
			string XmlStr="";
			using(SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
			using(SqlCommand cmdDel = SqlUtil.GetSpCommand(cn, "usp_sch_message_delete"
				,SqlUtil.GetParameter("@MessageID",SqlDbType.Int,MessageID)
				    ))
			{
				try{
				cn.Open();
				cmdDel.CommandTimeout = cmdTimeout;
				object ReturnVal = cmdDel.ExecuteScalar();
				if(ReturnVal != null)
				{				
				// As in the update, the id in the XML is the argument, so a procedure that returns
				// a row without deleting anything still yields DeleteSuccessful.
				XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageID);
				}
				else
				{
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
					Success = true;
				}
				catch(SqlException ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(ex.Number);
				}
				catch(Exception ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(cn);
				}
			}
			return XmlStr;
		}
		            
			  

      
    
    /// <summary>
    /// Updates a message user through usp_sch_messageuser_update. The integer MessageUserID is
    /// bound as a VarChar parameter of length 50, and Createdby is sent under that name even though
    /// this is an update.
    /// </summary>
    internal string UpdateMessageuser(int MessageUserID, string Firstname, string Lastname, string Fathername, string DisplayName, string Mobileno, string Email, bool IsActive, string Remarks, int Createdby, int GroupID, string Search1, string Search2, string Search3, int Tag2, string Tag3, string Tag4, out bool Success)
		{
			string XmlStr="";
			using(SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
			using(SqlCommand cmdIns = SqlUtil.GetSpCommand(cn, "usp_sch_messageuser_update"
					,SqlUtil.GetParameter("@MessageUserID", SqlDbType.VarChar, 50, MessageUserID)
					,SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname)
					,SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname)
					,SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername)
					,SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName)
					,SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno)
					,SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 200, Email)
					,SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
					,SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 200, Remarks)
					,SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
					,SqlUtil.GetParameter("@GroupID", SqlDbType.Int, GroupID)
					,SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 100, Search1)
					,SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 100, Search2)
					,SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 100, Search3)
					,SqlUtil.GetParameter("@Tag2", SqlDbType.Int, Tag2)
					,SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3)
					,SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4)
				    ))           
			{
				try 
				{
				cn.Open();
				cmdIns.CommandTimeout = cmdTimeout;
				object ReturnVal = cmdIns.ExecuteScalar();
				// Only a non-null scalar counts as success, and the XML then carries the
				// MessageUserID argument.
				if(ReturnVal != null)
				{	XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, MessageUserID);
				}
				else
				{
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
				Success = true;
				
				}
				catch(SqlException ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(ex.Number);
				}
				catch(Exception ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(cn);
				}
			}
			return XmlStr;
		}
		            
			  

      
    
    internal string GetMessageuser(int MessageUserID, string Firstname, string Lastname, string Fathername, string DisplayName, string Mobileno, string Email, bool IsActive, string Remarks, int Createdby, string GroupID, string Search1, string Search2, string Search3, int Tag2, string Tag3, string Tag4, bool Showall, int UserID)
		{
			string XmlStr="";
			using(SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
			using(SqlCommand cmdSelect = SqlUtil.GetSpCommand(cn, "usp_sch_messageuser_select"
						,SqlUtil.GetParameter("@MessageUserID", SqlDbType.Int, MessageUserID)
						,SqlUtil.GetParameter("@Firstname", SqlDbType.VarChar, 50, Firstname)
						,SqlUtil.GetParameter("@Lastname", SqlDbType.VarChar, 50, Lastname)
						,SqlUtil.GetParameter("@Fathername", SqlDbType.VarChar, 50, Fathername)
						,SqlUtil.GetParameter("@DisplayName", SqlDbType.VarChar, 100, DisplayName)
						,SqlUtil.GetParameter("@Mobileno", SqlDbType.VarChar, 30, Mobileno)
						,SqlUtil.GetParameter("@Email", SqlDbType.VarChar, 200, Email)
						,SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive)
						,SqlUtil.GetParameter("@Remarks", SqlDbType.VarChar, 200, Remarks)
						,SqlUtil.GetParameter("@Createdby", SqlDbType.Int, Createdby)
						,SqlUtil.GetParameter("@Groups", SqlDbType.VarChar,100,GroupID)
						,SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 100, Search1)
						,SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 100, Search2)
						,SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 100, Search3)
						,SqlUtil.GetParameter("@Tag2", SqlDbType.Int, Tag2)
						,SqlUtil.GetParameter("@Tag3", SqlDbType.VarChar, 100, Tag3)
						,SqlUtil.GetParameter("@Tag4", SqlDbType.VarChar, 100, Tag4)
						,SqlUtil.GetParameter("@Showall",SqlDbType.Bit,Showall)
						,SqlUtil.GetParameter("@UserID",SqlDbType.Int,UserID)
				    ))
			{
				try
				{
				cn.Open();
				cmdSelect.CommandTimeout = cmdTimeout;
				// The procedure's single cell is taken as the entire reply, so any result set with
				// more rows or columns is reduced to its first value.
				object ReturnVal = cmdSelect.ExecuteScalar();
				if(ReturnVal != null)
				{
					// The cell's text is returned unchanged. A DBNull cell passes the null check
					// and Convert.ToString turns it into an empty string.
					XmlStr = Convert.ToString(ReturnVal);
				}
				else
				{
					// No rows at all maps to RecordNotFound, not the NullReturned used by the
					// write methods.
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
				}
				}
				catch(SqlException ex)
				{
					// With no Success flag here, error XML comes back through the same return
					// value as the data, so callers can only tell them apart by the content.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr =SqlUtil.GetMessageXML(ex.Number);
				}
				catch(Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					SqlUtil.CloseConnection(cn);
				}
			}
			return XmlStr;
		}
    	       
			   
	

      
    
    /// <summary>
    /// Deletes one message user by id through usp_sch_messageuser_delete, following the same
    /// pattern as DeleteMessage.
    /// </summary>
    internal string DeleteMessageuser(int MessageUserID, out bool Success)
		{
			string XmlStr="";
			using(SqlConnection cn = SqlUtil.GetConnection(ConnectionString))
			using(SqlCommand cmdDel = SqlUtil.GetSpCommand(cn, "usp_sch_messageuser_delete"
				,SqlUtil.GetParameter("@MessageUserID",SqlDbType.Int,MessageUserID)
				    ))
			{
				try{
				cn.Open();
				cmdDel.CommandTimeout = cmdTimeout;
				object ReturnVal = cmdDel.ExecuteScalar();
				if(ReturnVal != null)
				{	
				// The deleted id reported in the XML is the argument, so it matches the request
				// whether or not the procedure removed a row.
				XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful, MessageUserID);
				}
				else
				{
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
				}
					Success = true;
				}
				catch(SqlException ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(ex.Number);
				}
				catch(Exception ex)
				{
					Success = false;
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message);
					XmlStr = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{
					// Closes the connection on success and after either catch, so no path that
					// entered the try leaves it open.
					SqlUtil.CloseConnection(cn);
				}
			}
			return XmlStr;
		}
		
        
    }
}

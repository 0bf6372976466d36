/*
 * Runs five stored procedures that update an album, read album images, insert and update album
 * images, and read album mappings to school-year boards, classes and divisions, returning each
 * result as a string. Every method builds a stored-procedure command with typed, sized parameters,
 * opens its own connection, runs ExecuteScalar and turns the single returned value into text. The
 * three write methods convert that value to an int, wrap it in a Created or Updated message and
 * set an out Success flag. The two read methods pass the scalar's text through, or a
 * RecordNotFound message when no row comes back. Once the try block is entered, failures are
 * logged and returned as message strings instead of thrown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;

using School.API.Framework;


namespace School.API.DataAccess
{
	internal partial class SchoolDalc: BaseDalc
	{
		/// <summary>
		/// Saves an album's fields through usp_sch_img_album_update and reports the outcome twice:
		/// as a message string and through Success, which every branch inside the try assigns.
		/// </summary>
		internal string UpdateImgAlbum(int AlbumID, string Album, string DisplayName, string Description, DateTime AlbumDate, bool ShowToAllGrades, bool IsActive, bool IsLocked, int SequenceNumber, decimal AlbumPrice, string AlbumXML, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int ModifyBy, out bool Success)
		{			
			// Stays empty only if nothing below assigns it; every path through the try and both
			// catches replaces it.
			string st_Ret = "";	
			// The using statements sit outside the try, so an exception from building the
			// connection or the command reaches the caller uncaught; the parameter list maps each
			// argument to a sized SQL type, with -1 on AlbumXML meaning an unbounded varchar.
			using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand cmd_EV = SqlUtil.GetSpCommand(con, "usp_sch_img_album_update",
				SqlUtil.GetParameter("@AlbumID",SqlDbType.Int,AlbumID),
				SqlUtil.GetParameter("@Album",SqlDbType.VarChar,100,Album),
				SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
				SqlUtil.GetParameter("@Description",SqlDbType.VarChar,500,Description),
				SqlUtil.GetParameter("@AlbumDate",SqlDbType.DateTime,AlbumDate),
				SqlUtil.GetParameter("@ShowToAllGrades",SqlDbType.Bit,ShowToAllGrades),
				SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
				SqlUtil.GetParameter("@IsLocked",SqlDbType.Bit,IsLocked),
				SqlUtil.GetParameter("@SequenceNumber",SqlDbType.Int,SequenceNumber),
				SqlUtil.GetParameter("@AlbumPrice",SqlDbType.Money,AlbumPrice),
				SqlUtil.GetParameter("@AlbumXML",SqlDbType.VarChar,-1,AlbumXML),
				SqlUtil.GetParameter("@Tag",SqlDbType.VarChar,500,Tag),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
				SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
				SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
				SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
				SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int,ModifyBy))) 
			{
				try
				{
					con.Open();
					// Applies the class-level timeout to this command before it runs; setting it
					// after ExecuteScalar would have no effect on this call.
					cmd_EV.CommandTimeout = cmdTimeout;
					// ExecuteScalar yields only the first column of the first row and ignores the
					// rest; it returns null when the procedure produces no rows.
					Object oret = cmd_EV.ExecuteScalar();
					
					// A SQL NULL in the first cell arrives as DBNull.Value rather than null, so it
					// takes this branch, and Convert.ToInt32 then throws, ending in the general
					// catch with UnExpectedError.
					if(oret != null)
					{
						// Turns the returned number into an Updated message; for example, a scalar
						// of 42 becomes GetMessageXML(Updated, 42).
						st_Ret = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.Updated,Convert.ToInt32(oret));
						Success = true;
					}
					else
					{
						// Reached when the procedure returns no rows at all, which is reported as
						// a failure even though no exception occurred.
						st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						Success = false;
					}
				}
				catch (SqlException sx)
				{
					// The log line holds a sortable timestamp ({0:s}), the class and method names
					// taken through reflection, and the server's message text.
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						sx.Message);
					// The message is keyed by the SQL Server error number, so callers get a
					// code-specific result instead of the raw exception text.
					st_Ret = SqlUtil.GetMessageXML(sx.Number);
					Success = false;
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						ex.Message);
					// Any non-SQL exception, including a failed int conversion of the scalar,
					// collapses to one generic message.
					st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					Success = false;
				}
				finally
				{					
					// Runs on every exit from the try, including after a catch, so the connection
					// is released before the string is returned.
					SqlUtil.CloseConnection(con);
				}				
			}
			return st_Ret;			
		}

		/// <summary>
		/// Reads album images through usp_sch_img_album_image_select, passing every filter,
		/// including the From/To range pairs and the flags with their _All companions, straight to
		/// the procedure, and returns the first cell of the result as text.
		/// </summary>
		internal string GetImgAlbumDetail(int ImageID, int AlbumID, string ImageName, string DisplayName, string ImagePath, bool IsThumbnail, bool IsThumbnail_All, bool IsActive, bool IsActive_All, bool IsLocked, bool IsLocked_All, int FromSequenceNumber, int ToSequenceNumber, decimal FromImagePrice, decimal ToImagePrice, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate)
		{			
			string st_Ret = "";	
			using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand cmd_EV = SqlUtil.GetSpCommand(con, "usp_sch_img_album_image_select",
				SqlUtil.GetParameter("@ImageID",SqlDbType.Int,ImageID),
				SqlUtil.GetParameter("@AlbumID",SqlDbType.Int,AlbumID),
				SqlUtil.GetParameter("@ImageName",SqlDbType.VarChar,100,ImageName),
				SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
				SqlUtil.GetParameter("@ImagePath",SqlDbType.VarChar,200,ImagePath),
				SqlUtil.GetParameter("@IsThumbnail",SqlDbType.Bit,IsThumbnail),
				SqlUtil.GetParameter("@IsThumbnail_All",SqlDbType.Bit,IsThumbnail_All),
				SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
				SqlUtil.GetParameter("@IsActive_All",SqlDbType.Bit,IsActive_All),
				SqlUtil.GetParameter("@IsLocked",SqlDbType.Bit,IsLocked),
				SqlUtil.GetParameter("@IsLocked_All",SqlDbType.Bit,IsLocked_All),
				SqlUtil.GetParameter("@FromImagePrice",SqlDbType.Money,FromImagePrice),
				SqlUtil.GetParameter("@ToImagePrice",SqlDbType.Money,ToImagePrice),
				SqlUtil.GetParameter("@FromSequenceNumber",SqlDbType.Int,FromSequenceNumber),
				SqlUtil.GetParameter("@ToSequenceNumber",SqlDbType.Int,ToSequenceNumber),
				SqlUtil.GetParameter("@Tag",SqlDbType.VarChar,500,Tag),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
				SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
				SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
				SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
				SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
				SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int,ModifyBy),
				SqlUtil.GetParameter("@FromCreateDate",SqlDbType.DateTime,FromCreateDate),
				SqlUtil.GetParameter("@ToCreateDate",SqlDbType.DateTime,ToCreateDate),
				SqlUtil.GetParameter("@FromModifyDate",SqlDbType.DateTime,FromModifyDate),
				SqlUtil.GetParameter("@ToModifyDate",SqlDbType.DateTime,ToModifyDate))) 
			{
				try
				{
					con.Open();
					cmd_EV.CommandTimeout = cmdTimeout;
					// Only the first cell is read, so the procedure has to return its whole result
					// in a single value for it to reach the caller.
					Object oret = cmd_EV.ExecuteScalar();
					
					if(oret != null)
					{
						// Convert.ToString turns DBNull.Value into an empty string, so a row
						// holding SQL NULL returns "" rather than the RecordNotFound message.
						st_Ret = Convert.ToString(oret);
					}
					else
					{
						// Only an empty result set leads here; with no Success flag, callers have
						// to tell data from this message by the string's content.
						st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException sx)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						sx.Message);
					// The SqlException number selects the message, and no flag marks the result as
					// an error.
					st_Ret = SqlUtil.GetMessageXML(sx.Number);
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						ex.Message);
					st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{					
					SqlUtil.CloseConnection(con);
				}				
			}
			return st_Ret;			
		}
		/// <summary>
		/// Adds one image row to an album through usp_sch_img_album_image_insert and returns a
		/// Created message built from the scalar the procedure returns, with Success marking which
		/// branch ran.
		/// </summary>
		internal string InsertImgAlbumDetail(int AlbumID, string ImageName, string DisplayName, string ImagePath, bool IsFolder, bool IsThumbnail, bool IsActive, bool IsLocked, int SequenceNumber, decimal ImagePrice, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, out bool Success)
		{			
			string st_Ret = "";	
			using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand cmd_EV = SqlUtil.GetSpCommand(con, "usp_sch_img_album_image_insert",
				SqlUtil.GetParameter("@AlbumID",SqlDbType.Int,AlbumID),
				SqlUtil.GetParameter("@ImageName",SqlDbType.VarChar,100,ImageName),
				SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
				SqlUtil.GetParameter("@ImagePath",SqlDbType.VarChar,200,ImagePath),
				SqlUtil.GetParameter("@IsFolder",SqlDbType.Bit,IsFolder),
				SqlUtil.GetParameter("@IsThumbnail",SqlDbType.Bit,IsThumbnail),
				SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
				SqlUtil.GetParameter("@IsLocked",SqlDbType.Bit,IsLocked),
				SqlUtil.GetParameter("@SequenceNumber",SqlDbType.Int,SequenceNumber),
				SqlUtil.GetParameter("@ImagePrice",SqlDbType.Money,ImagePrice),
				SqlUtil.GetParameter("@Tag",SqlDbType.VarChar,500,Tag),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
				SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
				SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
				SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
				SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy))) 
			{
				try
				{
					con.Open();
					cmd_EV.CommandTimeout = cmdTimeout;
					// The first cell of the first row is taken as the value to report; a procedure
					// returning no rows leads to NullReturned and Success false.
					Object oret = cmd_EV.ExecuteScalar();
					
					if(oret != null)
					{
						// A returned value of 7, for example, yields GetMessageXML(Created, 7)
						// with Success true; a non-numeric value throws here and ends in
						// UnExpectedError.
						st_Ret = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.Created,Convert.ToInt32(oret));
						Success = true;
					}
					else
					{
						st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						Success = false;
					}
				}
				catch (SqlException sx)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						sx.Message);
					// Success is set to false in each failure branch as well, since an out
					// parameter must be assigned on every normal exit.
					st_Ret = SqlUtil.GetMessageXML(sx.Number);
					Success = false;
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						ex.Message);
					st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					Success = false;
				}
				finally
				{					
					SqlUtil.CloseConnection(con);
				}				
			}
			return st_Ret;			
		}
		/// <summary>
		/// Updates an existing image row by ImageID through usp_sch_img_album_image_update, using
		/// the same message and Success handling as the insert, but with the Updated message and
		/// ModifyBy in place of CreatedBy.
		/// </summary>
		internal string UpdateImgAlbumDetail(int ImageID, int AlbumID, string ImageName, string DisplayName, string ImagePath, bool IsFolder, bool IsThumbnail, bool IsActive, bool IsLocked, int SequenceNumber, decimal ImagePrice, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int ModifyBy, out bool Success)
		{			
			string st_Ret = "";	
			using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand cmd_EV = SqlUtil.GetSpCommand(con, "usp_sch_img_album_image_update",
				SqlUtil.GetParameter("@ImageID",SqlDbType.Int,ImageID),
				SqlUtil.GetParameter("@AlbumID",SqlDbType.Int,AlbumID),
				SqlUtil.GetParameter("@ImageName",SqlDbType.VarChar,100,ImageName),
				SqlUtil.GetParameter("@DisplayName",SqlDbType.VarChar,100,DisplayName),
				SqlUtil.GetParameter("@ImagePath",SqlDbType.VarChar,200,ImagePath),
				SqlUtil.GetParameter("@IsFolder",SqlDbType.Bit,IsFolder),
				SqlUtil.GetParameter("@IsThumbnail",SqlDbType.Bit,IsThumbnail),
				SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
				SqlUtil.GetParameter("@IsLocked",SqlDbType.Bit,IsLocked),
				SqlUtil.GetParameter("@SequenceNumber",SqlDbType.Int,SequenceNumber),
				SqlUtil.GetParameter("@ImagePrice",SqlDbType.Money,ImagePrice),
				SqlUtil.GetParameter("@Tag",SqlDbType.VarChar,500,Tag),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
				SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
				SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
				SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
				SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int,ModifyBy))) 
			{
				try
				{
					con.Open();
					cmd_EV.CommandTimeout = cmdTimeout;
					Object oret = cmd_EV.ExecuteScalar();
					
					if(oret != null)
					{
						// The scalar is converted with Convert.ToInt32, so a numeric value of
						// another type such as decimal is accepted, while DBNull or non-numeric
						// text throws into the general catch.
						st_Ret = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.Updated,Convert.ToInt32(oret));
						Success = true;
					}
					else
					{
						st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						Success = false;
					}
				}
				catch (SqlException sx)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						sx.Message);
					st_Ret = SqlUtil.GetMessageXML(sx.Number);
					Success = false;
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						ex.Message);
					st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					Success = false;
				}
				finally
				{					
					SqlUtil.CloseConnection(con);
				}				
			}
			return st_Ret;			
		}
		/// <summary>
		/// Reads album mappings through usp_sch_img_albumBGD_select with ID, flag, tag, user and
		/// date-range filters, returning the first result cell as text or a RecordNotFound message.
		/// </summary>
		internal string GetImgAlbumBGD(int AlbumBGDID, int AlbumID, int SchoolyearboardID, int BoardclassID, int DivisionID, bool IsActive, bool IsActive_All, bool ShowOnlyMapped, bool ShowOnlyMapped_All, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate)
		{			
			string st_Ret = "";	
			using (SqlConnection con = SqlUtil.GetConnection(BaseDalc.ConnectionString))
			using (SqlCommand cmd_EV = SqlUtil.GetSpCommand(con, "usp_sch_img_albumBGD_select",
				SqlUtil.GetParameter("@AlbumBGDID",SqlDbType.Int,AlbumBGDID),
				SqlUtil.GetParameter("@AlbumID",SqlDbType.Int,AlbumID),
				SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID),
				SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID),
				SqlUtil.GetParameter("@DivisionID",SqlDbType.VarChar,200,DivisionID),
				SqlUtil.GetParameter("@IsActive",SqlDbType.Bit,IsActive),
				SqlUtil.GetParameter("@IsActive_All",SqlDbType.Bit,IsActive_All),
				SqlUtil.GetParameter("@ShowOnlyMapped",SqlDbType.Bit,ShowOnlyMapped),
				SqlUtil.GetParameter("@ShowOnlyMapped_All",SqlDbType.Bit,ShowOnlyMapped_All),
				SqlUtil.GetParameter("@Tag",SqlDbType.VarChar,500,Tag),
				SqlUtil.GetParameter("@Tag1",SqlDbType.VarChar,500,Tag1),
				SqlUtil.GetParameter("@Tag2",SqlDbType.VarChar,500,Tag2),
				SqlUtil.GetParameter("@Tag3",SqlDbType.VarChar,500,Tag3),
				SqlUtil.GetParameter("@Tag4",SqlDbType.VarChar,500,Tag4),
				SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy),
				SqlUtil.GetParameter("@ModifyBy",SqlDbType.Int,ModifyBy),
				SqlUtil.GetParameter("@FromCreateDate",SqlDbType.DateTime,FromCreateDate),
				SqlUtil.GetParameter("@ToCreateDate",SqlDbType.DateTime,ToCreateDate),
				SqlUtil.GetParameter("@FromModifyDate",SqlDbType.DateTime,FromModifyDate),
				SqlUtil.GetParameter("@ToModifyDate",SqlDbType.DateTime,ToModifyDate))) 
			{
				try
				{
					con.Open();
					cmd_EV.CommandTimeout = cmdTimeout;
					// As with the image read, only the first cell of the first row is returned;
					// any further rows or columns are discarded.
					Object oret = cmd_EV.ExecuteScalar();
					
					if(oret != null)
					{
						st_Ret = Convert.ToString(oret);
					}
					else
					{
						// No rows from the procedure gives RecordNotFound; a SQL NULL cell instead
						// gives an empty string through Convert.ToString.
						st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
					}
				}
				catch (SqlException sx)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						sx.Message);
					st_Ret = SqlUtil.GetMessageXML(sx.Number);
				}
				catch (Exception ex)
				{
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
						DateTime.Now,
						MethodInfo.GetCurrentMethod().DeclaringType.Name,
						MethodInfo.GetCurrentMethod().Name,
						ex.Message);
					// Unexpected failures return the generic message; details survive only in the
					// log line written just above.
					st_Ret = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
				}
				finally
				{					
					SqlUtil.CloseConnection(con);
				}				
			}
			// The single return sits after the using block, so by this point the command has been
			// disposed and the connection closed and disposed.
			return st_Ret;			
		}
	}
}

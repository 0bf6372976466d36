/*
 * Wraps stored procedures that delete a student and that read, add and remove a student's
 * addresses, contact numbers and mail entries. Every method takes the same path: it gets a
 * connection from ConnectionString, builds a stored-procedure command with typed parameters, runs
 * it with ExecuteScalar under cmdTimeout, and turns the single returned value or any failure into
 * a string. Selects pass the scalar through as text. Inserts and deletes replace it with a status
 * message from SqlUtil.GetMessageXML, and inserts also hand back the new key through an out
 * parameter. Exceptions raised inside the try are logged and returned as messages rather than
 * thrown, so callers must inspect the returned string to tell success from failure.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
	internal partial class SchoolDalc:BaseDalc
	{
        /// <summary>
        /// Deletes by student key and reports only whether the procedure produced a value; what
        /// that value is does not matter. ExecuteScalar returns DBNull, not null, when the first
        /// column of the first row is NULL, so a procedure that selects NULL still yields
        /// DeleteSuccessful.
        /// </summary>
        internal string DeleteStudent(long StudentID)
		{
			// Every branch of the try/catch below overwrites this, so the initial empty string is
			// never what gets returned.
			string res = "";	
			// The connection and command are created outside the try, so a failure inside
			// GetConnection or GetSpCommand propagates to the caller instead of becoming a
			// message.
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_student_delete", 
						   SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID)))
				{
					try
					{
						// Opening inside the try means a connection failure surfaces as a
						// SqlException and is mapped through its error number like any other
						// server error.
						objConnection.Open();
						// The timeout is applied before execution because a change made after
						// ExecuteScalar starts has no effect on that call.
						objCommand.CommandTimeout = cmdTimeout;
						// ExecuteScalar reads only the first column of the first row, so any extra
						// rows or columns the procedure returns are discarded. It gives null only
						// when there is no row at all.
						object objRetVal = objCommand.ExecuteScalar();
						if(objRetVal != null)
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException e)
					{
						// SqlException must be caught before Exception; in the other order the
						// compiler rejects the second catch as unreachable.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						// The server's error number, not the text, selects the message, so
						// different SQL errors can map to different results.
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						Log.WriteError("{0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// Runs on success and on every caught failure; the enclosing using blocks
						// dispose the command and connection afterwards as well.
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Sends the key, type, field filters, flags and five search strings to the select
		/// procedure and returns its scalar as text. Declared sizes are 200 for Address and Area,
		/// 10 for Pincode, and 500 for UserType and each search field.
		/// </summary>
		internal string GetStudentAddress(long StudentID, byte InformationtypeID, string Address, string Area, string Pincode, bool Preferred, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentaddress_select", 
						   SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID),SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@Address",SqlDbType.VarChar,200,Address),SqlUtil.GetParameter("@Area",SqlDbType.VarChar,200,Area),SqlUtil.GetParameter("@Pincode",SqlDbType.VarChar,10,Pincode), SqlUtil.GetParameter("@Preferred",SqlDbType.Bit,Preferred),SqlUtil.GetParameter("@Showall",SqlDbType.Bit,Showall),SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						// Only the first cell of the result is read, so the procedure has to
						// deliver its whole answer as one value for the caller to receive it.
						object objRetVal = objCommand.ExecuteScalar();						
						if(objRetVal != null)
						{
							// Convert.ToString turns DBNull into an empty string, so a row whose
							// first column is NULL returns "" rather than the RecordNotFound
							// message.
							res = Convert.ToString(objRetVal);
						}
						else
						{
							// Reached only when the procedure returns no rows.
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch(SqlException e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Adds an address row and returns a status message, with the new key in
		/// lngStudentAddressID. The out value is -1 on every failure path, so callers can test it
		/// without parsing the message.
		/// </summary>
		internal string InsertStudentAddress(byte InformationtypeID, long StudentID, string Address, string Area, string Pincode, bool Preferred, int CreatedBy, out long lngStudentAddressID)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentaddress_insert", 
						   SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID),SqlUtil.GetParameter("@Address",SqlDbType.VarChar,200,Address),SqlUtil.GetParameter("@Area",SqlDbType.VarChar,200,Area),SqlUtil.GetParameter("@Pincode",SqlDbType.VarChar,10,Pincode), SqlUtil.GetParameter("@Preferred",SqlDbType.Bit,Preferred),SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						// The procedure is expected to return the new row's key as the first cell
						// of its result.
						object objRetVal = objCommand.ExecuteScalar();
						if(objRetVal != null)
						{
							// A DBNull result makes Convert.ToInt64 throw InvalidCastException.
							// The general catch then sets the key to -1 and returns
							// UnExpectedError instead of NullReturned.
							lngStudentAddressID = Convert.ToInt64(objRetVal);
							// The new key goes into the success message, so callers can also read
							// it from the returned text.
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngStudentAddressID);
						}
						else
						{
							// No row came back, so nothing is known to have been inserted and the
							// sentinel is returned.
							lngStudentAddressID = -1;
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException e)
					{
						// The out parameter is set in each catch because C# requires it to be
						// assigned on every path that returns.
						lngStudentAddressID = -1;
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						lngStudentAddressID = -1;
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Removes entries by information type and student together rather than by an address key,
		/// so it acts on whatever rows the procedure matches for that pair. Success is judged the
		/// same way as in DeleteStudent.
		/// </summary>
		internal string DeleteStudentAddress(byte InformationtypeID,long StudentID)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentaddress_delete", 
						   SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						object objRetVal = objCommand.ExecuteScalar();
						if(objRetVal != null)
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Same select pattern as GetStudentAddress, with Contactnumber sized 40 in place of the
		/// address fields. A NULL first cell again returns an empty string, and no row returns
		/// RecordNotFound.
		/// </summary>
		internal string GetStudentContactnumber(long StudentID, byte InformationtypeID, string Contactnumber, bool Preferred, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentcontactnumber_select", 
						   SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID),SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@Contactnumber",SqlDbType.VarChar,40,Contactnumber), SqlUtil.GetParameter("@Preferred",SqlDbType.Bit,Preferred),SqlUtil.GetParameter("@Showall",SqlDbType.Bit,Showall),SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						// As with the address select, only the first cell of the first row reaches
						// the caller.
						object objRetVal = objCommand.ExecuteScalar();						
						if(objRetVal != null)
						{
							res = Convert.ToString(objRetVal);
						}
						else
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch(SqlException e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Adds a contact number and returns the new key through lngStudentContactnumberID, which
		/// is -1 on every failure path.
		/// </summary>
		internal string InsertStudentContactnumber(byte InformationtypeID, long StudentID, string Contactnumber, bool Preferred, int CreatedBy, out long lngStudentContactnumberID)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentcontactnumber_insert", 
						   SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID),SqlUtil.GetParameter("@Contactnumber",SqlDbType.VarChar,40,Contactnumber), SqlUtil.GetParameter("@Preferred",SqlDbType.Bit,Preferred),SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int,CreatedBy)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						object objRetVal = objCommand.ExecuteScalar();
						if(objRetVal != null)
						{
							// As with addresses, a DBNull key throws here and ends in the general
							// catch with -1 and UnExpectedError.
							lngStudentContactnumberID = Convert.ToInt64(objRetVal);
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful, lngStudentContactnumberID);
						}
						else
						{
							lngStudentContactnumberID = -1;
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException e)
					{
						// Assigned before logging so the out parameter is set even if the method
						// leaves through this catch.
						lngStudentContactnumberID = -1;
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						lngStudentContactnumberID = -1;
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Deletes contact numbers matched by information type and student; any non-null scalar,
		/// DBNull included, counts as DeleteSuccessful.
		/// </summary>
		internal string DeleteStudentContactnumber(byte InformationtypeID,long StudentID)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentcontactnumber_delete", 
						   SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						object objRetVal = objCommand.ExecuteScalar();
						if(objRetVal != null)
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
						}
						else
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Same select pattern for mail entries, with Email sized 50. The scalar is returned as
		/// text, DBNull becomes an empty string, and no row gives RecordNotFound.
		/// </summary>
		internal string GetStudentMail(long StudentID, byte InformationtypeID, string Email, bool Preferred, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
		{
			string res = "";	
			using (SqlConnection objConnection = SqlUtil.GetConnection(ConnectionString))
			{
				using (SqlCommand objCommand = 
						   SqlUtil.GetSpCommand(objConnection, "usp_sch_studentmail_select", 
						   SqlUtil.GetParameter("@StudentID",SqlDbType.BigInt,StudentID),SqlUtil.GetParameter("@InformationtypeID",SqlDbType.TinyInt,InformationtypeID),SqlUtil.GetParameter("@Email",SqlDbType.VarChar,50,Email), SqlUtil.GetParameter("@Preferred",SqlDbType.Bit,Preferred),SqlUtil.GetParameter("@Showall",SqlDbType.Bit,Showall),SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)))
				{
					try
					{
						objConnection.Open();
						objCommand.CommandTimeout = cmdTimeout;
						object objRetVal = objCommand.ExecuteScalar();						
						if(objRetVal != null)
						{
							// The procedure's result is passed through unchanged, so its format is
							// whatever the stored procedure produces.
							res = Convert.ToString(objRetVal);
						}
						else
						{
							res = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch(SqlException e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						// SQL errors are turned into a message from their number, matching the
						// other methods so callers handle every failure the same way.
						res = SqlUtil.GetMessageXML(e.Number);
					}
					catch(Exception e)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name,MethodBase.GetCurrentMethod().Name,e.Message);
						res = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// The connection is closed here on every path before the using blocks
						// dispose it, just as in the other methods.
						SqlUtil.CloseConnection(objConnection);
					}
				}
			}

			return res;
		}
	}
}

#region Using

using System;
using System.Data;
using System.Data.SqlClient;
using School.API.Framework;
using System.Reflection;
    
#endregion

namespace School.API.DataAccess
{
	internal partial class SchoolDalc : BaseDalc
	{
			/// <summary>
		/// Function to get securitydeposit
		/// </summary>
		/// <param name="AdmissionID"> AdmissionID as Int64 - Required</param>
		/// <returns>String</returns>
		internal String GetSecurityDepositeamountForRefund(Int32 SchoolyearID,Int32 SchoolyearboardID,Int32 BoardclassID,Int32 BoardclassdivisionID,Int32 DivisionID,Byte TypeID,Int64 AdmissionID,Int64 StudentID,String EnrollmentNo,String ApplicationNo,Boolean ConsiderClearanceDate , String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			// Every path below assigns this value before returning, so the empty string is never
			// returned.
			String xmlResult = "";
			using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
			{
 				// The TinyInt parameter for @TypeIDs gets a size of 100, while the other numeric
 				// parameters get none. Parameter names carry a trailing "s", and they must match
 				// the procedure's declared names exactly.
 				using (SqlCommand sqlcmd = SqlUtil.GetSpCommand(objConn, "usp_sch_getsecuritydeposit_amountforrefund_select",SqlUtil.GetParameter("@SchoolyearIDs",System.Data.SqlDbType.Int,SchoolyearID),SqlUtil.GetParameter("@SchoolyearboardIDs",System.Data.SqlDbType.Int,SchoolyearboardID),SqlUtil.GetParameter("@BoardclassIDs",System.Data.SqlDbType.Int,BoardclassID),SqlUtil.GetParameter("@BoardclassdivisionIDs",System.Data.SqlDbType.Int,BoardclassdivisionID),SqlUtil.GetParameter("@DivisionIDs",System.Data.SqlDbType.Int,DivisionID),SqlUtil.GetParameter("@TypeIDs",System.Data.SqlDbType.TinyInt,100,TypeID),SqlUtil.GetParameter("@AdmissionIDs",System.Data.SqlDbType.BigInt,AdmissionID),SqlUtil.GetParameter("@StudentIDs",System.Data.SqlDbType.BigInt,StudentID),SqlUtil.GetParameter("@EnrollmentNos",System.Data.SqlDbType.VarChar,30,EnrollmentNo),SqlUtil.GetParameter("@ApplicationNos",System.Data.SqlDbType.VarChar,30,ApplicationNo),SqlUtil.GetParameter("@ConsiderClearanceDate",System.Data.SqlDbType.Bit,ConsiderClearanceDate),
						    SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                            SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                            SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                            SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                            SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                            SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                    ))
				{
					try
					{
						objConn.Open();
						// The timeout has to be set before ExecuteScalar runs, because the command
						// reads it when it executes. Setting it after Open makes no difference.
						sqlcmd.CommandTimeout = cmdTimeout;
						// ExecuteScalar reads only the first column of the first row, so the
						// procedure has to return its whole XML result as one value. It returns
						// null only when no rows come back.
						Object Obj = sqlcmd.ExecuteScalar();
						// A DBNull first column is not null, so it passes this check and
						// Convert.ToString turns it into an empty string rather than a
						// RecordNotFound message.
						if(Obj != null)
						{
							xmlResult = Convert.ToString(Obj);
						}
						else
						{
							xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch(SqlException sex)
					{
						// The {0:s} format writes the time in sortable form, so log lines sort in
						// time order.
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
						xmlResult = SqlUtil.GetMessageXML(sex.Number);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
						xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						// This runs on every path: success, not found, and both catches.
						SqlUtil.CloseConnection(objConn);
					}
				}
			}
			return xmlResult;
		}
		/// <summary>
		/// Function to get classpapergroup
		/// </summary>
		/// <param name="ClasspaperGroupID"> ClasspaperGroupID as Int32 - Required</param>
		/// <param name="Description"> Description as String - Required</param>
		/// <param name="GrouptypeID"> GrouptypeID as Int32 - Required</param>
		/// <param name="Average"> Average as Boolean - Required</param>
		/// <param name="ShowAll"> ShowAll as Boolean - Required</param>
		/// <param name="Outof"> Outof as Single - Required</param>
		/// <param name="Weightage"> Weightage as Single - Required</param>
		/// <param name="Bestof"> Bestof as Single - Required</param>
		/// <param name="Remark"> Remark as String - Required</param>
		/// <param name="Tagfield1"> Tagfield1 as String - Required</param>
		/// <returns>String</returns>
		internal String GetClasspapergroup(Int32 ClasspaperGroupID, String Description, Int32 GrouptypeID, Boolean Average, Boolean ShowAll, Single Outof, Single Weightage, Single Bestof, String Remark, String Tagfield1 , String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
		{
			String xmlResult = "";
			using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
			{
 				// Outof, Weightage and Bestof come in as Single but are sent as Money, which is
 				// fixed-point with four decimal places. For example, 33.333333 is stored as
 				// 33.3333.
 				using (SqlCommand sqlcmd = SqlUtil.GetSpCommand(objConn, "usp_sch_classpapergroup_select", SqlUtil.GetParameter("@ClasspaperGroupID", System.Data.SqlDbType.Int, ClasspaperGroupID), SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 100, Description), SqlUtil.GetParameter("@GrouptypeID", System.Data.SqlDbType.TinyInt, GrouptypeID), SqlUtil.GetParameter("@Average", System.Data.SqlDbType.Bit, Average), SqlUtil.GetParameter("@ShowAll", System.Data.SqlDbType.Bit, ShowAll), SqlUtil.GetParameter("@Outof", System.Data.SqlDbType.Money, Outof), SqlUtil.GetParameter("@Weightage", System.Data.SqlDbType.Money, Weightage), SqlUtil.GetParameter("@Bestof", System.Data.SqlDbType.Money, Bestof), SqlUtil.GetParameter("@Remark", System.Data.SqlDbType.VarChar, 500, Remark), SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1),
                            SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                            SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                            SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                            SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                            SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                            SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                    ))
				{
					try
					{
						objConn.Open();
						sqlcmd.CommandTimeout = cmdTimeout;
						Object Obj = sqlcmd.ExecuteScalar();
						// A query with no matching rows gets a RecordNotFound message instead of
						// an empty XML result.
						if(Obj != null)
						{
							xmlResult = Convert.ToString(Obj);
						}
						else
						{
							xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
						}
					}
					catch(SqlException sex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
						// The SQL error number is passed through, so a constraint violation or a
						// procedure's own raised error maps to its own message.
						xmlResult = SqlUtil.GetMessageXML(sex.Number);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
						xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConn);
					}
				}
			}
			return xmlResult;
		}

		
		/// <summary>
		/// Function to Insert classpapergroup
		/// </summary>
		/// <param name="Description"> Description as String - Required</param>
		/// <param name="GrouptypeID"> GrouptypeID as Int32 - Required</param>
		/// <param name="Average"> Average as Boolean - Required</param>
		/// <param name="Outof"> Outof as Single - Required</param>
		/// <param name="Weightage"> Weightage as Single - Required</param>
		/// <param name="Bestof"> Bestof as Single - Required</param>
		/// <param name="Remark"> Remark as String - Required</param>
		/// <param name="Tagfield1"> Tagfield1 as String - Required</param>
		/// <param name="Createdby"> Createdby as Int32 - Required</param>
		/// <param name="Tagfield2"> Tagfield2 as String - Required</param>
		/// <param name="Tagfield3"> Tagfield3 as String - Required</param>
		/// <param name="Tagfield4"> Tagfield4 as String - Required</param>
		/// <param name="Tagfield5"> Tagfield5 as String - Required</param>
		/// <param name="Tagfield6"> Tagfield6 as Int32 - Required</param>
		/// <param name="Tagfield7"> Tagfield7 as Int32 - Required</param>
		/// <param name="Ds1"> Ds1 as String - Required</param>
		/// <param name="Ds2"> Ds2 as String - Required</param>
		/// <param name="Ds3"> Ds3 as String - Required</param>
		/// <param name="Ds4"> Ds4 as String - Required</param>
		/// <param name="Ds5"> Ds5 as String - Required</param>
	
		internal String InsertClasspapergroup(String Description, Int32 GrouptypeID, Boolean Average, Single Outof, Single Weightage, Single Bestof, String Remark, String Tagfield1, Int32 Createdby, String Tagfield2, String Tagfield3, String Tagfield4, String Tagfield5, Int32 Tagfield6, Int32 Tagfield7, String Ds1, String Ds2, String Ds3, String Ds4, String Ds5)
		{
			String xmlResult = "";
			using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
			{
 				// A size of -1 on a VarChar parameter means varchar(max), so Tagfield2, Ds2 and
 				// Ds5 take text of any length. The other text fields use fixed sizes and must fit
 				// the procedure's declared lengths.
 				using (SqlCommand sqlcmd = SqlUtil.GetSpCommand(objConn, "usp_sch_classpapergroup_insert", SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 100, Description), SqlUtil.GetParameter("@GrouptypeID", System.Data.SqlDbType.TinyInt, GrouptypeID), SqlUtil.GetParameter("@Average", System.Data.SqlDbType.Bit, Average), SqlUtil.GetParameter("@Outof", System.Data.SqlDbType.Money, Outof), SqlUtil.GetParameter("@Weightage", System.Data.SqlDbType.Money, Weightage), SqlUtil.GetParameter("@Bestof", System.Data.SqlDbType.Money, Bestof), SqlUtil.GetParameter("@Remark", System.Data.SqlDbType.VarChar, 500, Remark), SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1), SqlUtil.GetParameter("@Createdby", System.Data.SqlDbType.Int, Createdby), SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, -1, Tagfield2), SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3), SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4), SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5), SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.Int, Tagfield6), SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.Int, Tagfield7), SqlUtil.GetParameter("@Ds1", System.Data.SqlDbType.VarChar, 500, Ds1), SqlUtil.GetParameter("@Ds2", System.Data.SqlDbType.VarChar, -1, Ds2), SqlUtil.GetParameter("@Ds3", System.Data.SqlDbType.VarChar, 500, Ds3), SqlUtil.GetParameter("@Ds4", System.Data.SqlDbType.VarChar, 500, Ds4), SqlUtil.GetParameter("@Ds5", System.Data.SqlDbType.VarChar, -1, Ds5)))
				{
					try
					{
						objConn.Open();
						sqlcmd.CommandTimeout = cmdTimeout;
						// The procedure is expected to return the new group's ID as its scalar
						// result.
						Object Obj = sqlcmd.ExecuteScalar();
						if(Obj != null)
						{
							// Convert.ToInt32 throws if the returned value is not numeric. That
							// exception lands in the general catch and becomes UnExpectedError,
							// even though the insert may already have been committed.
							xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.InsertSuccessful , Convert.ToInt32(Obj));
						}
						else
						{
							// No scalar returned means the insert reported no ID, whether or not a
							// row was written.
							xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException sex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
						xmlResult = SqlUtil.GetMessageXML(sex.Number);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
						xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConn);
					}
				}
			}
			return xmlResult;
	
		}

		
		/// <summary>
		/// Function to Update classpapergroup
		/// </summary>
		/// <param name="ClasspaperGroupID"> ClasspaperGroupID as Int32 - Required</param>
		/// <param name="Description"> Description as String - Required</param>
		/// <param name="GrouptypeID"> GrouptypeID as Int32 - Required</param>
		/// <param name="Average"> Average as Boolean - Required</param>
		/// <param name="Outof"> Outof as Single - Required</param>
		/// <param name="Weightage"> Weightage as Single - Required</param>
		/// <param name="Bestof"> Bestof as Single - Required</param>
		/// <param name="Remark"> Remark as String - Required</param>
		/// <param name="Tagfield1"> Tagfield1 as String - Required</param>
		/// <param name="Createdby"> Createdby as Int32 - Required</param>
		/// <param name="SequenceNo"> SequenceNo as Int32 - Required</param>
		/// <param name="Tagfield2"> Tagfield2 as String - Required</param>
		/// <param name="Tagfield3"> Tagfield3 as String - Required</param>
		/// <param name="Tagfield4"> Tagfield4 as String - Required</param>
		/// <param name="Tagfield5"> Tagfield5 as String - Required</param>
		/// <param name="Tagfield6"> Tagfield6 as Int32 - Required</param>
		/// <param name="Tagfield7"> Tagfield7 as Int32 - Required</param>
		/// <param name="Ds1"> Ds1 as String - Required</param>
		/// <param name="Ds2"> Ds2 as String - Required</param>
		/// <param name="Ds3"> Ds3 as String - Required</param>
		/// <param name="Ds4"> Ds4 as String - Required</param>
		/// <param name="Ds5"> Ds5 as String - Required</param>
	
		internal String UpdateClasspapergroup(Int32 ClasspaperGroupID, String Description, Int32 GrouptypeID, Boolean Average, Single Outof, Single Weightage, Single Bestof, String Remark, String Tagfield1, Int32 Createdby, Int32 SequenceNo, String Tagfield2, String Tagfield3, String Tagfield4, String Tagfield5, Int32 Tagfield6, Int32 Tagfield7, String Ds1, String Ds2, String Ds3, String Ds4, String Ds5)
		{
			String xmlResult = "";
			using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
			{
 				// The update sends Createdby and SequenceNo in addition to the insert fields. The
 				// parameter list must match the procedure's signature, and a name the procedure
 				// does not declare makes the call fail with a SqlException.
 				using (SqlCommand sqlcmd = SqlUtil.GetSpCommand(objConn, "usp_sch_classpapergroup_update", SqlUtil.GetParameter("@ClasspaperGroupID", System.Data.SqlDbType.Int, ClasspaperGroupID), SqlUtil.GetParameter("@Description", System.Data.SqlDbType.VarChar, 100, Description), SqlUtil.GetParameter("@GrouptypeID", System.Data.SqlDbType.TinyInt, GrouptypeID), SqlUtil.GetParameter("@Average", System.Data.SqlDbType.Bit, Average), SqlUtil.GetParameter("@Outof", System.Data.SqlDbType.Money, Outof), SqlUtil.GetParameter("@Weightage", System.Data.SqlDbType.Money, Weightage), SqlUtil.GetParameter("@Bestof", System.Data.SqlDbType.Money, Bestof), SqlUtil.GetParameter("@Remark", System.Data.SqlDbType.VarChar, 500, Remark), SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 200, Tagfield1), SqlUtil.GetParameter("@Createdby", System.Data.SqlDbType.Int, Createdby), SqlUtil.GetParameter("@SequenceNo", System.Data.SqlDbType.Int, SequenceNo), SqlUtil.GetParameter("@Tagfield2", System.Data.SqlDbType.VarChar, -1, Tagfield2), SqlUtil.GetParameter("@Tagfield3", System.Data.SqlDbType.VarChar, 200, Tagfield3), SqlUtil.GetParameter("@Tagfield4", System.Data.SqlDbType.VarChar, 200, Tagfield4), SqlUtil.GetParameter("@Tagfield5", System.Data.SqlDbType.VarChar, 200, Tagfield5), SqlUtil.GetParameter("@Tagfield6", System.Data.SqlDbType.Int, Tagfield6), SqlUtil.GetParameter("@Tagfield7", System.Data.SqlDbType.Int, Tagfield7), SqlUtil.GetParameter("@Ds1", System.Data.SqlDbType.VarChar, 500, Ds1), SqlUtil.GetParameter("@Ds2", System.Data.SqlDbType.VarChar, -1, Ds2), SqlUtil.GetParameter("@Ds3", System.Data.SqlDbType.VarChar, 500, Ds3), SqlUtil.GetParameter("@Ds4", System.Data.SqlDbType.VarChar, 500, Ds4), SqlUtil.GetParameter("@Ds5", System.Data.SqlDbType.VarChar, -1, Ds5)))
				{
					try
					{
						objConn.Open();
						sqlcmd.CommandTimeout = cmdTimeout;
						Object Obj = sqlcmd.ExecuteScalar();
						// Any non-null value counts as success. The returned value itself is never
						// inspected.
						if(Obj != null)
						{
							xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful);
						}
						else
						{
							// The procedure has to select something for a successful update to be
							// reported. If it returns no rows, the caller gets NullReturned even
							// when rows were changed.
							xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
						}
					}
					catch(SqlException sex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
						xmlResult = SqlUtil.GetMessageXML(sex.Number);
					}
					catch (Exception ex)
					{
						Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
						xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
					}
					finally
					{
						SqlUtil.CloseConnection(objConn);
					}
				}
			}
			return xmlResult;
	
		}
        /// <summary>
        /// Function to get classpapernew
        /// </summary>
        /// <param name="ClasspaperID"> ClasspaperID as Int64 - Required</param>
        /// <param name="Classpaper"> Classpaper as String - Required</param>
        /// <param name="TermID"> TermID as Int32 - Required</param>
        /// <param name="BoardID"> BoardID as Int32 - Required</param>
        /// <param name="BoardClassID"> BoardClassID as Int32 - Required</param>
        /// <param name="BoardclassdivisionID"> BoardclassdivisionID as Int32 - Required</param>
        /// <param name="SubjectTypeID"> SubjectTypeID as Int32 - Required</param>
        /// <param name="DivisionsubjectID"> DivisionsubjectID as Int64 - Required</param>
        /// <param name="ClasspaperGroupID"> ClasspaperGroupID as Int32 - Required</param>
        /// <param name="Fromdate"> Fromdate as DateTime - Required</param>
        /// <param name="Todate"> Todate as DateTime - Required</param>
        /// <param name="TotalMraks"> TotalMraks as Single - Required</param>
        /// <param name="PassingMraks"> PassingMraks as Single - Required</param>
        /// <param name="Convertto"> Convertto as Single - Required</param>
        /// <param name="Weightage"> Weightage as Single - Required</param>
        /// <param name="IncludeinAvg"> IncludeinAvg as Boolean - Required</param>
        /// <param name="Grade"> Grade as Boolean - Required</param>
        /// <param name="Showall"> Showall as Boolean - Required</param>
        /// <param name="Tagfield1"> Tagfield1 as String - Required</param>
        /// <param name="UserType"> UserType as String - Required</param>
        /// <param name="Search1"> Search1 as String - Required</param>
        /// <param name="Search2"> Search2 as String - Required</param>
        /// <param name="Search3"> Search3 as String - Required</param>
        /// <param name="Search4"> Search4 as String - Required</param>
        /// <param name="Search5"> Search5 as String - Required</param>
        /// <returns>String</returns>
        internal String GetClasspapernew(Int64 ClasspaperID, String Classpaper, Int32 TermID, Int32 BoardID, Int32 BoardClassID, Int32 BoardclassdivisionID, Int32 SubjectTypeID, Int64 DivisionsubjectID, Int32 ClasspaperGroupID, DateTime Fromdate, DateTime Todate, Single TotalMraks, Single PassingMraks, Single Convertto, Single Weightage, Boolean IncludeinAvg, Boolean Grade, Boolean Showall, String Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            String xmlResult = "";
            using (SqlConnection objConn = SqlUtil.GetConnection(ConnectionString))
            {
                // Fromdate and Todate go out as DateTime, which the server accepts only from 1753
                // onward. Passing DateTime.MinValue as a "no date" value makes the call fail with
                // a SqlException.
                using (SqlCommand sqlcmd = SqlUtil.GetSpCommand(objConn, "usp_sch_classpapernew_select", SqlUtil.GetParameter("@ClasspaperID", System.Data.SqlDbType.BigInt, ClasspaperID), SqlUtil.GetParameter("@Classpaper", System.Data.SqlDbType.VarChar, 100, Classpaper), SqlUtil.GetParameter("@TermID", System.Data.SqlDbType.Int, TermID), SqlUtil.GetParameter("@BoardID", System.Data.SqlDbType.Int, BoardID), SqlUtil.GetParameter("@BoardClassID", System.Data.SqlDbType.Int, BoardClassID), SqlUtil.GetParameter("@BoardclassdivisionID", System.Data.SqlDbType.Int, BoardclassdivisionID), SqlUtil.GetParameter("@SubjectTypeID", System.Data.SqlDbType.Int, SubjectTypeID), SqlUtil.GetParameter("@DivisionsubjectID", System.Data.SqlDbType.BigInt, DivisionsubjectID), SqlUtil.GetParameter("@ClasspaperGroupID", System.Data.SqlDbType.Int, ClasspaperGroupID), SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime, Fromdate), SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime, Todate), SqlUtil.GetParameter("@TotalMraks", System.Data.SqlDbType.Money, TotalMraks), SqlUtil.GetParameter("@PassingMraks", System.Data.SqlDbType.Money, PassingMraks), SqlUtil.GetParameter("@Convertto", System.Data.SqlDbType.Money, Convertto), SqlUtil.GetParameter("@Weightage", System.Data.SqlDbType.Money, Weightage), SqlUtil.GetParameter("@IncludeinAvg", System.Data.SqlDbType.Bit, IncludeinAvg), SqlUtil.GetParameter("@Grade", System.Data.SqlDbType.Bit, Grade), SqlUtil.GetParameter("@Showall", System.Data.SqlDbType.Bit, Showall), SqlUtil.GetParameter("@Tagfield1", System.Data.SqlDbType.VarChar, 100, Tagfield1),
                            SqlUtil.GetParameter("@UserType", System.Data.SqlDbType.VarChar, 500, UserType),
                            SqlUtil.GetParameter("@Search1", System.Data.SqlDbType.VarChar, 500, Search1),
                            SqlUtil.GetParameter("@Search2", System.Data.SqlDbType.VarChar, 500, Search2),
                            SqlUtil.GetParameter("@Search3", System.Data.SqlDbType.VarChar, 500, Search3),
                            SqlUtil.GetParameter("@Search4", System.Data.SqlDbType.VarChar, 500, Search4),
                            SqlUtil.GetParameter("@Search5", System.Data.SqlDbType.VarChar, 500, Search5)
                    ))
                {
                    try
                    {
                        objConn.Open();
                        sqlcmd.CommandTimeout = cmdTimeout;
                        Object Obj = sqlcmd.ExecuteScalar();
                        // As above, a DBNull result converts to an empty string, and only a
                        // missing row yields RecordNotFound.
                        if (Obj != null)
                        {
                            xmlResult = Convert.ToString(Obj);
                        }
                        else
                        {
                            xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
                        }
                    }
                    catch (SqlException sex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sex.Message);
                        // The caller sees only the message XML. The SQL error text goes to the log
                        // alone.
                        xmlResult = SqlUtil.GetMessageXML(sex.Number);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                        xmlResult = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        SqlUtil.CloseConnection(objConn);
                    }
                }
            }
            return xmlResult;
        }
}// end of class
}// end of namespace

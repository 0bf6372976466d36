/*
 * Wraps the stored procedures that delete collection schedules and read, insert, update and delete
 * fee templates and their detail rows, as part of the partial SchoolDalc data-access class. Every
 * method follows the same path: take a connection from the class's ConnectionString, build a
 * stored-procedure command with typed parameters, open the connection, apply cmdTimeout, call
 * ExecuteScalar once, and turn the scalar or any exception into a returned string. Select methods
 * return the scalar's text as-is, while write methods return a message built by
 * Framework.SqlUtil.GetMessageXML. Exceptions raised inside the try are logged and never rethrown,
 * so callers must inspect the returned string, and the out id on writes, to detect failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using enMessag = School.API.Framework.SqlUtil.enMessag;

namespace School.API.DataAccess
{
    	internal partial class SchoolDalc : BaseDalc
    	{
		/// <summary>
		/// Deletes one collection schedule via usp_sch_collectionschedule_delete; success is judged
		/// only by whether the procedure yields a scalar, and the scalar's value is never
		/// inspected.
		/// </summary>
		internal string DeleteCollectionSchedule(int CollectionscheduleID)
        	{
            		// Each branch of the try and catches overwrites this, so the empty string only
            		// survives if nothing ran; an exception from GetConnection or GetSpCommand
            		// happens outside the try and propagates to the caller instead.
            		string strRet = "";
            		// The using blocks dispose the connection and command when the block ends,
            		// whichever path the try takes.
            		using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            		using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_collectionschedule_delete", new SqlParameter[]
            		{
				Framework.SqlUtil.GetParameter("@CollectionscheduleID",SqlDbType.Int, CollectionscheduleID)
            		}))
            		{
            		// Open, execute and result handling sit inside the try so that a failed
            		// connection or procedure error becomes a message string rather than an
            		// exception.
            		try
            		{
                		cnn.Open();
                		// The timeout must be set before ExecuteScalar, because the value is read
                		// when the command runs.
                		cmd.CommandTimeout = cmdTimeout;
                		// ExecuteScalar returns the first column of the first row, or null when
                		// the procedure returns no rows at all.
                		object oRet = cmd.ExecuteScalar();
                
                		// A procedure that selects a NULL value returns DBNull.Value, which is not
                		// null, so that case still reports DeleteSuccessful; only a missing row
                		// gives NullReturned.
                		if (oRet != null)
                    			strRet = Framework.SqlUtil.GetMessageXML(enMessag.DeleteSuccessful);
                		else
                    			strRet = Framework.SqlUtil.GetMessageXML(enMessag.NullReturned);
            		}
            		catch (SqlException sqlexc)
            		{
				// Logs a sortable timestamp ({0:s}), the declaring class and method names found by
				// reflection, and the exception message.
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                		DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                		// The SQL Server error number is handed to GetMessageXML so that the
                		// returned message reflects the specific server error instead of a generic
                		// one.
                		strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
            		}
            		catch (Exception exc)
            		{
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                		DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				// Any non-SQL exception, such as an invalid cast, is reduced to the generic
				// UnExpectedError message.
				strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
				}
			finally
			{
				// Runs after success and after either catch, so the connection is closed before
				// the using block disposes it.
				Framework.SqlUtil.CloseConnection(cnn);
			}
            		}
            // The caller always receives a string here; it must parse it to tell success from
            // failure.
            return strRet;
        }

    	/// <summary>
    	/// Queries fee templates through usp_sch_feetemplate_select, passing every filter and the
    	/// five search strings unchanged, so how empty or zero values act as wildcards is decided
    	/// by the procedure.
    	/// </summary>
    	internal string GetFeeTemplate(int FeetemplateID,string Code,string Name,int SchoolyearID,bool Optional,bool Showall,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
            // Holds either the procedure's own output or a GetMessageXML message, so the caller
            // sees one string type for both data and errors.
            string _strRet = "";
            using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplate_select", new SqlParameter[]
            {
		Framework.SqlUtil.GetParameter("@FeetemplateID",SqlDbType.Int, FeetemplateID),
		Framework.SqlUtil.GetParameter("@Code",SqlDbType.VarChar,50,Code),
		Framework.SqlUtil.GetParameter("@Name",SqlDbType.VarChar,200,Name),
		Framework.SqlUtil.GetParameter("@SchoolyearID",SqlDbType.Int, SchoolyearID),
		Framework.SqlUtil.GetParameter("@Optional",SqlDbType.Bit, Optional),
		Framework.SqlUtil.GetParameter("@Showall",SqlDbType.Bit, Showall),
		Framework.SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
		Framework.SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
		Framework.SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
		Framework.SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
		Framework.SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
		Framework.SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
            }))
            {
            try
            {
        // Opening inside the try means a connection failure is logged and returned as an error
        // message like any other SQL error.
        cnn.Open();
        cmd.CommandTimeout = cmdTimeout;
                // The whole result is expected in the first column of the first row; further rows
                // or columns are ignored.
                object oRet = cmd.ExecuteScalar();

                // Convert.ToString turns a DBNull scalar into an empty string, so a NULL result
                // returns "" rather than RecordNotFound, which only appears when no row comes
                // back.
                if (oRet != null)
                    _strRet = Convert.ToString(oRet);
                else
                    _strRet = Framework.SqlUtil.GetMessageXML(enMessag.RecordNotFound);
            }
            catch (SqlException sqlexc)
            {
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                // Same mapping as the other methods: the SQL error number selects the message
                // text.
                _strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
            }
            catch (Exception exc)
            {
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				// Unexpected exceptions give the generic error message; the detail only reaches
				// the log.
				_strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
			}
			finally
			{
				Framework.SqlUtil.CloseConnection(cnn);
			}
            }
            // The returned text is passed through without parsing, so its format is whatever the
            // procedure produces.
            return _strRet;
        }

    	/// <summary>
    	/// Inserts a fee template and reports the new id through intFeeTemplateID; the id is -1 on
    	/// every failure path so callers can check it without parsing the message.
    	/// </summary>
    	internal string InsertFeeTemplate(string Code,string Name,int SchoolyearID,bool Optional,int CreatedBy,out int intFeeTemplateID,string Tagfield1,string Tagfield2,string Tagfield3,string Tagfield4,string Tagfield5)
        {
            // Replaced on every path inside the try; C# requires intFeeTemplateID to be assigned
            // on every normal return, which each branch below does.
            string strRet = "";
            using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplate_insert", new SqlParameter[]
            {
		Framework.SqlUtil.GetParameter("@Code", SqlDbType.VarChar, 50, Code),
		Framework.SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
		Framework.SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
		Framework.SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
		Framework.SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
		Framework.SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
		Framework.SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
		Framework.SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
		Framework.SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
		Framework.SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5)
            }))
            {
            try
            {
                cnn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // The procedure is expected to return the new template's id as its scalar.
                object oRet = cmd.ExecuteScalar();
                // Example: a scalar of 42 sets intFeeTemplateID to 42 and an InsertSuccessful
                // message built with 42; a DBNull scalar passes this check, but Convert.ToInt32
                // then throws InvalidCastException, which the general catch turns into
                // UnExpectedError with id -1.
                if (oRet != null)
                {
                    // The id is assigned first because the success message is built from it on the
                    // next line.
                    intFeeTemplateID = Convert.ToInt32(oRet);
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.InsertSuccessful, intFeeTemplateID);
                }
                else
                {
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.NullReturned);
                    // -1 marks that no id came back even though the command ran without error.
                    intFeeTemplateID = -1;
                }
            }
            catch (SqlException sqlexc)
            {
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                // The SQL error number picks the message, and the id is reset to -1 so a failed
                // insert never reports a usable id.
                strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
                intFeeTemplateID = -1;
            }
            catch (Exception exc)
            {
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				// Covers failures such as the DBNull conversion above; the out id is again -1.
				strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
				intFeeTemplateID = -1;
			}
			finally
			{
				Framework.SqlUtil.CloseConnection(cnn);
			}
            }
            return strRet;
        }

    	/// <summary>
    	/// Updates a fee template by FeetemplateID; unlike insert, no SchoolyearID parameter is
    	/// sent, so this call cannot change the template's school year.
    	/// </summary>
    	internal string UpdateFeeTemplate(int FeetemplateID, string Code, string Name, bool Optional, int CreatedBy,out int lngFeeTemplateID,string Tagfield1,string Tagfield2,string Tagfield3,string Tagfield4,string Tagfield5)
        {
            string strRet = "";
            using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplate_update", new SqlParameter[]
            {
			Framework.SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID),
		Framework.SqlUtil.GetParameter("@Code", SqlDbType.VarChar, 50, Code),
		Framework.SqlUtil.GetParameter("@Name", SqlDbType.VarChar, 200, Name),
		Framework.SqlUtil.GetParameter("@Optional", SqlDbType.Bit, Optional),
		Framework.SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy),
		Framework.SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
		Framework.SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
		Framework.SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
		Framework.SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
		Framework.SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5)
            }))
            {
            try
            {
                cnn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // The scalar returned by usp_sch_feetemplate_update is read as the affected
                // template's id.
                object oRet = cmd.ExecuteScalar();
                if (oRet != null)
                {
                    // The success message is set before the conversion below; if Convert.ToInt32
                    // throws, the general catch replaces it with UnExpectedError and sets the id
                    // to -1.
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.UpdateSuccessful);
                    // Unlike InsertFeeTemplate, the id is not included in the success message,
                    // only returned through the out parameter.
                    lngFeeTemplateID = Convert.ToInt32(oRet);
                }
                else
                {
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.NullReturned);
                    // A missing scalar leaves the update's outcome unknown to this code, so it
                    // reports NullReturned with id -1.
                    lngFeeTemplateID = -1;
                }

            }
            catch (SqlException sqlexc)
            {
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                // As in the other writes, the out id is forced to -1 whenever an exception is
                // caught.
                strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
                lngFeeTemplateID = -1;
            }
            catch (Exception exc)
            {
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
				lngFeeTemplateID = -1;
			}
			finally
			{
				Framework.SqlUtil.CloseConnection(cnn);
			}
            }
            return strRet;
        }

    	/// <summary>
    	/// Deletes one fee template via usp_sch_feetemplate_delete, using the same non-null-scalar
    	/// test as DeleteCollectionSchedule.
    	/// </summary>
    	internal string DeleteFeeTemplate(int FeetemplateID)
        {
            string strRet = "";
            using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplate_delete", new SqlParameter[]
            {
		Framework.SqlUtil.GetParameter("@FeetemplateID", SqlDbType.Int, FeetemplateID)
            }))
            {
            try
            {
                cnn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // Only the presence of a scalar matters; its value, including DBNull, is not
                // checked.
                object oRet = cmd.ExecuteScalar();
                
                if (oRet != null)
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.DeleteSuccessful);
                else
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.NullReturned);
            }
            catch (SqlException sqlexc)
            {
			Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                // The SQL error number is returned as the message, letting the caller see why the
                // delete was refused.
                strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
            }
            catch (Exception exc)
            {
			Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
			}
			finally
			{
				Framework.SqlUtil.CloseConnection(cnn);
			}
            }
            return strRet;
        }

    	/// <summary>
    	/// Reads fee template detail rows; FeetypeID and StudenttypeID go as SmallInt and
    	/// CollectionscheduleID as TinyInt, so the schedule id here is limited to 0–255 even though
    	/// DeleteCollectionSchedule accepts an int.
    	/// </summary>
    	internal string GetFeeTemplateDetail(int FeetemplateID,short FeetypeID,byte CollectionscheduleID,short StudenttypeID,bool Fineable,bool Showall,bool Showcancelledentry,bool Showall_Cancelledentry,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
            // Holds the procedure's text output or a message string, as in GetFeeTemplate.
            string _strRet = "";
            using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplatedetail_select", new SqlParameter[]
            {
		Framework.SqlUtil.GetParameter("@FeetemplateID",SqlDbType.Int, FeetemplateID),
		Framework.SqlUtil.GetParameter("@FeetypeID",SqlDbType.SmallInt, FeetypeID),
		Framework.SqlUtil.GetParameter("@CollectionscheduleID",SqlDbType.TinyInt, CollectionscheduleID),
    		Framework.SqlUtil.GetParameter("@StudenttypeID",SqlDbType.SmallInt, StudenttypeID),
		Framework.SqlUtil.GetParameter("@Fineable",SqlDbType.Bit, Fineable),
		Framework.SqlUtil.GetParameter("@Showall",SqlDbType.Bit, Showall),
		Framework.SqlUtil.GetParameter("@Showcancelledentry",SqlDbType.Bit, Showcancelledentry),
		Framework.SqlUtil.GetParameter("@Showall_Cancelledentry",SqlDbType.Bit, Showall_Cancelledentry),
		Framework.SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType),
		Framework.SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1),
		Framework.SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2),
		Framework.SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3),
		Framework.SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4),
		Framework.SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)
            }))
            {
            try
            {
		cnn.Open();
		cmd.CommandTimeout = cmdTimeout;
		// Only the first column of the first row is read, so the procedure must return its whole
		// result in one value.
		object oRet = cmd.ExecuteScalar();

		// A DBNull scalar converts to an empty string here; RecordNotFound is returned only when
		// no row comes back.
		if (oRet != null)
			_strRet = Convert.ToString(oRet);
		else
		{
		_strRet = Framework.SqlUtil.GetMessageXML(enMessag.RecordNotFound);
		}
            }
            catch (SqlException sqlexc)
            {
			Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                // The SQL error number decides the message text.
                _strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
            }
            catch (Exception exc)
            {
			Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				// Any other exception yields the generic message and is visible only in the log.
				_strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
			}
			finally
			{
				Framework.SqlUtil.CloseConnection(cnn);
			}
            }
            return _strRet;
        }

    	/// <summary>
    	/// Inserts one fee template detail row and returns its new id through
    	/// lngFeeTemplateDetailID; the float amounts are sent as Money parameters.
    	/// </summary>
    	internal string InsertFeeTemplateDetail(int FeetemplateID,short FeetypeID,byte CollectionscheduleID,short StudenttypeID,float Amount,float Newadmissionamount,bool Fineable,float Fineamount,float Finepercentage,byte Fineinterval,bool Feegenerate,string Feegeneratedebitaccount,string Feegeneratecreditaccount,string Collectiondebitaccount,string Collectioncreditaccount,int CreatedBy,string CostCenterCategory,string OH_CostCenter,out int lngFeeTemplateDetailID)
        {
            // Overwritten on every path through the try and its catches before the method returns.
            string strRet = "";
            using (SqlConnection cnn = Framework.SqlUtil.GetConnection(ConnectionString))
            using (SqlCommand cmd = Framework.SqlUtil.GetSpCommand(cnn, "usp_sch_feetemplatedetail_insert", new SqlParameter[]
            {
			Framework.SqlUtil.GetParameter("@FeetemplateID",SqlDbType.Int, FeetemplateID),
		Framework.SqlUtil.GetParameter("@FeetypeID",SqlDbType.SmallInt, FeetypeID),
		Framework.SqlUtil.GetParameter("@CollectionscheduleID",SqlDbType.TinyInt, CollectionscheduleID),
    		Framework.SqlUtil.GetParameter("@StudenttypeID",SqlDbType.SmallInt, StudenttypeID),
		Framework.SqlUtil.GetParameter("@Amount",SqlDbType.Money, Amount),
		Framework.SqlUtil.GetParameter("@Newadmissionamount",SqlDbType.Money, Newadmissionamount),
		Framework.SqlUtil.GetParameter("@Fineable",SqlDbType.Bit, Fineable),
		Framework.SqlUtil.GetParameter("@Fineamount",SqlDbType.Money, Fineamount),
		Framework.SqlUtil.GetParameter("@Finepercentage",SqlDbType.Money, Finepercentage),
		Framework.SqlUtil.GetParameter("@Fineinterval",SqlDbType.TinyInt, Fineinterval),
		Framework.SqlUtil.GetParameter("@Feegenerate",SqlDbType.TinyInt, Feegenerate),
   		Framework.SqlUtil.GetParameter("@Feegeneratedebitaccount",SqlDbType.VarChar,100, Feegeneratedebitaccount),
		Framework.SqlUtil.GetParameter("@Feegeneratecreditaccount",SqlDbType.VarChar,100, Feegeneratecreditaccount),
		Framework.SqlUtil.GetParameter("@Collectiondebitaccount",SqlDbType.VarChar,100, Collectiondebitaccount),
		Framework.SqlUtil.GetParameter("@Collectioncreditaccount",SqlDbType.VarChar,100, Collectioncreditaccount),
		Framework.SqlUtil.GetParameter("@CostCenterCategory",SqlDbType.VarChar,200, CostCenterCategory),
		Framework.SqlUtil.GetParameter("@OH_CostCenter",SqlDbType.VarChar,200, OH_CostCenter),
		Framework.SqlUtil.GetParameter("@CreatedBy",SqlDbType.Int, CreatedBy)
            }))
            {
            try
            {
                cnn.Open();
                cmd.CommandTimeout = cmdTimeout;
                // The procedure is expected to return the new detail row's id as its scalar.
                object oRet = cmd.ExecuteScalar();
                // Example: a scalar of 7 sets the out id to 7 and builds InsertSuccessful with 7;
                // no row gives NullReturned and -1, and a DBNull scalar fails conversion and ends
                // in the general catch.
                if (oRet != null)
                {
                    // Assigned before the message because GetMessageXML embeds this id.
                    lngFeeTemplateDetailID = Convert.ToInt32(oRet);
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.InsertSuccessful, lngFeeTemplateDetailID);
                }
                else
                {
                    // -1 tells the caller no detail id was produced.
                    lngFeeTemplateDetailID = -1;
                    strRet = Framework.SqlUtil.GetMessageXML(enMessag.NullReturned);
                }

            }
            catch (SqlException sqlexc)
            {
                // The out id is set before logging, so it is -1 whenever this catch runs.
                lngFeeTemplateDetailID = -1;
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlexc.Message);
				
                // The SQL error number picks the returned message.
                strRet = Framework.SqlUtil.GetMessageXML(sqlexc.Number);
            }
            catch (Exception exc)
            {
                // The general catch, including conversion failures, also reports id -1.
                lngFeeTemplateDetailID = -1;
				Framework.Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", 
                	DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exc.Message);
				
				strRet = Framework.SqlUtil.GetMessageXML(enMessag.UnExpectedError);
			}
			finally
			{
				// Closes the connection whichever branch ran, before the using blocks dispose it.
				Framework.SqlUtil.CloseConnection(cnn);
			}
            }
            return strRet;
        }
    }
}

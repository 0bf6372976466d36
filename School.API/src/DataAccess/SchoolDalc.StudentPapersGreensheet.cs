/*
 * Runs report queries through SQL Server stored procedures and returns the rows as DataSets:
 * subject lists with marks, student papers, paper groups and grade scales. Every method follows
 * the same sequence. It builds a typed DataSet, gets a connection from ConnectionString, packs its
 * arguments into parameters, opens the connection, runs the procedure with cmdTimeout and fills
 * one named table. Errors raised while opening or filling are logged and not rethrown, so the
 * caller gets the DataSet back as it stood, possibly empty. Once the connection exists, nested
 * finally blocks close and dispose it on every exit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;


namespace School.API.DataAccess {
  /// <summary>
  /// Summary description for DataAccess class: SchoolDalc.
  /// </summary>
  internal partial class SchoolDalc : BaseDalc
  {

		#region Create actions






		#endregion


		#region Update actions


		#endregion


		#region Delete actions




		#endregion


		#region Select actions

		#region LoadForReportMethods
		/// <summary>
		/// Loads a subject list with marks by calling usp_sch_studentssubjectlist_rpt_select with
		/// all thirteen filters, and puts the rows in the tblFormalSubjectList_marks table of a new
		/// Studentlist_marks set. SelectStudentNFsubjectlist_rpt sends the same procedure the same
		/// parameters, so the two results differ only by the argument values each caller passes.
		/// </summary>
		internal DataSet SelectStudentFsubjectlist_rpt(int BoardclassID,int BoardclassdivisionID,Int64 AdmissionID,int SubjecttypeID,int TermID,int DivisionID,Int64 DivisionsubjectID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{
		    // Created before any try block, so this same instance is returned whether the fill
		    // succeeds or an error is logged. After a failure it holds only what Fill managed to
		    // add before the error.
		    DataSet dataset = new Studentlist_marks();
		    // This call sits outside the outer try, so nothing in this method catches an exception
		    // from it. From here on, the outer finally disposes the connection.
		    SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
		    try
		    {
		      // AdmissionID and DivisionsubjectID are Int64 and go out as BigInt, the other ids go
		      // as Int, and each text filter is declared as VarChar of size 500.
		      SqlParameter[] parameters = new SqlParameter[] {
				  							 SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
											,SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID)
											,SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)
											,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID)
											,SqlUtil.GetParameter("@SubjecttypeID",SqlDbType.Int,SubjecttypeID)
											,SqlUtil.GetParameter("@TermID",SqlDbType.Int,TermID)
											,SqlUtil.GetParameter("@DivisionsubjectID",SqlDbType.BigInt,DivisionsubjectID)
											,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
											,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
											,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
											,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
											,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
											,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)		
				  			 };
		      // Built before the inner try, so an exception here skips both logging catches. It
		      // reaches the caller after the outer finally disposes the connection.
		      SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentssubjectlist_rpt_select", parameters); 
		      try 
		      {
		        // Opening inside the inner try means a failed open, such as an unreachable server,
		        // is logged and swallowed rather than thrown to the caller.
		        connection.Open();
		        // cmdTimeout is not declared here, and every method in this file applies the same
		        // value. CommandTimeout counts seconds before the command is abandoned.
		        cmd.CommandTimeout = cmdTimeout;
		        SqlDataAdapter da = new SqlDataAdapter(cmd);
				// Because the connection is already open, Fill leaves it open. The rows go into
				// the table with this name, and Fill creates that table if the dataset has none.
				da.Fill(dataset, "tblFormalSubjectList_marks") ;	//"tblFormalSubjectList_marks" is the name of the table in DataSet
		        // Returning from inside the try still runs the inner finally and then the outer
		        // one before control leaves the method.
		        return dataset;
		      }
		      catch(SqlException sqlEx) 
		      {   //log the exception
		        // SqlException is caught ahead of the general Exception. Both branches write the
		        // same message: a sortable timestamp ({0:s}), the declaring class name, the method
		        // name and the error text.
		        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
		      }
		      catch(Exception ex) 
		      {   //log the exception
		        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
		      }
		      finally 
		      {
		        // The inner finally closes the connection and releases the command. The outer
		        // finally disposes the connection even when this inner block was never reached.
		        SqlUtil.CloseConnection(connection);
		        if (cmd != null) cmd.Dispose();
		      }//eof try
		    }
		    finally
		    {
		      if (connection != null) connection.Dispose();
		    }//eof try
		    // Reached only after an exception was logged. The caller receives the unfilled or
		    // partly filled set and cannot tell a failure from an empty result.
		    return dataset;
	    }


		/// <summary>
		/// Same procedure, parameters and error handling as SelectStudentFsubjectlist_rpt. Only the
		/// target table differs: the rows go to tblNonFormalSubjectList_marks.
		/// </summary>
		internal DataSet SelectStudentNFsubjectlist_rpt(int BoardclassID,int BoardclassdivisionID,Int64 AdmissionID,int SubjecttypeID,int TermID,int DivisionID,Int64 DivisionsubjectID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		{
			DataSet dataset = new Studentlist_marks();
			SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			try
			{
				SqlParameter[] parameters = new SqlParameter[] {
					SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
					,SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID)
					,SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)
					,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID)
					,SqlUtil.GetParameter("@SubjecttypeID",SqlDbType.Int,SubjecttypeID)
					,SqlUtil.GetParameter("@TermID",SqlDbType.Int,TermID)
					,SqlUtil.GetParameter("@DivisionsubjectID",SqlDbType.BigInt,DivisionsubjectID)
					,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
					,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
					,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
					,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
					,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
					,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)		
				};
				SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentssubjectlist_rpt_select", parameters); 
				try 
				{
					connection.Open();
					cmd.CommandTimeout = cmdTimeout;
					SqlDataAdapter da = new SqlDataAdapter(cmd);
					// If Studentlist_marks has no table of this name, Fill adds one built from the
					// result's columns.
					da.Fill(dataset, "tblNonFormalSubjectList_marks") ;	//"tblNonFormalSubjectList_marks" is the name of the table in DataSet
					return dataset;
				}
				catch(SqlException sqlEx) 
				{   //log the exception
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
				}
				catch(Exception ex) 
				{   //log the exception
					Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
				}
				finally 
				{
					SqlUtil.CloseConnection(connection);
					if (cmd != null) cmd.Dispose();
				}//eof try
			}
			finally
			{
				if (connection != null) connection.Dispose();
			}//eof try
			// Reached only after a logged exception, with the set empty or partly filled.
			return dataset;
		}

		/// <summary>
		/// Loads paper rows filtered by class, division, admission, term and subject from
		/// usp_sch_studentpaper_select into the StudentPaper table of a new StudentPaper set.
		/// Unlike the subject-list loaders, SubjecttypeID is Int16 and goes out as SmallInt, so a
		/// caller holding an int must narrow it first.
		/// </summary>
		internal DataSet StudentPaper(int BoardclassID,int BoardclassdivisionID,int DivisionID,Int64 AdmissionID,Int16 SubjecttypeID,int TermID,Int64 DivisionsubjectID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
		  {
			  DataSet dataset = new StudentPaper();
			  SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
			  try
			  {
				  SqlParameter[] parameters = new SqlParameter[] {
											   SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
										     ,SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID)
										     ,SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)
										     ,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID)
										     ,SqlUtil.GetParameter("@SubjecttypeID",SqlDbType.SmallInt,SubjecttypeID)
										     ,SqlUtil.GetParameter("@TermID",SqlDbType.Int,TermID)
										     ,SqlUtil.GetParameter("@DivisionsubjectID",SqlDbType.BigInt,DivisionsubjectID)
										     ,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
										     ,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
										     ,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
										     ,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
										     ,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
										     ,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)		
				  };
				  // Parameter names in the array must match those the procedure declares.
				  SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentpaper_select", parameters); 
				  try 
				  {
					  connection.Open();
					  cmd.CommandTimeout = cmdTimeout;
					  SqlDataAdapter da = new SqlDataAdapter(cmd);
					  // Fill keeps the already-open connection open. The table named StudentPaper
					  // receives the rows, and Fill creates it if the set lacks it.
					  da.Fill(dataset, "StudentPaper") ;	//"StudentPaper" is the name of the table in DataSet
			        return dataset;
		         }
		         catch(SqlException sqlEx) 
		         {   //log the exception
		          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
		         }
		         catch(Exception ex) 
		         {   //log the exception
		          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
		         }
		         finally 
				  {
					  SqlUtil.CloseConnection(connection);
					  if (cmd != null) cmd.Dispose();
		         }//eof try
			   }
			 finally
				{
				  if (connection != null) connection.Dispose();
		         }//eof try
			   // Reached only when an error was logged, so the returned set may hold no rows.
			   return dataset;
		    }

        /// <summary>
        /// Same shape as StudentPaper but with no AdmissionID filter; it calls
        /// usp_sch_papergroup_rpt_select instead. The rows still go into a StudentPaper set under
        /// the StudentPaper table name. By the default schema action, Fill adds any result columns
        /// that table does not already have.
        /// </summary>
        internal DataSet ClassPaperGreensheet(int BoardclassID, int BoardclassdivisionID, int DivisionID, Int16 SubjecttypeID, int TermID, Int64 DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet dataset = new StudentPaper();
            SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
            try
            {
                SqlParameter[] parameters = new SqlParameter[] {
											   SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
										     ,SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID)
										     ,SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)
										     ,SqlUtil.GetParameter("@SubjecttypeID",SqlDbType.SmallInt,SubjecttypeID)
										     ,SqlUtil.GetParameter("@TermID",SqlDbType.Int,TermID)
										     ,SqlUtil.GetParameter("@DivisionsubjectID",SqlDbType.BigInt,DivisionsubjectID)
										     ,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
										     ,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
										     ,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
										     ,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
										     ,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
										     ,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)		
                };
                // Twelve parameters here, because AdmissionID is not sent.
                SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_papergroup_rpt_select", parameters);
                try
                {
                    connection.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Same table name as StudentPaper uses, so callers can read either result the
                    // same way.
                    da.Fill(dataset, "StudentPaper"); //"StudentPaper" is the name of the table in DataSet
                    return dataset;
                }
                catch (SqlException sqlEx)
                {   //log the exception
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                }
                catch (Exception ex)
                {   //log the exception
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                    if (cmd != null) cmd.Dispose();
                }//eof try
            }
            finally
            {
                if (connection != null) connection.Dispose();
            }//eof try
            // Returned after a logged failure, possibly empty.
            return dataset;
        }

        internal DataSet StudentPaperMarks(int BoardclassID, int BoardclassdivisionID, int DivisionID, Int64 AdmissionID, Int16 SubjecttypeID, int TermID, Int64 DivisionsubjectID, Int64 ClasspaperID, bool FPapers, bool NFPapers, bool EXPapers, bool ShowAll, string Tagfield, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The incoming value is kept because Search5 is cleared next, while the choice of
            // dataset and table name still depends on it.
            string group_or_marks = Search5;
            if (group_or_marks == "tblFormalSubjectList_marks")
            {
                // Cleared so the selector string does not reach the procedure as a search filter.
                Search5 = "";
            }

            DataSet dataset;
            // String equality here is ordinal and case-sensitive, so a differently cased value
            // falls into the StudentPaper branch.
            if (group_or_marks == "tblFormalSubjectList_marks")
            {
                dataset = new Studentlist_marks();
            }
            else
            {
                dataset = new StudentPaper();
            }

            
            SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
            try
            {
                // The FPapers, NFPapers, EXPapers and ShowAll flags go out as Bit, and Tagfield
                // goes as VarChar of size 100. The remaining strings use 500, and the ids use Int,
                // SmallInt or BigInt as in StudentPaper, plus ClasspaperID as BigInt.
                SqlParameter[] parameters = new SqlParameter[] {
											   SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
										     ,SqlUtil.GetParameter("@BoardclassdivisionID",SqlDbType.Int,BoardclassdivisionID)
										     ,SqlUtil.GetParameter("@DivisionID",SqlDbType.Int,DivisionID)
										     ,SqlUtil.GetParameter("@AdmissionID",SqlDbType.BigInt,AdmissionID)
										     ,SqlUtil.GetParameter("@SubjecttypeID",SqlDbType.SmallInt,SubjecttypeID)
										     ,SqlUtil.GetParameter("@TermID",SqlDbType.Int,TermID)
										     ,SqlUtil.GetParameter("@DivisionsubjectID",SqlDbType.BigInt,DivisionsubjectID)
										     ,SqlUtil.GetParameter("@ClasspaperID",SqlDbType.BigInt,ClasspaperID)
										     ,SqlUtil.GetParameter("@FPapers",SqlDbType.Bit,FPapers)
										     ,SqlUtil.GetParameter("@NFPapers",SqlDbType.Bit,NFPapers)
										     ,SqlUtil.GetParameter("@EXPapers",SqlDbType.Bit,EXPapers)
										     ,SqlUtil.GetParameter("@ShowAll",SqlDbType.Bit,ShowAll)
										     ,SqlUtil.GetParameter("@Tagfield",SqlDbType.VarChar,100,Tagfield)
										     ,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
										     ,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
										     ,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
										     ,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
										     ,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
										     ,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)		
                };
                // Both result shapes come from this one procedure. Only the receiving dataset and
                // table name differ.
                SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_studentpapermarks_select", parameters);
                try
                {
                    connection.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    // The table name must agree with the dataset picked above. In the marks branch
                    // the selector string itself is reused as the table name.
                    if (group_or_marks == "tblFormalSubjectList_marks")
                    {
                        da.Fill(dataset, group_or_marks); 
                    }
                    else
                    {
                        da.Fill(dataset, "StudentPaper");
                    }
                    // Returning here still runs both finally blocks first.
                    return dataset;
                }
                catch (SqlException sqlEx)
                {   //log the exception
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                }
                catch (Exception ex)
                {   //log the exception
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                    if (cmd != null) cmd.Dispose();
                }//eof try
            }
            finally
            {
                if (connection != null) connection.Dispose();
            }//eof try
            // Reached only after a logged exception, so the dataset of the branch chosen above
            // comes back empty or partly filled.
            return dataset;
        }

		#endregion

        /// <summary>
        /// Loads rows from usp_sch_grade_rpt_select, filtered by board class, school-year board and
        /// subject type, into the tblAchievementscale table of a new Studentlist_marks set.
        /// SubjectTypeID is an int here and goes out as Int, not SmallInt.
        /// </summary>
        internal DataSet Selectgrade_rpt(int BoardclassID, int SchoolyearboardID, int SubjectTypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            DataSet dataset = new Studentlist_marks();
            SqlConnection connection = SqlUtil.GetConnection(ConnectionString);
            try
            {
                SqlParameter[] parameters = new SqlParameter[] {
											   SqlUtil.GetParameter("@BoardclassID",SqlDbType.Int,BoardclassID)
										     ,SqlUtil.GetParameter("@SchoolyearboardID",SqlDbType.Int,SchoolyearboardID)
										     ,SqlUtil.GetParameter("@SubjectTypeID",SqlDbType.Int,SubjectTypeID)
										     ,SqlUtil.GetParameter("@UserType",SqlDbType.VarChar,500,UserType)
										     ,SqlUtil.GetParameter("@Search1",SqlDbType.VarChar,500,Search1)
										     ,SqlUtil.GetParameter("@Search2",SqlDbType.VarChar,500,Search2)
										     ,SqlUtil.GetParameter("@Search3",SqlDbType.VarChar,500,Search3)
										     ,SqlUtil.GetParameter("@Search4",SqlDbType.VarChar,500,Search4)
										     ,SqlUtil.GetParameter("@Search5",SqlDbType.VarChar,500,Search5)		
				};
                // Nine parameters: the three ids, UserType and the five text filters.
                SqlCommand cmd = SqlUtil.GetSpCommand(connection, "usp_sch_grade_rpt_select", parameters);
                try
                {
                    connection.Open();
                    cmd.CommandTimeout = cmdTimeout;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill creates tblAchievementscale if Studentlist_marks lacks it and leaves
                    // the open connection open.
                    da.Fill(dataset, "tblAchievementscale"); //"tblAchievementscale" is the name of the table in DataSet
                    return dataset;
                }
                catch (SqlException sqlEx)
                {   //log the exception
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, sqlEx.Message);
                }
                catch (Exception ex)
                {   //log the exception
                    Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                }
                finally
                {
                    SqlUtil.CloseConnection(connection);
                    if (cmd != null) cmd.Dispose();
                }//eof try
            }
            finally
            {
                if (connection != null) connection.Dispose();
            }//eof try
            // Reached only when an error was logged. The caller gets the set with no rows, or with
            // whatever Fill added before failing.
            return dataset;
        }

		#endregion
	}


}

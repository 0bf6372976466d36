/*
 * Each method here runs one library stored procedure for title details, periodical subscriptions
 * or title member types, and returns a string rather than throwing. They all follow the same
 * sequence: build the connection and command through SqlUtil, open the connection, apply the
 * class-wide cmdTimeout, and read a single value with ExecuteScalar. That value is then turned
 * into a result string: select methods pass it through, while write methods wrap a status code in
 * SqlUtil.GetMessageXML. SQL errors become messages keyed by the server error number, other
 * exceptions become a generic unexpected-error message, and the connection is closed in a finally
 * block.
 */
using System;

#region Namespaces
using log4net;
using System.Reflection;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;

using School.API.Framework;
#endregion

namespace School.API.DataAccess
{
  internal partial class LibraryDalc : BaseDalc
  {
    #region Title Detail
    /// <summary>
    /// Updates one title-detail row from the given fields through usp_sch_lib_titledetail_update.
    /// ResultID receives the procedure's scalar as an int, or -1 on any handled failure. The
    /// returned message always carries the caller's TitledetailID, not the scalar, so callers
    /// wanting the procedure's own value must read ResultID.
    /// </summary>
    internal string UpdateTitleDetail(int TitledetailID, string Volume, string Edition, float Price, string Vendor, string Racknumber, byte TitlestatusID, string Billnumber, float Billamount, bool Referenceonly, bool Donated, string Remarks, string Lyceumaccessno, string Placeofpublication, string Yearofpublication, string Pagesduration, string Series, DateTime Billdate, int CreatedBy, out int ResultID)
    {
      // Every path through the try/catch below overwrites this value, so the empty string is never
      // returned.
      string result = "";

      // The using blocks dispose both the command and the connection. Any exception raised while
      // building them happens outside the try below, so it reaches the caller instead of becoming
      // a message string, and ResultID is then never assigned.
      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titledetail_update", 
        SqlUtil.GetParameter("@TitledetailID", System.Data.SqlDbType.VarChar, TitledetailID), 
        SqlUtil.GetParameter("@Volume", System.Data.SqlDbType.VarChar, 50, Volume), 
        SqlUtil.GetParameter("@Edition", System.Data.SqlDbType.VarChar, 50, Edition), 
        SqlUtil.GetParameter("@Price", System.Data.SqlDbType.Money, Price), 
        SqlUtil.GetParameter("@Vendor", System.Data.SqlDbType.VarChar, 100, Vendor), 
        SqlUtil.GetParameter("@Racknumber", System.Data.SqlDbType.VarChar, 50, Racknumber), 
        SqlUtil.GetParameter("@TitlestatusID", System.Data.SqlDbType.TinyInt, TitlestatusID), 
        SqlUtil.GetParameter("@Billnumber", System.Data.SqlDbType.VarChar, 50, Billnumber), 
        SqlUtil.GetParameter("@Billamount", System.Data.SqlDbType.Money, Billamount), 
        SqlUtil.GetParameter("@Referenceonly", System.Data.SqlDbType.Bit, Referenceonly), 
        SqlUtil.GetParameter("@Donated", System.Data.SqlDbType.Bit, Donated), 
        SqlUtil.GetParameter("@Remarks", System.Data.SqlDbType.VarChar, 100, Remarks), 
        SqlUtil.GetParameter("@Lyceumaccessno", System.Data.SqlDbType.VarChar, 50, Lyceumaccessno), 
        SqlUtil.GetParameter("@Placeofpublication", System.Data.SqlDbType.VarChar, 100, Placeofpublication), 
        SqlUtil.GetParameter("@Yearofpublication", System.Data.SqlDbType.VarChar, 20, Yearofpublication), 
        SqlUtil.GetParameter("@Pagesduration", System.Data.SqlDbType.VarChar, 20, Pagesduration), 
        SqlUtil.GetParameter("@Series", System.Data.SqlDbType.VarChar, 20, Series), 
        SqlUtil.GetParameter("@Billdate", System.Data.SqlDbType.DateTime, Billdate), 
        SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)))
      {
        // Only failures from opening, configuring and executing the command are turned into
        // messages here.
        try
        {
          conn.Open();
          // The timeout comes from a field shared by the whole class, so every procedure in this
          // file uses the same limit.
          cmd.CommandTimeout = this.cmdTimeout;
          // ExecuteScalar yields the first column of the first row, or null when the procedure
          // returns no rows at all.
          object scalar = cmd.ExecuteScalar();
          // A returned SQL NULL arrives as DBNull, which is not null. It reaches Convert.ToInt32,
          // whose InvalidCastException lands in the general catch and produces UnExpectedError.
          if (scalar != null)
          {
            // For example, a scalar of 17 sets ResultID to 17, while the message still reports the
            // TitledetailID that was passed in.
            ResultID = Convert.ToInt32(scalar);
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UpdateSuccessful, TitledetailID);
          }
          else
          {
            // The compiler requires the out parameter to be assigned on every normal exit. -1
            // marks the "no row returned" case.
            ResultID = -1;
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
          }
        }
        catch (SqlException ex)
        {
          // Set before logging so that the out value is still assigned even when the error is
          // handled.
          ResultID = -1;
          // {0:s} writes the timestamp in the sortable date-time pattern. Reflection supplies the
          // class and method names, so the same line can be copied between methods unchanged.
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // The message is chosen from the server's error number, so different SQL errors can give
          // different results to the caller.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          ResultID = -1;
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // This covers non-SQL failures, such as the cast failure on a DBNull scalar described
          // above.
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          // The connection is closed whether or not an exception occurred. The enclosing using
          // then disposes it again on exit.
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;
    }
    /// <summary>
    /// Deletes one title-detail row. TitleID is sent alongside TitledetailID to the delete
    /// procedure, and the result is reported only as a message string.
    /// </summary>
    internal string DeleteTitleDetail(int TitledetailID, int TitleID)
    {
      string result = "";

      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titledetail_delete",
                                                   SqlUtil.GetParameter("@TitledetailID", System.Data.SqlDbType.Int, TitledetailID),
                                                   SqlUtil.GetParameter("@TitleID", System.Data.SqlDbType.Int, TitleID)))
      {
        try
        {
          conn.Open();
          cmd.CommandTimeout = this.cmdTimeout;
          // Only whether a value came back matters here; its content is not read.
          object scalar = cmd.ExecuteScalar();
          if (scalar != null)
          {
            // Any non-null scalar, including DBNull, counts as a successful delete.
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
          }
          else
          {
            // No row from the procedure is reported as NullReturned, not as a failure code from
            // the server.
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
          }
        }
        catch (SqlException ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // This mirrors the update path: the message is chosen by the SQL error number.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          // The connection is closed on both success and failure before the using block disposes
          // it.
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;

    }
    #endregion

    #region Periodical
    /// <summary>
    /// Looks up periodical subscriptions by the given filters and returns the procedure's single
    /// scalar as the whole answer. The caller therefore gets either the procedure's own payload
    /// text or a message string, and has to tell the two apart.
    /// </summary>
    internal string GetPeriodical(int PeriodicalID, int TitleID, string Subscriptionnumber, string Subscribewith, string Billnumber,  DateTime Subscriptiondate, bool Fullsubscriptionpaid, bool Showallsubscriptionpaid, Int16 Periodindays)
    {
      string result = "";

      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_periodical_select",
                                                   SqlUtil.GetParameter("@PeriodicalID", System.Data.SqlDbType.Int, PeriodicalID),
                                                   SqlUtil.GetParameter("@TitleID", System.Data.SqlDbType.Int, TitleID),
                                                   SqlUtil.GetParameter("@Subscriptionnumber", System.Data.SqlDbType.VarChar, 50, Subscriptionnumber),
                                                   SqlUtil.GetParameter("@Subscribewith", System.Data.SqlDbType.VarChar, 100, Subscribewith),
                                                   SqlUtil.GetParameter("@Billnumber", System.Data.SqlDbType.VarChar, 50, Billnumber),
                                                   SqlUtil.GetParameter("@Subscriptiondate", System.Data.SqlDbType.DateTime, Subscriptiondate),
                                                   SqlUtil.GetParameter("@Fullsubscriptionpaid", System.Data.SqlDbType.Bit, Fullsubscriptionpaid),
                                                   SqlUtil.GetParameter("@Showallsubscriptionpaid", System.Data.SqlDbType.Bit, Showallsubscriptionpaid),
                                                   SqlUtil.GetParameter("@Periodindays", System.Data.SqlDbType.SmallInt, Periodindays)))
      {
        try
        {
          conn.Open();
          cmd.CommandTimeout = this.cmdTimeout;
          // The select procedure is expected to return its entire result in one column of one row,
          // so ExecuteScalar is enough.
          object scalar = cmd.ExecuteScalar();
          if (scalar != null)
          {
            // The scalar is passed through untouched. Convert.ToString turns a DBNull value into
            // an empty string, so a NULL from the procedure returns "" rather than RecordNotFound.
            result = Convert.ToString(scalar);
          }
          else
          {
            // Here a missing row means nothing matched, so RecordNotFound is used instead of the
            // NullReturned status that the write methods use.
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
          }
        }
        catch (SqlException ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // Lookup errors are reported with the same SQL-number mapping as the write methods.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;
    }
    /// <summary>
    /// Creates a periodical subscription for a title. The new record's id is passed back only
    /// inside the success message, since this method has no out parameter.
    /// </summary>
    internal string InsertPeriodical(int TitleID, string Subscriptionnumber, string Subscribewith, string Billnumber,  float Subscriptioncharge, DateTime Fromdate, DateTime Todate, float Amountpervolume, bool Fullsubscriptionpaid, Int16 Periodindays, int CreatedBy)
    {
      string result = "";

      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_periodical_insert",
                                                   SqlUtil.GetParameter("@TitleID", System.Data.SqlDbType.Int, TitleID),
                                                   SqlUtil.GetParameter("@Subscriptionnumber", System.Data.SqlDbType.VarChar, 50, Subscriptionnumber),
                                                   SqlUtil.GetParameter("@Subscribewith", System.Data.SqlDbType.VarChar, 100, Subscribewith),
                                                   SqlUtil.GetParameter("@Billnumber", System.Data.SqlDbType.VarChar, 50, Billnumber),
                                                   SqlUtil.GetParameter("@Subscriptioncharge", System.Data.SqlDbType.Money, Subscriptioncharge),
                                                   SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime, Fromdate),
                                                   SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime, Todate),
                                                   SqlUtil.GetParameter("@Amountpervolume", System.Data.SqlDbType.Money, Amountpervolume),
                                                   SqlUtil.GetParameter("@Fullsubscriptionpaid", System.Data.SqlDbType.Bit, Fullsubscriptionpaid),
                                                   SqlUtil.GetParameter("@Periodindays", System.Data.SqlDbType.SmallInt, Periodindays),
                                                   SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)))
      {
        try
        {
          conn.Open();
          cmd.CommandTimeout = this.cmdTimeout;
          // The insert procedure's scalar is taken to be the new record id.
          object scalar = cmd.ExecuteScalar();
          if (scalar != null)
          {
            // For example, a scalar of 42 becomes Resultid 42 and is embedded in the
            // InsertSuccessful message. A DBNull scalar would throw here and be handled by the
            // general catch.
            int Resultid = Convert.ToInt32(scalar);
            // The status enum is cast to int before being passed, together with the new id.
            result = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.InsertSuccessful, Resultid);
          }
          else
          {
            int Resultid = -1;
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
          }
        }
        catch (SqlException ex)
        {
          int Resultid = -1;
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // A constraint or other SQL error becomes a message keyed by its error number, and no id
          // is reported.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          int Resultid = -1;
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          // The connection is released whether or not the insert succeeded.
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;
    }
    /// <summary>
    /// Updates the periodical identified by PeriodicalID with the new subscription fields. Unlike
    /// InsertPeriodical, the message it returns carries the caller's id, not a value from the
    /// procedure.
    /// </summary>
    internal string UpdatePeriodical(int PeriodicalID, string Subscriptionnumber, string Subscribewith, string Billnumber, float Subscriptioncharge, DateTime Fromdate, DateTime Todate, float Amountpervolume, bool Fullsubscriptionpaid, Int16 Periodindays, int CreatedBy)
    {
      string result = "";

      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_periodical_update",
                                                   SqlUtil.GetParameter("@PeriodicalID", System.Data.SqlDbType.VarChar, PeriodicalID),
                                                   SqlUtil.GetParameter("@Subscriptionnumber", System.Data.SqlDbType.VarChar, 50, Subscriptionnumber),
                                                   SqlUtil.GetParameter("@Subscribewith", System.Data.SqlDbType.VarChar, 100, Subscribewith),
                                                   SqlUtil.GetParameter("@Billnumber", System.Data.SqlDbType.VarChar, 50, Billnumber),
                                                   SqlUtil.GetParameter("@Subscriptioncharge", System.Data.SqlDbType.Money, Subscriptioncharge),
                                                   SqlUtil.GetParameter("@Fromdate", System.Data.SqlDbType.DateTime, Fromdate),
                                                   SqlUtil.GetParameter("@Todate", System.Data.SqlDbType.DateTime, Todate),
                                                   SqlUtil.GetParameter("@Amountpervolume", System.Data.SqlDbType.Money, Amountpervolume),
                                                   SqlUtil.GetParameter("@Fullsubscriptionpaid", System.Data.SqlDbType.Bit, Fullsubscriptionpaid),
                                                   SqlUtil.GetParameter("@Periodindays", System.Data.SqlDbType.SmallInt, Periodindays),
                                                   SqlUtil.GetParameter("@CreatedBy", System.Data.SqlDbType.Int, CreatedBy)))
      {
        try
        {
          conn.Open();
          cmd.CommandTimeout = this.cmdTimeout;
          // The scalar's content is ignored; only its presence decides between success and
          // NullReturned.
          object scalar = cmd.ExecuteScalar();
          if (scalar != null)
          {
            // The success message echoes the PeriodicalID that was passed in.
            result = SqlUtil.GetMessageXML((int)SqlUtil.enMessag.UpdateSuccessful, PeriodicalID);
          }
          else
          {
            // No row returned by the update procedure is reported as NullReturned.
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
          }
        }
        catch (SqlException ex)
        {
          PeriodicalID = -1;
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // SQL errors from the update are mapped by error number, as elsewhere in this file.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          PeriodicalID = -1;
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          // The connection is closed in every outcome before disposal.
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;
    }
    /// <summary>
    /// Deletes a periodical. TitleID is passed together with PeriodicalID, and success is judged
    /// only by whether the procedure returned a non-null scalar.
    /// </summary>
    internal string DeletePeriodical(int PeriodicalID, int TitleID)
    {
      string result = "";

      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_periodical_delete",
                                                   SqlUtil.GetParameter("@PeriodicalID", System.Data.SqlDbType.Int, PeriodicalID),
                                                   SqlUtil.GetParameter("@TitleID", System.Data.SqlDbType.Int, TitleID)))
      {
        try
        {
          conn.Open();
          cmd.CommandTimeout = this.cmdTimeout;
          object scalar = cmd.ExecuteScalar();
          if (scalar != null)
          {
            // As in DeleteTitleDetail, any returned value, DBNull included, is reported as
            // DeleteSuccessful.
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.DeleteSuccessful);
          }
          else
          {
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
          }
        }
        catch (SqlException ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // A delete rejected by the server, for example by a reference constraint, surfaces here
          // as a message keyed by its error number.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;

    }
    #endregion

    #region Title Member Type
    /// <summary>
    /// Fetches the member-type data for one title as the procedure's single scalar. It uses the
    /// same pass-through and not-found handling as GetPeriodical.
    /// </summary>
    internal string GetTitleMembertype(int TitleID)
    {
      string result = "";

      using (SqlConnection conn = SqlUtil.GetConnection(ConnectionString))
      using (SqlCommand cmd = SqlUtil.GetSpCommand(conn, "usp_sch_lib_titlemembertype_select", SqlUtil.GetParameter("@TitleID", System.Data.SqlDbType.Int, TitleID)))
      {
        try
        {
          conn.Open();
          cmd.CommandTimeout = this.cmdTimeout;
          object scalar = cmd.ExecuteScalar();
          if (scalar != null)
          {
            // The scalar is returned as is. A DBNull value becomes an empty string, not a
            // not-found message.
            result = Convert.ToString(scalar);
          }
          else
          {
            // Only when no row is returned at all does the caller get RecordNotFound.
            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.RecordNotFound);
          }
        }
        catch (SqlException ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          // Lookup failures are reported through the error-number mapping, as in the other
          // methods.
          result = SqlUtil.GetMessageXML(ex.Number);
        }
        catch (Exception ex)
        {
          Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
          result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
        }
        finally
        {
          // The connection is closed before the using block disposes it, on every path.
          SqlUtil.CloseConnection(conn);
        }
      }

      return result;
    }
    #endregion
  }
}

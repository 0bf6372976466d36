using System;
using System.Data;
using System.Data.SqlClient;
using System.Security;

namespace School.API.Framework
{
    /// <summary>
    /// Helpers the data layer builds every stored-procedure call with, and the message XML
    /// (<c>&lt;message code=".." msg=".." id=".." /&gt;</c>) that the services hand back to the
    /// web services.
    /// </summary>
    public static class SqlUtil
    {
        /// <summary>
        /// Message codes. Inserts answer 2 and updates 3; the names that mean the same outcome
        /// share its value. A SqlException number cast to
        /// this type is written as it is.
        /// </summary>
        public enum enMessag
        {
            UnExpectedError = -1,
            NullReturned = 0,
            RecordNotFound = 1,
            InsertSuccessful = 2,
            SaveSuccessful = 2,
            RecordInserted = 2,
            RecordAdded = 2,
            InputSuccessfulOutput = 2,
            DataInserted = 2,
            Created = 2,
            DuplicateInserted = 2,
            DataSavedSuccessfuly = 2,
            AddSuccess = 2,
            UpdateSuccessful = 3,
            Updated = 3,
            DataUpdatedSuccessfuly = 3,
            DataModified = 3,
            RecordUpdated = 3,
            ModifySuccess = 3,
            DeleteSuccessful = 4
        }

        public static SqlConnection GetConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        public static void CloseConnection(SqlConnection conn)
        {
            if (conn != null && conn.State != ConnectionState.Closed)
                conn.Close();
        }

        /// <summary>
        /// A stored-procedure command on the given connection with the given parameters.
        /// </summary>
        public static SqlCommand GetSpCommand(SqlConnection conn, string storedProcedure, params SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(storedProcedure, conn);
            cmd.CommandType = CommandType.StoredProcedure;
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static SqlParameter GetParameter(string name, SqlDbType type, object value)
        {
            return GetParameter(name, type, 0, ParameterDirection.Input, value);
        }

        public static SqlParameter GetParameter(string name, SqlDbType type, int size, object value)
        {
            return GetParameter(name, type, size, ParameterDirection.Input, value);
        }

        public static SqlParameter GetParameter(string name, SqlDbType type, ParameterDirection direction, object value)
        {
            return GetParameter(name, type, 0, direction, value);
        }

        /// <summary>
        /// A null value is sent as NULL; SqlClient would otherwise leave the parameter out.
        /// </summary>
        public static SqlParameter GetParameter(string name, SqlDbType type, int size, ParameterDirection direction, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type);
            if (size != 0)
                parameter.Size = size;
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        public static string GetMessageXML(enMessag message)
        {
            return GetMessageXML((int)message, GetMessageText((int)message), 0, 0, "", "");
        }

        public static string GetMessageXML(enMessag message, long id)
        {
            return GetMessageXML((int)message, GetMessageText((int)message), id, 0, "", "");
        }

        public static string GetMessageXML(enMessag message, long id, string name, string value)
        {
            return GetMessageXML((int)message, GetMessageText((int)message), id, 0, name, value);
        }

        /// <summary>
        /// A message for a code: one of <see cref="enMessag"/> or a SqlException number.
        /// </summary>
        public static string GetMessageXML(int code)
        {
            return GetMessageXML(code, GetMessageText(code), 0, 0, "", "");
        }

        public static string GetMessageXML(int code, long id)
        {
            return GetMessageXML(code, GetMessageText(code), id, 0, "", "");
        }

        /// <summary>
        /// Carries one more value as the attribute <paramref name="name"/>, e.g. the number a
        /// procedure generated under "Output".
        /// </summary>
        public static string GetMessageXML(int code, long id, string name, string value)
        {
            return GetMessageXML(code, GetMessageText(code), id, 0, name, value);
        }

        public static string GetMessageXML(int code, string msg, long id, long errorCode, string name, string value)
        {
            string xml = "<message code=\"" + code + "\"";
            if (errorCode != 0)
                xml += " errorcode=\"" + errorCode + "\"";
            xml += " msg=\"" + SecurityElement.Escape(msg) + "\" id=\"" + id + "\"";
            if (!string.IsNullOrEmpty(name))
                xml += " " + name + "=\"" + SecurityElement.Escape(value) + "\"";
            return xml + " />";
        }

        private static string GetMessageText(int code)
        {
            switch (code)
            {
                case (int)enMessag.UnExpectedError: return "Unexpected error";
                case (int)enMessag.NullReturned: return "No value returned";
                case (int)enMessag.RecordNotFound: return "Record not found";
                case (int)enMessag.InsertSuccessful: return "Record successfully inserted";
                case (int)enMessag.UpdateSuccessful: return "Record successfully updated";
                case (int)enMessag.DeleteSuccessful: return "Record successfully deleted";
                case 515: return "A required value is missing";
                case 547: return "The record is referenced by other records";
                case 1205: return "The record is in use, try again";
                case 2601:
                case 2627: return "Duplicate record";
                case 2812: return "Stored procedure not found";
                case 8145: return "Unknown parameter";
                case 8152: return "A value is too long";
                default: return "Database error " + code;
            }
        }
    }
}

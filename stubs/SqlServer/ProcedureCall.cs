// Stand-in for SQL Server: one RPC request (a stored-procedure call), run as a PostgreSQL function call through
// Npgsql, and its reply: result sets, return status, output parameters, or an error with SQL Server's number.

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    class ProcedureCall
    {
        class Parameter
        {
            public string Name;       // as the client sent it, with '@'
            public string Argument;   // the function's argument name: without '@', lower-cased
            public bool Output;
            public TdsType Type;
            public object Value;
        }

        class ResultSet
        {
            public List<string> Names = new List<string>();
            public List<TdsType> Types = new List<TdsType>();
            public List<object[]> Rows = new List<object[]>();
        }

        class CallException : Exception
        {
            public readonly int Number;
            public CallException(int number, string message) : base(message) { Number = number; }
        }

        readonly NpgsqlConnection pg;
        readonly NpgsqlTransaction clientTransaction;
        string procedure;
        readonly List<Parameter> parameters = new List<Parameter>();

        public ProcedureCall(NpgsqlConnection pg, NpgsqlTransaction clientTransaction)
        {
            this.pg = pg;
            this.clientTransaction = clientTransaction;
        }

        public void Run(TdsReader r, TdsWriter w)
        {
            List<ResultSet> sets;
            try
            {
                Parse(r);
                sets = Execute();
            }
            catch (Exception ex)
            {
                // Any failure, even in a later cursor's fetch, answers with the error alone and
                // drops the sets already read, where SQL Server streams and so delivers the sets
                // sent before the error.
                w.Message(true, ErrorNumber(ex), ErrorText(ex));
                w.Done(TdsWriter.DoneProc, TdsWriter.DoneError, 0xE0, 0);
                return;
            }

            foreach (ResultSet set in sets)
            {
                w.Write((byte)0x81);
                w.Write((ushort)set.Names.Count);
                for (int i = 0; i < set.Names.Count; i++)
                {
                    // Every column goes out flagged nullable, whatever the function returns, where
                    // SQL Server flags each column's real nullability.
                    w.Write(0);
                    w.Write((ushort)0x0001);
                    set.Types[i].WriteInfo(w);
                    w.BVarChar(set.Names[i]);
                }
                foreach (object[] row in set.Rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < row.Length; i++) set.Types[i].WriteValue(w, row[i]);
                }
                w.Done(TdsWriter.DoneInProc, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, set.Rows.Count);
            }

            // The return status is always 0, where SQL Server sends the value of the procedure's
            // RETURN statement.
            w.Write((byte)0x79);
            w.Write(0);
            for (int i = 0; i < parameters.Count; i++)
            {
                Parameter p = parameters[i];
                if (!p.Output) continue;
                w.Write((byte)0xAC);
                w.Write((ushort)i);
                w.BVarChar(p.Name);
                w.Write((byte)0x01);
                w.Write(0);
                w.Write((ushort)0);
                p.Type.WriteInfo(w);
                p.Type.WriteValue(w, OutputValue(p, sets));
            }
            w.Done(TdsWriter.DoneProc, 0, 0xE0, 0);
        }

        // ALL_HEADERS, procedure name, option flags, then each parameter: name, status (0x01 output), type, value.
        void Parse(TdsReader r)
        {
            r.SkipAllHeaders();
            ushort nameLength = r.UShort();
            // Calls by procedure id, which SQL Server serves as its system procedures, answer
            // error 50000 in this stub.
            if (nameLength == 0xFFFF) throw new CallException(50000, "Special procedure " + r.UShort() + " is not served.");
            procedure = r.Unicode(nameLength);
            r.UShort();
            while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0x80 && r.Peek() != 0xFE)
            {
                var p = new Parameter { Name = r.BVarChar() };
                p.Argument = p.Name.TrimStart('@').TrimEnd(' ').ToLowerInvariant();   // SQL Server ignores trailing blanks in names
                p.Output = (r.Byte() & 0x01) != 0;
                p.Type = TdsType.Read(r);
                p.Value = p.Type.ReadValue(r);
                parameters.Add(p);
            }
            // SQL Server runs each call of a batched RPC request in turn; here a second call fails
            // the whole request.
            if (!r.AtEnd) throw new CallException(50000, "Only one procedure call per request is served.");
        }

        List<ResultSet> Execute()
        {
            string function = procedure.Substring(procedure.LastIndexOf('.') + 1).Trim('[', ']').ToLowerInvariant();

            // The function's argument names and modes (i in, o out, b inout, t table column), and what it returns.
            // The name is looked up as a PostgreSQL name, which keeps its first 63 characters (as the call does).
            string[] names = null, modes = null;
            bool cursors = false, isVoid = false, found = false;
            using (var cmd = new NpgsqlCommand(
                "SELECT coalesce(p.proargnames, '{}'), coalesce(p.proargmodes::text[], '{}'), " +
                "p.prorettype = 'refcursor'::regtype, p.prorettype = 'void'::regtype " +
                "FROM pg_proc p WHERE p.proname = $1::name AND pg_function_is_visible(p.oid) LIMIT 1", pg, clientTransaction))
            {
                cmd.Parameters.Add(new NpgsqlParameter { Value = function });
                using (NpgsqlDataReader rd = cmd.ExecuteReader())
                {
                    if (found = rd.Read())
                    {
                        names = (string[])rd.GetValue(0);
                        modes = (string[])rd.GetValue(1);
                        cursors = rd.GetBoolean(2);
                        isVoid = rd.GetBoolean(3);
                    }
                }
            }
            if (!found) throw new CallException(2812, "Could not find stored procedure '" + procedure + "'.");

            var sql = new StringBuilder("SELECT * FROM ").Append(Quote(function)).Append('(');
            var call = new NpgsqlCommand { Connection = pg };
            foreach (Parameter p in parameters)
            {
                int i = Array.IndexOf(names, p.Argument);
                if (i < 0) throw new CallException(8145, p.Name + " is not a parameter for procedure " + procedure + ".");
                if (i < modes.Length && (modes[i] == "o" || modes[i] == "t")) continue;
                if (call.Parameters.Count > 0) sql.Append(", ");
                sql.Append(Quote(p.Argument)).Append(" => $").Append(call.Parameters.Count + 1);
                call.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = p.Type.PgType, Value = p.Value });
            }
            call.CommandText = sql.Append(')').ToString();

            var sets = new List<ResultSet>();
            // A call's work is one unit: a failure undoes all of it, in its own transaction or
            // back to the savepoint, while SQL Server by default undoes only the failing statement
            // for most errors and, outside a transaction, keeps each statement that finished.
            NpgsqlTransaction own = clientTransaction == null ? pg.BeginTransaction() : null;
            if (own == null) clientTransaction.Save("call");
            try
            {
                call.Transaction = own ?? clientTransaction;
                if (isVoid)
                {
                    call.ExecuteNonQuery();
                }
                else if (cursors)
                {
                    var cursorNames = new List<string>();
                    using (NpgsqlDataReader rd = call.ExecuteReader())
                        while (rd.Read()) cursorNames.Add(rd.GetString(0));
                    foreach (string cursor in cursorNames)
                        using (var fetch = new NpgsqlCommand("FETCH ALL FROM " + Quote(cursor) + "; CLOSE " + Quote(cursor), pg, call.Transaction))
                        using (NpgsqlDataReader rd = fetch.ExecuteReader())
                            sets.Add(ReadSet(rd));
                }
                else
                {
                    using (NpgsqlDataReader rd = call.ExecuteReader())
                        sets.Add(ReadSet(rd));
                }
                if (own != null) own.Commit(); else clientTransaction.Release("call");
            }
            catch
            {
                // An error that breaks the connection (a missing file's 58P01) has closed it: nothing to roll back.
                if (pg.State == ConnectionState.Open) { if (own != null) own.Rollback(); else clientTransaction.Rollback("call"); }
                throw;
            }
            finally
            {
                if (own != null) own.Dispose();
                call.Dispose();
            }
            return sets;
        }

        static ResultSet ReadSet(NpgsqlDataReader rd)
        {
            var set = new ResultSet();
            // All rows are held in memory before any is written, where SQL Server streams them.
            while (rd.Read())
            {
                var row = new object[rd.FieldCount];
                rd.GetValues(row);
                set.Rows.Add(row);
            }
            for (int i = 0; i < rd.FieldCount; i++)
            {
                byte scale = 0;
                foreach (object[] row in set.Rows)
                    if (row[i] is decimal) scale = Math.Max(scale, TdsType.ScaleOf((decimal)row[i]));
                set.Names.Add(rd.GetName(i));
                set.Types.Add(TdsType.ForColumn(rd.GetFieldType(i), scale));
            }
            return set;
        }

        // The first row's column named as the parameter, else the value the client sent.
        object OutputValue(Parameter p, List<ResultSet> sets)
        {
            if (sets.Count == 1 && sets[0].Rows.Count > 0)
                for (int i = 0; i < sets[0].Names.Count; i++)
                    if (string.Equals(sets[0].Names[i], p.Argument, StringComparison.OrdinalIgnoreCase)) return sets[0].Rows[0][i];
            return p.Value;
        }

        static string Quote(string identifier) { return "\"" + identifier.Replace("\"", "\"\"") + "\""; }

        public static int ErrorNumber(Exception ex)
        {
            if (ex is CallException) return ((CallException)ex).Number;
            var pgEx = ex as PostgresException;
            if (pgEx == null) return 50000;
            switch (pgEx.SqlState)
            {
                case "23505": return 2627;
                case "23503": return 547;
                case "23502": return 515;
                case "22001": return 8152;
                case "40001": case "40P01": return 1205;
                // A call that leaves out an argument with no default fails in PostgreSQL with
                // 42883 as well, so it answers 2812 here, where SQL Server gives 201.
                case "42883": return 2812;
                case "P0001":
                    int colon = pgEx.MessageText.IndexOf(':'), number;
                    return colon > 0 && int.TryParse(pgEx.MessageText.Substring(0, colon), out number) ? number : 50000;
                default: return 50000;
            }
        }

        public static string ErrorText(Exception ex)
        {
            var pgEx = ex as PostgresException;
            if (pgEx == null) return ex.Message;
            int colon = pgEx.MessageText.IndexOf(':'), number;
            if (pgEx.SqlState == "P0001" && colon > 0 && int.TryParse(pgEx.MessageText.Substring(0, colon), out number))
                return pgEx.MessageText.Substring(colon + 1).Trim();
            return pgEx.MessageText;
        }
    }
}

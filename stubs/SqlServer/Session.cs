// Stand-in for SQL Server: one client connection: pre-login, login, transactions, and the dispatch of its requests.

using System;
using System.Data;
using System.Text;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn
{
    class Session
    {
        readonly TcpClient client;
        readonly TdsChannel channel;
        readonly string pgConnectionString;
        NpgsqlConnection pg;
        NpgsqlTransaction transaction;
        long transactionId;
        bool transactionLost;   // the client's transaction went with a connection that broke

        public Session(TcpClient client, string pgConnectionString)
        {
            this.client = client;
            this.pgConnectionString = pgConnectionString;
            channel = new TdsChannel(client.GetStream());
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] payload;
                while (channel.Read(out type, out status, out payload))
                {
                    if (pg != null && pg.State != ConnectionState.Open) Reopen();
                    if ((status & 0x08) != 0) { transactionLost = false; EndTransaction(false); }
                    var w = new TdsWriter();
                    switch (type)
                    {
                        case TdsChannel.PreLogin:
                            channel.Write(TdsChannel.Reply, PreLoginReply());
                            continue;
                        case TdsChannel.Login7:
                            Login(payload, w);
                            break;
                        case TdsChannel.Rpc:
                            if (transactionLost) TransactionLost(w, TdsWriter.DoneProc);
                            else new ProcedureCall(pg, transaction).Run(new TdsReader(payload), w);
                            break;
                        case TdsChannel.TransactionManager:
                            Transaction(new TdsReader(payload), w);
                            break;
                        case TdsChannel.SqlBatch:
                            // The one batch the data layer sends is ChangeDatabase's "use [name]": every database
                            // name is served by the one PostgreSQL database of --pg.
                            var batch = new TdsReader(payload);
                            batch.SkipAllHeaders();
                            string sql = Encoding.Unicode.GetString(payload, batch.Position, payload.Length - batch.Position).Trim();
                            if (!sql.StartsWith("use ", StringComparison.OrdinalIgnoreCase)) goto default;
                            // The old value is always master, where SQL Server sends the database
                            // the session was in.
                            w.EnvChange(1, sql.Substring(4).Trim(' ', '[', ']'), "master");
                            w.Done(TdsWriter.DoneToken, 0, 0, 0);
                            break;
                        case TdsChannel.Attention:
                            // Each request is answered in full before the next message is read, so
                            // nothing is running to cancel and only the acknowledgment goes out,
                            // where SQL Server first cancels the running request.
                            w.Done(TdsWriter.DoneToken, TdsWriter.DoneAttention, 0, 0);
                            break;
                        default:
                            w.Message(true, 50000, "Only stored procedure calls are served by this SQL Server stand-in.");
                            w.Done(TdsWriter.DoneToken, TdsWriter.DoneError, 0, 0);
                            break;
                    }
                    channel.Write(TdsChannel.Reply, w.ToArray());
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            finally
            {
                if (pg != null) pg.Dispose();
                client.Close();
            }
        }

        // VERSION, ENCRYPTION = not supported (no TLS), INSTOPT = ok, THREADID (empty), MARS = off.
        static byte[] PreLoginReply()
        {
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
            var w = new TdsWriter();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(offset >> 8)); w.Write((byte)offset);
                w.Write((byte)0); w.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] o in options) w.Write(o);
            return w.ToArray();
        }

        // The login is not checked; the session's PostgreSQL connection is opened here.
        void Login(byte[] payload, TdsWriter w)
        {
            var r = new TdsReader(payload, 8);
            int packetSize = r.Int();
            r.Position = 68;
            int databaseOffset = r.UShort(), databaseLength = r.UShort();
            r.Position = databaseOffset;
            // The database is taken as named, unchecked, where SQL Server refuses a login to a
            // database it lacks with error 4060.
            string database = databaseLength > 0 ? r.Unicode(databaseLength) : "master";

            pg = new NpgsqlConnection(pgConnectionString);
            pg.Open();

            w.EnvChange(1, database, "master");
            w.EnvChange(2, "us_english", "");
            w.EnvChange(7, TdsType.Latin1, new byte[0]);
            w.EnvChange(4, packetSize.ToString(), channel.PacketSize.ToString());
            w.Message(false, 5701, "Changed database context to '" + database + "'.");
            w.LoginAck();
            w.Done(TdsWriter.DoneToken, 0, 0, 0);
            channel.PacketSize = packetSize;
        }

        // Npgsql closes a connection on errors that break it (a COPY of a missing file, 58P01): the session opens a new
        // one before its next request. A transaction begun on the old one is gone: until the client rolls it back,
        // each request is answered so.
        void Reopen()
        {
            pg.Dispose();
            pg = new NpgsqlConnection(pgConnectionString);
            pg.Open();
            if (transaction != null) transactionLost = true;
            transaction = null;
        }

        static void TransactionLost(TdsWriter w, byte doneToken)
        {
            w.Message(true, 3930, "The current transaction was lost with its broken database connection. Roll back the transaction.");
            w.Done(doneToken, TdsWriter.DoneError, doneToken == TdsWriter.DoneProc ? (ushort)0xE0 : (ushort)0, 0);
        }

        // TRANSACTION MANAGER REQUEST: 5 begin, 7 commit, 8 rollback.
        void Transaction(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            ushort request = r.UShort();
            if (transactionLost && request != 8) { TransactionLost(w, TdsWriter.DoneToken); return; }
            transactionLost = false;
            try
            {
                if (request == 5)
                {
                    // The isolation level and name a begin request carries are not read, so the
                    // requested level is not applied as SQL Server applies it.
                    if (transaction == null) transaction = pg.BeginTransaction();
                    transactionId++;
                    w.EnvChange(8, BitConverter.GetBytes(transactionId), new byte[0]);
                }
                else if (request == 7 || request == 8)
                {
                    // A rollback naming a savepoint ends the whole transaction here, where SQL
                    // Server rolls back only to the savepoint; a save request, 9, answers error
                    // 50000 through the else branch.
                    EndTransaction(request == 7);
                    w.EnvChange(request == 7 ? (byte)9 : (byte)10, new byte[0], BitConverter.GetBytes(transactionId));
                }
                else
                {
                    throw new NotSupportedException("Transaction manager request " + request + " is not served.");
                }
                w.Done(TdsWriter.DoneToken, 0, 0, 0);
            }
            catch (Exception ex)
            {
                w.Message(true, ProcedureCall.ErrorNumber(ex), ProcedureCall.ErrorText(ex));
                w.Done(TdsWriter.DoneToken, TdsWriter.DoneError, 0, 0);
            }
        }

        void EndTransaction(bool commit)
        {
            if (transaction == null) return;
            NpgsqlTransaction t = transaction;
            transaction = null;
            using (t)
            {
                if (commit) t.Commit(); else t.Rollback();
            }
        }
    }
}

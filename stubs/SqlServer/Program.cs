// Stand-in for SQL Server: a small TDS 7.4 server on 127.0.0.1 that serves the stored-procedure calls of
// Mono's SqlClient (the data layer, School.API/src/DataAccess) and hands each one on to PostgreSQL via Npgsql.
//
// Start:
//   dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 14330
//          --pg "Host=127.0.0.1;Port=5433;Username=postgres;Database=school"
// Client connection string: Data Source=127.0.0.1,14330;Initial Catalog=School;User ID=sa;Password=x;Enlist=false
// (no Encrypt; the login itself is not checked, every session uses the --pg connection string).
//
// What it serves (only what the data layer uses):
// - RPC requests (CommandType.StoredProcedure). Procedure "usp_X" (a "dbo." or "[..]" around it is dropped) is the
//   PostgreSQL function usp_x: the name lower-cased, one function per name. It is called as
//     SELECT * FROM "usp_x"("p1" => $1, "p2" => $2, ...)
//   where p1.. are the SqlParameter names without '@', lower-cased (declare the function's arguments unquoted, or
//   quoted in lower case); every value travels as an Npgsql parameter. Parameter types:
//     Int -> integer, BigInt -> bigint, SmallInt and TinyInt -> smallint (declare tinyint arguments as the domain
//     "tinyint" of 000_bootstrap.sql, or smallint), Bit -> boolean, VarChar/Char/NVarChar/NChar/Text/NText -> text,
//     DateTime/SmallDateTime -> timestamp, Money/Decimal -> numeric, Float -> double precision, Real -> real,
//     UniqueIdentifier -> uuid, VarBinary/Binary/Image -> bytea.
//   A parameter the function does not declare gives error 8145; an unknown function gives 2812.
// - Results: a function returning void gives no result set; one returning (SETOF) refcursor gives one result set per
//   cursor, in order (each is fetched and closed in the call's transaction); any other gives its rows as one result
//   set (a scalar function: one row, one column). Column types sent: smallint/integer/bigint -> smallint/int/bigint,
//   boolean -> bit, numeric/money -> decimal(38, largest scale in the column), double precision/real -> float/real,
//   timestamp/timestamptz/date -> datetime, uuid -> uniqueidentifier, bytea -> varbinary(max), everything else
//   (text, varchar, xml, ...) -> nvarchar(max). A tinyint (domain) column comes back as smallint: PostgreSQL sends
//   a domain's base type; typed DataSet byte columns and Convert.ToByte take it. Column names go out as PostgreSQL
//   names them (unquoted ones lower-cased): DataRow and typed DataSet lookups ignore case, XML text does not.
// - Output parameters (Output/InputOutput): OUT arguments of the function carry them back; the first row's column of
//   the same name (without '@', any case) gives the value, sent back in the type the client declared. An OUT argument
//   is not passed in the call; an INOUT one is. The row of OUT columns is also the result set, so a caller's
//   ExecuteScalar reads the first OUT column. An output parameter with no such column gets its input value back.
// - Errors: ERROR token (class 16) with SQL Server's number: unique_violation 23505 -> 2627, foreign_key 23503 -> 547,
//   not_null 23502 -> 515, string too long 22001 -> 8152, serialization/deadlock 40001/40P01 -> 1205, undefined
//   function 42883 -> 2812, anything else 50000. RAISE EXCEPTION '2627: text' (a number, a colon, the message)
//   gives that number and the text after the colon.
// - Transactions: TRANSACTION MANAGER requests begin/commit/rollback a PostgreSQL transaction; inside one, each call
//   runs under a savepoint so that a failed call leaves the transaction usable, as on SQL Server. Outside one, each
//   call runs in a transaction of its own.
// - A call whose error breaks the PostgreSQL connection (Npgsql closes it, e.g. on a COPY of a missing file) answers
//   that error as above; the session opens a new connection before its next request. A transaction begun on the
//   broken one is gone: every request but a rollback answers error 3930 until the client rolls it back.
// SQL batches (CommandType.Text) are not served (error 50000), but for ChangeDatabase's "use [name]", which is
// answered as done: every database name is the one PostgreSQL database of --pg.

using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 14330;
            string pg = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--pg") pg = args[i + 1];
            }
            if (pg == null)
            {
                Console.Error.WriteLine("usage: SqlServer --port 14330 --pg \"Host=127.0.0.1;Port=5433;Username=postgres;Database=school\"");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new Session(client, pg);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}

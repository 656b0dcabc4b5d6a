// Stand-in for SQL Server, which can't run here. It is not SQL Server: it listens on 127.0.0.1 at
// the port given as its first argument, speaks the part of the TDS protocol that Mono's SqlClient
// uses (prelogin without encryption, login with any user and password, SQL batches, RPC calls of
// sp_executesql, transaction-manager requests, errors) and hands the SQL to SQLite, mapping only
// the T-SQL that this project sends. Usage: SqlServerStandIn PORT [DATABASE_FILE]; the file, a
// fresh one in the temp folder by default, is emptied at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string file = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + port + ".db");
            foreach (string suffix in new[] { "", "-wal", "-shm" })
            {
                File.Delete(file + suffix);
            }
            string connectionString = new SqliteConnectionStringBuilder { DataSource = file, DefaultTimeout = 30, Pooling = false }.ToString();
            using (var db = new SqliteConnection(connectionString))
            {
                db.Open();
                using (var command = db.CreateCommand())
                {
                    command.CommandText = "PRAGMA journal_mode=WAL";
                    command.ExecuteNonQuery();
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, connectionString).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection, with a SQLite connection of its own.</summary>
    public sealed class Session
    {
        private const byte Select = 0xC1, Insert = 0xC3, Delete = 0xC4, Update = 0xC5;
        private static long lastTransaction;
        private readonly TcpClient client;
        private readonly string connectionString;
        private SqliteConnection db;
        private long transaction;

        public Session(TcpClient client, string connectionString)
        {
            this.client = client;
            this.connectionString = connectionString;
        }

        public void Run()
        {
            try
            {
                using (client)
                using (db = new SqliteConnection(connectionString))
                {
                    db.Open();
                    var tds = new TdsStream(client.GetStream());
                    TdsMessage message;
                    while ((message = tds.Read()) != null)
                    {
                        byte[] reply = Handle(message);
                        if (reply != null)
                        {
                            tds.Write(TdsStream.Reply, reply);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        private byte[] Handle(TdsMessage message)
        {
            var reply = new TokenWriter();
            // SQL Server's reset also clears session state such as SET options and temporary
            // tables. Here a reset only rolls back an open transaction, and only when the
            // full-reset bit is set.
            if ((message.Status & 0x18) != 0)
            {
                // A pooled connection is being reused: it starts clean unless it keeps its
                // transaction.
                if ((message.Status & 0x08) != 0 && transaction != 0)
                {
                    Run("ROLLBACK");
                    transaction = 0;
                }
                reply.ResetConnectionAck();
            }
            switch (message.Type)
            {
                case TdsStream.PreLogin:
                    return PreLoginReply();
                case TdsStream.Login7:
                    // Whatever database the login names, every session here runs on the one SQLite
                    // file. SQL Server would open the named database instead.
                    reply.Login(LoginDatabase(message.Payload));
                    break;
                case TdsStream.SqlBatch:
                    {
                        var reader = new TdsReader(message.Payload);
                        reader.SkipAllHeaders();
                        Execute(reader.Rest(), new Dictionary<string, object>(), false, reply);
                        break;
                    }
                case TdsStream.Rpc:
                    Rpc(new TdsReader(message.Payload), reply);
                    break;
                case TdsStream.TransactionManager:
                    TransactionRequest(new TdsReader(message.Payload), reply);
                    break;
                case TdsStream.Attention:
                    // Unlike on SQL Server, an attention cancels nothing here. Each request has
                    // already been answered before the next message is read, so only the
                    // acknowledging DONE is sent.
                    reply.DoneToken(TokenWriter.Done, TokenWriter.DoneAttention, 0, 0);
                    break;
                default:
                    throw new IOException("Unknown TDS message type " + message.Type);
            }
            return reply.ToArray();
        }

        private static byte[] PreLoginReply()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off).
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            var payload = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                payload.Write(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length }, 0, 5);
                offset += options[i].Length;
            }
            payload.WriteByte(0xFF);
            foreach (byte[] option in options)
            {
                payload.Write(option, 0, option.Length);
            }
            return payload.ToArray();
        }

        private static string LoginDatabase(byte[] login)
        {
            int offset = BitConverter.ToUInt16(login, 68);
            int length = BitConverter.ToUInt16(login, 70);
            return length == 0 ? "master" : Encoding.Unicode.GetString(login, offset, length * 2);
        }

        /// <summary>sp_executesql: the statement, the parameter declarations, then the values.</summary>
        private void Rpc(TdsReader reader, TokenWriter reply)
        {
            reader.SkipAllHeaders();
            ushort nameLength = reader.UShort();
            string procedure = nameLength == 0xFFFF ? (reader.UShort() == 10 ? "sp_executesql" : "?") : reader.Chars(nameLength);
            reader.UShort();
            var values = new List<KeyValuePair<string, object>>();
            while (!reader.AtEnd)
            {
                string name = reader.BVarChar();
                reader.Byte();
                values.Add(new KeyValuePair<string, object>(name, reader.Value()));
            }
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
            {
                reply.Error(2812, "Could not find stored procedure '" + procedure + "'.");
                reply.DoneToken(TokenWriter.DoneProc, TokenWriter.DoneError, 0, 0);
                return;
            }
            var parameters = new Dictionary<string, object>();
            for (int i = 2; i < values.Count; i++)
            {
                parameters[values[i].Key] = values[i].Value;
            }
            if (Execute((string)values[0].Value, parameters, true, reply))
            {
                reply.ReturnStatus(0);
                reply.DoneToken(TokenWriter.DoneProc, 0, 0, 0);
            }
        }

        private void TransactionRequest(TdsReader reader, TokenWriter reply)
        {
            reader.SkipAllHeaders();
            ushort request = reader.UShort();
            try
            {
                if (request == 5)
                {
                    Run("BEGIN");
                    transaction = Interlocked.Increment(ref lastTransaction);
                    reply.BeginTransaction(transaction);
                }
                else if (request == 7 || request == 8)
                {
                    Run(request == 7 ? "COMMIT" : "ROLLBACK");
                    reply.EndTransaction(request == 7, transaction);
                    transaction = 0;
                }
                else
                {
                    // SQL Server takes further transaction-manager requests, such as saving a
                    // transaction point. Only begin (5), commit (7) and rollback (8) run here.
                    // Options sent with a commit or rollback, such as starting a new transaction,
                    // are ignored.
                    throw new NotSupportedException("The stand-in takes no transaction request " + request + ".");
                }
                reply.DoneToken(TokenWriter.Done, 0, 0, 0);
            }
            catch (Exception e) when (e is SqliteException || e is NotSupportedException)
            {
                reply.Error(50000, e.Message);
                reply.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
            }
        }

        private void Run(string sql)
        {
            using (var command = db.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs each statement of a batch, writing its results. False when it failed, after the
        /// error has been written.
        /// </summary>
        private bool Execute(string sql, Dictionary<string, object> parameters, bool rpc, TokenWriter reply)
        {
            byte done = rpc ? TokenWriter.DoneInProc : TokenWriter.Done;
            try
            {
                List<string> statements = Translate(sql);
                for (int i = 0; i < statements.Count; i++)
                {
                    ushort more = rpc || i < statements.Count - 1 ? TokenWriter.DoneMore : (ushort)0;
                    using (var command = db.CreateCommand())
                    {
                        command.CommandText = statements[i];
                        foreach (var parameter in parameters)
                        {
                            command.Parameters.AddWithValue(parameter.Key, ToSqlite(parameter.Value));
                        }
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                            {
                                var columns = new List<Column>();
                                for (int c = 0; c < reader.FieldCount; c++)
                                {
                                    columns.Add(ColumnOf(reader.GetName(c), reader.GetDataTypeName(c)));
                                }
                                reply.ColumnMetadata(columns);
                                long rows = 0;
                                while (reader.Read())
                                {
                                    var values = new object[columns.Count];
                                    for (int c = 0; c < columns.Count; c++)
                                    {
                                        values[c] = FromSqlite(reader.GetValue(c), columns[c].Type);
                                    }
                                    reply.Row(columns, values);
                                    rows++;
                                }
                                reply.DoneToken(done, (ushort)(more | TokenWriter.DoneCount), Select, rows);
                            }
                            else
                            {
                                string verb = statements[i].TrimStart().Split(' ', '\t', '\r', '\n')[0].ToUpperInvariant();
                                byte kind = verb == "INSERT" ? Insert : verb == "UPDATE" ? Update : verb == "DELETE" ? Delete : (byte)0;
                                reply.DoneToken(done, (ushort)(more | (kind != 0 ? TokenWriter.DoneCount : 0)), kind, kind != 0 ? reader.RecordsAffected : 0);
                            }
                        }
                    }
                }
                if (!rpc && statements.Count == 0)
                {
                    reply.DoneToken(TokenWriter.Done, 0, 0, 0);
                }
                return true;
            }
            catch (Exception e) when (e is SqliteException || e is FormatException || e is InvalidCastException || e is InvalidOperationException)
            {
                // Every failure is reported as error 50000 with SQLite's message, where SQL Server
                // gives its own error number and text.
                reply.Error(50000, e.Message);
                reply.DoneToken(rpc ? TokenWriter.DoneProc : TokenWriter.Done, TokenWriter.DoneError, 0, 0);
                return false;
            }
        }

        /// <summary>
        /// The T-SQL that the project sends, as SQLite statements: INSERT ... SELECT
        /// SCOPE_IDENTITY() in one batch, DELETE without FROM, and IDENTITY(1,1) and NVARCHAR(MAX) in
        /// the schema.
        /// </summary>
        public static List<string> Translate(string sql)
        {
            // SCOPE_IDENTITY() is NULL in a batch that inserted no row.
            string identity = Regex.IsMatch(sql, @"\bINSERT\s+INTO\b", RegexOptions.IgnoreCase) ? "last_insert_rowid()" : "NULL";
            // last_insert_rowid() is the last row this SQLite connection inserted in any table.
            // SQL Server's SCOPE_IDENTITY() is limited to the current scope and returns numeric,
            // not an integer.
            sql = Regex.Replace(sql, @"\bSELECT\s+SCOPE_IDENTITY\s*\(\s*\)", ";SELECT " + identity, RegexOptions.IgnoreCase);
            var statements = new List<string>();
            var current = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : c;
                    int close = sql.IndexOf(end, i + 1);
                    close = close < 0 ? sql.Length - 1 : close;
                    current.Append(sql, i, close - i + 1);
                    i = close;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int close = sql.IndexOf('\n', i);
                    i = close < 0 ? sql.Length : close;
                }
                else if (c == ';')
                {
                    statements.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            statements.Add(current.ToString());
            var result = new List<string>();
            foreach (string statement in statements)
            {
                string s = statement.Trim();
                if (s.Length == 0)
                {
                    continue;
                }
                s = Regex.Replace(s, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\(\s*MAX\s*\)", "(2147483647)", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\b\w+\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                result.Add(s);
            }
            return result;
        }

        private static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is bool) return (bool)value ? 1L : 0L;
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>The SQL Server type of a column, from the type that the schema declares.</summary>
        private static Column ColumnOf(string name, string declared)
        {
            string type = declared.ToUpperInvariant().Replace(" ", "");
            // A declared type not listed below is reported as nvarchar(max), where SQL Server
            // would report the column's real type.
            var column = new Column { Name = name, Type = SqlType.NVarCharMax };
            Match size = Regex.Match(type, @"^NVARCHAR\((\d+)\)");
            if (size.Success && int.Parse(size.Groups[1].Value) <= 4000)
            {
                column.Type = SqlType.NVarChar;
                column.Length = int.Parse(size.Groups[1].Value);
            }
            else if (type == "BIGINT" || type == "INTEGER") column.Type = SqlType.BigInt;
            else if (type == "INT") column.Type = SqlType.Int;
            else if (type == "BIT") column.Type = SqlType.Bit;
            else if (type == "FLOAT" || type == "REAL") column.Type = SqlType.Float;
            else if (type == "DATETIME") column.Type = SqlType.DateTime;
            return column;
        }

        private static object FromSqlite(object value, SqlType type)
        {
            if (value == null || value == DBNull.Value) return null;
            switch (type)
            {
                case SqlType.BigInt: return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case SqlType.Int: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case SqlType.Bit: return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
                case SqlType.Float: return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case SqlType.DateTime: return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}

// Stand-in for Microsoft SQL Server: one client connection (PRELOGIN, LOGIN7, SQL batch, RPC, transactions, attention)
// served by its own PostgreSQL connection through Npgsql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public class Session
    {
        readonly TcpClient client;
        readonly TdsStream tds;
        readonly string pgConnectionString;
        NpgsqlConnection pg;
        long transactionId;
        bool textTransaction;
        static long nextTransactionId = 1;
        bool resetAck;
        readonly int id;
        static int nextId;

        public Session(TcpClient client, string pgConnectionString)
        {
            this.client = client;
            this.pgConnectionString = pgConnectionString;
            tds = new TdsStream(client.GetStream());
            id = System.Threading.Interlocked.Increment(ref nextId);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] msg = tds.ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    if ((status & 0x18) != 0) ResetConnection((status & 0x10) == 0);
                    switch (type)
                    {
                        case TdsStream.PreLogin: PreLogin(); break;
                        case TdsStream.Login7: if (!Login(msg)) return; break;
                        case TdsStream.SqlBatch: Batch(msg); break;
                        case TdsStream.Rpc: Rpc(msg); break;
                        case TdsStream.TransMgr: TransactionManager(msg); break;
                        // Attention gets only an acknowledging DONE with the attention bit.
                        // Messages are handled one at a time, so no running command is stopped
                        // here, whereas SQL Server cancels the request in progress before it
                        // acknowledges.
                        case TdsStream.Attention:
                            {
                                var w = new TdsWriter();
                                w.Done(0xFD, 0x0020, 0, 0);
                                tds.WriteMessage(TdsStream.Reply, w.ToArray());
                                break;
                            }
                        default:
                            Program.Log($"[{id}] unsupported packet type 0x{type:X2}");
                            return;
                    }
                }
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is SocketException || ex is ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                Program.Log($"[{id}] session failed: {ex}");
            }
            finally
            {
                try { pg?.Dispose(); } catch { }
                client.Close();
            }
        }

        // ---------- handshake ----------

        void PreLogin()
        {
            var w = new TdsWriter();
            // option table: VERSION, ENCRYPTION, INSTOPT, THREADID, MARS, terminator
            int dataStart = 5 * 5 + 1;
            var options = new (byte token, byte[] data)[]
            {
                (0x00, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), // 10.50.1600
                (0x01, new byte[] { 0x02 }), // encryption not supported
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            int offset = dataStart;
            foreach (var o in options) { w.B(o.token); w.U16BE(offset); w.U16BE(o.data.Length); offset += o.data.Length; }
            w.B(0xFF);
            foreach (var o in options) w.Bytes(o.data);
            tds.WriteMessage(TdsStream.Reply, w.ToArray());
        }

        static string LoginString(byte[] d, int fieldOffset, bool password = false)
        {
            int off = d[fieldOffset] | (d[fieldOffset + 1] << 8);
            int len = d[fieldOffset + 2] | (d[fieldOffset + 3] << 8);
            if (len == 0) return "";
            byte[] b = new byte[len * 2];
            Buffer.BlockCopy(d, off, b, 0, b.Length);
            if (password)
                for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }

        bool Login(byte[] d)
        {
            int packetSize = BitConverter.ToInt32(d, 8);
            string user = LoginString(d, 40), password = LoginString(d, 44, true), database = LoginString(d, 68);
            var csb = new NpgsqlConnectionStringBuilder(pgConnectionString);
            if (user.Length > 0) csb.Username = user;
            if (password.Length > 0) csb.Password = password;
            if (database.Length > 0) csb.Database = database;
            var w = new TdsWriter();
            try
            {
                pg = new NpgsqlConnection(csb.ConnectionString);
                pg.Open();
            }
            catch (Exception ex)
            {
                Program.Log($"[{id}] login failed for {user}: {ex.Message}");
                // The client sees the PostgreSQL failure reason appended to error 18456, unlike
                // SQL Server, which sends only the generic login-failed message and keeps the
                // reason in its own log.
                w.Error(18456, $"Login failed for user '{user}'. {ex.Message}", 14);
                w.Done(0xFD, 0x0002, 0, 0);
                tds.WriteMessage(TdsStream.Reply, w.ToArray());
                return false;
            }
            if (packetSize >= 512 && packetSize <= 32767) tds.PacketSize = packetSize;
            string db = database.Length > 0 ? database : csb.Database;
            w.EnvChange(1, db, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            // LOGINACK: interface SQL_TSQL, TDS 7.4, program name and version 10.50.1600
            string prog = "Microsoft SQL Server";
            w.B(0xAD);
            w.U16(1 + 4 + 1 + prog.Length * 2 + 4);
            w.B(1); w.B(0x74); w.B(0x00); w.B(0x00); w.B(0x04);
            w.BVarChar(prog);
            w.B(10); w.B(50); w.B(0x06); w.B(0x40);
            w.EnvChange(4, tds.PacketSize.ToString(), tds.PacketSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            tds.WriteMessage(TdsStream.Reply, w.ToArray());
            return true;
        }

        void ResetConnection(bool rollback)
        {
            // Only an open transaction is rolled back; session settings, temporary objects and the
            // current database stay as they are, unlike SQL Server, whose connection reset
            // restores the whole session state as it was after login.
            if (rollback && (transactionId != 0 || textTransaction)) { TryRun("ROLLBACK"); transactionId = 0; textTransaction = false; }
            resetAck = true;
        }

        TdsWriter NewWriter()
        {
            var w = new TdsWriter();
            if (resetAck) { w.EnvChangeBytes(18, new byte[0], new byte[0]); resetAck = false; }
            return w;
        }

        static int SkipAllHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

        // ---------- transactions ----------

        void TryRun(string sql)
        {
            try { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); } catch (Exception ex) { Program.Log($"[{id}] {sql}: {ex.Message}"); }
        }

        byte[] Descriptor(long idValue) => BitConverter.GetBytes(idValue);

        void TransactionManager(byte[] d)
        {
            var r = new TdsReader(d, SkipAllHeaders(d));
            int request = r.U16();
            var w = NewWriter();
            try
            {
                // Only begin, commit, rollback and save requests are handled. SQL Server also
                // answers distributed-transaction requests such as getting the DTC address,
                // propagating and promoting, which end in an error here, and commit or rollback
                // here ignore any request to begin a new transaction afterwards.
                switch (request)
                {
                    case 5: // begin
                        {
                            int iso = r.End ? 0 : r.B();
                            // Snapshot isolation (5) becomes PostgreSQL REPEATABLE READ, and read
                            // committed (2) or a missing byte adds no clause, so the transaction
                            // keeps PostgreSQL's default level.
                            string level = iso switch { 1 => " ISOLATION LEVEL READ UNCOMMITTED", 3 => " ISOLATION LEVEL REPEATABLE READ", 4 => " ISOLATION LEVEL SERIALIZABLE", 5 => " ISOLATION LEVEL REPEATABLE READ", _ => "" };
                            Exec("BEGIN" + level);
                            transactionId = System.Threading.Interlocked.Increment(ref nextTransactionId);
                            w.EnvChangeBytes(8, Descriptor(transactionId), new byte[0]);
                            break;
                        }
                    case 7: // commit
                        Exec("COMMIT");
                        w.EnvChangeBytes(9, new byte[0], Descriptor(transactionId));
                        transactionId = 0;
                        break;
                    case 8: // rollback
                        {
                            string name = r.End ? "" : r.BVarChar();
                            if (name.Length > 0) { Exec("ROLLBACK TO SAVEPOINT " + Rewriter.QuoteIdent(name)); break; }
                            Exec("ROLLBACK");
                            w.EnvChangeBytes(10, new byte[0], Descriptor(transactionId));
                            transactionId = 0;
                            break;
                        }
                    case 9: // save
                        Exec("SAVEPOINT " + Rewriter.QuoteIdent(r.BVarChar()));
                        break;
                    default:
                        throw new NotSupportedException("Transaction manager request " + request + " is not supported by the stand-in.");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                WriteError(w, ex);
                w.Done(0xFD, 0x0002, 0, 0);
            }
            tds.WriteMessage(TdsStream.Reply, w.ToArray());
        }

        void Exec(string sql)
        {
            using var c = new NpgsqlCommand(sql, pg);
            c.ExecuteNonQuery();
        }

        // ---------- SQL batch ----------

        void Batch(byte[] d)
        {
            int start = SkipAllHeaders(d);
            string sql = Encoding.Unicode.GetString(d, start, d.Length - start);
            var w = NewWriter();
            RunText(w, sql, new List<RpcParam>(), false);
            tds.WriteMessage(TdsStream.Reply, w.ToArray());
        }

        /// <summary>Runs a T-SQL text with parameters, writing results; inProc: inside an RPC (DONEINPROC tokens).</summary>
        bool RunText(TdsWriter w, string sql, List<RpcParam> parameters, bool inProc)
        {
            var ctx = new RewriteContext();
            var values = ctx.Values;
            foreach (var p in parameters)
            {
                if (string.IsNullOrEmpty(p.Name) || ctx.ParamIndex.ContainsKey(p.Name)) continue;
                ctx.ParamIndex[p.Name] = values.Count;
                values.Add(p);
            }
            byte doneToken = inProc ? (byte)0xFF : (byte)0xFD;
            List<Statement> stmts;
            try
            {
                stmts = Rewriter.RewriteBatch(sql, ctx);
            }
            catch (Exception ex)
            {
                Program.Log($"[{id}] rewrite failed: {ex.Message}\n  T-SQL: {sql}");
                WriteError(w, ex);
                if (!inProc) w.Done(0xFD, 0x0002, 0, 0);
                return false;
            }
            bool any = false;
            for (int i = 0; i < stmts.Count; i++)
            {
                var st = stmts[i];
                if (st.Kind == StmtKind.Skip) continue;
                bool last = i == stmts.Count - 1 || stmts.Skip(i + 1).All(s => s.Kind == StmtKind.Skip);
                int more = last && !inProc ? 0 : 0x0001;
                try
                {
                    if (st.Kind == StmtKind.Begin) { Exec("BEGIN"); textTransaction = true; w.Done(doneToken, more, 0xD4, 0); }
                    else if (st.Kind == StmtKind.Commit) { Exec("COMMIT"); textTransaction = false; w.Done(doneToken, more, 0xD5, 0); }
                    else if (st.Kind == StmtKind.Rollback) { Exec("ROLLBACK"); textTransaction = false; w.Done(doneToken, more, 0xD6, 0); }
                    else if (st.Kind == StmtKind.Assign) { Assign(st, values, ctx); w.Done(doneToken, more, 0xC1, 0); }
                    else
                    {
                        long count = Query(w, st, values, ctx);
                        ctx.LastCount = count;
                        w.Done(doneToken, more | 0x0010, st.CurCmd, count);
                    }
                    any = true;
                }
                catch (Exception ex)
                {
                    Program.Log($"[{id}] error: {ex.Message}\n  T-SQL: {sql}\n  PostgreSQL: {st.Sql}");
                    WriteError(w, ex);
                    w.Done(doneToken, 0x0002 | (inProc ? 0x0001 : 0), st.CurCmd, 0);
                    return false;
                }
            }
            if (!any && !inProc) w.Done(0xFD, 0, 0, 0);
            return true;
        }

        /// <summary>Runs a variable assignment's query and keeps the last row's value in the variable.</summary>
        void Assign(Statement st, List<RpcParam> values, RewriteContext ctx)
        {
            using var cmd = new NpgsqlCommand(st.Sql.Replace(Rewriter.RowCountMark, ctx.LastCount.ToString()), pg);
            foreach (int p in st.ParamOrder) cmd.Parameters.Add(ToNpgsql(values[p], true));
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                object v = reader.GetValue(0);
                values[st.AssignTarget].Value = v is DBNull ? null : v;
            }
        }

        void WriteError(TdsWriter w, Exception ex)
        {
            int number = 50000;
            string message = ex.Message;
            if (ex is PostgresException pe)
            {
                message = pe.MessageText + (string.IsNullOrEmpty(pe.Detail) ? "" : " " + pe.Detail);
                // Error numbers come from a short SQLSTATE table. Any other PostgreSQL error, and
                // every exception not from PostgreSQL, reports 50000, whereas SQL Server sends the
                // specific number, state and severity of each error.
                number = pe.SqlState switch
                {
                    "23505" => 2627, // unique violation
                    "23503" => 547, // foreign key
                    "23502" => 515, // not null
                    "42P01" => 208, // undefined table
                    "42703" => 207, // undefined column
                    "42883" => 195, // undefined function
                    "42601" => 102, // syntax error
                    "22003" => 8115, // overflow
                    "22012" => 8134, // division by zero
                    "40P01" => 1205, // deadlock
                    _ => 50000
                };
            }
            w.Error(number, message);
        }

        /// <summary>Runs one PostgreSQL statement and writes its rows; returns the row count for DONE.</summary>
        long Query(TdsWriter w, Statement st, List<RpcParam> values, RewriteContext ctx)
        {
            try
            {
                return QueryOnce(w, st, values, ctx, false);
            }
            catch (PostgresException ex) when ((ex.SqlState == "42P18" || ex.SqlState == "42P08" || ex.SqlState == "42725") && values.Count > 0 && transactionId == 0)
            {
                // a parameter whose type PostgreSQL cannot infer: send the parameters with their own types
                return QueryOnce(w, st, values, ctx, true);
            }
        }

        long QueryOnce(TdsWriter output, Statement st, List<RpcParam> values, RewriteContext ctx, bool typed)
        {
            using var cmd = new NpgsqlCommand(st.Sql.Replace(Rewriter.RowCountMark, ctx.LastCount.ToString()), pg);
            cmd.CommandTimeout = 0;
            foreach (int p in st.ParamOrder) cmd.Parameters.Add(ToNpgsql(values[p], typed || values[p].Variable || st.TypedParams.Contains(p)));
            using var reader = cmd.ExecuteReader();
            if (reader.FieldCount == 0)
            {
                reader.Close();
                return Math.Max(0, reader.RecordsAffected);
            }
            var cols = Columns(reader, ctx, out var origins);
            // the result set is written aside and added whole, so a failure midway leaves no partial tokens
            var w = new TdsWriter();
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    try { row[i] = reader.GetValue(i); }
                    catch (InvalidCastException) { row[i] = reader.GetFieldValue<string>(i); }
                    catch (OverflowException) { row[i] = reader.GetFieldValue<double>(i); }
                }
                rows.Add(row);
            }
            reader.Close();
            DecimalScales(cols, rows);
            foreach (var o in origins)
                if (IsTinyint(o.Value.table, o.Value.attnum)) cols[o.Key].Kind = ColKind.TinyInt;
            w.B(0x81);
            w.U16(cols.Count);
            foreach (var c in cols) c.WriteMeta(w);
            foreach (var row in rows)
            {
                w.B(0xD1);
                for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(w, row[i]);
            }
            output.Bytes(w.ToArray());
            long affected = reader.RecordsAffected;
            return st.CurCmd != 0xC1 && affected >= 0 ? affected : rows.Count;
        }

        static readonly Dictionary<(uint, int), bool> tinyintColumns = new Dictionary<(uint, int), bool>();

        /// <summary>SQL Server column types and names for a PostgreSQL result.</summary>
        List<ColumnInfo> Columns(NpgsqlDataReader reader, RewriteContext ctx, out Dictionary<int, (uint table, short attnum)> origins)
        {
            var cols = new List<ColumnInfo>();
            origins = new Dictionary<int, (uint table, short attnum)>();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string type = reader.GetDataTypeName(i);
                string baseType = type;
                int paren = type.IndexOf('(');
                int len = 0, scale = -1;
                if (paren > 0)
                {
                    baseType = type.Substring(0, paren);
                    var args = type.Substring(paren + 1).TrimEnd(')').Split(',');
                    int.TryParse(args[0], out len);
                    if (args.Length > 1) int.TryParse(args[1], out scale);
                    else if (baseType == "numeric") scale = 0;
                }
                var c = new ColumnInfo { Name = ColumnName(reader.GetName(i), ctx) };
                switch (baseType)
                {
                    case "boolean": c.Kind = ColKind.Bit; break;
                    case "smallint":
                        c.Kind = ColKind.SmallInt;
                        var origin = FieldOrigin(reader, i);
                        if (origin.table != 0) origins[i] = origin;
                        break;
                    case "integer": c.Kind = ColKind.Int; break;
                    case "bigint": c.Kind = ColKind.BigInt; break;
                    case "real": c.Kind = ColKind.Real; break;
                    case "double precision": c.Kind = ColKind.Float; break;
                    case "numeric":
                    case "money":
                        c.Kind = ColKind.Decimal;
                        if (baseType == "money") scale = 4;
                        c.Scale = Math.Min(scale, 38);
                        break;
                    case "timestamp without time zone":
                    case "timestamp with time zone":
                    case "date":
                        // A date and timestamps with or without time zone all come back as
                        // DATETIME, and every unlisted PostgreSQL type comes back as
                        // NVARCHAR(MAX). SQL Server instead returns date, datetimeoffset and its
                        // other types with their own type codes.
                        c.Kind = ColKind.DateTime; break;
                    case "time without time zone": c.Kind = ColKind.Time; break;
                    case "uuid": c.Kind = ColKind.Guid; break;
                    case "bytea": c.Kind = ColKind.VarBinaryMax; break;
                    case "character varying":
                    case "character":
                        if (len > 0 && len <= 4000) { c.Kind = ColKind.NVarChar; c.Length = len; }
                        else c.Kind = ColKind.NVarCharMax;
                        break;
                    default: c.Kind = ColKind.NVarCharMax; break;
                }
                cols.Add(c);
            }
            return cols;
        }

        /// <summary>Decimal columns without a declared scale take the largest scale of their values.</summary>
        static void DecimalScales(List<ColumnInfo> cols, List<object[]> rows)
        {
            for (int i = 0; i < cols.Count; i++)
            {
                if (cols[i].Kind != ColKind.Decimal) continue;
                for (int r = 0; r < rows.Count; r++) if (rows[r][i] is double) rows[r][i] = Convert.ToDecimal(rows[r][i]);
                if (cols[i].Scale >= 0) continue;
                int scale = 0;
                foreach (var row in rows)
                    if (row[i] is decimal dv) scale = Math.Max(scale, (decimal.GetBits(dv)[3] >> 16) & 0xFF);
                cols[i].Scale = scale;
            }
        }

        /// <summary>The table and column a result field comes from (Npgsql keeps them in its internal row description).</summary>
        static (uint table, short attnum) FieldOrigin(NpgsqlDataReader reader, int i)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            try
            {
                object field = typeof(NpgsqlDataReader).GetMethod("GetField", flags, null, new[] { typeof(int) }, null).Invoke(reader, new object[] { i });
                var ft = field.GetType();
                return (Convert.ToUInt32(ft.GetProperty("TableOID", flags).GetValue(field)), Convert.ToInt16(ft.GetProperty("ColumnAttributeNumber", flags).GetValue(field)));
            }
            catch (Exception ex)
            {
                Program.Log("field origin: " + ex.Message);
                return (0, 0);
            }
        }

        /// <summary>True when a table column is declared with the domain tinyint (from sqlserver.sql).</summary>
        bool IsTinyint(uint table, short attnum)
        {
            lock (tinyintColumns)
                if (tinyintColumns.TryGetValue((table, attnum), out bool known)) return known;
            bool result;
            using (var c = new NpgsqlCommand("SELECT t.typname FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid WHERE a.attrelid = $1 AND a.attnum = $2", pg))
            {
                c.Parameters.Add(new NpgsqlParameter { Value = table, NpgsqlDbType = NpgsqlDbType.Oid });
                c.Parameters.Add(new NpgsqlParameter { Value = attnum, NpgsqlDbType = NpgsqlDbType.Smallint });
                result = c.ExecuteScalar() as string == "tinyint";
            }
            lock (tinyintColumns) tinyintColumns[(table, attnum)] = result;
            return result;
        }

        /// <summary>The column's name as the T-SQL wrote it, else its PostgreSQL name upper-cased.</summary>
        static string ColumnName(string pgName, RewriteContext ctx)
        {
            if (pgName == "?column?") return "";
            if (pgName.Any(ch => ch >= 'A' && ch <= 'Z')) return pgName;
            if (ctx.Names.TryGetValue(pgName, out string written)) return written;
            // Unnamed columns get an empty name, as in SQL Server. A lower-case name not found in
            // the rewrite context is upper-cased, whereas SQL Server keeps the case in which the
            // column or alias was declared.
            return pgName.ToUpperInvariant();
        }

        /// <summary>A TDS parameter as an Npgsql parameter: untyped text so PostgreSQL infers the type as SQL Server converts implicitly.</summary>
        static NpgsqlParameter ToNpgsql(RpcParam p, bool typed)
        {
            object v = p.Value;
            if (v == null)
            {
                // a typed NULL takes the PostgreSQL type of its TDS type
                NpgsqlDbType nullType = !typed ? NpgsqlDbType.Unknown : p.Type switch
                {
                    0x26 or 0x38 or 0x30 or 0x34 => NpgsqlDbType.Integer,
                    0x7F => NpgsqlDbType.Bigint,
                    0x68 or 0x32 => NpgsqlDbType.Boolean,
                    0x6D or 0x3E or 0x3B => NpgsqlDbType.Double,
                    0x6A or 0x6C or 0x6E or 0x3C or 0x7A => NpgsqlDbType.Numeric,
                    0x6F or 0x3D or 0x3A or 0x2A or 0x28 => NpgsqlDbType.Timestamp,
                    0x24 => NpgsqlDbType.Uuid,
                    0xA5 or 0xAD or 0x22 => NpgsqlDbType.Bytea,
                    _ => NpgsqlDbType.Text
                };
                return new NpgsqlParameter { Value = DBNull.Value, NpgsqlDbType = nullType };
            }
            if (v is byte[] b) return new NpgsqlParameter { Value = b, NpgsqlDbType = NpgsqlDbType.Bytea };
            if (typed)
            {
                switch (v)
                {
                    case bool x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Boolean };
                    case byte x: return new NpgsqlParameter { Value = (short)x, NpgsqlDbType = NpgsqlDbType.Smallint };
                    case short x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Smallint };
                    case int x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Integer };
                    case long x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Bigint };
                    case decimal x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Numeric };
                    case double x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Double };
                    case float x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Real };
                    case DateTime x: return new NpgsqlParameter { Value = DateTime.SpecifyKind(x, DateTimeKind.Unspecified), NpgsqlDbType = NpgsqlDbType.Timestamp };
                    case Guid x: return new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Uuid };
                    case string x: return new NpgsqlParameter { Value = x.Replace("\0", ""), NpgsqlDbType = NpgsqlDbType.Text };
                }
            }
            string text = v switch
            {
                bool x => x ? "1" : "0",
                DateTime x => x.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture),
                DateTimeOffset x => x.ToString("yyyy-MM-dd HH:mm:ss.fffffffzzz", CultureInfo.InvariantCulture),
                TimeSpan x => x.ToString("c", CultureInfo.InvariantCulture),
                double x => x.ToString("R", CultureInfo.InvariantCulture),
                float x => x.ToString("R", CultureInfo.InvariantCulture),
                IFormattable x => x.ToString(null, CultureInfo.InvariantCulture),
                _ => v.ToString()
            };
            return new NpgsqlParameter { Value = text.Replace("\0", ""), NpgsqlDbType = NpgsqlDbType.Unknown };
        }

        // ---------- RPC ----------

        void Rpc(byte[] d)
        {
            var r = new TdsReader(d, SkipAllHeaders(d));
            var w = NewWriter();
            while (!r.End)
            {
                int nameLen = r.U16();
                string proc = null;
                int procId = 0;
                if (nameLen == 0xFFFF) procId = r.U16(); else proc = r.Ucs2(nameLen);
                r.U16(); // option flags
                var ps = new List<RpcParam>();
                try
                {
                    while (!r.End && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE) ps.Add(r.Param());
                }
                catch (Exception ex)
                {
                    WriteError(w, ex);
                    w.Done(0xFE, 0x0002, 0, 0);
                    tds.WriteMessage(TdsStream.Reply, w.ToArray());
                    return;
                }
                if (!r.End) r.B(); // batch separator
                bool ok = true;
                // Only sp_executesql, by id 10 or by name, and named procedures run. Other
                // procedure ids, such as SQL Server's sp_prepare, sp_execute or cursor procedures,
                // get a not-supported error here.
                if (procId == 10 || (proc != null && proc.TrimStart('[').StartsWith("sp_executesql", StringComparison.OrdinalIgnoreCase)))
                {
                    string stmt = ps.Count > 0 ? ps[0].Value as string : "";
                    var rest = ps.Skip(2).ToList();
                    ok = RunText(w, stmt ?? "", rest, true);
                }
                else if (proc != null)
                {
                    ok = CallProcedure(w, proc, ps);
                }
                else
                {
                    WriteError(w, new NotSupportedException("Procedure id " + procId + " is not supported by the stand-in."));
                    ok = false;
                }
                // The return status is fixed at 0 or -6 rather than the procedure's RETURN value.
                // No RETURNVALUE tokens follow for output parameters, unlike SQL Server, which
                // sends them before the closing DONEPROC.
                w.B(0x79); w.I32(ok ? 0 : -6); // RETURNSTATUS
                w.Done(0xFE, (ok ? 0 : 0x0002) | (r.End ? 0 : 0x0001), 0, 0);
            }
            tds.WriteMessage(TdsStream.Reply, w.ToArray());
        }

        /// <summary>[dbo].[Name] @A=.. -> SELECT * FROM dbo.name(a => $1, ...) (a stored procedure as a PostgreSQL function).</summary>
        bool CallProcedure(TdsWriter w, string proc, List<RpcParam> ps)
        {
            var parts = Rewriter.Split(Rewriter.Tokenize(proc)).SelectMany(x => x).Where(n => n.Kind == K.Ident || n.Kind == K.Word).Select(n => Rewriter.QuoteIdent(n.Text)).ToList();
            var sb = new StringBuilder("SELECT * FROM ");
            sb.Append(string.Join(".", parts));
            sb.Append('(');
            var values = new List<RpcParam>();
            foreach (var p in ps)
            {
                // Parameters without a name are dropped, so only named arguments reach the
                // function, while SQL Server also binds positional parameters in order.
                if (p.Name.Length == 0) continue;
                if (values.Count > 0) sb.Append(", ");
                values.Add(p);
                sb.Append(Rewriter.QuoteIdent(p.Name.TrimStart('@'))).Append(" => $").Append(values.Count);
            }
            sb.Append(')');
            var st = new Statement { Kind = StmtKind.Query, Sql = sb.ToString(), CurCmd = 0xC1, ParamOrder = Enumerable.Range(0, values.Count).ToList() };
            var ctx = new RewriteContext();
            try
            {
                long count = Query(w, st, values, ctx);
                w.Done(0xFF, 0x0011, 0xC1, count);
                return true;
            }
            catch (Exception ex)
            {
                Program.Log($"[{id}] error: {ex.Message}\n  RPC: {proc}\n  PostgreSQL: {st.Sql}");
                WriteError(w, ex);
                w.Done(0xFF, 0x0003, 0xC1, 0);
                return false;
            }
        }
    }
}

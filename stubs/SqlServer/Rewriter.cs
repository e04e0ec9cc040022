// Stand-in for Microsoft SQL Server: tokenizes T-SQL, splits a batch into statements and rewrites each into PostgreSQL SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum K { Ws, Comment, Str, Ident, Word, Var, Num, Op, LP, RP, Comma, Semi, Dot, Raw }

    /// <summary>A token, or (Kind LP with Kids) a parenthesized group.</summary>
    public class Node
    {
        public K Kind;
        public string Text;
        public List<Node> Kids;
        public bool IsGroup => Kids != null;
        public bool IsWord(string w) => Kind == K.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public string Upper => Text.ToUpperInvariant();
        public static Node Raw(string s) => new Node { Kind = K.Raw, Text = s };
        public override string ToString() => Rewriter.Emit(new List<Node> { this });
    }

    /// <summary>Kinds of statements the stand-in treats specially.</summary>
    public enum StmtKind { Query, Skip, Begin, Commit, Rollback, Assign }

    /// <summary>One rewritten statement: PostgreSQL text, its kind, the DONE command code and the parameters it uses.</summary>
    public class Statement
    {
        public StmtKind Kind;
        public string Sql;
        public int CurCmd;
        public string Verb;
        public List<int> ParamOrder = new List<int>();
        public HashSet<int> TypedParams = new HashSet<int>();
        public int AssignTarget;
    }

    /// <summary>Per-batch state the rewriter needs: parameter positions, last row count, names as written.</summary>
    public class RewriteContext
    {
        public Dictionary<string, int> ParamIndex = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        // the batch's parameters, then its DECLAREd variables
        public List<RpcParam> Values = new List<RpcParam>();
        // indexes (into the batch's parameters) of the parameters the statement being rewritten uses, in $n order
        public List<int> Used = new List<int>();
        // indexes of parameters PostgreSQL cannot type from their use (@p IS NULL): sent with their own types
        public HashSet<int> Typed = new HashSet<int>();
        public long LastCount;
        public Dictionary<string, string> Names = new Dictionary<string, string>();
        public HashSet<string> Aliases = new HashSet<string>();
    }

    public static class Rewriter
    {
        public const string RowCountMark = "\u0001ROWCOUNT\u0001";

        // ---------- tokenizer ----------

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';
        static bool WordStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        public static List<Node> Tokenize(string s)
        {
            var list = new List<Node>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    list.Add(new Node { Kind = K.Ws, Text = s.Substring(start, i - start) });
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    list.Add(new Node { Kind = K.Comment, Text = s.Substring(start, i - start) });
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    list.Add(new Node { Kind = K.Comment, Text = s.Substring(start, i - start) });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int q = i;
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    list.Add(new Node { Kind = K.Str, Text = s.Substring(q, i - q) });
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Node { Kind = K.Ident, Text = sb.ToString() });
                }
                else if (c == '@')
                {
                    i++;
                    if (i < s.Length && s[i] == '@') i++;
                    while (i < s.Length && WordChar(s[i])) i++;
                    list.Add(new Node { Kind = K.Var, Text = s.Substring(start, i - start) });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                        list.Add(new Node { Kind = K.Raw, Text = "'\\x" + s.Substring(start + 2, i - start - 2) + "'::bytea" });
                        continue;
                    }
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Node { Kind = K.Num, Text = s.Substring(start, i - start) });
                }
                else if (WordStart(c))
                {
                    while (i < s.Length && WordChar(s[i])) i++;
                    list.Add(new Node { Kind = K.Word, Text = s.Substring(start, i - start) });
                }
                else
                {
                    i++;
                    K k = c == '(' ? K.LP : c == ')' ? K.RP : c == ',' ? K.Comma : c == ';' ? K.Semi : c == '.' ? K.Dot : K.Op;
                    string t = c.ToString();
                    if (k == K.Op && i < s.Length)
                    {
                        string two = s.Substring(start, 2);
                        if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||" || two == "::" || two == "=>" ||
                            two == "+=" || two == "-=" || two == "*=" || two == "/=") { t = two; i++; }
                    }
                    list.Add(new Node { Kind = k, Text = t });
                }
            }
            return list;
        }

        /// <summary>Builds the parenthesis tree of a token list.</summary>
        public static List<Node> Tree(List<Node> tokens)
        {
            int i = 0;
            return Tree(tokens, ref i);
        }

        static List<Node> Tree(List<Node> tokens, ref int i)
        {
            var list = new List<Node>();
            while (i < tokens.Count)
            {
                var t = tokens[i++];
                if (t.Kind == K.LP) list.Add(new Node { Kind = K.LP, Text = "(", Kids = Tree(tokens, ref i) });
                else if (t.Kind == K.RP) return list;
                else list.Add(t);
            }
            return list;
        }

        public static string Emit(List<Node> nodes)
        {
            var sb = new StringBuilder();
            Emit(nodes, sb);
            return sb.ToString();
        }

        static void Emit(List<Node> nodes, StringBuilder sb)
        {
            foreach (var n in nodes)
            {
                if (n.IsGroup) { sb.Append('('); Emit(n.Kids, sb); sb.Append(')'); }
                else
                {
                    string text = n.Kind == K.Ident ? QuoteIdent(n.Text) : n.Text;
                    // T-SQL allows "1WHERE"; PostgreSQL needs a space between a number and a word
                    if (text.Length > 0 && sb.Length > 0 && IsWordChar(sb[sb.Length - 1]) && IsWordChar(text[0])) sb.Append(' ');
                    sb.Append(text);
                }
            }
        }

        /// <summary>Lower-cases ASCII letters only, as PostgreSQL folds unquoted names.</summary>
        public static string AsciiLower(string s)
        {
            var c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++) if (c[i] >= 'A' && c[i] <= 'Z') c[i] = (char)(c[i] + 32);
            return new string(c);
        }

        public static string QuoteIdent(string name) => "\"" + AsciiLower(name).Replace("\"", "\"\"") + "\"";

        static bool Sig(Node n) => n.Kind != K.Ws && n.Kind != K.Comment;

        static int NextSig(List<Node> l, int i) { for (i++; i < l.Count; i++) if (Sig(l[i])) return i; return -1; }
        static int PrevSig(List<Node> l, int i) { for (i--; i >= 0; i--) if (Sig(l[i])) return i; return -1; }
        static int FirstSig(List<Node> l) => NextSig(l, -1);

        // ---------- batch splitting ----------

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "EXEC", "EXECUTE", "BEGIN", "COMMIT", "ROLLBACK",
            "IF", "USE", "WITH", "TRUNCATE", "CREATE", "DROP", "ALTER", "PRINT", "RETURN", "SAVE"
        };

        /// <summary>Splits a T-SQL batch into statements (by ';' and by statement keywords at the top level).</summary>
        public static List<List<Node>> Split(List<Node> tokens)
        {
            var result = new List<List<Node>>();
            var cur = new List<Node>();
            int depth = 0;
            string first = null, prev = null;
            bool sawValues = false;
            void Flush()
            {
                if (cur.Any(Sig)) result.Add(cur);
                cur = new List<Node>();
                first = null; prev = null; sawValues = false;
            }
            foreach (var t in tokens)
            {
                if (t.Kind == K.LP) depth++;
                if (t.Kind == K.RP) depth--;
                if (depth == 0 && t.Kind == K.Semi) { Flush(); continue; }
                if (depth == 0 && t.Kind == K.Word && first != null && Starters.Contains(t.Text) && first != "CREATE" && first != "ALTER" && first != "DROP" && first != "DO")
                {
                    string u = t.Upper;
                    bool split = true;
                    if (u == "SET" && first == "UPDATE") split = false;
                    if (u == "SELECT" && ((first == "INSERT" && !sawValues) || first == "WITH" || prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT")) split = false;
                    if ((u == "INSERT" || u == "UPDATE" || u == "DELETE") && first == "WITH") split = false;
                    if (u == "WITH" && prev != null && prev != ";") split = false; // table hints, WITH TIES
                    if (u == "SELECT" && (prev == "EXEC" || prev == "EXECUTE")) split = false;
                    if ((first == "BEGIN" || first == "COMMIT" || first == "ROLLBACK" || first == "SAVE") && (u == "TRAN" || u == "TRANSACTION")) split = false;
                    if (split) Flush();
                }
                cur.Add(t);
                if (Sig(t))
                {
                    if (t.Kind == K.Word)
                    {
                        if (first == null) first = t.Upper;
                        if (depth == 0 && t.IsWord("VALUES")) sawValues = true;
                        prev = t.Upper;
                    }
                    else prev = t.Text;
                }
            }
            Flush();
            return result;
        }

        // ---------- statement rewriting ----------

        static readonly HashSet<string> SkippedSets = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOCOUNT", "ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "ANSI_NULL_DFLT_ON", "ARITHABORT", "QUOTED_IDENTIFIER",
            "CONCAT_NULL_YIELDS_NULL", "NUMERIC_ROUNDABORT", "XACT_ABORT", "DATEFORMAT", "DATEFIRST", "LANGUAGE", "TEXTSIZE",
            "TRANSACTION", "DEADLOCK_PRIORITY", "LOCK_TIMEOUT", "IMPLICIT_TRANSACTIONS", "STATISTICS", "FMTONLY", "CURSOR_CLOSE_ON_COMMIT", "NO_BROWSETABLE"
        };

        /// <summary>Records every name as written (aliases after AS win) so result columns get back their SQL Server spelling.</summary>
        static void CollectNames(List<Node> tokens, RewriteContext ctx)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                if (t.Kind != K.Ident && t.Kind != K.Word) continue;
                string key = AsciiLower(t.Text);
                int p = PrevSig(tokens, i);
                bool alias = p >= 0 && tokens[p].IsWord("AS");
                if (alias) { ctx.Names[key] = t.Text; ctx.Aliases.Add(key); }
                else if (!ctx.Aliases.Contains(key) && (t.Kind == K.Ident || !ctx.Names.ContainsKey(key) || ctx.Names[key] == key)) ctx.Names[key] = t.Text;
            }
        }

        /// <summary>Rewrites a whole T-SQL batch into PostgreSQL statements.</summary>
        public static List<Statement> RewriteBatch(string tsql, RewriteContext ctx)
        {
            var tokens = Tokenize(tsql);
            CollectNames(tokens, ctx);
            var stmts = Split(tokens).Select(Tree).ToList();
            var result = new List<Statement>();
            for (int s = 0; s < stmts.Count; s++)
                if (RewriteStatement(stmts[s], s + 1 < stmts.Count ? stmts[s + 1] : null, ctx, result)) s++;
            return result;
        }

        /// <summary>Rewrites one statement into result; true when it also took the next statement (EF6 insert + select).</summary>
        static bool RewriteStatement(List<Node> nodes, List<Node> next, RewriteContext ctx, List<Statement> result)
        {
            var st = Classify(nodes);
            ctx.Used = st.ParamOrder;
            ctx.Typed = st.TypedParams;
            if (st.Verb == "DECLARE" && st.Kind == StmtKind.Query) { Declare(nodes, ctx, result); return false; }
            if (Assignment(nodes, st, ctx)) { result.Add(st); return false; }
            // EF6: INSERT ... followed by SELECT ... WHERE @@ROWCOUNT > 0 AND [ID] = scope_identity() -> INSERT ... RETURNING
            if (st.Verb == "INSERT" && next != null)
            {
                string nextText = Emit(next);
                bool generatedKeys = nextText.IndexOf("@generated_keys", StringComparison.OrdinalIgnoreCase) >= 0;
                if ((nextText.IndexOf("scope_identity", StringComparison.OrdinalIgnoreCase) >= 0 && nextText.IndexOf("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase) >= 0) || generatedKeys)
                {
                    // EF6 for keys with server defaults: INSERT ... OUTPUT inserted.[ID] INTO @generated_keys VALUES ...; the OUTPUT clause goes
                    int output = nodes.FindIndex(x => x.IsWord("OUTPUT"));
                    int into = output < 0 ? -1 : nodes.FindIndex(output, x => x.Kind == K.Var);
                    if (into > output) nodes.RemoveRange(output, into - output + 1);
                    var returning = SelectList(next);
                    if (returning != null)
                    {
                        Rewrite(nodes, ctx);
                        Rewrite(returning, ctx);
                        st.Sql = Emit(nodes).TrimEnd() + "\nRETURNING " + Emit(returning);
                        result.Add(st);
                        return true;
                    }
                }
            }
            if (st.Kind == StmtKind.Query)
            {
                if (st.Verb == "EXEC" || st.Verb == "EXECUTE") nodes = ExecToSelect(nodes);
                Rewrite(nodes, ctx);
                st.Sql = Emit(nodes).Trim();
            }
            result.Add(st);
            return false;
        }

        /// <summary>DECLARE @v type [= expr], ...: the variables become parameters; a parenthesized query after it runs on its own.</summary>
        static void Declare(List<Node> nodes, RewriteContext ctx, List<Statement> result)
        {
            int last = -1;
            for (int i = NextSig(nodes, FirstSig(nodes)); i >= 0 && i < nodes.Count; i = NextSig(nodes, i))
            {
                var n = nodes[i];
                if (n.Kind == K.Var)
                {
                    int t = NextSig(nodes, i);
                    string type = t >= 0 && nodes[t].Kind == K.Word ? nodes[t].Upper : "";
                    byte tds = type switch { "INT" or "SMALLINT" or "TINYINT" => 0x26, "BIGINT" => 0x7F, "BIT" => 0x68, "DATETIME" or "DATETIME2" or "DATE" => 0x6F, "DECIMAL" or "NUMERIC" or "MONEY" => 0x6A, "UNIQUEIDENTIFIER" => 0x24, _ => 0xE7 };
                    last = ctx.Values.Count;
                    ctx.ParamIndex[n.Text] = last;
                    ctx.Values.Add(new RpcParam { Name = n.Text, Type = tds, Variable = true });
                    if (t >= 0 && nodes[t].Kind == K.Word) i = t;
                }
                else if (n.Kind == K.Op && n.Text == "=" && last >= 0)
                {
                    int end = nodes.FindIndex(i, x => x.Kind == K.Comma);
                    if (end < 0) end = nodes.Count;
                    var expr = new List<Node> { Node.Raw("SELECT ") };
                    expr.AddRange(nodes.GetRange(i + 1, end - i - 1));
                    var st = new Statement { Kind = StmtKind.Assign, AssignTarget = last, CurCmd = 0xC1 };
                    ctx.Used = st.ParamOrder; ctx.Typed = st.TypedParams;
                    Rewrite(expr, ctx);
                    st.Sql = Emit(expr);
                    result.Add(st);
                    i = end - 1;
                }
                else if (n.IsGroup && FirstSig(n.Kids) is int f && f >= 0 && n.Kids[f].IsWord("SELECT"))
                    RewriteStatement(n.Kids, null, ctx, result);
            }
        }

        /// <summary>SET @v = expr and SELECT @v = expr FROM ... (the last row's value; the idiom
        /// @v = COALESCE(@v + sep, '') + expr concatenates all rows).</summary>
        static bool Assignment(List<Node> nodes, Statement st, RewriteContext ctx)
        {
            if (st.Verb != "SET" && st.Verb != "SELECT") return false;
            int v = NextSig(nodes, FirstSig(nodes));
            if (v < 0 || nodes[v].Kind != K.Var || !ctx.ParamIndex.TryGetValue(nodes[v].Text, out int target)) return false;
            int eq = NextSig(nodes, v);
            if (eq < 0 || nodes[eq].Kind != K.Op || nodes[eq].Text != "=") return false;
            var rest = nodes.GetRange(eq + 1, nodes.Count - eq - 1);
            var sql = new List<Node> { Node.Raw("SELECT ") };
            int fn = FirstSig(rest);
            int g = fn >= 0 ? NextSig(rest, fn) : -1;
            List<List<Node>> parts = g >= 0 && rest[g].IsGroup && (rest[fn].IsWord("COALESCE") || rest[fn].IsWord("ISNULL")) ? SplitCommas(rest[g].Kids) : null;
            int p0 = parts != null && parts.Count == 2 ? FirstSig(parts[0]) : -1;
            int plus = p0 >= 0 ? NextSig(parts[0], p0) : -1;
            int plus2 = g >= 0 ? NextSig(rest, g) : -1;
            if (plus >= 0 && parts[0][p0].Kind == K.Var && parts[0][p0].Text.Equals(nodes[v].Text, StringComparison.OrdinalIgnoreCase) &&
                parts[0][plus].Text == "+" && plus2 >= 0 && rest[plus2].Text == "+")
            {
                int from = rest.FindIndex(plus2, x => x.IsWord("FROM"));
                if (from < 0) from = rest.Count;
                sql.Add(Node.Raw("("));
                sql.AddRange(parts[1]);
                sql.Add(Node.Raw(") || string_agg(CAST(("));
                sql.AddRange(rest.GetRange(plus2 + 1, from - plus2 - 1));
                sql.Add(Node.Raw(") AS text), ("));
                sql.AddRange(parts[0].GetRange(plus + 1, parts[0].Count - plus - 1));
                sql.Add(Node.Raw(")) "));
                sql.AddRange(rest.GetRange(from, rest.Count - from));
            }
            else sql.AddRange(rest);
            Rewrite(sql, ctx);
            st.Kind = StmtKind.Assign;
            st.AssignTarget = target;
            st.Sql = Emit(sql).Trim();
            return true;
        }

        static Statement Classify(List<Node> nodes)
        {
            var st = new Statement { Kind = StmtKind.Query };
            int f = FirstSig(nodes);
            string verb = f >= 0 && nodes[f].Kind == K.Word ? nodes[f].Upper : "";
            st.Verb = verb;
            int n2 = f >= 0 ? NextSig(nodes, f) : -1;
            string second = n2 >= 0 && nodes[n2].Kind == K.Word ? nodes[n2].Upper : "";
            st.CurCmd = verb == "INSERT" ? 0xC3 : verb == "UPDATE" ? 0xC5 : verb == "DELETE" ? 0xC4 : 0xC1;
            // Options named in SkippedSets get kind Skip and no SQL text here. SQL Server would
            // change the session setting instead, for example SET NOCOUNT ON stops row counts and
            // SET XACT_ABORT ON makes a run-time error roll back the transaction. USE and PRINT
            // are also given no SQL text, although in SQL Server they switch the current database
            // and send a message.
            if (verb == "SET" && SkippedSets.Contains(second)) st.Kind = StmtKind.Skip;
            else if (verb == "DECLARE" && n2 >= 0 && nodes[n2].Kind == K.Var && nodes[n2].Text.Equals("@generated_keys", StringComparison.OrdinalIgnoreCase)) st.Kind = StmtKind.Skip;
            else if (verb == "USE" || verb == "PRINT") st.Kind = StmtKind.Skip;
            else if (verb == "BEGIN" && (second == "TRAN" || second == "TRANSACTION")) st.Kind = StmtKind.Begin;
            else if (verb == "COMMIT") st.Kind = StmtKind.Commit;
            else if (verb == "ROLLBACK") st.Kind = StmtKind.Rollback;
            if (verb == "WITH")
            {
                // a CTE: the command is the first top-level DML/SELECT after the CTE groups
                foreach (var n in nodes)
                    if (n.Kind == K.Word && (n.IsWord("INSERT") || n.IsWord("UPDATE") || n.IsWord("DELETE"))) { st.CurCmd = n.IsWord("INSERT") ? 0xC3 : n.IsWord("UPDATE") ? 0xC5 : 0xC4; break; }
            }
            return st;
        }

        /// <summary>The select list of a SELECT statement with table qualifiers removed (for RETURNING).</summary>
        static List<Node> SelectList(List<Node> nodes)
        {
            int f = FirstSig(nodes);
            if (f < 0 || !nodes[f].IsWord("SELECT")) return null;
            var list = new List<Node>();
            for (int i = f + 1; i < nodes.Count; i++)
            {
                if (nodes[i].IsWord("FROM")) return list;
                int n = NextSig(nodes, i);
                if ((nodes[i].Kind == K.Ident || nodes[i].Kind == K.Word) && n >= 0 && nodes[n].Kind == K.Dot) { i = n; continue; }
                list.Add(nodes[i]);
            }
            return null;
        }

        /// <summary>EXEC name @a = v, ... -> SELECT * FROM name(a => v, ...).</summary>
        static List<Node> ExecToSelect(List<Node> nodes)
        {
            int f = FirstSig(nodes);
            int i = NextSig(nodes, f);
            var name = new List<Node>();
            while (i >= 0 && i < nodes.Count && (nodes[i].Kind == K.Word || nodes[i].Kind == K.Ident || nodes[i].Kind == K.Dot)) { name.Add(nodes[i]); i++; }
            var args = new List<Node>();
            for (; i >= 0 && i < nodes.Count; i++)
            {
                var n = nodes[i];
                if (n.Kind == K.Var && NextSig(nodes, i) is int j && j >= 0 && nodes[j].Kind == K.Op && nodes[j].Text == "=")
                {
                    args.Add(Node.Raw(QuoteIdent(n.Text.TrimStart('@')) + " =>"));
                    i = j;
                    continue;
                }
                args.Add(n);
            }
            var result = new List<Node> { Node.Raw("SELECT * FROM ") };
            result.AddRange(name);
            result.Add(new Node { Kind = K.LP, Text = "(", Kids = args });
            return result;
        }

        /// <summary>Rewrites one list of nodes (a statement or the inside of a parenthesized group) in place.</summary>
        public static void Rewrite(List<Node> l, RewriteContext ctx)
        {
            foreach (var n in l) if (n.IsGroup) Rewrite(n.Kids, ctx);
            string limit = null;
            for (int i = 0; i < l.Count; i++)
            {
                var n = l[i];
                if (n.Kind == K.Var)
                {
                    string u = n.Upper;
                    // @@TRANCOUNT becomes the constant 0 even after BEGIN TRAN, whereas SQL Server
                    // returns the number of open transactions. @@IDENTITY becomes lastval(), the
                    // last value any sequence handed out in this session, rather than the last
                    // identity value inserted as SQL Server tracks it.
                    if (u == "@@ROWCOUNT") l[i] = Node.Raw(RowCountMark); // filled in when the statement runs
                    else if (u == "@@IDENTITY") l[i] = Node.Raw("lastval()");
                    else if (u == "@@TRANCOUNT") l[i] = Node.Raw("0");
                    else if (ctx.ParamIndex.TryGetValue(n.Text, out int pi))
                    {
                        int pos = ctx.Used.IndexOf(pi);
                        if (pos < 0) { ctx.Used.Add(pi); pos = ctx.Used.Count - 1; }
                        int after = NextSig(l, i);
                        if (after >= 0 && l[after].IsWord("IS")) ctx.Typed.Add(pi);
                        l[i] = Node.Raw("$" + (pos + 1));
                    }
                    continue;
                }
                if (n.Kind != K.Word) continue;
                int nx = NextSig(l, i);
                Node next = nx >= 0 ? l[nx] : null;
                bool call = next != null && next.IsGroup;
                switch (n.Upper)
                {
                    case "TOP":
                        {
                            int p = PrevSig(l, i);
                            if (p < 0 || !(l[p].IsWord("SELECT") || l[p].IsWord("DISTINCT") || l[p].IsWord("ALL")) || next == null) break;
                            limit = Emit(new List<Node> { next });
                            l[i] = Node.Raw(""); l[nx] = Node.Raw("");
                            int after = NextSig(l, nx);
                            // The PERCENT word is blanked and the limit dropped, so TOP (10)
                            // PERCENT returns every row, unlike SQL Server, which returns that
                            // share of the rows.
                            if (after >= 0 && l[after].IsWord("PERCENT")) { l[after] = Node.Raw(""); limit = null; }
                            break;
                        }
                    case "ISNULL": if (call) l[i] = Node.Raw("coalesce"); break;
                    // This makes every LIKE case-insensitive. In SQL Server, case sensitivity
                    // follows the column or database collation, so under a case-sensitive
                    // collation SQL Server would match fewer rows than this does.
                    case "LIKE": l[i] = Node.Raw("ILIKE"); break;
                    case "COUNT_BIG": if (call) l[i] = Node.Raw("count"); break;
                    case "COUNT":
                        if (call)
                        {
                            // SQL Server's COUNT is int; PostgreSQL's is bigint
                            l[i] = Node.Raw("CAST(count");
                            int end = nx;
                            int o = NextSig(l, nx);
                            if (o >= 0 && l[o].IsWord("OVER") && NextSig(l, o) is int og && og >= 0 && l[og].IsGroup) end = og;
                            l.Insert(end + 1, Node.Raw(" AS int)"));
                        }
                        break;
                    case "SCOPE_IDENTITY":
                    case "IDENT_CURRENT":
                        // The argument list is emptied, so IDENT_CURRENT('table') ignores its
                        // table and gives this session's last sequence value. SQL Server returns
                        // the last identity generated for that named table in any session.
                        // SCOPE_IDENTITY likewise loses its limit to the current scope.
                        if (call) { l[i] = Node.Raw("lastval"); next.Kids.Clear(); }
                        break;
                    case "DATEADD":
                    case "DATEDIFF":
                    case "DATEPART":
                    case "DATENAME":
                    case "DATEDIFF_BIG":
                        if (call)
                        {
                            int f = FirstSig(next.Kids);
                            if (f >= 0 && (next.Kids[f].Kind == K.Word || next.Kids[f].Kind == K.Ident))
                                next.Kids[f] = Node.Raw("'" + next.Kids[f].Text.ToLowerInvariant() + "'");
                        }
                        break;
                    case "CONVERT":
                    case "TRY_CONVERT":
                        if (call)
                        {
                            var parts = SplitCommas(next.Kids);
                            if (parts.Count >= 2)
                            {
                                var kids = new List<Node>(parts[1]);
                                kids.Add(Node.Raw(" AS "));
                                kids.AddRange(MapType(parts[0]));
                                next.Kids.Clear();
                                next.Kids.AddRange(kids);
                                l[i] = Node.Raw("CAST");
                            }
                        }
                        break;
                    case "CAST":
                    case "TRY_CAST":
                        if (call)
                        {
                            int a = -1;
                            for (int k = 0; k < next.Kids.Count; k++) if (next.Kids[k].IsWord("AS")) a = k;
                            if (a >= 0)
                            {
                                var type = MapType(next.Kids.GetRange(a + 1, next.Kids.Count - a - 1));
                                next.Kids.RemoveRange(a + 1, next.Kids.Count - a - 1);
                                next.Kids.Add(Node.Raw(" "));
                                next.Kids.AddRange(type);
                                l[i] = Node.Raw("CAST");
                            }
                        }
                        break;
                    case "INSERT":
                        if (next != null && !next.IsWord("INTO")) l.Insert(i + 1, Node.Raw(" INTO"));
                        break;
                    case "DELETE":
                        if (next != null && !next.IsWord("FROM")) l.Insert(i + 1, Node.Raw(" FROM"));
                        break;
                    case "APPLY":
                        {
                            int p = PrevSig(l, i);
                            if (p < 0) break;
                            if (l[p].IsWord("CROSS")) { l[p] = Node.Raw("CROSS JOIN"); l[i] = Node.Raw("LATERAL"); }
                            else if (l[p].IsWord("OUTER"))
                            {
                                l[p] = Node.Raw("LEFT JOIN"); l[i] = Node.Raw("LATERAL");
                                int g = nx;
                                int al = NextSig(l, g);
                                if (al >= 0 && l[al].IsWord("AS")) al = NextSig(l, al);
                                if (al >= 0) l.Insert(al + 1, Node.Raw(" ON true"));
                            }
                            break;
                        }
                    case "WITH":
                        if (call && FirstSig(next.Kids) is int h && h >= 0 && next.Kids[h].Kind == K.Word &&
                            new[] { "NOLOCK", "READPAST", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READUNCOMMITTED", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "INDEX", "NOEXPAND" }.Contains(next.Kids[h].Upper))
                        { l[i] = Node.Raw(""); l[nx] = Node.Raw(""); }
                        break;
                }
            }
            if (limit != null)
            {
                // T-SQL TOP goes to the end of its SELECT as LIMIT; the newline keeps it out of a trailing comment
                l.Add(Node.Raw("\nLIMIT " + limit));
            }
        }

        static List<List<Node>> SplitCommas(List<Node> l)
        {
            var parts = new List<List<Node>> { new List<Node>() };
            foreach (var n in l)
            {
                if (n.Kind == K.Comma) parts.Add(new List<Node>());
                else parts[parts.Count - 1].Add(n);
            }
            return parts;
        }

        /// <summary>Maps a SQL Server type name (with its length group) to the PostgreSQL type.</summary>
        static List<Node> MapType(List<Node> type)
        {
            int f = FirstSig(type);
            if (f < 0) return type;
            var t = type[f];
            string name = t.Kind == K.Ident ? t.Text.ToUpperInvariant() : t.Kind == K.Word ? t.Upper : null;
            if (name == null) return type;
            int g = NextSig(type, f);
            Node len = g >= 0 && type[g].IsGroup ? type[g] : null;
            string lenText = len == null ? null : Emit(len.Kids).Trim();
            bool max = lenText != null && lenText.Equals("max", StringComparison.OrdinalIgnoreCase);
            string mapped;
            switch (name)
            {
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "NTEXT": case "TEXT": case "SYSNAME":
                    // Without a length these become unbounded text. In a SQL Server CAST or
                    // CONVERT, a missing length means 30 characters, so a longer value that SQL
                    // Server would cut to 30 characters keeps its full length here.
                    mapped = lenText == null || max || name == "NTEXT" || name == "TEXT" ? "text" : "varchar(" + lenText + ")";
                    break;
                case "CHAR": mapped = lenText == null || max ? "text" : "char(" + lenText + ")"; break;
                // PostgreSQL timestamp stores microseconds. SQL Server DATETIME2 defaults to
                // 100-nanosecond precision, and DATETIME rounds to steps of about 3 ms, so a cast
                // value can differ in its last fractional digits.
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": mapped = "timestamp"; break;
                case "DATETIMEOFFSET": mapped = "timestamptz"; break;
                case "UNIQUEIDENTIFIER": mapped = "uuid"; break;
                // SQL Server TINYINT holds 0 to 255, so CAST(-1 AS tinyint) fails there. Mapped to
                // smallint, the same cast succeeds and gives -1.
                case "TINYINT": mapped = "smallint"; break;
                case "BIT": mapped = "boolean"; break;
                case "MONEY": case "SMALLMONEY": mapped = "numeric(19,4)"; break;
                // Any length group is ignored here. In SQL Server, FLOAT(1) through FLOAT(24) is a
                // 4-byte real, but here every FLOAT becomes double precision.
                case "FLOAT": mapped = "double precision"; break;
                case "IMAGE": case "VARBINARY": case "BINARY": case "ROWVERSION": case "TIMESTAMP": mapped = "bytea"; break;
                case "INT": case "INTEGER": case "BIGINT": case "SMALLINT": case "DATE": case "TIME": case "REAL": case "XML": mapped = name.ToLowerInvariant(); break;
                // With no precision given, SQL Server's DECIMAL means decimal(18,0), which rounds
                // away the fraction. Plain numeric here keeps every digit, so CAST(2.5 AS decimal)
                // gives 3 in SQL Server but 2.5 here.
                case "DECIMAL": case "NUMERIC": mapped = "numeric" + (lenText == null ? "" : "(" + lenText + ")"); break;
                default: return type;
            }
            return new List<Node> { Node.Raw(mapped) };
        }
    }
}

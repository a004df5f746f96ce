// Translates the T-SQL that the project sends into PostgreSQL, and nothing more:
//   [name] and "name" -> "name" in lower case (SQL Server compares names without case; PostgreSQL
//   folds unquoted names to lower case), hex literals 0x7FFFFFFF -> 2147483647, IsNull(a, b) ->
//   tds_isnull(a, b) (compat.sql), COUNT(..) -> CAST(COUNT(..) AS int) (SQL Server's COUNT is int),
//   the types nvarchar/nchar/ntext/datetime -> varchar/char/text/timestamp,
//   IF <condition> <statement> [ELSE <statement>] with BEGIN ... END blocks -> a DO block (PL/pgSQL; with
//   parameters a temporary procedure that takes them), CREATE PROCEDURE -> a function that returns the
//   procedure's translated body (TdsSession runs it on EXEC), DROP PROCEDURE -> DROP FUNCTION,
//   GRANT EXECUTE ON x -> GRANT EXECUTE ON FUNCTION x, SELECT TOP n ... -> SELECT ... LIMIT n, table hints
//   WITH (NOLOCK) dropped, CONVERT(type, value[, style]) -> CAST(value AS type) (a date as text in style
//   104/112: to_char), DBCC (trace flags) -> a statement that does nothing, INFORMATION_SCHEMA.COLUMNS ->
//   the view tds_information_schema_columns (compat.sql: SQL Server's type names and column types), and
//   .TABLES -> tds_information_schema_tables, N'...' -> '...', a date compared as 'dd.mm.yyyy hh:mm:ss' -> ISO order,
//   UPDATE ... OUTPUT list INTO target WHERE ... -> WITH deleted AS (...), (UPDATE ...) INSERT INTO target,
//   a batch of local variables (DECLARE @v, SELECT @v = ..., a cursor loop, sp_executesql) -> a DO block.
// + on strings, OBJECT_ID and the tinyint type come from compat.sql; table-valued functions and
// schema-qualified names need no change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public static class TSqlTranslator
    {
        private static readonly string[] StatementWords =
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "CREATE", "ALTER", "GRANT", "EXEC", "EXECUTE",
            "PRINT", "SET", "RETURN", "TRUNCATE", "BEGIN", "RAISERROR", "DECLARE"
        };

        private static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "nvarchar", "varchar" }, { "nchar", "char" }, { "ntext", "text" }, { "datetime", "timestamp" }
        };

        public static TSqlTranslation Translate(string sql)
        {
            List<SqlToken> tokens = Tokenize(sql);
            Dictionary<string, string> spellings = new Dictionary<string, string>();
            HashSet<string> functions = new HashSet<string>();
            CollectSpellings(tokens, spellings, functions);
            return new TSqlTranslation(TranslateBatch(tokens), spellings, functions);
        }

        /// <summary>Adds the spelling of each name in the text (aliases after AS win over other uses).</summary>
        public static void CollectSpellings(List<SqlToken> tokens, Dictionary<string, string> spellings, HashSet<string> functions)
        {
            HashSet<string> aliases = new HashSet<string>();
            for (int i = 0; i < tokens.Count; i++)
            {
                SqlToken t = tokens[i];
                string name;
                if (t.Kind == SqlTokenKind.Word)
                    name = t.Text;
                else if (t.Kind == SqlTokenKind.QuotedName)
                    name = Unquote(t.Text);
                else
                    continue;
                int next = NextSignificant(tokens, i + 1);
                if (t.Kind == SqlTokenKind.Word && next >= 0 && tokens[next].IsSymbol("("))
                {
                    functions.Add(name.ToLowerInvariant());
                    continue;
                }
                string key = name.ToLowerInvariant();
                int previous = PreviousSignificant(tokens, i - 1);
                bool isAlias = previous >= 0 && tokens[previous].IsWord("AS");
                if (isAlias && aliases.Add(key))
                    spellings[key] = name;
                else if (!spellings.ContainsKey(key))
                    spellings[key] = name;
            }
        }

        public static List<SqlToken> Tokenize(string sql)
        {
            List<SqlToken> tokens = new List<SqlToken>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                char d = i + 1 < n ? sql[i + 1] : '\0';
                int start = i;
                SqlTokenKind kind;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    kind = SqlTokenKind.Space;
                }
                else if (c == '-' && d == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    kind = SqlTokenKind.Comment;
                }
                else if (c == '/' && d == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    kind = SqlTokenKind.Comment;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && d == '\''))
                {
                    i = SkipQuoted(sql, c == '\'' ? i : i + 1, '\'');
                    kind = SqlTokenKind.String;
                }
                else if (c == '[')
                {
                    i = SkipQuoted(sql, i, ']');
                    kind = SqlTokenKind.QuotedName;
                }
                else if (c == '"')
                {
                    i = SkipQuoted(sql, i, '"');
                    kind = SqlTokenKind.QuotedName;
                }
                else if (c == '0' && (d == 'x' || d == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    kind = SqlTokenKind.Hex;
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E'))
                    {
                        i++;
                        if (i < n && (sql[i] == '+' || sql[i] == '-')) i++;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    kind = SqlTokenKind.Number;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    kind = SqlTokenKind.Word;
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    i += (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "!<" || two == "!>" || two == "::" || two == "||") ? 2 : 1;
                    kind = SqlTokenKind.Symbol;
                }
                tokens.Add(new SqlToken(kind, sql.Substring(start, i - start)));
            }
            return tokens;
        }

        private static int SkipQuoted(string sql, int open, char close)
        {
            int i = open + 1;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        private static string Unquote(string quoted)
        {
            char close = quoted[0] == '[' ? ']' : '"';
            string inner = quoted.Substring(1, quoted.Length - (quoted[quoted.Length - 1] == close ? 2 : 1));
            return inner.Replace(new string(close, 2), close.ToString());
        }

        private static string TranslateBatch(List<SqlToken> tokens)
        {
            int first = NextSignificant(tokens, 0);
            if (first >= 0 && tokens[first].IsWord("CREATE"))
            {
                int second = NextSignificant(tokens, first + 1);
                // CREATE PROCEDURE takes the whole batch, as in SQL Server.
                if (second >= 0 && (tokens[second].IsWord("PROCEDURE") || tokens[second].IsWord("PROC")))
                    return Concat(tokens.GetRange(0, first)) + CreateProcedure(tokens, second + 1);
            }
            if (first >= 0 && tokens[first].IsWord("DECLARE"))
                return VariableBatch(tokens);
            return TranslateStatements(tokens);
        }

        private static string TranslateStatements(List<SqlToken> tokens)
        {
            StringBuilder sb = new StringBuilder();
            int depth = 0, start = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                if (depth == 0 && tokens[i].IsWord("IF") && NextSignificant(tokens, start) == i)
                {
                    // IF ... [ELSE ...] with its BEGIN ... END blocks: one DO block of PL/pgSQL.
                    int end = i;
                    sb.Append(Concat(tokens.GetRange(start, i - start))).Append("DO $tds_if$ BEGIN ").Append(ControlStatement(tokens, ref end)).Append(" END $tds_if$");
                    if (NextSignificant(tokens, end) >= 0)
                        sb.Append(';');
                    start = end;
                    i = end - 1;
                    continue;
                }
                if (tokens[i].IsSymbol("(")) depth++;
                else if (tokens[i].IsSymbol(")")) depth--;
                else if (depth == 0 && tokens[i].IsSymbol(";"))
                {
                    sb.Append(TranslateStatement(tokens.GetRange(start, i - start))).Append(';');
                    start = i + 1;
                }
            }
            sb.Append(TranslateStatement(tokens.GetRange(start, tokens.Count - start)));
            return sb.ToString();
        }

        private static string TranslateStatement(List<SqlToken> t)
        {
            int i = NextSignificant(t, 0);
            if (i < 0)
                return Concat(t);
            if (t[i].IsWord("DBCC"))
                return "DO $tds_dbcc$ BEGIN END $tds_dbcc$";
            t = WithoutTableHints(t);
            t = TopAsLimit(t);
            if (t[i].IsWord("UPDATE") && t.Exists(x => x.IsWord("OUTPUT")))
                return UpdateOutputInto(t, i);
            else if (t[i].IsWord("DROP"))
            {
                int k = NextSignificant(t, i + 1);
                if (k >= 0 && (t[k].IsWord("PROCEDURE") || t[k].IsWord("PROC")))
                    t[k] = new SqlToken(SqlTokenKind.Word, "FUNCTION");
            }
            else if ((t[i].IsWord("INSERT") && !t[NextSignificant(t, i + 1)].IsWord("INTO")) || (t[i].IsWord("DELETE") && !t[NextSignificant(t, i + 1)].IsWord("FROM")))
            {
                // T-SQL may leave INTO/FROM out: INSERT <table> ..., DELETE <table> WHERE ...
                t.Insert(i + 1, new SqlToken(SqlTokenKind.Word, t[i].IsWord("INSERT") ? " INTO" : " FROM"));
            }
            else if (t[i].IsWord("GRANT") || t[i].IsWord("REVOKE"))
            {
                int privilege = NextSignificant(t, i + 1);
                if (privilege >= 0 && (t[privilege].IsWord("EXECUTE") || t[privilege].IsWord("EXEC")))
                {
                    t[privilege] = new SqlToken(SqlTokenKind.Word, "EXECUTE");
                    int on = NextSignificant(t, privilege + 1);
                    if (on >= 0 && t[on].IsWord("ON"))
                        t.Insert(on + 1, new SqlToken(SqlTokenKind.Word, " FUNCTION"));
                }
            }
            return Expression(t);
        }

        /// <summary>
        /// One statement of T-SQL control flow as PL/pgSQL: IF condition statement [ELSE statement] as
        /// IF ... THEN ... [ELSE ...] END IF, BEGIN ... END as the statements it holds, any other statement
        /// translated as it stands. i moves past the statement (and a ';' after it).
        /// </summary>
        private static string ControlStatement(List<SqlToken> t, ref int i)
        {
            i = NextSignificant(t, i);
            if (i < 0)
                throw new TSqlException(102, "Incorrect syntax near the end of the batch: a statement is missing.");
            string result;
            if (t[i].IsWord("IF"))
            {
                int depth = 0, j = i + 1;
                for (; j < t.Count; j++)
                {
                    if (t[j].IsSymbol("(")) depth++;
                    else if (t[j].IsSymbol(")")) depth--;
                    else if (depth == 0 && j > i + 1 && (t[j].IsWord("IF") || Array.Exists(StatementWords, w => t[j].IsWord(w))))
                        break;
                }
                if (j >= t.Count)
                    throw new TSqlException(102, "Incorrect syntax near 'IF': the statement is missing.");
                string condition = Expression(TopAsLimit(WithoutTableHints(t.GetRange(i + 1, j - i - 1))));
                i = j;
                result = "IF " + condition + " THEN " + ControlStatement(t, ref i);
                int otherwise = NextSignificant(t, i);
                if (otherwise >= 0 && t[otherwise].IsWord("ELSE"))
                {
                    i = otherwise + 1;
                    result += " ELSE " + ControlStatement(t, ref i);
                }
                return result + " END IF;";
            }
            int after = NextSignificant(t, i + 1);
            if (t[i].IsWord("BEGIN") && !(after >= 0 && (t[after].IsWord("TRAN") || t[after].IsWord("TRANSACTION"))))
            {
                StringBuilder block = new StringBuilder();
                for (i++; ; )
                {
                    int k = NextSignificant(t, i);
                    if (k < 0)
                        throw new TSqlException(102, "Incorrect syntax near 'BEGIN': END is missing.");
                    if (t[k].IsWord("END")) { i = k + 1; break; }
                    if (t[k].IsSymbol(";")) { i = k + 1; continue; }
                    block.Append(ControlStatement(t, ref i)).Append(' ');
                }
                result = block.Length == 0 ? "NULL;" : block.ToString();
            }
            else
            {
                int end = SimpleStatementEnd(t, i);
                result = TranslateStatement(t.GetRange(i, end - i)) + ";";
                i = end;
            }
            int semicolon = NextSignificant(t, i);
            if (semicolon >= 0 && t[semicolon].IsSymbol(";"))
                i = semicolon + 1;
            return result;
        }

        /// <summary>
        /// Where a statement within control flow ends (T-SQL needs no ';'): at ';', at the END or ELSE of
        /// the block (not of a CASE), or where the next statement begins (SELECT within INSERT ... SELECT
        /// or after UNION, and SET within UPDATE, belong to the statement).
        /// </summary>
        private static int SimpleStatementEnd(List<SqlToken> t, int start)
        {
            bool insert = t[start].IsWord("INSERT"), update = t[start].IsWord("UPDATE");
            int depth = 0, cases = 0;
            for (int j = start + 1; j < t.Count; j++)
            {
                SqlToken x = t[j];
                if (x.IsSymbol("(")) depth++;
                else if (x.IsSymbol(")")) depth--;
                else if (depth != 0 || !x.IsSignificant) continue;
                else if (x.IsSymbol(";")) return j;
                else if (x.IsWord("CASE")) cases++;
                else if (x.IsWord("END") && cases-- == 0) return j;
                else if (x.IsWord("ELSE") && cases == 0) return j;
                else if (x.IsWord("SELECT"))
                {
                    int previous = PreviousSignificant(t, j - 1);
                    if (!insert && !(t[previous].IsWord("UNION") || t[previous].IsWord("ALL") || t[previous].IsWord("EXCEPT") || t[previous].IsWord("INTERSECT")))
                        return j;
                }
                else if (x.IsWord("SET"))
                {
                    if (!update) return j;
                }
                else if (x.IsWord("IF") || Array.Exists(StatementWords, w => x.IsWord(w)))
                    return j;
            }
            return t.Count;
        }

        /// <summary>
        /// A batch of local variables, as a DO block of PL/pgSQL: DECLARE @v type as the variable v_v, SELECT @v = x
        /// ... as SELECT x INTO v_v ..., SET @v = x as v_v := x, a cursor loop (DECLARE c CURSOR FOR query; OPEN c;
        /// FETCH NEXT FROM c INTO @a, ...; WHILE @@FETCH_STATUS = 0 BEGIN ... END; CLOSE c; DEALLOCATE c) as FOR v_a,
        /// ... IN query LOOP ... END LOOP (the FETCH within the loop is the loop's own), EXECUTE sp_executesql @s as
        /// EXECUTE of the text (T-SQL text: a DELETE without FROM gets it). Other statements as they translate.
        /// </summary>
        private static string VariableBatch(List<SqlToken> tokens)
        {
            List<SqlToken> t = tokens.Select(x => x.Kind == SqlTokenKind.Word && x.Text.StartsWith("@") && !x.Text.StartsWith("@@")
                ? new SqlToken(SqlTokenKind.Word, "v_" + x.Text.Substring(1)) : x).ToList();
            StringBuilder declarations = new StringBuilder();
            int i = 0;
            string body = VariableStatements(t, ref i, declarations, new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase), false);
            return "DO $tds_var$ DECLARE " + declarations + "BEGIN " + body + "END $tds_var$";
        }

        private static string VariableStatements(List<SqlToken> t, ref int i, StringBuilder declarations, Dictionary<string, string> cursors, bool block)
        {
            StringBuilder sb = new StringBuilder();
            string fetched = null;
            while (true)
            {
                int k = NextSignificant(t, i);
                if (k < 0)
                {
                    if (block)
                        throw new TSqlException(102, "Incorrect syntax near 'BEGIN': END is missing.");
                    i = t.Count;
                    return sb.ToString();
                }
                if (t[k].IsSymbol(";")) { i = k + 1; continue; }
                if (block && t[k].IsWord("END")) { i = k + 1; return sb.ToString(); }
                int end = t[k].IsWord("WHILE") ? k : SimpleStatementEnd(t, k);
                int second = NextSignificant(t, k + 1);
                if (t[k].IsWord("DECLARE") && t[NextSignificant(t, second + 1)].IsWord("CURSOR"))
                {
                    int query = NextSignificant(t, t.FindIndex(k, x => x.IsWord("FOR")) + 1);
                    end = SimpleStatementEnd(t, query);
                    cursors[t[second].Text] = TranslateStatement(t.GetRange(query, end - query));
                }
                else if (t[k].IsWord("DECLARE"))
                    declarations.Append(Expression(t.GetRange(second, end - second))).Append("; ");
                else if (t[k].IsWord("FETCH"))
                {
                    int from = t.FindIndex(k, x => x.IsWord("FROM")), into = t.FindIndex(k, x => x.IsWord("INTO"));
                    fetched = block ? fetched : Concat(t.GetRange(into + 1, end - into - 1)) + " IN " + cursors[t[NextSignificant(t, from + 1)].Text];
                }
                else if (t[k].IsWord("WHILE"))
                {
                    int begin = t.FindIndex(k, x => x.IsWord("BEGIN"));
                    i = begin + 1;
                    sb.Append("FOR ").Append(fetched).Append(" LOOP ").Append(VariableStatements(t, ref i, declarations, cursors, true)).Append("END LOOP; ");
                    continue;
                }
                else if (t[k].IsWord("SET"))
                {
                    int assign = t.FindIndex(k, x => x.IsSymbol("="));
                    sb.Append(Concat(t.GetRange(second, assign - second))).Append(" := ").Append(Expression(t.GetRange(assign + 1, end - assign - 1))).Append("; ");
                }
                else if ((t[k].IsWord("EXECUTE") || t[k].IsWord("EXEC")) && t[second].IsWord("sp_executesql"))
                    sb.Append("EXECUTE regexp_replace(").Append(Concat(t.GetRange(second + 1, end - second - 1)).Trim())
                        .Append(@", '^\s*delete\s+(?!from\s)', 'delete from ', 'i'); ");
                else if (t[k].IsWord("SELECT") && t[second].Text.StartsWith("v_") && t[NextSignificant(t, second + 1)].IsSymbol("="))
                {
                    // SELECT @a = x, @b = y FROM ...: the values before FROM, the variables after INTO
                    int from = t.FindIndex(k, x => x.IsWord("FROM"));
                    List<string> names = new List<string>(), values = new List<string>();
                    int item = second;
                    for (int j = second, depth = 0; j <= from; j++)
                    {
                        if (t[j].IsSymbol("(")) depth++;
                        else if (t[j].IsSymbol(")")) depth--;
                        else if (j == from || (depth == 0 && t[j].IsSymbol(",")))
                        {
                            int assign = t.FindIndex(item, x => x.IsSymbol("="));
                            names.Add(Concat(t.GetRange(item, assign - item)).Trim());
                            values.Add(Expression(t.GetRange(assign + 1, j - assign - 1)));
                            item = j + 1;
                        }
                    }
                    sb.Append("SELECT ").Append(string.Join(", ", values)).Append(" INTO ").Append(string.Join(", ", names)).Append(' ')
                        .Append(TranslateStatement(t.GetRange(from, end - from))).Append("; ");
                }
                else if (!(t[k].IsWord("OPEN") || t[k].IsWord("CLOSE") || t[k].IsWord("DEALLOCATE")))
                    sb.Append(TranslateStatement(t.GetRange(k, end - k))).Append("; ");
                i = end;
            }
        }

        /// <summary>
        /// A DO block (IF ... ELSE ...) cannot take the parameters of the statement: with parameters it runs as
        /// a temporary procedure named after <paramref name="name"/> that gets them as its arguments ($1, $2,
        /// ... in the block; a text parameter as text), called with the parameters and dropped.
        /// </summary>
        public static string BindBlocks(string sql, IList<TdsParameter> parameters, string name)
        {
            const string open = "DO $tds_if$ ", close = " $tds_if$";
            int at = sql.IndexOf(open, StringComparison.Ordinal);
            if (at < 0 || parameters.Count == 0)
                return sql;
            int end = sql.IndexOf(close, at + open.Length, StringComparison.Ordinal);
            List<SqlToken> body = Tokenize(sql.Substring(at + open.Length, end - at - open.Length));
            foreach (SqlToken token in body)
            {
                int k = token.Kind == SqlTokenKind.Word && token.Text.StartsWith("@")
                    ? parameters.ToList().FindIndex(p => string.Equals(p.Name.TrimStart('@'), token.Text.Substring(1), StringComparison.OrdinalIgnoreCase))
                    : -1;
                if (k >= 0)
                    token.Text = "$" + (k + 1).ToString(CultureInfo.InvariantCulture);
            }
            string types = string.Join(", ", parameters.Select(p => p.TypeName));
            string arguments = string.Join(", ", parameters.Select(p => "@" + p.Name.TrimStart('@')));
            return sql.Substring(0, at) + "CREATE PROCEDURE pg_temp." + name + "(" + types + ") LANGUAGE plpgsql AS $tds_if$ " + Concat(body)
                + close + "; CALL pg_temp." + name + "(" + arguments + "); DROP PROCEDURE pg_temp." + name + "(" + types + ")"
                + BindBlocks(sql.Substring(end + close.Length), parameters, name + "_");
        }

        /// <summary>
        /// UPDATE table SET ... OUTPUT list INTO target WHERE condition: the rows before the change (deleted)
        /// go into the target, as WITH deleted AS (SELECT ...), tds_updated AS (UPDATE ...) INSERT INTO target
        /// SELECT list FROM deleted (one snapshot, as in SQL Server).
        /// </summary>
        private static string UpdateOutputInto(List<SqlToken> t, int update)
        {
            int set = -1, output = -1, into = -1, where = t.Count, depth = 0;
            for (int j = update + 1; j < t.Count; j++)
            {
                if (t[j].IsSymbol("(")) depth++;
                else if (t[j].IsSymbol(")")) depth--;
                else if (depth != 0) continue;
                else if (set < 0 && t[j].IsWord("SET")) set = j;
                else if (output < 0 && t[j].IsWord("OUTPUT")) output = j;
                else if (output > 0 && into < 0 && t[j].IsWord("INTO")) into = j;
                else if (into > 0 && t[j].IsWord("WHERE")) { where = j; break; }
            }
            if (set < 0 || into < 0)
                throw new TSqlException(156, "Incorrect syntax near the keyword 'OUTPUT'.");
            string table = Expression(t.GetRange(update + 1, set - update - 1));
            string condition = Expression(t.GetRange(where, t.Count - where));
            return Concat(t.GetRange(0, update)) + "WITH deleted AS (SELECT * FROM " + table + " " + condition + "), tds_updated AS (UPDATE " + table
                + " " + Expression(t.GetRange(set, output - set)) + " " + condition + " RETURNING 1) INSERT INTO " + Expression(t.GetRange(into + 1, where - into - 1))
                + " SELECT " + Expression(t.GetRange(output + 1, into - output - 1)) + " FROM deleted";
        }

        /// <summary>
        /// CREATE PROCEDURE name [parameters] AS [BEGIN] body [END]: a function without arguments that
        /// returns the translated body; parameters of the body stay @name and are bound when it runs.
        /// </summary>
        private static string CreateProcedure(List<SqlToken> t, int afterKeyword)
        {
            int nameStart = NextSignificant(t, afterKeyword);
            int nameEnd = nameStart;
            while (nameEnd < t.Count && (t[nameEnd].Kind == SqlTokenKind.Word || t[nameEnd].Kind == SqlTokenKind.QuotedName || t[nameEnd].IsSymbol(".")))
                nameEnd++;
            int depth = 0, asIndex = -1;
            for (int j = nameEnd; j < t.Count && asIndex < 0; j++)
            {
                if (t[j].IsSymbol("(")) depth++;
                else if (t[j].IsSymbol(")")) depth--;
                else if (depth == 0 && t[j].IsWord("AS")) asIndex = j;
            }
            if (asIndex < 0)
                throw new TSqlException(156, "Incorrect syntax near the keyword 'PROCEDURE': AS is missing.");
            List<SqlToken> body = t.GetRange(asIndex + 1, t.Count - asIndex - 1);
            int begin = NextSignificant(body, 0);
            int end = PreviousSignificant(body, body.Count - 1);
            if (begin >= 0 && end > begin && body[begin].IsWord("BEGIN") && body[end].IsWord("END"))
                body = body.GetRange(begin + 1, end - begin - 1);
            string name = Expression(t.GetRange(nameStart, nameEnd - nameStart));
            return "CREATE FUNCTION " + name + "() RETURNS text LANGUAGE sql AS $tds_proc$ SELECT $tds_body$"
                + TranslateStatements(body) + "$tds_body$::text $tds_proc$";
        }

        /// <summary>The token-level rules: names, hex literals, IsNull, COUNT and type names.</summary>
        private static string Expression(List<SqlToken> t)
        {
            StringBuilder sb = new StringBuilder();
            Dictionary<int, int> countEnds = new Dictionary<int, int>();
            for (int i = 0; i < t.Count; i++)
            {
                SqlToken token = t[i];
                int next = NextSignificant(t, i + 1);
                bool call = next >= 0 && t[next].IsSymbol("(");
                switch (token.Kind)
                {
                    case SqlTokenKind.QuotedName:
                        sb.Append('"').Append(Unquote(token.Text).ToLowerInvariant().Replace("\"", "\"\"")).Append('"');
                        break;
                    case SqlTokenKind.Hex:
                        sb.Append(token.Text.Length > 2
                            ? BigInteger.Parse("0" + token.Text.Substring(2), NumberStyles.HexNumber).ToString(CultureInfo.InvariantCulture)
                            : "0");
                        break;
                    case SqlTokenKind.Word:
                        if (call && token.IsWord("IsNull"))
                            sb.Append("tds_isnull");
                        else if (call && token.IsWord("CONVERT"))
                        {
                            int close = MatchingParenthesis(t, next);
                            sb.Append(ConvertCall(t, next, close));
                            i = close;
                        }
                        else if (call && token.IsWord("COUNT"))
                        {
                            int close = MatchingParenthesis(t, next);
                            countEnds[close] = countEnds.TryGetValue(close, out int c) ? c + 1 : 1;
                            sb.Append("CAST(").Append(token.Text);
                        }
                        else if (token.IsWord("INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 1].IsSymbol(".") && (t[i + 2].IsWord("COLUMNS") || t[i + 2].IsWord("TABLES")))
                        {
                            sb.Append("tds_information_schema_").Append(t[i + 2].Text.ToLowerInvariant());
                            i += 2;
                        }
                        else if (token.IsWord("@@SPID"))
                            sb.Append("CAST(pg_backend_pid() % 32768 AS smallint)");
                        else if (TypeNames.TryGetValue(token.Text, out string pgType))
                            sb.Append(pgType);
                        else
                            sb.Append(token.Text);
                        break;
                    case SqlTokenKind.String:
                        // N'...': PostgreSQL's N'' is char, which drops trailing blanks
                        string text = token.Text[0] == '\'' ? token.Text : token.Text.Substring(1);
                        int before = PreviousSignificant(t, i - 1);
                        sb.Append(before >= 0 && t[before].Kind == SqlTokenKind.Symbol && "=<>".IndexOf(t[before].Text[t[before].Text.Length - 1]) >= 0 ? GermanDate(text) : text);
                        break;
                    default:
                        sb.Append(token.Text);
                        break;
                }
                if (countEnds.TryGetValue(i, out int ends))
                    for (int k = 0; k < ends; k++)
                        sb.Append(" AS int)");
            }
            return sb.ToString();
        }

        /// <summary>
        /// A date compared as 'dd.mm.yyyy[ hh:mm[:ss]]' (a German client's DateTime in the SQL text, which SQL Server in
        /// German reads day first) in ISO order: PostgreSQL reads a dotted date month first.
        /// </summary>
        private static string GermanDate(string literal)
        {
            var date = System.Text.RegularExpressions.Regex.Match(literal, @"^'(\d{1,2})\.(\d{1,2})\.(\d{4})( \d{1,2}:\d{2}(:\d{2})?)?'$");
            return date.Success ? "'" + date.Groups[3].Value + "-" + date.Groups[2].Value + "-" + date.Groups[1].Value + date.Groups[4].Value + "'" : literal;
        }

        private static readonly string[] TableHints = { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK" };

        /// <summary>WITH (NOLOCK) and the other table hints: PostgreSQL reads without them.</summary>
        private static List<SqlToken> WithoutTableHints(List<SqlToken> t)
        {
            List<SqlToken> result = new List<SqlToken>(t);
            for (int i = 0; i < result.Count; i++)
            {
                if (!result[i].IsWord("WITH"))
                    continue;
                int open = NextSignificant(result, i + 1);
                if (open < 0 || !result[open].IsSymbol("("))
                    continue;
                int hint = NextSignificant(result, open + 1);
                if (hint < 0 || !Array.Exists(TableHints, h => result[hint].IsWord(h)))
                    continue;
                int close = MatchingParenthesis(result, open);
                result.RemoveRange(i, close - i + 1);
                result.Insert(i, new SqlToken(SqlTokenKind.Space, " "));
            }
            return result;
        }

        /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n (at the end of that select).</summary>
        private static List<SqlToken> TopAsLimit(List<SqlToken> t)
        {
            List<SqlToken> result = new List<SqlToken>();
            Dictionary<int, string> limits = new Dictionary<int, string>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                SqlToken token = t[i];
                if (token.IsSymbol("("))
                    depth++;
                else if (token.IsSymbol(")"))
                {
                    if (limits.TryGetValue(depth, out string inner))
                    {
                        result.Add(new SqlToken(SqlTokenKind.Space, " LIMIT " + inner));
                        limits.Remove(depth);
                    }
                    depth--;
                }
                result.Add(token);
                if (!token.IsWord("SELECT"))
                    continue;
                int top = NextSignificant(t, i + 1);
                if (top >= 0 && (t[top].IsWord("DISTINCT") || t[top].IsWord("ALL")))
                    top = NextSignificant(t, top + 1);
                if (top < 0 || !t[top].IsWord("TOP"))
                    continue;
                int count = NextSignificant(t, top + 1);
                int end = count;
                if (count >= 0 && t[count].IsSymbol("("))
                {
                    end = MatchingParenthesis(t, count);
                    count = NextSignificant(t, count + 1);
                }
                if (count < 0 || t[count].Kind != SqlTokenKind.Number)
                    continue;
                limits[depth] = t[count].Text;
                for (int j = i + 1; j < top; j++)
                    result.Add(t[j]);
                i = end;
            }
            if (limits.TryGetValue(0, out string outer))
                result.Add(new SqlToken(SqlTokenKind.Space, " LIMIT " + outer));
            return result;
        }

        /// <summary>
        /// CONVERT(type, value[, style]) as CAST(value AS type); a date converted to text in style 104
        /// (dd.mm.yyyy) or 112 (yyyymmdd) as to_char. Text to a date needs no style: PostgreSQL reads both.
        /// </summary>
        private static string ConvertCall(List<SqlToken> t, int open, int close)
        {
            List<List<SqlToken>> arguments = new List<List<SqlToken>>();
            int depth = 0, start = open + 1;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].IsSymbol("(")) depth++;
                else if (t[j].IsSymbol(")")) depth--;
                else if (depth == 0 && t[j].IsSymbol(","))
                {
                    arguments.Add(t.GetRange(start, j - start));
                    start = j + 1;
                }
            }
            arguments.Add(t.GetRange(start, close - start));
            if (arguments.Count < 2)
                throw new TSqlException(174, "The convert function requires 2 to 3 arguments.");
            string type = Expression(arguments[0]).Trim();
            string value = Expression(arguments[1]);
            string style = arguments.Count > 2 ? Concat(arguments[2]).Trim() : null;
            bool text = type.StartsWith("varchar", StringComparison.OrdinalIgnoreCase) || type.StartsWith("char", StringComparison.OrdinalIgnoreCase);
            if (text && style == "104")
                return "to_char(" + value + ", 'DD.MM.YYYY')";
            if (text && style == "112")
                return "to_char(" + value + ", 'YYYYMMDD')";
            return "CAST(" + value + " AS " + type + ")";
        }

        private static int MatchingParenthesis(List<SqlToken> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSymbol("(")) depth++;
                else if (t[i].IsSymbol(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        private static string Concat(List<SqlToken> t)
        {
            StringBuilder sb = new StringBuilder();
            foreach (SqlToken token in t)
                sb.Append(token.Text);
            return sb.ToString();
        }

        private static int NextSignificant(List<SqlToken> t, int from)
        {
            for (int i = Math.Max(from, 0); i < t.Count; i++)
                if (t[i].IsSignificant) return i;
            return -1;
        }

        private static int PreviousSignificant(List<SqlToken> t, int from)
        {
            for (int i = Math.Min(from, t.Count - 1); i >= 0; i--)
                if (t[i].IsSignificant) return i;
            return -1;
        }
    }
}

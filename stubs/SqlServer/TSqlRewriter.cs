// Part of the SQL Server stand-in (see SqlConnection.cs): rewrites the T-SQL that LINQ to SQL (2008
// dialect) and the code send into SQLite's dialect. Each rewrite is one that a real query needs.
namespace Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    internal static class TSqlRewriter
    {
        private static readonly Regex StatementStart = new Regex(@"^\s*(CREATE\s+TABLE|ALTER\s+TABLE)\b", RegexOptions.IgnoreCase);
        private static readonly Regex ForeignKey = new Regex(@"^\s*ALTER\s+TABLE\s+(?<table>\S+)\s+ADD\s+(?<constraint>CONSTRAINT\s+\S+\s+FOREIGN\s+KEY\s.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s+(?<table>[^\s(]+)", RegexOptions.IgnoreCase);

        private static readonly string[] TextTypes = { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "uniqueidentifier", "xml" };
        private static readonly string[] IntegerTypes = { "int", "bigint", "smallint", "tinyint", "bit" };
        private static readonly string[] DateTypes = { "datetime", "datetime2", "smalldatetime", "date", "time", "datetimeoffset" };
        private static readonly string[] TextFunctions = { "lower", "upper", "ltrim", "rtrim", "trim", "substr", "substring", "replace", "reverse", "replicate", "space" };

        private static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "%Y" }, { "yy", "%Y" }, { "yyyy", "%Y" },
            { "month", "%m" }, { "mm", "%m" }, { "m", "%m" },
            { "day", "%d" }, { "dd", "%d" }, { "d", "%d" },
            { "dayofyear", "%j" }, { "dy", "%j" }, { "y", "%j" },
            { "hour", "%H" }, { "hh", "%H" },
            { "minute", "%M" }, { "mi", "%M" }, { "n", "%M" },
            { "second", "%S" }, { "ss", "%S" }, { "s", "%S" },
            { "weekday", "%w" }, { "dw", "%w" }, { "w", "%w" },
            { "millisecond", "%f" }, { "ms", "%f" },
        };

        /// <summary>
        /// Splits a batch into statements: on blank lines and before each CREATE TABLE / ALTER
        /// TABLE, and folds "ALTER TABLE ... ADD CONSTRAINT ... FOREIGN KEY" into the CREATE TABLE
        /// of the same batch (SQLite cannot add a constraint to a table).
        /// </summary>
        internal static List<string> Split(string batch)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            foreach (var line in batch.Replace("\r\n", "\n").Split('\n'))
            {
                if (line.Trim().Length == 0 || StatementStart.IsMatch(line))
                {
                    Add(statements, current);
                }
                if (line.Trim().Length != 0)
                {
                    current.AppendLine(line);
                }
            }
            Add(statements, current);

            for (var i = statements.Count - 1; i >= 0; --i)
            {
                var foreignKey = ForeignKey.Match(statements[i]);
                if (!foreignKey.Success)
                {
                    continue;
                }
                var table = Name(foreignKey.Groups["table"].Value);
                var create = statements.FindIndex(obj => CreateTable.IsMatch(obj) && Name(CreateTable.Match(obj).Groups["table"].Value) == table);
                if (create < 0)
                {
                    // SQL Server adds a foreign key to any existing table. Here the constraint can
                    // only be folded into a CREATE TABLE of the same batch, so a lone ALTER TABLE
                    // ... ADD CONSTRAINT throws.
                    throw new SqlException("ALTER TABLE ... ADD CONSTRAINT is only supported together with the CREATE TABLE of its table.");
                }
                var end = statements[create].LastIndexOf(')');
                statements[create] = statements[create].Substring(0, end) + ", " + foreignKey.Groups["constraint"].Value.Trim() + "\n" + statements[create].Substring(end);
                statements.RemoveAt(i);
            }
            return statements;
        }

        /// <summary>The last part of a (bracketed) multi-part name, without brackets.</summary>
        internal static string Name(string name)
        {
            var last = name.Split('.').Last().Trim();
            return last.StartsWith("[") ? last.Substring(1, last.Length - 2).Replace("]]", "]") : last;
        }

        /// <summary>Rewrites one T-SQL statement into SQLite's dialect.</summary>
        /// <param name="statement">the statement</param>
        /// <param name="isTextParameter">whether a parameter (by name) holds text</param>
        /// <param name="isTextColumn">whether a column (table or null, column) holds text</param>
        internal static string Rewrite(string statement, Func<string, bool> isTextParameter, Func<string, string, bool> isTextColumn)
        {
            var tokens = Tokenize(statement);
            var isCreateTable = CreateTable.IsMatch(statement);
            DropSchema(tokens);
            var root = Group.Parse(tokens);
            var context = new Context { IsTextParameter = isTextParameter, IsTextColumn = isTextColumn, Aliases = Aliases(tokens) };
            if (isCreateTable)
            {
                RewriteCreateTable(root);
            }
            else
            {
                RewriteList(root.Items, context);
            }
            var text = new StringBuilder();
            root.Write(text);
            return text.ToString();
        }

        private static void Add(List<string> statements, StringBuilder current)
        {
            if (current.ToString().Trim().Length != 0)
            {
                statements.Add(current.ToString());
            }
            current.Clear();
        }

        #region tokens

        private enum Kind
        {
            Space,
            Word,
            Quoted,
            String,
            Number,
            Parameter,
            Symbol
        }

        private sealed class Token
        {
            internal Kind Kind;
            internal string Text;

            internal Token(Kind kind, string text)
            {
                Kind = kind;
                Text = text;
            }

            internal bool Is(string text)
            {
                return (Kind == Kind.Word || Kind == Kind.Symbol || Kind == Kind.Parameter) && string.Equals(Text, text, StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>The identifier without brackets, for words and quoted names.</summary>
            internal string Identifier
            {
                get
                {
                    if (Kind == Kind.Quoted)
                    {
                        return Text.Substring(1, Text.Length - 2).Replace("]]", "]");
                    }
                    return Kind == Kind.Word ? Text : null;
                }
            }
        }

        private static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            var i = 0;
            while (i < sql.Length)
            {
                var c = sql[i];
                var start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) ++i;
                    tokens.Add(new Token(Kind.Space, " "));
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    // N'...' is a Unicode literal in T-SQL; SQLite strings are Unicode already.
                    i = sql.IndexOf('\'', i);
                    start = i++;
                    while (i < sql.Length && (sql[i] != '\'' || (i + 1 < sql.Length && sql[i + 1] == '\'' && ++i > 0))) ++i;
                    tokens.Add(new Token(Kind.String, sql.Substring(start, ++i - start)));
                    continue;
                }
                if (c == '[')
                {
                    while (i < sql.Length && (sql[i] != ']' || (i + 1 < sql.Length && sql[i + 1] == ']' && ++i > 0))) ++i;
                    tokens.Add(new Token(Kind.Quoted, sql.Substring(start, ++i - start)));
                    continue;
                }
                if (c == '"')
                {
                    i = sql.IndexOf('"', i + 1) + 1;
                    tokens.Add(new Token(Kind.Quoted, "[" + sql.Substring(start + 1, i - start - 2) + "]"));
                    continue;
                }
                if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    ++i;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) ++i;
                    tokens.Add(new Token(c == '@' ? Kind.Parameter : Kind.Word, sql.Substring(start, i - start)));
                    continue;
                }
                if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) ++i;
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                    continue;
                }
                if (i + 1 < sql.Length && new[] { "<=", ">=", "<>", "!=", "||" }.Contains(sql.Substring(i, 2)))
                {
                    i += 2;
                }
                else
                {
                    ++i;
                }
                tokens.Add(new Token(Kind.Symbol, sql.Substring(start, i - start)));
            }
            return tokens;
        }

        /// <summary>Drops the schema and database parts: [dbo]., master.dbo., master.. (one file per catalog).</summary>
        private static void DropSchema(List<Token> tokens)
        {
            for (var i = 0; i + 1 < tokens.Count; ++i)
            {
                var name = tokens[i].Identifier;
                if (tokens[i + 1].Is(".") && (string.Equals(name, "dbo", StringComparison.OrdinalIgnoreCase) || string.Equals(name, SqlConnection.Master, StringComparison.OrdinalIgnoreCase)))
                {
                    tokens.RemoveRange(i, 2);
                    while (i < tokens.Count && tokens[i].Is(".")) tokens.RemoveAt(i);
                    --i;
                }
            }
        }

        /// <summary>Table aliases of the statement: "[KT_Bin] AS [t0]" gives t0 → KT_Bin.</summary>
        private static Dictionary<string, string> Aliases(List<Token> tokens)
        {
            var aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var words = tokens.Where(obj => obj.Kind != Kind.Space).ToList();
            for (var i = 0; i + 2 < words.Count; ++i)
            {
                if (words[i].Identifier != null && words[i + 1].Is("AS") && words[i + 2].Identifier != null && (i == 0 || !words[i - 1].Is(".")))
                {
                    aliases[words[i + 2].Identifier] = words[i].Identifier;
                }
            }
            return aliases;
        }

        #endregion

        #region tree

        /// <summary>A parenthesised group (or the whole statement) of tokens and inner groups.</summary>
        private sealed class Group
        {
            internal readonly List<object> Items = new List<object>();
            internal bool Parenthesised;

            internal static Group Parse(List<Token> tokens)
            {
                var index = 0;
                var root = new Group();
                root.Fill(tokens, ref index);
                return root;
            }

            internal static Group Of(params object[] items)
            {
                var group = new Group { Parenthesised = true };
                group.Items.AddRange(items.SelectMany(obj => obj is string ? (IEnumerable<object>)Tokenize((string)obj) : new[] { obj }));
                return group;
            }

            private void Fill(List<Token> tokens, ref int index)
            {
                while (index < tokens.Count)
                {
                    var token = tokens[index++];
                    if (token.Is("("))
                    {
                        var inner = new Group { Parenthesised = true };
                        inner.Fill(tokens, ref index);
                        Items.Add(inner);
                    }
                    else if (token.Is(")") && Parenthesised)
                    {
                        return;
                    }
                    else
                    {
                        Items.Add(token);
                    }
                }
            }

            /// <summary>The items split at top-level commas, each trimmed of spaces.</summary>
            internal List<List<object>> Arguments()
            {
                var arguments = new List<List<object>> { new List<object>() };
                foreach (var item in Items)
                {
                    if ((item as Token)?.Is(",") == true)
                    {
                        arguments.Add(new List<object>());
                    }
                    else
                    {
                        arguments.Last().Add(item);
                    }
                }
                return arguments.Select(Trim).ToList();
            }

            internal void Write(StringBuilder text)
            {
                if (Parenthesised) text.Append('(');
                foreach (var item in Items)
                {
                    var group = item as Group;
                    if (group != null) group.Write(text);
                    else text.Append(((Token)item).Text);
                }
                if (Parenthesised) text.Append(')');
            }
        }

        private static List<object> Trim(List<object> items)
        {
            return items.SkipWhile(IsSpace).Reverse().SkipWhile(IsSpace).Reverse().ToList();
        }

        private static bool IsSpace(object item)
        {
            return (item as Token)?.Kind == Kind.Space;
        }

        private static string Text(IEnumerable<object> items)
        {
            var group = new Group();
            group.Items.AddRange(items);
            var text = new StringBuilder();
            group.Write(text);
            return text.ToString();
        }

        private static int Next(List<object> items, int i)
        {
            do ++i; while (i < items.Count && IsSpace(items[i]));
            return i;
        }

        private static int Previous(List<object> items, int i)
        {
            do --i; while (i >= 0 && IsSpace(items[i]));
            return i;
        }

        #endregion

        #region rewrites

        private sealed class Context
        {
            internal Func<string, bool> IsTextParameter;
            internal Func<string, string, bool> IsTextColumn;
            internal Dictionary<string, string> Aliases;
        }

        private static void RewriteList(List<object> items, Context context)
        {
            foreach (var group in items.OfType<Group>())
            {
                RewriteList(group.Items, context);
            }

            string limit = null;
            for (var i = 0; i < items.Count; ++i)
            {
                var token = items[i] as Token;
                if (token == null)
                {
                    continue;
                }
                var next = Next(items, i);
                var call = next < items.Count ? items[next] as Group : null;
                if (token.Is("TOP") && next < items.Count)
                {
                    // SELECT [DISTINCT] TOP (n) ... → SELECT [DISTINCT] ... LIMIT n, at the end of
                    // this SELECT's own bracket level.
                    limit = Text(new[] { items[next] });
                    items.RemoveRange(i, next - i + 1);
                    --i;
                }
                else if (token.Kind == Kind.Word && call != null)
                {
                    var replacement = RewriteCall(token.Text.ToLowerInvariant(), call);
                    if (replacement != null)
                    {
                        items.RemoveRange(i, next - i + 1);
                        items.Insert(i, replacement);
                        continue;
                    }
                    if (token.Is("LEN"))
                    {
                        // SQL Server's LEN leaves out trailing spaces, while SQLite's LENGTH
                        // counts them, so 'ab ' gives 2 there and 3 here.
                        token.Text = "LENGTH";
                    }
                }
                else if (token.Is("@@IDENTITY"))
                {
                    token.Text = "last_insert_rowid()";
                }
                else if (token.Is("@@ROWCOUNT"))
                {
                    token.Text = "changes()";
                }
                else if (token.Is("@@DATEFIRST"))
                {
                    // A fixed 7 comes back, SQL Server's default for us_english, whereas SQL
                    // Server returns whatever SET DATEFIRST gave the session. The weekday rewrite
                    // in RewriteCall likewise always counts from Sunday.
                    token.Text = "7";
                }
            }

            for (var i = 0; i < items.Count; ++i)
            {
                // SQL Server chooses string concatenation from the operand types. Here a + becomes
                // || only when a neighbouring operand is seen as text: a literal, a text parameter
                // or column, a text function, or a chain already joined by ||. For example, 'a' +
                // [t0].[Name] becomes 'a' || [t0].[Name]. Otherwise the + stays SQLite's numeric
                // addition.
                if ((items[i] as Token)?.Is("+") == true && (IsText(items, Previous(items, i), -1, context) || IsText(items, Next(items, i), 1, context)))
                {
                    ((Token)items[i]).Text = "||";
                }
            }

            if (limit != null)
            {
                items.AddRange(Tokenize(" LIMIT " + limit));
            }
        }

        /// <summary>The SQLite form of a T-SQL function call, or null when it stays as it is.</summary>
        private static Group RewriteCall(string name, Group call)
        {
            var arguments = call.Arguments();
            switch (name)
            {
                case "convert":
                    {
                        // CONVERT(type, x[, style]) → CAST(x AS type); dates are stored as text.
                        var type = Text(arguments[0]);
                        var baseType = type.Split('(')[0].Trim().ToLowerInvariant();
                        // Any style argument is not read, so the formatting styles SQL Server
                        // applies in CONVERT have no effect. A date conversion returns the value
                        // unchanged, so CONVERT(date, x) keeps the time part that SQL Server would
                        // drop.
                        if (DateTypes.Contains(baseType))
                        {
                            return Group.Of(arguments[1].ToArray());
                        }
                        // Types in neither list, such as decimal or money, become REAL, a
                        // floating-point value, where SQL Server keeps exact decimal arithmetic.
                        var sqliteType = TextTypes.Contains(baseType) ? "TEXT" : IntegerTypes.Contains(baseType) ? "INTEGER" : "REAL";
                        return Group.Of("CAST", Group.Of(arguments[1].Concat(Tokenize(" AS " + sqliteType)).ToArray()));
                    }
                case "datepart":
                    {
                        string format;
                        // SQL Server also knows parts such as quarter, week and nanosecond. Here
                        // any part missing from DateParts throws SqlException.
                        if (!DateParts.TryGetValue(Text(arguments[0]), out format))
                        {
                            throw new SqlException("DATEPART " + Text(arguments[0]) + " is not supported.");
                        }
                        var value = Text(arguments[1]);
                        if (format == "%f")
                        {
                            return Group.Of("CAST(strftime('%f', " + value + ") * 1000 AS INTEGER) % 1000");
                        }
                        // SQL Server counts week days from 1 (Sunday, with DATEFIRST 7); strftime from 0.
                        return Group.Of("CAST(strftime('" + format + "', " + value + ") AS INTEGER)" + (format == "%w" ? " + 1" : string.Empty));
                    }
                case "getdate":
                    return Group.Of("strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')");
                case "scope_identity":
                    return Group.Of("last_insert_rowid()");
                case "db_name":
                    return Group.Of("SELECT name FROM sys_databases WHERE database_id = " + Text(arguments[0]));
                default:
                    return null;
            }
        }

        /// <summary>Whether the operand next to a "+" (looking left or right from it) is text.</summary>
        private static bool IsText(List<object> items, int i, int direction, Context context)
        {
            if (i < 0 || i >= items.Count)
            {
                return false;
            }
            var group = items[i] as Group;
            var token = items[i] as Token;
            if (direction < 0)
            {
                var before = Previous(items, i);
                if (before >= 0 && (items[before] as Token)?.Is("||") == true)
                {
                    return true;
                }
                if (group != null && before >= 0 && IsFunction(items[before] as Token))
                {
                    token = (Token)items[before];
                }
            }
            else if (IsFunction(token))
            {
                var after = Next(items, i);
                group = after < items.Count ? items[after] as Group : null;
            }

            if (IsFunction(token) && group != null)
            {
                return !token.Is("CAST") || Text(group.Items).TrimEnd().EndsWith("AS TEXT", StringComparison.OrdinalIgnoreCase);
            }
            if (group != null)
            {
                var inner = Trim(group.Items);
                return inner.OfType<Token>().Any(obj => obj.Is("||")) || IsText(inner, 0, 1, context);
            }
            switch (token.Kind)
            {
                case Kind.String:
                    return true;
                case Kind.Parameter:
                    return context.IsTextParameter(token.Text);
                case Kind.Word:
                case Kind.Quoted:
                    {
                        // [t0].[Column]: the table comes from the alias when there is one
                        string table = null;
                        var last = i;
                        if (direction > 0)
                        {
                            var dot = Next(items, i);
                            if (dot < items.Count && (items[dot] as Token)?.Is(".") == true)
                            {
                                table = token.Identifier;
                                last = Next(items, dot);
                                token = last < items.Count ? items[last] as Token : null;
                            }
                        }
                        else
                        {
                            var dot = Previous(items, i);
                            if (dot >= 0 && (items[dot] as Token)?.Is(".") == true)
                            {
                                table = (items[Previous(items, dot)] as Token)?.Identifier;
                            }
                        }
                        if (token?.Identifier == null)
                        {
                            return false;
                        }
                        string aliased;
                        if (table != null && context.Aliases.TryGetValue(table, out aliased))
                        {
                            table = aliased;
                        }
                        return context.IsTextColumn(table, token.Identifier);
                    }
                default:
                    return false;
            }
        }

        private static bool IsFunction(Token token)
        {
            return token != null && token.Kind == Kind.Word && (token.Is("CAST") || TextFunctions.Contains(token.Text.ToLowerInvariant()));
        }

        /// <summary>
        /// CREATE TABLE: an Int IDENTITY key becomes INTEGER PRIMARY KEY AUTOINCREMENT (its
        /// separate PRIMARY KEY constraint goes), (MAX) goes, and text columns compare without
        /// case as SQL Server's default collation does.
        /// </summary>
        private static void RewriteCreateTable(Group root)
        {
            var columns = root.Items.OfType<Group>().First();
            var definitions = columns.Arguments();
            string identity = null;
            foreach (var definition in definitions)
            {
                var words = definition.OfType<Token>().Where(obj => obj.Kind != Kind.Space).ToList();
                if (words.Any(obj => obj.Is("IDENTITY")))
                {
                    // The IDENTITY seed and increment and the column's own type are dropped.
                    // IDENTITY(100, 5) on a bigint column still numbers rows 1, 2, 3 as a SQLite
                    // INTEGER PRIMARY KEY AUTOINCREMENT, where SQL Server would give 100, 105,
                    // 110.
                    identity = words[0].Identifier;
                    definition.RemoveRange(1, definition.Count - 1);
                    definition.AddRange(Tokenize(" INTEGER PRIMARY KEY AUTOINCREMENT"));
                    continue;
                }
                if (words.Count > 1 && !words[0].Is("CONSTRAINT"))
                {
                    var typeIndex = definition.IndexOf(words[1]);
                    var size = Next(definition, typeIndex);
                    if (size < definition.Count && definition[size] is Group && Text(((Group)definition[size]).Items).Trim().Equals("MAX", StringComparison.OrdinalIgnoreCase))
                    {
                        definition.RemoveAt(size);
                    }
                    if (TextTypes.Contains(words[1].Text.ToLowerInvariant()))
                    {
                        // SQLite's NOCASE folds only ASCII letters, so unlike SQL Server's
                        // case-insensitive collations, 'É' and 'é' still compare as different
                        // here.
                        definition.AddRange(Tokenize(" COLLATE NOCASE"));
                    }
                }
            }
            definitions.RemoveAll(definition =>
            {
                var words = definition.OfType<Token>().Where(obj => obj.Kind != Kind.Space).ToList();
                var key = definition.OfType<Group>().LastOrDefault();
                return identity != null && words.Count > 3 && words[0].Is("CONSTRAINT") && words[2].Is("PRIMARY") && key != null && Trim(key.Items).Count == 1 && ((Token)Trim(key.Items)[0]).Identifier == identity;
            });
            columns.Items.Clear();
            for (var i = 0; i < definitions.Count; ++i)
            {
                if (i > 0) columns.Items.AddRange(Tokenize(",\n  "));
                columns.Items.AddRange(definitions[i]);
            }
        }

        #endregion
    }
}

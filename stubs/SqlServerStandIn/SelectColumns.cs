// Part of the SQL Server stand-in (see Program.cs): finds the result sets a T-SQL text asks for and the
// columns each one names, so that its answer carries those names and the types Tables.txt gives them. A
// SELECT * gives the columns of the tables it reads when Tables.txt lists them (or of the derived table it
// reads), else a result with no columns. A SELECT with no FROM, one whose columns are all aggregates and
// which has no GROUP BY, and one that reads only a derived table of one row, get the one row SQL Server gives
// over an empty database: GETDATE()/SYSDATETIME() the current time, COUNT 0, ISNULL(x, constant) the
// constant when x is NULL, a constant itself, everything else NULL. Statements other than a top-level
// SELECT give no result.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class SelectColumns
    {
        enum Kind { Word, Quoted, Literal, Symbol }

        struct Token
        {
            public Kind Kind;
            public string Text;
            public bool Is(string word) => Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            public bool IsSymbol(string s) => Kind == Kind.Symbol && Text == s;
        }

        static readonly HashSet<string> listEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR",
            "SELECT", "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "BEGIN", "END", "DECLARE", "SET", "EXEC", "EXECUTE",
            "RETURN", "WHILE", "PRINT", "GO", "COMMIT", "ROLLBACK"
        };

        static readonly HashSet<string> aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "COUNT", "COUNT_BIG", "SUM", "MAX", "MIN", "AVG" };

        static readonly HashSet<string> notAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "ON", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "APPLY", "WITH" };

        /// <summary>Tables.txt: each listed table's columns with their types; "*" types columns of other tables by name.</summary>
        static readonly Dictionary<string, Column[]> tables = ReadTables();

        static Dictionary<string, Column[]> ReadTables()
        {
            var list = new Dictionary<string, Column[]>(StringComparer.OrdinalIgnoreCase);
            using (var reader = new StreamReader(typeof(SelectColumns).Assembly.GetManifestResourceStream("Tables.txt")))
                for (string line; (line = reader.ReadLine()) != null;)
                    if (!line.StartsWith("#") && line.Contains(":"))
                        list[line.Substring(0, line.IndexOf(':'))] = Regex.Matches(line.Substring(line.IndexOf(':') + 1), @"(\w+) (\w+(\(\d+(,\d+)?\))?)")
                            .Cast<Match>().Select(m => new Column { Name = m.Groups[1].Value, Type = m.Groups[2].Value }).ToArray();
            return list;
        }

        public static List<(Column[] Columns, bool Row)> ResultSets(string sql)
        {
            var sets = new List<(Column[] Columns, bool Row)>();
            List<Token> t = Tokenize(sql);
            // Any batch that starts with CREATE or ALTER gives no result here, even CREATE TABLE
            // followed by a SELECT in the same batch, whereas SQL Server returns that SELECT's
            // result.
            if (t.Count > 1 && (t[0].Is("CREATE") || t[0].Is("ALTER")))
                return sets; // defining a procedure, view, function or trigger runs none of its SELECTs
            int depth = 0;
            bool insertPending = false;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsSymbol("(")) depth++;
                else if (t[i].IsSymbol(")")) depth--;
                else if (t[i].IsSymbol(";")) insertPending = false;
                else if (depth == 0 && t[i].Is("INSERT")) insertPending = true;
                else if (depth == 0 && (t[i].Is("VALUES") || t[i].Is("EXEC") || t[i].Is("EXECUTE"))) insertPending = false;
                else if (depth == 0 && t[i].Is("SELECT"))
                {
                    Token previous = i > 0 ? t[i - 1] : default(Token);
                    if (insertPending)
                        insertPending = false;
                    else if (!(previous.Is("UNION") || previous.Is("ALL") || previous.Is("EXCEPT") || previous.Is("INTERSECT") || previous.Is("AS")))
                    {
                        var set = Select(t, i + 1);
                        if (set != null)
                            sets.Add(set.Value);
                    }
                }
            }
            return sets;
        }

        /// <summary>
        /// The columns of the SELECT whose list starts at start, and whether it gives one row; null when it
        /// returns no result.
        /// </summary>
        static (Column[] Columns, bool Row)? Select(List<Token> t, int start)
        {
            var items = new List<List<Token>>();
            var item = new List<Token>();
            int depth = 0, cases = 0, i = start;
            for (; i < t.Count; i++)
            {
                Token k = t[i];
                if (depth == 0 && cases == 0 && (k.IsSymbol(";") || k.IsSymbol(")") || (k.Kind == Kind.Word && listEnd.Contains(k.Text))))
                    break;
                if (k.IsSymbol("(")) depth++;
                if (k.IsSymbol(")")) depth--;
                if (k.Is("CASE")) cases++;
                if (k.Is("END") && cases > 0) cases--;
                if (depth == 0 && k.IsSymbol(","))
                {
                    items.Add(item);
                    item = new List<Token>();
                }
                else
                    item.Add(k);
            }
            items.Add(item);
            if (i < t.Count && t[i].Is("INTO"))
                return null; // SELECT … INTO makes a table, no result
            List<Token> first = items[0];
            int skip = 0;
            while (skip < first.Count && (first[skip].Is("DISTINCT") || first[skip].Is("ALL")))
                skip++;
            if (skip < first.Count && first[skip].Is("TOP"))
            {
                skip += skip + 1 < first.Count && first[skip + 1].IsSymbol("(") ? first.FindIndex(skip, x => x.IsSymbol(")")) - skip + 1 : 2;
                if (skip < first.Count && first[skip].Is("PERCENT")) skip++;
                if (skip + 1 < first.Count && first[skip].Is("WITH") && first[skip + 1].Is("TIES")) skip += 2;
            }
            items[0] = first.Skip(Math.Max(skip, 0)).ToList();
            if (items[0].Count > 1 && items[0][0].Kind == Kind.Word && items[0][0].Text.StartsWith("@") && items[0][1].IsSymbol("="))
                return null; // SELECT @variable = … assigns, no result
            var from = new List<(string Alias, Column[] Columns, bool Row)>();
            bool hasFrom = i < t.Count && t[i].Is("FROM"), where = false, grouped = false;
            if (hasFrom)
                i = From(t, i + 1, from);
            for (depth = 0; i < t.Count && depth >= 0 && !t[i].IsSymbol(";"); i++)
            {
                if (t[i].IsSymbol("(")) depth++;
                else if (t[i].IsSymbol(")")) depth--;
                else if (depth == 0 && t[i].Is("WHERE")) where = true;
                else if (depth == 0 && (t[i].Is("GROUP") || t[i].Is("HAVING"))) grouped = true;
                else if (depth == 0 && t[i].Kind == Kind.Word && listEnd.Contains(t[i].Text) && !t[i].Is("ORDER") && !t[i].Is("OPTION") && !t[i].Is("FOR")) break;
            }
            var columns = new List<Column>();
            foreach (List<Token> x in items)
            {
                if (x.Count > 0 && x[x.Count - 1].IsSymbol("*"))
                {
                    string qualifier = x.Count > 2 ? x[x.Count - 3].Text : null;
                    var read = from.Where(s => qualifier == null || string.Equals(s.Alias, qualifier, StringComparison.OrdinalIgnoreCase)).ToList();
                    if (read.Count == 0 || read.Any(s => s.Columns == null))
                        return (new Column[0], false); // a table Tables.txt doesn't list: its columns are not known
                    columns.AddRange(read.SelectMany(s => s.Columns));
                    continue;
                }
                string name = Name(x, out List<Token> expression);
                Column column = Eval(expression, from);
                column.Name = name;
                columns.Add(column);
            }
            // A SELECT with a WHERE but no FROM never gives a row here, even when its condition
            // holds: SELECT 1 WHERE 1 = 1 gives no row, while SQL Server returns one row for it.
            bool row = !grouped && ((!hasFrom && !where) || (hasFrom && items.All(IsAggregate)) || (from.Count > 0 && from.All(s => s.Row) && !where));
            return (columns.ToArray(), row);
        }

        /// <summary>
        /// Reads the FROM clause starting at i into from (each table or derived table: its alias, its columns
        /// when known, whether it has one row); returns where the clause ends.
        /// </summary>
        static int From(List<Token> t, int i, List<(string Alias, Column[] Columns, bool Row)> from)
        {
            bool next = true, left = false;
            for (; i < t.Count; i++)
            {
                Token k = t[i];
                if (k.IsSymbol(")") || k.IsSymbol(";") || (k.Kind == Kind.Word && listEnd.Contains(k.Text)))
                    break;
                if (k.IsSymbol(",") || k.Is("JOIN") || k.Is("APPLY"))
                    next = true;
                else if (k.Is("LEFT") && !(i + 1 < t.Count && t[i + 1].IsSymbol("(")))
                    left = true;
                else if (k.IsSymbol("("))
                {
                    int close = Closing(t, i);
                    if (next && i + 1 < t.Count && t[i + 1].Is("SELECT"))
                    {
                        var derived = Select(t, i + 2);
                        from.Add(Joined((Alias(t, close + 1), derived?.Columns, derived?.Row ?? false), ref left));
                    }
                    i = close;
                    next = false;
                }
                else if (next && IsName(k))
                {
                    while (i + 2 < t.Count && t[i + 1].IsSymbol(".") && IsName(t[i + 2]))
                        i += 2; // schema.table
                    tables.TryGetValue(t[i].Text, out Column[] columns);
                    from.Add(Joined((Alias(t, i + 1) ?? t[i].Text, columns, false), ref left));
                    next = false;
                }
            }
            return i;
        }

        /// <summary>A source after LEFT [OUTER] JOIN: when it gives no row, the join still gives one, its columns NULL.</summary>
        static (string Alias, Column[] Columns, bool Row) Joined((string Alias, Column[] Columns, bool Row) source, ref bool left)
        {
            if (left && !source.Row)
                source = (source.Alias, source.Columns?.Select(c => new Column { Name = c.Name, Type = c.Type }).ToArray(), true);
            left = false;
            return source;
        }

        /// <summary>The alias at i ([AS] alias) of a table or derived table, else null.</summary>
        static string Alias(List<Token> t, int i)
        {
            if (i < t.Count && t[i].Is("AS"))
                i++;
            return i < t.Count && IsName(t[i]) && !(t[i].Kind == Kind.Word && (listEnd.Contains(t[i].Text) || notAlias.Contains(t[i].Text))) ? t[i].Text : null;
        }

        static int Closing(List<Token> t, int open)
        {
            for (int depth = 0, i = open; i < t.Count; i++)
            {
                if (t[i].IsSymbol("(")) depth++;
                else if (t[i].IsSymbol(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        static bool IsAggregate(List<Token> item) => !item.Any(k => k.Is("OVER") || k.Is("SELECT"))
            && item.Where((k, n) => k.Kind == Kind.Word && aggregates.Contains(k.Text) && n + 1 < item.Count && item[n + 1].IsSymbol("(")).Any();

        /// <summary>The type of an expression of a SELECT list, and its value in a result of one row.</summary>
        static Column Eval(List<Token> e, List<(string Alias, Column[] Columns, bool Row)> from)
        {
            while (e.Count > 2 && e[0].IsSymbol("(") && Closing(e, 0) == e.Count - 1)
                e = e.GetRange(1, e.Count - 2);
            string text = string.Concat(e.Select(k => k.Text));
            if (e.Count == 1 && e[0].Kind == Kind.Literal)
                return new Column { Value = Identifier(e[0]) };
            if (Regex.IsMatch(text, @"^-?\d{1,18}$"))
                return new Column { Type = long.Parse(text) == (int)long.Parse(text) ? "int" : "bigint", Value = long.Parse(text) };
            if (Regex.IsMatch(text, @"^-?\d{0,18}\.\d{1,10}$"))
                return new Column { Type = "decimal(38," + (text.Length - text.IndexOf('.') - 1) + ")", Value = decimal.Parse(text, CultureInfo.InvariantCulture) };
            if (e.Count > 2 && e[0].Kind == Kind.Word && e[1].IsSymbol("(") && Closing(e, 1) == e.Count - 1)
            {
                var args = new List<List<Token>> { new List<Token>() };
                for (int i = 2, depth = 0; i < e.Count - 1; i++)
                {
                    if (e[i].IsSymbol("(")) depth++;
                    if (e[i].IsSymbol(")")) depth--;
                    if (depth == 0 && e[i].IsSymbol(",")) args.Add(new List<Token>());
                    else args[args.Count - 1].Add(e[i]);
                }
                switch (e[0].Text.ToUpperInvariant())
                {
                    // COUNT gives 0 even over a derived table of one row: SELECT COUNT(*) FROM
                    // (SELECT 1 AS x) d gives 0 here, while SQL Server returns 1.
                    case "COUNT": return new Column { Type = "int", Value = 0L };
                    case "COUNT_BIG": return new Column { Type = "bigint", Value = 0L };
                    // SYSDATETIME is typed datetime here, whereas SQL Server returns datetime2(7)
                    // for it, which carries more fractional digits.
                    case "GETDATE": case "SYSDATETIME": return new Column { Type = "datetime", Value = DateTime.Now };
                    case "MAX": case "MIN": case "SUM": case "AVG":
                        Column of = Eval(args[0].SkipWhile(k => k.Is("DISTINCT") || k.Is("ALL")).ToList(), from);
                        return new Column { Type = of.Type, Value = from.All(s => s.Row) ? of.Value : null }; // over one row: that row's value
                    case "ISNULL":
                        Column x = Eval(args[0], from), constant = args.Count > 1 ? Eval(args[1], from) : new Column();
                        return x.Value != null ? x : new Column { Type = constant.Value is string ? constant.Type : x.Type, Value = constant.Value };
                }
            }
            int then = e.FindIndex(k => k.Is("THEN")), otherwise = e.FindIndex(k => k.Is("ELSE"));
            if (e.Count > 3 && e[0].Is("CASE") && e[1].Is("WHEN") && e.Count(k => k.Is("CASE")) == 1 && then > 2 && otherwise > then)
            {
                // CASE WHEN x IS NULL THEN a ELSE b END
                List<Token> condition = e.GetRange(2, then - 2);
                while (condition.Count > 2 && condition[0].IsSymbol("(") && Closing(condition, 0) == condition.Count - 1)
                    condition = condition.GetRange(1, condition.Count - 2);
                if (condition.Count > 2 && condition[condition.Count - 2].Is("IS") && condition[condition.Count - 1].Is("NULL"))
                    return Eval(Eval(condition.GetRange(0, condition.Count - 2), from).Value == null
                        ? e.GetRange(then + 1, otherwise - then - 1) : e.GetRange(otherwise + 1, e.Count - otherwise - 2), from);
            }
            if (e.Count % 2 == 1 && e.Where((k, n) => n % 2 == 0 ? IsName(k) : k.IsSymbol(".")).Count() == e.Count)
                return Lookup(from, e.Count > 2 ? e[e.Count - 3].Text : null, e[e.Count - 1].Text);
            return new Column();
        }

        /// <summary>
        /// A named column: its type (and value) in the table or derived table it is read from, else its type
        /// on Tables.txt's * line, else nvarchar.
        /// </summary>
        static Column Lookup(List<(string Alias, Column[] Columns, bool Row)> from, string qualifier, string name)
        {
            foreach (var source in from.Where(s => s.Columns != null && (qualifier == null || string.Equals(s.Alias, qualifier, StringComparison.OrdinalIgnoreCase))))
                foreach (Column c in source.Columns.Where(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)))
                    return new Column { Type = c.Type, Value = c.Value };
            Column any = tables.TryGetValue("*", out Column[] common) ? common.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) : null;
            return new Column { Type = any?.Type ?? "nvarchar" };
        }

        /// <summary>The column name of a SELECT list item; expression is the item without its alias.</summary>
        static string Name(List<Token> item, out List<Token> expression)
        {
            expression = item;
            if (item.Count == 0)
                return "";
            int depth = 0, lastAs = -1;
            for (int i = 0; i < item.Count; i++)
            {
                if (item[i].IsSymbol("(")) depth++;
                else if (item[i].IsSymbol(")")) depth--;
                else if (depth == 0 && item[i].Is("AS")) lastAs = i;
            }
            if (lastAs >= 0 && lastAs + 1 < item.Count)
            {
                expression = item.GetRange(0, lastAs);
                return Identifier(item[lastAs + 1]);
            }
            if (item.Count > 2 && item[1].IsSymbol("=") && IsName(item[0]))
            {
                expression = item.GetRange(2, item.Count - 2);
                return item[0].Text; // alias = expression
            }
            Token last = item[item.Count - 1];
            if (!IsName(last) || last.Is("END") || last.Is("NULL"))
            {
                if (!(last.Kind == Kind.Literal && item.Count > 1 && item[item.Count - 2].Kind != Kind.Symbol))
                    return "";
                expression = item.GetRange(0, item.Count - 1);
                return Identifier(last);
            }
            if (item.Count == 1 || item[item.Count - 2].IsSymbol("."))
                return last.Text; // column or qualified column
            Token before = item[item.Count - 2];
            if (before.Is("COLLATE") || (before.Kind == Kind.Symbol && before.Text != ")"))
                return "";
            expression = item.GetRange(0, item.Count - 1);
            return last.Text; // expression alias
        }

        static bool IsName(Token k) => (k.Kind == Kind.Word && !k.Text.StartsWith("@") && !char.IsDigit(k.Text[0])) || k.Kind == Kind.Quoted;

        static string Identifier(Token k) => k.Kind == Kind.Literal ? k.Text.TrimStart('N', 'n').Trim('\'').Replace("''", "'") : k.Text;

        static List<Token> Tokenize(string s)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? s.Length : end + 2;
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    int start = i;
                    i = s.IndexOf('\'', i) + 1;
                    while (i < s.Length && !(s[i] == '\'' && (i + 1 >= s.Length || s[i + 1] != '\''))) i += s[i] == '\'' ? 2 : 1;
                    i = Math.Min(i + 1, s.Length);
                    tokens.Add(new Token { Kind = Kind.Literal, Text = s.Substring(start, i - start) });
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < s.Length && s[i + 1] == close) { name.Append(close); i++; continue; }
                            i++;
                            break;
                        }
                        name.Append(s[i]);
                    }
                    tokens.Add(new Token { Kind = Kind.Quoted, Text = name.ToString() });
                    continue;
                }
                if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    int start = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    tokens.Add(new Token { Kind = Kind.Word, Text = s.Substring(start, i - start) });
                    continue;
                }
                tokens.Add(new Token { Kind = Kind.Symbol, Text = c.ToString() });
                i++;
            }
            return tokens;
        }
    }
}

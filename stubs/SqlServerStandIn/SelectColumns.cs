// Part of the SQL Server stand-in (see Program.cs): finds the result sets a T-SQL text asks for and the
// column names each one names, so that its empty answer carries those names. A SELECT list with * gives
// a result with no columns; statements other than a top-level SELECT give no result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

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

        public static List<string[]> ResultSets(string sql)
        {
            var sets = new List<string[]>();
            List<Token> t = Tokenize(sql);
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
                        string[] names = SelectList(t, i + 1);
                        if (names != null)
                            sets.Add(names);
                    }
                }
            }
            return sets;
        }

        /// <summary>The column names of the SELECT list starting at start; null when it returns no result.</summary>
        static string[] SelectList(List<Token> t, int start)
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
            if (items.Any(x => x.Count > 0 && x[x.Count - 1].IsSymbol("*")))
                return new string[0];
            return items.Select(Name).ToArray();
        }

        static string Name(List<Token> item)
        {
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
                return Identifier(item[lastAs + 1]);
            if (item.Count > 2 && item[1].IsSymbol("=") && IsName(item[0]))
                return item[0].Text; // alias = expression
            Token last = item[item.Count - 1];
            if (!IsName(last) || last.Is("END") || last.Is("NULL"))
                return last.Kind == Kind.Literal && item.Count > 1 && item[item.Count - 2].Kind != Kind.Symbol ? Identifier(last) : "";
            if (item.Count == 1 || item[item.Count - 2].IsSymbol("."))
                return last.Text; // column or qualified column
            Token before = item[item.Count - 2];
            if (before.Is("COLLATE") || (before.Kind == Kind.Symbol && before.Text != ")"))
                return "";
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

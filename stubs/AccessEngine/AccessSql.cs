// Stand-in for the MS Access (Jet) OLE DB provider over SQLite: turns Access SQL into SQLite SQL.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    class AccessSql
    {
        static readonly Regex token = new Regex(@"'(?:[^']|'')*'|#[^#'\r\n]{1,30}#|\[[^\]]*\]|[\p{L}_][\p{L}\p{N}_]*|@\w+|\d+(?:\.\d+)?(?:[eE][-+]?\d+)?|<>|<=|>=|\s+|.", RegexOptions.Singleline);
        static readonly Dictionary<string, string> renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        { { "IsNull", "AccIsNull" }, { "Left", "AccLeft" }, { "Right", "AccRight" }, { "Format", "AccFormat" }, { "Date", "AccDate" }, { "Now", "AccNow" } };
        static readonly Dictionary<string, string> ddlTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        { { "COUNTER", "INTEGER PRIMARY KEY AUTOINCREMENT" }, { "DATETIME", "DATETEXT" }, { "DATE", "DATETEXT" }, { "NUMBER", "DOUBLE" }, { "CURRENCY", "DOUBLE" },
          { "LONG", "INTEGER" }, { "YESNO", "INTEGER" }, { "BIT", "INTEGER" }, { "MEMO", "TEXT" }, { "CHAR", "TEXT" }, { "VARCHAR", "TEXT" }, { "LONGBINARY", "BLOB" }, { "OLEOBJECT", "BLOB" } };
        static readonly HashSet<string> textFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "Trim", "LTrim", "RTrim", "Mid", "Left", "Right", "Format", "UCase", "LCase" };
        static readonly HashSet<string> chainBreaks = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { ",", ";", "=", "<", ">", "<>", "<=", ">=", "-", "*", "/", "\\", "&", "AND", "OR", "NOT", "SELECT", "FROM", "WHERE", "AS", "ON", "SET", "VALUES", "BY", "HAVING",
          "LIKE", "BETWEEN", "IN", "IS", "MOD", "ORDER", "GROUP", "UNION", "JOIN", "INNER", "LEFT", "RIGHT", "DISTINCT", "DISTINCTROW", "TOP", "INTO", "UPDATE", "INSERT", "DELETE" };
        static readonly string[] comparisons = { "=", "<>", "<", ">", "<=", ">=" };

        // The column types of the open database: 'T' text, 'N' number, 'D' date; '\0' when unknown.
        readonly Func<string, string, char> columnType;
        readonly List<string> t;
        readonly string[] up;
        string table;
        public readonly List<char> MarkerTypes = new List<char>();
        public string Sql;
        // The database file of FROM t IN 'file', attached to the connection.
        public string External;

        public AccessSql(string access, Func<string, string, char> columnType)
        {
            this.columnType = columnType;
            t = token.Matches(access).Cast<Match>().Select(m => m.Value).ToList();
            up = t.Select(s => s.ToUpperInvariant()).ToArray();
            Translate();
            Sql = Regex.Replace(string.Concat(t), @"^\s*UPDATE\s+(\S+(?:\s+AS\s+\w+)?)\s+INNER\s+JOIN\s+(\S+)\s+ON\s+(.*?)\s+SET\s+(.*?)(?:\s+WHERE\s+(.*))?$",
                m => "UPDATE " + m.Groups[1] + " SET " + m.Groups[4] + " FROM " + m.Groups[2] + " WHERE " + m.Groups[3]
                    + (m.Groups[5].Success ? " AND (" + m.Groups[5] + ")" : ""), RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Sql = Regex.Replace(Sql, @"^\s*DELETE\s+(\w+)\.\*\s+FROM\s+(.*)$", "DELETE FROM $1 WHERE rowid IN (SELECT $1.rowid FROM $2)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        int Next(int i) { do i++; while (i < t.Count && t[i].Trim() == ""); return i; }

        int Prev(int i) { do i--; while (i >= 0 && t[i].Trim() == ""); return i; }

        string Up(int i) { return i >= 0 && i < up.Length ? up[i] : ""; }

        static string Name(string s) { return s.StartsWith("[") ? s.Substring(1, s.Length - 2) : s; }

        bool IsName(int i) { return i >= 0 && i < t.Count && (t[i].StartsWith("[") || char.IsLetter(t[i][0]) || t[i][0] == '_'); }

        char TypeOf(int i) { return IsName(i) ? columnType(table, Name(t[i])) : '\0'; }

        // The column that the value at i is stored into or compared with.
        char ContextType(int i, Dictionary<int, int> valueColumn)
        {
            int p = Prev(i);
            if (p >= 0 && comparisons.Contains(t[p])) return TypeOf(Prev(p));
            int c;
            return valueColumn.TryGetValue(i, out c) ? TypeOf(c) : '\0';
        }

        void Translate()
        {
            int first = Next(-1);
            string verb = Up(first);
            if (verb == "CREATE" || verb == "ALTER")
            {
                // Only columns that are declared TEXT get NOCASE, and MEMO, CHAR and VARCHAR count
                // because they are renamed first. Comparing two literals or computed text that
                // involves no such column is still case-sensitive here, unlike Access.
                for (int i = 0; i < t.Count; i++)
                {
                    string s;
                    if (ddlTypes.TryGetValue(t[i], out s)) t[i] = s;
                    // Access compares text without regard to case.
                    if (t[i].ToUpperInvariant() == "TEXT") t[Next(i) < t.Count && t[Next(i)] == "(" ? t.IndexOf(")", i) : i] += " COLLATE NOCASE";
                }
                Match add = Regex.Match(string.Concat(t), @"^\s*ALTER\s+TABLE\s+(\S+)\s+ADD\s+COLUMN\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (add.Success) { t.Clear(); t.AddRange(add.Groups[2].Value.Split(',').Select(c => "ALTER TABLE " + add.Groups[1] + " ADD COLUMN " + c + ";")); }
                return;
            }
            int ti = Next(first);
            if (verb == "INSERT") ti = Next(ti);
            if ((verb == "INSERT" || verb == "UPDATE") && ti < t.Count) table = Name(t[ti]);
            var valueColumn = InsertColumns(first);
            Concatenation();
            var limits = new Dictionary<int, string>();
            var orderAt = new Dictionary<int, int>();
            bool set = false;
            var item = new Dictionary<int, int>();
            var compared = new HashSet<int>();
            var named = new Dictionary<string, int>();
            int depth = 0;
            // Two rewrites in this loop differ from Jet. TOP n becomes LIMIT n, which cuts at
            // exactly n rows, where Access's TOP also returns the rows that tie with the last one.
            // & becomes ||, which gives NULL when either side is Null, where Access's & treats
            // Null as empty text.
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i], u = up[i];
                if (s == "") continue;
                if (item.ContainsKey(depth) && (s == "," || s == ")" || u == "FROM" || u == "AS"))
                {
                    if (item[depth] >= 0) Boolean(item[depth], i, compared.Remove(depth));
                    if (s == ",") item[depth] = Next(i); else if (u == "AS") item[depth] = -1; else item.Remove(depth);
                }
                if (u == "SELECT") item[depth] = Next(i);
                if (comparisons.Contains(s) && item.ContainsKey(depth)) compared.Add(depth);
                if (s == "(") { depth++; orderAt.Remove(depth); }
                else if (s == ")")
                {
                    string lim;
                    if (limits.TryGetValue(depth, out lim)) { t[i] = lim + ")"; limits.Remove(depth); }
                    depth--;
                }
                else if (u == "DISTINCTROW") t[i] = "";
                else if (u == "ORDER") orderAt[depth] = i;
                else if (u == "UNION" && orderAt.ContainsKey(depth)) { for (int k = orderAt[depth]; k < i; k++) t[k] = ""; orderAt.Remove(depth); }
                else if (depth == 0 && (u == "SET" || u == "WHERE")) set = u == "SET";
                else if (set && s == "." && (t[Prev(Prev(i))] == "," || up[Prev(Prev(i))] == "SET")) t[i] = t[Prev(i)] = "";
                else if (u == "TOP" && Regex.IsMatch(Up(Next(i)), @"^\d+$")) { limits[depth] = " LIMIT " + t[Next(i)]; t[Next(i)] = ""; t[i] = ""; }
                else if (u == "IN" && Up(Prev(Prev(i))) == "FROM" && t[Next(i)].Length > 1 && t[Next(i)][0] == '\'')
                {
                    External = t[Next(i)].Substring(1, t[Next(i)].Length - 2);
                    t[Prev(i)] = "ext." + t[Prev(i)];
                    t[i] = t[Next(i)] = "";
                }
                else if (u == "DELETE" && i != first) t[i] = "[" + s + "]";
                else if (u == "MOD") t[i] = "%";
                else if (u == "TRUE") t[i] = "-1";
                else if (u == "FALSE") t[i] = "0";
                else if (s == "&") t[i] = "||";
                else if (u == "*" && Up(Prev(i)) == "DELETE") t[i] = "";
                else if (s[0] == '#' && s.Length > 2) t[i] = "'" + AccessFunction.Iso(JetDate(s.Substring(1, s.Length - 2))) + "'";
                else if (s == "?" || s[0] == '@')
                {
                    // Jet binds the values by position to its parameters; a name used twice is one parameter.
                    int k;
                    if (s == "?" || !named.TryGetValue(u, out k))
                    {
                        k = MarkerTypes.Count;
                        MarkerTypes.Add(ContextType(i, valueColumn));
                        if (s != "?") named[u] = k;
                    }
                    t[i] = "@p" + k;
                }
                else if (s[0] == '\'' && s.Length > 1)
                {
                    if (ContextType(i, valueColumn) == 'D') t[i] = Literal(s);
                    else if (s == "''" && ContextType(i, valueColumn) == 'N') t[i] = "NULL";
                }
                else if (renamed.ContainsKey(s) && Next(i) < t.Count && t[Next(i)] == "(") t[i] = renamed[s];
                else if (u == "INTO" && verb == "SELECT")
                {
                    t[first] = "CREATE TABLE " + t[Next(i)] + " AS SELECT";
                    t[i] = t[Next(i)] = "";
                }
            }
            string end;
            if (limits.TryGetValue(0, out end)) t.Add(end);
        }

        // A comparison that is a column of a SELECT gives True as -1, as in Access.
        void Boolean(int start, int end, bool compared)
        {
            while (up[start] == "DISTINCT" || up[start] == "DISTINCTROW" || up[start] == "TOP") start = Next(up[start] == "TOP" ? Next(start) : start);
            if (!compared) return;
            t[start] = "-(" + t[start];
            t[Prev(end)] += ")";
        }

        static DateTime JetDate(string s)
        {
            DateTime d;
            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out d)) return d;
            return AccessFunction.ToDate(s).Value;
        }

        static string Literal(string s)
        {
            if (s == "''") return "NULL";
            DateTime? d = AccessFunction.ToDate(s.Substring(1, s.Length - 2));
            return d == null ? s : "'" + AccessFunction.Iso(d.Value) + "'";
        }

        // INSERT INTO t (a, b) VALUES (x, y): the token of each value mapped to the token of its column.
        Dictionary<int, int> InsertColumns(int first)
        {
            var map = new Dictionary<int, int>();
            if (Up(first) != "INSERT") return map;
            var cols = new List<int>();
            int i = Next(Next(Next(first)));
            if (i >= t.Count || t[i] != "(") return map;
            for (i = Next(i); i < t.Count && t[i] != ")"; i = Next(i)) if (t[i] != ",") cols.Add(i);
            while (i < t.Count && up[i] != "VALUES") i++;
            i = Next(Next(i));
            for (int n = 0; n < cols.Count && i < t.Count; n++)
            {
                map[i] = cols[n];
                int depth = 0;
                while (i < t.Count && !(depth == 0 && (t[i] == "," || t[i] == ")"))) { depth += t[i] == "(" ? 1 : t[i] == ")" ? -1 : 0; i++; }
                i = Next(i);
            }
            return map;
        }

        // Access adds with + or joins text with it, by the type of the operands: a chain a + b + c at one
        // depth joins text when one operand is text and none is a number.
        void Concatenation()
        {
            var plus = new Stack<List<int>>();
            var kind = new Stack<char>();
            plus.Push(new List<int>());
            kind.Push(' ');
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i];
                if (s.Trim() == "") continue;
                if (s == "(") { plus.Push(new List<int>()); kind.Push(' '); continue; }
                if (s == ")" || chainBreaks.Contains(s))
                {
                    Close(plus.Peek(), kind.Pop());
                    kind.Push(' ');
                    plus.Peek().Clear();
                    if (s == ")" && plus.Count > 1) { plus.Pop(); kind.Pop(); }
                    continue;
                }
                if (s == "+") { plus.Peek().Add(i); continue; }
                char k = s[0] == '\'' ? 'T' : char.IsDigit(s[0]) ? 'N'
                    : IsName(i) && Next(i) < t.Count && t[Next(i)] == "(" ? (textFunctions.Contains(s) ? 'T' : ' ')
                    : TypeOf(i) == 'T' ? 'T' : TypeOf(i) == '\0' ? ' ' : 'N';
                char was = kind.Pop();
                kind.Push(was == 'N' || k == 'N' ? 'N' : k == 'T' ? 'T' : was);
            }
            Close(plus.Peek(), kind.Peek());
        }

        void Close(List<int> plus, char kind)
        {
            if (kind == 'T') foreach (int i in plus) t[i] = "||";
        }
    }
}

// Stand-in for the state procurement web service: its store. One SQLite file (App_Data/store.db), made from seed.sql
// (the masters the state owns) on first use; set* calls add the rows they are sent (a table per kind, columns added as
// they arrive, every value kept as text), get* calls and the report page read it back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;

public static class Store
{
    static readonly object gate = new object();
    static readonly string dir = HttpRuntime.AppDomainAppPath;

    static SqliteConnection Open()
    {
        string db = Path.Combine(dir, "App_Data", "store.db");
        bool fresh = !File.Exists(db);
        Directory.CreateDirectory(Path.GetDirectoryName(db));
        var c = new SqliteConnection("Data Source=" + db);
        c.Open();
        if (fresh) Run(c, File.ReadAllText(Path.Combine(dir, "seed.sql")));
        return c;
    }

    static int Run(SqliteConnection c, string sql, params object[] a)
    {
        using (var cmd = Command(c, sql, a)) return cmd.ExecuteNonQuery();
    }

    static SqliteCommand Command(SqliteConnection c, string sql, object[] a)
    {
        var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < a.Length; i++) cmd.Parameters.AddWithValue("@" + i, a[i] ?? DBNull.Value);
        return cmd;
    }

    public static string Text(object v)
    {
        if (v == null || v is DBNull) return null;
        if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    /// <summary>Dates the program sends as day-first text are kept as yyyy-MM-dd so that queries can compare them.</summary>
    static string Value(string column, object v)
    {
        DateTime d;
        if (v is string && column.IndexOf("Date", StringComparison.OrdinalIgnoreCase) >= 0 &&
            DateTime.TryParse((string)v, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out d)) return Text(d);
        return Text(v);
    }

    /// <summary>The table a query reads at its outer level, else the first it reads.</summary>
    static string NameOf(string sql)
    {
        var from = Regex.Matches(sql, @"FROM \[?(\w+)").Cast<Match>();
        var name = from.FirstOrDefault(m => sql.Take(m.Index).Count(ch => ch == '(') == sql.Take(m.Index).Count(ch => ch == ')')) ?? from.FirstOrDefault();
        return name == null ? "Table" : name.Groups[1].Value;
    }

    /// <summary>The order dates, which callers cast to DateTime as the real service's typed tables have them.</summary>
    static readonly Regex dates = new Regex("^(DODate|ToDate|TOValidityDate)$", RegexOptions.IgnoreCase);

    static object Typed(string column, object v)
    {
        DateTime t;
        string s = Text(v);
        if (s == null) return DBNull.Value;
        return !dates.IsMatch(column) ? s : DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out t) ? (object)t : DBNull.Value;
    }

    /// <summary>Rows of a query as a table (text columns but the dates above), named after the first table it reads; of
    /// columns named twice the first counts; a table or column not stored yet reads as no rows.</summary>
    public static DataTable Query(string sql, params object[] a)
    {
        var t = new DataTable(NameOf(sql));
        lock (gate)
            using (var c = Open())
            using (var cmd = Command(c, sql, a))
            {
                try
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        var keep = new List<int>();
                        for (int i = 0; i < r.FieldCount; i++)
                            if (!t.Columns.Contains(r.GetName(i)))
                            {
                                t.Columns.Add(r.GetName(i), dates.IsMatch(r.GetName(i)) ? typeof(DateTime) : typeof(string));
                                keep.Add(i);
                            }
                        while (r.Read()) t.Rows.Add(keep.Select(i => Typed(r.GetName(i), r.GetValue(i))).ToArray());
                    }
                }
                catch (SqliteException e)
                {
                    if (!e.Message.Contains("no such")) throw;
                }
            }
        return t;
    }

    public static int Exec(string sql, params object[] a)
    {
        lock (gate)
            using (var c = Open())
            {
                try { return Run(c, sql, a); }
                catch (SqliteException e) { if (e.Message.Contains("no such")) return 0; throw; }
            }
    }

    /// <summary>The next number of a series: its two letters, the PC id, the season (2526) and five digits.</summary>
    public static string Next(string series, string pcId)
    {
        lock (gate)
            using (var c = Open())
            {
                Run(c, "INSERT OR IGNORE INTO Counter VALUES (@0, 0); UPDATE Counter SET N = N + 1 WHERE Name = @0", series + pcId);
                using (var cmd = Command(c, "SELECT N FROM Counter WHERE Name = @0", new object[] { series + pcId }))
                    return series + pcId + "2526" + Convert.ToInt64(cmd.ExecuteScalar()).ToString("D5");
            }
    }

    /// <summary>Adds the rows of dt to table, each with PC_ID = pcId and keyColumn = key (when key is given).</summary>
    public static int Save(string table, DataTable dt, string pcId, string keyColumn, string key)
    {
        if (dt == null) return 0;
        var cols = dt.Columns.Cast<DataColumn>().Where(col => col.DataType != typeof(DataTable)).Select(col => col.ColumnName)
            .Where(n => n != "PC_ID" && n != "SavedAt").Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        if (!cols.Contains(keyColumn, StringComparer.OrdinalIgnoreCase)) cols.Add(keyColumn);
        lock (gate)
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                Run(c, "CREATE TABLE IF NOT EXISTS [" + table + "] (PC_ID TEXT, SavedAt TEXT)");
                var have = new DataTable();
                using (var cmd = Command(c, "PRAGMA table_info([" + table + "])", new object[0])) have.Load(cmd.ExecuteReader());
                foreach (var n in cols.Concat(new[] { "PC_ID", "SavedAt" }).Where(n => !have.Rows.Cast<DataRow>().Any(r => n.Equals((string)r["name"], StringComparison.OrdinalIgnoreCase))))
                    Run(c, "ALTER TABLE [" + table + "] ADD COLUMN [" + n + "] TEXT");
                string sql = "INSERT INTO [" + table + "] (PC_ID, SavedAt, " + string.Join(", ", cols.Select(n => "[" + n + "]")) + ") VALUES (@0, @1, "
                    + string.Join(", ", cols.Select((n, i) => "@" + (i + 2))) + ")";
                foreach (DataRow r in dt.Rows)
                {
                    var a = new object[] { pcId, Text(DateTime.Now) }.Concat(cols.Select(n =>
                        n.Equals(keyColumn, StringComparison.OrdinalIgnoreCase) && key != null ? key : dt.Columns.Contains(n) ? Value(n, r[n]) : null)).ToArray();
                    Run(c, sql, a);
                }
                tx.Commit();
                return dt.Rows.Count;
            }
    }
}

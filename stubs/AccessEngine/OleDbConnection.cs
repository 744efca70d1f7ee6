// Stand-in for the MS Access (Jet) OLE DB provider over SQLite: the connection names the database file.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        Dictionary<string, Dictionary<string, char>> columns;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; } }

        public void Open()
        {
            AccessFunction.Register();
            // Only the Data Source value is used (the last one when several are given). Provider
            // and all other keywords are ignored, whereas OleDbConnection refuses a connection
            // string that names no Provider.
            Sqlite = new SqliteConnection("Data Source=" + LocalFile(ConnectionString.Split(';').Select(p => p.Split(new[] { '=' }, 2))
                .Last(p => p[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))[1].Trim()));
            OleDbCommand.Run(() => { Sqlite.Open(); return 0; });
        }

        // The file that a Windows path names, found whatever the case of its name.
        internal static string LocalFile(string file)
        {
            file = file.Replace('\\', '/');
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!File.Exists(file) && Directory.Exists(dir))
                file = Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(file), StringComparison.OrdinalIgnoreCase)) ?? file;
            return file;
        }

        internal void Attach(string file)
        {
            if (!File.Exists(LocalFile(file))) throw new OleDbException("Could not find file '" + file + "'.", null);
            using (var cmd = new SqliteCommand("DETACH DATABASE ext", Sqlite))
                try { cmd.ExecuteNonQuery(); } catch (SqliteException) { }
            using (var cmd = new SqliteCommand("ATTACH DATABASE @f AS ext", Sqlite))
            {
                cmd.Parameters.Add(new SqliteParameter("@f", LocalFile(file)));
                OleDbCommand.Run(() => cmd.ExecuteNonQuery());
            }
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
            columns = null;
        }

        public void Dispose() { Close(); }

        public OleDbCommand CreateCommand() { return new OleDbCommand(null, this); }

        public DataTable GetSchema(string collection)
        {
            var tables = new DataTable(collection);
            // Any collection name gives the database's tables, with just TABLE_NAME and
            // TABLE_TYPE. OleDbConnection instead returns the collection asked for, with its full
            // set of columns.
            new OleDbDataAdapter("SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table'", this).Fill(tables);
            return tables;
        }

        // The type ('T' text, 'N' number, 'D' date) of a column of a table, or of a column of that name in any table.
        internal char ColumnType(string table, string column)
        {
            if (columns == null)
            {
                columns = new Dictionary<string, Dictionary<string, char>>(StringComparer.OrdinalIgnoreCase);
                var all = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = new SqliteCommand("SELECT m.name, p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'", Sqlite))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string type = r.GetString(2).ToUpperInvariant();
                        char c = type.Contains("DATE") ? 'D' : type.Contains("TEXT") || type.Contains("CHAR") ? 'T' : type.Contains("BLOB") ? 'B' : 'N';
                        if (!columns.ContainsKey(r.GetString(0))) columns[r.GetString(0)] = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                        columns[r.GetString(0)][r.GetString(1)] = c;
                        char was;
                        all[r.GetString(1)] = all.TryGetValue(r.GetString(1), out was) && was != c ? '\0' : c;
                    }
                columns[""] = all;
            }
            char t;
            Dictionary<string, char> cols;
            return table != null && columns.TryGetValue(table, out cols) && cols.TryGetValue(column, out t) || columns[""].TryGetValue(column, out t) ? t : '\0';
        }

        internal void SchemaChanged() { columns = null; }
    }

    public class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}

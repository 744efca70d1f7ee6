// Stand-in for the MS Access (Jet) OLE DB provider over SQLite: commands, parameters, readers and adapters.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Date = 7, VarBinary = 204, VarChar = 200 }

    public class OleDbParameter
    {
        public OleDbParameter() { }

        /// <summary>
        /// Every argument but the value is dropped, so the name, type, size and direction are not
        /// kept, as the OleDb class would keep them.
        /// </summary>
        public OleDbParameter(string name, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale,
            string srcColumn, DataRowVersion srcVersion, object value) { Value = value; }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType type) { return Add(name, (object)null); }

        public OleDbParameter Add(string name, object value) { return AddWithValue(name, value); }

        public OleDbParameter AddWithValue(string name, object value)
        {
            var p = new OleDbParameter { Value = value };
            Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = Sqlite()) return Run(() => c.ExecuteNonQuery());
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand c = Sqlite();
            return new OleDbDataReader(Run(() => c.ExecuteReader()));
        }

        public void Dispose() { }

        internal static T Run<T>(Func<T> f)
        {
            try { return f(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        // The command translated to SQLite, with the parameters bound by position and stored as Access would.
        SqliteCommand Sqlite()
        {
            // The message names ExecuteNonQuery also when ExecuteReader is called, while the OleDb
            // class names the method that was actually called.
            if (Connection == null || Connection.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            var sql = new AccessSql(CommandText, Connection.ColumnType);
            if (Regex.IsMatch(CommandText, @"^\s*(CREATE|ALTER|DROP|SELECT\s[^;]*\sINTO\s)", RegexOptions.IgnoreCase)) Connection.SchemaChanged();
            if (sql.External != null) Connection.Attach(sql.External);
            if (Parameters.Count < sql.MarkerTypes.Count) throw new OleDbException("No value given for one or more required parameters.", null);
            var c = new SqliteCommand(sql.Sql, Connection.Sqlite);
            for (int i = 0; i < sql.MarkerTypes.Count; i++)
                c.Parameters.Add(new SqliteParameter("@p" + i, Stored(Parameters[i].Value, sql.MarkerTypes[i])));
            return c;
        }

        static object Stored(object v, char type)
        {
            string s = v as string;
            if (v == null || v is DBNull || s == "" && (type == 'N' || type == 'D')) return DBNull.Value;
            if (v is bool) return (bool)v ? -1 : 0;
            if (v is DateTime) return type == 'T' ? v.ToString() : AccessFunction.Iso((DateTime)v);
            if (s != null && (type == 'D' || type == '\0' && Regex.IsMatch(s, @"^\d{1,2}/\d{1,2}/\d{4}( \d{1,2}:\d\d(:\d\d)?( ?[AP]M)?)?$")))
            {
                DateTime? d = AccessFunction.ToDate(s);
                if (d != null) return AccessFunction.Iso(d.Value);
            }
            return v;
        }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public object this[string name] { get { return Value(reader.GetOrdinal(name)); } }

        public void Close() { reader.Close(); }

        public void Dispose() { Close(); }

        internal int FieldCount { get { return reader.FieldCount; } }

        internal string GetName(int i) { return reader.GetName(i); }

        internal bool IsDate(int i) { return reader.GetDataTypeName(i).ToUpperInvariant().Contains("DATE"); }

        // The type of a column of a table, or null for a computed one.
        internal Type DeclaredType(int i) { return IsDate(i) ? typeof(DateTime) : reader.GetDataTypeName(i) == "" ? null : reader.GetFieldType(i); }

        // Dates are kept as text and come back as DateTime, also when computed (Max, Date()); a date
        // column's other text comes back as null.
        internal object Value(int i)
        {
            object v = reader.GetValue(i);
            if (v is DBNull || !IsDate(i) && !(reader.GetDataTypeName(i) == "" && v is string && Regex.IsMatch((string)v, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$"))) return v;
            DateTime? d = AccessFunction.ToDate(v);
            return d == null ? DBNull.Value : (object)d.Value;
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet) { return Fill(dataSet, "Table"); }

        public int Fill(DataSet dataSet, string srcTable) { return Fill(dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable)); }

        // Rows are read first, so that a column of values that has no declared type takes the type of its values.
        public int Fill(DataTable dataTable)
        {
            using (OleDbDataReader r = SelectCommand.ExecuteReader())
            {
                var rows = new List<object[]>();
                while (r.Read()) rows.Add(Enumerable.Range(0, r.FieldCount).Select(r.Value).ToArray());
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = r.GetName(i);
                    for (int n = 1; dataTable.Columns.Count <= i && dataTable.Columns.Contains(name); n++) name = r.GetName(i) + n;
                    // A table that already has columns is filled by position here, with each value
                    // loaded into the column at the same index. The OleDb adapter instead matches
                    // source columns to existing ones by name.
                    if (dataTable.Columns.Count > i) continue;
                    var types = rows.Select(v => v[i].GetType()).Where(t => t != typeof(DBNull)).Distinct().ToList();
                    dataTable.Columns.Add(name, r.DeclaredType(i) ?? (types.Count == 1 ? types[0] : types.All(t => t == typeof(long) || t == typeof(double)) && types.Count > 0 ? typeof(double) : typeof(object)));
                }
                dataTable.BeginLoadData();
                foreach (object[] v in rows) dataTable.LoadDataRow(v, true);
                dataTable.EndLoadData();
                return rows.Count;
            }
        }

        public void Dispose() { }
    }
}

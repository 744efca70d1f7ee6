/*
 * Owns the OLE DB connection that the data classes share, and builds its connection string from
 * the ConnectionString app setting, a password and a database file path. Every constructor builds
 * that string and then calls OpenConnection. OpenConnection first creates the database from
 * Schema.sql beside the exe when the file named after Data Source is absent, then opens it.
 * Queries run from StrSql and the parameter list, and Connection reopens the link when it is
 * needed.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using SocietyModule;

namespace DataAccess
{
	public class Common
	{
		private DbType dbType;
		private string connectionString;
		private OleDbConnection connection;
		/// <summary>
		/// Separate from any DbClass parameter list. AddParameter only appends, so values stay
		/// until the caller clears them through Parameters.
		/// </summary>
		private _Parameters parameters = new _Parameters();
		private string mdbFile;

		public string StrSql;

		public Common() : this(DbType.Oledb) {}

		public Common(DbType type) : this(type, new DatabaseFile(CommonTasks.databaseName, new Data.Password().MyPassword)) {}

		public Common(DbType type, DatabaseFile file)
		{
			dbType = type;
			// The path is the exe folder plus the database name, so the database must sit beside
			// the executable.
			connectionString = Build(file.password, ExeFolder() + file.databaseName);
			// Every constructor opens the connection at once, so a database that cannot be opened
			// makes construction throw.
			OpenConnection();
		}

		public Common(DbType type, string connString)
		{
			dbType = type;
			connectionString = connString;
			OpenConnection();
		}

		// mode "exp": source is the ConnectionStringExp prefix, the export database of the exe folder is appended;
		// mode "N": source is a bare file name; mode "S": source is the whole connection string.
		public Common(DbType type, string source, string mode)
		{
			dbType = type;
			if (mode == "exp")
				connectionString = source + ExeFolder() + CommonTasks.expdatabase;
			else if (mode == "N")
				connectionString = Build(new Data.Password().ExportDBPassword, source);
			else
				connectionString = source;
			OpenConnection();
		}

		public OleDbConnection Connection
		{
			get
			{
				// Reopens a closed connection when it is read, so callers may close it and still
				// use it later.
				if (connection.State != ConnectionState.Open)
					connection.Open();
				return connection;
			}
			// Replaces the connection object without closing the old one.
			set { connection = value; }
		}

		public _Parameters Parameters
		{
			get { return parameters; }
		}

		public string MDBFile
		{
			get { return mdbFile; }
			set
			{
				// Only the string is rebuilt. The open connection still points at the old file
				// until OpenConnection runs again.
				mdbFile = value;
				connectionString = Build(new Data.Password().ExportDBPassword, value);
			}
		}

		public void OpenConnection()
		{
			if (connection != null)
				connection.Close();
			// Runs before the new connection opens, so a missing file can be created first.
			CreateIfAbsent(connectionString);
			connection = new OleDbConnection(connectionString);
			connection.Open();
		}

		public void CloseConnection()
		{
			connection.Close();
		}

		public void AddParameter(string name, string value)
		{
			parameters.Add(name, value);
		}

		public int Execute(bool autoCommit)
		{
			// Unlike DbClass, errors here reach the caller instead of becoming a return code.
			return Prepare().ExecuteNonQuery();
		}

		public DataSet Records()
		{
			DataSet ds = new DataSet();
			new OleDbDataAdapter(Prepare()).Fill(ds);
			return ds;
		}

		public static double getNumber(string s)
		{
			double d;
			// Parses with the current culture. Text that does not parse, including null or empty,
			// gives 0, so "12.5" gives 12.5 and "abc" gives 0.
			return double.TryParse(s, out d) ? d : 0;
		}

		public static double getNumber(double d)
		{
			return d;
		}

		private OleDbCommand Prepare()
		{
			OleDbCommand cmd = new OleDbCommand(StrSql, Connection);
			for (int i = 0; i < parameters.Count; i++)
				cmd.Parameters.AddWithValue(parameters.Item(i).ParamName, (object)parameters.Item(i).ParamValue ?? DBNull.Value);
			return cmd;
		}

		private static string ExeFolder()
		{
			return Path.GetDirectoryName(Application.ExecutablePath) + "\\";
		}

		private static string Build(string password, string file)
		{
			// The setting must end where the password goes: with password P and file F the result
			// is the setting, then P, then ";Data Source=", then F.
			return ConfigurationSettings.AppSettings["ConnectionString"] + password + ";Data Source=" + file;
		}

		// A database file that is absent is made from the schema script shipped beside the exe.
		private static void CreateIfAbsent(string connString)
		{
			// Only the last Data Source counts. The path is the text after its 12 characters, up
			// to the next ';', trimmed.
			int at = connString.LastIndexOf("Data Source=", StringComparison.OrdinalIgnoreCase);
			string schema = ExeFolder() + "Schema.sql";
			// Nothing happens when there is no Data Source, when the file already exists, or when
			// the schema script is missing.
			if (at < 0 || File.Exists(Local(connString.Substring(at + 12).Split(';')[0].Trim())) || !File.Exists(Local(schema)))
				return;
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();
				string statement = "";
				// Lines gather into one statement until a line ends in ';', which is stripped
				// before the statement runs. For example, "CREATE TABLE A (" followed by "X INT);"
				// runs as a single statement. Text after the last ';' never runs.
				foreach (string line in File.ReadAllLines(Local(schema)))
				{
					// Only whole lines that start with -- are skipped. Comments placed after code
					// on a line stay in the statement.
					if (line.TrimStart().StartsWith("--"))
						continue;
					statement += line + "\n";
					if (line.TrimEnd().EndsWith(";"))
					{
						new OleDbCommand(statement.Trim().TrimEnd(';'), conn).ExecuteNonQuery();
						statement = "";
					}
				}
			}
		}

		private static string Local(string path)
		{
			// Lets the file checks work where the path separator is not a backslash.
			return path.Replace('\\', Path.DirectorySeparatorChar);
		}
	}
}

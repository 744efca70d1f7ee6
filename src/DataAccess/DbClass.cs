/*
 * Runs one query at a time for the data classes over a shared Common connection. Callers set Query
 * and fill DbParameters, then call SelectinDataSet or ExecuteNonQuery, and both build a command
 * from those two.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccess
{
	public class DbClass
	{
		private Common common;
		/// <summary>
		/// Kept across calls until it is cleared, so each caller clears it before adding its
		/// values.
		/// </summary>
		private _Parameters parameters = new _Parameters();

		public string Query;

		public DbClass(Common cCommon)
		{
			common = cCommon;
		}

		/// <summary>
		/// Opens a new connection through Common's default constructor.
		/// </summary>
		public DbClass() : this(new Common(DbType.Oledb)) {}

		public _Parameters DbParameters
		{
			get { return parameters; }
		}

		public OleDbConnection Connection
		{
			get { return common.Connection; }
			set { common.Connection = value; }
		}

		public DataSet SelectinDataSet()
		{
			try
			{
				DataSet ds = new DataSet();
				new OleDbDataAdapter(Command()).Fill(ds);
				return ds;
			}
			catch (Exception)
			{
				// Any failure yields null, so callers check for null before they read Tables[0].
				return null;
			}
		}

		public int ExecuteNonQuery()
		{
			try
			{
				return Command().ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Failure is reported as -1 instead of being thrown.
				return -1;
			}
		}

		// Values are bound by position, as OLE DB does; null goes as DBNull.
		private OleDbCommand Command()
		{
			OleDbCommand cmd = new OleDbCommand(Query, common.Connection);
			for (int i = 0; i < parameters.Count; i++)
				cmd.Parameters.AddWithValue(parameters.Item(i).ParamName, (object)parameters.Item(i).ParamValue ?? DBNull.Value);
			return cmd;
		}
	}
}

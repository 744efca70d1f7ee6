/*
 * Holds one ROPBagsReplacingHistory row as public string fields and moves it between those fields
 * and the database. A caller can fill the fields and call insert. A caller can also run a query
 * through selectAll or selectAny and copy one returned row into the fields with
 * getObjectDataFromADatarow. Every call uses the one DbClass built in the constructor, and each
 * call clears its parameter list first, so values from an earlier call never carry into the next.
 */
using System.Data;
using DataAccess;

namespace Data
{
	public class ROPBagsReplacingHistory
	{
		/// <summary>
		/// Built once per instance from the Common passed in. Every method overwrites its Query and
		/// DbParameters, so calls on one instance must run one after another.
		/// </summary>
		private DbClass db;

		public string ReceiveNo;
		public string D_HDPEBags;
		public string D_JuteBags;
		public string D_JuteBagsOld;
		public string D_PDSBags;
		public string p_milleronceused;
		public string p_year_1213;
		public string p_year_1314;
		public string p_year_1415;
		public string p_year_1516;
		public string p_year_1617;
		public string u_milleronceused;
		public string u_year_1213;
		public string u_year_1314;
		public string u_year_1415;
		public string u_year_1516;
		public string u_year_1617;

		public ROPBagsReplacingHistory(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		public DataSet selectAll()
		{
			return selectAny("SELECT * FROM ROPBagsReplacingHistory");
		}

		/// <summary>
		/// Runs the given SQL text exactly as written, with no parameters, so the caller supplies
		/// the whole statement.
		/// </summary>
		public DataSet selectAny(string selectstring)
		{
			db.DbParameters.Clear();
			db.Query = selectstring;
			return db.SelectinDataSet();
		}

		/// <summary>
		/// Copies each named column into the field of the same name, and a DBNull value becomes an
		/// empty string. A row lacking one of these columns throws at that column, which leaves the
		/// fields after it unchanged.
		/// </summary>
		public void getObjectDataFromADatarow(DataRow dr)
		{
			ReceiveNo = dr["ReceiveNo"].ToString();
			D_HDPEBags = dr["D_HDPEBags"].ToString();
			D_JuteBags = dr["D_JuteBags"].ToString();
			D_JuteBagsOld = dr["D_JuteBagsOld"].ToString();
			D_PDSBags = dr["D_PDSBags"].ToString();
			p_milleronceused = dr["p_milleronceused"].ToString();
			p_year_1213 = dr["p_year_1213"].ToString();
			p_year_1314 = dr["p_year_1314"].ToString();
			p_year_1415 = dr["p_year_1415"].ToString();
			p_year_1516 = dr["p_year_1516"].ToString();
			p_year_1617 = dr["p_year_1617"].ToString();
			u_milleronceused = dr["u_milleronceused"].ToString();
			u_year_1213 = dr["u_year_1213"].ToString();
			u_year_1314 = dr["u_year_1314"].ToString();
			u_year_1415 = dr["u_year_1415"].ToString();
			u_year_1516 = dr["u_year_1516"].ToString();
			u_year_1617 = dr["u_year_1617"].ToString();
		}

		/// <summary>
		/// Nothing here checks for an existing row with the same ReceiveNo, so any rule against
		/// duplicates lies with the table.
		/// </summary>
		public int insert()
		{
			db.DbParameters.Clear();
			db.DbParameters.Add("@ReceiveNo", ReceiveNo);
			db.DbParameters.Add("@D_HDPEBags", D_HDPEBags);
			db.DbParameters.Add("@D_JuteBags", D_JuteBags);
			db.DbParameters.Add("@D_JuteBagsOld", D_JuteBagsOld);
			db.DbParameters.Add("@D_PDSBags", D_PDSBags);
			db.DbParameters.Add("@p_milleronceused", p_milleronceused);
			db.DbParameters.Add("@p_year_1213", p_year_1213);
			db.DbParameters.Add("@p_year_1314", p_year_1314);
			db.DbParameters.Add("@p_year_1415", p_year_1415);
			db.DbParameters.Add("@p_year_1516", p_year_1516);
			db.DbParameters.Add("@p_year_1617", p_year_1617);
			db.DbParameters.Add("@u_milleronceused", u_milleronceused);
			db.DbParameters.Add("@u_year_1213", u_year_1213);
			db.DbParameters.Add("@u_year_1314", u_year_1314);
			db.DbParameters.Add("@u_year_1415", u_year_1415);
			db.DbParameters.Add("@u_year_1516", u_year_1516);
			db.DbParameters.Add("@u_year_1617", u_year_1617);
			// The ? markers carry no names, so each one takes the value added at the same
			// position. The 17 Add calls above must follow this column list one for one.
			db.Query = "insert into ROPBagsReplacingHistory (ReceiveNo,D_HDPEBags,D_JuteBags,D_JuteBagsOld,D_PDSBags,p_milleronceused,p_year_1213,p_year_1314,p_year_1415,p_year_1516,p_year_1617,u_milleronceused,u_year_1213,u_year_1314,u_year_1415,u_year_1516,u_year_1617) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			return db.ExecuteNonQuery();
		}
	}
}

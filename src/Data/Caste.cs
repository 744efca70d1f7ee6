/*
 * Maps rows of the Caste table onto public string fields and back, with SubCasteCode as the key
 * that select(), update(), updateOnly() and delete() match on. One DbClass instance is reused, so
 * each method clears its parameters before adding the ones its ? marks need, in the order of those
 * marks. Besides raw-statement and where-clause selects it offers selectDistinct for the caste
 * list without sub-castes.
 */
using System;
using System.Data;
using DataAccess;
using System.Web;

namespace Data
{
	public class Caste
	{
		 private Common cCommon;
		private DbClass db;

		public string query;
		public bool found;

		public string CasteCode;

		public string CasteName;

		public string SubCasteCode;

		public string SubCaste;



		public Caste(Common cCommon)
		{
		       db = new DbClass(cCommon);
		}

		/// <summary>
		/// Loads the first row with the current SubCasteCode into the four fields and sets found;
		/// with no match the fields keep their old values.
		/// </summary>
		public void select()
			{
				found = false;
				string A = "SELECT * FROM Caste where SubCasteCode = ?";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@SubCasteCode",SubCasteCode);
				
				 db.Query=A;
				 DataSet ds = db.SelectinDataSet();
	
				if (ds != null)
					{
					if (ds.Tables[0].Rows.Count >0)
							{
							found = true;
							DataRow r = ds.Tables[0].Rows[0];
							CasteCode = r["CasteCode"].ToString();
							CasteName = r["CasteName"].ToString();
							SubCasteCode = r["SubCasteCode"].ToString();
							SubCaste = r["SubCaste"].ToString();
						}

				}
				ds.Dispose();
		}



		public DataSet selectAny(string selectstatement)
			{
				found = false;
				string A = selectstatement;

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		public DataSet select(string where)
			{
				found = false;
				string A = "SELECT * FROM Caste where "+ where;

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		public DataSet selectAll()
			{
				found = false;
				string A = "SELECT * FROM Caste";

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		/// <summary>
		/// Unlike select(where), the text is appended right after the table name with no space or
		/// where, so the caller must supply a leading space and its own where keyword.
		/// </summary>
		public DataSet selectAll(string where)
			{
				found = false;
				string A = "SELECT * FROM Caste"+where;

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		/// <summary>
		/// Returns one row per distinct castecode and castename pair, collapsing the sub-caste rows
		/// under each caste.
		/// </summary>
		public DataSet selectDistinct()
			{
				found = false;
				string A = "SELECT distinct  castecode , castename FROM Caste";

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		public int insert(){

				string A="insert into  Caste (CasteCode,CasteName,SubCasteCode,SubCaste) values(?,?,?,?)";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@CasteCode",CasteCode);
				db.DbParameters.Add("@CasteName",CasteName);
				db.DbParameters.Add("@SubCasteCode",SubCasteCode);
				db.DbParameters.Add("@SubCaste",SubCaste);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();


		}



		public int update(){

				// The final ? repeats SubCasteCode as the where key, so this rewrites every row
				// with that code.
				string A="update Caste set CasteCode= ?,CasteName= ?,SubCasteCode= ?,SubCaste= ? where SubCasteCode = ?";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@CasteCode",CasteCode);
				db.DbParameters.Add("@CasteName",CasteName);
				db.DbParameters.Add("@SubCasteCode",SubCasteCode);
				db.DbParameters.Add("@SubCaste",SubCaste);
				db.DbParameters.Add("@SubCasteCode",SubCasteCode);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();


		}
		
		
		
		/// <summary>
		/// Parses the comma list in two passes, counting names and then copying them, but the SET
		/// text and its parameter are added together in one loop, so their order cannot drift
		/// apart. For example CasteName,SubCaste gives update Caste set CasteName = ?,SubCaste = ?
		/// where SubCasteCode = ?. Names are matched exactly; with none matching it returns 0 and
		/// runs nothing, though the parameters were already cleared.
		/// </summary>
		public int updateOnly(string str)
		{
				
				string temp, temp1, tempstr;
				int count = 0;
				int pos;
				int newpos = 0;
				int i = 0;
				// The added comma lets the counting loop treat the last name like the others; each
				// pass drops one name until len is 0.
				str = str + ",";
				tempstr = str;
				int len = str.Length;
				while (len != 0) 
				{
					pos = str.IndexOf(",");
					count++;
					temp = str.Substring(pos+1);
					temp1 = temp;
					len = len - (pos+1);
					str = temp1;
				}
				str = tempstr;
				len = str.Length;
				String[] arr = new String[count];
				while (len != 0) 
				{
					pos = str.IndexOf(",");
					temp = str.Substring(newpos,pos);
					arr[i] = temp;
					temp1 = str.Substring(pos+1);
					len = len - (pos+1);
					str = temp1;
					i++;
				}
				query = "";
				               db.DbParameters.Clear();
				for (int j = 0; j < arr.Length; j++) {
				if (arr[j].Equals("CasteCode")) {
								query = query + arr[j] + " = ?,";
								db.DbParameters.Add("@CasteCode",CasteCode); }
				if (arr[j].Equals("CasteName")) {
								query = query + arr[j] + " = ?,";
								db.DbParameters.Add("@CasteName",CasteName); }
				if (arr[j].Equals("SubCasteCode")) {
								query = query + arr[j] + " = ?,";
								db.DbParameters.Add("@SubCasteCode",SubCasteCode); }
				if (arr[j].Equals("SubCaste")) {
								query = query + arr[j] + " = ?,";
								db.DbParameters.Add("@SubCaste",SubCaste); }
				}
				if (query.Length == 0)
								return 0;
				query = query.Substring(0, query.Length - 1);
				string A = "update Caste set " + query + " where SubCasteCode = ?";

				// Added last because the where ? comes after all the SET marks.
				db.DbParameters.Add("@SubCasteCode",SubCasteCode);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();
				 
				 
				 
				 
				 
				 
				 
		}



		public int delete()
		{

				// Removes every row with the current SubCasteCode.
				string A=" delete from Caste where SubCasteCode = ?";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@SubCasteCode",SubCasteCode);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();

		}

	}
}

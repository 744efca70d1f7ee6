/*
 * Reads and writes rows of the Blocks table through one shared DbClass instance, keeping one row's
 * columns in public string fields. To write, a caller sets the fields and calls insert, update,
 * updateOnly or delete. To read, a caller sets District_ID and calls select, which copies the
 * first matching row into the fields and sets found. Every method clears the shared parameter list
 * before it adds its own values, in the same order as the ? placeholders they fill.
 */
using System;
using System.Data;
using DataAccess;
using System.Web;

namespace Data
{
	public class Blocks
	{
		 private Common cCommon;
		private DbClass db;

		/// <summary>
		/// Holds the SET list that updateOnly built last, such as "Block_Name = ?,Tahsil_ID = ?".
		/// </summary>
		public string query;
		/// <summary>
		/// Set to true only when the parameterless select loads a row; every select method resets
		/// it to false.
		/// </summary>
		public bool found;

		public string ID;

		public string District_ID;

		public string SubDivision_ID;

		public string Block_ID;

		public string Block_Name;

		public string Block_Name_En;

		public string Tahsil_ID;



		public Blocks(Common cCommon)
		{
		       db = new DbClass(cCommon);
		}

		public void select()
			{
				// When no row matches, found stays false and the fields keep the values they had
				// before the call.
				found = false;
				string A = "SELECT * FROM Blocks where District_ID = ?";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@District_ID",District_ID);
				
				 db.Query=A;
				 DataSet ds = db.SelectinDataSet();
	
				if (ds != null)
					{
					if (ds.Tables[0].Rows.Count >0)
							{
							found = true;
							// Only the first matching row is copied, so a district with several
							// blocks loads just one of them. District_ID is also overwritten with
							// the stored value.
							DataRow r = ds.Tables[0].Rows[0];
							ID = r["ID"].ToString();
							District_ID = r["District_ID"].ToString();
							SubDivision_ID = r["SubDivision_ID"].ToString();
							Block_ID = r["Block_ID"].ToString();
							Block_Name = r["Block_Name"].ToString();
							Block_Name_En = r["Block_Name_En"].ToString();
							Tahsil_ID = r["Tahsil_ID"].ToString();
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
				// The caller's text is appended after "where" as it is, and no parameters are
				// bound.
				string A = "SELECT * FROM Blocks where "+ where;

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		public DataSet selectAll()
			{
				found = false;
				string A = "SELECT * FROM Blocks";

				               db.DbParameters.Clear();
				
				 db.Query=A;
				 
				return db.SelectinDataSet();

		}



		public int insert(){

				string A="insert into  Blocks (ID,District_ID,SubDivision_ID,Block_ID,Block_Name,Block_Name_En,Tahsil_ID) values(?,?,?,?,?,?,?)";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@ID",ID);
				db.DbParameters.Add("@District_ID",District_ID);
				db.DbParameters.Add("@SubDivision_ID",SubDivision_ID);
				db.DbParameters.Add("@Block_ID",Block_ID);
				db.DbParameters.Add("@Block_Name",Block_Name);
				db.DbParameters.Add("@Block_Name_En",Block_Name_En);
				db.DbParameters.Add("@Tahsil_ID",Tahsil_ID);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();


		}



		public int update(){

				string A="update Blocks set ID= ?,District_ID= ?,SubDivision_ID= ?,Block_ID= ?,Block_Name= ?,Block_Name_En= ?,Tahsil_ID= ? where ID = ?";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@ID",ID);
				db.DbParameters.Add("@District_ID",District_ID);
				db.DbParameters.Add("@SubDivision_ID",SubDivision_ID);
				db.DbParameters.Add("@Block_ID",Block_ID);
				db.DbParameters.Add("@Block_Name",Block_Name);
				db.DbParameters.Add("@Block_Name_En",Block_Name_En);
				db.DbParameters.Add("@Tahsil_ID",Tahsil_ID);
				// ID is added a second time to fill the placeholder in the where clause, because
				// each ? takes the next parameter in order.
				db.DbParameters.Add("@ID",ID);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();


		}
		
		
		
		public int updateOnly(string str)
		{
				
				string temp, temp1, tempstr;
				int count = 0;
				int pos;
				int newpos = 0;
				int i = 0;
				// A trailing comma makes the last name end in a comma like the others. For
				// example, "Block_Name,Tahsil_ID" becomes "Block_Name,Tahsil_ID,", which is 21
				// characters long.
				str = str + ",";
				tempstr = str;
				int len = str.Length;
				// This loop counts the names. In the example, the first pass drops 11 characters
				// (length 21 to 10) and the second drops 10 (to 0), so count is 2.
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
				// This loop copies each name, the text before the next comma, into arr. The
				// example gives ["Block_Name","Tahsil_ID"].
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
				// Names that do not match a column are skipped. The parameter loop below skips the
				// same names, so the placeholders and the values stay aligned.
				for (int j = 0; j < arr.Length; j++) {
				if (arr[j].Equals("ID"))
								query = query + arr[j] + " = ?,";
				if (arr[j].Equals("District_ID"))
								query = query + arr[j] + " = ?,";
				if (arr[j].Equals("SubDivision_ID"))
								query = query + arr[j] + " = ?,";
				if (arr[j].Equals("Block_ID"))
								query = query + arr[j] + " = ?,";
				if (arr[j].Equals("Block_Name"))
								query = query + arr[j] + " = ?,";
				if (arr[j].Equals("Block_Name_En"))
								query = query + arr[j] + " = ?,";
				if (arr[j].Equals("Tahsil_ID"))
								query = query + arr[j] + " = ?,";
				}
				// If no name matches a column, the method returns 0 and no statement runs.
				if (query.Length == 0)
								return 0;
				query = query.Substring(0, query.Length - 1);
				string A = "update Blocks set " + query + " where ID = ?";

				               db.DbParameters.Clear();
				// Values are added in the same order the SET list was built, and the final ID
				// fills the where placeholder.
				for (int j = 0; j < arr.Length; j++) {
				if (arr[j].Equals("ID"))
				db.DbParameters.Add("@ID",ID);
				if (arr[j].Equals("District_ID"))
				db.DbParameters.Add("@District_ID",District_ID);
				if (arr[j].Equals("SubDivision_ID"))
				db.DbParameters.Add("@SubDivision_ID",SubDivision_ID);
				if (arr[j].Equals("Block_ID"))
				db.DbParameters.Add("@Block_ID",Block_ID);
				if (arr[j].Equals("Block_Name"))
				db.DbParameters.Add("@Block_Name",Block_Name);
				if (arr[j].Equals("Block_Name_En"))
				db.DbParameters.Add("@Block_Name_En",Block_Name_En);
				if (arr[j].Equals("Tahsil_ID"))
				db.DbParameters.Add("@Tahsil_ID",Tahsil_ID);
				}
				db.DbParameters.Add("@ID",ID);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();
				 
				 
				 
				 
				 
				 
				 
		}



		public int delete()
		{

				string A=" delete from Blocks where ID = ?";

				               db.DbParameters.Clear();
				db.DbParameters.Add("@ID",ID);
				
				 db.Query=A;
				 return db.ExecuteNonQuery();

		}

	}
}

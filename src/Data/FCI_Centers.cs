/*
 * Maps one FCI_Centers row onto four public string fields keyed by FCI_Code, using a DbClass built
 * in the constructor. select() loads a row into the fields and sets found. insert, update,
 * updateOnly and delete write the fields back as positional parameters and return the result of
 * ExecuteNonQuery. The other select methods return a DataSet without reading it. updateOnly builds
 * its SET clause and its parameter list in two passes over the same name list, so both keep the
 * same order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;

namespace Data
{
	public class FCI_Centers
	{
		//objects and variables

		Common cCommon;
		/// <summary>
		/// Shared by all methods; each one clears DbParameters before adding its own.
		/// </summary>
		DbClass db;

		public string query;
		public bool found;

		/// <summary>
		/// FCI_Code, not District_ID, is the key that select, update and delete match on.
		/// </summary>
		public string District_ID;
		public string Block_ID;
		public string FCI_Code;
		public string FCI_Name;

		/// <summary>
		/// Copies the first row whose FCI_Code matches into the fields; with no match, found stays
		/// false and the fields are left unchanged.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@FCI_Code", FCI_Code);
			string query = "SELECT * FROM FCI_Centers where FCI_Code = ?";

			db.Query = query;

			DataSet ds = db.SelectinDataSet();
			if(ds!=null)
			{

				if (ds.Tables[0].Rows.Count > 0) 
				{

					found=true;
					DataRow r = ds.Tables[0].Rows[0];
					District_ID = r["District_ID"].ToString();
					Block_ID = r["Block_ID"].ToString();
					FCI_Code = r["FCI_Code"].ToString();
					FCI_Name = r["FCI_Name"].ToString();

	}
			}
			// Skips disposal when the query returned no DataSet.
			if(ds!=null) ds.Dispose();
	}
		
		
		public DataSet selectAny(string selectstatement)
		{
			found = false;
			string query = selectstatement;

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}
		/// <summary>
		/// Adds the WHERE keyword itself, so the argument is only the condition.
		/// </summary>
		public DataSet select(string where)
		{
			found = false;
			string query = "SELECT * FROM FCI_Centers where " + where;

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}
		
		public DataSet selectAll()
		{
			found = false;
			
			string query = "SELECT * FROM FCI_Centers";

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}
		
		/// <summary>
		/// Appends the argument straight after the table name, so the argument must start with its
		/// own space and keyword, e.g. " where Block_ID = 3".
		/// </summary>
		public DataSet selectAll(string where)
		{
			found = false;
			string query = "SELECT * FROM FCI_Centers" + where;

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}


		public FCI_Centers(Common cCommon)
		{
			db = new DbClass(cCommon);
		}



		/// <summary>
		/// The four ? placeholders follow the Add order below, since they are matched by position.
		/// </summary>
		public int insert()
		{

			string query = "insert into  FCI_Centers (District_ID,Block_ID,FCI_Code,FCI_Name) " +
					"values(?,?,?,?)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@District_ID",District_ID);
			db.DbParameters.Add("@Block_ID",Block_ID);
			db.DbParameters.Add("@FCI_Code",FCI_Code);
			db.DbParameters.Add("@FCI_Name",FCI_Name);

			db.Query = query;
			return db.ExecuteNonQuery();
		}



		public int update()
		{

			// The fifth parameter fills the WHERE ?, so SET and WHERE use the same FCI_Code and
			// the key stays unchanged.
			string query = "update FCI_Centers set District_ID= ?,Block_ID= ?,FCI_Code= ?,FCI_Name= ? where FCI_Code = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@District_ID",District_ID);
			db.DbParameters.Add("@Block_ID",Block_ID);
			db.DbParameters.Add("@FCI_Code",FCI_Code);
			db.DbParameters.Add("@FCI_Name",FCI_Name);
			db.DbParameters.Add("@FCI_Code",FCI_Code);

			db.Query = query;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates only the columns named in the comma-separated str. Example: "FCI_Name" gives
		/// "update FCI_Centers set FCI_Name = ? where FCI_Code = ?" with parameters FCI_Name then
		/// FCI_Code.
		/// </summary>
		public int updateOnly(string str)
		{
			string str1;
			string temp1;
			string temp2;
			string str2;
			int noOfFields=0;
			int commaIndex;
			int count=0;
			int index=0;


			

			// Ending the list with a comma lets every name, including the last, be cut at
			// IndexOf(",").
			str+=",";
			str2=str;
			
			// Counting pass: drops one name and its comma each time until the string is empty.
			while (str.Length!=0)
			{commaIndex=str.IndexOf(",");
				noOfFields++;
				temp1=str.Substring(commaIndex+1);temp2=temp1;
				str=temp2;
		
			}

			str=str2;
			

			String[] fieldArray = new String[noOfFields];
			while (str.Length!=0)
			{
				commaIndex=str.IndexOf(",");
				str1=str.Substring(index,commaIndex);
				fieldArray[count]=str1;
				temp1=str.Substring(commaIndex+1);
				
				str=temp1;
				count++;
			}
			
			// Reset here, so text from an earlier call does not enter the SET clause.
			query="";
			for (int i=0; i<fieldArray.Length;i++)
			{	
	
				if (fieldArray[i].Equals("District_ID"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Block_ID"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("FCI_Code"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("FCI_Name"))query=query+fieldArray[i]+" = ?,";

			}

			// When no name is recognised, returns 0 without touching the database.
			if (query.Length==0) return 0;
			query=query.Substring(0,query.Length-1);
		
			str1 = "update FCI_Centers set "+query+" where FCI_Code = ?";

			db.DbParameters.Clear();
			// Second pass over the same array adds parameters in the order the SET placeholders
			// were written, including duplicates.
			for (int j=0; j<fieldArray.Length;j++)
			{
				if (fieldArray[j].Equals("District_ID"))db.DbParameters.Add("@District_ID",District_ID);
				if (fieldArray[j].Equals("Block_ID"))db.DbParameters.Add("@Block_ID",Block_ID);
				if (fieldArray[j].Equals("FCI_Code"))db.DbParameters.Add("@FCI_Code",FCI_Code);
				if (fieldArray[j].Equals("FCI_Name"))db.DbParameters.Add("@FCI_Name",FCI_Name);
			}
			// Last parameter fills the WHERE ?.
			db.DbParameters.Add("@FCI_Code",FCI_Code);

			db.Query = str1;
			return db.ExecuteNonQuery();

		}




		/// <summary>
		/// Deletes by the FCI_Code field and returns the count that ExecuteNonQuery reports.
		/// </summary>
		public int delete()
		{
			string query = " delete from FCI_Centers where FCI_Code = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@FCI_Code",FCI_Code);			

			db.Query = query;
			return db.ExecuteNonQuery();

		}




	}

}

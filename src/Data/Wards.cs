using System;
using System.Data;
using DataAccess;
namespace Data 
{

	/// <summary>
	/// This class provides database operations to maintain "Wards" table.
	/// </summary>
	public class Wards
	{	
		Common cCommon;
		DbClass db;
		public string query;
		
		public bool found;
		public string CCode; //Primary key
		public string Dist_ID;
		public string NNN_ID;
		public string Tah_ID;
		public string RI_ID;
		public string Ptw_Halka_ID;
		public string Vlocation;
		public string Ward_No;
		public string Ward_Name;
		
		/// <summary>
		/// Parameterized constructor for "Wards".
		/// </summary>
		/// <param name="cCommon"></param>
		/// These is the datatype and variable that is passed as parameter
		public Wards(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Returns a single row from the table "Wards" based on its primary key.
		/// </summary>
		public void select()
		{
			found = false;
			string query = "SELECT * FROM Wards where CCode = ?";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@CCode", CCode);

			db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			
			if(new_ds != null)
			{
				if(new_ds.Tables[0].Rows.Count>0)
				{
					found = true;
					DataRow row = new_ds.Tables[0].Rows[0];
					CCode = row["CCode"].ToString();
					Dist_ID = row["Dist_ID"].ToString();
					NNN_ID = row["NNN_ID"].ToString();
					Tah_ID = row["Tah_ID"].ToString();
					RI_ID = row["RI_ID"].ToString();
					Ptw_Halka_ID = row["Ptw_Halka_ID"].ToString();
					Vlocation = row["Vlocation"].ToString();
					Ward_No = row["Ward_No"].ToString();
					Ward_Name = row["Ward_Name"].ToString();
				}
				new_ds.Dispose();	
			}
		} //select()

		/// <summary>
		/// Returns a DataSet containing rows from the table "Wards" based on the "Select" query.
		/// </summary>
		/// 
		/// This dataset is independent of this object and can be used in the calling program like any other dataset.
		public DataSet selectAny(string selectstatement)
		{
			found = false;
			string query = selectstatement;
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		}
	
		/// <summary>
		/// Returns a DataSet containing all rows from the table "Wards".
		/// </summary>
		/// <param name="where">
		/// The WHERE clause to filter the records.
		/// </param>
		/// <returns>
		/// This dataset is independent of this object and can be used in the calling program like any other dataset.
		/// </returns>
		public DataSet select(string where)
		{
			found = false;
			string query = "SELECT * FROM Wards where " + where ;
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} //select(string where)
	
		/// <summary>
		/// Returns a DataSet containing all the rows in the table "Wards"
		/// </summary>
		/// <returns>
		/// This dataset is independent of this object and can be used in the calling program like any other dataset.
		/// </returns>
		public DataSet selectAll()
		{
			found = false;
			string query = "SELECT * FROM Wards";
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} //selectAll()
	
		/// <summary>
		/// Inserts a new record in the table "Wards" based on the property values of this object.
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int insert()
		{
			string query = "insert into  Wards (CCode,Dist_ID,NNN_ID,Tah_ID,RI_ID,Ptw_Halka_ID,Vlocation,Ward_No,Ward_Name) values(?,?,?,?,?,?,?,?,?)";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@CCode", CCode);
            		db.DbParameters.Add("@Dist_ID", Dist_ID);
            		db.DbParameters.Add("@NNN_ID", NNN_ID);
            		db.DbParameters.Add("@Tah_ID", Tah_ID);
            		db.DbParameters.Add("@RI_ID", RI_ID);
            		db.DbParameters.Add("@Ptw_Halka_ID", Ptw_Halka_ID);
            		db.DbParameters.Add("@Vlocation", Vlocation);
            		db.DbParameters.Add("@Ward_No", Ward_No);
            		db.DbParameters.Add("@Ward_Name", Ward_Name);

			db.Query = query;
		    return db.ExecuteNonQuery();
		} //insert()
	
		/// <summary>
		/// Updates a record in the table "Wards" based on the property values of this object.
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int update()
		{
			string query = "update Wards set CCode= ?,Dist_ID= ?,NNN_ID= ?,Tah_ID= ?,RI_ID= ?,Ptw_Halka_ID= ?,Vlocation= ?,Ward_No= ?,Ward_Name= ? where CCode = ?";
            db.DbParameters.Clear();
                		db.DbParameters.Add("@CCode", CCode);
                		db.DbParameters.Add("@Dist_ID", Dist_ID);
                		db.DbParameters.Add("@NNN_ID", NNN_ID);
                		db.DbParameters.Add("@Tah_ID", Tah_ID);
                		db.DbParameters.Add("@RI_ID", RI_ID);
                		db.DbParameters.Add("@Ptw_Halka_ID", Ptw_Halka_ID);
                		db.DbParameters.Add("@Vlocation", Vlocation);
                		db.DbParameters.Add("@Ward_No", Ward_No);
                		db.DbParameters.Add("@Ward_Name", Ward_Name);
                		db.DbParameters.Add("@CCode", CCode);

			db.Query = query;
		    return db.ExecuteNonQuery();
		} //update()
	
		public int updateOnly (string str)
		{
			string getfieldstring;
			String s1;
			int noindex = 0;
			int index;
			int z = 0;
			int j = 0;
			str = str +",";
			s1 = str;
			int len = str.Length;
			while(len != 0 )
			{
				index = str.IndexOf(",");
				noindex++;
				getfieldstring = str.Substring(index+1);
				len = len - (index+1);
				str = getfieldstring;
			}
			str = s1;
			len = str.Length;
			String []fields;
			fields = new String[noindex];
			string result;
			while(len != 0)
			{
				index = str.IndexOf(",");
				result = str.Substring(z, index);
				fields[j] = result;
				getfieldstring = str.Substring(index+1);
				len = len - (index+1);
				str = getfieldstring;
				j++;
			}
			query = "";
			db.DbParameters.Clear();
			for(int i=0;i< fields.Length;i++)
			{
				if(fields[i].Equals("CCode"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@CCode", CCode);
				}
				if(fields[i].Equals("Dist_ID"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@Dist_ID", Dist_ID);
				}
				if(fields[i].Equals("NNN_ID"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@NNN_ID", NNN_ID);
				}
				if(fields[i].Equals("Tah_ID"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@Tah_ID", Tah_ID);
				}
				if(fields[i].Equals("RI_ID"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@RI_ID", RI_ID);
				}
				if(fields[i].Equals("Ptw_Halka_ID"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@Ptw_Halka_ID", Ptw_Halka_ID);
				}
				if(fields[i].Equals("Vlocation"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@Vlocation", Vlocation);
				}
				if(fields[i].Equals("Ward_No"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@Ward_No", Ward_No);
				}
				if(fields[i].Equals("Ward_Name"))
				{
					query = query + fields[i] + " = ?,";
					db.DbParameters.Add("@Ward_Name", Ward_Name);
				}
			}
			if(query.Length == 0)
				return 0;
			query = query.Substring(0,query.Length -1);
			string s;
			s = "update Wards set " + query + " where CCode = ?" ;
            		db.DbParameters.Add("@CCode", CCode);

			db.Query = s;
		    return db.ExecuteNonQuery();
		} //updateOnly()

		/// <summary>
		/// Deletes a record from the table "Wards".
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int delete()
		{
			string query = " delete from Wards where CCode = ?";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@CCode", CCode);

			db.Query = query;
			return db.ExecuteNonQuery();
		} //delete()
} //class
} //namespace

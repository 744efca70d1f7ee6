using System;
using System.Data;
using DataAccess;
namespace Data 
{

	/// <summary>
	/// This class provides database operations to maintain "VLocation" table.
	/// </summary>
	public class VLocation
	{	
		Common cCommon;
		DbClass db;
		public string query;
		
		public bool found;
		public string SocietyCode; //Primary key
		public string VLocationCode; //Primary key
		public string VLocationName;
		public string GraminShahari;
		
		/// <summary>
		/// Parameterized constructor for "VLocation".
		/// </summary>
		/// <param name="cCommon"></param>
		/// These is the datatype and variable that is passed as parameter
		public VLocation(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Returns a single row from the table "VLocation" based on its primary key.
		/// </summary>
		public void select()
		{
			found = false;
			string query = "SELECT * FROM VLocation where VLocationCode = ?";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@VLocationCode", VLocationCode);

			db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			
			if(new_ds != null)
			{
				if(new_ds.Tables[0].Rows.Count>0)
				{
					found = true;
					DataRow row = new_ds.Tables[0].Rows[0];
					SocietyCode = row["SocietyCode"].ToString();
					VLocationCode = row["VLocationCode"].ToString();
					VLocationName = row["VLocationName"].ToString();
					GraminShahari = row["GraminShahari"].ToString();
				}
			}
			new_ds.Dispose();	
		} //select()

		/// <summary>
		/// Returns a DataSet containing rows from the table "VLocation" based on the "Select" query.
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
		/// Returns a DataSet containing all rows from the table "VLocation".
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
			string query = "SELECT * FROM VLocation where " + where ;
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} //select(string where)

		public DataSet select1(string where)
		{
			found = false;
			string query = "SELECT distinct VLocationName,VLocation.VLocationCode FROM FarmerReg,VLocation where " + where ;
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} 

		/// <summary>
		/// Returns a DataSet containing all the rows in the table "VLocation"
		/// </summary>
		/// <returns>
		/// This dataset is independent of this object and can be used in the calling program like any other dataset.
		/// </returns>
		public DataSet selectAll()
		{
			found = false;
			string query = "SELECT * FROM VLocation";
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} //selectAll()
	
		/// <summary>
		/// Inserts a new record in the table "VLocation" based on the property values of this object.
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int insert()
		{
			string query = "insert into  VLocation (SocietyCode,VLocationCode,VLocationName,GraminShahari) values(?,?,?,?)";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@SocietyCode", SocietyCode);
            		db.DbParameters.Add("@VLocationCode", VLocationCode);
            		db.DbParameters.Add("@VLocationName", VLocationName);
            		db.DbParameters.Add("@GraminShahari", GraminShahari);

			db.Query = query;
		    return db.ExecuteNonQuery();
		} //insert()
	
		/// <summary>
		/// Updates a record in the table "VLocation" based on the property values of this object.
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int update()
		{
			string query = "update VLocation set SocietyCode= ?,VLocationCode= ?,VLocationName= ?,GraminShahari= ? where VLocationCode = ? and SocietyCode = ?";
            db.DbParameters.Clear();
                		db.DbParameters.Add("@SocietyCode", SocietyCode);
                		db.DbParameters.Add("@VLocationCode", VLocationCode);
                		db.DbParameters.Add("@VLocationName", VLocationName);
                		db.DbParameters.Add("@GraminShahari", GraminShahari);
                		db.DbParameters.Add("@VLocationCode", VLocationCode);
                		db.DbParameters.Add("@SocietyCode", SocietyCode);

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
			for(int i=0;i< fields.Length;i++)
			{
				if(fields[i].Equals("SocietyCode"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("VLocationCode"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("VLocationName"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("GraminShahari"))
					query = query + fields[i] + " = ?,";
			}
			if(query.Length == 0)
				return 0;
			query = query.Substring(0,query.Length -1);
			string s;
			s = "update VLocation set " + query + " where VLocationCode = ? and SocietyCode = ?" ;
            db.DbParameters.Clear();
			for(int k=0;k< fields.Length;k++)
			{
            		if(fields[k].Equals("SocietyCode"))
            			db.DbParameters.Add("@SocietyCode", SocietyCode);
            		if(fields[k].Equals("VLocationCode"))
            			db.DbParameters.Add("@VLocationCode", VLocationCode);
            		if(fields[k].Equals("VLocationName"))
            			db.DbParameters.Add("@VLocationName", VLocationName);
            		if(fields[k].Equals("GraminShahari"))
            			db.DbParameters.Add("@GraminShahari", GraminShahari);
			}
            		db.DbParameters.Add("@VLocationCode", VLocationCode);
            		db.DbParameters.Add("@SocietyCode", SocietyCode);

			db.Query = s;
		    return db.ExecuteNonQuery();
		} //updateOnly()

		/// <summary>
		/// Deletes a record from the table "VLocation".
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int delete()
		{
			string query = " delete from VLocation where VLocationCode = ? and SocietyCode = ?";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@VLocationCode", VLocationCode);
            		db.DbParameters.Add("@SocietyCode", SocietyCode);

			db.Query = query;
			return db.ExecuteNonQuery();
		} //delete()
} //class
} //namespace

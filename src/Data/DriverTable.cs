/*
 * Maps one DriverTable row onto public string fields keyed by Driver_ID and reads or writes it
 * through a DbClass created in the constructor. select() fills the fields from the row matching
 * Driver_ID and sets found. insert, update, updateOnly and delete each rebuild the shared
 * DbParameters list in ? order, set db.Query and return ExecuteNonQuery's result. The
 * select(where), selectAll and selectAny calls return a DataSet and leave the fields alone. Since
 * the parameter list and query live on the one DbClass, each call replaces what the previous call
 * set up.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;

namespace Data
{
	public class DriverTable
	{
		//objects and variables

		Common cCommon;
		DbClass db;

		/// <summary>
		/// Written only by updateOnly, which leaves its comma-joined SET list here; the other
		/// methods use a local variable of the same name.
		/// </summary>
		public string query;
		/// <summary>
		/// Set true only by select() when a row is found; every select variant clears it first.
		/// </summary>
		public bool found;

		/// <summary>
		/// Columns are held as strings; select() fills them with ToString(), giving an empty string
		/// for a DBNull.
		/// </summary>
		public string Driver_ID;
		public string Driver_Name;
		public string Transporter_ID;
		public string Truck_No;
		public string TruckOwnerName;
		public string Lisence_No;
		public string Lisence_Place;
		public string Lisence_Year;
		public string User_ID;
		public string DateTimeStamp;
		public string Opration;
		public string Locked;
		public string SocietyCode;
		public string District_ID;

		/// <summary>
		/// Loads the first row whose Driver_ID matches the field into all the fields. If no row
		/// matches, the fields are left as they were and found stays false.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@Driver_ID", Driver_ID);
			string query = "SELECT * FROM DriverTable where Driver_ID = ?";

			db.Query = query;

			DataSet ds = db.SelectinDataSet();
			if(ds!=null)
			{

				if (ds.Tables[0].Rows.Count > 0) 
				{

					found=true;
					DataRow r = ds.Tables[0].Rows[0];
					Driver_ID = r["Driver_ID"].ToString();
					Driver_Name = r["Driver_Name"].ToString();
					Transporter_ID = r["Transporter_ID"].ToString();
					Truck_No = r["Truck_No"].ToString();
					TruckOwnerName = r["TruckOwnerName"].ToString();
					Lisence_No = r["Lisence_No"].ToString();
					Lisence_Place = r["Lisence_Place"].ToString();
					Lisence_Year = r["Lisence_Year"].ToString();
					User_ID = r["User_ID"].ToString();
					DateTimeStamp = r["DateTimeStamp"].ToString();
					Opration = r["Opration"].ToString();
					Locked = r["Locked"].ToString();
					SocietyCode = r["SocietyCode"].ToString();
					District_ID = r["District_ID"].ToString();

	}
			}
			// Disposed only when a DataSet came back, so a null result passes through without an
			// error.
			if(ds!=null) ds.Dispose();
	}
		
		
		/// <summary>
		/// Executes the caller's whole statement with an empty parameter list, so any values must
		/// be written into the text.
		/// </summary>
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
		/// The argument is only the condition after "where ", as in "Transporter_ID = 3".
		/// </summary>
		public DataSet select(string where)
		{
			found = false;
			string query = "SELECT * FROM DriverTable where " + where;

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}
		
		public DataSet selectAll()
		{
			found = false;
			
			string query = "SELECT * FROM DriverTable";

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}


		public DriverTable(Common cCommon)
		{
			db = new DbClass(cCommon);
		}



		/// <summary>
		/// Inserts a row from the current fields, with the fourteen parameters added in column-list
		/// order.
		/// </summary>
		public int insert()
		{

			string query = "insert into  DriverTable (Driver_ID,Driver_Name,Transporter_ID,Truck_No,TruckOwnerName,Lisence_No,Lisence_Place,Lisence_Year,User_ID,DateTimeStamp,Opration,Locked,SocietyCode,District_ID) " +
					"values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@Driver_ID",Driver_ID);
			db.DbParameters.Add("@Driver_Name",Driver_Name);
			db.DbParameters.Add("@Transporter_ID",Transporter_ID);
			db.DbParameters.Add("@Truck_No",Truck_No);
			db.DbParameters.Add("@TruckOwnerName",TruckOwnerName);
			db.DbParameters.Add("@Lisence_No",Lisence_No);
			db.DbParameters.Add("@Lisence_Place",Lisence_Place);
			db.DbParameters.Add("@Lisence_Year",Lisence_Year);
			db.DbParameters.Add("@User_ID",User_ID);
			db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
			db.DbParameters.Add("@Opration",Opration);
			db.DbParameters.Add("@Locked",Locked);
			db.DbParameters.Add("@SocietyCode",SocietyCode);
			db.DbParameters.Add("@District_ID",District_ID);

			db.Query = query;
			return db.ExecuteNonQuery();
		}



		/// <summary>
		/// Rewrites every column of the row whose Driver_ID equals the field. Driver_ID is added
		/// again at the end for the WHERE mark, so the key value itself stays the same.
		/// </summary>
		public int update()
		{

			string query = "update DriverTable set Driver_ID= ?,Driver_Name= ?,Transporter_ID= ?,Truck_No= ?,TruckOwnerName= ?,Lisence_No= ?,Lisence_Place= ?,Lisence_Year= ?,User_ID= ?,DateTimeStamp= ?,Opration= ?,Locked= ?,SocietyCode= ?,District_ID= ? where Driver_ID = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@Driver_ID",Driver_ID);
			db.DbParameters.Add("@Driver_Name",Driver_Name);
			db.DbParameters.Add("@Transporter_ID",Transporter_ID);
			db.DbParameters.Add("@Truck_No",Truck_No);
			db.DbParameters.Add("@TruckOwnerName",TruckOwnerName);
			db.DbParameters.Add("@Lisence_No",Lisence_No);
			db.DbParameters.Add("@Lisence_Place",Lisence_Place);
			db.DbParameters.Add("@Lisence_Year",Lisence_Year);
			db.DbParameters.Add("@User_ID",User_ID);
			db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
			db.DbParameters.Add("@Opration",Opration);
			db.DbParameters.Add("@Locked",Locked);
			db.DbParameters.Add("@SocietyCode",SocietyCode);
			db.DbParameters.Add("@District_ID",District_ID);
			db.DbParameters.Add("@Driver_ID",Driver_ID);

			db.Query = query;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates only the columns named in the comma-separated str, taking their values from the
		/// fields and matching the row by Driver_ID.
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


			

			// The appended comma terminates the last name too; "Locked,Truck_No" becomes
			// "Locked,Truck_No," and the counting loop finds two fields.
			str+=",";
			str2=str;
			
			while (str.Length!=0)
			{commaIndex=str.IndexOf(",");
				noOfFields++;
				temp1=str.Substring(commaIndex+1);temp2=temp1;
				str=temp2;
		
			}

			str=str2;
			

			// Cuts each name from the front of the string; index is always 0 here.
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
			
			query="";
			db.DbParameters.Clear();
			// Each matched name adds its "= ?" entry and its parameter in the same step, so
			// parameter order follows the SET list. Matching is exact and case-sensitive: unknown
			// or space-padded names are skipped, and duplicates are added twice.
			for (int i=0; i<fieldArray.Length;i++)
			{	
	
				if (fieldArray[i].Equals("Driver_ID")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Driver_ID",Driver_ID);}
				if (fieldArray[i].Equals("Driver_Name")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Driver_Name",Driver_Name);}
				if (fieldArray[i].Equals("Transporter_ID")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Transporter_ID",Transporter_ID);}
				if (fieldArray[i].Equals("Truck_No")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Truck_No",Truck_No);}
				if (fieldArray[i].Equals("TruckOwnerName")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@TruckOwnerName",TruckOwnerName);}
				if (fieldArray[i].Equals("Lisence_No")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Lisence_No",Lisence_No);}
				if (fieldArray[i].Equals("Lisence_Place")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Lisence_Place",Lisence_Place);}
				if (fieldArray[i].Equals("Lisence_Year")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Lisence_Year",Lisence_Year);}
				if (fieldArray[i].Equals("User_ID")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@User_ID",User_ID);}
				if (fieldArray[i].Equals("DateTimeStamp")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);}
				if (fieldArray[i].Equals("Opration")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Opration",Opration);}
				if (fieldArray[i].Equals("Locked")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@Locked",Locked);}
				if (fieldArray[i].Equals("SocietyCode")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@SocietyCode",SocietyCode);}
				if (fieldArray[i].Equals("District_ID")){query=query+fieldArray[i]+" = ?,";db.DbParameters.Add("@District_ID",District_ID);}

			}

			// An empty or wholly unknown list leaves no SET entries, so 0 is returned without
			// touching the database.
			if (query.Length==0) return 0;
			// Removes the comma after the last SET entry.
			query=query.Substring(0,query.Length-1);
		
			str1 = "update DriverTable set "+query+" where Driver_ID = ?";

			// Appended after the SET parameters to fill the final WHERE mark.
			db.DbParameters.Add("@Driver_ID",Driver_ID);

			db.Query = str1;
			return db.ExecuteNonQuery();

		}




		/// <summary>
		/// Deletes every row whose Driver_ID equals the field and returns ExecuteNonQuery's count.
		/// </summary>
		public int delete()
		{
			string query = " delete from DriverTable where Driver_ID = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@Driver_ID",Driver_ID);			

			db.Query = query;
			return db.ExecuteNonQuery();

		}




	}

}

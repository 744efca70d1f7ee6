/*
 * Maps one DOSummary row onto public string fields and moves it to and from the database through a
 * DbClass created in the constructor. To read, callers set DO_Id and call select(), which fills
 * the other fields and sets found. To write, callers fill the fields and call insert, update,
 * updateOnly or delete. Each of these clears the shared DbParameters list, adds values in the
 * order of the statement's ? marks, sets db.Query and runs it. The selectAll, select(where) and
 * selectAny variants return the raw DataSet and leave the fields untouched. All calls share one
 * DbClass, so each call's setup replaces the previous one's parameters and query.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;

namespace Data
{
	public class DOSummary
	{
		//objects and variables

		Common cCommon;
		DbClass db;

		/// <summary>
		/// Only updateOnly writes this field, and it leaves just the comma-joined SET list here;
		/// the other methods build their SQL in a local variable of the same name.
		/// </summary>
		public string query;
		/// <summary>
		/// True only after select() finds a row. Every select variant resets it to false first, and
		/// the DataSet-returning ones never set it true.
		/// </summary>
		public bool found;

		/// <summary>
		/// Every column is carried as a string: select() stores ToString() of each value, which is
		/// an empty string for a DBNull, and insert and update pass these strings back.
		/// </summary>
		public string DT;
		public string DO_Id;
		public string Mill_Id;
		public string HasGvnPadyMotaW;
		public string HasGvnPadyPatlaW;
		public string HasGvnPadySarnaW;
		public string Mota;
		public string Patla;
		public string Sarna;
		public string Society_Id;
		public string PurchaseCenter_Id;
		public string LastRDate;
		public string Completed;

		/// <summary>
		/// Looks up the row whose DO_Id equals the DO_Id field and copies its columns into the
		/// fields. With no match, the fields keep whatever values they held before.
		/// </summary>
		public void select()
		{
			found = false;
			db.DbParameters.Clear();
			db.DbParameters.Add("@DO_Id", DO_Id);
			string query = "SELECT * FROM DOSummary where DO_Id = ?";

			db.Query = query;

			DataSet ds = db.SelectinDataSet();
			if(ds!=null)
			{

				if (ds.Tables[0].Rows.Count > 0) 
				{

					found=true;
					// Only the first returned row is read; any further rows with the same DO_Id
					// are ignored.
					DataRow r = ds.Tables[0].Rows[0];
					DT = r["DT"].ToString();
					DO_Id = r["DO_Id"].ToString();
					Mill_Id = r["Mill_Id"].ToString();
					HasGvnPadyMotaW = r["HasGvnPadyMotaW"].ToString();
					HasGvnPadyPatlaW = r["HasGvnPadyPatlaW"].ToString();
					HasGvnPadySarnaW = r["HasGvnPadySarnaW"].ToString();
					Mota = r["Mota"].ToString();
					Patla = r["Patla"].ToString();
					Sarna = r["Sarna"].ToString();
					Society_Id = r["Society_Id"].ToString();
					PurchaseCenter_Id = r["PurchaseCenter_Id"].ToString();
					LastRDate = r["LastRDate"].ToString();
					Completed = r["Completed"].ToString();

	}
			}
			ds.Dispose();
	}
		
		
		/// <summary>
		/// Runs the caller's complete statement as-is with no parameters, so any values must
		/// already be written into the text.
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
		/// The argument is appended straight after the table name, so it must start with a space,
		/// as in " where Mill_Id = 5", or be empty to return every row.
		/// </summary>
		public DataSet selectAll(string where)
		{
			found = false;
			string query = "SELECT * FROM DOSummary" + where;

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}
		/// <summary>
		/// Supplies the "where " keyword itself, so the argument is only the condition, as in
		/// "Mill_Id = 5".
		/// </summary>
		public DataSet select(string where)
		{
			found = false;
			string query = "SELECT * FROM DOSummary where " + where;

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}
		
		public DataSet selectAll()
		{
			found = false;
			
			string query = "SELECT * FROM DOSummary";

			db.DbParameters.Clear();
			db.Query = query;

			DataSet dt = db.SelectinDataSet();
			return dt;
		
		}


		public DOSummary(Common cCommon)
		{
			db = new DbClass(cCommon);
		}



		/// <summary>
		/// Inserts a new row from the current field values, adding the thirteen parameters in the
		/// same order as the column list, and returns whatever ExecuteNonQuery reports.
		/// </summary>
		public int insert()
		{

			string query = "insert into  DOSummary (DT,DO_Id,Mill_Id,HasGvnPadyMotaW,HasGvnPadyPatlaW,HasGvnPadySarnaW,Mota,Patla,Sarna,Society_Id,PurchaseCenter_Id,LastRDate,Completed) " +
					"values(?,?,?,?,?,?,?,?,?,?,?,?,?)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@DT",DT);
			db.DbParameters.Add("@DO_Id",DO_Id);
			db.DbParameters.Add("@Mill_Id",Mill_Id);
			db.DbParameters.Add("@HasGvnPadyMotaW",HasGvnPadyMotaW);
			db.DbParameters.Add("@HasGvnPadyPatlaW",HasGvnPadyPatlaW);
			db.DbParameters.Add("@HasGvnPadySarnaW",HasGvnPadySarnaW);
			db.DbParameters.Add("@Mota",Mota);
			db.DbParameters.Add("@Patla",Patla);
			db.DbParameters.Add("@Sarna",Sarna);
			db.DbParameters.Add("@Society_Id",Society_Id);
			db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
			db.DbParameters.Add("@LastRDate",LastRDate);
			db.DbParameters.Add("@Completed",Completed);

			db.Query = query;
			return db.ExecuteNonQuery();
		}



		/// <summary>
		/// Writes every field back to the row keyed by DO_Id. The DO_Id value is added twice, once
		/// for its SET mark and once for the closing WHERE mark, so this call can never change a
		/// row's key.
		/// </summary>
		public int update()
		{

			string query = "update DOSummary set DT= ?,DO_Id= ?,Mill_Id= ?,HasGvnPadyMotaW= ?,HasGvnPadyPatlaW= ?,HasGvnPadySarnaW= ?,Mota= ?,Patla= ?,Sarna= ?,Society_Id= ?,PurchaseCenter_Id= ?,LastRDate= ?,Completed= ? where DO_Id = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@DT",DT);
			db.DbParameters.Add("@DO_Id",DO_Id);
			db.DbParameters.Add("@Mill_Id",Mill_Id);
			db.DbParameters.Add("@HasGvnPadyMotaW",HasGvnPadyMotaW);
			db.DbParameters.Add("@HasGvnPadyPatlaW",HasGvnPadyPatlaW);
			db.DbParameters.Add("@HasGvnPadySarnaW",HasGvnPadySarnaW);
			db.DbParameters.Add("@Mota",Mota);
			db.DbParameters.Add("@Patla",Patla);
			db.DbParameters.Add("@Sarna",Sarna);
			db.DbParameters.Add("@Society_Id",Society_Id);
			db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
			db.DbParameters.Add("@LastRDate",LastRDate);
			db.DbParameters.Add("@Completed",Completed);
			db.DbParameters.Add("@DO_Id",DO_Id);

			db.Query = query;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates only the columns named in str, a comma-separated list such as "Mota,Sarna",
		/// using the values currently held in the fields, and matches the row by DO_Id.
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


			

			// The added comma makes every name, including the last, end at a comma, so both loops
			// stop once the string is used up: "Mota,Sarna" becomes "Mota,Sarna," and counts two
			// fields.
			str+=",";
			str2=str;
			
			while (str.Length!=0)
			{commaIndex=str.IndexOf(",");
				noOfFields++;
				temp1=str.Substring(commaIndex+1);temp2=temp1;
				str=temp2;
		
			}

			str=str2;
			

			// This second pass cuts each name off the front of the string; index stays 0, so
			// Substring takes the text before the next comma.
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
			// Names are compared exactly and case-sensitively, so unknown names, or names with
			// spaces around them, add nothing, and a name listed twice adds two SET entries. With
			// "Mota,Sarna", query becomes "Mota = ?,Sarna = ?,".
			for (int i=0; i<fieldArray.Length;i++)
			{	
	
				if (fieldArray[i].Equals("DT"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("DO_Id"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Mill_Id"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("HasGvnPadyMotaW"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("HasGvnPadyPatlaW"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("HasGvnPadySarnaW"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Mota"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Patla"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Sarna"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Society_Id"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("PurchaseCenter_Id"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("LastRDate"))query=query+fieldArray[i]+" = ?,";
				if (fieldArray[i].Equals("Completed"))query=query+fieldArray[i]+" = ?,";

			}

			// An empty str splits into one empty name that matches no column, so like a list of
			// only unknown names it runs nothing and returns 0.
			if (query.Length==0) return 0;
			// Drops the trailing comma left by the last SET entry.
			query=query.Substring(0,query.Length-1);
		
			str1 = "update DOSummary set "+query+" where DO_Id = ?";

			db.DbParameters.Clear();
			// Walks fieldArray in the same order as the loop above, so each parameter lines up
			// with its ? mark in the SET list.
			for (int i=0; i<fieldArray.Length;i++)
			{
				if (fieldArray[i].Equals("DT")) db.DbParameters.Add("@DT",DT);
				if (fieldArray[i].Equals("DO_Id")) db.DbParameters.Add("@DO_Id",DO_Id);
				if (fieldArray[i].Equals("Mill_Id")) db.DbParameters.Add("@Mill_Id",Mill_Id);
				if (fieldArray[i].Equals("HasGvnPadyMotaW")) db.DbParameters.Add("@HasGvnPadyMotaW",HasGvnPadyMotaW);
				if (fieldArray[i].Equals("HasGvnPadyPatlaW")) db.DbParameters.Add("@HasGvnPadyPatlaW",HasGvnPadyPatlaW);
				if (fieldArray[i].Equals("HasGvnPadySarnaW")) db.DbParameters.Add("@HasGvnPadySarnaW",HasGvnPadySarnaW);
				if (fieldArray[i].Equals("Mota")) db.DbParameters.Add("@Mota",Mota);
				if (fieldArray[i].Equals("Patla")) db.DbParameters.Add("@Patla",Patla);
				if (fieldArray[i].Equals("Sarna")) db.DbParameters.Add("@Sarna",Sarna);
				if (fieldArray[i].Equals("Society_Id")) db.DbParameters.Add("@Society_Id",Society_Id);
				if (fieldArray[i].Equals("PurchaseCenter_Id")) db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
				if (fieldArray[i].Equals("LastRDate")) db.DbParameters.Add("@LastRDate",LastRDate);
				if (fieldArray[i].Equals("Completed")) db.DbParameters.Add("@Completed",Completed);
			}
			// Added last to fill the WHERE mark that closes the statement.
			db.DbParameters.Add("@DO_Id",DO_Id);

			db.Query = str1;
			return db.ExecuteNonQuery();

		}




		/// <summary>
		/// Removes every row whose DO_Id equals the DO_Id field and passes back the ExecuteNonQuery
		/// result.
		/// </summary>
		public int delete()
		{
			string query = " delete from DOSummary where DO_Id = ?";

			db.DbParameters.Clear();
			db.DbParameters.Add("@DO_Id",DO_Id);			

			db.Query = query;
			return db.ExecuteNonQuery();

		}




	}

}

/*
 * Maps one row of the villages table onto the public string fields of a single object and runs its
 * reads and writes through one DbClass instance. A caller sets Village_Id, calls select() to load
 * the other fields and the found flag, then edits fields and calls update(), updateOnly() or
 * delete(), or fills every field and calls insert(). Each method replaces db.Query and clears
 * db.DbParameters before adding its own values, so a call never sees values left by an earlier
 * one. Parameters are added in the same order as the ? markers they fill. The methods that return
 * a DataSet leave the row fields untouched.
 */
using System;
using System.Data;
using DataAccess;
namespace Data 
{

	/// <summary>
	/// This class provides database operations to maintain "villages" table.
	/// </summary>
	public class villages
	{	
		Common cCommon;
		/// <summary>
		/// Shared by every method. Each call overwrites its Query text and its parameter list, so
		/// what it holds always belongs to the most recent call.
		/// </summary>
		DbClass db;
		/// <summary>
		/// Only updateOnly writes this field, leaving the SET list in it without the leading update
		/// clause. The other methods declare a local variable of the same name, which hides this
		/// field.
		/// </summary>
		public string query;
		
		/// <summary>
		/// Becomes true only when select() finds a row. Every other read method sets it to false
		/// and never sets it back to true, so after those calls the returned DataSet has to be
		/// checked instead.
		/// </summary>
		public bool found;
		/// <summary>
		/// Although marked as a key, ID is never used in a WHERE clause. Every single-row method
		/// matches on Village_Id, and ID is written like any ordinary column.
		/// </summary>
		public string ID; //Primary key
		public string vlocation;
		public string District_ID;
		public string Block_ID;
		public string Panchayat_ID;
		public string Village_Name;
		public string halka;
		public string Patwari_ID;
		public string Village_Id; //Primary key
		public string Tahsil_ID;
		public string RI_ID;
		public string ricdname;
		public string halkanm;
		public string tehcdname;
		public string cdname;
		public string vsrno;
		public string vyear;
		public string vflag;
		public string Panchayat_Name;
		public string pkey;
		public string DistTahasil;
		public string DT_RI;
		public string vlocationEHNS;
		public string PS_Locn_No;
		public string AC_NO;
		public string part_no;
		public string isPSLOCNSituated;
		/// <summary>
		/// Read by select() and written by update() and updateOnly(), but left out of insert(). In
		/// SQL text the column name is wrapped in brackets because Delete is a reserved word.
		/// </summary>
		public string Delete;
		/// <summary>
		/// Used only by updateVillageRakba, together with MaizeRakba. select() does not load either
		/// field, and insert() and update() do not write them.
		/// </summary>
		public string RakbaOfPaddy;
		public string MaizeRakba;
		
		/// <summary>
		/// Parameterized constructor for "villages".
		/// </summary>
		/// <param name="cCommon"></param>
		/// These is the datatype and variable that is passed as parameter
		public villages(Common cCommon)
		{
			db = new DbClass(cCommon);
		}

		/// <summary>
		/// Returns a single row from the table "villages" based on its primary key.
		/// </summary>
		public void select()
		{
			found = false;
			// The lookup uses Village_Id alone, so that field must be set before the call.
			string query = "SELECT * FROM villages where Village_Id = ?";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@Village_Id", Village_Id);

			db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			
			if(new_ds != null)
			{
				// When no row matches, found stays false and every field keeps its earlier value.
				// A caller reusing the object must check found rather than the fields.
				if(new_ds.Tables[0].Rows.Count>0)
				{
					found = true;
					// Only the first row is read, even if several match. A DBNull column becomes
					// an empty string through ToString.
					DataRow row = new_ds.Tables[0].Rows[0];
					ID = row["ID"].ToString();
					vlocation = row["vlocation"].ToString();
					District_ID = row["District_ID"].ToString();
					Block_ID = row["Block_ID"].ToString();
					Panchayat_ID = row["Panchayat_ID"].ToString();
					Village_Name = row["Village_Name"].ToString();
					halka = row["halka"].ToString();
					Patwari_ID = row["Patwari_ID"].ToString();
					Village_Id = row["Village_Id"].ToString();
					Tahsil_ID = row["Tahsil_ID"].ToString();
					RI_ID = row["RI_ID"].ToString();
					ricdname = row["ricdname"].ToString();
					halkanm = row["halkanm"].ToString();
					tehcdname = row["tehcdname"].ToString();
					cdname = row["cdname"].ToString();
					vsrno = row["vsrno"].ToString();
					vyear = row["vyear"].ToString();
					vflag = row["vflag"].ToString();
					Panchayat_Name = row["Panchayat_Name"].ToString();
					pkey = row["pkey"].ToString();
					DistTahasil = row["DistTahasil"].ToString();
					DT_RI = row["DT_RI"].ToString();
					vlocationEHNS = row["vlocationEHNS"].ToString();
					PS_Locn_No = row["PS_Locn_No"].ToString();
					AC_NO = row["AC_NO"].ToString();
					part_no = row["part_no"].ToString();
					isPSLOCNSituated = row["isPSLOCNSituated"].ToString();
					Delete = row["Delete"].ToString();
				}
			}
			new_ds.Dispose();	
		} //select()

		/// <summary>
		/// Returns a DataSet containing rows from the table "villages" based on the "Select" query.
		/// </summary>
		/// 
		/// This dataset is independent of this object and can be used in the calling program like any other dataset.
		public DataSet selectAny(string selectstatement)
		{
			found = false;
			// The caller supplies the complete statement. No parameters are bound, so any values
			// must already be written into the text.
			string query = selectstatement;
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		}
	
		/// <summary>
		/// Returns a DataSet containing all rows from the table "villages".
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
			// The caller's text follows "where" exactly as given. For example, "District_ID = '5'"
			// produces SELECT * FROM villages where District_ID = '5'. No parameters are bound.
			string query = "SELECT * FROM villages where " + where ;
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} //select(string where)
	
		/// <summary>
		/// Returns a DataSet containing all the rows in the table "villages"
		/// </summary>
		/// <returns>
		/// This dataset is independent of this object and can be used in the calling program like any other dataset.
		/// </returns>
		public DataSet selectAll()
		{
			found = false;
			string query = "SELECT * FROM villages";
            db.DbParameters.Clear();
            db.Query = query;
			DataSet new_ds = db.SelectinDataSet();
			return new_ds;
		} //selectAll()
	
		/// <summary>
		/// Inserts a new record in the table "villages" based on the property values of this object.
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int insert()
		{
			// The statement has 27 columns and 27 markers, and the Adds below follow the same
			// order. Delete, RakbaOfPaddy and MaizeRakba are not inserted.
			string query = "insert into  villages (ID,vlocation,District_ID,Block_ID,Panchayat_ID,Village_Name,halka,Patwari_ID,Village_Id,Tahsil_ID,RI_ID,ricdname,halkanm,tehcdname,cdname,vsrno,vyear,vflag,Panchayat_Name,pkey,DistTahasil,DT_RI,vlocationEHNS,PS_Locn_No,AC_NO,part_no,isPSLOCNSituated) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@ID", ID);
            		db.DbParameters.Add("@vlocation", vlocation);
            		db.DbParameters.Add("@District_ID", District_ID);
            		db.DbParameters.Add("@Block_ID", Block_ID);
            		db.DbParameters.Add("@Panchayat_ID", Panchayat_ID);
            		db.DbParameters.Add("@Village_Name", Village_Name);
            		db.DbParameters.Add("@halka", halka);
            		db.DbParameters.Add("@Patwari_ID", Patwari_ID);
            		db.DbParameters.Add("@Village_Id", Village_Id);
            		db.DbParameters.Add("@Tahsil_ID", Tahsil_ID);
            		db.DbParameters.Add("@RI_ID", RI_ID);
            		db.DbParameters.Add("@ricdname", ricdname);
            		db.DbParameters.Add("@halkanm", halkanm);
            		db.DbParameters.Add("@tehcdname", tehcdname);
            		db.DbParameters.Add("@cdname", cdname);
            		db.DbParameters.Add("@vsrno", vsrno);
            		db.DbParameters.Add("@vyear", vyear);
            		db.DbParameters.Add("@vflag", vflag);
            		db.DbParameters.Add("@Panchayat_Name", Panchayat_Name);
            		db.DbParameters.Add("@pkey", pkey);
            		db.DbParameters.Add("@DistTahasil", DistTahasil);
            		db.DbParameters.Add("@DT_RI", DT_RI);
            		db.DbParameters.Add("@vlocationEHNS", vlocationEHNS);
            		db.DbParameters.Add("@PS_Locn_No", PS_Locn_No);
            		db.DbParameters.Add("@AC_NO", AC_NO);
            		db.DbParameters.Add("@part_no", part_no);
            		db.DbParameters.Add("@isPSLOCNSituated", isPSLOCNSituated);

			db.Query = query;
		    return db.ExecuteNonQuery();
		} //insert()
	
		/// <summary>
		/// Updates a record in the table "villages" based on the property values of this object.
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int update()
		{
			// The statement sets 28 columns. Because Village_Id is both assigned and used as the
			// WHERE key with the same field value, this method cannot change a row's key. It
			// overwrites every listed column, even ones the caller never set.
			string query = "update villages set ID= ?,vlocation= ?,District_ID= ?,Block_ID= ?,Panchayat_ID= ?,Village_Name= ?,halka= ?,Patwari_ID= ?,Village_Id= ?,Tahsil_ID= ?,RI_ID= ?,ricdname= ?,halkanm= ?,tehcdname= ?,cdname= ?,vsrno= ?,vyear= ?,vflag= ?,Panchayat_Name= ?,pkey= ?,DistTahasil= ?,DT_RI= ?,vlocationEHNS= ?,PS_Locn_No= ?,AC_NO= ?,part_no= ?,isPSLOCNSituated= ?,[Delete]= ? where Village_Id = ?";
            db.DbParameters.Clear();
                		db.DbParameters.Add("@ID", ID);
                		db.DbParameters.Add("@vlocation", vlocation);
                		db.DbParameters.Add("@District_ID", District_ID);
                		db.DbParameters.Add("@Block_ID", Block_ID);
                		db.DbParameters.Add("@Panchayat_ID", Panchayat_ID);
                		db.DbParameters.Add("@Village_Name", Village_Name);
                		db.DbParameters.Add("@halka", halka);
                		db.DbParameters.Add("@Patwari_ID", Patwari_ID);
                		db.DbParameters.Add("@Village_Id", Village_Id);
                		db.DbParameters.Add("@Tahsil_ID", Tahsil_ID);
                		db.DbParameters.Add("@RI_ID", RI_ID);
                		db.DbParameters.Add("@ricdname", ricdname);
                		db.DbParameters.Add("@halkanm", halkanm);
                		db.DbParameters.Add("@tehcdname", tehcdname);
                		db.DbParameters.Add("@cdname", cdname);
                		db.DbParameters.Add("@vsrno", vsrno);
                		db.DbParameters.Add("@vyear", vyear);
                		db.DbParameters.Add("@vflag", vflag);
                		db.DbParameters.Add("@Panchayat_Name", Panchayat_Name);
                		db.DbParameters.Add("@pkey", pkey);
                		db.DbParameters.Add("@DistTahasil", DistTahasil);
                		db.DbParameters.Add("@DT_RI", DT_RI);
                		db.DbParameters.Add("@vlocationEHNS", vlocationEHNS);
                		db.DbParameters.Add("@PS_Locn_No", PS_Locn_No);
                		db.DbParameters.Add("@AC_NO", AC_NO);
                		db.DbParameters.Add("@part_no", part_no);
                		db.DbParameters.Add("@isPSLOCNSituated", isPSLOCNSituated);
                		db.DbParameters.Add("@Delete", Delete);
                		// This second Village_Id fills the WHERE marker, which comes after all 28
                		// SET markers.
                		db.DbParameters.Add("@Village_Id", Village_Id);

			db.Query = query;
		    return db.ExecuteNonQuery();
		} //update()

		public int updateVillageRakba()
		{
			// Unlike the rest of the class, this statement uses named @ markers. The row is
			// matched on vlocation, not Village_Id, so every row sharing that vlocation is updated
			// and the returned count can be greater than one. vlocation is set to its own value.
			string query = "update villages set vlocation=@vlocation,RakbaOfPaddy=@RakbaOfPaddy,MaizeRakba=@MaizeRakba where vlocation=@vlocation";
			db.DbParameters.Clear();
			db.DbParameters.Add("@vlocation", vlocation);
			db.DbParameters.Add("@RakbaOfPaddy", RakbaOfPaddy);
			db.DbParameters.Add("@MaizeRakba", MaizeRakba);
			db.Query = query;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// str is a comma-separated list of column names, such as "Village_Name,halka". Only those
		/// columns are written, keyed by Village_Id. Names are compared exactly and are
		/// case-sensitive. A name with a stray space, such as " halka", or a name not in the list
		/// below is ignored. RakbaOfPaddy and MaizeRakba cannot be updated this way.
		/// </summary>
		public int updateOnly (string str)
		{
			string getfieldstring;
			String s1;
			int noindex = 0;
			int index;
			int z = 0;
			int j = 0;
			// Adding a trailing comma means every name, including the last one, ends at a comma.
			// Both loops depend on this.
			str = str +",";
			s1 = str;
			int len = str.Length;
			// This loop counts the names. Each pass finds the first comma, cuts through it, and
			// subtracts the cut length from len until len reaches 0. Example:
			// "Village_Name,halka," has length 19. The first cut is 13 characters, leaving
			// "halka," with len 6. The second cut is 6, leaving len 0. So noindex is 2.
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
			// This loop repeats the same cuts on the saved copy and stores the text before each
			// comma. z stays 0, so Substring(0, index) takes the whole name, giving fields[0] =
			// "Village_Name" and fields[1] = "halka". An empty str becomes ",", which yields a
			// single empty name.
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
			// Each recognised name adds "name = ?," in list order. The example produces
			// "Village_Name = ?,halka = ?,". A name listed twice is added twice.
			for(int i=0;i< fields.Length;i++)
			{
				if(fields[i].Equals("ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("vlocation"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("District_ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Block_ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Panchayat_ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Village_Name"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("halka"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Patwari_ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Village_Id"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Tahsil_ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("RI_ID"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("ricdname"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("halkanm"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("tehcdname"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("cdname"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("vsrno"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("vyear"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("vflag"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Panchayat_Name"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("pkey"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("DistTahasil"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("DT_RI"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("vlocationEHNS"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("PS_Locn_No"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("AC_NO"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("part_no"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("isPSLOCNSituated"))
					query = query + fields[i] + " = ?,";
				if(fields[i].Equals("Delete"))
					query = query + "[" + fields[i] + "] = ?,";
			}
			// When no name is recognised, such as with an empty input, the method returns 0
			// without touching the database.
			if(query.Length == 0)
				return 0;
			// This removes the trailing comma left by the last "= ?," entry.
			query = query.Substring(0,query.Length -1);
			string s;
			s = "update villages set " + query + " where Village_Id = ?" ;
            db.DbParameters.Clear();
			// Parameters are added in the same order of fields, so each value lines up with the
			// SET marker built for it in the loop above.
			for(int k=0;k< fields.Length;k++)
			{
            		if(fields[k].Equals("ID"))
            			db.DbParameters.Add("@ID", ID);
            		if(fields[k].Equals("vlocation"))
            			db.DbParameters.Add("@vlocation", vlocation);
            		if(fields[k].Equals("District_ID"))
            			db.DbParameters.Add("@District_ID", District_ID);
            		if(fields[k].Equals("Block_ID"))
            			db.DbParameters.Add("@Block_ID", Block_ID);
            		if(fields[k].Equals("Panchayat_ID"))
            			db.DbParameters.Add("@Panchayat_ID", Panchayat_ID);
            		if(fields[k].Equals("Village_Name"))
            			db.DbParameters.Add("@Village_Name", Village_Name);
            		if(fields[k].Equals("halka"))
            			db.DbParameters.Add("@halka", halka);
            		if(fields[k].Equals("Patwari_ID"))
            			db.DbParameters.Add("@Patwari_ID", Patwari_ID);
            		if(fields[k].Equals("Village_Id"))
            			db.DbParameters.Add("@Village_Id", Village_Id);
            		if(fields[k].Equals("Tahsil_ID"))
            			db.DbParameters.Add("@Tahsil_ID", Tahsil_ID);
            		if(fields[k].Equals("RI_ID"))
            			db.DbParameters.Add("@RI_ID", RI_ID);
            		if(fields[k].Equals("ricdname"))
            			db.DbParameters.Add("@ricdname", ricdname);
            		if(fields[k].Equals("halkanm"))
            			db.DbParameters.Add("@halkanm", halkanm);
            		if(fields[k].Equals("tehcdname"))
            			db.DbParameters.Add("@tehcdname", tehcdname);
            		if(fields[k].Equals("cdname"))
            			db.DbParameters.Add("@cdname", cdname);
            		if(fields[k].Equals("vsrno"))
            			db.DbParameters.Add("@vsrno", vsrno);
            		if(fields[k].Equals("vyear"))
            			db.DbParameters.Add("@vyear", vyear);
            		if(fields[k].Equals("vflag"))
            			db.DbParameters.Add("@vflag", vflag);
            		if(fields[k].Equals("Panchayat_Name"))
            			db.DbParameters.Add("@Panchayat_Name", Panchayat_Name);
            		if(fields[k].Equals("pkey"))
            			db.DbParameters.Add("@pkey", pkey);
            		if(fields[k].Equals("DistTahasil"))
            			db.DbParameters.Add("@DistTahasil", DistTahasil);
            		if(fields[k].Equals("DT_RI"))
            			db.DbParameters.Add("@DT_RI", DT_RI);
            		if(fields[k].Equals("vlocationEHNS"))
            			db.DbParameters.Add("@vlocationEHNS", vlocationEHNS);
            		if(fields[k].Equals("PS_Locn_No"))
            			db.DbParameters.Add("@PS_Locn_No", PS_Locn_No);
            		if(fields[k].Equals("AC_NO"))
            			db.DbParameters.Add("@AC_NO", AC_NO);
            		if(fields[k].Equals("part_no"))
            			db.DbParameters.Add("@part_no", part_no);
            		if(fields[k].Equals("isPSLOCNSituated"))
            			db.DbParameters.Add("@isPSLOCNSituated", isPSLOCNSituated);
            		if(fields[k].Equals("Delete"))
            			db.DbParameters.Add("@Delete", Delete);
			}
            		// This value fills the final WHERE marker, after all SET markers.
            		db.DbParameters.Add("@Village_Id", Village_Id);

			db.Query = s;
		    return db.ExecuteNonQuery();
		} //updateOnly()

		/// <summary>
		/// Deletes a record from the table "villages".
		/// </summary>
		/// <returns>
		/// Number of rows affected: [0-success or 1-error].
		/// </returns>
		public int delete()
		{
			// Rows are removed by Village_Id alone, so every row with that value is deleted.
			string query = " delete from villages where Village_Id = ?";
            db.DbParameters.Clear();
            		db.DbParameters.Add("@Village_Id", Village_Id);

			db.Query = query;
			return db.ExecuteNonQuery();
		} //delete()
} //class
} //namespace

/*
 * Maps one IssueToMiller table row onto public string fields and moves it to and from the database
 * through a DbClass helper. To load a row, callers set IssueNo, call select() and then check
 * found. To write, they fill the fields and call insert(), update(), updateOnly() or delete().
 * Every method clears the helper's parameter list, adds its own parameters, sets the query text
 * and only then runs it, so no parameters carry over from an earlier call. The string-based select
 * methods return a DataSet whose rows can be copied into the fields with
 * getObjectDataFromADatarow.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;
using System.Web;
namespace Data
{
	// This class holds one row of IssueToMiller and controls its processing ...
	public class IssueToMiller
	{
		// Data containers
		private Common cCommon;
		/// <summary>
		/// Database helper used by every method in the same sequence: clear DbParameters, add
		/// parameters, set Query, then run SelectinDataSet or ExecuteNonQuery; keep that order when
		/// adding a method.
		/// </summary>
		private DbClass db;
		/// <summary>
		/// Only updateOnly writes this public field, leaving its built SET list here without the
		/// trailing comma; the other methods use a local of the same name, so this field does not
		/// show their queries.
		/// </summary>
		public string query;
		/// <summary>
		/// True only after the parameterless select() has copied a matching row; every select
		/// variant resets it to false first, and none of the others ever sets it back to true.
		/// </summary>
		public bool found = false;
		// Table fields

		public String IssueNo ;
	/// <summary>
	/// Each column, counts and weights included, is kept as a string from IssueNo down to
	/// PaddyType; values read back come from ToString, so a database null becomes an empty string.
	/// </summary>
	public String DateOfIssue ;
	public String DONumber ;
	public String P_MotaBags ;
	public String P_MotaWeight ;
	public String U_MotaWeight ;
	public String P_PatlaBags ;
	public String U_PatlaWeight ;
	public String P_PatlaWeight ;
	public String P_SarnaBags ;
	public String P_SarnaWeight ;
	public String U_SarnaWeight ;
	public String NewBags ;
	public String OldBags ;
	public String HDPEBags ;
	public String JuteBags ;
	public String TransporterName ;
	public String TruckNumber ;
	public String DriverName ;
	public String TruckOwner ;
	public String userid ;
	public String datetimestamp ;
	public String opration ;
	public String locked ;
	public String SocietyCode ;
	public String District_ID ;
	public String Transferred ;
	public String MillerRepresentative_Id ;
	public String InternetUpload ;
	public String JuteBagsOld ;
	public String PDSBags ;
	public String Year_1213 ;
	public String Year_1314 ;
	public String Year_1415 ;
	public String Year_1516 ;
	public String Year_1617 ;
    public String MillerOnceUsed;
    public String PaddyType;

        // Constructor
		public IssueToMiller(Common cCommon)
		{
			// Each instance builds its own helper from the Common passed in, so parameter lists
			// and query text are not shared between instances.
			this.db= new  DbClass(cCommon);
		}
		// Methods --- list all functions used in a class ... simple
		
		// select a row from the table ... input is IssueNo

		public void select()
		{
			// Reset before the lookup so a null result or an empty result leaves found false,
			// while the fields keep whatever they held before.
			found =false;
			string query="SELECT * FROM IssueToMiller where IssueNo =@IssueNo" ;

			db.DbParameters.Clear();
			// IssueNo must be set before calling; it is sent as a bound parameter, not put into
			// the SQL text.
			db.DbParameters.Add("@IssueNo",IssueNo);
			db.Query=query;
			DataSet dschk = db.SelectinDataSet();

			// A null DataSet from the helper is treated the same as no match; nothing is thrown
			// here.
			if (dschk != null)
			{
				if(dschk.Tables[0].Rows.Count > 0)
				{
					found =true;
					// Only the first row is copied; if several rows share the IssueNo, the rest
					// are ignored.
					DataRow dr=dschk.Tables[0].Rows[0];

   // Every one of these column names must be in the result, since the DataRow indexer throws for
   // an unknown column; this mapping repeats the one in getObjectDataFromADatarow, so keep the two
   // in step.
   IssueNo = dr["IssueNo"].ToString() ;
   DateOfIssue = dr["DateOfIssue"].ToString() ;
   DONumber = dr["DONumber"].ToString() ;
   P_MotaBags = dr["P_MotaBags"].ToString() ;
   P_MotaWeight = dr["P_MotaWeight"].ToString() ;
   U_MotaWeight = dr["U_MotaWeight"].ToString() ;
   P_PatlaBags = dr["P_PatlaBags"].ToString() ;
   U_PatlaWeight = dr["U_PatlaWeight"].ToString() ;
   P_PatlaWeight = dr["P_PatlaWeight"].ToString() ;
   P_SarnaBags = dr["P_SarnaBags"].ToString() ;
   P_SarnaWeight = dr["P_SarnaWeight"].ToString() ;
   U_SarnaWeight = dr["U_SarnaWeight"].ToString() ;
   NewBags = dr["NewBags"].ToString() ;
   OldBags = dr["OldBags"].ToString() ;
   HDPEBags = dr["HDPEBags"].ToString() ;
   JuteBags = dr["JuteBags"].ToString() ;
   TransporterName = dr["TransporterName"].ToString() ;
   TruckNumber = dr["TruckNumber"].ToString() ;
   DriverName = dr["DriverName"].ToString() ;
   TruckOwner = dr["TruckOwner"].ToString() ;
   userid = dr["userid"].ToString() ;
   datetimestamp = dr["datetimestamp"].ToString() ;
   opration = dr["opration"].ToString() ;
   locked = dr["locked"].ToString() ;
   SocietyCode = dr["SocietyCode"].ToString() ;
   District_ID = dr["District_ID"].ToString() ;
   Transferred = dr["Transferred"].ToString() ;
   MillerRepresentative_Id = dr["MillerRepresentative_Id"].ToString() ;
   InternetUpload = dr["InternetUpload"].ToString() ;
   JuteBagsOld = dr["JuteBagsOld"].ToString() ;
   PDSBags = dr["PDSBags"].ToString() ;
   Year_1213 = dr["Year_1213"].ToString() ;
   Year_1314 = dr["Year_1314"].ToString() ;
   Year_1415 = dr["Year_1415"].ToString() ;
   Year_1516 = dr["Year_1516"].ToString() ;
   Year_1617 = dr["Year_1617"].ToString();
       MillerOnceUsed = dr["MillerOnceUsed"].ToString();
    PaddyType = dr["PaddyType"].ToString();
				}
				// Disposed whether or not a row matched, since only the copied strings are kept.
				dschk.Dispose();
			}
		}

		// select a row from a table based on string, output a dataset
		public DataSet select(string where)
		{
			found =false;
			// The caller's text follows "where " as given, so it must be a whole condition with
			// literal values, for example DONumber = 'X'; it cannot use @ placeholders because the
			// parameter list is cleared just below.
			string query="SELECT * FROM IssueToMiller where "+where;

			db.DbParameters.Clear();

			db.Query=query;
			DataSet dschk = db.SelectinDataSet();

			// Returned undisposed with found left false; rows can be loaded into the fields one at
			// a time with getObjectDataFromADatarow.
			return dschk ;
		}
		// select all rows from a table, output a dataset
		public DataSet selectAll()
		{
			// Returns every row with no filter; found is reset here but never set to true.
			found =false;
			string query="SELECT * FROM IssueToMiller";

			db.DbParameters.Clear();

			db.Query=query;
			DataSet dschk = db.SelectinDataSet();


			return dschk;
		}
		public DataSet selectAll(string  where)
		{
			found =false;
			// Unlike select(string), no where keyword is added, so the caller's text must begin
			// with it or with another clause such as order by; an empty string returns every row.
			string query="SELECT * FROM IssueToMiller "+where;

			db.DbParameters.Clear();

			db.Query=query;
			DataSet dschk = db.SelectinDataSet();

			return(dschk)  ;
		}


		//used for select -- any query
		public DataSet selectAny(string selectstring)
		{
			found =false;
            // The text runs exactly as given and need not read IssueToMiller at all; with the
            // parameter list cleared it cannot use @ placeholders.
            string query = selectstring;

			db.DbParameters.Clear();

			db.Query=query;
			DataSet dschk = db.SelectinDataSet();

			return(dschk)  ;
		}


		// insert one IssueToMiller
		public int insert()
		{
			// The column list and the values list both name all 38 fields in the same order, and
			// the parameters below are added in that order too; add a new column at the same
			// position in all three.
			string query="insert into  IssueToMiller (IssueNo,DateOfIssue,DONumber,P_MotaBags,P_MotaWeight,U_MotaWeight,P_PatlaBags,U_PatlaWeight,P_PatlaWeight,P_SarnaBags,P_SarnaWeight,U_SarnaWeight,NewBags,OldBags,HDPEBags,JuteBags,TransporterName,TruckNumber,DriverName,TruckOwner,userid,datetimestamp,opration,locked,SocietyCode,District_ID,Transferred,MillerRepresentative_Id,InternetUpload,JuteBagsOld,PDSBags,Year_1213,Year_1314,Year_1415,Year_1516,Year_1617,MillerOnceUsed,PaddyType) values(@IssueNo,@DateOfIssue,@DONumber,@P_MotaBags,@P_MotaWeight,@U_MotaWeight,@P_PatlaBags,@U_PatlaWeight,@P_PatlaWeight,@P_SarnaBags,@P_SarnaWeight,@U_SarnaWeight,@NewBags,@OldBags,@HDPEBags,@JuteBags,@TransporterName,@TruckNumber,@DriverName,@TruckOwner,@userid,@datetimestamp,@opration,@locked,@SocietyCode,@District_ID,@Transferred,@MillerRepresentative_Id,@InternetUpload,@JuteBagsOld,@PDSBags,@Year_1213,@Year_1314,@Year_1415,@Year_1516,@Year_1617,@MillerOnceUsed,@PaddyType)";
			db.DbParameters.Clear();
			// Fields that were never assigned are still added, with a null value.
			db.DbParameters.Add("@IssueNo",IssueNo);
	db.DbParameters.Add("@DateOfIssue",DateOfIssue);
	db.DbParameters.Add("@DONumber",DONumber);
	db.DbParameters.Add("@P_MotaBags",P_MotaBags);
	db.DbParameters.Add("@P_MotaWeight",P_MotaWeight);
	db.DbParameters.Add("@U_MotaWeight",U_MotaWeight);
	db.DbParameters.Add("@P_PatlaBags",P_PatlaBags);
	db.DbParameters.Add("@U_PatlaWeight",U_PatlaWeight);
	db.DbParameters.Add("@P_PatlaWeight",P_PatlaWeight);
	db.DbParameters.Add("@P_SarnaBags",P_SarnaBags);
	db.DbParameters.Add("@P_SarnaWeight",P_SarnaWeight);
	db.DbParameters.Add("@U_SarnaWeight",U_SarnaWeight);
	db.DbParameters.Add("@NewBags",NewBags);
	db.DbParameters.Add("@OldBags",OldBags);
	db.DbParameters.Add("@HDPEBags",HDPEBags);
	db.DbParameters.Add("@JuteBags",JuteBags);
	db.DbParameters.Add("@TransporterName",TransporterName);
	db.DbParameters.Add("@TruckNumber",TruckNumber);
	db.DbParameters.Add("@DriverName",DriverName);
	db.DbParameters.Add("@TruckOwner",TruckOwner);
	db.DbParameters.Add("@userid",userid);
	db.DbParameters.Add("@datetimestamp",datetimestamp);
	db.DbParameters.Add("@opration",opration);
	db.DbParameters.Add("@locked",locked);
	db.DbParameters.Add("@SocietyCode",SocietyCode);
	db.DbParameters.Add("@District_ID",District_ID);
	db.DbParameters.Add("@Transferred",Transferred);
	db.DbParameters.Add("@MillerRepresentative_Id",MillerRepresentative_Id);
	db.DbParameters.Add("@InternetUpload",InternetUpload);
	db.DbParameters.Add("@JuteBagsOld",JuteBagsOld);
	db.DbParameters.Add("@PDSBags",PDSBags);
	db.DbParameters.Add("@Year_1213",Year_1213);
	db.DbParameters.Add("@Year_1314",Year_1314);
	db.DbParameters.Add("@Year_1415",Year_1415);
	db.DbParameters.Add("@Year_1516",Year_1516);
	db.DbParameters.Add("@Year_1617",Year_1617);
	db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
    db.DbParameters.Add("@PaddyType", PaddyType);
	db.Query=query;
			return db.ExecuteNonQuery();
		}


		// update a table row -- input IssueNo
		public int update()
		{
			// Every column except PaddyType is in the SET list, so update() leaves the stored
			// PaddyType as it is. IssueNo is set to the same value the where clause matches on, so
			// this method cannot change a row's key.
			string query="update IssueToMiller set IssueNo=@IssueNo,DateOfIssue=@DateOfIssue,DONumber=@DONumber,P_MotaBags=@P_MotaBags,P_MotaWeight=@P_MotaWeight,U_MotaWeight=@U_MotaWeight,P_PatlaBags=@P_PatlaBags,U_PatlaWeight=@U_PatlaWeight,P_PatlaWeight=@P_PatlaWeight,P_SarnaBags=@P_SarnaBags,P_SarnaWeight=@P_SarnaWeight,U_SarnaWeight=@U_SarnaWeight,NewBags=@NewBags,OldBags=@OldBags,HDPEBags=@HDPEBags,JuteBags=@JuteBags,TransporterName=@TransporterName,TruckNumber=@TruckNumber,DriverName=@DriverName,TruckOwner=@TruckOwner,userid=@userid,datetimestamp=@datetimestamp,opration=@opration,locked=@locked,SocietyCode=@SocietyCode,District_ID=@District_ID,Transferred=@Transferred,MillerRepresentative_Id=@MillerRepresentative_Id,InternetUpload=@InternetUpload,JuteBagsOld=@JuteBagsOld,PDSBags=@PDSBags,Year_1213=@Year_1213,Year_1314=@Year_1314,Year_1415=@Year_1415,Year_1516=@Year_1516,Year_1617=@Year_1617,MillerOnceUsed=@MillerOnceUsed where IssueNo =@IssueNo";
			db.DbParameters.Clear();
			db.DbParameters.Add("@IssueNo",IssueNo);
	db.DbParameters.Add("@DateOfIssue",DateOfIssue);
	db.DbParameters.Add("@DONumber",DONumber);
	db.DbParameters.Add("@P_MotaBags",P_MotaBags);
	db.DbParameters.Add("@P_MotaWeight",P_MotaWeight);
	db.DbParameters.Add("@U_MotaWeight",U_MotaWeight);
	db.DbParameters.Add("@P_PatlaBags",P_PatlaBags);
	db.DbParameters.Add("@U_PatlaWeight",U_PatlaWeight);
	db.DbParameters.Add("@P_PatlaWeight",P_PatlaWeight);
	db.DbParameters.Add("@P_SarnaBags",P_SarnaBags);
	db.DbParameters.Add("@P_SarnaWeight",P_SarnaWeight);
	db.DbParameters.Add("@U_SarnaWeight",U_SarnaWeight);
	db.DbParameters.Add("@NewBags",NewBags);
	db.DbParameters.Add("@OldBags",OldBags);
	db.DbParameters.Add("@HDPEBags",HDPEBags);
	db.DbParameters.Add("@JuteBags",JuteBags);
	db.DbParameters.Add("@TransporterName",TransporterName);
	db.DbParameters.Add("@TruckNumber",TruckNumber);
	db.DbParameters.Add("@DriverName",DriverName);
	db.DbParameters.Add("@TruckOwner",TruckOwner);
	db.DbParameters.Add("@userid",userid);
	db.DbParameters.Add("@datetimestamp",datetimestamp);
	db.DbParameters.Add("@opration",opration);
	db.DbParameters.Add("@locked",locked);
	db.DbParameters.Add("@SocietyCode",SocietyCode);
	db.DbParameters.Add("@District_ID",District_ID);
	db.DbParameters.Add("@Transferred",Transferred);
	db.DbParameters.Add("@MillerRepresentative_Id",MillerRepresentative_Id);
	db.DbParameters.Add("@InternetUpload",InternetUpload);
	db.DbParameters.Add("@JuteBagsOld",JuteBagsOld);
	db.DbParameters.Add("@PDSBags",PDSBags);
	db.DbParameters.Add("@Year_1213",Year_1213);
	db.DbParameters.Add("@Year_1314",Year_1314);
	db.DbParameters.Add("@Year_1415",Year_1415);
	db.DbParameters.Add("@Year_1516",Year_1516);
	db.DbParameters.Add("@Year_1617",Year_1617);
    db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
    
	db.Query=query;
			return db.ExecuteNonQuery();
		}

		/// <summary>
		/// Updates only the columns named in str, taking their values from the fields and matching
		/// the row on IssueNo. str is a comma-separated list of exact, case-sensitive column names
		/// such as "DONumber,locked".
		/// </summary>
		public int updateOnly(string str)
		{
			string temp1, temp2, nstr;
			int i = 0, temp, k = 0, j = 0;
			// A trailing comma is appended so that every name, the last one included, ends in a
			// comma and one loop body can cut each name off.
			str = str + ",";
			nstr = str;
			int len = str.Length;
			// First pass only counts the names. Each round drops everything up to the first comma
			// and subtracts that length from len. For "DONumber,locked," (16 chars), the first
			// round cuts 9 and leaves 7, the second cuts 7 and leaves 0, so i ends at 2.
			while (len != 0)
			{
				temp = str.IndexOf(',');
				i++;
				temp2 = str.Substring(temp + 1);
				len = len - (temp + 1);
				str = temp2;
			}
			// Second pass restarts from the saved copy and stores each name into query1 in the
			// order given, which sets the order of the SET entries and parameters below.
			str = nstr;
			len = str.Length;
			string[] query1;
			query1 = new string[i];
			while (len != 0)
			{
				temp = str.IndexOf(',');
				// k stays 0, so this is always the text from the start of the remaining string up
				// to its first comma.
				temp1 = str.Substring(k, temp);
				query1[j] = temp1;
				temp2 = str.Substring(temp + 1);
				len = len - (temp + 1);
				str = temp2;
				j = j + 1;
			}
			// Builds the SET list from recognised names only. A name with spaces around it, in the
			// wrong case or not listed below matches nothing and is skipped without error, and a
			// name given twice yields two entries. PaddyType has no branch here, so it cannot be
			// written this way.
			query = "";
			for (i = 0; i < query1.Length; i++)
			{
				if (query1[i].Equals("IssueNo"))
					query = query + query1[i] + " = @IssueNo,";
				if (query1[i].Equals("DateOfIssue"))
					query = query + query1[i] + " = @DateOfIssue,";
				if (query1[i].Equals("DONumber"))
					query = query + query1[i] + " = @DONumber,";
				if (query1[i].Equals("P_MotaBags"))
					query = query + query1[i] + " = @P_MotaBags,";
				if (query1[i].Equals("P_MotaWeight"))
					query = query + query1[i] + " = @P_MotaWeight,";
				if (query1[i].Equals("U_MotaWeight"))
					query = query + query1[i] + " = @U_MotaWeight,";
				if (query1[i].Equals("P_PatlaBags"))
					query = query + query1[i] + " = @P_PatlaBags,";
				if (query1[i].Equals("U_PatlaWeight"))
					query = query + query1[i] + " = @U_PatlaWeight,";
				if (query1[i].Equals("P_PatlaWeight"))
					query = query + query1[i] + " = @P_PatlaWeight,";
				if (query1[i].Equals("P_SarnaBags"))
					query = query + query1[i] + " = @P_SarnaBags,";
				if (query1[i].Equals("P_SarnaWeight"))
					query = query + query1[i] + " = @P_SarnaWeight,";
				if (query1[i].Equals("U_SarnaWeight"))
					query = query + query1[i] + " = @U_SarnaWeight,";
				if (query1[i].Equals("NewBags"))
					query = query + query1[i] + " = @NewBags,";
				if (query1[i].Equals("OldBags"))
					query = query + query1[i] + " = @OldBags,";
				if (query1[i].Equals("HDPEBags"))
					query = query + query1[i] + " = @HDPEBags,";
				if (query1[i].Equals("JuteBags"))
					query = query + query1[i] + " = @JuteBags,";
				if (query1[i].Equals("TransporterName"))
					query = query + query1[i] + " = @TransporterName,";
				if (query1[i].Equals("TruckNumber"))
					query = query + query1[i] + " = @TruckNumber,";
				if (query1[i].Equals("DriverName"))
					query = query + query1[i] + " = @DriverName,";
				if (query1[i].Equals("TruckOwner"))
					query = query + query1[i] + " = @TruckOwner,";
				if (query1[i].Equals("userid"))
					query = query + query1[i] + " = @userid,";
				if (query1[i].Equals("datetimestamp"))
					query = query + query1[i] + " = @datetimestamp,";
				if (query1[i].Equals("opration"))
					query = query + query1[i] + " = @opration,";
				if (query1[i].Equals("locked"))
					query = query + query1[i] + " = @locked,";
				if (query1[i].Equals("SocietyCode"))
					query = query + query1[i] + " = @SocietyCode,";
				if (query1[i].Equals("District_ID"))
					query = query + query1[i] + " = @District_ID,";
				if (query1[i].Equals("Transferred"))
					query = query + query1[i] + " = @Transferred,";
				if (query1[i].Equals("MillerRepresentative_Id"))
					query = query + query1[i] + " = @MillerRepresentative_Id,";
				if (query1[i].Equals("InternetUpload"))
					query = query + query1[i] + " = @InternetUpload,";
				if (query1[i].Equals("JuteBagsOld"))
					query = query + query1[i] + " = @JuteBagsOld,";
				if (query1[i].Equals("PDSBags"))
					query = query + query1[i] + " = @PDSBags,";
				if (query1[i].Equals("Year_1213"))
					query = query + query1[i] + " = @Year_1213,";
				if (query1[i].Equals("Year_1314"))
					query = query + query1[i] + " = @Year_1314,";
				if (query1[i].Equals("Year_1415"))
					query = query + query1[i] + " = @Year_1415,";
				if (query1[i].Equals("Year_1516"))
					query = query + query1[i] + " = @Year_1516,";
				if (query1[i].Equals("Year_1617"))
					query = query + query1[i] + " = @Year_1617,";
                if (query1[i].Equals("MillerOnceUsed"))
                    query = query + query1[i] + " = @MillerOnceUsed,";
			}
			// Nothing matched, so no statement runs and 0 is returned; an empty str reaches this
			// point too, because it becomes "," and yields one empty name.
			if (query.Length == 0) return 0;
			// Drops the comma left by the last entry, so the two-name example becomes "DONumber =
			// @DONumber,locked = @locked".
			query = query.Substring(0, query.Length - 1);

			string query2 = "update IssueToMiller set " + query + " where IssueNo =@IssueNo";
			db.DbParameters.Clear();
			// Parameters are added one per listed name, in the same order as the SET entries built
			// above, so the text and the parameter list stay aligned.
			for (i = 0; i < query1.Length; i++)
			{
				if (query1[i].Equals("IssueNo")) db.DbParameters.Add("@IssueNo",IssueNo);
				if (query1[i].Equals("DateOfIssue")) db.DbParameters.Add("@DateOfIssue",DateOfIssue);
				if (query1[i].Equals("DONumber")) db.DbParameters.Add("@DONumber",DONumber);
				if (query1[i].Equals("P_MotaBags")) db.DbParameters.Add("@P_MotaBags",P_MotaBags);
				if (query1[i].Equals("P_MotaWeight")) db.DbParameters.Add("@P_MotaWeight",P_MotaWeight);
				if (query1[i].Equals("U_MotaWeight")) db.DbParameters.Add("@U_MotaWeight",U_MotaWeight);
				if (query1[i].Equals("P_PatlaBags")) db.DbParameters.Add("@P_PatlaBags",P_PatlaBags);
				if (query1[i].Equals("U_PatlaWeight")) db.DbParameters.Add("@U_PatlaWeight",U_PatlaWeight);
				if (query1[i].Equals("P_PatlaWeight")) db.DbParameters.Add("@P_PatlaWeight",P_PatlaWeight);
				if (query1[i].Equals("P_SarnaBags")) db.DbParameters.Add("@P_SarnaBags",P_SarnaBags);
				if (query1[i].Equals("P_SarnaWeight")) db.DbParameters.Add("@P_SarnaWeight",P_SarnaWeight);
				if (query1[i].Equals("U_SarnaWeight")) db.DbParameters.Add("@U_SarnaWeight",U_SarnaWeight);
				if (query1[i].Equals("NewBags")) db.DbParameters.Add("@NewBags",NewBags);
				if (query1[i].Equals("OldBags")) db.DbParameters.Add("@OldBags",OldBags);
				if (query1[i].Equals("HDPEBags")) db.DbParameters.Add("@HDPEBags",HDPEBags);
				if (query1[i].Equals("JuteBags")) db.DbParameters.Add("@JuteBags",JuteBags);
				if (query1[i].Equals("TransporterName")) db.DbParameters.Add("@TransporterName",TransporterName);
				if (query1[i].Equals("TruckNumber")) db.DbParameters.Add("@TruckNumber",TruckNumber);
				if (query1[i].Equals("DriverName")) db.DbParameters.Add("@DriverName",DriverName);
				if (query1[i].Equals("TruckOwner")) db.DbParameters.Add("@TruckOwner",TruckOwner);
				if (query1[i].Equals("userid")) db.DbParameters.Add("@userid",userid);
				if (query1[i].Equals("datetimestamp")) db.DbParameters.Add("@datetimestamp",datetimestamp);
				if (query1[i].Equals("opration")) db.DbParameters.Add("@opration",opration);
				if (query1[i].Equals("locked")) db.DbParameters.Add("@locked",locked);
				if (query1[i].Equals("SocietyCode")) db.DbParameters.Add("@SocietyCode",SocietyCode);
				if (query1[i].Equals("District_ID")) db.DbParameters.Add("@District_ID",District_ID);
				if (query1[i].Equals("Transferred")) db.DbParameters.Add("@Transferred",Transferred);
				if (query1[i].Equals("MillerRepresentative_Id")) db.DbParameters.Add("@MillerRepresentative_Id",MillerRepresentative_Id);
				if (query1[i].Equals("InternetUpload")) db.DbParameters.Add("@InternetUpload",InternetUpload);
				if (query1[i].Equals("JuteBagsOld")) db.DbParameters.Add("@JuteBagsOld",JuteBagsOld);
				if (query1[i].Equals("PDSBags")) db.DbParameters.Add("@PDSBags",PDSBags);
				if (query1[i].Equals("Year_1213")) db.DbParameters.Add("@Year_1213",Year_1213);
				if (query1[i].Equals("Year_1314")) db.DbParameters.Add("@Year_1314",Year_1314);
				if (query1[i].Equals("Year_1415")) db.DbParameters.Add("@Year_1415",Year_1415);
				if (query1[i].Equals("Year_1516")) db.DbParameters.Add("@Year_1516",Year_1516);
				if (query1[i].Equals("Year_1617")) db.DbParameters.Add("@Year_1617",Year_1617);
				if (query1[i].Equals("MillerOnceUsed")) db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
			}
			// The @IssueNo for the where clause is always added last, after the SET values; if
			// IssueNo was also in the list, it has already been added once, earlier.
			db.DbParameters.Add("@IssueNo",IssueNo);
	db.Query=query2;
			return db.ExecuteNonQuery();
		}

		// delete a row from the table -- input IssueNo
		public int delete()
		{
			// IssueNo must be set first; every row carrying that IssueNo is removed.
			string query=" delete from IssueToMiller where IssueNo =@IssueNo";
			db.DbParameters.Clear();
			db.DbParameters.Add("@IssueNo",IssueNo);

			db.Query=query;
			return db.ExecuteNonQuery();
		}

		// Get Object Data From a data row

		public void getObjectDataFromADatarow(DataRow dr)
		{

			// Fills the fields from a row of a DataSet returned by the select methods, with the
			// same column mapping as select(); it does not touch found or the database, and a row
			// lacking any of these columns makes the indexer throw.
			IssueNo = dr["IssueNo"].ToString() ;
	DateOfIssue = dr["DateOfIssue"].ToString() ;
	DONumber = dr["DONumber"].ToString() ;
	P_MotaBags = dr["P_MotaBags"].ToString() ;
	P_MotaWeight = dr["P_MotaWeight"].ToString() ;
	U_MotaWeight = dr["U_MotaWeight"].ToString() ;
	P_PatlaBags = dr["P_PatlaBags"].ToString() ;
	U_PatlaWeight = dr["U_PatlaWeight"].ToString() ;
	P_PatlaWeight = dr["P_PatlaWeight"].ToString() ;
	P_SarnaBags = dr["P_SarnaBags"].ToString() ;
	P_SarnaWeight = dr["P_SarnaWeight"].ToString() ;
	U_SarnaWeight = dr["U_SarnaWeight"].ToString() ;
	NewBags = dr["NewBags"].ToString() ;
	OldBags = dr["OldBags"].ToString() ;
	HDPEBags = dr["HDPEBags"].ToString() ;
	JuteBags = dr["JuteBags"].ToString() ;
	TransporterName = dr["TransporterName"].ToString() ;
	TruckNumber = dr["TruckNumber"].ToString() ;
	DriverName = dr["DriverName"].ToString() ;
	TruckOwner = dr["TruckOwner"].ToString() ;
	userid = dr["userid"].ToString() ;
	datetimestamp = dr["datetimestamp"].ToString() ;
	opration = dr["opration"].ToString() ;
	locked = dr["locked"].ToString() ;
	SocietyCode = dr["SocietyCode"].ToString() ;
	District_ID = dr["District_ID"].ToString() ;
	Transferred = dr["Transferred"].ToString() ;
	MillerRepresentative_Id = dr["MillerRepresentative_Id"].ToString() ;
	InternetUpload = dr["InternetUpload"].ToString() ;
	JuteBagsOld = dr["JuteBagsOld"].ToString() ;
	PDSBags = dr["PDSBags"].ToString() ;
	Year_1213 = dr["Year_1213"].ToString() ;
	Year_1314 = dr["Year_1314"].ToString() ;
	Year_1415 = dr["Year_1415"].ToString() ;
	Year_1516 = dr["Year_1516"].ToString() ;
	Year_1617 = dr["Year_1617"].ToString() ;
	MillerOnceUsed = dr["MillerOnceUsed"].ToString() ;
    PaddyType = dr["PaddyType"].ToString();
		}

	}
}

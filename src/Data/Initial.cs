/*
 * Maps rows of the Initial table to one set of public string fields and back, through a DbClass
 * built from the Common passed to the constructor. Callers set PC_Id and call select to load the
 * matching row into the fields. They can also fill the fields and call insert, update, updateOnly,
 * updateAccountOnly or delete, each of which sends the fields as named parameters keyed on PC_Id.
 * The found flag and the rowfound counter report whether a load hit a row. Every call clears
 * db.DbParameters, adds its own parameters and then sets db.Query, so the shared db holds only the
 * latest query's state and calls on one instance must not overlap.
 */
namespace Data
{
	using DataAccess;
	using System;
	using System.Data;
	
	
	/// <summary>
	/// One instance holds one record's values at a time, and a successful load overwrites every
	/// field, so copy values out before loading another row into the same object.
	/// </summary>
	public class Initial
	{
        #region Variable Declaration

		private DataAccess.Common cCommon;
		/// <summary>
		/// Every method sends its SQL and parameters through this one object, and its parameter
		/// list and Query are reset on each call, not once per instance.
		/// </summary>
		private DataAccess.DbClass db;
		/// <summary>
		/// Holds the SET list that updateOnly builds; because the field is public, that list stays
		/// readable after the call, without its trailing comma.
		/// </summary>
		public string query;
		/// <summary>
		/// Each select method sets this to false first. Only select and select1 set it to true, and
		/// only when a row comes back, so the DataSet-returning overloads always leave it false
		/// whatever they return.
		/// </summary>
		public bool found;

        /// <summary>
        /// Every column is carried as a string. Loads call ToString on each cell, so a database
        /// NULL arrives as an empty string, and writes pass these strings unchanged as parameter
        /// values.
        /// </summary>
        public string District_ID;
        public string District_Name;
        public string SocietyCode;
        public string SocietyName;
        public string Password1;
        public string PC_Id;
        public string PC_NAME;
        public string SocietyFullName;
        public string AccNO;
        public string BranchName;
        public string ManagerName;
        public string AveragePaddy;
        public string VersionNo;
        public string MarketPurchase;
        public string ApproxPurchaseQty;
        public string LinkingAccount;
        public string LinkingBranch;
        public string IFSCCode;
        public string IFSCLinkingCode;
        public string DateofStaphna;
        public string AadharPurchase;
        public string SupervisorName;
        public string SupervisorMobileNo;
        public string AvgPaddyMaize;
        public string MaizePurchase;
		
		/// <summary>
		/// Only select1 sets this, to 1, and no method here resets it to 0, so after one hit it
		/// stays 1 even when later loads find nothing.
		/// </summary>
		public int rowfound = 0;
        #endregion

        #region Database Connection

		/// <summary>
		/// The argument goes only to the new DbClass, which every query method then uses.
		/// </summary>
		public Initial(DataAccess.Common cCommon)
		{
            db = new DataAccess.DbClass(cCommon);
		}

        #endregion

		#region Select Methods
		/// <summary>
		/// Loads the row whose PC_Id equals the current PC_Id field. If several rows match, only
		/// the first one returned is copied. If none match or the DataSet is null, the fields keep
		/// their earlier values and found stays false.
		/// </summary>
		public void select()
		{
			found = false;
			
			string strQuery="SELECT * FROM Initial where PC_Id =@PC_Id";

			db.DbParameters.Clear();
			db.DbParameters.Add("@PC_Id", PC_Id);

			db.Query = strQuery;
			DataSet ds = db.SelectinDataSet();
			
			if(ds != null)
			{
				// Tables[0] is read without a table count check, so a non-null DataSet is expected
				// to carry at least one table.
				if(ds.Tables[0].Rows.Count > 0)
				{
					found = true;
					DataRow dr =ds.Tables[0].Rows[0];

					District_ID= dr["District_ID"].ToString();

					District_Name= dr["District_Name"].ToString();

					SocietyCode= dr["SocietyCode"].ToString();

					SocietyName= dr["SocietyName"].ToString();

					Password1= dr["Password1"].ToString();

					PC_Id= dr["PC_Id"].ToString();

					PC_NAME= dr["PC_NAME"].ToString();

					SocietyFullName= dr["SocietyFullName"].ToString();

					AccNO= dr["AccNO"].ToString();

					BranchName= dr["BranchName"].ToString();

					ManagerName= dr["ManagerName"].ToString();

					AveragePaddy= dr["AveragePaddy"].ToString();

					VersionNo= dr["VersionNo"].ToString();

					MarketPurchase= dr["MarketPurchase"].ToString();

					ApproxPurchaseQty= dr["ApproxPurchaseQty"].ToString();

					LinkingAccount= dr["LinkingAccount"].ToString();

					LinkingBranch= dr["LinkingBranch"].ToString();

					IFSCCode= dr["IFSCCode"].ToString();

					IFSCLinkingCode= dr["IFSCLinkingCode"].ToString();

					DateofStaphna= dr["DateofStaphna"].ToString();

					AadharPurchase= dr["AadharPurchase"].ToString();

					SupervisorName= dr["SupervisorName"].ToString();

					SupervisorMobileNo= dr["SupervisorMobileNo"].ToString();

					AvgPaddyMaize= dr["AvgPaddyMaize"].ToString();

					MaizePurchase= dr["MaizePurchase"].ToString();

				}    
			}
			// The DataSet can be disposed here because only copies of its values leave the method.
			if(ds != null) ds.Dispose();
		}
		
		/// <summary>
		/// The argument is appended verbatim after WHERE, so it must be a complete condition. For
		/// example, "District_ID = '5'" gives SELECT * FROM Initial where District_ID = '5'. No
		/// parameters are bound, the fields are not filled, and the caller owns the returned
		/// DataSet.
		/// </summary>
		public DataSet select(string where)
		{
			found = false;

			string strQuery = "SELECT * FROM Initial where " + where;
			
			db.DbParameters.Clear();
			db.Query = strQuery;
			DataSet ds = db.SelectinDataSet();

			return ds;
		}
		
		/// <summary>
		/// Returns every row unfiltered, and the caller is responsible for disposing the DataSet.
		/// </summary>
		public DataSet selectAll()
		{
			found = false;
			
			string strQuery = "SELECT * FROM Initial";

			db.DbParameters.Clear();
			db.Query = strQuery;
			DataSet ds = db.SelectinDataSet();
			
			return ds;
		
		}
		
		
		/// <summary>
		/// Unlike select(string), this adds no WHERE keyword, so the argument carries its own
		/// clause. For example, "where SocietyCode = 'A1'" or "order by PC_Id" both work, and an
		/// empty string returns all rows.
		/// </summary>
		public DataSet selectAll(string where)
		{
			found = false;
			string strQuery = "SELECT * FROM Initial " + where;

			db.DbParameters.Clear();
			db.Query = strQuery;
			DataSet ds = db.SelectinDataSet();
			
			return ds;
		}

		/// <summary>
		/// Runs the given text as the whole statement with no parameters, so it is not limited to
		/// the Initial table.
		/// </summary>
		public DataSet selectAny(string selectstring)
		{
			found = false;
			string strQuery = selectstring;

			db.DbParameters.Clear();
			db.Query = strQuery;
			DataSet ds = db.SelectinDataSet();
			
			return ds;
		}
		#endregion Select Methods

		#region Insert Methods		
		/// <summary>
		/// Writes all 25 fields as a new row and returns whatever db.ExecuteNonQuery returns.
		/// Fields never assigned are passed as null values.
		/// </summary>
		public int insert()
		{
			// The column list and the values list share one order. Adding a column means editing
			// both lists and adding its parameter below, and also adding it to update and to the
			// row-copying methods.
			string strQuery = "insert into  Initial (District_ID,District_Name,SocietyCode,SocietyName,Password1,PC_Id,PC_NAME,SocietyFullName,AccNO,BranchName,ManagerName,AveragePaddy,VersionNo,MarketPurchase,ApproxPurchaseQty,LinkingAccount,LinkingBranch,IFSCCode,IFSCLinkingCode,DateofStaphna,AadharPurchase,SupervisorName,SupervisorMobileNo,AvgPaddyMaize,MaizePurchase) values(@District_ID,@District_Name,@SocietyCode,@SocietyName,@Password1,@PC_Id,@PC_NAME,@SocietyFullName,@AccNO,@BranchName,@ManagerName,@AveragePaddy,@VersionNo,@MarketPurchase,@ApproxPurchaseQty,@LinkingAccount,@LinkingBranch,@IFSCCode,@IFSCLinkingCode,@DateofStaphna,@AadharPurchase,@SupervisorName,@SupervisorMobileNo,@AvgPaddyMaize,@MaizePurchase)";

			db.DbParameters.Clear();
			db.DbParameters.Add("@District_ID",District_ID);

			db.DbParameters.Add("@District_Name",District_Name);

			db.DbParameters.Add("@SocietyCode",SocietyCode);

			db.DbParameters.Add("@SocietyName",SocietyName);

			db.DbParameters.Add("@Password1",Password1);

			db.DbParameters.Add("@PC_Id",PC_Id);

			db.DbParameters.Add("@PC_NAME",PC_NAME);

			db.DbParameters.Add("@SocietyFullName",SocietyFullName);

			db.DbParameters.Add("@AccNO",AccNO);

			db.DbParameters.Add("@BranchName",BranchName);

			db.DbParameters.Add("@ManagerName",ManagerName);

			db.DbParameters.Add("@AveragePaddy",AveragePaddy);

			db.DbParameters.Add("@VersionNo",VersionNo);

			db.DbParameters.Add("@MarketPurchase",MarketPurchase);

			db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);

			db.DbParameters.Add("@LinkingAccount",LinkingAccount);

			db.DbParameters.Add("@LinkingBranch",LinkingBranch);

			db.DbParameters.Add("@IFSCCode",IFSCCode);

			db.DbParameters.Add("@IFSCLinkingCode",IFSCLinkingCode);

			db.DbParameters.Add("@DateofStaphna",DateofStaphna);

			db.DbParameters.Add("@AadharPurchase",AadharPurchase);

			db.DbParameters.Add("@SupervisorName",SupervisorName);

			db.DbParameters.Add("@SupervisorMobileNo",SupervisorMobileNo);

			db.DbParameters.Add("@AvgPaddyMaize",AvgPaddyMaize);

			db.DbParameters.Add("@MaizePurchase",MaizePurchase);

			db.Query = strQuery;
			return db.ExecuteNonQuery();	
		}
		#endregion Insert Methods
		
		#region Update Methods
		/// <summary>
		/// Rewrites every column of the rows whose PC_Id equals the current field. PC_Id is both a
		/// SET target and the WHERE key, and both are bound from the same field, so this method
		/// cannot change a row's PC_Id. A record loaded by select, edited and then updated lands
		/// back on the same row.
		/// </summary>
		public int update()
		{
			string strQuery = "update Initial set District_ID=@District_ID,District_Name=@District_Name,SocietyCode=@SocietyCode,SocietyName=@SocietyName,Password1=@Password1,PC_Id=@PC_Id,PC_NAME=@PC_NAME,SocietyFullName=@SocietyFullName,AccNO=@AccNO,BranchName=@BranchName,ManagerName=@ManagerName,AveragePaddy=@AveragePaddy,VersionNo=@VersionNo,MarketPurchase=@MarketPurchase,ApproxPurchaseQty=@ApproxPurchaseQty,LinkingAccount=@LinkingAccount,LinkingBranch=@LinkingBranch,IFSCCode=@IFSCCode,IFSCLinkingCode=@IFSCLinkingCode,DateofStaphna=@DateofStaphna,AadharPurchase=@AadharPurchase,SupervisorName=@SupervisorName,SupervisorMobileNo=@SupervisorMobileNo,AvgPaddyMaize=@AvgPaddyMaize,MaizePurchase=@MaizePurchase where PC_Id =@PC_Id";

			db.DbParameters.Clear();
			db.DbParameters.Add("@District_ID",District_ID);

			db.DbParameters.Add("@District_Name",District_Name);

			db.DbParameters.Add("@SocietyCode",SocietyCode);

			db.DbParameters.Add("@SocietyName",SocietyName);

			db.DbParameters.Add("@Password1",Password1);

			db.DbParameters.Add("@PC_Id",PC_Id);

			db.DbParameters.Add("@PC_NAME",PC_NAME);

			db.DbParameters.Add("@SocietyFullName",SocietyFullName);

			db.DbParameters.Add("@AccNO",AccNO);

			db.DbParameters.Add("@BranchName",BranchName);

			db.DbParameters.Add("@ManagerName",ManagerName);

			db.DbParameters.Add("@AveragePaddy",AveragePaddy);

			db.DbParameters.Add("@VersionNo",VersionNo);

			db.DbParameters.Add("@MarketPurchase",MarketPurchase);

			db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);

			db.DbParameters.Add("@LinkingAccount",LinkingAccount);

			db.DbParameters.Add("@LinkingBranch",LinkingBranch);

			db.DbParameters.Add("@IFSCCode",IFSCCode);

			db.DbParameters.Add("@IFSCLinkingCode",IFSCLinkingCode);

			db.DbParameters.Add("@DateofStaphna",DateofStaphna);

			db.DbParameters.Add("@AadharPurchase",AadharPurchase);

			db.DbParameters.Add("@SupervisorName",SupervisorName);

			db.DbParameters.Add("@SupervisorMobileNo",SupervisorMobileNo);

			db.DbParameters.Add("@AvgPaddyMaize",AvgPaddyMaize);

			db.DbParameters.Add("@MaizePurchase",MaizePurchase);


			db.Query = strQuery;
			return db.ExecuteNonQuery();	
		}


		/// <summary>
		/// Updates only the named columns of the rows matching PC_Id. Names are matched exactly and
		/// case-sensitively, so spaces around commas stop a match. Any name without a branch below,
		/// such as AvgPaddyMaize or MaizePurchase, is silently skipped.
		/// </summary>
		public int updateOnly(string str)
		{
			//To use this function we need to pass the field names as, string str = "District_ID,SocietyName,AccNO" 

			string feild;
			int k=0;
			int p;
			int j=0;
			int l=0;
			
			
			// The added comma lets both loops treat every name, the last included, as text ending
			// in a comma. For example, "AccNO,BranchName" becomes "AccNO,BranchName,", which is 17
			// characters long.
			str = str + ","; 
			string strcopy = str;

			int len = str.Length;

			// This first pass only counts names. Each round cuts through the next comma and
			// subtracts that many characters from len. For the 17-character example it removes 6
			// and then 11, stops at 0 and leaves k = 2, which sizes data.
			while (len != 0)
			{
				
				p = str.IndexOf(",");     
				k++;      

				string tempstr1 = str.Substring(p + 1);    
				string strtemp1 = tempstr1;
				len =  len - (p + 1);       
				str = strtemp1;       
			}

			// The counting pass consumed str, so the saved copy is restored for the second pass.
			str = strcopy;
			
			len = str.Length;      
			string[] data =new string[k]; 
			string strtemp; 

			while (len != 0)
			{
				
				p = str.IndexOf(",");  
				// j stays 0, so this takes the text before the first comma of what remains.
				// Back-to-back commas therefore produce empty strings in data, which match no
				// branch below.
				feild  = str.Substring(j,p);  
				data[l] = feild;        
				
				
				strtemp = str.Substring(p + 1);
				
				len = len - (p + 1);
				str = strtemp;
				l = l + 1;
				
				
				
			}


			//to get the feild names in the string "str"

			query = "";
			// Each name matches at most one branch. With the example, query becomes "AccNO =
			// @AccNO,BranchName = @BranchName," before the trim below.
			for(int i = 0; i < data.Length; i++)
			{
			
				// Text is appended to the public query field, which is cleared just before this loop,
				// so only the names passed in this call make up the SET list.
				if(data[i].Equals("District_ID")) query = query + data[i] + " = @District_ID,";

				if(data[i].Equals("District_Name")) query = query + data[i] + " = @District_Name,";

				if(data[i].Equals("SocietyCode")) query = query + data[i] + " = @SocietyCode,";

				if(data[i].Equals("SocietyName")) query = query + data[i] + " = @SocietyName,";

				if(data[i].Equals("Password1")) query = query + data[i] + " = @Password1,";

				if(data[i].Equals("PC_Id")) query = query + data[i] + " = @PC_Id,";

				if(data[i].Equals("PC_NAME")) query = query + data[i] + " = @PC_NAME,";

				if(data[i].Equals("SocietyFullName")) query = query + data[i] + " = @SocietyFullName,";

				if(data[i].Equals("AccNO")) query = query + data[i] + " = @AccNO,";

				if(data[i].Equals("BranchName")) query = query + data[i] + " = @BranchName,";

				if(data[i].Equals("ManagerName")) query = query + data[i] + " = @ManagerName,";

				if(data[i].Equals("AveragePaddy")) query = query + data[i] + " = @AveragePaddy,";

				if(data[i].Equals("VersionNo")) query = query + data[i] + " = @VersionNo,";

				if(data[i].Equals("MarketPurchase")) query = query + data[i] + " = @MarketPurchase,";

				if(data[i].Equals("ApproxPurchaseQty")) query = query + data[i] + " = @ApproxPurchaseQty,";

				if(data[i].Equals("LinkingAccount")) query = query + data[i] + " = @LinkingAccount,";

				if(data[i].Equals("LinkingBranch")) query = query + data[i] + " = @LinkingBranch,";

				if(data[i].Equals("IFSCCode")) query = query + data[i] + " = @IFSCCode,";

				if(data[i].Equals("IFSCLinkingCode")) query = query + data[i] + " = @IFSCLinkingCode,";

				if(data[i].Equals("DateofStaphna")) query = query + data[i] + " = @DateofStaphna,";

				if(data[i].Equals("AadharPurchase")) query = query + data[i] + " = @AadharPurchase,";

				if(data[i].Equals("SupervisorName")) query = query + data[i] + " = @SupervisorName,";

				if(data[i].Equals("SupervisorMobileNo")) query = query + data[i] + " = @SupervisorMobileNo,";

			}
			
			// This drops the comma left after the last "col = @col,". If query is still empty here
			// because no name matched, nothing is updated and 0 is returned.
			if (query.Length == 0) return 0;
			query = query.Substring(0, query.Length-1);

			// With the example this produces: update Initial set AccNO = @AccNO,BranchName =
			// @BranchName where PC_Id =@PC_Id.
			string queryString = "update Initial set " + query + " where PC_Id =@PC_Id";

			// Only the parameters the SET list uses are added, in its order. @PC_Id is always
			// needed for the WHERE clause.
			db.DbParameters.Clear();
			for(int i = 0; i < data.Length; i++)
			{
				if(data[i].Equals("District_ID")) db.DbParameters.Add("@District_ID",District_ID);
				if(data[i].Equals("District_Name")) db.DbParameters.Add("@District_Name",District_Name);
				if(data[i].Equals("SocietyCode")) db.DbParameters.Add("@SocietyCode",SocietyCode);
				if(data[i].Equals("SocietyName")) db.DbParameters.Add("@SocietyName",SocietyName);
				if(data[i].Equals("Password1")) db.DbParameters.Add("@Password1",Password1);
				if(data[i].Equals("PC_Id")) db.DbParameters.Add("@PC_Id",PC_Id);
				if(data[i].Equals("PC_NAME")) db.DbParameters.Add("@PC_NAME",PC_NAME);
				if(data[i].Equals("SocietyFullName")) db.DbParameters.Add("@SocietyFullName",SocietyFullName);
				if(data[i].Equals("AccNO")) db.DbParameters.Add("@AccNO",AccNO);
				if(data[i].Equals("BranchName")) db.DbParameters.Add("@BranchName",BranchName);
				if(data[i].Equals("ManagerName")) db.DbParameters.Add("@ManagerName",ManagerName);
				if(data[i].Equals("AveragePaddy")) db.DbParameters.Add("@AveragePaddy",AveragePaddy);
				if(data[i].Equals("VersionNo")) db.DbParameters.Add("@VersionNo",VersionNo);
				if(data[i].Equals("MarketPurchase")) db.DbParameters.Add("@MarketPurchase",MarketPurchase);
				if(data[i].Equals("ApproxPurchaseQty")) db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
				if(data[i].Equals("LinkingAccount")) db.DbParameters.Add("@LinkingAccount",LinkingAccount);
				if(data[i].Equals("LinkingBranch")) db.DbParameters.Add("@LinkingBranch",LinkingBranch);
				if(data[i].Equals("IFSCCode")) db.DbParameters.Add("@IFSCCode",IFSCCode);
				if(data[i].Equals("IFSCLinkingCode")) db.DbParameters.Add("@IFSCLinkingCode",IFSCLinkingCode);
				if(data[i].Equals("DateofStaphna")) db.DbParameters.Add("@DateofStaphna",DateofStaphna);
				if(data[i].Equals("AadharPurchase")) db.DbParameters.Add("@AadharPurchase",AadharPurchase);
				if(data[i].Equals("SupervisorName")) db.DbParameters.Add("@SupervisorName",SupervisorName);
				if(data[i].Equals("SupervisorMobileNo")) db.DbParameters.Add("@SupervisorMobileNo",SupervisorMobileNo);
			}
			db.DbParameters.Add("@PC_Id",PC_Id);

			
			db.Query = queryString;
			return db.ExecuteNonQuery();	
		}

		#endregion Update Methods
		
		#region Delete Methods
		/// <summary>
		/// Deletes every row whose PC_Id equals the current field. The other fields play no part
		/// and keep their values afterwards.
		/// </summary>
		public int delete()
		{
			string strQuery = " delete from Initial where PC_Id =@PC_Id";

			db.DbParameters.Clear();
			db.DbParameters.Add("@PC_Id",PC_Id);

			db.Query = strQuery;
			return db.ExecuteNonQuery();
		}

		#endregion Delete Methods

		#region Utility Methods
		// select record
		public void select1()
		{
			found = false;
			
			// There is no WHERE clause, so the first row the database returns is loaded whatever
			// PC_Id held before. PC_Id is then overwritten with that row's value, which makes
			// later update or delete calls target that row.
			string strQuery="SELECT * FROM Initial";

			db.DbParameters.Clear();
			db.DbParameters.Add("@PC_Id", PC_Id);

			db.Query = strQuery;
			DataSet ds = db.SelectinDataSet();
			
			if(ds != null)
			{
				if(ds.Tables[0].Rows.Count > 0)
				{
					found = true;
					DataRow dr =ds.Tables[0].Rows[0];
					District_ID= dr["District_ID"].ToString();

					District_Name= dr["District_Name"].ToString();

					SocietyCode= dr["SocietyCode"].ToString();

					SocietyName= dr["SocietyName"].ToString();

					Password1= dr["Password1"].ToString();

					PC_Id= dr["PC_Id"].ToString();

					PC_NAME= dr["PC_NAME"].ToString();

					SocietyFullName= dr["SocietyFullName"].ToString();

					AccNO= dr["AccNO"].ToString();

					BranchName= dr["BranchName"].ToString();

					ManagerName= dr["ManagerName"].ToString();

					AveragePaddy= dr["AveragePaddy"].ToString();

					VersionNo= dr["VersionNo"].ToString();

					MarketPurchase= dr["MarketPurchase"].ToString();

					ApproxPurchaseQty= dr["ApproxPurchaseQty"].ToString();

					LinkingAccount= dr["LinkingAccount"].ToString();

					LinkingBranch= dr["LinkingBranch"].ToString();

					IFSCCode= dr["IFSCCode"].ToString();

					IFSCLinkingCode= dr["IFSCLinkingCode"].ToString();

					DateofStaphna= dr["DateofStaphna"].ToString();

					AadharPurchase= dr["AadharPurchase"].ToString();

					SupervisorName= dr["SupervisorName"].ToString();

					SupervisorMobileNo= dr["SupervisorMobileNo"].ToString();

					AvgPaddyMaize= dr["AvgPaddyMaize"].ToString();

					MaizePurchase= dr["MaizePurchase"].ToString();

					rowfound = 1;

				}

			}          
			if(ds != null) ds.Dispose();      
		}
		
		
		/// <summary>
		/// Copies all 25 columns from a row the caller already holds, such as one taken from the
		/// DataSet of selectAll. It does not touch the database, found or rowfound. The row's table
		/// must have every column named here, or the DataRow indexer throws.
		/// </summary>
		public void getObjectDataFromADataRow(DataRow dr)
		{

			District_ID= dr["District_ID"].ToString();

			District_Name= dr["District_Name"].ToString();

			SocietyCode= dr["SocietyCode"].ToString();

			SocietyName= dr["SocietyName"].ToString();

			Password1= dr["Password1"].ToString();

			PC_Id= dr["PC_Id"].ToString();

			PC_NAME= dr["PC_NAME"].ToString();

			SocietyFullName= dr["SocietyFullName"].ToString();

			AccNO= dr["AccNO"].ToString();

			BranchName= dr["BranchName"].ToString();

			ManagerName= dr["ManagerName"].ToString();

			AveragePaddy= dr["AveragePaddy"].ToString();

			VersionNo= dr["VersionNo"].ToString();

			MarketPurchase= dr["MarketPurchase"].ToString();

			ApproxPurchaseQty= dr["ApproxPurchaseQty"].ToString();

			LinkingAccount= dr["LinkingAccount"].ToString();

			LinkingBranch= dr["LinkingBranch"].ToString();

			IFSCCode= dr["IFSCCode"].ToString();

			IFSCLinkingCode= dr["IFSCLinkingCode"].ToString();

			DateofStaphna= dr["DateofStaphna"].ToString();

			AadharPurchase= dr["AadharPurchase"].ToString();

			SupervisorName= dr["SupervisorName"].ToString();

			SupervisorMobileNo= dr["SupervisorMobileNo"].ToString();

			AvgPaddyMaize= dr["AvgPaddyMaize"].ToString();

			MaizePurchase= dr["MaizePurchase"].ToString();
		
		
		}


        /// <summary>
        /// Updates just AccNO, LinkingAccount, SupervisorName, SupervisorMobileNo and
        /// AadharPurchase for rows matching PC_Id, and leaves every other stored column as it is.
        /// updateOnly with these five names builds the same SET list.
        /// </summary>
        public int updateAccountOnly()
        {

            string strQuery = "update Initial set AccNO=@AccNO,LinkingAccount=@LinkingAccount,SupervisorName=@SupervisorName,SupervisorMobileNo=@SupervisorMobileNo,AadharPurchase=@AadharPurchase where PC_Id =@PC_Id";

            db.DbParameters.Clear();
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@SupervisorName", SupervisorName);
            db.DbParameters.Add("@SupervisorMobileNo", SupervisorMobileNo);
            db.DbParameters.Add("@AadharPurchase", AadharPurchase);
            db.DbParameters.Add("@PC_Id", PC_Id);



            db.Query = strQuery;
            return db.ExecuteNonQuery();
        }
		#endregion Utility Methods
	}
}

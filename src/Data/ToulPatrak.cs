/*
 * Reads and writes ToulPatrak rows, keyed by ToulPatrakNo, through seventeen public string fields
 * and a DbClass created in the constructor. select() loads the row whose ToulPatrakNo matches into
 * the fields. insert() and update() send all seventeen fields. updateOnly() sends just the columns
 * named in a comma-separated list, and delete() removes rows by key. The overloads that take text
 * return DataSets for caller-written SQL. Every method clears the shared DbParameters list first,
 * so parameters from an earlier call never leak into the next one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Data
{
    ///<summary>
    ///Class to maintain ToulPatrak

    ///</summary>
    public class ToulPatrak
    {
        private DataAccess.Common cCommon;
        /// <summary>
        /// The single command object that all methods share; its Query and parameters are replaced
        /// on every call.
        /// </summary>
        private DataAccess.DbClass db;
        public string query;
        /// <summary>
        ///Method ToulPatrak
        /// </summary>
        public ToulPatrak(DataAccess.Common cCommon)
        {
           db=new DataAccess.DbClass(cCommon);
        }
         /// <summary>
         /// True only after select() has found a row; any other query method clears it.
         /// </summary>
         public bool found;
   /// <summary>
   /// One string field per ToulPatrak column, seventeen in all. select() fills them, and insert()
   /// and update() bind them as parameters of the same names.
   /// </summary>
   public string ToulPatrakNo;
   public string ToulPatrakDate;
   public string IssueNo;
   public string P_MotaW;
   public string P_MotaB;
   public string P_PatlaW;
   public string P_PatlaB;
   public string P_SarnaW;
   public string P_SarnaB;
   public string WhereToIssue;
   public string KendraCode;
   public string District_ID;
   public string Society_Code;
   public string UserID;
   public string DateTimeStamp;
   public string Operation;
   public string Transferred;
   /// <summary>
   ///Select a record from ToulPatrak table based on primary key(s).
   /// </summary>
    public void select()
   {
      // Starts false so that a miss, or a null DataSet, reports not found while leaving every
      // field at its previous value.
      found=false;
      string strQuery="SELECT * FROM ToulPatrak where ToulPatrakNo =@ToulPatrakNo"; 
      db.DbParameters.Clear();
      db.DbParameters.Add("@ToulPatrakNo",ToulPatrakNo);
      db.Query=strQuery;
      DataSet ds=db.SelectinDataSet();
      if(ds!=null)
	  {
         // Only Rows[0] is read. Each column name below must exist in the result, otherwise the
         // DataRow indexer throws.
         if(ds.Tables[0].Rows.Count>0)
		 {
            found=true;
            DataRow dr=ds.Tables[0].Rows[0];
            // Each value is converted with ToString(), so a DBNull column becomes an empty string
            // rather than null.
            ToulPatrakNo=dr["ToulPatrakNo"].ToString();
            ToulPatrakDate=dr["ToulPatrakDate"].ToString();
            IssueNo=dr["IssueNo"].ToString();
            P_MotaW=dr["P_MotaW"].ToString();
            P_MotaB=dr["P_MotaB"].ToString();
            P_PatlaW=dr["P_PatlaW"].ToString();
            P_PatlaB=dr["P_PatlaB"].ToString();
            P_SarnaW=dr["P_SarnaW"].ToString();
            P_SarnaB=dr["P_SarnaB"].ToString();
            WhereToIssue=dr["WhereToIssue"].ToString();
            KendraCode=dr["KendraCode"].ToString();
            District_ID=dr["District_ID"].ToString();
            Society_Code=dr["Society_Code"].ToString();
            UserID=dr["UserID"].ToString();
            DateTimeStamp=dr["DateTimeStamp"].ToString();
            Operation=dr["Operation"].ToString();
            Transferred=dr["Transferred"].ToString();
         }
         // The DataSet is released once its values have been copied out as strings.
         ds.Dispose();
      }
   }
   /// <summary>
   ///Select records from ToulPatrak table based on any where clause.
   /// </summary>
   public DataSet select(String where)
   {
       found = false;
       // The argument becomes the WHERE condition as written; no parameters are bound and the text
       // must be valid SQL.
       string strQuery = "SELECT * FROM ToulPatrak where " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from ToulPatrak table
   /// </summary>
   public DataSet selectAll()
   {
       found = false;
        string strQuery = "SELECT * FROM ToulPatrak";
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from ToulPatrak table with any where clause.
   /// </summary>
   public DataSet selectAll(String where)
   {
       found = false;
        // The text is appended after the table name with no WHERE added, so the caller includes
        // WHERE, ORDER BY or similar itself.
        string strQuery = "SELECT * FROM ToulPatrak " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from ToulPatrak table based on select query
   /// </summary>
   public DataSet selectAny(String selectstring)
   {
       found = false;
        // Runs the caller's complete statement; nothing ties it to the ToulPatrak table.
        string strQuery = selectstring;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }

    /// <summary>
    ///Insert a new record in ToulPatrak table
    /// </summary>
    public int insert()
    {
        // Column and placeholder lists are in the same order and each placeholder has a matching
        // parameter below, so adding a column means changing all three places.
        string strQuery = "insert into  ToulPatrak (ToulPatrakNo,ToulPatrakDate,IssueNo,P_MotaW,P_MotaB,P_PatlaW,P_PatlaB,P_SarnaW,P_SarnaB,WhereToIssue,KendraCode,District_ID,Society_Code,UserID,DateTimeStamp,Operation,Transferred) values(@ToulPatrakNo,@ToulPatrakDate,@IssueNo,@P_MotaW,@P_MotaB,@P_PatlaW,@P_PatlaB,@P_SarnaW,@P_SarnaB,@WhereToIssue,@KendraCode,@District_ID,@Society_Code,@UserID,@DateTimeStamp,@Operation,@Transferred)";

        db.DbParameters.Clear();
        db.DbParameters.Add("@ToulPatrakNo", ToulPatrakNo);
        db.DbParameters.Add("@ToulPatrakDate", ToulPatrakDate);
        db.DbParameters.Add("@IssueNo", IssueNo);
        db.DbParameters.Add("@P_MotaW", P_MotaW);
        db.DbParameters.Add("@P_MotaB", P_MotaB);
        db.DbParameters.Add("@P_PatlaW", P_PatlaW);
        db.DbParameters.Add("@P_PatlaB", P_PatlaB);
        db.DbParameters.Add("@P_SarnaW", P_SarnaW);
        db.DbParameters.Add("@P_SarnaB", P_SarnaB);
        db.DbParameters.Add("@WhereToIssue", WhereToIssue);
        db.DbParameters.Add("@KendraCode", KendraCode);
        db.DbParameters.Add("@District_ID", District_ID);
        db.DbParameters.Add("@Society_Code", Society_Code);
        db.DbParameters.Add("@UserID", UserID);
        db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
        db.DbParameters.Add("@Operation", Operation);
        db.DbParameters.Add("@Transferred", Transferred);
        db.Query = strQuery;
        // Returns whatever db.ExecuteNonQuery returns for the insert.
        return db.ExecuteNonQuery();
    }
    /// <summary>
    ///Update ToulPatrak in ToulPatrak table
    /// </summary>
    public int update()
    {
      // ToulPatrakNo is set from the same parameter the WHERE clause uses, so the row keeps its
      // key; every other column is overwritten with the current field values, empty ones included.
      string strQuery="update ToulPatrak set ToulPatrakNo=@ToulPatrakNo,ToulPatrakDate=@ToulPatrakDate,IssueNo=@IssueNo,P_MotaW=@P_MotaW,P_MotaB=@P_MotaB,P_PatlaW=@P_PatlaW,P_PatlaB=@P_PatlaB,P_SarnaW=@P_SarnaW,P_SarnaB=@P_SarnaB,WhereToIssue=@WhereToIssue,KendraCode=@KendraCode,District_ID=@District_ID,Society_Code=@Society_Code,UserID=@UserID,DateTimeStamp=@DateTimeStamp,Operation=@Operation,Transferred=@Transferred where ToulPatrakNo =@ToulPatrakNo";
      db.DbParameters.Clear();
      db.DbParameters.Add("@ToulPatrakNo",ToulPatrakNo);
      db.DbParameters.Add("@ToulPatrakDate",ToulPatrakDate);
      db.DbParameters.Add("@IssueNo",IssueNo);
      db.DbParameters.Add("@P_MotaW",P_MotaW);
      db.DbParameters.Add("@P_MotaB",P_MotaB);
      db.DbParameters.Add("@P_PatlaW",P_PatlaW);
      db.DbParameters.Add("@P_PatlaB",P_PatlaB);
      db.DbParameters.Add("@P_SarnaW",P_SarnaW);
      db.DbParameters.Add("@P_SarnaB",P_SarnaB);
      db.DbParameters.Add("@WhereToIssue",WhereToIssue);
      db.DbParameters.Add("@KendraCode",KendraCode);
      db.DbParameters.Add("@District_ID",District_ID);
      db.DbParameters.Add("@Society_Code",Society_Code);
      db.DbParameters.Add("@UserID",UserID);
      db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
      db.DbParameters.Add("@Operation",Operation);
      db.DbParameters.Add("@Transferred",Transferred);
      db.Query=strQuery;
      return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Update ToulPatrak only the passed variables in where clause
   /// </summary>
   public int updateOnly(String str)
   {
       // Updates only the columns named in a comma-separated list, for example "P_MotaW,P_MotaB",
       // on the row whose ToulPatrakNo equals the field.
       String field, where1, where;
       int index = 0, pos, count = 0, k = 0;
       // The added comma closes the last name: "P_MotaW,P_MotaB" becomes "P_MotaW,P_MotaB," of
       // length 16.
       str = str + ",";
       where1 = str;
       int lenstr = str.Length;
       String[] arr;

       // Counts names. For the 16-character example the first comma is at 7, so lenstr drops to 8;
       // the next is at 7 again, so it drops to 0, giving count 2.
       while (lenstr != 0)
       {
           pos = str.IndexOf(",");
           count++;
           where = str.Substring(pos + 1);
           field = where;
           lenstr = lenstr - (pos + 1);
           str = field;
       }
       str = where1;
       lenstr = str.Length;
       arr = new string[count];
       // Extracts each name into arr. index never changes from 0, so each name is the text before
       // the next comma.
       while (lenstr != 0)
       {
           pos = str.IndexOf(",");
           field = str.Substring(index, pos);
           arr[k] = field;
           where = str.Substring(pos + 1);
           lenstr = lenstr - (pos + 1);
           str = where;
           k++;
       }
       query = "";
       // Seventeen exact, case-sensitive tests, one per column. A list entry adds a SET pair only
       // if it spells a column name exactly, so stray spaces or other casing drop it silently.
       for (int i = 0; i < arr.Length; i++)
       {
           if (arr[i].Equals("ToulPatrakNo"))
               query = query + arr[i] + " = @ToulPatrakNo,";
           if (arr[i].Equals("ToulPatrakDate"))
               query = query + arr[i] + " = @ToulPatrakDate,";
           if (arr[i].Equals("IssueNo"))
               query = query + arr[i] + " = @IssueNo,";
           if (arr[i].Equals("P_MotaW"))
               query = query + arr[i] + " = @P_MotaW,";
           if (arr[i].Equals("P_MotaB"))
               query = query + arr[i] + " = @P_MotaB,";
           if (arr[i].Equals("P_PatlaW"))
               query = query + arr[i] + " = @P_PatlaW,";
           if (arr[i].Equals("P_PatlaB"))
               query = query + arr[i] + " = @P_PatlaB,";
           if (arr[i].Equals("P_SarnaW"))
               query = query + arr[i] + " = @P_SarnaW,";
           if (arr[i].Equals("P_SarnaB"))
               query = query + arr[i] + " = @P_SarnaB,";
           if (arr[i].Equals("WhereToIssue"))
               query = query + arr[i] + " = @WhereToIssue,";
           if (arr[i].Equals("KendraCode"))
               query = query + arr[i] + " = @KendraCode,";
           if (arr[i].Equals("District_ID"))
               query = query + arr[i] + " = @District_ID,";
           if (arr[i].Equals("Society_Code"))
               query = query + arr[i] + " = @Society_Code,";
           if (arr[i].Equals("UserID"))
               query = query + arr[i] + " = @UserID,";
           if (arr[i].Equals("DateTimeStamp"))
               query = query + arr[i] + " = @DateTimeStamp,";
           if (arr[i].Equals("Operation"))
               query = query + arr[i] + " = @Operation,";
           if (arr[i].Equals("Transferred"))
               query = query + arr[i] + " = @Transferred,";
       }
       // An empty or fully unrecognised list returns 0 without touching the database.
       if (query.Length == 0) return 0;
       // Cuts the final comma from the SET list before it is placed into the UPDATE.
       query = query.Substring(0, query.Length - 1);
       string strQuery = "update ToulPatrak set " + query + " where ToulPatrakNo =@ToulPatrakNo";
       db.DbParameters.Clear();
       // Parameters follow the same name-by-name order as the SET pairs, so each placeholder gets
       // a value from its field.
       for (int i = 0; i < arr.Length; i++)
       {
           if (arr[i].Equals("ToulPatrakNo"))
               db.DbParameters.Add("@ToulPatrakNo", ToulPatrakNo);
           if (arr[i].Equals("ToulPatrakDate"))
               db.DbParameters.Add("@ToulPatrakDate", ToulPatrakDate);
           if (arr[i].Equals("IssueNo"))
               db.DbParameters.Add("@IssueNo", IssueNo);
           if (arr[i].Equals("P_MotaW"))
               db.DbParameters.Add("@P_MotaW", P_MotaW);
           if (arr[i].Equals("P_MotaB"))
               db.DbParameters.Add("@P_MotaB", P_MotaB);
           if (arr[i].Equals("P_PatlaW"))
               db.DbParameters.Add("@P_PatlaW", P_PatlaW);
           if (arr[i].Equals("P_PatlaB"))
               db.DbParameters.Add("@P_PatlaB", P_PatlaB);
           if (arr[i].Equals("P_SarnaW"))
               db.DbParameters.Add("@P_SarnaW", P_SarnaW);
           if (arr[i].Equals("P_SarnaB"))
               db.DbParameters.Add("@P_SarnaB", P_SarnaB);
           if (arr[i].Equals("WhereToIssue"))
               db.DbParameters.Add("@WhereToIssue", WhereToIssue);
           if (arr[i].Equals("KendraCode"))
               db.DbParameters.Add("@KendraCode", KendraCode);
           if (arr[i].Equals("District_ID"))
               db.DbParameters.Add("@District_ID", District_ID);
           if (arr[i].Equals("Society_Code"))
               db.DbParameters.Add("@Society_Code", Society_Code);
           if (arr[i].Equals("UserID"))
               db.DbParameters.Add("@UserID", UserID);
           if (arr[i].Equals("DateTimeStamp"))
               db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
           if (arr[i].Equals("Operation"))
               db.DbParameters.Add("@Operation", Operation);
           if (arr[i].Equals("Transferred"))
               db.DbParameters.Add("@Transferred", Transferred);
       }
       // Bound after the loop because the WHERE clause always needs @ToulPatrakNo, whether or not
       // it was listed for update.
       db.DbParameters.Add("@ToulPatrakNo", ToulPatrakNo);
       db.Query = strQuery;
       return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Delete ToulPatrak from ToulPatrak table
   /// </summary>
   public int delete()
   {
     // Deletes by ToulPatrakNo alone and returns the result of db.ExecuteNonQuery.
     string strQuery=" delete from ToulPatrak where ToulPatrakNo =@ToulPatrakNo"; 
     db.DbParameters.Clear();
     db.DbParameters.Add("@ToulPatrakNo",ToulPatrakNo);
     db.Query=strQuery;
     return db.ExecuteNonQuery();
   }

    }
}

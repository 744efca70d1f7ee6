/*
 * Keeps the Stg table, keyed by Commodity_ID, in step with three public string fields, using a
 * DbClass built from the Common passed to the constructor. select() fills the fields from the row
 * matching Commodity_ID. insert(), update(), updateOnly() and delete() write the current field
 * values back. The other select variants return DataSets from SQL text that the caller writes.
 * Each method clears and refills the one DbParameters list before running.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Data
{
    ///<summary>
    ///Class to maintain Stg

    ///</summary>
    public class Stg
    {
        private DataAccess.Common cCommon;
        /// <summary>
        /// Shared by every method; each call overwrites its Query and parameter list.
        /// </summary>
        private DataAccess.DbClass db;
        public string query;
        /// <summary>
        ///Method Stg
        /// </summary>
        public Stg(DataAccess.Common cCommon)
        {
           db=new DataAccess.DbClass(cCommon);
        }
         /// <summary>
         /// Set to true only by select() on a hit; the DataSet-returning methods set it to false
         /// whether or not rows come back.
         /// </summary>
         public bool found;
   public string Commodity_ID;
   public string SQty;
   public string DateTimeStamp;
   /// <summary>
   ///Select a record from Stg table based on primary key(s).
   /// </summary>
    public void select()
   {
      // A null DataSet or zero rows leaves found false and the fields untouched.
      found=false;
      string strQuery="SELECT * FROM Stg where Commodity_ID =@Commodity_ID"; 
      db.DbParameters.Clear();
      db.DbParameters.Add("@Commodity_ID",Commodity_ID);
      db.Query=strQuery;
      DataSet ds=db.SelectinDataSet();
      if(ds!=null)
	  {
         // When more than one row shares the Commodity_ID, only the first returned row is read.
         if(ds.Tables[0].Rows.Count>0)
		 {
            found=true;
            DataRow dr=ds.Tables[0].Rows[0];
            Commodity_ID=dr["Commodity_ID"].ToString();
            SQty=dr["SQty"].ToString();
            DateTimeStamp=dr["DateTimeStamp"].ToString();
         }
         ds.Dispose();
      }
   }
   /// <summary>
   ///Select records from Stg table based on any where clause.
   /// </summary>
   public DataSet select(String where)
   {
       found = false;
       // The caller's condition is pasted after "where " unchanged and with no bound parameters.
       string strQuery = "SELECT * FROM Stg where " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Stg table
   /// </summary>
   public DataSet selectAll()
   {
       found = false;
        string strQuery = "SELECT * FROM Stg";
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Stg table with any where clause.
   /// </summary>
   public DataSet selectAll(String where)
   {
       found = false;
        // No WHERE is inserted here: "where SQty > 0" works, but a bare condition does not.
        string strQuery = "SELECT * FROM Stg " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Stg table based on select query
   /// </summary>
   public DataSet selectAny(String selectstring)
   {
       found = false;
        // The caller's statement runs as given.
        string strQuery = selectstring;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }

    /// <summary>
    ///Insert a new record in Stg table
    /// </summary>
    public int insert()
    {
        // The three fields are bound by name as strings and run through db.ExecuteNonQuery, whose
        // result is returned.
        string strQuery = "insert into  Stg (Commodity_ID,SQty,DateTimeStamp) values(@Commodity_ID,@SQty,@DateTimeStamp)";

        db.DbParameters.Clear();
        db.DbParameters.Add("@Commodity_ID", Commodity_ID);
        db.DbParameters.Add("@SQty", SQty);
        db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
        db.Query = strQuery;
        return db.ExecuteNonQuery();
    }
    /// <summary>
    ///Update Stg in Stg table
    /// </summary>
    public int update()
    {
      // The same @Commodity_ID feeds both SET and WHERE, so the key column keeps its value.
      string strQuery="update Stg set Commodity_ID=@Commodity_ID,SQty=@SQty,DateTimeStamp=@DateTimeStamp where Commodity_ID =@Commodity_ID";
      db.DbParameters.Clear();
      db.DbParameters.Add("@Commodity_ID",Commodity_ID);
      db.DbParameters.Add("@SQty",SQty);
      db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
      db.Query=strQuery;
      return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Update Stg only the passed variables in where clause
   /// </summary>
   public int updateOnly(String str)
   {
       String field, where1, where;
       int index = 0, pos, count = 0, k = 0;
       // Appending a comma gives the last name a terminator: "SQty" becomes "SQty," with one name.
       str = str + ",";
       where1 = str;
       int lenstr = str.Length;
       String[] arr;

       // Counts names by chopping off everything up to each comma until lenstr reaches 0. For
       // "SQty,DateTimeStamp," lenstr goes 19, 14, 0, giving count 2.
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
       // Fills arr in the same order. Because index is 0, Substring(0, pos) returns the name
       // before the comma.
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
       // Only exact matches for Commodity_ID, SQty or DateTimeStamp add a SET entry; anything else
       // is skipped.
       for (int i = 0; i < arr.Length; i++)
       {
           if (arr[i].Equals("Commodity_ID"))
               query = query + arr[i] + " = @Commodity_ID,";
           if (arr[i].Equals("SQty"))
               query = query + arr[i] + " = @SQty,";
           if (arr[i].Equals("DateTimeStamp"))
               query = query + arr[i] + " = @DateTimeStamp,";
       }
       // No recognised column means no statement is run and 0 is returned.
       if (query.Length == 0) return 0;
       query = query.Substring(0, query.Length - 1);
       string strQuery = "update Stg set " + query + " where Commodity_ID =@Commodity_ID";
       db.DbParameters.Clear();
       // Binds a parameter for each recognised name, in the same order as the SET list.
       for (int i = 0; i < arr.Length; i++)
       {
           if (arr[i].Equals("Commodity_ID"))
               db.DbParameters.Add("@Commodity_ID", Commodity_ID);
           if (arr[i].Equals("SQty"))
               db.DbParameters.Add("@SQty", SQty);
           if (arr[i].Equals("DateTimeStamp"))
               db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
       }
       // Always bound last, so the WHERE clause is filled even when the key is not among the
       // updated columns.
       db.DbParameters.Add("@Commodity_ID", Commodity_ID);
       db.Query = strQuery;
       return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Delete Stg from Stg table
   /// </summary>
   public int delete()
   {
     // Deletes by the Commodity_ID field alone.
     string strQuery=" delete from Stg where Commodity_ID =@Commodity_ID"; 
     db.DbParameters.Clear();
     db.DbParameters.Add("@Commodity_ID",Commodity_ID);
     db.Query=strQuery;
     return db.ExecuteNonQuery();
   }

    }
}

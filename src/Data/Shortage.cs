/*
 * Maps rows of the Shortage table, keyed by Commodity_ID, to public string fields and back,
 * through a DataAccess.DbClass created in the constructor. To load a row, set Commodity_ID and
 * call select(), which copies the row into the fields. To write, set the fields and call insert(),
 * update(), updateOnly() or delete(). The select overloads that take text, and selectAny, run SQL
 * built by the caller and return the DataSet. Each method clears the shared DbParameters list
 * before adding its own, so an instance holds only one pending command at a time.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Data
{
    ///<summary>
    ///Class to maintain Shortage

    ///</summary>
    public class Shortage
    {
        private DataAccess.Common cCommon;
        /// <summary>
        /// One command object per instance, whose Query and parameters every method replaces before
        /// running.
        /// </summary>
        private DataAccess.DbClass db;
        public string query;
        /// <summary>
        ///Method Shortage
        /// </summary>
        public Shortage(DataAccess.Common cCommon)
        {
           db=new DataAccess.DbClass(cCommon);
        }
         /// <summary>
         /// Only select() can set this to true, when it finds a row; every other query method
         /// resets it to false.
         /// </summary>
         public bool found;
   public string Commodity_ID;
   public string Commodity_Name;
   public string ShortageQty;
   public string DateTimeStamp;
   /// <summary>
   ///Select a record from Shortage table based on primary key(s).
   /// </summary>
    public void select()
   {
      // Reset first so that a missing row or a null DataSet leaves found false; the fields then
      // keep whatever values they had.
      found=false;
      string strQuery="SELECT * FROM Shortage where Commodity_ID =@Commodity_ID"; 
      db.DbParameters.Clear();
      db.DbParameters.Add("@Commodity_ID",Commodity_ID);
      db.Query=strQuery;
      DataSet ds=db.SelectinDataSet();
      if(ds!=null)
	  {
         // Only the first row is copied, each column through ToString(), so a DBNull column
         // becomes an empty string.
         if(ds.Tables[0].Rows.Count>0)
		 {
            found=true;
            DataRow dr=ds.Tables[0].Rows[0];
            Commodity_ID=dr["Commodity_ID"].ToString();
            Commodity_Name=dr["Commodity_Name"].ToString();
            ShortageQty=dr["ShortageQty"].ToString();
            DateTimeStamp=dr["DateTimeStamp"].ToString();
         }
         // Disposed only inside the null check, after the values have been copied out as strings.
         ds.Dispose();
      }
   }
   /// <summary>
   ///Select records from Shortage table based on any where clause.
   /// </summary>
   public DataSet select(String where)
   {
       found = false;
       // The caller's text follows "where " unchanged and no parameters are bound, so it must be a
       // complete condition such as "ShortageQty > 0".
       string strQuery = "SELECT * FROM Shortage where " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Shortage table
   /// </summary>
   public DataSet selectAll()
   {
       found = false;
        string strQuery = "SELECT * FROM Shortage";
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Shortage table with any where clause.
   /// </summary>
   public DataSet selectAll(String where)
   {
       found = false;
        // Unlike select(where), no WHERE keyword is added, so the caller supplies it, or an ORDER
        // BY, inside the text.
        string strQuery = "SELECT * FROM Shortage " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Shortage table based on select query
   /// </summary>
   public DataSet selectAny(String selectstring)
   {
       found = false;
        // The entire statement comes from the caller and runs as given; it need not touch the
        // Shortage table.
        string strQuery = selectstring;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }

    /// <summary>
    ///Insert a new record in Shortage table
    /// </summary>
    public int insert()
    {
        // All four values are bound from the public string fields, so any conversion to column
        // types happens on the database side.
        string strQuery = "insert into  Shortage (Commodity_ID,Commodity_Name,ShortageQty,DateTimeStamp) values(@Commodity_ID,@Commodity_Name,@ShortageQty,@DateTimeStamp)";

        db.DbParameters.Clear();
        db.DbParameters.Add("@Commodity_ID", Commodity_ID);
        db.DbParameters.Add("@Commodity_Name", Commodity_Name);
        db.DbParameters.Add("@ShortageQty", ShortageQty);
        db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
        db.Query = strQuery;
        return db.ExecuteNonQuery();
    }
    /// <summary>
    ///Update Shortage in Shortage table
    /// </summary>
    public int update()
    {
      // Commodity_ID appears in both SET and WHERE with one parameter, so the key is written back
      // unchanged; update() cannot change a row's key.
      string strQuery="update Shortage set Commodity_ID=@Commodity_ID,Commodity_Name=@Commodity_Name,ShortageQty=@ShortageQty,DateTimeStamp=@DateTimeStamp where Commodity_ID =@Commodity_ID";
      db.DbParameters.Clear();
      db.DbParameters.Add("@Commodity_ID",Commodity_ID);
      db.DbParameters.Add("@Commodity_Name",Commodity_Name);
      db.DbParameters.Add("@ShortageQty",ShortageQty);
      db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
      db.Query=strQuery;
      return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Update Shortage only the passed variables in where clause
   /// </summary>
   public int updateOnly(String str)
   {
       // Takes comma-separated column names, for example "ShortageQty,DateTimeStamp", and updates
       // only those columns of the row whose Commodity_ID matches the field.
       String field, where1 , where;
       int index=0,pos,count=0,k=0;
       // A trailing comma is added so that every name, the last included, ends at a comma: "A,B"
       // becomes "A,B," with length 4.
       str = str + ",";
       where1 = str;
       int lenstr = str.Length;
       String[]arr;

       // The first pass only counts names. For "A,B," pos is 1 and lenstr drops from 4 to 2, then
       // to 0, giving count 2. Empty input becomes "," and yields one empty name.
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
       // The second pass cuts out each name. index stays 0, so Substring(0, pos) is the text
       // before the next comma: "A", then "B".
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
       // Names are matched exactly and case-sensitively. Unknown names, or names with spaces such
       // as " ShortageQty", are skipped, and a repeated name is emitted twice.
       for(int i =0;i<arr.Length;i++)
       {
           if (arr[i].Equals("Commodity_ID"))
               query = query + arr[i] + " = @Commodity_ID,";
           if (arr[i].Equals("Commodity_Name"))
               query = query + arr[i] + " = @Commodity_Name,";
           if (arr[i].Equals("ShortageQty"))
               query = query + arr[i] + " = @ShortageQty,";
           if (arr[i].Equals("DateTimeStamp"))
               query = query + arr[i] + " = @DateTimeStamp,";
       }
       // When no listed name matches, nothing is sent and 0 is returned.
       if (query.Length == 0)
           return 0;
       // Removes the comma left after the last "name = @param" pair.
       query = query.Substring(0, query.Length - 1);
       string strQuery = "update Shortage set " + query + " where Commodity_ID =@Commodity_ID";
       db.DbParameters.Clear();
       for(int i =0;i<arr.Length;i++)
       {
           if (arr[i].Equals("Commodity_ID"))
               db.DbParameters.Add("@Commodity_ID", Commodity_ID);
           if (arr[i].Equals("Commodity_Name"))
               db.DbParameters.Add("@Commodity_Name", Commodity_Name);
           if (arr[i].Equals("ShortageQty"))
               db.DbParameters.Add("@ShortageQty", ShortageQty);
           if (arr[i].Equals("DateTimeStamp"))
               db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
       }
       // Added after the loop so that the WHERE clause has a value even when Commodity_ID was not
       // in the list.
       db.DbParameters.Add("@Commodity_ID", Commodity_ID);
       db.Query = strQuery;
       return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Delete Shortage from Shortage table
   /// </summary>
   public int delete()
   {
     // Removes the rows whose Commodity_ID equals the field and returns whatever
     // db.ExecuteNonQuery returns.
     string strQuery=" delete from Shortage where Commodity_ID =@Commodity_ID"; 
     db.DbParameters.Clear();
     db.DbParameters.Add("@Commodity_ID",Commodity_ID);
     db.Query=strQuery;
     return db.ExecuteNonQuery();
   }

    }
}

/*
 * Links the Version_Details table, keyed by Id, to ten public string fields through a DbClass
 * created from the Common given to the constructor. Setting Id and calling select() copies the
 * first matching row into the fields. insert(), update(), updateOnly() and delete() push the field
 * values back as named parameters. The select(where), selectAll and selectAny methods run SQL text
 * written by the caller and hand back the DataSet. Each method empties DbParameters before adding
 * its own, since every call shares that one list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Data
{
    ///<summary>
    ///Class to maintain Version_Details

    ///</summary>
    public class Version_Details
    {
        private DataAccess.Common cCommon;
        /// <summary>
        /// Command holder shared by all methods; each call replaces its Query and parameters.
        /// </summary>
        private DataAccess.DbClass db;
        public string query;
        /// <summary>
        ///Method Version_Details
        /// </summary>
        public Version_Details(DataAccess.Common cCommon)
        {
           db=new DataAccess.DbClass(cCommon);
        }
         /// <summary>
         /// True only when the last select() call found a row; the DataSet-returning methods reset
         /// it.
         /// </summary>
         public bool found;
   /// <summary>
   /// Ten string fields, one per Version_Details column; Id is the key used by select, update,
   /// updateOnly and delete.
   /// </summary>
   public string Id;
   public string Society_Code;
   public string PurchaseCenter_Id;
   public string Version;
   public string CPU_No;
   public string DateTimeStamp;
   public string User_Id;
   public string Locked;
   public string Operation;
   public string Transfered;
   /// <summary>
   ///Select a record from Version_Details table based on primary key(s).
   /// </summary>
    public void select()
   {
      // Stays false if the DataSet is null or empty, and the fields are then left unchanged.
      found=false;
      string strQuery="SELECT * FROM Version_Details where Id =@Id"; 
      db.DbParameters.Clear();
      db.DbParameters.Add("@Id",Id);
      db.Query=strQuery;
      DataSet ds=db.SelectinDataSet();
      if(ds!=null)
	  {
         // Only the first row is copied. Each column must be present in the result, and a DBNull
         // value becomes "".
         if(ds.Tables[0].Rows.Count>0)
		 {
            found=true;
            DataRow dr=ds.Tables[0].Rows[0];
            Id=dr["Id"].ToString();
            Society_Code=dr["Society_Code"].ToString();
            PurchaseCenter_Id=dr["PurchaseCenter_Id"].ToString();
            Version=dr["Version"].ToString();
            CPU_No=dr["CPU_No"].ToString();
            DateTimeStamp=dr["DateTimeStamp"].ToString();
            User_Id=dr["User_Id"].ToString();
            Locked=dr["Locked"].ToString();
            Operation=dr["Operation"].ToString();
            Transfered=dr["Transfered"].ToString();
         }
         ds.Dispose();
      }
   }
   /// <summary>
   ///Select records from Version_Details table based on any where clause.
   /// </summary>
   public DataSet select(String where)
   {
       found = false;
       // The caller's condition goes after "where " verbatim, with no parameters bound.
       string strQuery = "SELECT * FROM Version_Details where " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Version_Details table
   /// </summary>
   public DataSet selectAll()
   {
       found = false;
        string strQuery = "SELECT * FROM Version_Details";
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Version_Details table with any where clause.
   /// </summary>
   public DataSet selectAll(String where)
   {
       found = false;
        // Here the caller's text must carry its own WHERE or ORDER BY, since only a space
        // separates it from the table name.
        string strQuery = "SELECT * FROM Version_Details " + where;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }
   /// <summary>
   ///Select all records from Version_Details table based on select query
   /// </summary>
   public DataSet selectAny(String selectstring)
   {
       found = false;
        // The statement is the caller's, run unchanged.
        string strQuery = selectstring;
		db.DbParameters.Clear();
		db.Query=strQuery;
		DataSet ds=db.SelectinDataSet();
       return ds;
   }

    /// <summary>
    ///Insert a new record in Version_Details table
    /// </summary>
    public int insert()
    {
        // The ten columns and placeholders line up one-to-one with the parameters added below.
        string strQuery = "insert into  Version_Details (Id,Society_Code,PurchaseCenter_Id,Version,CPU_No,DateTimeStamp,User_Id,Locked,Operation,Transfered) values(@Id,@Society_Code,@PurchaseCenter_Id,@Version,@CPU_No,@DateTimeStamp,@User_Id,@Locked,@Operation,@Transfered)";

        db.DbParameters.Clear();
        db.DbParameters.Add("@Id", Id);
        db.DbParameters.Add("@Society_Code", Society_Code);
        db.DbParameters.Add("@PurchaseCenter_Id", PurchaseCenter_Id);
        db.DbParameters.Add("@Version", Version);
        db.DbParameters.Add("@CPU_No", CPU_No);
        db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
        db.DbParameters.Add("@User_Id", User_Id);
        db.DbParameters.Add("@Locked", Locked);
        db.DbParameters.Add("@Operation", Operation);
        db.DbParameters.Add("@Transfered", Transfered);
        db.Query = strQuery;
        return db.ExecuteNonQuery();
    }
    /// <summary>
    ///Update Version_Details in Version_Details table
    /// </summary>
    public int update()
    {
      // Id is assigned from the same @Id that selects the row, so the key stays as it was while
      // the other nine columns take the field values.
      string strQuery="update Version_Details set Id=@Id,Society_Code=@Society_Code,PurchaseCenter_Id=@PurchaseCenter_Id,Version=@Version,CPU_No=@CPU_No,DateTimeStamp=@DateTimeStamp,User_Id=@User_Id,Locked=@Locked,Operation=@Operation,Transfered=@Transfered where Id =@Id";
      db.DbParameters.Clear();
      db.DbParameters.Add("@Id",Id);
      db.DbParameters.Add("@Society_Code",Society_Code);
      db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
      db.DbParameters.Add("@Version",Version);
      db.DbParameters.Add("@CPU_No",CPU_No);
      db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
      db.DbParameters.Add("@User_Id",User_Id);
      db.DbParameters.Add("@Locked",Locked);
      db.DbParameters.Add("@Operation",Operation);
      db.DbParameters.Add("@Transfered",Transfered);
      db.Query=strQuery;
      return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Update Version_Details only the passed variables in where clause
   /// </summary>
   public int updateOnly(String str)
   {
       // Updates just the listed columns, for example "Locked,Operation", on the row whose Id
       // equals the field.
       String field, where1, where;
       int index = 0, pos, count = 0, k = 0;
       // The extra comma ends the last name: "Locked,Operation" becomes "Locked,Operation," of
       // length 17.
       str = str + ",";
       where1 = str;
       int lenstr = str.Length;
       String[] arr;

       // Counts names. With commas at 6 and then 9, lenstr falls 17, 10, 0, giving count 2.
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
       // Copies each name into arr; since index is 0, Substring(0, pos) is the text up to the next
       // comma.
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
       // Matching is exact and case-sensitive, so "locked" or " Locked" adds nothing, and a
       // repeated name adds its pair twice.
       for (int i = 0; i < arr.Length; i++)
       {
           if (arr[i].Equals("Id"))
               query = query + arr[i] + " = @Id,";
           if (arr[i].Equals("Society_Code"))
               query = query + arr[i] + " = @Society_Code,";
           if (arr[i].Equals("PurchaseCenter_Id"))
               query = query + arr[i] + " = @PurchaseCenter_Id,";
           if (arr[i].Equals("Version"))
               query = query + arr[i] + " = @Version,";
           if (arr[i].Equals("CPU_No"))
               query = query + arr[i] + " = @CPU_No,";
           if (arr[i].Equals("DateTimeStamp"))
               query = query + arr[i] + " = @DateTimeStamp,";
           if (arr[i].Equals("User_Id"))
               query = query + arr[i] + " = @User_Id,";
           if (arr[i].Equals("Locked"))
               query = query + arr[i] + " = @Locked,";
           if (arr[i].Equals("Operation"))
               query = query + arr[i] + " = @Operation,";
           if (arr[i].Equals("Transfered"))
               query = query + arr[i] + " = @Transfered,";
       }
       // When no entry matched a column, 0 is returned and no statement runs.
       if (query.Length == 0) return 0;
       query = query.Substring(0, query.Length - 1);
       string strQuery = "update Version_Details set " + query + " where Id =@Id";
       db.DbParameters.Clear();
       // One parameter per recognised name, in list order, matching the SET placeholders.
       for (int i = 0; i < arr.Length; i++)
       {
           if (arr[i].Equals("Id"))
               db.DbParameters.Add("@Id", Id);
           if (arr[i].Equals("Society_Code"))
               db.DbParameters.Add("@Society_Code", Society_Code);
           if (arr[i].Equals("PurchaseCenter_Id"))
               db.DbParameters.Add("@PurchaseCenter_Id", PurchaseCenter_Id);
           if (arr[i].Equals("Version"))
               db.DbParameters.Add("@Version", Version);
           if (arr[i].Equals("CPU_No"))
               db.DbParameters.Add("@CPU_No", CPU_No);
           if (arr[i].Equals("DateTimeStamp"))
               db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
           if (arr[i].Equals("User_Id"))
               db.DbParameters.Add("@User_Id", User_Id);
           if (arr[i].Equals("Locked"))
               db.DbParameters.Add("@Locked", Locked);
           if (arr[i].Equals("Operation"))
               db.DbParameters.Add("@Operation", Operation);
           if (arr[i].Equals("Transfered"))
               db.DbParameters.Add("@Transfered", Transfered);
       }
       // Always added so the WHERE clause's @Id has a value even when Id was not listed.
       db.DbParameters.Add("@Id", Id);
       db.Query = strQuery;
       return db.ExecuteNonQuery();
   }
   /// <summary>
   ///Delete Version_Details from Version_Details table
   /// </summary>
   public int delete()
   {
     // Removes the rows whose Id equals the field and returns the result of db.ExecuteNonQuery.
     string strQuery=" delete from Version_Details where Id =@Id"; 
     db.DbParameters.Clear();
     db.DbParameters.Add("@Id",Id);
     db.Query=strQuery;
     return db.ExecuteNonQuery();
   }

    }
}

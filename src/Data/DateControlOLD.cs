/*
 * Maps rows of the DateControl table onto public string fields and moves those fields to and from
 * the database through a DbClass made in the constructor. Callers set StartDate and call select to
 * load the other fields, or fill the fields and call insert. To change or remove rows they call
 * update, updateOnly or delete, which pick the rows by StartDate. Each method clears the DbClass's
 * shared parameter list before adding its own, so calls on one instance must not overlap. The
 * DataSet-returning selects only reset found, and getObjectDataFromADatarow copies a row from
 * their result into the fields.
 */
using System;
using System.Linq;
using DataAccess;
using System.Data;

namespace Data
{
    public class DateControlOLD
    {
          DataAccess.Common cCommon;
          DataAccess.DbClass db;
          /// <summary>
          /// Only updateOnly writes this field, leaving the SET list it built here; the other
          /// methods declare a local query that hides it.
          /// </summary>
          public String query;

          /// <summary>
          /// Set false at the start of every select method; only select() sets it true, and only
          /// when a matching row was read.
          /// </summary>
          public bool found;




          /// <summary>
          /// Each holds one column value as text and is named exactly like its DateControl column
          /// and its @-parameter. select and getObjectDataFromADatarow fill them through ToString,
          /// and insert, update and updateOnly send them back as parameters.
          /// </summary>
          public String StartDate, EndDate, DownloadDate, DateLastConfirmed,ParcheeDate,ParcheeValidDate, LinkingEndDate,BardanaDateLastConfirmed, FarmerPanjiyanStartDate, FarmerPanjiyanValidDate, PatwariStartDate, PatwariEndDate, NewPanjiyanValidDate, FarmerEndDownloadDate;

          /// <summary>
          /// The Common argument is passed straight to the DbClass, which runs every query of this
          /// instance.
          /// </summary>
          public DateControlOLD(DataAccess.Common cCommon)
          {
              db = new DataAccess.DbClass(cCommon);
          }

          /// <summary>
          /// Loads the row whose StartDate equals the current StartDate field into all fields. If
          /// the query returns null or no rows, found stays false and every field keeps its
          /// previous value. If several rows match, only the first is read.
          /// </summary>
          public void  select()
          {
              found = false;

              String query = "SELECT * FROM DateControl where StartDate =@StartDate";
              // Clearing first drops parameters left over from an earlier call on the same
              // DbClass.
              db.DbParameters.Clear();
              db.DbParameters.Add("@StartDate", StartDate);
  
          db.Query = query;
          DataSet ds;

          // The result may be null; both checks below guard against that.
          ds = db.SelectinDataSet();


          if (ds != null)
          {
              // Reads only the first table of the result.
              if (ds.Tables[0].Rows.Count > 0)
              {
                  found = true;

                  // ToString turns a DBNull column into an empty string, so a missing value
                  // arrives as "" rather than null.
                  DataRow dr = ds.Tables[0].Rows[0];
                  this.StartDate = dr["StartDate"].ToString();
                  this.EndDate = dr["EndDate"].ToString();
                  this.DownloadDate = dr["DownloadDate"].ToString();
                  this.DateLastConfirmed = dr["DateLastConfirmed"].ToString();
                  this.ParcheeDate = dr["ParcheeDate"].ToString();

                  this.ParcheeValidDate = dr["ParcheeValidDate"].ToString();

                  this.LinkingEndDate = dr["LinkingEndDate"].ToString();

                  this.BardanaDateLastConfirmed = dr["BardanaDateLastConfirmed"].ToString();

                  this.FarmerPanjiyanStartDate = dr["FarmerPanjiyanStartDate"].ToString();

                  this.FarmerPanjiyanValidDate = dr["FarmerPanjiyanValidDate"].ToString();

                  this.PatwariStartDate = dr["PatwariStartDate"].ToString();

                  this.PatwariEndDate = dr["PatwariEndDate"].ToString();

                  this.NewPanjiyanValidDate = dr["NewPanjiyanValidDate"].ToString();

                  this.FarmerEndDownloadDate = dr["FarmerEndDownloadDate"].ToString();

              }
          }
          // The DataSet can be disposed here because its values have already been copied into the
          // fields.
          if (ds != null)
              ds.Dispose();



        }

        /// <summary>
        /// Appends where verbatim after WHERE with an empty parameter list, so the caller supplies
        /// a complete condition. The returned DataSet is not disposed here and belongs to the
        /// caller; the fields are not changed.
        /// </summary>
        public DataSet select(String where)
        {
             found = false;
             String query = "SELECT * FROM DateControl where " + where;
             db.DbParameters.Clear();

             db.Query = query;
             DataSet ds;

             ds = db.SelectinDataSet();

             return ds;
        }

       

        /// <summary>
        /// Returns every row of the table; the caller owns and disposes the DataSet, and the fields
        /// are left unchanged.
        /// </summary>
        public DataSet selectAll()
        {
            found = false;
            String query = "SELECT * FROM DateControl";
            db.DbParameters.Clear();

            db.Query = query;
            DataSet ds;

            ds = db.SelectinDataSet();

            return ds;
        }

        /// <summary>
        /// Unlike select(where), no WHERE keyword is added, so where must begin with it or with
        /// another clause such as ORDER BY.
        /// </summary>
        public DataSet selectAll(String where)
        {
            found = false;
            String query = "SELECT * FROM DateControl " + where;
            db.DbParameters.Clear();

            db.Query = query;
            DataSet ds;

            ds = db.SelectinDataSet();

            return ds;
        }


        /// <summary>
        /// Runs selectstring as the whole statement with an empty parameter list, so it can read
        /// from any table; only found is touched on this object.
        /// </summary>
        public DataSet selectAny(string selectstring)
        {
            found = false;
            String query = selectstring;
            db.DbParameters.Clear();

            db.Query = query;
            DataSet ds;

            ds = db.SelectinDataSet();

            return ds;
        }


         /// <summary>
         /// Inserts one row from the current field values and returns the result of
         /// ExecuteNonQuery. The column list, the values list and the Add calls follow the same
         /// order one to one.
         /// </summary>
         public int insert()
        {
          

            String query = "insert into  DateControl (StartDate,EndDate,DownloadDate,DateLastConfirmed,ParcheeDate,ParcheeValidDate,LinkingEndDate,BardanaDateLastConfirmed,FarmerPanjiyanStartDate,FarmerPanjiyanValidDate,PatwariStartDate,PatwariEndDate,NewPanjiyanValidDate,FarmerEndDownloadDate) values(@StartDate,@EndDate,@DownloadDate,@DateLastConfirmed,@ParcheeDate,@ParcheeValidDate,@LinkingEndDate,@BardanaDateLastConfirmed,@FarmerPanjiyanStartDate,@FarmerPanjiyanValidDate,@PatwariStartDate,@PatwariEndDate,@NewPanjiyanValidDate,@FarmerEndDownloadDate)";
            db.DbParameters.Clear();
              db.DbParameters.Add("@StartDate",this.StartDate);
            db.DbParameters.Add("@EndDate",this.EndDate);
            db.DbParameters.Add("@DownloadDate",this.DownloadDate);
            db.DbParameters.Add("@DateLastConfirmed", this.DateLastConfirmed);

            db.DbParameters.Add("@ParcheeDate", this.ParcheeDate);
            db.DbParameters.Add("@ParcheeValidDate", this.ParcheeValidDate);
            db.DbParameters.Add("@LinkingEndDate", this.LinkingEndDate);
            db.DbParameters.Add("@BardanaDateLastConfirmed", this.BardanaDateLastConfirmed);
            db.DbParameters.Add("@FarmerPanjiyanStartDate", this.FarmerPanjiyanStartDate);
            db.DbParameters.Add("@FarmerPanjiyanValidDate", this.FarmerPanjiyanValidDate);
            db.DbParameters.Add("@PatwariStartDate", this.PatwariStartDate);
            db.DbParameters.Add("@PatwariEndDate", this.PatwariEndDate);
            db.DbParameters.Add("@NewPanjiyanValidDate", this.NewPanjiyanValidDate);
            db.DbParameters.Add("@FarmerEndDownloadDate", this.FarmerEndDownloadDate);

         

            db.Query = query;
      
	          return db.ExecuteNonQuery();
        }
        
        public int update()
        {
            String query = "update DateControl set StartDate=@StartDate,EndDate=@EndDate,DownloadDate=@DownloadDate,DateLastConfirmed=@DateLastConfirmed,ParcheeDate=@ParcheeDate,ParcheeValidDate=@ParcheeValidDate,LinkingEndDate=@LinkingEndDate,BardanaDateLastConfirmed=@BardanaDateLastConfirmed,FarmerPanjiyanStartDate=@FarmerPanjiyanStartDate,FarmerPanjiyanValidDate=@FarmerPanjiyanValidDate,PatwariStartDate=@PatwariStartDate,PatwariEndDate=@PatwariEndDate,NewPanjiyanValidDate=@NewPanjiyanValidDate,FarmerEndDownloadDate=@FarmerEndDownloadDate where StartDate =@StartDate";
            db.DbParameters.Clear();
            db.DbParameters.Add("@StartDate",this.StartDate);
            db.DbParameters.Add("@EndDate",this.EndDate);
            db.DbParameters.Add("@DownloadDate",this.DownloadDate);
            db.DbParameters.Add("@DateLastConfirmed", this.DateLastConfirmed);

            db.DbParameters.Add("@ParcheeDate", this.ParcheeDate);
            db.DbParameters.Add("@ParcheeValidDate", this.ParcheeValidDate);
            db.DbParameters.Add("@LinkingEndDate", this.LinkingEndDate);
            db.DbParameters.Add("@BardanaDateLastConfirmed", this.BardanaDateLastConfirmed);
            db.DbParameters.Add("@FarmerPanjiyanStartDate", this.FarmerPanjiyanStartDate);
            db.DbParameters.Add("@FarmerPanjiyanValidDate", this.FarmerPanjiyanValidDate);
            db.DbParameters.Add("@PatwariStartDate", this.PatwariStartDate);
            db.DbParameters.Add("@PatwariEndDate", this.PatwariEndDate);
            db.DbParameters.Add("@NewPanjiyanValidDate", this.NewPanjiyanValidDate);
            db.DbParameters.Add("@FarmerEndDownloadDate", this.FarmerEndDownloadDate);

            db.Query = query;
	          return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Updates only the columns named in str, a comma-separated list such as
        /// "EndDate,ParcheeDate", for the rows matching StartDate. Names must match exactly, case
        /// included and with no spaces. Unknown names are skipped, and if none match, 0 is returned
        /// without touching the database.
        /// </summary>
        public int updateOnly(String str)
        {
            

        int i = 0;
            int index;
            int first = 0;
            int k = 0;
            // The trailing comma makes every name end with one, so both loops can cut at
            // IndexOf(",") on each pass and stop when length reaches zero.
            str = str + ",";
            String str3;
            String str2 = str;
            
            int length = str.Length;
            String[] result;
            // This first pass only counts names: for "EndDate,ParcheeDate," index is 7 then 11,
            // and length goes 20, 12, 0, leaving i = 2.
            while (length != 0)
            {
        
                index = str.IndexOf(",");
                i++;

                str3 = str.Substring(index + 1);
                length = length - (index + 1);
                str = str3;
            }


            str = str2;

            length = str.Length;
            // The second pass stores each name. first stays 0 because str is cut down after each
            // name, so Substring(0, index) is always the next name.
            result = new String[i];
            while (length != 0)
            {
        
                index = str.IndexOf(",");
                String temp;
                temp = str.Substring(first, index);
                result[k] = temp;

                str2 = str.Substring(index + 1);
                str3 = str2;
                length = length - (index + 1);
                str = str3;
                k++;
            }

            // For the example this builds "EndDate = @EndDate,ParcheeDate = @ParcheeDate,"; a name
            // given twice is appended twice.
            query = "";
            for (int e = 0; e < result.Length; e++)
            {
                if (result[e].Equals("StartDate"))
                    query = query + result[e] + " = @StartDate" + ",";

                if (result[e].Equals("EndDate"))
                    query = query + result[e] + " = @EndDate" + ",";

                if (result[e].Equals("DownloadDate"))
                    query = query + result[e] + " = @DownloadDate" + ",";

                if (result[e].Equals("DateLastConfirmed"))
                    query = query + result[e] + " = @DateLastConfirmed" + ",";

                if (result[e].Equals("ParcheeDate"))
                    query = query + result[e] + " = @ParcheeDate" + ",";

                if (result[e].Equals("ParcheeValidDate"))
                    query = query + result[e] + " = @ParcheeValidDate" + ",";

                if (result[e].Equals("LinkingEndDate"))
                    query = query + result[e] + " = @LinkingEndDate" + ",";

                if (result[e].Equals("BardanaDateLastConfirmed"))
                    query = query + result[e] + " = @BardanaDateLastConfirmed" + ",";

                if (result[e].Equals("FarmerPanjiyanStartDate"))
                    query = query + result[e] + " = @FarmerPanjiyanStartDate" + ",";

                if (result[e].Equals("FarmerPanjiyanValidDate"))
                    query = query + result[e] + " = @FarmerPanjiyanValidDate" + ",";

                if (result[e].Equals("PatwariStartDate"))
                    query = query + result[e] + " = @PatwariStartDate" + ",";

                if (result[e].Equals("PatwariEndDate"))
                    query = query + result[e] + " = @PatwariEndDate" + ",";

                if (result[e].Equals("NewPanjiyanValidDate"))
                    query = query + result[e] + " = @NewPanjiyanValidDate" + ",";

                if (result[e].Equals("FarmerEndDownloadDate"))
                    query = query + result[e] + " = @FarmerEndDownloadDate" + ",";
            }

              // An empty str becomes "," and yields one empty name, which matches nothing and ends
              // here with 0.
              if (query.Length == 0) return 0;
              // Drops the trailing comma left by the last SET item.
              query = query.Substring(0,query.Length - 1);

            String query2 = "update DateControl set " + query + " where StartDate =@StartDate";

            db.DbParameters.Clear();
            // Adds a parameter for each recognised name in the order given, so the parameters
            // follow the caller's list rather than column order.
            for (int e = 0; e < result.Length; e++)
            {
                if (result[e].Equals("StartDate"))
                    db.DbParameters.Add("@StartDate", this.StartDate);
                if (result[e].Equals("EndDate"))
                    db.DbParameters.Add("@EndDate", this.EndDate);
                if (result[e].Equals("DownloadDate"))
                    db.DbParameters.Add("@DownloadDate", this.DownloadDate);
                if (result[e].Equals("DateLastConfirmed"))
                    db.DbParameters.Add("@DateLastConfirmed", this.DateLastConfirmed);
                if (result[e].Equals("ParcheeDate"))
                    db.DbParameters.Add("@ParcheeDate", this.ParcheeDate);
                if (result[e].Equals("ParcheeValidDate"))
                    db.DbParameters.Add("@ParcheeValidDate", this.ParcheeValidDate);
                if (result[e].Equals("LinkingEndDate"))
                    db.DbParameters.Add("@LinkingEndDate", this.LinkingEndDate);
                if (result[e].Equals("BardanaDateLastConfirmed"))
                    db.DbParameters.Add("@BardanaDateLastConfirmed", this.BardanaDateLastConfirmed);
                if (result[e].Equals("FarmerPanjiyanStartDate"))
                    db.DbParameters.Add("@FarmerPanjiyanStartDate", this.FarmerPanjiyanStartDate);
                if (result[e].Equals("FarmerPanjiyanValidDate"))
                    db.DbParameters.Add("@FarmerPanjiyanValidDate", this.FarmerPanjiyanValidDate);
                if (result[e].Equals("PatwariStartDate"))
                    db.DbParameters.Add("@PatwariStartDate", this.PatwariStartDate);
                if (result[e].Equals("PatwariEndDate"))
                    db.DbParameters.Add("@PatwariEndDate", this.PatwariEndDate);
                if (result[e].Equals("NewPanjiyanValidDate"))
                    db.DbParameters.Add("@NewPanjiyanValidDate", this.NewPanjiyanValidDate);
                if (result[e].Equals("FarmerEndDownloadDate"))
                    db.DbParameters.Add("@FarmerEndDownloadDate", this.FarmerEndDownloadDate);
            }
            // Adds @StartDate for the WHERE clause; this happens whatever str contained.
            db.DbParameters.Add("@StartDate", this.StartDate);



            db.Query = query2;
            return db.ExecuteNonQuery();
        }

        
        /// <summary>
        /// Deletes every row whose StartDate equals the field and returns the result of
        /// ExecuteNonQuery; the fields keep their values.
        /// </summary>
        public int delete()
        {
            String query = " delete from DateControl where StartDate =@StartDate";
            db.DbParameters.Clear();
            db.DbParameters.Add("@StartDate",this.StartDate);
 	          db.Query = query;
	          return db.ExecuteNonQuery();
        }

       /// <summary>
       /// Copies one row, for example from selectAll's DataSet, into the fields with the same
       /// column mapping as select, without touching found. The row must contain all fourteen
       /// columns or the DataRow indexer throws.
       /// </summary>
       public void getObjectDataFromADatarow(DataRow dr)
        {
            this.StartDate = dr["StartDate"].ToString();
            this.EndDate = dr["EndDate"].ToString();
            this.DownloadDate = dr["DownloadDate"].ToString();
            this.DateLastConfirmed = dr["DateLastConfirmed"].ToString();

            this.ParcheeDate = dr["ParcheeDate"].ToString();

            this.ParcheeValidDate = dr["ParcheeValidDate"].ToString();

            this.LinkingEndDate = dr["LinkingEndDate"].ToString();

            this.BardanaDateLastConfirmed = dr["BardanaDateLastConfirmed"].ToString();

            this.FarmerPanjiyanStartDate = dr["FarmerPanjiyanStartDate"].ToString();

            this.FarmerPanjiyanValidDate = dr["FarmerPanjiyanValidDate"].ToString();

            this.PatwariStartDate = dr["PatwariStartDate"].ToString();

            this.PatwariEndDate = dr["PatwariEndDate"].ToString();

            this.NewPanjiyanValidDate = dr["NewPanjiyanValidDate"].ToString();

            this.FarmerEndDownloadDate = dr["FarmerEndDownloadDate"].ToString();
        }
     
    }
}

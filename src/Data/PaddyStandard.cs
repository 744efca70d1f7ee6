/*
 * Keeps one PaddyStandard row in public string fields and moves it to and from the database with
 * parameterized statements keyed on InspectDate. select() fills the fields from the first row
 * whose InspectDate matches; insert, update and delete send all fields or the key back, and
 * updateOnly sends just a chosen set of columns. The DbClass parameter list and Query are shared
 * by all methods and rebuilt by each query. Methods returning a DataSet hand it to the caller;
 * select() disposes its own.
 */
using DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Data
{
    public class PaddyStandard
    {
        Common cCommon;
        DbClass db;
        public string query;
        public bool found;

        /// <summary>
        /// Row key, bound as a string parameter by select(), update, updateOnly and delete; it must
        /// be set before any of them.
        /// </summary>
        public string InspectDate;
        public string MotaW;
        public string PatlaW;
        public string SarnaW;
        public string R_MotaW;
        public string R_PatlaW;
        public string R_SarnaW;
        public string Operation;
        public string Locked;
        
        public PaddyStandard(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            // Cleared first so an empty result or a null DataSet reports not found; the fields
            // then keep their old values.
            found = false;
           
            string selectstring = "SELECT * FROM PaddyStandard where InspectDate =@InspectDate";
            db.DbParameters.Clear();
            db.DbParameters.Add("@InspectDate", InspectDate);
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow row = ds.Tables[0].Rows[0];
                    // Each column is read by name through ToString, so a DBNull value becomes an
                    // empty string and a column name absent from the result would throw.
                    InspectDate = row["InspectDate"].ToString();
                    MotaW = row["MotaW"].ToString();
                    PatlaW = row["PatlaW"].ToString();
                    SarnaW = row["SarnaW"].ToString();
                    R_MotaW = row["R_MotaW"].ToString();
                    R_PatlaW = row["R_PatlaW"].ToString();
                    R_SarnaW = row["R_SarnaW"].ToString();
                    Operation = row["Operation"].ToString();
                    Locked = row["Locked"].ToString();
                   }
                // Disposed only inside the null check, after the first row's values were copied
                // out.
                ds.Dispose();
            }
        }
        public DataSet select(string where)
        {
            found = false;

            // The caller's text goes after "where" unchanged and no parameters are bound, so any
            // values are part of that text, e.g. select("MotaW > 0").
            string selectstring = "SELECT * FROM PaddyStandard where " + where;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAll()
        {
            found = false;

            string selectstring = "SELECT * FROM PaddyStandard";
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAll(string where)
        {
            found = false;

            // The text is placed after the table name and a space with no keyword added, so "order
            // by InspectDate" or a full "where ..." clause both fit.
            string selectstring = "SELECT * FROM PaddyStandard " + where;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAny(string selectstring)
        {
            found = false;

            selectstring = selectstring;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public int insert()
        {
            string insertquery = "insert into  PaddyStandard " +
                "(InspectDate,MotaW,PatlaW,SarnaW,R_MotaW,R_PatlaW,R_SarnaW,Operation,Locked) " +
                 "values" +
                "(@InspectDate,@MotaW,@PatlaW,@SarnaW,@R_MotaW,@R_PatlaW,@R_SarnaW,@Operation,@Locked)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@InspectDate", InspectDate);
            db.DbParameters.Add("@MotaW", MotaW);
            db.DbParameters.Add("@PatlaW", PatlaW);
            db.DbParameters.Add("@SarnaW", SarnaW);
            db.DbParameters.Add("@R_MotaW", R_MotaW);
            db.DbParameters.Add("@R_PatlaW", R_PatlaW);
            db.DbParameters.Add("@R_SarnaW", R_SarnaW);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.Query = insertquery;

            return db.ExecuteNonQuery();

        }
        public int update()
        {
            // InspectDate is both matched and re-assigned from one parameter, so the key stays the
            // same and only the other eight columns change.
            string updatestring = "update PaddyStandard set InspectDate=@InspectDate,MotaW=@MotaW,PatlaW=@PatlaW,SarnaW=@SarnaW,R_MotaW=@R_MotaW,R_PatlaW=@R_PatlaW,R_SarnaW=@R_SarnaW,Operation=@Operation,Locked=@Locked where InspectDate =@InspectDate";

            db.DbParameters.Clear();
            db.DbParameters.Add("@InspectDate", InspectDate);
            db.DbParameters.Add("@MotaW", MotaW);
            db.DbParameters.Add("@PatlaW", PatlaW);
            db.DbParameters.Add("@SarnaW", SarnaW);
            db.DbParameters.Add("@R_MotaW", R_MotaW);
            db.DbParameters.Add("@R_PatlaW", R_PatlaW);
            db.DbParameters.Add("@R_SarnaW", R_SarnaW);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.Query = updatestring;
            return db.ExecuteNonQuery();


        }
        /// <summary>
        /// Like update, but only for the comma-separated column names in str, compared exactly and
        /// case-sensitively; unknown names are skipped, and with no known name it returns 0 and
        /// sends nothing.
        /// </summary>
        public int updateOnly(string str)
        {
            string vl1, vl2, vl3;
            int l = 0;
            int k;
            int st = 0, ind = 0;
            // Appending a comma gives every name a terminator, so both loops stop when len reaches
            // zero. For "R_MotaW,R_SarnaW", 17 characters: k=7 leaves 9, k=8 leaves 0, so l is 2.
            str = str + ",";
            vl2 = str;
            int len = str.Length;
            string[] fldcnt;
            while (len != 0)
            {
                k = str.IndexOf(",");
                l++;
                vl3 = str.Substring(k + 1);
                vl1 = vl3;
                len = len - (k + 1);
                str = vl1;
            }
            str = vl2;
            len = str.Length;
            fldcnt = new string[l];
            // Splits the same text again: each Substring(0, k) is one name, so fldcnt becomes
            // {"R_MotaW", "R_SarnaW"}.
            while (len != 0)
            {
                k = str.IndexOf(",");
                vl1 = str.Substring(st, k);
                fldcnt[ind] = vl1;
                vl3 = str.Substring(k + 1);
                len = len - (k + 1);
                str = vl3;
                ind++;
            }
            query = "";
            // Appends "name = @name," per known name in list order, giving "R_MotaW =
            // @R_MotaW,R_SarnaW = @R_SarnaW," before the trailing comma is cut.
            for (int i = 0; i < fldcnt.Length; i++)
            {
                if (fldcnt[i].Equals("InspectDate")) query = query + fldcnt[i] + " = @InspectDate,";
                if (fldcnt[i].Equals("MotaW")) query = query + fldcnt[i] + " = @MotaW,";
                if (fldcnt[i].Equals("PatlaW")) query = query + fldcnt[i] + " = @PatlaW,";
                if (fldcnt[i].Equals("SarnaW")) query = query + fldcnt[i] + " = @SarnaW,";
                if (fldcnt[i].Equals("R_MotaW")) query = query + fldcnt[i] + " = @R_MotaW,";
                if (fldcnt[i].Equals("R_PatlaW")) query = query + fldcnt[i] + " = @R_PatlaW,";
                if (fldcnt[i].Equals("R_SarnaW")) query = query + fldcnt[i] + " = @R_SarnaW,";
                if (fldcnt[i].Equals("Operation")) query = query + fldcnt[i] + " = @Operation,";
                if (fldcnt[i].Equals("Locked")) query = query + fldcnt[i] + " = @Locked,";
            }
            if (query.Length == 0) return 0;
            query = query.Substring(0, query.Length - 1);
            string updatestring = "update PaddyStandard set " + query + " where InspectDate =@InspectDate";

            // Binds one parameter per matched name, in the same order as the SET clause, from the
            // current field values.
            db.DbParameters.Clear();
            for (int i = 0; i < fldcnt.Length; i++)
            {
                if (fldcnt[i].Equals("InspectDate")) db.DbParameters.Add("@InspectDate", InspectDate);
                if (fldcnt[i].Equals("MotaW")) db.DbParameters.Add("@MotaW", MotaW);
                if (fldcnt[i].Equals("PatlaW")) db.DbParameters.Add("@PatlaW", PatlaW);
                if (fldcnt[i].Equals("SarnaW")) db.DbParameters.Add("@SarnaW", SarnaW);
                if (fldcnt[i].Equals("R_MotaW")) db.DbParameters.Add("@R_MotaW", R_MotaW);
                if (fldcnt[i].Equals("R_PatlaW")) db.DbParameters.Add("@R_PatlaW", R_PatlaW);
                if (fldcnt[i].Equals("R_SarnaW")) db.DbParameters.Add("@R_SarnaW", R_SarnaW);
                if (fldcnt[i].Equals("Operation")) db.DbParameters.Add("@Operation", Operation);
                if (fldcnt[i].Equals("Locked")) db.DbParameters.Add("@Locked", Locked);
            }
            // Added last for the where clause, so InspectDate must hold the key of the row to
            // change even if it is not listed.
            db.DbParameters.Add("@InspectDate", InspectDate);
            db.Query = updatestring;
            return db.ExecuteNonQuery();
        }
        public int delete()
        {
            // Deletes by InspectDate alone; the other fields are not consulted.
            string deletequery = " delete from PaddyStandard where InspectDate =@InspectDate";

            db.DbParameters.Clear();
            db.DbParameters.Add("@InspectDate", InspectDate);
            db.Query = deletequery;

            return db.ExecuteNonQuery();
        }
    }

}

/*
 * Reads and writes rows of the NetStock table through one DbClass, using public string fields as
 * the row buffer and Commodity_ID as the key. A caller sets Commodity_ID and calls select() to
 * copy the first matching row into the fields, or fills the fields and calls insert, update,
 * updateOnly or delete. Before running, each query clears the shared parameter list, binds its own
 * values and sets Query, so nothing from an earlier call carries over. The overloads that return a
 * DataSet leave disposing it to the caller.
 */
using DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Data
{
    public class NetStock
    {
        Common cCommon;
        DbClass db;
        public string query;
        /// <summary>
        /// Every select overload sets this false first; only select() sets it true, and only when a
        /// row came back.
        /// </summary>
        public bool found;

        /// <summary>
        /// Key used by select(), update, updateOnly and delete to find the row, so it has to be set
        /// before calling them.
        /// </summary>
        public string Commodity_ID;
        public string Commodity_Name;
        public string PaddyMotaW;
        public string PaddyPatlaW;
        public string PaddySarnaW;
        public string Operation;
        public string Locked;
        public string Transferred;
        
        public NetStock(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            found = false;
           
            string selectstring = "SELECT * FROM NetStock where Commodity_ID =@Commodity_ID";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                // With no row the fields keep their earlier values; with several rows only the
                // first is copied.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow row = ds.Tables[0].Rows[0];
                    // A DBNull column becomes an empty string through ToString, so null and empty
                    // read the same here.
                    Commodity_ID = row["Commodity_ID"].ToString();
                    Commodity_Name = row["Commodity_Name"].ToString();
                    PaddyMotaW = row["PaddyMotaW"].ToString();
                    PaddyPatlaW = row["PaddyPatlaW"].ToString();
                    PaddySarnaW = row["PaddySarnaW"].ToString();
                    Operation = row["Operation"].ToString();
                    Locked = row["Locked"].ToString();
                    Transferred = row["Transferred"].ToString();
                   }
                ds.Dispose();
            }
        }
        /// <summary>
        /// The argument is appended after "where" as SQL text with no parameters bound, e.g.
        /// select("Commodity_Name like 'A%'") runs SELECT * FROM NetStock where Commodity_Name like
        /// 'A%'.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;

            string selectstring = "SELECT * FROM NetStock where " + where;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAll()
        {
            found = false;

            string selectstring = "SELECT * FROM NetStock";
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        /// <summary>
        /// No "where" is added here: the text follows the table name after one space, so it must
        /// bring its own keyword, such as "order by Commodity_Name".
        /// </summary>
        public DataSet selectAll(string where)
        {
            found = false;

            string selectstring = "SELECT * FROM NetStock " + where;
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
            string insertquery = "insert into  NetStock " +
                "(Commodity_ID,Commodity_Name,PaddyMotaW,PaddyPatlaW,PaddySarnaW,Operation,Locked,Transferred) " +
                 "values" +
                "(@Commodity_ID,@Commodity_Name,@PaddyMotaW,@PaddyPatlaW,@PaddySarnaW,@Operation,@Locked,@Transferred)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.DbParameters.Add("@Commodity_Name", Commodity_Name);
            db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
            db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
            db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@Transferred", Transferred);
            db.Query = insertquery;

            return db.ExecuteNonQuery();

        }
        public int update()
        {
            // Commodity_ID is set from the same parameter it is matched on, so this rewrites the
            // other seven columns of that row and cannot change the key.
            string updatestring = "update NetStock set Commodity_ID=@Commodity_ID,Commodity_Name=@Commodity_Name,PaddyMotaW=@PaddyMotaW,PaddyPatlaW=@PaddyPatlaW,PaddySarnaW=@PaddySarnaW,Operation=@Operation,Locked=@Locked,Transferred=@Transferred where Commodity_ID =@Commodity_ID";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.DbParameters.Add("@Commodity_Name", Commodity_Name);
            db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
            db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
            db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@Transferred", Transferred);
            db.Query = updatestring;
            return db.ExecuteNonQuery();


        }
        /// <summary>
        /// Updates only the columns named in str, a comma-separated list matched exactly and
        /// case-sensitively, on the row keyed by Commodity_ID. Names that are not columns of this
        /// table, or that carry spaces, add nothing; if none match, it returns 0 before any
        /// database call.
        /// </summary>
        public int updateOnly(string str)
        {
            string vl1, vl2, vl3;
            int l = 0;
            int k;
            int st = 0, ind = 0;
            // The added comma ends every name with one, so each pass cuts through the next comma
            // and len falls to exactly zero. For "Locked,Operation" the 17 characters go k=6, len
            // 10, then k=9, len 0, so l counts 2 names.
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
            // Substring(0, k) takes the text before each comma, filling fldcnt with "Locked" and
            // "Operation" in the example; an empty str becomes "," and yields one empty name that
            // matches no column.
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
            for (int i = 0; i < fldcnt.Length; i++)
            {
                if (fldcnt[i].Equals("Commodity_ID")) query = query + fldcnt[i] + " = @Commodity_ID,";
                if (fldcnt[i].Equals("Commodity_Name")) query = query + fldcnt[i] + " = @Commodity_Name,";
                if (fldcnt[i].Equals("PaddyMotaW")) query = query + fldcnt[i] + " = @PaddyMotaW,";
                if (fldcnt[i].Equals("PaddyPatlaW")) query = query + fldcnt[i] + " = @PaddyPatlaW,";
                if (fldcnt[i].Equals("PaddySarnaW")) query = query + fldcnt[i] + " = @PaddySarnaW,";
                if (fldcnt[i].Equals("Operation")) query = query + fldcnt[i] + " = @Operation,";
                if (fldcnt[i].Equals("Locked")) query = query + fldcnt[i] + " = @Locked,";
                if (fldcnt[i].Equals("Transferred")) query = query + fldcnt[i] + " = @Transferred,";
            }
            if (query.Length == 0) return 0;
            // Trims the last comma, so the example runs update NetStock set Locked =
            // @Locked,Operation = @Operation where Commodity_ID =@Commodity_ID.
            query = query.Substring(0, query.Length - 1);
            string updatestring = "update NetStock set " + query + " where Commodity_ID =@Commodity_ID";

            db.DbParameters.Clear();
            for (int i = 0; i < fldcnt.Length; i++)
            {
                if (fldcnt[i].Equals("Commodity_ID")) db.DbParameters.Add("@Commodity_ID", Commodity_ID);
                if (fldcnt[i].Equals("Commodity_Name")) db.DbParameters.Add("@Commodity_Name", Commodity_Name);
                if (fldcnt[i].Equals("PaddyMotaW")) db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
                if (fldcnt[i].Equals("PaddyPatlaW")) db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
                if (fldcnt[i].Equals("PaddySarnaW")) db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
                if (fldcnt[i].Equals("Operation")) db.DbParameters.Add("@Operation", Operation);
                if (fldcnt[i].Equals("Locked")) db.DbParameters.Add("@Locked", Locked);
                if (fldcnt[i].Equals("Transferred")) db.DbParameters.Add("@Transferred", Transferred);
            }
            // Bound for the where clause even when Commodity_ID is not in the list, so the field
            // must hold the target row's key.
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.Query = updatestring;
            return db.ExecuteNonQuery();
        }
        public int delete()
        {
            string deletequery = " delete from NetStock where Commodity_ID =@Commodity_ID";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.Query = deletequery;

            return db.ExecuteNonQuery();
        }
    }

}

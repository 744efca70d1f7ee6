/*
 * Represents one stk row in public string fields and moves it between those fields and the
 * database through a DbClass, keyed by Commodity_ID. select() copies the first matching row into
 * the fields, while the write methods bind the fields' current values. Callers therefore set or
 * load the fields before calling insert, update, updateOnly or delete. Every method clears the
 * parameter list and sets db.Query before executing, so calls do not share parameters. The
 * DataSet-returning selects run caller-built text and leave the fields alone.
 */
using DataAccess;
using System;
using System.Data;
using System.Linq;

namespace Data
{
    public class stk
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// Made from the constructor's Common; each method overwrites its Query and DbParameters.
        /// </summary>
        DbClass db;

        /// <summary>
        /// Keeps the SET list produced by the most recent updateOnly call.
        /// </summary>
        public string query;
        /// <summary>
        /// True only after select() found a row; reset to false by every select method.
        /// </summary>
        public bool found;
        /// <summary>
        /// Values are strings; select() fills them with ToString, so a database null becomes "".
        /// </summary>
        public string Commodity_ID;
        public string Commodity_Name;
        public string CurrentStock;
        public string society_id;
        public string PurchaseCenter_Id;
        public string DT;
        public string LastRDT;

        public stk(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Only the first row with a matching Commodity_ID is used. With no match, found is false
        /// and the fields are left as they were.
        /// </summary>
        public void select()
        {
            found = false;

            string str = " SELECT * FROM stk where Commodity_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                // Expects a non-null DataSet to contain at least one table.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;

                    DataRow dr = ds.Tables[0].Rows[0];
                    Commodity_ID = dr["Commodity_ID"].ToString();
                    Commodity_Name = dr["Commodity_Name"].ToString();
                    CurrentStock = dr["CurrentStock"].ToString();
                    society_id = dr["society_id"].ToString();
                    PurchaseCenter_Id = dr["PurchaseCenter_Id"].ToString();
                    DT = dr["DT"].ToString();
                    LastRDT = dr["LastRDT"].ToString();
                }
            }
            ds.Dispose();

        }

        /// <summary>
        /// Passes the caller's full statement through, with no parameters.
        /// </summary>
        public DataSet selectAny(string selectstatement)
        {
            found = false;
            string str = selectstatement;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// The text is joined to "stk" with no separator, so it must begin with a space, e.g. "
        /// order by DT".
        /// </summary>
        public DataSet selectAll(string where)
        {
            found = false;

            string str = "SELECT * FROM stk" + where;

            db.DbParameters.Clear();
            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// Builds the WHERE from caller text; nothing is bound, so values go inline.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;

            string str = " SELECT * FROM stk where " + where;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        public DataSet selectAll()
        {
            found = false;

            string str = " SELECT * FROM stk";

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// Fields are bound in column order to match the positional ? markers.
        /// </summary>
        public int insert()
        {
            string str = " insert into  stk (Commodity_ID,Commodity_Name,CurrentStock,society_id,PurchaseCenter_Id,DT,LastRDT) values(?,?,?,?,?,?,?)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);
            db.DbParameters.Add("@Commodity_Name",Commodity_Name);
            db.DbParameters.Add("@CurrentStock",CurrentStock);
            db.DbParameters.Add("@society_id",society_id);
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
            db.DbParameters.Add("@DT",DT);
            db.DbParameters.Add("@LastRDT",LastRDT);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        public int update()
        {
            // Commodity_ID is added twice from the same field, for its SET marker and for WHERE.
            // The key stays as it is while the other columns are replaced.
            string str = " update stk set Commodity_ID= ?,Commodity_Name= ?,CurrentStock= ?,society_id= ?,PurchaseCenter_Id= ?,DT= ?,LastRDT= ? where Commodity_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);
            db.DbParameters.Add("@Commodity_Name",Commodity_Name);
            db.DbParameters.Add("@CurrentStock",CurrentStock);
            db.DbParameters.Add("@society_id",society_id);
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
            db.DbParameters.Add("@DT",DT);
            db.DbParameters.Add("@LastRDT",LastRDT);
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates just the named columns, e.g. "CurrentStock,LastRDT".
        /// </summary>
        public int updateOnly(string str)
        {
            string s1, s2, s3;
            int l = 0, i, k = 0, j = 0;
            // The extra comma terminates the last name so both loops can cut at commas.
            str = str + ",";
            s3 = str;
            int strl = str.Length;
            string[] a;
            // For "CurrentStock,LastRDT," the loop removes 13 and then 8 characters, leaving l =
            // 2. An empty input is counted as one empty name.
            while (!(strl == 0))
            {
                i = str.IndexOf(",");
                l = l + 1;
                s2 = str.Substring(i + 1);
                s1 = s2;
                strl = strl - (i + 1);
                str = s1;
            }
            str = s3;
            strl = str.Length;
            a = new string[l];
            // Copies each name into a in the order given.
            while (!(strl == 0))
            {
                i = str.IndexOf(",");
                s1 = str.Substring(k, i);
                a[j] = s1;
                s2 = str.Substring(i + 1);
                strl = strl - (i + 1);
                str = s2;
                j = j + 1;
            }
            query = "";
            // A name adds "name = ?," only if it equals a column exactly, case included; others
            // are skipped.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("Commodity_ID"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Commodity_Name"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("CurrentStock"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("society_id"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("PurchaseCenter_Id"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("DT"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("LastRDT"))
                    query = query + a[p] + " = ?,";

            }
            // If nothing matched, returns 0 without executing.
            if (query.Length == 0) return 0;
            query = query.Substring(0, (query.Length) - 1);
            // For the example this gives " update stk set CurrentStock = ?,LastRDT = ? where
            // Commodity_ID = ?".
            str = " update stk set " + query;
            str = str + " where Commodity_ID = ?";

            db.DbParameters.Clear();
            // Same order and same filter as the SET loop, so values and ? markers stay paired.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("Commodity_ID"))
                    db.DbParameters.Add("@Commodity_ID",Commodity_ID);
                if (a[p].Equals("Commodity_Name"))
                    db.DbParameters.Add("@Commodity_Name",Commodity_Name);
                if (a[p].Equals("CurrentStock"))
                    db.DbParameters.Add("@CurrentStock",CurrentStock);
                if (a[p].Equals("society_id"))
                    db.DbParameters.Add("@society_id",society_id);
                if (a[p].Equals("PurchaseCenter_Id"))
                    db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
                if (a[p].Equals("DT"))
                    db.DbParameters.Add("@DT",DT);
                if (a[p].Equals("LastRDT"))
                    db.DbParameters.Add("@LastRDT",LastRDT);
            }
            // Fills the WHERE marker last.
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose Commodity_ID equals the field.
        /// </summary>
        public int delete()
        {
            string str = " delete from stk where Commodity_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }
    }
}

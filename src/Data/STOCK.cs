/*
 * Maps one row of the STOCK table, keyed by Commodity_ID, onto public string fields and moves it
 * to and from the database through a DbClass. select() fills the fields from the row whose
 * Commodity_ID matches. insert, update, updateOnly and delete read the fields to bind their
 * values, so callers set the fields first and then call the write method. Every method clears
 * db.DbParameters and sets db.Query before running, so no parameters carry over between calls. The
 * other select methods return DataSets built from caller text and leave the fields untouched.
 */
using DataAccess;
using System;
using System.Data;
using System.Linq;

namespace Data
{
    public class STOCK
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// Holds the query text and parameter list between each method's setup lines and its
        /// execute call; it is built from the Common passed to the constructor.
        /// </summary>
        DbClass db;

        /// <summary>
        /// Holds the SET list built by the last updateOnly call, e.g. "CurrentStock = ?,User_ID =
        /// ?".
        /// </summary>
        public string query;
        /// <summary>
        /// True only after select() copied a matching row; every select variant resets it to false
        /// first.
        /// </summary>
        public bool found;
        /// <summary>
        /// Column values are kept as strings; select() converts each with ToString, so a database
        /// null becomes an empty string.
        /// </summary>
        public string Commodity_ID;
        public string Commodity_Name;
        public string CurrentStock;
        public string DateTimeStamp;
        public string User_ID;
        public string Opration;
        public string Transferred;

        public STOCK(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Loads the first row whose Commodity_ID equals the field and ignores any further matches.
        /// With no match, found stays false and the fields keep their earlier values.
        /// </summary>
        public void select()
        {
            found = false;

            string str = " SELECT * FROM STOCK where Commodity_ID = ?";

            db.DbParameters.Clear();
            // The ? placeholder is positional, so this single parameter fills it.
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                // Assumes the DataSet holds at least one table whenever it is not null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;

                    DataRow dr = ds.Tables[0].Rows[0];
                    Commodity_ID = dr["Commodity_ID"].ToString();
                    Commodity_Name = dr["Commodity_Name"].ToString();
                    CurrentStock = dr["CurrentStock"].ToString();
                    DateTimeStamp = dr["DateTimeStamp"].ToString();
                    User_ID = dr["User_ID"].ToString();
                    Opration = dr["Opration"].ToString();
                    Transferred = dr["Transferred"].ToString();
                }
            }
            ds.Dispose();

        }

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
        /// Puts the caller's condition text after "where". No parameters are bound, so any values
        /// must already be written into the text.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;

            string str = " SELECT * FROM STOCK where " + where;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        public DataSet selectAll()
        {
            found = false;

            string str = " SELECT * FROM STOCK";

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// Appends the caller's text directly after the table name, e.g. "where CurrentStock &gt;
        /// 0" or "order by Commodity_Name".
        /// </summary>
        public DataSet selectAll(string where)
        {
            found = false;

            string str = "SELECT * FROM STOCK " + where;

            db.DbParameters.Clear();
            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// Binds the seven fields in the same order as the column list, because the ? markers are
        /// filled by position.
        /// </summary>
        public int insert()
        {
            string str = " insert into  STOCK (Commodity_ID,Commodity_Name,CurrentStock,DateTimeStamp,User_ID,Opration,Transferred) values(?,?,?,?,?,?,?)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);
            db.DbParameters.Add("@Commodity_Name",Commodity_Name);
            db.DbParameters.Add("@CurrentStock",CurrentStock);
            db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
            db.DbParameters.Add("@User_ID",User_ID);
            db.DbParameters.Add("@Opration",Opration);
            db.DbParameters.Add("@Transferred",Transferred);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Commodity_ID is bound twice with the same field value: once for the SET list and once
        /// for the WHERE clause. This overwrites the matching row but never changes its key.
        /// </summary>
        public int update()
        {
            string str = " update STOCK set Commodity_ID= ?,Commodity_Name= ?,CurrentStock= ?,DateTimeStamp= ?,User_ID= ?,Opration= ?,Transferred= ? where Commodity_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);
            db.DbParameters.Add("@Commodity_Name",Commodity_Name);
            db.DbParameters.Add("@CurrentStock",CurrentStock);
            db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
            db.DbParameters.Add("@User_ID",User_ID);
            db.DbParameters.Add("@Opration",Opration);
            db.DbParameters.Add("@Transferred",Transferred);
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates only the columns named in a comma-separated list, e.g. "CurrentStock,User_ID".
        /// </summary>
        public int updateOnly(string str)
        {
            string s1, s2, s3;
            int l = 0, i, k = 0, j = 0;
            // The added trailing comma makes every name, including the last, end with a comma,
            // which both loops rely on to find each segment.
            str = str + ",";
            s3 = str;
            int strl = str.Length;
            string[] a;
            // First pass counts the names: for "CurrentStock,User_ID," it consumes 13 and then 8
            // characters, leaving l = 2. An empty input becomes "," and counts as one empty name.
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
            // Second pass cuts the same segments into a, in input order.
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
            // Names are compared exactly, including case and spaces. Unknown names add nothing, so
            // " User_ID" is skipped.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("Commodity_ID"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Commodity_Name"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("CurrentStock"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("DateTimeStamp"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("User_ID"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Opration"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Transferred"))
                    query = query + a[p] + " = ?,";

            }
            // Returns 0 without touching the database when no name matched.
            if (query.Length == 0) return 0;
            // Drops the final comma, giving " update STOCK set CurrentStock = ?,User_ID = ? where
            // Commodity_ID = ?" for the example.
            query = query.Substring(0, (query.Length) - 1);
            str = " update STOCK set " + query;
            str = str + " where Commodity_ID = ?";

            db.DbParameters.Clear();
            // Walks a in the same order as the SET loop and skips the same unknown names, so each
            // bound value lines up with its ? marker.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("Commodity_ID"))
                    db.DbParameters.Add("@Commodity_ID",Commodity_ID);
                if (a[p].Equals("Commodity_Name"))
                    db.DbParameters.Add("@Commodity_Name",Commodity_Name);
                if (a[p].Equals("CurrentStock"))
                    db.DbParameters.Add("@CurrentStock",CurrentStock);
                if (a[p].Equals("DateTimeStamp"))
                    db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
                if (a[p].Equals("User_ID"))
                    db.DbParameters.Add("@User_ID",User_ID);
                if (a[p].Equals("Opration"))
                    db.DbParameters.Add("@Opration",Opration);
                if (a[p].Equals("Transferred"))
                    db.DbParameters.Add("@Transferred",Transferred);
            }
            // This last value fills the WHERE marker.
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose Commodity_ID equals the field.
        /// </summary>
        public int delete()
        {
            string str = " delete from STOCK where Commodity_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID",Commodity_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }
    }
}

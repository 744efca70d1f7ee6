/*
 * Carries one TransporterTable row, keyed by Transporter_ID, in public string fields and exchanges
 * it with the database through a DbClass. select() pulls the matching row into the fields, and
 * insert, update, updateOnly and delete bind the current field values. So the usual order is to
 * assign fields, or call select(), before a write. Every method empties db.DbParameters and sets
 * db.Query first, so each call runs with only its own parameters. The DataSet-returning selects
 * build their SQL from caller text and leave the fields as they are.
 */
using DataAccess;
using System;
using System.Data;
using System.Linq;

namespace Data
{
    public class TransporterTable
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// Built from the constructor's Common and reused by every method; its query and parameters
        /// are replaced on each call.
        /// </summary>
        DbClass db;

        /// <summary>
        /// After updateOnly, contains the SET list it generated, e.g. "Transporter_Name = ?,Locked
        /// = ?".
        /// </summary>
        public string query;
        /// <summary>
        /// Set to true only by select() when a row is found; all select variants clear it first.
        /// </summary>
        public bool found;
        /// <summary>
        /// All eight columns are held as strings, and a database null read by select() arrives as
        /// an empty string.
        /// </summary>
        public string Transporter_ID;
        public string Transporter_Name;
        public string User_ID;
        public string DateTimeStamp;
        public string Opration;
        public string Locked;
        public string SocietyCode;
        public string District_ID;

        public TransporterTable(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Reads the first row whose Transporter_ID equals the field; further matches are ignored.
        /// If none is found, found stays false and the fields keep whatever they held.
        /// </summary>
        public void select()
        {
            found = false;

            string str = " SELECT * FROM TransporterTable where Transporter_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Transporter_ID",Transporter_ID);

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                // Indexes Tables[0], relying on a non-null DataSet always carrying a table.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;

                    DataRow dr = ds.Tables[0].Rows[0];
                    Transporter_ID = dr["Transporter_ID"].ToString();
                    Transporter_Name = dr["Transporter_Name"].ToString();
                    User_ID = dr["User_ID"].ToString();
                    DateTimeStamp = dr["DateTimeStamp"].ToString();
                    Opration = dr["Opration"].ToString();
                    Locked = dr["Locked"].ToString();
                    SocietyCode = dr["SocietyCode"].ToString();
                    District_ID = dr["District_ID"].ToString();
                }
            }
            ds.Dispose();

        }

        /// <summary>
        /// Executes the caller's complete statement with an empty parameter list.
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
        /// The where text is appended after "where" as is, with values inline, since nothing is
        /// bound.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;

            string str = " SELECT * FROM TransporterTable where " + where;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        public DataSet selectAll()
        {
            found = false;

            string str = " SELECT * FROM TransporterTable";

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// The caller's text follows the table name and a space, e.g. "order by Transporter_Name".
        /// </summary>
        public DataSet selectAll(string where)
        {
            found = false;

            string str = " SELECT * FROM TransporterTable " + where;

            db.DbParameters.Clear();
            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// Eight positional markers, filled in the order the fields are added.
        /// </summary>
        public int insert()
        {
            string str = " insert into  TransporterTable (Transporter_ID,Transporter_Name,User_ID,DateTimeStamp,Opration,Locked,SocietyCode,District_ID) values(?,?,?,?,?,?,?,?)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Transporter_ID",Transporter_ID);
            db.DbParameters.Add("@Transporter_Name",Transporter_Name);
            db.DbParameters.Add("@User_ID",User_ID);
            db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
            db.DbParameters.Add("@Opration",Opration);
            db.DbParameters.Add("@Locked",Locked);
            db.DbParameters.Add("@SocietyCode",SocietyCode);
            db.DbParameters.Add("@District_ID",District_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        public int update()
        {
            // Transporter_ID is bound first for its SET marker and again last for the WHERE
            // marker, both from the same field. The row's key is kept while the other seven
            // columns are overwritten.
            string str = " update TransporterTable set Transporter_ID= ?,Transporter_Name= ?,User_ID= ?,DateTimeStamp= ?,Opration= ?,Locked= ?,SocietyCode= ?,District_ID= ? where Transporter_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Transporter_ID",Transporter_ID);
            db.DbParameters.Add("@Transporter_Name",Transporter_Name);
            db.DbParameters.Add("@User_ID",User_ID);
            db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
            db.DbParameters.Add("@Opration",Opration);
            db.DbParameters.Add("@Locked",Locked);
            db.DbParameters.Add("@SocietyCode",SocietyCode);
            db.DbParameters.Add("@District_ID",District_ID);
            db.DbParameters.Add("@Transporter_ID",Transporter_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes only the columns listed by name, separated by commas, e.g.
        /// "Transporter_Name,Locked".
        /// </summary>
        public int updateOnly(string str)
        {
            string s1, s2, s3;
            int l = 0, i, k = 0, j = 0;
            // Appending a comma ensures the last name is terminated like the others.
            str = str + ",";
            s3 = str;
            int strl = str.Length;
            string[] a;
            // Counting pass: "Transporter_Name,Locked," loses 17 and then 7 characters, reaching 0
            // with l = 2. An empty list still counts one empty name.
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
            // Splitting pass: stores each name in a, preserving input order.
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
            // Only exact, case-sensitive column names contribute "name = ?,". Other names, or
            // names with stray spaces, are dropped.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("Transporter_ID"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Transporter_Name"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("User_ID"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("DateTimeStamp"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Opration"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Locked"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("SocietyCode"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("District_ID"))
                    query = query + a[p] + " = ?,";

            }
            // Returns 0 and runs nothing when no listed name was a column.
            if (query.Length == 0) return 0;
            query = query.Substring(0, (query.Length) - 1);
            // For the example the statement becomes " update TransporterTable set Transporter_Name
            // = ?,Locked = ? where Transporter_ID = ?".
            str = " update TransporterTable set " + query;
            str = str + " where Transporter_ID = ?";

            db.DbParameters.Clear();
            // Mirrors the SET loop's order and filtering so the n-th value bound fills the n-th ?
            // marker.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("Transporter_ID"))
                    db.DbParameters.Add("@Transporter_ID",Transporter_ID);
                if (a[p].Equals("Transporter_Name"))
                    db.DbParameters.Add("@Transporter_Name",Transporter_Name);
                if (a[p].Equals("User_ID"))
                    db.DbParameters.Add("@User_ID",User_ID);
                if (a[p].Equals("DateTimeStamp"))
                    db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
                if (a[p].Equals("Opration"))
                    db.DbParameters.Add("@Opration",Opration);
                if (a[p].Equals("Locked"))
                    db.DbParameters.Add("@Locked",Locked);
                if (a[p].Equals("SocietyCode"))
                    db.DbParameters.Add("@SocietyCode",SocietyCode);
                if (a[p].Equals("District_ID"))
                    db.DbParameters.Add("@District_ID",District_ID);
            }
            // Last value, for the WHERE marker.
            db.DbParameters.Add("@Transporter_ID",Transporter_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row with the field's Transporter_ID.
        /// </summary>
        public int delete()
        {
            string str = " delete from TransporterTable where Transporter_ID = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@Transporter_ID",Transporter_ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }
    }
}

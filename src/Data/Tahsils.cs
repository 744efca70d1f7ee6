/*
 * Holds one Tahsils row in public string fields and reads or writes it through a DbClass, using
 * named @ placeholders instead of ?. select() loads the first row for the District_ID field.
 * update, updateOnly and delete locate the row by ID instead, so a row read by district is written
 * back by its ID. Each method clears the parameter list and sets db.Query before executing, and
 * callers fill the fields before any write.
 */
using DataAccess;
using System;
using System.Data;
using System.Linq;

namespace Data
{
    public class Tahsils
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// Created by the parameterless constructor; every method resets its parameters and query.
        /// </summary>
        DbClass db;

        public string query;
        public bool found;
        public string ID;
        public string District_ID;
        public string SubDivision_ID;
        public string Tahsil_ID;
        public string Tahsil_Name;
        public string Disttahsil;

        /// <summary>
        /// Unlike the other table classes here, this takes no Common: it builds an OleDb Common for
        /// cCommon and a DbClass from its default constructor.
        /// </summary>
        public Tahsils()
        {
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            db = new DbClass();
        }

        /// <summary>
        /// Matches on District_ID, not ID, and keeps only the first returned row. With no match,
        /// found stays false and the fields are unchanged.
        /// </summary>
        public void select()
        {
            found = false;

            string str = " SELECT * FROM Tahsils where District_ID =?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@District_ID",District_ID);

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;

                    DataRow dr = ds.Tables[0].Rows[0];
                    ID = dr["ID"].ToString();
                    District_ID = dr["District_ID"].ToString();
                    SubDivision_ID = dr["SubDivision_ID"].ToString();
                    Tahsil_ID = dr["Tahsil_ID"].ToString();
                    Tahsil_Name = dr["Tahsil_Name"].ToString();
                    Disttahsil = dr["Disttahsil"].ToString();
                }
            }
            // Disposes only a non-null DataSet.
            if (ds != null)
                ds.Dispose();

        }

        /// <summary>
        /// The condition text is inserted after "where", with no parameters bound.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;

            string str = " SELECT * FROM Tahsils where " + where;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        public DataSet selectAll()
        {
            found = false;

            string str = " SELECT * FROM Tahsils";

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        public int insert()
        {
            // Parameters are added in the same order the named placeholders appear, which also
            // suits a provider that binds by position.
            string str = " insert into  Tahsils (ID,District_ID,SubDivision_ID,Tahsil_ID,Tahsil_Name,Disttahsil) values(@ID,@District_ID,@SubDivision_ID,@Tahsil_ID,@Tahsil_Name,@Disttahsil)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@ID",ID);
            db.DbParameters.Add("@District_ID",District_ID);
            db.DbParameters.Add("@SubDivision_ID",SubDivision_ID);
            db.DbParameters.Add("@Tahsil_ID",Tahsil_ID);
            db.DbParameters.Add("@Tahsil_Name",Tahsil_Name);
            db.DbParameters.Add("@Disttahsil",Disttahsil);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        public int update()
        {
            string str = " update Tahsils set ID=@ID,District_ID=@District_ID,SubDivision_ID=@SubDivision_ID,Tahsil_ID=@Tahsil_ID,Tahsil_Name=@Tahsil_Name,Disttahsil=@Disttahsil where ID =@ID";

            db.DbParameters.Clear();
            db.DbParameters.Add("@ID",ID);
            db.DbParameters.Add("@District_ID",District_ID);
            db.DbParameters.Add("@SubDivision_ID",SubDivision_ID);
            db.DbParameters.Add("@Tahsil_ID",Tahsil_ID);
            db.DbParameters.Add("@Tahsil_Name",Tahsil_Name);
            db.DbParameters.Add("@Disttahsil",Disttahsil);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        public int updateOnly(string str)
        {
            string s1, s2, s3;
            int l = 0, i, k = 0, j = 0;
            // The trailing comma lets both loops treat every name, the last included, as ending at
            // a comma.
            str = str + ",";
            s3 = str;
            int strl = str.Length;
            string[] a;
            // For "Tahsil_Name,Disttahsil," the loop consumes 12 and then 11 characters, so l ends
            // at 2. An empty list yields one empty name.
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
            // Names must match a column exactly. Anything else is ignored here and in the binding
            // loop alike.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("ID"))
                    query = query + a[p] + " = @ID,";
                if (a[p].Equals("District_ID"))
                    query = query + a[p] + " = @District_ID,";
                if (a[p].Equals("SubDivision_ID"))
                    query = query + a[p] + " = @SubDivision_ID,";
                if (a[p].Equals("Tahsil_ID"))
                    query = query + a[p] + " = @Tahsil_ID,";
                if (a[p].Equals("Tahsil_Name"))
                    query = query + a[p] + " = @Tahsil_Name,";
                if (a[p].Equals("Disttahsil"))
                    query = query + a[p] + " = @Disttahsil,";

            }
            // With no recognised column there is nothing to set, so 0 is returned and nothing
            // runs.
            if (query.Length == 0) return 0;
            query = query.Substring(0, (query.Length) - 1);
            str = " update Tahsils set " + query;
            // For the example the result is " update Tahsils set Tahsil_Name =
            // @Tahsil_Name,Disttahsil = @Disttahsil where ID =@ID".
            str = str + " where ID =@ID";

            db.DbParameters.Clear();
            // Binds values in the order their placeholders were written.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("ID"))
                    db.DbParameters.Add("@ID",ID);
                if (a[p].Equals("District_ID"))
                    db.DbParameters.Add("@District_ID",District_ID);
                if (a[p].Equals("SubDivision_ID"))
                    db.DbParameters.Add("@SubDivision_ID",SubDivision_ID);
                if (a[p].Equals("Tahsil_ID"))
                    db.DbParameters.Add("@Tahsil_ID",Tahsil_ID);
                if (a[p].Equals("Tahsil_Name"))
                    db.DbParameters.Add("@Tahsil_Name",Tahsil_Name);
                if (a[p].Equals("Disttahsil"))
                    db.DbParameters.Add("@Disttahsil",Disttahsil);
            }
            // Supplies @ID for the WHERE clause; it is added again even if ID was in the list.
            db.DbParameters.Add("@ID",ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose ID equals the ID field.
        /// </summary>
        public int delete()
        {
            string str = " delete from Tahsils where ID =@ID";

            db.DbParameters.Clear();
            db.DbParameters.Add("@ID",ID);

            db.Query = str;

            return db.ExecuteNonQuery();
        }
    }
}

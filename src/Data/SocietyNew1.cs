/*
 * Maps one row of the SocietyNew1 table onto public string fields and back. Callers set
 * SocietyCode, and for writes the other fields, then call select, insert, update, updateOnly or
 * delete. Each method clears the shared db parameter list, adds values in the order of the
 * statement's ? markers, sets db.Query and runs it. select() copies the first matching row into
 * the fields and sets found, while the DataSet-returning selects hand the whole result to the
 * caller.
 */
using System;
using System.Linq;
using System.Data;
using DataAccess;

namespace Data
{
    public class SocietyNew1
    {
        #region "Automatic Methods"

        private Common cCommon;
        /// <summary>
        /// Command helper shared by every method; each call overwrites its parameter list and
        /// Query, so they only ever hold the latest statement's state.
        /// </summary>
        private DbClass db;

        /// <summary>
        /// Holds the SET list built by updateOnly, e.g. "SocietyName = ?,Address = ?", and keeps it
        /// after the call returns.
        /// </summary>
        public string query;
        /// <summary>
        /// Every select method clears this first, and only select() sets it back to true when a row
        /// is found.
        /// </summary>
        public Boolean found;
        /// <summary>
        /// All column values are held as strings, Capacity included; SocietyCode is the key for
        /// select, update, updateOnly and delete.
        /// </summary>
        public string SocietyCode;
        public string SocietyName;
        public string SangrahanKendraCode;
        public string BankCode;
        public string Address;
        public string VillageCode;
        public string DistrictCode;
        public string Capacity;
        public string Incharge;
        public string ID;

        public SocietyNew1(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            // Reset before the lookup, so a missing key leaves found false while the fields keep
            // their earlier values.
            found = false;
            string sqlString = "SELECT * FROM SocietyNew1 where SocietyCode = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();

            if (dr != null)
            {
                // Only the first row is copied; any further rows with the same SocietyCode are
                // ignored.
                if (dr.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow r1 = dr.Tables[0].Rows[0];

                    SocietyCode = r1["SocietyCode"].ToString();
                    SocietyName = r1["SocietyName"].ToString();
                    SangrahanKendraCode = r1["SangrahanKendraCode"].ToString();
                    BankCode = r1["BankCode"].ToString();
                    Address = r1["Address"].ToString();
                    VillageCode = r1["VillageCode"].ToString();
                    DistrictCode = r1["DistrictCode"].ToString();
                    Capacity = r1["Capacity"].ToString();
                    Incharge = r1["Incharge"].ToString();
                    ID = r1["ID"].ToString();
                }
            }

            if (dr != null) dr.Dispose();
        }

        /// <summary>
        /// Runs the caller's full statement as given, with no parameters, and returns the DataSet
        /// for the caller to read and dispose; found is cleared but never set.
        /// </summary>
        public DataSet selectAny(string selectstatement)
        {
            found = false;
            string sqlString = selectstatement;
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();

            return dr;
        }
        /// <summary>
        /// The where text is appended verbatim, e.g. "DistrictCode = '05'" gives "SELECT * FROM
        /// SocietyNew1 where DistrictCode = '05'".
        /// </summary>
        public DataSet select(string where)
        {
            found = false;
            string sqlString = "SELECT * FROM SocietyNew1 where " + where + "";
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();
            return dr;
        }

        public DataSet selectAll()
        {
            found = false;
            string sqlString = "SELECT * FROM SocietyNew1";
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();
            return dr;
        }


        public Int32 insert()
        {
            string sqlStr = "insert into  SocietyNew1 (SocietyCode,SocietyName,SangrahanKendraCode,BankCode,Address,VillageCode,DistrictCode,Capacity,Incharge,ID) values(?,?,?,?,?,?,?,?,?,?)";
            db.DbParameters.Clear();
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@SocietyName", SocietyName);
            db.DbParameters.Add("@SangrahanKendraCode", SangrahanKendraCode);
            db.DbParameters.Add("@BankCode", BankCode);
            db.DbParameters.Add("@Address", Address);
            db.DbParameters.Add("@VillageCode", VillageCode);
            db.DbParameters.Add("@DistrictCode", DistrictCode);
            db.DbParameters.Add("@Capacity", Capacity);
            db.DbParameters.Add("@Incharge", Incharge);
            db.DbParameters.Add("@ID", ID);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        public Int32 update()
        {
            // SocietyCode is both a SET column and the key, filled from the same field, so this
            // rewrites the matching row's other columns but never changes its code.
            string sqlStr = "update SocietyNew1 set SocietyCode= ?,SocietyName= ?,SangrahanKendraCode= ?,BankCode= ?,Address= ?,VillageCode= ?,DistrictCode= ?,Capacity= ?,Incharge= ?,ID= ? where SocietyCode = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@SocietyName", SocietyName);
            db.DbParameters.Add("@SangrahanKendraCode", SangrahanKendraCode);
            db.DbParameters.Add("@BankCode", BankCode);
            db.DbParameters.Add("@Address", Address);
            db.DbParameters.Add("@VillageCode", VillageCode);
            db.DbParameters.Add("@DistrictCode", DistrictCode);
            db.DbParameters.Add("@Capacity", Capacity);
            db.DbParameters.Add("@Incharge", Incharge);
            db.DbParameters.Add("@ID", ID);
            // This second SocietyCode fills the final ? in the WHERE clause; without it the
            // statement is one value short.
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates only the columns named in str, a comma-separated list such as
        /// "SocietyName,Address", keyed on SocietyCode. Names are matched case-sensitively with no
        /// trimming, so "SocietyName, Address" updates only SocietyName; unknown names are skipped,
        /// and an empty or unmatched list returns 0 without running a statement.
        /// </summary>
        public Int32 updateOnly(string str)
        {
            string s;
            String str1, strAll;
            int commacount = 0, x, pos = 0, arrayindex = 0;
            // The trailing comma lets both loops cut every entry at the first comma. Trace:
            // "SocietyName,Address," (20 chars) is cut at 11 leaving 8, then at 7 leaving 0, so
            // commacount is 2.
            str = str + ",";
            strAll = str;
            int ln = str.Length;
            while (ln != 0)
            {
                x = str.IndexOf(",");
                commacount++;
                s = str.Substring(x + 1);
                str1 = s;
                ln = ln - (x + 1);
                str = str1;
            }
            str = strAll;
            ln = str.Length;

            string[] myarray = new string[commacount];

            while (ln != 0)
            {


                x = str.IndexOf(",");
                // pos stays 0, so each pass takes the text before the first comma of the shrinking
                // string.
                s = str.Substring(pos, x);
                myarray[arrayindex] = s;
                str1 = str.Substring(x + 1);
                ln = ln - (x + 1);
                str = str1;
                arrayindex++;
            }



            query = "";
            db.DbParameters.Clear();
            // Parameters are added in list order, which is the order of the ? markers in the SET
            // clause.
            for (int i = 0; i < myarray.Length; i++)
            {
                if (myarray[i].Equals("SocietyCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@SocietyCode", SocietyCode); }
                if (myarray[i].Equals("SocietyName")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@SocietyName", SocietyName); }
                if (myarray[i].Equals("SangrahanKendraCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@SangrahanKendraCode", SangrahanKendraCode); }
                if (myarray[i].Equals("BankCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@BankCode", BankCode); }
                if (myarray[i].Equals("Address")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Address", Address); }
                if (myarray[i].Equals("VillageCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@VillageCode", VillageCode); }
                if (myarray[i].Equals("DistrictCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@DistrictCode", DistrictCode); }
                if (myarray[i].Equals("Capacity")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Capacity", Capacity); }
                if (myarray[i].Equals("Incharge")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Incharge", Incharge); }
                if (myarray[i].Equals("ID")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@ID", ID); }

            }

            if (query.Length == 0) return 0;
            // Drops the trailing comma left by the last "= ?," piece.
            query = query.Substring(0, query.Length - 1); ;

            string sqlStr = "update SocietyNew1 set " + query + " where SocietyCode = ?";
            // Added after the SET values so it fills the WHERE clause's ?.
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        public Int32 delete()
        {
            string sqlStr = " delete from SocietyNew1 where SocietyCode = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        #endregion
    }
}

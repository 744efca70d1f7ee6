/*
 * Maps rows of the Society table to public string fields and back, using one DbClass instance for
 * every query. A caller sets Society_Id and calls select to load the remaining fields from the
 * first matching row, or fills the fields and calls insert, update, updateOnly or delete to write
 * them. found reports whether the last keyed lookup matched. The list-returning queries hand back
 * a raw DataSet instead of filling fields. Each method clears db.DbParameters and sets db.Query
 * before running, so the calls share that state and must not overlap on one instance.
 */
using System;
using System.Linq;
using System.Data;
using DataAccess;

namespace Data
{
    public class Society
    {
        #region "Automatic Methods"

        private Common cCommon;
        /// <summary>
        /// Shared by every method, and each one overwrites its Query and parameter list, so nothing
        /// carries over from one call to the next.
        /// </summary>
        private DbClass db;

        public string query;
        /// <summary>
        /// Set to false at the start of every query method and set to true only by select and
        /// selectBranchNameExist when a row comes back.
        /// </summary>
        public Boolean found;
        /// <summary>
        /// Lookup key: select, update, updateOnly and delete all match on this value.
        /// </summary>
        public string Society_Id;
        public string Society_Name;
        public string District_Id;
        public string SangrahanKendraCode;
        public string BankCode;
        public string AccNo;
        public string BranchName;
        public string Address;
        public string Capacity;
        public string Telephone;
        public string Incharge;
        public string ID;

        public Society(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Loads the first row whose Society_Id matches. With no match, found stays false and every
        /// other field keeps whatever value it held before the call.
        /// </summary>
        public void select()
        {
            found = false;
            string sqlString = "SELECT * FROM Society where Society_Id = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();

            if (dr != null)
            {
                if (dr.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow r1 = dr.Tables[0].Rows[0];

                    // ToString turns a database NULL (DBNull) into an empty string, so after a
                    // successful load the fields hold strings, never null.
                    Society_Id = r1["Society_Id"].ToString();
                    Society_Name = r1["Society_Name"].ToString();
                    District_Id = r1["District_Id"].ToString();
                    SangrahanKendraCode = r1["SangrahanKendraCode"].ToString();
                    BankCode = r1["BankCode"].ToString();
                    AccNo = r1["AccNo"].ToString();
                    BranchName = r1["BranchName"].ToString();
                    Address = r1["Address"].ToString();
                    Capacity = r1["Capacity"].ToString();
                    Telephone = r1["Telephone"].ToString();
                    Incharge = r1["Incharge"].ToString();
                    ID = r1["ID"].ToString();
                }
            }

            dr.Dispose();
        }
        /// <summary>
        /// Checks whether BranchName is either a branch already stored in Society or one of a fixed
        /// set of literal names, and sets found to match.
        /// </summary>
        public void selectBranchNameExist()
        {
            found = false;
            // Each literal is selected once per row of Initial, and UNION drops the repeats, so
            // the literals only count when Initial has at least one row. This query binds a named
            // @BranchName rather than a ? placeholder.
            string sqlString = "SELECT BranchName FROM (SELECT distinct BranchName FROM Society "
  + "union  SELECT  'सी.ओ.डी' as BranchName FROM Initial  "
  + "union  SELECT  'सुंदरनगर' as BranchName FROM Initial  "
  + "union  SELECT  'सदरबाजार' as BranchName FROM Initial  "
  + "union  SELECT  'चौबेकालोनी' as BranchName FROM Initial  "
  + "union  SELECT  'न्यू मंडी' as BranchName FROM Initial  "
  + "union  SELECT  'NO' as BranchName FROM Initial  "
  + "union  SELECT  'रामसागर पारा' as BranchName FROM Initial ) AS b where BranchName=@BranchName order by BranchName ";
            db.DbParameters.Clear();
            db.DbParameters.Add("@BranchName", BranchName);
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();

            if (dr != null)
            {
                if (dr.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow r1 = dr.Tables[0].Rows[0];

                    BranchName = r1["BranchName"].ToString();
                }
                dr.Dispose();
            }
        }
        /// <summary>
        /// Runs the given SQL as written with no parameters. found is reset but never set here, and
        /// the caller owns the returned DataSet.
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
        /// The where text is spliced into the SQL unchanged, so it must be a complete condition
        /// that carries its own literal values; no parameters are bound.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;
            string sqlString = "SELECT * FROM Society where " + where + "";
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();
            return dr;
        }

        /// <summary>
        /// Returns every Society row and does not load any fields.
        /// </summary>
        public DataSet selectAll()
        {
            found = false;
            string sqlString = "SELECT * FROM Society";
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();
            return dr;
        }


        /// <summary>
        /// Adds one row from the current field values. The Add calls follow the order of the twelve
        /// ? placeholders, so a new column needs an entry at the same position in both. Returns the
        /// count reported by db.ExecuteNonQuery.
        /// </summary>
        public Int32 insert()
        {
            string sqlStr = "insert into  Society (Society_Id,Society_Name,District_Id,SangrahanKendraCode,BankCode,AccNo,BranchName,Address,Capacity,Telephone,Incharge,ID) values(?,?,?,?,?,?,?,?,?,?,?,?)";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.DbParameters.Add("@Society_Name", Society_Name);
            db.DbParameters.Add("@District_Id", District_Id);
            db.DbParameters.Add("@SangrahanKendraCode", SangrahanKendraCode);
            db.DbParameters.Add("@BankCode", BankCode);
            db.DbParameters.Add("@AccNo", AccNo);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@Address", Address);
            db.DbParameters.Add("@Capacity", Capacity);
            db.DbParameters.Add("@Telephone", Telephone);
            db.DbParameters.Add("@Incharge", Incharge);
            db.DbParameters.Add("@ID", ID);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        public Int32 update()
        {
            // Society_Id appears twice, once in SET and once in WHERE, and both are bound to the
            // same field. The row therefore keeps its key, and a key change cannot be made through
            // this method.
            string sqlStr = "update Society set Society_Id= ?,Society_Name= ?,District_Id= ?,SangrahanKendraCode= ?,BankCode= ?,AccNo= ?,BranchName= ?,Address= ?,Capacity= ?,Telephone= ?,Incharge= ?,ID= ? where Society_Id = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.DbParameters.Add("@Society_Name", Society_Name);
            db.DbParameters.Add("@District_Id", District_Id);
            db.DbParameters.Add("@SangrahanKendraCode", SangrahanKendraCode);
            db.DbParameters.Add("@BankCode", BankCode);
            db.DbParameters.Add("@AccNo", AccNo);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@Address", Address);
            db.DbParameters.Add("@Capacity", Capacity);
            db.DbParameters.Add("@Telephone", Telephone);
            db.DbParameters.Add("@Incharge", Incharge);
            db.DbParameters.Add("@ID", ID);
            // This last parameter fills the WHERE placeholder. Without it the statement would be
            // one value short.
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }
        public Int32 updateBranchName()
        {
            string sqlStr = "update Society set BankCode= @BankCode,BranchName=@BranchName where Society_Id = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@BankCode", BankCode);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates only the columns named in a comma-separated list, e.g. "Society_Name,BankCode".
        /// It takes their values from the fields and matches on Society_Id.
        /// </summary>
        public Int32 updateOnly(string str)
        {
            string s;
            String str1, strAll;
            int commacount = 0, x, pos = 0, arrayindex = 0;
            // The trailing comma lets both loops treat every name, the last one included, as
            // ending in a comma. The first pass counts the names: for "Society_Name,BankCode," (22
            // chars) it cuts at 12, leaving 9, then at 8, leaving 0, so commacount is 2.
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

            // The second pass copies each name up to its comma into myarray. pos stays 0 because
            // str is shortened after every cut.
            while (ln != 0)
            {


                x = str.IndexOf(",");
                s = str.Substring(pos, x);
                myarray[arrayindex] = s;
                str1 = str.Substring(x + 1);
                ln = ln - (x + 1);
                str = str1;
                arrayindex++;
            }



            query = "";
            db.DbParameters.Clear();
            // Matching is exact and case-sensitive. Names that match no column are dropped, and a
            // name listed twice adds its clause and parameter twice. The two-name example yields
            // "Society_Name = ?,BankCode = ?,".
            for (int i = 0; i < myarray.Length; i++)
            {
                if (myarray[i].Equals("Society_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Society_Id", Society_Id); }
                if (myarray[i].Equals("Society_Name")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Society_Name", Society_Name); }
                if (myarray[i].Equals("District_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@District_Id", District_Id); }
                if (myarray[i].Equals("SangrahanKendraCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@SangrahanKendraCode", SangrahanKendraCode); }
                if (myarray[i].Equals("BankCode")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@BankCode", BankCode); }
                if (myarray[i].Equals("AccNo")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@AccNo", AccNo); }
                if (myarray[i].Equals("BranchName")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@BranchName", BranchName); }
                if (myarray[i].Equals("Address")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Address", Address); }
                if (myarray[i].Equals("Capacity")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Capacity", Capacity); }
                if (myarray[i].Equals("Telephone")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Telephone", Telephone); }
                if (myarray[i].Equals("Incharge")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Incharge", Incharge); }
                if (myarray[i].Equals("ID")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@ID", ID); }

            }

            // An empty list, or one with no known names, leaves query empty, and the method
            // returns 0 without running any SQL.
            if (query.Length == 0) return 0;
            // Drops the trailing comma before the statement is built. The SET list stays in the
            // public query field afterwards.
            query = query.Substring(0, query.Length - 1); ;

            string sqlStr = "update Society set " + query + " where Society_Id = ?";
            // The key parameter goes last so it fills the WHERE placeholder after all the SET
            // values.
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row whose Society_Id equals the field and returns the count from
        /// db.ExecuteNonQuery.
        /// </summary>
        public Int32 delete()
        {
            string sqlStr = " delete from Society where Society_Id = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        #endregion
    }
}

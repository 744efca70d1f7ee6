/*
 * Maps rows of the Society_Details table onto public string fields, keyed by vulocation for
 * select, update, updateOnly and delete, and by Society_Id for selectBlock. Callers set the key
 * fields first; each method clears the shared db parameter list, adds values in statement order
 * and runs db.Query. select and selectBlock copy the first matching row into the fields and set
 * found. The getNew methods build the next X-prefixed code from the highest existing one.
 * getObjectDataFromADataRow fills the fields from an outside row, ready for insert.
 */
using System;
using System.Linq;
using System.Data;
using DataAccess;

namespace Data
{
    public class Society_Details
    {
        #region "Automatic Methods"

        private Common cCommon;
        /// <summary>
        /// Public here, so callers reach the same command helper whose parameter list and Query
        /// every method below overwrites.
        /// </summary>
        public DbClass db;

        /// <summary>
        /// SET list built by updateOnly, kept after the call.
        /// </summary>
        public string query;
        /// <summary>
        /// Cleared by every select and by the code generators; only select() and selectBlock() set
        /// it true, when a row is found.
        /// </summary>
        public Boolean found;
        /// <summary>
        /// All columns are held as strings; vulocation is the usual key, Society_Id the key for
        /// selectBlock.
        /// </summary>
        public string Society_Id;
        public string District_Id;
        public string Block_Id;
        public string Panchayat_Id;
        public string vlocation;
        public string GraminShari;
        public string NNN_Id;
        public string Ward_Id;
        public string ID;
        public string vlocationname;
        public string vulocation;
        public string TotalRakba;
        public string RakbaofPaddy;
        public string PC_ID;

        /// <summary>
        /// Created in the constructor; only its distid is read, by getObjectDataFromADataRow.
        /// </summary>
        private IniDistSociety iniSoc = null;

        public Society_Details(Common cCommon)
        {
            db = new DbClass(cCommon);
            iniSoc = new IniDistSociety();
        }

        /// <summary>
        /// Loads the first row whose vulocation equals the field into all fourteen fields; with no
        /// row, found stays false and the fields are left as they were.
        /// </summary>
        public void select()
        {
            found = false;
            string sqlString = "SELECT * FROM Society_Details where vulocation = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@vulocation", vulocation);
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();

            if (dr != null)
            {
                if (dr.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow r1 = dr.Tables[0].Rows[0];

                    Society_Id = r1["Society_Id"].ToString();
                    District_Id = r1["District_Id"].ToString();
                    Block_Id = r1["Block_Id"].ToString();
                    Panchayat_Id = r1["Panchayat_Id"].ToString();
                    vlocation = r1["vlocation"].ToString();
                    GraminShari = r1["GraminShari"].ToString();
                    NNN_Id = r1["NNN_Id"].ToString();
                    Ward_Id = r1["Ward_Id"].ToString();
                    ID = r1["ID"].ToString();
                    vlocationname = r1["vlocationname"].ToString();
                    vulocation = r1["vulocation"].ToString();
                    TotalRakba = r1["TotalRakba"].ToString();
                    RakbaofPaddy = r1["RakbaofPaddy"].ToString();
                    PC_ID = r1["PC_ID"].ToString();
                }
            }

            if (dr != null) dr.Dispose();
        }
        /// <summary>
        /// Loads the first row for Society_Id but copies only eleven columns, so TotalRakba,
        /// RakbaofPaddy and PC_ID keep their previous values.
        /// </summary>
        public void selectBlock()
        {
            found = false;
            string sqlString = "SELECT top 1 * FROM Society_Details where Society_Id = ?";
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

                    Society_Id = r1["Society_Id"].ToString();
                    District_Id = r1["District_Id"].ToString();
                    Block_Id = r1["Block_Id"].ToString();
                    Panchayat_Id = r1["Panchayat_Id"].ToString();
                    vlocation = r1["vlocation"].ToString();
                    GraminShari = r1["GraminShari"].ToString();
                    NNN_Id = r1["NNN_Id"].ToString();
                    Ward_Id = r1["Ward_Id"].ToString();
                    ID = r1["ID"].ToString();
                    vlocationname = r1["vlocationname"].ToString();
                    vulocation = r1["vulocation"].ToString();
                }
            }

            if (dr != null) dr.Dispose();
        }

        /// <summary>
        /// Runs the caller's statement as given and returns the DataSet for the caller to read and
        /// dispose.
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
        /// The where text is appended verbatim after "where", with no parameters added.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;
            string sqlString = "SELECT * FROM Society_Details where " + where + "";
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();
            return dr;
        }

        public DataSet selectAll()
        {
            found = false;
            string sqlString = "SELECT * FROM Society_Details";
            db.DbParameters.Clear();
            db.Query = sqlString;
            DataSet dr = db.SelectinDataSet();
            return dr;
        }


        /// <summary>
        /// Inserts all fourteen fields using ? markers, so values are added in column order.
        /// </summary>
        public Int32 insert()
        {
            string sqlStr = "insert into  Society_Details (Society_Id,District_Id,Block_Id,Panchayat_Id,vlocation,GraminShari,NNN_Id,Ward_Id,ID,vlocationname,vulocation,TotalRakba,RakbaofPaddy,PC_ID) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.DbParameters.Add("@District_Id", District_Id);
            db.DbParameters.Add("@Block_Id", Block_Id);
            db.DbParameters.Add("@Panchayat_Id", Panchayat_Id);
            db.DbParameters.Add("@vlocation", vlocation);
            db.DbParameters.Add("@GraminShari", GraminShari);
            db.DbParameters.Add("@NNN_Id", NNN_Id);
            db.DbParameters.Add("@Ward_Id", Ward_Id);
            db.DbParameters.Add("@ID", ID);
            db.DbParameters.Add("@vlocationname", vlocationname);
            db.DbParameters.Add("@vulocation", vulocation);
            db.DbParameters.Add("@TotalRakba", TotalRakba);
            db.DbParameters.Add("@RakbaofPaddy", RakbaofPaddy);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Same columns and values as insert(), but the statement uses named @ markers; parameters
        /// are still added in matching order.
        /// </summary>
        public Int32 insertfromWeb()
        {
            string sqlStr = "insert into  Society_Details (Society_Id,District_Id,Block_Id,Panchayat_Id,vlocation,GraminShari,NNN_Id,Ward_Id,ID,vlocationname,vulocation,TotalRakba,RakbaofPaddy,PC_ID) values(@Society_Id,@District_Id,@Block_Id,@Panchayat_Id,@vlocation,@GraminShari,@NNN_Id,@Ward_Id,@ID,@vlocationname,@vulocation,@TotalRakba,@RakbaofPaddy,@PC_ID)";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.DbParameters.Add("@District_Id", District_Id);
            db.DbParameters.Add("@Block_Id", Block_Id);
            db.DbParameters.Add("@Panchayat_Id", Panchayat_Id);
            db.DbParameters.Add("@vlocation", vlocation);
            db.DbParameters.Add("@GraminShari", GraminShari);
            db.DbParameters.Add("@NNN_Id", NNN_Id);
            db.DbParameters.Add("@Ward_Id", Ward_Id);
            db.DbParameters.Add("@ID", ID);
            db.DbParameters.Add("@vlocationname", vlocationname);
            db.DbParameters.Add("@vulocation", vulocation);
            db.DbParameters.Add("@TotalRakba", TotalRakba);
            db.DbParameters.Add("@RakbaofPaddy", RakbaofPaddy);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        public Int32 update()
        {
            // Writes the eleven columns that selectBlock reads, leaving TotalRakba, RakbaofPaddy
            // and PC_ID untouched. The new vulocation and the key come from the same field, so a
            // row's vulocation is never changed here.
            string sqlStr = "update Society_Details set Society_Id= ?,District_Id= ?,Block_Id= ?,Panchayat_Id= ?,vlocation= ?,GraminShari= ?,NNN_Id= ?,Ward_Id= ?,ID= ?,vlocationname= ?,vulocation= ? where vulocation = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.DbParameters.Add("@District_Id", District_Id);
            db.DbParameters.Add("@Block_Id", Block_Id);
            db.DbParameters.Add("@Panchayat_Id", Panchayat_Id);
            db.DbParameters.Add("@vlocation", vlocation);
            db.DbParameters.Add("@GraminShari", GraminShari);
            db.DbParameters.Add("@NNN_Id", NNN_Id);
            db.DbParameters.Add("@Ward_Id", Ward_Id);
            db.DbParameters.Add("@ID", ID);
            db.DbParameters.Add("@vlocationname", vlocationname);
            db.DbParameters.Add("@vulocation", vulocation);
            // This second vulocation fills the WHERE clause's ?.
            db.DbParameters.Add("@vulocation", vulocation);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }
        public Int32 updateAvgPaddy()
        {
            string sqlStr = "update Society_Details set Society_Id=@Society_Id,vulocation=@vulocation,TotalRakba=@TotalRakba,RakbaofPaddy=@RakbaofPaddy,PC_ID=@PC_ID where Society_Id=@Society_Id and vulocation=@vulocation";
            db.DbParameters.Clear();
            db.DbParameters.Add("@Society_Id", Society_Id);
            db.DbParameters.Add("@vulocation", vulocation);
            db.DbParameters.Add("@TotalRakba", TotalRakba);
            db.DbParameters.Add("@RakbaofPaddy", RakbaofPaddy);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates only the columns named in the comma-separated str, keyed on vulocation. Names
        /// are matched case-sensitively against the eleven columns below; TotalRakba, RakbaofPaddy
        /// and PC_ID are not recognised. An empty string yields one empty entry, and a list with no
        /// match returns 0 without running anything.
        /// </summary>
        public Int32 updateOnly(string str)
        {
            string s;
            String str1, strAll;
            int commacount = 0, x, pos = 0, arrayindex = 0;
            // Trace: "Ward_Id,ID" becomes "Ward_Id,ID," (11 chars), cut at 7 leaving 3, then at 2
            // leaving 0, giving commacount 2 and myarray {"Ward_Id","ID"}.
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
                s = str.Substring(pos, x);
                myarray[arrayindex] = s;
                str1 = str.Substring(x + 1);
                ln = ln - (x + 1);
                str = str1;
                arrayindex++;
            }



            query = "";
            db.DbParameters.Clear();
            // Parameters are added in list order, matching the ? markers in the SET clause.
            for (int i = 0; i < myarray.Length; i++)
            {
                if (myarray[i].Equals("Society_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Society_Id", Society_Id); }
                if (myarray[i].Equals("District_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@District_Id", District_Id); }
                if (myarray[i].Equals("Block_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Block_Id", Block_Id); }
                if (myarray[i].Equals("Panchayat_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Panchayat_Id", Panchayat_Id); }
                if (myarray[i].Equals("vlocation")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@vlocation", vlocation); }
                if (myarray[i].Equals("GraminShari")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@GraminShari", GraminShari); }
                if (myarray[i].Equals("NNN_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@NNN_Id", NNN_Id); }
                if (myarray[i].Equals("Ward_Id")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@Ward_Id", Ward_Id); }
                if (myarray[i].Equals("ID")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@ID", ID); }
                if (myarray[i].Equals("vlocationname")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@vlocationname", vlocationname); }
                if (myarray[i].Equals("vulocation")) { query += myarray[i] + " = ?,"; db.DbParameters.Add("@vulocation", vulocation); }

            }

            if (query.Length == 0) return 0;
            // Drops the trailing comma from the last "= ?," piece.
            query = query.Substring(0, query.Length - 1); ;

            string sqlStr = "update Society_Details set " + query + " where vulocation = ?";
            // Added last so it fills the WHERE clause's ?.
            db.DbParameters.Add("@vulocation", vulocation);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }

        public Int32 delete()
        {
            // Deletes every row whose vulocation equals the field.
            string sqlStr = " delete from Society_Details where vulocation = ?";
            db.DbParameters.Clear();
            db.DbParameters.Add("@vulocation", vulocation);
            db.Query = sqlStr;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// The highest vlocation starting with X, by string order across the whole table, supplies
        /// its last six digits. panchayatID is not in the query and only prefixes the result.
        /// Example: a top value ending "000041" gives "X" + panchayatID + "000042".
        /// </summary>
        public String getNewVLocationCodeVillage(String panchayatID)
        {
            String newID = null;
            int newSNo = 0;
            string squery = " select right(vlocation,6) as EntryNum from Society_Details where vlocation like 'X%' order by vlocation desc";
            DataSet ds = selectAny(squery);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string mm = dr["EntryNum"].ToString();
                // Convert.ToInt32 throws if those six characters are not a number.
                newSNo = Convert.ToInt32(mm);
                newSNo++;
                newID = "X" + panchayatID + newSNo.ToString("000000");
            }
            else
                newID = "X" + panchayatID + newSNo.ToString("000001");

            return newID;
        }
        /// <summary>
        /// Builds the next vulocation for a district and NNN_Id from the last four digits of the
        /// highest matching X code. nnnID is padded to three digits only in the result, not in the
        /// query. Example: nnnID "7" with a top value ending "0012" gives "X" + distID + "007" +
        /// "0013".
        /// </summary>
        public String getNewVULocationCodeWard(String distID, String nnnID)
        {
            String newID = null;
            int newSNo = 0;
            // Convert.ToInt32 throws for a non-numeric nnnID.
            String nnnID1 = Convert.ToInt32(nnnID).ToString("000");
            string squery = " select right(vulocation,4) as EntryNum from Society_Details where vulocation like 'X%' and District_Id=? and NNN_Id=? order by vulocation desc";
            found = false;
            db.DbParameters.Clear();
            db.DbParameters.Add("@District_Id", distID);
            db.DbParameters.Add("@NNN_Id", nnnID);
            db.Query = squery;
            DataSet ds = db.SelectinDataSet();
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string mm = dr["EntryNum"].ToString();
                newSNo = Convert.ToInt32(mm);
                newSNo++;
                newID = "X" + distID + nnnID1 + newSNo.ToString("0000");
            }
            else
                newID = "X" + distID + nnnID1 + newSNo.ToString("0001");

            return newID;
        }
        /// <summary>
        /// The top X Ward_Id for the district and NNN_Id, by string order, loses its X, is parsed
        /// and incremented, then padded to at least two digits, so "X09" becomes "X10"; with none
        /// found the result is "X01".
        /// </summary>
        public String getNewWardID(String distID, String nnnID)
        {
            String newID = null;
            int newSNo = 0;

            String squery = "select Ward_Id from Society_Details where District_Id=? and NNN_Id=? and Ward_Id like 'X%' order by Ward_Id desc";
            found = false;
            db.DbParameters.Clear();
            db.DbParameters.Add("@District_Id", distID);
            db.DbParameters.Add("@NNN_Id", nnnID);
            db.Query = squery;
            DataSet ds = db.SelectinDataSet();
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Convert.ToInt32 throws if the text after the X is not a number.
                string mm = dr["Ward_Id"].ToString().Substring(1);
                newSNo = Convert.ToInt32(mm);
                newSNo++;
                newID = "X" + newSNo.ToString("00");
            }
            else
                newID = "X01";

            return newID;
        }

        #endregion

        /// <summary>
        /// The row must carry every column named below, because the DataRow indexer throws for a
        /// missing one. District_Id comes from iniSoc.distid rather than the row, and TotalRakba
        /// and RakbaofPaddy are set to "0", so a following insert writes zero areas.
        /// </summary>
        public void getObjectDataFromADataRow(DataRow dr)
        {
            Society_Id = dr["Society_Id"].ToString();
            District_Id = iniSoc.distid.ToString();
            Block_Id = dr["Block_Id"].ToString();
            Panchayat_Id = dr["Panchayat_Id"].ToString();
            vlocation = dr["vlocation"].ToString();
            GraminShari = dr["GraminShari"].ToString();
            NNN_Id = dr["NNN_Id"].ToString();
            Ward_Id = dr["Ward_Id"].ToString();
            ID = dr["ID"].ToString();
            vlocationname = dr["vlocationname"].ToString();
            vulocation = dr["vulocation"].ToString();
            TotalRakba = "0";
            RakbaofPaddy = "0";
            PC_ID = dr["PC_ID"].ToString();
        }
    }
}

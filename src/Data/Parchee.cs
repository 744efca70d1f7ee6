/*
 * Maps one Parchee row, keyed by ParcheeNo, onto thirteen public string fields, including opration
 * and InternetUpload. select() copies the first matching row into the fields and sets found;
 * insert and update write all thirteen columns, updateOnly writes a named subset, and delete
 * removes by key. Each query method clears the one DbClass's parameter list, binds what it needs
 * and sets Query before running it. The DataSet-returning selects give the set to the caller, who
 * disposes it.
 */
using DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Data
{
    public class Parchee
    {
        Common cCommon;
        DbClass db;
        /// <summary>
        /// Holds the SET clause from the latest updateOnly call, trailing comma removed, or an
        /// empty string if none of its names matched.
        /// </summary>
        public string query;
        public bool found;

        /// <summary>
        /// Key for select(), update, updateOnly and delete; those methods read it from this field,
        /// so it is set first.
        /// </summary>
        public string ParcheeNo;
        public string FarmerCode;
        public string DateOfParchee;
        public string AppPaddyQty;
        public string AppPaddyBags;
        public string userid;
        public string DateTimeStamp;
        /// <summary>
        /// The column and parameter are spelled opration everywhere in this class, and updateOnly
        /// only accepts that exact spelling.
        /// </summary>
        public string opration;
        public string SocietyCode;
        public string Locked;
        public string District_ID;
        public string Transferred;
        public string InternetUpload;
        
        public Parchee(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            // Reset before the query so found is false unless a row is copied below.
            found = false;
           
            string selectstring = "SELECT * FROM Parchee where ParcheeNo =@ParcheeNo";
            db.DbParameters.Clear();
            db.DbParameters.Add("@ParcheeNo", ParcheeNo);
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                // Copies only the first row; on no rows the fields are left as they were and found
                // stays false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow row = ds.Tables[0].Rows[0];
                    // ToString turns DBNull into an empty string, so a null DateTimeStamp or
                    // InternetUpload reads as "" and not null.
                    ParcheeNo = row["ParcheeNo"].ToString();
                    FarmerCode = row["FarmerCode"].ToString();
                    DateOfParchee = row["DateOfParchee"].ToString();
                    AppPaddyQty = row["AppPaddyQty"].ToString();
                    AppPaddyBags = row["AppPaddyBags"].ToString();
                    userid = row["userid"].ToString();
                    DateTimeStamp = row["DateTimeStamp"].ToString();
                    opration = row["opration"].ToString();
                    SocietyCode = row["SocietyCode"].ToString();
                    Locked = row["Locked"].ToString();
                    District_ID = row["District_ID"].ToString();
                    Transferred = row["Transferred"].ToString();
                    InternetUpload = row["InternetUpload"].ToString();
                   }
            }
            // Checked for null again outside the block so a null result never reaches Dispose.
            if (ds != null) ds.Dispose();
        }
        public DataSet select(string where)
        {
            found = false;

            // Appends the caller's text after "where" with no bound parameters;
            // select("SocietyCode is null") becomes SELECT * FROM Parchee where SocietyCode is
            // null.
            string selectstring = "SELECT * FROM Parchee where " + where;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAll()
        {
            found = false;

            string selectstring = "SELECT * FROM Parchee";
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAll(string where)
        {
            found = false;

            // Adds only a space after the table name, so the text needs its own where or order by,
            // e.g. "order by DateOfParchee".
            string selectstring = "SELECT * FROM Parchee " + where;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public DataSet selectAny(string selectstring)
        {
            found = false;

            // Runs the caller's complete statement with no parameters.
            selectstring = selectstring;
            db.DbParameters.Clear();
            db.Query = selectstring;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }
        public int insert()
        {
            // All thirteen columns take their values from the fields as they stand; the method
            // returns what ExecuteNonQuery reports.
            string insertquery = "insert into  Parchee " +
                "(ParcheeNo,FarmerCode,DateOfParchee,AppPaddyQty,AppPaddyBags,userid,DateTimeStamp,opration,SocietyCode,Locked,District_ID,Transferred,InternetUpload) " +
                 "values" +
                "(@ParcheeNo,@FarmerCode,@DateOfParchee,@AppPaddyQty,@AppPaddyBags,@userid,@DateTimeStamp,@opration,@SocietyCode,@Locked,@District_ID,@Transferred,@InternetUpload)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@ParcheeNo", ParcheeNo);
            db.DbParameters.Add("@FarmerCode", FarmerCode);
            db.DbParameters.Add("@DateOfParchee", DateOfParchee);
            db.DbParameters.Add("@AppPaddyQty", AppPaddyQty);
            db.DbParameters.Add("@AppPaddyBags", AppPaddyBags);
            db.DbParameters.Add("@userid", userid);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@InternetUpload", InternetUpload);
            db.Query = insertquery;

            return db.ExecuteNonQuery();

        }
        public int update()
        {
            // ParcheeNo is assigned from the same parameter it is matched on, so an update
            // rewrites the other twelve columns but never renumbers the row.
            string updatestring = "update Parchee set ParcheeNo=@ParcheeNo,FarmerCode=@FarmerCode,DateOfParchee=@DateOfParchee,AppPaddyQty=@AppPaddyQty,AppPaddyBags=@AppPaddyBags,userid=@userid,DateTimeStamp=@DateTimeStamp,opration=@opration,SocietyCode=@SocietyCode,Locked=@Locked,District_ID=@District_ID,Transferred=@Transferred,InternetUpload=@InternetUpload where ParcheeNo =@ParcheeNo";

            db.DbParameters.Clear();
            db.DbParameters.Add("@ParcheeNo", ParcheeNo);
            db.DbParameters.Add("@FarmerCode", FarmerCode);
            db.DbParameters.Add("@DateOfParchee", DateOfParchee);
            db.DbParameters.Add("@AppPaddyQty", AppPaddyQty);
            db.DbParameters.Add("@AppPaddyBags", AppPaddyBags);
            db.DbParameters.Add("@userid", userid);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@InternetUpload", InternetUpload);
            db.Query = updatestring;
            return db.ExecuteNonQuery();


        }
        /// <summary>
        /// Updates just the columns listed in str, comma-separated and matched case-sensitively
        /// with no trimming, on the row with this ParcheeNo. The list is split in two passes,
        /// turned into a SET clause with one bound parameter per known name, and run; with no known
        /// name it returns 0 without contacting the database.
        /// </summary>
        public int updateOnly(string str)
        {
            string vl1, vl2, vl3;
            int l = 0;
            int k;
            int st = 0, ind = 0;
            // The trailing comma lets every name end at a comma and brings len to exactly zero.
            // For "Locked,Transferred" (19 characters with the comma): k=6 leaves 12, then k=11
            // leaves 0, so l is 2.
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
            // Second pass on the saved text: Substring(0, k) is the name before each comma, giving
            // fldcnt {"Locked", "Transferred"}; a name with a space such as " Locked" will not
            // match below.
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
            // Known names append "name = @name,", so the example gives "Locked =
            // @Locked,Transferred = @Transferred," and the next lines drop the last comma.
            for (int i = 0; i < fldcnt.Length; i++)
            {
                if (fldcnt[i].Equals("ParcheeNo")) query = query + fldcnt[i] + " = @ParcheeNo,";
                if (fldcnt[i].Equals("FarmerCode")) query = query + fldcnt[i] + " = @FarmerCode,";
                if (fldcnt[i].Equals("DateOfParchee")) query = query + fldcnt[i] + " = @DateOfParchee,";
                if (fldcnt[i].Equals("AppPaddyQty")) query = query + fldcnt[i] + " = @AppPaddyQty,";
                if (fldcnt[i].Equals("AppPaddyBags")) query = query + fldcnt[i] + " = @AppPaddyBags,";
                if (fldcnt[i].Equals("userid")) query = query + fldcnt[i] + " = @userid,";
                if (fldcnt[i].Equals("DateTimeStamp")) query = query + fldcnt[i] + " = @DateTimeStamp,";
                if (fldcnt[i].Equals("opration")) query = query + fldcnt[i] + " = @opration,";
                if (fldcnt[i].Equals("SocietyCode")) query = query + fldcnt[i] + " = @SocietyCode,";
                if (fldcnt[i].Equals("Locked")) query = query + fldcnt[i] + " = @Locked,";
                if (fldcnt[i].Equals("District_ID")) query = query + fldcnt[i] + " = @District_ID,";
                if (fldcnt[i].Equals("Transferred")) query = query + fldcnt[i] + " = @Transferred,";
                if (fldcnt[i].Equals("InternetUpload")) query = query + fldcnt[i] + " = @InternetUpload,";
            }
            if (query.Length == 0) return 0;
            query = query.Substring(0, query.Length - 1);
            // The example runs update Parchee set Locked = @Locked,Transferred = @Transferred
            // where ParcheeNo =@ParcheeNo.
            string updatestring = "update Parchee set " + query + " where ParcheeNo =@ParcheeNo";

            db.DbParameters.Clear();
            // One parameter per matched name, taken from the current fields in list order.
            for (int i = 0; i < fldcnt.Length; i++)
            {
                if (fldcnt[i].Equals("ParcheeNo")) db.DbParameters.Add("@ParcheeNo", ParcheeNo);
                if (fldcnt[i].Equals("FarmerCode")) db.DbParameters.Add("@FarmerCode", FarmerCode);
                if (fldcnt[i].Equals("DateOfParchee")) db.DbParameters.Add("@DateOfParchee", DateOfParchee);
                if (fldcnt[i].Equals("AppPaddyQty")) db.DbParameters.Add("@AppPaddyQty", AppPaddyQty);
                if (fldcnt[i].Equals("AppPaddyBags")) db.DbParameters.Add("@AppPaddyBags", AppPaddyBags);
                if (fldcnt[i].Equals("userid")) db.DbParameters.Add("@userid", userid);
                if (fldcnt[i].Equals("DateTimeStamp")) db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
                if (fldcnt[i].Equals("opration")) db.DbParameters.Add("@opration", opration);
                if (fldcnt[i].Equals("SocietyCode")) db.DbParameters.Add("@SocietyCode", SocietyCode);
                if (fldcnt[i].Equals("Locked")) db.DbParameters.Add("@Locked", Locked);
                if (fldcnt[i].Equals("District_ID")) db.DbParameters.Add("@District_ID", District_ID);
                if (fldcnt[i].Equals("Transferred")) db.DbParameters.Add("@Transferred", Transferred);
                if (fldcnt[i].Equals("InternetUpload")) db.DbParameters.Add("@InternetUpload", InternetUpload);
            }
            // The where clause always needs ParcheeNo, so it is added after the loop whether or
            // not it was listed.
            db.DbParameters.Add("@ParcheeNo", ParcheeNo);
            db.Query = updatestring;
            return db.ExecuteNonQuery();
        }
        public int delete()
        {
            // Deletes every row with this ParcheeNo; the return is ExecuteNonQuery's value.
            string deletequery = " delete from Parchee where ParcheeNo =@ParcheeNo";

            db.DbParameters.Clear();
            db.DbParameters.Add("@ParcheeNo", ParcheeNo);
            db.Query = deletequery;

            return db.ExecuteNonQuery();
        }
    }

}

/*
 * Reads and writes SWCGodown rows keyed by GodownID. The caller sets GodownID and calls select,
 * which sets found and, on a match, overwrites all three fields from the first matching row.
 * insert writes the current fields as a new row.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class SWCGodown
    {
        private DbClass db;
        /// <summary>
        /// False after a failed query as well as after no match, because SelectinDataSet returns
        /// null on error.
        /// </summary>
        public bool found;

        public string GodownID;
        public string SWCGodownName;
        public string District_ID;

        public SWCGodown(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@GodownID", GodownID);
            db.Query = "SELECT * FROM SWCGodown where GodownID = ?";
            // Reset before querying so that a true left from an earlier lookup does not survive a
            // miss.
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@GodownID", GodownID);
            db.DbParameters.Add("@SWCGodownName", SWCGodownName);
            db.DbParameters.Add("@District_ID", District_ID);
            db.Query = "insert into SWCGodown (GodownID,SWCGodownName,District_ID) values (?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Database nulls come back as empty strings, because DBNull.ToString gives an empty
        /// string.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            GodownID = dr["GodownID"].ToString();
            SWCGodownName = dr["SWCGodownName"].ToString();
            District_ID = dr["District_ID"].ToString();
        }
    }
}

/*
 * Reads and inserts DMOGodowns rows keyed by GodownID. select binds the key, loads the first
 * matching row into the public fields through the private getObjectDataFromADatarow, and sets
 * found. insert writes every field, GodownID included. There is no update here, and selectAny
 * returns a raw DataSet.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class DMOGodowns
    {
        private DbClass db;
        public bool found;

        public string GodownID;
        public string DistrictID;
        public string GodownName;
        public string UserID;
        public string Datetimestamp;
        public string Operation;
        public string Locked;
        public string Transferred;

        public DMOGodowns(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@GodownID", GodownID);
            db.Query = "SELECT * FROM DMOGodowns where GodownID = ?";
            // Only select resets found; selectAny leaves it as the previous select set it.
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                // On no match the fields keep their previous values, so check found before reading
                // them.
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        public int insert()
        {
            // Values are added in the same order as the column list, one per ? marker.
            db.DbParameters.Clear();
            db.DbParameters.Add("@GodownID", GodownID);
            db.DbParameters.Add("@DistrictID", DistrictID);
            db.DbParameters.Add("@GodownName", GodownName);
            db.DbParameters.Add("@UserID", UserID);
            db.DbParameters.Add("@Datetimestamp", Datetimestamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@Transferred", Transferred);
            db.Query = "insert into DMOGodowns (GodownID,DistrictID,GodownName,UserID,Datetimestamp,Operation,Locked,Transferred) values (?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Private, so callers of selectAny read the columns from the DataSet themselves. DBNull
        /// columns become empty strings.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            GodownID = dr["GodownID"].ToString();
            DistrictID = dr["DistrictID"].ToString();
            GodownName = dr["GodownName"].ToString();
            UserID = dr["UserID"].ToString();
            Datetimestamp = dr["Datetimestamp"].ToString();
            Operation = dr["Operation"].ToString();
            Locked = dr["Locked"].ToString();
            Transferred = dr["Transferred"].ToString();
        }
    }
}

/*
 * Loads and stores SangrahanKendra rows keyed by SangraKndraCode, and selectAny passes other
 * queries straight through. select fills the fields from the first matching row and sets found,
 * and insert writes all five fields. All three methods share one DbClass, so each sets its own
 * Query and clears the parameter list before running.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class SangrahanKendra
    {
        private DbClass db;
        public bool found;

        public string SangraKndraCode;
        public string SangraKndrName;
        public string District_ID;
        public string Block_ID;
        public string SangraKendraID;

        public SangrahanKendra(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@SangraKndraCode", SangraKndraCode);
            db.Query = "SELECT * FROM SangrahanKendra where SangraKndraCode = ?";
            // Reset first so that a stale true from an earlier lookup does not survive a miss or a
            // failed query.
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        /// <summary>
        /// Clears the parameters, so the statement must be complete with no placeholders. It
        /// returns null when the query fails and, unlike select, leaves found untouched.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@SangraKndraCode", SangraKndraCode);
            db.DbParameters.Add("@SangraKndrName", SangraKndrName);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Block_ID", Block_ID);
            db.DbParameters.Add("@SangraKendraID", SangraKendraID);
            db.Query = "insert into SangrahanKendra (SangraKndraCode,SangraKndrName,District_ID,Block_ID,SangraKendraID) values (?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// When several rows share the code, only the first one is used. Missing values come back
        /// as empty strings.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            SangraKndraCode = dr["SangraKndraCode"].ToString();
            SangraKndrName = dr["SangraKndrName"].ToString();
            District_ID = dr["District_ID"].ToString();
            Block_ID = dr["Block_ID"].ToString();
            SangraKendraID = dr["SangraKendraID"].ToString();
        }
    }
}

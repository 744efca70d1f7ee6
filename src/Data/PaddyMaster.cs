/*
 * Looks up one PaddyMaster row by PaddyType and exposes its name and sub-variety name.
 * select(string) is a shortcut that sets PaddyType and runs the same lookup. selectAny runs
 * caller-supplied SQL and returns the DataSet.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class PaddyMaster
    {
        private DbClass db;
        public bool found;

        public string PaddyType;
        public string PaddyName;
        public string PaddySubVarietyName;

        public PaddyMaster(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@PaddyType", PaddyType);
            db.Query = "SELECT * FROM PaddyMaster where PaddyType = ?";
            // Reset before querying so that a miss is reported even after an earlier hit. The name
            // fields are not cleared on a miss.
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        public void select(string paddyType)
        {
            PaddyType = paddyType;
            select();
        }

        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        private void getObjectDataFromADatarow(DataRow dr)
        {
            PaddyType = dr["PaddyType"].ToString();
            PaddyName = dr["PaddyName"].ToString();
            PaddySubVarietyName = dr["PaddySubVarietyName"].ToString();
        }
    }
}

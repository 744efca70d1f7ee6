/*
 * Reads, adds and changes rows of the Mill table keyed by Mill_ID, through one DbClass held per
 * instance. select fills the public fields from the row whose Mill_ID the caller set. insert
 * writes all fields as a new row, and update rewrites every other column of the row with that
 * Mill_ID. selectAny runs any SQL text the caller supplies and returns the result as it comes.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class Mill
    {
        private DbClass db;
        /// <summary>
        /// select sets this to true only when a row matched. On a miss the fields are left as they
        /// were.
        /// </summary>
        public bool found;

        public string Mill_ID;
        public string Mill_Name;
        public string District_ID;
        public string Village_name;
        public string Millphone_no;
        public string Application_No;
        public string User_ID;
        public string DateTimeStamp;
        public string Operation;
        public string Transferred;

        public Mill(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Mill_ID", Mill_ID);
            db.Query = "SELECT * FROM Mill where Mill_ID = ?";
            // Reset before the query so that a miss on this call is never hidden by an earlier
            // hit.
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        /// <summary>
        /// Clearing the parameters keeps values left by select, insert or update from being bound
        /// to the caller's query, which runs as given.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        public int insert()
        {
            // Added in the same order as the columns in the insert text, since the ? marks are
            // positional.
            db.DbParameters.Clear();
            db.DbParameters.Add("@Mill_ID", Mill_ID);
            db.DbParameters.Add("@Mill_Name", Mill_Name);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Village_name", Village_name);
            db.DbParameters.Add("@Millphone_no", Millphone_no);
            db.DbParameters.Add("@Application_No", Application_No);
            db.DbParameters.Add("@User_ID", User_ID);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Transferred", Transferred);
            db.Query = "insert into Mill (Mill_ID,Mill_Name,District_ID,Village_name,Millphone_no,Application_No,User_ID,DateTimeStamp,Operation,Transferred) values (?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        public int update()
        {
            // Mill_ID is added last because it fills the ? in the where clause, after the nine set
            // values. Every column except Mill_ID is overwritten, so to change only some of them,
            // load the row with select first.
            db.DbParameters.Clear();
            db.DbParameters.Add("@Mill_Name", Mill_Name);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Village_name", Village_name);
            db.DbParameters.Add("@Millphone_no", Millphone_no);
            db.DbParameters.Add("@Application_No", Application_No);
            db.DbParameters.Add("@User_ID", User_ID);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@Mill_ID", Mill_ID);
            db.Query = "update Mill set Mill_Name = ?,District_ID = ?,Village_name = ?,Millphone_no = ?,Application_No = ?,User_ID = ?,DateTimeStamp = ?,Operation = ?,Transferred = ? where Mill_ID = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Private, because only select uses it. DBNull values turn into empty strings.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            Mill_ID = dr["Mill_ID"].ToString();
            Mill_Name = dr["Mill_Name"].ToString();
            District_ID = dr["District_ID"].ToString();
            Village_name = dr["Village_name"].ToString();
            Millphone_no = dr["Millphone_no"].ToString();
            Application_No = dr["Application_No"].ToString();
            User_ID = dr["User_ID"].ToString();
            DateTimeStamp = dr["DateTimeStamp"].ToString();
            Operation = dr["Operation"].ToString();
            Transferred = dr["Transferred"].ToString();
        }
    }
}

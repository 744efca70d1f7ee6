/*
 * Keeps Miller_Representative rows in public string fields; a row is identified by the pair
 * Mill_ID and MR_ID. select needs both key fields set and copies the first matching row into the
 * fields. insert adds a row from all fields, and updateMRName changes only the name of one
 * representative.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class Miller_Representative
    {
        private DbClass db;
        /// <summary>
        /// select sets this to true only when a row matched both keys. Otherwise the fields keep
        /// their earlier values.
        /// </summary>
        public bool found;

        public string Mill_ID;
        public string MR_ID;
        public string MR_Name;
        public string MR_Address;
        public string MR_Photo;
        public string MR_Signature;
        public string User_ID;
        public string DateTimeStamp;
        public string Operation;
        public string Transferred;

        public Miller_Representative(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Mill_ID", Mill_ID);
            db.DbParameters.Add("@MR_ID", MR_ID);
            // Both keys are required, and the parameters go in the same order as the two ? marks.
            db.Query = "SELECT * FROM Miller_Representative where Mill_ID = ? and MR_ID = ?";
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
            db.DbParameters.Add("@Mill_ID", Mill_ID);
            db.DbParameters.Add("@MR_ID", MR_ID);
            db.DbParameters.Add("@MR_Name", MR_Name);
            db.DbParameters.Add("@MR_Address", MR_Address);
            db.DbParameters.Add("@MR_Photo", MR_Photo);
            db.DbParameters.Add("@MR_Signature", MR_Signature);
            db.DbParameters.Add("@User_ID", User_ID);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Transferred", Transferred);
            db.Query = "insert into Miller_Representative (Mill_ID,MR_ID,MR_Name,MR_Address,MR_Photo,MR_Signature,User_ID,DateTimeStamp,Operation,Transferred) values (?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Only MR_Name is written, so the other columns stay as stored. The key pair is added
        /// after the name to follow the order of the ? marks.
        /// </summary>
        public int updateMRName()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@MR_Name", MR_Name);
            db.DbParameters.Add("@Mill_ID", Mill_ID);
            db.DbParameters.Add("@MR_ID", MR_ID);
            db.Query = "update Miller_Representative set MR_Name = ? where Mill_ID = ? and MR_ID = ?";
            return db.ExecuteNonQuery();
        }

        private void getObjectDataFromADatarow(DataRow dr)
        {
            Mill_ID = dr["Mill_ID"].ToString();
            MR_ID = dr["MR_ID"].ToString();
            MR_Name = dr["MR_Name"].ToString();
            MR_Address = dr["MR_Address"].ToString();
            MR_Photo = dr["MR_Photo"].ToString();
            MR_Signature = dr["MR_Signature"].ToString();
            User_ID = dr["User_ID"].ToString();
            DateTimeStamp = dr["DateTimeStamp"].ToString();
            Operation = dr["Operation"].ToString();
            Transferred = dr["Transferred"].ToString();
        }
    }
}

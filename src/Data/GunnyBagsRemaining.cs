/*
 * Holds one GunnyBagsRemaining row per Commodity_ID: the commodity's CurrentStock, its timestamp
 * and its flags. select fills the fields from the matching row and sets found. insert and update
 * write the fields back, keyed by Commodity_ID. All values travel as strings, and every method
 * clears the shared parameter list before adding its own values.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class GunnyBagsRemaining
    {
        private DbClass db;
        public bool found;

        public string Commodity_ID;
        public string Commodity_Name;
        public string CurrentStock;
        public string DateTimeStamp;
        public string opration;
        public string Transferred;

        public GunnyBagsRemaining(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Loads the row whose Commodity_ID equals the field.
        /// </summary>
        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.Query = "SELECT * FROM GunnyBagsRemaining where Commodity_ID = ?";
            // Cleared before the query so a missing row reads as not found. On a miss the fields
            // keep their earlier values. Only the first row returned is loaded.
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM GunnyBagsRemaining";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the caller's SQL unchanged with no parameters, and leaves found and the fields
        /// alone.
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
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.DbParameters.Add("@Commodity_Name", Commodity_Name);
            db.DbParameters.Add("@CurrentStock", CurrentStock);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@Transferred", Transferred);
            db.Query = "insert into GunnyBagsRemaining (Commodity_ID,Commodity_Name,CurrentStock,DateTimeStamp,opration,Transferred) values (?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Commodity_ID is added last because its ? sits in the WHERE clause, after the five SET
        /// markers.
        /// </summary>
        public int update()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Commodity_Name", Commodity_Name);
            db.DbParameters.Add("@CurrentStock", CurrentStock);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@Commodity_ID", Commodity_ID);
            db.Query = "update GunnyBagsRemaining set Commodity_Name = ?,CurrentStock = ?,DateTimeStamp = ?,opration = ?,Transferred = ? where Commodity_ID = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Database nulls become empty strings through ToString.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            Commodity_ID = dr["Commodity_ID"].ToString();
            Commodity_Name = dr["Commodity_Name"].ToString();
            CurrentStock = dr["CurrentStock"].ToString();
            DateTimeStamp = dr["DateTimeStamp"].ToString();
            opration = dr["opration"].ToString();
            Transferred = dr["Transferred"].ToString();
        }
    }
}

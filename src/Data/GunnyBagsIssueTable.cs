/*
 * Reads and writes rows of GunnyBagsIssueTable, each an issue of gunny bags identified by IssueNo.
 * select loads one issue into the public string fields through the private
 * getObjectDataFromADatarow and reports the hit in found. selectAll and selectAny return DataSets
 * and touch neither found nor the fields. insert writes all eighteen fields as a new row, while
 * the three update methods each rewrite a different subset of columns for the row with the given
 * IssueNo. A caller therefore sets IssueNo plus just the fields that method binds. Every method
 * clears DbParameters first because the one DbClass is reused.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class GunnyBagsIssueTable
    {
        /// <summary>
        /// Created once in the constructor, and each call replaces its Query and parameters.
        /// </summary>
        private DbClass db;
        /// <summary>
        /// Within this class only select sets it, so selectAll and selectAny leave it as it was.
        /// </summary>
        public bool found;

        public string IssueNo;
        public string DateOfIssue;
        public string BagNew;
        public string BagOld;
        public string NoOfBags;
        public string ToWhereType;
        public string ToWhereToIssue;
        public string BagsType;
        public string TruckNo;
        public string userid;
        public string datetimestamp;
        public string opration;
        public string SocietyCode;
        public string District_ID;
        public string Locked;
        public string Transferred;
        public string Years;
        public string DMNumber;

        public GunnyBagsIssueTable(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// found is cleared after the parameter is bound and before the read. A miss reports false
        /// while the fields keep their old values, and a hit fills all eighteen from the first
        /// matching row.
        /// </summary>
        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.Query = "SELECT * FROM GunnyBagsIssueTable where IssueNo = ?";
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
            db.Query = "SELECT * FROM GunnyBagsIssueTable";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the caller's SQL text with no parameters bound.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Eighteen parameters go in column order because the ? marks are matched by position, so a
        /// new column must be added at the same place in the list, the placeholders and this
        /// sequence.
        /// </summary>
        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.DbParameters.Add("@DateOfIssue", DateOfIssue);
            db.DbParameters.Add("@BagNew", BagNew);
            db.DbParameters.Add("@BagOld", BagOld);
            db.DbParameters.Add("@NoOfBags", NoOfBags);
            db.DbParameters.Add("@ToWhereType", ToWhereType);
            db.DbParameters.Add("@ToWhereToIssue", ToWhereToIssue);
            db.DbParameters.Add("@BagsType", BagsType);
            db.DbParameters.Add("@TruckNo", TruckNo);
            db.DbParameters.Add("@userid", userid);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@Years", Years);
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.Query = "insert into GunnyBagsIssueTable (IssueNo,DateOfIssue,BagNew,BagOld,NoOfBags,ToWhereType,ToWhereToIssue,BagsType,TruckNo,userid,datetimestamp,opration,SocietyCode,District_ID,Locked,Transferred,Years,DMNumber) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets six columns (BagNew, NoOfBags, opration, DMNumber, ToWhereToIssue and BagsType)
        /// with IssueNo bound last for the WHERE. An IssueNo that matches no row changes nothing.
        /// </summary>
        public int updateBagsRecvatSocietyToSociety()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@BagNew", BagNew);
            db.DbParameters.Add("@NoOfBags", NoOfBags);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.DbParameters.Add("@ToWhereToIssue", ToWhereToIssue);
            db.DbParameters.Add("@BagsType", BagsType);
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.Query = "update GunnyBagsIssueTable set BagNew = ?,NoOfBags = ?,opration = ?,DMNumber = ?,ToWhereToIssue = ?,BagsType = ? where IssueNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Works like updateBagsRecvatSocietyToSociety but leaves opration and DMNumber unchanged.
        /// BagsType is bound before ToWhereToIssue here to follow this SET order.
        /// </summary>
        public int updateBagsRecvatGodown()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@BagNew", BagNew);
            db.DbParameters.Add("@NoOfBags", NoOfBags);
            db.DbParameters.Add("@BagsType", BagsType);
            db.DbParameters.Add("@ToWhereToIssue", ToWhereToIssue);
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.Query = "update GunnyBagsIssueTable set BagNew = ?,NoOfBags = ?,BagsType = ?,ToWhereToIssue = ? where IssueNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes no bag counts and sets only Locked, ToWhereToIssue and BagsType.
        /// </summary>
        public int updateAmanakBagsRecvatGodown()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@ToWhereToIssue", ToWhereToIssue);
            db.DbParameters.Add("@BagsType", BagsType);
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.Query = "update GunnyBagsIssueTable set Locked = ?,ToWhereToIssue = ?,BagsType = ? where IssueNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Private, so only select fills the fields from a row. Each column goes through ToString,
        /// which gives an empty string for NULL, and a missing column makes the indexer throw.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            IssueNo = dr["IssueNo"].ToString();
            DateOfIssue = dr["DateOfIssue"].ToString();
            BagNew = dr["BagNew"].ToString();
            BagOld = dr["BagOld"].ToString();
            NoOfBags = dr["NoOfBags"].ToString();
            ToWhereType = dr["ToWhereType"].ToString();
            ToWhereToIssue = dr["ToWhereToIssue"].ToString();
            BagsType = dr["BagsType"].ToString();
            TruckNo = dr["TruckNo"].ToString();
            userid = dr["userid"].ToString();
            datetimestamp = dr["datetimestamp"].ToString();
            opration = dr["opration"].ToString();
            SocietyCode = dr["SocietyCode"].ToString();
            District_ID = dr["District_ID"].ToString();
            Locked = dr["Locked"].ToString();
            Transferred = dr["Transferred"].ToString();
            Years = dr["Years"].ToString();
            DMNumber = dr["DMNumber"].ToString();
        }
    }
}

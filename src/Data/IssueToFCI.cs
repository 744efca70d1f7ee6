/*
 * Holds one IssueToFCI row in public string fields and moves data between those fields and the
 * database through a DbClass built from the caller's Common. A caller sets the fields and calls
 * insert to add a row, or uses a select method to get a DataSet back. No method here fills the
 * fields from a row. Every method clears the shared parameter list first, so values left from an
 * earlier call are never sent with a later query.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class IssueToFCI
    {
        /// <summary>
        /// One DbClass per instance, shared by every method; each call replaces its Query and its
        /// parameter list.
        /// </summary>
        private DbClass db;

        public string IssueNo;
        public string KendraCode;
        public string IssueTime;
        public string DateOfIssue;
        public string P_MotaBags;
        public string P_MotaWeight;
        public string P_PatlaBags;
        public string P_PatlaWeight;
        public string P_SarnaBags;
        public string P_SarnaWeight;
        public string NewBags;
        public string OldBags;
        public string TransporterName;
        public string TruckNumber;
        public string DriverName;
        public string TruckOwner;
        public string userid;
        public string datetimestamp;
        public string opration;
        public string Locked;
        public string SocietyCode;
        public string District_ID;
        public string Transferred;

        public IssueToFCI(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM IssueToFCI";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// The caller's text is appended after the table name and a space, so it must start with a
        /// clause such as WHERE or ORDER BY. An empty string selects every row, just as selectAll()
        /// does.
        /// </summary>
        public DataSet selectAll(string where)
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM IssueToFCI " + where;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the given SQL as it stands, with no parameters, so it can read any table, not only
        /// IssueToFCI.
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
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.DbParameters.Add("@KendraCode", KendraCode);
            db.DbParameters.Add("@IssueTime", IssueTime);
            db.DbParameters.Add("@DateOfIssue", DateOfIssue);
            db.DbParameters.Add("@P_MotaBags", P_MotaBags);
            db.DbParameters.Add("@P_MotaWeight", P_MotaWeight);
            db.DbParameters.Add("@P_PatlaBags", P_PatlaBags);
            db.DbParameters.Add("@P_PatlaWeight", P_PatlaWeight);
            db.DbParameters.Add("@P_SarnaBags", P_SarnaBags);
            db.DbParameters.Add("@P_SarnaWeight", P_SarnaWeight);
            db.DbParameters.Add("@NewBags", NewBags);
            db.DbParameters.Add("@OldBags", OldBags);
            db.DbParameters.Add("@TransporterName", TransporterName);
            db.DbParameters.Add("@TruckNumber", TruckNumber);
            db.DbParameters.Add("@DriverName", DriverName);
            db.DbParameters.Add("@TruckOwner", TruckOwner);
            db.DbParameters.Add("@userid", userid);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Transferred", Transferred);
            // The ? marks are filled by position from the 23 Add calls above, so adding, removing
            // or moving a column means changing both lists in the same place.
            db.Query = "insert into IssueToFCI (IssueNo,KendraCode,IssueTime,DateOfIssue,P_MotaBags,P_MotaWeight,P_PatlaBags,P_PatlaWeight,P_SarnaBags,P_SarnaWeight,NewBags,OldBags,TransporterName,TruckNumber,DriverName,TruckOwner,userid,datetimestamp,opration,Locked,SocietyCode,District_ID,Transferred) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }
    }
}

/*
 * Maps one DeliveryOrderTransporter row, keyed by DONumber, onto public string fields. It carries
 * the same quantity, HasGvnPady and status columns as DeliveryOrder, but records Transporter_ID
 * and KendraCode where DeliveryOrder has MillerCode. select loads the first matching row and sets
 * found. insert writes every field with DONumber first, and update writes every other field with
 * DONumber last for its where clause. No DataSet query is offered here.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class DeliveryOrderTransporter
    {
        private DbClass db;
        /// <summary>
        /// Meaningful only after select: it stays false until a row matches and is left false if
        /// the query throws.
        /// </summary>
        public bool found;

        public string DONumber;
        public string Transporter_ID;
        public string KendraCode;
        public string DateOfIssue;
        public string Validity;
        public string PaddyMota;
        public string PaddyPatla;
        public string PaddySarna;
        public string HasGvnPadyMotaB;
        public string HasGvnPadyMotaW;
        public string HasGvnPadyPatlaB;
        public string HasGvnPadyPatlaW;
        public string HasGvnPadySarnaB;
        public string HasGvnPadySarnaW;
        public string User_ID;
        public string DateTimeStamp;
        public string Operation;
        public string Locked;
        public string SocietyCode;
        public string District_ID;
        public string Completed;
        public string PaddyType;

        public DeliveryOrderTransporter(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Needs DONumber set. Only the first returned row is copied, and on no match the fields
        /// keep whatever they held before.
        /// </summary>
        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@DONumber", DONumber);
            db.Query = "SELECT * FROM DeliveryOrderTransporter where DONumber = ?";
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
            // Values are added in the column order of the insert list, with DONumber first; each ?
            // marker takes the value at the same position.
            db.DbParameters.Clear();
            db.DbParameters.Add("@DONumber", DONumber);
            db.DbParameters.Add("@Transporter_ID", Transporter_ID);
            db.DbParameters.Add("@KendraCode", KendraCode);
            db.DbParameters.Add("@DateOfIssue", DateOfIssue);
            db.DbParameters.Add("@Validity", Validity);
            db.DbParameters.Add("@PaddyMota", PaddyMota);
            db.DbParameters.Add("@PaddyPatla", PaddyPatla);
            db.DbParameters.Add("@PaddySarna", PaddySarna);
            db.DbParameters.Add("@HasGvnPadyMotaB", HasGvnPadyMotaB);
            db.DbParameters.Add("@HasGvnPadyMotaW", HasGvnPadyMotaW);
            db.DbParameters.Add("@HasGvnPadyPatlaB", HasGvnPadyPatlaB);
            db.DbParameters.Add("@HasGvnPadyPatlaW", HasGvnPadyPatlaW);
            db.DbParameters.Add("@HasGvnPadySarnaB", HasGvnPadySarnaB);
            db.DbParameters.Add("@HasGvnPadySarnaW", HasGvnPadySarnaW);
            db.DbParameters.Add("@User_ID", User_ID);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Completed", Completed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            // There are 22 columns, 22 markers and 22 Add calls, and all three must change
            // together.
            db.Query = "insert into DeliveryOrderTransporter (DONumber,Transporter_ID,KendraCode,DateOfIssue,Validity,PaddyMota,PaddyPatla,PaddySarna,HasGvnPadyMotaB,HasGvnPadyMotaW,HasGvnPadyPatlaB,HasGvnPadyPatlaW,HasGvnPadySarnaB,HasGvnPadySarnaW,User_ID,DateTimeStamp,Operation,Locked,SocietyCode,District_ID,Completed,PaddyType) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites every column except DONumber from the fields, so select the row first when only
        /// a few values are meant to change.
        /// </summary>
        public int update()
        {
            db.DbParameters.Clear();
            // The list starts at Transporter_ID because DONumber is not among the columns being
            // set.
            db.DbParameters.Add("@Transporter_ID", Transporter_ID);
            db.DbParameters.Add("@KendraCode", KendraCode);
            db.DbParameters.Add("@DateOfIssue", DateOfIssue);
            db.DbParameters.Add("@Validity", Validity);
            db.DbParameters.Add("@PaddyMota", PaddyMota);
            db.DbParameters.Add("@PaddyPatla", PaddyPatla);
            db.DbParameters.Add("@PaddySarna", PaddySarna);
            db.DbParameters.Add("@HasGvnPadyMotaB", HasGvnPadyMotaB);
            db.DbParameters.Add("@HasGvnPadyMotaW", HasGvnPadyMotaW);
            db.DbParameters.Add("@HasGvnPadyPatlaB", HasGvnPadyPatlaB);
            db.DbParameters.Add("@HasGvnPadyPatlaW", HasGvnPadyPatlaW);
            db.DbParameters.Add("@HasGvnPadySarnaB", HasGvnPadySarnaB);
            db.DbParameters.Add("@HasGvnPadySarnaW", HasGvnPadySarnaW);
            db.DbParameters.Add("@User_ID", User_ID);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Completed", Completed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            // Added last to feed the marker in the where clause. If it moved up, each value would
            // land in the wrong column and the row match would use the wrong key.
            db.DbParameters.Add("@DONumber", DONumber);
            db.Query = "update DeliveryOrderTransporter set Transporter_ID = ?,KendraCode = ?,DateOfIssue = ?,Validity = ?,PaddyMota = ?,PaddyPatla = ?,PaddySarna = ?,HasGvnPadyMotaB = ?,HasGvnPadyMotaW = ?,HasGvnPadyPatlaB = ?,HasGvnPadyPatlaW = ?,HasGvnPadySarnaB = ?,HasGvnPadySarnaW = ?,User_ID = ?,DateTimeStamp = ?,Operation = ?,Locked = ?,SocietyCode = ?,District_ID = ?,Completed = ?,PaddyType = ? where DONumber = ?";
            // An update whose DONumber matches no row changes nothing and does not create one, so
            // new orders must go through insert.
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Private, so only select fills the fields. DBNull columns come back as empty strings
        /// rather than null.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            DONumber = dr["DONumber"].ToString();
            Transporter_ID = dr["Transporter_ID"].ToString();
            KendraCode = dr["KendraCode"].ToString();
            DateOfIssue = dr["DateOfIssue"].ToString();
            Validity = dr["Validity"].ToString();
            PaddyMota = dr["PaddyMota"].ToString();
            PaddyPatla = dr["PaddyPatla"].ToString();
            PaddySarna = dr["PaddySarna"].ToString();
            HasGvnPadyMotaB = dr["HasGvnPadyMotaB"].ToString();
            HasGvnPadyMotaW = dr["HasGvnPadyMotaW"].ToString();
            HasGvnPadyPatlaB = dr["HasGvnPadyPatlaB"].ToString();
            HasGvnPadyPatlaW = dr["HasGvnPadyPatlaW"].ToString();
            HasGvnPadySarnaB = dr["HasGvnPadySarnaB"].ToString();
            HasGvnPadySarnaW = dr["HasGvnPadySarnaW"].ToString();
            User_ID = dr["User_ID"].ToString();
            DateTimeStamp = dr["DateTimeStamp"].ToString();
            Operation = dr["Operation"].ToString();
            Locked = dr["Locked"].ToString();
            SocietyCode = dr["SocietyCode"].ToString();
            District_ID = dr["District_ID"].ToString();
            Completed = dr["Completed"].ToString();
            PaddyType = dr["PaddyType"].ToString();
        }
    }
}

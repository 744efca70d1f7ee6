/*
 * Stores receive records in the DistinctReceiveByFC table and reads that table back. A caller
 * fills the public string fields, then calls insert, which binds them as parameters on the DbClass
 * built from the Common passed to the constructor. selectAll and selectAny return DataSets and do
 * not touch the fields. Every method clears DbParameters first because the one DbClass instance is
 * reused across calls, and leftover values would otherwise fill the next query's placeholders.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class DistinctReceiveByFC
    {
        /// <summary>
        /// Built once in the constructor and shared by every method, so its Query and DbParameters
        /// only ever hold the state of the last call.
        /// </summary>
        private DbClass db;

        /// <summary>
        /// Every value is kept as a string and passed unchanged, so any conversion to the column
        /// types is left to the database.
        /// </summary>
        public string ReceiveNo;
        public string ReceiveTime;
        public string DateOfReceive;
        public string PaddyMotaW;
        public string PaddyPatlaW;
        public string PaddySarnaW;
        public string BagsMota;
        public string BagsPatla;
        public string BagsSarna;
        public string userid;
        public string datetimestamp;
        public string opration;
        public string PC_ID;
        public string FCI_ID;
        public string SocietyCode;
        public string Locked;
        public string District_ID;
        public string Transferred;
        public string gatepassno;
        public string truckno;
        public string truckdriver;
        public string DM_ID;

        public DistinctReceiveByFC(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM DistinctReceiveByFC";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the caller's SQL text as given, with no parameters bound, so the text must carry
        /// its own values.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// The ? placeholders are filled by position, so the Add calls must stay in the same order
        /// as the column list, which here has 22 columns, 22 parameters and 22 placeholders.
        /// </summary>
        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", ReceiveNo);
            db.DbParameters.Add("@ReceiveTime", ReceiveTime);
            db.DbParameters.Add("@DateOfReceive", DateOfReceive);
            db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
            db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
            db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
            db.DbParameters.Add("@BagsMota", BagsMota);
            db.DbParameters.Add("@BagsPatla", BagsPatla);
            db.DbParameters.Add("@BagsSarna", BagsSarna);
            db.DbParameters.Add("@userid", userid);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.DbParameters.Add("@FCI_ID", FCI_ID);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@gatepassno", gatepassno);
            db.DbParameters.Add("@truckno", truckno);
            db.DbParameters.Add("@truckdriver", truckdriver);
            db.DbParameters.Add("@DM_ID", DM_ID);
            db.Query = "insert into DistinctReceiveByFC (ReceiveNo,ReceiveTime,DateOfReceive,PaddyMotaW,PaddyPatlaW,PaddySarnaW,BagsMota,BagsPatla,BagsSarna,userid,datetimestamp,opration,PC_ID,FCI_ID,SocietyCode,Locked,District_ID,Transferred,gatepassno,truckno,truckdriver,DM_ID) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }
    }
}

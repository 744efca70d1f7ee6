/*
 * Maps a ReceivedBySK row to public string fields. Besides the receive, truck and gate pass
 * columns, the row holds quality status, bag kinds, DONumber, the Year_ fields, MillerOnceUsed and
 * PaddyType. insert writes the fields as one new row, delete removes rows by ReceiveNo and
 * deleteAll empties the table. selectAll and selectAny return DataSets without loading any fields.
 * Every method resets the shared DbClass parameters before setting its query, so calls on one
 * instance must not overlap.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class ReceivedBySK
    {
        /// <summary>
        /// Created once in the constructor, and each method overwrites its Query and parameters.
        /// </summary>
        private DbClass db;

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
        public string sangrahankendraid;
        public string SocietyCode;
        public string Locked;
        public string District_ID;
        public string Transferred;
        public string gatepassno;
        public string truckno;
        public string truckdriver;
        public string DM_ID;
        public string statusofquality;
        public string HDPEBags;
        public string JuteBags;
        public string JuteBagsOld;
        public string PDSBags;
        public string DONumber;
        public string Year_1213;
        public string Year_1314;
        public string Year_1415;
        public string Year_1516;
        public string Year_1617;
        public string MillerOnceUsed;
        public string PaddyType;

        public ReceivedBySK(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM ReceivedBySK";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the caller's SQL with an empty parameter list, so the text must contain no ?
        /// markers.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Writes all 35 fields as they currently stand. Nothing here checks them or looks for an
        /// existing ReceiveNo.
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
            db.DbParameters.Add("@sangrahankendraid", sangrahankendraid);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@gatepassno", gatepassno);
            db.DbParameters.Add("@truckno", truckno);
            db.DbParameters.Add("@truckdriver", truckdriver);
            db.DbParameters.Add("@DM_ID", DM_ID);
            // These values follow the truck details in the same order as the column list: quality
            // first, then the bag kinds, DONumber, the years, MillerOnceUsed and PaddyType.
            db.DbParameters.Add("@statusofquality", statusofquality);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@JuteBags", JuteBags);
            db.DbParameters.Add("@JuteBagsOld", JuteBagsOld);
            db.DbParameters.Add("@PDSBags", PDSBags);
            db.DbParameters.Add("@DONumber", DONumber);
            db.DbParameters.Add("@Year_1213", Year_1213);
            db.DbParameters.Add("@Year_1314", Year_1314);
            db.DbParameters.Add("@Year_1415", Year_1415);
            db.DbParameters.Add("@Year_1516", Year_1516);
            db.DbParameters.Add("@Year_1617", Year_1617);
            db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            // Each ? takes the value added at the same position, so adding or moving a column
            // means changing the Add calls above to match.
            db.Query = "insert into ReceivedBySK (ReceiveNo,ReceiveTime,DateOfReceive,PaddyMotaW,PaddyPatlaW,PaddySarnaW,BagsMota,BagsPatla,BagsSarna,userid,datetimestamp,opration,PC_ID,sangrahankendraid,SocietyCode,Locked,District_ID,Transferred,gatepassno,truckno,truckdriver,DM_ID,statusofquality,HDPEBags,JuteBags,JuteBagsOld,PDSBags,DONumber,Year_1213,Year_1314,Year_1415,Year_1516,Year_1617,MillerOnceUsed,PaddyType) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row whose ReceiveNo equals the field, so only ReceiveNo needs to be set
        /// first.
        /// </summary>
        public int delete()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", ReceiveNo);
            db.Query = "delete from ReceivedBySK where ReceiveNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Has no where clause, so every row of ReceivedBySK is removed whatever the fields hold.
        /// </summary>
        public int deleteAll()
        {
            db.DbParameters.Clear();
            db.Query = "delete from ReceivedBySK";
            return db.ExecuteNonQuery();
        }
    }
}

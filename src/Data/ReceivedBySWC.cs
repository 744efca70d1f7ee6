/*
 * Maps a ReceivedBySWC row to public string fields for writing. The row is a maize receive with
 * weight, bag count, moisture weight, truck and gate pass details, quality status and two bag
 * kinds. The class offers insert, delete by ReceiveNo and deleteAll, and has no read method of its
 * own. Every call clears the shared DbClass parameter list before setting its query.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class ReceivedBySWC
    {
        /// <summary>
        /// Built once from the Common passed to the constructor, and every method reuses and
        /// overwrites it.
        /// </summary>
        private DbClass db;

        public string ReceiveNo;
        public string ReceiveTime;
        public string DateOfReceive;
        public string MaizeW;
        public string BagsMaize;
        public string MoistureWeight;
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
        public string PDSBags;

        public ReceivedBySWC(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Values go in exactly as they stand, because nothing is derived or checked here. MaizeW,
        /// BagsMaize and the rest must already hold what the table accepts.
        /// </summary>
        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", ReceiveNo);
            db.DbParameters.Add("@ReceiveTime", ReceiveTime);
            db.DbParameters.Add("@DateOfReceive", DateOfReceive);
            db.DbParameters.Add("@MaizeW", MaizeW);
            db.DbParameters.Add("@BagsMaize", BagsMaize);
            db.DbParameters.Add("@MoistureWeight", MoistureWeight);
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
            db.DbParameters.Add("@statusofquality", statusofquality);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@PDSBags", PDSBags);
            // The 22 ? markers take values by position, so the Add calls above must follow this
            // column list one for one.
            db.Query = "insert into ReceivedBySWC (ReceiveNo,ReceiveTime,DateOfReceive,MaizeW,BagsMaize,MoistureWeight,userid,datetimestamp,opration,PC_ID,sangrahankendraid,SocietyCode,Locked,District_ID,Transferred,gatepassno,truckno,truckdriver,DM_ID,statusofquality,HDPEBags,PDSBags) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row whose ReceiveNo equals the field, and no other field is used.
        /// </summary>
        public int delete()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", ReceiveNo);
            db.Query = "delete from ReceivedBySWC where ReceiveNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Has no where clause, so the whole ReceivedBySWC table is emptied whatever the fields
        /// hold.
        /// </summary>
        public int deleteAll()
        {
            db.DbParameters.Clear();
            db.Query = "delete from ReceivedBySWC";
            return db.ExecuteNonQuery();
        }
    }
}

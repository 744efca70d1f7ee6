/*
 * Maps rows of the GunnyBagsReceipt table to one object made of string fields, and writes the
 * fields back. A caller sets the key field, GReceiptNo (or DMNumber for the farmer-bag methods),
 * calls a select method, then reads found and the fields. The write methods send whatever the
 * fields hold at the moment of the call. Every method clears the shared DbClass parameter list
 * before adding its own values, so calls can come in any order. The ? markers carry no names, so
 * each method adds its parameters in the same order as its SQL text.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class GunnyBagsReceipt
    {
        /// <summary>
        /// Made once in the constructor and reused by every method. It holds the query text and
        /// parameters of whichever method ran last.
        /// </summary>
        private DbClass db;
        /// <summary>
        /// Set only by select and selectFarmerBags. It is true when the query returned at least one
        /// row. When it is false, the fields keep whatever they held before the call.
        /// </summary>
        public bool found;

        /// <summary>
        /// Key of the receipt row. select reads by it. update, updateDMNumber and updateGunnyyears
        /// change only the row it names.
        /// </summary>
        public string GReceiptNo;
        public string DMNumber;
        public string DateOfRecv;
        public string BagNew;
        public string BagOld;
        public string NoOfBags;
        public string fromWhereType;
        public string frmWhereToRecv;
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

        public GunnyBagsReceipt(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Looks up one receipt by GReceiptNo and loads it into the fields through find.
        /// </summary>
        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@GReceiptNo", GReceiptNo);
            db.Query = "SELECT * FROM GunnyBagsReceipt where GReceiptNo = ?";
            find();
        }

        /// <summary>
        /// Matches on DMNumber together with a fixed fromWhereType of '8'. If several rows match,
        /// only the first one returned is loaded.
        /// </summary>
        public void selectFarmerBags()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.Query = "SELECT * FROM GunnyBagsReceipt where DMNumber = ? and fromWhereType = '8'";
            find();
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM GunnyBagsReceipt";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// The where text goes after a space with nothing added, so it must carry its own keyword.
        /// For example, selectAll("where DMNumber = 'X'") runs SELECT * FROM GunnyBagsReceipt where
        /// DMNumber = 'X'. No parameters are bound.
        /// </summary>
        public DataSet selectAll(string where)
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM GunnyBagsReceipt " + where;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the caller's full SQL text with no parameters. The DataSet is returned as it is,
        /// and neither found nor the fields are touched.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Writes all eighteen fields as a new row. Each Add matches its column's place in the
        /// list, one for one. Fields that were never set are passed as null.
        /// </summary>
        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@GReceiptNo", GReceiptNo);
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.DbParameters.Add("@DateOfRecv", DateOfRecv);
            db.DbParameters.Add("@BagNew", BagNew);
            db.DbParameters.Add("@BagOld", BagOld);
            db.DbParameters.Add("@NoOfBags", NoOfBags);
            db.DbParameters.Add("@fromWhereType", fromWhereType);
            db.DbParameters.Add("@frmWhereToRecv", frmWhereToRecv);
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
            db.Query = "insert into GunnyBagsReceipt (GReceiptNo,DMNumber,DateOfRecv,BagNew,BagOld,NoOfBags,fromWhereType,frmWhereToRecv,BagsType,TruckNo,userid,datetimestamp,opration,SocietyCode,District_ID,Locked,Transferred,Years) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Both online variants write exactly the same row as insert.
        /// </summary>
        public int insertOnlineGunny()
        {
            return insert();
        }

        public int insertOnlineGunnyPDS()
        {
            return insert();
        }

        /// <summary>
        /// Rewrites every column except GReceiptNo for the row with that key. GReceiptNo is added
        /// last because its ? is the final marker, in the WHERE clause. Moving it earlier would
        /// shift every value into the wrong column.
        /// </summary>
        public int update()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.DbParameters.Add("@DateOfRecv", DateOfRecv);
            db.DbParameters.Add("@BagNew", BagNew);
            db.DbParameters.Add("@BagOld", BagOld);
            db.DbParameters.Add("@NoOfBags", NoOfBags);
            db.DbParameters.Add("@fromWhereType", fromWhereType);
            db.DbParameters.Add("@frmWhereToRecv", frmWhereToRecv);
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
            db.DbParameters.Add("@GReceiptNo", GReceiptNo);
            db.Query = "update GunnyBagsReceipt set DMNumber = ?,DateOfRecv = ?,BagNew = ?,BagOld = ?,NoOfBags = ?,fromWhereType = ?,frmWhereToRecv = ?,BagsType = ?,TruckNo = ?,userid = ?,datetimestamp = ?,opration = ?,SocietyCode = ?,District_ID = ?,Locked = ?,Transferred = ?,Years = ? where GReceiptNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes only DMNumber for the receipt with this GReceiptNo. The other fields on the
        /// object are ignored.
        /// </summary>
        public int updateDMNumber()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.DbParameters.Add("@GReceiptNo", GReceiptNo);
            db.Query = "update GunnyBagsReceipt set DMNumber = ? where GReceiptNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes only Years for the receipt with this GReceiptNo.
        /// </summary>
        public int updateGunnyyears()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Years", Years);
            db.DbParameters.Add("@GReceiptNo", GReceiptNo);
            db.Query = "update GunnyBagsReceipt set Years = ? where GReceiptNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites the bag counts, datetimestamp and opration on every row that has this DMNumber
        /// and fromWhereType '8', so more than one row can change. DMNumber is added last to match
        /// its place in the WHERE clause.
        /// </summary>
        public int updateFarmerBags()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@BagNew", BagNew);
            db.DbParameters.Add("@BagOld", BagOld);
            db.DbParameters.Add("@NoOfBags", NoOfBags);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@DMNumber", DMNumber);
            db.Query = "update GunnyBagsReceipt set BagNew = ?,BagOld = ?,NoOfBags = ?,datetimestamp = ?,opration = ? where DMNumber = ? and fromWhereType = '8'";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Shared by select and selectFarmerBags. found is reset first, so a lookup that returns
        /// nothing never reports an earlier hit. Only row 0 of the first table is copied.
        /// </summary>
        private void find()
        {
            found = false;
            DataSet ds = db.SelectinDataSet();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        /// <summary>
        /// Each column goes through ToString, so a database null becomes an empty string, not null.
        /// The column names must exist in the row, or the indexer throws.
        /// </summary>
        private void getObjectDataFromADatarow(DataRow dr)
        {
            GReceiptNo = dr["GReceiptNo"].ToString();
            DMNumber = dr["DMNumber"].ToString();
            DateOfRecv = dr["DateOfRecv"].ToString();
            BagNew = dr["BagNew"].ToString();
            BagOld = dr["BagOld"].ToString();
            NoOfBags = dr["NoOfBags"].ToString();
            fromWhereType = dr["fromWhereType"].ToString();
            frmWhereToRecv = dr["frmWhereToRecv"].ToString();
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
        }
    }
}

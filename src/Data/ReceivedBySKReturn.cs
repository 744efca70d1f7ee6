/*
 * Maps a ReceivedBySKReturn row to public string fields. insert writes a full row from the fields,
 * while selectedupdate changes only DateTimeStamp, Operation and Locked and picks rows by DM_ID
 * rather than ReceiveNo. selectAny runs caller SQL and returns the DataSet, and no method loads a
 * row back into the fields. Each call clears the shared DbClass parameter list before adding its
 * own values.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class ReceivedBySKReturn
    {
        private DbClass db;

        public string ReceiveNo;
        public string DateofReturn;
        public string PaddyMotaW;
        public string PaddyPatlaW;
        public string PaddySarnaW;
        public string BagsMota;
        public string BagsPatla;
        public string BagsSarna;
        public string HDPEBags;
        public string JuteBags;
        public string JuteBagsOld;
        public string PDSBags;
        public string PC_ID;
        public string sangrahankendraid;
        public string DM_ID;
        public string statusofquality;
        public string DONumber;
        public string Year_1213;
        public string Year_1314;
        public string Year_1415;
        public string Year_1516;
        public string Year_1617;
        public string MillerOnceUsed;
        public string PaddyType;
        public string DateTimeStamp;
        public string Operation;
        public string Locked;

        public ReceivedBySKReturn(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Runs the given text with no parameters and returns the DataSet unchanged.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Writes all 27 fields as a new row, with no check for an existing ReceiveNo.
        /// </summary>
        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", ReceiveNo);
            db.DbParameters.Add("@DateofReturn", DateofReturn);
            db.DbParameters.Add("@PaddyMotaW", PaddyMotaW);
            db.DbParameters.Add("@PaddyPatlaW", PaddyPatlaW);
            db.DbParameters.Add("@PaddySarnaW", PaddySarnaW);
            db.DbParameters.Add("@BagsMota", BagsMota);
            db.DbParameters.Add("@BagsPatla", BagsPatla);
            db.DbParameters.Add("@BagsSarna", BagsSarna);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@JuteBags", JuteBags);
            db.DbParameters.Add("@JuteBagsOld", JuteBagsOld);
            db.DbParameters.Add("@PDSBags", PDSBags);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.DbParameters.Add("@sangrahankendraid", sangrahankendraid);
            db.DbParameters.Add("@DM_ID", DM_ID);
            db.DbParameters.Add("@statusofquality", statusofquality);
            db.DbParameters.Add("@DONumber", DONumber);
            db.DbParameters.Add("@Year_1213", Year_1213);
            db.DbParameters.Add("@Year_1314", Year_1314);
            db.DbParameters.Add("@Year_1415", Year_1415);
            db.DbParameters.Add("@Year_1516", Year_1516);
            db.DbParameters.Add("@Year_1617", Year_1617);
            db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            // The 27 unnamed ? markers are filled by position, so the Add calls above must keep
            // this column order.
            db.Query = "insert into ReceivedBySKReturn (ReceiveNo,DateofReturn,PaddyMotaW,PaddyPatlaW,PaddySarnaW,BagsMota,BagsPatla,BagsSarna,HDPEBags,JuteBags,JuteBagsOld,PDSBags,PC_ID,sangrahankendraid,DM_ID,statusofquality,DONumber,Year_1213,Year_1314,Year_1415,Year_1516,Year_1617,MillerOnceUsed,PaddyType,DateTimeStamp,Operation,Locked) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes every row that shares the current DM_ID, so all returns under one DM_ID get the
        /// same timestamp, operation and lock value. Only DM_ID and the three SET fields need to be
        /// filled first.
        /// </summary>
        public int selectedupdate()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            // Added last because its ? is the fourth one, in the where clause after the three SET
            // markers.
            db.DbParameters.Add("@DM_ID", DM_ID);
            db.Query = "update ReceivedBySKReturn set DateTimeStamp = ?,Operation = ?,Locked = ? where DM_ID = ?";
            return db.ExecuteNonQuery();
        }
    }
}

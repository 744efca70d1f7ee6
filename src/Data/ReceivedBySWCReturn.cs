/*
 * Writes one return record into the ReceivedBySWCReturn table. The caller sets the public string
 * fields and then calls insert, which binds them in column order and runs the statement through
 * the DbClass built on the shared Common connection.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class ReceivedBySWCReturn
    {
        private DbClass db;

        public string ReceiveNo;
        public string DateofReturn;
        public string MaizeW;
        public string BagsMaize;
        public string HDPEBags;
        public string PDSBags;
        public string PC_ID;
        public string sangrahankendraid;
        public string DM_ID;
        public string statusofquality;

        public ReceivedBySWCReturn(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public int insert()
        {
            // Values are bound by position, so these Add calls must stay in the same order as the
            // column list. Clearing first drops any values left from an earlier call on this
            // object.
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", ReceiveNo);
            db.DbParameters.Add("@DateofReturn", DateofReturn);
            db.DbParameters.Add("@MaizeW", MaizeW);
            db.DbParameters.Add("@BagsMaize", BagsMaize);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@PDSBags", PDSBags);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.DbParameters.Add("@sangrahankendraid", sangrahankendraid);
            db.DbParameters.Add("@DM_ID", DM_ID);
            db.DbParameters.Add("@statusofquality", statusofquality);
            db.Query = "insert into ReceivedBySWCReturn (ReceiveNo,DateofReturn,MaizeW,BagsMaize,HDPEBags,PDSBags,PC_ID,sangrahankendraid,DM_ID,statusofquality) values (?,?,?,?,?,?,?,?,?,?)";
            // Gives the number of rows affected, or -1 when the statement throws, for example on a
            // duplicate key or a value the column type rejects.
            return db.ExecuteNonQuery();
        }
    }
}

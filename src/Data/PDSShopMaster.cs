/*
 * Sets the Mapped column of the PDSShopMaster row whose Shop_ID the caller assigned. Mapped is
 * added before Shop_ID to follow the order of the two ? marks.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class PDSShopMaster
    {
        private DbClass db;

        public string Shop_ID;
        public string Mapped;

        public PDSShopMaster(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public int updatePCMapped()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Mapped", Mapped);
            db.DbParameters.Add("@Shop_ID", Shop_ID);
            db.Query = "update PDSShopMaster set Mapped = ? where Shop_ID = ?";
            return db.ExecuteNonQuery();
        }
    }
}

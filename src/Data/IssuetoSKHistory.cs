/*
 * Holds one IssuetoSKHistory row in string fields and reads, inserts or deletes it by Issueno.
 * Most fields come in P_ and R_ pairs for the same paddy weights, bag counts, year columns and
 * MillerOnceUsed value, and both halves of a pair are stored side by side in one row. The row also
 * carries a timestamp, operation, lock, PC_ID, DONumber and PaddyType. select fills the fields
 * from the first row matching Issueno and sets found; insert adds a row from the fields; delete
 * removes rows by Issueno. There is no update, so replacing a stored row takes delete and then
 * insert.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class IssuetoSKHistory
    {
        /// <summary>
        /// One DbClass per instance; every method clears and refills its parameters and Query
        /// before running.
        /// </summary>
        private DbClass db;
        /// <summary>
        /// Written only by select, which sets it false first and true once a row has been copied
        /// in.
        /// </summary>
        public bool found;

        /// <summary>
        /// Key for select and delete; set it before calling either.
        /// </summary>
        public string Issueno;
        public string P_PaddyMotaW;
        public string P_PaddyPatlaW;
        public string P_PaddySarnaW;
        public string P_BagsMota;
        public string P_BagsPatla;
        public string P_BagsSarna;
        public string P_NewBags;
        public string P_HDPEBags;
        public string P_JuteBags;
        public string P_JuteBagsOld;
        public string P_PDSBags;
        public string R_PaddyMotaW;
        public string R_PaddyPatlaW;
        public string R_PaddySarnaW;
        public string R_BagsMota;
        public string R_BagsPatla;
        public string R_BagsSarna;
        public string R_NewBags;
        public string R_HDPEBags;
        public string R_JuteBags;
        public string R_JuteBagsOld;
        public string R_PDSBags;
        public string DateTimeStamp;
        public string Operation;
        public string Locked;
        public string PC_ID;
        public string DONumber;
        public string P_Year_1213;
        public string P_Year_1314;
        public string P_Year_1415;
        public string P_Year_1516;
        public string P_Year_1617;
        public string R_Year_1213;
        public string R_Year_1314;
        public string R_Year_1415;
        public string R_Year_1516;
        public string R_Year_1617;
        public string P_MillerOnceUsed;
        public string R_MillerOnceUsed;
        public string PaddyType;

        public IssuetoSKHistory(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Only the first matching row is copied into the fields. If no row matches, found stays
        /// false and the fields keep their previous values.
        /// </summary>
        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Issueno", Issueno);
            db.Query = "SELECT * FROM IssuetoSKHistory where Issueno = ?";
            found = false;
            DataSet ds = db.SelectinDataSet();
            // Guards against a null DataSet, but still reads Tables[0], so the DataSet is expected
            // to contain a table.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Issueno", Issueno);
            db.DbParameters.Add("@P_PaddyMotaW", P_PaddyMotaW);
            db.DbParameters.Add("@P_PaddyPatlaW", P_PaddyPatlaW);
            db.DbParameters.Add("@P_PaddySarnaW", P_PaddySarnaW);
            db.DbParameters.Add("@P_BagsMota", P_BagsMota);
            db.DbParameters.Add("@P_BagsPatla", P_BagsPatla);
            db.DbParameters.Add("@P_BagsSarna", P_BagsSarna);
            db.DbParameters.Add("@P_NewBags", P_NewBags);
            db.DbParameters.Add("@P_HDPEBags", P_HDPEBags);
            db.DbParameters.Add("@P_JuteBags", P_JuteBags);
            db.DbParameters.Add("@P_JuteBagsOld", P_JuteBagsOld);
            db.DbParameters.Add("@P_PDSBags", P_PDSBags);
            db.DbParameters.Add("@R_PaddyMotaW", R_PaddyMotaW);
            db.DbParameters.Add("@R_PaddyPatlaW", R_PaddyPatlaW);
            db.DbParameters.Add("@R_PaddySarnaW", R_PaddySarnaW);
            db.DbParameters.Add("@R_BagsMota", R_BagsMota);
            db.DbParameters.Add("@R_BagsPatla", R_BagsPatla);
            db.DbParameters.Add("@R_BagsSarna", R_BagsSarna);
            db.DbParameters.Add("@R_NewBags", R_NewBags);
            db.DbParameters.Add("@R_HDPEBags", R_HDPEBags);
            db.DbParameters.Add("@R_JuteBags", R_JuteBags);
            db.DbParameters.Add("@R_JuteBagsOld", R_JuteBagsOld);
            db.DbParameters.Add("@R_PDSBags", R_PDSBags);
            db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
            db.DbParameters.Add("@Operation", Operation);
            db.DbParameters.Add("@Locked", Locked);
            db.DbParameters.Add("@PC_ID", PC_ID);
            db.DbParameters.Add("@DONumber", DONumber);
            db.DbParameters.Add("@P_Year_1213", P_Year_1213);
            db.DbParameters.Add("@P_Year_1314", P_Year_1314);
            db.DbParameters.Add("@P_Year_1415", P_Year_1415);
            db.DbParameters.Add("@P_Year_1516", P_Year_1516);
            db.DbParameters.Add("@P_Year_1617", P_Year_1617);
            db.DbParameters.Add("@R_Year_1213", R_Year_1213);
            db.DbParameters.Add("@R_Year_1314", R_Year_1314);
            db.DbParameters.Add("@R_Year_1415", R_Year_1415);
            db.DbParameters.Add("@R_Year_1516", R_Year_1516);
            db.DbParameters.Add("@R_Year_1617", R_Year_1617);
            db.DbParameters.Add("@P_MillerOnceUsed", P_MillerOnceUsed);
            db.DbParameters.Add("@R_MillerOnceUsed", R_MillerOnceUsed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            // Forty-one columns and forty-one ? marks, matched by position to the Add calls. The
            // order is Issueno, the eleven P_ values, the eleven R_ values, the shared columns,
            // then the P_ and R_ year sets and the MillerOnceUsed pair, then PaddyType. A new
            // column must go in the same place in all three lists.
            db.Query = "insert into IssuetoSKHistory (Issueno,P_PaddyMotaW,P_PaddyPatlaW,P_PaddySarnaW,P_BagsMota,P_BagsPatla,P_BagsSarna,P_NewBags,P_HDPEBags,P_JuteBags,P_JuteBagsOld,P_PDSBags,R_PaddyMotaW,R_PaddyPatlaW,R_PaddySarnaW,R_BagsMota,R_BagsPatla,R_BagsSarna,R_NewBags,R_HDPEBags,R_JuteBags,R_JuteBagsOld,R_PDSBags,DateTimeStamp,Operation,Locked,PC_ID,DONumber,P_Year_1213,P_Year_1314,P_Year_1415,P_Year_1516,P_Year_1617,R_Year_1213,R_Year_1314,R_Year_1415,R_Year_1516,R_Year_1617,P_MillerOnceUsed,R_MillerOnceUsed,PaddyType) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row with the current Issueno, not only the first one select would load.
        /// The fields are left untouched, so a following insert writes their current values back.
        /// </summary>
        public int delete()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@Issueno", Issueno);
            db.Query = "delete from IssuetoSKHistory where Issueno = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every field from the given row. NULL columns become empty strings, and a
        /// missing column throws, so the row needs all forty-one columns.
        /// </summary>
        public void getObjectDataFromADatarow(DataRow dr)
        {
            Issueno = dr["Issueno"].ToString();
            P_PaddyMotaW = dr["P_PaddyMotaW"].ToString();
            P_PaddyPatlaW = dr["P_PaddyPatlaW"].ToString();
            P_PaddySarnaW = dr["P_PaddySarnaW"].ToString();
            P_BagsMota = dr["P_BagsMota"].ToString();
            P_BagsPatla = dr["P_BagsPatla"].ToString();
            P_BagsSarna = dr["P_BagsSarna"].ToString();
            P_NewBags = dr["P_NewBags"].ToString();
            P_HDPEBags = dr["P_HDPEBags"].ToString();
            P_JuteBags = dr["P_JuteBags"].ToString();
            P_JuteBagsOld = dr["P_JuteBagsOld"].ToString();
            P_PDSBags = dr["P_PDSBags"].ToString();
            R_PaddyMotaW = dr["R_PaddyMotaW"].ToString();
            R_PaddyPatlaW = dr["R_PaddyPatlaW"].ToString();
            R_PaddySarnaW = dr["R_PaddySarnaW"].ToString();
            R_BagsMota = dr["R_BagsMota"].ToString();
            R_BagsPatla = dr["R_BagsPatla"].ToString();
            R_BagsSarna = dr["R_BagsSarna"].ToString();
            R_NewBags = dr["R_NewBags"].ToString();
            R_HDPEBags = dr["R_HDPEBags"].ToString();
            R_JuteBags = dr["R_JuteBags"].ToString();
            R_JuteBagsOld = dr["R_JuteBagsOld"].ToString();
            R_PDSBags = dr["R_PDSBags"].ToString();
            DateTimeStamp = dr["DateTimeStamp"].ToString();
            Operation = dr["Operation"].ToString();
            Locked = dr["Locked"].ToString();
            PC_ID = dr["PC_ID"].ToString();
            DONumber = dr["DONumber"].ToString();
            P_Year_1213 = dr["P_Year_1213"].ToString();
            P_Year_1314 = dr["P_Year_1314"].ToString();
            P_Year_1415 = dr["P_Year_1415"].ToString();
            P_Year_1516 = dr["P_Year_1516"].ToString();
            P_Year_1617 = dr["P_Year_1617"].ToString();
            R_Year_1213 = dr["R_Year_1213"].ToString();
            R_Year_1314 = dr["R_Year_1314"].ToString();
            R_Year_1415 = dr["R_Year_1415"].ToString();
            R_Year_1516 = dr["R_Year_1516"].ToString();
            R_Year_1617 = dr["R_Year_1617"].ToString();
            P_MillerOnceUsed = dr["P_MillerOnceUsed"].ToString();
            R_MillerOnceUsed = dr["R_MillerOnceUsed"].ToString();
            PaddyType = dr["PaddyType"].ToString();
        }
    }
}

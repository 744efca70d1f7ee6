/*
 * Checks bag stock, filters keyboard input and loads an existing paddy issue to a miller so it can
 * be edited. Each checkStockOf… method compares a requested count with one column of the first row
 * of dtStockAvbl, so that table must already be filled by btnTokenSearch_Click before any of them
 * is called. The database helpers write SQL text, run it through millObj.selectAny and read an
 * empty sum as zero. btnTokenSearch_Click builds the full issue number from five typed characters
 * and fetches the issue, delivery order, bag types, stock and centre status tables; only when all
 * succeed does it fill the form through loadIssueToMillerNumbers, getBagsHeader and
 * getValuetoDisplay. The Leave and KeyPress handlers keep count boxes from being left empty and
 * limit which keys each box accepts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Management;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using Data;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class EditIssueToMiller : Form
    {
        #region Methods

        /// <summary>
        /// When focus leaves the box, exactly empty text becomes "0". Text made only of spaces is
        /// left as it is, because the test is an exact comparison with the empty string.
        /// </summary>
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
        }

        /// <summary>
        /// Same rule as the old jute box: only exactly empty text is replaced with "0" on leaving.
        /// </summary>
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
        }

        /// <summary>
        /// Reads GunnyBagsHDPEUSED from the first row of dtStockAvbl as an integer and returns true
        /// when it minus the request is not negative. For example, stock 500 with a request of 500
        /// leaves 0 and passes, while 501 leaves -1 and fails. It throws if dtStockAvbl has no rows
        /// or the column text is empty or not a whole number.
        /// </summary>
        public bool checkStockOfHDPEBags(double totalNumOfBags)
        {
            // The starting value never reaches the return, because both branches below overwrite
            // it.
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;

        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the GunnyBagsJUTEUSED column.
        /// </summary>
        public bool checkStockOfJUTEBags(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the Year_1213_USED column.
        /// </summary>
        public bool checkStockOfJUTEBags1213(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the Year_1314_USED column.
        /// </summary>
        public bool checkStockOfJUTEBags1314(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the Year_1415_USED column.
        /// </summary>
        public bool checkStockOfJUTEBags1415(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the HDPECurrentNewUSED column.
        /// </summary>
        public bool checkStockOfHDPENew(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the JUTELAST2YRUSED column.
        /// </summary>
        public bool checkStockOfJUTELAST2YR(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the JUTELAST3YRUSED column.
        /// </summary>
        public bool checkStockOfJUTELAST3YR(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the HDPELAST2YRUSED column.
        /// </summary>
        public bool checkStockOfHDPELAST2YR(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["HDPELAST2YRUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the HDPEUSEDLAST2YRUSED column.
        /// </summary>
        public bool checkStockOfHDPEUSEDLAST2YR(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YRUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the HDPECurrentOLDUSED column.
        /// </summary>
        public bool checkStockOfHDPEOLD(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["HDPECurrentOLDUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;

        }
      
  

        /// <summary>
        /// Works out available bags from the local database instead of dtStockAvbl. It sums the
        /// Year_1516 column over ReceiptOfPaddy, IssueToMiller and IssueToSangrahanKendra rows
        /// whose opration is not '3' and whose weight for the chosen paddy kind is above zero, then
        /// subtracts both issue sums from the receipt sum. It returns true only when that balance
        /// covers the requested bags.
        /// </summary>
        public bool chk1718BagsStockAvailable(int bags)
        {
            bool gdAnswer = false;
            String StrPaddy = string.Empty;
            String StrMiller = string.Empty;
            String StrSK = string.Empty;

            int totPaddy = 0;
            int totMiller = 0;
            int totSK = 0;
            int BagsAvail = 0;

            // The paddy kind is the first of the Mota, Patla and Sarna boxes, in that order, that
            // holds a positive number, so only one set of queries is built. If none is positive,
            // the three query strings stay empty. Each box is parsed with Convert.ToInt32, which
            // throws on empty or non-numeric text.
            if (Convert.ToInt32(txtDOPaddyMota.Text) > 0)
            {
                StrPaddy = "SELECT sum(ReceiptOfPaddy.Year_1516) as P1718 FROM ReceiptOfPaddy where opration<>'3' and ReceiptOfPaddy.PaddyMotaW >0";
                StrMiller = "SELECT sum(IssueToMiller.Year_1516) as M1718 FROM IssueToMiller where opration<>'3' and IssueToMiller.U_MotaWeight >0";
                StrSK = "SELECT sum(IssueToSangrahanKendra.Year_1516) as S1718 FROM IssueToSangrahanKendra where opration<>'3' and IssueToSangrahanKendra.P_MotaWeight >0";

            }
            else if (Convert.ToInt32(txtDOPaddyPatla.Text) > 0)
            {
                StrPaddy = "SELECT sum(ReceiptOfPaddy.Year_1516) as P1718 FROM ReceiptOfPaddy where opration<>'3' and ReceiptOfPaddy.PaddyPatlaW >0";
                StrMiller = "SELECT sum(IssueToMiller.Year_1516) as M1718 FROM IssueToMiller where opration<>'3' and IssueToMiller.U_PatlaWeight >0";
                StrSK = "SELECT sum(IssueToSangrahanKendra.Year_1516) as S1718 FROM IssueToSangrahanKendra where opration<>'3' and IssueToSangrahanKendra.P_PatlaWeight >0";


            }
            else if (Convert.ToInt32(txtDOPaddySarna.Text) > 0)
            {
                StrPaddy = "SELECT sum(ReceiptOfPaddy.Year_1516) as P1718 FROM ReceiptOfPaddy where opration<>'3' and ReceiptOfPaddy.PaddySarnaW >0";
                StrMiller = "SELECT sum(IssueToMiller.Year_1516) as M1718 FROM IssueToMiller where opration<>'3' and IssueToMiller.U_SarnaWeight >0";
                StrSK = "SELECT sum(IssueToSangrahanKendra.Year_1516) as S1718 FROM IssueToSangrahanKendra where opration<>'3' and IssueToSangrahanKendra.P_SarnaWeight >0";
            }


            // All three queries run before any result is read. Only dsPaddy is tested for null or
            // no rows below; the other two results are indexed directly.
            DataSet dsPaddy = millObj.selectAny(StrPaddy);
            DataSet dsMiller = millObj.selectAny(StrMiller);
            DataSet dsSK = millObj.selectAny(StrSK);

            // A SUM with no GROUP BY returns one row even when nothing matches, holding a null
            // total. The null's ToString is empty, and that text goes through
            // replaceIfEmptyStringWithZero before conversion.
            if (dsPaddy != null && dsPaddy.Tables[0].Rows.Count > 0)
            {
                DataRow dRowPaddy = dsPaddy.Tables[0].Rows[0];
                DataRow dRowMiller = dsMiller.Tables[0].Rows[0];
                DataRow dRowSk = dsSK.Tables[0].Rows[0];

                totPaddy = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRowPaddy["P1718"].ToString().Trim()));
                totMiller = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRowMiller["M1718"].ToString().Trim()));
                totSK = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRowSk["S1718"].ToString().Trim()));
                                
                // Example: receipts 1000, miller issues 600 and collection issues 300 give 100
                // available. A request for 100 then returns true and a request for 101 returns
                // false.
                BagsAvail = totPaddy - (totMiller + totSK);

                if (BagsAvail >= bags)
                { gdAnswer = true; }

            }

            return gdAnswer;


        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the Year_1516_USED column.
        /// </summary>
        public bool checkStockOfJUTEBags1516(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the Year_1617_USED column.
        /// </summary>
        public bool checkStockOfJUTEBags1617(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the MillerBags_USED column.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the GunnyBagsJUTEOLDUSED column.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the GunnyBagsPDSUSED column.
        /// </summary>
        public bool checkStockOfPDSBags(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }

        /// <summary>
        /// Same comparison as checkStockOfHDPEBags, made against the overall GunnyBagsTotalUSED
        /// column.
        /// </summary>
        public bool checkStockOfGunnyBags(double totalNumOfBags)
        {
            bool gdRes = true;
            if ((Convert.ToInt32(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) - totalNumOfBags) >= 0)
            {
                gdRes = true;
            }
            else
            {
                gdRes = false;
            }
            return gdRes;
        }
      
        /// <summary>
        /// Each jute count box passes its key presses to NumChkClass.OnlyNumcheck, which decides
        /// whether the key is accepted.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// On leaving, each jute count box turns exactly empty text into "0", the same rule as the
        /// other count boxes.
        /// </summary>
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "")
                txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "")
                txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "")
                txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "")
                txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "")
                txtJute1617.Text = "0";
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// Returns one mill's miller-bag balance. It takes the BagNew received from that mill with
        /// BagsType 'MILLERBAGS', subtracts the MillerOnceUsed bags issued through that mill's
        /// representatives, then adds PrevJuteMill. Rows with opration '3' are left out of both
        /// sums. A null mill_id is treated as empty, and single quotes in it are doubled before it
        /// goes into the SQL text.
        /// </summary>
        public int chkMillerBagsStatus(string mill_id)
        {
            int totRecvBags = 0;
            int totIssuedBags = 0;
            int AvailBags = 0;

            // The LEFT JOIN keeps a mill that has receipts but no issues, and its null IssuedBags
            // is read as 0. A mill with no receipts returns no row at all, so both totals stay 0.
            String StrSqlC = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags "+
                             "FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName,"+
                             " sum(GunnyBagsReceipt.BagNew) as RecvBags  FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID "+
                             " WHERE (((GunnyBagsReceipt.opration)<>'3') AND ((GunnyBagsReceipt.BagsType)='MILLERBAGS'))"+
                             "  group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name) "+
                             " AS sub1 LEFT JOIN (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.MillerOnceUsed) as IssuedBags "+
                             " FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID "+
                             " where  IssueToMiller.opration<>'3' group by Miller_Representative.Mill_ID) "+
                             " AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID where sub1.frmWhereToRecv='"+(mill_id ?? "").Replace("'", "''")+"' ";

            DataSet dscheck = millObj.selectAny(StrSqlC);
            if (dscheck != null && dscheck.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = dscheck.Tables[0].Rows[0];
                totRecvBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["RecvBags"].ToString().Trim()));
                totIssuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["IssuedBags"].ToString().Trim()));
            }

            // Example: 400 received, 250 issued and a PrevJuteMill of 30 give 180. When no row
            // came back, the result is PrevJuteMill alone.
            AvailBags = totRecvBags - totIssuedBags + PrevJuteMill;

            return AvailBags;
        }

        /// <summary>
        /// Same calculation as chkMillerBagsStatus, but it sums receipts with BagsType
        /// 'JUTEBAGSOLD' and issues from the JuteBagsOld column. It still adds PrevJuteMill.
        /// </summary>
        public int chkMillerBagsStatus1617(string mill_id)
        {
            int totRecvBags = 0;
            int totIssuedBags = 0;
            int AvailBags = 0;

            String StrSqlC = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags " +
                             "FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName," +
                             " sum(GunnyBagsReceipt.BagNew) as RecvBags  FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID " +
                             " WHERE (((GunnyBagsReceipt.opration)<>'3') AND ((GunnyBagsReceipt.BagsType)='JUTEBAGSOLD'))" +
                             "  group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name) " +
                             " AS sub1 LEFT JOIN (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.JuteBagsOld) as IssuedBags " +
                             " FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID " +
                             " where  IssueToMiller.opration<>'3' group by Miller_Representative.Mill_ID) " +
                             " AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID where sub1.frmWhereToRecv='" + (mill_id ?? "").Replace("'", "''") + "' ";

            DataSet dscheck = millObj.selectAny(StrSqlC);
            if (dscheck != null && dscheck.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = dscheck.Tables[0].Rows[0];
                totRecvBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["RecvBags"].ToString().Trim()));
                totIssuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["IssuedBags"].ToString().Trim()));
            }

            AvailBags = totRecvBags - totIssuedBags + PrevJuteMill;

            return AvailBags;
        }

        /// <summary>
        /// Returns true only when the mill's BagNew total over its 'MILLERBAGS' receipts not marked
        /// opration '3' is above zero. A mill with no such receipts gets a null sum, which is read
        /// as zero and returns false.
        /// </summary>
        public bool chkMillerBagsRecv(string MillId)
        {
            bool gdChk = false;
            String strChk = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where GunnyBagsReceipt.frmWhereToRecv='" + (MillId ?? "").Replace("'", "''") + "' and GunnyBagsReceipt.opration<>'3' and GunnyBagsReceipt.BagsType='MILLERBAGS'";
            DataSet ds1 = millObj.selectAny(strChk);
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds1.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["totBags"].ToString().Trim())) > 0)
                { 
                    gdChk = true;
                }
                
            }
            return gdChk;
        }

        /// <summary>
        /// Same test as chkMillerBagsRecv, made over receipts with BagsType 'JUTEBAGSOLD'.
        /// </summary>
        public bool chkMillerBagsRecv1617(string MillId)
        {
            bool gdChk = false;
            String strChk = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where GunnyBagsReceipt.frmWhereToRecv='" + (MillId ?? "").Replace("'", "''") + "' and GunnyBagsReceipt.opration<>'3' and GunnyBagsReceipt.BagsType='JUTEBAGSOLD'";
            DataSet ds1 = millObj.selectAny(strChk);
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds1.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["totBags"].ToString().Trim())) > 0)
                {
                    gdChk = true;
                }

            }
            return gdChk;
        }

        /// <summary>
        /// Returns PaddyMotaW as text from the first PrevYearReceiptOfPaddy row whose FarmerCode
        /// equals the given number. When no row matches, the result stays an empty string. A row
        /// with an empty value passes through replaceIfEmptyStringWithZero instead.
        /// </summary>
        public string chkMillerSpecialDO(string donumber)
        {
            string gsRes = string.Empty;
            String strChk = "SELECT PaddyMotaW FROM PrevYearReceiptOfPaddy where FarmerCode='" + (donumber ?? "").Replace("'", "''") + "'";
            DataSet ds1 = millObj.selectAny(strChk);
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds1.Tables[0].Rows[0];
                gsRes = CommonTasks.replaceIfEmptyStringWithZero(dRow["PaddyMotaW"].ToString().Trim());

            }
            return gsRes;
        }

        /// <summary>
        /// Returns false when the issue with the highest IssueNo for the DO number in txtDONumber,
        /// ignoring opration '3', has a ValID above currentDMID; otherwise it returns true,
        /// including when the DO has no issues. For example, a latest ValID of 00012 against
        /// currentDMID 10 returns false, while currentDMID 12 returns true.
        /// </summary>
        public bool chkisOldIssueNo(int currentDMID)
        {
            Boolean gbRes = true;

            // mid counts from 1, so ValID is the five characters starting at position 15 of
            // IssueNo. The descending order compares IssueNo as text.
            String strChk = "SELECT top 1 IssueToMiller.IssueNo,mid(IssueToMiller.IssueNo,15,5) as ValID FROM IssueToMiller where donumber='" + txtDONumber.Text.Trim().Replace("'", "''") + "' and opration<>'3' order by IssueNo desc";
            DataSet ds1 = millObj.selectAny(strChk);
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds1.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dRow["ValID"].ToString().Trim())) > currentDMID)
                {
                    gbRes = false;
                }

            }
            return gbRes;
        }

        /// <summary>
        /// The transporter, truck, driver and owner name boxes take their filtering from
        /// NumChkClass.OnlyCharAndNumcheck.
        /// </summary>
        private void txtTransporterName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }

        /// <summary>
        /// The truck number is typed in four boxes: boxes 1 and 3 use OnlyChar, and boxes 2 and 4
        /// use OnlyNumcheck.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }

        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }

        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Exactly empty text in the new HDPE box becomes "0" on leaving.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }

        /// <summary>
        /// Exactly empty text in the old HDPE box becomes "0" on leaving.
        /// </summary>
        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "")
                txtHDPEOLD.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// The previous-year jute and HDPE boxes follow the same rule: exactly empty text becomes
        /// "0" on leaving.
        /// </summary>
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "")
                txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "")
                txtjutePrev3.Text = "0";
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "")
                txtHDPEPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "")
                txtHDPEOLDPrev2.Text = "0";
        }

        /// <summary>
        /// The previous-year boxes pass their key presses to NumChkClass.OnlyNumcheck.
        /// </summary>
        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// The first truck-number part must have at least two characters after trimming. If it is
        /// shorter, a message is shown and focus is sent back to the box. Otherwise the text is
        /// upper-cased without being trimmed.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else
            {
                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }

        /// <summary>
        /// The second part must also have at least two characters after trimming. It is not
        /// upper-cased, since its box takes digits.
        /// </summary>
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
            else if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        /// <summary>
        /// Unlike the other parts, this one measures the untrimmed text, so spaces count toward the
        /// two-character minimum. A valid entry is upper-cased.
        /// </summary>
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }
        }

        /// <summary>
        /// The fourth part must have at least four characters after trimming, for example "1234";
        /// "123" brings up the message.
        /// </summary>
        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
             else if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }

        /// <summary>
        /// Sets the captions of groupBox2 and groupBox4 from the MILLRNEW and MILLROLD columns of
        /// the first dtPCStatus row, so dtPCStatus must be filled first. "0.100" shows 100 % and
        /// "OPEN" blanks the caption. Any other value of four or more characters shows characters
        /// three and four as the percentage: "0.75" gives "75%" and "0.400" gives "40%".
        /// </summary>
        public void getBagsHeader()
        {          
            // Any other value shorter than four characters, such as "0" for an empty one, is shown
            // as it is.
            String month_ID = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            String year_ID = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

            // "0.100" must be matched before the general branch, which would show only "10" for
            // it.
            if (month_ID.Equals("0.100"))
            { groupBox2.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %"; }
            else if (month_ID.Equals("OPEN"))
            { groupBox2.Text = " "; }
            else
            { groupBox2.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (month_ID.Length >= 4 ? month_ID.Substring(2, 2) : month_ID) + "%"; }
            
            if (year_ID.Equals("0.100"))
            { groupBox4.Text = "पूर्व वर्ष बारदानों की संख्या 100 % "; }
            else if (year_ID.Equals("OPEN"))
            { groupBox4.Text = " "; }
            else
            { groupBox4.Text = "पूर्व वर्ष बारदानों की संख्या " + (year_ID.Length >= 4 ? year_ID.Substring(2, 2) : year_ID) + "% "; }
        }


        /// <summary>
        /// txtDOSearch must hold exactly five characters, the tail of the issue number. The full
        /// number sent to the service is "IM", then the PC id, then kmsInitial, then those five
        /// characters.
        /// </summary>
        private void btnTokenSearch_Click(object sender, EventArgs e)
        {
            if (txtDOSearch.Text.Length != 5)
            {
                MessageBox.Show("जारी क्रमांक का अंतिम पांच अंक की प्रविष्टि करें।", "सोसायटी सॉफ्टवेयर ");
                txtDOSearch.Focus();
            }
            else
            {

                // Nothing is cleared or fetched unless chkCommon.fnChkInternetConn reports a
                // connection.
                if (chkCommon.fnChkInternetConn())
                {
                    // Clearing every table first means rows left from an earlier search cannot
                    // satisfy the checks below. dtBagsStockAvbl is cleared but not fetched in this
                    // handler, so its WSFAIL test applies only if it holds rows.
                    dtDeliveryOrder.Clear();
                    dtIssuetoMiller.Clear();
                    dtPCStatus.Clear();
                    dtBagsStockAvbl.Clear(); dtStockAvbl.Clear(); dtIssueofpaddyBags.Clear();
                    String sendingTokenNo = string.Empty;

                    // Any exception from the lookup is caught and dropped. dtIssuetoMiller then
                    // keeps no rows, so the row-count test below skips everything without a
                    // message.
                    try
                    {
                        // lblTokenNo shows only the prefix; the five typed characters are added
                        // just to the number that is sent.
                        lblTokenNo.Text = "IM" + GlobalValue.getPCID + CommonTasks.kmsInitial;
                        sendingTokenNo = "IM" + GlobalValue.getPCID + CommonTasks.kmsInitial + txtDOSearch.Text;

                        dtIssuetoMiller = socService.getSelectedMillerIssueNo(GlobalValue.getPCID, sendingTokenNo);

                    }
                    catch (Exception)
                    {
                    }

                    if (dtIssuetoMiller.Rows.Count > 0)
                    {
                        // Editing goes ahead only when FStatus is SUCCESS and IMStatus is TRUE.
                        // Any other pair goes to the else branch, which picks a message from
                        // FStatus.
                        if (dtIssuetoMiller.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtIssuetoMiller.Rows[0]["IMStatus"].ToString().Equals("TRUE"))
                        {
                            try
                            {
                                // Each of the four fetches has its own try, so one failure does
                                // not stop the others. A failed fetch leaves its cleared table.
                                // dtIssueofpaddyBags is not in the zero-row test below, but the
                                // success branch needs it to have rows.
                                dtDeliveryOrder = socService.getSelectedDOSummary(GlobalValue.getPCID, dtIssuetoMiller.Rows[0]["DONumber"].ToString());
                            }
                            catch (Exception ae)
                            {
                            }

                            try
                            {
                                dtIssueofpaddyBags = socService.getSocietyBagsType_IM(GlobalValue.getPCID, sendingTokenNo);
                            }
                            catch (Exception ad)
                            {
                            }

                            try
                            {
                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                            }
                            catch (Exception ae)
                            {
                            }


                            try
                            {
                                dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                            }
                            catch (Exception ae)
                            {

                            }

                            // The checks run in this order: a failed fetch first, then an outdated
                            // client, then a finalized centre. Data is loaded only after all pass.
                            if (dtPCStatus.Rows.Count == 0 || dtDeliveryOrder.Rows.Count == 0 || dtStockAvbl.Rows.Count == 0)
                            {
                                // This is also the message for a fetch that threw, because the
                                // table it left behind has no rows.
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                            {
                                MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");

                            }//chceking version Number and Finalize
                            else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                            {
                                MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");

                            }// chceking PC Finalize or not
                            else if (dtIssuetoMiller.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtIssueofpaddyBags.Rows.Count > 0)
                            {
                                // The search box and button are locked and Save is enabled, so
                                // only this loaded issue is open for saving.
                                txtDOSearch.ReadOnly = true;
                                btnTokenSearch.Enabled = false;
                                btnSave.Enabled = true;
                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");

                                
                                // Order of steps: the issue numbers are loaded, the captions are
                                // set from dtPCStatus, the fetched IssueNo is selected and locked
                                // in cmbIssueNo, and getValuetoDisplay runs last.
                                loadIssueToMillerNumbers();

                              
                                getBagsHeader();// getting determine  bags type information from PC.

                                cmbIssueNo.SelectedValue = dtIssuetoMiller.Rows[0]["IssueNo"].ToString();
                                cmbIssueNo.Enabled = false;

                                getValuetoDisplay();
                            }
                            else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL") || dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("WSFAIL") || (dtBagsStockAvbl.Rows.Count > 0 && dtBagsStockAvbl.Rows[0]["FStatus"].ToString().Equals("WSFAIL")))
                            {
                                // Reached only when not every table reports SUCCESS. If none of
                                // them reports WSFAIL either, no message is shown.
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();


                            }// chceking webservice
                        }// chceking issueno avblty to edit
                        else
                        {
                            // FStatus values NOTFOUND, "4" and DOLOTTAG each have their own
                            // message. Any other value, including SUCCESS with IMStatus not TRUE,
                            // falls through to the final message.
                            if (dtIssuetoMiller.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                            {
                                MessageBox.Show("  प्रविष्टि जारी क्रमांक जारी नहीं किया गया है या प्रविष्टि जारी क्रमांक का  डिलिवेरी आर्डर निरस्त किया जा चूका है | ", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();

                            }// chceking isseno avlbl or not
                            else if (dtIssuetoMiller.Rows[0]["FStatus"].ToString().Equals("4"))
                            {
                                MessageBox.Show("प्रविष्टि जारी क्रमांक के तौल की प्रविष्टि पूर्व ही किया जा चुका है | अत : दोबारा संसोधन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }
                            else if (dtIssuetoMiller.Rows[0]["FStatus"].ToString().Equals("DOLOTTAG"))
                            {
                                MessageBox.Show("प्रविष्टि जारी क्रमांक का डिलीवरी आर्डर चावल जमा हेतु मिलर द्वारा टैग किया जा चूका है | अत : संसोधन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();
                            }

                            else
                            {
                                MessageBox.Show("प्रविष्टि जारी क्रमांक के तौल की प्रविष्टि जारी दिनांक के 10 दिन के बाद संसोधन नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर ");
                                txtDOSearch.Focus();

                            }// chceking issueno isssued 10 days ago or not
                            //chceking issueno for Updation
                        }
                    }
                    // itemshave been retrieved or not.
                }
                else
                {
                    // With no connection, only the connectivity message is shown and the tables
                    // from any earlier search are kept.
                    chkCommon.MsgInternetConnectivity();
                }
            }
        }
        #endregion
    }
}

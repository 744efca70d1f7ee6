/*
 * Looks up a delivery order by the number typed in txtDOSearch and loads it so paddy and bags can
 * be issued to a mill. btnDOSearch_Click clears a set of form-level DataTables, then refills them
 * through a chain of socService calls, stopping with a message at the first status that blocks the
 * issue. The stock-check methods read row 0 of dtStockAvbl, dtGunny or dtBagsStockAvbl, so a
 * successful search has to fill those tables before the checks are called. Other helpers build SQL
 * for parcheeObj or millObj.selectAny to total bag receipts and issues for each mill. The
 * remaining handlers filter key presses, put "0" into quantity boxes left empty, and check the
 * truck-number segments when focus leaves them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
      
        /// <summary>
        /// Compares the requested count with the HDPEUSEDLAST2YRUSED cell in the first row of
        /// dtStockAvbl, which btnDOSearch_Click fills from getStockPCWsie. The result is false only
        /// when stock is strictly less than the request, so stock 50 against a request of 50
        /// returns true. An empty table throws, and so does a cell that does not parse as a
        /// decimal.
        /// </summary>
        public bool checkStockOfHDPEOLDLast2yr(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);

            // A DBNull cell becomes "" through ToString, and Convert.ToDecimal throws on that
            // rather than treating it as zero.
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YRUSED"].ToString()) < totalNumOfBags)
                retval = false;

            return retval;
        }

        /// <summary>
        /// Same test as checkStockOfHDPEOLDLast2yr, made against the Year_1617_USED column of the
        /// first dtStockAvbl row.
        /// </summary>
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags)
                retval = false;

            return retval;
        }

        /// <summary>
        /// Same test made against MillerBags_USED. A request of 0 always passes unless the stored
        /// value is negative.
        /// </summary>
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags)
                retval = false;

            return retval;
        }

        /// <summary>
        /// Same strict less-than test made against GunnyBagsJUTEOLDUSED in the first dtStockAvbl
        /// row.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);

            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags)
                retval = false;
            return retval;
        }

        /// <summary>
        /// Same test made against GunnyBagsPDSUSED. It returns true when stock equals or exceeds
        /// the request.
        /// </summary>
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags)
                retval = false;

            return retval;
        }

        /// <summary>
        /// Same test made against MaizeBagsPDSUSED in the first dtStockAvbl row.
        /// </summary>
        public bool checkStockOfPDSBagsMaize(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsPDSUSED"].ToString()) < totalNumOfBags)
                retval = false;

            return retval;
        }

        /// <summary>
        /// Same test made against GunnyBagsTotalUSED, the column these checks read that the names
        /// suggest is a total.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            //Retrun true if stock is available
            bool retval = true;
            Data.STOCK stk = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                retval = false;

            return retval;
        }

        /// <summary>
        /// Counts Parchee rows that are not marked Deleted and whose Locked value is not '1'. Any
        /// nonzero count makes the result false. A null DataSet or an empty table keeps the default
        /// true.
        /// </summary>
        public bool checkParcheeComplete()
        {
            bool retval = true;
            string sqlSelect = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet oDS = parcheeObj.selectAny(sqlSelect);
            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                // The count is compared as trimmed text against "0", so a count of 3 gives "3" and
                // the method returns false.
                if (oRow["totParchee"].ToString().Trim() != "0")
                {
                    retval = false;
                }
            }
            return retval;
        }

        public bool checkSeepageBagsEntry()
        {
            //return true if bags have been entered already against seepage by the pc
            bool retval = false;
            // Reads dtGunny, which btnDOSearch_Click fills from getSeepageBagsEntryAlreadyEntered.
            // totBags is parsed only when FStatus is exactly SUCCESS, so any other status returns
            // false without reading the count. A SUCCESS row with totBags 12 returns true; one
            // with 0 returns false.
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {
                    retval = true;
                }
            }
            return retval;
        }

        /// <summary>
        /// Each jute quantity box hands its key event to Data.NumChkClass.OnlyNumcheck, which
        /// receives the KeyPressEventArgs and so can act on the pressed key.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// On leaving a jute quantity box, exactly empty text is replaced by "0", so later numeric
        /// parsing of the box sees a number. Text made only of spaces is left unchanged.
        /// </summary>
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal;
        /// O'Neil becomes O''Neil. Null is returned as null, and string concatenation in the
        /// callers turns it into an empty literal ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the net count of MILLERBAGS for one mill. sub1 sums BagNew over non-deleted
        /// receipts of that bag type for each receiving mill. sub2 sums MillerOnceUsed over
        /// non-deleted issues, grouped by the mill of the issuing representative. The LEFT JOIN
        /// keeps a mill that has receipts but no issues, leaving IssuedBags null. A mill with no
        /// receipt rows gives no result row, so the method returns 0.
        /// </summary>
        public Int32 chkMillerBagsStatus(string mill_id)
        {
            Int32 totRecvBags = 0; Int32 totIssuedBags = 0; Int32 tot = 0;
            string strSql = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags "
               + "FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName, "
               + "sum(GunnyBagsReceipt.BagNew) as RecvBags "
               + " FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID "
               + " WHERE (((GunnyBagsReceipt.opration)<>'Deleted') AND ((GunnyBagsReceipt.BagsType)='MILLERBAGS')) "
               + " group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name) "
               + " AS sub1 "
               + " LEFT JOIN "
               + " (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.MillerOnceUsed) as IssuedBags "
               + " FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID "
               + " where  IssueToMiller.opration<>'Deleted'"
               + " group by Miller_Representative.Mill_ID) "
               + " AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID"
               + " where sub1.frmWhereToRecv='" + EscapeSqlValue(mill_id) + "' ";

            // Only the first result row is read; the outer WHERE filters to a single mill ID and
            // sub1 groups by ID and name, so one row is expected per mill.
            DataSet oDS = millObj.selectAny(strSql);

            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                // A null sum becomes "" through ToString, and that text is passed to
                // CommonTasks.replaceIfEmptyStringWithZero before Convert.ToInt32 parses it.
                totRecvBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(oRow["RecvBags"].ToString().Trim()));
                totIssuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(oRow["IssuedBags"].ToString().Trim()));
            }
            // Received 500 and issued 320 returns 180. If issues exceed receipts, the result is
            // negative.
            tot = totRecvBags - totIssuedBags;
            return tot;
        }

        /// <summary>
        /// Same query shape as chkMillerBagsStatus, but it totals receipts of type JUTEBAGSOLD and
        /// subtracts the JuteBagsOld issued through the mill's representatives.
        /// </summary>
        public Int32 chkMillerBagsStatus1617(string mill_id)
        {
            Int32 totRecvBags = 0; Int32 totIssuedBags = 0; Int32 tot = 0;
            string strSql = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags "
               + "FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName, "
               + "sum(GunnyBagsReceipt.BagNew) as RecvBags "
               + " FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID "
               + " WHERE (((GunnyBagsReceipt.opration)<>'Deleted') AND ((GunnyBagsReceipt.BagsType)='JUTEBAGSOLD')) "
               + " group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name) "
               + " AS sub1 "
               + " LEFT JOIN "
               + " (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.JuteBagsOld) as IssuedBags "
               + " FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID "
               + " where  IssueToMiller.opration<>'Deleted'"
               + " group by Miller_Representative.Mill_ID) "
               + " AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID"
               + " where sub1.frmWhereToRecv='" + EscapeSqlValue(mill_id) + "' ";

            DataSet oDS = millObj.selectAny(strSql);

            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                // A mill with old jute receipts but no matching issue rows gets a null IssuedBags
                // from the LEFT JOIN, and the value is routed through replaceIfEmptyStringWithZero
                // before parsing.
                totRecvBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(oRow["RecvBags"].ToString().Trim()));
                totIssuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(oRow["IssuedBags"].ToString().Trim()));
            }
            tot = totRecvBags - totIssuedBags;
            return tot;
        }

        /// <summary>
        /// Reads JUTE1718 from the first row of dtBagsStockAvbl and returns true when it covers the
        /// request, so stock 100 against 100 bags passes. The table must already hold a row when
        /// this is called, because btnDOSearch_Click clears it.
        /// </summary>
        public bool chk1718BagsStockAvailable(int bags)
        {
            bool retVal = false;
            int Year1718Bags = 0;

            Year1718Bags = Convert.ToInt32(dtBagsStockAvbl.Rows[0]["JUTE1718"].ToString());
            if (Year1718Bags >= bags)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Returns true when the non-deleted MILLERBAGS receipts from the given mill add up to more
        /// than zero. SUM over no matching rows still yields one row with a null total. That row
        /// reads as "", is passed to replaceIfEmptyStringWithZero, and the method returns false for
        /// any total of zero or less.
        /// </summary>
        public bool chkMillerBagsRecv(string MillId)
        {
            bool retVal = false;
            string sqlSelect = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where GunnyBagsReceipt.frmWhereToRecv='" + EscapeSqlValue(MillId) + "' and GunnyBagsReceipt.opration<>'Deleted' and GunnyBagsReceipt.BagsType='MILLERBAGS'";

            DataSet oDS = millObj.selectAny(sqlSelect);

            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(oRow["totBags"].ToString().Trim())) > 0)
                {
                    retVal = true;
                }

            }
            return retVal;
        }

        /// <summary>
        /// Same check as chkMillerBagsRecv, made for receipts of type JUTEBAGSOLD.
        /// </summary>
        public bool chkMillerBagsRecv1617(string MillId)
        {
            bool retVal = false;
            string sqlSelect = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where GunnyBagsReceipt.frmWhereToRecv='" + EscapeSqlValue(MillId) + "' and GunnyBagsReceipt.opration<>'Deleted' and GunnyBagsReceipt.BagsType='JUTEBAGSOLD'";

            DataSet oDS = millObj.selectAny(sqlSelect);

            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(oRow["totBags"].ToString().Trim())) > 0)
                {
                    retVal = true;
                }

            }
            return retVal;
        }

        /// <summary>
        /// Looks up PaddyMotaW in PrevYearReceiptOfPaddy by matching FarmerCode against the given
        /// number and returns the first match, trimmed and passed through
        /// replaceIfEmptyStringWithZero. When selectAny returns null or finds no row, the result is
        /// string.Empty, not "0".
        /// </summary>
        public string chkMillerSpecialDO(string donumber)
        {
            string retVal = string.Empty;
            string sqlSelect = "SELECT PaddyMotaW FROM PrevYearReceiptOfPaddy where FarmerCode='" + EscapeSqlValue(donumber) + "'";

            DataSet oDS = millObj.selectAny(sqlSelect);

            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                retVal = CommonTasks.replaceIfEmptyStringWithZero(oRow["PaddyMotaW"].ToString().Trim());
            }
            return retVal;
        }

        /// <summary>
        /// Checks only the first GunnyBagsReceipt row for this DM number among MILLERBAGS and
        /// JUTEBAGSOLD receipts. The result is true when that row's trimmed opration is Save or
        /// Update. It is false for INSERT, Deleted, any other value, or when there is no row.
        /// Matching is case-sensitive, so "save" counts as false.
        /// </summary>
        public bool chkMillerBardanaRecvSpecialDO(string donumber)
        {
            bool retVal = false;
            string sqlSelect = "SELECT DMNumber,opration FROM GunnyBagsReceipt where DMNumber='" + EscapeSqlValue(donumber) + "' and BagsType in('MILLERBAGS','JUTEBAGSOLD')";

            DataSet oDS = millObj.selectAny(sqlSelect);

            if (oDS != null && oDS.Tables[0].Rows.Count > 0)
            {
                DataRow oRow = oDS.Tables[0].Rows[0];
                if (oRow["opration"].ToString().Trim().Equals("INSERT") || oRow["opration"].ToString().Trim().Equals("Deleted"))
                {
                    retVal = false;

                }
                else if (oRow["opration"].ToString().Trim().Equals("Save") || oRow["opration"].ToString().Trim().Equals("Update"))
                {
                    retVal = true;
                }

            }
            return retVal;
        }

        /// <summary>
        /// Transporter name, truck number and truck owner boxes go through OnlyCharAndNumcheck,
        /// while the driver name box uses OnlyChar.
        /// </summary>
        private void txtTransporterName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyChar(e);
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        /// <summary>
        /// The truck number is entered in four boxes. Boxes 1 and 3 use the OnlyChar filter and
        /// boxes 2 and 4 use OnlyNumcheck; the Leave handlers below check the length of each box.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        { Data.NumChkClass.OnlyChar(e); }

        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        { Data.NumChkClass.OnlyNumcheck(e); }

        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        { Data.NumChkClass.OnlyChar(e); }

        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        { Data.NumChkClass.OnlyNumcheck(e); }

        /// <summary>
        /// When the trimmed text is empty or shorter than two characters, a message is shown and
        /// focus goes back to the box, so the user stays there until it is corrected. Valid text is
        /// upper-cased, for example "mp" becomes "MP".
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
        /// Numeric second segment: the trimmed text must have at least two characters. It is not
        /// upper-cased because the key filter already limits it to numbers.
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
        /// Unlike the other three segments, this check uses the untrimmed text, so spaces count
        /// toward the two-character minimum and are kept when the text is upper-cased.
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
        /// Last numeric segment: it needs at least four characters after trimming, so "123" is
        /// rejected and "1234" is accepted.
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
        /// The typed character is upper-cased before the filter sees it, so order numbers are
        /// entered in capitals whatever the keyboard state.
        /// </summary>
        private void txtDOSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        /// <summary>
        /// Runs the order lookup as a chain of server checks, each of which can stop it with a
        /// message. The chain goes through connectivity, server date against system date, a pending
        /// society-versus-collection-centre action, order status, pending miller transport, an
        /// unfinished earlier order, and the lock or version state. After that it loads the mill,
        /// representative, bardana, stock, seepage, bag-type and sub-variety tables, and only when
        /// every needed table is valid does it fill the screen and lock the search.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {

            // The whole lookup is skipped when fnChkInternetConn returns false; in that case
            // MsgInternetConnectivity is called instead.
            if (chkCommon.fnChkInternetConn())
            {
                // Every table is emptied first, so a failed or skipped fetch leaves it with no
                // rows rather than data from a previous search; the row-count checks further down
                // rely on this.
                dt.Clear();
                dtDeliveryOrder.Clear();
                dtMill.Clear();
                dtMillerRepresentative.Clear();
                dtPCStatus.Clear();
                dtStockAvbl.Clear();
                dtMillerBardanaRecv.Clear();
                dtBagsStockAvbl.Clear();
                dtGetDateTime.Clear();
                dtPrevDO.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear();
                dtMiller_Trans_Status.Clear();
                dtSocietyBags.Clear();
                dtSubVariety.Clear();
                // An exception from getDateTime is caught and ignored, which leaves dtGetDateTime
                // empty, and the Rows.Count test below then shows the server-contact message.
                try
                {
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception e1)
                {
                }
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime dateValue1 = DateTime.Today.Date;
                        string sysDate1 = dateValue1.ToString("dd/MM/yyyy");
                        string wsDate1 = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                        // The parsed server TodayDate must equal DateTime.Today exactly. A server
                        // value that carries a time of day also counts as a mismatch and blocks
                        // the issue.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(dateValue1))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + sysDate1 + " है , आज के दिनांक " + wsDate1 + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर मिल को धान जारी करें |", " सोसायटी साफ्टवेयर");
                        }
                        else
                        {
                            // This call and the read of its row 0 sit outside any try block,
                            // unlike the later fetches, so an exception here leaves the handler.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);
                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {
                                MessageBox.Show("सोसायटी-melvofen संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - melvofen संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद मिलर को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                // Asks the service for the typed order number. FStatus SUCCESS
                                // continues the lookup, while NOGATEPASS, DOCOMPLETE, DOCANCEL,
                                // NOTFOUND and WSFAIL each show their own message further down.
                                dtDeliveryOrder = socService.getSelectedDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID);
                                if (dtDeliveryOrder.Rows.Count > 0)
                                {
                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                        try
                                        {
                                            // A PENDING transport status for the order's mill ends
                                            // the search. Because row 0 is read inside the try, an
                                            // empty result raises an exception that the catch
                                            // absorbs, and the lookup goes on.
                                            dtMiller_Trans_Status = socService.getMiller_Trans_karwaih_Status(dtDeliveryOrder.Rows[0]["Mill_ID"].ToString());
                                            if (dtMiller_Trans_Status.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                                            {
                                                MessageBox.Show("आपके द्वारा मिलर मॉड्यूल से परिवहनकर्ता द्वारा धान परिवहन की कार्यवाही शेष है | अत : परिवहनकर्ता द्वारा जो धान परिवहन किया गया है मिल परिसर तक लाने के लिये उक्त  प्राप्त डी एम की पुष्टि  मिलर मॉड्यूल से करे |", " सोसायटी साफ्टवेयर");
                                                return;
                                            }
                                        }
                                        catch (Exception e1)
                                        {
                                        }
                                        try
                                        {
                                            // A PREVDO status means an earlier order for the same
                                            // miller is still open. Its DO_ID is shown in the
                                            // message and the search stops.
                                            dtPrevDO = socService.ChkPrevDOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);
                                            if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVDO"))
                                            {
                                                MessageBox.Show("चयनित मिलर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["DO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                                return;
                                            }
                                        }
                                        catch (Exception e1)
                                        {
                                        }

                                        // The mill and representative fetches are not checked
                                        // here; an exception leaves the table empty, and the
                                        // Rows.Count test before the final condition turns that
                                        // into the server-contact message.
                                        try
                                        {
                                            dtMill = socService.getSelectedMill(GlobalValue.getPCID, txtDOSearch.Text);
                                        }
                                        catch (Exception e1)
                                        {
                                        }
                                        try
                                        {
                                            dtMillerRepresentative = socService.getSelectedMillerRepresentative(GlobalValue.getPCID, txtDOSearch.Text);
                                        }
                                        catch (Exception e1)
                                        {
                                        }
                                        try
                                        {
                                            // PaddyType decides which bag-usage category is
                                            // requested: 1 or 2 request MOTA, 3, 4 or 5 request
                                            // PATLA, and 6 requests SARNA. Any other value leaves
                                            // dtSocietyBags empty, so the final condition fails.
                                            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                            {
                                                dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("MOTA", GlobalValue.getPCID);
                                            }
                                            else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                            {
                                                dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("PATLA", GlobalValue.getPCID);
                                            }
                                            else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                            {
                                                dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety("SARNA", GlobalValue.getPCID);
                                            }
                                        }
                                        catch (Exception e1)
                                        {
                                        }
                                        try
                                        {
                                            // Sub-variety priorities are fetched only for
                                            // PaddyType 1, 3 and 6. For types 2, 4 and 5,
                                            // dtSubVariety stays empty, the final condition fails,
                                            // and the screen is not filled.
                                            if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
                                            {
                                                dtSubVariety = socService.GetPriorityPaddyWS("MILL", GlobalValue.getPCID, 1);
                                            }
                                            else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
                                            {
                                                dtSubVariety = socService.GetPriorityPaddyWS("MILL", GlobalValue.getPCID, 3);
                                            }
                                            else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                            {
                                                dtSubVariety = socService.GetPriorityPaddyWS("MILL", GlobalValue.getPCID, 6);
                                            }
                                        }
                                        catch (Exception e1)
                                        {
                                        }
                                        try
                                        {
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                        }
                                        catch (Exception e1)
                                        {
                                        }
                                        // An empty lock-status table shows the server-contact
                                        // message; an FStatus of Version or Finalize shows its own
                                        // message and stops before any data is fetched.
                                        if (dtPCStatus.Rows.Count == 0)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }
                                        if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                        {
                                            MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                                        }
                                        else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                        {
                                            MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                        }
                                        else
                                        {

                                            try
                                            {
                                                dtMillerBardanaRecv = socService.getSpecialDOBardanaRecv(txtDOSearch.Text);
                                            }
                                            catch (Exception e1)
                                            {
                                            }
                                            try
                                            {
                                                // Bardana receipt and stock are fetched only once
                                                // the collection centre is known to be open and on
                                                // the current version.
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception e1)
                                            {
                                            }
                                            // Any of the four tables being empty ends the search
                                            // here, because the condition below reads row 0 of
                                            // each without checking its row count.
                                            if (dtStockAvbl.Rows.Count == 0 || dtMill.Rows.Count == 0 || dtMillerBardanaRecv.Rows.Count == 0 || dtMillerRepresentative.Rows.Count == 0)
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtDOSearch.Focus();
                                                return;
                                            }
                                            try
                                            {

                                                // dtGunny is loaded here for checkSeepageBagsEntry;
                                                // its contents play no part in the condition below.
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                            }
                                            catch (Exception e1)
                                            {
                                            }
                                            // The order and stock tables must report SUCCESS, the
                                            // mill, bardana and representative tables must not
                                            // report WSFAIL, and the bag-type and sub-variety
                                            // tables must have rows. If any test fails, the
                                            // handler ends without a message and without filling
                                            // the screen.
                                            if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") &&
                                                dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") &&                                                
                                                !dtMill.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                                && !dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                                && !dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("WSFAIL")
                                                && dtSocietyBags.Rows.Count > 0
                                                && dtSubVariety.Rows.Count > 0
                                            )
                                            {
                                                // Previous quantity entries and miller selection are
                                                // cleared before the new order's data is filled in.
                                                clearWtAndBagsText();

                                                cmbMillerRepName.DataSource = null;
                                                lblMillName.Text = "";
                                                txtMillerCode.Text = "";

                                                // For an order whose SpecialDO is "5", the bardana
                                                // issued with the order must have been received
                                                // (FStatus SUCCESS) before the screen is filled.
                                                // Otherwise a message explains the receipt is still
                                                // due and nothing is filled.
                                                if (dtDeliveryOrder.Rows[0]["SpecialDO"].ToString().Equals("5"))
                                                {
                                                    if (dtMillerBardanaRecv.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                                    {
                                                        // Making the search box read-only and disabling the
                                                        // button keeps the loaded order fixed while
                                                        // quantities are entered against it.
                                                        txtDOSearch.ReadOnly = true;
                                                        btnDOSearch.Enabled = false;
                                                        lblSpecialDO.Text = "";
                                                        lblSpecialDO.Visible = false;
                                                        getBagsHeader();
                                                        fillDataOfDOnMiller();
                                                        fillSocietyBags();
                                                        FillPaddyDropdown(dtSubVariety);

                                                        MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("आपके द्वारा मिलर का डिलीवरी आर्डर : " + txtDOSearch.Text + " मे जारी बारदाना प्राप्त नहीं किया गया है  । अत : मिलर का  डिलीवरी आर्डर के साथ जारी किये गये बारदाना प्राप्ति के बाद ही चयनित डिलीवरी आर्डर में धान जारी किया जा सकेगा  । ", "सोसायटी सॉफ्टवेयर");
                                                    }
                                                }
                                                else
                                                {
                                                    // Other orders are filled with the same four calls
                                                    // without the bardana check, and no confirmation
                                                    // message is shown.
                                                    txtDOSearch.ReadOnly = true;
                                                    btnDOSearch.Enabled = false;
                                                    lblSpecialDO.Text = "";
                                                    lblSpecialDO.Visible = false;
                                                    getBagsHeader();
                                                    fillDataOfDOnMiller();
                                                    fillSocietyBags();
                                                    FillPaddyDropdown(dtSubVariety);

                                                }
                                            }
                                        }
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                                    {
                                        MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        MessageBox.Show("प्रविष्टि डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else
                                    {

                                    }
                                }
                                else
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtDOSearch.Focus();
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Opens WebFormOnlineReport as an MDI child of the currently active form, shows it, and
        /// then requests the DOREPORT report from it.
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {


            WebFormOnlineReport webForm = new WebFormOnlineReport();
            webForm.MdiParent = ActiveForm;
            webForm.Show();
            webForm.getReport("DOREPORT");
        }

        private void txtDOSearch_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The HDPE quantity boxes follow the same pattern as the jute boxes: empty text becomes
        /// "0" on Leave, and key presses go through OnlyNumcheck.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "") txtHDPEOLD.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Previous-period jute and HDPE boxes get the same Leave default of "0". They have no key
        /// handlers here.
        /// </summary>
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "") txtHDPEPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "") txtHDPEOLDPrev2.Text = "0";
        }
    }
}

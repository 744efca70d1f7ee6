/*
 * Handles the token (parchee), farmer, village and paddy-type inputs of the paddy receipt form,
 * plus the bonus cheque rows written for a receipt. Choosing a token fills the token quantities
 * and farmer, works out how much of the token is still open from the in-memory receipt table
 * dtReceiptofpaddy, and checks the farmer's count of earlier purchase days against FARMERLIMIT in
 * dtPCStatus. Choosing a credit-book village loads the farmer's recorded area (rakba) and paddy
 * already sold there. The three paddy-type radio handlers choose which weight, bag and moisture
 * boxes can be edited, refill the sub-variety list from dtPaddyMaster and reset both bag grids.
 * KeyPress and Leave handlers filter keystrokes and turn blank boxes into zero text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Data;
using DataAccess;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Drawing2D;
namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags : System.Windows.Forms.Form
    {
        /// <summary>
        /// A blank bag count becomes "0" when focus leaves, so the box is never left holding an
        /// empty string.
        /// </summary>
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }

        /// <summary>
        /// Builds a new IniDistSocietyNew and reads its LinkingAccount. Text that is empty or only
        /// spaces after Trim shows the warning and returns false; any other value returns true.
        /// </summary>
        public bool validateLinkingAccountNoExist()
        {
            bool blnRecordUpdateAllowed = true;
            IniDistSocietyNew iniSocObj = new IniDistSocietyNew();          
            if (string.IsNullOrEmpty(iniSocObj.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                blnRecordUpdateAllowed = false;
            }
            return blnRecordUpdateAllowed;
        }
       
        /// <summary>
        /// Counts receipts whose opration is not '3' and whose ChequeIssued is neither empty nor
        /// 'CASH'. Any such row (count of 1 or more) makes the result false. A null DataSet or an
        /// empty result leaves it true. Example: two matching rows give totRecv 2, so the method
        /// returns false.
        /// </summary>
        public bool checkROPTenTransComplete()
        {
            bool isROPTenTransComplete = true;
            string qrySaveROPTrans = "SELECT Count(ReceiptOfPaddy.ReceiveNo) AS totRecv " +
                                       "  FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.opration)<>'3')) and ReceiptOfPaddy.ChequeIssued<>'' and ReceiptOfPaddy.ChequeIssued<>'CASH'";
            DataSet dsSaveROPTrans = recptObj.selectAny(qrySaveROPTrans);
            if (dsSaveROPTrans != null && dsSaveROPTrans.Tables[0].Rows.Count > 0)
            {
                DataRow drow = dsSaveROPTrans.Tables[0].Rows[0];
                if (Convert.ToInt16(drow["totRecv"]) >= 1)
                {
                    isROPTenTransComplete = false;
                }
            }
            return isROPTenTransComplete;
        }

        /// <summary>
        /// The order matters. fillTokenDetails sets the village and farmer combos from the token,
        /// fillTokenFarmerData then reads that farmer selection, and the purchase-limit check runs
        /// last on txtFarmerCode as those calls leave it.
        /// </summary>
        private void cmbParcheeNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillTokenDetails();
            fillTokenFarmerData();
            if (!checkMaxThreeTimePurchasingForFarmerToken(txtFarmerCode.Text))
            {
                // The count in the message is the FARMERLIMIT setting from the first dtPCStatus
                // row, not the number of dates that were actually counted.
                string numberoftimes = dtPCStatus.Rows[0]["FARMERLIMIT"].ToString();
                MessageBox.Show(" इस किसान ने पूर्व में " + numberoftimes + " बार धान बेचा दिया है |अत : चयनित किसान से और खरीदी नही की जा सकती | । ");
                // Puts the form back in its idle state: inputs disabled and cleared, only New
                // enabled, both combos showing the placeholder, receipt number and chkLoan
                // emptied.
                disableControls();
                clearText();
                btnNew.Enabled = true;
                btnNew.Focus();
                cmbFarmerCode.Enabled = false;
                cmbVillage.Text = "--चुनिये--";
                cmbFarmerCode.Text = "--चुनिये--";
                lblRecptNo.Text = "";
                chkLoan = "";
            }
        }

        public bool checkFarmerAck(string farmercode)
        {
            bool isFarmerAcknowleged = false;          
            return isFarmerAcknowleged;
        }

        /// <summary>
        /// Runs only when a real farmer is selected: index 0 and -1 are both skipped. Farmer
        /// details are cleared first, so a failed lookup leaves no values from the previous farmer.
        /// The FindFarmerDetails result is kept in mesgOfFarmerDetailsDisplayed and decides between
        /// enabling entry and clearing the farmer selection.
        /// </summary>
        public void fillTokenFarmerData()
        {
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                string vfarcd = cmbFarmerCode.SelectedValue.ToString();
                clearFarmerDetails();

                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(vfarcd);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    enableControls();
                    txtTaulPatrakNo.Focus();
                }
                else
                {
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
        }

        /// <summary>
        /// The four token boxes are reset to 0.00 before any branch runs, so the reset path leaves
        /// zeros instead of the last token's values.
        /// </summary>
        public void fillTokenDetails()
        {
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            txtTotalTokenShesh.Text = "0.00";
            // When the acknowledgement check is true, the form is reset exactly as in the
            // purchase-limit path and no token values are loaded.
            if (checkFarmerAck(dtFarmer.Rows[0]["FarmerCode"].ToString()))
            {
                MessageBox.Show("किसान से धान नहीं बेचने का सहमति पत्र प्राप्त किया जा चुका है अत : किसान से धान प्राप्त नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                disableControls();
                clearText();
                btnNew.Enabled = true;
                btnNew.Focus();
                cmbFarmerCode.Enabled = false;
                cmbVillage.Text = "--चुनिये--";
                cmbFarmerCode.Text = "--चुनिये--";
                lblRecptNo.Text = "";
                chkLoan = "";
            }
            else
            {
                // Token quantities come from the first row of dtFarmerToken and the farmer's
                // village from the first row of dtFarmer. Each table must hold at least one row or
                // indexing Rows[0] throws.
                txtTokenPaddyM.Text = dtFarmerToken.Rows[0]["PaddyMW"].ToString();
                txtTokenPaddyP.Text = dtFarmerToken.Rows[0]["PaddyPW"].ToString();
                txtTokenPaddyS.Text = dtFarmerToken.Rows[0]["PaddySW"].ToString();
                double reportedpaddynotfullypurchased = 0;
                // Quantity already received against this token is subtracted from the token total.
                // Example: PaddyMW 50, PaddyPW 20, PaddySW 0 and 30 already received give 40. When
                // nothing was received, or the lookup returned 0, the full 70 is shown.
                double vTokenSheshPaddy = chkTokenSheshPaddy(cmbParcheeNo.SelectedValue.ToString());
                if (vTokenSheshPaddy > 0)
                {
                    txtTotalTokenShesh.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtTokenPaddyM.Text) + Convert.ToDouble(txtTokenPaddyP.Text) + Convert.ToDouble(txtTokenPaddyS.Text) + reportedpaddynotfullypurchased - vTokenSheshPaddy,2));
                }
                else
                {
                    txtTotalTokenShesh.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtTokenPaddyM.Text) + Convert.ToDouble(txtTokenPaddyP.Text) + Convert.ToDouble(txtTokenPaddyS.Text) + reportedpaddynotfullypurchased, 2));
                }
                // The village is set first, then the farmer list is refilled for it, and only then
                // is the token's farmer selected. Setting SelectedValue on a combo whose list
                // lacks that code does not select it.
                cmbVillage.SelectedValue = dtFarmer.Rows[0]["VLocationCode"].ToString();
                fillFarmerNames(cmbVillage.SelectedValue.ToString());
                cmbFarmerCode.SelectedValue = dtFarmerToken.Rows[0]["FarmerCode"].ToString();
            }
            
        }

        /// <summary>
        /// Sums PaddyMotaW, PaddyPatlaW and PaddySarnaW over the dtReceiptofpaddy rows for the
        /// given token whose opration is not '3'. An empty table, or one whose first row has
        /// FStatus "NOTFOUND", gives 0. Any exception is swallowed, and 0 is returned because the
        /// total is assigned only after all three sums succeed.
        /// </summary>
        public double chkTokenSheshPaddy(string tokenno)
        {
            double vTokenSheshPaddy = 0;
            try
            {
                if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    string filtervalues = "opration<>'3' and TokenNo='" + tokenno + "'";
                    object objmotawsum = dtReceiptofpaddy.Compute("sum(PaddyMotaW)", filtervalues);
                    object objpatlawsum = dtReceiptofpaddy.Compute("sum(PaddyPatlaW)", filtervalues);
                    object objsarnawsum = dtReceiptofpaddy.Compute("sum(PaddySarnaW)", filtervalues);
                    vTokenSheshPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(objmotawsum.ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(objpatlawsum.ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(objsarnawsum.ToString()));
                }
            }
            catch (Exception)
            {
            }
            return vTokenSheshPaddy;
        }

        /// <summary>
        /// Totals RakbaOfPaddy for the current farmer in the selected credit-book village. GROUP BY
        /// gives at most one row, and 0.00 is shown when there is none. Paddy sold is refreshed
        /// afterwards. Any exception is swallowed, and an exception in the query also skips that
        /// refresh.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            try
            {
                string qry = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy " +
                             " FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") +
                             "') GROUP BY FarmerCreditBookNo.VLocationCode";
                DataSet socDS = socDetailObj.selectAny(qry);
                if (socDS != null && socDS.Tables[0].Rows.Count > 0)
                {
                    DataRow socRow1 = socDS.Tables[0].Rows[0];
                    // Unlike the village-change handler, this shows the raw sum without
                    // replaceIfEmptyStringWithZeroDecimal.
                    txtCreditBookRakba.Text = socRow1["RakbaOfPaddy"].ToString();
                }
                else
                {
                    txtCreditBookRakba.Text = "0.00";
                }
                VillageWiseFarmerPaddySold();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// First checks whether the farmer has any receipt with opration not 'DELETED' in any
        /// village. If there is none, 0.00 is shown without a second query. Otherwise the three
        /// weights are summed for the selected village only.
        /// </summary>
        public void VillageWiseFarmerPaddySold()
        {
            DataSet dsDhanPrapti = recptObj.select(" FarmerCode = '" + txtFarmerCode.Text.Replace("'", "''") + "' and opration <> 'DELETED'");
            if (dsDhanPrapti.Tables[0].Rows.Count > 0)
            {
                string qryDhanQty = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty" +
                                    " from ReceiptOfPaddy where FarmerCode='" + txtFarmerCode.Text.Replace("'", "''") + "' and opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' ";
                DataSet ds = recptObj.selectAny(qryDhanQty);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dsRow1 = ds.Tables[0].Rows[0];
                    // If the farmer has receipts only in other villages, the SUM row holds NULL.
                    // That becomes empty text, which replaceIfEmptyStringWithZeroDecimal turns
                    // into a number. Example: 12.5 + 0 + 3 shows "15.50".
                    double vDhanQty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dsRow1["DhanQty"].ToString()));
                    txtCreditBookWisePaddySold.Text = vDhanQty.ToString("0.00");
                }
            }
            else
            {
                txtCreditBookWisePaddySold.Text = "0.00";
            }
        }

        /// <summary>
        /// Lists the farmer's credit-book villages through two grouped queries: villages whose
        /// vlocation is longer than 13 characters, and villages whose pc_id matches
        /// GlobalValue.getPCID. UNION drops rows that appear in both, so a village meeting both
        /// conditions is listed once.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {
            string qryCreditBookVillages = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy"+
                                            " ,VillageProductionStatus.village_name "+
                                            " FROM FarmerCreditBookNo " +
                                            " INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation " +
                                            " WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and len(vlocation) > 13 "+
                                            "GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name  "+
                                            "union "+                                            
                                            "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy"+
                                            " ,VillageProductionStatus.village_name "+
                                            " FROM FarmerCreditBookNo "+
                                            " INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation"+
                                            " WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "'))" +
                                            " and pc_id='" + GlobalValue.getPCID + "'"+
                                            " GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name"; 
            DataSet dsCmbVillage = socDetailObj.selectAny(qryCreditBookVillages);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            // A placeholder row with value "-1" is inserted at index 0 before binding, so it is
            // the first item and is selected once DataSource is set.
            DataRow dRow = dsCmbVillage.Tables[0].NewRow();
            dsCmbVillage.Tables[0].Rows.InsertAt(dRow, 0);
            dRow["VLocationCode"] = "-1";
            dRow["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = dsCmbVillage.Tables[0];
        }

        /// <summary>
        /// Leaving the slip-number box moves focus to the mota weight box.
        /// </summary>
        private void txtTaulPatrakNo_Leave(object sender, EventArgs e)
        {
            txtPaddyMota.Focus(); 
        }

        /// <summary>
        /// Marks the token as used by setting Locked to '1' and InternetUpload to '2'. OleDb binds
        /// '?' parameters by position, so the parameter name does not matter. A null token is sent
        /// as an empty string. Failures are swallowed and the affected-row count is not used.
        /// </summary>
        public void setValueOfParcheeFlag(string tokenNo)
        {
            string qryUpdateToken = "update FarmerToken set Locked = '1',InternetUpload='2' where TokenNo = ?";
            System.Data.OleDb.OleDbCommand cmdDelete = new System.Data.OleDb.OleDbCommand(qryUpdateToken, (System.Data.OleDb.OleDbConnection)cCommon.Connection);
            cmdDelete.Parameters.AddWithValue("?", tokenNo ?? "");
            try
            {
                int num = cmdDelete.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Weight and bag boxes are reset before the village's area is loaded, so figures typed for
        /// the previous village do not carry over.
        /// </summary>
        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";      
            string qry = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy "+ 
                                        " FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + 
                                        "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet socDS = socDetailObj.selectAny(qry);
            if (socDS != null && socDS.Tables[0].Rows.Count > 0)
            {
                DataRow socRow1 = socDS.Tables[0].Rows[0];
                // An empty RakbaOfPaddy sum goes through replaceIfEmptyStringWithZeroDecimal, so
                // the box shows a number rather than a blank.
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(socRow1["RakbaOfPaddy"].ToString());
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// Looks for a file named after GlobalValue.getPCID with ".xml" appended, in the
        /// executable's folder, and returns whether it exists.
        /// </summary>
        public bool databaseFileExists()
        {
            string fname = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + GlobalValue.getPCID + ".xml";
            if (File.Exists(fname)) return true; else return false;
        }

        /// <summary>
        /// Jute bag-count boxes filter keys with NumChkClass.OnlyNumcheck. The moisture and amount
        /// boxes use NumChkClass.Numcheck instead.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Same filter as the other jute bag-count boxes.
        /// </summary>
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
        /// Each jute bag box turns blank text into "0" on leave, the same way as the PDS bag box.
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
        /// Moisture boxes use Numcheck, the same filter as the cash and loan amount boxes.
        /// </summary>
        private void txtMoisture_Mota_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Patla_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Sarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Blank text becomes "0.00" and leaves moisture at 0, so no warning is shown. Other text
        /// is parsed and rewritten with two decimals. Only values strictly above 17 warn, and the
        /// box is neither cleared nor blocked. Example: "17.5" becomes "17.50" and warns, while
        /// "17" does not warn.
        /// </summary>
        private void txtMoisture_Mota_Leave(object sender, EventArgs e)
        {
            double moistureper = 0;
            if (txtMoisture_Mota.Text == "") txtMoisture_Mota.Text = "0.00";
            else
            {
                moistureper = Convert.ToDouble(txtMoisture_Mota.Text);
                txtMoisture_Mota.Text = Convert.ToString(moistureper.ToString("0.00"));
            }
            if (moistureper > 17) 
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");                
            }
        }

        /// <summary>
        /// Same rule as the mota moisture box, applied to patla paddy.
        /// </summary>
        private void txtMoisture_Patla_Leave(object sender, EventArgs e)
        {
            double moistureper = 0;
            if (txtMoisture_Patla.Text == "") txtMoisture_Patla.Text = "0.00";
            else
            {
                moistureper = Convert.ToDouble(txtMoisture_Patla.Text);
                txtMoisture_Patla.Text = Convert.ToString(moistureper.ToString("0.00"));
            }
            if (moistureper > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Same rule as the mota moisture box, applied to sarna paddy.
        /// </summary>
        private void txtMoisture_Sarna_Leave(object sender, EventArgs e)
        {
            double moistureper = 0;
            if (txtMoisture_Sarna.Text == "") txtMoisture_Sarna.Text = "0.00";
            else
            {
                moistureper = Convert.ToDouble(txtMoisture_Sarna.Text);
                txtMoisture_Sarna.Text = Convert.ToString(moistureper.ToString("0.00"));
            }
            if (moistureper > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }     

        /// <summary>
        /// Makes mota the only editable type, resets its weight, bag, moisture and amount boxes,
        /// and refills the sub-variety list for PaddyType "1". The patla and sarna boxes are
        /// disabled but their text is kept.
        /// </summary>
        private void rdMota_CheckedChanged(object sender, EventArgs e)
        {
            fillpaddyType("1");                        
            txtPaddyMota.Enabled = true;
            txtBagsMota.Enabled = true;
            txtMoisture_Mota.Enabled = true;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            txtPaddyMota.Text = "0.00";
            txtBagsMota.Text = "0";
            txtMoisture_Mota.Text = "0.00";
            txtAmountMota.Text = "0.00";
            // DataSource is cleared before Rows.Clear because a data-bound DataGridView does not
            // allow Rows.Clear. Both grids are then refilled by fillSocietyBags and the total is
            // recomputed.
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
            fillSocietyBags();
            calTotalAmount();
        }

        /// <summary>
        /// Fills cmbPaddyType with the dtPaddyMaster rows whose PaddyType equals the given code,
        /// plus a placeholder at the top.
        /// </summary>
        public void fillpaddyType(string typeofpaddy)
        {
            DataRow[] foundRows;
            foundRows = dtPaddyMaster.Select("PaddyType='" + typeofpaddy + "'");
            DataSet ds = new DataSet();
            // Merging the matching rows copies the master table's layout, so the placeholder row
            // can be added without changing dtPaddyMaster. If no rows match, an empty copy of the
            // master's columns is used.
            ds.Merge(foundRows);
            if (ds.Tables.Count == 0) ds.Tables.Add(dtPaddyMaster.Clone());
            cmbPaddyType.DisplayMember = "PaddySubVarietyName";
            cmbPaddyType.ValueMember = "SubPaddyType";
            // The placeholder gets SubPaddyType "0" and is inserted at index 0, so it is the item
            // shown once DataSource is bound. DisplayMember and ValueMember are set before
            // binding.
            DataRow dRow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dRow, 0);
            dRow["SubPaddyType"] = "0";
            dRow["PaddySubVarietyName"] = "--चुनिये--";
            cmbPaddyType.Text = "--चुनिये--";
            cmbPaddyType.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Patla counterpart of the mota handler: sub-varieties for PaddyType "3", with only the
        /// patla boxes enabled and reset.
        /// </summary>
        private void rdPatla_CheckedChanged(object sender, EventArgs e)
        {
            fillpaddyType("3");
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = true;
            txtPaddySarna.Enabled = false;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = true;
            txtBagsSarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = true;
            txtMoisture_Sarna.Enabled = false;
            txtPaddyPatla.Text = "0.00";
            txtBagsPatla.Text = "0";
            txtMoisture_Patla.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
            fillSocietyBags();
            calTotalAmount();
        }

        /// <summary>
        /// Sarna counterpart of the mota handler: sub-varieties for PaddyType "6", with only the
        /// sarna boxes enabled and reset.
        /// </summary>
        private void rdSarna_CheckedChanged(object sender, EventArgs e)
        {
            fillpaddyType("6");
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = true;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = true;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = true;
            txtPaddySarna.Text = "0.00";
            txtBagsSarna.Text = "0";
            txtMoisture_Sarna.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
            fillSocietyBags();
            calTotalAmount();
        }

        /// <summary>
        /// Bags from the farmer are allowed only when BARDANA in the first dtPCStatus row is
        /// exactly "YES". Even then, txtHDPEBags is enabled only after the user answers Yes.
        /// Answering No leaves the box checked and the field unchanged.
        /// </summary>
        private void chkKisanBardana_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKisanBardana.Checked)
            {
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes) txtHDPEBags.Enabled = true;
                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    // Clearing Checked raises CheckedChanged again, and that second call takes the
                    // unchecked branch, which disables and zeroes txtHDPEBags a second time.
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        private void txtDMR_CASH_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtDMR_LOAN_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Blank text becomes "0.00"; anything else is parsed and rewritten with two decimals, e.g.
        /// "1500" becomes "1500.00". The loan amount box below follows the same rule.
        /// </summary>
        private void txtDMR_CASH_AMT_Leave(object sender, EventArgs e)
        {
            if (txtDMR_CASH_AMT.Text == "") txtDMR_CASH_AMT.Text = "0.00";
            else txtDMR_CASH_AMT.Text = Convert.ToDouble(txtDMR_CASH_AMT.Text).ToString("0.00");
        }

        private void txtDMR_LOAN_AMT_Leave(object sender, EventArgs e)
        {
            if (txtDMR_LOAN_AMT.Text == "") txtDMR_LOAN_AMT.Text = "0.00"; 
            else txtDMR_LOAN_AMT.Text = Convert.ToDouble(txtDMR_LOAN_AMT.Text).ToString("0.00");
        }

        /// <summary>
        /// Builds the next bonus cheque id into the field bChequeID instead of returning it. Rows
        /// are ordered by chequeid as text, so the last row holds the highest id by string order.
        /// </summary>
        public void getBonusCheckID()
        {
            string qry = " order by chequeid";
            DataSet dsBonusCheck = bonusCheqObj.selectAll(qry);
            if (dsBonusCheck.Tables[0].Rows.Count > 0)
            {
                DataRow drow = dsBonusCheck.Tables[0].Rows[dsBonusCheck.Tables[0].Rows.Count - 1];

                // Reads the five characters starting at index 10 as the running number and adds
                // one. Example: "00041" gives 42, written as "00042" after "BC" and the PC id. An
                // empty table starts at "00001".
                string getLastTenDigit = drow["chequeid"].ToString().Substring(10, 5);
                int intvalue = Convert.ToInt16(getLastTenDigit);
                int newintvalue = intvalue + 1;
                bChequeID = "BC" + GlobalValue.getPCID + newintvalue.ToString("00000");

            }
            else
            {
                bChequeID = "BC" + GlobalValue.getPCID + "00001";
            }
        }

        /// <summary>
        /// Writes one bonus cheque row per farmer group of the receipt shown in lblRecptNo. Receipt
        /// rows are skipped when marked DELETED, when the farmer code begins with 'MF', or when
        /// their total weight is zero.
        /// </summary>
        private void insertBCheqIfBCheqTblEmpty()
        {
            string qry = @"SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt,"
            + " Round(sum(ReceiptOfPaddy.PaddyMotaW),2) as PaddyMotaW, "
            + " Round(sum(ReceiptOfPaddy.PaddyPatlaW),2) as PaddyPatlaW, "
            + " Round(sum(ReceiptOfPaddy.PaddySarnaW),2) as PaddySarnaW, "
            + " ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName,"
            + " FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode  "
            + " FROM ReceiptOfPaddy, FarmerReg"
            + " where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%' "
            + " and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 and "
            + " ReceiptOfPaddy.ReceiveNo ='" + lblRecptNo.Text + "' " 
            + " group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,FarmerReg.VLocationCode "
            + " order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";
            DataSet dsBonus = recptObj.selectAny(qry);
            if (dsBonus != null && dsBonus.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; (j < dsBonus.Tables[0].Rows.Count); j++)
                {
                    DataRow drowBonus = dsBonus.Tables[0].Rows[j];
                    double vTotalQty = Convert.ToDouble(drowBonus["TotalPaddyReceipt"].ToString());
                    double vChequeAmount = 0;
                    // Only the first non-zero weight is priced, in the order mota, patla, sarna,
                    // while TotalQty keeps all three. Example: mota 10 and patla 5 give 10 × the
                    // mota bonus price and a TotalQty of 15.00.
                    if (Convert.ToDouble(drowBonus["PaddyMotaW"].ToString()) > 0)
                    {
                        vChequeAmount = Convert.ToDouble(Convert.ToDouble(drowBonus["PaddyMotaW"].ToString()) * findBonusPrice(paddyMota));
                    }
                    else if (Convert.ToDouble(drowBonus["PaddyPatlaW"].ToString()) > 0)
                    {
                        vChequeAmount = Convert.ToDouble(Convert.ToDouble(drowBonus["PaddyPatlaW"].ToString()) * findBonusPrice(paddyPatla));
                    }
                    else if (Convert.ToDouble(drowBonus["PaddySarnaW"].ToString()) > 0)
                    {
                        vChequeAmount = Convert.ToDouble(Convert.ToDouble(drowBonus["PaddySarnaW"].ToString()) * findBonusPrice(paddySarna));
                    }
                    double vTotalChequeAmount = vChequeAmount;
                    // A new id is read from the table on each pass. Each row must be inserted
                    // before the next call, or two rows would get the same id.
                    getBonusCheckID();
                    // The one bonusCheqObj is reused, and every property is overwritten before
                    // each insert, so no value carries over from the previous farmer.
                    bonusCheqObj.ChequeId = bChequeID;
                    bonusCheqObj.ReceiveNo = lblRecptNo.Text;
                    bonusCheqObj.FarmerCode = drowBonus["FarmerCode"].ToString().Trim();
                    bonusCheqObj.SocietyId = GlobalValue.getSocietyID;
                    bonusCheqObj.AccountNo = iniSocObj.acc_no;
                    // ChequeDate uses a fixed dd/MM/yyyy pattern, while LastUpdate and
                    // Datetimestamp use the current culture's default date-time text.
                    bonusCheqObj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                    bonusCheqObj.TotalQty = vTotalQty.ToString("0.00");
                    bonusCheqObj.ChequeAmount = vChequeAmount.ToString("0.00");
                    bonusCheqObj.ChequeFavourOf = drowBonus["FarmerName"].ToString() + " / " + drowBonus["Father_HusbandName"].ToString();
                    bonusCheqObj.KharifYear = CommonTasks.kms;
                    bonusCheqObj.LastUpdate = DateTime.Now.Date.ToString();
                    bonusCheqObj.Datetimestamp = DateTime.Now.Date.ToString();
                    bonusCheqObj.Locked = "";
                    bonusCheqObj.UserId = "BONUSCHEQUEFORM";
                    bonusCheqObj.Transferred = "";
                    bonusCheqObj.Operation = "Save";
                    bonusCheqObj.AmountInWords = numToEngObj.changeCurrencyToWords(vChequeAmount);
                    bonusCheqObj.InternetUpload = "";
                    bonusCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                    bonusCheqObj.VLocationCode = drowBonus["VLocationCode"].ToString().Trim();
                    bonusCheqObj.TotalAmount = vTotalChequeAmount.ToString("0.00");
                    bonusCheqObj.TotalAmountInWords = numToEngObj.changeCurrencyToWords(vTotalChequeAmount);
                    bonusCheqObj.SecondPayment = "";
                    bonusCheqObj.SecondModeOfPayment = "";
                    bonusCheqObj.BonusCertificateIssued = CommonTasks.startDateOfProcurement.ToString();
                    int cnt = bonusCheqObj.insert();
                }
            }
        }

        private void txtTokenSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Returns false once the farmer's count of distinct earlier purchase dates reaches
        /// FARMERLIMIT from the first dtPCStatus row. The limit is read from that table and is not
        /// fixed at three. An empty dtReceiptofpaddy, or one whose first row has FStatus
        /// "NOTFOUND", returns true.
        /// </summary>
        public bool checkMaxThreeTimePurchasingForFarmerToken(string Farmercode)
        {
            bool ismaxthreepurchasingoverforToken = true;
            DateTime vmaxThreeTimePurchasingDate = DateTime.Now.Date;
            if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                // Today's date is excluded, so further receipts on a day already counted do not
                // use up another purchase. DataColumn expressions need date literals as
                // #MM/dd/yyyy#.
                string filtervalues = "opration<>'3'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt <>#" + vmaxThreeTimePurchasingDate.ToString("MM/dd/yyyy") + "# ";
                DataView dv = new DataView(dtReceiptofpaddy, filtervalues, "DateOfReceipt", System.Data.DataViewRowState.CurrentRows);
                // ToTable with distinct set to true keeps one row per DateOfReceipt. Example: with
                // a limit of 3, purchases on three earlier days give false, while two earlier days
                // plus today give true.
                DataTable dtFilter = dv.ToTable(true, "DateOfReceipt");
                if (dtFilter.Rows.Count >= Convert.ToInt16(dtPCStatus.Rows[0]["FARMERLIMIT"].ToString()))
                {
                    ismaxthreepurchasingoverforToken = false;
                }
            }
            return ismaxthreepurchasingoverforToken;
        }
    }
}

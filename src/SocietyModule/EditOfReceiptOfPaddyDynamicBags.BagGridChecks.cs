/*
 * Checks and tidies the entries typed into the paddy-receipt edit form. Bag-count boxes get
 * digit-only keystroke filters and a "0" default when left empty, and moisture boxes are
 * reformatted and warned on above 17. The bank-recovery box is held against the total amount and
 * the outstanding bank loan before the net payment is recomputed. The paddy-variety and bag-source
 * radio buttons enable the matching inputs, with the bag source gated by the procurement-centre
 * flags in row 0 of dtPCStatus. The two bag grids check each typed bag count against the values
 * held in the same row. Several handlers read other boxes with Convert, so they depend on the
 * Leave handlers having already replaced empty text with a number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.IO;
using CrystalDecisions.Windows.Forms;
using System.Net.Mail;



namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBags : Form
    {
        private void txtAmountAgainstJilaSahakariBankCredit_Leave(object sender, EventArgs e)
        {
            // Normalising first means every later Convert.ToSingle on this box reads a well-formed
            // number.
            if (txtAmountAgainstJilaSahakariBankCredit.Text == "") txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            else txtAmountAgainstJilaSahakariBankCredit.Text = Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text).ToString("0.00");

            // The stored text has just been normalised to "0.00" format, so it parses here.
            // txtTotalAmount and txtJilaSahakariBankLoan must also hold numbers, or Convert
            // throws. The bank recovery together with the society recovery may not pass the total.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) + Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                // The box is zeroed before calNetPayment runs, so the recomputed net payment no
                // longer includes the rejected amount.
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstJilaSahakariBankCredit.Focus();

            }
            else if ((Convert.ToSingle(txtAmountAgainstJilaSahakariBankCredit.Text) - Convert.ToSingle(txtJilaSahakariBankLoan.Text)) > 0)
            {
                // Second limit: recovery may not exceed the outstanding bank loan. For example, a
                // loan of 3000.00 and a recovery of 3200.00 gives 3200 - 3000 = 200 > 0, so the
                // box is zeroed.
                MessageBox.Show("  बकाया जिला सहकारी कृषि एवं ग्रामीण विकास बैंक ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                txtAmountAgainstJilaSahakariBankCredit.Focus();

            }
            else
            {
                // Only an accepted amount reaches this branch, so the net payment is recomputed
                // with it before the 25-percent test.
                calNetPayment();
                if (Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString()) > 0)
                {
                    // The floor is one quarter of the outstanding loan. For a loan of 4000.00 the
                    // floor is 1000.00, so a recovery of 800.00 raises the prompt and a recovery
                    // of 1200.00 does not.
                    double tmpvl = 0.25 * Convert.ToDouble(txtJilaSahakariBankLoan.Text.ToString());
                    if (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text.ToString()) < tmpvl)
                    {
                        // Answering No zeroes the recovery, recomputes and returns, keeping focus
                        // on this box. Answering Yes keeps the low amount and falls through to the
                        // focus move below.
                        if ((MessageBox.Show("आपके द्वारा प्रविष्ट जिला सहकारी कृषि एवं ग्रामीण विकास बैंक के विरूध वसूली राशि उसके बकाया राशि के 25 प्रतिशत से कम हैं । \n क्या आप यही राशि प्रविष्ट करना चाहते हैं । यदि हाँ तो \"Yes\" और नहीं के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo)) == DialogResult.No)
                        {
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            calNetPayment();
                            txtAmountAgainstJilaSahakariBankCredit.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // With no outstanding loan there is no 25-percent floor, so the net payment is
                    // simply recomputed.
                    calNetPayment();
                }
                // Focus reaches the mobile-number box only when the recovery passed both limits
                // and the prompt, if shown, was answered Yes.
                txtFarmerMobNo.Focus();
            }
        }

        /// <summary>
        /// The bag-count boxes pass each keystroke to Data.NumChkClass.OnlyNumcheck, which decides
        /// whether the key reaches the box.
        /// </summary>
        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// An emptied bag-count box is set back to "0" on leaving, so later Convert calls on it
        /// find a number instead of an empty string.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }

        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "") txtJUTEBags.Text = "0";
        }

        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "") txtJUTEOLDBags.Text = "0";
        }

        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "") txtPDSBags.Text = "0";
        }

        /// <summary>
        /// Reads the society record through a fresh Data.IniDistSocietyNew and returns false, after
        /// showing a message, when its linking account number is blank or whitespace; otherwise it
        /// returns true.
        /// </summary>
        public bool validateLinkingAccountNoExist()
        {
            Data.IniDistSocietyNew oData = new Data.IniDistSocietyNew();
            bool retValue = true;

            // Trim makes an all-space account number count as missing.
            if (string.IsNullOrEmpty(oData.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | अत: सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Returns false when the weighing-slip number is blank or already used by another receipt
        /// in dtReceiptofpaddyAll. The reason goes into the taulPatrakMesg field for the caller to
        /// show, and that field is left untouched when the check passes.
        /// </summary>
        private bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool checkFlag = true;
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                checkFlag = false;
            }
            else
            {
                // The duplicate check is skipped when the table is empty or its first row carries
                // FStatus "NOTFOUND", so with no stored receipts any non-blank number passes.
                if (dtReceiptofpaddyAll.Rows.Count > 0 && !dtReceiptofpaddyAll.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                {
                    // Single quotes are doubled so a value containing an apostrophe stays inside
                    // the RowFilter string literal. Excluding the selected ReceiveNo lets the
                    // receipt being edited keep its own slip number.
                    string filterStr = "TaulPatrakNo='" + taulPatrakNo.Replace("'", "''") + "' and ReceiveNo <>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "'";
                    DataView dataview = new DataView(dtReceiptofpaddyAll, filterStr, "TaulPatrakNo", DataViewRowState.CurrentRows);
                    // The distinct projection yields one row per matching slip number. Any row at
                    // all means another receipt already uses it: for example, if receipt R2 holds
                    // slip "45" and R1 is being edited, typing "45" on R1 fails.
                    DataTable distinctValues = dataview.ToTable(true, "TaulPatrakNo");
                    if (distinctValues != null && distinctValues.Rows.Count > 0)
                    {
                        taulPatrakMesg = " यह तौल पत्रक क्रमांक पहले ही किसी प्राप्ति के लिये प्रविष्ट हो चुका है । कृपया सही तौल पत्रक क्रमांक डालें । ";
                        checkFlag = false;
                    }
                }
            }
            return checkFlag;
        }

        /// <summary>
        /// Sums the three paddy-weight columns over receipts in the selected village. Rows whose
        /// opration is '3' are left out, and so is the receipt being edited, so its old weight is
        /// not counted twice. It returns 0 when the query gives back no rows or a null DataSet.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double dhanVillageQty = 0d;
            // In SQL each SUM over no matching rows is NULL, and NULL added to anything stays
            // NULL, so DhanQty can come back as DBNull.
            string sqlget = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> '3' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "' ";
            DataSet ds2 = recptObj.selectAny(sqlget);
            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
            {
                DataRow dr2 = ds2.Tables[0].Rows[0];
                // A DBNull DhanQty turns into empty text through ToString, and that empty text is
                // what goes to CommonTasks.replaceIfEmptyStringWithZeroDecimal before the
                // conversion.
                dhanVillageQty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr2["DhanQty"].ToString()));
            }
            return dhanVillageQty;
        }

        /// <summary>
        /// When a village is committed in the combo, it fills the credit-book area for this farmer
        /// in that village. It then calls getAvgPaddyInVillage and VillageWiseFarmerPaddySold, both
        /// after txtCreditBookRakba has been set.
        /// </summary>
        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // RakbaOfPaddy is summed over all of the farmer's credit-book rows for that village,
            // so a farmer with two books there of 1.20 and 0.80 gets 2.00.
            string sql = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet ds = recptObj.selectAny(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString());
            }
            else
            {
                // No credit-book row for this farmer and village shows as zero area instead of
                // keeping the previous village's value.
                txtCreditBookRakba.Text = "0.00";
            }
            getAvgPaddyInVillage();
            VillageWiseFarmerPaddySold();
        }

        /// <summary>
        /// True when an XML file named after GlobalValue.getPCID exists beside the running
        /// executable.
        /// </summary>
        public bool databaseFileExists()
        {
            // The path is built as the executable's folder plus the PC id plus ".xml".
            string filenm = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + GlobalValue.getPCID + ".xml";
            if (System.IO.File.Exists(filenm)) return true;
            else return false;
        }

        /// <summary>
        /// The season-wise jute bag boxes use the same digit-only key filter as the other bag
        /// counts.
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
        /// Each season-wise jute box falls back to "0" when left empty, like the other bag counts.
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
        /// Moisture boxes use Data.NumChkClass.Numcheck rather than the OnlyNumcheck used for bag
        /// counts. Their Leave handlers then parse the text and format it to two decimals.
        /// </summary>
        private void txtMoisture_Mota_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Patla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Sarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Empty text becomes "0.00"; any other text is parsed and rewritten to two decimals. A
        /// value above 17 only raises a warning, and the typed value stays in the box.
        /// </summary>
        private void txtMoisture_Mota_Leave(object sender, EventArgs e)
        {
            double moisval = 0.00d;
            if (txtMoisture_Mota.Text == "") txtMoisture_Mota.Text = "0.00";
            else
            {
                moisval = Convert.ToDouble(txtMoisture_Mota.Text);
                txtMoisture_Mota.Text = (Convert.ToString(moisval.ToString("0.00")));
            }
            // For example, "17.5" becomes "17.50" and warns, while "17" becomes "17.00" and does
            // not, because the test is strictly greater than 17.
            if (moisval > 17)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Same moisture handling and 17 limit as the Mota box, applied to the Patla box.
        /// </summary>
        private void txtMoisture_Patla_Leave(object sender, EventArgs e)
        {
            double moisval = 0.00d;
            if (txtMoisture_Patla.Text == "") txtMoisture_Patla.Text = "0.00";
            else
            {
                moisval = Convert.ToDouble(txtMoisture_Patla.Text);
                txtMoisture_Patla.Text = (Convert.ToString(moisval.ToString("0.00")));
            }
            if (moisval > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Same moisture handling and 17 limit as the Mota box, applied to the Sarna box.
        /// </summary>
        private void txtMoisture_Sarna_Leave(object sender, EventArgs e)
        {
            double moisval = 0.00d;
            if (txtMoisture_Sarna.Text == "") txtMoisture_Sarna.Text = "0.00";
            else
            {
                moisval = Convert.ToDouble(txtMoisture_Sarna.Text);
                txtMoisture_Sarna.Text = (Convert.ToString(moisval.ToString("0.00")));
            }
            if (moisval > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Makes Mota the only editable variety: its weight, bag and moisture boxes are enabled and
        /// zeroed, and the Patla and Sarna boxes are disabled. The disabled boxes keep whatever
        /// text they held.
        /// </summary>
        private void rdMota_CheckedChanged(object sender, EventArgs e)
        {
            // fillpaddyType receives the code "1" here, "3" for Patla and "6" for Sarna.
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
            // Zeroing the amount along with the inputs keeps the totals from carrying a value for
            // weight that has just been cleared.
            txtPaddyMota.Text = "0.00";
            txtBagsMota.Text = "0";
            txtMoisture_Mota.Text = "0.00";
            txtAmountMota.Text = "0.00";
            // calTotalAmount runs before calNetPayment each time the variety is switched.
            calTotalAmount();
            calNetPayment();

        }

        /// <summary>
        /// Mirror of the Mota handler for Patla: only the Patla boxes are enabled and zeroed.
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
            calTotalAmount();
            calNetPayment();
        }

        /// <summary>
        /// Mirror of the Mota handler for Sarna: only the Sarna boxes are enabled and zeroed.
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
            calTotalAmount();
            calNetPayment();
        }

        private void rdMota_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void rdPatla_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the jute-bag label and input from whichever of rdKisan or rdSociety is checked, not
        /// from the sender. rdSociety_CheckedChanged runs the same body.
        /// </summary>
        private void rdKisan_CheckedChanged(object sender, EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                // Farmer bags need both the BARDANA and FARMERBAGS flags in row 0 of dtPCStatus to
                // equal "YES"; any other text, including lower-case "yes", counts as not allowed.
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {
                    // Yes enables txtHDPEBags. No leaves its Enabled state and value as they were.
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    // When the centre does not allow this source, the box is disabled and zeroed
                    // and chkKisanBardana is cleared.
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                // Society bags need BARDANA and SOCIETYBAGS to both be "YES".
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                // With neither radio checked, no jute bags can be entered.
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        /// <summary>
        /// Same body as rdKisan_CheckedChanged: the outcome depends on which radio is checked, not
        /// on which one raised the event.
        /// </summary>
        private void rdSociety_CheckedChanged(object sender, EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        /// <summary>
        /// HDPE and previous-season boxes fall back to "0" when left empty, like the other bag
        /// counts.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "") txtHDPEOLD.Text = "0";
        }

        /// <summary>
        /// Digit-only key filter, as for the other bag-count boxes.
        /// </summary>
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "") txtHDPEPrev2.Text = "0";
        }

        /// <summary>
        /// The try block is empty, so nothing in the event arguments is changed and
        /// e.ThrowException keeps its default.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same empty body as the new-bags grid handler.
        /// </summary>
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the received count typed in column 1 of the new-bags grid against columns 5 and 3
        /// of the same row. Only column 1 edits do any work, even though column 3 edits also pass
        /// the outer filter.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no cells to check.
            if (e.RowIndex == -1) return;

            // txtNewBags must hold an integer here: Convert.ToInt32 throws on "" or on text such
            // as "2.5". A value of 0 or less skips every check.
            if (dataGridViewNewBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dgv = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(dgv))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // jute bags received
                            if (Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value))) > Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[5].Value))
                            {
                                // Only the part of the entry above column 5 is held against column
                                // 3. For example, with column 5 = 20 and column 3 = 30, entering
                                // 60 gives 40 > 30 and is reset to "0", while entering 45 gives 25
                                // and is kept.
                                if ((Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) - Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[5].Value)) > Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value))
                                {
                                    System.Windows.Forms.MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                                    // Writing "0" raises this event again, but 0 is not above
                                    // column 5, so the second pass only runs the empty check.
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                            }
                            try
                            {
                                // A null cell value makes ToString throw; the catch turns that
                                // into "0" as well, so column 1 is never left null or empty.
                                if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same received-count check for the old-bags grid, with two extra rules keyed on the row's
        /// type code in column 2. Column 5 must be non-null before anything is checked.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 5 || e.ColumnIndex == 1))
                {
                    DataGridView dgv = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(dgv))
                    {
                        // Only column 1 edits are acted on; a column 5 edit passes the outer
                        // filter but does nothing.
                        if (e.ColumnIndex == 1 && dataGridViewoldBags.Rows[e.RowIndex].Cells[5].Value != null)
                        {
                            // jute bags received
                            if (Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value))) > Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[5].Value))
                            {
                                // Rows with type code 12 or 13 skip the stock check against column
                                // 3, so their counts are judged by the centre flags below instead.
                                if ((Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) - Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[5].Value)) > Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 12) && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 13))
                                {
                                    System.Windows.Forms.MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                                // This runs after the stock check, so it reads column 1 again. A
                                // count that was just reset to "0" skips both prompts.
                                if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 12)
                                {//kisan bardana                       
                                    if (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                                    {
                                        // Answering No resets the entry to "0".
                                        if (MessageBox.Show("क्या चयनित " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                        {
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }

                                }
                                // Type 13 follows the same pattern as type 12 but uses the
                                // SOCIETYBAGS flag.
                                if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 13)
                                {//society bardana
                                    if (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                                    {
                                        if (MessageBox.Show("क्या चयनित प्राप्ति मे " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                        {
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }

                                }
                            }
                            try
                            {
                                // As in the new-bags grid, a null or empty column 1 ends up as
                                // "0".
                                if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Digit-only key filters for the remaining HDPE boxes.
        /// </summary>
        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "") txtHDPEOLDPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void rdSarna_ClientSizeChanged(object sender, EventArgs e)
        {

        }
        private void chkKisanBardana_CheckedChanged(object sender, EventArgs e)
        {
        }

    }
}

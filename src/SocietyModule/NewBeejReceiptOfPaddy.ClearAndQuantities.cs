/*
 * Runs the paddy receipt entry form: it resets and locks or unlocks the inputs, loads the day's
 * tokens, looks up a farmer with land and loan balances, and turns typed quantities into amounts,
 * bag counts and a net payment. A farmer is picked from the code box or the combo box and goes
 * through FindFarmerDetails and the credit-book checks, which decide whether the entry controls
 * are enabled. Each variety's Leave handler sets its amount, then calTotalAmount, then
 * calculateTotalPaddyQuantity, which fills the shared paddyQty used by the rakba comparison. The
 * fields mesgOfFarmerDetailsDisplayed and bagsMesgDisplayed carry state between events, so a
 * lookup or a warning is not repeated on every focus change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddy : Form
    {
        private void clearText()
        {
            // The placeholder text is the same one the Leave handlers and loadTokenNumbers use to
            // mean "nothing chosen".
            cmbFarmerCode.Text = "--चुनिये--";
            txtFarmerCodeDigit.Text = "";
            txtFarmerCode.Text = "";
            lblAadharNo.Text = "";
            txtFatherHusbandName.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            // Already-sold paddy is added into paddyQty by calculateTotalPaddyQuantity, so it must
            // hold a number even before a farmer is loaded.
            txtTotalPaddySold.Text = "0.00";
            txtTaulPatrakNo.Text = "";
            txtCertificateNo.Text = "";
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtMoisture_Mota.Text = "0.00";
            txtMoisture_Patla.Text = "0.00";
            txtMoisture_Sarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            txtTotalAmount.Text = "0.00";
            txtOutstandingLoan.Text = "0.00";
            txtJilaSahakariBankLoan.Text = "0.00";
            txtNetPayment.Text = "0.00";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtFarmerMobNo.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            // The credit-book label is reset on the same line as the new HDPE bag count.
            txtHDPENew.Text = "0"; lblCreditBookNo.Text = "";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            // Unbinds the village list so a previous farmer's villages do not carry over to the
            // next receipt.
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            pictureBox1.Image = null;
            // A DataGridView that is still data-bound throws on Rows.Clear, so the DataSource is
            // removed first in both grids.
            dataGridViewNewBags.DataSource = null;
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.DataSource = null;
            dataGridViewoldBags.Rows.Clear();
        }
        /// <summary>
        /// Locks the entry fields and the save button so nothing can be typed or saved until a
        /// farmer passes the credit-book checks. It also disables cmbVillage and
        /// txtFarmerCodeDigit, which enableControls does not turn back on; loadTokenNumbers is what
        /// enables the code box again.
        /// </summary>
        private void disableControls()
        {
           cmbParcheeNo.Enabled=false;
           cmbVillage.Enabled=false;
           txtFarmerCodeDigit.Enabled=false;
           txtPaddyMota.Enabled=false;
           txtPaddyPatla.Enabled=false;
           txtPaddySarna.Enabled=false;
           txtMoisture_Mota.Enabled=false;
           txtMoisture_Patla.Enabled=false;
           txtMoisture_Sarna.Enabled=false;
           txtBagsMota.Enabled=false;
           txtBagsPatla.Enabled=false;
           txtBagsSarna.Enabled=false;
           txtAmountAgainstCredit.Enabled=false;
           txtAmountAgainstJilaSahakariBankCredit.Enabled = false;
           txtNewBags.Enabled=false;
           txtOldBags.Enabled=false;
           btnSave.Enabled=false;
           txtTaulPatrakNo.Enabled=false;
           cmbFarmerVillage.Enabled=false;
           txtFarmerMobNo.Enabled=false;
           txtHDPEBags.Enabled = false;
           txtJUTEBags.Enabled = false;
           txtJUTEOLDBags.Enabled = false;
           txtPDSBags.Enabled = false;
           txtHDPENew.Enabled = false; 
            txtJute1213.Enabled=false;
            txtJute1314.Enabled=false;
            txtJute1415.Enabled=false;
            txtJute1516.Enabled=false;
            txtJute1617.Enabled=false;
            txtJuteMillBags.Enabled=false;
            txtCertificateNo.Enabled=false;
        }
        /// <summary>
        /// Opens the quantity, moisture, bag, recovery and token fields and the save button once a
        /// farmer has been confirmed. It is the counterpart of disableControls, except for
        /// cmbVillage and txtFarmerCodeDigit.
        /// </summary>
        private void enableControls()
        {
            cmbParcheeNo.Enabled=true;
            txtPaddyMota.Enabled=true;
            txtPaddyPatla.Enabled=true;
            txtPaddySarna.Enabled=true;
            txtBagsMota.Enabled=true;
            txtBagsPatla.Enabled=true;
            txtBagsSarna.Enabled=true;
            txtMoisture_Mota.Enabled = true;
            txtMoisture_Patla.Enabled = true;
            txtMoisture_Sarna.Enabled = true;
            txtAmountAgainstCredit.Enabled=true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
            txtNewBags.Enabled=true;
            txtOldBags.Enabled=true;
            btnSave.Enabled=true;
            txtTaulPatrakNo.Enabled=true;
            cmbFarmerVillage.Enabled=true;
            txtFarmerMobNo.Enabled=true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtHDPENew.Enabled = true;            
            txtJute1213.Enabled=true;
            txtJute1314.Enabled=true;
            txtJute1415.Enabled=true;
            txtJute1516.Enabled=true;
            txtJute1617.Enabled=true;
            txtJuteMillBags.Enabled=true;
            txtCertificateNo.Enabled=true;
        }
        /// <summary>
        /// Fills the token combo from frmTokenObj.selectAll, with a filter that depends on where
        /// today falls in the procurement period, and prepares the form for a new receipt when
        /// tokens exist.
        /// </summary>
        public void loadTokenNumbers()
        {
            string strWhere = "";
            DateTime d = DateTime.Now.Date;
            // Day and month come out as two digits and the year as four. Concatenated in year,
            // month, day order, they give an eight-digit number whose numeric order matches
            // calendar order.
            string LastDate = d.ToString("dd");
            string month = d.ToString("MM");
            string yr = d.ToString("yyyy");

            // Before procurement starts, every unlocked token not marked with operation 3 is
            // offered. After lastDateOfProcurement neither branch runs, and the where clause stays
            // empty.
            if (DateTime.Now < CommonTasks.startDateOfProcurement)
            {
                strWhere = " where Locked <> '1' and operation <> '3' order by TokenNo";

            }
            else if (DateTime.Now.Date >= CommonTasks.startDateOfProcurement && DateTime.Now <= CommonTasks.lastDateOfProcurement)
            {

                // The date parts are combined into one yyyymmdd number, so every token dated up
                // to today is included.
                strWhere = " where Locked <> '1' and operation <> '3' and (DATEPART('yyyy',TokenDate)*10000 + DATEPART('m',TokenDate)*100 + DATEPART('d',TokenDate)) <= " + yr + month + LastDate + " order by TokenNo";
            }

            // Both DisplayMember and ValueMember point at TokenNo, so the combo's value is the
            // token number itself.
            DataSet ds = frmTokenObj.selectAll(strWhere);
            cmbParcheeNo.DisplayMember = "TokenNo";
            cmbParcheeNo.ValueMember = "TokenNo";
            // The first table is read only after the null check on the DataSet. An empty table
            // takes the message branch instead of binding.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // A blank row is inserted at index 0 and given the placeholder text, so the bound
                // combo opens on "nothing chosen" rather than on a real token.
                DataRow dr2 = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr2, 0);
                dr2["TokenNo"] = "--चुनिये--";
                cmbParcheeNo.DataSource = ds.Tables[0];
                // Repeats the reset that btnNew_Click does, then shows a fresh receipt number and
                // sets focus to the token combo.
                mesgOfFarmerDetailsDisplayed = false;
                clearText();
                btnNew.Enabled = false;
                cmbFarmerCode.DataSource = null;
                lblRecptNo.Text = generateNewReceiptNo();
                txtFarmerCodeDigit.Enabled = true;
                cmbParcheeNo.Enabled = true;
                cmbParcheeNo.Focus();
            }
            else
            {
                MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");

            }

        }
        /// <summary>
        /// Clears the form and allows a typed farmer code and the token search only while today
        /// lies inside the configured start and end dates, inclusive. Convert.ToDateTime throws if
        /// either GlobalValue date text cannot be parsed.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            #region METHODS WITH IN BTNNEW
            mesgOfFarmerDetailsDisplayed = false;
            clearText();
            btnNew.Enabled = false;
            cmbFarmerCode.DataSource = null;
            if (DateTime.Today >= Convert.ToDateTime(GlobalValue.getBeejNigamStartDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getBeejNigamEndDate))
            {
                txtFarmerCode.ReadOnly = false;
                btnTokenSearch.Enabled = true;
            }
            else
            {
                // The message shows the allowed window in dd/MM/yyyy form, and the farmer list
                // stays unbound.
                MessageBox.Show("बीज निगम से फेल धान बीज खरीदी की दिनांक " + Convert.ToDateTime(GlobalValue.getBeejNigamStartDate).ToString("dd/MM/yyyy") + " से " + Convert.ToDateTime(GlobalValue.getBeejNigamEndDate).ToString("dd/MM/yyyy") + " तक ही की जा सकती हैं |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
            }
            #endregion
        }
        
        /// <summary>
        /// Applies only after lastDateOfProcurement and up to dateOfPurchaseByLinking; outside that
        /// window it returns true with no checks. Inside it, the whole paddy value must be taken
        /// against loans. For example, with amounts of 1000 + 500 + 0 = 1500 and loans of 1200 +
        /// 400 = 1600, the first test passes, and the society and bank recoveries must then add up
        /// to exactly 1500.
        /// </summary>
        public bool chkCreditLimitForLinkingPurchase()
        {
            #region METHODS IN CHKCREDITLIMITFORLINKINGPURCHASE
            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {


                // Net payment is forced to zero in this window, as calTotalAmount and
                // calNetPayment also do.
                txtNetPayment.Text = "0.00";
                // totAmt is a form field, so the sum computed here stays available after the call.
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                // When the paddy value exceeds the two remaining loans together, the quantities,
                // total, recoveries and new-bag count are zeroed and focus goes back to the first
                // quantity box.
                if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtPaddyPatla.Text = "0.00";
                    txtPaddySarna.Text = "0.00";
                    txtTotalAmount.Text = "0.00";
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtNewBags.Text = "0";
                    txtPaddyMota.Focus();
                    return false;

                }

                else if (Math.Round(Convert.ToDouble(txtTotalAmount.Text), 2) == Math.Round(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), 2))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";


                    // A mismatch clears only the two recovery boxes, so the quantities are kept
                    // and just the recoveries have to be typed again.
                    txtAmountAgainstCredit.Focus();
                    return false;
                }
            }
            else { return true; }
            #endregion
        }
        /// <summary>
        /// Close goes through the form's normal closing sequence.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose releases the form directly instead of calling Close.
            this.Dispose();
        }
        /// <summary>
        /// All the quantity and amount KeyPress handlers pass the event to the same Numcheck call,
        /// so any change to what it accepts affects every one of these boxes.
        /// </summary>
        private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtNoOfBagsUsed_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            double num = 0;
            if (txtPaddyMota.Text == "")
                txtPaddyMota.Text = "0.00";
            else
            {
                num = Convert.ToDouble(txtPaddyMota.Text);
                txtPaddyMota.Text = Convert.ToString(num.ToString("0.00"));
            }

            // The amount is set before the bag-ratio check. If the check then fails, the quantity,
            // the amount and the bags are reset to zero and the total is worked out again.
            txtAmountMota.Text = Convert.ToDouble(num * findPrice(paddyMota)).ToString("0.00");
            // The bag-ratio rule itself lives in CommonTasks.numOfPaddyPer40Bags, and the same
            // test is used for all three varieties.
            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(num)))
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPaddyMota.Text = "0.00";
                txtAmountMota.Text = "0.00";
                txtBagsMota.Text = "0";
                calTotalAmount();

            }
            else
            {

                // Bags come from calulateBags. For example, 10.1 becomes 25.25 and rounds up to 26
                // bags.
                txtBagsMota.Text = Convert.ToString(calulateBags(num));
                calTotalAmount();
                // paddyQty must be refreshed before the rakba comparison, or the comparison would
                // use the previous total.
                calculateTotalPaddyQuantity();

                // bagsMesgDisplayed is shared by all three varieties. After the warning has been
                // shown once, the next failing leave skips it and clears the flag, so leaving the
                // box again unchanged lets the over-limit quantity stand. This is a warning, not a
                // hard block.
                if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && bagsMesgDisplayed == false)
                {
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    bagsMesgDisplayed = true;
                    txtPaddyMota.Focus();

                }
                else
                    bagsMesgDisplayed = false;
            }
        }
        /// <summary>
        /// Works the same way as the mota handler, using the patla price and the patla amount and
        /// bag boxes.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {
            double num = 0;
            if (txtPaddyPatla.Text == "")
                txtPaddyPatla.Text = "0.00";
            else
            {

                num = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(num.ToString("0.00"));
            }
            // The amount is priced before the ratio check, and it is zeroed again if the check
            // fails.
            txtAmountPatla.Text = Convert.ToDouble(num * findPrice(paddyPatla)).ToString("0.00");

            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(num)))
            {
                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPaddyPatla.Text = "0.00";
                txtAmountPatla.Text = "0.00";
                txtBagsPatla.Text = "0";
                calTotalAmount();

            }
            else
            {


                txtBagsPatla.Text = Convert.ToString(calulateBags(num));
                calTotalAmount();
                calculateTotalPaddyQuantity();

                if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && bagsMesgDisplayed == false)
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    bagsMesgDisplayed = true;
                    txtPaddyPatla.Focus();
                }
                else
                    bagsMesgDisplayed = false;
            }
        }
        /// <summary>
        /// Total = mota + patla + sarna amounts, and net = total − (society recovery + district
        /// bank recovery). For example, 1500 − (300 + 200) = 1000. In the loan-linking window the
        /// net is then overwritten with zero.
        /// </summary>
        private void calTotalAmount()
        {


            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
            double total = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - total).ToString("0.00");
            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";

            }
        }
        /// <summary>
        /// Adds the already-sold quantity to the three quantities being entered now, so the rakba
        /// check covers everything the farmer has sold this season and not only this receipt.
        /// </summary>
        private void calculateTotalPaddyQuantity()
        {
            paddyQty = Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text)
                + Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text);
        }
        /// <summary>
        /// Sarna version of the same flow: normalise, price, ratio check, bags, totals, then the
        /// rakba warning.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {
            double num = 0;
            if (txtPaddySarna.Text == "")
                txtPaddySarna.Text = "0.00";
            else
            {
                num = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(num.ToString("0.00"));
            }
            txtAmountSarna.Text = Convert.ToDouble(num * findPrice(paddySarna)).ToString("0.00");
            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(num)))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPaddySarna.Text = "0.00";
                txtAmountSarna.Text = "0.00";
                txtBagsSarna.Text = "0";
                calTotalAmount();

            }
            else
            {

                txtBagsSarna.Text = Convert.ToString(calulateBags(num));
                calTotalAmount();
                calculateTotalPaddyQuantity();

                if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && bagsMesgDisplayed == false)
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    bagsMesgDisplayed = true;
                    txtPaddySarna.Focus();
                }
                else
                    bagsMesgDisplayed = false; 
            }
        }
        /// <summary>
        /// Recalculates only the net from the current total and the two recoveries, without adding
        /// up the amounts again. It is used after a recovery changes.
        /// </summary>
        private void calNetPayment()
        {
            double total = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - total).ToString("0.00");
            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";

            }
        }
        /// <summary>
        /// The recovery is normalised to two decimals and compared using float values. It must not
        /// exceed the paddy total, and it must not exceed the outstanding society loan. For
        /// example, with a total of 1500, an outstanding loan of 1000 and an entry of 1200, the
        /// first test passes and the second resets the entry to 0.00.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            // Entering more than the paddy total would make the net payment negative, so the value
            // is zeroed and the net recomputed before focus returns.
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();


                txtAmountAgainstCredit.Focus();

            }
            else if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)
            {
                MessageBox.Show("  बकाया सोसायटी ऋण की राशि से वसूली राशि ज्यादा है, सही वसूली राशि टाईप करें |  ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                calNetPayment();
            }
        }
        /// <summary>
        /// When a real farmer is chosen, the lookup flag is cleared so the combo's Leave handler
        /// will load details. The controls are also locked until the credit-book checks pass again.
        /// </summary>
        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbFarmerCode.Text != "--चुनिये--")
            {
                mesgOfFarmerDetailsDisplayed = false;
                disableControls();
                clearFarmerDetails();
            }
        }
        /// <summary>
        /// Empty text becomes "0" so that calculateNewBags can parse all three bag boxes. The same
        /// pattern is used for patla and sarna.
        /// </summary>
        private void txtBagsMota_Leave(object sender, EventArgs e)
        {
            if (txtBagsMota.Text == "")
            {
                txtBagsMota.Text = "0";
                
            }
            calculateNewBags();
        }
        private void txtBagsPatla_Leave(object sender, EventArgs e)
        {
            if (txtBagsPatla.Text == "")
            {
                txtBagsPatla.Text = "0";
                
            }
            calculateNewBags();

        }
        private void txtBagsSarna_Leave(object sender, EventArgs e)
        {
            if (txtBagsSarna.Text == "")
            {
                txtBagsSarna.Text = "0";
            }
            calculateNewBags();

        }
        /// <summary>
        /// Converts a quantity to whole bags at 2.5 bags per unit, rounding up. Convert.ToInt16
        /// rounds to the nearest value, half to even, and x &gt; n adds one when it rounded down.
        /// For example, 25.25 gives 25 and then 26, while 25.75 gives 26 directly. Values above
        /// Int16.MaxValue after scaling, which means a quantity over 13107, throw an
        /// OverflowException.
        /// </summary>
        public int calulateBags(double x)
        {
            x = x * 2.5;
            int n = Convert.ToInt16(x);

            if (x > n)
                return n + 1;
            else
                return n;
        }
        /// <summary>
        /// Does nothing if the farmer's details are already shown. Otherwise it looks up the farmer
        /// whose code is built from the typed digits.
        /// </summary>
        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
            {
            }
            else
            {
                if (txtFarmerCodeDigit.Text.Trim() != "")
                {
                    // The code is "FC", then the purchase centre code, then the number padded to
                    // five digits, so typing 42 gives a code ending in 00042. Convert.ToInt32
                    // throws on digits beyond the Int32 range.
                    string farmerCode = "FC" + iniSocObj.pur_centercode + Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");

                    txtFarmerMobNo.Text = findFarmerMobileNo(farmerCode);
                    mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                    if (mesgOfFarmerDetailsDisplayed)
                    {
                        // On this path only the main credit-book check runs. The adhiya check and
                        // the village-name fill happen only in cmbFarmerCode_Leave.
                        if (checkCreditBookNoEntered(farmerCode))
                        {
                            enableControls();
                            txtTaulPatrakNo.Focus();
                        }
                        else
                        {
                            disableControls();
                            MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । "); ;
                            cmbFarmerCode.Focus();
                        }
                    }
                    else
                    {
                        txtFarmerCodeDigit.Text = "";
                        txtFarmerCodeDigit.Focus();
                    }
                    // The typed digits are cleared whatever the outcome, so the next lookup starts
                    // from an empty box.
                    txtFarmerCodeDigit.Text = "";
                }
            }

        }
        /// <summary>
        /// Shows the farmer's land, Aadhaar ending, rakba split and remaining loans, then asks the
        /// operator to confirm. It returns true only on Yes. The record shown is always the first
        /// row of dtFarmer, and farmerCode is used only to select the combo item.
        /// </summary>
        private bool FindFarmerDetails(string farmerCode)
        {
            bool myFind = false;

            DataSet dtFarmerDetails = new DataSet();
            // Merge copies dtFarmer's rows into a new DataSet, so this method reads from that
            // copy.
            dtFarmerDetails.Merge(dtFarmer);
            if (dtFarmerDetails.Tables[0].Rows.Count > 0)
            {
                DataRow row = dtFarmerDetails.Tables[0].Rows[0];
                // Setting SelectedValue to a code that is not in the list leaves SelectedValue
                // null, and the null check below treats that as "no such farmer".
                cmbVillage.SelectedValue = row["VLocationCode"].ToString();
                cmbFarmerCode.SelectedValue = farmerCode;
                if (cmbFarmerCode.SelectedValue == null)
                {
                    MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                    clearText();
                    txtFatherHusbandName.Text = "";
                    txtTotalRakba.Text = "0.000";
                    txtRakbaOfPaddy.Text = "0.000";
                    txtTotalRakbaofPaddy.Text = "";
                    txtAdhiyaRakba.Text = "0.000";
                    txtTotalPaddySold.Text = "0.00";
                    txtOutstandingLoan.Text = "0";
                    txtJilaSahakariBankLoan.Text = "0";
                    txtFarmerCode.Text = "";
                    myFind = false;

                }
                else
                {

                    txtFarmerCode.Text = row["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = row["Father_HusbandName"].ToString();
                    txtTotalRakba.Text = Convert.ToSingle(row["TotalRakba"]).ToString("0.000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(row["RakbaOfPaddy"]).ToString("0.000");
                    if (string.IsNullOrEmpty(row["LastFourDigit"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else
                    {
                        // Only the last four Aadhaar digits are shown, behind a fixed mask.
                        lblAadharNo.Text = "XXXX-XXXX-" + row["LastFourDigit"].ToString().Trim();
                    }
                    // AdhiyaRakbaLand selects how shared land affects paddy rakba. "NO" adds zero,
                    // "YESG" subtracts land given out and "YES" adds land taken in. For example,
                    // 2.000 paddy rakba with 0.500 adhiya gives 1.500 under YESG and 2.500 under
                    // YES. Any other value leaves the total paddy rakba box as clearText left it.
                    if (row["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        object txt = 0;
                        txtAdhiyaRakba.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(txt.ToString())).ToString("0.0000");
                        if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0)
                        {
                            lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        }
                        else
                        {
                            lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";
                        }
                        txtTotalRakbaofPaddy.Text = Convert.ToDecimal(Convert.ToDecimal(txtRakbaOfPaddy.Text) - Convert.ToDecimal(txtAdhiyaRakba.Text)).ToString("0.0000");
                    }
                    if (row["AdhiyaRakbaLand"].ToString().Equals("YESG"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToSingle(row["AdhiyaRakba"]).ToString("0.000");
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }
                    if (row["AdhiyaRakbaLand"].ToString().Equals("YES"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToSingle(row["AdhiyaRakba"]).ToString("0.000");
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) + Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }





                    // A first row whose FStatus is "NOTFOUND" means there are no earlier receipts.
                    // Otherwise totals are computed over earlier receipts.
                    if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                    {

                        // Rows with opration 3 are left out of every sum below, so deleted
                        // receipts count toward neither sold paddy nor recovered loan.
                        string MotaFilter = "opration <> '3'";
                        object sumObjM;
                        sumObjM = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", MotaFilter);//FILTER OUT 3 OPERATION(DELETE)
                        // Compute returns DBNull when no rows match, and its empty ToString is
                        // turned into zero by replaceIfEmptyStringWithZeroDecimal.
                        double totalPaddySold = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(sumObjM.ToString()));
                        lblSoldPaddy.ForeColor = Color.Green;
                        txtTotalPaddySold.Text = totalPaddySold.ToString("0.00");
                        lblSoldPaddy.Text = totalPaddySold.ToString("0.00");




                        string MotaFilter1 = "opration <> '3'";
                        object sumObjM1;
                        sumObjM1 = dtReceiptofpaddy.Compute("sum(LoanSociety)", MotaFilter1);//FILTER OUT 3 OPERATION(DELETE)


                        string MotaFilter2 = "opration <> '3'";
                        object sumObjM2;
                        sumObjM2 = dtReceiptofpaddy.Compute("sum(LoanJilaSahakariBank)", MotaFilter2);//FILTER OUT 3 OPERATION(DELETE)

                        // Remaining loan = sanctioned loan − recoveries already taken. For
                        // example, 5000 − 1200 = 3800, and the same is done for the district bank
                        // loan.
                        txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(row["LoanSociety"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumObjM1.ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(row["LoanJilaSahakariBank"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(sumObjM2.ToString()))).ToString("0.00");

                    }
                    else
                    {
                        // With no earlier receipts, the whole sanctioned loans are outstanding and
                        // nothing has been sold yet.
                        txtOutstandingLoan.Text = Convert.ToDecimal(row["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(row["LoanJilaSahakariBank"]).ToString("0.00");
                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";
                    }

                    row = null;
                    // Answering No wipes everything loaded so far and returns false, so the caller
                    // keeps the entry controls disabled.
                    if ((MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo)) == DialogResult.No)
                    {
                        clearText();
                        txtFatherHusbandName.Text = "";
                        txtTotalRakba.Text = "0.000";
                        txtRakbaOfPaddy.Text = "0.000";
                        txtAdhiyaRakba.Text = "0.000";
                        txtTotalRakbaofPaddy.Text = "";
                        txtFarmerCode.Text = "";
                        txtTotalPaddySold.Text = "0.00";
                        txtOutstandingLoan.Text = "0";
                        txtJilaSahakariBankLoan.Text = "0";
                        myFind = false;
                    }
                    else
                        myFind = true;


                }
            }
            else
            {
                // An empty farmer table is handled the same way as an unknown code: message, full
                // reset, false.
                cmbFarmerCode.SelectedValue = -1;
                MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");

                clearText();
                txtFatherHusbandName.Text = "";
                txtTotalRakba.Text = "0.000";
                txtRakbaOfPaddy.Text = "0.000";
                txtTotalRakbaofPaddy.Text = "";
                txtAdhiyaRakba.Text = "0.000";
                txtTotalPaddySold.Text = "0.00";
                txtOutstandingLoan.Text = "0";
                txtJilaSahakariBankLoan.Text = "0";
                txtFarmerCode.Text = "";
                myFind = false;
            }

            return myFind;
        }
        /// <summary>
        /// New bags = all variety bags − old bags. For example, 26 + 10 + 0 − 6 = 30. An empty box
        /// just becomes "0" and leaves the new-bag count as it was.
        /// </summary>
        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else
                txtNewBags.Text = Convert.ToString((Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) - Convert.ToInt16(txtOldBags.Text)));
        }
        /// <summary>
        /// Any change to a variety's bags puts every bag back as new and zeroes the old bags, so
        /// old bags have to be entered again afterward.
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString((Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text)));
            txtOldBags.Text = "0";
        }
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
            // Any keystroke clears the lookup flag, so leaving the box looks the farmer up again.
            mesgOfFarmerDetailsDisplayed = false;
        }
        /// <summary>
        /// Index 0 is the placeholder, so a lookup needs a selected index above 0. After
        /// confirmation, the credit-book and adhiya credit-book checks both have to pass before the
        /// controls stay enabled.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
            {
            }
            else
            {
                if (cmbFarmerCode.SelectedIndex > 0)
                {
                    string farmerCode = cmbFarmerCode.SelectedValue.ToString();
                    clearFarmerDetails();
                    mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                    if (mesgOfFarmerDetailsDisplayed)
                    {
                        bool creditBookEntered = checkCreditBookNoEntered(farmerCode);
                        if (creditBookEntered)
                        {
                            enableControls();
                            txtTaulPatrakNo.Focus();
                        }
                        else
                        {
                            disableControls();
                            MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । "); ;
                            cmbFarmerCode.Focus();
                        }
                        // The second check runs only when the first one passed, so a missing
                        // credit book keeps the controls disabled.
                        if (!creditBookEntered)
                        {
                        }
                        else if (checkAdhiyaCreditBookNoEntered(farmerCode))
                        {
                            enableControls();
                            txtTaulPatrakNo.Focus();
                        }
                        else
                        {
                            disableControls();
                            MessageBox.Show(" इस किसान की रेगहा/अधिया में ली गई जमीन के ऋण पुस्तिका सम्बन्धी जानकारी  उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान के रेगहा/अधिया में ली गई जमीन के ऋण पुस्तिका सम्बन्धी जानकारी प्रविष्टि करें । "); ;
                            cmbFarmerCode.Focus();
                        }

                        // The credit-book village list is filled after any confirmed farmer,
                        // whether or not the checks passed.
                        fillFarmerCreditBookVillageNames();
                    }
                    else
                    {
                        // A farmer who is not found or not confirmed sends the combo back to the
                        // placeholder, with focus on it.
                        cmbFarmerCode.SelectedIndex = -1;
                        cmbFarmerCode.Text = "--चुनिये--";
                        cmbFarmerCode.Focus();
                    }
                }
            }
        }
    }
}

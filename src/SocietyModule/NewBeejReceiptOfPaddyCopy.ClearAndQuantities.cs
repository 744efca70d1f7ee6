/*
 * Drives a paddy receipt entry form: it loads the day's tokens, looks up a farmer, then turns
 * typed paddy quantities into amounts, bag counts, totals and a net payment. A farmer is found
 * either from typed code digits or from the farmer combo. FindFarmerDetails fills the land area
 * and loan boxes, and the credit book checks then enable or disable the input controls. Each
 * quantity box's Leave handler prices the paddy, counts bags, recomputes the totals and checks the
 * running quantity against the land area. The handlers share the fields
 * mesgOfFarmerDetailsDisplayed, bagsMesgDisplayed, paddyQty and totAmt, so the order in which
 * boxes are left changes what is shown and recomputed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO.Ports;
using System.Data;
using System.Resources;
using System.Security.Cryptography;
using System.Media;

using Data;
using System.Management;
using System.Drawing;

namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddyCopy : Form
    {
        #region Methods

        #region DataMehtods

        private void clearText()
        {
            // Restores the combo's placeholder text, the same text that loadTokenNumbers puts in
            // the token list's first row and that cmbFarmerCode_SelectionChangeCommitted ignores.
            cmbFarmerCode.Text = "--चुनिये--";
            txtFarmerCodeDigit.Text = "";
            txtFarmerCode.Text = "";
            lblAadharNo.Text = "";

            txtFatherHusbandName.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            // Total paddy sold is parsed by calculateTotalPaddyQuantity, so it needs a number and
            // not "".
            txtTotalPaddySold.Text = "0.00";
            txtTaulPatrakNo.Text = "";
            txtCertificateNo .Text = "";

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
            txtHDPENew.Text = "0";
            lblCreditBookNo.Text = "";
            
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";

            txtJuteMillBags.Text = "0";

            // Dropping the data source empties the farmer village list until it is filled again
            // for the next farmer.
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";

            pictureBox1.Image = null;
        }

        #endregion

        #region ControlsEnableDisableTask

        /// <summary>
        /// Locks the entry controls so nothing can be typed or saved until a farmer passes the
        /// credit book checks. cmbVillage and txtFarmerCodeDigit are disabled here, but
        /// enableControls does not turn them back on. loadTokenNumbers re-enables the digit box.
        /// </summary>
        private void disableControls()
        {
            cmbParcheeNo.Enabled = false;
            cmbVillage.Enabled = false;
            txtFarmerCodeDigit.Enabled = false;

           txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;

            txtMoisture_Mota.Enabled = false;            
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
           
        txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;

            txtAmountAgainstCredit.Enabled = false;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = false;

            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            // Turning off Save together with the inputs means a receipt cannot be saved while no
            // checked farmer is loaded.
            btnSave.Enabled = false;
            txtTaulPatrakNo.Enabled = false;
            cmbFarmerVillage.Enabled = false;
            txtFarmerMobNo.Enabled = false;

            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtHDPENew.Enabled = false;
           
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;

            txtCertificateNo.Enabled = false;
        }

        /// <summary>
        /// Mirror of disableControls for the quantity, bag, recovery and detail controls. It runs
        /// after a farmer is found and their credit book checks pass.
        /// </summary>
        private void enableControls()
        {
            cmbParcheeNo.Enabled = true;

            txtPaddyMota.Enabled = true;
            txtPaddyPatla.Enabled = true;
            txtPaddySarna.Enabled = true;
            
            txtBagsMota.Enabled = true;
            txtBagsPatla.Enabled = true;
            txtBagsSarna.Enabled = true;

            txtMoisture_Mota.Enabled = true;
            txtMoisture_Patla.Enabled = true;
            txtMoisture_Sarna.Enabled = true;

            txtAmountAgainstCredit.Enabled = true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;

            txtNewBags.Enabled = true;
            txtOldBags.Enabled = true;
            btnSave.Enabled = true;
            txtTaulPatrakNo.Enabled = true;
            cmbFarmerVillage.Enabled = true;

            txtFarmerMobNo.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtHDPENew.Enabled = true;
           
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;

            txtCertificateNo.Enabled = true;
        }

        #endregion

        #region LocalTask

        /// <summary>
        /// Fills the token combo with unlocked, undeleted tokens and readies the form for a new
        /// receipt. Before procurement starts, every such token is listed. Inside the procurement
        /// window, only tokens dated today or earlier are listed. After the last date neither
        /// branch matches, so condString stays "" and that is what reaches selectAll.
        /// </summary>
        public void loadTokenNumbers()
        {
            string condString = "";
            DateTime currentdatetime = DateTime.Now.Date;
            // Today's day, month and year as two, two and four digit strings, joined in the query
            // as yyyyMMdd.
            string currentdate = currentdatetime.ToString("dd");
            string currentmonth = currentdatetime.ToString("MM");
            string currentyear = currentdatetime.ToString("yyyy");

            if (DateTime.Now < CommonTasks.startDateOfProcurement)
            {
                // Before the start date no date filter is applied, so tokens of any date can be
                // chosen.
                condString = " where Locked <> '1' and operation <> 'Deleted' order by TokenNo";
            }
            else if (DateTime.Now.Date >= CommonTasks.startDateOfProcurement && DateTime.Now <= CommonTasks.lastDateOfProcurement)
            {
                // The date parts are combined into one yyyymmdd number, so every token dated up
                // to today is included. The values come from DateTime, so they are always digits.
                condString = " where Locked <> '1' and operation <> 'Deleted' and (DATEPART('yyyy',TokenDate)*10000 + DATEPART('m',TokenDate)*100 + DATEPART('d',TokenDate)) <= " + currentyear + currentmonth + currentdate + " order by TokenNo";
            }

           // The combo binds TokenNo both as display text and as value.
           DataSet tempDS = frmTokenObj.selectAll(condString);
            cmbParcheeNo.DisplayMember = "TokenNo";
            cmbParcheeNo.ValueMember = "TokenNo";

            if (tempDS != null && tempDS.Tables[0].Rows.Count > 0)    
            {
                // A placeholder row is put at index 0, so the real tokens start at index 1 and
                // nothing is preselected.
                System.Data.DataRow newRow = tempDS.Tables[0].NewRow();
                tempDS.Tables[0].Rows.InsertAt(newRow, 0);
                newRow["TokenNo"] = "--चुनिये--";
                cmbParcheeNo.DataSource = tempDS.Tables[0];
                mesgOfFarmerDetailsDisplayed = false;
                clearText();
                btnNew.Enabled = false;
                cmbFarmerCode.DataSource = null;
                // A fresh receipt number is generated for every token list load, after the old
                // values are cleared.
                lblRecptNo.Text = generateNewReceiptNo();
                txtFarmerCodeDigit.Enabled = true;
                cmbParcheeNo.Enabled = true;
                cmbParcheeNo.Focus();
            }
            else
            {
                // Shown when the query returns no rows, saying no token has been made today for
                // selling paddy. The form is then left as it was.
                MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");
            }
        }
        #endregion

        #region EventTask


        /// <summary>
        /// Starts a new entry. It clears the form and then allows typing a farmer code and
        /// searching tokens only inside the inclusive date range in GlobalValue's start and end
        /// dates. For example, with a range from the 1st to the 15th, entries on the 16th get the
        /// message instead. The check compares DateTime.Today, so the time of day does not matter.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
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
                // The message shows both range dates as dd/MM/yyyy, with the version number in the
                // title.
                MessageBox.Show("बीज निगम से फेल धान बीज खरीदी की दिनांक " + Convert.ToDateTime(GlobalValue.getBeejNigamStartDate).ToString("dd/MM/yyyy") +" से "+Convert.ToDateTime(GlobalValue.getBeejNigamEndDate).ToString("dd/MM/yyyy") + " तक ही की जा सकती हैं |", "सोसायटी सॉफ्टवेयर "+ CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;        
            }
        }



        /// <summary>
        /// Checks the loan linked purchase rule, which applies only after the last procurement date
        /// and up to dateOfPurchaseByLinking. Outside that window it always returns true. Inside
        /// it, net payment is forced to 0.00, and the whole paddy amount must fit within the two
        /// loans and be fully recovered against them.
        /// </summary>
        public bool chkCreditLimitForLinkingPurchase()
        {
            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
                // totAmt is the sum of the three variety amounts, stored in a shared field.
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                // Reject when the paddy is worth more than the society loan plus the district
                // cooperative bank loan. For example, 12000.00 of paddy against loans of 8000 and
                // 3000 fails.
                if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) +Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");

                    // On failure the quantities, totals, recoveries and new bag count are zeroed.
                    // Focus goes back to the first quantity box.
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

                    // If the recoveries don't add up to the total, only the two recovery boxes are
                    // reset and focus returns to the society recovery box.
                    MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtAmountAgainstCredit.Focus();
                    return false;
                }
            }
            else
                return true;
        }
        /// <summary>
        /// Cancel closes the form through Close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This button calls Dispose on the form directly.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion

        #region ValidationTask

        /// <summary>
        /// Each KeyPress handler in this region hands the key to Data.NumChkClass.Numcheck to
        /// filter what may be typed in these numeric boxes.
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
        
        #endregion
        /// <summary>
        /// Normalises the coarse paddy quantity, prices it, and then either resets it or derives
        /// bags and checks it against the land area. An empty box becomes "0.00" and leaves
        /// tempPaddyMota at 0, so the amount computed next is 0.00.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            double tempPaddyMota = 0;
            if (txtPaddyMota.Text == "")
                txtPaddyMota.Text = "0.00";
            else
            {
                tempPaddyMota =Convert.ToDouble(txtPaddyMota.Text);
                txtPaddyMota.Text = Convert.ToString(tempPaddyMota.ToString("0.00"));
            }

            // The amount is quantity times the price findPrice gives for paddyMota. It is set
            // before the bag check, and reset below when that check fails.
            txtAmountMota.Text = Convert.ToDouble(tempPaddyMota * findPrice(paddyMota)).ToString("0.00");
            
            // The quantity must fit whole 40 kg bags, as decided by
            // CommonTasks.numOfPaddyPer40Bags. If it doesn't, the quantity, the amount and the bags
            // are reset and the total is worked out again.
            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(tempPaddyMota)))
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPaddyMota.Text = "0.00";
                txtAmountMota.Text = "0.00";
                txtBagsMota.Text = "0";
                // calTotalAmount runs even on rejection, so the total and net payment drop the
                // cleared amount.
                calTotalAmount();
            }
            else
            {
                // Bags come from calulateBags, then the total amount and the running quantity
                // paddyQty are refreshed before the land area check reads paddyQty.
                txtBagsMota.Text = Convert.ToString(calulateBags(tempPaddyMota));
                calTotalAmount();
                calculateTotalPaddyQuantity();
              // bagsMesgDisplayed is shared by all three quantity boxes. While it is set, a
              // failing check shows nothing and clears it, and a passing check also clears it.
              if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !bagsMesgDisplayed)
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
        /// Same flow as txtPaddyMota_Leave for the fine variety: normalise, price with paddyPatla,
        /// check 40 kg bag fit, then derive bags, totals and the land area check.
        /// </summary>
        private void txtPaddyPatla_Leave(object sender, EventArgs e)
        {

            double tempPaddyPatla = 0;
            if (txtPaddyPatla.Text == "")
                txtPaddyPatla.Text = "0.00";
            else
            {
                tempPaddyPatla = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(tempPaddyPatla.ToString("0.00"));

            }
            txtAmountPatla.Text = Convert.ToDouble(tempPaddyPatla * findPrice(paddyPatla)).ToString("0.00");

            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(tempPaddyPatla)))
            {
                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPaddyPatla.Text = "0.00";
                txtAmountPatla.Text = "0.00";
                txtBagsPatla.Text = "0";
                calTotalAmount();
            }
            else
            {
                txtBagsPatla.Text = Convert.ToString(calulateBags(tempPaddyPatla));
                calTotalAmount();
                calculateTotalPaddyQuantity();
              if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !bagsMesgDisplayed)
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
        /// Recomputes the total as the sum of the three variety amounts, then the net payment as
        /// total minus both loan recoveries. For example, 12000.00 total with 3000.00 society and
        /// 2000.00 bank recovery gives 7000.00. Inside the loan linked window the net payment is
        /// overwritten with 0.00.
        /// </summary>
        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
            double n = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - n).ToString("0.00");

            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
            }
        }
        /// <summary>
        /// paddyQty includes txtTotalPaddySold, the quantity already received from this farmer, so
        /// the land area comparison sees the running total. For example, 10.00 + 0 + 0 typed plus
        /// 15.00 sold earlier gives 25.00.
        /// </summary>
        private void calculateTotalPaddyQuantity()
        {

            paddyQty = Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text);
        }
        /// <summary>
        /// Same flow as the other two quantity handlers for the Sarna variety, priced with
        /// paddySarna.
        /// </summary>
        private void txtPaddySarna_Leave(object sender, EventArgs e)
        {

            double tempPaddySarna = 0;
            if (txtPaddySarna.Text == "")
                txtPaddySarna.Text = "0.00";
            else
            {
                tempPaddySarna = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(tempPaddySarna.ToString("0.00"));
            }
            txtAmountSarna.Text = Convert.ToDouble(tempPaddySarna * findPrice(paddySarna)).ToString("0.00");

            if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(tempPaddySarna)))
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtPaddySarna.Text = "0.00";
                txtAmountSarna.Text = "0.00";
                txtBagsSarna.Text = "0";
                calTotalAmount();
            }
            else
            {
                txtBagsSarna.Text = Convert.ToString(calulateBags(tempPaddySarna));
                calTotalAmount();
                calculateTotalPaddyQuantity();
              if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !bagsMesgDisplayed)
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
        /// Recomputes only the net payment from the current total and both recoveries, without
        /// summing the variety amounts again. It zeroes the result inside the loan linked window
        /// just as calTotalAmount does.
        /// </summary>
        private void calNetPayment() {
            double n = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - n).ToString("0.00");
            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking )
            {
                txtNetPayment.Text = "0.00";
            }
        }

        /// <summary>
        /// Normalises the society loan recovery to two decimals. It rejects a value above the paddy
        /// total first, then a value above the outstanding society loan. For example, with a total
        /// of 5000.00 and an outstanding loan of 3000.00, 4000 fails the second check.
        /// </summary>
        private void txtAmountAgainstCredit_Leave(object sender, EventArgs e)
        {

            if (txtAmountAgainstCredit.Text == "")
                txtAmountAgainstCredit.Text = "0.00";
            else
                txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");

            // The comparisons use Convert.ToSingle, so values are compared as float after the two
            // decimal formatting above.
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
                // In this branch the recovery is reset and refocused, and calNetPayment is not
                // called.
                txtAmountAgainstCredit.Focus();
            }
            else
            {
                calNetPayment();
            }

        }

        /// <summary>
        /// Choosing a real farmer (not the placeholder) drops the previous lookup state and locks
        /// entry. cmbFarmerCode_Leave then performs the lookup and the checks.
        /// </summary>
        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ( cmbFarmerCode.Text != "--चुनिये--")
            {
                mesgOfFarmerDetailsDisplayed = false;
                disableControls();
                clearFarmerDetails();         
            }
        }
        /// <summary>
        /// The three bag Leave handlers turn an empty box into "0" so calculateNewBags can parse
        /// it, then recount the new bags.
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
        /// Turns a quantity into a bag count at 2.5 bags per unit of quantity, rounding any
        /// fraction up. Convert.ToInt16 rounds to nearest, so the x &gt; z test adds one only when
        /// it rounded down. For example, 10 gives 25, 10.1 gives 25.25, then 25, then 26, and 10.2
        /// gives 25.5, which rounds to even 26 and stays 26. Convert.ToInt16 throws an
        /// OverflowException once x * 2.5 rounds past 32767.
        /// </summary>
        public int calulateBags(double x)
        {
            x = x * 2.5;
            int z = Convert.ToInt16(x);
            if (x > z)
            {
                return z + 1;
            }
            else
            {
                return z;
            }
        }

     


        /// <summary>
        /// Looks up a farmer from the typed digits unless a lookup already succeeded. The KeyPress
        /// and Click handlers clear that flag, so the lookup runs again after the box is edited.
        /// </summary>
        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
            {
            }
            else if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                // The farmer code is "FC", then the center code, then the digits padded to five
                // places. For example, "42" becomes FC + pur_centercode + "00042". Convert.ToInt32
                // throws if the text is not a whole number.
                string farmerCode = "FC" + iniSocObj.pur_centercode + Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");
                txtFarmerMobNo.Text = findFarmerMobileNo(farmerCode);
                // The flag stays true only when a farmer is found and the details are confirmed in
                // the Yes/No dialog. The credit book check then decides whether entry is enabled.
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    if (checkCreditBookNoEntered(farmerCode))
                    {
                        enableControls();
                        txtTaulPatrakNo.Focus();
                    }
                    else
                    {
                        disableControls();                        
                        MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । ");
                        cmbFarmerCode.Focus();
                    }




                }
                else
                {
                    txtFarmerCodeDigit.Text = "";
                    txtFarmerCodeDigit.Focus();
                }                
                // The digit box is emptied after every lookup, whether or not it found a farmer.
                txtFarmerCodeDigit.Text = "";
            }

        }

        /// <summary>
        /// Fills the farmer's land, Aadhaar, share-cropped land, sold quantity and loan boxes from
        /// the first row of dtFarmer and the receipts in dtReceiptofpaddy. It then asks the
        /// operator to confirm. It returns true only when the code exists in cmbFarmerCode and the
        /// operator answers Yes. Every failure path clears the form and zeroes the land and loan
        /// boxes.
        /// </summary>
        private bool FindFarmerDetails(string  farmerCode)
        {
            bool cond = false;
            DataSet dsFarmer = new DataSet();
            // dtFarmer is merged into a new DataSet, and only its first row is read.
            dsFarmer.Merge(dtFarmer);
            if (dsFarmer.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsFarmer.Tables[0].Rows[0];
                cmbVillage.SelectedValue = dr["VLocationCode"].ToString();

                // Setting SelectedValue to a code the combo does not hold leaves it null, which is
                // how an unknown code is caught here.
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
                    cond = false;

                }
                else
                {
                    txtFarmerCode.Text = dr["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();
                    txtTotalRakba.Text = Convert.ToSingle(dr["TotalRakba"]).ToString("0.000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(dr["RakbaOfPaddy"]).ToString("0.000");

                    // Only the last four Aadhaar digits are shown, after a fixed mask. An empty
                    // value shows a not-available text instead.
                    if (string.IsNullOrEmpty(dr["LastFourDigit"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else
                    {
                        lblAadharNo.Text =  "XXXX-XXXX-" + dr["LastFourDigit"].ToString().Trim();
                    }
                    // AdhiyaRakbaLand decides how the share-cropped area changes the paddy area.
                    // "NO" sets it to zero, "YESG" (land given out) subtracts it, and "YES" (land
                    // taken) adds it. For example, paddy 2.000 with 0.500 share-cropped gives
                    // 1.500 under YESG and 2.500 under YES. Any other value leaves these boxes
                    // unchanged.
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        object s = 0;
                        // With "NO" the share-cropped area is the constant 0, formatted to four
                        // decimals, so the label chosen below is always the second one.
                        txtAdhiyaRakba.Text = Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(s.ToString())).ToString("0.0000");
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
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YESG"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToSingle(dr["AdhiyaRakba"]).ToString("0.000");
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }
                    if (dr["AdhiyaRakbaLand"].ToString().Equals("YES"))
                    {
                        lblAdhiyaRakba.Text = "रेगहा/अधिया में ली गई का रकबा (हेक्ट में ) :";
                        txtAdhiyaRakba.Text = Convert.ToSingle(dr["AdhiyaRakba"]).ToString("0.000");
                        txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) + Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                    }

                    // The receipt table holds earlier receipts for this farmer unless its first
                    // row carries the FStatus marker NOTFOUND. Only then are sold quantity and
                    // recovered loans subtracted.
                    if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                    {
                        string selectString = "opration <> 'Deleted'";
                        object computeOut;
                        // Sums the three variety weights over rows whose opration is not
                        // 'Deleted'. Compute returns DBNull when no row matches, whose text is
                        // empty, hence the helper that turns an empty string into zero.
                        computeOut = dtReceiptofpaddy.Compute("sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)", selectString);
                        double s = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(computeOut.ToString()));
                        lblSoldPaddy.ForeColor = Color.Green;
                        txtTotalPaddySold.Text = s.ToString("0.00");
                        lblSoldPaddy.Text = s.ToString("0.00");

                        string selectString1 = "opration <> 'Deleted'";
                        object computeOut1;
                        string selectString2 = "opration <> 'Deleted'";
                        object computeOut2;
                        computeOut1 = dtReceiptofpaddy.Compute("sum(LoanSociety)", selectString1);
                        computeOut2 = dtReceiptofpaddy.Compute("sum(LoanJilaSahakariBank)", selectString2);

                        // The outstanding loan is the registered loan minus what earlier receipts
                        // recovered. For example, a society loan of 10000 with 4000 already
                        // recovered gives 6000.00. The same is done for the bank loan.
                        txtOutstandingLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanSociety"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(computeOut1.ToString()))).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDecimal(Convert.ToDecimal(dr["LoanJilaSahakariBank"]) - Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZero(computeOut2.ToString()))).ToString("0.00");
                    }
                    else
                    {
                        txtOutstandingLoan.Text = Convert.ToDecimal(dr["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(dr["LoanJilaSahakariBank"]).ToString("0.00");
                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";
                    }
                  
                    dr = null;
                    // The operator confirms the shown details. No clears everything and returns
                    // false, so the controls stay disabled.
                    if (MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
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
                        cond = false;
                        
                    }
                    else
                        cond = true;
                  

                }
            }
            else
            {
                // No farmer row at all: the combo selection is reset and the same not-found
                // clearing is done.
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
                cond = false;
            }
            return cond;
        }

        private void txtOldBags_Leave(object sender, EventArgs e)
        {
            // Old bags are taken away from the bags of the three kinds. For example, 25 bags
            // and 5 old leaves 20, however often the box is left.
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else
                txtNewBags.Text=Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text) -Convert.ToInt16(txtOldBags.Text));
            
        }

        /// <summary>
        /// Sets new bags to the sum of the three variety bag counts and resets old bags to 0. So
        /// any change to a bag count discards an old bag entry, and it must be typed again.
        /// </summary>
        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(txtBagsMota.Text) + Convert.ToInt16(txtBagsPatla.Text) + Convert.ToInt16(txtBagsSarna.Text));
            txtOldBags.Text = "0";
        }

        /// <summary>
        /// Any key in the digit box clears the lookup flag, so leaving the box runs
        /// FindFarmerDetails again.
        /// </summary>
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        /// <summary>
        /// Looks up the farmer chosen in the combo unless a lookup already succeeded. SelectedIndex
        /// &gt; 0 skips the item at index 0. After confirmation two checks run in order, the credit
        /// book and then the share-cropped land credit book. Both must pass for the controls to
        /// stay enabled.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
            {
            }
            else if (cmbFarmerCode.SelectedIndex > 0)
            {
                string farmerCode = (cmbFarmerCode.SelectedValue).ToString();
                // clearFarmerDetails runs before the lookup, so details from a previous farmer are
                // not mixed in.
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
                        MessageBox.Show(" इस किसान से ऋण पुस्तिका क्रमांक उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का ऋण पुस्तिका क्रमांक प्रविष्ट करें । ");
                        cmbFarmerCode.Focus();
                    }

                    // This check runs only when the credit book check passed, so a missing credit
                    // book keeps the controls disabled. If the farmer has a credit book but no
                    // share-cropped credit book details, the controls are disabled again.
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
                        MessageBox.Show(" इस किसान की रेगहा/अधिया में ली गई जमीन के ऋण पुस्तिका सम्बन्धी जानकारी  उपलब्ध नहीं होने के कारण धान प्राप्त नही किया जा सकता । \nकृपया किसान पंजीयन में किसान के रेगहा/अधिया में ली गई जमीन के ऋण पुस्तिका सम्बन्धी जानकारी प्रविष्टि करें । ");
                        cmbFarmerCode.Focus();
                    }
                    // Credit book village names are filled after the checks, whatever their
                    // result.
                    fillFarmerCreditBookVillageNames();
                }
                else
                {
                    // On a failed lookup the combo goes back to the placeholder text and keeps
                    // focus.
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
        }

        /// <summary>
        /// Clicking the digit box also clears the lookup flag, the same as typing in it.
        /// </summary>
        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
        }

        #endregion

    }
}

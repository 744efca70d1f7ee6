using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWiseBackup
    {
        private void txtPaddyMota_Leave(object sender, System.EventArgs e)
        {
            double qty = 0;

            if (txtPaddyMota.Text == "")
                txtPaddyMota.Text = "0.00";
            else
            {
                qty = Convert.ToDouble(txtPaddyMota.Text);
                txtPaddyMota.Text = Convert.ToString(qty.ToString("0.00"));
            }
            double adjustment = Convert.ToDouble(txtTokenPaddyM.Text) * .25; //0.25 as 25% for tolerance

            if (Convert.ToDouble(txtPaddyMota.Text) > Convert.ToDouble(txtTokenPaddyM.Text) + adjustment)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में दिये गये धान की मात्रा से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyMota.Text = "0.00";
                txtAmountMota.Text = "0.00";
                txtBagsMota.Text = "0";
                calTotalAmount();
            }
            else
            {
                txtAmountMota.Text = Convert.ToDouble(qty * findPrice(paddyMota)).ToString("0.00");
                txtBagsMota.Text = Convert.ToString(calulateBags(qty)); //To calculate the no. of bags required for this quantity

                calTotalAmount();

                if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
                {
                    txtNetPayment.Text = "0.00";
                    totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                    if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                    {

                        MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddyMota.Text = "0.00";
                        txtAmountMota.Text = "0.00";
                        txtBagsMota.Text = "0";
                        txtTotalAmount.Text = "0.00";
                        txtAmountAgainstCredit.Text = "0.00";
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        txtNewBags.Text = "0";
                        txtPaddyMota.Focus();
                    }
                }

                calculateTotalPaddyQuantity();

                if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && (!bagsMesgDisplayed))
                {
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtAmountMota.Text = "0.00";
                    txtBagsMota.Text = "0";
                    calTotalAmount();
                    bagsMesgDisplayed = true;
                    txtPaddyMota.Focus();
                }
                else
                {
                    if (!bagsMesgDisplayed)
                    {
                        if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                        {
                            MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                            txtPaddyMota.Text = "0.00";
                            bagsMesgDisplayed = true;
                            btnClose.Focus();

                            return;
                        }
                    }
                    bagsMesgDisplayed = false;
                }
            }
        }

        private void txtPaddyPatla_Leave(object sender, System.EventArgs e)
        {
            double qty = 0;

            if (txtPaddyPatla.Text == "")
                txtPaddyPatla.Text = "0.00";
            else
            {
                qty = Convert.ToDouble(txtPaddyPatla.Text);
                txtPaddyPatla.Text = Convert.ToString(qty.ToString("0.00"));
            }
            double adjustment = Convert.ToDouble(txtTokenPaddyP.Text) * .25; //0.25 as 25% for tolerance

            if (Convert.ToDouble(txtPaddyPatla.Text) > Convert.ToDouble(txtTokenPaddyP.Text) + adjustment)
            {
                MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के टोकन में दिये गये धान की मात्रा से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyPatla.Text = "0.00";
                txtAmountPatla.Text = "0.00";
                txtBagsPatla.Text = "0";
                calTotalAmount();
            }
            else
            {
                txtAmountPatla.Text = Convert.ToDouble(qty * findPrice(paddyPatla)).ToString("0.00");
                txtBagsPatla.Text = Convert.ToString(calulateBags(qty)); //To calculate the no. of bags required for this quantity

                calTotalAmount();

                if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
                {
                    txtNetPayment.Text = "0.00";
                    totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                    if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                    {
                        MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddyPatla.Text = "0.00";
                        txtAmountPatla.Text = "0.00";
                        txtBagsPatla.Text = "0";
                        txtTotalAmount.Text = "0.00";
                        txtAmountAgainstCredit.Text = "0.00";
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        txtNewBags.Text = "0";
                        txtPaddyPatla.Focus();
                    }
                }

                calculateTotalPaddyQuantity();

                if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && (!bagsMesgDisplayed))
                {
                    MessageBox.Show("खरीदे जा रहे पतले धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyPatla.Text = "0.00";
                    txtAmountPatla.Text = "0.00";
                    txtBagsPatla.Text = "0";
                    calTotalAmount();
                    bagsMesgDisplayed = true;
                    txtPaddyPatla.Focus();
                }
                else
                {
                    if (!bagsMesgDisplayed)
                    {
                        if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                        {
                            MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                            txtPaddyPatla.Text = "0.00";
                            bagsMesgDisplayed = true;
                            btnClose.Focus();

                            return;
                        }
                    }
                    bagsMesgDisplayed = false;
                }
            }
        }

        private void calTotalAmount()
        {
            txtTotalAmount.Text = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text)).ToString("0.00");
            double tot = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - tot).ToString("0.00");

            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
            }
        }

        private void calculateTotalPaddyQuantity()
        {
            paddyQty = Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) +
               Convert.ToDouble(txtPaddySarna.Text) + Convert.ToDouble(txtTotalPaddySold.Text);
        }

        private void txtPaddySarna_Leave(object sender, System.EventArgs e)
        {
            double qty = 0;

            if (txtPaddySarna.Text == "")
                txtPaddySarna.Text = "0.00";
            else
            {
                qty = Convert.ToDouble(txtPaddySarna.Text);
                txtPaddySarna.Text = Convert.ToString(qty.ToString("0.00"));
            }
            double adjustment = Convert.ToDouble(txtTokenPaddyS.Text) * .25; //0.25 as 25% for tolerance

            if (Convert.ToDouble(txtPaddySarna.Text) > Convert.ToDouble(txtTokenPaddyS.Text) + adjustment)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के टोकन में दिये गये धान की मात्रा से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddySarna.Text = "0.00";
                txtAmountSarna.Text = "0.00";
                txtBagsSarna.Text = "0";
                calTotalAmount();
            }
            else
            {
                txtAmountSarna.Text = Convert.ToDouble(qty * findPrice(paddySarna)).ToString("0.00");
                txtBagsSarna.Text = Convert.ToString(calulateBags(qty)); //To calculate the no. of bags required for this quantity

                calTotalAmount();

                if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
                {
                    txtNetPayment.Text = "0.00";
                    totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                    if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                    {
                        MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        txtPaddySarna.Text = "0.00";
                        txtAmountSarna.Text = "0.00";
                        txtBagsSarna.Text = "0";
                        txtTotalAmount.Text = "0.00";
                        txtAmountAgainstCredit.Text = "0.00";
                        txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                        txtNewBags.Text = "0";
                        txtPaddySarna.Focus();
                    }
                }

                calculateTotalPaddyQuantity();

                if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && (!bagsMesgDisplayed))
                {
                    MessageBox.Show("खरीदे जा रहे सरना धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddySarna.Text = "0.00";
                    txtAmountSarna.Text = "0.00";
                    txtBagsSarna.Text = "0";
                    calTotalAmount();
                    bagsMesgDisplayed = true;
                    txtPaddySarna.Focus();
                }
                else
                {
                    if (!bagsMesgDisplayed)
                    {
                        if (!checkStockOfGunnyBags(Convert.ToDecimal(txtNewBags.Text)))
                        {
                            MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त बारदाने नहीं हैं । कृपया बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                            txtPaddySarna.Text = "0.00";
                            bagsMesgDisplayed = true;
                            btnClose.Focus();

                            return;
                        }
                    }
                    bagsMesgDisplayed = false;
                }
            }
        }

        private void calNetPayment()
        {
            double totCreditAmt = Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text);
            txtNetPayment.Text = Convert.ToDouble(Convert.ToDouble(txtTotalAmount.Text) - totCreditAmt).ToString("0.00");
            if (DateTime.Today > CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.dateOfPurchaseByLinking)
            {
                txtNetPayment.Text = "0.00";
            }
        }

        private void txtAmountAgainstCredit_Leave(object sender, System.EventArgs e)
        {
            if (txtAmountAgainstCredit.Text == "") txtAmountAgainstCredit.Text = "0.00";
            else txtAmountAgainstCredit.Text = Convert.ToDouble(txtAmountAgainstCredit.Text).ToString("0.00");
            if (Convert.ToSingle(txtAmountAgainstCredit.Text) > Convert.ToSingle(txtTotalAmount.Text))
            {
                MessageBox.Show("   सोसायटी ऋण वसूली की राशि धान की कुल राशि से अधिक नहीं हो सकती | ऋण वसूली की सही राशि टाईप करें | ", " सोसायटी साफ्टवेयर ");
                txtAmountAgainstCredit.Text = "0.00";
                calNetPayment();
                txtAmountAgainstCredit.Focus();
            }
            else if (Convert.ToSingle(txtAmountAgainstCredit.Text) - Convert.ToSingle(txtOutstandingLoan.Text) > 0)//To find the balance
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

        private void cmbFarmerCode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (cmbFarmerCode.Text != "--चुनिये--")
            {
                mesgOfFarmerDetailsDisplayed = false;
                disableControls();
                clearFarmerDetails();
            }
        }

        private void txtBagsMota_Leave(object sender, System.EventArgs e)
        {
            if (txtBagsMota.Text == "")
            {
                txtBagsMota.Text = "0";
            }
            calculateNewBags();
        }

        private void txtBagsPatla_Leave(object sender, System.EventArgs e)
        {
            if (txtBagsPatla.Text == "")
            {
                txtBagsPatla.Text = "0";
            }
            calculateNewBags();
        }

        private void txtBagsSarna_Leave(object sender, System.EventArgs e)
        {
            if (txtBagsSarna.Text == "")
            {
                txtBagsSarna.Text = "0";
            }
            calculateNewBags();
        }

        public int calulateBags(double x)
        {
            x = x * 2.50;

            int m = Convert.ToInt16(x);
            if (x > m)
            {
                return m + 1;
            }
            else
                return m;
        }

        private void txtFarmerCodeDigit_Leave(object sender, System.EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
                return;

            if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                string txtfc = "FC" + iniSocObj.pur_centercode + Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");

                txtFarmerMobNo.Text = findFarmerMobileNo(txtfc);


                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(txtfc);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    if (checkCreditBookNoEntered(txtfc))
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
                }//If end
                else
                {
                    txtFarmerCodeDigit.Text = "";
                    txtFarmerCodeDigit.Focus();
                }//else end

                txtFarmerCodeDigit.Text = ""; 
            }
        }

        private bool FindFarmerDetails(string farmerCode)
        {
            bool ans = false;
            DataSet ds = farmerObj.select(" FarmerCode='" + farmerCode + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];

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
                    ans = false;
                }
                else
                {
                    txtFarmerCode.Text = row["FarmerCode"].ToString();
                    txtFatherHusbandName.Text = row["Father_HusbandName"].ToString();
                    txtTotalRakba.Text = Convert.ToSingle(row["TotalRakba"]).ToString("0.000");
                    txtRakbaOfPaddy.Text = Convert.ToSingle(row["RakbaOfPaddy"]).ToString("0.000");

                    // Show Aadhar No. Only last 4 Digits

                    if (String.IsNullOrEmpty(row["AadharNo"].ToString()))
                    {
                        lblAadharNo.Text = "आधार उपलब्ध नहीं है";
                    }
                    else
                    {
                        lblAadharNo.Text = "XXXX-XXXX-" + row["AadharNo"].ToString().Trim();
                    }

                    if (row["AdhiyaRakbaLand"].ToString().Equals("NO"))
                    {
                        string sql = "SELECT sum(FarmerReg.AdhiyaRakba) as AdhiyaRakba FROM FarmerReg where FarmerReg.AdhiyaRakbaOwnerCode='"
                             + txtFarmerCode.Text + "' and AdhiyaRakbaLand='YES' and FarmerReg.Opration<>'Deleted'";

                        DataSet dsAdhiyaRakba = recptObj.selectAny(sql);

                        if (dsAdhiyaRakba != null && dsAdhiyaRakba.Tables[0].Rows.Count > 0)
                        {
                            DataRow rowAdhiyaRakba = dsAdhiyaRakba.Tables[0].Rows[0];
                            txtAdhiyaRakba.Text = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(rowAdhiyaRakba["AdhiyaRakba"].ToString())).ToString("0.000");
                            if (Convert.ToDouble(txtAdhiyaRakba.Text) > 0)
                                lblAdhiyaRakba.Text = "रेगहा/अधिया में दी गई का रकबा (हेक्ट में ) :";
                            else
                                lblAdhiyaRakba.Text = "अधिया का रकबा (हेक्ट में ) :";

                            txtTotalRakbaofPaddy.Text = Convert.ToSingle(Convert.ToDouble(txtRakbaOfPaddy.Text) - Convert.ToDouble(txtAdhiyaRakba.Text)).ToString("0.000");
                        }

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

                    DataSet dsC;
                    dsC = recptObj.select(" FarmerCode = '" + farmerCode + "' and opration <> 'DELETED' ");
                    if (dsC.Tables[0].Rows.Count > 0)
                    {
                        string sql = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty, sum(AmountAgainCredit) as AmountAgainCredit from ReceiptOfPaddy where FarmerCode='" + row["FarmerCode"].ToString() + "' and opration <> 'DELETED' ";
                        DataSet ds3 = recptObj.selectAny(sql);
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            DataRow row3 = ds3.Tables[0].Rows[0];
                            double paddyqt = Convert.ToDouble(row3["DhanQty"]);
                            lblSoldPaddy.ForeColor = Color.Green;
                            txtTotalPaddySold.Text = paddyqt.ToString("0.00");
                            lblSoldPaddy.Text = paddyqt.ToString("0.00");
                        }
                        else
                        {
                            txtTotalAmount.Text = "0.00";
                        }
                        string sql1 = "SELECT sum(LoanSociety) as LnSociety, sum(LoanJilaSahakariBank) as LnJilaSahakariBank FROM SourceFarmerLoan where FarmerCode = '" + row["FarmerCode"].ToString() + "' and Operation <> 'Deleted' ";
                        DataSet sourceFarmerLoanSet = srcFarmerLoanObj.selectAny(sql1);

                        if (sourceFarmerLoanSet != null && sourceFarmerLoanSet.Tables[0].Rows.Count > 0)
                        {
                            DataRow sourceFarmerLoanSetRow = sourceFarmerLoanSet.Tables[0].Rows[0];

                            // To Find Outstanding Loan

                            txtOutstandingLoan.Text = Convert.ToDouble(Convert.ToDouble(row["LoanSociety"]) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(sourceFarmerLoanSetRow["LnSociety"].ToString()))).ToString("0.00");
                            txtJilaSahakariBankLoan.Text = Convert.ToDouble(Convert.ToDouble(row["LoanJilaSahakariBank"]) - Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(sourceFarmerLoanSetRow["LnJilaSahakariBank"].ToString()))).ToString("0.00");


                        }
                        else
                        {
                            txtOutstandingLoan.Text = "0.00";
                            txtJilaSahakariBankLoan.Text = "0.00";
                        }
                    }
                    else
                    {
                        txtOutstandingLoan.Text = Convert.ToDouble(row["LoanSociety"]).ToString("0.00");
                        txtJilaSahakariBankLoan.Text = Convert.ToDouble(row["LoanJilaSahakariBank"]).ToString("0.00");
                        txtTotalAmount.Text = "0.00";
                        txtTotalPaddySold.Text = "0.00";
                    }
                    try
                    {
                        if (databaseFileExists())
                        {
                            string filepath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";
                            DataSet dsPhoto = new DataSet();
                            dsPhoto.ReadXml(filepath);
                            try
                            {
                                DataRow[] rows = dsPhoto.Tables[0].Select("FarmerCode='" + this.txtFarmerCode.Text.Trim() + "'");

                                string encoded = rows[0]["Photo"].ToString();
                                byte[] imageBytes = Convert.FromBase64String(encoded);

                                MemoryStream ms = new MemoryStream(imageBytes);

                                System.Drawing.Bitmap bm2 = new System.Drawing.Bitmap(ms);
                                pictureBox1.Image = bm2;
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                    row = null;
                    if (MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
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
                        ans = false;
                    }
                    else
                        ans = true;
                }
            }
            else
            {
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
                ans = false;
            }
            return ans;
        }

        private void txtOldBags_Leave(object sender, System.EventArgs e)
        {
            if (txtOldBags.Text == "")
                txtOldBags.Text = "0";
            else
                txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)) - Convert.ToInt16(txtOldBags.Text));
        }

        private void calculateNewBags()
        {
            txtNewBags.Text = Convert.ToString(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsMota.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsPatla.Text)) + Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(txtBagsSarna.Text)));
            txtOldBags.Text = "0";
            calculateoddevenbags();
        }

        private void calculateoddevenbags()
        {
            if (Convert.ToInt32(txtNewBags.Text) % 2 == 0)
            {
                txtnbags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
                txtOBags.Text = Convert.ToString(Convert.ToInt32(txtNewBags.Text) / 2);
            }
            else
            {

                string sql = "Select * from(SELECT TOP 1 iif(ReceiptOfPaddy.JuteBags > (ReceiptOfPaddy.JuteBagsOld+ ReceiptOfPaddy.PDSBags+ ReceiptOfPaddy.MillerOnceUsed),'1','0') as nbags FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.[opration])<>'Deleted') AND (([ReceiptOfPaddy].[NewBags] Mod 2)=True)) ORDER BY ReceiptOfPaddy.receiveno DESC)";
                DataSet ds = recptObj.selectAny(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    if (!(Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZero(row["nbags"].ToString())) > 0))
                    {
                        int bb = Convert.ToInt16(txtNewBags.Text) / 2;
                        int nb = bb + 1;
                        txtnbags.Text = Convert.ToString(nb);
                        txtOBags.Text = Convert.ToString(nb - 1);
                    }
                    else
                    {
                        int bb = Convert.ToInt16(txtNewBags.Text) / 2;
                        int nb = bb;
                        txtnbags.Text = Convert.ToString(nb);
                        txtOBags.Text = Convert.ToString(nb + 1);
                    }
                }
                else
                {
                    int bb = Convert.ToInt16(txtNewBags.Text) / 2;
                    int nb = bb + 1;
                    txtnbags.Text = Convert.ToString(nb);
                    txtOBags.Text = Convert.ToString(nb - 1);
                }
            }
        }

        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (mesgOfFarmerDetailsDisplayed)
                return;

            if (cmbFarmerCode.SelectedIndex > 0)
            {
                string txtfc = cmbFarmerCode.SelectedValue.ToString();
                clearFarmerDetails();
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(txtfc);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    if (checkCreditBookNoEntered(txtfc))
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
                    fillFarmerCreditBookVillageNames();

                }//If end
                else
                {
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }//else end
            }
        }

        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
        }

        private void txtBagsMota_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        private void txtBagsPatla_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        private void txtBagsSarna_TextChanged(object sender, EventArgs e)
        {
            calculateNewBags();
        }

        public string findFarmerMobileNo(string farmercode)
        {
            string mobileno = "";
            string sql = " FarmerCode='" + farmercode + "'";

            DataSet ds = fmObj.select(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];

                mobileno = row["MobileNo"].ToString();
            }
            return mobileno;
        }

        private void txtFarmerMobNo_Leave(object sender, EventArgs e)
        {
            if (txtFarmerMobNo.Text != "")
            {

                if (txtFarmerMobNo.Text.Length < 10)
                {
                    MessageBox.Show("   मोबाइल नम्बर दस अंकों में टाईप करें । ", " सोसायटी साफ्टवेयर");
                    txtFarmerMobNo.Focus();
                }

            }
        }

        private void txtFarmerMobNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void frmReceiptOfPaddy_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }
    }
}

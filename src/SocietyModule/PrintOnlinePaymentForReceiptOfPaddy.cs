/*
 * Drives a form for recording and printing the online-payment certificate for a paddy receipt.
 * Picking a receipt date fills the receipt list from ReceiptOfPaddy, and picking a receipt fills
 * the farmer, bank and paddy fields through showReceiptDetails and showFarmerDetails. Whether
 * DateofBank is already stored for the receipt decides which button is live: the save button
 * writes the bank payment date through updateReceiptOfPaddyBankScroll, and the print button opens
 * OnlinePaymetPramanPatraViewer. Every data object is built on the single comnObj connection, and
 * the "--चुनिये--" placeholder row at index 0 of both combo boxes is what the selection checks and
 * clearChequeData rely on.
 */
using System;
using System.Data;
using System.Windows.Forms;



namespace SocietyModule
{
    public partial class PrintOnlinePaymentForReceiptOfPaddy : Form
    {
         
        /// <summary>
        /// Single OleDb-backed helper handed to every data object and command in this form, so they
        /// all share one connection.
        /// </summary>
        DataAccess.Common comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
       
        public Data.BankMaster bnkMaster = null;
        public Data.FarmerReg farmerObj = null;
        String farmerCode = null;
        String chequeNoToPrint = "";
        /// <summary>
        /// Receipt number handed to ChequeDelivery.ChequeNo by getValuesForChequeBankScroll; reset
        /// to empty after each save attempt.
        /// </summary>
        String bankScrollNo = "";
        public Data.ReceiptOfPaddy recptObj = null;

        public PrintOnlinePaymentForReceiptOfPaddy()
        {
            InitializeComponent();

            farmerObj = new Data.FarmerReg(this.comnObj);
            recptObj = new Data.ReceiptOfPaddy(this.comnObj);
            
        }


        /// <summary>
        /// Rebinds cmbReceiptNo to receipts for the picked date whose ChequeIssued starts with
        /// "OP", whose ParcheeStatus is not '1' and whose NetPayment is non-zero, skipping DELETED
        /// rows and farmer codes that start with "MF".
        /// </summary>
        public void loadUncommittedReceiptNumbers()
        {
            String whereClause = null;
            // The date goes in as MM/dd/yyyy between # marks, the Access/Jet date-literal form,
            // whatever dd/MM/yyyy format the picker displays.
            whereClause = " where DateOfReceipt=#" + this.DateOfReceipt.Value.ToString("MM/dd/yyyy") + "# and ParcheeStatus <> '1'" +
                            " and ChequeIssued LIKE 'OP%' and opration <> 'DELETED' and FarmerCode NOT LIKE 'MF%' and NetPayment<>0 order by ReceiveNo ";

            DataSet ds = recptObj.selectAll(whereClause);

            this.cmbReceiptNo.DataSource = ds.Tables[0];
            this.cmbReceiptNo.DisplayMember = "ReceiveNo";            
            this.cmbReceiptNo.ValueMember = "ReceiveNo";              

            // A blank row is put at position 0 to carry the "--चुनिये--" placeholder; the
            // selection handlers compare SelectedValue against this exact text.
            DataRow dr = ds.Tables[0].NewRow();    
            ds.Tables[0].Rows.InsertAt(dr, 0);              
            dr["ReceiveNo"] = "--चुनिये--";

            this.cmbReceiptNo.DataSource = ds.Tables[0];                
            // Setting Text to the placeholder selects row 0, so no real receipt is selected after
            // a reload.
            this.cmbReceiptNo.Text = "--चुनिये--";
        }

        
        /// <summary>
        /// Locks the bank fields, leaves the save button disabled until a receipt without a bank
        /// date is chosen, then loads the banks before the receipts.
        /// </summary>
        private void PrintChequeForReceiptOfPaddy_Load(object sender, EventArgs e)
        {
            this.bnkMaster = new Data.BankMaster(this.comnObj);

            btnSaveBankDetails.Enabled = false;
            btnSaveBankDetails.Visible = false;
            txtAccountNo.ReadOnly = true;
            txtBankName.ReadOnly = true;
            txtBankBranchName.ReadOnly = true;
            cmbBankName.Enabled = false;

            lblBankScroll.Visible = true;
            cmbReceiptNo.Enabled = true;
            DateOfReceipt.Enabled = true;
            btnBankScroll.Visible = true;
            btnBankScroll.Enabled = false;

            getBankName();
            loadUncommittedReceiptNumbers();
        }


        /// <summary>
        /// Binds cmbBankName to BankMaster rows ordered by SNO, with a "--चुनिये--" row at index 0;
        /// clearChequeData resets to that index, and the save paths test for its text.
        /// </summary>
        private void getBankName()
        {

            String whereClause = "order by SNO";
            DataSet ds = bnkMaster.selectAll(whereClause);

            this.cmbBankName.DataSource = ds.Tables[0];
            this.cmbBankName.DisplayMember = "BankName";
            this.cmbBankName.ValueMember = "BankName";

            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["BankName"] = "-1";
            dr["BankName"] = "--चुनिये--";
            this.cmbBankName.SelectedIndex = 0;
        }


        /// <summary>
        /// A new date invalidates the shown receipt, so the fields are cleared before the list is
        /// reloaded.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, EventArgs e)
        {
            clearChequeData();
            loadUncommittedReceiptNumbers();
        }

    

        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearChequeData();

            // The placeholder row only clears the form; any real receipt number loads its details.
            if(cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                showReceiptDetails(this.cmbReceiptNo.SelectedValue.ToString());
        }    


        /// <summary>
        /// Loads the receipt through selectforPramanPatra, fills farmer and bank fields, and
        /// derives the totals from the three paddy kinds.
        /// </summary>
        private void showReceiptDetails(String receiptNo)
        {
            
            CommonTasks.PaddyType ptype;
            ptype = CommonTasks.PaddyType.Mota;

            CommonTasks.PaddyType ptype1;
            ptype1 = CommonTasks.PaddyType.Patla;

            CommonTasks.PaddyType ptype2;
            ptype2 = CommonTasks.PaddyType.Sarna;


            Data.ReceiptOfPaddy recptObj = new Data.ReceiptOfPaddy(this.comnObj);
                        
            recptObj.ReceiveNo = receiptNo;
            recptObj.selectforPramanPatra();
                                    
            txtFarmerCode.Text = farmerCode = recptObj.FarmerCode;

            // An empty or null DateofBank means the payment date has not been saved yet, so only
            // saving is allowed; once it is set, only printing is allowed and the date picker is
            // locked.
            if (recptObj.DateofBank == "" || recptObj.DateofBank == null)
            {
                btnBankScroll.Enabled = true;
                btnPrint.Enabled = false;
                DateofBank.Enabled = true;
            }
            else
            {
                btnBankScroll.Enabled = false;
                btnPrint.Enabled = true;
                DateofBank.Enabled = false;
            }
            showFarmerDetails(recptObj.FarmerCode);
            txtPaddyMotaW.Text = recptObj.PaddyMotaW;
            txtPaddyPatlaW.Text = recptObj.PaddyPatlaW;
            txtPaddySarnaW.Text = recptObj.PaddySarnaW;
            txtPaddyMotaRs.Text = recptObj.PaddyMotaRs;
            txtPaddyPatlaRs.Text = recptObj.PaddyPatlaRs;
            txtPaddySarnaRs.Text = recptObj.PaddySarnaRs;
            
            txtTotalPaddyWt.Text = (Convert.ToDouble(txtPaddyMotaW.Text) + 
                                    Convert.ToDouble(txtPaddyPatlaW.Text) + 
                                    Convert.ToDouble(txtPaddySarnaW.Text)).ToString("0.00");

            txtTotalAmount.Text = (Convert.ToDouble(txtPaddyMotaRs.Text) + 
                                    Convert.ToDouble(txtPaddyPatlaRs.Text) + 
                                    Convert.ToDouble(txtPaddySarnaRs.Text)).ToString("0.00");

            txtAmountAgainstCredit.Text = recptObj.AmountAgainCredit;

            // Net payment is the total amount less the credit recovery, for example 25000.00 −
            // 5000.00 = 20000.00, shown with two decimals.
            txtChequeAmount.Text = (Convert.ToDouble(txtTotalAmount.Text) - Convert.ToDouble(txtAmountAgainstCredit.Text)).ToString("0.00");
        }

        /// <summary>
        /// Returns MSP plus bonus for a paddy type, or 0 when no MSP_Bonus row matches.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {
            Data.MSP_Bonus mspbonusObj = new Data.MSP_Bonus(this.comnObj);
            double rate = 0;
            // The enum's numeric value becomes a two-digit key, so a value of 2 looks up SNO "02".
            String sno = (Convert.ToInt32(ptype.ToString("d"))).ToString("00");
            mspbonusObj.SNO = sno;
            mspbonusObj.select();
            if (mspbonusObj.found)
            {
                rate = Convert.ToDouble(mspbonusObj.M_S_P) + Convert.ToDouble(mspbonusObj.Bonus);
            }
            return rate;
        }

        /// <summary>
        /// Fills the bank fields and the display name from FarmerReg, then the village name from
        /// Society_Details by the farmer's VLocationCode.
        /// </summary>
        private void showFarmerDetails(String farmerCode)
        {


            Data.FarmerReg farmerObj = new Data.FarmerReg(this.comnObj);

            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();

            txtAccountNo.Text = farmerObj.AccountNo.ToString();
            cmbBankName.Text = farmerObj.BankName.ToString();
            txtBankBranchName.Text = farmerObj.BranchName.ToString();

            cmbBankName.Enabled = false;
            txtAccountNo.Enabled = false;
            txtBankBranchName.Enabled = false;

            btnSaveBankDetails.Visible = false;

            // With a blank father/husband name the farmer name stands alone; otherwise it is shown
            // as "name / father-or-husband name".
            txtFarmerFHName.Text = farmerObj.Father_HusbandName.Trim().Equals("") ? (farmerObj.FarmerName.Trim()) : (farmerObj.FarmerName.Trim() + " / " + farmerObj.Father_HusbandName.Trim());

            Data.Society_Details societyDetailsObj = new Data.Society_Details(this.comnObj);
            societyDetailsObj.vulocation = farmerObj.VLocationCode;        
            
            societyDetailsObj.select();
            txtVillageName.Text = societyDetailsObj.vlocationname;            

        }

        /// <summary>
        /// Builds a ChequeDelivery record from the current form values without saving it.
        /// </summary>
        public Data.ChequeDelivery getValuesForChequeBankScroll()
        {


            Data.ChequeDelivery cheqObj = new Data.ChequeDelivery(this.comnObj);

            cheqObj.ChequeNo = bankScrollNo;

            cheqObj.ReceiptNo = cmbReceiptNo.SelectedValue.ToString();
            cheqObj.FarmerCode = farmerCode;

            cheqObj.DateOfPurchase = DateOfReceipt.Value.ToString("dd/MM/yyyy");



            cheqObj.ChequeAmount = txtChequeAmount.Text;

            Data.NumberToEnglish nte = new Data.NumberToEnglish();

            cheqObj.AmountInWords = nte.changeCurrencyToWords(cheqObj.ChequeAmount);


            if (chkChequeInFavorOf.Checked == false)
                cheqObj.ChequeFavourOf = txtFarmerFHName.Text;
            else
                cheqObj.ChequeFavourOf = txtChequeInFavourOf.Text;

            // A name ending in "/" loses its last two characters after trimming, so "RAM /"
            // becomes "RAM".
            if (cheqObj.ChequeFavourOf.Trim().EndsWith("/"))
                cheqObj.ChequeFavourOf = cheqObj.ChequeFavourOf.Trim().Substring(0, (cheqObj.ChequeFavourOf.Trim().Length - 2));


            cheqObj.KharifYear = CommonTasks.kms;

            // Society account number, purchase-centre code and district come from IniDistSociety
            // rather than from the form.
            Data.IniDistSociety iniSoc = new Data.IniDistSociety();
            cheqObj.AccountNo = iniSoc.acc_no;

            cheqObj.FrmAccountNo = txtAccountNo.Text;
            cheqObj.FrmBankName = cmbBankName.Text.ToString().Trim();

            cheqObj.FrmBankBranchName = txtBankBranchName.Text;

            cheqObj.PCID = iniSoc.pur_centercode;

            cheqObj.UserID = "PRINTCHEQUEFORM";
            cheqObj.Operation = "Insert";
            cheqObj.Lastupdate = DateTime.Now.ToString();

            cheqObj.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
            cheqObj.Locked = "";
            cheqObj.Transferred = "01";
            cheqObj.Cancelled = "";
            cheqObj.InternetUpload = "";
            cheqObj.DistrictID = iniSoc.distid;

            return cheqObj;
        }



        /// <summary>
        /// Disposing closes the form; no state is saved here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }


        /// <summary>
        /// Works out the next "OP" number: characters 11 to 15 of the highest "OP…" ChequeNo are
        /// read as an integer and incremented.
        /// </summary>
        public String getBankScrollNo()
        {
            Data.ChequeDelivery chequeDelObj = new Data.ChequeDelivery(this.comnObj);
            Data.IniDistSociety iniSocObj = new Data.IniDistSociety();

            String chequeNoToPrint = "";

            String qry = "SELECT mid(Max(ChequeDelivery.ChequeNo), 11, 5) AS ChequeNo "
                        + "FROM ChequeDelivery WHERE ChequeDelivery.ChequeNo Like 'OP%'";

            DataSet ds = chequeDelObj.selectAny(qry);

            // With no rows or a blank result the sequence starts at 00001; otherwise a suffix of
            // "00042" yields "OP" + purchase-centre code + "00043".
            if (ds != null && ds.Tables[0].Rows.Count > 0 &&
                    ds.Tables[0].Rows[0]["ChequeNo"].ToString().Trim() != "")
            {
                DataRow drCheque = ds.Tables[0].Rows[0];
                int chkNo = Convert.ToInt32(drCheque["ChequeNo"]) + 1;
                chequeNoToPrint = "OP" + iniSocObj.pur_centercode + chkNo.ToString("00000");
            }
            else
            {
                chequeNoToPrint = "OP" + iniSocObj.pur_centercode + "00001";
            }

            return chequeNoToPrint;
        }

        /// <summary>
        /// Resets every display field to empty or "0.00" and the bank combo to its placeholder row,
        /// which must already exist at index 0.
        /// </summary>
        private void clearChequeData()
        {
            txtFarmerCode.Text = "";
            txtFarmerFHName.Text = "";
            txtVillageName.Text = "";

            txtAccountNo.Text = "";
            txtBankName.Text = "";
            txtBankBranchName.Text = "";

            txtPaddyMotaW.Text = "0.00";
            txtPaddyMotaRs.Text = "0.00";

            txtPaddyPatlaW.Text = "0.00";
            txtPaddyPatlaRs.Text = "0.00";

            txtPaddySarnaW.Text = "0.00";
            txtPaddySarnaRs.Text = "0.00";

            txtTotalPaddyWt.Text = "0.00";
            txtTotalAmount.Text = "0.00";

            txtAmountAgainstCredit.Text = "0.00";
            txtChequeAmount.Text = "0.00";
            cmbBankName.SelectedIndex = 0;
        }

        private void disableControl()
        {
            txtAccountNo.Enabled = false;
            txtBankName.Enabled = false;
            txtBankBranchName.Enabled = false;
            btnSaveBankDetails.Enabled = false;
            cmbBankName.Enabled = false;
        }

        /// <summary>
        /// Writes the picked bank payment date into the selected receipt and blanks InternetUpload;
        /// it returns true only when exactly one row changed.
        /// </summary>
        public bool updateReceiptOfPaddyBankScroll()
        {
            bool lsRetVal = false;

            String sql = "update ReceiptOfPaddy set DateofBank=? ,InternetUpload=''" +
                            " where ReceiveNo=? ";
            // The command runs on comnObj's connection, cast to OleDbConnection.
            System.Data.OleDb.OleDbCommand readerCommand
                            = new System.Data.OleDb.OleDbCommand(sql, (System.Data.OleDb.OleDbConnection)this.comnObj.Connection);
            // OleDb binds "?" markers by position, so these two parameters must be added in the
            // same order as the markers; their names are not used for matching.
            readerCommand.Parameters.AddWithValue("@DateofBank", DateofBank.Text.ToString());
            readerCommand.Parameters.AddWithValue("@ReceiveNo", cmbReceiptNo.SelectedValue.ToString());

            int count = readerCommand.ExecuteNonQuery();

            if (count == 1)
                lsRetVal = true;

            return lsRetVal;
        }

        /// <summary>
        /// A number counts as usable only when neither ChequeDelivery nor CancelledCheques already
        /// holds it.
        /// </summary>
        private bool validateChequeID(String chequeID)
        {


            bool result = true;
            Data.ChequeDelivery cheqdelivery = new Data.ChequeDelivery(this.comnObj);
            cheqdelivery.ChequeNo = chequeID;
            cheqdelivery.select();
            if (cheqdelivery.found)
            {
                result = false;
            }

            Data.CancelledCheques cancelchqObj = new Data.CancelledCheques(this.comnObj);

            cancelchqObj.ChequeNo = chequeID;
            cancelchqObj.select();
            if (cancelchqObj.found)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Saves the farmer's account number, bank and branch to FarmerReg once the account number
        /// parses as an integer and none of the three fields is empty or the placeholder.
        /// </summary>
        private void btnSaveBankDetails_Click(object sender, EventArgs e)
        {
            if (!validateAccountNo())
                return;

            if (txtAccountNo.Text.ToString().Trim() != "" && cmbBankName.Text.ToString().Trim() != "--चुनिये--" && txtBankBranchName.Text.ToString().Trim() != "")
            {
                Data.FarmerReg farmerObj = new Data.FarmerReg(this.comnObj);

                // Single quotes in every value are doubled before being placed in the SQL text.
                String sql = "UPDATE FarmerReg SET AccountNo = '" + txtAccountNo.Text.ToString().Trim().Replace("'", "''") + "', BankName = '" + cmbBankName.Text.ToString().Trim().Replace("'", "''") + "', BranchName = '" + txtBankBranchName.Text.ToString().Trim().Replace("'", "''") + "' where farmercode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "'";

                farmerObj.selectAny(sql);

                MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण सफलतापूर्वक सुरक्षित कर लिया गया हैं ।", "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);


                btnSaveBankDetails.Enabled = false;
                btnBankScroll.Enabled = true;

                txtAccountNo.ReadOnly = true;
                txtBankName.ReadOnly = true;
                txtBankBranchName.ReadOnly = true;
                cmbBankName.Enabled = false;
            }
            else
            {
                // With details missing, the account and branch fields are reopened for typing and
                // saving from the main button is blocked.
                MessageBox.Show("किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: इसका विवरण दे । ", "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);
                btnSaveBankDetails.Enabled = true;
                btnBankScroll.Enabled = false;

                txtAccountNo.ReadOnly = false;
                txtBankName.ReadOnly = true;
                txtBankBranchName.ReadOnly = false;
                cmbBankName.SelectedIndex = 0; ;
            }

            
        }

        /// <summary>
        /// Saves the bank payment date for the selected receipt after a Yes/No confirmation, then
        /// offers to open the certificate viewer.
        /// </summary>
        private void btnBankScroll_Click(object sender, EventArgs e)
        {
            String message = "";  
            String receiptNo;

            
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                #region  valid chanel
                // Nothing happens here when the account number, bank or branch is empty; no
                // message is shown for that case.
                if (txtAccountNo.Text.ToString().Trim() != "" && cmbBankName.Text.ToString().Trim() != "--चुनिये--" && txtBankBranchName.Text.ToString().Trim() != "")
                {
                    DialogResult dr;
                    dr= MessageBox.Show(" कृपया सुरक्षित करने से पहले बैंक द्वारा चयनित किसान का ऑनलाइन भुगतान दिनांक जॉंच कर सुनिश्चित कर लें" +
                                   " | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ",
                                               MessageBoxButtons.YesNo);
                    if (dr== DialogResult.Yes)
                    {
                       if (this.updateReceiptOfPaddyBankScroll())
                        {
                            MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये ऑनलाइन भुगतान प्रमाण पत्र सुरक्षित हो चुका है । ");

                            if (MessageBox.Show("प्रमाण पत्र प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                OnlinePaymetPramanPatraViewer pramanpatraViewer = new OnlinePaymetPramanPatraViewer();
                                pramanpatraViewer.receiptno = cmbReceiptNo.SelectedValue.ToString();
                                pramanpatraViewer.Show();
                            }
                        }
                        else
                            MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये ऑनलाइन भुगतान प्रमाण पत्र सुरक्षित नहीं हो पाया है । ");
                    
                    }

                }
                #endregion
            }
            else
                MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");       

            // Whatever the outcome, the form is cleared and the list reloaded; the query does not
            // filter on DateofBank, so a saved receipt stays listed and later opens with only
            // Print enabled.
            clearChequeData();
            cmbReceiptNo.Text = "--चुनिये--";
            bankScrollNo = "";
            
            loadUncommittedReceiptNumbers();
        }

        private void chkChequeInFavorOf_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each keystroke is passed to NumChkClass.OnlyNumcheck with its event arguments.
        /// </summary>
        private void txtAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// An empty or non-integer account number shows a message, moves focus back to the field
        /// and returns false.
        /// </summary>
        public bool validateAccountNo()
        {
            bool validData = true;
            

            long digits;

            if (!(Int64.TryParse(txtAccountNo.Text.Trim(), out digits)))
            {
                MessageBox.Show(" खाता नंबर अंको में प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                txtAccountNo.Focus();
                validData = false;
            }         

                    
            return validData;

        }

        /// <summary>
        /// Uses the shared farmerObj field; true only when the farmer exists and VerifyBankDetails,
        /// trimmed, is exactly "YES".
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool valid = false;

            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();

            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                    valid = true;
            }
            return valid;
        }

        /// <summary>
        /// Opens the certificate viewer for the selected receipt; this button is enabled only after
        /// a bank date is stored for it.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                OnlinePaymetPramanPatraViewer pramanpatraViewer = new OnlinePaymetPramanPatraViewer();
                pramanpatraViewer.receiptno = cmbReceiptNo.SelectedValue.ToString();
                pramanpatraViewer.Show();
            }
            else
                MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");
        }


    }//end of class
}//end of namespace

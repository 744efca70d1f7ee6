/*
 * Lets an operator pick a paddy receipt by date, check the farmer's bank details and save a bank
 * scroll record for that receipt. Load fills the bank list and the receipts of the chosen date
 * that still carry no cheque or scroll. Choosing a receipt shows its weights and amounts and the
 * farmer's bank details; the save button is enabled only when those details are marked verified,
 * are complete, name a known bank and have a numeric account number. Missing details can be
 * entered and written back to FarmerReg. Saving makes the next BS number, inserts a ChequeDelivery
 * row, stamps the receipt with that number and reloads the list, so the receipt drops out of it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using DataAccess;
using Data;
using SocietyModule;
namespace SocietyModule
{
public class PrintBankScrollForReceiptOfPaddy : Form {

          /// <summary  >
        ///  Required designer variable.
        /// <summary >
       private System.Windows.Forms.DateTimePicker DateOfReceipt;
       private System.Windows.Forms.Label lblSelectDateOfReceipt;
         private System.Windows.Forms.GroupBox groupBoxRecptNoFarmer;
         private System.Windows.Forms.ComboBox cmbReceiptNo;
         private System.Windows.Forms.Label lblFarmerCode;
         private System.Windows.Forms.Label lblVillageName;
         private System.Windows.Forms.TextBox txtFarmerCode;
         private System.Windows.Forms.TextBox txtVillageName;
         private System.Windows.Forms.TextBox txtFarmerFHName;
       private System.Windows.Forms.Label lblRecptNo;
         private System.Windows.Forms.GroupBox groupBoxReceiptDetails;
         private System.Windows.Forms.Label lblAmount;
         private System.Windows.Forms.Label lblPaddyQty;
         private System.Windows.Forms.TextBox txtTotalPaddyWt;
         private System.Windows.Forms.TextBox txtPaddySarnaW;
         private System.Windows.Forms.TextBox txtPaddyPatlaW;
         private System.Windows.Forms.TextBox txtPaddyMotaW;
         private System.Windows.Forms.TextBox txtTotalAmount;
         private System.Windows.Forms.TextBox txtPaddySarnaRs;
         private System.Windows.Forms.TextBox txtPaddyPatlaRs;
         private System.Windows.Forms.TextBox txtPaddyMotaRs;
         private System.Windows.Forms.TextBox txtChequeAmount;
         private System.Windows.Forms.Label lblNetPayment;
         private System.Windows.Forms.TextBox txtAmountAgainstCredit;
         private System.Windows.Forms.Label lblAmountAgainstCredit;
         private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
         private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBankBranchName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnSaveBankDetails;
        private System.Windows.Forms.Button btnBankScroll;
        private System.Windows.Forms.Label lblBankScroll;
        private Label lblNoteBankScroll;
        private TextBox txtChequeInFavourOf;
        private CheckBox chkChequeInFavorOf;
        private ComboBox cmbBankName;

        /// <summary>
        /// Shared farmer record object, reused by checkFarmerBankDetailsVerified for each lookup;
        /// each call overwrites its FarmerCode and loaded fields.
        /// </summary>
        public Data.FarmerReg farmerObj = null;
        /// <summary>
        /// Created in the Load handler, so getBankName and showFarmerDetails can only run after the
        /// form has loaded.
        /// </summary>
        public Data.BankMaster bnkMaster = null;
        /// <summary>
        /// Set by showReceiptDetails from the selected receipt and read later by
        /// getValuesForChequeBankScroll, so a receipt must be shown before a scroll record is
        /// built.
        /// </summary>
        private String farmerCode=null;
        /// <summary  >
        ///  Required designer variable.
        /// <summary >
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One OleDb-backed data context shared by every data object on this form;
        /// updateReceiptOfPaddyBankScroll casts its Connection to OleDbConnection for a direct
        /// command.
        /// </summary>
        DataAccess.Common comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);

        String chequeNoToPrint = "";
        /// <summary>
        /// Holds the number from getBankScrollNo during one save; btnBankScroll_Click resets it to
        /// empty once the save attempt ends.
        /// </summary>
        String bankScrollNo = "";

        public PrintBankScrollForReceiptOfPaddy() {
            InitializeComponent();

            farmerObj = new Data.FarmerReg(comnObj);

        }

        /// <summary>
        /// Rebinds cmbReceiptNo to the receipts of the picked date that are still open: not marked
        /// with ParcheeStatus 1, ChequeIssued empty, not deleted, farmer code not starting with MF,
        /// and a non-zero net payment. A receipt stops showing here once
        /// updateReceiptOfPaddyBankScroll writes a scroll number into ChequeIssued.
        /// </summary>
        public void loadUncommittedReceiptNumbers() {
            
            String strWhere = null;
            Data.ReceiptOfPaddy cmp = new Data.ReceiptOfPaddy(comnObj);
            // The date goes in as MM/dd/yyyy between # signs, the Access date literal form,
            // whatever display format the picker uses.
            strWhere = " where DateOfReceipt=#" + DateOfReceipt.Value.ToString("MM/dd/yyyy") + "# and ParcheeStatus <> '1' and ChequeIssued = '' and opration <> 'DELETED' and FarmerCode NOT LIKE 'MF%' and NetPayment<>0 order by ReceiveNo ";

            DataSet dsReceiptNo = cmp.selectAll(strWhere);

            cmbReceiptNo.DataSource = dsReceiptNo.Tables[0];
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";

            // A placeholder row is inserted at index 0 so the list opens on a prompt rather than
            // on a real receipt; handlers compare the selected value against this same text to
            // skip it.
            DataRow newRow = dsReceiptNo.Tables[0].NewRow();
            dsReceiptNo.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["ReceiveNo"] = "--चुनिये--";

            cmbReceiptNo.DataSource = dsReceiptNo.Tables[0];
            // The combo is a DropDownList, so setting Text selects the matching placeholder item.
            cmbReceiptNo.Text = "--चुनिये--";
        }

        /// <summary>
        /// Starts with bank fields read-only, the save-details button hidden and the scroll button
        /// disabled; the scroll button is enabled only after a selected receipt passes the checks
        /// in showReceiptDetails and showFarmerDetails.
        /// </summary>
        private void PrintChequeForReceiptOfPaddy_Load(object sender, System.EventArgs e) {

            bnkMaster = new Data.BankMaster(comnObj);

            btnSaveBankDetails.Enabled = false;
            btnSaveBankDetails.Visible = false;
            txtAccountNo.ReadOnly = true;
            txtBankName.ReadOnly = true;
            txtBankBranchName.ReadOnly = true;
            cmbBankName.Enabled = false;

            lblBankScroll.Visible = true;
            lblNote.Visible = true;
            lblNoteBankScroll.Visible = true;
            cmbReceiptNo.Enabled = true;
            DateOfReceipt.Enabled = true;
            btnBankScroll.Visible = true;
            btnBankScroll.Enabled = false;

            getBankName();
            loadUncommittedReceiptNumbers();
        }

        /// <summary>
        /// Binds cmbBankName to every BankMaster row ordered by SNO, with a placeholder row at
        /// index 0; clearChequeData and btnSaveBankDetails_Click return the combo to this index.
        /// </summary>
        private void getBankName(){
            String strWhere = "order by SNO";
            DataSet dsBankName = bnkMaster.selectAll(strWhere);

            cmbBankName.DataSource = dsBankName.Tables[0];

            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankName";

            DataRow newRow = dsBankName.Tables[0].NewRow();
            dsBankName.Tables[0].Rows.InsertAt(newRow, 0);
            newRow["BankName"] = "-1";
            newRow["BankName"] = "--चुनिये--";

            cmbBankName.SelectedIndex = 0;

        }

        /// <summary>
        /// Clears the shown receipt first so its amounts are not left beside a list from another
        /// date.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, System.EventArgs e) {
            clearChequeData();
            loadUncommittedReceiptNumbers();
        }

        /// <summary>
        /// SelectionChangeCommitted is raised by the user's choice, not by the DataSource and Text
        /// changes made in loadUncommittedReceiptNumbers, so reloading the list does not trigger a
        /// receipt lookup.
        /// </summary>
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, System.EventArgs e) {
            clearChequeData();   
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                showReceiptDetails(cmbReceiptNo.SelectedValue.ToString());
        }

        /// <summary>
        /// Loads the receipt by number, then stops early unless the farmer's bank details are
        /// marked verified; only then are farmer details and amounts filled in.
        /// </summary>
        private void showReceiptDetails(String receiptNo) {
        
            CommonTasks.PaddyType paddyMota = CommonTasks.PaddyType.Mota;
            CommonTasks.PaddyType paddyPatla = CommonTasks.PaddyType.Patla;
            CommonTasks.PaddyType paddySarna = CommonTasks.PaddyType.Sarna;

            Data.ReceiptOfPaddy receiptPaddy = new Data.ReceiptOfPaddy(comnObj);
            receiptPaddy.ReceiveNo = receiptNo;
            receiptPaddy.select();

            txtFarmerCode.Text=farmerCode = receiptPaddy.FarmerCode;
            
            // On failure the form is cleared and the method returns, so the farmer, bank and
            // amount fields stay empty.
            if (checkFarmerBankDetailsVerified(txtFarmerCode.Text))
            {
                btnBankScroll.Visible = true;
                btnBankScroll.Enabled = true;
            }
            else {
                btnBankScroll.Visible = false;
                btnBankScroll.Enabled = false;
                MessageBox.Show(" इस किसान का बैंक विवरण का भौतिक सत्यापन नहीं होने के कारण बैंक स्क्राल सुरक्षित नही किया जा सकता । \nकृपया किसान पंजीयन में किसान का बैंक विवरण का भौतिक सत्यापन प्रविष्ट करें । ");
                
                clearChequeData();
                return;
            }

            showFarmerDetails(receiptPaddy.FarmerCode);

            txtPaddyMotaW.Text = receiptPaddy.PaddyMotaW;
            txtPaddyPatlaW.Text = receiptPaddy.PaddyPatlaW;
            txtPaddySarnaW.Text = receiptPaddy.PaddySarnaW;

            txtPaddyMotaRs.Text = receiptPaddy.PaddyMotaRs;
            txtPaddyPatlaRs.Text = receiptPaddy.PaddyPatlaRs;
            txtPaddySarnaRs.Text = receiptPaddy.PaddySarnaRs;

            txtTotalPaddyWt.Text = (Convert.ToDouble(txtPaddyMotaW.Text) + Convert.ToDouble(txtPaddyPatlaW.Text) + Convert.ToDouble(txtPaddySarnaW.Text)).ToString("0.00");
            txtTotalAmount.Text = (Convert.ToDouble(txtPaddyMotaRs.Text) + Convert.ToDouble(txtPaddyPatlaRs.Text) + Convert.ToDouble(txtPaddySarnaRs.Text)).ToString("0.00");

            txtAmountAgainstCredit.Text = receiptPaddy.AmountAgainCredit;
            // Net amount is the total less the amount recovered against credit, e.g. 18000 - 5000
            // gives 13000.00; this text becomes the ChequeAmount of the scroll record.
            txtChequeAmount.Text = (Convert.ToDouble(txtTotalAmount.Text) - Convert.ToDouble(txtAmountAgainstCredit.Text)).ToString("0.00");

        }

        /// <summary>
        /// Returns M_S_P plus Bonus from the MSP_Bonus row whose SNO is the enum's numeric value as
        /// two digits, e.g. an enum value of 1 gives SNO "01"; returns 0 when no row is found.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype){
        Data.MSP_Bonus MSPBonus = new Data.MSP_Bonus(comnObj);
        double retPrice=0;
        String ptype1 = Convert.ToInt32(ptype.ToString("d")).ToString("00");
        MSPBonus.SNO = ptype1;
        MSPBonus.select();
        
        if(MSPBonus.found){
        retPrice = Convert.ToDouble(MSPBonus.M_S_P )+Convert.ToDouble(MSPBonus.Bonus );
        }

        return retPrice;
        }

        /// <summary>
        /// Chooses between two modes. If account number, bank or branch is blank, the fields become
        /// editable and only saving details can continue. Otherwise the fields stay locked, but the
        /// bank name must exist in BankMaster and the account number must parse as a number, or
        /// editing is reopened and the scroll button disabled.
        /// </summary>
        private void showFarmerDetails(String farmerCode) {
            Data.FarmerReg farmer = new Data.FarmerReg(comnObj);
            farmer.FarmerCode = farmerCode;
            farmer.select();

        if(farmer.AccountNo.ToString().Trim() == ""
            || farmer.BankName.ToString().Trim() == "" || farmer.BranchName.ToString().Trim() == "" ){
          

        MessageBox.Show("यह किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का बैंक स्क्राल नहीं बनाया जा सकता । \n बैंक स्क्राल करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|", "सोसायटी सॉफ्टवेयर"+CommonTasks.versionNo);
        btnBankScroll.Enabled = false;
        btnSaveBankDetails.Enabled = true;
        btnSaveBankDetails.Visible = true;
        txtAccountNo.ReadOnly = false;
        txtBankName.ReadOnly = false; 
        txtBankBranchName.ReadOnly = false;

        txtAccountNo.Enabled = true;
        // The bank text box stays disabled because the bank is taken from cmbBankName, whose text
        // is what gets saved.
        txtBankName.Enabled = false;
        txtBankBranchName.Enabled = true;

        txtAccountNo.Text = farmer.AccountNo.ToString();
        txtBankName.Text = farmer.BankName.ToString();
        txtBankBranchName.Text = farmer.BranchName.ToString();
        cmbBankName.Enabled = true;
        

        }//if

        else {

            btnSaveBankDetails.Enabled = false;
            btnSaveBankDetails.Visible = false;
            txtAccountNo.ReadOnly = true;
            txtBankName.ReadOnly = true;
            txtBankBranchName.ReadOnly = true;
            
       bnkMaster.BankName = farmer.BankName.ToString().Trim();
       bnkMaster.selectBankNameExist();

       // A stored bank name that is not in BankMaster cannot be shown in the DropDownList combo,
       // so the operator must pick one and save before a scroll can be made.
       if(!bnkMaster.found){
           cmbBankName.Text = "--चुनिये--";
            cmbBankName.Enabled = true;
            btnSaveBankDetails.Enabled = true;
            btnSaveBankDetails.Visible = true;
            btnBankScroll.Enabled = false;
        }


       else {
             cmbBankName.Text = farmer.BankName.ToString().Trim();
            cmbBankName.Enabled = false;
            btnBankScroll.Enabled = true;
        }
            txtAccountNo.Text = farmer.AccountNo.ToString();
            txtBankName.Text = farmer.BankName.ToString();
            txtBankBranchName.Text = farmer.BranchName.ToString();

            if (!validateAccountNo())
            {
                txtAccountNo.ReadOnly = false;
                btnSaveBankDetails.Enabled = true;
                btnSaveBankDetails.Visible = true;
                btnBankScroll.Enabled = false;
            }


         }//else

            // Shows "Name / Father_HusbandName", or the name alone when the father or husband name
            // is blank.
            txtFarmerFHName.Text = farmer.Father_HusbandName.Trim().Equals("") ? farmer.FarmerName.Trim() : farmer.FarmerName.Trim() + " / " + farmer.Father_HusbandName.Trim();


            Data.Society_Details society = new Data.Society_Details(comnObj);

            // The village name comes from the Society_Details row matched on the farmer's
            // VLocationCode.
            society.vulocation = farmer.VLocationCode;
            society.select();
            txtVillageName.Text = society.vlocationname;


        }

        /// <summary>
        /// Builds, without saving, the ChequeDelivery row for the selected receipt; bankScrollNo
        /// must already be set, since it is stored in ChequeNo. Bank fields come from the form
        /// controls, and the society account, centre and district come from IniDistSociety.
        /// </summary>
        public Data.ChequeDelivery getValuesForChequeBankScroll() {

           Data.ChequeDelivery chqDelivery = new Data.ChequeDelivery(comnObj);

            chqDelivery.ChequeNo  = bankScrollNo;
            chqDelivery.ReceiptNo = cmbReceiptNo.SelectedValue.ToString();
            chqDelivery.FarmerCode = farmerCode;
            chqDelivery.DateOfPurchase = DateOfReceipt.Value.ToString("dd/MM/yyyy");
            chqDelivery.ChequeAmount = txtChequeAmount.Text;
            Data.NumberToEnglish nmEn = new Data.NumberToEnglish();
            chqDelivery.AmountInWords = nmEn.changeCurrencyToWords(chqDelivery.ChequeAmount);

            // chkChequeInFavorOf and its text box start hidden and nothing on this form shows
            // them, so the payee is normally the displayed farmer name.
            if(!chkChequeInFavorOf.Checked)
            chqDelivery.ChequeFavourOf = txtFarmerFHName.Text;
            else
             chqDelivery.ChequeFavourOf = txtChequeInFavourOf.Text;


            // A payee ending in "/" loses its last two characters after trimming, e.g. "Ram /"
            // becomes "Ram".
            if (chqDelivery.ChequeFavourOf.Trim().EndsWith("/"))
                chqDelivery.ChequeFavourOf = chqDelivery.ChequeFavourOf.Trim().Substring(0, chqDelivery.ChequeFavourOf.Trim().Length - 2);

            chqDelivery.KharifYear = CommonTasks.kms;
	        
             Data.IniDistSociety iniSoceity = new Data.IniDistSociety();

            chqDelivery.AccountNo = iniSoceity.acc_no;

            chqDelivery.FrmAccountNo =txtAccountNo.Text;
            chqDelivery.FrmBankName = cmbBankName.Text.ToString().Trim();
            chqDelivery.FrmBankBranchName = txtBankBranchName.Text;

            chqDelivery.PCID =iniSoceity.pur_centercode;
            chqDelivery.UserID = "PRINTCHEQUEFORM";
            chqDelivery.Operation = "Insert";
            chqDelivery.Lastupdate = DateTime.Now.ToString();
            chqDelivery.Datetimestamp = DateTime.Today.ToString("dd/MM/yyyy");

            chqDelivery.Locked = "";
            chqDelivery.Transferred = "01";
            chqDelivery.Cancelled = "";
            chqDelivery.InternetUpload = "";
            chqDelivery.DistrictID = iniSoceity.distid;

            return chqDelivery;
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            this.Dispose();
        }

        

        /// <summary>
        /// Finds the highest ChequeNo starting with BS, reads the five characters from position 11
        /// as a serial and adds one, e.g. a serial of 00041 gives "BS" + centre code + "00042".
        /// With no BS rows, or an empty result, numbering starts at 00001.
        /// </summary>
        public String getBankScrollNo()
        {
            Data.ChequeDelivery chqDelivery = new Data.ChequeDelivery(comnObj);
            Data.IniDistSociety iniSoceity = new Data.IniDistSociety();
            
            String bsNo = "";

            String query1 = "SELECT mid(Max(ChequeDelivery.ChequeNo), 11, 5) AS ChequeNo "
            + "FROM ChequeDelivery "
            + "WHERE ChequeDelivery.ChequeNo Like 'BS%'";

            DataSet dsc = chqDelivery .selectAny(query1);

            if (dsc != null && dsc.Tables[0].Rows.Count > 0 && dsc.Tables[0].Rows[0]["ChequeNo"].ToString().Trim() != "")
            {
                
                DataRow dr = dsc.Tables[0].Rows[0];

                // Convert.ToInt32 throws if those five characters are not digits.
                Int32 bsnum = Convert.ToInt32(dr["ChequeNo"]) + 1;
                bsNo = "BS" + iniSoceity.pur_centercode + bsnum.ToString("00000");




            }
            else
            {
                bsNo = "BS" + iniSoceity.pur_centercode + "00001";
            }
            return bsNo;

            
        }


        /// <summary>
        /// Resets amounts to "0.00" rather than empty so the fields always hold parseable numbers,
        /// and returns the bank combo to its placeholder at index 0.
        /// </summary>
        private void clearChequeData() {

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

        /// <summary>
        /// Locks every bank-detail input and the save-details button at once.
        /// </summary>
        private void disableControl()
        {

            txtAccountNo.Enabled = false;
            txtBankName.Enabled = false;
            txtBankBranchName.Enabled = false;
            btnSaveBankDetails.Enabled = false;
            cmbBankName.Enabled = false;

        }

        /// <summary>
        /// Marks the selected receipt with the scroll number, which removes it from the open list
        /// in loadUncommittedReceiptNumbers. OleDb binds ? placeholders by position, so the
        /// parameters must be added in the same order as the placeholders, whatever their names.
        /// Returns true only when exactly one row changed.
        /// </summary>
        public bool updateReceiptOfPaddyBankScroll() {
            bool returnResult = false;
            string query = "update ReceiptOfPaddy set ChequeIssued=?,datetimestamp=?,InternetUpload='' where ReceiveNo=? ";
            OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(query, (System.Data.OleDb.OleDbConnection)comnObj.Connection);
            cmd.Parameters.AddWithValue("ChequeIssued", bankScrollNo);
            cmd.Parameters.AddWithValue("datetimestamp", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("ReceiveNo", cmbReceiptNo.SelectedValue.ToString());
            int result = cmd.ExecuteNonQuery();

            if(result==1)
            returnResult = true;

            return returnResult;
            
        }

        /// <summary>
        /// Returns false when the number already exists in ChequeDelivery or in CancelledCheques,
        /// and true otherwise.
        /// </summary>
        private bool validateChequeID(String chequeID){
                    bool returnVal =true;

                    Data.ChequeDelivery chequeDelivery = new Data.ChequeDelivery(comnObj);
                    chequeDelivery.ChequeNo = chequeID;
                    chequeDelivery.select();
                    if(chequeDelivery.found){
                    returnVal = false;
                    }

                    Data.CancelledCheques cancelledCheque = new Data.CancelledCheques(comnObj);
                    cancelledCheque.ChequeNo = chequeID;
                    cancelledCheque.select();
                    if(cancelledCheque.found){
                    returnVal = false;
                    }

            return returnVal;
        }

        /// <summary>
        /// Requires a numeric account number, a real bank choice and a branch before writing them
        /// to the farmer's FarmerReg row; single quotes are doubled so the values fit in the quoted
        /// SQL text.
        /// </summary>
        private void btnSaveBankDetails_Click(object sender, System.EventArgs e)
        {

            if(!validateAccountNo())
            return;

        // The bank is read from the combo, not from txtBankName, and the placeholder text counts
        // as no bank.
        if(txtAccountNo.Text.ToString().Trim() != "" && cmbBankName.Text.ToString().Trim() != "--चुनिये--" && txtBankBranchName.Text.ToString().Trim() != ""){
              Data.FarmerReg farmer = new Data.FarmerReg(comnObj);
              String strSql = "UPDATE FarmerReg SET AccountNo = '" + txtAccountNo.Text.ToString().Trim().Replace("'", "''") +
                                          "', BankName = '" + cmbBankName.Text.ToString().Trim().Replace("'", "''") + "', BranchName = '" + txtBankBranchName.Text.ToString().Trim().Replace("'", "''") +
                                          "' where farmercode = '" + txtFarmerCode.Text.ToString().Replace("'", "''") + "'";
            
          farmer.selectAny(strSql);              
              MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण सफलतापूर्वक सुरक्षित कर लिया गया हैं ।", "सोसायटी सॉफ्टवेयर"+CommonTasks.versionNo);              
              btnSaveBankDetails.Enabled = false;
              btnBankScroll.Enabled = true;
              txtAccountNo.ReadOnly = true;
              txtBankName.ReadOnly = true;
              txtBankBranchName.ReadOnly = true;
              cmbBankName.Enabled = false;

        }//if

            else{
                MessageBox.Show("किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: इसका विवरण दे । ", "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);
                btnSaveBankDetails.Enabled = true;
                btnBankScroll.Enabled = false;
                txtAccountNo.ReadOnly = false;
                txtBankName.ReadOnly = true;
                txtBankBranchName.ReadOnly = false;
            cmbBankName.SelectedIndex = 0; 
             }
        }

        /// <summary>
        /// Saves only after two Yes answers. The scroll number is made right before the insert, the
        /// receipt is updated only if the insert reports at least one row, and the time is written
        /// through RegistryAccess after each insert attempt.
        /// </summary>
        private void btnBankScroll_Click(object sender, EventArgs e) {


            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                if (txtAccountNo.Text.ToString().Trim() != "" && cmbBankName.Text.ToString().Trim() != "--चुनिये--" && txtBankBranchName.Text.ToString().Trim() != "")
                {
                    if (MessageBox.Show(" बैंक स्क्राल सुरक्षित करने के पश्चात बैंक स्क्राल निरस्त नहीं किया जा सकता | \n\n बैंक स्क्राल बनाने के लिये \"Yes\" और नहीं बनाने के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        if (MessageBox.Show(" कृपया सुरक्षित करने से पहले बैंक स्क्राल से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            bankScrollNo = getBankScrollNo();

                            Data.ChequeDelivery chequedelivery = new Data.ChequeDelivery(comnObj);
                            chequedelivery = getValuesForChequeBankScroll();
                            int i = 0;

                            if (chequedelivery != null)
                            {
                                i = chequedelivery.insert();
                                RegistryAccess regAccess = new RegistryAccess();
                                regAccess.setDTKey(DateTime.Now);
                            }
                            if (i > 0)
                            {
                                if (updateReceiptOfPaddyBankScroll())
                                {
                                    MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये बैंक स्क्राल सुरक्षित हो चुका है । ");

                                }
                                else
                                    MessageBox.Show(" Receipt Of Paddy could not be updated");
                            }
                            else
                                MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये  बैंक स्क्राल सुरक्षित नहीं हो पाया है । ");
                        }

                    }

                }

                else {
                    MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का  बैंक स्क्राल नहीं किया जा सकता । \n  बैंक स्क्राल करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|", "सोसायटी सॉफ्टवेयर"+CommonTasks.versionNo);
                    btnSaveBankDetails.Enabled = true;
                    btnSaveBankDetails.Visible=true;
                    txtAccountNo.ReadOnly = false;
                    txtBankBranchName.ReadOnly = false;
                    cmbBankName.Enabled = true;
                }            


            }
            else
                MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");

            // Every path ends here: the form is cleared, the number reset and the list reloaded,
            // so a saved receipt no longer appears.
            clearChequeData();
            cmbReceiptNo.Text = "--चुनिये--";
            bankScrollNo = "";
            loadUncommittedReceiptNumbers();
            return;  
        }

        private void chkChequeInFavorOf_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each keystroke in the account number is passed to NumChkClass.OnlyNumcheck.
        /// </summary>
        private void txtAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
           NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Accepts only text that parses as a long after trimming, so empty text fails and at most
        /// 19 digits are allowed; the box's MaxLength of 17 stays within that.
        /// </summary>
        public bool validateAccountNo() {

            bool status = true;
            long retval;
            if (!(long.TryParse(txtAccountNo.Text.Trim(), out retval)))
            {

                MessageBox.Show(" खाता नंबर अंको में प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                txtAccountNo.Focus();
                status = false;

            }

            return status;

        }

        /// <summary>
        /// Returns true only when the farmer exists and VerifyBankDetails is exactly "YES" after
        /// trimming; a missing farmer gives false.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string  farmerCode) {

            bool returnStatus = false;

            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();

            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                    returnStatus = true;
            }

            return returnStatus;
        }

        /// <summary  >
        ///  Clean up any resources being used.
        /// <summary >
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires the Load, date change, receipt selection, key press and
        /// button click handlers used above; txtBankName and the payee override controls start
        /// hidden.
        /// </summary>
        private void InitializeComponent() {
            this.DateOfReceipt = new System.Windows.Forms.DateTimePicker();
            this.lblSelectDateOfReceipt = new System.Windows.Forms.Label();
            this.groupBoxRecptNoFarmer = new System.Windows.Forms.GroupBox();
            this.cmbBankName = new System.Windows.Forms.ComboBox();
            this.btnSaveBankDetails = new System.Windows.Forms.Button();
            this.txtBankBranchName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.cmbReceiptNo = new System.Windows.Forms.ComboBox();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.txtVillageName = new System.Windows.Forms.TextBox();
            this.txtFarmerFHName = new System.Windows.Forms.TextBox();
            this.lblRecptNo = new System.Windows.Forms.Label();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.txtChequeAmount = new System.Windows.Forms.TextBox();
            this.lblNetPayment = new System.Windows.Forms.Label();
            this.txtAmountAgainstCredit = new System.Windows.Forms.TextBox();
            this.lblAmountAgainstCredit = new System.Windows.Forms.Label();
            this.txtTotalPaddyWt = new System.Windows.Forms.TextBox();
            this.txtPaddySarnaW = new System.Windows.Forms.TextBox();
            this.txtPaddyPatlaW = new System.Windows.Forms.TextBox();
            this.txtPaddyMotaW = new System.Windows.Forms.TextBox();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtPaddySarnaRs = new System.Windows.Forms.TextBox();
            this.txtPaddyPatlaRs = new System.Windows.Forms.TextBox();
            this.txtPaddyMotaRs = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPaddyQty = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnBankScroll = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblBankScroll = new System.Windows.Forms.Label();
            this.lblNoteBankScroll = new System.Windows.Forms.Label();
            this.txtChequeInFavourOf = new System.Windows.Forms.TextBox();
            this.chkChequeInFavorOf = new System.Windows.Forms.CheckBox();
            this.groupBoxRecptNoFarmer.SuspendLayout();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateOfReceipt
            // 
            this.DateOfReceipt.CustomFormat = "dd/MM/yyyy";
            this.DateOfReceipt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfReceipt.Location = new System.Drawing.Point(303, 23);
            this.DateOfReceipt.Name = "DateOfReceipt";
            this.DateOfReceipt.Size = new System.Drawing.Size(138, 23);
            this.DateOfReceipt.TabIndex = 3;
            this.DateOfReceipt.ValueChanged += new System.EventHandler(this.DateOfReceipt_ValueChanged);
            // 
            // lblSelectDateOfReceipt
            // 
            this.lblSelectDateOfReceipt.AutoSize = true;
            this.lblSelectDateOfReceipt.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectDateOfReceipt.Location = new System.Drawing.Point(206, 24);
            this.lblSelectDateOfReceipt.Name = "lblSelectDateOfReceipt";
            this.lblSelectDateOfReceipt.Size = new System.Drawing.Size(91, 17);
            this.lblSelectDateOfReceipt.TabIndex = 1;
            this.lblSelectDateOfReceipt.Text = "प्राप्ति दिनाँक चुनें : ";
            // 
            // groupBoxRecptNoFarmer
            // 
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbBankName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.btnSaveBankDetails);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankBranchName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label19);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label18);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtAccountNo);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label16);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblFarmerName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.DateOfReceipt);
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbReceiptNo);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblFarmerCode);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblSelectDateOfReceipt);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblVillageName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtFarmerCode);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtVillageName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtFarmerFHName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblRecptNo);
            this.groupBoxRecptNoFarmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRecptNoFarmer.Location = new System.Drawing.Point(51, 54);
            this.groupBoxRecptNoFarmer.Name = "groupBoxRecptNoFarmer";
            this.groupBoxRecptNoFarmer.Size = new System.Drawing.Size(772, 221);
            this.groupBoxRecptNoFarmer.TabIndex = 39;
            this.groupBoxRecptNoFarmer.TabStop = false;
            // 
            // cmbBankName
            // 
            this.cmbBankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankName.FormattingEnabled = true;
            this.cmbBankName.Location = new System.Drawing.Point(108, 123);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(251, 24);
            this.cmbBankName.TabIndex = 114;
            // 
            // btnSaveBankDetails
            // 
            this.btnSaveBankDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveBankDetails.ForeColor = System.Drawing.Color.Blue;
            this.btnSaveBankDetails.Location = new System.Drawing.Point(335, 185);
            this.btnSaveBankDetails.Name = "btnSaveBankDetails";
            this.btnSaveBankDetails.Size = new System.Drawing.Size(157, 26);
            this.btnSaveBankDetails.TabIndex = 113;
            this.btnSaveBankDetails.Text = "बैंक विवरण सुरक्षित करें";
            this.btnSaveBankDetails.UseVisualStyleBackColor = true;
            this.btnSaveBankDetails.Click += new System.EventHandler(this.btnSaveBankDetails_Click);
            // 
            // txtBankBranchName
            // 
            this.txtBankBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBankBranchName.Location = new System.Drawing.Point(504, 153);
            this.txtBankBranchName.MaxLength = 250;
            this.txtBankBranchName.Name = "txtBankBranchName";
            this.txtBankBranchName.ReadOnly = true;
            this.txtBankBranchName.Size = new System.Drawing.Size(258, 26);
            this.txtBankBranchName.TabIndex = 111;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(397, 156);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 17);
            this.label19.TabIndex = 112;
            this.label19.Text = "बैंक शाखा का नाम :";
            // 
            // txtBankName
            // 
            this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBankName.Location = new System.Drawing.Point(400, 121);
            this.txtBankName.MaxLength = 250;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(362, 26);
            this.txtBankName.TabIndex = 109;
            this.txtBankName.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(6, 122);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 17);
            this.label18.TabIndex = 110;
            this.label18.Text = "बैंक का नाम :";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAccountNo.Location = new System.Drawing.Point(108, 156);
            this.txtAccountNo.MaxLength = 17;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.ReadOnly = true;
            this.txtAccountNo.Size = new System.Drawing.Size(251, 26);
            this.txtAccountNo.TabIndex = 107;
            this.txtAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountNo_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(6, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 17);
            this.label16.TabIndex = 108;
            this.label16.Text = "खाता नंबर :";
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(6, 93);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(82, 16);
            this.lblFarmerName.TabIndex = 26;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // cmbReceiptNo
            // 
            this.cmbReceiptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReceiptNo.FormattingEnabled = true;
            this.cmbReceiptNo.Location = new System.Drawing.Point(108, 60);
            this.cmbReceiptNo.Name = "cmbReceiptNo";
            this.cmbReceiptNo.Size = new System.Drawing.Size(212, 24);
            this.cmbReceiptNo.TabIndex = 1;
            this.cmbReceiptNo.SelectionChangeCommitted += new System.EventHandler(this.cmbReceiptNo_SelectionChangeCommitted);
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(430, 63);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(94, 16);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "किसान कोड नम्बर :";
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(444, 94);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(70, 16);
            this.lblVillageName.TabIndex = 22;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerCode.Location = new System.Drawing.Point(595, 63);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(167, 23);
            this.txtFarmerCode.TabIndex = 24;
            this.txtFarmerCode.TabStop = false;
            // 
            // txtVillageName
            // 
            this.txtVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVillageName.Location = new System.Drawing.Point(555, 92);
            this.txtVillageName.Name = "txtVillageName";
            this.txtVillageName.ReadOnly = true;
            this.txtVillageName.Size = new System.Drawing.Size(207, 23);
            this.txtVillageName.TabIndex = 21;
            this.txtVillageName.TabStop = false;
            // 
            // txtFarmerFHName
            // 
            this.txtFarmerFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerFHName.Location = new System.Drawing.Point(108, 90);
            this.txtFarmerFHName.Name = "txtFarmerFHName";
            this.txtFarmerFHName.ReadOnly = true;
            this.txtFarmerFHName.Size = new System.Drawing.Size(315, 26);
            this.txtFarmerFHName.TabIndex = 4;
            this.txtFarmerFHName.TabStop = false;
            // 
            // lblRecptNo
            // 
            this.lblRecptNo.AutoSize = true;
            this.lblRecptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecptNo.ForeColor = System.Drawing.Color.Blue;
            this.lblRecptNo.Location = new System.Drawing.Point(36, 63);
            this.lblRecptNo.Name = "lblRecptNo";
            this.lblRecptNo.Size = new System.Drawing.Size(66, 16);
            this.lblRecptNo.TabIndex = 2;
            this.lblRecptNo.Text = "प्राप्ति क्रमांक :";
            // 
            // groupBoxReceiptDetails
            // 
            this.groupBoxReceiptDetails.Controls.Add(this.txtChequeAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.lblNetPayment);
            this.groupBoxReceiptDetails.Controls.Add(this.txtAmountAgainstCredit);
            this.groupBoxReceiptDetails.Controls.Add(this.lblAmountAgainstCredit);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalPaddyWt);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddySarnaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyPatlaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyMotaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddySarnaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyPatlaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyMotaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.lblAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.lblPaddyQty);
            this.groupBoxReceiptDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxReceiptDetails.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(51, 293);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(772, 141);
            this.groupBoxReceiptDetails.TabIndex = 42;
            this.groupBoxReceiptDetails.TabStop = false;
            this.groupBoxReceiptDetails.Text = "                         धान मोटा            धान पतला              धान सरना            " +
                "   योग ";
            // 
            // txtChequeAmount
            // 
            this.txtChequeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeAmount.Location = new System.Drawing.Point(526, 102);
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.ReadOnly = true;
            this.txtChequeAmount.Size = new System.Drawing.Size(118, 23);
            this.txtChequeAmount.TabIndex = 36;
            this.txtChequeAmount.TabStop = false;
            this.txtChequeAmount.Text = "0.00";
            // 
            // lblNetPayment
            // 
            this.lblNetPayment.AutoSize = true;
            this.lblNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetPayment.ForeColor = System.Drawing.Color.Blue;
            this.lblNetPayment.Location = new System.Drawing.Point(384, 105);
            this.lblNetPayment.Name = "lblNetPayment";
            this.lblNetPayment.Size = new System.Drawing.Size(116, 17);
            this.lblNetPayment.TabIndex = 35;
            this.lblNetPayment.Text = "भुगतान राशि (रु.पै. में) :";
            // 
            // txtAmountAgainstCredit
            // 
            this.txtAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountAgainstCredit.Location = new System.Drawing.Point(241, 102);
            this.txtAmountAgainstCredit.Name = "txtAmountAgainstCredit";
            this.txtAmountAgainstCredit.ReadOnly = true;
            this.txtAmountAgainstCredit.Size = new System.Drawing.Size(118, 23);
            this.txtAmountAgainstCredit.TabIndex = 34;
            this.txtAmountAgainstCredit.TabStop = false;
            this.txtAmountAgainstCredit.Text = "0.00";
            // 
            // lblAmountAgainstCredit
            // 
            this.lblAmountAgainstCredit.AutoSize = true;
            this.lblAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountAgainstCredit.ForeColor = System.Drawing.Color.Blue;
            this.lblAmountAgainstCredit.Location = new System.Drawing.Point(36, 105);
            this.lblAmountAgainstCredit.Name = "lblAmountAgainstCredit";
            this.lblAmountAgainstCredit.Size = new System.Drawing.Size(174, 17);
            this.lblAmountAgainstCredit.TabIndex = 33;
            this.lblAmountAgainstCredit.Text = "ऋण के विरुद्ध वसूली राशि (रु.पै. में)  :";
            // 
            // txtTotalPaddyWt
            // 
            this.txtTotalPaddyWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPaddyWt.Location = new System.Drawing.Point(526, 33);
            this.txtTotalPaddyWt.Name = "txtTotalPaddyWt";
            this.txtTotalPaddyWt.ReadOnly = true;
            this.txtTotalPaddyWt.Size = new System.Drawing.Size(118, 23);
            this.txtTotalPaddyWt.TabIndex = 32;
            this.txtTotalPaddyWt.TabStop = false;
            this.txtTotalPaddyWt.Text = "0.00";
            // 
            // txtPaddySarnaW
            // 
            this.txtPaddySarnaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddySarnaW.Location = new System.Drawing.Point(387, 33);
            this.txtPaddySarnaW.Name = "txtPaddySarnaW";
            this.txtPaddySarnaW.ReadOnly = true;
            this.txtPaddySarnaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddySarnaW.TabIndex = 31;
            this.txtPaddySarnaW.TabStop = false;
            this.txtPaddySarnaW.Text = "0.00";
            // 
            // txtPaddyPatlaW
            // 
            this.txtPaddyPatlaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyPatlaW.Location = new System.Drawing.Point(262, 33);
            this.txtPaddyPatlaW.Name = "txtPaddyPatlaW";
            this.txtPaddyPatlaW.ReadOnly = true;
            this.txtPaddyPatlaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyPatlaW.TabIndex = 30;
            this.txtPaddyPatlaW.TabStop = false;
            this.txtPaddyPatlaW.Text = "0.00";
            // 
            // txtPaddyMotaW
            // 
            this.txtPaddyMotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyMotaW.Location = new System.Drawing.Point(137, 33);
            this.txtPaddyMotaW.Name = "txtPaddyMotaW";
            this.txtPaddyMotaW.ReadOnly = true;
            this.txtPaddyMotaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyMotaW.TabIndex = 29;
            this.txtPaddyMotaW.TabStop = false;
            this.txtPaddyMotaW.Text = "0.00";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.Location = new System.Drawing.Point(526, 65);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(118, 23);
            this.txtTotalAmount.TabIndex = 28;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Text = "0.00";
            // 
            // txtPaddySarnaRs
            // 
            this.txtPaddySarnaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddySarnaRs.Location = new System.Drawing.Point(387, 65);
            this.txtPaddySarnaRs.Name = "txtPaddySarnaRs";
            this.txtPaddySarnaRs.ReadOnly = true;
            this.txtPaddySarnaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddySarnaRs.TabIndex = 27;
            this.txtPaddySarnaRs.TabStop = false;
            this.txtPaddySarnaRs.Text = "0.00";
            // 
            // txtPaddyPatlaRs
            // 
            this.txtPaddyPatlaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyPatlaRs.Location = new System.Drawing.Point(262, 65);
            this.txtPaddyPatlaRs.Name = "txtPaddyPatlaRs";
            this.txtPaddyPatlaRs.ReadOnly = true;
            this.txtPaddyPatlaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyPatlaRs.TabIndex = 26;
            this.txtPaddyPatlaRs.TabStop = false;
            this.txtPaddyPatlaRs.Text = "0.00";
            // 
            // txtPaddyMotaRs
            // 
            this.txtPaddyMotaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyMotaRs.Location = new System.Drawing.Point(137, 65);
            this.txtPaddyMotaRs.Name = "txtPaddyMotaRs";
            this.txtPaddyMotaRs.ReadOnly = true;
            this.txtPaddyMotaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyMotaRs.TabIndex = 25;
            this.txtPaddyMotaRs.TabStop = false;
            this.txtPaddyMotaRs.Text = "0.00";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Blue;
            this.lblAmount.Location = new System.Drawing.Point(48, 68);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(80, 17);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "राशि (रु.पै. में) :";
            // 
            // lblPaddyQty
            // 
            this.lblPaddyQty.AutoSize = true;
            this.lblPaddyQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaddyQty.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyQty.Location = new System.Drawing.Point(6, 36);
            this.lblPaddyQty.Name = "lblPaddyQty";
            this.lblPaddyQty.Size = new System.Drawing.Size(122, 17);
            this.lblPaddyQty.TabIndex = 2;
            this.lblPaddyQty.Text = "धान की मात्रा (क्विं. में)  :";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnBankScroll);
            this.groupBoxButtons.Location = new System.Drawing.Point(51, 458);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(772, 52);
            this.groupBoxButtons.TabIndex = 43;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(380, 13);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 33);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnBankScroll
            // 
            this.btnBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.btnBankScroll.Location = new System.Drawing.Point(157, 12);
            this.btnBankScroll.Name = "btnBankScroll";
            this.btnBankScroll.Size = new System.Drawing.Size(147, 34);
            this.btnBankScroll.TabIndex = 8;
            this.btnBankScroll.Text = "सुरक्षित करे";
            this.btnBankScroll.UseVisualStyleBackColor = true;
            this.btnBankScroll.Click += new System.EventHandler(this.btnBankScroll_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNote.Location = new System.Drawing.Point(13, 528);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(557, 24);
            this.lblNote.TabIndex = 85;
            this.lblNote.Text = "नोट : बैंक स्क्राल सुरक्षित करने के पश्चात बैंक स्क्राल निरस्त नहीं किया जा सकता |";
            this.lblNote.Visible = false;
            // 
            // lblBankScroll
            // 
            this.lblBankScroll.AutoSize = true;
            this.lblBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.lblBankScroll.Location = new System.Drawing.Point(289, 9);
            this.lblBankScroll.Name = "lblBankScroll";
            this.lblBankScroll.Size = new System.Drawing.Size(271, 29);
            this.lblBankScroll.TabIndex = 87;
            this.lblBankScroll.Text = "धान प्राप्ति का बैंक स्क्राल बनाए";
            // 
            // lblNoteBankScroll
            // 
            this.lblNoteBankScroll.AutoSize = true;
            this.lblNoteBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteBankScroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNoteBankScroll.Location = new System.Drawing.Point(68, 553);
            this.lblNoteBankScroll.Name = "lblNoteBankScroll";
            this.lblNoteBankScroll.Size = new System.Drawing.Size(610, 24);
            this.lblNoteBankScroll.TabIndex = 88;
            this.lblNoteBankScroll.Text = "अत: बैंक स्क्राल सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
            this.lblNoteBankScroll.Visible = false;
            // 
            // txtChequeInFavourOf
            // 
            this.txtChequeInFavourOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeInFavourOf.Location = new System.Drawing.Point(498, 261);
            this.txtChequeInFavourOf.MaxLength = 100;
            this.txtChequeInFavourOf.Name = "txtChequeInFavourOf";
            this.txtChequeInFavourOf.ReadOnly = true;
            this.txtChequeInFavourOf.Size = new System.Drawing.Size(315, 26);
            this.txtChequeInFavourOf.TabIndex = 89;
            this.txtChequeInFavourOf.TabStop = false;
            this.txtChequeInFavourOf.Visible = false;
            // 
            // chkChequeInFavorOf
            // 
            this.chkChequeInFavorOf.AutoSize = true;
            this.chkChequeInFavorOf.ForeColor = System.Drawing.Color.Blue;
            this.chkChequeInFavorOf.Location = new System.Drawing.Point(60, 266);
            this.chkChequeInFavorOf.Name = "chkChequeInFavorOf";
            this.chkChequeInFavorOf.Size = new System.Drawing.Size(165, 17);
            this.chkChequeInFavorOf.TabIndex = 90;
            this.chkChequeInFavorOf.Text = "अन्य नाम पर चेक जारी करें ";
            this.chkChequeInFavorOf.UseVisualStyleBackColor = true;
            this.chkChequeInFavorOf.Visible = false;
            // 
            // PrintBankScrollForReceiptOfPaddy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 606);
            this.Controls.Add(this.lblNoteBankScroll);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxReceiptDetails);
            this.Controls.Add(this.groupBoxRecptNoFarmer);
            this.Controls.Add(this.lblBankScroll);
            this.Controls.Add(this.txtChequeInFavourOf);
            this.Controls.Add(this.chkChequeInFavorOf);
            this.Name = "PrintBankScrollForReceiptOfPaddy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बैंक स्क्राल बनाए";
            this.Load += new System.EventHandler(this.PrintChequeForReceiptOfPaddy_Load);
            this.groupBoxRecptNoFarmer.ResumeLayout(false);
            this.groupBoxRecptNoFarmer.PerformLayout();
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

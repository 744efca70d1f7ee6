/*
 * Windows Forms screen that, for one receipt date, lists maize receipts still waiting for payment
 * and records a payment for the one the user picks, either as an online payment or as a cheque
 * taken from the active cheque roll. Picking a receipt fills the farmer, bank and amount boxes
 * from ReceiptOfMaize, FarmerReg and a village or purchase-centre lookup. The save buttons build a
 * MaizeOnlinePayment record from those boxes, insert it, and then stamp the receipt's ChequeIssued
 * column, which drops the receipt from the list on the next reload. The cheque path also advances
 * or closes the cheque roll between those two writes. Every data object shares the comnObj
 * connection, and the two radio buttons decide which query filter, labels and buttons are in
 * effect; the designer makes the form open in online payment mode.
 */
#region using 

using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

using DataAccess;
using Data;

#endregion using 

namespace SocietyModule
{
    /// <summary>
    /// Every handler in the form reads its inputs from the controls rather than from parameters, so
    /// which controls are filled, enabled or visible at a given moment is the state the save paths
    /// depend on.
    /// </summary>
    public class PrintPaymentForReceiptOfMaize : Form
    {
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
        private System.Windows.Forms.Label lblChequeInFavourOf;
        private System.Windows.Forms.Label lblHeading;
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
        private System.Windows.Forms.Button btnShowReport;
        private System.Windows.Forms.GroupBox groupBoxChequeID;
        private System.Windows.Forms.Label lblChequeIDTitle;
        private System.Windows.Forms.Label lblChequeID;
        private System.Windows.Forms.TextBox txtChequeInFavourOf;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.CheckBox chkChequeInFavorOf;
        private System.Windows.Forms.Label lblChequeInFavourOfMesg;
        private System.Windows.Forms.Button btnPrintCheque;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBankBranchName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnSaveBankDetails;
        private GroupBox groupBoxCheqBankScroll;
        private RadioButton rdoBankScroll;
        private RadioButton rdoCheqPrint;
        private Button btnBankScroll;
        private Label lblBankScroll;
        private Label lblBankScrollNetPayment;
        private ComboBox cmbBankName;
        private Label lblNote;
        private Label lblNoteBankScroll;
        private CheckBox chkBankDetailsVerified;
        private ComboBox cmbBranchName;
        private Label lblIFSCCode;
        private Label label1;

        /// <summary>
        /// Single OleDb-backed helper handed to every data object in the form; the direct update
        /// commands also cast its Connection to OleDbConnection, so all reads and writes go through
        /// this one connection.
        /// </summary>
        Common comnObj = new Common(DbType.Oledb);
        /// <summary>
        /// Created in the Load handler rather than in the constructor, and getBankName needs it, so
        /// getBankName must not run before Load.
        /// </summary>
        public BankMaster bnkMaster = null;
        /// <summary>
        /// Reused by checkFarmerBankDetailsVerified, which overwrites its FarmerCode on every call,
        /// and by cmbBankName_SelectedIndexChanged for a free-form branch query.
        /// </summary>
        public FarmerReg farmerObj = null;
        public Society socObj = null;
        /// <summary>
        /// Set by showReceiptDetails when a receipt is chosen and read back by both getValuesFor
        /// methods, so a payment record always carries the farmer of the receipt last shown.
        /// </summary>
        string farmerCode = null;

        /// <summary>
        /// Cheque number of the last cheque saved in this session; btnPrintCheque_Click prints
        /// against it, and the print button is enabled only after a save succeeds.
        /// </summary>
        string chequeNoToPrint = "";
        /// <summary>
        /// Online payment number built by getBankScrollNo just before a save; btnBankScroll_Click
        /// resets it to empty once the save attempt ends.
        /// </summary>
        string bankScrollNo = "";
        public MaizeOnlinePayment cdObj = null;

        /// <summary>
        /// Supplies the society account number, purchase-centre code and district id that are
        /// copied into each payment record and used in the branch query.
        /// </summary>
        IniDistSociety iniSocObj = new IniDistSociety();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public constructor.
        /// </summary>
        public PrintPaymentForReceiptOfMaize()
        {
            // InitializeComponent has to run first so the controls exist before any handler
            // touches them.
            InitializeComponent();
            farmerObj = new FarmerReg(comnObj);
            socObj = new Society(comnObj);
            cdObj = new MaizeOnlinePayment(comnObj);
        }

        /// <summary>
        /// Fills the receipt drop-down with receipts dated on the picked day whose ChequeIssued is
        /// still empty, that are not marked DELETED, whose farmer code does not start with MF and
        /// whose net payment is non-zero; the payment mode in the filter is 'Cheque' or
        /// 'ONLINEPAYMENT' depending on the checked radio button.
        /// </summary>
        public void loadUncommittedReceiptNumbers()
        {
            string whereClause = null;
            ReceiptOfMaize rp = new ReceiptOfMaize(comnObj);
            // The date goes into the query as an MM/dd/yyyy literal between # signs, the date
            // literal syntax of the Jet/Access SQL used over OleDb, whatever display format the
            // picker has.
            if (rdoCheqPrint.Checked)
            { whereClause = " where DateOfReceipt=#" + DateOfReceipt.Value.ToString("MM/dd/yyyy") + "#  and ChequeIssued = '' and opration <> 'DELETED' and FarmerCode NOT LIKE 'MF%' and NetPayment<>0 and ModeOfPayment='Cheque' order by ReceiveNo "; }
            else if (rdoBankScroll.Checked)
            { whereClause = " where DateOfReceipt=#" + DateOfReceipt.Value.ToString("MM/dd/yyyy") + "#  and ChequeIssued = '' and opration <> 'DELETED' and FarmerCode NOT LIKE 'MF%' and NetPayment<>0 and ModeOfPayment='ONLINEPAYMENT' order by ReceiveNo "; }
            System.Data.DataSet ds = rp.selectAll(whereClause);
            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.DisplayMember = "ReceiveNo";
            cmbReceiptNo.ValueMember = "ReceiveNo";

            // A blank row is added at index 0 and given the placeholder text as its ReceiveNo, so
            // the list always has a first "nothing chosen" entry that the handlers compare
            // SelectedValue against, even when no receipt matches.
            System.Data.DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(row, 0);
            row["ReceiveNo"] = "--चुनिये--";
            cmbReceiptNo.DataSource = ds.Tables[0];
            cmbReceiptNo.Text = "--चुनिये--";
        }

        /// <summary>
        /// Sets up labels and buttons for whichever mode is checked, then loads the bank list and
        /// the receipt list; in cheque mode without a usable cheque number it locks the receipt and
        /// date inputs and returns before either list is loaded.
        /// </summary>
        private void PrintChequeForReceiptOfPaddy_Load(object sender, System.EventArgs e)
        {
            // Must exist before getBankName at the end of this method uses it.
            bnkMaster = new BankMaster(comnObj);

            rdoBankScroll.Text = "ऑनलाइन भुगतान";
            this.Text = "ऑनलाइन भुगतान  बनाए";
            if (rdoCheqPrint.Checked)
            {

                lblHeading.Visible = true;
                lblNetPayment.Visible = true;

                lblBankScroll.Visible = false;
                lblBankScrollNetPayment.Visible = false;

                lblNote.Visible = false;
                lblNoteBankScroll.Visible = false;
                // An empty result means there is no active cheque roll, or the roll's current
                // number is in CancelledCheques; in both cases no cheque can be saved.
                string chequeNumber = getCurrentChequeNumber();
                if (chequeNumber == "")
                {
                    MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । " +
                            "अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
                    btnShowReport.Enabled = false;
                    btnPrintCheque.Enabled = false;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = false;
                    cmbReceiptNo.Enabled = false;
                    DateOfReceipt.Enabled = false;
                    return;
                }
                // Shows the number that the next saved cheque will carry; btnShowReport_Click
                // validates and stores exactly this label text.
                lblChequeID.Text = getCurrentChequeNumber();
                btnShowReport.Visible = true;
                btnShowReport.Enabled = true;
                btnPrintCheque.Visible = true;
                // Printing stays off until a cheque has been saved in this session, because
                // printing needs chequeNoToPrint.
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = false;
                groupBoxChequeID.Visible = true;
            }
            else if (rdoBankScroll.Checked)
            {
                lblHeading.Visible = false;
                lblNetPayment.Visible = false;

                lblBankScroll.Visible = true;
                lblBankScroll.Text = "मक्का प्राप्ति का ऑनलाइन भुगतान  बनाए";
                btnBankScroll.Text = "ऑनलाइन भुगतान  सुरक्षित करे";
                lblNote.Text = "नोट : ऑनलाइन भुगतान  सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता |";
                lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";

                lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान  की राशि (रु.पै. में) :";

                lblBankScrollNetPayment.Visible = true;

                lblNote.Visible = true;
                lblNoteBankScroll.Visible = true;
                // Clearing the cheque number label keeps cheque-only checks from seeing a stale
                // number while in online payment mode.
                lblChequeID.Text = "";
                btnShowReport.Visible = false;
                btnShowReport.Enabled = false;
                btnPrintCheque.Visible = false;
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = true;
                groupBoxChequeID.Visible = false;
            }
            // Bank list first, then receipts: clearChequeData, which later handlers call, sets
            // both bank combo boxes to index 0 and so needs them bound to a list with at least one
            // row.
            getBankName();
            loadUncommittedReceiptNumbers();
        }

        /// <summary>
        /// Binds cmbBankName to every BankMaster row ordered by SNO and puts a placeholder row at
        /// index 0, which getValuesForCheque and btnSaveBankDetails_Click treat as "no bank
        /// chosen".
        /// </summary>
        private void getBankName()
        {
            string whereClause = "order by SNO";
            System.Data.DataSet ds = bnkMaster.selectAll(whereClause);
            cmbBankName.DataSource = ds.Tables[0];
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankName";

            System.Data.DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(row, 0);
            row["BankName"] = "-1";
            row["BankName"] = "--चुनिये--";

            // Index 0 is the placeholder row, so the form starts with no bank picked;
            // cmbBankName_SelectedIndexChanged is the handler that fills the branch list to match
            // the bank.
            cmbBankName.SelectedIndex = 0;
        }


        /// <summary>
        /// A new date invalidates the shown receipt, so the details are cleared and the list is
        /// rebuilt for the new day; printing is switched off because chequeNoToPrint belongs to the
        /// earlier selection.
        /// </summary>
        private void DateOfReceipt_ValueChanged(object sender, System.EventArgs e)
        {
            btnPrintCheque.Enabled = false;
            clearChequeData();
            loadUncommittedReceiptNumbers();
        }

        /// <summary>
        /// Cheque save path: checks that the shown cheque number is unused, asks the user to
        /// confirm it matches the paper cheque, inserts the payment, advances the roll, then stamps
        /// the receipt. Each step runs only when the one before it reported success.
        /// </summary>
        private void btnShowReport_Click(object sender, System.EventArgs e)
        {
            if (lblChequeID.Text != "")
            {
                // Refuses a cheque number that already has a payment record or appears in
                // CancelledCheques, so one number is never stored twice.
                if (validateChequeID(lblChequeID.Text))
                {

                    // The placeholder row's ReceiveNo is the placeholder text, so this comparison
                    // is how "no receipt chosen" is detected.
                    if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                    {
                        if (rdoCheqPrint.Checked)
                        {
                            if (MessageBox.Show(" कृपया सुरक्षित करने से पहले चेक सम्बन्धी " +
                            "जानकारियों की जॉंच कर सुनिश्चित कर लें | \n\nक्या प्रिंट किये जा रहे चेक का क्रमांक " + lblChequeID.Text + " है? " +
                            "\n\nसही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {

                                MaizeOnlinePayment cd = new MaizeOnlinePayment(comnObj);
                                // The record is built entirely from the form's current controls,
                                // including the cheque number label and the chosen receipt.
                                cd = getValuesForCheque();

                                int flag = 0;
                                if (cd != null)
                                {
                                    // The amount box holds text formatted as "0.00", so a receipt
                                    // whose net payment is zero matches exactly here and is never
                                    // inserted.
                                    if (txtChequeAmount.Text != "0.00")
                                    {
                                        flag = cd.insert();
                                        RegistryAccess ra = new RegistryAccess();
                                        // After an insert the current time is handed to
                                        // RegistryAccess.setDTKey.
                                        ra.setDTKey(DateTime.Now);
                                    }
                                    else
                                    {
                                        MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक सुरक्षित नहीं हो पाया है । ");
                                        return;
                                    }
                                }

                                if (flag > 0)
                                {

                                    // The roll is advanced before the receipt is stamped, so the
                                    // number just used is not offered again even if the receipt
                                    // update then fails.
                                    if (incrementOrUpdateCurrentChequeNumber())
                                    {
                                        if (updateReceiptOfPaddy())
                                        {

                                            MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक सुरक्षित हो चुका है । ");
                                            MessageBox.Show("      चेक प्रिंट करें ।           ", "सोसायटी सॉफ्टवेयर ");
                                            PrintChequeViewer viewer = new PrintChequeViewer();
                                            // The viewer gets the number from the saved record,
                                            // not from the label, because the label is refreshed
                                            // to the next number further down.
                                            viewer.chequeNo = cd.ChequeNo;
                                            viewer.Show();

                                            chequeNoToPrint = cd.ChequeNo;
                                            btnPrintCheque.Enabled = true;
                                            // if the control comes at this point, it means that the cheque details have been saved in the cheque detailstable
                                            // also, the cheque roll has been incremented to the next number or made non-active.
                                        }
                                        else
                                            MessageBox.Show(" Receipt Of Paddy could not be updated");
                                    }
                                    else
                                        MessageBox.Show(" Current Cheque number could not be updated");
                                }
                                else
                                    MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये चेक सुरक्षित नहीं हो पाया है । ");
                            }
                        }
                    }
                    else
                        MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");
                }
                else
                {
                    MessageBox.Show(" वर्तमान चेक क्रमांक का सोसायटी द्वारा प्रयोग कर लिया गया है । " +
                        "कृपया वर्तमान चेक रोल की सही प्रविष्टि करें । ");
                }
                // Runs after every outcome of a save attempt, success or not, so the next receipt
                // starts from empty boxes and locked bank fields.
                clearChequeData();
                disableControl();
                cmbReceiptNo.Text = "--चुनिये--";
            }
            else
            {
                MessageBox.Show(" चेक प्रिंट करने के लिये वर्तमान चेक क्रमांक उपलब्ध नहीं है । " +
                    "कृपया प्रयोग किये जा रहे चेक रोल की प्रविष्टि करें । ", "सोसायटी सॉफ्टवेयर");
                // With no cheque number the form closes itself instead of letting the user
                // continue.
                this.Dispose();
            }
            // Reloading after a successful save drops the receipt that just got a ChequeIssued
            // value from the list.
            loadUncommittedReceiptNumbers();
            // Re-reads the roll so the label shows the advanced number; if the roll was just used
            // up and closed the result is empty and the form closes.
            lblChequeID.Text = getCurrentChequeNumber();
            if (lblChequeID.Text == "")
                this.Dispose();
        }


        /// <summary>
        /// SelectionChangeCommitted is raised only when the user commits a choice, not when code
        /// sets Text or DataSource, so the resets done elsewhere do not reload receipt details.
        /// </summary>
        void cmbReceiptNo_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            clearChequeData();
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
                showReceiptDetails(cmbReceiptNo.SelectedValue.ToString());
        }

        /// <summary>
        /// Loads one receipt by ReceiveNo and fills the farmer, bank and amount boxes; in online
        /// mode it also decides, from the farmer's verification flag, whether saving is allowed or
        /// the bank fields are opened for entry.
        /// </summary>
        private void showReceiptDetails(string receiptNo)
        {
            CommonTasks.PaddyType mota = CommonTasks.PaddyType.Mota;
            CommonTasks.PaddyType patla = CommonTasks.PaddyType.Patla;
            CommonTasks.PaddyType sarna = CommonTasks.PaddyType.Sarna;
            CommonTasks.PaddyType maize = CommonTasks.PaddyType.Maize;

            ReceiptOfMaize rp = new ReceiptOfMaize(comnObj);
            rp.ReceiveNo = receiptNo;
            rp.select();
    
            // The chained assignment stores the code both in the box and in the farmerCode field
            // that the payment builders read.
            txtFarmerCode.Text = farmerCode = rp.FarmerCode;
            if (rdoBankScroll.Checked)
            {
                // Only a farmer whose VerifyBankDetails is YES can be paid online; otherwise the
                // save button is hidden and the bank fields are unlocked so the details can be
                // entered and verified.
                if (checkFarmerBankDetailsVerified(txtFarmerCode.Text))
                {
                    btnBankScroll.Visible = true;
                    btnBankScroll.Enabled = true;
                    getBankDetailsDisable();
                }
                else
                {
                    btnBankScroll.Visible = false;
                    btnBankScroll.Enabled = false;
                    getBankDetailsEnable();
                    MessageBox.Show(" इस किसान का बैंक विवरण का भौतिक सत्यापन नहीं होने के कारण ऑनलाइन भुगतान  सुरक्षित नही किया जा सकता । " +
                        "\nकृपया किसान का बैंक विवरण का भौतिक सत्यापन प्रविष्ट करें । ");
                }
            }
            else if (rdoCheqPrint.Checked)
            {
                btnSaveBankDetails.Enabled = false;
                getBankDetailsDisable();
            }
            showFarmerDetails(rp.FarmerCode);
            txtPaddyMotaW.Text = rp.MaizeW;
            txtPaddyMotaRs.Text = rp.MaizeRs;
            // Only the maize values come from the receipt; the other two type boxes still hold
            // "0.00" from clearChequeData, so the totals equal the maize weight and amount, e.g.
            // 12.50 + 0 + 0 gives "12.50".
            txtTotalPaddyWt.Text = (Convert.ToDouble(txtPaddyMotaW.Text) + Convert.ToDouble(txtPaddyPatlaW.Text) + Convert.ToDouble(txtPaddySarnaW.Text)).ToString("0.00");
            txtTotalAmount.Text = (Convert.ToDouble(txtPaddyMotaRs.Text) + Convert.ToDouble(txtPaddyPatlaRs.Text) + Convert.ToDouble(txtPaddySarnaRs.Text)).ToString("0.00");

            txtAmountAgainstCredit.Text = rp.AmountAgainCredit;
            // Net payment is total amount minus the credit recovery, e.g. 15000.00 - 2000.00 gives
            // "13000.00"; this text is what the save paths compare with "0.00" and store as
            // ChequeAmount.
            txtChequeAmount.Text = (Convert.ToDouble(txtTotalAmount.Text) - Convert.ToDouble(txtAmountAgainstCredit.Text)).ToString("0.00");
        }

        /// <summary>
        /// Returns MSP plus bonus from the MSP_Bonus row whose SNO is the enum's numeric value
        /// padded to two digits, e.g. a value of 3 looks up "03"; returns 0 when no row is found.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {

            MSP_Bonus msp = new MSP_Bonus(comnObj);
            double msp_bonus = 0;
            string sno = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            msp.SNO = sno;

            msp.select();
            if (msp.found)
            {
                msp_bonus = Convert.ToDouble(msp.M_S_P) + Convert.ToDouble(msp.Bonus);
            }
            return msp_bonus;
        }

        /// <summary>
        /// Fills account number, bank, branch, IFSC code and the display name from FarmerReg, then
        /// the village name.
        /// </summary>
        private void showFarmerDetails(string farmerCode)
        {
            FarmerReg fr = new FarmerReg(comnObj);
            fr.FarmerCode = farmerCode;
            fr.select();
            txtAccountNo.Text = fr.AccountNo.ToString();
            txtBankName.Text = fr.BankName.ToString();
            txtBankBranchName.Text = fr.BranchName.ToString();
            lblIFSCCode.Text = fr.IFSCCode.Trim().ToString();
            // Shows "FarmerName / Father_HusbandName", or the farmer name alone when the second
            // name is blank, so no dangling separator appears in that case.
            txtFarmerFHName.Text = (fr.Father_HusbandName.Trim().Equals("")) ? fr.FarmerName.Trim() : fr.FarmerName.Trim() + " / " + fr.Father_HusbandName.Trim();
            Society_Details sd = new Society_Details(comnObj);
            sd.vulocation = fr.VLocationCode;
            sd.select();
            // When the farmer's location code has no Society_Details row, the purchase centre of
            // the farmer's society is shown instead, with a suffix marking it as a purchase
            // centre.
            if (sd.found)
            {
                txtVillageName.Text = sd.vlocationname;
            }
            else
            {
                PurchaseCenter pc = new PurchaseCenter(comnObj);
                pc.PurchaseCEnter_Id = fr.Society;
                pc.select();
                txtVillageName.Text = pc.PurchaseCenter_Name.ToString() + " (उपार्जन केंद्र)";
            }
        }

        /// <summary>
        /// Builds the online payment record: the generated bankScrollNo stands in the cheque number
        /// column, and the farmer's bank details and IFSC code come from the read-only text boxes
        /// filled by showFarmerDetails.
        /// </summary>
        public MaizeOnlinePayment getValuesForChequeBankScroll()
        {
            MaizeOnlinePayment cd = new MaizeOnlinePayment(comnObj);
            cd.ChequeNo = bankScrollNo;
            cd.ReceiptNo = cmbReceiptNo.SelectedValue.ToString();
            cd.FarmerCode = farmerCode;
            cd.DateOfPurchase = DateOfReceipt.Value.ToString("dd/MM/yyyy");
            cd.ChequeAmount = txtChequeAmount.Text;
            NumberToEnglish no = new NumberToEnglish();
            cd.AmountInWords = no.changeCurrencyToWords(cd.ChequeAmount);
            // The payee is the farmer's display name unless the "other name" box is ticked, in
            // which case the edited text is used.
            if (!chkChequeInFavorOf.Checked)
                cd.ChequeFavourOf = txtFarmerFHName.Text;
            else
                cd.ChequeFavourOf = txtChequeInFavourOf.Text;
            // Strips a trailing separator from the payee, e.g. "A /" becomes "A", by dropping the
            // last two characters of the trimmed text.
            if (cd.ChequeFavourOf.Trim().EndsWith("/"))
                cd.ChequeFavourOf = cd.ChequeFavourOf.Trim().Substring(0, cd.ChequeFavourOf.Trim().Length - 2);
            cd.KharifYear = CommonTasks.kms;
            cd.AccountNo = iniSocObj.acc_no;
            cd.FrmAccountNo = txtAccountNo.Text;
            cd.FrmBankName = txtBankName.Text.Trim();
            cd.FrmBankBranchName = txtBankBranchName.Text.Trim();
            cd.PCID = iniSocObj.pur_centercode;
            // Fixed user id and operation mark every row written by this form; the status flags
            // start empty.
            cd.UserID = "PRINTCHEQUEFORM";
            cd.Operation = "Insert";
            cd.Lastupdate = System.DateTime.Now.ToString();
            cd.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
            cd.Locked = "";
            cd.Transferred = "";
            cd.Cancelled = "";
            cd.InternetUpload = "";
            cd.DistrictID = iniSocObj.distid;
            cd.IFSCCode = lblIFSCCode.Text.Trim();
            return cd;
        }

        /// <summary>
        /// Same record as the online builder except that the cheque number comes from the current
        /// cheque label, no IFSC code is set, and bank details come from the bank and branch combo
        /// boxes.
        /// </summary>
        public MaizeOnlinePayment getValuesForCheque()
        {
            MaizeOnlinePayment cd = new MaizeOnlinePayment(comnObj);
            cd.ChequeNo = lblChequeID.Text;
            cd.ReceiptNo = cmbReceiptNo.SelectedValue.ToString();
            cd.FarmerCode = farmerCode;
            cd.DateOfPurchase = DateOfReceipt.Value.ToString("dd/MM/yyyy");
            cd.ChequeAmount = txtChequeAmount.Text;
            NumberToEnglish no = new NumberToEnglish();
            cd.AmountInWords = no.changeCurrencyToWords(cd.ChequeAmount);
            if (!chkChequeInFavorOf.Checked)
                cd.ChequeFavourOf = txtFarmerFHName.Text;
            else
                cd.ChequeFavourOf = txtChequeInFavourOf.Text;
            if (cd.ChequeFavourOf.Trim().EndsWith("/"))
                cd.ChequeFavourOf = cd.ChequeFavourOf.Trim().Substring(0, cd.ChequeFavourOf.Trim().Length - 2);
            cd.KharifYear = CommonTasks.kms;
            cd.AccountNo = iniSocObj.acc_no;
            // With the placeholder still selected in the bank combo, all three farmer bank fields
            // are stored empty instead of the placeholder text.
            if (cmbBankName.Text != "--चुनिये--")
            {
                cd.FrmAccountNo = txtAccountNo.Text;
                cd.FrmBankName = cmbBankName.Text.ToString().Trim();
                cd.FrmBankBranchName = cmbBranchName.Text.ToString().Trim();
            }
            else
            {
                cd.FrmAccountNo = "";
                cd.FrmBankName = "";
                cd.FrmBankBranchName = "";
            }
            cd.PCID = iniSocObj.pur_centercode;
            cd.UserID = "PRINTCHEQUEFORM";
            cd.Operation = "Insert";
            cd.Lastupdate = System.DateTime.Now.ToString();
            cd.Datetimestamp = System.DateTime.Today.ToString("dd/MM/yyyy");
            cd.Locked = "";
            cd.Transferred = "";
            cd.Cancelled = "";
            cd.InternetUpload = "";
            cd.DistrictID = iniSocObj.distid;
            return cd;
        }

        /// <summary>
        /// Dispose tears the form down directly.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }


        // Bank Scroll
        public string getBankScrollNo()
        {
            MaizeOnlinePayment cd = new MaizeOnlinePayment(comnObj);
            IniDistSociety ids = new IniDistSociety();
            string chqNo = "";
            string whereClause = "";
            chqNo = "MP" + ids.pur_centercode + cmbReceiptNo.SelectedValue.ToString().Substring(14);
            return chqNo;
        }

        // Bank Scroll

        // Cheque Printing

        public string getCurrentChequeNumber()
        {
            string currentChequeNo = "";
            ChequeRolls cr = new ChequeRolls(comnObj);
            System.Data.DataSet ds = cr.select(" RollActive='A'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow row = ds.Tables[0].Rows[0];

                // query cancelled cheques
                string query = "select count(*) as ChequeNoCancelled from CancelledCheques where ChequeNo='" + row["CurrentChequeNo"].ToString() + "' ";
                // The count comes back as text, so "0" means the number has not been cancelled.
                System.Data.DataSet ds1 = cr.selectAny(query);
                System.Data.DataRow newrow = ds1.Tables[0].Rows[0];
                if (newrow["ChequeNoCancelled"].ToString() == "0")
                    currentChequeNo = row["CurrentChequeNo"].ToString();
                else
                    currentChequeNo = "";
            }
            else
            {
                currentChequeNo = "";
            }
            return currentChequeNo;
        }

        /// <summary>
        /// Moves the active roll to its next cheque number, or marks the roll 'F' when its current
        /// number equals its end number; returns true only when exactly one ChequeRolls row was
        /// updated, and false when no roll is active.
        /// </summary>
        public bool incrementOrUpdateCurrentChequeNumber()
        {
            bool flag = false;
            ChequeRolls cr = new ChequeRolls(comnObj);
            System.Data.DataSet ds = cr.select(" RollActive='A'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow row = ds.Tables[0].Rows[0];
                string currentChequeNo = row["CurrentChequeNo"].ToString();
                string endChequeNo = row["EndChequeNo"].ToString();
                string newChequeNo = "";
                if (currentChequeNo != endChequeNo)
                {
                    int sNo = 0;
                    // The new number keeps the old width: "0001234" becomes "0001235".
                    if (currentChequeNo.Length == 7)
                    {
                        sNo = Convert.ToInt32(currentChequeNo) + 1;
                        newChequeNo = sNo.ToString("0000000");
                    }
                    else if (currentChequeNo.Length == 6)
                    {
                         // A six-digit number stays six digits until it rolls over, e.g. "000999"
                         // becomes "001000", while "999999" becomes the seven-digit "1000000".
                         sNo = Convert.ToInt32(currentChequeNo) + 1;
                         if (sNo.ToString().Length <= 6)
                             newChequeNo = sNo.ToString("000000");
                         else
                             if (sNo.ToString().Length == 7)
                                 newChequeNo = sNo.ToString("0000000");
                    
                    }
                    // OleDb binds "?" placeholders by position, not by name, so the parameters
                    // must be added in the order the placeholders appear.
                    string insertQuery = "update ChequeRolls set CurrentChequeNo=? where ChequeRollID=? ";
                    OleDbCommand cmd = new OleDbCommand(insertQuery, (OleDbConnection)comnObj.Connection);
                    cmd.Parameters.AddWithValue("@CurrentChequeNo", newChequeNo);
                    cmd.Parameters.AddWithValue("@ChequeRollID", row["ChequeRollID"].ToString());
                    int flag1 = cmd.ExecuteNonQuery();
                    if (flag1 == 1)
                        flag = true;
                }
                else
                {
                    // Once the last cheque of the roll is used, the roll is no longer active, so
                    // getCurrentChequeNumber returns empty until another roll is entered.
                    string insertQuery = "update ChequeRolls set RollActive='F' where ChequeRollID=? ";
                    OleDbCommand cmd = new OleDbCommand(insertQuery, (OleDbConnection)comnObj.Connection);
                    cmd.Parameters.AddWithValue("@ChequeRollID", row["ChequeRollID"].ToString());
                    int flag1 = cmd.ExecuteNonQuery();
                    if (flag1 == 1)
                        flag = true;
                }
            }
            return flag;
        }

        private void clearChequeData()
        {
            lblIFSCCode.Text = ""; 
            chkBankDetailsVerified.Checked = false;  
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
            // Setting index 0 requires both combo boxes to be bound to a list with at least the
            // placeholder row.
            cmbBankName.SelectedIndex = 0;
            cmbBranchName.SelectedIndex = 0;
        }

        /// <summary>
        /// Locks the bank detail inputs; the verification and bank-save handlers unlock them again.
        /// </summary>
        private void disableControl()
        {
            txtAccountNo.Enabled = false; 
            txtBankName.Enabled = false; 
            txtBankBranchName.Enabled = false; 
            btnSaveBankDetails.Enabled = false; 
            cmbBankName.Enabled = false; 
            cmbBranchName.Enabled = false; 
        }

        /// <summary>
        /// Marks the receipt as paid online by writing bankScrollNo into ChequeIssued, which keeps
        /// it out of the unpaid list, and clears InternetUpload; true only when exactly one receipt
        /// row changed.
        /// </summary>
        public bool updateReceiptOfPaddyBankScroll()
        {
            bool flag = false;
            string sql = "update ReceiptOfMaize set ChequeIssued=?,datetimestamp=?,InternetUpload='' where ReceiveNo=? ";
            OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)comnObj.Connection);
            cmd.Parameters.AddWithValue("@ChequeIssued", bankScrollNo);
            cmd.Parameters.AddWithValue("@datetimestamp", System.DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@ReceiveNo", cmbReceiptNo.SelectedValue.ToString());
            int res = cmd.ExecuteNonQuery();
            if (res == 1)
                flag = true;
            return flag;
        }

        /// <summary>
        /// Cheque counterpart of the online update: the ChequeIssued value written is the current
        /// cheque number label, which still holds the just-saved number because the label is only
        /// refreshed after this runs.
        /// </summary>
        public bool updateReceiptOfPaddy()
        {
            bool flag = false;
            string sql = "update ReceiptOfMaize set ChequeIssued=?,datetimestamp=?,InternetUpload='' where ReceiveNo=? ";
            OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)comnObj.Connection);
            cmd.Parameters.AddWithValue("@ChequeIssued", lblChequeID.Text);
            cmd.Parameters.AddWithValue("@datetimestamp", System.DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@ReceiveNo", cmbReceiptNo.SelectedValue.ToString());
            int res = cmd.ExecuteNonQuery();
            if (res == 1)
                flag = true;
            return flag;
        }

        /// <summary>
        /// Ticking the box reveals an editable payee box pre-filled with the farmer's display name;
        /// unticking empties it and locks it again, so the builders fall back to the farmer name.
        /// </summary>
        private void chkChequeInFavorOf_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChequeInFavorOf.Checked)
            {
                lblChequeInFavourOf.Visible = true;
                txtChequeInFavourOf.Visible = true;
                txtChequeInFavourOf.Text = txtFarmerFHName.Text;
                txtChequeInFavourOf.ReadOnly = false;
            }
            else
            {
                lblChequeInFavourOf.Visible = false;
                txtChequeInFavourOf.Visible = false;
                txtChequeInFavourOf.Text = "";
                txtChequeInFavourOf.ReadOnly = true;
            }
        }

        /// <summary>
        /// Reprints the cheque saved in this session; answering "no" to the number check only shows
        /// guidance and prints nothing.
        /// </summary>
        private void btnPrintCheque_Click(object sender, System.EventArgs e)
        {
            if (lblChequeID.Text != "")
            {
                if (MessageBox.Show(" कृपया प्रिंट किये जा रहे चेक का क्रमांक सुनिश्चित कर लें | " +
                    "\n\nक्या प्रिंट किये जा रहे चेक का क्रमांक " + chequeNoToPrint + " है? " +
                    "\n\nसही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PrintChequeViewer viewer = new PrintChequeViewer();
                    viewer.chequeNo = chequeNoToPrint;
                    viewer.Show();
                }
                else
                {
                    MessageBox.Show("  यह चेक क्रमांक " + chequeNoToPrint + " पर ही प्रिंट किया जा सकता है । " +
                        "\nकृपया चेक रोल की जाँच करें । अन्यथा चेक क्रमांक को निरस्त करके मक्का प्राप्ति का चेक पुनः सुरक्षित करें । ");
                }
            }
            else
            {
                MessageBox.Show("  वर्तमान चेक क्रमांक के बिना चेक प्रिंट नहीं किया जा सकता । कृपया चेक रोल की जाँच करें । ");
            }
        }

        /// <summary>
        /// True only when the number has neither a MaizeOnlinePayment record nor a CancelledCheques
        /// entry; both lookups always run.
        /// </summary>
        private bool validateChequeID(string chequeID)
        {
            bool flag = true;
            MaizeOnlinePayment uc = new MaizeOnlinePayment(comnObj);
            uc.ChequeNo = chequeID;
            uc.select();
            if (uc.found)
            {
                flag = false;
            }

            CancelledCheques cc = new CancelledCheques(comnObj);
            cc.ChequeNo = chequeID;
            cc.select();
            if (cc.found)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Saves the farmer's account, bank and branch to FarmerReg and sets VerifyBankDetails to
        /// YES, which is the flag showReceiptDetails checks before allowing an online payment.
        /// </summary>
        private void btnSaveBankDetails_Click(object sender, EventArgs e)
        {
            string sql = "";
            // An empty account number passes this check; the next condition is what rejects it.
            if (!validateAccountNo())
                return;

            if (txtAccountNo.Text.ToString().Trim() != "" && cmbBankName.Text != Convert.ToString("--चुनिये--") && cmbBranchName.Text != Convert.ToString("--चुनिये--"))
            {
                // Details are written only after the user has ticked the verification box, whose
                // click handler already confirmed the values.
                if (chkBankDetailsVerified.Checked)
                {
                    OleDbCommand cmd;
                    // For this bank the chosen branch is stored; for any other bank the branch
                    // column is stored as the literal 'NO' and the branch combo is ignored.
                    if (cmbBankName.Text.Trim() == "JILA SAHKARI BANK")
                    {
                        sql = "UPDATE FarmerReg SET AccountNo = ?, BankName = ?, BranchName = ?,VerifyBankDetails='YES',DateTimeStamp=? where farmercode = ?";
                        cmd = new OleDbCommand(sql, (OleDbConnection)comnObj.Connection);
                        cmd.Parameters.AddWithValue("@AccountNo", txtAccountNo.Text.ToString());
                        cmd.Parameters.AddWithValue("@BankName", cmbBankName.Text.ToString());
                        cmd.Parameters.AddWithValue("@BranchName", cmbBranchName.Text.ToString());
                        cmd.Parameters.AddWithValue("@DateTimeStamp", System.DateTime.Now.ToString());
                        cmd.Parameters.AddWithValue("@farmercode", txtFarmerCode.Text.ToString());
                    }
                    else
                    {

                        // One parameter fewer than the other branch because BranchName is a
                        // literal; the three remaining parameters still follow the order of the
                        // "?" marks.
                        sql = "UPDATE FarmerReg SET AccountNo = ?, BankName = ?, BranchName = 'NO',VerifyBankDetails='YES',DateTimeStamp=? where farmercode = ?";
                        cmd = new OleDbCommand(sql, (OleDbConnection)comnObj.Connection);
                        cmd.Parameters.AddWithValue("@AccountNo", txtAccountNo.Text.ToString());
                        cmd.Parameters.AddWithValue("@BankName", cmbBankName.Text.ToString());
                        cmd.Parameters.AddWithValue("@DateTimeStamp", System.DateTime.Now.ToString());
                        cmd.Parameters.AddWithValue("@farmercode", txtFarmerCode.Text.ToString());
                    }
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण सफलतापूर्वक सुरक्षित कर लिया गया हैं ।", "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);

                    if (rdoCheqPrint.Checked)
                    {
                        btnShowReport.Enabled = true;
                        btnShowReport.Visible = false;

                    }
                    else
                    {
                        // In online mode, saving verified details is what turns the online save
                        // button on for this farmer.
                        btnBankScroll.Visible = true;
                        btnBankScroll.Enabled = true;
                    }
                    btnSaveBankDetails.Enabled = false;
                    txtAccountNo.ReadOnly = true;
                    txtBankName.ReadOnly = true;
                    txtBankBranchName.ReadOnly = true;
                    cmbBankName.Enabled = false;
                }
                else
                {
                    MessageBox.Show(" किसान के बैंक का विवरण का भौतिक सत्यापन नही किया गया हैं ");
                }
            }
            else
            {
                MessageBox.Show("किसान का खाता नंम्बर, बैंक या बैंक शाखा का विवरण नहीं दिया गया हैं । अत: इसका विवरण दे । ",
                    "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);
                // Missing details switch off every save button and lock both bank combo boxes.
                btnShowReport.Enabled = false;
                btnSaveBankDetails.Enabled = false;
                btnBankScroll.Enabled = false;
                txtAccountNo.ReadOnly = false;
                txtBankBranchName.ReadOnly = false;
                cmbBankName.Enabled = false;
                cmbBranchName.Enabled = false;
            }
        }

        /// <summary>
        /// Reconfigures the screen for the mode now checked; it tests which button is checked
        /// rather than which raised the event, so both radio handlers give the same layout for the
        /// same state.
        /// </summary>
        private void rdoCheqPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCheqPrint.Checked)
            {

                cmbReceiptNo.Text = "--चुनिये--";
                clearChequeData();
                disableControl();
                lblHeading.Visible = true;
                lblNetPayment.Visible = true;

                lblBankScroll.Visible = false;
                lblBankScrollNetPayment.Visible = false;

                lblNote.Visible = false;
                lblNoteBankScroll.Visible = false;

                // cheque number


                string chequeNumber = getCurrentChequeNumber();
                // As at load, no usable cheque number locks the receipt and date inputs and
                // returns before the bank and receipt lists are refreshed.
                if (chequeNumber == "")
                {
                    MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । " +
                            "अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
                    btnShowReport.Visible = true;
                    btnPrintCheque.Visible = true;
                    btnShowReport.Enabled = false;
                    btnPrintCheque.Enabled = false;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = false;
                    cmbReceiptNo.Enabled = false;
                    DateOfReceipt.Enabled = false;
                    return;
                }
                groupBoxChequeID.Visible = true;
                lblChequeID.Text = getCurrentChequeNumber();
                btnShowReport.Visible = true;
                btnShowReport.Enabled = true;
                btnPrintCheque.Visible = true;
                btnPrintCheque.Enabled = false;
                groupBoxChequeID.Visible = true;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = false;
            }
            else if (rdoBankScroll.Checked)
            {

                lblBankScroll.Text = "मक्का प्राप्ति का ऑनलाइन भुगतान  बनाए";
                btnBankScroll.Text = "ऑनलाइन भुगतान  सुरक्षित करे";
                lblNote.Text = "नोट : ऑनलाइन भुगतान  सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता |";
                lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
                lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान  की राशि (रु.पै. में) :";
                MessageBox.Show(" ऑनलाइन भुगतान  को सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता | " +
                    "\n अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले ऑनलाइन भुगतान  से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |",
                    "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbReceiptNo.Text = "--चुनिये--";
                lblHeading.Visible = false;
                lblNetPayment.Visible = false;

                lblBankScroll.Visible = true;
                lblBankScrollNetPayment.Visible = true;

                lblNote.Visible = true;
                lblNoteBankScroll.Visible = true;
                groupBoxChequeID.Visible = false;
                lblChequeID.Text = "";
                btnShowReport.Visible = false;
                btnShowReport.Enabled = false;
                btnPrintCheque.Visible = false;
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = true;
            }
            // The receipt list must be reloaded on a mode switch because the query filters on the
            // payment mode of the checked button.
            getBankName();
            loadUncommittedReceiptNumbers();
            clearChequeData();
        }

        /// <summary>
        /// Online save path: needs a chosen receipt and non-empty account, bank and branch boxes,
        /// takes two confirmations, then inserts the payment and stamps the receipt with the
        /// generated number.
        /// </summary>
        private void btnBankScroll_Click(object sender, EventArgs e)
        {
            string type = "";
            type = "ऑनलाइन भुगतान ";
            if (cmbReceiptNo.SelectedValue.ToString() != "--चुनिये--")
            {
                // These are the read-only boxes filled from FarmerReg, so a farmer with no stored
                // bank details cannot be paid online from here.
                if (txtAccountNo.Text.ToString().Trim() != "" && txtBankName.Text.Trim() != "" && txtBankBranchName.Text.Trim() != "")
                {
                    if (MessageBox.Show(" '" + type + "' सुरक्षित करने के पश्चात '" + type + "' निरस्त नहीं किया जा सकता | \n\n '" + type + "' बनाने के लिये \"Yes\" और नहीं बनाने के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (MessageBox.Show(" कृपया सुरक्षित करने से पहले '" + type + "' से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | " +
                           "\n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The number is built just before the record, from the receipt
                            // selected now, so the record and the receipt update carry the same
                            // value.
                            bankScrollNo = getBankScrollNo();

                            MaizeOnlinePayment cd = new MaizeOnlinePayment(comnObj);
                            cd = getValuesForChequeBankScroll();
                            int flag = 0;
                            if (cd != null)
                            {
                                // A zero net payment, shown as "0.00", is refused before any
                                // insert.
                                if (txtChequeAmount.Text != "0.00")
                                {
                                    flag = cd.insert();
                                    RegistryAccess ra = new RegistryAccess();
                                    ra.setDTKey(DateTime.Now);
                                }
                                else
                                {
                                    MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये '" + type + "' सुरक्षित नहीं हो पाया है । ");
                                    return;
                                }
                            }
                            if (flag > 0)
                            {
                                // Runs only after the payment row was inserted, so a receipt is
                                // never stamped without a payment record.
                                if (updateReceiptOfPaddyBankScroll())
                                {
                                    MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये '" + type + "' सुरक्षित हो चुका है । ");
                                }
                                else
                                    MessageBox.Show(" Receipt Of Maize could not be updated");
                            }
                            else
                                MessageBox.Show(" चयनित प्राप्ति क्रमांक के लिये '" + type + "' सुरक्षित नहीं हो पाया है । ");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("यह किसान का खाता नंम्बर, बैंक व बैंक शाखा का विवरण नहीं दिया गया हैं । अत: यह किसान का '" + type + "' नहीं किया जा सकता । \n '" + type + "' करने से पहले खाता नंम्बर, बैंक व बैंक शाखा का विवरण दे|",
                       "सोसायटी सॉफ्टवेयर" + CommonTasks.versionNo);

                    // On missing bank details the entry fields are unlocked so the details can be
                    // typed in.
                    btnShowReport.Enabled = false;
                    btnSaveBankDetails.Enabled = true;
                    btnSaveBankDetails.Visible = false;
                    txtAccountNo.ReadOnly = false;
                    txtBankBranchName.ReadOnly = false;
                    cmbBankName.Enabled = true;
                }
            }
            else
                MessageBox.Show(" प्राप्ति क्रमांक चुनिये । ");
            // Every outcome ends with a cleared form, an empty bankScrollNo and a fresh list, so a
            // stale number is never reused for the next receipt.
            clearChequeData();
            cmbReceiptNo.Text = "--चुनिये--";
            bankScrollNo = "";
            loadUncommittedReceiptNumbers();
        }

        /// <summary>
        /// Same mode setup as rdoCheqPrint_CheckedChanged, raised by the other radio button of the
        /// pair; in online mode it also warns that a saved online payment cannot be cancelled.
        /// </summary>
        private void rdoBankScroll_CheckedChanged(object sender, EventArgs e)
        {
            string type = "";
            type = "ऑनलाइन भुगतान ";
            if (rdoCheqPrint.Checked)
            {
                cmbReceiptNo.Text = "--चुनिये--";
                clearChequeData();
                disableControl();
                lblHeading.Visible = true;
                lblNetPayment.Visible = true;

                lblBankScroll.Visible = false;
                lblBankScrollNetPayment.Visible = false;

                lblNote.Visible = false;
                lblNoteBankScroll.Visible = false;

                // cheque number


                string chequeNumber = getCurrentChequeNumber();
                if (chequeNumber == "")
                {
                    MessageBox.Show(" वर्तमान में चेक के प्रिंटर में कोई चेक रोल लगा हुआ नहीं है । " +
                            "अतः पहले प्रिंटर में चेक रोल लगाएँ और उसकी प्रविष्टि करें ।  तत्पश्चात चेक प्रिंट करें । ");
                    btnShowReport.Visible = true;
                    btnPrintCheque.Visible = true;
                    btnShowReport.Enabled = false;
                    btnPrintCheque.Enabled = false;
                    btnBankScroll.Visible = false;
                    groupBoxChequeID.Visible = false;
                    cmbReceiptNo.Enabled = false;
                    DateOfReceipt.Enabled = false;
                    return;
                }
                groupBoxChequeID.Visible = true;
                lblChequeID.Text = getCurrentChequeNumber();
                btnShowReport.Visible = true;
                btnShowReport.Enabled = true;
                btnPrintCheque.Visible = true;
                btnPrintCheque.Enabled = false;
                groupBoxChequeID.Visible = true;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = false;
            }
            else if (rdoBankScroll.Checked)
            {
                MessageBox.Show(" " + type + " को सुरक्षित करने के पश्चात " + type + " निरस्त नहीं किया जा सकता | " +
                    "\n अत: " + type + " सुरक्षित करने से पहले " + type + " से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |",
                    "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                lblBankScroll.Text = "मक्का प्राप्ति का ऑनलाइन भुगतान  बनाए";
                btnBankScroll.Text = "ऑनलाइन भुगतान  सुरक्षित करे";
                lblNote.Text = "नोट : ऑनलाइन भुगतान  सुरक्षित करने के पश्चात ऑनलाइन भुगतान  निरस्त नहीं किया जा सकता |";
                lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान  सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
                lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान  की राशि (रु.पै. में) :";
                clearChequeData();
                disableControl();
                cmbReceiptNo.Text = "--चुनिये--";
                lblHeading.Visible = false;
                lblNetPayment.Visible = false;

                lblBankScroll.Visible = true;
                lblBankScrollNetPayment.Visible = true;

                lblNote.Visible = true;
                lblNoteBankScroll.Visible = true;
                groupBoxChequeID.Visible = false;
                lblChequeID.Text = "";
                btnShowReport.Visible = false;
                btnShowReport.Enabled = false;
                btnPrintCheque.Visible = false;
                btnPrintCheque.Enabled = false;
                cmbReceiptNo.Enabled = true;
                DateOfReceipt.Enabled = true;
                btnBankScroll.Visible = true;
            }
            getBankName();
            loadUncommittedReceiptNumbers();
            clearChequeData();
        }

        /// <summary>
        /// An empty box counts as valid; otherwise the trimmed text must parse as a long. The
        /// designer caps the box at 17 characters and a long holds up to 19 digits, so any
        /// all-digit entry fits.
        /// </summary>
        public bool validateAccountNo()
        {
            bool validation = true;
            if (txtAccountNo.Text.Trim() != "")
            {
               
                long val;
                if (!long.TryParse(txtAccountNo.Text.Trim(), out val))
                {
                    MessageBox.Show(" खाता नंबर अंको में प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                    txtAccountNo.Focus();
                    validation = false;
                }
            }
            return validation;
        }

        /// <summary>
        /// Key filtering is handed to NumChkClass.OnlyNumcheck.
        /// </summary>
        private void txtAccountNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }


        /// <summary>
        /// True only when FarmerReg has a row for the code and its VerifyBankDetails, trimmed, is
        /// exactly "YES"; it reuses the shared farmerObj and so replaces its current FarmerCode.
        /// </summary>
        public bool checkFarmerBankDetailsVerified(string farmerCode)
        {
            bool returnVal = false;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (farmerObj.found)
            {
                if (farmerObj.VerifyBankDetails.Trim() == "YES")
                {
                    returnVal = true;
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Rebinds the branch list from the distinct Society branch names of one district, with a
        /// placeholder row at index 0 that the save and verify handlers treat as "no branch
        /// chosen".
        /// </summary>
        private void cmbBankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBankName.Text.ToString().Trim() == "JILA SAHKARI BANK")
            {
                // For this bank the district comes from the society settings; any other bank uses
                // the fixed district id in the else branch.
                string query = "SELECT Distinct Society.BranchName "
                + "FROM Society where Society.District_Id='" + iniSocObj.distid.ToString().Trim() + "' group by Society.BranchName order by Society.BranchName";
                System.Data.DataSet ds = farmerObj.selectAny(query);
                cmbBranchName.DataSource = ds.Tables[0];
                cmbBranchName.DisplayMember = "BranchName";
                cmbBranchName.ValueMember = "BranchName";

                System.Data.DataRow row = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(row, 0);
                row["BranchName"] = "-1";
                row["BranchName"] = "--चुनिये--";

                cmbBranchName.SelectedIndex = 0;
            }
            else
            {

                string query = "SELECT Distinct Society.BranchName "
                + "FROM Society where Society.District_Id='41' group by Society.BranchName order by Society.BranchName";
                System.Data.DataSet ds = farmerObj.selectAny(query);
                cmbBranchName.DataSource = ds.Tables[0];
                cmbBranchName.DisplayMember = "BranchName";
                cmbBranchName.ValueMember = "BranchName";

                System.Data.DataRow row = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(row, 0);
                row["BranchName"] = "-1";
                row["BranchName"] = "--चुनिये--";

                cmbBranchName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Locks the bank inputs and the verification box once details are accepted or already
        /// verified.
        /// </summary>
        public void getBankDetailsDisable()
        {
            cmbBankName.Enabled = false;
            cmbBranchName.Enabled = false;
            txtAccountNo.Enabled = false;
            chkBankDetailsVerified.Enabled = false;
        }

        /// <summary>
        /// Unlocks the bank inputs, the verification box and the bank-save button so a farmer's
        /// bank details can be entered.
        /// </summary>
        public void getBankDetailsEnable()
        {
            cmbBankName.Enabled = true;
            cmbBranchName.Enabled = true;
            txtAccountNo.Enabled = true;
            txtAccountNo.ReadOnly = false;
            chkBankDetailsVerified.Enabled = true;
            btnSaveBankDetails.Enabled = true;
        }

        /// <summary>
        /// Ticking requires a numeric account number, a chosen bank and a chosen branch, then a
        /// confirmation; any failed check or a "no" unticks the box again, and unticking unlocks
        /// the fields.
        /// </summary>
        private void chkBankDetailsVerified_Click(object sender, EventArgs e)
        {
            if (chkBankDetailsVerified.Checked)
            {
                if (!validateAccountNo())
                {
                    chkBankDetailsVerified.Checked = false;
                }
                else if (cmbBankName.Text != Convert.ToString("--चुनिये--"))
                {
                    if (cmbBranchName.Text != Convert.ToString("--चुनिये--"))
                    {
                        if (MessageBox.Show(" कृपया बैंक के विवरण का भौतिक सत्यापन सुरक्षित करने से पहले बैंक से सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें | अत: बैंक का विवरण सुरक्षित करने के पश्चात बैंक विवरण संशोधित नहीं किया जा सकता | " +
                                             "\n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ",
                                             MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Locking the inputs after confirmation keeps the values that
                            // btnSaveBankDetails_Click will write the same as those just checked.
                            getBankDetailsDisable();
                        }
                        else
                        {
                            chkBankDetailsVerified.Checked = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("बैंक शाखा का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                        chkBankDetailsVerified.Checked = false;
                        cmbBranchName.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("बैंक का नाम का चयन करें ।", " सोसायटी साफ्टवेयर");
                    chkBankDetailsVerified.Checked = false;
                    cmbBankName.Focus();
                }
            }
            else
                getBankDetailsEnable();
        }

        /// <summary>
        /// Standard designer dispose: releases the component container when disposing, then lets
        /// the base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places all controls inside SuspendLayout/ResumeLayout so
        /// layout runs once at the end, and wires each event handler. The online radio button
        /// starts checked and its CheckedChanged handler is attached after that, so the handler
        /// does not run here; the cheque radio button and the bank combo boxes, verification box
        /// and bank-save button start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateOfReceipt = new System.Windows.Forms.DateTimePicker();
            this.lblSelectDateOfReceipt = new System.Windows.Forms.Label();
            this.groupBoxRecptNoFarmer = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIFSCCode = new System.Windows.Forms.Label();
            this.cmbBranchName = new System.Windows.Forms.ComboBox();
            this.chkBankDetailsVerified = new System.Windows.Forms.CheckBox();
            this.cmbBankName = new System.Windows.Forms.ComboBox();
            this.btnSaveBankDetails = new System.Windows.Forms.Button();
            this.txtBankBranchName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkChequeInFavorOf = new System.Windows.Forms.CheckBox();
            this.txtChequeInFavourOf = new System.Windows.Forms.TextBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.cmbReceiptNo = new System.Windows.Forms.ComboBox();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.txtVillageName = new System.Windows.Forms.TextBox();
            this.txtFarmerFHName = new System.Windows.Forms.TextBox();
            this.lblRecptNo = new System.Windows.Forms.Label();
            this.lblChequeInFavourOf = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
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
            this.lblBankScrollNetPayment = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnPrintCheque = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnShowReport = new System.Windows.Forms.Button();
            this.btnBankScroll = new System.Windows.Forms.Button();
            this.groupBoxChequeID = new System.Windows.Forms.GroupBox();
            this.lblChequeID = new System.Windows.Forms.Label();
            this.lblChequeIDTitle = new System.Windows.Forms.Label();
            this.lblChequeInFavourOfMesg = new System.Windows.Forms.Label();
            this.groupBoxCheqBankScroll = new System.Windows.Forms.GroupBox();
            this.rdoBankScroll = new System.Windows.Forms.RadioButton();
            this.rdoCheqPrint = new System.Windows.Forms.RadioButton();
            this.lblBankScroll = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNoteBankScroll = new System.Windows.Forms.Label();
            this.groupBoxRecptNoFarmer.SuspendLayout();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxChequeID.SuspendLayout();
            this.groupBoxCheqBankScroll.SuspendLayout();
            this.SuspendLayout();

            this.DateOfReceipt.CustomFormat = "dd/MM/yyyy";
            this.DateOfReceipt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfReceipt.Location = new System.Drawing.Point(303, 23);
            this.DateOfReceipt.Name = "DateOfReceipt";
            this.DateOfReceipt.Size = new System.Drawing.Size(138, 23);
            this.DateOfReceipt.TabIndex = 3;
            this.DateOfReceipt.ValueChanged += new System.EventHandler(this.DateOfReceipt_ValueChanged);

            this.lblSelectDateOfReceipt.AutoSize = true;
            this.lblSelectDateOfReceipt.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectDateOfReceipt.Location = new System.Drawing.Point(203, 24);
            this.lblSelectDateOfReceipt.Name = "lblSelectDateOfReceipt";
            this.lblSelectDateOfReceipt.Size = new System.Drawing.Size(89, 17);
            this.lblSelectDateOfReceipt.TabIndex = 1;
            this.lblSelectDateOfReceipt.Text = "प्राप्ति दिनांक चुनें :";

            this.groupBoxRecptNoFarmer.Controls.Add(this.label1);
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblIFSCCode);
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbBranchName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.chkBankDetailsVerified);
            this.groupBoxRecptNoFarmer.Controls.Add(this.cmbBankName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtPaddySarnaW);
            this.groupBoxRecptNoFarmer.Controls.Add(this.btnSaveBankDetails);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankBranchName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtPaddyPatlaRs);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtPaddySarnaRs);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label19);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtBankName);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label18);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtAccountNo);
            this.groupBoxRecptNoFarmer.Controls.Add(this.label16);
            this.groupBoxRecptNoFarmer.Controls.Add(this.chkChequeInFavorOf);
            this.groupBoxRecptNoFarmer.Controls.Add(this.txtChequeInFavourOf);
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
            this.groupBoxRecptNoFarmer.Controls.Add(this.lblChequeInFavourOf);
            this.groupBoxRecptNoFarmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRecptNoFarmer.Location = new System.Drawing.Point(57, 46);
            this.groupBoxRecptNoFarmer.Name = "groupBoxRecptNoFarmer";
            this.groupBoxRecptNoFarmer.Size = new System.Drawing.Size(772, 213);
            this.groupBoxRecptNoFarmer.TabIndex = 39;
            this.groupBoxRecptNoFarmer.TabStop = false;

            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(398, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 119;
            this.label1.Text = "IFSC CODE :";

            this.lblIFSCCode.AutoSize = true;
            this.lblIFSCCode.Location = new System.Drawing.Point(552, 159);
            this.lblIFSCCode.Name = "lblIFSCCode";
            this.lblIFSCCode.Size = new System.Drawing.Size(0, 17);
            this.lblIFSCCode.TabIndex = 118;

            this.cmbBranchName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBranchName.FormattingEnabled = true;
            this.cmbBranchName.Location = new System.Drawing.Point(122, 156);
            this.cmbBranchName.Name = "cmbBranchName";
            this.cmbBranchName.Size = new System.Drawing.Size(261, 24);
            this.cmbBranchName.TabIndex = 117;
            this.cmbBranchName.Visible = false;

            this.chkBankDetailsVerified.AutoSize = true;
            this.chkBankDetailsVerified.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBankDetailsVerified.ForeColor = System.Drawing.Color.Red;
            this.chkBankDetailsVerified.Location = new System.Drawing.Point(18, 198);
            this.chkBankDetailsVerified.Name = "chkBankDetailsVerified";
            this.chkBankDetailsVerified.Size = new System.Drawing.Size(301, 19);
            this.chkBankDetailsVerified.TabIndex = 116;
            this.chkBankDetailsVerified.Text = "बैंक खाता क्रमांक का भौतिक सत्यपान पासबुक से किया गया है";
            this.chkBankDetailsVerified.UseVisualStyleBackColor = true;
            this.chkBankDetailsVerified.Visible = false;
            this.chkBankDetailsVerified.Click += new System.EventHandler(this.chkBankDetailsVerified_Click);

            this.cmbBankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankName.FormattingEnabled = true;
            this.cmbBankName.Location = new System.Drawing.Point(500, 121);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(251, 24);
            this.cmbBankName.TabIndex = 115;
            this.cmbBankName.Visible = false;
            this.cmbBankName.SelectedIndexChanged += new System.EventHandler(this.cmbBankName_SelectedIndexChanged);

            this.btnSaveBankDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveBankDetails.ForeColor = System.Drawing.Color.Blue;
            this.btnSaveBankDetails.Location = new System.Drawing.Point(330, 191);
            this.btnSaveBankDetails.Name = "btnSaveBankDetails";
            this.btnSaveBankDetails.Size = new System.Drawing.Size(157, 26);
            this.btnSaveBankDetails.TabIndex = 113;
            this.btnSaveBankDetails.Text = "बैंक विवरण सुरक्षित करें";
            this.btnSaveBankDetails.UseVisualStyleBackColor = true;
            this.btnSaveBankDetails.Visible = false;
            this.btnSaveBankDetails.Click += new System.EventHandler(this.btnSaveBankDetails_Click);

            this.txtBankBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBankBranchName.Location = new System.Drawing.Point(121, 157);
            this.txtBankBranchName.MaxLength = 250;
            this.txtBankBranchName.Name = "txtBankBranchName";
            this.txtBankBranchName.ReadOnly = true;
            this.txtBankBranchName.Size = new System.Drawing.Size(249, 26);
            this.txtBankBranchName.TabIndex = 111;

            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(6, 163);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 17);
            this.label19.TabIndex = 112;
            this.label19.Text = "बैंक शाखा का नाम :";

            this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBankName.Location = new System.Drawing.Point(500, 121);
            this.txtBankName.MaxLength = 250;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(261, 26);
            this.txtBankName.TabIndex = 109;

            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(398, 121);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 17);
            this.label18.TabIndex = 110;
            this.label18.Text = "बैंक का नाम :";

            this.txtAccountNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAccountNo.Location = new System.Drawing.Point(122, 119);
            this.txtAccountNo.MaxLength = 17;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(261, 26);
            this.txtAccountNo.TabIndex = 107;
            this.txtAccountNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountNo_KeyPress);

            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(6, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 17);
            this.label16.TabIndex = 108;
            this.label16.Text = "खाता नंबर :";

            this.chkChequeInFavorOf.AutoSize = true;
            this.chkChequeInFavorOf.ForeColor = System.Drawing.Color.Blue;
            this.chkChequeInFavorOf.Location = new System.Drawing.Point(9, 217);
            this.chkChequeInFavorOf.Name = "chkChequeInFavorOf";
            this.chkChequeInFavorOf.Size = new System.Drawing.Size(152, 21);
            this.chkChequeInFavorOf.TabIndex = 28;
            this.chkChequeInFavorOf.Text = "अन्य नाम पर चेक जारी करें ";
            this.chkChequeInFavorOf.UseVisualStyleBackColor = true;
            this.chkChequeInFavorOf.Visible = false;
            this.chkChequeInFavorOf.CheckedChanged += new System.EventHandler(this.chkChequeInFavorOf_CheckedChanged);

            this.txtChequeInFavourOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeInFavourOf.Location = new System.Drawing.Point(412, 217);
            this.txtChequeInFavourOf.MaxLength = 100;
            this.txtChequeInFavourOf.Name = "txtChequeInFavourOf";
            this.txtChequeInFavourOf.ReadOnly = true;
            this.txtChequeInFavourOf.Size = new System.Drawing.Size(315, 26);
            this.txtChequeInFavourOf.TabIndex = 27;
            this.txtChequeInFavourOf.TabStop = false;
            this.txtChequeInFavourOf.Visible = false;

            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(6, 93);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(62, 16);
            this.lblFarmerName.TabIndex = 26;
            this.lblFarmerName.Text = "किसान का नाम :";

            this.cmbReceiptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReceiptNo.FormattingEnabled = true;
            this.cmbReceiptNo.Location = new System.Drawing.Point(122, 57);
            this.cmbReceiptNo.Name = "cmbReceiptNo";
            this.cmbReceiptNo.Size = new System.Drawing.Size(212, 24);
            this.cmbReceiptNo.TabIndex = 1;
            this.cmbReceiptNo.SelectionChangeCommitted += new System.EventHandler(this.cmbReceiptNo_SelectionChangeCommitted);

            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(430, 63);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(73, 16);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "किसान कोड नम्बर :";

            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(452, 93);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(52, 16);
            this.lblVillageName.TabIndex = 22;
            this.lblVillageName.Text = "गांव का नाम :";

            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerCode.Location = new System.Drawing.Point(555, 63);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(207, 23);
            this.txtFarmerCode.TabIndex = 24;
            this.txtFarmerCode.TabStop = false;

            this.txtVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVillageName.Location = new System.Drawing.Point(555, 92);
            this.txtVillageName.Name = "txtVillageName";
            this.txtVillageName.ReadOnly = true;
            this.txtVillageName.Size = new System.Drawing.Size(207, 23);
            this.txtVillageName.TabIndex = 21;
            this.txtVillageName.TabStop = false;

            this.txtFarmerFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerFHName.Location = new System.Drawing.Point(122, 87);
            this.txtFarmerFHName.Name = "txtFarmerFHName";
            this.txtFarmerFHName.ReadOnly = true;
            this.txtFarmerFHName.Size = new System.Drawing.Size(261, 26);
            this.txtFarmerFHName.TabIndex = 4;
            this.txtFarmerFHName.TabStop = false;

            this.lblRecptNo.AutoSize = true;
            this.lblRecptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecptNo.ForeColor = System.Drawing.Color.Blue;
            this.lblRecptNo.Location = new System.Drawing.Point(6, 60);
            this.lblRecptNo.Name = "lblRecptNo";
            this.lblRecptNo.Size = new System.Drawing.Size(55, 16);
            this.lblRecptNo.TabIndex = 2;
            this.lblRecptNo.Text = "प्राप्ति क्रमांक :";

            this.lblChequeInFavourOf.AutoSize = true;
            this.lblChequeInFavourOf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeInFavourOf.ForeColor = System.Drawing.Color.Blue;
            this.lblChequeInFavourOf.Location = new System.Drawing.Point(308, 220);
            this.lblChequeInFavourOf.Name = "lblChequeInFavourOf";
            this.lblChequeInFavourOf.Size = new System.Drawing.Size(69, 16);
            this.lblChequeInFavourOf.TabIndex = 1;
            this.lblChequeInFavourOf.Text = "जारी चेक पर नाम :";
            this.lblChequeInFavourOf.Visible = false;

            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(289, 14);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(214, 20);
            this.lblHeading.TabIndex = 41;
            this.lblHeading.Text = "मक्का प्राप्ति का ऑनलाइन भुगतान बनाए";

            this.groupBoxReceiptDetails.Controls.Add(this.txtChequeAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.lblNetPayment);
            this.groupBoxReceiptDetails.Controls.Add(this.txtAmountAgainstCredit);
            this.groupBoxReceiptDetails.Controls.Add(this.lblAmountAgainstCredit);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalPaddyWt);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyPatlaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyMotaW);
            this.groupBoxReceiptDetails.Controls.Add(this.txtTotalAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.txtPaddyMotaRs);
            this.groupBoxReceiptDetails.Controls.Add(this.lblAmount);
            this.groupBoxReceiptDetails.Controls.Add(this.lblPaddyQty);
            this.groupBoxReceiptDetails.Controls.Add(this.lblBankScrollNetPayment);
            this.groupBoxReceiptDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxReceiptDetails.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(57, 286);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(772, 141);
            this.groupBoxReceiptDetails.TabIndex = 42;
            this.groupBoxReceiptDetails.TabStop = false;
            this.groupBoxReceiptDetails.Text = "                                                                                  मक्का                                                     योग ";

            this.txtChequeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeAmount.Location = new System.Drawing.Point(412, 99);
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.ReadOnly = true;
            this.txtChequeAmount.Size = new System.Drawing.Size(118, 23);
            this.txtChequeAmount.TabIndex = 36;
            this.txtChequeAmount.TabStop = false;
            this.txtChequeAmount.Text = "0.00";

            this.lblNetPayment.AutoSize = true;
            this.lblNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetPayment.ForeColor = System.Drawing.Color.Blue;
            this.lblNetPayment.Location = new System.Drawing.Point(204, 102);
            this.lblNetPayment.Name = "lblNetPayment";
            this.lblNetPayment.Size = new System.Drawing.Size(115, 17);
            this.lblNetPayment.TabIndex = 35;
            this.lblNetPayment.Text = "चेक की राशि (रु.पै. में) :";

            this.txtAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountAgainstCredit.Location = new System.Drawing.Point(216, 102);
            this.txtAmountAgainstCredit.Name = "txtAmountAgainstCredit";
            this.txtAmountAgainstCredit.ReadOnly = true;
            this.txtAmountAgainstCredit.Size = new System.Drawing.Size(118, 23);
            this.txtAmountAgainstCredit.TabIndex = 34;
            this.txtAmountAgainstCredit.TabStop = false;
            this.txtAmountAgainstCredit.Text = "0.00";
            this.txtAmountAgainstCredit.Visible = false;

            this.lblAmountAgainstCredit.AutoSize = true;
            this.lblAmountAgainstCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountAgainstCredit.ForeColor = System.Drawing.Color.Blue;
            this.lblAmountAgainstCredit.Location = new System.Drawing.Point(6, 105);
            this.lblAmountAgainstCredit.Name = "lblAmountAgainstCredit";
            this.lblAmountAgainstCredit.Size = new System.Drawing.Size(179, 17);
            this.lblAmountAgainstCredit.TabIndex = 33;
            this.lblAmountAgainstCredit.Text = "ऋण के विरुद्ध वसूली राशि (रु.पै. में)  :";
            this.lblAmountAgainstCredit.Visible = false;

            this.txtTotalPaddyWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPaddyWt.Location = new System.Drawing.Point(412, 30);
            this.txtTotalPaddyWt.Name = "txtTotalPaddyWt";
            this.txtTotalPaddyWt.ReadOnly = true;
            this.txtTotalPaddyWt.Size = new System.Drawing.Size(118, 23);
            this.txtTotalPaddyWt.TabIndex = 32;
            this.txtTotalPaddyWt.TabStop = false;
            this.txtTotalPaddyWt.Text = "0.00";

            this.txtPaddySarnaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddySarnaW.Location = new System.Drawing.Point(555, 163);
            this.txtPaddySarnaW.Name = "txtPaddySarnaW";
            this.txtPaddySarnaW.ReadOnly = true;
            this.txtPaddySarnaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddySarnaW.TabIndex = 31;
            this.txtPaddySarnaW.TabStop = false;
            this.txtPaddySarnaW.Text = "0.00";
            this.txtPaddySarnaW.Visible = false;

            this.txtPaddyPatlaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyPatlaW.Location = new System.Drawing.Point(191, 105);
            this.txtPaddyPatlaW.Name = "txtPaddyPatlaW";
            this.txtPaddyPatlaW.ReadOnly = true;
            this.txtPaddyPatlaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyPatlaW.TabIndex = 30;
            this.txtPaddyPatlaW.TabStop = false;
            this.txtPaddyPatlaW.Text = "0.00";
            this.txtPaddyPatlaW.Visible = false;

            this.txtPaddyMotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyMotaW.Location = new System.Drawing.Point(236, 33);
            this.txtPaddyMotaW.Name = "txtPaddyMotaW";
            this.txtPaddyMotaW.ReadOnly = true;
            this.txtPaddyMotaW.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyMotaW.TabIndex = 29;
            this.txtPaddyMotaW.TabStop = false;
            this.txtPaddyMotaW.Text = "0.00";

            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.Location = new System.Drawing.Point(412, 62);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(118, 23);
            this.txtTotalAmount.TabIndex = 28;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Text = "0.00";

            this.txtPaddySarnaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddySarnaRs.Location = new System.Drawing.Point(543, 179);
            this.txtPaddySarnaRs.Name = "txtPaddySarnaRs";
            this.txtPaddySarnaRs.ReadOnly = true;
            this.txtPaddySarnaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddySarnaRs.TabIndex = 27;
            this.txtPaddySarnaRs.TabStop = false;
            this.txtPaddySarnaRs.Text = "0.00";
            this.txtPaddySarnaRs.Visible = false;

            this.txtPaddyPatlaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyPatlaRs.Location = new System.Drawing.Point(555, 163);
            this.txtPaddyPatlaRs.Name = "txtPaddyPatlaRs";
            this.txtPaddyPatlaRs.ReadOnly = true;
            this.txtPaddyPatlaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyPatlaRs.TabIndex = 26;
            this.txtPaddyPatlaRs.TabStop = false;
            this.txtPaddyPatlaRs.Text = "0.00";
            this.txtPaddyPatlaRs.Visible = false;

            this.txtPaddyMotaRs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaddyMotaRs.Location = new System.Drawing.Point(236, 65);
            this.txtPaddyMotaRs.Name = "txtPaddyMotaRs";
            this.txtPaddyMotaRs.ReadOnly = true;
            this.txtPaddyMotaRs.Size = new System.Drawing.Size(118, 23);
            this.txtPaddyMotaRs.TabIndex = 25;
            this.txtPaddyMotaRs.TabStop = false;
            this.txtPaddyMotaRs.Text = "0.00";

            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Blue;
            this.lblAmount.Location = new System.Drawing.Point(147, 68);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(78, 17);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "राशि (रु.पै. में) :";

            this.lblPaddyQty.AutoSize = true;
            this.lblPaddyQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaddyQty.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyQty.Location = new System.Drawing.Point(105, 36);
            this.lblPaddyQty.Name = "lblPaddyQty";
            this.lblPaddyQty.Size = new System.Drawing.Size(123, 17);
            this.lblPaddyQty.TabIndex = 2;
            this.lblPaddyQty.Text = "मक्का की मात्रा (क्विं. मे)  :";

            this.lblBankScrollNetPayment.AutoSize = true;
            this.lblBankScrollNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankScrollNetPayment.Location = new System.Drawing.Point(174, 102);
            this.lblBankScrollNetPayment.Name = "lblBankScrollNetPayment";
            this.lblBankScrollNetPayment.Size = new System.Drawing.Size(179, 17);
            this.lblBankScrollNetPayment.TabIndex = 37;
            this.lblBankScrollNetPayment.Text = "ऑनलाइन भुगतान की राशि (रु.पे. में) :";

            this.groupBoxButtons.Controls.Add(this.btnPrintCheque);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnShowReport);
            this.groupBoxButtons.Controls.Add(this.btnBankScroll);
            this.groupBoxButtons.Location = new System.Drawing.Point(57, 433);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(772, 52);
            this.groupBoxButtons.TabIndex = 43;
            this.groupBoxButtons.TabStop = false;

            this.btnPrintCheque.Enabled = false;
            this.btnPrintCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrintCheque.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintCheque.Location = new System.Drawing.Point(330, 12);
            this.btnPrintCheque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPrintCheque.Name = "btnPrintCheque";
            this.btnPrintCheque.Size = new System.Drawing.Size(144, 32);
            this.btnPrintCheque.TabIndex = 7;
            this.btnPrintCheque.Text = "विगत चेक प्रिंट करें";
            this.btnPrintCheque.UseVisualStyleBackColor = true;
            this.btnPrintCheque.Click += new System.EventHandler(this.btnPrintCheque_Click);

            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(501, 13);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 33);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnShowReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnShowReport.ForeColor = System.Drawing.Color.Blue;
            this.btnShowReport.Location = new System.Drawing.Point(66, 12);
            this.btnShowReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(144, 32);
            this.btnShowReport.TabIndex = 5;
            this.btnShowReport.Text = "चेक सुरक्षित करे";
            this.btnShowReport.UseVisualStyleBackColor = true;
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);

            this.btnBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.btnBankScroll.Location = new System.Drawing.Point(154, 12);
            this.btnBankScroll.Name = "btnBankScroll";
            this.btnBankScroll.Size = new System.Drawing.Size(166, 34);
            this.btnBankScroll.TabIndex = 8;
            this.btnBankScroll.Text = "ऑनलाइन भुगतान सुरक्षित करे";
            this.btnBankScroll.UseVisualStyleBackColor = true;
            this.btnBankScroll.Click += new System.EventHandler(this.btnBankScroll_Click);

            this.groupBoxChequeID.Controls.Add(this.lblChequeID);
            this.groupBoxChequeID.Controls.Add(this.lblChequeIDTitle);
            this.groupBoxChequeID.Location = new System.Drawing.Point(51, 68);
            this.groupBoxChequeID.Name = "groupBoxChequeID";
            this.groupBoxChequeID.Size = new System.Drawing.Size(772, 51);
            this.groupBoxChequeID.TabIndex = 44;
            this.groupBoxChequeID.TabStop = false;
            this.groupBoxChequeID.Visible = false;

            this.lblChequeID.AutoSize = true;
            this.lblChequeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChequeID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblChequeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeID.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblChequeID.Location = new System.Drawing.Point(361, 17);
            this.lblChequeID.Name = "lblChequeID";
            this.lblChequeID.Size = new System.Drawing.Size(113, 26);
            this.lblChequeID.TabIndex = 37;
            this.lblChequeID.Text = "ChequeNo";

            this.lblChequeIDTitle.AutoSize = true;
            this.lblChequeIDTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeIDTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblChequeIDTitle.Location = new System.Drawing.Point(213, 16);
            this.lblChequeIDTitle.Name = "lblChequeIDTitle";
            this.lblChequeIDTitle.Size = new System.Drawing.Size(112, 20);
            this.lblChequeIDTitle.TabIndex = 35;
            this.lblChequeIDTitle.Text = "वर्तमान चेक क्रमांक :";

            this.lblChequeInFavourOfMesg.AutoSize = true;
            this.lblChequeInFavourOfMesg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeInFavourOfMesg.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblChequeInFavourOfMesg.Location = new System.Drawing.Point(55, 601);
            this.lblChequeInFavourOfMesg.Name = "lblChequeInFavourOfMesg";
            this.lblChequeInFavourOfMesg.Size = new System.Drawing.Size(703, 18);
            this.lblChequeInFavourOfMesg.TabIndex = 84;
            this.lblChequeInFavourOfMesg.Text = "नोट :-  यदि किसान के नाम के अलावा किसी अन्य नाम पर चेक जारी होता है तो इसका प्रमाण समिति प्रबंधक के पास प्रस्तुत करें । ";
            this.lblChequeInFavourOfMesg.Visible = false;

            this.groupBoxCheqBankScroll.Controls.Add(this.rdoBankScroll);
            this.groupBoxCheqBankScroll.Controls.Add(this.rdoCheqPrint);
            this.groupBoxCheqBankScroll.Location = new System.Drawing.Point(233, 37);
            this.groupBoxCheqBankScroll.Name = "groupBoxCheqBankScroll";
            this.groupBoxCheqBankScroll.Size = new System.Drawing.Size(333, 34);
            this.groupBoxCheqBankScroll.TabIndex = 86;
            this.groupBoxCheqBankScroll.TabStop = false;
            this.groupBoxCheqBankScroll.Visible = false;

            this.rdoBankScroll.AutoSize = true;
            this.rdoBankScroll.Checked = true;
            this.rdoBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.rdoBankScroll.Location = new System.Drawing.Point(205, 9);
            this.rdoBankScroll.Name = "rdoBankScroll";
            this.rdoBankScroll.Size = new System.Drawing.Size(103, 17);
            this.rdoBankScroll.TabIndex = 1;
            this.rdoBankScroll.TabStop = true;
            this.rdoBankScroll.Tag = "cPrint";
            this.rdoBankScroll.Text = "ऑनलाइन भुगतान";
            this.rdoBankScroll.UseVisualStyleBackColor = true;
            this.rdoBankScroll.CheckedChanged += new System.EventHandler(this.rdoBankScroll_CheckedChanged);

            this.rdoCheqPrint.AutoSize = true;
            this.rdoCheqPrint.ForeColor = System.Drawing.Color.Blue;
            this.rdoCheqPrint.Location = new System.Drawing.Point(44, 9);
            this.rdoCheqPrint.Name = "rdoCheqPrint";
            this.rdoCheqPrint.Size = new System.Drawing.Size(68, 17);
            this.rdoCheqPrint.TabIndex = 0;
            this.rdoCheqPrint.Tag = "cPrint";
            this.rdoCheqPrint.Text = "चेक बनाए";
            this.rdoCheqPrint.UseVisualStyleBackColor = true;
            this.rdoCheqPrint.Visible = false;
            this.rdoCheqPrint.CheckedChanged += new System.EventHandler(this.rdoCheqPrint_CheckedChanged);

            this.lblBankScroll.AutoSize = true;
            this.lblBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankScroll.ForeColor = System.Drawing.Color.Blue;
            this.lblBankScroll.Location = new System.Drawing.Point(289, 13);
            this.lblBankScroll.Name = "lblBankScroll";
            this.lblBankScroll.Size = new System.Drawing.Size(204, 20);
            this.lblBankScroll.TabIndex = 87;
            this.lblBankScroll.Text = "धान प्राप्ति का ऑनलाइन भुगतान बनाए";

            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblNote.Location = new System.Drawing.Point(20, 501);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(540, 18);
            this.lblNote.TabIndex = 89;
            this.lblNote.Text = "नोट : ऑनलाइन भुगतान सुरक्षित करने के पश्चात ऑनलाइन भुगतान निरस्त नहीं किया जा सकता । ";
            this.lblNote.Visible = false;

            this.lblNoteBankScroll.AutoSize = true;
            this.lblNoteBankScroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteBankScroll.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblNoteBankScroll.Location = new System.Drawing.Point(43, 525);
            this.lblNoteBankScroll.Name = "lblNoteBankScroll";
            this.lblNoteBankScroll.Size = new System.Drawing.Size(533, 18);
            this.lblNoteBankScroll.TabIndex = 90;
            this.lblNoteBankScroll.Text = "अत: ऑनलाइन भुगतान सुरक्षित करने से पहले सम्बन्धी जानकारियों की जॉंच कर सुनिश्चित कर लें |";
            this.lblNoteBankScroll.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 550);
            this.Controls.Add(this.groupBoxRecptNoFarmer);
            this.Controls.Add(this.lblNoteBankScroll);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.groupBoxCheqBankScroll);
            this.Controls.Add(this.lblChequeInFavourOfMesg);
            this.Controls.Add(this.groupBoxChequeID);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxReceiptDetails);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblBankScroll);
            this.Name = "PrintPaymentForReceiptOfMaize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "मक्का प्राप्ति का ऑनलाइन भुगतान बनाए";
            this.Load += new System.EventHandler(this.PrintChequeForReceiptOfPaddy_Load);
            this.groupBoxRecptNoFarmer.ResumeLayout(false);
            this.groupBoxRecptNoFarmer.PerformLayout();
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxChequeID.ResumeLayout(false);
            this.groupBoxChequeID.PerformLayout();
            this.groupBoxCheqBankScroll.ResumeLayout(false);
            this.groupBoxCheqBankScroll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

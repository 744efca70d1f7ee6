/*
 * Lets the user pick a past date, then lists that date's paddy receipts with their totals and
 * saves one voucher entry per receipt under a typed voucher number. Closing the date picker clears
 * the screen and runs three checks in order: the date is not today, no voucher row exists yet for
 * that date, and no receipt on that date is still waiting for online payment. Only when all three
 * pass are the receipts loaded into the grid and Save enabled. Saving reads the grid cells by
 * column position, so the column order of the receipt query and the save loop must stay in step.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SocietyModule
{
    public partial class PaddyVoucherForm : Form
    {
        /// <summary>
        /// Shared data-access object passed to every data object below; btnSave_Click also uses its
        /// Connection directly for the cleanup delete.
        /// </summary>
        DataAccess.Common comnObj = null;
        Data.IniDistSociety iniObj = null;
        Data.Society_Details socDetObj = null;
        Data.ReceiptOfPaddy recptObj = null;
        Data.PaddyVoucherEntry voucherObj = null;
        public PaddyVoucherForm()
        {
            InitializeComponent();
            comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
            iniObj = new Data.IniDistSociety();
            socDetObj = new Data.Society_Details(comnObj);
            recptObj = new Data.ReceiptOfPaddy(comnObj);
            voucherObj = new Data.PaddyVoucherEntry(comnObj);
        }//fun

        /// <summary>
        /// Resets the grid, all nine total boxes, the voucher number and the voucher date label;
        /// runs before every date check and after a successful save, and leaves btnSave.Enabled
        /// unchanged.
        /// </summary>
        private void clearDataInControls()
        {
            dataGridROP.DataSource = null;
            txtSumMotaW.Text = "";
            txtSumPatlaW.Text = "";
            txtSumSarnaW.Text = "";
            txtSumMotaRs.Text = "";
            txtSumPatlaRs.Text = "";
            txtSumSarnaRs.Text = "";
            txtSumTotalAmt.Text = "";
            txtSumAmtAgnstCredit.Text = "";
            txtSumNetPayment.Text = "";
            txtVoucherNo.Text = ""; lblVoucherDate.Text = "";
        }//fun

        public void getFarmerChequeReceivedDetails()
        {
            string receiptNo = "";
            string Query = "SELECT ReceiptNo as [प्राप्ति क्रमांक], ChequeFavourOf as [ऑनलाइन भुगतान पर नाम], Format(Datetimestamp,'dd/MM/yyyy') as [ऑनलाइन भुगतान दिनाँक], ChequeAmount as [ऑनलाइन भुगतान राशि] FROM ChequeDelivery where FarmerCode='" + receiptNo + "' ";
            DataSet ds = new DataSet();
            ds = recptObj.selectAny(Query);
            if (ds != null)
            {
            }
            else
            {
                MessageBox.Show( "    चुने गये किसान को ऑनलाइन भुगतान जारी नहीं किया गया है |   ", "सोसायटी सॉफ्टवेयर ");
            }
        }//fun

        public void getReceiptsFromFarmerDetails()
        {
            string receiptNo = "";
            // Matches receipts on the picked date and skips rows whose opration is 'DELETED'. The
            // Access date literal is written month first (#MM/dd/yyyy#), unlike the dd/MM/yyyy
            // display format. Column positions matter: 0 receipt number, 1 farmer code, 2 date, 3
            // to 5 the three paddy weights, which btnSave_Click reads by index.
            string Query = "SELECT ReceiveNo as [प्राप्ति क्रमांक],FarmerCode as [किसान कोड], format(DateOfReceipt,'dd/MM/yyyy') as [प्राप्ति दिनाँक],PaddyMotaW as [धान मोटा], PaddyPatlaW as [धान पतला],PaddySarnaW as [धान सरना],TotalAmount as [कुल राशि], AmountAgainCredit as [ऋण वसूली की राशि],NetPayment as [शुद्ध भुगतान की राशि] FROM ReceiptOfPaddy where DateOfReceipt=#" + DateOfTransaction.Value.ToString("MM/dd/yyyy") + "# and opration <> 'DELETED' ";
            DataSet ds = new DataSet();
            ds = recptObj.selectAny(Query);
            // With no matching rows the grid stays empty and a message is shown instead.
            if (ds != null && ds.Tables[0].Rows.Count>0)
            {
                dataGridROP.DataSource = ds.Tables[0];
                // Same filter as the grid query, but summed into a single row; it also totals the
                // three rupee columns that the grid does not show.
                Query = "SELECT sum(PaddyMotaW) as sumPaddyMotaW, sum(PaddyPatlaW) as sumPaddyPatlaW,sum(PaddySarnaW) as sumPaddySarnaW, sum(PaddyMotaRs) as sumPaddyMotaRs,sum(PaddyPatlaRs) as sumPaddyPatlaRs,sum(PaddySarnaRs) as sumPaddySarnaRs,sum(TotalAmount) as sumTotalAmount, sum(AmountAgainCredit) as sumAmountAgainCredit,sum(NetPayment) as sumNetPayment FROM ReceiptOfPaddy where DateOfReceipt=#" + DateOfTransaction.Value.ToString("MM/dd/yyyy") + "#  and opration <> 'DELETED' ";
                ds = recptObj.selectAny(Query);
                DataRow receiptRow = ds.Tables[0].Rows[0];
                txtSumMotaW.Text = receiptRow["sumPaddyMotaW"].ToString();
                txtSumPatlaW.Text = receiptRow["sumPaddyPatlaW"].ToString();
                txtSumSarnaW.Text = receiptRow["sumPaddySarnaW"].ToString();
                txtSumMotaRs.Text = receiptRow["sumPaddyMotaRs"].ToString();
                txtSumPatlaRs.Text = receiptRow["sumPaddyPatlaRs"].ToString();
                txtSumSarnaRs.Text = receiptRow["sumPaddySarnaRs"].ToString();
                txtSumTotalAmt.Text = receiptRow["sumTotalAmount"].ToString();
                txtSumAmtAgnstCredit.Text = receiptRow["sumAmountAgainCredit"].ToString();
                txtSumNetPayment.Text = receiptRow["sumNetPayment"].ToString();
                // The only place Save is enabled, so a save needs a date that has passed every
                // check and has at least one receipt.
                btnSave.Enabled = true;
            }
            else
                MessageBox.Show(" चयनित दिनांक मे किसानों से धान की प्राप्ति नहीं हुई है |   ", "सोसायटी सॉफ्टवेयर ");
        }//fun
        private void PaddynChequesRecvdByFarmer_Load(object sender, EventArgs e)
        {

        }//fun

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }//fun

        private void DateOfTransaction_CloseUp(object sender, EventArgs e)
        {
            clearDataInControls();
            // The checks are nested so that only the first failing one shows its message and later
            // queries are skipped.
            if (getCheckDate())//fd1
            {
                if (getSelectedDateVoucherCreated())//fd0
                {

                    if (getSelectedDateChequePending())//fd2
                    {
                        // Voucher date is shown before loading, so it stays visible even when the
                        // date has no receipts.
                        lblVoucherDate.Text = DateOfTransaction.Value.ToString("dd/MM/yyyy");
                        getReceiptsFromFarmerDetails();
                    }//fd2
                    else
                        MessageBox.Show(" चयनित दिनांक मे कुछ किसानों का धान प्राप्ति का ऑनलाइन भुगतान शेष है | अत : चयनित दिनांक का धान प्राप्ति का वाउचर की जानकारी प्रविष्टि नही किया जा सकता ।", "सोसायटी सॉफ्टवेयर ");
                }//fd0
                else MessageBox.Show("चयनित दिनांक का धान प्राप्ति का वाउचर पुर्व ही बनाया जा चुका हैं ।", "सोसायटी सॉफ्टवेयर ");
            }//fd1
            else MessageBox.Show("धान प्राप्ति का वाउचर आज दिनांक के पुर्व का ही बनाया जा सकता हैं ।", "सोसायटी सॉफ्टवेयर ");
        }
        //इस फंक्सन मे वाउचर दिनांक आज का न हो यह चेक किया गया हैं यदि वाउचर दिनांक आज दिनांक के पुर्व होगा तब यह फंक्सन true रिटर्न  करेगा अन्यथा false रिटर्न होगा
        public bool getCheckDate()
        {
            bool flag = true;
            // Both sides are formatted as dd/MM/yyyy strings, so the time of day is ignored and
            // only a match on today's date returns false.
            if (DateTime.Now.ToString("dd/MM/yyyy").Equals(DateOfTransaction.Value.ToString("dd/MM/yyyy")))
            {
                flag = false;
            }
            return flag;
        }

        //इस फंक्सन मे चयनित दिनांक के सभी धान प्राप्ति के ऑनलाइन भुगतान हो गयें है या नहीं यह चेक किया गया हैं यदि चयनित  दिनांक के सभी धान प्राप्ति के ऑनलाइन भुगतान हो जाता है तब यह फंक्सन false रिटर्न  करेगा अन्यथा true  रिटर्न होगा
        public bool getSelectedDateChequePending()
        {
            bool flag = true;
            // ChequeIssued='' marks a receipt still waiting for online payment; a single such
            // non-deleted row makes the method return false. If selectAny returns null, the result
            // stays true.
            string Query = "SELECT ReceiveNo as [प्राप्ति क्रमांक],FarmerCode as [किसान कोड], format(DateOfReceipt,'dd/MM/yyyy') as [प्राप्ति दिनाँक],PaddyMotaW as [धान मोटा], PaddyPatlaW as [धान पतला],PaddySarnaW as [धान सरना],TotalAmount as [कुल राशि], AmountAgainCredit as [ऋण वसूली की राशि],NetPayment as [शुद्ध भुगतान की राशि] FROM ReceiptOfPaddy where DateOfReceipt=#" + DateOfTransaction.Value.ToString("MM/dd/yyyy") + "# and ChequeIssued='' and opration <> 'DELETED' ";
            DataSet ds = new DataSet();
            ds = recptObj.selectAny(Query);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                flag = false;
            }
            return flag;
        }

        //इस फंक्सन मे चयनित दिनांक के लिये वाउचर बनाया गया हैं या नहीं यह चेक किया गया हैं यदि चयनित  दिनांक के लिये वाउचर बना हुआ है तब यह फंक्सन false रिटर्न  करेगा अन्यथा true  रिटर्न होगा
        public bool getSelectedDateVoucherCreated()
        {
            bool flag = true;
            // Any PaddyVoucherEntry row with this VoucherDate counts as an existing voucher,
            // whatever its voucher number; the query runs through recptObj.
            string Query = "SELECT * FROM PaddyVoucherEntry where VoucherDate=#" + DateOfTransaction.Value.ToString("MM/dd/yyyy") + "#";
            DataSet ds = new DataSet();
            ds = recptObj.selectAny(Query);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                flag = false;
            }
            return flag;
        }

        //इस फंक्सन मे चयनित दिनांक की धान प्राप्ति की वाउचर की जानकारी सुरक्षित की गयी  हैं  
        private void btnSave_Click(object sender, EventArgs e)
        {
            int saveRecord=0;
            // A blank or whitespace-only voucher number stops the save before anything is written.
            if (txtVoucherNo.Text.Trim() == "")
            {
                MessageBox.Show("कृपया व्हाउचर नं डालें ।", " सोसायटी साफ्टवेयर ");
                txtVoucherNo.Focus();
            }
            else if (dataGridROP.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridROP.Rows.Count; i++)
                {
                    // Cells are read by index, matching the receipt query's column order; index 2,
                    // the formatted date, is skipped.
                    voucherObj.ReceiptNo = dataGridROP.Rows[i].Cells[0].Value.ToString();        
                    voucherObj.Farmercode = dataGridROP.Rows[i].Cells[1].Value.ToString();      
                    voucherObj.PaddyMotaW = dataGridROP.Rows[i].Cells[3].Value.ToString();
                    voucherObj.PaddyPatlaW = dataGridROP.Rows[i].Cells[4].Value.ToString();
                    voucherObj.PaddySarnaW = dataGridROP.Rows[i].Cells[5].Value.ToString();
                    // The purchase centre code comes from iniObj rather than from the grid rows.
                    voucherObj.PC_ID = iniObj.pur_centercode.ToString();          
                    voucherObj.Operation = "Insert";
                    voucherObj.Locked = "";
                    voucherObj.VoucherNo = txtVoucherNo.Text.ToString().Trim();
                    // Stored as dd/MM/yyyy text, while the existence check and the cleanup delete
                    // query the column with a month-first date literal.
                    voucherObj.VoucherDate = DateOfTransaction.Value.ToString("dd/MM/yyyy");
                    voucherObj.DateTimeStamp = DateTime.Now.ToString();
                    // insert's return values are added up. For example, with three rows returning
                    // 1, 1 and 0, saveRecord ends at 2, which does not match the row count of 3,
                    // so the failure branch runs.
                    saveRecord = saveRecord + voucherObj.insert();
                }//fomr

                // Success requires the summed count to equal the grid's row count exactly.
                if (saveRecord.Equals(dataGridROP.Rows.Count))
                {
                    MessageBox.Show("चयनित दिनांक की धान प्राप्ति का वाउचर की जानकारी सफलतापूर्वक प्रविष्टि हो गई हैं ।", " सोसायटी साफ्टवेयर ");
                   clearDataInControls();
                    btnSave.Enabled = false;
                }
                else
                {
                    MessageBox.Show("चयनित दिनांक की धान प्राप्ति का वाउचर की जानकारी सुरक्षित नहीं हो पाया है ।", " सोसायटी साफ्टवेयर ");
                    // Deletes every voucher row for the picked date, including the rows this loop
                    // has just inserted, so the date no longer shows as having a voucher and the
                    // save can be tried again.
                    string Query = "delete from PaddyVoucherEntry where VoucherDate=#" + DateOfTransaction.Value.ToString("MM/dd/yyyy") + "#";
                    OleDbCommand cmd = new OleDbCommand(Query, (OleDbConnection)comnObj.Connection);

                    try
                    {
                        // Any exception from the delete is caught and ignored, and no further
                        // message is shown.
                        int i = cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    { }
                }
            }
        }
    }//class
}//namespace

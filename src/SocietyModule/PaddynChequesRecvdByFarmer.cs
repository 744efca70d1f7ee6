/*
 * Shows one farmer's paddy receipts and online payments for the society named in iniObj.soccode.
 * On load the village list fills from Society_Details. Choosing a village refills the farmer-code
 * list from ReceiptOfPaddy joined to FarmerReg. Choosing a farmer fills the read-only detail
 * boxes, the receipt grid with its totals, and the payment grid from ChequeDelivery. Every query
 * is built as SQL text, with values passed through sqlText, and run through selectAny on data
 * objects that share one OleDb Common instance.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class PaddynChequesRecvdByFarmer : Form
    {

        /// <summary>
        /// One connection helper shared by socDetObj and recptObj, so both query the same database.
        /// </summary>
        DataAccess.Common comnObj = null;
        Data.IniDistSociety iniObj = null;
        Data.Society_Details socDetObj = null;
        Data.ReceiptOfPaddy recptObj = null;

        public PaddynChequesRecvdByFarmer()
        {
            InitializeComponent();
            comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
            iniObj = new Data.IniDistSociety();
            socDetObj = new Data.Society_Details(comnObj);
            recptObj = new Data.ReceiptOfPaddy(comnObj);
        }

        /// <summary>
        /// escapes a value for use inside a quoted SQL text literal
        /// </summary>
        private static string sqlText(object value)
        {
            // Doubles each single quote so the value cannot end the quoted literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// clears the data in controls
        /// </summary>
        private void clearDataInControls()
        {
            // Empties the detail boxes, both grids and the nine total boxes so a new selection
            // never shows the previous farmer's data.
            txtFarmerName.Text = "";
            txtFHName.Text = "";
            txtGender.Text = "";
            txtKulRakba.Text = "";
            txtDhaanRakba.Text = "";
            dataGridROP.DataSource = null;
            dataGridCheque.DataSource = null;

            txtSumMotaW.Text = "";
            txtSumPatlaW.Text = "";
            txtSumSarnaW.Text = "";
            txtSumMotaRs.Text = "";
            txtSumPatlaRs.Text = "";
            txtSumSarnaRs.Text = "";
            txtSumTotalAmt.Text = "";
            txtSumAmtAgnstCredit.Text = "";
            txtSumNetPayment.Text = "";			
        }

        /// <summary>
        /// Retrieves village name and village unique code and fills the village combo box
        /// </summary>
        private void fillComboWithVillageNames()
        {
            //getting the village name and village code from Society_Details
            String query = "select vlocationname,vulocation from Society_Details where Society_Id='" + sqlText(iniObj.soccode) + "' order by vlocationname ";
            // Assumes selectAny returns a DataSet with at least one table; Tables[0] is read
            // without a check.
            DataSet ds = socDetObj.selectAny(query);
            cmbVillageName.DisplayMember = "vlocationname";
            cmbVillageName.ValueMember = "vulocation";

            // A placeholder row goes in at index 0 with value "-1", so the list opens on the
            // prompt, not on a real village.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["vulocation"] = "-1";
            dr["vlocationname"] = "--चुनिये--";

            // DisplayMember and ValueMember are set before DataSource so the binding uses the
            // right columns straight away.
            cmbVillageName.DataSource = ds.Tables[0];
        }

        /// <summary>
        ///  Retrieves farmer code and populates combo box    
        /// </summary>
        private void fillComboWithFarmerCodes()
        {
            // Drops the old binding before the new table is attached, so the previous village's
            // codes are not left in the list.
            cmbFarmerCode.DataSource = null;
            //getting the farmer codes from ReceiptOfPaddy and FarmerReg
            String query = "SELECT distinct r.FarmerCode from ReceiptOfPaddy r,FarmerReg f "
                         + "where r.FarmerCode=f.FarmerCode and (r.PaddyMotaW+r.PaddyPatlaW+r.PaddySarnaW)>0 "
                         + "and f.VLocationCode='" + sqlText(cmbVillageName.SelectedValue.ToString()) + "' order by r.FarmerCode ";
            // Lists only farmers whose combined mota, patla and sarna weight in a receipt is above
            // zero, once per code, for the selected village code; with the placeholder chosen the
            // code is "-1".
            DataSet ds = socDetObj.selectAny(query);

            // The placeholder row carries the prompt text as its FarmerCode, so display and value
            // are both the prompt.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            cmbFarmerCode.DisplayMember = "FarmerCode";
            cmbFarmerCode.ValueMember = "FarmerCode";
            dr["FarmerCode"] = "--चुनिये--";
            cmbFarmerCode.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// gets the farmer details 
        /// </summary>
        /// 
        private void getFarmerDetails()
        {
            // Clears first; if FarmerReg has no row for the code, every box stays empty.
            clearDataInControls();

            String query = "SELECT FarmerCode,FarmerName,Father_HusbandName,Sex,TotalRakba,RakbaOfPaddy,AdhiyaRakba from FarmerReg f where FarmerCode='" + sqlText(cmbFarmerCode.SelectedValue.ToString()) + "' ";
            DataSet ds = socDetObj.selectAny(query);
            if (ds.Tables[0].Rows.Count != 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtFarmerName.Text = dr["FarmerName"].ToString();
                txtFHName.Text = dr["Father_HusbandName"].ToString();
                txtGender.Text = dr["Sex"].ToString();
                txtKulRakba.Text = dr["TotalRakba"].ToString();
                txtDhaanRakba.Text = dr["RakbaOfPaddy"].ToString();
                txtAdhiyaRakba.Text = dr["AdhiyaRakba"].ToString();
            }
        }

        public void getFarmerChequeReceivedDetails()
        {
            String stcode = "";
            // stcode stays empty unless the comparison with the prompt fails, and an empty code
            // matches no FarmerCode value.
            if (cmbFarmerCode.SelectedItem.ToString() != "--चुनिये--") stcode = cmbFarmerCode.SelectedValue.ToString();
            String query = "SELECT ReceiptNo as [प्राप्ति क्रमांक], ChequeFavourOf as [ऑनलाइन भुगतान पर नाम], "
                             + "Format(Datetimestamp,'dd/MM/yyyy') as [ऑनलाइन भुगतान दिनाँक], ChequeAmount as [ऑनलाइन भुगतान राशि] "
                             + "FROM ChequeDelivery where FarmerCode='" + sqlText(stcode) + "' ";

            DataSet ds = new DataSet();
            ds = recptObj.selectAny(query);
            // The message shows only when selectAny returns null; an empty result still binds and
            // shows a grid with headers and no rows.
            if (ds != null)
            {
                dataGridCheque.DataSource = ds.Tables[0];
               
            }
            else
            {
                MessageBox.Show("    चुने गये किसान को ऑनलाइन भुगतान जारी नहीं किया गया है |   ", "सोसायटी सॉफ्टवेयर ");
            }
        }


        /// <summary>
        /// fills the Receipts data in the ROP detail grid
        /// </summary>
        public void getReceiptsFromFarmerDetails()
        {
            String stcode = "";
            if (cmbFarmerCode.SelectedItem.ToString() != "--चुनिये--") stcode = cmbFarmerCode.SelectedValue.ToString();
            // Column aliases become the Hindi grid headings; Switch maps PaddyType 1 to 6 to a
            // sub-variety name, and any other value gives an empty cell.
            String query = "SELECT ReceiveNo as [प्राप्ति क्रमांक], format(datetimestamp,'dd/MM/yyyy') as [प्राप्ति दिनाँक],"
                           + "PaddyMotaW as [धान मोटा], PaddyPatlaW as [धान पतला],PaddySarnaW as [धान सरना],"
                           + "switch(PaddyType=1,'मोटा',PaddyType=2,'महामाया',PaddyType=3,'पतला',PaddyType=4,'एच.एम.टी',PaddyType=5,'आई.आर.36',"
                           + "PaddyType=6,'सरना') as [उप किस्म का प्रकार], PaddyMotaRs as [राशि मोटा],PaddyPatlaRs as [राशि पतला]," 
                           + "PaddySarnaRs as [राशि सरना],TotalAmount as [कुल राशि], AmountAgainCredit as [ऋण वसूली की राशि],NetPayment as [शुद्ध भुगतान की राशि] "                       
                           + "FROM ReceiptOfPaddy where FarmerCode='" + sqlText(stcode) + "' and ParcheeStatus <>'1' and opration <> 'DELETED' ";
            DataSet ds = new DataSet();
            ds = recptObj.selectAny(query);
            if (ds != null)
            {
                dataGridROP.DataSource = ds.Tables[0];

                // The totals query repeats the grid's WHERE clause so the sums match the rows
                // shown.
                query = "SELECT sum(PaddyMotaW) as sumPaddyMotaW, sum(PaddyPatlaW) as sumPaddyPatlaW,"
                        + "sum(PaddySarnaW) as sumPaddySarnaW, sum(PaddyMotaRs) as sumPaddyMotaRs,"
                        + "sum(PaddyPatlaRs) as sumPaddyPatlaRs,sum(PaddySarnaRs) as sumPaddySarnaRs,"
                        + "sum(TotalAmount) as sumTotalAmount, sum(AmountAgainCredit) as sumAmountAgainCredit,"
                        + "sum(NetPayment) as sumNetPayment FROM ReceiptOfPaddy where FarmerCode='" + sqlText(stcode) + "' and ParcheeStatus <>'1' and opration <> 'DELETED' ";
                ds = recptObj.selectAny(query);
                // An aggregate query always returns one row; with no matching receipts every sum
                // is DBNull, and ToString turns that into an empty box.
                DataRow dr = ds.Tables[0].Rows[0];
                txtSumMotaW.Text = dr["sumPaddyMotaW"].ToString();
                txtSumPatlaW.Text = dr["sumPaddyPatlaW"].ToString();
                txtSumSarnaW.Text = dr["sumPaddySarnaW"].ToString();
                txtSumMotaRs.Text = dr["sumPaddyMotaRs"].ToString();
                txtSumPatlaRs.Text = dr["sumPaddyPatlaRs"].ToString();
                txtSumSarnaRs.Text = dr["sumPaddySarnaRs"].ToString();
                txtSumTotalAmt.Text = dr["sumTotalAmount"].ToString();
                txtSumAmtAgnstCredit.Text = dr["sumAmountAgainCredit"].ToString();
                txtSumNetPayment.Text = dr["sumNetPayment"].ToString();
            }
            else
                MessageBox.Show("    चुने गये किसान से धान की प्राप्ति नहीं हुई है |   ", "सोसायटी सॉफ्टवेयर ");
        }

        private void PaddynChequesRecvdByFarmer_Load(object sender, EventArgs e)
        {
            // Sets the texts again at run time; the group box and payment tab captions differ from
            // those set in the designer.
            lblHeading.Text = "किसान से धान की प्राप्ति एवं किसान को प्रदाय ऑनलाइन भुगतान की जानकारी ";
            groupBoxDetails.Text = "किसान से धान प्राप्ति एवं ऑनलाइन भुगतान प्रदाय का विवरण";
            tabPageCheque.Text = "धान प्राप्ति ऑनलाइन भुगतान ";
            // Only the village list fills here; the farmer-code list stays empty until a village
            // is chosen.
            fillComboWithVillageNames();
        }

        private void cmbVillageName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Refills the codes before clearing, so stale details from the last farmer are removed
            // once the new list is bound.
            fillComboWithFarmerCodes();
            clearDataInControls();
        }

        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Order matters: getFarmerDetails clears every control, so the receipt and payment
            // loads must run after it or their results would be wiped.
            if (cmbFarmerCode.SelectedValue != (object)"--चुनिये--")
            {
                getFarmerDetails();                 
                getReceiptsFromFarmerDetails();
                getFarmerChequeReceivedDetails();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it and releases the designer's controls.
            this.Dispose();
        }

    }
}

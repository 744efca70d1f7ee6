/*
 * A Windows Forms screen for deleting one paddy receipt together with its cheque-delivery and
 * bonus-payment rows, then recomputing stock balances. On load, the combo box is filled with every
 * receipt number. Choosing one fills read-only boxes with the receipt, its farmer's name and
 * village, and the payment totals. On confirmed delete, each dependent table's rows are first
 * copied into a matching "_Dummy" backup table, created on demand with the same columns, and then
 * deleted. Afterwards the paddy and gunny-bag balances in the stock table are rebuilt from
 * table-wide sums, whether or not the receipt itself was removed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SocietyModule
{
    public class DeleteRecOfPaddyRecords : Form
    {
        private Label lblHeading;
        private GroupBox groupBoxOuter;
        private ComboBox cmbRecvNo;
        private Label lblRPNo;
        private GroupBox groupBoxDhaan;
        private TextBox txtBagsSarna;
        private TextBox txtBagsPatla;
        private TextBox txtBagsMota;
        private TextBox txtAmountSarna;
        private TextBox txtAmountPatla;
        private TextBox txtAmountMota;
        private Label lblPaddyMotaH;
        private Label lblPaddyPatlaH;
        private Label lblPaddySarnaH;
        private TextBox txtPaddySarna;
        private TextBox txtPaddyPatla;
        private TextBox txtTotalAmount;
        private TextBox txtPaddyMota;
        private Label lblTotal;
        private GroupBox groupBoxFarmer;
        private TextBox txtFarmerName;
        private Label lblFarmerName;
        private Label lblFVillage;
        private TextBox txtVillage;
        private GroupBox groupBoxPayment;
        private TextBox txtLoanRecovrd;
        private TextBox txtNetPayment;
        private TextBox txtTotalAmount2;
        private Label lblNetPay;
        private Label lblTotPay;
        /// <summary>
        /// One connection wrapper is shared by every data object below and also supplies the
        /// command used for the deletes and the stock update.
        /// </summary>
        private DataAccess.Common comn = null;
        private Data.ReceiptOfPaddy recptObj = null;
        private Data.FarmerReg farmerObj = null;
        private Data.Initial iniObj = null;
        private Data.BonusPayment bonPayObj = null;
        private Data.ChequeDelivery chkDelObj = null;
        private Data.Stg stgObj = null;
        private Data.villages villObj = null;
        private TextBox txtTotalDhaan;
        private TextBox txtTotalBags;
        private Label lblLoan;
        private GroupBox groupBoxButtons;
        private Button btnClose;
        private Button btnDelete;
        private Label lblDate;
        private TextBox txtDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All data objects are built on the same Oledb connection wrapper, so the lookups and the
        /// delete command run against one database.
        /// </summary>
        public DeleteRecOfPaddyRecords()
        {
            InitializeComponent();
            comn = new DataAccess.Common(DataAccess.DbType.Oledb);
            recptObj = new Data.ReceiptOfPaddy(comn);
            farmerObj = new Data.FarmerReg(comn);
            iniObj = new Data.Initial(comn);
            bonPayObj = new Data.BonusPayment(comn);
            chkDelObj = new Data.ChequeDelivery(comn);
            stgObj = new Data.Stg(comn);
            villObj = new Data.villages(comn);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal; for
        /// example, ab'c becomes ab''c. A null value is returned as null.
        /// </summary>
        private static string escapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The placeholder text set by fillComboWithRecvNumbers marks "nothing chosen", so it is
        /// rejected with a message before the confirmation prompt. After a confirmed delete, the
        /// list is refilled so the removed number disappears, and the boxes are cleared. Focus
        /// returns to the combo in every case.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cmbRecvNo.Text != "--चुनिये--")
            {
                if (MessageBox.Show(" क्या आप दर्शित रिकॉर्ड को हटाना चाहते हैं ?  ", " सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    deleteReceiptRecordsEverywhere(cmbRecvNo.SelectedValue.ToString());
                    fillComboWithRecvNumbers();
                    clearTextBoxes();
                }
            }
            else
            {
                MessageBox.Show(" कृपया प्राप्ति क्रमांक चुनिये | ");
            }
            cmbRecvNo.Focus();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice, not when the
        /// DataSource or Text is set in code, so refilling the combo does not reload a record.
        /// </summary>
        private void cmbRecvNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            showReceiptData(cmbRecvNo.SelectedValue.ToString());
        }

        private void DeleteRecOfPaddyRecords_Load(object sender, EventArgs e)
        {
            fillComboWithRecvNumbers();
        }

        /// <summary>
        /// Expects at least one ReceiptOfPaddy row for the number; only the first row is shown. The
        /// farmer's name and village come from the two lookup helpers, which may show a message and
        /// return empty text when the district database is absent.
        /// </summary>
        public void showReceiptData(string recptNo)
        {
            DataSet ds = recptObj.selectAll(" where ReceiveNo='" + escapeQuotes(recptNo) + "' ");
            DataRow rdr = ds.Tables[0].Rows[0];
            string farmerCode = rdr["FarmerCode"].ToString();
            txtFarmerName.Text = getFarmerName(farmerCode);
            txtVillage.Text = getFarmerVillage(farmerCode);
            txtDate.Text = Convert.ToDateTime(rdr["datetimestamp"]).ToString("dd/MM/yyyy");
            txtBagsMota.Text = rdr["BagsMota"].ToString();
            txtBagsPatla.Text = rdr["BagsPatla"].ToString();
            txtBagsSarna.Text = rdr["BagsSarna"].ToString();
            txtPaddyMota.Text = rdr["PaddyMotaW"].ToString();
            txtPaddyPatla.Text = rdr["PaddyPatlaW"].ToString();
            txtPaddySarna.Text = rdr["PaddySarnaW"].ToString();
            txtAmountMota.Text = rdr["PaddyMotaRs"].ToString();
            txtAmountPatla.Text = rdr["PaddyPatlaRs"].ToString();
            txtAmountSarna.Text = rdr["PaddySarnaRs"].ToString();
            txtTotalBags.Text = rdr["NewBags"].ToString();
            // Total paddy is the sum of the three weights just written to the boxes, for example
            // 10.5 + 2 + 0 = 12.5.
            txtTotalDhaan.Text = Convert.ToString(Convert.ToDouble(txtPaddyMota.Text) + Convert.ToDouble(txtPaddyPatla.Text) + Convert.ToDouble(txtPaddySarna.Text));
            txtTotalAmount.Text = rdr["TotalAmount"].ToString();
            // The payment group repeats the same total amount that the paddy group shows.
            txtTotalAmount2.Text = txtTotalAmount.Text;
            txtLoanRecovrd.Text = rdr["AmountAgainCredit"].ToString();
            txtNetPayment.Text = rdr["NetPayment"].ToString();
        }

        /// <summary>
        /// Display and value both use ReceiveNo, so SelectedValue is the receipt number itself.
        /// </summary>
        public void fillComboWithRecvNumbers()
        {
            DataSet dsRP = recptObj.selectAll();
            cmbRecvNo.DataSource = dsRP.Tables[0];
            cmbRecvNo.DisplayMember = "ReceiveNo";
            cmbRecvNo.ValueMember = "ReceiveNo";
            // Setting Text after binding replaces the shown item with the placeholder that
            // btnDelete_Click tests for.
            cmbRecvNo.Text = "--चुनिये--";
        }

        /// <summary>
        /// Looks the farmer up in the local farmerreg table first. If no row is found, it reads the
        /// district id and queries farmerreg inside "&lt;District_ID&gt;.mdb" next to the
        /// executable, using an IN clause on the same connection. It returns "name /
        /// father-or-husband name", or "" when neither source has the farmer or the district file
        /// is missing.
        /// </summary>
        public string getFarmerName(string farmerCode)
        {
            bool exist = true;
            string result = "";
            DataSet ds = farmerObj.selectAll(" where FarmerCode='" + escapeQuotes(farmerCode) + "' ");
            if (ds.Tables[0].Rows.Count == 0)
            {
                // select1 loads District_ID, which names the district database file checked next.
                iniObj.select1();
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "//" + iniObj.District_ID + ".mdb"))
                {
                    string conditionDistrict = "Select * FROM farmerreg in '" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "//" + iniObj.District_ID + ".mdb' where FarmerCode='" + escapeQuotes(farmerCode) + "' ";
                    ds = farmerObj.selectAny(conditionDistrict);
                    if (ds.Tables[0].Rows.Count == 0) exist = false;
                }
                else
                {
                    // The message is shown and "" returned at once, so the caller shows an empty
                    // name rather than failing.
                    MessageBox.Show("  किसान का विवरण प्राप्त करने के लिये जिले का database : " + iniObj.District_ID + ".mdb की आवश्यकता है । कृपया जिले की MDB फाइल अपने Application Folder में कॉपी करें और पुनः बोनस प्रमाण पत्र बनाएँ  । ", " सोसायटी सॉफ्टवेयर ");
                    return "";
                }
            }
            if (exist)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                result = dr["FarmerName"].ToString() + " / " + dr["Father_HusbandName"].ToString();
            }
            else
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Uses the same two-stage farmer lookup as getFarmerName, then maps the farmer's
        /// VLocationCode to a Village_Name through the villages data object. The village lookup
        /// reads its first row without a count check, so a village code must exist for any farmer
        /// that is found.
        /// </summary>
        public string getFarmerVillage(string farmerCode)
        {
            bool exist = true;
            string result = "";
            DataSet ds = farmerObj.selectAll(" where FarmerCode='" + escapeQuotes(farmerCode) + "' ");
            if (ds.Tables[0].Rows.Count == 0)
            {
                iniObj.select1();
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "//" + iniObj.District_ID + ".mdb"))
                {
                    string conditionDistrict = "Select * FROM farmerreg in '" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "//" + iniObj.District_ID + ".mdb' where FarmerCode='" + escapeQuotes(farmerCode) + "' ";
                    ds = farmerObj.selectAny(conditionDistrict);
                    if (ds.Tables[0].Rows.Count == 0) exist = false;
                }
                else
                {
                    MessageBox.Show("  किसान का विवरण प्राप्त करने के लिये जिले का database : " + iniObj.District_ID + ".mdb की आवश्यकता है । कृपया जिले की MDB फाइल अपने Application Folder में कॉपी करें और पुनः बोनस प्रमाण पत्र बनाएँ  । ", " सोसायटी सॉफ्टवेयर ");
                    return "";
                }
            }
            if (exist)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string villageCode = dr["VLocationCode"].ToString();
                DataSet dsV = villObj.select(" vlocation='" + escapeQuotes(villageCode) + "' ");
                DataRow drV = dsV.Tables[0].Rows[0];
                result = drV["Village_Name"].ToString();
            }
            else
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Order matters. Cheque-delivery rows go first, then bonus-payment rows, and the receipt
        /// row is deleted only when both helpers return 1, meaning either no matching rows or
        /// exactly one row deleted. A helper returning 0, 2 or -1 blocks the receipt delete, but
        /// rows already removed by an earlier helper stay removed. updateStock runs afterwards in
        /// all cases.
        /// </summary>
        public void deleteReceiptRecordsEverywhere(string recptNo)
        {
            // The command is created on the shared connection and reused by every helper, each of
            // which clears and resets its parameters.
            var cmd = (System.Data.OleDb.OleDbCommand)comn.Connection.CreateCommand();
            createDummyTableChequeDelivery();
            int resultChequeDel = deleteFromChequeDelivery(recptNo, cmd);
            createDummyTableBonusPayment();
            int resultBonusPay = deleteFromBonusPayment(recptNo, cmd);
            int resultRecptPaddy = 0;
            if ((resultChequeDel == 1) && (resultBonusPay == 1))
            {
                createDummyTableRecptOfPaddy();
                resultRecptPaddy = deleteFromReceiptOfPaddy(recptNo, cmd);
            } 
            updateStock(cmd);

            // The confirmation appears only when the receipt row itself was deleted; refusals and
            // blocked deletes stay silent here apart from any helper message.
            if (resultRecptPaddy > 0) MessageBox.Show(" रिकॉर्ड हटाया जा चुका है । ");
        }

        /// <summary>
        /// Rebuilds five stock rows from table-wide totals rather than adjusting by the deleted
        /// receipt. For each paddy type (commodities 01, 02 and 03), the balance is received weight
        /// minus the weight issued to miller, collection centre and FCI, minus the matching Stg
        /// adjustment. New and old gunny bags (04 and 05) are derived from bag receipts, bag issues
        /// and receipt totals.
        /// </summary>
        public void updateStock(System.Data.OleDb.OleDbCommand cmd)
        {
            // Removes the receipt-number parameter left by the delete helpers; none of the queries
            // below use placeholders.
            cmd.Parameters.Clear();
            System.Data.OleDb.OleDbDataReader rdr1;
            double totalMotaMill = 0, totalPatlaMill = 0, totalSarnaMill = 0, mcOldMill = 0, mcNewMill = 0;
            double totalMotaSK = 0, totalPatlaSK = 0, totalSarnaSK = 0, mcOldSK = 0, mcNewSK = 0;
            double totalMotaFCI = 0, totalPatlaFCI = 0, totalSarnaFCI = 0, mcOldFCI = 0, mcNewFCI = 0;
            double mtReceivedTotalMota = 0, mtReceivedTotalPatla = 0, mtReceivedTotalSarna = 0;
            double mcOldRefunded = 0, mcNewRefunded = 0;

            double remBalMota, remBalPatla, remBalSarna;
            double GReceivedNew = 0.0, GReceivedOld = 0.0, GIssueNew = 0.0, GIssueOld = 0.0;
            double gBalanceOld, balance;

            //Mill
            cmd.CommandText = "SELECT Sum(P_MotaWeight) AS Mota, Sum(P_PatlaWeight) AS Patla, Sum(P_SarnaWeight) AS Sarna, sum(NewBags) as NewBags, Sum(OldBags) as OldBags  FROM IssueToMiller ";
            rdr1 = cmd.ExecuteReader();
            while (rdr1.Read())
            {
                // SUM over no rows returns DBNull, whose ToString is "", so empty tables count as
                // 0. Other values pass through a "0.000" format, which rounds them to three
                // decimals.
                totalMotaMill = Convert.ToDouble(rdr1["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Mota"]).ToString("0.000"));
                totalPatlaMill = Convert.ToDouble(rdr1["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Patla"]).ToString("0.000"));
                totalSarnaMill = Convert.ToDouble(rdr1["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Sarna"]).ToString("0.000"));
                mcOldMill = Convert.ToDouble(rdr1["oldbags"].ToString() == "" ? "0" : rdr1["oldbags"].ToString());
                mcNewMill = Convert.ToDouble(rdr1["NewBags"].ToString() == "" ? "0" : rdr1["NewBags"].ToString());
            }
            rdr1.Close();

            //SK
            cmd.CommandText = "SELECT  Sum(P_MotaWeight) AS Mota, Sum(P_PatlaWeight) AS Patla, Sum(P_SarnaWeight) AS Sarna, sum(NewBags) as NewBags, Sum(OldBags) as OldBags FROM IssueToSangrahanKendra";
            rdr1 = cmd.ExecuteReader();
            while (rdr1.Read())
            {
                totalMotaSK = Convert.ToDouble(rdr1["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Mota"]).ToString("0.000"));
                totalPatlaSK = Convert.ToDouble(rdr1["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Patla"]).ToString("0.000"));
                totalSarnaSK = Convert.ToDouble(rdr1["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Sarna"]).ToString("0.000"));
                mcOldSK = Convert.ToDouble(rdr1["OldBags"].ToString() == "" ? "0" : rdr1["OldBags"].ToString());
                mcNewSK = Convert.ToDouble(rdr1["NewBags"].ToString() == "" ? "0" : rdr1["NewBags"].ToString());
            }
            rdr1.Close();

            //FCI
            cmd.CommandText = "SELECT  Sum(P_MotaWeight) AS Mota, Sum(P_PatlaWeight) AS Patla, Sum(P_SarnaWeight) AS Sarna, sum(NewBags) as NewBags, Sum(OldBags) as OldBags FROM IssueToFCI ";
            rdr1 = cmd.ExecuteReader();
            while (rdr1.Read())
            {
                totalMotaFCI = Convert.ToDouble(rdr1["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Mota"]).ToString("0.000"));
                totalPatlaFCI = Convert.ToDouble(rdr1["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Patla"]).ToString("0.000"));
                totalSarnaFCI = Convert.ToDouble(rdr1["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Sarna"]).ToString("0.000"));
                mcOldFCI = Convert.ToDouble(rdr1["OldBags"].ToString() == "" ? "0" : rdr1["OldBags"].ToString());
                mcNewFCI = Convert.ToDouble(rdr1["NewBags"].ToString() == "" ? "0" : rdr1["NewBags"].ToString());
            }
            rdr1.Close();

            //Receipt
            cmd.CommandText = "SELECT  Sum(PaddyMotaW) AS Mota, Sum(PaddyPatlaW) AS Patla, Sum(PaddySarnaW) AS Sarna,Sum(NewBags) as Newbags, Sum(OldBags) as Oldbags FROM ReceiptOfPaddy";
            rdr1 = cmd.ExecuteReader();
            while (rdr1.Read())
            {
                mtReceivedTotalMota = Convert.ToDouble(rdr1["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Mota"]).ToString("0.000"));
                mtReceivedTotalPatla = Convert.ToDouble(rdr1["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Patla"]).ToString("0.000"));
                mtReceivedTotalSarna = Convert.ToDouble(rdr1["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(rdr1["Sarna"]).ToString("0.000"));
                mcNewRefunded = Convert.ToDouble(rdr1["Newbags"].ToString() == "" ? "0" : rdr1["Newbags"].ToString());
                mcOldRefunded = Convert.ToDouble(rdr1["Oldbags"].ToString() == "" ? "0" : rdr1["Oldbags"].ToString());
            }
            rdr1.Close();

            // Stock adjustments
            double balMotaAdj, balPatlaAdj, balSarnaAdj;
            // The first three Stg rows in Commodity_ID order are taken as the mota, patla and
            // sarna adjustments, so that table must hold at least three rows in that order.
            DataSet ds1 = stgObj.selectAll("order by Commodity_ID");
            DataRow drM = ds1.Tables[0].Rows[0];
            DataRow drP = ds1.Tables[0].Rows[1];
            DataRow drS = ds1.Tables[0].Rows[2];
            balMotaAdj = Convert.ToDouble(drM["SQty"]);
            balPatlaAdj = Convert.ToDouble(drP["SQty"]);
            balSarnaAdj = Convert.ToDouble(drS["SQty"]);

            // Example: received 100.000, issued 60 + 10 + 5 = 75, adjustment 2, giving 23.000
            // remaining.
            remBalMota = mtReceivedTotalMota - (totalMotaMill + totalMotaSK + totalMotaFCI) - balMotaAdj;
            remBalPatla = mtReceivedTotalPatla - (totalPatlaMill + totalPatlaSK + totalPatlaFCI) - balPatlaAdj;
            remBalSarna = mtReceivedTotalSarna - (totalSarnaMill + totalSarnaSK + totalSarnaFCI) - balSarnaAdj;

            // Any balance below 0.001, negatives included, is stored as 0, so stock never goes
            // below zero.
            if (remBalMota < 0.001) remBalMota = 0;
            if (remBalPatla < 0.001) remBalPatla = 0;
            if (remBalSarna < 0.001) remBalSarna = 0;

            // Each balance is rounded to two decimals before being written to its commodity row.
            cmd.CommandText = "update stock set currentstock = " + Convert.ToDouble(remBalMota.ToString("0.00")) + " where Commodity_ID = '01'";
            int result = cmd.ExecuteNonQuery();
            cmd.CommandText = "update stock set currentstock = " + Convert.ToDouble(remBalPatla.ToString("0.00")) + " where Commodity_ID = '02'";
            result = cmd.ExecuteNonQuery();
            cmd.CommandText = "update stock set currentstock = " + Convert.ToDouble(remBalSarna.ToString("0.00")) + " where Commodity_ID = '03'";
            result = cmd.ExecuteNonQuery();
            System.Data.OleDb.OleDbDataReader rdr;
            cmd.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                GReceivedNew = Convert.ToDouble(rdr["BagNew"].ToString() == "" ? "0" : rdr["BagNew"].ToString());
                GReceivedOld = Convert.ToDouble(rdr["BagOld"].ToString() == "" ? "0" : rdr["BagOld"].ToString());
            }
            rdr.Close();

            cmd.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                GIssueNew = Convert.ToDouble(rdr["BagNew"].ToString() == "" ? "0" : rdr["BagNew"].ToString());
                GIssueOld = Convert.ToDouble(rdr["BagOld"].ToString() == "" ? "0" : rdr["BagOld"].ToString());
            }
            rdr.Close();

            // New-bag balance is new bags received minus (total paddy weight × 2.5 − old bags from
            // receipts) minus new bags issued. Example: 500 − (100 × 2.5 − 20) − 100 = 170.
            balance = GReceivedNew - (((mtReceivedTotalMota + mtReceivedTotalPatla + mtReceivedTotalSarna) * 2.5) - mcOldRefunded) - GIssueNew;
            // Positive values under 0.5 become 0. Convert.ToInt32 rounds halves to even, and the
            // following check bumps a positive half upward: 2.5 gives 2 and then 3, while 3.5
            // gives 4 and stays 4.
            balance = ((balance < 0.5) && (balance > 0)) ? 0 : balance;
            int gNew = Convert.ToInt32(balance);
            if (balance >= (gNew + 0.5)) gNew++;

            // Old-bag balance is old bags received minus old bags taken in with receipts and old
            // bags issued, rounded the same way as the new-bag balance.
            gBalanceOld = GReceivedOld - (mcOldRefunded + GIssueOld);
            gBalanceOld = ((gBalanceOld < 0.5) && (gBalanceOld > 0)) ? 0 : gBalanceOld;
            int gOld = Convert.ToInt32(gBalanceOld);
            if (gBalanceOld >= (gOld + 0.5)) gOld++;

            cmd.CommandText = "update stock set CurrentStock = " + gNew + " where Commodity_ID = '04'";
            result = cmd.ExecuteNonQuery();
            cmd.CommandText = "update stock set CurrentStock = " + gOld + " where Commodity_ID = '05'";
            result = cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Ensures the ReceiptOfPaddy_Dummy backup table exists by matching TABLE_NAME exactly in
        /// the schema list, using a separate connection. "SELECT * INTO ... where 1=2" copies the
        /// columns but no rows, because the condition is never true. Any exception from creation is
        /// ignored, so the delete continues either way.
        /// </summary>
        public void createDummyTableRecptOfPaddy()
        {
            string tableToBeCreated = "ReceiptOfPaddy_Dummy";
            bool tableDoesNotExist = true;
            DataAccess.Common cm = new DataAccess.Common(DataAccess.DbType.Oledb);
            System.Data.OleDb.OleDbConnection conn = (System.Data.OleDb.OleDbConnection)cm.Connection;
            string qry = "SELECT * INTO ReceiptOfPaddy_Dummy from ReceiptOfPaddy where 1=2;";
            var cmd = new System.Data.OleDb.OleDbCommand(qry, conn);
            DataTable dt = conn.GetSchema("tables");
            conn.Close();
            foreach (DataRow row in dt.Select())
            {
                string tableName = row["TABLE_NAME"].ToString();
                if (tableName == tableToBeCreated)
                {
                    tableDoesNotExist = false;
                    break;
                }
            }
            if (tableDoesNotExist)
            {
                conn.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same pattern as createDummyTableRecptOfPaddy, for the ChequeDelivery_Dummy backup of
        /// ChequeDelivery.
        /// </summary>
        public void createDummyTableChequeDelivery()
        {
            string tableToBeCreated = "ChequeDelivery_Dummy";
            bool tableDoesNotExist = true;
            DataAccess.Common cm = new DataAccess.Common(DataAccess.DbType.Oledb);
            System.Data.OleDb.OleDbConnection conn = (System.Data.OleDb.OleDbConnection)cm.Connection;
            string qry = "SELECT * INTO ChequeDelivery_Dummy from ChequeDelivery where 1=2;";
            var cmd = new System.Data.OleDb.OleDbCommand(qry, conn);
            DataTable dt = conn.GetSchema("tables");
            conn.Close();
            foreach (DataRow row in dt.Select())
            {
                string tableName = row["TABLE_NAME"].ToString();
                if (tableName == tableToBeCreated)
                {
                    tableDoesNotExist = false;
                    break;
                }
            }
            if (tableDoesNotExist)
            {
                conn.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same pattern as createDummyTableRecptOfPaddy, for the BonusPayment_Dummy backup of
        /// BonusPayment.
        /// </summary>
        public void createDummyTableBonusPayment()
        {
            string tableToBeCreated = "BonusPayment_Dummy";
            bool tableDoesNotExist = true;
            DataAccess.Common cm = new DataAccess.Common(DataAccess.DbType.Oledb);
            System.Data.OleDb.OleDbConnection conn = (System.Data.OleDb.OleDbConnection)cm.Connection;
            string qry = "SELECT * INTO BonusPayment_Dummy from BonusPayment where 1=2;";
            var cmd = new System.Data.OleDb.OleDbCommand(qry, conn);
            DataTable dt = conn.GetSchema("tables");
            conn.Close();
            foreach (DataRow row in dt.Select())
            {
                string tableName = row["TABLE_NAME"].ToString();
                if (tableName == tableToBeCreated)
                {
                    tableDoesNotExist = false;
                    break;
                }
            }
            if (tableDoesNotExist)
            {
                conn.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Refuses, with a message, when the receipt's opration column is "CertIssue", and then
        /// returns 0. Otherwise it copies the receipt row into the backup table and deletes it,
        /// returning the DELETE row count. Any exception, including a missing receipt row, gives
        /// -1.
        /// </summary>
        public int deleteFromReceiptOfPaddy(string recptNo, System.Data.OleDb.OleDbCommand cmd)
        {
            int result = 0;
            try
            {
                DataSet dsRP;
                dsRP = recptObj.selectAll(" where ReceiveNo='" + escapeQuotes(recptNo) + "' ");
                DataRow drRP = dsRP.Tables[0].Rows[0];
                if (drRP["opration"].ToString().Equals("CertIssue"))
                {
                    MessageBox.Show(" इस प्राप्ति क्रमांक के लिये बोनस प्रमाण पत्र जारी हो चुका है । यह रिकॉर्ड हटाया नहीं जा सकता । ");
                }
                else 
                { 
                    cmd.Parameters.Clear();
                    // The single positional "?" parameter stays in place for both the INSERT and
                    // the DELETE, since Parameters is not cleared between them.
                    cmd.Parameters.AddWithValue("?", recptNo);
                    cmd.CommandText = "INSERT INTO ReceiptOfPaddy_Dummy  select * from ReceiptOfPaddy where ReceiveNo=? ";
                    result = cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM ReceiptOfPaddy where ReceiveNo=? ";
                    result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns 1 when no cheque-delivery rows reference the receipt, so the receipt delete can
        /// go ahead. Otherwise it backs up the rows, then deletes them and returns the DELETE
        /// count. Returns -1 on any exception. The key column is RecieptNo as spelled in that
        /// table.
        /// </summary>
        public int deleteFromChequeDelivery(string recptNo, System.Data.OleDb.OleDbCommand cmd)
        {
            int result = 0;
            try
            {
                DataSet dsCheck;
                dsCheck = chkDelObj.selectAll(" where RecieptNo='" + escapeQuotes(recptNo) + "' ");
                int i = dsCheck.Tables[0].Rows.Count;
                if (i > 0)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("?", recptNo);
                    cmd.CommandText = "INSERT INTO ChequeDelivery_Dummy  select * from ChequeDelivery where RecieptNo=? ";
                    result = cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM ChequeDelivery where RecieptNo=? ";
                    result = cmd.ExecuteNonQuery();
                }
                else result = 1;
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Same contract as deleteFromChequeDelivery, for BonusPayment keyed on ReceiptNo: 1 when
        /// nothing matches, the DELETE count after backup otherwise, and -1 on exception.
        /// </summary>
        public int deleteFromBonusPayment(string recptNo, System.Data.OleDb.OleDbCommand cmd)
        {
            int result = 0;
            try
            {
                DataSet dsBP = bonPayObj.selectAll(" where ReceiptNo='" + escapeQuotes(recptNo) + "' ");
                int i = dsBP.Tables[0].Rows.Count;
                if (i > 0)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("?", recptNo);
                    cmd.CommandText = "INSERT INTO BonusPayment_Dummy  select * from BonusPayment where ReceiptNo=? ";
                    result = cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM BonusPayment where ReceiptNo=? ";
                    result = cmd.ExecuteNonQuery();
                }
                else result = 1;
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Restores the designer's default values; the name, village and date boxes, which have no
        /// default text, are emptied.
        /// </summary>
        private void clearTextBoxes()
        {
            txtFarmerName.Text = "";
            txtVillage.Text = "";
            txtDate.Text = "";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            txtTotalAmount.Text = "0.00";
            txtTotalAmount2.Text = "0.00";
            txtTotalBags.Text = "0";
            txtTotalDhaan.Text = "0.00";
            txtLoanRecovrd.Text = "0.00";
            txtNetPayment.Text = "0.00";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }

        /// <summary>
        /// Releases designer components before the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout, which also wires the Delete and Close clicks, the combo's
        /// SelectionChangeCommitted event and the form's Load event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxOuter = new System.Windows.Forms.GroupBox();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxPayment = new System.Windows.Forms.GroupBox();
            this.lblLoan = new System.Windows.Forms.Label();
            this.txtLoanRecovrd = new System.Windows.Forms.TextBox();
            this.txtNetPayment = new System.Windows.Forms.TextBox();
            this.txtTotalAmount2 = new System.Windows.Forms.TextBox();
            this.lblNetPay = new System.Windows.Forms.Label();
            this.lblTotPay = new System.Windows.Forms.Label();
            this.groupBoxFarmer = new System.Windows.Forms.GroupBox();
            this.txtVillage = new System.Windows.Forms.TextBox();
            this.lblFVillage = new System.Windows.Forms.Label();
            this.txtFarmerName = new System.Windows.Forms.TextBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBoxDhaan = new System.Windows.Forms.GroupBox();
            this.txtTotalDhaan = new System.Windows.Forms.TextBox();
            this.txtTotalBags = new System.Windows.Forms.TextBox();
            this.txtBagsSarna = new System.Windows.Forms.TextBox();
            this.txtBagsPatla = new System.Windows.Forms.TextBox();
            this.txtBagsMota = new System.Windows.Forms.TextBox();
            this.txtAmountSarna = new System.Windows.Forms.TextBox();
            this.txtAmountPatla = new System.Windows.Forms.TextBox();
            this.txtAmountMota = new System.Windows.Forms.TextBox();
            this.lblPaddyMotaH = new System.Windows.Forms.Label();
            this.lblPaddyPatlaH = new System.Windows.Forms.Label();
            this.lblPaddySarnaH = new System.Windows.Forms.Label();
            this.txtPaddySarna = new System.Windows.Forms.TextBox();
            this.txtPaddyPatla = new System.Windows.Forms.TextBox();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.txtPaddyMota = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cmbRecvNo = new System.Windows.Forms.ComboBox();
            this.lblRPNo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.groupBoxOuter.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxPayment.SuspendLayout();
            this.groupBoxFarmer.SuspendLayout();
            this.groupBoxDhaan.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(199, 16);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(301, 26);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "धान प्राप्ति में डमी जानकारी हटाने हेतु ";
            // 
            // groupBoxOuter
            // 
            this.groupBoxOuter.Controls.Add(this.txtDate);
            this.groupBoxOuter.Controls.Add(this.lblDate);
            this.groupBoxOuter.Controls.Add(this.groupBoxButtons);
            this.groupBoxOuter.Controls.Add(this.groupBoxPayment);
            this.groupBoxOuter.Controls.Add(this.groupBoxFarmer);
            this.groupBoxOuter.Controls.Add(this.groupBoxDhaan);
            this.groupBoxOuter.Controls.Add(this.cmbRecvNo);
            this.groupBoxOuter.Controls.Add(this.lblRPNo);
            this.groupBoxOuter.Controls.Add(this.lblHeading);
            this.groupBoxOuter.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxOuter.Location = new System.Drawing.Point(29, 27);
            this.groupBoxOuter.Name = "groupBoxOuter";
            this.groupBoxOuter.Size = new System.Drawing.Size(683, 477);
            this.groupBoxOuter.TabIndex = 1;
            this.groupBoxOuter.TabStop = false;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnDelete);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxButtons.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxButtons.Location = new System.Drawing.Point(52, 403);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(564, 68);
            this.groupBoxButtons.TabIndex = 15;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDelete.Location = new System.Drawing.Point(137, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(160, 39);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "रिकार्ड हटाएँ ";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(358, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(142, 39);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "बन्द करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxPayment
            // 
            this.groupBoxPayment.Controls.Add(this.lblLoan);
            this.groupBoxPayment.Controls.Add(this.txtLoanRecovrd);
            this.groupBoxPayment.Controls.Add(this.txtNetPayment);
            this.groupBoxPayment.Controls.Add(this.txtTotalAmount2);
            this.groupBoxPayment.Controls.Add(this.lblNetPay);
            this.groupBoxPayment.Controls.Add(this.lblTotPay);
            this.groupBoxPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPayment.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPayment.Location = new System.Drawing.Point(6, 338);
            this.groupBoxPayment.Name = "groupBoxPayment";
            this.groupBoxPayment.Size = new System.Drawing.Size(658, 59);
            this.groupBoxPayment.TabIndex = 14;
            this.groupBoxPayment.TabStop = false;
            this.groupBoxPayment.Text = "भुगतान विवरण (रू.पै.में)";
            // 
            // lblLoan
            // 
            this.lblLoan.AutoSize = true;
            this.lblLoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLoan.Location = new System.Drawing.Point(217, 26);
            this.lblLoan.Name = "lblLoan";
            this.lblLoan.Size = new System.Drawing.Size(66, 17);
            this.lblLoan.TabIndex = 13;
            this.lblLoan.Text = "ऋण वसूली : ";
            // 
            // txtLoanRecovrd
            // 
            this.txtLoanRecovrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtLoanRecovrd.Location = new System.Drawing.Point(294, 23);
            this.txtLoanRecovrd.Name = "txtLoanRecovrd";
            this.txtLoanRecovrd.ReadOnly = true;
            this.txtLoanRecovrd.Size = new System.Drawing.Size(132, 23);
            this.txtLoanRecovrd.TabIndex = 12;
            this.txtLoanRecovrd.TabStop = false;
            this.txtLoanRecovrd.Text = "0.00";
            // 
            // txtNetPayment
            // 
            this.txtNetPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtNetPayment.Location = new System.Drawing.Point(520, 22);
            this.txtNetPayment.Name = "txtNetPayment";
            this.txtNetPayment.ReadOnly = true;
            this.txtNetPayment.Size = new System.Drawing.Size(132, 23);
            this.txtNetPayment.TabIndex = 11;
            this.txtNetPayment.TabStop = false;
            this.txtNetPayment.Text = "0.00";
            // 
            // txtTotalAmount2
            // 
            this.txtTotalAmount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalAmount2.Location = new System.Drawing.Point(75, 22);
            this.txtTotalAmount2.Name = "txtTotalAmount2";
            this.txtTotalAmount2.ReadOnly = true;
            this.txtTotalAmount2.Size = new System.Drawing.Size(132, 23);
            this.txtTotalAmount2.TabIndex = 10;
            this.txtTotalAmount2.TabStop = false;
            this.txtTotalAmount2.Text = "0.00";
            // 
            // lblNetPay
            // 
            this.lblNetPay.AutoSize = true;
            this.lblNetPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNetPay.Location = new System.Drawing.Point(445, 25);
            this.lblNetPay.Name = "lblNetPay";
            this.lblNetPay.Size = new System.Drawing.Size(71, 17);
            this.lblNetPay.TabIndex = 6;
            this.lblNetPay.Text = "शुद्ध भुगतान : ";
            // 
            // lblTotPay
            // 
            this.lblTotPay.AutoSize = true;
            this.lblTotPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotPay.Location = new System.Drawing.Point(10, 22);
            this.lblTotPay.Name = "lblTotPay";
            this.lblTotPay.Size = new System.Drawing.Size(59, 17);
            this.lblTotPay.TabIndex = 4;
            this.lblTotPay.Text = "कुल राशि : ";
            // 
            // groupBoxFarmer
            // 
            this.groupBoxFarmer.Controls.Add(this.txtVillage);
            this.groupBoxFarmer.Controls.Add(this.lblFVillage);
            this.groupBoxFarmer.Controls.Add(this.txtFarmerName);
            this.groupBoxFarmer.Controls.Add(this.lblFarmerName);
            this.groupBoxFarmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFarmer.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxFarmer.Location = new System.Drawing.Point(6, 101);
            this.groupBoxFarmer.Name = "groupBoxFarmer";
            this.groupBoxFarmer.Size = new System.Drawing.Size(658, 59);
            this.groupBoxFarmer.TabIndex = 13;
            this.groupBoxFarmer.TabStop = false;
            this.groupBoxFarmer.Text = "किसान विवरण ";
            // 
            // txtVillage
            // 
            this.txtVillage.Location = new System.Drawing.Point(474, 22);
            this.txtVillage.Name = "txtVillage";
            this.txtVillage.ReadOnly = true;
            this.txtVillage.Size = new System.Drawing.Size(178, 26);
            this.txtVillage.TabIndex = 7;
            // 
            // lblFVillage
            // 
            this.lblFVillage.AutoSize = true;
            this.lblFVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFVillage.Location = new System.Drawing.Point(439, 22);
            this.lblFVillage.Name = "lblFVillage";
            this.lblFVillage.Size = new System.Drawing.Size(41, 17);
            this.lblFVillage.TabIndex = 6;
            this.lblFVillage.Text = "गाँव :  ";
            // 
            // txtFarmerName
            // 
            this.txtFarmerName.Location = new System.Drawing.Point(122, 22);
            this.txtFarmerName.Name = "txtFarmerName";
            this.txtFarmerName.ReadOnly = true;
            this.txtFarmerName.Size = new System.Drawing.Size(293, 26);
            this.txtFarmerName.TabIndex = 5;
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.Location = new System.Drawing.Point(10, 22);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(112, 17);
            this.lblFarmerName.TabIndex = 4;
            this.lblFarmerName.Text = "नाम /  पिता का नाम : ";
            // 
            // groupBoxDhaan
            // 
            this.groupBoxDhaan.Controls.Add(this.txtTotalDhaan);
            this.groupBoxDhaan.Controls.Add(this.txtTotalBags);
            this.groupBoxDhaan.Controls.Add(this.txtBagsSarna);
            this.groupBoxDhaan.Controls.Add(this.txtBagsPatla);
            this.groupBoxDhaan.Controls.Add(this.txtBagsMota);
            this.groupBoxDhaan.Controls.Add(this.txtAmountSarna);
            this.groupBoxDhaan.Controls.Add(this.txtAmountPatla);
            this.groupBoxDhaan.Controls.Add(this.txtAmountMota);
            this.groupBoxDhaan.Controls.Add(this.lblPaddyMotaH);
            this.groupBoxDhaan.Controls.Add(this.lblPaddyPatlaH);
            this.groupBoxDhaan.Controls.Add(this.lblPaddySarnaH);
            this.groupBoxDhaan.Controls.Add(this.txtPaddySarna);
            this.groupBoxDhaan.Controls.Add(this.txtPaddyPatla);
            this.groupBoxDhaan.Controls.Add(this.txtTotalAmount);
            this.groupBoxDhaan.Controls.Add(this.txtPaddyMota);
            this.groupBoxDhaan.Controls.Add(this.lblTotal);
            this.groupBoxDhaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxDhaan.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxDhaan.Location = new System.Drawing.Point(52, 166);
            this.groupBoxDhaan.Name = "groupBoxDhaan";
            this.groupBoxDhaan.Size = new System.Drawing.Size(553, 159);
            this.groupBoxDhaan.TabIndex = 12;
            this.groupBoxDhaan.TabStop = false;
            this.groupBoxDhaan.Text = "   धान का प्रकार              बोरे            मात्रा (क्विं.में)         राशि (रू.पै.में)      ";
            // 
            // txtTotalDhaan
            // 
            this.txtTotalDhaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalDhaan.Location = new System.Drawing.Point(267, 126);
            this.txtTotalDhaan.Name = "txtTotalDhaan";
            this.txtTotalDhaan.ReadOnly = true;
            this.txtTotalDhaan.Size = new System.Drawing.Size(96, 23);
            this.txtTotalDhaan.TabIndex = 11;
            this.txtTotalDhaan.Text = "0.00";
            // 
            // txtTotalBags
            // 
            this.txtTotalBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalBags.Location = new System.Drawing.Point(163, 126);
            this.txtTotalBags.Name = "txtTotalBags";
            this.txtTotalBags.ReadOnly = true;
            this.txtTotalBags.Size = new System.Drawing.Size(96, 23);
            this.txtTotalBags.TabIndex = 10;
            this.txtTotalBags.Text = "0";
            // 
            // txtBagsSarna
            // 
            this.txtBagsSarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagsSarna.Location = new System.Drawing.Point(164, 91);
            this.txtBagsSarna.Name = "txtBagsSarna";
            this.txtBagsSarna.ReadOnly = true;
            this.txtBagsSarna.Size = new System.Drawing.Size(96, 23);
            this.txtBagsSarna.TabIndex = 7;
            this.txtBagsSarna.Text = "0";
            // 
            // txtBagsPatla
            // 
            this.txtBagsPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagsPatla.Location = new System.Drawing.Point(164, 62);
            this.txtBagsPatla.Name = "txtBagsPatla";
            this.txtBagsPatla.ReadOnly = true;
            this.txtBagsPatla.Size = new System.Drawing.Size(96, 23);
            this.txtBagsPatla.TabIndex = 5;
            this.txtBagsPatla.TabStop = false;
            this.txtBagsPatla.Text = "0";
            // 
            // txtBagsMota
            // 
            this.txtBagsMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBagsMota.Location = new System.Drawing.Point(163, 32);
            this.txtBagsMota.Name = "txtBagsMota";
            this.txtBagsMota.ReadOnly = true;
            this.txtBagsMota.Size = new System.Drawing.Size(96, 23);
            this.txtBagsMota.TabIndex = 3;
            this.txtBagsMota.TabStop = false;
            this.txtBagsMota.Text = "0";
            // 
            // txtAmountSarna
            // 
            this.txtAmountSarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAmountSarna.Location = new System.Drawing.Point(372, 90);
            this.txtAmountSarna.Name = "txtAmountSarna";
            this.txtAmountSarna.ReadOnly = true;
            this.txtAmountSarna.Size = new System.Drawing.Size(132, 23);
            this.txtAmountSarna.TabIndex = 8;
            this.txtAmountSarna.TabStop = false;
            this.txtAmountSarna.Text = "0.00";
            // 
            // txtAmountPatla
            // 
            this.txtAmountPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAmountPatla.Location = new System.Drawing.Point(372, 61);
            this.txtAmountPatla.Name = "txtAmountPatla";
            this.txtAmountPatla.ReadOnly = true;
            this.txtAmountPatla.Size = new System.Drawing.Size(132, 23);
            this.txtAmountPatla.TabIndex = 6;
            this.txtAmountPatla.TabStop = false;
            this.txtAmountPatla.Text = "0.00";
            // 
            // txtAmountMota
            // 
            this.txtAmountMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAmountMota.Location = new System.Drawing.Point(372, 32);
            this.txtAmountMota.Name = "txtAmountMota";
            this.txtAmountMota.ReadOnly = true;
            this.txtAmountMota.Size = new System.Drawing.Size(132, 23);
            this.txtAmountMota.TabIndex = 4;
            this.txtAmountMota.TabStop = false;
            this.txtAmountMota.Text = "0.00";
            // 
            // lblPaddyMotaH
            // 
            this.lblPaddyMotaH.AutoSize = true;
            this.lblPaddyMotaH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyMotaH.Location = new System.Drawing.Point(46, 35);
            this.lblPaddyMotaH.Name = "lblPaddyMotaH";
            this.lblPaddyMotaH.Size = new System.Drawing.Size(58, 17);
            this.lblPaddyMotaH.TabIndex = 3;
            this.lblPaddyMotaH.Text = "धान मोटा :";
            // 
            // lblPaddyPatlaH
            // 
            this.lblPaddyPatlaH.AutoSize = true;
            this.lblPaddyPatlaH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddyPatlaH.Location = new System.Drawing.Point(47, 64);
            this.lblPaddyPatlaH.Name = "lblPaddyPatlaH";
            this.lblPaddyPatlaH.Size = new System.Drawing.Size(57, 17);
            this.lblPaddyPatlaH.TabIndex = 4;
            this.lblPaddyPatlaH.Text = "धान पतला:";
            // 
            // lblPaddySarnaH
            // 
            this.lblPaddySarnaH.AutoSize = true;
            this.lblPaddySarnaH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaddySarnaH.Location = new System.Drawing.Point(47, 93);
            this.lblPaddySarnaH.Name = "lblPaddySarnaH";
            this.lblPaddySarnaH.Size = new System.Drawing.Size(61, 17);
            this.lblPaddySarnaH.TabIndex = 5;
            this.lblPaddySarnaH.Text = "धान सरना :";
            // 
            // txtPaddySarna
            // 
            this.txtPaddySarna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPaddySarna.Location = new System.Drawing.Point(268, 91);
            this.txtPaddySarna.Name = "txtPaddySarna";
            this.txtPaddySarna.ReadOnly = true;
            this.txtPaddySarna.Size = new System.Drawing.Size(96, 23);
            this.txtPaddySarna.TabIndex = 6;
            this.txtPaddySarna.Text = "0.00";
            // 
            // txtPaddyPatla
            // 
            this.txtPaddyPatla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPaddyPatla.Location = new System.Drawing.Point(268, 61);
            this.txtPaddyPatla.Name = "txtPaddyPatla";
            this.txtPaddyPatla.ReadOnly = true;
            this.txtPaddyPatla.Size = new System.Drawing.Size(96, 23);
            this.txtPaddyPatla.TabIndex = 5;
            this.txtPaddyPatla.Text = "0.00";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalAmount.Location = new System.Drawing.Point(372, 126);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(132, 23);
            this.txtTotalAmount.TabIndex = 9;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Text = "0.00";
            // 
            // txtPaddyMota
            // 
            this.txtPaddyMota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPaddyMota.Location = new System.Drawing.Point(268, 32);
            this.txtPaddyMota.Name = "txtPaddyMota";
            this.txtPaddyMota.ReadOnly = true;
            this.txtPaddyMota.Size = new System.Drawing.Size(96, 23);
            this.txtPaddyMota.TabIndex = 4;
            this.txtPaddyMota.Text = "0.00";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotal.Location = new System.Drawing.Point(59, 129);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(36, 17);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "कुल : ";
            // 
            // cmbRecvNo
            // 
            this.cmbRecvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRecvNo.FormattingEnabled = true;
            this.cmbRecvNo.Location = new System.Drawing.Point(184, 62);
            this.cmbRecvNo.MaxDropDownItems = 10;
            this.cmbRecvNo.Name = "cmbRecvNo";
            this.cmbRecvNo.Size = new System.Drawing.Size(231, 24);
            this.cmbRecvNo.TabIndex = 3;
            this.cmbRecvNo.SelectionChangeCommitted += new System.EventHandler(this.cmbRecvNo_SelectionChangeCommitted);
            // 
            // lblRPNo
            // 
            this.lblRPNo.AutoSize = true;
            this.lblRPNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRPNo.Location = new System.Drawing.Point(97, 66);
            this.lblRPNo.Name = "lblRPNo";
            this.lblRPNo.Size = new System.Drawing.Size(81, 20);
            this.lblRPNo.TabIndex = 1;
            this.lblRPNo.Text = "प्राप्ति क्रमांक : ";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(450, 62);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(54, 20);
            this.lblDate.TabIndex = 16;
            this.lblDate.Text = "दिनाँक : ";
            // 
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Location = new System.Drawing.Point(510, 62);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(106, 23);
            this.txtDate.TabIndex = 17;
            // 
            // DeleteRecOfPaddyRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 516);
            this.Controls.Add(this.groupBoxOuter);
            this.Name = "DeleteRecOfPaddyRecords";
            this.Load += new System.EventHandler(this.DeleteRecOfPaddyRecords_Load);
            this.groupBoxOuter.ResumeLayout(false);
            this.groupBoxOuter.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxPayment.ResumeLayout(false);
            this.groupBoxPayment.PerformLayout();
            this.groupBoxFarmer.ResumeLayout(false);
            this.groupBoxFarmer.PerformLayout();
            this.groupBoxDhaan.ResumeLayout(false);
            this.groupBoxDhaan.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

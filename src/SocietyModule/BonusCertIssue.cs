/*
 * Records that a bonus certificate has been handed to a farmer for a paddy purchase receipt. On
 * load, and whenever the purchase date changes, the receipt combo is filled with the BonusPayment
 * receipt numbers for that date whose BonusCertificateIssued flag is not 'Y'. Picking a receipt
 * loads its farmer and payment details into read-only boxes and enables the issue button.
 * Confirming the dialog sets the flag to 'Y', clears the boxes, reloads the list for the same date
 * and disables the button again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccess;
using Data;

namespace SocietyModule
{
    public class BonusCertIssue : Form
    {
        private Label lblHead;
        private Label lblDate;
        private DateTimePicker dateOfPurchase;
        private Label lblRecvno;
        private ComboBox cmbRecptNo;
        private GroupBox groupBoxDetails;
        private TextBox txtFarmerName;
        private Label lblFName;
        private TextBox txtPaddyQty;
        private Label lblPaddyQty;
        private TextBox txtFHName;
        private Label lblFHName;
        private TextBox txtFCode;
        private Label lblFCode;
        private TextBox txt1stPay;
        private Label lbl1stpay;
        private TextBox txtBonusAmount;
        private Label lblBonusAmt;
        private Label lbl1stPay2;
        private Label lbl2ndPay3;
        private Label lbl2ndPay2;
        private TextBox txt2ndPay;
        private Label lbl2ndPay;
        private Label lbl1stPay3;
        private GroupBox groupBoxButtons;
        private Button btnClose;
        private Button btnIssueBonusCert;
        Common comnObj = null;
        Data.BonusPayment bonpaymentObj = null;
        Data.FarmerReg fmrObj = null;
        private System.ComponentModel.IContainer components = null;

        public BonusCertIssue()
        {
            InitializeComponent();
            comnObj = new Common();
            bonpaymentObj = new Data.BonusPayment(comnObj);
            fmrObj = new Data.FarmerReg(comnObj);
        }

        private void BonusCertIssue_Load(object sender, EventArgs e)
        {
            // The time part is dropped and the date is rendered day/month/year, as the format(...)
            // expression in the filter expects; for example 5 March 2009 becomes "05/03/2009".
            DateTime d = dateOfPurchase.Value;
            d = d.Date;
            string dtstr = d.ToString("dd/MM/yyyy");
            fillRecptNoComboBox(dtstr);
        }

        public void fillRecptNoComboBox(string dateOfRecpt)
        {
            cmbRecptNo.Items.Clear();
            // A null date becomes an empty string, and single quotes are doubled so the value
            // stays inside the quoted literal of the filter.
            string safeDate = (dateOfRecpt ?? "").Replace("'", "''");
            // The filter text is passed to selectAll. Receipts already flagged 'Y' are excluded,
            // so an issued receipt no longer appears in the list.
            DataSet dsRecptno = bonpaymentObj.selectAll(" where format(dateOfPurchase,'dd/MM/yyyy')= '" + safeDate + "' and BonusCertificateIssued <> 'Y' ");
            for (int i = 0; i < dsRecptno.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsRecptno.Tables[0].Rows[i];
                cmbRecptNo.Items.Add(dr["ReceiptNo"].ToString());
            }
            // The placeholder is set only as text, so SelectedItem stays null until the user
            // commits a choice.
            cmbRecptNo.Text = "--चुनिये--";
        }

        private void btnClose_Click(object sender, EventArgs e)
        { 
            // Disposing the form also closes it.
            this.Dispose(); 
        }

        private void dateOfPurchase_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = dateOfPurchase.Value;
            d = d.Date;
            string dtstr = d.ToString("dd/MM/yyyy");
            fillRecptNoComboBox(dtstr);
            // A receipt chosen under the previous date no longer belongs to the list, so issuing
            // stays blocked until a new selection is made.
            btnIssueBonusCert.Enabled = false;
        }

        private void cmbRecptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the first matching row is shown.
            string query = "select ReceiptNo,FarmerCode,FarmerName,Father_HusbandName,DateOfPurchase,TotalPaddyQuantity,TotalBonusAmount,FirstPaymentAmount,SecondPaymentAmount,BonusCertificateIssued from BonusPayment" +
                   " where ReceiptNo='" + cmbRecptNo.SelectedItem.ToString().Replace("'", "''") + "'";
            DataSet ds = bonpaymentObj.selectAny(query);
            // When no row matches, the boxes keep their earlier values, and the button below is
            // enabled in either case.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtFarmerName.Text = dr["FarmerName"].ToString();
                txtFCode.Text = dr["FarmerCode"].ToString();
                txtFHName.Text = dr["Father_HusbandName"].ToString();
                // Numbers are shown with two decimals; a stored 12.5 displays as "12.50".
                txtPaddyQty.Text = Convert.ToDouble(dr["TotalPaddyQuantity"]).ToString("0.00");
                txtBonusAmount.Text = Convert.ToDouble(dr["TotalBonusAmount"]).ToString("0.00");
                txt1stPay.Text = Convert.ToDouble(dr["FirstPaymentAmount"]).ToString("0.00");
                txt2ndPay.Text = Convert.ToDouble(dr["SecondPaymentAmount"]).ToString("0.00");
            }
            btnIssueBonusCert.Enabled = true;
        }

        private void btnIssueBonusCert_Click(object sender, EventArgs e)
        {
            // The null check runs first and short-circuits, so the confirmation dialog appears
            // only when a receipt is selected. Answering No, or having no selection, takes the
            // else branch, which only clears the boxes.
            if (cmbRecptNo.SelectedItem != null && MessageBox.Show("  क्या चयनित प्राप्ति क्रमांक के लिये बोनस प्रमाण पत्र हस्ताक्ष्रर करके किसान को प्रदाय कर दिया गया है ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string query = "update BonusPayment set BonusCertificateIssued='Y' where ReceiptNo='" + cmbRecptNo.SelectedItem.ToString().Replace("'", "''") + "'";
                // The update statement is sent through selectAny.
                DataSet ds = bonpaymentObj.selectAny(query);
                MessageBox.Show("बोनस प्रमाण पत्र प्रदाय की पुष्टि हो गई है । ", "सोसायटी सॉफ्टवेयर ");
                txtFarmerName.Text = "";
                txtFCode.Text = "";
                txtFHName.Text = "";
                txtPaddyQty.Text = "";
                txtBonusAmount.Text = "";
                txt1stPay.Text = "";
                txt2ndPay.Text = "";
            }
            else
            {
                txtFarmerName.Text = "";
                txtFCode.Text = "";
                txtFHName.Text = "";
                txtPaddyQty.Text = "";
                txtBonusAmount.Text = "";
                txt1stPay.Text = "";
                txt2ndPay.Text = "";
            }
            // The list is rebuilt for the same date, so a receipt flagged a moment ago drops out.
            DateTime d = dateOfPurchase.Value;
            d = d.Date;
            string dtstr = d.ToString("dd/MM/yyyy");
            fillRecptNoComboBox(dtstr);
            btnIssueBonusCert.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here; the base class disposes
            // the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, ValueChanged, SelectionChangeCommitted and Click
        /// handlers. The issue button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHead = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dateOfPurchase = new System.Windows.Forms.DateTimePicker();
            this.lblRecvno = new System.Windows.Forms.Label();
            this.cmbRecptNo = new System.Windows.Forms.ComboBox();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.lbl2ndPay3 = new System.Windows.Forms.Label();
            this.lbl2ndPay2 = new System.Windows.Forms.Label();
            this.txt2ndPay = new System.Windows.Forms.TextBox();
            this.lbl2ndPay = new System.Windows.Forms.Label();
            this.lbl1stPay3 = new System.Windows.Forms.Label();
            this.lbl1stPay2 = new System.Windows.Forms.Label();
            this.txt1stPay = new System.Windows.Forms.TextBox();
            this.lbl1stpay = new System.Windows.Forms.Label();
            this.txtBonusAmount = new System.Windows.Forms.TextBox();
            this.lblBonusAmt = new System.Windows.Forms.Label();
            this.txtPaddyQty = new System.Windows.Forms.TextBox();
            this.lblPaddyQty = new System.Windows.Forms.Label();
            this.txtFHName = new System.Windows.Forms.TextBox();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFCode = new System.Windows.Forms.TextBox();
            this.lblFCode = new System.Windows.Forms.Label();
            this.txtFarmerName = new System.Windows.Forms.TextBox();
            this.lblFName = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnIssueBonusCert = new System.Windows.Forms.Button();
            this.groupBoxDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.ForeColor = System.Drawing.Color.Blue;
            this.lblHead.Location = new System.Drawing.Point(240, 19);
            this.lblHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(344, 24);
            this.lblHead.TabIndex = 0;
            this.lblHead.Text = "बोनस प्रमाण पत्र किसान को प्रदाय करने के पश्चात ";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Blue;
            this.lblDate.Location = new System.Drawing.Point(265, 81);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(48, 17);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "दिनाँक : ";
            // 
            // dateOfPurchase
            // 
            this.dateOfPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateOfPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateOfPurchase.Location = new System.Drawing.Point(364, 81);
            this.dateOfPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.dateOfPurchase.Name = "dateOfPurchase";
            this.dateOfPurchase.Size = new System.Drawing.Size(218, 23);
            this.dateOfPurchase.TabIndex = 2;
            this.dateOfPurchase.ValueChanged += new System.EventHandler(this.dateOfPurchase_ValueChanged);
            // 
            // lblRecvno
            // 
            this.lblRecvno.AutoSize = true;
            this.lblRecvno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecvno.ForeColor = System.Drawing.Color.Blue;
            this.lblRecvno.Location = new System.Drawing.Point(241, 127);
            this.lblRecvno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRecvno.Name = "lblRecvno";
            this.lblRecvno.Size = new System.Drawing.Size(79, 17);
            this.lblRecvno.TabIndex = 3;
            this.lblRecvno.Text = "प्राप्ति क्रमांक :   ";
            // 
            // cmbRecptNo
            // 
            this.cmbRecptNo.FormattingEnabled = true;
            this.cmbRecptNo.Location = new System.Drawing.Point(364, 127);
            this.cmbRecptNo.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRecptNo.Name = "cmbRecptNo";
            this.cmbRecptNo.Size = new System.Drawing.Size(218, 24);
            this.cmbRecptNo.TabIndex = 4;
            this.cmbRecptNo.SelectionChangeCommitted += new System.EventHandler(this.cmbRecptNo_SelectionChangeCommitted);
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.lbl2ndPay3);
            this.groupBoxDetails.Controls.Add(this.lbl2ndPay2);
            this.groupBoxDetails.Controls.Add(this.txt2ndPay);
            this.groupBoxDetails.Controls.Add(this.lbl2ndPay);
            this.groupBoxDetails.Controls.Add(this.lbl1stPay3);
            this.groupBoxDetails.Controls.Add(this.lbl1stPay2);
            this.groupBoxDetails.Controls.Add(this.txt1stPay);
            this.groupBoxDetails.Controls.Add(this.lbl1stpay);
            this.groupBoxDetails.Controls.Add(this.txtBonusAmount);
            this.groupBoxDetails.Controls.Add(this.lblBonusAmt);
            this.groupBoxDetails.Controls.Add(this.txtPaddyQty);
            this.groupBoxDetails.Controls.Add(this.lblPaddyQty);
            this.groupBoxDetails.Controls.Add(this.txtFHName);
            this.groupBoxDetails.Controls.Add(this.lblFHName);
            this.groupBoxDetails.Controls.Add(this.txtFCode);
            this.groupBoxDetails.Controls.Add(this.lblFCode);
            this.groupBoxDetails.Controls.Add(this.txtFarmerName);
            this.groupBoxDetails.Controls.Add(this.lblFName);
            this.groupBoxDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDetails.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxDetails.Location = new System.Drawing.Point(43, 168);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(749, 229);
            this.groupBoxDetails.TabIndex = 5;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "बोनस प्रमाण पत्र का विवरण ";
            // 
            // lbl2ndPay3
            // 
            this.lbl2ndPay3.AutoSize = true;
            this.lbl2ndPay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2ndPay3.ForeColor = System.Drawing.Color.Blue;
            this.lbl2ndPay3.Location = new System.Drawing.Point(403, 192);
            this.lbl2ndPay3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl2ndPay3.Name = "lbl2ndPay3";
            this.lbl2ndPay3.Size = new System.Drawing.Size(84, 17);
            this.lbl2ndPay3.TabIndex = 21;
            this.lbl2ndPay3.Text = "राशि : (रु.पै. में) ";
            // 
            // lbl2ndPay2
            // 
            this.lbl2ndPay2.AutoSize = true;
            this.lbl2ndPay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2ndPay2.ForeColor = System.Drawing.Color.Blue;
            this.lbl2ndPay2.Location = new System.Drawing.Point(403, 172);
            this.lbl2ndPay2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl2ndPay2.Name = "lbl2ndPay2";
            this.lbl2ndPay2.Size = new System.Drawing.Size(107, 17);
            this.lbl2ndPay2.TabIndex = 20;
            this.lbl2ndPay2.Text = "भीतर देय राज्य बोनस ";
            // 
            // txt2ndPay
            // 
            this.txt2ndPay.Location = new System.Drawing.Point(537, 186);
            this.txt2ndPay.Name = "txt2ndPay";
            this.txt2ndPay.ReadOnly = true;
            this.txt2ndPay.Size = new System.Drawing.Size(171, 26);
            this.txt2ndPay.TabIndex = 19;
            // 
            // lbl2ndPay
            // 
            this.lbl2ndPay.AutoSize = true;
            this.lbl2ndPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2ndPay.ForeColor = System.Drawing.Color.Blue;
            this.lbl2ndPay.Location = new System.Drawing.Point(401, 152);
            this.lbl2ndPay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl2ndPay.Name = "lbl2ndPay";
            this.lbl2ndPay.Size = new System.Drawing.Size(172, 17);
            this.lbl2ndPay.TabIndex = 18;
            this.lbl2ndPay.Text = "दिनाँक 01.04.09 से वित्तीय वर्ष के ";
            // 
            // lbl1stPay3
            // 
            this.lbl1stPay3.AutoSize = true;
            this.lbl1stPay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1stPay3.ForeColor = System.Drawing.Color.Blue;
            this.lbl1stPay3.Location = new System.Drawing.Point(32, 192);
            this.lbl1stPay3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1stPay3.Name = "lbl1stPay3";
            this.lbl1stPay3.Size = new System.Drawing.Size(84, 17);
            this.lbl1stPay3.TabIndex = 17;
            this.lbl1stPay3.Text = "राशि : (रु.पै. में) ";
            // 
            // lbl1stPay2
            // 
            this.lbl1stPay2.AutoSize = true;
            this.lbl1stPay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1stPay2.ForeColor = System.Drawing.Color.Blue;
            this.lbl1stPay2.Location = new System.Drawing.Point(32, 172);
            this.lbl1stPay2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1stPay2.Name = "lbl1stPay2";
            this.lbl1stPay2.Size = new System.Drawing.Size(100, 17);
            this.lbl1stPay2.TabIndex = 16;
            this.lbl1stPay2.Text = "तक देय राज्य बोनस ";
            // 
            // txt1stPay
            // 
            this.txt1stPay.Location = new System.Drawing.Point(166, 186);
            this.txt1stPay.Name = "txt1stPay";
            this.txt1stPay.ReadOnly = true;
            this.txt1stPay.Size = new System.Drawing.Size(171, 26);
            this.txt1stPay.TabIndex = 13;
            // 
            // lbl1stpay
            // 
            this.lbl1stpay.AutoSize = true;
            this.lbl1stpay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1stpay.ForeColor = System.Drawing.Color.Blue;
            this.lbl1stpay.Location = new System.Drawing.Point(30, 152);
            this.lbl1stpay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1stpay.Name = "lbl1stpay";
            this.lbl1stpay.Size = new System.Drawing.Size(172, 17);
            this.lbl1stpay.TabIndex = 12;
            this.lbl1stpay.Text = "दिनाँक 01.03.09 से 31.03.09 ";
            // 
            // txtBonusAmount
            // 
            this.txtBonusAmount.Location = new System.Drawing.Point(541, 114);
            this.txtBonusAmount.Name = "txtBonusAmount";
            this.txtBonusAmount.ReadOnly = true;
            this.txtBonusAmount.Size = new System.Drawing.Size(185, 26);
            this.txtBonusAmount.TabIndex = 11;
            // 
            // lblBonusAmt
            // 
            this.lblBonusAmt.AutoSize = true;
            this.lblBonusAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBonusAmt.ForeColor = System.Drawing.Color.Blue;
            this.lblBonusAmt.Location = new System.Drawing.Point(403, 117);
            this.lblBonusAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBonusAmt.Name = "lblBonusAmt";
            this.lblBonusAmt.Size = new System.Drawing.Size(116, 17);
            this.lblBonusAmt.TabIndex = 10;
            this.lblBonusAmt.Text = "बोनस राशि : (रु.पै.  में) ";
            // 
            // txtPaddyQty
            // 
            this.txtPaddyQty.Location = new System.Drawing.Point(237, 111);
            this.txtPaddyQty.Name = "txtPaddyQty";
            this.txtPaddyQty.ReadOnly = true;
            this.txtPaddyQty.Size = new System.Drawing.Size(142, 26);
            this.txtPaddyQty.TabIndex = 9;
            // 
            // lblPaddyQty
            // 
            this.lblPaddyQty.AutoSize = true;
            this.lblPaddyQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaddyQty.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyQty.Location = new System.Drawing.Point(7, 114);
            this.lblPaddyQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPaddyQty.Name = "lblPaddyQty";
            this.lblPaddyQty.Size = new System.Drawing.Size(194, 17);
            this.lblPaddyQty.TabIndex = 8;
            this.lblPaddyQty.Text = "विक्रय किये धान की कुल मात्रा : (क्विं. में) ";
            // 
            // txtFHName
            // 
            this.txtFHName.Location = new System.Drawing.Point(184, 73);
            this.txtFHName.Name = "txtFHName";
            this.txtFHName.ReadOnly = true;
            this.txtFHName.Size = new System.Drawing.Size(244, 26);
            this.txtFHName.TabIndex = 7;
            // 
            // lblFHName
            // 
            this.lblFHName.AutoSize = true;
            this.lblFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFHName.ForeColor = System.Drawing.Color.Blue;
            this.lblFHName.Location = new System.Drawing.Point(7, 76);
            this.lblFHName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(148, 17);
            this.lblFHName.TabIndex = 6;
            this.lblFHName.Text = "किसान के पिता/पति का नाम :  ";
            // 
            // txtFCode
            // 
            this.txtFCode.Location = new System.Drawing.Point(510, 31);
            this.txtFCode.Name = "txtFCode";
            this.txtFCode.ReadOnly = true;
            this.txtFCode.Size = new System.Drawing.Size(195, 26);
            this.txtFCode.TabIndex = 5;
            // 
            // lblFCode
            // 
            this.lblFCode.AutoSize = true;
            this.lblFCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFCode.Location = new System.Drawing.Point(403, 34);
            this.lblFCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFCode.Name = "lblFCode";
            this.lblFCode.Size = new System.Drawing.Size(91, 17);
            this.lblFCode.TabIndex = 4;
            this.lblFCode.Text = "किसान का कोड  : ";
            // 
            // txtFarmerName
            // 
            this.txtFarmerName.Location = new System.Drawing.Point(139, 34);
            this.txtFarmerName.Name = "txtFarmerName";
            this.txtFarmerName.ReadOnly = true;
            this.txtFarmerName.Size = new System.Drawing.Size(240, 26);
            this.txtFarmerName.TabIndex = 3;
            // 
            // lblFName
            // 
            this.lblFName.AutoSize = true;
            this.lblFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName.ForeColor = System.Drawing.Color.Blue;
            this.lblFName.Location = new System.Drawing.Point(32, 37);
            this.lblFName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFName.Name = "lblFName";
            this.lblFName.Size = new System.Drawing.Size(87, 17);
            this.lblFName.TabIndex = 2;
            this.lblFName.Text = "किसान का नाम : ";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnIssueBonusCert);
            this.groupBoxButtons.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxButtons.Location = new System.Drawing.Point(43, 403);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(749, 54);
            this.groupBoxButtons.TabIndex = 6;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(429, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "बन्द करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnIssueBonusCert
            // 
            this.btnIssueBonusCert.Enabled = false;
            this.btnIssueBonusCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIssueBonusCert.ForeColor = System.Drawing.Color.Blue;
            this.btnIssueBonusCert.Location = new System.Drawing.Point(166, 14);
            this.btnIssueBonusCert.Name = "btnIssueBonusCert";
            this.btnIssueBonusCert.Size = new System.Drawing.Size(185, 34);
            this.btnIssueBonusCert.TabIndex = 0;
            this.btnIssueBonusCert.Text = "बोनस प्रमाण पत्र प्रदाय करें";
            this.btnIssueBonusCert.UseVisualStyleBackColor = true;
            this.btnIssueBonusCert.Click += new System.EventHandler(this.btnIssueBonusCert_Click);
            // 
            // BonusCertIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 496);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.cmbRecptNo);
            this.Controls.Add(this.lblRecvno);
            this.Controls.Add(this.dateOfPurchase);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblHead);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BonusCertIssue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बोनस प्रमाण पत्र प्रदाय करने के पश्चात ";
            this.Load += new System.EventHandler(this.BonusCertIssue_Load);
            this.groupBoxDetails.ResumeLayout(false);
            this.groupBoxDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

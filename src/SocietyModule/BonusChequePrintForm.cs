/*
 * A Windows Forms screen for printing a farmer's bonus cheque. The user picks a village, which
 * fills a farmer list from BonusCheques joined to FarmerReg, leaving out rows whose Transferred is
 * '10'. Picking a farmer loads that cheque's number, total paddy quantity and amount into
 * read-only boxes. Printing hands the farmer code and the loaded cheque number to a viewer form.
 * Both combos get a placeholder row at index 0 whose value is "-1", and the handlers test for it
 * before querying or printing.
 */
#region NameSpaces
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using Data;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
#endregion

namespace SocietyModule
{
    public class BonusChequePrintForm : Form
    {
        private System.Windows.Forms.Button btnPrintBonusCheque;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.ComboBox cmbVillageName;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.TextBox txtChequeId;
        private System.Windows.Forms.ComboBox cmbFarmerFHName;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.TextBox txtChequeAmt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalPaddyQty;
        private System.Windows.Forms.Label label2;
        private Common  cCommon       = null;
        private BonusPayment bonusObj = null;
        private Society_Details socDetObj = null;
        private BonusCheques bonusCheqObj = null;
        private IniDistSociety iniObj;
        /// <summary>
        /// Set from the farmer combo on each print click and read by printCheque, which has no
        /// parameters.
        /// </summary>
        private string farmercode = null;
        private System.ComponentModel.IContainer components = null;
        public BonusChequePrintForm()
        {
            InitializeComponent();
            // One OleDb Common is shared by all the helper objects; only socDetObj runs queries in
            // this form.
            cCommon       = new Common(DataAccess.DbType.Oledb);
            bonusObj      = new BonusPayment(cCommon);
            socDetObj     = new Society_Details(cCommon);
            bonusCheqObj  = new BonusCheques(cCommon);
            iniObj        = new Data.IniDistSociety();
        }
        #region Member Functions
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string escapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void fillComboWithVillageNames()
        {

            // The village list is limited to the society code held by iniObj.
            string qry = "select vlocationname,vulocation from Society_Details where Society_Id='" + escapeSql(iniObj.soccode) + "' order by vlocationname";
            DataSet ds = socDetObj.selectAny(qry);
            cmbVillageName.DisplayMember = "vlocationname";
            cmbVillageName.ValueMember = "vulocation";
            // The placeholder row is inserted before binding, so it is shown first and carries
            // "-1" as the no-village value.
            DataRow newrow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(newrow, 0);
            newrow["vulocation"] = "-1";
            newrow["vlocationname"] = "--चुनिये--";
            cmbVillageName.DataSource = ds.Tables[0];
        }
        private void fillComboWithFarmerNames()
        {
            cmbFarmerFHName.DataSource=null ;
            // If the village placeholder is selected, "-1" is sent as the location code.
            string qry = "SELECT BonusCheques.FarmerCode, BonusCheques.ChequeFavourOf FROM BonusCheques LEFT JOIN FarmerReg ON BonusCheques.FarmerCode = FarmerReg.FarmerCode where FarmerReg.VLocationCode='" + escapeSql(cmbVillageName.SelectedValue.ToString()) + "' and BonusCheques.Transferred<>'10'";
            DataSet ds = socDetObj.selectAny(qry);
            DataRow newrow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(newrow, 0);
            cmbFarmerFHName.DisplayMember = "ChequeFavourOf";
            cmbFarmerFHName.ValueMember = "FarmerCode";
            newrow["ChequeFavourOf"] = "--चुनिये--";
            newrow["FarmerCode"] = "-1";
            cmbFarmerFHName.DataSource = ds.Tables[0];
        }
        private void getFarmerDetails()
        {
            clearDataInControls();
            string qry = "SELECT FarmerCode,ChequeId,ChequeFavourOf,TotalQty,ChequeAmount from BonusCheques where FarmerCode='" + escapeSql(cmbFarmerFHName.SelectedValue.ToString()) + "' and Transferred<>'10'";
            DataSet ds = socDetObj.selectAny(qry);
            // Only the first matching row is used; with no rows, Rows[0] throws
            // IndexOutOfRangeException.
            DataRow dr = ds.Tables[0].Rows[0];
            txtChequeId.Text = dr["ChequeId"].ToString();
            txtTotalPaddyQty.Text = dr["TotalQty"].ToString();
            txtChequeAmt.Text = dr["ChequeAmount"].ToString();
        }
        #endregion

        private void btnPrintBonusCheque_Click(object sender, EventArgs e)
        {
            // Both checks compare the displayed text with the placeholder label, not the selected
            // value.
            if (cmbVillageName.Text != "--चुनिये--")
            {
                if (cmbFarmerFHName.Text != "--चुनिये--")
                {
                    farmercode = cmbFarmerFHName.SelectedValue.ToString();
                    printCheque();
                }
                else
                    MessageBox.Show(" किसान का नाम चुनिये | ");
            }
            else
                MessageBox.Show(" गाँव का नाम चुनिये । ");
            // Runs whether or not a cheque was printed, so the farmer list is reloaded for the
            // current village after every click.
            cmbFarmerFHName.Text = "--चुनिये--";
            clearDataInControls();
            fillComboWithFarmerNames();
        }

        /// <summary>
        /// Only villages are loaded here; the farmer combo stays empty until a village is chosen.
        /// </summary>
        private void BonusChequeFirstPaymentForm_Load(object sender, EventArgs e)
        {
            fillComboWithVillageNames();
        }

        private void cmbVillageName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The farmer list is rebuilt before the boxes are cleared, so details from the last
            // farmer never stay beside a new list.
            fillComboWithFarmerNames();
            clearDataInControls();
        }

        private void clearDataInControls()
        {
            cmbFarmerFHName.SelectedText = "--चुनिये--";
            txtChequeId.Text = "";
            txtTotalPaddyQty.Text = "";
            txtChequeAmt.Text = "";
        }

        private void cmbFarmerFHName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clearDataInControls();
            // No details query runs for the placeholder row.
            if (cmbFarmerFHName.SelectedValue.ToString() != "-1")
                getFarmerDetails();
        }

        public  void printCheque()
        {
            frmPrintBonusChequeViewer viewer = new frmPrintBonusChequeViewer();
            // farmercode is guarded again, so a direct call with "-1" only shows a message.
            if (farmercode != "-1")
            {
                viewer.farmerCode = farmercode;
                // The cheque number comes from the text box, so it is whatever getFarmerDetails
                // loaded last.
                viewer.chequeID = txtChequeId.Text;
                viewer.Show();
            }
            else
            {
                MessageBox.Show("किसान कोड चुनिये । ");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnPrintBonusCheque = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.txtChequeAmt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalPaddyQty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbVillageName = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtChequeId = new System.Windows.Forms.TextBox();
            this.cmbFarmerFHName = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrintBonusCheque
            // 
            this.btnPrintBonusCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrintBonusCheque.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintBonusCheque.Location = new System.Drawing.Point(105, 19);
            this.btnPrintBonusCheque.Name = "btnPrintBonusCheque";
            this.btnPrintBonusCheque.Size = new System.Drawing.Size(166, 39);
            this.btnPrintBonusCheque.TabIndex = 1;
            this.btnPrintBonusCheque.Text = "चेक प्रिंट करें ";
            this.btnPrintBonusCheque.UseVisualStyleBackColor = true;
            this.btnPrintBonusCheque.Click += new System.EventHandler(this.btnPrintBonusCheque_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(326, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(166, 39);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(202, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(410, 29);
            this.lblHeading.TabIndex = 6;
            this.lblHeading.Text = "बोनस की प्रथम किश्त प्रदाय करने हेतु चेक प्रिंट करें ";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnPrintBonusCheque);
            this.groupBoxButtons.Location = new System.Drawing.Point(152, 199);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(577, 64);
            this.groupBoxButtons.TabIndex = 8;
            this.groupBoxButtons.TabStop = false;
            // 
            // groupBoxSelection
            // 
            this.groupBoxSelection.Controls.Add(this.txtChequeAmt);
            this.groupBoxSelection.Controls.Add(this.label1);
            this.groupBoxSelection.Controls.Add(this.txtTotalPaddyQty);
            this.groupBoxSelection.Controls.Add(this.label2);
            this.groupBoxSelection.Controls.Add(this.cmbVillageName);
            this.groupBoxSelection.Controls.Add(this.lblVillageName);
            this.groupBoxSelection.Controls.Add(this.lblFarmerCode);
            this.groupBoxSelection.Controls.Add(this.txtChequeId);
            this.groupBoxSelection.Controls.Add(this.cmbFarmerFHName);
            this.groupBoxSelection.Controls.Add(this.lblFarmerName);
            this.groupBoxSelection.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSelection.Location = new System.Drawing.Point(34, 53);
            this.groupBoxSelection.Name = "groupBoxSelection";
            this.groupBoxSelection.Size = new System.Drawing.Size(786, 130);
            this.groupBoxSelection.TabIndex = 19;
            this.groupBoxSelection.TabStop = false;
            // 
            // txtChequeAmt
            // 
            this.txtChequeAmt.Location = new System.Drawing.Point(618, 95);
            this.txtChequeAmt.Name = "txtChequeAmt";
            this.txtChequeAmt.ReadOnly = true;
            this.txtChequeAmt.Size = new System.Drawing.Size(135, 20);
            this.txtChequeAmt.TabIndex = 42;
            this.txtChequeAmt.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label1.Location = new System.Drawing.Point(482, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 17);
            this.label1.TabIndex = 41;
            this.label1.Text = "चेक की राशि (रु. पै. में) :  ";
            // 
            // txtTotalPaddyQty
            // 
            this.txtTotalPaddyQty.Location = new System.Drawing.Point(173, 98);
            this.txtTotalPaddyQty.Name = "txtTotalPaddyQty";
            this.txtTotalPaddyQty.ReadOnly = true;
            this.txtTotalPaddyQty.Size = new System.Drawing.Size(122, 20);
            this.txtTotalPaddyQty.TabIndex = 40;
            this.txtTotalPaddyQty.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label2.Location = new System.Drawing.Point(55, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 17);
            this.label2.TabIndex = 39;
            this.label2.Text = "धान की कुल मात्रा : ";
            // 
            // cmbVillageName
            // 
            this.cmbVillageName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillageName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillageName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.cmbVillageName.FormattingEnabled = true;
            this.cmbVillageName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillageName.Location = new System.Drawing.Point(172, 15);
            this.cmbVillageName.Name = "cmbVillageName";
            this.cmbVillageName.Size = new System.Drawing.Size(192, 28);
            this.cmbVillageName.TabIndex = 0;
            this.cmbVillageName.SelectionChangeCommitted += new System.EventHandler(this.cmbVillageName_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.lblVillageName.Location = new System.Drawing.Point(78, 15);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(71, 17);
            this.lblVillageName.TabIndex = 29;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.lblFarmerCode.Location = new System.Drawing.Point(534, 58);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(63, 17);
            this.lblFarmerCode.TabIndex = 25;
            this.lblFarmerCode.Text = "चेक क्रमांक :";
            // 
            // txtChequeId
            // 
            this.txtChequeId.Location = new System.Drawing.Point(618, 57);
            this.txtChequeId.Name = "txtChequeId";
            this.txtChequeId.ReadOnly = true;
            this.txtChequeId.Size = new System.Drawing.Size(135, 20);
            this.txtChequeId.TabIndex = 24;
            this.txtChequeId.TabStop = false;
            // 
            // cmbFarmerFHName
            // 
            this.cmbFarmerFHName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.cmbFarmerFHName.FormattingEnabled = true;
            this.cmbFarmerFHName.Location = new System.Drawing.Point(172, 53);
            this.cmbFarmerFHName.Name = "cmbFarmerFHName";
            this.cmbFarmerFHName.Size = new System.Drawing.Size(313, 28);
            this.cmbFarmerFHName.TabIndex = 20;
            this.cmbFarmerFHName.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerFHName_SelectionChangeCommitted);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.lblFarmerName.Location = new System.Drawing.Point(4, 53);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(149, 17);
            this.lblFarmerName.TabIndex = 1;
            this.lblFarmerName.Text = "किसान का नाम /पिता का नाम :";
            // 
            // BonusChequePrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 289);
            this.Controls.Add(this.groupBoxSelection);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.lblHeading);
            this.Name = "BonusChequePrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बोनस चेक प्रिंट करें ";
            this.Load += new System.EventHandler(this.BonusChequeFirstPaymentForm_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxSelection.ResumeLayout(false);
            this.groupBoxSelection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

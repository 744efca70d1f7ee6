/*
 * Lets a user pick an open delivery order, view its paddy quantities and miller, and mark the
 * order cancelled. On load and on New, fillDOinCombo binds the combo to orders whose Completed
 * flag is '0', with a prompt row at index 0. A user-committed selection runs fillData, which reads
 * the order through doobj and the mill name through millobj. Both objects share one Common
 * instance. Save asks for confirmation, sets the order's completed flag to '2' and can open a
 * receipt viewer. The user must press New again before cancelling another order.
 */
namespace SocietyModule
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class DOCancellationFormOld : Form
    {
        private GroupBox groupBox3;
        private Label label39;
        private Label label40;
        private Label label6;
        private Label label36;
        private Label label37;
        private Label label38;
        private TextBox txtHasGivenPatlaW;
        private TextBox txtHasGivenSarnaW;
        private TextBox txtHasGivenPatlaB;
        private Label label7;
        private TextBox txtHasGivenMotaW;
        private Label label16;
        private Label label17;
        private TextBox txtHasGivenMotaB;
        private TextBox txtHasGivenSarnaB;
        private GroupBox groupBox2;
        private Label label29;
        private Label label28;
        private Label label26;
        private TextBox txtAccptPadySarna;
        private Label label25;
        private Label label24;
        private TextBox txtAccptPadyPatla;
        private TextBox txtAccptPadyMota;
        private Label label23;
        private TextBox txtMillerCode;
        private ComboBox cmbDONum;
        private Label label4;
        private Label label3;
        private GroupBox groupBox1;
        private TextBox txtBlPaddyPatla;
        private TextBox txtBlPaddySarna;
        private Label label11;
        private TextBox txtBlPaddyMota;
        private Label label12;
        private Label label13;
        private Label label1;
        private GroupBox groupBox6;
        private Button btnClose;
        private Button btnSave;
        private Button btnNew;
        /// <summary>
        /// One Common instance, created with the Oledb type in the constructor, is handed to both
        /// doobj and millobj, so both query the same data source.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.DeliveryOrder doobj = null;
        public Data.Mill millobj = null;
        private IContainer components = null;

        public DOCancellationFormOld()
        {
            // Runs first so every control exists before the data objects are built and before any
            // handler can fire.
            this.InitializeComponent();
            this.cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            this.doobj = new Data.DeliveryOrder(this.cCommon);
            this.millobj = new Data.Mill(this.cCommon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the screen by disposing the form together with its controls.
            base.Dispose();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Rebinds the list, so an order cancelled earlier in this session drops out:
            // cancelling sets its flag to '2', and only '0' rows are listed.
            this.fillDOinCombo();
            this.btnNew.Enabled = false;
            this.txtAccptPadyMota.Text = "";
            this.txtAccptPadyPatla.Text = "";
            this.txtAccptPadySarna.Text = "";
            this.txtHasGivenMotaB.Text = "";
            this.txtHasGivenPatlaB.Text = "";
            this.txtHasGivenSarnaB.Text = "";
            this.txtHasGivenMotaW.Text = "";
            this.txtHasGivenPatlaW.Text = "";
            this.txtHasGivenSarnaW.Text = "";
            this.txtBlPaddyMota.Text = "";
            this.txtBlPaddyPatla.Text = "";
            this.txtBlPaddySarna.Text = "";
            this.btnSave.Enabled = true;
            this.cmbDONum.Enabled = true;
            this.cmbDONum.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The combo and Save are locked, and New is re-enabled, before the selection is
            // checked, so every outcome sends the user back through New.
            this.cmbDONum.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnNew.Enabled = true;
            // Index 0 is the prompt row that fillDOinCombo inserts, so any other index is a real
            // order number.
            if (this.cmbDONum.SelectedIndex != 0)
            {
                if (MessageBox.Show("एक बार डिलीवरी आर्डर केंसिल होने के बाद उसी डिलीवरी आर्डर से धान जारी करना सम्भव नही हो पाएगा । डिलीवरी आर्डर कंसिल करने के लिये Yes पर क्लिक करें ।            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Single quotes in the order number are doubled to keep the SQL literal
                    // intact. The timestamp is written in the current culture's DateTime.ToString
                    // format.
                    string str = "update DeliveryOrder set completed='2',DateTimeStamp='" + DateTime.Now.ToString() + "' where DONumber='" + this.cmbDONum.SelectedValue.ToString().Replace("'", "''") + "'";
                    DataSet set = this.doobj.selectAny(str);
                    MessageBox.Show("डिलीवरी आर्डर केंसिल हो गया ।  ", "सोसायटी सॉफ्टवेयर ");
                    if (MessageBox.Show("डिलीवरी आर्डर निरस्तीकरण रसीद प्रिंट करने के लिये Yes पर क्लिक करें ।            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The order number is set before Show so the viewer knows which
                        // cancellation to print.
                        DOCancReptViewer viewer = new DOCancReptViewer();
                        viewer.DO_Number = this.cmbDONum.SelectedValue.ToString();
                        viewer.Show();
                    }
                }
            }
            else
            {
                MessageBox.Show("कृपया डिलीवरी आर्डर का चयन करें ", "सोसायटी सॉफ्टवेयर ");
                this.cmbDONum.Focus();
            }
        }

        /// <summary>
        /// Resets all twelve quantity boxes and moves the combo back to the prompt row. The combo
        /// must already be bound, or index 0 does not exist.
        /// </summary>
        private void ClearControls()
        {
            this.txtAccptPadyMota.Text = "";
            this.txtAccptPadyPatla.Text = "";
            this.txtAccptPadySarna.Text = "";
            this.txtHasGivenMotaB.Text = "";
            this.txtHasGivenPatlaB.Text = "";
            this.txtHasGivenSarnaB.Text = "";
            this.txtHasGivenMotaW.Text = "";
            this.txtHasGivenPatlaW.Text = "";
            this.txtHasGivenSarnaW.Text = "";
            this.txtBlPaddyMota.Text = "";
            this.txtBlPaddyPatla.Text = "";
            this.txtBlPaddySarna.Text = "";
            this.cmbDONum.SelectedIndex = 0;
        }

        private void cmbDONum_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so the programmatic
            // SelectedValue set in fillDOinCombo does not trigger a lookup.
            this.fillData();
        }

        private void DOCancellationForm_Load(object sender, EventArgs e)
        {
            this.fillDOinCombo();
            this.btnNew.Enabled = true;
            this.btnSave.Enabled = false;
            this.cmbDONum.Enabled = false;
            this.btnNew.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fillData()
        {
            // If the order is not found, every field keeps its previous text. If the mill is not
            // found, label29 keeps the previous mill name.
            this.doobj.DONumber = this.cmbDONum.SelectedValue.ToString();
            this.doobj.select();
            if (this.doobj.found)
            {
                this.millobj.Mill_ID = this.doobj.MillerCode;
                this.millobj.select();
                if (this.millobj.found)
                {
                    this.label29.Text = this.millobj.Mill_Name.ToString();
                }
                this.txtMillerCode.Text = this.doobj.MillerCode.ToString();
                // Weights are shown with two decimals. The bag counts in the B boxes are shown as
                // stored.
                this.txtAccptPadyMota.Text = Convert.ToDouble(this.doobj.PaddyMota).ToString("0.00");
                this.txtAccptPadyPatla.Text = Convert.ToDouble(this.doobj.PaddyPatla).ToString("0.00");
                this.txtAccptPadySarna.Text = Convert.ToDouble(this.doobj.PaddySarna).ToString("0.00");
                this.txtHasGivenMotaW.Text = Convert.ToDouble(this.doobj.HasGvnPadyMotaW).ToString("0.00");
                this.txtHasGivenPatlaW.Text = Convert.ToDouble(this.doobj.HasGvnPadyPatlaW).ToString("0.00");
                this.txtHasGivenSarnaW.Text = Convert.ToDouble(this.doobj.HasGvnPadySarnaW).ToString("0.00");
                this.txtHasGivenMotaB.Text = this.doobj.HasGvnPadyMotaB.ToString();
                this.txtHasGivenPatlaB.Text = this.doobj.HasGvnPadyPatlaB.ToString();
                this.txtHasGivenSarnaB.Text = this.doobj.HasGvnPadySarnaB.ToString();
                // The balance is computed from the already rounded text, not the raw values. For
                // example, an accepted 120.456 shows as 120.46 and a given 45.2 shows as 45.20,
                // giving a balance of 75.26.
                this.txtBlPaddyMota.Text = Convert.ToDouble((double)(Convert.ToDouble(this.txtAccptPadyMota.Text) - Convert.ToDouble(this.txtHasGivenMotaW.Text))).ToString("0.00");
                this.txtBlPaddyPatla.Text = Convert.ToDouble((double)(Convert.ToDouble(this.txtAccptPadyPatla.Text) - Convert.ToDouble(this.txtHasGivenPatlaW.Text))).ToString("0.00");
                this.txtBlPaddySarna.Text = Convert.ToDouble((double)(Convert.ToDouble(this.txtAccptPadySarna.Text) - Convert.ToDouble(this.txtHasGivenSarnaW.Text))).ToString("0.00");
            }
        }

        private void fillDOinCombo()
        {
            // Passed to selectAll as the WHERE and ORDER BY tail, so only orders still flagged '0'
            // are listed, sorted by number.
            string query = " where Completed='0' order by DONumber";
            DataSet set = this.doobj.selectAll(query);
            this.cmbDONum.DataSource = set.Tables[0];
            this.cmbDONum.DisplayMember = "DONumber";
            this.cmbDONum.ValueMember = "DONumber";
            // The prompt row is inserted at position 0 of the bound table, and the table is then
            // reassigned as the DataSource.
            DataRow row = set.Tables[0].NewRow();
            set.Tables[0].Rows.InsertAt(row, 0);
            this.cmbDONum.DataSource = set.Tables[0];
            row["DONumber"] = "-1";
            // The second assignment is the one that stays, so the prompt text is both the display
            // text and the value of row 0. Setting SelectedValue to that text therefore selects
            // the prompt row.
            row["DONumber"] = "--चुनिये--";
            this.cmbDONum.SelectedValue = "--चुनिये--";
        }

        /// <summary>
        /// Builds the layout in four group boxes and wires the Load, combo SelectionChangeCommitted
        /// and three button Click handlers that drive the screen. Every text box is read-only, so
        /// the form only displays data. label29's placeholder text is replaced by the mill name in
        /// fillData.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new GroupBox();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label6 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.txtHasGivenPatlaW = new TextBox();
            this.txtHasGivenSarnaW = new TextBox();
            this.txtHasGivenPatlaB = new TextBox();
            this.label7 = new Label();
            this.txtHasGivenMotaW = new TextBox();
            this.label16 = new Label();
            this.label17 = new Label();
            this.txtHasGivenMotaB = new TextBox();
            this.txtHasGivenSarnaB = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label29 = new Label();
            this.label28 = new Label();
            this.label26 = new Label();
            this.txtAccptPadySarna = new TextBox();
            this.label25 = new Label();
            this.label24 = new Label();
            this.txtAccptPadyPatla = new TextBox();
            this.txtAccptPadyMota = new TextBox();
            this.label23 = new Label();
            this.txtMillerCode = new TextBox();
            this.cmbDONum = new ComboBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.txtBlPaddyPatla = new TextBox();
            this.txtBlPaddySarna = new TextBox();
            this.label11 = new Label();
            this.txtBlPaddyMota = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label1 = new Label();
            this.groupBox6 = new GroupBox();
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.btnNew = new Button();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.txtHasGivenPatlaW);
            this.groupBox3.Controls.Add(this.txtHasGivenSarnaW);
            this.groupBox3.Controls.Add(this.txtHasGivenPatlaB);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtHasGivenMotaW);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtHasGivenMotaB);
            this.groupBox3.Controls.Add(this.txtHasGivenSarnaB);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.groupBox3.ForeColor = Color.Red;
            this.groupBox3.Location = new Point(14, 230);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x30d, 0x4f);
            this.groupBox3.TabIndex = 0x24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "डिलीवरी आर्डर के विरूद्ध दिया जा चुका धान का विवरण  ( वजन क्विंटल में  )";
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label39.ForeColor = Color.Blue;
            this.label39.Location = new Point(0x2cb, 0x16);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x1d, 0x10);
            this.label39.TabIndex = 0x27;
            this.label39.Text = "वजन";
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label40.ForeColor = Color.Blue;
            this.label40.Location = new Point(0x283, 0x16);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0x16, 0x10);
            this.label40.TabIndex = 0x26;
            this.label40.Text = "बोरे";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label6.ForeColor = Color.Blue;
            this.label6.Location = new Point(0xaf, 0x16);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1d, 0x10);
            this.label6.TabIndex = 0x2b;
            this.label6.Text = "वजन";
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label36.ForeColor = Color.Blue;
            this.label36.Location = new Point(0x1d4, 0x16);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0x1d, 0x10);
            this.label36.TabIndex = 0x2a;
            this.label36.Text = "वजन";
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label37.ForeColor = Color.Blue;
            this.label37.Location = new Point(390, 0x16);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x16, 0x10);
            this.label37.TabIndex = 0x29;
            this.label37.Text = "बोरे";
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label38.ForeColor = Color.Blue;
            this.label38.Location = new Point(0x65, 0x16);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x16, 0x10);
            this.label38.TabIndex = 40;
            this.label38.Text = "बोरे";
            this.txtHasGivenPatlaW.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtHasGivenPatlaW.Location = new Point(0x1c7, 0x2c);
            this.txtHasGivenPatlaW.Name = "txtHasGivenPatlaW";
            this.txtHasGivenPatlaW.ReadOnly = true;
            this.txtHasGivenPatlaW.Size = new Size(60, 0x1a);
            this.txtHasGivenPatlaW.TabIndex = 20;
            this.txtHasGivenPatlaW.TabStop = false;
            this.txtHasGivenPatlaW.Text = "0.00";
            this.txtHasGivenSarnaW.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtHasGivenSarnaW.Location = new Point(0x2bd, 0x2b);
            this.txtHasGivenSarnaW.Name = "txtHasGivenSarnaW";
            this.txtHasGivenSarnaW.ReadOnly = true;
            this.txtHasGivenSarnaW.Size = new Size(60, 0x1a);
            this.txtHasGivenSarnaW.TabIndex = 0x15;
            this.txtHasGivenSarnaW.TabStop = false;
            this.txtHasGivenSarnaW.Text = "0.00";
            this.txtHasGivenPatlaB.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtHasGivenPatlaB.Location = new Point(0x17b, 0x2c);
            this.txtHasGivenPatlaB.Name = "txtHasGivenPatlaB";
            this.txtHasGivenPatlaB.ReadOnly = true;
            this.txtHasGivenPatlaB.Size = new Size(0x30, 0x1a);
            this.txtHasGivenPatlaB.TabIndex = 8;
            this.txtHasGivenPatlaB.TabStop = false;
            this.txtHasGivenPatlaB.Text = "0";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(0x13, 0x2f);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x39, 0x10);
            this.label7.TabIndex = 7;
            this.label7.Text = "धान मोटा :";
            this.txtHasGivenMotaW.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtHasGivenMotaW.Location = new Point(0xa7, 0x2c);
            this.txtHasGivenMotaW.Name = "txtHasGivenMotaW";
            this.txtHasGivenMotaW.ReadOnly = true;
            this.txtHasGivenMotaW.Size = new Size(60, 0x1a);
            this.txtHasGivenMotaW.TabIndex = 0x13;
            this.txtHasGivenMotaW.TabStop = false;
            this.txtHasGivenMotaW.Text = "0.00";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label16.ForeColor = Color.Blue;
            this.label16.Location = new Point(0x12e, 0x2f);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x3d, 0x10);
            this.label16.TabIndex = 8;
            this.label16.Text = "धान पतला :";
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label17.ForeColor = Color.Blue;
            this.label17.Location = new Point(0x22c, 0x2f);
            this.label17.Name = "label17";
            this.label17.Size = new Size(60, 0x10);
            this.label17.TabIndex = 9;
            this.label17.Text = "धान सरना :";
            this.txtHasGivenMotaB.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtHasGivenMotaB.Location = new Point(0x5b, 0x2c);
            this.txtHasGivenMotaB.Name = "txtHasGivenMotaB";
            this.txtHasGivenMotaB.ReadOnly = true;
            this.txtHasGivenMotaB.Size = new Size(0x30, 0x1a);
            this.txtHasGivenMotaB.TabIndex = 7;
            this.txtHasGivenMotaB.TabStop = false;
            this.txtHasGivenMotaB.Text = "0";
            this.txtHasGivenSarnaB.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtHasGivenSarnaB.Location = new Point(0x278, 0x2c);
            this.txtHasGivenSarnaB.Name = "txtHasGivenSarnaB";
            this.txtHasGivenSarnaB.ReadOnly = true;
            this.txtHasGivenSarnaB.Size = new Size(0x30, 0x1a);
            this.txtHasGivenSarnaB.TabIndex = 9;
            this.txtHasGivenSarnaB.TabStop = false;
            this.txtHasGivenSarnaB.Text = "0";
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.txtAccptPadySarna);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtAccptPadyPatla);
            this.groupBox2.Controls.Add(this.txtAccptPadyMota);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.txtMillerCode);
            this.groupBox2.Controls.Add(this.cmbDONum);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.ForeColor = Color.Blue;
            this.groupBox2.Location = new Point(14, 100);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x30d, 0x7c);
            this.groupBox2.TabIndex = 0x23;
            this.groupBox2.TabStop = false;
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label29.Location = new Point(0x22b, 0x1a);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x36, 0x11);
            this.label29.TabIndex = 0x42;
            this.label29.Text = "label29";
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label28.Location = new Point(0x21a, 0x1a);
            this.label28.Name = "label28";
            this.label28.Size = new Size(15, 0x10);
            this.label28.TabIndex = 0x41;
            this.label28.Text = "- ";
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label26.Location = new Point(0x1c7, 0x60);
            this.label26.Name = "label26";
            this.label26.Size = new Size(60, 0x10);
            this.label26.TabIndex = 0x3d;
            this.label26.Text = "धान सरना :";
            this.txtAccptPadySarna.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtAccptPadySarna.Location = new Point(0x20f, 0x5d);
            this.txtAccptPadySarna.Name = "txtAccptPadySarna";
            this.txtAccptPadySarna.ReadOnly = true;
            this.txtAccptPadySarna.Size = new Size(0x4d, 0x1a);
            this.txtAccptPadySarna.TabIndex = 60;
            this.txtAccptPadySarna.TabStop = false;
            this.txtAccptPadySarna.Text = "0.00";
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label25.Location = new Point(0x11b, 0x61);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x3d, 0x10);
            this.label25.TabIndex = 0x3b;
            this.label25.Text = "धान पतला :";
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label24.Location = new Point(0x54, 0x61);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x3f, 0x10);
            this.label24.TabIndex = 0x39;
            this.label24.Text = "धान मोटा :  ";
            this.txtAccptPadyPatla.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtAccptPadyPatla.Location = new Point(0x163, 0x5d);
            this.txtAccptPadyPatla.Name = "txtAccptPadyPatla";
            this.txtAccptPadyPatla.ReadOnly = true;
            this.txtAccptPadyPatla.Size = new Size(0x4d, 0x1a);
            this.txtAccptPadyPatla.TabIndex = 0x3a;
            this.txtAccptPadyPatla.TabStop = false;
            this.txtAccptPadyPatla.Text = "0.00";
            this.txtAccptPadyMota.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtAccptPadyMota.Location = new Point(160, 0x5d);
            this.txtAccptPadyMota.Name = "txtAccptPadyMota";
            this.txtAccptPadyMota.ReadOnly = true;
            this.txtAccptPadyMota.Size = new Size(0x4d, 0x1a);
            this.txtAccptPadyMota.TabIndex = 0x38;
            this.txtAccptPadyMota.TabStop = false;
            this.txtAccptPadyMota.Text = "0.00";
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label23.ForeColor = Color.Red;
            this.label23.Location = new Point(0x31, 0x40);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0xea, 0x11);
            this.label23.TabIndex = 0x37;
            this.label23.Text = "डिलीवरी आर्डर में धान की मात्रा ( वजन क्विंटल में  )";
            this.txtMillerCode.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtMillerCode.Location = new Point(0x1c8, 0x16);
            this.txtMillerCode.Name = "txtMillerCode";
            this.txtMillerCode.ReadOnly = true;
            this.txtMillerCode.Size = new Size(0x4c, 0x17);
            this.txtMillerCode.TabIndex = 5;
            this.txtMillerCode.TabStop = false;
            this.cmbDONum.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbDONum.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbDONum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDONum.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbDONum.FormattingEnabled = true;
            this.cmbDONum.Location = new Point(0xa7, 0x13);
            this.cmbDONum.Name = "cmbDONum";
            this.cmbDONum.Size = new Size(0xb8, 0x18);
            this.cmbDONum.TabIndex = 1;
            this.cmbDONum.SelectionChangeCommitted += new EventHandler(this.cmbDONum_SelectionChangeCommitted);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label4.Location = new Point(0x175, 0x16);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4a, 0x10);
            this.label4.TabIndex = 3;
            this.label4.Text = "मिल का नाम : \r\n";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label3.Location = new Point(0x2c, 0x13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x61, 0x10);
            this.label3.TabIndex = 2;
            this.label3.Text = "डिलिवरी आर्डर नम्बर:";
            this.groupBox1.Controls.Add(this.txtBlPaddyPatla);
            this.groupBox1.Controls.Add(this.txtBlPaddySarna);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtBlPaddyMota);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.groupBox1.ForeColor = Color.Red;
            this.groupBox1.Location = new Point(14, 0x13b);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x30d, 0x3b);
            this.groupBox1.TabIndex = 0x25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "डिलीवरी आर्डर शेष बचे धान की मात्रा ( वजन क्विंटल में  )";
            this.txtBlPaddyPatla.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtBlPaddyPatla.Location = new Point(0x1b0, 0x19);
            this.txtBlPaddyPatla.Name = "txtBlPaddyPatla";
            this.txtBlPaddyPatla.ReadOnly = true;
            this.txtBlPaddyPatla.Size = new Size(60, 0x1a);
            this.txtBlPaddyPatla.TabIndex = 20;
            this.txtBlPaddyPatla.TabStop = false;
            this.txtBlPaddyPatla.Text = "0.00";
            this.txtBlPaddySarna.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtBlPaddySarna.Location = new Point(0x2a6, 0x18);
            this.txtBlPaddySarna.Name = "txtBlPaddySarna";
            this.txtBlPaddySarna.ReadOnly = true;
            this.txtBlPaddySarna.Size = new Size(60, 0x1a);
            this.txtBlPaddySarna.TabIndex = 0x15;
            this.txtBlPaddySarna.TabStop = false;
            this.txtBlPaddySarna.Text = "0.00";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new Point(0x2a, 0x1d);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x39, 0x10);
            this.label11.TabIndex = 7;
            this.label11.Text = "धान मोटा :";
            this.txtBlPaddyMota.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.txtBlPaddyMota.Location = new Point(0x90, 0x18);
            this.txtBlPaddyMota.Name = "txtBlPaddyMota";
            this.txtBlPaddyMota.ReadOnly = true;
            this.txtBlPaddyMota.Size = new Size(60, 0x1a);
            this.txtBlPaddyMota.TabIndex = 0x13;
            this.txtBlPaddyMota.TabStop = false;
            this.txtBlPaddyMota.Text = "0.00";
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label12.ForeColor = Color.Blue;
            this.label12.Location = new Point(0x141, 0x1c);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x3d, 0x10);
            this.label12.TabIndex = 8;
            this.label12.Text = "धान पतला :";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label13.ForeColor = Color.Blue;
            this.label13.Location = new Point(0x249, 0x1c);
            this.label13.Name = "label13";
            this.label13.Size = new Size(60, 0x10);
            this.label13.TabIndex = 9;
            this.label13.Text = "धान सरना :";
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(0x11b, 0x21);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xf2, 0x1d);
            this.label1.TabIndex = 0x26;
            this.label1.Text = "डिलीवरी आर्डर को निरस्त करें ";
            this.groupBox6.Controls.Add(this.btnNew);
            this.groupBox6.Controls.Add(this.btnClose);
            this.groupBox6.Controls.Add(this.btnSave);
            this.groupBox6.Location = new Point(14, 0x188);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(0x30d, 0x3a);
            this.groupBox6.TabIndex = 0x27;
            this.groupBox6.TabStop = false;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.btnClose.ForeColor = Color.Blue;
            this.btnClose.Location = new Point(0x1bc, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x7f, 0x2a);
            this.btnClose.TabIndex = 0x15;
            this.btnClose.Text = "बंद करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.btnSave.ForeColor = Color.Blue;
            this.btnSave.Location = new Point(0xe2, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x9c, 0x2a);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "डी ओ केंसिल करें  ";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnNew.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.btnNew.ForeColor = Color.Blue;
            this.btnNew.Location = new Point(0x2d, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(0x9c, 0x2a);
            this.btnNew.TabIndex = 0x16;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x328, 0x1eb);
            base.Controls.Add(this.groupBox6);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Name = "DOCancellationForm";
            this.Text = "DOCancellationForm";
            base.Load += new EventHandler(this.DOCancellationForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

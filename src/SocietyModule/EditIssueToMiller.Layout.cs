/*
 * Builds and positions the form's controls and wires their event handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SocietyModule
{
    public partial class EditIssueToMiller : Form
    {
        /// <summary>
        /// Layout stays suspended until all controls are added, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxIMDODetails = new System.Windows.Forms.GroupBox();
            this.lblSpecialDO = new System.Windows.Forms.Label();
            this.txtMillerCode = new System.Windows.Forms.TextBox();
            this.lblDOPaddySarna = new System.Windows.Forms.Label();
            this.txtDOPaddySarna = new System.Windows.Forms.TextBox();
            this.lblDOPaddyPatla = new System.Windows.Forms.Label();
            this.lblDOPaddyMota = new System.Windows.Forms.Label();
            this.txtDOPaddyPatla = new System.Windows.Forms.TextBox();
            this.txtDOPaddyMota = new System.Windows.Forms.TextBox();
            this.lblDOPaddyQty = new System.Windows.Forms.Label();
            this.txtMillName = new System.Windows.Forms.TextBox();
            this.lblMillName = new System.Windows.Forms.Label();
            this.txtDONumber = new System.Windows.Forms.TextBox();
            this.lblDONumber = new System.Windows.Forms.Label();
            this.txtDateOfIssue = new System.Windows.Forms.TextBox();
            this.cmbIssueNo = new System.Windows.Forms.ComboBox();
            this.lblDateOfIssue = new System.Windows.Forms.Label();
            this.lblIMNo = new System.Windows.Forms.Label();
            this.groupBoxPaddyIssued = new System.Windows.Forms.GroupBox();
            this.lblSarnaWtIssued = new System.Windows.Forms.Label();
            this.lblPatlaWtIssued = new System.Windows.Forms.Label();
            this.txtIssuedPaddySarna = new System.Windows.Forms.TextBox();
            this.lblSarnaBagsIssued = new System.Windows.Forms.Label();
            this.txtIssuedPaddyPatla = new System.Windows.Forms.TextBox();
            this.txtIssuedBagsSarna = new System.Windows.Forms.TextBox();
            this.lblPatlaBagsIssued = new System.Windows.Forms.Label();
            this.lblPaddySarna = new System.Windows.Forms.Label();
            this.txtIssuedBagsPatla = new System.Windows.Forms.TextBox();
            this.lblPaddyPatla = new System.Windows.Forms.Label();
            this.lblMotaWtIssued = new System.Windows.Forms.Label();
            this.txtIssuedPaddyMota = new System.Windows.Forms.TextBox();
            this.lblMotaBagsIssued = new System.Windows.Forms.Label();
            this.txtIssuedBagsMota = new System.Windows.Forms.TextBox();
            this.lblPaddyMota = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtJute1213 = new System.Windows.Forms.TextBox();
            this.lblJUTE = new System.Windows.Forms.Label();
            this.txtJute1314 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtJuteMillBags = new System.Windows.Forms.TextBox();
            this.lblJUTEOLD = new System.Windows.Forms.Label();
            this.groupBoxIssuedPaddyDetails = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAsterisk1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHasGivenPatlaWt = new System.Windows.Forms.TextBox();
            this.txtHasGivenSarnaWt = new System.Windows.Forms.TextBox();
            this.txtHasGivenPatlaBags = new System.Windows.Forms.TextBox();
            this.lblIssuedPaddyMota = new System.Windows.Forms.Label();
            this.txtHasGivenMotaWt = new System.Windows.Forms.TextBox();
            this.lblIssuedPaddyPatla = new System.Windows.Forms.Label();
            this.lblIssuedPaddySarna = new System.Windows.Forms.Label();
            this.txtHasGivenMotaBags = new System.Windows.Forms.TextBox();
            this.txtHasGivenSarnaBags = new System.Windows.Forms.TextBox();
            this.groupBoxTransportDetails = new System.Windows.Forms.GroupBox();
            this.txtTruck4 = new System.Windows.Forms.TextBox();
            this.txtTruck3 = new System.Windows.Forms.TextBox();
            this.txtTruck2 = new System.Windows.Forms.TextBox();
            this.txtTruck1 = new System.Windows.Forms.TextBox();
            this.lblTruckNo = new System.Windows.Forms.Label();
            this.lblTransporterName = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.lblTruckOwner = new System.Windows.Forms.Label();
            this.txtTransporterName = new System.Windows.Forms.TextBox();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.txtTruckOwnerName = new System.Windows.Forms.TextBox();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.lblAsteriskNote = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtjutePrev3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtJutePrev2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtJute1516 = new System.Windows.Forms.TextBox();
            this.txtJute1617 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridViewNewBags = new System.Windows.Forms.DataGridView();
            this.BagType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyBags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stknew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stkcolumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrevBags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridViewoldBags = new System.Windows.Forms.DataGridView();
            this.BagType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyBag1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bag_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stkold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stkcolumnName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrevBagsold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHDPEOLDPrev2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtHDPEPrev2 = new System.Windows.Forms.TextBox();
            this.txtHDPEOLD = new System.Windows.Forms.TextBox();
            this.txtHDPENew = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPDSBags = new System.Windows.Forms.TextBox();
            this.txtJUTEOLDBags = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHDPEBags = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtJute1415 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtJUTEBags = new System.Windows.Forms.TextBox();
            this.lblpaddytype = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.linkRpt = new System.Windows.Forms.LinkLabel();
            this.txtDOSearch = new System.Windows.Forms.TextBox();
            this.btnTokenSearch = new System.Windows.Forms.Button();
            this.lblTokenNo = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBoxIMDODetails.SuspendLayout();
            this.groupBoxPaddyIssued.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxIssuedPaddyDetails.SuspendLayout();
            this.groupBoxTransportDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNewBags)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewoldBags)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // lblHeading
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)238));
            this.lblHeading.Location = new Point(294, 10);
            this.lblHeading.Margin = new Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(312, 26);
            this.lblHeading.TabIndex = 30;
            this.lblHeading.Text = "मिल को जारी धान का तौल के बाद वजन";
            //
            // groupBoxIMDODetails
            //
            this.groupBoxIMDODetails.Controls.Add(this.lblSpecialDO);
            this.groupBoxIMDODetails.Controls.Add(this.txtMillerCode);
            this.groupBoxIMDODetails.Controls.Add(this.lblDOPaddySarna);
            this.groupBoxIMDODetails.Controls.Add(this.txtDOPaddySarna);
            this.groupBoxIMDODetails.Controls.Add(this.lblDOPaddyPatla);
            this.groupBoxIMDODetails.Controls.Add(this.lblDOPaddyMota);
            this.groupBoxIMDODetails.Controls.Add(this.txtDOPaddyPatla);
            this.groupBoxIMDODetails.Controls.Add(this.txtDOPaddyMota);
            this.groupBoxIMDODetails.Controls.Add(this.lblDOPaddyQty);
            this.groupBoxIMDODetails.Controls.Add(this.txtMillName);
            this.groupBoxIMDODetails.Controls.Add(this.lblMillName);
            this.groupBoxIMDODetails.Controls.Add(this.txtDONumber);
            this.groupBoxIMDODetails.Controls.Add(this.lblDONumber);
            this.groupBoxIMDODetails.Controls.Add(this.txtDateOfIssue);
            this.groupBoxIMDODetails.Controls.Add(this.cmbIssueNo);
            this.groupBoxIMDODetails.Controls.Add(this.lblDateOfIssue);
            this.groupBoxIMDODetails.Controls.Add(this.lblIMNo);
            this.groupBoxIMDODetails.Location = new Point(85, 94);
            this.groupBoxIMDODetails.Name = "groupBoxIMDODetails";
            this.groupBoxIMDODetails.Size = new Size(781, 128);
            this.groupBoxIMDODetails.TabIndex = 38;
            this.groupBoxIMDODetails.TabStop = false;
            //
            // lblSpecialDO
            //
            this.lblSpecialDO.AutoSize = true;
            this.lblSpecialDO.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblSpecialDO.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSpecialDO.Location = new Point(337, 73);
            this.lblSpecialDO.Name = "lblSpecialDO";
            this.lblSpecialDO.Size = new Size(0, 15);
            this.lblSpecialDO.TabIndex = 96;
            this.lblSpecialDO.Visible = false;
            //
            // txtMillerCode
            //
            this.txtMillerCode.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtMillerCode.Location = new Point(552, 11);
            this.txtMillerCode.Name = "txtMillerCode";
            this.txtMillerCode.ReadOnly = true;
            this.txtMillerCode.Size = new Size(76, 23);
            this.txtMillerCode.TabIndex = 69;
            this.txtMillerCode.TabStop = false;
            this.txtMillerCode.Visible = false;
            //
            // lblDOPaddySarna
            //
            this.lblDOPaddySarna.AutoSize = true;
            this.lblDOPaddySarna.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDOPaddySarna.Location = new Point(405, 99);
            this.lblDOPaddySarna.Name = "lblDOPaddySarna";
            this.lblDOPaddySarna.Size = new Size(44, 16);
            this.lblDOPaddySarna.TabIndex = 68;
            this.lblDOPaddySarna.Text = "धान सरना :";
            //
            // txtDOPaddySarna
            //
            this.txtDOPaddySarna.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtDOPaddySarna.Location = new Point(477, 96);
            this.txtDOPaddySarna.Name = "txtDOPaddySarna";
            this.txtDOPaddySarna.ReadOnly = true;
            this.txtDOPaddySarna.Size = new Size(77, 24);
            this.txtDOPaddySarna.TabIndex = 67;
            this.txtDOPaddySarna.TabStop = false;
            this.txtDOPaddySarna.Text = "0.00";
            //
            // lblDOPaddyPatla
            //
            this.lblDOPaddyPatla.AutoSize = true;
            this.lblDOPaddyPatla.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDOPaddyPatla.Location = new Point(233, 100);
            this.lblDOPaddyPatla.Name = "lblDOPaddyPatla";
            this.lblDOPaddyPatla.Size = new Size(46, 16);
            this.lblDOPaddyPatla.TabIndex = 66;
            this.lblDOPaddyPatla.Text = "धान पतला :";
            //
            // lblDOPaddyMota
            //
            this.lblDOPaddyMota.AutoSize = true;
            this.lblDOPaddyMota.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDOPaddyMota.Location = new Point(34, 100);
            this.lblDOPaddyMota.Name = "lblDOPaddyMota";
            this.lblDOPaddyMota.Size = new Size(46, 16);
            this.lblDOPaddyMota.TabIndex = 64;
            this.lblDOPaddyMota.Text = "धान मोटा :  ";
            //
            // txtDOPaddyPatla
            //
            this.txtDOPaddyPatla.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtDOPaddyPatla.Location = new Point(305, 96);
            this.txtDOPaddyPatla.Name = "txtDOPaddyPatla";
            this.txtDOPaddyPatla.ReadOnly = true;
            this.txtDOPaddyPatla.Size = new Size(77, 24);
            this.txtDOPaddyPatla.TabIndex = 65;
            this.txtDOPaddyPatla.TabStop = false;
            this.txtDOPaddyPatla.Text = "0.00";
            //
            // txtDOPaddyMota
            //
            this.txtDOPaddyMota.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtDOPaddyMota.Location = new Point(110, 96);
            this.txtDOPaddyMota.Name = "txtDOPaddyMota";
            this.txtDOPaddyMota.ReadOnly = true;
            this.txtDOPaddyMota.Size = new Size(77, 24);
            this.txtDOPaddyMota.TabIndex = 63;
            this.txtDOPaddyMota.TabStop = false;
            this.txtDOPaddyMota.Text = "0.00";
            //
            // lblDOPaddyQty
            //
            this.lblDOPaddyQty.AutoSize = true;
            this.lblDOPaddyQty.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDOPaddyQty.ForeColor = System.Drawing.Color.Red;
            this.lblDOPaddyQty.Location = new Point(30, 73);
            this.lblDOPaddyQty.Name = "lblDOPaddyQty";
            this.lblDOPaddyQty.Size = new Size(237, 17);
            this.lblDOPaddyQty.TabIndex = 62;
            this.lblDOPaddyQty.Text = "डिलीवरी आर्डर में धान की मात्रा ( वजन क्विंटल में  )";
            //
            // txtMillName
            //
            this.txtMillName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtMillName.Location = new Point(419, 42);
            this.txtMillName.Name = "txtMillName";
            this.txtMillName.ReadOnly = true;
            this.txtMillName.Size = new Size(343, 23);
            this.txtMillName.TabIndex = 43;
            this.txtMillName.TabStop = false;
            //
            // lblMillName
            //
            this.lblMillName.AutoSize = true;
            this.lblMillName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblMillName.ForeColor = System.Drawing.Color.Blue;
            this.lblMillName.Location = new Point(337, 47);
            this.lblMillName.Name = "lblMillName";
            this.lblMillName.Size = new Size(71, 17);
            this.lblMillName.TabIndex = 42;
            this.lblMillName.Text = "मिल का नाम :";
            //
            // txtDONumber
            //
            this.txtDONumber.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtDONumber.Location = new Point(114, 46);
            this.txtDONumber.Name = "txtDONumber";
            this.txtDONumber.ReadOnly = true;
            this.txtDONumber.Size = new Size(193, 24);
            this.txtDONumber.TabIndex = 41;
            this.txtDONumber.TabStop = false;
            //
            // lblDONumber
            //
            this.lblDONumber.AutoSize = true;
            this.lblDONumber.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDONumber.ForeColor = System.Drawing.Color.Blue;
            this.lblDONumber.Location = new Point(32, 49);
            this.lblDONumber.Name = "lblDONumber";
            this.lblDONumber.Size = new Size(73, 17);
            this.lblDONumber.TabIndex = 40;
            this.lblDONumber.Text = "डीओ क्रमांक :";
            //
            // txtDateOfIssue
            //
            this.txtDateOfIssue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtDateOfIssue.Location = new Point(419, 11);
            this.txtDateOfIssue.Name = "txtDateOfIssue";
            this.txtDateOfIssue.ReadOnly = true;
            this.txtDateOfIssue.Size = new Size(107, 23);
            this.txtDateOfIssue.TabIndex = 39;
            this.txtDateOfIssue.TabStop = false;
            //
            // cmbIssueNo
            //
            this.cmbIssueNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIssueNo.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.cmbIssueNo.FormattingEnabled = true;
            this.cmbIssueNo.Location = new Point(112, 13);
            this.cmbIssueNo.Name = "cmbIssueNo";
            this.cmbIssueNo.Size = new Size(195, 26);
            this.cmbIssueNo.TabIndex = 1;
            this.cmbIssueNo.SelectionChangeCommitted += new EventHandler(this.cmbIssueNo_SelectionChangeCommitted);
            //
            // lblDateOfIssue
            //
            this.lblDateOfIssue.AutoSize = true;
            this.lblDateOfIssue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDateOfIssue.ForeColor = System.Drawing.Color.Blue;
            this.lblDateOfIssue.Location = new Point(337, 18);
            this.lblDateOfIssue.Name = "lblDateOfIssue";
            this.lblDateOfIssue.Size = new Size(68, 17);
            this.lblDateOfIssue.TabIndex = 37;
            this.lblDateOfIssue.Text = "जारी दिनांक :";
            //
            // lblIMNo
            //
            this.lblIMNo.AutoSize = true;
            this.lblIMNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblIMNo.ForeColor = System.Drawing.Color.Blue;
            this.lblIMNo.Location = new Point(30, 18);
            this.lblIMNo.Name = "lblIMNo";
            this.lblIMNo.Size = new Size(69, 17);
            this.lblIMNo.TabIndex = 36;
            this.lblIMNo.Text = "जारी क्रमांक :";
            //
            // groupBoxPaddyIssued
            //
            this.groupBoxPaddyIssued.Controls.Add(this.lblSarnaWtIssued);
            this.groupBoxPaddyIssued.Controls.Add(this.lblPatlaWtIssued);
            this.groupBoxPaddyIssued.Controls.Add(this.txtIssuedPaddySarna);
            this.groupBoxPaddyIssued.Controls.Add(this.lblSarnaBagsIssued);
            this.groupBoxPaddyIssued.Controls.Add(this.txtIssuedPaddyPatla);
            this.groupBoxPaddyIssued.Controls.Add(this.txtIssuedBagsSarna);
            this.groupBoxPaddyIssued.Controls.Add(this.lblPatlaBagsIssued);
            this.groupBoxPaddyIssued.Controls.Add(this.lblPaddySarna);
            this.groupBoxPaddyIssued.Controls.Add(this.txtIssuedBagsPatla);
            this.groupBoxPaddyIssued.Controls.Add(this.lblPaddyPatla);
            this.groupBoxPaddyIssued.Controls.Add(this.lblMotaWtIssued);
            this.groupBoxPaddyIssued.Controls.Add(this.txtIssuedPaddyMota);
            this.groupBoxPaddyIssued.Controls.Add(this.lblMotaBagsIssued);
            this.groupBoxPaddyIssued.Controls.Add(this.txtIssuedBagsMota);
            this.groupBoxPaddyIssued.Controls.Add(this.lblPaddyMota);
            this.groupBoxPaddyIssued.ForeColor = System.Drawing.Color.Red;
            this.groupBoxPaddyIssued.Location = new Point(90, 312);
            this.groupBoxPaddyIssued.Name = "groupBoxPaddyIssued";
            this.groupBoxPaddyIssued.Size = new Size(781, 71);
            this.groupBoxPaddyIssued.TabIndex = 39;
            this.groupBoxPaddyIssued.TabStop = false;
            this.groupBoxPaddyIssued.Text = "जारी धान का विवरण";
            //
            // lblSarnaWtIssued
            //
            this.lblSarnaWtIssued.AutoSize = true;
            this.lblSarnaWtIssued.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblSarnaWtIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblSarnaWtIssued.Location = new Point(716, 15);
            this.lblSarnaWtIssued.Name = "lblSarnaWtIssued";
            this.lblSarnaWtIssued.Size = new Size(31, 17);
            this.lblSarnaWtIssued.TabIndex = 49;
            this.lblSarnaWtIssued.Text = "वजन";
            //
            // lblPatlaWtIssued
            //
            this.lblPatlaWtIssued.AutoSize = true;
            this.lblPatlaWtIssued.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblPatlaWtIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblPatlaWtIssued.Location = new Point(469, 15);
            this.lblPatlaWtIssued.Name = "lblPatlaWtIssued";
            this.lblPatlaWtIssued.Size = new Size(31, 17);
            this.lblPatlaWtIssued.TabIndex = 49;
            this.lblPatlaWtIssued.Text = "वजन";
            //
            // txtIssuedPaddySarna
            //
            this.txtIssuedPaddySarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtIssuedPaddySarna.Location = new Point(703, 38);
            this.txtIssuedPaddySarna.Name = "txtIssuedPaddySarna";
            this.txtIssuedPaddySarna.Size = new Size(70, 23);
            this.txtIssuedPaddySarna.TabIndex = 7;
            this.txtIssuedPaddySarna.KeyPress += new KeyPressEventHandler(this.txtIssuedPaddySarna_KeyPress);
            this.txtIssuedPaddySarna.Leave += new EventHandler(this.txtIssuedPaddySarna_Leave);
            //
            // lblSarnaBagsIssued
            //
            this.lblSarnaBagsIssued.AutoSize = true;
            this.lblSarnaBagsIssued.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblSarnaBagsIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblSarnaBagsIssued.Location = new Point(644, 15);
            this.lblSarnaBagsIssued.Name = "lblSarnaBagsIssued";
            this.lblSarnaBagsIssued.Size = new Size(24, 17);
            this.lblSarnaBagsIssued.TabIndex = 47;
            this.lblSarnaBagsIssued.Text = "बोरे";
            //
            // txtIssuedPaddyPatla
            //
            this.txtIssuedPaddyPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtIssuedPaddyPatla.Location = new Point(452, 38);
            this.txtIssuedPaddyPatla.Name = "txtIssuedPaddyPatla";
            this.txtIssuedPaddyPatla.Size = new Size(70, 23);
            this.txtIssuedPaddyPatla.TabIndex = 5;
            this.txtIssuedPaddyPatla.KeyPress += new KeyPressEventHandler(this.txtIssuedPaddyPatla_KeyPress);
            this.txtIssuedPaddyPatla.Leave += new EventHandler(this.txtIssuedPaddyPatla_Leave);
            //
            // txtIssuedBagsSarna
            //
            this.txtIssuedBagsSarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtIssuedBagsSarna.Location = new Point(633, 38);
            this.txtIssuedBagsSarna.MaxLength = 7;
            this.txtIssuedBagsSarna.Name = "txtIssuedBagsSarna";
            this.txtIssuedBagsSarna.ReadOnly = true;
            this.txtIssuedBagsSarna.Size = new Size(60, 23);
            this.txtIssuedBagsSarna.TabIndex = 6;
            this.txtIssuedBagsSarna.KeyPress += new KeyPressEventHandler(this.txtIssuedBagsSarna_KeyPress);
            this.txtIssuedBagsSarna.Leave += new EventHandler(this.txtIssuedBagsSarna_Leave);
            //
            // lblPatlaBagsIssued
            //
            this.lblPatlaBagsIssued.AutoSize = true;
            this.lblPatlaBagsIssued.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblPatlaBagsIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblPatlaBagsIssued.Location = new Point(391, 15);
            this.lblPatlaBagsIssued.Name = "lblPatlaBagsIssued";
            this.lblPatlaBagsIssued.Size = new Size(24, 17);
            this.lblPatlaBagsIssued.TabIndex = 47;
            this.lblPatlaBagsIssued.Text = "बोरे";
            //
            // lblPaddySarna
            //
            this.lblPaddySarna.AutoSize = true;
            this.lblPaddySarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblPaddySarna.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddySarna.Location = new Point(557, 40);
            this.lblPaddySarna.Name = "lblPaddySarna";
            this.lblPaddySarna.Size = new Size(60, 17);
            this.lblPaddySarna.TabIndex = 45;
            this.lblPaddySarna.Text = "धान सरना :";
            //
            // txtIssuedBagsPatla
            //
            this.txtIssuedBagsPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtIssuedBagsPatla.Location = new Point(377, 38);
            this.txtIssuedBagsPatla.MaxLength = 7;
            this.txtIssuedBagsPatla.Name = "txtIssuedBagsPatla";
            this.txtIssuedBagsPatla.ReadOnly = true;
            this.txtIssuedBagsPatla.Size = new Size(60, 23);
            this.txtIssuedBagsPatla.TabIndex = 4;
            this.txtIssuedBagsPatla.KeyPress += new KeyPressEventHandler(this.txtIssuedBagsPatla_KeyPress);
            this.txtIssuedBagsPatla.Leave += new EventHandler(this.txtIssuedBagsPatla_Leave);
            //
            // lblPaddyPatla
            //
            this.lblPaddyPatla.AutoSize = true;
            this.lblPaddyPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblPaddyPatla.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyPatla.Location = new Point(302, 40);
            this.lblPaddyPatla.Name = "lblPaddyPatla";
            this.lblPaddyPatla.Size = new Size(61, 17);
            this.lblPaddyPatla.TabIndex = 45;
            this.lblPaddyPatla.Text = "धान पतला :";
            //
            // lblMotaWtIssued
            //
            this.lblMotaWtIssued.AutoSize = true;
            this.lblMotaWtIssued.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblMotaWtIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblMotaWtIssued.Location = new Point(176, 17);
            this.lblMotaWtIssued.Name = "lblMotaWtIssued";
            this.lblMotaWtIssued.Size = new Size(31, 17);
            this.lblMotaWtIssued.TabIndex = 44;
            this.lblMotaWtIssued.Text = "वजन";
            //
            // txtIssuedPaddyMota
            //
            this.txtIssuedPaddyMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtIssuedPaddyMota.Location = new Point(168, 38);
            this.txtIssuedPaddyMota.Name = "txtIssuedPaddyMota";
            this.txtIssuedPaddyMota.Size = new Size(70, 23);
            this.txtIssuedPaddyMota.TabIndex = 3;
            this.txtIssuedPaddyMota.KeyPress += new KeyPressEventHandler(this.txtIssuedPaddyMota_KeyPress);
            this.txtIssuedPaddyMota.Leave += new EventHandler(this.txtIssuedPaddyMota_Leave);
            //
            // lblMotaBagsIssued
            //
            this.lblMotaBagsIssued.AutoSize = true;
            this.lblMotaBagsIssued.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblMotaBagsIssued.ForeColor = System.Drawing.Color.Blue;
            this.lblMotaBagsIssued.Location = new Point(102, 17);
            this.lblMotaBagsIssued.Name = "lblMotaBagsIssued";
            this.lblMotaBagsIssued.Size = new Size(24, 17);
            this.lblMotaBagsIssued.TabIndex = 42;
            this.lblMotaBagsIssued.Text = "बोरे";
            //
            // txtIssuedBagsMota
            //
            this.txtIssuedBagsMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtIssuedBagsMota.Location = new Point(87, 38);
            this.txtIssuedBagsMota.MaxLength = 7;
            this.txtIssuedBagsMota.Name = "txtIssuedBagsMota";
            this.txtIssuedBagsMota.ReadOnly = true;
            this.txtIssuedBagsMota.Size = new Size(60, 23);
            this.txtIssuedBagsMota.TabIndex = 2;
            this.txtIssuedBagsMota.KeyPress += new KeyPressEventHandler(this.txtIssuedBagsMota_KeyPress);
            this.txtIssuedBagsMota.Leave += new EventHandler(this.txtIssuedBagsMota_Leave);
            //
            // lblPaddyMota
            //
            this.lblPaddyMota.AutoSize = true;
            this.lblPaddyMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblPaddyMota.ForeColor = System.Drawing.Color.Blue;
            this.lblPaddyMota.Location = new Point(19, 38);
            this.lblPaddyMota.Name = "lblPaddyMota";
            this.lblPaddyMota.Size = new Size(56, 17);
            this.lblPaddyMota.TabIndex = 40;
            this.lblPaddyMota.Text = "धान मोटा :";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.btnDelete);
            this.groupBox5.Controls.Add(this.btnClose);
            this.groupBox5.Controls.Add(this.btnSave);
            this.groupBox5.Location = new Point(47, 686);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(781, 57);
            this.groupBox5.TabIndex = 43;
            this.groupBox5.TabStop = false;
            //
            // btnDelete
            //
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.btnDelete.Location = new Point(377, 15);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(91, 35);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "हटाएँ";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            //
            // btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.btnClose.Location = new Point(619, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(103, 35);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "बन्द करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // btnSave
            //
            this.btnSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.btnSave.Location = new Point(110, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(123, 35);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // txtJute1213
            //
            this.txtJute1213.Location = new Point(915, 659);
            this.txtJute1213.MaxLength = 7;
            this.txtJute1213.Name = "txtJute1213";
            this.txtJute1213.ReadOnly = true;
            this.txtJute1213.Size = new Size(48, 20);
            this.txtJute1213.TabIndex = 9;
            this.txtJute1213.Text = "0";
            this.txtJute1213.Visible = false;
            this.txtJute1213.KeyPress += new KeyPressEventHandler(this.txtJute1213_KeyPress);
            this.txtJute1213.Leave += new EventHandler(this.txtJute1213_Leave);
            //
            // lblJUTE
            //
            this.lblJUTE.AutoSize = true;
            this.lblJUTE.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblJUTE.ForeColor = System.Drawing.Color.Blue;
            this.lblJUTE.Location = new Point(846, 658);
            this.lblJUTE.Name = "lblJUTE";
            this.lblJUTE.Size = new Size(126, 13);
            this.lblJUTE.TabIndex = 20;
            this.lblJUTE.Text = "एच.डी.पी.ई एक भर्ती 2122:";
            this.lblJUTE.Visible = false;
            //
            // txtJute1314
            //
            this.txtJute1314.Location = new Point(877, 659);
            this.txtJute1314.MaxLength = 7;
            this.txtJute1314.Name = "txtJute1314";
            this.txtJute1314.ReadOnly = true;
            this.txtJute1314.Size = new Size(48, 20);
            this.txtJute1314.TabIndex = 10;
            this.txtJute1314.Text = "0";
            this.txtJute1314.Visible = false;
            this.txtJute1314.KeyPress += new KeyPressEventHandler(this.txtJute1314_KeyPress);
            this.txtJute1314.Leave += new EventHandler(this.txtJute1314_Leave);
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8F);
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new Point(871, 659);
            this.label18.Name = "label18";
            this.label18.Size = new Size(67, 13);
            this.label18.TabIndex = 22;
            this.label18.Text = "सोसाइटी का :";
            this.label18.Visible = false;
            //
            // txtJuteMillBags
            //
            this.txtJuteMillBags.Font = new Font("Microsoft Sans Serif", 10F);
            this.txtJuteMillBags.Location = new Point(877, 649);
            this.txtJuteMillBags.MaxLength = 7;
            this.txtJuteMillBags.Name = "txtJuteMillBags";
            this.txtJuteMillBags.ReadOnly = true;
            this.txtJuteMillBags.Size = new Size(48, 23);
            this.txtJuteMillBags.TabIndex = 96;
            this.txtJuteMillBags.Text = "0";
            this.txtJuteMillBags.Visible = false;
            this.txtJuteMillBags.KeyPress += new KeyPressEventHandler(this.txtJuteMillBags_KeyPress);
            this.txtJuteMillBags.Leave += new EventHandler(this.txtJuteMillBags_Leave);
            //
            // lblJUTEOLD
            //
            this.lblJUTEOLD.AutoSize = true;
            this.lblJUTEOLD.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblJUTEOLD.ForeColor = System.Drawing.Color.Blue;
            this.lblJUTEOLD.Location = new Point(858, 659);
            this.lblJUTEOLD.Name = "lblJUTEOLD";
            this.lblJUTEOLD.Size = new Size(99, 13);
            this.lblJUTEOLD.TabIndex = 97;
            this.lblJUTEOLD.Text = "मिलर पुराना बारदाने :";
            this.lblJUTEOLD.Visible = false;
            //
            // groupBoxIssuedPaddyDetails
            //
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label8);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label7);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblAsterisk1);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label1);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label2);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label3);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label4);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label5);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.label6);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenPatlaWt);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenSarnaWt);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenPatlaBags);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblIssuedPaddyMota);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenMotaWt);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblIssuedPaddyPatla);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.lblIssuedPaddySarna);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenMotaBags);
            this.groupBoxIssuedPaddyDetails.Controls.Add(this.txtHasGivenSarnaBags);
            this.groupBoxIssuedPaddyDetails.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.groupBoxIssuedPaddyDetails.ForeColor = System.Drawing.Color.Red;
            this.groupBoxIssuedPaddyDetails.Location = new Point(88, 231);
            this.groupBoxIssuedPaddyDetails.Name = "groupBoxIssuedPaddyDetails";
            this.groupBoxIssuedPaddyDetails.Size = new Size(781, 78);
            this.groupBoxIssuedPaddyDetails.TabIndex = 43;
            this.groupBoxIssuedPaddyDetails.TabStop = false;
            this.groupBoxIssuedPaddyDetails.Text = "डिलीवरी आर्डर के विरूद्ध दिया जा चुका धान का विवरण  ( वजन क्विंटल में  )";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label8.Location = new Point(538, 39);
            this.label8.Name = "label8";
            this.label8.Size = new Size(16, 20);
            this.label8.TabIndex = 96;
            this.label8.Text = "*";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label7.Location = new Point(283, 41);
            this.label7.Name = "label7";
            this.label7.Size = new Size(16, 20);
            this.label7.TabIndex = 95;
            this.label7.Text = "*";
            //
            // lblAsterisk1
            //
            this.lblAsterisk1.AutoSize = true;
            this.lblAsterisk1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.lblAsterisk1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblAsterisk1.Location = new Point(6, 41);
            this.lblAsterisk1.Name = "lblAsterisk1";
            this.lblAsterisk1.Size = new Size(16, 20);
            this.lblAsterisk1.TabIndex = 94;
            this.lblAsterisk1.Text = "*";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new Point(716, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 17);
            this.label1.TabIndex = 39;
            this.label1.Text = "वजन";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new Point(644, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(24, 17);
            this.label2.TabIndex = 38;
            this.label2.Text = "बोरे";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new Point(176, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(31, 17);
            this.label3.TabIndex = 43;
            this.label3.Text = "वजन";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new Point(469, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(31, 17);
            this.label4.TabIndex = 42;
            this.label4.Text = "वजन";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new Point(391, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(24, 17);
            this.label5.TabIndex = 41;
            this.label5.Text = "बोरे";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new Point(102, 17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(24, 17);
            this.label6.TabIndex = 40;
            this.label6.Text = "बोरे";
            //
            // txtHasGivenPatlaWt
            //
            this.txtHasGivenPatlaWt.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtHasGivenPatlaWt.Location = new Point(456, 39);
            this.txtHasGivenPatlaWt.Name = "txtHasGivenPatlaWt";
            this.txtHasGivenPatlaWt.ReadOnly = true;
            this.txtHasGivenPatlaWt.Size = new Size(70, 24);
            this.txtHasGivenPatlaWt.TabIndex = 20;
            this.txtHasGivenPatlaWt.TabStop = false;
            this.txtHasGivenPatlaWt.Text = "0.00";
            //
            // txtHasGivenSarnaWt
            //
            this.txtHasGivenSarnaWt.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtHasGivenSarnaWt.Location = new Point(704, 39);
            this.txtHasGivenSarnaWt.Name = "txtHasGivenSarnaWt";
            this.txtHasGivenSarnaWt.ReadOnly = true;
            this.txtHasGivenSarnaWt.Size = new Size(70, 24);
            this.txtHasGivenSarnaWt.TabIndex = 21;
            this.txtHasGivenSarnaWt.TabStop = false;
            this.txtHasGivenSarnaWt.Text = "0.00";
            //
            // txtHasGivenPatlaBags
            //
            this.txtHasGivenPatlaBags.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtHasGivenPatlaBags.Location = new Point(380, 39);
            this.txtHasGivenPatlaBags.Name = "txtHasGivenPatlaBags";
            this.txtHasGivenPatlaBags.ReadOnly = true;
            this.txtHasGivenPatlaBags.Size = new Size(60, 24);
            this.txtHasGivenPatlaBags.TabIndex = 8;
            this.txtHasGivenPatlaBags.TabStop = false;
            this.txtHasGivenPatlaBags.Text = "0";
            //
            // lblIssuedPaddyMota
            //
            this.lblIssuedPaddyMota.AutoSize = true;
            this.lblIssuedPaddyMota.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblIssuedPaddyMota.ForeColor = System.Drawing.Color.Blue;
            this.lblIssuedPaddyMota.Location = new Point(20, 42);
            this.lblIssuedPaddyMota.Name = "lblIssuedPaddyMota";
            this.lblIssuedPaddyMota.Size = new Size(56, 17);
            this.lblIssuedPaddyMota.TabIndex = 7;
            this.lblIssuedPaddyMota.Text = "धान मोटा :";
            //
            // txtHasGivenMotaWt
            //
            this.txtHasGivenMotaWt.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtHasGivenMotaWt.Location = new Point(168, 39);
            this.txtHasGivenMotaWt.Name = "txtHasGivenMotaWt";
            this.txtHasGivenMotaWt.ReadOnly = true;
            this.txtHasGivenMotaWt.Size = new Size(70, 24);
            this.txtHasGivenMotaWt.TabIndex = 19;
            this.txtHasGivenMotaWt.TabStop = false;
            this.txtHasGivenMotaWt.Text = "0.00";
            //
            // lblIssuedPaddyPatla
            //
            this.lblIssuedPaddyPatla.AutoSize = true;
            this.lblIssuedPaddyPatla.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblIssuedPaddyPatla.ForeColor = System.Drawing.Color.Blue;
            this.lblIssuedPaddyPatla.Location = new Point(302, 42);
            this.lblIssuedPaddyPatla.Name = "lblIssuedPaddyPatla";
            this.lblIssuedPaddyPatla.Size = new Size(61, 17);
            this.lblIssuedPaddyPatla.TabIndex = 8;
            this.lblIssuedPaddyPatla.Text = "धान पतला :";
            //
            // lblIssuedPaddySarna
            //
            this.lblIssuedPaddySarna.AutoSize = true;
            this.lblIssuedPaddySarna.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblIssuedPaddySarna.ForeColor = System.Drawing.Color.Blue;
            this.lblIssuedPaddySarna.Location = new Point(557, 42);
            this.lblIssuedPaddySarna.Name = "lblIssuedPaddySarna";
            this.lblIssuedPaddySarna.Size = new Size(60, 17);
            this.lblIssuedPaddySarna.TabIndex = 9;
            this.lblIssuedPaddySarna.Text = "धान सरना :";
            //
            // txtHasGivenMotaBags
            //
            this.txtHasGivenMotaBags.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtHasGivenMotaBags.Location = new Point(92, 39);
            this.txtHasGivenMotaBags.Name = "txtHasGivenMotaBags";
            this.txtHasGivenMotaBags.ReadOnly = true;
            this.txtHasGivenMotaBags.Size = new Size(60, 24);
            this.txtHasGivenMotaBags.TabIndex = 7;
            this.txtHasGivenMotaBags.TabStop = false;
            this.txtHasGivenMotaBags.Text = "0";
            //
            // txtHasGivenSarnaBags
            //
            this.txtHasGivenSarnaBags.Font = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.txtHasGivenSarnaBags.Location = new Point(633, 39);
            this.txtHasGivenSarnaBags.Name = "txtHasGivenSarnaBags";
            this.txtHasGivenSarnaBags.ReadOnly = true;
            this.txtHasGivenSarnaBags.Size = new Size(60, 24);
            this.txtHasGivenSarnaBags.TabIndex = 9;
            this.txtHasGivenSarnaBags.TabStop = false;
            this.txtHasGivenSarnaBags.Text = "0";
            //
            // groupBoxTransportDetails
            //
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck4);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck3);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck2);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruck1);
            this.groupBoxTransportDetails.Controls.Add(this.lblTruckNo);
            this.groupBoxTransportDetails.Controls.Add(this.lblTransporterName);
            this.groupBoxTransportDetails.Controls.Add(this.lblDriverName);
            this.groupBoxTransportDetails.Controls.Add(this.lblTruckOwner);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruckNo);
            this.groupBoxTransportDetails.Controls.Add(this.txtTransporterName);
            this.groupBoxTransportDetails.Controls.Add(this.txtDriverName);
            this.groupBoxTransportDetails.Controls.Add(this.txtTruckOwnerName);
            this.groupBoxTransportDetails.Location = new Point(47, 620);
            this.groupBoxTransportDetails.Name = "groupBoxTransportDetails";
            this.groupBoxTransportDetails.Size = new Size(781, 66);
            this.groupBoxTransportDetails.TabIndex = 42;
            this.groupBoxTransportDetails.TabStop = false;
            //
            // txtTruck4
            //
            this.txtTruck4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTruck4.Location = new Point(714, 9);
            this.txtTruck4.MaxLength = 4;
            this.txtTruck4.Name = "txtTruck4";
            this.txtTruck4.Size = new Size(51, 23);
            this.txtTruck4.TabIndex = 29;
            this.txtTruck4.Visible = false;
            this.txtTruck4.KeyPress += new KeyPressEventHandler(this.txtTruck4_KeyPress);
            this.txtTruck4.Leave += new EventHandler(this.txtTruck4_Leave);
            //
            // txtTruck3
            //
            this.txtTruck3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTruck3.Location = new Point(670, 10);
            this.txtTruck3.MaxLength = 2;
            this.txtTruck3.Name = "txtTruck3";
            this.txtTruck3.Size = new Size(38, 23);
            this.txtTruck3.TabIndex = 28;
            this.txtTruck3.Visible = false;
            this.txtTruck3.KeyPress += new KeyPressEventHandler(this.txtTruck3_KeyPress);
            this.txtTruck3.Leave += new EventHandler(this.txtTruck3_Leave);
            //
            // txtTruck2
            //
            this.txtTruck2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTruck2.Location = new Point(624, 10);
            this.txtTruck2.MaxLength = 2;
            this.txtTruck2.Name = "txtTruck2";
            this.txtTruck2.Size = new Size(38, 23);
            this.txtTruck2.TabIndex = 27;
            this.txtTruck2.Visible = false;
            this.txtTruck2.KeyPress += new KeyPressEventHandler(this.txtTruck2_KeyPress);
            this.txtTruck2.Leave += new EventHandler(this.txtTruck2_Leave);
            //
            // txtTruck1
            //
            this.txtTruck1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTruck1.Location = new Point(577, 11);
            this.txtTruck1.MaxLength = 2;
            this.txtTruck1.Name = "txtTruck1";
            this.txtTruck1.Size = new Size(38, 23);
            this.txtTruck1.TabIndex = 26;
            this.txtTruck1.Visible = false;
            this.txtTruck1.KeyPress += new KeyPressEventHandler(this.txtTruck1_KeyPress);
            this.txtTruck1.Leave += new EventHandler(this.txtTruck1_Leave);
            //
            // lblTruckNo
            //
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblTruckNo.Location = new Point(438, 15);
            this.lblTruckNo.Name = "lblTruckNo";
            this.lblTruckNo.Size = new Size(49, 16);
            this.lblTruckNo.TabIndex = 10;
            this.lblTruckNo.Text = "ट्रक क्रमांक:";
            //
            // lblTransporterName
            //
            this.lblTransporterName.AutoSize = true;
            this.lblTransporterName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblTransporterName.Location = new Point(18, 16);
            this.lblTransporterName.Name = "lblTransporterName";
            this.lblTransporterName.Size = new Size(66, 16);
            this.lblTransporterName.TabIndex = 11;
            this.lblTransporterName.Text = "ट्रांसपोर्टर का नाम:";
            //
            // lblDriverName
            //
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblDriverName.Location = new Point(16, 41);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new Size(59, 16);
            this.lblDriverName.TabIndex = 12;
            this.lblDriverName.Text = "ड्राइवर का नाम:";
            //
            // lblTruckOwner
            //
            this.lblTruckOwner.AutoSize = true;
            this.lblTruckOwner.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.lblTruckOwner.Location = new Point(437, 41);
            this.lblTruckOwner.Name = "lblTruckOwner";
            this.lblTruckOwner.Size = new Size(76, 16);
            this.lblTruckOwner.TabIndex = 13;
            this.lblTruckOwner.Text = "ट्रक मालिक का नाम:";
            //
            // txtTransporterName
            //
            this.txtTransporterName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTransporterName.Location = new Point(136, 11);
            this.txtTransporterName.MaxLength = 100;
            this.txtTransporterName.Name = "txtTransporterName";
            this.txtTransporterName.ReadOnly = true;
            this.txtTransporterName.Size = new Size(188, 23);
            this.txtTransporterName.TabIndex = 12;
            this.txtTransporterName.KeyPress += new KeyPressEventHandler(this.txtTransporterName_KeyPress);
            //
            // txtDriverName
            //
            this.txtDriverName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtDriverName.Location = new Point(135, 39);
            this.txtDriverName.MaxLength = 100;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.ReadOnly = true;
            this.txtDriverName.Size = new Size(188, 23);
            this.txtDriverName.TabIndex = 13;
            this.txtDriverName.KeyPress += new KeyPressEventHandler(this.txtDriverName_KeyPress);
            //
            // txtTruckOwnerName
            //
            this.txtTruckOwnerName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTruckOwnerName.Location = new Point(578, 39);
            this.txtTruckOwnerName.MaxLength = 100;
            this.txtTruckOwnerName.Name = "txtTruckOwnerName";
            this.txtTruckOwnerName.ReadOnly = true;
            this.txtTruckOwnerName.Size = new Size(188, 23);
            this.txtTruckOwnerName.TabIndex = 15;
            this.txtTruckOwnerName.KeyPress += new KeyPressEventHandler(this.txtTruckOwnerName_KeyPress);
            //
            // txtTruckNo
            //
            this.txtTruckNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtTruckNo.Location = new Point(577, 10);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.ReadOnly = true;
            this.txtTruckNo.Size = new Size(188, 23);
            this.txtTruckNo.TabIndex = 14;
            this.txtTruckNo.KeyPress += new KeyPressEventHandler(this.txtTruckNo_KeyPress);
            //
            // lblAsteriskNote
            //
            this.lblAsteriskNote.AutoSize = true;
            this.lblAsteriskNote.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.lblAsteriskNote.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblAsteriskNote.Location = new Point(135, 750);
            this.lblAsteriskNote.Name = "lblAsteriskNote";
            this.lblAsteriskNote.Size = new Size(483, 20);
            this.lblAsteriskNote.TabIndex = 95;
            this.lblAsteriskNote.Text = "*   - डिलिवरी ऑर्डर के विरुद्ध जारी धान की गणना चयनित प्राप्ति क्रमांक को छोड़कर की गई है ।";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.txtjutePrev3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtJutePrev2);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtJute1516);
            this.groupBox1.Controls.Add(this.txtJute1617);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.txtNewBags);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new Point(12, 383);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(952, 240);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            //
            // txtjutePrev3
            //
            this.txtjutePrev3.Location = new Point(32, 141);
            this.txtjutePrev3.MaxLength = 7;
            this.txtjutePrev3.Name = "txtjutePrev3";
            this.txtjutePrev3.ReadOnly = true;
            this.txtjutePrev3.Size = new Size(48, 20);
            this.txtjutePrev3.TabIndex = 52;
            this.txtjutePrev3.Text = "0";
            this.txtjutePrev3.Visible = false;
            this.txtjutePrev3.KeyPress += new KeyPressEventHandler(this.txtjutePrev3_KeyPress);
            this.txtjutePrev3.Leave += new EventHandler(this.txtjutePrev3_Leave);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label14.Location = new Point(6, 42);
            this.label14.Name = "label14";
            this.label14.Size = new Size(90, 16);
            this.label14.TabIndex = 41;
            this.label14.Text = "कुल बारदानों की संख्या : ";
            //
            // txtJutePrev2
            //
            this.txtJutePrev2.Location = new Point(30, 141);
            this.txtJutePrev2.MaxLength = 7;
            this.txtJutePrev2.Name = "txtJutePrev2";
            this.txtJutePrev2.ReadOnly = true;
            this.txtJutePrev2.Size = new Size(48, 20);
            this.txtJutePrev2.TabIndex = 50;
            this.txtJutePrev2.Text = "0";
            this.txtJutePrev2.Visible = false;
            this.txtJutePrev2.KeyPress += new KeyPressEventHandler(this.txtJutePrev2_KeyPress);
            this.txtJutePrev2.Leave += new EventHandler(this.txtJutePrev2_Leave);
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label37.ForeColor = System.Drawing.Color.Blue;
            this.label37.Location = new Point(19, 104);
            this.label37.Name = "label37";
            this.label37.Size = new Size(53, 17);
            this.label37.TabIndex = 51;
            this.label37.Text = "19-20 :";
            this.label37.Visible = false;
            //
            // txtJute1516
            //
            this.txtJute1516.Location = new Point(30, 143);
            this.txtJute1516.MaxLength = 7;
            this.txtJute1516.Name = "txtJute1516";
            this.txtJute1516.ReadOnly = true;
            this.txtJute1516.Size = new Size(48, 20);
            this.txtJute1516.TabIndex = 12;
            this.txtJute1516.Text = "0";
            this.txtJute1516.Visible = false;
            this.txtJute1516.KeyPress += new KeyPressEventHandler(this.txtJute1516_KeyPress);
            this.txtJute1516.Leave += new EventHandler(this.txtJute1516_Leave);
            //
            // txtJute1617
            //
            this.txtJute1617.Location = new Point(28, 146);
            this.txtJute1617.MaxLength = 7;
            this.txtJute1617.Name = "txtJute1617";
            this.txtJute1617.ReadOnly = true;
            this.txtJute1617.Size = new Size(48, 20);
            this.txtJute1617.TabIndex = 13;
            this.txtJute1617.Text = "0";
            this.txtJute1617.Visible = false;
            this.txtJute1617.KeyPress += new KeyPressEventHandler(this.txtJute1617_KeyPress);
            this.txtJute1617.Leave += new EventHandler(this.txtJute1617_Leave);
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new Point(127, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(819, 228);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "उपयोग हुए बारदानों का विवरण : ";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.dataGridViewNewBags);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.groupBox2.ForeColor = System.Drawing.Color.DarkGreen;
            this.groupBox2.Location = new Point(21, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(381, 207);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "खरीफ वर्ष : नये जूट बारदाने की संख्या %";
            //
            // dataGridViewNewBags
            //
            this.dataGridViewNewBags.AllowUserToAddRows = false;
            this.dataGridViewNewBags.AllowUserToDeleteRows = false;
            this.dataGridViewNewBags.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewNewBags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNewBags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.BagType, this.QtyBags, this.BagID, this.stknew, this.stkcolumnName, this.PrevBags});
            this.dataGridViewNewBags.Location = new Point(6, 24);
            this.dataGridViewNewBags.Name = "dataGridViewNewBags";
            this.dataGridViewNewBags.ReadOnly = true;
            this.dataGridViewNewBags.Size = new Size(368, 141);
            this.dataGridViewNewBags.TabIndex = 44;
            //
            // BagType
            //
            this.BagType.HeaderText = "बारदाना का प्रकार";
            this.BagType.Name = "BagType";
            this.BagType.ReadOnly = true;
            this.BagType.Width = 150;
            //
            // QtyBags
            //
            this.QtyBags.HeaderText = "संख्या";
            this.QtyBags.Name = "QtyBags";
            this.QtyBags.ReadOnly = true;
            this.QtyBags.Width = 75;
            //
            // BagID
            //
            this.BagID.HeaderText = "BagID";
            this.BagID.Name = "BagID";
            this.BagID.ReadOnly = true;
            this.BagID.Visible = false;
            this.BagID.Width = 20;
            //
            // stknew
            //
            this.stknew.HeaderText = "स्कंध उपलब्ध";
            this.stknew.Name = "stknew";
            this.stknew.ReadOnly = true;
            //
            // stkcolumnName
            //
            this.stkcolumnName.HeaderText = "stkcolumnName";
            this.stkcolumnName.Name = "stkcolumnName";
            this.stkcolumnName.ReadOnly = true;
            this.stkcolumnName.Visible = false;
            this.stkcolumnName.Width = 50;
            //
            // PrevBags
            //
            this.PrevBags.HeaderText = "PrevBags";
            this.PrevBags.Name = "PrevBags";
            this.PrevBags.ReadOnly = true;
            this.PrevBags.Visible = false;
            this.PrevBags.Width = 50;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new Point(130, 15);
            this.label10.Name = "label10";
            this.label10.Size = new Size(129, 17);
            this.label10.TabIndex = 20;
            this.label10.Text = "नये जूट बारदाने की संख्या :";
            this.label10.Visible = false;
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.dataGridViewoldBags);
            this.groupBox4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.groupBox4.ForeColor = System.Drawing.Color.Green;
            this.groupBox4.Location = new Point(423, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(390, 207);
            this.groupBox4.TabIndex = 98;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "पूर्व वर्ष बारदानों की संख्या  % :";
            //
            // dataGridViewoldBags
            //
            this.dataGridViewoldBags.AllowUserToAddRows = false;
            this.dataGridViewoldBags.AllowUserToDeleteRows = false;
            this.dataGridViewoldBags.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewoldBags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewoldBags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.BagType1, this.QtyBag1, this.Bag_ID, this.stkold, this.stkcolumnName1, this.PrevBagsold});
            this.dataGridViewoldBags.Location = new Point(11, 28);
            this.dataGridViewoldBags.Name = "dataGridViewoldBags";
            this.dataGridViewoldBags.ReadOnly = true;
            this.dataGridViewoldBags.Size = new Size(368, 160);
            this.dataGridViewoldBags.TabIndex = 46;
            //
            // BagType1
            //
            this.BagType1.HeaderText = "बारदाना का प्रकार";
            this.BagType1.Name = "BagType1";
            this.BagType1.ReadOnly = true;
            this.BagType1.Width = 150;
            //
            // QtyBag1
            //
            this.QtyBag1.HeaderText = "संख्या";
            this.QtyBag1.Name = "QtyBag1";
            this.QtyBag1.ReadOnly = true;
            this.QtyBag1.Width = 75;
            //
            // Bag_ID
            //
            this.Bag_ID.HeaderText = "Bag_ID";
            this.Bag_ID.Name = "Bag_ID";
            this.Bag_ID.ReadOnly = true;
            this.Bag_ID.Visible = false;
            this.Bag_ID.Width = 20;
            //
            // stkold
            //
            this.stkold.HeaderText = "स्कंध उपलब्ध";
            this.stkold.Name = "stkold";
            this.stkold.ReadOnly = true;
            //
            // stkcolumnName1
            //
            this.stkcolumnName1.HeaderText = "stkcolumnName";
            this.stkcolumnName1.Name = "stkcolumnName1";
            this.stkcolumnName1.ReadOnly = true;
            this.stkcolumnName1.Visible = false;
            this.stkcolumnName1.Width = 50;
            //
            // PrevBagsold
            //
            this.PrevBagsold.HeaderText = "PrevBags";
            this.PrevBagsold.Name = "PrevBagsold";
            this.PrevBagsold.ReadOnly = true;
            this.PrevBagsold.Visible = false;
            this.PrevBagsold.Width = 50;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label13.Location = new Point(19, 16);
            this.label13.Name = "label13";
            this.label13.Size = new Size(47, 16);
            this.label13.TabIndex = 40;
            this.label13.Text = "उपयोग हुए ";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new Point(25, 106);
            this.label36.Name = "label36";
            this.label36.Size = new Size(53, 17);
            this.label36.TabIndex = 49;
            this.label36.Text = "20-21 :";
            this.label36.Visible = false;
            //
            // txtNewBags
            //
            this.txtNewBags.Enabled = false;
            this.txtNewBags.Font = new Font("Microsoft Sans Serif", 10F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)0));
            this.txtNewBags.Location = new Point(11, 70);
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.ReadOnly = true;
            this.txtNewBags.Size = new Size(69, 23);
            this.txtNewBags.TabIndex = 40;
            this.txtNewBags.TabStop = false;
            this.txtNewBags.Text = "0";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new Point(19, 108);
            this.label16.Name = "label16";
            this.label16.Size = new Size(53, 17);
            this.label16.TabIndex = 28;
            this.label16.Text = "16-17 :";
            this.label16.Visible = false;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new Point(22, 108);
            this.label15.Name = "label15";
            this.label15.Size = new Size(53, 17);
            this.label15.TabIndex = 26;
            this.label15.Text = "15-16 :";
            this.label15.Visible = false;
            //
            // txtHDPEOLDPrev2
            //
            this.txtHDPEOLDPrev2.Location = new Point(861, 655);
            this.txtHDPEOLDPrev2.MaxLength = 7;
            this.txtHDPEOLDPrev2.Name = "txtHDPEOLDPrev2";
            this.txtHDPEOLDPrev2.ReadOnly = true;
            this.txtHDPEOLDPrev2.Size = new Size(48, 20);
            this.txtHDPEOLDPrev2.TabIndex = 104;
            this.txtHDPEOLDPrev2.Text = "0";
            this.txtHDPEOLDPrev2.Visible = false;
            this.txtHDPEOLDPrev2.KeyPress += new KeyPressEventHandler(this.txtHDPEOLDPrev2_KeyPress);
            this.txtHDPEOLDPrev2.Leave += new EventHandler(this.txtHDPEOLDPrev2_Leave);
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Microsoft Sans Serif", 8F);
            this.label39.ForeColor = System.Drawing.Color.Blue;
            this.label39.Location = new Point(841, 659);
            this.label39.Name = "label39";
            this.label39.Size = new Size(123, 13);
            this.label39.TabIndex = 105;
            this.label39.Text = "एच.डी.पी.ई एक भर्ती 2021";
            this.label39.Visible = false;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new Point(858, 659);
            this.label38.Name = "label38";
            this.label38.Size = new Size(106, 13);
            this.label38.TabIndex = 103;
            this.label38.Text = "एच डी पी ई नया 2021:";
            this.label38.Visible = false;
            //
            // txtHDPEPrev2
            //
            this.txtHDPEPrev2.Location = new Point(877, 657);
            this.txtHDPEPrev2.MaxLength = 7;
            this.txtHDPEPrev2.Name = "txtHDPEPrev2";
            this.txtHDPEPrev2.ReadOnly = true;
            this.txtHDPEPrev2.Size = new Size(48, 20);
            this.txtHDPEPrev2.TabIndex = 102;
            this.txtHDPEPrev2.Text = "0";
            this.txtHDPEPrev2.Visible = false;
            this.txtHDPEPrev2.KeyPress += new KeyPressEventHandler(this.txtHDPEPrev2_KeyPress);
            this.txtHDPEPrev2.Leave += new EventHandler(this.txtHDPEPrev2_Leave);
            //
            // txtHDPEOLD
            //
            this.txtHDPEOLD.Location = new Point(904, 648);
            this.txtHDPEOLD.MaxLength = 7;
            this.txtHDPEOLD.Name = "txtHDPEOLD";
            this.txtHDPEOLD.ReadOnly = true;
            this.txtHDPEOLD.Size = new Size(48, 20);
            this.txtHDPEOLD.TabIndex = 101;
            this.txtHDPEOLD.Text = "0";
            this.txtHDPEOLD.Visible = false;
            this.txtHDPEOLD.KeyPress += new KeyPressEventHandler(this.txtHDPEOLD_KeyPress);
            this.txtHDPEOLD.Leave += new EventHandler(this.txtHDPEOLD_Leave);
            //
            // txtHDPENew
            //
            this.txtHDPENew.Location = new Point(877, 658);
            this.txtHDPENew.MaxLength = 7;
            this.txtHDPENew.Name = "txtHDPENew";
            this.txtHDPENew.ReadOnly = true;
            this.txtHDPENew.Size = new Size(48, 20);
            this.txtHDPENew.TabIndex = 100;
            this.txtHDPENew.Text = "0";
            this.txtHDPENew.Visible = false;
            this.txtHDPENew.KeyPress += new KeyPressEventHandler(this.txtHDPENew_KeyPress);
            this.txtHDPENew.Leave += new EventHandler(this.txtHDPENew_Leave);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new Point(851, 661);
            this.label22.Name = "label22";
            this.label22.Size = new Size(126, 13);
            this.label22.TabIndex = 99;
            this.label22.Text = "एच.डी.पी.ई एक भर्ती 2223:";
            this.label22.Visible = false;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new Point(851, 658);
            this.label21.Name = "label21";
            this.label21.Size = new Size(106, 13);
            this.label21.TabIndex = 98;
            this.label21.Text = "एच डी पी ई नया 2223:";
            this.label21.Visible = false;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8F);
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new Point(871, 659);
            this.label12.Name = "label12";
            this.label12.Size = new Size(54, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "पी.डी.एस :";
            this.label12.Visible = false;
            //
            // txtPDSBags
            //
            this.txtPDSBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtPDSBags.Location = new Point(874, 658);
            this.txtPDSBags.MaxLength = 7;
            this.txtPDSBags.Name = "txtPDSBags";
            this.txtPDSBags.ReadOnly = true;
            this.txtPDSBags.Size = new Size(48, 23);
            this.txtPDSBags.TabIndex = 11;
            this.txtPDSBags.Text = "0";
            this.txtPDSBags.Visible = false;
            this.txtPDSBags.KeyPress += new KeyPressEventHandler(this.txtPDSBags_KeyPress);
            this.txtPDSBags.Leave += new EventHandler(this.txtPDSBags_Leave);
            //
            // txtJUTEOLDBags
            //
            this.txtJUTEOLDBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtJUTEOLDBags.Location = new Point(877, 649);
            this.txtJUTEOLDBags.MaxLength = 7;
            this.txtJUTEOLDBags.Name = "txtJUTEOLDBags";
            this.txtJUTEOLDBags.ReadOnly = true;
            this.txtJUTEOLDBags.Size = new Size(48, 23);
            this.txtJUTEOLDBags.TabIndex = 9;
            this.txtJUTEOLDBags.Text = "0";
            this.txtJUTEOLDBags.Visible = false;
            this.txtJUTEOLDBags.KeyPress += new KeyPressEventHandler(this.txtJUTEOLDBags_KeyPress);
            this.txtJUTEOLDBags.Leave += new EventHandler(this.txtJUTEOLDBags_Leave);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new Point(861, 659);
            this.label9.Name = "label9";
            this.label9.Size = new Size(91, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "मिलर एक भर्ती जूट:";
            this.label9.Visible = false;
            //
            // txtHDPEBags
            //
            this.txtHDPEBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtHDPEBags.Location = new Point(877, 654);
            this.txtHDPEBags.MaxLength = 7;
            this.txtHDPEBags.Name = "txtHDPEBags";
            this.txtHDPEBags.ReadOnly = true;
            this.txtHDPEBags.Size = new Size(48, 23);
            this.txtHDPEBags.TabIndex = 10;
            this.txtHDPEBags.Text = "0";
            this.txtHDPEBags.Visible = false;
            this.txtHDPEBags.KeyPress += new KeyPressEventHandler(this.txtHDPEBags_KeyPress);
            this.txtHDPEBags.Leave += new EventHandler(this.txtHDPEBags_Leave);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8F);
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new Point(858, 659);
            this.label11.Name = "label11";
            this.label11.Size = new Size(60, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "किसान का :";
            this.label11.Visible = false;
            //
            // txtJute1415
            //
            this.txtJute1415.Location = new Point(861, 651);
            this.txtJute1415.MaxLength = 7;
            this.txtJute1415.Name = "txtJute1415";
            this.txtJute1415.ReadOnly = true;
            this.txtJute1415.Size = new Size(48, 20);
            this.txtJute1415.TabIndex = 11;
            this.txtJute1415.Text = "0";
            this.txtJute1415.Visible = false;
            this.txtJute1415.KeyPress += new KeyPressEventHandler(this.txtJute1415_KeyPress);
            this.txtJute1415.Leave += new EventHandler(this.txtJute1415_Leave);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new Point(846, 654);
            this.label17.Name = "label17";
            this.label17.Size = new Size(106, 13);
            this.label17.TabIndex = 24;
            this.label17.Text = "एच डी पी ई नया 2122:";
            this.label17.Visible = false;
            //
            // txtJUTEBags
            //
            this.txtJUTEBags.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtJUTEBags.Location = new Point(890, 678);
            this.txtJUTEBags.MaxLength = 7;
            this.txtJUTEBags.Name = "txtJUTEBags";
            this.txtJUTEBags.Size = new Size(48, 23);
            this.txtJUTEBags.TabIndex = 8;
            this.txtJUTEBags.Text = "0";
            this.txtJUTEBags.Visible = false;
            this.txtJUTEBags.KeyPress += new KeyPressEventHandler(this.txtJUTEBags_KeyPress);
            this.txtJUTEBags.Leave += new EventHandler(this.txtJUTEBags_Leave);
            //
            // lblpaddytype
            //
            this.lblpaddytype.AutoSize = true;
            this.lblpaddytype.Font = new Font("Microsoft Sans Serif", 10F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.lblpaddytype.ForeColor = System.Drawing.Color.Green;
            this.lblpaddytype.Location = new Point(506, 167);
            this.lblpaddytype.Margin = new Padding(4, 0, 4, 0);
            this.lblpaddytype.Name = "lblpaddytype";
            this.lblpaddytype.Size = new Size(0, 17);
            this.lblpaddytype.TabIndex = 97;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 9.75F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.label19.ForeColor = System.Drawing.Color.Fuchsia;
            this.label19.Location = new Point(384, 165);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(85, 16);
            this.label19.TabIndex = 96;
            this.label19.Text = "उप किस्म का प्रकार :";
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.linkRpt);
            this.groupBox6.Controls.Add(this.txtDOSearch);
            this.groupBox6.Controls.Add(this.btnTokenSearch);
            this.groupBox6.Controls.Add(this.lblTokenNo);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Location = new Point(104, 45);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(781, 40);
            this.groupBox6.TabIndex = 98;
            this.groupBox6.TabStop = false;
            //
            // linkRpt
            //
            this.linkRpt.AutoSize = true;
            this.linkRpt.Font = new Font("Microsoft Sans Serif", 8F, (FontStyle.Bold), GraphicsUnit.Point, ((byte)238));
            this.linkRpt.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.linkRpt.LinkColor = System.Drawing.Color.Red;
            this.linkRpt.Location = new Point(612, 14);
            this.linkRpt.Name = "linkRpt";
            this.linkRpt.Size = new Size(133, 13);
            this.linkRpt.TabIndex = 195;
            this.linkRpt.TabStop = true;
            this.linkRpt.Text = "मिल को जारी धान की रिपोर्ट";
            this.linkRpt.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkRpt_LinkClicked);
            this.linkRpt.Click += new EventHandler(this.linkRpt_Click);
            //
            // txtDOSearch
            //
            this.txtDOSearch.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txtDOSearch.Location = new Point(359, 8);
            this.txtDOSearch.MaxLength = 5;
            this.txtDOSearch.Name = "txtDOSearch";
            this.txtDOSearch.Size = new Size(78, 26);
            this.txtDOSearch.TabIndex = 194;
            //
            // btnTokenSearch
            //
            this.btnTokenSearch.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.btnTokenSearch.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.btnTokenSearch.Location = new Point(484, 6);
            this.btnTokenSearch.Name = "btnTokenSearch";
            this.btnTokenSearch.Size = new Size(111, 32);
            this.btnTokenSearch.TabIndex = 193;
            this.btnTokenSearch.Text = "जानकारी प्राप्त करें";
            this.btnTokenSearch.UseVisualStyleBackColor = true;
            this.btnTokenSearch.Click += new EventHandler(this.btnTokenSearch_Click);
            //
            // lblTokenNo
            //
            this.lblTokenNo.AutoSize = true;
            this.lblTokenNo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.lblTokenNo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTokenNo.Location = new Point(225, 14);
            this.lblTokenNo.Name = "lblTokenNo";
            this.lblTokenNo.Size = new Size(0, 17);
            this.lblTokenNo.TabIndex = 192;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)238));
            this.label20.Location = new Point(7, 15);
            this.label20.Name = "label20";
            this.label20.Size = new Size(208, 15);
            this.label20.TabIndex = 190;
            this.label20.Text = "जारी क्रमांक का अंतिम पांच अंक  प्रविष्टि करें:";
            //
            // EditIssueToMiller
            //
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(985, 778);
            this.Controls.Add(this.txtHDPEPrev2);
            this.Controls.Add(this.txtHDPEOLDPrev2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.txtJUTEBags);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.lblpaddytype);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtHDPEOLD);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtHDPENew);
            this.Controls.Add(this.lblAsteriskNote);
            this.Controls.Add(this.txtJute1213);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtJute1415);
            this.Controls.Add(this.groupBoxPaddyIssued);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.groupBoxTransportDetails);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblJUTE);
            this.Controls.Add(this.txtPDSBags);
            this.Controls.Add(this.txtJute1314);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.groupBoxIssuedPaddyDetails);
            this.Controls.Add(this.txtHDPEBags);
            this.Controls.Add(this.txtJuteMillBags);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBoxIMDODetails);
            this.Controls.Add(this.txtJUTEOLDBags);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblJUTEOLD);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.ForeColor = System.Drawing.Color.Blue;
            this.Name = "EditIssueToMiller";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "मिल को जारी धान का तौल के बाद वजन";
            this.Load += new EventHandler(this.EditIssueToMiller_Load);
            this.groupBoxIMDODetails.ResumeLayout(false);
            this.groupBoxIMDODetails.PerformLayout();
            this.groupBoxPaddyIssued.ResumeLayout(false);
            this.groupBoxPaddyIssued.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBoxIssuedPaddyDetails.ResumeLayout(false);
            this.groupBoxIssuedPaddyDetails.PerformLayout();
            this.groupBoxTransportDetails.ResumeLayout(false);
            this.groupBoxTransportDetails.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNewBags)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewoldBags)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SocietyModule
{
    partial class PaddyVoucherForm
    {
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.TabControl tabControlDetails;
        private System.Windows.Forms.TabPage tabPageROP;
        private System.Windows.Forms.DataGridView dataGridROP;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBoxReceiptDetails;
        private System.Windows.Forms.GroupBox groupBoxReceiptSum;
        private System.Windows.Forms.TextBox txtSumPatlaW;
        private System.Windows.Forms.TextBox txtSumMotaW;
        private System.Windows.Forms.Label lblSumPatlaW;
        private System.Windows.Forms.Label lblSumMotaW;
        private System.Windows.Forms.TextBox txtSumNetPayment;
        private System.Windows.Forms.Label lblSumNetPayment;
        private System.Windows.Forms.TextBox txtSumAmtAgnstCredit;
        private System.Windows.Forms.TextBox txtSumTotalAmt;
        private System.Windows.Forms.Label lblSumAmtAgnstCredit;
        private System.Windows.Forms.Label lblSumTotalAmt;
        private System.Windows.Forms.TextBox txtSumSarnaRs;
        private System.Windows.Forms.Label lblSumSarnaRs;
        private System.Windows.Forms.TextBox txtSumPatlaRs;
        private System.Windows.Forms.TextBox txtSumMotaRs;
        private System.Windows.Forms.Label lblSumPatlaRs;
        private System.Windows.Forms.Label lblSumMotaRs;
        private System.Windows.Forms.TextBox txtSumSarnaW;
        private System.Windows.Forms.Label lblSumSarnaW;
        private System.Windows.Forms.DateTimePicker DateOfTransaction;
        private System.Windows.Forms.Label lblSelectDate;
        private System.Windows.Forms.TextBox txtVoucherNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVoucherDate;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.DateOfTransaction = new System.Windows.Forms.DateTimePicker();
            this.lblSelectDate = new System.Windows.Forms.Label();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tabPageROP = new System.Windows.Forms.TabPage();
            this.groupBoxReceiptDetails = new System.Windows.Forms.GroupBox();
            this.groupBoxReceiptSum = new System.Windows.Forms.GroupBox();
            this.txtSumNetPayment = new System.Windows.Forms.TextBox();
            this.lblSumNetPayment = new System.Windows.Forms.Label();
            this.txtSumAmtAgnstCredit = new System.Windows.Forms.TextBox();
            this.txtSumTotalAmt = new System.Windows.Forms.TextBox();
            this.lblSumAmtAgnstCredit = new System.Windows.Forms.Label();
            this.lblSumTotalAmt = new System.Windows.Forms.Label();
            this.txtSumSarnaRs = new System.Windows.Forms.TextBox();
            this.lblSumSarnaRs = new System.Windows.Forms.Label();
            this.txtSumPatlaRs = new System.Windows.Forms.TextBox();
            this.txtSumMotaRs = new System.Windows.Forms.TextBox();
            this.lblSumPatlaRs = new System.Windows.Forms.Label();
            this.lblSumMotaRs = new System.Windows.Forms.Label();
            this.txtSumSarnaW = new System.Windows.Forms.TextBox();
            this.lblSumSarnaW = new System.Windows.Forms.Label();
            this.txtSumPatlaW = new System.Windows.Forms.TextBox();
            this.txtSumMotaW = new System.Windows.Forms.TextBox();
            this.lblSumPatlaW = new System.Windows.Forms.Label();
            this.lblSumMotaW = new System.Windows.Forms.Label();
            this.dataGridROP = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtVoucherNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVoucherDate = new System.Windows.Forms.Label();
            this.groupBoxSelection.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.tabControlDetails.SuspendLayout();
            this.tabPageROP.SuspendLayout();
            this.groupBoxReceiptDetails.SuspendLayout();
            this.groupBoxReceiptSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridROP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(351, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(274, 20);
            this.lblHeading.TabIndex = 7;
            this.lblHeading.Text = "दिनांकवार प्राप्त धान की वाउचर जानकारी प्रविष्टि करें";
            // 
            // groupBoxSelection
            // 
            this.groupBoxSelection.Controls.Add(this.DateOfTransaction);
            this.groupBoxSelection.Controls.Add(this.lblSelectDate);
            this.groupBoxSelection.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSelection.Location = new System.Drawing.Point(32, 30);
            this.groupBoxSelection.Name = "groupBoxSelection";
            this.groupBoxSelection.Size = new System.Drawing.Size(918, 44);
            this.groupBoxSelection.TabIndex = 20;
            this.groupBoxSelection.TabStop = false;
            // 
            // DateOfTransaction
            // 
            this.DateOfTransaction.CustomFormat = "dd/MM/yyyy";
            this.DateOfTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfTransaction.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfTransaction.Location = new System.Drawing.Point(492, 16);
            this.DateOfTransaction.Name = "DateOfTransaction";
            this.DateOfTransaction.Size = new System.Drawing.Size(99, 21);
            this.DateOfTransaction.TabIndex = 24;
            this.DateOfTransaction.CloseUp += new System.EventHandler(this.DateOfTransaction_CloseUp);
            // 
            // lblSelectDate
            // 
            this.lblSelectDate.AutoSize = true;
            this.lblSelectDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectDate.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectDate.Location = new System.Drawing.Point(297, 21);
            this.lblSelectDate.Name = "lblSelectDate";
            this.lblSelectDate.Size = new System.Drawing.Size(135, 15);
            this.lblSelectDate.TabIndex = 23;
            this.lblSelectDate.Text = "चयनित  दिनाँक का  विवरण :";
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.tabControlDetails);
            this.groupBoxDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBoxDetails.Location = new System.Drawing.Point(32, 78);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(918, 436);
            this.groupBoxDetails.TabIndex = 21;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "चयनित दिनांक के  किसान से धान प्राप्ति का विवरण";
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tabPageROP);
            this.tabControlDetails.Location = new System.Drawing.Point(6, 19);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(906, 411);
            this.tabControlDetails.TabIndex = 0;
            // 
            // tabPageROP
            // 
            this.tabPageROP.Controls.Add(this.groupBoxReceiptDetails);
            this.tabPageROP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageROP.Location = new System.Drawing.Point(4, 22);
            this.tabPageROP.Name = "tabPageROP";
            this.tabPageROP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageROP.Size = new System.Drawing.Size(898, 385);
            this.tabPageROP.TabIndex = 0;
            this.tabPageROP.Text = "धान प्राप्ति ";
            this.tabPageROP.UseVisualStyleBackColor = true;
            // 
            // groupBoxReceiptDetails
            // 
            this.groupBoxReceiptDetails.Controls.Add(this.groupBoxReceiptSum);
            this.groupBoxReceiptDetails.Controls.Add(this.dataGridROP);
            this.groupBoxReceiptDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBoxReceiptDetails.Location = new System.Drawing.Point(6, 6);
            this.groupBoxReceiptDetails.Name = "groupBoxReceiptDetails";
            this.groupBoxReceiptDetails.Size = new System.Drawing.Size(886, 373);
            this.groupBoxReceiptDetails.TabIndex = 2;
            this.groupBoxReceiptDetails.TabStop = false;
            // 
            // groupBoxReceiptSum
            // 
            this.groupBoxReceiptSum.Controls.Add(this.txtSumNetPayment);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumNetPayment);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumAmtAgnstCredit);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumTotalAmt);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumAmtAgnstCredit);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumTotalAmt);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumSarnaRs);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumSarnaRs);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumPatlaRs);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumMotaRs);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumPatlaRs);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumMotaRs);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumSarnaW);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumSarnaW);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumPatlaW);
            this.groupBoxReceiptSum.Controls.Add(this.txtSumMotaW);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumPatlaW);
            this.groupBoxReceiptSum.Controls.Add(this.lblSumMotaW);
            this.groupBoxReceiptSum.Location = new System.Drawing.Point(59, 268);
            this.groupBoxReceiptSum.Name = "groupBoxReceiptSum";
            this.groupBoxReceiptSum.Size = new System.Drawing.Size(768, 99);
            this.groupBoxReceiptSum.TabIndex = 3;
            this.groupBoxReceiptSum.TabStop = false;
            this.groupBoxReceiptSum.Text = "कुल योग (धान क्विं. में, राशि रुपयों में) ";
            // 
            // txtSumNetPayment
            // 
            this.txtSumNetPayment.Location = new System.Drawing.Point(627, 71);
            this.txtSumNetPayment.Name = "txtSumNetPayment";
            this.txtSumNetPayment.ReadOnly = true;
            this.txtSumNetPayment.Size = new System.Drawing.Size(113, 23);
            this.txtSumNetPayment.TabIndex = 21;
            // 
            // lblSumNetPayment
            // 
            this.lblSumNetPayment.AutoSize = true;
            this.lblSumNetPayment.ForeColor = System.Drawing.Color.Blue;
            this.lblSumNetPayment.Location = new System.Drawing.Point(539, 73);
            this.lblSumNetPayment.Name = "lblSumNetPayment";
            this.lblSumNetPayment.Size = new System.Drawing.Size(68, 17);
            this.lblSumNetPayment.TabIndex = 20;
            this.lblSumNetPayment.Text = "प्राप्त राशि :   ";
            // 
            // txtSumAmtAgnstCredit
            // 
            this.txtSumAmtAgnstCredit.Location = new System.Drawing.Point(627, 46);
            this.txtSumAmtAgnstCredit.Name = "txtSumAmtAgnstCredit";
            this.txtSumAmtAgnstCredit.ReadOnly = true;
            this.txtSumAmtAgnstCredit.Size = new System.Drawing.Size(113, 23);
            this.txtSumAmtAgnstCredit.TabIndex = 19;
            // 
            // txtSumTotalAmt
            // 
            this.txtSumTotalAmt.Location = new System.Drawing.Point(627, 21);
            this.txtSumTotalAmt.Name = "txtSumTotalAmt";
            this.txtSumTotalAmt.ReadOnly = true;
            this.txtSumTotalAmt.Size = new System.Drawing.Size(113, 23);
            this.txtSumTotalAmt.TabIndex = 18;
            // 
            // lblSumAmtAgnstCredit
            // 
            this.lblSumAmtAgnstCredit.AutoSize = true;
            this.lblSumAmtAgnstCredit.ForeColor = System.Drawing.Color.Blue;
            this.lblSumAmtAgnstCredit.Location = new System.Drawing.Point(516, 47);
            this.lblSumAmtAgnstCredit.Name = "lblSumAmtAgnstCredit";
            this.lblSumAmtAgnstCredit.Size = new System.Drawing.Size(114, 17);
            this.lblSumAmtAgnstCredit.TabIndex = 17;
            this.lblSumAmtAgnstCredit.Text = "ऋण वसूली की राशि :   ";
            // 
            // lblSumTotalAmt
            // 
            this.lblSumTotalAmt.AutoSize = true;
            this.lblSumTotalAmt.ForeColor = System.Drawing.Color.Blue;
            this.lblSumTotalAmt.Location = new System.Drawing.Point(536, 23);
            this.lblSumTotalAmt.Name = "lblSumTotalAmt";
            this.lblSumTotalAmt.Size = new System.Drawing.Size(66, 17);
            this.lblSumTotalAmt.TabIndex = 16;
            this.lblSumTotalAmt.Text = "कुल राशि :   ";
            // 
            // txtSumSarnaRs
            // 
            this.txtSumSarnaRs.Location = new System.Drawing.Point(373, 71);
            this.txtSumSarnaRs.Name = "txtSumSarnaRs";
            this.txtSumSarnaRs.ReadOnly = true;
            this.txtSumSarnaRs.Size = new System.Drawing.Size(113, 23);
            this.txtSumSarnaRs.TabIndex = 15;
            // 
            // lblSumSarnaRs
            // 
            this.lblSumSarnaRs.AutoSize = true;
            this.lblSumSarnaRs.ForeColor = System.Drawing.Color.Blue;
            this.lblSumSarnaRs.Location = new System.Drawing.Point(277, 73);
            this.lblSumSarnaRs.Name = "lblSumSarnaRs";
            this.lblSumSarnaRs.Size = new System.Drawing.Size(93, 17);
            this.lblSumSarnaRs.TabIndex = 14;
            this.lblSumSarnaRs.Text = "राशि सरना धान :   ";
            // 
            // txtSumPatlaRs
            // 
            this.txtSumPatlaRs.Location = new System.Drawing.Point(373, 46);
            this.txtSumPatlaRs.Name = "txtSumPatlaRs";
            this.txtSumPatlaRs.ReadOnly = true;
            this.txtSumPatlaRs.Size = new System.Drawing.Size(113, 23);
            this.txtSumPatlaRs.TabIndex = 13;
            // 
            // txtSumMotaRs
            // 
            this.txtSumMotaRs.Location = new System.Drawing.Point(373, 21);
            this.txtSumMotaRs.Name = "txtSumMotaRs";
            this.txtSumMotaRs.ReadOnly = true;
            this.txtSumMotaRs.Size = new System.Drawing.Size(113, 23);
            this.txtSumMotaRs.TabIndex = 12;
            // 
            // lblSumPatlaRs
            // 
            this.lblSumPatlaRs.AutoSize = true;
            this.lblSumPatlaRs.ForeColor = System.Drawing.Color.Blue;
            this.lblSumPatlaRs.Location = new System.Drawing.Point(277, 47);
            this.lblSumPatlaRs.Name = "lblSumPatlaRs";
            this.lblSumPatlaRs.Size = new System.Drawing.Size(91, 17);
            this.lblSumPatlaRs.TabIndex = 11;
            this.lblSumPatlaRs.Text = "राशि पतला धान :  ";
            // 
            // lblSumMotaRs
            // 
            this.lblSumMotaRs.AutoSize = true;
            this.lblSumMotaRs.ForeColor = System.Drawing.Color.Blue;
            this.lblSumMotaRs.Location = new System.Drawing.Point(278, 23);
            this.lblSumMotaRs.Name = "lblSumMotaRs";
            this.lblSumMotaRs.Size = new System.Drawing.Size(89, 17);
            this.lblSumMotaRs.TabIndex = 10;
            this.lblSumMotaRs.Text = "राशि मोटा धान :   ";
            // 
            // txtSumSarnaW
            // 
            this.txtSumSarnaW.Location = new System.Drawing.Point(124, 71);
            this.txtSumSarnaW.Name = "txtSumSarnaW";
            this.txtSumSarnaW.ReadOnly = true;
            this.txtSumSarnaW.Size = new System.Drawing.Size(113, 23);
            this.txtSumSarnaW.TabIndex = 9;
            // 
            // lblSumSarnaW
            // 
            this.lblSumSarnaW.AutoSize = true;
            this.lblSumSarnaW.ForeColor = System.Drawing.Color.Blue;
            this.lblSumSarnaW.Location = new System.Drawing.Point(36, 73);
            this.lblSumSarnaW.Name = "lblSumSarnaW";
            this.lblSumSarnaW.Size = new System.Drawing.Size(69, 17);
            this.lblSumSarnaW.TabIndex = 8;
            this.lblSumSarnaW.Text = "धान सरना :   ";
            // 
            // txtSumPatlaW
            // 
            this.txtSumPatlaW.Location = new System.Drawing.Point(124, 46);
            this.txtSumPatlaW.Name = "txtSumPatlaW";
            this.txtSumPatlaW.ReadOnly = true;
            this.txtSumPatlaW.Size = new System.Drawing.Size(113, 23);
            this.txtSumPatlaW.TabIndex = 5;
            // 
            // txtSumMotaW
            // 
            this.txtSumMotaW.Location = new System.Drawing.Point(124, 21);
            this.txtSumMotaW.Name = "txtSumMotaW";
            this.txtSumMotaW.ReadOnly = true;
            this.txtSumMotaW.Size = new System.Drawing.Size(113, 23);
            this.txtSumMotaW.TabIndex = 4;
            // 
            // lblSumPatlaW
            // 
            this.lblSumPatlaW.AutoSize = true;
            this.lblSumPatlaW.ForeColor = System.Drawing.Color.Blue;
            this.lblSumPatlaW.Location = new System.Drawing.Point(33, 47);
            this.lblSumPatlaW.Name = "lblSumPatlaW";
            this.lblSumPatlaW.Size = new System.Drawing.Size(70, 17);
            this.lblSumPatlaW.TabIndex = 2;
            this.lblSumPatlaW.Text = "धान पतला :   ";
            // 
            // lblSumMotaW
            // 
            this.lblSumMotaW.AutoSize = true;
            this.lblSumMotaW.ForeColor = System.Drawing.Color.Blue;
            this.lblSumMotaW.Location = new System.Drawing.Point(33, 23);
            this.lblSumMotaW.Name = "lblSumMotaW";
            this.lblSumMotaW.Size = new System.Drawing.Size(65, 17);
            this.lblSumMotaW.TabIndex = 0;
            this.lblSumMotaW.Text = "धान मोटा :   ";
            // 
            // dataGridROP
            // 
            this.dataGridROP.AllowUserToAddRows = false;
            this.dataGridROP.AllowUserToDeleteRows = false;
            this.dataGridROP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridROP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridROP.Location = new System.Drawing.Point(6, 14);
            this.dataGridROP.Name = "dataGridROP";
            this.dataGridROP.ReadOnly = true;
            this.dataGridROP.Size = new System.Drawing.Size(874, 248);
            this.dataGridROP.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(515, 561);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 34);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherNo.Location = new System.Drawing.Point(558, 518);
            this.txtVoucherNo.MaxLength = 20;
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(214, 26);
            this.txtVoucherNo.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(477, 527);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.TabIndex = 34;
            this.label3.Text = "व्हाउचर नं  :";
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Location = new System.Drawing.Point(374, 561);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 37);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(59, 612);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(391, 20);
            this.label4.TabIndex = 37;
            this.label4.Text = "नोट :  धान प्राप्ति का वाउचर आज दिनांक के  पुर्व  का  ही बनाया जा सकता हैं ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(239, 527);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 17);
            this.label1.TabIndex = 38;
            this.label1.Text = "व्हाउचर दिनांक  :";
            // 
            // lblVoucherDate
            // 
            this.lblVoucherDate.AutoSize = true;
            this.lblVoucherDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVoucherDate.ForeColor = System.Drawing.Color.Red;
            this.lblVoucherDate.Location = new System.Drawing.Point(342, 527);
            this.lblVoucherDate.Name = "lblVoucherDate";
            this.lblVoucherDate.Size = new System.Drawing.Size(0, 17);
            this.lblVoucherDate.TabIndex = 39;
            // 
            // PaddyVoucherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 641);
            this.Controls.Add(this.lblVoucherDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxDetails);
            this.Controls.Add(this.groupBoxSelection);
            this.Controls.Add(this.lblHeading);
            this.Name = "PaddyVoucherForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "दिनांकवार प्राप्त धान की वाउचर जानकारी प्रविष्टि करें";
            this.Load += new System.EventHandler(this.PaddynChequesRecvdByFarmer_Load);
            this.groupBoxSelection.ResumeLayout(false);
            this.groupBoxSelection.PerformLayout();
            this.groupBoxDetails.ResumeLayout(false);
            this.tabControlDetails.ResumeLayout(false);
            this.tabPageROP.ResumeLayout(false);
            this.groupBoxReceiptDetails.ResumeLayout(false);
            this.groupBoxReceiptSum.ResumeLayout(false);
            this.groupBoxReceiptSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridROP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

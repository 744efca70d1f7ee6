/*
 * Lets the user pick an issue date, lists the issue numbers recorded on that date, and opens a
 * viewer for the one chosen. The constructor creates one database-access object and passes it to
 * the IssueToFCI data object. The Load handler and the date-change handler both run the same date
 * filter through selectAll and refill the combo box. Printing passes the selected issue number to
 * a new IssueToFCIViewer, and closing the form closes the shared connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Data;
using DataAccess;

namespace SocietyModule
{
    public class PrintIssueToFCIMemo : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created in the constructor, shared with is2fci, and closed in
        /// PrintIssueToFCIMemo_FormClosing.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public IssueToFCI is2fci = null;

        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblIFNo;
        private System.Windows.Forms.ComboBox cmbIFNo;
        private System.Windows.Forms.Button btnPrintIFMemo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBoxSelectIFNo;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.DateTimePicker DateOfIssue;

        public PrintIssueToFCIMemo()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            is2fci = new Data.IssueToFCI(cCommon);
        }

        private void PrintIssueToFCIMemo_Load(object sender, EventArgs e)
        {
            // Load available IFNo's into combobox
            DateTime x = DateOfIssue.Value.Date;
            // The "dd", "MM" and "yyyy" formats give zero-padded digits that are spliced straight
            // into the SQL as numbers, so day 5 becomes "05".
            string day = x.ToString("dd");
            string month = x.ToString("MM");
            string year = x.ToString("yyyy");

            // Matching day, month and year separately ignores the time part of datetimestamp, and
            // "05" compares as 5. Rows marked Deleted in opration are left out, as on a date change.
            string optionstring = " where DATEPART('d',datetimestamp) =" + day + " and DATEPART('m',datetimestamp) =" + month + " and"
                 + "  DATEPART('yyyy',datetimestamp) = " + year + " and opration <> 'Deleted' order by IssueNo";
            DataSet ds = is2fci.selectAll(optionstring);
            // Clearing first stops the list from gaining duplicates if it is filled again.
            cmbIFNo.Items.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                cmbIFNo.Items.Add(dr["IssueNo"].ToString());
            }
            // Setting the placeholder text leaves SelectedItem null until the user picks an entry,
            // and the print check depends on that.
            cmbIFNo.Text = @"--चुनिये--";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Reached by the close button and also by Esc, because the designer makes this button
            // the form's CancelButton.
            this.Dispose();
        }

        private void PrintIssueToFCIMemo_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        private void DateOfIssue_ValueChanged(object sender, EventArgs e)
        {
            // This query repeats the one in Load, so any change to the filter has to be made in
            // both places.
            cmbIFNo.Items.Clear();
            DateTime x = DateOfIssue.Value.Date;
            string day = x.ToString("dd");
            string month = x.ToString("MM");
            string year = x.ToString("yyyy");
            string optionstring = " where DATEPART('d',datetimestamp) =" + day + " and DATEPART('m',datetimestamp) =" + month + " and"
                 + "  DATEPART('yyyy',datetimestamp) = " + year + " and opration <> 'Deleted' order by IssueNo";
            DataSet ds = is2fci.selectAll(optionstring);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                cmbIFNo.Items.Add(dr["IssueNo"].ToString());
            }
            cmbIFNo.Text = @"--चुनिये--";
        }

        private void btnPrintIFMemo_Click(object sender, EventArgs e)
        {
            // Both checks are needed because the combo box is editable: text typed by the user can
            // differ from the placeholder while SelectedItem is still null.
            if (cmbIFNo.Text != "--चुनिये--" && cmbIFNo.SelectedItem != null)
            {
                IssueToFCIViewer issueToFCIViewerobj = new IssueToFCIViewer();
                issueToFCIViewerobj.issueno = cmbIFNo.SelectedItem.ToString();
                // The viewer is opened modeless, so this form stays open and more memos can be
                // printed.
                issueToFCIViewerobj.Show();
            }
            else
            {
                MessageBox.Show(@"जारी क्रमांक चुनिये     ", "सोसायटी सॉफ्टवेयर ");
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

        #region Windows Form Designer generated code


        /// <summary>
        /// Enter triggers printing through AcceptButton and Esc closes the form through
        /// CancelButton; Load and FormClosing are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblIFNo = new System.Windows.Forms.Label();
            this.cmbIFNo = new System.Windows.Forms.ComboBox();
            this.btnPrintIFMemo = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxSelectIFNo = new System.Windows.Forms.GroupBox();
            this.DateOfIssue = new System.Windows.Forms.DateTimePicker();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.groupBoxSelectIFNo.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.Location = new System.Drawing.Point(111, 26);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(396, 29);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = " एफ सी आई को प्रदाय धान के डिलीवरी मेमो हेतु ";
            // 
            // lblIFNo
            // 
            this.lblIFNo.AutoSize = true;
            this.lblIFNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIFNo.Location = new System.Drawing.Point(31, 77);
            this.lblIFNo.Name = "lblIFNo";
            this.lblIFNo.Size = new System.Drawing.Size(80, 20);
            this.lblIFNo.TabIndex = 1;
            this.lblIFNo.Text = "जारी क्रमांक : ";
            // 
            // cmbIFNo
            // 
            this.cmbIFNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbIFNo.FormattingEnabled = true;
            this.cmbIFNo.Location = new System.Drawing.Point(168, 73);
            this.cmbIFNo.Name = "cmbIFNo";
            this.cmbIFNo.Size = new System.Drawing.Size(245, 28);
            this.cmbIFNo.TabIndex = 2;
            // 
            // btnPrintIFMemo
            // 
            this.btnPrintIFMemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrintIFMemo.Location = new System.Drawing.Point(56, 18);
            this.btnPrintIFMemo.Name = "btnPrintIFMemo";
            this.btnPrintIFMemo.Size = new System.Drawing.Size(123, 36);
            this.btnPrintIFMemo.TabIndex = 3;
            this.btnPrintIFMemo.Text = "मेमो प्रिंट करें";
            this.btnPrintIFMemo.UseVisualStyleBackColor = true;
            this.btnPrintIFMemo.Click += new System.EventHandler(this.btnPrintIFMemo_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(289, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 36);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "बन्द करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxSelectIFNo
            // 
            this.groupBoxSelectIFNo.Controls.Add(this.DateOfIssue);
            this.groupBoxSelectIFNo.Controls.Add(this.lblIssueDate);
            this.groupBoxSelectIFNo.Controls.Add(this.cmbIFNo);
            this.groupBoxSelectIFNo.Controls.Add(this.lblIFNo);
            this.groupBoxSelectIFNo.Location = new System.Drawing.Point(59, 72);
            this.groupBoxSelectIFNo.Name = "groupBoxSelectIFNo";
            this.groupBoxSelectIFNo.Size = new System.Drawing.Size(490, 107);
            this.groupBoxSelectIFNo.TabIndex = 5;
            this.groupBoxSelectIFNo.TabStop = false;
            // 
            // DateOfIssue
            // 
            this.DateOfIssue.CustomFormat = "dd/MM/yyyy";
            this.DateOfIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DateOfIssue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateOfIssue.Location = new System.Drawing.Point(168, 23);
            this.DateOfIssue.Name = "DateOfIssue";
            this.DateOfIssue.Size = new System.Drawing.Size(174, 26);
            this.DateOfIssue.TabIndex = 4;
            this.DateOfIssue.ValueChanged += new System.EventHandler(this.DateOfIssue_ValueChanged);
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.AutoSize = true;
            this.lblIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIssueDate.Location = new System.Drawing.Point(31, 26);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(85, 20);
            this.lblIssueDate.TabIndex = 3;
            this.lblIssueDate.Text = "जारी दिनाँक :  ";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnPrintIFMemo);
            this.groupBoxButtons.Location = new System.Drawing.Point(60, 185);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(489, 60);
            this.groupBoxButtons.TabIndex = 6;
            this.groupBoxButtons.TabStop = false;
            // 
            // PrintIssueToFCIMemo
            // 
            this.AcceptButton = this.btnPrintIFMemo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(611, 278);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxSelectIFNo);
            this.Controls.Add(this.lblHeading);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Blue;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PrintIssueToFCIMemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " एफ सी आई को प्रदाय धान के डिलीवरी मेमो हेतु ";
            this.Load += new System.EventHandler(this.PrintIssueToFCIMemo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintIssueToFCIMemo_FormClosing);
            this.groupBoxSelectIFNo.ResumeLayout(false);
            this.groupBoxSelectIFNo.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}

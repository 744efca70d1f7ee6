using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace SocietyModule
{
    /// <summary>
    /// Prints the delivery memo of one issue of paddy to FCI, chosen by its issue number.
    /// </summary>
    public class IssueToFCIViewer : System.Windows.Forms.Form
    {
        public string issueno;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;
        public IssueToFCIViewer()
        {
            InitializeComponent();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            IssueToFCIMemoRpt lobjrpt = new IssueToFCIMemoRpt();
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in lobjrpt.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
            CrystalDecisions.Shared.ParameterValues currentParams = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramDiscreteValue.Value = issueno;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramField = lobjrpt.DataDefinition.ParameterFields["IssueNo"];
            currentParams = paramField.CurrentValues;
            currentParams.Add(paramDiscreteValue);
            paramField.ApplyCurrentValues(currentParams);
            crystalReportViewer1.ReportSource = lobjrpt;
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(900, 600);
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // IssueToFCIViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "IssueToFCIViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "एफ सी आई को धान प्रदाय मेमो";
            this.ResumeLayout(false);

        }
    }
}

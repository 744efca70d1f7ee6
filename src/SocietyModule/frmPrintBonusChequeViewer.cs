using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// Prints a farmer's bonus cheque (farmerCode, chequeID).
    /// </summary>
    public class frmPrintBonusChequeViewer : Form
    {
        private CrystalReportViewer crystalReportViewer1;
        public string farmerCode = null;
        public string chequeID = null;

        public frmPrintBonusChequeViewer()
        {
            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.Dock = DockStyle.Fill;
            crystalReportViewer1.Load += new EventHandler(crystalReportViewer1_Load);
            Controls.Add(crystalReportViewer1);
            ClientSize = new System.Drawing.Size(877, 502);
            Text = "बोनस चेक प्रिंट करें";
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            PrintBonusChequeRpt report = new PrintBonusChequeRpt();
            foreach (Table table in report.Database.Tables)
            {
                TableLogOnInfo logonInfo = table.LogOnInfo;
                logonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                logonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logonInfo);
            }
            setParameter(report, "FarmerCode", farmerCode);
            setParameter(report, "ChequeID", chequeID);
            crystalReportViewer1.ReportSource = report;
        }

        private void setParameter(ReportClass report, string name, string value)
        {
            ParameterDiscreteValue discrete = new ParameterDiscreteValue();
            discrete.Value = value;
            ParameterFieldDefinition field = report.DataDefinition.ParameterFields[name];
            ParameterValues values = field.CurrentValues;
            values.Add(discrete);
            field.ApplyCurrentValues(values);
        }
    }

    /// <summary>
    /// This is a typed wrapper over the embedded PrintBonusChequeRpt.rpt, shown by frmPrintBonusChequeViewer.
    /// </summary>
    public class PrintBonusChequeRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.PrintBonusChequeRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "PrintBonusChequeRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}

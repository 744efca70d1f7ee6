using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// Prints the cheque saved under chequeNo.
    /// </summary>
    public class PrintChequeViewer : Form
    {
        private CrystalReportViewer crystalReportViewer1;
        public string chequeNo = null;

        public PrintChequeViewer()
        {
            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.Dock = DockStyle.Fill;
            crystalReportViewer1.Load += new EventHandler(crystalReportViewer1_Load);
            Controls.Add(crystalReportViewer1);
            ClientSize = new System.Drawing.Size(877, 502);
            Text = "चेक प्रिंट करें";
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            PrintChequeRpt report = new PrintChequeRpt();
            foreach (Table table in report.Database.Tables)
            {
                TableLogOnInfo logonInfo = table.LogOnInfo;
                logonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                logonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logonInfo);
            }
            setParameter(report, "ChequeNo", chequeNo);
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
    /// This is a typed wrapper over the embedded PrintChequeRpt.rpt, shown by PrintChequeViewer.
    /// </summary>
    public class PrintChequeRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.PrintChequeRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "PrintChequeRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}

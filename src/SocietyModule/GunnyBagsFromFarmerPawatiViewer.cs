using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// Prints the receipt of gunny bags bought from a farmer, found by receiptno.
    /// </summary>
    public class GunnyBagsFromFarmerPawatiViewer : Form
    {
        private CrystalReportViewer crystalReportViewer1;
        public string receiptno = null;

        public GunnyBagsFromFarmerPawatiViewer()
        {
            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.Dock = DockStyle.Fill;
            crystalReportViewer1.Load += new EventHandler(crystalReportViewer1_Load);
            Controls.Add(crystalReportViewer1);
            ClientSize = new System.Drawing.Size(877, 502);
            Text = "किसान से बारदाना खरीदी पावती";
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            GunnyBagsFromFarmerPawatiRpt report = new GunnyBagsFromFarmerPawatiRpt();
            foreach (Table table in report.Database.Tables)
            {
                TableLogOnInfo logonInfo = table.LogOnInfo;
                logonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                logonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logonInfo);
            }
            setParameter(report, "ReceiptNo", receiptno);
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
    /// This is a typed wrapper over the embedded GunnyBagsFromFarmerPawatiRpt.rpt, shown by GunnyBagsFromFarmerPawatiViewer.
    /// </summary>
    public class GunnyBagsFromFarmerPawatiRpt : ReportClass
    {
        public override string FullResourceName
        {
            get { return "SocietyModule.GunnyBagsFromFarmerPawatiRpt.rpt"; }
            set { }
        }

        public override string ResourceName
        {
            get { return "GunnyBagsFromFarmerPawatiRpt.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
    }
}

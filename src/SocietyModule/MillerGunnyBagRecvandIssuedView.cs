/*
 * Shows a Crystal report of gunny bag receipts and issues in a viewer form. The constructor builds
 * one OleDb Common object that the three data objects share. When the viewer control loads, each
 * report table is pointed at the database file beside the executable. The report's "Operation"
 * parameter is then set to "Save" on the report's own data definition, and the report is assigned
 * as the viewer's source.
 */
namespace SocietyModule
{
    using DataAccess; 
    using Data;
    using System;
    using System.Windows.Forms;
    using System.IO;

    public partial class MillerGunnyBagRecvandIssuedView : Form
    {
        public DataAccess.Common cCommon = null;
        public Data.GunnyBagsReceipt gunnyReceiptobj = null;
        public Data.SangrahanKendra sangraobj = null;
        public Data.Society socobj = null;
        public Data.IniDistSociety inisoc = new IniDistSociety();

        public MillerGunnyBagRecvandIssuedView()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            gunnyReceiptobj = new Data.GunnyBagsReceipt(cCommon);
            sangraobj = new Data.SangrahanKendra(cCommon);
            socobj = new Data.Society(cCommon);
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            CrystalReportGunnyBagReceiptandIssueMillerWise report = new CrystalReportGunnyBagReceiptandIssueMillerWise();
            // Each table gets the database file path as both database name and server name, with
            // an empty user ID.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in report.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo logon = table.LogOnInfo;
                logon.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                logon.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                logon.ConnectionInfo.Password = (new Data.Password()).MyPassword;
                logon.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logon);
            }

            CrystalDecisions.Shared.ParameterValues tempParameterValues = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue tempParameterDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();

            tempParameterDiscreteValue.Value = "Save";

            // Here the parameter is bound on the report object rather than passed to the viewer.
            // The value is added to the definition's current values and applied back, so it is in
            // place before the report becomes the ReportSource.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions ParameterFieldDefinitions = report.DataDefinition.ParameterFields;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition parameterDef = ParameterFieldDefinitions["Operation"];
            tempParameterValues = parameterDef.CurrentValues;
            tempParameterValues.Add(tempParameterDiscreteValue);
            parameterDef.ApplyCurrentValues(tempParameterValues);
            crystalReportViewer1.ReportSource = report;
        }
    }
}

/*
 * Shows the farmer application report in a Crystal Reports viewer form. A caller sets the public
 * farmerCode and type fields and then calls Show. When the viewer control loads, each report table
 * is pointed at the database file beside the executable, and the two values are passed in as
 * report parameters. Because of this, both fields must be set before the form is shown.
 */
namespace SocietyModule
{
    using DataAccess; 
    using Data;
    using System;
    using System.Windows.Forms;
    using System.IO;

    public partial class FarmerApplicationFormatViewer : Form
    { 
        public DataAccess.Common cCommon = null;
        public Data.ReceiptOfPaddy recptObj = null;

        public FarmerApplicationFormatViewer()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            CrystalReportFarmerApplicationFormat report = new CrystalReportFarmerApplicationFormat();
            // Every table in the report gets the same logon. The database name and the server name
            // are both the full path of the database file in the executable's folder, and the user
            // ID is empty.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in report.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo logon = table.LogOnInfo;
                logon.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                logon.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                logon.ConnectionInfo.Password = (new Data.Password()).MyPassword;
                logon.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logon);
            }
            // Two discrete parameters, "FarmerCode" and "Type", are gathered into one collection
            // and handed to the viewer together with the report.
            CrystalDecisions.Shared.ParameterFields CrystalReportParameters = new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField pfNameField = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValueName = new CrystalDecisions.Shared.ParameterDiscreteValue();
            pfNameField.ParameterFieldName = "FarmerCode";
            // When type is "2", PrintFarmerApplicationFormat puts a village code in this field
            // instead of a farmer code.
            parameterDiscreteValueName.Value = farmerCode;
            pfNameField.CurrentValues.Add(parameterDiscreteValueName);
            CrystalDecisions.Shared.ParameterField pfVarityCode = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValueVarity = new CrystalDecisions.Shared.ParameterDiscreteValue();
            pfVarityCode.ParameterFieldName = "Type";
            parameterDiscreteValueVarity.Value = type;
            pfVarityCode.CurrentValues.Add(parameterDiscreteValueVarity); 
            
            CrystalReportParameters.Add(pfNameField);
            CrystalReportParameters.Add(pfVarityCode); 
            crystalReportViewer1.ParameterFieldInfo = CrystalReportParameters;
            crystalReportViewer1.ReportSource = report;
        }
        /// <summary>
        /// Both fields default to empty strings and are read only when the viewer control loads.
        /// </summary>
        public string farmerCode = "";
        public string type = "";
    }
}

/*
 * Shows a bonus-cheque report in a docked Crystal Reports viewer. It uses a single-date report
 * when timeRange equals "startDateOnly" and a date-range report otherwise. The caller sets
 * timeRange, startdate and enddate before the form is shown, because the viewer's Load handler
 * reads them to build the report. Every report table is pointed at the database file in the
 * executable's folder, using the password from Data.Password, before the date parameters are
 * applied. When the form loads, the viewer's tool strips are searched for the Print Report button,
 * and a message handler is attached to it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace SocietyModule
{
    public partial class BonusChequeReportViewer : Form
    {
        public Data.Password pswd = null;
        /// <summary>
        /// Any timeRange other than "startDateOnly", including the empty default, selects the range
        /// report, which also reads enddate.
        /// </summary>
        public string timeRange = "", startdate = "", enddate = "";

        public BonusChequeReportViewer()
        {
            InitializeComponent();
            pswd = new Data.Password();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            if (timeRange == "startDateOnly")
            {
                RptBonusChequeDelivery rpt = new RptBonusChequeDelivery();
                foreach (Table table in rpt.Database.Tables)
                {
                    TableLogOnInfo logonInfo = table.LogOnInfo;
                    // Database name and server name are both set to the same full file path: the
                    // executable's folder, a backslash, then CommonTasks.databaseName.
                    logonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                    logonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                    logonInfo.ConnectionInfo.Password = pswd.MyPassword;
                    logonInfo.ConnectionInfo.UserID = "";
                    // Logon info must be applied to each table separately. A table left
                    // unconfigured keeps the connection stored in the report.
                    table.ApplyLogOnInfo(logonInfo);
                }
                ParameterValues parameters = new ParameterValues();
                ParameterDiscreteValue discreteStart = new ParameterDiscreteValue();
                discreteStart.Value = startdate;
                ParameterFieldDefinitions parameterFields = rpt.DataDefinition.ParameterFields;
                ParameterFieldDefinition pFieldStartDt = parameterFields["StartDate"];
                // The new value is appended to the parameter's current values, and only
                // ApplyCurrentValues makes the report use them.
                parameters = pFieldStartDt.CurrentValues;
                parameters.Add(discreteStart);
                pFieldStartDt.ApplyCurrentValues(parameters);
                // ReportSource is assigned last, so the viewer receives a report whose logon and
                // parameters are already set.
                crystalReportViewer1.ReportSource = rpt;
            }
            else
            {
                RptBonusChequeDeliveryRange rpt = new RptBonusChequeDeliveryRange();
                foreach (Table table in rpt.Database.Tables)
                {
                    TableLogOnInfo logonInfo = table.LogOnInfo;
                    logonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                    logonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                    logonInfo.ConnectionInfo.Password = pswd.MyPassword;
                    logonInfo.ConnectionInfo.UserID = "";
                    table.ApplyLogOnInfo(logonInfo);
                }
                ParameterValues parameters = new ParameterValues();
                ParameterDiscreteValue discreteStart = new ParameterDiscreteValue();
                ParameterDiscreteValue discreteEnd = new ParameterDiscreteValue();
                discreteStart.Value = startdate;
                discreteEnd.Value = enddate;
                ParameterFieldDefinitions parameterFields = rpt.DataDefinition.ParameterFields;
                ParameterFieldDefinition pFieldStartDt = parameterFields["StartDate"];
                ParameterFieldDefinition pFieldEndDt = parameterFields["EndDate"];

                // StartDate and EndDate are filled one after the other from their own current
                // values. The parameters variable is reused for both.
                parameters = pFieldStartDt.CurrentValues;
                parameters.Add(discreteStart);
                pFieldStartDt.ApplyCurrentValues(parameters);

                parameters = pFieldEndDt.CurrentValues;
                parameters.Add(discreteEnd);
                pFieldEndDt.ApplyCurrentValues(parameters);

                crystalReportViewer1.ReportSource = rpt;
            }
        }
        /// <summary>
        /// Recurses into every child control's collection, so a tool strip nested at any depth
        /// inside the viewer is found.
        /// </summary>
        private void setupToolStrip(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is ToolStrip)
                {
                    ToolStrip toolStrip = (ToolStrip)control;
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        // Matching is by exact tooltip text. A button with any other text gets no
                        // handler.
                        if (item.ToolTipText == "Print Report")
                            item.Click += new EventHandler(reportPrinted);
                    }
                }
                if (control.Controls != null)
                    setupToolStrip(control.Controls);
            }

        }
        /// <summary>
        /// Runs on the button's click and only shows a message. Nothing here checks whether
        /// printing succeeded.
        /// </summary>
        private void reportPrinted(object sender, EventArgs e)
        {
            MessageBox.Show("report printed");
        }

        private void BonusChequeReportViewer_Load(object sender, EventArgs e)
        {
            // Runs at form Load, after InitializeComponent has created the viewer.
            setupToolStrip(crystalReportViewer1.Controls);
        }

    }
}

/*
 * Base form for report windows: the constructor fills the form with a docked CrystalReportViewer,
 * and a subclass calls showReport with a report object. showReport logs every table on to the
 * database file beside the executable. It then applies each name and value pair as a report
 * parameter, and only after that gives the report to the viewer. Dispose hands the viewer to
 * CommonTasks.closeReport.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// A print viewer of one report: logged on to the society database and given its parameters by name, as the
    /// program's other report viewers do.
    /// </summary>
    public class ReportPrintViewer : Form
    {
        protected CrystalReportViewer crystalReportViewer1;

        public ReportPrintViewer(string title)
        {
            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.Dock = DockStyle.Fill;
            Controls.Add(crystalReportViewer1);
            ClientSize = new System.Drawing.Size(877, 502);
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
        }

        // names and values alternate: "ChequeNo", chequeNo, ...
        protected void showReport(ReportClass report, params string[] parameters)
        {
            foreach (Table table in report.Database.Tables)
            {
                TableLogOnInfo logonInfo = table.LogOnInfo;
                // Both DatabaseName and ServerName take the full path of the database file, and
                // the user id is left empty.
                logonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                logonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logonInfo);
            }
            // The array must hold an even count, since parameters[i + 1] is read for each name.
            // Example: "ChequeNo", "12", "Year", "5" sets ChequeNo to 12 and Year to 5.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                ParameterDiscreteValue discrete = new ParameterDiscreteValue();
                discrete.Value = parameters[i + 1];
                ParameterFieldDefinition field = report.DataDefinition.ParameterFields[parameters[i]];
                ParameterValues values = field.CurrentValues;
                values.Add(discrete);
                field.ApplyCurrentValues(values);
            }
            // Assigned last so the viewer renders with log-on info and parameter values already
            // applied.
            crystalReportViewer1.ReportSource = report;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CommonTasks.closeReport(crystalReportViewer1);
            }
            base.Dispose(disposing);
        }
    }
}

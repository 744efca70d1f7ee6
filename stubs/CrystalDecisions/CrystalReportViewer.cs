// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms): the viewer lists the report's name, database and parameter values instead of rendering a layout.
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
        private object reportSource;

        public CrystalReportViewer()
        {
            list.Columns.Add("", 250);
            list.Columns.Add("", 600);
            Controls.Add(list);
        }

        /// <summary>
        /// These five settings are stored but never read, so they change nothing on screen. The
        /// Crystal Reports viewer uses them to pick the view, show the group tree and filter the
        /// records.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public ParameterFields ParameterFieldInfo { get; set; }

        /// <summary>Parameters given through ParameterFieldInfo are applied to the report, as printing it would.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                if (reportSource is ReportDocument old)
                    old.Changed -= ShowReport;
                reportSource = value;
                if (value is ReportDocument report)
                {
                    foreach (ParameterField field in ParameterFieldInfo ?? new ParameterFields())
                        report.DataDefinition.ParameterFields[field.ParameterFieldName].ApplyCurrentValues(field.CurrentValues);
                    report.Changed += ShowReport;
                }
                ShowReport(value, EventArgs.Empty);
            }
        }

        private void ShowReport(object sender, EventArgs e)
        {
            list.Items.Clear();
            ReportDocument report = reportSource as ReportDocument;
            if (report == null)
                return;
            list.Items.Add(new ListViewItem(new[] { "Report", report.GetType().Name }));
            foreach (Table table in report.Database.Tables)
                list.Items.Add(new ListViewItem(new[] { "Database", table.LogOnInfo.ConnectionInfo.DatabaseName }));
            foreach (ParameterFieldDefinition field in report.DataDefinition.ParameterFields)
                list.Items.Add(new ListViewItem(new[] { field.Name, string.Join(", ", field.CurrentValues.Select(v => Convert.ToString(v.Value))) }));
        }
    }
}

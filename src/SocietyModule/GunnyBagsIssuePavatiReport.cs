/*
 * Builds a Crystal Reports view for a single gunny-bag issue record and shows it in a docked
 * viewer on this form. The caller sets issueNo before the viewer loads. On load, the report's
 * tables are pointed at the database file next to the executable, and the issue row is fetched. A
 * lookup chosen by the row's destination type then composes a destination label. IssueNo and that
 * label are passed to the report as its two parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Data.OleDb;
using CrystalDecisions.Windows.Forms;

namespace SocietyModule
{
    public class GunnyBagsIssuePavatiReport : Form
    {
       
        /// <summary>
        /// The only control on the form; the report is bound to it in its Load handler, not in the
        /// constructor.
        /// </summary>
        private CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// One Common instance is shared by both data objects below, so the issue lookup and the
        /// destination lookups use the same access layer.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.GunnyBagsIssueTable gIssueObj = null;
        public Data.Districts distObj = null;

        public string issueNo = null;
        /// <summary>
        /// Destination text shown on the report; it is filled only by the branches in
        /// crystalReportViewer1_Load.
        /// </summary>
        private string BagsIssue = null;

        private System.ComponentModel.IContainer components = null;

        public GunnyBagsIssuePavatiReport()
        {
            InitializeComponent();
            // InitializeComponent runs first, so the viewer exists before any data object is
            // created; the report itself is not built until the viewer's Load event fires.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            gIssueObj = new Data.GunnyBagsIssueTable(cCommon);
            distObj = new Data.Districts(cCommon);
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // Precondition: issueNo must be set before this handler runs, since its ToString call
            // further down throws when it is null.
            GunnyBagsIssuePavatiRpt report = new GunnyBagsIssuePavatiRpt();

            // Every table in the report gets the same file path, the executable's folder plus
            // CommonTasks.databaseName, used as both database name and server name.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in report.Database.Tables)
            {
                TableLogOnInfo tableLogonInfo = table.LogOnInfo;
                tableLogonInfo.ConnectionInfo.DatabaseName =
                    Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogonInfo.ConnectionInfo.ServerName =
                    Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogonInfo);
            }

            crystalReportViewer1.ReportSource = report;

            ParameterValues paramValues = new ParameterValues();
            ParameterDiscreteValue pdValue = new ParameterDiscreteValue();

            // Single quotes in issueNo are doubled so they stay inside the quoted SQL literal.
            string strSql = "SELECT * FROM GunnyBagsIssueTable where IssueNo = '" + issueNo.ToString().Replace("'", "''") + "'";
            DataSet objectDS = gIssueObj.selectAny(strSql);

            // When no issue row is found, the report stays bound but neither parameter receives a
            // value.
            if (objectDS != null && objectDS.Tables[0].Rows.Count > 0)
            {
                DataRow objectRow = objectDS.Tables[0].Rows[0];

                // ToWhereType chooses which table ToWhereToIssue is looked up in: 1, 2, 3 or 5,
                // and 6. Any other value leaves BagsIssue unchanged, which is null on first load
                // and becomes an empty string when the parameter is set.
                string dmoTo = objectRow["ToWhereType"].ToString();
                string toCode = objectRow["ToWhereToIssue"].ToString();
                string tmpSql = null;
                DataSet tmpDs = null;
                DataRow tmpRow = null;

                if (dmoTo == "1")
                {

                    // A code longer than nine characters is treated as dash-separated text and is
                    // not looked up. For example, "12345-6789" (length 10) splits into "12345" and
                    // "6789", and they are joined as "12345 - 6789" after the label.
                    if (toCode.Length > 9)
                    {
                        string[] tmpBagsStr = toCode.Split('-');

                        BagsIssue = "डी.एम.ओ गोदाम:" + tmpBagsStr[0] + " - " + tmpBagsStr[1];
                    }
                    else
                    {
                        tmpSql = "SELECT * FROM DMOGodowns where GodownID = '" + toCode.Replace("'", "''") + "'";
                        tmpDs = distObj.selectAny(tmpSql);

                        if (tmpDs != null && tmpDs.Tables[0].Rows.Count > 0)
                        {
                            tmpRow = tmpDs.Tables[0].Rows[0];

                            BagsIssue = " डी.एम.ओ गोदाम : " + tmpRow["GodownName"].ToString();

                        }
                        else
                        {
                            // A missing godown row still gives the bare label, so the report is
                            // not left without a destination.
                            BagsIssue = " डी.एम.ओ गोदाम ";
                        }
                    }
                }
                else if (dmoTo == "2")
                {
                    tmpSql = "SELECT * FROM SangrahanKendra where SangraKndraCode = '" + toCode.Replace("'", "''") + "'";
                    tmpDs = distObj.selectAny(tmpSql);

                    if (tmpDs != null && tmpDs.Tables[0].Rows.Count > 0)
                    {
                        tmpRow = tmpDs.Tables[0].Rows[0];

                        BagsIssue = " संग्रहण केन्द्र : " + tmpRow["SangraKndrName"].ToString();

                    }
                    else
                    {
                        BagsIssue = " संग्रहण केन्द्र ";
                    }
                }
                else if (dmoTo == "3" || dmoTo == "5")
                {
                    // Types 3 and 5 both resolve through PurchaseCenter joined to its Society, and
                    // the label shows society name and centre name separated by a slash.
                    tmpSql = "SELECT Society.Society_Name, PurchaseCenter.PurchaseCenter_Name " +
                             "FROM Society INNER JOIN PurchaseCenter ON Society.Society_Id = PurchaseCenter.Society_Code " +
                              "where PurchaseCenter.PurchaseCEnter_Id = '" + toCode.Replace("'", "''") + "'";
                    tmpDs = distObj.selectAny(tmpSql);

                    if (tmpDs != null && tmpDs.Tables[0].Rows.Count > 0)
                    {
                        tmpRow = tmpDs.Tables[0].Rows[0];

                        BagsIssue = " सोसायटी/उपार्जन केन्द्र : " + tmpRow["Society_Name"].ToString() + "/" + tmpRow["PurchaseCenter_Name"].ToString();

                    }
                    else
                    {
                        BagsIssue = " सोसायटी/उपार्जन केन्द्र ";
                    }
                }
                else if (dmoTo == "6")
                {
                    // This uses the same over-nine-character split rule as type 1, but the split
                    // text gets no label prefix.
                    if (toCode.Length > 9)
                    {
                        string[] tmpBagsStr = toCode.Split('-');

                        BagsIssue = tmpBagsStr[0] + " - " + tmpBagsStr[1];
                    }
                    else
                    {
                        tmpSql = "SELECT Mill.Mill_ID, Mill.Mill_Name " +
                             "FROM Mill where Mill.Mill_ID= '" + toCode.Replace("'", "''") + "'";
                        tmpDs = distObj.selectAny(tmpSql);

                        if (tmpDs != null && tmpDs.Tables[0].Rows.Count > 0)
                        {
                            tmpRow = tmpDs.Tables[0].Rows[0];

                            // The mill's ID is appended in parentheses after its name.
                            BagsIssue = " मिलर : " + tmpRow["Mill_Name"].ToString() + " (" + tmpRow["Mill_ID"].ToString() + ")";

                        }
                        else
                        {
                            BagsIssue = " मिलर ";
                        }
                    }
                }

                // The same ParameterDiscreteValue object is given the IssueNo value here and then
                // reassigned for BagsIssue further down.
                pdValue.Value = issueNo.ToString();

                ParameterFieldDefinitions crParameterFieldDefinitions;
                ParameterFieldDefinition crParameterFieldDefinition;

                crParameterFieldDefinitions = report.DataDefinition.ParameterFields;
                crParameterFieldDefinition = crParameterFieldDefinitions["IssueNo"];

                paramValues = crParameterFieldDefinition.CurrentValues;
                paramValues.Add(pdValue);
                crParameterFieldDefinition.ApplyCurrentValues(paramValues);


                // The null-coalescing operator turns an unset BagsIssue into an empty string, so
                // the parameter always gets a value once an issue row exists.
                pdValue.Value = (BagsIssue ?? string.Empty).ToString();

                crParameterFieldDefinitions = report.DataDefinition.ParameterFields;
                crParameterFieldDefinition = crParameterFieldDefinitions["BagsIssue"];

                paramValues = crParameterFieldDefinition.CurrentValues;
                paramValues.Add(pdValue);
                crParameterFieldDefinition.ApplyCurrentValues(paramValues);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // CommonTasks.closeReport is given the viewer before the designer components and the
            // base form are disposed.
            if (disposing) CommonTasks.closeReport(crystalReportViewer1);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer layout: a single viewer filling the form, with its group tree
        /// hidden. It also wires the Load event that triggers report construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(895, 499);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // GunnyBagsIssuePavatiReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 499);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "GunnyBagsIssuePavatiReport";
            this.Text = "बारदाना जारी की पावती";
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows the AmanakGunnyBagsIssuePavatiRpt report for one issue, named by issueNo, which the caller
 * sets. On viewer load the report tables are pointed at the database file beside the executable
 * and the report is assigned to the viewer. The issue row is then read from GunnyBagsIssueTable.
 * Its ToWhereType picks which table to search for the destination named in ToWhereToIssue, and the
 * destination's name becomes a Hindi label. Both the issue number ("Transferred") and that label
 * ("BagsIssue") are passed to the report as parameters. If no issue row is found, neither
 * parameter is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SocietyModule
{
    public class AmanakGunnyBagsIssuePavatiReport : System.Windows.Forms.Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public DataAccess.Common cCommon = null;
        public Data.GunnyBagsIssueTable gIssueObj = null;
        public Data.Districts distObj = null;

        /// <summary>
        /// Must be set before the viewer loads, because the load handler calls ToString on it for
        /// both the query and the Transferred parameter.
        /// </summary>
        public string issueNo = null;
        /// <summary>
        /// Destination label built by the load handler. A ToWhereType matching none of the handled
        /// codes leaves it as it was, which is null on the first load.
        /// </summary>
        string BagsIssue = null;
        private System.ComponentModel.IContainer components = null;
        public AmanakGunnyBagsIssuePavatiReport()
        {
            InitializeComponent();

            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            gIssueObj = new Data.GunnyBagsIssueTable(cCommon);
            distObj = new Data.Districts(cCommon);
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            AmanakGunnyBagsIssuePavatiRpt lobjrpt = new AmanakGunnyBagsIssuePavatiRpt();
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions paramDefs;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramField1;
            CrystalDecisions.Shared.ParameterValues currentParams;
            CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue;
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in lobjrpt.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
            // The report is assigned to the viewer before its parameters are filled in; the values
            // below are applied to this same report object afterwards.
            crystalReportViewer1.ReportSource = lobjrpt;

            currentParams = new CrystalDecisions.Shared.ParameterValues();
            paramDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();  

            // Single quotes in issueNo are doubled so the value stays inside the quoted literal.
            // The issue is matched on its Transferred column.
            string qry = "SELECT * FROM GunnyBagsIssueTable where Transferred = '" + issueNo.ToString().Replace("'", "''") + "'";
            DataSet weightds = gIssueObj.selectAny(qry);
            // Only the first matching row is read, and Tables[0] is assumed to exist whenever
            // selectAny returns a DataSet.
            if (weightds != null && weightds.Tables[0].Rows.Count > 0)
            {
                DataRow row = weightds.Tables[0].Rows[0];

                string weightInformationType = row["ToWhereType"].ToString();
                string societyCode = row["ToWhereToIssue"].ToString();
                string weightQry = null;
                DataSet Weightds = null;
                DataRow Weightrow = null;
                // "1" searches DMOGodowns, "2" SangrahanKendra, "3" or "5" Society joined with
                // PurchaseCenter, and "6" Mill. Every branch queries through distObj.selectAny.
                // When nothing matches, the label is just the type prefix with no name.
                if (weightInformationType == "1")
                {
                    weightQry = "SELECT * FROM DMOGodowns where GodownID = '" + societyCode.Replace("'", "''") + "'";
                    Weightds = distObj.selectAny(weightQry);
                    if (Weightds != null && Weightds.Tables[0].Rows.Count > 0)
                    {
                        Weightrow = Weightds.Tables[0].Rows[0];
                        BagsIssue = " डी.एम.ओ गोदाम : " + Weightrow["GodownName"].ToString();
                    }
                    else
                    {
                        BagsIssue = " डी.एम.ओ गोदाम ";
                    }
                }
                else if (weightInformationType == "2")
                {
                    weightQry = "SELECT * FROM SangrahanKendra where SangraKndraCode = '" + societyCode.Replace("'", "''") + "'";
                    Weightds = distObj.selectAny(weightQry);
                    if (Weightds != null && Weightds.Tables[0].Rows.Count > 0)
                    {
                        Weightrow = Weightds.Tables[0].Rows[0];
                        BagsIssue = " संग्रहण केन्द्र : " + Weightrow["SangraKndrName"].ToString();
                    }
                    else
                    {
                        BagsIssue = " संग्रहण केन्द्र ";
                    }
                }
                else if (weightInformationType == "3" || weightInformationType == "5") // Society / PurchaseCenter
                {
                    // ToWhereToIssue holds a purchase center id here, and the join finds the
                    // society that owns that center. For society "A" and center "B" the label ends
                    // in "A/B".
                    weightQry = "SELECT Society.Society_Name, PurchaseCenter.PurchaseCenter_Name " +
                                    "FROM Society " +
                                    "INNER JOIN PurchaseCenter ON Society.Society_Id = PurchaseCenter.Society_Code " +
                                    "where PurchaseCenter.PurchaseCEnter_Id = '" + societyCode.Replace("'", "''") + "'";
                    Weightds = distObj.selectAny(weightQry);
                    if (Weightds != null && Weightds.Tables[0].Rows.Count > 0)
                    {
                        Weightrow = Weightds.Tables[0].Rows[0];
                        BagsIssue = " सोसायटी/उपार्जन केन्द्र : " + Weightrow["Society_Name"].ToString() + "/" + Weightrow["PurchaseCenter_Name"].ToString();
                    }
                    else
                    {
                        BagsIssue = " सोसायटी/उपार्जन केन्द्र ";
                    }
                }
                else if ( weightInformationType == "6") // Miler
                {
                    weightQry = "SELECT Mill.Mill_ID, Mill.Mill_Name FROM Mill where Mill.Mill_ID= '" + societyCode.Replace("'", "''") + "'";
                    Weightds = distObj.selectAny(weightQry);
                    if (Weightds != null && Weightds.Tables[0].Rows.Count > 0)
                    {
                        Weightrow = Weightds.Tables[0].Rows[0];
                        // For Mill_Name "Ram" and Mill_ID "M12" the label ends in "Ram (M12)".
                        BagsIssue = " मिलर : " + Weightrow["Mill_Name"].ToString() + " (" + Weightrow["Mill_ID"].ToString() + ")";
                    }
                    else
                    {
                        BagsIssue = " मिलर ";
                    }
                }
                    // The Transferred parameter gets the same issue number used as the key in the
                    // lookup query.
                    paramDiscreteValue.Value = issueNo.ToString();

                paramDefs = lobjrpt.DataDefinition.ParameterFields;
                paramField1 = paramDefs["Transferred"];
                currentParams = paramField1.CurrentValues;
                currentParams.Add(paramDiscreteValue);
                paramField1.ApplyCurrentValues(currentParams);

                // The same discrete value object is given the label and added to the BagsIssue
                // parameter; ?? turns a null label into an empty string.
                paramDiscreteValue.Value = (BagsIssue ?? "").ToString();
                paramDefs = lobjrpt.DataDefinition.ParameterFields;
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramField = paramDefs["BagsIssue"];
                currentParams = paramField.CurrentValues;
                currentParams.Add(paramDiscreteValue);
                paramField.ApplyCurrentValues(currentParams);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The viewer goes to closeReport before the designer components and the base form are
            // disposed.
            if (disposing) CommonTasks.closeReport(crystalReportViewer1);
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
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(831, 499);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // AmanakGunnyBagsIssuePavatiReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 499);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "AmanakGunnyBagsIssuePavatiReport";
            this.Text = "अमानक बारदाना वापसी की पावती";
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows the AmanakCrystalReportGunnyBagIssue report in a viewer that fills the form. When the
 * viewer loads, every table in the report is pointed at the database file beside the executable,
 * and the "Operation" parameter is set to "Save" before the report is handed to the viewer. The
 * constructor creates one OleDb DataAccess.Common and passes it to three data objects. Dispose
 * passes the viewer to CommonTasks.closeReport before releasing the designer components.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SocietyModule
{
    public class AmanakGunnyBagIssueViewer : System.Windows.Forms.Form
    {
        public string issuenumber, gunnybagissueto;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public DataAccess.Common cCommon = null;
        public Data.GunnyBagsIssueTable gunnyIssueObj = null;
        public Data.SangrahanKendra sangraobj = null;
        public Data.Society socobj = null;
        public Data.IniDistSociety inisoc = new Data.IniDistSociety();
        private System.ComponentModel.IContainer components = null;
        public AmanakGunnyBagIssueViewer()
        {
            InitializeComponent();
            // One Common instance is created here and shared by the three data objects built
            // below, while inisoc is created at field initialization and gets no Common.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            gunnyIssueObj = new Data.GunnyBagsIssueTable(cCommon);
            sangraobj = new Data.SangrahanKendra(cCommon);
            socobj = new Data.Society(cCommon);
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            
            AmanakCrystalReportGunnyBagIssue lobjrpt = new AmanakCrystalReportGunnyBagIssue();
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in lobjrpt.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                // DatabaseName and ServerName both get the same full path, the file named by
                // CommonTasks.databaseName in the executable's folder. This means the report reads
                // that file rather than whatever location it was designed against. The user ID is
                // left empty and only the password from Data.Password is supplied.
                tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
            CrystalDecisions.Shared.ParameterValues currentParams = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramDiscreteValue.Value = "Save";
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions paramDefs = lobjrpt.DataDefinition.ParameterFields;
            // The parameter is looked up by the name "Operation". Its current values get the
            // single value "Save", and ApplyCurrentValues writes them back to the report
            // definition.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramField = paramDefs["Operation"];
            currentParams = paramField.CurrentValues;
            currentParams.Add(paramDiscreteValue);
            paramField.ApplyCurrentValues(currentParams);
            crystalReportViewer1.ReportSource = lobjrpt; // sets the vlaues to be passed to the report

        }

        protected override void Dispose(bool disposing)
        {
            // The viewer goes to closeReport first, then the designer components are disposed, and
            // the base form last.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(1028, 746);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // AmanakGunnyBagIssueViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "AmanakGunnyBagIssueViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "अमानक बारदाना वापसी का विवरण";
            this.ResumeLayout(false);

        }
        
    }
}

/*
 * Window that shows the bag-wise matched report in a Crystal Reports viewer. When the viewer
 * loads, it creates the report, points every report table at the database file next to the
 * executable with the application password, and then sets the report as the viewer's source.
 * Dispose closes the report through CommonTasks before releasing components.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Data;

namespace SocietyModule
{
    public class frmWithMatchedViewerBagWise : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        private System.ComponentModel.IContainer components = null;
  
        public frmWithMatchedViewerBagWise()
        {
          InitializeComponent();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // Loading the report when the viewer loads means the connection is set before the
            // viewer first asks for data.
            RptWithMatchedSKBagsWise crystalReport1 = new RptWithMatchedSKBagsWise();

            Tables tbls = crystalReport1.Database.Tables;
            foreach (Table tbly in tbls)
            {
                TableLogOnInfo tblLInfo = tbly.LogOnInfo;
                // DatabaseName and ServerName both get the full file path; with the executable in
                // C:\Soc this is C:\Soc followed by a backslash and databaseName.
                tblLInfo.ConnectionInfo.DatabaseName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) +"\\"+  CommonTasks.databaseName;
                tblLInfo.ConnectionInfo.ServerName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tblLInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tblLInfo.ConnectionInfo.UserID = "";
                // Each table needs its own ApplyLogOnInfo call; changing the copied LogOnInfo
                // alone does not reach the table.
                tbly.ApplyLogOnInfo(tblLInfo);
            }
            crystalReportViewer1.ReportSource = crystalReport1;
        }

       
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Called before components and the base form are disposed.
                CommonTasks.closeReport(crystalReportViewer1);
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1249, 511);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // frmWithMatchedViewerBagWise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1249, 511);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmWithMatchedViewerBagWise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "सोसायटी - मार्कफेड संग्रहण केन्द्र बारदाना अनुसार सही मिलान रिपोर्ट";
            this.ResumeLayout(false);

        }
        #endregion
    }
}

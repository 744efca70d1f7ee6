using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace SocietyModule
{
    /// <summary>
    /// Prints the cancellation slip of one delivery order: the report's completed parameter is "2" (cancelled), and the order is chosen by DO_Number.
    /// </summary>
    public class DOCancReptViewer : System.Windows.Forms.Form
    {
        public string DO_Number;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;
        public DOCancReptViewer()
        {
            InitializeComponent();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            DOCancellationRpt lobjrpt = new DOCancellationRpt();
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in lobjrpt.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
            CrystalDecisions.Shared.ParameterValues currentParams = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramDiscreteValue.Value = "2";
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramField = lobjrpt.DataDefinition.ParameterFields["completed"];
            currentParams = paramField.CurrentValues;
            currentParams.Add(paramDiscreteValue);
            paramField.ApplyCurrentValues(currentParams);
            crystalReportViewer1.SelectionFormula = "{DeliveryOrder.DONumber} = '" + DO_Number + "'";
            crystalReportViewer1.ReportSource = lobjrpt;
        }

        protected override void Dispose(bool disposing)
        {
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
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(900, 600);
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // DOCancReptViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "DOCancReptViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "डिलीवरी आर्डर निरस्तीकरण रसीद";
            this.ResumeLayout(false);

        }
    }
}

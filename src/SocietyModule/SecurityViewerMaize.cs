/*
 * A Windows Forms window that shows a Crystal report for a date range, with an opening balance
 * worked out from the database before that range. Callers set fromDate and toDate before the form
 * loads. On Load, two summed queries give openingAmt as receipts minus expenses dated before
 * fromDate. That amount, both dates and the day before fromDate go into the report's parameters,
 * each report table is logged on to the database file beside the executable, and the report is
 * shown in the docked viewer. Any exception during load is swallowed, so the viewer stays empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SocietyModule;
using DataAccess;
using System.IO;

namespace SocietyModule
{
    public class SecurityViewerMaize : Form
    {
        public Common cCommon = null;
        /// <summary>
        /// Wrapper over cCommon whose selectAny runs both opening-balance queries in the Load
        /// handler.
        /// </summary>
        public Data.ReceivedAmt recvAmtObj = null;

        /// <summary>
        /// Must be set before the form loads; an empty or unparsable string makes
        /// Convert.ToDateTime throw, which the Load handler catches, so no report is shown.
        /// </summary>
        public string fromDate = "";
        public string toDate = "";

        /// <summary>
        /// Filled during Load as creditAmt minus debitAmt and passed to the report as
        /// OpeningAmount.
        /// </summary>
        public double openingAmt = 0;
        public double creditAmt = 0;
        public double debitAmt = 0;

        private System.ComponentModel.IContainer components = null;

        public SecurityViewerMaize()
        {
            InitializeComponent();
            // OleDb access is consistent with the Access-style IIf, IsNull and #date# syntax in
            // the queries below.
            cCommon = new Common(DataAccess.DbType.Oledb);
            recvAmtObj = new Data.ReceivedAmt(cCommon);
        }

        private void SecurityViewer_Load(object sender, EventArgs e)
        {

            try
            {
                CrystalReportforSecurityDebitMaize rptObj = new CrystalReportforSecurityDebitMaize();
                DateTime OpeningDate = new DateTime();
                // Only used as the OpeningDate report parameter, not in the queries; fromDate
                // 04/01/2024 gives 03/31/2024.
                OpeningDate = Convert.ToDateTime(fromDate).AddDays(-1);



                //Now calculating opening amount
                string strsql = "SELECT iif(isnull(Sum(ReceivedAmt.Amount)), 0, Sum(ReceivedAmt.Amount)) as Credit FROM ReceivedAmt " +
                    " WHERE (((ReceivedAmt.Transferred)='SECURITYMAIZE') AND ((ReceivedAmt.DateofReceive)< # " + Convert.ToDateTime(fromDate).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#))";
               

                DataSet dsOpeningAmt = recvAmtObj.selectAny(strsql);
                // A null DataSet or an empty first table leaves the credit at zero instead of
                // indexing a missing row.
                if (dsOpeningAmt != null && dsOpeningAmt.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dsOpeningAmt.Tables[0].Rows[0];
                    creditAmt = Convert.ToDouble(row["Credit"]);
                }
                else
                {
                    creditAmt = 0;
                }


                // Rows marked Deleted are skipped, and only MAIZE transfers with the listed
                // expense IDs are summed, again strictly before fromDate.
                strsql = "SELECT IIf(IsNull(Sum(ExpensesDebitAmount.Amount)),0,Sum(ExpensesDebitAmount.Amount)) AS Debit FROM ExpensesDebitAmount " +
                           " WHERE (((ExpensesDebitAmount.Operation)<>'Deleted') AND ExpensesDebitAmount.Transferred='MAIZE' AND ((ExpensesDebitAmount.Expenses_ID) In (104,105,106,107,108,109,110,111))) and ExpensesDebitAmount.VoucherDate < # " + Convert.ToDateTime(fromDate).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "# ";


                DataSet ds = recvAmtObj.selectAny(strsql);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    debitAmt = Convert.ToDouble(row["Debit"]);

                }
                else
                {
                    debitAmt = 0;
                }

                // With 5000 received and 1200 spent before fromDate, the opening balance is 3800;
                // it can be negative.
                openingAmt = creditAmt - debitAmt;


                //Binding Parameters
                CrystalDecisions.Shared.ParameterValues paraValues = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue paraDiscreteFromDate = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.Shared.ParameterDiscreteValue paraDiscreteToDate = new CrystalDecisions.Shared.ParameterDiscreteValue();

                CrystalDecisions.Shared.ParameterDiscreteValue paraDiscreteOpeningAmt = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.Shared.ParameterDiscreteValue paraDiscreteOpeningDate = new CrystalDecisions.Shared.ParameterDiscreteValue();


                paraDiscreteFromDate.Value = fromDate;
                paraDiscreteToDate.Value = toDate;
                paraDiscreteOpeningAmt.Value = openingAmt;
                paraDiscreteOpeningDate.Value = OpeningDate;

                // These names must match parameters defined in the report; an unknown name throws
                // and is swallowed by the catch.
                ParameterFieldDefinitions paramaterfieldDefinitions = rptObj.DataDefinition.ParameterFields;
                ParameterFieldDefinition paramaterfieldDefinition = paramaterfieldDefinitions["FromDate"];
                ParameterFieldDefinition paramaterfieldDefinitionToDate = paramaterfieldDefinitions["ToDate"];

                ParameterFieldDefinition paramaterfieldDefinitionOpeningAmt = paramaterfieldDefinitions["OpeningAmount"];
                ParameterFieldDefinition paramaterfieldDefinitionOpeningDate = paramaterfieldDefinitions["OpeningDate"];

                // Each parameter follows the same pattern: take its current values, add the
                // discrete value, then apply the set back.
                paraValues = paramaterfieldDefinition.CurrentValues;
                paraValues.Add(paraDiscreteFromDate);
                paramaterfieldDefinition.ApplyCurrentValues(paraValues);


                paraValues = paramaterfieldDefinitionToDate.CurrentValues;
                paraValues.Add(paraDiscreteToDate);
                paramaterfieldDefinitionToDate.ApplyCurrentValues(paraValues);


                paraValues = paramaterfieldDefinitionOpeningAmt.CurrentValues;
                paraValues.Add(paraDiscreteOpeningAmt);
                paramaterfieldDefinitionOpeningAmt.ApplyCurrentValues(paraValues);


                paraValues = paramaterfieldDefinitionOpeningDate.CurrentValues;
                paraValues.Add(paraDiscreteOpeningDate);
                paramaterfieldDefinitionOpeningDate.ApplyCurrentValues(paraValues);







                // Every table is pointed at the database file in the executable's folder, with
                // that path used as both server and database name and an empty user ID.
                foreach (CrystalDecisions.CrystalReports.Engine.Table table in rptObj.Database.Tables)
                {
                    CrystalDecisions.Shared.TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                    tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                    tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                    tableLogOnInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                    tableLogOnInfo.ConnectionInfo.UserID = "";
                    table.ApplyLogOnInfo(tableLogOnInfo);
                }

                // Assigned last, so the viewer renders only after parameters and log-on details
                // are in place.
                crystalReportViewer1.ReportSource = rptObj;
            }
            catch (Exception)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // The report is closed through CommonTasks before the designer components are
            // disposed.
            if (disposing) CommonTasks.closeReport(crystalReportViewer1);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the viewer fills the whole form, and Load is wired to
        /// SecurityViewer_Load.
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
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(933, 524);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // SecurityViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 524);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "SecurityViewer";
            this.Text = "सुरक्षा एवं भंडारण व्यय";
            this.Load += new System.EventHandler(this.SecurityViewer_Load);
            this.ResumeLayout(false);

        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}

/*
 * Shows a bill report in an embedded Crystal Reports viewer, filled with three paddy rates and a
 * version label. When the viewer control loads, calMSP reads the rates from MSP_Bonus, and a count
 * of STOCK rows with Transferred='T' chooses the label format. Every report table is then pointed
 * at the database file next to the executable, the four parameters are applied, and the report
 * becomes the viewer's source. Dispose closes the report through CommonTasks before releasing
 * components.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.IO;
using DataAccess;

namespace SocietyModule
{
    public class SKBillViewer : Form
    {
        private System.ComponentModel.IContainer components = null;

        public DataAccess.Common cCommon = null;
        public STOCK stkObj = null;
        public SKBillViewer()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            stkObj = new Data.STOCK(cCommon);
        }
        /// <summary>
        /// Set only by calMSP. Because these are short, a rate above 32767 makes Convert.ToInt16
        /// throw OverflowException.
        /// </summary>
        public short MotaRate;
        public short PatlaRate;
        public short SarnaRate;
        public void calMSP()
        {
            string sqlstr = " SELECT MSP_Bonus.SNO, MSP_Bonus.PaddyType, MSP_Bonus.M_S_P FROM MSP_Bonus order by MSP_Bonus.SNO";
            // Bonus is added to M_S_P and the sum is returned under the M_S_P alias, so each rate
            // includes the bonus; for example 1800 plus 300 gives 2100.
            sqlstr = "SELECT MSP_Bonus.SNO, MSP_Bonus.PaddyType, MSP_Bonus.M_S_P +Bonus as M_S_P FROM MSP_Bonus order by MSP_Bonus.SNO";
            DataSet ds = stkObj.selectAny(sqlstr);
            // Rows are read by position in SNO order: the first is Mota, the second Patla, the
            // third Sarna. With fewer than three rows, indexing throws.
            DataRow row1 = ds.Tables[0].Rows[0];
            DataRow row2 = ds.Tables[0].Rows[1];
            DataRow row3 = ds.Tables[0].Rows[2];
            MotaRate = Convert.ToInt16(row1["M_S_P"]);
            PatlaRate = Convert.ToInt16(row2["M_S_P"]);
            SarnaRate = Convert.ToInt16(row3["M_S_P"]);

        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

            calMSP();
            // The number of transferred stock rows only decides whether the version label carries
            // the F marker.
            string FSql = "select count(*) as countF from STOCK where Transferred='T'";
            DataSet ds = stkObj.selectAny(FSql);
            DataRow row = ds.Tables[0].Rows[0];
            CrstlRptBillForSK crytalReport;
            crytalReport = new CrstlRptBillForSK();
            // Every report table gets the same logon. The database file path beside the executable
            // is used as both server and database name, with an empty user ID.
            foreach (Table table in crytalReport.Database.Tables)
            {
                TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.Password = new Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogOnInfo);
            }

            ParameterValues pValue = new ParameterValues();
            ParameterDiscreteValue rateMota = new ParameterDiscreteValue();
            ParameterDiscreteValue ratePatla = new ParameterDiscreteValue();
            ParameterDiscreteValue rateSarna = new ParameterDiscreteValue();
            ParameterDiscreteValue vNo = new ParameterDiscreteValue();
            rateMota.Value = MotaRate;
            ratePatla.Value = PatlaRate;
            rateSarna.Value = SarnaRate;
            // A count above zero inserts "F" after the version, so version 2.1 gives "Ver. 2.1F -
            // " followed by the build date.
            if (Convert.ToInt16(row["countF"].ToString()) > 0)
            {
                vNo.Value = "Ver. " + CommonTasks.versionNo + "F - " + CommonTasks.buildDate;
            }
            else
            {
                vNo.Value = "Ver. " + CommonTasks.versionNo + " - " + CommonTasks.buildDate;
            }
            // Parameters are looked up by name, so these names must match the report's
            // definitions. For each one, the current values are fetched, the new value is
            // appended, and the list is applied back.
            ParameterFieldDefinitions parameterFieldDefinitions =
                crytalReport.DataDefinition.ParameterFields;
            ParameterFieldDefinition parameterFieldDefinitionM =
                parameterFieldDefinitions["MotaRate"];
            ParameterFieldDefinition parameterFieldDefinitionP =
                parameterFieldDefinitions["PatlaRate"];
            ParameterFieldDefinition parameterFieldDefinitionS =
                parameterFieldDefinitions["SarnaRate"];
            ParameterFieldDefinition parameterFieldDefinitionV =
                parameterFieldDefinitions["BuildDate"];
            pValue = parameterFieldDefinitionM.CurrentValues;
            pValue.Add(rateMota);
            parameterFieldDefinitionM.ApplyCurrentValues(pValue);
            pValue = parameterFieldDefinitionP.CurrentValues;
            pValue.Add(ratePatla);
            parameterFieldDefinitionP.ApplyCurrentValues(pValue);
            pValue = parameterFieldDefinitionS.CurrentValues;
            pValue.Add(rateSarna);
            parameterFieldDefinitionS.ApplyCurrentValues(pValue);
            pValue = parameterFieldDefinitionV.CurrentValues;
            pValue.Add(vNo);
            parameterFieldDefinitionV.ApplyCurrentValues(pValue);
            // Assigned last, so the viewer receives a report whose logon and parameters are
            // already set.
            crystalReportViewer1.ReportSource = crytalReport;
        }


        protected override void Dispose(bool disposing)
        {
            // Runs before base disposal, so the report is closed while the viewer still exists.
            if (disposing) CommonTasks.closeReport(crystalReportViewer1);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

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
            this.crystalReportViewer1.Size = new System.Drawing.Size(1208, 502);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // SKBillViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1208, 502);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "SKBillViewer";
            this.ResumeLayout(false);

        }
        #endregion

    }
}

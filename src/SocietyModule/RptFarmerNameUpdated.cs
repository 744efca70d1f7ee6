/*
 * Loads the report shown in this form's viewer, pointing every table in it at the database file in
 * the executable's folder before binding it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace SocietyModule
{
    public partial class RptFarmerNameUpdated : System.Windows.Forms.Form
    {
        public RptFarmerNameUpdated()
        {
            InitializeComponent();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            CrystalReportUpdatedFarmerDetailsAfterDeath myReport = new CrystalReportUpdatedFarmerDetailsAfterDeath();
            foreach (Table myCRTable in myReport.Database.Tables)
            {
                TableLogOnInfo myTableLogonInfo = myCRTable.LogOnInfo;
                // DatabaseName and ServerName both get the same full path: the executable's
                // directory joined with CommonTasks.databaseName.
                myTableLogonInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                myTableLogonInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                Data.Password psObj = new Data.Password();

                myTableLogonInfo.ConnectionInfo.Password = psObj.MyPassword;
                // Logs on with an empty user ID and the password taken from Data.Password.
                myTableLogonInfo.ConnectionInfo.UserID = "";
                myCRTable.ApplyLogOnInfo(myTableLogonInfo);
            }
            // Bound only after the loop, so the viewer receives the report with every table
            // already redirected.
            crystalReportViewer1.ReportSource = myReport;
        }
    }
}

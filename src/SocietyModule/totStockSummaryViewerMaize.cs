/*
 * A Windows form that shows a Crystal Report of maize totals to date. When the viewer control
 * loads, the report's tables are pointed at the database file beside the executable.
 * getPaddyDetails then runs four aggregate queries over maize receipts and SWC godown issues and
 * stores the totals in instance fields. Those fields are copied into eleven report parameters, and
 * the report is handed to the viewer. The fields hold meaningful values only after the Load
 * handler has called getPaddyDetails, and each total is set to zero when its query returns a null
 * data set or an empty table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataAccess;
using System.Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    public partial class totStockSummaryViewerMaize : Form
    {
        /// <summary>
        /// Public weight and amount totals. They stay at their default of zero until
        /// getPaddyDetails runs.
        /// </summary>
        public double totalMaziePurchased;
        public double issueToSWC;
        public double totalAmount;
        public double totAmountPaid;
        /// <summary>
        /// Created in the constructor with the OleDb database type. netStockObj is built from it,
        /// so every query on this form goes through this object.
        /// </summary>
        public DataAccess.Common cCommon = null;

        /// <summary>
        /// Runs the raw SQL strings in getPaddyDetails through selectAny and returns a DataSet.
        /// </summary>
        private Data.NetStock netStockObj = null;

        /// <summary>
        /// Bag counts summed over non-deleted maize receipts, read by the Load handler as the
        /// "used" parameters.
        /// </summary>
        private int hdpeBagsUsed = 0;
        private int pdsBagsUsed = 0;
        private int totbagsused = 0;

        /// <summary>
        /// Bag counts summed over non-deleted SWC godown issues, read by the Load handler as the
        /// "issued" parameters.
        /// </summary>
        private int hdpeBagsIssued = 0;
        private int pdsBagsIssued = 0;
        private int totbagsIssued = 0;

        /// <summary>
        /// Number of distinct farmer codes that have at least one non-deleted receipt.
        /// </summary>
        private int totFarmer = 0;

        public totStockSummaryViewerMaize()
        {
            InitializeComponent();
            // Must be created before NetStock, which is built from this instance on the next line.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);

            netStockObj = new Data.NetStock(cCommon);
        }

        //---this is for total stock purchase and ussed upto date----------------------26-mar-2014------14.08
        private void getPaddyDetails()
        {
            // SUM without GROUP BY returns exactly one row even when no receipts match. In that
            // case every column is null, and the else branch is reached only when the data set is
            // null or its first table has no rows.
            string strSql = @"SELECT sum(ReceiptOfMaize.MaizeW) as MaizeW,  sum(ReceiptOfMaize.TotalAmount) as TotalAmount, sum(ReceiptOfMaize.HDPEBags) as HDPEBags, sum(ReceiptOfMaize.PDSBags) as PDSBags,sum(ReceiptOfMaize.Newbags) as totBags
                            FROM ReceiptOfMaize
                            where ReceiptOfMaize.opration<>'Deleted'";
            DataSet ds = netStockObj.selectAny(strSql);
            DataRow dr;

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];

                totalMaziePurchased = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["MaizeW"].ToString()));
                totalAmount = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["TotalAmount"].ToString()));

                hdpeBagsUsed = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["HDPEBags"].ToString()));
                pdsBagsUsed = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["PDSBags"].ToString()));
                totbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["totBags"].ToString()));

            }
            else
            {
                totalMaziePurchased = 0.00;
                totalAmount = 0.00;
                hdpeBagsUsed = 0;
                pdsBagsUsed = 0;
                totbagsused = 0;
            }

            //---------for counting total farmer----------------
            strSql = @"Select count(*) as totFarmer from(SELECT farmercode
                        FROM ReceiptOfMaize
                        where ReceiptOfMaize.opration<>'Deleted'
                        group by farmercode)";
            // The inner query groups receipts by farmercode, so the outer count is the number of
            // distinct farmers. For example, receipts from codes A, A and B give a count of 2.
            ds = netStockObj.selectAny(strSql);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];
                totFarmer = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["totFarmer"].ToString()));
            }
            else
            {
                totFarmer = 0;
            }
            //---this for amount paid to farmer---------------------------------
            strSql = @"SELECT sum(ReceiptOfMaize.TotalAmount) as TotalAmountPaid
                            FROM ReceiptOfMaize
                            where ReceiptOfMaize.opration<>'Deleted' and ChequeIssued<>''";
            // Sums TotalAmount only for receipts whose ChequeIssued is neither empty nor null. A
            // null ChequeIssued makes the comparison with '' unknown in SQL, so those rows are
            // left out as well.
            ds = netStockObj.selectAny(strSql);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];

                totAmountPaid = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["TotalAmountPaid"].ToString()));
            }
            else
            {
                totAmountPaid = 0.00;
            }

            //---this for used in stock issued to swc form itssues issue to SWCGodown ---04-may-2014------------
            strSql = @"SELECT sum(IssuetoSWCGodown.P_Weight) as Weight, sum(IssuetoSWCGodown.HDPEBags) as HDPEBags, sum(IssuetoSWCGodown.PDSBags) as PDSBags,sum(IssuetoSWCGodown.Newbags) as totBags
                    FROM IssuetoSWCGodown
                    where IssuetoSWCGodown.opration<>'Deleted'";
            // Issued weight is summed from P_Weight, and the bag columns mirror those of the
            // receipts table. Deleted issue rows are excluded in the same way.
            ds = netStockObj.selectAny(strSql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];
                issueToSWC = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Weight"].ToString()));

                //----for bags----
                hdpeBagsIssued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["HDPEBags"].ToString()));
                pdsBagsIssued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["PDSBags"].ToString()));
                totbagsIssued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["totBags"].ToString()));
            }
            else
            {
                issueToSWC = 0.00;
                hdpeBagsIssued = 0;
                pdsBagsIssued = 0;
                totbagsIssued = 0;
            }
        }//-----------------end-getPaddyDetails()-----------------------

        /// <summary>
        /// Wired to the viewer's Load event in the designer. The steps run in order: create the
        /// report, set the logon for each table, compute the totals, apply the parameter values,
        /// and only then assign ReportSource.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            totStockSummaryReportMaize totstockSumRptPrint = new totStockSummaryReportMaize();

            // Every table in the report gets the same connection settings. Both DatabaseName and
            // ServerName are set to the full path of the database file. For example, an executable
            // in D:\Soc gives D:\Soc\ followed by CommonTasks.databaseName.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in totstockSumRptPrint.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo.DatabaseName =
                     Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName =
                     Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                // The password comes from Data.Password, and the user ID is left blank.
                // ApplyLogOnInfo then writes the changed settings back to the table.
                tableLogOnInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogOnInfo);
            }

            // Must run before the paraVal values below are assigned. Otherwise they would read the
            // fields before getPaddyDetails has filled them.
            getPaddyDetails();

            CrystalDecisions.Shared.ParameterValues paraValues = new CrystalDecisions.Shared.ParameterValues();

            CrystalDecisions.Shared.ParameterDiscreteValue paraVal1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paraVal11 = new CrystalDecisions.Shared.ParameterDiscreteValue();


            // Each discrete value carries one field. Weights and amounts are doubles, while the
            // farmer and bag counts are ints.
            paraVal1.Value = totalMaziePurchased;
            paraVal2.Value = issueToSWC;
            paraVal3.Value = totalAmount;
            paraVal4.Value = totAmountPaid;
            paraVal5.Value = totFarmer;

            paraVal6.Value = hdpeBagsUsed;
            paraVal7.Value = pdsBagsUsed;
            paraVal8.Value = totbagsused;

            paraVal9.Value = hdpeBagsIssued;
            paraVal10.Value = pdsBagsIssued;
            paraVal11.Value = totbagsIssued;


            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions defs;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaStockPurchased;

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaIssueToSRC;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaTotalAmount;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaAmountPaid;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaFarmer;

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaHdpeBagsUsed;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaPDSBagsUsed;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaTotBagsUsed;

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaHdpeBagsIssued;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaPDSBagsIssued;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition defparaTotBagsIssued;


            // The string keys are parameter names defined inside the report. MaizePurchased
            // receives totalMaziePurchased, MaizeIssued receives issueToSWC, TotalAmount receives
            // totalAmount, TotalAmtPaid receives totAmountPaid and Totfarmer receives totFarmer.
            defs = totstockSumRptPrint.DataDefinition.ParameterFields;
            //-------weight-------------------------
            defparaStockPurchased = defs["MaizePurchased"];
            defparaIssueToSRC = defs["MaizeIssued"];
            defparaTotalAmount = defs["TotalAmount"];
            defparaAmountPaid = defs["TotalAmtPaid"];
            defparaFarmer = defs["Totfarmer"];


            //-----Bags--------------------------
            defparaHdpeBagsUsed = defs["HDPEUSED"];
            defparaPDSBagsUsed = defs["PDSUSED"];
            defparaTotBagsUsed = defs["TOTUSED"];

            defparaHdpeBagsIssued = defs["HDPEISSUED"];
            defparaPDSBagsIssued = defs["PDSISSUED"];
            defparaTotBagsIssued = defs["TOTISSUED"];


            // Each parameter follows the same three steps: take its CurrentValues collection, add
            // the one discrete value, and apply the collection back to the definition. The shared
            // paraValues variable is reassigned before each use.
            paraValues = defparaStockPurchased.CurrentValues;
            paraValues.Add(paraVal1);
            defparaStockPurchased.ApplyCurrentValues(paraValues);

            paraValues = defparaIssueToSRC.CurrentValues;
            paraValues.Add(paraVal2);
            defparaIssueToSRC.ApplyCurrentValues(paraValues);

            paraValues = defparaTotalAmount.CurrentValues;
            paraValues.Add(paraVal3);
            defparaTotalAmount.ApplyCurrentValues(paraValues);

            paraValues = defparaAmountPaid.CurrentValues;
            paraValues.Add(paraVal4);
            defparaAmountPaid.ApplyCurrentValues(paraValues);

            paraValues = defparaFarmer.CurrentValues;
            paraValues.Add(paraVal5);
            defparaFarmer.ApplyCurrentValues(paraValues);

            //-----for bags-------------------
            paraValues = defparaHdpeBagsUsed.CurrentValues;
            paraValues.Add(paraVal6);
            defparaHdpeBagsUsed.ApplyCurrentValues(paraValues);

            paraValues = defparaPDSBagsUsed.CurrentValues;
            paraValues.Add(paraVal7);
            defparaPDSBagsUsed.ApplyCurrentValues(paraValues);

            paraValues = defparaTotBagsUsed.CurrentValues;
            paraValues.Add(paraVal8);
            defparaTotBagsUsed.ApplyCurrentValues(paraValues);

            paraValues = defparaHdpeBagsIssued.CurrentValues;
            paraValues.Add(paraVal9);
            defparaHdpeBagsIssued.ApplyCurrentValues(paraValues);

            paraValues = defparaPDSBagsIssued.CurrentValues;
            paraValues.Add(paraVal10);
            defparaPDSBagsIssued.ApplyCurrentValues(paraValues);

            paraValues = defparaTotBagsIssued.CurrentValues;
            paraValues.Add(paraVal11);
            defparaTotBagsIssued.ApplyCurrentValues(paraValues);

            // Assigned last so the viewer receives a report that already has its logon settings
            // and all eleven parameter values applied.
            crystalReportViewer1.ReportSource = totstockSumRptPrint;
        }
    }
}

/*
 * Shows a Crystal summary of society stock. When the viewer control loads, it builds a
 * NetStockSummaryReport, points each report table at the database file beside the executable, and
 * fills fourteen report parameters with totals. The totals come from getPaddyDetails, which reads
 * single rows of the NetStock table by Commodity_ID through the NetStock object built in the
 * constructor and stores them in this form's fields. Those fields are the only state the two
 * methods share, so getPaddyDetails must run before the parameter values are copied out of them.
 * Weights are held as doubles, while bag and slip counts are held as integers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;
using Data;
namespace SocietyModule
{
    public partial class NetStockSummaryViewer : Form
    {
        /// <summary>
        /// Weights read from the PaddyMotaW, PaddyPatlaW and PaddySarnaW columns. Each one is
        /// overwritten on every call to getPaddyDetails and set to zero when its row is absent.
        /// These initial zeros are the values the report would get if they were copied out before
        /// that call.
        /// </summary>
        public double totalPaddyPurchasedMota = 0.0;
        public double totalPaddyPurchasedPatla=0.0;
        public double totalPaddyPurchasedSarna=0.0;
        /// <summary>
        /// Maize and SWC totals come only from the PaddyMotaW column, of rows '08' and '09'. Their
        /// queries do not select the Patla or Sarna columns at all.
        /// </summary>
        public double totalMaziePurchased=0.0;
        public double issueToSWC=0.0;
        public double issueToMillerMota=0.0;
        public double issueToMillerPatla=0.0;
        public double issueToMillerSarna=0.0;
        public double issueToSKMota=0.0;
        public double issueToSKPatla=0.0;
        public double issueToSKSarna=0.0;
              
        /// <summary>
        /// Database access object created with the OLE DB type and handed to netStockObj. It is
        /// public, so callers outside the form can reach it too.
        /// </summary>
        public Common cCommon = null;
        /// <summary>
        /// Runs the SELECT text built in getPaddyDetails through selectAny. The code here treats a
        /// null result the same as an empty one.
        /// </summary>
        private NetStock netStockObj = null;
        /// <summary>
        /// Whole counts taken from the Transferred column of rows '04', '05' and '06'. They reach
        /// the report as integers, unlike the weight fields.
        /// </summary>
        private int totalGunnyBagreceived = 0;
        private int totalbagsissued = 0;
        private int totalParchee = 0;
        public NetStockSummaryViewer()
        {
            // The Load handler wired here depends on netStockObj. The constructor sets that object
            // right after this call, so it exists before the form is shown.
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            netStockObj = new NetStock(cCommon);
        }

        /// <summary>
        /// Runs seven single-row queries against NetStock, one per Commodity_ID, and copies columns
        /// of the first row into fields. If a dataset is null or its first table is empty, the
        /// matching fields are set to zero, so a missing commodity shows as 0 rather than a value
        /// left from an earlier call. Only Rows[0] is read, so any further rows with the same ID
        /// are ignored. Every column value is turned into text and passed through
        /// CommonTasks.replaceIfEmptyStringWithZeroDecimal before conversion.
        /// </summary>
        private void getPaddyDetails()
        {
            string query = "";

            // Row '01' fills the purchase totals. Rows '02' and '03' below use the same three
            // columns to fill the miller and SK issue totals.
            query = "SELECT NetStock.Commodity_Name, NetStock.PaddyMotaW, NetStock.PaddyPatlaW, NetStock.PaddySarnaW FROM NetStock where NetStock.Commodity_ID = '01'";
            DataSet ds = netStockObj.selectAny(query);

            // The null check runs first, so Tables[0] is only reached on a non-null result.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                totalPaddyPurchasedMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyMotaW"].ToString()));
                totalPaddyPurchasedPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyPatlaW"].ToString()));
                totalPaddyPurchasedSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddySarnaW"].ToString()));
            }
            else
            {
                // The reset is explicit because the fields keep their values between calls.
                // Without it, a row that no longer exists would leave old totals in the report.
                totalPaddyPurchasedMota = 0.0;
                totalPaddyPurchasedPatla = 0.0;
                totalPaddyPurchasedSarna = 0.0;
 

            }

            query = "SELECT NetStock.Commodity_Name, NetStock.PaddyMotaW, NetStock.PaddyPatlaW, NetStock.PaddySarnaW FROM NetStock WHERE NetStock.Commodity_ID ='02'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                issueToMillerMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyMotaW"].ToString()));
                issueToMillerPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyPatlaW"].ToString()));
                issueToMillerSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddySarnaW"].ToString()));
            }
            else
            {
                issueToMillerMota = 0.0;
                issueToMillerPatla = 0.0;
                issueToMillerSarna = 0.0;
            }

            query = "SELECT NetStock.Commodity_Name, NetStock.PaddyMotaW, NetStock.PaddyPatlaW, NetStock.PaddySarnaW FROM NetStock WHERE NetStock.Commodity_ID ='03'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                issueToSKMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyMotaW"].ToString()));
                issueToSKPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyPatlaW"].ToString()));
                issueToSKSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddySarnaW"].ToString()));
            }
            else
            {
                issueToSKMota = 0.0;
                issueToSKPatla = 0.0;
                issueToSKSarna = 0.0;
            }

            //maize
            query = "SELECT NetStock.Commodity_Name, NetStock.PaddyMotaW FROM NetStock WHERE NetStock.Commodity_ID ='08'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Only PaddyMotaW is selected for row '08', so reading the Patla or Sarna columns
                // from this row would throw, because the DataRow has no such columns.
                totalMaziePurchased = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyMotaW"].ToString()));
            }
            else
            {
                totalMaziePurchased = 0.0;
            }
            query = "SELECT NetStock.Commodity_Name, NetStock.PaddyMotaW FROM NetStock WHERE NetStock.Commodity_ID ='09'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Issue to SWC follows the same single-column pattern as maize, using row '09'.
                issueToSWC = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["PaddyMotaW"].ToString()));
            }
            else
            {
                issueToSWC = 0.0;
            }


            //gunny Bag details
            query = "SELECT NetStock.Commodity_Name, NetStock.Transferred FROM NetStock WHERE NetStock.Commodity_ID ='04'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Bag and slip counts come from the Transferred column, not the weight columns.
                // The text is read as a number first, so a value such as "12.5" in Transferred is
                // rounded to the nearest whole count.
                totalGunnyBagreceived = Convert.ToInt32(Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Transferred"].ToString())));
            }
            else
            {
                totalGunnyBagreceived = 0;

            }


            // Row '05' feeds the bags-issued count. The Load handler passes this count to the
            // report parameter named paramGunnyBagUsed.
            query = "SELECT NetStock.Commodity_Name, NetStock.Transferred FROM NetStock WHERE NetStock.Commodity_ID ='05'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Convert.ToInt32 on a double rounds halves to the even neighbour, so 2.5 becomes
                // 2 and 3.5 becomes 4.
                totalbagsissued = Convert.ToInt32(Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Transferred"].ToString())));
            }
            else
            {
                totalbagsissued = 0;
            }


            //Parchee satement details
            query = "SELECT NetStock.Commodity_Name, NetStock.Transferred FROM NetStock WHERE NetStock.Commodity_ID ='06'";
            ds = netStockObj.selectAny(query);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // The slip count from row '06' is converted the same way as the two bag counts
                // above.
                totalParchee = Convert.ToInt32(Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Transferred"].ToString())));
            }
            else
            {
                totalParchee = 0;
            }

           
        }

        /// <summary>
        /// Handles the viewer's Load event, which InitializeComponent wires up. A fresh report
        /// object is built on each load, so the values set here belong only to that object. The
        /// steps run in a fixed order: log-on settings, data load, parameter values, then
        /// ReportSource.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
       { 
        NetStockSummaryReport rptObj = new NetStockSummaryReport();

            // Every table in the report gets the same connection. DatabaseName and ServerName both
            // hold the full path of the file named by CommonTasks.databaseName in the executable's
            // folder, for example the folder path, a backslash, then that name. The user ID is
            // empty and the password comes from Password.
            foreach (CrystalDecisions.CrystalReports.Engine.Table crTable in rptObj.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo crDBConn = crTable.LogOnInfo;
                crDBConn.ConnectionInfo.DatabaseName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                crDBConn.ConnectionInfo.ServerName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                crDBConn.ConnectionInfo.Password = new Password().MyPassword;
                crDBConn.ConnectionInfo.UserID = "";
                crTable.ApplyLogOnInfo(crDBConn);
            }

            // This call must come before the values below are filled in, because they are copied
            // straight from the fields it sets.
            getPaddyDetails();
            CrystalDecisions.Shared.ParameterValues pvs1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue13 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue aDiscreteValue14 = new CrystalDecisions.Shared.ParameterDiscreteValue();
           

            // Each discrete value wraps one field. Values 10 to 14 hold received bags, issued
            // bags, slips, maize and SWC, which differs from the order in which the fields are
            // declared.
            aDiscreteValue1.Value = totalPaddyPurchasedMota;
            aDiscreteValue2.Value = totalPaddyPurchasedPatla;
            aDiscreteValue3.Value = totalPaddyPurchasedSarna;
            aDiscreteValue4.Value = issueToMillerMota;
            aDiscreteValue5.Value = issueToMillerPatla;
            aDiscreteValue6.Value = issueToMillerSarna;
            aDiscreteValue7.Value = issueToSKMota;
            aDiscreteValue8.Value = issueToSKPatla;
            aDiscreteValue9.Value = issueToSKSarna;
            aDiscreteValue10.Value = totalGunnyBagreceived;
            aDiscreteValue11.Value = totalbagsissued;
            aDiscreteValue12.Value = totalParchee;
            aDiscreteValue13.Value = totalMaziePurchased;
            aDiscreteValue14.Value = issueToSWC;


            // These names must match the parameter fields defined in NetStockSummaryReport.
            // Renaming a parameter in the report means changing its string here as well.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions pfd = rptObj.DataDefinition.ParameterFields;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdPaddyMota = pfd["paramPaddyMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdPaddyPatla = pfd["paramPaddyPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdPaddySarna = pfd["paramPaddySarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToMillerMota = pfd["paramToMillerMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToMillerPatla = pfd["paramToMillerPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToMillerSarna = pfd["paramToMillerSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToSKMota = pfd["paramToSKMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToSKPatla = pfd["paramToSKPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToSKSarna = pfd["paramToSKSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdGunnyBagReceived = pfd["paramGunnyBagReceived"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdGunnyBagUsed = pfd["paramGunnyBagUsed"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdParchee = pfd["paramParchee"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdMaize = pfd["paramMaize"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pfdToSWC = pfd["paramToSWC" ];
           

            // Each parameter goes through the same three steps: take its current value list, add
            // one discrete value, then apply the list back. pvs1 is reassigned from each
            // parameter's own CurrentValues before the Add, so no value carries over into the next
            // parameter.
            pvs1 = pfdPaddyMota.CurrentValues;
            pvs1.Add(aDiscreteValue1);
            pfdPaddyMota.ApplyCurrentValues(pvs1);          

            pvs1 = pfdPaddyPatla.CurrentValues;
            pvs1.Add(aDiscreteValue2);
            pfdPaddyPatla.ApplyCurrentValues(pvs1);

            pvs1 = pfdPaddySarna.CurrentValues;
            pvs1.Add(aDiscreteValue3);
            pfdPaddySarna.ApplyCurrentValues(pvs1);

            pvs1 = pfdToMillerMota.CurrentValues;
            pvs1.Add(aDiscreteValue4);
            pfdToMillerMota.ApplyCurrentValues(pvs1);

            pvs1 = pfdToMillerPatla.CurrentValues;
            pvs1.Add(aDiscreteValue5);
            pfdToMillerPatla.ApplyCurrentValues(pvs1);

            pvs1 = pfdToMillerSarna.CurrentValues;
            pvs1.Add(aDiscreteValue6);
            pfdToMillerSarna.ApplyCurrentValues(pvs1);

            pvs1 = pfdToSKMota.CurrentValues;
            pvs1.Add(aDiscreteValue7);
            pfdToSKMota.ApplyCurrentValues(pvs1);

            pvs1 = pfdToSKPatla.CurrentValues;
            pvs1.Add(aDiscreteValue8);
            pfdToSKPatla.ApplyCurrentValues(pvs1);

            pvs1 = pfdToSKSarna.CurrentValues;
            pvs1.Add(aDiscreteValue9);
            pfdToSKSarna.ApplyCurrentValues(pvs1);

            // The bag and slip parameters receive integer values, while every other parameter
            // receives a double.
            pvs1 = pfdGunnyBagReceived.CurrentValues;
            pvs1.Add(aDiscreteValue10);
            pfdGunnyBagReceived.ApplyCurrentValues(pvs1);


            pvs1 = pfdGunnyBagUsed.CurrentValues;
            pvs1.Add(aDiscreteValue11);
            pfdGunnyBagUsed.ApplyCurrentValues(pvs1);


            pvs1 = pfdParchee.CurrentValues;
            pvs1.Add(aDiscreteValue12);
            pfdParchee.ApplyCurrentValues(pvs1);

       
            pvs1 = pfdMaize.CurrentValues;
            pvs1.Add(aDiscreteValue13);
            pfdMaize.ApplyCurrentValues(pvs1);

            // SWC is the last of the fourteen, so all parameters have been given values before the
            // report is handed to the viewer.
            pvs1 = pfdToSWC.CurrentValues;
            pvs1.Add(aDiscreteValue14);
            pfdToSWC.ApplyCurrentValues(pvs1);
          
            // ReportSource is assigned last, after every parameter has its value, so the viewer
            // receives a report whose parameters are already filled.
            crystalReportViewer1.ReportSource = rptObj;

        
        }
    }
}

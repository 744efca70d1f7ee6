/*
 * Builds a gunny-bag summary report. When the Crystal Reports viewer loads, the form runs a series
 * of SUM queries over an OLE DB database: receipts by source, issues by destination, bags received
 * back, damaged bags and deductions. It stores each total in a public field and passes those
 * fields to a GunnyBagDetailsReport as named parameters before showing the report. Each cal method
 * runs one aggregate query through a Data object's selectAny, reads the first row, and leaves its
 * field at zero when the sum is null. All Data objects share one DataAccess.Common created in the
 * constructor. The load handler must fill every field before it builds the parameter values, which
 * read those fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Management;

namespace SocietyModule
{
    public partial class GunnyBagsViewer : Form
    {
        /// <summary>
        /// The single OLE DB access object created in the constructor and handed to every Data
        /// object below, so all queries in this form go through it.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Source of PC_Id, which scopes the ReceivedByFC, ReceivedBySK, ReceivedBySWC and
        /// IssuetoSKHistory queries; the other totals are not filtered by it.
        /// </summary>
        public Data.Initial iniobj = null;
        public Data.IssueToFCI issFCI = null;
        public Data.IssueToSangrahanKendra issSK = null;
        public Data.IssueToSWCGodowns issSWC = null;
        public Data.IssueToMiller issMill = null;
        public Data.GunnyBagsReceipt gunnyRecvObj = null;
        public Data.GunnyBagsIssueTable gunnyIssObj = null;
        public Data.ReceivedByFC recvdFCIObj = null;
        public Data.ReceivedBySK recvdBYSKObj = null;
        public Data.ROPBagsReplacingHistory dmgBagsObj = null;
        /// <summary>
        /// These counters are filled by the cal methods during viewer load. Each starts at 0 and
        /// stays 0 when its SUM query returns null because no rows matched. Names ending in New and
        /// Old hold the new-bag and old-bag sums taken from the same query, so both cover the same
        /// rows.
        /// </summary>
        public Int32 RecptFrmDMONew = 0;
        public Int32 RecptFrmDMOOld = 0;
        public Int32 RecptFrmSKNew = 0;
        public Int32 RecptFrmSKOld = 0;
        public Int32 RecptFrmSocNew = 0;
        public Int32 RecptFrmSocOld = 0;
        public Int32 Iss2SKNew = 0;
        public Int32 Iss2SKOld = 0;
        public Int32 Iss2FCINew = 0;
        public Int32 Iss2FCIOld = 0;
        public Int32 Iss2MillNew = 0;
        public Int32 Iss2MillOld = 0;
        /// <summary>
        /// The fields ending in E hold sums from GunnyBagsIssueTable, split by ToWhereType, rather
        /// than from the per-destination issue tables.
        /// </summary>
        public Int32 Iss2SocNewE = 0;
        public Int32 Iss2SocOldE = 0;
        public Int32 Iss2SKNewE = 0;
        public Int32 Iss2SKOldE = 0;
        public Int32 Iss2MillE = 0;
        public Int32 RecvdByFCI = 0;
        public Int32 RecvdBySK = 0;
        public Int32 pcOpeningStockNew = 0;
        public Int32 pcOpeningStockOld = 0;
        public Int32 Iss2DMONewE = 0;
        public Int32 Iss2DMOOldE = 0;
        /// <summary>
        /// This is Int64, unlike the Int32 counters, and DamageBags fills it with Convert.ToInt64.
        /// </summary>
        public Int64 TotDamageBags = 0;
        public Int32 Iss2SWCNew = 0;
        public Int32 RecvdBySWC = 0;
        /// <summary>
        /// It has no initializer, so it holds the default 0 until PaddyToParivahanVasuli assigns
        /// it; that method sets it on both of its branches.
        /// </summary>
        public Int64 DeductTotParivahanBags;

        /// <summary>
        /// InitializeComponent runs first so crystalReportViewer1 exists and its Load handler is
        /// attached; the Data objects are then created around one shared Common. No query runs
        /// here, because all database reads wait for the viewer's Load event.
        /// </summary>
        public GunnyBagsViewer()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            iniobj = new Data.Initial(cCommon);
            issFCI = new Data.IssueToFCI(cCommon);
            issSK = new Data.IssueToSangrahanKendra(cCommon);
            issSWC = new Data.IssueToSWCGodowns(cCommon);
            issMill = new Data.IssueToMiller(cCommon);
            gunnyRecvObj = new Data.GunnyBagsReceipt(cCommon);
            gunnyIssObj = new Data.GunnyBagsIssueTable(cCommon);
            recvdFCIObj = new Data.ReceivedByFC(cCommon);
            recvdBYSKObj = new Data.ReceivedBySK(cCommon);
            dmgBagsObj = new Data.ROPBagsReplacingHistory(cCommon);
        }

        /// <summary>
        /// Runs when the viewer control loads. It fills every counter, sets logon info on each
        /// report table, binds the totals to report parameters by name and finally sets
        /// ReportSource. The cal calls must stay ahead of the parameter block because the parameter
        /// values are read from the fields those calls set.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // Receipt totals from GunnyBagsReceipt, each for a different fromwheretype code.
            calEmtBagsRecvFromDMO();
            calEmtBagsRecvFromSociety();
            calBagsRecvFromSK();
            calOpeningStock();

            // Empty-bag issue totals from GunnyBagsIssueTable by ToWhereType; their New parts are
            // added together further down for the EmptyBagsIssued parameter.
            calBagsIss2SocEmpty();
            calBagsIss2SKEmpty();
            calBagsIss2DMOEmpty();
            calBagsIss2MillerEmpty();

            // Issue totals from the per-destination tables, each leaving out rows whose Opration
            // is 'Deleted'.
            calBagsIss2FCI();
            calBagsIss2Mill();
            calBagsIss2SK();
            calBagsIss2SWC();

            // calBagsRecvdByFCI calls iniobj.select1() before reading iniobj.PC_Id.
            // calBagsRecvdBySK, calBagsRecvdBySWC and PaddyToParivahanVasuli read PC_Id after it
            // without calling select1 themselves, so this order has to be kept.
            calBagsRecvdByFCI();
            calBagsRecvdBySK();
            calBagsRecvdBySWC();
            DamageBags();
            PaddyToParivahanVasuli();
            // A new report instance is made on each load; its table logons, parameters and viewer
            // binding are all set on this instance.
            GunnyBagDetailsReport gunnyReport = new GunnyBagDetailsReport();
            // Every table in the report gets the same connection: database and server both point
            // to the file named by CommonTasks.databaseName in the executable's folder, with the
            // password from Data.Password and an empty user ID. The changed settings reach each
            // table only through its own ApplyLogOnInfo call.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in gunnyReport.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo logonInfo = table.LogOnInfo;
                logonInfo.ConnectionInfo.DatabaseName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.ServerName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                logonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                logonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(logonInfo);
            }


            #region paddy Management


            // currentParameterValues starts as a new collection but is replaced by each
            // parameter's CurrentValues below; one discrete value object is made per report
            // parameter.
            CrystalDecisions.Shared.ParameterValues currentParameterValues = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue13 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue14 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue15 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue16 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue17 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue18 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue19 = new CrystalDecisions.Shared.ParameterDiscreteValue();



            // Only the New halves of the receipt and issue totals are passed to the report. The
            // numbers in the variable names do not follow the order of the report parameters, so
            // the pairing is fixed by the Add calls further down.
            parameterDiscreteValue.Value = RecptFrmDMONew;
            parameterDiscreteValue3.Value = RecptFrmSocNew;
            parameterDiscreteValue2.Value = RecptFrmSKNew;
            parameterDiscreteValue4.Value = Iss2FCINew;
            parameterDiscreteValue13.Value = RecvdByFCI;
            parameterDiscreteValue5.Value = Iss2SKNew;
            parameterDiscreteValue14.Value = RecvdBySK;
            parameterDiscreteValue6.Value = Iss2MillNew;

            parameterDiscreteValue7.Value = Iss2SocNewE;
            // EmptyBagsIssued combines four sums. For example, 100 bags issued under ToWhereType
            // '2', 40 under '3', 10 under '1' and 5 under '5'/'6' give 100 + 40 + 10 + 5 = 155.
            // Iss2SocNewE is also sent alone as IsToSocietyNew.
            parameterDiscreteValue8.Value = Iss2SKNewE + Iss2SocNewE + Iss2DMONewE + Iss2MillE;
            parameterDiscreteValue10.Value = pcOpeningStockNew;
            // These three helpers run their queries here, while the values are being set, rather
            // than in the cal sequence at the top of the handler.
            parameterDiscreteValue11.Value = GunnyBagsFromFarmers();
            parameterDiscreteValue16.Value = GunnyBagsFromPDS();
            // TotDamageBags and DeductTotParivahanBags are Int64 and reach the report as 64-bit
            // values, unlike the Int32 counters.
            parameterDiscreteValue12.Value = TotDamageBags;
            parameterDiscreteValue15.Value = DeductTotParivahanBags;
            parameterDiscreteValue17.Value = GunnyBagsFromFarmers1718();
            parameterDiscreteValue18.Value = Iss2SWCNew;
            parameterDiscreteValue19.Value = RecvdBySWC;


            // Each definition is looked up by the parameter name stored in the report, so renaming
            // a parameter in the report needs the same change here.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions prmDefinitions = gunnyReport.DataDefinition.ParameterFields;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDMONew = prmDefinitions["RecvFrmDMONew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldRecvFrmSocNew = prmDefinitions["RecvFrmSocNew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldSKNew = prmDefinitions["RecvFrmSKNew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramIsToFCINew = prmDefinitions["IsToFCINew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramRecvdByFCI = prmDefinitions["RecvdByFCI"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramIsToSKNew = prmDefinitions["IsToSKNew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramRecvdBySK = prmDefinitions["RecvdBySK"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramIsToMillNew = prmDefinitions["IsToMillNew"];



            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramIsToSocietyNew = prmDefinitions["IsToSocietyNew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramEmptyBagsIssued = prmDefinitions["EmptyBagsIssued"];


            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramOpeningStock = prmDefinitions["OpeningStock"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramBagsfromFarmer = prmDefinitions["BagsFromFarmer"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramBagsfromPDS = prmDefinitions["BagsFromPDS"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramDamageBags = prmDefinitions["DamageBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramTransportBags = prmDefinitions["DeductTransportBags"];
            // The FarmerBags parameter receives GunnyBagsFromFarmers1718 through the variable
            // paramTransportBags2.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramTransportBags2 = prmDefinitions["FarmerBags"];

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramIsToSWCNew = prmDefinitions["IsToSWCNew"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramRecvBySWC = prmDefinitions["RecvBySWC"];

            // Each parameter takes the same three steps: get its CurrentValues, add the discrete
            // value, and apply the collection back. The value is not in effect until
            // ApplyCurrentValues runs.
            currentParameterValues = paramFieldDMONew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue);
            paramFieldDMONew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramFieldSKNew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue2);
            paramFieldSKNew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramFieldRecvFrmSocNew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue3);
            paramFieldRecvFrmSocNew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramIsToFCINew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue4);
            paramIsToFCINew.ApplyCurrentValues(currentParameterValues);


            currentParameterValues = paramRecvdByFCI.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue13);
            paramRecvdByFCI.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramIsToSKNew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue5);
            paramIsToSKNew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramRecvdBySK.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue14);
            paramRecvdBySK.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramIsToMillNew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue6);
            paramIsToMillNew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramIsToSocietyNew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue7);
            paramIsToSocietyNew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramEmptyBagsIssued.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue8);
            paramEmptyBagsIssued.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramOpeningStock.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue10);
            paramOpeningStock.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramBagsfromFarmer.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue11);
            paramBagsfromFarmer.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramBagsfromPDS.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue16);
            paramBagsfromPDS.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramDamageBags.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue12);
            paramDamageBags.ApplyCurrentValues(currentParameterValues);
            currentParameterValues = paramTransportBags.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue15);
            paramTransportBags.ApplyCurrentValues(currentParameterValues);
            currentParameterValues = paramTransportBags2.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue17);
            paramTransportBags2.ApplyCurrentValues(currentParameterValues);

            #region SWC
            // SWC parameters: issues summed from IssueToSWCGodown and receipts summed from
            // ReceivedBySWC.
            currentParameterValues = paramIsToSWCNew.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue18);
            paramIsToSWCNew.ApplyCurrentValues(currentParameterValues);

            currentParameterValues = paramRecvBySWC.CurrentValues;
            currentParameterValues.Add(parameterDiscreteValue19);
            paramRecvBySWC.ApplyCurrentValues(currentParameterValues);
            #endregion
            #endregion

            // Assigned last, after logon info and parameters are applied to gunnyReport, so the
            // viewer receives the fully prepared report.
            crystalReportViewer1.ReportSource = gunnyReport;
        }

        /// <summary>
        /// Sums BagsMota + BagsPatla + BagsSarna of ReceivedByFC for the current PC_Id. For
        /// example, rows (10, 5, 0) and (3, 2, 1) give 15 + 6 = 21. In SQL, a row where any one of
        /// the three is null makes the whole row expression null, and SUM skips that row.
        /// </summary>
        private void calBagsRecvdByFCI()
        {
            // Called before iniobj.PC_Id is read; this is the only call to select1 in the form.
            iniobj.select1();
            string select = "SELECT sum(ReceivedByFC.BagsMota+ReceivedByFC.BagsPatla+ReceivedByFC.BagsSarna) as totRcvdByFCI FROM ReceivedByFC where PC_ID='" + SqlValue(iniobj.PC_Id) + "' ";

            System.Data.DataSet result = recvdFCIObj.selectAny(select);

            // An aggregate query without GROUP BY returns one row even when nothing matches, so
            // Rows[0] exists. Its value is then DBNull, whose ToString is empty, and the field
            // keeps 0.
            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                // Convert.ToInt32 rounds a fractional sum to the nearest integer and throws
                // OverflowException for a sum beyond the Int32 range.
                if (row["totRcvdByFCI"].ToString() != null && row["totRcvdByFCI"].ToString()!="")
                    RecvdByFCI = Convert.ToInt32(row["totRcvdByFCI"]);
            }
        }

        /// <summary>
        /// Same pattern as calBagsRecvdByFCI over ReceivedBySK, relying on PC_Id already being
        /// loaded by that method.
        /// </summary>
        private void calBagsRecvdBySK()
        {

            
            
            string select = "SELECT sum(ReceivedBySK.BagsMota+ReceivedBySK.BagsPatla+ReceivedBySK.BagsSarna) as totRcvdBySK FROM ReceivedBySK where PC_ID='" + SqlValue(iniobj.PC_Id) + "' ";

            System.Data.DataSet result = recvdBYSKObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["totRcvdBySK"].ToString() != null && row["totRcvdBySK"].ToString() != "")
                    RecvdBySK = Convert.ToInt32(row["totRcvdBySK"]);
            }
        }
        /// <summary>
        /// Sums BagsMaize from ReceivedBySWC for the current PC_Id. The SQL text names
        /// ReceivedBySWC itself and is run through recvdBYSKObj.selectAny.
        /// </summary>
        private void calBagsRecvdBySWC()
        {
            string select = "SELECT sum(BagsMaize) as totRcvdBySWC FROM ReceivedBySWC where PC_ID='" + SqlValue(iniobj.PC_Id) + "' ";

            System.Data.DataSet result = recvdBYSKObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["totRcvdBySWC"].ToString() != null && row["totRcvdBySWC"].ToString() != "")
                    RecvdBySWC = Convert.ToInt32(row["totRcvdBySWC"]);
            }
        }
        /// <summary>
        /// Totals new and old bags from IssueToMiller, leaving out rows whose Opration is
        /// 'Deleted'. Rows whose Opration is null are left out too, since a &lt;&gt; comparison
        /// with null is not true in SQL. DISTINCTROW and the bracketed names are Jet/Access SQL
        /// syntax.
        /// </summary>
        private void calBagsIss2Mill()
        {

            string select = "SELECT DISTINCTROW Sum([IssueToMiller].[NewBags]) AS [issMillNew], Sum([IssueToMiller].[OldBags]) AS [issMillOld] FROM IssueToMiller where Opration<>'Deleted'";

            System.Data.DataSet result = issMill.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["issMillNew"].ToString() != null && row["issMillNew"].ToString() != "")
                    Iss2MillNew = Convert.ToInt32(row["issMillNew"]);
                if (row["issMillOld"].ToString() != null && row["issMillOld"].ToString() != "")
                    Iss2MillOld = Convert.ToInt32(row["issMillOld"]);
            }

        }
        /// <summary>
        /// Same shape over IssueToFCI; both sums come from one query, so the New and Old counts
        /// cover the same rows.
        /// </summary>
        private void calBagsIss2FCI()
        {
            string select = "SELECT sum(IssueToFCI.NewBags) as issFciNew,sum( IssueToFCI.OldBags) as issFciOld FROM IssueToFCI where Opration<>'Deleted'";

            System.Data.DataSet result = issFCI.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["issFciNew"].ToString() != null && row["issFciNew"].ToString() != "")
                    Iss2FCINew = Convert.ToInt32(row["issFciNew"]);
                if (row["issFciOld"].ToString() != null && row["issFciOld"].ToString() != "")
                    Iss2FCIOld = Convert.ToInt32(row["issFciOld"]);
            }

        }

        /// <summary>
        /// Same shape over IssueToSangrahanKendra, filling Iss2SKNew and Iss2SKOld.
        /// </summary>
        private void calBagsIss2SK()
        {

            string select = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[NewBags]) AS [issSKNew], Sum([IssueToSangrahanKendra].[OldBags]) AS [issSKOld] FROM IssueToSangrahanKendra where Opration<>'Deleted'";

            System.Data.DataSet result = issSK.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["issSKNew"].ToString() != null && row["issSKNew"].ToString() != "")
                    Iss2SKNew = Convert.ToInt32(row["issSKNew"]);
                if (row["issSKOld"].ToString() != null && row["issSKOld"].ToString() != "")
                    Iss2SKOld = Convert.ToInt32(row["issSKOld"]);
            }

        }
        /// <summary>
        /// Only NewBags is summed for IssueToSWCGodown, so this total has no old-bag field; the
        /// query is run through issSK.selectAny.
        /// </summary>
        private void calBagsIss2SWC()
        {

        string select = "SELECT DISTINCTROW Sum([IssueToSWCGodown].[NewBags]) AS [issSWCNew] FROM IssueToSWCGodown where Opration<>'Deleted'";

        System.Data.DataSet result = issSK.selectAny(select);

        if (result != null)
        {
            System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["issSWCNew"].ToString() != null && row["issSWCNew"].ToString() != "")
                    Iss2SWCNew = Convert.ToInt32(row["issSWCNew"]);
            }

        }
        /// <summary>
        /// Sums GunnyBagsIssueTable rows whose ToWhereType is the string '3'. The three methods
        /// after this run the same query with codes '2', '1' and '5' or '6', so each non-deleted
        /// row falls into at most one of these totals.
        /// </summary>
        private void calBagsIss2SocEmpty()
        {

            string select = "SELECT DISTINCTROW Sum([GunnyBagsIssueTable].[BagNew]) AS [IssToSocNewE], Sum([GunnyBagsIssueTable].[BagOld]) AS [IssToSocOldE] FROM GunnyBagsIssueTable where ToWhereType='3' and Opration<>'Deleted'";

            System.Data.DataSet result = gunnyIssObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["IssToSocNewE"].ToString() != null && row["IssToSocNewE"].ToString() != "")
                    Iss2SocNewE = Convert.ToInt32(row["IssToSocNewE"]);
                if (row["IssToSocOldE"].ToString() != null && row["IssToSocOldE"].ToString() != "")
                    Iss2SocOldE = Convert.ToInt32(row["IssToSocOldE"]);
            }

        }
        private void calBagsIss2SKEmpty()
        {

            string select = "SELECT DISTINCTROW Sum([GunnyBagsIssueTable].[BagNew]) AS [IssToSKNewE], Sum([GunnyBagsIssueTable].[BagOld]) AS [IssToSKOldE] FROM GunnyBagsIssueTable where ToWhereType='2' and Opration<>'Deleted'";

            System.Data.DataSet result = gunnyIssObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["IssToSKNewE"].ToString() != null && row["IssToSKNewE"].ToString() != "")
                    Iss2SKNewE = Convert.ToInt32(row["IssToSKNewE"]);
                if (row["IssToSKOldE"].ToString() != null && row["IssToSKOldE"].ToString() != "")
                    Iss2SKOldE = Convert.ToInt32(row["IssToSKOldE"]);
            }

        }

        private void calBagsIss2DMOEmpty()
        {

            string select = "SELECT DISTINCTROW Sum([GunnyBagsIssueTable].[BagNew]) AS [IssToDMONewE], Sum([GunnyBagsIssueTable].[BagOld]) AS [IssToDMOOldE] FROM GunnyBagsIssueTable where ToWhereType='1' and Opration<>'Deleted'";

            System.Data.DataSet result = gunnyIssObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["IssToDMONewE"].ToString() != null && row["IssToDMONewE"].ToString() != "")
                    Iss2DMONewE = Convert.ToInt32(row["IssToDMONewE"]);
                if (row["IssToDMOOldE"].ToString() != null && row["IssToDMOOldE"].ToString() != "")
                    Iss2DMOOldE = Convert.ToInt32(row["IssToDMOOldE"]);
            }

        }


        
        private void calBagsIss2MillerEmpty()
        {

            // The IN list takes both codes in one sum. The aliases read below are the ones this
            // query defines, and only the new-bag sum is kept, in Iss2MillE.
            string select = "SELECT DISTINCTROW Sum([GunnyBagsIssueTable].[BagNew]) AS [IssToDMONewE], Sum([GunnyBagsIssueTable].[BagOld]) AS [IssToDMOOldE] FROM GunnyBagsIssueTable where ToWhereType in('6','5') and Opration<>'Deleted'";

            System.Data.DataSet result = gunnyIssObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["IssToDMONewE"].ToString() != null && row["IssToDMONewE"].ToString() != "")
                    Iss2MillE = Convert.ToInt32(row["IssToDMONewE"]);
               
            }

        }

        
        
        /// <summary>
        /// Receipts from GunnyBagsReceipt with fromwheretype '2'. The receipt queries leave out
        /// rows marked 'INSERT' as well as 'Deleted', while the issue queries leave out only
        /// 'Deleted'.
        /// </summary>
        private void calBagsRecvFromSK()
        {

            string select = "SELECT sum(GunnyBagsReceipt.BagNew) as rcvSKNew,sum(GunnyBagsReceipt.BagOld) as rcvSKOld FROM GunnyBagsReceipt where fromwheretype='2' and Opration not in('Deleted','INSERT')";

            System.Data.DataSet result = gunnyRecvObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["rcvSKNew"].ToString() != null && row["rcvSKNew"].ToString() != "")
                    RecptFrmSKNew = Convert.ToInt32(row["rcvSKNew"]);
                if (row["rcvSKOld"].ToString() != null && row["rcvSKOld"].ToString() != "")
                    RecptFrmSKOld = Convert.ToInt32(row["rcvSKOld"]);
            }

        }
        /// <summary>
        /// Adds the sums of the five R_Year_ columns and of R_PDSBags, R_MillerOnceUsed, R_HDPEBags
        /// and R_JuteBagsOld, over locked IssuetoSKHistory rows (Locked = 'Y') of the current
        /// PC_Id. Each column is summed separately and the sums are then added, so one column with
        /// no non-null values makes R_Bags null. For example, column sums of 50, 20 and 30 with the
        /// rest 0 give 100.
        /// </summary>
        public void PaddyToParivahanVasuli()
        {

            string select = "SELECT sum(IssuetoSKHistory.R_Year_1213) + sum(IssuetoSKHistory.R_Year_1314)+ sum(IssuetoSKHistory.R_Year_1415) + sum(IssuetoSKHistory.R_Year_1516) + sum(IssuetoSKHistory.R_Year_1617) + sum(IssuetoSKHistory.R_PDSBags) + sum(IssuetoSKHistory.R_MillerOnceUsed) + sum(IssuetoSKHistory.R_HDPEBags) + sum(IssuetoSKHistory.R_JuteBagsOld) as R_Bags  FROM IssuetoSKHistory where IssuetoSKHistory.Locked='Y' and PC_ID='" + SqlValue(iniobj.PC_Id.ToString()) + "'";

            System.Data.DataSet result = gunnyRecvObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];
                // A null sum reads back as an empty string and becomes 0; otherwise the value is
                // converted to Int64, and the outer Convert.ToInt64 leaves it unchanged.
                DeductTotParivahanBags = Convert.ToInt64((row["R_Bags"].ToString() == "") || (row["R_Bags"].ToString() == null) ? 0 : Convert.ToInt64(row["R_Bags"]));
            }
            else
                DeductTotParivahanBags = 0;
        }

        /// <summary>
        /// Receipts from GunnyBagsReceipt with fromwheretype '3', stored in the RecptFrmSoc fields.
        /// </summary>
        private void calEmtBagsRecvFromSociety()
        {

            string select = "SELECT sum(GunnyBagsReceipt.BagNew) as rcvSocNew,sum(GunnyBagsReceipt.BagOld) as rcvSocOld FROM GunnyBagsReceipt where fromwheretype='3' and Opration not in('Deleted','INSERT')";

            System.Data.DataSet result = gunnyRecvObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["rcvSocNew"].ToString() != null && row["rcvSocNew"].ToString() != "")
                    RecptFrmSocNew = Convert.ToInt32(row["rcvSocNew"]);
                if (row["rcvSocOld"].ToString() != null && row["rcvSocOld"].ToString() != "")
                    RecptFrmSocOld = Convert.ToInt32(row["rcvSocOld"]);
            }

        }
        /// <summary>
        /// Receipts from GunnyBagsReceipt with fromwheretype '1', stored in the RecptFrmDMO fields.
        /// </summary>
        private void calEmtBagsRecvFromDMO()
        {

            string select = "SELECT sum(GunnyBagsReceipt.BagNew) as rcvDMONew,sum(GunnyBagsReceipt.BagOld) as rcvDMOOld FROM GunnyBagsReceipt where fromwheretype='1' and Opration not in('Deleted','INSERT')";

            System.Data.DataSet result = gunnyRecvObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["rcvDMONew"].ToString() != null && row["rcvDMONew"].ToString() != "")
                    RecptFrmDMONew = Convert.ToInt32(row["rcvDMONew"]);
                if (row["rcvDMOOld"].ToString() != null && row["rcvDMOOld"].ToString() != "")
                    RecptFrmDMOOld = Convert.ToInt32(row["rcvDMOOld"]);
            }

        }

        /// <summary>
        /// Opening stock is read from GunnyBagsReceipt rows with fromwheretype '4', using the same
        /// query shape as calEmtBagsRecvFromDMO. The rcvDMO aliases are defined by this query and
        /// their values go into the pcOpeningStock fields.
        /// </summary>
        private void calOpeningStock()
        {

            string select = "SELECT sum(GunnyBagsReceipt.BagNew) as rcvDMONew,sum(GunnyBagsReceipt.BagOld) as rcvDMOOld FROM GunnyBagsReceipt where fromwheretype='4' and Opration not in('Deleted','INSERT')";

            System.Data.DataSet result = gunnyRecvObj.selectAny(select);

            if (result != null)
            {
                System.Data.DataRow row = result.Tables[0].Rows[0];

                if (row["rcvDMONew"].ToString() != null && row["rcvDMONew"].ToString() != "")
                    pcOpeningStockNew = Convert.ToInt32(row["rcvDMONew"]);
                if (row["rcvDMOOld"].ToString() != null && row["rcvDMOOld"].ToString() != "")
                    pcOpeningStockOld = Convert.ToInt32(row["rcvDMOOld"]);
            }

        }
        /// <summary>
        /// Sums NoOfBags, not BagNew/BagOld, over receipt rows with fromWhereType '6'. Unlike the
        /// cal methods, it creates its own GunnyBagsReceipt on the shared Common and returns the
        /// total instead of storing it in a field.
        /// </summary>
        public int GunnyBagsFromFarmers()
        {
            Data.GunnyBagsReceipt cl = new Data.GunnyBagsReceipt(cCommon);
            int opStocknew;
            
            string query = "SELECT sum(NoOfBags) as NoOfBags FROM GunnyBagsReceipt WHERE opration not in('Deleted','INSERT')  and fromWhereType='6'";
            
            
            DataSet ds = cl.selectAny(query);
            DataRow row = ds.Tables[0].Rows[0];
            // A null SUM gives an empty string and so 0; otherwise the sum's text is converted
            // with Convert.ToInt32(string).
            opStocknew = (row["NoOfBags"].ToString() == "") || (row["NoOfBags"].ToString() == null) ? 0 : Convert.ToInt32(row["NoOfBags"].ToString());
            return opStocknew;
        }
        /// <summary>
        /// Same as GunnyBagsFromFarmers but for fromWhereType '8'; the load handler sends its
        /// result to the FarmerBags parameter.
        /// </summary>
        public int GunnyBagsFromFarmers1718()
        {
            Data.GunnyBagsReceipt cl = new Data.GunnyBagsReceipt(cCommon);
            int opStocknew;
            
            string query = "SELECT sum(NoOfBags) as NoOfBags FROM GunnyBagsReceipt WHERE opration not in('Deleted','INSERT')  and fromWhereType='8'";
           
            
            
            DataSet ds = cl.selectAny(query);
            
            DataRow row = ds.Tables[0].Rows[0];
            opStocknew = (row["NoOfBags"].ToString() == "") || (row["NoOfBags"].ToString() == null) ? 0 : Convert.ToInt32(row["NoOfBags"].ToString());
             return opStocknew;
        }
        /// <summary>
        /// A receipt row is counted only when BagsType is 'PDSBAGS' and fromWhereType is '5'; the
        /// result goes to the BagsFromPDS parameter.
        /// </summary>
        public int GunnyBagsFromPDS()
        {
            Data.GunnyBagsReceipt cl = new Data.GunnyBagsReceipt(cCommon);
            int opStocknew;

            string query = "SELECT sum(NoOfBags) as NoOfBags FROM GunnyBagsReceipt WHERE opration not in('Deleted','INSERT') and BagsType='PDSBAGS' and fromWhereType='5'";



            DataSet ds = cl.selectAny(query);

            DataRow row = ds.Tables[0].Rows[0];
            opStocknew = (row["NoOfBags"].ToString() == "") || (row["NoOfBags"].ToString() == null) ? 0 : Convert.ToInt32(row["NoOfBags"].ToString());
            return opStocknew;
        }
        /// <summary>
        /// selectAll is used only to check whether ROPBagsReplacingHistory has any rows; when it is
        /// empty, the total is set to 0 without running the aggregate.
        /// </summary>
        public void DamageBags()
        {
            DataSet ds = dmgBagsObj.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Adds the four D_ damage sums and the miller once-used surplus, with iif clamping
                // that surplus at zero. For example, P_MillerOnceUsed summing to 150 against
                // U_MillerOnceUsed at 120 adds 30, while 120 against 150 adds 0 instead of -30.
                // The INNER JOIN counts only history rows whose ReceiveNo matches a ReceiptOfPaddy
                // row not marked 'Deleted'.
                string query = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags, sum(ROPBagsReplacingHistory.D_HDPEBags) + sum(ROPBagsReplacingHistory.D_JuteBags) +sum(ROPBagsReplacingHistory.D_JuteBagsOld) + sum(ROPBagsReplacingHistory.D_PDSBags)+ iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) as TotalDamageBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
                DataSet result = dmgBagsObj.selectAny(query);
                DataRow row = result.Tables[0].Rows[0];

                // If any of the added sums is null, the SQL addition is null, which reads back as
                // an empty string and gives 0.
                TotDamageBags = (row["TotalDamageBags"].ToString() == "") || (row["TotalDamageBags"].ToString() == null) ? 0 : Convert.ToInt64(row["TotalDamageBags"]);
            }
            else
            {
                TotDamageBags = 0;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, as in the
        /// PC_ID filters; for example, a'b becomes a''b. Convert.ToString turns null into an empty
        /// string.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}

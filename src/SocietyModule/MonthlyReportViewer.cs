/*
 * Builds a four-month paddy summary and shows it as a Crystal report in a maximized viewer form.
 * When the viewer loads, four calculation methods each run one aggregate query per month
 * (November, December, January, February) through the data objects built in the constructor, and
 * store the sums in public double fields. The load handler then points every report table at the
 * database file next to the executable, copies all 56 fields into report parameters looked up by
 * name, and finally hands the report to the viewer. The calculations have to finish before the
 * parameter values are filled, because each value is copied from its field when it is assigned.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// A form that does all of its work in the viewer's Load handler. Nothing is queried or
    /// computed until the form is shown and the embedded viewer loads; construction only prepares
    /// the data-access objects.
    /// </summary>
    public class MonthlyReportViewer : System.Windows.Forms.Form
    {
        /// <summary>
        /// The only child control. It fills the whole client area, and its Load event, wired in
        /// InitializeComponent, drives the queries and the report setup.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Connection helper built for the OleDb provider. Every Data.* object below is given this
        /// same instance, so all four tables are queried through one helper. The constructor
        /// assigns a fresh instance again before building those objects, so they receive the
        /// instance made there.
        /// </summary>
        DataAccess.Common cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
        /// <summary>
        /// Data object for the receipts table. PaddyCalculation uses only its selectAny method, to
        /// run hand-written aggregate SQL and get a DataSet back.
        /// </summary>
        public Data.ReceiptOfPaddy recptObj = null;
        /// <summary>
        /// Data object for the miller issue table; MillerCalculation uses it only through
        /// selectAny.
        /// </summary>
        public Data.IssueToMiller isMiller = null;
        /// <summary>
        /// Data object for the FCI issue table; FCICalculation uses it only through selectAny.
        /// </summary>
        public Data.IssueToFCI isFCI = null;
        /// <summary>
        /// Data object for the SK issue table; SKCalculation uses it only through selectAny.
        /// </summary>
        public Data.IssueToSangrahanKendra issSKObj = null;
        /// <summary>
        /// Monthly receipt sums, one for each of Mota, Patla and Sarna, filled by PaddyCalculation
        /// from the PaddyMotaW, PaddyPatlaW and PaddySarnaW columns. Each field starts at 0 and
        /// keeps that value when its query returns no row or a null sum.
        /// </summary>
        public double NovPaddyRecptMota = 0;
        public double NovPaddyRecptPatla = 0;
        public double NovPaddyRecptSarna = 0;
        public double DecPaddyRecptMota = 0;
        public double DecPaddyRecptPatla = 0;
        public double DecPaddyRecptSarna = 0;
        public double JanPaddyRecptMota = 0;
        public double JanPaddyRecptPatla = 0;
        public double JanPaddyRecptSarna = 0;
        public double FebPaddyRecptMota = 0;
        public double FebPaddyRecptPatla = 0;
        public double FebPaddyRecptSarna = 0;
        /// <summary>
        /// Monthly sums of P_MotaWeight, P_PatlaWeight and P_SarnaWeight from the miller issue
        /// table, filled by MillerCalculation. They start at 0, as the receipt fields do.
        /// </summary>
        public double NovIssueToMillerMota = 0;
        public double NovIssueToMillerPatla = 0;
        public double NovIssueToMillerSarna = 0;
        public double DecIssueToMillerMota = 0;
        public double DecIssueToMillerPatla = 0;
        public double DecIssueToMillerSarna = 0;
        public double JanIssueToMillerMota = 0;
        public double JanIssueToMillerPatla = 0;
        public double JanIssueToMillerSarna = 0;
        public double FebIssueToMillerMota = 0;
        public double FebIssueToMillerPatla = 0;
        public double FebIssueToMillerSarna = 0;
        /// <summary>
        /// Monthly sums of the same three weight columns from the FCI issue table, filled by
        /// FCICalculation.
        /// </summary>
        public double NovIssueToFCIMota = 0;
        public double NovIssueToFCIPatla = 0;
        public double NovIssueToFCISarna = 0;
        public double DecIssueToFCIMota = 0;
        public double DecIssueToFCIPatla = 0;
        public double DecIssueToFCISarna = 0;
        public double JanIssueToFCIMota = 0;
        public double JanIssueToFCIPatla = 0;
        public double JanIssueToFCISarna = 0;
        public double FebIssueToFCIMota = 0;
        public double FebIssueToFCIPatla = 0;
        public double FebIssueToFCISarna = 0;
        /// <summary>
        /// Monthly sums of the same three weight columns from the SK issue table, filled by
        /// SKCalculation.
        /// </summary>
        public double NovIssueToSKMota = 0;
        public double NovIssueToSKPatla = 0;
        public double NovIssueToSKSarna = 0;
        public double DecIssueToSKMota = 0;
        public double DecIssueToSKPatla = 0;
        public double DecIssueToSKSarna = 0;
        public double JanIssueToSKMota = 0;
        public double JanIssueToSKPatla = 0;
        public double JanIssueToSKSarna = 0;
        public double FebIssueToSKMota = 0;
        public double FebIssueToSKPatla = 0;
        public double FebIssueToSKSarna = 0;
        /// <summary>
        /// Monthly sums of the TotalAmount and AmountAgainCredit columns of the receipts table.
        /// PaddyCalculation fills them from the same query row as the receipt weights, so they
        /// always cover the same month and year filter as those weights.
        /// </summary>
        public double NovTotalAmount = 0;
        public double NovAmountAgainCredit = 0;
        public double DecTotalAmount = 0;
        public double DecAmountAgainCredit = 0;
        public double JanTotalAmount = 0;
        public double JanAmountAgainCredit = 0;
        public double FebTotalAmount = 0;
        public double FebAmountAgainCredit = 0;
        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first, which also subscribes the viewer's Load handler. The
        /// data objects are created afterwards, and that order is fine because Load only fires once
        /// the form is shown, by which time every data object exists.
        /// </summary>
        public MonthlyReportViewer()
        {
            // Must come first. It creates crystalReportViewer1 and attaches
            // crystalReportViewer1_Load, and both are needed before the form can be shown.
            InitializeComponent();
            // Replaces the helper made by the field initializer. The four data objects below share
            // this instance.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            isMiller = new Data.IssueToMiller(cCommon);
            isFCI = new Data.IssueToFCI(cCommon);
            issSKObj = new Data.IssueToSangrahanKendra(cCommon);
        }

        /// <summary>
        /// Handles the viewer's Load event. It fills the 56 fields, prepares a new
        /// MonthlyDetailReport, sets its table log-on details and parameter values, and only at the
        /// end assigns it as ReportSource. Because the report is fully configured before the viewer
        /// receives it, the viewer never renders it without the log-on details or parameters.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, System.EventArgs e)
        {
            // The four calculations are independent of one another, since each writes its own set
            // of fields, but all four must complete before the discrete values further down read
            // those fields.
            PaddyCalculation();
            MillerCalculation();
            FCICalculation();
            SKCalculation(); 
            // A new report instance is made on every load, so parameter values applied here are
            // set on this instance only.
            MonthlyDetailReport objReport = new MonthlyDetailReport();
            // Every table in the report gets the same log-on details. If a table were left out, it
            // would keep whatever connection the report file was designed with.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in objReport.Database.Tables)
            {

                // The table's current log-on info is read first, changed in place, and then
                // written back through ApplyLogOnInfo.
                CrystalDecisions.Shared.TableLogOnInfo logInfo = table.LogOnInfo;
                // The database path is the folder holding the executable joined to
                // CommonTasks.databaseName with a backslash. Moving the database file away from
                // the executable therefore breaks the report's connection.
                logInfo.ConnectionInfo.DatabaseName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                // The server name gets the very same file path as the database name.
                logInfo.ConnectionInfo.ServerName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;

                // The password comes from a new Data.Password object. This is a separate source
                // from the cCommon helper used by the queries.
                logInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                logInfo.ConnectionInfo.UserID = "";

                // Pushes the edited log-on info back into the table. Editing logInfo without this
                // call would leave the table's connection unchanged.
                table.ApplyLogOnInfo(logInfo);
            }

            CrystalDecisions.Shared.ParameterValues currentParameterValues = new CrystalDecisions.Shared.ParameterValues();
            // These 44 discrete values, with suffixes up to 43, carry the November to January
            // figures plus the first two February receipt values. The remaining twelve February
            // values, suffixes 44 to 55, are declared further down next to their assignments. Each
            // value is paired with exactly one report parameter below.
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue13 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue14 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue15 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue16 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue17 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue18 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue19 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue20 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue21 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue22 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue23 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue24 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue25 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue26 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue27 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue28 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue29 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue30 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue31 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue32 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue33 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue34 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue35 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue36 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue37 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue38 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue39 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue40 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue41 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue42 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue43 = new CrystalDecisions.Shared.ParameterDiscreteValue();


            // Values are copied from the fields at this point. Because the doubles are boxed into
            // the Value property, any change to a field after this line would not reach the
            // report. Suffixes 0 to 8 hold receipts in the order Nov, Dec, Jan, and within each
            // month Mota, Patla, Sarna.
            discreteauthorValue.Value = NovPaddyRecptMota;
            discreteauthorValue1.Value = NovPaddyRecptPatla;
            discreteauthorValue2.Value = NovPaddyRecptSarna;
            discreteauthorValue3.Value = DecPaddyRecptMota;
            discreteauthorValue4.Value = DecPaddyRecptPatla;
            discreteauthorValue5.Value = DecPaddyRecptSarna;
            discreteauthorValue6.Value = JanPaddyRecptMota;
            discreteauthorValue7.Value = JanPaddyRecptPatla;
            discreteauthorValue8.Value = JanPaddyRecptSarna;
            // Suffixes 9 to 17 hold the miller issues in the same month-then-kind order as the
            // receipts.
            discreteauthorValue9.Value = NovIssueToMillerMota;
            discreteauthorValue10.Value = NovIssueToMillerPatla;
            discreteauthorValue11.Value = NovIssueToMillerSarna;
            discreteauthorValue12.Value = DecIssueToMillerMota;
            discreteauthorValue13.Value = DecIssueToMillerPatla;
            discreteauthorValue14.Value = DecIssueToMillerSarna;
            discreteauthorValue15.Value = JanIssueToMillerMota;
            discreteauthorValue16.Value = JanIssueToMillerPatla;
            discreteauthorValue17.Value = JanIssueToMillerSarna;
            // Suffixes 18 to 26 hold the FCI issues, again in Nov, Dec, Jan order with Mota,
            // Patla, Sarna inside each month.
            discreteauthorValue18.Value = NovIssueToFCIMota;
            discreteauthorValue19.Value = NovIssueToFCIPatla;
            discreteauthorValue20.Value = NovIssueToFCISarna;
            discreteauthorValue21.Value = DecIssueToFCIMota;
            discreteauthorValue22.Value = DecIssueToFCIPatla;
            discreteauthorValue23.Value = DecIssueToFCISarna;
            discreteauthorValue24.Value = JanIssueToFCIMota;
            discreteauthorValue25.Value = JanIssueToFCIPatla;
            discreteauthorValue26.Value = JanIssueToFCISarna;
            // Suffixes 27 to 35 hold the SK issues in the same order.
            discreteauthorValue27.Value = NovIssueToSKMota;
            discreteauthorValue28.Value = NovIssueToSKPatla;
            discreteauthorValue29.Value = NovIssueToSKSarna;
            discreteauthorValue30.Value = DecIssueToSKMota;
            discreteauthorValue31.Value = DecIssueToSKPatla;
            discreteauthorValue32.Value = DecIssueToSKSarna;
            discreteauthorValue33.Value = JanIssueToSKMota;
            discreteauthorValue34.Value = JanIssueToSKPatla;
            discreteauthorValue35.Value = JanIssueToSKSarna;
            // Suffixes 36 to 41 alternate total amount and amount against credit for Nov, Dec,
            // then Jan.
            discreteauthorValue36.Value = NovTotalAmount;
            discreteauthorValue37.Value = NovAmountAgainCredit;
            discreteauthorValue38.Value = DecTotalAmount;
            discreteauthorValue39.Value = DecAmountAgainCredit;
            discreteauthorValue40.Value = JanTotalAmount;
            discreteauthorValue41.Value = JanAmountAgainCredit;

            // February follows after every other month. Suffixes 42 to 44 are receipts, 45 to 47
            // miller, 48 to 50 FCI, 51 to 53 SK, 54 the total amount and 55 the amount against
            // credit.
            discreteauthorValue42.Value = FebPaddyRecptMota;
            discreteauthorValue43.Value = FebPaddyRecptPatla;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue44 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue44.Value = FebPaddyRecptSarna;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue45 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue45.Value = FebIssueToMillerMota;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue46 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue46.Value = FebIssueToMillerPatla;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue47 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue47.Value = FebIssueToMillerSarna;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue48 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue48.Value = FebIssueToFCIMota;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue49 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue49.Value = FebIssueToFCIPatla;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue50 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue50.Value = FebIssueToFCISarna;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue51 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue51.Value = FebIssueToSKMota;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue52 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue52.Value = FebIssueToSKPatla;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue53 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue53.Value = FebIssueToSKSarna;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue54 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue54.Value = FebTotalAmount;
            CrystalDecisions.Shared.ParameterDiscreteValue discreteauthorValue55 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            discreteauthorValue55.Value = FebAmountAgainCredit;

            //Set the value using the Add method 
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions crParameterFieldDefinitions = objReport.DataDefinition.ParameterFields;
            // Each definition is fetched by the string key, and that key is what decides which
            // report parameter receives a value; the variable names say nothing about content.
            // Here, for example, crParameterFieldLocationCode is the November Mota receipt
            // parameter. Changing a key string changes which parameter in the report gets the
            // value.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldLocationCode = crParameterFieldDefinitions["paddyNovPurchaseMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldRecieptNo = crParameterFieldDefinitions["paddyNovPurchasePatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldMardiKaTa = crParameterFieldDefinitions["paddyNovPurchaseSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldSocietyCha = crParameterFieldDefinitions["DecpaddyPurchaseMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldSociety = crParameterFieldDefinitions["DecPaddyPurchasePatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldSocietyNo = crParameterFieldDefinitions["DecPaddyPurchaseSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldCode = crParameterFieldDefinitions["JanPaddyPurchaseMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldName = crParameterFieldDefinitions["JanPaddyPurchasePatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldConMobile = crParameterFieldDefinitions["JanPaddyPurchaseSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldConMail = crParameterFieldDefinitions["issueNovMillerMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldConFax = crParameterFieldDefinitions["issueNovMillerPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldConWeb = crParameterFieldDefinitions["issueNovMillerSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldConEmail = crParameterFieldDefinitions["DecIssueMillerMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldRefSocCode = crParameterFieldDefinitions["DecIssueMillerPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldVideaSocCode = crParameterFieldDefinitions["DecIssueMillerSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldVideaSocName = crParameterFieldDefinitions["JanIssueMillerMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldAddress1 = crParameterFieldDefinitions["JanIssueMillerPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField5 = crParameterFieldDefinitions["JanIssueMillerSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField6 = crParameterFieldDefinitions["issueNovFCIMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField7 = crParameterFieldDefinitions["issueNovFCIPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField8 = crParameterFieldDefinitions["issueNovFCISarna"];
            // These key spellings differ from the neighbouring ones. That does not matter here,
            // because only the literal string is used for the lookup.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField9 = crParameterFieldDefinitions["DecIssueFCMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField10 = crParameterFieldDefinitions["DecIssueFCPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField11 = crParameterFieldDefinitions["DecIssueFCSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField12 = crParameterFieldDefinitions["JanIssueFCIMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField13 = crParameterFieldDefinitions["JanIssueFCIPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField14 = crParameterFieldDefinitions["JanIssueFCISarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField15 = crParameterFieldDefinitions["issueNovSKMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField16 = crParameterFieldDefinitions["issueNovSKPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField17 = crParameterFieldDefinitions["issueNovSKSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField18 = crParameterFieldDefinitions["DecIssueSKMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField19 = crParameterFieldDefinitions["DecIssueSKPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField20 = crParameterFieldDefinitions["DecIssueSKSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField21 = crParameterFieldDefinitions["JanIssueSKMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField22 = crParameterFieldDefinitions["JanIssueSKPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField23 = crParameterFieldDefinitions["JanIssueSKSarna"];
            // Definitions 24 to 29 are the amount parameters for Nov, Dec and Jan. Their keys mix
            // the spellings AmountAgainstCredit and AmountAgainCredit, while the fields they
            // receive are all spelled AmountAgainCredit.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField24 = crParameterFieldDefinitions["NovTotalAmount"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField25 = crParameterFieldDefinitions["NovAmountAgainstCredit"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField26 = crParameterFieldDefinitions["DecTotalAmount"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField27 = crParameterFieldDefinitions["DecAmountAgainCredit"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField28 = crParameterFieldDefinitions["JanTotalAmount"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField29 = crParameterFieldDefinitions["JanAmountAgainstCredit"];
            // Definitions 30 to 43 are the February parameters, in the same order as discrete
            // values 42 to 55.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField30 = crParameterFieldDefinitions["FebPaddyPurchaseMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField31 = crParameterFieldDefinitions["FebPaddyPurchasePatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField32 = crParameterFieldDefinitions["FebPaddyPurchaseSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField33 = crParameterFieldDefinitions["FebIssueMillerMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField34 = crParameterFieldDefinitions["FebIssueMillerPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField35 = crParameterFieldDefinitions["FebIssueMillerSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField36 = crParameterFieldDefinitions["FebIssueFCIMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField37 = crParameterFieldDefinitions["FebIssueFCIPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField38 = crParameterFieldDefinitions["FebIssueFCISarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField39 = crParameterFieldDefinitions["FebIssueSKMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField40 = crParameterFieldDefinitions["FebIssueSKPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField41 = crParameterFieldDefinitions["FebIssueSKSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField42 = crParameterFieldDefinitions["FebTotalAmount"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterField43 = crParameterFieldDefinitions["FebAmountAgainstCredit"];
            // One ParameterValues variable is reused for every parameter. Each block reads that
            // parameter's current values, adds one discrete value, and applies them back.
            CrystalDecisions.Shared.ParameterValues currentParameterValuesaa = crParameterFieldLocationCode.CurrentValues;

            //Add value fields
            currentParameterValuesaa.Add(discreteauthorValue);
            // ApplyCurrentValues writes the collection to the parameter. Adding to CurrentValues
            // without applying it would leave the report's parameter unchanged.
            crParameterFieldLocationCode.ApplyCurrentValues(currentParameterValuesaa);

            // The pairing from here on is positional. The first seventeen named definitions take
            // discrete values 1 to 16 in declaration order, and then each crParameterFieldN takes
            // discreteauthorValueN+12. For example, crParameterField5 takes value 17 (Jan miller
            // Sarna), and crParameterField43 takes value 55 (Feb amount against credit).
            currentParameterValuesaa = crParameterFieldRecieptNo.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue1);
            crParameterFieldRecieptNo.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldMardiKaTa.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue2);
            crParameterFieldMardiKaTa.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldSocietyCha.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue3);
            crParameterFieldSocietyCha.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldSociety.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue4);
            crParameterFieldSociety.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldSocietyNo.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue5);
            crParameterFieldSocietyNo.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldCode.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue6);
            crParameterFieldCode.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldName.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue7);
            crParameterFieldName.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldConMobile.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue8);
            crParameterFieldConMobile.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldConMail.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue9);
            crParameterFieldConMail.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldConFax.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue10);
            crParameterFieldConFax.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldConWeb.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue11);
            crParameterFieldConWeb.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldConEmail.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue12);
            crParameterFieldConEmail.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldRefSocCode.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue13);
            crParameterFieldRefSocCode.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldVideaSocCode.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue14);
            crParameterFieldVideaSocCode.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldVideaSocName.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue15);
            crParameterFieldVideaSocName.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterFieldAddress1.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue16);
            crParameterFieldAddress1.ApplyCurrentValues(currentParameterValuesaa);

            // Here the numbered definitions begin, and the N+12 offset starts to hold: 5 + 12 =
            // 17.
            currentParameterValuesaa = crParameterField5.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue17);
            crParameterField5.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField6.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue18);
            crParameterField6.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField7.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue19);
            crParameterField7.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField8.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue20);
            crParameterField8.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField9.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue21);
            crParameterField9.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField10.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue22);
            crParameterField10.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField11.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue23);
            crParameterField11.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField12.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue24);
            crParameterField12.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField13.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue25);
            crParameterField13.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField14.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue26);
            crParameterField14.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField15.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue27);
            crParameterField15.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField16.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue28);
            crParameterField16.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField17.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue29);
            crParameterField17.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField18.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue30);
            crParameterField18.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField19.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue31);
            crParameterField19.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField20.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue32);
            crParameterField20.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField21.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue33);
            crParameterField21.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField22.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue34);
            crParameterField22.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField23.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue35);
            crParameterField23.ApplyCurrentValues(currentParameterValuesaa);

            // crParameterField24 receives value 36, which is NovTotalAmount. These six blocks fill
            // the amount parameters for the first three months.
            currentParameterValuesaa = crParameterField24.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue36);
            crParameterField24.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField25.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue37);
            crParameterField25.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField26.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue38);
            crParameterField26.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField27.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue39);
            crParameterField27.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField28.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue40);
            crParameterField28.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField29.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue41);
            crParameterField29.ApplyCurrentValues(currentParameterValuesaa);

            // crParameterField30 receives value 42, which is FebPaddyRecptMota. The remaining
            // blocks fill all February parameters.
            currentParameterValuesaa = crParameterField30.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue42);
            crParameterField30.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField31.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue43);
            crParameterField31.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField32.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue44);
            crParameterField32.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField33.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue45);
            crParameterField33.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField34.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue46);
            crParameterField34.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField35.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue47);
            crParameterField35.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField36.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue48);
            crParameterField36.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField37.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue49);
            crParameterField37.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField38.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue50);
            crParameterField38.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField39.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue51);
            crParameterField39.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField40.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue52);
            crParameterField40.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField41.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue53);
            crParameterField41.ApplyCurrentValues(currentParameterValuesaa);

            // crParameterField42 receives value 54, which is FebTotalAmount.
            currentParameterValuesaa = crParameterField42.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue54);
            crParameterField42.ApplyCurrentValues(currentParameterValuesaa);

            currentParameterValuesaa = crParameterField43.CurrentValues;
            currentParameterValuesaa.Add(discreteauthorValue55);
            // The last parameter is applied here, so every parameter has its value before the
            // ReportSource assignment that follows.
            crParameterField43.ApplyCurrentValues(currentParameterValuesaa);


            //Show the report on report viewer
            this.crystalReportViewer1.ReportSource = objReport;
        }

        /// <summary>
        /// Runs four aggregate queries on the receipts table, one per month, and sets five fields
        /// for each month: the three weight sums, the total amount and the amount against credit.
        /// Each query filters by the month of datetimestamp and a year written into the SQL;
        /// November and December use one year and January and February the next.
        /// </summary>
        public void PaddyCalculation()
        {
            //November
            string sql = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags] FROM ReceiptOfPaddy  WHERE DATEPART('m',datetimestamp) =11 and  DATEPART('yyyy',datetimestamp) =2007";
            // selectAny is given the raw SQL text and returns a DataSet. The code relies on its
            // first table holding the single aggregate row.
            System.Data.DataSet ds = recptObj.selectAny(sql);
            // A Sum without GROUP BY yields one row even when no record matches, but in that case
            // the sums are null. If no row comes back at all, the November fields keep their
            // earlier values, which start at 0.
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                // A null sum reads as an empty string through ToString, and the ternary turns it
                // into 0. Otherwise the text is parsed back to a double: a sum of 1250.5 gives
                // 1250.5, and a month with no receipts gives 0.
                NovPaddyRecptMota = Convert.ToDouble((dr["Sum Of PaddyMotaW"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of PaddyMotaW"].ToString())));
                NovPaddyRecptPatla = Convert.ToDouble((dr["Sum Of PaddyPatlaW"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of PaddyPatlaW"].ToString())));
                NovPaddyRecptSarna = Convert.ToDouble((dr["Sum Of PaddySarnaW"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of PaddySarnaW"].ToString())));
                NovTotalAmount = Convert.ToDouble((dr["Sum Of TotalAmount"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of TotalAmount"].ToString())));
                // These two amount fields come from the same row as the weights, so the report's
                // November amounts always match the November weights.
                NovAmountAgainCredit = Convert.ToDouble((dr["Sum Of AmountAgainCredit"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of AmountAgainCredit"].ToString())));
            }

            //December
            string sqlDec = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags] FROM ReceiptOfPaddy  WHERE DATEPART('m',datetimestamp) =12 and  DATEPART('yyyy',datetimestamp) =2007";
            // This query is the same as November's except for the month, 12, and it fills the Dec*
            // fields.
            System.Data.DataSet dsDec = recptObj.selectAny(sqlDec);
            if (dsDec.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drDec = dsDec.Tables[0].Rows[0];
                // Same null-to-zero rule as November: an empty sum becomes 0, and anything else is
                // parsed from its text form.
                DecPaddyRecptMota = Convert.ToDouble(drDec["Sum Of PaddyMotaW"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of PaddyMotaW"].ToString()));
                DecPaddyRecptPatla = Convert.ToDouble(drDec["Sum Of PaddyPatlaW"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of PaddyPatlaW"].ToString()));
                DecPaddyRecptSarna = Convert.ToDouble(drDec["Sum Of PaddySarnaW"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of PaddySarnaW"].ToString()));
                DecTotalAmount = Convert.ToDouble(drDec["Sum Of TotalAmount"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of TotalAmount"].ToString()));
                DecAmountAgainCredit = Convert.ToDouble(drDec["Sum Of AmountAgainCredit"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of AmountAgainCredit"].ToString()));
            }

            //Jan
            string sqlJan = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags] FROM ReceiptOfPaddy  WHERE DATEPART('m',datetimestamp) =01 and  DATEPART('yyyy',datetimestamp) =2008";
            // The month literal 01 compares as the number 1, and the year here is the one after
            // November and December's.
            System.Data.DataSet dsJan = recptObj.selectAny(sqlJan);
            if (dsJan.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drJan = dsJan.Tables[0].Rows[0];
                // Fills the Jan* fields, turning a null sum into 0.
                JanPaddyRecptMota = Convert.ToDouble(drJan["Sum Of PaddyMotaW"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of PaddyMotaW"].ToString()));
                JanPaddyRecptPatla = Convert.ToDouble(drJan["Sum Of PaddyPatlaW"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of PaddyPatlaW"].ToString()));
                JanPaddyRecptSarna = Convert.ToDouble(drJan["Sum Of PaddySarnaW"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of PaddySarnaW"].ToString()));
                JanTotalAmount = Convert.ToDouble(drJan["Sum Of TotalAmount"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of TotalAmount"].ToString()));
                JanAmountAgainCredit = Convert.ToDouble(drJan["Sum Of AmountAgainCredit"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of AmountAgainCredit"].ToString()));
            }

            //Feb
            string sqlFeb = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags] FROM ReceiptOfPaddy  WHERE DATEPART('m',datetimestamp) =02 and  DATEPART('yyyy',datetimestamp) =2008";
            // February uses month 02 with the same year as January.
            System.Data.DataSet dsFeb = recptObj.selectAny(sqlFeb);
            if (dsFeb.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drFeb = dsFeb.Tables[0].Rows[0];
                // Fills the Feb* receipt fields. Each one feeds one of discrete values 42 to 44,
                // 54 or 55.
                FebPaddyRecptMota = Convert.ToDouble(drFeb["Sum Of PaddyMotaW"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of PaddyMotaW"].ToString()));
                FebPaddyRecptPatla = Convert.ToDouble(drFeb["Sum Of PaddyPatlaW"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of PaddyPatlaW"].ToString()));
                FebPaddyRecptSarna = Convert.ToDouble(drFeb["Sum Of PaddySarnaW"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of PaddySarnaW"].ToString()));
                FebTotalAmount = Convert.ToDouble(drFeb["Sum Of TotalAmount"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of TotalAmount"].ToString()));
                FebAmountAgainCredit = Convert.ToDouble(drFeb["Sum Of AmountAgainCredit"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of AmountAgainCredit"].ToString()));
            }
        }

        /// <summary>
        /// Runs four aggregate queries on the miller issue table, summing the three weight columns
        /// for each month. It uses the same month and year filters as PaddyCalculation, so receipts
        /// and issues for one report column cover the same period.
        /// </summary>
        public void MillerCalculation()
        {
            //November
            string sql = "SELECT DISTINCTROW Sum([IssueToMiller].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToMiller].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToMiller].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToMiller  WHERE DATEPART('m',datetimestamp) = 11 and  DATEPART('yyyy',datetimestamp) = 2007";
            // Only the three weight sums are requested here, and the row is read by those alias
            // names.
            System.Data.DataSet ds = isMiller.selectAny(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                // Null-to-zero handling as in PaddyCalculation: a month with no miller issues
                // leaves the field at 0.
                NovIssueToMillerMota = Convert.ToDouble(dr["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_MotaWeight"].ToString()));
                NovIssueToMillerPatla = Convert.ToDouble(dr["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_PatlaWeight"].ToString()));
                NovIssueToMillerSarna = Convert.ToDouble(dr["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_SarnaWeight"].ToString()));
            }

            //December
            string sqlDec = "SELECT DISTINCTROW Sum([IssueToMiller].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToMiller].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToMiller].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToMiller  WHERE DATEPART('m',datetimestamp) = 12 and  DATEPART('yyyy',datetimestamp) = 2007";
            // December's query, the same as November's except for the month.
            System.Data.DataSet dsDec = isMiller.selectAny(sqlDec);
            if (dsDec.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drDec = dsDec.Tables[0].Rows[0];
                // Fills the Dec miller fields, which feed discrete values 12 to 14.
                DecIssueToMillerMota = Convert.ToDouble(drDec["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_MotaWeight"].ToString()));
                DecIssueToMillerPatla = Convert.ToDouble(drDec["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_PatlaWeight"].ToString()));
                DecIssueToMillerSarna = Convert.ToDouble(drDec["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_SarnaWeight"].ToString()));
            }

            //Jan
            string sqlJan = "SELECT DISTINCTROW Sum([IssueToMiller].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToMiller].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToMiller].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToMiller  WHERE DATEPART('m',datetimestamp) = 01 and  DATEPART('yyyy',datetimestamp) = 2008";
            // January's query, with the next year in the filter.
            System.Data.DataSet dsJan = isMiller.selectAny(sqlJan);
            if (dsJan.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drJan = dsJan.Tables[0].Rows[0];
                // Fills the Jan miller fields, which feed discrete values 15 to 17.
                JanIssueToMillerMota = Convert.ToDouble(drJan["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_MotaWeight"].ToString()));
                JanIssueToMillerPatla = Convert.ToDouble(drJan["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_PatlaWeight"].ToString()));
                JanIssueToMillerSarna = Convert.ToDouble(drJan["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_SarnaWeight"].ToString()));
            }

            //Feb
            string sqlFeb = "SELECT DISTINCTROW Sum([IssueToMiller].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToMiller].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToMiller].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToMiller  WHERE DATEPART('m',datetimestamp) = 02 and  DATEPART('yyyy',datetimestamp) = 2008";
            // February's query, with the same year as January.
            System.Data.DataSet dsFeb = isMiller.selectAny(sqlFeb);
            if (dsFeb.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drFeb = dsFeb.Tables[0].Rows[0];
                // Fills the Feb miller fields, which feed discrete values 45 to 47.
                FebIssueToMillerMota = Convert.ToDouble(drFeb["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_MotaWeight"].ToString()));
                FebIssueToMillerPatla = Convert.ToDouble(drFeb["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_PatlaWeight"].ToString()));
                FebIssueToMillerSarna = Convert.ToDouble(drFeb["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_SarnaWeight"].ToString()));
            }
        }

        /// <summary>
        /// Runs the same four monthly weight sums as MillerCalculation, against the FCI issue
        /// table, and writes the *IssueToFCI* fields.
        /// </summary>
        public void FCICalculation()
        {
            //November
            string sql = "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToFCI WHERE DATEPART('m',datetimestamp) =11 and  DATEPART('yyyy',datetimestamp) = 2007";
            // Uses the FCI data object, but the SQL text alone decides which table is read.
            System.Data.DataSet ds = isFCI.selectAny(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                // A null sum becomes 0, just as in the other calculations.
                NovIssueToFCIMota = Convert.ToDouble(dr["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_MotaWeight"].ToString()));
                NovIssueToFCIPatla = Convert.ToDouble(dr["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_PatlaWeight"].ToString()));
                NovIssueToFCISarna = Convert.ToDouble(dr["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_SarnaWeight"].ToString()));
            }

            //December
            string sqlDec = "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToFCI WHERE DATEPART('m',datetimestamp) =12 and  DATEPART('yyyy',datetimestamp) = 2007";
            // December's query for the FCI table.
            System.Data.DataSet dsDec = isFCI.selectAny(sqlDec);
            if (dsDec.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drDec = dsDec.Tables[0].Rows[0];
                // Fills the Dec FCI fields, which feed discrete values 21 to 23.
                DecIssueToFCIMota = Convert.ToDouble(drDec["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_MotaWeight"].ToString()));
                DecIssueToFCIPatla = Convert.ToDouble(drDec["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_PatlaWeight"].ToString()));
                DecIssueToFCISarna = Convert.ToDouble(drDec["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_SarnaWeight"].ToString()));
            }

            //Jan
            string sqlJan = "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToFCI WHERE DATEPART('m',datetimestamp) =01 and  DATEPART('yyyy',datetimestamp) = 2008";
            // January's query, with the next year.
            System.Data.DataSet dsJan = isFCI.selectAny(sqlJan);
            if (dsJan.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drJan = dsJan.Tables[0].Rows[0];
                // Fills the Jan FCI fields, which feed discrete values 24 to 26.
                JanIssueToFCIMota = Convert.ToDouble(drJan["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_MotaWeight"].ToString()));
                JanIssueToFCIPatla = Convert.ToDouble(drJan["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_PatlaWeight"].ToString()));
                JanIssueToFCISarna = Convert.ToDouble(drJan["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_SarnaWeight"].ToString()));
            }

            //Feb
            string sqlFeb = "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToFCI WHERE DATEPART('m',datetimestamp) =02 and  DATEPART('yyyy',datetimestamp) = 2008";
            // February's query for the FCI table.
            System.Data.DataSet dsFeb = isFCI.selectAny(sqlFeb);
            if (dsFeb.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drFeb = dsFeb.Tables[0].Rows[0];
                // Fills the Feb FCI fields, which feed discrete values 48 to 50.
                FebIssueToFCIMota = Convert.ToDouble(drFeb["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_MotaWeight"].ToString()));
                FebIssueToFCIPatla = Convert.ToDouble(drFeb["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_PatlaWeight"].ToString()));
                FebIssueToFCISarna = Convert.ToDouble(drFeb["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_SarnaWeight"].ToString()));
            }
        }

        /// <summary>
        /// Runs the same four monthly weight sums against the SK issue table and writes the
        /// *IssueToSK* fields. It is the last of the four calls in the Load handler.
        /// </summary>
        public void SKCalculation()
        {
            //November
            string sql = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToSangrahanKendra WHERE DATEPART('m',datetimestamp) =11 and  DATEPART('yyyy',datetimestamp) = 2007";
            // Goes through issSKObj, which shares the cCommon helper with the other three data
            // objects.
            System.Data.DataSet ds = issSKObj.selectAny(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                // A null sum becomes 0, and any other sum is parsed from its text.
                NovIssueToSKMota = Convert.ToDouble(dr["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_MotaWeight"].ToString()));
                NovIssueToSKPatla = Convert.ToDouble(dr["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_PatlaWeight"].ToString()));
                NovIssueToSKSarna = Convert.ToDouble(dr["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(dr["Sum Of P_SarnaWeight"].ToString()));
            }

            //December
            string sqlDec = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToSangrahanKendra WHERE DATEPART('m',datetimestamp) =12 and  DATEPART('yyyy',datetimestamp) = 2007";
            // December's query for the SK table.
            System.Data.DataSet dsDec = issSKObj.selectAny(sqlDec);
            if (dsDec.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drDec = dsDec.Tables[0].Rows[0];
                // Fills the Dec SK fields, which feed discrete values 30 to 32.
                DecIssueToSKMota = Convert.ToDouble(drDec["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_MotaWeight"].ToString()));
                DecIssueToSKPatla = Convert.ToDouble(drDec["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_PatlaWeight"].ToString()));
                DecIssueToSKSarna = Convert.ToDouble(drDec["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drDec["Sum Of P_SarnaWeight"].ToString()));
            }

            //Jan
            string sqlJan = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToSangrahanKendra WHERE DATEPART('m',datetimestamp) =01 and  DATEPART('yyyy',datetimestamp) = 2008";
            // January's query, with the next year.
            System.Data.DataSet dsJan = issSKObj.selectAny(sqlJan);
            if (dsJan.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drJan = dsJan.Tables[0].Rows[0];
                // Fills the Jan SK fields, which feed discrete values 33 to 35.
                JanIssueToSKMota = Convert.ToDouble(drJan["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_MotaWeight"].ToString()));
                JanIssueToSKPatla = Convert.ToDouble(drJan["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_PatlaWeight"].ToString()));
                JanIssueToSKSarna = Convert.ToDouble(drJan["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drJan["Sum Of P_SarnaWeight"].ToString()));
            }

            //Feb
            string sqlFeb = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToSangrahanKendra WHERE DATEPART('m',datetimestamp) =02 and  DATEPART('yyyy',datetimestamp) = 2008";
            // February's query, the last one to run before the report parameters are built.
            System.Data.DataSet dsFeb = issSKObj.selectAny(sqlFeb);
            if (dsFeb.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow drFeb = dsFeb.Tables[0].Rows[0];
                // Fills the Feb SK fields, which feed discrete values 51 to 53.
                FebIssueToSKMota = Convert.ToDouble(drFeb["Sum Of P_MotaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_MotaWeight"].ToString()));
                FebIssueToSKPatla = Convert.ToDouble(drFeb["Sum Of P_PatlaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_PatlaWeight"].ToString()));
                FebIssueToSKSarna = Convert.ToDouble(drFeb["Sum Of P_SarnaWeight"].ToString() == "" ? 0 : Convert.ToDouble(drFeb["Sum Of P_SarnaWeight"].ToString()));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The report is closed and the designer components released here. The viewer is a
            // child control, so the base Form disposal reaches it through Controls.
            if (disposing)
            {
                // The report is closed through the viewer before the designer components are
                // released and before the base disposal runs.
                CommonTasks.closeReport(crystalReportViewer1);
                if (components != null)
                {
                    // This is reached only when the designer actually created a container.
                    components.Dispose();
                }
            }
            // Always runs last, whether or not disposing is true, so the base Form finishes its
            // own cleanup after the report work above.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(1028, 746);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // MonthlyReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "MonthlyReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion
    }
}

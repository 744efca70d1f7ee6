/*
 * Builds a running-total report of paddy and maize purchases, issues to millers, Sangrahan
 * Kendras, FCI and SWC godowns, stock, shortage, payments, loans and gunny-bag movements, and
 * shows it in a Crystal Reports viewer. The constructor creates one OleDb Common and passes it to
 * each data object it builds. When the viewer raises Load, the handler runs the calculating
 * methods, which fill public fields from aggregate queries, most of which skip rows marked
 * 'Deleted'. The handler then sums the paddy receipt and loan tables itself, points the report at
 * the database file beside the executable, and copies the fields and method results into named
 * report parameters. Several values are read from fields only after the method that sets them has
 * run, so the order of calls in the handler matters.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using DataAccess;
    using Data;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;

    /// <summary>
    /// The public fields are shared state between the calculating methods and the Load handler.
    /// Each calculating method writes a group of them as a side effect and the handler reads them
    /// while building parameters. A field keeps its last computed value, or its initial zero, until
    /// the method that writes it runs again.
    /// </summary>
    public class totalSummaryViewer1 : Form
    {
        /// <summary>
        /// Sum of NetPayment over paddy receipts whose ChequeIssued is filled in, set by the Load
        /// handler only when the receipt table has rows. When it has none, the field keeps the
        /// value it already had, which starts at 0.
        /// </summary>
        public double netAmountCheque = 0;
        #region DAMAGES
        /// <summary>
        /// Bag-type damage counts written by GunnyBagsDamaged from sums over
        /// ROPBagsReplacingHistory joined to paddy receipts that are not deleted. bJuteMillerDamage
        /// is the only one clamped at zero in the query. These public counts are read by the Load
        /// handler right after GunnyBagsDamaged runs a second time.
        /// </summary>
        public int bHDPEDamage = 0;
        public int bJuteDamage = 0;
        public int bJuteOLDDamage = 0;
        public int bPDSDamage = 0;
        public int bJuteMillerDamage = 0;

        /// <summary>
        /// Year-column damage counts, each computed in SQL as the P_ sum minus the U_ sum for the
        /// same year column, with no clamp. For example, P 500 and U 480 give 20, while P 400 and U
        /// 450 give -50. Only bJuteDamage1415 is added into the GunnyBagsDamaged total; all five go
        /// to the DJUTE report parameters.
        /// </summary>
        private int bJuteDamage1213 = 0;
        private int bJuteDamage1314 = 0;
        private int bJuteDamage1415 = 0;
        private int bJuteDamage1516 = 0;
        private int bJuteDamage1617 = 0;
        #endregion
        #region PADDYPURCHASED
        /// <summary>
        /// Purchased weight split by PaddyType code through the switch expressions in the receipt
        /// query. Mota is code 1 over PaddyMotaW, Patla is code 3 over PaddyPatlaW and Sarna is
        /// code 6 over PaddySarnaW. Rows with other codes add nothing to these three.
        /// </summary>
        public double totalPaddyPurchasedMota;
        public double totalPaddyPurchasedPatla;
        public double totalPaddyPurchasedSarna;

        /// <summary>
        /// Purchased weight for the remaining codes: Mahamaya is code 2 over PaddyMotaW, HMT is
        /// code 4 and IR36 is code 5, both over PaddyPatlaW. They go to the P_MAHAMAYA, P_HMT and
        /// P_IR36 parameters.
        /// </summary>
        public double totalPaddyMahamaya;
        public double totalPaddyHMT;
        public double totalPaddyIR36;

        /// <summary>
        /// Sum of the three raw weight columns, whatever the PaddyType. It therefore includes the
        /// split weights above. For example, a receipt of 100 with code 1 and one of 40 with code 2
        /// give M_Mota 100 and M_Mahamaya 40, but 140 here.
        /// </summary>
        public double totalPaddyPurchased;
        #endregion PADDYPURCHASED
        #region ISSUETOMILLERS
        /// <summary>
        /// Weight issued to millers split by the same PaddyType codes over the U_ weight columns,
        /// written by PaddyTomiller.
        /// </summary>
        public double issueToMillerMota;
        public double issueToMillerPatla;
        public double issueToMillerSarna;

        /// <summary>
        /// Miller issues for codes 2, 4 and 5, read into the IM_ parameters. The else branch of
        /// PaddyTomiller does not assign them, so they hold whatever they held before.
        /// </summary>
        public double issueToMillerMota_Mahamaya;
        public double issueToMillerPatla_HMT;
        public double issueToMillerPatla_IR36;
        #endregion ISSUETOMILLERS
        #region ISSUETOSK
        /// <summary>
        /// Weight issued to FCI, written by PaddyToFCI as plain column sums with no PaddyType
        /// split.
        /// </summary>
        public double issueToFCIMota;
        public double issueToFCIPatla;
        public double issueToFCISarna;

        /// <summary>
        /// Weight issued to Sangrahan Kendras split by PaddyType over the P_ weight columns,
        /// written by PaddyToSK.
        /// </summary>
        public double issueToSKMota;
        public double issueToSKPatla;
        public double issueToSKSarna;

        /// <summary>
        /// Sangrahan Kendra issues for codes 2, 4 and 5, read into the IS_ parameters.
        /// </summary>
        public double issueToSKMota_Mahamaya;
        public double issueToSKPatla_HMT;
        public double issueToSKPatla_IR36;
        #endregion
        #region PAYMENT
        /// <summary>
        /// Payment sums from the paddy receipt query: TotalAmount, AmountAgainCredit and
        /// NetPayment. LoanSociety and LoanJilaSahakariBank come from the separate SourceFarmerLoan
        /// query in the Load handler.
        /// </summary>
        public double totalAmount;
        public double AmountAgainstCredit;
        public double LoanSociety;
        public double LoanJilaSahakariBank;
        public double netAmount;
        #endregion PAYMENT
        #region GUNNYBAGS
        /// <summary>
        /// Declared with an initial zero; no code shown here assigns or reads them.
        /// </summary>
        public long newbagsissued = 0;
        public long oldbagsissued = 0;

        /// <summary>
        /// Bag counts from the paddy receipt query. totalbagsused is read from the NewBags sum; the
        /// others come from the per-type bag columns.
        /// </summary>
        public int totalbagsused;
        public int totalHDPEbagsused;
        public int totalJUTEbagsused;
        public int totalJUTEOLDbagsused;
        public int totalPDSbagsused;
        /// <summary>
        /// Per-year jute counts from the Year_1213 to Year_1617 columns of the receipts, and from
        /// MillerOnceUsed for the Mill field. Each one is added to the issue and seepage counts of
        /// the matching report parameter.
        /// </summary>
        public int totalJUTEbagsused1213;
        public int totalJUTEbagsused1314;
        public int totalJUTEbagsused1415;
        public int totalJUTEbagsused1516;
        public int totalJUTEbagsused1617;
        public int totalJUTEbagsusedMill;

        /// <summary>
        /// Moisture weight sums from the Moisture_MotaW, Moisture_PatlaW and Moisture_SarnaW
        /// receipt columns, passed to the MOISTURE parameters.
        /// </summary>
        public double totalMoistureMota;
        public double totalMoisturePatla;
        public double totalMoistureSarna;

        /// <summary>
        /// Bag counts on miller issues, written by PaddyTomiller. totalMillBagsused is the NewBags
        /// sum. The type and year counts are added to the matching Sangrahan Kendra counts for the
        /// MillnSK parameters.
        /// </summary>
        public int totalMillBagsused;
        public int totalMillHDPEBagsused;
        public int totalMillJUTEBagsused;
        public int totalMillJUTEOLDBagsused;
        public int totalMillPDSBagsused;
        public int totalMillJUTEBagsused1213;
        public int totalMillJUTEBagsused1314;
        public int totalMillJUTEBagsused1415;
        public int totalMillJUTEBagsused1516;
        public int totalMillJUTEBagsused1617;
        public int totalMillJUTEBagsusedMill;

        /// <summary>
        /// Bag counts on Sangrahan Kendra issues, written by PaddyToSK in the same layout as the
        /// miller counts, so both are summed pairwise in the Load handler.
        /// </summary>
        public int totalSKBagsused;
        public int totalSKHDPEBagsused;
        public int totalSKJUTEBagsused;
        public int totalSKJUTEOLDBagsused;
        public int totalSKPDSBagsused;
        public int totalSKJUTEBagsused1213;
        public int totalSKJUTEBagsused1314;
        public int totalSKJUTEBagsused1415;
        public int totalSKJUTEBagsused1516;
        public int totalSKJUTEBagsused1617;
        public int totalSKJUTEBagsusedMill;
                
        /// <summary>
        /// PDS and HDPE bag sums on maize issued to SWC godowns, written by MaizeToSWCGodown.
        /// </summary>
        public int totalSWCHDPEBagsUsed;
        public int totalSWCPDSBagsUsed;

        /// <summary>
        /// PDS and HDPE bag sums on maize receipts, written by MaizePurchased. The Load handler
        /// adds them into paramGunnyBagUsed, HDPEISSUED and PDSISSUED, so MaizePurchased must run
        /// before those lines.
        /// </summary>
        public int totalMaizeHDPEBagsUsed;
        public int totalMaizePDSBagsUsed;
        #endregion GUNNYBAGS
        #region STOCK
        /// <summary>
        /// CurrentStock values written by calStock from fixed row positions of the STOCK table.
        /// </summary>
        public double stkMota;
        public double stkPatla;
        public double stkSarna;

        /// <summary>
        /// Stock for the sub-varieties, taken from the rows at positions 30, 32 and 33.
        /// </summary>
        public double stkMota_MahaMaya;
        public double stkPatla_HMT;
        public double stkPatla_IR36;
        #endregion STOCK
        #region SHORTAGE
        /// <summary>
        /// Shortage quantities (SQty) from the first three rows of the Stg table, written by
        /// calShortage.
        /// </summary>
        public double stgMota;
        public double stgPatla;
        public double stgSarna;
        #endregion SHORTAGE
        #region PRIVATE
        /// <summary>
        /// Shared OleDb access object. The constructor passes it to each data object, so they all
        /// work through this one instance.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.ReceiptOfPaddy rpaddyobj = null;
        public Data.SourceFarmerLoan srcFarmLoanObj = null;
        public Data.IssueToMiller millerobj = null;
        public Data.IssueToSangrahanKendra skobj = null;
        public Data.IssueToFCI fciobj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.FarmerReg farobj = null;
        public Data.STOCK stk = null;
        public Data.Stg stgObj = null;
        public Data.ROPBagsReplacingHistory rpBagsHistory = null;
        public Data.ReceiptOfMaize rcptMaizeobj = null;
        public Data.IssueToSWCGodowns issueMaizeobj = null;
        #endregion PRIVATE

        /// <summary>
        /// InitializeComponent runs first so the viewer exists and its Load event is wired. The
        /// data objects are created afterwards; they already exist when the viewer loads, because
        /// the form must be constructed before it is shown.
        /// </summary>
        public totalSummaryViewer1()
        {
            this.InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            rpaddyobj = new ReceiptOfPaddy(cCommon);
            rcptMaizeobj = new ReceiptOfMaize(cCommon);
            srcFarmLoanObj = new SourceFarmerLoan(cCommon);
            millerobj = new IssueToMiller(cCommon);
            skobj = new IssueToSangrahanKendra(cCommon);
            issueMaizeobj = new IssueToSWCGodowns(cCommon);
            fciobj = new IssueToFCI(cCommon);
            gbagobj = new GunnyBagsReceipt(cCommon);
            gunnyissueobj = new GunnyBagsIssueTable(cCommon);
            farobj = new FarmerReg(cCommon);
            stk = new STOCK(cCommon);
            stgObj = new Stg(cCommon);
            rpBagsHistory = new ROPBagsReplacingHistory(cCommon);
        }
        public void calStock()
        {
            // This clause text is passed to STOCK.selectAll. The row positions below rely on the
            // rows arriving ordered by Commodity_ID, so adding or removing a commodity before
            // these rows shifts every value.
            string qry = " order by Commodity_ID";
           
                DataSet dsStock = stk.selectAll(qry);
                // Positions in Commodity_ID order: Mota 29, MahaMaya 30, Patla 31, HMT 32, IR36
                // 33, Sarna 34.
                DataRow drStMota = dsStock.Tables[0].Rows[29];
                DataRow drStPatla = dsStock.Tables[0].Rows[31];
                DataRow drStSarna = dsStock.Tables[0].Rows[34];
                DataRow drStMota_MahaMaya = dsStock.Tables[0].Rows[30];
                DataRow drStPatla_HMT = dsStock.Tables[0].Rows[32];
                DataRow drStPatla_IR36 = dsStock.Tables[0].Rows[33];

                stkMota = Convert.ToDouble(drStMota["CurrentStock"]);
                stkPatla = Convert.ToDouble(drStPatla["CurrentStock"]);
                stkSarna = Convert.ToDouble(drStSarna["CurrentStock"]);

                stkMota_MahaMaya = Convert.ToDouble(drStMota_MahaMaya["CurrentStock"]);
                stkPatla_HMT = Convert.ToDouble(drStPatla_HMT["CurrentStock"]);
                stkPatla_IR36 = Convert.ToDouble(drStPatla_IR36["CurrentStock"]);
        }
        /// <summary>
        /// Reads SQty from the first three rows of Stg in Commodity_ID order, as Mota, Patla and
        /// Sarna. At least three rows are required, and null values are not replaced before
        /// conversion.
        /// </summary>
        public void calShortage()
        {
            string qry = " order by Commodity_ID";

            DataSet dsStock = stgObj.selectAll(qry);
            DataRow drStMota = dsStock.Tables[0].Rows[0];
            DataRow drStPatla = dsStock.Tables[0].Rows[1];
            DataRow drStSarna = dsStock.Tables[0].Rows[2];

            stgMota = Convert.ToDouble(drStMota["SQty"]);
            stgPatla = Convert.ToDouble(drStPatla["SQty"]);
            stgSarna = Convert.ToDouble(drStSarna["SQty"]);
        }
        /// <summary>
        /// Totals paddy issued to millers and, as a side effect, fills the miller weight and bag
        /// fields. It first checks through selectAll that IssueToMiller has any rows, then runs a
        /// single aggregate query. The return value is the sum of the three unsplit weight columns.
        /// </summary>
        public double PaddyTomiller()
        {
            double totMillerPaddy;

            DataSet dsMfPaddy = millerobj.selectAll();
            // An empty table takes the else branch, which returns 0 without running the aggregate
            // query.
            if (dsMfPaddy.Tables[0].Rows.Count > 0)
            {
                // Each switch(PaddyType=n, column) yields Null for rows of another code, and Sum
                // skips Nulls, which gives one column per code in a single pass. For example, rows
                // (code 1, 50), (code 2, 20) and (code 1, 30) give M_Mota 80, M_Mahamaya 20 and
                // Sum Of U_MotaWeight 100. Rows whose opration is 'Deleted' are left out.
                string partialPaddyqry = "SELECT DISTINCTROW Sum([IssueToMiller].[U_MotaWeight]) AS [Sum Of U_MotaWeight], Sum([IssueToMiller].[U_PatlaWeight]) AS [Sum Of U_PatlaWeight], Sum([IssueToMiller].[U_SarnaWeight]) AS [Sum Of U_SarnaWeight],Sum([IssueToMiller].[NewBags]) AS [Sum Of NewBags],Sum([IssueToMiller].[OldBags]) AS [Sum Of OldBags],Sum([IssueToMiller].[HDPEBags]) AS [Sum Of HDPE],Sum([IssueToMiller].[JuteBags]) AS [Sum Of JUTE],Sum([IssueToMiller].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([IssueToMiller].[PDSBags]) AS [Sum Of PDS],sum(Year_1213) as Jute1213, sum(Year_1314) as Jute1314,sum(Year_1415) as Jute1415, sum(Year_1516) as Jute1516, sum(Year_1617) as Jute1617, sum(MillerOnceUsed) as JuteMill,Sum(switch(PaddyType=1 ,U_MotaWeight)) AS M_Mota,  Sum(switch(PaddyType=2 ,U_MotaWeight)) AS M_Mahamaya, Sum(switch(PaddyType=3,U_PatlaWeight)) AS P_Patla, Sum(switch(PaddyType=4,U_PatlaWeight)) AS P_HMT, Sum(switch(PaddyType=5,U_PatlaWeight)) AS P_IR36, Sum(switch(PaddyType=6,U_SarnaWeight)) AS S_Sarna FROM IssueToMiller where opration <> 'Deleted'";
                DataSet dsMfPaddy1 = millerobj.selectAny(partialPaddyqry);
                // An aggregate query with no GROUP BY returns exactly one row, even when no rows
                // match, so row 0 is always present. Its sums are then Null.
                DataRow drMfPaddy = dsMfPaddy1.Tables[0].Rows[0];


                // A Null sum turns into an empty string through ToString. The text goes through
                // the CommonTasks helper before Convert, which the following lines repeat for
                // every column.
                issueToMillerMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["M_Mota"].ToString()));
                issueToMillerPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["P_Patla"].ToString()));
                issueToMillerSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["S_Sarna"].ToString()));

                issueToMillerMota_Mahamaya = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["M_Mahamaya"].ToString()));
                issueToMillerPatla_HMT = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["P_HMT"].ToString()));
                issueToMillerPatla_IR36 = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["P_IR36"].ToString()));

                // The NewBags sum feeds totalMillBagsused. The per-type and per-year bag sums map
                // to the fields named after their aliases.
                totalMillBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Sum Of NewBags"].ToString()));
                totalMillHDPEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Sum Of HDPE"].ToString()));
                totalMillJUTEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Sum Of JUTE"].ToString()));
                totalMillJUTEOLDBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Sum Of JUTEOLD"].ToString()));
                totalMillPDSBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Sum Of PDS"].ToString()));
                totalMillJUTEBagsused1213 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Jute1213"].ToString()));
                totalMillJUTEBagsused1314 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Jute1314"].ToString()));
                totalMillJUTEBagsused1415 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Jute1415"].ToString()));
                totalMillJUTEBagsused1516 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Jute1516"].ToString()));
                totalMillJUTEBagsused1617 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["Jute1617"].ToString()));
                totalMillJUTEBagsusedMill = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMfPaddy["JuteMill"].ToString()));

                // Adds the three raw weight sums. For example, Mota 100, Patla 60 and Sarna 0
                // return 160, even when some of that weight carries codes 2, 4 or 5.
                totMillerPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["Sum Of U_MotaWeight"].ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["Sum Of U_PatlaWeight"].ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMfPaddy["Sum Of U_SarnaWeight"].ToString()));
            }
            else
            {
                // Zeroes the weight and bag fields for an empty table, so the report shows 0
                // instead of stale values from an earlier call.
                issueToMillerMota = 0;
                issueToMillerPatla = 0;
                issueToMillerSarna = 0;
                totMillerPaddy = 0;
                totalMillBagsused = 0;
                totalMillHDPEBagsused = 0;
                totalMillJUTEBagsused = 0;
                totalMillJUTEOLDBagsused = 0;
                totalMillPDSBagsused = 0;

                totalMillJUTEBagsused1213 = 0;
                totalMillJUTEBagsused1314 = 0;
                totalMillJUTEBagsused1415 = 0;
                totalMillJUTEBagsused1516 = 0;
                totalMillJUTEBagsused1617 = 0;
                totalMillJUTEBagsusedMill = 0;
            }
            return totMillerPaddy;
        }
        /// <summary>
        /// Same steps as PaddyTomiller over IssueToSangrahanKendra, using the P_ weight columns. It
        /// fills the SK weight and bag fields and returns the sum of the three raw weight sums.
        /// </summary>
        public double PaddyToSK()
        {
            double totSKPaddy;
            DataSet dsSkPaddy = skobj.selectAll();
            if (dsSkPaddy.Tables[0].Rows.Count > 0)
            {
                // Uses the same switch-by-PaddyType split as the miller query, so codes 1, 3 and 6
                // give Mota, Patla and Sarna, and codes 2, 4 and 5 give the sub-varieties.
                string skqry = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight],Sum([IssueToSangrahanKendra].[NewBags]) AS [Sum Of NewBags],Sum([IssueToSangrahanKendra].[OldBags]) AS [Sum Of OldBags],Sum([IssueToSangrahanKendra].[HDPEBags]) AS [Sum Of HDPE],Sum([IssueToSangrahanKendra].[JuteBags]) AS [Sum Of JUTE],Sum([IssueToSangrahanKendra].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([IssueToSangrahanKendra].[PDSBags]) AS [Sum Of PDS],sum(Year_1213) as Jute1213, sum(Year_1314) as Jute1314,sum(Year_1415) as Jute1415, sum(Year_1516) as Jute1516, sum(Year_1617) as Jute1617, sum(MillerOnceUsed) as JuteMill,Sum(switch(PaddyType=1 ,P_MotaWeight)) AS M_Mota,  Sum(switch(PaddyType=2 ,P_MotaWeight)) AS M_Mahamaya, Sum(switch(PaddyType=3,P_PatlaWeight)) AS P_Patla, Sum(switch(PaddyType=4,P_PatlaWeight)) AS P_HMT, Sum(switch(PaddyType=5,P_PatlaWeight)) AS P_IR36, Sum(switch(PaddyType=6,P_SarnaWeight)) AS S_Sarna FROM IssueToSangrahanKendra  where opration <> 'Deleted'";
                DataSet dsSkPaddy1 = skobj.selectAny(skqry);
                DataRow drSkPaddy = dsSkPaddy1.Tables[0].Rows[0];

                issueToSKMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["M_Mota"].ToString()));
                issueToSKPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["P_Patla"].ToString()));
                issueToSKSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["S_Sarna"].ToString()));

                issueToSKMota_Mahamaya = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["M_Mahamaya"].ToString()));
                issueToSKPatla_HMT = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["P_HMT"].ToString()));
                issueToSKPatla_IR36 = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["P_IR36"].ToString()));

                totalSKBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Sum Of NewBags"].ToString()));
                totalSKHDPEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Sum Of HDPE"].ToString()));
                totalSKJUTEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Sum Of JUTE"].ToString()));
                totalSKJUTEOLDBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Sum Of JUTEOLD"].ToString()));
                totalSKPDSBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Sum Of PDS"].ToString()));

                totalSKJUTEBagsused1213 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Jute1213"].ToString()));
                totalSKJUTEBagsused1314 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Jute1314"].ToString()));
                totalSKJUTEBagsused1415 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Jute1415"].ToString()));
                totalSKJUTEBagsused1516 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Jute1516"].ToString()));
                totalSKJUTEBagsused1617 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["Jute1617"].ToString()));
                totalSKJUTEBagsusedMill = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkPaddy["JuteMill"].ToString()));
        
                // For example, P_Mota 70, P_Patla 30 and P_Sarna 10 return 110.
                totSKPaddy = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["Sum Of P_MotaWeight"].ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["Sum Of P_PatlaWeight"].ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkPaddy["Sum Of P_SarnaWeight"].ToString()));
            }
            else
            {
                issueToSKMota = 0;
                issueToSKPatla = 0;
                issueToSKSarna = 0;
                totSKPaddy = 0;
                totalSKBagsused = 0;
                totalSKHDPEBagsused = 0;
                totalSKJUTEBagsused = 0;
                totalSKJUTEOLDBagsused = 0;
                totalSKPDSBagsused = 0;

                totalSKJUTEBagsused1213 = 0;
                totalSKJUTEBagsused1314 = 0;
                totalSKJUTEBagsused1415 = 0;
                totalSKJUTEBagsused1516 = 0;
                totalSKJUTEBagsused1617 = 0;
                totalSKJUTEBagsusedMill = 0;
            }
            return totSKPaddy;
        }
        /// <summary>
        /// Sums maize weight issued to SWC godowns and fills the SWC PDS and HDPE bag counts. An
        /// empty table returns 0 and zeroes both counts.
        /// </summary>
        public double MaizeToSWCGodown()
        {
            double czWeight;
            DataSet dsSkMaize = issueMaizeobj.selectAll();
            if (dsSkMaize.Tables[0].Rows.Count > 0)
            {
                string skqry = "SELECT DISTINCTROW Sum(P_Weight) AS [Weight],sum(PDSBags) as PDSBags,sum(HDPEBags) as HDPEBags FROM IssueToSWCGodown  where opration <> 'Deleted'";
                DataSet dsSkMaize1 = issueMaizeobj.selectAny(skqry);
                DataRow drSkMaize = dsSkMaize1.Tables[0].Rows[0];

                czWeight = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drSkMaize["Weight"].ToString()));
                totalSWCPDSBagsUsed = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkMaize["PDSBags"].ToString()));
                totalSWCHDPEBagsUsed = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drSkMaize["HDPEBags"].ToString()));
            }
            else
            {
                czWeight = 0;
                totalSWCPDSBagsUsed = 0;
                totalSWCHDPEBagsUsed = 0;
            }
            return czWeight;
        }
        /// <summary>
        /// Sums MaizeW over maize receipts and fills the maize bag counts that the Load handler
        /// adds to the bag-used parameters. An empty table returns 0 and zeroes both counts.
        /// </summary>
        public double MaizePurchased()
        {
            double maize;
            DataSet dsMaize = rcptMaizeobj.selectAll();
            if (dsMaize.Tables[0].Rows.Count > 0)
            {
                string qry = "SELECT DISTINCTROW Sum(MaizeW) AS MaizeW,sum(PDSBags) as PDSBags,sum(HDPEBags) as HDPEBags FROM ReceiptOfMaize  where opration <> 'Deleted'";
                DataSet dsMaize1 = rcptMaizeobj.selectAny(qry);
                DataRow drMaize = dsMaize1.Tables[0].Rows[0];
                maize = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drMaize["MaizeW"].ToString()));
                totalMaizePDSBagsUsed = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMaize["PDSBags"].ToString()));
                totalMaizeHDPEBagsUsed = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drMaize["HDPEBags"].ToString()));
            }
            else
            {
                maize = 0;
                totalMaizePDSBagsUsed = 0;
                totalMaizeHDPEBagsUsed = 0;
            }
            return maize;
        }
        /// <summary>
        /// Sums the three weight columns of IssueToFCI, excluding deleted rows. It stores each sum
        /// in its field and returns their total, or 0 for an empty table.
        /// </summary>
        public double PaddyToFCI()
        {
            double totFciPaddy;
            DataSet dsFciPaddy = fciobj.selectAll();
            if (dsFciPaddy.Tables[0].Rows.Count > 0)
            {
                string fciqry = "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToFCI  where opration <> 'Deleted'";
                DataSet dsFciPaddy1 = fciobj.selectAny(fciqry);
                DataRow drFciPaddy = dsFciPaddy1.Tables[0].Rows[0];

                issueToFCIMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drFciPaddy["Sum Of P_MotaWeight"].ToString()));
                issueToFCIPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drFciPaddy["Sum Of P_PatlaWeight"].ToString()));
                issueToFCISarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drFciPaddy["Sum Of P_SarnaWeight"].ToString()));
                // For example, 40 + 25 + 5 returns 70.
                totFciPaddy = issueToFCIMota + issueToFCIPatla + issueToFCISarna;
            }
            else
            {
                issueToFCIMota = 0;
                issueToFCIPatla = 0;
                issueToFCISarna = 0;
                totFciPaddy = 0;
            }
            return totFciPaddy;
        }
        /// <summary>
        /// Counts received bags of every type except SEEPAGEBAGS, leaving out rows whose opration
        /// is 'Deleted' or 'INSERT'. Seepage receipts are counted separately by
        /// GunnyBagSeepageReceived, which excludes only 'Deleted'.
        /// </summary>
        public int GunnyBagReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                // The not-in list removes two opration values. Rows with any other opration,
                // including Null-free variants of other text, are summed.
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and BagsType <>'SEEPAGEBAGS'  ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Sums the Locked column of receipts as numbers through the Access Val function, skipping
        /// deleted rows and rows whose Locked is empty. Unlike the other receipt counts, this one
        /// keeps rows whose opration is 'INSERT'.
        /// </summary>
        public  int AmanakGunnyBagReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                // Val turns the text in Locked into a number before summing. For example, "25" and
                // "10" give 35.
                string bagsasqry = "SELECT DISTINCTROW Sum(Val([GunnyBagsReceipt].[Locked])) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and Locked<>''";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// The existence check uses the receipt table through gbagobj, but the query sums Locked
        /// from GunnyBagsIssueTable. With no receipt rows it returns 0 whatever the issue table
        /// holds.
        /// </summary>
        public int AmanakGunnyBagReturn()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "select sum(GunnyBagsIssueTable.Locked) as Bags from GunnyBagsIssueTable where opration<>'Deleted' and Locked <>''";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Bags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts received HDPEBAGS, leaving out 'Deleted' and 'INSERT' rows. The result goes to
        /// the HDPEBAGS parameter.
        /// </summary>
        public int GunnyBagHDPEReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='HDPEBAGS' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts received JUTEBAGS of any Years value, with the same opration filter.
        /// </summary>
        public int GunnyBagJUTEReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS receipts restricted to one fixed Years value. The result goes to the
        /// JUTEBAGS1213 parameter.
        /// </summary>
        public int GunnyBagJUTEReceived1213()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2015' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS receipts for the next fixed Years value, sent to JUTEBAGS1314.
        /// </summary>
        public int GunnyBagJUTEReceived1314()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2016' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// This one filters BagsType 'JUTEBAGSOLD' rather than 'JUTEBAGS', with its own fixed Years
        /// value. The result goes to JUTEBAGS1415.
        /// </summary>
        public int GunnyBagJUTEReceived1415()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' and Years='2017' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS receipts for another fixed Years value, sent to JUTEBAGS1516.
        /// </summary>
        public int GunnyBagJUTEReceived1516()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2018' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS receipts for the last fixed Years value in this group, sent to JUTEBAGS1617.
        /// </summary>
        public int GunnyBagJUTEReceived1617()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2019' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts JUTEBAGSOLD receipts for a Years value that differs from the one in
        /// GunnyBagJUTEReceived1415, so the two methods count separate rows. The result goes to the
        /// JUTEBAGSOLD parameter.
        /// </summary>
        public int GunnyBagJUTEOLDReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' and Years='2018' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts received PDSBAGS, leaving out 'Deleted' and 'INSERT' rows, for the PDSBAGS
        /// parameter.
        /// </summary>
        public int GunnyBagPDSReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS'  ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];
               
                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts every SEEPAGEBAGS receipt that is not deleted. The result is used both for the
        /// SeepageBags parameter and inside paramGunnyBagUsed.
        /// </summary>
        public int GunnyBagSeepageReceived()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts seepage receipts transferred as 'NewBags' for one fixed Years value. The Load
        /// handler adds it to JUTEISSUED, PADDYJUTE, JUTEISSUED1213 and PADDYJUTE1213.
        /// </summary>
        public int GunnyBagSeepageReceived1415()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2015' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Same as the method above for the next Years value. It is added to the JUTE totals and to
        /// the 1314 issued and paddy parameters.
        /// </summary>
        public int GunnyBagSeepageReceived1516()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                 string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2016'";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Seepage 'NewBags' receipts for another Years value. They are added to the JUTE totals
        /// and to the 1415 parameters.
        /// </summary>
        public int GunnyBagSeepageReceived1617()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2017'";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Seepage 'NewBags' receipts for another Years value. They are added to the JUTE totals
        /// and to the 1516 parameters.
        /// </summary>
        public int GunnyBagSeepageReceived1718()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2018'";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Seepage 'NewBags' receipts for the last Years value in this group. They are added to the
        /// JUTE totals and to the 1617 parameters.
        /// </summary>
        public int GunnyBagSeepageReceived1819()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2019'";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts seepage receipts transferred as 'JUTEBAGSOLD' for one Years value. The result is
        /// added to JUTEOLDISSUED and PADDYJUTEOLD.
        /// </summary>
        public int GunnyBagSeepageReceivedMiller()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='JUTEBAGSOLD' and Years='2018'";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts seepage receipts transferred as 'PDSBAGS' with no Years filter. The result is
        /// added to PDSISSUED and PADDYPDS.
        /// </summary>
        public int GunnyBagSeepageReceivedPDS()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='SEEPAGEBAGS' and Transferred='PDSBAGS'";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Counts receipts whose fromWhereType is '7', comparing it as text and leaving out deleted
        /// rows. The result goes to the PDSBAGSRETURN parameter.
        /// </summary>
        public int GunnyBagPDSBagsReturn()
        {
            int noOfBags = 0;
            DataSet dsBagRecepit = gbagobj.selectAll();
            if (dsBagRecepit.Tables[0].Rows.Count > 0)
            {
                string bagsasqry = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.fromWhereType='7' ";
                DataSet dsBagRecepit1 = gbagobj.selectAny(bagsasqry);
                DataRow drBagRecepit = dsBagRecepit1.Tables[0].Rows[0];

                noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagRecepit["Sum Of NoOfBags"].ToString()));
            }
            else
                noOfBags = 0;

            return noOfBags;
        }
        /// <summary>
        /// Sums NoOfBags over GunnyBagsIssueTable rows that are not deleted. The NewBags and
        /// OldBags aliases are selected but only TotalBags is read.
        /// </summary>
        public int GunnyBagsIssued()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted'";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                // Reads the single aggregate row when the table has one. Otherwise noOfBags stays
                // at its initial 0.
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// Sums NoOfBags issued as HDPEBAGS. The result is added to the paddy and maize HDPE counts
        /// for HDPEISSUED.
        /// </summary>
        public int GunnyBagsHDPEIssued()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='HDPEBAGS' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// Sums NoOfBags issued as JUTEBAGS of any year, the base of JUTEISSUED before the seepage
        /// counts are added.
        /// </summary>
        public int GunnyBagsJUTEIssued()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS issues for one fixed Years value, matching the filter of
        /// GunnyBagJUTEReceived1213. The result goes into JUTEISSUED1213.
        /// </summary>
        public int GunnyBagsJUTEIssued1213()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' and Years='2015' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS issues for the next fixed Years value, into JUTEISSUED1314.
        /// </summary>
        public int GunnyBagsJUTEIssued1314()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' and Years='2016' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// Filters 'JUTEBAGSOLD' with a fixed Years value, matching the filter of
        /// GunnyBagJUTEReceived1415. The result goes into JUTEISSUED1415.
        /// </summary>
        public int GunnyBagsJUTEIssued1415()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGSOLD' and Years='2017' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS issues for another fixed Years value, into JUTEISSUED1516.
        /// </summary>
        public int GunnyBagsJUTEIssued1516()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' and Years='2018' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGS issues for the last fixed Years value, into JUTEISSUED1617.
        /// </summary>
        public int GunnyBagsJUTEIssued1617()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' and Years='2019' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// Sums issues of BagsType 'MILLERBAGS' with no year filter. The result is added to
        /// totalJUTEbagsusedMill for JUTEISSUEDMILL.
        /// </summary>
        public int GunnyBagsJUTEIssuedMill()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='MILLERBAGS'";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// JUTEBAGSOLD issues for the same Years value as GunnyBagJUTEOLDReceived, added into
        /// JUTEOLDISSUED.
        /// </summary>
        public int GunnyBagsJUTEOLDIssued()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGSOLD' and Years='2018' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// Sums PDSBAGS issues, added with paddy and maize PDS counts and PDS seepage into
        /// PDSISSUED.
        /// </summary>
        public int GunnyBagsPDSIssuedEmpty()
        {
            int noOfBags = 0;
            DataSet dsBagIssue = gunnyissueobj.selectAll();
            if (dsBagIssue.Tables[0].Rows.Count > 0)
            {
                string bagqry = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='PDSBAGS' ";
                DataSet dsBagIssue1 = gunnyissueobj.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    noOfBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["TotalBags"].ToString()));
                }
            }
            else
            {
                noOfBags = 0;
            }
            return noOfBags;
        }
        /// <summary>
        /// Computes damaged-bag counts from ROPBagsReplacingHistory and writes them to the damage
        /// fields. It returns their combined total. History rows count only when their receipt,
        /// joined on ReceiveNo, is not deleted.
        /// </summary>
        public int GunnyBagsDamaged()
        {
            int noOfBags = 0;
            DataSet dsBagRPHistory = rpBagsHistory.selectAll();
            if (dsBagRPHistory.Tables[0].Rows.Count > 0)
            {
                // The per-type D_ columns are plain sums. Each year column is the P_ sum minus the
                // U_ sum. The miller column is clamped by iif, so P 120 and U 150 give 0 rather
                // than -30.
                string bagqry = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags,SUM(P_Year_1213) - SUM(U_Year_1213) AS D_Year_1213, SUM(P_Year_1314) - SUM(U_Year_1314) AS D_Year_1314, SUM(P_Year_1415) - SUM(U_Year_1415) AS D_Year_1415, SUM(P_Year_1516) - SUM(U_Year_1516)  AS D_Year_1516, SUM(P_Year_1617) - SUM(U_Year_1617) AS D_Year_1617,iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) AS D_MillerOnceUsed FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
                DataSet dsBagIssue1 = rpBagsHistory.selectAny(bagqry);
                if (dsBagIssue1.Tables[0].Rows.Count > 0)
                {
                    DataRow drBagIssue = dsBagIssue1.Tables[0].Rows[0];
                    bHDPEDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_HDPEBags"].ToString()));
                    bJuteDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_JuteBags"].ToString()));
                    bJuteOLDDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_JuteBagsOld"].ToString()));
                    bPDSDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_PDSBags"].ToString()));
                    bJuteMillerDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_MillerOnceUsed"].ToString()));

                    // The year damages are written to private fields that the Load handler reads
                    // after this method runs.
                    bJuteDamage1213 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_Year_1213"].ToString()));
                    bJuteDamage1314 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_Year_1314"].ToString()));
                    bJuteDamage1415 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_Year_1415"].ToString()));
                    bJuteDamage1516 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_Year_1516"].ToString()));
                    bJuteDamage1617 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drBagIssue["D_Year_1617"].ToString()));
                    // Adds the four type sums, the 1415 year difference and the clamped miller
                    // damage. For example, HDPE 3, Jute 5, JuteOld 2, PDS 1, 1415 4 and miller 0
                    // give 15.
                    noOfBags = bHDPEDamage + bJuteDamage + bJuteOLDDamage + bPDSDamage + bJuteDamage1415 + bJuteMillerDamage;
                }
            }
            else
            {
                // An empty history table zeroes the type and year fields named here and returns 0.
                bHDPEDamage = 0;
                bJuteDamage = 0;
                bJuteOLDDamage = 0;
                bPDSDamage = 0;
                noOfBags = 0;

                bJuteDamage1213 = 0;
                bJuteDamage1314 = 0;
                bJuteDamage1415 = 0;
                bJuteDamage1516 = 0;
                bJuteDamage1617 = 0;
            }
            return noOfBags;
        }
        
        /// <summary>
        /// Sums NoOfBags over MILLERBAGS receipts, leaving out 'Deleted' and 'INSERT' rows, through
        /// its own GunnyBagsReceipt built on the shared Common. Unlike the other counters it has no
        /// selectAll check; it relies on the aggregate query always returning one row.
        /// </summary>
        public int GunnyBagsFromFarmers()
        {
            GunnyBagsReceipt gg = new GunnyBagsReceipt(cCommon);
            int totBags;
            string qqqq = "SELECT sum(NoOfBags) as NoOfBags FROM GunnyBagsReceipt WHERE opration not in('Deleted','INSERT')  and BagsType='MILLERBAGS'";
            DataSet dmds = gg.selectAny(qqqq);
            DataRow dmdr = dmds.Tables[0].Rows[0];
            // A Null sum turns into an empty string and yields 0. Otherwise the text is parsed, so
            // "350" gives 350.
            totBags = (dmdr["NoOfBags"].ToString() != "" && dmdr["NoOfBags"].ToString() != null) == true ? Convert.ToInt32(dmdr["NoOfBags"].ToString()) : 0;

            return totBags;
        }
        /// <summary>
        /// Counts farmers with at least one receipt that is not deleted, as the number of distinct
        /// FarmerCode rows. The query runs through the FarmerReg object but reads ReceiptOfPaddy.
        /// </summary>
        private int totalFarmerGained()
        {
            string qry = "select distinct FarmerCode from ReceiptOfPaddy where opration <> 'DELETED'";
            DataSet dsCount = farobj.selectAny(qry);
            return dsCount.Tables[0].Rows.Count;
        }
        /// <summary>
        /// Runs when the viewer loads. It fills every field the report needs, configures the
        /// report's database log-on, builds one discrete value per parameter, applies each to its
        /// named parameter and finally hands the report to the viewer. Any query or conversion that
        /// throws stops the handler before ReportSource is set.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // These calls fill the stock, shortage, issue, damage and maize fields read later.
            // calStock and calShortage must precede the stock and shortage values. MaizePurchased
            // must precede the bag-used sums, which read totalMaizeHDPEBagsUsed and
            // totalMaizePDSBagsUsed.
            calStock();
            calShortage();
            PaddyTomiller();
            PaddyToSK();
            GunnyBagsDamaged();
            MaizePurchased();
            MaizeToSWCGodown();

            // The receipt totals are queried only when ReceiptOfPaddy has rows; an empty table
            // zeroes them in the else branch.
            DataSet dsCount = rpaddyobj.selectAll();
            if (dsCount.Tables[0].Rows.Count > 0)
            {
               // A single aggregate over paddy receipts that are not deleted gives weights,
               // payments, bag counts, year jute counts, moisture sums and the PaddyType split.
               // The split uses the same switch coding as the issue queries.
               string partialPaddyqry="SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags],Sum([ReceiptOfPaddy].[HDPEBags]) AS [Sum Of HDPE],Sum([ReceiptOfPaddy].[JuteBags]) AS [Sum Of JUTE],Sum([ReceiptOfPaddy].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([ReceiptOfPaddy].[PDSBags]) AS [Sum Of PDS],sum(Year_1213) as Jute1213, sum(Year_1314) as Jute1314,sum(Year_1415) as Jute1415, sum(Year_1516) as Jute1516, sum(Year_1617) as Jute1617, sum(MillerOnceUsed) as JuteMill,sum(Moisture_MotaW) as MoistureMota, sum(Moisture_PatlaW) as MoisturePatla, sum(Moisture_SarnaW) as MoistureSarna,Sum(switch(PaddyType=1 ,PaddyMotaW)) AS M_Mota,  Sum(switch(PaddyType=2 ,PaddyMotaW)) AS M_Mahamaya, Sum(switch(PaddyType=3,PaddyPatlaW)) AS P_Patla, Sum(switch(PaddyType=4,PaddyPatlaW)) AS P_HMT, Sum(switch(PaddyType=5,PaddyPatlaW)) AS P_IR36, Sum(switch(PaddyType=6,PaddySarnaW)) AS S_Sarna FROM ReceiptOfPaddy  where opration <> 'Deleted'";
               DataSet dsCount1 = rpaddyobj.selectAny(partialPaddyqry);
               DataRow drCount = dsCount1.Tables[0].Rows[0];

                totalPaddyPurchasedMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["M_Mota"].ToString()));
                totalPaddyPurchasedPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["P_Patla"].ToString()));
                totalPaddyPurchasedSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["S_Sarna"].ToString()));

                totalPaddyMahamaya = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["M_Mahamaya"].ToString()));
                totalPaddyHMT = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["P_HMT"].ToString()));
                totalPaddyIR36 = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["P_IR36"].ToString()));

                // Unsplit total of the three weight columns, sent to paramTotalPaddy.
                totalPaddyPurchased = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["Sum Of PaddyMotaW"].ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["Sum Of PaddyPatlaW"].ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["Sum Of PaddySarnaW"].ToString()));

                totalAmount = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["Sum Of TotalAmount"].ToString()));
                AmountAgainstCredit = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["Sum Of AmountAgainCredit"].ToString()));
                netAmount = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["Sum Of NetPayment"].ToString()));
                // totalbagsused takes the NewBags sum and later feeds paramGunnyBagUsed.
                totalbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Sum Of NewBags"].ToString()));
                totalHDPEbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Sum Of HDPE"].ToString()));
                totalJUTEbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Sum Of JUTE"].ToString()));
                totalJUTEOLDbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Sum Of JUTEOLD"].ToString()));
                totalPDSbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Sum Of PDS"].ToString()));

                totalJUTEbagsused1213 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Jute1213"].ToString()));
                totalJUTEbagsused1314 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Jute1314"].ToString()));
                totalJUTEbagsused1415 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Jute1415"].ToString()));
                totalJUTEbagsused1516 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Jute1516"].ToString()));
                totalJUTEbagsused1617 = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["Jute1617"].ToString()));
                totalJUTEbagsusedMill = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(drCount["JuteMill"].ToString()));

                totalMoistureMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["MoistureMota"].ToString()));
                totalMoisturePatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["MoisturePatla"].ToString()));
                totalMoistureSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount["MoistureSarna"].ToString()));


                // Sums NetPayment only for receipts with a non-empty ChequeIssued. Rows where
                // ChequeIssued is Null also fall out, because a comparison with Null is not true.
                string qry = "SELECT Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment] FROM ReceiptOfPaddy  where ChequeIssued <> '' and opration <> 'Deleted'";
                DataSet dsCount2 = rpaddyobj.selectAny(qry);
                DataRow drCount1 = dsCount2.Tables[0].Rows[0];
                netAmountCheque = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drCount1["Sum Of NetPayment"].ToString()));
            }
            else
            {
                // Zeroes the main receipt totals so the report shows 0 when no receipts exist. The
                // sub-variety totals and netAmountCheque are not assigned here.
                totalPaddyPurchasedMota = 0;
                totalPaddyPurchasedPatla = 0;
                totalPaddyPurchasedSarna = 0;
                totalPaddyPurchased = 0;
                totalAmount = 0;
                AmountAgainstCredit = 0;
                netAmount = 0;
                totalbagsused = 0;
                totalHDPEbagsused = 0;
                totalJUTEbagsused = 0;
                totalJUTEOLDbagsused = 0;
                totalPDSbagsused = 0;
                totalMoistureMota = 0;
                totalMoisturePatla = 0;
                totalMoistureSarna = 0;
                totalJUTEbagsused1213 = 0;
                totalJUTEbagsused1314 = 0;
                totalJUTEbagsused1415 = 0;
                totalJUTEbagsused1516 = 0;
                totalJUTEbagsused1617 = 0;
                totalJUTEbagsusedMill = 0;
            }
            // Loan totals are read only when SourceFarmerLoan returns a data set with rows. Both
            // loan fields are set to 0 on a null data set, an empty table or an empty result.
            DataSet dsFarmer = srcFarmLoanObj.selectAll();
            if (dsFarmer != null && dsFarmer.Tables[0].Rows.Count > 0)
            {
                // This table marks removed rows in an Operation column, not the opration column
                // used by the other tables.
                string qryLoan = "SELECT sum(SourceFarmerLoan.LoanSociety) as LoanSociety, sum(SourceFarmerLoan.LoanJilaSahakariBank) as LoanJilaSahakariBank FROM SourceFarmerLoan where Operation <> 'Deleted'";
                DataSet dsLoanC = srcFarmLoanObj.selectAny(qryLoan);
                if (dsLoanC != null && dsLoanC.Tables[0].Rows.Count > 0)
                {
                    DataRow drLoanC = dsLoanC.Tables[0].Rows[0];
                    LoanSociety = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drLoanC["LoanSociety"].ToString()));
                    LoanJilaSahakariBank = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drLoanC["LoanJilaSahakariBank"].ToString()));
                }
                else
                {
                    LoanSociety = 0;
                    LoanJilaSahakariBank = 0;
                }
            }
            else
            {
                LoanSociety = 0;
                LoanJilaSahakariBank = 0;
            }
            // The report's own table log-on is set for each table, so any database fields the
            // report reads come from the same file the queries used.
            totalSummaryReport customersReport = new totalSummaryReport();
            foreach (Table table in customersReport.Database.Tables)
            {
                TableLogOnInfo tableLogOnInfo = table.LogOnInfo;
                // DatabaseName and ServerName both get the full path built from the executable's
                // folder and CommonTasks.databaseName, for example the folder, a backslash, then
                // the file name.
                tableLogOnInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                tableLogOnInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                // The password comes from a Password instance and the user ID is empty.
                tableLogOnInfo.ConnectionInfo.Password = new Password().MyPassword;
                tableLogOnInfo.ConnectionInfo.UserID = "";
                // The changed connection settings take effect for this table only once they are
                // passed back through ApplyLogOnInfo.
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
            // This initial instance is replaced by each definition's CurrentValues further down.
            ParameterValues currentValues = new ParameterValues();
            // One discrete value per parameter. Their numbers do not follow the definition
            // numbers, and no value12 to value14 exist, so the pairing is set only by the Add
            // calls below.
            ParameterDiscreteValue value = new ParameterDiscreteValue();
            ParameterDiscreteValue value2 = new ParameterDiscreteValue();
            ParameterDiscreteValue value3 = new ParameterDiscreteValue();
            ParameterDiscreteValue value4 = new ParameterDiscreteValue();
            ParameterDiscreteValue value5 = new ParameterDiscreteValue();
            ParameterDiscreteValue value6 = new ParameterDiscreteValue();
            ParameterDiscreteValue value7 = new ParameterDiscreteValue();
            ParameterDiscreteValue value8 = new ParameterDiscreteValue();
            ParameterDiscreteValue value9 = new ParameterDiscreteValue();
            ParameterDiscreteValue value10 = new ParameterDiscreteValue();
            ParameterDiscreteValue value11 = new ParameterDiscreteValue();
            ParameterDiscreteValue value15 = new ParameterDiscreteValue();
            ParameterDiscreteValue value16 = new ParameterDiscreteValue();
            ParameterDiscreteValue value17 = new ParameterDiscreteValue();
            ParameterDiscreteValue value18 = new ParameterDiscreteValue();
            ParameterDiscreteValue value19 = new ParameterDiscreteValue();
            ParameterDiscreteValue value20 = new ParameterDiscreteValue();
            ParameterDiscreteValue value21 = new ParameterDiscreteValue();
            ParameterDiscreteValue value22 = new ParameterDiscreteValue();
            ParameterDiscreteValue value23 = new ParameterDiscreteValue();
            ParameterDiscreteValue value24 = new ParameterDiscreteValue();
            ParameterDiscreteValue value25 = new ParameterDiscreteValue();
            ParameterDiscreteValue value26 = new ParameterDiscreteValue();
            ParameterDiscreteValue value27 = new ParameterDiscreteValue();
            ParameterDiscreteValue value28 = new ParameterDiscreteValue();
            ParameterDiscreteValue value29 = new ParameterDiscreteValue();
            ParameterDiscreteValue value30 = new ParameterDiscreteValue();
            ParameterDiscreteValue value31 = new ParameterDiscreteValue();
            ParameterDiscreteValue value32 = new ParameterDiscreteValue();
            ParameterDiscreteValue value33 = new ParameterDiscreteValue();
            ParameterDiscreteValue value34 = new ParameterDiscreteValue();
            ParameterDiscreteValue value35 = new ParameterDiscreteValue();
            ParameterDiscreteValue value36 = new ParameterDiscreteValue();
            ParameterDiscreteValue value37 = new ParameterDiscreteValue();
            ParameterDiscreteValue value38 = new ParameterDiscreteValue();
            ParameterDiscreteValue value39 = new ParameterDiscreteValue();
            ParameterDiscreteValue value40 = new ParameterDiscreteValue();
            ParameterDiscreteValue value41 = new ParameterDiscreteValue();
            ParameterDiscreteValue value42 = new ParameterDiscreteValue();
            ParameterDiscreteValue value43 = new ParameterDiscreteValue();
            ParameterDiscreteValue value44 = new ParameterDiscreteValue();
            ParameterDiscreteValue value45 = new ParameterDiscreteValue();
            ParameterDiscreteValue value46 = new ParameterDiscreteValue();
            ParameterDiscreteValue value47 = new ParameterDiscreteValue();
            ParameterDiscreteValue value48 = new ParameterDiscreteValue();
            ParameterDiscreteValue value49 = new ParameterDiscreteValue();
            ParameterDiscreteValue value50 = new ParameterDiscreteValue();
            ParameterDiscreteValue value51 = new ParameterDiscreteValue();
            ParameterDiscreteValue value52 = new ParameterDiscreteValue();
            ParameterDiscreteValue value53 = new ParameterDiscreteValue();
            ParameterDiscreteValue value54 = new ParameterDiscreteValue();
            ParameterDiscreteValue value55 = new ParameterDiscreteValue();
            ParameterDiscreteValue value56 = new ParameterDiscreteValue();
            ParameterDiscreteValue value57 = new ParameterDiscreteValue();
            ParameterDiscreteValue value58 = new ParameterDiscreteValue();
            ParameterDiscreteValue value59 = new ParameterDiscreteValue();
            ParameterDiscreteValue value60 = new ParameterDiscreteValue();
            ParameterDiscreteValue value61 = new ParameterDiscreteValue();
            ParameterDiscreteValue value62 = new ParameterDiscreteValue();
            ParameterDiscreteValue value63 = new ParameterDiscreteValue();
            ParameterDiscreteValue value64 = new ParameterDiscreteValue();
            ParameterDiscreteValue value65 = new ParameterDiscreteValue();
            ParameterDiscreteValue value66 = new ParameterDiscreteValue();
            ParameterDiscreteValue value67 = new ParameterDiscreteValue();
            ParameterDiscreteValue value68 = new ParameterDiscreteValue();
            ParameterDiscreteValue value69 = new ParameterDiscreteValue();
            ParameterDiscreteValue value70 = new ParameterDiscreteValue();
            ParameterDiscreteValue value71 = new ParameterDiscreteValue();
            ParameterDiscreteValue value72 = new ParameterDiscreteValue();
            ParameterDiscreteValue value73 = new ParameterDiscreteValue();
            ParameterDiscreteValue value74 = new ParameterDiscreteValue();
            ParameterDiscreteValue value75 = new ParameterDiscreteValue();
            ParameterDiscreteValue value76 = new ParameterDiscreteValue();
            ParameterDiscreteValue value77 = new ParameterDiscreteValue();
            ParameterDiscreteValue value78 = new ParameterDiscreteValue();
            ParameterDiscreteValue value79 = new ParameterDiscreteValue();
            ParameterDiscreteValue value80 = new ParameterDiscreteValue();
            ParameterDiscreteValue value81 = new ParameterDiscreteValue();
            ParameterDiscreteValue value82 = new ParameterDiscreteValue();
            ParameterDiscreteValue value83 = new ParameterDiscreteValue();
            ParameterDiscreteValue value84 = new ParameterDiscreteValue();
            ParameterDiscreteValue value85 = new ParameterDiscreteValue();
            ParameterDiscreteValue value86 = new ParameterDiscreteValue();
            ParameterDiscreteValue value87 = new ParameterDiscreteValue();
            ParameterDiscreteValue value88 = new ParameterDiscreteValue();
            ParameterDiscreteValue value89 = new ParameterDiscreteValue();
            ParameterDiscreteValue value90 = new ParameterDiscreteValue();
            ParameterDiscreteValue value91 = new ParameterDiscreteValue();
            ParameterDiscreteValue value92 = new ParameterDiscreteValue();
            ParameterDiscreteValue value93 = new ParameterDiscreteValue();
            ParameterDiscreteValue value94 = new ParameterDiscreteValue();
            ParameterDiscreteValue value95 = new ParameterDiscreteValue();
            ParameterDiscreteValue value96 = new ParameterDiscreteValue();
            ParameterDiscreteValue value97 = new ParameterDiscreteValue();
            ParameterDiscreteValue value98 = new ParameterDiscreteValue();
            ParameterDiscreteValue value99 = new ParameterDiscreteValue();
            ParameterDiscreteValue value100 = new ParameterDiscreteValue();
            ParameterDiscreteValue value101 = new ParameterDiscreteValue();


            // Fields already filled above go straight into values. Values that need fresh queries
            // call the counting methods inline.
            value.Value = totalPaddyPurchased;
            value2.Value = totalAmount;
            value3.Value = AmountAgainstCredit;
            value4.Value = netAmount;
            // PaddyTomiller runs again here, and its call refreshes issueToMillerMota, Patla and
            // Sarna. value10 must therefore be assigned before the three lines that read those
            // fields.
            value10.Value = PaddyTomiller();
            value5.Value = issueToMillerMota;
            value6.Value = issueToMillerPatla;
            value7.Value = issueToMillerSarna;
            // PaddyToSK runs again and refreshes the SK fields read on the next three lines.
            value15.Value = PaddyToSK();
            value11.Value = issueToSKMota;
            value8.Value = issueToSKPatla;
            value9.Value = issueToSKSarna;
            // PaddyToFCI runs only here, so its three split fields are filled but only the total
            // is sent.
            value16.Value = PaddyToFCI();
            value17.Value = GunnyBagReceived();
            // Bags used equal paddy NewBags, plus all issued bags, plus all seepage receipts, plus
            // maize HDPE and PDS bags. For example, 100 + 40 + 5 + 10 + 3 gives 158.
            value18.Value = totalbagsused + GunnyBagsIssued() + GunnyBagSeepageReceived()+totalMaizeHDPEBagsUsed + totalMaizePDSBagsUsed;
            // The number of distinct farmers with receipts goes to totalGainedFarmers.
            value19.Value = totalFarmerGained();
            value20.Value = stkMota;
            value21.Value = stkPatla;
            value22.Value = stkSarna;
            value23.Value = totalPaddyPurchasedMota;
            value24.Value = totalPaddyPurchasedPatla;
            value25.Value = totalPaddyPurchasedSarna;
            value26.Value = stgMota;
            value27.Value = stgPatla;
            value28.Value = stgSarna;
            value29.Value = netAmountCheque;
            value31.Value = LoanSociety;
            value32.Value = LoanJilaSahakariBank;
            value33.Value = GunnyBagHDPEReceived();
            value34.Value = GunnyBagJUTEReceived();
            value35.Value = GunnyBagJUTEOLDReceived();
            value36.Value = GunnyBagPDSReceived();
            value51.Value = GunnyBagJUTEReceived1213();
            value52.Value = GunnyBagJUTEReceived1314();
            value53.Value = GunnyBagJUTEReceived1415();
            value54.Value = GunnyBagJUTEReceived1516();
            value55.Value = GunnyBagJUTEReceived1617();
            // MILLERBAGS receipts go to the bagsFromFarmer parameter.
            value30.Value = GunnyBagsFromFarmers();
            // HDPE issued equals paddy HDPE, plus HDPE issues, plus maize HDPE. For example, 30 +
            // 12 + 4 gives 46.
            value37.Value = totalHDPEbagsused + GunnyBagsHDPEIssued()+totalMaizeHDPEBagsUsed;
            // Jute issued equals paddy jute, plus jute issues, plus the five yearly seepage
            // 'NewBags' counts.
            value38.Value = totalJUTEbagsused + GunnyBagsJUTEIssued() + GunnyBagSeepageReceived1415() + GunnyBagSeepageReceived1516() + GunnyBagSeepageReceived1617() + GunnyBagSeepageReceived1718() + GunnyBagSeepageReceived1819();
            // Old jute issued equals paddy old jute, plus JUTEBAGSOLD issues, plus seepage
            // transferred as JUTEBAGSOLD.
            value39.Value = totalJUTEOLDbagsused + GunnyBagsJUTEOLDIssued() + GunnyBagSeepageReceivedMiller();
            // PDS issued equals paddy PDS, plus PDS issues, plus maize PDS, plus seepage
            // transferred as PDSBAGS.
            value40.Value = totalPDSbagsused + GunnyBagsPDSIssuedEmpty()+totalMaizePDSBagsUsed + GunnyBagSeepageReceivedPDS();
            // Each yearly issued value adds the receipt year column, the same-named issue method
            // and one seepage method. The seepage suffix differs from the year suffix: 1415 goes
            // with 1213, 1516 with 1314, and so on.
            value69.Value = totalJUTEbagsused1213 + GunnyBagsJUTEIssued1213() + GunnyBagSeepageReceived1415();
            value70.Value = totalJUTEbagsused1314 + GunnyBagsJUTEIssued1314() + GunnyBagSeepageReceived1516();
            value71.Value = totalJUTEbagsused1415 + GunnyBagsJUTEIssued1415() + GunnyBagSeepageReceived1617();
            value72.Value = totalJUTEbagsused1516 + GunnyBagsJUTEIssued1516() + GunnyBagSeepageReceived1718();
            value73.Value = totalJUTEbagsused1617 + GunnyBagsJUTEIssued1617() + GunnyBagSeepageReceived1819();
            // Miller-bag issued equals MillerOnceUsed on receipts plus MILLERBAGS issues.
            value74.Value = totalJUTEbagsusedMill + GunnyBagsJUTEIssuedMill();
            // These lines add miller and Sangrahan Kendra bag counts pairwise by type and by year
            // for the MillnSK parameters. value42 to value45 sit among them, out of numeric order.
            value47.Value = totalMillHDPEBagsused + totalSKHDPEBagsused;
            value48.Value = totalMillJUTEBagsused + totalSKJUTEBagsused;
            value49.Value = totalMillJUTEOLDBagsused + totalSKJUTEOLDBagsused;
            value50.Value = totalMillPDSBagsused + totalSKPDSBagsused;
            value67.Value = totalMillJUTEBagsused1213 + totalSKJUTEBagsused1213;
            value68.Value = totalMillJUTEBagsused1314 + totalSKJUTEBagsused1314;
            value42.Value = totalMillJUTEBagsused1415 + totalSKJUTEBagsused1415;
            value43.Value = totalMillJUTEBagsused1516 + totalSKJUTEBagsused1516;
            value44.Value = totalMillJUTEBagsused1617 + totalSKJUTEBagsused1617;
            value45.Value = totalMillJUTEBagsusedMill + totalSKJUTEBagsusedMill;

            // The PADDY bag values use receipt counts plus seepage only, without the issue-table
            // counts included in the ISSUED values above.
            value57.Value = totalHDPEbagsused;
            value58.Value = totalJUTEbagsused + GunnyBagSeepageReceived1415() + GunnyBagSeepageReceived1516() + GunnyBagSeepageReceived1617() + GunnyBagSeepageReceived1718() + GunnyBagSeepageReceived1819();
            value59.Value = totalJUTEOLDbagsused + GunnyBagSeepageReceivedMiller();
            value60.Value = totalPDSbagsused + GunnyBagSeepageReceivedPDS();
            value75.Value = totalJUTEbagsused1213 + GunnyBagSeepageReceived1415();
            value76.Value = totalJUTEbagsused1314 + GunnyBagSeepageReceived1516();
            value77.Value = totalJUTEbagsused1415 + GunnyBagSeepageReceived1617();
            value78.Value = totalJUTEbagsused1516 + GunnyBagSeepageReceived1718();
            value79.Value = totalJUTEbagsused1617 + GunnyBagSeepageReceived1819();
            value80.Value = totalJUTEbagsusedMill;

            // GunnyBagsDamaged runs again here. The damage fields read right after, including the
            // year fields below, hold this call's results.
            value61.Value = GunnyBagsDamaged();
            value62.Value = bHDPEDamage;
            value63.Value = bJuteDamage;
            value64.Value = bJuteOLDDamage;
            value65.Value = bPDSDamage;

            // Amanak receipts sum Locked on receipts; returns sum Locked on the issue table.
            value66.Value = AmanakGunnyBagReceived();
            value85.Value = AmanakGunnyBagReturn();
            // The same seepage total that is included in paramGunnyBagUsed is also reported on its
            // own.
            value41.Value = GunnyBagSeepageReceived();

            value81.Value = totalMoistureMota;
            value82.Value = totalMoisturePatla;
            value83.Value = totalMoistureSarna;
            // Receipts whose fromWhereType is '7' go to PDSBAGSRETURN.
            value84.Value = GunnyBagPDSBagsReturn();

            // Year damages may be negative, since only the miller column is clamped in SQL.
            value86.Value = bJuteDamage1213;
            value87.Value = bJuteDamage1314;
            value88.Value = bJuteDamage1415;
            value89.Value = bJuteDamage1516;
            value90.Value = bJuteDamage1617;

            // Sub-variety purchases, SK issues and stock go to their P_, IS_ and STK_ parameters.
            value91.Value = totalPaddyMahamaya;
            value92.Value = totalPaddyHMT;
            value93.Value = totalPaddyIR36;
            value94.Value = issueToSKMota_Mahamaya;
            value95.Value = issueToSKPatla_HMT;
            value96.Value = issueToSKPatla_IR36;
            value97.Value = stkMota_MahaMaya;
            value98.Value = stkPatla_HMT;
            value99.Value = stkPatla_IR36;

            value100.Value = issueToMillerMota_Mahamaya;
            value101.Value = issueToMillerPatla_HMT;
            // value46 carries the IR36 miller issue and value56 the clamped miller damage, so
            // those two numbers sit outside the sequence used nearby.
            value46.Value = issueToMillerPatla_IR36;
            value56.Value = bJuteMillerDamage;

            // Each lookup is by parameter name. The names must match parameters defined in
            // totalSummaryReport, and the definition numbers skip values and do not match the
            // value numbers.
            ParameterFieldDefinitions parameterFields = customersReport.DataDefinition.ParameterFields;
            ParameterFieldDefinition definition = parameterFields["paramTotalPaddy"];
            ParameterFieldDefinition definition2 = parameterFields["paramTotalAmount"];
            ParameterFieldDefinition definition3 = parameterFields["paramAmountAgainstCredit"];
            ParameterFieldDefinition definition4 = parameterFields["paramNetPayment"];
            ParameterFieldDefinition definition5 = parameterFields["paramTomillerMota"];
            ParameterFieldDefinition definition6 = parameterFields["paramTomillerPatla"];
            ParameterFieldDefinition definition7 = parameterFields["paramTomillerSarna"];
            // paramTomiller is the miller total, paired below with value10 rather than value8.
            ParameterFieldDefinition definition8 = parameterFields["paramTomiller"];
            ParameterFieldDefinition definition9 = parameterFields["paramToSKMota"];
            ParameterFieldDefinition definition10 = parameterFields["paramToSKPatla"];
            ParameterFieldDefinition definition11 = parameterFields["paramToSKSarna"];
            ParameterFieldDefinition definition12 = parameterFields["paramToSK"];
            ParameterFieldDefinition definition13 = parameterFields["paramToFCI"];
            ParameterFieldDefinition definition14 = parameterFields["paramGunnyBagReceived"];
            ParameterFieldDefinition definition15 = parameterFields["paramGunnyBagUsed"];
            ParameterFieldDefinition definition16 = parameterFields["totalGainedFarmers"];
            ParameterFieldDefinition definition17 = parameterFields["balanceMota"];
            ParameterFieldDefinition definition18 = parameterFields["balancePatla"];
            ParameterFieldDefinition definition19 = parameterFields["balanceSarna"];
            ParameterFieldDefinition definition20 = parameterFields["paramPaddyMota"];
            ParameterFieldDefinition definition21 = parameterFields["paramPaddyPatla"];
            ParameterFieldDefinition definition22 = parameterFields["paramPaddySarna"];
            ParameterFieldDefinition definition23 = parameterFields["ShortageMota"];
            ParameterFieldDefinition definition24 = parameterFields["ShortagePatla"];
            ParameterFieldDefinition definition25 = parameterFields["ShortageSarna"];
            ParameterFieldDefinition definition26 = parameterFields["AmountChequePaid"];
            ParameterFieldDefinition definition28 = parameterFields["LoanSociety"];
            ParameterFieldDefinition definition29 = parameterFields["LoanJilaSahakariBank"];
            ParameterFieldDefinition definition30 = parameterFields["HDPEBAGS"];
            ParameterFieldDefinition definition31 = parameterFields["JUTEBAGS"];
            ParameterFieldDefinition definition32 = parameterFields["JUTEBAGSOLD"];
            ParameterFieldDefinition definition33 = parameterFields["PDSBAGS"];
            ParameterFieldDefinition definition56 = parameterFields["JUTEBAGS1213"];
            ParameterFieldDefinition definition57 = parameterFields["JUTEBAGS1314"];
            ParameterFieldDefinition definition58 = parameterFields["JUTEBAGS1415"];
            ParameterFieldDefinition definition59 = parameterFields["JUTEBAGS1516"];
            ParameterFieldDefinition definition60 = parameterFields["JUTEBAGS1617"];

            ParameterFieldDefinition definition27 = parameterFields["bagsFromFarmer"];
            ParameterFieldDefinition definition34 = parameterFields["HDPEISSUED"];
            ParameterFieldDefinition definition35 = parameterFields["JUTEISSUED"];
            ParameterFieldDefinition definition36 = parameterFields["JUTEOLDISSUED"];
            ParameterFieldDefinition definition37 = parameterFields["PDSISSUED"];
            ParameterFieldDefinition definition72 = parameterFields["JUTEISSUED1213"];
            ParameterFieldDefinition definition73 = parameterFields["JUTEISSUED1314"];
            ParameterFieldDefinition definition74 = parameterFields["JUTEISSUED1415"];
            ParameterFieldDefinition definition75 = parameterFields["JUTEISSUED1516"];
            ParameterFieldDefinition definition76 = parameterFields["JUTEISSUED1617"];
            ParameterFieldDefinition definition77 = parameterFields["JUTEISSUEDMILL"];

            ParameterFieldDefinition definition38 = parameterFields["MillnSKHDPE"];
            ParameterFieldDefinition definition39 = parameterFields["MillnSKJUTE"];
            ParameterFieldDefinition definition40 = parameterFields["MillnSKJUTEOLD"];
            ParameterFieldDefinition definition41 = parameterFields["MillnSKPDS"];
            ParameterFieldDefinition definition78 = parameterFields["MillnSKJUTE1213"];
            ParameterFieldDefinition definition79 = parameterFields["MillnSKJUTE1314"];
            ParameterFieldDefinition definition80 = parameterFields["MillnSKJUTE1415"];
            ParameterFieldDefinition definition81 = parameterFields["MillnSKJUTE1516"];
            ParameterFieldDefinition definition82 = parameterFields["MillnSKJUTE1617"];
            ParameterFieldDefinition definition83 = parameterFields["MillnSKJUTEMiller"];
            
            ParameterFieldDefinition definition42 = parameterFields["PADDYHDPE"];
            ParameterFieldDefinition definition43 = parameterFields["PADDYJUTE"];
            ParameterFieldDefinition definition44 = parameterFields["PADDYJUTEOLD"];
            ParameterFieldDefinition definition45 = parameterFields["PADDYPDS"];
            ParameterFieldDefinition definition84 = parameterFields["PADDYJUTE1213"];
            ParameterFieldDefinition definition85 = parameterFields["PADDYJUTE1314"];
            ParameterFieldDefinition definition86 = parameterFields["PADDYJUTE1415"];
            ParameterFieldDefinition definition87 = parameterFields["PADDYJUTE1516"];
            ParameterFieldDefinition definition88 = parameterFields["PADDYJUTE1617"];
            ParameterFieldDefinition definition89 = parameterFields["PADDYJUTEMILL"];

            ParameterFieldDefinition definition46 = parameterFields["TotalDamage"];
            ParameterFieldDefinition definition47 = parameterFields["DamageHDPE"];
            ParameterFieldDefinition definition48 = parameterFields["DamageJUTE"];
            ParameterFieldDefinition definition49 = parameterFields["DamageJUTEOLD"];
            ParameterFieldDefinition definition50 = parameterFields["DamagePDS"];
            ParameterFieldDefinition definition51 = parameterFields["AmanakBags"];
            ParameterFieldDefinition definition92 = parameterFields["AmanakBagsReturn"];
            ParameterFieldDefinition definition52 = parameterFields["SeepageBags"];

            ParameterFieldDefinition definition93 = parameterFields["MOISTUREMOTA"];
            ParameterFieldDefinition definition94 = parameterFields["MOISTUREPATLA"];
            ParameterFieldDefinition definition95 = parameterFields["MOISTURESARNA"];
            ParameterFieldDefinition definition96 = parameterFields["PDSBAGSRETURN"];

            ParameterFieldDefinition definition97 = parameterFields["DJUTE1213"];
            ParameterFieldDefinition definition98 = parameterFields["DJUTE1314"];
            ParameterFieldDefinition definition99 = parameterFields["DJUTE1415"];
            ParameterFieldDefinition definition100 = parameterFields["DJUTE1516"];
            ParameterFieldDefinition definition101 = parameterFields["DJUTE1617"];

            ParameterFieldDefinition definition102 = parameterFields["P_MAHAMAYA"];
            ParameterFieldDefinition definition103 = parameterFields["P_HMT"];
            ParameterFieldDefinition definition104 = parameterFields["P_IR36"];
            ParameterFieldDefinition definition105 = parameterFields["IS_MAHAMAYA"];
            ParameterFieldDefinition definition106 = parameterFields["IS_HMT"];
            ParameterFieldDefinition definition107 = parameterFields["IS_IR36"];
            ParameterFieldDefinition definition108 = parameterFields["STK_MAHAMAYA"];
            ParameterFieldDefinition definition109 = parameterFields["STK_HMT"];
            ParameterFieldDefinition definition110 = parameterFields["STK_IR36"];

            ParameterFieldDefinition definition111 = parameterFields["IM_MAHAMAYA"];
            ParameterFieldDefinition definition112 = parameterFields["IM_HMT"];
            ParameterFieldDefinition definition113 = parameterFields["IM_IR36"];

            ParameterFieldDefinition definition114 = parameterFields["DMILLERBAGS"];
            

            // Each parameter follows the same three steps: take its CurrentValues, add one
            // discrete value, and apply the collection back to the definition. Only after the
            // apply does the report use the value.
            currentValues = definition.CurrentValues;
            currentValues.Add(value);
            definition.ApplyCurrentValues(currentValues);

            currentValues = definition2.CurrentValues;
            currentValues.Add(value2);
            definition2.ApplyCurrentValues(currentValues);

            currentValues = definition3.CurrentValues;
            currentValues.Add(value3);
            definition3.ApplyCurrentValues(currentValues);

            currentValues = definition4.CurrentValues;
            currentValues.Add(value4);
            definition4.ApplyCurrentValues(currentValues);

            currentValues = definition5.CurrentValues;
            currentValues.Add(value5);
            definition5.ApplyCurrentValues(currentValues);

            currentValues = definition6.CurrentValues;
            currentValues.Add(value6);
            definition6.ApplyCurrentValues(currentValues);

            currentValues = definition7.CurrentValues;
            currentValues.Add(value7);
            definition7.ApplyCurrentValues(currentValues);

            // definition8 (paramTomiller) gets value10, the return of PaddyTomiller.
            currentValues = definition8.CurrentValues;
            currentValues.Add(value10);
            definition8.ApplyCurrentValues(currentValues);

            // definition9 (paramToSKMota) gets value11, while definition10 and definition11 get
            // value8 and value9, the SK Patla and Sarna.
            currentValues = definition9.CurrentValues;
            currentValues.Add(value11);
            definition9.ApplyCurrentValues(currentValues);

            currentValues = definition10.CurrentValues;
            currentValues.Add(value8);
            definition10.ApplyCurrentValues(currentValues);

            currentValues = definition11.CurrentValues;
            currentValues.Add(value9);
            definition11.ApplyCurrentValues(currentValues);

            currentValues = definition12.CurrentValues;
            currentValues.Add(value15);
            definition12.ApplyCurrentValues(currentValues);

            currentValues = definition13.CurrentValues;
            currentValues.Add(value16);
            definition13.ApplyCurrentValues(currentValues);

            currentValues = definition14.CurrentValues;
            currentValues.Add(value17);
            definition14.ApplyCurrentValues(currentValues);

            currentValues = definition15.CurrentValues;
            currentValues.Add(value18);
            definition15.ApplyCurrentValues(currentValues);

            currentValues = definition16.CurrentValues;
            currentValues.Add(value19);
            definition16.ApplyCurrentValues(currentValues);

            currentValues = definition17.CurrentValues;
            currentValues.Add(value20);
            definition17.ApplyCurrentValues(currentValues);

            currentValues = definition18.CurrentValues;
            currentValues.Add(value21);
            definition18.ApplyCurrentValues(currentValues);

            currentValues = definition19.CurrentValues;
            currentValues.Add(value22);
            definition19.ApplyCurrentValues(currentValues);

            currentValues = definition20.CurrentValues;
            currentValues.Add(value23);
            definition20.ApplyCurrentValues(currentValues);

            currentValues = definition21.CurrentValues;
            currentValues.Add(value24);
            definition21.ApplyCurrentValues(currentValues);

            currentValues = definition22.CurrentValues;
            currentValues.Add(value25);
            definition22.ApplyCurrentValues(currentValues);

            currentValues = definition23.CurrentValues;
            currentValues.Add(value26);
            definition23.ApplyCurrentValues(currentValues);

            currentValues = definition24.CurrentValues;
            currentValues.Add(value27);
            definition24.ApplyCurrentValues(currentValues);

            currentValues = definition25.CurrentValues;
            currentValues.Add(value28);
            definition25.ApplyCurrentValues(currentValues);

            currentValues = definition26.CurrentValues;
            currentValues.Add(value29);
            definition26.ApplyCurrentValues(currentValues);

            // definition27 (bagsFromFarmer) gets value30, the MILLERBAGS receipt count.
            currentValues = definition27.CurrentValues;
            currentValues.Add(value30);
            definition27.ApplyCurrentValues(currentValues);

            currentValues = definition28.CurrentValues;
            currentValues.Add(value31);
            definition28.ApplyCurrentValues(currentValues);

            currentValues = definition29.CurrentValues;
            currentValues.Add(value32);
            definition29.ApplyCurrentValues(currentValues);

            currentValues = definition30.CurrentValues;
            currentValues.Add(value33);
            definition30.ApplyCurrentValues(currentValues);

            currentValues = definition31.CurrentValues;
            currentValues.Add(value34);
            definition31.ApplyCurrentValues(currentValues);

            currentValues = definition32.CurrentValues;
            currentValues.Add(value35);
            definition32.ApplyCurrentValues(currentValues);

            currentValues = definition33.CurrentValues;
            currentValues.Add(value36);
            definition33.ApplyCurrentValues(currentValues);

            currentValues = definition34.CurrentValues;
            currentValues.Add(value37);
            definition34.ApplyCurrentValues(currentValues);

            currentValues = definition35.CurrentValues;
            currentValues.Add(value38);
            definition35.ApplyCurrentValues(currentValues);

            currentValues = definition36.CurrentValues;
            currentValues.Add(value39);
            definition36.ApplyCurrentValues(currentValues);

            currentValues = definition37.CurrentValues;
            currentValues.Add(value40);
            definition37.ApplyCurrentValues(currentValues);

            // The MillnSK type parameters take value47 to value50, the miller-plus-SK sums.
            currentValues = definition38.CurrentValues;
            currentValues.Add(value47);
            definition38.ApplyCurrentValues(currentValues);

            currentValues = definition39.CurrentValues;
            currentValues.Add(value48);
            definition39.ApplyCurrentValues(currentValues);

            currentValues = definition40.CurrentValues;
            currentValues.Add(value49);
            definition40.ApplyCurrentValues(currentValues);

            currentValues = definition41.CurrentValues;
            currentValues.Add(value50);
            definition41.ApplyCurrentValues(currentValues);

            // The PADDY type parameters take value57 to value60, the receipt-plus-seepage sums.
            currentValues = definition42.CurrentValues;
            currentValues.Add(value57);
            definition42.ApplyCurrentValues(currentValues);

            currentValues = definition43.CurrentValues;
            currentValues.Add(value58);
            definition43.ApplyCurrentValues(currentValues);

            currentValues = definition44.CurrentValues;
            currentValues.Add(value59);
            definition44.ApplyCurrentValues(currentValues);

            currentValues = definition45.CurrentValues;
            currentValues.Add(value60);
            definition45.ApplyCurrentValues(currentValues);

            currentValues = definition46.CurrentValues;
            currentValues.Add(value61);
            definition46.ApplyCurrentValues(currentValues);

            currentValues = definition47.CurrentValues;
            currentValues.Add(value62);
            definition47.ApplyCurrentValues(currentValues);

            currentValues = definition48.CurrentValues;
            currentValues.Add(value63);
            definition48.ApplyCurrentValues(currentValues);

            currentValues = definition49.CurrentValues;
            currentValues.Add(value64);
            definition49.ApplyCurrentValues(currentValues);

            currentValues = definition50.CurrentValues;
            currentValues.Add(value65);
            definition50.ApplyCurrentValues(currentValues);

            currentValues = definition51.CurrentValues;
            currentValues.Add(value66);
            definition51.ApplyCurrentValues(currentValues);

            // AmanakBagsReturn gets value85, the issue-table Locked sum.
            currentValues = definition92.CurrentValues;
            currentValues.Add(value85);
            definition92.ApplyCurrentValues(currentValues);

            // SeepageBags gets value41, the total of every non-deleted seepage receipt.
            currentValues = definition52.CurrentValues;
            currentValues.Add(value41);
            definition52.ApplyCurrentValues(currentValues);

            currentValues = definition72.CurrentValues;
            currentValues.Add(value69);
            definition72.ApplyCurrentValues(currentValues);

            currentValues = definition73.CurrentValues;
            currentValues.Add(value70);
            definition73.ApplyCurrentValues(currentValues);

            currentValues = definition74.CurrentValues;
            currentValues.Add(value71);
            definition74.ApplyCurrentValues(currentValues);

            currentValues = definition75.CurrentValues;
            currentValues.Add(value72);
            definition75.ApplyCurrentValues(currentValues);

            currentValues = definition76.CurrentValues;
            currentValues.Add(value73);
            definition76.ApplyCurrentValues(currentValues);

            currentValues = definition77.CurrentValues;
            currentValues.Add(value74);
            definition77.ApplyCurrentValues(currentValues);

            currentValues = definition56.CurrentValues;
            currentValues.Add(value51);
            definition56.ApplyCurrentValues(currentValues);

            currentValues = definition57.CurrentValues;
            currentValues.Add(value52);
            definition57.ApplyCurrentValues(currentValues);

            currentValues = definition58.CurrentValues;
            currentValues.Add(value53);
            definition58.ApplyCurrentValues(currentValues);

            currentValues = definition59.CurrentValues;
            currentValues.Add(value54);
            definition59.ApplyCurrentValues(currentValues);

            currentValues = definition60.CurrentValues;
            currentValues.Add(value55);
            definition60.ApplyCurrentValues(currentValues);

            currentValues = definition78.CurrentValues;
            currentValues.Add(value67);
            definition78.ApplyCurrentValues(currentValues);

            currentValues = definition79.CurrentValues;
            currentValues.Add(value68);
            definition79.ApplyCurrentValues(currentValues);

            // MillnSKJUTE1415 to MillnSKJUTEMiller take value42 to value45, which were filled
            // among the MillnSK sums.
            currentValues = definition80.CurrentValues;
            currentValues.Add(value42);
            definition80.ApplyCurrentValues(currentValues);

            currentValues = definition81.CurrentValues;
            currentValues.Add(value43);
            definition81.ApplyCurrentValues(currentValues);

            currentValues = definition82.CurrentValues;
            currentValues.Add(value44);
            definition82.ApplyCurrentValues(currentValues);

            currentValues = definition83.CurrentValues;
            currentValues.Add(value45);
            definition83.ApplyCurrentValues(currentValues);

            currentValues = definition84.CurrentValues;
            currentValues.Add(value75);
            definition84.ApplyCurrentValues(currentValues);

            currentValues = definition85.CurrentValues;
            currentValues.Add(value76);
            definition85.ApplyCurrentValues(currentValues);

            currentValues = definition86.CurrentValues;
            currentValues.Add(value77);
            definition86.ApplyCurrentValues(currentValues);

            currentValues = definition87.CurrentValues;
            currentValues.Add(value78);
            definition87.ApplyCurrentValues(currentValues);

            currentValues = definition88.CurrentValues;
            currentValues.Add(value79);
            definition88.ApplyCurrentValues(currentValues);

            currentValues = definition89.CurrentValues;
            currentValues.Add(value80);
            definition89.ApplyCurrentValues(currentValues);

            currentValues = definition93.CurrentValues;
            currentValues.Add(value81);
            definition93.ApplyCurrentValues(currentValues);

            currentValues = definition94.CurrentValues;
            currentValues.Add(value82);
            definition94.ApplyCurrentValues(currentValues);

            currentValues = definition95.CurrentValues;
            currentValues.Add(value83);
            definition95.ApplyCurrentValues(currentValues);

            currentValues = definition96.CurrentValues;
            currentValues.Add(value84);
            definition96.ApplyCurrentValues(currentValues);

            currentValues = definition97.CurrentValues;
            currentValues.Add(value86);
            definition97.ApplyCurrentValues(currentValues);

            currentValues = definition98.CurrentValues;
            currentValues.Add(value87);
            definition98.ApplyCurrentValues(currentValues);

            currentValues = definition99.CurrentValues;
            currentValues.Add(value88);
            definition99.ApplyCurrentValues(currentValues);

            currentValues = definition100.CurrentValues;
            currentValues.Add(value89);
            definition100.ApplyCurrentValues(currentValues);

            currentValues = definition101.CurrentValues;
            currentValues.Add(value90);
            definition101.ApplyCurrentValues(currentValues);

            currentValues = definition102.CurrentValues;
            currentValues.Add(value91);
            definition102.ApplyCurrentValues(currentValues);

            currentValues = definition103.CurrentValues;
            currentValues.Add(value92);
            definition103.ApplyCurrentValues(currentValues);

            currentValues = definition104.CurrentValues;
            currentValues.Add(value93);
            definition104.ApplyCurrentValues(currentValues);

            currentValues = definition105.CurrentValues;
            currentValues.Add(value94);
            definition105.ApplyCurrentValues(currentValues);

            currentValues = definition106.CurrentValues;
            currentValues.Add(value95);
            definition106.ApplyCurrentValues(currentValues);

            currentValues = definition107.CurrentValues;
            currentValues.Add(value96);
            definition107.ApplyCurrentValues(currentValues);

            currentValues = definition108.CurrentValues;
            currentValues.Add(value97);
            definition108.ApplyCurrentValues(currentValues);

            currentValues = definition109.CurrentValues;
            currentValues.Add(value98);
            definition109.ApplyCurrentValues(currentValues);

            currentValues = definition110.CurrentValues;
            currentValues.Add(value99);
            definition110.ApplyCurrentValues(currentValues);

            currentValues = definition111.CurrentValues;
            currentValues.Add(value100);
            definition111.ApplyCurrentValues(currentValues);

            currentValues = definition112.CurrentValues;
            currentValues.Add(value101);
            definition112.ApplyCurrentValues(currentValues);

            // IM_IR36 takes value46, the IR36 miller issue.
            currentValues = definition113.CurrentValues;
            currentValues.Add(value46);
            definition113.ApplyCurrentValues(currentValues);

            // DMILLERBAGS takes value56, the clamped miller damage.
            currentValues = definition114.CurrentValues;
            currentValues.Add(value56);
            definition114.ApplyCurrentValues(currentValues);

            // The report is handed to the viewer only after every parameter and table log-on is
            // applied, so it renders with the computed totals.
            crystalReportViewer1.ReportSource = customersReport;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer code. It creates the viewer docked to fill the maximized form, hides the group
        /// tree, and wires the viewer's Load event to the handler that builds the report.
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
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(1101, 619);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // totalSummaryViewer1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 619);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "totalSummaryViewer1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "अब तक की धान खरीदी का विवरण ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The viewer that displays the report, created in InitializeComponent and closed through
        /// CommonTasks.closeReport on disposal.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When disposing, the report in the viewer is closed through CommonTasks before the
        /// container and the base form are disposed. On the finalizer path, where disposing is
        /// false, only the base call runs.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                CommonTasks.closeReport(crystalReportViewer1);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}

/*
 * Builds a cumulative paddy procurement summary and shows it in a Crystal report viewer. It covers
 * purchases by commodity, quantities issued to millers, Sangrahan Kendra and FCI, stock and
 * shortage per commodity, gunny bag receipts, usage and damage by bag type, farmer loans by
 * source, and the number of distinct farmers. The constructor creates one OLE DB DataAccess.Common
 * and passes it to every table wrapper, so all queries go through that object. When the viewer
 * fires Load, the handler runs aggregate SELECTs over rows not marked 'Deleted' and stores the
 * results in public fields. It then wraps them in fifty discrete values, applies each to a named
 * parameter of a NodalSummaryReport, and assigns the report to the viewer. Several helpers both
 * return a total and set per-type fields, so a field is current only after its helper has run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    /// <summary>
    /// A form holding one docked report viewer. Every figure is computed at viewer load time and
    /// kept in the public fields below, so each field holds the value from the most recent
    /// computation.
    /// </summary>
    public class NodalSummaryViewer : Form
    {
        /// <summary>
        /// The single data-access object built in the constructor. Each wrapper below receives this
        /// same instance, and GunnyBagsFromFarmers builds one more wrapper over it at call time.
        /// </summary>
        public DataAccess.Common cCommon = null;
        /// <summary>
        /// Table wrappers, all built over cCommon in the constructor. The methods below use
        /// selectAll on them as a "table has any rows" check and selectAny to run hand-written
        /// aggregate SQL.
        /// </summary>
        public Data.ReceiptOfPaddy rpaddyobj = null;
        public Data.SourceFarmerLoan srcFarmLoanObj = null;
        public Data.IssueToMiller millerobj = null;
        public Data.IssueToSangrahanKendra skobj = null;
        public Data.IssueToFCI fciobj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.FarmerReg farobj = null;
        /// <summary>
        /// Read by calStock. The ordering clause it passes makes row position decide which
        /// commodity field gets which value.
        /// </summary>
        public Data.STOCK stk = null;
        /// <summary>
        /// Read by calShortage in the same positional way as the stock table, using the SQty
        /// column.
        /// </summary>
        public Data.Stg stgObj = null;
        /// <summary>
        /// Damage history, read only by GunnyBagsDamaged. Its query joins these rows to
        /// ReceiptOfPaddy by ReceiveNo.
        /// </summary>
        public Data.ROPBagsReplacingHistory rpBagsHistory = null;



        /// <summary>
        /// Purchased weights per commodity from ReceiptOfPaddy, set in the load handler.
        /// totalPaddyPurchased is their sum, e.g. 120.5 + 80 + 40 = 240.5.
        /// </summary>
        public double totalPaddyPurchasedMota;
        public double totalPaddyPurchasedPatla;
        public double totalPaddyPurchasedSarna;
        public double totalPaddyPurchased;


        /// <summary>
        /// Miller issue weights, written by PaddyTomiller on every call. They are reset to 0 when
        /// the IssueToMiller table has no rows at all.
        /// </summary>
        public double issueToMillerMota;
        public double issueToMillerPatla;
        public double issueToMillerSarna;

        /// <summary>
        /// FCI issue weights, written by PaddyToFCI. That method runs only during parameter
        /// assignment, and the per-commodity FCI fields are not passed to the report.
        /// </summary>
        public double issueToFCIMota;
        public double issueToFCIPatla;
        public double issueToFCISarna;
        /// <summary>
        /// Sangrahan Kendra issue weights, written by PaddyToSK from the P_ weight columns.
        /// </summary>
        public double issueToSKMota;
        public double issueToSKPatla;
        public double issueToSKSarna;

        /// <summary>
        /// Money totals summed from ReceiptOfPaddy in the load handler: TotalAmount,
        /// AmountAgainCredit and NetPayment over non-deleted receipts.
        /// </summary>
        public double totalAmount;
        public double AmountAgainstCredit;
        public double netAmount;
        /// <summary>
        /// Net payment summed only over receipts whose ChequeIssued is not an empty string. It
        /// starts at 0 and is assigned only when ReceiptOfPaddy has rows.
        /// </summary>
        public double netAmountCheque = 0;

        /// <summary>
        /// Bag counts from ReceiptOfPaddy. totalbagsused is the NewBags sum, and the other four are
        /// per-type sums. They feed paddy-bag parameters directly and are added to issue-table
        /// counts for the "used" and "issued" parameters.
        /// </summary>
        public int totalbagsused;
        public int totalHDPEbagsused;
        public int totalJUTEbagsused;
        public int totalJUTEOLDbagsused;
        public int totalPDSbagsused;

        /// <summary>
        /// Bag counts from IssueToMiller, set by PaddyTomiller. totalMillBagsused is the NewBags
        /// sum, and the per-type ones are added to the matching Sangrahan Kendra counts for the
        /// MillnSK parameters.
        /// </summary>
        public int totalMillBagsused;
        public int totalMillHDPEBagsused;
        public int totalMillJUTEBagsused;
        public int totalMillJUTEOLDBagsused;
        public int totalMillPDSBagsused;

        /// <summary>
        /// Bag counts from IssueToSangrahanKendra, set by PaddyToSK with the same column mapping as
        /// the miller counts.
        /// </summary>
        public int totalSKBagsused;
        public int totalSKHDPEBagsused;
        public int totalSKJUTEBagsused;
        public int totalSKJUTEOLDBagsused;
        public int totalSKPDSBagsused;

        /// <summary>
        /// Damaged bags per type, set by GunnyBagsDamaged. The Damage parameters read them right
        /// after that method runs, so they hold that run's sums.
        /// </summary>
        public int bHDPEDamage = 0;
        public int bJuteDamage = 0;
        public int bJuteOLDDamage = 0;
        public int bPDSDamage = 0;

        public long newbagsissued = 0;
        public long oldbagsissued = 0;

        /// <summary>
        /// Loan totals by source, set in the load handler. Both are 0 when the loan table is empty,
        /// null, or its sum query returns no row.
        /// </summary>
        public double LoanSociety = 0;
        public double LoanJilaSahakariBank = 0;

        /// <summary>
        /// Current stock per commodity, filled positionally by calStock.
        /// </summary>
        public double stkMota;
        public double stkPatla;
        public double stkSarna;

        /// <summary>
        /// Shortage quantity per commodity, filled positionally by calShortage.
        /// </summary>
        public double stgMota;
        public double stgPatla;
        public double stgSarna;

        /// <summary>
        /// The only control on the form. Its Load event, wired in InitializeComponent, is what
        /// triggers every query in this class.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components = null;

        #region Methods
        double x;
        long y;
        /// <summary>
        /// Runs InitializeComponent first so the viewer exists and its Load handler is attached. It
        /// then creates cCommon before the wrappers, because each wrapper constructor takes it. No
        /// query runs here; all data is read when the viewer loads.
        /// </summary>
        public NodalSummaryViewer()
        {
            InitializeComponent();
            // Every wrapper below shares this one OLE DB data-access object.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            rpaddyobj = new Data.ReceiptOfPaddy(cCommon);
            srcFarmLoanObj = new Data.SourceFarmerLoan(cCommon);
            millerobj = new Data.IssueToMiller(cCommon);
            skobj = new Data.IssueToSangrahanKendra(cCommon);
            fciobj = new Data.IssueToFCI(cCommon);
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            farobj = new Data.FarmerReg(cCommon);
            stk = new Data.STOCK(cCommon);
            stgObj = new Data.Stg(cCommon);
            rpBagsHistory = new Data.ROPBagsReplacingHistory(cCommon);
        }

        public void calStock()
        {
            // Tabel::STOCK , Commodity_ID =1=>MOTA,Commodity_ID =2=> Patla , Commodity_ID =3=> Sarna
            string strCondition = " order by Commodity_ID";
            // The ordering clause goes to selectAll, so the positional reads below depend on rows
            // coming back sorted by Commodity_ID.
            DataSet dsStock = stk.selectAll(strCondition);
            DataRow dr = dsStock.Tables[0].Rows[0];
            DataRow dr1 = dsStock.Tables[0].Rows[1];
            DataRow dr2 = dsStock.Tables[0].Rows[2];

            // The mapping is by position, not by ID. With IDs 1, 2, 3 it matches the comment
            // above. With IDs 1, 3, 4, stkPatla would receive Commodity_ID 3's stock.
            stkMota = Convert.ToDouble(dr["CurrentStock"]);
            stkPatla = Convert.ToDouble(dr1["CurrentStock"]);
            stkSarna = Convert.ToDouble(dr2["CurrentStock"]);
        }
        /// <summary>
        /// Same positional pattern as calStock, over the STG table's SQty column. It also needs at
        /// least three rows, and extra rows are ignored.
        /// </summary>
        public void calShortage()
        {           
            // Tabel::STG , Commodity_ID =1=>MOTA,Commodity_ID =2=> Patla , Commodity_ID =3=> Sarna
            string strCondition = " order by Commodity_ID";

            // Rows come back sorted by Commodity_ID, so Rows[0..2] map to the three stg fields
            // below.
            DataSet dsSTG = stgObj.selectAll(strCondition);
            DataRow dr = dsSTG.Tables[0].Rows[0];
            DataRow dr1 = dsSTG.Tables[0].Rows[1];
            DataRow dr2 = dsSTG.Tables[0].Rows[2];            

            stgMota = Convert.ToDouble(dr["SQty"]);
            stgPatla= Convert.ToDouble(dr1["SQty"]);
            stgSarna = Convert.ToDouble(dr2["SQty"]);
        }
        /// <summary>
        /// Returns the total weight issued to millers and, as a side effect, sets three weight
        /// fields and five bag fields. It first loads the whole IssueToMiller table only to test
        /// for rows. If there are rows, one aggregate query over non-deleted rows supplies all
        /// sums. Example: Mota 40.5, Patla 10, Sarna 0 gives a return value of 50.5.
        /// </summary>
        public double PaddyTomiller()
        {
            double totalweight;
            DataSet dsmiller;
            // An empty table goes straight to the zeroing branch and skips the aggregate. A table
            // whose rows are all 'Deleted' still runs the aggregate, which then yields null sums.
            if (millerobj.selectAll().Tables[0].Rows.Count > 0)
            {
                // The aliases contain spaces and are read back by exactly these names below.
                // Renaming an alias here means changing the matching dr[...] key, or the lookup
                // fails.
                string mystring =
        "SELECT DISTINCTROW Sum([IssueToMiller].[U_MotaWeight]) AS [Sum Of U_MotaWeight], Sum([IssueToMiller].[U_PatlaWeight]) AS [Sum Of U_PatlaWeight], Sum([IssueToMiller].[U_SarnaWeight]) AS [Sum Of U_SarnaWeight],Sum([IssueToMiller].[NewBags]) AS [Sum Of NewBags],Sum([IssueToMiller].[OldBags]) AS [Sum Of OldBags],Sum([IssueToMiller].[HDPEBags]) AS [Sum Of HDPE],Sum([IssueToMiller].[JuteBags]) AS [Sum Of JUTE],Sum([IssueToMiller].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([IssueToMiller].[PDSBags]) AS [Sum Of PDS] FROM IssueToMiller where opration <> 'Deleted'";
                dsmiller = millerobj.selectAny(mystring);
                // An aggregate with no GROUP BY returns one row even when no rows match, so
                // Rows[0] exists here.
                DataRow dr = dsmiller.Tables[0].Rows[0];
                issueToMillerMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of U_MotaWeight"].ToString()));
                issueToMillerPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of U_PatlaWeight"].ToString()));
                issueToMillerSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of U_SarnaWeight"].ToString()));
                totalweight = issueToMillerMota + issueToMillerPatla + issueToMillerSarna;
                // Bag sums pass through the integer variant of the helper and then
                // Convert.ToInt32.
                totalMillBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NewBags"].ToString()));
                totalMillHDPEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of HDPE"].ToString()));
                totalMillJUTEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of JUTE"].ToString()));
                totalMillJUTEOLDBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of JUTEOLD"].ToString()));
                totalMillPDSBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of PDS"].ToString()));
            }
            else
            {
                // Zeroes every miller field so values from an earlier call do not survive when the
                // table is now empty.
                this.issueToMillerMota = 0;
                this.issueToMillerPatla = 0;
                this.issueToMillerSarna = 0;
                totalweight = 0;

                totalMillBagsused = 0;
                totalMillHDPEBagsused = 0;
                totalMillJUTEBagsused = 0;
                totalMillJUTEOLDBagsused = 0;
                totalMillPDSBagsused = 0;

            }
            return totalweight;
        }
        /// <summary>
        /// Same shape as PaddyTomiller, over IssueToSangrahanKendra with the P_ weight columns. It
        /// returns the summed weight and sets three weight fields and five bag fields. Example: 12
        /// + 8 + 5 returns 25.
        /// </summary>
        public double PaddyToSK()
        {
            double totalweight;
            DataSet dsSK;
            if (skobj.selectAll().Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight],Sum([IssueToSangrahanKendra].[NewBags]) AS [Sum Of NewBags],Sum([IssueToSangrahanKendra].[OldBags]) AS [Sum Of OldBags],Sum([IssueToSangrahanKendra].[HDPEBags]) AS [Sum Of HDPE],Sum([IssueToSangrahanKendra].[JuteBags]) AS [Sum Of JUTE],Sum([IssueToSangrahanKendra].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([IssueToSangrahanKendra].[PDSBags]) AS [Sum Of PDS] FROM IssueToSangrahanKendra  where opration <> 'Deleted'";
                // The single aggregate row carries every sum read below.
                dsSK = skobj.selectAny(mystring);
                DataRow dr = dsSK.Tables[0].Rows[0];
                issueToSKMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of P_MotaWeight"].ToString()));
                issueToSKPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of P_PatlaWeight"].ToString()));
                issueToSKSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of P_SarnaWeight"].ToString()));
                totalSKBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NewBags"].ToString()));
                totalSKHDPEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of HDPE"].ToString()));
                totalSKJUTEBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of JUTE"].ToString()));
                totalSKJUTEOLDBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of JUTEOLD"].ToString()));
                totalSKPDSBagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of PDS"].ToString()));
                // The total is computed from the three fields just set, so it always equals their
                // sum.
                totalweight = issueToSKMota + issueToSKPatla + issueToSKSarna;
            }
            else
            {
                // Resets all SK fields when the table has no rows, matching the miller method's
                // empty case.
                this.issueToSKMota = 0;
                this.issueToSKPatla = 0;
                this.issueToSKSarna = 0;
                totalweight = 0;
                totalSKBagsused = 0;
                totalSKHDPEBagsused = 0;
                totalSKJUTEBagsused = 0;
                totalSKJUTEOLDBagsused = 0;
                totalSKPDSBagsused = 0;
            }
            return totalweight;
        }
        /// <summary>
        /// Sums only the three P_ weight columns of non-deleted IssueToFCI rows. Bag columns are
        /// not read here. Returns their total and sets the three FCI fields, or zeroes them when
        /// the table is empty.
        /// </summary>
        public double PaddyToFCI()
        {
            double totalweight;
            DataSet dsFCI;
            if (fciobj.selectAll().Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight] FROM IssueToFCI  where opration <> 'Deleted'";
                // The returned DataSet holds the one aggregate row read below.
                dsFCI = fciobj.selectAny(mystring);
                DataRow dr = dsFCI.Tables[0].Rows[0];
                issueToFCIMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of P_MotaWeight"].ToString()));
                issueToFCIPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of P_PatlaWeight"].ToString()));
                issueToFCISarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of P_SarnaWeight"].ToString()));
                totalweight = issueToFCIMota + issueToFCIPatla + issueToFCISarna;
            }
            else
            {
                issueToFCIMota = 0;
                issueToFCIPatla = 0;
                issueToFCISarna = 0;
                totalweight = 0;
            }
            return totalweight;
        }
        /// <summary>
        /// Returns the number of bags of every type received in non-deleted GunnyBagsReceipt rows.
        /// It returns 0 when the table is empty. When every row is deleted, the null sum becomes 0
        /// through the helper.
        /// </summary>
        public int GunnyBagReceived()
        {
            int totalbags = 0;
            DataSet dsba = gbagobj.selectAll();
            if (dsba.Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted'";
                // The SUM alias "Sum Of NoOfBags" must match the key read on the next lines.
                DataSet dsfo = gbagobj.selectAny(mystring);
                DataRow dr = dsfo.Tables[0].Rows[0];
                totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NoOfBags"].ToString()));
            }
            else
                totalbags = 0;
            return totalbags;
        }

        /// <summary>
        /// The same receipt sum restricted to BagsType 'HDPEBAGS'. The four typed receipt methods
        /// differ only in that literal, and a stored value that does not match the literal exactly
        /// is not counted.
        /// </summary>
        public int GunnyBagHDPEReceived()
        {
            int totalbags = 0;
            DataSet dsba = gbagobj.selectAll();
            if (dsba.Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='HDPEBAGS' ";
                DataSet dsfo = gbagobj.selectAny(mystring);
                DataRow dr = dsfo.Tables[0].Rows[0];
                totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NoOfBags"].ToString()));
            }
            else
                totalbags = 0;
            return totalbags;
        }

        /// <summary>
        /// Receipt sum restricted to BagsType 'JUTEBAGS'.
        /// </summary>
        public int GunnyBagJUTEReceived()
        {
            int totalbags = 0;
            DataSet dsba = gbagobj.selectAll();
            if (dsba.Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='JUTEBAGS' ";
                DataSet dsfo = gbagobj.selectAny(mystring);
                DataRow dr = dsfo.Tables[0].Rows[0];
                totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NoOfBags"].ToString()));
            }
            else
                totalbags = 0;
            return totalbags;
        }

        /// <summary>
        /// Receipt sum restricted to BagsType 'JUTEBAGSOLD'.
        /// </summary>
        public int GunnyBagJUTEOLDReceived()
        {
            int totalbags = 0;
            DataSet dsba = gbagobj.selectAll();
            if (dsba.Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' ";
                DataSet dsfo = gbagobj.selectAny(mystring);
                DataRow dr = dsfo.Tables[0].Rows[0];
                totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NoOfBags"].ToString()));
            }
            else
                totalbags = 0;
            return totalbags;
        }

        /// <summary>
        /// Receipt sum restricted to BagsType 'PDSBAGS'.
        /// </summary>
        public int GunnyBagPDSReceived()
        {
            int totalbags = 0;
            DataSet dsba = gbagobj.selectAll();
            if (dsba.Tables[0].Rows.Count > 0)
            {
                string mystring =
        "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and GunnyBagsReceipt.BagsType='PDSBAGS' ";
                DataSet dsfo = gbagobj.selectAny(mystring);
                DataRow dr = dsfo.Tables[0].Rows[0];
                totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NoOfBags"].ToString()));
            }
            else
                totalbags = 0;
            return totalbags;
        }

        /// <summary>
        /// Returns the NoOfBags total over non-deleted GunnyBagsIssueTable rows. Only the TotalBags
        /// alias is read. The added Rows.Count check leaves the result at 0 if the aggregate
        /// returns no row.
        /// </summary>
        public int GunnyBagsIssued()
        {
            int totalbags = 0;
            DataSet dsIssuedBags = gunnyissueobj.selectAll();
            if (dsIssuedBags.Tables[0].Rows.Count > 0)
            {
                // This will give Gunny Bags issued to Sanhragan Kendras.
                string mystring =
        "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted'";
                // The aggregate result; its TotalBags column is read below only when a row is
                // present.
                DataSet dsfo = gunnyissueobj.selectAny(mystring);
                if (dsfo.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsfo.Tables[0].Rows[0];
                    totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["TotalBags"].ToString()));
                }
            }
            else
            {
                totalbags = 0;
            }
            return totalbags;
        }
        /// <summary>
        /// Issue-table total restricted to BagsType 'HDPEBAGS'. It is added to totalHDPEbagsused
        /// for the HDPEISSUED parameter.
        /// </summary>
        public int GunnyBagsHDPEIssued()
        {
            int totalbags = 0;
            DataSet dsIssuedBags = gunnyissueobj.selectAll();
            if (dsIssuedBags.Tables[0].Rows.Count > 0)
            {
                // This will give Gunny Bags issued to Sanhragan Kendras.
                string mystring =
        "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='HDPEBAGS' ";
                DataSet dsfo = gunnyissueobj.selectAny(mystring);
                if (dsfo.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsfo.Tables[0].Rows[0];
                    totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["TotalBags"].ToString()));
                }
            }
            else
            {
                totalbags = 0;
            }
            return totalbags;
        }
        /// <summary>
        /// Issue-table total restricted to BagsType 'JUTEBAGS'. It is added to totalJUTEbagsused
        /// for JUTEISSUED.
        /// </summary>
        public int GunnyBagsJUTEIssued()
        {
            int totalbags = 0;
            DataSet dsIssuedBags = gunnyissueobj.selectAll();
            if (dsIssuedBags.Tables[0].Rows.Count > 0)
            {
                // This will give Gunny Bags issued to Sanhragan Kendras.
                string mystring =
        "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' ";
                DataSet dsfo = gunnyissueobj.selectAny(mystring);
                if (dsfo.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsfo.Tables[0].Rows[0];
                    totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["TotalBags"].ToString()));
                }
            }
            else
            {
                totalbags = 0;
            }
            return totalbags;
        }
        /// <summary>
        /// Issue-table total restricted to BagsType 'JUTEBAGSOLD'. It is added to
        /// totalJUTEOLDbagsused for JUTEOLDISSUED.
        /// </summary>
        public int GunnyBagsJUTEOLDIssued()
        {
            int totalbags = 0;
            DataSet dsIssuedBags = gunnyissueobj.selectAll();
            if (dsIssuedBags.Tables[0].Rows.Count > 0)
            {
                // This will give Gunny Bags issued to Sanhragan Kendras.
                string mystring =
        "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGSOLD' ";
                DataSet dsfo = gunnyissueobj.selectAny(mystring);
                if (dsfo.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsfo.Tables[0].Rows[0];
                    totalbags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["TotalBags"].ToString()));
                }
            }
            else
            {
                totalbags = 0;
            }
            return totalbags;
        }
        /// <summary>
        /// Returns total damaged bags and sets the four per-type damage fields. The query
        /// inner-joins damage history to ReceiptOfPaddy on ReceiveNo, and the 'Deleted' filter
        /// applies to the receipt, not the history row. A damage line therefore counts only if its
        /// receipt exists and is not deleted. Example: 3 HDPE, 2 jute, 0 old jute and 1 PDS return
        /// 6.
        /// </summary>
        public int GunnyBagsDamaged()
        {
            int totalDamagedBags = 0;
            DataSet dsIssuedBags = rpBagsHistory.selectAll();
            if (dsIssuedBags.Tables[0].Rows.Count > 0)
            {

                // History rows with no matching ReceiveNo drop out of the inner join and add
                // nothing to any damage sum.
                string mystring =
        "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
                DataSet dsfo = rpBagsHistory.selectAny(mystring);

                if (dsfo.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsfo.Tables[0].Rows[0];
                    // A null sum, meaning no joined rows, becomes 0 through the helper before
                    // Convert.ToInt32.
                    bHDPEDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["D_HDPEBags"].ToString()));
                    bJuteDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["D_JuteBags"].ToString()));
                    bJuteOLDDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["D_JuteBagsOld"].ToString()));
                    bPDSDamage = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["D_PDSBags"].ToString()));
                    totalDamagedBags = bHDPEDamage + bJuteDamage + bJuteOLDDamage + bPDSDamage;
                }
            }
            else
            {
                // The empty-table branch zeroes the damage fields. The non-empty branch overwrites
                // them only when the aggregate returns a row.
                bHDPEDamage = 0;
                bJuteDamage = 0;
                bJuteOLDDamage = 0;
                bPDSDamage = 0;
                totalDamagedBags = 0;
            }
            return totalDamagedBags;
        }
        /// <summary>
        /// Returns the bag total from receipt rows whose fromWhereType is '6', excluding rows
        /// marked 'DELETED'. Unlike the other receipt methods, it does no empty-table check first.
        /// It relies on the aggregate always returning one row, and turns an empty sum into 0
        /// itself.
        /// </summary>
        public int GunnyBagsFromFarmers()
        {
            // A fresh wrapper over the shared cCommon rather than the gbagobj field; both wrap the
            // same table.
            Data.GunnyBagsReceipt gunnyObj = new Data.GunnyBagsReceipt(cCommon);
            int totalbag;
            string query = "SELECT sum(NoOfBags) as NoOfBags FROM GunnyBagsReceipt WHERE opration <> 'DELETED'  and fromWhereType='6'";
            DataSet ds2 = gunnyObj.selectAny(query);
            //Setting field values
            DataRow dr2 = ds2.Tables[0].Rows[0];
            // A DBNull sum stringifies to empty, which takes the else branch and yields 0.
            if (dr2["NoOfBags"].ToString() != "" && dr2["NoOfBags"].ToString() != null)
            {
                totalbag = Convert.ToInt32(dr2["NoOfBags"].ToString());
            }
            else
                totalbag = 0;
            return totalbag;
        }

        /// <summary>
        /// Counts distinct FarmerCode values among non-deleted ReceiptOfPaddy rows, returning the
        /// row count of the DISTINCT result. Example: codes A, A, B return 2. The query goes
        /// through farobj because selectAny accepts any SQL text, not only that wrapper's own
        /// table.
        /// </summary>
        private int totalFarmerGained()
        {
            string mydata = "select distinct FarmerCode from ReceiptOfPaddy where opration <> 'DELETED'";
            DataSet ds = farobj.selectAny(mydata);
            return ds.Tables[0].Rows.Count;

        }
        /// <summary>
        /// Builds and shows the report. First, calStock, calShortage, PaddyTomiller, PaddyToSK and
        /// GunnyBagsDamaged fill their fields. Next, the purchase and loan queries run. Then the
        /// report's table log-on is redirected, each figure is wrapped and applied as a named
        /// parameter, and the report is handed to the viewer. PaddyTomiller, PaddyToSK and
        /// GunnyBagsDamaged are called again later for their return values, which rewrites the same
        /// fields from fresh queries.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // The stock and shortage calls need at least three rows in their tables. An exception
            // here stops the whole handler before the report is assigned.
            calStock();
            calShortage();
            this.PaddyTomiller();
            this.PaddyToSK();
            this.GunnyBagsDamaged();

            // The full-table load only decides whether the purchase aggregate runs.
            DataSet airp = rpaddyobj.selectAll();
            if (airp.Tables[0].Rows.Count > 0)
            {
                // This will give paddy purchased
                string mystring =
        "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags],Sum([ReceiptOfPaddy].[HDPEBags]) AS [Sum Of HDPE],Sum([ReceiptOfPaddy].[JuteBags]) AS [Sum Of JUTE],Sum([ReceiptOfPaddy].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([ReceiptOfPaddy].[PDSBags]) AS [Sum Of PDS] FROM ReceiptOfPaddy  where opration <> 'Deleted'";
                // One aggregate row supplies weights, money and bag sums. The aliases must match
                // the keys read below.
                DataSet ds = rpaddyobj.selectAny(mystring);
                DataRow dr = ds.Tables[0].Rows[0];
                totalPaddyPurchasedMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of PaddyMotaW"].ToString()));
                totalPaddyPurchasedPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of PaddyPatlaW"].ToString()));
                totalPaddyPurchasedSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of PaddySarnaW"].ToString()));
                // Sum of the three commodity weights just read, e.g. 100 + 60 + 40 = 200.
                totalPaddyPurchased = totalPaddyPurchasedMota + totalPaddyPurchasedPatla + totalPaddyPurchasedSarna;
                totalAmount = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of TotalAmount"].ToString()));
                AmountAgainstCredit = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of AmountAgainCredit"].ToString()));
                netAmount = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of NetPayment"].ToString()));

                // Only NewBags feeds totalbagsused. The OldBags sum is fetched but not read.
                totalbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of NewBags"].ToString()));
                totalHDPEbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of HDPE"].ToString()));
                totalJUTEbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of JUTE"].ToString()));
                totalJUTEOLDbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of JUTEOLD"].ToString()));
                totalPDSbagsused = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["Sum Of PDS"].ToString()));

                // A second aggregate limited to receipts with a non-empty ChequeIssued. A null
                // ChequeIssued does not satisfy <> '' in SQL, so such rows are also left out.
                string mystring1 =
        "SELECT Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment] FROM ReceiptOfPaddy  where ChequeIssued <> '' and opration <> 'Deleted'";
                DataSet ds1 = rpaddyobj.selectAny(mystring1);
                DataRow dr1 = ds1.Tables[0].Rows[0];
                netAmountCheque =  Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr1["Sum Of NetPayment"].ToString()));

            }
            else
            {
                // An empty receipts table zeroes every purchase figure.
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
            }

            // The loan path checks for a null DataSet before reading Tables[0], both here and on
            // the aggregate result. This table's deletion column is named Operation, not opration.
            DataSet dsLoan = srcFarmLoanObj.selectAll();
            if (dsLoan != null && dsLoan.Tables[0].Rows.Count > 0)
            {
                // This will give Source Wise Loan
                string mystring = "SELECT sum(SourceFarmerLoan.LoanSociety) as LoanSociety, sum(SourceFarmerLoan.LoanJilaSahakariBank) as LoanJilaSahakariBank FROM SourceFarmerLoan where Operation <> 'Deleted'";
                DataSet ds = srcFarmLoanObj.selectAny(mystring);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // The helper turns a null sum into zero text before conversion.
                    LoanSociety = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["LoanSociety"].ToString()));
                    LoanJilaSahakariBank = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["LoanJilaSahakariBank"].ToString()));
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

            // A new report instance is created on every load, so parameter values never carry over
            // from an earlier display.
            NodalSummaryReport cryRpt = new NodalSummaryReport();

            // Points each table in the report at the database file in the executable's folder. The
            // full path goes into both DatabaseName and ServerName, with an empty UserID and the
            // password from Data.Password. ApplyLogOnInfo is called per table because each report
            // table keeps its own connection details.
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in cryRpt.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tableLogonInfo = table.LogOnInfo;
                tableLogonInfo.ConnectionInfo.DatabaseName =
                Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                tableLogonInfo.ConnectionInfo.ServerName =
                Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                tableLogonInfo.ConnectionInfo.Password = new Data.Password().MyPassword;
                tableLogonInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(tableLogonInfo);
            }

            // Reused for every parameter. Before each Add it is reassigned to that definition's
            // CurrentValues collection, so the initial empty instance is only a placeholder.
            CrystalDecisions.Shared.ParameterValues values0 = new CrystalDecisions.Shared.ParameterValues();
            // One discrete-value object per report parameter. Each gets a single Value below and
            // is added to exactly one definition.
            CrystalDecisions.Shared.ParameterDiscreteValue paramTotalPaddy = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramTotalAmount = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramAmountAgainstCredit = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramNetPayment = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramTomillerMota = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramTomillerPatla = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramTomillerSarna = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramTomiller = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramToSKMota = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramToSKPatla = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramToSKSarna = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramToSK = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramToFCI = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramGunnyBagReceived = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramGunnyBagUsed = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue totalGainedFarmers = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue balanceMota = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue balancePatla = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue balanceSarna = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramPaddyMota = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramPaddyPatla = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue paramPaddySarna = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue ShortageMota = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue ShortagePatla = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue ShortageSarna = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue AmountChequePaid = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue bagsFromFarmer = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue LoanSociety1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue LoanJilaSahakariBank1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue HDPEBAGS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue JUTEBAGS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue JUTEBAGSOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue PDSBAGS = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue HDPEISSUED = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue JUTEISSUED = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue JUTEOLDISSUED = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue PDSISSUED = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue MillnSKHDPE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue MillnSKJUTE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue MillnSKJUTEOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue MillnSKPDS = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue PADDYHDPE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue PADDYJUTE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue PADDYJUTEOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue PADDYPDS = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue TotalDamage = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DamageHDPE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DamageJUTE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DamageJUTEOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DamagePDS = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // The assignments copy fields set earlier in this handler, except where a method is
            // called inline to supply its own return value.
            paramTotalPaddy.Value = totalPaddyPurchased;
            paramTotalAmount.Value = totalAmount;
            paramAmountAgainstCredit.Value = AmountAgainstCredit;
            paramNetPayment.Value = netAmount;
            // Rerunning PaddyTomiller rewrites the miller fields before they are read on the next
            // lines, so the total and its parts come from the same query.
            paramTomiller.Value = this.PaddyTomiller();
            paramTomillerMota.Value = issueToMillerMota;
            paramTomillerPatla.Value = issueToMillerPatla;
            paramTomillerSarna.Value = issueToMillerSarna;
            // Same for PaddyToSK: the SK fields are refreshed just before the three lines that
            // read them.
            paramToSK.Value = this.PaddyToSK();
            paramToSKMota.Value = issueToSKMota;
            paramToSKPatla.Value = issueToSKPatla;
            paramToSKSarna.Value = issueToSKSarna;
            // The only place PaddyToFCI runs, so the FCI fields stay unset until this line.
            paramToFCI.Value = this.PaddyToFCI();
            paramGunnyBagReceived.Value = this.GunnyBagReceived();
            // Bags used is the purchase receipts' NewBags sum plus the issue-table total, e.g. 300
            // + 200 = 500.
            paramGunnyBagUsed.Value = totalbagsused + this.GunnyBagsIssued();
            // Runs the distinct-farmer query now; its count is not stored in any field.
            totalGainedFarmers.Value = totalFarmerGained();
            balanceMota.Value = stkMota;
            balancePatla.Value = stkPatla;
            balanceSarna.Value = stkSarna;
            paramPaddyMota.Value = totalPaddyPurchasedMota;
            paramPaddyPatla.Value = totalPaddyPurchasedPatla;
            paramPaddySarna.Value = totalPaddyPurchasedSarna;
            // The shortage values come from calShortage at the start of the handler.
            ShortageMota.Value = stgMota;
            ShortagePatla.Value = stgPatla;
            ShortageSarna.Value = stgSarna;
            AmountChequePaid.Value = netAmountCheque;
            // The bag total from receipts with fromWhereType '6', computed at this point.
            bagsFromFarmer.Value = GunnyBagsFromFarmers();

            // The class fields are named LoanSociety and LoanJilaSahakariBank, so the parameter
            // objects carry a trailing 1.
            LoanSociety1.Value = LoanSociety;
            LoanJilaSahakariBank1.Value = LoanJilaSahakariBank;

            // Each typed receipt method reloads the whole GunnyBagsReceipt table for its emptiness
            // check before its own sum.
            HDPEBAGS.Value = GunnyBagHDPEReceived();
            JUTEBAGS.Value = GunnyBagJUTEReceived();
            JUTEBAGSOLD.Value = GunnyBagJUTEOLDReceived();
            PDSBAGS.Value = GunnyBagPDSReceived();
            // Issued per type is that type's bags on purchase receipts plus that type's bags in
            // the issue table, e.g. 150 HDPE on receipts + 90 issued = 240.
            HDPEISSUED.Value = totalHDPEbagsused + GunnyBagsHDPEIssued();
            JUTEISSUED.Value = totalJUTEbagsused + GunnyBagsJUTEIssued();
            JUTEOLDISSUED.Value = totalJUTEOLDbagsused + GunnyBagsJUTEOLDIssued();
            // PDSISSUED takes only the purchase-receipt PDS count.
            PDSISSUED.Value = totalPDSbagsused;
            // Each MillnSK figure adds the miller and Sangrahan Kendra counts of one bag type,
            // e.g. 70 + 30 = 100.
            MillnSKHDPE.Value = totalMillHDPEBagsused + totalSKHDPEBagsused;
            MillnSKJUTE.Value = totalMillJUTEBagsused + totalSKJUTEBagsused;
            MillnSKJUTEOLD.Value = totalMillJUTEOLDBagsused + totalSKJUTEOLDBagsused;
            MillnSKPDS.Value = totalMillPDSBagsused + totalSKPDSBagsused;
            // The PADDY parameters repeat the per-type purchase-receipt counts without any
            // issue-table term.
            PADDYHDPE.Value = totalHDPEbagsused;
            PADDYJUTE.Value = totalJUTEbagsused;
            PADDYJUTEOLD.Value = totalJUTEOLDbagsused;
            PADDYPDS.Value = totalPDSbagsused;
            // Rerunning GunnyBagsDamaged refreshes the four damage fields just before the Damage
            // parameters read them.
            TotalDamage.Value = GunnyBagsDamaged();
            DamageHDPE.Value = bHDPEDamage;
            DamageJUTE.Value = bJuteDamage;
            DamageJUTEOLD.Value = bJuteOLDDamage;
            DamagePDS.Value = bPDSDamage;
            // Parameter definitions are looked up by name. Every string key below must match a
            // parameter name defined in NodalSummaryReport exactly.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions paramFieldDefs0;
            paramFieldDefs0 = cryRpt.DataDefinition.ParameterFields;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef0;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef1;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef2;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef3;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef4;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef5;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef6;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef7;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef8;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef9;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef10;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef11;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef12;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef13;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef14;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef15;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef16;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef17;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef18;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef19;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef20;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef21;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef22;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef23;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef24;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef25;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef26;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef27;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef28;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef29;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef30;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef31;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef32;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef33;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef34;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef35;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef36;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef37;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef38;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef39;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef40;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef41;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef42;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef43;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef44;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef45;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef46;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef47;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef48;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition paramFieldDef49;

            //Applying Paramter for TotalCrop PaddyPurchased
            paramFieldDef0 = paramFieldDefs0["paramTotalPaddy"];
            // For each parameter, the same three steps run in order: take the definition's
            // CurrentValues, add the one discrete value, and call ApplyCurrentValues. The value
            // reaches the report only through that apply call.
            values0 = paramFieldDef0.CurrentValues;
            values0.Add(paramTotalPaddy);
            paramFieldDef0.ApplyCurrentValues(values0);

            paramFieldDef1 = paramFieldDefs0["paramTotalAmount"];
            values0 = paramFieldDef1.CurrentValues;
            values0.Add(paramTotalAmount);
            paramFieldDef1.ApplyCurrentValues(values0);

            paramFieldDef2 = paramFieldDefs0["paramAmountAgainstCredit"];
            values0 = paramFieldDef2.CurrentValues;
            values0.Add(paramAmountAgainstCredit);
            paramFieldDef2.ApplyCurrentValues(values0);

            paramFieldDef3 = paramFieldDefs0["paramNetPayment"];
            values0 = paramFieldDef3.CurrentValues;
            values0.Add(paramNetPayment);
            paramFieldDef3.ApplyCurrentValues(values0);

            paramFieldDef4 = paramFieldDefs0["paramTomillerMota"];
            values0 = paramFieldDef4.CurrentValues;
            values0.Add(paramTomillerMota);
            paramFieldDef4.ApplyCurrentValues(values0);

            paramFieldDef5 = paramFieldDefs0["paramTomillerPatla"];
            values0 = paramFieldDef5.CurrentValues;
            values0.Add(paramTomillerPatla);
            paramFieldDef5.ApplyCurrentValues(values0);

            paramFieldDef6 = paramFieldDefs0["paramTomillerSarna"];
            values0 = paramFieldDef6.CurrentValues;
            values0.Add(paramTomillerSarna);
            paramFieldDef6.ApplyCurrentValues(values0);

            paramFieldDef7 = paramFieldDefs0["paramTomiller"];
            values0 = paramFieldDef7.CurrentValues;
            values0.Add(paramTomiller);
            paramFieldDef7.ApplyCurrentValues(values0);

            paramFieldDef8 = paramFieldDefs0["paramToSKMota"];
            values0 = paramFieldDef8.CurrentValues;
            values0.Add(paramToSKMota);
            paramFieldDef8.ApplyCurrentValues(values0);

            paramFieldDef9 = paramFieldDefs0["paramToSKPatla"];
            values0 = paramFieldDef9.CurrentValues;
            values0.Add(paramToSKPatla);
            paramFieldDef9.ApplyCurrentValues(values0);

            paramFieldDef10 = paramFieldDefs0["paramToSKSarna"];
            values0 = paramFieldDef10.CurrentValues;
            values0.Add(paramToSKSarna);
            paramFieldDef10.ApplyCurrentValues(values0);

            paramFieldDef11 = paramFieldDefs0["paramToSK"];
            values0 = paramFieldDef11.CurrentValues;
            values0.Add(paramToSK);
            paramFieldDef11.ApplyCurrentValues(values0);

            paramFieldDef12 = paramFieldDefs0["paramToFCI"];
            values0 = paramFieldDef12.CurrentValues;
            values0.Add(paramToFCI);
            paramFieldDef12.ApplyCurrentValues(values0);

            paramFieldDef13 = paramFieldDefs0["paramGunnyBagReceived"];
            values0 = paramFieldDef13.CurrentValues;
            values0.Add(paramGunnyBagReceived);
            paramFieldDef13.ApplyCurrentValues(values0);

            paramFieldDef14 = paramFieldDefs0["paramGunnyBagUsed"];
            values0 = paramFieldDef14.CurrentValues;
            values0.Add(paramGunnyBagUsed);
            paramFieldDef14.ApplyCurrentValues(values0);

            paramFieldDef15 = paramFieldDefs0["totalGainedFarmers"];
            values0 = paramFieldDef15.CurrentValues;
            values0.Add(totalGainedFarmers);
            paramFieldDef15.ApplyCurrentValues(values0);

            paramFieldDef16 = paramFieldDefs0["balanceMota"];
            values0 = paramFieldDef16.CurrentValues;
            values0.Add(balanceMota);
            paramFieldDef16.ApplyCurrentValues(values0);

            paramFieldDef17 = paramFieldDefs0["balancePatla"];
            values0 = paramFieldDef17.CurrentValues;
            values0.Add(balancePatla);
            paramFieldDef17.ApplyCurrentValues(values0);

            paramFieldDef18 = paramFieldDefs0["balanceSarna"];
            values0 = paramFieldDef18.CurrentValues;
            values0.Add(balanceSarna);
            paramFieldDef18.ApplyCurrentValues(values0);

            paramFieldDef19 = paramFieldDefs0["paramPaddyMota"];
            values0 = paramFieldDef19.CurrentValues;
            values0.Add(paramPaddyMota);
            paramFieldDef19.ApplyCurrentValues(values0);

            paramFieldDef20 = paramFieldDefs0["paramPaddyPatla"];
            values0 = paramFieldDef20.CurrentValues;
            values0.Add(paramPaddyPatla);
            paramFieldDef20.ApplyCurrentValues(values0);

            paramFieldDef21 = paramFieldDefs0["paramPaddySarna"];
            values0 = paramFieldDef21.CurrentValues;
            values0.Add(paramPaddySarna);
            paramFieldDef21.ApplyCurrentValues(values0);

            paramFieldDef22 = paramFieldDefs0["ShortageMota"];
            values0 = paramFieldDef22.CurrentValues;
            values0.Add(ShortageMota);
            paramFieldDef22.ApplyCurrentValues(values0);

            paramFieldDef23 = paramFieldDefs0["ShortagePatla"];
            values0 = paramFieldDef23.CurrentValues;
            values0.Add(ShortagePatla);
            paramFieldDef23.ApplyCurrentValues(values0);

            paramFieldDef24 = paramFieldDefs0["ShortageSarna"];
            values0 = paramFieldDef24.CurrentValues;
            values0.Add(ShortageSarna);
            paramFieldDef24.ApplyCurrentValues(values0);

            paramFieldDef25 = paramFieldDefs0["AmountChequePaid"];
            values0 = paramFieldDef25.CurrentValues;
            values0.Add(AmountChequePaid);
            paramFieldDef25.ApplyCurrentValues(values0);

            paramFieldDef26 = paramFieldDefs0["bagsFromFarmer"];
            values0 = paramFieldDef26.CurrentValues;
            values0.Add(bagsFromFarmer);
            paramFieldDef26.ApplyCurrentValues(values0);

            // The report parameter is named LoanSociety, but the value object is LoanSociety1,
            // which holds the society loan sum.
            paramFieldDef27 = paramFieldDefs0["LoanSociety"];
            values0 = paramFieldDef27.CurrentValues;
            values0.Add(LoanSociety1);
            paramFieldDef27.ApplyCurrentValues(values0);

            // Same naming split for the district cooperative bank loan parameter.
            paramFieldDef28 = paramFieldDefs0["LoanJilaSahakariBank"];
            values0 = paramFieldDef28.CurrentValues;
            values0.Add(LoanJilaSahakariBank1);
            paramFieldDef28.ApplyCurrentValues(values0);

            paramFieldDef29 = paramFieldDefs0["HDPEBAGS"];
            values0 = paramFieldDef29.CurrentValues;
            values0.Add(HDPEBAGS);
            paramFieldDef29.ApplyCurrentValues(values0);

            paramFieldDef30 = paramFieldDefs0["JUTEBAGS"];
            values0 = paramFieldDef30.CurrentValues;
            values0.Add(JUTEBAGS);
            paramFieldDef30.ApplyCurrentValues(values0);

            paramFieldDef31 = paramFieldDefs0["JUTEBAGSOLD"];
            values0 = paramFieldDef31.CurrentValues;
            values0.Add(JUTEBAGSOLD);
            paramFieldDef31.ApplyCurrentValues(values0);

            paramFieldDef32 = paramFieldDefs0["PDSBAGS"];
            values0 = paramFieldDef32.CurrentValues;
            values0.Add(PDSBAGS);
            paramFieldDef32.ApplyCurrentValues(values0);

            paramFieldDef33 = paramFieldDefs0["HDPEISSUED"];
            values0 = paramFieldDef33.CurrentValues;
            values0.Add(HDPEISSUED);
            paramFieldDef33.ApplyCurrentValues(values0);

            paramFieldDef34 = paramFieldDefs0["JUTEISSUED"];
            values0 = paramFieldDef34.CurrentValues;
            values0.Add(JUTEISSUED);
            paramFieldDef34.ApplyCurrentValues(values0);

            paramFieldDef35 = paramFieldDefs0["JUTEOLDISSUED"];
            values0 = paramFieldDef35.CurrentValues;
            values0.Add(JUTEOLDISSUED);
            paramFieldDef35.ApplyCurrentValues(values0);

            paramFieldDef36 = paramFieldDefs0["PDSISSUED"];
            values0 = paramFieldDef36.CurrentValues;
            values0.Add(PDSISSUED);
            paramFieldDef36.ApplyCurrentValues(values0);

            paramFieldDef37 = paramFieldDefs0["MillnSKHDPE"];
            values0 = paramFieldDef37.CurrentValues;
            values0.Add(MillnSKHDPE);
            paramFieldDef37.ApplyCurrentValues(values0);

            paramFieldDef38 = paramFieldDefs0["MillnSKJUTE"];
            values0 = paramFieldDef38.CurrentValues;
            values0.Add(MillnSKJUTE);
            paramFieldDef38.ApplyCurrentValues(values0);

            paramFieldDef39 = paramFieldDefs0["MillnSKJUTEOLD"];
            values0 = paramFieldDef39.CurrentValues;
            values0.Add(MillnSKJUTEOLD);
            paramFieldDef39.ApplyCurrentValues(values0);

            paramFieldDef40 = paramFieldDefs0["MillnSKPDS"];
            values0 = paramFieldDef40.CurrentValues;
            values0.Add(MillnSKPDS);
            paramFieldDef40.ApplyCurrentValues(values0);

            paramFieldDef41 = paramFieldDefs0["PADDYHDPE"];
            values0 = paramFieldDef41.CurrentValues;
            values0.Add(PADDYHDPE);
            paramFieldDef41.ApplyCurrentValues(values0);

            paramFieldDef42 = paramFieldDefs0["PADDYJUTE"];
            values0 = paramFieldDef42.CurrentValues;
            values0.Add(PADDYJUTE);
            paramFieldDef42.ApplyCurrentValues(values0);

            paramFieldDef43 = paramFieldDefs0["PADDYJUTEOLD"];
            values0 = paramFieldDef43.CurrentValues;
            values0.Add(PADDYJUTEOLD);
            paramFieldDef43.ApplyCurrentValues(values0);

            paramFieldDef44 = paramFieldDefs0["PADDYPDS"];
            values0 = paramFieldDef44.CurrentValues;
            values0.Add(PADDYPDS);
            paramFieldDef44.ApplyCurrentValues(values0);

            // TotalDamage carries the sum returned by GunnyBagsDamaged; the four parameters after
            // it carry its parts.
            paramFieldDef45 = paramFieldDefs0["TotalDamage"];
            values0 = paramFieldDef45.CurrentValues;
            values0.Add(TotalDamage);
            paramFieldDef45.ApplyCurrentValues(values0);

            paramFieldDef46 = paramFieldDefs0["DamageHDPE"];
            values0 = paramFieldDef46.CurrentValues;
            values0.Add(DamageHDPE);
            paramFieldDef46.ApplyCurrentValues(values0);

            paramFieldDef47 = paramFieldDefs0["DamageJUTE"];
            values0 = paramFieldDef47.CurrentValues;
            values0.Add(DamageJUTE);
            paramFieldDef47.ApplyCurrentValues(values0);

            paramFieldDef48 = paramFieldDefs0["DamageJUTEOLD"];
            values0 = paramFieldDef48.CurrentValues;
            values0.Add(DamageJUTEOLD);
            paramFieldDef48.ApplyCurrentValues(values0);

            paramFieldDef49 = paramFieldDefs0["DamagePDS"];
            values0 = paramFieldDef49.CurrentValues;
            values0.Add(DamagePDS);
            paramFieldDef49.ApplyCurrentValues(values0);

            // Assigned only after all fifty parameters are applied, so each one already holds a
            // value when the viewer renders the report.
            crystalReportViewer1.ReportSource = cryRpt;

        }
        /// <summary>
        /// When disposing, the viewer's report is closed through CommonTasks.closeReport before the
        /// designer components and the base form are disposed. A finalizer-path call (disposing
        /// false) skips both and goes straight to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) CommonTasks.closeReport(crystalReportViewer1);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. It docks the viewer to fill the form, wires the Load handler that drives
        /// all computation, sets the fixed window title, and opens the form maximized and centered.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(1028, 619);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // totalSummaryViewer1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 619);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "totalSummaryViewer1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "अब तक की धान खरीदी का विवरण ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion
    }
}

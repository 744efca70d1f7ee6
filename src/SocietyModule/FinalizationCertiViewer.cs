/*
 * Builds the finalization certificate. When the docked Crystal Reports viewer loads, the form runs
 * a fixed series of aggregate SQL queries over the paddy receipt, issue, stock and gunny-bag
 * tables and stores each total in a public field. It then copies those fields into named
 * parameters of a FinalizationCertiReport and shows that report. Each calculation method writes
 * its own group of fields, and where two methods write the same field the one the load handler
 * calls later decides the value. All data objects are built in the constructor on one shared OleDb
 * Common instance. If any calculation throws, the message is shown and no report is bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;

namespace SocietyModule
{
    /// <summary>
    /// Shows the finalization certificate report.
    /// </summary>
    public class FinalizationCertiViewer : System.Windows.Forms.Form
    {
        #region Variable Declaration

        /// <summary>
        /// Bag counts filled by GunnyBagReceived. RecvFromPDS and RecvFromKisan end up as net
        /// values, and RecvFromPDSDMO and MaizeHDPE hold the amounts subtracted from them.
        /// </summary>
        public long RecvFromPDS = 0;
        public long RecvFromKisan = 0;
        public long MaizeHDPE = 0;
        public long RecvFromPDSDMO = 0;

        /// <summary>
        /// Paddy weights per variety as doubles. The purchased totals come from calPaddyRecv and
        /// the issue totals from PaddyTomiller, PaddyToSK and PaddyToFCI. StockMota/Patla/Sarna are
        /// read from the Stg table by calStock, and the fields ending in O are read from the STOCK
        /// table by calStockOri. The purchase and issue methods write 0 to their fields when their
        /// base table has no rows.
        /// </summary>
        public double totalPaddyPurchasedMota = 0;
        public double totalPaddyPurchasedPatla = 0;
        public double totalPaddyPurchasedSarna = 0;
        public double issueToMillerMota = 0;
        public double issueToMillerPatla = 0;
        public double issueToMillerSarna = 0;
        public double issueToFCIMota = 0;
        public double issueToFCIPatla = 0;
        public double issueToFCISarna = 0;
        public double issueToSKMota = 0;
        public double issueToSKPatla = 0;
        public double issueToSKSarna = 0;
        public double StockMota = 0;
        public double StockPatla = 0;
        public double StockSarna = 0;
        public double StockMotaO = 0;
        public double StockPatlaO = 0;
        public double StockSarnaO = 0;
        /// <summary>
        /// Gunny-bag counts. Receipts come from GunnyBagReceived, empty-bag issues from
        /// sumofbagsIssueToOthers, full bags sent out from PaddyTomiller, BagToSK and BagsToFCI,
        /// and TotDamageBags from DamageBags.
        /// </summary>
        public long RecvFromDMO = 0;
        public long RecvFromSociety = 0;
        public long RecvFromSK = 0;
        public long OpeningStock = 0;
        public long RecvFromFrm = 0;
        public long IssueToBagDMO = 0;
        public long IssueToBagSociety = 0;
        public long IssueToBagFullSK = 0;
        public long IssueToBagFullFCI = 0;
        public long IssueToBagEmptySK = 0;
        public long IssueToBagEmptyMill = 0;
        public long IssueToBagFullMiller = 0;
        public long TotDamageBags = 0;

        /// <summary>
        /// calPaddyRecv sets totalbagsused to a rounded-up figure. Neither of these two fields is
        /// passed to a report parameter in crystalReportViewer1_Load.
        /// </summary>
        public long totalbagsused = 0;
        public long totalbagsissued = 0;

        /// <summary>
        /// Outstanding bag balances filled by AmanakBagsDeduction. Each one is the received total
        /// minus the returned total for one BagsType and Years group of the locked-bag query.
        /// </summary>
        public long AmanakJute = 0;
        public long AmanakJuteOLD = 0;
        public long AmanakPDS = 0;
        public long AmanakHDPE = 0;
        public long Amanak1213 = 0;
        public long Amanak1314 = 0;
        public long Amanak1415 = 0;
        public long Amanak1516 = 0;
        public long Amanak1617 = 0;
        public long AmanakMill = 0;

        /// <summary>
        /// Sums of locked IssuetoSKHistory rows for this purchase centre, read by
        /// PaddyToParivahanVasuli. The load handler adds all nine into the single DeductTotBags
        /// parameter, so the report receives only their total.
        /// </summary>
        public long Deduct_1213 = 0;
        public long Deduct_1314 = 0;
        public long Deduct_1415 = 0;
        public long Deduct_1516 = 0;
        public long Deduct_1617 = 0;
        public long Deduct_PDS = 0;
        public long Deduct_MillPrev = 0;
        public long Deduct_JuteOLD = 0;
        public long Deduct_Farmer = 0;

        /// <summary>
        /// Data-access objects created in the constructor. Every one except iniSocObj is bound to
        /// the shared cCommon instance, and each calculation method issues its raw SQL through one
        /// of them via selectAll and selectAny.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.ReceiptOfPaddy rpaddyobj = null;
        public Data.IssueToMiller millerobj = null;
        public Data.IssueToSangrahanKendra skobj = null;
        public Data.IssueToFCI fciobj = null;
        public Data.ReceivedBySK rskobj = null;
        public Data.ReceivedByFC rfciobj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.FarmerReg farobj = null;
        public Data.Stg stkobj = null;
        public Data.STOCK stk = null;
        public Data.ROPBagsReplacingHistory dmgBagsObj = null;
        public Data.IniDistSociety iniSocObj = null;
        /// <summary>
        /// Intermediate product and its rounded value used by calPaddyRecv. They are private
        /// fields, but no other method in this class reads them.
        /// </summary>
        private double x;
        private long y;

        #endregion Class Member Declaration
        /// <summary>
        /// The viewer that fills the form. Its Load event runs every calculation and binds the
        /// report, and Dispose passes it to CommonTasks.closeReport.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// InitializeComponent runs first so that crystalReportViewer1 exists and its Load handler
        /// is attached. The data objects are built afterwards, and they are all in place before the
        /// handler fires, because that only happens once the viewer loads.
        /// </summary>
        public FinalizationCertiViewer()

        {
            InitializeComponent();
            // One Common instance of DbType.Oledb is handed to every data object below, so all
            // queries in this form go through the same Common.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            rpaddyobj = new Data.ReceiptOfPaddy(cCommon);
            millerobj = new Data.IssueToMiller(cCommon);
            skobj = new Data.IssueToSangrahanKendra(cCommon);
            rskobj = new Data.ReceivedBySK(cCommon);
            fciobj = new Data.IssueToFCI(cCommon);
            rfciobj = new Data.ReceivedByFC(cCommon);
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            farobj = new Data.FarmerReg(cCommon);
            stkobj = new Data.Stg(cCommon);
            stk = new Data.STOCK(cCommon);
            dmgBagsObj = new Data.ROPBagsReplacingHistory(cCommon);
            // IniDistSociety is built without the Common instance. Its pur_centercode is read in
            // PaddyToParivahanVasuli to restrict that method's history query to one purchase
            // centre.
            iniSocObj = new Data.IniDistSociety();
        }

        #endregion Constructor

        #region Calculation Methods

        public void calStockOri()
        {
            DataRow dr;
            // Sorting by Commodity_ID is the only thing tying rows 0, 1 and 2 to Mota, Patla and
            // Sarna. Changing the sort changes which variety each value lands in.
            string where = " order by Commodity_ID";
            DataSet ds2 = stk.selectAll(where);
            dr = ds2.Tables[0].Rows[0];
            DataRow dr1 = ds2.Tables[0].Rows[1];
            DataRow dr2 = ds2.Tables[0].Rows[2];
            StockMotaO = Convert.ToDouble(dr["CurrentStock"]);
            StockPatlaO = Convert.ToDouble(dr1["CurrentStock"]);
            StockSarnaO = Convert.ToDouble(dr2["CurrentStock"]);
        }

        /// <summary>
        /// This methods calculates the total stock.
        /// </summary>
        public void calStock()
        {
            DataRow dr;
            string where = " order by Commodity_ID";
            // Same positional three-row read as calStockOri, but from the Stg table's SQty column.
            // These values go to the report's balanceMota/Patla/Sarna parameters, while
            // calStockOri's values go to the StockMota/Patla/Sarna parameters.
            DataSet ds2 = stkobj.selectAll(where);
            dr = ds2.Tables[0].Rows[0];
            DataRow dr1 = ds2.Tables[0].Rows[1];
            DataRow dr2 = ds2.Tables[0].Rows[2];
            StockMota = Convert.ToDouble(dr["SQty"]);
            StockPatla = Convert.ToDouble(dr1["SQty"]);
            StockSarna = Convert.ToDouble(dr2["SQty"]);
        }

        /// <summary>
        /// This methods calculates the paddy issued to miller.
        /// </summary>
        public void PaddyTomiller()
        {
            // selectAll serves only as an existence check. When IssueToMiller has rows, one
            // aggregate query sums the weights and bags of every row whose opration is not
            // Deleted.
            DataSet ds2 = millerobj.selectAll();
            if (ds2.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT DISTINCTROW Sum([IssueToMiller].[U_MotaWeight]) AS [Sum Of U_MotaWeight], Sum([IssueToMiller].[U_PatlaWeight]) AS [Sum Of U_PatlaWeight], Sum([IssueToMiller].[U_SarnaWeight]) AS [Sum Of U_SarnaWeight],Sum([IssueToMiller].[NewBags]+[IssueToMiller].[OldBags]) AS [BagsToMiller] FROM IssueToMiller where opration <> 'Deleted' ";
                DataSet ds1 = millerobj.selectAny(selectCmd);
                DataRow dr1 = ds1.Tables[0].Rows[0];
                // A Sum over no matching rows returns DBNull, whose ToString is empty. The
                // empty-string test therefore turns it into 0 instead of letting Convert throw.
                // Example: if every row is marked Deleted, all three weights become 0.
                issueToMillerMota = dr1["Sum Of U_MotaWeight"].ToString() != "" && dr1["Sum Of U_MotaWeight"].ToString() != null ? Convert.ToDouble(dr1["Sum Of U_MotaWeight"]) : 0;
                issueToMillerPatla = dr1["Sum Of U_PatlaWeight"].ToString() != "" && dr1["Sum Of U_PatlaWeight"].ToString() != null ? Convert.ToDouble(dr1["Sum Of U_PatlaWeight"]) : 0;
                issueToMillerSarna = dr1["Sum Of U_SarnaWeight"].ToString() != "" && dr1["Sum Of U_SarnaWeight"].ToString() != null ? Convert.ToDouble(dr1["Sum Of U_SarnaWeight"]) : 0;
                // Bags per row are NewBags plus OldBags, then summed. Example: rows (10, 5) and
                // (20, 0) give 35.
                IssueToBagFullMiller = dr1["BagsToMiller"].ToString() != "" && dr1["BagsToMiller"].ToString() != null ? Convert.ToInt64(dr1["BagsToMiller"]) : 0;
            }
            else
            {
                issueToMillerMota = 0;
                issueToMillerPatla = 0;
                issueToMillerSarna = 0;
                IssueToBagFullMiller = 0;
            }
        }

        /// <summary>
        /// This methods calculates the paddy issued to sangrahan kendra.
        /// </summary>
        public void PaddyToSK()
        {
            // Same shape as PaddyTomiller over IssueToSangrahanKendra, reading the P_ weight
            // columns. The IssueToBagFullSK set here is overwritten by BagToSK, which the load
            // handler calls right after, so the FullBagToSK parameter comes from ReceivedBySK.
            DataSet ds4 = skobj.selectAll();
            if (ds4.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight],Sum([IssueToSangrahanKendra].[NewBags]+[IssueToSangrahanKendra].[OldBags]) AS [FullBagsToSk] FROM IssueToSangrahanKendra where opration <> 'Deleted' ";
                DataSet ds3 = skobj.selectAny(selectCmd);
                DataRow dr3 = ds3.Tables[0].Rows[0];
                issueToSKMota = dr3["Sum Of P_MotaWeight"].ToString() != "" && dr3["Sum Of P_MotaWeight"].ToString() != null ? Convert.ToDouble(dr3["Sum Of P_MotaWeight"]) : 0;
                issueToSKPatla = dr3["Sum Of P_PatlaWeight"].ToString() != "" && dr3["Sum Of P_PatlaWeight"].ToString() != null ? Convert.ToDouble(dr3["Sum Of P_PatlaWeight"]) : 0;
                issueToSKSarna = dr3["Sum Of P_SarnaWeight"].ToString() != "" && dr3["Sum Of P_SarnaWeight"].ToString() != null ? Convert.ToDouble(dr3["Sum Of P_SarnaWeight"]) : 0;
                IssueToBagFullSK = dr3["FullBagsToSk"].ToString() != "" && dr3["FullBagsToSk"].ToString() != null ? Convert.ToInt64(dr3["FullBagsToSk"]) : 0;
            }
            else
            {
                issueToSKMota = 0;
                issueToSKPatla = 0;
                issueToSKSarna = 0;
                IssueToBagFullSK = 0;
            }
        }

        public void BagToSK()
        {
            // Sums BagsMota, BagsPatla and BagsSarna over every ReceivedBySK row, with no opration
            // filter. Example: rows (3, 4, 5) and (1, 0, 0) give 13.
            DataSet ds4 = rskobj.selectAll();
            if (ds4.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT DISTINCTROW Sum([ReceivedBySK].[BagsMota]+[ReceivedBySK].[BagsPatla]+[ReceivedBySK].[BagsSarna])AS [FullBagsToSk] FROM ReceivedBySK ";
                DataSet ds3 = rskobj.selectAny(selectCmd);
                DataRow dr3 = ds3.Tables[0].Rows[0];
                IssueToBagFullSK = dr3["FullBagsToSk"].ToString() != "" && dr3["FullBagsToSk"].ToString() != null ? Convert.ToInt64(dr3["FullBagsToSk"]) : 0;
            }
            else
            {
                IssueToBagFullSK = 0;
            }
        }

        /// <summary>
        /// This methods calculates the paddy issued to fci.
        /// </summary>
        public void PaddyToFCI()
        {
            // Unlike the miller and SK queries, IssueToFCI is summed with no opration filter, so
            // every row counts. The bag count set here is replaced by BagsToFCI, which runs later
            // in the load handler.
            DataSet ds3 = fciobj.selectAll();
            if (ds3.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT DISTINCTROW Sum([IssueToFCI].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToFCI].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToFCI].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight], Sum([IssueToFCI].[NewBags]+[IssueToFCI].[OldBags]) AS [FullBagsToFCI] FROM IssueToFCI ";
                DataSet ds2 = fciobj.selectAny(selectCmd);
                DataRow dr2 = ds2.Tables[0].Rows[0];
                issueToFCIMota = dr2["Sum Of P_MotaWeight"].ToString() != "" && dr2["Sum Of P_MotaWeight"].ToString() != null ? Convert.ToDouble(dr2["Sum Of P_MotaWeight"]) : 0;
                issueToFCIPatla = dr2["Sum Of P_PatlaWeight"].ToString() != "" && dr2["Sum Of P_PatlaWeight"].ToString() != null ? Convert.ToDouble(dr2["Sum Of P_PatlaWeight"]) : 0;
                issueToFCISarna = dr2["Sum Of P_SarnaWeight"].ToString() != "" && dr2["Sum Of P_SarnaWeight"].ToString() != null ? Convert.ToDouble(dr2["Sum Of P_SarnaWeight"]) : 0;
                IssueToBagFullFCI = dr2["FullBagsToFCI"].ToString() != "" && dr2["FullBagsToFCI"].ToString() != null ? Convert.ToInt64(dr2["FullBagsToFCI"]) : 0;
            }
            else
            {
                issueToFCIMota = 0;
                issueToFCIPatla = 0;
                issueToFCISarna = 0;
                IssueToBagFullFCI = 0;
            }
        }

        public void BagsToFCI()
        {
            // The existence check runs on rfciobj's selectAll, but the sum reads
            // DistinctReceiveByFC. The result overwrites the full-bag count that PaddyToFCI
            // stored.
            DataSet ds3 = rfciobj.selectAll();
            if (ds3.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT DISTINCTROW Sum([DistinctReceiveByFC].[BagsMota]+[DistinctReceiveByFC].[BagsPatla]+[DistinctReceiveByFC].[BagsSarna]) AS [FullBagsToFCI] FROM DistinctReceiveByFC ";
                DataSet ds2 = rfciobj.selectAny(selectCmd);
                DataRow dr2 = ds2.Tables[0].Rows[0];
                IssueToBagFullFCI = dr2["FullBagsToFCI"].ToString() != "" && dr2["FullBagsToFCI"].ToString() != null ? Convert.ToInt64(dr2["FullBagsToFCI"]) : 0;
            }
            else
            {
                IssueToBagFullFCI = 0;
            }
        }

        public void DamageBags()
        {
            // Sums the four damage columns over history rows joined to paddy receipts that are not
            // Deleted. It then adds the excess of P_MillerOnceUsed over U_MillerOnceUsed, which
            // iif clamps at zero. Example: damage sums 4+6+2+3 make 15; with P 40 and U 25 the
            // total is 30, and with U 50 it stays 15.
            DataSet ds = dmgBagsObj.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags, sum(ROPBagsReplacingHistory.D_HDPEBags) + sum(ROPBagsReplacingHistory.D_JuteBags) +sum(ROPBagsReplacingHistory.D_JuteBagsOld) + sum(ROPBagsReplacingHistory.D_PDSBags)+ iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) as TotalDamageBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
                DataSet ds1 = dmgBagsObj.selectAny(selectCmd);
                DataRow dr1 = ds1.Tables[0].Rows[0];
                TotDamageBags = dr1["TotalDamageBags"].ToString() != "" && dr1["TotalDamageBags"].ToString() != null ? Convert.ToInt64(dr1["TotalDamageBags"]) : 0;
            }
            else
            {
                TotDamageBags = 0;
            }
        }

        public void PaddyToParivahanVasuli()
        {
            // The existence check is on GunnyBagsReceipt, while the figures come from
            // IssuetoSKHistory rows with Locked='Y' for this purchase centre. The query also
            // returns weight and quantity sums, which this method does not read.
            DataSet ds4 = gbagobj.selectAll();
            if (ds4.Tables[0].Rows.Count > 0)
            {
                // Single quotes in pur_centercode are doubled so that the value stays inside the
                // SQL string literal.
                string selectCmd = "SELECT sum(IssuetoSKHistory.R_PaddyMotaW) as R_PaddyMotaW, sum(IssuetoSKHistory.R_PaddyPatlaW) as R_PaddyPatlaW, sum(IssuetoSKHistory.R_PaddySarnaW) as R_PaddySarnaW, sum(IssuetoSKHistory.R_PaddyMotaW+IssuetoSKHistory.R_PaddyPatlaW+ IssuetoSKHistory.R_PaddySarnaW) as totQty,sum(IssuetoSKHistory.R_Year_1213) as R_Year_1213, sum(IssuetoSKHistory.R_Year_1314) as R_Year_1314, sum(IssuetoSKHistory.R_Year_1415) as R_Year_1415, sum(IssuetoSKHistory.R_Year_1516) as R_Year_1516, sum(IssuetoSKHistory.R_Year_1617) as R_Year_1617, sum(IssuetoSKHistory.R_PDSBags) as R_PDSBags,sum(IssuetoSKHistory.R_MillerOnceUsed) as R_MillerOnceUsed,sum(IssuetoSKHistory.R_HDPEBags) as R_HDPEBags,sum(IssuetoSKHistory.R_JuteBagsOld) as R_JuteBagsOld FROM IssuetoSKHistory where IssuetoSKHistory.Locked='Y' and PC_ID='" + iniSocObj.pur_centercode.ToString().Replace("'", "''") + "'";
                DataSet ds3 = gbagobj.selectAny(selectCmd);
                DataRow dr3 = ds3.Tables[0].Rows[0];
                Deduct_1213 = dr3["R_Year_1213"].ToString() != "" && dr3["R_Year_1213"].ToString() != null ? Convert.ToInt64(dr3["R_Year_1213"]) : 0;
                Deduct_1314 = dr3["R_Year_1314"].ToString() != "" && dr3["R_Year_1314"].ToString() != null ? Convert.ToInt64(dr3["R_Year_1314"]) : 0;
                Deduct_1415 = dr3["R_Year_1415"].ToString() != "" && dr3["R_Year_1415"].ToString() != null ? Convert.ToInt64(dr3["R_Year_1415"]) : 0;
                Deduct_1516 = dr3["R_Year_1516"].ToString() != "" && dr3["R_Year_1516"].ToString() != null ? Convert.ToInt64(dr3["R_Year_1516"]) : 0;
                Deduct_1617 = dr3["R_Year_1617"].ToString() != "" && dr3["R_Year_1617"].ToString() != null ? Convert.ToInt64(dr3["R_Year_1617"]) : 0;
                Deduct_PDS = dr3["R_PDSBags"].ToString() != "" && dr3["R_PDSBags"].ToString() != null ? Convert.ToInt64(dr3["R_PDSBags"]) : 0;
                Deduct_MillPrev = dr3["R_MillerOnceUsed"].ToString() != "" && dr3["R_MillerOnceUsed"].ToString() != null ? Convert.ToInt64(dr3["R_MillerOnceUsed"]) : 0;
                Deduct_JuteOLD = dr3["R_JuteBagsOld"].ToString() != "" && dr3["R_JuteBagsOld"].ToString() != null ? Convert.ToInt64(dr3["R_JuteBagsOld"]) : 0;
                // Deduct_Farmer takes the R_HDPEBags sum. Each of the nine sums falls back to 0
                // when the query returns DBNull.
                Deduct_Farmer = dr3["R_HDPEBags"].ToString() != "" && dr3["R_HDPEBags"].ToString() != null ? Convert.ToInt64(dr3["R_HDPEBags"]) : 0;
            }
            else
            {
                Deduct_1213 = 0;
                Deduct_1314 = 0;
                Deduct_1415 = 0;
                Deduct_1516 = 0;
                Deduct_1617 = 0;
                Deduct_PDS = 0;
                Deduct_MillPrev = 0;
                Deduct_JuteOLD = 0;
                Deduct_Farmer = 0;
            }
        }

        public void GunnyBagReceived()
        {
            // Runs one Sum query per fromWhereType code over GunnyBagsReceipt, always skipping
            // rows whose opration is Deleted or INSERT. The empty branch resets every receipt
            // field except RecvFromPDSDMO.
            DataSet ds1 = gbagobj.selectAll();
            if (ds1.Tables[0].Rows.Count > 0)
            {
                //from DMO
                string selectCmd = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='1' and opration not in('Deleted','INSERT') ";
                DataSet ds2 = gbagobj.selectAny(selectCmd);
                DataRow dr2 = ds2.Tables[0].Rows[0];
                RecvFromDMO = dr2["Sum Of NoOfBags"].ToString() != "" && dr2["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr2["Sum Of NoOfBags"]) : 0;

                //from SK
                string selectCmd1 = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='2' and opration not in('Deleted','INSERT') ";
                DataSet ds3 = gbagobj.selectAny(selectCmd1);
                DataRow dr3 = ds3.Tables[0].Rows[0];
                RecvFromSK = dr3["Sum Of NoOfBags"].ToString() != "" && dr3["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr3["Sum Of NoOfBags"]) : 0;

                //from Society
                string selectCmd2 = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='3' and opration not in('Deleted','INSERT') ";
                DataSet ds4 = gbagobj.selectAny(selectCmd2);
                DataRow dr4 = ds4.Tables[0].Rows[0];
                RecvFromSociety = dr4["Sum Of NoOfBags"].ToString() != "" && dr4["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr4["Sum Of NoOfBags"]) : 0;

                //Opening Stock
                string selectCmd3 = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='4' and opration not in('Deleted','INSERT') ";
                DataSet ds5 = gbagobj.selectAny(selectCmd3);
                DataRow dr5 = ds5.Tables[0].Rows[0];
                OpeningStock = dr5["Sum Of NoOfBags"].ToString() != "" && dr5["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr5["Sum Of NoOfBags"]) : 0;

                //PDSBags Stock
                string selectCmd4 = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='1' and BagsType='PDSBAGS' and opration not in('Deleted','INSERT') ";
                // Subset of the fromWhereType '1' receipts restricted to PDSBAGS. It is not
                // reported itself; it is subtracted from the PDS stock below.
                DataSet ds6 = gbagobj.selectAny(selectCmd4);
                DataRow dr6 = ds6.Tables[0].Rows[0];
                RecvFromPDSDMO = dr6["Sum Of NoOfBags"].ToString() != "" && dr6["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr6["Sum Of NoOfBags"]) : 0;

                string selectCmd5 = "SELECT CurrentStock AS [RecvPDS] FROM GunnyBagsRemaining where Commodity_ID = '03'";
                DataSet ds7 = gbagobj.selectAny(selectCmd5);
                // GunnyBagsRemaining has no row until the remaining gunny bags screen is saved;
                // nothing is then counted from PDS.
                if (ds7.Tables[0].Rows.Count > 0)
                {
                    DataRow dr7 = ds7.Tables[0].Rows[0];
                    RecvFromPDS = dr7["RecvPDS"].ToString() != "" && dr7["RecvPDS"].ToString() != null ? Convert.ToInt64(dr7["RecvPDS"]) : 0;
                    // Example: a CurrentStock of 1200 with 200 PDS bags from source '1' gives
                    // RecvFromPDS = 1000. The result goes negative if those receipts exceed the
                    // stored stock.
                    RecvFromPDS = RecvFromPDS - RecvFromPDSDMO;
                }
                else
                {
                    RecvFromPDS = 0;
                }

                //Recv From Farmer
                string selectCmd6 = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='6' and opration not in('Deleted','INSERT') ";
                // The fromWhereType '6' total goes to the bagsFromFarmers parameter, and the '8'
                // total below goes to RecvfrmKisan.
                DataSet ds8 = gbagobj.selectAny(selectCmd6);
                DataRow dr8 = ds8.Tables[0].Rows[0];
                RecvFromFrm = dr8["Sum Of NoOfBags"].ToString() != "" && dr8["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr8["Sum Of NoOfBags"]) : 0;

                //RecvFromKisan
                string selectCmd7 = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='8' and opration not in('Deleted','INSERT') ";
                DataSet ds9 = gbagobj.selectAny(selectCmd7);
                DataRow dr9 = ds9.Tables[0].Rows[0];
                RecvFromKisan = dr9["Sum Of NoOfBags"].ToString() != "" && dr9["Sum Of NoOfBags"].ToString() != null ? Convert.ToInt64(dr9["Sum Of NoOfBags"]) : 0;

                // The maize HDPE count is read from ReceiptOfMaize, not GunnyBagsReceipt, even
                // though the query is issued through gbagobj. Maize rows with opration Deleted are
                // excluded.
                string selectCmd8 = "SELECT sum(ReceiptOfMaize.HDPEBags) As [Sum Of HDPEBags]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
                DataSet ds10 = gbagobj.selectAny(selectCmd8);
                DataRow dr10 = ds10.Tables[0].Rows[0];
                MaizeHDPE = Convert.ToInt64(dr10["Sum Of HDPEBags"].ToString() != "" && dr10["Sum Of HDPEBags"].ToString() != null ? Convert.ToInt64(dr10["Sum Of HDPEBags"]) : 0);

                // Example: 800 bags from code '8' and 300 maize HDPE bags leave 500 for the
                // RecvfrmKisan parameter.
                RecvFromKisan = RecvFromKisan - MaizeHDPE;
            }
            else
            {
                RecvFromDMO = 0;
                RecvFromSK = 0;
                RecvFromSociety = 0;
                OpeningStock = 0;
                RecvFromPDS = 0;
                RecvFromFrm = 0;
                RecvFromKisan = 0;
                MaizeHDPE = 0;
            }
        }
		
		/// <summary>
		/// Computes per-type and per-year bag balances from the Locked columns of receipts and
		/// issues, then maps chosen BagsType and Years pairs onto the Amanak fields. All fields are
		/// zeroed only when GunnyBagsReceipt has no rows. Otherwise only the fields whose group
		/// appears in the result are written.
		/// </summary>
		public void AmanakBagsDeduction()
		{
			// Reset for every row, so a branch never sees values left over from the previous row.
			long RecvBags = 0;
			long RetnBags = 0;
			DataSet ds5 = gbagobj.selectAll();
            if (ds5.Tables[0].Rows.Count > 0)
            {
				// sub totals the receipts' Locked column per BagsType and Years for rows with
				// Locked > '0'. sub2 totals the issues' Locked column for rows with a non-empty
				// Transferred. The union adds zero-valued groups for untransferred issues so those
				// groups still appear. The left join keeps receipt groups that have no issue
				// group, leaving retn null.
				string selectCmd = @"Select sub.Bags as recv,sub2.Bags as retn,sub.Bags-sub2.Bags as Bags,sub.BagsType,sub.Years from 
(SELECT sum(GunnyBagsReceipt.Locked) as Bags, GunnyBagsReceipt.BagsType,GunnyBagsReceipt.Years FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and GunnyBagsReceipt.Locked > '0' 
group by GunnyBagsReceipt.BagsType,GunnyBagsReceipt.Years) as sub 
Left join(Select sum(sub.Bags) as Bags,sub.BagsType,sub.Years  
from(select sum(GunnyBagsIssueTable.Locked) as Bags, GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years from GunnyBagsIssueTable where opration<>'Deleted' and Transferred <>'' 
group by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years union select 0 as Bags, GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years from GunnyBagsIssueTable where opration<>'Deleted'  and Transferred =''  
group by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years) as sub group by sub.BagsType,sub.Years) as sub2 on sub.BagsType=sub2.BagsType and sub.Years=sub2.Years";
				DataSet dsB = gbagobj.selectAny(selectCmd);
				// If the result is null or empty the loop is skipped. The Amanak fields then keep
				// whatever values they already hold.
				if(dsB != null)
				{
					if(dsB.Tables[0].Rows.Count > 0)
			        {
			            for (int i = 0; i < dsB.Tables[0].Rows.Count; i++)
			            {
			                DataRow drB = dsB.Tables[0].Rows[i];

							RecvBags = 0;
							RetnBags = 0;

			                // Each row updates at most one field: the first matching branch wins,
			                // and rows that match no branch are ignored. Example: recv 500 with a
			                // null retn reads retn as 0 and gives 500.
			                if (drB["BagsType"].ToString() == "JUTEBAGS" && drB["Years"].ToString() == "2014")
			                {			
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    Amanak1213 = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "JUTEBAGS" && drB["Years"].ToString() == "2015")
			                {			
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    Amanak1314 = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "JUTEBAGSOLD" && drB["Years"].ToString() == "2017")
			                {
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    Amanak1415 = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "JUTEBAGS" && drB["Years"].ToString() == "2018")
			                {
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    Amanak1516 = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "JUTEBAGS" && drB["Years"].ToString() == "2019")
			                {
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    Amanak1617 = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "MILLERBAGS")
			                {
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    AmanakMill = RecvBags - RetnBags;
			                }


			                else if (drB["BagsType"].ToString() == "JUTEBAGSOLD" && drB["Years"].ToString() == "2018")
			                {
								// JUTEBAGSOLD rows for 2017 go to Amanak1415 and those for 2018 go
								// here. JUTEBAGSOLD rows for any other year match no branch.
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    AmanakJuteOLD = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "HDPEBAGS")
			                {
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    AmanakHDPE = RecvBags - RetnBags;
			                }

			                else if (drB["BagsType"].ToString() == "PDSBAGS")
			                {
								RecvBags = drB["recv"].ToString() != "" && drB["recv"].ToString() != null ? Convert.ToInt64(drB["recv"]) : 0;
							    RetnBags = drB["retn"].ToString() != "" && drB["retn"].ToString() != null ? Convert.ToInt64(drB["retn"]) : 0;
			                    AmanakPDS = RecvBags - RetnBags;
			                }	
			            }
			        }
				}
            }
            else
            {
				// Reached only when GunnyBagsReceipt returns no rows from selectAll.
				AmanakJute = 0;
				Amanak1213 = 0;
				Amanak1314 = 0;
				Amanak1415 = 0;
				Amanak1516 = 0;
				Amanak1617 = 0;
				AmanakMill = 0;
				AmanakJuteOLD = 0;
				AmanakPDS = 0;
				AmanakHDPE = 0;
            }
		}

        /// <summary>
        /// Sums NoOfBags over GunnyBagsIssueTable rows that are not Deleted, once per ToWhereType
        /// code. BagNew and BagOld are selected too, but only TotalBags is read. Codes '3' and '5'
        /// are counted together into IssueToBagSociety.
        /// </summary>
        public void sumofbagsIssueToOthers()
        {
            DataSet ds2 = gunnyissueobj.selectAll();
            if (ds2.Tables[0].Rows.Count > 0)
            {
                //to DMO
                string selectCmd = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType='1' and opration <> 'Deleted' ";
                DataSet ds3 = gunnyissueobj.selectAny(selectCmd);
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    DataRow dr3 = ds3.Tables[0].Rows[0];
                    // An aggregate without GROUP BY still yields one row, so the row-count check
                    // normally passes. A DBNull sum becomes 0 through the empty-string test.
                    IssueToBagDMO = dr3["TotalBags"].ToString() != "" && dr3["TotalBags"].ToString() != null ? Convert.ToInt64(dr3["TotalBags"]) : 0;
                }

                //to SK
                string selectCmd1 = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType='2'and opration <> 'Deleted' ";
                DataSet ds4 = gunnyissueobj.selectAny(selectCmd1);
                if (ds4.Tables[0].Rows.Count > 0)
                {
                    DataRow dr4 = ds4.Tables[0].Rows[0];
                    IssueToBagEmptySK = dr4["TotalBags"].ToString() != "" && dr4["TotalBags"].ToString() != null ? Convert.ToInt64(dr4["TotalBags"]) : 0;
                }

                //to society
                string selectCmd2 = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType in('3','5') and opration <> 'Deleted' ";
                DataSet ds5 = gunnyissueobj.selectAny(selectCmd2);
                if (ds5.Tables[0].Rows.Count > 0)
                {
                    DataRow dr5 = ds5.Tables[0].Rows[0];
                    IssueToBagSociety = dr5["TotalBags"].ToString() != "" && dr5["TotalBags"].ToString() != null ? Convert.ToInt64(dr5["TotalBags"]) : 0;
                }

                //to Miller
                string selectCmd3 = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType in('6') and opration <> 'Deleted' ";
                DataSet ds7 = gunnyissueobj.selectAny(selectCmd3);
                if (ds7.Tables[0].Rows.Count > 0)
                {
                    DataRow dr7 = ds7.Tables[0].Rows[0];
                    // Code '6' feeds the IssToEmptyMill report parameter.
                    IssueToBagEmptyMill = dr7["TotalBags"].ToString() != "" && dr7["TotalBags"].ToString() != null ? Convert.ToInt64(dr7["TotalBags"]) : 0;
                }
            }
            else
            {
                IssueToBagDMO = 0;
                IssueToBagEmptySK = 0;
                IssueToBagSociety = 0;
                IssueToBagEmptyMill = 0;
            }
        }

        /// <summary>
        /// This methods calculates the paddy received.
        /// </summary>
        public void calPaddyRecv()
        {
            // The query also selects amount and bag sums, but only the three weight sums are read.
            // totalbagsused is derived from them.
            DataSet ds1 = rpaddyobj.selectAll();
            if (ds1.Tables[0].Rows.Count > 0)
            {
                string selectCmd = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags] FROM ReceiptOfPaddy where opration <> 'DELETED' ";
                DataSet ds2 = rpaddyobj.selectAny(selectCmd);
                DataRow dr2 = ds2.Tables[0].Rows[0];
                totalPaddyPurchasedMota = dr2["Sum Of PaddyMotaW"].ToString() != "" && dr2["Sum Of PaddyMotaW"].ToString() != null ? Convert.ToDouble(dr2["Sum Of PaddyMotaW"]) : 0;
                totalPaddyPurchasedPatla = dr2["Sum Of PaddyPatlaW"].ToString() != "" && dr2["Sum Of PaddyPatlaW"].ToString() != null ? Convert.ToDouble(dr2["Sum Of PaddyPatlaW"]) : 0;
                totalPaddyPurchasedSarna = dr2["Sum Of PaddySarnaW"].ToString() != "" && dr2["Sum Of PaddySarnaW"].ToString() != null ? Convert.ToDouble(dr2["Sum Of PaddySarnaW"]) : 0;

                // Example: weights totalling 10.3 give x = 25.75; Convert.ToInt64 rounds this to
                // 26, x is not greater, so the result is 26. A total giving x = 25.25 rounds to
                // 25, x > y adds one, and the result is again 26. Together the two steps round x
                // up to the next whole number.
                x = ((totalPaddyPurchasedMota + totalPaddyPurchasedPatla + totalPaddyPurchasedSarna) * 2.5);
                y = Convert.ToInt64(x);
                if (x > y)
                    totalbagsused = y + 1;
                else
                    totalbagsused = y;
            }
            else
            {
                totalPaddyPurchasedMota = 0;
                totalPaddyPurchasedPatla = 0;
                totalPaddyPurchasedSarna = 0;
                totalbagsused = 0;
            }
        }

        #endregion Calculation Mehods

        #region Events

        /// <summary>
        /// Runs the calculations in a fixed order and then binds the report. Order matters where
        /// methods share a field: BagToSK and BagsToFCI run after PaddyToSK and PaddyToFCI, so they
        /// decide the full-bag counts sent to the report. An exception here is shown in a message
        /// box and the handler returns before ReportSource is set.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, System.EventArgs e)
        {
            try
            {
                calStockOri();
                PaddyToFCI();
                PaddyTomiller();
                PaddyToSK();
                BagToSK();
                BagsToFCI();
                calPaddyRecv();
                calStock();

                GunnyBagReceived();
                sumofbagsIssueToOthers();
                DamageBags();
				AmanakBagsDeduction();
                PaddyToParivahanVasuli();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Any STOCK row with Transferred='T' adds an F to the version text passed in the
            // BuildDate parameter.
            string sqlChkStkTrf = "select count(*) as Cnt from STOCK where Transferred='T'";
            DataSet dsChkStkTrf = stk.selectAny(sqlChkStkTrf);
            DataRow drChkStkTrf = dsChkStkTrf.Tables[0].Rows[0];

            FinalizationCertiReport objfinal = new FinalizationCertiReport();
            // Points every table in the report at the database file beside the executable.
            // DatabaseName and ServerName both get that same path, the password comes from
            // Data.Password and the user ID is empty. ApplyLogOnInfo is called per table.
            foreach (CrystalDecisions.CrystalReports.Engine.Table tbltest in objfinal.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo info = tbltest.LogOnInfo;
                info.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                info.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                info.ConnectionInfo.Password = new Data.Password().MyPassword;
                info.ConnectionInfo.UserID = "";
                tbltest.ApplyLogOnInfo(info);
            }

            // curValues starts as a placeholder and is replaced by each definition's CurrentValues
            // before use. Fifty discrete values are declared, but only curValue through curValue44
            // are assigned and applied.
            ParameterValues curValues = new ParameterValues();
            ParameterDiscreteValue curValue = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue1 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue2 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue3 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue4 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue5 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue6 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue7 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue8 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue9 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue10 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue11 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue12 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue13 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue14 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue15 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue16 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue17 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue18 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue19 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue20 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue21 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue22 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue23 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue24 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue25 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue26 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue27 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue28 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue29 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue30 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue31 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue32 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue33 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue34 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue35 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue36 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue37 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue38 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue39 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue40 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue41 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue42 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue43 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue44 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue45 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue46 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue47 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue48 = new ParameterDiscreteValue();
            ParameterDiscreteValue curValue49 = new ParameterDiscreteValue();

            curValue.Value = totalPaddyPurchasedMota;
            curValue1.Value = totalPaddyPurchasedPatla;
            curValue2.Value = totalPaddyPurchasedSarna;
            curValue3.Value = issueToMillerMota;
            curValue4.Value = issueToMillerPatla;
            curValue5.Value = issueToMillerSarna;
            curValue6.Value = issueToSKMota;
            curValue7.Value = issueToSKPatla;
            curValue8.Value = issueToSKSarna;
            curValue9.Value = issueToFCIMota;
            curValue10.Value = issueToFCIPatla;
            curValue11.Value = issueToFCISarna;
            curValue12.Value = StockMota;
            curValue13.Value = StockPatla;
            curValue14.Value = StockSarna;
            curValue15.Value = StockMotaO;
            curValue16.Value = StockPatlaO;
            curValue17.Value = StockSarnaO;
            curValue18.Value = RecvFromDMO;
            curValue19.Value = RecvFromSK;
            curValue20.Value = RecvFromSociety;
            curValue21.Value = IssueToBagFullMiller;
            curValue22.Value = IssueToBagFullSK;
            curValue23.Value = IssueToBagFullFCI;
            curValue24.Value = IssueToBagDMO;
            curValue25.Value = IssueToBagEmptySK;
            curValue26.Value = IssueToBagSociety;
            curValue27.Value = OpeningStock;
            curValue28.Value = RecvFromFrm;
            curValue29.Value = RecvFromPDS;
            curValue30.Value = TotDamageBags;
            curValue31.Value = AmanakJute;
            curValue32.Value = AmanakJuteOLD;
            curValue33.Value = AmanakHDPE;
            curValue34.Value = AmanakPDS;
            // The count comes back as text, so any value other than "0" selects the F form of the
            // version string.
            if (drChkStkTrf["Cnt"].ToString() != "0")
            {
                curValue35.Value = "Ver. " + CommonTasks.versionNo + "F - " + CommonTasks.buildDate;
            }
            else
            {
                curValue35.Value = "Ver. " + CommonTasks.versionNo + " - " + CommonTasks.buildDate;
            }


            curValue36.Value = Amanak1213;
            curValue37.Value = Amanak1314;
            curValue38.Value = Amanak1415;
            curValue39.Value = Amanak1516;
            curValue40.Value = Amanak1617;
            curValue41.Value = AmanakMill;
            // DeductTotBags receives the sum of all nine Deduct fields. Example: 100 + 50 + 0 + 0
            // + 0 + 20 + 10 + 5 + 15 = 200.
            curValue42.Value = Deduct_1213 + Deduct_1314 + Deduct_1415 + Deduct_1516 + Deduct_1617 + Deduct_PDS + Deduct_JuteOLD + Deduct_MillPrev + Deduct_Farmer;
            curValue43.Value = RecvFromKisan;
            curValue44.Value = IssueToBagEmptyMill;

            // Parameters are looked up by name in the report's ParameterFields, so these strings
            // must match the report. paramdefobj50 to paramdefobj57 and paramdefobj61 take
            // curValue36 to curValue44.
            ParameterFieldDefinitions parametermobj = objfinal.DataDefinition.ParameterFields;
            ParameterFieldDefinition paramdefobj = parametermobj["paramPaddyMota"];
            ParameterFieldDefinition paramdefobj1 = parametermobj["paramPaddyPatla"];
            ParameterFieldDefinition paramdefobj2 = parametermobj["paramPaddySarna"];
            ParameterFieldDefinition paramdefobj3 = parametermobj["paramTomillerMota"];
            ParameterFieldDefinition paramdefobj4 = parametermobj["paramTomillerPatla"];
            ParameterFieldDefinition paramdefobj5 = parametermobj["paramTomillerSarna"];
            ParameterFieldDefinition paramdefobj6 = parametermobj["paramToSKMota"];
            ParameterFieldDefinition paramdefobj7 = parametermobj["paramToSKPatla"];
            ParameterFieldDefinition paramdefobj8 = parametermobj["paramToSKSarna"];
            ParameterFieldDefinition paramdefobj9 = parametermobj["paramToFCIMota"];
            ParameterFieldDefinition paramdefobj10 = parametermobj["paramToFCIPatla"];
            ParameterFieldDefinition paramdefobj11 = parametermobj["paramToFCISarna"];
            // The balance parameters receive the Stg-based StockMota/Patla/Sarna fields, while the
            // StockMota/Patla/Sarna parameters below receive the STOCK-based fields ending in O.
            ParameterFieldDefinition paramdefobj12 = parametermobj["balanceMota"];
            ParameterFieldDefinition paramdefobj13 = parametermobj["balancePatla"];
            ParameterFieldDefinition paramdefobj14 = parametermobj["balanceSarna"];
            ParameterFieldDefinition paramdefobj15 = parametermobj["StockMota"];
            ParameterFieldDefinition paramdefobj16 = parametermobj["StockPatla"];
            ParameterFieldDefinition paramdefobj17 = parametermobj["StockSarna"];
            ParameterFieldDefinition paramdefobj18 = parametermobj["bagsfromDMO"];
            ParameterFieldDefinition paramdefobj19 = parametermobj["bagsfromSK"];
            ParameterFieldDefinition paramdefobj20 = parametermobj["bagsfromOtherSociety"];
            ParameterFieldDefinition paramdefobj21 = parametermobj["FullBagToMiller"];
            ParameterFieldDefinition paramdefobj22 = parametermobj["FullBagToSK"];
            ParameterFieldDefinition paramdefobj23 = parametermobj["FullBagToFCI"];
            ParameterFieldDefinition paramdefobj24 = parametermobj["EmptyBagToDMO"];
            ParameterFieldDefinition paramdefobj25 = parametermobj["EmptyBagToSK"];
            ParameterFieldDefinition paramdefobj26 = parametermobj["EmptyBagToSociety"];
            ParameterFieldDefinition paramdefobj27 = parametermobj["OpeningStock"];
            ParameterFieldDefinition paramdefobj28 = parametermobj["bagsFromFarmers"];
            ParameterFieldDefinition paramdefobj29 = parametermobj["bagsFromPDS"];
            ParameterFieldDefinition paramdefobj30 = parametermobj["DamageBags"];
            ParameterFieldDefinition paramdefobj31 = parametermobj["AJute"];
            ParameterFieldDefinition paramdefobj32 = parametermobj["AJuteOLD"];
            ParameterFieldDefinition paramdefobj33 = parametermobj["AHDPE"];
            ParameterFieldDefinition paramdefobj34 = parametermobj["APDS"];
            ParameterFieldDefinition paramdefobj35 = parametermobj["BuildDate"];

            ParameterFieldDefinition paramdefobj50 = parametermobj["Amanak1213"];
            ParameterFieldDefinition paramdefobj51 = parametermobj["Amanak1314"];
            ParameterFieldDefinition paramdefobj52 = parametermobj["Amanak1415"];
            ParameterFieldDefinition paramdefobj53 = parametermobj["Amanak1516"];
            ParameterFieldDefinition paramdefobj54 = parametermobj["Amanak1617"];
            ParameterFieldDefinition paramdefobj55 = parametermobj["AmanakMill"];
            ParameterFieldDefinition paramdefobj56 = parametermobj["DeductTotBags"];
            ParameterFieldDefinition paramdefobj57 = parametermobj["RecvfrmKisan"];


            ParameterFieldDefinition paramdefobj61 = parametermobj["IssToEmptyMill"];            

            // For each parameter, the definition's CurrentValues collection is fetched, one
            // discrete value is added, and ApplyCurrentValues writes it back. The same curValues
            // variable is reused for every parameter.
            curValues = paramdefobj.CurrentValues;
            curValues.Add(curValue);
            paramdefobj.ApplyCurrentValues(curValues);
            curValues = paramdefobj1.CurrentValues;
            curValues.Add(curValue1);
            paramdefobj1.ApplyCurrentValues(curValues);
            curValues = paramdefobj2.CurrentValues;
            curValues.Add(curValue2);
            paramdefobj2.ApplyCurrentValues(curValues);
            curValues = paramdefobj3.CurrentValues;
            curValues.Add(curValue3);
            paramdefobj3.ApplyCurrentValues(curValues);
            curValues = paramdefobj4.CurrentValues;
            curValues.Add(curValue4);
            paramdefobj4.ApplyCurrentValues(curValues);
            curValues = paramdefobj5.CurrentValues;
            curValues.Add(curValue5);
            paramdefobj5.ApplyCurrentValues(curValues);
            curValues = paramdefobj6.CurrentValues;
            curValues.Add(curValue6);
            paramdefobj6.ApplyCurrentValues(curValues);
            curValues = paramdefobj7.CurrentValues;
            curValues.Add(curValue7);
            paramdefobj7.ApplyCurrentValues(curValues);
            curValues = paramdefobj8.CurrentValues;
            curValues.Add(curValue8);
            paramdefobj8.ApplyCurrentValues(curValues);
            curValues = paramdefobj9.CurrentValues;
            curValues.Add(curValue9);
            paramdefobj9.ApplyCurrentValues(curValues);
            curValues = paramdefobj10.CurrentValues;
            curValues.Add(curValue10);
            paramdefobj10.ApplyCurrentValues(curValues);
            curValues = paramdefobj11.CurrentValues;
            curValues.Add(curValue11);
            paramdefobj11.ApplyCurrentValues(curValues);
            curValues = paramdefobj12.CurrentValues;
            curValues.Add(curValue12);
            paramdefobj12.ApplyCurrentValues(curValues);
            curValues = paramdefobj13.CurrentValues;
            curValues.Add(curValue13);
            paramdefobj13.ApplyCurrentValues(curValues);
            curValues = paramdefobj14.CurrentValues;
            curValues.Add(curValue14);
            paramdefobj14.ApplyCurrentValues(curValues);
            curValues = paramdefobj15.CurrentValues;
            curValues.Add(curValue15);
            paramdefobj15.ApplyCurrentValues(curValues);
            curValues = paramdefobj16.CurrentValues;
            curValues.Add(curValue16);
            paramdefobj16.ApplyCurrentValues(curValues);
            curValues = paramdefobj17.CurrentValues;
            curValues.Add(curValue17);
            paramdefobj17.ApplyCurrentValues(curValues);
            curValues = paramdefobj18.CurrentValues;
            curValues.Add(curValue18);
            paramdefobj18.ApplyCurrentValues(curValues);
            curValues = paramdefobj19.CurrentValues;
            curValues.Add(curValue19);
            paramdefobj19.ApplyCurrentValues(curValues);
            curValues = paramdefobj20.CurrentValues;
            curValues.Add(curValue20);
            paramdefobj20.ApplyCurrentValues(curValues);
            curValues = paramdefobj21.CurrentValues;
            curValues.Add(curValue21);
            paramdefobj21.ApplyCurrentValues(curValues);
            curValues = paramdefobj22.CurrentValues;
            curValues.Add(curValue22);
            paramdefobj22.ApplyCurrentValues(curValues);
            curValues = paramdefobj23.CurrentValues;
            curValues.Add(curValue23);
            paramdefobj23.ApplyCurrentValues(curValues);
            curValues = paramdefobj24.CurrentValues;
            curValues.Add(curValue24);
            paramdefobj24.ApplyCurrentValues(curValues);
            curValues = paramdefobj25.CurrentValues;
            curValues.Add(curValue25);
            paramdefobj25.ApplyCurrentValues(curValues);
            curValues = paramdefobj26.CurrentValues;
            curValues.Add(curValue26);
            paramdefobj26.ApplyCurrentValues(curValues);
            curValues = paramdefobj27.CurrentValues;
            curValues.Add(curValue27);
            paramdefobj27.ApplyCurrentValues(curValues);
            curValues = paramdefobj28.CurrentValues;
            curValues.Add(curValue28);
            paramdefobj28.ApplyCurrentValues(curValues);
            curValues = paramdefobj29.CurrentValues;
            curValues.Add(curValue29);
            paramdefobj29.ApplyCurrentValues(curValues);
            curValues = paramdefobj30.CurrentValues;
            curValues.Add(curValue30);
            paramdefobj30.ApplyCurrentValues(curValues);
            curValues = paramdefobj31.CurrentValues;
            curValues.Add(curValue31);
            paramdefobj31.ApplyCurrentValues(curValues);
            curValues = paramdefobj32.CurrentValues;
            curValues.Add(curValue32);
            paramdefobj32.ApplyCurrentValues(curValues);
            curValues = paramdefobj33.CurrentValues;
            curValues.Add(curValue33);
            paramdefobj33.ApplyCurrentValues(curValues);
            curValues = paramdefobj34.CurrentValues;
            curValues.Add(curValue34);
            paramdefobj34.ApplyCurrentValues(curValues);
            curValues = paramdefobj35.CurrentValues;
            curValues.Add(curValue35);
            paramdefobj35.ApplyCurrentValues(curValues);

            curValues = paramdefobj50.CurrentValues;
            curValues.Add(curValue36);
            paramdefobj50.ApplyCurrentValues(curValues);
            curValues = paramdefobj51.CurrentValues;
            curValues.Add(curValue37);
            paramdefobj51.ApplyCurrentValues(curValues);
            curValues = paramdefobj52.CurrentValues;
            curValues.Add(curValue38);
            paramdefobj52.ApplyCurrentValues(curValues);
            curValues = paramdefobj53.CurrentValues;
            curValues.Add(curValue39);
            paramdefobj53.ApplyCurrentValues(curValues);
            curValues = paramdefobj54.CurrentValues;
            curValues.Add(curValue40);
            paramdefobj54.ApplyCurrentValues(curValues);
            curValues = paramdefobj55.CurrentValues;
            curValues.Add(curValue41);
            paramdefobj55.ApplyCurrentValues(curValues);
            curValues = paramdefobj56.CurrentValues;
            curValues.Add(curValue42);
            paramdefobj56.ApplyCurrentValues(curValues);
            curValues = paramdefobj57.CurrentValues;
            curValues.Add(curValue43);
            paramdefobj57.ApplyCurrentValues(curValues);
            curValues = paramdefobj61.CurrentValues;
            curValues.Add(curValue44);
            paramdefobj61.ApplyCurrentValues(curValues);
            // ReportSource is assigned last, after logon info and every parameter have been
            // applied to objfinal.
            crystalReportViewer1.ReportSource = objfinal;
        }

        #endregion Events

        #region Desinger generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing, the viewer is handed to CommonTasks.closeReport before the designer
            // container and the base form are disposed.
            if (disposing) CommonTasks.closeReport(crystalReportViewer1);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.crystalReportViewer1.Size = new System.Drawing.Size(919, 507);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // FinalizationCertiViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 507);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "FinalizationCertiViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "फाइनलाइज़ेशन सर्टिफिकेट ";
            this.ResumeLayout(false);

        }
        #endregion Designer generated code
    }
}

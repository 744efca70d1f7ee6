/*
 * Builds a consolidated bill report. When the embedded Crystal Reports viewer raises Load, a fixed
 * run of query methods reads the OLE DB database through the Data-layer objects. They store paddy
 * weights, gunny-bag counts, deductions, damage figures, rates and verified amounts in public
 * fields of the form. Each query method either copies aggregate results into its fields or, when
 * the table it checks first is empty, sets those fields to zero. The load handler then derives net
 * figures from the fields, points every report table at the local database file, and pushes each
 * value into a named report parameter before handing the report to the viewer. The fields are the
 * only state passed between steps, so call order matters: checkZeroShortage reads what the paddy
 * methods wrote, and the parameter block reads almost every field.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SocietyModule;

namespace SocietyModule
{
    public partial class ConsolidateBillViewer : Form
    {
        public double totalPaddyPurchasedMota;
        public double totalPaddyPurchasedPatla;
        public double totalPaddyPurchasedSarna;
        /// <summary>
        /// Total purchased paddy weight set by RecpofPaddy: the Mota, Patla and Sarna weights of
        /// every ReceiptOfPaddy row whose opration is not 'Deleted', added per row, summed and
        /// rounded to two places in SQL. checkZeroShortage reads it as the starting side of its
        /// balance.
        /// </summary>
        public double totalPaddyPurchased;
        /// <summary>
        /// Miller issue totals filled by PaddyTomiller from non-deleted IssueToMiller rows. The
        /// three per-type weights go to the TotalMota/Patla/SarnaToMiller report parameters.
        /// issueToMillerTotal, the rounded sum of all three, feeds the first check in
        /// checkZeroShortage.
        /// </summary>
        public double issueToMillerMota;
        public double issueToMillerPatla;
        public double issueToMillerSarna;
        public double issueToMillerTotal;
        /// <summary>
        /// Per-type weights summed by PaddyToFCI over every DistinctReceiveByFC row, with no
        /// opration filter, and passed unchanged to the ...ToFCI report parameters; they take no
        /// part in the shortage check.
        /// </summary>
        public double issueToFCIMota;
        public double issueToFCIPatla;
        public double issueToFCISarna;
        /// <summary>
        /// Weights taken from ReceivedBySK by PaddyToSK, not from IssueToSangrahanKendra.
        /// issueToSKTotal is the rounded sum of the three and is the value subtracted in the second
        /// check of checkZeroShortage.
        /// </summary>
        public double issueToSKMota;
        public double issueToSKPatla;
        public double issueToSKSarna;
        public double issueToSKTotal;
        /// <summary>
        /// Rounded weight total of non-deleted IssueToSangrahanKendra rows, set by PaddyIssueToSK.
        /// checkZeroShortage adds it inside the first check and subtracts it in the second, so it
        /// cancels out of their sum apart from rounding.
        /// </summary>
        public double issueToSK;
        /// <summary>
        /// Unrounded Mota+Patla+Sarna weight of locked IssuetoSKHistory rows for the centre code
        /// held by iniSocObj, set by PaddyToParivahanVasuli and subtracted in the second shortage
        /// check.
        /// </summary>
        public double ParivahanVasuli;
        public double StockMota;
        public double StockPatla;
        public double StockSarna;
        public double StockMotaO;
        public double StockPatlaO;
        public double StockSarnaO;
        /// <summary>
        /// Stays null until checkZeroShortage sets "YES" or "NO"; the load handler passes it to the
        /// ShortageStatus parameter after that call.
        /// </summary>
        public string chkPaddyShortageStatus = null;
        /// <summary>
        /// Bags received according to GunnyBagReceived, leaving out SEEPAGEBAGS and PDSBAGS rows
        /// and rows whose opration is 'Deleted' or 'INSERT'. It is the first term of the
        /// remaining-bags total built in the load handler.
        /// </summary>
        public long TotalBagReceived;
        /// <summary>
        /// Receipt counts by fromWhereType, filled by gunnyBagsReceivedFarmerPDS. TotalBagsKisan
        /// ends as the type '8' count minus MaizeHDPE, and MaizeHDPE is also subtracted in the
        /// remaining-bags total.
        /// </summary>
        public long TotalBagsFarmer;
        public long TotalBagsKisan;
        public long MaizeHDPE;
        public long TotalBagsPDS;
        /// <summary>
        /// PDS bags sent out with miller and SK issues minus the BagNew of type '7' receipts
        /// matched to them, computed by chkPDSBagsNotReturn.
        /// </summary>
        public long TotalPDSBagsNotReturn;
        /// <summary>
        /// Current stock values read one Commodity_ID at a time from GunnyBagsRemaining by
        /// gunnyBagsNewOnceUsedLeft. Most go to the report unchanged; OnceUsed, HDPEBags and
        /// LeftPDS are first reduced by Deduct_JuteOLD, Deduct_Farmer and Deduct_PDS.
        /// </summary>
        public long NewBags;
        public long OnceUsed;
        public long HDPEBags;
        public long RecvNewBags;
        public long RecvOnceUsed;
        public long RecvHDPEBags;
        public long RecvPDS;
        public long IssueNBags;
        public long IssueOnceUsed;
        public long IssueHDPEBags;
        public long IssuePDS;
        public long EmptyIssueNewBags;
        public long EmptyIssueOnceUsed;
        public long EmptyHDPEBags;
        public long EmptyIssuePDS;
        public long LeftPDS;
        /// <summary>
        /// Quantities from locked IssuetoSKHistory rows, set by PaddyToParivahanVasuli. Each
        /// year-coded or bag-type deduction is subtracted from its matching Left*, TotalOnceUsed,
        /// TotalHDPEBags or LeftPDS value. All nine bag deductions are also subtracted from the
        /// remaining-bags total.
        /// </summary>
        public double Deduct_Mota;
        public double Deduct_Patla;
        public double Deduct_Sarna;
        public long Deduct_1213;
        public long Deduct_1314;
        public long Deduct_1415;
        public long Deduct_1516;
        public long Deduct_1617;
        public long Deduct_PDS;
        public long Deduct_MillPrev;
        public long Deduct_JuteOLD;
        public long Deduct_Farmer;
        /// <summary>
        /// Full bags (NewBags plus OldBags) sent to millers, set by PaddyTomiller and subtracted in
        /// the remaining-bags total.
        /// </summary>
        public long IssueToBagFullMiller = 0;
        /// <summary>
        /// Year-suffixed stock figures read by fixed Commodity_ID. Recv* come from '21' to '26',
        /// Issue* from '27' to '32', EmptyIssue* from '33' to '38' and Left* from '39' to '44'.
        /// Within each group the order is 1213, 1314, 1415, 1516, 1617, Mill.
        /// </summary>
        public long Recv1213;
        public long Recv1314;
        public long Recv1415;
        public long Recv1516;
        public long Recv1617;
        public long RecvMill;
        public long Issue1213;
        public long Issue1314;
        public long Issue1415;
        public long Issue1516;
        public long Issue1617;
        public long IssueMill;
        public long EmptyIssue1213;
        public long EmptyIssue1314;
        public long EmptyIssue1415;
        public long EmptyIssue1516;
        public long EmptyIssue1617;
        public long EmptyIssueMill;
        public long Left1213;
        public long Left1314;
        public long Left1415;
        public long Left1516;
        public long Left1617;
        public long LeftMill;
        /// <summary>
        /// NoOfBags summed over non-deleted GunnyBagsIssueTable rows by sumofbagsIssueToOthers;
        /// subtracted in the remaining-bags total.
        /// </summary>
        public long TotalEmptyBagIssued;
        /// <summary>
        /// Locked receipt-minus-issue balances filled by AmanakBagsDeduction, one field per
        /// BagsType and Years pair it recognises. The per-year, mill, old-jute, PDS and HDPE
        /// balances are added into the remaining-bags total; AmanakJute goes only to the AJute
        /// parameter.
        /// </summary>
        public long AmanakJute;
        public long AmanakJuteOLD;
        public long AmanakPDS;
        public long AmanakHDPE;
        public long Amanak1213;
        public long Amanak1314;
        public long Amanak1415;
        public long Amanak1516;
        public long Amanak1617;
        public long AmanakMill;
        /// <summary>
        /// Full-bag counts sent to SK and FCI, from PaddyToSK and PaddyToFCI. IssueToBagFullSK
        /// enters the remaining-bags total; IssueToBagFullFCI does not appear in it.
        /// </summary>
        public long IssueToBagFullSK;
        public long IssueToBagFullFCI;
        /// <summary>
        /// Damage stock read from Commodity_ID '17' to '20' and passed unchanged as the DJute,
        /// DJuteOLD, DHdpe and DPds parameters.
        /// </summary>
        public long DamageJute;
        public long DamageJuteOld;
        public long DamageHDPE;
        public long DamagePDS;
        /// <summary>
        /// Set by DamageBags from ROPBagsReplacingHistory joined to non-deleted paddy receipts.
        /// </summary>
        public long TotalDamage;
        /// <summary>
        /// Read from Commodity_ID '50' and '47' and sent as DMill and DMill2017.
        /// </summary>
        public long DamageMill;
        public long DamageMill2017;
        private double x;
        private Int64 y;
        /// <summary>
        /// Rates set by calMSP from M_S_P plus Bonus of the first three MSP_Bonus rows by SNO. They
        /// are Int16, so a value outside -32768 to 32767 makes Convert.ToInt16 throw
        /// OverflowException.
        /// </summary>
        public Int16 MotaRate;
        public Int16 PatlaRate;
        public Int16 SarnaRate;
        /// <summary>
        /// Credit and debit of the first AmtVerifyStatus row marked Verify 'YES'; left as they were
        /// when no such row comes back.
        /// </summary>
        public double CreditAmt;
        public double DebitAmt;

        /// <summary>
        /// One OLE DB Common object, created in the constructor and handed to each Data object
        /// below except iniSocObj, so all their queries run through it.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.ReceiptOfPaddy rpaddyobj = null;
        public Data.IssueToMiller millerobj = null;
        public Data.ReceivedBySK skobj = null;
        public Data.DistinctReceiveByFC fciobj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.GunnyBagsRemaining gbagRemainObj = null;
        public Data.FarmerReg farobj = null;
        public Data.Stg stkobj = null;
        public Data.STOCK stk = null;
        public Data.ROPBagsReplacingHistory dmgBagsObj = null;
        public Data.AmtVerifyStatus amtObj = null;
        public Data.Initial iniobj = null;
        public Data.IniDistSociety iniSocObj = null;

        /// <summary>
        /// InitializeComponent runs first, so the viewer exists and its Load handler is wired. The
        /// data objects are built afterwards, but still inside the constructor, before that handler
        /// can run and start querying through them.
        /// </summary>
        public ConsolidateBillViewer()
        {
            InitializeComponent();

            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            rpaddyobj = new Data.ReceiptOfPaddy(cCommon);
            millerobj = new Data.IssueToMiller(cCommon);
            skobj = new Data.ReceivedBySK(cCommon);
            fciobj = new Data.DistinctReceiveByFC(cCommon);
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            gbagRemainObj = new Data.GunnyBagsRemaining(cCommon);
            farobj = new Data.FarmerReg(cCommon);
            stkobj = new Data.Stg(cCommon);
            stk = new Data.STOCK(cCommon);
            dmgBagsObj = new Data.ROPBagsReplacingHistory(cCommon);
            iniobj = new Data.Initial(cCommon);
            amtObj = new Data.AmtVerifyStatus(cCommon);
            // Built without the shared Common; PaddyToParivahanVasuli only reads its
            // pur_centercode.
            iniSocObj = new Data.IniDistSociety();
        }

        /// <summary>
        /// Reads MSP_Bonus sorted by SNO, with M_S_P and Bonus added in SQL under the alias M_S_P,
        /// and assigns rates by row position. The first row gives MotaRate, the second PatlaRate
        /// and the third SarnaRate, so the SNO order decides which rate lands where.
        /// </summary>
        public void calMSP()
        {
            string sqlstr = "SELECT MSP_Bonus.SNO, MSP_Bonus.PaddyType, MSP_Bonus.M_S_P +Bonus as M_S_P FROM MSP_Bonus order by MSP_Bonus.SNO";

            DataSet dst = stkobj.selectAny(sqlstr);
            // Needs at least three rows: with fewer, Rows[1] or Rows[2] throws
            // IndexOutOfRangeException out of the Load handler. Rows past the third are ignored.
            DataRow dr1 = dst.Tables[0].Rows[0];
            DataRow dr2 = dst.Tables[0].Rows[1];
            DataRow dr3 = dst.Tables[0].Rows[2];

            // A Null Bonus or M_S_P makes the added column Null, and Convert.ToInt16 on DBNull
            // throws InvalidCastException.
            MotaRate = Convert.ToInt16(dr1["M_S_P"]);
            PatlaRate = Convert.ToInt16(dr2["M_S_P"]);
            SarnaRate = Convert.ToInt16(dr3["M_S_P"]);
        }

        /// <summary>
        /// Runs selectAll on ReceiptOfPaddy only to see whether the table has rows. When it does, a
        /// separate SUM query computes the non-deleted total.
        /// </summary>
        public void RecpofPaddy()
        {
            DataSet dsr11 = rpaddyobj.selectAll();
            if (dsr11.Tables[0].Rows.Count > 0)
            {
                String mainQ = "SELECT round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW),2) as ROP FROM ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted'";
                DataSet dsros = rpaddyobj.selectAny(mainQ);
                // An aggregate query without GROUP BY returns exactly one row even when nothing
                // matches, so Rows[0] exists here. The same holds for the other SUM queries in
                // this class.
                DataRow drros = dsros.Tables[0].Rows[0];
                // A SUM over no qualifying rows, for example when every receipt is marked
                // 'Deleted', returns DBNull, whose ToString() is empty, so the field becomes 0.
                // Example: one row with weights 10.25, 20.5 and 5 gives ROP 35.75. A Null in any
                // of a row's three weights makes that row's addition Null, and SUM then skips the
                // row.
                this.totalPaddyPurchased = ((drros["ROP"].ToString() == "") || (drros["ROP"].ToString() == null)) ? 0 : Convert.ToDouble(drros["ROP"]);
            }
            else
            {
                // An empty ReceiptOfPaddy gives 0 without running the sum query.
                this.totalPaddyPurchased = 0;
            }
        }

        /// <summary>
        /// Sums weights and full bags over IssueToMiller rows whose opration is not 'Deleted',
        /// after the same selectAll emptiness check. It fills the three per-type weights, the
        /// rounded total and the full-bag count.
        /// </summary>
        public void PaddyTomiller()
        {
            DataSet ds1 = millerobj.selectAll();
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // The bracketed aliases with spaces, such as [Sum Of U_MotaWeight], must match the
                // column names read just below character for character. Per row, NewBags + OldBags
                // is Null when either is Null, so such a row adds nothing to BagsToMiller.
                String mainQ = "SELECT DISTINCTROW Sum([IssueToMiller].[U_MotaWeight]) AS [Sum Of U_MotaWeight], Sum([IssueToMiller].[U_PatlaWeight]) AS [Sum Of U_PatlaWeight], Sum([IssueToMiller].[U_SarnaWeight]) AS [Sum Of U_SarnaWeight], Sum([IssueToMiller].[NewBags]+[IssueToMiller].[OldBags]) AS BagsToMiller, Round(sum(IssueToMiller.U_MotaWeight+IssueToMiller.U_PatlaWeight+ IssueToMiller.U_SarnaWeight),2) as TotalMillWT FROM IssueToMiller WHERE (((IssueToMiller.[opration])<>'Deleted'))";
                DataSet ds1s = millerobj.selectAny(mainQ);
                DataRow dr1s = ds1s.Tables[0].Rows[0];
                this.issueToMillerMota = ((dr1s["Sum Of U_MotaWeight"].ToString() == "") || (dr1s["Sum Of U_MotaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr1s["Sum Of U_MotaWeight"]);
                this.issueToMillerPatla = ((dr1s["Sum Of U_PatlaWeight"].ToString() == "") || (dr1s["Sum Of U_PatlaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr1s["Sum Of U_PatlaWeight"]);
                this.issueToMillerSarna = ((dr1s["Sum Of U_SarnaWeight"].ToString() == "") || (dr1s["Sum Of U_SarnaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr1s["Sum Of U_SarnaWeight"]);
                this.IssueToBagFullMiller = ((dr1s["BagsToMiller"].ToString() == "") || (dr1s["BagsToMiller"].ToString() == null)) ? 0 : Convert.ToInt64(dr1s["BagsToMiller"]);
                // TotalMillWT is already rounded to two places in SQL; checkZeroShortage rounds
                // again after subtracting.
                this.issueToMillerTotal = ((dr1s["TotalMillWT"].ToString() == "") || (dr1s["TotalMillWT"].ToString() == null)) ? 0 : Convert.ToDouble(dr1s["TotalMillWT"]);
            }
            else
            {
                // No IssueToMiller rows resets all five miller fields, the bag count included, to
                // 0.
                this.issueToMillerMota = 0;
                this.issueToMillerPatla = 0;
                this.issueToMillerSarna = 0;
                this.issueToMillerTotal = 0;
                this.IssueToBagFullMiller = 0;
            }
        }

        /// <summary>
        /// Sums the weights in IssueToSangrahanKendra rows whose opration is not 'Deleted'. The
        /// query runs only when skobj.selectAll returns rows; otherwise issueToSK is set to 0.
        /// </summary>
        public void PaddyIssueToSK()
        {
            DataSet ds2 = skobj.selectAll();
            if (ds2.Tables[0].Rows.Count > 0)
            {
                String mainQ = "SELECT DISTINCTROW Sum([IssueToSangrahanKendra].[P_MotaWeight]) AS [Sum Of P_MotaWeight], Sum([IssueToSangrahanKendra].[P_PatlaWeight]) AS [Sum Of P_PatlaWeight], Sum([IssueToSangrahanKendra].[P_SarnaWeight]) AS [Sum Of P_SarnaWeight], Sum([IssueToSangrahanKendra].[NewBags]+[IssueToSangrahanKendra].[OldBags]) AS FullBagsToSk, Round(sum(IssueToSangrahanKendra.P_MotaWeight+ IssueToSangrahanKendra.P_PatlaWeight+ IssueToSangrahanKendra.P_SarnaWeight),2) as TotalSK FROM IssueToSangrahanKendra WHERE (((IssueToSangrahanKendra.[opration])<>'Deleted'))";
                DataSet ds2s = skobj.selectAny(mainQ);
                DataRow dr2s = ds2s.Tables[0].Rows[0];
                // issueToSK takes TotalSK, the three weights added per row, summed and rounded to
                // two places; a Null sum becomes 0.
                this.issueToSK = ((dr2s["TotalSK"].ToString() == "") || (dr2s["TotalSK"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["TotalSK"]);
            }
            else
            {
                this.issueToSK = 0;
            }
        }

        /// <summary>
        /// Totals received weights and returned bag counts from IssuetoSKHistory rows that are
        /// locked ('Y') and carry the centre code held by iniSocObj. It uses the same
        /// skobj.selectAll gate as the SK methods.
        /// </summary>
        public void PaddyToParivahanVasuli()
        {
            DataSet ds2 = skobj.selectAll();
            if (ds2.Tables[0].Rows.Count > 0)
            {
                // Single quotes in the centre code are doubled before the code goes into the SQL
                // text. A code such as A'B is therefore sent as 'A''B' and still reads as one
                // literal.
                String mainQ = "SELECT sum(IssuetoSKHistory.R_PaddyMotaW) as R_PaddyMotaW, sum(IssuetoSKHistory.R_PaddyPatlaW) as R_PaddyPatlaW, sum(IssuetoSKHistory.R_PaddySarnaW) as R_PaddySarnaW, sum(IssuetoSKHistory.R_PaddyMotaW+IssuetoSKHistory.R_PaddyPatlaW+ IssuetoSKHistory.R_PaddySarnaW) as totQty,sum(IssuetoSKHistory.R_Year_1213) as R_Year_1213, sum(IssuetoSKHistory.R_Year_1314) as R_Year_1314, sum(IssuetoSKHistory.R_Year_1415) as R_Year_1415, sum(IssuetoSKHistory.R_Year_1516) as R_Year_1516, sum(IssuetoSKHistory.R_Year_1617) as R_Year_1617, sum(IssuetoSKHistory.R_PDSBags) as R_PDSBags,sum(IssuetoSKHistory.R_MillerOnceUsed) as R_MillerOnceUsed,sum(IssuetoSKHistory.R_HDPEBags) as R_HDPEBags,sum(IssuetoSKHistory.R_JuteBagsOld) as R_JuteBagsOld FROM IssuetoSKHistory where IssuetoSKHistory.Locked='Y' and PC_ID='" + iniSocObj.pur_centercode.ToString().Replace("'", "''") + "' ";
                DataSet ds2s = skobj.selectAny(mainQ);
                DataRow dr2s = ds2s.Tables[0].Rows[0];

                this.Deduct_Mota = ((dr2s["R_PaddyMotaW"].ToString() == "") || (dr2s["R_PaddyMotaW"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["R_PaddyMotaW"]);
                this.Deduct_Patla = ((dr2s["R_PaddyPatlaW"].ToString() == "") || (dr2s["R_PaddyPatlaW"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["R_PaddyPatlaW"]);
                this.Deduct_Sarna = ((dr2s["R_PaddySarnaW"].ToString() == "") || (dr2s["R_PaddySarnaW"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["R_PaddySarnaW"]);

                // totQty is the sum of the three returned weights with no SQL rounding; it becomes
                // ParivahanVasuli, and checkZeroShortage rounds the difference that contains it.
                this.ParivahanVasuli = ((dr2s["totQty"].ToString() == "") || (dr2s["totQty"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["totQty"]);
                this.Deduct_1213 = ((dr2s["R_Year_1213"].ToString() == "") || (dr2s["R_Year_1213"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_Year_1213"]);
                this.Deduct_1314 = ((dr2s["R_Year_1314"].ToString() == "") || (dr2s["R_Year_1314"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_Year_1314"]);
                this.Deduct_1415 = ((dr2s["R_Year_1415"].ToString() == "") || (dr2s["R_Year_1415"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_Year_1415"]);
                this.Deduct_1516 = ((dr2s["R_Year_1516"].ToString() == "") || (dr2s["R_Year_1516"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_Year_1516"]);
                this.Deduct_1617 = ((dr2s["R_Year_1617"].ToString() == "") || (dr2s["R_Year_1617"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_Year_1617"]);
                this.Deduct_PDS = ((dr2s["R_PDSBags"].ToString() == "") || (dr2s["R_PDSBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_PDSBags"]);
                // R_MillerOnceUsed lands in Deduct_MillPrev, and just below R_HDPEBags lands in
                // Deduct_Farmer; these field names do not follow their column names.
                this.Deduct_MillPrev = ((dr2s["R_MillerOnceUsed"].ToString() == "") || (dr2s["R_MillerOnceUsed"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_MillerOnceUsed"]);
                this.Deduct_JuteOLD = ((dr2s["R_JuteBagsOld"].ToString() == "") || (dr2s["R_JuteBagsOld"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_JuteBagsOld"]);
                this.Deduct_Farmer = ((dr2s["R_HDPEBags"].ToString() == "") || (dr2s["R_HDPEBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["R_HDPEBags"]);

            }
            else
            {
                // When skobj returns no rows every deduction is 0, so the Left*, TotalOnceUsed,
                // TotalHDPEBags and LeftPDS parameters equal their raw stock figures.
                this.ParivahanVasuli = 0;
                this.Deduct_Mota = 0;
                this.Deduct_Patla = 0;
                this.Deduct_Sarna = 0;
                this.Deduct_1213 = 0;
                this.Deduct_1314 = 0;
                this.Deduct_1415 = 0;
                this.Deduct_1516 = 0;
                this.Deduct_1617 = 0;
                this.Deduct_PDS = 0;
                this.Deduct_MillPrev = 0;
                this.Deduct_JuteOLD = 0;
                this.Deduct_Farmer = 0;
            }
        }

        /// <summary>
        /// Sums weights, full bags (BagsMota + BagsPatla + BagsSarna) and a rounded total over
        /// ReceivedBySK, behind the same skobj.selectAll gate.
        /// </summary>
        public void PaddyToSK()
        {
            DataSet ds2 = skobj.selectAll();
            if (ds2.Tables[0].Rows.Count > 0)
            {
                String mainQ = "SELECT DISTINCTROW Sum([ReceivedBySK].[PaddyMotaW]) AS [Sum Of P_MotaWeight], Sum([ReceivedBySK].[PaddyPatlaW]) AS [Sum Of P_PatlaWeight], Sum([ReceivedBySK].[PaddySarnaW]) AS [Sum Of P_SarnaWeight], Sum([ReceivedBySK].[BagsMota]+[ReceivedBySK].[BagsPatla]+[ReceivedBySK].[BagsSarna]) AS FullBagsToSk, Round(sum(ReceivedBySK.PaddyMotaW+ReceivedBySK.PaddyPatlaW+ ReceivedBySK.PaddySarnaW),2) as TotalSKWT FROM ReceivedBySK";
                DataSet ds2s = skobj.selectAny(mainQ);
                DataRow dr2s = ds2s.Tables[0].Rows[0];

                // A column that sums to null, for example when ReceivedBySK has rows but every
                // weight in that column is null, becomes 0 through the empty check. All
                // ReceivedBySK rows count here, with no opration filter.
                this.issueToSKMota = ((dr2s["Sum Of P_MotaWeight"].ToString() == "") || (dr2s["Sum Of P_MotaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["Sum Of P_MotaWeight"]);
                this.issueToSKPatla = ((dr2s["Sum Of P_PatlaWeight"].ToString() == "") || (dr2s["Sum Of P_PatlaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["Sum Of P_PatlaWeight"]);
                this.issueToSKSarna = ((dr2s["Sum Of P_SarnaWeight"].ToString() == "") || (dr2s["Sum Of P_SarnaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["Sum Of P_SarnaWeight"]);
                this.issueToSKTotal = ((dr2s["TotalSKWT"].ToString() == "") || (dr2s["TotalSKWT"].ToString() == null)) ? 0 : Convert.ToDouble(dr2s["TotalSKWT"]);
                this.IssueToBagFullSK = ((dr2s["FullBagsToSk"].ToString() == "") || (dr2s["FullBagsToSk"].ToString() == null)) ? 0 : Convert.ToInt64(dr2s["FullBagsToSk"]);
            }
            else
            {
                // Zeroing here also keeps IssueToBagFullSK at 0 in the remaining-bags total when
                // ReceivedBySK is empty.
                this.issueToSKMota = 0;
                this.issueToSKPatla = 0;
                this.issueToSKSarna = 0;
                this.issueToSKTotal = 0;
                this.IssueToBagFullSK = 0;
            }
        }

        /// <summary>
        /// Fills the three FCI weights and the FCI full-bag count from DistinctReceiveByFC after
        /// the fciobj.selectAll gate.
        /// </summary>
        public void PaddyToFCI()
        {
            DataSet ds3 = fciobj.selectAll();
            if (ds3.Tables[0].Rows.Count > 0)
            {
                String mainQ = "SELECT DISTINCTROW Sum([DistinctReceiveByFC].[PaddyMotaW]) AS [Sum Of P_MotaWeight], Sum([DistinctReceiveByFC].[PaddyPatlaW]) AS [Sum Of P_PatlaWeight], Sum([DistinctReceiveByFC].[PaddySarnaW]) AS [Sum Of P_SarnaWeight], Sum([DistinctReceiveByFC].[BagsMota]+[DistinctReceiveByFC].[BagsPatla]+[DistinctReceiveByFC].[BagsSarna]) AS [FullBagsToFCI] FROM DistinctReceiveByFC ";
                DataSet ds3s = fciobj.selectAny(mainQ);
                DataRow dr3s = ds3s.Tables[0].Rows[0];

                // Same rule as the SK totals. A null sum becomes 0, and no opration
                // filter applies, so every DistinctReceiveByFC row counts.
                this.issueToFCIMota = ((dr3s["Sum Of P_MotaWeight"].ToString() == "") || (dr3s["Sum Of P_MotaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr3s["Sum Of P_MotaWeight"]);
                this.issueToFCIPatla = ((dr3s["Sum Of P_PatlaWeight"].ToString() == "") || (dr3s["Sum Of P_PatlaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr3s["Sum Of P_PatlaWeight"]);
                this.issueToFCISarna = ((dr3s["Sum Of P_SarnaWeight"].ToString() == "") || (dr3s["Sum Of P_SarnaWeight"].ToString() == null)) ? 0 : Convert.ToDouble(dr3s["Sum Of P_SarnaWeight"]);
                // A row whose BagsMota, BagsPatla or BagsSarna is Null adds Null and is skipped by
                // SUM, as in the miller query.
                this.IssueToBagFullFCI = ((dr3s["FullBagsToFCI"].ToString() == "") || (dr3s["FullBagsToFCI"].ToString() == null)) ? 0 : Convert.ToInt64(dr3s["FullBagsToFCI"]);
            }
            else
            {
                // An empty DistinctReceiveByFC resets all four FCI fields to 0.
                this.issueToFCIMota = 0;
                this.issueToFCIPatla = 0;
                this.issueToFCISarna = 0;
                this.IssueToBagFullFCI = 0;
            }
        }

        /// <summary>
        /// Sums NoOfBags over GunnyBagsReceipt rows whose opration is neither 'Deleted' nor
        /// 'INSERT' and whose BagsType is neither SEEPAGEBAGS nor PDSBAGS.
        /// </summary>
        public void GunnyBagReceived()
        {
            DataSet ds4 = gbagobj.selectAll();
            if (ds4.Tables[0].Rows.Count > 0)
            {
                // In SQL a row with a Null opration or BagsType fails these comparisons and is
                // left out of the sum.
                String mainQ = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType<>'SEEPAGEBAGS' and BagsType<>'PDSBAGS'  ";
                DataSet ds4s = gbagobj.selectAny(mainQ);
                DataRow dr4s = ds4s.Tables[0].Rows[0];

                // Example: qualifying rows of 200, 150 and 50 bags give 400; no qualifying rows
                // give a Null sum and so 0.
                this.TotalBagReceived = ((dr4s["Sum Of NoOfBags"].ToString() == "") || (dr4s["Sum Of NoOfBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["Sum Of NoOfBags"]);
            }
            else
            {
                this.TotalBagReceived = 0;
            }
        }

        /// <summary>
        /// For each BagsType and Years pair with locked receipts, computes locked bags received
        /// minus locked bags issued with a non-empty Transferred. The balance goes into the Amanak
        /// field that the type and year select.
        /// </summary>
        public void AmanakBagsDeduction()
        {
            Int64 bagrecv = 0;
            Int64 bagretn = 0;
            DataSet ds21 = gbagobj.selectAll();
            if (ds21.Tables[0].Rows.Count > 0)
            {
                // sub sums Locked per BagsType and Years over receipts not marked 'Deleted' or
                // 'INSERT' whose Locked is above '0'. sub2 sums Locked per type and year over
                // issue rows with a non-empty Transferred. It unions in a 0 row for each type and
                // year whose Transferred is empty, then regroups. The left join keeps every
                // receipt group; one with no issue rows gets a Null retn.
                String mainQ = "Select sub.Bags as recv,sub2.Bags as retn,sub.Bags-sub2.Bags as Bags,sub.BagsType,sub.Years from \r\n(SELECT sum(GunnyBagsReceipt.Locked) as Bags, GunnyBagsReceipt.BagsType,GunnyBagsReceipt.Years FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and GunnyBagsReceipt.Locked > '0' \r\ngroup by GunnyBagsReceipt.BagsType,GunnyBagsReceipt.Years) as sub \r\nLeft join(Select sum(sub.Bags) as Bags,sub.BagsType,sub.Years  \r\nfrom(select sum(GunnyBagsIssueTable.Locked) as Bags, GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years from GunnyBagsIssueTable where opration<>'Deleted' and Transferred <>'' \r\ngroup by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years union select 0 as Bags, GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years from GunnyBagsIssueTable where opration<>'Deleted'  and Transferred =''  \r\ngroup by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years) as sub group by sub.BagsType,sub.Years) as sub2 on sub.BagsType=sub2.BagsType and sub.Years=sub2.Years";
                DataSet ds4s = gbagobj.selectAny(mainQ);
                // When ds4s is null or has no rows, no Amanak field is touched and each keeps its
                // earlier value, 0 on a newly created form.
                if (ds4s != null)
                {
                    if (ds4s.Tables[0].Rows.Count > 0)
                    {
                        // Each row updates at most one field. When two rows reach the same branch,
                        // for example MILLERBAGS rows for two Years, the later row replaces the
                        // earlier balance instead of adding to it.
                        for (int i = 0; i < ds4s.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr4s = ds4s.Tables[0].Rows[i];
                            bagrecv = 0;
                            bagretn = 0;

                            // Matching is on the exact text of BagsType and Years. Example: a
                            // JUTEBAGS row for Years 2014 with recv 500 and retn 120 sets
                            // Amanak1213 to 380; with a Null retn it sets 500.
                            if ((dr4s["BagsType"].ToString() == "JUTEBAGS") && (dr4s["Years"].ToString() == "2014"))
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.Amanak1213 = bagrecv - bagretn;
                            }
                            else if ((dr4s["BagsType"].ToString() == "JUTEBAGS") && (dr4s["Years"].ToString() == "2015"))
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.Amanak1314 = bagrecv - bagretn;
                            }
                            else if ((dr4s["BagsType"].ToString() == "JUTEBAGSOLD") && (dr4s["Years"].ToString() == "2017"))
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.Amanak1415 = bagrecv - bagretn;
                            }
                            else if ((dr4s["BagsType"].ToString() == "JUTEBAGS") && (dr4s["Years"].ToString() == "2018"))
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.Amanak1516 = bagrecv - bagretn;
                            }
                            else if ((dr4s["BagsType"].ToString() == "JUTEBAGS") && (dr4s["Years"].ToString() == "2019"))
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.Amanak1617 = bagrecv - bagretn;
                            }
                            else if (dr4s["BagsType"].ToString() == "MILLERBAGS")
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.AmanakMill = bagrecv - bagretn;
                            }
                            else if ((dr4s["BagsType"].ToString() == "JUTEBAGSOLD") && (dr4s["Years"].ToString() == "2018"))
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.AmanakJuteOLD = bagrecv - bagretn;
                            }
                            else if (dr4s["BagsType"].ToString() == "HDPEBAGS")
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.AmanakHDPE = bagrecv - bagretn;
                            }
                            else if (dr4s["BagsType"].ToString() == "PDSBAGS")
                            {
                                bagrecv = ((dr4s["recv"].ToString() == "") || (dr4s["recv"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["recv"]);
                                bagretn = ((dr4s["retn"].ToString() == "") || (dr4s["retn"].ToString() == null)) ? 0 : Convert.ToInt64(dr4s["retn"]);
                                this.AmanakPDS = bagrecv - bagretn;
                            }
                        }
                    }

                }

            }
            else
            {
                // An empty GunnyBagsReceipt resets every Amanak field, AmanakJute included, to 0.
                this.AmanakJute = 0;
                this.Amanak1213 = 0;
                this.Amanak1314 = 0;
                this.Amanak1415 = 0;
                this.Amanak1516 = 0;
                this.Amanak1617 = 0;
                this.AmanakMill = 0;
                this.AmanakJuteOLD = 0;
                this.AmanakPDS = 0;
                this.AmanakHDPE = 0;
            }
        }

        /// <summary>
        /// Totals NoOfBags over non-deleted GunnyBagsIssueTable rows after a selectAll emptiness
        /// check on that table.
        /// </summary>
        public void sumofbagsIssueToOthers()
        {
            DataSet ds5 = gunnyissueobj.selectAll();
            if (ds5.Tables[0].Rows.Count > 0)
            {
                String mainQ = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' ";
                DataSet ds5s = gunnyissueobj.selectAny(mainQ);

                // If the result table holds no row, TotalEmptyBagIssued keeps its earlier value; a
                // Null sum becomes 0.
                if (ds5s.Tables[0].Rows.Count > 0)
                {
                    DataRow dr5s = ds5s.Tables[0].Rows[0];
                    this.TotalEmptyBagIssued = ((dr5s["TotalBags"].ToString() == "") || (dr5s["TotalBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr5s["TotalBags"]);
                }
            }
            else
            {
                this.TotalEmptyBagIssued = 0;
            }
        }

        /// <summary>
        /// Runs four separate sums with no emptiness gate. Receipts of fromWhereType '7', '6' and
        /// '8' fill TotalBagsPDS, TotalBagsFarmer and TotalBagsKisan. HDPE bags of non-deleted
        /// ReceiptOfMaize rows fill MaizeHDPE, which is then taken out of TotalBagsKisan.
        /// </summary>
        private void gunnyBagsReceivedFarmerPDS()
        {
            // With no gate, an empty table only yields a Null sum, which the empty-text check
            // turns into 0.
            String mainQ = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [NoOfBags From PDS] FROM GunnyBagsReceipt where (fromWhereType ='7') and opration not in('Deleted','INSERT') ";
            DataSet ds6s = gbagobj.selectAny(mainQ);
            DataRow dr6s = ds6s.Tables[0].Rows[0];

            this.TotalBagsPDS = ((dr6s["NoOfBags From PDS"].ToString() == "") || (dr6s["NoOfBags From PDS"].ToString() == null)) ? 0 : Convert.ToInt64(dr6s["NoOfBags From PDS"].ToString());

            mainQ = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [NoOfBags From Farmer] FROM GunnyBagsReceipt where (fromWhereType ='6') and opration not in('Deleted','INSERT') ";
            DataSet ds7s = gbagobj.selectAny(mainQ);
            DataRow dr7s = ds7s.Tables[0].Rows[0];

            this.TotalBagsFarmer = ((dr7s["NoOfBags From Farmer"].ToString() == "") || (dr7s["NoOfBags From Farmer"].ToString() == null)) ? 0 : Convert.ToInt64(dr7s["NoOfBags From Farmer"].ToString());

            // The alias [NoOfBags From Farmer] is reused for the type '8' query; the field it
            // fills is TotalBagsKisan.
            mainQ = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [NoOfBags From Farmer] FROM GunnyBagsReceipt where (fromWhereType ='8') and opration not in('Deleted','INSERT') ";
            DataSet ds8s = gbagobj.selectAny(mainQ);
            DataRow dr8s = ds8s.Tables[0].Rows[0];

            this.TotalBagsKisan = ((dr8s["NoOfBags From Farmer"].ToString() == "") || (dr8s["NoOfBags From Farmer"].ToString() == null)) ? 0 : Convert.ToInt64(dr8s["NoOfBags From Farmer"].ToString());

            // The query text reads ReceiptOfMaize even though it is sent through gbagobj.
            mainQ = "SELECT sum(ReceiptOfMaize.HDPEBags) As [Sum Of HDPEBags]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
            DataSet ds9s = gbagobj.selectAny(mainQ);
            DataRow dr9s = ds9s.Tables[0].Rows[0];

            this.MaizeHDPE = Convert.ToInt64(((dr9s["Sum Of HDPEBags"].ToString() == "") || (dr9s["Sum Of HDPEBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr9s["Sum Of HDPEBags"]));

            // Example: 800 type '8' bags and 150 maize HDPE bags leave TotalBagsKisan at 650; a
            // larger maize figure makes it negative.
            TotalBagsKisan = TotalBagsKisan - MaizeHDPE;
        }

        /// <summary>
        /// Counts PDS bags not yet back: bags issued to millers per delivery order and to SK
        /// centres per kendra code, minus the BagNew of type '7' receipts whose DMNumber matches
        /// the order number or kendra code.
        /// </summary>
        private void chkPDSBagsNotReturn()
        {
            // Each half keeps only groups whose PDS bag sum is above zero. The miller half joins
            // IssueToMiller to DeliveryOrder and Mill, and the SK half joins
            // IssueToSangrahanKendra to SangrahanKendra. Each half reduces to one row of totals,
            // and the outer query adds the rows. The 'Deleted' filter applies to the issue rows,
            // not to the receipts in sub1.
            String mainQ = "Select sum(subfinal.totPDS) as totPDS,sum(subfinal.rempds) as rempds from(\r\n                Select  sum(sub.totPDS) as totPDS,sum(sub1.BagNew) as rempds  from\r\n                (SELECT IssueToMiller.DONumber, Sum(IssueToMiller.PDSBags) AS totPDS, Mill.Mill_ID AS ID, Mill.Mill_Name AS Name, IssueToMiller.DONumber+'-'+Mill.Mill_ID+'( '+Mill.Mill_Name+')' AS Val\r\n                FROM (IssueToMiller INNER JOIN DeliveryOrder ON IssueToMiller.DONumber = DeliveryOrder.DONumber) INNER JOIN Mill ON DeliveryOrder.MillerCode = Mill.Mill_ID\r\n                WHERE (((IssueToMiller.opration)<>'Deleted'))\r\n                GROUP BY IssueToMiller.DONumber, Mill.Mill_ID, Mill.Mill_Name\r\n                HAVING (((Sum(IssueToMiller.PDSBags))>0))) as sub left join (SELECT GunnyBagsReceipt.DMNumber, GunnyBagsReceipt.BagNew\r\n                FROM GunnyBagsReceipt\r\n                WHERE (((GunnyBagsReceipt.fromWhereType)='7'))) as sub1 on sub.DONumber=sub1.DMNumber\r\n                union\r\n                Select  sum(sub.totPDS) as totPDS,sum(sub1.BagNew) as rempds  from(\r\n                SELECT IssueToSangrahanKendra.KendraCode AS DONumber, Sum(IssueToSangrahanKendra.PDSBags) AS totPDS, IssueToSangrahanKendra.KendraCode AS ID, SangrahanKendra.SangraKndrName AS Name, IssueToSangrahanKendra.KendraCode+'-'+SangrahanKendra.SangraKndrName AS Val\r\n                FROM IssueToSangrahanKendra INNER JOIN SangrahanKendra ON IssueToSangrahanKendra.KendraCode = SangrahanKendra.SangraKndraCode\r\n                WHERE (((IssueToSangrahanKendra.opration)<>'Deleted'))\r\n                GROUP BY IssueToSangrahanKendra.KendraCode, SangrahanKendra.SangraKndrName\r\n                HAVING (((Sum(IssueToSangrahanKendra.PDSBags))>0))) as sub left join (SELECT GunnyBagsReceipt.DMNumber, GunnyBagsReceipt.BagNew\r\n                FROM GunnyBagsReceipt\r\n                WHERE (((GunnyBagsReceipt.fromWhereType)='7'))) as sub1 on sub.DONumber=sub1.DMNumber) as subfinal";
            DataSet ds21 = gbagobj.selectAny(mainQ);
            DataRow dr21 = ds21.Tables[0].Rows[0];

            // The local x hides the double field x inside this method. Each total's text passes
            // through CommonTasks.replaceIfEmptyStringWithZero before Convert.ToInt32. Example:
            // totPDS 500 and rempds 320 give 180, widened to Int64 below.
            int x = Convert.ToInt32(Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr21["totPDS"].ToString())) - Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr21["rempds"].ToString())));

            this.TotalPDSBagsNotReturn = ((x.ToString() == "") || (x.ToString() == null)) ? 0 : Convert.ToInt64(x);
        }

        /// <summary>
        /// Adds up damaged bags recorded in ROPBagsReplacingHistory for receipts whose
        /// ReceiptOfPaddy row is not 'Deleted'.
        /// </summary>
        public void DamageBags()
        {
            // TotalDamageBags is the HDPE, jute, old-jute and PDS damage sums plus the miller
            // once-used excess, clipped at 0 by iif. Example: 10+20+5+3 = 38; P_MillerOnceUsed 70
            // against U 60 adds 10 for 48, while 50 against 60 adds 0. If any part is Null, the
            // whole total is Null and the field becomes 0.
            String mainQ = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags, sum(ROPBagsReplacingHistory.D_HDPEBags) + sum(ROPBagsReplacingHistory.D_JuteBags) +sum(ROPBagsReplacingHistory.D_JuteBagsOld) + sum(ROPBagsReplacingHistory.D_PDSBags)+ iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) as TotalDamageBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
            DataSet ds21 = dmgBagsObj.selectAny(mainQ);
            DataRow dr21 = ds21.Tables[0].Rows[0];

            this.TotalDamage = ((dr21["TotalDamageBags"].ToString() == "") || (dr21["TotalDamageBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr21["TotalDamageBags"]);
        }

        /// <summary>
        /// When GunnyBagsRemaining has rows, reads CurrentStock for a fixed list of Commodity_IDs,
        /// one query each, into the stock, receipt, issue, damage and per-year fields. Otherwise it
        /// zeroes them all.
        /// </summary>
        private void gunnyBagsNewOnceUsedLeft()
        {
            DataSet ds9 = gbagRemainObj.selectAll();
            if (ds9.Tables[0].Rows.Count > 0)
            {
                // Each lookup takes Rows[0] of a query without aggregation, so every listed
                // Commodity_ID needs a row. A missing ID throws IndexOutOfRangeException and the
                // fields after it stay unread. With several rows for one ID the first returned
                // wins. A Null CurrentStock becomes 0.
                String mainQ = "SELECT CurrentStock AS [NewBags] FROM GunnyBagsRemaining where Commodity_ID = '10' ";
                DataSet ds9s = gbagRemainObj.selectAny(mainQ);
                DataRow dr9s = ds9s.Tables[0].Rows[0];

                this.NewBags = ((dr9s["NewBags"].ToString() == "") || (dr9s["NewBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr9s["NewBags"]);

                mainQ = "SELECT CurrentStock AS [OnceUsed] FROM GunnyBagsRemaining where Commodity_ID = '11' ";
                DataSet ds10s = gbagRemainObj.selectAny(mainQ);
                DataRow dr10s = ds10s.Tables[0].Rows[0];

                this.OnceUsed = ((dr10s["OnceUsed"].ToString() == "") || (dr10s["OnceUsed"].ToString() == null)) ? 0 : Convert.ToInt64(dr10s["OnceUsed"]);

                // ID '12' fills LeftPDS, which the load handler reduces by Deduct_PDS before
                // passing it on.
                mainQ = "SELECT CurrentStock AS [LeftPDS] FROM GunnyBagsRemaining where Commodity_ID = '12' ";
                ds10s = gbagRemainObj.selectAny(mainQ);
                dr10s = ds10s.Tables[0].Rows[0];

                this.LeftPDS = ((dr10s["LeftPDS"].ToString() == "") || (dr10s["LeftPDS"].ToString() == null)) ? 0 : Convert.ToInt64(dr10s["LeftPDS"]);

                // IDs '01' to '09' fill, in order, receipt, issue and empty-issue figures for new,
                // once-used and PDS bags.
                mainQ = "SELECT CurrentStock AS [RecvNewBags] FROM GunnyBagsRemaining where Commodity_ID = '01' ";
                DataSet ds11s = gbagRemainObj.selectAny(mainQ);
                DataRow dr11s = ds11s.Tables[0].Rows[0];

                this.RecvNewBags = ((dr11s["RecvNewBags"].ToString() == "") || (dr11s["RecvNewBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr11s["RecvNewBags"]);

                mainQ = "SELECT CurrentStock AS [RecvOnceUsed] FROM GunnyBagsRemaining where Commodity_ID = '02' ";
                DataSet ds12s = gbagRemainObj.selectAny(mainQ);
                DataRow dr12s = ds12s.Tables[0].Rows[0];

                this.RecvOnceUsed = ((dr12s["RecvOnceUsed"].ToString() == "") || (dr12s["RecvOnceUsed"].ToString() == null)) ? 0 : Convert.ToInt64(dr12s["RecvOnceUsed"]);

                mainQ = "SELECT CurrentStock AS [RecvPDS] FROM GunnyBagsRemaining where Commodity_ID = '03' ";
                DataSet ds13s = gbagRemainObj.selectAny(mainQ);
                DataRow dr13s = ds13s.Tables[0].Rows[0];

                this.RecvPDS = ((dr13s["RecvPDS"].ToString() == "") || (dr13s["RecvPDS"].ToString() == null)) ? 0 : Convert.ToInt64(dr13s["RecvPDS"]);

                mainQ = "SELECT CurrentStock AS [IssNBags] FROM GunnyBagsRemaining where Commodity_ID = '04' ";
                DataSet ds14s = gbagRemainObj.selectAny(mainQ);
                DataRow dr14s = ds14s.Tables[0].Rows[0];

                this.IssueNBags = ((dr14s["IssNBags"].ToString() == "") || (dr14s["IssNBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr14s["IssNBags"]);

                mainQ = "SELECT CurrentStock AS [IssOnceUsed] FROM GunnyBagsRemaining where Commodity_ID = '05' ";
                DataSet ds15s = gbagRemainObj.selectAny(mainQ);
                DataRow dr15s = ds15s.Tables[0].Rows[0];

                this.IssueOnceUsed = ((dr15s["IssOnceUsed"].ToString() == "") || (dr15s["IssOnceUsed"].ToString() == null)) ? 0 : Convert.ToInt64(dr15s["IssOnceUsed"]);

                mainQ = "SELECT CurrentStock AS [IssPDS] FROM GunnyBagsRemaining where Commodity_ID = '06' ";
                DataSet ds16s = gbagRemainObj.selectAny(mainQ);
                DataRow dr16s = ds16s.Tables[0].Rows[0];

                this.IssuePDS = ((dr16s["IssPDS"].ToString() == "") || (dr16s["IssPDS"].ToString() == null)) ? 0 : Convert.ToInt64(dr16s["IssPDS"]);

                mainQ = "SELECT CurrentStock AS [EmptyIssNewBags] FROM GunnyBagsRemaining where Commodity_ID = '07' ";
                DataSet ds17s = gbagRemainObj.selectAny(mainQ);
                DataRow dr17s = ds17s.Tables[0].Rows[0];

                this.EmptyIssueNewBags = ((dr17s["EmptyIssNewBags"].ToString() == "") || (dr17s["EmptyIssNewBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr17s["EmptyIssNewBags"]);

                mainQ = "SELECT CurrentStock AS [EmptyIssOnceUsed] FROM GunnyBagsRemaining where Commodity_ID = '08' ";
                DataSet ds18s = gbagRemainObj.selectAny(mainQ);
                DataRow dr18s = ds18s.Tables[0].Rows[0];

                this.EmptyIssueOnceUsed = ((dr18s["EmptyIssOnceUsed"].ToString() == "") || (dr18s["EmptyIssOnceUsed"].ToString() == null)) ? 0 : Convert.ToInt64(dr18s["EmptyIssOnceUsed"]);

                mainQ = "SELECT CurrentStock AS [EmptyIssPDS] FROM GunnyBagsRemaining where Commodity_ID = '09' ";
                DataSet ds19s = gbagRemainObj.selectAny(mainQ);
                DataRow dr19s = ds19s.Tables[0].Rows[0];

                this.EmptyIssuePDS = ((dr19s["EmptyIssPDS"].ToString() == "") || (dr19s["EmptyIssPDS"].ToString() == null)) ? 0 : Convert.ToInt64(dr19s["EmptyIssPDS"]);

                // HDPE figures use '16' for the stock and '13', '14' and '15' for receipt, issue
                // and empty issue.
                mainQ = "SELECT CurrentStock AS [HDPEBags] FROM GunnyBagsRemaining where Commodity_ID = '16' ";
                DataSet ds20s = gbagRemainObj.selectAny(mainQ);
                DataRow dr20s = ds20s.Tables[0].Rows[0];

                this.HDPEBags = ((dr20s["HDPEBags"].ToString() == "") || (dr20s["HDPEBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr20s["HDPEBags"]);

                mainQ = "SELECT CurrentStock AS [RecvHDPEBags] FROM GunnyBagsRemaining where Commodity_ID = '13' ";
                DataSet ds21s = gbagRemainObj.selectAny(mainQ);
                DataRow dr21s = ds21s.Tables[0].Rows[0];

                this.RecvHDPEBags = ((dr21s["RecvHDPEBags"].ToString() == "") || (dr21s["RecvHDPEBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr21s["RecvHDPEBags"]);

                mainQ = "SELECT CurrentStock AS [IssueHDPEBags] FROM GunnyBagsRemaining where Commodity_ID = '14' ";
                DataSet ds22s = gbagRemainObj.selectAny(mainQ);
                DataRow dr22s = ds22s.Tables[0].Rows[0];

                this.IssueHDPEBags = ((dr22s["IssueHDPEBags"].ToString() == "") || (dr22s["IssueHDPEBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr22s["IssueHDPEBags"]);

                mainQ = "SELECT CurrentStock AS [EmptyHDPEBags] FROM GunnyBagsRemaining where Commodity_ID = '15' ";
                DataSet ds23s = gbagRemainObj.selectAny(mainQ);
                DataRow dr23s = ds23s.Tables[0].Rows[0];

                this.EmptyHDPEBags = ((dr23s["EmptyHDPEBags"].ToString() == "") || (dr23s["EmptyHDPEBags"].ToString() == null)) ? 0 : Convert.ToInt64(dr23s["EmptyHDPEBags"]);

                // IDs '17' to '20' fill DamageJute, DamageJuteOld, DamageHDPE and DamagePDS.
                mainQ = "SELECT CurrentStock AS [DamageJute] FROM GunnyBagsRemaining where Commodity_ID = '17' ";
                DataSet ds1000s = gbagRemainObj.selectAny(mainQ);
                DataRow dr1000s = ds1000s.Tables[0].Rows[0];

                this.DamageJute = ((dr1000s["DamageJute"].ToString() == "") || (dr1000s["DamageJute"].ToString() == null)) ? 0 : Convert.ToInt64(dr1000s["DamageJute"]);

                mainQ = "SELECT CurrentStock AS [DamageJuteOLD] FROM GunnyBagsRemaining where Commodity_ID = '18' ";
                DataSet ds3000s = gbagRemainObj.selectAny(mainQ);
                DataRow dr3000s = ds3000s.Tables[0].Rows[0];

                this.DamageJuteOld = ((dr3000s["DamageJuteOLD"].ToString() == "") || (dr3000s["DamageJuteOLD"].ToString() == null)) ? 0 : Convert.ToInt64(dr3000s["DamageJuteOLD"]);

                mainQ = "SELECT CurrentStock AS [DamageHDPE] FROM GunnyBagsRemaining where Commodity_ID = '19' ";
                DataSet ds5000s = gbagRemainObj.selectAny(mainQ);
                DataRow dr5000s = ds5000s.Tables[0].Rows[0];

                this.DamageHDPE = ((dr5000s["DamageHDPE"].ToString() == "") || (dr5000s["DamageHDPE"].ToString() == null)) ? 0 : Convert.ToInt64(dr5000s["DamageHDPE"]);

                mainQ = "SELECT CurrentStock AS [DamagePDS] FROM GunnyBagsRemaining where Commodity_ID = '20' ";
                DataSet ds6000s = gbagRemainObj.selectAny(mainQ);
                DataRow dr6000s = ds6000s.Tables[0].Rows[0];

                this.DamagePDS = ((dr6000s["DamagePDS"].ToString() == "") || (dr6000s["DamagePDS"].ToString() == null)) ? 0 : Convert.ToInt64(dr6000s["DamagePDS"]);


                // '50' fills DamageMill and '47' fills DamageMill2017, although the alias of the
                // '47' query reads DamageJute1415.
                mainQ = "SELECT CurrentStock AS [DamageJuteMill] FROM GunnyBagsRemaining where Commodity_ID = '50' ";
                DataSet ds7000s = gbagRemainObj.selectAny(mainQ);
                DataRow dr7000s = ds7000s.Tables[0].Rows[0];

                this.DamageMill = ((dr7000s["DamageJuteMill"].ToString() == "") || (dr7000s["DamageJuteMill"].ToString() == null)) ? 0 : Convert.ToInt64(dr7000s["DamageJuteMill"]);

                mainQ = "SELECT CurrentStock AS [DamageJute1415] FROM GunnyBagsRemaining where Commodity_ID = '47' ";
                DataSet ds8000s = gbagRemainObj.selectAny(mainQ);
                DataRow dr8000s = ds8000s.Tables[0].Rows[0];

                this.DamageMill2017 = ((dr8000s["DamageJute1415"].ToString() == "") || (dr8000s["DamageJute1415"].ToString() == null)) ? 0 : Convert.ToInt64(dr8000s["DamageJute1415"]);


                // From here on, every query uses the alias Bags, so only the Commodity_ID tells
                // the per-year fields apart.
                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '39' ";
                DataSet ds24s = gbagRemainObj.selectAny(mainQ);
                DataRow dr24s = ds24s.Tables[0].Rows[0];

                this.Left1213 = ((dr24s["Bags"].ToString() == "") || (dr24s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr24s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '40' ";
                DataSet ds25s = gbagRemainObj.selectAny(mainQ);
                DataRow dr25s = ds25s.Tables[0].Rows[0];

                this.Left1314 = ((dr25s["Bags"].ToString() == "") || (dr25s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr25s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '41' ";
                DataSet ds26s = gbagRemainObj.selectAny(mainQ);
                DataRow dr26s = ds26s.Tables[0].Rows[0];

                this.Left1415 = ((dr26s["Bags"].ToString() == "") || (dr26s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr26s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '42' ";
                DataSet ds27s = gbagRemainObj.selectAny(mainQ);
                DataRow dr27s = ds27s.Tables[0].Rows[0];

                this.Left1516 = ((dr27s["Bags"].ToString() == "") || (dr27s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr27s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '43' ";
                DataSet ds28s = gbagRemainObj.selectAny(mainQ);
                DataRow dr28s = ds28s.Tables[0].Rows[0];

                this.Left1617 = ((dr28s["Bags"].ToString() == "") || (dr28s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr28s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '44' ";
                DataSet ds29s = gbagRemainObj.selectAny(mainQ);
                DataRow dr29s = ds29s.Tables[0].Rows[0];

                this.LeftMill = ((dr29s["Bags"].ToString() == "") || (dr29s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr29s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '21' ";
                DataSet ds30s = gbagRemainObj.selectAny(mainQ);
                DataRow dr30s = ds30s.Tables[0].Rows[0];

                this.Recv1213 = ((dr30s["Bags"].ToString() == "") || (dr30s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr30s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '22' ";
                DataSet ds31s = gbagRemainObj.selectAny(mainQ);
                DataRow dr31s = ds31s.Tables[0].Rows[0];

                this.Recv1314 = ((dr31s["Bags"].ToString() == "") || (dr31s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr31s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '23' ";
                DataSet ds32s = gbagRemainObj.selectAny(mainQ);
                DataRow dr32s = ds32s.Tables[0].Rows[0];

                this.Recv1415 = ((dr32s["Bags"].ToString() == "") || (dr32s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr32s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '24' ";
                DataSet ds33s = gbagRemainObj.selectAny(mainQ);
                DataRow dr33s = ds33s.Tables[0].Rows[0];

                this.Recv1516 = ((dr33s["Bags"].ToString() == "") || (dr33s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr33s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '25' ";
                DataSet ds34s = gbagRemainObj.selectAny(mainQ);
                DataRow dr34s = ds34s.Tables[0].Rows[0];

                this.Recv1617 = ((dr34s["Bags"].ToString() == "") || (dr34s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr34s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '26' ";
                DataSet ds35s = gbagRemainObj.selectAny(mainQ);
                DataRow dr35s = ds35s.Tables[0].Rows[0];

                this.RecvMill = ((dr35s["Bags"].ToString() == "") || (dr35s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr35s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '27' ";
                DataSet ds36s = gbagRemainObj.selectAny(mainQ);
                DataRow dr36s = ds36s.Tables[0].Rows[0];

                this.Issue1213 = ((dr36s["Bags"].ToString() == "") || (dr36s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr36s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '28' ";
                DataSet ds37s = gbagRemainObj.selectAny(mainQ);
                DataRow dr37s = ds37s.Tables[0].Rows[0];

                this.Issue1314 = ((dr37s["Bags"].ToString() == "") || (dr37s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr37s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '29' ";
                DataSet ds38s = gbagRemainObj.selectAny(mainQ);
                DataRow dr38s = ds38s.Tables[0].Rows[0];

                this.Issue1415 = ((dr38s["Bags"].ToString() == "") || (dr38s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr38s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '30' ";
                DataSet ds39s = gbagRemainObj.selectAny(mainQ);
                DataRow dr39s = ds39s.Tables[0].Rows[0];

                this.Issue1516 = ((dr39s["Bags"].ToString() == "") || (dr39s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr39s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '31' ";
                DataSet ds40s = gbagRemainObj.selectAny(mainQ);
                DataRow dr40s = ds40s.Tables[0].Rows[0];

                this.Issue1617 = ((dr40s["Bags"].ToString() == "") || (dr40s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr40s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '32' ";
                DataSet ds41s = gbagRemainObj.selectAny(mainQ);
                DataRow dr41s = ds41s.Tables[0].Rows[0];

                this.IssueMill = ((dr41s["Bags"].ToString() == "") || (dr41s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr41s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '33' ";
                DataSet ds42s = gbagRemainObj.selectAny(mainQ);
                DataRow dr42s = ds42s.Tables[0].Rows[0];

                this.EmptyIssue1213 = ((dr42s["Bags"].ToString() == "") || (dr42s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr42s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '34' ";
                DataSet ds43s = gbagRemainObj.selectAny(mainQ);
                DataRow dr43s = ds43s.Tables[0].Rows[0];

                this.EmptyIssue1314 = ((dr43s["Bags"].ToString() == "") || (dr43s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr43s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '35' ";
                DataSet ds44s = gbagRemainObj.selectAny(mainQ);
                DataRow dr44s = ds44s.Tables[0].Rows[0];

                this.EmptyIssue1415 = ((dr44s["Bags"].ToString() == "") || (dr44s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr44s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '36' ";
                DataSet ds45s = gbagRemainObj.selectAny(mainQ);
                DataRow dr45s = ds45s.Tables[0].Rows[0];

                this.EmptyIssue1516 = ((dr45s["Bags"].ToString() == "") || (dr45s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr45s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '37' ";
                DataSet ds46s = gbagRemainObj.selectAny(mainQ);
                DataRow dr46s = ds46s.Tables[0].Rows[0];

                this.EmptyIssue1617 = ((dr46s["Bags"].ToString() == "") || (dr46s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr46s["Bags"]);

                mainQ = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '38' ";
                DataSet ds47s = gbagRemainObj.selectAny(mainQ);
                DataRow dr47s = ds47s.Tables[0].Rows[0];

                this.EmptyIssueMill = ((dr47s["Bags"].ToString() == "") || (dr47s["Bags"].ToString() == null)) ? 0 : Convert.ToInt64(dr47s["Bags"]);

            }
            else
            {
                // The zeroing covers every field that the populated branch reads, so an empty
                // table leaves zeros rather than figures from an earlier run.
                this.NewBags = 0;
                this.OnceUsed = 0;
                this.RecvNewBags = 0;
                this.RecvOnceUsed = 0;
                this.RecvPDS = 0;
                this.IssueNBags = 0;
                this.IssueOnceUsed = 0;
                this.IssuePDS = 0;
                this.EmptyIssueNewBags = 0;
                this.EmptyIssueOnceUsed = 0;
                this.EmptyIssuePDS = 0;
                this.HDPEBags = 0;
                this.RecvHDPEBags = 0;
                this.IssueHDPEBags = 0;
                this.EmptyHDPEBags = 0;
                this.DamageJute = 0;
                this.DamageJuteOld = 0;
                this.DamageHDPE = 0;
                this.DamagePDS = 0;
                this.LeftPDS = 0;
                this.DamageMill = 0;
                this.DamageMill2017 = 0;
                this.Left1213 = 0;
                this.Left1314 = 0;
                this.Left1415 = 0;
                this.Left1516 = 0;
                this.Left1617 = 0;
                this.LeftMill = 0;
                this.Recv1213 = 0;
                this.Recv1314 = 0;
                this.Recv1415 = 0;
                this.Recv1516 = 0;
                this.Recv1617 = 0;
                this.RecvMill = 0;
                this.Issue1213 = 0;
                this.Issue1314 = 0;
                this.Issue1415 = 0;
                this.Issue1516 = 0;
                this.Issue1617 = 0;
                this.IssueMill = 0;
                this.EmptyIssue1213 = 0;
                this.EmptyIssue1314 = 0;
                this.EmptyIssue1415 = 0;
                this.EmptyIssue1516 = 0;
                this.EmptyIssue1617 = 0;
                this.EmptyIssueMill = 0;
            }
        }

        /// <summary>
        /// Takes the first row returned for Verify = 'YES' and reads its CreditAmount and
        /// DebitAmount. The query has no ORDER BY, so with several verified rows the database
        /// decides which one comes first.
        /// </summary>
        public void AmtVerifyStatus()
        {
            String mainQ = "SELECT * FROM AmtVerifyStatus where Verify ='YES'";
            DataSet ds1s = amtObj.selectAny(mainQ);
            // A null dataset or no verified row leaves CreditAmt and DebitAmt unchanged, which on
            // a new form means 0.
            if (ds1s != null && ds1s.Tables[0].Rows.Count > 0)
            {
                DataRow drros = ds1s.Tables[0].Rows[0];
                this.CreditAmt = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drros["CreditAmount"].ToString()));
                this.DebitAmt = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(drros["DebitAmount"].ToString()));
            }
        }

        /// <summary>
        /// Decides whether the paddy balances to zero. It reads fields set by RecpofPaddy,
        /// PaddyTomiller, PaddyIssueToSK, PaddyToSK and PaddyToParivahanVasuli, so it must run
        /// after all five; run earlier, it would see zeros or older values.
        /// </summary>
        public void checkZeroShortage()
        {
            // The two checks add up to totalPaddyPurchased - issueToMillerTotal - issueToSKTotal -
            // ParivahanVasuli, each part first rounded to two places. Example: 1000 purchased, 600
            // to millers, 400 issued to SK, 390 received by SK and 10 returned give chk1 = 0 and
            // chk2 = 0, so the status is YES.
            double chk1 = Math.Round(totalPaddyPurchased - (issueToMillerTotal + issueToSK), 2);
            double chk2 = Math.Round(issueToSK - issueToSKTotal - ParivahanVasuli, 2);

            // The test is exact equality on doubles. Any leftover, say chk1 0.01 and chk2 0, gives
            // NO, while offsetting parts such as 5 and -5 still give YES.
            if ((chk1 + chk2) == 0)
            {
                chkPaddyShortageStatus = "YES";
            }
            else
            {
                chkPaddyShortageStatus = "NO";
            }
        }

        /// <summary>
        /// Runs the whole build each time the viewer raises Load. It runs the query methods in a
        /// fixed order, then the STOCK transfer count, log-on for each report table, one discrete
        /// value per report parameter, and finally ReportSource.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            calMSP();
            RecpofPaddy();
            PaddyTomiller();
            PaddyIssueToSK();
            PaddyToSK();
            PaddyToParivahanVasuli();
            GunnyBagReceived();
            sumofbagsIssueToOthers();
            gunnyBagsReceivedFarmerPDS();
            gunnyBagsNewOnceUsedLeft();
            DamageBags();
            // Must stay after the five paddy methods above, whose fields it reads.
            // AmtVerifyStatus, AmanakBagsDeduction and chkPDSBagsNotReturn only need to finish
            // before the parameter values are built.
            checkZeroShortage();
            AmtVerifyStatus();
            AmanakBagsDeduction();
            chkPDSBagsNotReturn();

            // Counts STOCK rows with Transferred = 'T'; the count only chooses the wording of the
            // BuildDate parameter.
            String Q = "select count(*) as countF from STOCK where Transferred='T'";
            DataSet dsc = stk.selectAny(Q);
            DataRow drc = dsc.Tables[0].Rows[0];

            // crpt is the report instance whose tables get log-on data and whose parameters get
            // the values computed above.
            ConsolidateBill crpt = new ConsolidateBill();

            // Each table's LogOnInfo is taken, edited and written back with ApplyLogOnInfo, so
            // every table in the report uses the same database file.
            foreach (CrystalDecisions.CrystalReports.Engine.Table tbl in crpt.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo tli = tbl.LogOnInfo;

                // DatabaseName and ServerName both get the full file path: the folder of the
                // running executable, a backslash and CommonTasks.databaseName. The database file
                // is therefore looked for beside the executable.
                tli.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) +
                 "\\" + CommonTasks.databaseName;
                tli.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) +
                    "\\" + CommonTasks.databaseName;
                // The password comes from a new Data.Password object, and the user ID is left
                // empty.
                tli.ConnectionInfo.Password = new Data.Password().MyPassword;
                tli.ConnectionInfo.UserID = "";

                tbl.ApplyLogOnInfo(tli);
            }

            // pvs is only a holder: before each use below, it is set to that parameter's
            // CurrentValues and then receives one value.
            CrystalDecisions.Shared.ParameterValues pvs = new CrystalDecisions.Shared.ParameterValues();

            // Many of these locals share names with fields, such as RecvNewBags, IssuePDS,
            // Left1213, MotaRate and CreditAmt. Inside this method the bare name means the local,
            // so field reads below need this.
            CrystalDecisions.Shared.ParameterDiscreteValue TotalMotaToMiller = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalPatlaToMiller = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalSarnaToMiller = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalMotaToSK = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalPatlaToSK = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalSarnaToSK = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalMotaToFCI = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalPatlaToFCI = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalSarnaToFCI = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalEmptyGBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalBagsFarmer = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalBagsPDS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalNewBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalOnceUsed = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue RecvNewBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue RecvOnceUsed = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue RecvPDS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue IssueNBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue IssueOnceUsed = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue IssuePDS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssueNewBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssueOnceUsed = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssuePDS = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue TotalHDPEBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue RecvHDPEBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue IssueHDPEBags = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyHDPEBags = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue DJute = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DJuteOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DHdpe = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DPds = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue shortageStatus = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue LeftPDS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue CreditAmt = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DebitAmt = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue AJute = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue AJuteOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue AHDPE = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue APDS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue MotaRate = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue PatlaRate = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue SarnaRate = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue BuildDate = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue Left1213 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Left1314 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Left1415 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Left1516 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Left1617 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue LeftMill = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Recv1213 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Recv1314 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Recv1415 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Recv1516 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Recv1617 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue RecvMill = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Issue1213 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Issue1314 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Issue1415 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Issue1516 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Issue1617 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue IssueMill = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssue1213 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssue1314 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssue1415 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssue1516 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssue1617 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue EmptyIssueMill = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Amanak1213 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Amanak1314 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Amanak1415 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Amanak1516 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Amanak1617 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue AmanakMill = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DeductMota = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DeductPatla = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DeductSarna = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct1213 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct1314 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct1415 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct1516 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct1617 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DeductPDS = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue TotalPDSBagsNotReturn = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct_JuteOLD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct_MillPrev = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue Deduct_Farmer = new CrystalDecisions.Shared.ParameterDiscreteValue();

            CrystalDecisions.Shared.ParameterDiscreteValue DMill = new CrystalDecisions.Shared.ParameterDiscreteValue();
            CrystalDecisions.Shared.ParameterDiscreteValue DMill2017 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // Miller, SK and FCI weights go to the report unchanged.
            TotalMotaToMiller.Value = issueToMillerMota;
            TotalPatlaToMiller.Value = issueToMillerPatla;
            TotalSarnaToMiller.Value = issueToMillerSarna;

            TotalMotaToSK.Value = issueToSKMota;
            TotalPatlaToSK.Value = issueToSKPatla;
            TotalSarnaToSK.Value = issueToSKSarna;

            TotalMotaToFCI.Value = issueToFCIMota;
            TotalPatlaToFCI.Value = issueToFCIPatla;
            TotalSarnaToFCI.Value = issueToFCISarna;

            // Remaining bags are receipts (TotalBagReceived, RecvPDS and nine Amanak balances)
            // minus bags issued (empty issues and full bags to millers and SK), minus the nine
            // history deductions, minus MaizeHDPE. Example: 1000 received, 200 RecvPDS and 50
            // Amanak give 1250. Subtracting 300 + 400 + 100 issued leaves 450, and 30 deducted and
            // 20 maize HDPE leave 400.
            TotalEmptyGBags.Value = ((TotalBagReceived + this.RecvPDS + this.Amanak1213 + this.Amanak1314 + this.Amanak1415 + this.Amanak1516 + this.Amanak1617 + this.AmanakMill + AmanakJuteOLD + AmanakPDS + AmanakHDPE) - (TotalEmptyBagIssued + IssueToBagFullMiller + IssueToBagFullSK) - (Deduct_1213 + Deduct_1314 + Deduct_1415 + Deduct_1516 + Deduct_1617 + this.Deduct_Farmer + this.Deduct_JuteOLD + this.Deduct_MillPrev + Deduct_PDS) - MaizeHDPE);

            // this.TotalBagsFarmer is the field; the bare TotalBagsFarmer on the left is the local
            // parameter value.
            TotalBagsFarmer.Value = this.TotalBagsFarmer;

            TotalBagsPDS.Value = this.TotalBagsPDS;

            TotalNewBags.Value = NewBags;

            // Net values subtract the matching deduction with no floor at zero. OnceUsed 500 with
            // Deduct_JuteOLD 40 gives 460, and 30 against 40 gives -10. TotalHDPEBags and LeftPDS
            // below follow the same rule with Deduct_Farmer and Deduct_PDS.
            TotalOnceUsed.Value = (OnceUsed - this.Deduct_JuteOLD);

            RecvNewBags.Value = this.RecvNewBags;

            RecvOnceUsed.Value = this.RecvOnceUsed;

            RecvPDS.Value = this.RecvPDS;

            IssueNBags.Value = this.IssueNBags;

            IssueOnceUsed.Value = this.IssueOnceUsed;

            IssuePDS.Value = this.IssuePDS;

            EmptyIssueNewBags.Value = this.EmptyIssueNewBags;

            EmptyIssueOnceUsed.Value = this.EmptyIssueOnceUsed;

            EmptyIssuePDS.Value = this.EmptyIssuePDS;

            TotalHDPEBags.Value = (HDPEBags - this.Deduct_Farmer);

            RecvHDPEBags.Value = this.RecvHDPEBags;

            IssueHDPEBags.Value = this.IssueHDPEBags;

            EmptyHDPEBags.Value = this.EmptyHDPEBags;

            DJute.Value = DamageJute;

            DJuteOLD.Value = DamageJuteOld;

            DHdpe.Value = DamageHDPE;

            DPds.Value = DamagePDS;

            // Holds "YES" or "NO" here, because checkZeroShortage already ran in this handler.
            shortageStatus.Value = chkPaddyShortageStatus;

            LeftPDS.Value = (this.LeftPDS - Deduct_PDS);

            CreditAmt.Value = this.CreditAmt;
            DebitAmt.Value = this.DebitAmt;

            AJute.Value = AmanakJute;
            AJuteOLD.Value = AmanakJuteOLD;
            AHDPE.Value = AmanakHDPE;
            APDS.Value = AmanakPDS;
            // The Int16 rates are boxed as short values.
            MotaRate.Value = this.MotaRate;
            PatlaRate.Value = this.PatlaRate;
            SarnaRate.Value = this.SarnaRate;
            // Convert.ToInt16 on the count text throws OverflowException above 32767. Any count
            // above 0 adds F after the version number: with 3 transferred rows the text is "Ver. "
            // + versionNo + "F - " + buildDate.
            if (Convert.ToInt16(drc["countF"].ToString()) > 0)
            {
                BuildDate.Value = "Ver. " + CommonTasks.versionNo + "F - " + CommonTasks.buildDate;
            }
            else
            {
                BuildDate.Value = "Ver. " + CommonTasks.versionNo + " - " + CommonTasks.buildDate;
            }

            // Per-year Left values subtract the same-year deductions, and LeftMill subtracts
            // Deduct_MillPrev. Example: Left1213 120 with Deduct_1213 20 gives 100; a larger
            // deduction gives a negative figure.
            Left1213.Value = (this.Left1213 - Deduct_1213);
            Left1314.Value = (this.Left1314 - Deduct_1314);
            Left1415.Value = (this.Left1415 - Deduct_1415);
            Left1516.Value = (this.Left1516 - Deduct_1516);
            Left1617.Value = (this.Left1617 - Deduct_1617);
            LeftMill.Value = (this.LeftMill - this.Deduct_MillPrev);
            // Receipt, issue, empty-issue, Amanak and deduction values from here on pass through
            // unchanged.
            Recv1213.Value = this.Recv1213;
            Recv1314.Value = this.Recv1314;
            Recv1415.Value = this.Recv1415;
            Recv1516.Value = this.Recv1516;
            Recv1617.Value = this.Recv1617;
            RecvMill.Value = this.RecvMill;

            Issue1213.Value = this.Issue1213;
            Issue1314.Value = this.Issue1314;
            Issue1415.Value = this.Issue1415;
            Issue1516.Value = this.Issue1516;
            Issue1617.Value = this.Issue1617;
            IssueMill.Value = this.IssueMill;
            EmptyIssue1213.Value = this.EmptyIssue1213;
            EmptyIssue1314.Value = this.EmptyIssue1314;
            EmptyIssue1415.Value = this.EmptyIssue1415;
            EmptyIssue1516.Value = this.EmptyIssue1516;
            EmptyIssue1617.Value = this.EmptyIssue1617;
            EmptyIssueMill.Value = this.EmptyIssueMill;

            Amanak1213.Value = this.Amanak1213;
            Amanak1314.Value = this.Amanak1314;
            Amanak1415.Value = this.Amanak1415;
            Amanak1516.Value = this.Amanak1516;
            Amanak1617.Value = this.Amanak1617;
            AmanakMill.Value = this.AmanakMill;

            DeductMota.Value = Deduct_Mota;
            DeductPatla.Value = Deduct_Patla;
            DeductSarna.Value = Deduct_Sarna;
            Deduct1213.Value = Deduct_1213;
            Deduct1314.Value = Deduct_1314;
            Deduct1415.Value = Deduct_1415;
            Deduct1516.Value = Deduct_1516;
            Deduct1617.Value = Deduct_1617;
            DeductPDS.Value = Deduct_PDS;
            TotalPDSBagsNotReturn.Value = this.TotalPDSBagsNotReturn;
            Deduct_JuteOLD.Value = this.Deduct_JuteOLD;
            Deduct_MillPrev.Value = this.Deduct_MillPrev;
            Deduct_Farmer.Value = this.Deduct_Farmer;

            DMill.Value = DamageMill;
            DMill2017.Value = DamageMill2017;

            // Each name must match a parameter defined in the ConsolidateBill report. Several
            // report names differ from the variables that fill them: RemainingBags,
            // TotalBagsFrmer, IssHDPEBags, Iss1213 to IssMill, and Empty1213 to EmptyMill.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions fldDef = crpt.DataDefinition.ParameterFields;
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalMotaToMillFD = fldDef["TotalMotaToMiller"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalPatlaToMillFD = fldDef["TotalPatlaToMiller"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalSarnaToMillFD = fldDef["TotalSarnaToMiller"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalMotaToSKFD = fldDef["TotalMotaToSK"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalPatlaToSKFD = fldDef["TotalPatlaToSK"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalSarnaToSKFD = fldDef["TotalSarnaToSK"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalMotaToFCIFD = fldDef["TotalMotaToFCI"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalPatlaToFCIFD = fldDef["TotalPatlaToFCI"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalSarnaToFCIFD = fldDef["TotalSarnaToFCI"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalEmptyGBagsFD = fldDef["RemainingBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalBagsFarmerFD = fldDef["TotalBagsFrmer"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalBagsPDSFD = fldDef["TotalBagsPDS"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalNewBagsFD = fldDef["TotalNewBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalOnceUsedFD = fldDef["TotalOnceUsed"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition RecvNewBagsFD = fldDef["RecvNewBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition RecvOnceUsedFD = fldDef["RecvOnceUsed"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition RecvPDSFD = fldDef["RecvPDS"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition IssueNBagsFD = fldDef["IssueNBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition IssueOnceUsedFD = fldDef["IssueOnceUsed"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition IssuePDSFD = fldDef["IssuePDS"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssueNewBagsFD = fldDef["EmptyIssueNewBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssueOnceUsedFD = fldDef["EmptyIssueOnceUsed"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssuePDSFD = fldDef["EmptyIssuePDS"];

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalHDPEBagsFD = fldDef["TotalHDPEBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition RecvHDPEBagsFD = fldDef["RecvHDPEBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition IssueHDPEBagsFD = fldDef["IssHDPEBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyHDPEBagsFD = fldDef["EmptyHDPEBags"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DJuteFD = fldDef["DJute"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DJuteOLDFD = fldDef["DJuteOLD"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DHdpeFD = fldDef["DHdpe"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DPdsFD = fldDef["DPds"];

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition shortageStatusFD = fldDef["ShortageStatus"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition LeftPDSFD = fldDef["LeftPDS"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition CreditAmtFD = fldDef["CreditAmt"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DebitAmtFD = fldDef["DebitAmt"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition AJuteFD = fldDef["AJute"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition AJuteOLDFD = fldDef["AJuteOLD"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition AHDPEFD = fldDef["AHDPE"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition APDSFD = fldDef["APDS"];

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition MotaRateFD = fldDef["MotaRate"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition PatlaRateFD = fldDef["PatlaRate"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition SarnaRateFD = fldDef["SarnaRate"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition BuildDateFD = fldDef["BuildDate"];

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Left1213FD = fldDef["Left1213"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Left1314FD = fldDef["Left1314"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Left1415FD = fldDef["Left1415"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Left1516FD = fldDef["Left1516"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Left1617FD = fldDef["Left1617"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition LeftMillFD = fldDef["LeftMill"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Recv1213FD = fldDef["Recv1213"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Recv1314FD = fldDef["Recv1314"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Recv1415FD = fldDef["Recv1415"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Recv1516FD = fldDef["Recv1516"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Recv1617FD = fldDef["Recv1617"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition RecvMillFD = fldDef["RecvMill"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Issue1213FD = fldDef["Iss1213"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Issue1314FD = fldDef["Iss1314"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Issue1415FD = fldDef["Iss1415"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Issue1516FD = fldDef["Iss1516"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Issue1617FD = fldDef["Iss1617"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition IssueMillFD = fldDef["IssMill"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssue1213FD = fldDef["Empty1213"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssue1314FD = fldDef["Empty1314"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssue1415FD = fldDef["Empty1415"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssue1516FD = fldDef["Empty1516"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssue1617FD = fldDef["Empty1617"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition EmptyIssueMillFD = fldDef["EmptyMill"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Amanak1213FD = fldDef["Amanak1213"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Amanak1314FD = fldDef["Amanak1314"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Amanak1415FD = fldDef["Amanak1415"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Amanak1516FD = fldDef["Amanak1516"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Amanak1617FD = fldDef["Amanak1617"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition AmanakMillFD = fldDef["AmanakMill"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DeductMotaFD = fldDef["DeductMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DeductPatlaFD = fldDef["DeductPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DeductSarnaFD = fldDef["DeductSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct1213FD = fldDef["Deduct1213"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct1314FD = fldDef["Deduct1314"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct1415FD = fldDef["Deduct1415"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct1516FD = fldDef["Deduct1516"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct1617FD = fldDef["Deduct1617"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DeductPDSFD = fldDef["DeductPDS"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition TotalPDSBagsNotReturnFD = fldDef["TotalPDSBagsNotReturn"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct_JuteOLDFD = fldDef["Deduct_JuteOLD"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct_MillPrevFD = fldDef["Deduct_MillPrev"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition Deduct_FarmerFD = fldDef["Deduct_Farmer"];

            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DMillFD = fldDef["DMill"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition DMill2017FD = fldDef["DMill2017"];



            // Each parameter follows the same pattern: take its CurrentValues, add one discrete
            // value and apply the collection back. The order among parameters does not matter, but
            // all are applied before ReportSource is set.
            pvs = TotalMotaToMillFD.CurrentValues;
            pvs.Add(TotalMotaToMiller);
            TotalMotaToMillFD.ApplyCurrentValues(pvs);

            pvs = TotalPatlaToMillFD.CurrentValues;
            pvs.Add(TotalPatlaToMiller);
            TotalPatlaToMillFD.ApplyCurrentValues(pvs);

            pvs = TotalSarnaToMillFD.CurrentValues;
            pvs.Add(TotalSarnaToMiller);
            TotalSarnaToMillFD.ApplyCurrentValues(pvs);

            pvs = TotalMotaToSKFD.CurrentValues;
            pvs.Add(TotalMotaToSK);
            TotalMotaToSKFD.ApplyCurrentValues(pvs);

            pvs = TotalPatlaToSKFD.CurrentValues;
            pvs.Add(TotalPatlaToSK);
            TotalPatlaToSKFD.ApplyCurrentValues(pvs);

            pvs = TotalSarnaToSKFD.CurrentValues;
            pvs.Add(TotalSarnaToSK);
            TotalSarnaToSKFD.ApplyCurrentValues(pvs);

            pvs = TotalMotaToFCIFD.CurrentValues;
            pvs.Add(TotalMotaToFCI);
            TotalMotaToFCIFD.ApplyCurrentValues(pvs);

            pvs = TotalPatlaToFCIFD.CurrentValues;
            pvs.Add(TotalPatlaToFCI);
            TotalPatlaToFCIFD.ApplyCurrentValues(pvs);

            pvs = TotalSarnaToFCIFD.CurrentValues;
            pvs.Add(TotalSarnaToFCI);
            TotalSarnaToFCIFD.ApplyCurrentValues(pvs);

            // RemainingBags receives the total derived above, not a stored field.
            pvs = TotalEmptyGBagsFD.CurrentValues;
            pvs.Add(TotalEmptyGBags);
            TotalEmptyGBagsFD.ApplyCurrentValues(pvs);

            pvs = TotalBagsFarmerFD.CurrentValues;
            pvs.Add(TotalBagsFarmer);
            TotalBagsFarmerFD.ApplyCurrentValues(pvs);

            pvs = TotalBagsPDSFD.CurrentValues;
            pvs.Add(TotalBagsPDS);
            TotalBagsPDSFD.ApplyCurrentValues(pvs);

            pvs = TotalNewBagsFD.CurrentValues;
            pvs.Add(TotalNewBags);
            TotalNewBagsFD.ApplyCurrentValues(pvs);

            pvs = TotalOnceUsedFD.CurrentValues;
            pvs.Add(TotalOnceUsed);
            TotalOnceUsedFD.ApplyCurrentValues(pvs);

            pvs = RecvNewBagsFD.CurrentValues;
            pvs.Add(RecvNewBags);
            RecvNewBagsFD.ApplyCurrentValues(pvs);

            pvs = RecvOnceUsedFD.CurrentValues;
            pvs.Add(RecvOnceUsed);
            RecvOnceUsedFD.ApplyCurrentValues(pvs);

            pvs = RecvPDSFD.CurrentValues;
            pvs.Add(RecvPDS);
            RecvPDSFD.ApplyCurrentValues(pvs);

            pvs = IssueNBagsFD.CurrentValues;
            pvs.Add(IssueNBags);
            IssueNBagsFD.ApplyCurrentValues(pvs);

            pvs = IssueOnceUsedFD.CurrentValues;
            pvs.Add(IssueOnceUsed);
            IssueOnceUsedFD.ApplyCurrentValues(pvs);

            pvs = IssuePDSFD.CurrentValues;
            pvs.Add(IssuePDS);
            IssuePDSFD.ApplyCurrentValues(pvs);

            pvs = EmptyIssueNewBagsFD.CurrentValues;
            pvs.Add(EmptyIssueNewBags);
            EmptyIssueNewBagsFD.ApplyCurrentValues(pvs);

            pvs = EmptyIssueOnceUsedFD.CurrentValues;
            pvs.Add(EmptyIssueOnceUsed);
            EmptyIssueOnceUsedFD.ApplyCurrentValues(pvs);

            pvs = EmptyIssuePDSFD.CurrentValues;
            pvs.Add(EmptyIssuePDS);
            EmptyIssuePDSFD.ApplyCurrentValues(pvs);

            pvs = TotalHDPEBagsFD.CurrentValues;
            pvs.Add(TotalHDPEBags);
            TotalHDPEBagsFD.ApplyCurrentValues(pvs);

            pvs = RecvHDPEBagsFD.CurrentValues;
            pvs.Add(RecvHDPEBags);
            RecvHDPEBagsFD.ApplyCurrentValues(pvs);

            pvs = IssueHDPEBagsFD.CurrentValues;
            pvs.Add(IssueHDPEBags);
            IssueHDPEBagsFD.ApplyCurrentValues(pvs);

            pvs = EmptyHDPEBagsFD.CurrentValues;
            pvs.Add(EmptyHDPEBags);
            EmptyHDPEBagsFD.ApplyCurrentValues(pvs);

            pvs = DJuteFD.CurrentValues;
            pvs.Add(DJute);
            DJuteFD.ApplyCurrentValues(pvs);

            pvs = DJuteOLDFD.CurrentValues;
            pvs.Add(DJuteOLD);
            DJuteOLDFD.ApplyCurrentValues(pvs);

            pvs = DHdpeFD.CurrentValues;
            pvs.Add(DHdpe);
            DHdpeFD.ApplyCurrentValues(pvs);

            pvs = DPdsFD.CurrentValues;
            pvs.Add(DPds);
            DPdsFD.ApplyCurrentValues(pvs);

            // ShortageStatus receives the YES or NO text from checkZeroShortage.
            pvs = shortageStatusFD.CurrentValues;
            pvs.Add(shortageStatus);
            shortageStatusFD.ApplyCurrentValues(pvs);

            pvs = LeftPDSFD.CurrentValues;
            pvs.Add(LeftPDS);
            LeftPDSFD.ApplyCurrentValues(pvs);

            pvs = CreditAmtFD.CurrentValues;
            pvs.Add(CreditAmt);
            CreditAmtFD.ApplyCurrentValues(pvs);

            pvs = DebitAmtFD.CurrentValues;
            pvs.Add(DebitAmt);
            DebitAmtFD.ApplyCurrentValues(pvs);

            pvs = AJuteFD.CurrentValues;
            pvs.Add(AJute);
            AJuteFD.ApplyCurrentValues(pvs);

            pvs = AJuteOLDFD.CurrentValues;
            pvs.Add(AJuteOLD);
            AJuteOLDFD.ApplyCurrentValues(pvs);

            pvs = AHDPEFD.CurrentValues;
            pvs.Add(AHDPE);
            AHDPEFD.ApplyCurrentValues(pvs);

            pvs = APDSFD.CurrentValues;
            pvs.Add(APDS);
            APDSFD.ApplyCurrentValues(pvs);

            pvs = MotaRateFD.CurrentValues;
            pvs.Add(MotaRate);
            MotaRateFD.ApplyCurrentValues(pvs);

            pvs = PatlaRateFD.CurrentValues;
            pvs.Add(PatlaRate);
            PatlaRateFD.ApplyCurrentValues(pvs);

            pvs = SarnaRateFD.CurrentValues;
            pvs.Add(SarnaRate);
            SarnaRateFD.ApplyCurrentValues(pvs);

            // BuildDate receives the version text chosen from the STOCK transfer count.
            pvs = BuildDateFD.CurrentValues;
            pvs.Add(BuildDate);
            BuildDateFD.ApplyCurrentValues(pvs);

            pvs = Left1213FD.CurrentValues;
            pvs.Add(Left1213);
            Left1213FD.ApplyCurrentValues(pvs);

            pvs = Left1314FD.CurrentValues;
            pvs.Add(Left1314);
            Left1314FD.ApplyCurrentValues(pvs);

            pvs = Left1415FD.CurrentValues;
            pvs.Add(Left1415);
            Left1415FD.ApplyCurrentValues(pvs);

            pvs = Left1516FD.CurrentValues;
            pvs.Add(Left1516);
            Left1516FD.ApplyCurrentValues(pvs);

            pvs = Left1617FD.CurrentValues;
            pvs.Add(Left1617);
            Left1617FD.ApplyCurrentValues(pvs);

            pvs = LeftMillFD.CurrentValues;
            pvs.Add(LeftMill);
            LeftMillFD.ApplyCurrentValues(pvs);

            pvs = Recv1213FD.CurrentValues;
            pvs.Add(Recv1213);
            Recv1213FD.ApplyCurrentValues(pvs);

            pvs = Recv1314FD.CurrentValues;
            pvs.Add(Recv1314);
            Recv1314FD.ApplyCurrentValues(pvs);

            pvs = Recv1415FD.CurrentValues;
            pvs.Add(Recv1415);
            Recv1415FD.ApplyCurrentValues(pvs);

            pvs = Recv1516FD.CurrentValues;
            pvs.Add(Recv1516);
            Recv1516FD.ApplyCurrentValues(pvs);

            pvs = Recv1617FD.CurrentValues;
            pvs.Add(Recv1617);
            Recv1617FD.ApplyCurrentValues(pvs);

            pvs = RecvMillFD.CurrentValues;
            pvs.Add(RecvMill);
            RecvMillFD.ApplyCurrentValues(pvs);

            pvs = Issue1213FD.CurrentValues;
            pvs.Add(Issue1213);
            Issue1213FD.ApplyCurrentValues(pvs);

            pvs = Issue1314FD.CurrentValues;
            pvs.Add(Issue1314);
            Issue1314FD.ApplyCurrentValues(pvs);

            pvs = Issue1415FD.CurrentValues;
            pvs.Add(Issue1415);
            Issue1415FD.ApplyCurrentValues(pvs);

            pvs = Issue1516FD.CurrentValues;
            pvs.Add(Issue1516);
            Issue1516FD.ApplyCurrentValues(pvs);

            pvs = Issue1617FD.CurrentValues;
            pvs.Add(Issue1617);
            Issue1617FD.ApplyCurrentValues(pvs);

            pvs = IssueMillFD.CurrentValues;
            pvs.Add(IssueMill);
            IssueMillFD.ApplyCurrentValues(pvs);

            pvs = EmptyIssue1213FD.CurrentValues;
            pvs.Add(EmptyIssue1213);
            EmptyIssue1213FD.ApplyCurrentValues(pvs);

            pvs = EmptyIssue1314FD.CurrentValues;
            pvs.Add(EmptyIssue1314);
            EmptyIssue1314FD.ApplyCurrentValues(pvs);

            pvs = EmptyIssue1415FD.CurrentValues;
            pvs.Add(EmptyIssue1415);
            EmptyIssue1415FD.ApplyCurrentValues(pvs);

            pvs = EmptyIssue1516FD.CurrentValues;
            pvs.Add(EmptyIssue1516);
            EmptyIssue1516FD.ApplyCurrentValues(pvs);

            pvs = EmptyIssue1617FD.CurrentValues;
            pvs.Add(EmptyIssue1617);
            EmptyIssue1617FD.ApplyCurrentValues(pvs);

            pvs = EmptyIssueMillFD.CurrentValues;
            pvs.Add(EmptyIssueMill);
            EmptyIssueMillFD.ApplyCurrentValues(pvs);

            pvs = Amanak1213FD.CurrentValues;
            pvs.Add(Amanak1213);
            Amanak1213FD.ApplyCurrentValues(pvs);

            pvs = Amanak1314FD.CurrentValues;
            pvs.Add(Amanak1314);
            Amanak1314FD.ApplyCurrentValues(pvs);

            pvs = Amanak1415FD.CurrentValues;
            pvs.Add(Amanak1415);
            Amanak1415FD.ApplyCurrentValues(pvs);

            pvs = Amanak1516FD.CurrentValues;
            pvs.Add(Amanak1516);
            Amanak1516FD.ApplyCurrentValues(pvs);

            pvs = Amanak1617FD.CurrentValues;
            pvs.Add(Amanak1617);
            Amanak1617FD.ApplyCurrentValues(pvs);

            pvs = AmanakMillFD.CurrentValues;
            pvs.Add(AmanakMill);
            AmanakMillFD.ApplyCurrentValues(pvs);

            pvs = DeductMotaFD.CurrentValues;
            pvs.Add(DeductMota);
            DeductMotaFD.ApplyCurrentValues(pvs);

            pvs = DeductPatlaFD.CurrentValues;
            pvs.Add(DeductPatla);
            DeductPatlaFD.ApplyCurrentValues(pvs);

            pvs = DeductSarnaFD.CurrentValues;
            pvs.Add(DeductSarna);
            DeductSarnaFD.ApplyCurrentValues(pvs);

            pvs = Deduct1213FD.CurrentValues;
            pvs.Add(Deduct1213);
            Deduct1213FD.ApplyCurrentValues(pvs);

            pvs = Deduct1314FD.CurrentValues;
            pvs.Add(Deduct1314);
            Deduct1314FD.ApplyCurrentValues(pvs);

            pvs = Deduct1415FD.CurrentValues;
            pvs.Add(Deduct1415);
            Deduct1415FD.ApplyCurrentValues(pvs);

            pvs = Deduct1516FD.CurrentValues;
            pvs.Add(Deduct1516);
            Deduct1516FD.ApplyCurrentValues(pvs);

            pvs = Deduct1617FD.CurrentValues;
            pvs.Add(Deduct1617);
            Deduct1617FD.ApplyCurrentValues(pvs);

            pvs = DeductPDSFD.CurrentValues;
            pvs.Add(DeductPDS);
            DeductPDSFD.ApplyCurrentValues(pvs);

            pvs = TotalPDSBagsNotReturnFD.CurrentValues;
            pvs.Add(TotalPDSBagsNotReturn);
            TotalPDSBagsNotReturnFD.ApplyCurrentValues(pvs);

            pvs = Deduct_JuteOLDFD.CurrentValues;
            pvs.Add(Deduct_JuteOLD);
            Deduct_JuteOLDFD.ApplyCurrentValues(pvs);

            pvs = Deduct_MillPrevFD.CurrentValues;
            pvs.Add(Deduct_MillPrev);
            Deduct_MillPrevFD.ApplyCurrentValues(pvs);

            pvs = Deduct_FarmerFD.CurrentValues;
            pvs.Add(Deduct_Farmer);
            Deduct_FarmerFD.ApplyCurrentValues(pvs);

            pvs = DMillFD.CurrentValues;
            pvs.Add(DMill);
            DMillFD.ApplyCurrentValues(pvs);

            pvs = DMill2017FD.CurrentValues;
            pvs.Add(DMill2017);
            DMill2017FD.ApplyCurrentValues(pvs);

            // Set last, after the table log-on and every parameter value, so the viewer gets the
            // report with all of them in place.
            crystalReportViewer1.ReportSource = crpt;
        }
    }
}

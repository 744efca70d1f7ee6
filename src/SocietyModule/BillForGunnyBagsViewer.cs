/*
 * Builds a gunny-bag stock summary and shows it in a Crystal Reports viewer on a Windows form.
 * When the viewer raises its Load event, the handler runs a fixed series of loader methods. Each
 * loader queries one table, or a join, through a shared OleDb-backed Common object and stores sums
 * or current-stock counts in public long fields on the form. The handler then subtracts the locked
 * IssuetoSKHistory deductions from several stock counts, wraps every value in a discrete report
 * parameter, points each report table at the database file beside the executable, applies the
 * parameters and finally hands the report to the viewer. The public fields are the only state the
 * loaders share with the handler.
 */
namespace SocietyModule
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Web;
    using System.Windows.Forms;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using CrystalDecisions.Windows.Forms;
    using DataAccess;
    using Data;
    using SocietyModule.Reports;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Form holding one docked CrystalReportViewer. Its public long fields hold zero until the
    /// viewer's Load handler has run the loaders. After that they keep the last computed values for
    /// as long as the form lives.
    /// </summary>
    public class BillForGunnyBagsViewer : Form
    {
        /// <summary>
        /// Receipt totals filled by GunnyBagReceived. RecvFromPDS and RecvFromKisan are stored net,
        /// after RecvFromPDSfromDMO and MaizeHDPE have been subtracted, so they are not raw sums of
        /// one query.
        /// </summary>
        public long RecvFromPDS = 0;
        public long RecvFromKisan = 0;
        public long RecvFromDMO;
        public long RecvFromSK;
        public long RecvFromSociety;
        public long OpeningStock;
        public long RecvFromFrm;
        /// <summary>
        /// MaizeHDPE and RecvFromPDSfromDMO are intermediate values that GunnyBagReceived subtracts
        /// from other fields. Neither is passed to the report as a parameter of its own.
        /// </summary>
        public long MaizeHDPE = 0;
        public long RecvFromPDSfromDMO = 0;
        /// <summary>
        /// Issue totals. IssueToBagDMO, IssueToBagSociety, IssueToBagEmptySK and
        /// IssueToBagEmptyMill come from sumofbagsIssueToOthers. IssueToBagFullMiller comes from
        /// PaddyTomiller, IssueToBagFullSK from BagToSK and IssueToBagFullFCI from BagsToFCI.
        /// </summary>
        public long IssueToBagDMO;
        public long IssueToBagSociety;
        public long IssueToBagEmptySK = 0;
        public long IssueToBagEmptyMill = 0;
        public long IssueToBagFullMiller = 0;
        public long IssueToBagFullSK;
        public long IssueToBagFullFCI;
        public long totalbagsused = 0;
        public long totalbagsissued = 0;
        /// <summary>
        /// Filled by DamageBags from the four damaged-bag sums plus the miller difference, which is
        /// clamped at zero. Sent to the report as DamageBags.
        /// </summary>
        public long TotDamageBags = 0;
        public long TotalEmptyBagIssued;
        public long TotalBagReceived;
        public long TotalBagsFrmPDS;
        /// <summary>
        /// Gross current-stock counts read by gunnyBagsNewOnceUsedLeft, one Commodity_ID per field.
        /// OnceUsed, HDPEBags and PDSBags are reduced by deductions in the Load handler before they
        /// reach the report. NewBags is sent as read.
        /// </summary>
        public long NewBags;
        public long OnceUsed;
        public long HDPEBags;
        public long PDSBags;
        /// <summary>
        /// Filled by AmanakBagsDeduction. Each value is a received-minus-returned difference for
        /// one bag type, and for some types one year, taken from the Locked columns.
        /// </summary>
        public long AmanakJute;
        public long AmanakJuteOLD;
        public long AmanakPDS;
        public long AmanakHDPE;
        /// <summary>
        /// Year-wise and miller current stock. The Load handler subtracts the Deduct_ field with
        /// the same suffix from each Left field, and Deduct_MillPrev from LeftMill.
        /// </summary>
        public long Left1213;
        public long Left1314;
        public long Left1415;
        public long Left1516;
        public long Left1617;
        public long LeftMill;
        /// <summary>
        /// Year-wise and miller received-minus-returned values from AmanakBagsDeduction, passed to
        /// the report unchanged.
        /// </summary>
        public long Amanak1213;
        public long Amanak1314;
        public long Amanak1415;
        public long Amanak1516;
        public long Amanak1617;
        public long AmanakMill;
        /// <summary>
        /// Deductions from PaddyToParivahanVasuli. Each one is subtracted from exactly one stock
        /// count in the Load handler, and all nine are also summed into the DeductTotBags
        /// parameter.
        /// </summary>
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
        /// A single Common object created in the constructor. Every table helper below, except
        /// iniSocObj, is built with this same instance, so all of their queries run through it.
        /// </summary>
        public Common cCommon = null;
        public IssueToMiller millerobj = null;
        public ReceivedBySK rskobj = null;
        public ReceivedByFC rfciobj = null;
        public GunnyBagsReceipt gbagobj = null;
        public GunnyBagsIssueTable gunnyissueobj = null;
        public GunnyBagsRemaining gbagRemainObj = null;
        public STOCK stkObj = null;
        public ROPBagsReplacingHistory dmgBagsObj = null;
        /// <summary>
        /// Built without Common. Its pur_centercode supplies the PC_ID value that
        /// PaddyToParivahanVasuli filters on.
        /// </summary>
        public IniDistSociety iniSocObj = null;
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Calls InitializeComponent first, so the viewer exists and its Load event is wired. It
        /// then creates the OleDb Common and hands it to each table helper. No query runs here;
        /// data is read only when the viewer loads.
        /// </summary>
        public BillForGunnyBagsViewer()
        {
            this.InitializeComponent();
            this.cCommon = new Common(DataAccess.DbType.Oledb);
            this.millerobj = new IssueToMiller(cCommon);
            this.rskobj = new ReceivedBySK(cCommon);
            this.rfciobj = new ReceivedByFC(cCommon);
            this.gbagobj = new GunnyBagsReceipt(cCommon);
            this.gunnyissueobj = new GunnyBagsIssueTable(cCommon);
            this.gbagRemainObj = new GunnyBagsRemaining(cCommon);
            this.stkObj = new STOCK(cCommon);
            this.dmgBagsObj = new ROPBagsReplacingHistory(cCommon);
            this.iniSocObj = new IniDistSociety();
        }//end of constructor

        /// <summary>
        /// BagToSK()
        /// </summary>
        public void BagToSK()
        {
            // The full select serves only to test whether ReceivedBySK has any rows. When it is
            // empty, the sum query is skipped and the field is set to zero.
            DataSet ds = this.rskobj.selectAll();

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Sums the three bag columns of every row, with no opration filter. A row where
                // any of the three columns is null yields null for the addition, and Sum ignores
                // it. For example, rows (10,5,0) and (3,2,1) give 21.
                string strQuery = "SELECT DISTINCTROW Sum([ReceivedBySK].[BagsMota]+[ReceivedBySK].[BagsPatla]+[ReceivedBySK].[BagsSarna])AS [FullBagsToSk] FROM ReceivedBySK ";
                DataSet ds2 = this.rskobj.selectAny(strQuery);
                DataRow dr = ds2.Tables[0].Rows[0];
                // When no row contributes, Sum returns DBNull, and its ToString is empty. The
                // check maps that to 0 instead of letting Convert.ToInt64 throw on DBNull. Every
                // loader repeats this pattern.
                this.IssueToBagFullSK = (dr["FullBagsToSk"].ToString() == "" || dr["FullBagsToSk"].ToString() == null) ? 0 : Convert.ToInt64(dr["FullBagsToSk"]);
            }
            else
            {
                this.IssueToBagFullSK = 0;
            }
        }//end of BagToSK()


        /// <summary>
        /// BagsToFCI()
        /// </summary>
        public void BagsToFCI()
        {
            // Same existence-test-then-sum flow as BagToSK, run against ReceivedByFC.
            DataSet ds = this.rfciobj.selectAll();

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Adds BagsMota, BagsPatla and BagsSarna per row across all rows. As in BagToSK, a
                // row with any null column drops out of the sum.
                string strQuery = "SELECT DISTINCTROW Sum([ReceivedByFC].[BagsMota]+[ReceivedByFC].[BagsPatla]+[ReceivedByFC].[BagsSarna]) AS [FullBagsToFCI] FROM ReceivedByFC ";
                DataSet ds2 = this.rfciobj.selectAny(strQuery);
                DataRow dr = ds2.Tables[0].Rows[0];
                this.IssueToBagFullFCI = (dr["FullBagsToFCI"].ToString() == "" || dr["FullBagsToFCI"].ToString() == null) ? 0 : Convert.ToInt64(dr["FullBagsToFCI"]);
            }
            else
            {
                this.IssueToBagFullFCI = 0;
            }
        }//end of BagsToFCI()

        /// <summary>
        /// GunnyBagReceived()
        /// </summary>
        public void GunnyBagReceived()
        {
            // Existence test on GunnyBagsReceipt. When the table is empty, the else branch zeroes
            // the receipt fields without running any query.
            DataSet gbagOpBalStkDs = this.gbagobj.selectAll();

            if (gbagOpBalStkDs.Tables[0].Rows.Count > 0)
            {
                // Each receipt query sums NoOfBags for one fromWhereType code and skips rows whose
                // opration is 'Deleted' or 'INSERT'. Codes '1', '2', '3', '4', '6' and '8' fill
                // RecvFromDMO, RecvFromSK, RecvFromSociety, OpeningStock, RecvFromFrm and
                // RecvFromKisan, in that order.
                string strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='1' and opration not in('Deleted','INSERT') ";
                DataSet ds = this.gbagobj.selectAny(strQuery);
                DataRow dr = ds.Tables[0].Rows[0];
                this.RecvFromDMO = (dr["Sum Of NoOfBags"].ToString() == "" || dr["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr["Sum Of NoOfBags"]);

                strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='2' and opration not in('Deleted','INSERT') ";
                DataSet ds1 = this.gbagobj.selectAny(strQuery);
                DataRow dr1 = ds1.Tables[0].Rows[0];
                this.RecvFromSK = (dr1["Sum Of NoOfBags"].ToString() == "" || dr1["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr1["Sum Of NoOfBags"]);

                strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='3' and opration not in('Deleted','INSERT') ";
                DataSet ds2 = this.gbagobj.selectAny(strQuery);
                DataRow dr2 = ds2.Tables[0].Rows[0];
                this.RecvFromSociety = (dr2["Sum Of NoOfBags"].ToString() == "" || dr2["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr2["Sum Of NoOfBags"]);

                strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='4' and opration not in('Deleted','INSERT') ";
                DataSet ds3 = this.gbagobj.selectAny(strQuery);
                DataRow dr3 = ds3.Tables[0].Rows[0];
                this.OpeningStock = (dr3["Sum Of NoOfBags"].ToString() == "" || dr3["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr3["Sum Of NoOfBags"]);

                // A narrower slice of the type '1' sum that keeps only PDSBAGS rows. It is kept so
                // it can be taken out of the PDS stock figure below.
                strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='1' and BagsType='PDSBAGS' and opration not in('Deleted','INSERT') ";
                DataSet ds4 = this.gbagobj.selectAny(strQuery);
                DataRow dr4 = ds4.Tables[0].Rows[0];
                this.RecvFromPDSfromDMO = (dr4["Sum Of NoOfBags"].ToString() == "" || dr4["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr4["Sum Of NoOfBags"]);

                DataSet ds5 = new DataSet();
                // Reads one CurrentStock row from GunnyBagsRemaining through gbagobj instead of
                // summing. Unlike the Sum queries, this can return no rows; then Rows[0] throws
                // and the exception leaves the method with the later fields unchanged.
                strQuery = "SELECT CurrentStock AS [RecvPDS] FROM GunnyBagsRemaining where Commodity_ID = '03'";
                ds5 = this.gbagobj.selectAny(strQuery);
                DataRow dr5 = ds5.Tables[0].Rows[0];
                this.RecvFromPDS = (dr5["RecvPDS"].ToString() == "" || dr5["RecvPDS"].ToString() == null) ? 0 : Convert.ToInt64(dr5["RecvPDS"]);
                // Net PDS figure. For example, CurrentStock 500 with 120 PDSBAGS received under
                // type '1' leaves RecvFromPDS at 380. Nothing clamps it, so it goes negative when
                // the second value is larger.
                this.RecvFromPDS = this.RecvFromPDS - this.RecvFromPDSfromDMO;

                strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='6' and opration not in('Deleted','INSERT') ";
                DataSet ds6 = this.gbagobj.selectAny(strQuery);
                DataRow dr6 = ds6.Tables[0].Rows[0];
                this.RecvFromFrm = (dr6["Sum Of NoOfBags"].ToString() == "" || dr6["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr6["Sum Of NoOfBags"]);


                strQuery = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where fromWhereType='8' and opration not in('Deleted','INSERT') ";
                DataSet ds7 = this.gbagobj.selectAny(strQuery);
                DataRow dr7 = ds7.Tables[0].Rows[0];
                this.RecvFromKisan = (dr7["Sum Of NoOfBags"].ToString() == "" || dr7["Sum Of NoOfBags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Sum Of NoOfBags"]);

                //query to get MaizeHDPE
                string strQuery1 = "SELECT sum(ReceiptOfMaize.HDPEBags) As [Sum Of HDPEBags]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
                DataSet ds8 = this.gbagobj.selectAny(strQuery1);
                DataRow dr8 = ds8.Tables[0].Rows[0];
                MaizeHDPE = Convert.ToInt64((dr8["Sum Of HDPEBags"].ToString() == "" || dr8["Sum Of HDPEBags"].ToString() == null) ? 0 : Convert.ToInt64(dr8["Sum Of HDPEBags"]));
                // Net figure. For example, 900 bags under type '8' and 200 maize HDPE bags leave
                // RecvFromKisan at 700. The maize sum excludes only 'Deleted' rows, while the
                // receipt sums also drop 'INSERT'.
                RecvFromKisan -= MaizeHDPE;
            }
            else
            {
                this.RecvFromDMO = 0;
                this.RecvFromSK = 0;
                this.RecvFromSociety = 0;
                this.OpeningStock = 0;
                this.RecvFromPDS = 0;
                this.RecvFromFrm = 0;
                this.RecvFromKisan = 0;
                this.MaizeHDPE = 0;
            }
        }//end of GunnyBagReceived()

        /// <summary>
        /// PaddyTomiller()
        /// </summary>
        public void PaddyTomiller()
        {
            // Existence test on IssueToMiller. When it is empty, IssueToBagFullMiller is zeroed
            // without running the sum query.
            DataSet ds = this.millerobj.selectAll();

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Adds NewBags and OldBags per non-deleted row. A row with 40 new and 10 old bags
                // adds 50, and a row where either column is null adds nothing.
                string strQuery = "SELECT Sum([IssueToMiller].[NewBags]+[IssueToMiller].[OldBags]) AS [BagsToMiller] FROM IssueToMiller where opration <> 'Deleted'";
                DataSet ds4 = this.millerobj.selectAny(strQuery);
                DataRow dr = ds4.Tables[0].Rows[0];
                this.IssueToBagFullMiller = (dr["BagsToMiller"].ToString() == "" || dr["BagsToMiller"].ToString() == null) ? 0 : Convert.ToInt64(dr["BagsToMiller"]);
            }
            else
            {
                this.IssueToBagFullMiller = 0;
            }
        }//end of PaddyTomiller()

        public void DamageBags()
        {
            // The existence test looks at ROPBagsReplacingHistory alone. The sum query then
            // inner-joins ReceiptOfPaddy, so history rows whose receipt is deleted, or has no
            // matching ReceiveNo, are left out.
            DataSet ds5 = this.dmgBagsObj.selectAll();
            if (ds5.Tables[0].Rows.Count > 0)
            {
                // TotalDamageBags adds the four damaged-bag sums and SUM(P_MillerOnceUsed) -
                // SUM(U_MillerOnceUsed), which iif clamps at zero. Example: damaged sums 5+10+0+3
                // with P 50 and U 70 give 18; with P 70 and U 50 they give 38. If any part of the
                // addition is null, the total is null and becomes 0 below. Only TotalDamageBags is
                // read; the per-type columns are not stored.
                string strQuery = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags, sum(ROPBagsReplacingHistory.D_HDPEBags) + sum(ROPBagsReplacingHistory.D_JuteBags) +sum(ROPBagsReplacingHistory.D_JuteBagsOld) + sum(ROPBagsReplacingHistory.D_PDSBags)+ iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) as TotalDamageBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
                DataSet ds4 = this.dmgBagsObj.selectAny(strQuery);
                DataRow dr = ds4.Tables[0].Rows[0];
                this.TotDamageBags = (dr["TotalDamageBags"].ToString() == "" || dr["TotalDamageBags"].ToString() == null) ? 0 : Convert.ToInt64(dr["TotalDamageBags"]);
            }
            else
            {
                this.TotDamageBags = 0;
            }
        }//end of DamageBags()
        /// <summary>
        /// sumofbagsIssueToOthers()
        /// </summary>
        public void sumofbagsIssueToOthers()
        {
            // Existence test on GunnyBagsIssueTable. Each sub-result below is also guarded by a
            // row-count check. When that check fails, the field keeps whatever value it already
            // had instead of being reset.
            DataSet ds6 = this.gunnyissueobj.selectAll();

            if (ds6.Tables[0].Rows.Count > 0)
            {
                // Only TotalBags, the sum of NoOfBags, is read from each query. ToWhereType '1'
                // feeds IssueToBagDMO, '2' feeds IssueToBagEmptySK, '3' and '5' together feed
                // IssueToBagSociety, and '6' feeds IssueToBagEmptyMill.
                string strQuery = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType='1' and opration <> 'Deleted' ";
                DataSet ds = this.gunnyissueobj.selectAny(strQuery);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    this.IssueToBagDMO = (dr["TotalBags"].ToString() == "" || dr["TotalBags"].ToString() == null) ? 0 : Convert.ToInt64(dr["TotalBags"]);
                }

                strQuery = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType='2' and opration <> 'Deleted' ";
                DataSet ds2 = this.gunnyissueobj.selectAny(strQuery);

                if (ds2.Tables[0].Rows.Count > 0)
                {
                    DataRow dr2 = ds2.Tables[0].Rows[0];
                    this.IssueToBagEmptySK = (dr2["TotalBags"].ToString() == "" || dr2["TotalBags"].ToString() == null) ? 0 : Convert.ToInt64(dr2["TotalBags"]);
                }

                // The in-list merges two destination codes into one total. For example, 100 bags
                // issued under '3' and 40 under '5' give IssueToBagSociety 140.
                strQuery = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType in('3','5') and opration <> 'Deleted' ";
                DataSet ds3 = this.gunnyissueobj.selectAny(strQuery);

                if (ds3.Tables[0].Rows.Count > 0)
                {
                    DataRow dr3 = ds3.Tables[0].Rows[0];
                    this.IssueToBagSociety = (dr3["TotalBags"].ToString() == "" || dr3["TotalBags"].ToString() == null) ? 0 : Convert.ToInt64(dr3["TotalBags"]);
                }

                strQuery = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where ToWhereType in('6') and opration <> 'Deleted' ";
                DataSet ds4 = this.gunnyissueobj.selectAny(strQuery);

                if (ds4.Tables[0].Rows.Count > 0)
                {
                    DataRow dr4 = ds4.Tables[0].Rows[0];
                    this.IssueToBagEmptyMill = (dr4["TotalBags"].ToString() == "" || dr4["TotalBags"].ToString() == null) ? 0 : Convert.ToInt64(dr4["TotalBags"]);
                }

            }
            else
            {
                this.IssueToBagDMO = 0;
                this.IssueToBagEmptySK = 0;
                this.IssueToBagSociety = 0;
                this.IssueToBagEmptyMill = 0;
            }
        }//end of sumofbagsIssueToOthers()

        
        /// <summary>
        /// gunnyBagsNewOnceUsedLeft()
        /// </summary>
        private void gunnyBagsNewOnceUsedLeft()
        {
            // Called only from the Load handler. The full select on GunnyBagsRemaining tests for
            // any rows; when there are none, all ten stock fields are zeroed.
            DataSet dsLeft = this.gbagRemainObj.selectAll();

            if (dsLeft.Tables[0].Rows.Count > 0)
            {
                // Each query reads CurrentStock for one Commodity_ID. The mapping is '10' to
                // NewBags, '11' to OnceUsed, '16' to HDPEBags, '12' to PDSBags, '39' through '43'
                // to Left1213 through Left1617, and '44' to LeftMill. Only the first returned row
                // is read. A code with no row makes Rows[0] throw, which ends the method and
                // leaves the later fields unchanged.
                string strQury = "SELECT CurrentStock AS [NewBags] FROM GunnyBagsRemaining where Commodity_ID = '10' ";
                DataSet ds4 = this.gbagRemainObj.selectAny(strQury);
                DataRow dr = ds4.Tables[0].Rows[0];
                this.NewBags = Convert.ToInt64((dr["NewBags"].ToString() == "" || dr["NewBags"].ToString() == null) ? 0 : Convert.ToInt64(dr["NewBags"]));

                strQury = "SELECT CurrentStock AS [OnceUsed] FROM GunnyBagsRemaining where Commodity_ID = '11' ";
                DataSet dsl0 = this.gbagRemainObj.selectAny(strQury);
                DataRow drl = dsl0.Tables[0].Rows[0];
                this.OnceUsed = (drl["OnceUsed"].ToString() == "" || drl["OnceUsed"].ToString() == null) ? 0 : Convert.ToInt64(drl["OnceUsed"]);

                strQury = "SELECT CurrentStock AS [HDPEBags] FROM GunnyBagsRemaining where Commodity_ID = '16' ";
                DataSet ds = this.gbagRemainObj.selectAny(strQury);
                DataRow dr5 = ds.Tables[0].Rows[0];
                this.HDPEBags = (dr5["HDPEBags"].ToString() == "" || dr5["HDPEBags"].ToString() == null) ? 0 : Convert.ToInt64(dr5["HDPEBags"]);

                strQury = "SELECT CurrentStock AS [PDSBags] FROM GunnyBagsRemaining where Commodity_ID = '12' ";
                ds = this.gbagRemainObj.selectAny(strQury);
                dr5 = ds.Tables[0].Rows[0];
                this.PDSBags = (dr5["PDSBags"].ToString() == "" || dr5["PDSBags"].ToString() == null) ? 0 : Convert.ToInt64(dr5["PDSBags"]);

                // The Left values stored here are gross. The Load handler later subtracts
                // Deduct_1213 through Deduct_1617, and Deduct_MillPrev, from them.
                strQury = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '39' ";
                DataSet ds6 = this.gbagRemainObj.selectAny(strQury);
                DataRow dr7 = ds6.Tables[0].Rows[0];
                this.Left1213 = (dr7["Bags"].ToString() == "" || dr7["Bags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Bags"]);

                strQury = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '40' ";
                ds6 = this.gbagRemainObj.selectAny(strQury);
                dr7 = ds6.Tables[0].Rows[0];
                this.Left1314 = (dr7["Bags"].ToString() == "" || dr7["Bags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Bags"]);

                strQury = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '41' ";
                ds6 = this.gbagRemainObj.selectAny(strQury);
                dr7 = ds6.Tables[0].Rows[0];
                this.Left1415 = (dr7["Bags"].ToString() == "" || dr7["Bags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Bags"]);

                strQury = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '42' ";
                ds6 = this.gbagRemainObj.selectAny(strQury);
                dr7 = ds6.Tables[0].Rows[0];
                this.Left1516 = (dr7["Bags"].ToString() == "" || dr7["Bags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Bags"]);

                strQury = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '43' ";
                ds6 = this.gbagRemainObj.selectAny(strQury);
                dr7 = ds6.Tables[0].Rows[0];
                this.Left1617 = (dr7["Bags"].ToString() == "" || dr7["Bags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Bags"]);

                strQury = "SELECT CurrentStock AS [Bags] FROM GunnyBagsRemaining where Commodity_ID = '44' ";
                ds6 = this.gbagRemainObj.selectAny(strQury);
                dr7 = ds6.Tables[0].Rows[0];
                this.LeftMill = (dr7["Bags"].ToString() == "" || dr7["Bags"].ToString() == null) ? 0 : Convert.ToInt64(dr7["Bags"]);
            }
            else
            {
                this.NewBags = 0;
                this.OnceUsed = 0;
                this.HDPEBags = 0;
                this.PDSBags = 0;
                this.Left1213 = 0;
                this.Left1314 = 0;
                this.Left1415 = 0;
                this.Left1516 = 0;
                this.Left1617 = 0;
                this.LeftMill = 0;
            }
        }//end of gunnyBagsNewOnceUsedLeft()

        /// <summary>
        /// PaddyToParivahanVasuli()
        /// </summary>
        public void PaddyToParivahanVasuli()
        {
            // The existence test uses GunnyBagsReceipt, although the sums come from
            // IssuetoSKHistory. An empty receipt table therefore zeroes all nine deductions
            // whatever the history holds.
            DataSet ds3 = this.gbagobj.selectAll();

            if (ds3.Tables[0].Rows.Count > 0)
            {
                // Sums IssuetoSKHistory columns over rows with Locked='Y' and the PC_ID taken from
                // iniSocObj.pur_centercode. Doubling any single quote keeps that value inside the
                // SQL string literal. Because the query is an aggregate without grouping, it
                // returns one row, so Rows[0] exists.
                string strQuery = "SELECT sum(IssuetoSKHistory.R_PaddyMotaW) as R_PaddyMotaW, sum(IssuetoSKHistory.R_PaddyPatlaW) as R_PaddyPatlaW, sum(IssuetoSKHistory.R_PaddySarnaW) as R_PaddySarnaW, sum(IssuetoSKHistory.R_PaddyMotaW+IssuetoSKHistory.R_PaddyPatlaW+ IssuetoSKHistory.R_PaddySarnaW) as totQty,sum(IssuetoSKHistory.R_Year_1213) as R_Year_1213, sum(IssuetoSKHistory.R_Year_1314) as R_Year_1314, sum(IssuetoSKHistory.R_Year_1415) as R_Year_1415, sum(IssuetoSKHistory.R_Year_1516) as R_Year_1516, sum(IssuetoSKHistory.R_Year_1617) as R_Year_1617, sum(IssuetoSKHistory.R_PDSBags) as R_PDSBags,sum(IssuetoSKHistory.R_MillerOnceUsed) as R_MillerOnceUsed,sum(IssuetoSKHistory.R_HDPEBags) as R_HDPEBags,sum(IssuetoSKHistory.R_JuteBagsOld) as R_JuteBagsOld FROM IssuetoSKHistory where IssuetoSKHistory.Locked='Y' and PC_ID='" + this.iniSocObj.pur_centercode.ToString().Replace("'", "''") + "'"; 
                DataSet ds7 = this.gbagobj.selectAny(strQuery);
                DataRow dr = ds7.Tables[0].Rows[0];
                // The R_Year_ columns map to the Deduct_ year fields. R_PDSBags maps to
                // Deduct_PDS, R_MillerOnceUsed to Deduct_MillPrev, R_JuteBagsOld to Deduct_JuteOLD
                // and R_HDPEBags to Deduct_Farmer. The paddy weight columns and totQty are fetched
                // but not read.
                this.Deduct_1213 = (dr["R_Year_1213"].ToString() == "" || dr["R_Year_1213"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_Year_1213"]);
                this.Deduct_1314 = (dr["R_Year_1314"].ToString() == "" || dr["R_Year_1314"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_Year_1314"]);
                this.Deduct_1415 = (dr["R_Year_1415"].ToString() == "" || dr["R_Year_1415"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_Year_1415"]);
                this.Deduct_1516 = (dr["R_Year_1516"].ToString() == "" || dr["R_Year_1516"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_Year_1516"]);
                this.Deduct_1617 = (dr["R_Year_1617"].ToString() == "" || dr["R_Year_1617"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_Year_1617"]);
                this.Deduct_PDS = (dr["R_PDSBags"].ToString() == "" || dr["R_PDSBags"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_PDSBags"]);
                this.Deduct_MillPrev = (dr["R_MillerOnceUsed"].ToString() == "" || dr["R_MillerOnceUsed"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_MillerOnceUsed"]);
                this.Deduct_JuteOLD =(dr["R_JuteBagsOld"].ToString() == "" || dr["R_JuteBagsOld"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_JuteBagsOld"]);
                this.Deduct_Farmer = (dr["R_HDPEBags"].ToString() == "" || dr["R_HDPEBags"].ToString() == null) ? 0 : Convert.ToInt64(dr["R_HDPEBags"]);
            }
            else
            {
                this.Deduct_1213 = 0;
                this.Deduct_1314 = 0;
                this.Deduct_1415 = 0;
                this.Deduct_1516 = 0;
                this.Deduct_1617 =0;
                this.Deduct_PDS = 0;
                this.Deduct_MillPrev = 0;
                this.Deduct_JuteOLD = 0;
                this.Deduct_Farmer = 0;
            }
        }//end of PaddyToParivahanVasuli()

        /// <summary>
        /// Computes received-minus-returned bag counts per bag type and year, and copies selected
        /// rows into the Amanak fields. Bags and bags2 are scratch values that are reset for every
        /// row.
        /// </summary>
        public void AmanakBagsDeduction()
        {
            long Bags = 0;
            long bags2 = 0;
            DataSet ds5 = this.gbagobj.selectAll();
            if (ds5.Tables[0].Rows.Count > 0)
            {
                string strQuery;
                // The sub query sums GunnyBagsReceipt.Locked per BagsType and Years, for
                // non-deleted, non-INSERT rows with Locked above '0'. The inner union sums
                // GunnyBagsIssueTable.Locked for rows with non-empty Transferred, and adds a zero
                // row for each group with empty Transferred. That way such groups still appear,
                // and the outer sum folds both into sub2. The left join keeps receipt groups with
                // no issue match, giving them a null retn.
                strQuery = @"Select sub.Bags as recv,sub2.Bags as retn,sub.Bags-sub2.Bags as Bags,sub.BagsType,sub.Years from 
(SELECT sum(GunnyBagsReceipt.Locked) as Bags, GunnyBagsReceipt.BagsType,GunnyBagsReceipt.Years FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and GunnyBagsReceipt.Locked > '0' 
group by GunnyBagsReceipt.BagsType,GunnyBagsReceipt.Years) as sub 
Left join(Select sum(sub.Bags) as Bags,sub.BagsType,sub.Years  
from(select sum(GunnyBagsIssueTable.Locked) as Bags, GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years from GunnyBagsIssueTable where opration<>'Deleted' and Transferred <>'' 
group by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years union select 0 as Bags, GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years from GunnyBagsIssueTable where opration<>'Deleted'  and Transferred =''  
group by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years) as sub group by sub.BagsType,sub.Years) as sub2 on sub.BagsType=sub2.BagsType and sub.Years=sub2.Years";
                DataSet ds = this.gbagobj.selectAny(strQuery);
                // When the query returns null or no rows, nothing is assigned. The Amanak fields
                // keep their earlier values, because only the empty-table branch below resets
                // them.
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Each matching row overwrites its target field. Rows that match none of
                        // the branches are skipped.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            Bags = 0;
                            bags2 = 0;
                            // Years is compared as a string. recv and retn are read separately,
                            // because the SQL Bags column is null when the left join finds no
                            // returns, whereas here a null retn becomes 0. Example: recv 300 with
                            // no return row gives 300, and recv 300 with retn 120 gives 180.
                            if (dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2014")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.Amanak1213 = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2015")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.Amanak1314 = Bags - bags2;

                            }
                            else if (dr["BagsType"].ToString() == "JUTEBAGSOLD" && dr["Years"].ToString() == "2017")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.Amanak1415 = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2018")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.Amanak1516 = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2019")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.Amanak1617 = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "MILLERBAGS")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.AmanakMill = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "JUTEBAGSOLD" && dr["Years"].ToString() == "2018")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.AmanakJuteOLD = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "HDPEBAGS")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.AmanakHDPE = Bags - bags2;
                            }
                            else if (dr["BagsType"].ToString() == "PDSBAGS")
                            {
                                Bags = (dr["recv"].ToString() == "" || dr["recv"].ToString() == null) ? 0 : Convert.ToInt64(dr["recv"]);
                                bags2 = (dr["retn"].ToString() == "" || dr["retn"].ToString() == null) ? 0 : Convert.ToInt64(dr["retn"]);
                                this.AmanakPDS = Bags - bags2;
                            }
                        }
                    }
                }
            }
            else
            {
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

        //This function is called, when the form loads and it is used to set the values to be shown in the stock summary in the .rpt
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // The loaders run in this order, but each writes its own fields and all subtraction
            // happens after this block. Order therefore matters only on failure: an exception
            // silently skips the remaining loaders, and the report is still built from whatever
            // values the fields hold, zero by default.
            try
            {
                this.BagToSK();
                this.BagsToFCI();
                this.PaddyTomiller();
                this.GunnyBagReceived();
                this.sumofbagsIssueToOthers();
                this.gunnyBagsNewOnceUsedLeft();
                this.DamageBags();
                this.AmanakBagsDeduction();
                this.PaddyToParivahanVasuli();

            }
            catch (Exception) { }
            // A new report object is created on every viewer load, and the parameters and table
            // logons below are applied to this instance.
            Reports.BillForGunnyBags cr = new BillForGunnyBags();
            // The STOCK rows with Transferred='T' only decide the suffix of the version label
            // further down.
            string whereClause = " where Transferred='T'";
            DataSet ds = stkObj.selectAll(whereClause);
           
            // Every table in the report is pointed at the database file in the executable's
            // folder, given as both database and server name, with an empty user ID.
            // ApplyLogOnInfo has to run for each table separately.
            foreach (CrystalDecisions.CrystalReports.Engine.Table tbLoc in cr.Database.Tables)
            {
                TableLogOnInfo tblogoninfo = tbLoc.LogOnInfo;
                tblogoninfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                tblogoninfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + CommonTasks.databaseName;
                tblogoninfo.ConnectionInfo.Password = new Password().MyPassword; ;
                tblogoninfo.ConnectionInfo.UserID = "";
                tbLoc.ApplyLogOnInfo(tblogoninfo);
            }
            // This first collection is replaced by each parameter's own CurrentValues in the apply
            // steps below.
            ParameterValues pvCollection = new ParameterValues();
            ParameterDiscreteValue pbagsfromDMO = new ParameterDiscreteValue();
            ParameterDiscreteValue pbagsfromSK = new ParameterDiscreteValue();
            ParameterDiscreteValue pbagsfromOtherSociety = new ParameterDiscreteValue();

            ParameterDiscreteValue pFullBagToMiller = new ParameterDiscreteValue();
            ParameterDiscreteValue pFullBagToSK = new ParameterDiscreteValue();
            ParameterDiscreteValue pFullBagToFCI = new ParameterDiscreteValue();
            ParameterDiscreteValue pEmptyBagToDMO = new ParameterDiscreteValue();
            ParameterDiscreteValue pEmptyBagToSK = new ParameterDiscreteValue();
            ParameterDiscreteValue pEmptyBagToSociety = new ParameterDiscreteValue();

            ParameterDiscreteValue pTotalNewBags = new ParameterDiscreteValue();
            ParameterDiscreteValue pTotalOnceUsed = new ParameterDiscreteValue();
            ParameterDiscreteValue pTotalHDPEBags = new ParameterDiscreteValue();
            ParameterDiscreteValue pOpeningStock = new ParameterDiscreteValue();
            ParameterDiscreteValue pbagsFromFarmers = new ParameterDiscreteValue();
            ParameterDiscreteValue pbagsFromPDS = new ParameterDiscreteValue();
            ParameterDiscreteValue pDamageBags = new ParameterDiscreteValue();
            ParameterDiscreteValue pPDSBags = new ParameterDiscreteValue();
            ParameterDiscreteValue pAJute = new ParameterDiscreteValue();
            ParameterDiscreteValue pAJuteOLD = new ParameterDiscreteValue();
            ParameterDiscreteValue pAHDPE = new ParameterDiscreteValue();
            ParameterDiscreteValue pAPDS = new ParameterDiscreteValue();

            ParameterDiscreteValue pBuildDate = new ParameterDiscreteValue();

            ParameterDiscreteValue pLeft1213 = new ParameterDiscreteValue();
            ParameterDiscreteValue pLeft1314 = new ParameterDiscreteValue();
            ParameterDiscreteValue pLeft1415 = new ParameterDiscreteValue();
            ParameterDiscreteValue pLeft1516 = new ParameterDiscreteValue();
            ParameterDiscreteValue pLeft1617 = new ParameterDiscreteValue();
            ParameterDiscreteValue pLeftMill = new ParameterDiscreteValue();
            ParameterDiscreteValue pAmanak1213 = new ParameterDiscreteValue();
            ParameterDiscreteValue pAmanak1314 = new ParameterDiscreteValue();
            ParameterDiscreteValue pAmanak1415 = new ParameterDiscreteValue();
            ParameterDiscreteValue pAmanak1516 = new ParameterDiscreteValue();
            ParameterDiscreteValue pAmanak1617 = new ParameterDiscreteValue();
            ParameterDiscreteValue pAmanakMill = new ParameterDiscreteValue();
            ParameterDiscreteValue pDeductTotBags = new ParameterDiscreteValue();
            ParameterDiscreteValue pRecvfrmKisan = new ParameterDiscreteValue();
            ParameterDiscreteValue pIssToEmptyMill = new ParameterDiscreteValue(); 


            // Plain transfers of the receipt and issue fields, with no derivation.
            pbagsfromDMO.Value = this.RecvFromDMO;
            pbagsfromSK.Value = this.RecvFromSK;
            pbagsfromOtherSociety.Value = this.RecvFromSociety;

            pFullBagToMiller.Value = this.IssueToBagFullMiller;
            pFullBagToSK.Value = this.IssueToBagFullSK;
            pFullBagToFCI.Value = this.IssueToBagFullFCI;
            pEmptyBagToDMO.Value = this.IssueToBagDMO;
            pEmptyBagToSK.Value = this.IssueToBagEmptySK;
            pEmptyBagToSociety.Value = this.IssueToBagSociety;

            pTotalNewBags.Value = this.NewBags;
            // Derived stock values are the current stock minus a deduction. For example, OnceUsed
            // 1000 and Deduct_JuteOLD 150 give 850. Nothing clamps these, so a deduction larger
            // than the stock yields a negative parameter.
            pTotalOnceUsed.Value = (this.OnceUsed - this.Deduct_JuteOLD);
            pTotalHDPEBags.Value = (this.HDPEBags - this.Deduct_Farmer);
            pOpeningStock.Value = this.OpeningStock;
            pbagsFromFarmers.Value = this.RecvFromFrm;
            pbagsFromPDS.Value = this.RecvFromPDS; 
            pDamageBags.Value = this.TotDamageBags;
            pPDSBags.Value = (this.PDSBags - this.Deduct_PDS);
            pAJute.Value = this.AmanakJute;
            pAJuteOLD.Value = this.AmanakJuteOLD;
            pAHDPE.Value = this.AmanakHDPE;
            pAPDS.Value = this.AmanakPDS;

            // The label gets an F before " - " when any STOCK row has Transferred='T'. Otherwise
            // it is "Ver. " plus the version number, " - " and the build date.
            if (ds.Tables[0].Rows.Count > 0)
            {
                pBuildDate.Value = "Ver. " + CommonTasks.versionNo + "F - " + CommonTasks.buildDate;
            }
            else
            {
                pBuildDate.Value = "Ver. " + CommonTasks.versionNo + " - " + CommonTasks.buildDate;
            }
            // Left values net of their year deductions. For example, Left1415 400 minus
            // Deduct_1415 60 sends 340.
            pLeft1213.Value = (this.Left1213 - this.Deduct_1213); 
            pLeft1314.Value = (this.Left1314 - this.Deduct_1314); 
            pLeft1415.Value = (this.Left1415 - this.Deduct_1415); 
            pLeft1516.Value = (this.Left1516 - this.Deduct_1516); 
            pLeft1617.Value = (this.Left1617 - this.Deduct_1617);
            pLeftMill.Value = (this.LeftMill - this.Deduct_MillPrev); 
            pAmanak1213.Value = this.Amanak1213;
            pAmanak1314.Value = this.Amanak1314;
            pAmanak1415.Value = this.Amanak1415;
            pAmanak1516.Value = this.Amanak1516;
            pAmanak1617.Value = this.Amanak1617;
            pAmanakMill.Value = this.AmanakMill;
            // Total of all nine deductions. For example, if only Deduct_PDS 30, Deduct_JuteOLD 150
            // and Deduct_Farmer 20 are nonzero, DeductTotBags is 200.
            pDeductTotBags.Value = (this.Deduct_1213+this.Deduct_1314+this.Deduct_1415+this.Deduct_1516+this.Deduct_1617+this.Deduct_PDS+this.Deduct_JuteOLD+this.Deduct_MillPrev+this.Deduct_Farmer);

            pRecvfrmKisan.Value = this.RecvFromKisan;
            pIssToEmptyMill.Value = this.IssueToBagEmptyMill;

            // Parameters IN .rpt
            ParameterFieldDefinitions paramFields = cr.DataDefinition.ParameterFields;
            // Parameters are looked up by string name, so each name must match a parameter defined
            // in the report exactly.
            ParameterFieldDefinition paramField1 = paramFields["bagsfromDMO"];
            ParameterFieldDefinition paramField2 = paramFields["bagsfromSK"];
            ParameterFieldDefinition paramField3 = paramFields["bagsfromOtherSociety"];
            ParameterFieldDefinition paramField4 = paramFields["FullBagToMiller"];
            ParameterFieldDefinition paramField5 = paramFields["FullBagToSK"];
            ParameterFieldDefinition paramField6 = paramFields["FullBagToFCI"];
            ParameterFieldDefinition paramField7 = paramFields["EmptyBagToDMO"];
            ParameterFieldDefinition paramField8 = paramFields["EmptyBagToSK"];
            ParameterFieldDefinition paramField9 = paramFields["EmptyBagToSociety"];
            ParameterFieldDefinition paramFielda = paramFields["TotalNewBags"];
            ParameterFieldDefinition paramFieldb = paramFields["TotalOnceUsed"];
            ParameterFieldDefinition paramFieldc = paramFields["TotalHDPEBags"];
            ParameterFieldDefinition paramFieldd = paramFields["OpeningStock"];
            ParameterFieldDefinition paramFielde = paramFields["bagsFromFarmers"];
            ParameterFieldDefinition paramFieldf = paramFields["bagsFromPDS"];
            ParameterFieldDefinition paramFieldg = paramFields["DamageBags"];
            ParameterFieldDefinition paramFieldh = paramFields["PDSBags"];
            ParameterFieldDefinition paramFieldA1 = paramFields["AJute"];
            ParameterFieldDefinition paramFieldA2 = paramFields["AJuteOLD"];
            ParameterFieldDefinition paramFieldA3 = paramFields["AHDPE"];
            ParameterFieldDefinition paramFieldA4 = paramFields["APDS"];
            ParameterFieldDefinition paramFieldi = paramFields["BuildDate"];
            ParameterFieldDefinition paramFieldj = paramFields["Left1213"];
            ParameterFieldDefinition paramFieldk = paramFields["Left1314"];
            ParameterFieldDefinition paramFieldl = paramFields["Left1415"];
            ParameterFieldDefinition paramFieldm = paramFields["Left1516"];
            ParameterFieldDefinition paramFieldn = paramFields["Left1617"];
            ParameterFieldDefinition paramFieldo = paramFields["LeftMill"];
            ParameterFieldDefinition paramFieldA5 = paramFields["Amanak1213"];
            ParameterFieldDefinition paramFieldA6 = paramFields["Amanak1314"];
            ParameterFieldDefinition paramFieldA7 = paramFields["Amanak1415"];
            ParameterFieldDefinition paramFieldA8 = paramFields["Amanak1516"];
            ParameterFieldDefinition paramFieldA9 = paramFields["Amanak1617"];
            ParameterFieldDefinition paramFieldAx = paramFields["AmanakMill"];
            ParameterFieldDefinition paramFieldAy = paramFields["DeductTotBags"];
            ParameterFieldDefinition paramFieldAz = paramFields["RecvfrmKisan"];
            ParameterFieldDefinition paramFieldAa = paramFields["IssToEmptyMill"];

            // The pattern for each parameter is: take its CurrentValues, add one discrete value,
            // then call ApplyCurrentValues. A value reaches the report only through that apply
            // call.
            pvCollection = paramField1.CurrentValues;
            pvCollection.Add(pbagsfromDMO);
            paramField1.ApplyCurrentValues(pvCollection);

            pvCollection = paramField2.CurrentValues;
            pvCollection.Add(pbagsfromSK);
            paramField2.ApplyCurrentValues(pvCollection);

            pvCollection = paramField3.CurrentValues;
            pvCollection.Add(pbagsfromOtherSociety);
            paramField3.ApplyCurrentValues(pvCollection);

            pvCollection = paramField4.CurrentValues;
            pvCollection.Add(pFullBagToMiller);
            paramField4.ApplyCurrentValues(pvCollection);

            pvCollection = paramField5.CurrentValues;
            pvCollection.Add(pFullBagToSK);
            paramField5.ApplyCurrentValues(pvCollection);

            pvCollection = paramField6.CurrentValues;
            pvCollection.Add(pFullBagToFCI);
            paramField6.ApplyCurrentValues(pvCollection);

            pvCollection = paramField7.CurrentValues;
            pvCollection.Add(pEmptyBagToDMO);
            paramField7.ApplyCurrentValues(pvCollection);


            pvCollection = paramField8.CurrentValues;
            pvCollection.Add(pEmptyBagToSK);
            paramField8.ApplyCurrentValues(pvCollection);


            pvCollection = paramField9.CurrentValues;
            pvCollection.Add(pEmptyBagToSociety);
            paramField9.ApplyCurrentValues(pvCollection);

            pvCollection = paramFielda.CurrentValues;
            pvCollection.Add(pTotalNewBags);
            paramFielda.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldb.CurrentValues;
            pvCollection.Add(pTotalOnceUsed);
            paramFieldb.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldc.CurrentValues;
            pvCollection.Add(pTotalHDPEBags);
            paramFieldc.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldd.CurrentValues;
            pvCollection.Add(pOpeningStock);
            paramFieldd.ApplyCurrentValues(pvCollection);

            pvCollection = paramFielde.CurrentValues;
            pvCollection.Add(pbagsFromFarmers);
            paramFielde.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldf.CurrentValues;
            pvCollection.Add(pbagsFromPDS);
            paramFieldf.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldg.CurrentValues;
            pvCollection.Add(pDamageBags);
            paramFieldg.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldh.CurrentValues;
            pvCollection.Add(pPDSBags);
            paramFieldh.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA1.CurrentValues;
            pvCollection.Add(pAJute);
            paramFieldA1.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA2.CurrentValues;
            pvCollection.Add(pAJuteOLD);
            paramFieldA2.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA3.CurrentValues;
            pvCollection.Add(pAHDPE);
            paramFieldA3.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA4.CurrentValues;
            pvCollection.Add(pAPDS);
            paramFieldA4.ApplyCurrentValues(pvCollection);

            // BuildDate is the only parameter given a string. All the others receive long values.
            pvCollection = paramFieldi.CurrentValues;
            pvCollection.Add(pBuildDate);
            paramFieldi.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldj.CurrentValues;
            pvCollection.Add(pLeft1213);
            paramFieldj.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldk.CurrentValues;
            pvCollection.Add(pLeft1314);
            paramFieldk.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldl.CurrentValues;
            pvCollection.Add(pLeft1415);
            paramFieldl.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldm.CurrentValues;
            pvCollection.Add(pLeft1516);
            paramFieldm.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldn.CurrentValues;
            pvCollection.Add(pLeft1617);
            paramFieldn.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldo.CurrentValues;
            pvCollection.Add(pLeftMill);
            paramFieldo.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA5.CurrentValues;
            pvCollection.Add(pAmanak1213);
            paramFieldA5.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA6.CurrentValues;
            pvCollection.Add(pAmanak1314);
            paramFieldA6.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA7.CurrentValues;
            pvCollection.Add(pAmanak1415);
            paramFieldA7.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA8.CurrentValues;
            pvCollection.Add(pAmanak1516);
            paramFieldA8.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldA9.CurrentValues;
            pvCollection.Add(pAmanak1617);
            paramFieldA9.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldAx.CurrentValues;
            pvCollection.Add(pAmanakMill);
            paramFieldAx.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldAy.CurrentValues;
            pvCollection.Add(pDeductTotBags);
            paramFieldAy.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldAz.CurrentValues;
            pvCollection.Add(pRecvfrmKisan);
            paramFieldAz.ApplyCurrentValues(pvCollection);

            pvCollection = paramFieldAa.CurrentValues;
            pvCollection.Add(pIssToEmptyMill);
            paramFieldAa.ApplyCurrentValues(pvCollection);


            // ReportSource is assigned last, so the logons and all the parameter values are in
            // place before the viewer renders the report.
            this.crystalReportViewer1.ReportSource = cr;
        }//end crystalReportViewer1_Load() + set values to stock summary

        /// <summary>
        /// When disposing is true, the report in the viewer is closed through
        /// CommonTasks.closeReport before the designer components and the base form are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) CommonTasks.closeReport(this.crystalReportViewer1);
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The viewer fills the form, and the form opens maximized and centered on
        /// its parent. Wiring the viewer's Load event to crystalReportViewer1_Load is what triggers
        /// the whole computation; without it, no query runs and no report is shown.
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
            // BillForGunnyBagsViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "BillForGunnyBagsViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }//end class
}//end namespace

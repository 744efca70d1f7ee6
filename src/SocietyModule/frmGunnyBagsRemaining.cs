/*
 * Builds a stock summary of gunny bags and saves it. For each bag type and year column it shows
 * the bags received, the filled bags sent onward, the empty bags issued, the damaged bags, the
 * bags remaining and their money value. On load, CalculateGunnyBags runs SUM queries through the
 * Data objects built in the constructor and writes each result into a text box. It then calls
 * calGunnyBagsSum, calGunnyPdsLeft, calGunnyBagsLeft and calGunnyBagsAmt in that order, and each
 * step reads back the boxes the earlier ones wrote. The text boxes are the shared state: later
 * steps parse their Text again instead of reusing the fields. Saving first checks that every total
 * matches its parts and that no column spends more than it received, then upserts one
 * GunnyBagsRemaining row per figure, keyed by a two-digit code.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Management;


namespace SocietyModule
{
/// <summary>
/// A single form that holds both the screen and the bag accounting. Its methods talk to each other
/// only through control Text values and the public fields below. A new bag column therefore needs a
/// text box, a query or loop branch, a term in every nine-part total and check, and a save code.
/// </summary>
public class frmGunnyBagsRemaining : System.Windows.Forms.Form
{
	/// <summary>
	/// Public counters. NewBags and OnceUsed are filled by loadGunnyBagsEnteredEarlier from the
	/// stored CurrentStock of commodity codes 01 and 02.
	/// </summary>
	public long TotalBagReceived = 0, TotalEmptyBagIssued = 0, IssueToBagFullMiller = 0, IssueToBagFullSK = 0, RemainingBags = 0, OnceUsed = 0, NewBags = 0;
    /// <summary>
    /// Totals from one aggregate query over IssueToMiller, with one field per bag type or year
    /// column. CalculateGunnyBags adds each one to its ReceivedBySK counterpart to get the filled
    /// bags sent onward. calGunnyBagsSum refreshes MillBags again with its own query.
    /// </summary>
    public long MillBags = 0, MillJuteBags=0, MillJuteOldBags=0, MillHDPEBags = 0, MillPDSBags = 0, MillJute1213 = 0, MillJute1314 = 0, MillJute1415 = 0, MillJute1516 = 0, MillJute1617 = 0, MillJutePrev = 0;
    /// <summary>
    /// RecvSK fields are sums over ReceivedBySK, Damage fields come from the replacing-history
    /// query, and IssSkPDS from IssueToSangrahanKendra. MaizePDS and MaizeHDPE are the bag sums
    /// from ReceiptOfMaize; they are subtracted from the PDS and HDPE receipt figures before the
    /// stock is computed.
    /// </summary>
    public long RecvSKJuteBags=0,RecvSKJuteOLDBags=0, RecvSKHDPEBags = 0, RecvSKPDSBags = 0, RecvSKJute1213 = 0, RecvSKJute1314 = 0, RecvSKJute1415 = 0, RecvSKJute1516 = 0, RecvSKJute1617 = 0, RecvSKJuteMill = 0, RecvSKBags = 0, DamageJute = 0, DamageJuteOld = 0, DamageHDPE = 0, DamagePDS = 0, TotalDamage = 0, IssSkPDS=0,MaizePDS = 0, MaizeHDPE = 0;
	/// <summary>
	/// Receipt sums kept as text. RecvReturnPDS and ActualRecvPDS start as "0" because
	/// calGunnyPdsLeft passes them to Convert.ToInt32 even when CalculateGunnyBags skips its
	/// queries for lack of receipt rows. Convert.ToInt32("") would throw a FormatException.
	/// </summary>
	public string RecvNewBags = "", RecvOnceUsed = "", RecvPDS = "", IssueNewBags = "", IssueOnceUsed = "", IssuePDS = "",RecvReturnPDS = "0", ActualRecvPDS = "0", Recv1213 = "", Recv1314 = "", Recv1415 = "", Recv1516 = "", Recv1617 = "", RecvMill = "", Issue1213 = "", Issue1314 = "", Issue1415 = "", Issue1516 = "", Issue1617 = "", IssueMill = "", RecvHDPEBags = "", IssueHDPEBags = "";
	/// <summary>
	/// Counters filled from GunnyBagsIssueTable rows grouped by BagsType and Years. The loop adds
	/// to them with +=, so they must be zeroed before each pass.
	/// </summary>
	public long EmptyIssueNewBags = 0, EmptyIssueOnceUsed = 0, EmptyIssuePDS = 0, EmptyIssueHDPEBags = 0, EmptyIssue1213 = 0, EmptyIssue1314 = 0, EmptyIssue1415 = 0, EmptyIssue1516 = 0, EmptyIssue1617 = 0, EmptyIssueMill = 0;

    /// <summary>
    /// Designer controls. The boxes form a grid. Prefixes Recv, Issue, EmptyIssue, Damage,
    /// Remaining, NetR and Amt are the rows. Suffixes 1213, 1314, 1415, 1516, 1617, Mill, OnceUsed,
    /// HDPE and PDS are the columns. Several boxes are Visible=false but are still computed,
    /// checked and saved.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtTotGunnyBagsLeft;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button cmdSave;
    private System.Windows.Forms.TextBox txtOnceUsedBags;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtNewBags;
    private System.Windows.Forms.Button cmdClose;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtIssueOnceUsed;
    private System.Windows.Forms.TextBox txtIssueNewBags;
    private System.Windows.Forms.TextBox txtTotRecv;
    private System.Windows.Forms.TextBox txtRecvPDS;
    private System.Windows.Forms.TextBox txtRecvOnceUsed;
    private System.Windows.Forms.TextBox txtRecvNewBags;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox txtTotIssue;
    private System.Windows.Forms.TextBox txtIssuePDS;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.TextBox txtRemainingPDS;
    private System.Windows.Forms.TextBox txtRemainingOnceUsed;
    private System.Windows.Forms.TextBox txtRemainingNewBags;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox txtTotRemainingBags;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.TextBox txtTotEmptyIssue;
    private System.Windows.Forms.TextBox txtEmptyIssuePDS;
    private System.Windows.Forms.TextBox txtEmptyIssueOnceUsed;
    private System.Windows.Forms.TextBox txtEmptyIssueNBags;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox txtAmtTotBags;
    private System.Windows.Forms.TextBox txtAmtPDS;
    private System.Windows.Forms.TextBox txtAmtOnceUsed;
    private System.Windows.Forms.TextBox txtAmtNewBags;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TextBox txtNetRBags;
    private System.Windows.Forms.TextBox txtNetRPDS;
    private System.Windows.Forms.TextBox txtNetROnceUsed;
    private System.Windows.Forms.TextBox txtNetRNewBags;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox txtBagsNetAmt;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox txtRecvHDPEBags;
    private System.Windows.Forms.TextBox txtIssueHDPEBags;
    private System.Windows.Forms.TextBox txtRemaningHDPEBags;
    private System.Windows.Forms.TextBox txtEmptyIssueHDPEBags;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox txtNetRHDPEBags;
    private System.Windows.Forms.TextBox txtAmtHDPEUsed;
    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.TextBox txtDamageHDPEBags;
    private System.Windows.Forms.TextBox txtDamageTotalBags;
    private System.Windows.Forms.TextBox txtDamagePDSBags;
    private System.Windows.Forms.TextBox txtDamageJuteOLDBags;
    private System.Windows.Forms.TextBox txtDamageJuteBags;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.TextBox txtRecv1213;
    private System.Windows.Forms.TextBox txtRecv1617;
    private System.Windows.Forms.TextBox txtRecv1516;
    private System.Windows.Forms.TextBox txtRecv1415;
    private System.Windows.Forms.TextBox txtRecv1314;
    private System.Windows.Forms.TextBox txtRecvMill;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.TextBox txtIssue1213;
    private System.Windows.Forms.TextBox txtIssueMill;
    private System.Windows.Forms.TextBox txtIssue1617;
    private System.Windows.Forms.TextBox txtIssue1516;
    private System.Windows.Forms.TextBox txtIssue1415;
    private System.Windows.Forms.TextBox txtIssue1314;
    private System.Windows.Forms.TextBox txtRemaining1213;
    private System.Windows.Forms.TextBox txtRemainingMill;
    private System.Windows.Forms.TextBox txtRemaining1617;
    private System.Windows.Forms.TextBox txtRemaining1516;
    private System.Windows.Forms.TextBox txtRemaining1415;
    private System.Windows.Forms.TextBox txtRemaining1314;
    private System.Windows.Forms.TextBox txtEmptyIssue1213;
    private System.Windows.Forms.TextBox txtEmptyIssueMill;
    private System.Windows.Forms.TextBox txtEmptyIssue1617;
    private System.Windows.Forms.TextBox txtEmptyIssue1516;
    private System.Windows.Forms.TextBox txtEmptyIssue1415;
    private System.Windows.Forms.TextBox txtEmptyIssue1314;
    private System.Windows.Forms.TextBox txtDamage1213;
    private System.Windows.Forms.TextBox txtDamageMill;
    private System.Windows.Forms.TextBox txtDamage1617;
    private System.Windows.Forms.TextBox txtDamage1516;
    private System.Windows.Forms.TextBox txtDamage1415;
    private System.Windows.Forms.TextBox txtDamage1314;
    private System.Windows.Forms.TextBox txtNetR1213;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.TextBox txtNetRMill;
    private System.Windows.Forms.TextBox txtNetR1617;
    private System.Windows.Forms.TextBox txtNetR1516;
    private System.Windows.Forms.TextBox txtNetR1415;
    private System.Windows.Forms.TextBox txtNetR1314;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.TextBox txtAmt1213;
    private System.Windows.Forms.TextBox txtAmtMill;
    private System.Windows.Forms.TextBox txtAmt1617;
    private System.Windows.Forms.TextBox txtAmt1516;
    private System.Windows.Forms.TextBox txtAmt1415;
    private System.Windows.Forms.TextBox txtAmt1314;

	/// <summary>
	/// The data-access object created for OleDb. Every Data wrapper below receives this same
	/// instance. Most aggregate SQL in the form goes through gbagobj.selectAny, whatever table the
	/// statement names.
	/// </summary>
	public DataAccess.Common cCommon = null;
	public Data.GunnyBagsReceipt gbagobj = null;
	public Data.GunnyBagsIssueTable gunnyissueobj = null;
    public Data.GunnyBagsRemaining gbagRemainObj = null;
	public Data.IssueToMiller millerobj = null;
	public Data.ReceivedBySK skobj = null;
	public Data.IniDistSociety iniSocObj = null;

    /// <summary>
    /// Per-bag rates that calGunnyBagsAmt multiplies by the NetR counts. With NewBagsRate,
    /// NB1213Rate and NB1314Rate at 0.00, those columns always give an amount of 0. Example: 200
    /// bags left in NetR1516 times 56.57 gives 11314. The designer label texts repeat 49.68, 56.57,
    /// 55.00, 35.07 and 14, so a rate change must also change the matching label.
    /// </summary>
    public double NewBagsRate = 0.00, HDPEBagsRate = 14.00, PDSBagsRate = 14.00, NB1213Rate = 0.00, NB1314Rate = 0.00, NB1415Rate = 49.68, NB1516Rate = 56.57, NB1617Rate=55.00, MillOnceUsedBagsRate = 14.00, OnceUsedBagsRate = 35.07;

    /// <summary>
    /// Designer container. InitializeComponent never assigns it, so it stays null unless something
    /// adds components, which is why Dispose tests it first.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// InitializeComponent must run first so the text boxes exist before any calculation writes to
    /// them. The Data wrappers are only constructed here; no query runs until the form loads.
    /// </summary>
    public frmGunnyBagsRemaining()
    {
        InitializeComponent();
		cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
		gbagobj = new Data.GunnyBagsReceipt(cCommon);
		gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
        gbagRemainObj = new Data.GunnyBagsRemaining(cCommon);
		millerobj = new Data.IssueToMiller(cCommon);
		skobj = new Data.ReceivedBySK(cCommon);
		iniSocObj = new Data.IniDistSociety();
    }

	/// <summary>
	/// Fills every box once when the form first loads. After that, figures change only when a Leave
	/// handler recomputes them or when CalculateGunnyBags is called again from outside.
	/// </summary>
	private void GunnyBagsRemaining_Load(object sender, System.EventArgs e)
	{
		CalculateGunnyBags();
    }

    		/// <summary>
    		/// Reads the saved CurrentStock for commodity codes 01 and 02 into NewBags and
    		/// OnceUsed, and into the boxes of groupBox1, which the designer hides. It runs only
    		/// when GunnyBagsRemaining has rows. Each query's Rows[0] is read directly, so both
    		/// code rows must exist or an IndexOutOfRangeException follows.
    		/// </summary>
    		private void loadGunnyBagsEnteredEarlier()
        {
            string sqlstr;
            DataSet lds_t;
		lds_t = gbagRemainObj.selectAll();
            if (lds_t.Tables[0].Rows.Count > 0)
            {
                sqlstr = "SELECT CurrentStock AS [NewBags] FROM GunnyBagsRemaining where Commodity_ID = '01' ";
                DataSet ds1 = gbagRemainObj.selectAny(sqlstr);
                DataRow dr = ds1.Tables[0].Rows[0];
                // A NULL column turns into "" through ToString, so a missing stock figure is read
                // as 0 instead of making Convert.ToInt64 fail.
                NewBags  = dr["NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["NewBags"]);
				
				sqlstr = "SELECT CurrentStock AS [OnceUsed] FROM GunnyBagsRemaining where Commodity_ID = '02' ";
				DataSet ds2 = gbagRemainObj.selectAny(sqlstr);
				DataRow drr = ds2.Tables[0].Rows[0];
				OnceUsed  = drr["OnceUsed"].ToString() == "" ? 0 : Convert.ToInt64(drr["OnceUsed"]);
				
                txtNewBags.Text = NewBags.ToString();
				txtOnceUsedBags.Text = OnceUsed.ToString();
            }
        }

/// <summary>
/// Recomputes every figure from the database. It first resets the empty-issue counters. Then, only
/// if GunnyBagsReceipt has rows, it runs the receipt, maize, miller, SK, empty-issue and damage
/// queries and writes each result to its box. Finally it always runs the four cal methods.
/// Aggregate SELECTs without GROUP BY return exactly one row, which is why Rows[0] is read
/// directly.
/// </summary>
public void CalculateGunnyBags()
{
		string sqlstr;
		DataSet lds_t = gbagRemainObj.selectAll();
	
		// Zeroed on every call: the grouped-issue loop below accumulates with +=, so a second call
		// would otherwise double the earlier totals.
		EmptyIssueNewBags = 0; EmptyIssueOnceUsed = 0; EmptyIssuePDS = 0; EmptyIssueHDPEBags = 0;  EmptyIssue1213 = 0; EmptyIssue1314 = 0; EmptyIssue1415 = 0; EmptyIssue1516 = 0; EmptyIssue1617 = 0; EmptyIssueMill = 0;
		DataSet dscount = gbagobj.selectAll();
		// Every query in this block is gated on GunnyBagsReceipt having at least one row. With an
		// empty table, the boxes keep the designer's "0" or their earlier text, and only the cal
		// methods at the end run.
		if(dscount != null && dscount.Tables[0].Rows.Count > 0)
		{
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// Sums JUTEBAGS receipts of all years, leaving out rows whose opration is
				// 'Deleted' or 'INSERT'. The result goes to the hidden txtRecvNewBags.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				// SUM yields NULL when no row matches. DBNull.ToString() is "", so that case
				// becomes 0. Example: no JUTEBAGS rows gives RecvNewBags "0"; rows of 1000 and 500
				// bags give "1500".
				RecvNewBags  = Convert.ToInt64(dr["Sum Of NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of NewBags"])).ToString();
				txtRecvNewBags.Text = RecvNewBags.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// Each block from here narrows the sum to one Years literal and writes a
				// year-suffixed box. The suffix does not follow the literal: Recv1213 takes
				// Years='2014' and Recv1314 takes '2015', so trace a column through its query, not
				// its name.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2014' ";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				Recv1213  = Convert.ToInt64(dr["Sum Of NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of NewBags"])).ToString();
				txtRecv1213.Text = Recv1213.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2015' ";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				Recv1314  = Convert.ToInt64(dr["Sum Of NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of NewBags"])).ToString();
				txtRecv1314.Text = Recv1314.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// This column takes BagsType JUTEBAGSOLD with Years='2017', and RecvOnceUsed below
				// takes JUTEBAGSOLD with '2018'. The empty-issue loop routes the same two pairs to
				// EmptyIssue1415 and EmptyIssueOnceUsed, so the two places must change together.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' and Years='2017' ";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				Recv1415  = Convert.ToInt64(dr["Sum Of NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of NewBags"])).ToString();
				txtRecv1415.Text = Recv1415.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2018' ";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				Recv1516  = Convert.ToInt64(dr["Sum Of NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of NewBags"])).ToString();
				txtRecv1516.Text = Recv1516.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of NewBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGS' and Years='2019' ";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				Recv1617  = Convert.ToInt64(dr["Sum Of NewBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of NewBags"])).ToString();
				txtRecv1617.Text = Recv1617.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of OnceUsed] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='JUTEBAGSOLD' and Years='2018'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				RecvOnceUsed  = Convert.ToInt64(dr["Sum Of OnceUsed"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of OnceUsed"])).ToString();
				txtRecvOnceUsed.Text = RecvOnceUsed.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// All MILLERBAGS receipts, with no year filter. This feeds the Mill column, whose
				// issue, empty-issue and damage figures come from the MillerOnceUsed columns
				// elsewhere.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of OnceUsed] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='MILLERBAGS'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				RecvMill  = Convert.ToInt64(dr["Sum Of OnceUsed"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of OnceUsed"])).ToString();
				txtRecvMill.Text = RecvMill.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// HDPE receipts before the maize deduction. MaizeHDPE is subtracted from this box
				// after the issue totals are written.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of HDPEBags] FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='HDPEBAGS'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				RecvHDPEBags  = Convert.ToInt64(dr["Sum Of HDPEBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of HDPEBags"])).ToString();
				txtRecvHDPEBags.Text = RecvHDPEBags.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// The total of all PDS receipts. calGunnyPdsLeft may later replace this box with a
				// figure derived from ActualRecvPDS, the issued PDS counts and MaizePDS.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of PDS]  FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				RecvPDS  = Convert.ToInt64(dr["Sum Of PDS"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of PDS"])).ToString();
				txtRecvPDS.Text = RecvPDS.ToString();
			}
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// These two queries split PDSBAGS receipts by fromWhereType. RecvReturnPDS holds
				// rows equal to '7' and ActualRecvPDS holds rows not equal to it. Under SQL NULL
				// rules, a row with a NULL fromWhereType falls in neither sum.
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of PDS]  FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS' and fromWhereType='7'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				RecvReturnPDS  = Convert.ToInt64(dr["Sum Of PDS"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of PDS"])).ToString();
			}
			if(dscount.Tables[0].Rows.Count > 0)
			{
				sqlstr = "SELECT sum(GunnyBagsReceipt.NoOfBags) As [Sum Of PDS]  FROM GunnyBagsReceipt where GunnyBagsReceipt.opration not in('Deleted','INSERT') and GunnyBagsReceipt.BagsType='PDSBAGS' and fromWhereType<>'7'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				ActualRecvPDS  = Convert.ToInt64(dr["Sum Of PDS"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of PDS"])).ToString();
			}
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// Sums over ReceiptOfMaize go through gbagobj because selectAny accepts any SQL.
				// Only 'Deleted' rows are left out here, and the results are kept as longs rather
				// than strings.
				sqlstr = "SELECT sum(ReceiptOfMaize.PDSBags) As [Sum Of PDS]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				MaizePDS  = Convert.ToInt64(dr["Sum Of PDS"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of PDS"]));
			}
    		if(dscount.Tables[0].Rows.Count > 0)
			{
				sqlstr = "SELECT sum(ReceiptOfMaize.HDPEBags) As [Sum Of HDPEBags]  FROM ReceiptOfMaize where ReceiptOfMaize.opration <>'Deleted'";
				DataSet ds1 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds1.Tables[0].Rows[0];
				MaizeHDPE  = Convert.ToInt64(dr["Sum Of HDPEBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of HDPEBags"]));
			}
    
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// One aggregate row over IssueToMiller gives the miller side of every issue
				// column. MillBags adds the three P_ bag columns per row before summing. Every
				// alias is read with the same NULL-to-0 rule.
				sqlstr = "SELECT Sum(IssueToMiller.P_MotaBags+IssueToMiller.P_PatlaBags+IssueToMiller.P_SarnaBags) AS [Sum Of MillerBags], sum(IssueToMiller.JuteBags) as JuteBags, sum(IssueToMiller.JuteBagsOld) as JuteBagsOld, sum(IssueToMiller.HDPEBags) as HDPEBags, sum(IssueToMiller.PDSBags) as PDSBags,sum(Year_1213) as Jute1213, sum(Year_1314) as Jute1314,sum(Year_1415) as Jute1415, sum(Year_1516) as Jute1516, sum(Year_1617) as Jute1617, sum(MillerOnceUsed) as JuteMill FROM IssueToMiller WHERE (((IssueToMiller.opration)<>'Deleted'))";
				DataSet ds2 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds2.Tables[0].Rows[0];
				MillBags = dr["Sum Of MillerBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of MillerBags"]);
				MillJuteBags = dr["JuteBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["JuteBags"]);
				MillJuteOldBags = dr["JuteBagsOld"].ToString() == "" ? 0 : Convert.ToInt64(dr["JuteBagsOld"]);
				MillHDPEBags = dr["HDPEBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["HDPEBags"]);
				MillPDSBags = dr["PDSBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["PDSBags"]);
				MillJute1213 = dr["Jute1213"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1213"]);
				MillJute1314 = dr["Jute1314"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1314"]);
				MillJute1415 = dr["Jute1415"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1415"]);
				MillJute1516 = dr["Jute1516"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1516"]);
				MillJute1617 = dr["Jute1617"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1617"]);
				MillJutePrev = dr["JuteMill"].ToString() == "" ? 0 : Convert.ToInt64(dr["JuteMill"]);
			}
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// The ReceivedBySK sums carry no opration filter, so every row in that table is
				// counted. Its per-type and per-year totals pair up with the miller fields above.
				sqlstr = "SELECT Sum(ReceivedBySK.BagsMota+ReceivedBySK.BagsPatla+ReceivedBySK.BagsSarna) AS [Sum Of SKBags], sum(ReceivedBySK.JuteBags) as JuteBags, sum(ReceivedBySK.JuteBagsOld) as JuteBagsOld,sum(ReceivedBySK.MillerOnceUsed) as MillerOnceUsed, sum(ReceivedBySK.HDPEBags) as HDPEBags, sum(ReceivedBySK.PDSBags) as PDSBags,sum(Year_1213) as Jute1213, sum(Year_1314) as Jute1314,sum(Year_1415) as Jute1415, sum(Year_1516) as Jute1516, sum(Year_1617) as Jute1617 FROM ReceivedBySK";
				DataSet ds3 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds3.Tables[0].Rows[0];
				RecvSKBags = dr["Sum Of SKBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of SKBags"]);
				RecvSKJuteBags = dr["JuteBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["JuteBags"]);
				RecvSKJuteOLDBags = dr["JuteBagsOld"].ToString() == "" ? 0 : Convert.ToInt64(dr["JuteBagsOld"]);
				RecvSKHDPEBags = dr["HDPEBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["HDPEBags"]);
				RecvSKPDSBags = dr["PDSBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["PDSBags"]);
				RecvSKJute1213 = dr["Jute1213"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1213"]);
				RecvSKJute1314 = dr["Jute1314"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1314"]);
				RecvSKJute1415 = dr["Jute1415"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1415"]);
				RecvSKJute1516 = dr["Jute1516"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1516"]);
				RecvSKJute1617 = dr["Jute1617"].ToString() == "" ? 0 : Convert.ToInt64(dr["Jute1617"]);
				RecvSKJuteMill = dr["MillerOnceUsed"].ToString() == "" ? 0 : Convert.ToInt64(dr["MillerOnceUsed"]);
			}
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// Only the PDSBags sum of IssueToSangrahanKendra is kept, in IssSkPDS.
				sqlstr = "SELECT Sum(IssueToSangrahanKendra.P_MotaBags+IssueToSangrahanKendra.P_PatlaBags+IssueToSangrahanKendra.P_SarnaBags) AS [Sum Of SKBags], Sum(IssueToSangrahanKendra.PDSBags) as PDSBags FROM IssueToSangrahanKendra WHERE (((IssueToSangrahanKendra.opration)<>'Deleted'))";
				DataSet ds = gbagobj.selectAny(sqlstr);
				DataRow dr = ds.Tables[0].Rows[0];
				IssSkPDS = dr["PDSBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["PDSBags"]);
			}
    
			// Filled bags sent onward in each column are miller plus SK. Example: MillJuteBags 300
			// and RecvSKJuteBags 200 make txtIssueNewBags "500".
			IssueNewBags = Convert.ToInt64(MillBags + RecvSKBags).ToString();
			txtIssueNewBags.Text = Convert.ToInt64(MillJuteBags + RecvSKJuteBags).ToString();
			txtIssueOnceUsed.Text = Convert.ToInt64(MillJuteOldBags + RecvSKJuteOLDBags).ToString();
			txtIssueHDPEBags.Text = Convert.ToInt64(MillHDPEBags + RecvSKHDPEBags).ToString();
			txtIssuePDS.Text = Convert.ToInt64(MillPDSBags + RecvSKPDSBags).ToString();
			
			// Year columns combine the Year_ sums from both tables. The Mill column pairs
			// IssueToMiller.MillerOnceUsed with ReceivedBySK.MillerOnceUsed.
			txtIssue1213.Text = Convert.ToInt64(MillJute1213 + RecvSKJute1213).ToString();
			txtIssue1314.Text = Convert.ToInt64(MillJute1314 + RecvSKJute1314).ToString();
			txtIssue1415.Text = Convert.ToInt64(MillJute1415 + RecvSKJute1415).ToString();
			txtIssue1516.Text = Convert.ToInt64(MillJute1516 + RecvSKJute1516).ToString();
			txtIssue1617.Text = Convert.ToInt64(MillJute1617 + RecvSKJute1617).ToString();
			txtIssueMill.Text = Convert.ToInt64(MillJutePrev + RecvSKJuteMill).ToString();
			
			// Takes maize HDPE bags out of the HDPE receipts. The box was just re-read from the
			// database (or still holds "0"), so repeated calls do not subtract twice. Example:
			// 1000 received and 150 maize leave 850.
			txtRecvHDPEBags.Text = Convert.ToString(Convert.ToInt64(txtRecvHDPEBags.Text)-MaizeHDPE);
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// Returns one row per BagsType and Years pair. The loop below sends each row to
				// the counters its type and year match, so a row can feed two counters. Example:
				// rows (JUTEBAGS, 2018, 40), (JUTEBAGS, 2019, 10) and (HDPEBAGS, 2018, 5) give
				// EmptyIssueNewBags 50, EmptyIssue1516 40, EmptyIssue1617 10 and
				// EmptyIssueHDPEBags 5.
				sqlstr = "SELECT Sum(GunnyBagsIssueTable.NoOfBags) AS [Sum Of IssueBags], GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years FROM GunnyBagsIssueTable WHERE (((GunnyBagsIssueTable.opration)<>'Deleted')) group by GunnyBagsIssueTable.BagsType,GunnyBagsIssueTable.Years";
				DataSet ds4 = gbagobj.selectAny(sqlstr);
			
				foreach(DataRow dr in ds4.Tables[0].Rows)
				{
					// A JUTEBAGS row counts toward the new-bag total whatever its year. The year
					// counters below only take the Years literals they name, so JUTEBAGS rows of
					// any other year add to the total alone.
					if(
						dr["BagsType"].ToString() == "JUTEBAGS")
					{
						EmptyIssueNewBags += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssueNewBags += 0;
					}
					if(dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2014")
					{
						EmptyIssue1213 += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssue1213 += 0;
					}
					if(dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2015")
					{
						EmptyIssue1314 += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssue1314 += 0;
					}
					if(dr["BagsType"].ToString() == "JUTEBAGSOLD" && dr["Years"].ToString() == "2017")
					{
						EmptyIssue1415 += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssue1415 += 0;
					}
					if(dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2018")
					{
						EmptyIssue1516 += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssue1516 += 0;
					}
					if(dr["BagsType"].ToString() == "JUTEBAGS" && dr["Years"].ToString() == "2019")
					{
						EmptyIssue1617 += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssue1617 += 0;
					}
					// JUTEBAGSOLD rows count only for Years 2017 (EmptyIssue1415) and 2018
					// (EmptyIssueOnceUsed). JUTEBAGSOLD rows of other years reach no counter.
					if(dr["BagsType"].ToString() == "JUTEBAGSOLD" && dr["Years"].ToString() == "2018")
					{
						EmptyIssueOnceUsed += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssueOnceUsed += 0;
					}
					if(dr["BagsType"].ToString() == "MILLERBAGS")
					{
						EmptyIssueMill += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssueMill += 0;
					}
					if(dr["BagsType"].ToString() == "HDPEBAGS")
					{
						EmptyIssueHDPEBags += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssueHDPEBags += 0;
					}
					if(dr["BagsType"].ToString() == "PDSBAGS")
					{
						EmptyIssuePDS += Convert.ToInt64(dr["Sum Of IssueBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["Sum Of IssueBags"]));
					}
					else
					{
						EmptyIssuePDS += 0;
					}
				
				}
			
				// The counters are written to the boxes only after the whole loop.
				// chkGunnyBagsSum, chkLeftGunnyBags and calGunnyBagsLeft read these boxes, not the
				// fields.
				txtEmptyIssueNBags.Text = EmptyIssueNewBags.ToString();
				txtEmptyIssue1213.Text = EmptyIssue1213.ToString();
				txtEmptyIssue1314.Text = EmptyIssue1314.ToString();
				txtEmptyIssue1415.Text = EmptyIssue1415.ToString();
				txtEmptyIssue1516.Text = EmptyIssue1516.ToString();
				txtEmptyIssue1617.Text = EmptyIssue1617.ToString();
				txtEmptyIssueOnceUsed.Text = EmptyIssueOnceUsed.ToString();
				txtEmptyIssueMill.Text = EmptyIssueMill.ToString();
				txtEmptyIssueHDPEBags.Text = EmptyIssueHDPEBags.ToString();
				txtEmptyIssuePDS.Text = EmptyIssuePDS.ToString();
			}
			
			if(dscount.Tables[0].Rows.Count > 0)
			{
				// Damage comes from ROPBagsReplacingHistory joined to ReceiptOfPaddy, which drops
				// history rows of deleted paddy receipts. D_ columns are plain sums, and each year
				// figure is the sum of P_ minus U_. DMillerBags is clamped to 0 when negative, but
				// TotalDamageBags is not. Example: P_MillerOnceUsed 30 against U 45 gives
				// DMillerBags 0 while TotalDamageBags includes -15.
				sqlstr = "SELECT Sum(ROPBagsReplacingHistory.D_HDPEBags) AS D_HDPEBags, Sum(ROPBagsReplacingHistory.D_JuteBags) AS D_JuteBags, Sum(ROPBagsReplacingHistory.D_JuteBagsOld) AS D_JuteBagsOld, Sum(ROPBagsReplacingHistory.D_PDSBags) AS D_PDSBags, Sum(ROPBagsReplacingHistory.D_HDPEBags)+Sum(ROPBagsReplacingHistory.D_JuteBags)+Sum(ROPBagsReplacingHistory.D_JuteBagsOld)+Sum(ROPBagsReplacingHistory.D_PDSBags)+(Sum(ROPBagsReplacingHistory.P_MillerOnceUsed-ROPBagsReplacingHistory.U_MillerOnceUsed)) AS TotalDamageBags, sum(ROPBagsReplacingHistory.P_Year_1213 - ROPBagsReplacingHistory.U_Year_1213) as DJUTE1213, sum(ROPBagsReplacingHistory.P_Year_1314 - ROPBagsReplacingHistory.U_Year_1314) as DJUTE1314, sum(ROPBagsReplacingHistory.P_Year_1415- ROPBagsReplacingHistory.U_Year_1415) as DJUTE1415, sum(ROPBagsReplacingHistory.P_Year_1516- ROPBagsReplacingHistory.U_Year_1516) as DJUTE1516, sum(ROPBagsReplacingHistory.P_Year_1617- ROPBagsReplacingHistory.U_Year_1617) as DJUTE1617,iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) as DMillerBags FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) ";
				DataSet ds4 = gbagobj.selectAny(sqlstr);
				DataRow dr = ds4.Tables[0].Rows[0];
				TotalDamage = dr["TotalDamageBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["TotalDamageBags"]);
				DamageJute = dr["D_JuteBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["D_JuteBags"]);
				DamageJuteOld = dr["D_JuteBagsOld"].ToString() == "" ? 0 : Convert.ToInt64(dr["D_JuteBagsOld"]);
				DamageHDPE = dr["D_HDPEBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["D_HDPEBags"]);
				DamagePDS = dr["D_PDSBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["D_PDSBags"]);
				txtDamageJuteBags.Text = DamageJute.ToString();
				txtDamageJuteOLDBags.Text = DamageJuteOld.ToString();
				txtDamageHDPEBags.Text = DamageHDPE.ToString();
				txtDamagePDSBags.Text = DamagePDS.ToString();
				
				// The year damage figures are not clamped, so a column where U_ exceeds P_ shows a
				// negative damage count.
				txtDamage1213.Text = Convert.ToString(dr["DJUTE1213"].ToString() == "" ? 0 : Convert.ToInt64(dr["DJUTE1213"]));
				txtDamage1314.Text = Convert.ToString(dr["DJUTE1314"].ToString() == "" ? 0 : Convert.ToInt64(dr["DJUTE1314"]));
				txtDamage1415.Text = Convert.ToString(dr["DJUTE1415"].ToString() == "" ? 0 : Convert.ToInt64(dr["DJUTE1415"]));
				txtDamage1516.Text = Convert.ToString(dr["DJUTE1516"].ToString() == "" ? 0 : Convert.ToInt64(dr["DJUTE1516"]));
				txtDamage1617.Text = Convert.ToString(dr["DJUTE1617"].ToString() == "" ? 0 : Convert.ToInt64(dr["DJUTE1617"]));
				txtDamageMill.Text = Convert.ToString(dr["DMillerBags"].ToString() == "" ? 0 : Convert.ToInt64(dr["DMillerBags"]));
			}
		}
    // These calls sit outside the receipt-row gate, so totals, the PDS adjustment, remaining stock
    // and amounts are filled even with no receipts. The order matters: calGunnyPdsLeft needs the
    // txtTotRecv that calGunnyBagsSum writes, and calGunnyBagsAmt redoes txtNetRBags after
    // calGunnyBagsLeft has refreshed the NetR boxes.
    calGunnyBagsSum();
    calGunnyPdsLeft();
    calGunnyBagsLeft();
    calGunnyBagsAmt();
}


/// <summary>
/// Upsert keyed on Commodity_ID. select() sets found, and a missing code is inserted with opration
/// "Save" while an existing one is updated with "Update". Both paths store the count as text, reset
/// Transferred to "" and stamp DateTime.Now.ToString(), whose format follows the current culture.
/// </summary>
private void updateGunnyBagsRemTbl(string commodity_ID, string commodity_Name, Int64 NoOfBags)
{
    gbagRemainObj.Commodity_ID = commodity_ID;
    gbagRemainObj.select();

    if (!(gbagRemainObj.found))
    {
        gbagRemainObj.Commodity_ID = commodity_ID;
        gbagRemainObj.Commodity_Name = commodity_Name;
        gbagRemainObj.CurrentStock = NoOfBags.ToString();
        gbagRemainObj.DateTimeStamp = DateTime.Now.ToString();
        gbagRemainObj.opration = "Save";
        gbagRemainObj.Transferred = "";
        gbagRemainObj.insert();
    }
    else
    {
        gbagRemainObj.Commodity_ID = commodity_ID;
        gbagRemainObj.Commodity_Name = commodity_Name;
        gbagRemainObj.CurrentStock = NoOfBags.ToString();
        gbagRemainObj.DateTimeStamp = DateTime.Now.ToString();
        gbagRemainObj.opration = "Update";
        gbagRemainObj.Transferred = "";
        gbagRemainObj.update();
    }
}



/// <summary>
/// The save is guarded in order: totals must equal their parts, then each column's spending must
/// fit its receipts, then the user must confirm. Any failed check returns without writing.
/// </summary>
private void cmdSave_Click(object sender, System.EventArgs e)
{
		if(chkGunnyBagsSum() == true)
		{
    if (chkLeftGunnyBags() == true)
    {
        // The confirmation text is in Hindi. Only a Yes answer reaches the writes; No goes to the
        // reset below.
        if (MessageBox.Show("कृपया सुरक्षित करने से पहले बारदानो के विवरण से सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"Yes\" और गलत के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            try
            {
                    // Codes 01 to 50 each store one box. 01–03 and 13 are receipts, 04–06 and 14
                    // are issues, 07–09 and 15 are empty issues, 10–12 and 16 are leftovers, and
                    // 17–20 are damage. 21–50 repeat receipt, issue, empty issue, leftover and
                    // damage for the year and Mill columns. The money amounts are not stored. The
                    // calls run one by one, so an exception part way leaves the earlier rows
                    // already written.
                    updateGunnyBagsRemTbl("01", "RecvNewBags", Convert.ToInt64(txtRecvNewBags.Text));
                    updateGunnyBagsRemTbl("02", "RecvOnceUsed", Convert.ToInt64(txtRecvOnceUsed.Text));
                    updateGunnyBagsRemTbl("03", "RecvPDS", Convert.ToInt64(txtRecvPDS.Text));
					updateGunnyBagsRemTbl("13", "RecvHDPE", Convert.ToInt64(txtRecvHDPEBags.Text));
                    updateGunnyBagsRemTbl("04", "IssNewBags", Convert.ToInt64(txtIssueNewBags.Text));
                    updateGunnyBagsRemTbl("05", "IssOnceused", Convert.ToInt64(txtIssueOnceUsed.Text));
                    updateGunnyBagsRemTbl("06", "IssPDS", Convert.ToInt64(txtIssuePDS.Text));
					updateGunnyBagsRemTbl("14", "IssHDPE", Convert.ToInt64(txtIssueHDPEBags.Text));
                    updateGunnyBagsRemTbl("07", "EmptyIssNewBags", Convert.ToInt64(txtEmptyIssueNBags.Text));
                    updateGunnyBagsRemTbl("08", "EmptyIssOnceUsed", Convert.ToInt64(txtEmptyIssueOnceUsed.Text));
                    updateGunnyBagsRemTbl("09", "EmptyIssPDS", Convert.ToInt64(txtEmptyIssuePDS.Text));
					updateGunnyBagsRemTbl("15", "EmptyIssHDPE", Convert.ToInt64(txtEmptyIssueHDPEBags.Text));
                    updateGunnyBagsRemTbl("10", "LeftNewBags", Convert.ToInt64(txtNetRNewBags.Text));
                    updateGunnyBagsRemTbl("11", "LeftOnceUsed", Convert.ToInt64(txtNetROnceUsed.Text));
                    updateGunnyBagsRemTbl("12", "LeftPDS", Convert.ToInt64(txtNetRPDS.Text));
					updateGunnyBagsRemTbl("16", "LeftHDPE", Convert.ToInt64(txtNetRHDPEBags.Text));
					updateGunnyBagsRemTbl("17", "DamageJute", Convert.ToInt64(txtDamageJuteBags.Text));
					updateGunnyBagsRemTbl("18", "DamageJuteOLD", Convert.ToInt64(txtDamageJuteOLDBags.Text));
					updateGunnyBagsRemTbl("19", "DamageHDPE", Convert.ToInt64(txtDamageHDPEBags.Text));
					updateGunnyBagsRemTbl("20", "DamagePDS", Convert.ToInt64(txtDamagePDSBags.Text));
					updateGunnyBagsRemTbl("21", "RecvJute1213", Convert.ToInt64(txtRecv1213.Text));
					updateGunnyBagsRemTbl("22", "RecvJute1314", Convert.ToInt64(txtRecv1314.Text));
					updateGunnyBagsRemTbl("23", "RecvJute1415", Convert.ToInt64(txtRecv1415.Text));
					updateGunnyBagsRemTbl("24", "RecvJute1516", Convert.ToInt64(txtRecv1516.Text));
					updateGunnyBagsRemTbl("25", "RecvJute1617", Convert.ToInt64(txtRecv1617.Text));
					updateGunnyBagsRemTbl("26", "RecvJuteMill", Convert.ToInt64(txtRecvMill.Text));
					updateGunnyBagsRemTbl("27", "IssNew1213", Convert.ToInt64(txtIssue1213.Text));
					updateGunnyBagsRemTbl("28", "IssNew1314", Convert.ToInt64(txtIssue1314.Text));
					updateGunnyBagsRemTbl("29", "IssNew1415", Convert.ToInt64(txtIssue1415.Text));
					updateGunnyBagsRemTbl("30", "IssNew1516", Convert.ToInt64(txtIssue1516.Text));
					updateGunnyBagsRemTbl("31", "IssNew1617", Convert.ToInt64(txtIssue1617.Text));
					updateGunnyBagsRemTbl("32", "IssNewMill", Convert.ToInt64(txtIssueMill.Text));
					updateGunnyBagsRemTbl("33", "EmptyIss1213", Convert.ToInt64(txtEmptyIssue1213.Text));
					updateGunnyBagsRemTbl("34", "EmptyIss1314", Convert.ToInt64(txtEmptyIssue1314.Text));
					updateGunnyBagsRemTbl("35", "EmptyIss1415", Convert.ToInt64(txtEmptyIssue1415.Text));
					updateGunnyBagsRemTbl("36", "EmptyIss1516", Convert.ToInt64(txtEmptyIssue1516.Text));
					updateGunnyBagsRemTbl("37", "EmptyIss1617", Convert.ToInt64(txtEmptyIssue1617.Text));
					updateGunnyBagsRemTbl("38", "EmptyIssMill", Convert.ToInt64(txtEmptyIssueMill.Text));
					updateGunnyBagsRemTbl("39", "LeftNew1213", Convert.ToInt64(txtNetR1213.Text));
					updateGunnyBagsRemTbl("40", "LeftNew1314", Convert.ToInt64(txtNetR1314.Text));
					updateGunnyBagsRemTbl("41", "LeftNew1415", Convert.ToInt64(txtNetR1415.Text));
					updateGunnyBagsRemTbl("42", "LeftNew1516", Convert.ToInt64(txtNetR1516.Text));
					updateGunnyBagsRemTbl("43", "LeftNew1617", Convert.ToInt64(txtNetR1617.Text));
					updateGunnyBagsRemTbl("44", "LeftNewMill", Convert.ToInt64(txtNetRMill.Text));
					updateGunnyBagsRemTbl("45", "DamageJute1213", Convert.ToInt64(txtDamage1213.Text));
					updateGunnyBagsRemTbl("46", "DamageJute1314", Convert.ToInt64(txtDamage1314.Text));
					updateGunnyBagsRemTbl("47", "DamageJute1415", Convert.ToInt64(txtDamage1415.Text));
					updateGunnyBagsRemTbl("48", "DamageJute1516", Convert.ToInt64(txtDamage1516.Text));
					updateGunnyBagsRemTbl("49", "DamageJute1617", Convert.ToInt64(txtDamage1617.Text));
					updateGunnyBagsRemTbl("50", "DamageJuteMill", Convert.ToInt64(txtDamageMill.Text));
					
                    MessageBox.Show(" बारदानो की संख्या सफलतापूर्वक सुरक्षित हो गया हैं । ", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);

            }
            catch (Exception)
            {
                // Any exception from the conversions or the data layer ends up here, and the user
                // sees only a failure message.
                MessageBox.Show(" बारदानो की संख्या सफलतापूर्वक सुरक्षित नहीं हो पाया हैं । ", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
            }
        }
        else
        {
			// After a No answer, these three issue boxes are set to "0". The Remaining, NetR and
			// total boxes keep their earlier values until a recalculation runs.
			txtIssueNewBags.Text="0";
			txtIssueOnceUsed.Text="0";
			txtIssueHDPEBags.Text="0";
        }
    }
}
}

/// <summary>
/// Key filtering for every count box is delegated to the shared Data.NumChkClass.OnlyNumcheck,
/// which receives the event args.
/// </summary>
private void txtNewBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtOnceUsedBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

/// <summary>
/// Dispose rather than Close ends the form. It goes through the override below with disposing set
/// to true, which also releases components.
/// </summary>
private void cmdClose_Click(object sender, System.EventArgs e)
{
    this.Dispose();
}

/// <summary>
/// An emptied box is put back to "0" so later Convert calls on its text do not throw on "".
/// </summary>
private void txtNewBags_Leave(object sender, System.EventArgs e)
{
    if (txtNewBags.Text == "")
            txtNewBags.Text = "0";

}

private void txtOnceUsedBags_Leave(object sender, System.EventArgs e)
{
    if (txtOnceUsedBags.Text == "")
            txtOnceUsedBags.Text = "0";
}

private void txtRecvNewBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtRecvOnceUsed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtRecvPDS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtTotRecv_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtIssueNewBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtIssueOnceUsed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtIssuePDS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtTotIssue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtEmptyIssueNBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtEmptyIssueOnceUsed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtEmptyIssuePDS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtTotEmptyIssue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}


/// <summary>
/// The designer marks these boxes ReadOnly, so the user cannot retype them, but Leave still fires
/// when focus moves on. Recalculation runs Left, Sum and Amt. calGunnyPdsLeft is not part of this
/// path, so txtTotRecv keeps the non-PDS total that calGunnyBagsSum writes.
/// </summary>
private void txtRecvNewBags_Leave(object sender, System.EventArgs e)
{
    if (txtRecvNewBags.Text == "")
            txtRecvNewBags.Text = "0";
    
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    
}

private void txtRecvOnceUsed_Leave(object sender, System.EventArgs e)
{
    if (txtRecvOnceUsed.Text == "")
            txtRecvOnceUsed.Text = "0";
    
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    
}

private void txtRecvPDS_Leave(object sender, System.EventArgs e)
{
    if (txtRecvPDS.Text == "")
            txtRecvPDS.Text = "0";
    
    
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    
}
/// <summary>
/// The filled issue must fit what remains after empty issues and damage. Example: received 1000,
/// empty 200, damaged 50 allows up to 750, so 800 is rejected, reset to "0" and not recalculated.
/// Int32 parsing throws an OverflowException above Int32.MaxValue.
/// </summary>
private void txtIssueNewBags_Leave(object sender, System.EventArgs e)
{
    if (txtIssueNewBags.Text == "")
        txtIssueNewBags.Text = "0";
	
    if (Convert.ToInt32(txtIssueNewBags.Text) > (Convert.ToInt32(txtRecvNewBags.Text) - Convert.ToInt32(txtEmptyIssueNBags.Text) - Convert.ToInt32(txtDamageJuteBags.Text)))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए नये बारदाने उसके द्वारा प्राप्त नये बारदाने से ज्यादा नहीं हो सकते ।");
        txtIssueNewBags.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }
}

private void txtIssueOnceUsed_Leave(object sender, System.EventArgs e)
{
    if (txtIssueOnceUsed.Text == "")
        txtIssueOnceUsed.Text = "0";
	
    if (Convert.ToInt32(txtIssueOnceUsed.Text) > (Convert.ToInt32(txtRecvOnceUsed.Text) - Convert.ToInt32(txtEmptyIssueOnceUsed.Text) - Convert.ToInt32(txtDamageJuteOLDBags.Text)))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए एक भर्ती बारदाने उसके द्वारा प्राप्त एक भर्ती बारदाने से ज्यादा नहीं हो सकते |");
        txtIssueOnceUsed.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }

}

private void txtIssuePDS_Leave(object sender, System.EventArgs e)
{
    if (txtIssuePDS.Text == "")
        txtIssuePDS.Text = "0";
	
    if (Convert.ToInt32(txtIssuePDS.Text) > (Convert.ToInt32(txtRecvPDS.Text) - Convert.ToInt32(txtEmptyIssuePDS.Text) - Convert.ToInt32(txtDamagePDSBags.Text)))
    {
        MessageBox.Show("जारी व वापस किये गए एवं डेमेज हुए पी.डी.एस बारदाने प्राप्त पी.डी.एस बारदाने से ज्यादा नहीं हो सकते |");
        txtIssuePDS.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }
}

/// <summary>
/// Here the limit is issue plus empty issue against receipts, and damage is not counted. Example:
/// received 1000 and issued 700 allows up to 300 empty; 350 is reset to "0".
/// </summary>
private void txtEmptyIssueNBags_Leave(object sender, System.EventArgs e)
{
    if (txtEmptyIssueNBags.Text == "")
        txtEmptyIssueNBags.Text = "0";
	
    if (Convert.ToInt32((Convert.ToInt32(txtIssueNewBags.Text) + Convert.ToInt32(txtEmptyIssueNBags.Text))) > Convert.ToInt32(txtRecvNewBags.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए नये बारदाने उसके द्वारा प्राप्त नये बारदाने से ज्यादा नहीं हो सकते ।");
        txtEmptyIssueNBags.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }
}

private void txtEmptyIssueOnceUsed_Leave(object sender, System.EventArgs e)
{
    if (txtEmptyIssueOnceUsed.Text == "")
        txtEmptyIssueOnceUsed.Text = "0";
	
    if (Convert.ToInt32((Convert.ToInt32(txtIssueOnceUsed.Text) + Convert.ToInt32(txtEmptyIssueOnceUsed.Text))) > Convert.ToInt32(txtRecvOnceUsed.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये एक भर्ती बारदाने उसके द्वारा प्राप्त एक भर्ती बारदाने से ज्यादा नहीं हो सकते |");
        txtEmptyIssueOnceUsed.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }

}

private void txtEmptyIssuePDS_Leave(object sender, System.EventArgs e)
{
    if (txtEmptyIssuePDS.Text == "")
        txtEmptyIssuePDS.Text = "0";
	
    if (Convert.ToInt32((Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text))) > Convert.ToInt32(txtRecvPDS.Text))
    {
        MessageBox.Show("जारी व वापस किये गए पी.डी.एस बारदाने प्राप्त पी.डी.एस बारदाने से ज्यादा नहीं हो सकते |");
        txtEmptyIssuePDS.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }
}

/// <summary>
/// The first test checks the receipt columns against txtTotRecv, like the first test of
/// chkGunnyBagsSum but in Int32. Then, column by column, issue plus empty issue plus damage must
/// not exceed receipts. The else-if chain stops at the first breach, zeroes that column's issue box
/// and returns false, so the user has to press Save again.
/// </summary>
private bool chkLeftGunnyBags()
{
    bool rslt = true;
    if (Convert.ToInt32(Convert.ToInt32(txtRecv1213.Text) + Convert.ToInt32(txtRecv1314.Text) + Convert.ToInt32(txtRecv1415.Text) + Convert.ToInt32(txtRecv1516.Text) + Convert.ToInt32(txtRecv1617.Text) + Convert.ToInt32(txtRecvMill.Text) + Convert.ToInt32(txtRecvOnceUsed.Text) +  Convert.ToInt32(txtRecvHDPEBags.Text) + Convert.ToInt32(txtRecvPDS.Text)) != Convert.ToInt32(Convert.ToInt32(txtTotRecv.Text) + Convert.ToInt32(txtRecvPDS.Text)))
    {
        MessageBox.Show("विपणन संघ से प्राप्त नये बारदाने (18-19,19-20), एक भर्ती बारदाने,पुराना बारदाने व पी.डी.एस बारदाने उसके द्वारा प्राप्त कुल बारदाने के बराबर नहीं हैं ।");
        rslt = false;
    }
	
	else if (Convert.ToInt32(Convert.ToInt32(txtIssue1213.Text) + Convert.ToInt32(txtEmptyIssue1213.Text) + Convert.ToInt32(txtDamage1213.Text)) > Convert.ToInt32(txtRecv1213.Text))
    {
        // Example: Recv1213 500 with Issue 300, EmptyIssue 150 and Damage 60 gives 510, which is
        // over 500, so txtIssue1213 becomes "0" and later columns are not checked.
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए नये बारदाने (14-15) उसके द्वारा प्राप्त नये बारदाने (14-15) से ज्यादा नहीं हो सकते ।");
        txtIssue1213.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssue1314.Text) + Convert.ToInt32(txtEmptyIssue1314.Text) + Convert.ToInt32(txtDamage1314.Text)) > Convert.ToInt32(txtRecv1314.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए नये बारदाने (15-16) उसके द्वारा प्राप्त नये बारदाने (15-16) से ज्यादा नहीं हो सकते ।");
        txtIssue1314.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssue1415.Text) + Convert.ToInt32(txtEmptyIssue1415.Text) + Convert.ToInt32(txtDamage1415.Text)) > Convert.ToInt32(txtRecv1415.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए मिलर एक भर्ती जूट 2017 उसके द्वारा प्राप्त मिलर एक भर्ती जूट 2017 से ज्यादा नहीं हो सकते ।");
        txtIssue1415.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssue1516.Text) + Convert.ToInt32(txtEmptyIssue1516.Text) + Convert.ToInt32(txtDamage1516.Text)) > Convert.ToInt32(txtRecv1516.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए नये बारदाने (18-19) उसके द्वारा प्राप्त नये बारदाने (18-19) से ज्यादा नहीं हो सकते ।");
        txtIssue1516.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssue1617.Text) + Convert.ToInt32(txtEmptyIssue1617.Text) + Convert.ToInt32(txtDamage1617.Text)) > Convert.ToInt32(txtRecv1617.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए नये बारदाने (19-20) उसके द्वारा प्राप्त नये बारदाने (19-20) से ज्यादा नहीं हो सकते ।");
        txtIssue1617.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssueMill.Text) + Convert.ToInt32(txtEmptyIssueMill.Text) + Convert.ToInt32(txtDamageMill.Text)) > Convert.ToInt32(txtRecvMill.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए मिलर पुराना बारदाने  उसके द्वारा प्राप्त मिलर पुराना बारदाने से ज्यादा नहीं हो सकते |");
        txtIssueMill.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssueOnceUsed.Text) + Convert.ToInt32(txtEmptyIssueOnceUsed.Text) + Convert.ToInt32(txtDamageJuteOLDBags.Text)) > Convert.ToInt32(txtRecvOnceUsed.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए मिलर एक भर्ती जूट उसके द्वारा प्राप्त मिलर एक भर्ती जूट बारदाने से ज्यादा नहीं हो सकते |");
        txtIssueOnceUsed.Text = "0";
        rslt = false;
    }
	else if (Convert.ToInt32(Convert.ToInt32(txtIssueHDPEBags.Text) + Convert.ToInt32(txtEmptyIssueHDPEBags.Text) + Convert.ToInt32(txtDamageHDPEBags.Text)) > Convert.ToInt32(txtRecvHDPEBags.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये गए एवं डेमेज हुए किसान से बारदाने उसके द्वारा प्राप्त किसान से बारदाने से ज्यादा नहीं हो सकते |");
        txtIssueHDPEBags.Text = "0";
        rslt = false;
    }
    
	else if (Convert.ToInt32(Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text) + Convert.ToInt32(txtDamagePDSBags.Text)) > Convert.ToInt32(txtRecvPDS.Text))
    {
        MessageBox.Show("जारी व वापस किये गए एवं डेमेज हुए पी.डी.एस बारदाने प्राप्त पी.डी.एस बारदाने से ज्यादा नहीं हो सकते |");
        txtIssuePDS.Text = "0";
        rslt = false;
    }
    else
    {
        rslt = true;
    }
    return rslt;
}

/// <summary>
/// Each total box must equal the sum of its nine column boxes. txtTotIssue and txtDamageTotalBags
/// are built from those same boxes in calGunnyBagsSum, so they match after a recalculation.
/// txtTotEmptyIssue and txtTotRecv come from their own queries, so they match only when every issue
/// and receipt row falls into one of the routed type and year columns.
/// </summary>
private bool chkGunnyBagsSum()
{
    // txtRecvPDS appears on both sides and cancels, so in effect txtTotRecv must equal the eight
    // non-PDS receipt columns. Example: columns summing to 900 with PDS 100 pass only if
    // txtTotRecv is 900.
    if (Convert.ToInt64((Convert.ToInt64(txtTotRecv.Text)) + Convert.ToInt64(txtRecvPDS.Text)) != Convert.ToInt64(Convert.ToInt64(txtRecv1213.Text) + Convert.ToInt64(txtRecv1314.Text) + Convert.ToInt64(txtRecv1415.Text) + Convert.ToInt64(txtRecv1516.Text) + Convert.ToInt64(txtRecv1617.Text) + Convert.ToInt64(txtRecvMill.Text) + Convert.ToInt64(txtRecvOnceUsed.Text) + Convert.ToInt64(txtRecvHDPEBags.Text) + Convert.ToInt64(txtRecvPDS.Text)))
    {
        MessageBox.Show(" आपके द्वारा प्रविष्ट नये बारदाने (18-19,19-20) , एक भर्ती बारदाने,पुराना बारदाने, पी.डी.एस एवं किसान के बारदाने की संख्या कुल प्राप्त बारदानो की संख्या के बराबर नहीं हैं । कृपया सही प्रविष्टि करें । ", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
        return false;
    }

	else if (Convert.ToInt64(txtTotIssue.Text) != Convert.ToInt64(Convert.ToInt64(txtIssue1213.Text) + Convert.ToInt64(txtIssue1314.Text) + Convert.ToInt64(txtIssue1415.Text) + Convert.ToInt64(txtIssue1516.Text) + Convert.ToInt64(txtIssue1617.Text) + Convert.ToInt64(txtIssueMill.Text) + Convert.ToInt64(txtIssueOnceUsed.Text) + Convert.ToInt64(txtIssueHDPEBags.Text) + Convert.ToInt64(txtIssuePDS.Text)))
    {
        MessageBox.Show(" आपके द्वारा प्रविष्ट नये बारदाने (18-19,19-20), एक भर्ती बारदाने,पुराना बारदाने, पी.डी.एस एवं किसान के बारदाने की संख्या कुल प्रेषित बारदानो की संख्या के बराबर नहीं हैं । कृपया सही प्रविष्टि करें । ", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
        return false;
    }
	else if (Convert.ToInt64(txtTotEmptyIssue.Text) != Convert.ToInt64(Convert.ToInt64(txtEmptyIssue1213.Text) + Convert.ToInt64(txtEmptyIssue1314.Text) + Convert.ToInt64(txtEmptyIssue1415.Text) + Convert.ToInt64(txtEmptyIssue1516.Text) + Convert.ToInt64(txtEmptyIssue1617.Text) + Convert.ToInt64(txtEmptyIssueMill.Text) + Convert.ToInt64(txtEmptyIssueOnceUsed.Text) + Convert.ToInt64(txtEmptyIssueHDPEBags.Text) + Convert.ToInt64(txtEmptyIssuePDS.Text)))
    {
        MessageBox.Show(" आपके द्वारा प्रविष्ट नये बारदाने (18-19,19-20), एक भर्ती बारदाने ,पुराना बारदाने, पी.डी.एस एवं किसान के  बारदाने की संख्या कुल वापस बारदानो की संख्या के बराबर नहीं हैं । कृपया सही प्रविष्टि करें । ", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
        return false;
    }
	else if (Convert.ToInt64(txtDamageTotalBags.Text) != Convert.ToInt64(Convert.ToInt64(txtDamage1213.Text) + Convert.ToInt64(txtDamage1314.Text) + Convert.ToInt64(txtDamage1415.Text) + Convert.ToInt64(txtDamage1516.Text) + Convert.ToInt64(txtDamage1617.Text) + Convert.ToInt64(txtDamageMill.Text) + Convert.ToInt64(txtDamageJuteOLDBags.Text) + Convert.ToInt64(txtDamageHDPEBags.Text) + Convert.ToInt64(txtDamagePDSBags.Text)))
    {
        MessageBox.Show(" आपके द्वारा प्रविष्ट नये बारदाने (18-19,19-20), एक भर्ती बारदाने ,पुराना बारदाने, पी.डी.एस एवं किसान के बारदाने की संख्या कुल डेमेज बारदानो की संख्या के बराबर नहीं हैं । कृपया सही प्रविष्टि करें । ", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
        return false;
    }
	else
    {
        return true;
    }
}

/// <summary>
/// Rewrites txtRecvPDS and then adds it into txtTotRecv. It must therefore run after
/// calGunnyBagsSum has set txtTotRecv, and before calGunnyBagsLeft uses the PDS figure. When
/// RecvReturnPDS is 0, none of the first three branches touch txtRecvPDS, so it keeps the all-PDS
/// receipt sum read in CalculateGunnyBags.
/// </summary>
private void calGunnyPdsLeft()
{
    // ActualRecvPDS (receipts whose fromWhereType is not '7') is compared with PDS issued filled
    // plus issued empty. In the equal case with returns present, the box takes ActualRecvPDS,
    // which leaves out the '7' receipts. Example: actual 500, issued 300 + 200, returns 40 gives a
    // box of 500.
    if (Convert.ToInt32(ActualRecvPDS) == Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text))
	{
		if (Convert.ToInt32(RecvReturnPDS) > 0)
        {
            txtRecvPDS.Text = ActualRecvPDS.ToString();
        }
	}
	else if (Convert.ToInt32(ActualRecvPDS) < Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text))
	{
		if (Convert.ToInt32(RecvReturnPDS) > 0)
        {
			// Both branches give issued plus empty plus MaizePDS, since ActualRecvPDS + diff
			// equals that sum. Example: actual 400, issued 300, empty 150, maize 30 gives diff 80;
			// with returns of 80 the first branch sets 480, and otherwise 400 + 80 is also 480.
			int diff = Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text) + Convert.ToInt32(MaizePDS) - Convert.ToInt32(ActualRecvPDS);
			if (diff == Convert.ToInt32(RecvReturnPDS))
			{
				txtRecvPDS.Text = Convert.ToString(Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text) + Convert.ToInt32(MaizePDS));
			}
			else
			{
				txtRecvPDS.Text = Convert.ToString(Convert.ToInt32(ActualRecvPDS) + diff);
			}
        }
	}
	else if (Convert.ToInt32(ActualRecvPDS) > Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text))
	{
		if (Convert.ToInt32(RecvReturnPDS) > 0)
        {
		    // Here diff is the surplus of ActualRecvPDS over the issued PDS, so the box ends up
		    // equal to ActualRecvPDS. Example: actual 600 against 350 + 150 gives diff 100 and a
		    // box of 600.
		    int diff = Convert.ToInt32(ActualRecvPDS) - (Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text));
            txtRecvPDS.Text = Convert.ToString(Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text) + diff);
        }
	}
	
    // A box below the issued sum is raised to that sum with no maize deduction; otherwise MaizePDS
    // is subtracted. Example: 480 with issued 450 and maize 30 becomes 450; a box of 400 against
    // issued 450 becomes 450.
    if (Convert.ToInt32(txtRecvPDS.Text) < Convert.ToInt32(txtIssuePDS.Text)+Convert.ToInt32(txtEmptyIssuePDS.Text))
    {
        txtRecvPDS.Text = Convert.ToString(Convert.ToInt32(txtIssuePDS.Text) + Convert.ToInt32(txtEmptyIssuePDS.Text));
    }
    else
    {
        txtRecvPDS.Text =  Convert.ToString(Convert.ToInt64(txtRecvPDS.Text) - MaizePDS);
    }
    txtTotRecv.Text = Convert.ToString(Convert.ToInt32(txtTotRecv.Text) + Convert.ToInt32(txtRecvPDS.Text));
}




/// <summary>
/// Works in two stages. Remaining is receipts minus filled issue, and NetR is Remaining minus empty
/// issue. Damage is not subtracted, and nothing stops a negative result. Example: Recv1516 1000,
/// Issue 600, EmptyIssue 150 gives Remaining 400 and NetR 250.
/// </summary>
private void calGunnyBagsLeft()
{
    txtRemainingNewBags.Text = Convert.ToInt64(Convert.ToInt64(txtRecvNewBags.Text) - Convert.ToInt64(txtIssueNewBags.Text)).ToString();
    txtRemainingOnceUsed.Text = Convert.ToInt64(Convert.ToInt64(txtRecvOnceUsed.Text) - Convert.ToInt64(txtIssueOnceUsed.Text)).ToString();
	txtRemaningHDPEBags.Text = Convert.ToInt64(Convert.ToInt64(txtRecvHDPEBags.Text) - Convert.ToInt64(txtIssueHDPEBags.Text)).ToString();
	txtRemainingPDS.Text = Convert.ToInt64(Convert.ToInt64(txtRecvPDS.Text) - Convert.ToInt64(txtIssuePDS.Text)).ToString();
	txtRemaining1213.Text = Convert.ToInt64(Convert.ToInt64(txtRecv1213.Text) - Convert.ToInt64(txtIssue1213.Text)).ToString();
    txtRemaining1314.Text = Convert.ToInt64(Convert.ToInt64(txtRecv1314.Text) - Convert.ToInt64(txtIssue1314.Text)).ToString();
	txtRemaining1415.Text = Convert.ToInt64(Convert.ToInt64(txtRecv1415.Text) - Convert.ToInt64(txtIssue1415.Text)).ToString();
	txtRemaining1516.Text = Convert.ToInt64(Convert.ToInt64(txtRecv1516.Text) - Convert.ToInt64(txtIssue1516.Text)).ToString();
	txtRemaining1617.Text = Convert.ToInt64(Convert.ToInt64(txtRecv1617.Text) - Convert.ToInt64(txtIssue1617.Text)).ToString();
	txtRemainingMill.Text = Convert.ToInt64(Convert.ToInt64(txtRecvMill.Text) - Convert.ToInt64(txtIssueMill.Text)).ToString();


    // The NetR lines parse the Remaining boxes set just above, so the two groups must keep this
    // order.
    txtNetRNewBags.Text = Convert.ToInt64(Convert.ToInt64(txtRemainingNewBags.Text) - Convert.ToInt64(txtEmptyIssueNBags.Text)).ToString();
	txtNetR1213.Text = Convert.ToInt64(Convert.ToInt64(txtRemaining1213.Text) - Convert.ToInt64(txtEmptyIssue1213.Text)).ToString();
    txtNetR1314.Text = Convert.ToInt64(Convert.ToInt64(txtRemaining1314.Text) - Convert.ToInt64(txtEmptyIssue1314.Text)).ToString();
	txtNetR1415.Text = Convert.ToInt64(Convert.ToInt64(txtRemaining1415.Text) - Convert.ToInt64(txtEmptyIssue1415.Text)).ToString();
	txtNetR1516.Text = Convert.ToInt64(Convert.ToInt64(txtRemaining1516.Text) - Convert.ToInt64(txtEmptyIssue1516.Text)).ToString();
	txtNetR1617.Text = Convert.ToInt64(Convert.ToInt64(txtRemaining1617.Text) - Convert.ToInt64(txtEmptyIssue1617.Text)).ToString();
	txtNetRMill.Text = Convert.ToInt64(Convert.ToInt64(txtRemainingMill.Text) - Convert.ToInt64(txtEmptyIssueMill.Text)).ToString();
    txtNetROnceUsed.Text = Convert.ToInt64(Convert.ToInt64(txtRemainingOnceUsed.Text) - Convert.ToInt64(txtEmptyIssueOnceUsed.Text)).ToString();
	txtNetRHDPEBags.Text = Convert.ToInt64(Convert.ToInt64(txtRemaningHDPEBags.Text) - Convert.ToInt64(txtEmptyIssueHDPEBags.Text)).ToString();
    txtNetRPDS.Text = Convert.ToInt64(Convert.ToInt64(txtRemainingPDS.Text) - Convert.ToInt64(txtEmptyIssuePDS.Text)).ToString();
	
}

/// <summary>
/// Rebuilds the total boxes. txtTotRecv comes from its own receipt query less MaizeHDPE.
/// txtTotIssue is first set from the miller and SK bag sums and then overwritten by the nine-column
/// sum further down, so the shown value is that sum. txtTotEmptyIssue comes from its own query, and
/// the remaining, damage and NetR totals add up their column boxes as they stand.
/// </summary>
private void calGunnyBagsSum()
{
    string sqlstr;
    DataSet ds1, ds2;
    DataSet ds4 = gbagobj.selectAll();

    if (ds4.Tables[0].Rows.Count > 0 && ds4 != null)
    {
        // Leaves out SEEPAGEBAGS and PDSBAGS, as well as 'Deleted' and 'INSERT' rows. PDS receipts
        // join this total only when calGunnyPdsLeft adds txtRecvPDS.
        sqlstr = "SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType<>'SEEPAGEBAGS' and BagsType<>'PDSBAGS'  ";
        DataSet ds = gbagobj.selectAny(sqlstr);
        DataRow dr1 = ds.Tables[0].Rows[0];
        txtTotRecv.Text = Convert.ToInt64(dr1["Sum Of NoOfBags"].ToString() == "" ? 0 : Convert.ToInt64(dr1["Sum Of NoOfBags"])).ToString();
    }
    else
    {
        txtTotRecv.Text = "0";
    }
	
	// Matches the maize deduction applied to txtRecvHDPEBags, so the total stays in step with the
	// HDPE column that chkGunnyBagsSum compares it against.
	if(MaizeHDPE > 0)
	{
		txtTotRecv.Text = Convert.ToString(Convert.ToInt64(txtTotRecv.Text)-MaizeHDPE);
	}
    ds1 = millerobj.selectAll();
    if (ds1.Tables[0].Rows.Count > 0 && ds1 != null)
    {
        sqlstr = "SELECT sum(IssueToMiller.P_MotaBags + IssueToMiller.P_PatlaBags + IssueToMiller.P_SarnaBags) As [Sum Of MillerBags] FROM IssueToMiller where IssueToMiller.opration <> 'Deleted'";
        DataSet ds = gbagobj.selectAny(sqlstr);
        DataRow dr1 = ds.Tables[0].Rows[0];
        MillBags = dr1["Sum Of MillerBags"].ToString() == "" ? 0 : Convert.ToInt64(dr1["Sum Of MillerBags"]);
    }

    ds2 = skobj.selectAll();
    if (ds2.Tables[0].Rows.Count > 0 && ds2 != null)
    {
        sqlstr = "SELECT sum(ReceivedBySK.BagsMota + ReceivedBySK.BagsPatla + ReceivedBySK.BagsSarna) As [Sum Of SKBags] FROM ReceivedBySK";
        DataSet ds = gbagobj.selectAny(sqlstr);
        DataRow dr1 = ds.Tables[0].Rows[0];
        RecvSKBags = dr1["Sum Of SKBags"].ToString() == "" ? 0 : Convert.ToInt64(dr1["Sum Of SKBags"]);
    }
    txtTotIssue.Text = Convert.ToInt64(MillBags + RecvSKBags).ToString();

    DataSet ds6 = gunnyissueobj.selectAll();
    if (ds6.Tables[0].Rows.Count > 0 && ds6 != null)
    {
        // Counts every non-deleted issue row whatever its BagsType and Years. If
        // GunnyBagsIssueTable has no rows, the box is set to "0".
        sqlstr = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted' ";
        DataSet ds = gunnyissueobj.selectAny(sqlstr);
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr1 = ds.Tables[0].Rows[0];
            txtTotEmptyIssue.Text = Convert.ToInt64(dr1["TotalBags"].ToString() == "" ? 0 : Convert.ToInt64(dr1["TotalBags"])).ToString();
        }
    }
    else
    {
        txtTotEmptyIssue.Text = "0";
    }
     // The final filled-issue total adds the nine visible-grid issue columns. txtIssueNewBags is
     // not among them.
     txtTotIssue.Text = Convert.ToInt64(Convert.ToInt64(txtIssue1213.Text) +  Convert.ToInt64(txtIssue1314.Text) + Convert.ToInt64(txtIssue1415.Text) + Convert.ToInt64(txtIssue1516.Text) + Convert.ToInt64(txtIssue1617.Text) + Convert.ToInt64(txtIssueMill.Text) + Convert.ToInt64(txtIssueOnceUsed.Text) + Convert.ToInt64(txtIssueHDPEBags.Text) + Convert.ToInt64(txtIssuePDS.Text)).ToString();
	txtTotRemainingBags.Text = Convert.ToInt64(Convert.ToInt64(txtRemaining1213.Text) + Convert.ToInt64(txtRemaining1314.Text) + Convert.ToInt64(txtRemaining1415.Text) + Convert.ToInt64(txtRemaining1516.Text) + Convert.ToInt64(txtRemaining1617.Text) + Convert.ToInt64(txtRemainingMill.Text) + Convert.ToInt64(txtRemainingOnceUsed.Text) + Convert.ToInt64(txtRemaningHDPEBags.Text) +Convert.ToInt64(txtRemainingPDS.Text)).ToString();
   	txtDamageTotalBags.Text = Convert.ToInt64(Convert.ToInt64(txtDamage1213.Text) + Convert.ToInt64(txtDamage1314.Text) + Convert.ToInt64(txtDamage1415.Text) + Convert.ToInt64(txtDamage1516.Text) + Convert.ToInt64(txtDamage1617.Text) + Convert.ToInt64(txtDamageMill.Text) + Convert.ToInt64(txtDamageJuteOLDBags.Text) + Convert.ToInt64(txtDamageHDPEBags.Text) + Convert.ToInt64(txtDamagePDSBags.Text)).ToString();
   	txtNetRBags.Text = Convert.ToInt64(Convert.ToInt64(txtNetR1213.Text) + Convert.ToInt64(txtNetR1314.Text) + Convert.ToInt64(txtNetR1415.Text) + Convert.ToInt64(txtNetR1516.Text) + Convert.ToInt64(txtNetR1617.Text) + Convert.ToInt64(txtNetRMill.Text) + Convert.ToInt64(txtNetROnceUsed.Text) + Convert.ToInt64(txtNetRHDPEBags.Text) + Convert.ToInt64(txtNetRPDS.Text)).ToString();
}

/// <summary>
/// Each amount is a NetR count times its rate, as a double, shown with default ToString formatting.
/// Example: 250 × 56.57 shows as 14142.5, not 14142.50. txtAmtTotBags and txtBagsNetAmt get the
/// same nine-term sum, and txtAmtNewBags is left out of it.
/// </summary>
private void calGunnyBagsAmt()
{
   	// The NetR total is recomputed here because calGunnyBagsSum may have summed the NetR boxes
   	// before calGunnyBagsLeft refreshed them.
   	txtNetRBags.Text = Convert.ToInt64(Convert.ToInt64(txtNetR1213.Text) + Convert.ToInt64(txtNetR1314.Text) + Convert.ToInt64(txtNetR1415.Text) + Convert.ToInt64(txtNetR1516.Text) + Convert.ToInt64(txtNetR1617.Text) + Convert.ToInt64(txtNetRMill.Text) + Convert.ToInt64(txtNetROnceUsed.Text) + Convert.ToInt64(txtNetRHDPEBags.Text) + Convert.ToInt64(txtNetRPDS.Text)).ToString();
    txtAmtNewBags.Text = Convert.ToDouble(Convert.ToDouble(txtNetRNewBags.Text) * NewBagsRate).ToString();
   	txtAmt1213.Text = Convert.ToDouble(Convert.ToDouble(txtNetR1213.Text) * NB1213Rate).ToString();
    txtAmt1314.Text = Convert.ToDouble(Convert.ToDouble(txtNetR1314.Text) * NB1314Rate).ToString();
	txtAmt1415.Text = Convert.ToDouble(Convert.ToDouble(txtNetR1415.Text) * NB1415Rate).ToString();
    txtAmt1516.Text = Convert.ToDouble(Convert.ToDouble(txtNetR1516.Text) * NB1516Rate).ToString();
	txtAmt1617.Text = Convert.ToDouble(Convert.ToDouble(txtNetR1617.Text) * NB1617Rate).ToString();
	txtAmtMill.Text = Convert.ToDouble(Convert.ToDouble(txtNetRMill.Text) * MillOnceUsedBagsRate).ToString();
    txtAmtOnceUsed.Text = Convert.ToDouble(Convert.ToDouble(txtNetROnceUsed.Text) * OnceUsedBagsRate).ToString();
	txtAmtHDPEUsed.Text = Convert.ToDouble(Convert.ToDouble(txtNetRHDPEBags.Text) * HDPEBagsRate).ToString();
    txtAmtPDS.Text = Convert.ToDouble(Convert.ToDouble(txtNetRPDS.Text) * PDSBagsRate).ToString();
	txtAmtTotBags.Text = Convert.ToDouble(Convert.ToDouble(txtAmt1213.Text) + Convert.ToDouble(txtAmt1314.Text) + Convert.ToDouble(txtAmt1415.Text) + Convert.ToDouble(txtAmt1516.Text) + Convert.ToDouble(txtAmt1617.Text) + Convert.ToDouble(txtAmtMill.Text) + Convert.ToDouble(txtAmtOnceUsed.Text) + Convert.ToDouble(txtAmtHDPEUsed.Text) + Convert.ToDouble(txtAmtPDS.Text)).ToString();
	txtBagsNetAmt.Text = Convert.ToDouble(Convert.ToDouble(txtAmt1213.Text) + Convert.ToDouble(txtAmt1314.Text) + Convert.ToDouble(txtAmt1415.Text) + Convert.ToDouble(txtAmt1516.Text) + Convert.ToDouble(txtAmt1617.Text) + Convert.ToDouble(txtAmtMill.Text) + Convert.ToDouble(txtAmtOnceUsed.Text) + Convert.ToDouble(txtAmtHDPEUsed.Text) + Convert.ToDouble(txtAmtPDS.Text)).ToString();
}
/// <summary>
/// The HDPE receipt box follows the same Leave pattern as the other receipt boxes: "0" for empty,
/// then Left, Sum and Amt.
/// </summary>
private void txtRecvHDPEBags_Leave(object sender, System.EventArgs e)
{
    if (txtRecvHDPEBags.Text == "")
            txtRecvHDPEBags.Text = "0";

        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();

}

private void txtRecvHDPEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

private void txtIssueHDPEBags_Leave(object sender, System.EventArgs e)
{
    if (txtIssueHDPEBags.Text == "")
        txtIssueHDPEBags.Text = "0";

    // The same limit as the other issue handlers, applied to HDPE. Example: received 850, empty
    // 100, damaged 20 allows up to 730 filled bags.
    if (Convert.ToInt32(txtIssueHDPEBags.Text) > (Convert.ToInt32(txtRecvHDPEBags.Text) - Convert.ToInt32(txtEmptyIssueHDPEBags.Text) - Convert.ToInt32(txtDamageHDPEBags.Text)))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये एवं डेमेज हुए किसान से बारदाने उसके द्वारा प्राप्त किसान से बारदाने से ज्यादा नहीं हो सकते |");
        txtIssueHDPEBags.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }

}

private void txtIssueHDPEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

/// <summary>
/// Filled plus empty HDPE issue must not exceed HDPE receipts. Damage is not part of this test, but
/// chkLeftGunnyBags adds it at save time.
/// </summary>
private void txtEmptyIssueHDPEBags_Leave(object sender, System.EventArgs e)
{
    if (txtEmptyIssueHDPEBags.Text == "")
        txtEmptyIssueHDPEBags.Text = "0";

    if (Convert.ToInt32((Convert.ToInt32(txtIssueHDPEBags.Text) + Convert.ToInt32(txtEmptyIssueHDPEBags.Text))) > Convert.ToInt32(txtRecvHDPEBags.Text))
    {
        MessageBox.Show("विपणन संघ को जारी व वापस किये किसान से बारदाने उसके द्वारा प्राप्त किसान से बारदाने से ज्यादा नहीं हो सकते |");
        txtEmptyIssueHDPEBags.Text = "0";
    }
    else
    {
        calGunnyBagsLeft();
        calGunnyBagsSum();
        calGunnyBagsAmt();
    }
}

private void txtEmptyIssueHDPEBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 Data.NumChkClass.OnlyNumcheck(e);
}

/// <summary>
/// components is released only on an explicit dispose, then the base Form cleans up its controls.
/// cmdClose_Click reaches here through Dispose().
/// </summary>
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// Designer layout. Most count boxes are ReadOnly and start at "0" or "0.00", so every Convert call
/// finds a number before the first query runs. groupBox1 and the 1213, 1314 and NewBags boxes are
/// hidden but still computed, checked and saved. The rate labels repeat the rate fields as fixed
/// text.
/// </summary>
private void InitializeComponent()
{
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.txtOnceUsedBags = new System.Windows.Forms.TextBox();
    this.label3 = new System.Windows.Forms.Label();
    this.txtNewBags = new System.Windows.Forms.TextBox();
    this.label2 = new System.Windows.Forms.Label();
    this.txtTotGunnyBagsLeft = new System.Windows.Forms.TextBox();
    this.label1 = new System.Windows.Forms.Label();
    this.cmdClose = new System.Windows.Forms.Button();
    this.cmdSave = new System.Windows.Forms.Button();
    this.label4 = new System.Windows.Forms.Label();
    this.groupBox2 = new System.Windows.Forms.GroupBox();
    this.txtIssue1617 = new System.Windows.Forms.TextBox();
    this.txtIssue1516 = new System.Windows.Forms.TextBox();
    this.txtRecvHDPEBags = new System.Windows.Forms.TextBox();
    this.label20 = new System.Windows.Forms.Label();
    this.txtIssue1415 = new System.Windows.Forms.TextBox();
    this.txtIssueHDPEBags = new System.Windows.Forms.TextBox();
    this.label26 = new System.Windows.Forms.Label();
    this.label25 = new System.Windows.Forms.Label();
    this.label24 = new System.Windows.Forms.Label();
    this.txtRecv1617 = new System.Windows.Forms.TextBox();
    this.txtIssueMill = new System.Windows.Forms.TextBox();
    this.txtRecv1516 = new System.Windows.Forms.TextBox();
    this.txtRecv1415 = new System.Windows.Forms.TextBox();
    this.label27 = new System.Windows.Forms.Label();
    this.txtTotIssue = new System.Windows.Forms.TextBox();
    this.txtIssuePDS = new System.Windows.Forms.TextBox();
    this.txtIssueOnceUsed = new System.Windows.Forms.TextBox();
    this.txtTotRecv = new System.Windows.Forms.TextBox();
    this.txtRecvPDS = new System.Windows.Forms.TextBox();
    this.txtRecvOnceUsed = new System.Windows.Forms.TextBox();
    this.label10 = new System.Windows.Forms.Label();
    this.label9 = new System.Windows.Forms.Label();
    this.label8 = new System.Windows.Forms.Label();
    this.label6 = new System.Windows.Forms.Label();
    this.label5 = new System.Windows.Forms.Label();
    this.txtRecvMill = new System.Windows.Forms.TextBox();
    this.txtIssue1314 = new System.Windows.Forms.TextBox();
    this.txtRecv1314 = new System.Windows.Forms.TextBox();
    this.txtIssue1213 = new System.Windows.Forms.TextBox();
    this.label23 = new System.Windows.Forms.Label();
    this.label7 = new System.Windows.Forms.Label();
    this.txtRecv1213 = new System.Windows.Forms.TextBox();
    this.txtIssueNewBags = new System.Windows.Forms.TextBox();
    this.txtRecvNewBags = new System.Windows.Forms.TextBox();
    this.groupBox3 = new System.Windows.Forms.GroupBox();
    this.txtRemaining1617 = new System.Windows.Forms.TextBox();
    this.txtRemaningHDPEBags = new System.Windows.Forms.TextBox();
    this.txtRemaining1516 = new System.Windows.Forms.TextBox();
    this.txtRemaining1415 = new System.Windows.Forms.TextBox();
    this.txtTotRemainingBags = new System.Windows.Forms.TextBox();
    this.txtRemainingMill = new System.Windows.Forms.TextBox();
    this.txtRemainingPDS = new System.Windows.Forms.TextBox();
    this.txtRemainingOnceUsed = new System.Windows.Forms.TextBox();
    this.label11 = new System.Windows.Forms.Label();
    this.txtRemaining1314 = new System.Windows.Forms.TextBox();
    this.txtRemaining1213 = new System.Windows.Forms.TextBox();
    this.txtRemainingNewBags = new System.Windows.Forms.TextBox();
    this.groupBox4 = new System.Windows.Forms.GroupBox();
    this.txtEmptyIssue1617 = new System.Windows.Forms.TextBox();
    this.txtEmptyIssueHDPEBags = new System.Windows.Forms.TextBox();
    this.txtEmptyIssue1516 = new System.Windows.Forms.TextBox();
    this.txtEmptyIssue1415 = new System.Windows.Forms.TextBox();
    this.txtEmptyIssueMill = new System.Windows.Forms.TextBox();
    this.label16 = new System.Windows.Forms.Label();
    this.txtTotEmptyIssue = new System.Windows.Forms.TextBox();
    this.txtEmptyIssuePDS = new System.Windows.Forms.TextBox();
    this.txtEmptyIssueOnceUsed = new System.Windows.Forms.TextBox();
    this.label12 = new System.Windows.Forms.Label();
    this.txtEmptyIssue1314 = new System.Windows.Forms.TextBox();
    this.txtEmptyIssue1213 = new System.Windows.Forms.TextBox();
    this.txtEmptyIssueNBags = new System.Windows.Forms.TextBox();
    this.groupBox5 = new System.Windows.Forms.GroupBox();
    this.txtAmtHDPEUsed = new System.Windows.Forms.TextBox();
    this.txtNetRHDPEBags = new System.Windows.Forms.TextBox();
    this.label21 = new System.Windows.Forms.Label();
    this.txtAmt1617 = new System.Windows.Forms.TextBox();
    this.txtAmt1516 = new System.Windows.Forms.TextBox();
    this.txtAmt1415 = new System.Windows.Forms.TextBox();
    this.label31 = new System.Windows.Forms.Label();
    this.label30 = new System.Windows.Forms.Label();
    this.txtAmtMill = new System.Windows.Forms.TextBox();
    this.label29 = new System.Windows.Forms.Label();
    this.txtNetR1617 = new System.Windows.Forms.TextBox();
    this.txtNetR1516 = new System.Windows.Forms.TextBox();
    this.txtNetR1415 = new System.Windows.Forms.TextBox();
    this.label19 = new System.Windows.Forms.Label();
    this.label32 = new System.Windows.Forms.Label();
    this.label18 = new System.Windows.Forms.Label();
    this.txtNetRMill = new System.Windows.Forms.TextBox();
    this.txtAmtTotBags = new System.Windows.Forms.TextBox();
    this.txtAmtPDS = new System.Windows.Forms.TextBox();
    this.txtAmtOnceUsed = new System.Windows.Forms.TextBox();
    this.label14 = new System.Windows.Forms.Label();
    this.txtNetRBags = new System.Windows.Forms.TextBox();
    this.txtNetRPDS = new System.Windows.Forms.TextBox();
    this.txtNetROnceUsed = new System.Windows.Forms.TextBox();
    this.label13 = new System.Windows.Forms.Label();
    this.txtAmt1314 = new System.Windows.Forms.TextBox();
    this.label28 = new System.Windows.Forms.Label();
    this.txtNetR1314 = new System.Windows.Forms.TextBox();
    this.txtAmt1213 = new System.Windows.Forms.TextBox();
    this.txtNetR1213 = new System.Windows.Forms.TextBox();
    this.label17 = new System.Windows.Forms.Label();
    this.txtAmtNewBags = new System.Windows.Forms.TextBox();
    this.txtNetRNewBags = new System.Windows.Forms.TextBox();
    this.groupBox6 = new System.Windows.Forms.GroupBox();
    this.groupBox7 = new System.Windows.Forms.GroupBox();
    this.txtBagsNetAmt = new System.Windows.Forms.TextBox();
    this.label15 = new System.Windows.Forms.Label();
    this.groupBox8 = new System.Windows.Forms.GroupBox();
    this.txtDamageHDPEBags = new System.Windows.Forms.TextBox();
    this.txtDamage1617 = new System.Windows.Forms.TextBox();
    this.txtDamage1516 = new System.Windows.Forms.TextBox();
    this.txtDamage1415 = new System.Windows.Forms.TextBox();
    this.txtDamageTotalBags = new System.Windows.Forms.TextBox();
    this.txtDamageMill = new System.Windows.Forms.TextBox();
    this.txtDamagePDSBags = new System.Windows.Forms.TextBox();
    this.txtDamageJuteOLDBags = new System.Windows.Forms.TextBox();
    this.label22 = new System.Windows.Forms.Label();
    this.txtDamage1314 = new System.Windows.Forms.TextBox();
    this.txtDamage1213 = new System.Windows.Forms.TextBox();
    this.txtDamageJuteBags = new System.Windows.Forms.TextBox();
    this.groupBox1.SuspendLayout();
    this.groupBox2.SuspendLayout();
    this.groupBox3.SuspendLayout();
    this.groupBox4.SuspendLayout();
    this.groupBox5.SuspendLayout();
    this.groupBox6.SuspendLayout();
    this.groupBox7.SuspendLayout();
    this.groupBox8.SuspendLayout();
    this.SuspendLayout();
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.txtOnceUsedBags);
    this.groupBox1.Controls.Add(this.label3);
    this.groupBox1.Controls.Add(this.txtNewBags);
    this.groupBox1.Controls.Add(this.label2);
    this.groupBox1.Controls.Add(this.txtTotGunnyBagsLeft);
    this.groupBox1.Controls.Add(this.label1);
    this.groupBox1.Location = new System.Drawing.Point(58, 21);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(353, 212);
    this.groupBox1.TabIndex = 0;
    this.groupBox1.TabStop = false;
    this.groupBox1.Visible = false;
    // 
    // txtOnceUsedBags
    // 
    this.txtOnceUsedBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtOnceUsedBags.Location = new System.Drawing.Point(200, 117);
    this.txtOnceUsedBags.Name = "txtOnceUsedBags";
    this.txtOnceUsedBags.Size = new System.Drawing.Size(126, 26);
    this.txtOnceUsedBags.TabIndex = 5;
    this.txtOnceUsedBags.Text = "0";
    this.txtOnceUsedBags.Leave += new System.EventHandler(this.txtOnceUsedBags_Leave);
    this.txtOnceUsedBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnceUsedBags_KeyPress);
    // 
    // label3
    // 
    this.label3.AutoSize = true;
    this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label3.ForeColor = System.Drawing.Color.Blue;
    this.label3.Location = new System.Drawing.Point(28, 117);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(93, 20);
    this.label3.TabIndex = 4;
    this.label3.Text = "एक भर्ती बारदाने : ";
    // 
    // txtNewBags
    // 
    this.txtNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtNewBags.Location = new System.Drawing.Point(200, 71);
    this.txtNewBags.Name = "txtNewBags";
    this.txtNewBags.Size = new System.Drawing.Size(126, 26);
    this.txtNewBags.TabIndex = 3;
    this.txtNewBags.Text = "0";
    this.txtNewBags.Leave += new System.EventHandler(this.txtNewBags_Leave);
    this.txtNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewBags_KeyPress);
    // 
    // label2
    // 
    this.label2.AutoSize = true;
    this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label2.ForeColor = System.Drawing.Color.Blue;
    this.label2.Location = new System.Drawing.Point(28, 71);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(68, 20);
    this.label2.TabIndex = 2;
    this.label2.Text = "नये बारदाने : ";
    // 
    // txtTotGunnyBagsLeft
    // 
    this.txtTotGunnyBagsLeft.Enabled = false;
    this.txtTotGunnyBagsLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtTotGunnyBagsLeft.Location = new System.Drawing.Point(200, 29);
    this.txtTotGunnyBagsLeft.Name = "txtTotGunnyBagsLeft";
    this.txtTotGunnyBagsLeft.Size = new System.Drawing.Size(126, 26);
    this.txtTotGunnyBagsLeft.TabIndex = 1;
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label1.ForeColor = System.Drawing.Color.Blue;
    this.label1.Location = new System.Drawing.Point(28, 29);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(108, 20);
    this.label1.TabIndex = 0;
    this.label1.Text = "कुल बचे हुए बारदाने : ";
    // 
    // cmdClose
    // 
    this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.cmdClose.ForeColor = System.Drawing.Color.Blue;
    this.cmdClose.Location = new System.Drawing.Point(174, 19);
    this.cmdClose.Name = "cmdClose";
    this.cmdClose.Size = new System.Drawing.Size(89, 32);
    this.cmdClose.TabIndex = 7;
    this.cmdClose.Text = "बंद करें";
    this.cmdClose.UseVisualStyleBackColor = true;
    this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
    // 
    // cmdSave
    // 
    this.cmdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.cmdSave.ForeColor = System.Drawing.Color.Blue;
    this.cmdSave.Location = new System.Drawing.Point(35, 19);
    this.cmdSave.Name = "cmdSave";
    this.cmdSave.Size = new System.Drawing.Size(93, 32);
    this.cmdSave.TabIndex = 6;
    this.cmdSave.Text = "सुरक्षित करें";
    this.cmdSave.UseVisualStyleBackColor = true;
    this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
    // 
    // label4
    // 
    this.label4.AutoSize = true;
    this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.label4.Location = new System.Drawing.Point(116, 551);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(453, 18);
    this.label4.TabIndex = 1;
    this.label4.Text = "नोट :- उपर्युक्त गणना वापस किये गये पी.डी.एस बारदाना को छोड़ कर की गयी है |";
    // 
    // groupBox2
    // 
    this.groupBox2.Controls.Add(this.txtIssue1617);
    this.groupBox2.Controls.Add(this.txtIssue1516);
    this.groupBox2.Controls.Add(this.txtRecvHDPEBags);
    this.groupBox2.Controls.Add(this.label20);
    this.groupBox2.Controls.Add(this.txtIssue1415);
    this.groupBox2.Controls.Add(this.txtIssueHDPEBags);
    this.groupBox2.Controls.Add(this.label26);
    this.groupBox2.Controls.Add(this.label25);
    this.groupBox2.Controls.Add(this.label24);
    this.groupBox2.Controls.Add(this.txtRecv1617);
    this.groupBox2.Controls.Add(this.txtIssueMill);
    this.groupBox2.Controls.Add(this.txtRecv1516);
    this.groupBox2.Controls.Add(this.txtRecv1415);
    this.groupBox2.Controls.Add(this.label27);
    this.groupBox2.Controls.Add(this.txtTotIssue);
    this.groupBox2.Controls.Add(this.txtIssuePDS);
    this.groupBox2.Controls.Add(this.txtIssueOnceUsed);
    this.groupBox2.Controls.Add(this.txtTotRecv);
    this.groupBox2.Controls.Add(this.txtRecvPDS);
    this.groupBox2.Controls.Add(this.txtRecvOnceUsed);
    this.groupBox2.Controls.Add(this.label10);
    this.groupBox2.Controls.Add(this.label9);
    this.groupBox2.Controls.Add(this.label8);
    this.groupBox2.Controls.Add(this.label6);
    this.groupBox2.Controls.Add(this.label5);
    this.groupBox2.Controls.Add(this.txtRecvMill);
    this.groupBox2.Location = new System.Drawing.Point(11, 10);
    this.groupBox2.Name = "groupBox2";
    this.groupBox2.Size = new System.Drawing.Size(1117, 125);
    this.groupBox2.TabIndex = 2;
    this.groupBox2.TabStop = false;
    // 
    // txtIssue1617
    // 
    this.txtIssue1617.Location = new System.Drawing.Point(361, 87);
    this.txtIssue1617.Name = "txtIssue1617";
    this.txtIssue1617.ReadOnly = true;
    this.txtIssue1617.Size = new System.Drawing.Size(74, 20);
    this.txtIssue1617.TabIndex = 31;
    this.txtIssue1617.Text = "0";
    // 
    // txtIssue1516
    // 
    this.txtIssue1516.Location = new System.Drawing.Point(266, 88);
    this.txtIssue1516.Name = "txtIssue1516";
    this.txtIssue1516.ReadOnly = true;
    this.txtIssue1516.Size = new System.Drawing.Size(74, 20);
    this.txtIssue1516.TabIndex = 30;
    this.txtIssue1516.Text = "0";
    // 
    // txtRecvHDPEBags
    // 
    this.txtRecvHDPEBags.Location = new System.Drawing.Point(936, 38);
    this.txtRecvHDPEBags.Name = "txtRecvHDPEBags";
    this.txtRecvHDPEBags.ReadOnly = true;
    this.txtRecvHDPEBags.Size = new System.Drawing.Size(70, 20);
    this.txtRecvHDPEBags.TabIndex = 8;
    this.txtRecvHDPEBags.Text = "0";
    this.txtRecvHDPEBags.Leave += new System.EventHandler(this.txtRecvHDPEBags_Leave);
    this.txtRecvHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRecvHDPEBags_KeyPress);
    // 
    // label20
    // 
    this.label20.AutoSize = true;
    this.label20.ForeColor = System.Drawing.Color.Blue;
    this.label20.Location = new System.Drawing.Point(940, 16);
    this.label20.Name = "label20";
    this.label20.Size = new System.Drawing.Size(49, 13);
    this.label20.TabIndex = 14;
    this.label20.Text = "किसान से";
    // 
    // txtIssue1415
    // 
    this.txtIssue1415.Location = new System.Drawing.Point(742, 87);
    this.txtIssue1415.Name = "txtIssue1415";
    this.txtIssue1415.ReadOnly = true;
    this.txtIssue1415.Size = new System.Drawing.Size(74, 20);
    this.txtIssue1415.TabIndex = 29;
    this.txtIssue1415.Text = "0";
    // 
    // txtIssueHDPEBags
    // 
    this.txtIssueHDPEBags.Location = new System.Drawing.Point(936, 88);
    this.txtIssueHDPEBags.Name = "txtIssueHDPEBags";
    this.txtIssueHDPEBags.ReadOnly = true;
    this.txtIssueHDPEBags.Size = new System.Drawing.Size(70, 20);
    this.txtIssueHDPEBags.TabIndex = 13;
    this.txtIssueHDPEBags.Text = "0";
    this.txtIssueHDPEBags.Leave += new System.EventHandler(this.txtIssueHDPEBags_Leave);
    this.txtIssueHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueHDPEBags_KeyPress);
    // 
    // label26
    // 
    this.label26.AutoSize = true;
    this.label26.ForeColor = System.Drawing.Color.Blue;
    this.label26.Location = new System.Drawing.Point(381, 16);
    this.label26.Name = "label26";
    this.label26.Size = new System.Drawing.Size(43, 13);
    this.label26.TabIndex = 25;
    this.label26.Text = "19-20";
    // 
    // label25
    // 
    this.label25.AutoSize = true;
    this.label25.ForeColor = System.Drawing.Color.Blue;
    this.label25.Location = new System.Drawing.Point(284, 16);
    this.label25.Name = "label25";
    this.label25.Size = new System.Drawing.Size(44, 13);
    this.label25.TabIndex = 24;
    this.label25.Text = "18-19";
    // 
    // label24
    // 
    this.label24.AutoSize = true;
    this.label24.ForeColor = System.Drawing.Color.Blue;
    this.label24.Location = new System.Drawing.Point(712, 15);
    this.label24.Name = "label24";
    this.label24.Size = new System.Drawing.Size(115, 13);
    this.label24.TabIndex = 23;
    this.label24.Text = "मिलर एक भर्ती जूट 2017";
    // 
    // txtRecv1617
    // 
    this.txtRecv1617.Location = new System.Drawing.Point(361, 38);
    this.txtRecv1617.Name = "txtRecv1617";
    this.txtRecv1617.ReadOnly = true;
    this.txtRecv1617.Size = new System.Drawing.Size(74, 20);
    this.txtRecv1617.TabIndex = 20;
    this.txtRecv1617.Text = "0";
    // 
    // txtIssueMill
    // 
    this.txtIssueMill.Location = new System.Drawing.Point(614, 86);
    this.txtIssueMill.Name = "txtIssueMill";
    this.txtIssueMill.ReadOnly = true;
    this.txtIssueMill.Size = new System.Drawing.Size(74, 20);
    this.txtIssueMill.TabIndex = 32;
    this.txtIssueMill.Text = "0";
    // 
    // txtRecv1516
    // 
    this.txtRecv1516.Location = new System.Drawing.Point(266, 38);
    this.txtRecv1516.Name = "txtRecv1516";
    this.txtRecv1516.ReadOnly = true;
    this.txtRecv1516.Size = new System.Drawing.Size(74, 20);
    this.txtRecv1516.TabIndex = 19;
    this.txtRecv1516.Text = "0";
    // 
    // txtRecv1415
    // 
    this.txtRecv1415.Location = new System.Drawing.Point(742, 37);
    this.txtRecv1415.Name = "txtRecv1415";
    this.txtRecv1415.ReadOnly = true;
    this.txtRecv1415.Size = new System.Drawing.Size(74, 20);
    this.txtRecv1415.TabIndex = 18;
    this.txtRecv1415.Text = "0";
    // 
    // label27
    // 
    this.label27.AutoSize = true;
    this.label27.ForeColor = System.Drawing.Color.Blue;
    this.label27.Location = new System.Drawing.Point(595, 16);
    this.label27.Name = "label27";
    this.label27.Size = new System.Drawing.Size(93, 13);
    this.label27.TabIndex = 26;
    this.label27.Text = "मिलर पुराना बारदाने";
    // 
    // txtTotIssue
    // 
    this.txtTotIssue.Location = new System.Drawing.Point(1024, 87);
    this.txtTotIssue.Name = "txtTotIssue";
    this.txtTotIssue.ReadOnly = true;
    this.txtTotIssue.Size = new System.Drawing.Size(72, 20);
    this.txtTotIssue.TabIndex = 15;
    this.txtTotIssue.Text = "0";
    this.txtTotIssue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotIssue_KeyPress);
    // 
    // txtIssuePDS
    // 
    this.txtIssuePDS.Location = new System.Drawing.Point(849, 87);
    this.txtIssuePDS.Name = "txtIssuePDS";
    this.txtIssuePDS.ReadOnly = true;
    this.txtIssuePDS.Size = new System.Drawing.Size(72, 20);
    this.txtIssuePDS.TabIndex = 14;
    this.txtIssuePDS.Text = "0";
    this.txtIssuePDS.Leave += new System.EventHandler(this.txtIssuePDS_Leave);
    this.txtIssuePDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssuePDS_KeyPress);
    // 
    // txtIssueOnceUsed
    // 
    this.txtIssueOnceUsed.Location = new System.Drawing.Point(476, 87);
    this.txtIssueOnceUsed.Name = "txtIssueOnceUsed";
    this.txtIssueOnceUsed.ReadOnly = true;
    this.txtIssueOnceUsed.Size = new System.Drawing.Size(72, 20);
    this.txtIssueOnceUsed.TabIndex = 12;
    this.txtIssueOnceUsed.Text = "0";
    this.txtIssueOnceUsed.Leave += new System.EventHandler(this.txtIssueOnceUsed_Leave);
    this.txtIssueOnceUsed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueOnceUsed_KeyPress);
    // 
    // txtTotRecv
    // 
    this.txtTotRecv.Location = new System.Drawing.Point(1023, 38);
    this.txtTotRecv.Name = "txtTotRecv";
    this.txtTotRecv.ReadOnly = true;
    this.txtTotRecv.Size = new System.Drawing.Size(72, 20);
    this.txtTotRecv.TabIndex = 10;
    this.txtTotRecv.Text = "0";
    this.txtTotRecv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotRecv_KeyPress);
    // 
    // txtRecvPDS
    // 
    this.txtRecvPDS.Location = new System.Drawing.Point(849, 38);
    this.txtRecvPDS.Name = "txtRecvPDS";
    this.txtRecvPDS.ReadOnly = true;
    this.txtRecvPDS.Size = new System.Drawing.Size(72, 20);
    this.txtRecvPDS.TabIndex = 9;
    this.txtRecvPDS.Text = "0";
    this.txtRecvPDS.Leave += new System.EventHandler(this.txtRecvPDS_Leave);
    this.txtRecvPDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRecvPDS_KeyPress);
    // 
    // txtRecvOnceUsed
    // 
    this.txtRecvOnceUsed.Location = new System.Drawing.Point(475, 38);
    this.txtRecvOnceUsed.Name = "txtRecvOnceUsed";
    this.txtRecvOnceUsed.ReadOnly = true;
    this.txtRecvOnceUsed.Size = new System.Drawing.Size(72, 20);
    this.txtRecvOnceUsed.TabIndex = 7;
    this.txtRecvOnceUsed.Text = "0";
    this.txtRecvOnceUsed.Leave += new System.EventHandler(this.txtRecvOnceUsed_Leave);
    this.txtRecvOnceUsed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRecvOnceUsed_KeyPress);
    // 
    // label10
    // 
    this.label10.AutoSize = true;
    this.label10.ForeColor = System.Drawing.Color.Blue;
    this.label10.Location = new System.Drawing.Point(1032, 16);
    this.label10.Name = "label10";
    this.label10.Size = new System.Drawing.Size(24, 13);
    this.label10.TabIndex = 5;
    this.label10.Text = "योग";
    // 
    // label9
    // 
    this.label9.AutoSize = true;
    this.label9.ForeColor = System.Drawing.Color.Blue;
    this.label9.Location = new System.Drawing.Point(858, 16);
    this.label9.Name = "label9";
    this.label9.Size = new System.Drawing.Size(48, 13);
    this.label9.TabIndex = 4;
    this.label9.Text = "पी.डी.एस";
    // 
    // label8
    // 
    this.label8.AutoSize = true;
    this.label8.ForeColor = System.Drawing.Color.Blue;
    this.label8.Location = new System.Drawing.Point(471, 16);
    this.label8.Name = "label8";
    this.label8.Size = new System.Drawing.Size(73, 13);
    this.label8.TabIndex = 3;
    this.label8.Text = "मिलर एक भर्ती ";
    // 
    // label6
    // 
    this.label6.AutoSize = true;
    this.label6.ForeColor = System.Drawing.Color.Blue;
    this.label6.Location = new System.Drawing.Point(4, 97);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(200, 13);
    this.label6.TabIndex = 1;
    this.label6.Text = "विपणन संघ एवं मिलर्स को प्रेषित भरें बारदानें :";
    // 
    // label5
    // 
    this.label5.AutoSize = true;
    this.label5.ForeColor = System.Drawing.Color.Blue;
    this.label5.Location = new System.Drawing.Point(4, 45);
    this.label5.Name = "label5";
    this.label5.Size = new System.Drawing.Size(179, 13);
    this.label5.TabIndex = 0;
    this.label5.Text = "विपणन संघ/ पी.डी.एस से प्राप्त बारदानें :";
    // 
    // txtRecvMill
    // 
    this.txtRecvMill.Location = new System.Drawing.Point(612, 38);
    this.txtRecvMill.Name = "txtRecvMill";
    this.txtRecvMill.ReadOnly = true;
    this.txtRecvMill.Size = new System.Drawing.Size(72, 20);
    this.txtRecvMill.TabIndex = 21;
    this.txtRecvMill.Text = "0";
    // 
    // txtIssue1314
    // 
    this.txtIssue1314.Location = new System.Drawing.Point(281, 463);
    this.txtIssue1314.Name = "txtIssue1314";
    this.txtIssue1314.ReadOnly = true;
    this.txtIssue1314.Size = new System.Drawing.Size(74, 20);
    this.txtIssue1314.TabIndex = 28;
    this.txtIssue1314.Text = "0";
    this.txtIssue1314.Visible = false;
    // 
    // txtRecv1314
    // 
    this.txtRecv1314.Location = new System.Drawing.Point(281, 437);
    this.txtRecv1314.Name = "txtRecv1314";
    this.txtRecv1314.ReadOnly = true;
    this.txtRecv1314.Size = new System.Drawing.Size(74, 20);
    this.txtRecv1314.TabIndex = 17;
    this.txtRecv1314.Text = "0";
    this.txtRecv1314.Visible = false;
    // 
    // txtIssue1213
    // 
    this.txtIssue1213.Location = new System.Drawing.Point(34, 483);
    this.txtIssue1213.Name = "txtIssue1213";
    this.txtIssue1213.ReadOnly = true;
    this.txtIssue1213.Size = new System.Drawing.Size(74, 20);
    this.txtIssue1213.TabIndex = 27;
    this.txtIssue1213.Text = "0";
    this.txtIssue1213.Visible = false;
    // 
    // label23
    // 
    this.label23.AutoSize = true;
    this.label23.ForeColor = System.Drawing.Color.Blue;
    this.label23.Location = new System.Drawing.Point(278, 455);
    this.label23.Name = "label23";
    this.label23.Size = new System.Drawing.Size(48, 13);
    this.label23.TabIndex = 22;
    this.label23.Text = "15-16";
    this.label23.Visible = false;
    // 
    // label7
    // 
    this.label7.AutoSize = true;
    this.label7.ForeColor = System.Drawing.Color.Blue;
    this.label7.Location = new System.Drawing.Point(40, 455);
    this.label7.Name = "label7";
    this.label7.Size = new System.Drawing.Size(46, 13);
    this.label7.TabIndex = 2;
    this.label7.Text = "14-15";
    this.label7.Visible = false;
    // 
    // txtRecv1213
    // 
    this.txtRecv1213.Location = new System.Drawing.Point(34, 471);
    this.txtRecv1213.Name = "txtRecv1213";
    this.txtRecv1213.ReadOnly = true;
    this.txtRecv1213.Size = new System.Drawing.Size(74, 20);
    this.txtRecv1213.TabIndex = 16;
    this.txtRecv1213.Text = "0";
    this.txtRecv1213.Visible = false;
    // 
    // txtIssueNewBags
    // 
    this.txtIssueNewBags.Location = new System.Drawing.Point(858, 444);
    this.txtIssueNewBags.Name = "txtIssueNewBags";
    this.txtIssueNewBags.ReadOnly = true;
    this.txtIssueNewBags.Size = new System.Drawing.Size(74, 20);
    this.txtIssueNewBags.TabIndex = 11;
    this.txtIssueNewBags.Text = "0";
    this.txtIssueNewBags.Visible = false;
    this.txtIssueNewBags.Leave += new System.EventHandler(this.txtIssueNewBags_Leave);
    this.txtIssueNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueNewBags_KeyPress);
    // 
    // txtRecvNewBags
    // 
    this.txtRecvNewBags.Location = new System.Drawing.Point(886, 463);
    this.txtRecvNewBags.Name = "txtRecvNewBags";
    this.txtRecvNewBags.ReadOnly = true;
    this.txtRecvNewBags.Size = new System.Drawing.Size(100, 20);
    this.txtRecvNewBags.TabIndex = 6;
    this.txtRecvNewBags.Text = "0";
    this.txtRecvNewBags.Visible = false;
    this.txtRecvNewBags.Leave += new System.EventHandler(this.txtRecvNewBags_Leave);
    this.txtRecvNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRecvNewBags_KeyPress);
    // 
    // groupBox3
    // 
    this.groupBox3.Controls.Add(this.txtRemaining1617);
    this.groupBox3.Controls.Add(this.txtRemaningHDPEBags);
    this.groupBox3.Controls.Add(this.txtRemaining1516);
    this.groupBox3.Controls.Add(this.txtRemaining1415);
    this.groupBox3.Controls.Add(this.txtTotRemainingBags);
    this.groupBox3.Controls.Add(this.txtRemainingMill);
    this.groupBox3.Controls.Add(this.txtRemainingPDS);
    this.groupBox3.Controls.Add(this.txtRemainingOnceUsed);
    this.groupBox3.Controls.Add(this.label11);
    this.groupBox3.Location = new System.Drawing.Point(11, 138);
    this.groupBox3.Name = "groupBox3";
    this.groupBox3.Size = new System.Drawing.Size(1117, 53);
    this.groupBox3.TabIndex = 3;
    this.groupBox3.TabStop = false;
    // 
    // txtRemaining1617
    // 
    this.txtRemaining1617.Location = new System.Drawing.Point(359, 15);
    this.txtRemaining1617.Name = "txtRemaining1617";
    this.txtRemaining1617.ReadOnly = true;
    this.txtRemaining1617.Size = new System.Drawing.Size(75, 20);
    this.txtRemaining1617.TabIndex = 10;
    this.txtRemaining1617.Text = "0";
    // 
    // txtRemaningHDPEBags
    // 
    this.txtRemaningHDPEBags.Location = new System.Drawing.Point(936, 15);
    this.txtRemaningHDPEBags.Name = "txtRemaningHDPEBags";
    this.txtRemaningHDPEBags.ReadOnly = true;
    this.txtRemaningHDPEBags.Size = new System.Drawing.Size(70, 20);
    this.txtRemaningHDPEBags.TabIndex = 3;
    this.txtRemaningHDPEBags.Text = "0";
    // 
    // txtRemaining1516
    // 
    this.txtRemaining1516.Location = new System.Drawing.Point(265, 15);
    this.txtRemaining1516.Name = "txtRemaining1516";
    this.txtRemaining1516.ReadOnly = true;
    this.txtRemaining1516.Size = new System.Drawing.Size(75, 20);
    this.txtRemaining1516.TabIndex = 9;
    this.txtRemaining1516.Text = "0";
    // 
    // txtRemaining1415
    // 
    this.txtRemaining1415.Location = new System.Drawing.Point(739, 19);
    this.txtRemaining1415.Name = "txtRemaining1415";
    this.txtRemaining1415.ReadOnly = true;
    this.txtRemaining1415.Size = new System.Drawing.Size(75, 20);
    this.txtRemaining1415.TabIndex = 8;
    this.txtRemaining1415.Text = "0";
    // 
    // txtTotRemainingBags
    // 
    this.txtTotRemainingBags.Location = new System.Drawing.Point(1023, 15);
    this.txtTotRemainingBags.Name = "txtTotRemainingBags";
    this.txtTotRemainingBags.ReadOnly = true;
    this.txtTotRemainingBags.Size = new System.Drawing.Size(72, 20);
    this.txtTotRemainingBags.TabIndex = 5;
    this.txtTotRemainingBags.Text = "0";
    // 
    // txtRemainingMill
    // 
    this.txtRemainingMill.Location = new System.Drawing.Point(612, 15);
    this.txtRemainingMill.Name = "txtRemainingMill";
    this.txtRemainingMill.ReadOnly = true;
    this.txtRemainingMill.Size = new System.Drawing.Size(75, 20);
    this.txtRemainingMill.TabIndex = 11;
    this.txtRemainingMill.Text = "0";
    // 
    // txtRemainingPDS
    // 
    this.txtRemainingPDS.Location = new System.Drawing.Point(848, 15);
    this.txtRemainingPDS.Name = "txtRemainingPDS";
    this.txtRemainingPDS.ReadOnly = true;
    this.txtRemainingPDS.Size = new System.Drawing.Size(72, 20);
    this.txtRemainingPDS.TabIndex = 4;
    this.txtRemainingPDS.Text = "0";
    // 
    // txtRemainingOnceUsed
    // 
    this.txtRemainingOnceUsed.Location = new System.Drawing.Point(474, 17);
    this.txtRemainingOnceUsed.Name = "txtRemainingOnceUsed";
    this.txtRemainingOnceUsed.ReadOnly = true;
    this.txtRemainingOnceUsed.Size = new System.Drawing.Size(72, 20);
    this.txtRemainingOnceUsed.TabIndex = 2;
    this.txtRemainingOnceUsed.Text = "0";
    // 
    // label11
    // 
    this.label11.AutoSize = true;
    this.label11.ForeColor = System.Drawing.Color.Blue;
    this.label11.Location = new System.Drawing.Point(6, 24);
    this.label11.Name = "label11";
    this.label11.Size = new System.Drawing.Size(130, 13);
    this.label11.TabIndex = 0;
    this.label11.Text = "खरीदी उपरान्त शेष बारदानें :";
    // 
    // txtRemaining1314
    // 
    this.txtRemaining1314.Location = new System.Drawing.Point(281, 463);
    this.txtRemaining1314.Name = "txtRemaining1314";
    this.txtRemaining1314.ReadOnly = true;
    this.txtRemaining1314.Size = new System.Drawing.Size(75, 20);
    this.txtRemaining1314.TabIndex = 7;
    this.txtRemaining1314.Text = "0";
    this.txtRemaining1314.Visible = false;
    // 
    // txtRemaining1213
    // 
    this.txtRemaining1213.Location = new System.Drawing.Point(33, 496);
    this.txtRemaining1213.Name = "txtRemaining1213";
    this.txtRemaining1213.ReadOnly = true;
    this.txtRemaining1213.Size = new System.Drawing.Size(75, 20);
    this.txtRemaining1213.TabIndex = 6;
    this.txtRemaining1213.Text = "0";
    this.txtRemaining1213.Visible = false;
    // 
    // txtRemainingNewBags
    // 
    this.txtRemainingNewBags.Location = new System.Drawing.Point(793, 504);
    this.txtRemainingNewBags.Name = "txtRemainingNewBags";
    this.txtRemainingNewBags.ReadOnly = true;
    this.txtRemainingNewBags.Size = new System.Drawing.Size(75, 20);
    this.txtRemainingNewBags.TabIndex = 1;
    this.txtRemainingNewBags.Text = "0";
    this.txtRemainingNewBags.Visible = false;
    // 
    // groupBox4
    // 
    this.groupBox4.Controls.Add(this.txtEmptyIssue1617);
    this.groupBox4.Controls.Add(this.txtEmptyIssueHDPEBags);
    this.groupBox4.Controls.Add(this.txtEmptyIssue1516);
    this.groupBox4.Controls.Add(this.txtEmptyIssue1415);
    this.groupBox4.Controls.Add(this.txtEmptyIssueMill);
    this.groupBox4.Controls.Add(this.label16);
    this.groupBox4.Controls.Add(this.txtTotEmptyIssue);
    this.groupBox4.Controls.Add(this.txtEmptyIssuePDS);
    this.groupBox4.Controls.Add(this.txtEmptyIssueOnceUsed);
    this.groupBox4.Controls.Add(this.label12);
    this.groupBox4.Location = new System.Drawing.Point(11, 197);
    this.groupBox4.Name = "groupBox4";
    this.groupBox4.Size = new System.Drawing.Size(1117, 57);
    this.groupBox4.TabIndex = 4;
    this.groupBox4.TabStop = false;
    // 
    // txtEmptyIssue1617
    // 
    this.txtEmptyIssue1617.Location = new System.Drawing.Point(359, 20);
    this.txtEmptyIssue1617.Name = "txtEmptyIssue1617";
    this.txtEmptyIssue1617.ReadOnly = true;
    this.txtEmptyIssue1617.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssue1617.TabIndex = 10;
    this.txtEmptyIssue1617.Text = "0";
    // 
    // txtEmptyIssueHDPEBags
    // 
    this.txtEmptyIssueHDPEBags.Location = new System.Drawing.Point(936, 19);
    this.txtEmptyIssueHDPEBags.Name = "txtEmptyIssueHDPEBags";
    this.txtEmptyIssueHDPEBags.ReadOnly = true;
    this.txtEmptyIssueHDPEBags.Size = new System.Drawing.Size(70, 20);
    this.txtEmptyIssueHDPEBags.TabIndex = 3;
    this.txtEmptyIssueHDPEBags.Text = "0";
    this.txtEmptyIssueHDPEBags.Leave += new System.EventHandler(this.txtEmptyIssueHDPEBags_Leave);
    this.txtEmptyIssueHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmptyIssueHDPEBags_KeyPress);
    // 
    // txtEmptyIssue1516
    // 
    this.txtEmptyIssue1516.Location = new System.Drawing.Point(265, 20);
    this.txtEmptyIssue1516.Name = "txtEmptyIssue1516";
    this.txtEmptyIssue1516.ReadOnly = true;
    this.txtEmptyIssue1516.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssue1516.TabIndex = 9;
    this.txtEmptyIssue1516.Text = "0";
    // 
    // txtEmptyIssue1415
    // 
    this.txtEmptyIssue1415.Location = new System.Drawing.Point(734, 19);
    this.txtEmptyIssue1415.Name = "txtEmptyIssue1415";
    this.txtEmptyIssue1415.ReadOnly = true;
    this.txtEmptyIssue1415.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssue1415.TabIndex = 8;
    this.txtEmptyIssue1415.Text = "0";
    // 
    // txtEmptyIssueMill
    // 
    this.txtEmptyIssueMill.Location = new System.Drawing.Point(613, 23);
    this.txtEmptyIssueMill.Name = "txtEmptyIssueMill";
    this.txtEmptyIssueMill.ReadOnly = true;
    this.txtEmptyIssueMill.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssueMill.TabIndex = 11;
    this.txtEmptyIssueMill.Text = "0";
    // 
    // label16
    // 
    this.label16.AutoSize = true;
    this.label16.ForeColor = System.Drawing.Color.Blue;
    this.label16.Location = new System.Drawing.Point(4, 39);
    this.label16.Name = "label16";
    this.label16.Size = new System.Drawing.Size(159, 13);
    this.label16.TabIndex = 5;
    this.label16.Text = "(डी.एम.ओ, सोसायटी, संग्रहण केन्द्र)";
    // 
    // txtTotEmptyIssue
    // 
    this.txtTotEmptyIssue.Location = new System.Drawing.Point(1023, 16);
    this.txtTotEmptyIssue.Name = "txtTotEmptyIssue";
    this.txtTotEmptyIssue.ReadOnly = true;
    this.txtTotEmptyIssue.Size = new System.Drawing.Size(72, 20);
    this.txtTotEmptyIssue.TabIndex = 5;
    this.txtTotEmptyIssue.Text = "0";
    this.txtTotEmptyIssue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotEmptyIssue_KeyPress);
    // 
    // txtEmptyIssuePDS
    // 
    this.txtEmptyIssuePDS.Location = new System.Drawing.Point(845, 20);
    this.txtEmptyIssuePDS.Name = "txtEmptyIssuePDS";
    this.txtEmptyIssuePDS.ReadOnly = true;
    this.txtEmptyIssuePDS.Size = new System.Drawing.Size(72, 20);
    this.txtEmptyIssuePDS.TabIndex = 4;
    this.txtEmptyIssuePDS.Text = "0";
    this.txtEmptyIssuePDS.Leave += new System.EventHandler(this.txtEmptyIssuePDS_Leave);
    this.txtEmptyIssuePDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmptyIssuePDS_KeyPress);
    // 
    // txtEmptyIssueOnceUsed
    // 
    this.txtEmptyIssueOnceUsed.Location = new System.Drawing.Point(474, 21);
    this.txtEmptyIssueOnceUsed.Name = "txtEmptyIssueOnceUsed";
    this.txtEmptyIssueOnceUsed.ReadOnly = true;
    this.txtEmptyIssueOnceUsed.Size = new System.Drawing.Size(72, 20);
    this.txtEmptyIssueOnceUsed.TabIndex = 2;
    this.txtEmptyIssueOnceUsed.Text = "0";
    this.txtEmptyIssueOnceUsed.Leave += new System.EventHandler(this.txtEmptyIssueOnceUsed_Leave);
    this.txtEmptyIssueOnceUsed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmptyIssueOnceUsed_KeyPress);
    // 
    // label12
    // 
    this.label12.AutoSize = true;
    this.label12.ForeColor = System.Drawing.Color.Blue;
    this.label12.Location = new System.Drawing.Point(8, 23);
    this.label12.Name = "label12";
    this.label12.Size = new System.Drawing.Size(146, 13);
    this.label12.TabIndex = 0;
    this.label12.Text = "सोसायटी से जारी खाली बारदानें :";
    // 
    // txtEmptyIssue1314
    // 
    this.txtEmptyIssue1314.Location = new System.Drawing.Point(281, 452);
    this.txtEmptyIssue1314.Name = "txtEmptyIssue1314";
    this.txtEmptyIssue1314.ReadOnly = true;
    this.txtEmptyIssue1314.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssue1314.TabIndex = 7;
    this.txtEmptyIssue1314.Text = "0";
    this.txtEmptyIssue1314.Visible = false;
    // 
    // txtEmptyIssue1213
    // 
    this.txtEmptyIssue1213.Location = new System.Drawing.Point(34, 437);
    this.txtEmptyIssue1213.Name = "txtEmptyIssue1213";
    this.txtEmptyIssue1213.ReadOnly = true;
    this.txtEmptyIssue1213.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssue1213.TabIndex = 6;
    this.txtEmptyIssue1213.Text = "0";
    this.txtEmptyIssue1213.Visible = false;
    // 
    // txtEmptyIssueNBags
    // 
    this.txtEmptyIssueNBags.Location = new System.Drawing.Point(776, 486);
    this.txtEmptyIssueNBags.Name = "txtEmptyIssueNBags";
    this.txtEmptyIssueNBags.ReadOnly = true;
    this.txtEmptyIssueNBags.Size = new System.Drawing.Size(75, 20);
    this.txtEmptyIssueNBags.TabIndex = 1;
    this.txtEmptyIssueNBags.Text = "0";
    this.txtEmptyIssueNBags.Visible = false;
    this.txtEmptyIssueNBags.Leave += new System.EventHandler(this.txtEmptyIssueNBags_Leave);
    this.txtEmptyIssueNBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmptyIssueNBags_KeyPress);
    // 
    // groupBox5
    // 
    this.groupBox5.Controls.Add(this.txtAmtHDPEUsed);
    this.groupBox5.Controls.Add(this.txtNetRHDPEBags);
    this.groupBox5.Controls.Add(this.label21);
    this.groupBox5.Controls.Add(this.txtAmt1617);
    this.groupBox5.Controls.Add(this.txtAmt1516);
    this.groupBox5.Controls.Add(this.txtAmt1415);
    this.groupBox5.Controls.Add(this.label31);
    this.groupBox5.Controls.Add(this.label30);
    this.groupBox5.Controls.Add(this.txtAmtMill);
    this.groupBox5.Controls.Add(this.label29);
    this.groupBox5.Controls.Add(this.txtNetR1617);
    this.groupBox5.Controls.Add(this.txtNetR1516);
    this.groupBox5.Controls.Add(this.txtNetR1415);
    this.groupBox5.Controls.Add(this.label19);
    this.groupBox5.Controls.Add(this.label32);
    this.groupBox5.Controls.Add(this.label18);
    this.groupBox5.Controls.Add(this.txtNetRMill);
    this.groupBox5.Controls.Add(this.txtAmtTotBags);
    this.groupBox5.Controls.Add(this.txtAmtPDS);
    this.groupBox5.Controls.Add(this.txtAmtOnceUsed);
    this.groupBox5.Controls.Add(this.label14);
    this.groupBox5.Controls.Add(this.txtNetRBags);
    this.groupBox5.Controls.Add(this.txtNetRPDS);
    this.groupBox5.Controls.Add(this.txtNetROnceUsed);
    this.groupBox5.Controls.Add(this.label13);
    this.groupBox5.ForeColor = System.Drawing.Color.Blue;
    this.groupBox5.Location = new System.Drawing.Point(12, 314);
    this.groupBox5.Name = "groupBox5";
    this.groupBox5.Size = new System.Drawing.Size(1116, 106);
    this.groupBox5.TabIndex = 5;
    this.groupBox5.TabStop = false;
    // 
    // txtAmtHDPEUsed
    // 
    this.txtAmtHDPEUsed.Location = new System.Drawing.Point(935, 71);
    this.txtAmtHDPEUsed.Name = "txtAmtHDPEUsed";
    this.txtAmtHDPEUsed.ReadOnly = true;
    this.txtAmtHDPEUsed.Size = new System.Drawing.Size(70, 20);
    this.txtAmtHDPEUsed.TabIndex = 8;
    this.txtAmtHDPEUsed.Text = "0.00";
    // 
    // txtNetRHDPEBags
    // 
    this.txtNetRHDPEBags.Location = new System.Drawing.Point(935, 35);
    this.txtNetRHDPEBags.Name = "txtNetRHDPEBags";
    this.txtNetRHDPEBags.ReadOnly = true;
    this.txtNetRHDPEBags.Size = new System.Drawing.Size(70, 20);
    this.txtNetRHDPEBags.TabIndex = 3;
    this.txtNetRHDPEBags.Text = "0";
    // 
    // label21
    // 
    this.label21.AutoSize = true;
    this.label21.Location = new System.Drawing.Point(932, 16);
    this.label21.Name = "label21";
    this.label21.Size = new System.Drawing.Size(59, 13);
    this.label21.TabIndex = 13;
    this.label21.Text = "14 (रू.पै.में)";
    // 
    // txtAmt1617
    // 
    this.txtAmt1617.Location = new System.Drawing.Point(356, 71);
    this.txtAmt1617.Name = "txtAmt1617";
    this.txtAmt1617.ReadOnly = true;
    this.txtAmt1617.Size = new System.Drawing.Size(74, 20);
    this.txtAmt1617.TabIndex = 28;
    this.txtAmt1617.Text = "0.00";
    // 
    // txtAmt1516
    // 
    this.txtAmt1516.Location = new System.Drawing.Point(262, 71);
    this.txtAmt1516.Name = "txtAmt1516";
    this.txtAmt1516.ReadOnly = true;
    this.txtAmt1516.Size = new System.Drawing.Size(74, 20);
    this.txtAmt1516.TabIndex = 27;
    this.txtAmt1516.Text = "0.00";
    // 
    // txtAmt1415
    // 
    this.txtAmt1415.Location = new System.Drawing.Point(727, 71);
    this.txtAmt1415.Name = "txtAmt1415";
    this.txtAmt1415.ReadOnly = true;
    this.txtAmt1415.Size = new System.Drawing.Size(74, 20);
    this.txtAmt1415.TabIndex = 26;
    this.txtAmt1415.Text = "0.00";
    // 
    // label31
    // 
    this.label31.AutoSize = true;
    this.label31.Location = new System.Drawing.Point(361, 16);
    this.label31.Name = "label31";
    this.label31.Size = new System.Drawing.Size(74, 13);
    this.label31.TabIndex = 22;
    this.label31.Text = "55.00 (रू.पै.में)";
    // 
    // label30
    // 
    this.label30.AutoSize = true;
    this.label30.Location = new System.Drawing.Point(261, 16);
    this.label30.Name = "label30";
    this.label30.Size = new System.Drawing.Size(74, 13);
    this.label30.TabIndex = 21;
    this.label30.Text = "56.57 (रू.पै.में)";
    // 
    // txtAmtMill
    // 
    this.txtAmtMill.Location = new System.Drawing.Point(613, 67);
    this.txtAmtMill.Name = "txtAmtMill";
    this.txtAmtMill.ReadOnly = true;
    this.txtAmtMill.Size = new System.Drawing.Size(74, 20);
    this.txtAmtMill.TabIndex = 29;
    this.txtAmtMill.Text = "0.00";
    // 
    // label29
    // 
    this.label29.AutoSize = true;
    this.label29.Location = new System.Drawing.Point(730, 16);
    this.label29.Name = "label29";
    this.label29.Size = new System.Drawing.Size(74, 13);
    this.label29.TabIndex = 20;
    this.label29.Text = "49.68 (रू.पै.में)";
    // 
    // txtNetR1617
    // 
    this.txtNetR1617.Location = new System.Drawing.Point(355, 38);
    this.txtNetR1617.Name = "txtNetR1617";
    this.txtNetR1617.ReadOnly = true;
    this.txtNetR1617.Size = new System.Drawing.Size(74, 20);
    this.txtNetR1617.TabIndex = 18;
    this.txtNetR1617.Text = "0";
    // 
    // txtNetR1516
    // 
    this.txtNetR1516.Location = new System.Drawing.Point(262, 38);
    this.txtNetR1516.Name = "txtNetR1516";
    this.txtNetR1516.ReadOnly = true;
    this.txtNetR1516.Size = new System.Drawing.Size(74, 20);
    this.txtNetR1516.TabIndex = 17;
    this.txtNetR1516.Text = "0";
    // 
    // txtNetR1415
    // 
    this.txtNetR1415.Location = new System.Drawing.Point(726, 38);
    this.txtNetR1415.Name = "txtNetR1415";
    this.txtNetR1415.ReadOnly = true;
    this.txtNetR1415.Size = new System.Drawing.Size(74, 20);
    this.txtNetR1415.TabIndex = 16;
    this.txtNetR1415.Text = "0";
    // 
    // label19
    // 
    this.label19.AutoSize = true;
    this.label19.Location = new System.Drawing.Point(846, 16);
    this.label19.Name = "label19";
    this.label19.Size = new System.Drawing.Size(59, 13);
    this.label19.TabIndex = 12;
    this.label19.Text = "14 (रू.पै.में)";
    // 
    // label32
    // 
    this.label32.AutoSize = true;
    this.label32.Location = new System.Drawing.Point(620, 16);
    this.label32.Name = "label32";
    this.label32.Size = new System.Drawing.Size(59, 13);
    this.label32.TabIndex = 23;
    this.label32.Text = "14 (रू.पै.में)";
    // 
    // label18
    // 
    this.label18.AutoSize = true;
    this.label18.Location = new System.Drawing.Point(472, 16);
    this.label18.Name = "label18";
    this.label18.Size = new System.Drawing.Size(74, 13);
    this.label18.TabIndex = 11;
    this.label18.Text = "35.07 (रू.पै.में)";
    // 
    // txtNetRMill
    // 
    this.txtNetRMill.Location = new System.Drawing.Point(613, 38);
    this.txtNetRMill.Name = "txtNetRMill";
    this.txtNetRMill.ReadOnly = true;
    this.txtNetRMill.Size = new System.Drawing.Size(74, 20);
    this.txtNetRMill.TabIndex = 19;
    this.txtNetRMill.Text = "0";
    // 
    // txtAmtTotBags
    // 
    this.txtAmtTotBags.Location = new System.Drawing.Point(1022, 67);
    this.txtAmtTotBags.Name = "txtAmtTotBags";
    this.txtAmtTotBags.ReadOnly = true;
    this.txtAmtTotBags.Size = new System.Drawing.Size(70, 20);
    this.txtAmtTotBags.TabIndex = 10;
    this.txtAmtTotBags.Text = "0.00";
    // 
    // txtAmtPDS
    // 
    this.txtAmtPDS.Location = new System.Drawing.Point(841, 71);
    this.txtAmtPDS.Name = "txtAmtPDS";
    this.txtAmtPDS.ReadOnly = true;
    this.txtAmtPDS.Size = new System.Drawing.Size(70, 20);
    this.txtAmtPDS.TabIndex = 9;
    this.txtAmtPDS.Text = "0.00";
    // 
    // txtAmtOnceUsed
    // 
    this.txtAmtOnceUsed.Location = new System.Drawing.Point(472, 71);
    this.txtAmtOnceUsed.Name = "txtAmtOnceUsed";
    this.txtAmtOnceUsed.ReadOnly = true;
    this.txtAmtOnceUsed.Size = new System.Drawing.Size(70, 20);
    this.txtAmtOnceUsed.TabIndex = 7;
    this.txtAmtOnceUsed.Text = "0.00";
    // 
    // label14
    // 
    this.label14.AutoSize = true;
    this.label14.ForeColor = System.Drawing.Color.Blue;
    this.label14.Location = new System.Drawing.Point(6, 74);
    this.label14.Name = "label14";
    this.label14.Size = new System.Drawing.Size(84, 13);
    this.label14.TabIndex = 5;
    this.label14.Text = "बारदाने की राशि :";
    // 
    // txtNetRBags
    // 
    this.txtNetRBags.Location = new System.Drawing.Point(1022, 35);
    this.txtNetRBags.Name = "txtNetRBags";
    this.txtNetRBags.ReadOnly = true;
    this.txtNetRBags.Size = new System.Drawing.Size(70, 20);
    this.txtNetRBags.TabIndex = 5;
    this.txtNetRBags.Text = "0";
    // 
    // txtNetRPDS
    // 
    this.txtNetRPDS.Location = new System.Drawing.Point(840, 35);
    this.txtNetRPDS.Name = "txtNetRPDS";
    this.txtNetRPDS.ReadOnly = true;
    this.txtNetRPDS.Size = new System.Drawing.Size(70, 20);
    this.txtNetRPDS.TabIndex = 4;
    this.txtNetRPDS.Text = "0";
    // 
    // txtNetROnceUsed
    // 
    this.txtNetROnceUsed.Location = new System.Drawing.Point(466, 38);
    this.txtNetROnceUsed.Name = "txtNetROnceUsed";
    this.txtNetROnceUsed.ReadOnly = true;
    this.txtNetROnceUsed.Size = new System.Drawing.Size(70, 20);
    this.txtNetROnceUsed.TabIndex = 2;
    this.txtNetROnceUsed.Text = "0";
    // 
    // label13
    // 
    this.label13.AutoSize = true;
    this.label13.ForeColor = System.Drawing.Color.Blue;
    this.label13.Location = new System.Drawing.Point(5, 38);
    this.label13.Name = "label13";
    this.label13.Size = new System.Drawing.Size(153, 13);
    this.label13.TabIndex = 0;
    this.label13.Text = "उपार्जन केन्द्र के शेष बचे बारदानें :";
    // 
    // txtAmt1314
    // 
    this.txtAmt1314.Location = new System.Drawing.Point(258, 480);
    this.txtAmt1314.Name = "txtAmt1314";
    this.txtAmt1314.ReadOnly = true;
    this.txtAmt1314.Size = new System.Drawing.Size(74, 20);
    this.txtAmt1314.TabIndex = 25;
    this.txtAmt1314.Text = "0.00";
    this.txtAmt1314.Visible = false;
    // 
    // label28
    // 
    this.label28.AutoSize = true;
    this.label28.Location = new System.Drawing.Point(308, 471);
    this.label28.Name = "label28";
    this.label28.Size = new System.Drawing.Size(74, 13);
    this.label28.TabIndex = 13;
    this.label28.Text = "63.66 (रू.पै.में)";
    this.label28.Visible = false;
    // 
    // txtNetR1314
    // 
    this.txtNetR1314.Location = new System.Drawing.Point(224, 463);
    this.txtNetR1314.Name = "txtNetR1314";
    this.txtNetR1314.ReadOnly = true;
    this.txtNetR1314.Size = new System.Drawing.Size(74, 20);
    this.txtNetR1314.TabIndex = 15;
    this.txtNetR1314.Text = "0";
    this.txtNetR1314.Visible = false;
    // 
    // txtAmt1213
    // 
    this.txtAmt1213.Location = new System.Drawing.Point(105, 455);
    this.txtAmt1213.Name = "txtAmt1213";
    this.txtAmt1213.ReadOnly = true;
    this.txtAmt1213.Size = new System.Drawing.Size(74, 20);
    this.txtAmt1213.TabIndex = 24;
    this.txtAmt1213.Text = "0.00";
    this.txtAmt1213.Visible = false;
    // 
    // txtNetR1213
    // 
    this.txtNetR1213.Location = new System.Drawing.Point(33, 454);
    this.txtNetR1213.Name = "txtNetR1213";
    this.txtNetR1213.ReadOnly = true;
    this.txtNetR1213.Size = new System.Drawing.Size(74, 20);
    this.txtNetR1213.TabIndex = 14;
    this.txtNetR1213.Text = "0";
    this.txtNetR1213.Visible = false;
    // 
    // label17
    // 
    this.label17.AutoSize = true;
    this.label17.Location = new System.Drawing.Point(211, 474);
    this.label17.Name = "label17";
    this.label17.Size = new System.Drawing.Size(74, 13);
    this.label17.TabIndex = 10;
    this.label17.Text = "50.41 (रू.पै.में)";
    this.label17.Visible = false;
    // 
    // txtAmtNewBags
    // 
    this.txtAmtNewBags.Location = new System.Drawing.Point(742, 437);
    this.txtAmtNewBags.Name = "txtAmtNewBags";
    this.txtAmtNewBags.ReadOnly = true;
    this.txtAmtNewBags.Size = new System.Drawing.Size(74, 20);
    this.txtAmtNewBags.TabIndex = 6;
    this.txtAmtNewBags.Text = "0.00";
    this.txtAmtNewBags.Visible = false;
    // 
    // txtNetRNewBags
    // 
    this.txtNetRNewBags.Location = new System.Drawing.Point(742, 437);
    this.txtNetRNewBags.Name = "txtNetRNewBags";
    this.txtNetRNewBags.ReadOnly = true;
    this.txtNetRNewBags.Size = new System.Drawing.Size(74, 20);
    this.txtNetRNewBags.TabIndex = 1;
    this.txtNetRNewBags.Text = "0";
    this.txtNetRNewBags.Visible = false;
    // 
    // groupBox6
    // 
    this.groupBox6.Controls.Add(this.cmdClose);
    this.groupBox6.Controls.Add(this.cmdSave);
    this.groupBox6.Location = new System.Drawing.Point(420, 477);
    this.groupBox6.Name = "groupBox6";
    this.groupBox6.Size = new System.Drawing.Size(300, 60);
    this.groupBox6.TabIndex = 6;
    this.groupBox6.TabStop = false;
    // 
    // groupBox7
    // 
    this.groupBox7.Controls.Add(this.txtBagsNetAmt);
    this.groupBox7.Controls.Add(this.label15);
    this.groupBox7.Location = new System.Drawing.Point(420, 428);
    this.groupBox7.Name = "groupBox7";
    this.groupBox7.Size = new System.Drawing.Size(300, 43);
    this.groupBox7.TabIndex = 7;
    this.groupBox7.TabStop = false;
    // 
    // txtBagsNetAmt
    // 
    this.txtBagsNetAmt.Location = new System.Drawing.Point(169, 16);
    this.txtBagsNetAmt.Name = "txtBagsNetAmt";
    this.txtBagsNetAmt.ReadOnly = true;
    this.txtBagsNetAmt.Size = new System.Drawing.Size(100, 20);
    this.txtBagsNetAmt.TabIndex = 1;
    this.txtBagsNetAmt.Text = "0.00";
    // 
    // label15
    // 
    this.label15.AutoSize = true;
    this.label15.ForeColor = System.Drawing.Color.Blue;
    this.label15.Location = new System.Drawing.Point(15, 16);
    this.label15.Name = "label15";
    this.label15.Size = new System.Drawing.Size(108, 13);
    this.label15.TabIndex = 0;
    this.label15.Text = "नेट भुगतान योग्य राशि :";
    // 
    // groupBox8
    // 
    this.groupBox8.Controls.Add(this.txtDamageHDPEBags);
    this.groupBox8.Controls.Add(this.txtDamage1617);
    this.groupBox8.Controls.Add(this.txtDamage1516);
    this.groupBox8.Controls.Add(this.txtDamage1415);
    this.groupBox8.Controls.Add(this.txtDamageTotalBags);
    this.groupBox8.Controls.Add(this.txtDamageMill);
    this.groupBox8.Controls.Add(this.txtDamagePDSBags);
    this.groupBox8.Controls.Add(this.txtDamageJuteOLDBags);
    this.groupBox8.Controls.Add(this.label22);
    this.groupBox8.Location = new System.Drawing.Point(12, 257);
    this.groupBox8.Name = "groupBox8";
    this.groupBox8.Size = new System.Drawing.Size(1116, 53);
    this.groupBox8.TabIndex = 8;
    this.groupBox8.TabStop = false;
    // 
    // txtDamageHDPEBags
    // 
    this.txtDamageHDPEBags.Location = new System.Drawing.Point(935, 21);
    this.txtDamageHDPEBags.Name = "txtDamageHDPEBags";
    this.txtDamageHDPEBags.ReadOnly = true;
    this.txtDamageHDPEBags.Size = new System.Drawing.Size(70, 20);
    this.txtDamageHDPEBags.TabIndex = 3;
    this.txtDamageHDPEBags.Text = "0";
    // 
    // txtDamage1617
    // 
    this.txtDamage1617.Location = new System.Drawing.Point(359, 21);
    this.txtDamage1617.Name = "txtDamage1617";
    this.txtDamage1617.ReadOnly = true;
    this.txtDamage1617.Size = new System.Drawing.Size(74, 20);
    this.txtDamage1617.TabIndex = 10;
    this.txtDamage1617.Text = "0";
    // 
    // txtDamage1516
    // 
    this.txtDamage1516.Location = new System.Drawing.Point(264, 21);
    this.txtDamage1516.Name = "txtDamage1516";
    this.txtDamage1516.ReadOnly = true;
    this.txtDamage1516.Size = new System.Drawing.Size(74, 20);
    this.txtDamage1516.TabIndex = 9;
    this.txtDamage1516.Text = "0";
    // 
    // txtDamage1415
    // 
    this.txtDamage1415.Location = new System.Drawing.Point(731, 21);
    this.txtDamage1415.Name = "txtDamage1415";
    this.txtDamage1415.ReadOnly = true;
    this.txtDamage1415.Size = new System.Drawing.Size(74, 20);
    this.txtDamage1415.TabIndex = 8;
    this.txtDamage1415.Text = "0";
    // 
    // txtDamageTotalBags
    // 
    this.txtDamageTotalBags.Location = new System.Drawing.Point(1022, 21);
    this.txtDamageTotalBags.Name = "txtDamageTotalBags";
    this.txtDamageTotalBags.ReadOnly = true;
    this.txtDamageTotalBags.Size = new System.Drawing.Size(72, 20);
    this.txtDamageTotalBags.TabIndex = 5;
    this.txtDamageTotalBags.Text = "0";
    // 
    // txtDamageMill
    // 
    this.txtDamageMill.Location = new System.Drawing.Point(612, 19);
    this.txtDamageMill.Name = "txtDamageMill";
    this.txtDamageMill.ReadOnly = true;
    this.txtDamageMill.Size = new System.Drawing.Size(74, 20);
    this.txtDamageMill.TabIndex = 11;
    this.txtDamageMill.Text = "0";
    // 
    // txtDamagePDSBags
    // 
    this.txtDamagePDSBags.Location = new System.Drawing.Point(843, 21);
    this.txtDamagePDSBags.Name = "txtDamagePDSBags";
    this.txtDamagePDSBags.ReadOnly = true;
    this.txtDamagePDSBags.Size = new System.Drawing.Size(72, 20);
    this.txtDamagePDSBags.TabIndex = 4;
    this.txtDamagePDSBags.Text = "0";
    // 
    // txtDamageJuteOLDBags
    // 
    this.txtDamageJuteOLDBags.Location = new System.Drawing.Point(473, 21);
    this.txtDamageJuteOLDBags.Name = "txtDamageJuteOLDBags";
    this.txtDamageJuteOLDBags.ReadOnly = true;
    this.txtDamageJuteOLDBags.Size = new System.Drawing.Size(72, 20);
    this.txtDamageJuteOLDBags.TabIndex = 2;
    this.txtDamageJuteOLDBags.Text = "0";
    // 
    // label22
    // 
    this.label22.AutoSize = true;
    this.label22.ForeColor = System.Drawing.Color.Blue;
    this.label22.Location = new System.Drawing.Point(6, 24);
    this.label22.Name = "label22";
    this.label22.Size = new System.Drawing.Size(71, 13);
    this.label22.TabIndex = 0;
    this.label22.Text = "डेमेज बारदाने :";
    // 
    // txtDamage1314
    // 
    this.txtDamage1314.Location = new System.Drawing.Point(258, 457);
    this.txtDamage1314.Name = "txtDamage1314";
    this.txtDamage1314.ReadOnly = true;
    this.txtDamage1314.Size = new System.Drawing.Size(74, 20);
    this.txtDamage1314.TabIndex = 7;
    this.txtDamage1314.Text = "0";
    this.txtDamage1314.Visible = false;
    // 
    // txtDamage1213
    // 
    this.txtDamage1213.Location = new System.Drawing.Point(33, 480);
    this.txtDamage1213.Name = "txtDamage1213";
    this.txtDamage1213.ReadOnly = true;
    this.txtDamage1213.Size = new System.Drawing.Size(74, 20);
    this.txtDamage1213.TabIndex = 6;
    this.txtDamage1213.Text = "0";
    this.txtDamage1213.Visible = false;
    // 
    // txtDamageJuteBags
    // 
    this.txtDamageJuteBags.Location = new System.Drawing.Point(857, 504);
    this.txtDamageJuteBags.Name = "txtDamageJuteBags";
    this.txtDamageJuteBags.ReadOnly = true;
    this.txtDamageJuteBags.Size = new System.Drawing.Size(74, 20);
    this.txtDamageJuteBags.TabIndex = 1;
    this.txtDamageJuteBags.Text = "0";
    this.txtDamageJuteBags.Visible = false;
    // 
    // frmGunnyBagsRemaining
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(1222, 578);
    this.Controls.Add(this.txtAmt1314);
    this.Controls.Add(this.txtDamage1314);
    this.Controls.Add(this.label28);
    this.Controls.Add(this.txtEmptyIssue1314);
    this.Controls.Add(this.txtRemaining1314);
    this.Controls.Add(this.txtDamageJuteBags);
    this.Controls.Add(this.txtDamage1213);
    this.Controls.Add(this.txtNetR1314);
    this.Controls.Add(this.txtIssue1314);
    this.Controls.Add(this.txtRemaining1213);
    this.Controls.Add(this.txtEmptyIssue1213);
    this.Controls.Add(this.txtRemainingNewBags);
    this.Controls.Add(this.txtEmptyIssueNBags);
    this.Controls.Add(this.groupBox8);
    this.Controls.Add(this.txtRecv1314);
    this.Controls.Add(this.label17);
    this.Controls.Add(this.txtRecvNewBags);
    this.Controls.Add(this.txtNetRNewBags);
    this.Controls.Add(this.txtAmt1213);
    this.Controls.Add(this.groupBox7);
    this.Controls.Add(this.groupBox6);
    this.Controls.Add(this.groupBox5);
    this.Controls.Add(this.txtAmtNewBags);
    this.Controls.Add(this.groupBox4);
    this.Controls.Add(this.txtIssueNewBags);
    this.Controls.Add(this.groupBox3);
    this.Controls.Add(this.txtIssue1213);
    this.Controls.Add(this.txtNetR1213);
    this.Controls.Add(this.groupBox2);
    this.Controls.Add(this.label23);
    this.Controls.Add(this.label4);
    this.Controls.Add(this.groupBox1);
    this.Controls.Add(this.txtRecv1213);
    this.Controls.Add(this.label7);
    this.Name = "frmGunnyBagsRemaining";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "बारदानो का विवरण";
    this.Load += new System.EventHandler(this.GunnyBagsRemaining_Load);
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    this.groupBox2.ResumeLayout(false);
    this.groupBox2.PerformLayout();
    this.groupBox3.ResumeLayout(false);
    this.groupBox3.PerformLayout();
    this.groupBox4.ResumeLayout(false);
    this.groupBox4.PerformLayout();
    this.groupBox5.ResumeLayout(false);
    this.groupBox5.PerformLayout();
    this.groupBox6.ResumeLayout(false);
    this.groupBox7.ResumeLayout(false);
    this.groupBox7.PerformLayout();
    this.groupBox8.ResumeLayout(false);
    this.groupBox8.PerformLayout();
    this.ResumeLayout(false);
    this.PerformLayout();
}

#endregion
   
}
}

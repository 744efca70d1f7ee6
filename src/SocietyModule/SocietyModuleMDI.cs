/*
 * Holds the state of the application's main Windows Forms window as one part of the partial class
 * SocietyModuleMDI: a few public constants, a block of private double fields grouped by shared
 * prefixes and suffixes, and the controls that make up the window, from the menu and status strips
 * to text boxes, labels, group boxes, list views and a timer. Every part of a partial class
 * compiles into one type, so each method in any part sees these private fields directly and shares
 * one set of values per form instance. Apart from the constants nothing here has an initializer,
 * so each control field is null and each double is 0.0 until some member of the class assigns it.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class SocietyModuleMDI : Form
    {
        #region class_members

        /// <summary>
        /// Public and not readonly, so any code holding the form can read this Label or overwrite
        /// the field itself. Overwriting only changes what the field points to: a Label already
        /// placed in a Controls collection stays on screen, and a new one appears only once it is
        /// added to a container.
        /// </summary>
        public Label lblmain;
        /// <summary>
        /// A const is a compile-time value that the compiler copies into every expression naming
        /// it, including in other assemblies, so a change takes effect there only after those
        /// assemblies are rebuilt. It is an Int32, so dividing it by another integer truncates; for
        /// example bonus / 3 yields 73, not 73.33.
        /// </summary>
        public const Int32 bonus = 220;
        /// <summary>
        /// As a double it turns arithmetic with Int32 operands into floating point, so bonus *
        /// bonusPaymentFactor is 110.0. Casting such a product back to Int32 truncates toward zero,
        /// so 221 * 0.5 = 110.5 becomes 110, and Math.Round also gives 110 because its default mode
        /// rounds a half to the even neighbour.
        /// </summary>
        public const double bonusPaymentFactor = 0.5;
        /// <summary>
        /// The three disable constants are separate Int32 values for year, month and day rather
        /// than one DateTime, because C# allows const only for built-in numeric, bool, char, string
        /// and enum types, and DateTime is none of them. Passing them to new DateTime(year, month,
        /// day) checks the combination only at run time.
        /// </summary>
        public const Int32 disableYear = 2009;
        /// <summary>
        /// Month is 1-based, as the DateTime constructor expects; a value of 0 or 13 makes that
        /// constructor throw ArgumentOutOfRangeException rather than roll over into another year.
        /// </summary>
        public const Int32 disableMonth = 2;
        /// <summary>
        /// The day must exist in the given month of the given year, so a value such as 30 with
        /// month 2 would throw in the DateTime constructor; the current three values form a valid
        /// day.
        /// </summary>
        public const Int32 disableDate = 15;

        /// <summary>
        /// First of three five-field groups that share the prefixes m, p, s, oB and nB, here with
        /// the suffix Mill; the FCI and SK groups below repeat the same prefixes in the same order.
        /// All are doubles, so sums of decimal quantities carry binary rounding: 0.1 + 0.2
        /// evaluates to 0.30000000000000004. Compare such totals with a tolerance, or round them
        /// before showing or storing them.
        /// </summary>
        double mMill;
        double pMill;
        double sMill;
        double oBMill;
        double nBMill;

        /// <summary>
        /// Matches the Mill group prefix for prefix. Like every instance field of a Form subclass,
        /// these belong to one form object, so two open instances of this window would each keep
        /// their own separate totals.
        /// </summary>
        double mFCI;
        double pFCI;
        double sFCI;
        double oBFCI;
        double nBFCI;

        /// <summary>
        /// Last of the five-prefix groups. A double field that is never assigned stays 0.0 rather
        /// than NaN, so a zero read from here cannot by itself tell an untouched field apart from a
        /// computed total of zero.
        /// </summary>
        double mSK;
        double pSK;
        double sSK;
        double oBSK;
        double nBSK;

        /// <summary>
        /// Only the m, p and s prefixes appear with the Re suffix; there are no oB or nB fields for
        /// it, so logic that walks all five prefixes uniformly has nothing to read or write for
        /// those two here.
        /// </summary>
        double mRe;
        double pRe;
        double sRe;

        /// <summary>
        /// These three share their words with the text boxes txtMotaPaddy, txtPatlaPaddy and
        /// txtSarnaPaddy declared below, but nothing ties a double to a TextBox: a value appears in
        /// a box only when code assigns a string to its Text, and edits in the box never flow back
        /// into these fields on their own.
        /// </summary>
        double Mota;
        double Patla;
        double Sarna;

        /// <summary>
        /// Starts four New/Old pairs, with the stems bRe, bU and bIss followed by the bare pair
        /// bNew and bOld. Each pair is two independent doubles; nothing in these declarations keeps
        /// the two halves consistent with each other or with any total.
        /// </summary>
        double bReNew;
        double bReOld;

        double bUNew;
        double bUOld;

        double bIssNew;
        double bIssOld;

        /// <summary>
        /// As with every double in this block, turning a value into a whole count needs care: an
        /// (Int32) cast truncates, so 12.9 becomes 12, while Math.Round gives 13. A value outside
        /// the Int32 range makes an unchecked cast produce an unspecified result instead of raising
        /// an error.
        /// </summary>
        double bNew;
        double bOld;

        #endregion class_members

        #region windows_Fields

        /// <summary>
        /// The menu hierarchy is not expressed by these declarations. Which item sits in which
        /// DropDownItems collection, and in what order, is decided where the items are added to one
        /// another, so the order of fields in this region says nothing about how the menus are laid
        /// out.
        /// </summary>
        private MenuStrip menuStrip;
        /// <summary>
        /// A StatusStrip lays out its items left to right and can show ToolStripStatusLabel items
        /// such as SLbl and SDate. Like every control here, it may only be changed on the thread
        /// that created the window, so background work has to pass updates through the form's
        /// Invoke or BeginInvoke.
        /// </summary>
        private StatusStrip statusStrip;
        /// <summary>
        /// Separators only draw a dividing line and raise no click of their own. The numbers in
        /// their names are part of the identifier only and do not fix where a separator sits.
        /// </summary>
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem PraaptiMenu;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        /// <summary>
        /// The field has the same name as its type. In an expression such as
        /// ToolTip.SetToolTip(...), C# resolves the name to this field's instance, while in a type
        /// position, as in this declaration, it still names System.Windows.Forms.ToolTip. The
        /// instance must be non-null before any tip can be attached to a control.
        /// </summary>
        private ToolTip ToolTip;
        private ToolStripMenuItem issueToolStripMenuItem;
        private ToolStripMenuItem paddyIssueToMillerToolStripMenuItem;
        private ToolStripMenuItem paddyIssueFCISangrahanaKendraToolStripMenuItem;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator17;
        /// <summary>
        /// C# accepts Unicode letters and combining marks in identifiers, so these Devanagari names
        /// compile like any English one. Searching for or renaming them has to match the exact
        /// code-point sequence, since strings that look alike on screen can differ in their
        /// combining characters.
        /// </summary>
        private ToolStripMenuItem बदकरToolStripMenuItem;
        private ToolStripMenuItem मसटरटबलसमटनकरToolStripMenuItem;
        private ToolStripMenuItem नयToolStripMenuItem2;
        private ToolStripMenuItem नयToolStripMenuItem3;
        private ToolStripMenuItem नयToolStripMenuItem5;
        private ToolStripMenuItem सगरहणकनदरकधनपरदनToolStripMenuItem;
        private ToolStripMenuItem नयToolStripMenuItem6;
        private ToolStripMenuItem सहयतToolStripMenuItem;
        private ToolStripMenuItem परToolStripMenuItem;
        private ToolStripMenuItem ममपरटकरToolStripMenuItem;
        private ToolStripMenuItem टरसपरटरटबलToolStripMenuItem;
        private ToolStripMenuItem ReportsMenu;
        private ToolStripMenuItem दनकधनपरपतववरणToolStripMenuItem;
        private ToolStripMenuItem दनकमलरकपरदयधनकववरणToolStripMenuItem;
        private ToolStripMenuItem एफसआईकपरदयधनकदनकववरणToolStripMenuItem;
        private ToolStripMenuItem सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem;
        private ToolStripMenuItem ममपरटToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem totalSummaryReportToolStripMenuItem;
        private ToolStripMenuItem pawatiPrintToolStripMenuItem;
        /// <summary>
        /// A numbered name like this says nothing about the item's caption or purpose. Its Text
        /// property and the handler attached to its Click event are what identify it at run time.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem डटपरपतकररToolStripMenuItem;
        private ToolStripMenuItem डटभजToolStripMenuItem;
        private ToolStripMenuItem बकअपToolStripMenuItem;
        private ToolStripMenuItem gunnyBagsIssueToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// A ToolStripStatusLabel is a ToolStripItem, not a Control, so it has no Invoke of its
        /// own; updates from another thread have to go through the strip that owns it or through
        /// the form.
        /// </summary>
        private ToolStripStatusLabel SLbl;
        private ToolStripMenuItem optionToolStripMenuItem;
        private ToolStripMenuItem बरदनपरपतकववरणToolStripMenuItem;
        private ToolStripMenuItem कसनववरणसचToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem एरयरToolStripMenuItem;
        private ToolStripMenuItem बनसएरयरकगणनToolStripMenuItem;
        private ToolStripMenuItem बनसएरयरचकपरटगToolStripMenuItem;
        private ToolStripMenuItem बनसएरयररपरटToolStripMenuItem;
        private ToolStripMenuItem डलवरआरडरनरसतकरToolStripMenuItem;
        private ToolStripMenuItem नयToolStripMenuItem;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem बलToolStripMenuItem;
        private ToolStripMenuItem एफसआईकपरदयधनहतदयकToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem सगरहणकनदरकपरदयधनकदयकToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem मलकपरदयधनकदयकToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem fgfghfToolStripMenuItem;
        private ToolStripMenuItem सफ़टवयरकफइनलईजकरToolStripMenuItem;
        private ToolStripMenuItem मलनरपरटToolStripMenuItem;
        private ToolStripMenuItem ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem;
        /// <summary>
        /// Among the namespaces imported here, only System.Windows.Forms defines a Timer, so this
        /// is the Windows Forms timer. Its Tick runs on the UI thread, so long work inside the
        /// handler freezes the window until it returns. It fires only while Enabled is true or
        /// after Start, with Interval in milliseconds, and ticks that come due while the thread is
        /// busy do not queue up one per interval.
        /// </summary>
        private Timer timerAutoBkp;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem सफटवयरसचलनसमबनधसहयतToolStripMenuItem;
        private ToolStripMenuItem सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem;
        private ToolStripMenuItem ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripMenuItem परचनरसतकरToolStripMenuItem;
        private ToolStripMenuItem मलनकरयवहToolStripMenuItem;
        private ToolStripMenuItem अतरयकतपरकरयवहकरToolStripMenuItem;
        private ToolStripMenuItem अबकToolStripMenuItem;
        private ToolStripMenuItem ससयटएफसआईमलनरपरटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripMenuItem ससयटसएकजरकतएफसआईToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem शरटजकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem फइनलईजशनसरटफकटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripMenuItem कसलडटबलToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripMenuItem शषबचबरदनकToolStripMenuItem;
        private ToolStripMenuItem कसनकगवकनमबदलToolStripMenuItem;
        private ToolStripMenuItem इटरनटसToolStripMenuItem;
        private ToolStripMenuItem डउनलडकयToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator45;
        private ToolStripSeparator toolStripSeparator46;
        private ToolStripSeparator toolStripSeparator47;
        private ToolStripMenuItem इटरनटकToolStripMenuItem;
        private ToolStripMenuItem उपलडकरनकलयफईलबनयToolStripMenuItem;
        private ToolStripMenuItem AddVillageNItsFarmersMenuItem;
        private ToolStripSeparator toolStripSeparator48;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripMenuItem एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem;
        private ToolStripMenuItem स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator51;
        private ToolStripMenuItem toolStripMenuItemBonus;
        private ToolStripMenuItem बनसपरमणपतरToolStripMenuItem;
        private ToolStripMenuItem बनसपरमणपतरजरकरToolStripMenuItem;
        private ToolStripMenuItem बनसपरमणपतरपरटकरToolStripMenuItem;
        private ToolStripMenuItem menuItemGenBonusCert;
        private ToolStripMenuItem धनआवकपरचबनए31012009कलयToolStripMenuItem;
        private ToolStripMenuItem आवकपरचसधनपरपतकरToolStripMenuItem;
        private ToolStripMenuItem धनआवकपरचपरटकरToolStripMenuItem;
        private ToolStripMenuItem बनसचकपरटकरToolStripMenuItem;
        private ToolStripMenuItem बनसचकबनएToolStripMenuItem;
        private ToolStripMenuItem रपयपरतकवटलकToolStripMenuItem;
        private ToolStripMenuItem रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem;
        private ToolStripMenuItem डटबसरसटरकरToolStripMenuItem;
        private ToolStripMenuItem कसनसधनपरपतToolStripMenuItem;
        private ToolStripMenuItem ChequeRollEntryMenuItem;
        private ToolStripMenuItem धनपरपतमसशधनToolStripMenuItem;
        private ToolStripMenuItem PrintChequeMenuItem;
        private ToolStripMenuItem CancelChequeMenuItem;
        private ToolStripMenuItem EditIssueToMillerAfterWtMenuItem;
        private ToolStripSeparator toolStripSeparator55;
        private ToolStripMenuItem EditIssueToSKMenuItem;
        private ToolStripSeparator toolStripSeparator56;
        private ToolStripMenuItem EditIssueToFCIMenuItem;
        private ToolStripSeparator toolStripSeparator57;
        private ToolStripMenuItem EditIssueToMillerMenuItem;
        private ToolStripSeparator toolStripSeparator58;
        private ToolStripSeparator toolStripSeparator59;
        private ToolStripMenuItem EditGunnyBagsReceiptMenuItem;
        private ToolStripSeparator toolStripSeparator60;
        private ToolStripMenuItem EditGunnyBagsIssueMenuItem;
        private ToolStripSeparator toolStripSeparator61;
        private ToolStripMenuItem PaddyPurchaseFromOtherSourcesMenuItem;
        private ToolStripSeparator toolStripSeparatorBeforeMarketPurchase;
        /// <summary>
        /// A ToolStripMenuItem raises Click for a mouse choice, for keyboard navigation and for its
        /// ShortcutKeys combination alike. A condition meant to govern the action therefore belongs
        /// in the Click handler, or in the item's Enabled state, rather than on a single input
        /// path.
        /// </summary>
        private ToolStripMenuItem ConfirmRecordsMenuItem;
        private ToolStripSeparator toolStripSeparator62;
        private ToolStripMenuItem बरदनपरपतकववरणToolStripMenuItem1;
        private ToolStripMenuItem बरदनजरकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator63;
        private ToolStripMenuItem बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator52;
        private ToolStripMenuItem डएमओकजरबरदनकववरणToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem मलरकपरदयधनकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator49;
        private ToolStripMenuItem डओकवरदधपरदयधनकसथतToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator54;
        private ToolStripMenuItem चकसमबनधजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem कसनकपरदयचककजनकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator64;
        private ToolStripMenuItem नरसतहएचककववरणToolStripMenuItem;
        private ToolStripMenuItem BankReconciliationReportMenuItem;
        private ToolStripMenuItem taulToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem MarketPurchaseReportMenuItem;
        private ToolStripMenuItem नरसतहएडओकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator65;
        private ToolStripMenuItem धनआवकपरचनरसतकरToolStripMenuItem;
        private ToolStripMenuItem धनआवकपरचबनए31012010कलयToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator66;
        private ToolStripMenuItem धनआवकपरचपरटकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator67;
        private ToolStripMenuItem आवकपरचसधनपरपतकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator68;
        private ToolStripMenuItem लकगदवरधनपरपतमसशधनToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator70;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator71;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem नयToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator72;
        private ToolStripMenuItem कसनसबरदनकपरपतToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator73;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator74;
        private ToolStripMenuItem चकपरटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator75;
        private ToolStripMenuItem चकनरसतकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator69;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem मलरकपरदयधनकवसToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator76;
        private ToolStripMenuItem बचहएबरदनकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator77;
        private ToolStripSeparator toolStripSeparator78;
        private ToolStripMenuItem बनसचकनरसतकरToolStripMenuItem;
        private ToolStripMenuItem कसनकपरदयबनसकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator79;
        private ToolStripSeparator toolStripSeparator81;
        private ToolStripSeparator toolStripSeparator82;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem2;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator83;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem बनसचककगणनकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator84;
        private ToolStripMenuItem उपरजनकनदरकइटरनटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator85;
        private ToolStripSeparator toolStripSeparator86;
        private ToolStripMenuItem बकसकरलमलनहतदनकरपरटToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator87;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator89;
        private ToolStripMenuItem नयToolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator90;
        private ToolStripMenuItem धनपरपतमसशधनToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripSeparator toolStripSeparator91;
        private ToolStripSeparator toolStripSeparator92;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem4;
        private ToolStripMenuItem नयToolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator94;
        private ToolStripMenuItem पजयनपरमणपतरToolStripMenuItem;
        private Label label1;
        /// <summary>
        /// A GroupBox is a container. Setting its Enabled to false disables every child, and
        /// setting its Visible to false hides them, without changing the children's own Enabled or
        /// Visible values.
        /// </summary>
        private GroupBox groupBox2;
        private Label label4;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Text boxes hold strings only. Reading a number with double.Parse throws on empty or
        /// non-numeric text and follows the current culture's decimal separator, so "1,5" and "1.5"
        /// can parse differently on machines with different regional settings; double.TryParse
        /// returns false instead of throwing.
        /// </summary>
        private TextBox txtTotalPaddy;
        private TextBox txtSarnaPaddy;
        private TextBox txtPatlaPaddy;
        private TextBox txtMotaPaddy;
        private Label label5;
        private GroupBox groupBox3;
        /// <summary>
        /// Public, unlike most controls here, so another class holding the form can reach it
        /// directly. Hiding or disabling it affects every control inside it at once.
        /// </summary>
        public GroupBox groupBox1;
        /// <summary>
        /// Click fires for mouse clicks and for keyboard activation with Space, and also for Enter
        /// when the button is the form's AcceptButton; it does not fire while the button is
        /// disabled.
        /// </summary>
        private Button btnRefresh;
        private ToolStripMenuItem toolStripAccount;
        private ToolStripMenuItem समरथनमलयअनसरपरपतरशToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator96;
        private ToolStripMenuItem धनउपरजनहतवययToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator99;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem नयToolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator97;
        private ToolStripMenuItem सशधनToolStripMenuItem;
        private ToolStripMenuItem अकउटसमबनधजनकरToolStripMenuItem;
        private ToolStripMenuItem धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator98;
        private ToolStripSeparator toolStripSeparator100;
        private ToolStripMenuItem धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator101;
        private ToolStripMenuItem धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem;
        private GroupBox groupBox4;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label11;
        private ToolStripMenuItem आवकपरचकभतकसतयपनToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator102;
        private ToolStripSeparator toolStripSeparator103;
        private ToolStripMenuItem समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator104;
        private ToolStripMenuItem भरबरदनबदलनToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator105;
        private ToolStripMenuItem धनपरपतकबरदनमसशधनकववरणToolStripMenuItem;
        private ToolStripMenuItem ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem;
        private ToolStripMenuItem सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator106;
        private ToolStripMenuItem दनकवरधनकभतकसकधकपरवषटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator107;
        private ToolStripMenuItem कसनववरणसचToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator109;
        private ToolStripMenuItem कसनकऋणपसतककववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator110;
        private ToolStripMenuItem कसनसऋणवसलसमबनधजनकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator111;
        private ToolStripMenuItem कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem;
        private ToolStripMenuItem कसनकपरदयबनसकववरणToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem बजनगमककसनकपरदयबनसकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator88;
        private ToolStripMenuItem चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator95;
        private ToolStripMenuItem चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1;
        private ToolStripMenuItem धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator53;
        private ToolStripMenuItem धनकभतकसकधकपरवषटकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator80;
        private ToolStripMenuItem धनकमनकअमनकभतकसकधकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator93;
        private ToolStripSeparator toolStripSeparator108;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator112;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator113;
        private ToolStripSeparator toolStripSeparator114;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator115;
        private ToolStripMenuItem कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator116;
        private ToolStripMenuItem कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator117;
        private ToolStripMenuItem बकमलनहतदनकरपरटToolStripMenuItem;
        private ToolStripMenuItem बकसकरलबनएToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator119;
        private ToolStripMenuItem कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator120;
        private ToolStripMenuItem बकमलनहतदनकरपरटToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator118;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripSeparator toolStripSeparator121;
        private ToolStripMenuItem ऑनलइनभगतनबनएToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripSeparator toolStripSeparator122;
        private ToolStripSeparator toolStripSeparator123;
        private ToolStripMenuItem कसनकनममसशधनToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator124;
        private ToolStripMenuItem मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem;
        /// <summary>
        /// Setting Text here changes only what is shown. If the text comes from a DateTime,
        /// ToString without a format string uses the current culture's pattern, so the same moment
        /// can read differently on machines with different regional settings.
        /// </summary>
        private ToolStripStatusLabel SDate;
        private ToolStripMenuItem फटकToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripSeparator toolStripSeparator125;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripSeparator toolStripSeparator126;
        private ToolStripMenuItem बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator127;
        private ToolStripMenuItem ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator128;
        private ToolStripMenuItem अमनकबरदनकवपसToolStripMenuItem;
        private ToolStripMenuItem वपसकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator129;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator130;
        private ToolStripMenuItem अमनकबरदनवपसकववरणToolStripMenuItem;
        private ToolStripMenuItem परपतरशसशधनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator131;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripSeparator toolStripSeparator132;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripSeparator toolStripSeparator133;
        private ToolStripMenuItem धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator134;
        private ToolStripMenuItem बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1;
        private ToolStripMenuItem testingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator135;
        private ToolStripMenuItem सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator136;
        private ToolStripMenuItem गरमवरकसनपजयनआवदनकसचToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator137;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripSeparator toolStripSeparator138;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripSeparator toolStripSeparator139;
        private ToolStripMenuItem कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator140;
        private ToolStripMenuItem कसनकऋणसमबनधजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator141;
        private ToolStripMenuItem तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator142;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripSeparator toolStripSeparator143;
        private ToolStripMenuItem पजयनपरमणपतरToolStripMenuItem1;
        private ToolStripMenuItem धनआवकटकनToolStripMenuItem;
        private ToolStripMenuItem धनआवकटकनबनएToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator144;
        private ToolStripMenuItem धनआवकटकनमसशधनToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator145;
        private ToolStripMenuItem धनआवकपरचपरटकरToolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripSeparator toolStripSeparator146;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripSeparator toolStripSeparator147;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripSeparator toolStripSeparator148;
        private ToolStripSeparator toolStripSeparator149;
        private ToolStripMenuItem कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripSeparator toolStripSeparator150;
        private ToolStripSeparator toolStripSeparator151;
        private ToolStripMenuItem डलवरआरडरनरसतकरToolStripMenuItem1;
        private ToolStripMenuItem नयToolStripMenuItem8;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripSeparator toolStripSeparator152;
        private ToolStripMenuItem सपजबरदनपरपतToolStripMenuItem;
        private ToolStripMenuItem नयToolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator153;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator154;
        private ToolStripMenuItem कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator155;
        private ToolStripMenuItem कसनककषतगरसतरकबकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator156;
        private ToolStripMenuItem पजकतकसनकनरसतकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator157;
        private ToolStripMenuItem नरसतकयगयकसनकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator158;
        private ToolStripSeparator toolStripSeparator159;
        private ToolStripMenuItem दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator160;
        private ToolStripMenuItem दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator161;
        private ToolStripMenuItem ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator162;
        private ToolStripMenuItem ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator163;
        private ToolStripMenuItem अमनकबरदनकवपसनरसतकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator164;
        private ToolStripMenuItem कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator165;
        private ToolStripMenuItem आवदनपतरToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem31;
        private Label label17;
        private ToolStripSeparator toolStripSeparator166;
        private ToolStripMenuItem मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator167;
        private ToolStripMenuItem मलरसपडएसबरदनपरपतकरToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripSeparator toolStripSeparator168;
        private ToolStripMenuItem कसनकसचजनकआधरउपलबधनहहToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator169;
        private ToolStripSeparator toolStripSeparator170;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripSeparator toolStripSeparator171;
        private ToolStripSeparator toolStripSeparator172;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripSeparator toolStripSeparator173;
        private ToolStripMenuItem MaizeMenu;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripSeparator toolStripSeparator175;
        private ToolStripSeparator toolStripSeparator176;
        private ToolStripSeparator toolStripSeparator177;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripSeparator toolStripSeparator174;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripSeparator toolStripSeparator178;
        private ToolStripSeparator toolStripSeparator179;
        private ToolStripSeparator toolStripSeparator180;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripSeparator toolStripSeparator181;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripSeparator toolStripSeparator182;
        private ToolStripMenuItem toolStripMenuItem48;
        private Label label18;
        /// <summary>
        /// Like the paddy boxes, it yields a string. An untouched box reads as zero-length text, so
        /// a strict numeric parse of it fails rather than giving 0.
        /// </summary>
        private TextBox txtMaizeQty;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label22;
        private ToolStripSeparator toolStripSeparator183;
        private ToolStripMenuItem पवतपरटकरToolStripMenuItem8;
        private ToolStripMenuItem ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2;
        /// <summary>
        /// Declared as a ToolStripSeparator even though its name ends in ToolStripMenuItem1; go by
        /// the type, which has no Click to handle and shows no caption.
        /// </summary>
        private ToolStripSeparator ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem1;
        private ToolStripMenuItem धनआवकटकनकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator184;
        private ToolStripMenuItem तथनसरमककखरदपरदयकववरणToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripSeparator toolStripSeparator185;
        private ToolStripSeparator toolStripSeparator186;
        private ToolStripMenuItem धनपरपतकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator187;
        private ToolStripMenuItem सगरहणकनदरकपरदयधनकववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator188;
        private ToolStripMenuItem ऑनलइनभगतनसमबनधजनकरToolStripMenuItem;
        private ToolStripMenuItem कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator189;
        private ToolStripMenuItem कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator190;
        private ToolStripMenuItem बकमलनहतदनकरपरटToolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator191;
        private ToolStripMenuItem मलनरपरटToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripSeparator toolStripSeparator192;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripSeparator toolStripSeparator194;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripSeparator toolStripSeparator195;
        private ToolStripSeparator toolStripSeparator197;
        private ToolStripMenuItem अकउटसमबनधजनकरToolStripMenuItem1;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator198;
        private ToolStripMenuItem test1ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator199;
        private ToolStripMenuItem test3ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem55;
        private ToolStripSeparator toolStripSeparator193;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripSeparator toolStripSeparator196;
        private ToolStripMenuItem toolStripMenuItem57;
        private ToolStripSeparator toolStripSeparator200;
        private ToolStripMenuItem आजतकधनखरदपरदयववरणToolStripMenuItem;
        /// <summary>
        /// Despite the txt prefix, this and the neighbouring txtUsed fields are Label controls, not
        /// TextBox controls, so the user cannot type into them; they only display whatever string
        /// code places in Text.
        /// </summary>
        private Label txtUsedJuteBags1920;
        private Label txtUsedJuteBagsOnceUsed;
        private Label txtUsedPDSBags;
        private Label txtUsedHDPEBags;
        private Label txtUsedTotalBags;
        private GroupBox groupBox6;
        /// <summary>
        /// Also Labels, like the txtUsed fields above. A count shown here exists only as text, so
        /// any arithmetic on it means parsing Text again.
        /// </summary>
        private Label txtPDSMaizeBags;
        private Label txtFarmerMaizeBags;
        private Label txtTotalMaizebags;
        private ToolStripSeparator toolStripSeparator201;
        private ToolStripMenuItem सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator202;
        private ToolStripSeparator toolStripSeparator203;
        private ToolStripMenuItem बरदनअनसरधनखरदपरदयववरणToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator204;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripSeparator toolStripSeparator205;
        private ToolStripSeparator toolStripSeparator206;
        private ToolStripSeparator toolStripSeparator207;
        private ToolStripSeparator toolStripSeparator208;
        private ToolStripSeparator toolStripSeparator209;
        private ToolStripSeparator toolStripSeparator210;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripSeparator toolStripSeparator211;
        private ToolStripMenuItem toolStripMenuItem58;
        private ToolStripSeparator toolStripSeparator212;
        private ToolStripMenuItem धनआवकटकनकववरणToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator213;
        private ToolStripMenuItem नरसतटकनकजनकरToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem1;
        private ToolStripMenuItem कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator214;
        private Label txtUsedJuteBags2021;
        private Label label30;
        private Label label31;
        private Label txtUsedMillerBagsOnceUsed;
        private Label label33;
        private Label label32;
        private Label lblPlasticUsed;
        private Label lblPlasticOLDUsed;
        private Label label34;
        private Label lblSocietyBags;
        private ToolStripSeparator toolStripSeparator215;
        private ToolStripMenuItem डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator216;
        private ToolStripMenuItem करतकधनपरदनकरनToolStripMenuItem;
        private ToolStripMenuItem नयToolStripMenuItem11;
        private ToolStripSeparator toolStripSeparator217;
        private ToolStripMenuItem जरधनकतलकबदवजनToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator218;
        private ToolStripMenuItem ममपरटकरToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripSeparator toolStripSeparator219;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripSeparator toolStripSeparator220;
        private ToolStripMenuItem तलकबदममपरटकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator221;
        private ToolStripMenuItem करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator222;
        private ToolStripMenuItem नरसतकयगएधनपरपतकजनकरToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator223;
        private ToolStripMenuItem toolStripMenuItem63;
        private Label label38;
        private Label label37;
        private Label lblhdpeoldused;
        private Label lblhdpenewused;
        /// <summary>
        /// Radio buttons in the same container, with AutoCheck at its default of true, uncheck each
        /// other automatically. Switching the selection raises CheckedChanged twice, once on the
        /// button losing its check and once on the one gaining it, so a handler shared by both
        /// should test Checked before acting.
        /// </summary>
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label lblUSEDjuteprev2;
        private Label label50;
        private Label lblUSEDjuteprev3;
        private Label label48;
        private Label lblUSEDhdpeoldprev2;
        private Label lblUSEDhdpeprev2;
        private Label label43;
        private Label label44;
        /// <summary>
        /// A Panel groups controls without a caption. Radio buttons in different panels or group
        /// boxes form separate groups, so moving one into another container changes which buttons
        /// it excludes.
        /// </summary>
        private Panel panel2;
        private Label label41;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripSeparator toolStripSeparator224;
        /// <summary>
        /// A ListView shows column headers and subitems only in Details view. Adding many items one
        /// at a time repaints after each addition, which BeginUpdate and EndUpdate avoid, and
        /// refilling without Items.Clear first piles new rows onto the old ones.
        /// </summary>
        private ListView listView1;
        /// <summary>
        /// A ListViewItem can belong to only one ListView at a time; adding the same item object to
        /// this view and another throws ArgumentException, so rows shown in both need separate
        /// items or a Clone.
        /// </summary>
        private ListView listViewused;
        private Label label28;
        private Label label29;
        private Label lblMillerold;
        private Label lblPlastic;
        private Label label8;
        private Label lblPlasticold;
        private Label lblJute2021;
        private Label label35;
        private Label label27;
        private Label label36;
        private Label lblTotalBags;
        private Label lblhdpenewempty;
        private Label lblPDS;
        private Label lblhdpeoldempty;
        private Label lblJuteOLD;
        private Label lblJute1920;
        private Label lbljuteprev3;
        private Label label16;
        private Label label42;
        private Label label10;
        private Label lbljuteprev2;
        private Label label9;
        private Label label46;
        private Label label7;
        private Label label45;
        private Label label40;
        private Label lblhdpeprev2;
        private Label label39;
        private Label lblhdpeoldprev2;
        /// <summary>
        /// Controls that overlap inside the same parent are drawn in z-order, which follows their
        /// position in that parent's Controls collection, not the order of these fields.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Items and Columns start empty until they are filled. Reading SelectedItems[0] while
        /// nothing is selected throws ArgumentOutOfRangeException, so check SelectedItems.Count
        /// first.
        /// </summary>
        private ListView listView2;

        #endregion
    }
}

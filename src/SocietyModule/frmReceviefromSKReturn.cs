/*
 * Lets a user pick an issue to a Sangrahan Kendra that already has an unlocked, non-deleted return
 * record, and shows side by side what was issued, what was received and what was returned for it.
 * The constructor builds every data object that takes a Common on one shared OleDb instance and
 * writes the year captions onto the jute-bag labels. fillCmb fills the issue-number combo.
 * Committing a selection runs clear, loads the issue record and its paddy type, copies the issued
 * figures into the OLD fields, and then reads the received and return rows that match both the
 * issue number and the DO number. Close disposes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class frmReceviefromSKReturn : Form
    {
        #region VARTABLECLASS

        /// <summary>
        /// One data-access instance, created for OleDb in the constructor and passed to every data
        /// object below that takes one, so they all query through the same Common.
        /// </summary>
        DataAccess.Common cmn;
        /// <summary>
        /// Data objects for the receipt, issue, return and issue-history tables. issSk's string
        /// properties are filled by its select call and read by the selection handler.
        /// </summary>
        public Data.ReceivedBySK rBySk;
        public Data.IssueToSangrahanKendra issSk;
        public Data.ReceivedBySKReturn rBySkReturn;
        public Data.IssuetoSKHistory issSKHistory;
        /// <summary>
        /// Built without the shared Common instance, unlike the data objects above it.
        /// </summary>
        public Data.IniDistSociety inisocobj = null;
        /// <summary>
        /// Looked up by the selected issue's paddy type to build the paddy caption shown in
        /// lblpaddytype.
        /// </summary>
        public Data.PaddyMaster pmaster = null;

        public double OLDMotaWt = 0;
        public double OLDPatlawt = 0;
        public double OLDSarnaWt = 0;

        /// <summary>
        /// Issued paddy bag counts of the selected issue, parsed with Convert.ToInt32 when a
        /// selection is committed.
        /// </summary>
        public int OLDMotaBags = 0;
        public int OLDPatlaBags = 0;
        public int OLDSarnaBags = 0;

        /// <summary>
        /// Issued packaging counts captured on selection. OLDTotalBags is taken from issSk.NewBags,
        /// not summed from the three paddy bag counts.
        /// </summary>
        public int OLDJuteBags = 0;
        public int OLDJuteoldBags = 0;
        public int OLDPdsBags = 0;
        public int OLDHDPEBags = 0;
        public int OLDTotalBags = 0;
        /// <summary>
        /// Working counterparts of the OLD fields, kept as public fields. clear zeroes them
        /// together with the OLD fields.
        /// </summary>
        public double MotaWt = 0;
        public double Patlawt = 0;
        public double SarnaWt = 0;
        public int MotaBags = 0;
        public int PatlaBags = 0;
        public int SarnaBags = 0;
        public int JuteBags = 0;
        public int JuteoldBags = 0;
        public int PdsBags = 0;
        public int HDPEBags = 0;
        public int TotalBags = 0;

        /// <summary>
        /// Year-wise jute bag counters and the miller bag counter, all zeroed by clear.
        /// </summary>
        public int JuteBags1213 = 0;
        public int JuteBags1314 = 0;
        public int JuteBags1415 = 0;
        public int JuteBags1516 = 0;
        public int JuteBags1617 = 0;
        public int MillerBagsPrevYear = 0;


        /// <summary>
        /// Year-wise jute bag counts and the miller once-used count of the selected issue, parsed
        /// from issSk.Year_* and issSk.MillerOnceUsed in the selection handler.
        /// </summary>
        public int OLDJuteBags1213 = 0;
        public int OLDJuteBags1314 = 0;
        public int OLDJuteBags1415 = 0;
        public int OLDJuteBags1516 = 0;
        public int OLDJuteBags1617 = 0;
        public int OLDMillerBagsPrevYear = 0;

        #endregion

        /// <summary>
        /// The text boxes fall into four parallel groups by prefix. Issued* and the plain bag boxes
        /// come from the issue record, Rcpt/Recv boxes from the ReceivedBySK row, RT boxes from the
        /// ReceivedBySKReturn row, and SR boxes are reset by clear and take focus after a
        /// selection.
        /// </summary>
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRcptNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbIssDscyp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtIssuedPatlaW;
        private System.Windows.Forms.TextBox txtIssuedSarnaW;
        private System.Windows.Forms.TextBox txtIssuedPatlaB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtIssuedMotaW;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtIssuedMotaB;
        private System.Windows.Forms.TextBox txtIssuedSarnaB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBagsNew;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtPDSBags;
        private System.Windows.Forms.TextBox txtJUTEOLDBags;
        private System.Windows.Forms.TextBox txtJUTEBags;
        private System.Windows.Forms.Label lblJUTEOLD;
        private System.Windows.Forms.Label lblJUTE;
        private System.Windows.Forms.Label lblPDS;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtRcptPatlaW;
        private System.Windows.Forms.TextBox txtRcptSarnaW;
        private System.Windows.Forms.TextBox txtRcptPatlaB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRcptMotaW;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRcptMotaB;
        private System.Windows.Forms.TextBox txtRcptSarnaB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTotalRecvBags;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRecvPDSBags;
        private System.Windows.Forms.TextBox txtRecvJuteBagsOld;
        private System.Windows.Forms.TextBox txtRecvJuteBags;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtRTPDSBags;
        private System.Windows.Forms.TextBox txtRTJuteOLD;
        private System.Windows.Forms.TextBox txtRTJuteBags;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRTTotalBags;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtRTPatlaWt;
        private System.Windows.Forms.TextBox txtRTSarnaWt;
        private System.Windows.Forms.TextBox txtRTPatlaBags;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtRTMotaWt;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtRTMotaBags;
        private System.Windows.Forms.TextBox txtRTSarnaBags;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtSRPDSBags;
        private System.Windows.Forms.TextBox txtSRJuteOLDBags;
        private System.Windows.Forms.TextBox txtSRJuteBags;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtSRTotalBags;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtSRPatlaWt;
        private System.Windows.Forms.TextBox txtSRSarnaWt;
        private System.Windows.Forms.TextBox txtSRPatlaBags;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtSRMotaWt;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtSRMotaBags;
        private System.Windows.Forms.TextBox txtSRSarnaBags;
        private System.Windows.Forms.TextBox txtHDPEBags;
        private System.Windows.Forms.Label lblHDPE;
        private System.Windows.Forms.TextBox txtRecvHDPEBags;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtRtHDPEBags;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtSRHDPEBags;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtDONumber;
        private System.Windows.Forms.Label lblDONumber;
        private System.Windows.Forms.TextBox txtJUTEBags1213;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtJUTEBags1314;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtJUTEBags1415;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtJUTEBags1617;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtJUTEBags1516;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtRecvJuteBags1617;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtRecvJuteBags1516;
        private System.Windows.Forms.TextBox txtRecvJuteBags1213;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtRecvJuteBags1314;
        private System.Windows.Forms.TextBox txtRecvJuteBags1415;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtRTJuteBags1617;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtRTJuteBags1516;
        private System.Windows.Forms.TextBox txtRTJuteBags1415;
        private System.Windows.Forms.TextBox txtRTJuteBags1213;
        private System.Windows.Forms.TextBox txtRTJuteBags1314;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtSRJuteBags1617;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txtSRJuteBags1314;
        private System.Windows.Forms.TextBox txtSRJuteBags1516;
        private System.Windows.Forms.TextBox txtSRJuteBags1213;
        private System.Windows.Forms.TextBox txtSRJuteBags1415;
        private System.Windows.Forms.TextBox txtJutebagsoldM;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtJutebagsold;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox txtJutebagsoldRecvM;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox txtJutebagsoldRecv;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox txtJutebagsoldRTM;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox txtJutebagsoldRT;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox txtJutebagsoldSRM;
        private System.Windows.Forms.TextBox txtJutebagsoldSR;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label lblpaddytype;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmReceviefromSKReturn()
        {
            // InitializeComponent has to run first, because the label assignments below
            // dereference controls that it creates.
            InitializeComponent();
            // All data objects built next receive this same cmn, so they share one database access
            // path.
            cmn = new DataAccess.Common(DataAccess.DbType.Oledb);
            rBySk = new Data.ReceivedBySK(cmn);
            issSk = new Data.IssueToSangrahanKendra(cmn);
            rBySkReturn = new Data.ReceivedBySKReturn(cmn);
            issSKHistory = new Data.IssuetoSKHistory(cmn);
            // IniDistSociety is constructed without arguments, unlike the other data objects.
            inisocobj = new Data.IniDistSociety();
            pmaster = new Data.PaddyMaster(cmn);

            // Each of the five year captions from CommonTasks is written to four labels, one per
            // group of jute-bag boxes. This set carries the PPPP and PPP captions.
            label55.Text = CommonTasks.PPPPYearBags;
            label72.Text = CommonTasks.PPPPYearBags;
            label67.Text = CommonTasks.PPPPYearBags;
            label64.Text = CommonTasks.PPPPYearBags;
            label73.Text = CommonTasks.PPPYearBags;
            label69.Text = CommonTasks.PPPYearBags;
            label56.Text = CommonTasks.PPPYearBags;
            label63.Text = CommonTasks.PPPYearBags;

            // The three newer year captions (prev-to-prev, prev and current) go to their four
            // labels each, matching the 1415, 1516 and 1617 boxes.
            label57.Text = CommonTasks.PrevtoPrevYearBags;
            label58.Text = CommonTasks.PrevYearBags;
            label59.Text = CommonTasks.CurrentYearBags;
            label62.Text = CommonTasks.PrevtoPrevYearBags;
            label61.Text = CommonTasks.PrevYearBags;
            label60.Text = CommonTasks.CurrentYearBags;
            label68.Text = CommonTasks.PrevtoPrevYearBags;
            label66.Text = CommonTasks.PrevYearBags;
            label65.Text = CommonTasks.CurrentYearBags;

            label74.Text = CommonTasks.PrevtoPrevYearBags;
            label71.Text = CommonTasks.PrevYearBags;
            label70.Text = CommonTasks.CurrentYearBags;
        }
        /// <summary>
        /// Fills the issue combo with issue numbers that can be looked at here, after resetting
        /// every box and counter through clear.
        /// </summary>
        private void fillCmb()
        {
            clear();
            // The inner join keeps only issues that already have a return row, matched on DONumber
            // and on IssueNo equal to the return's DM_ID. Issues whose opration is 'Deleted' are
            // dropped, and only return rows whose Locked is empty or null are kept. Results are
            // ordered by IssueNo.
            string sSql = "SELECT     IssueToSangrahanKendra.IssueNo FROM   IssueToSangrahanKendra INNER JOIN ReceivedBySKReturn ON " +
                      "IssueToSangrahanKendra.DONumber=ReceivedBySKReturn.DONumber AND  IssueToSangrahanKendra.IssueNo=ReceivedBySKReturn.DM_ID " +
                      "WHERE    IssueToSangrahanKendra.opration <> 'Deleted' AND (ReceivedBySKReturn.Locked = '' OR  ReceivedBySKReturn.Locked is null) " +
                      "ORDER BY IssueToSangrahanKendra.IssueNo";
            // selectAny returns a DataSet, and the query's rows are in its first table.
            DataSet ds = issSk.selectAny(sSql);
            // Display and value members are both IssueNo, so SelectedValue.ToString() in the other
            // methods yields the issue number itself.
            cmbIssDscyp.DataSource = ds.Tables[0];
            cmbIssDscyp.DisplayMember = "IssueNo";
            cmbIssDscyp.ValueMember = "IssueNo";
            // Setting a value that matches no row leaves the combo with no item selected, unless
            // an IssueNo is literally "-1". This is a programmatic change, so
            // SelectionChangeCommitted does not fire.
            cmbIssDscyp.SelectedValue = "-1";
        }
        /// <summary>
        /// Resets every box in the issued, received, RT and SR groups to "0" (bag counts) or "0.0"
        /// (weights), clears the DO number, receipt label and paddy caption, and zeroes all counter
        /// fields.
        /// </summary>
        private void clear()
        {
            // Clearing the DO number matters because both detail queries filter on
            // txtDONumber.Text.
            txtDONumber.Text = "";
            txtIssuedMotaB.Text = "0";
            txtIssuedMotaW.Text = "0.0";
            txtIssuedPatlaB.Text = "0";
            txtIssuedPatlaW.Text = "0.0";
            txtIssuedSarnaB.Text = "0";
            txtIssuedSarnaW.Text = "0.0";
            // lblRcptNo later shows the receipt number, "NOT Recevied" or "NOT RETURN", so it
            // starts blank.
            lblRcptNo.Text = "";
            txtBagsNew.Text = "0";
            txtJUTEBags.Text = "0";
            txtJutebagsold.Text = "0";
            txtPDSBags.Text = "0";
            txtHDPEBags.Text = "0";
            txtJutebagsoldM.Text = "0";

            txtJUTEBags1213.Text = "0";
            txtJUTEBags1314.Text = "0";
            txtJUTEBags1415.Text = "0";
            txtJUTEBags1516.Text = "0";
            txtJUTEBags1617.Text = "0";


            // Received-group boxes keep these zeros whenever getReceivedDetails finds no matching
            // row.
            txtRcptMotaB.Text = "0";
            txtRcptMotaW.Text = "0.0";
            txtRcptPatlaB.Text = "0";
            txtRcptPatlaW.Text = "0.0";
            txtRcptSarnaB.Text = "0";
            txtRcptSarnaW.Text = "0.0";
            txtTotalRecvBags.Text = "0";
            txtRecvJuteBags.Text = "0";
            txtJutebagsoldRecv.Text = "0";
            txtRecvPDSBags.Text = "0";
            txtRecvHDPEBags.Text = "0";
            txtJutebagsoldRecvM.Text = "0";

            txtRecvJuteBags1213.Text = "0";
            txtRecvJuteBags1314.Text = "0";
            txtRecvJuteBags1415.Text = "0";
            txtRecvJuteBags1516.Text = "0";
            txtRecvJuteBags1617.Text = "0";


            // RT-group boxes keep these zeros whenever getReturnDetails finds no matching row.
            txtRTMotaBags.Text = "0";
            txtRTMotaWt.Text = "0.0";
            txtRTPatlaBags.Text = "0";
            txtRTPatlaWt.Text = "0.0";
            txtRTSarnaBags.Text = "0";
            txtRTSarnaWt.Text = "0.0";
            txtRTTotalBags.Text = "0";
            txtJutebagsoldRT.Text = "0";
            txtRTJuteOLD.Text = "0";
            txtRTPDSBags.Text = "0";
            txtRtHDPEBags.Text = "0";
            txtJutebagsoldRTM.Text = "0";

            txtRTJuteBags1213.Text = "0";
            txtRTJuteBags1314.Text = "0";
            txtRTJuteBags1415.Text = "0";
            txtRTJuteBags1516.Text = "0";
            txtRTJuteBags1617.Text = "0";


            // SR-group boxes are only reset here and are not filled from any query in this form.
            txtSRMotaBags.Text = "0";
            txtSRMotaWt.Text = "0.0";
            txtSRPatlaBags.Text = "0";
            txtSRPatlaWt.Text = "0.0";
            txtSRSarnaBags.Text = "0";
            txtSRSarnaWt.Text = "0.0";
            txtSRTotalBags.Text = "0";
            txtSRJuteBags.Text = "0";
            txtJutebagsoldSR.Text = "0";
            txtSRPDSBags.Text = "0";
            txtSRHDPEBags.Text = "0";
            txtJutebagsoldSRM.Text = "0";

            txtSRJuteBags1213.Text = "0";
            txtSRJuteBags1314.Text = "0";
            txtSRJuteBags1415.Text = "0";
            txtSRJuteBags1516.Text = "0";
            txtSRJuteBags1617.Text = "0";


            // Counter fields are zeroed so no values from the previously selected issue carry
            // over.
            MotaBags = 0;
            MotaWt = 0;
            PatlaBags = 0;
            Patlawt = 0;
            SarnaBags = 0;
            SarnaWt = 0;
            TotalBags = 0;
            JuteBags = 0;
            JuteoldBags = 0;
            PdsBags = 0;
            HDPEBags = 0;

            OLDMotaBags = 0;
            OLDMotaWt = 0;
            OLDPatlaBags = 0;
            OLDPatlawt = 0;
            OLDSarnaBags = 0;
            OLDSarnaWt = 0;
            OLDTotalBags = 0;
            OLDJuteBags = 0;
            OLDJuteoldBags = 0;
            OLDPdsBags = 0;
            OLDHDPEBags = 0;
            MillerBagsPrevYear = 0;

            JuteBags1213 = 0;
            JuteBags1314 = 0;
            JuteBags1415 = 0;
            JuteBags1516 = 0;
            JuteBags1617 = 0;

            OLDJuteBags1213 = 0;
            OLDJuteBags1314 = 0;
            OLDJuteBags1415 = 0;
            OLDJuteBags1516 = 0;
            OLDJuteBags1617 = 0;
            OLDMillerBagsPrevYear = 0;

            // The paddy caption is rebuilt by the selection handler after the PaddyMaster lookup.
            lblpaddytype.Text = "";
        }

        /// <summary>
        /// Runs only when the user commits a choice in the combo, not on programmatic changes such
        /// as the SelectedValue assignment in fillCmb. The steps run in order: reset, load the
        /// issue, snapshot it, load the paddy type, then the received and return rows.
        /// </summary>
        private void cmbIssDscyp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clearing first means that if a later lookup finds no row, its boxes show zeros
            // instead of the previous issue's figures.
            clear();
            // SelectedValue holds the IssueNo, because the combo's value member is IssueNo.
            // issSk.select() then fills issSk's properties for that issue.
            issSk.IssueNo = cmbIssDscyp.SelectedValue.ToString();
            issSk.select();
            txtIssuedMotaB.Text = issSk.P_MotaBags;
            txtIssuedMotaW.Text = issSk.P_MotaWeight;
            txtIssuedPatlaB.Text = issSk.P_PatlaBags;
            txtIssuedPatlaW.Text = issSk.P_PatlaWeight;
            txtIssuedSarnaB.Text = issSk.P_SarnaBags;
            txtIssuedSarnaW.Text = issSk.P_SarnaWeight;
            txtBagsNew.Text = issSk.NewBags;
            txtJUTEBags.Text = issSk.JuteBags;
            txtJutebagsold.Text = issSk.JuteBagsOld;
            txtPDSBags.Text = issSk.PDSBags;
            txtHDPEBags.Text = issSk.HDPEBags;
            // The DO number has to be in the box before getReceivedDetails and getReturnDetails
            // run, since both put txtDONumber.Text into their WHERE clauses.
            txtDONumber.Text = issSk.DONumber;
            txtJUTEBags1213.Text = issSk.Year_1213;
            txtJUTEBags1314.Text = issSk.Year_1314;
            txtJUTEBags1415.Text = issSk.Year_1415;
            txtJUTEBags1516.Text = issSk.Year_1516;
            txtJUTEBags1617.Text = issSk.Year_1617;
            txtJutebagsoldM.Text = issSk.MillerOnceUsed;

            OLDMotaBags = Convert.ToInt32(issSk.P_MotaBags);
            OLDMotaWt = Convert.ToDouble(issSk.P_MotaWeight);
            OLDPatlaBags = Convert.ToInt32(issSk.P_PatlaBags);
            OLDPatlawt = Convert.ToDouble(issSk.P_PatlaWeight);
            OLDSarnaBags = Convert.ToInt32(issSk.P_SarnaBags);
            OLDSarnaWt = Convert.ToDouble(issSk.P_SarnaWeight);
            // The issue's NewBags value is stored as the old total, in the same way it is shown in
            // txtBagsNew.
            OLDTotalBags = Convert.ToInt32(issSk.NewBags);
            OLDJuteBags = Convert.ToInt32(issSk.JuteBags);
            OLDJuteoldBags = Convert.ToInt32(issSk.JuteBagsOld);
            OLDPdsBags = Convert.ToInt32(issSk.PDSBags);
            OLDHDPEBags = Convert.ToInt32(issSk.HDPEBags);

            // Year-wise and miller counts are parsed the same way, so the same rule holds: null
            // becomes 0 and non-numeric text throws.
            OLDJuteBags1213 = Convert.ToInt32(issSk.Year_1213);
            OLDJuteBags1314 = Convert.ToInt32(issSk.Year_1314);
            OLDJuteBags1415 = Convert.ToInt32(issSk.Year_1415);
            OLDJuteBags1516 = Convert.ToInt32(issSk.Year_1516);
            OLDJuteBags1617 = Convert.ToInt32(issSk.Year_1617);
            OLDMillerBagsPrevYear = Convert.ToInt32(issSk.MillerOnceUsed);

            // The issue's paddy type selects the PaddyMaster record whose names form the caption.
            pmaster.PaddyType = issSk.PaddyType;
            pmaster.select();
            // Caption format is name, a space, then the sub-variety in parentheses with a space
            // before the closing bracket. Name "X" with sub-variety "Y" gives "X (Y )".
            lblpaddytype.Text = pmaster.PaddyName.ToString() + " (" + pmaster.PaddySubVarietyName.ToString() + " )";

            // Received details load before return details. When no return row exists,
            // getReturnDetails overwrites lblRcptNo, so the receipt number or "NOT Recevied" text
            // is replaced by "NOT RETURN".
            getReceivedDetails();
            getReturnDetails();

            // Focus moves to the first SR box after loading.
            txtSRMotaBags.Focus();

        }
        /// <summary>
        /// Loads the ReceivedBySK row for the selected issue and DO number into the received group,
        /// or marks the receipt label as not received.
        /// </summary>
        public void getReceivedDetails()
        {
            // Both filter values have each single quote doubled so they stay inside their SQL
            // string literals; a value ab'c becomes ab''c. The DO number is also trimmed before
            // use.
            DataSet ds = rBySk.selectAny("SELECT * FROM ReceivedBySK where DM_ID = '" + cmbIssDscyp.SelectedValue.ToString().Replace("'", "''") + "' and DONumber='" + txtDONumber.Text.Trim().Replace("'", "''") + "'");
            // Only the first matching row is used, even when more than one row matches.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                lblRcptNo.Text = dr["ReceiveNo"].ToString();
                txtRcptMotaB.Text = dr["BagsMota"].ToString();
                txtRcptMotaW.Text = dr["PaddyMotaW"].ToString();
                txtRcptPatlaB.Text = dr["BagsPatla"].ToString();
                txtRcptPatlaW.Text = dr["PaddyPatlaW"].ToString();
                txtRcptSarnaB.Text = dr["BagsSarna"].ToString();
                txtRcptSarnaW.Text = dr["PaddySarnaW"].ToString();
                // The received total is the sum of the three paddy bag counts. For example, 10
                // Mota, 5 Patla and 0 Sarna bags give "15". It is parsed back from the boxes just
                // filled, so non-numeric row values throw FormatException here.
                txtTotalRecvBags.Text = Convert.ToString(Convert.ToInt32(txtRcptMotaB.Text) + Convert.ToInt32(txtRcptPatlaB.Text) + Convert.ToInt32(txtRcptSarnaB.Text));
                txtRecvJuteBags.Text = dr["JuteBags"].ToString();
                txtJutebagsoldRecv.Text = dr["JuteBagsOld"].ToString();
                txtRecvPDSBags.Text = dr["PDSBags"].ToString();
                txtRecvHDPEBags.Text = dr["HDPEBags"].ToString();
                txtJutebagsoldRecvM.Text = dr["MillerOnceUsed"].ToString();
                txtRecvJuteBags1213.Text = dr["Year_1213"].ToString();
                txtRecvJuteBags1314.Text = dr["Year_1314"].ToString();
                txtRecvJuteBags1415.Text = dr["Year_1415"].ToString();
                txtRecvJuteBags1516.Text = dr["Year_1516"].ToString();
                txtRecvJuteBags1617.Text = dr["Year_1617"].ToString();
            }
            else
            {
                // Without a receipt row, the received boxes keep the zeros set by clear.
                lblRcptNo.Text = "NOT Recevied";
            }

        }
        /// <summary>
        /// Loads the ReceivedBySKReturn row for the same issue and DO number into the RT group. It
        /// uses the same filters and quote doubling as getReceivedDetails.
        /// </summary>
        public void getReturnDetails()
        {
            DataSet ds = rBySkReturn.selectAny("SELECT * FROM ReceivedBySKReturn where DM_ID = '" + cmbIssDscyp.SelectedValue.ToString().Replace("'", "''") + "' and DONumber='" + txtDONumber.Text.Trim().Replace("'", "''") + "'");
            // As with receipts, only the first matching return row fills the boxes.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtRTMotaBags.Text = dr["BagsMota"].ToString();
                txtRTMotaWt.Text = dr["PaddyMotaW"].ToString();
                txtRTPatlaBags.Text = dr["BagsPatla"].ToString();
                txtRTPatlaWt.Text = dr["PaddyPatlaW"].ToString();
                txtRTSarnaBags.Text = dr["BagsSarna"].ToString();
                txtRTSarnaWt.Text = dr["PaddySarnaW"].ToString();
                // The RT total is summed the same way as the received total: Mota plus Patla plus
                // Sarna bag counts, parsed from the RT boxes.
                txtRTTotalBags.Text = Convert.ToString(Convert.ToInt32(txtRTMotaBags.Text) + Convert.ToInt32(txtRTPatlaBags.Text) + Convert.ToInt32(txtRTSarnaBags.Text));
                txtRTJuteBags.Text = dr["JuteBags"].ToString();
                txtJutebagsoldRT.Text = dr["JuteBagsOld"].ToString();
                txtRTPDSBags.Text = dr["PDSBags"].ToString();
                txtRtHDPEBags.Text = dr["HDPEBags"].ToString();
                txtJutebagsoldRTM.Text = dr["MillerOnceUsed"].ToString();
                txtRTJuteBags1213.Text = dr["Year_1213"].ToString();
                txtRTJuteBags1314.Text = dr["Year_1314"].ToString();
                txtRTJuteBags1415.Text = dr["Year_1415"].ToString();
                txtRTJuteBags1516.Text = dr["Year_1516"].ToString();
                txtRTJuteBags1617.Text = dr["Year_1617"].ToString();
            }
            else
            {
                // This writes to the same label as the receipt lookup, so a missing return row
                // hides any receipt number shown a moment earlier.
                lblRcptNo.Text = "NOT RETURN";
            }

        }
        /// <summary>
        /// Dispose closes the form's window and releases it, so the form cannot be shown again
        /// afterwards.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

    }
}

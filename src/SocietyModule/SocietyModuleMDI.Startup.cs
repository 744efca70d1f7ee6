/*
 * Runs the main MDI window of the society software. The constructor builds one shared
 * DataAccess.Common OleDb object and passes it to most Data helpers, which the child forms and
 * methods here use. Menu handlers open child forms under this window. Some handlers create a new
 * form on every click. Others pass a remembered field to ShowOrActiveForm and store the result
 * back in that field. Logout goes through the SocietyService web reference, both from a menu item
 * and when the window closes. getUpdatedStock fills the stock and bag panels from a
 * caller-supplied table plus three web-service lookups.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace SocietyModule
{
    public partial class SocietyModuleMDI : Form
    {
        /// <summary>
        /// Shared data-access object created in the constructor. Each Data helper built with
        /// cCommon runs on it, so closing its connection (as the backup handler does) affects all
        /// of them.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.Initial iniobj = null;
        public Data.ReceiptOfPaddy recptobj = null;
        public Data.SourceFarmerLoan srcFrmLoanObj = null;
        public Data.ChequeDelivery chequeobj = null;
        public Data.NumberToEnglish numEng = null;
        public Data.FarmerReg farObj = null;
        public Data.Society_Details socDetailObj = null;

        /* variable for FCI */
        public Data.IssueToFCI is2fci = null;
        public Data.IssueToSangrahanKendra is2sk = null;
        public Data.ReceivedByFC rcvByfci = null;
        public Data.ReceivedBySK rcvBysk = null;
        public Data.DistinctReceiveByFC dsnctByfci = null;
        public Data.DistinctReceiveBySK dsnctBysk = null;
        public Data.IssueToMiller isMill = null;
        public Data.STOCK stkObj = null;
        public Data.Stg stgObj = null;
        public Data.MSP_Bonus mspBonObj = null;
        public Data.BonusPayment bonPayObj = null;
        public Data.BonusCheques bonusChequeObj = null;
        public Data.DateControl dateCtrlObj = null;
        public Data.AmtVerifyStatus amtObj = null;
        /// <summary>
        /// NewIssueToSKPrev and NewIssueToSK are both kept because the gate-pass flag chooses which
        /// one a click opens.
        /// </summary>
        public NewIssueToSKPrev newSkOBjPrev = null;
        public NewIssueToSK newSkOBj = null;
        private Data.IniDistSociety iniObj = null;
        private Data.NumberToEnglish numToEngObj = null;
        public Data.Tehsil tehObj = null;

        /// <summary>
        /// Created in the constructor alongside the Data helpers.
        /// </summary>
        private webExportdata exportDataObj = null;

        private Data.DOpration dop = null;
        public Data.BankMaster bnkMaster = null;
        public Data.ZeroPaddyPurchasingMaster pdyMaster = null;
        private double sumTotalQty = 0;
        private double sumTotalAmount = 0;
        private double sumTotalBonusAmount = 0;
        private string bChequeID = null;
        /// <summary>
        /// Public flag that other code can set or read; the methods here do not read or change it.
        /// </summary>
        public Boolean chkFrmOpen = false;
        /// <summary>
        /// Form fields starting as null are filled on first use by ShowOrActiveForm. The stored
        /// result is then handed back on later clicks of the same menu item.
        /// </summary>
        TransporterEntry trans = null;
        UpdateSocietyInitialDetails frmUpdateSocietyInitialDetails = null;
        ChequeRollEntry frmChequeRollEntry = null;
        NewReceiptOfPaddy frmrecvOfPaddy = null;
        NewReceiptOfPaddyTokenWise frmrecvofpaddytokenwise = null;
        NewReceiptOfPaddyDynamicBagsPrev frmrecvofpaddydynamicbags = null;
        NewReceiptOfPaddyDynamicBags frmrecvofpaddydynamicbagscurrent = null;
        NewReceiptOfMaizeTokenWise frmrecvofmaizetokenwise = null;
        /// <summary>
        /// These two edit forms are built when the MDI window is constructed, not when a menu item
        /// is clicked.
        /// </summary>
        EditOfReceiptOfPaddyDynamicBagsPrev frmEditROPDynamicBags = new EditOfReceiptOfPaddyDynamicBagsPrev();
        EditOfReceiptOfPaddyDynamicBags frmEditROPDynamicBagsCurrent = new EditOfReceiptOfPaddyDynamicBags();
        PrintChequeForReceiptOfPaddy frmPrintCheque = null;
        CancelCheque frmCancelCheque = null;
        /// <summary>
        /// Folder of the running executable, with a trailing backslash so a file name can be
        /// appended directly.
        /// </summary>
        string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
        PDSGunnyBagsReturn frmReturnPdsBags = null;
        GunnyBagsReceiptFormCenter frmgunnyRecvCenter = null;
        GunnyBagsReceiptFormNEW frmgunnyRecv = null;
        GunnyBagsReceiptFromPDS frmgunnyPDS = null;
        EditGunnyBagsReceipt frmEditGunnyBagsReceipt = null;
        NewBeejReceiptOfPaddy recptBeejNigam = null;
        EditOfReceiptFromBeejNigam editBNigam = null;
        MarketPurchaseOfPaddy frmMarketPurchase = null;
        frmUsedGunnyBagsConvertAdmin GBConvertAdmin = null;
        NewFarmerRegistration farregObj = null;
        frmUpdateFarmerName frmUpdateFarmerObj = null;
        FarmerLaonEntry frmLoanentryObj = null;
        FarmerAadharEntry frmAadharObj = null;
        MakePaddyTokenVillageWise frmTokenObj = null;
        EditPaddyToken frmEditTokenObj = null;
        EditMaizeToken frmEditMaizeTokenObj = null;
        GunnyBagsIssueFormCopy gunnyissue = null;
        EditGunnyBagsIssue frmEditGunnyBagsIssue = null;
        frmReceviefromSKReturn skReturn = null;
        frmReceviefromSKDiff skDiff = null;
        DOCancellationFormOld docanObj = null;
        TOCancellationForm tocanObj = null;
        NewIssueToMillerDynamicGatePassSubVariety frmIssuedToMillerNew = null;
        NewIssueToMillerDynamicSubVariety frmIssuedToMillerNewPrev = null;
        NewIssueToBuyer frmIssuedToBuyer = null;
        EditIssueToMiller frmEditIssueToMiller = null;
        EditIssueToBuyer frmEditIssueToBuyer = null;
        EditIssueToMillerAfterWt frmEditIssueToMillerAfterWt = null;
        FrmIssueNewBagsToMiller MillerBagsIssueobj = null;
        EditIssueToSK frmEditIssueToSK = null;
        ConfirmRecordsDatewise frmConfirmRecordsDatewise = null;
        frmGunnyBagsRemaining gunnyBagRemain = null;
        PrintBonusChequesOfState frmBonusChkPrint = null;
        CancelChequeForBonus cancelCheqB = null;
        FrmReturnAmanakBags frmRtnAbags = null;
        AdhiyaFarmerVillageEntry adhiyaObj = null;
        FarmerDamageRakbaEntry DamageRakbaObj = null;
        IssueToSWCGodown frmIssuetoSWCGodownObj = null;
        FarmerDeletionEntry frmDeletionObj = null;
        FarmerPaddyLockEntry frmPaddyLockObj = null;
        PaddyVoucherForm frmPaddyVoucherObj = null;
        FrmDeleteAmanakBags frmdeleteAmanakObj = null;
        PrintPaymentForReceiptOfMaize frmPrintMaizePayment = null;
        /// <summary>
        /// Replaced with a new instance each time a report menu item is clicked, so only the most
        /// recent report form is referenced here.
        /// </summary>
        WebFormOnlineReport webReportObj = new WebFormOnlineReport();
        /// <summary>
        /// Web service proxy used for PC logout and for the bag-type lookups in getUpdatedStock.
        /// </summary>
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// Helper used for the internet check, the MAC address and the connectivity message before
        /// logout.
        /// </summary>
        Data.DOpration chkCommon = new Data.DOpration();
        private System.ComponentModel.IContainer components = null;
        public SocietyModuleMDI()
        {
            // Must come first: the menu items shown or hidden at the end of the constructor are
            // created by InitializeComponent.
            InitializeComponent();
            // Every Data object below that takes a Common receives this same instance, so they
            // share one OleDb access path.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            iniobj = new Data.Initial(cCommon);
            chequeobj = new Data.ChequeDelivery(cCommon);
            recptobj = new Data.ReceiptOfPaddy(cCommon);
            srcFrmLoanObj = new Data.SourceFarmerLoan(cCommon);
            numEng = new Data.NumberToEnglish();
            farObj = new Data.FarmerReg(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            stkObj = new Data.STOCK(cCommon);
            stgObj = new Data.Stg(cCommon);
            is2fci = new Data.IssueToFCI(cCommon);
            is2sk = new Data.IssueToSangrahanKendra(cCommon);
            rcvByfci = new Data.ReceivedByFC(cCommon);
            rcvBysk = new Data.ReceivedBySK(cCommon);
            dsnctByfci = new Data.DistinctReceiveByFC(cCommon);
            dsnctBysk = new Data.DistinctReceiveBySK(cCommon);
            mspBonObj = new Data.MSP_Bonus(cCommon);
            bonPayObj = new Data.BonusPayment(cCommon);
            bonusChequeObj = new Data.BonusCheques(cCommon);
            isMill = new Data.IssueToMiller(cCommon);
            dateCtrlObj = new Data.DateControl(cCommon);
            iniObj = new Data.IniDistSociety();
            numToEngObj = new Data.NumberToEnglish();
            tehObj = new Data.Tehsil(cCommon);
            exportDataObj = new webExportdata();
            dop = new Data.DOpration();
            bnkMaster = new Data.BankMaster(cCommon);
            pdyMaster = new Data.ZeroPaddyPurchasingMaster(cCommon);
            lblmain = new Label();
            amtObj = new Data.AmtVerifyStatus(cCommon);
            CommonTasks cs = new CommonTasks();
            // initializeDate is called before the comparison below, which reads
            // GlobalValue.getPaddyStartDate.
            cs.initializeDate();
            CommonTasks cm = new CommonTasks();
            cm.initializeDate();
            // The gunny-bag issue menu item and its separator are shown from the paddy start date
            // onward, inclusive. If the start date is today, the item is visible; if it is
            // tomorrow, both stay hidden until a later launch.
            if (System.DateTime.Today >= GlobalValue.getPaddyStartDate)
            {
                gunnyBagsIssueToolStripMenuItem.Visible = true;
                toolStripSeparator1.Visible = true;
            }
            else
            {
                gunnyBagsIssueToolStripMenuItem.Visible = false;
                toolStripSeparator1.Visible = false;
            }
        }

        /// <summary>
        /// Runs two fixed UPDATE statements on MSP_Bonus through the shared connection. Each has
        /// its own command and try block, so a failure in the first still lets the second run.
        /// </summary>
        private void UpdateMSPBonus()
        {
            string query = "Update MSP_Bonus set Bonus='750' where SNO in('01','03')";
            OleDbCommand oleCmd = new OleDbCommand(query, (OleDbConnection)cCommon.Connection);
            try
            {
                // The affected-row count is not used. An exception here is caught and ignored, and
                // the command is still disposed below.
                int chk = oleCmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }

            oleCmd.Dispose();

            query = "Update MSP_Bonus set Bonus='730' where SNO in('02')";
            oleCmd = new OleDbCommand(query, (OleDbConnection)cCommon.Connection);
            try
            {
                int chk = oleCmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }

            oleCmd.Dispose();
        }

        /// <summary>
        /// Builds the next bonus cheque ID as the society code plus a five-digit running number. It
        /// takes the highest existing ChequeId and adds one, or starts at 00001 when BonusCheques
        /// is empty.
        /// </summary>
        public string getCheckIDForBonusCheques()
        {
            DataSet iniDS = iniobj.selectAll();
            // Reads the first row of the initial-details table; that table must hold at least one
            // row or this indexing throws.
            DataRow iniRow = iniDS.Tables[0].Rows[0];
            // Ascending string order puts the highest ID last. This matches numeric order only
            // while every ID has the same prefix length and a five-digit zero-padded suffix.
            String query = "select ChequeId from BonusCheques order by ChequeId ";

            DataSet ds = chequeobj.selectAny(query);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string id = dr["chequeid"].ToString();
                // Everything after the first six characters is treated as the running number. With
                // a six-character prefix and an ID ending in 00041, Substring(6) gives "00041",
                // which is 41. The next ID then ends in 00042. The conversion is to a 16-bit
                // integer, so the suffix must be at most 32767 to convert.
                int Id = Convert.ToInt16(id.Substring(6));
                int newid = Id + 1;
                // The prefix comes from the current SocietyCode, not from the last cheque ID.
                // "00000" pads to five digits; a number above 99999 would print with more digits.
                return iniRow["SocietyCode"].ToString() + newid.ToString("00000");
            }
            else
            {
                return iniRow["SocietyCode"].ToString() + "00001";
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes every MDI child in turn; each child's own closing handlers run as it closes.
            foreach (Form ChildForm in MdiChildren)
            {
                ChildForm.Close();
            }
        }

        private void नयToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new registration form is created on every click, so several copies can be open at
            // once.
            NewFarmerRegistration farObj = new NewFarmerRegistration();
            farObj.MdiParent = this;
            farObj.Show();
        }

        private void नयToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmGunnyBagIssue_Registration frmGunnyObj = new frmGunnyBagIssue_Registration();
            frmGunnyObj.MdiParent = this;
            frmGunnyObj.Show();
        }

        private void नयToolStripMenuItem2_Click(object sender, EventArgs e)
        {

            // When the token-page flag is "0", the current dynamic-bags receipt form opens. Any
            // other value opens the Prev variant. Each variant keeps its own field, so switching
            // the flag does not reuse the other form.
            if (GlobalValue.getTokenPageAllow.Equals("0"))
            {
                frmrecvofpaddydynamicbagscurrent = ShowOrActiveForm(frmrecvofpaddydynamicbagscurrent, typeof(NewReceiptOfPaddyDynamicBags)) as NewReceiptOfPaddyDynamicBags;
            }
            else
            {
                frmrecvofpaddydynamicbags = ShowOrActiveForm(frmrecvofpaddydynamicbags, typeof(NewReceiptOfPaddyDynamicBagsPrev)) as NewReceiptOfPaddyDynamicBagsPrev;
            }
        }

        private void नयToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmgunnyRecvCenter = ShowOrActiveForm(frmgunnyRecvCenter, typeof(GunnyBagsReceiptFormCenter)) as GunnyBagsReceiptFormCenter;
        }

        private void नयToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            IssuePaddyToFCI isfci = new IssuePaddyToFCI();
            isfci.MdiParent = this;
            isfci.Show();
        }

        /// <summary>
        /// Logs this PC out through the web service before exiting. Without internet, only the
        /// connectivity message is shown and the application stays open.
        /// </summary>
        private void बदकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                DataTable dtLogout = new DataTable();
                dtLogout.Clear();
                // The PC ID and this machine's MAC address identify the session to the logout
                // service.
                dtLogout = socService.getPCLogout(GlobalValue.getPCID, chkCommon.GetMACAddress());
                if (dtLogout != null && dtLogout.Rows.Count > 0)
                {
                    // Only a "SUCCESS" status disposes the window and exits. "FAILED" shows the
                    // service's MSG text. Any other status, or an empty or null table, leaves the
                    // application running with no message.
                    if (dtLogout.Rows[0]["STATUS"].ToString().Equals("SUCCESS"))
                    {
                        this.Dispose();
                        Application.Exit();
                    }
                    else if (dtLogout.Rows[0]["STATUS"].ToString().Equals("FAILED"))
                    {
                        MessageBox.Show(dtLogout.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर : " + CommonTasks.versionNo);
                    }

                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        private void नयToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Same gate-pass flag as the miller issue handler: "0" selects NewIssueToSK, any other
            // value NewIssueToSKPrev.
            if (GlobalValue.getGatePassPageAllow.Equals("0"))
            {
                newSkOBj = ShowOrActiveForm(newSkOBj, typeof(NewIssueToSK)) as NewIssueToSK;
            }
            else
            {
                newSkOBjPrev = ShowOrActiveForm(newSkOBjPrev, typeof(NewIssueToSKPrev)) as NewIssueToSKPrev;
            }
        }

        private void फटकToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "0" opens the gate-pass sub-variety miller form; any other value opens the form
            // without gate pass.
            if (GlobalValue.getGatePassPageAllow.Equals("0"))
            {
                frmIssuedToMillerNew = ShowOrActiveForm(frmIssuedToMillerNew, typeof(NewIssueToMillerDynamicGatePassSubVariety)) as NewIssueToMillerDynamicGatePassSubVariety;
            }
            else
            {
                frmIssuedToMillerNewPrev = ShowOrActiveForm(frmIssuedToMillerNewPrev, typeof(NewIssueToMillerDynamicSubVariety)) as NewIssueToMillerDynamicSubVariety;
            }

        }

        private void सथपनकरToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            InitiateDistSociety initDist = new InitiateDistSociety();
            initDist.MdiParent = this;
            initDist.Show();
        }

        private void कसलकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditOfReceiptOfPaddy frmEditRcvPaddy = new EditOfReceiptOfPaddy();
            frmEditRcvPaddy.MdiParent = this;
            // Set before Show(), so the value is on the form when its Load logic runs.
            frmEditRcvPaddy.paramEditOrParchee = 1;
            frmEditRcvPaddy.Show();
        }

        private void कसलकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EditGunnyBagsReceipt frmEditGBRecpt = new EditGunnyBagsReceipt();
            frmEditGBRecpt.MdiParent = this;
            frmEditGBRecpt.Show();
        }



        private void परToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report handler builds a fresh WebFormOnlineReport, parents it to this window
            // and passes a report key string to getReport. Showing the form is left to that call.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("ROP_PAWATI");

        }

        private void ममपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {

            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("SK_PAWATI");
        }

        /// <summary>
        /// Left empty; clicking this item does nothing.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void दनकधनपरपतToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DailyReceiptForm daily_Rcpt = new DailyReceiptForm();
            daily_Rcpt.MdiParent = this;
            daily_Rcpt.Show();
        }

        private void दनकधनपरपतToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This handler and the one further below both open a new FciReportForm.
            FciReportForm repFCI = new FciReportForm();
            repFCI.MdiParent = this;
            repFCI.Show();
        }



        private void दनकधनजरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SangrahnReportForm frmsangrahnRpt = new SangrahnReportForm();
            frmsangrahnRpt.MdiParent = this;
            frmsangrahnRpt.Show();
        }

        private void दनकधनपरपतववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("PURCHASING_REPORT");
        }

        private void एफसआईकपरदयधनकदनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FciReportForm repFCI = new FciReportForm();
            repFCI.MdiParent = this;
            repFCI.Show();
        }

        /// <summary>
        /// Left empty; this menu item performs no action when clicked.
        /// </summary>
        private void सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ममपरटToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintIssueToFCIMemo prnMemo = new PrintIssueToFCIMemo();
            prnMemo.MdiParent = this;
            prnMemo.Show();
        }

        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("TODAYPURCHASINGSUMMARY");

        }

        private void totalSummaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("AAJTAKDHANKHARIDIREPORT");
        }

        private void दनकमलरकपरदयधनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void pawatiPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("IM_BEFOREWTPAWATI");
        }

        private void चकपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChequeDeliveryReportForm chqueForm = new ChequeDeliveryReportForm();
            chqueForm.MdiParent = this;
            chqueForm.Show();
        }

        private void टरसपरटरटबलToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the open transporter form if ShowOrActiveForm returns the same instance; the
            // result is stored back in trans.
            trans = ShowOrActiveForm(trans, typeof(TransporterEntry)) as TransporterEntry;
        }

        /// <summary>
        /// The shared connection is closed before the backup so the backup does not run against an
        /// open connection. It is not reopened in this method; the next use of cCommon.Connection
        /// opens it. backup() shows its own messages; an exception from closing or from creating
        /// DOpration is shown here.
        /// </summary>
        private void बकअपToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                cCommon.CloseConnection();
                // This local DOpration hides the dop field for the rest of the try block.
                Data.DOpration dop = new Data.DOpration();
                dop.backup();
            }
            catch (Exception ex)
            {
                // Closing the connection, creating DOpration or calling backup can each throw into
                // this catch. The exception message is appended to the failure text.
                MessageBox.Show(" बैकअप प्रक्रिया असफल रही ।।" + ex.Message, "सोसायटी सॉफ्टवेयर : " + CommonTasks.versionNo);
            }
        }

        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Gunny-bag issue is opened through ShowOrActiveForm, so repeated clicks go through
            // the remembered gunnyissue field.
            gunnyissue = ShowOrActiveForm(gunnyissue, typeof(GunnyBagsIssueFormCopy)) as GunnyBagsIssueFormCopy;
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern: the society-details update form is remembered in
            // frmUpdateSocietyInitialDetails between clicks.
            frmUpdateSocietyInitialDetails = ShowOrActiveForm(frmUpdateSocietyInitialDetails, typeof(UpdateSocietyInitialDetails)) as UpdateSocietyInitialDetails;
        }

        private void बरदनपरपतकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void बरदनजरकToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void कसनववरणसचToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new farmer report form on each click.
            FarmerReportForm frmRpt = new FarmerReportForm();
            frmRpt.MdiParent = this;
            frmRpt.Show();
        }

        private void डओकवरदधपरदयधनकसथतToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void SocietyModuleMDI_Load(object sender, EventArgs e)
        {
            // Builds the status-bar line from GlobalValue. Society name, centre name and centre ID
            // are trimmed so padding from storage does not show.
            SLbl.Text = "Society Ver No. " + GlobalValue.getVersionNo + " Build Date : " + CommonTasks.buildDate + " , " + GlobalValue.getSocFullname.Trim() + ", उपार्जन केन्द्र का नाम (कोड): " + GlobalValue.getPCNAME.Trim() + " (" + GlobalValue.getPCID.Trim() + ")";
            // Today's date in day/month/year order with two-digit day and month.
            SDate.Text = "दिनांक: " + DateTime.Today.Date.ToString("dd/MM/yyyy");
        }



        /// <summary>
        /// Fills the stock panels from the first row of dt. It also lists bag types from three
        /// web-service calls, all made before any control is touched.
        /// </summary>
        public void getUpdatedStock(DataTable dt)
        {
            DataTable dtBagTypeEmpty = null;
            // A failed bag-type call leaves its table null, and the matching list view is then
            // cleared but left empty.
            try
            {
                dtBagTypeEmpty = socService.getSocietyBagsTypeEmpty(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }
            DataTable dtBagTypeUsed = null;
            try
            {
                dtBagTypeUsed = socService.getSocietyBagsTypeUsed(GlobalValue.getPCID);

            }
            catch (Exception)
            {
            }
            DataTable dtBagTypeMaize = null;
            try
            {
                dtBagTypeMaize = socService.getSocietyBagsTypeUsed_Maize(GlobalValue.getPCID);

            }
            catch (Exception)
            {
            }
            // The three list views are cleared even when dt has no rows, so they end up empty in
            // that case.
            listView1.Clear();
            listViewused.Clear();
            listView2.Clear();

            DataSet ds = new DataSet();
            // Merging into a new DataSet lets the code reach the rows through ds.Tables[0].
            ds.Merge(dt);
            // With no rows, none of the text boxes or labels are changed and they keep their
            // previous values.
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtMotaPaddy.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["PaddyMota"].ToString()).ToString("0.00");
                txtPatlaPaddy.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["PaddyPatla"].ToString()).ToString("0.00");
                txtSarnaPaddy.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["PaddySarna"].ToString()).ToString("0.00");
                // The total adds the already rounded display texts, not the raw values. For
                // example, 10.456, 2 and 0.5 show as 10.46, 2.00 and 0.50, and the total shows
                // 12.96.
                txtTotalPaddy.Text = Convert.ToDouble(Convert.ToDouble(txtMotaPaddy.Text) + Convert.ToDouble(txtPatlaPaddy.Text) + Convert.ToDouble(txtSarnaPaddy.Text)).ToString("0.00");
                txtMaizeQty.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["Maize"].ToString()).ToString("0.00");


                // Each bag column is parsed with Convert.ToInt32. An empty or non-integer value
                // throws, and the exception leaves this method with the rest of the panel
                // unfilled.
                lbljuteprev2.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["JUTELAST2YR"].ToString()).ToString();
                lbljuteprev3.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["JUTELAST3YR"].ToString()).ToString();
                lblhdpeprev2.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPELAST2YR"].ToString()).ToString();
                lblhdpeoldprev2.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPEUSEDLAST2YR"].ToString()).ToString();
                lblJute2021.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1617"].ToString()).ToString();
                lblJute1920.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1516"].ToString()).ToString();
                lblJuteOLD.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsJuteOLD"].ToString()).ToString();
                lblMillerold.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["MillerOnceUsed"].ToString()).ToString();
                lblPDS.Text = Convert.ToString(Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsPDS"].ToString()));
                lblPlastic.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1415"].ToString()).ToString();
                lblPlasticold.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1213"].ToString()).ToString();
                lblhdpenewempty.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPECurrentNew"].ToString()).ToString();
                lblhdpeoldempty.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPECurrentOLD"].ToString()).ToString();
                lblTotalBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsNew"].ToString()).ToString();

                lblUSEDjuteprev2.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["JUTELAST2YRUSED"].ToString()).ToString();
                lblUSEDjuteprev3.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["JUTELAST3YRUSED"].ToString()).ToString();
                lblUSEDhdpeprev2.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPELAST2YRUSED"].ToString()).ToString();
                lblUSEDhdpeoldprev2.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPEUSEDLAST2YRUSED"].ToString()).ToString();
                txtUsedJuteBags1920.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1516_USED"].ToString()).ToString();
                txtUsedJuteBags2021.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1617_USED"].ToString()).ToString();
                txtUsedJuteBagsOnceUsed.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()).ToString();
                txtUsedMillerBagsOnceUsed.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["MillerBags_USED"].ToString()).ToString();
                txtUsedPDSBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsPDSUSED"].ToString()).ToString();
                txtUsedHDPEBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsHDPEUSED"].ToString()).ToString();
                lblPlasticUsed.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1415_USED"].ToString()).ToString();
                lblhdpenewused.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPECurrentNewUSED"].ToString()).ToString();
                lblhdpeoldused.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["HDPECurrentOLDUSED"].ToString()).ToString();
                lblPlasticOLDUsed.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1213_USED"].ToString()).ToString();
                lblSocietyBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_1314_USED"].ToString()).ToString();
                txtUsedTotalBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["GunnyBagsTotalUSED"].ToString()).ToString();


                txtPDSMaizeBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["MaizeBagsPDSUSED"].ToString()).ToString();
                txtFarmerMaizeBags.Text = Convert.ToInt32(ds.Tables[0].Rows[0]["MaizeBagsHDPEUSED"].ToString()).ToString();
                // The maize bag total is the PDS count plus the HDPE count, parsed again from the
                // row. For example, 120 plus 80 shows 200.
                txtTotalMaizebags.Text = (Convert.ToInt32(ds.Tables[0].Rows[0]["MaizeBagsPDSUSED"].ToString()) + Convert.ToInt32(ds.Tables[0].Rows[0]["MaizeBagsHDPEUSED"].ToString())).ToString();

                listView1.View = View.List;

                listView1.GridLines = true;
                listView1.FullRowSelect = true;
                // In List view each bag-type row adds two items: column 1 with a colon in blue,
                // then column 7 in black. They show as a name-then-count pair.
                if (dtBagTypeEmpty != null)
                {
                    foreach (DataRow dr in dtBagTypeEmpty.Rows)
                    {
                        ListViewItem listitem = new ListViewItem(dr[1].ToString() + " :");

                        ListViewItem listitem1 = new ListViewItem(" " + dr[7].ToString());
                        listView1.Items.Add(listitem);
                        listView1.Items.Add(listitem1);
                        listitem.EnsureVisible();
                        listitem1.EnsureVisible();
                        listitem.ForeColor = Color.Blue;
                        listitem1.ForeColor = Color.Black;
                    }
                }

                listViewused.View = View.List;
                listViewused.GridLines = true;
                listViewused.FullRowSelect = true;
                if (dtBagTypeUsed != null)
                {
                    foreach (DataRow dr in dtBagTypeUsed.Rows)
                    {
                        ListViewItem listitemused = new ListViewItem(dr[1].ToString() + " :");
                        ListViewItem listitemused1 = new ListViewItem(" " + dr[7].ToString());
                        listViewused.Items.Add(listitemused);
                        listViewused.Items.Add(listitemused1);
                        listitemused.EnsureVisible();
                        listitemused1.EnsureVisible();
                        listitemused.ForeColor = Color.Blue;
                        listitemused1.ForeColor = Color.Black;
                    }
                }

                listView2.View = View.List;
                listView2.GridLines = true;
                listView2.FullRowSelect = true;
                if (dtBagTypeMaize != null)
                {
                    foreach (DataRow dr in dtBagTypeMaize.Rows)
                    {
                        // The maize list puts column 1 and column 7 in a single blue item rather
                        // than two.
                        ListViewItem listitem = new ListViewItem(dr[1].ToString() + " : " + dr[7].ToString());
                        listView2.Items.Add(listitem);
                        listitem.EnsureVisible();
                        listitem.ForeColor = Color.Blue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the total number of bags received with fromWhereType '7', excluding rows whose
        /// opration is 'Deleted' or 'INSERT'.
        /// </summary>
        public int chkPDSBagsReturn()
        {
            int resultCnt = 0;
            // The bracketed alias must match the column name read below exactly, spaces included.
            DataSet ds = stkObj.selectAny("SELECT DISTINCTROW Sum([GunnyBagsReceipt].[NoOfBags]) AS [NoOfBags From PDS] FROM GunnyBagsReceipt where (fromWhereType ='7') and opration not in('Deleted','INSERT')");


            if (ds.Tables[0].Rows.Count > 0)
            {
                // With no matching rows, Sum yields a null value. Its string form is passed
                // through replaceIfEmptyStringWithZero before conversion.
                resultCnt = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(ds.Tables[0].Rows[0]["NoOfBags From PDS"].ToString()));
            }
            return resultCnt;
        }

        /// <summary>
        /// Runs the same web logout as the exit menu item whenever the window is closing. e.Cancel
        /// is never set here, so the close goes ahead whatever the logout result.
        /// </summary>
        private void SocietyModuleMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                DataTable dtLogout = new DataTable();
                dtLogout.Clear();
                // The identity sent is the same PC ID and MAC address pair used by the menu
                // logout.
                dtLogout = socService.getPCLogout(GlobalValue.getPCID, chkCommon.GetMACAddress());
                if (dtLogout != null && dtLogout.Rows.Count > 0)
                {
                    // On "SUCCESS", Dispose and Application.Exit are called from inside this
                    // closing handler.
                    if (dtLogout.Rows[0]["STATUS"].ToString().Equals("SUCCESS"))
                    {
                        this.Dispose();
                        Application.Exit();
                    }
                    else if (dtLogout.Rows[0]["STATUS"].ToString().Equals("FAILED"))
                    {
                        MessageBox.Show(dtLogout.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर : " + CommonTasks.versionNo);
                    }

                }
            }
            else
            {
                // Without internet no logout request is sent; the message is shown and closing
                // continues.
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// This handler and the three after it are empty; their menu items do nothing when clicked.
        /// </summary>
        private void बनसएरयरकगणनToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void एरयरToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void बनसएरयरचकपरटगToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void बनसएरयररपरटToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

    }

}

/*
 * Part of the main MDI form. It opens child forms from menu clicks, shows, hides or disables menu
 * entries depending on dates held in CommonTasks and on district settings, and runs one-off data
 * maintenance statements on the shared cCommon.Connection. Child forms are either kept in form
 * fields and reused, or created new on every click. Several display methods write the same menu
 * items and separators (for example toolStripSeparator88, toolStripSeparatorBeforeMarketPurchase
 * and the आवकपरच entries), so the method called last decides their final state. Every database
 * routine here catches and discards exceptions, so a failed statement leaves no sign and the
 * caller carries on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
using System.Data.OleDb;
using System.Net.Sockets;
using Microsoft.Win32;

using System.Net.NetworkInformation;
using System.Management;



namespace SocietyModule
{
    public partial class SocietyModuleMDI : Form
    {
        /// <summary>
        /// Runs on each timer tick. Any exception from the backup is caught and dropped, so a
        /// failed backup never raises an unhandled exception on the UI thread and the next tick
        /// tries again.
        /// </summary>
        private void timerAutoBkp_Tick(object sender, EventArgs e)
        {
            try
            {
                // A fresh DOpration is created for every tick, so no backup state is carried from
                // one tick to the next.
                DOpration dObj = new DOpration();
                dObj.autoBackup();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Writes the same bonus value into three MSP_Bonus rows, keyed SNO '01', '02' and '03'.
        /// For bonus = 2.5, each statement reads "update MSP_Bonus set Bonus = 2.5 where SNO = '0n'
        /// ". The statements share one command and run in order. If one throws, the rest are
        /// skipped and the error is discarded, so the rows can end up with different values.
        /// </summary>
        public void updateBonusDeclared(double bonus)
        {
            OleDbCommand command = cCommon.Connection.CreateCommand();
            try
            {
                command.CommandText = "update MSP_Bonus set Bonus = " + bonus.ToString() + " where SNO = '01' ";
                int i = command.ExecuteNonQuery();

                command.CommandText = "update MSP_Bonus set Bonus = " + bonus.ToString() + " where SNO = '02' ";
                i = command.ExecuteNonQuery();

                command.CommandText = "update MSP_Bonus set Bonus = " + bonus.ToString() + " where SNO = '03' ";
                i = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Chooses between two edit-form classes based on GlobalValue.getTokenPageAllow. "0" uses
        /// the current class; any other value uses the Prev class. Both branches share the single
        /// chkFrmOpen flag. The first click shows the form. Later clicks recreate it only if the
        /// user has closed it (IsDisposed), then restore it from minimized, bring it forward and
        /// focus it, so at most one live copy exists per field.
        /// </summary>
        private void धनपरपतमसशधनToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalValue.getTokenPageAllow.Equals("0"))
            {
                // paramEditOrParchee is set to 2 before the form is shown. When the form is
                // recreated below, the same value is set again, because the new instance starts
                // with its own default.
                frmEditROPDynamicBagsCurrent.paramEditOrParchee = 2;
                frmEditROPDynamicBagsCurrent.MdiParent = this;
                if (chkFrmOpen == false)
                {
                    frmEditROPDynamicBagsCurrent.Show();
                    chkFrmOpen = true;
                }
                else
                {
                    if (frmEditROPDynamicBagsCurrent.IsDisposed == true)
                    {
                        // A closed form cannot be shown again, so a new instance replaces the
                        // field and gets the same parameter and MDI parent as the first one.
                        frmEditROPDynamicBagsCurrent = new EditOfReceiptOfPaddyDynamicBags();
                        frmEditROPDynamicBagsCurrent.paramEditOrParchee = 2;
                        frmEditROPDynamicBagsCurrent.MdiParent = this;
                        frmEditROPDynamicBagsCurrent.Show();
                        chkFrmOpen = true;
                    }
                    if (frmEditROPDynamicBagsCurrent.WindowState == FormWindowState.Minimized)
                        frmEditROPDynamicBagsCurrent.WindowState = FormWindowState.Normal;
                    frmEditROPDynamicBagsCurrent.BringToFront();
                    if (frmEditROPDynamicBagsCurrent.CanFocus == true)
                        frmEditROPDynamicBagsCurrent.Focus();
                }
            }
            else
            {
                frmEditROPDynamicBags.paramEditOrParchee = 2;
                frmEditROPDynamicBags.MdiParent = this;
                if (chkFrmOpen == false)
                {
                    frmEditROPDynamicBags.Show();
                    chkFrmOpen = true;
                }
                else
                {
                    if (frmEditROPDynamicBags.IsDisposed == true)
                    {
                        frmEditROPDynamicBags = new EditOfReceiptOfPaddyDynamicBagsPrev();
                        frmEditROPDynamicBags.paramEditOrParchee = 2;
                        frmEditROPDynamicBags.MdiParent = this;
                        frmEditROPDynamicBags.Show();
                        chkFrmOpen = true;
                    }
                    if (frmEditROPDynamicBags.WindowState == FormWindowState.Minimized)
                        frmEditROPDynamicBags.WindowState = FormWindowState.Normal;
                    frmEditROPDynamicBags.BringToFront();
                    if (frmEditROPDynamicBags.CanFocus == true)
                        frmEditROPDynamicBags.Focus();
                }
            }
        }
        private void ChequeRollEntryMenuItem_Click(object sender, EventArgs e)
        {
            // ShowOrActiveForm receives the current field and the type to build. Its result is
            // cast with "as" and stored back into the same field, so later clicks reuse whatever
            // instance it returned. The other handlers that use this call follow the same pattern.
            frmChequeRollEntry = ShowOrActiveForm(frmChequeRollEntry, typeof(ChequeRollEntry)) as ChequeRollEntry;
        }
        private void PrintChequeMenuItem_Click(object sender, EventArgs e)
        {
            frmPrintCheque = ShowOrActiveForm(frmPrintCheque, typeof(PrintChequeForReceiptOfPaddy)) as PrintChequeForReceiptOfPaddy;
        }
        private void CancelChequeMenuItem_Click(object sender, EventArgs e)
        {
            frmCancelCheque = ShowOrActiveForm(frmCancelCheque, typeof(CancelCheque)) as CancelCheque;
        }
        private void EditIssueToSKMenuItem_Click(object sender, EventArgs e)
        {
            frmEditIssueToSK = ShowOrActiveForm(frmEditIssueToSK, typeof(EditIssueToSK)) as EditIssueToSK;
        }
        private void EditIssueToFCIMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the handlers that keep a field, this one builds a new form on every click, so
            // repeated clicks open several independent copies.
            EditIssueToFCI frmeditFciIssue = new EditIssueToFCI();
            frmeditFciIssue.MdiParent = this;
            frmeditFciIssue.Show();
        }
        private void EditIssueToMillerAfterWtMenuItem_Click(object sender, EventArgs e)
        {
            frmEditIssueToMillerAfterWt = ShowOrActiveForm(frmEditIssueToMillerAfterWt, typeof(EditIssueToMillerAfterWt)) as EditIssueToMillerAfterWt;
        }
        private void EditIssueToMillerMenuItem_Click(object sender, EventArgs e)
        {
            frmEditIssueToMiller = ShowOrActiveForm(frmEditIssueToMiller, typeof(EditIssueToMiller)) as EditIssueToMiller;
        }
        private void EditGunnyBagsReceiptMenuItem_Click(object sender, EventArgs e)
        {
            frmEditGunnyBagsReceipt = ShowOrActiveForm(frmEditGunnyBagsReceipt, typeof(EditGunnyBagsReceipt)) as EditGunnyBagsReceipt;
        }
        private void EditGunnyBagsIssueMenuItem_Click(object sender, EventArgs e)
        {
            frmEditGunnyBagsIssue = ShowOrActiveForm(frmEditGunnyBagsIssue, typeof(EditGunnyBagsIssue)) as EditGunnyBagsIssue;
        }
        private void AddVillageNItsFarmersMenuItem_Click(object sender, EventArgs e)
        {
            // Also creates a new instance per click, with no field to track it.
            AddKisaanVivaranForm frm = new AddKisaanVivaranForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void PaddyPurchaseFromOtherSourcesMenuItem_Click(object sender, EventArgs e)
        {
            frmMarketPurchase = ShowOrActiveForm(frmMarketPurchase, typeof(MarketPurchaseOfPaddy)) as MarketPurchaseOfPaddy;
        }

        /// <summary>
        /// Only the Enabled state depends on the dates; Visible is set to true in both branches.
        /// Because the comparison is strict, each item stays enabled on the cut-off day itself and
        /// is disabled from the next day. displayParcheeIfAllowed also sets Visible on two of these
        /// items, so calling it later can hide them again.
        /// </summary>
        private void disableAfter15Feb()
        {

            if (DateTime.Today > CommonTasks.lastDateOfProcurement)
            {
                धनआवकपरचबनए31012010कलयToolStripMenuItem.Enabled = false;
                धनआवकपरचबनए31012010कलयToolStripMenuItem.Visible = true;
            }
            else
            {
                धनआवकपरचबनए31012010कलयToolStripMenuItem.Enabled = true;
                धनआवकपरचबनए31012010कलयToolStripMenuItem.Visible = true;
            }

            // This second cut-off is checked separately from lastDateOfProcurement, so the two
            // groups of items can change state on different days.
            if (DateTime.Today > CommonTasks.dateOfPurchaseByLinking)
            {
                नयToolStripMenuItem2.Enabled = false;
                नयToolStripMenuItem2.Visible = true;
                आवकपरचसधनपरपतकरToolStripMenuItem1.Enabled = false;
                आवकपरचसधनपरपतकरToolStripMenuItem1.Visible = true;
            }
            else
            {
                नयToolStripMenuItem2.Enabled = true;
                नयToolStripMenuItem2.Visible = true;
                आवकपरचसधनपरपतकरToolStripMenuItem1.Enabled = true;
                आवकपरचसधनपरपतकरToolStripMenuItem1.Visible = true;
            }
        }

        private void displayParcheeRptIfAllowed()
        {
            // This compares the stored parchee date, not today's date, against the procurement
            // end. The report entry and its two separators show only when parcheeDate is on or
            // after that end. toolStripSeparator88 is also set by displayBeejNigamRptIfAllowed, so
            // the two results interact.
            if (CommonTasks.parcheeDate >= CommonTasks.lastDateOfProcurement)
            {
                toolStripMenuItem3.Visible = true;
                toolStripMenuItem3.Enabled = true;
                toolStripSeparator20.Visible = true;
                toolStripSeparator88.Visible = true;
            }
            else
            {
                toolStripMenuItem3.Visible = false;
                toolStripMenuItem3.Enabled = false;
                toolStripSeparator20.Visible = false;
                toolStripSeparator88.Visible = false;
            }
        }

        private void displayBeejNigamPurchasingIfAllowed()
        {
            IniDistSociety iniobj = new IniDistSociety();
            // The start date is formatted as day/month/year so it can be compared as text with the
            // one literal date in the condition below. A start date that formats to that literal
            // keeps the entries hidden, even after it has passed.
            string dateBeejNigamStartDate = CommonTasks.BeejNigamStartDate.ToString("dd/MM/yyyy");

            if (DateTime.Today >= CommonTasks.BeejNigamStartDate && dateBeejNigamStartDate != "01/01/2000")
            {

                toolStripMenuItem10.Visible = true;
                नयToolStripMenuItem4.Visible = true;
                toolStripSeparator90.Visible = true;
                // धनपरपतमसशधनToolStripMenuItem1 and toolStripSeparator92 are hidden in both
                // branches, so this method never makes them visible.
                धनपरपतमसशधनToolStripMenuItem1.Visible = false;
                toolStripSeparator92.Visible = false;
                // toolStripSeparatorBeforeMarketPurchase is also written by
                // displayMarketPurchaseIfAllowed, which hides it in two of its branches. The
                // method that runs later wins.
                toolStripSeparatorBeforeMarketPurchase.Visible = true;
                पवतपरटकरToolStripMenuItem4.Visible = true;


            }
            else
            {
                toolStripMenuItem10.Visible = false;
                नयToolStripMenuItem4.Visible = false;
                toolStripSeparator90.Visible = false;
                धनपरपतमसशधनToolStripMenuItem1.Visible = false;
                toolStripSeparator92.Visible = false;
                toolStripSeparatorBeforeMarketPurchase.Visible = false;
                पवतपरटकरToolStripMenuItem4.Visible = false;
                पवतपरटकरToolStripMenuItem4.Visible = false;

            }

        }

        private void displayParcheeIfAllowed()
        {

            // Both ends of the window are inclusive. For example, if lastDateOfProcurement is day
            // X and parcheeValidDate is day X+10, the parchee entries show from day X through day
            // X+10 and are hidden outside that range.
            if (DateTime.Today >= CommonTasks.lastDateOfProcurement && DateTime.Today <= CommonTasks.parcheeValidDate)
            {
                परचनरसतकरToolStripMenuItem.Visible = true;
                धनआवकपरचबनए31012010कलयToolStripMenuItem.Visible = true;
                धनआवकपरचपरटकरToolStripMenuItem1.Visible = true;
                आवकपरचसधनपरपतकरToolStripMenuItem1.Visible = true;
                धनआवकपरचनरसतकरToolStripMenuItem.Visible = true;
                toolStripSeparator66.Visible = true;
                toolStripSeparator67.Visible = true;
                toolStripSeparator68.Visible = true;
            }
            else
            {
                परचनरसतकरToolStripMenuItem.Visible = false;
                धनआवकपरचनरसतकरToolStripMenuItem.Visible = false;
                धनआवकपरचबनए31012010कलयToolStripMenuItem.Visible = false;
                धनआवकपरचपरटकरToolStripMenuItem1.Visible = false;
                आवकपरचसधनपरपतकरToolStripMenuItem1.Visible = false;
                toolStripSeparator66.Visible = false;
                toolStripSeparator67.Visible = false;
                toolStripSeparator68.Visible = false;
            }
        }
        private void displayBeejNigamRptIfAllowed()
        {
            IniDistSociety iniobj = new IniDistSociety();
            string dateBeejNigamStartDate = CommonTasks.BeejNigamStartDate.ToString("dd/MM/yyyy");

            // Uses the same start-date test as displayBeejNigamPurchasingIfAllowed, so the
            // purchasing entries and the report entries appear together.
            if (DateTime.Today >= CommonTasks.BeejNigamStartDate && dateBeejNigamStartDate != "01/01/2000")
            {
                toolStripMenuItem11.Visible = true;
                toolStripSeparator91.Visible = true;
                बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Visible = true;
                toolStripSeparator88.Visible = true;
                
            }
            else
            {
                toolStripMenuItem11.Visible = false;
                toolStripSeparator91.Visible = false;
                बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Visible = false;
                toolStripSeparator88.Visible = false;
            }
            
        }
        /// <summary>
        /// Runs with no condition. It shows toolStripMenuItem13, hides three entries (बकसकरलबनए,
        /// toolStripMenuItem16 and toolStripSeparator118), and replaces the captions of five menu
        /// items with fixed Hindi text.
        /// </summary>
        private void displayChequeorOnlinePayment()
        {
            IniDistSociety iniobj = new IniDistSociety();
            toolStripMenuItem13.Visible = true;
            बकसकरलबनएToolStripMenuItem.Visible = false;
            toolStripMenuItem16.Visible = false;
            toolStripSeparator118.Visible = false;
            PrintChequeMenuItem.Text = "ऑनलाइन भुगतान बनाए";
            कसनसधनपरपतToolStripMenuItem.Text = "किसान से प्राप्त धान एवं प्रदत्त ऑनलाइन भुगतान";
            चकसमबनधजनकरToolStripMenuItem.Text = "ऑनलाइन भुगतान सम्बन्धी जानकारी";
            कसनकपरदयचककजनकरToolStripMenuItem1.Text = "किसानों को प्रदाय ऑनलाइन भुगतान की जानकारी";
            toolStripMenuItem7.Text = "किसान जिनके धान प्राप्ति के ऑनलाइन भुगतान जारी नहीं हुए";

        }

        private void displayMarketPurchaseIfAllowed()
        {
            IniDistSociety distObj = new IniDistSociety();
            // For any of the seven listed district ids, the form-level iniobj is set to the
            // purchase-centre code read from distObj, select is called, MarketPurchase is set to
            // "YES" and update is called. The test below reads distObj, which was created before
            // this write, not iniobj.
            if ((distObj.distid == "60") || (distObj.distid == "61") || (distObj.distid == "62") || (distObj.distid == "45") || (distObj.distid == "46") || (distObj.distid == "47") || (distObj.distid == "48"))
            {
                iniobj.PC_Id = distObj.pur_centercode;
                iniobj.select();
                iniobj.MarketPurchase = "YES";
                iniobj.update();
            }
            // DateTime.Now includes the time of day. If lastDateOfProcurement holds midnight, this
            // branch is taken from the first moment of that day, unlike the Today-based checks in
            // disableAfter15Feb. In this branch the purchase entry is disabled, but its Visible
            // state is left as it was.
            if (distObj.marketPurchase == "YES" && DateTime.Now > CommonTasks.lastDateOfProcurement)
            {
                toolStripSeparatorBeforeMarketPurchase.Visible = false;
                PaddyPurchaseFromOtherSourcesMenuItem.Enabled = false;
                toolStripSeparator98.Visible = true;
                toolStripSeparator71.Visible = true;
                toolStripSeparator85.Visible = false;
                MarketPurchaseReportMenuItem.Visible = true;

            }
            else if (distObj.marketPurchase == "YES" && DateTime.Now <= CommonTasks.lastDateOfProcurement)
            {
                PaddyPurchaseFromOtherSourcesMenuItem.Visible = true;
                toolStripSeparator71.Visible = true;
                toolStripSeparator98.Visible = true;
                toolStripSeparator85.Visible = false;
                MarketPurchaseReportMenuItem.Visible = true;
            }
            else
            {
                // With market purchase off, the purchase entry, its report, one more report item
                // and their separators are hidden. toolStripSeparator91 is also written by
                // displayBeejNigamRptIfAllowed.
                toolStripSeparatorBeforeMarketPurchase.Visible = false;
                PaddyPurchaseFromOtherSourcesMenuItem.Visible = false;
                toolStripSeparator91.Visible = false;
                MarketPurchaseReportMenuItem.Visible = false;
                चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1.Visible = false;
                toolStripSeparator95.Visible = false;
            }
        }

        private void PraaptiMenu_Click(object sender, EventArgs e)
        {
        }

        private void PraaptiMenu_DropDownOpening(object sender, EventArgs e)
        {
        }
        private void ConfirmRecordsMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the form field through ShowOrActiveForm, like the other single-instance menu
            // handlers.
            frmConfirmRecordsDatewise= ShowOrActiveForm(frmConfirmRecordsDatewise, typeof(ConfirmRecordsDatewise)) as ConfirmRecordsDatewise;
        }

        private void बरदनजरकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            // Each report handler replaces the shared webReportObj with a new instance, sets the
            // MDI parent and asks for one report by its key string. The previous instance is no
            // longer held in the field. The report handlers below differ only in the key they
            // pass.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("BARDANAISSRPT");
        }

        private void बरदनपरपतकववरणToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("BARDANARECVRPT");
        }

        private void बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
          
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("BARDANASUMMARY");
        }

        private void डएमओकजरबरदनकववरणToolStripMenuItem1_Click(object sender, EventArgs e)
        {
         
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("BARDANAISSUEDMO");
        }
               
        private void मलरकपरदयधनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("IM_REPORT");
        }

        private void डओकवरदधपरदयधनकसथतToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("DOREPORT");
        }
                
        private void कसनकपरदयचककजनकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // The cheque viewer, cancelled-cheque viewer and bank reconciliation report are each
            // built new on every click, so several copies can be open at once.
            frmChequeViewer frm = new frmChequeViewer();
            frm.MdiParent = this;
            frm.Show();
        }

        private void नरसतहएचककववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CancelledChequeViewer frm = new CancelledChequeViewer();
            frm.MdiParent = this;
            frm.Show();
        }

        private void BankReconciliationReportMenuItem_Click(object sender, EventArgs e)
        {
            BankReconciliationReportForm frm = new BankReconciliationReportForm();
            frm.MdiParent = this;
            frm.Show();
        }

        private void taulToolStripMenuItem_Click(object sender, EventArgs e)
        {
         
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("IM_AFTERWTPAWATI");

        }

        private void insertNewSangrahanKendra(string skName, string skCode, string district)
        {
            // The OleDb provider binds "?" placeholders by position, not by name, so the four
            // AddWithValue calls must stay in the column order. skCode is bound twice, once to
            // SangraKndraCode and once to SangraKendraID, and Block_ID is written as a single
            // space.
            string insCmd = "insert into SangrahanKendra(SangraKndraCode,SangraKndrName,District_ID,Block_ID,SangraKendraID) values(?,?,?,' ',?)";
            OleDbCommand cmd = new OleDbCommand(insCmd, cCommon.Connection);
            // A null argument is stored as an empty string instead of being sent to the database
            // as null.
            cmd.Parameters.AddWithValue("?", skCode ?? "");
            cmd.Parameters.AddWithValue("?", skName ?? "");
            cmd.Parameters.AddWithValue("?", district ?? "");
            cmd.Parameters.AddWithValue("?", skCode ?? "");
            try
            {
                // The affected-row count is not used. If the insert is rejected, for example
                // because the row already exists, the exception is dropped and the method returns
                // normally.
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }
 
        private void updateFarmerToken()
        {
            // Marks matching tokens as locked and deleted, clears their upload flags and stamps
            // them with DateTime.Now in the current culture's text format. Only rows not already
            // locked and dated on one of the two literal dates are touched. Because of
            // Locked<>'1', a second run matches none of the rows locked by the first.
            string upCmd = "update FarmerToken set Locked='1',operation = 'Deleted',Transferred='', DateTimeStamp = '" + DateTime.Now.ToString() + "',InternetUpload='' where Locked<>'1' and FarmerToken.TokenDate in(#12/18/2017#,#12/25/2017#) ";
            try {

                OleDbCommand cmdDel = new OleDbCommand(upCmd, cCommon.Connection);
                int inserted = cmdDel.ExecuteNonQuery();

                // The message appears only when at least one row changed. A first run that locks
                // three tokens shows it; a repeat run finds zero rows and stays silent.
                if (inserted > 0)
                {
                    MessageBox.Show("किसान का धान आवक का टोकन शासकीय अवकाश के दिन जारी किया गया टोकन को सफलतापूर्वक हटा दिया गया है । ", "सोसायटी सॉफ़्टवेयर ");
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void UpdateSkName()
        {
            // Renames the one kendra whose code is written in the statement. Running it again sets
            // the same name, so repeats change nothing.
            string insCmd = "update SangrahanKendra set SangrahanKendra.SangraKndrName='अम्बिकापुर (चिखलिडिह)' where SangrahanKendra.SangraKndraCode='3901'";
            OleDbCommand cmd = new OleDbCommand(insCmd, cCommon.Connection);
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }
        private void insertInToDMOGodown(string godownName, string godownCode, string district)
        {
            // The three placeholders map in order to DistrictID, GodownID and GodownName. The
            // other columns are fixed: UserID 'MDI', the current time as text, Operation 'Insert',
            // and empty Locked and Transferred.
            string insCmd = "insert into  DMOGodowns (DistrictID,GodownID,GodownName,UserID,Datetimestamp,Operation,Locked,Transferred) values(?,?,?,'MDI','" + DateTime.Now.ToString() + "','Insert','','')";
            OleDbCommand cmd = new OleDbCommand(insCmd, cCommon.Connection);
            cmd.Parameters.AddWithValue("?", district ?? "");
            cmd.Parameters.AddWithValue("?", godownCode ?? "");
            cmd.Parameters.AddWithValue("?", godownName ?? "");
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        private void insertNewSociety()
        {
            // Inserts one fully literal Society row with no parameters. A repeat call tries the
            // same row again; any error the table raises is discarded.
            string insQuery = "insert into Society (Society_Id,Society_Name,District_Id,Block_Id,SangrahanKendraCode,BankCode,AccNo,BranchName,Address,Capacity,Telephone,Incharge,ID) values('530020','चिरमी','53','04','','CCBAmbkPr','','चिरमिरी','','0','0','','57571167')";
            OleDbCommand cmd = new OleDbCommand(insQuery, cCommon.Connection);
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        private void insertNewSocietyDantewada()
        {
            // Same as insertNewSociety but with a different literal row. Block_Id is an empty
            // string here.
            string insQuery = "insert into Society (Society_Id,Society_Name,District_Id,Block_Id,SangrahanKendraCode,BankCode,AccNo,BranchName,Address,Capacity,Telephone,Incharge,ID) values('610019','फालनार','61','','','CCBJagdalpur','','दन्तेवाडा','','0','0','','57571168')";
            OleDbCommand cmd = new OleDbCommand(insQuery, cCommon.Connection);
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        private void insertNewPurchaseCenter(string pcID,string pcName, string socCode)
        {
            // The placeholders bind in order to id, name and society code.
            string insQuery = "insert into PurchaseCenter (PurchaseCEnter_Id,PurchaseCenter_Name,Society_Code) values(?,?,?)";
            OleDbCommand cmd = new OleDbCommand(insQuery, cCommon.Connection);
            cmd.Parameters.AddWithValue("?", pcID ?? "");
            cmd.Parameters.AddWithValue("?", pcName ?? "");
            cmd.Parameters.AddWithValue("?", socCode ?? "");
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        /*insert expenses*/
        private void insertExpensesMaster(int ID, string ExpensesName,string Type)
        {
            // ID is concatenated into the SQL as an integer. The two placeholders fill
            // Expenses_Name and Transferred, so the value passed as Type is stored in the
            // Transferred column. Locked is written as an empty string.
            string insQuery = "insert into ExpensesMaster (Expenses_ID,Expenses_Name,Locked,Transferred) values(" + ID + ",?,'',?)";
            OleDbCommand cmd = new OleDbCommand(insQuery, cCommon.Connection);
            cmd.Parameters.AddWithValue("?", ExpensesName ?? "");
            cmd.Parameters.AddWithValue("?", Type ?? "");
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        private void insertIntoZeroPaddyPurchasingMaster(string ID,string Reason)
        {
            // The shared pdyMaster object is pointed at the id and queried first. The insert runs
            // only when no row is found, so calling this again with an existing SNO does nothing.
            pdyMaster.SNO = ID;
            pdyMaster.select();
            if (!pdyMaster.found)
            {
                string insQuery = "insert into ZeroPaddyPurchasingMaster (SNO, Reason, Operation, Locked, Transferred) values(?,?,'Insert','','')";
                OleDbCommand cmd = new OleDbCommand(insQuery, cCommon.Connection);
                cmd.Parameters.AddWithValue("?", ID ?? "");
                cmd.Parameters.AddWithValue("?", Reason ?? "");
                try
                {
                    int count = cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void insertInToStock(string ID,string commodityName)
        {
            // Same check-then-insert pattern using the shared stkObj. A new commodity row starts
            // with CurrentStock '0', a fixed literal timestamp, an empty user and Opration
            // 'Update'.
            stkObj.Commodity_ID = ID;
            stkObj.select();
            if (!stkObj.found)
            {
                string insQuery = "insert into STOCK (Commodity_ID, Commodity_Name, CurrentStock, DateTimeStamp, User_ID, Opration, Transferred) values(?,?,'0','12/02/2016 12:00:00 AM','','Update','')";
                OleDbCommand cmd = new OleDbCommand(insQuery, cCommon.Connection);
                cmd.Parameters.AddWithValue("?", ID ?? "");
                cmd.Parameters.AddWithValue("?", commodityName ?? "");
                try
                {
                    int count = cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void updatePCenterName(string pCenterID, string pCenterName)
        {
            // The new name is the first placeholder because SET comes before WHERE. Reversing the
            // two AddWithValue calls would write the id as the name.
            string upCmd = "update PurchaseCenter set PurchaseCenter.PurchaseCenter_Name = ? where PurchaseCenter.PurchaseCEnter_Id = ? ";
            OleDbCommand cmd = new OleDbCommand(upCmd, cCommon.Connection);
            cmd.Parameters.AddWithValue("?", pCenterName ?? "");
            cmd.Parameters.AddWithValue("?", pCenterID ?? "");
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        private void updateSangrahanKendraName(string skNewName, string skCode, string district)
        {
            // The code and district must both match, so a kendra code that exists in several
            // districts is renamed only in the given one.
            string upCmd = "update SangrahanKendra set SangraKndrName=? where SangraKndraCode=? and District_ID=? ";
            OleDbCommand cmd = new OleDbCommand(upCmd, cCommon.Connection);
            cmd.Parameters.AddWithValue("?", skNewName ?? "");
            cmd.Parameters.AddWithValue("?", skCode ?? "");
            cmd.Parameters.AddWithValue("?", district ?? "");
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }
        private void deletePCenter(string pcid)
        {
            // Removes every PurchaseCenter row with this id. An id with no rows affects nothing
            // and raises no error.
            string delCmd = "delete from PurchaseCenter where PurchaseCEnter_Id =?";
            OleDbCommand cmd = new OleDbCommand(delCmd, cCommon.Connection);
            cmd.Parameters.AddWithValue("?", pcid ?? "");
            try
            {
                int count = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
        }

        private void UpdateROPChequeFlag()
        {
            string updCmd = "";
            try
            {
                // Clears the 'N' cheque flag only on live receipts with a non-zero net payment.
                // Deleted receipts and zero-payment receipts keep 'N'.
                updCmd = "update ReceiptOfPaddy set ReceiptOfPaddy.ChequeIssued='' where opration<>'Deleted' and NetPayment <> 0 and ReceiptOfPaddy.ChequeIssued='N'";
                OleDbCommand cmd = new OleDbCommand(updCmd, cCommon.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        private void UpdateSocietyDetailsPanchyat()
        {
            string updCmd = "";
            try
            {
                // Copies each village's Panchayat_ID onto Society_Details rows that share its
                // location but hold a different panchayat. Rows that already agree are excluded by
                // the join condition, so a second run changes nothing.
                updCmd = "update  Society_Details as SD INNER JOIN villages ON (SD.Panchayat_Id <> villages.Panchayat_ID) AND (SD.vulocation = villages.vlocation) set SD.Panchayat_Id=villages.Panchayat_ID";
                OleDbCommand cmd = new OleDbCommand(updCmd, cCommon.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        public void UpdateoldTokenActive()
        {
            string updCmd = "";
            try
            {
                // For staging rows in Farmer_MoNo with Operation '1', the matching token, found by
                // farmer code and by TokenNo equal to Farmer_MoNo.Locked, takes TokenDate from
                // UserID and PaddyMW from MobileNo. The token is marked 'Update' with Locked and
                // Transferred cleared. The staging row moves to '2', so it is applied only once.
                updCmd = "UPDATE FarmerToken INNER JOIN Farmer_MoNo ON (FarmerToken.FarmerCode = Farmer_MoNo.FarmerCode) AND (FarmerToken.TokenNo = Farmer_MoNo.Locked) SET FarmerToken.TokenDate = Farmer_MoNo.UserID, FarmerToken.PaddyMW = Farmer_MoNo.MobileNo, FarmerToken.Operation = 'Update',FarmerToken.Locked='',FarmerToken.Transferred='',Farmer_MoNo.Operation='2' WHERE (((Farmer_MoNo.Operation)='1'))";
                OleDbCommand cmd = new OleDbCommand(updCmd, cCommon.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        public void UpdateMayTokenActive()
        {
            string updCmd = "";
            try
            {
                // Same mapping, but applied to staging rows marked '3', which move to '4'. Tokens
                // that are locked or marked deleted are skipped, and their staging rows stay at
                // '3'.
                updCmd = "UPDATE FarmerToken INNER JOIN Farmer_MoNo ON (FarmerToken.FarmerCode = Farmer_MoNo.FarmerCode) AND (FarmerToken.TokenNo = Farmer_MoNo.Locked) SET FarmerToken.TokenDate = Farmer_MoNo.UserID, FarmerToken.PaddyMW = Farmer_MoNo.MobileNo, FarmerToken.Operation = 'Update',FarmerToken.Locked='',FarmerToken.Transferred='',Farmer_MoNo.Operation='4' WHERE (((Farmer_MoNo.Operation)='3')) and FarmerToken.Locked<>'1' and FarmerToken.Operation<>'Deleted'";
                OleDbCommand cmd = new OleDbCommand(updCmd, cCommon.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        public void UpdateMultipleTokenActive()
        {
            string updCmd = "";
            try
            {
                // The join columns are swapped here: the token's FarmerCode matches
                // Farmer_MoNo.Locked and its TokenNo matches Farmer_MoNo.FarmerCode. Both this
                // method and UpdateMayTokenActive move '3' to '4', so whichever runs second sees
                // only the staging rows the first did not match.
                updCmd = "UPDATE FarmerToken INNER JOIN Farmer_MoNo ON (FarmerToken.FarmerCode = Farmer_MoNo.Locked) AND (FarmerToken.TokenNo = Farmer_MoNo.FarmerCode) SET FarmerToken.TokenDate = Farmer_MoNo.UserID, FarmerToken.PaddyMW = Farmer_MoNo.MobileNo, FarmerToken.Operation = 'Update',FarmerToken.Locked='',FarmerToken.Transferred='',Farmer_MoNo.Operation='4' WHERE (((Farmer_MoNo.Operation)='3')) and FarmerToken.Locked<>'1' and FarmerToken.Operation<>'Deleted'";
                OleDbCommand cmd = new OleDbCommand(updCmd, cCommon.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        private void UpdateChequeDelivery()
        {
            string updCmd = "";
            try
            {
                // The subquery finds cheques that appear in CancelledCheques with the same receipt
                // and cheque number and are still not cancelled in ChequeDelivery. The outer
                // update then matches on ChequeNo alone, so every delivery row carrying that
                // cheque number is set to 'Y'.
                updCmd = "update ChequeDelivery set ChequeDelivery.Cancelled='Y' where ChequeDelivery.ChequeNo in(SELECT  CancelledCheques.ChequeNo FROM CancelledCheques INNER JOIN ChequeDelivery ON (CancelledCheques.ReceiptNo = ChequeDelivery.ReceiptNo) AND (CancelledCheques.ChequeNo = ChequeDelivery.ChequeNo) where ChequeDelivery.Cancelled='')";
                OleDbCommand cmd = new OleDbCommand(updCmd, cCommon.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

            }
        }

        private void DisableAccountAfterVerification()
        {
            string selectStr = "SELECT * FROM AmtVerifyStatus where Verify ='YES'";
            // If at least one AmtVerifyStatus row has Verify 'YES', the seven account-entry items
            // are disabled; otherwise they are enabled. A null result also leaves them enabled.
            // When the DataSet is not null, its first table is assumed to exist.
            DataSet ds = amtObj.selectAny(selectStr);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                समरथनमलयअनसरपरपतरशToolStripMenuItem.Enabled = false;
                धनउपरजनहतवययToolStripMenuItem.Enabled = false;
                toolStripMenuItem15.Enabled = false;
                नयToolStripMenuItem10.Enabled = false;
                सशधनToolStripMenuItem.Enabled = false;
                परपतरशसशधनकरToolStripMenuItem.Enabled = false;
                धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Enabled = false;
            }
            else
            {
                समरथनमलयअनसरपरपतरशToolStripMenuItem.Enabled = true;
                धनउपरजनहतवययToolStripMenuItem.Enabled = true;
                toolStripMenuItem15.Enabled = true;
                नयToolStripMenuItem10.Enabled = true;
                सशधनToolStripMenuItem.Enabled = true;
                परपतरशसशधनकरToolStripMenuItem.Enabled = true;
                धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Enabled = true;
            }
        }

    }
}

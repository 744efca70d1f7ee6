/*
 * Menu handlers for this MDI main window. Most of them open a child form inside the frame, in one
 * of two ways: a new instance on each click, or through ShowOrActiveForm, which keeps one instance
 * per form field and brings it back to the front. Other handlers open server reports through
 * WebFormOnlineReport, chosen by a string key. A few handlers gate access on dates from
 * CommonTasks or on a database count. For example, bonus cheque calculation runs only when
 * getChequeIssued finds no receipt that still lacks a cheque. The public validate methods check
 * society settings, stale farmer tokens and holiday or weekend dates, and return false to block an
 * action.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
namespace SocietyModule
{
    public partial class SocietyModuleMDI : Form
    {
        #region Bonus Cheque menu

        private void मलरकपरदयधनकवसToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new MillReports window is built on every click, so clicking twice opens two
            // separate copies. Setting MdiParent before Show makes the window open inside this
            // frame rather than as a top-level window.
            MillReports millReportObj = new MillReports();
            millReportObj.MdiParent = this;
            millReportObj.Show();
        }

        private void बचहएबरदनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowOrActiveForm returns either the live instance or a fresh one. Its result must be
            // stored back into gunnyBagRemain; if it is not, the next click sees a stale or null
            // field and opens another copy instead of reactivating this one.
            gunnyBagRemain = ShowOrActiveForm(gunnyBagRemain, typeof(frmGunnyBagsRemaining)) as frmGunnyBagsRemaining;
        }


        private void बनसचकनरसतकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same single-instance pattern through the cancelCheqB field, so repeated
            // clicks focus the existing window.
            cancelCheqB = ShowOrActiveForm(cancelCheqB, typeof(CancelChequeForBonus)) as CancelChequeForBonus;
        }

       
        private void कसनकपरदयबनसकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BonusChequeForStateViewer is also opened by a second menu handler further down; both
            // create a fresh instance each time.
            BonusChequeForStateViewer bonusStateViewerObj = new BonusChequeForStateViewer();
            bonusStateViewerObj.MdiParent = this;
            bonusStateViewerObj.Show();
        }

        private void चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same viewer type is opened by another handler below, so both menu entries lead
            // to an identical window.
            StateBonusChequesForMarketPurchaseViewer xobj = new StateBonusChequesForMarketPurchaseViewer();
            xobj.MdiParent = this;
            xobj.Show();
        }

       

        private void पवतपरटकरToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // webReportObj is replaced by a new instance on every report click, so the field only
            // refers to the most recently opened report.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            // The report is selected purely by the string key passed to getReport; this handler
            // and the next differ only in that key.
            webReportObj.getReport("GB_RECVPAWATI");
        }

        private void पवतपरटकरToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("GB_ISSUEPAWATI");
        }
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The same form type is opened again by a later handler, each time as a new instance.
            frmFrmCheqNotIssued frmFrmCheqNotIssuedObj = new frmFrmCheqNotIssued();
            frmFrmCheqNotIssuedObj.MdiParent = this;
            frmFrmCheqNotIssuedObj.Show();
        }

        private void बनसचककगणनकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // getChequeIssued returns true when unpaid receipts exist, after it has already shown
            // its own message. In that case this handler does nothing more.
            if (!getChequeIssued())
            {
                // Reached only when every receipt that is not marked deleted already has a cheque
                // entry.
                insertBCheqIfBCheqTblEmpty();
            }
        }

        #endregion

      

       

        private void उपरजनकनदरकइटरनटToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new summary viewer per click; no single-instance tracking is used here.
            NetStockSummaryViewer objNetStockSummaryViewer = new NetStockSummaryViewer();
            objNetStockSummaryViewer.MdiParent = this;
            objNetStockSummaryViewer.Show();
        }

        private void बकसकरलमलनहतदनकरपरटToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BankScrollReconciliationReportForm frmBankScrollReconciliationReport = new BankScrollReconciliationReportForm();
            frmBankScrollReconciliationReport.MdiParent = this;
            frmBankScrollReconciliationReport.Show();
        }

        private void issueToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

        }

        private void issueToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
           
        }

        private void ReportsMenu_DropDownOpening(object sender, EventArgs e)
        {
            
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Each click opens another linking form; there is no check for an already open one.
            FrmDailyLinkingForm frmDailyLinking = new FrmDailyLinkingForm();
            frmDailyLinking.MdiParent = this;
            frmDailyLinking.Show();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // RptFarmerWiseLinkingViewer is opened by two menu entries, this one and a later
            // handler.
            RptFarmerWiseLinkingViewer rptFarmerWiseLinking = new RptFarmerWiseLinkingViewer();
            rptFarmerWiseLinking.MdiParent = this;
            rptFarmerWiseLinking.Show();
        }

        private void नयToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // The single-instance field recptBeejNigam must receive the return value so a later
            // click can find and reactivate the window.
            recptBeejNigam = ShowOrActiveForm(recptBeejNigam, typeof(NewBeejReceiptOfPaddy)) as NewBeejReceiptOfPaddy;

        }

        private void धनपरपतमसशधनToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same reuse pattern through editBNigam; a closed (disposed) form is recreated on the
            // next click.
            editBNigam = ShowOrActiveForm(editBNigam, typeof(EditOfReceiptFromBeejNigam)) as EditOfReceiptFromBeejNigam;
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            // The report key alone decides which server report is shown.
            webReportObj.getReport("PURCHASING_REPORT_BEEJ");
        }

        private void पवतपरटकरToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("ROP_PAWATI_BEEJ");
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // BeejNigamBChequeForStateViewer is also opened by a second handler below.
            BeejNigamBChequeForStateViewer bonusStateViewerObj = new BeejNigamBChequeForStateViewer();
            bonusStateViewerObj.MdiParent = this;
            bonusStateViewerObj.Show();
        }

        private void नयToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Registration can be opened only while DateTime.Today lies between
            // FarmerPanjiyanStartDate and FarmerPanjiyanValidDate, with both ends allowed. Before
            // the start date the user is told when it opens; after the valid date the user is told
            // the period has ended.
            if (DateTime.Today < CommonTasks.FarmerPanjiyanStartDate)
            {
                // The start date is formatted day/month/year and placed into the message; the
                // dialog caption carries CommonTasks.versionNo.
                MessageBox.Show("किसान संशोधन " + CommonTasks.FarmerPanjiyanStartDate.Date.ToString("dd/MM/yyyy") + " दिनांक से की जयेगी |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
            }
            else if (DateTime.Today > CommonTasks.FarmerPanjiyanValidDate)
            {

                MessageBox.Show("किसान संशोधन की अवधि समाप्त हो गयी हैं |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
            }
            else
            {
                // Reached only inside the allowed window. ShowOrActiveForm keeps a single
                // registration form in farregObj.
                farregObj = ShowOrActiveForm(farregObj, typeof(NewFarmerRegistration)) as NewFarmerRegistration;
            }
        }
        private void पजयनपरमणपतरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            // Opens the receipt report registered under the key FARMER_PAWATI.
            webReportObj.getReport("FARMER_PAWATI");
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // FarmerCreditBookDetailViewer is also opened by a second handler below.
            FarmerCreditBookDetailViewer frmObj = new FarmerCreditBookDetailViewer();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void SocietyModuleMDI_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The fresh table is replaced by the service result if the connection check passes.
            // Otherwise it stays empty and unused.
            DataTable dt = new DataTable();
            // Without a connection the service is not called at all, and chkCommon shows its
            // connectivity message instead.
            if (chkCommon.fnChkInternetConn())
            {
                dt.Clear();
                // Asks the service for stock rows belonging to this PC, identified by
                // GlobalValue.getPCID.
                dt = socService.getStockPCWsie(GlobalValue.getPCID);
                // An empty result leads to no message and no update.
                if (dt.Rows.Count > 0)
                {
                    // Only the first row's FStatus column decides the outcome. SUCCESS passes the
                    // whole table on, and FAILED shows the server's MSG text. Any other value is
                    // ignored without feedback.
                    if (dt.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        // getUpdatedStock receives the complete table, not just the first row.
                        getUpdatedStock(dt);
                    }
                    else if (dt.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        // Shows the reason the server put in the MSG column of the first row.
                        MessageBox.Show(dt.Rows[0]["MSG"].ToString(),
                                        " सोसायटी साफ्टवेयर " + CommonTasks.versionNo, MessageBoxButtons.OK);
                    }
                    else
                    {
                    }
                }
            }
            else
            {
                // Reached only when fnChkInternetConn reports no connection.
                chkCommon.MsgInternetConnectivity();
            }

        }

        #region Account

        private void समरथनमलयअनसरपरपतरशToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new instance on every click; the account forms in this region all follow
            // this pattern.
            ReceviedAmtFromBralevel schemeAmt = new ReceviedAmtFromBralevel();
            schemeAmt.MdiParent = this;
            schemeAmt.Show();
            
        }

        private void धनउपरजनहतवययToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens another expenditure window inside the frame.
            ExpenditureAmtFromBralevel exAmt = new ExpenditureAmtFromBralevel();
            exAmt.MdiParent = this;
            exAmt.Show();
        }

        private void नयToolStripMenuItem8_Click(object sender, EventArgs e)
        {
        }

        private void नयToolStripMenuItem9_Click(object sender, EventArgs e)
        {
        }

        private void नयToolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Opens the debit entry form; the edit form for the same data is opened by the next
            // handler.
            frmExpenditureAmtDebited frmEx = new frmExpenditureAmtDebited();
            frmEx.MdiParent = this;
            frmEx.Show();
        }

        private void सशधनToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit counterpart of the previous handler, again a new window per click.
            EditExpenditureDebitAmt exAmt = new EditExpenditureDebitAmt();
            exAmt.MdiParent = this;
            exAmt.Show();
        }

        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three date-wise account forms here are independent windows, each created fresh
            // on click.
            frmAccMSPDate frmAccMspDate = new frmAccMSPDate();
            frmAccMspDate.MdiParent = this;
            frmAccMspDate.Show();
        }

        private void धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccINCIDENTALDate frmAccIncDate = new frmAccINCIDENTALDate();
            frmAccIncDate.MdiParent = this;
            frmAccIncDate.Show();
        }

        private void धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccSecurityDate frmAccSecDate = new frmAccSecurityDate();
            frmAccSecDate.MdiParent = this;
            frmAccSecDate.Show();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        private void आवकपरचकभतकसतयपनToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new verification form per click inside the MDI frame.
            ParcheeVerficationForm forObj = new ParcheeVerficationForm();
            forObj.MdiParent = this;
            forObj.Show();
        }

        private void समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the accounting viewer as a new MDI child on every click.
            AccountingViewer forObj = new AccountingViewer();
            forObj.MdiParent = this;
            forObj.Show();
        }
        private bool getChequeIssued()
        {
            // Counts receipts whose ChequeIssued column is an empty string and whose opration
            // column is not DELETED. A NULL in ChequeIssued does not match = '' and so is not
            // counted.
            String countStr = "select count(*) as CountCheq from ReceiptOfPaddy where ChequeIssued = '' and opration <> 'DELETED' ";
            // The query runs through recptobj, so it uses whatever connection that object holds.
            DataSet dsCountCheq = recptobj.selectAny(countStr);
            // count(*) always yields exactly one row, so reading row 0 of the first table needs no
            // emptiness check.
            DataRow dr1 = dsCountCheq.Tables[0].Rows[0];

            // The count is parsed as a 16-bit integer. For example, a count of 3 is greater than
            // 0, so the message is shown with "3" in it and true is returned.
            if (Convert.ToInt16(dr1["CountCheq"].ToString()) > 0)
            {
                MessageBox.Show("आपके सोसायटी में " + dr1["CountCheq"].ToString() + " किसानो से धान प्राप्ति का चेक नहीं बनाया गया है । बोनस चेक की गणना करने से पहले किसानो से धान प्राप्ति का चेक बनाए । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                // True here means "cheques are still pending", and the bonus calculation handler
                // stops when it sees it.
                return true;
            }
            else
            {
                return false;
            }
        }

        private void भरबरदनबदलनToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void धनपरपतकबरदनमसशधनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ROPBagsHistoryViewer is reached from three menu entries; each creates its own
            // instance.
            ROPBagsHistoryViewer ropBagsHistoryViewerObj = new ROPBagsHistoryViewer();
            ropBagsHistoryViewerObj.MdiParent = this;
            ropBagsHistoryViewerObj.Show();
        }

        private void ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Opens the report keyed SKFULLRETURN in a new web report window.
           webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("SKFULLRETURN");
        }

        private void दनकवरधनकभतकसकधकपरवषटToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the manual entry status form as a new MDI child.
            frmManualEntryStatus frmManualEntry = new frmManualEntryStatus();
            frmManualEntry.MdiParent = this;
            frmManualEntry.Show();
        }

       
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // AmanakStockViewer is opened by four separate handlers in this class, each making a
            // new instance.
            AmanakStockViewer frmManualEntryReport = new AmanakStockViewer();
            frmManualEntryReport.MdiParent = this;
            frmManualEntryReport.Show();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // PaddyStandardViewer is opened from two menu entries.
            PaddyStandardViewer frmManualEntryReport = new PaddyStandardViewer();
            frmManualEntryReport.MdiParent = this;
            frmManualEntryReport.Show();
        }

        private void कसनववरणसचToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            // The key FarmerReport selects the report.
            webReportObj.getReport("FarmerReport");
        }

        private void कसनकऋणपसतककववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same viewer type as an earlier handler; each menu entry gives a separate window.
            FarmerCreditBookDetailViewer frmFarMilan = new FarmerCreditBookDetailViewer();
            frmFarMilan.MdiParent = this;
            frmFarMilan.Show();
        }

        private void कसनसऋणवसलसमबनधजनकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
                 // The LoanDetails key is also used by a later handler, so both entries show the
                 // same report.
                 webReportObj = new WebFormOnlineReport();
                webReportObj.MdiParent = this;
                webReportObj.getReport("LoanDetails");
        }

        private void कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same viewer as an earlier handler, reached from a different menu entry.
            RptFarmerWiseLinkingViewer rptFarmerWiseLinking = new RptFarmerWiseLinkingViewer();
            rptFarmerWiseLinking.MdiParent = this;
            rptFarmerWiseLinking.Show();
        }

        private void कसनकपरदयबनसकववरणToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Second entry point for BonusChequeForStateViewer.
            BonusChequeForStateViewer xobj = new BonusChequeForStateViewer();
            xobj.MdiParent = this;
            xobj.Show();
        }

        private void बजनगमककसनकपरदयबनसकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Second entry point for BeejNigamBChequeForStateViewer.
            BeejNigamBChequeForStateViewer bonusStateViewerObj = new BeejNigamBChequeForStateViewer();
            bonusStateViewerObj.MdiParent = this;
            bonusStateViewerObj.Show();
        }

        private void चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new viewer instance on each click.
            ChilharkharidiBonusViewer xobj = new ChilharkharidiBonusViewer();
            xobj.MdiParent = this;
            xobj.Show();
        }

        private void चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Second entry point for StateBonusChequesForMarketPurchaseViewer.
            StateBonusChequesForMarketPurchaseViewer frm = new StateBonusChequesForMarketPurchaseViewer();
            frm.MdiParent = this;
            frm.Show();
        }

        private void धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One of the three handlers that open ROPBagsHistoryViewer.
            ROPBagsHistoryViewer ropBagsHistoryViewerObj = new ROPBagsHistoryViewer();
            ropBagsHistoryViewerObj.MdiParent = this;
            ropBagsHistoryViewerObj.Show();
        }

        private void धनकभतकसकधकपरवषटकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One of the four handlers that open AmanakStockViewer.
            AmanakStockViewer frmManualEntryReport = new AmanakStockViewer();
            frmManualEntryReport.MdiParent = this;
            frmManualEntryReport.Show();
        }

        private void धनकमनकअमनकभतकसकधकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Second entry point for PaddyStandardViewer.
            PaddyStandardViewer frmManualEntryReport = new PaddyStandardViewer();
            frmManualEntryReport.MdiParent = this;
            frmManualEntryReport.Show();
        }

        private void toolStripMenuItem2_Click_3(object sender, EventArgs e)
        {
            
            // Opens the previous-year registration form without any date or status check.
            PrevYearAlreadyRegFarmer prevRobj = new PrevYearAlreadyRegFarmer();
            prevRobj.MdiParent = this;
            prevRobj.Show();

        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            // Each click creates a new summary form inside the frame.
            PatwariSummaryReportForm PatwariObj = new PatwariSummaryReportForm();
            PatwariObj.MdiParent = this;
            PatwariObj.Show();
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            // The final list opens only on or after CommonTasks.PatwariEndDate. Before that the
            // user sees the publication date instead.
            if (DateTime.Today >= CommonTasks.PatwariEndDate)
            {
                // Reached only when today has reached PatwariEndDate.
                FarmerPanjiyanFinalList FarmerPObj = new FarmerPanjiyanFinalList();
                FarmerPObj.MdiParent = this;
                FarmerPObj.Show();
            }
            else
            {
                // The date is formatted day/month/year and quoted inside the message. Unlike most
                // dialogs here, the caption has no version number.
                MessageBox.Show("समिति / ग्रामपंचायत में किसान पंजीयन की अतिंम सूची की प्रकाशन की जानकारी दिनांक '" +
                                 CommonTasks.PatwariEndDate.ToString("dd/MM/yyyy") + "' को प्रकाशित की जायेगी",
                                 "सोसायटी सॉफ्टवेयर");
            }
        }

        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            // Opens the online payment print form as a new MDI child.
            PrintOnlinePaymentForReceiptOfPaddy frmViewer = new PrintOnlinePaymentForReceiptOfPaddy();
            frmViewer.MdiParent = this;
            frmViewer.Show();
        }

        private void कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
        // Report keyed FARMERPAYMENTISSUED; the next handler uses the matching NOTISSUED key.
        webReportObj = new WebFormOnlineReport();
        webReportObj.MdiParent = this;
        webReportObj.getReport("FARMERPAYMENTISSUED");      
        }

        private void कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report keyed FARMERPAYMENTNOTISSUED.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("FARMERPAYMENTNOTISSUED"); 
        }

        private void बकमलनहतदनकरपरटToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report keyed BANKMILANREPORT.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("BANKMILANREPORT"); 
        }

        public bool validateBardanaSuperVisorEntry()
        {

            // Callers get true only when both supervisor fields are non-blank.
            bool ok = true;
            // Values are read from a newly constructed IniDistSocietyNew object on each call.
            Data.IniDistSocietyNew soobj = new IniDistSocietyNew();
            // Trim makes a value made only of spaces count as missing. The name is checked first,
            // and if it fails the method returns before the mobile number is checked, so only one
            // message appears.
            if (string.IsNullOrEmpty(soobj.SupervisorName.ToString().Trim()))
            {
                MessageBox.Show("बारदाना सुपरवाइजर का नाम प्रविष्ट नहीं किया गया हैं | बारदाने की प्राप्ति के लिये कृपया सोसायटी विवरण परिवर्तन मेनू में जा कर बारदाना सुपरवाइजर का नाम प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                ok = false;
                return ok;
            }
            else if (string.IsNullOrEmpty(soobj.SupervisorMobileNo.ToString().Trim()))
            {
                MessageBox.Show("बारदाना सुपरवाइजर का मोबाइल नंबर प्रविष्ट नहीं किया गया हैं | बारदाने की प्राप्ति के लिये कृपया सोसायटी विवरण परिवर्तन मेनू में जा कर बारदाना सुपरवाइजर का मोबाइल नंबर प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                ok = false;
                return ok;
            }
            // Reached only when both fields hold non-blank text.
            return ok;
        }

        public bool validateLinkingAccountNoExist()
        {
            // Returns false, after showing a message, when no linking account number is set.
            bool ok = true;
            Data.IniDistSocietyNew soobj = new IniDistSocietyNew();
            
            // A value made only of whitespace counts as missing because of Trim.
            if (string.IsNullOrEmpty(soobj.LinkingAccount.ToString().Trim()))
            {
                MessageBox.Show("सोसायटी का लिंकिंग खाता नंबर प्रविष्ट नहीं किया गया हैं | किसान से धान / मक्का की प्राप्ति के लिये कृपया सोसायटी विवरण परिवर्तन मेनू में जा कर लिंकिंग खाता नंबर क़ी प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                ok = false;
            }
            
            return ok;
        }

        public bool validateOldTokenDeleted()
        {
            // Returns false when unlocked, undeleted tokens dated before today still exist. No
            // message is shown here, so the caller must report it.
            bool ok = true;
            // Only the date part is kept, so "before today" means any earlier calendar day.
            DateTime dtCurrent = DateTime.Now.Date;
             string dd = dtCurrent.ToString("dd");
             string mm = dtCurrent.ToString("MM");
             string yyyy = dtCurrent.ToString("yyyy");
          
            FarmerToken fToken = new FarmerToken(cCommon);

            // DateTime.Now includes the time, so on the procurement start day the check depends on
            // the time portion of startDateOfProcurement. Until then the method returns true
            // without querying.
            if (DateTime.Now > CommonTasks.startDateOfProcurement)
            {
                // The date is embedded as a #...# literal in month/day/year order, which this SQL
                // dialect reads as month first.
                String test = "Select count(*) as totToken from  FarmerToken where Locked<>'1' and operation <> 'Deleted' and TokenDate < #" + dtCurrent.ToString("MM/dd/yyyy") + "# ";
                DataSet dsTotToken = fToken.selectAny(test);
                // Guards against a null DataSet or an empty result before reading row 0.
                if (dsTotToken != null && dsTotToken.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsTotToken.Tables[0].Rows[0];
                    // Any count above zero blocks the action. For example, a count of 2 makes the
                    // method return false.
                    if (Convert.ToInt16(dr["totToken"].ToString()) > 0)
                    {
                        ok = false;
                    }
                }
            }
            // True means no stale token was found, or procurement has not started.
            return ok;
        }

        public bool validateHolidayDateForToken()
        {
            // The method returns true whatever the current time is.
            bool ok = true;
            TimeSpan morningTime = new TimeSpan(9, 30, 0);
            TimeSpan dayEndTime = new TimeSpan(17, 30, 0);
            TimeSpan currentTime = DateTime.Now.TimeOfDay;
             int isAfterMorningTime = TimeSpan.Compare(currentTime, morningTime); 
              int isBeforeDayEndTime = TimeSpan.Compare(dayEndTime, currentTime);
             return ok;
        }

        /// <summary>
        /// Blocks receipts on a government holiday that is marked locked, and on Saturdays and
        /// Sundays once procurement has started. Both checks always run, so both messages can appear in one
        /// call.
        /// </summary>
        public bool validateHolidayDate()
        {
            bool ok = true;
            GovtHolidayDate gobj = new GovtHolidayDate(cCommon);
            // The lookup key is today's date as day/month/year text, so it must match the format
            // stored in the holiday table.
            gobj.HolidayDate = DateTime.Now.ToString("dd/MM/yyyy");
            gobj.select();
            // A date that is found but whose Locked value is not "1" does not block receipts.
            if (gobj.found)
            {
                if (gobj.Locked.Equals("1"))
                {
                    MessageBox.Show("किसान से धान / मक्का की प्राप्ति शासकीय अवकाश के दिन में नहीं की जा सकती |", " सोसायटी साफ्टवेयर");
                    ok = false;
                }
            }
            // On or before the procurement start, weekends are allowed; the empty branch skips the
            // weekend check.
            if (DateTime.Now <= CommonTasks.startDateOfProcurement)
            { }
            else
            {
                // DayOfWeek is cast to its integer value and compared as text. Saturday is 6 and
                // Sunday is 0, so both of them fail.
                if (((int)DateTime.Now.DayOfWeek).ToString().Equals("6") || ((int)DateTime.Now.DayOfWeek).ToString().Equals("0"))
                {
                    MessageBox.Show("किसान से धान / मक्का की प्राप्ति शनिवार और रविवार के दिन नहीं की जा सकती |", " सोसायटी साफ्टवेयर");
                    ok = false;
                }
            }
             // If both checks fail, ok is false and two messages have been shown.
             return ok;
        }

        private void बकसकरलबनएToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the bank scroll print form as a new MDI child.
            PrintBankScrollForReceiptOfPaddy frmPatwariCTGSRViewer = new PrintBankScrollForReceiptOfPaddy();
            frmPatwariCTGSRViewer.MdiParent = this;
            frmPatwariCTGSRViewer.Show();
        }

        private void कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new cheque viewer per click.
            frmChequeViewer frmChe = new frmChequeViewer();
            frmChe.MdiParent = this;
            frmChe.Show();
        }

        private void कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same form type as an earlier handler in the bonus cheque region.
            frmFrmCheqNotIssued frmChe = new frmFrmCheqNotIssued();
            frmChe.MdiParent = this;
            frmChe.Show();
        }

        private void बकमलनहतदनकरपरटToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the bank reconciliation form as a new window.
            BankReconciliationReportForm frmChe = new BankReconciliationReportForm();
            frmChe.MdiParent = this;
            frmChe.Show();
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            // Report keyed BRANCHWISEFARMERREPORT.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("BRANCHWISEFARMERREPORT");
        }

        private void ऑनलइनभगतनबनएToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the online payment update form as a new MDI child on each click.
            UpdateChequeForReceiptOfPaddy frmChe = new UpdateChequeForReceiptOfPaddy();
            frmChe.MdiParent = this;
            frmChe.Show();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // Report keyed SKMILANBAGSREPORT.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("SKMILANBAGSREPORT");
        }

        private void कसनकनममसशधनToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single-instance name update form kept in frmUpdateFarmerObj.
            frmUpdateFarmerObj = ShowOrActiveForm(frmUpdateFarmerObj, typeof(frmUpdateFarmerName)) as frmUpdateFarmerName;
        }

        private void मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the list of updated farmer names as a new window.
            RptFarmerNameUpdated frm = new RptFarmerNameUpdated();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Reuses a tracked child form, or creates one of type t when the reference is null or the
        /// form has been disposed (closed). A live form is restored from minimized, brought to the
        /// front and focused if it can take focus. Callers must assign the returned form back to
        /// their field; otherwise the reference goes stale and a new window opens next time. Any
        /// exception is discarded, and the reference held at that moment is returned.
        /// </summary>
        public System.Windows.Forms.Form ShowOrActiveForm(System.Windows.Forms.Form form, Type t)
        {
            try
            {

                // First use: no instance exists yet, so one is built through reflection from t and
                // shown inside this frame.
                if (form == null)
                {
                    form = Activator.CreateInstance(t) as System.Windows.Forms.Form;
                    form.MdiParent = this;
                    form.Show();
                }
                else
                {
                    // A form the user closed is disposed but still referenced, so a new instance
                    // replaces it here.
                    if (form.IsDisposed)
                    {
                        form = Activator.CreateInstance(t) as System.Windows.Forms.Form;
                        form.MdiParent = this;
                        form.Show();
                    }
                    // Without this step, BringToFront and Focus would act on a form that stays
                    // minimized.
                    if (form.WindowState == FormWindowState.Minimized)
                        form.WindowState = FormWindowState.Normal;
                    form.BringToFront();
                    // Focus is only attempted when CanFocus is true.
                    if (form.CanFocus)
                        form.Focus();

                }
            }
            catch (Exception)
            {

            }
            // Returns the live form, or the new one, so the caller can store it for the next
            // click.
            return form;
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            // Opens the nodal summary viewer as a new MDI child.
            NodalSummaryViewer nodalFromObj = new NodalSummaryViewer();
            nodalFromObj.MdiParent = this;
            nodalFromObj.Show();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            // One of the four handlers that open AmanakStockViewer.
            AmanakStockViewer frmManualEntryReport = new AmanakStockViewer();
            frmManualEntryReport.MdiParent = this;
            frmManualEntryReport.Show();
        }

        private void बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BankReconciliationBonusViewer is opened from two menu entries.
            BankReconciliationBonusViewer frmBankReconciliationB = new BankReconciliationBonusViewer();
            frmBankReconciliationB.MdiParent = this;
            frmBankReconciliationB.Show();
        }

        private void ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the bonus online payment receipt form per click.
            BonusOnlinePaymentPawati rptBonusOnlinePawatiObj = new BonusOnlinePaymentPawati();
            rptBonusOnlinePawatiObj.MdiParent = this;
            rptBonusOnlinePawatiObj.Show();
        }

        private void अमनकबरदनकवपसToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void वपसकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single-instance return form kept in frmRtnAbags.
            frmRtnAbags = ShowOrActiveForm(frmRtnAbags, typeof(FrmReturnAmanakBags)) as FrmReturnAmanakBags;
        }

        private void पवतपरटकरToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            // Report keyed AMANAK_PAWATI.
            webReportObj.getReport("AMANAK_PAWATI");
        }

        private void अमनकबरदनवपसकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new issue viewer on each click.
            AmanakGunnyBagIssueViewer amanakIssObj = new AmanakGunnyBagIssueViewer();
            amanakIssObj.MdiParent = this;
            amanakIssObj.Show();
        }

        private void परपतरशसशधनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit counterpart of the received-amount form opened in the Account region.
            EditReceviedAmtFromBralevel editReceiviedAmt = new EditReceviedAmtFromBralevel();
            editReceiviedAmt.MdiParent = this;
            editReceiviedAmt.Show();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // Third handler that opens ROPBagsHistoryViewer.
            ROPBagsHistoryViewer ropBagsHistoryViewerObj = new ROPBagsHistoryViewer();
            ropBagsHistoryViewerObj.MdiParent = this;
            ropBagsHistoryViewerObj.Show();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            // Fourth handler that opens AmanakStockViewer.
            AmanakStockViewer vobj = new AmanakStockViewer();
            vobj.MdiParent = this;
            vobj.Show();
        }

        private void धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens the verification status form inside the frame.
            frmAccountVerifyEntryStatus frmStatus = new frmAccountVerifyEntryStatus();
            frmStatus.MdiParent = this;
            frmStatus.Show();
        }

        private void toolStripAccount_Click(object sender, EventArgs e)
        {
            // The account menu state is recomputed both on click and when its drop-down opens, so
            // the items reflect the current verification before the user sees them.
            DisableAccountAfterVerification();
        }

        private void toolStripAccount_DropDownOpening(object sender, EventArgs e)
        {
            // Runs before the drop-down items are displayed.
            DisableAccountAfterVerification();
        }

        private void menuItemGenBonusCert_Click(object sender, EventArgs e)
        {
        }

        private void बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Second entry point for BankReconciliationBonusViewer.
            BankReconciliationBonusViewer frmBankReconciliationB = new BankReconciliationBonusViewer();
            frmBankReconciliationB.MdiParent = this;
            frmBankReconciliationB.Show();
        }

        private void testingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the testingPhoto form as an MDI child.
            testingPhoto frmObj = new testingPhoto();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new form per click, with no prior check.
            PurchaseCenterFarmerDataInserted frmObj = new PurchaseCenterFarmerDataInserted();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void गरमवरकसनपजयनआवदनकसचToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the village-wise report as a new MDI child.
            VillageWiseRelatedReport frmObj = new VillageWiseRelatedReport();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            // Opens a new status form per click.
            VillageWiseRakbaStatus frmObj = new VillageWiseRakbaStatus();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            // Opens the monitoring form as a new MDI child.
            KisanPanjianMonitoring frmObj = new KisanPanjianMonitoring();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses WebFormOnline rather than WebFormOnlineReport; the form is selected by the key
            // passed to getForm.
            WebFormOnline frmWeb = new WebFormOnline();
            frmWeb.MdiParent = this;
            frmWeb.getForm("FarmerLoanForm");
        }

        private void कसनकऋणसमबनधजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same LoanDetails report as an earlier handler.
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport("LoanDetails");
        }

        private void तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
      

      

    }
}

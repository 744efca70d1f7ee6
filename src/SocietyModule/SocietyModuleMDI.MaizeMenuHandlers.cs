/*
 * Routes the main MDI window's menu clicks to screens. Most handlers pass a form field and a type
 * to ShowOrActiveForm, then store what it returns back in that field, so the next call receives
 * it. A few build a new viewer on every click and make it an MDI child. Report items call
 * openReport with a key string, which builds a fresh WebFormOnlineReport. The last two handlers
 * show or hide group boxes from radio buttons.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    // Handlers that the designer wires and no other piece holds. An empty body belongs to a submenu's parent
    // or to an item hidden at start whose screen this version does not hold.
    public partial class SocietyModuleMDI : Form
    {
        /// <summary>
        /// Each call replaces webReportObj with a new WebFormOnlineReport, so the field holds only
        /// the latest report window. MdiParent is set before getReport, so the form is already a
        /// child when the key is passed.
        /// </summary>
        private void openReport(string key)
        {
            webReportObj = new WebFormOnlineReport();
            webReportObj.MdiParent = this;
            webReportObj.getReport(key);
        }

        private void testToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void पजयनपरमणपतरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result is cast back with as, so a form of another type would leave adhiyaObj
            // null for the next call. Every handler of this shape follows that rule with its own
            // field.
            adhiyaObj = ShowOrActiveForm(adhiyaObj, typeof(AdhiyaFarmerVillageEntry)) as AdhiyaFarmerVillageEntry;
        }

        private void कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DamageRakbaObj holds the FarmerDamageRakbaEntry between clicks and, in this file, is
            // assigned only from what ShowOrActiveForm returns.
            DamageRakbaObj = ShowOrActiveForm(DamageRakbaObj, typeof(FarmerDamageRakbaEntry)) as FarmerDamageRakbaEntry;
        }

        private void पजकतकसनकनरसतकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDeletionObj = ShowOrActiveForm(frmDeletionObj, typeof(FarmerDeletionEntry)) as FarmerDeletionEntry;
        }

        private void कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmAadharObj caches FarmerAadharEntry, while the FARMERNOAADHAR report further down
            // goes through openReport and keeps no form.
            frmAadharObj = ShowOrActiveForm(frmAadharObj, typeof(FarmerAadharEntry)) as FarmerAadharEntry;
        }

        private void आवदनपतरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Built anew on every click and held by no field, so each click adds another
            // PrintFarmerApplicationFormat child window.
            PrintFarmerApplicationFormat frm = new PrintFarmerApplicationFormat();
            frm.MdiParent = this;
            frm.Show();
        }

        private void toolStripMenuItem59_Click(object sender, EventArgs e)
        {
            frmPaddyLockObj = ShowOrActiveForm(frmPaddyLockObj, typeof(FarmerPaddyLockEntry)) as FarmerPaddyLockEntry;
        }

        private void toolStripMenuItem64_Click(object sender, EventArgs e)
        {
            frmgunnyPDS = ShowOrActiveForm(frmgunnyPDS, typeof(GunnyBagsReceiptFromPDS)) as GunnyBagsReceiptFromPDS;
        }

        private void धनआवकटकनबनएToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmTokenObj serves the village-wise token screen and frmEditTokenObj the editor, so
            // making and editing tokens are cached apart.
            frmTokenObj = ShowOrActiveForm(frmTokenObj, typeof(MakePaddyTokenVillageWise)) as MakePaddyTokenVillageWise;
        }

        private void धनआवकटकनमसशधनToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEditTokenObj = ShowOrActiveForm(frmEditTokenObj, typeof(EditPaddyToken)) as EditPaddyToken;
        }

        private void धनआवकपरचपरटकरToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Report items keep no field: the key string alone selects the report, and openReport
            // makes a new window per click.
            openReport("TOKEN_PAWATI");
        }

        private void नरसतकयगएधनपरपतकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReport("ROP_CANCELLED");
        }

        private void नयToolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
        }

        private void पवतपरटकरToolStripMenuItem7_Click(object sender, EventArgs e)
        {
        }

        private void मलरसपडएसबरदनपरपतकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmReturnPdsBags is separate from frmgunnyPDS, so the PDS bag receipt and return
            // screens are cached apart.
            frmReturnPdsBags = ShowOrActiveForm(frmReturnPdsBags, typeof(PDSGunnyBagsReturn)) as PDSGunnyBagsReturn;
        }

        private void करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GBConvertAdmin caches frmUsedGunnyBagsConvertAdmin; passing another handler's field
            // here would hand ShowOrActiveForm a form of a different type.
            GBConvertAdmin = ShowOrActiveForm(GBConvertAdmin, typeof(frmUsedGunnyBagsConvertAdmin)) as frmUsedGunnyBagsConvertAdmin;
        }

        private void ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Shares skDiff with a handler lower down, so both menu items reach the same cached
            // frmReceviefromSKDiff.
            skDiff = ShowOrActiveForm(skDiff, typeof(frmReceviefromSKDiff)) as frmReceviefromSKDiff;
        }

        private void सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // skReturn is a field apart from skDiff, so the return screen and the difference
            // screen are cached separately.
            skReturn = ShowOrActiveForm(skReturn, typeof(frmReceviefromSKReturn)) as frmReceviefromSKReturn;
        }

        private void अमनकबरदनकवपसनरसतकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmdeleteAmanakObj = ShowOrActiveForm(frmdeleteAmanakObj, typeof(FrmDeleteAmanakBags)) as FrmDeleteAmanakBags;
        }

        private void नयToolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            tocanObj = ShowOrActiveForm(tocanObj, typeof(TOCancellationForm)) as TOCancellationForm;
        }

        private void पवतपरटकरToolStripMenuItem6_Click(object sender, EventArgs e)
        {
        }

        private void ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same field and type as the earlier skDiff handler; whichever item is clicked first,
            // the other receives that form through skDiff.
            skDiff = ShowOrActiveForm(skDiff, typeof(frmReceviefromSKDiff)) as frmReceviefromSKDiff;
        }

        private void डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MillerBagsIssueobj is cached like the others, while the miller bag view further down
            // is created fresh per click.
            MillerBagsIssueobj = ShowOrActiveForm(MillerBagsIssueobj, typeof(FrmIssueNewBagsToMiller)) as FrmIssueNewBagsToMiller;
        }

        private void नयToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // NewIssueToBuyer and EditIssueToBuyer sit in separate fields, so opening one does not
            // overwrite the cached other.
            frmIssuedToBuyer = ShowOrActiveForm(frmIssuedToBuyer, typeof(NewIssueToBuyer)) as NewIssueToBuyer;
        }

        private void जरधनकतलकबदवजनToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEditIssueToBuyer = ShowOrActiveForm(frmEditIssueToBuyer, typeof(EditIssueToBuyer)) as EditIssueToBuyer;
        }

        private void ममपरटकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void तलकबदममपरटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like every openReport item, nothing here needs a window field; only webReportObj is
        /// replaced.
        /// </summary>
        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            openReport("DONOTISSUED");
        }

        private void toolStripMenuItem63_Click(object sender, EventArgs e)
        {
            openReport("IM_CANCELLED");
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            openReport("SK_REPORT");
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            openReport("TOREPORTDETAILS");
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
        }

        private void मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh MillerGunnyBagRecvandIssuedView is built per click, so repeated clicks stack
            // windows instead of reusing one.
            MillerGunnyBagRecvandIssuedView frm = new MillerGunnyBagRecvandIssuedView();
            frm.MdiParent = this;
            frm.Show();
        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
        }

        private void बरदनअनसरधनखरदपरदयववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // openReport sets MdiParent for every report, so these windows sit inside the main
            // window like the cached forms.
            openReport("BARDANAWISEPURCHASE");
        }

        private void कसनककषतगरसतरकबकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
        }

        private void कसनकसचजनकआधरउपलबधनहहToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReport("FARMERNOAADHAR");
        }

        private void नरसतकयगयकसनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReport("FARMERDELETED");
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            // Keys passed to openReport are plain strings, so a misspelt key is not caught by the
            // compiler.
            openReport("FARMERADHIYA");
        }

        private void toolStripMenuItem58_Click(object sender, EventArgs e)
        {
            openReport("FARMERACKNOWLEDGEMENT");
        }

        private void कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReport("FARMERJOINTKHASRA");
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem61_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem62_Click(object sender, EventArgs e)
        {
            openReport("DOREPORT_BUYER");
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
        }

        private void धनआवकटकनकववरणToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openReport("TOKENDETAILS");
        }

        private void नरसतटकनकजनकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReport("TOKENCANCELLED");
        }

        private void दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            // frmEditMaizeTokenObj is apart from frmEditTokenObj, so the maize token editor and
            // the paddy one are cached independently.
            frmEditMaizeTokenObj = ShowOrActiveForm(frmEditMaizeTokenObj, typeof(EditMaizeToken)) as EditMaizeToken;
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            // frmrecvofmaizetokenwise keeps one cached NewReceiptOfMaizeTokenWise in this MDI
            // form.
            frmrecvofmaizetokenwise = ShowOrActiveForm(frmrecvofmaizetokenwise, typeof(NewReceiptOfMaizeTokenWise)) as NewReceiptOfMaizeTokenWise;
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
        }

        private void पवतपरटकरToolStripMenuItem8_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            frmPrintMaizePayment = ShowOrActiveForm(frmPrintMaizePayment, typeof(PrintPaymentForReceiptOfMaize)) as PrintPaymentForReceiptOfMaize;
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            frmIssuetoSWCGodownObj = ShowOrActiveForm(frmIssuetoSWCGodownObj, typeof(IssueToSWCGodown)) as IssueToSWCGodown;
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
        }

        private void धनआवकटकनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void तथनसरमककखरदपरदयकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void धनपरपतकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void सगरहणकनदरकपरदयधनकववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void आजतकधनखरदपरदयववरणToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Not cached: each click creates another totStockSummaryViewerMaize as an MDI child.
            totStockSummaryViewerMaize frm = new totStockSummaryViewerMaize();
            frm.MdiParent = this;
            frm.Show();
        }

        private void कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void बकमलनहतदनकरपरटToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem52_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem53_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void test1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void test3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SecurityViewerMaize is likewise made new per click and kept by no field.
            SecurityViewerMaize frm = new SecurityViewerMaize();
            frm.MdiParent = this;
            frm.Show();
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
        }

        private void ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the two skDiff handlers, this item opens a report by key and keeps no form.
            openReport("SKANTARYUKTKARWAHI");
        }

        private void दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This handler opens PaddyVoucherForm; the similarly named handler without the
            // trailing 1 has an empty body.
            frmPaddyVoucherObj = ShowOrActiveForm(frmPaddyVoucherObj, typeof(PaddyVoucherForm)) as PaddyVoucherForm;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility follows Checked on every change, so unchecking radioButton2 hides
            // groupBox4 again.
            groupBox4.Visible = radioButton2.Checked;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // groupBox3 tracks radioButton1 the same way, independent of groupBox4.
            groupBox3.Visible = radioButton1.Checked;
        }

    }
}

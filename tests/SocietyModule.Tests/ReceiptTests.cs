using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The receipt, edit and payment screens, driven as the main menu opens them, on receipts kept by the service stand-in.
    [Collection("db")]
    public class ReceiptTests : IDisposable
    {
        private readonly MessageBoxes boxes = new MessageBoxes();
        private readonly SocietyWebReference.SocietyService ws = new SocietyWebReference.SocietyService();
        private readonly DataTable made = new DataTable("Society");

        public ReceiptTests()
        {
            made.Columns.Add("ReceiveNo");
        }

        // The receipts made for the edit and payment screens are taken off the service again, so that the farmer's limits stay as seeded.
        public void Dispose()
        {
            boxes.Dispose();
            if (made.Rows.Count > 0)
                ws.setReceiptDeleted_VillageWise(made, GlobalValue.getPCID, null);
        }

        // A receipt of 10 qtl mota paddy in 25 new jute bags for the seeded farmer and token, sent as the new-receipt screen sends it.
        private string Receipt()
        {
            DataTable dt = new DataTable("Society");
            foreach (string c in ("FarmerCode FarmerName TokenNo DateOfReceipt PaddyType SubPaddyType PaddyMotaW PaddyPatlaW PaddySarnaW PaddyMotaRs PaddyPatlaRs PaddySarnaRs " +
                "BagsMota BagsPatla BagsSarna TotalAmount AmountAgainCredit NetPayment NewBags OldBags userid opration TaulPatrakNo ModeOfPayment VlocationCode " +
                "Moisture_MotaW Moisture_PatlaW Moisture_SarnaW DMR_CASH_AMT DMR_LOAN_AMT LoanSociety LoanJilaSahakariBank").Split(' '))
                dt.Columns.Add(c);
            dt.Rows.Add("FC4102010100001", "Ramesh Kumar", "TK41020101252600001", DateTime.Today.ToString("dd/MM/yyyy"), "1", "11", "10.00", "0", "0", "23690.00", "0", "0",
                "25", "0", "0", "23690.00", "0", "23690.00", "25", "0", "", "1", "T" + DateTime.Now.Ticks, "ONLINEPAYMENT", "1001",
                "15", "0", "0", "0", "0", "0", "0");
            DataTable bags = new DataTable("dtBags");
            foreach (string c in "BagType QtyBags BagID stknew stkcolumnName PrevBags".Split(' '))
                bags.Columns.Add(c);
            bags.Rows.Add("New Jute", "25", "1", "5000", "GunnyBagsJute", "0");
            DataTable village = new DataTable("SocVillage");
            foreach (string c in "TokenNo VillageID EnterQty".Split(' '))
                village.Columns.Add(c);
            village.Rows.Add("TK41020101252600001", "1001", "10.00");
            string no = ws.setReceiptofPaddy_grid_VillageWise(dt, GlobalValue.getPCID, bags, village);
            made.Rows.Add(no);
            return no;
        }

        // kind is Mota, Patla or Sarna; row is the token's village row of that kind.
        private static NewReceiptOfPaddyDynamicBags TokenReceipt(string token, string quintals, string kind = "Mota", int row = 0)
        {
            NewReceiptOfPaddyDynamicBags f = new NewReceiptOfPaddyDynamicBags();
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtTokenSearch").Text = token;
            Call(f, "btnTokenSearch_Click");
            Field<RadioButton>(f, "rd" + kind).Checked = true;
            Field<ComboBox>(f, "cmbPaddyType").SelectedIndex = 1;
            Type(f, "txtPaddy" + kind, quintals);
            Type(f, "txtMoisture_" + kind, "15");
            Field<DataGridView>(f, "dataGridView1").Rows[row].Cells["colEnterQty"].Value = Convert.ToDecimal(quintals == "" ? "0" : quintals);
            Field<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = Field<TextBox>(f, "txtBags" + kind).Text;
            Field<TextBox>(f, "txtTaulPatrakNo").Text = "TP" + token + kind + quintals;
            Call(f, "btnSave_Click");
            return f;
        }

        [Fact]
        public void TokenReceiptIsSavedWithBagsAtMspRate()
        {
            Func<double> usedJute = () => Convert.ToDouble(ws.getSocietyBagsTypeUsed("41020101").Select("BagID = '1'")[0]["UsedBags"]);
            double before = usedJute();
            TokenReceipt("00001", "10").Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            DataRow saved = ws.getSelectedFarmerReceiptInsert("FC4102010100001", "41020101").Rows[0];
            Assert.Equal(10.0, Convert.ToDouble(saved["PaddyMotaW"]));
            Assert.Equal(10 * 2369.0, Convert.ToDouble(saved["PaddyMotaRs"]));
            Assert.Equal(before + 25, usedJute());
        }

        // A token of 4.80 mota + 2 patla is bought in two receipts, one a kind; each kind's sold paddy shows on its own village row, and the token is closed once all is bought.
        [Fact]
        public void TokenOfTwoKindsIsBoughtInParts()
        {
            string token = VillageToken(ws, "FC4102010100003", "4.80", "2"), shortNo = token.Substring(token.Length - 5);
            TokenReceipt(shortNo, "4.80").Close();
            DataTable rows = ws.getSelectedFarmerTokenVillageWiseReceipt(token);
            Assert.Equal("1 4.8, 3 0", string.Join(", ", Array.ConvertAll(rows.Select("", "PaddyType"), r => r["PaddyType"] + " " + r["PaddySold"])));
            TokenReceipt(shortNo, "2.00", "Patla", 1).Close();
            Assert.Equal(2, boxes.Texts.FindAll(t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है")).Count);
            NewReceiptOfPaddyDynamicBags f = new NewReceiptOfPaddyDynamicBags();
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtTokenSearch").Text = shortNo;
            Call(f, "btnTokenSearch_Click");
            f.Close();
            Assert.Contains("पूर्ण धान की खरीदी", boxes.Texts[boxes.Texts.Count - 1]);
        }

        [Fact]
        public void TokenReceiptWithoutWeightIsRefused()
        {
            TokenReceipt("00002", "").Close();
            Assert.Contains(boxes.Texts, t => t.Contains("धान की मात्रा भरें"));
            Assert.DoesNotContain(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            // The token is searched and 10 qtl patla priced and bagged, with the state's old-bag rate left empty (read as "0"),
            // on this screen and on the menu's one. Then 10.10 (not whole 40 kg bags) is refused: amount, bags and total go back to 0.
            Func<Form, Form> priced = p =>
            {
                p.Show();
                Call(p, "btnNew_Click");
                Field<TextBox>(p, "txtTokenSearch").Text = "00002";
                Call(p, "btnTokenSearch_Click");
                Field<RadioButton>(p, "rdPatla").Checked = true;
                Field<ComboBox>(p, "cmbPaddyType").SelectedIndex = 1;
                Type(p, "txtPaddyPatla", "10");
                Assert.NotEqual("0.00", Field<TextBox>(p, "txtTotalAmount").Text);
                return p;
            };
            StoreSql("UPDATE PCStatus SET PRNEW = 'OPEN', PROLD = ''");
            try
            {
                priced(new NewReceiptOfPaddyDynamicBagsPrev()).Close();
                Form f = priced(new NewReceiptOfPaddyDynamicBags());
                Type(f, "txtPaddyPatla", "10.10");
                Assert.Contains("40 किलो बोरे के अनुपात", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.Equal(new[] { "0.00", "0.00", "0", "0.00", "0" }, Array.ConvertAll(new[] { "txtPaddyPatla", "txtAmountPatla", "txtBagsPatla", "txtTotalAmount", "txtNewBags" }, b => Field<TextBox>(f, b).Text));
                f.Close();
            }
            finally { StoreSql("UPDATE PCStatus SET PRNEW = '0.100', PROLD = '0.100'"); }
        }

        // The token-wise backup screen refuses 5 qtl mota over 0.10 ha and clears it; left again unchanged, the box stays cleared.
        [Fact]
        public void BackupReceiptClearsQuantityOverTheArea()
        {
            NewReceiptOfPaddyTokenWiseBackup f = new NewReceiptOfPaddyTokenWiseBackup();
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtTotalRakbaofPaddy").Text = "0.100";
            Field<TextBox>(f, "txtTokenPaddyM").Text = "10.00";
            Type(f, "txtPaddyMota", "5");
            Assert.Contains("रकबे के अनुपात से अधिक", boxes.Texts[boxes.Texts.Count - 1]);
            Call(f, "txtPaddyMota_Leave");
            Assert.Equal(new[] { "0.00", "0.00", "0" }, Array.ConvertAll(new[] { "txtPaddyMota", "txtAmountMota", "txtBagsMota" }, b => Field<TextBox>(f, b).Text));
            f.Close();
        }

        // In the linking window a recovery of 2000.10 + 300.20 equals a total of 2300.30 although the doubles differ in the last bit.
        // A farmer who repaid his 5000 loan in two receipts is no longer listed as owing.
        [Fact]
        public void LinkingRecoveryWithPaiseEqualsTheTotal()
        {
            DateTime last = GlobalValue._PaddyLastDate, linking = GlobalValue._LinkingEnDDate, end = CommonTasks.lastDateOfProcurement, byLinking = CommonTasks.dateOfPurchaseByLinking;
            try
            {
                GlobalValue._PaddyLastDate = CommonTasks.lastDateOfProcurement = DateTime.Today.AddDays(-1);
                GlobalValue._LinkingEnDDate = CommonTasks.dateOfPurchaseByLinking = DateTime.Today.AddDays(1);
                Sql("INSERT INTO FarmerReg (FarmerCode, FarmerName, Father_HusbandName, VLocationCode, LoanSociety, LoanJilaSahakariBank, Opration) VALUES ('FCL0001', 'Mohan', 'Sohan', '9902', 5000, 0, 'Insert')");
                foreach (string no in new[] { "LR1", "LR2" })
                    Sql("INSERT INTO ReceiptOfPaddy (ReceiveNo, FarmerCode, AmountAgainCredit, opration) VALUES (?, 'FCL0001', 2500, 'Save')", no);
                NewReceiptOfPaddy receipt = new NewReceiptOfPaddy();
                receipt.fillFarmerNames("9902");
                Assert.Empty(((DataTable)Field<ComboBox>(receipt, "cmbFarmerCode").DataSource).Select("FarmerCode = 'FCL0001'"));
                receipt.Dispose();
                NewReceiptOfPaddyDynamicBags f = new NewReceiptOfPaddyDynamicBags();
                string[] boxNames = { "txtAmountMota", "txtAmountPatla", "txtAmountSarna", "txtOutstandingLoan", "txtJilaSahakariBankLoan", "txtTotalAmount", "txtAmountAgainstCredit", "txtAmountAgainstJilaSahakariBankCredit" };
                string[] values = { "2300.30", "0.00", "0.00", "5000.00", "0.00", "2300.30", "2000.10", "300.20" };
                for (int i = 0; i < boxNames.Length; i++)
                    Field<TextBox>(f, boxNames[i]).Text = values[i];
                Assert.True(f.chkCreditLimitForLinkingPurchase());
                Assert.DoesNotContain(boxes.Texts, t => t.Contains("वसूली गई लोन की राशि"));
                f.Close();
            }
            finally
            {
                GlobalValue._PaddyLastDate = last;
                GlobalValue._LinkingEnDDate = linking;
                CommonTasks.lastDateOfProcurement = end;
                CommonTasks.dateOfPurchaseByLinking = byLinking;
            }
        }

        [Fact]
        public void BeejNigamReceiptIsSaved()
        {
            // The screen refuses Beej receipts on the days the service answers as Saturday (7) or Sunday (1).
            Func<string> stored = () => { DataTable t = ws.getSelectedFarmerReceiptInsert("FC4102010100003", GlobalValue.getPCID); return t.Columns.Contains("ReceiveNo") ? string.Join(",", Array.ConvertAll(t.Select(), r => r["ReceiveNo"])) : ""; };
            string day = ws.getDateTime(GlobalValue.getPCID).Rows[0]["dayofweek"].ToString(), before = stored();
            NewBeejReceiptOfPaddy f = new NewBeejReceiptOfPaddy();
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtFarmerCode").Text = "FC4102010100003";
            Call(f, "btnTokenSearch_Click");
            if (day == "7" || day == "1")
            {
                f.Close();
                Assert.Equal("किसान से फेल धान बीज की खरीदी शनिवार और रविवार के दिन प्राप्त नही किया जा सकता|", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.Equal(before, stored());
                return;
            }
            // 4 qtl is bagged, then 4.10 (not whole 40 kg bags) is refused: quantity, amount, bags and totals go back to 0.
            Type(f, "txtPaddyPatla", "4");
            Assert.Equal("10", Field<TextBox>(f, "txtBagsPatla").Text);
            Type(f, "txtPaddyPatla", "4.10");
            Assert.Contains("40 किलो बोरे के अनुपात", boxes.Texts[boxes.Texts.Count - 1]);
            Assert.Equal(new[] { "0.00", "0.00", "0", "0.00", "0" }, Array.ConvertAll(new[] { "txtPaddyPatla", "txtAmountPatla", "txtBagsPatla", "txtTotalAmount", "txtNewBags" }, b => Field<TextBox>(f, b).Text));
            Type(f, "txtPaddyPatla", "4");
            Type(f, "txtMoisture_Patla", "15");
            Field<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = "10";
            Field<TextBox>(f, "txtTaulPatrakNo").Text = "TPB1";
            Field<TextBox>(f, "txtCertificateNo").Text = "BN-1";
            Call(f, "btnSave_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
        }

        [Fact]
        public void OnlinePaymentIsMadeForAReceipt()
        {
            string no = Receipt();
            PrintChequeForReceiptOfPaddy form = new PrintChequeForReceiptOfPaddy();
            form.Show();
            // Online payment pressed before any receipt is fetched asks for one.
            Call(form, "btnBankScroll_Click");
            Assert.Contains(" प्राप्ति क्रमांक चुनिये । ", boxes.Texts);
            Call(form, "btnTokenDataPrapt_Click");
            Field<ComboBox>(form, "cmbReceiptNo").SelectedValue = no;
            Call(form, "cmbReceiptNo_SelectionChangeCommitted");
            Assert.Equal("23690.00", Field<TextBox>(form, "txtChequeAmount").Text);
            Call(form, "btnBankScroll_Click");
            form.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित"));
            Assert.Equal("CHEQUEISSUED", ws.getSelectedFarmerReceiptForUpdation(no, GlobalValue.getPCID).Rows[0]["FStatus"]);
        }

        // With no average per hectare set (the state's or the society's Initial one), each receipt and edit screen limits 2.50 ha to the minimum average's 25 qtl, not to 0.
        [Fact]
        public void NoAveragePerHectareLimitsToTheMinimumAverage()
        {
            GlobalValue._AveragePaddy = "";
            Sql("UPDATE Initial SET AveragePaddy = ''");
            try
            {
                foreach (Form f in new Form[] { new EditOfReceiptOfPaddy(), new EditOfReceiptOfPaddyTokenWiseBackup(), new EditOfReceiptOfPaddyDynamicBags(), new EditOfReceiptOfPaddyDynamicBagsPrev(),
                    new NewReceiptOfPaddy(), new NewReceiptOfPaddyDynamicBags(), new NewReceiptOfPaddyDynamicBagsPrev(), new NewReceiptOfPaddyTokenWise(), new NewBeejReceiptOfPaddy(), new NewBeejReceiptOfPaddyCopy() })
                {
                    string[] values = { "2.50", "8.00", "0", "0" }, boxNames = { "txtTotalRakbaofPaddy", "txtPaddyMota", "txtPaddyPatla", "txtPaddySarna" };
                    for (int i = 0; i < boxNames.Length; i++)
                        Field<TextBox>(f, boxNames[i]).Text = values[i];
                    Assert.True((bool)f.GetType().GetMethod("comparePaddySellingWithActualRakba").Invoke(f, null), f.GetType().Name);
                    f.Dispose();
                }
            }
            finally { GlobalValue._AveragePaddy = "21"; Sql("UPDATE Initial SET AveragePaddy = '21'"); }
        }

        // धान प्राप्ति में संशोधन as the main menu opens it for the login's TokenPage ("0": the village-wise screen), the
        // receipt fetched by its last five digits as a user types them and clicks जानकारी प्राप्त करें.
        private static Form EditFromMenu(SocietyModuleMDI mdi, string tokenPage, string no)
        {
            GlobalValue._TokenPage = tokenPage;
            Call(mdi, "धनपरपतमसशधनToolStripMenuItem_Click");
            Form form = Field<Form>(mdi, tokenPage == "0" ? "frmEditROPDynamicBagsCurrent" : "frmEditROPDynamicBags");
            Assert.False(Field<TextBox>(form, "txtTokenSearch").ReadOnly);
            Field<TextBox>(form, "txtTokenSearch").Text = no.Substring(no.Length - 5);
            Field<Button>(form, "btnTokenSearch").PerformClick();
            return form;
        }

        // Clears a count cell of the new-bag grid as a user does: the grid puts 0 in it.
        private static void Clear(Form form, int row)
        {
            DataGridView bags = Field<DataGridView>(form, "dataGridViewNewBags");
            bags.CurrentCell = bags.Rows[row].Cells[1];
            bags.BeginEdit(true);
            bags.EditingControl.Text = "";
            bags.EndEdit();
            Assert.Equal("0", bags.Rows[row].Cells[1].Value);
        }

        [Fact]
        public void EditChangesTheWeightOfAReceipt()
        {
            string no = Receipt();
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            mdi.Show();
            // The state's old-bag rate left empty (read as "0"): the receipt loads, is reweighed and saved.
            StoreSql("UPDATE PCStatus SET PRNEW = 'OPEN', PROLD = ''");
            try
            {
                Form form = EditFromMenu(mdi, "0", no);
                Assert.Equal("10.00", Field<TextBox>(form, "txtPaddyMota").Text);
                Type(form, "txtPaddyMota", "");
                Assert.Equal("0.00", Field<TextBox>(form, "txtPaddyMota").Text);
                Assert.Equal("0.00", Field<TextBox>(form, "txtAmountMota").Text);
                // With no average per hectare set, the minimum (10 qtl) limits the farmer's 2.50 ha to 25 qtl: 40 is refused and cleared.
                GlobalValue._AveragePaddy = "";
                Type(form, "txtPaddyMota", "40");
                Assert.Equal("0.00", Field<TextBox>(form, "txtPaddyMota").Text);
                // The village quantity may rise within the token: the receipt's own 10 qtl is not counted as sold.
                DataGridView village = Field<DataGridView>(form, "dataGridView1");
                village.Rows[0].Cells["colEnterQty"].Value = 50m;
                form.GetType().GetMethod("dataGridView1_CellEndEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { village, new DataGridViewCellEventArgs(village.Columns["colEnterQty"].Index, 0) });
                Assert.Equal(50m, village.Rows[0].Cells["colEnterQty"].Value);
                Field<TextBox>(form, "txtPaddyMota").Text = "8.00";
                Call(form, "txtPaddyMota_Leave");
                village.Rows[0].Cells["colEnterQty"].Value = 8m;
                Field<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "20";
                Clear(form, 1); // a cell of no bags, cleared
                Call(form, "btnSaveEdit_Click");
            }
            finally { StoreSql("UPDATE PCStatus SET PRNEW = '0.100', PROLD = '0.100'"); GlobalValue._TokenPage = "YES"; GlobalValue._AveragePaddy = "21"; mdi.Dispose(); }
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            DataRow saved = ws.getSelectedFarmerReceiptForUpdation(no, GlobalValue.getPCID).Rows[0];
            Assert.Equal(8.0, Convert.ToDouble(saved["PaddyMotaW"]));
            // 8 qtl is over a slip of 5 qtl that has no bag count.
            Sql("INSERT INTO Parchee (ParcheeNo, AppPaddyQty) VALUES ('PW1', 5)");
            EditOfReceiptOfPaddyTokenWiseBackup slip = new EditOfReceiptOfPaddyTokenWiseBackup();
            Field<TextBox>(slip, "txtPaddyMota").Text = "8.00";
            Assert.False(slip.chkPaddyQty("PW1"));
            slip.Dispose();
            EditOfReceiptOfPaddy edit = new EditOfReceiptOfPaddy();
            Field<TextBox>(edit, "txtPaddyMota").Text = "8.00";
            Assert.False(edit.chkPaddyQty("PW1"));
            edit.Dispose();
        }

        [Fact]
        public void ReceiptIsCancelledOnTheEditScreen()
        {
            string no = Receipt();
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            mdi.Show();
            StoreSql("UPDATE PCStatus SET PROLD = ''"); // left empty by the state: the receipt still loads
            Form form;
            try
            {
                form = EditFromMenu(mdi, "YES", no);
                // With no average per hectare set, the minimum (10 qtl) limits the farmer's 2.50 ha to 25 qtl: 40 is refused and cleared.
                GlobalValue._AveragePaddy = "";
                Type(form, "txtPaddyMota", "40");
                Assert.Equal("0.00", Field<TextBox>(form, "txtPaddyMota").Text);
            }
            finally { StoreSql("UPDATE PCStatus SET PROLD = '0.100'"); GlobalValue._AveragePaddy = "21"; }
            Type(form, "txtPaddyMota", "10");
            // With its bag count cleared the grids fall short of the bag total; the receipt is then cancelled as it stands.
            Clear(form, 0);
            Call(form, "btnSaveEdit_Click");
            Assert.StartsWith("दिया जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं", boxes.Texts[boxes.Texts.Count - 1]);
            Call(form, "btnDelete_Click");
            mdi.Dispose();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक हटा दिया गया"));
            Assert.Equal("NOTFOUND", ws.getSelectedFarmerReceiptForUpdation(no, GlobalValue.getPCID).Rows[0]["FStatus"]);
        }
    }
}

/*
 * These tests cover the start of the program: PC login, the main window's status bar, stock panel
 * and menus, and the report pages its menu handlers open. Start logs in with the good password and
 * shows the main window. The report tests read a page, send figures through the SocietyService
 * calls the screens use, and read the page again. Values are compared as what was added, or by the
 * row keys the service returned. MessageBoxes captures the texts of boxes shown while it is alive.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The start: PC login against the service stand-in, then the main window.
    [Collection("db")]
    public class StartTests
    {
        static SocietyModuleMDI Start()
        {
            // The login must end with DialogResult.OK before the main window is built.
            Assert.Equal(DialogResult.OK, Login("demo@123").DialogResult);
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            mdi.Show();
            return mdi;
        }

        [Fact]
        public void LoginRefusedWithWrongPassword()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Assert.NotEqual(DialogResult.OK, Login("wrong").DialogResult);
                Assert.Contains("Invalid PC ID or password", boxes.Texts);
            }
        }

        // The internet check (DOpration.fnChkInternetConn) fails with the service down.
        [Fact]
        public void LoginRefusedWithTheServiceDown()
        {
            // The service is stopped for this test only. The finally block calls the script with
            // an empty argument, which brings it back up for the tests that follow.
            ServiceScript("stop");
            using (MessageBoxes boxes = new MessageBoxes())
                try
                {
                    Assert.NotEqual(DialogResult.OK, Login("demo@123").DialogResult);
                    Assert.Contains(boxes.Texts, t => t.StartsWith("इंटरनेट संम्पर्क उपलब्ध नहीं हैं"));
                }
                finally { ServiceScript(""); }
        }

        [Fact]
        public void LoginAcceptedThenStatusBarShowsSocietyAndCentre()
        {
            SocietyModuleMDI mdi = Start();
            // The status label must carry the society's name, the centre's name and the centre
            // code 41020101.
            string status = Field<ToolStripStatusLabel>(mdi, "SLbl").Text;
            Assert.Contains("Demo Sewa Sahakari Samiti Maryadit, उपार्जन केन्द्र का नाम (कोड): Demo Upaarjan Kendra (41020101)", status);
            mdi.Dispose();
        }

        [Fact]
        public void LogoutThroughCloseMenu()
        {
            SocietyModuleMDI mdi = Start();
            Call(mdi, "बदकरToolStripMenuItem_Click");
            // The close menu handler disposes the main window itself, so the test does not dispose
            // it.
            Assert.True(mdi.IsDisposed);
        }

        [Fact]
        public void StockRefreshShowsTheServiceStock()
        {
            SocietyModuleMDI mdi = Start();
            DataTable stock = new SocietyWebReference.SocietyService().getStockPCWsie(GlobalValue.getPCID);
            Call(mdi, "btnRefresh_Click");
            // The panel shows the mota stock with two decimals and the new-bag count as a whole
            // number, formatted here the same way for comparison.
            Assert.Equal(Convert.ToDouble(stock.Rows[0]["PaddyMota"]).ToString("0.00"), Field<TextBox>(mdi, "txtMotaPaddy").Text);
            Assert.Equal(Convert.ToInt32(stock.Rows[0]["GunnyBagsNew"]).ToString(), Field<Label>(mdi, "lblTotalBags").Text);
            mdi.Dispose();
        }

        // The table of the report page a main-menu handler opens.
        private static DataTable ReportPage(SocietyModuleMDI mdi, string handler)
        {
            Call(mdi, handler);
            // The handler opens the page in the window's webReportObj, and the table bound to that
            // page's grid is returned.
            return (DataTable)Field<DataGridView>(Field<object>(mdi, "webReportObj"), "dataGridView1").DataSource;
        }

        // Paddy bought and issued today to the mill on the DO and to the centre on the TO, and a consent letter: the pages of
        // the DO report, the date-wise and to-date purchase-supply summaries and the consent letters show them.
        [Fact]
        public void FiguresSentAreShownByTheirMenusReportPages()
        {
            SocietyModuleMDI mdi = Start();
            SocietyWebReference.SocietyService ws = new SocietyWebReference.SocietyService();
            Func<string, DataTable> page = handler => ReportPage(mdi, handler);
            string doReport = "डओकवरदधपरदयधनकसथतToolStripMenuItem1_Click", daily = "summaryReportToolStripMenuItem_Click", total = "totalSummaryReportToolStripMenuItem_Click";
            (string page, string column, double sent)[] figures = { (doReport, "IssuedMota", 0.4), (doReport, "IssuedMotaBags", 1), (daily, "Mota", 10),
                (daily, "MillMota", 0.4), (daily, "SKMota", 2), (total, "Mota", 10), (total, "MillMota", 0.4), (total, "SKMota", 2) };
            // Each figure reopens its page through the handler, so the pages are opened eight
            // times per read. An empty page counts as 0. Otherwise the figure is read from the
            // last row.
            Func<double[]> read = () => Array.ConvertAll(figures, f => { DataTable t = page(f.page); return t.Rows.Count == 0 ? 0 : Convert.ToDouble(t.Rows[t.Rows.Count - 1][f.column]); });
            double[] before = read();
            string today = DateTime.Today.ToString("dd/MM/yyyy");
            // Today's date is sent as dd/MM/yyyy, so the date-wise summary takes the new rows in.
            ws.setReceiptofPaddy_grid(Table("FarmerCode DateOfReceipt PaddyMotaW NewBags", "FC4102010199999", today, "10", "25"), "41020101", null);
            ws.setIssuetoMiller_Soc_new_Grid(Table("DONumber DateOfIssue P_MotaWeight P_MotaBags", "DO0101001", today, "0.40", "1"), "41020101", null);
            ws.setIssuetoSangrahanKendra_soc_Grid(Table("DONumber DateOfIssue P_MotaWeight P_MotaBags", "TO0101001", today, "2", "5"), "41020101", null);
            ws.setFarmerAcknowledgement(Table("FarmerCode", "FC4102010100002"), "41020101");
            double[] after = read();
            for (int i = 0; i < figures.Length; i++)
                Assert.True(Math.Abs(before[i] + figures[i].sent - after[i]) < 0.001, figures[i].page + " " + figures[i].column + ": " + after[i]);
            // The consent letter sent for farmer FC4102010100002 must be listed with the farmer
            // name that the page shows for that code.
            Assert.Equal("Sita Bai", page("toolStripMenuItem58_Click").Select("FarmerCode = 'FC4102010100002'")[0]["FarmerName"]);
            mdi.Dispose();
        }

        // A paid receipt, an issue to the centre with 15 new jute bags, two mill issues (one weighed), gunny issues to the
        // DMO godown and to the centre: each page lists its own rows, with the figures sent, and no others.
        [Fact]
        public void IssuesPaymentsAndBagsSentAreShownByTheirMenusReportPages()
        {
            SocietyModuleMDI mdi = Start();
            SocietyWebReference.SocietyService ws = new SocietyWebReference.SocietyService();
            Func<string, DataTable> page = handler => ReportPage(mdi, handler);
            string to = "toolStripMenuItem28_Click", today = DateTime.Today.ToString("dd/MM/yyyy");
            // Reads one column of the row for transport order TO0101001 from the TO page. It is
            // used before and after the sends.
            Func<string, double> issued = c => Convert.ToDouble(page(to).Select("TO_ID = 'TO0101001'")[0][c]);
            double mota = issued("IssuedMota"), bags = issued("IssuedMotaBags");
            string receipt = ws.setReceiptofPaddy_grid(Table("FarmerCode DateOfReceipt PaddyMotaW NetPayment", "FC4102010100002", today, "20", "47380.00"), "41020101", null);
            ws.setReceiptPayment(Table("ReceiveNo ChequeIssued", receipt, "OP4102010199999"), "41020101");
            string sk = ws.setIssuetoSangrahanKendra_soc_Grid(Table("DONumber DateOfIssue P_MotaWeight P_MotaBags", "TO0101001", today, "6", "15"), "41020101", Table("BagID Bags", "1", "15"));
            string weighed = ws.setIssuetoMiller_Soc_new_Grid(Table("DONumber DateOfIssue P_MotaWeight", "DO0101001", today, "4"), "41020101", null);
            string unweighed = ws.setIssuetoMiller_Soc_new_Grid(Table("DONumber DateOfIssue P_MotaWeight", "DO0101001", today, "2"), "41020101", null);
            // Only the first miller issue gets a weight after weighing, 3.96. The second stays
            // unweighed, so the after-weight page must list one and not the other.
            ws.setIssuetoMiller_Soc_Update_AfterWeight22(Table("IssueNo U_MotaWeight U_PatlaWeight U_SarnaWeight opration", weighed, "3.96", "0", "0", "2"), "41020101");
            string dmo = ws.setGunnyBagsIssueTable_Soc_Dynamic(Table("ToWhereType ToWhereToIssue BagNew", "1", "G0101", "200"), "41020101");
            ws.setGunnyBagsIssueTable_Soc_Dynamic(Table("ToWhereType ToWhereToIssue BagNew", "2", "SK0101", "120"), "41020101");

            Assert.Equal("15", page("toolStripMenuItem18_Click").Select("IssueNo = '" + sk + "' AND BagNameHindi = 'New Jute'")[0]["Bags"]);
            DataTable returns = page("सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem_Click");
            // The returns page must be empty but still bound with its R_PaddyMotaW column.
            Assert.True(returns.Rows.Count == 0 && returns.Columns.Contains("R_PaddyMotaW"));
            // The centre issue added 6 quintals in 15 bags to the order's figures.
            Assert.Equal(new[] { mota + 6, bags + 15 }, new[] { issued("IssuedMota"), issued("IssuedMotaBags") });
            foreach (string handler in new[] { "कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem_Click", "बकमलनहतदनकरपरटToolStripMenuItem_Click" })
            {
                DataRow paid = page(handler).Select("ReceiveNo = '" + receipt + "'")[0];
                // Both payment pages must show the paid receipt with the farmer's name, account
                // number, IFSC code and the 47380.00 net payment, joined with spaces.
                Assert.Equal("Sita Bai 1000200030003 DEMO0000001 47380.00", paid["FarmerName"] + " " + paid["AccountNo"] + " " + paid["IFSCCode"] + " " + paid["NetPayment"]);
            }
            DataTable gunny = page("डएमओकजरबरदनकववरणToolStripMenuItem1_Click");
            // The second gunny issue went to a centre with type '2'. This page must hold only type
            // '1' rows, and exactly one of them is the DMO issue.
            Assert.Empty(gunny.Select("ToWhereType <> '1'"));
            Assert.Single(gunny.Select("IssueNo = '" + dmo + "'"));
            DataTable afterWeight = page("taulToolStripMenuItem_Click");
            Assert.Equal("3.96", afterWeight.Select("IssueNo = '" + weighed + "'")[0]["U_MotaWeight"]);
            Assert.Empty(afterWeight.Select("IssueNo = '" + unweighed + "'"));
            mdi.Dispose();
        }

        // One row of a table as the screens send it.
        static DataTable Table(string columns, params string[] values)
        {
            DataTable t = new DataTable("Society");
            // Columns are split on single spaces, and the values fill one row in the same order.
            // More values than columns makes Rows.Add throw.
            foreach (string c in columns.Split(' ')) t.Columns.Add(c);
            t.Rows.Add(values);
            return t;
        }

        [Fact]
        public void EveryMenuItemVisibleAtStartOpensWithoutException()
        {
            SocietyModuleMDI mdi = Start();
            using (MessageBoxes boxes = new MessageBoxes())
                foreach (ToolStripMenuItem top in Field<MenuStrip>(mdi, "menuStrip").Items)
                    if (top.Available && top.Name != "बदकरToolStripMenuItem")
                        Click(top, mdi, boxes);
            mdi.Dispose();
        }

        // A leaf item opens a window in the main window or tells why not.
        static void Click(ToolStripMenuItem item, SocietyModuleMDI mdi, MessageBoxes boxes)
        {
            // The count of open child windows plus captured texts is taken before the click. A
            // leaf must raise that count by opening a window or showing a box, and a failure names
            // the item's text.
            int shown = mdi.MdiChildren.Length + boxes.Texts.Count;
            item.PerformClick();
            if (item.DropDownItems.Count == 0)
                Assert.True(mdi.MdiChildren.Length + boxes.Texts.Count > shown, item.Text);
            // Items with drop-downs are only walked into, and each available child menu item gets
            // the same check in turn.
            foreach (ToolStripItem child in item.DropDownItems)
                if (child is ToolStripMenuItem && child.Available)
                    Click((ToolStripMenuItem)child, mdi, boxes);
        }

        [Fact]
        public void IssueSentIsShownByTheServiceReportPage()
        {
            SocietyModuleMDI mdi = Start();
            GunnyBagsIssueFormCopy issue = new GunnyBagsIssueFormCopy();
            // Only the new-bag count is typed before the save. The first captured text must report
            // success.
            Field<TextBox>(issue, "txtNewBags").Text = "250";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Call(issue, "btnSave_Click");
                Assert.Contains("सफलतापूर्वक", boxes.Texts[0]);
            }
            DataTable page = ReportPage(mdi, "पवतपरटकरToolStripMenuItem3_Click");
            // The newest issue is taken as the page's last row. It must be for G0101 with 250 new
            // bags.
            DataRow row = page.Rows[page.Rows.Count - 1];
            Assert.Equal("G0101", row["ToWhereToIssue"]);
            Assert.Equal("250", row["BagNew"]);
            mdi.Dispose();
        }
    }
}

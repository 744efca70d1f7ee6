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
            string status = Field<ToolStripStatusLabel>(mdi, "SLbl").Text;
            Assert.Contains("Demo Sewa Sahakari Samiti Maryadit, उपार्जन केन्द्र का नाम (कोड): Demo Upaarjan Kendra (41020101)", status);
            mdi.Dispose();
        }

        [Fact]
        public void LogoutThroughCloseMenu()
        {
            SocietyModuleMDI mdi = Start();
            Call(mdi, "बदकरToolStripMenuItem_Click");
            Assert.True(mdi.IsDisposed);
        }

        [Fact]
        public void StockRefreshShowsTheServiceStock()
        {
            SocietyModuleMDI mdi = Start();
            DataTable stock = new SocietyWebReference.SocietyService().getStockPCWsie(GlobalValue.getPCID);
            Call(mdi, "btnRefresh_Click");
            Assert.Equal(Convert.ToDouble(stock.Rows[0]["PaddyMota"]).ToString("0.00"), Field<TextBox>(mdi, "txtMotaPaddy").Text);
            Assert.Equal(Convert.ToInt32(stock.Rows[0]["GunnyBagsNew"]).ToString(), Field<Label>(mdi, "lblTotalBags").Text);
            mdi.Dispose();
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
            int shown = mdi.MdiChildren.Length + boxes.Texts.Count;
            item.PerformClick();
            if (item.DropDownItems.Count == 0)
                Assert.True(mdi.MdiChildren.Length + boxes.Texts.Count > shown, item.Text);
            foreach (ToolStripItem child in item.DropDownItems)
                if (child is ToolStripMenuItem && child.Available)
                    Click((ToolStripMenuItem)child, mdi, boxes);
        }

        [Fact]
        public void IssueSentIsShownByTheServiceReportPage()
        {
            SocietyModuleMDI mdi = Start();
            GunnyBagsIssueFormCopy issue = new GunnyBagsIssueFormCopy();
            Field<TextBox>(issue, "txtNewBags").Text = "250";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Call(issue, "btnSave_Click");
                Assert.Contains("सफलतापूर्वक", boxes.Texts[0]);
            }
            Call(mdi, "पवतपरटकरToolStripMenuItem3_Click");
            DataTable page = (DataTable)Field<DataGridView>(Field<object>(mdi, "webReportObj"), "dataGridView1").DataSource;
            DataRow row = page.Rows[page.Rows.Count - 1];
            Assert.Equal("G0101", row["ToWhereToIssue"]);
            Assert.Equal("250", row["BagNew"]);
            mdi.Dispose();
        }
    }
}

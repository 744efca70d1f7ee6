using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    // The start: PC login against the service stand-in (stubs/SocietyService/start.sh), then the main window.
    [Collection("db")]
    public class StartTests
    {
        static StartTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/SocietyService/start.sh")))
                dir = Path.GetDirectoryName(dir);
            Process.Start(new ProcessStartInfo("sh", Path.Combine(dir, "stubs/SocietyService/start.sh")) { UseShellExecute = false }).WaitForExit();
            // Under the test host (no entry assembly) Mono's settings reader switches to the web configuration
            // system, which has no appSettings: the client configuration system is put back once the URL is read.
            new SocietyWebReference.SocietyService();
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null,
                Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }

        public StartTests(TestDatabase db)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static PCLogin Login(string password, MessageBoxes boxes)
        {
            PCLogin login = new PCLogin();
            ((TextBox)Field(login, "txtPCID")).Text = "0101";
            ((TextBox)Field(login, "txtPassword")).Text = password;
            Call(login, "btnLogin_Click");
            return login;
        }

        static SocietyModuleMDI Start()
        {
            using (MessageBoxes boxes = new MessageBoxes())
                Assert.Equal(DialogResult.OK, Login("demo@123", boxes).DialogResult);
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            mdi.Show();
            return mdi;
        }

        [Fact]
        public void LoginRefusedWithWrongPassword()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Assert.NotEqual(DialogResult.OK, Login("wrong", boxes).DialogResult);
                Assert.Contains("Invalid PC ID or password", boxes.Texts);
            }
        }

        [Fact]
        public void LoginAcceptedThenStatusBarShowsSocietyAndCentre()
        {
            SocietyModuleMDI mdi = Start();
            string status = ((ToolStripStatusLabel)Field(mdi, "SLbl")).Text;
            Assert.Contains(GlobalValue.getSocFullname.Trim() + ", उपार्जन केन्द्र का नाम (कोड): " + GlobalValue.getPCNAME.Trim() + " (0101)", status);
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
            DataTable stock = new SocietyWebReference.SocietyService().getStockPCWsie("0101");
            Call(mdi, "btnRefresh_Click");
            Assert.Equal(Convert.ToDouble(stock.Rows[0]["PaddyMota"]).ToString("0.00"), ((TextBox)Field(mdi, "txtMotaPaddy")).Text);
            Assert.Equal(Convert.ToInt32(stock.Rows[0]["GunnyBagsNew"]).ToString(), ((Label)Field(mdi, "lblTotalBags")).Text);
            mdi.Dispose();
        }

        [Fact]
        public void EveryMenuItemVisibleAtStartOpensWithoutException()
        {
            SocietyModuleMDI mdi = Start();
            using (MessageBoxes boxes = new MessageBoxes())
                foreach (ToolStripMenuItem top in ((MenuStrip)Field(mdi, "menuStrip")).Items)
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
            DataAccess.DbClass db = new DataAccess.DbClass();
            db.Query = "INSERT INTO DMOGodowns (GodownID, GodownName) VALUES ('G1', 'Godown 1')";
            db.ExecuteNonQuery();
            GunnyBagsIssueFormCopy issue = new GunnyBagsIssueFormCopy();
            ((TextBox)Field(issue, "txtNewBags")).Text = "250";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Call(issue, "btnSave_Click");
                Assert.Contains("सफलतापूर्वक", boxes.Texts[0]);
            }
            Call(mdi, "पवतपरटकरToolStripMenuItem3_Click");
            DataTable page = (DataTable)((DataGridView)Field(Field(mdi, "webReportObj"), "dataGridView1")).DataSource;
            DataRow row = page.Rows[page.Rows.Count - 1];
            Assert.Equal("G1", row["ToWhereToIssue"]);
            Assert.Equal("250", row["BagNew"]);
            mdi.Dispose();
        }
    }
}

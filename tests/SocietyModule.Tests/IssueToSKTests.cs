using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using SocietyModule.SocietyWebReference;
using Xunit;

namespace SocietyModule.Tests
{
    // Issue of paddy to a collection centre (SK) against a transport order, on the screen the main window opens
    // for the seeded login (GatepassPage is not "0": NewIssueToSKPrev). Runs against the service stand-in.
    [Collection("db")]
    public class IssueToSKTests : IDisposable
    {
        const string TO = "TO0101001";
        readonly SocietyService service = new SocietyService();
        readonly List<string> shown = new List<string>();
        readonly Timer answer = new Timer { Interval = 50 };

        public IssueToSKTests(TestDatabase db)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/SocietyService/start.sh"))) dir = Path.GetDirectoryName(dir);
            Process.Start(new ProcessStartInfo("sh", Path.Combine(dir, "stubs/SocietyService/start.sh")) { UseShellExecute = false }).WaitForExit();
            // Under the test host the appSettings read empty once a web proxy is made (Mono): put them back.
            foreach (XElement a in XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("appSettings").Elements("add"))
                ConfigurationManager.AppSettings.Set((string)a.Attribute("key"), (string)a.Attribute("value"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            GlobalValue._PC_Id = GlobalValue._SocietyCode = "0101";
            GlobalValue._District_ID = "01";
            // Paddy bought earlier: 40 quintals of mota in 100 new jute bags.
            DataTable receipt = new DataTable("Society"), bags = new DataTable("dtBags");
            receipt.Columns.Add("PaddyType"); receipt.Columns.Add("PaddyMotaW");
            receipt.Rows.Add("1", "40");
            bags.Columns.Add("BagID"); bags.Columns.Add("Bags");
            bags.Rows.Add("1", "100");
            service.setReceiptofPaddy_grid(receipt, "0101", bags);
            // Message boxes: Yes where asked, otherwise closed; their texts are kept.
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        foreach (Control c in f.Controls)
                            if (c is Button && c.Text.Replace("&", "") == "Yes") { ((Button)c).PerformClick(); return; }
                        f.Close();
                        return;
                    }
            };
            answer.Start();
        }

        public void Dispose() { answer.Dispose(); }

        double Stock() { return Convert.ToDouble(service.getStockPCWsie("0101").Rows[0]["Paddy_Mota_Mota"]); }
        double Given() { return Convert.ToDouble(service.getSelectedTransportDeliveryOrderInsert(TO, "0101", "01").Rows[0]["HasGvnPadyMotaW"]); }

        static void Call(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Fills the screen as a user does: New, the transport order searched, 20 quintals of mota in 50 new jute bags.
        NewIssueToSKPrev Fill(params string[] truck)
        {
            NewIssueToSKPrev form = new NewIssueToSKPrev();
            form.Show();
            Call(form, "btnNew_Click");
            Get<TextBox>(form, "txtDOSearch").Text = TO;
            Call(form, "btnDOSearch_Click");
            Get<TextBox>(form, "txtMotaWt").Text = "20";
            Call(form, "txtMotaWt_Leave");
            Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "50";
            Get<ComboBox>(form, "cmbHamali").SelectedItem = "ट्रांसपोर्टर द्वारा";
            Get<RadioButton>(form, "rdSixTyreTruck").Checked = true;
            for (int i = 0; i < truck.Length; i++) Get<TextBox>(form, "txtTruck" + (i + 1)).Text = truck[i];
            Get<TextBox>(form, "txtTruckOwnerName").Text = "Owner";
            Get<TextBox>(form, "txtDriverName").Text = "Driver";
            return form;
        }

        [Fact]
        public void IssueAgainstTransportOrderIsSaved()
        {
            double stock = Stock(), given = Given();
            NewIssueToSKPrev form = Fill("CG", "01", "AB", "5678");
            Assert.Equal("50", Get<TextBox>(form, "txtNewBags").Text);
            Call(form, "btnSave_Click");
            form.Close();
            Assert.Contains(shown, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            Assert.Equal(given + 20, Given());
            Assert.Equal(stock - 20, Stock());
        }

        [Fact]
        public void IssueWithoutTruckNumberIsRefused()
        {
            double stock = Stock();
            NewIssueToSKPrev form = Fill();
            Call(form, "btnSave_Click");
            form.Close();
            Assert.Contains("ट्रक नम्बर टाईप करें |", shown);
            Assert.Equal(stock, Stock());
        }
    }
}

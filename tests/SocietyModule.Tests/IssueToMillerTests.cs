using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    // Issue of paddy to a miller (then its weight after weighing) and to a buyer, driven as the menu opens the screens, on the service stand-in.
    [Collection("db")]
    public class IssueToMillerTests : IDisposable
    {
        private readonly List<string> texts = new List<string>();
        private readonly Timer answer = new Timer { Interval = 50 };
        private readonly SocietyWebReference.SocietyService service;

        public IssueToMillerTests(TestDatabase db)
        {
            Process.Start("sh", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/SocietyService/start.sh")).WaitForExit();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // Under the test host the web client puts System.Web's configuration in place of the program's: put it back.
            FieldInfo system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object config = system.GetValue(null);
            service = new SocietyWebReference.SocietyService();
            system.SetValue(null, config);
            GlobalValue._PC_Id = GlobalValue._SocietyCode = "0101";
            GlobalValue._District_ID = "01";
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                        return;
                    }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
        }

        private static T Get<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Call(Form f, string handler)
        {
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        private static void Type(Form f, string box, string text)
        {
            Get<TextBox>(f, box).Text = text;
            Call(f, box + "_Leave");
        }

        // The whole stock of a kind is issued (the code's bag-ratio checks give way then); a receipt first makes sure there is some.
        private string StockAfterReceipt(string column, string weightColumn, string paddyType, string subType)
        {
            DataTable r = new DataTable("Society");
            foreach (string c in new[] { "FarmerCode", "PaddyType", "SubPaddyType", weightColumn, "opration" }) r.Columns.Add(c);
            r.Rows.Add("010100001", paddyType, subType, "10", "1");
            DataTable bags = new DataTable("dtBags");
            foreach (string c in new[] { "BagType", "Bags", "BagID" }) bags.Columns.Add(c);
            bags.Rows.Add("New Jute", "1000", "1");
            service.setReceiptofPaddy_grid(r, "0101", bags);
            return Convert.ToDouble(service.getStockPCWsie("0101").Rows[0][column]).ToString("0.00");
        }

        private void Dispatch(Form f, string doNumber, string weightBox, string weight)
        {
            f.Show();
            Call(f, "btnNew_Click");
            Get<TextBox>(f, "txtDOSearch").Text = doNumber;
            Call(f, "btnDOSearch_Click");
            if (f is NewIssueToMillerDynamicSubVariety)
                Get<ComboBox>(f, "ddlPaddy").SelectedIndex = Get<ComboBox>(f, "cmbMillerRepName").SelectedIndex = 1;
            Get<ComboBox>(f, "cmbHamali").SelectedIndex = 2;
            Type(f, weightBox, weight);
            Get<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = Get<TextBox>(f, "txtNewBags").Text;
            string[] truck = { "CG", "01", "AB", "1234" };
            for (int i = 0; i < 4; i++) Get<TextBox>(f, "txtTruck" + (i + 1)).Text = truck[i];
            Get<TextBox>(f, "txtTransporterName").Text = "Demo Transport";
            Get<TextBox>(f, "txtTruckOwnerName").Text = "Demo Owner";
            Get<TextBox>(f, "txtDriverName").Text = "Demo Driver";
            Call(f, "btnSave_Click");
            f.Close();
        }

        private string Saved()
        {
            string t = texts.Find(m => m.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            Assert.True(t != null, string.Join(" | ", texts));
            return t.Split(':')[1].Trim().Split(' ')[0];
        }

        [Fact]
        public void IssueToMillerIsSavedAndItsWeightAfterWeighingEntered()
        {
            string weight = StockAfterReceipt("Paddy_Mota_Mota", "PaddyMotaW", "1", "11");
            Dispatch(new NewIssueToMillerDynamicSubVariety(), "DO0101001", "txtMotaWt", weight);
            string issueNo = Saved();
            texts.Clear();

            EditIssueToMiller edit = new EditIssueToMiller();
            edit.Show();
            Get<TextBox>(edit, "txtDOSearch").Text = issueNo.Substring(issueNo.Length - 5);
            Call(edit, "btnTokenSearch_Click");
            Assert.Equal(weight, Get<TextBox>(edit, "txtIssuedPaddyMota").Text);
            Get<TextBox>(edit, "txtIssuedPaddyMota").Text = "9.50";
            Call(edit, "btnSave_Click");
            edit.Close();
            Assert.Equal(issueNo, Saved());
            Assert.Equal(9.5, Convert.ToDouble(service.getSelectedMillerIssueNo("0101", issueNo).Rows[0]["U_MotaWeight"]));
        }

        [Fact]
        public void IssueToBuyerIsSaved()
        {
            string weight = StockAfterReceipt("Paddy_Patla_Patla", "PaddyPatlaW", "3", "31");
            Func<double> given = () => Convert.ToDouble(service.getSelecteBuyerdDeliveryOrderInsert("BDO0101001", "0101").Rows[0]["HasGvnPadyPatlaW"]);
            double before = given();
            Dispatch(new NewIssueToBuyer(), "BDO0101001", "txtPatlaWt", weight);
            Saved();
            Assert.Equal(before + Convert.ToDouble(weight), given(), 2);
        }
    }
}

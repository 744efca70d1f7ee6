using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    // The new-receipt screens, driven as the main menu opens them, on the service stand-in (stubs/SocietyService).
    [Collection("db")]
    public class ReceiptTests : IDisposable
    {
        private readonly List<string> texts = new List<string>();
        private readonly Timer answer = new Timer { Interval = 50 };

        public ReceiptTests(TestDatabase db)
        {
            Process.Start("sh", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/SocietyService/start.sh")).WaitForExit();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // Under the test host the web client puts System.Web's configuration in place of the program's: put it back.
            FieldInfo system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object config = system.GetValue(null);
            new SocietyWebReference.SocietyService();
            system.SetValue(null, config);
            GlobalValue._PC_Id = "41020101";
            GlobalValue._SocietyCode = "410201";
            GlobalValue._District_ID = "01";
            GlobalValue._MSPMOTA = "2369"; GlobalValue._MSPPATLA = GlobalValue._MSPSARNA = "2389";
            GlobalValue._AveragePaddy = "21";
            GlobalValue._PaddyStartDate = GlobalValue._BeejNigamStartDate = DateTime.Today.AddDays(-30);
            GlobalValue._PaddyLastDate = GlobalValue._BeejNigamEndDate = DateTime.Today.AddDays(60);
            GlobalValue._LinkingEnDDate = DateTime.Today.AddDays(90);
            // Message boxes are answered as a user would: yes to saving, no to printing.
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        texts.Add(text);
                        f.DialogResult = text.Contains("प्रिंट") ? DialogResult.No : DialogResult.Yes;
                        return;
                    }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
        }

        private static T Control<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Call(Form f, string handler)
        {
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        private static void Type(Form f, string box, string text)
        {
            Control<TextBox>(f, box).Text = text;
            Call(f, box + "_Leave");
        }

        private NewReceiptOfPaddyDynamicBags TokenReceipt(string token, string quintals)
        {
            NewReceiptOfPaddyDynamicBags f = new NewReceiptOfPaddyDynamicBags();
            f.Show();
            Call(f, "btnNew_Click");
            Control<TextBox>(f, "txtTokenSearch").Text = token;
            Call(f, "btnTokenSearch_Click");
            Control<RadioButton>(f, "rdMota").Checked = true;
            Control<ComboBox>(f, "cmbPaddyType").SelectedIndex = 1;
            Type(f, "txtPaddyMota", quintals);
            Type(f, "txtMoisture_Mota", "15");
            Control<DataGridView>(f, "dataGridView1").Rows[0].Cells["colEnterQty"].Value = Convert.ToDecimal(quintals == "" ? "0" : quintals);
            Control<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = Control<TextBox>(f, "txtBagsMota").Text;
            Control<TextBox>(f, "txtTaulPatrakNo").Text = "TP" + token;
            Call(f, "btnSave_Click");
            return f;
        }

        [Fact]
        public void TokenReceiptIsSavedWithBagsAtMspRate()
        {
            SocietyWebReference.SocietyService service = new SocietyWebReference.SocietyService();
            Func<double> usedJute = () => Convert.ToDouble(service.getSocietyBagsTypeUsed("41020101").Select("BagID = '1'")[0]["UsedBags"]);
            double before = usedJute();
            TokenReceipt("00001", "10").Close();
            Assert.Contains(texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            DataRow saved = service.getSelectedFarmerReceiptInsert("FC4102010100001", "41020101").Rows[0];
            Assert.Equal(10.0, Convert.ToDouble(saved["PaddyMotaW"]));
            Assert.Equal(10 * 2369.0, Convert.ToDouble(saved["PaddyMotaRs"]));
            Assert.Equal(before + 25, usedJute());
        }

        [Fact]
        public void TokenReceiptWithoutWeightIsRefused()
        {
            TokenReceipt("00002", "").Close();
            Assert.Contains(texts, t => t.Contains("धान की मात्रा भरें"));
            Assert.DoesNotContain(texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
        }

        [Fact]
        public void BeejNigamReceiptIsSaved()
        {
            NewBeejReceiptOfPaddy f = new NewBeejReceiptOfPaddy();
            f.Show();
            Call(f, "btnNew_Click");
            Control<TextBox>(f, "txtFarmerCode").Text = "FC4102010100003";
            Call(f, "btnTokenSearch_Click");
            Type(f, "txtPaddyPatla", "4");
            Type(f, "txtMoisture_Patla", "15");
            Control<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = "10";
            Control<TextBox>(f, "txtTaulPatrakNo").Text = "TPB1";
            Control<TextBox>(f, "txtCertificateNo").Text = "BN-1";
            Call(f, "btnSave_Click");
            f.Close();
            Assert.Contains(texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
        }
    }
}

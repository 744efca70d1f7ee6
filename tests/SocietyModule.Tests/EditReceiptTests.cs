using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    // The receipt edit and payment screens work on receipts kept by the state service (the stand-in).
    [Collection("db")]
    public class EditReceiptTests : IDisposable
    {
        private readonly SocietyWebReference.SocietyService ws;
        private readonly DataTable made = new DataTable("Society");

        // Under the test host the first service client swaps the configuration system for one that reads the host's
        // config file, which has no appSettings; the program's own is put back.
        public EditReceiptTests(TestDatabase db)
        {
            FieldInfo system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object own = system.GetValue(null);
            ws = new SocietyWebReference.SocietyService();
            system.SetValue(null, own);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            GlobalValue._PC_Id = "41020101";
            GlobalValue._PaddyLastDate = DateTime.Today.AddDays(30);
            GlobalValue._AveragePaddy = "21";
            made.Columns.Add("ReceiveNo");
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

        // The receipts made are taken off the service again, so that the farmer's limits stay as seeded.
        public void Dispose()
        {
            ws.setReceiptDeleted_VillageWise(made, GlobalValue.getPCID, null);
        }

        private static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void OnlinePaymentIsMadeForAReceipt()
        {
            string no = Receipt();
            using (Answers yes = new Answers())
            {
                PrintChequeForReceiptOfPaddy form = new PrintChequeForReceiptOfPaddy();
                form.Show();
                Click(form, "btnTokenDataPrapt_Click");
                Control<ComboBox>(form, "cmbReceiptNo").SelectedValue = no;
                Click(form, "cmbReceiptNo_SelectionChangeCommitted");
                Assert.Equal("23690.00", Control<TextBox>(form, "txtChequeAmount").Text);
                Click(form, "btnBankScroll_Click");
                form.Close();
                Assert.Contains(yes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित"));
            }
            Assert.Equal("CHEQUEISSUED", ws.getSelectedFarmerReceiptForUpdation(no, GlobalValue.getPCID).Rows[0]["FStatus"]);
        }

        [Fact]
        public void EditChangesTheWeightOfAReceipt()
        {
            string no = Receipt();
            using (Answers yes = new Answers())
            {
                EditOfReceiptOfPaddyDynamicBags form = new EditOfReceiptOfPaddyDynamicBags();
                form.paramEditOrParchee = 2;
                form.Show();
                Control<TextBox>(form, "txtTokenSearch").Text = no.Substring(no.Length - 5);
                Click(form, "btnTokenSearch_Click");
                Assert.Equal("10.00", Control<TextBox>(form, "txtPaddyMota").Text);
                Control<TextBox>(form, "txtPaddyMota").Text = "8.00";
                Click(form, "txtPaddyMota_Leave");
                Control<DataGridView>(form, "dataGridView1").Rows[0].Cells["colEnterQty"].Value = 8m;
                Control<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "20";
                Click(form, "btnSaveEdit_Click");
                form.Close();
                Assert.Contains(yes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            }
            DataRow saved = ws.getSelectedFarmerReceiptForUpdation(no, GlobalValue.getPCID).Rows[0];
            Assert.Equal(8.0, Convert.ToDouble(saved["PaddyMotaW"]));
        }
    }

    // Answers "Yes" (or OK) to each message box that opens, and keeps its text.
    public class Answers : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Answers()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                        return;
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}

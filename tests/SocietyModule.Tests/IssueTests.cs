using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // Issue of paddy to a collection centre (SK, on NewIssueToSKPrev, which the menu opens for the seeded login), to a miller (then
    // its weight after weighing) and to a buyer, driven as the menu opens the screens, on the service stand-in.
    [Collection("db")]
    public class IssueTests : IDisposable
    {
        private readonly MessageBoxes boxes = new MessageBoxes();
        private readonly SocietyWebReference.SocietyService service = new SocietyWebReference.SocietyService();

        public void Dispose()
        {
            boxes.Dispose();
        }

        // Paddy bought first, so that the centre has paddy and bags to issue.
        private void Bought(string weightColumn, string paddyType, string subType, string quintals, string bagId, string bags)
        {
            DataTable r = new DataTable("Society"), b = new DataTable("dtBags");
            foreach (string c in new[] { "FarmerCode", "PaddyType", "SubPaddyType", weightColumn, "opration" }) r.Columns.Add(c);
            r.Rows.Add("FC4102010199999", paddyType, subType, quintals, "1");
            b.Columns.Add("BagID"); b.Columns.Add("Bags");
            b.Rows.Add(bagId, bags);
            service.setReceiptofPaddy_grid(r, "41020101", b);
        }

        // 0.40 quintal fills one 40 kg bag: an old one.
        private void Dispatch(Form f, string doNumber, string weightBox)
        {
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtDOSearch").Text = doNumber;
            Call(f, "btnDOSearch_Click");
            if (f is NewIssueToMillerDynamicSubVariety)
                Field<ComboBox>(f, "ddlPaddy").SelectedIndex = Field<ComboBox>(f, "cmbMillerRepName").SelectedIndex = 1;
            Field<ComboBox>(f, "cmbHamali").SelectedIndex = 2;
            Type(f, weightBox, "0.40");
            Field<DataGridView>(f, "dataGridViewoldBags").Rows[0].Cells[1].Value = "1";
            string[] truck = { "CG", "01", "AB", "1234" };
            for (int i = 0; i < 4; i++) Field<TextBox>(f, "txtTruck" + (i + 1)).Text = truck[i];
            Field<TextBox>(f, "txtTransporterName").Text = "Demo Transport";
            Field<TextBox>(f, "txtTruckOwnerName").Text = "Demo Owner";
            Field<TextBox>(f, "txtDriverName").Text = "Demo Driver";
            Call(f, "btnSave_Click");
            f.Close();
        }

        private string Saved()
        {
            string t = boxes.Texts.Find(m => m.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            Assert.True(t != null, string.Join(" | ", boxes.Texts));
            return t.Split(':')[1].Trim().Split(' ')[0];
        }

        [Fact]
        public void IssueToMillerIsSavedAndItsWeightAfterWeighingEntered()
        {
            Bought("PaddyMotaW", "1", "11", "10", "3", "25");
            Dispatch(new NewIssueToMillerDynamicSubVariety(), "DO0101001", "txtMotaWt");
            string issueNo = Saved();
            boxes.Texts.Clear();

            EditIssueToMiller edit = new EditIssueToMiller();
            edit.Show();
            Field<TextBox>(edit, "txtDOSearch").Text = issueNo.Substring(issueNo.Length - 5);
            // The state's new-bag rate short ("0.6"): the issue still loads.
            StoreSql("UPDATE PCStatus SET MILLRNEW = '0.6'");
            try { Call(edit, "btnTokenSearch_Click"); }
            finally { StoreSql("UPDATE PCStatus SET MILLRNEW = '0.100'"); }
            Assert.Equal("0.40", Field<TextBox>(edit, "txtIssuedPaddyMota").Text);
            Field<TextBox>(edit, "txtIssuedPaddyMota").Text = "0.38";
            Call(edit, "btnSave_Click");
            edit.Close();
            Assert.Equal(issueNo, Saved());
            Assert.Equal(0.38, Convert.ToDouble(service.getSelectedMillerIssueNo("41020101", issueNo).Rows[0]["U_MotaWeight"]));

            // The state's new-bag rate left empty (read as "0") and old bags OPEN, the split checked (ISSUETOMILLER not
            // YES): the order loads and a second issue is saved with its bags as entered.
            boxes.Texts.Clear();
            StoreSql("UPDATE PCStatus SET ISSUETOMILLER = 'NO', MILLRNEW = '', MILLROLD = 'OPEN'");
            try { Dispatch(new NewIssueToMillerDynamicSubVariety(), "DO0101001", "txtMotaWt"); }
            finally { StoreSql("UPDATE PCStatus SET ISSUETOMILLER = 'YES', MILLRNEW = '0.100', MILLROLD = '0.100'"); }
            Assert.NotEqual(issueNo, Saved());
        }

        // A mill lookup that throws (a mill name the reply cannot carry) leaves its table empty: the order search says
        // the server failed instead of throwing.
        [Fact]
        public void IssueToMillerSearchWithAFailedMillLookupShowsTheServerFailure()
        {
            NewIssueToMillerDynamicSubVariety f = new NewIssueToMillerDynamicSubVariety();
            f.Show();
            Field<TextBox>(f, "txtDOSearch").Text = "DO0101001";
            StoreSql("UPDATE Mill SET Mill_Name = 'Demo Rice Mill' || char(1)");
            try { Call(f, "btnDOSearch_Click"); }
            finally { StoreSql("UPDATE Mill SET Mill_Name = 'Demo Rice Mill'"); f.Close(); }
            Assert.Contains("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", boxes.Texts);
        }

        // With the PC's GatepassPage '0' the menu opens the gate-pass issue screen: an issue on each open gate pass, the
        // stock panel down by both; a weight over the stock is refused; with none left open, New says so.
        [Fact]
        public void IssuesToMillerOnGatePassesAreSaved()
        {
            Bought("PaddyMotaW", "1", "11", "10", "3", "25");
            string page = GlobalValue._GatepassPage;
            GlobalValue._GatepassPage = "0";
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            // The state's new-bag rate left empty (read as "0"): the gate passes load and all their bags go old, the
            // second with the split enforced and the old-bag rate OPEN.
            StoreSql("UPDATE PCStatus SET MILLRNEW = ''");
            try
            {
                mdi.Show();
                Call(mdi, "btnRefresh_Click");
                double stock = Convert.ToDouble(Field<TextBox>(mdi, "txtMotaPaddy").Text);
                foreach (string gatePass in new[] { "GP0101001", "GP0101003" })
                {
                    Call(mdi, "फटकToolStripMenuItem_Click");
                    Form f = Field<Form>(mdi, "frmIssuedToMillerNew");
                    Call(f, "btnNew_Click");
                    Field<ComboBox>(f, "cmbReceiptNo").SelectedValue = gatePass;
                    Call(f, "cmbReceiptNo_SelectionChangeCommitted");
                    Field<ComboBox>(f, "ddlPaddy").SelectedIndex = Field<ComboBox>(f, "cmbMillerRepName").SelectedIndex = 1;
                    Field<ComboBox>(f, "cmbHamali").SelectedIndex = 2;
                    Type(f, "txtMotaWt", "4000");
                    Assert.Contains("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", boxes.Texts);
                    Type(f, "txtMotaWt", "0.40");
                    Field<DataGridView>(f, "dataGridViewoldBags").Rows[0].Cells[1].Value = "1";
                    Field<TextBox>(f, "txtTransporterName").Text = "Demo Transport";
                    Field<TextBox>(f, "txtTruckOwnerName").Text = "Demo Owner";
                    Call(f, "btnSave_Click");
                    Assert.StartsWith("IM", Saved());
                    boxes.Texts.Clear();
                    StoreSql("UPDATE PCStatus SET ISSUETOMILLER = 'NO', MILLROLD = 'OPEN'");
                }
                Call(mdi, "btnRefresh_Click");
                Assert.Equal(stock - 0.8, Convert.ToDouble(Field<TextBox>(mdi, "txtMotaPaddy").Text), 2);
                // Both gate passes used: New finds none open.
                Call(mdi, "फटकToolStripMenuItem_Click");
                Call(Field<Form>(mdi, "frmIssuedToMillerNew"), "btnNew_Click");
                Assert.Equal("कोई भी गेट पास धान जारी करने के लिये उपलब्ध नहीं है | सोसाइटी एंड्राइड गेट पास एप्प से आवक लेकर पुनः प्रयास करें|", boxes.Texts[boxes.Texts.Count - 1]);
            }
            finally
            {
                StoreSql("UPDATE PCStatus SET MILLRNEW = '0.100', MILLROLD = '0.100', ISSUETOMILLER = 'YES'");
                GlobalValue._GatepassPage = page;
                mdi.Dispose();
            }
        }

        [Fact]
        public void IssueToBuyerIsSaved()
        {
            Bought("PaddyPatlaW", "3", "31", "10", "3", "25");
            Func<double> given = () => Convert.ToDouble(service.getSelecteBuyerdDeliveryOrderInsert("BDO0101001", "41020101").Rows[0]["HasGvnPadyPatlaW"]);
            double before = given();
            StoreSql("UPDATE PCStatus SET MILLRNEW = ''"); // left empty by the state: the order still loads
            try { Dispatch(new NewIssueToBuyer(), "BDO0101001", "txtPatlaWt"); }
            finally { StoreSql("UPDATE PCStatus SET MILLRNEW = '0.100'"); }
            Saved();
            Assert.Equal(before + 0.4, given(), 2);
        }

        const string TO = "TO0101001";
        double Stock() { return Convert.ToDouble(service.getStockPCWsie("41020101").Rows[0]["Paddy_Mota_Mota"]); }
        double Given() { return Convert.ToDouble(service.getSelectedTransportDeliveryOrderInsert(TO, "41020101", "01").Rows[0]["HasGvnPadyMotaW"]); }

        // Fills the screen as a user does: New, the transport order searched, 20 quintals of mota in 50 new jute bags.
        static NewIssueToSKPrev Fill(params string[] truck)
        {
            NewIssueToSKPrev form = new NewIssueToSKPrev();
            form.Show();
            Call(form, "btnNew_Click");
            Field<TextBox>(form, "txtDOSearch").Text = TO;
            Call(form, "btnDOSearch_Click");
            Field<TextBox>(form, "txtMotaWt").Text = "20";
            Call(form, "txtMotaWt_Leave");
            Field<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "50";
            Field<ComboBox>(form, "cmbHamali").SelectedItem = "ट्रांसपोर्टर द्वारा";
            Field<RadioButton>(form, "rdSixTyreTruck").Checked = true;
            for (int i = 0; i < truck.Length; i++) Field<TextBox>(form, "txtTruck" + (i + 1)).Text = truck[i];
            Field<TextBox>(form, "txtTruckOwnerName").Text = "Owner";
            Field<TextBox>(form, "txtDriverName").Text = "Driver";
            return form;
        }

        [Fact]
        public void IssueToSKAgainstTransportOrderIsSaved()
        {
            Bought("PaddyMotaW", "1", "11", "40", "1", "100");
            double stock = Stock(), given = Given();
            NewIssueToSKPrev form = Fill("CG", "01", "AB", "5678");
            // A weight over the stock is refused and takes its bags with it.
            Type(form, "txtMotaWt", "4000");
            Assert.Contains("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", boxes.Texts);
            Assert.Equal("0", Field<TextBox>(form, "txtMotaBags").Text);
            Assert.Equal("0", Field<TextBox>(form, "txtNewBags").Text);
            Type(form, "txtMotaWt", "20");
            Assert.Equal("50", Field<TextBox>(form, "txtNewBags").Text);
            Call(form, "btnSave_Click");
            form.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            Assert.Equal(given + 20, Given(), 2);
            Assert.Equal(stock - 20, Stock(), 2);
        }

        // With the PC's GatepassPage '0' the menu opens the gate-pass SK screen; the state's SK bag rates OPEN, with the
        // quota checked (ISSUETOSK not YES), leave the whole bag count free.
        [Fact]
        public void IssueToSKOnAGatePassIsSavedWithOpenBagRates()
        {
            Bought("PaddyMotaW", "1", "11", "40", "1", "100");
            double given = Given();
            string page = GlobalValue._GatepassPage;
            GlobalValue._GatepassPage = "0";
            StoreSql("UPDATE PCStatus SET ISSUETOSK = 'NO', SKRNEW = 'OPEN', SKROLD = 'OPEN'");
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            try
            {
                mdi.Show();
                Call(mdi, "नयToolStripMenuItem6_Click");
                Form f = Field<Form>(mdi, "newSkOBj");
                Call(f, "btnNew_Click");
                Field<ComboBox>(f, "cmbReceiptNo").SelectedValue = "GP0101002";
                Call(f, "cmbReceiptNo_SelectionChangeCommitted");
                Type(f, "txtMotaWt", "20");
                Field<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = "50";
                Field<ComboBox>(f, "cmbHamali").SelectedItem = "ट्रांसपोर्टर द्वारा";
                Field<RadioButton>(f, "rdSixTyreTruck").Checked = true;
                Field<TextBox>(f, "txtTransporterName").Text = "Demo Transport";
                Field<TextBox>(f, "txtTruckOwnerName").Text = "Owner";
                Call(f, "btnSave_Click");
            }
            finally
            {
                StoreSql("UPDATE PCStatus SET ISSUETOSK = 'YES', SKRNEW = '0.100', SKROLD = '0.100'");
                GlobalValue._GatepassPage = page;
                mdi.Dispose();
            }
            Assert.StartsWith("IS", Saved());
            Assert.Equal(given + 20, Given(), 2);
        }

        [Fact]
        public void IssueToSKWithoutTruckNumberIsRefused()
        {
            Bought("PaddyMotaW", "1", "11", "40", "1", "100");
            double stock = Stock();
            NewIssueToSKPrev form = Fill();
            Call(form, "btnSave_Click");
            form.Close();
            Assert.Contains("ट्रक नम्बर टाईप करें |", boxes.Texts);
            Assert.Equal(stock, Stock());
        }

        // Bag rates left empty by the state (read as "0") with the quota checked: the order loads and the save
        // refuses the new bags at 0 per cent, instead of Substring throwing.
        [Fact]
        public void IssueToSKWithEmptyBagRatesIsRefused()
        {
            Bought("PaddyMotaW", "1", "11", "40", "1", "100");
            double stock = Stock();
            StoreSql("UPDATE PCStatus SET ISSUETOSK = 'NO', SKRNEW = '', SKROLD = ''");
            try
            {
                NewIssueToSKPrev form = Fill("CG", "01", "AB", "5678");
                Call(form, "btnSave_Click");
                form.Close();
            }
            finally
            {
                StoreSql("UPDATE PCStatus SET ISSUETOSK = 'YES', SKRNEW = '0.100', SKROLD = '0.100'");
            }
            Assert.Contains(boxes.Texts, t => t.Contains("का  0 प्रतिशत नये बारदाने"));
            Assert.Equal(stock, Stock());
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using SocietyModule.SocietyWebReference;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // Issue of paddy to a collection centre (SK) against a transport order, on the screen the main menu opens for
    // the seeded login (its GatepassPage is not "0": NewIssueToSKPrev), on the service stand-in.
    [Collection("db")]
    public class IssueToSKTests : IDisposable
    {
        const string TO = "TO0101001";
        readonly SocietyService service = new SocietyService();
        readonly MessageBoxes boxes = new MessageBoxes();

        public IssueToSKTests()
        {
            // Paddy bought earlier: 40 quintals of mota in 100 new jute bags.
            DataTable receipt = new DataTable("Society"), bags = new DataTable("dtBags");
            receipt.Columns.Add("PaddyType"); receipt.Columns.Add("PaddyMotaW");
            receipt.Rows.Add("1", "40");
            bags.Columns.Add("BagID"); bags.Columns.Add("Bags");
            bags.Rows.Add("1", "100");
            service.setReceiptofPaddy_grid(receipt, "41020101", bags);
        }

        public void Dispose() { boxes.Dispose(); }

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
        public void IssueAgainstTransportOrderIsSaved()
        {
            double stock = Stock(), given = Given();
            NewIssueToSKPrev form = Fill("CG", "01", "AB", "5678");
            Assert.Equal("50", Field<TextBox>(form, "txtNewBags").Text);
            Call(form, "btnSave_Click");
            form.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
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
            Assert.Contains("ट्रक नम्बर टाईप करें |", boxes.Texts);
            Assert.Equal(stock, Stock());
        }
    }
}

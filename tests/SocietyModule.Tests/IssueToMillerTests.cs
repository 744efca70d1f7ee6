using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // Issue of paddy to a miller (then its weight after weighing) and to a buyer, driven as the menu opens the screens, on the service stand-in.
    [Collection("db")]
    public class IssueToMillerTests : IDisposable
    {
        private readonly MessageBoxes boxes = new MessageBoxes();
        private readonly SocietyWebReference.SocietyService service = new SocietyWebReference.SocietyService();

        public void Dispose()
        {
            boxes.Dispose();
        }

        // A receipt first, so that the centre has paddy and filled old bags to issue.
        private void Receipt(string weightColumn, string paddyType, string subType)
        {
            DataTable r = new DataTable("Society");
            foreach (string c in new[] { "FarmerCode", "PaddyType", "SubPaddyType", weightColumn, "opration" }) r.Columns.Add(c);
            r.Rows.Add("FC4102010199999", paddyType, subType, "10", "1");
            DataTable bags = new DataTable("dtBags");
            foreach (string c in new[] { "BagType", "Bags", "BagID" }) bags.Columns.Add(c);
            bags.Rows.Add("Old Jute", "25", "3");
            service.setReceiptofPaddy_grid(r, "41020101", bags);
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
            Receipt("PaddyMotaW", "1", "11");
            Dispatch(new NewIssueToMillerDynamicSubVariety(), "DO0101001", "txtMotaWt");
            string issueNo = Saved();
            boxes.Texts.Clear();

            EditIssueToMiller edit = new EditIssueToMiller();
            edit.Show();
            Field<TextBox>(edit, "txtDOSearch").Text = issueNo.Substring(issueNo.Length - 5);
            Call(edit, "btnTokenSearch_Click");
            Assert.Equal("0.40", Field<TextBox>(edit, "txtIssuedPaddyMota").Text);
            Field<TextBox>(edit, "txtIssuedPaddyMota").Text = "0.38";
            Call(edit, "btnSave_Click");
            edit.Close();
            Assert.Equal(issueNo, Saved());
            Assert.Equal(0.38, Convert.ToDouble(service.getSelectedMillerIssueNo("41020101", issueNo).Rows[0]["U_MotaWeight"]));
        }

        [Fact]
        public void IssueToBuyerIsSaved()
        {
            Receipt("PaddyPatlaW", "3", "31");
            Func<double> given = () => Convert.ToDouble(service.getSelecteBuyerdDeliveryOrderInsert("BDO0101001", "41020101").Rows[0]["HasGvnPadyPatlaW"]);
            double before = given();
            Dispatch(new NewIssueToBuyer(), "BDO0101001", "txtPatlaWt");
            Saved();
            Assert.Equal(before + 0.4, given(), 2);
        }
    }
}

/*
 * Tests drive the paddy token forms end to end and then read the saved tokens back through the
 * society service. The MessageBoxes instance records the text of each message box a form shows.
 * The first test finds the new token's number by parsing the success message. Both tests then
 * check the village receipt rows that the service returns for that token.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The paddy arrival token screens, on the farmers and tokens the service stand-in holds.
    [Collection("db")]
    public class TokenTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test starts with an empty record of
        /// message texts.
        /// </summary>
        private readonly MessageBoxes boxes = new MessageBoxes();
        private readonly SocietyWebReference.SocietyService ws = new SocietyWebReference.SocietyService();

        public void Dispose()
        {
            boxes.Dispose();
        }

        [Fact]
        public void TokenIsMadeForAFarmerFoundByHisCode()
        {
            MakePaddyTokenVillageWise f = new MakePaddyTokenVillageWise();
            f.Show();
            Field<TextBox>(f, "txtFarmerCode").Text = "FC4102010100004";
            Call(f, "btnFarmerSearch_Click");
            // Only the latest message is checked, so the failed search must be the last box shown.
            Assert.Equal("No record found", boxes.Texts[boxes.Texts.Count - 1]);
            Field<TextBox>(f, "txtFarmerCode").Text = "FC4102010100003";
            Call(f, "btnFarmerSearch_Click");
            Field<TextBox>(f, "txtPatla").Text = "10";
            Call(f, "btnSave_Click");
            f.Close();
            string saved = boxes.Texts.Find(t => t.Contains("सफलतापूर्वक सुरक्षित"));
            Assert.True(saved != null, string.Join(" | ", boxes.Texts));
            // The token number is the first word after the colon in the success message.
            DataRow village = ws.getSelectedFarmerTokenVillageWiseReceipt(saved.Split(':')[1].Trim().Split(' ')[0]).Rows[0];
            // A Patla quantity of 10 is stored as PaddyType 3 with TokenQty 10.
            Assert.Equal("1002 3 10", village["VillageID"] + " " + village["PaddyType"] + " " + village["TokenQty"]);
        }

        [Fact]
        public void TokenOfTodayGetsNewQuantity()
        {
            string no = VillageToken(ws, "FC4102010100003", "0", "5");
            EditPaddyToken f = new EditPaddyToken();
            f.Show();
            // Selecting the token fills the form, and the next line checks the stored Patla
            // quantity of 5.
            Field<ComboBox>(f, "cmbTokenNo").SelectedValue = no;
            Assert.Equal("5", Field<TextBox>(f, "txtPatla").Text);
            Field<TextBox>(f, "txtMota").Text = "2";
            Field<TextBox>(f, "txtPatla").Text = "7";
            Call(f, "btnSave_Click");
            f.Close();
            Assert.Equal("7", ws.getSelectedFarmerTokenWiseUpdate(no, GlobalValue.getPCID).Rows[0]["PaddyPW"]);
            // The token's village rows follow: one a kind, with the new quantities.
            DataTable rows = ws.getSelectedFarmerTokenVillageWiseReceipt(no);
            // The rows are sorted by PaddyType, so Mota (type 1) comes before Patla (type 3) in
            // the joined string.
            Assert.Equal("1002 1 2, 1002 3 7", string.Join(", ", Array.ConvertAll(rows.Select("", "PaddyType"), r => r["VillageID"] + " " + r["PaddyType"] + " " + r["TokenQty"])));
        }
    }
}

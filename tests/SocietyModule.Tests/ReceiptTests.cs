using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The new-receipt screens, driven as the main menu opens them, on the service stand-in (stubs/SocietyService).
    [Collection("db")]
    public class ReceiptTests : IDisposable
    {
        private readonly MessageBoxes boxes = new MessageBoxes();

        public void Dispose()
        {
            boxes.Dispose();
        }

        private static NewReceiptOfPaddyDynamicBags TokenReceipt(string token, string quintals)
        {
            NewReceiptOfPaddyDynamicBags f = new NewReceiptOfPaddyDynamicBags();
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtTokenSearch").Text = token;
            Call(f, "btnTokenSearch_Click");
            Field<RadioButton>(f, "rdMota").Checked = true;
            Field<ComboBox>(f, "cmbPaddyType").SelectedIndex = 1;
            Type(f, "txtPaddyMota", quintals);
            Type(f, "txtMoisture_Mota", "15");
            Field<DataGridView>(f, "dataGridView1").Rows[0].Cells["colEnterQty"].Value = Convert.ToDecimal(quintals == "" ? "0" : quintals);
            Field<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = Field<TextBox>(f, "txtBagsMota").Text;
            Field<TextBox>(f, "txtTaulPatrakNo").Text = "TP" + token;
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
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
            DataRow saved = service.getSelectedFarmerReceiptInsert("FC4102010100001", "41020101").Rows[0];
            Assert.Equal(10.0, Convert.ToDouble(saved["PaddyMotaW"]));
            Assert.Equal(10 * 2369.0, Convert.ToDouble(saved["PaddyMotaRs"]));
            Assert.Equal(before + 25, usedJute());
        }

        [Fact]
        public void TokenReceiptWithoutWeightIsRefused()
        {
            TokenReceipt("00002", "").Close();
            Assert.Contains(boxes.Texts, t => t.Contains("धान की मात्रा भरें"));
            Assert.DoesNotContain(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
        }

        [Fact]
        public void BeejNigamReceiptIsSaved()
        {
            NewBeejReceiptOfPaddy f = new NewBeejReceiptOfPaddy();
            f.Show();
            Call(f, "btnNew_Click");
            Field<TextBox>(f, "txtFarmerCode").Text = "FC4102010100003";
            Call(f, "btnTokenSearch_Click");
            Type(f, "txtPaddyPatla", "4");
            Type(f, "txtMoisture_Patla", "15");
            Field<DataGridView>(f, "dataGridViewNewBags").Rows[0].Cells[1].Value = "10";
            Field<TextBox>(f, "txtTaulPatrakNo").Text = "TPB1";
            Field<TextBox>(f, "txtCertificateNo").Text = "BN-1";
            Call(f, "btnSave_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित हो चुका है"));
        }
    }
}

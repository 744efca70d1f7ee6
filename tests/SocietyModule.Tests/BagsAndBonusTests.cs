/*
 * Drives the bag, cheque roll and bonus forms as a user would. Each form is shown, its controls
 * are set through Field, its handlers are called by name through Call, and the outcome is read
 * from the captured message box texts, the service's stock or the saved Data rows. Stock checks
 * compare the service's empty jute bags (bag 1 of society 41020101) before and after. xUnit calls
 * Dispose after every test, which releases the message boxes and puts back the procurement end
 * date that the bonus test changes.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // Gunny bags received from a DMO godown (service stand-in), a cheque roll and a first-instalment bonus cheque (society database).
    [Collection("db")]
    public class BagsAndBonusTests : IDisposable
    {
        private readonly MessageBoxes boxes = new MessageBoxes();
        /// <summary>
        /// Read when the test instance is built, before any test sets it, so Dispose can restore
        /// it.
        /// </summary>
        private readonly DateTime lastDate = CommonTasks.lastDateOfProcurement;

        public void Dispose()
        {
            boxes.Dispose();
            CommonTasks.lastDateOfProcurement = lastDate;
        }

        /// <summary>
        /// Setting SelectedValue from code does not raise SelectionChangeCommitted, which WinForms
        /// raises only for a user's choice, so the handler is called by hand.
        /// </summary>
        private static void Choose(Form f, string combo, string value)
        {
            Field<ComboBox>(f, combo).SelectedValue = value;
            Call(f, combo + "_SelectionChangeCommitted");
        }

        private static double EmptyJute()
        {
            // Only the row with BagID '1' is read, and its EmptyBags is taken as a number.
            return Convert.ToDouble(new SocietyWebReference.SocietyService().getSocietyBagsTypeEmpty("41020101").Select("BagID = '1'")[0]["EmptyBags"]);
        }

        // Received, then nothing is left to receive: a second fetch shows the service's message.
        [Fact]
        public void GunnyBagsFromDmoGodownRaiseTheStock()
        {
            double before = EmptyJute();
            GunnyBagsReceiptFormCenter f = new GunnyBagsReceiptFormCenter();
            f.Show();
            Call(f, "btnGunnyRecv_Click");
            Choose(f, "cmbGunnyBagsRecptNo", "GB0101001");
            Field<TextBox>(f, "txtNewBags").Text = "480";
            Field<TextBox>(f, "txtDamageBags").Text = "20";
            // Setting Text raises no Leave event, so the handler is run by hand before saving.
            Call(f, "txtNewBags_Leave");
            Call(f, "btnSave_Click");
            // A second fetch after the save finds nothing left, and its message must be the last
            // one shown.
            Call(f, "btnGunnyRecv_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("GB0101001  सफलतापूर्वक सुरक्षित हो चुका है"));
            Assert.Equal("प्राप्ति हेतु कोई बारदाना शेष नहीं है", boxes.Texts[boxes.Texts.Count - 1]);
            // Only the 480 good bags are added; the 20 damaged ones are not.
            Assert.Equal(before + 480, EmptyJute());
        }

        // Issued from the bag kinds the service lists, to a collection centre of the database's masters.
        [Fact]
        public void GunnyBagsIssuedToACollectionCentreLowerTheStock()
        {
            double before = EmptyJute();
            GunnyBagsIssueFormCopy f = new GunnyBagsIssueFormCopy();
            f.Show();
            Field<ComboBox>(f, "cmbToWhereType").SelectedIndex = 1;
            // Choosing the second destination type must fill the destination list with SK0101
            // already selected.
            Assert.Equal("SK0101", Field<ComboBox>(f, "cmbToWhere").SelectedValue);
            Field<TextBox>(f, "txtNewBags").Text = "100";
            Call(f, "btnSave_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("सफलतापूर्वक सुरक्षित"));
            Assert.Equal(before - 100, EmptyJute());
        }

        [Fact]
        public void ChequeRollIsEntered()
        {
            ChequeRollEntry f = new ChequeRollEntry();
            f.Show();
            Call(f, "btnNew_Click");
            // The new roll's id is read from the form after New, so the saved row can be found
            // later.
            string id = Field<TextBox>(f, "txtChequeRollID").Text;
            Field<TextBox>(f, "txtStartChequeNo").Text = "100001";
            Field<TextBox>(f, "txtEndChequeNo").Text = "100050";
            Call(f, "btnSave_Click");
            f.Close();
            Data.ChequeRolls roll = new Data.ChequeRolls(Open()) { ChequeRollID = id };
            roll.select();
            Assert.True(roll.found, string.Join(" | ", boxes.Texts));
            // A new roll is active, and its current cheque number starts at the first cheque of
            // the roll.
            Assert.Equal(new[] { "A", "100001", "100050" }, new[] { roll.RollActive, roll.CurrentChequeNo, roll.EndChequeNo });
        }

        // 10 + 5 quintals bring a bonus of 300 a quintal, half of it in the first instalment: 2250. The society and the
        // cheque number come from the Initial row (IniDistSociety); the name on the cheque holds a quote.
        [Fact]
        public void BonusChequeIsMade()
        {
            // Set to today for this test only; Dispose restores it.
            CommonTasks.lastDateOfProcurement = DateTime.Today;
            Sql("INSERT INTO Society_Details (Society_Id, vlocationname, vulocation) VALUES ('410201', 'Bonus Gaon', '9901')");
            // The doubled quote is SQL's escape for the single quote in D'Souza.
            Sql("INSERT INTO FarmerReg (FarmerCode, FarmerName, Father_HusbandName, VLocationCode, Sex, TotalRakba, RakbaOfPaddy, AdhiyaRakba) VALUES ('FCB0001', 'Ram D''Souza', 'Shyam', '9901', 'M', 2, 2, 0)");
            // Two receipts dated yesterday, as dd/MM/yyyy text: 10 quintals of mota and 5 of
            // patla.
            foreach (string[] r in new[] { new[] { "RPB01", "10", "0" }, new[] { "RPB02", "0", "5" } })
                Sql("INSERT INTO ReceiptOfPaddy (ReceiveNo, FarmerCode, DateOfReceipt, PaddyMotaW, PaddyPatlaW, PaddySarnaW, opration) VALUES (?, 'FCB0001', ?, ?, ?, 0, 'Save')",
                    r[0], DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"), r[1], r[2]);
            BonusChequeFirstPaymentForm f = new BonusChequeFirstPaymentForm();
            f.Show();
            Choose(f, "cmbVillageName", "9901");
            Choose(f, "cmbFarmerFHName", "FCB0001");
            Assert.Equal("Ram D'Souza / Shyam", Field<ComboBox>(f, "cmbFarmerFHName").Text);
            Call(f, "btnPrintBonusCheque_Click");
            f.Close();
            // Looked up by the id expected for the society's first cheque and by the farmer's
            // code.
            Data.BonusCheques cheque = new Data.BonusCheques(Open()) { ChequeId = "BC4102010100001", FarmerCode = "FCB0001" };
            cheque.select();
            Assert.True(cheque.found, string.Join(" | ", boxes.Texts));
            Assert.Equal("2250.00", cheque.ChequeAmount);
            Assert.Equal("15.00", cheque.TotalQty);
            Assert.Equal("Ram D'Souza / Shyam", cheque.ChequeFavourOf);
        }

        // Deleting a receipt moves its bonus row (BonusPayment) out with it.
        [Fact]
        public void DeletedReceiptTakesItsBonusRow()
        {
            Sql("INSERT INTO ReceiptOfPaddy (ReceiveNo, FarmerCode, PaddyMotaW, opration) VALUES ('DB1', 'FCB0002', 5, 'Save')");
            Sql("INSERT INTO BonusPayment (ReceiptNo, farmercode, TotalBonusAmount, BonusCertificateIssued) VALUES ('DB1', 'FCB0002', 1500, 'N')");
            DeleteRecOfPaddyRecords f = new DeleteRecOfPaddyRecords();
            f.deleteReceiptRecordsEverywhere("DB1");
            f.Dispose();
            Assert.Contains(" रिकॉर्ड हटाया जा चुका है । ", boxes.Texts);
            // After the delete, no bonus row for DB1 may be left.
            Assert.Equal(0, new Data.BonusPayment(Open()).selectAll(" where ReceiptNo = 'DB1'").Tables[0].Rows.Count);
        }
    }
}

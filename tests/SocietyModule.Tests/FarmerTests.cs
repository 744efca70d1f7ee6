/*
 * Drives the farmer screens through TestDatabase's Field, Call and Type helpers as a user would,
 * then checks the saved FarmerReg rows and the message texts captured by MessageBoxes. The
 * constructor moves three CommonTasks deadlines 30 days ahead and seeds society 410201 with its
 * caste, district, tehsil, bank, branch and three farmers, skipping the seed when FC4102010100091
 * already exists. Dispose restores the saved deadlines and closes the shared connection. Each test
 * reads farmers back through Farmer, which selects by code on that one connection. DOpration's
 * import methods and the form's private copy method are reached by reflection.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The farmer screens, driven as the menu opens them, on a society (PC 41020101) with one village.
    [Collection("db")]
    public class FarmerTests : IDisposable
    {
        /// <summary>
        /// The capture is a field so that every message box from construction to Dispose is
        /// recorded, including any raised by the seeding.
        /// </summary>
        private readonly MessageBoxes boxes = new MessageBoxes();
        private readonly DataAccess.Common common = Open();
        private const string Saved = "किसान की प्रविष्टि सुरक्षित हो गई है";
        /// <summary>
        /// These are the three static deadlines as they were before the constructor overwrites
        /// them. Dispose writes them back in the same order.
        /// </summary>
        private readonly DateTime[] dates = { CommonTasks.FarmerPanjiyanValidDate, CommonTasks.NewPanjiyanValidDate, CommonTasks.lastDateOfProcurement };

        public FarmerTests()
        {
            // The chained assignment sets all three deadlines to 30 days from today, so the
            // screens see registration and procurement as still open.
            CommonTasks.FarmerPanjiyanValidDate = CommonTasks.NewPanjiyanValidDate = CommonTasks.lastDateOfProcurement = DateTime.Today.AddDays(30);
            // xUnit builds a new instance for each test, so only the first instance on a fresh
            // database seeds. Later instances find farmer 91 and return here.
            if (new Data.FarmerReg(common).select(" FarmerCode='FC4102010100091'").Tables[0].Rows.Count > 0) return;
            Sql("insert into Society_Details (Society_Id, vulocation, vlocation, vlocationname, RakbaofPaddy, District_Id) values ('410201', '1001', '1001', 'Demo Gram', 100, '41')");
            Sql("insert into Caste (CasteCode, CasteName, SubCaste, SubCasteCode) values ('01', 'सामान्य', 'सामान्य', '0101')");
            Sql("insert into Districts values ('Raipur', '41')");
            Sql("insert into Tehsil (District_ID, Tehsil_ID, Tehsil_Name) values ('41', '4101', 'Arang')");
            Sql("insert into BankMaster values ('1', 'JILA SAHKARI BANK')");
            Sql("insert into Society (BranchName, District_Id, Society_Id) values ('Raipur', '41', '410201')");
            // Farmers 91, 92 and 93 are each edited by a different test, so the tests do not see
            // each other's changes. All three sit in village 1001.
            foreach (string code in new[] { "FC4102010100091", "FC4102010100092", "FC4102010100093" })
                Sql("insert into FarmerReg (FarmerCode, FarmerName, Father_HusbandName, Sex, VLocationCode, UserID, Opration, Transferred, AdhiyaRakbaLand, AccountNo, BankName, BranchName, IFSCCode) " +
                    "values (?, 'Old Name', 'Ram Lal', 'पुरुष', '1001', 'FARMERREG', 'Save', '4', 'NO', '12345678', 'Demo Bank', 'NO', 'DEMO0000001')", code);
        }

        public void Dispose()
        {
            Application.DoEvents(); // a closed form's pending messages, which would end the next test's message boxes
            boxes.Dispose();
            common.CloseConnection();
            CommonTasks.FarmerPanjiyanValidDate = dates[0];
            CommonTasks.NewPanjiyanValidDate = dates[1];
            CommonTasks.lastDateOfProcurement = dates[2];
        }

        /// <summary>
        /// select fills the properties and found from the row with this FarmerCode. An unknown code
        /// leaves found false.
        /// </summary>
        private Data.FarmerReg Farmer(string code)
        {
            Data.FarmerReg f = new Data.FarmerReg(common) { FarmerCode = code };
            f.select();
            return f;
        }

        // Village, then farmer, as a person picks them on the small farmer screens.
        private static void Pick(Form f, string farmerCode)
        {
            // Each value is set and then its handler is called directly, because setting
            // SelectedValue in code raises neither SelectionChangeCommitted nor Leave.
            f.Show();
            Field<ComboBox>(f, "cmbVillage").SelectedValue = "1001";
            Call(f, "cmbVillage_SelectionChangeCommitted");
            Field<ComboBox>(f, "cmbFarmerCode").SelectedValue = farmerCode;
            Call(f, "cmbFarmerCode_Leave");
        }

        [Fact]
        public void FarmerIsRegisteredFoundAgainAndItsAadhaarSavedEncoded()
        {
            NewFarmerRegistration f = new NewFarmerRegistration();
            f.Show();
            Field<ComboBox>(f, "cmbVillage").SelectedValue = "1001";
            Call(f, "cmbVillage_SelectionChangeCommitted");
            // New is enabled once a village is committed. cmdNew_Click then assigns the next code,
            // which is FC4102010180000 on this seed.
            Assert.True(Field<Button>(f, "cmdNew").Enabled);
            Call(f, "cmdNew_Click");
            Assert.Equal("FC4102010180000", Field<Label>(f, "lblFarmerCode").Text);
            Field<TextBox>(f, "txtFarmerName").Text = "Hari Ram";
            Field<ComboBox>(f, "cmbGender").SelectedIndex = 1;
            Field<TextBox>(f, "txtFatherHusbandName").Text = "Ram Lal";
            Field<ComboBox>(f, "cmbCaste").SelectedIndex = 1;
            Call(f, "cmbCaste_SelectionChangeCommitted");
            Field<TextBox>(f, "txtTotalRakaba").Text = "2.000";
            Field<TextBox>(f, "txtAddress").Text = "Demo Gram";
            Field<ComboBox>(f, "ddDistrict").SelectedValue = "41";
            Field<ComboBox>(f, "ddTahsil").SelectedValue = "4101";
            Field<TextBox>(f, "txtSocietyMembershipNo").Text = "M101";
            Field<TextBox>(f, "txtMobileNo").Text = "9876543210";
            Field<ComboBox>(f, "cmbBankName").SelectedIndex = 1;
            Field<ComboBox>(f, "cmbBranchName").SelectedIndex = 1;
            Field<TextBox>(f, "txtAccountNo").Text = "12345678";
            // The IFSC code is too short, so the first save is refused with the IFSC message and
            // writes nothing, as found false confirms.
            Field<TextBox>(f, "txtIFSCCode").Text = "BAD1";
            // A credit book row is added and its cells filled. The 1.500 in cell 4, not the 2.000
            // total, is what comes back as RakbaOfPaddy "1.5".
            Call(f, "btnNewCreditBookNo_Click");
            DataGridViewCellCollection book = Field<DataGridView>(f, "dataGridCreditBookNo").Rows[0].Cells;
            book[1].Value = "धान"; book[2].Value = "CB101"; book[3].Value = "1001"; book[4].Value = "1.500"; book[6].Value = "12/1";
            Call(f, "cmdSave_Click");
            Assert.Contains(boxes.Texts, t => t.StartsWith("दिया गया IFSC कोड गलत है"));
            Assert.False(Farmer("FC4102010180000").found);
            Field<TextBox>(f, "txtIFSCCode").Text = "DEMO0000001";
            Call(f, "cmdSave_Click");
            Assert.Contains(boxes.Texts, t => t.Contains(Saved));
            Assert.Equal("1.5", Farmer("FC4102010180000").RakbaOfPaddy);

            // Typing the code's last five digits and leaving the box reloads the saved farmer,
            // credit book grid included.
            Field<TextBox>(f, "txtFarmerCodeDigit").Text = "80000";
            Call(f, "txtFarmerCodeDigit_Leave");
            Assert.Equal("Hari Ram", Field<TextBox>(f, "txtFarmerName").Text);
            Assert.Equal("CB101", Field<DataGridView>(f, "dataGridCreditBookNo").Rows[0].Cells[2].Value);
            boxes.Texts.Clear();
            // The Aadhaar number is typed on the reloaded farmer, so the second save updates code
            // FC4102010180000 rather than adding a farmer.
            Field<TextBox>(f, "txtAdharNo").Text = "234567890124";
            Field<TextBox>(f, "txtAadharName").Text = "HARI RAM";
            Call(f, "cmdSave_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains(Saved));
            Data.FarmerReg saved = Farmer("FC4102010180000");
            // AadharNo keeps only the last four of the 12 digits. The full number is stored in
            // EncryptData and decrypts back to all 12.
            Assert.Equal("0124", saved.AadharNo);
            Assert.Equal("234567890124", new AadharSALT.SecurityClass().Decrypt(saved.EncryptData, "ENCRYPTION_KEY_PLACEHOLDER"));
        }

        [Fact]
        public void AadhaarNumberNotOf12DigitsIsRefused()
        {
            FarmerAadharEntry f = new FarmerAadharEntry();
            Pick(f, "FC4102010100091");
            // Eleven digits: the save is refused with a message about 12 digits, and AadharNo
            // stays empty.
            Field<TextBox>(f, "txtAdharNo").Text = "23456789012";
            Field<TextBox>(f, "txtAadharName").Text = "OLD NAME";
            Call(f, "btnSave_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains("12 अंक"));
            Assert.Equal("", Farmer("FC4102010100091").AadharNo);
        }

        [Fact]
        public void DeceasedFarmersNameIsUpdated()
        {
            frmUpdateFarmerName f = new frmUpdateFarmerName();
            Pick(f, "FC4102010100092");
            Field<TextBox>(f, "txtFarmerName").Text = "Heir Name";
            // Both checkboxes are ticked before saving. The previous name is then kept in
            // OLDFarmerName and the new one in FarmerName.
            Field<CheckBox>(f, "chkFarmerCreditBookTransfer").Checked = Field<CheckBox>(f, "chkFarmerDeathCertificate").Checked = true;
            Call(f, "btnSave_Click");
            f.Close();
            Data.FarmerReg saved = Farmer("FC4102010100092");
            Assert.Equal("Heir Name", saved.FarmerName);
            Assert.Equal("Old Name", saved.OLDFarmerName);
        }

        [Fact]
        public void FarmersLoanIsEntered()
        {
            FarmerLaonEntry f = new FarmerLaonEntry();
            Pick(f, "FC4102010100093");
            // The society's outstanding loan is saved to LoanSociety and the kind account number
            // to DMR_LOAN_ACC.
            Field<TextBox>(f, "txtOutStandingLoan").Text = "15000";
            Field<TextBox>(f, "txtJilasahakariBankLoan").Text = "2500";
            Field<TextBox>(f, "txtDMRCashAccountNo").Text = "111";
            Field<TextBox>(f, "txtDMRKindAcc").Text = "222";
            Call(f, "btnSave_Click");
            f.Close();
            Data.FarmerReg saved = Farmer("FC4102010100093");
            Assert.Equal("15000", saved.LoanSociety);
            Assert.Equal("222", saved.DMR_LOAN_ACC);
        }

        // Only the fields named are set, on the farmer named; a field it does not know changes nothing.
        [Fact]
        public void FarmerFieldsNamedAreUpdatedAlone()
        {
            Data.FarmerReg f = Farmer("FC4102010100091");
            f.MobileNo = "9000000091";
            Assert.Equal(1, f.updateOnly("MobileNo"));
            // A field updateOnly does not handle returns 0 and leaves MobileNo as just saved.
            Assert.Equal(0, f.updateOnly("MaizeRakba"));
            Assert.Equal("9000000091", Farmer("FC4102010100091").MobileNo);
        }

        // The state's farmer lists: a blank date does not stop the rest of the list, and a row that stops
        // a reload after the table was emptied is shown.
        [Fact]
        public void FarmerListsFromTheStateAreTakenOrTheirFailureShown()
        {
            Type type = typeof(Data.FarmerReg).Assembly.GetType("Data.DOpration");
            object operation = Activator.CreateInstance(type, true);
            System.Data.DataTable feed = new System.Data.DataTable();
            // This is the full column set of the state's farmer list, all as strings. Rows.Add
            // fills only the leading columns and leaves the rest DBNull.
            foreach (string c in ("FarmerCode FarmerName Sex Father_HusbandName Relation Caste SubCaste Address Pincode TotalRakba RakbaOfPaddy AdhiyaRakba AdhiyaRakbaLand AdhiyaRakbaOwnerName AdhiyaRakbaOwnerVillage AdhiyaRakbaOwnerCode AdhiyaRakbaCreditBookNo ApproxPurchaseQty ApproxSellingQty PaddySellingMonth AccountNo BankName BranchName LoanSociety LoanJilaSahakariBank RationCardNo Tehsil UserID DateTimeStamp Opration " +
                "Locked Transferred VLocationCode InternetUpload VerifyBankDetails IFSCCode OLDFarmerName DateofPanjiyan PrevYearTotalRakba PrevYearRakbaofPaddy PrevYearAdhiyaRakba PaddySellingDate SocietyMemberShipNo EPICNo PANCardNo AadharNo RSBYNo DrivingLicenceNo KisanCreditCardNo LoanAccountNo MobileNo").Split(' '))
                feed.Columns.Add(c);
            // Farmer 95 has no dates and farmer 96 has both date columns set. Both must be taken,
            // so a blank date does not stop the rows after it.
            feed.Rows.Add("FC4102010100095", "Blank Date");
            feed.Rows.Add("FC4102010100096", "Dated");
            feed.Rows[1]["DateofPanjiyan"] = feed.Rows[1]["PaddySellingDate"] = "01/11/2025";
            // webUpdateOldFarmerRecord is non-public, hence the binding flags.
            type.GetMethod("webUpdateOldFarmerRecord", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(operation, new object[] { feed });
            Assert.True(Farmer("FC4102010100095").found);
            Assert.True(Farmer("FC4102010100096").found);

            // FarmerReg is copied aside because both imports empty it before stopping on the
            // one-column row. The copy is reinserted and dropped before asserting, so a failed
            // assert leaves the farmers in place.
            Sql("select * into FarmerRegKeep from FarmerReg");
            System.Data.DataTable partial = new System.Data.DataTable();
            partial.Columns.Add("FarmerCode");
            partial.Rows.Add("FC4102010100097");
            boxes.Texts.Clear();
            type.GetMethod("webUpdateFarmerRegInsertOnline").Invoke(operation, new object[] { partial });
            type.GetMethod("webUpdateFarmerAdhyiaDetails").Invoke(operation, new object[] { partial });
            Sql("insert into FarmerReg select * from FarmerRegKeep");
            new DataAccess.DbClass { Query = "drop table FarmerRegKeep" }.ExecuteNonQuery();
            // Each of the two imports shows the failure message once.
            Assert.Equal(2, boxes.Texts.FindAll(t => t.Contains("जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है")).Count);
        }

        // Last year's farmers of a village are all copied, one without a stamp among them.
        [Fact]
        public void VillageFarmersAreCopiedFromLastYear()
        {
            // Village 1009 gets one farmer with a DateTimeStamp and one without, and both must be
            // copied.
            Sql("insert into FarmerReg (FarmerCode, FarmerName, VLocationCode, DateTimeStamp) values ('FC4102010900001', 'Stamped', '1009', ?)", DateTime.Now.ToString());
            Sql("insert into FarmerReg (FarmerCode, FarmerName, VLocationCode) values ('FC4102010900002', 'No Stamp', '1009')");
            AddKisaanVivaranForm f = new AddKisaanVivaranForm();
            // addFarmersOfVillage is private and returns a bool, which arrives boxed in copied.
            object copied = f.GetType().GetMethod("addFarmersOfVillage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { "1009" });
            f.Dispose();
            // The count is taken and the village's rows deleted before any assert, so cleanup runs
            // even when an assert fails.
            int rows = new Data.FarmerReg(common).select(" VLocationCode='1009'").Tables[0].Rows.Count;
            Sql("delete from FarmerReg where VLocationCode='1009'");
            Assert.Equal(true, copied);
            Assert.Equal(4, rows); // last year's file is this year's here, so each farmer is there twice
        }

        [Fact]
        public void FarmersPaddyLockIsSaved()
        {
            FarmerPaddyLockEntry f = new FarmerPaddyLockEntry();
            f.Show();
            // FC4102010100001 and the name asserted below come from the service's data, not from
            // this class's seed.
            Field<TextBox>(f, "txtFCodeSearch").Text = "FC4102010100001";
            Call(f, "btnFarmerSearch_Click");
            Assert.Equal("Ramesh Kumar", Field<TextBox>(f, "txtFarmerName").Text);
            // 'Paddy sold so far' is the paddy of his receipts.
            double sold = 0;
            // The expected total sums the three paddy weight columns over the farmer's receipts
            // from the service, skipping any column the table lacks, and formats it to two
            // decimals as the form shows it.
            foreach (System.Data.DataRow r in new SocietyWebReference.SocietyService().getSelectedFarmerReceiptInsert("FC4102010100001", "41020101").Rows)
                foreach (string w in new[] { "PaddyMotaW", "PaddyPatlaW", "PaddySarnaW" })
                    sold += r.Table.Columns.Contains(w) ? Convert.ToDouble(r[w]) : 0;
            Assert.Equal(sold.ToString("0.00"), Field<TextBox>(f, "txtTotalPaddySold").Text);
            // checkBox1 is ticked before the lock is saved.
            Field<CheckBox>(f, "checkBox1").Checked = true;
            Call(f, "btnSave1_Click");
            f.Close();
            Assert.Contains(boxes.Texts, t => t.Contains(Saved));
        }
    }
}

/*
 * Runs the program's own Data classes, CommonTasks checks and form methods on the test database,
 * and checks that the Access SQL inside them gives the expected rows. The SQL covers day-first
 * date text, parameters bound by position, date formats, Switch and Sum, Top, Right, Like, Mid,
 * Select Into, joined updates, DistinctRow and Mod. Each test first puts rows in with Sql, then
 * calls the program's method, then reads the results back through Select or the form's controls.
 * Rows from one test stay in the shared database, so several tests empty a table first or compare
 * against a value taken before the change.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The Access SQL that the program writes, run by the stand-in engine on a database made from the schema.
    [Collection("db")]
    public class AccessEngineTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own connection from
        /// Open.
        /// </summary>
        private readonly DataAccess.Common common = Open();

        private DataTable Select(string sql)
        {
            // Any query text goes through selectAny and only its first table is kept; this reads
            // back columns of tables that have no Data class used here.
            return new Data.Society_Details(common).selectAny(sql).Tables[0];
        }

        // A receipt saved and read back by the Data class (issue 4's round trip), then used by the queries below.
        private void Receipt(string farmer, DateTime date, string type, string mota)
        {
            // ReceiveNo is the farmer plus the paddy type, so Receipt("T2", ..., "1", ...) saves
            // "T21", the number the voucher test refers to; DateOfReceipt is the date's text in
            // the current culture.
            Data.ReceiptOfPaddy r = new Data.ReceiptOfPaddy(common) { ReceiveNo = farmer + type, FarmerCode = farmer, DateOfReceipt = date.ToString(), PaddyType = type,
                PaddyMotaW = mota, PaddyPatlaW = "0", PaddySarnaW = "0", NewBags = "3", opration = "Insert" };
            Assert.Equal(1, r.insert());
            // Reading the weight back as the same text shows that a value such as "2.5" is stored
            // and returned unchanged.
            Assert.Equal(mota, r.select(" ReceiveNo = '" + r.ReceiveNo + "'").Tables[0].Rows[0]["PaddyMotaW"].ToString());
        }

        [Fact]
        public void DayFirstDateTextComesBackAsDate()
        {
            // "01/11/2025" must be read day first, as 1 November and not 11 January, both by
            // getStartDate and by a plain select.
            Sql("update DateControl set StartDate = ?", "01/11/2025");
            Assert.Equal(new DateTime(2025, 11, 1), new CommonTasks().getStartDate());
            Assert.Equal(new DateTime(2025, 11, 1), Select("Select StartDate from DateControl ").Rows[0][0]);
        }

        [Fact]
        public void NamedParametersBindByPosition()
        {
            Data.Initial ini = new Data.Initial(common);
            ini.PC_Id = "P7";
            ini.SocietyName = "Old";
            Assert.Equal(1, ini.insert());
            ini.SocietyName = "New";
            Assert.Equal(1, ini.update());
            // Cleared first, so the next assertion proves that select loaded the updated name
            // rather than leaving the old value in place.
            ini.SocietyName = null;
            ini.select();
            Assert.Equal("New", ini.SocietyName);
            Assert.Equal(1, ini.delete());
        }

        [Fact]
        public void HashDateFormatAndDistinct()
        {
            // Emptied so that only the receipt made here can match the farmer and today's date.
            Sql("delete from ReceiptOfPaddy");
            Receipt("T1", DateTime.Today, "1", "10");
            // With one type "1" receipt today, asking about MOTA gives false and PATLA gives true;
            // both answers rest on the query finding today's receipt by its date.
            Assert.False(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay("T1", "MOTA"));
            Assert.True(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay("T1", "PATLA"));
        }

        [Fact]
        public void WeekDatePartDateAndComparisonAsColumn()
        {
            DateTime lastWeek = DateTime.Today.AddDays(-7);
            // When seven days back falls in the previous year (on 3 January it is 27 December),
            // the test returns early and passes without checking.
            if (lastWeek.Year != DateTime.Today.Year)
                return;
            Sql("delete from ReceiptOfPaddy");
            Receipt("T2", lastWeek, "1", "5");
            // With no voucher row yet, last week's receipt counts as unconfirmed.
            Assert.False(new CommonTasks().checkIfPaddyVoucherConfirmedofLastSaturday());
            Sql("insert into PaddyVoucherEntry (ReceiptNo, VoucherDate) values (?, ?)", "T21", lastWeek.ToString());
            Assert.True(new CommonTasks().checkIfPaddyVoucherConfirmedofLastSaturday());
        }

        [Fact]
        public void SwitchAndSumUpdateStock()
        {
            Sql("delete from ReceiptOfPaddy");
            Receipt("T3", DateTime.Today, "1", "10");
            Receipt("T3", DateTime.Today, "2", "2.5");
            // Type "1" with 10 and type "2" with 2.5 give commodity 01 the sum of both, 12.5, and
            // commodity 31 only the type "2" receipt, 2.5.
            new CommonTasks().updateStock();
            Assert.Equal(12.5, Select("select CurrentStock from STOCK where Commodity_ID = '01'").Rows[0][0]);
            Assert.Equal(2.5, Select("select CurrentStock from STOCK where Commodity_ID = '31'").Rows[0][0]);
        }

        // Old bags issued as jute bags leave the old-bag stock (05); new bags used on maize leave the new-bag stock (04).
        [Fact]
        public void UpdateStockTakesOffOldBagIssuesAndMaizeBags()
        {
            Func<string, double> stock = id => Convert.ToDouble(Select("select CurrentStock from STOCK where Commodity_ID = '" + id + "'").Rows[0][0]);
            // Run once first so the baseline already holds the rows left by other tests; the rows
            // inserted below are not removed afterwards.
            new CommonTasks().updateStock();
            double newBags = stock("04"), oldBags = stock("05");
            Sql("insert into GunnyBagsIssueTable (IssueNo, BagsType, BagNew, BagOld, opration) values ('OB1', 'JUTEBAGS', 0, 10, 'Insert')");
            Sql("insert into ReceiptOfMaize (ReceiveNo, MaizeW, HDPEBags, PDSBags, Newbags, opration) values ('MZB', 10, 20, 0, 20, 'Insert')");
            new CommonTasks().updateStock();
            // The 20 new maize bags come off stock 04, and the 10 old jute bags come off stock 05.
            Assert.Equal(newBags - 20, stock("04"));
            Assert.Equal(oldBags - 10, stock("05"));
        }

        [Fact]
        public void TopRightAndLike()
        {
            // With codes ending in 5 and 7 under "01", the next village code expected is one past
            // the highest, X01000008.
            Sql("insert into Society_Details (Society_Id, vlocation) values ('S9', 'X01000005'), ('S9', 'X01000007')");
            Data.Society_Details details = new Data.Society_Details(common);
            Assert.Equal("X01000008", details.getNewVLocationCodeVillage("01"));
            details.Society_Id = "S9";
            details.selectBlock();
            Assert.True(details.found);
        }

        [Fact]
        public void SelectIntoAndUpdateJoin()
        {
            // The form's own method, on a form that is not built (it uses no field).
            DeleteRecOfPaddyRecords form = (DeleteRecOfPaddyRecords)FormatterServices.GetUninitializedObject(typeof(DeleteRecOfPaddyRecords));
            // The constructor never ran, so the finalizer is kept from calling Dispose on the
            // unbuilt form.
            GC.SuppressFinalize(form);
            form.createDummyTableRecptOfPaddy();
            // The Select Into must leave a real table that the connection's schema lists.
            Assert.Contains(common.Connection.GetSchema("tables").Select(), r => r["TABLE_NAME"].ToString() == "ReceiptOfPaddy_Dummy");
            Sql("insert into FarmerReg (FarmerCode, BankName, BranchName, Society) values ('U1', 'CG RAJYA SEH BANK MARYADIT', 'NO', 'U9')");
            Sql("insert into Society (Society_Id, BranchName) values ('U9', 'Raipur')");
            SocietyModuleMDI mdi = new SocietyModuleMDI();
            // UpdateFarmerBranchName is private, so it is called by reflection; afterwards the
            // farmer's branch must come from its society's row, turning 'NO' into 'Raipur'.
            mdi.GetType().GetMethod("UpdateFarmerBranchName", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, null);
            mdi.Dispose();
            Assert.Equal("Raipur", Select("select BranchName from FarmerReg where FarmerCode = 'U1'").Rows[0][0]);
        }

        // The queries of forms, run by the forms' own methods on the rows put in.
        [Fact]
        public void TopAndMid()
        {
            Sql("insert into IssueToMiller (IssueNo, DONumber, opration) values ('ISS-2025-11-D112345', 'DAE1', 'Insert'), ('ISS-2025-11-D000011', 'DAE1', 'Insert')");
            EditIssueToMiller f = new EditIssueToMiller();
            // The issue numbers checked belong to this DO number, which is put in the form's box
            // before the call.
            Field<TextBox>(f, "txtDONumber").Text = "DAE1";
            // 12345 is found among DAE1's issue numbers and 12344 is not.
            Assert.False(f.chkisOldIssueNo(12344));
            Assert.True(f.chkisOldIssueNo(12345));
        }

        [Fact]
        public void DistinctRowValAndBrackets()
        {
            Sql("insert into GunnyBagsReceipt (Locked, opration) values ('1', 'Insert')");
            totalSummaryViewer1 f = new totalSummaryViewer1();
            int before = f.AmanakGunnyBagReceived();
            Sql("insert into GunnyBagsReceipt (Locked, opration) values ('5', 'Insert'), ('7', 'Insert'), ('9', 'Deleted')");
            // The count taken before already includes the row with Locked '1', so only the two new
            // 'Insert' rows add, 5 + 7 = 12; the 'Deleted' row with 9 is left out.
            Assert.Equal(before + 12, f.AmanakGunnyBagReceived());
        }

        [Fact]
        public void FormatOfADate()
        {
            Sql("insert into BonusPayment (ReceiptNo, DateOfPurchase, BonusCertificateIssued) values ('B1', ?, 'N'), ('B2', ?, 'N')", "25/11/2025", "26/11/2025");
            BonusCertIssue f = new BonusCertIssue();
            // Both rows hold day-first date text one day apart, so only B1 matches the 25th.
            f.fillRecptNoComboBox("25/11/2025");
            Assert.Equal(new object[] { "B1" }, Field<ComboBox>(f, "cmbRecptNo").Items.Cast<object>());
        }

        // In the season the token list holds the unlocked tokens dated up to today: one of the last day of the previous month too.
        [Fact]
        public void TokensUpToTodayAreListed()
        {
            // The procurement dates are static and shared by all tests, so they are saved here and
            // put back in finally.
            DateTime start = CommonTasks.startDateOfProcurement, last = CommonTasks.lastDateOfProcurement;
            MessageBoxes boxes = new MessageBoxes();
            try
            {
                // A season from 60 days ago to 30 days ahead keeps both today and the last day of
                // the previous month inside it.
                CommonTasks.startDateOfProcurement = DateTime.Today.AddDays(-60);
                CommonTasks.lastDateOfProcurement = DateTime.Today.AddDays(30);
                // The token dates go in as dd/MM/yyyy text: on 15 March they are the last day of
                // February, 15/03 and 16/03, so only the token for tomorrow stays out.
                Sql("insert into FarmerToken (TokenNo, TokenDate, Locked, operation) values ('ZZT1', ?, '0', 'Insert'), ('ZZT2', ?, '0', 'Insert'), ('ZZT3', ?, '0', 'Insert')",
                    DateTime.Today.AddDays(-DateTime.Today.Day).ToString("dd/MM/yyyy"), DateTime.Today.ToString("dd/MM/yyyy"), DateTime.Today.AddDays(1).ToString("dd/MM/yyyy"));
                NewReceiptOfPaddy f = new NewReceiptOfPaddy();
                f.loadTokenNumbers();
                // The combo box is bound to a table, so its items are DataRowView rows read by
                // their TokenNo column.
                string[] listed = Field<ComboBox>(f, "cmbParcheeNo").Items.Cast<DataRowView>().Select(r => r["TokenNo"].ToString()).ToArray();
                Assert.Contains("ZZT1", listed);
                Assert.Contains("ZZT2", listed);
                Assert.DoesNotContain("ZZT3", listed);
            }
            finally
            {
                boxes.Dispose();
                // Removed so that later tests which list tokens do not see these rows.
                Sql("delete from FarmerToken where TokenNo like 'ZZT%'");
                CommonTasks.startDateOfProcurement = start;
                CommonTasks.lastDateOfProcurement = last;
            }
        }

        // An odd count of new bags: no receipt matches "Mod 2 = True" (True is -1, as in Access), so the extra bag goes to the first half.
        [Fact]
        public void ModAndTrue()
        {
            Sql("insert into ReceiptOfPaddy (ReceiveNo, NewBags, JuteBags, JuteBagsOld, PDSBags, MillerOnceUsed, HDPEBags, opration) values ('ZZMOD', 3, 5, 0, 0, 0, 0, 'Insert')");
            NewReceiptOfPaddy f = new NewReceiptOfPaddy();
            // Seven new bags are split as 4 and 3, with the first half taking the odd bag.
            Field<TextBox>(f, "txtNewBags").Text = "7";
            f.GetType().GetMethod("calculateoddevenbags", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            Assert.Equal("4", Field<TextBox>(f, "txtnbags").Text);
        }
    }
}

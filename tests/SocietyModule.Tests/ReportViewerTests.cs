/*
 * These tests open report viewer forms over rows written straight into the database, then read the
 * parameter values each report was given. Exec inserts or updates the rows and requires each
 * statement to touch exactly one row. Report shows a viewer, takes the report from its Crystal
 * viewer and closes the form. Other tests write to the same tables, so most checks open the viewer
 * twice and compare the two values with Added. Only the new rows' share is tested.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // Report viewers opened on rows put in the database: the parameter values their reports receive.
    // Other tests share the database, so sums are read as what the new rows add.
    [Collection("db")]
    public class ReportViewerTests
    {
        /// <summary>
        /// Each statement must affect exactly one row. An insert that fails, or an update that
        /// matches no row or several, stops the test at that statement.
        /// </summary>
        private static void Exec(params string[] sqls)
        {
            foreach (string sql in sqls)
                Assert.Equal(1, Sql(sql));
        }

        private static ParameterFieldDefinitions Report(Form viewer)
        {
            viewer.Show();
            // The viewer sets up its report when shown. The ReportDocument is taken before the
            // form is closed, and its parameter definitions are returned.
            ReportDocument report = (ReportDocument)Field<CrystalReportViewer>(viewer, "crystalReportViewer1").ReportSource;
            viewer.Close();
            return report.DataDefinition.ParameterFields;
        }

        private static object Value(ParameterFieldDefinitions report, string name)
        {
            // Only the first current value of the named parameter is read.
            return report[name].CurrentValues[0].Value;
        }

        private static double Added(ParameterFieldDefinitions before, ParameterFieldDefinitions after, string name)
        {
            // Both values are converted to double, so an int parameter and a double parameter can
            // be compared. The result is what the rows written between the two reads added.
            return Convert.ToDouble(Value(after, name)) - Convert.ToDouble(Value(before, name));
        }

        [Fact]
        public void SKBillGetsSupportPricePlusBonusAndTheVersion()
        {
            Exec("UPDATE MSP_Bonus SET Bonus = 117 WHERE SNO = '02'");
            ParameterFieldDefinitions report = Report(new SKBillViewer());
            // The bonus is put back to 0 right after the report is read, before the asserts, so a
            // failing assert does not leave 117 in place for other tests.
            Exec("UPDATE MSP_Bonus SET Bonus = 0 WHERE SNO = '02'");
            // The rates come back as short values. Both include the 117 bonus set just above.
            Assert.Equal((short)2369, Value(report, "MotaRate"));
            Assert.Equal((short)2506, Value(report, "PatlaRate"));
            Assert.StartsWith("Ver. " + CommonTasks.versionNo, (string)Value(report, "BuildDate"));
        }

        [Fact]
        public void NetStockSummaryGetsTheStoredFigures()
        {
            // The commodity '01' row gives the paddy figures. The commodity '04' row stores its
            // Transferred value as text '900', which the report receives as the int 900.
            Exec("INSERT INTO NetStock (Commodity_ID, PaddyMotaW, PaddyPatlaW, PaddySarnaW) VALUES ('01', 120.5, 30, 0)",
                "INSERT INTO NetStock (Commodity_ID, Transferred) VALUES ('04', '900')");
            ParameterFieldDefinitions report = Report(new NetStockSummaryViewer());
            Assert.Equal(120.5, Value(report, "paramPaddyMota"));
            Assert.Equal(30.0, Value(report, "paramPaddyPatla"));
            Assert.Equal(900, Value(report, "paramGunnyBagReceived"));
            Assert.Equal(0, Value(report, "paramParchee"));
        }

        [Fact]
        public void AccountingSummaryValuesIssuesAtFixedRates()
        {
            ParameterFieldDefinitions before = Report(new AccountingViewer());
            // One Hamali expense of 450, one miller issue of 10 mota and one centre receipt of 5
            // patla are added. Each is keyed so that it adds a single row.
            Exec("INSERT INTO ExpensesMaster (Expenses_ID, Expenses_Name) VALUES (101, 'Hamali')",
                "INSERT INTO ExpensesDebitAmount (Expenses_ID, Amount, Operation) VALUES ('101', 450, 'Insert')",
                "INSERT INTO IssueToMiller (IssueNo, U_MotaWeight, NewBags, OldBags, opration) VALUES ('AV1', 10, 0, 0, 'Insert')",
                "INSERT INTO ReceivedBySK (ReceiveNo, PaddyPatlaW, BagsMota, BagsPatla, BagsSarna) VALUES ('AV2', 5, 0, 0, 0)");
            ParameterFieldDefinitions after = Report(new AccountingViewer());
            Assert.Equal(450, Added(before, after, "HamaliExpenses"));
            Assert.Equal(10, Added(before, after, "TotalMotaMarkfedRecv"));
            Assert.Equal(5, Added(before, after, "TotalPatlaMarkfedRecv"));
            // The issues are valued at fixed rates: 10 × 1250 + 5 × 1280 = 12500 + 6400 = 18900.
            Assert.Equal(10 * 1250 + 5 * 1280, Added(before, after, "TotalPaddyRashiRecv"));
        }

        // One farmer's 40 q of Mota paddy bought for 94760, and 15 q of Mota issued to a miller.
        private void PurchaseAndMillerIssue(string no)
        {
            // The receive number and issue number both come from no. The farmer code is "F-" plus
            // no, so every caller adds one farmer not seen before.
            Exec("INSERT INTO ReceiptOfPaddy (ReceiveNo, FarmerCode, PaddyType, PaddyMotaW, TotalAmount, NetPayment, opration) VALUES ('" + no + "', 'F-" + no + "', 1, 40, 94760, 94760, 'Insert')",
                "INSERT INTO IssueToMiller (IssueNo, PaddyType, U_MotaWeight, P_MotaWeight, NewBags, OldBags, opration) VALUES ('" + no + "', 1, 15, 15, 0, 0, 'Insert')");
        }

        [Fact]
        public void TotalSummaryCountsPurchaseIssueAndFarmers()
        {
            // A deleted FCI issue alone sums to null: the report counts it as none.
            Exec("INSERT INTO IssueToFCI (IssueNo, P_MotaWeight, opration) VALUES ('TSF', 5, 'Deleted')");
            ParameterFieldDefinitions before = Report(new totalSummaryViewer1());
            // The deleted FCI row is removed once the first report has been read, so the second
            // read counts only the purchase and the miller issue.
            Exec("DELETE FROM IssueToFCI WHERE IssueNo = 'TSF'");
            PurchaseAndMillerIssue("TS1");
            ParameterFieldDefinitions after = Report(new totalSummaryViewer1());
            Assert.Equal(40, Added(before, after, "paramPaddyMota"));
            Assert.Equal(94760, Added(before, after, "paramTotalAmount"));
            Assert.Equal(15, Added(before, after, "paramTomillerMota"));
            Assert.Equal(1, Added(before, after, "totalGainedFarmers"));
        }

        [Fact]
        public void NodalSummaryCountsPurchaseAndIssue()
        {
            ParameterFieldDefinitions before = Report(new NodalSummaryViewer());
            PurchaseAndMillerIssue("NS1");
            ParameterFieldDefinitions after = Report(new NodalSummaryViewer());
            Assert.Equal(40, Added(before, after, "paramPaddyMota"));
            Assert.Equal(15, Added(before, after, "paramTomillerMota"));
            Assert.Equal(1, Added(before, after, "totalGainedFarmers"));
        }

        // Bags received and bags issued to a centre, with no remaining-bags row (GunnyBagsRemaining) saved yet.
        [Fact]
        public void FinalizationCertificateCountsPurchaseAndIssue()
        {
            ParameterFieldDefinitions before = Report(new FinalizationCertiViewer());
            PurchaseAndMillerIssue("FC1");
            // Bags come in with fromWhereType '1' and go out to centre SK77 with ToWhereType '2'.
            // Each side adds 500.
            Exec("INSERT INTO GunnyBagsReceipt (GReceiptNo, fromWhereType, BagsType, NoOfBags, opration) VALUES ('FC-R1', '1', 'JUTEBAGS', 500, 'Save')",
                "INSERT INTO GunnyBagsIssueTable (IssueNo, ToWhereType, ToWhereToIssue, NoOfBags, opration) VALUES ('FC-I1', '2', 'SK77', 500, 'Insert')");
            ParameterFieldDefinitions after = Report(new FinalizationCertiViewer());
            Assert.Equal(40, Added(before, after, "paramPaddyMota"));
            Assert.Equal(15, Added(before, after, "paramTomillerMota"));
            Assert.Equal(500, Added(before, after, "bagsfromDMO"));
            Assert.Equal(500, Added(before, after, "EmptyBagToSK"));
        }

        [Fact]
        public void ConsolidatedBillCountsTheMillerIssue()
        {
            ParameterFieldDefinitions before = Report(new ConsolidateBillViewer());
            PurchaseAndMillerIssue("CB1");
            ParameterFieldDefinitions after = Report(new ConsolidateBillViewer());
            Assert.Equal(15, Added(before, after, "TotalMotaToMiller"));
        }

        [Fact]
        public void GunnyBagBillCountsBagsFromTheDistrictOffice()
        {
            ParameterFieldDefinitions before = Report(new BillForGunnyBagsViewer());
            Exec("INSERT INTO GunnyBagsReceipt (GReceiptNo, fromWhereType, BagsType, NoOfBags, opration) VALUES ('GB1', '1', 'JUTEBAGS', 300, 'Save')");
            ParameterFieldDefinitions after = Report(new BillForGunnyBagsViewer());
            Assert.Equal(300, Added(before, after, "bagsfromDMO"));
        }

        [Fact]
        public void MonthlyReportPutsAPurchaseInItsMonth()
        {
            ParameterFieldDefinitions before = Report(new MonthlyReportViewer());
            // The purchase is dated in December. The December parameters gain 12 quintals and
            // 28428, while the November figure must not change.
            Exec("INSERT INTO ReceiptOfPaddy (ReceiveNo, PaddyMotaW, TotalAmount, datetimestamp, opration) VALUES ('MR1', 12, 28428, #12/05/2007#, 'Insert')");
            ParameterFieldDefinitions after = Report(new MonthlyReportViewer());
            Assert.Equal(12, Added(before, after, "DecpaddyPurchaseMota"));
            Assert.Equal(28428, Added(before, after, "DecTotalAmount"));
            Assert.Equal(0, Added(before, after, "paddyNovPurchaseMota"));
        }

        [Fact]
        public void MaizeSecurityOpensWithCreditsLessExpensesBeforeTheFirstDay()
        {
            // Two maize expenses are written, 300 and 50. The 50 voucher is dated inside the
            // report's range, and the 300 before it.
            Exec("INSERT INTO ReceivedAmt (Amount, DateofReceive, Transferred) VALUES (1000, #03/01/2001#, 'SECURITYMAIZE')",
                "INSERT INTO ExpensesDebitAmount (Expenses_ID, Amount, VoucherDate, Operation, Transferred) VALUES ('104', 300, #03/02/2001#, 'Insert', 'MAIZE')",
                "INSERT INTO ExpensesDebitAmount (Expenses_ID, Amount, VoucherDate, Operation, Transferred) VALUES ('104', 50, #03/10/2001#, 'Insert', 'MAIZE')");
            ParameterFieldDefinitions report = Report(new SecurityViewerMaize { fromDate = "10/03/2001", toDate = "31/03/2001" });
            // The opening amount counts the 1000 credit less the 300 expense from before the first
            // day, so 1000 − 300 = 700. The 50 falls in the range and is left out. The opening
            // date is the day before fromDate.
            Assert.Equal(700.0, Value(report, "OpeningAmount"));
            Assert.Equal(new DateTime(2001, 3, 9), Value(report, "OpeningDate"));
            Assert.Equal("10/03/2001", Value(report, "FromDate"));
        }

        [Fact]
        public void GunnyBagIssueReceiptNamesTheCollectionCentre()
        {
            Exec("INSERT INTO SangrahanKendra (SangraKndraCode, SangraKndrName) VALUES ('SK77', 'Kurud')",
                "INSERT INTO GunnyBagsIssueTable (IssueNo, ToWhereType, ToWhereToIssue, NoOfBags, opration) VALUES ('GBI-77', '2', 'SK77', 500, 'Insert')");
            ParameterFieldDefinitions report = Report(new GunnyBagsIssuePavatiReport { issueNo = "GBI-77" });
            Assert.Equal("GBI-77", Value(report, "IssueNo"));
            // The parameter is the centre's label followed by the name stored for SK77.
            Assert.Equal(" संग्रहण केन्द्र : Kurud", Value(report, "BagsIssue"));
        }

        [Fact]
        public void MaizeStockSummaryCountsPurchaseAndFarmers()
        {
            ParameterFieldDefinitions before = Report(new totStockSummaryViewerMaize());
            // A single maize receipt adds 25 of maize, 52250 paid, one new farmer and 40 HDPE
            // bags.
            Exec("INSERT INTO ReceiptOfMaize (ReceiveNo, farmercode, MaizeW, TotalAmount, HDPEBags, PDSBags, Newbags, ChequeIssued, opration) VALUES ('MZ1', 'F-MZ1', 25, 52250, 40, 10, 50, 'Y', 'Insert')");
            ParameterFieldDefinitions after = Report(new totStockSummaryViewerMaize());
            Assert.Equal(25, Added(before, after, "MaizePurchased"));
            Assert.Equal(52250, Added(before, after, "TotalAmtPaid"));
            Assert.Equal(1, Added(before, after, "Totfarmer"));
            Assert.Equal(40, Added(before, after, "HDPEUSED"));
        }
    }
}

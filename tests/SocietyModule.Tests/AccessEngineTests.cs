using System;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Threading;
using Xunit;

namespace SocietyModule.Tests
{
    // The Access SQL of the first commit run by the stand-in engine on a database made from the schema.
    [Collection("db")]
    public class AccessEngineTests
    {
        private readonly DataAccess.Common common;

        public AccessEngineTests(TestDatabase db)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            common = db.Open();
        }

        private void Run(string sql, params string[] values)
        {
            DataAccess.DbClass db = new DataAccess.DbClass(common);
            foreach (string v in values)
                db.DbParameters.Add("?", v);
            db.Query = sql;
            Assert.NotEqual(-1, db.ExecuteNonQuery());
        }

        private DataTable Select(string sql)
        {
            return new Data.Society_Details(common).selectAny(sql).Tables[0];
        }

        private void Receipt(string farmer, DateTime date, string type, string mota)
        {
            Run("insert into ReceiptOfPaddy (ReceiveNo, FarmerCode, DateOfReceipt, PaddyType, PaddyMotaW, PaddyPatlaW, PaddySarnaW, NewBags, opration) values (?, ?, ?, ?, ?, '0', '0', '3', 'Insert')",
                farmer + type, farmer, date.ToString(), type, mota);
        }

        [Fact]
        public void DayFirstDateTextComesBackAsDate()
        {
            Run("update DateControl set StartDate = ?", "01/11/2025");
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
            ini.SocietyName = null;
            ini.select();
            Assert.Equal("New", ini.SocietyName);
            Assert.Equal(1, ini.delete());
        }

        [Fact]
        public void HashDateFormatAndDistinct()
        {
            Run("delete from ReceiptOfPaddy");
            Receipt("T1", DateTime.Today, "1", "10");
            Assert.False(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay("T1", "MOTA"));
            Assert.True(new CommonTasks().checkDifferentVarietyPurchasingForFarmeronSameDay("T1", "PATLA"));
        }

        [Fact]
        public void WeekDatePartDateAndComparisonAsColumn()
        {
            DateTime lastWeek = DateTime.Today.AddDays(-7);
            if (lastWeek.Year != DateTime.Today.Year)
                return;
            Run("delete from ReceiptOfPaddy");
            Receipt("T2", lastWeek, "1", "5");
            Assert.False(new CommonTasks().checkIfPaddyVoucherConfirmedofLastSaturday());
            Run("insert into PaddyVoucherEntry (ReceiptNo, VoucherDate) values (?, ?)", "T21", lastWeek.ToString());
            Assert.True(new CommonTasks().checkIfPaddyVoucherConfirmedofLastSaturday());
        }

        [Fact]
        public void SwitchAndSumUpdateStock()
        {
            Run("delete from ReceiptOfPaddy");
            Receipt("T3", DateTime.Today, "1", "10");
            Receipt("T3", DateTime.Today, "2", "2.5");
            new CommonTasks().updateStock();
            Assert.Equal(12.5, Select("select CurrentStock from STOCK where Commodity_ID = '01'").Rows[0][0]);
            Assert.Equal(2.5, Select("select CurrentStock from STOCK where Commodity_ID = '31'").Rows[0][0]);
        }

        [Fact]
        public void TopRightAndLike()
        {
            Run("insert into Society_Details (Society_Id, vlocation) values ('S9', 'X01000005'), ('S9', 'X01000007')");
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
            GC.SuppressFinalize(form);
            form.createDummyTableRecptOfPaddy();
            Assert.Contains(common.Connection.GetSchema("tables").Select(), r => r["TABLE_NAME"].ToString() == "ReceiptOfPaddy_Dummy");
            Run("insert into FarmerReg (FarmerCode, BankName, BranchName, Society) values ('U1', 'CG RAJYA SEH BANK MARYADIT', 'NO', 'U9')");
            Run("insert into Society (Society_Id, BranchName) values ('U9', 'Raipur')");
            // SocietyModuleMDI.5.cs UpdateFarmerBranchName
            Run("update FarmerReg INNER JOIN Society ON FarmerReg.Society = Society.Society_Id set FarmerReg.BranchName=Society.BranchName where FarmerReg.BankName='CG RAJYA SEH BANK MARYADIT' and FarmerReg.BranchName='NO'");
            Assert.Equal("Raipur", Select("select BranchName from FarmerReg where FarmerCode = 'U1'").Rows[0][0]);
        }

        // Queries of forms, with their spliced values filled in; the last column of the first row is compared.
        [Theory]
        // SecurityViewerMaize.cs: IIf, IsNull, # date # with a space
        [InlineData("SELECT iif(isnull(Sum(ReceivedAmt.Amount)), 0, Sum(ReceivedAmt.Amount)) as Credit FROM ReceivedAmt  WHERE (((ReceivedAmt.Transferred)='SECURITYMAIZE') AND ((ReceivedAmt.DateofReceive)< # 11/20/2025#))", 1, "100")]
        // BonusChequeFirstPaymentForm.cs: + joins text, #dd/MM/yyyy#
        [InlineData("SELECT distinct r.FarmerCode,trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) as FName from ReceiptOfPaddy r,FarmerReg f where r.DateOfReceipt<=#31/01/2026# and r.FarmerCode=f.FarmerCode and (r.PaddyMotaW+r.PaddyPatlaW+r.PaddySarnaW)>0 and f.VLocationCode='V1' and r.opration <> 'DELETED' and r.FarmerCode not like 'MF%' order by trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) ", 1, "Ram / Shyam")]
        // totalSummaryViewer1.cs: DISTINCTROW, Val, [brackets]
        [InlineData("SELECT DISTINCTROW Sum(Val([GunnyBagsReceipt].[Locked])) AS [Sum Of NoOfBags] FROM GunnyBagsReceipt  where opration <> 'Deleted' and Locked<>''", 1, "12")]
        // EditIssueToMiller.2.cs: TOP, Mid
        [InlineData("SELECT top 1 IssueToMiller.IssueNo,mid(IssueToMiller.IssueNo,15,5) as ValID FROM IssueToMiller where donumber='D1' and opration<>'3' order by IssueNo desc", 1, "00012")]
        // BonusCertIssue.cs (with BonusPayment.selectAll): Format(x,'dd/MM/yyyy') compared with text
        [InlineData("SELECT * FROM BonusPayment where format(dateOfPurchase,'dd/MM/yyyy')= '25/11/2025' and BonusCertificateIssued <> 'Y' ", 1, null)]
        // DOpration.7.cs: LIKE with *
        [InlineData("select * from ReceivedBySKReturn where ReceiveNo not like 'RS*'", 1, null)]
        // EditOfReceiptOfPaddy.2.cs: Mod and = True (True is -1, so no row matches, as in Access)
        [InlineData("Select * from(SELECT TOP 1 iif(ReceiptOfPaddy.JuteBags > (ReceiptOfPaddy.JuteBagsOld+ ReceiptOfPaddy.PDSBags+ ReceiptOfPaddy.MillerOnceUsed+ReceiptOfPaddy.HDPEBags),'1','0') as nbags FROM ReceiptOfPaddy WHERE (((ReceiptOfPaddy.[opration])<>'Deleted') AND (([ReceiptOfPaddy].[NewBags] Mod 2)=True)) ORDER BY ReceiptOfPaddy.receiveno DESC)", 0, null)]
        public void FormQueries(string sql, int rows, string last)
        {
            foreach (string table in new[] { "ReceiptOfPaddy", "FarmerReg", "ReceivedAmt", "GunnyBagsReceipt", "IssueToMiller", "ReceivedBySKReturn", "BonusPayment" })
                Run("delete from " + table);
            Receipt("F1", new DateTime(2025, 11, 25), "1", "10");
            Run("insert into FarmerReg (FarmerCode, FarmerName, Father_HusbandName, VLocationCode) values ('F1', 'Ram ', 'Shyam', 'V1')");
            Run("insert into ReceivedAmt (Amount, Transferred, DateofReceive) values ('100', 'SECURITYMAIZE', ?), ('50', 'SECURITYMAIZE', ?)", "01/11/2025", "21/11/2025");
            Run("insert into GunnyBagsReceipt (Locked, opration) values ('5', 'Insert'), ('7', 'Insert'), ('9', 'Deleted')");
            Run("insert into IssueToMiller (IssueNo, DONumber, opration) values ('ISS-2025-11-D100012', 'D1', 'Insert'), ('ISS-2025-11-D000011', 'D1', 'Insert')");
            Run("insert into ReceivedBySKReturn (ReceiveNo) values ('RS1'), ('RX1')");
            Run("insert into BonusPayment (ReceiptNo, DateOfPurchase, BonusCertificateIssued) values ('B1', ?, 'N'), ('B2', ?, 'N')", "25/11/2025", "26/11/2025");
            DataTable result = Select(sql);
            Assert.Equal(rows, result.Rows.Count);
            if (last != null)
                Assert.Equal(last, result.Rows[0][result.Columns.Count - 1].ToString());
        }
    }
}

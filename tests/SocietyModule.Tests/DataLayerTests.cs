/*
 * Tests the Data classes' insert, select, update, updateOnly and delete against the shared test
 * database. It also tests the DOpration imports and CommonTasks.updateStockOnline on input that is
 * empty or stops midway, and the pure helpers: getNumber, the rupee words converter and the
 * key-press filters. Rows are seeded either through TestDatabase's Sql, with ? placeholders, or
 * through Data objects built on a connection from Open(). Message boxes raised during a call are
 * captured by a MessageBoxes scope and matched by their text. The db collection runs these tests
 * one after another with the other classes that share the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SocietyModule.Tests.TestDatabase;

namespace SocietyModule.Tests
{
    // The data layer (DataAccess, through Data classes) and the Data helpers.
    [Collection("db")]
    public class DataLayerTests
    {
        [Fact]
        public void BlockIsSavedAndFoundByPositionalParameters()
        {
            // The block is built on its own connection. The Devanagari name and the apostrophe in
            // the English name are read back below, so any value mangled on the way in would fail
            // the asserts. insert returns the affected row count, so 1 means one row was written.
            Data.Blocks block = new Data.Blocks(Open());
            block.ID = "1"; block.District_ID = "D9"; block.SubDivision_ID = "S1"; block.Block_ID = "B1";
            block.Block_Name = "धमतरी"; block.Block_Name_En = "Dhamtari's"; block.Tahsil_ID = "T1";
            Assert.Equal(1, block.insert());

            // A second object has only District_ID set. select is expected to fill Block_ID and
            // Block_Name_En from the matching row and to set found.
            Data.Blocks found = new Data.Blocks(Open());
            found.District_ID = "D9";
            found.select();
            Assert.True(found.found);
            Assert.Equal("B1", found.Block_ID);
            Assert.Equal("Dhamtari's", found.Block_Name_En);
        }

        // Of two tahsils or blocks in one district, or two societies' rows of one location, only the one
        // updated or deleted changes.
        [Fact]
        public void RowIsUpdatedAndDeletedAloneInItsDistrictOrSociety()
        {
            // Two tahsils share district D7. An update or delete keyed on the district alone would
            // touch both, which names() would show.
            foreach (string id in new[] { "T71", "T72" })
                Assert.Equal(1, new Data.Tahsils { ID = id, District_ID = "D7", Tahsil_ID = id, Tahsil_Name = "Old" }.insert());
            // names lists the district's rows as "ID name" pairs ordered by ID, for example "T71
            // Kurud, T72 Old" after the update. It is reassigned below for blocks and then for
            // locations.
            Func<string> names = () => string.Join(", ", new Data.Tahsils().select(" District_ID = 'D7' order by ID").Tables[0].Select().Select(r => r["ID"] + " " + r["Tahsil_Name"]));
            Data.Tahsils tahsil = new Data.Tahsils { ID = "T71", District_ID = "D7", Tahsil_ID = "T71", Tahsil_Name = "Kurud" };
            Assert.Equal(1, tahsil.update());
            Assert.Equal("T71 Kurud, T72 Old", names());
            // After delete only T72 is left, so the delete went by ID and not by District_ID.
            Assert.Equal(1, tahsil.delete());
            Assert.Equal("T72 Old", names());

            foreach (string id in new[] { "71", "72" })
                Assert.Equal(1, new Data.Blocks(Open()) { ID = id, District_ID = "D7", Block_ID = "B" + id, Block_Name = "Old" }.insert());
            Data.Blocks block = new Data.Blocks(Open()) { ID = "71", District_ID = "D7", Block_ID = "B71", Block_Name = "Kurud" };
            names = () => string.Join(", ", block.select(" District_ID = 'D7' order by ID").Tables[0].Select().Select(r => r["Block_ID"] + " " + r["Block_Name"]));
            Assert.Equal(1, block.update());
            // updateOnly with one column also returns 1. Calling it after update checks that it
            // changes only T71's row and only Block_Name.
            Assert.Equal(1, block.updateOnly("Block_Name"));
            Assert.Equal("B71 Kurud, B72 Old", names());
            Assert.Equal(1, block.delete());
            Assert.Equal("B72 Old", names());

            // Two societies each get a location L7, so a VLocation update or delete must be keyed
            // on SocietyCode as well as VLocationCode.
            foreach (string society in new[] { "S1", "S2" })
                Sql("insert into VLocation (SocietyCode, VLocationCode, VLocationName) values (?, 'L7', 'Old')", society);
            Data.VLocation location = new Data.VLocation(Open()) { SocietyCode = "S1", VLocationCode = "L7", VLocationName = "Kurud" };
            names = () => string.Join(", ", location.select(" VLocationCode = 'L7' order by SocietyCode").Tables[0].Select().Select(r => r["SocietyCode"] + " " + r["VLocationName"]));
            Assert.Equal(1, location.update());
            Assert.Equal(1, location.updateOnly("VLocationName"));
            Assert.Equal("S1 Kurud, S2 Old", names());
            Assert.Equal(1, location.delete());
            Assert.Equal("S2 Old", names());
        }

        // An empty list from the service leaves the local gunny bag receipts as they are; a row that
        // stops a reload after the table was emptied (a short centre code, a missing column) is shown.
        [Fact]
        public void EmptyOnlineGunnyBagListKeepsTheReceipts()
        {
            // A local receipt DW1 is seeded first. Passing an empty DataTable must leave it there,
            // so the count of one below shows the table was not emptied.
            Sql("insert into GunnyBagsReceipt (GReceiptNo, NoOfBags, opration) values ('DW1', 40, 'Save')");
            // DOpration is reached by reflection from the Data assembly. The true argument lets
            // CreateInstance use a non-public constructor.
            Type type = typeof(Data.Tahsils).Assembly.GetType("Data.DOpration");
            object operation = Activator.CreateInstance(type, true);
            type.GetMethod("webUpdateGunnyBagsRecvOnline").Invoke(operation, new object[] { new DataTable() });
            Assert.Equal(1, new Data.GunnyBagsReceipt(Open()).selectAll(" where GReceiptNo = 'DW1'").Tables[0].Rows.Count);

            DataTable bags = new DataTable();
            // All columns are strings. The one row's PurchaseCenter is four characters long, the
            // short centre code that stops the reload.
            foreach (string c in "IssueNo DMnumber BagNew BagOld NoofBag fromWhereType frmWhereToRecv BagsType Truck_no PurchaseCenter opration Locked Transferred Years".Split(' '))
                bags.Columns.Add(c);
            bags.Rows.Add("DW2", "DM1", "40", "0", "40", "1", "4102", "JUTEBAGS", "", "4102", "Save", "1", "1", "2025");
            // receipts carries only ReceiveNo, so webUpdateReceiptOnline stops on the columns it
            // lacks.
            DataTable receipts = new DataTable();
            receipts.Columns.Add("ReceiveNo");
            receipts.Rows.Add("DR1");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                type.GetMethod("webUpdateGunnyBagsRecvOnline").Invoke(operation, new object[] { bags });
                type.GetMethod("webUpdateReceiptOnline").Invoke(operation, new object[] { receipts });
                // Each of the two failed imports must show the failure message, so exactly two
                // captured texts contain it.
                Assert.Equal(2, boxes.Texts.Count(t => t.Contains("जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है")));
            }
        }

        // A stock list from the service that stops after the stock was zeroed (a missing column) is shown.
        [Fact]
        public void StockImportThatStopsIsShown()
        {
            // The stock is copied to stockKeep because updateStockOnline zeroes it before
            // stopping. The copy is restored before the assertion, so a failed assert does not
            // leave the stock changed.
            Sql("select * into stockKeep from stock");
            DataTable stock = new DataTable();
            // Only PaddyMota is given, so the import stops on the first column it lacks.
            stock.Columns.Add("PaddyMota");
            stock.Rows.Add("5");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                new CommonTasks().updateStockOnline(stock);
                Sql("delete from stock");
                Sql("insert into stock select * from stockKeep");
                // The copy is dropped so that the next run's select into can create stockKeep
                // again, since select into fails on an existing table.
                new DataAccess.DbClass { Query = "drop table stockKeep" }.ExecuteNonQuery();
                Assert.Contains(boxes.Texts, t => t.Contains("जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है"));
            }
        }

        // Only the fields named are set, on the village named, however often it is called.
        [Fact]
        public void VillageFieldsNamedAreUpdatedAlone()
        {
            // V81 and V82 are seeded with vlocation equal to their own IDs, so a stray update
            // would show as a changed vlocation on V82.
            foreach (string id in new[] { "V81", "V82" })
                Sql("insert into villages (Village_Id, Village_Name, vlocation) values (?, 'Old', ?)", id, id);
            Data.villages village = new Data.villages(Open()) { Village_Id = "V81", Village_Name = "Naya Gaon", vlocation = "L81" };
            Assert.Equal(1, village.updateOnly("Village_Name"));
            Assert.Equal(1, village.updateOnly("vlocation"));
            // MaizeRakba is not a name updateOnly handles, so it returns 0 and writes nothing.
            Assert.Equal(0, village.updateOnly("MaizeRakba"));
            Assert.Equal("V81 Naya Gaon L81, V82 Old V82", string.Join(", ", village.select(" Village_Id in ('V81', 'V82') order by Village_Id").Tables[0].Select().Select(r => r["Village_Id"] + " " + r["Village_Name"] + " " + r["vlocation"])));
        }

        [Fact]
        public void SharedConnectionReopensAfterClose()
        {
            // The Common object is shared with block and closed before the query. selectAll must
            // reopen the connection and leave it Open.
            DataAccess.Common common = Open();
            Data.Blocks block = new Data.Blocks(common);
            common.CloseConnection();
            Assert.NotNull(block.selectAll());
            Assert.Equal(ConnectionState.Open, common.Connection.State);
        }

        [Fact]
        public void GetNumberReadsEmptyAndBadTextAsZero()
        {
            // "12.5" gives 12.5, while empty and non-numeric text both give 0 rather than
            // throwing.
            Assert.Equal(new[] { 12.5, 0, 0 }, new[] { "12.5", "", "abc" }.Select(DataAccess.Common.getNumber));
        }

        /// <summary>
        /// Amounts use Indian grouping. 1523405 splits into 15 lakh, 23 thousand, 4 hundred and 5,
        /// and 20000000.5 is 2 crore and 50 paise. A fraction adds "and … Paise" before "Only".
        /// </summary>
        [Theory]
        [InlineData(0, "Rupees Zero Only")]
        [InlineData(1250.75, "Rupees One Thousand Two Hundred Fifty and Seventy Five Paise Only")]
        [InlineData(1523405, "Rupees Fifteen Lakh Twenty Three Thousand Four Hundred Five Only")]
        [InlineData(20000000.5, "Rupees Two Crore and Fifty Paise Only")]
        public void AmountIsWrittenInIndianWords(double amount, string words)
        {
            Assert.Equal(words, new Data.NumberToEnglish().changeCurrencyToWords(amount));
        }

        // Whether each filter lets the key through: OnlyNumcheck, Numcheck, OnlyChar, OnlyCharAndNumcheck, ...WithForwadSlash.
        [Theory]
        [InlineData('5', true, true, false, true, true)]
        [InlineData('a', false, false, true, true, true)]
        [InlineData('.', false, true, false, false, false)]
        [InlineData('/', false, false, false, false, true)]
        [InlineData('\b', true, true, true, true, true)]
        public void KeyFiltersRefuseOtherKeys(char key, bool onlyNum, bool num, bool onlyChar, bool charNum, bool charNumSlash)
        {
            // Reading the rows: '5' passes every filter but OnlyChar, '.' passes only Numcheck,
            // '/' passes only the slash variant, and backspace passes all five.
            Assert.Equal(onlyNum, Passes(Data.NumChkClass.OnlyNumcheck, key));
            Assert.Equal(num, Passes(Data.NumChkClass.Numcheck, key));
            Assert.Equal(onlyChar, Passes(Data.NumChkClass.OnlyChar, key));
            Assert.Equal(charNum, Passes(Data.NumChkClass.OnlyCharAndNumcheck, key));
            Assert.Equal(charNumSlash, Passes(Data.NumChkClass.OnlyCharAndNumcheckWithForwadSlash, key));
        }

        /// <summary>
        /// Runs a filter on a fresh event for the key and reports whether it let the key through,
        /// that is, whether it left Handled false.
        /// </summary>
        private static bool Passes(Action<KeyPressEventArgs> filter, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            filter(e);
            return !e.Handled;
        }
    }
}

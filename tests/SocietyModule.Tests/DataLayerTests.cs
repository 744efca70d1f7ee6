using System.Data;
using System.Linq;
using Xunit;

namespace SocietyModule.Tests
{
    [Collection("db")]
    public class DataLayerTests
    {
        private readonly TestDatabase db;

        public DataLayerTests(TestDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void BlockIsSavedAndFoundByPositionalParameters()
        {
            Data.Blocks block = new Data.Blocks(db.Open());
            block.ID = "1"; block.District_ID = "D9"; block.SubDivision_ID = "S1"; block.Block_ID = "B1";
            block.Block_Name = "धमतरी"; block.Block_Name_En = "Dhamtari's"; block.Tahsil_ID = "T1";
            Assert.Equal(1, block.insert());

            Data.Blocks found = new Data.Blocks(db.Open());
            found.District_ID = "D9";
            found.select();
            Assert.True(found.found);
            Assert.Equal("B1", found.Block_ID);
            Assert.Equal("Dhamtari's", found.Block_Name_En);
        }

        [Fact]
        public void SharedConnectionReopensAfterClose()
        {
            DataAccess.Common common = db.Open();
            Data.Blocks block = new Data.Blocks(common);
            common.CloseConnection();
            Assert.NotNull(block.selectAll());
            Assert.Equal(ConnectionState.Open, common.Connection.State);
        }

        [Fact]
        public void GetNumberReadsEmptyAndBadTextAsZero()
        {
            Assert.Equal(new[] { 12.5, 0, 0 }, new[] { "12.5", "", "abc" }.Select(DataAccess.Common.getNumber));
        }
    }
}

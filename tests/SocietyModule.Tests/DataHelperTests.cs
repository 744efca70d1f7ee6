using System;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    public class DataHelperTests
    {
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
            Assert.Equal(onlyNum, Passes(Data.NumChkClass.OnlyNumcheck, key));
            Assert.Equal(num, Passes(Data.NumChkClass.Numcheck, key));
            Assert.Equal(onlyChar, Passes(Data.NumChkClass.OnlyChar, key));
            Assert.Equal(charNum, Passes(Data.NumChkClass.OnlyCharAndNumcheck, key));
            Assert.Equal(charNumSlash, Passes(Data.NumChkClass.OnlyCharAndNumcheckWithForwadSlash, key));
        }

        private static bool Passes(Action<KeyPressEventArgs> filter, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            filter(e);
            return !e.Handled;
        }
    }
}

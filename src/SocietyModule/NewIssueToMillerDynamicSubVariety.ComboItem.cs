/*
 * Holds a variety name, a stock amount and a value, and displays as the name followed by the
 * stock.
 */
using System.Windows.Forms;
using SocietyModule;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        /// <summary>
        /// ComboBox item class for storing Variety, Stock, and Value
        /// </summary>
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }

            public string Text
            {
                // Stock is shown with exactly two decimals: Variety "Basmati" with Stock 12.5
                // gives "Basmati (12.50)".
                get { return Variety + " (" + Stock.ToString("0.00") + ")"; }
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}

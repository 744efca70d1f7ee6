/*
 * Holds one combo-box entry, a variety name with its stock and a separate Value, and shows the
 * name followed by the stock rounded to two decimals.
 */
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }

            public string Value { get; set; }

            public string Text
            {
                // For example, Variety "A" with Stock 3.456 gives "A (3.46)"; a null Variety gives
                // " (3.46)".
                get { return this.Variety + " (" + Stock.ToString("0.00") + ")"; }
            }

            /// <summary>
            /// A ComboBox with no DisplayMember set shows each item's ToString, so it shows this
            /// formatted text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}

/*
 * Dropdown entry pairing a variety and its stock with a separate value; list controls display it
 * through ToString.
 */
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }

            public string Text
            {
                // Stock is shown with two decimals, so Variety "A" with Stock 12.5 gives "A
                // (12.50)".
                get { return Variety + " (" + Stock.ToString("0.00") + ")"; }
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}

/*
 * Holds a variety name, its stock quantity and a separate value string for one list entry, and
 * builds display text that shows the name with the stock to two decimals.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : Form
    {
        public class ComboItem
        {
            #region ComboItem declarations
            string p_Variety;
            decimal p_Stock;
            string p_Value;
            #endregion

            #region Variety
            public string Variety
            {
                get { return p_Variety; }
                set { p_Variety = value; }
            }
            #endregion

            #region Stock
            public decimal Stock
            {
                get { return p_Stock; }
                set { p_Stock = value; }
            }
            #endregion

            #region Value
            public string Value
            {
                get { return p_Value; }
                set { p_Value = value; }
            }
            #endregion

            #region Text
            public string Text
            {
                // For Variety "Rice" and Stock 12.5, this gives "Rice (12.50)"; Value plays no
                // part in the text.
                get { return Variety + " (" + Stock.ToString("0.00") + ")"; }
            }
            #endregion

            #region ToString()
            /// <summary>
            /// Controls that list objects through ToString, such as a ComboBox without a
            /// DisplayMember, show this text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
            #endregion
        }
    }
}

/*
 * Guards the quantity typed into the EnterQty column of dataGridView1 at two points. While the
 * cell is open, EditingControlShowing hooks EnterQty_KeyPress onto the grid's editing TextBox to
 * filter keys. When editing ends, CellEndEdit checks the value against the row's remaining token
 * quantity. ROPObj.Fields stands apart as a list of receipt column names.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags
    {
        /// <summary>
        /// Column names of the ReceiptOfPaddy rows sent to the service.
        /// </summary>
        private static class ROPObj
        {
            /// <summary>
            /// Implicit values run from zero in declaration order, so inserting a name renumbers
            /// every member after it.
            /// </summary>
            public enum Fields
            {
                AmountAgainCredit, BagsMota, BagsPatla, BagsSarna, ChequeIssued, DMR_CASH_AMT,
                DMR_LOAN_AMT, DateOfReceipt, District_ID, FarmerCode, FarmerName, HDPEBags,
                HDPECurrentNew, HDPECurrentOLD, HDPELAST2YR, HDPEUSEDLAST2YR, InternetUpload,
                JUTELAST2YR, JUTELAST3YR, JuteBags, JuteBagsOld, LoanJilaSahakariBank, LoanSociety,
                Locked, MillerOnceUsed, ModeOfPayment, Moisture_MotaW, Moisture_PatlaW,
                Moisture_SarnaW, NetPayment, NewBags, OldBags, PDSBags, PaddyMotaRs, PaddyMotaW,
                PaddyPatlaRs, PaddyPatlaW, PaddySarnaRs, PaddySarnaW, PaddyType, ParcheeStatus,
                ReceiveNo, SocietyCode, SubPaddyType, TaulPatrakNo, TokenNo, TotalAmount,
                Transferred, VlocationCode, Year_1213, Year_1314, Year_1415, Year_1516, Year_1617
            }
        }

        /// <summary>
        /// Remaining quantity is cell 1 minus cell 2; a larger cell 3 gets a warning and is set to
        /// 0. Example: token 50, received 30, entered 25 gives 25 &gt; 20 and is reset; an entry of
        /// 20 is kept.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].DataPropertyName == "EnterQty")
            {
                decimal tok = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                decimal receipt = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[2].Value);
                decimal qValue;
                qValue = decimal.Zero;
                // Text that does not parse leaves qValue at zero, so it passes unless the received
                // quantity already exceeds the token quantity.
                decimal.TryParse(Convert.ToString (dataGridView1.Rows[e.RowIndex].Cells[3].Value), out qValue);

                if (qValue > (tok - receipt))
                {
                    MessageBox.Show("प्रविष्ट की गई मात्रा (टोकन में दर्ज मात्रा - अब तक बेचे गए धान की मात्रा) से अधिक नहीं हो सकती।", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.Rows[e.RowIndex].Cells[3].Value = 0;
                  
                }

            }

        }

        /// <summary>
        /// The grid reuses one editing TextBox, so the handler is removed before being added to
        /// keep it from running twice per key.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView1.CurrentCell != null && dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "colEnterQty")
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.KeyPress -= EnterQty_KeyPress;
                    textBox.KeyPress += EnterQty_KeyPress;
                }
            }
        }

        private void EnterQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            var tb = sender as TextBox;
            if (e.KeyChar == '.' && tb != null && tb.Text.Contains("."))
            {
                e.Handled = true;
            }
        }
    }
}

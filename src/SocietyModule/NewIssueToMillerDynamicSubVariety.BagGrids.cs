/*
 * Filters key presses and checks the per-row bag counts in the new-bags and old-bags grids of a
 * form, then disposes the form's components. The bag textboxes and each grid's cell editor pass
 * key events to the shared `NumChkClass.OnlyNumcheck` filter. The grid editor gets that filter
 * when `EditingControlShowing` attaches it, so the filter applies only to cells edited after that
 * handler runs. When column 1 of a row is edited, its number is compared with column 3 of the same
 * row. A larger number shows a message chosen by the first row's `PaddyType` in `dtDeliveryOrder`,
 * and column 1 is reset to "0".
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Data;
using CrystalDecisions.Windows.Forms;
using System.Web.UI;
using CrystalDecisions.ReportSource;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        #region"----Old Code----"



        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event to the same `OnlyNumcheck` filter used by the grid cell
            // editors, so these boxes and the grid cells accept the same keys.
            Data.NumChkClass.OnlyNumcheck(e);
        }



        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// The try block is empty, so this handler does nothing with the error and raises nothing
        /// of its own.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
        }

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, and `Rows[-1]` would throw, so header changes
            // are ignored.
            if (e.RowIndex == -1)
                return;
            // When the grid has no rows, or `txtNewBags` reads as 0 or less, no check runs and the
            // else branch forces column 1 to "0".
            if (dataGridViewNewBags.Rows.Count > 0 && DataAccess.Common.getNumber(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView)
                {
                    // Only column 1 is validated; a change in column 3 passes this test but
                    // reaches no further step.
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                    {

                        DataGridView senderGrid = (DataGridView)sender;

                        if (dataGridViewNewBags.Equals(senderGrid))
                        {
                            if (e.ColumnIndex == 1)
                            {
                                // A null or empty cell reads as 0, so an empty cell never
                                // exceeds the used count. For example, used 40 and typed 55 shows
                                // the message and resets to "0"; typed 40 is accepted.
                                if (DataAccess.Common.getNumber(Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > DataAccess.Common.getNumber(Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                                {

                                    // This assumes `dtDeliveryOrder` already holds at least one
                                    // row. `PaddyType` is compared as a string: "1" or "2", "3" to
                                    // "5", and "6" each pick a different message.
                                    if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    // This reset runs for any `PaddyType`, including values
                                    // outside 1 to 6 that show no message. Writing "0" raises
                                    // `CellValueChanged` again; that second pass finds 0 not above
                                    // a non-negative count in column 3 and stops.
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }

                                try
                                {
                                    // If the cell value is null, `ToString` throws and the catch
                                    // writes "0", so column 1 never stays null or empty after an
                                    // edit.
                                    if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                    {
                                        dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    }

                                }
                                catch (Exception ex)
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }

                            }


                        }
                    }
                }

            }
            else
            {
                // For example, with `txtNewBags` empty or "0", every typed value in column 1 is
                // replaced by "0".
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast expects the text-box editor that a text column provides; `tb` and
            // `e.Control` are the same object.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;

            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        /// <summary>
        /// Both grids' cell editors share this handler, so cell typing passes through the same
        /// `OnlyNumcheck` filter as the bag textboxes.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Follows the new-bags handler step for step on `dataGridViewoldBags`, but its gate still
        /// reads `txtNewBags`, so a zero or empty new-bags count also resets old-bag edits to "0".
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            // The grid must have rows and `txtNewBags` must read above 0; otherwise the else
            // branch forces column 1 to "0".
            if (dataGridViewoldBags.Rows.Count > 0 && DataAccess.Common.getNumber(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView)
                {
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                    {

                        DataGridView senderGrid = (DataGridView)sender;

                        if (dataGridViewoldBags.Equals(senderGrid))
                        {
                            if (e.ColumnIndex == 1)
                            {
                                // A null or empty cell reads as 0, so only a typed count above the
                                // used count in column 3 is rejected.
                                if (DataAccess.Common.getNumber(Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > DataAccess.Common.getNumber(Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                                {
                                    // The first row of `dtDeliveryOrder` must exist; `PaddyType`
                                    // picks the message text as in the new-bags grid.
                                    if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                    {
                                        MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                    }


                                    // The reset re-raises `CellValueChanged` for column 1, and
                                    // that nested pass ends because 0 does not exceed the column 3
                                    // count.
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                                try
                                {
                                    // A null cell value makes `ToString` throw; the catch then
                                    // stores "0".
                                    if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                    {
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    }

                                }
                                catch (Exception ex)
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }


                        }
                    }
                }

            }
            else
            {
                // This reset is reached whenever `txtNewBags` reads 0 or less, even if the
                // old-bags row itself is within range.
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // This runs each time a cell editor is shown and adds the filter handler again to that
            // editor.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;

            tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The try block is empty, so data errors from this grid get no handling here.
        /// </summary>
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Releases the designer's `components` container only on an explicit dispose, since
        /// finalizer-time disposal must not touch other managed objects; `base.Dispose` then
        /// releases the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

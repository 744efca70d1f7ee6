/*
 * Shows the bags of a selected issue for editing and links to its report. fillSocietyBags splits
 * the form's dtIssueofpaddyBags table by BagType into the new-bag and old-bag grids, one grid row
 * per matching table row, with the same six columns in each grid. getValuetoDisplay clears the
 * form, loads the issue picked in cmbIssueNo through getIssueToMillerDetails, then locks the
 * picker and enables save, delete and the other inputs. The link handler opens the online report
 * form for the IM_REPORT key, and Dispose releases the designer components.
 */
namespace SocietyModule
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Windows.Forms;

    public partial class EditIssueToMiller : Form
    {
        public void fillSocietyBags()
        {
            // Nothing is filled when the table is null or empty, so both grids keep whatever rows
            // they already hold.
            string filterExpression1 = "BagType='NEW'";
            if (dtIssueofpaddyBags != null && dtIssueofpaddyBags.Rows.Count > 0)
            {
                // CopyToDataTable throws when the filter matches no rows, so an empty selection
                // uses an empty copy of the table's schema here and below.
                DataRow[] rows1 = dtIssueofpaddyBags.Select(filterExpression1);
                DataTable dataTable1 = rows1.Length > 0 ? rows1.CopyToDataTable() : dtIssueofpaddyBags.Clone();
                for (int index = 0; index < dataTable1.Rows.Count; ++index)
                {
                    if (dataTable1.Rows[index]["BagType"].ToString() == "NEW")
                    {
                        // The new row is addressed by the loop index, so values land in it only
                        // while the grid starts empty; with two NEW rows, indexes 0 and 1 fill
                        // grid rows 0 and 1.
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[index].Cells[0].Value = (object) dataTable1.Rows[index]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[index].Cells[0].Style.ForeColor = Color.Blue;
                        // PrevBags goes into both column 1 and column 5, so each row starts with
                        // those two columns equal.
                        dataGridViewNewBags.Rows[index].Cells[1].Value = (object) dataTable1.Rows[index]["PrevBags"].ToString();
                        dataGridViewNewBags.Rows[index].Cells[2].Value = (object) dataTable1.Rows[index]["BagID"].ToString();
                        dataGridViewNewBags.Rows[index].Cells[3].Value = (object) dataTable1.Rows[index]["EmptyBags"].ToString();
                        dataGridViewNewBags.Rows[index].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[index].Cells[4].Value = (object) dataTable1.Rows[index]["stkcolumnName"].ToString();
                        dataGridViewNewBags.Rows[index].Cells[5].Value = (object) dataTable1.Rows[index]["PrevBags"].ToString();
                    }
                }

                // The old-bag grid gets the same layout as the new-bag grid, fed from the OLD
                // rows.
                string filterExpression2 = "BagType='OLD'";
                DataRow[] rows2 = dtIssueofpaddyBags.Select(filterExpression2);
                DataTable dataTable2 = rows2.Length > 0 ? rows2.CopyToDataTable() : dtIssueofpaddyBags.Clone();
                for (int index = 0; index < dataTable2.Rows.Count; ++index)
                {
                    if (dataTable2.Rows[index]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[index].Cells[0].Value = (object) dataTable2.Rows[index]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[index].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[index].Cells[1].Value = (object) dataTable2.Rows[index]["PrevBags"].ToString();
                        dataGridViewoldBags.Rows[index].Cells[2].Value = (object) dataTable2.Rows[index]["BagID"].ToString();
                        dataGridViewoldBags.Rows[index].Cells[3].Value = (object) dataTable2.Rows[index]["EmptyBags"].ToString();
                        dataGridViewoldBags.Rows[index].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[index].Cells[4].Value = (object) dataTable2.Rows[index]["stkcolumnName"].ToString();
                        dataGridViewoldBags.Rows[index].Cells[5].Value = (object) dataTable2.Rows[index]["PrevBags"].ToString();
                    }
                }
            }
        }

        public void getValuetoDisplay()
        {
            clearText();
            // Reads five characters from position 14 of the selected value as a number; a shorter
            // or non-numeric value throws here, before anything loads.
            int issueNo = Convert.ToInt32(cmbIssueNo.SelectedValue.ToString().Substring(14, 5));
            // The full selected value, not the parsed number, is what gets passed on.
            getIssueToMillerDetails(cmbIssueNo.SelectedValue.ToString());
            btnSave.Enabled = true;
            btnDelete.Enabled = true;
            // The picker stays locked so the loaded issue cannot change while save and delete are
            // enabled.
            cmbIssueNo.Enabled = false;
            lblSpecialDO.Text = "";
            lblSpecialDO.Visible = false;
            enableControls();
        }

        private void linkRpt_Click(object sender, EventArgs e)
        {
        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebFormOnlineReport webFormOnlineReport = new WebFormOnlineReport();
            // ActiveForm is the application's currently active form, which becomes the MDI parent
            // of the report window.
            webFormOnlineReport.MdiParent = ActiveForm;
            webFormOnlineReport.Show();
            // The report is requested after Show, once the form is already on screen.
            webFormOnlineReport.getReport("IM_REPORT");
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not on the finalizer path, and
            // base cleanup runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

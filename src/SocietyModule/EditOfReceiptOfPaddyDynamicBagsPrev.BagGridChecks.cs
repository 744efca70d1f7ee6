/*
 * Builds the checks behind the paddy receipt edit form: village and credit-book lookups, numeric
 * entry fields, moisture warnings, the paddy-type radios, the jute bag source options and the two
 * bag grids. Most members are WinForms event handlers that read the form's controls, query through
 * recptObj, and read the flags in row 0 of dtPCStatus (BARDANA, FARMERBAGS, SOCIETYBAGS, PRNEW,
 * PROLD). The radio handlers refill cmbPaddyType through fillpaddyType, reset the chosen type's
 * fields, then call calTotalAmount and calNetPayment in that order. Both bag grids test a typed
 * bag count against other cells in its row and put back "0" when the count isn't allowed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Data;
using DataAccess;
using System.Management;
using CrystalDecisions.Shared;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddyDynamicBagsPrev : Form
    {
        /// <summary>
        /// Totals the paddy already received in the selected village, leaving out the receipt being
        /// edited so its own weight isn't counted twice.
        /// </summary>
        public double VillageWisePaddySold()
        {
            double dhanQty = 0;
            // Adds the three per-type weight sums. In SQL, SUM over no rows is NULL and NULL plus
            // anything is NULL, so the result is NULL if any one of the three sums is NULL. Rows
            // with opration '3' and the current ReceiveNo are excluded. Single quotes in the combo
            // values are doubled so they stay inside the string literals.
            string sqlSelect = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where opration <> '3' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "' and ReceiveNo<>'" + cmbReceiptNo.SelectedValue.ToString().Replace("'", "''") + "' ";
            DataSet dsSelect = recptObj.selectAny(sqlSelect);
            if (dsSelect != null && dsSelect.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsSelect.Tables[0].Rows[0];
                dhanQty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["DhanQty"].ToString()));
            }
            return dhanQty;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only when the user commits a choice, not when
        /// SelectedValue is set in code. Setting the village in code does not refresh the rakba or
        /// the village figures.
        /// </summary>
        void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Sums RakbaOfPaddy over all of this farmer's credit book rows in the chosen village.
            // Because the query groups by that single village, it returns at most one row.
            string sqlSelect = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString().Replace("'", "''") + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet dsSelect = recptObj.selectAny(sqlSelect);
            if (dsSelect != null && dsSelect.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsSelect.Tables[0].Rows[0];
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString());
            }
            else
            {
                // With no matching credit book rows, the rakba box shows "0.00" rather than
                // keeping the previous village's figure.
                txtCreditBookRakba.Text = "0.00";
            }

            // These two calls run only after txtCreditBookRakba has been refreshed for the new
            // village.
            getAvgPaddyInVillage();

            VillageWiseFarmerPaddySold();

        }

        /// <summary>
        /// Looks for a file named after GlobalValue.getPCID, with an ".xml" extension, in the
        /// executable's folder. For example, an ID of "X" gives "X.xml" beside the program. The
        /// method returns only whether that file exists.
        /// </summary>
        public Boolean databaseFileExists()
        {
            string databaseFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + GlobalValue.getPCID + ".xml";

            if (File.Exists(databaseFilePath))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Bag count boxes filter keystrokes with OnlyNumcheck. The moisture and amount boxes
        /// further down use Numcheck instead.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Each bag count Leave handler writes "0" into a box left blank, so the field is never
        /// left empty after focus moves on. Any non-blank text is left as typed.
        /// </summary>
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "")
                txtJute1213.Text = "0";
        }

        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "")
                txtJute1314.Text = "0";
        }

        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "")
                txtJute1415.Text = "0";
        }

        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "")
                txtJute1516.Text = "0";
        }

        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "")
                txtJute1617.Text = "0";
        }

        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }

        /// <summary>
        /// Moisture boxes use Numcheck, not the OnlyNumcheck used for the bag counts.
        /// </summary>
        private void txtMoisture_Mota_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        private void txtMoisture_Patla_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
           
        }

        private void txtMoisture_Sarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Normalises the moisture entry to two decimals and warns when it is above 17. A blank box
        /// becomes "0.00" and txtValue stays 0, so no warning appears.
        /// </summary>
        private void txtMoisture_Mota_Leave(object sender, EventArgs e)
        {
            double txtValue = 0;
            if (txtMoisture_Mota.Text == "")
                txtMoisture_Mota.Text = "0.00";
            else
            {
                txtValue =Convert.ToDouble(txtMoisture_Mota.Text);
                txtMoisture_Mota.Text = Convert.ToString(txtValue.ToString("0.00"));
            }

            // The limit is strictly greater than 17. An entry of "17" passes silently, while
            // "17.01" shows the message. The handler only warns: it neither clears the value nor
            // moves focus back.
            if (txtValue > 17)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");

            }
        }

        /// <summary>
        /// Same normalisation and 17 percent warning as the Mota box, applied to the Patla moisture
        /// field.
        /// </summary>
        private void txtMoisture_Patla_Leave(object sender, EventArgs e)
        {
            double txtValue = 0;
            if (txtMoisture_Patla.Text == "")
                txtMoisture_Patla.Text = "0.00";
            else
            {
                txtValue = Convert.ToDouble(txtMoisture_Patla.Text);
                txtMoisture_Patla.Text = Convert.ToString(txtValue.ToString("0.00"));
            }
            if (txtValue > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Same normalisation and 17 percent warning as the Mota box, applied to the Sarna moisture
        /// field.
        /// </summary>
        private void txtMoisture_Sarna_Leave(object sender, EventArgs e)
        {
            double txtValue = 0;
            if (txtMoisture_Sarna.Text == "")
                txtMoisture_Sarna.Text = "0.00";
            else
            {
                txtValue = Convert.ToDouble(txtMoisture_Sarna.Text);
                txtMoisture_Sarna.Text = Convert.ToString(txtValue.ToString("0.00"));
            }

            if (txtValue > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }
        
        /// <summary>
        /// Enables only the Mota weight, bag and moisture boxes and zeroes them. The handler
        /// doesn't read rdMota.Checked, so it also runs when the radio is cleared by another radio
        /// in its group.
        /// </summary>
        private void rdMota_CheckedChanged(object sender, EventArgs e)
        {
            // Refills cmbPaddyType with only the sub-varieties whose PaddyType is "1" before any
            // field is reset.
            fillpaddyType("1");
            txtPaddyMota.Enabled = true;
           

           

            txtBagsMota.Enabled = true;
            
            txtMoisture_Mota.Enabled = true;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            // Only the Mota fields are reset here. The Patla and Sarna boxes are disabled but keep
            // their text.
            txtPaddyMota.Text = "0.00";
           
            txtBagsMota.Text = "0";
        
            txtMoisture_Mota.Text = "0.00";
            txtAmountMota.Text = "0.00";
            // The amount box is zeroed first, so the recalculated total and net payment no longer
            // include this type's old amount.
            calTotalAmount();
            calNetPayment();

        }

        /// <summary>
        /// Same pattern as rdMota_CheckedChanged, but for Patla with paddy type "3".
        /// </summary>
        private void rdPatla_CheckedChanged(object sender, EventArgs e)
        {
            fillpaddyType("3");
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = true;
            txtPaddySarna.Enabled = false;
           
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = true;
            txtBagsSarna.Enabled = false;
            
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = true;
            txtMoisture_Sarna.Enabled = false;
            txtPaddyPatla.Text = "0.00";
         
            txtBagsPatla.Text = "0";
           
            txtMoisture_Patla.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            calTotalAmount();
            calNetPayment();
        }

        /// <summary>
        /// Same pattern as rdMota_CheckedChanged, but for Sarna with paddy type "6".
        /// </summary>
        private void rdSarna_CheckedChanged(object sender, EventArgs e)
        {
            fillpaddyType("6");
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = true;
           
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = true;
           
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled =true;
            txtPaddySarna.Text = "0.00";
           
            txtBagsSarna.Text = "0";
            
            txtMoisture_Sarna.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            calTotalAmount();
            calNetPayment();
        }

        private void rdMota_ClientSizeChanged(object sender, EventArgs e)
        {
           

        }

        private void rdPatla_ClientSizeChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Chooses the jute bag source label and whether txtHDPEBags may be edited, based on which
        /// of rdKisan or rdSociety is checked. It expects dtPCStatus to hold at least one row.
        /// </summary>
        private void rdKisan_CheckedChanged(object sender, EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                // Receiving bags from the farmer needs both BARDANA and FARMERBAGS set to "YES".
                // The comparison is exact and case-sensitive.
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {

                    // Only a Yes answer enables txtHDPEBags. On No, the box keeps whatever enabled
                    // state and value it already had.
                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;

                }
                else
                {
                    // When the centre lacks this option, the box is disabled, its count is set to
                    // "0" and chkKisanBardana is cleared.
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0"; 
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {

                    if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;

                }
                else
                {
                    MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                // With neither radio checked, the jute bag count is disabled and zeroed.
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        /// <summary>
        /// Runs the same logic as rdKisan_CheckedChanged. Whichever of the two radios raises the
        /// event, the outcome depends only on which radio is checked at that moment.
        /// </summary>
        private void rdSociety_CheckedChanged(object sender, EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {

                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;

                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {

                    if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;

                }
                else
                {
                    MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        /// <summary>
        /// HDPE boxes follow the same pattern as the jute boxes: blank text becomes "0" on Leave,
        /// and keystrokes are filtered with OnlyNumcheck.
        /// </summary>
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }

        private void txtHDPEOLD_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLD.Text == "")
                txtHDPEOLD.Text = "0";
        }

        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// The previous-year jute and HDPE boxes below repeat the same blank-to-"0" Leave and
        /// OnlyNumcheck KeyPress pattern.
        /// </summary>
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "")
                txtJutePrev2.Text = "0";
        }

        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "")
                txtjutePrev3.Text = "0";
        }

        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEPrev2.Text == "")
                txtHDPEPrev2.Text = "0";
        }

        /// <summary>
        /// When attached to a DataGridView, a DataError handler counts as handling the event, so
        /// the grid shows no default error dialog when a cell value fails to convert.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {

            }
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Checks a new-bag row after its count in column 1 changes. Any excess over the value in
        /// column 5 must not exceed the value in column 3.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which holds no bag data.
            if (e.RowIndex == -1)
                return;
            // The checks run only when txtNewBags holds an integer above zero. Convert.ToInt32
            // throws if that box holds non-numeric text.
            if (dataGridViewNewBags.Rows.Count > 0  && Convert.ToInt32(txtNewBags.Text)>0)
            {


                // A change in column 3 passes this test, but only column 1 does any work below.
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dgv = (DataGridView)sender;

                    // The sender's type is checked before the cast. The grid is then compared with
                    // dataGridViewNewBags so the logic applies only to that grid.
                    if (dataGridViewNewBags.Equals(dgv))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            //No of Bags
                            if (Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value))) <= Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[5].Value))
                            {
                            }
                            else
                            {
                                // Example: a count of 30 with 20 in column 5 leaves an excess of
                                // 10. If column 3 holds 5, then 10 > 5, so the message shows and
                                // the count resets. The first test cleans the raw value with
                                // getNumber, but this one converts the raw cell values directly.
                                if (Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) - Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[5].Value) > Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value))
                                {
                                    MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                                    // Writing "0" here raises CellValueChanged again for the same
                                    // cell. In that nested call, 0 passes the first test whenever
                                    // column 5 is zero or more.
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                            }
                            // A null cell value makes ToString throw, and the catch then writes
                            // "0". An empty string is also replaced with "0", so the count cell
                            // always ends up with text.
                            try
                            {
                                if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same excess check as the new-bag grid, plus an extra confirmation for rows whose column
        /// 2 is 12 or 13. The gate also reads txtNewBags, not a count for this grid.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {


                if (sender is DataGridView && (e.ColumnIndex == 5 || e.ColumnIndex == 1))
                {
                    DataGridView dgv = (DataGridView)sender;

                    if (dataGridViewoldBags.Equals(dgv))
                    {
                        // Work starts only when column 5 has a value, because a null there would
                        // make the comparison that follows give a misleading result.
                        if (e.ColumnIndex == 1 && dataGridViewoldBags.Rows[e.RowIndex].Cells[5].Value != null)
                        {
                            //No of Bags
                            if (Convert.ToInt32(DataAccess.Common.getNumber(Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value))) <= Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[5].Value))
                            {
                            }
                            else
                            {
                                // Rows with 12 or 13 in column 2 skip the column 3 limit. They are
                                // checked against the centre's flags instead.
                                if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) - Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[5].Value) > Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 12 && (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 13)))
                                {
                                    MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                }
                                // For rows with 12 in column 2 and a count above zero, FARMERBAGS
                                // decides whether the count is allowed. With that flag set, the
                                // user must still confirm.
                                if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 12)
                                {
                                    if (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                                    {

                                        // Any answer except Yes resets the count to "0" and
                                        // selects the cell.
                                        if (MessageBox.Show("क्या चयनित " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                        {
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show((dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value) + " से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }
                                }
                                // Rows with 13 in column 2 follow the same path, but they are
                                // checked against the SOCIETYBAGS flag and its confirmation.
                                if (Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 13)
                                {
                                    if (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                                    {

                                        if (MessageBox.Show("क्या चयनित प्राप्ति मे " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                        {
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                            dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show( dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                        dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                                    }
                                }
                            }
                            // Same null-or-empty guard as the new-bag grid, so the count cell
                            // never stays blank.
                            try
                            {
                                if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
        }

        private void txtHDPEPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLDPrev2_Leave(object sender, EventArgs e)
        {
            if (txtHDPEOLDPrev2.Text == "")
                txtHDPEOLDPrev2.Text = "0";
        }

        private void txtHDPEOLDPrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtHDPEOLD_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void rdSarna_ClientSizeChanged(object sender, EventArgs e)
        {
           
        }

        private void chkKisanBardana_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A CheckBox toggles Checked before it raises Click, so Checked here is the new state.
        /// Unlike the radio handlers, this test reads only BARDANA, not FARMERBAGS. Setting Checked
        /// to false in code does not raise Click again.
        /// </summary>
        private void chkKisanBardana_Click(object sender, EventArgs e)
        {
            if (chkKisanBardana.Checked)
            {
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES"))
                {

                    if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                    
                }
                else
                {
                    MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        /// <summary>
        /// The DMR cash and loan amount boxes use Numcheck, the same filter as the moisture boxes.
        /// </summary>
        private void txtDMR_CASH_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtDMR_LOAN_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// Blank becomes "0.00". Otherwise the text is parsed and written back with two decimals,
        /// so "12.5" shows as "12.50".
        /// </summary>
        private void txtDMR_CASH_AMT_Leave(object sender, EventArgs e)
        {
            if (txtDMR_CASH_AMT.Text == "")
                txtDMR_CASH_AMT.Text = "0.00";
            else
                txtDMR_CASH_AMT.Text = Convert.ToDouble(txtDMR_CASH_AMT.Text).ToString("0.00");
        }

        private void txtDMR_LOAN_AMT_Leave(object sender, EventArgs e)
        {
            if (txtDMR_LOAN_AMT.Text == "")
                txtDMR_LOAN_AMT.Text = "0.00";
            else
                txtDMR_LOAN_AMT.Text = Convert.ToDouble(txtDMR_LOAN_AMT.Text).ToString("0.00");
        }


        /// <summary>
        /// Fills cmbPaddyType from the dtPaddyMaster table already in memory, keeping only the rows
        /// of one PaddyType and putting a placeholder at the top. When dtPaddyMaster is null or
        /// empty, the combo is left as it was.
        /// </summary>
        public void fillpaddyType(string typeofpaddy)
        {
            if(dtPaddyMaster !=null && dtPaddyMaster.Rows.Count>0)
            {
                DataRow[] dr;
                // A DataTable.Select filter string. typeofpaddy is inserted as a quoted literal,
                // as in "PaddyType='3'".
                string sql = "PaddyType='" + typeofpaddy + "'";
                dr = dtPaddyMaster.Select(sql);
                DataSet dsSel = new DataSet();
                // Merging the selected rows copies them into a new table with dtPaddyMaster's
                // schema. An empty match adds no table at all.
                dsSel.Merge(dr);
                // When nothing matched, an empty clone is added so that Tables[0] exists and the
                // placeholder row can still be inserted.
                if (dsSel.Tables.Count == 0) dsSel.Tables.Add(dtPaddyMaster.Clone());
                cmbPaddyType.DisplayMember = "PaddySubVarietyName";
                cmbPaddyType.ValueMember = "SubPaddyType";


                // The placeholder row goes in at index 0 before its fields are set. Setting fields
                // afterwards works because r is the row now held by the table. Its SubPaddyType
                // "0" marks "nothing chosen".
                DataRow r = dsSel.Tables[0].NewRow();
                dsSel.Tables[0].Rows.InsertAt(r, 0);
                r["SubPaddyType"] = "0";
                r["PaddySubVarietyName"] = "--चुनिये--";
                cmbPaddyType.Text = "--चुनिये--";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses the
                // right columns when the list is attached.
                cmbPaddyType.DataSource = dsSel.Tables[0];
            }
        }

        /// <summary>
        /// Loads every PaddyMaster row from the database, not from dtPaddyMaster, and binds them
        /// with a placeholder on top. It expects selectAny to return a data set with at least one
        /// table.
        /// </summary>
        public void fillpaddyTypeAll()
        {
            Data.PaddyMaster objpaddyMaster = new Data.PaddyMaster(cCommon);
            string sqlSelect = "SELECT * FROM PaddyMaster";
            DataSet ds = objpaddyMaster.selectAny(sqlSelect);
           
            cmbPaddyType.DisplayMember = "PaddySubVarietyName";
            // This list binds ValueMember to PaddyType, with "-1" as the placeholder value.
            // fillpaddyType binds SubPaddyType with "0", so code that reads SelectedValue must
            // know which fill ran last.
            cmbPaddyType.ValueMember = "PaddyType";


            DataRow r = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(r, 0);
            r["PaddyType"] = "-1";
            r["PaddySubVarietyName"] = "--चुनिये--";
            cmbPaddyType.Text = "--चुनिये--";
            cmbPaddyType.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Sets the captions of the new-bag and old-bag group boxes from the PRNEW and PROLD values
        /// in the first dtPCStatus row.
        /// </summary>
        public void getBagsHeader()
        {
            // Empty values go through replaceIfEmptyStringWithZero before the comparisons below.
            string prNew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string prOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());
            // "0.100" is matched on its own because taking two digits would give "10" instead of
            // 100.
            if (prNew.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (prNew.Equals("OPEN"))
            {
                // "OPEN" leaves the caption as a single space, with no percentage shown.
                groupBox5.Text = " ";
            }
            else
            {
                // A value shorter than four characters is padded with zeros, so "0.5" shows 50%.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + prNew.PadRight(4, '0').Substring(2, 2) + "%";
            }


            if (prOld.Equals("0.100"))
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (prOld.Equals("OPEN"))
            {
                groupBox6.Text = " ";
            }
            else
            {
                // Example: a PROLD of "0.75" is already four characters, and the two digits from
                // index 2 give "75% ".
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + prOld.PadRight(4, '0').Substring(2, 2) + "% ";
            }
        }
    }
}

/*
 * Builds an issue number, switches the form's inputs between locked and editable, closes the form,
 * and checks whether bags entered in two grids cover new and old shares worked out from a status
 * row. calculatedoddevenbagsNew reads txtNewBags and the first row of dtPCStatus, then compares
 * the results with the grids. It also writes the computed shares into the sixtyperbags and
 * fourtyperbags fields, which keep those values after it returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using SocietyModule;
using System.Net.Mail;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        /// <summary>
        /// The number is "IM", then the PC id padded to eight digits, then CommonTasks.kmsInitial,
        /// then a fixed "00001". For example, PC id 42 gives "IM00000042" followed by kmsInitial
        /// and "00001". The PC id must parse as an Int32.
        /// </summary>
        public string generateNewIssueToMillNo()
        {
            string _outputNewIssueToMill = "";
            _outputNewIssueToMill = "IM" + System.Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
            return _outputNewIssueToMill;
        }


        /// <summary>
        /// Locks every entry control, including txtNewBags, and makes the DO search box read-only
        /// so that no values can be changed.
        /// </summary>
        private void ControlEnableFalse()
        {

            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = false;
            DateOfIssue.Enabled = false;
            txtMotaBags.Enabled = false;
            txtPatlaBags.Enabled = false;
            txtSarnaBags.Enabled = false;
            txtMotaWt.Enabled = false;
            txtPatlaWt.Enabled = false;
            txtSarnaWt.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            txtDriverName.Enabled = false;
            txtTransporterName.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;
            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtHDPENew.Enabled = false;
            txtHDPEOLD.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtDOSearch.ReadOnly = true;
            btnDOSearch.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;


        }

        /// <summary>
        /// Unlocks the entry controls, but cmbDONumber stays disabled and txtNewBags is not
        /// re-enabled, so those two keep whatever state they already had.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = true;
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaBags.Enabled = true;
            txtPatlaBags.Enabled = true;
            txtSarnaBags.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtOldBags.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtHDPENew.Enabled = true;
            txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;

            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;

        }
        /// <summary>
        /// Disposing the form closes it and releases its controls.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Returns true only when the old grid holds at least the old share and the new grid holds
        /// at least the new share. An "OPEN" rate on either side always gives false. txtNewBags
        /// must parse as an Int16.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool _status = false;
            int _newBags = Convert.ToInt16(txtNewBags.Text);
            // Empty status values become zero before they are compared or multiplied.
            string _newb = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string _old = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());


            // The fields are reset first so that values from an earlier call never carry over.
            sixtyperbags = 0;
            fourtyperbags = 0;
            // A rate of "0.100" or "OPEN" gives the whole bag count to this share. Any other rate
            // is multiplied by the bag count and rounded.
            if (_newb.Equals("0.100") || _newb.Equals("OPEN"))
                sixtyperbags = _newBags;
            else
                sixtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(_newb)));

            if (_old.Equals("0.100") || _old.Equals("OPEN"))
                fourtyperbags = _newBags;
            else
                fourtyperbags = Convert.ToInt16(Math.Round(Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(_old)));


            // These correct rounding drift. With 101 bags at 0.5/0.5, Math.Round rounds 50.5 to
            // even, so both shares are 50, _bags1 is 1, and the old share becomes 51. With 99
            // bags, both shares are 50, _bags1 is -1 and _bags2 is 0, so the new share drops to
            // 49.
            int _bags1 = _newBags - (sixtyperbags + fourtyperbags);
            int _bags2 = sixtyperbags - fourtyperbags;


            //when _bags1 =1 we can increment fourby 1 or if _bags2 is 0 than decrement sixtyperbags
            if (_bags1 == 1)
            {
                fourtyperbags = fourtyperbags + 1;
            }

            else if (_bags2 == 0)
            {
                if (sixtyperbags + fourtyperbags != _newBags)
                {
                    sixtyperbags--;
                }

            }
            string _sixtyperbags = Convert.ToString(sixtyperbags);
            string _fourtyperbags = Convert.ToString(fourtyperbags);

            int _noofbagsallocatedtonew = 0;

            // Adds up the bag counts in column index 3 of every row. A null cell counts as zero.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                _noofbagsallocatedtonew += Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }

            int _noofbagsalloted = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                _noofbagsalloted += Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }

            // The new-grid check runs only when the old grid passes. Otherwise _status stays
            // false.
            if (Convert.ToDecimal(_noofbagsalloted) >= Convert.ToDecimal(_fourtyperbags))
            {
                _status = true;
                if (Convert.ToDecimal(_noofbagsallocatedtonew) >= Convert.ToDecimal(_sixtyperbags))
                {
                    _status = true;
                }
                else
                {
                    _status = false;
                }
            }


            if (_newb.Equals("OPEN") || _old.Equals("OPEN"))
            {
                _status = false;
            }

            return _status;

        }
    }
}

/*
 * Checks quantities typed into this receive-return form when each box loses focus. Every Leave
 * handler turns an empty box into zero. Otherwise it compares the value first with an
 * issued-quantity box, then with a returned-quantity box. If the value is larger than either, the
 * handler shows a message, resets the box to zero and moves focus back to it. KeyPress handlers
 * pass keystrokes to NumChkClass.OnlyNumcheck. On load, the form deletes unlocked "RS" receipts
 * from ReceivedBySKReturn before calling fillCmb.
 */
#region Using directives

using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using DataAccess;
using Data;
using System.Management;
#endregion

namespace SocietyModule
{
    public partial class frmReceviefromSKReturn : Form
    {

        /// <summary>
        /// Validates the Sarna weight as a decimal and then, unlike the other handlers, checks that
        /// a bag count goes with a non-zero weight.
        /// </summary>
        private void txtSRSarnaWt_Leave(object sender, EventArgs e)
        {
            // An empty box becomes "0.00", so the parse on the bag check below always has text to
            // work on.
            if (txtSRSarnaWt.Text == "")
            {
                txtSRSarnaWt.Text = "0.00";
            }
            else
            {


                // The comparison is strictly greater-than, so a weight equal to the issued figure
                // passes. For example, with issued 50, returned 40 and 45 typed, this test passes,
                // but the returned test fails and the box is reset.
                if (Convert.ToDouble(txtSRSarnaWt.Text) > Convert.ToDouble(txtIssuedSarnaW.Text))
                {
                    MessageBox.Show("सरना धान की मात्रा, सोसायटी द्रारा जारी सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    // The box is reset before focus returns. Because of the reset, the bag check
                    // below sees 0.00 and does not raise a second prompt.
                    txtSRSarnaWt.Text = "0.00"; txtSRSarnaWt.Focus();
                }
                else if (Convert.ToDouble(txtSRSarnaWt.Text) > Convert.ToDouble(txtRTSarnaWt.Text))
                {
                    // This test is reached only when the issued limit passed, so the user sees at
                    // most one over-limit message per leave.
                    MessageBox.Show("सरना धान की मात्रा, संग्रहण केन्द्र द्रारा वापस सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRSarnaWt.Text = "0.00"; txtSRSarnaWt.Focus();
                }
            }
            // This runs after every branch above. With a weight of 12.5 and "0" bags, it prompts
            // and sends focus to the bag box. txtSRSarnaBags must hold integer text, because
            // Convert.ToInt32 cannot parse an empty or decimal string.
            if (Convert.ToDouble(txtSRSarnaWt.Text) > float.Parse("0") && Convert.ToInt32(txtSRSarnaBags.Text) == 0)
            {
                MessageBox.Show("सरना धान के बोरे की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRSarnaBags.Focus();
            }
        }

        /// <summary>
        /// Each bag-count KeyPress handler in this form hands the event to the same shared check,
        /// so they all filter keys alike.
        /// </summary>
        private void txtSRHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Bag counts are whole numbers, so this box and both reference boxes (txtHDPEBags and
        /// txtRtHDPEBags) must parse with Convert.ToInt32 for the checks to run.
        /// </summary>
        private void txtSRHDPEBags_Leave(object sender, EventArgs e)
        {
            // An empty box becomes "0" rather than staying blank, so later parsing of this box
            // sees a number.
            if (txtSRHDPEBags.Text == "")
                txtSRHDPEBags.Text = "0";
            else if (Convert.ToInt32(txtSRHDPEBags.Text) > Convert.ToInt32(txtHDPEBags.Text))
            {
                MessageBox.Show("किसान के बारदाने की मात्रा, सोसायटी द्रारा जारी किसान के बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRHDPEBags.Text = "0";
                txtSRHDPEBags.Focus();
            }
            else if (Convert.ToInt32(txtSRHDPEBags.Text) > Convert.ToInt32(txtRtHDPEBags.Text))
            {
                MessageBox.Show("किसान के बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस किसान के बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRHDPEBags.Text = "0";
                txtSRHDPEBags.Focus();
            }
        }
        /// <summary>
        /// Leaving the total box only recomputes through calculateBags. No limit check is done
        /// here.
        /// </summary>
        private void txtSRTotalBags_Leave(object sender, EventArgs e)
        {
            calculateBags();
        }
        /// <summary>
        /// Uses the same key filter as the other bag boxes. The matching Leave handler below still
        /// parses with Convert.ToInt32.
        /// </summary>
        private void txtSRJuteBags1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtSRJuteBags1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtSRJuteBags1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtSRJuteBags1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtSRJuteBags1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Follows the pattern of the other jute bag handlers. The limits are txtJUTEBags1213
        /// (checked first) and txtRTJuteBags1213. A value equal to a limit is accepted.
        /// </summary>
        private void txtSRJuteBags1213_Leave(object sender, EventArgs e)
        {


            if (txtSRJuteBags1213.Text == "")
                txtSRJuteBags1213.Text = "0";
            else if (Convert.ToInt32(txtSRJuteBags1213.Text) > Convert.ToInt32(txtJUTEBags1213.Text))
            {
                MessageBox.Show("खरीफ वर्ष 2012-13 जूट बारदाने की मात्रा, सोसायटी द्रारा जारी खरीफ वर्ष 2012-13 जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1213.Text = "0";
                txtSRJuteBags1213.Focus();
            }
            else if (Convert.ToInt32(txtSRJuteBags1213.Text) > Convert.ToInt32(txtRTJuteBags1213.Text))
            {
                MessageBox.Show("खरीफ वर्ष 2012-13 जूट बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस खरीफ वर्ष 2012-13 जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1213.Text = "0";
                txtSRJuteBags1213.Focus();
            }
        }

        /// <summary>
        /// Same two-limit check as the handler above, against txtJUTEBags1314 and then
        /// txtRTJuteBags1314.
        /// </summary>
        private void txtSRJuteBags1314_Leave(object sender, EventArgs e)
        {
            if (txtSRJuteBags1314.Text == "")
                txtSRJuteBags1314.Text = "0";
            else if (Convert.ToInt32(txtSRJuteBags1314.Text) > Convert.ToInt32(txtJUTEBags1314.Text))
            {
                MessageBox.Show("खरीफ वर्ष 2013-14 जूट बारदाने की मात्रा, सोसायटी द्रारा जारी खरीफ वर्ष 2013-14 जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1314.Text = "0";
                txtSRJuteBags1314.Focus();
            }

            else if (Convert.ToInt32(txtSRJuteBags1314.Text) > Convert.ToInt32(txtRTJuteBags1314.Text))
            {
                MessageBox.Show("खरीफ वर्ष 2013-14 जूट बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस खरीफ वर्ष 2013-14 जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1314.Text = "0";
                txtSRJuteBags1314.Focus();
            }
        }

        /// <summary>
        /// Limits are txtJUTEBags1415, then txtRTJuteBags1415.
        /// </summary>
        private void txtSRJuteBags1415_Leave(object sender, EventArgs e)
        {
            if (txtSRJuteBags1415.Text == "")
                txtSRJuteBags1415.Text = "0";
            else if (Convert.ToInt32(txtSRJuteBags1415.Text) > Convert.ToInt32(txtJUTEBags1415.Text))
            {
                // The message text is built at run time from CommonTasks.PrevtoPrevYearBags rather
                // than fixed, so the label changes with that value.
                MessageBox.Show("मिलर एक भर्ती जूट बारदाना " + CommonTasks.PrevtoPrevYearBags + " की मात्रा, सोसायटी द्रारा जारी मिलर एक भर्ती जूट बारदाना " + CommonTasks.PrevtoPrevYearBags + "  की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1415.Text = "0";
                txtSRJuteBags1415.Focus();
            }
            else if (Convert.ToInt32(txtSRJuteBags1415.Text) > Convert.ToInt32(txtRTJuteBags1415.Text))
            {
                MessageBox.Show("मिलर एक भर्ती जूट बारदाना " + CommonTasks.PrevtoPrevYearBags + " की मात्रा, संग्रहण केन्द्र द्रारा वापस मिलर एक भर्ती जूट बारदाना " + CommonTasks.PrevtoPrevYearBags + " की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1415.Text = "0";
                txtSRJuteBags1415.Focus();
            }
        }

        /// <summary>
        /// Limits are txtJUTEBags1516, then txtRTJuteBags1516. The message labels come from
        /// CommonTasks.PrevYearBags.
        /// </summary>
        private void txtSRJuteBags1516_Leave(object sender, EventArgs e)
        {
            if (txtSRJuteBags1516.Text == "")
                txtSRJuteBags1516.Text = "0";
            else if (Convert.ToInt32(txtSRJuteBags1516.Text) > Convert.ToInt32(txtJUTEBags1516.Text))
            {
                MessageBox.Show("खरीफ वर्ष " + CommonTasks.PrevYearBags + " जूट बारदाने की मात्रा, सोसायटी द्रारा जारी खरीफ वर्ष " + CommonTasks.PrevYearBags + " जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1516.Text = "0";
                txtSRJuteBags1516.Focus();
            }
            else if (Convert.ToInt32(txtSRJuteBags1516.Text) > Convert.ToInt32(txtRTJuteBags1516.Text))
            {
                MessageBox.Show("खरीफ वर्ष " + CommonTasks.PrevYearBags + " जूट बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस खरीफ वर्ष " + CommonTasks.PrevYearBags + " जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1516.Text = "0";
                txtSRJuteBags1516.Focus();
            }
        }

        /// <summary>
        /// Limits are txtJUTEBags1617, then txtRTJuteBags1617. The message labels come from
        /// CommonTasks.CurrentYearBags.
        /// </summary>
        private void txtSRJuteBags1617_Leave(object sender, EventArgs e)
        {
            if (txtSRJuteBags1617.Text == "")
                txtSRJuteBags1617.Text = "0";
            else if (Convert.ToInt32(txtSRJuteBags1617.Text) > Convert.ToInt32(txtJUTEBags1617.Text))
            {
                MessageBox.Show("खरीफ वर्ष " + CommonTasks.CurrentYearBags + " जूट बारदाने की मात्रा, सोसायटी द्रारा जारी खरीफ वर्ष " + CommonTasks.CurrentYearBags + " जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1617.Text = "0";
                txtSRJuteBags1617.Focus();
            }
            else if (Convert.ToInt32(txtSRJuteBags1617.Text) > Convert.ToInt32(txtRTJuteBags1617.Text))
            {
                MessageBox.Show("खरीफ वर्ष " + CommonTasks.CurrentYearBags + " जूट बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस खरीफ वर्ष " + CommonTasks.CurrentYearBags + " जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRJuteBags1617.Text = "0";
                txtSRJuteBags1617.Focus();
            }
        }


        /// <summary>
        /// Clears pending receipts before the combos are filled, so fillCmb runs against the
        /// trimmed table.
        /// </summary>
        private void frmReceviefromSKReturn_Load(object sender, EventArgs e)
        {
            try
            {
                OleDbCommand cmd = cmn.Connection.CreateCommand();
                // Deletes every row whose ReceiveNo starts with "RS" unless that ReceiveNo has at
                // least one row with Locked='1'. If any row of a number is locked, all rows of
                // that number are kept.
                cmd.CommandText = "delete from ReceivedBySKReturn where ReceiveNo in(Select ReceiveNo from ReceivedBySKReturn where  ReceiveNo like 'RS%' and ReceiveNo not in(Select ReceiveNo from ReceivedBySKReturn where Locked='1' and ReceiveNo like 'RS%'))";
                cmd.ExecuteNonQuery();

                // This is inside the same try as the delete. If the delete throws, fillCmb is
                // skipped, and the empty catch lets the form open with no message.
                fillCmb();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Both one-filled bag boxes share the key filter used by the other bag counts.
        /// </summary>
        private void txtJutebagsoldSR_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJutebagsoldSRM_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Checks the box against txtJutebagsold first and txtJutebagsoldRT second. Any larger
        /// value is reset to "0" and refocused.
        /// </summary>
        private void txtJutebagsoldSR_Leave(object sender, EventArgs e)
        {
            if (txtJutebagsoldSR.Text == "")
                txtJutebagsoldSR.Text = "0";
            else if (Convert.ToInt32(txtJutebagsoldSR.Text) > Convert.ToInt32(txtJutebagsold.Text))
            {
                MessageBox.Show("एक भर्ती (पूर्व वर्ष) बारदाने की मात्रा, सोसायटी द्रारा जारी एक भर्ती (पूर्व वर्ष) बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtJutebagsoldSR.Text = "0";
                txtJutebagsoldSR.Focus();
            }
            else if (Convert.ToInt32(txtJutebagsoldSR.Text) > Convert.ToInt32(txtJutebagsoldRT.Text))
            {
                MessageBox.Show("एक भर्ती (पूर्व वर्ष) बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस एक भर्ती (पूर्व वर्ष) बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtJutebagsoldSR.Text = "0";
                txtJutebagsoldSR.Focus();
            }
        }

        /// <summary>
        /// Same check for the second one-filled box, against txtJutebagsoldM and then
        /// txtJutebagsoldRTM. The message labels come from CommonTasks.PrevYearBags.
        /// </summary>
        private void txtJutebagsoldSRM_Leave(object sender, EventArgs e)
        {
            if (txtJutebagsoldSRM.Text == "")
                txtJutebagsoldSRM.Text = "0";
            else if (Convert.ToInt32(txtJutebagsoldSRM.Text) > Convert.ToInt32(txtJutebagsoldM.Text))
            {
                MessageBox.Show("एक भर्ती " + CommonTasks.PrevYearBags + " बारदाने की मात्रा, सोसायटी द्रारा जारी एक भर्ती " + CommonTasks.PrevYearBags + " बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtJutebagsoldSRM.Text = "0";
                txtJutebagsoldSRM.Focus();
            }
            else if (Convert.ToInt32(txtJutebagsoldSRM.Text) > Convert.ToInt32(txtJutebagsoldRTM.Text))
            {
                MessageBox.Show("एक भर्ती " + CommonTasks.PrevYearBags + " बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस एक भर्ती " + CommonTasks.PrevYearBags + " बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtJutebagsoldSRM.Text = "0";
                txtJutebagsoldSRM.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization. The
            // base form still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}

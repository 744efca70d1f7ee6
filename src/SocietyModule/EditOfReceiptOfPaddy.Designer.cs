using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace SocietyModule
{
    public partial class EditOfReceiptOfPaddy : Form
    {
        //Premit Only Numaric Filed Entries
        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        //Fill Blank Values With Zero
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "") txtJute1213.Text = "0";
        }
        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "") txtJute1314.Text = "0";
        }
        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "") txtJute1415.Text = "0";
        }
        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "") txtJute1516.Text = "0";
        }
        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "") txtJute1617.Text = "0";

        }
        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "") txtJuteMillBags.Text = "0";
        }
        //Premit Only Numaric Filed Entries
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
        //Transfer Cursor to particular field and Blank values with Zero and
        // Some condition to verify entry and messagebox display at the bottom of the page
        private void txtMoisture_Mota_Leave(object sender, EventArgs e)
        {
            double m = 0;
            if (txtMoisture_Mota.Text == "") txtMoisture_Mota.Text = "0.00";
            else
            {
                double.TryParse(txtMoisture_Mota.Text, out m);
                txtMoisture_Mota.Text = Convert.ToString(m.ToString("0.00"));
            }
            if (m > 17)
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        private void txtMoisture_Patla_Leave(object sender, EventArgs e)
        {
            double m = 0;
            if (txtMoisture_Patla.Text == "") txtMoisture_Patla.Text = "0.00";
            else
            {
                double.TryParse(txtMoisture_Patla.Text, out m);
                txtMoisture_Patla.Text = Convert.ToString(m.ToString("0.00"));
            }
            if (m > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        private void txtMoisture_Sarna_Leave(object sender, EventArgs e)
        {
            double m = 0;
            if (txtMoisture_Sarna.Text == "") txtMoisture_Sarna.Text = "0.00";
            else
            {
                double.TryParse(txtMoisture_Sarna.Text, out m);
                txtMoisture_Sarna.Text = Convert.ToString(m.ToString("0.00"));
            }
            if (m > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }
        //Cheak paddy Type and take care of some enabling and disable Condition in paddy Type
        private void rdMota_CheckedChanged(object sender, EventArgs e)
        {
            txtPaddyMota.Enabled = true;
            txtBagsMota.Enabled = true;
            txtMoisture_Mota.Enabled = true;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            txtPaddyMota.Text = "0.00";
            txtBagsMota.Text = "0";
            txtMoisture_Mota.Text = "0.00";
            txtAmountMota.Text = "0.00";

            calTotalAmount();
            calNetPayment();
        }


        private void rdPatla_CheckedChanged(object sender, EventArgs e)
        {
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





        private void rdSarna_CheckedChanged(object sender, EventArgs e)
        {
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = true;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = true;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = true;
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

        private void rdSarna_ClientSizeChanged(object sender, EventArgs e)
        {

        }
        //section for verify and take validation to pemit entry for Bags
        private void chkKisanBardana_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkKisanBardana_Click(object sender, EventArgs e)
        {
            if (chkKisanBardana.Checked == true)
            {
                if ((new CommonTasks().getLockOpen(iniSocObj.pur_centercode, "BARDANA")).Equals("YES"))
                {
                    if (MessageBox.Show("क्या चयनित किसान से आप बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        txtHDPEBags.Enabled = true;

                }
                else
                {
                    MessageBox.Show("किसान से बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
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
        // dispose the designer container if its not null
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

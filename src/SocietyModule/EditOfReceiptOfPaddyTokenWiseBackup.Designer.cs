using System;

namespace SocietyModule
{
    partial class EditOfReceiptOfPaddyTokenWiseBackup
    {
        private void txtMoisture_Mota_Leave(object sender, System.EventArgs e)
        {
            double nm = 0;
            if (txtMoisture_Mota.Text == "" || !double.TryParse(txtMoisture_Mota.Text, out nm)) txtMoisture_Mota.Text = "0.00"; else { txtMoisture_Mota.Text = Convert.ToString(nm.ToString("0.00")); }

            if (nm > 17)
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }
        private void txtMoisture_Patla_Leave(object sender, System.EventArgs e)
        {
            double nm = 0;
            if (txtMoisture_Patla.Text == "" || !double.TryParse(txtMoisture_Patla.Text, out nm)) txtMoisture_Patla.Text = "0.00"; else { txtMoisture_Patla.Text = Convert.ToString(nm.ToString("0.00")); }

            if (nm > 17)
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        private void txtMoisture_Sarna_Leave(object sender, System.EventArgs e)
        {
            double nm = 0;
            if (txtMoisture_Sarna.Text == "" || !double.TryParse(txtMoisture_Sarna.Text, out nm)) txtMoisture_Sarna.Text = "0.00"; else { txtMoisture_Sarna.Text = Convert.ToString(nm.ToString("0.00")); }

            if (nm > 17)
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        private void rdMota_CheckedChanged(object sender, System.EventArgs e)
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
        private void rdPatla_CheckedChanged(object sender, System.EventArgs e)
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

        private void rdSarna_CheckedChanged(object sender, System.EventArgs e)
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

        private void rdMota_ClientSizeChanged(object sender, System.EventArgs e)
        {

        }

        private void rdPatla_ClientSizeChanged(object sender, System.EventArgs e)
        {

        }

        private void rdSarna_ClientSizeChanged(object sender, System.EventArgs e)
        {

        }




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

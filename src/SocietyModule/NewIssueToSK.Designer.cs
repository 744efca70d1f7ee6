using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        private void cmbReceiptNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbReceiptNo.Text == "--चुनिये--")
                return;

            DataRow[] gatePassRows = dtGatePass.Select("TempGatePassID='" + cmbReceiptNo.SelectedValue.ToString() + "'");

            if (!chkCommon.fnChkInternetConn())
            {
                chkCommon.MsgInternetConnectivity();
                return;
            }

            clearText();
            getIssueNo();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;

            dt.Clear();
            dtTransportDeliveryOrder.Clear();
            dtPCStatus.Clear();
            dtStockAvbl.Clear();
            dtBagsStockAvbl.Clear();
            dtIssueBags.Clear();
            dtGetDateTime.Clear();
            dtPrevDO.Clear();
            dtGunny.Clear();
            dtSocietyBags.Clear();

            txtTruckNo.Text = "";
            txtDriverName.Text = "";
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
            cmbHamali.SelectedItem = "--चुनिये--";

            try
            {
                dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }

            if (dtGetDateTime.Rows.Count == 0 || !dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                txtDOSearch.Focus();
                return;
            }

            // The local system date must match the server date before paddy can be issued.
            DateTime today = DateTime.Today.Date;
            string systemDate = today.ToString("dd/MM/yyyy");
            DateTime serverDate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString());
            string serverDateText = serverDate.ToString("dd/MM/yyyy");
            if (serverDate != today)
            {
                MessageBox.Show("आपके सिस्टम का दिनांक जो की " + systemDate + " है , आज के दिनांक " + serverDateText + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");
                return;
            }

            txtDOSearch.Text = gatePassRows[0]["DONumber"].ToString();
            dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);

            if (dtTransportDeliveryOrder.Rows.Count == 0)
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                txtDOSearch.Focus();
                return;
            }

            string doStatus = dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString();
            if (!doStatus.Equals("SUCCESS"))
            {
                switch (doStatus)
                {
                    case "NOGATEPASS":
                        MessageBox.Show("गेट पास की प्रविष्टि चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                        break;
                    case "DOCOMPLETE":
                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                        break;
                    case "DOCANCEL":
                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                        break;
                    case "NOTFOUND":
                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                        break;
                    case "WSFAIL":
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                        break;
                }
                return;
            }

            try
            {
                dtPrevDO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);
                if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                {
                    MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["TO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                    return;
                }
            }
            catch (Exception)
            {
            }

            try
            {
                dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }

            if (dtPCStatus.Rows.Count == 0)
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                txtDOSearch.Focus();
                return;
            }

            string pcStatus = dtPCStatus.Rows[0]["FStatus"].ToString();
            if (pcStatus.Equals("Version"))
            {
                MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                return;
            }
            if (pcStatus.Equals("Finalize"))
            {
                MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                return;
            }

            try
            {
                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }

            if (dtStockAvbl.Rows.Count == 0)
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                txtDOSearch.Focus();
                return;
            }

            try
            {
                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text);
            }
            catch (Exception)
            {
            }

            try
            {
                string paddyType = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
                if (paddyType.Equals("1") || paddyType.Equals("2"))
                {
                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("MOTA", GlobalValue.getPCID);
                }
                else if (paddyType.Equals("3") || paddyType.Equals("4") || paddyType.Equals("5"))
                {
                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("PATLA", GlobalValue.getPCID);
                }
                else if (paddyType.Equals("6"))
                {
                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("SARNA", GlobalValue.getPCID);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
            }
            catch (Exception)
            {
            }

            if (dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtSocietyBags.Rows.Count > 0)
            {
                getBagsHeader();
                txtDOSearch.ReadOnly = true;
                btnDOSearch.Enabled = false;
                clearWtandBagText();
                fillDataOfDOnTransport();
                fillSocietyBags();
                txtTruckNo.Text = gatePassRows[0]["TruckNo"].ToString();
                txtDriverName.Text = gatePassRows[0]["DriverName"].ToString();
                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

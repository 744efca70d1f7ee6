/*
 * Runs the farmer-code search on this receipt form, along with a few field handlers. The search
 * click checks conditions in a fixed order: code length, internet check, the PC's date against the
 * GlobalValue start/end window, and then a socService date call whose date must match the PC's,
 * fall on a weekday and lie within entry hours. Only after those pass is the farmer looked up. On
 * SUCCESS, the society, holiday, receipt, stock and lock tables are fetched into form-level
 * DataTables before fillVillageNames and fillTokenFarmerData run. getBagsHeader later reads the
 * same dtPCStatus row to title two group boxes, and the moisture handlers tidy their inputs and
 * warn above 17.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SqlClient;
namespace SocietyModule
{
    public partial class NewBeejReceiptOfPaddyCopy : System.Windows.Forms.Form
    {
        #region BtnTokenSearch
        /// <summary>
        /// Every failure path ends in a message box and a return to the form. Input is locked only
        /// when the farmer lookup answers SUCCESS.
        /// </summary>
        void btnTokenSearch_Click(object sender, EventArgs e)
        {
            // Only the length is checked here, so any 15-character text passes on to the service
            // calls.
            if (txtFarmerCode.Text.Length != 15)

            {
                MessageBox.Show("15 अंको का किसान कोड की प्रविष्टि करें। ", "सोसायटी सॉफ्टवेयर ");
                txtFarmerCode.Focus();

            }
            else
            {

                // When chkCommon reports no connection, nothing is cleared and
                // chkCommon.MsgInternetConnectivity is shown instead.
                if (chkCommon.fnChkInternetConn() == true)
                {
                   

                    // Every service call below swallows its exceptions and leaves the field
                    // untouched. Clearing first means a failed call shows up as an empty table
                    // (zero rows) rather than as data left over from the previous farmer.
                    dtStockAvbl.Clear();
                    dtFarmer.Clear();
                    dtFarmerToken.Clear();
                    dtReceiptofpaddy.Clear();
                    dtPCStatus.Clear(); dtSocietyDetails.Clear(); dtHolidaydate.Clear(); dtGetDateTime.Clear(); dtPrevPaddyReceiptPusti.Clear(); dtPaddyMaster.Clear();

                    //check for beej nigam date on PC

                    if (DateTime.Today >= Convert.ToDateTime(GlobalValue.getBeejNigamStartDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getBeejNigamEndDate))
                    {
                        // Re-enables the code box and button on each in-window search. They are
                        // locked further down only once a farmer is found.
                        txtFarmerCode.ReadOnly = false;
                        btnTokenSearch.Enabled = true;
                        try
                        {
                            // The later checks read the columns FStatus, TodayDate, dayofweek,
                            // getPaddyEntryTime, startTime and PaddyEntryEndTime from the first
                            // row of this table.
                            dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                        }
                        catch (Exception ex)
                        { }

                        // No rows means the call failed or returned nothing, which leads to the
                        // server-failure message in the outer else.
                        if (dtGetDateTime.Rows.Count > 0)
                        {
                            if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                            {

                                // dateAsShortStringFormat holds the PC's date and systemDateTime
                                // holds the server's date. The message shows both in dd/MM/yyyy
                                // form, while the check below compares the full DateTime values.
                                DateTime theDateTime = DateTime.Today.Date;
                                string dateAsShortStringFormat = theDateTime.ToString("dd/MM/yyyy");
                                string systemDateTime = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                                //check for  date on PC
                                if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(theDateTime))
                                {
                                    // The PC date differs from the server's TodayDate, so the
                                    // search stops here. The user must correct the system date and
                                    // click again.
                                    MessageBox.Show("किसानों से फेल धान बीज की प्राप्ति के लिए आपके सिस्टम का दिनांक जो की " + dateAsShortStringFormat + " है , आज के दिनांक " + systemDateTime + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी करें|", " सोसायटी साफ्टवेयर");
                                }
                                else if (dtGetDateTime.Rows[0]["dayofweek"].ToString().Equals("7") || dtGetDateTime.Rows[0]["dayofweek"].ToString().Equals("1"))
                                {
                                    // The server's dayofweek values 7 and 1 are the days this
                                    // branch refuses, and its message names them as Saturday and
                                    // Sunday.
                                    MessageBox.Show("किसान से फेल धान बीज की खरीदी शनिवार और रविवार के दिन प्राप्त नही किया जा सकता|", " सोसायटी साफ्टवेयर");
                                }
                                else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
                                {
                                    // The server answers "FALSE" when it is outside entry hours.
                                    // The allowed start and end times are taken from the same row
                                    // and shown in the message.
                                    MessageBox.Show("किसानों से फेल धान बीज की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["startTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
                                }



                                else
                                {
                                    try
                                    {
                                        // The farmer's FStatus decides the branch below. Any value
                                        // not listed falls into the empty else, and no message
                                        // appears at all.
                                        dtFarmer = socService.getSelectedFarmerRegInsertBeejNigam(txtFarmerCode.Text, GlobalValue.getPCID);
                                    }
                                    catch (Exception ex)
                                    { }
                                    // The null check covers a service that returns null. A thrown
                                    // exception instead leaves the cleared, zero-row table from
                                    // above.
                                    if (dtFarmer != null && dtFarmer.Rows.Count > 0)
                                    {

                                        if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                        {


                                            // Freezes the farmer code so the tables fetched next
                                            // stay tied to it. Nothing in this method unlocks it
                                            // again, including on the message branches further
                                            // down.
                                            txtFarmerCode.ReadOnly = true;
                                            btnTokenSearch.Enabled = false;
                                            try
                                            {
                                                // dtSocietyDetails and dtHolidaydate are loaded here
                                                // but are not part of the success test below.
                                                dtSocietyDetails = socService.getSocietyDetails(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            { }
                                            try
                                            {
                                                dtHolidaydate = socService.getGovtHolidayDate(GlobalValue.getPCID); ;
                                            }
                                            catch (Exception ex)
                                            { }
                                            try
                                            {
                                                // Only a "WSFAIL" status from this call blocks the
                                                // load; any other status with at least one row is
                                                // accepted.
                                                dtReceiptofpaddy = socService.getSelectedFarmerReceiptInsert(txtFarmerCode.Text, GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            { }


                                            //chk stock
                                            try
                                            {
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            { }
                                            //check lock open
                                            try
                                            {
                                                // dtPCStatus must be loaded before getBagsHeader is
                                                // called, because that method reads its first row
                                                // without checking the row count.
                                                dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            { }
                                            // "Version" is tested before "Finalize", so if both
                                            // could apply, the update message wins.
                                            if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                            {

                                                MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ", "सोसायटी सॉफ्टवेयर");
                                            }
                                            else if (dtPCStatus.Rows.Count > 0 && dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                            {
                                                MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                            }
                                            else if (dtPCStatus.Rows.Count > 0 && dtFarmer.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtReceiptofpaddy.Rows.Count > 0 && !(dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("WSFAIL")))
                                            {
                                                // Village names are filled before the token farmer
                                                // data.
                                                fillVillageNames();
                                                fillTokenFarmerData();
                                            }


                                            else
                                            {
                                                // Reached when any of the fetched tables is empty or
                                                // not in the expected state, so this message covers
                                                // several different causes.
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtFarmerCode.Focus();
                                            }
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("FACK"))
                                        {
                                            MessageBox.Show("किसान से धान नहीं बेचने का सहमति पत्र प्राप्त किया जा चुका है अत : किसान  से फेल धान बीज की खरीदी नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("SOCMEMB"))
                                        {
                                            MessageBox.Show("किसान का समिति सदस्यता क्रमांक दर्ज नहीं है अत : किसान  से फेल धान बीज की खरीदी नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("PFMS"))
                                        {
                                            MessageBox.Show("प्रविष्टि किसान कोड का अकाउंट सत्यापन नहीं हुआ है | अकाउंट सत्यापन के बाद ही किसान से फेल धान बीज की खरीदी किया जा सकेगा । ", "सोसायटी सॉफ्टवेयर ");
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("COMPLETE"))
                                        {
                                            MessageBox.Show(" चयनित किसान से फेल धान बीज की खरीदी पूर्व मे  कर लिया  गया  है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("DATE"))
                                        {
                                            MessageBox.Show(" चयनित टोकन आज के दिनांक को जारी नहीं किया गया है। ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                        {
                                            MessageBox.Show(" प्रविष्टि किसान कोड बीज निगम के लिए पंजीकृत नहीं है । ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                        else if (dtFarmer.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtFarmerCode.Focus();
                                        }
                                        else
                                        {

                                        }

                                    }
                                    else
                                    {
                                        // A null result, or the empty table left by a failed call,
                                        // gets the same not-registered text as NOTFOUND.
                                        MessageBox.Show("  प्रविष्टि किसान कोड बीज निगम के लिए पंजीकृत नहीं है । ", "सोसायटी सॉफ्टवेयर ");
                                        txtFarmerCode.Focus();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                txtFarmerCode.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                            txtFarmerCode.Focus();
                        }

                    }
                    else
                    {
                        // The window is inclusive at both ends and is measured against the PC's
                        // own date, before the server is asked. The dialog title also carries
                        // CommonTasks.versionNo.
                        MessageBox.Show("बीज निगम से फेल धान बीज खरीदी की दिनांक " + Convert.ToDateTime(GlobalValue.getBeejNigamStartDate).ToString("dd/MM/yyyy") + " से " + Convert.ToDateTime(GlobalValue.getBeejNigamEndDate).ToString("dd/MM/yyyy") + " तक ही की जा सकती हैं |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                        // Clears the entered code so the next attempt starts empty.
                        txtFarmerCode.Text = "";
                    }
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();
                }

            }
        }


        #endregion

       

        /// <summary>
        /// Sets the two bag-count group box titles from the PRNEW and PROLD columns of dtPCStatus.
        /// Empty values first go through CommonTasks.replaceIfEmptyStringWithZero.
        /// </summary>
        public void getBagsHeader()
        {

            string PRNEW = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PRNEW"].ToString());
            string PROLD = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["PROLD"].ToString());

            // "0.100" needs its own branch because the two-character slice below would turn it
            // into "10".
            if (PRNEW.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (PRNEW.Equals("OPEN"))
            {
                // "OPEN" blanks the title with a single space instead of showing a percentage.
                groupBox5.Text = " ";
            }
            else
            {
                // Takes the two characters after "0.", so "0.60" shows 60%. Shorter values are
                // padded with zeros to four characters first.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + PRNEW.PadRight(4, '0').Substring(2, 2) + "%";
            }

            // PROLD follows the same three-way rule as PRNEW. For example, "0.75" gives 75 % and
            // "0.5" pads to "0.50" and gives 50 %.
            if (PROLD.Equals("0.100"))
            {
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (PROLD.Equals("OPEN"))
            {
                groupBox6.Text = " ";
            }
            else
            {
                // PadRight(4) makes every value at least four characters long, so Substring(2, 2)
                // never runs past the end.
                groupBox6.Text = "पूर्व वर्ष बारदानों की संख्या " + PROLD.PadRight(4, '0').Substring(2, 2) + "% ";
            }
        }

        #region  LinkLabel Laod
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The report form is made a child of whichever form is active. It is shown first, and
            // only then asked for the report named "BEEJNIGAMFARMER".
            WebFormOnlineReport newform = new WebFormOnlineReport();
            newform.MdiParent = Form.ActiveForm;
            newform.Show();
            newform.getReport("BEEJNIGAMFARMER");

        }


        #region Numeric Validation
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Which keys get through is decided entirely by Data.NumChkClass.OnlyNumcheck.
            Data.NumChkClass.OnlyNumcheck(e);
        }
        #endregion
        #region Txt to Zero
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty puts "0" back, so the field is never left blank.
            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";
        }
        #endregion
        #region Moisture

        private void txtMoisture_Patla_Leave(object sender, EventArgs e)
        {
            // _moisture stays at 0 for an empty box, so an empty entry becomes "0.00" and never
            // triggers the warning.
            double _moisture = 0;
            if (txtMoisture_Patla.Text == "")
                txtMoisture_Patla.Text = "0.00";
            else
            {
                _moisture = Convert.ToDouble(txtMoisture_Patla.Text);
                // Rewrites the entry with two decimals, so "16.5" becomes "16.50".
                txtMoisture_Patla.Text = Convert.ToString(_moisture.ToString("0.00"));

            }
            // The limit is strictly above 17, so 17.00 passes. Above it a message is shown, but
            // the value stays in the box and focus is not moved.
            if (_moisture > 17)
            {
                MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }

        }

        private void txtMoisture_Sarna_Leave(object sender, EventArgs e)
        {
            double _moisture = 0;
            if (txtMoisture_Sarna.Text == "")
                txtMoisture_Sarna.Text = "0.00";
            else
            {
                // Parses and reformats exactly as the Patla handler does, for example "18" becomes
                // "18.00" and then triggers the warning.
                _moisture = Convert.ToDouble(txtMoisture_Sarna.Text);
                txtMoisture_Sarna.Text = Convert.ToString(_moisture.ToString("0.00"));

            }
            if (_moisture > 17)
            {
                MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
            }

        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is the form's container of child components. It is disposed only on an
            // explicit dispose, and not when the method is reached from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Hands on to the base Form so its own handles and resources are released as well.
            base.Dispose(disposing);
        }

    }
}

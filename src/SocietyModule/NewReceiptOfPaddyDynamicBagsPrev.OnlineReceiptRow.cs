/*
 * Builds and supports the paddy receipt entry form. getValuesOfReceiptOfPaddyOnline turns the
 * form's text boxes, radio buttons and combo boxes into a one-row DataTable, and
 * getValuesOfSourceFarmerLoan and getValuesForFarmerMobileNo fill the shared srcFarmerLoanObj and
 * fmObj objects from the same inputs. Price lookups map the numeric value of CommonTasks.PaddyType
 * to the MSP values held in GlobalValue, and updateStock_Add adds a quantity to the matching stock
 * record through stkObj. The form helpers reset, enable and disable the inputs, load tokens into
 * cmbParcheeNo, and check quantities and loan recovery when a paddy amount is entered. Fields such
 * as chkLoan, totAmt, paddyQty and bagsMesgDisplayed are shared between these steps, so the order
 * in which handlers run affects what gets saved.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Data.OleDb;

using CrystalDecisions.CrystalReports.Engine;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBagsPrev : Form
    {
        //methods for storing value in table and objects

        private DataTable getValuesOfReceiptOfPaddyOnline()
        {

            //create table structure
            DataTable dt = new DataTable();
            dt.TableName = "Society";

            #region code for columns
            // Only DateOfReceipt and datetimestamp are typed as DateTime; every other column holds
            // text, including amounts and bag counts. String values assigned to the two date
            // columns are converted by the DataRow when they are set.
            dt.Columns.Add("ReceiveNo", typeof(string));
            dt.Columns.Add("FarmerCode", typeof(string));
            dt.Columns.Add("DateOfReceipt", typeof(DateTime));
            dt.Columns.Add("PaddyMotaW", typeof(string));
            dt.Columns.Add("PaddyMotaRs", typeof(string));
            dt.Columns.Add("PaddyPatlaW", typeof(string));
            dt.Columns.Add("PaddyPatlaRs", typeof(string));
            dt.Columns.Add("PaddySarnaW", typeof(string));
            dt.Columns.Add("PaddySarnaRs", typeof(string));
            dt.Columns.Add("BagsMota", typeof(string));
            dt.Columns.Add("BagsPatla", typeof(string));
            dt.Columns.Add("BagsSarna", typeof(string));
            dt.Columns.Add("TotalAmount", typeof(string));
            dt.Columns.Add("AmountAgainCredit", typeof(string));
            dt.Columns.Add("NetPayment", typeof(string));
            dt.Columns.Add("NewBags", typeof(string));
            dt.Columns.Add("OldBags", typeof(string));
            dt.Columns.Add("HDPEBags", typeof(string));
            dt.Columns.Add("JuteBags", typeof(string));
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(DateTime));
            dt.Columns.Add("opration", typeof(string));
            dt.Columns.Add("SocietyCode", typeof(string));
            dt.Columns.Add("Locked", typeof(string));
            dt.Columns.Add("District_ID", typeof(string));
            dt.Columns.Add("Transferred", typeof(string));
            dt.Columns.Add("ChequeIssued", typeof(string));
            dt.Columns.Add("ParcheeStatus", typeof(string));
            dt.Columns.Add("TaulPatrakNo", typeof(string));
            dt.Columns.Add("InternetUpload", typeof(string));
            dt.Columns.Add("JuteBagsOld", typeof(string));
            dt.Columns.Add("PDSBags", typeof(string));
            dt.Columns.Add("ModeOfPayment", typeof(string));
            dt.Columns.Add("FarmerName", typeof(string));
            dt.Columns.Add("TokenNo", typeof(string));
            dt.Columns.Add("VlocationCode", typeof(string));
            dt.Columns.Add("Year_1213", typeof(string));
            dt.Columns.Add("Year_1314", typeof(string));
            dt.Columns.Add("Year_1415", typeof(string));
            dt.Columns.Add("Year_1516", typeof(string));
            dt.Columns.Add("Year_1617", typeof(string));
            dt.Columns.Add("MillerOnceUsed", typeof(string));
            dt.Columns.Add("Moisture_MotaW", typeof(string));
            dt.Columns.Add("Moisture_PatlaW", typeof(string));
            dt.Columns.Add("Moisture_SarnaW", typeof(string));

            dt.Columns.Add("DMR_CASH_AMT", typeof(string));
            dt.Columns.Add("DMR_LOAN_AMT", typeof(string));

            dt.Columns.Add("PaddyType", typeof(string));

            dt.Columns.Add("LoanSociety", typeof(string));
            dt.Columns.Add("LoanJilaSahakariBank", typeof(string));

            dt.Columns.Add("HDPECurrentNew", typeof(string));
            dt.Columns.Add("HDPECurrentOLD", typeof(string));
            dt.Columns.Add("SubPaddyType", typeof(string));

            dt.Columns.Add("JUTELAST2YR", typeof(string));
            dt.Columns.Add("JUTELAST3YR", typeof(string));
            dt.Columns.Add("HDPELAST2YR", typeof(string));
            dt.Columns.Add("HDPEUSEDLAST2YR", typeof(string));
            #endregion

            DataRow dr = dt.NewRow();
            dr = dt.NewRow();

            // Both cmbFarmerCode and cmbParcheeNo must have a selection, because calling
            // SelectedValue.ToString() with no selected value throws.
            dr["FarmerCode"] = cmbFarmerCode.SelectedValue.ToString();
            // The receipt number depends only on GlobalValue.getPCID and CommonTasks.kmsInitial,
            // so it matches the ReceiveNo that getValuesOfSourceFarmerLoan puts on the loan
            // object.
            dr["ReceiveNo"] = generateNewReceiptNo();
            dr["PaddyMotaW"] = txtPaddyMota.Text.ToString();
            dr["PaddyMotaRs"] = txtAmountMota.Text.ToString();

            dr["PaddyPatlaW"] = txtPaddyPatla.Text.ToString();
            dr["PaddyPatlaRs"] = txtAmountPatla.Text.ToString();

            dr["PaddySarnaW"] = txtPaddySarna.Text.ToString();
            dr["PaddySarnaRs"] = txtAmountSarna.Text.ToString();

            dr["BagsMota"] = txtBagsMota.Text.ToString();
            dr["BagsPatla"] = txtBagsPatla.Text.ToString();
            dr["BagsSarna"] = txtBagsSarna.Text.ToString();

            dr["TotalAmount"] = txtTotalAmount.Text.ToString();
            // Stores the sum of the two loan recoveries rather than either box alone. For example,
            // 1200.50 against society credit plus 300 against the bank credit gives "1500.5",
            // because ToString on a double drops trailing zeros.
            dr["AmountAgainCredit"] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();

            dr["NetPayment"] = txtNetPayment.Text.ToString();
            dr["NewBags"] = txtNewBags.Text.ToString();
            dr["OldBags"] = txtOldBags.Text.ToString();

            // The same HDPE count is stored either here, when rdKisan is checked, or in Year_1314,
            // when rdSociety is checked. The column for the other choice gets "0", and if neither
            // button is checked both columns get "0".
            if (rdKisan.Checked)
                dr["HDPEBags"] = txtHDPEBags.Text.ToString();
            else
                dr["HDPEBags"] = "0";

            // Adds four jute bag boxes as Int16 values, for example 10 + 5 + 0 + 3 gives "18".
            // Each box must parse within the Int16 range, up to 32767, or Convert.ToInt16 throws.
            // The sum itself is computed as an int.
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJutePrev2.Text) + Convert.ToInt16(txtjutePrev3.Text));
            dr["userid"] = "RECEIPTFORM";
            // DateTime.Now is turned into a string and then parsed back by the DateTime column, so
            // the stored stamp has only the precision of the current culture's short date and time
            // text.
            dr["datetimestamp"] = DateTime.Now.ToString();
            // Pads the numeric society ID to six digits, so 4521 becomes "004521". A non-numeric
            // ID throws in Convert.ToInt32.
            dr["SocietyCode"] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            dr["Locked"] = "";
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["Transferred"] = "";
            // The receipt date comes from the first row of dtFarmerToken, not from the token
            // picked in cmbParcheeNo.
            dr["DateOfReceipt"] = dtFarmerToken.Rows[0]["TokenDate"].ToString();

            dr["ParcheeStatus"] = "";
            // A net payment of exactly zero marks the receipt as having no cheque and sets the
            // shared chkLoan field, which the ModeOfPayment step below reads. When the net payment
            // is non-zero, chkLoan keeps whatever value it already had.
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) != 0)
                dr["ChequeIssued"] = "";
            else
            {
                dr["ChequeIssued"] = "N";
                chkLoan = "TOTALLY IN LOAN";

            }

            dr["opration"] = "Save";
            dr["TaulPatrakNo"] = txtTaulPatrakNo.Text;
            dr["InternetUpload"] = "2";

            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();

            dr["PDSBags"] = txtPDSBags.Text.ToString();

            //Record to be stored depending on payment mode
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                dr["ModeOfPayment"] = "LOAN";
            }
            else
            {
                // If neither rdCheque nor rdBankScroll is checked, ModeOfPayment is left unset and
                // stays DBNull in the row.
                if (rdCheque.Checked)
                    dr["ModeOfPayment"] = "Cheque";
                else if (rdBankScroll.Checked)
                    dr["ModeOfPayment"] = "ONLINEPAYMENT";
            }

            // The farmer name is the combo box's display text, trimmed, while FarmerCode above is
            // its SelectedValue.
            dr["FarmerName"] = cmbFarmerCode.Text.ToString().Trim();
            dr["TokenNo"] = cmbParcheeNo.SelectedValue.ToString();
            dr["VlocationCode"] = "";

            dr["Year_1213"] = txtJute1213.Text.ToString();

            // Year_1314 receives the HDPE bag count and not txtJute1314, and it is only filled
            // when rdSociety is checked.
            if (rdSociety.Checked)
                dr["Year_1314"] = txtHDPEBags.Text.ToString();
            else
                dr["Year_1314"] = "0";

            dr["Year_1415"] = txtJute1415.Text.ToString();
            dr["Year_1516"] = txtJute1516.Text.ToString();
            dr["Year_1617"] = txtJute1617.Text.ToString();
            dr["MillerOnceUsed"] = txtJuteMillBags.Text.ToString();

            dr["Moisture_MotaW"] = txtMoisture_Mota.Text.ToString();
            dr["Moisture_PatlaW"] = txtMoisture_Patla.Text.ToString();
            dr["Moisture_SarnaW"] = txtMoisture_Sarna.Text.ToString();

            dr["DMR_CASH_AMT"] = txtDMR_CASH_AMT.Text;
            dr["DMR_LOAN_AMT"] = txtDMR_LOAN_AMT.Text;

            // The stored codes are 1 for mota, 3 for patla and 6 for sarna. These differ from the
            // 01/02/03 enum codes that findPrice uses. If no paddy radio button is checked,
            // PaddyType stays DBNull.
            if (rdMota.Checked)
                dr["PaddyType"] = "1";
            else if (rdPatla.Checked)
                dr["PaddyType"] = "3";
            else if (rdSarna.Checked)
                dr["PaddyType"] = "6";

            // The two loan recoveries are also stored separately, exactly as typed, next to their
            // sum in AmountAgainCredit.
            dr["LoanSociety"] = txtAmountAgainstCredit.Text.ToString();
            dr["LoanJilaSahakariBank"] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();

            dr["HDPECurrentNew"] = txtHDPENew.Text.ToString();
            dr["HDPECurrentOLD"] = txtHDPEOLD.Text.ToString();

            dr["SubPaddyType"] = cmbPaddyType.SelectedValue.ToString();

            dr["JUTELAST2YR"] = txtJutePrev2.Text.ToString();
            dr["JUTELAST3YR"] = txtjutePrev3.Text.ToString();
            dr["HDPELAST2YR"] = txtHDPEPrev2.Text.ToString();
            dr["HDPEUSEDLAST2YR"] = txtHDPEOLDPrev2.Text.ToString();

            // The row is only attached to the table here, so each call returns a new table that
            // holds exactly one row.
            dt.Rows.Add(dr);

            return dt;

        }


        private void getValuesOfSourceFarmerLoan()
        {
            // Fills the shared srcFarmerLoanObj with the same receipt number, farmer code, user
            // ID, society code format and upload flag as the receipt row, so that the two saved
            // records line up. The loan amounts are copied as raw text and are not summed.
            srcFarmerLoanObj.ReceiveNo = generateNewReceiptNo();
            srcFarmerLoanObj.FarmerCode = cmbFarmerCode.SelectedValue.ToString();

            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();

            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Save";

            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = GlobalValue.getDISTID;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "2";
        }

        private void getValuesForFarmerMobileNo()
        {
            // Takes the farmer code from txtFarmerCode rather than from cmbFarmerCode, and tags
            // the record with UserID "RECEIPTOFPADDY" instead of the "RECEIPTFORM" used for the
            // receipt and loan records.
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            fmObj.UserID = "RECEIPTOFPADDY";
            fmObj.Operation = "Insert";
            fmObj.Datetimestamp = DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";

        }

        public double findPrice(CommonTasks.PaddyType ptype)
        {
            // Formats the enum's numeric value as two digits and picks the matching MSP rate: "01"
            // for mota, "02" for patla and "03" for sarna. For example, an enum value of 2 becomes
            // "02" and returns getMSPPATLA as a double. Any other value returns 0.0, which makes
            // the computed amount zero.
            double result = 0.0;
            string code = Convert.ToInt32(ptype.ToString("d")).ToString("00");

            if (code.Equals("01"))
            {
                result = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }
            if (code.Equals("02"))
            {
                result = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }
            if (code.Equals("03"))
            {
                result = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }
            return result;

        }

        public double findBonusPrice(CommonTasks.PaddyType ptype)
        {
            double result = 0.0;
            // Always returns 0.0, whatever paddy type is passed in.
            string code = Convert.ToInt32(ptype.ToString("d")).ToString("00");

            result = 0.0;

            return result;

        }

        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            // Uses the same 01/02/03 mapping as findPrice but returns text with two decimals, so a
            // rate of 2183 shows as "2183.00". An unmatched type returns an empty string.
            string result = "";
            string code = Convert.ToInt32(ptype.ToString("d")).ToString("00");

            if (code.Equals("01"))
                result = Convert.ToSingle(GlobalValue.getMSPMOTA).ToString("0.00");
            if (code.Equals("02"))
                result = Convert.ToSingle(GlobalValue.getMSPPATLA).ToString("0.00");
            if (code.Equals("03"))
                result = Convert.ToSingle(GlobalValue.getMSPSARNA).ToString("0.00");

            return result;
        }

        public void updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {

            // The commodity ID is the two-digit enum code, the same one findPrice uses. select()
            // loads the stock record, and the update only happens when stkObj.found is set, so a
            // commodity with no stock row is silently left unchanged. For example, a current stock
            // of "1250.5" plus a value of 40 is saved as "1290.5". A negative value lowers the
            // stock.
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found)
            {
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);

                stkObj.DateTimeStamp = DateTime.Now.ToString();
                stkObj.update();
            }

        }
       
        public string generateNewReceiptNo()
        {
            // Builds "RP" + PC ID + kmsInitial + "00001". The suffix is fixed text, so repeated
            // calls with the same global values return the same string.
            string result = "";
           
            result = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + "00001";

            return result;

        }

        public void getCheckID()
        {
            // Reads every cheque ordered by chequeid and takes the last row as the highest. It
            // parses everything after the first six characters as the running number and adds one.
            // For example, an ID ending in "00045" produces the society ID followed by "00046".
            // That tail must fit in an Int16, up to 32767, or Convert.ToInt16 throws. With no
            // cheques, the first number is the society ID followed by "00001".
            string strSql = " order by chequeid";
            DataSet ds = chequeObj.selectAll(strSql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1];
                string s = dr["chequeid"].ToString();
                int s1 = Convert.ToInt16(s.Substring(6));
                int s2 = s1 + 1;
                chequeObj.ChequeNo = GlobalValue.getSocietyID + s2.ToString("00000");
            }
            else
            {
                chequeObj.ChequeNo = GlobalValue.getSocietyID + "00001";
            }

        }

        //methods specific to form
        private void clearText()
        {
            rdMota.Checked = false;
            rdPatla.Checked = false;
            rdSarna.Checked = false;
            rdKisan.Checked = false;
            rdSociety.Checked = false;
            chkKisanBardana.Checked = false;

            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;

            cmbFarmerCode.Text = "--चुनिये--";
            txtFarmerCodeDigit.Text = "";
            txtFarmerCode.Text = "";
            lblAadharNo.Text = "";
            txtFatherHusbandName.Text = "";

            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            txtTotalPaddySold.Text = "0.00";
            txtTaulPatrakNo.Text = "";

            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";

            txtMoisture_Mota.Text = "0.00";
            txtMoisture_Patla.Text = "0.00";
            txtMoisture_Sarna.Text = "0.00";

            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";

            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";

            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";

            txtDMR_CASH_AMT.Text = "0.00";
            txtDMR_LOAN_AMT.Text = "0.00";

            txtTotalAmount.Text = "0.00";
            txtOutstandingLoan.Text = "0.00";

            txt_DMRCASH_PAID.Text = "0.00";
            txt_DMRKIND_PAID.Text = "0.00";

            txtJilaSahakariBankLoan.Text = "0.00";
            txtNetPayment.Text = "0.00";

            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtFarmerMobNo.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";

            lblCreditBookNo.Text = "";


            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";

            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";

            txtOBags.Text = "0";
            txtnbags.Text = "0";

            txtTotalTokenShesh.Text = "0.00";


            cmbFarmerVillage.DataSource = null;

            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";


            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";

            pictureBox1.Image = null;


            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();

        }

        private void disableControls()
        {
            // Locks every entry field and the Save button, including the quantity, moisture, loan
            // and bag inputs.
            cmbParcheeNo.Enabled = false;
            cmbVillage.Enabled = false;
            txtFarmerCodeDigit.Enabled = false;
            txtPaddyMota.Enabled = false;
            txtPaddyPatla.Enabled = false;
            txtPaddySarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtAmountAgainstCredit.Enabled = false;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = false;
            txtDMR_CASH_AMT.Enabled = false;
            txtDMR_LOAN_AMT.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            btnSave.Enabled = false;
            txtTaulPatrakNo.Enabled = false;
            cmbFarmerVillage.Enabled = false;
            txtFarmerMobNo.Enabled = false;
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

            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;


        }

        private void enableControls()
        {
            // Turns the entry fields back on, but leaves txtHDPEBags disabled. It does not touch
            // cmbVillage, txtFarmerCodeDigit or the paddy quantity and moisture boxes, which stay
            // in whatever state they were in.
            cmbParcheeNo.Enabled = true;

            txtBagsMota.Enabled = true;
            txtBagsPatla.Enabled = true;
            txtBagsSarna.Enabled = true;
            txtAmountAgainstCredit.Enabled = true;
            txtAmountAgainstJilaSahakariBankCredit.Enabled = true;
            txtDMR_CASH_AMT.Enabled = true;
            txtDMR_LOAN_AMT.Enabled = true;
            txtNewBags.Enabled = true;
            txtOldBags.Enabled = true;
            btnSave.Enabled = true;
            txtTaulPatrakNo.Enabled = true;
            cmbFarmerVillage.Enabled = true;
            txtFarmerMobNo.Enabled = true;
            txtHDPEBags.Enabled = false;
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

        public void loadTokenNumbers()
        {
           
            string constrExp = "";

            //while finding for Token
            //criteria should be 
            // for before paddy start date
            //for those tokens whose token date is greater than paddystartdate 
            //OR
            //tokendate == today's date

            //find token date

            DateTime firstDate = DateTime.Now.Date;

            string date = firstDate.ToString("dd");
            string month = firstDate.ToString("MM");
            string year = firstDate.ToString("yyyy");

            if (DateTime.Today < Convert.ToDateTime(GlobalValue.getPaddyStartDate))
            {
                constrExp = " where operation <> '3' order by TokenNo";
            }
            else if (DateTime.Now.Date >= Convert.ToDateTime(GlobalValue.getPaddyStartDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))
            {

                constrExp = " where operation <> '3' and TokenDate= #" + firstDate.ToString("MM/dd/yyyy") + "#   order by TokenNo";
      
            }

            // Copies dtFarmerToken into a new DataSet and binds its first table, so the
            // placeholder row added below goes into the copy and not into dtFarmerToken itself.
            // getValuesOfReceiptOfPaddyOnline still reads dtFarmerToken.Rows[0].
            DataSet merge1 = new DataSet();
            
            merge1.Merge(dtFarmerToken);

            cmbParcheeNo.DisplayMember = "TokenNo";
            cmbParcheeNo.ValueMember = "TokenNo";

            if (merge1 != null && merge1.Tables[0].Rows.Count > 0)
            {
                // Inserts an empty row at index 0 and sets its TokenNo to the placeholder text, so
                // the combo box opens on a prompt instead of a real token.
                DataRow dataRow7 = merge1.Tables[0].NewRow();
                merge1.Tables[0].Rows.InsertAt(dataRow7, 0);
                dataRow7["TokenNo"] = "--चुनिये--";

                cmbParcheeNo.DataSource = merge1.Tables[0];
 
                // Before the token combo gets focus, resets the farmer details and message flag,
                // clears the form, disables the New button, unbinds the farmer list and shows a
                // fresh receipt number.
                mesgOfFarmerDetailsDisplayed = false;
                clearText();
                btnNew.Enabled = false;

                cmbFarmerCode.DataSource = null;
                lblRecptNo.Text = generateNewReceiptNo();

                txtFarmerCodeDigit.Enabled = true;
                cmbParcheeNo.Enabled = true;
                cmbParcheeNo.Focus();
            }
            else
            {
                // Shown in Hindi when no token rows exist, telling the user that no token has been
                // made for paddy sale on today's date.
                MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");
            }

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Resets the form first. The token search is only opened up while today is on or
            // before getPaddyLastDate, which is compared here directly as a DateTime. The token
            // label gets the same PC ID and kmsInitial prefix that receipt numbers use.
            mesgOfFarmerDetailsDisplayed = false;
            clearText();
            btnNew.Enabled = false;
            cmbFarmerCode.DataSource = null;

            if (DateTime.Today <= GlobalValue.getPaddyLastDate)
            {
                lblTokenNo.Text = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial;

                txtTokenSearch.ReadOnly = false;
                btnTokenSearch.Enabled = true;
            }
            else
            {
                // After the last purchase date, the search box and button are not enabled, so no
                // new token can be looked up.
                MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
            }


        }

        public bool chkCreditLimitForLinkingPurchase()
        {
            //if paddy qty sold to us >credit limit
            //display mesg
            //clear fields
            //set focus in paddymota
            if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                // Applies only in the window after getPaddyLastDate, up to and including
                // getLinkingEnDDate; outside it the method returns true without checking anything.
                // Inside the window, the net payment is forced to "0.00", which makes
                // getValuesOfReceiptOfPaddyOnline record ChequeIssued "N" and ModeOfPayment
                // "LOAN".
                txtNetPayment.Text = "0.00";
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));

                // The sum of the three paddy amounts, kept in the shared totAmt, may not be more
                // than the society loan outstanding plus the bank loan. When it is, the
                // quantities, totals and recoveries are cleared, focus moves to the mota quantity
                // and the method returns false.
                if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                {
                    MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtPaddyPatla.Text = "0.00";
                    txtPaddySarna.Text = "0.00";
                    txtTotalAmount.Text = "0.00";
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtNewBags.Text = "0";
                    txtPaddyMota.Focus();
                    return false;
                }
                else if (Math.Round(Convert.ToDouble(txtTotalAmount.Text), 2) == Math.Round(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text), 2))
                    return true;
                else
                {
                    // Reached when the total amount, rounded to two decimals, differs from the two
                    // loan recoveries added together. For example, a total of 4000.00 passes with
                    // 3000 + 1000 but fails with 3000 + 900. Only the recovery boxes are cleared.
                    MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtAmountAgainstCredit.Focus();
                    return false;
                }
            }
            else
                return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close runs the form's closing events before it disposes the form, while
            // btnClose_Click calls Dispose directly and does not raise those closing events.
            this.Close();
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void txtPaddyMota_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each of these KeyPress handlers hands the key event to the same
            // Data.NumChkClass.Numcheck routine, so all of these boxes share one input rule.
            Data.NumChkClass.Numcheck(e);
        }
        private void txtPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPaddySarna_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtAmountAgainstCredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }



        private void txtNoOfBagsUsed_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPaddyMota_Leave(object sender, EventArgs e)
        {
            // A blank box becomes "0.00" and value stays 0. Any other entry is parsed and
            // rewritten with two decimals, so "120" becomes "120.00". The amount below is computed
            // from value, not re-read from the box.
            double value = 0;
            if (txtPaddyMota.Text == "")
                txtPaddyMota.Text = "0.00";
            else
            {
                value = Convert.ToDouble(txtPaddyMota.Text);
                txtPaddyMota.Text = Convert.ToString(value.ToString("0.00"));
            }

            double tempTokenMota = 0;

            // The quantity may not be more than what is left on the farmer's token in
            // txtTotalTokenShesh. When it is, only the quantity box is reset.
            if (Convert.ToDouble(txtPaddyMota.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");

                txtPaddyMota.Text = "0.00";

            }
            else
            {
                // Amount is quantity times the mota MSP rate from findPrice, so 120 at a rate of
                // 20 gives "2400.00".
                txtAmountMota.Text = Convert.ToDouble(value * findPrice(paddyMota)).ToString("0.00");


                // The quantity must fit whole 40 kg bags. If not, the quantity, amount and bags
                // are cleared and the total is worked out again.
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(value)))
                {
                    MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtAmountMota.Text = "0.00";
                    txtBagsMota.Text = "0";
                    calTotalAmount();
                }
                else
                {
                    // After the bag count is filled, calTotalAmount runs so that the total
                    // includes the new mota amount before the loan limit below is checked.
                    txtBagsMota.Text = Convert.ToString(calulateBags(value));
                    calTotalAmount();

                    //check for credit limit
                    //and clear fields and set focus
                    if (DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                    {
                        // Repeats the loan-limit part of chkCreditLimitForLinkingPurchase as soon
                        // as the quantity is entered. It also clears the mota amount and bag
                        // count, but it does not return, so the rakba check below still runs.
                        txtNetPayment.Text = "0.00";

                        totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));

                        if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + Convert.ToDouble(txtJilaSahakariBankLoan.Text)))
                        {
                            MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            txtPaddyMota.Text = "0.00";
                            txtAmountMota.Text = "0.00";
                            txtBagsMota.Text = "0";
                            txtTotalAmount.Text = "0.00";
                            txtAmountAgainstCredit.Text = "0.00";
                            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                            txtNewBags.Text = "0";
                            txtPaddyMota.Focus();
                        }

                    }

                    // calculateTotalPaddyQuantity runs before paddyQty is passed to
                    // comparePaddySellingWithRakba.
                    calculateTotalPaddyQuantity();
                    // bagsMesgDisplayed stops the warning from being shown again on each later
                    // Leave while the quantity still fails. A passing check resets the flag, so
                    // the next failure warns again.
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty) && !bagsMesgDisplayed)
                    {
                        MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                        bagsMesgDisplayed = true;
                        txtPaddyMota.Focus();
                    }
                    else
                        bagsMesgDisplayed = false;
                }
            }

        }


    }

}

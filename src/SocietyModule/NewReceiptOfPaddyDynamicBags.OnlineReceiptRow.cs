/*
 * Handles the paddy receipt entry form. It collects the entered receipt into a one-row DataTable
 * and fills the shared loan, mobile-number and cheque objects. It also looks up support prices,
 * adds to stock, and resets, locks or unlocks the entry controls. Work starts in loadTokenNumbers
 * or btnNew_Click, which clear the form and prepare the token or receipt number; the mota quantity
 * box's Leave handler then prices the paddy and runs the token, bag, loan and area checks in turn.
 * State passes through form fields such as chkLoan, totAmt and bagsMesgDisplayed, and through the
 * ROPObj, srcFarmerLoanObj, fmObj, stkObj and chequeObj objects. Most methods parse numbers
 * straight from text boxes, which clearText seeds with "0" or "0.00".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Data;
using CrystalDecisions.Windows.Forms;

using System.Net.NetworkInformation;
using System.Management;
namespace SocietyModule
{
    public partial class NewReceiptOfPaddyDynamicBags : Form
    {
        #region data table object related to table receipt of paddy

        /// <summary>
        /// Builds a one-row DataTable named "Society" and fills that row from the form's controls,
        /// GlobalValue and dtFarmerToken. Its columns are named after ROPObj.Fields entries plus
        /// userid, datetimestamp and opration. Only DateOfReceipt and datetimestamp are typed
        /// DateTime; every other column is a string, so box contents are stored as typed. As a side
        /// effect, chkLoan may be set to "TOTALLY IN LOAN".
        /// </summary>
        private DataTable getValuesOfReceiptOfPaddyOnline()
        {
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            // Column order here fixes the table's column order; the values below are assigned by
            // column name, so their order does not matter.
            dt.Columns.Add(ROPObj.Fields.ReceiveNo.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.FarmerCode.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.DateOfReceipt.ToString(), typeof(DateTime));
            dt.Columns.Add(ROPObj.Fields.PaddyMotaW.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.PaddyMotaRs.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.PaddyPatlaW.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.PaddyPatlaRs.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.PaddySarnaW.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.PaddySarnaRs.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.BagsMota.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.BagsPatla.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.BagsSarna.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.TotalAmount.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.AmountAgainCredit.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.NetPayment.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.NewBags.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.OldBags.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.HDPEBags.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.JuteBags.ToString(), typeof(string));
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(DateTime));
            dt.Columns.Add("opration", typeof(string));
            dt.Columns.Add(ROPObj.Fields.SocietyCode.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Locked.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.District_ID.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Transferred.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.ChequeIssued.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.ParcheeStatus.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.TaulPatrakNo.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.InternetUpload.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.JuteBagsOld.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.PDSBags.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.ModeOfPayment.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.FarmerName.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.TokenNo.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.VlocationCode.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Year_1213.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Year_1314.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Year_1415.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Year_1516.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Year_1617.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.MillerOnceUsed.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Moisture_MotaW.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Moisture_PatlaW.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.Moisture_SarnaW.ToString(), typeof(string));

            dt.Columns.Add(ROPObj.Fields.DMR_CASH_AMT.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.DMR_LOAN_AMT.ToString(), typeof(string));

            dt.Columns.Add(ROPObj.Fields.PaddyType.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.LoanSociety.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.LoanJilaSahakariBank.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.HDPECurrentNew.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.HDPECurrentOLD.ToString(), typeof(string));


            dt.Columns.Add(ROPObj.Fields.SubPaddyType.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.JUTELAST2YR.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.JUTELAST3YR.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.HDPELAST2YR.ToString(), typeof(string));
            dt.Columns.Add(ROPObj.Fields.HDPEUSEDLAST2YR.ToString(), typeof(string));
           
            DataRow row = dt.NewRow();

            row = dt.NewRow();
            // cmbFarmerCode.SelectedValue must be set, or ToString throws; FarmerName further down
            // comes from the same combo's display text.
            row[ROPObj.Fields.FarmerCode.ToString()] = cmbFarmerCode.SelectedValue.ToString();
            // The number is generated again rather than read from lblRecptNo; generateNewReceiptNo
            // gives the same text while the PC ID and kmsInitial stay the same, so it matches the
            // label.
            row[ROPObj.Fields.ReceiveNo.ToString()] = generateNewReceiptNo();
            row[ROPObj.Fields.PaddyMotaW.ToString()] = txtPaddyMota.Text.ToString();
            row[ROPObj.Fields.PaddyMotaRs.ToString()] = txtAmountMota.Text.ToString();
            row[ROPObj.Fields.PaddyPatlaW.ToString()] = txtPaddyPatla.Text.ToString();
            row[ROPObj.Fields.PaddyPatlaRs.ToString()] = txtAmountPatla.Text.ToString();
            row[ROPObj.Fields.PaddySarnaW.ToString()] = txtPaddySarna.Text.ToString();
            row[ROPObj.Fields.PaddySarnaRs.ToString()] = txtAmountSarna.Text.ToString();
            row[ROPObj.Fields.BagsMota.ToString()] = txtBagsMota.Text.ToString();
            row[ROPObj.Fields.BagsPatla.ToString()] = txtBagsPatla.Text.ToString();
            row[ROPObj.Fields.BagsSarna.ToString()] = txtBagsSarna.Text.ToString();
            row[ROPObj.Fields.TotalAmount.ToString()] = txtTotalAmount.Text.ToString();
            row[ROPObj.Fields.AmountAgainCredit.ToString()] = Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text)).ToString();
            row[ROPObj.Fields.NetPayment.ToString()] = txtNetPayment.Text.ToString();
            row[ROPObj.Fields.NewBags.ToString()] = txtNewBags.Text.ToString();
            row[ROPObj.Fields.OldBags.ToString()] = txtOldBags.Text.ToString();
            // The HDPE box goes into HDPEBags when rdKisan is checked and into Year_1314 when
            // rdSociety is checked; the other column gets "0", and with neither checked both get
            // "0".
            if (rdKisan.Checked)
                row[ROPObj.Fields.HDPEBags.ToString()] = txtHDPEBags.Text.ToString();
            else
                row[ROPObj.Fields.HDPEBags.ToString()] = "0";

            // JuteBags is the sum of four jute boxes parsed as Int16, e.g. 10 + 5 + 0 + 3 gives
            // "18". Any box that is empty, holds a decimal or exceeds 32767 makes Convert.ToInt16
            // throw.
            row[ROPObj.Fields.JuteBags.ToString()] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + Convert.ToInt16(txtJutePrev2.Text) + Convert.ToInt16(txtjutePrev3.Text));
            row["userid"] = "RECEIPTFORM";
            // The column is DateTime, so the string form of the current time is converted back to
            // a DateTime when it is stored in the row.
            row["datetimestamp"] = System.DateTime.Now.ToString();
            // The society ID is padded to six digits, e.g. 123 becomes "000123"; the loan object
            // uses the same format.
            row[ROPObj.Fields.SocietyCode.ToString()] = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            row[ROPObj.Fields.Locked.ToString()] = "";
            row[ROPObj.Fields.District_ID.ToString()] = GlobalValue.getDISTID;
            row[ROPObj.Fields.Transferred.ToString()] = "";
            // The receipt date comes from the first row of dtFarmerToken, so that table must hold
            // at least one row here.
            row[ROPObj.Fields.DateOfReceipt.ToString()] = dtFarmerToken.Rows[0]["TokenDate"].ToString();
            row[ROPObj.Fields.ParcheeStatus.ToString()] = "";
            // When net payment is zero, ChequeIssued becomes "N" and chkLoan is set, which forces
            // the payment mode below to "LOAN".
            if (Convert.ToDouble(txtNetPayment.Text.ToString()) == 0)
            {
                row[ROPObj.Fields.ChequeIssued.ToString()] = "N";
                chkLoan = "TOTALLY IN LOAN";
            }
            else
                row[ROPObj.Fields.ChequeIssued.ToString()] = "";


            row["opration"] = "Save";
            row[ROPObj.Fields.TaulPatrakNo.ToString()] = txtTaulPatrakNo.Text;
            row[ROPObj.Fields.InternetUpload.ToString()] = "2";
            row[ROPObj.Fields.JuteBagsOld.ToString()] = txtJUTEOLDBags.Text.ToString();
            row[ROPObj.Fields.PDSBags.ToString()] = txtPDSBags.Text.ToString();
            // chkLoan is a form field read after the net-payment check. If it does not match and
            // neither rdCheque nor rdBankScroll is checked, ModeOfPayment is left unset in the
            // row.
            if (chkLoan.Equals("TOTALLY IN LOAN"))
            {
                row[ROPObj.Fields.ModeOfPayment.ToString()] = "LOAN";
            }
            else
            {
                if (rdCheque.Checked)
                    row[ROPObj.Fields.ModeOfPayment.ToString()] = "Cheque";
                else if (rdBankScroll.Checked)
                    row[ROPObj.Fields.ModeOfPayment.ToString()] = "ONLINEPAYMENT";
            }

            // The farmer name is the combo's display text, trimmed.
            row[ROPObj.Fields.FarmerName.ToString()] = cmbFarmerCode.Text.ToString().Trim();
            // Display and value members are both TokenNo, so this is the selected token text; with
            // the placeholder row selected it is the placeholder string.
            row[ROPObj.Fields.TokenNo.ToString()] = cmbParcheeNo.SelectedValue.ToString();
            row[ROPObj.Fields.VlocationCode.ToString()] = "";
            row[ROPObj.Fields.Year_1213.ToString()] = txtJute1213.Text.ToString();
            if (rdSociety.Checked)
                row[ROPObj.Fields.Year_1314.ToString()] = txtHDPEBags.Text.ToString();
            else
                row[ROPObj.Fields.Year_1314.ToString()]  = "0";
            row[ROPObj.Fields.Year_1415.ToString()] = txtJute1415.Text.ToString();
            row[ROPObj.Fields.Year_1516.ToString()] = txtJute1516.Text.ToString();
            row[ROPObj.Fields.Year_1617.ToString()] = txtJute1617.Text.ToString();
            row[ROPObj.Fields.MillerOnceUsed.ToString()] = txtJuteMillBags.Text.ToString();
            row[ROPObj.Fields.Moisture_MotaW.ToString()] = txtMoisture_Mota.Text.ToString();
            row[ROPObj.Fields.Moisture_PatlaW.ToString()] = txtMoisture_Patla.Text.ToString();
            row[ROPObj.Fields.Moisture_SarnaW.ToString()] = txtMoisture_Sarna.Text.ToString();
            row[ROPObj.Fields.DMR_CASH_AMT.ToString()] = txtDMR_CASH_AMT.Text;
            row[ROPObj.Fields.DMR_LOAN_AMT.ToString()] = txtDMR_LOAN_AMT.Text;
            // Paddy type is stored as "1", "3" or "6" for rdMota, rdPatla or rdSarna; with none
            // checked the column stays unset.
            if (rdMota.Checked)
                row[ROPObj.Fields.PaddyType.ToString()] = "1";
            else if(rdPatla.Checked)
                row[ROPObj.Fields.PaddyType.ToString()] = "3";
            else if(rdSarna.Checked)
                row[ROPObj.Fields.PaddyType.ToString()] = "6";
            row[ROPObj.Fields.LoanSociety.ToString()] = txtAmountAgainstCredit.Text.ToString();
            row[ROPObj.Fields.LoanJilaSahakariBank.ToString()] = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            row[ROPObj.Fields.HDPECurrentNew.ToString()] = txtHDPENew.Text.ToString();
            row[ROPObj.Fields.HDPECurrentOLD.ToString()] = txtHDPEOLD.Text.ToString();
            // cmbPaddyType.SelectedValue must be set, or ToString throws.
            row[ROPObj.Fields.SubPaddyType.ToString()] = cmbPaddyType.SelectedValue.ToString();
            row[ROPObj.Fields.JUTELAST2YR.ToString()] = txtJutePrev2.Text.ToString();
            row[ROPObj.Fields.JUTELAST3YR.ToString()] = txtjutePrev3.Text.ToString();

            row[ROPObj.Fields.HDPELAST2YR.ToString()] = txtHDPEPrev2.Text.ToString();
            row[ROPObj.Fields.HDPEUSEDLAST2YR.ToString()] = txtHDPEOLDPrev2.Text.ToString();


            // The row joins the table only after every field is set, so the caller always gets a
            // table holding exactly this one row.
            dt.Rows.Add(row);

            return dt;
        }
        #endregion

        #region method for getting source file

        /// <summary>
        /// Fills the shared srcFarmerLoanObj with this receipt's society and district bank loan
        /// amounts; nothing is saved here. Receipt number, user, operation, society code and upload
        /// flag match the values written into the receipt row.
        /// </summary>
        private void getValuesOfSourceFarmerLoan()
        {
            srcFarmerLoanObj.ReceiveNo =generateNewReceiptNo();
            srcFarmerLoanObj.FarmerCode =cmbFarmerCode.SelectedValue.ToString();
            srcFarmerLoanObj.LoanSociety = txtAmountAgainstCredit.Text.ToString();
            srcFarmerLoanObj.LoanJilaSahakariBank = txtAmountAgainstJilaSahakariBankCredit.Text.ToString();
            srcFarmerLoanObj.User_ID = "RECEIPTFORM";
            srcFarmerLoanObj.DateTimeStamp = System.DateTime.Now.ToString();
            srcFarmerLoanObj.Operation = "Save";
            srcFarmerLoanObj.SocietyCode = Convert.ToInt32(GlobalValue.getSocietyID).ToString("000000");
            srcFarmerLoanObj.Locked = "";
            srcFarmerLoanObj.District_ID = GlobalValue.getDISTID;
            srcFarmerLoanObj.Transferred = "";
            srcFarmerLoanObj.InternetUpload = "2";

        }

        #endregion

        #region method for getting farmer mobile

        /// <summary>
        /// Fills the shared fmObj with the farmer code and mobile number as an "Insert" operation,
        /// without saving it. Unlike the receipt row, the farmer code here comes from
        /// txtFarmerCode, not from cmbFarmerCode.
        /// </summary>
        private void getValuesForFarmerMobileNo()
        {
            fmObj.FarmerCode = txtFarmerCode.Text;
            fmObj.MobileNo = txtFarmerMobNo.Text;
            fmObj.UserID = "RECEIPTOFPADDY";
            fmObj.Operation = "Insert";
            fmObj.Datetimestamp = System.DateTime.Now.ToString();
            fmObj.Locked = "";
            fmObj.Transferred = "";
        }

        #endregion

        #region method for find price

        /// <summary>
        /// Turns the enum's numeric value (ToString("d")) into two digits; "01", "02" and "03"
        /// select the MOTA, PATLA and SARNA prices from GlobalValue, and any other value returns
        /// 0.00. For example, an enum value of 2 becomes "02" and yields getMSPPATLA as a double.
        /// </summary>
        public double findPrice(CommonTasks.PaddyType ptype)
        {
            double dbl = 0.00;
            string str = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (str.Equals("01"))
            {
                dbl = Convert.ToDouble(GlobalValue.getMSPMOTA);
            }
            if (str.Equals("02"))
            {
                dbl = Convert.ToDouble(GlobalValue.getMSPPATLA);
            }
            if (str.Equals("03"))
            {
                dbl = Convert.ToDouble(GlobalValue.getMSPSARNA);
            }
            return dbl;
        }

        /// <summary>
        /// Returns 0.00 for every paddy type.
        /// </summary>
        public double findBonusPrice(CommonTasks.PaddyType ptype)
        {
            double dbl = 0.00;
            string str = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            dbl = 0.00;
            return dbl;
        }

        /// <summary>
        /// Uses the same type-to-price mapping as findPrice but returns text with two decimals,
        /// e.g. a price of 2000 gives "2000.00"; an unknown type gives an empty string.
        /// </summary>
        private string getPriceInLabel(CommonTasks.PaddyType ptype)
        {
            string label = "";
            string str = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            if (str.Equals("01"))
                label = Convert.ToSingle(GlobalValue.getMSPMOTA).ToString("0.00");
            if (str.Equals("02"))
                label= Convert.ToSingle(GlobalValue.getMSPPATLA).ToString("0.00");
            if (str.Equals("03"))
                label=Convert.ToSingle(GlobalValue.getMSPSARNA).ToString("0.00");
            return label;
        }

        #endregion

        #region method for update stock

        /// <summary>
        /// Uses the paddy type's two-digit code as the commodity ID. select() loads the record and
        /// sets found; only when found is value added to CurrentStock and written back with
        /// update(). With no record, nothing changes. Example: "120.5" plus 40 gives "160.5", and a
        /// negative value lowers the stock.
        /// </summary>
        public void updateStock_Add(CommonTasks.PaddyType ptype, double value)
        {
            stkObj.Commodity_ID = Convert.ToInt32(ptype.ToString("d")).ToString("00");
            stkObj.select();
            if (stkObj.found)
            {
                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                stkObj.update();
            }
        }

        #endregion

       
        #region Generating New bags Receipt No

        /// <summary>
        /// Returns "RP" + PC ID + kmsInitial + "00001"; the result depends only on those two global
        /// values. loadTokenNumbers, getValuesOfReceiptOfPaddyOnline and
        /// getValuesOfSourceFarmerLoan all call it.
        /// </summary>
        public string generateNewReceiptNo()
        {

            string getNewReceiptNo = "";

            getNewReceiptNo = "RP" + GlobalValue.getPCID + CommonTasks.kmsInitial + ("00001");

            return getNewReceiptNo;

        }

        #endregion

        #region Generating Check ID

        /// <summary>
        /// Sets chequeObj.ChequeNo to the society ID followed by a five-digit running number one
        /// higher than the last cheque ID. Rows come ordered by chequeid and the last row is taken.
        /// With a six-character prefix, "12345600041" yields 41 and the new number "12345600042".
        /// With no rows the number starts at "00001".
        /// </summary>
        public void getCheckID()
        {
            string whr = " order by chequeid";
            DataSet dataSetCheckID = chequeObj.selectAll(whr);

            if (dataSetCheckID.Tables[0].Rows.Count > 0)
            {
                DataRow row;
                row = dataSetCheckID.Tables[0].Rows[dataSetCheckID.Tables[0].Rows.Count - 1];

                string str1 = row["chequeid"].ToString();

                // The running number is everything from position 6 on. Substring throws if the ID
                // is shorter than six characters, and Convert.ToInt16 throws on non-digits or
                // values above 32767.
                int chklenth = Convert.ToInt16(str1.Substring(6));

                int chkcode = chklenth + 1;

                chequeObj.ChequeNo = GlobalValue.getSocietyID + (chkcode).ToString("00000");
            }
            else
            {
                chequeObj.ChequeNo = GlobalValue.getSocietyID + "00001";
            }
        }
       #endregion

        
        #region Clear Text box

        /// <summary>
        /// Returns the entry form to its blank state. It unchecks the option buttons and disables
        /// the quantity and moisture boxes. Numeric boxes get "0.00" or "0" so the Convert calls
        /// elsewhere can parse them. cmbFarmerVillage and dataGridView1 are unbound, and the bag
        /// grids and picture are cleared.
        /// </summary>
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
            // This is the same placeholder text that loadTokenNumbers puts at the top of the token
            // list.
            cmbFarmerCode.Text = "--चुनिये--";
            txtFarmerCodeDigit.Text = "";
            txtFarmerCode.Text = "";
            lblAadharNo.Text = "";
            txtFatherHusbandName.Text = "";
            txtTotalRakba.Text ="";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            txtTotalPaddySold.Text = "0.00";
            txtTaulPatrakNo.Text = "";
            txtPaddyMota.Text ="0.00";
            txtPaddyPatla.Text   ="0.00";
            txtPaddySarna.Text  = "0.00";
            txtMoisture_Mota.Text  = "0.00";
            txtMoisture_Patla.Text   = "0.00";
            txtMoisture_Sarna.Text  = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.Text ="0.00";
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

            //Year wise jute bags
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
            // The grid is unbound before its rows and columns are cleared, because DataGridView
            // refuses Rows.Clear while it has a DataSource.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Clear();
        }
        #endregion
        
        #region Disable Set Of Controls

        /// <summary>
        /// Locks the entry boxes and btnSave so nothing can be typed or saved; enableControls
        /// reverses most of this.
        /// </summary>
        private void disableControls()
        {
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
        #endregion

        #region Enable Set Of Controls

        /// <summary>
        /// Unlocks the bag, loan, DMR, token, village and Save controls. It does not touch the
        /// quantity, moisture, cmbVillage or txtFarmerCodeDigit boxes that disableControls locks.
        /// </summary>
        private void enableControls()
        {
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

            // txtHDPEBags stays disabled while the boxes around it are enabled.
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
            txtjutePrev3.Enabled =true;

            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Fills the token combo from dtFarmerToken and prepares a new receipt. When rows exist, it
        /// adds a placeholder entry, resets the form, shows the receipt number and moves focus to
        /// the token combo; with no rows it only shows a message.
        /// </summary>
        public void loadTokenNumbers()
        {
            string condition = "";
            DateTime dStart = System.DateTime.Now.Date;
            string dateVal = dStart.ToString("dd");
            string monthVal = dStart.ToString("MM");
            string yearVal = dStart.ToString("yyyy");

            // Before the season start date, the condition only excludes operation '3'. Inside the
            // season, it also limits TokenDate to today, written MM/dd/yyyy between # marks as an
            // OLE DB date literal. After the last date it stays empty.
            if (System.DateTime.Today < Convert.ToDateTime(GlobalValue.getPaddyStartDate))
            {
                condition = " where operation <> '3' order by TokenNo";
            }
            else if (System.DateTime.Now.Date >= Convert.ToDateTime(GlobalValue.getPaddyStartDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getPaddyLastDate))
            {
                condition = " where operation <> '3' and TokenDate= #" + dStart.ToString("MM/dd/yyyy") + "#   order by TokenNo";
            }

            DataSet dataSetTokenNo = new DataSet();

            // Merging puts a copy of dtFarmerToken into a new DataSet, so the placeholder row
            // added below goes into the dataset's table, not into dtFarmerToken.
            dataSetTokenNo.Merge(dtFarmerToken);

            cmbParcheeNo.DisplayMember = CommonTasks.Fields.TokenNo.ToString();
            cmbParcheeNo.ValueMember = CommonTasks.Fields.TokenNo.ToString();

            if (dataSetTokenNo != null && dataSetTokenNo.Tables[0].Rows.Count > 0)
            {
                // A blank row goes in at index 0 with only TokenNo filled with the placeholder, so
                // the combo opens on a prompt rather than on a real token.
                DataRow dRow = dataSetTokenNo.Tables[0].NewRow();
                dataSetTokenNo.Tables[0].Rows.InsertAt(dRow, 0);
                dRow[CommonTasks.Fields.TokenNo.ToString()] = "--चुनिये--";
                cmbParcheeNo.DataSource = dataSetTokenNo.Tables[0];
                // Repeats the reset that btnNew_Click performs, then shows the receipt number that
                // the saved row will carry and enables token selection.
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
                // Shown when dtFarmerToken has no rows; in that case the form is not cleared.
                System.Windows.Forms.MessageBox.Show("आज दिनांक का टोकन धान विक्र्य के लिये नही बनाया गया हैं ।");
            }
        }
        
        #region click event for new button to start entry menu

        /// <summary>
        /// Starts a new entry. It resets the message flag and the form, disables New and unbinds
        /// the farmer combo. If today is not past the last purchase date, it shows the token prefix
        /// "TK" + PC ID + kmsInitial and opens token search; otherwise it only shows a message.
        /// Here getPaddyLastDate is compared as a DateTime directly.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
            clearText();
            btnNew.Enabled = false;
            cmbFarmerCode.DataSource = null;
            if (System.DateTime.Today <= GlobalValue.getPaddyLastDate)
            {
                lblTokenNo.Text = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial;
                txtTokenSearch.ReadOnly = false;
                btnTokenSearch.Enabled = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                cmbFarmerCode.DataSource = null;
            }
        }

        #endregion
        
        #region method for checking linking date

        /// <summary>
        /// Outside the linking period (after the last purchase date, up to the linking end date) it
        /// returns true at once. Inside it, net payment is forced to 0.00 and the form field totAmt
        /// becomes the sum of the three paddy amounts. If totAmt exceeds the society loan plus the
        /// district bank loan, the quantities and loan boxes are cleared and false is returned.
        /// Otherwise the total must equal the two credit boxes, rounded to two decimals.
        /// </summary>
        public bool chkCreditLimitForLinkingPurchase()
        {
            if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
            {
                txtNetPayment.Text = "0.00";
                totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));

                if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + (Convert.ToDouble(txtJilaSahakariBankLoan.Text))))
                {
                    System.Windows.Forms.MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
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
                else if (Math.Round(Convert.ToDouble(txtTotalAmount.Text), 2) == Math.Round(Convert.ToDouble(Convert.ToDouble(txtAmountAgainstCredit.Text) + (Convert.ToDouble(txtAmountAgainstJilaSahakariBankCredit.Text))), 2))
                    return true;
                else
                {
                    System.Windows.Forms.MessageBox.Show("वसूली गई लोन की राशि कुल खरीदी जा रही धान की राशि के बराबर नहीं है । कृपया लोन की सही राशि टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                    txtAmountAgainstCredit.Text = "0.00";
                    txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
                    txtAmountAgainstCredit.Focus();
                    return false;
                }
            }
            else
                return true;
        }
        #endregion


        #region Cancel Click to close the scridn
        /// <summary>
        /// Close runs the form's normal closing sequence, including its closing events;
        /// btnClose_Click calls Dispose directly instead.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region Close Button Click to close the window
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }
        #endregion

        #region Event of integer numeric keypress in required no of text box
        /// <summary>
        /// Each key-press handler in this region passes its event to Data.NumChkClass.Numcheck, so
        /// all these boxes share one keystroke filter.
        /// </summary>
        private void txtPaddyMota_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPaddyPatla_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtPaddySarna_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtAmountAgainstCredit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtNoOfBagsUsed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

     
        #endregion

        #region Leave Event of Quatity text Box
        /// <summary>
        /// Runs when focus leaves the mota quantity box. It normalises the value, then checks it
        /// against the token balance, the 40 kg bag rule, the loan limit in the linking period and
        /// the farmer's area, in that order. Amount and bag count are recomputed along the way
        /// through findPrice, calulateBags and calTotalAmount.
        /// </summary>
        private void txtPaddyMota_Leave(object sender, System.EventArgs e)
        {
            double paddyQnty = 0.00;

            if (txtPaddyMota.Text == "")
                txtPaddyMota.Text = "0.00";
            else
            {
                paddyQnty = Convert.ToDouble(txtPaddyMota.Text);
                txtPaddyMota.Text = Convert.ToString(paddyQnty.ToString("0.00"));
            }

                          
            double balanceTokenQty = 0.00;
            // A quantity above txtTotalTokenShesh shows a message and zeroes the box, without
            // recomputing the amount, the bags or the total.
            if (Convert.ToDouble(txtPaddyMota.Text) > Convert.ToDouble(txtTotalTokenShesh.Text))
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के टोकन में प्राप्ति हेतु शेष धान से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                txtPaddyMota.Text = "0.00";
            }
            else
            {
                // The amount is quantity times the mota price, e.g. 10.00 at a price of 2000 gives
                // "20000.00".
                txtAmountMota.Text = Convert.ToDouble(paddyQnty * findPrice(paddyMota)).ToString("0.00");

                // Quantity must fit whole 40 kg bags; otherwise quantity, amount and bags are reset
                // to zero and the total is worked out again.
                if (!CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(paddyQnty)))
                {
                    System.Windows.Forms.MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtPaddyMota.Text = "0.00";
                    txtAmountMota.Text = "0.00";
                    txtBagsMota.Text = "0";
                    calTotalAmount();
                }
                else
                {
                    // The bag count is set only after the 40 kg check passes, and the total is
                    // recomputed afterwards.
                    txtBagsMota.Text = Convert.ToString(calulateBags(paddyQnty));
                    calTotalAmount();
                    // Applies the same loan limit as chkCreditLimitForLinkingPurchase right after
                    // the total is recomputed. On failure the mota fields and loan boxes are
                    // cleared, but execution still continues to the area check below.
                    if (System.DateTime.Today > Convert.ToDateTime(GlobalValue.getPaddyLastDate) && System.DateTime.Today <= Convert.ToDateTime(GlobalValue.getLinkingEnDDate))
                    {
                        txtNetPayment.Text = "0.00";
                        totAmt = Convert.ToDouble(Convert.ToDouble(txtAmountMota.Text) + Convert.ToDouble(txtAmountPatla.Text) + Convert.ToDouble(txtAmountSarna.Text));
                        if (totAmt > Convert.ToDouble(Convert.ToDouble(txtOutstandingLoan.Text) + (Convert.ToDouble(txtJilaSahakariBankLoan.Text))))
                        {
                            System.Windows.Forms.MessageBox.Show("खरीदी जा रही धान की राशि लोन राशि से ज्यादा है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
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
                    // calculateTotalPaddyQuantity is called before comparePaddySellingWithRakba,
                    // which is passed the paddyQty field rather than paddyQnty.
                    calculateTotalPaddyQuantity();
                    if (!comparePaddySellingWithRakba(txtFarmerCode.Text, paddyQty))
                    {
                        // bagsMesgDisplayed alternates on repeated failures: a failing leave with
                        // the flag clear shows the message, sets the flag and puts focus back in
                        // the box. The next failing leave clears the flag without a message. A
                        // passing check always clears it.
                        if (bagsMesgDisplayed == false)
                        {
                            System.Windows.Forms.MessageBox.Show("खरीदे जा रहे मोटे धान की मात्रा किसान के धान के रकबे तथा अधिया के रकबे के अनुपात से अधिक है । कृपया धान की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर ");
                            bagsMesgDisplayed = true;
                            txtPaddyMota.Focus();
                        }
                        else
                            bagsMesgDisplayed = false;
                    }
                    else
                        bagsMesgDisplayed = false;
                }
            }
        }
        #endregion
    }
}

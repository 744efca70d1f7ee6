/*
 * Runs the token-based paddy receipt form: it loads a farmer and token, works out how much of the
 * token is still open, sets the paddy variety and the jute bag source, checks numeric and moisture
 * input, and writes bonus cheque rows for a receipt. The token code reads Rows[0] of the shared
 * tables dtFarmer, dtFarmerToken and dtPCStatus, so each must already hold a row. The credit-book
 * area and the sold quantity are recomputed per village through socDetailObj and recptObj queries.
 * Bonus cheque IDs come from the highest stored ID before each insert, so fetching an ID and
 * inserting must alternate row by row. Both combo boxes bound here get a placeholder row at index
 * 0.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SocietyModule;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWise : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the farmer picked in cmbFarmerCode. On success it enables entry and moves to the
        /// weighing slip box. On failure it resets the combo so the failed code is not left
        /// selected.
        /// </summary>
        public void fillTokenFarmerData()
        {
            // Index 0 is the placeholder prompt row, so only a real farmer, at index 1 or higher,
            // triggers a lookup.
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                string strFarmerCode = cmbFarmerCode.SelectedValue.ToString();
                // The old details are cleared before the lookup, so a failed lookup leaves no data
                // from the previous farmer on screen.
                clearFarmerDetails();
                // The result is kept in the form field mesgOfFarmerDetailsDisplayed as well as
                // being used for the branch below.
                mesgOfFarmerDetailsDisplayed = this.FindFarmerDetails(strFarmerCode);
                if (mesgOfFarmerDetailsDisplayed == true)
                {
                    enableControls();
                    txtTaulPatrakNo.Focus();
                }
                else
                {
                    // SelectedIndex -1 clears the selection, and the placeholder text is then
                    // written so the box shows the prompt instead of going blank.
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    cmbFarmerCode.Focus();
                }
            }
        }
        /// <summary>
        /// Fills the token quantity boxes from dtFarmerToken and works out the token's open
        /// balance. If checkFarmerAck reports a stored acknowledgement for the farmer, it refuses
        /// and resets the form instead. Rows[0] of dtFarmer and dtFarmerToken must exist before
        /// this is called.
        /// </summary>
        public void fillTokenDetails()
        {
            // The four boxes are zeroed first, so the refusal branch leaves them at 0.00 rather
            // than showing the values of the previous token.
            this.txtTokenPaddyM.Text = "0.00";
            this.txtTokenPaddyP.Text = "0.00";
            this.txtTokenPaddyS.Text = "0.00";
            this.txtTotalTokenShesh.Text = "0.00";
            // The farmer code is read from dtFarmer here, while the combo below is set from
            // dtFarmerToken. Both tables are expected to describe the same farmer.
            if (checkFarmerAck(dtFarmer.Rows[0]["FarmerCode"].ToString()))
            {
                System.Windows.Forms.MessageBox.Show("किसान से धान नहीं बेचने का सहमति पत्र प्राप्त किया जा चुका है अत : किसान से धान प्राप्त नहीं किया जा सकता |", "सोसायटी सॉफ्टवेयर");
                // The refusal path disables the form, clears it and leaves only New active. This
                // forces a fresh start before another receipt can be taken.
                this.disableControls();
                this.clearText();
                this.btnNew.Enabled = true;
                this.btnNew.Focus();
                this.cmbFarmerCode.Enabled = false;
                cmbVillage.Text = "--चुनिये--";
                cmbFarmerCode.Text = "--चुनिये--";
                lblRecptNo.Text = "";
                // chkLoan is a form-level flag, and clearing it here stops a loan state from
                // carrying over to the next farmer.
                chkLoan = "";
            }
            else
            {
                this.txtTokenPaddyM.Text = dtFarmerToken.Rows[0]["PaddyMW"].ToString();
                this.txtTokenPaddyP.Text = dtFarmerToken.Rows[0]["PaddyPW"].ToString();
                this.txtTokenPaddyS.Text = dtFarmerToken.Rows[0]["PaddySW"].ToString();

                double dhanPralekh = 0;
                // Sums what has already been received against this token, taking the token number
                // from cmbParcheeNo.
                double dhanShesh = chkTokenSheshPaddy(cmbParcheeNo.SelectedValue.ToString());
                // Example: token weights 10, 5 and 0 with 8 already received give 10+5+0+0-8 =
                // 7.00. With nothing received, the plain total of 15.00 is shown.
                if (dhanShesh > 0)
                {
                    // dhanPralekh is added on both branches. The result is rounded to two decimal
                    // places before it is shown.
                    this.txtTotalTokenShesh.Text = Convert.ToString(Math.Round((Convert.ToDouble(this.txtTokenPaddyM.Text) + Convert.ToDouble(this.txtTokenPaddyP.Text) + Convert.ToDouble(this.txtTokenPaddyS.Text) + dhanPralekh) - dhanShesh, 2));
                }
                else
                {
                    this.txtTotalTokenShesh.Text = Convert.ToString(Math.Round((Convert.ToDouble(this.txtTokenPaddyM.Text) + Convert.ToDouble(this.txtTokenPaddyP.Text) + Convert.ToDouble(this.txtTokenPaddyS.Text) + dhanPralekh), 2));
                }
                // The village is selected first and fillFarmerNames then reloads the farmer list
                // for it. The farmer code is set last so that it is already present in the
                // reloaded list when it is selected.
                cmbVillage.SelectedValue = dtFarmer.Rows[0]["VLocationCode"].ToString();
                fillFarmerNames(cmbVillage.SelectedValue.ToString());
                cmbFarmerCode.SelectedValue = dtFarmerToken.Rows[0]["FarmerCode"].ToString();
            }
        }
        /// <summary>
        /// Returns the total weight already received against a token: the three variety columns of
        /// dtReceiptofpaddy are summed over non-deleted rows. It returns 0 if the table is empty,
        /// holds the NOTFOUND marker row, or any step throws.
        /// </summary>
        public double chkTokenSheshPaddy(string tokenno)
        {
            double totaldhan = 0;
            try
            {
                // A first row with FStatus NOTFOUND marks a table with no real receipts, so the
                // Compute calls are skipped and 0 is returned.
                if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND") )
                {
                    string filterExpression = "opration<>'Deleted' and TokenNo='" + tokenno + "'";
                    // DataTable.Compute returns DBNull when no row matches the filter.
                    // DBNull.ToString() gives an empty string, which is passed through
                    // replaceIfEmptyStringWithZero before it is converted.
                    Object m = dtReceiptofpaddy.Compute("sum(PaddyMotaW)", filterExpression);
                    Object p = dtReceiptofpaddy.Compute("sum(PaddyPatlaW)", filterExpression);
                    Object s = dtReceiptofpaddy.Compute("sum(PaddySarnaW)", filterExpression);
                    // Example: Mota 4.5, Patla 2 and Sarna with no rows give 4.5 + 2 + 0 = 6.5.
                    totaldhan = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(m.ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(p.ToString())) + Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZero(s.ToString()));
                }
            }
            catch (Exception)
            {

            }
            return totaldhan;
        }

        /// <summary>
        /// Shows the farmer's total paddy area from the credit book for the village chosen in
        /// cmbFarmerVillage. It then refreshes the quantity already sold from that village.
        /// </summary>
        public void getFarmerRakbainCreditBook()
        {
            try
            {
                string sql; DataRow dr;
                // Single quotes in the farmer code are doubled so that they stay inside the SQL
                // literal. GROUP BY on the one village yields at most one row.
                sql = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + this.txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString() + "') GROUP BY FarmerCreditBookNo.VLocationCode";
                DataSet crds = socDetailObj.selectAny(sql);
                // No row means the farmer has no credit-book entry for this village, and the area
                // is shown as 0.00.
                if (crds != null && crds.Tables[0].Rows.Count > 0)
                {
                    dr = crds.Tables[0].Rows[0];
                    txtCreditBookRakba.Text = dr["RakbaOfPaddy"].ToString();
                }
                else
                {
                    txtCreditBookRakba.Text = "0.00";
                }
                // The sold quantity is refreshed even when the area is zero, so both boxes always
                // describe the same village.
                VillageWiseFarmerPaddySold();                
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Fills txtCreditBookWisePaddySold with the farmer's non-deleted receipt weight for the
        /// selected village. If the farmer has no receipts at all, it shows 0.00.
        /// </summary>
        public void VillageWiseFarmerPaddySold()
        {
            // This first check covers every village. Only when the farmer has some receipt does
            // the per-village sum run.
            DataSet socds = recptObj.select(" FarmerCode = '" + txtFarmerCode.Text.Replace("'", "''") + "' and opration <> 'DELETED'");
            if (socds.Tables[0].Rows.Count > 0)
            {
                // The three SQL sums are added together, so DhanQty is the combined weight of all
                // varieties.
                string vlsql = "select (sum(PaddyMotaW)+sum(PaddyPatlaW)+sum(PaddySarnaW)) AS DhanQty from ReceiptOfPaddy where FarmerCode='" + txtFarmerCode.Text.Replace("'", "''") + "' and opration <> 'DELETED' and VlocationCode='" + cmbFarmerVillage.SelectedValue.ToString() + "' ";
                DataSet villagewisedhandetail = recptObj.selectAny(vlsql);
                // An aggregate without GROUP BY returns one row even when nothing matches. DhanQty
                // is then null, and it reaches the next line as an empty string.
                if (villagewisedhandetail.Tables[0].Rows.Count > 0)
                {
                    DataRow sowingdetail = villagewisedhandetail.Tables[0].Rows[0];
                    double paddyqty = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(sowingdetail["DhanQty"].ToString()));
                    // Example: a sum of 12.5 is shown as 12.50.
                    this.txtCreditBookWisePaddySold.Text = paddyqty.ToString("0.00");
                }
            }
            else
            {
                this.txtCreditBookWisePaddySold.Text = "0.00";
            }
        }
        /// <summary>
        /// Binds cmbFarmerVillage to the villages in the farmer's credit book, each with its summed
        /// paddy area and village name. A placeholder row with value -1 is put first.
        /// </summary>
        public void fillFarmerCreditBookVillageNames()
        {
            // The UNION joins two sets: villages whose vlocation is longer than 13 characters, and
            // villages linked to the current PC ID. UNION also drops rows that appear in both
            // halves.
            string sqlvl = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name  FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name  union SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and pc_id='" + GlobalValue.getPCID + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet crds = socDetailObj.selectAny(sqlvl);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds to the
            // right columns in one step.
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            // The placeholder is inserted at index 0, so a real village always has an index of 1
            // or higher. Choosing the placeholder yields the value -1, which matches no
            // credit-book row.
            DataRow addrow = crds.Tables[0].NewRow();
            crds.Tables[0].Rows.InsertAt(addrow, 0);
            addrow["VLocationCode"] = "-1";
            addrow["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = crds.Tables[0];
        }
        /// <summary>
        /// Leaving the weighing slip box always moves focus to the Mota weight box, whichever
        /// variety is selected.
        /// </summary>
        private void txtTaulPatrakNo_Leave(object sender, System.EventArgs e)
        {
            txtPaddyMota.Focus();
        }
        /// <summary>
        /// Marks a token row in FarmerToken with Locked 1 and InternetUpload 2. An error from the
        /// update is swallowed and ends the method without a result.
        /// </summary>
        public void setValueOfParcheeFlag(string tokenNo)
        {
            // OleDb parameters are bound by position, so the ? placeholder takes the first
            // parameter added, whatever its name.
            string sql = "update FarmerToken set Locked = '1',InternetUpload='2' where TokenNo = ?";
            OleDbCommand svcmd = new OleDbCommand(sql, (OleDbConnection)cCommon.Connection);
            // A null token number is sent as an empty string, which updates no row unless a token
            // has an empty number.
            svcmd.Parameters.AddWithValue("@TokenNo", tokenNo ?? "");
            try
            {
                // ExecuteNonQuery needs cCommon.Connection to be open already, because this method
                // does not open it. The returned row count is not used.
                int p = svcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Runs only on a selection the user commits. It zeroes the weight and bag boxes, then
        /// reloads the area and sold quantity for the new village.
        /// </summary>
        private void cmbFarmerVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The weights are reset so that quantities entered for one village are not saved
            // against another.
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";

            string sql; DataRow dr;
            // This is the same query as in getFarmerRakbainCreditBook. Here the result is routed
            // through replaceIfEmptyStringWithZeroDecimal, and there is no try block around it.
            sql = "SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy FROM FarmerCreditBookNo WHERE (((FarmerCreditBookNo.FarmerCode)='" + this.txtFarmerCode.Text.Replace("'", "''") + "') and VLocationCode ='" + cmbFarmerVillage.SelectedValue.ToString() + "') GROUP BY FarmerCreditBookNo.VLocationCode";
            DataSet crds = socDetailObj.selectAny(sql);
            if (crds != null && crds.Tables[0].Rows.Count > 0)
            {
                dr = crds.Tables[0].Rows[0];
                txtCreditBookRakba.Text = CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["RakbaOfPaddy"].ToString());
            }
            else
            {
                txtCreditBookRakba.Text = "0.00";
            }
            VillageWiseFarmerPaddySold();
        }
        /// <summary>
        /// Returns true when a file named after the PC ID with an .xml extension sits in the
        /// directory of the running executable.
        /// </summary>
        public bool databaseFileExists()
        {
            string appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Example: a PC ID of P1 with the program in C:\App gives C:\App\P1.xml.
            string fileName = appPath + "\\" + GlobalValue.getPCID + ".xml";
            if (System.IO.File.Exists(fileName))
                return true;
            else
                return false;
        }
        /// <summary>
        /// The jute bag count boxes filter keys through OnlyNumcheck. The moisture, amount and
        /// token search boxes use Numcheck instead.
        /// </summary>
        private void txtJute1213_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1314_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1415_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1516_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1617_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJuteMillBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// The Leave handlers turn an empty jute box into 0, so later Convert calls always receive
        /// a number.
        /// </summary>
        private void txtJute1213_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1213.Text == "")
                txtJute1213.Text = "0";
        }
        private void txtJute1314_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1314.Text == "")
                txtJute1314.Text = "0";
        }
        private void txtJute1415_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1415.Text == "")
                txtJute1415.Text = "0";
        }
        private void txtJute1516_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1516.Text == "")
                txtJute1516.Text = "0";
        }
        private void txtJute1617_Leave(object sender, System.EventArgs e)
        {
            if (txtJute1617.Text == "")
                txtJute1617.Text = "0";
        }
        private void txtJuteMillBags_Leave(object sender, System.EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }
        /// <summary>
        /// Keys typed into the three moisture boxes are filtered by Numcheck.
        /// </summary>
        private void txtMoisture_Mota_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtMoisture_Patla_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtMoisture_Sarna_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        /// <summary>
        /// Normalises Mota moisture to two decimal places and warns when it is above 17. The
        /// warning does not clear the value or keep focus in the box.
        /// </summary>
        private void txtMoisture_Mota_Leave(object sender, System.EventArgs e)
        {
            double moisture = 0;
            // An empty box becomes 0.00 and moisture stays 0, so no warning is shown.
            if (txtMoisture_Mota.Text == "")
                txtMoisture_Mota.Text = "0.00";
            else
            {
                moisture = Convert.ToDouble(txtMoisture_Mota.Text);
                txtMoisture_Mota.Text = Convert.ToString(moisture.ToString("0.00"));
            }
            // The test is strictly greater than 17. An entry of 17 passes, while 17.5 is shown as
            // 17.50 and triggers the message.
            if (moisture > 17)
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे मोटे धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से मोटे धान की खरीदी नही की जा सकती । ",
               "सोसायटी सॉफ्टवेयर ");
            }
        }
        /// <summary>
        /// This handler has the same logic as the Mota moisture check, applied to the Patla box.
        /// </summary>
        private void txtMoisture_Patla_Leave(object sender, System.EventArgs e)
        {
            double moisture = 0;
            if (txtMoisture_Patla.Text == "")
                txtMoisture_Patla.Text = "0.00";
            else
            {
                moisture = Convert.ToDouble(txtMoisture_Patla.Text);
                txtMoisture_Patla.Text = Convert.ToString(moisture.ToString("0.00"));
            }
            if (moisture > 17)
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे पतला धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से पतला धान की खरीदी नही की जा सकती । ",
                "सोसायटी सॉफ्टवेयर ");
            }
        }
        /// <summary>
        /// This handler has the same logic as the Mota moisture check, applied to the Sarna box.
        /// </summary>
        private void txtMoisture_Sarna_Leave(object sender, System.EventArgs e)
        {
            double moisture = 0;
            if (txtMoisture_Sarna.Text == "")
                txtMoisture_Sarna.Text = "0.00";
            else
            {
                moisture = Convert.ToDouble(txtMoisture_Sarna.Text);
                txtMoisture_Sarna.Text = Convert.ToString(moisture.ToString("0.00"));
            }
            if (moisture > 17)
            {
                System.Windows.Forms.MessageBox.Show("खरीदे जा रहे सरना धान की आर्द्रता (नमी) का प्रतिशत 17 प्रतिशत से अधिक है । अत : किसान से सरना धान की खरीदी नही की जा सकती । ",
               "सोसायटी सॉफ्टवेयर ");
            }
        }
        /// <summary>
        /// Switches the entry to Mota: it loads the Mota sub-varieties, enables only the Mota
        /// boxes, zeroes them and recalculates the total amount. CheckedChanged is raised both when
        /// the button becomes checked and when it is cleared, and this body runs the same way in
        /// both cases.
        /// </summary>
        private void rdMota_CheckedChanged(object sender, System.EventArgs e)
        {
            fillpaddyType("1");
            txtPaddyMota.Enabled = true;
            txtBagsMota.Enabled = true;
            txtMoisture_Mota.Enabled = true;
            this.txtPaddyPatla.Enabled = false;
            this.txtPaddySarna.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = false;
            // Only the Mota boxes are zeroed here. The Patla and Sarna boxes are disabled but keep
            // their text.
            this.txtPaddyMota.Text = "0.00";
            this.txtBagsMota.Text = "0";
            this.txtMoisture_Mota.Text = "0.00";
            this.txtAmountMota.Text = "0.00";
            // The total is recomputed after the zeroing, so the amount cleared here no longer
            // counts in it.
            calTotalAmount();
        }
        /// <summary>
        /// Codes "1", "3" and "6" are the PaddyType values passed by the Mota, Patla and Sarna
        /// buttons. Merge copies the matching master rows into a new table. If no row matches,
        /// an empty copy of the master's columns is used.
        /// </summary>
        public void fillpaddyType(string typeofpaddy)
        {
            // Select returns an array, and Merge of that array builds a new table in drDataSet.
            // The placeholder inserted below therefore never touches dtPaddyMaster itself.
            DataRow[] dr = this.dtPaddyMaster.Select("PaddyType='" + typeofpaddy + "'");
            DataSet drDataSet = new DataSet();
            drDataSet.Merge(dr);
            if (drDataSet.Tables.Count == 0) drDataSet.Tables.Add(this.dtPaddyMaster.Clone());
            cmbPaddyType.DisplayMember = "PaddySubVarietyName";
            cmbPaddyType.ValueMember = "SubPaddyType";
            // The placeholder row is inserted at index 0 with SubPaddyType 0, so a selected value
            // of 0 means no sub-variety was picked.
            DataRow addtoc = drDataSet.Tables[0].NewRow();
            drDataSet.Tables[0].Rows.InsertAt(addtoc, 0);
            addtoc["SubPaddyType"] = "0";
            addtoc["PaddySubVarietyName"] = "--चुनिये--";
            cmbPaddyType.Text = "--चुनिये--";
            cmbPaddyType.DataSource = drDataSet.Tables[0];
        }
        /// <summary>
        /// This is the Patla counterpart of rdMota_CheckedChanged. It passes code 3 and enables
        /// only the Patla boxes.
        /// </summary>
        private void rdPatla_CheckedChanged(object sender, System.EventArgs e)
        {
            fillpaddyType("3");
            this.txtPaddyMota.Enabled = false;
            this.txtPaddyPatla.Enabled = true;
            this.txtPaddySarna.Enabled = false;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = true;
            txtBagsSarna.Enabled = false;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = true;
            txtMoisture_Sarna.Enabled = false;
            this.txtPaddyPatla.Text = "0.00";
            this.txtBagsPatla.Text = "0";
            this.txtMoisture_Patla.Text = "0.00";
            this.txtAmountPatla.Text = "0.00";
            calTotalAmount();
        }
        /// <summary>
        /// This is the Sarna counterpart of rdMota_CheckedChanged. It passes code 6 and enables
        /// only the Sarna boxes.
        /// </summary>
        private void rdSarna_CheckedChanged(object sender, System.EventArgs e)
        {
            fillpaddyType("6");
            this.txtPaddyMota.Enabled = false;
            this.txtPaddyPatla.Enabled = false;
            this.txtPaddySarna.Enabled = true;
            txtBagsMota.Enabled = false;
            txtBagsPatla.Enabled = false;
            txtBagsSarna.Enabled = true;
            txtMoisture_Mota.Enabled = false;
            txtMoisture_Patla.Enabled = false;
            txtMoisture_Sarna.Enabled = true;
            this.txtPaddySarna.Text = "0.00";
            txtBagsSarna.Text = "0";
            this.txtMoisture_Sarna.Text = "0.00";
            this.txtAmountSarna.Text = "0.00";
            calTotalAmount();
        }
        /// <summary>
        /// Controls whether jute bags from the farmer can be entered. The HDPE bag box is enabled
        /// only when the PC status allows BARDANA and the user answers Yes.
        /// </summary>
        private void chkKisanBardana_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkKisanBardana.Checked)
            {
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES"))
                {
                    // A No answer leaves the check box ticked and the bag box as it was.
                    if (System.Windows.Forms.MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |",
                    "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ",
                    "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    // Unticking the box raises this event again, and the else branch then disables
                    // and zeroes the bag box a second time.
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }

        private void txtDMR_CASH_AMT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        private void txtDMR_LOAN_AMT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }
        /// <summary>
        /// A blank cash amount becomes 0.00. Other text is parsed and shown with two decimals, so
        /// 1500 becomes 1500.00.
        /// </summary>
        private void txtDMR_CASH_AMT_Leave(object sender, System.EventArgs e)
        {
            if (txtDMR_CASH_AMT.Text == "")
                txtDMR_CASH_AMT.Text = "0.00";
            else
                txtDMR_CASH_AMT.Text = System.Convert.ToDouble(txtDMR_CASH_AMT.Text).ToString("0.00");
        }
        /// <summary>
        /// The loan amount follows the same rule as the cash amount.
        /// </summary>
        private void txtDMR_LOAN_AMT_Leave(object sender, System.EventArgs e)
        {
            if (txtDMR_LOAN_AMT.Text == "")
                txtDMR_LOAN_AMT.Text = "0.00";
            else
                txtDMR_LOAN_AMT.Text = System.Convert.ToDouble(txtDMR_LOAN_AMT.Text).ToString("0.00");
        }
     

        /// <summary>
        /// Sets bChequeID to the next bonus cheque ID. It takes the last row when sorted by
        /// chequeid, adds one to its counter and pads the result to five digits after BC and the PC
        /// ID.
        /// </summary>
        public void getBonusCheckID()
        {

            string sql = " order by chequeid";
            DataSet crds = bonusCheqObj.selectAll(sql);

            if (crds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = crds.Tables[0].Rows[crds.Tables[0].Rows.Count - 1];
                // The counter is read as the five characters from index 10. These are the counter
                // digits only when BC plus the PC ID take exactly ten characters.
                string strChqNo = dr["chequeid"].ToString().Substring(10, 5);
                int intchq = Convert.ToInt16(strChqNo);
                int newid = intchq + 1;
                // Example: a last counter of 00041 gives 42, and then BC, the PC ID and 00042.
                bChequeID = "BC" + GlobalValue.getPCID + newid.ToString("00000");
            }
            else
            {
                // With no cheques stored, the first ID ends in 00001.
                bChequeID = "BC" + GlobalValue.getPCID + "00001";
            }
        }
        /// <summary>
        /// Inserts one bonus cheque per farmer on the current receipt number. Each cheque amount is
        /// one variety's weight multiplied by that variety's bonus price.
        /// </summary>
        private void insertBCheqIfBCheqTblEmpty()
        {

            // The query groups the non-deleted, non-zero receipt rows of lblRecptNo by farmer.
            // Farmer codes starting with MF are left out, and rows are sorted by farmer and father
            // or husband name.
            string socsql = "SELECT Round(sum(ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW), 2) as TotalPaddyReceipt, Round(sum(ReceiptOfPaddy.PaddyMotaW),2) as PaddyMotaW,  Round(sum(ReceiptOfPaddy.PaddyPatlaW),2) as PaddyPatlaW,  Round(sum(ReceiptOfPaddy.PaddySarnaW),2) as PaddySarnaW,  ReceiptOfPaddy.FarmerCode as FarmerCode, FarmerReg.FarmerName as FarmerName, FarmerReg.Father_HusbandName as Father_HusbandName,FarmerReg.VLocationCode   FROM ReceiptOfPaddy, FarmerReg where ReceiptOfPaddy.FarmerCode = FarmerReg.FarmerCode and ReceiptOfPaddy.opration <> 'DELETED' and ReceiptOfPaddy.FarmerCode not like 'MF%' and (ReceiptOfPaddy.PaddyMotaW+ReceiptOfPaddy.PaddyPatlaW+ReceiptOfPaddy.PaddySarnaW) > 0 and  ReceiptOfPaddy.ReceiveNo ='" + lblRecptNo.Text + "'  group by ReceiptOfPaddy.FarmerCode, FarmerReg.FarmerName, FarmerReg.Father_HusbandName,FarmerReg.VLocationCode  order by trim(FarmerReg.FarmerName) + ' / ' + trim(FarmerReg.Father_HusbandName)";
            DataSet socds = recptObj.selectAny(socsql);

            if (socds != null && socds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < socds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = socds.Tables[0].Rows[i];
                    double totalqnt = Convert.ToDouble(dr["TotalPaddyReceipt"].ToString());
                    double bonussum = 0;
                    // Only one variety is priced, the first with a positive weight in the order
                    // Mota, Patla, Sarna. Example: Mota 10.50 at a price of 300 gives 3150.00, and
                    // any Patla or Sarna weight on the same row adds nothing.
                    if (Convert.ToDouble(dr["PaddyMotaW"].ToString()) > 0)
                    {
                        bonussum = Convert.ToDouble((Convert.ToDouble(dr["PaddyMotaW"].ToString())) * findBonusPrice(paddyMota));
                    }
                    else if (Convert.ToDouble(dr["PaddyPatlaW"].ToString()) > 0)
                    {
                        bonussum = Convert.ToDouble((Convert.ToDouble(dr["PaddyPatlaW"].ToString())) * findBonusPrice(paddyPatla));
                    }
                    else if (Convert.ToDouble(dr["PaddySarnaW"].ToString()) > 0)
                    {
                        bonussum = Convert.ToDouble((Convert.ToDouble(dr["PaddySarnaW"].ToString())) * findBonusPrice(paddySarna));
                    }
                    // totalamt is set equal to bonussum, so the cheque amount and the total amount
                    // are always the same value.
                    double totalamt = bonussum;

                    // The next ID is fetched inside the loop, after the previous row's insert.
                    // This order is what lets each farmer get a fresh, increasing ID.
                    getBonusCheckID();
                    bonusCheqObj.ChequeId = bChequeID;
                    bonusCheqObj.ReceiveNo = lblRecptNo.Text;
                    bonusCheqObj.FarmerCode = dr["FarmerCode"].ToString().Trim();
                    bonusCheqObj.SocietyId = GlobalValue.getSocietyID;
                    bonusCheqObj.AccountNo = iniSocObj.acc_no;
                    // ChequeDate uses a fixed dd/MM/yyyy format. LastUpdate and Datetimestamp use
                    // the current culture's default format, with the time at midnight.
                    bonusCheqObj.ChequeDate = System.DateTime.Now.Date.ToString("dd/MM/yyyy");
                    bonusCheqObj.TotalQty = totalqnt.ToString("0.00");
                    bonusCheqObj.ChequeAmount = bonussum.ToString("0.00");
                    bonusCheqObj.ChequeFavourOf = dr["FarmerName"].ToString() + " / " + dr["Father_HusbandName"].ToString();
                    bonusCheqObj.KharifYear = CommonTasks.kms;
                    bonusCheqObj.LastUpdate = System.DateTime.Now.Date.ToString();
                    bonusCheqObj.Datetimestamp = System.DateTime.Now.Date.ToString();
                    bonusCheqObj.Locked = "";
                    bonusCheqObj.UserId = "BONUSCHEQUEFORM";
                    bonusCheqObj.Transferred = "";
                    bonusCheqObj.Operation = "Save";
                    bonusCheqObj.AmountInWords = numToEngObj.changeCurrencyToWords(bonussum);
                    bonusCheqObj.InternetUpload = "";
                    bonusCheqObj.ModeOfPayment = "ONLINEPAYMENT";
                    bonusCheqObj.VLocationCode = dr["VLocationCode"].ToString().Trim();
                    bonusCheqObj.TotalAmount = totalamt.ToString("0.00");
                    bonusCheqObj.TotalAmountInWords = numToEngObj.changeCurrencyToWords(totalamt);
                    bonusCheqObj.SecondPayment = "";
                    bonusCheqObj.SecondModeOfPayment = "";
                    bonusCheqObj.BonusCertificateIssued = CommonTasks.startDateOfProcurement.ToString();
                    // The result of insert is stored in r but not checked.
                    int r = bonusCheqObj.insert();
                }
            }
        }
        private void txtTokenSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

      

        /// <summary>
        /// Returns false when the farmer already has receipts on at least FARMERLIMIT distinct days
        /// other than today. Receipts dated today never count toward the limit.
        /// </summary>
        public bool checkMaxThreeTimePurchasingForFarmerToken(string Farmercode)
        {
            bool yes = true;
            DateTime dt = System.DateTime.Now.Date;
            if (dtReceiptofpaddy.Rows.Count > 0 && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
            {
                // The date is written between # marks in MM/dd/yyyy form, which is the date
                // literal syntax DataView filters use.
                string filterExpression = "opration<>'Deleted'  and FarmerCode='" + Farmercode.Trim() + "' and DateOfReceipt <>#" + dt.ToString("MM/dd/yyyy") + "# ";
                DataView dv = new DataView(dtReceiptofpaddy, filterExpression, "DateOfReceipt", DataViewRowState.CurrentRows);
                // ToTable with true keeps only distinct DateOfReceipt values, so several receipts
                // on one day count once.
                DataTable dtrecdate = dv.ToTable(true, new string[] { "DateOfReceipt" });
                // Example: with FARMERLIMIT 3 and receipts on three earlier dates, the count 3 is
                // at least 3 and the result is false.
                if (dtrecdate.Rows.Count >= Convert.ToInt16(dtPCStatus.Rows[0]["FARMERLIMIT"].ToString()))
                {
                    yes = false;
                }
            }
            return yes;
        }
    

        /// <summary>
        /// Sets the HDPE label and the bag box for the chosen bag source. Farmer bags need BARDANA
        /// and FARMERBAGS to be YES, and society bags need BARDANA and SOCIETYBAGS.
        /// rdSociety_CheckedChanged runs the same body, so either event gives the same result for
        /// the current state.
        /// </summary>
        private void rdKisan_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {
                    if (System.Windows.Forms.MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |",
                    "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ",
                    "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    // Unticking chkKisanBardana raises its own handler when it was ticked, and
                    // that handler disables and zeroes the bag box again.
                    chkKisanBardana.Checked = false;
                }
            }
            else if (rdSociety.Checked)
            {
                lblHDPE.Text = "सोसाइटी से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
                {
                    if (System.Windows.Forms.MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |",
                     "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ",
                    "सोसायटी सॉफ्टवेयर ");
                    txtHDPEBags.Enabled = false;
                    txtHDPEBags.Text = "0";
                    // The society branch also unticks chkKisanBardana after zeroing the bag box.
                    chkKisanBardana.Checked = false;
                }
            }
            else
            {
                // With neither source selected, the bag box is disabled and set to 0.
                txtHDPEBags.Enabled = false;
                txtHDPEBags.Text = "0";
            }
        }
        /// <summary>
        /// Has the same body as rdKisan_CheckedChanged, chosen by which bag source button is now
        /// checked.
        /// </summary>
        private void rdSociety_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdKisan.Checked)
            {
                lblHDPE.Text = "किसान से (जूट):";
                if (dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES") && dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
                {
                    if (System.Windows.Forms.MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |",
                    "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ",
                    "सोसायटी सॉफ्टवेयर ");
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
                    if (System.Windows.Forms.MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |",
                    "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        txtHDPEBags.Enabled = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ",
                    "सोसायटी सॉफ्टवेयर ");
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
        /// A blank new HDPE bag count is turned into 0 when the box loses focus.
        /// </summary>
        private void txtHDPENew_Leave(object sender, System.EventArgs e)
        {

            if (txtHDPENew.Text == "")
                txtHDPENew.Text = "0";

        }
    }
}

/*
 * Shows a farmer's paddy receipts and saves one bonus cheque for that farmer. The flow runs from
 * village to farmer to receipts to cheque. Loading the form fills the village list, and picking a
 * village reloads the farmer list. Picking a farmer fills the detail boxes and binds the receipts
 * grid, then ticks every row. The cheque button adds up the ticked rows and asks the user to
 * confirm. It then refuses if any cheque already exists for the farmer and otherwise inserts a
 * BonusCheques row. The fields checkID, sumTotalQty and sumTotalAmount carry results from one step
 * to the next.
 */
#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;
using Data;

#endregion

namespace SocietyModule
{
    public partial class BonusChequeFirstPaymentForm : Form
    {
        /// <summary>
        /// Every data helper built in the constructor gets this one Common instance, so they all
        /// work through the same OleDb access object.
        /// </summary>
        Common cCommon = null;
        BonusPayment bonusObj = null;
        Society_Details socDetObj = null;
        BonusCheques bonusCheqObj = null;
        /// <summary>
        /// Supplies soccode, acc_no and pur_centercode, which the queries and the cheque record
        /// use.
        /// </summary>
        IniDistSociety iniObj = null;
        NumberToEnglish numToEngObj = null;

        string lastDateOfKharidi = "15/02/2013";
        string farmerName = null;
        string farmersFathersName = null; 
        string farmercode = null;
        /// <summary>
        /// Cheque id that printCheque passes to the viewer. It is set either by
        /// farmerBonusChequeExists from a stored cheque or by the cheque button from the id
        /// getCheckID generated.
        /// </summary>
        string checkID = null;
        string flagPaid110or10or120 = null;

        string flagNewOld = null;

        /// <summary>
        /// Filled by calculateQtynAmountFromGridView and read straight after by the cheque button,
        /// which shows the amount and saves both values.
        /// </summary>
        double sumTotalQty = 0,sumTotalAmount=0;

        public BonusChequeFirstPaymentForm()
        {
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            bonusObj = new BonusPayment(cCommon);
            socDetObj = new Society_Details(cCommon);
            bonusCheqObj = new BonusCheques(cCommon);
            iniObj = new IniDistSociety();
            numToEngObj = new NumberToEnglish();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, for
        /// example a'b becomes a''b. A null value becomes an empty string instead of throwing.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            
        }

        private void fillComboWithVillageNames()
        {
            // Lists only the villages of the society whose code is in iniObj.soccode, sorted by
            // name.
            string selectStr = "select vlocationname,vulocation from Society_Details where Society_Id='" + sqlText(iniObj.soccode) + "' order by vlocationname ";

            DataSet ds = socDetObj.selectAny(selectStr);            
            cmbVillageName.DisplayMember = "vlocationname";
            cmbVillageName.ValueMember = "vulocation";
            // Puts a placeholder row with value "-1" at index 0 before binding, so it is the first
            // and default item. The other handlers compare the combo text with this placeholder.
            DataRow drVillage = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(drVillage, 0);
            drVillage["vulocation"] = "-1";
            drVillage["vlocationname"] = "--चुनिये--";
            cmbVillageName.DataSource = ds.Tables[0];


        }

        private void fillComboWithFarmerNames()
        {
            // Unbinds the old list first so the combo does not keep showing the previous village's
            // farmers while the new table is built.
            cmbFarmerFHName.DataSource = null;

            // Keeps farmers of the selected village who have at least one receipt up to
            // CommonTasks.lastDateOfProcurement, a non-zero total weight, and no DELETED marker,
            // and whose code does not start with MF. The date is written as MM/dd/yyyy in the
            // invariant culture between # signs, the date literal form the OleDb query expects.
            string selectStr = "SELECT distinct r.FarmerCode,trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) as FName from ReceiptOfPaddy r,FarmerReg f where r.DateOfReceipt<=#" + CommonTasks.lastDateOfProcurement.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# and r.FarmerCode=f.FarmerCode and (r.PaddyMotaW+r.PaddyPatlaW+r.PaddySarnaW)>0" +
                " and f.VLocationCode='" + sqlText(cmbVillageName.SelectedValue.ToString()) + "' and r.opration <> 'DELETED' and r.FarmerCode not like 'MF%' order by trim(f.FarmerName) + ' / ' + trim(f.Father_HusbandName) ";
            DataSet ds = socDetObj.selectAny(selectStr);
            DataRow drFarmer = ds.Tables[0].NewRow();           
            ds.Tables[0].Rows.InsertAt(drFarmer, 0);
            cmbFarmerFHName.DisplayMember = "FName";
            cmbFarmerFHName.ValueMember = "FarmerCode";
            drFarmer["FName"] = "--चुनिये--";
            drFarmer["FarmerCode"] = "-1";
            cmbFarmerFHName.DataSource = ds.Tables[0];
        }

            
        

        private void getFarmerDetails()
        {
            clearDataInControls();
            // Clears the boxes first, then reads the farmer's registration row. Rows[0] assumes
            // the selected code exists in FarmerReg.
            string selectStr = "SELECT FarmerCode,FarmerName,Father_HusbandName,Sex,TotalRakba,RakbaOfPaddy,AdhiyaRakba from FarmerReg f where FarmerCode='" + sqlText(cmbFarmerFHName.SelectedValue.ToString()) + "' ";
            DataSet ds = socDetObj.selectAny(selectStr);
            DataRow drFarmer = ds.Tables[0].Rows[0];
            txtFarmerCode.Text = drFarmer["FarmerCode"].ToString();
            txtGender.Text = drFarmer["Sex"].ToString();                       
            txtKulRakba.Text = drFarmer["TotalRakba"].ToString();
            txtDhaanRakba.Text = drFarmer["RakbaOfPaddy"].ToString();
            txtAdhiyaRakba.Text = drFarmer["AdhiyaRakba"].ToString();
            // The name and father's name are kept for the confirmation message and for the
            // cheque's ChequeFavourOf value.
            farmerName = drFarmer["FarmerName"].ToString();
            farmersFathersName = drFarmer["Father_HusbandName"].ToString();

        }

        public void getFarmerReceiptNumbers()
        {
            string farmerCode = "";
            if (cmbFarmerFHName.SelectedItem.ToString() != "--चुनिये--")
            {
                farmerCode = cmbFarmerFHName.SelectedValue.ToString();
            }
            // Each row is one receipt, grouped by number, date and the three weights. The total
            // bonus column is the summed weight times 300 and the first-instalment column is the
            // same sum times 150, both rounded to 2 places. For example, weights 10+5+0 give 15,
            // then 4500 and 2250. calculateQtynAmountFromGridView looks these aliased columns up
            // by name, so the aliases must stay as they are.
            string selectStr = "select ReceiveNo as प्राप्ति_क्रमांक, DateOfReceipt as प्राप्ति_दिनाँक,Round(sum(PaddyMotaW+PaddyPatlaW+PaddySarnaW)*300,2) as कुल_बोनस_राशि,Round(sum(PaddyMotaW+PaddyPatlaW+PaddySarnaW)*150,2) as प्रथम_किश्त_की_बोनस_राशि, PaddyMotaW as धान_मोटा, PaddyPatlaW as धान_पतला, PaddySarnaW as धान_सरना, Round(sum(PaddyMotaW+PaddyPatlaW+PaddySarnaW),2) as धान_की_कुल_मात्रा from ReceiptOfPaddy where opration <> 'DELETED' and FarmerCode='" + sqlText(farmerCode) + "'  group by ReceiveNo, DateOfReceipt, PaddyMotaW, PaddyPatlaW, PaddySarnaW";
            DataSet ds = new DataSet();
            ds = bonusObj.selectAny(selectStr);
            if (ds != null)
            {
                int rowCount = ds.Tables[0].Rows.Count;
                // Binding adds the query's columns after the designer's Select check-box column,
                // so the check box stays at index 0.
                dataGridFarmerRecptNums.DataSource = ds.Tables[0];
            }
            else MessageBox.Show("    चुने गये किसान के प्राप्ति क्रमांक उपलब्ध नहीं हैं |   ", "सोसायटी सॉफ्टवेयर ");

        }

        private void btnPrintBonusCheque_Click(object sender, EventArgs e)
        {
            if (cmbVillageName.Text != "--चुनिये--")
            {
                if (cmbFarmerFHName.Text != "--चुनिये--")
                {
                    // Rebuilds the sums from whichever rows are ticked at click time.
                    calculateQtynAmountFromGridView();
                    farmercode = cmbFarmerFHName.SelectedValue.ToString();
                    if (MessageBox.Show("किसान का नाम : "+farmerName+" \n\nपिता का नाम  : "+farmersFathersName+" \n\nबोनस राशि की प्रथम किश्त का चेक : "+sumTotalAmount+" रुपये \n\nक्या चेक की राशि सही है ? "," सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Checks by farmer code alone, so a farmer can only ever get one cheque in
                        // BonusCheques.
                        if (farmerBonusChequeExists(farmercode)) 
                        {
                            MessageBox.Show(" चयनित किसान के लिये चेक पहले ही बनाया जा चुका है ।");
                            return;
                        }
                        if (sumTotalAmount > 0)
                        {
                            // The id has to be generated before the record fields are filled.
                            // checkID copies it so printCheque can use it later.
                            getCheckID();
                            checkID = bonusCheqObj.ChequeId;
                            bonusCheqObj.FarmerCode = cmbFarmerFHName.SelectedValue.ToString();
                            bonusCheqObj.SocietyId = iniObj.soccode;
                            bonusCheqObj.AccountNo = iniObj.acc_no;
                            bonusCheqObj.ChequeDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                            bonusCheqObj.TotalQty = sumTotalQty.ToString("0.00");
                            bonusCheqObj.ChequeAmount = sumTotalAmount.ToString("0.00");
                            bonusCheqObj.ChequeFavourOf = farmerName + " / " + farmersFathersName;
                            bonusCheqObj.KharifYear = "2012-13";
                            bonusCheqObj.LastUpdate = DateTime.Now.Date.ToString();
                            bonusCheqObj.Datetimestamp = DateTime.Now.Date.ToString();
                            bonusCheqObj.Locked = "";
                            bonusCheqObj.UserId = "BONUSCHEQUEFORM";
                            bonusCheqObj.Transferred = "";
                            bonusCheqObj.Operation = "Save";
                            bonusCheqObj.AmountInWords = numToEngObj.changeCurrencyToWords(sumTotalAmount);
                            bonusCheqObj.InternetUpload = "";

                            // A return value of 1 is treated as success, and any other value as
                            // failure.
                            int retVal = bonusCheqObj.insert();
                            if (retVal == 1)
                                MessageBox.Show(" चयनित किसान के लिये चेक बनाया जा चुका है । कृप्या बोनस चेक प्रिंट करें विकल्प का चयन कर चेक का प्रिंट ले । ");
                            else
                                MessageBox.Show(" चयनित किसान के लिये चेक सुरक्षित नहीं हो पाया हैं । ");

                        }
                        else
                        {
                            MessageBox.Show(" चेक की राशि शून्य नही हो सकती । ");
                            return;
                        }
                    }


                }
                else MessageBox.Show(" किसान का नाम चुनिये | ");

            }
            else MessageBox.Show(" गाँव का नाम चुनिये । ");

            // Runs after a save, after a No answer and after a validation message, but not after
            // the two early returns. It resets the farmer list and the form.
            cmbFarmerFHName.Text = "--चुनिये--";
            clearDataInControls();
            fillComboWithFarmerNames();



        }

        private void BonusChequeFirstPaymentForm_Load(object sender, EventArgs e)
        {
            fillComboWithVillageNames();                      

        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user makes a choice, so rebinding the
        /// combos in code does not run this handler again.
        /// </summary>
        private void cmbVillageName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillComboWithFarmerNames();
            clearDataInControls();
        }



        private void clearDataInControls()
        {
            txtFarmerCode.Text = "";
            txtGender.Text = "";
            txtKulRakba.Text = "";
            txtDhaanRakba.Text = "";            
            dataGridFarmerRecptNums.DataSource = null;
            // The instalment box is reset to "0.00" rather than left blank.
            txtBonus1stPay.Text = "0.00";
            txtPaddyQty.Text = "";

        }

        private void cmbFarmerFHName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Order matters. The grid rows and columns exist only after getFarmerReceiptNumbers
            // binds them, and getFarmerDetails clears the grid first, so the tick, read-only and
            // no-sort steps must come last.
            if (cmbFarmerFHName.Text != "--चुनिये--")
            {
                getFarmerDetails();
                getFarmerReceiptNumbers();
                checkAllBoxesTrue();
                makeCellsUnEditable();
                makeColumnsUnSortable();
                               
            }
            else clearDataInControls();


        }


       
        public void getCheckID()
        {
            // The text is added to a select over BonusCheques, so the rows come back sorted by
            // cheque id as strings and the last row holds the highest id.
            string selectStr = " order by chequeid";
            DataSet ds = bonusCheqObj.selectAll(selectStr);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow drFocus = ds.Tables[0].Rows[ds.Tables[0].Rows.Count-1];
                // Reads five digits starting at index 10 of the last id and adds one. For example,
                // "00041" becomes 42, and the new id is "BC" + pur_centercode + "00042". Ids
                // shorter than 15 characters, or without digits at that position, make Substring
                // or Convert throw.
                string lastCheqID = drFocus["chequeid"].ToString().Substring(10, 5);
                int lastNum = Convert.ToInt32(lastCheqID);
                int nextNum = lastNum + 1;
                bonusCheqObj.ChequeId = "BC" + iniObj.pur_centercode + nextNum.ToString("00000");

            }
            else
            {
                // With no cheques yet, numbering starts at 00001.
                bonusCheqObj.ChequeId = "BC" + iniObj.pur_centercode + "00001";

            }
        }




        public void calculateQtynAmountFromGridView()
        {

            // Resetting the sums first means a second click does not add the same rows twice.
            sumTotalQty = 0;
            sumTotalAmount = 0;
            
            for (int j = 0; j < dataGridFarmerRecptNums.RowCount; j++)
            {
                DataGridViewRow row = dataGridFarmerRecptNums.Rows[j];
                
                DataGridViewCell cell1 = row.Cells[0]; //check box cell
                if (cell1.Value != null)
                {
                    // "T" matches the TrueValue set on the Select column. A null cell is not
                    // counted.
                    if (cell1.Value.ToString() == "T")
                    {
                        DataGridViewCell qtyCell = row.Cells["धान_की_कुल_मात्रा"];
                        // A database null turns into an empty string through ToString, so the
                        // empty-string checks skip missing values rather than let Convert throw.
                        if(qtyCell.Value.ToString()!="") sumTotalQty += Convert.ToDouble(qtyCell.Value.ToString());
                        DataGridViewCell amountCell = row.Cells["प्रथम_किश्त_की_बोनस_राशि"];
                        if (amountCell.Value.ToString() != "") sumTotalAmount += Convert.ToDouble(amountCell.Value.ToString());

                    }
                }
            }

        }


        public void updateBonusPaymentFlagFromGridView()
        {
            string recptNum = null;
            for (int j = 0; j < dataGridFarmerRecptNums.RowCount; j++)
            {
                DataGridViewRow row = dataGridFarmerRecptNums.Rows[j];
                DataGridViewCell cell1 = row.Cells[0]; //check box cell
                DataGridViewCell recptNumCell = row.Cells["प्राप्ति_क्रमांक"];
                recptNum = recptNumCell.Value.ToString();
                if (cell1.Value != null)
                {
                    if (cell1.Value.ToString() == "T")
                    {
                        // The command runs on cCommon.Connection without opening it, so that
                        // connection has to be open already.
                        System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)cCommon.Connection.CreateCommand();
                        // OleDb binds ? placeholders by position, not by name. Ticked receipts are
                        // marked 'P' and unticked ones 'N', and rows already holding the target
                        // value are not touched.
                        cmd.CommandText = "update BonusPayment set FirstPaymentPaid='P' where ReceiptNo=? and FirstPaymentPaid<>'P' ";
                        cmd.Parameters.AddWithValue("@ReceiptNo", recptNum);
                        int holdVar = cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)cCommon.Connection.CreateCommand();
                        cmd.CommandText = "update BonusPayment set FirstPaymentPaid='N' where ReceiptNo=? and FirstPaymentPaid<>'N' ";
                        cmd.Parameters.AddWithValue("@ReceiptNo", recptNum);
                        int holdVar = cmd.ExecuteNonQuery();
                    }

                }
            }

        }

        public bool farmerBonusChequeExists(string fcode)
        {
            string selectStr = "select * from BonusCheques where FarmerCode='" + sqlText(fcode) + "' ";
            DataSet ds = bonusCheqObj.selectAny(selectStr);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // As a side effect, checkID is set to the stored cheque's id, so printCheque
                    // can show the existing cheque.
                    checkID = dr["ChequeId"].ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            
        }




        public void makeCellsUnEditable()
        {

            for (int j = 0; j < dataGridFarmerRecptNums.RowCount; j++)
            {
                DataGridViewRow row = dataGridFarmerRecptNums.Rows[j];
                // Starts at column 1 so that column 0, the check box, keeps the read-only setting
                // from the designer.
                for (int i = 1; i < dataGridFarmerRecptNums.ColumnCount; i++)
                {
                    DataGridViewCell cell1 = row.Cells[i];
                    cell1.ReadOnly = true;
                }
            }
        }

        public void makeColumnsUnSortable()
        {
            // Columns from index 1 on cannot be sorted, so clicking a header cannot reorder the
            // rows.
            for (int i = 1; i < dataGridFarmerRecptNums.ColumnCount; i++)
            {
                DataGridViewColumn col = dataGridFarmerRecptNums.Columns[i];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

            }
        }

        public void checkAllBoxesTrue()
        {
            for (int j = 0; j < dataGridFarmerRecptNums.RowCount; j++)
            {
                DataGridViewRow row = dataGridFarmerRecptNums.Rows[j];
                DataGridViewCell cell = row.Cells["Select"]; //check box cell
                // Every receipt starts ticked, so by default the cheque covers all of them.
                cell.Value = "T";
            }

        }

        public void printCheque()
        {
            frmPrintBonusChequeViewer printBonusCheqViewer = new frmPrintBonusChequeViewer();
            // "-1" is the placeholder's value. The viewer opens without blocking the form and uses
            // whatever checkID was last set.
            if (cmbFarmerFHName.SelectedValue.ToString() != "-1")
            {
                printBonusCheqViewer.farmerCode = cmbFarmerFHName.SelectedValue.ToString();
                printBonusCheqViewer.chequeID = checkID;
                printBonusCheqViewer.Show();
            }
            else
            {
                MessageBox.Show("किसान कोड चुनिये । ");
            }

        }

    }
}

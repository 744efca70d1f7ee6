/*
 * Records gunny bags that a farmer hands in. The user picks a village and a farmer (or keys the
 * farmer code digits) and confirms the farmer. They then enter a bag count, and saving inserts one
 * receipt row and raises two stock rows by that count. New creates the next receipt number from
 * the highest stored "GR" number. Controls open in a fixed order: all are shut at load, New opens
 * village and farmer, a confirmed farmer opens the bag count and Save, and saving shuts them
 * again. Every data object shares the single Common instance built in the constructor.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    public class GunnyBagsReceiptFarmers : Form
    {
        private Label label16;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox txtFarmerCodeDigit;
        private ComboBox cmbVillage;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox txtFarmerCode;
        private Label label13;
        private TextBox txtFatherHusbandName;
        private Label label14;
        private ComboBox cmbFarmerCode;
        private Label label15;
        private Label label1;
        private Label lblTotalAmount;
        private TextBox txtTotalAmount;
        private Label lblRateBags;
        private GroupBox groupBoxPaddyDetails;
        private Label lblNewBags;
        private TextBox txtNewBags;
        private GroupBox groupBoxButtons;
        private Button btnNew;
        private Button btnClose;
        private Button btnSave;
        private TextBox txtGRNumber;
        private Label lblSocietyName;
        private Label label2;
        /// <summary>
        /// Shared data-access object, created once in the constructor and handed to each data class
        /// below.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.Society socObj = null;
        public Data.SangrahanKendra sangraObj = null;
        public Data.STOCK stkObj = null;
        public Data.Society_Details socDetailObj = null;
        /// <summary>
        /// Holds the result of the last farmer confirmation; a key press or click in the farmer
        /// digit box sets it back to false.
        /// </summary>
        public bool mesgOfFarmerDetailsDisplayed = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first so the controls exist; iniSocObj is the one data
        /// object built without cCommon, and it supplies the society code, centre code, district id
        /// and society name read throughout the form.
        /// </summary>
        public GunnyBagsReceiptFarmers()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(cCommon);
            gunnyBagObj = new Data.GunnyBagsReceipt(cCommon);
            iniSocObj = new Data.IniDistSociety();
            socObj = new Data.Society(cCommon);
            sangraObj = new Data.SangrahanKendra(cCommon);
            stkObj = new Data.STOCK(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            
        }
        /// <summary>
        /// Lists the society's locations by name and binds them to cmbVillage, with the placeholder
        /// row inserted at index 0 before binding so it becomes the first item; btnSave treats that
        /// placeholder text as "no village chosen".
        /// </summary>
        public void fillVillageNames()
        {
            string socCondition = ""+
                                  " Society_Id='" + iniSocObj.soccode +"' " +
                                  "order by vlocationname";

            System.Data.DataSet socDS = socDetailObj.select(socCondition);
            cmbVillage.DisplayMember = "vlocationname";
            cmbVillage.ValueMember = "vulocation";
            // The row's values are set after InsertAt; this works because dr is the same row
            // object already placed in the table.
            System.Data.DataRow dr = socDS.Tables[0].NewRow();
            socDS.Tables[0].Rows.InsertAt(dr, 0);
            dr["vulocation"] = "-1";
            dr["vlocationname"] = "--चुनिये--";
            cmbVillage.Text = "--चुनिये--";
            cmbVillage.DataSource = socDS.Tables[0];
        }
        /// <summary>
        /// Resets the farmer choice and every entry field but leaves the village and the receipt
        /// number as they are; the bag count "0" and amount "0.00" match the designer defaults.
        /// </summary>
        private void clearText()
        {
            cmbFarmerCode.Text = "--चुनिये--";
            txtFarmerCodeDigit.Text = "";
            txtFarmerCode.Text = "";
            txtFatherHusbandName.Text = "";
            txtNewBags.Text = "0";
            txtTotalAmount.Text = "0.00";

        }
        private void disableControls()
        {
            cmbVillage.Enabled = false;
            txtFarmerCodeDigit.Enabled = false;
            txtNewBags.Enabled = false;
            btnSave.Enabled = false;
        }
        /// <summary>
        /// Unlike disableControls, this leaves txtFarmerCodeDigit as it is.
        /// </summary>
        private void enableControls()
        {
            cmbVillage.Enabled = true;
            txtNewBags.Enabled = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Starts the form with the entry controls disabled, so New must be pressed before anything
        /// can be saved.
        /// </summary>
        private void GunnyBagsReceiptFarmers_Load(object sender, EventArgs e)
        {
            lblSocietyName.Text = iniSocObj.society_fullname.ToString();
            fillVillageNames();
            disableControls();
            txtGRNumber.Text = "";
            btnNew.Focus();
        }

        /// <summary>
        /// btnSave and txtNewBags_Leave convert this text with Convert, so it has to stay numeric;
        /// the filtering is left to NumChkClass.OnlyNumcheck.
        /// </summary>
        private void txtNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Rebuilds every stored receipt number with the current prefix, keeps the sequence read
        /// from index 14, and writes it back to the row that holds the old number.
        /// </summary>
        public void updateGunnyBagsReceipt()
        {
            string orderCondition = " order by GReceiptNo" ;
            string gRNo = null;
            string dmNo = null;
            string gnNONew = null;
            string upCon = null;
            System.Data.DataSet gunnyBagDS = gunnyBagObj.selectAll(orderCondition);
            for (int i = 0; i < gunnyBagDS.Tables[0].Rows.Count; i++)
            {
                System.Data.DataRow dr = gunnyBagDS.Tables[0].Rows[i];
                gRNo = dr["GReceiptNo"].ToString();
                dmNo = dr["DMNumber"].ToString();
                // The sequence is read as the text from index 14 onward; a stored number with no
                // digits there makes Substring or ToInt32 throw and stops the loop.
                int numFromGRC = System.Convert.ToInt32(gRNo.Substring(14));

                // The sequence is padded to four digits, so 7 becomes "0007" after the current
                // centre code and kmsInitial prefix.
                gnNONew = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + numFromGRC.ToString("0000");
                // The old number is matched with its quotes doubled, so the WHERE clause still
                // works when the stored text contains an apostrophe.
                upCon = " update GunnyBagsReceipt set GReceiptNo = '" + gnNONew + "' where GReceiptNo = '" + gRNo.Replace("'", "''") + "'";
                System.Data.DataSet updateGR = gunnyBagObj.selectAny(upCon);
            }

        }

        /// <summary>
        /// Each farmer is shown as "name / father-or-husband name", or just the name when that
        /// field is blank, and the list is sorted by the same text; the placeholder row with value
        /// "-1" goes in at index 0.
        /// </summary>
        public void fillFarmerNames(string villageCode)
        {
            string condition = "select "+
                               " IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, "+
                               " FarmerCode from FarmerReg where VLocationCode='" + villageCode.Replace("'", "''") + "' order by "+
                               " IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
            System.Data.DataSet farmerDS = farmerObj.selectAny(condition);
            cmbFarmerCode.DisplayMember = "FName";
            cmbFarmerCode.ValueMember = "FarmerCode";
            System.Data.DataRow dr = farmerDS.Tables[0].NewRow();
            farmerDS.Tables[0].Rows.InsertAt(dr, 0);
            dr["FarmerCode"] = "-1";
            dr["FName"] = "--चुनिये--";
            cmbFarmerCode.DataSource = farmerDS.Tables[0];

        }

        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
            clearText();
        }
        /// <summary>
        /// Sorts the GR numbers as text and takes the last one as the highest, so every number has
        /// to share the same width for the order to match the numeric order.
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string newGRNo = "";
            string condition = " where GReceiptNo like 'GR%' order by GReceiptNo";
            
            System.Data.DataSet gunnyBagDS = gunnyBagObj.selectAll(condition);
            if (gunnyBagDS.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = gunnyBagDS.Tables[0].Rows[gunnyBagDS.Tables[0].Rows.Count - 1];
                string gRNo = dr["GReceiptNo"].ToString();
                // A last number shorter than 18 characters triggers a renumbering of every row to
                // the current prefix first; the sequence below is still read from gRNo as it was
                // before that renumbering.
                if (gRNo.Length<18)
                {
                    updateGunnyBagsReceipt();
                }
               
                // Example: if the last number ends in "0041", numFromGRC is 41 and newNum is 42,
                // so the new number ends in "0042".
                int numFromGRC = System.Convert.ToInt32(gRNo.Substring(14));
                int newNum = numFromGRC + 1;
                newGRNo = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + newNum.ToString("0000");
            }
            else
            {
                // An empty table starts the sequence at "0001".
                newGRNo = "GR" + iniSocObj.pur_centercode + CommonTasks.kmsInitial + "0001";
            }
            return newGRNo;
        }
        /// <summary>
        /// Fills in the next receipt number and opens the village, farmer and code-digit controls;
        /// the bag count and Save stay shut until a farmer is confirmed.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            btnNew.Enabled = false;
            txtGRNumber.Text = getGunnyBagsReceiptNo();
            cmbVillage.Enabled = true;
            txtFarmerCodeDigit.Enabled = true;
            cmbFarmerCode.Enabled = true;
            cmbVillage.Text = "--चुनिये--";
            cmbFarmerCode.Text = "--चुनिये--";
            cmbVillage.Focus();
        }
        private void clearFarmerDetails()
        {
            txtFarmerCode.Text = "";
            txtFatherHusbandName.Text = "";
            txtNewBags.Text = "0";
            txtTotalAmount.Text = "0.00";
        }

        /// <summary>
        /// Looks up the farmer by code, shows their village, list entry, code and father or husband
        /// name, and then asks the user to confirm. Returns true only on Yes; a No or an unknown
        /// code clears the fields and returns false.
        /// </summary>
        private bool FindFarmerDetails(string farmerCode)
        {
            bool search = false;
            System.Data.DataSet farmerDS = farmerObj.select(" FarmerCode='" + farmerCode.Replace("'", "''") + "' ");
            if (farmerDS.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = farmerDS.Tables[0].Rows[0];
                // The village has to be selected and the farmer list refilled for it before the
                // farmer can be selected, because the code must be in the bound list for
                // SelectedValue to match.
                cmbVillage.SelectedValue = dr["VLocationCode"].ToString();
                fillFarmerNames(cmbVillage.SelectedValue.ToString());
                cmbFarmerCode.SelectedValue = farmerCode;
                txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();
                txtFarmerCode.Text = dr["FarmerCode"].ToString();
                if (MessageBox.Show("कृपया किसान कोड सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    
                    clearText();
                    search = false;
                }
                else
                    search = true;
            }
            else
            {
                cmbFarmerCode.SelectedValue = -1;
                MessageBox.Show("इस किसान कोड का कोई किसान उपलब्ध नहीं है | ", "सोसायटी सॉफ्टवेयर ");
                clearText();
                search = false;
            }
            return search;
        }

        /// <summary>
        /// Index 0 is the placeholder, so only a real farmer triggers the lookup; if the user does
        /// not confirm, the selection is reset and focus returns to the list.
        /// </summary>
        private void cmbFarmerCode_Leave(object sender, EventArgs e)
        {
            if (cmbFarmerCode.SelectedIndex > 0)
            {
                string farmerCode = cmbFarmerCode.SelectedValue.ToString();
                clearFarmerDetails();
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    enableControls();
                }
                else
                {
                    cmbFarmerCode.SelectedIndex = -1;
                    cmbFarmerCode.Text = "--चुनिये--";
                    
                    cmbFarmerCode.Focus();
                }
            }
        }

        /// <summary>
        /// Choosing a different farmer shuts the bag count and Save and clears the details, so that
        /// leaving the list has to confirm the new farmer again.
        /// </summary>
        private void cmbFarmerCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbFarmerCode.Text != "--चुनिये--")
            {
                disableControls();
                clearFarmerDetails();
            }
        }

        /// <summary>
        /// An empty box is reset to "0" and the amount is left unchanged; otherwise the amount is
        /// ten per bag, so 25 bags gives "250.00", matching lblRateBags.
        /// </summary>
        private void txtNewBags_Leave(object sender, EventArgs e)
        {
            if (txtNewBags.Text == "")
            {
                txtNewBags.Text = "0";
            }
            else
            {
                txtTotalAmount.Text = (System.Convert.ToDouble(System.Convert.ToDouble(txtNewBags.Text) * 10)).ToString("0.00");

            }
        }

        /// <summary>
        /// Copies the form into gunnyBagObj just before insert; the fixed strings mark the row as a
        /// receipt from a farmer, and both BagNew and NoOfBags take the entered count while BagOld
        /// is "0".
        /// </summary>
        public void getValuesOfGunnyBagsReceiveFromFarmers()
        {
            gunnyBagObj.GReceiptNo = txtGRNumber.Text.ToString();
            gunnyBagObj.DMNumber = "ChequeNotIssued";
            gunnyBagObj.DateOfRecv = DateTime.Today.ToString("dd/MM/yyyy");
            gunnyBagObj.BagNew = txtNewBags.Text.ToString();
            gunnyBagObj.BagOld = "0";
            gunnyBagObj.NoOfBags = txtNewBags.Text.ToString();
            gunnyBagObj.fromWhereType = "8";
            gunnyBagObj.frmWhereToRecv = txtFarmerCode.Text.ToString();
            gunnyBagObj.BagsType = "HDPEBAGS";
            gunnyBagObj.TruckNo = "ReceiveFromFarmer";
            gunnyBagObj.userid = iniSocObj.pur_centercode;
            gunnyBagObj.datetimestamp = DateTime.Now.ToString();
            gunnyBagObj.opration = "Save";
            gunnyBagObj.SocietyCode = iniSocObj.soccode.ToString();
            gunnyBagObj.District_ID = iniSocObj.distid.ToString();

            gunnyBagObj.Locked = "";
            gunnyBagObj.Transferred = "FBAGS";
            gunnyBagObj.Years = "";
        }

        /// <summary>
        /// The amount is worked out again here because the bag box may not have raised Leave. The
        /// checks run in order: village, then farmer, then a count above zero, then the Yes/No
        /// confirmation.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            txtTotalAmount.Text = (System.Convert.ToDouble(System.Convert.ToDouble(txtNewBags.Text) * 10)).ToString("0.00");
            if (cmbVillage.Text != "--चुनिये--")
            {
                if (cmbFarmerCode.Text != "--चुनिये--")
                {
                    // The box accepts up to seven digits, which fits in Int32.
                    if (System.Convert.ToInt32(txtNewBags.Text) > 0)
                    {
                        if (MessageBox.Show("कृपया सुरक्षित करने से पहले बारदाना खरीदी सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये \"Yes\" और गलत के लिये \"No\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            getValuesOfGunnyBagsReceiveFromFarmers();
                            // insert returns a row count, which is checked only after the stock
                            // rows below have been updated.
                            int gunnyPawatiCount = gunnyBagObj.insert();
                            RegistryAccess registe = new RegistryAccess();
                            registe.setDTKey(System.DateTime.Now);

                            //StockTable updation
                            stkObj.Commodity_ID = "04";

                            // The same stkObj is reused for both commodities; setting Commodity_ID
                            // before select decides which row fills found and CurrentStock.
                            stkObj.select();
                            if (stkObj.found)
                            {
                                // Stock is kept as text; for example, "120" plus 25 bags is stored
                                // as "145".
                                stkObj.CurrentStock = System.Convert.ToString(System.Convert.ToDouble(stkObj.CurrentStock) + System.Convert.ToDouble(txtNewBags.Text));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";
                                stkObj.update();
                            }

                            stkObj.Commodity_ID = "06";

                            stkObj.select();
                            if (stkObj.found)
                            {
                                stkObj.CurrentStock = System.Convert.ToString(System.Convert.ToDouble(stkObj.CurrentStock) + System.Convert.ToDouble(txtNewBags.Text));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";

                                stkObj.update();
                            }

                            //Stock table StockTable updation end

                            if (gunnyPawatiCount > 0)
                            {
                                MessageBox.Show(" बारदाना खरीदी सफलतापूर्वक सुरक्षित हो चुका है । ", "सोसायटी सॉफ्टवेयर");
                                // Printing is offered only when the insert reported at least one
                                // row; the viewer is opened with this receipt number.
                                if (MessageBox.Show("पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    GunnyBagsFromFarmerPawatiViewer gpv = new GunnyBagsFromFarmerPawatiViewer();
                                    gpv.receiptno =txtGRNumber.Text.ToString();
                                    gpv.Show();
                                   
                                }

                            }
                            else
                                MessageBox.Show(" बारदाना खरीदी सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                            // The reset runs after both the success and the failure message, so a
                            // new receipt always needs New again.
                            clearText();
                            disableControls();
                            btnNew.Enabled = true;
                            btnSave.Enabled = false;
                            cmbFarmerCode.Enabled = false;
                            txtGRNumber.Text = "";
                           
                        }

                    }
                    else
                    {
                        MessageBox.Show("बोरों की संख्या भरिये ।", "सोसायटी सॉफ्टवेयर ");
                        txtNewBags.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
                    cmbFarmerCode.Focus();
                }
            }
            else
            {
                MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbVillage.Focus();
            }
        }

        /// <summary>
        /// Any key press drops the earlier confirmation before the code is looked up again on
        /// Leave.
        /// </summary>
        private void txtFarmerCodeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
            mesgOfFarmerDetailsDisplayed = false;
        }

        private void txtFarmerCodeDigit_Leave(object sender, EventArgs e)
        {
            if (txtFarmerCodeDigit.Text.Trim() != "")
            {
                // The entered digits are padded to five after "FC" and the centre code; for
                // example, "37" becomes "FC" + centre code + "00037".
                string farmerCode = "FC" + iniSocObj.pur_centercode + System.Convert.ToInt32(txtFarmerCodeDigit.Text).ToString("00000");
                clearFarmerDetails();
                mesgOfFarmerDetailsDisplayed = FindFarmerDetails(farmerCode);
                if (mesgOfFarmerDetailsDisplayed)
                {
                    enableControls();
                }
                else
                {
                    txtFarmerCodeDigit.Text = "";
                    txtFarmerCodeDigit.Focus();
                }
                // The digit box is cleared whether or not the farmer was confirmed.
                txtFarmerCodeDigit.Text = "";
            }
        }

        private void txtFarmerCodeDigit_Click(object sender, EventArgs e)
        {
            mesgOfFarmerDetailsDisplayed = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing disposes the form directly, which also runs the Dispose override below.
            this.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The farmer code digit box is created hidden and disabled with a
        /// five-character limit, the bag box is limited to seven characters, and both combo boxes
        /// use DropDownList, so only list items can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtGRNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFarmerCodeDigit = new System.Windows.Forms.TextBox();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblRateBags = new System.Windows.Forms.Label();
            this.groupBoxPaddyDetails = new System.Windows.Forms.GroupBox();
            this.txtNewBags = new System.Windows.Forms.TextBox();
            this.lblNewBags = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSocietyName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxPaddyDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(233, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(117, 24);
            this.label16.TabIndex = 30;
            this.label16.Text = "सोसायटी का नाम :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtGRNumber);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtFarmerCodeDigit);
            this.groupBox1.Controls.Add(this.cmbVillage);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtFarmerCode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtFatherHusbandName);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cmbFarmerCode);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(10, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(810, 132);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            // 
            // txtGRNumber
            // 
            this.txtGRNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGRNumber.Location = new System.Drawing.Point(614, 90);
            this.txtGRNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGRNumber.Name = "txtGRNumber";
            this.txtGRNumber.ReadOnly = true;
            this.txtGRNumber.Size = new System.Drawing.Size(176, 23);
            this.txtGRNumber.TabIndex = 81;
            this.txtGRNumber.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(433, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 17);
            this.label6.TabIndex = 29;
            this.label6.Text = "किसान कोड के अंतिम पॉच अंक :";
            this.label6.Visible = false;
            // 
            // txtFarmerCodeDigit
            // 
            this.txtFarmerCodeDigit.Enabled = false;
            this.txtFarmerCodeDigit.Location = new System.Drawing.Point(614, 19);
            this.txtFarmerCodeDigit.MaxLength = 5;
            this.txtFarmerCodeDigit.Name = "txtFarmerCodeDigit";
            this.txtFarmerCodeDigit.Size = new System.Drawing.Size(86, 20);
            this.txtFarmerCodeDigit.TabIndex = 1;
            this.txtFarmerCodeDigit.Visible = false;
            this.txtFarmerCodeDigit.Click += new System.EventHandler(this.txtFarmerCodeDigit_Click);
            this.txtFarmerCodeDigit.Leave += new System.EventHandler(this.txtFarmerCodeDigit_Leave);
            this.txtFarmerCodeDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFarmerCodeDigit_KeyPress);
            // 
            // cmbVillage
            // 
            this.cmbVillage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVillage.FormattingEnabled = true;
            this.cmbVillage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillage.Location = new System.Drawing.Point(124, 15);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(192, 28);
            this.cmbVillage.TabIndex = 0;
            this.cmbVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbVillage_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(7, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 17);
            this.label10.TabIndex = 29;
            this.label10.Text = "गॉव का नाम :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(584, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 13);
            this.label11.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(518, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 17);
            this.label12.TabIndex = 25;
            this.label12.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Location = new System.Drawing.Point(614, 55);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(176, 20);
            this.txtFarmerCode.TabIndex = 24;
            this.txtFarmerCode.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(9, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(124, 87);
            this.txtFatherHusbandName.Name = "txtFatherHusbandName";
            this.txtFatherHusbandName.ReadOnly = true;
            this.txtFatherHusbandName.Size = new System.Drawing.Size(192, 26);
            this.txtFatherHusbandName.TabIndex = 80;
            this.txtFatherHusbandName.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(479, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 17);
            this.label14.TabIndex = 2;
            this.label14.Text = "बारदाना प्राप्ति क्रमांक :";
            // 
            // cmbFarmerCode
            // 
            this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerCode.Enabled = false;
            this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerCode.FormattingEnabled = true;
            this.cmbFarmerCode.Location = new System.Drawing.Point(124, 52);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(331, 28);
            this.cmbFarmerCode.TabIndex = 2;
            this.cmbFarmerCode.SelectionChangeCommitted += new System.EventHandler(this.cmbFarmerCode_SelectionChangeCommitted);
            this.cmbFarmerCode.Leave += new System.EventHandler(this.cmbFarmerCode_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(7, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 17);
            this.label15.TabIndex = 1;
            this.label15.Text = "किसान का नाम :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(276, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 26);
            this.label1.TabIndex = 28;
            this.label1.Text = "किसान से बारदाने की प्राप्ति";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalAmount.Location = new System.Drawing.Point(9, 65);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(101, 17);
            this.lblTotalAmount.TabIndex = 6;
            this.lblTotalAmount.Text = "कुल राशि (रू.पै.में): ";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalAmount.Location = new System.Drawing.Point(139, 62);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(105, 26);
            this.txtTotalAmount.TabIndex = 9;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.Text = "0.00";
            // 
            // lblRateBags
            // 
            this.lblRateBags.AutoSize = true;
            this.lblRateBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRateBags.Location = new System.Drawing.Point(279, 34);
            this.lblRateBags.Name = "lblRateBags";
            this.lblRateBags.Size = new System.Drawing.Size(119, 17);
            this.lblRateBags.TabIndex = 23;
            this.lblRateBags.Text = "10.00 रुपये प्रति बारदाना";
            // 
            // groupBoxPaddyDetails
            // 
            this.groupBoxPaddyDetails.Controls.Add(this.txtNewBags);
            this.groupBoxPaddyDetails.Controls.Add(this.lblNewBags);
            this.groupBoxPaddyDetails.Controls.Add(this.lblRateBags);
            this.groupBoxPaddyDetails.Controls.Add(this.txtTotalAmount);
            this.groupBoxPaddyDetails.Controls.Add(this.lblTotalAmount);
            this.groupBoxPaddyDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxPaddyDetails.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPaddyDetails.Location = new System.Drawing.Point(220, 217);
            this.groupBoxPaddyDetails.Name = "groupBoxPaddyDetails";
            this.groupBoxPaddyDetails.Size = new System.Drawing.Size(422, 101);
            this.groupBoxPaddyDetails.TabIndex = 31;
            this.groupBoxPaddyDetails.TabStop = false;
            this.groupBoxPaddyDetails.Text = "                                              प्राप्त बारदाना                      " +
    "       मुल्य";
            // 
            // txtNewBags
            // 
            this.txtNewBags.Location = new System.Drawing.Point(139, 24);
            this.txtNewBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNewBags.MaxLength = 7;
            this.txtNewBags.Name = "txtNewBags";
            this.txtNewBags.Size = new System.Drawing.Size(105, 26);
            this.txtNewBags.TabIndex = 24;
            this.txtNewBags.Text = "0";
            this.txtNewBags.Leave += new System.EventHandler(this.txtNewBags_Leave);
            this.txtNewBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewBags_KeyPress);
            // 
            // lblNewBags
            // 
            this.lblNewBags.AutoSize = true;
            this.lblNewBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewBags.Location = new System.Drawing.Point(9, 30);
            this.lblNewBags.Name = "lblNewBags";
            this.lblNewBags.Size = new System.Drawing.Size(74, 17);
            this.lblNewBags.TabIndex = 25;
            this.lblNewBags.Text = "प्राप्त बारदाना :";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnNew);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(12, 324);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(810, 59);
            this.groupBoxButtons.TabIndex = 33;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.ForeColor = System.Drawing.Color.Blue;
            this.btnNew.Location = new System.Drawing.Point(72, 16);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(132, 37);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(566, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(142, 37);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "बन्द करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Location = new System.Drawing.Point(321, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(134, 37);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSocietyName
            // 
            this.lblSocietyName.AutoSize = true;
            this.lblSocietyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSocietyName.ForeColor = System.Drawing.Color.Red;
            this.lblSocietyName.Location = new System.Drawing.Point(414, 52);
            this.lblSocietyName.Name = "lblSocietyName";
            this.lblSocietyName.Size = new System.Drawing.Size(0, 24);
            this.lblSocietyName.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(5, 397);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(493, 20);
            this.label2.TabIndex = 35;
            this.label2.Text = "नोट :- किसानो से बारदाने की प्राप्ति करने के लिए आपके जिले को राज्य सरकार से अनुमत" +
    "ि होना अनिवार्य है ।";
            // 
            // GunnyBagsReceiptFarmers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 441);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSocietyName);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxPaddyDetails);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "GunnyBagsReceiptFarmers";
            this.Text = "किसान से बारदाने की प्राप्ति";
            this.Load += new System.EventHandler(this.GunnyBagsReceiptFarmers_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPaddyDetails.ResumeLayout(false);
            this.groupBoxPaddyDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

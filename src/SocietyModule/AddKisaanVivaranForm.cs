/*
 * Windows Forms dialog that links a village (rural) or ward (urban) to the current society by
 * inserting a Society_Details row, and can also copy that place's farmers from the previous year's
 * database. Cascading combo boxes narrow the choice: the district fills the block or urban-body
 * list, which fills the panchayat list (rural) or the ward list directly (urban), and a panchayat
 * fills the village list. Each list gets a placeholder row at index 0 with Id "-1", and the add
 * handler validates by comparing each box's Text against that placeholder. The typeRuralUrban
 * field, switched by the two radio buttons, picks the tables, columns and code format in every
 * handler. The data objects share one current-year connection, while the farmer check and copy
 * read a second connection to the last-year database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Data;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// Nothing is written to the database until the add button's handler runs; until then the
    /// selection lives only in the combo boxes.
    /// </summary>
    public class AddKisaanVivaranForm : Form
    {
        private Button btnKisaanVivaran;
        private Label lblVillWard;
        private Label label2;
        private ComboBox ddVillage;
        private ComboBox cmbDistricts;
        private Button btnClose;
        private Label label1;
        private Label lblVKNN;
        private ComboBox ddBlocks;
        private Label lblPytWard;
        private ComboBox ddPanchayat;
        private RadioButton rbRural;
        private RadioButton rbUrban;
        private GroupBox groupBox1;
        private TextBox txtNewEntry;
        private CheckBox chkNewEntry;
        private ProgressBar progressBarAddingFarmers;
        private GroupBox groupBoxVillageDetails;
        private GroupBox groupBoxButtons;

        /// <summary>
        /// Current-year connection shared by every data object built in the constructor;
        /// FormClosing closes it.
        /// </summary>
        public Common cCommon = null;
        /// <summary>
        /// Second connection, opened on CommonTasks.lastYearDB; only the farmer check and the
        /// farmer copy read through it.
        /// </summary>
        public Common comnForPreviousDB = null;
        public Districts distObj=null ;
        public Blocks blockObj=null;
        public Panchayats panchayatObj=null;
        public Society_Details socDetailObj=null;
        public Initial iniObj=null;
        public FarmerReg farmerObj = null;
        /// <summary>
        /// Supplies soccode, which new Society_Details rows get as both Society_Id and ID, and
        /// which copied farmers get as Society.
        /// </summary>
        public IniDistSociety iniSocObj = null;
        public villages villageObj = null;
        public NNN nnObj = null;
        public Wards wardObj = null;
        /// <summary>
        /// Holds "R" or "U"; it starts as "R" to match the rural radio button that the designer
        /// checks, and every handler branches on it.
        /// </summary>
        public string typeRuralUrban = "R";
        private IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first so the controls exist before any handler can touch
        /// them; the data objects then all share cCommon.
        /// </summary>
        public AddKisaanVivaranForm()
        {
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            comnForPreviousDB = new Common(DataAccess.DbType.Oledb, CommonTasks.lastYearDB);

            distObj = new Districts(cCommon);
            blockObj = new Blocks(cCommon);
            panchayatObj = new Panchayats(cCommon);
            socDetailObj = new Society_Details(cCommon);
            iniObj = new Initial(cCommon);
            farmerObj = new FarmerReg(cCommon);
            iniSocObj = new IniDistSociety();
            villageObj = new villages(cCommon);
            nnObj = new NNN(cCommon);
            wardObj = new Wards(cCommon);
        }
        /// <summary>
        /// Refills ddBlocks for the chosen district: with blocks in rural mode, or with urban
        /// bodies (NNN) in urban mode. Display and Value members switch with the mode, so later
        /// handlers read ddBlocks.SelectedValue as either Block_Id or NNN_ID.
        /// </summary>
        private void cmbDistricts_SelectionChangeCommitted_1(object sender, EventArgs e)
        {

            if (typeRuralUrban == "R")
            {
                string blockSelectQuery = "District_Id='" + cmbDistricts.SelectedValue.ToString() + "' order by Block_Name";
                DataSet dsBlock = blockObj.select(blockSelectQuery);
                ddBlocks.DisplayMember = "Block_Name";
                ddBlocks.ValueMember = "Block_Id";
                // The placeholder row is inserted before binding so it becomes the first item; its
                // Id "-1" matches no real record.
                DataRow drBlock = dsBlock.Tables[0].NewRow();
                dsBlock.Tables[0].Rows.InsertAt(drBlock, 0);
                drBlock["Block_Name"] = "--चुनिये--";
                drBlock["Block_Id"] = "-1";
                ddBlocks.DataSource = dsBlock.Tables[0];
            }
            else
            {
                string nnnSelectQuery = "Dist_ID='" + cmbDistricts.SelectedValue.ToString() + "' order by NNN_Name";
                DataSet dsNNN  = nnObj.select(nnnSelectQuery);
                ddBlocks.DisplayMember = "NNN_Name";
                ddBlocks.ValueMember = "NNN_ID";
                DataRow drNNN = dsNNN.Tables[0].NewRow();
                dsNNN.Tables[0].Rows.InsertAt(drNNN, 0);
                drNNN["NNN_Name"] = "--चुनिये--";
                drNNN["NNN_ID"] = "-1";
                ddBlocks.DataSource = dsNNN.Tables[0];
            }
        }
        /// <summary>
        /// Validates top-down (district, then block or urban body, then panchayat in rural mode)
        /// and rejects a place already linked to the society. It then adds the place either from
        /// the list, by code, or as a typed new name. Farmers are copied only for a listed place,
        /// only after the user answers Yes, and only when the last-year database file exists and
        /// holds farmers with the same location code.
        /// </summary>
        private void btnKisaanVivaran_Click(object sender, EventArgs e)
        {
            if (cmbDistricts.Text != "--चुनिये--")
            {
                if (ddBlocks.Text != "--चुनिये--")
                {
                    Boolean addingVillageFarmers = false;
                    Boolean addingVillage = true;
                    Boolean mdbSelected = false;

                    // Urban mode has no panchayat level, so this check applies only to rural.
                    if (typeRuralUrban == "R" && ddPanchayat.Text == "--चुनिये--")
                    {
                        MessageBox.Show("  कृपया पंचायत का चयन करें |  ");
                        return;
                    }

                  
                    // Runs before any prompt, so a duplicate place clears the form without asking
                    // about farmers.
                    if (checkIfVillageAlreadyAdded())
                    {
                        MessageBox.Show("    चयनित गाँव/वार्ड सोसायटी में पहले ही जुड़ा हुआ है |    ");
                        clearText();
                        return;
                    }

                    if (!chkNewEntry.Checked)
                    {
                        if (MessageBox.Show("   क्या आप जोड़े गये गाँव/वार्ड के पूर्व पंजीकृत किसानों का विवरण भी सोसायटी मे जोड़ना चाह्ते हैं ?     ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            addingVillageFarmers = true;
                        }

                        if (addingVillageFarmers)
                        {
                            // If the last-year file is missing, Yes goes on to add the place
                            // alone: mdbSelected stays false, so the farmer copy below is skipped.
                            // No aborts, leaving time to put the file in the application folder.
                            if (!CommonTasks.lastYearDB.databaseFileExists())
                            {
                                if (MessageBox.Show("  आपके द्वारा चयनित गाँव के उपार्जन केन्द्र द्वारा पिछले खरीफ वर्ष के उपार्जन का विवरण सम्बन्धी डाटाबेस " + CommonTasks.lastYearDB.databaseName + " की फाइल उपलब्ध नहीं है | \nपूर्व पंजीकृत किसानों का विवरण जोड़े बिना ही गाँव को जोड़ने के लिये Yes पर क्लिक करें | \nयदि किसानों का विवरण भी संबद्ध करना चाह्ते हैं तो No क्लिक कर .mdb फाइल को ऍप्लिकेशन फोल्डर में स्थापित करें |  ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // The location code is the selected village's vlocation in rural
                                // mode. In urban mode it is the composite of district, 3-digit
                                // body and 4-digit ward, the same form that
                                // checkIfVillageAlreadyAdded and addVillageOrWardByCode use.
                                if (!mdbContainsFarmersOfSelectedVillage(typeRuralUrban == "R" ? ddVillage.SelectedValue.ToString() : cmbDistricts.SelectedValue.ToString() + Convert.ToInt32(ddBlocks.SelectedValue).ToString("000") + Convert.ToInt32(ddVillage.SelectedValue).ToString("0000")))
                                {
                                    MessageBox.Show("  चयनित गाँव के उपार्जन केन्द्र द्वारा पिछले खरीफ वर्ष के उपार्जन का विवरण सम्बन्धी डाटाबेस " + CommonTasks.lastYearDB.databaseName + " उपलब्ध नहीं है । कृपया फाइल को एप्लिकेशन फोल्डर में स्थापित कर गाँव को उपार्जन केन्द्र में पुनः जोड़ें । ", " सोसायटी सॉफ्टवेयर  ");
                                    mdbSelected = false;
                                    clearText();
                                    return;
                                }
                                mdbSelected = true;
                            }
                        }
                    }
                    
                    if (addingVillage)
                    {
                        if (!chkNewEntry.Checked)
                        {
                            string data = addVillageOrWardByCode(ddVillage.SelectedValue.ToString());
                            // NOTADDED is the sentinel from addVillageOrWardByCode; any other
                            // value is a message to show.
                            if (data != "NOTADDED")
                            {
                                MessageBox.Show(data, "सोसायटी सॉफ्टवेयर");
                            }
                            else
                                MessageBox.Show(" चयनित गाँव या वार्ड सफलतापूर्वक सोसायटी से संबद्ध नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");

                            // addVillageOrWardByCode has just set socDetailObj.vulocation, so the
                            // farmer copy must follow that call and reuses its code.
                            if (mdbSelected && addingVillageFarmers)
                            {
                                // A false result covers both a failed insert and zero matching
                                // rows, and both lead to the else message.
                                if (addFarmersOfVillage(socDetailObj.vulocation))
                                    MessageBox.Show("किसानों का विवरण सफलतापूर्वक जुड़ गया है । ");
                                else
                                    MessageBox.Show("किसानों का विवरण पहले ही जुड़ा हुआ है । ");
                            }
                        }
                        else
                        {
                            // Typed-name path: a blank box is refused and focus goes back to it.
                            if (txtNewEntry.Text != "")
                            {
                                string data = addVillageOrWardByName(txtNewEntry.Text);
                                if (data != "NOTADDED")
                                {
                                    MessageBox.Show(data, "सोसायटी सॉफ्टवेयर");
                                    // The add button stays disabled until a village is picked
                                    // again or the new-entry box is ticked, since both of those
                                    // re-enable it.
                                    btnKisaanVivaran.Enabled = false;
                                    btnClose.Enabled = true;
                                    clearText();
                                }
                                else
                                    MessageBox.Show("प्रविष्ट नया गाँव या वार्ड सफलतापूर्वक सोसायटी से संबद्ध नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");

                            }
                            else
                            {
                                MessageBox.Show("    कृपया गांव वार्ड का नाम टाइप करें |     ");
                                txtNewEntry.Focus();
                            }
                        }
                    }
                }
                else
                {
                    if(typeRuralUrban =="R")
                        MessageBox.Show("  कृपया विकासखण्ड का चयन करें |  ");
                    else
                        MessageBox.Show("  कृपया नगरीय निकाय का चयन करें |  ");
                }
            }
            else
            {
                MessageBox.Show("  कृपया जिले का चयन करें |  ");
            }
        }

        /// <summary>
        /// Fills the district list and selects the placeholder; the dependent lists stay empty
        /// until a district is committed.
        /// </summary>
        private void AddKisaanVivaranForm_Load(object sender, EventArgs e)
        {
            string district = "select District_Name,District_ID from Districts order by District_Name";
            DataSet ds = distObj.selectAny(district);
            cmbDistricts.DisplayMember = "District_Name";
            cmbDistricts.ValueMember = "District_ID";
           
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["District_Name"] = "--चुनिये--";
            dr["District_ID"] = "-1";
            
            cmbDistricts.DataSource = ds.Tables[0];
            cmbDistricts.Text = "--चुनिये--";


           
        }
        
        /// <summary>
        /// Second level of the cascade. Rural mode loads the block's panchayats into ddPanchayat,
        /// with UID as the value. Urban mode skips the panchayat level and loads the body's wards
        /// straight into ddVillage, with Ward_No as the value.
        /// </summary>
        private void ddBlocks_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (typeRuralUrban == "R")
            {
                string panchayat = "select * from Panchayats where District_ID= '" + cmbDistricts.SelectedValue.ToString() + "'and Block_ID= '" + ddBlocks.SelectedValue.ToString() + "' order by Gram_Panchayat_Hi";
                DataSet ds1 = panchayatObj.selectAny(panchayat);
                ddPanchayat.DisplayMember = "Gram_Panchayat_Hi";
                ddPanchayat.ValueMember = "UID";
                DataRow dr1 = ds1.Tables[0].NewRow();
                ds1.Tables[0].Rows.InsertAt(dr1, 0);
                dr1["Gram_Panchayat_Hi"] = "--चुनिये--";
                dr1["UID"] = "-1";
                ddPanchayat.DataSource = ds1.Tables[0];
                ddPanchayat.Text = "--चुनिये--";
            }
            else
            {
                string ward = "select Ward_Name,Ward_No from Wards where Dist_ID= '" + cmbDistricts.SelectedValue.ToString() + "'and NNN_ID= '" + ddBlocks.SelectedValue.ToString() + "' order by Ward_Name";
                DataSet ds1 = wardObj.selectAny(ward);
                ddVillage.DisplayMember = "Ward_Name";
                ddVillage.ValueMember = "Ward_No";
                DataRow dr1 = ds1.Tables[0].NewRow();
                ds1.Tables[0].Rows.InsertAt(dr1, 0);
                dr1["Ward_Name"] = "--चुनिये--";
                dr1["Ward_No"] = "-1";
                ddVillage.DataSource = ds1.Tables[0];
                ddVillage.Text = "--चुनिये--";
            }
        }
        /// <summary>
        /// Rural-only third level: loads the panchayat's villages into ddVillage with vlocation as
        /// the value, the code later used for the duplicate check and the insert.
        /// </summary>
        private void ddPanchayat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string village = "select * from villages where Panchayat_Id= '" + ddPanchayat.SelectedValue.ToString().Trim() + "' order by Village_Name";
            DataSet ds2 = villageObj.selectAny(village);
            ddVillage.DisplayMember = "Village_Name";
            ddVillage.ValueMember = "vlocation";
            DataRow dr2 = ds2.Tables[0].NewRow();
            ds2.Tables[0].Rows.InsertAt(dr2, 0);
            dr2["Village_Name"] = "--चुनिये--";
            dr2["vlocation"] = "-1";
            ddVillage.DataSource = ds2.Tables[0];
            ddVillage.Text = "--चुनिये--";
        }
        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice switches, so each handler
        /// acts only when its own button has become checked. The reset unbinds the dependent lists
        /// so that no block, panchayat or village Id from the other mode is left behind.
        /// </summary>
        private void rbRural_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRural.Checked == true)
            {
                typeRuralUrban = "R";
                lblVKNN.Text = " विकासखण्ड का नाम : ";
                lblPytWard.Text = " पंचायत का नाम : ";
                lblPytWard.Visible = true;
                ddPanchayat.Visible = true;
                lblVillWard.Text = " गॉव का नाम : ";
                cmbDistricts.Text = "--चुनिये--";
                ddBlocks.Text = "--चुनिये--";
                ddPanchayat.Text = "--चुनिये--";
                ddVillage.Text = "--चुनिये--";
                txtNewEntry.Text = "";
                chkNewEntry.Checked = false;
                btnKisaanVivaran.Text = " गाँव जोड़ें ";
                chkNewEntry.Text = "अन्य गाँव  : ";
                ddBlocks.DataSource = null;
                ddPanchayat.DataSource = null;
                ddVillage.DataSource = null;

            }
        }
        /// <summary>
        /// Urban counterpart: hides the panchayat controls, since wards hang directly under the
        /// urban body.
        /// </summary>
        private void rbUrban_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUrban.Checked == true)
            {
                typeRuralUrban = "U";
                lblVKNN.Text = " नगरीय निकाय का नाम : ";
                lblPytWard.Visible = false;
                ddPanchayat.Visible = false;
                lblVillWard.Text = " वार्ड का नाम ";
                cmbDistricts.Text = "--चुनिये--";
                ddBlocks.Text = "--चुनिये--";
                ddVillage.Text = "--चुनिये--";
                txtNewEntry.Text = "";
                chkNewEntry.Checked = false;
                btnKisaanVivaran.Text = " वार्ड जोड़ें ";
                chkNewEntry.Text = "अन्य वार्ड  : ";
                ddBlocks.DataSource = null;
                ddPanchayat.DataSource = null;
                ddVillage.DataSource = null;
            }
        }
        /// <summary>
        /// Switches between picking an existing village or ward and typing a new name. Ticking the
        /// box enables the add button, because no list selection will do it in that mode.
        /// </summary>
        private void chkNewEntry_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNewEntry.Checked == true)
            {
                btnKisaanVivaran.Enabled = true;
                ddVillage.Text = "--चुनिये--";
                ddVillage.Enabled = false;
                txtNewEntry.Visible = true;
                txtNewEntry.Focus();
            }
            else
            {
                ddVillage.Enabled = true;
                txtNewEntry.Visible =false;
                ddVillage.Focus();
            }
        }

        private void txtNewEntry_Leave(object sender, EventArgs e)
        {
            btnKisaanVivaran.Focus();
        }
        /// <summary>
        /// Closes the current-year connection that the data objects share.
        /// </summary>
        private void AddKisaanVivaranForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.cCommon.CloseConnection();
        }
        /// <summary>
        /// Queries the last-year database through a FarmerReg bound to comnForPreviousDB and
        /// returns true when at least one farmer row carries the code. This count includes farmer
        /// codes starting with MF, which addFarmersOfVillage leaves out.
        /// </summary>
        private Boolean mdbContainsFarmersOfSelectedVillage(string selectedVillageCode)
        {
            Boolean foundFarmers = false;
            FarmerReg previousFarmerObj = new FarmerReg(comnForPreviousDB);
            DataSet dataSet = previousFarmerObj.select(" VLocationCode='" + selectedVillageCode + "' ");
            if (dataSet.Tables[0].Rows.Count > 0)
                foundFarmers = true;
            return foundFarmers;
        }
        /// <summary>
        /// Resets the cascade to its empty state. Unticking chkNewEntry also raises its
        /// CheckedChanged handler, which re-enables ddVillage and moves focus to it.
        /// </summary>
        private void clearText()
        {
            cmbDistricts.Text = "--चुनिये--";
            cmbDistricts.Enabled = true;
            ddBlocks.Text = "--चुनिये--";
            ddBlocks.DataSource = null;
            ddPanchayat.Text = "--चुनिये--";
            ddPanchayat.DataSource = null;
            ddVillage.Text = "--चुनिये--";
            ddVillage.DataSource = null;
            ddVillage.Enabled = true;
            chkNewEntry.Checked = false;
            txtNewEntry.Visible = false;
            txtNewEntry.Text = "";
        }
        /// <summary>
        /// Returns true when Society_Details already has a row whose vulocation equals the selected
        /// place's code. Urban example: district "12", body 5 and ward 7 give "12" + "005" + "0007"
        /// = "120050007".
        /// </summary>
        private Boolean checkIfVillageAlreadyAdded()
        {
            Boolean gaonPehleSeHiAdded = false;
            string dcode = null;
            string vlocationcode=null;
            if (typeRuralUrban == "R")
                vlocationcode = ddVillage.SelectedValue.ToString();
            else
            {
                vlocationcode = cmbDistricts.SelectedValue.ToString() + Convert.ToInt32(ddBlocks.SelectedValue).ToString("000") + Convert.ToInt32(ddVillage.SelectedValue).ToString("0000");
            }
            dcode = "select * from Society_Details where vulocation='" + vlocationcode + "'";
            DataSet dssd = socDetailObj.selectAny(dcode);
            if (dssd.Tables[0].Rows.Count > 0)
                gaonPehleSeHiAdded = true;
            return gaonPehleSeHiAdded;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Picking a village or ward enables the add button, which starts disabled.
        /// </summary>
        private void ddVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            btnKisaanVivaran.Enabled = true;
        }
        /// <summary>
        /// Looks up the selected place in its master table and copies its fields into socDetailObj
        /// before a single insert. Returns NOTADDED when no master row matches or the insert
        /// reports zero rows, and a success message otherwise. The two branches are separate ifs,
        /// but typeRuralUrban holds one value, so at most one of them runs.
        /// </summary>
        private string addVillageOrWardByCode(string vLocationCode)
        {
            string whichStringReturn = "NOTADDED";
            if (typeRuralUrban == "R")
            {
                string villageSelectQuery = "select * from villages where vlocation='" + vLocationCode + "' ";
                DataSet dsVillage = villageObj.selectAny(villageSelectQuery);
                if (dsVillage != null && dsVillage.Tables[0].Rows.Count > 0)
                {
                    // A code with no village row (the placeholder -1) adds nothing.
                    DataRow villageRow = dsVillage.Tables[0].Rows[0];
                    // Society_Id and ID both take the society code; GraminShari "1" marks a rural
                    // row, and the urban fields stay empty.
                    socDetailObj.Society_Id = iniSocObj.soccode;
                    socDetailObj.District_Id = villageRow["District_ID"].ToString();
                    socDetailObj.Block_Id = villageRow["Block_ID"].ToString();
                    socDetailObj.Panchayat_Id = villageRow["Panchayat_ID"].ToString();
                    socDetailObj.vlocation = villageRow["vlocation"].ToString();
                    socDetailObj.GraminShari = "1";
                    socDetailObj.NNN_Id = "";
                    socDetailObj.Ward_Id = "";
                    socDetailObj.ID = iniSocObj.soccode;
                    socDetailObj.vlocationname = villageRow["Village_Name"].ToString();
                    // For villages the vulocation key is the selected vlocation itself, which is
                    // what checkIfVillageAlreadyAdded searches for.
                    socDetailObj.vulocation = ddVillage.SelectedValue.ToString();
                    int res = socDetailObj.insert();
                    if (res > 0)
                        whichStringReturn = "   सोसायटी विवरण में गाँव सफलतापूर्वक जुड़ गया है ।    ";
                }
            }
            if (typeRuralUrban == "U")
            {
                // All three selected values (district, urban body and ward number) filter the ward
                // lookup.
                string wardSelectQuery = "select * from Wards where Dist_ID='" + cmbDistricts.SelectedValue.ToString() + "' and NNN_ID='" + ddBlocks.SelectedValue.ToString() + "' and Ward_No='" + ddVillage.SelectedValue.ToString() + "' ";
                DataSet dsWard = wardObj.selectAny(wardSelectQuery);
                if (dsWard != null && dsWard.Tables[0].Rows.Count > 0)
                {
                    DataRow wardRow = dsWard.Tables[0].Rows[0];
                    socDetailObj.Society_Id = iniSocObj.soccode;
                    socDetailObj.District_Id = wardRow["Dist_ID"].ToString(); 
                    socDetailObj.Block_Id = "";
                    socDetailObj.Panchayat_Id = "";
                    socDetailObj.vlocation = wardRow["Vlocation"].ToString();
                    // GraminShari "2" marks an urban row; block and panchayat stay empty.
                    socDetailObj.GraminShari = "2";
                    socDetailObj.NNN_Id = wardRow["NNN_Id"].ToString();
                    socDetailObj.Ward_Id = wardRow["Ward_No"].ToString();
                    socDetailObj.ID = iniSocObj.soccode;
                    socDetailObj.vlocationname = wardRow["Ward_Name"].ToString();
                    // Ward rows get the composite district + body + ward code as vulocation, the
                    // same form that the duplicate check rebuilds.
                    socDetailObj.vulocation = cmbDistricts.SelectedValue.ToString() + Convert.ToInt32(ddBlocks.SelectedValue).ToString("000") + Convert.ToInt32(ddVillage.SelectedValue).ToString("0000");
                    int res = socDetailObj.insert();
                    if (res > 0)
                        whichStringReturn = "   सोसायटी विवरण में वार्ड सफलतापूर्वक जुड़ गया है ।    ";
                }
            }
            return whichStringReturn;
        }
        /// <summary>
        /// Copies each farmer with the given location code from the last-year database into the
        /// current one, except codes starting with MF. Returns true only when the summed insert
        /// results equal the row count, so zero rows, any insert returning 0, or an exception all
        /// give false. An exception is shown in a message box rather than thrown.
        /// </summary>
        private Boolean addFarmersOfVillage(string vLocationCode)
        {
            Boolean success = false;
            try
            {
                // The code goes in as an OleDb positional parameter, and OleDb binds ? markers by
                // order, not by name.
                string farmerSelectQuery = "select * from FarmerReg where VLocationCode=? and FarmerCode NOT LIKE 'MF%' ";
                OleDbDataAdapter oleDBDa = new OleDbDataAdapter(farmerSelectQuery, (OleDbConnection)comnForPreviousDB.Connection);
                // A null code is sent as an empty string.
                oleDBDa.SelectCommand.Parameters.AddWithValue("?", vLocationCode ?? "");
                DataSet ds = new DataSet();
                oleDBDa.Fill(ds);
                progressBarAddingFarmers.Visible = true;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int rowsCount = ds.Tables[0].Rows.Count;
                    // Step is 1, so each insert moves the bar one unit toward rowsCount.
                    progressBarAddingFarmers.Maximum = rowsCount;
                    int rcount = 0;
                    for (int i = 0; i < rowsCount; i++)
                    {
                        DataRow drow = ds.Tables[0].Rows[i];
                        farmerObj.District = drow["District"].ToString();
                        // Society is replaced with the current society's code, while bank details
                        // are blanked and both loan amounts are reset to "0" rather than copied.
                        farmerObj.Society = iniSocObj.soccode;
                        farmerObj.FarmerCode = drow["FarmerCode"].ToString();
                        farmerObj.FarmerName = drow["FarmerName"].ToString();
                        farmerObj.Sex = drow["Sex"].ToString();
                        farmerObj.Father_HusbandName = drow["Father_HusbandName"].ToString();
                        farmerObj.Relation = drow["Relation"].ToString();
                        farmerObj.Caste = drow["Caste"].ToString();
                        farmerObj.SubCaste = drow["SubCaste"].ToString();
                        farmerObj.TotalRakba = drow["TotalRakba"].ToString();
                        farmerObj.RakbaOfPaddy = drow["RakbaOfPaddy"].ToString();
                        farmerObj.AdhiyaRakba = drow["AdhiyaRakba"].ToString();
                        farmerObj.AccountNo = "";
                        farmerObj.BankName = "";
                        farmerObj.BranchName = "";
                        farmerObj.LoanSociety = "0";
                        farmerObj.LoanJilaSahakariBank = "0";
                        farmerObj.UserID = drow["UserID"].ToString();
                        // The text form follows the current culture. A blank stamp is passed
                        // through unchanged, as the other farmer imports pass their date text.
                        farmerObj.DateTimeStamp = DateTime.TryParse(drow["DateTimeStamp"].ToString(), out DateTime stamp) ? stamp.ToString() : drow["DateTimeStamp"].ToString();
                        farmerObj.Opration = drow["Opration"].ToString();
                        farmerObj.Locked = drow["Locked"].ToString();
                        farmerObj.Transferred = drow["Transferred"].ToString();
                        farmerObj.VLocationCode = drow["VLocationCode"].ToString();
                        // The insert results are summed, and the success test below expects the
                        // total to equal rowsCount.
                        rcount += farmerObj.insert();
                        progressBarAddingFarmers.PerformStep();
                    }//for close
                    if (rcount == rowsCount)
                        success = true;
                    progressBarAddingFarmers.Visible = false;
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show("  चयनित गाँव के उपार्जन केन्द्र द्वारा पिछले खरीफ वर्ष के उपार्जन का विवरण सम्बन्धी डाटाबेस " + CommonTasks.lastYearDB.databaseName + " उपलब्ध नहीं है । \n" + exx.Message, " सोसायटी सॉफ्टवेयर  ");
            }
            return success;
        }
        /// <summary>
        /// Adds a typed place that has no master row, generating its codes through Society_Details
        /// helpers. The name is refused when any Society_Details row already has the same
        /// vlocationname, whether that row is rural or urban.
        /// </summary>
        private string addVillageOrWardByName(string villageOrWardName)
        {
            string whichStringReturn = "NOTADDED";
            // Doubles single quotes so the name can sit inside the quoted SQL literal; a null name
            // becomes empty.
            string safeName = (villageOrWardName ?? "").Replace("'", "''");

            if (typeRuralUrban == "R")
            {
                string villageSelectQuery = "select * from Society_Details where vlocationname='" + safeName + "' ";
                DataSet dsVillage = socDetailObj.selectAny(villageSelectQuery);
                if (dsVillage.Tables[0].Rows.Count == 0)
                {
                    socDetailObj.Society_Id = iniSocObj.soccode;
                    socDetailObj.District_Id = cmbDistricts.SelectedValue.ToString() ;
                    socDetailObj.Block_Id = ddBlocks.SelectedValue.ToString();
                    socDetailObj.Panchayat_Id = ddPanchayat.SelectedValue.ToString();
                    // A new village code is generated from the panchayat Id and reused as
                    // vulocation, so a later duplicate check by code can find it.
                    socDetailObj.vlocation = socDetailObj.getNewVLocationCodeVillage(socDetailObj.Panchayat_Id);
                    socDetailObj.GraminShari = "1";
                    socDetailObj.NNN_Id = "";
                    socDetailObj.Ward_Id = "";
                    socDetailObj.ID = iniSocObj.soccode;
                    // The stored name is the raw text-box value; the escaped copy serves only the
                    // lookup.
                    socDetailObj.vlocationname = txtNewEntry.Text;
                    socDetailObj.vulocation = socDetailObj.vlocation;
                    int res = socDetailObj.insert();
                    if (res > 0)
                        whichStringReturn = "   सोसायटी विवरण में गाँव सफलतापूर्वक जुड़ गया है ।    ";
                }
                else
                    whichStringReturn = "   प्रविष्ट गाँव सोसायटी में पहले ही जुड़ा हुआ है ।    ";
            }
            if (typeRuralUrban == "U")
            {
                string wardSelectQuery = "select * from Society_Details where vlocationname='" + safeName + "' ";
                DataSet dsWard = socDetailObj.selectAny(wardSelectQuery);
                if (dsWard.Tables[0].Rows.Count == 0)
                {
                    socDetailObj.Society_Id = iniSocObj.soccode;
                    socDetailObj.District_Id = cmbDistricts.SelectedValue.ToString();
                    socDetailObj.Block_Id = "";
                    socDetailObj.Panchayat_Id = "";
                    // New wards get no vlocation; a fresh ward Id and vulocation are derived from
                    // the district and the urban body.
                    socDetailObj.vlocation = "";
                    socDetailObj.GraminShari = "2";
                    socDetailObj.NNN_Id = ddBlocks.SelectedValue.ToString();
                    socDetailObj.Ward_Id = socDetailObj.getNewWardID(socDetailObj.District_Id, socDetailObj.NNN_Id);
                    socDetailObj.ID = iniSocObj.soccode;
                    socDetailObj.vlocationname = txtNewEntry.Text;
                    socDetailObj.vulocation = socDetailObj.getNewVULocationCodeWard(socDetailObj.District_Id, socDetailObj.NNN_Id);
                    // If this insert fails, the method returns a message instead of NOTADDED, so
                    // the caller shows it and resets the form just as it does on success.
                    int res = socDetailObj.insert();
                    if (res > 0)
                        whichStringReturn = "   सोसायटी विवरण में वार्ड सफलतापूर्वक जुड़ गया है ।    ";
                    else
                        whichStringReturn = "   सोसायटी विवरण में वार्ड नहीं जुड़ पाया  है ।    ";
                }
                else
                    whichStringReturn = "   प्रविष्ट वार्ड सोसायटी में पहले ही जुड़ा हुआ है ।    ";
            }
            return whichStringReturn;

        }

        /// <summary>
        /// Disposes the designer component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every event handler. Starting state: add
        /// button disabled, rural radio button checked, new-entry box and progress bar hidden, and
        /// a progress-bar step of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnKisaanVivaran = new Button();
            this.lblVillWard = new Label();
            this.label2 = new Label();
            this.ddVillage = new ComboBox();
            this.cmbDistricts = new ComboBox();
            this.btnClose = new Button();
            this.label1 = new Label();
            this.lblVKNN = new Label();
            this.ddBlocks = new ComboBox();
            this.lblPytWard = new Label();
            this.ddPanchayat = new ComboBox();
            this.rbRural = new RadioButton();
            this.rbUrban = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.txtNewEntry = new TextBox();
            this.chkNewEntry = new CheckBox();
            this.progressBarAddingFarmers = new ProgressBar();
            this.groupBoxVillageDetails = new GroupBox();
            this.groupBoxButtons = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxVillageDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnKisaanVivaran
            // 
            this.btnKisaanVivaran.Enabled = false;
            this.btnKisaanVivaran.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnKisaanVivaran.Location = new Point(92, 16);
            this.btnKisaanVivaran.Name = "btnKisaanVivaran";
            this.btnKisaanVivaran.Size = new Size(106, 31);
            this.btnKisaanVivaran.TabIndex = 9;
            this.btnKisaanVivaran.Text = "गाँव जोड़ें ";
            this.btnKisaanVivaran.UseVisualStyleBackColor = true;
            this.btnKisaanVivaran.Click += new EventHandler(this.btnKisaanVivaran_Click);
            // 
            // lblVillWard
            // 
            this.lblVillWard.AutoSize = true;
            this.lblVillWard.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVillWard.Location = new Point(18, 170);
            this.lblVillWard.Name = "lblVillWard";
            this.lblVillWard.Size = new Size(96, 22);
            this.lblVillWard.TabIndex = 15;
            this.lblVillWard.Text = "गॉव का नाम : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(19, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 22);
            this.label2.TabIndex = 14;
            this.label2.Text = "जिले का नाम : ";
            // 
            // ddVillage
            // 
            this.ddVillage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddVillage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ddVillage.FormattingEnabled = true;
            this.ddVillage.Location = new Point(205, 164);
            this.ddVillage.Name = "ddVillage";
            this.ddVillage.Size = new Size(236, 28);
            this.ddVillage.TabIndex = 6;
            this.ddVillage.SelectionChangeCommitted += new EventHandler(this.ddVillage_SelectionChangeCommitted);
            // 
            // cmbDistricts
            // 
            this.cmbDistricts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDistricts.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbDistricts.FormattingEnabled = true;
            this.cmbDistricts.Location = new Point(205, 21);
            this.cmbDistricts.Name = "cmbDistricts";
            this.cmbDistricts.Size = new Size(236, 28);
            this.cmbDistricts.TabIndex = 3;
            this.cmbDistricts.SelectionChangeCommitted += new EventHandler(this.cmbDistricts_SelectionChangeCommitted_1);
            // 
            // btnClose
            // 
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(292, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(95, 31);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "बंद करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(188, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(179, 29);
            this.label1.TabIndex = 9;
            this.label1.Text = "नया गॉव या वार्ड जोड़ें";
            // 
            // lblVKNN
            // 
            this.lblVKNN.AutoSize = true;
            this.lblVKNN.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVKNN.Location = new Point(14, 74);
            this.lblVKNN.Name = "lblVKNN";
            this.lblVKNN.Size = new Size(136, 22);
            this.lblVKNN.TabIndex = 19;
            this.lblVKNN.Text = "विकासखण्ड का नाम : ";
            // 
            // ddBlocks
            // 
            this.ddBlocks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddBlocks.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ddBlocks.FormattingEnabled = true;
            this.ddBlocks.Location = new Point(205, 67);
            this.ddBlocks.Name = "ddBlocks";
            this.ddBlocks.Size = new Size(236, 28);
            this.ddBlocks.TabIndex = 4;
            this.ddBlocks.SelectionChangeCommitted += new EventHandler(this.ddBlocks_SelectionChangeCommitted);
            // 
            // lblPytWard
            // 
            this.lblPytWard.AutoSize = true;
            this.lblPytWard.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPytWard.Location = new Point(14, 122);
            this.lblPytWard.Name = "lblPytWard";
            this.lblPytWard.Size = new Size(114, 22);
            this.lblPytWard.TabIndex = 21;
            this.lblPytWard.Text = "पंचायत का नाम : ";
            // 
            // ddPanchayat
            // 
            this.ddPanchayat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddPanchayat.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ddPanchayat.FormattingEnabled = true;
            this.ddPanchayat.Location = new Point(205, 114);
            this.ddPanchayat.Name = "ddPanchayat";
            this.ddPanchayat.Size = new Size(236, 28);
            this.ddPanchayat.TabIndex = 5;
            this.ddPanchayat.SelectionChangeCommitted += new EventHandler(this.ddPanchayat_SelectionChangeCommitted);
            // 
            // rbRural
            // 
            this.rbRural.AutoSize = true;
            this.rbRural.Checked = true;
            this.rbRural.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbRural.Location = new Point(25, 10);
            this.rbRural.Name = "rbRural";
            this.rbRural.Size = new Size(70, 26);
            this.rbRural.TabIndex = 1;
            this.rbRural.TabStop = true;
            this.rbRural.Text = "ग्रामीण ";
            this.rbRural.UseVisualStyleBackColor = true;
            this.rbRural.CheckedChanged += new EventHandler(this.rbRural_CheckedChanged);
            // 
            // rbUrban
            // 
            this.rbUrban.AutoSize = true;
            this.rbUrban.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbUrban.Location = new Point(151, 10);
            this.rbUrban.Name = "rbUrban";
            this.rbUrban.Size = new Size(60, 26);
            this.rbUrban.TabIndex = 2;
            this.rbUrban.Text = "शहरी ";
            this.rbUrban.UseVisualStyleBackColor = true;
            this.rbUrban.CheckedChanged += new EventHandler(this.rbUrban_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbRural);
            this.groupBox1.Controls.Add(this.rbUrban);
            this.groupBox1.Location = new Point(156, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(258, 42);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // txtNewEntry
            // 
            this.txtNewEntry.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNewEntry.Location = new Point(205, 206);
            this.txtNewEntry.Name = "txtNewEntry";
            this.txtNewEntry.Size = new Size(236, 26);
            this.txtNewEntry.TabIndex = 8;
            this.txtNewEntry.Visible = false;
            this.txtNewEntry.Leave += new EventHandler(this.txtNewEntry_Leave);
            // 
            // chkNewEntry
            // 
            this.chkNewEntry.AutoSize = true;
            this.chkNewEntry.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkNewEntry.Location = new Point(25, 207);
            this.chkNewEntry.Name = "chkNewEntry";
            this.chkNewEntry.Size = new Size(99, 26);
            this.chkNewEntry.TabIndex = 7;
            this.chkNewEntry.Text = "अन्य गाँव : ";
            this.chkNewEntry.UseVisualStyleBackColor = true;
            this.chkNewEntry.CheckedChanged += new EventHandler(this.chkNewEntry_CheckedChanged);
            // 
            // progressBarAddingFarmers
            // 
            this.progressBarAddingFarmers.Location = new Point(99, 429);
            this.progressBarAddingFarmers.MarqueeAnimationSpeed = 10;
            this.progressBarAddingFarmers.Maximum = 1;
            this.progressBarAddingFarmers.Minimum = 1;
            this.progressBarAddingFarmers.Name = "progressBarAddingFarmers";
            this.progressBarAddingFarmers.Size = new Size(395, 23);
            this.progressBarAddingFarmers.Step = 1;
            this.progressBarAddingFarmers.TabIndex = 25;
            this.progressBarAddingFarmers.Value = 1;
            this.progressBarAddingFarmers.Visible = false;
            // 
            // groupBoxVillageDetails
            // 
            this.groupBoxVillageDetails.Controls.Add(this.label2);
            this.groupBoxVillageDetails.Controls.Add(this.chkNewEntry);
            this.groupBoxVillageDetails.Controls.Add(this.txtNewEntry);
            this.groupBoxVillageDetails.Controls.Add(this.cmbDistricts);
            this.groupBoxVillageDetails.Controls.Add(this.ddVillage);
            this.groupBoxVillageDetails.Controls.Add(this.lblPytWard);
            this.groupBoxVillageDetails.Controls.Add(this.lblVillWard);
            this.groupBoxVillageDetails.Controls.Add(this.ddPanchayat);
            this.groupBoxVillageDetails.Controls.Add(this.lblVKNN);
            this.groupBoxVillageDetails.Controls.Add(this.ddBlocks);
            this.groupBoxVillageDetails.Location = new Point(53, 109);
            this.groupBoxVillageDetails.Name = "groupBoxVillageDetails";
            this.groupBoxVillageDetails.Size = new Size(476, 245);
            this.groupBoxVillageDetails.TabIndex = 26;
            this.groupBoxVillageDetails.TabStop = false;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnKisaanVivaran);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Location = new Point(53, 360);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new Size(476, 54);
            this.groupBoxButtons.TabIndex = 27;
            this.groupBoxButtons.TabStop = false;
            // 
            // AddKisaanVivaranForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 466);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.progressBarAddingFarmers);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxVillageDetails);
            this.ForeColor = Color.Blue;
            this.Name = "AddKisaanVivaranForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "नया गाँव या वार्ड जोड़ें ";
            this.Load += new EventHandler(this.AddKisaanVivaranForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.AddKisaanVivaranForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxVillageDetails.ResumeLayout(false);
            this.groupBoxVillageDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

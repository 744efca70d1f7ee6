/*
 * A WinForms form that records paddy issued from a society to a miller against a delivery order,
 * together with the gunny bags and truck details sent with it. The constructor builds Data
 * wrappers that share one OleDb-backed Common. fillDataOfDOnMiller fills the order, mill and
 * representative fields from row 0 of dtDeliveryOrder and dtMill, and fillSocietyBags and
 * FillPaddyDropdown fill the bag grids and the variety list. getValuesForIssueToMiller copies the
 * entered values into issueToMillerObj, and getValuesOForIssueBag_Grid packs both bag grids into
 * one nested table. The shared DataTable fields must hold rows before the methods that read row 0
 * are called.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using DataAccess;
using Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        private System.Windows.Forms.TextBox txtMotaBags;
        private System.Windows.Forms.DateTimePicker DateOfIssue;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtTruckOwnerName;
        private System.Windows.Forms.Label lblDateOfIssue;
        private System.Windows.Forms.TextBox txtPatlaBags;
        private System.Windows.Forms.TextBox txtPatlaWt;
        private System.Windows.Forms.TextBox txtSarnaWt;
        private System.Windows.Forms.TextBox txtMotaWt;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.GroupBox groupBoxTransportDetails;
        private System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.Label lblTruckNo;
        private System.Windows.Forms.Label lblTransporterName;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.Label lblTruckOwner;
        private System.Windows.Forms.TextBox txtTransporterName;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.GroupBox groupBoxIssuingPaddyDetails;
        private System.Windows.Forms.Label lblPaddyMota;
        private System.Windows.Forms.Label lblPaddyPatla;
        private System.Windows.Forms.Label lblPaddySarna;
        private System.Windows.Forms.TextBox txtSarnaBags;
        private System.Windows.Forms.GroupBox groupBoxDOMillDetails;
        private System.Windows.Forms.Label lblMillNameTitle;
        private System.Windows.Forms.Label lblDONumber;
        private System.Windows.Forms.GroupBox groupBoxIssueNo;
        private System.Windows.Forms.TextBox txtIssueNo;
        private System.Windows.Forms.Label lblIssueNo;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxIssuedPaddyDetails;
        private System.Windows.Forms.TextBox txtHasGivenPatlaWt;
        private System.Windows.Forms.TextBox txtHasGivenSarnaWt;
        private System.Windows.Forms.TextBox txtHasGivenPatlaBags;
        private System.Windows.Forms.Label lblIssuedPaddyMota;
        private System.Windows.Forms.TextBox txtHasGivenMotaWt;
        private System.Windows.Forms.Label lblIssuedPaddyPatla;
        private System.Windows.Forms.Label lblIssuedPaddySarna;
        private System.Windows.Forms.TextBox txtHasGivenMotaBags;
        private System.Windows.Forms.TextBox txtHasGivenSarnaBags;
        private System.Windows.Forms.TextBox txtMillerCode;
        private System.Windows.Forms.ComboBox cmbDONumber;
        private System.Windows.Forms.GroupBox groupBoxGunnyBags;
        private System.Windows.Forms.Label lblOldBags;
        private System.Windows.Forms.TextBox txtOldBags;
        private System.Windows.Forms.Label lblMillerRepName;
        private System.Windows.Forms.ComboBox cmbMillerRepName;
        private System.Windows.Forms.TextBox txtAcceptedPaddyMota;
        private System.Windows.Forms.Label lblDOPaddyQty;
        private System.Windows.Forms.Label lblDOPaddyPatla;
        private System.Windows.Forms.Label lblDOPaddyMota;
        private System.Windows.Forms.TextBox txtAcceptedPaddyPatla;
        private System.Windows.Forms.Label lblDOPaddySarna;
        private System.Windows.Forms.TextBox txtAcceptedPaddySarna;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblNewBags;
        private System.Windows.Forms.TextBox txtNewBags;
        private System.Windows.Forms.Label lblHyphen;
        private System.Windows.Forms.Label lblMillName;
        private System.Windows.Forms.Label lblMotaWt;
        private System.Windows.Forms.Label lblPatlaWt;
        private System.Windows.Forms.Label lblSarnaWt;
        private System.Windows.Forms.Label lblSarnaBags;
        private System.Windows.Forms.Label lblPatlaBags;
        private System.Windows.Forms.Label lblMotaBags;
        private System.Windows.Forms.Label lblSarnaWtIssued;
        private System.Windows.Forms.Label lblSarnaBagsIssued;
        private System.Windows.Forms.Label lblMotaWtIssued;
        private System.Windows.Forms.Label lblPatlaWtIssued;
        private System.Windows.Forms.Label lblPatlaBagsIssued;
        private System.Windows.Forms.Label lblMotaBagsIssued;
        private System.Windows.Forms.TextBox txtDODate;
        private System.Windows.Forms.Label lblDODate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtPDSBags;
        private System.Windows.Forms.TextBox txtJUTEOLDBags;
        private System.Windows.Forms.TextBox txtHDPEBags;
        private System.Windows.Forms.Label lblJUTEOLD;
        private System.Windows.Forms.Label lblHDPE;
        private System.Windows.Forms.Label lblPDS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// txtJute1213 to txtJute1617 map one-to-one onto Year_1213 to Year_1617 in
        /// getValuesForIssueToMiller, and JuteBags is the sum of txtJute1516 and txtJute1617 only.
        /// </summary>
        private System.Windows.Forms.TextBox txtJute1213;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtJute1617;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtJute1516;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtJute1415;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtJute1314;
        private System.Windows.Forms.Label lblJUTE;
        private System.Windows.Forms.TextBox txtJuteMillBags;
        private System.Windows.Forms.TextBox txtJUTEBags;
        private System.Windows.Forms.Label lblSpecialDO;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTruck4;
        private System.Windows.Forms.TextBox txtTruck3;
        private System.Windows.Forms.TextBox txtTruck2;
        private System.Windows.Forms.TextBox txtTruck1;
        private System.Windows.Forms.Label lblpaddytype;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDOSearch;
        private System.Windows.Forms.Button btnDOSearch;
        private System.Windows.Forms.LinkLabel linkRpt;
        private System.Windows.Forms.Label lblNoteBankScroll;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbHamali;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtHDPENew;
        private System.Windows.Forms.TextBox txtHDPEOLD;
        private System.Windows.Forms.TextBox txtjutePrev3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtJutePrev2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtHDPEOLDPrev2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtHDPEPrev2;
        /// <summary>
        /// fillSocietyBags writes cells by position: 0 is the Hindi bag name, 1 is the quantity
        /// starting at "0", 2 is BagID, 3 is UsedBags and 4 is stkcolumnName. Both grids must keep
        /// their five columns in that order.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewNewBags;
        private System.Windows.Forms.DataGridViewTextBoxColumn BagType;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyBags;
        private System.Windows.Forms.DataGridViewTextBoxColumn BagID;
        private System.Windows.Forms.DataGridViewTextBoxColumn stknew;
        private System.Windows.Forms.DataGridViewTextBoxColumn stkcolumnName;
        private System.Windows.Forms.DataGridView dataGridViewoldBags;
        private System.Windows.Forms.DataGridViewTextBoxColumn BagType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyBag1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bag_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn stkold;
        private System.Windows.Forms.DataGridViewTextBoxColumn stkcolumnName1;
        private System.Windows.Forms.ComboBox cmbReceiptNo;
        /// <summary>
        /// Index 0 holds a plain placeholder string and every later item is a ComboItem, so code
        /// reading the selection must check the index or the cast, as GetSelectedStock does.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlPaddy;
        private System.Windows.Forms.Label label11;

        /// <summary>
        /// This one Common instance is passed to each Data wrapper that takes it in the
        /// constructor, so those wrappers all work over the same data-access object.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.DeliveryOrder doObj = null;
        public Data.IssueToMiller issueToMillerObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.STOCK stkObj = null;
        public Data.Mill millObj = null;

        bool issuedMotaAgainstSarna = false;
        bool checkQtyOfMotaAgainstSarna = false;

        bool toCheckDOValidity = false;
        /// <summary>
        /// Whole days from DODate to ToDate of the loaded order, set in fillDataOfDOnMiller. For
        /// example, a ToDate 15 days after DODate gives 15.
        /// </summary>
        int validityOfDO = 0;

        NewReceiptOfPaddy newReceiptObj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.Parchee parcheeObj = null;
        public Data.PaddyMaster pmaster = null;

        Data.DOpration chkCommon = new Data.DOpration();

        DataTable dt = new DataTable();
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();

        /// <summary>
        /// Each table starts empty. fillDataOfDOnMiller, getBagsHeader and fillSocietyBags read
        /// rows from dtDeliveryOrder, dtMill, dtPCStatus and dtSocietyBags, so those tables must
        /// hold rows before those calls.
        /// </summary>
        DataTable dtDeliveryOrder = new DataTable();
        DataTable dtMill = new DataTable();
        DataTable dtMillerRepresentative = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DataTable dtStockAvbl = new DataTable();
        DataTable dtMillerBardanaRecv = new DataTable();
        DataTable dtBagsStockAvbl = new DataTable();
        DataTable dtGetDateTime = new DataTable();
        DataTable dtGunny = new DataTable();
        DataTable dtPrevDO = new DataTable();
        DataTable dtAntarYuktKarwaihStatus = new DataTable();
        DataTable dtMiller_Trans_Status = new DataTable();
        DataTable dtSocietyBags = new DataTable();
        DataTable dtGatePass = new DataTable();
        DataTable dtOnlineSubVarietyChk = new DataTable();
        int sixtyperbags = 0;
        int fourtyperbags = 0;

        /// <summary>
        /// FillPaddyDropdown has a parameter of the same name, so inside that method the parameter
        /// is read and not this field.
        /// </summary>
        DataTable dtSubVariety = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the Data wrappers over one OleDb Common, while IniDistSociety is created without
        /// it. It then sets four captions: label13 and label25 to fixed text, and label15 and
        /// label16 from the CommonTasks year-bag values.
        /// </summary>
        public NewIssueToMillerDynamicGatePassSubVariety()
        {
            // Must run before the label assignments below, because those labels exist only after
            // InitializeComponent creates the controls.
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            issueToMillerObj = new Data.IssueToMiller(cCommon);
            stkObj = new Data.STOCK(cCommon);
            doObj = new Data.DeliveryOrder(cCommon);
            millObj = new Data.Mill(cCommon);
            iniSocObj = new Data.IniDistSociety();
            newReceiptObj = new NewReceiptOfPaddy();
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            parcheeObj = new Data.Parchee(cCommon);
            pmaster = new Data.PaddyMaster(cCommon);
            label13.Text = "सोसाइटी का: ";
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            label25.Text = "मिलर एक भर्ती जूट 2122";
        }


        /// <summary>
        /// Rebuilds ddlPaddy: a placeholder first, then one ComboItem per row carrying
        /// PaddySubVarietyName, AvailableStock and SubPaddyType. A null table leaves only the
        /// placeholder. Any exception, such as a missing column, is shown in a message box, and the
        /// list may then be only partly filled.
        /// </summary>
        private void FillPaddyDropdown(DataTable dtSubVariety)
        {
            try
            {
                ddlPaddy.Items.Clear();
                ddlPaddy.Items.Add("-- चुनिये --");

                if (dtSubVariety != null)
                {
                    foreach (DataRow row in dtSubVariety.Rows)
                    {
                        string variety = row["PaddySubVarietyName"].ToString();

                        decimal stock = 0;
                        // TryParse sets stock to 0 when parsing fails, so a DBNull or non-numeric
                        // stock is listed as 0. For example, "12.5" gives 12.5 and "" gives 0.
                        decimal.TryParse(row["AvailableStock"].ToString(), out stock);

                        ddlPaddy.Items.Add(new ComboItem { Variety = variety, Stock = stock,Value = row["SubPaddyType"].ToString() });
                    }
                }

                // Starting on the placeholder makes GetSelectedStock return false until the user
                // picks a real variety.
                ddlPaddy.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error filling dropdown: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false, with stock 0 and an empty variety, when the placeholder (index 0) or
        /// nothing (index -1) is selected, or when the selected item is not a ComboItem. Otherwise
        /// it returns true and the values stored by FillPaddyDropdown.
        /// </summary>
        public bool GetSelectedStock(out decimal stock, out string variety)
        {
            stock = 0; variety = "";

            if (ddlPaddy.SelectedIndex <= 0)
                return false;

            var selectedItem = ddlPaddy.SelectedItem as ComboItem;
            if (selectedItem == null)
                return false;

            stock = selectedItem.Stock;
            variety = selectedItem.Variety;
            return true;
        }

        /// <summary>
        /// Adds one grid row per NEW bag type to dataGridViewNewBags and one per OLD bag type to
        /// dataGridViewoldBags. Each row's quantity is preset to "0". Cells are written at Rows[i],
        /// the index of the filtered table, so both grids must start empty or the writes would land
        /// on rows already there. A null or empty dtSocietyBags adds nothing.
        /// </summary>
        public void fillSocietyBags()
        {
            string sqlStr = "BagType='NEW'";

            if (dtSocietyBags != null)
            {
                if (dtSocietyBags.Rows.Count > 0)
                {
                    // CopyToDataTable throws InvalidOperationException when the filter matches no
                    // rows, so an empty NEW or OLD selection uses an empty copy of the table's
                    // schema.
                    DataRow[] rowsNew = dtSocietyBags.Select(sqlStr);
                    DataTable dtNewBags = rowsNew.Length > 0 ? rowsNew.CopyToDataTable<DataRow>() : dtSocietyBags.Clone();
                    for (int i = 0; i < dtNewBags.Rows.Count; i++)
                    {
                        if (dtNewBags.Rows[i]["BagType"].ToString() == "NEW")
                        {
                            // The row is appended and then addressed as Rows[i], which keeps the
                            // grid row matched to the filtered-table row only while every earlier
                            // row was also added.
                            dataGridViewNewBags.Rows.Add();
                            dataGridViewNewBags.Rows[i].Cells[0].Value = dtNewBags.Rows[i]["BagNameHindi"].ToString();
                            dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                            dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                            dataGridViewNewBags.Rows[i].Cells[2].Value = dtNewBags.Rows[i]["BagID"].ToString();
                            // Column 3 shows UsedBags in red beside the editable quantity, and
                            // column 4 keeps the stock column name that getValuesOForIssueBag_Grid
                            // later carries out with the row.
                            dataGridViewNewBags.Rows[i].Cells[3].Value = dtNewBags.Rows[i]["UsedBags"].ToString();
                            dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                            dataGridViewNewBags.Rows[i].Cells[4].Value = dtNewBags.Rows[i]["stkcolumnName"].ToString();
                        }
                    }

                    // The same filter variable is reused, so the OLD pass works from the full
                    // dtSocietyBags and not from the NEW subset.
                    sqlStr = "BagType='OLD'";
                    DataRow[] rowsOld = dtSocietyBags.Select(sqlStr);
                    DataTable dtOldBags = rowsOld.Length > 0 ? rowsOld.CopyToDataTable<DataRow>() : dtSocietyBags.Clone();

                    for (int i = 0; i < dtOldBags.Rows.Count; i++)
                    {
                        if (dtOldBags.Rows[i]["BagType"].ToString() == "OLD")
                        {
                            dataGridViewoldBags.Rows.Add();
                            dataGridViewoldBags.Rows[i].Cells[0].Value = dtOldBags.Rows[i]["BagNameHindi"].ToString();
                            dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                            dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                            dataGridViewoldBags.Rows[i].Cells[2].Value = dtOldBags.Rows[i]["BagID"].ToString();
                            dataGridViewoldBags.Rows[i].Cells[3].Value = dtOldBags.Rows[i]["UsedBags"].ToString();
                            dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                            dataGridViewoldBags.Rows[i].Cells[4].Value = dtOldBags.Rows[i]["stkcolumnName"].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads only row 0 of dtDeliveryOrder and dtMill, so both tables must hold a row or an
        /// IndexOutOfRangeException is thrown. DODate and ToDate must hold DateTime values for the
        /// direct casts below to succeed.
        /// </summary>
        private void fillDataOfDOnMiller()
        {
            // getIncompleteDONumbers rebinds the combo and selects its placeholder, so the
            // searched DO number is selected only after that call.
            getIncompleteDONumbers();
            cmbDONumber.SelectedValue = txtDOSearch.Text;
            lblMillName.Text = dtMill.Rows[0]["Mill_Name"].ToString();
            txtMillerCode.Text = dtMill.Rows[0]["Mill_ID"].ToString();
            // The order date is shown in dd/MM/yyyy format whatever the machine's date settings
            // are.
            txtDODate.Text = Convert.ToDateTime(dtDeliveryOrder.Rows[0]["DODate"].ToString()).ToString("dd/MM/yyyy");
            DateTime dtDate = (DateTime)dtDeliveryOrder.Rows[0]["DODate"], dt2Date = (DateTime)dtDeliveryOrder.Rows[0]["ToDate"];
            TimeSpan DODate = dt2Date - dtDate;
            // TimeSpan.Days counts whole days and drops any part day. For example, a ToDate 10
            // days and 6 hours after DODate gives 10.
            validityOfDO = Convert.ToInt32(DODate.Days);
            txtAcceptedPaddyMota.Text = dtDeliveryOrder.Rows[0]["QuantityMota"].ToString();
            txtAcceptedPaddyPatla.Text = dtDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
            txtAcceptedPaddySarna.Text = dtDeliveryOrder.Rows[0]["QuantitySarna"].ToString();

            // The amounts already issued against this order, by weight here and by bags below, are
            // shown read from the order row and are not computed on the form.
            txtHasGivenMotaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaW"].ToString();
            txtHasGivenPatlaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaW"].ToString();
            txtHasGivenSarnaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaW"].ToString();

            txtHasGivenMotaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaB"].ToString();

            

            // Trimmed so that padded values from the order row display without trailing spaces.
            lblpaddytype.Text = dtDeliveryOrder.Rows[0]["PaddyVarietyName"].ToString().Trim();

            fillMillerRepresentatives();
        }

        /// <summary>
        /// Disables input and Save, then titles groupBox5 and groupBox1 from the MILLRNEW and
        /// MILLROLD values for this PC. "0.100" shows 100%, "OPEN" blanks the caption, and any
        /// other value shows its characters at positions 2 and 3: for example, "0.60" shows 60%. A
        /// value shorter than four characters makes Substring throw. The empty catch then swallows
        /// it, which skips the later captions and the cmbHamali selection.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            try
            {
                string millrnew = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "MILLRNEW"));
                string millrold = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "MILLROLD"));
               
                if (millrnew.Equals( "0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (millrnew.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + millrnew.Substring(2, 2) + "%";
                }
                if (millrold.Equals("0.100"))
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                }
                else if (millrold.Equals("OPEN"))
                {
                    groupBox1.Text = " ";
                }
                else
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + millrold.Substring(2, 2) + "% ";
                }
                // Setting SelectedItem by text takes effect only if this exact string is one of
                // cmbHamali's items.
                cmbHamali.SelectedItem = "--चुनिये--";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same captions as in the load handler, but taken from row 0 of dtPCStatus. There is no
        /// try/catch here, so a missing row throws to the caller; a lock value shorter than four
        /// characters is shown as it is.
        /// </summary>
        public void getBagsHeader()
        {
            string millrnew = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string millrold = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
            if (millrnew.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (millrnew.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else 
            {
                // For example, "0.75" shows 75%, while a short value such as "0" is shown whole,
                // giving "0%".
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (millrnew.Length >= 4 ? millrnew.Substring(2, 2) : millrnew) + "%";
            }
            if (millrold.Equals("0.100"))
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (millrold.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else 
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (millrold.Length >= 4 ? millrold.Substring(2, 2) : millrold) + "% ";
            }
        }

        /// <summary>
        /// Merging into a new DataSet puts a copy of dtDeliveryOrder in ds.Tables[0], so the
        /// placeholder row inserted at the top is added to that copy and not to dtDeliveryOrder.
        /// The top row ends with DO_ID set to the placeholder text, which is then selected. This
        /// only works if the DO_ID column accepts a string.
        /// </summary>
        private void getIncompleteDONumbers()
        {
            DataSet ds = new DataSet();
            ds.Merge(dtDeliveryOrder);
            cmbDONumber.DataSource = ds.Tables[0];
            cmbDONumber.DisplayMember = "DO_ID";
            cmbDONumber.ValueMember = "DO_ID";

            DataRow dataRow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dataRow, 0);
            cmbDONumber.DataSource = ds.Tables[0];
            dataRow["DO_ID"] = "-1"; dataRow["DO_ID"] = "--चुनिये--";
            cmbDONumber.SelectedValue = "--चुनिये--";
        }

        /// <summary>
        /// Shows the representative picker only when dtMillerRepresentative has rows and row 0's
        /// FStatus is "SUCCESS"; in every other case the label and combo are hidden. When it is
        /// shown, the list is a merged copy topped by a placeholder row whose Transporter_ID is
        /// "-1", and that row is selected by default.
        /// </summary>
        private void fillMillerRepresentatives()
        {
            if (dtMillerRepresentative != null)
            {
                if (dtMillerRepresentative.Rows.Count > 0)
                {
                    if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DataSet ds = new DataSet();
                        ds.Merge(dtMillerRepresentative);
                        cmbMillerRepName.DataSource = ds.Tables[0];
                        cmbMillerRepName.DisplayMember = "Trans_Agency_Name";
                        cmbMillerRepName.ValueMember = "Transporter_ID";

                        DataRow dataRow = ds.Tables[0].NewRow();
                        ds.Tables[0].Rows.InsertAt(dataRow, 0);
                        cmbMillerRepName.DataSource = ds.Tables[0];
                        dataRow["Transporter_ID"] = "-1"; dataRow["Trans_Agency_Name"] = "--चुनिये--";
                        cmbMillerRepName.SelectedValue = "-1";
                        lblMillerRepName.Visible = true;
                        cmbMillerRepName.Visible = true;
                    }
                    else
                    {
                        lblMillerRepName.Visible = false;
                        cmbMillerRepName.Visible = false;
                    }
                }
                else
                {
                    lblMillerRepName.Visible = false;
                    cmbMillerRepName.Visible = false;
                }
            }
            else
            {
                lblMillerRepName.Visible = false;
                cmbMillerRepName.Visible = false;
            }
        }

        /// <summary>
        /// Copies form values into issueToMillerObj as strings. Each weight goes to both its P_ and
        /// U_ field, and userid, locked, Transferred, opration and InternetUpload get fixed values.
        /// cmbDONumber must have a selection, or SelectedValue.ToString throws, and dtDeliveryOrder
        /// must hold a row for PaddyType.
        /// </summary>
        private void getValuesForIssueToMiller()
        {
            issueToMillerObj.IssueNo = txtIssueNo.Text.ToString();
            issueToMillerObj.DateOfIssue = DateOfIssue.Text.ToString();
            issueToMillerObj.DONumber = cmbDONumber.SelectedValue.ToString();

            issueToMillerObj.P_MotaBags = txtMotaBags.Text.ToString();
            issueToMillerObj.P_MotaWeight = txtMotaWt.Text.ToString();
            issueToMillerObj.U_MotaWeight = txtMotaWt.Text.ToString();

            issueToMillerObj.P_PatlaBags = txtPatlaBags.Text.ToString();
            issueToMillerObj.P_PatlaWeight = txtPatlaWt.Text.ToString();
            issueToMillerObj.U_PatlaWeight = txtPatlaWt.Text.ToString();

            issueToMillerObj.P_SarnaBags = txtSarnaBags.Text.ToString();
            issueToMillerObj.P_SarnaWeight = txtSarnaWt.Text.ToString();
            issueToMillerObj.U_SarnaWeight = txtSarnaWt.Text.ToString();

            issueToMillerObj.NewBags = txtNewBags.Text.ToString();
            issueToMillerObj.OldBags = txtOldBags.Text.ToString();

            issueToMillerObj.TransporterName = txtTransporterName.Text.ToString();
            issueToMillerObj.TruckNumber = txtTruckNo.Text.ToString();
            issueToMillerObj.DriverName = txtDriverName.Text.ToString();
            issueToMillerObj.TruckOwner = txtTruckOwnerName.Text.ToString();

            issueToMillerObj.userid = "0";
            issueToMillerObj.datetimestamp = DateTime.Now.ToString();
            issueToMillerObj.locked = "0";
            issueToMillerObj.Transferred = "0";
            issueToMillerObj.opration = "Save";

            issueToMillerObj.SocietyCode = GlobalValue.getSocietyID;
            issueToMillerObj.District_ID = GlobalValue.getDISTID;
            // When the placeholder or empty text is shown, "000000" is stored instead of reading
            // SelectedValue, which would be "-1" for the placeholder row.
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                issueToMillerObj.MillerRepresentative_Id = "000000";
            else
                issueToMillerObj.MillerRepresentative_Id = cmbMillerRepName.SelectedValue.ToString();
            issueToMillerObj.InternetUpload = "2";
            issueToMillerObj.HDPEBags = txtHDPEBags.Text.ToString();
            // Convert.ToInt16 throws FormatException on empty or non-numeric text and
            // OverflowException above 32767. The two Int16 values are added as int, so the sum
            // itself cannot overflow. For example, "200" and "150" give "350".
            issueToMillerObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            
            issueToMillerObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            issueToMillerObj.PDSBags = txtPDSBags.Text.ToString();
            issueToMillerObj.Year_1213 = txtJute1213.Text.ToString();
            issueToMillerObj.Year_1314 = txtJute1314.Text.ToString();
            issueToMillerObj.Year_1415 = txtJute1415.Text.ToString();
            issueToMillerObj.Year_1516 = txtJute1516.Text.ToString();
            issueToMillerObj.Year_1617 = txtJute1617.Text.ToString();
            issueToMillerObj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            // PaddyType comes from the order row, not from the variety chosen in ddlPaddy.
            issueToMillerObj.PaddyType = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
        }

        /// <summary>
        /// Copies every new-bag row and then every old-bag row into one table, dtBags, whose
        /// columns are named after dataGridViewNewBags' columns. It returns that table nested as
        /// the only cell of a one-row table named SocietyBG. Old-grid cells go into the same
        /// positions, so the old grid must not have more columns than the new grid.
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dtSocietyBagHdr = new DataTable();
            dtSocietyBagHdr.TableName = "SocietyBG";
            dtSocietyBagHdr.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow dr = dtSocietyBagHdr.NewRow();

            dr = dtSocietyBagHdr.NewRow();
         
           DataTable  dtBags= new DataTable();
            dtBags.TableName = "dtBags";
            foreach (DataGridViewColumn dataGridViewColumn in dataGridViewNewBags.Columns)
            {
                // Columns added with only a name are string columns, so each cell value is stored
                // as text; the preset quantity, for example, is stored as "0".
                dtBags.Columns.Add(dataGridViewColumn.Name);
            }

            foreach (DataGridViewRow dslRow in dataGridViewNewBags.Rows)
            {
                DataRow dtRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    dtRow[i] = dslRow.Cells[i].Value;
                }
                dtBags.Rows.Add(dtRow);
            }
            // Old-bag rows follow the new-bag rows in the same table, so the BagType cell is the
            // only column that tells the two groups apart.
            foreach (DataGridViewRow dslRow in dataGridViewoldBags.Rows)
            {
                DataRow dtRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    dtRow[i] = dslRow.Cells[i].Value;
                }
                dtBags.Rows.Add(dtRow);
            }
            // The whole bag table is stored in one cell of type DataTable, so a caller can pass
            // both grids as a single row.
            dr["dtSocietyBags"] = dtBags;
            dtSocietyBagHdr.Rows.Add(dr);
          
            return dtSocietyBagHdr;
        }
    }
}

/*
 * Windows Forms screen for recording an issue of paddy against a transport delivery order (DO),
 * with its bag counts, gunny-bag stock and truck details. The first row of
 * dtTransportDeliveryOrder is the DO the whole form works on: fillDataOfDOnTransport copies it
 * into the fields, getIncompleteDONumbers binds a copy of it to the DO combo, and the online
 * builder reads its PaddyType again, so that table must be filled before either runs. On load
 * every input is disabled and the bag-lock percentages are shown in the group titles.
 * validateGunnyBagsCount checks each paddy type's bag count against a ±factor band around its
 * weight. The record is built two ways: as a one-row table for online upload and as properties on
 * is2skobj for the offline database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataAccess;
using Data;
using SocietyModule.SocietyWebReference;
using System.Linq;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        private TextBox txtMotaBags;
        private DateTimePicker DateOfIssue;
        private Button btnClose;
        private Button btnSave;
        private TextBox txtTruckOwnerName;
        private Label lblDateOfIssue;
        private TextBox txtPatlaBags;
        private TextBox txtPatlaWt;
        private TextBox txtSarnaWt;
        private TextBox txtMotaWt;
        private GroupBox groupBoxButtons;
        private GroupBox groupBoxTransportDetails;
        private TextBox txtTruckNo;
        private Label lblTruckNo;
        private Label lblTransporterName;
        private Label lblDriverName;
        private Label lblTruckOwner;
        private TextBox txtTransporterName;
        private TextBox txtDriverName;
        private GroupBox groupBoxIssuingPaddyDetails;
        private Label lblPaddyMota;
        private Label lblPaddyPatla;
        private Label lblPaddySarna;
        private TextBox txtSarnaBags;
        private GroupBox groupBoxDOMillDetails;
        private Label lblMillNameTitle;
        private Label lblDONumber;
        private GroupBox groupBoxIssueNo;
        private TextBox txtIssueNo;
        private Label lblIssueNo;
        private Label lblHeading;
        private GroupBox groupBoxIssuedPaddyDetails;
        private TextBox txtHasGivenPatlaWt;
        private TextBox txtHasGivenSarnaWt;
        private TextBox txtHasGivenPatlaBags;
        private Label lblIssuedPaddyMota;
        private TextBox txtHasGivenMotaWt;
        private Label lblIssuedPaddyPatla;
        private Label lblIssuedPaddySarna;
        private TextBox txtHasGivenMotaBags;
        private TextBox txtHasGivenSarnaBags;
        private TextBox txtSKName;
        private ComboBox cmbDONumber;
        private GroupBox groupBoxGunnyBags;
        private Label lblOldBags;
        private TextBox txtOldBags;
        private TextBox txtAcceptedPaddyMota;
        private Label lblDOPaddyQty;
        private Label lblDOPaddyPatla;
        private Label lblDOPaddyMota;
        private TextBox txtAcceptedPaddyPatla;
        private Label lblDOPaddySarna;
        private TextBox txtAcceptedPaddySarna;
        private Button btnNew;
        private Label lblNewBags;
        private TextBox txtNewBags;
        private Label lblMotaWt;
        private Label lblPatlaWt;
        private Label lblSarnaWt;
        private Label lblSarnaBags;
        private Label lblPatlaBags;
        private Label lblMotaBags;
        private Label lblSarnaWtIssued;
        private Label lblSarnaBagsIssued;
        private Label lblMotaWtIssued;
        private Label lblPatlaWtIssued;
        private Label lblPatlaBagsIssued;
        private Label lblMotaBagsIssued;
        private TextBox txtDODate;
        private Label lblDODate;
        private GroupBox groupBox2;
        private TextBox txtPDSBags;
        private TextBox txtJUTEOLDBags;
        private TextBox txtHDPEBags;
        private Label lblJUTEOLD;
        private Label lblHDPE;
        private Label lblPDS;
        private TextBox txtIssueTime;
        private Label lblIssueTime;
        private TextBox txtSKID;
        private Label label15;
        private Label label1;
        private TextBox txtTransporterID;
        private Label label2;
        private TextBox txtJUTEBags;
        private GroupBox groupBox5;
        private TextBox txtJute1213;
        private Label label16;
        private TextBox txtJute1617;
        private Label label3;
        private TextBox txtJute1516;
        private Label label14;
        private TextBox txtJute1415;
        private Label label13;
        private TextBox txtJute1314;
        private Label lblJUTE;
        private TextBox txtJuteMillBags;
        private Label label4;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private RadioButton rdFourteenTruckTyre;
        private RadioButton rdTweleveTruckTyre;
        private RadioButton rdTenTruckTyre;
        private RadioButton rdSixTyreTruck;
        private RadioButton rdFourTyreTruck;
        private TextBox txtTruck4;
        private TextBox txtTruck3;
        private TextBox txtTruck2;
        private TextBox txtTruck1;
        private Label lblNoteBankScroll;
        private Label lblNote;
        private Label label5;
        private Label lblpaddytype;
        private Button btnDOSearch;
        private TextBox txtDOSearch;
        private Label label6;
        private LinkLabel linkRpt;
        private ComboBox cmbHamali;
        private Label label7;
        private RadioButton rdSixteenTruckTyre;
        private Label label8;
        private Label label10;
        private TextBox txtHDPENew;
        private Label label9;
        private TextBox txtjutePrev3;
        private Label label37;
        private TextBox txtJutePrev2;
        private Label label36;
        private DataGridView dataGridViewNewBags;
        private DataGridViewTextBoxColumn BagType;
        private DataGridViewTextBoxColumn QtyBags;
        private DataGridViewTextBoxColumn BagID;
        private DataGridViewTextBoxColumn stknew;
        private DataGridViewTextBoxColumn stkcolumnName;
        private DataGridView dataGridViewoldBags;
        private DataGridViewTextBoxColumn BagType1;
        private DataGridViewTextBoxColumn QtyBag1;
        private DataGridViewTextBoxColumn Bag_ID;
        private DataGridViewTextBoxColumn stkold;
        private DataGridViewTextBoxColumn stkcolumnName1;
        private ComboBox cmbReceiptNo;

        public Common cCommon = null;
        public DeliveryOrderTransporter doObj = null;
        public IniDistSociety iniSocObj = null;
        public STOCK stkObj = null;
        public Mill millObj = null;
        public SangrahanKendra sangraobj = null;
        public IssueToSangrahanKendra is2skobj = null;
        public TransporterTable transobj = null;
        public DriverTable driverobj = null;
        /// <summary>
        /// Set to false here; no shown method reads or changes these DO-check flags.
        /// </summary>
        private bool issuedMotaAgainstSarna = false;
        private bool checkQtyOfMotaAgainstSarna = false;
        private bool toCheckDOValidity = false;
        /// <summary>
        /// Days between the DO date and its validity date, set by fillDataOfDOnTransport; it stays
        /// 0 if that fill fails or never runs.
        /// </summary>
        private int validityOfDO = 0;
        NewReceiptOfPaddy newReceiptObj = null;
        public GunnyBagsReceipt gbagobj = null;
        public GunnyBagsIssueTable gunnyissueobj = null;
        public Parchee parcheeObj = null;
        public PaddyMaster pmaster = null;
        public int x = 0;

        private bool selectedTransporter = true;
        private string transporterID = "";
        /// <summary>
        /// Tolerance for the gunny-bag band: 0.02 lets a bag count sit 2% above or below weight ×
        /// 2.5.
        /// </summary>
        public double factor = 0.02;
        DOpration chkCommon = new DOpration();
        DataTable dt = new DataTable();
        SocietyService socService = new SocietyService();
        /// <summary>
        /// Holds data for Transport DO
        /// </summary>
        /// 
        DataTable dtTransportDeliveryOrder = new DataTable();
        /// <summary>
        /// Holds data for Paddy Charge Status
        /// </summary>
        DataTable dtPCStatus = new DataTable();
        /// <summary>
        /// Holds data for Stock Details
        /// </summary>
        DataTable dtStockAvbl = new DataTable();
        /// <summary>
        /// Holds data for Stock of New & Old Bags
        /// </summary>
        DataTable dtBagsStockAvbl = new DataTable();
        /// <summary>
        /// Holds data for alrady Issued Bags Against Same DO Number
        /// </summary>
        DataTable dtIssueBags = new DataTable();
        /// <summary>
        /// Holds data for getting current Date and Time
        /// </summary>
        DataTable dtGetDateTime = new DataTable();
        /// <summary>
        /// Holds data for Previously Issued DO to Check Current Year Jute Bags Availability
        /// </summary>
        DataTable dtPrevDO = new DataTable();
        /// <summary>
        /// Holds data for Antar Yukt Receipt Issue Status
        /// </summary>
        DataTable dtAntarYuktKarwaihStatus = new DataTable();
        /// <summary>
        /// Holds data for Gunny Bags
        /// </summary>
        DataTable dtGunny = new DataTable();
        DataTable dtSocietyBags = new DataTable();
        DataTable dtGatePass = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="NewIssueToSK" /> class.
        /// </summary>            
        public NewIssueToSK()
        {
            // Controls must exist before the captions at the end of the constructor are set, so
            // this call comes first.
            InitializeComponent();
            // One OleDb Common is shared by every data object below except iniSocObj and
            // newReceiptObj, which are built without it.
            cCommon = new Common(DataAccess.DbType.Oledb);
            sangraobj = new SangrahanKendra(cCommon);
            is2skobj = new IssueToSangrahanKendra(cCommon);
            transobj = new TransporterTable(cCommon);
            driverobj = new DriverTable(cCommon);
            stkObj = new STOCK(cCommon);
            doObj = new DeliveryOrderTransporter(cCommon);
            millObj = new Mill(cCommon);
            iniSocObj = new IniDistSociety();
            newReceiptObj = new NewReceiptOfPaddy();
            gbagobj = new GunnyBagsReceipt(cCommon);
            gunnyissueobj = new GunnyBagsIssueTable(cCommon);
            parcheeObj = new Parchee(cCommon);
            pmaster = new PaddyMaster(cCommon);
            // The five jute-year captions come from CommonTasks, so the year each box stands for
            // follows those values rather than the txtJute field names.
            lblJUTE.Text = CommonTasks.PPPPYearBags;
            label13.Text = CommonTasks.PPPYearBags;
            label14.Text = "एच.डी.पी.ई. ";
            label3.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            lblJUTEOLD.Text = "मिलर एक भर्ती जूट";
        }

        /// <summary>
        /// fills the data of DO received from Transporter 
        /// </summary>
        private void fillDataOfDOnTransport()
        {
            // Hours, minutes and seconds are joined without zero padding, so 9:05:03 appears as
            // "9:5:3"; the variable names do not match the parts they hold.
            string sec = System.DateTime.Now.TimeOfDay.Hours.ToString();
            string minu = System.DateTime.Now.TimeOfDay.Minutes.ToString();
            string hours = System.DateTime.Now.TimeOfDay.Seconds.ToString();
            txtIssueTime.Text = Convert.ToString(sec + ":" + minu + ":" + hours);

            getIncompleteDONumbers();
            // getIncompleteDONumbers rebinds the combo and selects the placeholder, so this
            // selection of the first DO must come after it. An empty table (a later gate pass
            // whose load failed) is reported as a failed server call, as the loads report it.
            if (dtTransportDeliveryOrder.Rows.Count == 0)
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            // dtTransportDeliveryOrder itself has no placeholder row (that went into a merged
            // copy), so its row 0 is the real first DO and its TO_ID selects it. The combo is then
            // locked to that DO.
            cmbDONumber.SelectedValue = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
            cmbDONumber.Enabled = false;
            // Any failure below, such as a missing column or a DBNull date that cannot be cast, is
            // swallowed. The fields after the failing line stay as they were.
            try
            {
                txtSKName.Text = dtTransportDeliveryOrder.Rows[0]["SangraKndrName"].ToString();
                txtSKID.Text = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                txtTransporterID.Text = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                
                // TODate is formatted as dd/MM/yyyy for display only; the raw value is read again
                // below for the validity arithmetic.
                txtDODate.Text = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"].ToString()).ToString("dd/MM/yyyy");
                
                // Both casts need the columns to hold DateTime values. A string or DBNull throws
                // here and skips all later fields.
                DateTime DODateOne = (DateTime)(dtTransportDeliveryOrder.Rows[0]["TODate"]);
                DateTime DODateTwo = (DateTime)(dtTransportDeliveryOrder.Rows[0]["TOValidityDate"]);
                // Only whole days count: a DO dated the 1st and valid to the 16th gives 15.
                TimeSpan t = DODateTwo - DODateOne;
                validityOfDO = Convert.ToInt32(t.Days);
                
                txtAcceptedPaddyMota.Text = dtTransportDeliveryOrder.Rows[0]["QuantityMota"].ToString();
                txtAcceptedPaddyPatla.Text = dtTransportDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
                txtAcceptedPaddySarna.Text = dtTransportDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
                txtHasGivenMotaWt.Text = dtTransportDeliveryOrder.Rows[0]["HasGvnPadyMotaW"].ToString();
                txtHasGivenPatlaWt.Text = dtTransportDeliveryOrder.Rows[0]["HasGvnPadyPatlaW"].ToString();
                txtHasGivenSarnaWt.Text = dtTransportDeliveryOrder.Rows[0]["HasGvnPadySarnaW"].ToString();
                txtHasGivenMotaBags.Text = dtTransportDeliveryOrder.Rows[0]["HasGvnPadyMotaB"].ToString();
                txtHasGivenPatlaBags.Text = dtTransportDeliveryOrder.Rows[0]["HasGvnPadyPatlaB"].ToString();
                txtHasGivenSarnaBags.Text = dtTransportDeliveryOrder.Rows[0]["HasGvnPadySarnaB"].ToString();
                txtTransporterName.Text = dtTransportDeliveryOrder.Rows[0]["Trans_Agency_Name"].ToString().Trim();
                // pmaster is loaded by the DO's paddy type code so its name and sub-variety can be
                // shown as "Name (SubVariety)".
                pmaster.PaddyType = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
                pmaster.select(dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString());
                lblpaddytype.Text = pmaster.PaddyName.ToString() + " (" + pmaster.PaddySubVarietyName.ToString() + ")";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads form .
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            // Everything starts read-only and Save starts disabled; no shown code re-enables them.
            ControlEnableFalse();
            btnSave.Enabled = false;
            try
            {
                // Each lock value for this PC sets a group title: "0.100" shows 100%, "OPEN"
                // blanks the title, and any other value shows two characters from index 2 as the
                // percent, e.g. "0.75" gives 75%.
                string NewBagOpen = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKRNEW"));
                string OldBagOpen = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKROLD"));

                if (NewBagOpen.Equals("0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (NewBagOpen.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    // A value shorter than four characters makes Substring throw. The empty catch
                    // swallows it, so the old-bag title below is then never set either.
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + NewBagOpen.Substring(2, 2) + "%";
                }
                if (OldBagOpen.Equals("0.100"))
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";

                }
                else if (OldBagOpen.Equals("OPEN"))
                {
                    groupBox1.Text = " ";
                }
                else
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + OldBagOpen.Substring(2, 2) + "% ";
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills Combo with incomplete DO Numbers
        /// </summary>
        private void getIncompleteDONumbers()
        {
            // With no DO rows the combo keeps whatever it was bound to before.
            if (dtTransportDeliveryOrder != null && dtTransportDeliveryOrder.Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                // Merge copies the rows into a table owned by ds, so the placeholder row inserted
                // below never enters dtTransportDeliveryOrder.
                ds.Merge(dtTransportDeliveryOrder);

                cmbDONumber.DataSource = ds.Tables[0];
                cmbDONumber.DisplayMember = "TO_ID";
                cmbDONumber.ValueMember = "TO_ID";
                DataRow dr = ds.Tables[0].NewRow();
                // The blank row is placed at index 0 so the placeholder is listed first.
                ds.Tables[0].Rows.InsertAt(dr, 0);

                cmbDONumber.DataSource = ds.Tables[0];
                // The second assignment overwrites the first, so the placeholder's TO_ID, and
                // therefore both its display text and value, is "--चुनिये--". That is why
                // SelectedValue can pick it by that text.
                dr["TO_ID"] = "-1";
                dr["TO_ID"] = "--चुनिये--";
                cmbDONumber.SelectedValue = "--चुनिये--";

                
            }
        }

       
        /// <summary>
        /// Gets value for Table"IssueToSanrgrahan to upload to online .
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            DataTable dt = new DataTable();
            // The table name and column names form the shape of the online upload record; its
            // columns mirror the is2skobj properties set in getValuesForIssueToSK.
            dt.TableName = "Society";
            dt.Columns.Add("IssueNo", typeof(string));
            dt.Columns.Add("DONumber", typeof(string));
            dt.Columns.Add("KendraCode", typeof(string));
            dt.Columns.Add("IssueTime", typeof(string));
            dt.Columns.Add("DateOfIssue", typeof(DateTime));
            dt.Columns.Add("P_MotaBags", typeof(string));
            dt.Columns.Add("P_MotaWeight", typeof(string));
            dt.Columns.Add("P_PatlaBags", typeof(string));
            dt.Columns.Add("P_PatlaWeight", typeof(string));
            dt.Columns.Add("P_SarnaBags", typeof(string));
            dt.Columns.Add("P_SarnaWeight", typeof(string));
            dt.Columns.Add("NewBags", typeof(string));
            dt.Columns.Add("OldBags", typeof(string));
            dt.Columns.Add("TransporterName", typeof(string));
            dt.Columns.Add("TruckNumber", typeof(string));
            dt.Columns.Add("DriverName", typeof(string));
            dt.Columns.Add("TruckOwner", typeof(string));
       

            // The userid column exists only when one of the six truck-type buttons is checked.
            // With none checked the column is left out, and the matching row assignment below is
            // skipped as well.
            if (rdFourTyreTruck.Checked)
            {
                dt.Columns.Add("userid", typeof(string));
            }
            else if (rdSixTyreTruck.Checked)
            {
                dt.Columns.Add("userid", typeof(string));
            }
            else if (rdTenTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(string));
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(string));
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(string));
            }

            else if (rdSixteenTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(string));
            }

           
            dt.Columns.Add("datetimestamp", typeof(DateTime));
            dt.Columns.Add("locked", typeof(string));
            dt.Columns.Add("Transferred", typeof(string));
            dt.Columns.Add("opration", typeof(string));
            dt.Columns.Add("SocietyCode", typeof(string));
            dt.Columns.Add("District_ID", typeof(string));
            dt.Columns.Add("InternetUpload", typeof(string));
            dt.Columns.Add("PaddyType", typeof(string));
            dt.Columns.Add("HamalType", typeof(string));
            dt.Columns.Add("TempGatePassID", typeof(string));
            DataRow dr;
            dr = dt.NewRow();
            // Only the second new row is filled and added to the table.
            dr = dt.NewRow();
            dr["IssueNo"] = txtIssueNo.Text.ToString();
            // Throws if no DO is bound and selected, because SelectedValue would be null.
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["KendraCode"] = txtSKID.Text;
            dr["IssueTime"] = txtIssueTime.Text.ToString();
            // The date is written as a DateTime value into the DateTime column.
            dr["DateOfIssue"] = DateOfIssue.Value.Date;
            dr["P_MotaBags"] = txtMotaBags.Text.ToString();
            dr["P_MotaWeight"] = txtMotaWt.Text.ToString();
            dr["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            dr["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            dr["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            dr["NewBags"] = txtNewBags.Text.ToString();
            dr["OldBags"] = txtOldBags.Text.ToString();
            dr["TransporterName"] = txtTransporterName.Text.ToString();
            dr["TruckNumber"] = txtTruckNo.Text.ToString();
            dr["DriverName"] = txtDriverName.Text.ToString();
            dr["TruckOwner"] = txtTruckOwnerName.Text.ToString();
         

            // The checked truck button is stored as its tyre count: 4, 6, 10, 12, 14 or 16.
            if (rdFourTyreTruck.Checked)
            {
                dr["userid"] = "4";
            }
            else if (rdSixTyreTruck.Checked)
            {
            dr["userid"] = "6"; 
            }
            else if (rdTenTruckTyre.Checked)
            {
                dr["userid"] = "10";
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                dr["userid"] = "12";
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                dr["userid"] = "14";
            }

            else if (rdSixteenTruckTyre.Checked)
            {
                dr["userid"] = "16";
            }
            
            // The timestamp is assigned as a string to a DateTime column, so the DataRow converts
            // it back to a DateTime.
            dr["datetimestamp"] = DateTime.Now.ToString();
            dr["locked"] = "";
            dr["Transferred"] = "";
            // The online operation code is "1", whereas the offline record uses "Save".
            dr["opration"] = "1";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["InternetUpload"] = "";
            // Paddy type is read again from the DO table's first row, not from the form.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // HamalType is "1" only when the selected hamali item is the "by transporter" text;
            // any other item gives "2".
            if(cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "1";
            else
                dr["HamalType"] = "2";
            // Links the issue to the receipt chosen in cmbReceiptNo; this throws if nothing is
            // selected there.
            dr["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();
            dt.Rows.Add(dr);
            
            return dt;
        }
        /// <summary>
        /// Gets value from Controls to insert data in offline Database
        /// </summary>
        private void getValuesForIssueToSK()
        {
            // Fills is2skobj in place; whichever shown code saves it must call this first so the
            // properties hold the current form values.
            is2skobj.IssueNo = txtIssueNo.Text.ToString();
            is2skobj.DONumber = cmbDONumber.SelectedValue.ToString();
            is2skobj.KendraCode = txtSKID.Text;
            is2skobj.IssueTime = txtIssueTime.Text.ToString();
            is2skobj.DateOfIssue = DateOfIssue.Value.Date.ToString("dd/MM/yyyy");
            is2skobj.P_MotaBags = txtMotaBags.Text.ToString();
            is2skobj.P_MotaWeight = txtMotaWt.Text.ToString();
            is2skobj.P_PatlaBags = txtPatlaBags.Text.ToString();
            is2skobj.P_PatlaWeight = txtPatlaWt.Text.ToString();
            is2skobj.P_SarnaBags = txtSarnaBags.Text.ToString();
            is2skobj.P_SarnaWeight = txtSarnaWt.Text.ToString();
            is2skobj.NewBags = txtNewBags.Text.ToString();
            is2skobj.OldBags = txtOldBags.Text.ToString();
            is2skobj.TransporterName = txtTransporterName.Text.ToString();
            is2skobj.TruckNumber = txtTruckNo.Text.ToString();
            is2skobj.DriverName = txtDriverName.Text.ToString();
            is2skobj.TruckOwner = txtTruckOwnerName.Text.ToString();
         

            // If no truck button is checked, userid keeps whatever value is2skobj already held.
            if (rdFourTyreTruck.Checked)
            {
                is2skobj.userid = "4";
            }
            else if (rdSixTyreTruck.Checked)
            {
            is2skobj.userid = "6";
            }
            else if (rdTenTruckTyre.Checked)
            {
            is2skobj.userid = "10";
            }
            else if (rdTweleveTruckTyre.Checked)
            {
            is2skobj.userid = "12";
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                is2skobj.userid = "14";
            }

            else if (rdSixteenTruckTyre.Checked)
            {
               is2skobj.userid = "16";
            }
            
            is2skobj.datetimestamp = DateTime.Now.ToString();
            is2skobj.locked = "";
            is2skobj.Transferred = "";
            is2skobj.opration = "Save";
            is2skobj.SocietyCode = GlobalValue.getSocietyID;
            is2skobj.District_ID = GlobalValue.getDISTID;
            is2skobj.InternetUpload = "";


            is2skobj.HDPEBags = txtHDPEBags.Text.ToString();
            // The combined jute count is the two newest jute-year boxes added as Int16, e.g. "120"
            // and "80" give "200". Empty or non-numeric text throws a FormatException, and a value
            // above 32767 throws an OverflowException.
            is2skobj.JuteBags = Convert.ToString( Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16( txtJute1617.Text));
            is2skobj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            is2skobj.PDSBags = txtPDSBags.Text.ToString();
            is2skobj.Year_1213 = txtJute1213.Text.ToString();
            is2skobj.Year_1314 = txtJute1314.Text.ToString();
            is2skobj.Year_1415 = txtJute1415.Text.ToString();
            is2skobj.Year_1516 = txtJute1516.Text.ToString();
            is2skobj.Year_1617 = txtJute1617.Text.ToString();
            is2skobj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            // Here the paddy type comes from doObj, while the online table takes it from the DO
            // table's first row.
            is2skobj.PaddyType = doObj.PaddyType.ToString();
        }

        /// <summary>
        /// Validates the gunny bags count based on factor.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            // The same check runs for mota, patla and sarna in turn. Each weight gives a suggested
            // count and a ±factor band. A count outside the band brings up a Yes/No prompt that
            // defaults to No, and No replaces the typed count with the suggestion. Empty or
            // non-numeric weight or bag text throws.
            int Gbags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
            int upperlimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int lowerlimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int totbags = Convert.ToInt32(txtMotaBags.Text);
            if (totbags < lowerlimit || totbags > upperlimit)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या मोटा धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtMotaBags.Text = Gbags.ToString();
            }

            Gbags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
            upperlimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            lowerlimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            totbags = Convert.ToInt32(txtPatlaBags.Text);
            if (totbags < lowerlimit || totbags > upperlimit)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या पतला धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtPatlaBags.Text = Gbags.ToString();
            }
            Gbags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
            upperlimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            lowerlimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            totbags = Convert.ToInt32(txtSarnaBags.Text);
            if (totbags < lowerlimit || totbags > upperlimit)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या सरना धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtSarnaBags.Text = Gbags.ToString();
            }
        }

        /// <summary>
        /// Gets the gunny bags upper limit.
        /// </summary>
        /// <param name="weight">The weight.</param>
        /// <param name="factor">The factor.</param>
        /// <returns>System.Int32.</returns>
        public int getGunnyBagsUpperLimit(float weight, double factor)
        {
            // Gives the ceiling of weight × (1 + factor) × 2.5 after rounding to two decimals. For
            // weight 4 with factor 0.02, add is 10.2, Convert.ToInt32 gives 10, and 10.2 > 10
            // raises it to 11.
            int ul = 0;
            double add = weight * (1 + factor) * 2.5;
            // Convert.ToInt32 rounds to nearest, with halves going to even, so it can land above
            // add. The check below adds one only when add is still larger.
            ul = Convert.ToInt32(add);

            // Rounding to two decimals keeps a tiny floating excess, such as 10.0000001, from
            // adding a whole bag.
            if (Math.Round(add, 2) > ul)
                ul = ul + 1;

            return ul;
        }

        /// <summary>
        /// Gets the gunny bags lower limit.
        /// </summary>
        /// <param name="weight">The weight.</param>
        /// <param name="factor">The factor.</param>
        /// <returns>System.Int32.</returns>
        public int getGunnyBagsLowerLimit(float weight, double factor)
        {
            int ll = 0;
            // Same rounding as the upper limit but with (1 − factor). For weight 4, add is 9.8 and
            // Convert.ToInt32 gives 10; 9.8 is not above 10, so the limit stays 10. The band for
            // weight 4 is therefore 10 to 11 bags.
            double add = weight * (1 - factor) * 2.5;
            ll = Convert.ToInt32(add);
            if (Math.Round(add, 2) > ll)
                ll = ll + 1;

            return ll;
        }
        /// <summary>
        /// Gets the issue no.
        /// </summary>
        public void getIssueNo()
        {
            // Gives "IS" + the PC ID padded to eight digits + kmsInitial + "00001", e.g. PC ID
            // "42" gives "IS00000042…00001". The PC ID must be numeric or Convert.ToInt32 throws,
            // and the trailing sequence is fixed at 00001 here.
            txtIssueNo.Text = "IS" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
         }

        /// <summary>
        /// Controls the enable false.
        /// </summary>
        private void ControlEnableFalse()
        {
            // Disables the DO combo, the issue date and every paddy, bag and truck input. Save is
            // disabled separately by the load handler.
            cmbDONumber.Enabled = false;
            DateOfIssue.Enabled = false;
            txtMotaBags.Enabled = false;
            txtPatlaBags.Enabled = false;
            txtSarnaBags.Enabled = false;
            txtMotaWt.Enabled = false;
            txtPatlaWt.Enabled = false;
            txtSarnaWt.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            txtDriverName.Enabled = false;
            txtTransporterName.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;

            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtHDPENew.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;
            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
        }
    }
}

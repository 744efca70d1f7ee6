/*
 * Builds a Windows Forms screen that records an issue of paddy against a delivery order (DO), with
 * bag counts by year and type, truck details and the hamali choice. The constructor creates data
 * objects that all share one OleDb `Common` instance. The Load handler disables the entry controls
 * and sets the two bag group box captions from lock values. `fillDataOfDOnTransport` binds the DO
 * combo through `getIncompleteDONumbers` and then copies the first row of
 * `dtTransportDeliveryOrder` into the read-only fields, so that table must already hold rows.
 * Entered values leave the form as a one-row table from `getValuesForIssueToSKOnline` or as
 * properties on `is2skobj`, and `validateGunnyBagsCount` checks bag counts against weights.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using SocietyModule.SocietyWebReference;
using DataAccess;
using Data;

namespace SocietyModule
{
    public partial class NewIssueToSKCopy : Form
    {
        // Data Members Section Begins....
        #region DataMembers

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
        private System.Windows.Forms.TextBox txtSKName;
        private System.Windows.Forms.ComboBox cmbDONumber;
        private System.Windows.Forms.GroupBox groupBoxGunnyBags;
        private System.Windows.Forms.Label lblOldBags;
        private System.Windows.Forms.TextBox txtOldBags;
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
        private System.Windows.Forms.TextBox txtIssueTime;
        private System.Windows.Forms.Label lblIssueTime;
        private System.Windows.Forms.TextBox txtSKID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransporterID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtJUTEBags;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtJute1213;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtJute1617;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtJute1516;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtJute1415;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtJute1314;
        private System.Windows.Forms.Label lblJUTE;
        private System.Windows.Forms.TextBox txtJuteMillBags;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdFourteenTruckTyre;
        private System.Windows.Forms.RadioButton rdTweleveTruckTyre;
        private System.Windows.Forms.RadioButton rdTenTruckTyre;
        private System.Windows.Forms.RadioButton rdSixTyreTruck;
        private System.Windows.Forms.RadioButton rdFourTyreTruck;
        private System.Windows.Forms.TextBox txtTruck4;
        private System.Windows.Forms.TextBox txtTruck3;
        private System.Windows.Forms.TextBox txtTruck2;
        private System.Windows.Forms.TextBox txtTruck1;
        private System.Windows.Forms.Label lblNoteBankScroll;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblpaddytype;
        private System.Windows.Forms.Button btnDOSearch;
        private System.Windows.Forms.TextBox txtDOSearch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkRpt;
        private System.Windows.Forms.ComboBox cmbHamali;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rdSixteenTruckTyre;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtHDPENew;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtjutePrev3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtJutePrev2;
        private System.Windows.Forms.Label label36;

        /// <summary>
        /// One data-access context, built once in the constructor and handed to every table object
        /// below, so they all work through the same OleDb setup.
        /// </summary>
        public Common cCommon = null;
        public DeliveryOrderTransporter doObj = null;
        public IniDistSociety iniSocObj = null;
        public STOCK stkObj = null;
        public Mill millObj = null;
        public SangrahanKendra sangraobj = null;
        public IssueToSangrahanKendra is2skobj = null;
        public TransporterTable transobj = null;
        public DriverTable driverobj = null;
        bool issuedMotaAgainstSarna = false;
        bool checkQtyOfMotaAgainstSarna = false;
        bool toCheckDOValidity = false;
        /// <summary>
        /// Whole days between `TODate` and `TOValidityDate` of the first DO row, set by
        /// `fillDataOfDOnTransport`. `TimeSpan.Days` drops any part day, so 15 days and 20 hours
        /// gives 15.
        /// </summary>
        int validityOfDO = 0;
        NewReceiptOfPaddy newReceiptObj = null;
        public GunnyBagsReceipt gbagobj = null;
        public GunnyBagsIssueTable gunnyissueobj = null;
        public Parchee parcheeObj = null;
        public PaddyMaster pmaster = null;
        public int x = 0;
        bool selectedTransporter = true;

        string transporterID = "";
        /// <summary>
        /// Tolerance fraction that `validateGunnyBagsCount` passes to both bound methods. With 0.02
        /// the accepted bag count spans 98% to 102% of the weight-based count.
        /// </summary>
        public double factor = 0.02;
        DOpration chkCommon = new DOpration();
        System.Data.DataTable dt = new DataTable();
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();
        /// <summary>
        /// Source of DO rows for the combo and the read-only fields. Row 0 is read by
        /// `fillDataOfDOnTransport` and by `getValuesForIssueToSKOnline` for PaddyType, so it must
        /// hold at least one row before either runs.
        /// </summary>
        DataTable dtTransportDeliveryOrder = new System.Data.DataTable();
        DataTable dtPCStatus = new System.Data.DataTable();
        DataTable dtStockAvbl = new System.Data.DataTable();
        DataTable dtBagsStockAvbl = new System.Data.DataTable();
        DataTable dtIssueBags = new System.Data.DataTable();
        DataTable dtGetDateTime = new System.Data.DataTable();
        DataTable dtPrevDO = new System.Data.DataTable();

        DataTable dtAntarYuktKarwaihStatus = new System.Data.DataTable();

        DataTable dtGunny = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;


        #endregion
        // Data Members Section Ends....


        // Constructor Section Begins....
        #region Constructor

        public NewIssueToSKCopy()
        {
            // Must run before the label assignments at the end of the constructor, because those
            // labels are created here.
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            // Each table object gets the same `cCommon`, so they all use the one connection setup
            // made on the previous line.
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
            // The year-wise jute captions come from `CommonTasks` values rather than designer
            // text, so they follow whatever those properties return.
            lblJUTE.Text = CommonTasks.PPPPYearBags;
            label13.Text = CommonTasks.PPPYearBags;
            label14.Text = "एच.डी.पी.ई. ";
            label3.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            lblJUTEOLD.Text = "मिलर एक भर्ती जूट";
        }
        #endregion
        // Constructor Section Ends....

        // User Defined Method Section Begins....
        #region UserDefinedMethod

        private void fillDataOfDOnTransport()
        {
            // The parts are not zero-padded, so a time of 09:05:07 is written as "9:5:7".
            string hr = System.DateTime.Now.TimeOfDay.Hours.ToString();
            string min = System.DateTime.Now.TimeOfDay.Minutes.ToString();
            string sec = System.DateTime.Now.TimeOfDay.Seconds.ToString();
            txtIssueTime.Text = Convert.ToString(hr + ":" + min + ":" + sec);
            // Binds the combo first, so that the DO value set on the next line has an item to
            // match.
            getIncompleteDONumbers();
            // Reads row 0 of the original table, not the bound copy that holds the placeholder, so
            // the first real DO is selected. This line sits outside the try, so an empty or null
            // table throws here.
            cmbDONumber.SelectedValue = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
            
            // Kept disabled so the issue stays tied to the DO loaded above.
            cmbDONumber.Enabled = false;
            // Any exception in this block ends it silently. Fields assigned before the failing
            // line keep their new values, later ones keep their old values, and nothing is
            // reported.
            try
            {
            txtSKName.Text = dtTransportDeliveryOrder.Rows[0]["SangraKndrName"].ToString();
            txtSKID.Text = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
            txtTransporterID.Text = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
            // The `dd/MM/yyyy` display comes from a string round trip. The next two lines cast the
            // columns directly, so both must hold `DateTime` values or the cast throws into the
            // empty catch.
            txtDODate.Text = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"].ToString()).ToString("dd/MM/yyyy");
            DateTime TODate = (DateTime)dtTransportDeliveryOrder.Rows[0]["TODate"];
            DateTime VTODate = (DateTime)dtTransportDeliveryOrder.Rows[0]["TOValidityDate"];
            // The validity span is the validity date minus the DO date. For example, a DO date of
            // the 1st and a validity date of the 16th of the same month gives 15 days.
            TimeSpan validdays = VTODate - TODate;
            validityOfDO = Convert.ToInt32(validdays.Days);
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
            pmaster.PaddyType = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // `select` loads the paddy names used by the label on the next line; `PaddyType` is
            // set first from the same column.
            pmaster.select(dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString());
            lblpaddytype.Text = pmaster.PaddyName.ToString() + " (" + pmaster.PaddySubVarietyName.ToString() + ")";
            }
            catch (Exception)
            {
            }
        }

        #endregion
        // User Defined Method Section Ends....

        // Event Section Begins....
        #region Events
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            // Entry starts locked, and Save stays off until other code enables it.
            ControlEnableFalse();
            btnSave.Enabled = false;
            try
            {
            // `slockopen` drives the caption of `groupBox5` and `olockopen` drives `groupBox1`.
            // Each value is passed through `replaceIfEmptyStringWithZero` before the checks.
            string slockopen = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKRNEW"));
            string olockopen = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKROLD"));
            // There are three cases: exactly "0.100" gives a 100% caption, "OPEN" gives a blank
            // caption, and anything else is read as a fraction string.
            if (slockopen.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (slockopen.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // Takes the two characters after a leading "0.", so "0.75" gives "75%". A value
                // shorter than four characters, such as "0.5", makes `Substring` throw. The empty
                // catch then leaves both captions unchanged, because the `olockopen` branch is
                // never reached.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + slockopen.Substring(2, 2) + "%";
            }
            if (olockopen.Equals("0.100"))
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (olockopen.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else
            {
                // Same slicing as above, applied to the previous-year value, so "0.40" gives "40%
                // ".
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + olockopen.Substring(2, 2) + "% ";
            }
            }
            catch (Exception)
            {
            }
        }
       
        /// <summary>
        /// Does nothing when the DO table is null or empty. Otherwise it binds the combo to a copy
        /// of the table with a prompt row at the top.
        /// </summary>
        private void getIncompleteDONumbers()
        {
            if (dtTransportDeliveryOrder != null && dtTransportDeliveryOrder.Rows.Count > 0)
            {
                System.Data.DataSet ds = new DataSet();
                // `Merge` copies the rows into a new table inside `ds`, so inserting the prompt
                // row below does not change `dtTransportDeliveryOrder`.
                ds.Merge(dtTransportDeliveryOrder);
                cmbDONumber.DataSource = ds.Tables[0];
                cmbDONumber.DisplayMember = "TO_ID";
                cmbDONumber.ValueMember = "TO_ID";

                // The prompt row goes in at index 0 so it is the first item in the list.
                DataRow row = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(row, 0);
                cmbDONumber.DataSource = ds.Tables[0];
                row["TO_ID"] = "-1";
                row["TO_ID"] = "--चुनिये--";
                cmbDONumber.SelectedValue = "--चुनिये--";
            }
        }

        /// <summary>
        /// Packs the form into a one-row table named "Society" whose column names match the keys
        /// set below. It reads the DO combo, DO row 0 and `cmbHamali`, so it must run after
        /// `fillDataOfDOnTransport` and after a hamali choice is made.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            DataTable dt = new System.Data.DataTable();
            dt.TableName = "Society";
            dt.Columns.Add("IssueNo", typeof(System.String));
            dt.Columns.Add("DONumber", typeof(System.String));
            dt.Columns.Add("KendraCode", typeof(System.String));
            dt.Columns.Add("IssueTime", typeof(System.String));
            dt.Columns.Add("DateOfIssue", typeof(System.DateTime));
            dt.Columns.Add("P_MotaBags", typeof(System.String));
            dt.Columns.Add("P_MotaWeight", typeof(System.String));
            dt.Columns.Add("P_PatlaBags", typeof(System.String));
            dt.Columns.Add("P_PatlaWeight", typeof(System.String));
            dt.Columns.Add("P_SarnaBags", typeof(System.String));
            dt.Columns.Add("P_SarnaWeight", typeof(System.String));
            dt.Columns.Add("NewBags", typeof(System.String));
            dt.Columns.Add("OldBags", typeof(System.String));
            dt.Columns.Add("TransporterName", typeof(System.String));
            dt.Columns.Add("TruckNumber", typeof(System.String));
            dt.Columns.Add("DriverName", typeof(System.String));
            dt.Columns.Add("TruckOwner", typeof(System.String));
            // The `userid` column exists only when one of the six tyre options is checked. With
            // none checked, the table has no `userid` column and the matching assignment block
            // below also sets nothing.
            if (rdFourTyreTruck.Checked)
            {
                dt.Columns.Add("userid", typeof(System.String));
            }
            else if (rdSixTyreTruck.Checked)
            {
                dt.Columns.Add("userid", typeof(System.String));
            }
            else if (rdTenTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(System.String));
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(System.String));
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(System.String));
            }
            else if (rdSixteenTruckTyre.Checked)
            {
                dt.Columns.Add("userid", typeof(System.String));
            }
            dt.Columns.Add("datetimestamp", typeof(System.DateTime));
            dt.Columns.Add("locked", typeof(System.String));
            dt.Columns.Add("Transferred", typeof(System.String));
            dt.Columns.Add("opration", typeof(System.String));
            dt.Columns.Add("SocietyCode", typeof(System.String));
            dt.Columns.Add("District_ID", typeof(System.String));
            dt.Columns.Add("InternetUpload", typeof(System.String));
            dt.Columns.Add("HDPEBags", typeof(System.String));
            dt.Columns.Add("JuteBags", typeof(System.String));
            dt.Columns.Add("JuteBagsOld", typeof(System.String));
            dt.Columns.Add("PDSBags", typeof(System.String));

            dt.Columns.Add("Year_1213", typeof(System.String));
            dt.Columns.Add("Year_1314", typeof(System.String));
            dt.Columns.Add("Year_1415", typeof(System.String));
            dt.Columns.Add("Year_1516", typeof(System.String));
            dt.Columns.Add("Year_1617", typeof(System.String));
            dt.Columns.Add("MillerOnceUsed", typeof(System.String));
            dt.Columns.Add("PaddyType", typeof(System.String));
            dt.Columns.Add("HamalType", typeof(System.String));

            dt.Columns.Add("HDPECurrentNew", typeof(System.String));
            dt.Columns.Add("HDPECurrentOLD", typeof(System.String));
            dt.Columns.Add("JUTELAST2YR", typeof(System.String));
            dt.Columns.Add("JUTELAST3YR", typeof(System.String));
            dt.Columns.Add("HDPELAST2YR", typeof(System.String));
            dt.Columns.Add("HDPEUSEDLAST2YR", typeof(System.String));

          

            // Only one row is built and added, so the returned table always has exactly one row.
            DataRow dr;
            dr = dt.NewRow();
            dr["IssueNo"] = txtIssueNo.Text.ToString();
            // `SelectedValue` must be non-null. After `fillDataOfDOnTransport` it is the first
            // DO's `TO_ID`.
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["KendraCode"] = txtSKID.Text;
            dr["IssueTime"] = txtIssueTime.Text.ToString();

            // The column is typed DateTime, so the date is stored as a DateTime value and does not
            // depend on the current culture.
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
            // `userid` receives the tyre count of the checked truck option as text; for example,
            // the six-tyre option gives "6".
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

            dr["datetimestamp"] = DateTime.Now.ToString();
            dr["locked"] = "";
            dr["Transferred"] = "";
            dr["opration"] = "Save";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["InternetUpload"] = "";

            dr["HDPEBags"] = txtHDPEBags.Text.ToString();
            // Adds four jute boxes as `Int16` values, for example 100 + 200 + 0 + 50 gives "350".
            // A blank or non-numeric box throws `FormatException`, and a value above 32767 throws
            // `OverflowException`. The sum itself is computed as `int`, so adding the four values
            // cannot overflow.
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + (Convert.ToInt16(txtjutePrev3.Text) + (Convert.ToInt16(txtJutePrev2.Text))));
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();
            dr["PDSBags"] = txtPDSBags.Text.ToString();

            dr["Year_1213"] = txtJute1213.Text.ToString();
            dr["Year_1314"] = txtJute1314.Text.ToString();
            dr["Year_1415"] = txtJute1415.Text.ToString();
            dr["Year_1516"] = txtJute1516.Text.ToString();
            dr["Year_1617"] = txtJute1617.Text.ToString();
            dr["MillerOnceUsed"] = txtJuteMillBags.Text.ToString();
            // PaddyType is taken from the first DO row, the same row the form was filled from.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();

            // Exact text match against the transporter option gives "1", and any other selection
            // gives "2". A null `SelectedItem` throws here.
            if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "1";
            else
                dr["HamalType"] = "2";

            dr["HDPECurrentNew"] = txtHDPENew.Text.ToString();
            // These three columns are always written as "0"; only `HDPECurrentNew` and the two
            // JUTE columns here come from the form.
            dr["HDPECurrentOLD"] = "0";
            dr["JUTELAST2YR"] = txtJutePrev2.Text.ToString();
            dr["JUTELAST3YR"] = txtjutePrev3.Text.ToString();
            dr["HDPELAST2YR"] = "0";
            dr["HDPEUSEDLAST2YR"] = "0";
            
            dt.Rows.Add(dr);

            return dt;


        }

        /// <summary>
        /// Copies the same form values onto `is2skobj` properties instead of building a table. It
        /// sets no hamali, PaddyType-from-row or HDPE columns, and PaddyType comes from `doObj`.
        /// </summary>
        private void getValuesForIssueToSK()
        {
            is2skobj.IssueNo = txtIssueNo.Text.ToString();
            is2skobj.DONumber = cmbDONumber.SelectedValue.ToString();
            is2skobj.KendraCode = txtSKID.Text;
            is2skobj.IssueTime = txtIssueTime.Text.ToString();

            // Stored as a `dd/MM/yyyy` string, while the online table stores a `DateTime`.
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
            if (rdFourTyreTruck.Checked)
            {
                // Same tyre-count mapping as the online table; if no option is checked, `userid`
                // keeps its previous value.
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
            // Sums only the 1516 and 1617 boxes, while the online table also adds the two
            // previous-year jute boxes. The same `Int16` parse rules apply.
            is2skobj.JuteBags =  Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            is2skobj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            is2skobj.PDSBags = txtPDSBags.Text.ToString();

            is2skobj.Year_1213 = txtJute1213.Text.ToString();
            is2skobj.Year_1314 = txtJute1314.Text.ToString();
            is2skobj.Year_1415 = txtJute1415.Text.ToString();
            is2skobj.Year_1516 = txtJute1516.Text.ToString();
            is2skobj.Year_1617 = txtJute1617.Text.ToString();
            is2skobj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            // PaddyType is read from `doObj` here, not from `dtTransportDeliveryOrder`.
            is2skobj.PaddyType = doObj.PaddyType.ToString();

        }
        


        /// <summary>
        /// For mota, patla and sarna in turn, this compares the entered bag count with a band
        /// derived from the weight. When the count is outside the band, the user may keep it or
        /// have it replaced by the suggested count. All six weight and bag boxes must hold numbers,
        /// or `Convert` throws, and nothing here catches it.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            // The suggested count from `numOfGunnyBagsUsed` is only written into the box when the
            // user answers No below.
            int availableBagsCount = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
            int upperbound = getGunnyBagsUpperLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int lowerbound = getGunnyBagsLowerLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int entryByUser = Convert.ToInt32(txtMotaBags.Text);
            // A count equal to either bound is accepted, since only values strictly outside the
            // band prompt. For a weight of 100 the band is 245 to 255.
            if (entryByUser < lowerbound || entryByUser > upperbound)
            {
                // `Button2` makes No the default, so pressing Enter replaces the user's count with
                // the suggested one.
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या मोटा धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtMotaBags.Text = availableBagsCount.ToString();
            }

            // Same check for patla, reusing the same three variables.
            availableBagsCount = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
            upperbound = getGunnyBagsUpperLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            lowerbound = getGunnyBagsLowerLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            entryByUser = Convert.ToInt32(txtPatlaBags.Text);
            if (entryByUser < lowerbound || entryByUser > upperbound)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या पतला धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtPatlaBags.Text = availableBagsCount.ToString();
            }
            // Same check for sarna.
            availableBagsCount = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
            upperbound = getGunnyBagsUpperLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            lowerbound = getGunnyBagsLowerLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            entryByUser = Convert.ToInt32(txtSarnaBags.Text);
            if (entryByUser < lowerbound || entryByUser > upperbound)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या सरना धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtSarnaBags.Text = availableBagsCount.ToString();
            }
        }

        /// <summary>
        /// The expected count is weight × 2.5, widened by `factor` and rounded up. For example, 100
        /// × 1.02 × 2.5 = 255 gives 255, and 10.3 × 1.02 × 2.5 ≈ 26.265 gives 27.
        /// </summary>
        public int getGunnyBagsUpperLimit(float weight, double factor)
        {
            int bagsUpperBound = 0;
            double tmpUpper = weight * (1 + factor) * (2.5);
            // `Convert.ToInt32` rounds to nearest, so a fraction of .5 or more is already rounded
            // up, and only a lower fraction needs the increment below.
            bagsUpperBound = Convert.ToInt32(tmpUpper);
            // Comparing after rounding to two decimals stops a tiny floating residue from bumping
            // the bound. For example, 25.004 stays 25, while 25.26 becomes 26, so the result is a
            // ceiling taken at two decimals.
            if (Math.Round(tmpUpper, 2) > (bagsUpperBound))
                bagsUpperBound++;
            return bagsUpperBound;
        }
        /// <summary>
        /// Uses the same method as the upper limit with `1 - factor`, and it also rounds up. For
        /// example, 100 × 0.98 × 2.5 = 245 gives 245, and 10.3 × 0.98 × 2.5 ≈ 25.235 gives 26.
        /// </summary>
        public int getGunnyBagsLowerLimit(float weight, double factor)
        {
            int bagsLowerBound = 0;
            double tmpLower = weight * (1 - factor) * (2.5);
            bagsLowerBound = Convert.ToInt32(tmpLower);
            if (Math.Round(tmpLower, 2) > (bagsLowerBound))
                bagsLowerBound++;
            return bagsLowerBound;
        }
        public void getIssueNo()
        {
            // Builds "IS", then the PC ID padded to eight digits, then `kmsInitial`, then a fixed
            // "00001". For example, a PC ID of 42 gives "IS00000042", the `kmsInitial` value, and
            // "00001". A non-numeric PC ID throws in `Convert.ToInt32`.
            txtIssueNo.Text = "IS" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
        }

        /// <summary>
        /// Disables the DO combo, the issue date and the weight, bag, transport and truck boxes.
        /// The tyre options, the hamali combo and the issue number box are not in this list.
        /// </summary>
        private void ControlEnableFalse()
        {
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
        #endregion
        // Event Section Ends....
    }
}

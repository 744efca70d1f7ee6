/*
 * A Windows Forms screen that looks up one farmer through the society web service and records that
 * the farmer has given a written consent not to sell paddy in the Kharif season. The save button
 * starts hidden. A search first checks the internet connection. It then checks that the PC's date
 * matches the date the server reports. Only after that does it load the farmer's details into
 * dtFarmer and show them, which reveals the save button. Saving needs the consent checkbox ticked
 * and a Yes confirmation. It then sends the displayed farmer code to the service and resets the
 * form for the next search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
namespace SocietyModule
{
    public class FarmerPaddyLockEntry : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblFarmerCode;
        private System.Windows.Forms.TextBox txtFarmerCode;
        private System.Windows.Forms.Label lblVillageName;
        private System.Windows.Forms.Label lblFHName;
        private System.Windows.Forms.TextBox txtFatherHusbandName;
        private System.Windows.Forms.Label lblFarmerName;
        private System.Windows.Forms.TextBox txtTotalRakba;
        private System.Windows.Forms.Label lblAdhiyaRakba;
        private System.Windows.Forms.TextBox txtRakbaOfPaddy;
        private System.Windows.Forms.Label lblRakbaOfPaddy;
        private System.Windows.Forms.Label lblTotalPaddySold;
        private System.Windows.Forms.TextBox txtTotalPaddySold;
        private System.Windows.Forms.CheckBox checkBox1;
        private Label label1;
        private TextBox txtFCodeSearch;
        private Button btnFarmerSearch;
        private TextBox txtFarmerName;
        private TextBox txtVillageName;
        private Button btnSave1;
        private LinkLabel linkLabel1;

        /// <summary>
        /// All data objects built in the constructor share this one OLE DB Common instance, except
        /// iniSocObj, which is built without it.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmerObj = null;
        public Data.Farmer_MoNo farmeMbl = null;
        public Data.Society_Details socDetailObj = null;
        public Data.IniDistSociety iniSocObj = null;

        public Data.ReceiptOfPaddy recptObj = null;
        public Data.FarmerCreditBookNo frmCreditBookObj = null;
        public Data.FarmerUploadData frmupload = null;

        /// <summary>
        /// Holds the service reply for the latest farmer search; fillFarmerDetails reads only its
        /// first row.
        /// </summary>
        System.Data.DataTable dtFarmer = new System.Data.DataTable();
        /// <summary>
        /// Holds the server's date reply, read through its FStatus and TodayDate columns.
        /// </summary>
        System.Data.DataTable dtGetDateTime = new System.Data.DataTable();
        /// <summary>
        /// Web service proxy used for the date check, the farmer lookup and the save.
        /// </summary>
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        Data.DOpration chkCommon = new Data.DOpration();
        private System.ComponentModel.IContainer components = null;

        public FarmerPaddyLockEntry()
        {
            // InitializeComponent runs first so every control exists before anything else touches
            // the form.
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmerObj = new Data.FarmerReg(cCommon);
            farmeMbl = new Data.Farmer_MoNo(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            recptObj = new Data.ReceiptOfPaddy(cCommon);
            frmCreditBookObj = new Data.FarmerCreditBookNo(cCommon);
            iniSocObj = new Data.IniDistSociety();
            frmupload = new Data.FarmerUploadData(cCommon);
        }
        private void enableControls()
        {
        }
        /// <summary>
        /// Returns the form to its pre-search state; hiding btnSave1 means saving cannot start
        /// until fillFarmerDetails shows it again. txtFCodeSearch is left unchanged.
        /// </summary>
        private void disableControls()
        {
            txtFatherHusbandName.Enabled = false;
            txtFarmerCode.Enabled = false;

            btnSave1.Enabled = false;
            btnSave1.Visible = false;
        }
        /// <summary>
        /// Unticking checkBox1 forces a fresh confirmation for the next farmer; the search box is
        /// reset by the callers, not here.
        /// </summary>
        private void Clear()
        {
            txtVillageName.Text = "";
            txtFarmerName.Text = "";
            txtFatherHusbandName.Text = "";
            txtFarmerCode.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtTotalPaddySold.Text = "";
            checkBox1.Checked = false;
        }

        private void fillFarmerDetails()
        {
            // Expects columns vlocationname, FarmerName, Father_HusbandName, FarmerCode,
            // TotalRakba, RakbaOfPaddy and DhanQty in row 0.
            txtVillageName.Text = dtFarmer.Rows[0]["vlocationname"].ToString();
            txtFarmerName.Text = dtFarmer.Rows[0]["FarmerName"].ToString();
            txtFatherHusbandName.Text = dtFarmer.Rows[0]["Father_HusbandName"].ToString();
            txtFarmerCode.Text = dtFarmer.Rows[0]["FarmerCode"].ToString();
            // Both area values must convert to numbers and are shown with three decimals, e.g. 1.5
            // becomes "1.500".
            txtTotalRakba.Text = Convert.ToSingle(dtFarmer.Rows[0]["TotalRakba"]).ToString("0.000");
            txtRakbaOfPaddy.Text = Convert.ToSingle(dtFarmer.Rows[0]["RakbaOfPaddy"]).ToString("0.000");

            double cc = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dtFarmer.Rows[0]["DhanQty"].ToString()));


            txtTotalPaddySold.Text = cc.ToString("0.00");

            // This is the only place the save button becomes usable, so a successful lookup is
            // what gates saving.
            btnSave1.Enabled = true;
            btnSave1.Visible = true;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Disposing the form closes its window.
            Dispose();
        }

        /// <summary>
        /// Sends the displayed farmer code and the local time, formatted by the current culture, to
        /// frmupload.insertNew and returns that call's count.
        /// </summary>
        public int UpdateFarmer()
        {
            int c = 0;
            frmupload.FarmerCode = txtFarmerCode.Text;
            frmupload.Datetimestamp = System.DateTime.Now.ToString();
            c = frmupload.insertNew();
            return c;
        }


        private void checkBox1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("किसान से खरीफ वर्ष 25-26 मे धान नही बेचने का सहमति पत्र लिया जा चुका है|", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SocietyModule.WebFormOnlineReport frm = new SocietyModule.WebFormOnlineReport();
            frm.MdiParent = Form.ActiveForm;
            frm.Show();
            frm.getReport("FARMERVILLAGERPT");

        }

        private void btnFarmerSearch_Click(object sender, EventArgs e)
        {
            // When fnChkInternetConn reports no connection, the handler does nothing and shows no
            // message.
            if (chkCommon.fnChkInternetConn() == true)
            {
                // Both tables are cleared first so rows from an earlier search cannot be mistaken
                // for a new reply.
                dtFarmer.Clear();
                dtGetDateTime.Clear();
                try
                {
                    // An exception here is swallowed; the cleared, empty table then leads to the
                    // connection-failure message below.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ec)
                {
                }

                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime todaydt = System.DateTime.Today.Date;
                        String YYYYMMDD = todaydt.ToString("dd/MM/yyyy");
                        String YYYYMMDD2 = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                        // Compares full DateTime values against local midnight. The check passes
                        // only when TodayDate parses to exactly today with no time part; otherwise
                        // the message shows the local date first, then the server's.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(todaydt))
                        {
                            System.Windows.Forms.MessageBox.Show("आपके सिस्टम का दिनांक जो की " + YYYYMMDD + " है , आज के दिनांक " + YYYYMMDD2 + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान नहीं बेचने का सहमति पत्र प्राप्त की प्रवष्टि करे |", " सोसायटी साफ्टवेयर");
                            // Returning here stops the lookup, so the save button stays hidden
                            // while the PC clock disagrees with the server.
                            return;
                        }

                        try
                        {
                            // Looks up the code typed in txtFCodeSearch; if the call throws,
                            // dtFarmer stays as the cleared table and nothing is shown.
                            dtFarmer = socService.getSelectedFarmerRegInsertforACK(txtFCodeSearch.Text, GlobalValue.getPCID);
                        }
                        catch (Exception ec)
                        {

                        }
                        // SUCCESS fills the form and FAILED shows the server's MSG text; an empty
                        // reply or any other status passes silently.
                        if (dtFarmer.Rows.Count > 0 && dtFarmer.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                        {
                            // Locking the search box keeps the shown details tied to the searched
                            // code until a save attempt unlocks it.
                            txtFCodeSearch.ReadOnly = true;
                            fillFarmerDetails();

                        }
                        else if (dtFarmer.Rows.Count > 0 && dtFarmer.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                        {
                            System.Windows.Forms.MessageBox.Show(dtFarmer.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");

                        }
                        else
                        {
                        }

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                }
            }
        }

        private void FarmerPaddyLockEntryNew_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, so the save button is hidden before any search.
            disableControls();

        }

        private void btnSave1_Click(object sender, EventArgs e)
        {
            // The consent checkbox must be ticked before the confirmation dialog appears; the
            // dialog warns that no new token can be made for the farmer afterwards.
            if (!checkBox1.Checked)
            {
                System.Windows.Forms.MessageBox.Show("किसान से खरीफ वर्ष 25-26 मे धान नही बेचने का सहमति पत्र लिया जा चुका है को टिक करे । ");
                return;
            }


            if (MessageBox.Show("कृपया किसान सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | किसान का सहमति पत्र प्राप्त की प्रविष्टि के बाद किसान का नया टोकन नहीं बनाया जा सकता | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {

                // The service receives a one-row table named "Society" with a single FarmerCode
                // column holding the displayed code.
                DataTable dtSociety = new DataTable();
                dtSociety.Columns.Add("FarmerCode", typeof(System.String));
                dtSociety.TableName = "Society";

                System.Data.DataRow drSociety;
                drSociety = dtSociety.NewRow();
                drSociety = dtSociety.NewRow();
                drSociety["FarmerCode"] = txtFarmerCode.Text;

                dtSociety.Rows.Add(drSociety);
                int i = socService.setFarmerAcknowledgement(dtSociety, GlobalValue.getPCID);

                // A count above zero counts as success. Both branches reset the form the same way,
                // so only the message differs and the user must search again either way.
                if (i > 0)
                {
                    System.Windows.Forms.MessageBox.Show(" किसान की प्रविष्टि सुरक्षित हो गई है । ");
                    Clear();
                    disableControls();
                    txtFCodeSearch.Text = "";
                    txtFCodeSearch.ReadOnly = false;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(" किसान की प्रविष्टि सुरक्षित नही हो पायी है । ");
                    txtFCodeSearch.Text = "";
                    txtFCodeSearch.ReadOnly = false;
                    Clear();
                    disableControls();
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the online report viewer as an MDI child of the currently active form, then
            // asks it for the FARMERVILLAGERPT report after it is shown.
            SocietyModule.WebFormOnlineReport frm = new SocietyModule.WebFormOnlineReport();
            frm.MdiParent = Form.ActiveForm;
            frm.Show();
            frm.getReport("FARMERVILLAGERPT");
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("किसान से खरीफ वर्ष 25-26 मे धान नही बेचने का सहमति पत्र लिया जा चुका है|", " सोसायटी साफ्टवेयर ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer-held components only on an explicit dispose, then lets the base Form
            // release its window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeading = new Label();
            groupBoxButtons = new GroupBox();
            btnSave1 = new Button();
            btnClose = new Button();
            groupBox1 = new GroupBox();
            linkLabel1 = new LinkLabel();
            txtFarmerName = new TextBox();
            txtVillageName = new TextBox();
            btnFarmerSearch = new Button();
            label1 = new Label();
            txtFCodeSearch = new TextBox();
            checkBox1 = new CheckBox();
            lblTotalPaddySold = new Label();
            txtTotalPaddySold = new TextBox();
            txtTotalRakba = new TextBox();
            lblAdhiyaRakba = new Label();
            txtRakbaOfPaddy = new TextBox();
            lblRakbaOfPaddy = new Label();
            lblFarmerCode = new Label();
            txtFarmerCode = new TextBox();
            lblVillageName = new Label();
            lblFHName = new Label();
            txtFatherHusbandName = new TextBox();
            lblFarmerName = new Label();
            groupBoxButtons.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // lblHeading
            // 
            lblHeading.AutoSize = true;
            lblHeading.BackColor = SystemColors.Control;
            lblHeading.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblHeading.ForeColor = Color.Blue;
            lblHeading.Location = new Point(90, 9);
            lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblHeading.Name = "lblHeading";
            lblHeading.Size = new Size(410, 17);
            lblHeading.TabIndex = 2;
            lblHeading.Text = "किसान से खरीफ वर्ष 25-26 में धान नहीं बेचने का सहमति पत्र प्राप्त की प्रवष्टि करे";
            // 
            // groupBoxButtons
            // 
            groupBoxButtons.Controls.Add(btnSave1);
            groupBoxButtons.Controls.Add(btnClose);
            groupBoxButtons.Location = new Point(30, 459);
            groupBoxButtons.Name = "groupBoxButtons";
            groupBoxButtons.Size = new Size(485, 59);
            groupBoxButtons.TabIndex = 20;
            groupBoxButtons.TabStop = false;
            // 
            // btnSave1
            // 
            btnSave1.Cursor = Cursors.Default;
            btnSave1.DialogResult = DialogResult.Cancel;
            btnSave1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            btnSave1.ForeColor = Color.Blue;
            btnSave1.Location = new Point(80, 16);
            btnSave1.Name = "btnSave1";
            btnSave1.Size = new Size(142, 37);
            btnSave1.TabIndex = 19;
            btnSave1.Text = "सुरक्षित करे ";
            btnSave1.UseVisualStyleBackColor = true;
            btnSave1.Click += btnSave1_Click;
            // 
            // btnClose
            // 
            btnClose.Cursor = Cursors.Default;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            btnClose.ForeColor = Color.Blue;
            btnClose.Location = new Point(290, 16);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(142, 37);
            btnClose.TabIndex = 18;
            btnClose.Text = "बन्द करें";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(linkLabel1);
            groupBox1.Controls.Add(txtFarmerName);
            groupBox1.Controls.Add(txtVillageName);
            groupBox1.Controls.Add(btnFarmerSearch);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtFCodeSearch);
            groupBox1.Controls.Add(checkBox1);
            groupBox1.Controls.Add(lblTotalPaddySold);
            groupBox1.Controls.Add(txtTotalPaddySold);
            groupBox1.Controls.Add(txtTotalRakba);
            groupBox1.Controls.Add(lblAdhiyaRakba);
            groupBox1.Controls.Add(txtRakbaOfPaddy);
            groupBox1.Controls.Add(lblRakbaOfPaddy);
            groupBox1.Controls.Add(lblFarmerCode);
            groupBox1.Controls.Add(txtFarmerCode);
            groupBox1.Controls.Add(lblVillageName);
            groupBox1.Controls.Add(lblFHName);
            groupBox1.Controls.Add(txtFatherHusbandName);
            groupBox1.Controls.Add(lblFarmerName);
            groupBox1.Location = new Point(20, 40);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(524, 413);
            groupBox1.TabIndex = 19;
            groupBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.ForeColor = Color.FromArgb(0, 192, 0);
            linkLabel1.Location = new Point(382, 62);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(66, 13);
            linkLabel1.TabIndex = 193;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "किसान रिपोर्ट";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // txtFarmerName
            // 
            txtFarmerName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            txtFarmerName.Location = new Point(211, 145);
            txtFarmerName.Name = "txtFarmerName";
            txtFarmerName.ReadOnly = true;
            txtFarmerName.Size = new Size(237, 26);
            txtFarmerName.TabIndex = 192;
            // 
            // txtVillageName
            // 
            txtVillageName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            txtVillageName.Location = new Point(211, 105);
            txtVillageName.Name = "txtVillageName";
            txtVillageName.ReadOnly = true;
            txtVillageName.Size = new Size(237, 26);
            txtVillageName.TabIndex = 191;
            // 
            // btnFarmerSearch
            // 
            btnFarmerSearch.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            btnFarmerSearch.ForeColor = Color.Red;
            btnFarmerSearch.Location = new Point(211, 54);
            btnFarmerSearch.Name = "btnFarmerSearch";
            btnFarmerSearch.Size = new Size(156, 28);
            btnFarmerSearch.TabIndex = 98;
            btnFarmerSearch.Text = "जानकारी देखें";
            btnFarmerSearch.UseVisualStyleBackColor = true;
            btnFarmerSearch.Click += btnFarmerSearch_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(37, 16);
            label1.Name = "label1";
            label1.Size = new Size(96, 17);
            label1.TabIndex = 97;
            label1.Text = "किसान कोड नम्बर:";
            // 
            // txtFCodeSearch
            // 
            txtFCodeSearch.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFCodeSearch.Location = new Point(211, 16);
            txtFCodeSearch.MaxLength = 15;
            txtFCodeSearch.Name = "txtFCodeSearch";
            txtFCodeSearch.Size = new Size(237, 26);
            txtFCodeSearch.TabIndex = 96;
            txtFCodeSearch.TabStop = false;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            checkBox1.ForeColor = Color.Red;
            checkBox1.Location = new Point(37, 374);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(415, 21);
            checkBox1.TabIndex = 95;
            checkBox1.Text = "किसान से खरीफ वर्ष 25-26 मे धान नही बेचने का सहमति पत्र लिया जा चुका है";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            checkBox1.Click += checkBox1_Click_1;
            // 
            // lblTotalPaddySold
            // 
            lblTotalPaddySold.AutoSize = true;
            lblTotalPaddySold.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblTotalPaddySold.ForeColor = Color.Blue;
            lblTotalPaddySold.Location = new Point(34, 330);
            lblTotalPaddySold.Name = "lblTotalPaddySold";
            lblTotalPaddySold.Size = new Size(178, 17);
            lblTotalPaddySold.TabIndex = 93;
            lblTotalPaddySold.Text = "अभी तक कुल बेचा गया धान (क्विं. में) :";
            // 
            // txtTotalPaddySold
            // 
            txtTotalPaddySold.Font = new Font("Microsoft Sans Serif", 10F);
            txtTotalPaddySold.ForeColor = Color.White;
            txtTotalPaddySold.Location = new Point(366, 330);
            txtTotalPaddySold.Name = "txtTotalPaddySold";
            txtTotalPaddySold.ReadOnly = true;
            txtTotalPaddySold.Size = new Size(82, 23);
            txtTotalPaddySold.TabIndex = 94;
            txtTotalPaddySold.TabStop = false;
            // 
            // txtTotalRakba
            // 
            txtTotalRakba.Font = new Font("Microsoft Sans Serif", 10F);
            txtTotalRakba.Location = new Point(366, 259);
            txtTotalRakba.Name = "txtTotalRakba";
            txtTotalRakba.ReadOnly = true;
            txtTotalRakba.Size = new Size(82, 23);
            txtTotalRakba.TabIndex = 92;
            txtTotalRakba.TabStop = false;
            // 
            // lblAdhiyaRakba
            // 
            lblAdhiyaRakba.AutoSize = true;
            lblAdhiyaRakba.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblAdhiyaRakba.ForeColor = Color.Blue;
            lblAdhiyaRakba.Location = new Point(31, 259);
            lblAdhiyaRakba.Name = "lblAdhiyaRakba";
            lblAdhiyaRakba.Size = new Size(113, 17);
            lblAdhiyaRakba.TabIndex = 91;
            lblAdhiyaRakba.Text = "कुल  रकबा (हेक्ट में ) : ";
            // 
            // txtRakbaOfPaddy
            // 
            txtRakbaOfPaddy.Font = new Font("Microsoft Sans Serif", 10F);
            txtRakbaOfPaddy.Location = new Point(366, 295);
            txtRakbaOfPaddy.Name = "txtRakbaOfPaddy";
            txtRakbaOfPaddy.ReadOnly = true;
            txtRakbaOfPaddy.Size = new Size(79, 23);
            txtRakbaOfPaddy.TabIndex = 90;
            txtRakbaOfPaddy.TabStop = false;
            // 
            // lblRakbaOfPaddy
            // 
            lblRakbaOfPaddy.AutoSize = true;
            lblRakbaOfPaddy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblRakbaOfPaddy.ForeColor = Color.Blue;
            lblRakbaOfPaddy.Location = new Point(31, 296);
            lblRakbaOfPaddy.Name = "lblRakbaOfPaddy";
            lblRakbaOfPaddy.Size = new Size(125, 17);
            lblRakbaOfPaddy.TabIndex = 89;
            lblRakbaOfPaddy.Text = "धान का रकबा (हेक्ट में ) : ";
            // 
            // lblFarmerCode
            // 
            lblFarmerCode.AutoSize = true;
            lblFarmerCode.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblFarmerCode.ForeColor = Color.Blue;
            lblFarmerCode.Location = new Point(34, 219);
            lblFarmerCode.Name = "lblFarmerCode";
            lblFarmerCode.Size = new Size(71, 17);
            lblFarmerCode.TabIndex = 88;
            lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            txtFarmerCode.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            txtFarmerCode.Location = new Point(211, 219);
            txtFarmerCode.Name = "txtFarmerCode";
            txtFarmerCode.ReadOnly = true;
            txtFarmerCode.Size = new Size(237, 26);
            txtFarmerCode.TabIndex = 87;
            txtFarmerCode.TabStop = false;
            // 
            // lblVillageName
            // 
            lblVillageName.AutoSize = true;
            lblVillageName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblVillageName.ForeColor = Color.Blue;
            lblVillageName.Location = new Point(34, 108);
            lblVillageName.Name = "lblVillageName";
            lblVillageName.Size = new Size(68, 17);
            lblVillageName.TabIndex = 85;
            lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFHName
            // 
            lblFHName.AutoSize = true;
            lblFHName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblFHName.ForeColor = Color.Blue;
            lblFHName.Location = new Point(34, 180);
            lblFHName.Name = "lblFHName";
            lblFHName.Size = new Size(99, 17);
            lblFHName.TabIndex = 84;
            lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            txtFatherHusbandName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            txtFatherHusbandName.Location = new Point(211, 180);
            txtFatherHusbandName.Name = "txtFatherHusbandName";
            txtFatherHusbandName.ReadOnly = true;
            txtFatherHusbandName.Size = new Size(237, 26);
            txtFatherHusbandName.TabIndex = 86;
            txtFatherHusbandName.TabStop = false;
            // 
            // lblFarmerName
            // 
            lblFarmerName.AutoSize = true;
            lblFarmerName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblFarmerName.ForeColor = Color.Blue;
            lblFarmerName.Location = new Point(34, 145);
            lblFarmerName.Name = "lblFarmerName";
            lblFarmerName.Size = new Size(83, 17);
            lblFarmerName.TabIndex = 82;
            lblFarmerName.Text = "किसान का नाम :";
            // 
            // FarmerPaddyLockEntry
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(581, 533);
            Controls.Add(groupBoxButtons);
            Controls.Add(groupBox1);
            Controls.Add(lblHeading);
            Name = "FarmerPaddyLockEntry";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "किसान से खरीफ वर्ष 25-26 में धान नहीं बेचने का सहमति पत्र की प्रवष्टि करे";
            Load += FarmerPaddyLockEntryNew_Load;
            groupBoxButtons.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}

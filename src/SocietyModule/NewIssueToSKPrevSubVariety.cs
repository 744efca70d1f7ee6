/*
 * A Windows form that records one paddy issue against a transport delivery order (DO) and turns
 * the entered values into records for the data layer. The constructor builds the data objects over
 * one shared OleDb Common. On load, the form disables its controls and sets the two gunny-bag
 * group captions from lock values for the current PC. fillDataOfDOnTransport copies the first row
 * of dtTransportDeliveryOrder into the read-only DO fields and pins the DO combo, so that table
 * must already be filled before it runs. validateGunnyBagsCount checks the entered weights and bag
 * counts against a ±factor band. After that, either getValuesForIssueToSK fills is2skobj, or
 * getValuesForIssueToSKOnline builds a one-row "Society" table holding the same issue.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using DataAccess;
using Data;
using System.Web;  

namespace SocietyModule
{
    public partial class NewIssueToSKPrevSubVariety : Form
    {
        /// <summary>
        /// One Common over DbType.Oledb, created in the constructor and passed to most of the data
        /// objects below, so they all share a single data-access context.
        /// </summary>
        public Common cCommon = null;
        public Data.DeliveryOrderTransporter doObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.STOCK stkObj = null;
        public Data.Mill millObj = null;
        public Data.SangrahanKendra sangraobj = null;
        public Data.IssueToSangrahanKendra is2skobj = null;
        public Data.TransporterTable transobj = null;
        public Data.DriverTable driverobj = null;

        bool issuedMotaAgainstSarna = false;
        bool checkQtyOfMotaAgainstSarna = false;
      
        bool toCheckDOValidity = false;
        int validityOfDO = 0;
        NewReceiptOfPaddy newReceiptObj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.Parchee parcheeObj = null;
        public Data.PaddyMaster pmaster = null;
        public int x = 0;

        bool selectedTransporter = true;
        String transporterID = "";
        /// <summary>
        /// Tolerance used by validateGunnyBagsCount: 0.02 widens the expected bag count by 2% on
        /// each side of the weight-based figure.
        /// </summary>
        public double factor = 0.02;

        /// <summary>
        /// Data-access helper created inline with the field; it is not tied to cCommon.
        /// </summary>
        DOpration chkCommon = new DOpration();
        System.Data.DataTable dt = new System.Data.DataTable();
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();

        /// <summary>
        /// Source of every DO value on the form. fillDataOfDOnTransport and
        /// getValuesForIssueToSKOnline read only Rows[0], so row order decides which DO is used.
        /// </summary>
        DataTable dtTransportDeliveryOrder = new DataTable();
        DataTable dtPCStatus = new DataTable();
        DataTable dtStockAvbl = new DataTable();
        DataTable dtBagsStockAvbl = new DataTable();
        DataTable dtIssueBags = new DataTable();
        DataTable dtGetDateTime = new DataTable();
        DataTable dtPrevDO = new DataTable();
        DataTable dtAntarYuktKarwaihStatus = new DataTable();
        DataTable dtGunny = new DataTable();
        DataTable dtSocietyBags = new DataTable();
        DataTable dtSubVariety = new DataTable();

        /// <summary>
        /// Designer container for components that need disposal; it stays null unless the designer
        /// adds such components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the controls first, then the data objects, then overrides several label captions.
        /// The captions must come after InitializeComponent, or the designer text would replace
        /// them.
        /// </summary>
        public NewIssueToSKPrevSubVariety()
        {
            InitializeComponent();

            // Created before the data objects because most of them take it in their constructors.
            cCommon = new Common(DataAccess.DbType.Oledb);
            sangraobj = new SangrahanKendra(cCommon);
            is2skobj = new IssueToSangrahanKendra(cCommon);
            transobj = new TransporterTable(cCommon);
            driverobj = new DriverTable(cCommon);
            stkObj = new STOCK(cCommon);
            doObj = new DeliveryOrderTransporter(cCommon);
            millObj = new Mill(cCommon);
            // IniDistSociety and NewReceiptOfPaddy are constructed without cCommon, unlike the
            // neighbouring objects.
            iniSocObj = new IniDistSociety();		
            newReceiptObj = new NewReceiptOfPaddy();
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new GunnyBagsIssueTable(cCommon);
            parcheeObj = new Parchee(cCommon);
            pmaster = new PaddyMaster(cCommon);
            // The year captions come from CommonTasks at run time, so the same text boxes show
            // whichever years those properties currently return.
            lblJUTE.Text = CommonTasks.PPPPYearBags;
            label13.Text = CommonTasks.PPPYearBags;
            label14.Text = "एच.डी.पी.ई. ";
            label3.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            lblJUTEOLD.Text = "मिलर एक भर्ती जूट";
        }
        /// <summary>
        /// Rebuilds ddlPaddy with a placeholder string at index 0, followed by one ComboItem per
        /// sub-variety row. Each ComboItem carries the display name, the parsed AvailableStock and
        /// the SubPaddyType code. GetSelectedStock and getValuesForIssueToSKOnline depend on this
        /// layout.
        /// </summary>
        private void FillPaddyDropdown(DataTable dtSubVariety)
        {
            try
            {
                ddlPaddy.Items.Clear();
                ddlPaddy.Items.Add("-- चुनिये --");

                // A null table leaves only the placeholder, which is still selected below.
                if (dtSubVariety != null)
                {
                    foreach (DataRow dr in dtSubVariety.Rows)
                    {
                        string variety = dr["PaddySubVarietyName"].ToString();
                        decimal stock = 0;
                        // If AvailableStock is null or not numeric, TryParse fails and stock stays
                        // 0, so the row is still listed, with zero stock.
                        decimal.TryParse(dr["AvailableStock"].ToString(), out stock);

                        ddlPaddy.Items.Add(new ComboItem
                        {
                            Variety = variety,
                            Stock = stock,
                            Value = dr["SubPaddyType"].ToString()
                        });
                    }
                }

                // Selecting index 0 means no sub-variety is chosen until the user picks one.
                ddlPaddy.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Any failure while filling shows a message and leaves whatever items were already
                // added.
                MessageBox.Show("Error filling dropdown: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false, with stock 0 and an empty variety, when the placeholder or nothing is
        /// selected, or when the selection is not a ComboItem. Otherwise it returns true with the
        /// item's Stock and Variety.
        /// </summary>
        public bool GetSelectedStock(out decimal stock, out string variety)
        {
            stock = 0;
            variety = "";

            // SelectedIndex is -1 when nothing is selected and 0 for the placeholder, so both are
            // rejected here.
            if (ddlPaddy.SelectedIndex <= 0)
                return false;

            var item = ddlPaddy.SelectedItem as ComboItem;
            if (item == null) return false;

            stock = item.Stock;
            variety = item.Variety;

            return true;
        }


        /// <summary>
        /// Runs when the form loads. It disables the inputs and the save button before anything
        /// else, then labels the new-bag and previous-year-bag groups from the SKRNEW and SKROLD
        /// lock values.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;

            try
            {
                // The lock values are fetched for the current PC ID. Empty results go through
                // replaceIfEmptyStringWithZero before they are compared below.
                String lockOpenForNew = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKRNEW"));
                String lockOpenForOld = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKROLD"));
                // "0.100" gives a 100% caption and "OPEN" blanks the caption. Any other value
                // supplies the two characters at index 2 as the percentage, so "0.75" yields
                // "75%".
                if (lockOpenForNew.Equals("0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (lockOpenForNew.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    // A value shorter than four characters makes Substring throw. The empty catch
                    // then leaves this caption, and groupBox1's caption, as the designer set them.
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + lockOpenForNew.Substring(2, 2) + "%";
                }

                if (lockOpenForOld.Equals("0.100"))
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                }
                else if (lockOpenForOld.Equals("OPEN"))
                {
                    groupBox1.Text = " ";
                }
                else
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + lockOpenForOld.Substring(2, 2) + "% ";
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Fills the form from the first DO row and locks the DO selection to it. The row must
        /// exist, because the reads before the try are not guarded.
        /// </summary>
        private void fillDataOfDOnTransport()
        {
            // Time parts are not zero-padded, so 9 hours, 5 minutes and 7 seconds show as "9:5:7".
            string h = DateTime.Now.TimeOfDay.Hours.ToString();
            string mi = DateTime.Now.TimeOfDay.Minutes.ToString();
            string s = DateTime.Now.TimeOfDay.Seconds.ToString();
            txtIssueTime.Text = Convert.ToString(h + ":" + mi + ":" + s);

            // Binds the combo first, so the SelectedValue assignment below can match a TO_ID in
            // the bound list.
            getIncompleteDONumbers();
            cmbDONumber.SelectedValue = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
            // Disabling the combo keeps the issue tied to the DO whose values are shown.
            cmbDONumber.Enabled = false;
            try
            {
                txtSKName.Text = dtTransportDeliveryOrder.Rows[0]["SangraKndrName"].ToString();
                txtSKID.Text = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                txtTransporterID.Text = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                txtDODate.Text = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"].ToString()).ToString("dd/MM/yyyy");

                // Direct casts require the columns to hold DateTime values. Any other type throws
                // InvalidCastException, and the empty catch then leaves the remaining fields
                // unfilled.
                DateTime d1 = (DateTime)(dtTransportDeliveryOrder.Rows[0]["TODate"]);
                DateTime d2 = (DateTime)(dtTransportDeliveryOrder.Rows[0]["TOValidityDate"]);
                TimeSpan t = d2 - d1;
                // Whole days between the DO date and its validity date. A validity date ten days
                // after the DO date gives 10.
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
                lblpaddytype.Text = dtTransportDeliveryOrder.Rows[0]["PaddyVarietyName"].ToString().Trim();               
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Binds cmbDONumber to a merged copy of the DO table with a blank row inserted at position
        /// 0. That row's TO_ID ends up holding the placeholder text, which is then selected.
        /// Nothing happens when the table is null or empty.
        /// </summary>
        private void getIncompleteDONumbers()
        {
            if (dtTransportDeliveryOrder != null && dtTransportDeliveryOrder.Rows.Count > 0)
            {
                DataSet dsSample = new DataSet();
                dsSample.Merge(dtTransportDeliveryOrder);
                cmbDONumber.DataSource = dsSample.Tables[0];
                cmbDONumber.DisplayMember = "TO_ID";
                cmbDONumber.ValueMember = "TO_ID";

                // This local dt hides the form's dt field inside this method.
                DataRow dt = dsSample.Tables[0].NewRow();
                dsSample.Tables[0].Rows.InsertAt(dt, 0);
                cmbDONumber.DataSource = dsSample.Tables[0];

                dt["TO_ID"] = "-1";
                dt["TO_ID"] = "--चुनिये--";
                // Selecting the placeholder by value works because the combo's ValueMember is
                // TO_ID.
                cmbDONumber.SelectedValue = "--चुनिये--";
            }
        }


        /// <summary>
        /// Builds a new one-row table named "Society" from the current form values. Every call
        /// creates fresh columns and a fresh row. The caller must make sure a DO, a hamali choice
        /// and a ddlPaddy sub-variety are selected, because SelectedValue, SelectedItem and item
        /// are dereferenced without checks.
        /// </summary>
        private DataTable getValuesForIssueToSKOnline()
        {
            DataTable dtInputData = new DataTable();
            dtInputData.TableName = "Society";
            dtInputData.Columns.Add("IssueNo", typeof(System.String)); 
            dtInputData.Columns.Add("DONumber", typeof(System.String));
            dtInputData.Columns.Add("KendraCode", typeof(System.String));
            dtInputData.Columns.Add("IssueTime", typeof(System.String));
            dtInputData.Columns.Add("DateOfIssue", typeof(DateTime));
            dtInputData.Columns.Add("P_MotaBags", typeof(System.String));
            dtInputData.Columns.Add("P_MotaWeight", typeof(System.String));
            dtInputData.Columns.Add("P_PatlaBags", typeof(System.String));
            dtInputData.Columns.Add("P_PatlaWeight", typeof(System.String));
            dtInputData.Columns.Add("P_SarnaBags", typeof(System.String));
            dtInputData.Columns.Add("P_SarnaWeight", typeof(System.String));
            dtInputData.Columns.Add("NewBags", typeof(System.String));
            dtInputData.Columns.Add("OldBags", typeof(System.String));
            dtInputData.Columns.Add("TransporterName", typeof(System.String));
            dtInputData.Columns.Add("TruckNumber", typeof(System.String));
            dtInputData.Columns.Add("DriverName", typeof(System.String));
            dtInputData.Columns.Add("TruckOwner", typeof(System.String));

            // The userid column is added only when a truck-type radio button is checked, and the
            // value below uses the same condition. With no button checked, the table simply has no
            // userid column.
            if (rdFourTyreTruck.Checked)
            {
                dtInputData.Columns.Add("userid", typeof(System.String));
            }
            else if (rdSixTyreTruck.Checked)
            {
                dtInputData.Columns.Add("userid", typeof(System.String));

            }
            else if (rdTenTruckTyre.Checked)
            {
                dtInputData.Columns.Add("userid", typeof(System.String));
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                dtInputData.Columns.Add("userid", typeof(System.String));
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                dtInputData.Columns.Add("userid", typeof(System.String));
            }
            else if (rdSixteenTruckTyre.Checked)
            {
                dtInputData.Columns.Add("userid", typeof(System.String));
            }

           
            dtInputData.Columns.Add("datetimestamp", typeof(DateTime));
            dtInputData.Columns.Add("locked", typeof(System.String));
            dtInputData.Columns.Add("Transferred", typeof(System.String));
            dtInputData.Columns.Add("opration", typeof(System.String));
            dtInputData.Columns.Add("SocietyCode", typeof(System.String));
            dtInputData.Columns.Add("District_ID", typeof(System.String));
            dtInputData.Columns.Add("InternetUpload", typeof(System.String));
            dtInputData.Columns.Add("PaddyType", typeof(System.String));
            dtInputData.Columns.Add("HamalType", typeof(System.String));
            dtInputData.Columns.Add("SubPaddyType", typeof(System.String));

            DataRow drInputData;

            drInputData = dtInputData.NewRow();
            
            drInputData["IssueNo"] = txtIssueNo.Text.ToString();
            drInputData["DONumber"] = cmbDONumber.SelectedValue.ToString();
            drInputData["KendraCode"] = txtSKID.Text;
            drInputData["IssueTime"] = txtIssueTime.Text.ToString();
            // This stores the picked date directly into the DateTime column.
            drInputData["DateOfIssue"] = DateOfIssue.Value.Date;
            drInputData["P_MotaBags"] = txtMotaBags.Text.ToString();
            drInputData["P_MotaWeight"] = txtMotaWt.Text.ToString();
            drInputData["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            drInputData["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            drInputData["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            drInputData["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            drInputData["NewBags"] = txtNewBags.Text.ToString();
            drInputData["OldBags"] = txtOldBags.Text.ToString();
            drInputData["TransporterName"] = txtTransporterName.Text.ToString();
            drInputData["TruckNumber"] = txtTruckNo.Text.ToString();
            drInputData["DriverName"] = txtDriverName.Text.ToString();
            drInputData["TruckOwner"] = txtTruckOwnerName.Text.ToString();

            if (rdFourTyreTruck.Checked)
            {

                // userid stores the tyre count of the chosen truck type as text, for example "10"
                // for the ten-tyre option.
                drInputData["userid"] = "4";

            }
            else if (rdSixTyreTruck.Checked)
            {
                drInputData["userid"] = "6";
            }
            else if (rdTenTruckTyre.Checked)
            {
                drInputData["userid"] = "10";
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                drInputData["userid"] = "12";
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                drInputData["userid"] = "14";
            }
            else if (rdSixteenTruckTyre.Checked)
            {
                drInputData["userid"] = "16";
            }


            drInputData["datetimestamp"] = DateTime.Now.ToString ();
            drInputData["locked"] = "";
            drInputData["Transferred"] = "";
            // The opration code here is "1", while getValuesForIssueToSK sets "Save" on is2skobj.
            drInputData["opration"] = "1";
            drInputData["SocietyCode"] = GlobalValue.getSocietyID;
            drInputData["District_ID"] = GlobalValue.getDISTID;
            drInputData["InternetUpload"] = "";
            // PaddyType comes from the first DO row, not from doObj as in getValuesForIssueToSK.
            drInputData["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // HamalType is "1" only when the selected hamali text exactly equals that option's
            // text; every other selection gives "2".
            if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा")) { drInputData["HamalType"] = "1"; } else { drInputData["HamalType"] = "2"; }
            var item = ddlPaddy.SelectedItem as ComboItem;
            // Takes the sub-variety code from the ComboItem built in FillPaddyDropdown. If the
            // placeholder is selected, item is null here.
            drInputData["SubPaddyType"] = item.Value;

            dtInputData.Rows.Add(drInputData);

            return dtInputData;
        }

        /// <summary>
        /// Copies the form values onto the shared is2skobj field by field. Nothing is saved here;
        /// whatever uses is2skobj afterwards reads these values.
        /// </summary>
        private void getValuesForIssueToSK()
        {
            is2skobj.IssueNo = txtIssueNo.Text.ToString();  
            is2skobj.DONumber = cmbDONumber.SelectedValue.ToString();
            is2skobj.KendraCode = txtSKID.Text;
            is2skobj.IssueTime = txtIssueTime.Text.ToString();
            // Stored as a dd/MM/yyyy string, unlike the DateTime column in the online table.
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
            // Same tyre-count mapping as the online table. With no button checked, userid keeps
            // its previous value on is2skobj.
            if (rdFourTyreTruck.Checked)
            {
                is2skobj.userid = "4"; 

            }
            else if (rdSixTyreTruck.Checked)
            {
                is2skobj.userid ="6"; 
            }
            else if (rdTenTruckTyre.Checked)
            {
                is2skobj.userid = "10"; 
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                is2skobj.userid ="12"; 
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
            // JuteBags is the sum of the two most recent jute-year boxes, each parsed as Int16.
            // For example, "120" and "30" give "150". An empty or non-numeric box throws
            // FormatException, and a value above 32767 throws OverflowException.
            is2skobj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            is2skobj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            is2skobj.PDSBags = txtPDSBags.Text.ToString();
            is2skobj.Year_1213 = txtJute1213.Text.ToString();
            is2skobj.Year_1314 = txtJute1314.Text.ToString();
            is2skobj.Year_1415 = txtJute1415.Text.ToString();
            is2skobj.Year_1516 = txtJute1516.Text.ToString();
            is2skobj.Year_1617 = txtJute1617.Text.ToString();
            is2skobj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            // Relies on doObj.PaddyType having been set beforehand; ToString throws if it is null.
            is2skobj.PaddyType = doObj.PaddyType.ToString();
        }

        /// <summary>
        /// For Mota, Patla and Sarna in turn, compares the entered bag count with the band that
        /// getGunnyBagsLowerLimit and getGunnyBagsUpperLimit derive from the weight. Outside that
        /// band, a Yes/No prompt defaults to No, and No replaces the count with
        /// CommonTasks.numOfGunnyBagsUsed for that weight. All six text boxes must hold numbers, or
        /// the Convert calls throw.
        /// </summary>
        public void validateGunnyBagsCount()
        {

            int numOfMotaBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
            int upperLimit_MotaBags = getGunnyBagsUpperLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int lowerLimit_MotaBags = getGunnyBagsLowerLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int enteredValue_MotaBags = Convert.ToInt32(txtMotaBags.Text);

            if (enteredValue_MotaBags < lowerLimit_MotaBags || enteredValue_MotaBags > upperLimit_MotaBags)
            {
                DialogResult resultMota = MessageBox.Show(" उपयुक्त बोरों की संख्या मोटा धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (resultMota == DialogResult.No)
                    txtMotaBags.Text = numOfMotaBags.ToString();
            }

            // The Mota-named variables are reused for the Patla check; only the text boxes change.
            numOfMotaBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
            upperLimit_MotaBags = getGunnyBagsUpperLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            lowerLimit_MotaBags = getGunnyBagsLowerLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            enteredValue_MotaBags = Convert.ToInt32(txtPatlaBags.Text);

            if (enteredValue_MotaBags < lowerLimit_MotaBags || enteredValue_MotaBags > upperLimit_MotaBags)
            {
                DialogResult resultPatla = MessageBox.Show(" उपयुक्त बोरों की संख्या पतला धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (resultPatla == DialogResult.No)
                    txtPatlaBags.Text = numOfMotaBags.ToString();
            }

            // The same variables are reused again for Sarna, so each prompt uses only the values
            // computed just before it.
            numOfMotaBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
            upperLimit_MotaBags = getGunnyBagsUpperLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            lowerLimit_MotaBags = getGunnyBagsLowerLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            enteredValue_MotaBags = Convert.ToInt32(txtSarnaBags.Text);

            if (enteredValue_MotaBags < lowerLimit_MotaBags || enteredValue_MotaBags > upperLimit_MotaBags)
            {
                DialogResult resultSarna = MessageBox.Show(" उपयुक्त बोरों की संख्या सरना धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (resultSarna == DialogResult.No)
                    txtSarnaBags.Text = numOfMotaBags.ToString();
            }

        }
        /// <summary>
        /// Upper bound is weight × (1 + factor) × 2.5, rounded up. With weight 4 and factor 0.02,
        /// calValue is 10.2. Convert gives 10, and 10.2 &gt; 10, so the method returns 11.
        /// </summary>
        public int getGunnyBagsUpperLimit(float weight, double factor)
        {
            int upperLimitOfBags = 0;
            double calValue = weight * (1 + factor)*2.5;

            // Convert.ToInt32 rounds to nearest, with halves going to even. The check below raises
            // the result by one only when the rounding went down, so the method acts as a ceiling
            // of the value taken to two decimals.
            upperLimitOfBags = Convert.ToInt32(calValue);
            if (Math.Round(calValue, 2) > upperLimitOfBags)
                upperLimitOfBags++;

            return upperLimitOfBags;
        }
        /// <summary>
        /// Lower bound is weight × (1 − factor) × 2.5, also rounded up. With weight 4 and factor
        /// 0.02, calValue is 9.8. Convert already gives 10 and 9.8 is not above 10, so the result
        /// is 10, and counts 10 to 11 pass for that weight.
        /// </summary>
        public int getGunnyBagsLowerLimit(float weight, double factor)
        {
            int lowerLimitOfBags = 0;
            double calValue = weight * (1 - factor)*2.5;

            lowerLimitOfBags = Convert.ToInt32(calValue);
            if (Math.Round(calValue, 2) > lowerLimitOfBags)
                lowerLimitOfBags++;

            return lowerLimitOfBags;
        }

        /// <summary>
        /// Builds the issue number as "IS", then the PC ID padded to eight digits, then
        /// CommonTasks.kmsInitial, then a fixed "00001". A PC ID of 123 gives "IS00000123" followed
        /// by the initial and "00001". A non-numeric PC ID makes Convert.ToInt32 throw.
        /// </summary>
        public void getIssueNo()
        {
            txtIssueNo.Text = "IS" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
        }

        /// <summary>
        /// Designer-created controls. They are filled and read by name in the methods above, so
        /// renaming one needs the same change in InitializeComponent and in those methods.
        /// </summary>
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
        /// <summary>
        /// Bound by getIncompleteDONumbers and read through SelectedValue; the placeholder row sits
        /// at index 0.
        /// </summary>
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
        /// <summary>
        /// Caption set on load from the SKRNEW lock value.
        /// </summary>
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
        /// <summary>
        /// Caption set on load from the SKROLD lock value.
        /// </summary>
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        /// <summary>
        /// The truck-type radio buttons decide the userid tyre count in both value builders. The
        /// first checked button in the order 4, 6, 10, 12, 14, 16 wins.
        /// </summary>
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
        /// <summary>
        /// Its selected text decides HamalType in getValuesForIssueToSKOnline.
        /// </summary>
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
        /// <summary>
        /// Holds a placeholder string at index 0 followed by ComboItem entries, so code that reads
        /// SelectedItem must skip index 0.
        /// </summary>
        private ComboBox ddlPaddy;
        private Label label11;
    }
}

/*
 * Shows a delivery order's mill, ordered paddy and paddy already given, lets the user enter a new
 * issue, and packs that entry into save payloads. The DataTable fields feed the display methods.
 * fillDataOfDOnMiller reads dtDeliveryOrder, dtMill and dtMillerRepresentative, fillSocietyBags
 * reads dtSocietyBags, and getBagsHeader reads dtPCStatus. Form load disables input and builds the
 * bag percentage headings from lock values. getValuesForIssueToMiller fills the shared
 * issueToMillerObj, while getValuesForIssueToMillerOnline and getValuesOForIssueBag_Grid each
 * build a one-row DataTable from the controls. All three save builders read row 0 of
 * dtDeliveryOrder or the DO combo's selection, so a delivery order must be loaded before any of
 * them runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using SocietyModule.SocietyWebReference;
using System.Drawing;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : System.Windows.Forms.Form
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
        private System.Windows.Forms.ComboBox ddlPaddy;
        private System.Windows.Forms.Label label11;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared OleDb data-access object; the constructor passes this same instance to every Data
        /// helper it creates except IniDistSociety, which is built without it.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.DeliveryOrder doObj = null;
        public Data.IssueToMiller issueToMillerObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.STOCK stkObj = null;
        public Data.Mill millObj = null;
        bool issuedMotaAgainstSarna = false;
        bool checkQtyOfMotaAgainstSarna = false;
        Boolean toCheckDOValidity = false;
        /// <summary>
        /// Whole days from the DO date to its ToDate, set by fillDataOfDOnMiller; a DO dated the
        /// 1st and expiring on the 16th of the same month gives 15.
        /// </summary>
        int validityOfDO = 0;
        NewReceiptOfPaddy newReceiptObj = null;

        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.Parchee parcheeObj = null;
        public Data.PaddyMaster pmaster = null;
        Data.DOpration chkCommon = new Data.DOpration();

        /// <summary>
        /// Each payload builder declares its own local dt, which hides this field inside those
        /// methods.
        /// </summary>
        DataTable dt = new DataTable();
        SocietyService socService = new SocietyService();
        /// <summary>
        /// Only row 0 is ever read. It supplies mill-side quantities, dates, the variety name and
        /// PaddyType, so it must hold at least one row before fillDataOfDOnMiller or either issue
        /// builder runs.
        /// </summary>
        DataTable dtDeliveryOrder = new DataTable();
        /// <summary>
        /// Row 0 supplies Mill_Name and Mill_ID to fillDataOfDOnMiller, so it needs at least one
        /// row there.
        /// </summary>
        DataTable dtMill = new DataTable();
        /// <summary>
        /// Used only when it has rows and its first row carries FStatus "SUCCESS"; otherwise the
        /// representative picker is hidden.
        /// </summary>
        DataTable dtMillerRepresentative = new DataTable();
        /// <summary>
        /// getBagsHeader reads the MILLRNEW and MILLROLD columns of row 0, so it needs a row before
        /// that call.
        /// </summary>
        DataTable dtPCStatus = new DataTable();
        DataTable dtStockAvbl = new DataTable();
        DataTable dtMillerBardanaRecv = new DataTable();
        DataTable dtBagsStockAvbl = new DataTable();
        DataTable dtGetDateTime = new DataTable();
        DataTable dtGunny = new DataTable();
        DataTable dtPrevDO = new DataTable();
        DataTable dtAntarYuktKarwaihStatus = new DataTable();
        DataTable dtMiller_Trans_Status = new DataTable();
        /// <summary>
        /// Expected columns are BagType ("NEW" or "OLD"), BagNameHindi, BagID, UsedBags and
        /// stkcolumnName, all read by fillSocietyBags.
        /// </summary>
        DataTable dtSocietyBags = new DataTable();
        Int32 sixtyperbags = 0;
        Int32 fourtyperbags = 0;

        /// <summary>
        /// FillPaddyDropdown's parameter has the same name and hides this field, so that method
        /// fills from its argument and never reads this table.
        /// </summary>
        DataTable dtSubVariety = new DataTable();
        /// <summary>
        /// Builds the designer controls first, because the label assignments at the end need
        /// label13, label15, label16 and label25 to exist. It then creates the data helpers on one
        /// shared OleDb connection object.
        /// </summary>
        public NewIssueToMillerDynamicSubVariety()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            issueToMillerObj = new Data.IssueToMiller(cCommon);
            stkObj = new Data.STOCK(cCommon);
            doObj = new Data.DeliveryOrder(cCommon);
            millObj = new Data.Mill(cCommon);
            iniSocObj = new Data.IniDistSociety();
            newReceiptObj = new NewReceiptOfPaddy();
            //here we are initializing the data objects
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            parcheeObj = new Data.Parchee(cCommon);
            pmaster = new Data.PaddyMaster(cCommon);
            label13.Text = "सोसाइटी का: ";
            // The two bag-year captions come from CommonTasks rather than fixed text, unlike
            // label13 and label25.
            label15.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            label25.Text = "मिलर एक भर्ती जूट 2122";
        }

        /// <summary>
        /// Splits dtSocietyBags by BagType and fills one grid row per "NEW" bag and one per "OLD"
        /// bag. Each row holds the Hindi name, a quantity that starts at "0", the BagID, the
        /// UsedBags stock and the stkcolumnName. Nothing is added when the table is null or empty.
        /// </summary>
        public void fillSocietyBags()
        {
            string stkBagCondition = "BagType='NEW'";

            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {
                // Select returns no rows when dtSocietyBags has no "NEW" bag type, and
                // CopyToDataTable would then throw, so an empty selection uses an empty copy of
                // the table's schema.
                DataRow[] rowsNew = dtSocietyBags.Select(stkBagCondition);
                DataTable dtSocietyBagfilter = rowsNew.Length > 0 ? rowsNew.CopyToDataTable() : dtSocietyBags.Clone();
                // Rows are written through Rows[i] after Rows.Add(), so filtered row i lands in
                // grid row i only when the grid holds no data rows before this call.
                for (Int32 i = 0; i < dtSocietyBagfilter.Rows.Count; i++)
                {
                    if (dtSocietyBagfilter.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = dtSocietyBagfilter.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                        // The quantity cell starts at "0"; getValuesOForIssueBag_Grid later copies
                        // whatever value this cell holds into the saved bag table.
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = dtSocietyBagfilter.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = dtSocietyBagfilter.Rows[i]["UsedBags"].ToString(); ;
                        // Red marks the available UsedBags stock, as distinct from the blue bag
                        // name in cell 0.
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = dtSocietyBagfilter.Rows[i]["stkcolumnName"].ToString();
                    }
                }
                stkBagCondition = "BagType='OLD'";
                // As with the new-bag filter, no row with BagType "OLD" leaves the old-bag grid
                // empty.
                DataRow[] rowsOld = dtSocietyBags.Select(stkBagCondition);
                DataTable dtSocietyBagfilter1 = rowsOld.Length > 0 ? rowsOld.CopyToDataTable() : dtSocietyBags.Clone();
                for (Int32 i = 0; i < dtSocietyBagfilter1.Rows.Count; i++)
                {
                    if (dtSocietyBagfilter1.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = dtSocietyBagfilter1.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = dtSocietyBagfilter1.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = dtSocietyBagfilter1.Rows[i]["UsedBags"].ToString(); ;
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = dtSocietyBagfilter1.Rows[i]["stkcolumnName"].ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Binds the DO list, selects the searched DO number and copies the mill, validity and
        /// quantity figures into the form. It indexes row 0 of dtMill and dtDeliveryOrder directly,
        /// so both need a row or the indexer throws.
        /// </summary>
        private void fillDataOfDOnMiller()
        {
            getIncompleteDONumbers();
            // getIncompleteDONumbers leaves the prompt entry selected, so this assignment must
            // come after it to switch to the DO typed in txtDOSearch.
            cmbDONumber.SelectedValue = txtDOSearch.Text;
            lblMillName.Text = dtMill.Rows[0]["Mill_Name"].ToString();
            txtMillerCode.Text = dtMill.Rows[0]["Mill_ID"].ToString();
            txtDODate.Text = Convert.ToDateTime(dtDeliveryOrder.Rows[0]["DODate"].ToString()).ToString("dd/MM/yyyy");

            // The direct casts need DODate and ToDate to hold DateTime values; a DBNull in either
            // makes the cast throw.
            DateTime startDate = (DateTime)dtDeliveryOrder.Rows[0]["DODate"];
            DateTime expiryDate = (DateTime)dtDeliveryOrder.Rows[0]["ToDate"];
            TimeSpan diffInDate = expiryDate - startDate;
            // Only whole days count: DODate 10:00 on the 1st to ToDate 09:00 on the 5th gives 3
            // days 23 hours, so validityOfDO is 3.
            validityOfDO = Convert.ToInt32(diffInDate.Days);
            txtAcceptedPaddyMota.Text = dtDeliveryOrder.Rows[0]["QuantityMota"].ToString();
            txtAcceptedPaddyPatla.Text = dtDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
            txtAcceptedPaddySarna.Text = dtDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
            // The HasGvn columns show what has already gone to the miller against this DO, next to
            // the ordered quantities above.
            txtHasGivenMotaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaW"].ToString();
            txtHasGivenPatlaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaW"].ToString();
            txtHasGivenSarnaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaW"].ToString();
            txtHasGivenMotaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaB"].ToString();
            lblpaddytype.Text = dtDeliveryOrder.Rows[0]["PaddyVarietyName"].ToString().Trim();
            // Runs last, so the representative picker reflects dtMillerRepresentative only after
            // the DO details are on screen.
            fillMillerRepresentatives();
        }
        /// <summary>
        /// Rebuilds ddlPaddy from the sub-variety rows: a plain prompt string at index 0, then one
        /// ComboItem per row carrying its name, available stock and SubPaddyType code. Any
        /// exception is shown in a message box and leaves the list as far as it got.
        /// </summary>
        private void FillPaddyDropdown(DataTable dtSubVariety)
        {
            try
            {
                ddlPaddy.Items.Clear();

                // The prompt is a string rather than a ComboItem; GetSelectedStock and the online
                // builder both depend on index 0 being this non-ComboItem entry.
                ddlPaddy.Items.Add("-- चुनिये --");

                if (dtSubVariety != null)
                {
                    foreach (DataRow row in dtSubVariety.Rows)
                    {
                        string variety = row
                            ["PaddySubVarietyName"].ToString();

                        decimal stock = 0;

                        // An AvailableStock that is DBNull or not a number leaves stock at 0
                        // rather than failing, because TryParse sets its out value to zero on
                        // failure.
                        decimal.TryParse(
                            row["AvailableStock"].ToString(),
                            out stock);

                        ddlPaddy.Items.Add(
                            new ComboItem()
                            {
                                Variety = variety,
                                Stock = stock,   // hidden value
                                Value = row["SubPaddyType"].ToString()
                            });
                    }
                }

                // Selecting the prompt means no sub-variety is chosen until the user picks one.
                ddlPaddy.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error filling dropdown: " + ex.Message);
            }
        }
        /// <summary>
        /// Reports the chosen sub-variety's name and hidden stock figure. It returns false, leaving
        /// stock 0 and variety empty, when nothing or only the prompt is selected, or when the
        /// selected entry is not a ComboItem.
        /// </summary>
        public bool GetSelectedStock(
            out decimal stock,
            out string variety)
        {
            // The out values are set before any early return, so callers always get 0 and "" on a
            // false result.
            stock = 0;
            variety = "";

            // SelectedIndex -1 (no selection) and 0 (the prompt) both count as "nothing chosen".
            if (ddlPaddy.SelectedIndex <= 0)
                return false;

            ComboItem item =
                ddlPaddy.SelectedItem as ComboItem;

            if (item == null)
                return false;

            // get hidden stock value
            stock = item.Stock;

            // get variety name
            variety = item.Variety;

            return true;
        }

        /// <summary>
        /// Starts with input disabled and Save off, then titles the two bag group boxes from the
        /// "MILLRNEW" and "MILLROLD" lock values for this PC. "OPEN" blanks the title, "0.100"
        /// shows 100 %, and any other value shows its two digits after "0." as a percentage.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            // Any exception in this block, such as a failing lock lookup, is swallowed, and the
            // group boxes keep whatever titles they already had.
            try
            {
                // An empty lock value becomes "0" through replaceIfEmptyStringWithZero. "0" is not
                // "OPEN" or "0.100", so it is padded to "0000" below and shows as "00%".
                string bagYarn = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "MILLRNEW"));
                // The old-bag lock goes through the same empty-to-"0" step, so an empty value
                // shows "00%" in the old-bag heading as well.
                string bagOld = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "MILLROLD"));

                if (bagYarn.Equals("0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (bagYarn.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    // Takes two characters after the "0." prefix, so "0.60" shows as "60%".
                    // "0.100" has three digits and is handled above. A value shorter than four
                    // characters is padded with zeros, so "0.6" also shows as "60%".
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + bagYarn.PadRight(4, '0').Substring(2, 2) + "%";
                }

                // Same three-way rule as for new bags: "0.75" shows "75% ", while "0.05" shows
                // "05% ".
                if (bagOld.Equals("0.100"))
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                }
                else if (bagOld.Equals("OPEN"))
                {
                    groupBox1.Text = " ";
                }
                else
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + bagOld.PadRight(4, '0').Substring(2, 2) + "% ";
                }

                // Selects the prompt entry of the hamali list, if that exact text is one of its
                // items, so no handling type is chosen at start.
                cmbHamali.SelectedItem = "--चुनिये--";
            }
            catch (Exception)
            {
            }
        }//end of function form load
        /// <summary>
        /// Builds the same two group-box titles as form load, but reads the lock values from row 0
        /// of dtPCStatus instead of calling getLockOpen. It has no try block, so a missing row or
        /// column throws to the caller.
        /// </summary>
        public void getBagsHeader()
        {
            // An empty MILLRNEW value becomes "0", which falls to the last branch and shows "00%".
            string bagYarn = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string bagOld = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());
            if (bagYarn.Equals("0.100"))
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (bagYarn.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                // Same rule as in form load: "0.60" becomes "60", and a shorter value is padded
                // with zeros first.
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + bagYarn.PadRight(4, '0').Substring(2, 2) + "%";
            }
            if (bagOld.Equals("0.100"))
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (bagOld.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + bagOld.PadRight(4, '0').Substring(2, 2) + "% ";
            }
        }
        /// <summary>
        /// function to get incomplete do numbers
        /// </summary>
        private void getIncompleteDONumbers()
        {
            string timestamp = "";
            // Binds the DO combo to a DataSet built by merging dtDeliveryOrder, showing and
            // returning DO_ID for each entry.
            DataSet ds = new DataSet();
            ds.Merge(dtDeliveryOrder);
            cmbDONumber.DataSource = ds.Tables[0];
            cmbDONumber.DisplayMember = "DO_ID";
            cmbDONumber.ValueMember = "DO_ID";

            // A blank row is inserted at position 0 and then filled in, so the prompt sits first
            // in the list.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            cmbDONumber.DataSource = ds.Tables[0];
            // The "-1" is overwritten straight away, so the prompt row's DO_ID, and therefore both
            // its shown text and its value, is "--चुनिये--".
            dr["DO_ID"] = "-1";
            dr["DO_ID"] = "--चुनिये--";
            // Selecting by the prompt text works because the prompt row's value equals its text.
            cmbDONumber.SelectedValue = "--चुनिये--";

        }//end of function
         ///<summary>
         /// function to fill miller representatives
         /// </summary>
        private void fillMillerRepresentatives()
        {
            // The picker is shown only when the table has rows and the first row reports FStatus
            // "SUCCESS"; an empty table or any other status hides both the label and the combo.
            if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0)
            {
                if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    DataSet ds = new DataSet();
                    ds.Merge(dtMillerRepresentative);
                    cmbMillerRepName.DataSource = ds.Tables[0];
                    cmbMillerRepName.DisplayMember = "Trans_Agency_Name";
                    cmbMillerRepName.ValueMember = "Transporter_ID";
                    // The prompt row gets Transporter_ID "-1", and selecting "-1" shows it first.
                    DataRow _dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.InsertAt(_dr, 0);
                    cmbMillerRepName.DataSource = ds.Tables[0];
                    _dr["Transporter_ID"] = "-1";
                    _dr["Trans_Agency_Name"] = "--चुनिये--";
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
        }//end of function
         /// <summary>
         /// function to get values from controls and set corresponding values on ods objects properties
         /// </summary>
        private void getValuesForIssueToMiller()
        {
            // Copies the entry controls into issueToMillerObj as text; numeric fields are not
            // parsed here except for the jute total below.
            issueToMillerObj.IssueNo = txtIssueNo.Text.ToString();
            issueToMillerObj.DateOfIssue = DateOfIssue.Text.ToString();
            issueToMillerObj.DONumber = cmbDONumber.SelectedValue.ToString();
            issueToMillerObj.P_MotaBags = txtMotaBags.Text.ToString();
            // The same weight box fills both the P_ and U_ weight fields for each variety, so the
            // two always match on save.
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
            // Fixed values for the new record: userid "0", not locked, not transferred, operation
            // "Save" and InternetUpload "2".
            issueToMillerObj.userid = "0";
            issueToMillerObj.datetimestamp = System.DateTime.Now.ToString();
            issueToMillerObj.locked = "0";
            issueToMillerObj.Transferred = "0";
            issueToMillerObj.opration = "Save";
            issueToMillerObj.SocietyCode = GlobalValue.getSocietyID;
            issueToMillerObj.District_ID = GlobalValue.getDISTID;
            // The prompt or a blank combo text saves as the representative ID "000000" instead of
            // the prompt row's "-1".
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                issueToMillerObj.MillerRepresentative_Id = "000000";
            else
                issueToMillerObj.MillerRepresentative_Id = cmbMillerRepName.SelectedValue.ToString();
            issueToMillerObj.InternetUpload = "2";
            issueToMillerObj.HDPEBags = txtHDPEBags.Text.ToString();
            // JuteBags is the sum of the two jute-year boxes, for example "120" and "30" give
            // "150". Each box must parse as a 16-bit integer, so an empty box throws
            // FormatException and a value above 32767 throws OverflowException.
            issueToMillerObj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            issueToMillerObj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            issueToMillerObj.PDSBags = txtPDSBags.Text.ToString();
            issueToMillerObj.Year_1213 = txtJute1213.Text.ToString();
            issueToMillerObj.Year_1314 = txtJute1314.Text.ToString();
            issueToMillerObj.Year_1415 = txtJute1415.Text.ToString();
            issueToMillerObj.Year_1516 = txtJute1516.Text.ToString();
            issueToMillerObj.Year_1617 = txtJute1617.Text.ToString();
            issueToMillerObj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            // PaddyType comes from the loaded delivery order, not from any control, so
            // dtDeliveryOrder must still hold a row here.
            issueToMillerObj.PaddyType = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
        }//end of function
         /// <summary>
         /// function to getvalues from datagridview and fill datatable with name society bags
         /// </summary>
         /// <returns></returns>
        private DataTable getValuesOForIssueBag_Grid()
        {
            // Returns a one-row table named "SocietyBG" whose single cell holds a nested table of
            // the bag-grid rows, with the new-bag rows first and then the old-bag rows.
            DataTable dt = new DataTable();
            dt.TableName = "SocietyBG";
            dt.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            DataTable dtBags = new DataTable();
            dtBags.TableName = "dtBags";
            // The nested table takes its column names from the new-bag grid, and each column must
            // be a DataGridViewTextBoxColumn for this foreach cast to succeed.
            foreach (DataGridViewTextBoxColumn column in this.dataGridViewNewBags.Columns)
            {
                dtBags.Columns.Add(column.Name);
            }
            foreach (DataGridViewRow row in dataGridViewNewBags.Rows)
            {
                DataRow dRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {
                    dRow[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(dRow);
            }

            // Old-bag cells are copied by position into the new-bag grid's columns, so the old
            // grid must not have more columns than the new one. Its cell 0 lands in the new grid's
            // first column, cell 1 in the second, and so on.
            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow dRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    dRow[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(dRow);
            }
            // The whole bag table is stored as one value, so callers unpack it from row 0 of the
            // "dtSocietyBags" column.
            dr["dtSocietyBags"] = dtBags;
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// function to get values from controls and set corresponding values on ods objects properties
        /// </summary>
        private DataTable getValuesForIssueToMillerOnline()
        {
            // Builds the one-row "Society" table for the online save from the same controls as
            // getValuesForIssueToMiller. It differs in the following ways: OldBags is always "0",
            // opration is "1", and it adds HamalType and SubPaddyType.
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            dt.Columns.Add("IssueNo", typeof(string));
            // DateOfIssue and datetimestamp are DateTime columns fed with strings, so the DataRow
            // converts the text using the current culture's date format when it is assigned.
            dt.Columns.Add("DateOfIssue", typeof(DateTime));
            dt.Columns.Add("DONumber", typeof(string));
            dt.Columns.Add("P_MotaBags", typeof(string));
            dt.Columns.Add("P_MotaWeight", typeof(string));
            dt.Columns.Add("U_MotaWeight", typeof(string));
            dt.Columns.Add("P_PatlaBags", typeof(string));
            dt.Columns.Add("U_PatlaWeight", typeof(string));
            dt.Columns.Add("P_PatlaWeight", typeof(string));
            dt.Columns.Add("P_SarnaBags", typeof(string));
            dt.Columns.Add("P_SarnaWeight", typeof(string));
            dt.Columns.Add("U_SarnaWeight", typeof(string));
            dt.Columns.Add("NewBags", typeof(string));
            dt.Columns.Add("OldBags", typeof(string));
            dt.Columns.Add("TransporterName", typeof(string));
            dt.Columns.Add("TruckNumber", typeof(string));
            dt.Columns.Add("DriverName", typeof(string));
            dt.Columns.Add("TruckOwner", typeof(string));
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("datetimestamp", typeof(DateTime));
            dt.Columns.Add("opration", typeof(string));
            dt.Columns.Add("locked", typeof(string));
            dt.Columns.Add("SocietyCode", typeof(string));
            dt.Columns.Add("District_ID", typeof(string));
            dt.Columns.Add("Transferred", typeof(string));
            dt.Columns.Add("MillerRepresentative_Id", typeof(string));
            dt.Columns.Add("InternetUpload", typeof(string));
            dt.Columns.Add("PaddyType", typeof(string));
            dt.Columns.Add("HamalType", typeof(string));
            dt.Columns.Add("SubPaddyType", typeof(string));
            DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            dr["IssueNo"] = txtIssueNo.Text.ToString();
            dr["DateOfIssue"] = DateOfIssue.Text.ToString();
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["P_MotaBags"] = txtMotaBags.Text.ToString();
            dr["P_MotaWeight"] = txtMotaWt.Text.ToString();
            dr["U_MotaWeight"] = txtMotaWt.Text.ToString();

            dr["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            dr["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["U_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            dr["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            dr["U_SarnaWeight"] = txtSarnaWt.Text.ToString();

            dr["NewBags"] = txtNewBags.Text.ToString();
            // OldBags is fixed at "0" here whatever txtOldBags holds, unlike the object-based
            // builder, which copies the box.
            dr["OldBags"] = "0";
            dr["TransporterName"] = txtTransporterName.Text.ToString();
            dr["TruckNumber"] = txtTruckNo.Text.ToString();
            dr["DriverName"] = txtDriverName.Text.ToString();
            dr["TruckOwner"] = txtTruckOwnerName.Text.ToString();
            dr["userid"] = "0";
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            dr["locked"] = "0";
            dr["Transferred"] = "0";
            // The operation code is "1" here, against "Save" in getValuesForIssueToMiller.
            dr["opration"] = "1";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                dr["MillerRepresentative_Id"] = "000000";
            else
                dr["MillerRepresentative_Id"] = cmbMillerRepName.SelectedValue.ToString();
            dr["InternetUpload"] = "2";
            dr["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // Maps the hamali choice to a code: by miller "1", by society "2", by transporter "3".
            // Any other selection, including the prompt, leaves HamalType DBNull, and a null
            // SelectedItem throws on ToString.
            if (cmbHamali.SelectedItem.ToString().Equals("मिलर द्वारा"))
                dr["HamalType"] = "1";
            else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";

            // The as cast gives null when the prompt string is selected, so a sub-variety must be
            // chosen, which is the case when GetSelectedStock returns true, before Value is read.
            var selected =
               ddlPaddy.SelectedItem as ComboItem;

            dr["SubPaddyType"] = selected.Value;

            dt.Rows.Add(dr);
            return dt;
        }//end of function
    }
}

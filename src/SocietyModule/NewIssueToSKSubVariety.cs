/*
 * Records an issue of paddy, chosen by sub-variety, against a delivery order (TO_ID) held by a
 * transporter. The constructor creates the data objects on one shared OleDb Common and sets the
 * bag captions, and the Load handler disables the entry controls and Save and titles the bag group
 * boxes from lock values. dtTransportDeliveryOrder is shared state: it must hold at least one row
 * before fillDataOfDOnTransport copies row 0 into the form and getValuesForIssueToSKOnline reads
 * its PaddyType. The entered issue is gathered either into a one-row table named "Society" or into
 * is2skobj. validateGunnyBagsCount compares each bag count with a band worked out from its weight.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using SocietyModule.SocietyWebReference;
namespace SocietyModule
{
    public partial class NewIssueToSKSubVariety : Form
    {
        #region ClassVariable
        /// <summary>
        /// Shared data-access helper; the constructor passes it to every Data object it creates
        /// except iniSocObj, so they all work through one OleDb-backed instance.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.DeliveryOrderTransporter doObj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.STOCK stkObj = null;
        public Data.Mill millObj = null;
        public Data.SangrahanKendra sangraobj = null;
        /// <summary>
        /// Filled field by field by getValuesForIssueToSK from the current form values; it is
        /// reused between calls, so any field not set in a call keeps its earlier value.
        /// </summary>
        public Data.IssueToSangrahanKendra is2skobj = null;
        public Data.TransporterTable transobj = null;
        public Data.DriverTable driverobj = null;
        bool issuedMotaAgainstSarna = false;
        bool checkQtyOfMotaAgainstSarna = false;
        bool toCheckDOValidity = false;
        /// <summary>
        /// Whole days between TODate and TOValidityDate of the delivery order, set by
        /// fillDataOfDOnTransport; it stays 0 until that method reaches that step.
        /// </summary>
        int validityOfDO = 0;
        NewReceiptOfPaddy newReceiptObj = null;
        public Data.GunnyBagsReceipt gbagobj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        // parchee
        public Data.Parchee parcheeObj = null;
        public Data.PaddyMaster pmaster = null;
        public int x = 0;
        bool selectedTransporter = true;
        string transporterID = "";
        /// <summary>
        /// Tolerance used by validateGunnyBagsCount: 0.02 widens the accepted bag count to weight ×
        /// 0.98 × 2.5 up to weight × 1.02 × 2.5.
        /// </summary>
        public double factor = 0.02;
        #endregion
        Data.DOpration chkCommon = new Data.DOpration();
        DataTable dt = new DataTable();
        SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();

        #region DataTable
        /// <summary>
        /// Delivery order data; every reader here uses only row 0, and an empty table makes
        /// getValuesForIssueToSKOnline throw when it reads PaddyType.
        /// </summary>
        System.Data.DataTable dtTransportDeliveryOrder = new System.Data.DataTable();
        System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        System.Data.DataTable dtStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtBagsStockAvbl = new System.Data.DataTable();
        System.Data.DataTable dtIssueBags = new System.Data.DataTable();
        System.Data.DataTable dtGetDateTime = new System.Data.DataTable();
        System.Data.DataTable dtPrevDO = new System.Data.DataTable();
        System.Data.DataTable dtAntarYuktKarwaihStatus = new System.Data.DataTable();
        System.Data.DataTable dtGunny = new System.Data.DataTable();
        System.Data.DataTable dtSocietyBags = new System.Data.DataTable();
        System.Data.DataTable dtGatePass = new System.Data.DataTable();
        /// <summary>
        /// FillPaddyDropdown takes a parameter with this same name, so inside that method the
        /// parameter is used, not this field.
        /// </summary>
        DataTable dtSubVariety = new DataTable();
        DataTable dtOnlineSubVarietyChk = new DataTable();
        #endregion

        #region FrmLoad
        /// <summary>
        /// Builds the Data objects before any handler runs, because fillDataOfDOnTransport,
        /// getValuesForIssueToSK and the gunny checks rely on them being non-null.
        /// </summary>
        public NewIssueToSKSubVariety()
        {
            InitializeComponent();

             ////    the parameter passed here is DbType.OleDb OR DbType.SqlClient
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            sangraobj = new Data.SangrahanKendra(cCommon);
            is2skobj = new Data.IssueToSangrahanKendra(cCommon);
            transobj = new Data.TransporterTable(cCommon);
            driverobj = new Data.DriverTable(cCommon);
            stkObj = new Data.STOCK(cCommon);
            doObj = new Data.DeliveryOrderTransporter(cCommon);
            millObj = new Data.Mill(cCommon);
            iniSocObj = new Data.IniDistSociety();
            newReceiptObj = new NewReceiptOfPaddy();
            gbagobj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            parcheeObj = new Data.Parchee(cCommon);
            pmaster = new Data.PaddyMaster(cCommon);

            // Bag-year captions come from CommonTasks, so the labels follow whatever years it
            // reports; label14 and lblJUTEOLD get fixed Hindi text instead.
            lblJUTE.Text = CommonTasks.PPPPYearBags;
            label13.Text = CommonTasks.PPPYearBags;
            label14.Text = "एच.डी.पी.ई. ";
            label3.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            lblJUTEOLD.Text = "मिलर एक भर्ती जूट";
        }
        /// <summary>
        /// Rebuilds ddlPaddy with a placeholder string at index 0 and then one ComboItem per row,
        /// keeping variety name, parsed stock and SubPaddyType as Value; a null table leaves only
        /// the placeholder, and a missing column is shown in a message box.
        /// </summary>
        private void FillPaddyDropdown(DataTable dtSubVariety)
        {
            try
            {
                ddlPaddy.Items.Clear();
                ddlPaddy.Items.Add("-- चुनिये --"); // first item

                if (dtSubVariety != null)
                {
                    foreach (DataRow row in dtSubVariety.Rows)
                    {
                        string variety = row["PaddySubVarietyName"].ToString();

                        decimal stock = 0;
                        // TryParse sets stock to 0 on failure, so an empty or DBNull
                        // AvailableStock (ToString gives "") lists the variety with stock 0
                        // instead of throwing.
                        decimal.TryParse(row["AvailableStock"].ToString(), out stock);

                        ddlPaddy.Items.Add(new ComboItem
                        {
                            Variety = variety,
                            Stock = stock,
                            Value = row["SubPaddyType"].ToString()
                        });
                    }
                }

                // Index 0 is the placeholder, so GetSelectedStock returns false until the user
                // picks a real variety.
                ddlPaddy.SelectedIndex = 0; // default select “चुनिये”
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error filling dropdown: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false with stock 0 and an empty variety when nothing or the placeholder is
        /// selected (index -1 or 0) or when the selection is not a ComboItem; otherwise it copies
        /// the item's Stock and Variety.
        /// </summary>
        public bool GetSelectedStock(out decimal stock, out string variety)
        {
            stock = 0;
            variety = "";

            if (ddlPaddy.SelectedIndex <= 0) // “चुनिये” or nothing selected
                return false;

            var item = ddlPaddy.SelectedItem as ComboItem;
            if (item == null)
                return false;

            stock = item.Stock;
            variety = item.Variety;
            return true;
        }

        private void fillDataOfDOnTransport()
        {

            // Parts are not zero-padded, so 9 h 5 min 7 s is written as "9:5:7", not "09:05:07".
            string hours = DateTime.Now.TimeOfDay.Hours.ToString();

            string minutes = DateTime.Now.TimeOfDay.Minutes.ToString();

            string seconds = DateTime.Now.TimeOfDay.Seconds.ToString();

            txtIssueTime.Text = Convert.ToString(hours + ":" + minutes + ":" + seconds);
            getIncompleteDONumbers();
            // An empty delivery order table is reported and the form is left unfilled.
            // getIncompleteDONumbers binds the combo to a merged copy, so
            // this table itself keeps the real order in row 0.
            if (dtTransportDeliveryOrder == null || dtTransportDeliveryOrder.Rows.Count == 0)
            {
                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            // Selects the combo entry whose TO_ID matches row 0 and then disables the combo, so
            // the user cannot switch to another order.
            cmbDONumber.SelectedValue = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
            cmbDONumber.Enabled = false;

            // Any exception inside this block is swallowed, and the text boxes after the failing
            // step keep their earlier contents; the cast of TODate and TOValidityDate needs those
            // columns to hold DateTime values.
            try
            {
                txtSKName.Text = dtTransportDeliveryOrder.Rows[0]["SangraKndrName"].ToString();
                txtSKID.Text = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                txtTransporterID.Text = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                txtDODate.Text = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"].ToString()).ToString("dd/MM/yyyy");
                DateTime dtStart = (DateTime)dtTransportDeliveryOrder.Rows[0]["TODate"];
                DateTime dtEnd = (DateTime)dtTransportDeliveryOrder.Rows[0]["TOValidityDate"];
                TimeSpan num = dtEnd - dtStart;
                // Days drops any part of a day: a validity 10 days 23 hours after TODate gives
                // validityOfDO = 10.
                validityOfDO = Convert.ToInt32(num.Days);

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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entry controls and Save start disabled; the captions below depend on the lock values for
        /// this PCID under the keys "SKRNEW" and "SKROLD".
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            try
            {
                string khariffLockOpenNew = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKRNEW"));
                string khariffLockOpenOld = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKROLD"));
                // "0.100" is shown as 100 % and "OPEN" blanks the caption; any other value shows
                // the two characters after its first two, so "0.75" shows "75%".
                if (khariffLockOpenNew.Equals("0.100"))
                {
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
                }
                else if (khariffLockOpenNew.Equals("OPEN"))
                {
                    groupBox5.Text = " ";
                }
                else
                {
                    // A value shorter than four characters makes Substring throw; the empty catch
                    // then leaves this caption and any later caption unchanged.
                    groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + khariffLockOpenNew.Substring(2, 2) + "%";
                }


                if (khariffLockOpenOld.Equals("0.100"))
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
                }
                else if (khariffLockOpenOld.Equals("OPEN"))
                {
                    groupBox1.Text = " ";
                }
                else
                {
                    groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + khariffLockOpenOld.Substring(2, 2) + "% ";
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion FrmLoad

        /// <summary>
        /// Works on a copy merged into a new DataSet, so the placeholder row added at index 0 goes
        /// only into the combo's table; with an empty or null source the combo is not touched.
        /// </summary>
        private void getIncompleteDONumbers()
        {
            if (dtTransportDeliveryOrder != null && dtTransportDeliveryOrder.Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                ds.Merge(dtTransportDeliveryOrder);
                cmbDONumber.DataSource = ds.Tables[0];
                cmbDONumber.DisplayMember = "TO_ID";
                cmbDONumber.ValueMember = "TO_ID";
                DataRow newDR = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(newDR, 0);
                cmbDONumber.DataSource = ds.Tables[0];
                newDR["TO_ID"] = "-1"; // no value This is value of text of cmbDONumber
                newDR["TO_ID"] = "--चुनिये--";
                // The placeholder row's TO_ID ends up as "--चुनिये--", so selecting that value
                // shows the placeholder first.
                cmbDONumber.SelectedValue = "--चुनिये--"; // For no item to be displayed initially
            }
        }

        #region Transfer to server
        /// <summary>
        /// Transfer to InternetServer
        /// </summary>
        private System.Data.DataTable getValuesForIssueToSKOnline()
        {
            // Builds a one-row table for the web upload; all columns are strings except
            // DateOfIssue and datetimestamp, which are DateTime.
            DataTable IssuetoSK = new DataTable();
            IssuetoSK.TableName = "Society";
            IssuetoSK.Columns.Add("IssueNo", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("DONumber", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("KendraCode", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("IssueTime", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("DateOfIssue", System.Type.GetType("System.DateTime"));
            IssuetoSK.Columns.Add("P_MotaBags", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("P_MotaWeight", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("P_PatlaBags", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("P_PatlaWeight", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("P_SarnaBags", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("P_SarnaWeight", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("NewBags", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("OldBags", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("TransporterName", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("TruckNumber", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("DriverName", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("TruckOwner", System.Type.GetType("System.String"));
            // The userid column exists only when one of the six truck radio buttons is checked; if
            // none is, the table has no userid column and the row sets none.
            if (rdFourTyreTruck.Checked)
            {
                IssuetoSK.Columns.Add("userid", System.Type.GetType("System.String"));
            }
            else if (rdSixTyreTruck.Checked)
            {
                IssuetoSK.Columns.Add("userid", System.Type.GetType("System.String"));
            }
            else if (rdTenTruckTyre.Checked)
            {
                IssuetoSK.Columns.Add("userid", System.Type.GetType("System.String"));
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                IssuetoSK.Columns.Add("userid", System.Type.GetType("System.String"));
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                IssuetoSK.Columns.Add("userid", System.Type.GetType("System.String"));
            }
            else if (rdSixteenTruckTyre.Checked)
            {
                IssuetoSK.Columns.Add("userid", System.Type.GetType("System.String"));
            }
            IssuetoSK.Columns.Add("datetimestamp", System.Type.GetType("System.DateTime"));
            IssuetoSK.Columns.Add("locked", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("Transferred", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("opration", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("SocietyCode", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("District_ID", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("InternetUpload", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("PaddyType", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("HamalType", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("TempGatePassID", System.Type.GetType("System.String"));
            IssuetoSK.Columns.Add("SubPaddyType", System.Type.GetType("System.String"));


            DataRow newRow = IssuetoSK.NewRow();
            newRow = IssuetoSK.NewRow();
            newRow["IssueNo"] = txtIssueNo.Text.ToString();
            // After fillDataOfDOnTransport this is row 0's TO_ID; if nothing is selected,
            // SelectedValue is null and this throws.
            newRow["DONumber"] = cmbDONumber.SelectedValue.ToString();
            newRow["KendraCode"] = txtSKID.Text;
            newRow["IssueTime"] = txtIssueTime.Text.ToString();
            // DateOfIssue is a DateTime column, so the date is stored directly as a DateTime value.
            newRow["DateOfIssue"] = DateOfIssue.Value.Date;
            newRow["P_MotaBags"] = txtMotaBags.Text.ToString();
            newRow["P_MotaWeight"] = txtMotaWt.Text.ToString();
            newRow["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            newRow["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            newRow["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            newRow["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            newRow["NewBags"] = txtNewBags.Text.ToString();
            newRow["OldBags"] = txtOldBags.Text.ToString();
            newRow["TransporterName"] = txtTransporterName.Text.ToString();
            newRow["TruckNumber"] = txtTruckNo.Text.ToString();
            newRow["DriverName"] = txtDriverName.Text.ToString();
            newRow["TruckOwner"] = txtTruckOwnerName.Text.ToString();
            // userid carries the truck's tyre count as text: "4", "6", "10", "12", "14" or "16".
            if (rdFourTyreTruck.Checked)
            {
                newRow["userid"] = "4";
            }
            else if (rdSixTyreTruck.Checked)
            {
                newRow["userid"] = "6";
            }
            else if (rdTenTruckTyre.Checked)
            {
                newRow["userid"] = "10";
            }
            else if (rdTweleveTruckTyre.Checked)
            {
                newRow["userid"] = "12";
            }
            else if (rdFourteenTruckTyre.Checked)
            {
                newRow["userid"] = "14";
            }
            else if (rdSixteenTruckTyre.Checked)
            {
                newRow["userid"] = "16";
            }
            // The current time is stored as text in a DateTime column, so the DataTable has to
            // turn it back into a DateTime.
            newRow["datetimestamp"] = DateTime.Now.ToString(); // for SQL
            newRow["locked"] = "";
            newRow["Transferred"] = "";
            // The online row marks the operation as "1", while getValuesForIssueToSK sets
            // is2skobj.opration to "Save".
            newRow["opration"] = "1";
            newRow["SocietyCode"] = GlobalValue.getSocietyID;
            newRow["District_ID"] = GlobalValue.getDISTID;
            newRow["InternetUpload"] = "";
            // PaddyType comes from the delivery order table, not from the form.
            newRow["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // HamalType is "1" for the transporter option and "2" for any other choice; a null
            // SelectedItem throws here.
            if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                newRow["HamalType"] = "1";
            else
                newRow["HamalType"] = "2";
            // cmbReceiptNo must have a selected value, or ToString on null throws.
            newRow["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();
            // If the placeholder string is selected, the as-cast gives null and the next line
            // throws, so a real sub-variety must be chosen first (GetSelectedStock can check
            // this).
            ComboItem item = ddlPaddy.SelectedItem as ComboItem;
            newRow["SubPaddyType"] = item.Value;
            IssuetoSK.Rows.Add(newRow);
            return IssuetoSK;
        }
        #endregion Transfer to server

        #region validations -- Not Required
        /// <summary>
        /// Function which harnesses all the properties in single RowData.
        /// </summary>
        private void getValuesForIssueToSK()
        {
            // Copies the same form values as the online table into is2skobj, but writes
            // DateOfIssue as "dd/MM/yyyy" text and adds the bag breakdown by year and type.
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
            // If no truck radio button is checked, userid is not set and keeps any value from an
            // earlier call.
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
            is2skobj.datetimestamp = DateTime.Now.ToString(); // for SQL
            is2skobj.locked = "";
            is2skobj.Transferred = "";
            is2skobj.opration = "Save";
            is2skobj.SocietyCode = GlobalValue.getSocietyID;
            is2skobj.District_ID = GlobalValue.getDISTID;
            is2skobj.InternetUpload = "";
            is2skobj.HDPEBags = txtHDPEBags.Text.ToString();
            // Adds the two jute counts as Int16 values: "120" and "80" give "200"; empty or
            // non-numeric text throws FormatException, and a value above 32767 throws
            // OverflowException.
            is2skobj.JuteBags = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text));
            is2skobj.JuteBagsOld = txtJUTEOLDBags.Text.ToString();
            is2skobj.PDSBags = txtPDSBags.Text.ToString();
            is2skobj.Year_1213 = txtJute1213.Text.ToString();
            is2skobj.Year_1314 = txtJute1314.Text.ToString();
            is2skobj.Year_1415 = txtJute1415.Text.ToString();
            is2skobj.Year_1516 = txtJute1516.Text.ToString();
            is2skobj.Year_1617 = txtJute1617.Text.ToString();
            is2skobj.MillerOnceUsed = txtJuteMillBags.Text.ToString();
            // Unlike the online row, PaddyType here comes from doObj.
            is2skobj.PaddyType = doObj.PaddyType.ToString();
        }
        /// <summary>
        /// For mota, patla and sarna in turn it works out the expected bag count and the allowed
        /// band from the weight; a count outside the band asks the user, and "No", the default
        /// button, replaces the entry with the expected count. Non-numeric weight or bag text
        /// throws, and nothing here catches it.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            int normalNoOfBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
            int upLimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int downLimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int uptxt = Convert.ToInt32(txtMotaBags.Text);
            if (uptxt < downLimit || uptxt > upLimit)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या मोटा धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtMotaBags.Text = normalNoOfBags.ToString();
            }
            normalNoOfBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
            upLimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            downLimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtPatlaWt.Text), factor);
            uptxt = Convert.ToInt32(txtPatlaBags.Text);
            if (uptxt < downLimit || uptxt > upLimit)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या पतला धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtPatlaBags.Text = normalNoOfBags.ToString();
            }
            normalNoOfBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
            upLimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            downLimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtSarnaWt.Text), factor);
            uptxt = Convert.ToInt32(txtSarnaBags.Text);
            if (uptxt < downLimit || uptxt > upLimit)
            {
                if (MessageBox.Show(" उपयुक्त बोरों की संख्या सरना धान के वजन के अनुरूप नहीं है , क्या आप यही संख्या प्रविष्ट करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    txtSarnaBags.Text = normalNoOfBags.ToString();
            }
        }
        public int getGunnyBagsUpperLimit(float weight, double factor)
        {
            int uplimit = 0;
            // Convert.ToInt32 rounds to the nearest whole number and the check then adds 1 for any
            // remaining fraction, so the result is the ceiling of the value rounded to two
            // decimals: weight 10.3 gives 26.265, which becomes 26 and then 27; weight 40 gives
            // exactly 102.
            double maxWt = (weight * (1 + factor) * 2.5);
            uplimit = Convert.ToInt32(maxWt);
            if (Math.Round(maxWt, 2) > uplimit)
                uplimit = uplimit + 1; // there will surely be one or something bag in fractions, number will never be .0
            return uplimit;
        }
        public int getGunnyBagsLowerLimit(float weight, double factor)
        {
            int downlimit = 0;
            // Rounded up the same way as the upper limit: weight 10.3 gives 25.235, which becomes
            // 26, so with the upper limit the accepted range is 26 to 27 bags; weight 40 gives 98
            // to 102.
            double minWt = (weight * (1 - factor) * 2.5);
            downlimit = Convert.ToInt32(minWt);
            if (Math.Round(minWt, 2) > downlimit)
                downlimit = downlimit + 1; // there will surely be one or something bag in fractions, number will never be .0
            return downlimit;
        }
        #endregion

        /// <summary>
        /// Issue number is "IS", then the PCID padded to eight digits, then CommonTasks.kmsInitial
        /// and the fixed text "00001"; a non-numeric PCID makes Convert.ToInt32 throw.
        /// </summary>
        public void getIssueNo()
        {
            // UIssueData.IssueNo format CP00000117IS00000016
            txtIssueNo.Text = "IS" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
        }
    }
}

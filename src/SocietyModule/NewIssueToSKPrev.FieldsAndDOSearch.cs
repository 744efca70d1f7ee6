/*
 * Handles a Windows form where a society issues paddy to a collection centre against a transporter
 * delivery order (DO). The user presses New, types a DO number and presses search.
 * btnDOSearch_Click then calls SocietyService in a fixed order: server date, pending mismatch
 * action, DO status, earlier open DO, lock state, stock, then bag usage. Only when every check
 * passes does it fill the DO fields and the new and old bag grids. Weight and bag fields are then
 * checked on Leave against dtStockAvbl and the DO quantities in dtTransportDeliveryOrder, and
 * txtNewBags keeps the running bag total. getValuesForIssueToSKOnline and
 * getValuesOForIssueBag_Grid pack the entered values into DataTables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Data;
using DataAccess;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class NewIssueToSKPrev : Form
    {
        /// <summary>
        /// OLE DB helper created in the constructor and passed to both doObj and pmaster, so all
        /// three share one data access object.
        /// </summary>
        public Common cCommon = null;
        public DeliveryOrderTransporter doObj = null;
        private bool issuedMotaAgainstSarna = false;
        private bool toCheckDOValidity = false;
        /// <summary>
        /// Number of days between the DO's TODate and TOValidityDate, set by
        /// fillDataOfDOnTransport.
        /// </summary>
        private int validityOfDO = 0;
        /// <summary>
        /// Turns the DO's PaddyType code into the variety and sub-variety names shown in
        /// lblpaddytype.
        /// </summary>
        public PaddyMaster pmaster = null;
        /// <summary>
        /// Tolerance for validateGunnyBagsCount. A bag count within 2 percent either side of the
        /// count implied by the weight passes without a prompt.
        /// </summary>
        public double factor = 0.02;
        /// <summary>
        /// Supplies the internet check and the connectivity message used by the DO search.
        /// </summary>
        DOpration chkCommon = new DOpration();
        DataTable dt = new DataTable();
        /// <summary>
        /// Service proxy for every server call made during the DO search.
        /// </summary>
        SocietyService socService = new SocietyService();
        /// <summary>
        /// Search state. btnDOSearch_Click clears these tables and replaces each one with the table
        /// the service returns, so a table whose call throws stays empty. Later handlers read
        /// Rows[0] of dtTransportDeliveryOrder and dtStockAvbl, so they rely on a completed search.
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

        /// <summary>
        /// The OLE DB helper is built first because doObj and pmaster take it in their
        /// constructors. The bag caption labels are then set from the year captions held by
        /// CommonTasks.
        /// </summary>
        public NewIssueToSKPrev()
        {
            InitializeComponent();
            cCommon = new Common(DataAccess.DbType.Oledb);
            doObj = new DeliveryOrderTransporter(cCommon);
            pmaster = new PaddyMaster(cCommon);
            lblJUTE.Text = CommonTasks.PPPPYearBags;
            label13.Text = CommonTasks.PPPYearBags;
            label14.Text = "एच.डी.पी.ई. ";
            label3.Text = CommonTasks.PrevYearBags;
            label16.Text = CommonTasks.CurrentYearBags;
            lblJUTEOLD.Text = "मिलर एक भर्ती जूट";
        }
        /// <summary>
        /// Copies the first row of dtTransportDeliveryOrder into the DO, transporter,
        /// accepted-quantity and already-given fields. Call it only after a search has filled that
        /// table.
        /// </summary>
        private void fillDataOfDOnTransport()
        {
            // The three parts come from the current hour, minute and second, in that order, with
            // no zero padding. A time of 9:05:03 shows as "9:5:3".
            string sec = System.DateTime.Now.TimeOfDay.Hours.ToString();
            string minu = System.DateTime.Now.TimeOfDay.Minutes.ToString();
            string hours = System.DateTime.Now.TimeOfDay.Seconds.ToString();
            txtIssueTime.Text = Convert.ToString(sec + ":" + minu + ":" + hours);

            // Binds the combo to a copy of the DO rows with a placeholder first. It then selects
            // the DO's own TO_ID and locks the combo, so the issue stays tied to the searched DO.
            getIncompleteDONumbers();
            cmbDONumber.SelectedValue = dtTransportDeliveryOrder.Rows[0]["TO_ID"].ToString();
            cmbDONumber.Enabled = false;
            // A failing conversion, such as a DBNull date, lands in the empty catch. Fields set
            // before the failure keep their new values and the rest keep their old ones.
            try
            {
                txtSKName.Text = dtTransportDeliveryOrder.Rows[0]["SangraKndrName"].ToString();
                txtSKID.Text = dtTransportDeliveryOrder.Rows[0]["SangrahanCode"].ToString();
                txtTransporterID.Text = dtTransportDeliveryOrder.Rows[0]["Transporter_ID"].ToString();
                
                // TODate is parsed from its text form and shown as dd/MM/yyyy.
                txtDODate.Text = Convert.ToDateTime(dtTransportDeliveryOrder.Rows[0]["TODate"].ToString()).ToString("dd/MM/yyyy");
                
                // These direct casts need both date columns to arrive as DateTime. A fifteen-day
                // gap between TODate and TOValidityDate stores 15 in validityOfDO.
                DateTime DODateOne = (DateTime)(dtTransportDeliveryOrder.Rows[0]["TODate"]);
                DateTime DODateTwo = (DateTime)(dtTransportDeliveryOrder.Rows[0]["TOValidityDate"]);
                TimeSpan t = DODateTwo - DODateOne;
                validityOfDO = Convert.ToInt32(t.Days);
                
                // Accepted and already-given quantities stay as text here. The weight Leave
                // handlers parse them again when checking the DO limit.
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
                // PaddyType is stored on pmaster before select, and the names read on the next
                // line come from that lookup.
                pmaster.PaddyType = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();
                pmaster.select(dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString());
                lblpaddytype.Text = pmaster.PaddyName.ToString() + " (" + pmaster.PaddySubVarietyName.ToString() + ")";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// On load all inputs stay disabled and Save is off until New is pressed. The two group
        /// headers show lock percentages read for this PC.
        /// </summary>
        private void NewIssueToMiller_Load(object sender, EventArgs e)
        {
            ControlEnableFalse();
            btnSave.Enabled = false;
            try
            {
                // getLockOpen returns the SKRNEW or SKROLD lock value for this PC. Each value
                // passes through replaceIfEmptyStringWithZero before the comparisons below.
                string NewBagOpen = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKRNEW"));
                string OldBagOpen = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(GlobalValue.getPCID, "SKROLD"));

                // "0.100" shows 100 percent and "OPEN" blanks the header. Any other value shows
                // its characters at positions 2 and 3, so "0.75" shows 75%. A value shorter than
                // four characters makes Substring throw, and the empty catch leaves the header
                // unchanged.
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
        /// Does nothing when no DO rows are loaded. Merging into a fresh DataSet gives the combo
        /// its own copy of the rows. The placeholder inserted at the top therefore never reaches
        /// dtTransportDeliveryOrder, whose Rows[0] other methods read.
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
                // The new row goes in at index 0 after binding. Its TO_ID is written twice and
                // ends as the placeholder text, which is both shown and selected.
                DataRow dr = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.InsertAt(dr, 0);

                cmbDONumber.DataSource = ds.Tables[0];
                dr["TO_ID"] = "-1";
                dr["TO_ID"] = "--चुनिये--";
                cmbDONumber.SelectedValue = "--चुनिये--";

                
            }
        }
        /// <summary>
        /// Builds a one-row table named "Society" holding the issue header taken from the form
        /// fields. Every column is text except DateOfIssue and datetimestamp, which are DateTime.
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
            // The "userid" column is added only when a truck-size radio button is checked. With
            // none checked the table has no such column, and the matching assignment further down
            // is skipped as well.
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

          

            DataRow dr;
            dr = dt.NewRow();
            dr["IssueNo"] = txtIssueNo.Text.ToString();
            // SelectedValue is the DO's TO_ID chosen in fillDataOfDOnTransport. With the
            // placeholder selected, the placeholder text itself is stored.
            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["KendraCode"] = txtSKID.Text;
            dr["IssueTime"] = txtIssueTime.Text.ToString();

            dr["DateOfIssue"] = DateOfIssue.Value.Date.ToString("dd/MM/yyyy");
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
            // userid carries the tyre count of the chosen truck size as text, from "4" to "16".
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

            // datetimestamp is the local clock when the row is built. It is separate from the
            // server date checked during the search.
            dr["datetimestamp"] = DateTime.Now.ToString();
            dr["locked"] = "";
            dr["Transferred"] = "";
            // Fixed markers for a new record: opration is "Save", and locked, Transferred and
            // InternetUpload are empty.
            dr["opration"] = "Save";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;
            dr["InternetUpload"] = "";

            dr["HDPEBags"] = txtHDPEBags.Text.ToString();
            // JuteBags is the sum of four jute fields parsed as Int16, so 10, 20, 0 and 5 give
            // "35". An empty or non-numeric field throws FormatException, and a value above 32767
            // throws OverflowException; both reach the caller.
            dr["JuteBags"] = Convert.ToString(Convert.ToInt16(txtJute1516.Text) + Convert.ToInt16(txtJute1617.Text) + (Convert.ToInt16(txtjutePrev3.Text) + (Convert.ToInt16(txtJutePrev2.Text))));
            dr["JuteBagsOld"] = txtJUTEOLDBags.Text.ToString();
            dr["PDSBags"] = txtPDSBags.Text.ToString();

            dr["Year_1213"] = txtJute1213.Text.ToString();
            dr["Year_1314"] = txtJute1314.Text.ToString();
            dr["Year_1415"] = txtJute1415.Text.ToString();
            dr["Year_1516"] = txtJute1516.Text.ToString();
            dr["Year_1617"] = txtJute1617.Text.ToString();
            dr["MillerOnceUsed"] = txtJuteMillBags.Text.ToString();
            // Paddy type comes from the searched DO row, not from any form field.
            dr["PaddyType"] = dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString();

            // HamalType is "1" only for the by-transporter choice; every other selection,
            // including the placeholder, sends "2". With no selected item, ToString on null
            // throws.
            if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "1";
            else
                dr["HamalType"] = "2";

            dr["HDPECurrentNew"] = txtHDPENew.Text.ToString();
            // These HDPE and previous-year columns are always sent as "0".
            dr["HDPECurrentOLD"] = "0";
            dr["JUTELAST2YR"] = txtJutePrev2.Text.ToString();
            dr["JUTELAST3YR"] = txtjutePrev3.Text.ToString();
            dr["HDPELAST2YR"] = "0";
            dr["HDPEUSEDLAST2YR"] = "0";
            
            dt.Rows.Add(dr);

            return dt;


        }
        /// <summary>
        /// Checks mota, then patla, then sarna. Each typed bag count is compared with the band
        /// given by getGunnyBagsLowerLimit and getGunnyBagsUpperLimit for its weight. Outside the
        /// band the user is asked whether to keep the count. No, which is the default button,
        /// replaces it with numOfGunnyBagsUsed for that weight. Empty fields make the conversions
        /// throw.
        /// </summary>
        public void validateGunnyBagsCount()
        {
            // Gbags is the count written back if the user rejects the typed count.
            int Gbags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
            int upperlimit = getGunnyBagsUpperLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int lowerlimit = getGunnyBagsLowerLimit(Convert.ToSingle(txtMotaWt.Text), factor);
            int totbags = Convert.ToInt32(txtMotaBags.Text);
            // Weight 10 gives a band of 25 to 26, so typing 24 or 27 raises the prompt.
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
        /// Multiplies weight by (1 + factor) and by 2.5, then rounds with Convert.ToInt32 (nearest,
        /// ties to even). It adds one when the value rounded to two decimals is still higher, which
        /// gives a ceiling at two-decimal precision. Weight 10 with factor 0.02 gives 25.5, which
        /// rounds to 26 and stays 26. A product of 25.3 rounds to 25 and is raised to 26.
        /// </summary>
        public int getGunnyBagsUpperLimit(float weight, double factor)
        {
            int ul = 0;
            double add = weight * (1 + factor) * 2.5;
            ul = Convert.ToInt32(add);

            if (Math.Round(add, 2) > ul)
                ul = ul + 1;

            return ul;
        }
        /// <summary>
        /// Uses the same rounding on weight × (1 − factor) × 2.5. Weight 10 gives 24.5, which
        /// Convert.ToInt32 rounds to 24 and the check raises to 25.
        /// </summary>
        public int getGunnyBagsLowerLimit(float weight, double factor)
        {
            int ll = 0;
            double add = weight * (1 - factor) * 2.5;
            ll = Convert.ToInt32(add);
            if (Math.Round(add, 2) > ll)
                ll = ll + 1;

            return ll;
        }
        /// <summary>
        /// The issue number is "IS", then the PC ID as eight zero-padded digits, then
        /// CommonTasks.kmsInitial, then a fixed "00001". PC ID 123 gives "IS00000123" followed by
        /// kmsInitial and "00001". A non-numeric PC ID makes Convert.ToInt32 throw.
        /// </summary>
        public void getIssueNo()
        {
            txtIssueNo.Text = "IS" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
         }
        /// <summary>
        /// Locks every input until New is pressed.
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
        /// <summary>
        /// txtNewBags is left out on purpose, so it stays locked. Its value only ever comes from
        /// calculateNewBags.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaBags.Enabled = true;
            txtPatlaBags.Enabled = true;
            txtSarnaBags.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtOldBags.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtHDPENew.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
        }
        /// <summary>
        /// Dispose closes the form and releases its controls at once.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// An empty bag field becomes "0" before calculateNewBags runs, so the total is never
        /// parsed from an empty field. txtOldBags is reset to "0" as well.
        /// </summary>
        private void txtMotaBags_Leave(object sender, EventArgs e)
        {
            if (txtMotaBags.Text == "")
                txtMotaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();
        }
        private void txtMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtTransporterName_Enter(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Starts a new issue: clears the form, creates the issue number, unlocks the inputs and
        /// reopens the DO search. cmbHamali goes back to the placeholder, so the hamali choice must
        /// be made again.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearText();
            getIssueNo();
            ControlEnableTrue();
            btnNew.Enabled = false;
            btnSave.Enabled = true;
            txtDOSearch.Text = "";
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
            cmbDONumber.Focus();
            cmbHamali.SelectedItem = "--चुनिये--";
        }
        /// <summary>
        /// Formats the weight to two decimals and derives its bag count. It then checks the 40 kg
        /// ratio, the stock of the DO's mota variety, and the DO's remaining mota quantity. It
        /// reads Rows[0] of dtStockAvbl and dtTransportDeliveryOrder, so it assumes a completed
        /// search.
        /// </summary>
        private void txtMotaWt_Leave(object sender, EventArgs e)
        {
            if (txtMotaWt.Text == "")
            {
                txtMotaWt.Text = "0.00";
            }
            else
            {
                txtMotaWt.Text = Convert.ToSingle(txtMotaWt.Text).ToString("0.00");

                // The ratio check is skipped when the weight equals the whole mota stock or is
                // below 1. This lets a full clearance through even when it fails the 40 kg ratio.
                // On failure both fields reset and the method returns before the stock and DO
                // checks.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) != Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) >= 1)
                {
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtMotaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे मोटा धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtMotaWt.Text = "0.00";
                        txtMotaBags.Text = "0";
                        return;
                    }
                }

                // The bag count is always rederived from the weight here, replacing whatever was
                // typed in txtMotaBags.
                Int32 bagsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtMotaWt.Text));
                txtMotaBags.Text = bagsUsed.ToString();

            }


               // PaddyType "1" is checked against Paddy_Mota_Mota and "2" against
               // Paddy_Mota_Mahamaya; other types skip the stock check. Exceeding stock zeroes
               // weight and bags, recomputes the total and returns with focus on the weight.
               if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1"))
                {
                     if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                     {
                          MessageBox.Show("दिये जा रहे मोटा धान की मात्रा, स्टॉक के मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                          txtMotaWt.Text = "0.00";
                          txtMotaBags.Text = "0";
                          calculateNewBags();
                          txtMotaWt.Focus();
                          return;
                     }
                 
                 }

               if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
               {
                   if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) < Convert.ToDouble(txtMotaWt.Text) && Convert.ToDouble(txtMotaWt.Text) > 0)
                   {
                       MessageBox.Show("दिये जा रहे मोटा (महामाया) धान की मात्रा, स्टॉक के मोटा (महामाया) धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                       txtMotaWt.Text = "0.00";
                       txtMotaBags.Text = "0";
                       calculateNewBags();
                       txtMotaWt.Focus();
                       return;

                   }

               }

               // Already-given plus current weight, rounded to two decimals, is compared with the
               // DO's accepted mota quantity. For example, 90.00 given plus 15.00 typed makes
               // 105.00, which is over 100.00 and warns. This is only a warning: the typed weight
               // stays and execution continues.
               if ((Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtMotaWt.Text),2)) > Convert.ToDouble(txtAcceptedPaddyMota.Text))
                {
                     MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                     txtMotaWt.Focus();
                }

                calculateNewBags();
                // When calculatedoddevenbagsNew returns false, both bag group headers are blanked.
                if (!calculatedoddevenbagsNew())
                {
                    groupBox5.Text = " ";
                    groupBox1.Text = " ";
                }
               
        }
        private void txtMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }
        private void txtPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtPatlaBags.Text == "")
                txtPatlaBags.Text = "0";
            txtOldBags.Text = "0";
            calculateNewBags();

        }
        private void txtPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Follows the same steps as the mota handler for patla. Stock checks apply to PaddyType
        /// "3" (Paddy_Patla_Patla), "4" (Paddy_Patla_Hmt) and "5" (Paddy_Patla_IR36).
        /// </summary>
        private void txtPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtPatlaWt.Text == "")
                txtPatlaWt.Text = "0.00";
            else
            {
                txtPatlaWt.Text = Convert.ToSingle(txtPatlaWt.Text).ToString("0.00");

                // The whole-stock exemption from the ratio check compares against
                // Paddy_Patla_Patla for every patla type.
                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) != Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) >= 1)
                {
                   if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtPatlaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे पतला धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        return;
                    }
                }

                Int32 bagsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtPatlaWt.Text));
                txtPatlaBags.Text = bagsUsed.ToString();
            }
               // No return follows these stock messages. The DO total check and calculateNewBags
               // still run on the zeroed weight and bags.
               if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3"))
                {
                  if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                    {
                        MessageBox.Show("दिये जा रहे पतला धान की मात्रा, स्टॉक के पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        txtPatlaWt.Focus();
                       
                    }
                } 


               if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4"))
                {
                   if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                    {
                        MessageBox.Show("दिये जा रहे पतला (एच.एम.टी) धान की मात्रा, स्टॉक के पतला (एच.एम.टी) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        txtPatlaWt.Focus();
                       
                    }
                } 

                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                {
                 if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) < Convert.ToDouble(txtPatlaWt.Text) && Convert.ToDouble(txtPatlaWt.Text) > 0)
                    {
                        MessageBox.Show("दिये जा रहे पतला (आई.आर.36) धान की मात्रा, स्टॉक के पतला (आई.आर.36) धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                        txtPatlaWt.Text = "0.00";
                        txtPatlaBags.Text = "0";
                        txtPatlaWt.Focus();
                        
                    }
                } 
                if ((Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtPatlaWt.Text),2)) > Convert.ToDouble(txtAcceptedPaddyPatla.Text))
                {
                     MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                     txtPatlaWt.Focus();
                }
                calculateNewBags();
                if (!calculatedoddevenbagsNew())
                {
                    groupBox5.Text = " ";
                    groupBox1.Text = " ";
                }
        }
        private void txtPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }
        private void txtSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSarnaBags.Text == "")
                txtSarnaBags.Text = "0";

            txtOldBags.Text = "0";
            calculateNewBags();

        }
        /// <summary>
        /// Adds the three bag fields parsed as UInt16, so each must hold a number from 0 to 65535;
        /// an empty or negative field throws. The sum is an int, so 40000 + 40000 + 0 shows
        /// "80000".
        /// </summary>
        private void calculateNewBags()
        {

            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtMotaBags.Text) + Convert.ToUInt16(txtPatlaBags.Text) + Convert.ToUInt16(txtSarnaBags.Text));
        }
        private void txtSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Sarna version of the weight handler. Stock is checked only for PaddyType "6", against
        /// Paddy_Sarna_Sarna, the same column that decides whether the ratio check is skipped.
        /// </summary>
        private void txtSarnaWt_Leave(object sender, EventArgs e)
        {
            if (txtSarnaWt.Text == "")
                txtSarnaWt.Text = "0.00";
            else
            {
                txtSarnaWt.Text = Convert.ToSingle(txtSarnaWt.Text).ToString("0.00");

                if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) != Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) >= 1)
                {
                    if (!(CommonTasks.numOfPaddyPer40Bags(Convert.ToDouble(txtSarnaWt.Text))))
                    {
                        MessageBox.Show("दिये जा रहे सरना धान की मात्रा 40 किलो बोरे के अनुपात में नहीं है ,कृपया 40 किलो बोरे के अनुपात में ही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSarnaWt.Text = "0.00";
                        txtSarnaBags.Text = "0";
                        return;
                    }
                }

                Int32 bagsUsed = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtSarnaWt.Text));
                txtSarnaBags.Text = bagsUsed.ToString();
            }
               // As in the patla handler, no return follows the message, so the later checks run
               // on the zeroed values.
               if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                {
                 if (Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) < Convert.ToDouble(txtSarnaWt.Text) && Convert.ToDouble(txtSarnaWt.Text) > 0)
                     {
                         MessageBox.Show("दिये जा रहे सरना धान की मात्रा, स्टॉक के सरना धान की मात्रा से अधिक है , सही मात्रा टाईप करें |  ", "सोसायटी सॉफ्टवेयर ");
                         txtSarnaWt.Text = "0.00";
                         txtSarnaBags.Text = "0";
                         txtSarnaWt.Focus();
                    }

                 
                }

                if ((Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtSarnaWt.Text),2)) > Convert.ToDouble(txtAcceptedPaddySarna.Text))
                {
                     MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                     txtSarnaWt.Focus();
                }
                calculateNewBags();
                if (!calculatedoddevenbagsNew())
                {
                    groupBox5.Text = " ";
                    groupBox1.Text = " ";
                }
        }
        private void txtSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.Numcheck(e);
        }
        private void DateOfIssue_CloseUp(object sender, EventArgs e)
        {

        }
        private void txtMotaWt_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Leave handlers for the bag-type fields turn an empty box into "0", so later Int16
        /// parsing sees a number.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "")
                txtHDPEBags.Text = "0";
        }
        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "")
                txtJUTEBags.Text = "0";
        }
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
        }
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if(txtPDSBags.Text=="")
                txtPDSBags.Text="0";
        }
        /// <summary>
        /// Returns false only when the requested count exceeds GunnyBagsTotalUSED in the loaded
        /// stock row; an equal count passes.
        /// </summary>
        public bool checkStockOfGunnyBags(Decimal totalNumOfBags)
        {
            bool status = true;
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                status = false;
            return status;
        }
        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1213_Leave(object sender, EventArgs e)
        {
            if (txtJute1213.Text == "")
                txtJute1213.Text = "0";
        }
        private void txtJute1314_Leave(object sender, EventArgs e)
        {
            if (txtJute1314.Text == "")
                txtJute1314.Text = "0";
        }
        private void txtJute1415_Leave(object sender, EventArgs e)
        {
            if (txtJute1415.Text == "")
                txtJute1415.Text = "0";
        }
        private void txtJute1516_Leave(object sender, EventArgs e)
        {
            if (txtJute1516.Text == "")
                txtJute1516.Text = "0";
        }
        private void txtJute1617_Leave(object sender, EventArgs e)
        {
            if (txtJute1617.Text == "")
                txtJute1617.Text = "0";
        }
        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }
        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }
        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyCharAndNumcheck(e);
        }
        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }
        /// <summary>
        /// The truck number is typed in four parts (letters, digits, letters, digits), each
        /// filtered on key press.
        /// </summary>
        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }
        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyChar(e);
        }
        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// Part one needs at least two non-blank characters and is then upper-cased. On failure the
        /// message is shown and focus returns to the box.
        /// </summary>
        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else {

                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }
        /// <summary>
        /// Part two needs at least two characters. It is not upper-cased because its key filter
        /// lets only digits through.
        /// </summary>
        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
            else if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }
        /// <summary>
        /// Part three is checked without trimming, so spaces count toward its two-character
        /// minimum.
        /// </summary>
        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                    txtTruck3.Focus();
                }
                else
                {
                    txtTruck3.Text = txtTruck3.Text.ToUpper();
                }
            }
        }
        /// <summary>
        /// Part four needs at least four characters after trimming.
        /// </summary>
        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
            else
            {
                if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                    txtTruck4.Focus();
                }
            }
        }
        /// <summary>
        /// Runs the whole DO lookup; every check must pass before the form fills. It proceeds only
        /// when fnChkInternetConn reports a connection.
        /// </summary>
        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            if (chkCommon.fnChkInternetConn())
            {
                #region Cleat DataTable
                // Clearing first means a service call that throws leaves its table empty, not
                // holding rows from the previous search.
                dt.Clear();
                dtTransportDeliveryOrder.Clear();
                dtPCStatus.Clear();
                dtStockAvbl.Clear();
                dtBagsStockAvbl.Clear();
                dtIssueBags.Clear();
                dtGetDateTime.Clear();
                dtPrevDO.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear();
                dtSocietyBags.Clear();

                #endregion

                try
                {
                    // If getDateTime throws, dtGetDateTime keeps zero rows and the generic
                    // server-failure message below is shown.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);

                }
                catch (Exception ex) { }
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        DateTime todaydatetime = DateTime.Today.Date;
                        string todaydate = todaydatetime.ToString("dd/MM/yyyy");
                        string serverdate = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");


                        // The issue is refused when the server's TodayDate differs from the local
                        // date, so issues are only entered while the PC's date matches the
                        // server's.
                        if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(todaydatetime))
                        {
                            MessageBox.Show("आपके सिस्टम का दिनांक जो की " + todaydate + " है , आज के दिनांक " + serverdate + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर संग्रहण केन्द्र को धान जारी करें |", " सोसायटी साफ्टवेयर");

                        }
                        else
                        {

                            // A PENDING mismatch action for this PC blocks the issue until it is
                            // dealt with.
                            dtAntarYuktKarwaihStatus = socService.getAntarYuktkarwaihStatus(GlobalValue.getPCID);


                            if (dtAntarYuktKarwaihStatus.Rows[0]["FStatus"].ToString().Equals("PENDING"))
                            {

                                MessageBox.Show("सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही शेष है | अत: ऑनलाइन सोसाइटी मॉड्यूल से मिलान कार्यवाही->सोसायटी - मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें, उसके बाद संग्रहण केन्द्र को धान जारी करें | ", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                // FStatus in the first row decides the path. SUCCESS continues;
                                // NOGATEPASS, DOCOMPLETE, DOCANCEL, NOTFOUND and WSFAIL each show
                                // a message; any other value does nothing.
                                dtTransportDeliveryOrder = socService.getSelectedTransportDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID, GlobalValue.getDISTID);

                                if (dtTransportDeliveryOrder.Rows.Count > 0)
                                {
                                    if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                        try
                                        {
                                            // PREVTO means an earlier DO of the same transporter
                                            // still has paddy left to lift, and the search stops
                                            // there. A failure of this call is ignored and the
                                            // search goes on.
                                            dtPrevDO = socService.ChkPrevTOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);

                                            if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVTO"))
                                            {
                                                MessageBox.Show("चयनित ट्रांसपोर्टर का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["TO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                                return;
                                            }


                                        }
                                        catch (Exception ex)
                                        {

                                        }

                                        try
                                        {
                                            // Lock state for the PC. "Version" asks for a newer
                                            // program and "Finalize" means the centre is
                                            // finalised; either one stops the fill. The same row
                                            // later feeds getBagsHeader.
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);

                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                            return;
                                        }

                                        if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                        {
                                            MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                                        }
                                        else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
                                        {
                                            MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
                                        }
                                        else
                                        {

                                            try
                                            {
                                                // The lock and stock calls are required: a failure
                                                // shows a retry message and returns. The calls after
                                                // them are optional; their failures are swallowed
                                                // and leave their tables empty.
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);


                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                                txtDOSearch.Focus();
                                                return;
                                            }

                                            try
                                            {
                                                dtIssueBags = socService.getSelectedIssueNoBagsCalculation(GlobalValue.getPCID, txtDOSearch.Text);

                                            }
                                            catch (Exception ex) { }

                                            try
                                            {
                                                // Bag usage is fetched per variety group: types 1–2
                                                // as MOTA, 3–5 as PATLA, 6 as SARNA. Any other type
                                                // leaves dtSocietyBags empty, which blocks the fill
                                                // below.
                                                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                                {

                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("MOTA", GlobalValue.getPCID);

                                                }
                                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3")
                                                    || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4")
                                                    || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                                {

                                              
                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("PATLA", GlobalValue.getPCID);

                                                }
                                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                                {

                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_SK("SARNA", GlobalValue.getPCID);
                                                }
                                            }
                                            catch (Exception ex)
                                            {

                                            }

                                            try
                                            {
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);

                                            }
                                            catch (Exception ex) { }

                                            // Fills only when the DO and stock both report SUCCESS
                                            // and bag usage has rows. Otherwise nothing is filled
                                            // and no message is shown.
                                            if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtSocietyBags.Rows.Count>0  )
                                            {

                                                getBagsHeader();

                                                #region Fill The DataTable
                                                // Locking the search box and button keeps the loaded
                                                // tables tied to this DO until New is pressed.
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;

                                                // clearWtandBagText runs before
                                                // fillDataOfDOnTransport, so entries from an earlier
                                                // search don't sit beside the new DO's figures.
                                                clearWtandBagText();
                                                fillDataOfDOnTransport();


                                                fillSocietyBags();


                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ",
                                                            "सोसायटी सॉफ्टवेयर ");



                                                #endregion

                                            }
                                        }
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित ट्रांसपोर्टर डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |",
                                                "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |",
                                               "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();

                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        MessageBox.Show("प्रविष्टि ट्रांसपोर्टर  डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtTransportDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else
                                    {

                                    }
                                }
                                else
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }



                        }

                    }
                    else
                    {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }

                }
                else
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtDOSearch.Focus();
                }


            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }
        /// <summary>
        /// Splits dtSocietyBags by BagType into the new and old grids. Column 0 holds the bag name
        /// in blue and column 1 the issue count, starting at "0". Column 2 holds BagID, column 3
        /// the used count in red, which caps the entry, and column 4 the stock column name.
        /// </summary>
        public void fillSocietyBags()
        {
            var conditionBagType = "BagType='NEW'";



            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {

                #region   New Bags
                var bagsDataNew = dtSocietyBags.Select(conditionBagType);
                // CopyToDataTable throws on an empty sequence, so when nothing matches, an empty
                // clone with the same columns is used.
                DataTable griddtNewbags = bagsDataNew.Length > 0 ? bagsDataNew.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < griddtNewbags.Rows.Count; i++)
                {
                    if (griddtNewbags.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        // Grid row i is addressed by the loop index, which assumes the grid has no
                        // rows before filling.
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = griddtNewbags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;

                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = griddtNewbags.Rows[i]["BagID"].ToString();

                        dataGridViewNewBags.Rows[i].Cells[3].Value = griddtNewbags.Rows[i]["UsedBags"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = griddtNewbags.Rows[i]["stkcolumnName"].ToString();


                    }
                }
                #endregion

                #region Old Bags
                conditionBagType = "BagType='OLD'";
                var bagsDataOld = dtSocietyBags.Select(conditionBagType);
                DataTable griddtOldbags = bagsDataOld.Length > 0 ? bagsDataOld.CopyToDataTable() : dtSocietyBags.Clone();
                for (int i = 0; i < griddtOldbags.Rows.Count; i++)
                {

                    if (griddtOldbags.Rows[i]["BagType"].ToString() == "OLD")
                    {
                        dataGridViewoldBags.Rows.Add();
                        dataGridViewoldBags.Rows[i].Cells[0].Value = griddtOldbags.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[0].Style.ForeColor = Color.Blue;
                        dataGridViewoldBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewoldBags.Rows[i].Cells[2].Value = griddtOldbags.Rows[i]["BagID"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Value = griddtOldbags.Rows[i]["UsedBags"].ToString();
                        dataGridViewoldBags.Rows[i].Cells[3].Style.ForeColor = Color.Red;
                        dataGridViewoldBags.Rows[i].Cells[4].Value = griddtOldbags.Rows[i]["stkcolumnName"].ToString();


                    }
                }
                #endregion
            }



        }
        /// <summary>
        /// Wraps the bag grids into a one-row table "SocietyBG" whose single column holds a
        /// DataTable "dtBags". That table has one column per new-grid column and one row per grid
        /// row, new bags first, then old bags. The local dtSocietyBags hides the field of the same
        /// name.
        /// </summary>
        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dtSocietyBags = new DataTable();
            dtSocietyBags.TableName = "SocietyBG";
            dtSocietyBags.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow dtrSBG = dtSocietyBags.NewRow();

            // This replaces the row created on the line before; only this second row is added to
            // the table.
            dtrSBG = dtSocietyBags.NewRow();
            DataTable dt = new DataTable();
            dt.TableName = "dtBags";
            foreach (DataGridViewColumn dc in dataGridViewNewBags.Columns)
            {
                dt.Columns.Add(dc.Name);
            }

            foreach (DataGridViewRow row in dataGridViewNewBags.Rows)
            {
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridViewNewBags.Columns.Count; i++)
                {

                    dr[i] = row.Cells[i].Value;
                }
                dt.Rows.Add(dr);
            }

            // Old-grid rows are copied by position into the columns taken from the new grid, so
            // both grids need the same column count and order.
            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {

                    dr[i] = row.Cells[i].Value;
                }
                dt.Rows.Add(dr);
            }

            dtrSBG["dtSocietyBags"] = dt;
            dtSocietyBags.Rows.Add(dtrSBG);
            return dtSocietyBags;
        }
        /// <summary>
        /// Builds the same header text as the Load handler, but from the dtPCStatus row returned by
        /// the search. Values shorter than four characters are shown whole instead of throwing, so
        /// "5" shows "5%".
        /// </summary>
        public void getBagsHeader()
        {

            string val1 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKRNEW"].ToString());
            string val2 = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["SKROLD"].ToString());

            if (val1.Equals("0.100"))
            {

                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या 100 %";
            }
            else if (val1.Equals("OPEN"))
            {
                groupBox5.Text = " ";
            }
            else
            {
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (val1.Length >= 4 ? val1.Substring(2, 2) : val1) + "%";
            }

            if (val2.Equals("0.100"))
            {

                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या 100 % ";
            }
            else if (val2.Equals("OPEN"))
            {
                groupBox1.Text = " ";
            }
            else
            {
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (val2.Length >= 4 ? val2.Substring(2, 2) : val2) + "% ";
            }


        }
        /// <summary>
        /// Opens the TO details online report as an MDI child of the currently active form.
        /// </summary>
        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebFormOnlineReport webFormOnlineReport = new WebFormOnlineReport();
            webFormOnlineReport.MdiParent = ActiveForm;
            webFormOnlineReport.Show();
            webFormOnlineReport.getReport("TOREPORTDETAILS");
        }
        private void txtHDPENew_Leave(object sender, EventArgs e)
        {
            if (txtHDPENew.Text == "") txtHDPENew.Text = "0";
        }
        private void txtHDPENew_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJutePrev2_Leave(object sender, EventArgs e)
        {
            if (txtJutePrev2.Text == "") txtJutePrev2.Text = "0";
        }
        private void txtjutePrev3_Leave(object sender, EventArgs e)
        {
            if (txtjutePrev3.Text == "") txtjutePrev3.Text = "0";
        }
        private void txtJutePrev2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtjutePrev3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        /// <summary>
        /// When attached to a grid's DataError event, its presence keeps DataGridView from showing
        /// its default error dialog, and the error is dropped.
        /// </summary>
        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Checks issue counts typed in column 1 of the new-bag grid against the used count in
        /// column 3. Header-row events are ignored.
        /// </summary>
        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            // Edits are allowed only once paddy bags are entered. While txtNewBags is 0, any
            // change resets the cell to "0", and an empty txtNewBags makes Convert.ToInt32 throw.
            if (dataGridViewNewBags.Rows.Count > 0 && (Convert.ToInt32(txtNewBags.Text)) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView que = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(que))
                    {
                        if (e.ColumnIndex == 1)
                        {

                            // Empty cells count as 0. Typing 120 against 100 used shows a message
                            // naming the DO's variety group, resets the cell to "0" and selects
                            // it.
                            if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            // A null cell value makes ToString throw, and the catch then writes
                            // "0", so column 1 ends up holding a number.
                            try
                            {
                                if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }

                        }
                    }
                }
            }
            else
            {

                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        /// <summary>
        /// Attaches the numeric key filter to the cell's text editor each time editing starts. The
        /// cast throws if a column uses another editor type.
        /// </summary>
        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;

            control.KeyPress += dataGridViewTextBox_KeyPress;

            e.Control.KeyPress += dataGridViewTextBox_KeyPress;
        }
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Applies the same rules as the new-bag handler to the old-bag grid, still gated on
        /// txtNewBags being above 0.
        /// </summary>
        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (dataGridViewoldBags.Rows.Count > 0 && (Convert.ToInt32(txtNewBags.Text)) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView que = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(que))
                    {
                        if (e.ColumnIndex == 1)
                        {

                            if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtTransportDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }

                            try
                            {
                                if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }

                        }
                    }
                }
            }
            else
            {

                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }
        /// <summary>
        /// Gives old-bag cells the same numeric key filter during editing.
        /// </summary>
        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;

            control.KeyPress += dataGridViewTextBox_KeyPress;

            e.Control.KeyPress += dataGridViewTextBox_KeyPress;
        }
        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { }
        }
    }
}

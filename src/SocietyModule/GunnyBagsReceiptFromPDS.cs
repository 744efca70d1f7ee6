/*
 * Records gunny bags received from a PDS shop by sending one row to an online export service. The
 * user first clicks btnGunnyRecv, which fetches this PC's shop mapping from SocietyService. On
 * success, getPDSDetailsEntry fills the receipt number and enables entry, and
 * loadPDSShopInCentreDropdown binds the shops under a placeholder first row. btnSave_Click then
 * checks the shop, DM number, bag count, truck number and date in a fixed nested order, asks for
 * confirmation, builds the row with getValuesForReceiptOfGunnyBagsOnlineNew and posts it through
 * chkCommon. The data objects made in the constructor share one OleDb connection, which is closed
 * when the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DataAccess;
using SocietyModule.SocietyWebReference;

namespace SocietyModule
{
    public partial class GunnyBagsReceiptFromPDS : Form
    {
        /// <summary>
        /// the purpose of this form is to enter the receipt of gunny bags received by the society
        /// </summary>

        //local declaration
        Data.DOpration chkCommon = new Data.DOpration(); System.Data.DataTable dtPCShop = new System.Data.DataTable();
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyModule.SocietyWebReference.SocietyService();
        /// <summary>
        /// btnGunnyRecv_Click clears each of these tables before every fetch, so data from an
        /// earlier fetch does not carry over; dtPCShop is then replaced by the service result.
        /// </summary>
        System.Data.DataTable dtGunny = new System.Data.DataTable(); System.Data.DataTable dtMill = new System.Data.DataTable(); System.Data.DataTable dtGodown = new System.Data.DataTable();
        System.Data.DataTable dtPCCenter = new System.Data.DataTable(); System.Data.DataTable dtPCStatus = new System.Data.DataTable();
        string[] pdsgodwn;
        /// <summary>
        /// These totals are filled only by validateEditingNumberOfBags; they keep their previous
        /// values until it runs again.
        /// </summary>
        public double totalPaddyPurchasedMota, totalPaddyPurchasedPatla, totalPaddyPurchasedSarna,
            totalPaddyPurchased;
        /// <summary>
        /// x and y hold the unrounded and rounded bag figures used while
        /// validateEditingNumberOfBags computes totalbagsused.
        /// </summary>
        double x;
        long y;
        public double totalbagsused=0;
        public DataAccess.Common cCommon = null;
        public Data.GunnyBagsReceipt gunnyBagObj = null;
        public Data.GunnyBagsIssueTable gunnyissueobj = null;
        public Data.IniDistSociety iniSocObj = null;
        public Data.Society socObj = null;
        public Data.SangrahanKendra sangraObj = null;
        public Data.STOCK stkObj = null;
        public Data.ReceiptOfPaddy rpaddyobj = null;
        public string flagOpeningStockOrReceipt = "";
        public Data.Initial iniObj = null;
        CommonTasks.GunnyBagsType newBags = CommonTasks.GunnyBagsType.New;
        CommonTasks.GunnyBagsType HDPEBags = CommonTasks.GunnyBagsType.HDPE;
        CommonTasks.GunnyBagsType JuteBags = CommonTasks.GunnyBagsType.Jute;
        CommonTasks.GunnyBagsType JuteBagsOld = CommonTasks.GunnyBagsType.JuteOld;
        CommonTasks.GunnyBagsType PDSBags = CommonTasks.GunnyBagsType.PDS;

        /// <summary>
        /// Every data object except iniSocObj is built on the same cCommon instance, so they share
        /// one OleDb connection; Gunny_BagsReceipt_FormClosing closes it.
        /// </summary>
        public GunnyBagsReceiptFromPDS()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            gunnyBagObj = new Data.GunnyBagsReceipt(cCommon);
            gunnyissueobj = new Data.GunnyBagsIssueTable(cCommon);
            iniSocObj = new Data.IniDistSociety();
            socObj = new Data.Society(cCommon);
            rpaddyobj = new Data.ReceiptOfPaddy(cCommon);
            sangraObj = new Data.SangrahanKendra(cCommon);
            stkObj = new Data.STOCK(cCommon);
            iniObj = new Data.Initial(cCommon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Builds a one-row table named "Society" from the current field values for
        /// chkCommon.SelectedwebdbExport. It needs a selected shop, because
        /// SelectedValue.ToString() is read directly; btnSave_Click checks this before calling.
        /// Only the standard-bag count is entered, so BagNew and NoOfBags carry the same text and
        /// BagOld is fixed at "0".
        /// </summary>
        public DataTable getValuesForReceiptOfGunnyBagsOnlineNew()
        {
            DataTable dtGunnyRecvOnline = new DataTable();
            dtGunnyRecvOnline.Columns.Add("GReceiptNo", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("DMNumber", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("DateOfRecv", typeof(System.DateTime));
            dtGunnyRecvOnline.Columns.Add("BagNew", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("BagOld", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("NoOfBags", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("fromWhereType", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("frmWhereToRecv", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("BagsType", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("TruckNo", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("userid", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("datetimestamp", typeof(System.DateTime));
            dtGunnyRecvOnline.Columns.Add("opration", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("SocietyCode", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("District_ID", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("Locked", typeof(System.String));
            dtGunnyRecvOnline.Columns.Add("Transferred", typeof(System.String));
            dtGunnyRecvOnline.TableName = "Society";
            DataRow drGunnyRecvOnline;drGunnyRecvOnline = dtGunnyRecvOnline.NewRow();
            // txtGRNumber is refilled only by getPDSDetailsEntry, and clearText empties it after
            // each save, so a second save without a new fetch sends an empty receipt number.
            drGunnyRecvOnline["GReceiptNo"] = txtGRNumber.Text;
            drGunnyRecvOnline["DMNumber"] = txtDMNumber.Text.ToString();
            // The date is taken from the picker's value; its text uses the custom dd/MM/yyyy format.
            drGunnyRecvOnline["DateOfRecv"] = dtpickerDate.Value.Date;
            drGunnyRecvOnline["BagNew"] = txtNewBags.Text.ToString();
            drGunnyRecvOnline["BagOld"] = "0";
            drGunnyRecvOnline["NoOfBags"] = txtNewBags.Text.ToString();
            // The constant codes here and in BagsType and opration are sent as they stand to the
            // export service.
            drGunnyRecvOnline["fromWhereType"] = "5";
            drGunnyRecvOnline["frmWhereToRecv"] = cmbCentreName.SelectedValue.ToString(); ;
            drGunnyRecvOnline["TruckNo"] = txtTruckNo.Text.ToString();
            drGunnyRecvOnline["userid"] = GlobalValue.getPCID;
            // The timestamp is stored as text, and the DateTime-typed column converts it back when
            // it is assigned.
            drGunnyRecvOnline["datetimestamp"] = System.DateTime.Now.ToString();
            // txtDamageBags is read-only and starts at "0", and clearText resets it to "0", so on
            // the shown paths this column receives "0".
            drGunnyRecvOnline["Locked"] = txtDamageBags.Text.ToString();
            drGunnyRecvOnline["SocietyCode"] = GlobalValue.getSocietyID;
            drGunnyRecvOnline["District_ID"] = GlobalValue.getDISTID;
            drGunnyRecvOnline["BagsType"] = "7";
            drGunnyRecvOnline["Transferred"] = "";
            drGunnyRecvOnline["opration"] = "1";
            dtGunnyRecvOnline.Rows.Add(drGunnyRecvOnline);
            return dtGunnyRecvOnline;
        }

        /// <summary>
        /// Resets every entry field after a save attempt. Numeric boxes go back to "0" rather than
        /// to empty text, so the later Convert.ToInt32 calls in btnSave_Click can parse them.
        /// </summary>
        public void clearText()
        {
            txtGRNumber.Text = "";
            txtDMNumber.Text = "";
            txtNewBags.Text = "0";
            txtDamageBags.Text = "0";
            txtTotalBags.Text = "0";
            txtTotIssueBags.Text = "0";
            txtTruckNo.Text = "";
            lblRecvOtherBags.Visible = false;
        }

        private void Gunny_BagsReceipt_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The shop combo and txtGRNumber are not touched here. btnSave_Click calls this just
        /// before setting the combo back to its first row, which raises SelectedIndexChanged and
        /// runs enableControls.
        /// </summary>
        private void disableControls()
        {
            txtDMNumber.Enabled = false;
            dtpickerDate.Enabled = false;
            txtNewBags.Enabled = false;
            txtDamageBags.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTotalBags.Enabled = false;
        }

        /// <summary>
        /// Runs on every shop selection change, including the reset in btnSave_Click and the
        /// selection made when a data source is bound. It turns the entry boxes back on, but
        /// txtTotalBags stays disabled.
        /// </summary>
        private void enableControls()
        {
            txtDMNumber.Enabled = true;
            dtpickerDate.Enabled = true;
            txtNewBags.Enabled = true;
            txtDamageBags.Enabled = true;
            txtGRNumber.Visible = false;
            txtTruckNo.Enabled = true;
            cmbCentreName.Visible = true;
            lblCentreName.Visible = true;
        }

        private void txtTruckNo_Leave(object sender, EventArgs e)
        {
        }
        
        private void cmbCentreName_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the connection shared by all data objects built in the constructor.
        /// </summary>
        private void Gunny_BagsReceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            cCommon.CloseConnection();
        }

        /// <summary>
        /// The suffix is the fixed text "0001", so every call on the same PC with the same
        /// kmsInitial returns the same receipt number.
        /// </summary>
        public string getGunnyBagsReceiptNo()
        {
            string gReceiptNo = "";
            gReceiptNo = "GB" + GlobalValue.getPCID + CommonTasks.kmsInitial + "0001";
            return gReceiptNo;
        }

        /// <summary>
        /// An empty box is turned into "0" so the sum below and the parse in btnSave_Click get a
        /// number. The total is refreshed only here. For example, new = "350" and damage = "0"
        /// gives txtTotalBags = "350".
        /// </summary>
        private void txtNewBags_Leave(object sender, EventArgs e)
        {
            if (txtNewBags.Text.Equals(""))
            {
                txtNewBags.Text = "0";
            }
            
            txtTotalBags.Text = Convert.ToString(DataAccess.Common.getNumber(txtNewBags.Text) + DataAccess.Common.getNumber(txtDamageBags.Text));
        }

        private void txtNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left entirely to Data.NumChkClass.OnlyNumcheck.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtOldBags_Leave(object sender, EventArgs e)
        {
        }

        private void txtOldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// The checks run in this nested order, and the first one that fails shows its message and
        /// moves focus to the related control. Nothing is sent unless all of them pass, the user
        /// answers Yes and an internet connection is found.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The placeholder text is the row that loadPDSShopInCentreDropdown inserts at index 0,
            // so matching it means no real shop is chosen.
            if (!cmbCentreName.Text.Equals("--चुनिये--")  && !cmbCentreName.Text.Equals(""))
            {
                if (txtDMNumber.Text.Trim() != "" && ! String.IsNullOrEmpty(txtDMNumber.Text.Trim()))
                {                    
                    // This parse expects whole-number text. txtNewBags_Leave replaces an empty
                    // value with "0" before it gets here.
                    if (Convert.ToInt32(txtNewBags.Text) > 0)
                    {
                        // txtTotalBags holds new + damage as computed the last time focus left
                        // txtNewBags. Pressing Enter uses AcceptButton without leaving the box, so
                        // after an edit this comparison can still use the older total.
                        if (Convert.ToInt32(txtNewBags.Text).Equals(Convert.ToInt32(txtTotalBags.Text)))
                        {
                            if (txtTruckNo.Text.Trim() != "" && !String.IsNullOrEmpty(txtTruckNo.Text.Trim()))
                            {
                                    if (validateDateOfReceipt())
                                    {
                                        if(MessageBox.Show("कृपया सुरक्षित करने से पहले बारदाने की प्राप्ति सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें " ,
                                           "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            if(chkCommon.fnChkInternetConn())
                                                {
                                                    DataTable dtGunnyRecvOnline = getValuesForReceiptOfGunnyBagsOnlineNew();
                                                    DataTable dtFilteredData = null;
                                                    // The table built above always has one row, so this
                                                    // check holds whenever the builder returns normally.
                                                    if(dtGunnyRecvOnline != null && dtGunnyRecvOnline.Rows.Count > 0)
                                                {
                                                    String strchkWS = String.Empty;
                                                    // If the export call throws, strchkWS stays empty
                                                    // and the code below treats it the same as a
                                                    // "WSFAIL" reply.
                                                    try
                                                    {
                                                        strchkWS=chkCommon.SelectedwebdbExport("GBR", dtGunnyRecvOnline, dtFilteredData);                                                      
                                                    }
                                                    catch(Exception)
                                                    {
                                                      
                                                    }
                                                    if(strchkWS.Equals("WSFAIL") || String.IsNullOrEmpty(strchkWS))
                                                    {
                                                        MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक सुरक्षित नही हो पाया है । ", "सोसायटी सॉफ्टवेयर");                                                    
                                                    }
                                                    else
                                                    {
                                                        // On success, the value returned by the export call
                                                        // is shown to the user as the saved receipt number.
                                                        MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक : " + strchkWS + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");                                                   
                                                    }
                                                }
                                                else MessageBox.Show(" बारदाना प्राप्ति क्रमांक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                                                // The form is reset after any send attempt,
                                                // successful or not. Setting the combo back to index
                                                // 0 raises SelectedIndexChanged, whose
                                                // enableControls call switches the boxes that
                                                // disableControls just turned off back on.
                                                clearText();
                                                disableControls();
                                                cmbCentreName.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                chkCommon.MsgInternetConnectivity();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(" बारदाना प्राप्ति दिनाँक आज के दिनाँक से आगे नहीं हो सकता । कृपया सही दिनाँक चुनें । ");
                                        dtpickerDate.Focus();
                                    }
                            }
                            else
                            {
                                MessageBox.Show("ट्रक नम्बर टाईप  करें ।");
                                txtTruckNo.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("प्राप्ति किये जा रहे मानक+अमानक बारदाना  कुल प्राप्त बारदाने की संख्या के बराबार नही हैं। कृपया बारदाने की सही संख्या भरिये ।", "सोसायटी सॉफ्टवेयर ");
                            txtNewBags.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(" मानक बारदाना प्राप्ति की प्रविष्टि करें । ");
                        txtDMNumber.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("डी एम नम्बर टाईप  करें ।");
                    txtDMNumber.Focus();
                }
            }
            else
            {
                MessageBox.Show("उचित मूल्य दुकान का नाम का चयन करें|");
                cmbCentreName.Focus();
            }
        }

        /// <summary>
        /// Estimates bags already used: bags for all paddy bought, found by multiplying the weight
        /// by 2.5, plus all bags issued, both counting only rows not marked 'Deleted'. The result
        /// is left in totalbagsused and the method returns flag, which is never set to false.
        /// </summary>
        private bool validateEditingNumberOfBags()
        {
            bool flag = true;
            DataSet dsPaddyReceipt = rpaddyobj.selectAll();
            if (dsPaddyReceipt.Tables[0].Rows.Count > 0)
            {
                string strSql = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags] FROM ReceiptOfPaddy  where opration <> 'Deleted'";
                // When every row is marked deleted, the sums come back as empty text, and
                // replaceIfEmptyStringWithZeroDecimal is applied before conversion.
                DataSet dsOldBags = rpaddyobj.selectAny(strSql);
                DataRow dr = dsOldBags.Tables[0].Rows[0];
                totalPaddyPurchasedMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of PaddyMotaW"].ToString()));
                totalPaddyPurchasedPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of PaddyPatlaW"].ToString()));
                totalPaddyPurchasedSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(dr["Sum Of PaddySarnaW"].ToString()));
                totalPaddyPurchased = totalPaddyPurchasedMota + totalPaddyPurchasedPatla + totalPaddyPurchasedSarna;
                x = totalPaddyPurchased * 2.5;
                // Convert.ToInt64 rounds to the nearest whole number, so x - y can be negative.
                // For 10.05 the result is x = 25.125 and y = 25; the difference 0.125 is more than
                // 0.1, giving 26. For x = 25.6, y = 26 and the difference is below 0.1, so the
                // result is 26.
                y = Convert.ToInt64(x);
                if (x - y > 0.1) totalbagsused = y + 1; else totalbagsused = y;
            }
            else { 
                totalPaddyPurchasedMota = 0;
                totalPaddyPurchasedPatla = 0;
                totalPaddyPurchasedSarna = 0;
                totalPaddyPurchased = 0;
                totalbagsused = 0;
            }
            double totalIssuedBags = 0;
            DataSet dsissue = gunnyissueobj.selectAll();
            if (dsissue.Tables[0].Rows.Count > 0)
            {
                string sqlStr = "select sum(BagNew) as NewBags,sum(BagOld) as OldBags,sum(NoOfBags) as TotalBags from GunnyBagsIssueTable where opration <> 'Deleted'";
                DataSet dsOldBags = gunnyissueobj.selectAny(sqlStr);
                if (dsOldBags.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsOldBags.Tables[0].Rows[0];
                    // TotalBags is parsed as an Int32, then widened to double for the sum below.
                    totalIssuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["TotalBags"].ToString()));
                }
            }
            else
            {
                totalIssuedBags = 0;
            }
            totalbagsused = totalbagsused + totalIssuedBags;
            return flag;
        }

        /// <summary>
        /// Compares the full picker value, including its time, with the current time. The picker
        /// keeps its time part when a date is picked, so today normally passes and any later date
        /// fails.
        /// </summary>
        private bool validateDateOfReceipt()
        {
            bool flag = true;
            if (dtpickerDate.Value > System.DateTime.Now)
                flag = false;
            return flag;
        }
        /// <summary>
        /// Returns true when any receipt row already has this DM number. A null number is treated
        /// as empty, and single quotes are doubled so the value stays inside the SQL string.
        /// </summary>
        private bool checkRepetitionofGunnyBagsDMNumber(string dmNo)
        {
            bool check = false;
            DataSet ds = gunnyBagObj.selectAll(" where DMNumber='" + (dmNo ?? "").Replace("'", "''") + "'");
            if (ds.Tables[0].Rows.Count > 0)
                check = true;
            return check;
        }
        /// <summary>
        /// Returns true only when the receipt table has no rows at all, deleted or not.
        /// </summary>
        private bool noGunnyBagsReceiptRecords()
        {
            bool check = true;
            DataSet ds = gunnyBagObj.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
                check = false;
            return check;
        }
        /// <summary>
        /// Returns false as soon as any receipt row has a DM number other than 'Opening Stock'.
        /// Under SQL &lt;&gt; rules, rows with a NULL DM number are not counted.
        /// </summary>
        private bool canEditOpeningStockRecord()  //check that the opening stock is not edited after the recipts are entered
        {
            bool check = true;    // true means opening stock not used in receipt can be edited
            DataSet ds = gunnyBagObj.selectAll(" where DMNumber <> 'Opening Stock' ");
            if (ds.Tables[0].Rows.Count > 0)
                check = false;
            return check;
        }

        private void txtOpeningStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtOpeningStock_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds value to the text in stkObj.CurrentStock, which must parse as an Int32, stamps the
        /// record and saves it. The method returns true when update returns a positive count.
        /// </summary>
        private bool updateBagsStock_Add(CommonTasks.GunnyBagsType bagsType, int value)
        {
            bool flag = false;
            int success = 0;

            stkObj.CurrentStock = Convert.ToString(Convert.ToInt32(stkObj.CurrentStock) + value);

            stkObj.DateTimeStamp = System.DateTime.Now.ToString();
            stkObj.Opration = "Update";

            success = stkObj.update();

            flag = success > 0 ? true : false;
            return flag;
        }

        /// <summary>
        /// The rows are merged into a new DataSet, so the placeholder row goes into that copy and
        /// not into dtPCShop itself. If dtPCShop is empty, the combo is left with no data source.
        /// </summary>
        public void loadPDSShopInCentreDropdown()
        {
                cmbCentreName.DataSource = null;
                Data.SangrahanKendra sangra = new Data.SangrahanKendra(cCommon);
                if (dtPCShop != null && dtPCShop.Rows.Count > 0)
                {
                    DataSet dsSangrah = new DataSet();
                    dsSangrah.Merge(dtPCShop);
                    // Display and value members are set before DataSource, so the binding uses
                    // them from the start.
                    cmbCentreName.DisplayMember = "AgencyName";
                    cmbCentreName.ValueMember = "Shop_ID";
                    DataRow rw = dsSangrah.Tables[0].NewRow();
                    // The placeholder is inserted at index 0 with Shop_ID "-1", and btnSave_Click
                    // rejects it by its text. Its other columns are left null.
                    dsSangrah.Tables[0].Rows.InsertAt(rw, 0);
                    rw["AgencyName"] = "--चुनिये--";
                    rw["Shop_ID"] = "-1";
                    cmbCentreName.DataSource = dsSangrah.Tables[0];
                }
        }

        /// <summary>
        /// Prepares the form for a new entry after a successful fetch: it assigns the receipt
        /// number, clears the truck number and enables the DM, bag, truck and shop controls. The
        /// truck box and combo are disabled and then enabled again within this call.
        /// </summary>
        public void getPDSDetailsEntry()
        {
            txtGRNumber.Text = getGunnyBagsReceiptNo();
            txtTruckNo.Text = "";
            // This runs before loadPDSShopInCentreDropdown binds the list, so the selection that
            // binding makes takes its place.
            cmbCentreName.Text = "--चुनिये--";
            txtTruckNo.Enabled = false;
            cmbCentreName.Enabled = false;
            txtDamageBags.Enabled = false;
            txtDMNumber.Focus();
            txtDMNumber.Enabled = true;
            txtNewBags.Enabled = true;
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            txtTruckNo.Enabled = true;
            cmbCentreName.Enabled = true;
        }

        private void ddlPCList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ddlPCList_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void ddlPCList_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the shop mapping for this PC. A service exception leaves dtPCShop as the
        /// cleared, empty table, which leads to the connection-failure message. Only row 0's
        /// FStatus decides the outcome; any value other than "SUCCESS" or "FAILED" shows nothing,
        /// although btnSave is already visible.
        /// </summary>
        private void btnGunnyRecv_Click(object sender, EventArgs e)
        {
            if(chkCommon.fnChkInternetConn()) 
            {   
                dtPCShop.Clear();  dtGunny.Clear(); dtMill.Clear(); dtGodown.Clear(); dtPCCenter.Clear(); dtPCStatus.Clear();
                try
                {
                    dtPCShop = socService.getPCShopMappingDetails(GlobalValue.getPCID); 
                }
                catch (Exception)
                {
                    
                }
                if(dtPCShop.Rows.Count > 0)
                {
                   btnSave.Visible = true;
                    if(dtPCShop.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                                try
                                {
                                    // The lock status is stored in dtPCStatus; if the call throws,
                                    // that table stays cleared and the flow continues.
                                    dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);                                    
                                }
                                catch (Exception)
                                {
                                    
                                }

                                // getPDSDetailsEntry must run before the dropdown is loaded, so
                                // that binding the shops is the last step to set the combo's
                                // selection.
                                getPDSDetailsEntry();
                                loadPDSShopInCentreDropdown();
                        
                                MessageBox.Show("जानकारी प्राप्त हो गई है |कृपया पी.डी.एस बारदाना प्राप्ति करे |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);                        
                    }
                    else if (dtPCShop.Rows[0]["FStatus"].ToString().Equals("FAILED"))
                    {
                        // On failure the service's MSG text is shown as it is.
                        MessageBox.Show(dtPCShop.Rows[0]["MSG"].ToString(), "सोसायटी सॉफ्टवेयर ");
                    }

                }
                else
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                }
            }
            else
            {
                chkCommon.MsgInternetConnectivity();
            }
        }

        /// <summary>
        /// Any change of shop, including the automatic selection made on binding and the reset
        /// after a save, re-enables the entry controls.
        /// </summary>
        private void cmbCentreName_SelectedIndexChanged(object sender, EventArgs e)
        {
                enableControls();
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToBuyer : Form
    {
        private System.ComponentModel.IContainer components = null;

        public DataAccess.Common cCommon = null;
        public Data.Mill millObj = null;
        public Data.Parchee parcheeObj = null;

        Data.DOpration chkCommon = new Data.DOpration();
        SocietyModule.SocietyWebReference.SocietyService socService = new SocietyWebReference.SocietyService();

        DataTable dt = new DataTable();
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
        DataTable dtSocietyBags = new DataTable();

        public NewIssueToBuyer()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            millObj = new Data.Mill(cCommon);
            parcheeObj = new Data.Parchee(cCommon);
        }

        private void fillDataOfDOnMiller()
        {
            getIncompleteDONumbers();
            cmbDONumber.SelectedValue = txtDOSearch.Text;
            txtAcceptedPaddyMota.Text = dtDeliveryOrder.Rows[0]["QuantityMota"].ToString();
            txtAcceptedPaddyPatla.Text = dtDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
            txtAcceptedPaddySarna.Text = dtDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
            txtHasGivenMotaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaW"].ToString();
            txtHasGivenPatlaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaW"].ToString();
            txtHasGivenSarnaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaW"].ToString();
            txtHasGivenMotaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaB"].ToString();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (cmbHamali.SelectedItem == null || cmbHamali.SelectedItem.ToString() == "--चुनिये--")
            {
                MessageBox.Show("ट्रक मे धान लोडिंग की हमली  व्यस्था किसके द्वारा की गयी है | हमाली की व्यवस्था  चुनिये । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            if (cmbDONumber.Text == "" || cmbDONumber.Text == "--चुनिये--")
            {
                MessageBox.Show("डी ओ क्रमांक चुनिए  | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (Convert.ToSingle(txtMotaWt.Text) + Convert.ToSingle(txtPatlaWt.Text) + Convert.ToSingle(txtSarnaWt.Text) == 0)
            {
                MessageBox.Show("धान का वजन भरिये |", " सोसायटी साफ्टवेयर");
                return;
            }
            int totalbags = 0;
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
                totalbags = totalbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[1].Value);
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
                totalbags = totalbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[1].Value);
            if (totalbags != Convert.ToInt16(txtNewBags.Text))
            {
                MessageBox.Show("दिये जा रहे बारदानों का विवरण सही नहीं हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                return;
            }
            txtTruckNo.Text = txtTruck1.Text + txtTruck2.Text + txtTruck3.Text + txtTruck4.Text;
            if (txtTransporterName.Text == "")
            {
                MessageBox.Show("ट्रांसपोर्टर का नाम टाईप करें   | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (txtTruckNo.Text.Length < 8)
            {
                MessageBox.Show("ट्रक नम्बर टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (txtTruckOwnerName.Text == "")
            {
                MessageBox.Show("ट्रक मालिक का नाम टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (txtDriverName.Text == "")
            {
                MessageBox.Show("ट्रक चालक का नाम टाईप करें |", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if ((Convert.ToDecimal(txtHasGivenMotaWt.Text) + Convert.ToDecimal(txtMotaWt.Text) > Convert.ToDecimal(txtAcceptedPaddyMota.Text)) || (Convert.ToDecimal(txtHasGivenPatlaWt.Text) + Convert.ToDecimal(txtPatlaWt.Text) > Convert.ToDecimal(txtAcceptedPaddyPatla.Text)) || (Convert.ToDecimal(txtHasGivenSarnaWt.Text) + Convert.ToDecimal(txtSarnaWt.Text) > Convert.ToDecimal(txtAcceptedPaddySarna.Text)))
            {
                MessageBox.Show(" दिए जाने वाले धान की मात्रा डिलिवरी ऑर्डर की मात्रा से ज्यादा है | कृपया धान की सही मात्रा टाइप करें । ", "सोसायटी सॉफ्टवेयर ");
                return;
            }
            if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (chkCommon.fnChkInternetConn())
                {
                    String dimSerialNumber = string.Empty;
                    try
                    {
                        dimSerialNumber = chkCommon.SelectedwebdbExport("IB", getValuesForIssueToBuyerOnline(), getValuesOForIssueBag_Grid());
                    }
                    catch (Exception)
                    {
                    }
                    if (dimSerialNumber.Equals("WSFAIL") || string.IsNullOrEmpty(dimSerialNumber))
                        MessageBox.Show("क्रेता को जारी सफलतापूर्वक सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                    else
                        MessageBox.Show(" क्रेता को जारी डी एम क्रमांक : " + dimSerialNumber + "  सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");

                    btnSave.Enabled = false;
                    clearText();
                    txtDOSearch.Text = "";
                    btnNew.Enabled = true;
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();
                }
            }
        }

        private DataTable getValuesForIssueToBuyerOnline()
        {
            DataTable dt = new DataTable();
            dt.TableName = "Society";
            foreach (String col in new String[] { "IssueNo", "DateOfIssue", "DONumber", "P_MotaBags", "P_MotaWeight", "U_MotaWeight", "P_PatlaBags", "P_PatlaWeight", "U_PatlaWeight", "P_SarnaBags", "P_SarnaWeight", "U_SarnaWeight",
                "NewBags", "OldBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "userid", "datetimestamp", "opration", "locked", "SocietyCode", "District_ID", "Transferred", "InternetUpload", "PaddyType", "HamalType" })
                dt.Columns.Add(col, typeof(string));
            dt.Rows.Add(txtIssueNo.Text, DateOfIssue.Text, cmbDONumber.SelectedValue.ToString(), txtMotaBags.Text, txtMotaWt.Text, txtMotaWt.Text, txtPatlaBags.Text, txtPatlaWt.Text, txtPatlaWt.Text, txtSarnaBags.Text, txtSarnaWt.Text, txtSarnaWt.Text,
                txtNewBags.Text, "0", txtTransporterName.Text, txtTruckNo.Text, txtDriverName.Text, txtTruckOwnerName.Text, "0", System.DateTime.Now.ToString(), "1", "0", GlobalValue.getSocietyID, GlobalValue.getDISTID, "0", "2",
                dtDeliveryOrder.Rows[0]["PaddyType"].ToString(), Convert.ToString(cmbHamali.SelectedIndex));
            return dt;
        }

        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = true;
            txtDOSearch.ReadOnly = false;
            btnDOSearch.Enabled = true;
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
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtHDPENew.Enabled = true;
            txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;

            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;

        }

        public string generateNewIssueToMillNo()
        {
            string _outputNewIssueToMill = "";
            _outputNewIssueToMill = "IM" + System.Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
            return _outputNewIssueToMill;
        }

        public void fillSocietyBags()
        {
            string stkBagCondition = "BagType='NEW'";

            if (dtSocietyBags != null && dtSocietyBags.Rows.Count > 0)
            {
                DataRow[] rowsNew = dtSocietyBags.Select(stkBagCondition);
                DataTable dtSocietyBagfilter = rowsNew.Length > 0 ? rowsNew.CopyToDataTable() : dtSocietyBags.Clone();
                for (Int32 i = 0; i < dtSocietyBagfilter.Rows.Count; i++)
                {
                    if (dtSocietyBagfilter.Rows[i]["BagType"].ToString() == "NEW")
                    {
                        dataGridViewNewBags.Rows.Add();
                        dataGridViewNewBags.Rows[i].Cells[0].Value = dtSocietyBagfilter.Rows[i]["BagNameHindi"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;
                        dataGridViewNewBags.Rows[i].Cells[1].Value = "0";
                        dataGridViewNewBags.Rows[i].Cells[2].Value = dtSocietyBagfilter.Rows[i]["BagID"].ToString();
                        dataGridViewNewBags.Rows[i].Cells[3].Value = dtSocietyBagfilter.Rows[i]["UsedBags"].ToString(); ;
                        dataGridViewNewBags.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                        dataGridViewNewBags.Rows[i].Cells[4].Value = dtSocietyBagfilter.Rows[i]["stkcolumnName"].ToString();
                    }
                }
                stkBagCondition = "BagType='OLD'";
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

        public void getBagsHeader()
        {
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
                groupBox5.Text = "खरीफ वर्ष - नये जूट बारदाने की संख्या " + (bagYarn.Length >= 4 ? bagYarn.Substring(2, 2) : bagYarn) + "%";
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
                groupBox1.Text = "पूर्व वर्ष बारदानों की संख्या " + (bagOld.Length >= 4 ? bagOld.Substring(2, 2) : bagOld) + "% ";
            }
        }

        private void getIncompleteDONumbers()
        {
            string timestamp = "";
            DataSet ds = new DataSet();
            ds.Merge(dtDeliveryOrder);
            cmbDONumber.DataSource = ds.Tables[0];
            cmbDONumber.DisplayMember = "DO_ID";
            cmbDONumber.ValueMember = "DO_ID";

            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            cmbDONumber.DataSource = ds.Tables[0];
            dr["DO_ID"] = "-1";
            dr["DO_ID"] = "--चुनिये--";
            cmbDONumber.SelectedValue = "--चुनिये--";

        }

        private DataTable getValuesOForIssueBag_Grid()
        {
            DataTable dt = new DataTable();
            dt.TableName = "SocietyBG";
            dt.Columns.Add("dtSocietyBags", typeof(DataTable));
            DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            DataTable dtBags = new DataTable();
            dtBags.TableName = "dtBags";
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

            foreach (DataGridViewRow row in dataGridViewoldBags.Rows)
            {
                DataRow dRow = dtBags.NewRow();
                for (int i = 0; i < dataGridViewoldBags.Columns.Count; i++)
                {
                    dRow[i] = row.Cells[i].Value;
                }
                dtBags.Rows.Add(dRow);
            }
            dr["dtSocietyBags"] = dtBags;
            dt.Rows.Add(dr);
            return dt;
        }
    }
}

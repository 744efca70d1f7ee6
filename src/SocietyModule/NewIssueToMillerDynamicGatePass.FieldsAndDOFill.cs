using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePass : Form
    {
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
        DataTable dtMiller_Trans_Status = new DataTable();
        DataTable dtSocietyBags = new DataTable();
        DataTable dtGatePass = new DataTable();
        int validityOfDO = 0;

        public NewIssueToMillerDynamicGatePass()
        {
            InitializeComponent();
        }

        private void clearWtAndBagsText()
        {
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtAcceptedPaddyMota.Text = "0.00";
            txtAcceptedPaddyPatla.Text = "0.00";
            txtAcceptedPaddySarna.Text = "0.00";
            txtDriverName.Text = "";
            txtHasGivenMotaBags.Text = "0";
            txtHasGivenPatlaBags.Text = "0";
            txtHasGivenSarnaBags.Text = "0";
            txtHasGivenMotaWt.Text = "0";
            txtHasGivenPatlaWt.Text = "0";
            txtHasGivenSarnaWt.Text = "0";
            txtMotaBags.Text = "0";
            txtPatlaBags.Text = "0";
            txtSarnaBags.Text = "0";

            txtMotaWt.Text = "0";
            txtPatlaWt.Text = "0";
            txtSarnaWt.Text = "0";
            txtTransporterName.Text = "";
            txtTruckNo.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            txtTruckOwnerName.Text = "";
            txtHDPEBags.Text = "0";
            txtJUTEBags.Text = "0";
            txtJUTEOLDBags.Text = "0";
            txtPDSBags.Text = "0";
            txtJute1213.Text = "0";
            txtJute1314.Text = "0";
            txtJute1415.Text = "0";
            txtHDPENew.Text = "0";
            txtHDPEOLD.Text = "0";
            txtJute1516.Text = "0";
            txtJute1617.Text = "0";
            txtJuteMillBags.Text = "0";
            txtJutePrev2.Text = "0";
            txtjutePrev3.Text = "0";
            txtHDPEPrev2.Text = "0";
            txtHDPEOLDPrev2.Text = "0";
        }

        private void fillDataOfDOnMiller()
        {
            getIncompleteDONumbers();
            cmbDONumber.SelectedValue = txtDOSearch.Text;
            lblMillName.Text = dtMill.Rows[0]["Mill_Name"].ToString();
            txtMillerCode.Text = dtMill.Rows[0]["Mill_ID"].ToString();
            txtDODate.Text = Convert.ToDateTime(dtDeliveryOrder.Rows[0]["DODate"].ToString()).ToString("dd/MM/yyyy");

            DateTime startDate = (DateTime)dtDeliveryOrder.Rows[0]["DODate"];
            DateTime expiryDate = (DateTime)dtDeliveryOrder.Rows[0]["ToDate"];
            TimeSpan diffInDate = expiryDate - startDate;
            validityOfDO = Convert.ToInt32(diffInDate.Days);
            txtAcceptedPaddyMota.Text = dtDeliveryOrder.Rows[0]["QuantityMota"].ToString();
            txtAcceptedPaddyPatla.Text = dtDeliveryOrder.Rows[0]["QuantityPatla"].ToString();
            txtAcceptedPaddySarna.Text = dtDeliveryOrder.Rows[0]["QuantitySarna"].ToString();
            txtHasGivenMotaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaW"].ToString();
            txtHasGivenPatlaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaW"].ToString();
            txtHasGivenSarnaWt.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaW"].ToString();
            txtHasGivenMotaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyMotaB"].ToString();
            txtHasGivenPatlaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaB"].ToString();
            txtHasGivenSarnaBags.Text = dtDeliveryOrder.Rows[0]["HasGvnPadySarnaB"].ToString();
            lblpaddytype.Text = dtDeliveryOrder.Rows[0]["PaddyVarietyName"].ToString().Trim();
            fillMillerRepresentatives();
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

        private void fillMillerRepresentatives()
        {
            if (dtMillerRepresentative != null && dtMillerRepresentative.Rows.Count > 0)
            {
                if (dtMillerRepresentative.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                {
                    DataSet ds = new DataSet();
                    ds.Merge(dtMillerRepresentative);
                    cmbMillerRepName.DataSource = ds.Tables[0];
                    cmbMillerRepName.DisplayMember = "Trans_Agency_Name";
                    cmbMillerRepName.ValueMember = "Transporter_ID";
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
        }
    }
}

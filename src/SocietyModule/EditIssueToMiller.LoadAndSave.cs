using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class EditIssueToMiller : Form
    {
        private void EditIssueToMiller_Load(object sender, EventArgs e)
        {
            disableControls();
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void cmbIssueNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbIssueNo.Text != "--चुनिये--")
                getValuetoDisplay();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("कृपया सुरक्षित करने से पहले प्रदाय सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | सही के लिये Yes और गलत के लिये No पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (chkCommon.fnChkInternetConn())
                {
                    DataTable dtIM = new DataTable();
                    foreach (String col in new String[] { "IssueNo", "DONumber", "P_MotaBags", "U_MotaWeight", "P_PatlaBags", "U_PatlaWeight", "P_SarnaBags", "U_SarnaWeight", "NewBags", "TransporterName", "TruckNumber", "DriverName", "TruckOwner", "datetimestamp", "opration" })
                        dtIM.Columns.Add(col, typeof(string));
                    dtIM.Rows.Add(cmbIssueNo.SelectedValue.ToString(), txtDONumber.Text, txtIssuedBagsMota.Text, txtIssuedPaddyMota.Text, txtIssuedBagsPatla.Text, txtIssuedPaddyPatla.Text, txtIssuedBagsSarna.Text, txtIssuedPaddySarna.Text,
                        txtNewBags.Text, txtTransporterName.Text, txtTruckNo.Text, txtDriverName.Text, txtTruckOwnerName.Text, DateTime.Now.ToString(), "2");

                    String result = string.Empty;
                    try
                    {
                        result = chkCommon.SelectedwebdbExport("IM_UPDATE_AFTERWT", dtIM, null);
                    }
                    catch (Exception)
                    {
                    }
                    if (result.Equals("WSFAIL") || string.IsNullOrEmpty(result))
                        MessageBox.Show("मिल को जारी धान का तौल के बाद वजन सुरक्षित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");
                    else
                        MessageBox.Show(" जारी क्रमांक : " + result + " का तौल के बाद वजन सफलतापूर्वक सुरक्षित हो चुका है ।  ", "सोसायटी सॉफ्टवेयर");

                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    disableControls();
                    clearText();
                    txtDOSearch.Text = "";
                    txtDOSearch.ReadOnly = false;
                    btnTokenSearch.Enabled = true;
                }
                else
                {
                    chkCommon.MsgInternetConnectivity();
                }
            }
        }
    }
}

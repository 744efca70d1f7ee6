/*
 * Loads the Initial record of the current centre into the form when it opens, and writes the
 * edited values back when Save is clicked. One Data.Initial object, keyed by GlobalValue.getPCID,
 * is shared by both handlers. Load fills it with select; save refills its fields from the boxes
 * and calls updateAccountOnly, and a positive return is reported as success.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// सोसायटी विवरण: the society's account and linking account numbers, the gunny-bag supervisor
    /// and Aadhaar purchase setting, kept in the Initial row of this centre.
    /// </summary>
    public partial class UpdateSocietyInitialDetails : Form
    {
        Data.Initial iniObj = new Data.Initial(new DataAccess.Common(DataAccess.DbType.Oledb));

        public UpdateSocietyInitialDetails()
        {
            InitializeComponent();
        }

        private void UpdateSocietyInitialDetails_Load(object sender, EventArgs e)
        {
            iniObj.PC_Id = GlobalValue.getPCID;
            iniObj.select();
            lblSocietyName.Text = GlobalValue.getSocFullname + " , " + GlobalValue.getPCNAME + " (" + GlobalValue.getPCID + ")";
            txtAccNo.Text = iniObj.AccNO;
            txtLinkingAccount.Text = iniObj.LinkingAccount;
            txtSupervisorName.Text = iniObj.SupervisorName;
            txtSupervisorMobileNo.Text = iniObj.SupervisorMobileNo;
            // Any stored value other than exactly "NO", including empty, shows as YES, so saving
            // without touching the box writes YES.
            cmbAadharPurchase.Text = iniObj.AadharPurchase == "NO" ? "NO" : "YES";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the linking account and supervisor name are required; the account number may be
            // left blank.
            if (txtLinkingAccount.Text.Trim() == "" || txtSupervisorName.Text.Trim() == "")
            {
                MessageBox.Show("लिंकिंग खाता नंबर एवं बारदाना सुपरवाइजर का नाम प्रविष्ट करें ।", " सोसायटी साफ्टवेयर");
                return;
            }
            // A failed check returns before anything is copied into iniObj, so the loaded values
            // stay untouched.
            if (!CommonTasks.ValidateMobileNo(txtSupervisorMobileNo.Text.Trim()))
            {
                MessageBox.Show("मोबाइल नं की जाँच करें ।", " सोसायटी साफ्टवेयर");
                return;
            }
            iniObj.PC_Id = GlobalValue.getPCID;
            iniObj.AccNO = txtAccNo.Text.Trim();
            iniObj.LinkingAccount = txtLinkingAccount.Text.Trim();
            iniObj.SupervisorName = txtSupervisorName.Text.Trim();
            iniObj.SupervisorMobileNo = txtSupervisorMobileNo.Text.Trim();
            iniObj.AadharPurchase = cmbAadharPurchase.Text;
            // A return of zero is reported as not saved.
            if (iniObj.updateAccountOnly() > 0)
                MessageBox.Show("सोसायटी विवरण सफलतापूर्वक सुरक्षित कर लिया गया हैं ।", " सोसायटी साफ्टवेयर");
            else
                MessageBox.Show("सोसायटी विवरण सुरक्षित नहीं हो पाया है ।", " सोसायटी साफ्टवेयर");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

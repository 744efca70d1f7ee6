/*
 * Lets the user pick a village, and optionally a farmer, then opens FarmerApplicationFormatViewer
 * for that choice. On load, the village list is filled for the current society with a "--चुनिये--"
 * placeholder row at the top. Committing a village fills the farmer-code list for that village,
 * again with a placeholder first. The two radio buttons show or hide the farmer picker. The print
 * button checks that neither needed list still shows the placeholder, then opens the viewer with
 * type "1" and a farmer code, or type "2" and a village code.
 */
namespace SocietyModule
{
    using System;
    using System.Windows.Forms;
    using DataAccess; 
    using System.Data.OleDb;
    using System.Data;

    public partial class PrintFarmerApplicationFormat : Form
    {
        public DataAccess.Common cCommon = null;
        public Data.FarmerReg farmobj = null;
        public Data.Society_Details socDetailObj = null;
        public Data.IniDistSociety iniSocObj = null;

        public PrintFarmerApplicationFormat()
        {
            InitializeComponent();
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            farmobj = new Data.FarmerReg(cCommon);
            socDetailObj = new Data.Society_Details(cCommon);
            iniSocObj = new Data.IniDistSociety();
        }

        /// <summary>
        /// Farmer mode needs both a village and a farmer chosen; village mode needs only the
        /// village. Each check compares the combo's Text with the placeholder row's text.
        /// </summary>
        private void btnPrintPavti_Click(object sender, EventArgs e)
        {
            if (rdFarmer.Checked == true)
            {
                if (cmbVillage.Text != "--चुनिये--")
                {
                    if (cmbFarmerCode.Text != "--चुनिये--")
                    {
                        FarmerApplicationFormatViewer frp = new FarmerApplicationFormatViewer();
                        frp.type = "1";
                        // SelectedValue is the FarmerCode column, because that column is both the
                        // display and value member of this combo.
                        frp.farmerCode = cmbFarmerCode.SelectedValue.ToString();
                        frp.Show();
                    }
                    else
                    {
                        MessageBox.Show("किसान का कोड चुनें          ", "सोसायटी सॉफ्टवेयर ");
                        cmbFarmerCode.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("गॉव का नाम का चयन करें         ", "सोसायटी सॉफ्टवेयर ");
                    cmbVillage.Focus();
                }
            }
            else if(rdVillage.Checked==true)
            {
                if (cmbVillage.Text != "--चुनिये--")
                {
                    FarmerApplicationFormatViewer frp = new FarmerApplicationFormatViewer();
                    frp.type = "2";
                    // The village code goes into the viewer's farmerCode field; type "2" tells the
                    // report to read it as a village.
                    frp.farmerCode = cmbVillage.SelectedValue.ToString();
                    frp.Show();
                }
                else
                {
                    MessageBox.Show("गॉव का नाम का चयन करें         ", "सोसायटी सॉफ्टवेयर ");
                    cmbVillage.Focus();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form directly.
            this.Dispose();
        }

        private void PrintFarmerPanjiyan_Load(object sender, EventArgs e)
        {
            fillVillageNames();
        }
        public void fillVillageNames()
        {
            // Doubling single quotes keeps a quote in the society code from ending the literal
            // early. Prefixing "" turns a null code into an empty string, and the villages come
            // back sorted by name.
            string whereClause = " Society_Id='" + ("" + iniSocObj.soccode).Replace("'", "''") + "' order by vlocationname";
             DataSet dsll = socDetailObj.select(whereClause);

            cmbVillage.DisplayMember = "vlocationname";
            cmbVillage.ValueMember = "vulocation";

            // The placeholder row is inserted at index 0 with vulocation "-1". DataSource is
            // assigned afterwards, so the list opens on the placeholder.
            DataRow rown1 = dsll.Tables[0].NewRow();
            dsll.Tables[0].Rows.InsertAt(rown1, 0);
            rown1["vulocation"] = "-1";
            rown1["vlocationname"] = "--चुनिये--";
            cmbVillage.Text = "--चुनिये--";
            cmbVillage.DataSource = dsll.Tables[0];

        }
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillFarmerNames(cmbVillage.SelectedValue.ToString());
        }

        public void fillFarmerNames(string villageCode)
        {
            // FName joins trimmed name and father/husband name as "name / father", or is the name
            // alone when the latter is blank. For example, "Ram " with "" gives "Ram". Codes
            // starting with MF or BN and rows marked 'Deleted' are left out.
            string sql = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, FarmerCode from FarmerReg where VLocationCode='" + ("" + villageCode).Replace("'", "''") + "' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%') and ((FarmerReg.[FarmerCode]) NOT LIKE 'BN%') and ((FarmerReg.[Opration]) <> 'Deleted')  order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";
          
            // Any failure in the query or the binding is swallowed, and the farmer combo keeps
            // whatever it held before.
            try
            {
                DataSet dsll = farmobj.selectAny(sql);
                // The combo shows the farmer code itself, not the FName column the query builds.
                cmbFarmerCode.DisplayMember = "FarmerCode";
                cmbFarmerCode.ValueMember = "FarmerCode";

                // The placeholder is written into FarmerCode because that column serves as both
                // display and value. Text is set after binding so the placeholder is the selected
                // item.
                DataRow rown1 = dsll.Tables[0].NewRow();
                dsll.Tables[0].Rows.InsertAt(rown1, 0);
                rown1["FarmerCode"] = "--चुनिये--";
                cmbFarmerCode.DataSource = dsll.Tables[0];
                cmbFarmerCode.Text = "--चुनिये--";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Village-wise printing needs no farmer, so the farmer label and list are hidden.
        /// </summary>
        private void rdVillage_CheckedChanged(object sender, EventArgs e)
        {
            label2.Visible = false;
            cmbFarmerCode.Visible = false;
        }

        /// <summary>
        /// Farmer-wise printing needs a farmer code, so the farmer label and list are shown again.
        /// </summary>
        private void rdFarmer_CheckedChanged(object sender, EventArgs e)
        {
            label2.Visible = true;
            cmbFarmerCode.Visible = true;
        }
     }
}

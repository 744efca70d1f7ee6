/*
 * Loads a stored farmer into the registration form and reacts to the village choice.
 * getFarmerDetails reads the record through farmerObj and notes whether paddy or cheques already
 * exist for the farmer. It copies each field into its control, keeps the old holdings and bank
 * name in form fields for later checks, and rebuilds both grids from their tables. The village
 * handler turns on the command buttons, and validateAdhiyaRakba is one of the checks run by the
 * save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    public partial class NewFarmerRegistration : Form
    {
        /// <summary>
        /// Loads a registered, not deleted farmer into the form with the credit book and
        /// sharecropping grids; false when no such farmer exists.
        /// </summary>
        private bool getFarmerDetails(string farmerCode)
        {
            // select fills farmerObj for this code. A row that cmdDelete_Click marked with
            // Opration 'Deleted' counts as not found.
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            if (!farmerObj.found || farmerObj.Opration == "Deleted")
                return false;

            // Computed before the fields are filled, because the ReadOnly settings below depend on
            // recvdPaddyFromFarmer.
            recvdPaddyFromFarmer = receivedPaddyFromFarmer(farmerCode);
            recvdChequeFromFarmer = issuedChequeToFarmer(farmerCode);
            lblFarmerCode.Text = farmerObj.FarmerCode;
            cmbVillage.SelectedValue = farmerObj.VLocationCode;
            cmbGender.Text = farmerObj.Sex;
            txtFarmerName.Text = farmerObj.FarmerName;
            txtFatherHusbandName.Text = farmerObj.Father_HusbandName;
            cmbRelation.Text = farmerObj.Relation;
            // Only a scheduled tribe has sub-castes to choose (showCaste lists them).
            cmbSubCaste.Text = "";
            showCaste();
            // A farmer who has already sold paddy keeps his name and loans.
            txtFarmerName.ReadOnly = txtFatherHusbandName.ReadOnly = recvdPaddyFromFarmer;
            txtOutStandingLoan.ReadOnly = txtJilasahakariBankLoan.ReadOnly = recvdPaddyFromFarmer;
            txtAddress.Text = farmerObj.Address;
            txtPinCode.Text = farmerObj.Pincode;
            ddDistrict.SelectedValue = farmerObj.FarmerDistrict;
            ddTahsil.SelectedValue = farmerObj.Tehsil;
            txtMobileNo.Text = farmerObj.MobileNo;
            chkOtherMobile.Checked = farmerObj.MobileNoStatus == "YES";
            txtRationCardNo.Text = farmerObj.RationCardNo;

            txtTotalRakaba.Text = farmerObj.TotalRakba;
            txtRakabaOfPaddy.Text = farmerObj.RakbaOfPaddy;
            txtMaizeRakba.Text = farmerObj.MaizeRakba;
            txtOtherRakba.Text = farmerObj.OtherRakba;
            txtParatRakba.Text = farmerObj.ParatRakba;
            txtPrevTotalRakba.Text = farmerObj.PrevYearTotalRakba;
            txtPrevRakbaofPaddy.Text = farmerObj.PrevYearRakbaofPaddy;
            txtPrevYearAdhiya.Text = farmerObj.PrevYearAdhiyaRakba;
            // The stored holdings are also kept as numbers, separate from the editable text boxes,
            // so later code can compare against what was saved.
            oldTotalRakba = Common.getNumber(farmerObj.TotalRakba);
            oldRakbaofPaddy = Common.getNumber(farmerObj.RakbaOfPaddy);
            oldAdhiyaRakba = Common.getNumber(farmerObj.AdhiyaRakba);
            txtOutStandingLoan.Text = farmerObj.LoanSociety;
            txtJilasahakariBankLoan.Text = farmerObj.LoanJilaSahakariBank;

            // Exactly one month button ends up checked. Any stored value other than the three
            // named months, empty included, selects November, which is also the month clearText
            // sets.
            rdoDec.Checked = farmerObj.PaddySellingMonth == "DECEMBER";
            rdoJan.Checked = farmerObj.PaddySellingMonth == "JANUARY";
            rdoFeb.Checked = farmerObj.PaddySellingMonth == "FEBRUARY";
            rdoNov.Checked = !(rdoDec.Checked || rdoJan.Checked || rdoFeb.Checked);

            // Kept so that cmdSave_Click can tell whether the bank was changed and apply its bank
            // change rule.
            oldbankName = farmerObj.BankName;
            cmbBankName.Text = farmerObj.BankName;
            cmbBranchName.SelectedValue = farmerObj.BranchName;
            txtAccountNo.Text = farmerObj.AccountNo;
            txtIFSCCode.Text = farmerObj.IFSCCode;
            txtLoanAccountNo.Text = farmerObj.LoanAccountNo;
            // Only an exact YES ticks the verified box.
            chkBankDetailsVerified.Checked = farmerObj.VerifyBankDetails == "YES";

            txtSocietyMembershipNo.Text = farmerObj.SocietyMemberShipNo;
            txtKCCNo.Text = farmerObj.KisanCreditCardNo;
            txtEPICNo.Text = farmerObj.EPICNo;
            txtPanCardNo.Text = farmerObj.PANCardNo;
            txtRSBYNo.Text = farmerObj.RSBYNo;
            txtDrivingLicenceNo.Text = farmerObj.DrivingLicenceNo;
            // Only the last four digits of an entered Aadhaar number are kept in plain text.
            txtAdharNo.Text = (farmerObj.Verification == "YES" || farmerObj.Verification == "NO") ? "XXXX-XXXX-" + farmerObj.AadharNo : farmerObj.AadharNo;
            txtAadharName.Text = farmerObj.AadharName;

            // YES selects land taken and YESG land given; any other value falls back to No.
            rdoAdhiyaYes.Checked = farmerObj.AdhiyaRakbaLand == "YES";
            rdoAdhiyaGiven.Checked = farmerObj.AdhiyaRakbaLand == "YESG";
            rdoAdhiyaNo.Checked = !(rdoAdhiyaYes.Checked || rdoAdhiyaGiven.Checked);
            txtAdhiyaOwnerName.Text = farmerObj.AdhiyaRakbaOwnerName;
            txtAdhiyaVillage.Text = farmerObj.AdhiyaRakbaOwnerVillage;
            txtAdhiyaAddress.Text = farmerObj.AdhiyaRakbaOwnerAddress;
            txtAdhiyaCreditBookNo.Text = farmerObj.AdhiyaRakbaCreditBookNo;

            // Both grids are cleared before filling, so loading another farmer does not append to
            // the previous rows. The first cell is a 1-based serial taken from the current row
            // count.
            dataGridCreditBookNo.Rows.Clear();
            DataSet ds = frmCreditBookObj.selectAll(" where FarmerCode='" + sqlText(farmerCode) + "'");
            // A TypeofCreditBook of '1' shows the paddy label and any other value the maize label.
            // Column 4 receives the area that cmdSave_Click sums for paddy rows.
            foreach (DataRow dr in ds.Tables[0].Rows)
                dataGridCreditBookNo.Rows.Add(dataGridCreditBookNo.Rows.Count + 1, dr["TypeofCreditBook"].ToString() == "1" ? "धान" : "मक्का", dr["CreditBookNo"].ToString(),
                    dr["VLocationCode"].ToString(), dr["RakbaOfPaddy"].ToString(), "", dr["Locked"].ToString());
            datagirdAdhyia.Rows.Clear();
            ds = frmAdhyiaDetails.selectAny("Select * from FarmerAdhyiaDetails where FarmerCode='" + sqlText(farmerCode) + "'");
            // A Transferred value of '1' likewise picks the paddy label; anything else shows
            // maize.
            foreach (DataRow dr in ds.Tables[0].Rows)
                datagirdAdhyia.Rows.Add(datagirdAdhyia.Rows.Count + 1, dr["AdhiyaFarmercode"].ToString(), dr["AdhiyaRakba"].ToString(),
                    dr["Transferred"].ToString() == "1" ? "धान" : "मक्का", dr["Type"].ToString());
            return true;
        }

        /// <summary>
        /// The buttons stay off from load until a village is chosen; then a new farmer may be
        /// registered (while registration is open) and the village's farmers updated.
        /// </summary>
        private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmdNew.Enabled = newFarmerPanjiyan;
            cmdUpdate.Enabled = true;
            // The name list is reloaded only while it is visible, which cmdUpdate_Click arranges,
            // so the list follows the chosen village.
            if (lstFarmerNames.Visible)
                loadFarmerNamesOnListBox();
        }

        private bool validateAdhiyaRakba()
        {
            // Land taken or given in sharecropping needs at least one row in the sharecropping grid.
            if ((rdoAdhiyaYes.Checked || rdoAdhiyaGiven.Checked) && datagirdAdhyia.Rows.Count == 0)
            {
                MessageBox.Show("कृषक कोड नं.एवं रेगहा/अधिया में ली गई भूमि का रकबा की प्रविष्टि करें|");
                txtAdhiyaOwnerCode.Focus();
                return false;
            }
            return true;
        }
    }
}

/*
 * Checks and fills the farmer part of the token-wise paddy receipt form.
 * comparePaddySellingWithRakba caps a sale at paddy area times an average yield and leaves the cap
 * in allowedPaddyQty. checkStockOfGunnyBags weighs the bags needed against stock, and
 * checkCreditBookNoEntered lists credit books in lblCreditBookNo. fillFarmerCreditBookVillageNames
 * binds the farmer's villages to cmbFarmerVillage, which clearFarmerDetails unbinds while
 * resetting every farmer field. The methods share the form's farmerObj, iniSocObj, recptObj and
 * cCommon.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddyTokenWiseBackup
    {
        /// <summary>
        /// Loads farmerCode into the shared farmerObj as a side effect, but the limit comes from
        /// txtTotalRakbaofPaddy, not from that record. A zero average setting falls back to
        /// CommonTasks.minAvgPaddyPerHectare. Example: area 1.5 at 20 per hectare gives 30.00; 30
        /// passes, 30.01 returns false. allowedPaddyQty is written on every call, pass or fail.
        /// </summary>
        public bool comparePaddySellingWithRakba(string farmerCode, double paddyQty)
        {
            bool retval = true;
            farmerObj.FarmerCode = farmerCode;
            farmerObj.select();
            double rak = DataAccess.Common.getNumber(farmerObj.RakbaOfPaddy);
            double adhy = DataAccess.Common.getNumber(farmerObj.AdhiyaRakba);
            double rakba = DataAccess.Common.getNumber(txtTotalRakbaofPaddy.Text);
            double paddy_per_hectare = DataAccess.Common.getNumber(iniSocObj.avgPaddyPerHectare) == 0 ? CommonTasks.minAvgPaddyPerHectare : DataAccess.Common.getNumber(iniSocObj.avgPaddyPerHectare);
            double rl = System.Math.Round(rakba * paddy_per_hectare, 2);
            allowedPaddyQty = rl;
            if (paddyQty > rl)
                retval = false;
            return retval;
        }
        /// <summary>
        /// Reads the STOCK row for Commodity_ID "04" and fails only when CurrentStock is below the
        /// requested count. Equal stock passes: 100 in stock allows 100 bags and refuses 101.
        /// </summary>
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool retVal = true;
            
            Data.STOCK sObj = new Data.STOCK(cCommon);
            sObj.Commodity_ID = "04";
            sObj.select();
            
            if (System.Convert.ToDecimal(sObj.CurrentStock) < totalNumOfBags)
                retVal = false;
            
            return retVal;
        }
        /// <summary>
        /// Numeric boxes go back to "0.00" or "0" rather than empty, and the village combo loses
        /// the list bound by fillFarmerCreditBookVillageNames.
        /// </summary>
        void clearFarmerDetails()
        {
            txtFarmerCode.Text = "";
            txtFatherHusbandName.Text = "";
            txtTotalRakba.Text = "";
            txtRakbaOfPaddy.Text = "";
            txtAdhiyaRakba.Text = "";
            txtTotalRakbaofPaddy.Text = "";
            txtTotalPaddySold.Text = "0.00";
            txtPaddyMota.Text = "0.00";
            txtPaddyPatla.Text = "0.00";
            txtPaddySarna.Text = "0.00";
            txtBagsMota.Text = "0";
            txtBagsPatla.Text = "0";
            txtBagsSarna.Text = "0";
            txtAmountMota.Text = "0.00";
            txtAmountPatla.Text = "0.00";
            txtAmountSarna.Text = "0.00";
            txtAmountAgainstCredit.Text = "0.00";
            txtAmountAgainstJilaSahakariBankCredit.Text = "0.00";
            txtTotalAmount.Text = "0.00";
            txtOutstandingLoan.Text = "0.00";
            txtNetPayment.Text = "0.00";
            txtNewBags.Text = "0";
            txtOldBags.Text = "0";
            txtFarmerMobNo.Text = "";
            lblCreditBookNo.Text = "";
            cmbFarmerVillage.DataSource = null;
            txtCreditBookRakba.Text = "";
            txtCreditBookWisePaddySold.Text = "";
            txtTokenPaddyM.Text = "0.00";
            txtTokenPaddyP.Text = "0.00";
            txtTokenPaddyS.Text = "0.00";
            pictureBox1.Image = null;
        }
        /// <summary>
        /// Returns true only when the farmer's record has a non-blank CreditBookNo; it then lists
        /// every credit book row for the farmer. Each number is trimmed and followed by " ,", and
        /// the final character is cut. So books A1 and B2 show as "A1 ,B2 ".
        /// </summary>
        public bool checkCreditBookNoEntered(string farmerCode)
        {
            string text = "";
            bool creditBookFound = false;
            Data.FarmerCreditBookNo objFarmerCrBookNo = new Data.FarmerCreditBookNo(cCommon);
            objFarmerCrBookNo.FarmerCode = farmerCode;
            objFarmerCrBookNo.selectFarmer();
            if (objFarmerCrBookNo.found)
            {
                if (objFarmerCrBookNo.CreditBookNo.Trim() != "")
                {
                    // Single quotes in the farmer code are doubled so the value stays inside the
                    // SQL literal.
                    string sql1 = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + farmerCode.Trim().Replace("'", "''") + "'";
                    DataSet ds1 = objFarmerCrBookNo.selectAny(sql1);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                        {
                            DataRow dr1 = ds1.Tables[0].Rows[k];
                            text = text + dr1["CreditBookNo"].ToString().Trim() + " ,";
                        }
                    }

                    lblCreditBookNo.Text = text.Substring(0, text.Length - 1);
                    creditBookFound = true;
                }
            }
            return creditBookFound;
        }
        public bool databaseFileExists()
        {
            // The file sought is the purchase centre code plus ".xml", in the running executable's
            // folder.
            string dbFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";
            if (File.Exists(dbFile))
                return true;
            else
                return false;
        }
        public void fillFarmerCreditBookVillageNames()
        {


            // The UNION joins two grouped queries on the farmer's credit books: villages whose
            // vlocation is longer than 13 characters, and villages with this purchase centre's
            // pc_id. Rows found by both appear once, each summing RakbaOfPaddy per village.
            string sqry = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name "
            + " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation"
            + " WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name "
            + " union SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name "
            + " FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation"
            + " WHERE (((FarmerCreditBookNo.FarmerCode)='" + txtFarmerCode.Text.Replace("'", "''") + "')) and pc_id='" + iniSocObj.pur_centercode + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            System.Data.DataSet ds = recptObj.selectAny(sqry);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";

            // A placeholder row with value "-1" goes in at index 0 before binding, so the list
            // opens on it and the real villages follow.
            System.Data.DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(row, 0);
            row["VLocationCode"] = "-1";
            row["village_name"] = "--चुनिये--";

            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = ds.Tables[0];
        }
    }
}

/*
 * Helpers for the paddy receipt form: they reset the farmer fields, look up a farmer's credit book
 * numbers and villages through SQL, check gunny bag stock per bag type, and validate the weighing
 * slip number. Every stock check goes through checkStockOfBags, which reads one STOCK row per
 * commodity code and compares its current stock with the requested count. The lookups write
 * straight into form controls such as lblCreditBookNo and cmbFarmerVillage rather than returning
 * data.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
    public partial class NewReceiptOfPaddy
    {
        /// <summary>
        /// Resets every farmer, quantity and amount field to blank or a zero string, unbinds the
        /// village list and clears the photo. The numeric fields get "0" or "0.00" rather than
        /// blank, so they can still be parsed afterwards.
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
        /// Returns true only when the farmer record exists and its credit book number is not blank.
        /// In that case every credit book row for the farmer is listed in lblCreditBookNo.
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
                    // The farmer code is trimmed and passed through escapeSqlLiteral before it is
                    // placed inside the quoted literal.
                    string sql1 = "SELECT FarmerCreditBookNo.CreditBookNo FROM FarmerCreditBookNo where FarmerCreditBookNo.FarmerCode ='" + escapeSqlLiteral(farmerCode.Trim()) + "'";
                    DataSet ds1 = objFarmerCrBookNo.selectAny(sql1);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                        {
                            DataRow dr1 = ds1.Tables[0].Rows[k];
                            // Numbers are joined with " ," and the final character is then
                            // dropped. Rows A1 and B2 give "A1 ,B2 ,", which is shown as "A1 ,B2 "
                            // with a trailing space.
                            text = text + dr1["CreditBookNo"].ToString().Trim() + " ,";
                        }
                    }

                    lblCreditBookNo.Text = text.Substring(0, text.Length - 1);
                    creditBookFound = true;
                }
            }
            return creditBookFound;
        }
        public Boolean databaseFileExists()
        {
            // The expected file is named after the purchase centre code with .xml added, in the
            // executable's folder.
            string path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + iniSocObj.pur_centercode + ".xml";
            if (System.IO.File.Exists(path))
                return true;
            else
                return false;
        }
        public void fillFarmerCreditBookVillageNames()
        {
            // The UNION combines villages whose vlocation is longer than 13 characters with
            // villages linked to this centre's pc_id, summing RakbaOfPaddy per village. A row that
            // appears identically in both halves is listed once.
            string sql = " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name  FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='"
                       + escapeSqlLiteral(txtFarmerCode.Text) + "')) and len(vlocation) > 13 GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name " +
                       " union" +
                       " SELECT FarmerCreditBookNo.VLocationCode, Sum(FarmerCreditBookNo.RakbaOfPaddy) AS RakbaOfPaddy, VillageProductionStatus.village_name FROM FarmerCreditBookNo INNER JOIN VillageProductionStatus ON FarmerCreditBookNo.VLocationCode = VillageProductionStatus.vlocation WHERE (((FarmerCreditBookNo.FarmerCode)='"
                       + escapeSqlLiteral(txtFarmerCode.Text) + "')) and pc_id='" + iniSocObj.pur_centercode + "' GROUP BY FarmerCreditBookNo.VLocationCode, VillageProductionStatus.village_name";
            DataSet ds = socDetailObj.selectAny(sql);
            cmbFarmerVillage.DisplayMember = "village_name";
            cmbFarmerVillage.ValueMember = "VLocationCode";
            // A placeholder row with the value "-1" is inserted at index 0 before binding, so the
            // list opens on the placeholder and real villages start at index 1.
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.InsertAt(dr, 0);
            dr["VLocationCode"] = "-1";
            dr["village_name"] = "--चुनिये--";
            cmbFarmerVillage.Text = "--चुनिये--";
            cmbFarmerVillage.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Each wrapper checks the stock of one bag type by passing its CommonTasks.GunnyBagsType
        /// value to checkStockOfBags.
        /// </summary>
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            return checkStockOfBags(CommonTasks.GunnyBagsType.JuteOld, totalNumOfBags);
        }
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            return checkStockOfBags(CommonTasks.GunnyBagsType.Jute1415, totalNumOfBags);
        }
        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            return checkStockOfBags(CommonTasks.GunnyBagsType.Jute1516, totalNumOfBags);
        }
        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            return checkStockOfBags(CommonTasks.GunnyBagsType.Jute1617, totalNumOfBags);
        }
        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            return checkStockOfBags(CommonTasks.GunnyBagsType.MillerOldJute, totalNumOfBags);
        }
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            return checkStockOfBags(CommonTasks.GunnyBagsType.PDS, totalNumOfBags);
        }
        /// <summary>
        /// As checkStockOfGunnyBags, for the stock line of the given bag type.
        /// </summary>
        private bool checkStockOfBags(CommonTasks.GunnyBagsType bagsType, decimal totalNumOfBags)
        {
            Data.STOCK sObj = new Data.STOCK(cCommon);
            // The enum value becomes a two-digit commodity code, so 7 becomes "07". A current
            // stock equal to the requested count passes.
            sObj.Commodity_ID = ((int)bagsType).ToString("00");
            sObj.select();
            return System.Convert.ToDecimal(sObj.CurrentStock) >= totalNumOfBags;
        }
        /// <summary>
        /// A blank or spaces-only number fails and sets taulPatrakMesg. A valid number returns true
        /// and leaves any earlier message in place.
        /// </summary>
        bool validateTaulPatrakNo(string taulPatrakNo)
        {
            bool OK = true;
            if (taulPatrakNo.Trim() == "")
            {
                taulPatrakMesg = " कृपया तौल पत्रक क्रमांक डालें । ";
                OK = false;
            }
            return OK;
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        private void txtJUTEOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEOLDBags.Text == "")
                txtJUTEOLDBags.Text = "0";
        }
        private void txtPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtPDSBags.Text == "")
                txtPDSBags.Text = "0";
        }

        public bool checkStockOfHDPEBags(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsHDPEUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfHDPEBagsMaize(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsHDPEUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }

        public bool checkStockOfJUTEBags(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfJUTEBags1213(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1213_USED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfJUTEBags1314(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1314_USED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfJUTEBags1415(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1415_USED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }

        public bool checkStockOfHDPENEW(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentNewUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfHDPEOLD(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPECurrentOLDUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }

        public bool checkStockOfJUTEBags1516(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1516_USED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        //JUTELAST2YR
        public bool checkStockOfJUTEBagsPrevLast2Yr(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST2YRUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfJUTEBagsPrevLast3yr(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["JUTELAST3YRUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }

        public bool checkStockOfHDPELast2yr(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPELAST2YRUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfHDPEOLDLast2yr(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["HDPEUSEDLAST2YRUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }

        public bool checkStockOfJUTEBags1617(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["Year_1617_USED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }

        public bool checkStockOfJUTEBagsMill(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MillerBags_USED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfJUTEOLDBags(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfPDSBags(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsPDSUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfPDSBagsMaize(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["MaizeBagsPDSUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkStockOfGunnyBags(decimal totalNumOfBags)
        {
            bool isStokMatch = true;
            Data.STOCK st = new Data.STOCK(cCommon);
            if (Convert.ToDecimal(dtStockAvbl.Rows[0]["GunnyBagsTotalUSED"].ToString()) < totalNumOfBags)
                isStokMatch = false;
            return isStokMatch;
        }
        public bool checkParcheeComplete()
        {
            bool isParcheeComp = true;
            string FilterExpression = "SELECT count(Parchee.ParcheeNo) as totParchee FROM Parchee where Parchee.opration<>'Deleted' and Parchee.Locked<>'1'";
            DataSet DS = parcheeObj.selectAny(FilterExpression);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];
                if (dr["totParchee"].ToString().Trim() != "0")
                {
                    isParcheeComp = false;
                }
            }
            return isParcheeComp;
        }
        public bool checkSeepageBagsEntry()
        {
            bool isSeepageBagsExist = false;
            if (dtGunny.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
            {
                if (Convert.ToInt32(dtGunny.Rows[0]["totBags"].ToString().Trim()) > 0)
                {

                    isSeepageBagsExist = true;
                }
            }
            return isSeepageBagsExist;
        }

        private void txtJute1213_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1314_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1415_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1516_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJute1617_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }
        private void txtJuteMillBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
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
        private void txtJuteMillBags_Leave(object sender, EventArgs e)
        {
            if (txtJuteMillBags.Text == "")
                txtJuteMillBags.Text = "0";
        }

        private static string QuoteSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public int chkMillerBagsStatus(string mill_id)
        {
            int bagRecv = 0;
            int bagIssued = 0;
            int balnceBagsRemain = 0;
            string sql = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName, sum(GunnyBagsReceipt.BagNew) as RecvBags  FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID  WHERE (((GunnyBagsReceipt.opration)<>'Deleted') AND ((GunnyBagsReceipt.BagsType)='MILLERBAGS'))  group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name)  AS sub1 LEFT JOIN (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.MillerOnceUsed) as IssuedBags  FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID  where  IssueToMiller.opration<>'Deleted' group by Miller_Representative.Mill_ID)  AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID where sub1.frmWhereToRecv='" + QuoteSqlValue(mill_id) + "' ";
            DataSet DS = millObj.selectAny(sql);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];
                bagRecv = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["RecvBags"].ToString().Trim()));
                bagIssued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["IssuedBags"].ToString().Trim()));
            }
            balnceBagsRemain = bagRecv - bagIssued;
            return balnceBagsRemain;
        }
        public int chkMillerBagsStatus1617(string mill_id)
        {
            int bagRecv = 0;
            int bagIssued = 0;
            int balnceBagsRemain = 0;
            string sql = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName, sum(GunnyBagsReceipt.BagNew) as RecvBags  FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID  WHERE (((GunnyBagsReceipt.opration)<>'Deleted') AND ((GunnyBagsReceipt.BagsType)='JUTEBAGSOLD'))  group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name)  AS sub1 LEFT JOIN (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.JuteBagsOld) as IssuedBags  FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID  where  IssueToMiller.opration<>'Deleted' group by Miller_Representative.Mill_ID)  AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID where sub1.frmWhereToRecv='" + QuoteSqlValue(mill_id) + "' ";
            DataSet DS = millObj.selectAny(sql);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];
                bagRecv = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["RecvBags"].ToString().Trim()));
                bagIssued = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["IssuedBags"].ToString().Trim()));
            }
            balnceBagsRemain = bagRecv - bagIssued;
            return balnceBagsRemain;
        }
        public bool chk1718BagsStockAvailable(int bags)
        {
            bool isBagsSockAvailable = false;
            int JUTE1718 = 0;

            JUTE1718 = Convert.ToInt32(dtBagsStockAvbl.Rows[0]["JUTE1718"].ToString());

            if (JUTE1718 >= bags)
            {
                isBagsSockAvailable = true;
            }
            return isBagsSockAvailable;
        }

        public bool chkMillerBagsRecv(string MillId)
        {
            bool isMillerBagsExist = false;
            string FilterExpression = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where GunnyBagsReceipt.frmWhereToRecv='" + QuoteSqlValue(MillId) + "' and GunnyBagsReceipt.opration<>'Deleted' and GunnyBagsReceipt.BagsType='MILLERBAGS'";
            DataSet DS = millObj.selectAny(FilterExpression);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["totBags"].ToString().Trim())) > 0)
                {
                    isMillerBagsExist = true;
                }
            }
            return isMillerBagsExist;
        }
        public bool chkMillerBagsRecv1617(string MillId)
        {
            bool isMillerBagsExist = false;
            string FilterExpression = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where GunnyBagsReceipt.frmWhereToRecv='" + QuoteSqlValue(MillId) + "' and GunnyBagsReceipt.opration<>'Deleted' and GunnyBagsReceipt.BagsType='JUTEBAGSOLD'";
            DataSet DS = millObj.selectAny(FilterExpression);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr["totBags"].ToString().Trim())) > 0)
                {
                    isMillerBagsExist = true;
                }
            }
            return isMillerBagsExist;
        }
        public string chkMillerSpecialDO(string donumber)
        {
            string PaddyMotaw = string.Empty;
            string FilterExpression = "SELECT PaddyMotaW FROM PrevYearReceiptOfPaddy where FarmerCode='" + QuoteSqlValue(donumber) + "'";
            DataSet DS = millObj.selectAny(FilterExpression);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];

                PaddyMotaw = CommonTasks.replaceIfEmptyStringWithZero(dr["PaddyMotaW"].ToString().Trim());

            }
            return PaddyMotaw;
        }
        public bool chkMillerBardanaRecvSpecialDO(string donumber)
        {
            bool isOK = false;
            string FilterExpression = "SELECT DMNumber,opration FROM GunnyBagsReceipt where DMNumber='" + QuoteSqlValue(donumber) + "' and BagsType in('MILLERBAGS','JUTEBAGSOLD')";
            DataSet DS = millObj.selectAny(FilterExpression);
            if (DS != null && DS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = DS.Tables[0].Rows[0];
                if (dr["opration"].ToString().Trim().Equals("INSERT") || dr["opration"].ToString().Trim().Equals("Deleted"))
                {
                    isOK = false;
                }
                else if (dr["opration"].ToString().Trim().Equals("Save") || dr["opration"].ToString().Trim().Equals("Update"))
                {
                    isOK = true;
                }
            }
            return isOK;
        }

        private void txtTransporterName_KeyPress(object sender, KeyPressEventArgs e)
        {

            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyChar(e);
        }

        private void txtTruckOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void txtTruck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyChar(e);
        }

        private void txtTruck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTruck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyChar(e);
        }

        private void txtTruck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtTruck1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
                return;
            }
            else
                if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                    txtTruck1.Focus();
                    return;
                }
                else
                {
                    txtTruck1.Text = txtTruck1.Text.ToUpper();
                }


        }

        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
                return;
            }
            else
                if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                    txtTruck2.Focus();
                    return;
                }


        }

        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
                return;
            }
            else
                if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                    txtTruck3.Focus();
                    return;
                }
                else
                {
                    txtTruck3.Text = txtTruck3.Text.ToUpper();
                }

        }

        private void txtTruck4_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
                return;
            }
            else
                if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
                {
                    MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                    txtTruck4.Focus();
                    return;
                }

        }

        private void txtDOSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }


        private void getActiveTokenNumbers(string tokeno)
        {
            DataSet DSGP = new DataSet();
            if (string.IsNullOrEmpty(tokeno))
            {
                cmbReceiptNo.DataSource = null;
                DSGP.Merge(dtGatePass);
            }
            else
            {
                DataView dv = dtGatePass.DefaultView;
                dv.RowFilter = "TempGatePassID<>'" + QuoteSqlValue(tokeno) + "'";
                dtGatePass = dv.ToTable();
                DSGP.Merge(dtGatePass);
            }
            cmbReceiptNo.DisplayMember = "GatePassID";
            cmbReceiptNo.ValueMember = "TempGatePassID";

            DataRow dr = DSGP.Tables[0].NewRow();
            DSGP.Tables[0].Rows.InsertAt(dr, 0);
            cmbReceiptNo.DataSource = DSGP.Tables[0];
            dr["TempGatePassID"] = "-1";
            dr["GatePassID"] = "--चुनिये--";
        }
    }
}

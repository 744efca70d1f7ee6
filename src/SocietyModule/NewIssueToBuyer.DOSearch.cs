/*
 * Backs the delivery-order issue form with bag-count queries, input checks and the delivery-order
 * search. The query helpers build SQL text for millObj.selectAny and read bag totals or status
 * values from the first row returned. btnDOSearch_Click runs a chain of socService checks:
 * internet, server date, delivery-order status, earlier unfinished orders, the PC lock state,
 * stock and the society bag list. Each check can stop the search with a message, and only when all
 * pass does it lock the search box and fill the form. The grid handlers then keep each typed issue
 * count (column 1) at or below the row's limit (column 3).
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SocietyModule.Properties;


namespace SocietyModule
{
    public partial class NewIssueToBuyer : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside the single-quoted SQL literals
        /// built below, and turns null into an empty string. For example, A'1 becomes A''1.
        /// </summary>
        private static string sqlSafe(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        //for finding Miller BagsCount for 1617
        public int chkMillerBagsStatus1617(String mill_id)
        {
            // All three counts start at zero, so when the query returns no row the method returns
            // 0 - 0 = 0.
            int millerFinalbgs = 0, recvBags = 0, issuedBags = 0;

            // sub1 sums BagNew over non-deleted JUTEBAGSOLD receipts for each mill, joined to Mill
            // for the display name. sub2 sums JuteBagsOld over non-deleted issues to miller
            // representatives, grouped by the representative's Mill_ID. The LEFT JOIN keeps a mill
            // that has receipts but no issues, with IssuedBags null. The outer WHERE keeps only
            // mill_id.
            string selQry = "SELECT sub1.frmWhereToRecv as MillID, sub1.MillName, sub1.RecvBags, sub2.IssuedBags" +
                                   " FROM (SELECT GunnyBagsReceipt.frmWhereToRecv ,GunnyBagsReceipt.frmWhereToRecv + ' ( ' + Mill.Mill_Name + ' ) ' as MillName, sum(GunnyBagsReceipt.BagNew) as RecvBags  FROM GunnyBagsReceipt INNER JOIN Mill ON GunnyBagsReceipt.frmWhereToRecv = Mill.Mill_ID " +
                                   " WHERE (((GunnyBagsReceipt.opration)<>'Deleted') AND ((GunnyBagsReceipt.BagsType)='JUTEBAGSOLD')) " +
                                   " group by  GunnyBagsReceipt.frmWhereToRecv,Mill.Mill_Name) " +
                                   " AS sub1 LEFT JOIN (SELECT Miller_Representative.Mill_ID,sum(IssueToMiller.JuteBagsOld) as IssuedBags " +
                                   " FROM IssueToMiller INNER JOIN Miller_Representative ON IssueToMiller.MillerRepresentative_Id = Miller_Representative.MR_ID " +
                                   " where " +
                                   " IssueToMiller.opration<>'Deleted' group by Miller_Representative.Mill_ID) " +
                                   " AS sub2 ON sub1.frmWhereToRecv = sub2.Mill_ID where sub1.frmWhereToRecv='" + sqlSafe(mill_id) + "' ";

            DataSet myDS = millObj.selectAny(selQry);

            // Only the first row is read; the mill filter leaves at most one row per mill.
            if (myDS != null && myDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = myDS.Tables[0].Rows[0];

                // A null column reads back as an empty string through ToString, and that string
                // passes through replaceIfEmptyStringWithZero before Convert.ToInt32. This covers
                // a mill with no issues from the LEFT JOIN.
                recvBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr1["RecvBags"].ToString().Trim()));
                issuedBags = Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr1["IssuedBags"].ToString().Trim()));

            }

            // Balance is received minus issued. For example, 500 received and 320 issued gives
            // 180. The result is negative if more was issued than received.
            millerFinalbgs = recvBags - issuedBags;
            return millerFinalbgs;
        }

        //for finding Stock Avbl for 1718

        public bool chk1718BagsStockAvailable(int bags)
        {
            // The result stays false unless the 1718 stock covers the requested count.
            bool availability = false;
            string searchSelectionPaddy = string.Empty;
            string searchSelectionPaddyEng = string.Empty;
            string searchSelectionRice = string.Empty;
            int ricealloted = 0;
            int ricelifted = 0;
            int ricebalance = 0;
            int bags1718 = 0;

            // Reads JUTE1718 from the first row of dtBagsStockAvbl, so the table must already hold
            // a row or Rows[0] throws. Convert.ToInt32 throws on text that is not a whole number.
            bags1718 = Convert.ToInt32(dtBagsStockAvbl.Rows[0]["JUTE1718"].ToString());

            // Equal values pass: stock 100 and bags 100 give true, while stock 99 gives false.
            if (bags1718 >= bags)
            {
                availability = true;
            }


            return availability;
        }

        //for finding Miller BagsReceived or not 

        public bool chkMillerBagsRecv(string MillId)
        {
            bool availability = false;

            // A SUM with no GROUP BY returns one row even when nothing matches, with a null total.
            // The empty-string path below then reads that as 0, so the result is false.
            string selQry = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where " +
                             "GunnyBagsReceipt.frmWhereToRecv='" + sqlSafe(MillId) + "' and GunnyBagsReceipt.opration<>'Deleted' and GunnyBagsReceipt.BagsType='MILLERBAGS'";

            DataSet myDS = millObj.selectAny(selQry);

            if (myDS != null && myDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = myDS.Tables[0].Rows[0];

                // Only a positive total of non-deleted MILLERBAGS receipts counts as received; a
                // total of 0 or less returns false.
                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr1["totBags"].ToString().Trim())) > 0)
                {
                    availability = true;
                }
            }

            return availability;
        }


        //for finding Miller BagsReceived or not for chk1617
        public bool chkMillerBagsRecv1617(string MillId)
        {
            bool availability = false;

            // Same test as chkMillerBagsRecv, but it counts JUTEBAGSOLD receipts, the bag type
            // that chkMillerBagsStatus1617 totals.
            string selQry = "SELECT sum(GunnyBagsReceipt.BagNew) as totBags FROM GunnyBagsReceipt where " +
                             "GunnyBagsReceipt.frmWhereToRecv='" + sqlSafe(MillId) + "' and GunnyBagsReceipt.opration<>'Deleted' and GunnyBagsReceipt.BagsType='JUTEBAGSOLD'";

            DataSet myDS = millObj.selectAny(selQry);

            if (myDS != null && myDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = myDS.Tables[0].Rows[0];

                if (Convert.ToInt32(CommonTasks.replaceIfEmptyStringWithZero(dr1["totBags"].ToString().Trim())) > 0)
                {
                    availability = true;
                }
            }

            return availability;
        }




        //for finding Miller Special D.O Number
        public string chkMillerSpecialDO(string donumber)
        {
            // If no row is found this stays an empty string. A found row's value is passed through
            // replaceIfEmptyStringWithZero instead, so callers can tell the two cases apart.
            string MotaRiceW = string.Empty;
            // The DO number is matched against the FarmerCode column of PrevYearReceiptOfPaddy,
            // and PaddyMotaW of the first match is returned as text.
            string selQry = "SELECT PaddyMotaW FROM PrevYearReceiptOfPaddy where FarmerCode='"+sqlSafe(donumber)+"'";

            DataSet myDS = millObj.selectAny(selQry);

            if (myDS != null && myDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = myDS.Tables[0].Rows[0];

                MotaRiceW = CommonTasks.replaceIfEmptyStringWithZero(dr1["PaddyMotaW"].ToString().Trim());
            }

            return MotaRiceW;
        }

        public bool chkMillerBardanaRecvSpecialDO(string donumber)
        {
            bool availability = false;

            // Reads receipts of either bag type that carry this DM number. Only the first row
            // returned decides the result, and there is no ORDER BY to fix which row that is.
            string selQry = "SELECT DMNumber,opration FROM GunnyBagsReceipt where DMNumber='" + sqlSafe(donumber) + "' and BagsType in('MILLERBAGS','JUTEBAGSOLD')";

            DataSet myDS = millObj.selectAny(selQry);

            if (myDS != null && myDS.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = myDS.Tables[0].Rows[0];

                // Case-sensitive match on the trimmed opration value: INSERT or Deleted give
                // false, Save or Update give true. Any other value, or no row at all, also leaves
                // the result false.
                if (dr1["opration"].ToString().Trim().Equals("INSERT") || dr1["opration"].ToString().Trim().Equals("Deleted"))
                {
                    availability = false;
                }
                else if (dr1["opration"].ToString().Trim().Equals("Save") || dr1["opration"].ToString().Trim().Equals("Update"))
                {
                    availability = true;
                }
            }

            return availability;
        }


        # region validationkeypress
        /// <summary>
        /// Key filters for the transport fields follow this pattern: driver name and truck parts 1
        /// and 3 use OnlyChar, truck parts 2 and 4 use OnlyNumcheck, and the remaining fields use
        /// OnlyCharAndNumcheck.
        /// </summary>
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
        # endregion


        # region validationLeave

        private void txtTruck1_Leave(object sender, EventArgs e)
        {

            // Truck part 1 must hold at least two characters after trimming. On failure it shows a
            // message and calls Focus to send the cursor back to the box.
            if (String.IsNullOrEmpty(txtTruck1.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else if (Convert.ToInt16(txtTruck1.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |", "सोसायटी सॉफ्टवेयर");
                txtTruck1.Focus();
            }
            else
            {
                // Uppercasing happens only after the length check passes; the txtTruck2 and
                // txtTruck4 handlers have no uppercase step.
                txtTruck1.Text = txtTruck1.Text.ToUpper();
            }
        }

        private void txtTruck2_Leave(object sender, EventArgs e)
        {
            // Part 2 uses the same trimmed two-character minimum as part 1 and leaves the text as
            // typed.
            if (String.IsNullOrEmpty(txtTruck2.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
            else if (Convert.ToInt16(txtTruck2.Text.Trim().Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||", "सोसायटी सॉफ्टवेयर");
                txtTruck2.Focus();
            }
        }

        private void txtTruck3_Leave(object sender, EventArgs e)
        {
            // Unlike the other three parts, this check does not trim, so surrounding spaces count
            // toward the two-character minimum.
            if (String.IsNullOrEmpty(txtTruck3.Text))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else if (Convert.ToInt16(txtTruck3.Text.Length) < 2)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे |||", "सोसायटी सॉफ्टवेयर");
                txtTruck3.Focus();
            }
            else
            {
                // Uppercased only when valid, as with part 1.
                txtTruck3.Text = txtTruck3.Text.ToUpper();
            }
        }

        private void txtTruck4_Leave(object sender, EventArgs e)
        {

            if (String.IsNullOrEmpty(txtTruck4.Text.Trim()))
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
            else if (Convert.ToInt16(txtTruck4.Text.Trim().Length) < 4)
            {
                MessageBox.Show("जारी किए जा रहे ट्रक क्रमांक जांचे ||||", "सोसायटी सॉफ्टवेयर");
                txtTruck4.Focus();
            }
        }
        # endregion

        private void txtDOSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uppercases the typed character before the filter sees it, so the DO number is always
            // entered in capitals.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            Data.NumChkClass.OnlyCharAndNumcheck(e);
        }

        private void btnDOSearch_Click(object sender, EventArgs e)
        {
            // Nothing below runs without an internet connection; otherwise chkCommon shows its
            // connectivity message.
            if (chkCommon.fnChkInternetConn() == true)
            {
                // Clears every cached table first so no row from an earlier search can satisfy the
                // checks below.
                dt.Clear();
                dtDeliveryOrder.Clear();
                dtMill.Clear();
                dtMillerRepresentative.Clear();
                dtPCStatus.Clear();
                dtStockAvbl.Clear();
                dtMillerBardanaRecv.Clear();
                dtBagsStockAvbl.Clear();
                dtGetDateTime.Clear();
                dtPrevDO.Clear();
                dtAntarYuktKarwaihStatus.Clear();
                dtGunny.Clear();
                dtSocietyBags.Clear();

                try
                {
                    // If getDateTime throws, the cleared table stays empty and the Rows.Count test
                    // below shows the server-contact message.
                    dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
                }
                catch (Exception ex)
                { }
                if (dtGetDateTime.Rows.Count > 0)
                {
                    if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                    {
                        
                            // Compares the server's TodayDate with the local date; any difference
                            // stops the search with a message showing both dates as dd/MM/yyyy.
                            DateTime wsDate = DateTime.Today.Date;
                            string d1 = wsDate.ToString("dd/MM/yyyy");
                            string d3 = Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");
                            if (Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != Convert.ToDateTime(wsDate))
                            {
                                MessageBox.Show("आपके सिस्टम का दिनांक जो की " + d1 + " है , आज के दिनांक " + d3 + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर क्रेता को धान जारी करें |", " सोसायटी साफ्टवेयर");
                            }
                            else
                            {
                                //Get All details of the Selected Delivery Order
                                dtDeliveryOrder = socService.getSelecteBuyerdDeliveryOrderInsert(txtDOSearch.Text, GlobalValue.getPCID);

                                if (dtDeliveryOrder.Rows.Count > 0)
                                {
                                    // Only SUCCESS continues to the checks below; the other known
                                    // statuses are handled by the else-if chain further down.
                                    if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
                                    {
                                        //DO Pipelining
                                        try
                                        {

                                        // Asks whether an earlier delivery order for the same
                                        // buyer still has pending lifting. PREVDO returns early
                                        // with a message naming that DO_ID. Any exception here,
                                        // including Rows[0] on an empty result, is caught and the
                                        // search goes on.
                                        dtPrevDO = socService.ChkBuyerPrevDOCompletedStatus(txtDOSearch.Text, GlobalValue.getPCID);

                                        if (dtPrevDO.Rows[0]["FStatus"].ToString().Equals("PREVDO"))
                                        {
                                            MessageBox.Show("चयनित क्रेता का पूर्व में जारी डिलीवरी ऑर्डर : " + dtPrevDO.Rows[0]["DO_ID"].ToString() + " का उठाव शेष है | अतः पूर्व में जारी डिलीवरी ऑर्डर मे उठाव पूर्ण होने के बाद ही प्रविष्टि डिलीवरी ऑर्डर मे उठाव किया जा सकेगा | ");
                                            return;
                                        }

                                    }catch(Exception ex)
                                    {
                                    }
                                        //PC Lock Open Status
                                        try
                                        {
                                            // The PC lock state gates the rest. An empty result
                                            // shows the server-contact message, Version asks the
                                            // user to download and run the latest program, and
                                            // Finalize reports that the centre is already
                                            // finalized. Any other status continues.
                                            dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
                                        }
                                        catch (Exception ex)
                                        { }
                                        if (dtPCStatus.Rows.Count == 0)
                                        {
                                            MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                            txtDOSearch.Focus();
                                        }
                                        else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
                                        {
                                            MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ");
                                        }
                                        else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize")) // check whether society finalize status 
                                        {
                                            MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");

                                        }
                                        else
                                        {

                                            //GET THE STOCKAVAILABILITY

                                            try
                                            {
                                                // If either lookup throws, its table stays empty. An
                                                // empty dtStockAvbl then fails the gate below, while
                                                // dtGunny is not part of that gate.
                                                dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex)
                                            { }
                                            try
                                            {
                                                dtGunny = socService.getSeepageBagsEntryAlreadyEntered(GlobalValue.getPCID);
                                            }
                                            catch (Exception ex) { }

                                            try
                                            {
                                                // PaddyType 1 or 2 requests MOTA bags, 3 to 5
                                                // request PATLA, and 6 requests SARNA. Any other
                                                // value leaves dtSocietyBags empty, so the gate
                                                // below fails without a message. The grid handlers
                                                // use the same mapping for their wording.
                                                if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                                {
                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_Buyer("MOTA", GlobalValue.getPCID);
                                                }
                                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                                {
                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_Buyer("PATLA", GlobalValue.getPCID);
                                                }
                                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                                {
                                                    dtSocietyBags = socService.getSocietyBagsTypeUsed_PaddyVariety_Buyer("SARNA", GlobalValue.getPCID);
                                                }
                                            }
                                            catch (Exception ex) { }

                                            // All four conditions must hold. If stock is missing
                                            // or no society bags came back, the method ends with
                                            // no message and the form stays unlocked for another
                                            // search.
                                            if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows.Count > 0 && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtSocietyBags.Rows.Count > 0)
                                            {
                                                //clear all 
                                                clearWtAndBagsText();

                                                string searchSelection = string.Empty;

                                                // Resets the miller fields and locks the search box
                                                // and button, so the loaded delivery order cannot be
                                                // swapped while bags are being entered.
                                                cmbMillerRepName.DataSource = null;
                                                lblMillName.Text = "";
                                                txtMillerCode.Text = "";
                                                txtDOSearch.ReadOnly = true;
                                                btnDOSearch.Enabled = false;

                                                lblSpecialDO.Text = "";
                                                lblSpecialDO.Visible = false;


                                                // Runs after the reset above in this order: bag
                                                // header, then delivery order and miller details,
                                                // then society bags.
                                                getBagsHeader();
                                                fillDataOfDOnMiller();
                                                fillSocietyBags(); // fill data in society bags 

                                                MessageBox.Show("जानकारी प्राप्त हो गयी है । ", "सोसायटी सॉफ्टवेयर ");
                                            }
                                        }
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOGATEPASS"))
                                    {
                                        MessageBox.Show("गेट पास की प्रविष्टि चयनित डिलीवरी ऑर्डर का उपार्जन केंद्र द्वारा एंड्राइड गेट पास एप्प से जारी नहीं किया गया है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();

                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCOMPLETE"))
                                    {
                                        MessageBox.Show("प्रविष्टि क्रेता का डिलीवरी ऑर्डर में धान उठाव पूर्ण हो चुका है |", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();

                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("DOCANCEL"))
                                    {
                                        MessageBox.Show("प्रविष्टि क्रेता का डिलीवरी ऑर्डर पूर्व मे निरस्त किया जा चुका है। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
                                    {
                                        MessageBox.Show("प्रविष्टि क्रेता का डिलीवरी ऑर्डर न पुनः जांचे | ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else if (dtDeliveryOrder.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
                                    {
                                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                        txtDOSearch.Focus();
                                    }
                                    else
                                    {
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                                    txtDOSearch.Focus();
                                }
                            }

                        }
                    
                    else        // if connection not success
                    {
                        MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                        txtDOSearch.Focus();
                    }
                }

                else
                {
                    MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
                    txtDOSearch.Focus();
                }



            }
            else
            {
                chkCommon.MsgInternetConnectivity();

            }
        }

        private void linkRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the online report form as an MDI child of the currently active form and loads
            // the DOREPORT_BUYER report into it.
            WebFormOnlineReport myFrm = new WebFormOnlineReport();
            myFrm.MdiParent = Form.ActiveForm;
            myFrm.Show();
            myFrm.getReport("DOREPORT_BUYER");
        }

        private void txtDOSearch_TextChanged(object sender, EventArgs e)
        {

        }


        # region Entry

        private void dataGridViewNewBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            //for selecting value of the textbox 
            if (e.RowIndex == -1)
                return;
            // Convert.ToInt32 throws if txtNewBags is not numeric. When its value is 0 or less,
            // any edited row gets column 1 reset to "0".
            if (dataGridViewNewBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                // Only edits to column 1, the issue count, are checked. Column 3 holds that row's
                // limit and column 0 the bag type used in the message.
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dg = (DataGridView)sender;
                    if (dataGridViewNewBags.Equals(dg))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // A blank cell counts as 0 on both sides. For example, 120 against a
                            // limit of 100 triggers the message and a reset, while 100 against 100
                            // passes.
                            if ((Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                // Picks the paddy variety wording from PaddyType with the same
                                // 1–2, 3–5, 6 grouping used when the society bags were fetched.
                                // Other values reset the cell with no message.
                                if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }

                                // Writing "0" raises CellValueChanged again. On that pass 0 is not
                                // above a non-negative limit, so the reset does not loop.
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }
                            try
                            {
                                // A null cell makes ToString throw, and the catch also writes "0",
                                // so column 1 is never left blank or null after an edit.
                                if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }
                    }
                }
            }
            else
            {
                dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        private void dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes every editable column uses a text box editor; any other editor type
            // would throw here.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += dataGridViewTextBox_KeyPress;
            e.Control.KeyPress += dataGridViewTextBox_KeyPress;
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Issue counts in both grids accept only the keys that OnlyNumcheck lets through.
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void dataGridViewNewBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }

        private void dataGridViewNewBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dataGridViewoldBags_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            //for selecting value of the textbox 
            if (e.RowIndex == -1)
                return;
            // Same rules as the new-bags grid, and this grid also reads txtNewBags. A value of 0
            // or less resets column 1 of the edited old-bags row to "0".
            if (dataGridViewoldBags.Rows.Count > 0 && Convert.ToInt32(txtNewBags.Text) > 0)
            {
                if (sender is DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
                {
                    DataGridView dg = (DataGridView)sender;
                    if (dataGridViewoldBags.Equals(dg))
                    {
                        if (e.ColumnIndex == 1)
                        {
                            // Same comparison as the new-bags grid: a blank counts as 0, and
                            // column 1 may not exceed column 3. For example, 60 against a limit of
                            // 50 shows the message.
                            if ((Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value)) > (Convert.ToString(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) == "" ? 0 : Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value)))
                            {
                                if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("1") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("2"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या मोटा धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("3") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("4") || dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("5"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या पतला धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                                }
                                else if (dtDeliveryOrder.Rows[0]["PaddyType"].ToString().Equals("6"))
                                {
                                    MessageBox.Show(" जारी किए जा रहे  " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या सरना धान के खरीदी में उपयोग हुए " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदानों की संख्या से अधिक है । कृपया बारदानों की सही संख्या टाईप करें । ", "सोसायटी सॉफ्टवेयर");

                                }

                                // The reset fires CellValueChanged once more, and 0 passes on that
                                // pass.
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
                            }
                            try
                            {
                                // Turns a null or empty column 1 into "0" so later totals can
                                // parse every row.
                                if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
                                {
                                    dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
                            }
                        }

                    }
                }
            }
            else
            {
                dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
            }
        }

        private void dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Attaches the same digit filter as the new-bags grid, with the same text-box editor
            // assumption.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            tb.KeyPress += dataGridViewTextBox_KeyPress;
            e.Control.KeyPress += dataGridViewTextBox_KeyPress;
        }

        private void dataGridViewoldBags_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }

        private void dataGridViewoldBags_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
            #endregion

        private void label2_Click(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path; base.Dispose then runs for either path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}

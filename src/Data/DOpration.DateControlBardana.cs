/*
 * Rewrites the date columns of the DateControl table and applies imported DataTables to local
 * records: average quantities, gunny-bag issues and receipts, shop mappings and society details.
 * The two date methods read the first DateControl row through the passed connection and parse each
 * non-empty date column. They write each value back through comnObj.Connection and then call
 * SocietyModule.CommonTasks().initializeDate(). Most import methods use one record object for
 * every row: set its key, call select(), check found, copy columns into its properties, then
 * update or insert only when the row's center code matches inisoc. webUpdatePCShop and
 * webUpdateAvgVillagePaddy skip the lookup, and webUpdateAvgPaddy reads only the first row.
 */
using System;
using System.Linq;
using System.Management;
using System.Web;
using System.Data;
using System.Data.OleDb;


namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Each date column of DateControl goes through one cycle: read the first row as text,
        /// parse it with Convert.ToDateTime in the current culture, then write that DateTime back
        /// as text. The SELECT runs on conn but every UPDATE runs on comnObj.Connection, so both
        /// must be usable when this is called. A value that can't be parsed throws, and the columns
        /// after it, plus initializeDate, are then skipped.
        /// </summary>
        public void updateDateControl(OleDbConnection conn)
        {
            // These locals start at DateTime.MinValue and only hold each parsed value until it is
            // written. The later blocks declare their own locals instead.
            DateTime startdateDate = new DateTime();
            DateTime endDate = new DateTime();
            DateTime parcheedt = new DateTime();
            DateTime paechevalidtill = new DateTime();
            DateTime linkingEndDate = new DateTime();

            // SELECT * must return every column read below. If any one is missing, the DataRow
            // indexer throws ArgumentException at that column, and the earlier updates stay
            // written.
            string strSelect1 = "select * from DateControl";
            OleDbDataAdapter adap1 = new OleDbDataAdapter(strSelect1, conn);
            DataSet ds1 = new DataSet();
            adap1.Fill(ds1);
            // With no rows in DateControl nothing is written and initializeDate is not called.
            // Only the first row is ever read.
            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
            {

                DataRow dr1 = ds1.Tables[0].Rows[0];
                // A DBNull value also gives "" from ToString, so null and empty columns are left
                // untouched rather than failing in Convert.ToDateTime.
                if (dr1["StartDate"].ToString() != "")
                {
                    startdateDate = Convert.ToDateTime(dr1["StartDate"].ToString());
                    // Concatenating the DateTime uses its current-culture ToString, which under
                    // en-US gives a month/day/year form with a time and AM/PM. The database must
                    // be able to parse that text back. There is no WHERE clause, so every
                    // DateControl row gets the first row's value.
                    string str1 = string.Concat("update DateControl set StartDate = '", startdateDate, "'");
                    OleDbCommand cmd1 = new OleDbCommand(str1, comnObj.Connection);
                    int r1 = cmd1.ExecuteNonQuery();
                }
                if (dr1["EndDate"].ToString() != "")
                {
                    endDate = Convert.ToDateTime(dr1["EndDate"].ToString());
                    string str2 = string.Concat("update DateControl set EndDate = '", endDate, "'");
                    OleDbCommand cmd2 = new OleDbCommand(str2, comnObj.Connection);
                    int r2 = cmd2.ExecuteNonQuery();
                }
                if (dr1["ParcheeDate"].ToString() != "")
                {
                    parcheedt = Convert.ToDateTime(dr1["ParcheeDate"].ToString());
                    string str3 = string.Concat("update DateControl set ParcheeDate = '", parcheedt, "'");
                    OleDbCommand cmd3 = new OleDbCommand(str3, comnObj.Connection);
                    int r3 = cmd3.ExecuteNonQuery();
                }
                if (dr1["ParcheeValidDate"].ToString() != "")
                {
                    paechevalidtill = Convert.ToDateTime(dr1["ParcheeValidDate"].ToString());
                    string str4 = string.Concat("update DateControl set ParcheeValidDate = '", paechevalidtill, "'");
                    OleDbCommand cmd4 = new OleDbCommand(str4, comnObj.Connection);
                    int r4 = cmd4.ExecuteNonQuery();
                }
                if (dr1["LinkingEndDate"].ToString() != "")
                {
                    linkingEndDate = Convert.ToDateTime(dr1["LinkingEndDate"].ToString());
                    string str5 = string.Concat("update DateControl set LinkingEndDate = '", linkingEndDate, "'");
                    OleDbCommand cmd5 = new OleDbCommand(str5, comnObj.Connection);
                    int r5 = cmd5.ExecuteNonQuery();
                }
                if (dr1["FarmerPanjiyanValidDate"].ToString() != "")
                {
                    DateTime farmervalidtilldt = Convert.ToDateTime(dr1["FarmerPanjiyanValidDate"].ToString());
                    string str6 = string.Concat("update DateControl set FarmerPanjiyanValidDate = '", farmervalidtilldt, "'");
                    OleDbCommand cmd6 = new OleDbCommand(str6, comnObj.Connection);
                    int r6 = cmd6.ExecuteNonQuery();
                }
                if (dr1["FarmerPanjiyanStartDate"].ToString() != "")
                {
                    DateTime FarmerPanjiyanStartDate = Convert.ToDateTime(dr1["FarmerPanjiyanStartDate"].ToString());
                    string str7 = string.Concat("update DateControl set FarmerPanjiyanStartDate = '", FarmerPanjiyanStartDate, "'");
                    OleDbCommand cmd7 = new OleDbCommand(str7, comnObj.Connection);
                    int r7 = cmd7.ExecuteNonQuery();
                }
                if (dr1["PatwariStartDate"].ToString() != "")
                {
                    // The value parsed here comes from PatwariStartDate and is written back only
                    // to PatwariStartDate, whatever the local is called.
                    DateTime farmervalidtilldt = Convert.ToDateTime(dr1["PatwariStartDate"].ToString());
                    string str8 = string.Concat("update DateControl set PatwariStartDate = '", farmervalidtilldt, "'");
                    OleDbCommand cmd8 = new OleDbCommand(str8, comnObj.Connection);
                    int r8 = cmd8.ExecuteNonQuery();
                }
                if (dr1["PatwariEndDate"].ToString() != "")
                {
                    DateTime PatwariEndDate = Convert.ToDateTime(dr1["PatwariEndDate"].ToString());
                    string str9 = string.Concat("update DateControl set PatwariEndDate = '", PatwariEndDate, "'");
                    OleDbCommand cmd9 = new OleDbCommand(str9, comnObj.Connection);
                    int r9 = cmd9.ExecuteNonQuery();
                }
                if (dr1["NewPanjiyanValidDate"].ToString() != "")
                {
                    DateTime NewPanjiyanValidDate = Convert.ToDateTime(dr1["NewPanjiyanValidDate"].ToString());
                    string str10 = string.Concat("update DateControl set NewPanjiyanValidDate = '", NewPanjiyanValidDate, "'");
                    OleDbCommand cmd10 = new OleDbCommand(str10, comnObj.Connection);
                    int r10 = cmd10.ExecuteNonQuery();
                }

                if (dr1["BeejNigamStartDate"].ToString() != "")
                {
                    DateTime BeejNigamStartDate = Convert.ToDateTime(dr1["BeejNigamStartDate"].ToString());
                    string str11 = string.Concat("update DateControl set BeejNigamStartDate = '", BeejNigamStartDate, "'");
                    OleDbCommand cmd11 = new OleDbCommand(str11, comnObj.Connection);
                    int r11 = cmd11.ExecuteNonQuery();
                }
                if (dr1["BeejNigamEndDate"].ToString() != "")
                {
                    DateTime BeejNigamEndDate = Convert.ToDateTime(dr1["BeejNigamEndDate"].ToString());
                    string str12 = string.Concat("update DateControl set BeejNigamEndDate = '", BeejNigamEndDate, "'");
                    OleDbCommand cmd12 = new OleDbCommand(str12, comnObj.Connection);
                    int r12 = cmd12.ExecuteNonQuery();
                }

                // The two Maize columns are written only by this method.
                // updateParcheeExtensionDate leaves them, as well as StartDate and EndDate,
                // unchanged.
                if (dr1["MaizeStartDate"].ToString() != "")
                {
                    DateTime MaizeStartDate = Convert.ToDateTime(dr1["MaizeStartDate"].ToString());
                    string str13 = string.Concat("update DateControl set MaizeStartDate = '", MaizeStartDate, "'");
                    OleDbCommand cmd13 = new OleDbCommand(str13, comnObj.Connection);
                    int r13 = cmd13.ExecuteNonQuery();
                }
                if (dr1["MaizeEndDate"].ToString() != "")
                {
                    DateTime MaizeEndDate = Convert.ToDateTime(dr1["MaizeEndDate"].ToString());
                    string str14 = string.Concat("update DateControl set MaizeEndDate = '", MaizeEndDate, "'");
                    OleDbCommand cmd14 = new OleDbCommand(str14, comnObj.Connection);
                    int r14 = cmd14.ExecuteNonQuery();
                }


                // This runs only when a DateControl row was found, and only after every date
                // column write above has finished without throwing.
                new SocietyModule.CommonTasks().initializeDate();
            }

        }
        /// <summary>
        /// This follows the same read, parse and write-back cycle as updateDateControl, over ten of
        /// its fourteen date columns. StartDate, EndDate, MaizeStartDate and MaizeEndDate are not
        /// touched. The SELECT uses conn while the updates use comnObj.Connection. A parse failure
        /// throws and skips the remaining columns and initializeDate.
        /// </summary>
        public void updateParcheeExtensionDate(OleDbConnection conn)
        {

            DateTime paychevalidtilldate = new DateTime();
            DateTime parcheedt = new DateTime();
            DateTime linkingEndDate = new DateTime();

            string strSelect = "select * from DateControl";
            OleDbDataAdapter adap = new OleDbDataAdapter(strSelect, conn);
            DataSet ds = new DataSet();
            adap.Fill(ds);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {

                DataRow dr = ds.Tables[0].Rows[0];

                if (dr["ParcheeDate"].ToString() != "")
                {
                    parcheedt = Convert.ToDateTime(dr["ParcheeDate"].ToString());
                    // As in updateDateControl, the value is written as current-culture text with
                    // no WHERE clause, so it is set in every DateControl row.
                    string str1 = string.Concat("update DateControl set ParcheeDate = '", parcheedt, "'");
                    OleDbCommand cmd1 = new OleDbCommand(str1, comnObj.Connection);
                    int r1 = cmd1.ExecuteNonQuery();
                }
                if (dr["ParcheeValidDate"].ToString() != "")
                {
                    paychevalidtilldate = Convert.ToDateTime(dr["ParcheeValidDate"].ToString());
                    string str2 = string.Concat("update DateControl set ParcheeValidDate = '", paychevalidtilldate, "'");
                    OleDbCommand cmd2 = new OleDbCommand(str2, comnObj.Connection);
                    int r2 = cmd2.ExecuteNonQuery();
                }
                if (dr["LinkingEndDate"].ToString() != "")
                {
                    linkingEndDate = Convert.ToDateTime(dr["LinkingEndDate"].ToString());
                    string str3 = string.Concat("update DateControl set LinkingEndDate = '", linkingEndDate, "'");
                    OleDbCommand cmd3 = new OleDbCommand(str3, comnObj.Connection);
                    int r3 = cmd3.ExecuteNonQuery();
                }
                if (dr["FarmerPanjiyanValidDate"].ToString() != "")
                {
                    DateTime farmervalidtilldt = Convert.ToDateTime(dr["FarmerPanjiyanValidDate"].ToString());
                    string str4 = string.Concat("update DateControl set FarmerPanjiyanValidDate = '", farmervalidtilldt, "'");
                    OleDbCommand cmd4 = new OleDbCommand(str4, comnObj.Connection);
                    int r4 = cmd4.ExecuteNonQuery();
                }
                if (dr["FarmerPanjiyanStartDate"].ToString() != "")
                {
                    DateTime FarmerPanjiyanStartDate= Convert.ToDateTime(dr["FarmerPanjiyanStartDate"].ToString());
                    string str5 = string.Concat("update DateControl set FarmerPanjiyanStartDate = '", FarmerPanjiyanStartDate, "'");
                    OleDbCommand cmd5 = new OleDbCommand(str5, comnObj.Connection);
                    int r5 = cmd5.ExecuteNonQuery();
                }
                if (dr["PatwariStartDate"].ToString() != "")
                {
                    // The local holds the PatwariStartDate value and is written only to that
                    // column.
                    DateTime farmervalidtilldt = Convert.ToDateTime(dr["PatwariStartDate"].ToString());
                    string str6 = string.Concat("update DateControl set PatwariStartDate = '", farmervalidtilldt, "'");
                    OleDbCommand cmd6 = new OleDbCommand(str6, comnObj.Connection);
                    int r6 = cmd6.ExecuteNonQuery();
                }
                if (dr["PatwariEndDate"].ToString() != "")
                {
                    DateTime PatwariEndDate = Convert.ToDateTime(dr["PatwariEndDate"].ToString());
                    string str7 = string.Concat("update DateControl set PatwariEndDate = '", PatwariEndDate, "'");
                    OleDbCommand cmd7 = new OleDbCommand(str7, comnObj.Connection);
                    int r7 = cmd7.ExecuteNonQuery();
                }
                if (dr["NewPanjiyanValidDate"].ToString() != "")
                {
                    DateTime NewPanjiyanValidDate = Convert.ToDateTime(dr["NewPanjiyanValidDate"].ToString());
                    string str8 = string.Concat("update DateControl set NewPanjiyanValidDate = '", NewPanjiyanValidDate, "'");
                    OleDbCommand cmd8 = new OleDbCommand(str8, comnObj.Connection);
                    int r8 = cmd8.ExecuteNonQuery();
                }

                if (dr["BeejNigamStartDate"].ToString() != "")
                {
                    DateTime BeejNigamStartDate = Convert.ToDateTime(dr["BeejNigamStartDate"].ToString());
                    string str9 = string.Concat("update DateControl set BeejNigamStartDate = '", BeejNigamStartDate, "'");
                    OleDbCommand cmd9 = new OleDbCommand(str9, comnObj.Connection);
                    int r9 = cmd9.ExecuteNonQuery();
                }
                if (dr["BeejNigamEndDate"].ToString() != "")
                {
                    DateTime BeejNigamEndDate = Convert.ToDateTime(dr["BeejNigamEndDate"].ToString());
                    string str10 = string.Concat("update DateControl set BeejNigamEndDate = '", BeejNigamEndDate, "'");
                    OleDbCommand cmd10 = new OleDbCommand(str10, comnObj.Connection);
                    int r10 = cmd10.ExecuteNonQuery();
                }

                // This is reached only when DateControl has a row and all ten column blocks
                // completed.
                new SocietyModule.CommonTasks().initializeDate();
            }

        }

        #region Bardana Society to Society
        /// <summary>
        /// Only row 0 of dtWebImport is used. AveragePaddy is rewritten only when the text differs
        /// from Initial's current value. The maize settings are written unconditionally inside
        /// their own try.
        /// </summary>
        private void webUpdateAvgPaddy(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                Initial objInitial = new Initial(comnObj);
                objInitial.select1();
                // Values are compared as strings, so "25" and "25.0" count as different and
                // trigger the update.
                string avgQty = objInitial.AveragePaddy;
                // These column reads sit outside any try. A missing AvgQty, MaizeAvgQty or
                // MaizePurchasingAllowed column throws to the caller before either update runs.
                string dtavgQty = dtWebImport.Rows[0]["AvgQty"].ToString();
                string maizeavgQty = dtWebImport.Rows[0]["MaizeAvgQty"].ToString();
                string maizePurchasingAllowed = dtWebImport.Rows[0]["MaizePurchasingAllowed"].ToString();
                if (avgQty != dtavgQty)
                {
                    // There is no WHERE clause, so every row of Initial receives the imported
                    // average.
                    string createNewCompany = "update Initial set AveragePaddy=?";
                    OleDbCommand cmdCreateNewCompany = new OleDbCommand(createNewCompany, comnObj.Connection);
                    cmdCreateNewCompany.Parameters.AddWithValue("@AveragePaddy", dtavgQty);
                    int rowsCreateNewCompany = cmdCreateNewCompany.ExecuteNonQuery();
                }
                try
                {
                    // OleDb binds ? placeholders by position and ignores the parameter names. The
                    // AddWithValue calls below must stay in the same order as MaizePurchase then
                    // AvgPaddyMaize in this text.
                    string createNewCompany = "update Initial set MaizePurchase=?,AvgPaddyMaize=? ";
                    OleDbCommand cmdCreateNewCompany = new OleDbCommand(createNewCompany, comnObj.Connection);
                    cmdCreateNewCompany.Parameters.AddWithValue("@MaizePurchase", maizePurchasingAllowed);
                    cmdCreateNewCompany.Parameters.AddWithValue("@AvgPaddyMaize", maizeavgQty);
                    // A failure here is discarded, and the AveragePaddy update above stays
                    // applied.
                    int rowsCreateNewCompany = cmdCreateNewCompany.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

            }
        }
        /// <summary>
        /// Each imported row updates an existing issue record. Rows whose GReceiptNo has no
        /// matching IssueNo are skipped, not inserted. Any exception leaves the loop and is
        /// discarded, so rows after the failing one are not applied.
        /// </summary>
        private void webUpdateBardanaSocietytoSociety(DataTable dtWebImport)
        {
            try
            {
                // One record object is reused for every row. Properties not assigned below keep
                // the values they held after select() for that row.
                GunnyBagsIssueTable objbardanaIssue = new GunnyBagsIssueTable(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        // The GReceiptNo column of the import is used as the local IssueNo key.
                        objbardanaIssue.IssueNo = dtWebImport.Rows[i]["GReceiptNo"].ToString();
                        objbardanaIssue.select();
                        if (objbardanaIssue.found)
                        {
                            objbardanaIssue.BagNew = dtWebImport.Rows[i]["BagNew"].ToString();
                            // BagNew is copied into both BagNew and NoOfBags, so the two always
                            // carry the same imported count here.
                            objbardanaIssue.NoOfBags = dtWebImport.Rows[i]["BagNew"].ToString();
                            objbardanaIssue.opration = dtWebImport.Rows[i]["opration"].ToString();
                            objbardanaIssue.DMNumber = dtWebImport.Rows[i]["DMNumber"].ToString();
                            // The import's frmWhereToRecv column fills ToWhereToIssue.
                            objbardanaIssue.ToWhereToIssue = dtWebImport.Rows[i]["frmWhereToRecv"].ToString();
                            objbardanaIssue.BagsType = dtWebImport.Rows[i]["BagsType"].ToString();
                            objbardanaIssue.IssueNo = dtWebImport.Rows[i]["GReceiptNo"].ToString();
                            // Both codes are trimmed, and Equals is an ordinal, case-sensitive
                            // comparison. select() and the property copies still run for rows of
                            // other centers; only the update call is gated.
                            if (dtWebImport.Rows[i]["SocietyCode"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objbardanaIssue.updateBagsRecvatSocietyToSociety();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
        /// <summary>
        /// Marks bags as received at the godown for existing issue records keyed by IssueNo.
        /// Unmatched issue numbers are skipped. The first exception ends the loop silently.
        /// </summary>
        private void webUpdateBardanaRecvBags(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsIssueTable objbardanaIssue = new GunnyBagsIssueTable(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objbardanaIssue.IssueNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        objbardanaIssue.select();
                        if (objbardanaIssue.found)
                        {
                            // RecNoofBag fills both BagNew and NoOfBags before
                            // updateBagsRecvatGodown runs.
                            objbardanaIssue.BagNew = dtWebImport.Rows[i]["RecNoofBag"].ToString();
                            objbardanaIssue.NoOfBags = dtWebImport.Rows[i]["RecNoofBag"].ToString();
                            objbardanaIssue.BagsType = dtWebImport.Rows[i]["BagsType"].ToString();
                            objbardanaIssue.ToWhereToIssue = dtWebImport.Rows[i]["ToWhereToIssue"].ToString();
                            objbardanaIssue.IssueNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                            // The update only fires when the row's SocietyCode matches this
                            // installation's purchase center code after trimming both.
                            if (dtWebImport.Rows[i]["SocietyCode"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objbardanaIssue.updateBagsRecvatGodown();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the received Amanak bag count to existing issue records keyed by IssueNo.
        /// Unmatched rows are skipped, and the first exception ends the loop silently.
        /// </summary>
        private void webUpdateAmanakBardanaRecvBags(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsIssueTable objbardanaIssue = new GunnyBagsIssueTable(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objbardanaIssue.IssueNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        objbardanaIssue.select();
                        if (objbardanaIssue.found)
                        {
                            // The Amanak received count is carried in the Locked property for
                            // updateAmanakBagsRecvatGodown.
                            objbardanaIssue.Locked = dtWebImport.Rows[i]["RecNoofBagAmanak"].ToString();
                            objbardanaIssue.IssueNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                            objbardanaIssue.ToWhereToIssue = dtWebImport.Rows[i]["ToWhereToIssue"].ToString();
                            objbardanaIssue.BagsType = dtWebImport.Rows[i]["BagsType"].ToString();
                            if (dtWebImport.Rows[i]["SocietyCode"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objbardanaIssue.updateAmanakBagsRecvatGodown();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies an imported DM number onto existing gunny-bag receipts. The import's Issue_Id is
        /// the local GReceiptNo key, and SocSangrahnKendra supplies the value. Receipts not found
        /// locally are skipped.
        /// </summary>
        private void webUpdateGunnyBagsDMNumber(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsReceipt objGunnyBagsReceipt = new GunnyBagsReceipt(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["Issue_Id"].ToString();
                        objGunnyBagsReceipt.select();
                        if (objGunnyBagsReceipt.found)
                        {
                            objGunnyBagsReceipt.DMNumber = dtWebImport.Rows[i]["SocSangrahnKendra"].ToString();
                            objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["Issue_Id"].ToString();
                            // These receipt-based methods gate on PurchaseCenter, unlike the
                            // issue-based ones above, which gate on SocietyCode.
                            if (dtWebImport.Rows[i]["PurchaseCenter"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objGunnyBagsReceipt.updateDMNumber();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies the imported Years value onto existing receipts keyed by Issue_Id. Rows for
        /// unknown receipts or other purchase centers are skipped, and the first exception ends the
        /// loop silently.
        /// </summary>
        private void webUpdateGunnyBagsYears(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsReceipt objGunnyBagsReceipt = new GunnyBagsReceipt(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["Issue_Id"].ToString();
                        objGunnyBagsReceipt.select();
                        if (objGunnyBagsReceipt.found)
                        {
                            objGunnyBagsReceipt.Years = dtWebImport.Rows[i]["Years"].ToString();
                            objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["Issue_Id"].ToString();
                            if (dtWebImport.Rows[i]["PurchaseCenter"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objGunnyBagsReceipt.updateGunnyyears();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Inserts receipts from the import that are not yet present locally. A row whose IssueNo
        /// already exists is skipped, so importing the same table again adds nothing. Unlike
        /// webUpdateGunnyBagsRecv, this also sets DateOfRecv and datetimestamp and calls
        /// insertOnlineGunnyPDS.
        /// </summary>
        private void webUpdateGunnyBagsRecvPDS(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsReceipt objGunnyBagsReceipt = new GunnyBagsReceipt(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        objGunnyBagsReceipt.select();
                        if (!objGunnyBagsReceipt.found)
                        {
                            objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                            objGunnyBagsReceipt.DMNumber = dtWebImport.Rows[i]["DMnumber"].ToString();
                            objGunnyBagsReceipt.DateOfRecv = dtWebImport.Rows[i]["DateOfRecv"].ToString();
                            objGunnyBagsReceipt.BagNew = dtWebImport.Rows[i]["BagNew"].ToString();
                            objGunnyBagsReceipt.BagOld = dtWebImport.Rows[i]["BagOld"].ToString();
                            objGunnyBagsReceipt.NoOfBags = dtWebImport.Rows[i]["NoofBag"].ToString();
                            objGunnyBagsReceipt.fromWhereType = dtWebImport.Rows[i]["fromWhereType"].ToString();
                            objGunnyBagsReceipt.frmWhereToRecv = dtWebImport.Rows[i]["frmWhereToRecv"].ToString();
                            objGunnyBagsReceipt.BagsType = dtWebImport.Rows[i]["BagsType"].ToString();
                            // A blank or whitespace Truck_no is replaced by the fixed text
                            // "ReceiveFromPDS". Any other value is kept untrimmed.
                            objGunnyBagsReceipt.TruckNo = dtWebImport.Rows[i]["Truck_no"].ToString().Trim() == "" ? "ReceiveFromPDS" : dtWebImport.Rows[i]["Truck_no"].ToString();
                            // userid receives the full PurchaseCenter code, while SocietyCode
                            // below keeps only its first six characters.
                            objGunnyBagsReceipt.userid = dtWebImport.Rows[i]["PurchaseCenter"].ToString();
                            objGunnyBagsReceipt.datetimestamp = dtWebImport.Rows[i]["datetimestamp"].ToString();
                            objGunnyBagsReceipt.opration = dtWebImport.Rows[i]["opration"].ToString();
                            // Substring runs before the center check, so a short PurchaseCenter in
                            // any row, even another center's, throws. The exception ends the loop
                            // silently.
                            objGunnyBagsReceipt.SocietyCode = dtWebImport.Rows[i]["PurchaseCenter"].ToString().Substring(0, 6);
                            // The district comes from the local inisoc settings, not from the
                            // imported row.
                            objGunnyBagsReceipt.District_ID = inisoc.distid;
                            objGunnyBagsReceipt.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            objGunnyBagsReceipt.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            objGunnyBagsReceipt.Years = dtWebImport.Rows[i]["Years"].ToString();
                            if (dtWebImport.Rows[i]["PurchaseCenter"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objGunnyBagsReceipt.insertOnlineGunnyPDS();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces the local GunnyBagsReceipt contents with the imported rows for this purchase
        /// center. Any failure in the loop is shown to the user instead of being discarded.
        /// </summary>
        public void webUpdateGunnyBagsRecvOnline(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsReceipt objGunnyBagsReceipt;
                // The delete runs only when dtWebImport has rows; a null or empty table leaves the
                // existing rows in place. If the delete fails, that is ignored and the existing rows stay, so the
                // found check below then keeps those rows from being inserted again.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                try
                {
                    OleDbCommand objComm = (OleDbCommand)comnObj.Connection.CreateCommand();
                    // The delete has no WHERE clause and removes receipts of every center. The
                    // loop below re-inserts only rows whose PurchaseCenter matches
                    // inisoc.pur_centercode, so other centers' receipts do not return.
                    objComm.CommandText = "delete from GunnyBagsReceipt";
                    int rec1 = objComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }
                // The record object is created after the delete, and one instance is reused for
                // every row.
                objGunnyBagsReceipt = new GunnyBagsReceipt(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        objGunnyBagsReceipt.select();
                        if (!objGunnyBagsReceipt.found)
                        {
                            objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                            objGunnyBagsReceipt.DMNumber = dtWebImport.Rows[i]["DMnumber"].ToString();
                            objGunnyBagsReceipt.BagNew = dtWebImport.Rows[i]["BagNew"].ToString();
                            objGunnyBagsReceipt.BagOld = dtWebImport.Rows[i]["BagOld"].ToString();
                            objGunnyBagsReceipt.NoOfBags = dtWebImport.Rows[i]["NoofBag"].ToString();
                            objGunnyBagsReceipt.fromWhereType = dtWebImport.Rows[i]["fromWhereType"].ToString();
                            objGunnyBagsReceipt.frmWhereToRecv = dtWebImport.Rows[i]["frmWhereToRecv"].ToString();
                            objGunnyBagsReceipt.BagsType = dtWebImport.Rows[i]["BagsType"].ToString();
                            // A blank Truck_no is stored as the fixed text "NIC" here, whereas the
                            // PDS import uses "ReceiveFromPDS".
                            objGunnyBagsReceipt.TruckNo = dtWebImport.Rows[i]["Truck_no"].ToString().Trim() == "" ? "NIC" : dtWebImport.Rows[i]["Truck_no"].ToString();
                            objGunnyBagsReceipt.userid = dtWebImport.Rows[i]["PurchaseCenter"].ToString();
                            objGunnyBagsReceipt.opration = dtWebImport.Rows[i]["opration"].ToString();
                            // This throws on a PurchaseCenter shorter than six characters. The
                            // outer catch then stops the loop and shows the error, and the table
                            // holds only the rows inserted so far.
                            objGunnyBagsReceipt.SocietyCode = dtWebImport.Rows[i]["PurchaseCenter"].ToString().Substring(0, 6);
                            objGunnyBagsReceipt.District_ID = inisoc.distid;
                            objGunnyBagsReceipt.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            objGunnyBagsReceipt.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            objGunnyBagsReceipt.Years = dtWebImport.Rows[i]["Years"].ToString();
                            if (dtWebImport.Rows[i]["PurchaseCenter"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objGunnyBagsReceipt.insertOnlineGunny();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box shows the exception text followed by a fixed Hindi notice.
                // Execution then returns normally to the caller, so the caller can't tell the
                // import stopped part-way.
                System.Windows.Forms.MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }
        }
        /// <summary>
        /// This uses the same field mapping as webUpdateGunnyBagsRecvOnline but deletes nothing
        /// first. Only receipts missing locally are inserted, and any exception ends the loop
        /// without notice.
        /// </summary>
        private void webUpdateGunnyBagsRecv(DataTable dtWebImport)
        {
            try
            {
                GunnyBagsReceipt objGunnyBagsReceipt = new GunnyBagsReceipt(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                        objGunnyBagsReceipt.select();
                        if (!objGunnyBagsReceipt.found)
                        {
                            objGunnyBagsReceipt.GReceiptNo = dtWebImport.Rows[i]["IssueNo"].ToString();
                            objGunnyBagsReceipt.DMNumber = dtWebImport.Rows[i]["DMnumber"].ToString();
                            objGunnyBagsReceipt.BagNew = dtWebImport.Rows[i]["BagNew"].ToString();
                            objGunnyBagsReceipt.BagOld = dtWebImport.Rows[i]["BagOld"].ToString();
                            objGunnyBagsReceipt.NoOfBags = dtWebImport.Rows[i]["NoofBag"].ToString();
                            objGunnyBagsReceipt.fromWhereType = dtWebImport.Rows[i]["fromWhereType"].ToString();
                            objGunnyBagsReceipt.frmWhereToRecv = dtWebImport.Rows[i]["frmWhereToRecv"].ToString();
                            objGunnyBagsReceipt.BagsType = dtWebImport.Rows[i]["BagsType"].ToString();
                            objGunnyBagsReceipt.TruckNo = dtWebImport.Rows[i]["Truck_no"].ToString().Trim() == "" ? "NIC" : dtWebImport.Rows[i]["Truck_no"].ToString();
                            objGunnyBagsReceipt.userid = dtWebImport.Rows[i]["PurchaseCenter"].ToString();
                            objGunnyBagsReceipt.opration = dtWebImport.Rows[i]["opration"].ToString();
                            // A PurchaseCenter shorter than six characters throws here. The silent
                            // catch then drops that row and every later row.
                            objGunnyBagsReceipt.SocietyCode = dtWebImport.Rows[i]["PurchaseCenter"].ToString().Substring(0, 6);
                            objGunnyBagsReceipt.District_ID = inisoc.distid;
                            objGunnyBagsReceipt.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                            objGunnyBagsReceipt.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                            objGunnyBagsReceipt.Years = dtWebImport.Rows[i]["Years"].ToString();
                            if (dtWebImport.Rows[i]["PurchaseCenter"].ToString().Trim().Equals(inisoc.pur_centercode.Trim()))
                            {
                                objGunnyBagsReceipt.insertOnlineGunny();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the purchase-center mapping of PDS shops. There is no lookup: each row whose PC_ID
        /// starts with this society's code is sent to updatePCMapped.
        /// </summary>
        public void webUpdatePCShop(DataTable dtWebImport)
        {
            try
            {
                PDSShopMaster objGunnyBagsReceipt = new PDSShopMaster(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.Shop_ID = dtWebImport.Rows[i]["Shop_ID"].ToString();
                        // Mapped receives the whole PC_ID, while the check below uses only its
                        // first six characters.
                        objGunnyBagsReceipt.Mapped = dtWebImport.Rows[i]["PC_ID"].ToString();
                        // This compares against inisoc.soccode rather than pur_centercode, so
                        // every center of the society passes. Equals is ordinal. A PC_ID shorter
                        // than six characters throws and stops the loop silently.
                        if (dtWebImport.Rows[i]["PC_ID"].ToString().Substring(0, 6).Equals(inisoc.soccode))
                            objGunnyBagsReceipt.updatePCMapped();
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Sends every imported row to updateAvgPaddy, with no lookup and no society or center
        /// filter. Each row's Society_Id, vulocation, TotalRakba, RakbaofPaddy and PC_ID are passed
        /// through as text.
        /// </summary>
        private void webUpdateAvgVillagePaddy(DataTable dtWebImport)
        {
            try
            {
                Society_Details objGunnyBagsReceipt = new Society_Details(comnObj);

                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        objGunnyBagsReceipt.Society_Id = dtWebImport.Rows[i]["Society_Id"].ToString();
                        objGunnyBagsReceipt.vulocation = dtWebImport.Rows[i]["vulocation"].ToString();
                        objGunnyBagsReceipt.TotalRakba = dtWebImport.Rows[i]["TotalRakba"].ToString();
                        objGunnyBagsReceipt.RakbaofPaddy = dtWebImport.Rows[i]["RakbaofPaddy"].ToString();
                        objGunnyBagsReceipt.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                        // The record object is reused, and all five properties are overwritten on
                        // each row before this call. The first exception ends the loop silently.
                        objGunnyBagsReceipt.updateAvgPaddy();
                    }
                }
            }
            catch
            {
            }
        }
    }
}

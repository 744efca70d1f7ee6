/*
 * Gathers a society's procurement records and sends them out, either as an encrypted export file
 * or through the SocietyService web service. The file path copies ExpTemplate.mdb over exp.mdb,
 * lets calExpData fill it, then encrypts a temporary copy into a file the user picks;
 * EnterVersion_Details writes into that same exp.mdb. The web paths first read the center's stored
 * version from getInitial and upload only when it differs from a fixed marker string ending in
 * "F". The methods share instance state of the partial class: the comnObj connection, the qry
 * field, sId, pcId, DT, doSmry and path.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using DataAccess;
using SocietyModule.SocietyWebReference;
using SocietyModule;

namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Returns the sum of TotalAmount over every ReceiptOfPaddy row as text. An aggregate
        /// without GROUP BY yields one row even on an empty table, holding DBNull, and
        /// DBNull.ToString() is "", so the method returns "0" in that case. Example: rows of 100
        /// and 250.5 give 350.5, formatted by the current culture. The query text goes into the
        /// shared qry field, overwriting whatever it held.
        /// </summary>
        string smryMoney()
        {
            qry = " SELECT sum(TotalAmount)FROM ReceiptOfPaddy ";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow rcd = ds.Tables[0].Rows[0];
                da.Dispose();
                return rcd[0].ToString() == "" ? "0" : rcd[0].ToString();
            }
            else
            {
                da.Dispose();
                return "0";
            }
        }
        /// <summary>
        /// Same pattern as smryMoney but summing AmountAgainCredit; an empty table or a column
        /// holding only nulls yields "0".
        /// </summary>
        string smryLoan()
        {
            qry = " SELECT sum(AmountAgainCredit)FROM ReceiptOfPaddy ";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow rcd = ds.Tables[0].Rows[0];
                da.Dispose();
                return rcd[0].ToString() == "" ? "0" : rcd[0].ToString();
            }
            else
            {
                da.Dispose();
                return "0";
            }
        }
        /// <summary>
        /// Rebuilds the doSmry record for each DeliveryOrder row: it loads the existing record by
        /// DO_Id, keeps its LastRDate, deletes it and inserts a fresh one carrying the order's
        /// current quantities plus sId, pcId and DT. When DeliveryOrder has no rows, a single
        /// placeholder record with "0" in every order field is inserted instead.
        /// </summary>
        void smryDO()
        {
            qry = " SELECT DONumber,MillerCode, HasGvnPadyMotaW, HasGvnPadyPatlaW, HasGvnPadySarnaW, PaddyMota, PaddyPatla, PaddySarna, Completed from DeliveryOrder ";
            OleDbDataAdapter da = new OleDbDataAdapter(qry, comnObj.Connection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                DataRow rcd = ds.Tables[0].Rows[j];

                doSmry.DO_Id = rcd["DONumber"].ToString();
                doSmry.select();
                // Captured between select and delete so the replacement record can carry the
                // earlier LastRDate forward. LastRDT is a field rather than a local, so its value
                // outlives this loop and this call.
                LastRDT = doSmry.LastRDate;
                doSmry.delete();

                doSmry.DO_Id = rcd["DONumber"].ToString();
                doSmry.Mill_Id = rcd["MillerCode"].ToString();
                doSmry.Mota = rcd["PaddyMota"].ToString();
                doSmry.Patla = rcd["PaddyPatla"].ToString();
                doSmry.Sarna = rcd["PaddySarna"].ToString();
                doSmry.HasGvnPadyMotaW = rcd["HasGvnPadyMotaW"].ToString();
                doSmry.HasGvnPadyPatlaW = rcd["HasGvnPadyPatlaW"].ToString();
                doSmry.HasGvnPadySarnaW = rcd["HasGvnPadySarnaW"].ToString();
                doSmry.Society_Id = sId;
                doSmry.PurchaseCenter_Id = pcId;
                doSmry.DT = DT;
                // A null LastRDT falls back to DT, the stamp the new record gets anyway.
                doSmry.LastRDate = LastRDT == null ? DT : LastRDT;
                doSmry.Completed = rcd["Completed"].ToString();
                doSmry.insert();

            }
            // Placeholder for an empty DeliveryOrder table. No loop iteration ran, so LastRDT here
            // is whatever the field held before this call, or DT when that is null.
            if (ds.Tables[0].Rows.Count == 0)
            {
                doSmry.DO_Id = "0";
                doSmry.Mill_Id = "0";
                doSmry.Mota = "0";
                doSmry.Patla = "0";
                doSmry.Sarna = "0";
                doSmry.HasGvnPadyMotaW = "0";
                doSmry.HasGvnPadyPatlaW = "0";
                doSmry.HasGvnPadySarnaW = "0";
                doSmry.Society_Id = sId;
                doSmry.PurchaseCenter_Id = pcId;
                doSmry.DT = DT;
                doSmry.LastRDate = LastRDT == null ? DT : LastRDT;
                doSmry.Completed = "0";
                doSmry.insert();
            }
            da.Dispose();
        }

       /// <summary>
       /// Appends one Version_Details row to exp.mdb, the database dbExport builds, recording sId,
       /// pcId, VersionNo, the disk serial from GetHDSerial, the last confirmation date, the
       /// current time and the MAC address.
       /// </summary>
       public void EnterVersion_Details()
        {
            DataAccess.Common comnExp = new DataAccess.Common(DataAccess.DbType.Oledb, "exp.mdb", "N");
            OleDbCommand cmdExp = new OleDbCommand(
            "insert into Version_Details(" +
            "Society_Code," +
            "PurchaseCenter_Id," +
            "Version, " +
            "CPU_No," +
            "DateLastConfirmed,"+
            "DateTimeStamp," +
            "User_Id," +
            "Locked," +
            "Transfered," +
            "Operation," +
            "MACAddress) " +
            "values(" +
                "@sc," +
                "@pc," +
                "@ver," +
                "@cpu," +
                "@DateLastConfirmed, " +
                "@dt," +
                "@uid," +
                "@locked," +
                "@tra," +
                "@opr," +
                "@MACAdd)"
            , comnExp.Connection);
            // OLE DB binds parameters by position rather than by name, so these Add calls must
            // stay in the same order as the placeholders in the VALUES list; reordering them would
            // put values into the wrong columns.
            cmdExp.Parameters.Add("@sc", OleDbType.VarChar).Value = sId;
            cmdExp.Parameters.Add("@pc", OleDbType.VarChar).Value = pcId;
            cmdExp.Parameters.Add("@ver", OleDbType.VarChar).Value = VersionNo;
            cmdExp.Parameters.Add("@cpu", OleDbType.VarChar).Value = GetHDSerial();
            cmdExp.Parameters.Add("@DateLastConfirmed", OleDbType.Date).Value = new SocietyModule.ConfirmRecordsDatewise().getDateOfLastCommit(); //when Last record confirmed
            cmdExp.Parameters.Add("@dt", OleDbType.Date).Value = DateTime.Now;
            // The user, lock, transfer and operation columns are written as empty strings at
            // insert time.
            cmdExp.Parameters.Add("@uid", OleDbType.VarChar).Value = "";
            cmdExp.Parameters.Add("@locked", OleDbType.VarChar).Value = "";
            cmdExp.Parameters.Add("@tra", OleDbType.VarChar).Value =  "";
            cmdExp.Parameters.Add("@opr", OleDbType.VarChar).Value = "";
            string macAdd = GetMACAddress();
            // An empty MAC address is stored as "0" rather than as an empty string.
            cmdExp.Parameters.Add("@MACAdd", OleDbType.VarChar).Value = (macAdd == "" ? "0" : macAdd);
            cmdExp.ExecuteNonQuery();
        }

        /// <summary>
        /// Produces the encrypted .EnU export for the fdt..tdt range. It stops early with a message
        /// if the date-format test fails or checkDownloadDate reports false; otherwise it resets
        /// exp.mdb from the template, fills it with calExpData and, when x is 0 afterwards,
        /// encrypts a copy to a path the user chooses.
        /// </summary>
        public void dbExport(string fdt, string tdt)
        {
            //checking date settings of PC
            if (DateTime.Today.ToString() != DateTime.Today.ToString("dd/MM/yyyy hh:mm:ss tt"))
            {
                // The test compares the default DateTime.ToString() for today, which follows the
                // machine's culture, with a fixed dd/MM/yyyy hh:mm:ss tt rendering; they match
                // only when the system's short date and long time patterns produce that same text,
                // so any other setting stops the export here.
                MessageBox.Show("  आपके कम्प्यूटर का Date Format सही नहीं है | कृपया Date Format dd/MM/yyyy करें और तत्पश्चात डाटा भेजें |  ", "सोसायटी सॉफ्टवेयर ");
                return;
            }

            //checking download date
            if (checkDownloadDate() == false)
            {
                // Reached when checkDownloadDate returns false; the message names the pcId .EnD
                // and .EnU files, and nothing has been written yet.
                MessageBox.Show("  इस तारीख पर डाटा(" + pcId + ".EnU) भेजने का कार्य डाटा(" + pcId + ".EnD) डाउनलोड किये बिना नहीं किया जा सकता | अतः पहले डाटा(" + pcId + ".EnD) डाउनलोड करें और फिर डाटा(" + pcId + ".EnU) प्राप्त करें  |", " सोसायटी सॉफ्ट्वेयर ");
                return;
            }
           
           
            string srcNM = this.path + @"exp.mdb";
            string dtNM = this.path + @"ExpTemplate.mdb";
            // Overwrites exp.mdb with ExpTemplate.mdb so every export starts from the template's
            // tables. This copy sits outside the try block, so a missing template or a locked
            // exp.mdb throws to the caller instead of showing the failure message.
            System.IO.File.Copy(dtNM, srcNM, true);
            
            try
            {
                calExpData(fdt,tdt);
                // The export goes ahead only when x is 0 after calExpData; any other value ends
                // the method without a message, with exp.mdb left filled.
                if (x == 0)
                {
                        string src = this.path + @"exp.mdb";
                        SaveFileDialog fb = new SaveFileDialog();
                        // Suggests pcId.EnU as the file name; cancelling leaves exp.mdb as filled
                        // and writes no output file.
                        fb.FileName = pcId +".EnU" ;
                        if (fb.ShowDialog() == DialogResult.Cancel)
                            return;
                        string dt = fb.FileName;

                    // CreateDirectory does nothing if tmp already exists, and the Copy below
                    // overwrites any earlier leftover forEncryp, so encryption reads a copy rather
                    // than exp.mdb itself.
                    System.IO.Directory.CreateDirectory(this.path + @"tmp");
                    string file = this.path + @"tmp\forEncryp";
                    System.IO.File.Copy(src, file, true);

                    string passwd = "ENCRYPTION_PASSWORD";
                    nb.CryptoProgressCallBack callback = new nb.CryptoProgressCallBack(ProgressCallBackEncrypt);
                    // EncryptFile writes the encrypted result to the chosen path dt, reporting
                    // progress through ProgressCallBackEncrypt.
                    nb.CryptoHelp.EncryptFile(file, dt, passwd, callback);
                    MessageBox.Show("कृपया फाईल यहां से प्राप्त करें : " + dt + "!!", "सोसायटी सॉफ्टवेयर ");
                    // The temporary copy is deleted only after the success message; if encryption
                    // throws, control jumps to the catch and the copy stays in tmp.
                    System.IO.File.Delete(file);
                }
            }
            catch (Exception er)
            {
                // Any exception from filling, the dialog, the copies or encryption ends here as a
                // message; the caller gets no indication.
                MessageBox.Show("Operation failed !! " + er.Message);
            }
        }

        public void MsgInternetConnectivity()
        {
            MessageBox.Show("इंटरनेट संम्पर्क उपलब्ध नहीं हैं |कृपया पुनः प्रयास करें  |", " सोसायटी साफ्टवेयर " + CommonTasks.versionNo);
        }

        /// <summary>
        /// Asks the web service whether the internet is reachable. Creating the proxy or making the
        /// call can throw when there is no connection; every exception is swallowed and reported as
        /// false.
        /// </summary>
        public bool fnChkInternetConn()
        {
            bool blnType = false;

            try
            {
                SocietyModule.SocietyWebReference.SocietyService objService = new SocietyModule.SocietyWebReference.SocietyService();
                blnType = objService.getInternetStatus();
            }
            catch (Exception ex)
            {
            }

            return blnType;
        }


        /// <summary>
        /// Uploads one kind of record to SocietyService, chosen by tablename, and returns the
        /// service's reply string. An empty string comes back when the stored version equals
        /// VersionNo_proc, when tablename matches no branch or a branch without a call, when
        /// dtExport has no rows, or when the service call throws.
        /// </summary>
        public string SelectedwebdbExport(string tablename, DataTable dtExport, DataTable dtExportBags)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataTable d = new DataTable();
            d.Clear();
            d.Columns.Clear();

            // A DataTable passed to an XML web service must have a TableName to be serialized, so
            // the name is set before Merge copies dtExport's columns and rows into the empty
            // table.
            d.TableName = "Society";
            d.Merge(dtExport);

            SocietyModule.SocietyWebReference.SocietyService objService = new SocietyModule.SocietyWebReference.SocietyService();
            int field = 0;
            string VersionNo_SS = "";
            string VersionNo_proc = "2526.1F";
            string result = string.Empty;
            try
            {
                DataTable DtInitial = new DataTable();
                // Uses GlobalValue.getPCID as the center id. If the call throws or returns no
                // rows, VersionNo_SS stays "", which differs from VersionNo_proc, so the upload is
                // still attempted.
                DtInitial = objService.getInitial(GlobalValue.getPCID);
                if (DtInitial != null && DtInitial.Rows.Count > 0)
                {
                    VersionNo_SS = DtInitial.Rows[0]["VersionNo"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {

            }
            if (VersionNo_SS.Contains("F"))
            {
            }
            else
            {
                if (!string.IsNullOrEmpty(VersionNo_SS))
                {
                    if (Convert.ToDouble(VersionNo_SS) > Convert.ToDouble(CommonTasks.versionNo))
                    {
                        MessageBox.Show("आपके सोसायटी Exe का Version पुराना हैं |आपके द्वारा पूर्व में Latest EXE से डाटा अपलोड किया जा चुका है | कृपया नवीनतम सोसायटी EXE से ही  डाटा अपलोड करे ।  ", " सोसायटी सॉफ्टवेयर ");
                    }
                }
            }
            // Uploads happen only when the stored version differs from VersionNo_proc; an exact
            // match with "2526.1F" returns an empty result without calling any upload method.
            if (VersionNo_SS.ToString() != VersionNo_proc.ToString())
            {
                if (tablename.Equals("FarmerToken"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                              // Each branch sends d only if it has rows and swallows any
                              // exception, leaving result empty in that case.
                              result = objService.setFarmerToken(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                else if (tablename.Equals("FarmerTokenVillageWise"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            // This branch passes dtExportBags itself as the third argument,
                            // whereas the ROP, IM, IB and ISK branches unwrap a DataTable stored
                            // in its first cell.
                            result = objService.setFarmerTokenVillageWise(d, GlobalValue.getPCID,dtExportBags);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                else if (tablename.Equals("FarmerToken_Maize"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                             result = objService.setFarmerTokenMaize(d, GlobalValue.getPCID); 
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("FarmerTokenUpdate"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                             result = objService.setFarmerTokenUpdate(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("FarmerTokenUpdate_Maize"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                              result = objService.setFarmerTokenUpdate_Maize(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("ROP_BEEJ"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            // dtExportBags carries a nested DataTable in row 0, column 0. If
                            // dtExportBags has no rows or that cell holds something else, the
                            // index or the cast throws, the catch swallows it and result stays
                            // empty.
                            result = objService.setReceiptofPaddyBeejNigam(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
                else if (tablename.Equals("ROP"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setReceiptofPaddy_grid(d, GlobalValue.getPCID,(DataTable) dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("ROP_MAIZE"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setReceiptofMaize(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("ROP_UPDATE"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setReceiptofPaddyUpdate22_Grid(d, GlobalValue.getPCID,(DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("SFL"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("GBR"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setGunnyBagsReceipt_Society(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("IM_NEW"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            // IM_NEW and IM_NEW_SubVariety reach
                            // setIssuetoMiller_Soc_new_Grid_GatePass with the same arguments.
                            result = objService.setIssuetoMiller_Soc_new_Grid_GatePass(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else if (tablename.Equals("IM"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            // IM and IM_SubVariety likewise share setIssuetoMiller_Soc_new_Grid
                            // with the same arguments.
                            result = objService.setIssuetoMiller_Soc_new_Grid(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("IM_NEW_SubVariety"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoMiller_Soc_new_Grid_GatePass(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("IM_SubVariety"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoMiller_Soc_new_Grid(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("IB"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoBuyer_Soc_new_Grid(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("IM_UPDATE"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                        }

                    }
                    catch (Exception ex)
                    {

                    }
                }
                else if (tablename.Equals("IM_UPDATE_AFTERWT"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            // The after-weight update sends only d and the center id, with no bags
                            // table.
                            result = objService.setIssuetoMiller_Soc_Update_AfterWeight22(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else if (tablename.Equals("IM_UPDATE_AFTERWT_ADMIN"))
                {
                }
                else if (tablename.Equals("IM_UPDATE_AFTERWT_BUYER"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoBuyer_Soc_Update_AfterWeight(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else if (tablename.Equals("ISK"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoSangrahanKendra_soc_Grid(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("ISK_NEW"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoSangrahanKendra_soc_Grid_GatePass(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("ISK_MAIZE"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setIssuetoSWCGodowns(d, GlobalValue.getPCID, (DataTable)dtExportBags.Rows[0][0]);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("GBI"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            // GBI and GBI_NEW both call setGunnyBagsIssueTable_Soc_Dynamic with
                            // the same arguments.
                            result = objService.setGunnyBagsIssueTable_Soc_Dynamic(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (tablename.Equals("GBI_NEW"))
                {
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            result = objService.setGunnyBagsIssueTable_Soc_Dynamic(d, GlobalValue.getPCID);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Pushes data to the web service for the fdt..tdt range. After the date-format test it
        /// reads ReceiptOfPaddy for the range and fetches the stored version; an older EXE stops
        /// here, as does a failed acknowledgement call. When the stored version differs from
        /// VersionNo_proc it refills one shared table d from each source table in turn and ends
        /// with a success message; when they are equal, only the MaizeOnlinePayment step can run,
        /// otherwise a message says the data was already sent after finalization.
        /// </summary>
        public void webdbExport(string fdt, string tdt)
        {
            //checking date settings of PC
            if (DateTime.Today.ToString() != DateTime.Today.ToString("dd/MM/yyyy hh:mm:ss tt"))
            {
                MessageBox.Show("  आपके कम्प्यूटर का Date Format सही नहीं है | कृपया Date Format dd/MM/yyyy करें और तत्पश्चात डाटा भेजें |  ", "सोसायटी सॉफ्टवेयर ");
                return;
            }

            // dateRangeAdapter binds fdt and tdt to the two ? placeholders, so only rows stamped
            // inside the range are read.
            OleDbDataAdapter da = dateRangeAdapter("SELECT * FROM ReceiptOfPaddy where datetimestamp BETWEEN ? and ?", fdt, tdt);
            DataTable d = new DataTable();
            d.TableName = "Society";
            da.Fill(d);

            SocietyModule.SocietyWebReference.SocietyService objService = new SocietyModule.SocietyWebReference.SocietyService();
            // field receives the result of setFarmerAcknowledgement further down; until that call
            // it is 0.
            int field = 0;
            string VersionNo_SS = "";
            string VersionNo_proc = "2021.8F";
            try
            {
                DataTable DtInitial = new DataTable();
                // Unlike SelectedwebdbExport this looks the center up by pcId; a failing call
                // leaves VersionNo_SS empty and the export continues.
                DtInitial = objService.getInitial(pcId);
                if (DtInitial != null && DtInitial.Rows.Count > 0)
                {
                    VersionNo_SS = DtInitial.Rows[0]["VersionNo"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {

            }
            if (VersionNo_SS.Contains("F"))
            {
            }
            else
            {
                if (!string.IsNullOrEmpty(VersionNo_SS))
                {
                    if (Convert.ToDouble(VersionNo_SS) > Convert.ToDouble(CommonTasks.versionNo))
                    {
                        MessageBox.Show("आपके सोसायटी Exe का Version पुराना हैं |आपके द्वारा पूर्व में Latest EXE से डाटा अपलोड किया जा चुका है | कृपया नवीनतम सोसायटी EXE से ही  डाटा अपलोड करे ।  ", " सोसायटी सॉफ्टवेयर ");
                        // Here an older EXE ends the whole export before anything is sent.
                        return;
                    }
                }
            }
            // An exact match with "2021.8F" sends control to the else branch, whose messages
            // report that data was already sent after finalization.
            if (VersionNo_SS.ToString() != VersionNo_proc.ToString())
            {

                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                        if (d != null && d.Rows.Count > 0 && field==1)
                        {
                            string qry = "update ReceiptOfPaddy set ReceiptOfPaddy.InternetUpload = '2' " +
                                         "where datetimestamp BETWEEN ? and ?";
                            updateDateRange(qry, fdt, tdt);
                        }
                    }
                }
                catch (Exception ex)
                {

                }

                da = dateRangeAdapter(" SELECT * FROM SourceFarmerLoan where DateTimeStamp BETWEEN ? and ?", fdt, tdt);
                // Both Clear and Columns.Clear run before every refill so d holds only the new
                // query's schema and rows; a Fill into a table that still had the previous columns
                // would add the new columns beside the old ones.
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                        if (d != null && d.Rows.Count > 0 && field == 1)
                        {
                                string qry = "update SourceFarmerLoan set SourceFarmerLoan.InternetUpload = '2' " +
                                             "where DateTimeStamp BETWEEN ? and ?";
                                updateDateRange(qry, fdt, tdt);
                        }
                    }
                }
                catch (Exception ex)
                {

                }

                da = new OleDbDataAdapter(" SELECT * FROM FarmerToken", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }
                }
                catch (Exception ex)
                {

                }
                da = dateRangeAdapter("SELECT * FROM ChequeDelivery where Datetimestamp BETWEEN ? and ?", fdt, tdt);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                        if (d != null && d.Rows.Count > 0 && field==1)
                        {
                            string qry = "update ChequeDelivery set InternetUpload = '2' " +
                                         "where Datetimestamp BETWEEN ? and ?";
                            updateDateRange(qry, fdt, tdt);
                        }
                    }
                }
                catch (Exception ex)
                {

                }
                da = new OleDbDataAdapter("Select * from ROPBagsReplacingHistory", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                // d now holds FarmerUploadData, and that is the table handed to
                // setFarmerAcknowledgement.
                da = new OleDbDataAdapter("Select * from FarmerUploadData", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    // The acknowledgement result becomes field, which gates the MaizeOnlinePayment
                    // update below. An exception is shown and ends the export here.
                    field = objService.setFarmerAcknowledgement(d, pcId);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Operation failed !! " + ex.Message);
                    return;
                }
                da = new OleDbDataAdapter("Select * from IssuetoSKHistory", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                string query;
                //farmerreg
                query = "SELECT FarmerReg.District, FarmerReg.Society, FarmerReg.FarmerCode, FarmerReg.LoanSociety, FarmerReg.LoanJilaSahakariBank, FarmerReg.DateTimeStamp, FarmerReg.Opration, FarmerReg.DMR_CASH_ACC, FarmerReg.DMR_LOAN_ACC FROM FarmerReg WHERE FarmerReg.[UserID] ='FARMERREG' and (FarmerReg.LoanSociety<>0 or FarmerReg.LoanJilaSahakariBank<>0)";
                da = new OleDbDataAdapter(query, comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }
                }
                catch (Exception ex)
                {

                }
                //farmerDelete
                query = "SELECT  FarmerReg.Society, FarmerReg.FarmerCode, FarmerReg.Opration,FarmerReg.ReasonForDelete,FarmerReg.DateTimeStamp FROM FarmerReg WHERE FarmerReg.Opration='Deleted'";
                da = new OleDbDataAdapter(query, comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }


                }
                catch (Exception ex)
                {

                }
                da = new OleDbDataAdapter("SELECT * FROM GunnyBagsReceipt", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }
                }
                catch (Exception ex)
                {

                }
                da = new OleDbDataAdapter(" SELECT * FROM DeliveryOrder ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                da = new OleDbDataAdapter(" SELECT * FROM DeliveryOrderTransporter ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                // MaizeToken and MaizeOnlinePayment are read for the fdt..tdt range only, like
                // ReceiptOfPaddy, whereas most other tables here are read whole.
                da = dateRangeAdapter(" SELECT * FROM MaizeToken where Datetimestamp BETWEEN ? and ?", fdt, tdt);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                da = dateRangeAdapter("SELECT * FROM MaizeOnlinePayment where Datetimestamp BETWEEN ? and ?", fdt, tdt);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                        // field was set by setFarmerAcknowledgement above; only a result of 1
                        // marks the range's MaizeOnlinePayment rows with InternetUpload '2'. An
                        // exception in the update is swallowed, so the marking can fail without a
                        // message.
                        if (d != null && d.Rows.Count > 0 && field==1)
                        {
                            string qry = "update MaizeOnlinePayment set InternetUpload = '2' " +
                                         "where Datetimestamp BETWEEN ? and ?";
                            updateDateRange(qry, fdt, tdt);
                        }
                    }
                }
                catch (Exception ex)
                {

                }
                da = new OleDbDataAdapter("SELECT * FROM Society_Details ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                }
                catch (Exception ex)
                {

                }
                da = new OleDbDataAdapter("SELECT * FROM PCStatus", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }
                }
                catch (Exception ex)
                {

                }

                da = new OleDbDataAdapter(" SELECT * FROM GunnyBagsRemaining ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }
                }
                catch (Exception ex)
                {

                }
                da = new OleDbDataAdapter(" SELECT * FROM ReceivedAmt ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                da = new OleDbDataAdapter(" SELECT * FROM ExpensesDebitAmount ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                da = new OleDbDataAdapter("SELECT * FROM PaddyVoucherEntry ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                da = new OleDbDataAdapter(" SELECT * FROM AmtVerifyStatus ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                }
                catch (Exception ex)
                {
                }
                da = new OleDbDataAdapter("SELECT * FROM DateControl", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                try
                {
                    if (d != null && d.Rows.Count > 0)
                    {
                    }
                }
                catch (Exception ex)
                { }
                // Only RunnersLog entries whose Process is CPWD or FPWD are read.
                da = new OleDbDataAdapter("SELECT * from RunnersLog where Process in('CPWD','FPWD') ", comnObj.Connection);
                d.Clear();
                d.Columns.Clear();
                da.Fill(d);
                // The success message follows every step, including those whose exceptions were
                // swallowed; only the acknowledgement failure returns before it.
                MessageBox.Show("  इंटरनेट द्वारा जानकारी सफलतापूर्वक भेज दी गई हैं | ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
            }


            else
            {
                // Reached when the stored version equals VersionNo_proc. Only when
                // inisoc.MaizePurchase equals "1YES" exactly, compared case-sensitively, is
                // MaizeOnlinePayment processed and the maize success message shown.
                if (inisoc.MaizePurchase.Equals("1YES"))
                {
                    da = dateRangeAdapter("SELECT * FROM MaizeOnlinePayment where Datetimestamp BETWEEN ? and ?", fdt, tdt);
                    d.Clear();
                    d.Columns.Clear();
                    da.Fill(d);
                    try
                    {
                        if (d != null && d.Rows.Count > 0)
                        {
                            if (d != null && d.Rows.Count > 0 && field == 1)
                            {
                                string qry = "update MaizeOnlinePayment set InternetUpload = '2' " +
                                             "where Datetimestamp BETWEEN ? and ?";
                                updateDateRange(qry, fdt, tdt);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    MessageBox.Show("  इंटरनेट द्वारा मक्का खरीदी संबंधित डाटा की जानकारी सफलतापूर्वक भेज दी गई हैं | ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                }

                else
                    MessageBox.Show("  आपका उपार्जन फाइनलाईज करने के पश्चात इंटरनेट द्वारा जानकारी भेजी जा चुकी हैं | अत: पुन: जानकारी नहीं भेजी जा सकती हैं | ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);


            }
        }

        /// <summary>
        /// Returns false when AmtVerifyStatus has at least one row with Verify = 'YES', and true
        /// otherwise, after a message asking the user to confirm the received and paid amounts. So
        /// true is the result that calls for confirmation, not a success.
        /// </summary>
        private bool chkAccountVerification()
        {
            string sql = "SELECT * FROM AmtVerifyStatus where Verify ='YES'";
            System.Data.DataSet ds = amtObj.selectAny(sql);
            // Tables[0] is read only after the null check, so a null DataSet from selectAny falls
            // to the else branch and returns true.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
            {
                MessageBox.Show("आपके सोसायटी में धान उपार्जन हेतु प्राप्त एवं भुगतान राशि की पुष्टि नहीं की गई है ।  संसोधित अकाउंट डेटा भेजने से पहले अकाउंट -> धान उपार्जन हेतु प्राप्त एवं भुगतान राशि की पुष्टि करें  । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                return true;
            }
        }

        /// <summary>
        /// Builds a SELECT adapter on the shared connection with fdt and tdt bound as Date
        /// parameters. OLE DB ignores the @ names and binds by position, so fdt fills the first ?
        /// and tdt the second; BETWEEN includes both ends. If tdt carries no time of day it means
        /// midnight, so rows stamped later on that day fall outside the range.
        /// </summary>
        private OleDbDataAdapter dateRangeAdapter(string sql, string fdt, string tdt)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, comnObj.Connection);
            adapter.SelectCommand.Parameters.Add("@fdt", OleDbType.Date).Value = fdt;
            adapter.SelectCommand.Parameters.Add("@tdt", OleDbType.Date).Value = tdt;
            return adapter;
        }

        /// <summary>
        /// Runs an UPDATE with the same positional fdt and tdt binding as dateRangeAdapter; the
        /// using block disposes the command whether ExecuteNonQuery returns or throws, while the
        /// connection stays with comnObj for later calls.
        /// </summary>
        private void updateDateRange(string sql, string fdt, string tdt)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, comnObj.Connection))
            {
                cmd.Parameters.Add("@fdt", OleDbType.Date).Value = fdt;
                cmd.Parameters.Add("@tdt", OleDbType.Date).Value = tdt;
                cmd.ExecuteNonQuery();
            }
        }

        public void getFarmerRegInsertinWeb(string fdt, string tdt)
        {
        }
    }
}

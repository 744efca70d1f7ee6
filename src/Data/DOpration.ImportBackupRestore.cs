/*
 * Pulls data into the local Access database from the society web service (selectedwebdbImport,
 * webdbImport) and from encrypted .EnD and .EnD_FARMER files (dbImport, dbImportFarmer). It also
 * compacts, backs up and restores the database file itself. Each import step runs in its own
 * try/catch with an empty handler, so a table that fails is skipped and the steps after it still
 * run. The web imports first compare a VersionNo fetched for the centre with a fixed client
 * string, and fetch tables only when the two differ. The file imports copy the chosen file into
 * path + "tmp", decrypt it to an .mdb, check it, copy its rows table by table into the local
 * database through comnObj, and record the outcome in RunnersLog. Shared state comes from fields
 * of the partial class such as pcId, path, comnObj, inisoc and totfarmer.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.IO;
using SocietyModule;
using SocietyModule.SocietyWebReference;

namespace Data
{
    partial class DOpration
    {
        //selected wise imp
        public void selectedwebdbImport(string tablename)
        {
            // Refreshes one table from the web service, chosen by tablename. Only DATECONTROL,
            // SOCIETYDETAILS, HOLIDAY and PCLOCKOPEN do any work; the other names listed are empty
            // branches, and any unlisted name does nothing. One DataTable variable is used first
            // for the version check and then for the fetched table.
            DataTable dtServerImportInitial = new DataTable();
            SocietyService ss = new SocietyService();
            // VersionNoClient is a fixed string, and the fetch branches run only when the server's
            // VersionNo differs from it. If getInitial throws or returns no rows,
            // VersionNoFromServer stays empty, which also differs, so the selected table is still
            // fetched.
            string VersionNoFromServer = ""; string VersionNoClient = "1920.8F";
            try
            {
                // Sets the class fields sId, pcId and VersionNo from the first row of the local
                // init table. If that table has no rows or lacks a column, the exception is
                // swallowed and the fields keep whatever values they held before.
                DataSet ds = init.select("1=1");
                DataRow dr = ds.Tables[0].Rows[0];
                sId = dr["SocietyCode"].ToString();
                pcId = dr["PC_Id"].ToString();
                VersionNo = dr["VersionNo"].ToString();
            }
            catch (Exception) { }

            try
            {
                dtServerImportInitial = new DataTable();
                // getInitial is queried with pcId, so the version it returns depends on the pcId
                // just read from init.
                dtServerImportInitial = ss.getInitial(pcId);
                if (dtServerImportInitial != null && dtServerImportInitial.Rows.Count > 0)
                {
                    VersionNoFromServer = dtServerImportInitial.Rows[0]["VersionNo"].ToString().Trim();
                }
            }
            catch (Exception) { }

            // Worked cases: if the server returns "1920.8F", the else branch shows the message and
            // nothing is imported. If it returns "1920.7", or nothing at all, the branch for
            // tablename runs. Trim is applied only to the server value.
            if(VersionNoFromServer.ToString()!=VersionNoClient.ToString())
            {
                if (tablename.Equals("DATECONTROL"))
                {
                    try
                    {
                        dtServerImportInitial.Clear();
                        // Each branch fetches that table's rows for pcId and passes them to its
                        // webUpdate method, which writes them into the local database.
                        dtServerImportInitial = ss.getDateControl(pcId);
                        webUpdateDateControl(dtServerImportInitial);
                    }
                    catch (Exception) { }
                }
                if (tablename.Equals("DATECONTROLEXTEND")) { }
                if (tablename.Equals("PCAVGPADDY")) { }
                if (tablename.Equals("SOCIETYDETAILS"))
                {
                    try
                    {
                        if (dtServerImportInitial != null)
                            dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getSocietyDetails(pcId);
                        webUpdateSocietyDetails(dtServerImportInitial);
                    }
                    catch (Exception) { }
                }

                if (tablename.Equals("HOLIDAY"))
                {
                    try
                    {
                        if (dtServerImportInitial != null)
                            dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getGovtHolidayDate(pcId);
                        webUpdateGovtHolidayDate(dtServerImportInitial);
                    }
                    catch (Exception) { }
                } if (tablename.Equals("PCLOCKOPEN"))
                {
                    try
                    {
                        if (dtServerImportInitial != null)
                            dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getPCWiseLockOpen(pcId);
                        webUpdatePCWiseLockOpen(dtServerImportInitial);
                    }
                    catch (Exception) { }
                }
                if (tablename.Equals("NEWSK")) { }
                if (tablename.Equals("PCBUFFER")) { }

                Milan milanObj = new Milan();
            }
            else
            {
                // Shown when the versions match. No table is fetched on this path, and no Milan
                // object is constructed.
                MessageBox.Show("  आपका उपार्जन पूर्व ही फाइनलाईज किया जा चुका है | अत: पुन: जानकारी प्राप्त नहीं की जा सकती | ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
            }
        }

        /// <summary>
        /// Runs every web-service refresh in a fixed order, each in its own try/catch, so a failure
        /// in one step does not stop the next. Unlike selectedwebdbImport, this method does not
        /// reread pcId from init first; it uses whatever pcId the field already holds.
        /// </summary>
        public void webdbImport(string fdt, string tdt)
        {
            DataTable dtServerImportInitial = new DataTable();
            SocietyService ss = new SocietyService();
       // This is the same fixed client version string as in selectedwebdbImport. The version gate
       // in both methods depends on the two strings being equal.
       string VersionNoFromServer = ""; string VersionNoClient = "1920.8F";

            try
            {
                dtServerImportInitial = new DataTable();
                dtServerImportInitial = ss.getInitial(pcId);
                if (dtServerImportInitial != null && dtServerImportInitial.Rows.Count > 0)
                {
                    VersionNoFromServer = dtServerImportInitial.Rows[0]["VersionNo"].ToString().Trim();
                }
            }
            catch (Exception) { }

            // When the versions differ, all steps run and the success message at the end is shown
            // even if some steps threw, because every catch below is empty.
            if(VersionNoFromServer.ToString()!=VersionNoClient.ToString())
            {
                try
                {
                    // Clear empties the previous table before the variable is pointed at a new
                    // fetch. Each step fetches its table by pcId and hands it to the matching
                    // webUpdate method.
                    dtServerImportInitial.Clear();
                    dtServerImportInitial = ss.getDateControl(pcId);
                    webUpdateDateControl(dtServerImportInitial);
                }
                catch (Exception) { }

                try
                {
                    if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                    dtServerImportInitial = ss.getSocietyDetails(pcId);
                    webUpdateSocietyDetails(dtServerImportInitial);
                }
                catch (Exception) { }

                    // Shop mapping, gunny bags received, government holidays and PC lock-open data
                    // are each fetched by pcId and written by their webUpdate method, in that
                    // order.
                    try
                    {
                        if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getPCShopMappingDetails(pcId);
                        webUpdatePCShop(dtServerImportInitial);
                    }
                    catch (Exception) { }
                    try
                    {
                        if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getGunnyBagsRecv(pcId);
                        webUpdateGunnyBagsRecv(dtServerImportInitial);
                    }
                    catch (Exception) { }
                    try
                    {
                        if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getGovtHolidayDate(pcId);
                        webUpdateGovtHolidayDate(dtServerImportInitial);
                    }
                    catch (Exception) { }
                    try
                    {
                        if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                        dtServerImportInitial = ss.getPCWiseLockOpen(pcId);
                        webUpdatePCWiseLockOpen(dtServerImportInitial);
                    }
                    catch (Exception) { }

                    //FarmerCreditInsert
                    try
                    {
                        if (dtServerImportInitial != null)
                            dtServerImportInitial.Clear();
                        // No new fetch precedes this call. The table passed in is the previous one
                        // after Clear: it keeps the columns from the lock-open fetch but has no
                        // rows. What happens with it is decided inside
                        // webUpdateFarmerCreditInsert.
                        webUpdateFarmerCreditInsert(dtServerImportInitial);
                    }
                    catch (Exception) { }

                //MultipleTokenUpdation
                try
                {
                    if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                    // Like the step above, this call receives the cleared table rather than newly
                    // fetched data.
                    webUpdateMaizeFarmerCreditInsertbyOtherPC(dtServerImportInitial);
                }
                catch (Exception) { }

                try
                {
                    // A new SocietyModuleMDI instance is created only to call
                    // UpdateMultipleTokenActive. This call runs after both farmer-credit steps.
                    SocietyModuleMDI smdi = new SocietyModuleMDI();
                    smdi.UpdateMultipleTokenActive();
                }
                catch (Exception) { }

                    //for Rakba and Farmer Details data
                    try
                    {
                        if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                        // The two rakba steps below also receive the cleared table and make no
                        // call to the service here.
                        webUpdateFarmerRegRakbaUpdated(dtServerImportInitial);
                    }
                    catch (Exception) { }

                    try
                    {
                        if (dtServerImportInitial != null)
                        dtServerImportInitial.Clear();
                        webUpdateFarmerCreditRakbaUpdated(dtServerImportInitial);
                    }
                    catch (Exception) { }


                // Shown whenever the versions differed, no matter which steps failed.
                MessageBox.Show("  इंटरनेट द्वारा जानकारी प्राप्त हो गई है |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);

                Milan milanObj = new Milan();
            }
            else
            {
                // When the versions match, a centre whose inisoc.MaizePurchase equals "1YES" still
                // gets the success message and a Milan object, but nothing is fetched. Any other
                // centre gets the message that the data cannot be fetched again.
                if (inisoc.MaizePurchase.Equals("1YES"))
                {
                    MessageBox.Show("  इंटरनेट द्वारा जानकारी प्राप्त हो गई है |  ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                    Milan milanObj = new Milan();
                }
                else
                {
                    MessageBox.Show("  आपका उपार्जन पूर्व ही फाइनलाईज किया जा चुका है | अत: पुन: जानकारी प्राप्त नहीं की जा सकती | ", " सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
                }
             
            }
        }

        /// <summary>
        /// Compacts the live database by working on a copy. The file is copied to tempdb.mdb,
        /// CompactAccessDB is run on it, the resulting tempcompact.mdb is copied back over the live
        /// file, and both temporary files are deleted. Any exception shows its message and returns
        /// false; otherwise the method shows a success message and returns true.
        /// </summary>
        public bool compactDatabase()
        {


            DateControl dCont = new DateControl(comnObj);
            String strCheckDate = "select CompactDBDate from DateControl";

            // The connection string points at tempdb.mdb in the executable's folder, while the
            // copy below writes tempdb.mdb to path. Both refer to the same file only when path is
            // the executable's folder with a trailing separator.
            string connString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"] + new Password().MyPassword + ";Data Source=" + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\tempdb.mdb";
            try
            {
                // The live file is path followed by CommonTasks.databaseName. path is joined by
                // plain concatenation, so it must end with a separator.
                string sourcePath = path + CommonTasks.databaseName;

                // Overwrite is true, so a tempdb.mdb left behind by an earlier run is replaced.
                File.Copy(sourcePath, path + "tempdb.mdb", true);

                string targetPath1 = path + "tempcompact.mdb";
                CompactAccessDB(connString, "tempdb.mdb");

                // This line runs only if CompactAccessDB returned without throwing. After it, the
                // live database is the compacted copy.
                File.Copy(targetPath1, sourcePath, true);
                File.Delete(path + "tempdb.mdb");
                File.Delete(targetPath1);
            }
            catch (Exception eee)
            {
                MessageBox.Show(" प्रक्रिया में गड़बड़ी !! " + eee.Message);
                return false;
            }

            MessageBox.Show(" डाटाबेस सफलतापूर्वक कांपैक्ट हो गया है ।।");
            return true;
        }

        /// <summary>
        /// Copies the live database to a file the user chooses; the temp-folder copy is deleted
        /// only after the final copy succeeds. Any exception shows the failure message with its
        /// text.
        /// </summary>
        public void backup()
        {
            
            try
            {
                string sourcePath = path + CommonTasks.databaseName;

                // Copies to backupdb.mdb in the user's temp folder. If that copy throws, the whole backup
                // stops before the save dialog opens. The final copy below reads from sourcePath,
                // not from this file.
                File.Copy(sourcePath, Path.Combine(Path.GetTempPath(), "backupdb.mdb"), true);

                SaveFileDialog svfd = new SaveFileDialog();
                // The default name is pcId followed by a two-digit month and a two-digit day. For
                // example, pcId "1234" in month 03 on day 05 gives "12340305.mdb".
                svfd.FileName = pcId + System.DateTime.Now.ToString("MMdd") + ".mdb";
                // Cancelling returns here, and the temp copy backupdb.mdb is left in place.
                if (svfd.ShowDialog() == DialogResult.Cancel) return;
                string targetPath = svfd.FileName;
                // An existing target file is deleted first, and the copy below also passes
                // overwrite true.
                if (File.Exists(targetPath)) File.Delete(targetPath);
               
                File.Copy(sourcePath, targetPath, true);
                File.Delete(Path.Combine(Path.GetTempPath(), "backupdb.mdb"));

                MessageBox.Show("  बैकअप सफलतापूर्वक प्राप्त हो गया है ।।");
            }
            catch (Exception eee) { MessageBox.Show(" बैकअप प्रक्रिया असफल रही ।।" + eee.Message); }
        }

        /// <summary>
        /// Replaces the live database with a file the user picks. The file is accepted only if it
        /// opens with one of two known passwords. The method returns true after showing the success
        /// message, and false on cancel, on a file that neither password opens, or on any
        /// exception.
        /// </summary>
        public bool restore()
        {
            OleDbConnection objConnection = null;
            Password objPassword = new Password();

            string passType = null;

            try
            {
                // targetPath2 is the live database. targetPath1 is a scratch file used only on the
                // old-password path.
                string targetPath2 = path + CommonTasks.databaseName;
                string targetPath1 = path + "TempSociety.mdb";

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return false;
                try
                {

                    // The first probe opens the file with MyPassword and sets passType to
                    // NEWPASSMDB on success. Any failure to open is swallowed, which leaves
                    // passType null so the second probe runs.
                    if (objConnection == null && passType == null)
                    {
                        string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=True;Jet OLEDB:Database Password=" + objPassword.MyPassword + ";Data Source=" + openFileDialog1.FileName;
                        objConnection = new OleDbConnection(connectionstring);
                        objConnection.Open();
                        if (objConnection.State == ConnectionState.Open) passType = "NEWPASSMDB";
                        objConnection.Close();
                    }
                }
                catch (Exception eee) { objConnection = null; }

                try
                {
                    // The second probe uses OldPassword and runs only when the first probe did not
                    // set passType. A file that opens with neither password reaches the else
                    // branch below.
                    if (objConnection == null && passType == null)
                    {
                        string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=True;Jet OLEDB:Database Password=" + objPassword.OldPassword + ";Data Source=" + openFileDialog1.FileName;
                        objConnection = new OleDbConnection(connectionstring);
                        objConnection.Open();
                        if (objConnection.State == ConnectionState.Open) passType = "OLDPASSMDB";
                        objConnection.Close();
                    }
                }
                catch (Exception eee) { objConnection = null; }
                // passType decides how the file is restored. NEWPASSMDB files are copied straight
                // over the live database. OLDPASSMDB files go through CompactAccessDB into
                // TempSociety.mdb before being copied.
                if (passType == "NEWPASSMDB")
                {
                    // automaticLatestBackup runs before the live file is overwritten. The
                    // NEWPASSMDB path passes passType to it, while the OLDPASSMDB path calls the
                    // overload with no arguments.
                    automaticLatestBackup(passType);
                    File.Copy(openFileDialog1.FileName, targetPath2, true);
                }
                else if (passType == "OLDPASSMDB")
                {
                    automaticLatestBackup();
                    // Removes any leftover TempSociety.mdb so that CompactAccessDB writes to a
                    // fresh target.
                    if (File.Exists(targetPath1)) File.Delete(targetPath1);
                    string connString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"] + new Password().BackupPassword + ";Data Source=" + openFileDialog1.FileName;
                    // The connection is built with BackupPassword, MyPassword is passed
                    // separately, and the output goes to targetPath1, which is then copied over
                    // the live database and deleted.
                    CompactAccessDB(connString, openFileDialog1.FileName, new Password().MyPassword, targetPath1);
                    File.Copy(targetPath1, targetPath2, true);
                    File.Delete(targetPath1);
                }
                else
                {
                    MessageBox.Show(" सही डाटाबेस फाईल चुनें ।। ");
                    return false;
                }


                MessageBox.Show("  डाटाबेस सफलतापूर्वक रिस्टोर हो गया है ।। ");

                return true;
            }
            catch (Exception eee)
            {
                MessageBox.Show(" रिस्टोर प्रक्रिया असफल रही ।। " + eee.Message);
                return false;
            }

        }

        /// <summary>
        /// Imports a society .EnD file. The file name must equal pcId + ".EnD" exactly; for
        /// example, pcId "1234" requires "1234.EnD". A file with the .EnD_FARMER extension is
        /// rejected first with its own message. String Equals is ordinal, so a difference in letter
        /// case also fails the name check.
        /// </summary>
        public void dbImport()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            FileInfo objFileInfo = new FileInfo(openFileDialog1.FileName);

            //if file is Farmer EnD raise error
            if (objFileInfo.Extension.Equals(".EnD_FARMER"))
            {
                MessageBox.Show("आपके द्वारा चुनी गई फाईल किसान डाटा .EnD फाईल की हैं । कृपया सही फाईल चयन करें । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (!objFileInfo.Name.Equals(pcId + ".EnD"))
            {
                MessageBox.Show("आपके द्वारा चुनी गई फाईल इस सोसायटी की नहीं है । कृपया सही फाईल चयन करें । ", "सोसायटी सॉफ्टवेयर");
            }
            else
            {
                // Creates path\tmp if it does not exist; CreateDirectory does nothing when the
                // folder is already there.
                Directory.CreateDirectory(path + "tmp");
                // The working file is named with a 14-digit ddMMyyyyHHmmss stamp and no extension,
                // and the decrypted copy gets ".mdb" added. Two imports started in the same second
                // share the name, and the copy overwrites.
                string directory = path + "tmp\\" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                File.Copy(openFileDialog1.FileName, directory, true);

                string targetFolder = directory + ".mdb";

                nb.CryptoProgressCallBack objCryCallBack = new nb.CryptoProgressCallBack(ProgressCallBackDecrypt);

                try
                {
                    // Decryption is tried with the first key. Only a CryptographicException
                    // triggers a retry with the second key. An exception thrown by the retry is
                    // outside the try below, so it leaves dbImport and is not written to
                    // RunnersLog.
                    nb.CryptoHelp.DecryptFile(directory, targetFolder, "YOUR_ENCRYPTION_KEY", objCryCallBack);
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                    nb.CryptoHelp.DecryptFile(directory, targetFolder, "YOUR_FALLBACK_ENCRYPTION_KEY", objCryCallBack);
                }
                try
                {
                    // ConnectionStringExp from the application settings is followed directly by
                    // the decrypted file's path.
                    string conString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionStringExp"] + targetFolder;
                    System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(conString);
                    conn.Open();

                    // Three checks run in order: the file belongs to this centre, it is a society
                    // .EnD rather than a farmer one, and its version and download date pass. A
                    // failed check shows a message and returns at once, before conn.Close, before
                    // the temporary files are deleted and before the Milan object is created.
                    if (!comparePCenterFromEnDNMDB(conn))
                    {
                        MessageBox.Show("आपके द्वारा चुनी गई फाईल इस सोसायटी की नहीं है । कृपया सही फाईल चयन करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    if (!checkCorrectEnd(conn))
                    {
                        MessageBox.Show("आपके द्वारा चुनी गई .EnD फाईल, किसान डाटा .EnD फाईल की  हैं |कृपया सही .EnD फाईल का चयन करें ");
                        return;
                    }

                    if (!checkVersionNDownloadDate(conn))
                    {
                        MessageBox.Show(" यह .EnD फाइल विगत दिनाँक की है । कृपया नवीनतम .EnD फाइल ही रनर मॉड्यूल से डाउनलोड करके डालें । ");
                        return;
                    }
                    #region Update Details from EnD To SangrahanMaster.mdb
                    // Each table import reads from conn and writes through comnObj in its own try
                    // with an empty catch. A failing table is therefore skipped silently, and the
                    // success message and the 'Success' log row still follow.
                    try { gunnyBagsReceived(conn); }
                    catch (Exception fooe3) { }
                    try { rcvedFrmSK(conn); }
                    catch (Exception fooe3) { }
                    try { rcvedFrmSWC(conn); }
                    catch (Exception fooe3) { }
                    try { deliveryOrder(conn); }
                    catch (Exception fooe3) { }
                    try { mill(conn); }
                    catch (Exception fooe3) { }
                    try { millRep(conn); }
                    catch (Exception fooe3) { }
                    try { deliveryOrderTransporter(conn); }
                    catch (Exception fooe3) { }

                    try { transporterDetails(conn); }
                    catch (Exception fooe3) { }

                    try { updateAveragePaddy(conn); }
                    catch (Exception fooe3) { }

                    try { insertSocietyDetails(conn); }
                    catch (Exception fooe3) { }

                    try { ImportFarmerRegDeleted(conn); }
                    catch (Exception fooe3) { }

                    try { updatePCStatus(conn); }
                    catch (Exception fooe3) { }

                    try { ImportNewSangrahan(conn); }
                    catch (Exception fooe3) { }

                    try { ImportNewExpensesMaster(conn); }
                    catch (Exception fooe3) { }

                    try { ImportSKReturn(conn); }
                    catch (Exception fooe3) { }

                    //update locked datecontrol status
                    try { updateDateControl(conn); }
                    catch (Exception fooe3) { }

                    //update parchee extension date
                    try { updateParcheeExtensionDate(conn); }
                    catch (Exception fooe3) { }
                    #endregion Update Details from EnD To SangrahanMaster.mdb


                    // conn is closed before logging. The log insert goes to the local database
                    // through comnObj.Connection, not to the decrypted file.
                    conn.Close();
                    //entry in RunnersLog
                    try
                    {
                        // The timestamp is stored as DateTime.Now.ToString(), so its text follows
                        // the current culture. OLE DB binds ? placeholders by position, so the
                        // name passed to AddWithValue is not matched against the query.
                        string strQuery1 = "insert into RunnersLog (Process,DateTimeStamp,Description) values('EnD',?,'Success')";
                        System.Data.OleDb.OleDbCommand cmd1 = new OleDbCommand(strQuery1, (System.Data.OleDb.OleDbConnection)comnObj.Connection);
                        cmd1.Parameters.AddWithValue("@DateTimeStamp", DateTime.Now.ToString());
                        int int2 = cmd1.ExecuteNonQuery();
                        cmd1.Dispose();
                    }
                    catch (Exception eee) { }

                    MessageBox.Show("  जानकारी प्राप्त हो गई है |  ", " सोसायटी सॉफ्टवेयर ");
                    // The encrypted working copy and the decrypted .mdb are deleted only on this
                    // success path. The catch below leaves both in path\tmp.
                    File.Delete(directory);
                    File.Delete(targetFolder);
                }
                catch (Exception eee)
                {
                    //entry in RunnersLog
                    try
                    {
                        // The logged description is cut to the first 150 characters of the
                        // exception text. For example, a 400-character ToString keeps characters 0
                        // to 149, and a 90-character one is stored whole.
                        string strDescription = eee.ToString().Length > 150 ? eee.ToString().Substring(0, 150) : eee.ToString();

                        string strQuery1 = "insert into  RunnersLog (Process,DateTimeStamp,Description) values('EnD',?,?)";
                        System.Data.OleDb.OleDbCommand cmd1 = new OleDbCommand(strQuery1, (System.Data.OleDb.OleDbConnection)comnObj.Connection);
                        cmd1.Parameters.AddWithValue("@DateTimeStamp", DateTime.Now.ToString());
                        cmd1.Parameters.AddWithValue("@Description", strDescription);
                        int int2 = cmd1.ExecuteNonQuery();
                        cmd1.Dispose();
                    }
                    catch (Exception eeex) { }

                    // This message is shown after the log attempt. A failed log insert is
                    // swallowed and does not prevent the message.
                    MessageBox.Show(eee.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
                }

                // Reached after both the success and the failure path of the inner try, but not
                // after an early return from the three checks.
                Milan milanObj = new Milan();

            }


        }

        //Farmer End Import

        public void dbImportFarmer()
        {
            // Imports a farmer .EnD_FARMER file and follows the same steps as dbImport. The name
            // must equal pcId + ".EnD_FARMER". The checks are checkFarmerEnd and
            // checkVersionNDownloadDateOfFarmerEnd, four tables are imported, and the log uses
            // Process 'EnDFarmer'.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            FileInfo objFileInfo = new FileInfo(openFileDialog1.FileName);

            //if file is not Farmer EnD raise error
            if (!objFileInfo.Extension.Equals(".EnD_FARMER"))
            {
                MessageBox.Show("आपके द्वारा चुनी गई फाईल किसान डाटा .EnD फाईल की नहीं हैं । कृपया सही फाईल चयन करें । ", "सोसायटी सॉफ्टवेयर");
            }
            else if (!objFileInfo.Name.Equals(pcId + ".EnD_FARMER"))
            {
                MessageBox.Show("आपके द्वारा चुनी गई फाईल इस सोसायटी की नहीं है । कृपया सही फाईल चयन करें । ", "सोसायटी सॉफ्टवेयर");
            }
            else
            {
                Directory.CreateDirectory(path + "tmp");
                string directory = path + "tmp\\" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                File.Copy(openFileDialog1.FileName, directory, true);

                string targetFolder = directory + ".mdb";

                nb.CryptoProgressCallBack objCryCallBack = new nb.CryptoProgressCallBack(ProgressCallBackDecrypt);

                try
                {
                    // Uses the same two-key decryption as dbImport. Only a CryptographicException
                    // leads to the retry, and a failing retry is not logged.
                    nb.CryptoHelp.DecryptFile(directory, targetFolder, "YOUR_ENCRYPTION_KEY", objCryCallBack);
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                    nb.CryptoHelp.DecryptFile(directory, targetFolder, "YOUR_FALLBACK_ENCRYPTION_KEY", objCryCallBack);
                }
                try
                {
                    string conString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionStringExp"] + targetFolder;
                    System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(conString);
                    conn.Open();

                    // The same early-return rule applies here: a failed check skips closing conn,
                    // deleting the temporary files and creating the Milan object.
                    if (!comparePCenterFromEnDNMDB(conn))
                    {
                        MessageBox.Show("आपके द्वारा चुनी गई फाईल इस उपार्जन केन्द्र की नहीं है । कृपया सही फाईल चयन करें । ", "सोसायटी सॉफ्टवेयर");
                        return;
                    }
                    if (!checkFarmerEnd(conn))
                    {
                        MessageBox.Show("आपके द्वारा चुनी गई .EnD फाईल, किसान डाटा .EnD फाईल की नहीं हैं |कृपया सही किसान डाटा .EnD फाईल का चयन करें ");
                        return;
                    }
                    if (!checkVersionNDownloadDateOfFarmerEnd(conn))
                    {
                        MessageBox.Show(" यह .EnD फाइल विगत दिनाँक की है । कृपया नवीनतम .EnD फाइल ही रनर मॉड्यूल से डाउनलोड करके डालें । ");
                        return;
                    }

                    // Society details are imported first, then farmer registration, credit book
                    // and adhyia details. Each step is isolated by its own empty catch.
                    try { insertSocietyDetailsFarmerEnD(conn); }
                    catch (Exception fooe3) { }
                    try { ImportFarmerReg(conn); }
                    catch (Exception fooe3) { }

                    try { ImportFarmerCreditBook(conn); }
                    catch (Exception fooe3) { }

                    try { ImportFarmerAdhyiaDetails(conn); }
                    catch (Exception fooe3) { }

                    conn.Close();
                    //entry in RunnersLog
                    try
                    {
                        string strQuery1 = "insert into RunnersLog (Process,DateTimeStamp,Description) values('EnDFarmer',?,'Success')";
                        System.Data.OleDb.OleDbCommand cmd1 = new OleDbCommand(strQuery1, (System.Data.OleDb.OleDbConnection)comnObj.Connection);
                        cmd1.Parameters.AddWithValue("@DateTimeStamp", DateTime.Now.ToString());
                        int int2 = cmd1.ExecuteNonQuery();
                        cmd1.Dispose();
                    }
                    catch (Exception eee) { }

                    // totfarmer is a class field, and the message reports whatever value it holds
                    // after the import steps.
                    MessageBox.Show("कुल " + totfarmer + " किसान की जानकारी प्राप्त हो गई है |  ", " सोसायटी सॉफ्टवेयर ");
                    File.Delete(directory);
                    File.Delete(targetFolder);
                }
                catch (Exception eee)
                {
                    //entry in RunnersLog
                    try
                    {
                        string strDescription = eee.ToString().Length > 150 ? eee.ToString().Substring(0, 150) : eee.ToString();

                        string strQuery1 = "insert into  RunnersLog (Process,DateTimeStamp,Description) values('EnDFarmer',?,?)";
                        System.Data.OleDb.OleDbCommand cmd1 = new OleDbCommand(strQuery1, (System.Data.OleDb.OleDbConnection)comnObj.Connection);
                        cmd1.Parameters.AddWithValue("@DateTimeStamp", DateTime.Now.ToString());
                        cmd1.Parameters.AddWithValue("@Description", strDescription);
                        int int2 = cmd1.ExecuteNonQuery();
                        cmd1.Dispose();
                    }
                    catch (Exception eeex) { }

                    MessageBox.Show(eee.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
                }

                Milan milanObj = new Milan();

            }


        }


        /// <summary>
        /// Copies every row of ReceivedByFC from cn into the local ReceivedByFC table. The local
        /// table is emptied first, and then a single reused ReceivedByFC object is filled and
        /// inserted for each source row.
        /// </summary>
        private void rcvedFrmFCI(OleDbConnection cn)
        {
            try
            {
                OleDbCommand com = (OleDbCommand)comnObj.Connection.CreateCommand();
                com.CommandText = "delete from ReceivedByFC";
                // If the delete throws, the catch swallows it and the copy still runs on top of
                // the existing local rows.
                int result = com.ExecuteNonQuery();
            }
            catch (Exception foo) { }

            string appender;
            DataSet ds;
            OleDbDataAdapter adapter;

            int p;
            ReceivedByFC ssk;
            DataRow dr;

            appender = "select * from ReceivedByFC";
            ds = new DataSet();
            adapter = new OleDbDataAdapter(appender, cn);
            adapter.Fill(ds);

            p = ds.Tables[0].Rows.Count;

            ssk = new ReceivedByFC(comnObj);

            // There is no try in this loop, so a missing column or a failing insert throws out of
            // the method. Rows after the failing one are not copied, and adapter.Dispose is
            // skipped.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                ssk.ReceiveNo = dr["ReceiveNo"].ToString();
                // For each row, delete is called with that row's ReceiveNo before insert, and
                // ReceiveNo is set again before the other fields are filled.
                ssk.delete();
                ssk.ReceiveNo = dr["ReceiveNo"].ToString();
                ssk.ReceiveTime = dr["ReceiveTime"].ToString();
                ssk.DateOfReceive = dr["DateOfReceive"].ToString();
                ssk.PaddyMotaW = dr["PaddyMotaW"].ToString();
                ssk.PaddyPatlaW = dr["PaddyPatlaW"].ToString();
                ssk.PaddySarnaW = dr["PaddySarnaW"].ToString();
                ssk.BagsMota = dr["BagsMota"].ToString();
                ssk.BagsPatla = dr["BagsPatla"].ToString();
                ssk.BagsSarna = dr["BagsSarna"].ToString();
                ssk.userid = dr["userid"].ToString();
                ssk.datetimestamp = dr["datetimestamp"].ToString();
                ssk.opration = dr["opration"].ToString();
                ssk.PC_ID = dr["PC_ID"].ToString();
                ssk.FCI_ID = dr["FCI_ID"].ToString();
                ssk.SocietyCode = dr["SocietyCode"].ToString();
                ssk.Locked = dr["Locked"].ToString();
                ssk.District_ID = dr["District_ID"].ToString();
                ssk.Transferred = dr["Transferred"].ToString();
                ssk.gatepassno = dr["gatepassno"].ToString();
                ssk.truckno = dr["truckno"].ToString();
                ssk.truckdriver = dr["truckdriver"].ToString();
                ssk.DM_ID = dr["DM_ID"].ToString();
                ssk.insert();
            }

            adapter.Dispose();
        }

        /// <summary>
        /// Replaces the local ReceivedBySK rows with the rows of the web table, but only when that
        /// table is non-null and has at least one row. A null or empty table leaves the local data
        /// as it is.
        /// </summary>
        private void webImportRecvFrmSociety(DataTable dtWebImport)
        {
            ReceivedBySK ssk = new ReceivedBySK(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                int result;
                try
                {
                    // A failing deleteAll is swallowed, and the inserts below still run on top of
                    // the rows that remain.
                    result = ssk.deleteAll();
                }
                catch (Exception foo) { }
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    ssk.ReceiveNo = dtWebImport.Rows[i]["ReceiveNo"].ToString();
                    ssk.ReceiveTime = dtWebImport.Rows[i]["ReceiveTime"].ToString();
                    ssk.DateOfReceive = dtWebImport.Rows[i]["DateOfReceive"].ToString();
                    ssk.PaddyMotaW = dtWebImport.Rows[i]["PaddyMotaW"].ToString();
                    ssk.PaddyPatlaW = dtWebImport.Rows[i]["PaddyPatlaW"].ToString();
                    ssk.PaddySarnaW = dtWebImport.Rows[i]["PaddySarnaW"].ToString();
                    ssk.BagsMota = dtWebImport.Rows[i]["BagsMota"].ToString();
                    ssk.BagsPatla = dtWebImport.Rows[i]["BagsPatla"].ToString();
                    ssk.BagsSarna = dtWebImport.Rows[i]["BagsSarna"].ToString();
                    ssk.userid = dtWebImport.Rows[i]["userid"].ToString();
                    ssk.datetimestamp = dtWebImport.Rows[i]["datetimestamp"].ToString();
                    ssk.opration = dtWebImport.Rows[i]["opration"].ToString();
                    ssk.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                    ssk.sangrahankendraid = dtWebImport.Rows[i]["sangrahankendraid"].ToString();
                    ssk.SocietyCode = dtWebImport.Rows[i]["SocietyCode"].ToString();
                    ssk.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                    ssk.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                    ssk.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                    // gatepassno is cut to at most 20 characters; a 25-character value keeps its
                    // first 20. The same rule applies to truckno, truckdriver and statusofquality.
                    ssk.gatepassno = dtWebImport.Rows[i]["gatepassno"].ToString().Length <= 20 ? dtWebImport.Rows[i]["gatepassno"].ToString() : dtWebImport.Rows[i]["gatepassno"].ToString().Substring(0, 20);
                    ssk.truckno = dtWebImport.Rows[i]["truckno"].ToString().Length <= 20 ? dtWebImport.Rows[i]["truckno"].ToString() : dtWebImport.Rows[i]["truckno"].ToString().Substring(0, 20);
                    ssk.truckdriver = dtWebImport.Rows[i]["truckdriver"].ToString().Length <= 20 ? dtWebImport.Rows[i]["truckdriver"].ToString() : dtWebImport.Rows[i]["truckdriver"].ToString().Substring(0, 20);
                    ssk.DM_ID = dtWebImport.Rows[i]["DM_ID"].ToString();
                    ssk.statusofquality = dtWebImport.Rows[i]["statusofquality"].ToString().Length <= 20 ? dtWebImport.Rows[i]["statusofquality"].ToString() : dtWebImport.Rows[i]["statusofquality"].ToString().Substring(0, 20);
                    ssk.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();
                    ssk.JuteBags = dtWebImport.Rows[i]["JuteBags"].ToString();
                    ssk.JuteBagsOld = dtWebImport.Rows[i]["JuteBagsOld"].ToString();
                    ssk.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();
                    ssk.DONumber = dtWebImport.Rows[i]["DONumber"].ToString();  
                    //year wise gunny count
                    ssk.Year_1213 = dtWebImport.Rows[i]["Year_1213"].ToString();  
                    ssk.Year_1314 = dtWebImport.Rows[i]["Year_1314"].ToString();
                    ssk.Year_1415 = dtWebImport.Rows[i]["Year_1415"].ToString();                    
                    ssk.Year_1516 = dtWebImport.Rows[i]["Year_1516"].ToString();
                    ssk.Year_1617 = dtWebImport.Rows[i]["Year_1617"].ToString();
                    // MillerOnceUsed is filled from the source column JuteBagsOldOthrKMS, whose
                    // name differs.
                    ssk.MillerOnceUsed = dtWebImport.Rows[i]["JuteBagsOldOthrKMS"].ToString();

                    ssk.PaddyType = dtWebImport.Rows[i]["PaddyType"].ToString(); 
                    ssk.insert();
                }
            }
        }

        /// <summary>
        /// Replaces the ReceivedBySWC rows with the web table's rows and follows the same rules as
        /// webImportRecvFrmSociety. It copies maize weight, bag and moisture fields instead of the
        /// paddy columns.
        /// </summary>
        private void webImportRecvFrmSocietySWC(DataTable dtWebImport)
        {
            ReceivedBySWC sswc = new ReceivedBySWC(comnObj);
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                int result;
                try
                {
                    result = sswc.deleteAll();
                }
                catch (Exception foo) { }
                for (int i = 0; i < dtWebImport.Rows.Count; i++)
                {
                    sswc.ReceiveNo = dtWebImport.Rows[i]["ReceiveNo"].ToString();
                    sswc.ReceiveTime = dtWebImport.Rows[i]["ReceiveTime"].ToString();
                    sswc.DateOfReceive = dtWebImport.Rows[i]["DateOfReceive"].ToString();
                    sswc.MaizeW = dtWebImport.Rows[i]["MaizeW"].ToString();
                    sswc.BagsMaize = dtWebImport.Rows[i]["BagsMaize"].ToString();
                    sswc.MoistureWeight = dtWebImport.Rows[i]["MoistureWeight"].ToString();
                    sswc.userid = dtWebImport.Rows[i]["userid"].ToString();
                    sswc.datetimestamp = dtWebImport.Rows[i]["datetimestamp"].ToString();
                    sswc.opration = dtWebImport.Rows[i]["opration"].ToString();
                    sswc.PC_ID = dtWebImport.Rows[i]["PC_ID"].ToString();
                    sswc.sangrahankendraid = dtWebImport.Rows[i]["sangrahankendraid"].ToString();
                    sswc.SocietyCode = dtWebImport.Rows[i]["SocietyCode"].ToString();
                    sswc.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                    sswc.District_ID = dtWebImport.Rows[i]["District_ID"].ToString();
                    sswc.Transferred = dtWebImport.Rows[i]["Transferred"].ToString();
                    // Uses the same 20-character cut as the society import, applied to gatepassno,
                    // truckno, truckdriver and statusofquality.
                    sswc.gatepassno = dtWebImport.Rows[i]["gatepassno"].ToString().Length <= 20 ? dtWebImport.Rows[i]["gatepassno"].ToString() : dtWebImport.Rows[i]["gatepassno"].ToString().Substring(0, 20);
                    sswc.truckno = dtWebImport.Rows[i]["truckno"].ToString().Length <= 20 ? dtWebImport.Rows[i]["truckno"].ToString() : dtWebImport.Rows[i]["truckno"].ToString().Substring(0, 20);
                    sswc.truckdriver = dtWebImport.Rows[i]["truckdriver"].ToString().Length <= 20 ? dtWebImport.Rows[i]["truckdriver"].ToString() : dtWebImport.Rows[i]["truckdriver"].ToString().Substring(0, 20);
                    sswc.DM_ID = dtWebImport.Rows[i]["DM_ID"].ToString();
                    sswc.statusofquality = dtWebImport.Rows[i]["statusofquality"].ToString().Length <= 20 ? dtWebImport.Rows[i]["statusofquality"].ToString() : dtWebImport.Rows[i]["statusofquality"].ToString().Substring(0, 20);
                    sswc.HDPEBags = dtWebImport.Rows[i]["HDPEBags"].ToString();
                    sswc.PDSBags = dtWebImport.Rows[i]["PDSBags"].ToString();

                    sswc.insert();
                }
            }
        }

        //flag update 
        private void webUpdateSKFlagPCStatus(string flag)
        {
            // Sets ISSUETOSK to flag on every PCStatus row, since the update has no WHERE clause.
            // Errors are swallowed.
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd = (OleDbCommand)comnObj.Connection.CreateCommand();
                cmd.CommandText = "Update PCStatus set ISSUETOSK=?";
                // A null flag is bound as an empty string.
                cmd.Parameters.AddWithValue("@flag", flag ?? string.Empty);
                int result2 = cmd.ExecuteNonQuery();
            }
            catch (Exception foo) { }
        }
    }
}

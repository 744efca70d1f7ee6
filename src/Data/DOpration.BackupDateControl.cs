/*
 * Maintenance jobs on the local Access (Jet) database, run through the shared comnObj connection
 * and table wrappers held by this partial class (rcvBysk, dsnctBysk, dtctrl, msp). The jobs are:
 * rebuilding the receipt copy for the society in sId, testing whether a date falls in the download
 * window, and syncing MSP_Bonus rows from a second connection. It also copies the database file to
 * three rotating folders on USB drives and to a daily Backups folder, and compacts Access files
 * through the JRO.JetEngine COM object by late binding. Last, it writes dates imported from a web
 * DataTable into DateControl. The two date importers call CommonTasks.initializeDate only after
 * all of their updates have run.
 */
using System;

using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using SocietyModule;
using Briveza.Library;
using Microsoft.Win32;


namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Rebuilds DistinctReceiveBySK from receivedBySK for the current society: clears the
        /// table, then inserts every matching receipt row. A failed delete is swallowed, so the
        /// refill still runs on top of the old rows; an error in the refill is shown.
        /// </summary>
        public void fillDistinctReceiveBySK()
        {
            try
            {
                // The delete runs on comnObj's connection as it is, so that connection is expected
                // to be open already.
                OleDbCommand cmd1 = (OleDbCommand)comnObj.Connection.CreateCommand();
                cmd1.CommandText = "delete from DistinctReceiveBySK";
                cmd1.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            try
            {
                // The society code is put into the SQL as a literal, so each single quote is
                // doubled; for example O'Neil becomes O''Neil. A null sId becomes an empty string,
                // so only rows whose SocietyCode is empty would match.
                string societyCode = (sId ?? "").Replace("'", "''");
                // A receipt qualifies when its DM_ID is an issue number of this society, either
                // from issuetosangrahankendra with an "IS" prefix or from issuetofci with an "IF"
                // prefix. Rows are sorted by DM_ID, and within each DM_ID the newest datetimestamp
                // comes first. Rows that share a DM_ID all come back.
                string squery = "select ReceiveNo,ReceiveTime,DateOfReceive,PaddyMotaW,PaddyPatlaW,PaddySarnaW,BagsMota,BagsPatla,BagsSarna,userid,datetimestamp,opration,PC_ID,sangrahankendraid,SocietyCode,Locked,District_ID,Transferred,gatepassno,truckno,truckdriver,DM_ID,statusofquality from receivedBySK where ((dm_id in(select distinct issueno from issuetosangrahankendra where SocietyCode='" + societyCode + "') AND left(dm_id,2)='IS') OR (dm_id in(select distinct issueno from issuetofci where SocietyCode='" + societyCode + "')AND left(dm_id,2)='IF')) order by dm_id,datetimestamp desc";

                DataSet ds = rcvBysk.selectAny(squery);
                // With no matching rows nothing is inserted, and the table stays as the delete
                // left it.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                    {
                        DataRow dr = ds.Tables[0].Rows[r];

                        // The single dsnctBysk object is reused for every row, so every field is
                        // reassigned before each insert. A DBNull column becomes an empty string
                        // through ToString.
                        dsnctBysk.ReceiveNo = dr["ReceiveNo"].ToString();
                        dsnctBysk.ReceiveTime = dr["ReceiveTime"].ToString();
                        dsnctBysk.DateOfReceive = dr["DateOfReceive"].ToString();
                        dsnctBysk.PaddyMotaW = dr["PaddyMotaW"].ToString();
                        dsnctBysk.PaddyPatlaW = dr["PaddyPatlaW"].ToString();
                        dsnctBysk.PaddySarnaW = dr["PaddySarnaW"].ToString();
                        dsnctBysk.BagsMota = dr["BagsMota"].ToString();
                        dsnctBysk.BagsPatla = dr["BagsPatla"].ToString();
                        dsnctBysk.BagsSarna = dr["BagsSarna"].ToString();
                        dsnctBysk.userid = dr["userid"].ToString();
                        dsnctBysk.datetimestamp = dr["datetimestamp"].ToString();
                        dsnctBysk.opration = dr["opration"].ToString();
                        dsnctBysk.PC_ID = dr["PC_ID"].ToString();
                        dsnctBysk.sangrahankendraid = dr["sangrahankendraid"].ToString();
                        dsnctBysk.SocietyCode = dr["SocietyCode"].ToString();
                        dsnctBysk.Locked = dr["Locked"].ToString();
                        dsnctBysk.District_ID = dr["District_ID"].ToString();
                        dsnctBysk.Transferred = dr["Transferred"].ToString();
                        dsnctBysk.gatepassno = dr["gatepassno"].ToString();
                        dsnctBysk.truckno = dr["truckno"].ToString();
                        dsnctBysk.truckdriver = dr["truckdriver"].ToString();
                        dsnctBysk.DM_ID = dr["DM_ID"].ToString();
                        dsnctBysk.statusofquality = dr["statusofquality"].ToString();

                        // Rows are inserted one by one in query order. If an insert throws, the
                        // loop stops there and earlier inserts stay in the table.
                        dsnctBysk.insert();


                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text followed by a fixed Hindi message. Nothing is rethrown.
                MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }
        }

        
        /// <summary>
        /// Returns true when the current moment lies between DownloadDate and DownloadDate plus 3
        /// days, both ends included, or when today is before the procurement start. Only the first
        /// row from dtctrl.selectAll is read. An empty result throws on Rows[0], and an empty
        /// DownloadDate throws in Convert.ToDateTime.
        /// </summary>
        public bool checkDownloadDate()
        {
            DataSet ds = dtctrl.selectAll();
            DataRow dr = ds.Tables[0].Rows[0];
            DateTime downloadDate = Convert.ToDateTime(dr["DownloadDate"].ToString());
            DateTime currentDate = DateTime.Now;
            bool flag = false;
            // DateTime.Now carries the time of day, so the window closes at the exact time stored
            // in DownloadDate. Example: DownloadDate 10 Jan 00:00 gives true through 13 Jan 00:00
            // and false at 13 Jan 00:01.
            if (currentDate >= downloadDate && currentDate <= downloadDate.AddDays(3))
            {
                flag = true;
            }
            // This test is independent of the window. Before startDateOfProcurement the result is
            // true whatever DownloadDate holds.
            if (DateTime.Today < CommonTasks.startDateOfProcurement)
            {
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Reads every MSP_Bonus row through cn. OleDbDataAdapter.Fill opens a closed connection
        /// and closes it again afterwards. Each source row is matched to a local row by its
        /// position, not by a key column in the source. The return value is the shared status
        /// field.
        /// </summary>
        public bool UpdateMSP(OleDbConnection cn)
        {
            string squery = "select * from MSP_Bonus";
            DataSet ds = new DataSet();
            OleDbDataAdapter adap = new OleDbDataAdapter(squery, cn);
         
            adap.Fill(ds);
            int count = ds.Tables[0].Rows.Count;
            // A fresh MSP_Bonus bound to the local comnObj connection is created on each call and
            // stored in the msp field.
            msp = new MSP_Bonus(comnObj);
            for (int trav = 0; trav < count; trav++)
            {
                DataRow dr = ds.Tables[0].Rows[trav];
                int index1 = trav + 1;
                // The key is "0" followed by the 1-based position. The first row gives "01", the
                // third gives "03", and the tenth gives "010".
                msp.SNO = "0" + index1;

                // select() is assumed to load the local row for that SNO into msp, so that its
                // Bonus can be compared next.
                msp.select();
                int rows = 0;

                    // Only Bonus is compared. When Bonus already matches, a change in M_S_P,
                    // PaddyType or userid in the source is not copied.
                    if (msp.Bonus != dr["Bonus"].ToString())
                    {
                        msp.M_S_P = dr["M_S_P"].ToString();
                        msp.Bonus = dr["Bonus"].ToString();
                        msp.PaddyType = dr["PaddyType"].ToString();
                        msp.userid = dr["userid"].ToString();
                        // The local clock stamps the update; the source's datetimestamp is not
                        // copied.
                        msp.datetimestamp = DateTime.Now.ToString();
                        msp.opration = "update";
                        rows = msp.update();
                    }
                    else
                        rows = 1;

                    // status is overwritten on every pass, so the method reports only the outcome
                    // for the last row.
                    if (rows > 0)
                        status = true;
                    else
                        status = false;



            }
            // If cn returned no rows, the loop never runs and status keeps whatever value an
            // earlier call left in it.
            return status;
        }


        /// <summary>
        /// Writes a copy of the database to one of three folders on each USB volume, using marker
        /// .txt files to choose the folder. The folder that has no marker is the oldest, so it is
        /// written next. Writing folder i creates i.txt and deletes the next folder's marker. Trace
        /// from empty folders: run 1 writes Backup1 (1.txt), run 2 writes Backup2 (2.txt, deletes
        /// 3.txt), run 3 writes Backup3 (3.txt, deletes 1.txt), and run 4 writes Backup1 again. The
        /// cycle then repeats 1, 2, 3.
        /// </summary>
        public void autoBackup()
        {
           
            try
            {
            
                // path is joined by plain concatenation, so it has to end with a directory
                // separator.
                string srcfile1 = this.path+CommonTasks.databaseName;
                string str = null;
                VolumeDeviceClass volumeClass = new VolumeDeviceClass();
                // Volumes whose IsUsb is false are skipped. An exception on any volume ends the
                // whole loop, so later volumes get no backup.
                foreach (Volume one in volumeClass.Devices)
                {
                    if (!one.IsUsb)
                    {
                        continue;
                    }
                    // str starts as null and is reset to "" for each later USB volume, so the
                    // previous drive letter is not carried over. When LogicalDrive is empty the
                    // paths begin with a bare backslash.
                    if (str != null)
                    {
                        str = "";
                    }
                    if (one.LogicalDrive != null && one.LogicalDrive.Length > 0)
                    {
                        str += one.LogicalDrive;
                    }

                    // The three folders are created every time. CreateDirectory does nothing when
                    // a folder already exists.
                    System.IO.Directory.CreateDirectory(str + "\\Backup1");
                    System.IO.Directory.CreateDirectory(str + "\\Backup2");
                    System.IO.Directory.CreateDirectory(str + "\\Backup3");

                    for (int i = 1; i < 4; i++)
                    {
                        string dir = str + "\\Backup" + i;

                        System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(dir);
                        System.IO.FileInfo[] f = dirInfo.GetFiles("*.txt");

                        // A folder holding any .txt file counts as recent and is passed over. If
                        // all three folders hold markers, the loop ends and no copy is made on
                        // that drive.
                        if (f.Length > 0)
                        {
                            continue;
                        }

                        // The third folder wraps around: its write clears Backup1's marker, which
                        // makes Backup1 the next target.
                        if (i == 3)
                        {
                            dirInfo.Refresh();

                            System.IO.File.Create(str + "\\Backup3\\3.txt").Close();
                            // The file name is pcId plus month and day. A second run on the same
                            // day into the same folder overwrites that file, while files from
                            // other days remain in the folder.
                            System.IO.File.Copy(srcfile1, str + "\\Backup3\\" + this.pcId + System.DateTime.Now.ToString("MMdd") + ".mdb", true);
                            System.IO.File.Delete(str + "\\Backup1\\1.txt");
                            break;
                        }

                        dirInfo.Refresh();

                        System.IO.File.Create(str + "\\Backup" + i.ToString() + "\\" + i.ToString() + ".txt").Close();
                        System.IO.File.Copy(srcfile1, str + "\\Backup" + i.ToString() + "\\" + this.pcId + System.DateTime.Now.ToString("MMdd") + ".mdb", true);

                        // Removing folder i+1's marker leaves markers only on the two most
                        // recently written folders. For i = 1 that is Backup2\2.txt.
                        System.IO.File.Delete(str + "\\Backup" + Convert.ToString(i + 1) + "\\" + Convert.ToString(i + 1) + ".txt");
                        break;
                    }
                }
                

              
            }

            catch (Exception e)
            {

                // Any failure is shown in a message box and not rethrown, so callers cannot tell
                // that the backup failed.
                MessageBox.Show("Backup failed !! " + e.Message);


            }

        }


        /// <summary>
        /// Compacts the database named in connectionString into tempcompact.mdb beside the
        /// executable, in Jet 4 format (Engine Type 5), keeping the current password. The source
        /// file itself is not replaced.
        /// </summary>
        public static void CompactAccessDB(string connectionString, string mdwfilename)
        {
            string m_tempmdb = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\tempcompact.mdb";
            // This clears C:\tempdb.mdb, which the other overloads use as their temporary file.
            if (System.IO.File.Exists("C:\\tempdb.mdb")) System.IO.File.Delete("C:\\tempdb.mdb");
            object[] oParams;
            // JRO is reached by ProgID and reflection, so the JRO COM library has to be registered
            // on the machine.
            object oJRO = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            // The password is taken as the text between "Password=" and ";Data Source=", so the
            // connection string must put the password just before Data Source. Example:
            // "...Database Password=abc;Data Source=x.mdb" gives a start at "Password=" plus 9, a
            // length of 3, and the result "abc".
            int found = connectionString.IndexOf(";Data Source=");
            int len = found - (connectionString.IndexOf("Password=") + 9);
            string currentPassword = connectionString.Substring(connectionString.IndexOf("Password=") + 9, len);
            oParams = new object[]{
                connectionString,
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+
                        m_tempmdb+";Jet OLEDB:Engine Type=5" + ";Jet OLEDB:Database Password="+
                        currentPassword};
            // CompactDatabase receives the source connection string and then the destination
            // connection string.
            oJRO.GetType().InvokeMember("CompactDatabase",
                System.Reflection.BindingFlags.InvokeMethod, null, oJRO, oParams);
            // Releasing the COM object frees the JRO engine at once rather than waiting for
            // garbage collection.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(oJRO);
            oJRO = null;

        }

        /// <summary>
        /// Compacts the database into C:\tempdb.mdb with targetPassword, then puts that file in
        /// place of mdwfilename. The result is that the file at mdwfilename is replaced by a
        /// compacted copy protected by the new password.
        /// </summary>
        public static void CompactAccessDB(string connectionString, string mdwfilename,string targetPassword)
        {



            // The temporary file is removed first, so the compact always writes into a fresh file.
            if (System.IO.File.Exists("C:\\tempdb.mdb")) System.IO.File.Delete("C:\\tempdb.mdb");
            object[] oParams;
            object oJRO = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));

           
            oParams = new object[]{
                 connectionString,
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\tempdb.mdb;Jet OLEDB:Engine Type=5" + ";Jet OLEDB:Database Password="+targetPassword};
            oJRO.GetType().InvokeMember("CompactDatabase",
                System.Reflection.BindingFlags.InvokeMethod, null, oJRO, oParams);

            // The original is deleted before the move because File.Move will not overwrite an
            // existing file. The file has to be closed by every user at this point.
            System.IO.File.Delete(mdwfilename);
            System.IO.File.Move("C:\\tempdb.mdb", mdwfilename);
            System.IO.File.Delete("C:\\tempdb.mdb");
            System.Runtime.InteropServices.Marshal.ReleaseComObject(oJRO);
            oJRO = null;
   



        }

        /// <summary>
        /// Compacts directly into destnMDBFile with targetPassword, with no temporary file and no
        /// replacement step. The caller has to clear destnMDBFile first, as automaticLatestBackup()
        /// does.
        /// </summary>
        public static void CompactAccessDB(string connectionString, string mdwfilename, string targetPassword,string destnMDBFile)
        {



            object[] oParams;
            object oJRO = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
     
            oParams = new object[]{
                 connectionString,
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+destnMDBFile+";Jet OLEDB:Engine Type=5" + ";Jet OLEDB:Database Password="+targetPassword};
            oJRO.GetType().InvokeMember("CompactDatabase",
                System.Reflection.BindingFlags.InvokeMethod, null, oJRO, oParams);

            System.Runtime.InteropServices.Marshal.ReleaseComObject(oJRO);
            oJRO = null;



        }
        /// <summary>
        /// Makes a plain, uncompacted copy of the live database as Backups\ + pcId + MMdd.mdb under
        /// path. Example: pcId P1 on 5 March gives P10305.mdb. There is one file per PC per
        /// calendar day, and a later run on the same day replaces it.
        /// </summary>
        public void automaticLatestBackup(string flagPassChk)
        {

            try
            {
                string srcfile1 = this.path + CommonTasks.databaseName;

                if(!System.IO.Directory.Exists(path +"Backups\\"))
                    System.IO.Directory.CreateDirectory(path + "Backups\\");
                string b = path  + "Backups\\" + pcId + System.DateTime.Now.ToString("MMdd") + ".mdb";
                // The old file is deleted before copying, even though the Copy call also passes
                // overwrite true.
                if (System.IO.File.Exists(b)) System.IO.File.Delete(b);
                
                
                System.IO.File.Copy(srcfile1, b, true);
            }
            catch (Exception e)
            {
                // Failures are reported in Hindi with the exception text and are not rethrown.
                MessageBox.Show(" बैकअप प्रक्रिया असफल रही !! " + e.Message);
            }

        }
        /// <summary>
        /// Produces a compacted, password-protected daily backup in the Backups folder. The live
        /// file is first copied to tempdb.mdb in the user's temp folder, so the compact reads a
        /// copy and never the open database.
        /// </summary>
        public void automaticLatestBackup()
        {

            try
            {
                string srcfile1 = this.path + CommonTasks.databaseName;
                System.IO.File.Copy(srcfile1, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tempdb.mdb"), true);

                // Backups\ is built the same way as in the overload above, so both methods write
                // the same daily file name.
                if (!System.IO.Directory.Exists(path + "Backups\\")) System.IO.Directory.CreateDirectory(path + "Backups\\");
                string b = path  + "Backups\\" + pcId + System.DateTime.Now.ToString("MMdd") + ".mdb";
                // The earlier file is deleted first because the compaction writes into b itself.
                if (System.IO.File.Exists(b)) System.IO.File.Delete(b);


                Password pswd = new Password();

                // The configured ConnectionString setting has the password appended and then
                // ";Data Source=" with the temp copy. The setting therefore has to end with the
                // password key. The result reads the copy made above, not the live file.
                string origConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"] + pswd.MyPassword + ";Data Source=" + System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tempdb.mdb");
                // The compacted result goes straight into b with the same password as the source.
                CompactAccessDB(origConnectionString, "tempdb.mdb", pswd.MyPassword, b);

                // Only reached on success; if the compact throws, the temp tempdb.mdb is left behind and
                // is overwritten by the copy on the next run.
                System.IO.File.Delete(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tempdb.mdb"));

            }
            catch (Exception e)
            {

                // The message box reports the failure. The Backups file may then be missing,
                // because it was deleted before the compaction.
                MessageBox.Show(" बैकअप प्रक्रिया असफल रही !! " + e.Message);


            }

        }
        /// <summary>
        /// Upserts each imported holiday using HolidayDate as the key. select() sets found: an
        /// unknown date is inserted, and a known date gets its Locked value updated. A null or
        /// empty table does nothing.
        /// </summary>
        private void webUpdateGovtHolidayDate(DataTable dtWebImport)
        {
            try
            {
                GovtHolidayDate ghd = new GovtHolidayDate(comnObj);
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtWebImport.Rows.Count; i++)
                    {
                        ghd.HolidayDate = dtWebImport.Rows[i]["HolidayDate"].ToString();
                       // The lookup must run before found is read; it uses only the HolidayDate
                       // just set.
                       ghd.select();
                        if (!ghd.found)
                        {
                            // The fields are assigned again before insert or update, so the shared
                            // ghd object carries this row's values and none from the previous row.
                            ghd.HolidayDate = dtWebImport.Rows[i]["HolidayDate"].ToString();
                            ghd.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                           ghd.insert();
                        }
                        else
                        {
                           ghd.HolidayDate = dtWebImport.Rows[i]["HolidayDate"].ToString();
                            ghd.Locked = dtWebImport.Rows[i]["Locked"].ToString();
                           ghd.update();
                        }

                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the first imported row to DateControl one column at a time. A column whose value
        /// is empty or DBNull is skipped, so its stored date is kept. Each named column has to
        /// exist in the table, or the indexer throws. There is no try/catch here, so an error
        /// reaches the caller after the updates before it have already been made.
        /// </summary>
        private void webUpdateDateControl(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {
                
                DateTime startDate = default(DateTime);
                DateTime endDate = default(DateTime);
                DateTime parcheeDate = default(DateTime);
                DateTime parcheeValidDate = default(DateTime);
                DateTime linkingEndDate = default(DateTime);
                DateTime farmerPanjiyanValidDate = default(DateTime);
                DateTime farmerPanjiyanStartDate = default(DateTime);
                DateTime patwariStartDate = default(DateTime);
                DateTime patwariEndDate = default(DateTime);
                DateTime newPanjiyanValidDate = default(DateTime);
                DateTime beejNigamStartDate = default(DateTime);
                DateTime beejNigamEndDate = default(DateTime);
                DateTime maizeStartDate = default(DateTime);
                DateTime maizeEndDate = default(DateTime);
                // Each update has no WHERE clause, so it sets that column in every DateControl
                // row.
                if (dtWebImport.Rows[0]["StartDate"].ToString() != "")
                {
                    // The text is parsed with the current culture and then formatted back into the
                    // SQL literal by DateTime's default ToString. Example: "2024-11-01" becomes a
                    // DateTime and is written in the machine's short date and time pattern, which
                    // Jet then has to parse.
                    startDate = Convert.ToDateTime(dtWebImport.Rows[0]["StartDate"].ToString());
                    string squery = "update DateControl set StartDate = '" + startDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    // The affected-row count is not checked. An empty DateControl table just
                    // updates nothing.
                    int rowstart = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["EndDate"].ToString() != "")
                {
                    endDate = Convert.ToDateTime(dtWebImport.Rows[0]["EndDate"].ToString());
                    string squery = "update DateControl set EndDate = '" + endDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowsend = cmd1.ExecuteNonQuery();
                }

                if (dtWebImport.Rows[0]["ParcheeDate"].ToString() != "")
                {
                   parcheeDate= Convert.ToDateTime(dtWebImport.Rows[0]["ParcheeDate"].ToString());
                    string squery = "update DateControl set ParcheeDate = '" + parcheeDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowparcheedate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["ParcheeValidDate"].ToString() != "")
                {
                   parcheeValidDate= Convert.ToDateTime(dtWebImport.Rows[0]["ParcheeValidDate"].ToString());
                    string squery = "update DateControl set ParcheeValidDate = '" + parcheeValidDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowparcheevaliddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["LinkingEndDate"].ToString() != "")
                {
                   linkingEndDate= Convert.ToDateTime(dtWebImport.Rows[0]["LinkingEndDate"].ToString());
                    string squery = "update DateControl set LinkingEndDate = '" + linkingEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowlinkingenddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["FarmerPanjiyanValidDate"].ToString() != "")
                {
                   farmerPanjiyanValidDate= Convert.ToDateTime(dtWebImport.Rows[0]["FarmerPanjiyanValidDate"].ToString());
                    string squery = "update DateControl set FarmerPanjiyanValidDate = '" + farmerPanjiyanValidDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowfarmerpanjiyanvaliddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["FarmerPanjiyanStartDate"].ToString() != "")
                {
                  farmerPanjiyanStartDate=Convert.ToDateTime(dtWebImport.Rows[0]["FarmerPanjiyanStartDate"].ToString());
                    string squery = "update DateControl set FarmerPanjiyanStartDate = '" + farmerPanjiyanStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowfarmerpanjiyanstartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["PatwariStartDate"].ToString() != "")
                {
                  patwariStartDate =Convert.ToDateTime(dtWebImport.Rows[0]["PatwariStartDate"].ToString());
                    string squery = "update DateControl set PatwariStartDate = '" + patwariStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowpatwaristartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["PatwariEndDate"].ToString() != "")
                {
                 patwariEndDate=Convert.ToDateTime(dtWebImport.Rows[0]["PatwariEndDate"].ToString());
                    string squery = "update DateControl set PatwariEndDate = '" + patwariEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowpatwariEnddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["NewPanjiyanValidDate"].ToString() != "")
                {
                  newPanjiyanValidDate= Convert.ToDateTime(dtWebImport.Rows[0]["NewPanjiyanValidDate"].ToString());
                    string squery = "update DateControl set NewPanjiyanValidDate = '" + newPanjiyanValidDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rownewpanjiyanvaliddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["BeejNigamStartDate"].ToString() != "")
                {
                  beejNigamStartDate=Convert.ToDateTime(dtWebImport.Rows[0]["BeejNigamStartDate"].ToString());
                    string squery = "update DateControl set BeejNigamStartDate = '" + beejNigamStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowbeejnigamstartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["BeejNigamEndDate"].ToString() != "")
                {
                    beejNigamEndDate=Convert.ToDateTime(dtWebImport.Rows[0]["BeejNigamEndDate"].ToString());
                    string squery = "update DateControl set BeejNigamEndDate = '" + beejNigamEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowbeejnigamenddate = cmd1.ExecuteNonQuery();
                }
                // The maize season dates are applied only here; the Parchee variant below leaves
                // them alone.
                if (dtWebImport.Rows[0]["MaizeStartDate"].ToString() != "")
                {
                    maizeStartDate = Convert.ToDateTime(dtWebImport.Rows[0]["MaizeStartDate"].ToString());
                    string squery = "update DateControl set MaizeStartDate = '" + maizeStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowmaizestartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["MaizeEndDate"].ToString() != "")
                {
                    maizeEndDate = Convert.ToDateTime(dtWebImport.Rows[0]["MaizeEndDate"].ToString());
                    string squery = "update DateControl set MaizeEndDate = '" + maizeEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowmaizeenddate = cmd1.ExecuteNonQuery();
                }
                // initializeDate runs only after every column has been written, so the dates it
                // reads reflect the whole import.
                CommonTasks commonTasks = new CommonTasks();
                commonTasks.initializeDate();
            }
        }
        /// <summary>
        /// Same column-by-column update as webUpdateDateControl, but limited to the parchee,
        /// linking, panjiyan, patwari and BeejNigam dates. StartDate, EndDate and the maize dates
        /// are not touched, so the input does not need those columns.
        /// </summary>
        private void webParcheeupdateDateControl(DataTable dtWebImport)
        {
            if (dtWebImport != null && dtWebImport.Rows.Count > 0)
            {

                DateTime parcheeDate = default(DateTime);
                DateTime parcheeValidDate = default(DateTime);
                DateTime linkingEndDate = default(DateTime);
                DateTime farmerPanjiyanValidDate = default(DateTime);
                DateTime farmerPanjiyanStartDate = default(DateTime);
                DateTime patwariStartDate = default(DateTime);
                DateTime patwariEndDate = default(DateTime);
                DateTime newPanjiyanValidDate = default(DateTime);
                DateTime beejNigamStartDate = default(DateTime);
                DateTime beejNigamEndDate = default(DateTime);
                

                
                // As above, an empty value keeps the stored date, and each update applies to every
                // DateControl row.
                if (dtWebImport.Rows[0]["ParcheeDate"].ToString() != "")
                {
                    parcheeDate = Convert.ToDateTime(dtWebImport.Rows[0]["ParcheeDate"].ToString());
                    string squery = "update DateControl set ParcheeDate = '" + parcheeDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowparcheedate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["ParcheeValidDate"].ToString() != "")
                {
                    parcheeValidDate = Convert.ToDateTime(dtWebImport.Rows[0]["ParcheeValidDate"].ToString());
                    string squery = "update DateControl set ParcheeValidDate = '" + parcheeValidDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowparcheevaliddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["LinkingEndDate"].ToString() != "")
                {
                    linkingEndDate = Convert.ToDateTime(dtWebImport.Rows[0]["LinkingEndDate"].ToString());
                    string squery = "update DateControl set LinkingEndDate = '" + linkingEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowlinkingenddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["FarmerPanjiyanValidDate"].ToString() != "")
                {
                    farmerPanjiyanValidDate = Convert.ToDateTime(dtWebImport.Rows[0]["FarmerPanjiyanValidDate"].ToString());
                    string squery = "update DateControl set FarmerPanjiyanValidDate = '" + farmerPanjiyanValidDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowfarmerpanjiyanvaliddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["FarmerPanjiyanStartDate"].ToString() != "")
                {
                    farmerPanjiyanStartDate = Convert.ToDateTime(dtWebImport.Rows[0]["FarmerPanjiyanStartDate"].ToString());
                    string squery = "update DateControl set FarmerPanjiyanStartDate = '" + farmerPanjiyanStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowfarmerpanjiyanstartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["PatwariStartDate"].ToString() != "")
                {
                    patwariStartDate = Convert.ToDateTime(dtWebImport.Rows[0]["PatwariStartDate"].ToString());
                    string squery = "update DateControl set PatwariStartDate = '" + patwariStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowpatwaristartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["PatwariEndDate"].ToString() != "")
                {
                    patwariEndDate = Convert.ToDateTime(dtWebImport.Rows[0]["PatwariEndDate"].ToString());
                    string squery = "update DateControl set PatwariEndDate = '" + patwariEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowpatwariEnddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["NewPanjiyanValidDate"].ToString() != "")
                {
                    newPanjiyanValidDate = Convert.ToDateTime(dtWebImport.Rows[0]["NewPanjiyanValidDate"].ToString());
                    string squery = "update DateControl set NewPanjiyanValidDate = '" + newPanjiyanValidDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rownewpanjiyanvaliddate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["BeejNigamStartDate"].ToString() != "")
                {
                    beejNigamStartDate = Convert.ToDateTime(dtWebImport.Rows[0]["BeejNigamStartDate"].ToString());
                    string squery = "update DateControl set BeejNigamStartDate = '" + beejNigamStartDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowbeejnigamstartdate = cmd1.ExecuteNonQuery();
                }
                if (dtWebImport.Rows[0]["BeejNigamEndDate"].ToString() != "")
                {
                    beejNigamEndDate = Convert.ToDateTime(dtWebImport.Rows[0]["BeejNigamEndDate"].ToString());
                    string squery = "update DateControl set BeejNigamEndDate = '" + beejNigamEndDate + "'";
                    OleDbCommand cmd1 = new OleDbCommand(squery, (OleDbConnection)comnObj.Connection);
                    int rowbeejnigamenddate = cmd1.ExecuteNonQuery();
                }
                

                // The dates are reinitialised after the partial import, as the full import does.
                CommonTasks commonTasks = new CommonTasks();
                commonTasks.initializeDate();
            }
        }
    }
}

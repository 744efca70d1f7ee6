/*
 * Copies a society's records from its main OLE DB database into a separate export database one
 * table at a time, and records whether the run succeeded in the RunnersLog table. The constructor
 * opens the main connection comnObj and builds the public helper objects on it. calExpData then
 * opens cmnDest on exp.mdb, which the private export methods below use as their target. It calls
 * them in a fixed order and logs one outcome for the whole run. Each export reads rows from
 * comnObj through an OleDbDataAdapter and writes them to cmnDest, either by filling an entity
 * object and calling its insert, or with a parameterized command. The file also reads machine and
 * network identifiers through WMI, DNS, Ping and the ASP.NET request, and ImportWebInitialTable
 * rebuilds the local Initial table from a supplied DataTable.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Management;
using System.Net;
using Data;
using SocietyModule;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Web;
using System.Globalization;

namespace Data
{
    partial class DOpration
    {
        /// <summary>
        /// Main database connection. Every export reads from it, and every helper object built in
        /// the constructor is given it.
        /// </summary>
        DataAccess.Common comnObj;
        /// <summary>
        /// Second connection, built from the ConnectionStringExp app setting. If that key is
        /// missing, the lookup gives null and null is passed on.
        /// </summary>
        DataAccess.Common comnObjExp;
        DeliveryOrder DOObj;
        DeliveryOrderTransporter TDOObj;
        DOSummary doSmry;
        Summary smry;
        stk stk;
        Paddy paddy;
        Initial init;
        /// <summary>
        /// Export target. It is set only by calExpData, so the export methods below must run after
        /// calExpData has assigned it.
        /// </summary>
        DataAccess.Common cmnDest;
        TransporterTable transObj;

        /// <summary>
        /// The public helper objects from here down to wbImp are created once in the constructor.
        /// All of them except wbImp share comnObj.
        /// </summary>
        public AmtVerifyStatus amtObj = null;
        public IssueToFCI is2fci = null;
        public IssueToSangrahanKendra is2sk = null;
        public ReceivedByFC rcvByfci = null;
        public ReceivedBySK rcvBysk = null;
        public DistinctReceiveByFC dsnctByfci = null;
        public DistinctReceiveBySK dsnctBysk = null;
        public DateControl dtctrl = null;
        public webImportdata wbImp = null;
        /// <summary>
        /// Progress form, created when the DOpration is constructed and not when an export starts.
        /// </summary>
        SocietyModule.FormProgressBar fd = new FormProgressBar();
        public PrevYearReceiptOfPaddy pvRop = null;
        IniDistSociety inisoc = null;
        bool status = false;
        /// <summary>
        /// Folder that holds the running executable, with a trailing backslash. For example, an
        /// executable in C:\App gives "C:\App\".
        /// </summary>
        string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
        MSP_Bonus msp = null;
        /// <summary>
        /// x starts at 0 and is set to 1 by calExpData when the export run fails. totfarmer starts
        /// at 0.
        /// </summary>
        public int totfarmer = 0, x = 0;

        public bool bAccountVerfiy;

        string DT;
        string LastRDT;
        string qry;
        string sId, pcId;
        public string VersionNo;

        /// <summary>
        /// Both connections are created here, before any helper object, because every helper except
        /// wbImp and inisoc is handed comnObj. Construction throws if either connection fails to
        /// build.
        /// </summary>
        public DOpration()
        {
            comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
            comnObjExp = new DataAccess.Common(DataAccess.DbType.Oledb, ConfigurationSettings.AppSettings["ConnectionStringExp"], "exp");
            init = new Initial(comnObj);
            is2fci = new IssueToFCI(comnObj);
            is2sk = new IssueToSangrahanKendra(comnObj);
            rcvByfci = new ReceivedByFC(comnObj);
            rcvBysk = new ReceivedBySK(comnObj);
            dsnctByfci = new DistinctReceiveByFC(comnObj);
            dsnctBysk = new DistinctReceiveBySK(comnObj);
            dtctrl = new DateControl(comnObj);
            wbImp = new webImportdata();
            amtObj = new AmtVerifyStatus(comnObj);
            inisoc = new IniDistSociety();
        }

        /// <summary>
        /// Matches a progress-callback signature of minimum, maximum and current value, and does
        /// nothing with the values it receives.
        /// </summary>
        private void ProgressCallBackEncrypt(int min, int max, int value)
        {
        }
        private void ProgressCallBackDecrypt(int min, int max, int value)
        {
        }
        #region  इंटरनेट से डेटा  लाने का कार्य

        /// <summary>
        /// fdt and tdt are parsed with the invariant culture by the date-filtered exports. A string
        /// that does not parse makes those exports throw, which calExpData treats like any other
        /// export failure. The other exports copy whole tables whatever range is given.
        /// </summary>
        public void calExpData(string fdt,string tdt)
        {
            // A new target connection is opened on each call. It is created before the outer try,
            // so if this constructor throws, nothing is logged and the closing call at the end is
            // never reached.
            cmnDest = new DataAccess.Common(DataAccess.DbType.Oledb, "exp.mdb", "N");

            try
            {
                // Each export has its own try/catch, so a failure in one table does not stop the
                // remaining exports. The first failure is kept and rethrown once they have all run.
                Exception expErr = null;
                // Exports run in this fixed order. Rows are inserted into cmnDest as each one
                // finishes, so a later failure does not remove rows that earlier exports already
                // wrote.
                try { exportIssueToMiller(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportIssueToSK(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportIssueToSWC(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportReceiptOfPaddy(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportReceiptOfMaize(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { expFarmerToken(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { expMaizeFarmerToken(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportChequeDelivery(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportMaizeOnlinePayment(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportIssueOfGunnyBags(fdt,tdt); } catch (Exception e) { expErr = expErr ?? e; }
                // From here on, most exports take no date range and copy their whole source table
                // on every run.
                try { exportReceiptOfGunnyBags(); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportDODetails(); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportTransporterDODetails(); } catch (Exception e) { expErr = expErr ?? e; }
                try { EnterVersion_Details(); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportUpdatedFarmerDetailsLoan(); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportDeletedFarmerDetails(); } catch (Exception e) { expErr = expErr ?? e; }
                try { exportInitialTable(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expSocietyDetails(); } catch (Exception e) { expErr = expErr ?? e; }

                try { expGunnyBagsRemaining(); } catch (Exception e) { expErr = expErr ?? e; }
                // Like the receipt and token exports above, this export is limited to the fdt and
                // tdt range.
                try { expSourceFarmerLoan(fdt, tdt); } catch (Exception e) { expErr = expErr ?? e; }

                try { expReceviedAmt(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expExpenditureDebitAmt(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expPaddyVoucherEntry(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expAmtVerifyStatus(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expDateControl(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expPCStatus(); } catch (Exception e) { expErr = expErr ?? e; }
                try { expROPBagsHistory(); } catch (Exception e) { expErr = expErr ?? e; }

                try { expissSKHistory(); } catch (Exception e) { expErr = expErr ?? e; }
                if (expErr != null) throw expErr;
                try
                {
                    // The 'Success' row is written only when every export above succeeded. The
                    // timestamp is inserted as text in the current culture's format.
                    string qry = "insert into  RunnersLog (Process,DateTimeStamp,Description) values('EnU','" + DateTime.Now.ToString() + "','Success')";
                    // Uses the same comnObj connection that the exports read from, so the log
                    // entry goes to the main database and not to exp.mdb.
                    OleDbCommand cmd = new OleDbCommand(qry, (OleDbConnection)comnObj.Connection);
                    int i = cmd.ExecuteNonQuery();
                    cmd.Dispose();                    
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                // This catch sees the first export failure rethrown above, as well as exceptions
                // thrown outside the per-export try blocks.
                try
                {
                    // Keeps the logged description to at most 150 characters. For example,
                    // exception text of 400 characters is stored as its first 150.
                    string s = ex.ToString().Length > 150 ? ex.ToString().Substring(0, 150) : ex.ToString();

                    string qry = "insert into  RunnersLog (Process,DateTimeStamp,Description) values('EnU','" + DateTime.Now.ToString() + "',?)";
                    OleDbCommand cmd = new OleDbCommand(qry, (OleDbConnection)comnObj.Connection);
                    // The description is bound as a parameter, so quotes inside the exception text
                    // cannot break the SQL. The timestamp is still concatenated into the statement
                    // as text.
                    cmd.Parameters.Add("@desc", OleDbType.VarChar).Value = s;
                    int i = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception) { }
                // Shows the full exception text followed by a fixed Hindi message. Nothing is
                // rethrown, so callers learn of the failure only through x or this dialog.
                MessageBox.Show(ex + " डाटा भेजने का कार्य सफलतापूर्वक नहीं हो पाया है | कृपया पुनः प्रयास करें | ", "सोसायटी सॉफ्टवेयर ");
                // x is set to 1 only on this outer failure path, which any export failure reaches.
                x = 1;
            }
            // Runs after both the success path and the failure path, because the outer catch does
            // not rethrow.
            cmnDest.CloseConnection();            
        }

        /// <summary>
        /// Queries Win32_BaseBoard and returns the SerialNumber of the last board enumerated. It
        /// returns null when there are none, and throws if a board reports a null serial.
        /// </summary>
        private string getCPUNo()
        {
            String serial = null;
            SelectQuery query = new SelectQuery("Win32_BaseBoard");
            ManagementObjectSearcher search = new ManagementObjectSearcher(query);
            ManagementObjectCollection items = search.Get();
            foreach (ManagementObject item in items)
                serial = item["SerialNumber"].ToString();
            return serial;
        }

        /// <summary>
        /// Returns the volume serial number that WMI reports for logical disk C:. It throws if
        /// there is no C: drive or the property value is null.
        /// </summary>
        public string GetHDSerial()
        {           
            ManagementObject disk = new ManagementObject("Win32_LogicalDisk.DeviceID=\"C:\"");
            PropertyData data = disk.Properties["VolumeSerialNumber"];
            return data.Value.ToString();
        }

        /// <summary>
        /// Sends a single ICMP echo with the default timeout. It returns the address that replied
        /// only when the status is Success, and null for timeouts and other statuses. Ping.Send
        /// throws a PingException when the request cannot be sent, for example when the name does
        /// not resolve.
        /// </summary>
        public IPAddress GetIPAddress(string hostName)
        {
            PingReply ping = new Ping().Send(hostName);                        
            if (ping.Status == IPStatus.Success)
            {                
                return ping.Address; 
            }
            return null;
        }

        /// <summary>
        /// The address comes from Dns.GetHostName, which is the local machine. The first entry in
        /// the list is returned, and it can be IPv4 or IPv6 depending on how the resolver orders
        /// them. An empty list throws IndexOutOfRangeException.
        /// </summary>
        public string GetLanIPAddress(string hostName)
        {
            String ipaddr;
            String host = Dns.GetHostName();
            IPHostEntry ip = Dns.GetHostByName(host);
            ipaddr = ip.AddressList[0].ToString();
            return ipaddr;
        }

        /// <summary>
        /// Needs an active ASP.NET request. Outside one, HttpContext.Current is null and the first
        /// server-variable read throws NullReferenceException.
        /// </summary>
        public string GetLanIPAddress()
        {
            string ip = string.Empty;
            string remote_ip = string.Empty;

            ip = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];

            remote_ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            
                // A non-blank X-Forwarded-For value wins over REMOTE_ADDR. It is returned as is,
                // so a header that lists several comma-separated addresses comes back as that
                // whole list.
                if (ip != null && ip.Trim().Length > 0)
                {
                    return ip;
                }
            return remote_ip;
        }

        /// <summary>
        /// Returns the MAC address of the first IP-enabled adapter with the colons removed, so
        /// "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E". Any exception is swallowed and the value
        /// held so far is returned. That value can be "" or, if the failure comes after a MAC was
        /// found, a MAC still containing colons.
        /// </summary>
        public string GetMACAddress()
        {
            String theMac = "";
            try
            {
                ManagementClass mgmt = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection objCol = mgmt.GetInstances();
                foreach (ManagementObject obj in objCol)
                {
                    // Once a MAC has been taken, later adapters are only disposed and not
                    // inspected, so the first IP-enabled one in enumeration order is kept.
                    if (theMac == "")
                    {
                        if ((bool)obj["IPEnabled"] == true)
                            theMac = obj["MacAddress"].ToString();
                    }
                    // Every enumerated adapter object is disposed, including those skipped after a
                    // MAC was found.
                    obj.Dispose();
                }
                theMac = theMac.Replace(":", "");                
            }
            catch (Exception)
            {
            }
            return theMac;
        }

        /// <summary>
        /// Because each pass overwrites psrNo, a machine with several processors returns the
        /// ProcessorId of the last one WMI lists. It returns "" when none are listed, and throws if
        /// a ProcessorId is null.
        /// </summary>
        public string getProcessorNo()
        {
            string psrNo = "";
            ManagementObjectSearcher processorName = new ManagementObjectSearcher("select * from Win32_Processor");
            foreach (ManagementObject share in processorName.Get())
            {
                psrNo = share["ProcessorId"].ToString();
            }

            return psrNo;
        } 
                        
        /// <summary>
        /// Copies the whole Version_Details table into cmnDest, building a new command for each
        /// row. OLE DB binds the parameters by position, so the Add calls must stay in the same
        /// order as the columns in the statement.
        /// </summary>
        private void expVerDet()
        {
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM Version_Details ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                OleDbCommand cmd = new OleDbCommand("insert into Version_Details(Society_Code,PurchaseCenter_Id,Version, CPU_No, DateTimeStamp,User_Id,Locked,Transfered,Operation) values(@sc,@pc,@ver,@cpu,@dt,@uid,@locked, @tra,@opr)", (OleDbConnection)cmnDest.Connection);
                dr = dst.Tables[0].Rows[i];

                cmd.Parameters.Add("@sc", OleDbType.VarChar).Value = dr["Society_Code"].ToString();
                cmd.Parameters.Add("@pc", OleDbType.VarChar).Value = dr["PurchaseCenter_Id"].ToString();
                cmd.Parameters.Add("@ver", OleDbType.VarChar).Value = dr["Version"].ToString();
                cmd.Parameters.Add("@cpu", OleDbType.VarChar).Value = dr["CPU_No"].ToString();
                // The timestamp is passed through as the raw column value, so a DBNull stays null
                // in the target. The other fields go through ToString, which turns a DBNull into
                // an empty string.
                cmd.Parameters.Add("@dt", OleDbType.Date).Value = dr["DateTimeStamp"];
                cmd.Parameters.Add("@uid", OleDbType.VarChar).Value = dr["User_Id"].ToString();
                cmd.Parameters.Add("@locked", OleDbType.VarChar).Value = dr["Locked"].ToString();
                cmd.Parameters.Add("@tra", OleDbType.VarChar).Value = dr["Transfered"].ToString();
                cmd.Parameters.Add("@opr", OleDbType.VarChar).Value = dr["Operation"].ToString();
                cmd.ExecuteNonQuery();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies every DeliveryOrderTransporter row to cmnDest, whatever date range calExpData
        /// received. A single entity object is reused for all rows, and every property is
        /// overwritten before each insert so that no value carries over from the previous row.
        /// </summary>
        private void exportTransporterDODetails()
        {
            DeliveryOrderTransporter DO = new DeliveryOrderTransporter(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM DeliveryOrderTransporter ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                // All columns are copied as strings, so DBNull values arrive as empty strings. How
                // they are stored is decided by DeliveryOrderTransporter.insert.
                DO.DONumber = dr["DONumber"].ToString();
                DO.Transporter_ID = dr["Transporter_ID"].ToString();
                DO.KendraCode = dr["KendraCode"].ToString();
                DO.DateOfIssue = dr["DateOfIssue"].ToString();
                DO.Validity = dr["Validity"].ToString();
                DO.PaddyMota = dr["PaddyMota"].ToString();
                DO.PaddyPatla = dr["PaddyPatla"].ToString();
                DO.PaddySarna = dr["PaddySarna"].ToString();
                DO.HasGvnPadyMotaB = dr["HasGvnPadyMotaB"].ToString();
                DO.HasGvnPadyMotaW = dr["HasGvnPadyMotaW"].ToString();
                DO.HasGvnPadyPatlaB = dr["HasGvnPadyPatlaB"].ToString();
                DO.HasGvnPadyPatlaW = dr["HasGvnPadyPatlaW"].ToString();
                DO.HasGvnPadySarnaB = dr["HasGvnPadySarnaB"].ToString();
                DO.HasGvnPadySarnaW = dr["HasGvnPadySarnaW"].ToString();
                DO.User_ID = dr["User_ID"].ToString();
                DO.DateTimeStamp = dr["DateTimeStamp"].ToString();
                DO.Operation = dr["Operation"].ToString();
                DO.Locked = dr["Locked"].ToString();
                DO.SocietyCode = dr["SocietyCode"].ToString();
                DO.District_ID = dr["District_ID"].ToString();
                DO.Completed = dr["Completed"].ToString();
                DO.PaddyType = dr["PaddyType"].ToString();
                DO.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Same whole-table copy as exportTransporterDODetails, but for DeliveryOrder. It carries
        /// MillerCode in place of the transporter and kendra columns.
        /// </summary>
        private void exportDODetails()
        {
            DeliveryOrder DO = new DeliveryOrder(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM DeliveryOrder ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                DO.DONumber = dr["DONumber"].ToString();
                DO.MillerCode = dr["MillerCode"].ToString();
                DO.DateOfIssue = dr["DateOfIssue"].ToString();
                DO.Validity = dr["Validity"].ToString();
                DO.PaddyMota = dr["PaddyMota"].ToString();
                DO.PaddyPatla = dr["PaddyPatla"].ToString();
                DO.PaddySarna = dr["PaddySarna"].ToString();
                DO.HasGvnPadyMotaB = dr["HasGvnPadyMotaB"].ToString();
                DO.HasGvnPadyMotaW = dr["HasGvnPadyMotaW"].ToString();
                DO.HasGvnPadyPatlaB = dr["HasGvnPadyPatlaB"].ToString();
                DO.HasGvnPadyPatlaW = dr["HasGvnPadyPatlaW"].ToString();
                DO.HasGvnPadySarnaB = dr["HasGvnPadySarnaB"].ToString();
                DO.HasGvnPadySarnaW = dr["HasGvnPadySarnaW"].ToString();
                DO.User_ID = dr["User_ID"].ToString();
                DO.DateTimeStamp = dr["DateTimeStamp"].ToString();
                DO.Operation = dr["Operation"].ToString();
                DO.Locked = dr["Locked"].ToString();
                DO.SocietyCode = dr["SocietyCode"].ToString();
                DO.District_ID = dr["District_ID"].ToString();
                DO.Completed = dr["Completed"].ToString();
                DO.PaddyType = dr["PaddyType"].ToString();
                DO.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies Society_Details through one command created on cmnDest and reused for every row.
        /// sd only stages the row values and its own insert is not called. The values are bound
        /// straight from its properties.
        /// </summary>
        private void expSocietyDetails()
        {
            Society_Details sd = new Society_Details(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM Society_Details ", (OleDbConnection)comnObj.Connection);
            OleDbCommand cmd = (OleDbCommand)cmnDest.Connection.CreateCommand();
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                sd.Society_Id = dr["Society_Id"].ToString();
                sd.District_Id = dr["District_Id"].ToString();
                sd.Block_Id = dr["Block_Id"].ToString();
                sd.Panchayat_Id = dr["Panchayat_Id"].ToString();
                sd.vlocation = dr["vlocation"].ToString();
                sd.GraminShari = dr["GraminShari"].ToString();
                sd.NNN_Id = dr["NNN_Id"].ToString();
                sd.Ward_Id = dr["Ward_Id"].ToString();
                sd.ID = dr["ID"].ToString();
                sd.vlocationname = dr["vlocationname"].ToString();
                sd.vulocation = dr["vulocation"].ToString();

                // The question-mark placeholders are positional, so the names given in the Add
                // calls below are labels only. The order of the Add calls must match the column
                // list.
                string strInsert = "insert into Society_Details (Society_Id,District_Id,Block_Id,Panchayat_Id,vlocation,GraminShari,NNN_Id,Ward_Id,ID,vlocationname,vulocation) values(?,?,?,?,?,?,?,?,?,?,?)";
                cmd.CommandText = strInsert;
                // Clearing the parameters for each row is required. Without it, parameters from
                // earlier rows would build up on the reused command and the count would no longer
                // match the eleven placeholders.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@sid", OleDbType.VarChar).Value = sd.Society_Id;
                cmd.Parameters.Add("@did", OleDbType.VarChar).Value = sd.District_Id;
                cmd.Parameters.Add("@bid", OleDbType.VarChar).Value = sd.Block_Id;
                cmd.Parameters.Add("@pid", OleDbType.VarChar).Value = sd.Panchayat_Id;
                cmd.Parameters.Add("@vloc", OleDbType.VarChar).Value = sd.vlocation;
                cmd.Parameters.Add("@gs", OleDbType.VarChar).Value = sd.GraminShari;
                cmd.Parameters.Add("@nnn", OleDbType.VarChar).Value = sd.NNN_Id;
                cmd.Parameters.Add("@ward", OleDbType.VarChar).Value = sd.Ward_Id;
                cmd.Parameters.Add("@id", OleDbType.VarChar).Value = sd.ID;
                cmd.Parameters.Add("@vlocname", OleDbType.VarChar).Value = sd.vlocationname;
                cmd.Parameters.Add("@vuloc", OleDbType.VarChar).Value = sd.vulocation;
                int res = cmd.ExecuteNonQuery();                
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies the whole Initial table to cmnDest. Column-to-property mapping is left to
        /// Initial.getObjectDataFromADataRow, so schema changes belong there and not here.
        /// </summary>
        private void exportInitialTable()
        {
            Initial ini = new Initial(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM Initial ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                ini.getObjectDataFromADataRow(dr);
                ini.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Replaces the local Initial table with the rows of dt. No transaction wraps the delete
        /// and the inserts. If an insert throws partway, the table is left holding only the rows
        /// inserted so far, and the exception goes to the caller.
        /// </summary>
        public void ImportWebInitialTable(DataTable dt)
        {
            try
            {                
                // Failures of the delete are swallowed, so the inserts still run and the new rows
                // land on top of any rows that were not removed.
                OleDbCommand cmd = (OleDbCommand)comnObj.Connection.CreateCommand();
                cmd.CommandText = "delete from Initial";
                int res = cmd.ExecuteNonQuery();
            }
            catch (Exception) { }
            Initial ini = new Initial(comnObj);
            OleDbDataAdapter dadapt = new OleDbDataAdapter();
            DataSet dst = new DataSet();
            // Merge copies dt into the empty DataSet, so Tables[0] below is that copy. If dt has
            // no rows, nothing is inserted and the local table is left empty after the delete.
            dst.Merge(dt);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                ini.getObjectDataFromADataRow(dr);
                ini.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies the whole GunnyBagsReceipt table to cmnDest through one reused entity object,
        /// with every column, including Years, converted to a string.
        /// </summary>
        private void exportReceiptOfGunnyBags() {
            GunnyBagsReceipt GR = new GunnyBagsReceipt(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM GunnyBagsReceipt ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                GR.GReceiptNo = dr["GReceiptNo"].ToString();
                GR.DMNumber = dr["DMNumber"].ToString();
                GR.DateOfRecv = dr["DateOfRecv"].ToString();
                GR.BagNew = dr["BagNew"].ToString();
                GR.BagOld = dr["BagOld"].ToString();
                GR.NoOfBags = dr["NoOfBags"].ToString();
                GR.fromWhereType = dr["fromWhereType"].ToString();
                GR.frmWhereToRecv = dr["frmWhereToRecv"].ToString();
                GR.BagsType = dr["BagsType"].ToString();
                GR.TruckNo = dr["TruckNo"].ToString();
                GR.userid = dr["userid"].ToString();
                GR.datetimestamp = dr["datetimestamp"].ToString();
                GR.opration = dr["opration"].ToString();
                GR.SocietyCode = dr["SocietyCode"].ToString();
                GR.District_ID = dr["District_ID"].ToString();
                GR.Locked = dr["Locked"].ToString();
                GR.Transferred = dr["Transferred"].ToString();
                GR.Years = dr["Years"].ToString();                                                
                GR.insert();
            }
            dadapt.Dispose();
        }

        
        /// <summary>
        /// Copies SourceFarmerLoan rows whose DateTimeStamp lies in the fdt..tdt range and whose
        /// InternetUpload is neither '1' nor '2'.
        /// </summary>
        private void expSourceFarmerLoan(string fdt, string tdt)
        {
            SourceFarmerLoan SFL = new SourceFarmerLoan(cmnDest);
            // BETWEEN includes both ends. If tdt has no time part, it means midnight, so rows
            // stamped later on that last day fall outside the range. A NULL InternetUpload makes
            // NOT IN evaluate to unknown, so those rows are left out as well.
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM SourceFarmerLoan where DateTimeStamp BETWEEN ? and ? and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            // The parameters are bound by position, so fdt must be added before tdt to match the
            // order of the two placeholders.
            dadapt.SelectCommand.Parameters.Add("@fdt", OleDbType.Date).Value = DateTime.Parse(fdt, CultureInfo.InvariantCulture);
            dadapt.SelectCommand.Parameters.Add("@tdt", OleDbType.Date).Value = DateTime.Parse(tdt, CultureInfo.InvariantCulture);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                SFL.ReceiveNo = dr["ReceiveNo"].ToString();
                SFL.FarmerCode = dr["FarmerCode"].ToString();
                SFL.LoanSociety = dr["LoanSociety"].ToString();
                SFL.LoanJilaSahakariBank = dr["LoanJilaSahakariBank"].ToString();
                SFL.User_ID = dr["User_ID"].ToString();
                SFL.DateTimeStamp = dr["DateTimeStamp"].ToString();
                SFL.Operation = dr["Operation"].ToString();
                SFL.SocietyCode = dr["SocietyCode"].ToString();
                SFL.Locked = dr["Locked"].ToString();
                SFL.District_ID = dr["District_ID"].ToString();
                SFL.Transferred = dr["Transferred"].ToString();
                SFL.InternetUpload = dr["InternetUpload"].ToString();
                SFL.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies the whole GunnyBagsRemaining table to cmnDest through one reused entity object.
        /// </summary>
        private void expGunnyBagsRemaining()
        {
            GunnyBagsRemaining GR = new GunnyBagsRemaining(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM GunnyBagsRemaining ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                GR.Commodity_ID = dr["Commodity_ID"].ToString();
                GR.Commodity_Name = dr["Commodity_Name"].ToString();
                GR.CurrentStock = dr["CurrentStock"].ToString();
                GR.DateTimeStamp = dr["DateTimeStamp"].ToString();
                GR.opration = dr["opration"].ToString();
                GR.Transferred = dr["Transferred"].ToString();                
                GR.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies the whole BonusCheques table to cmnDest, moving every column into the reused
        /// BonusCheques object as a string before each insert.
        /// </summary>
        private void expBonusCheques()
        {
            BonusCheques BC = new BonusCheques(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM BonusCheques ", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;

            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                BC.ChequeId = dr["ChequeId"].ToString();
                BC.FarmerCode = dr["FarmerCode"].ToString();
                BC.SocietyId = dr["SocietyId"].ToString();
                BC.AccountNo = dr["AccountNo"].ToString();
                BC.ChequeDate = dr["ChequeDate"].ToString();
                BC.TotalQty = dr["TotalQty"].ToString();
                BC.ChequeAmount = dr["ChequeAmount"].ToString();
                BC.ChequeFavourOf = dr["ChequeFavourOf"].ToString();
                BC.KharifYear = dr["KharifYear"].ToString();
                BC.LastUpdate = dr["LastUpdate"].ToString();
                BC.Datetimestamp = dr["Datetimestamp"].ToString();
                BC.Locked = dr["Locked"].ToString();
                BC.UserId = dr["UserId"].ToString();
                BC.Operation = dr["Operation"].ToString();
                BC.Transferred = dr["Transferred"].ToString();
                BC.AmountInWords = dr["AmountInWords"].ToString();
                BC.InternetUpload = dr["InternetUpload"].ToString();
                BC.ModeOfPayment = dr["ModeOfPayment"].ToString();
                BC.VLocationCode = dr["VLocationCode"].ToString();
                BC.TotalAmount = dr["TotalAmount"].ToString();
                BC.TotalAmountInWords = dr["TotalAmountInWords"].ToString();
                BC.SecondPayment = dr["SecondPayment"].ToString();
                BC.SecondModeOfPayment = dr["SecondModeOfPayment"].ToString();
                BC.BonusCertificateIssued = dr["BonusCertificateIssued"].ToString();
                BC.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies every row of the Parchee table to cmnDest. The query has no date condition.
        /// </summary>
        private void expParcheeDetails(string fdt, string tdt)
        {
            Parchee PD = new Parchee(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter(" SELECT * FROM Parchee", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                PD.ParcheeNo = dr["ParcheeNo"].ToString();
                PD.FarmerCode = dr["FarmerCode"].ToString();
                PD.DateOfParchee = dr["DateOfParchee"].ToString();
                PD.AppPaddyQty = dr["AppPaddyQty"].ToString();
                PD.AppPaddyBags = dr["AppPaddyBags"].ToString();
                PD.userid = dr["userid"].ToString();
                PD.DateTimeStamp = dr["DateTimeStamp"].ToString();
                PD.opration = dr["opration"].ToString();
                PD.SocietyCode = dr["SocietyCode"].ToString();
                PD.Locked = dr["Locked"].ToString();
                PD.District_ID = dr["District_ID"].ToString();
                PD.Transferred = dr["Transferred"].ToString();
                PD.InternetUpload = dr["InternetUpload"].ToString();                
                PD.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Copies credit book rows only for farmers whose FarmerReg entry has UserID 'FARMERREG',
        /// Transferred '1' and a non-empty opration. A NULL opration fails the &lt;&gt; test, so
        /// those farmers are left out as well.
        /// </summary>
        private void expFarmerCreditBookNo(string fdt, string tdt)
        {
            FarmerCreditBookNo FCB = new FarmerCreditBookNo(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter("SELECT * FROM FarmerCreditBookNo where farmercode " +
                                                " in(SELECT farmercode FROM FarmerReg where (UserID='FARMERREG') " +
                                                "and Transferred='1' and opration<>'')", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];                
                FCB.FarmerCode = dr["FarmerCode"].ToString();
                FCB.CreditBookNo = dr["CreditBookNo"].ToString();
                FCB.VLocationCode = dr["VLocationCode"].ToString();
                FCB.UserID = dr["UserID"].ToString();
                FCB.Operation = dr["Operation"].ToString();
                FCB.Datetimestamp = dr["Datetimestamp"].ToString();
                FCB.Locked = dr["Locked"].ToString();
                FCB.Transferred = dr["Transferred"].ToString();
                FCB.RakbaOfPaddy = dr["RakbaOfPaddy"].ToString();
                FCB.TypeofCreditBook = dr["TypeofCreditBook"].ToString();                
                FCB.insert();
            }
            dadapt.Dispose();
        }

        /// <summary>
        /// Same farmer filter as expFarmerCreditBookNo but without the Transferred condition, so it
        /// covers qualifying farmers whatever their Transferred value.
        /// </summary>
        private void expFarmerAdhyiaDetails(string fdt, string tdt)
        {
            FarmerAdhyiaDetails FAD = new FarmerAdhyiaDetails(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter("SELECT * FROM FarmerAdhyiaDetails where farmercode " +
                                                " in(SELECT farmercode FROM FarmerReg where (UserID='FARMERREG') " +
                                                "and opration<>'')", (OleDbConnection)comnObj.Connection);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                FAD.FarmerCode = dr["FarmerCode"].ToString();
                FAD.AdhiyaFarmercode = dr["AdhiyaFarmercode"].ToString();
                FAD.AdhiyaRakba = dr["AdhiyaRakba"].ToString();
                FAD.Type = dr["Type"].ToString();
                FAD.DatetimeStamp = dr["DatetimeStamp"].ToString();
                FAD.Operation = dr["Operation"].ToString();
                FAD.Locked = dr["Locked"].ToString();
                FAD.Transferred = dr["Transferred"].ToString();                                
                FAD.insert();
            }
            dadapt.Dispose();
        }
                
        /// <summary>
        /// Selects ReceiptOfMaize rows with the same date range and InternetUpload conditions as
        /// expSourceFarmerLoan. Each row is mapped by ReceiptOfMaize.getObjectDataFromADatarow
        /// before being inserted into cmnDest.
        /// </summary>
        private void exportReceiptOfMaize(string fdt, string tdt)
        {
            ReceiptOfMaize rom = new ReceiptOfMaize(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter("SELECT * FROM ReceiptOfMaize where datetimestamp BETWEEN ? and ? and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            dadapt.SelectCommand.Parameters.Add("@fdt", OleDbType.Date).Value = DateTime.Parse(fdt, CultureInfo.InvariantCulture);
            dadapt.SelectCommand.Parameters.Add("@tdt", OleDbType.Date).Value = DateTime.Parse(tdt, CultureInfo.InvariantCulture);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];
                rom.getObjectDataFromADatarow(dr);
                rom.insert();
            }
            dadapt.Dispose();
        }
        /// <summary>
        /// Paddy counterpart of exportReceiptOfMaize. It uses the same inclusive datetimestamp
        /// range and excludes rows whose InternetUpload is '1', '2' or NULL.
        /// </summary>
        private void exportReceiptOfPaddy(string fdt, string tdt)
        {
            ReceiptOfPaddy rop = new ReceiptOfPaddy(cmnDest);
            OleDbDataAdapter dadapt = new OleDbDataAdapter("SELECT * FROM ReceiptOfPaddy where datetimestamp BETWEEN ? and ? and InternetUpload not in('1','2')", (OleDbConnection)comnObj.Connection);
            dadapt.SelectCommand.Parameters.Add("@fdt", OleDbType.Date).Value = DateTime.Parse(fdt, CultureInfo.InvariantCulture);
            dadapt.SelectCommand.Parameters.Add("@tdt", OleDbType.Date).Value = DateTime.Parse(tdt, CultureInfo.InvariantCulture);
            DataSet dst = new DataSet();
            dadapt.Fill(dst);
            DataRow dr;
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dr = dst.Tables[0].Rows[i];    
                rop.getObjectDataFromADatarow(dr);
                rop.insert();
            }
            dadapt.Dispose();
        }        
        #endregion

      }
}

using System;
using System.Windows.Forms;
using Data;
using DataAccess;

namespace SocietyModule
{
    public partial class PurchaseCenterFarmerDataInserted : System.Windows.Forms.Form
    {
        #region Common for this class
        public Common cCommon = null;
        public Common comnForPreviousDB = null;
        public Common ccChkMDB = null;
        public Districts distObj = null;
        public Society socObj = null;
        public PurchaseCenter pCenter = null;
        string newPC = "NO";
        private bool importFailed = false;
        IniDistSociety iniObj = null;
        public string connStrChk = string.Empty;
        #endregion Common for this class

        #region constructor

        public PurchaseCenterFarmerDataInserted()
        {
            InitializeComponent();
            cCommon = new Common(DbType.Oledb);
            comnForPreviousDB = new Common(DbType.Oledb, CommonTasks.lastYearDB);
            distObj = new Districts(cCommon);
            socObj = new Society(cCommon);
            pCenter = new PurchaseCenter(cCommon);
            iniObj = new IniDistSociety();
        }
        #endregion constructor

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (cmbPC.Text != "--चुनिये--")
            {
                string pcQ = @"SELECT PCDownloadedStatus.PC_ID, PCDownloadedStatus.Locked
                                FROM PCDownloadedStatus
                                where PCDownloadedStatus.PC_ID='" + cmbPC.SelectedValue.ToString().Replace("'", "''") + "' and PCDownloadedStatus.Locked='1'";

                System.Data.DataSet dsPC = pCenter.selectAny(pcQ);
                if (dsPC != null && dsPC.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show(" चयनित उपार्जन केन्द्र का डाटा पूर्व ही प्राप्त किया जा चुका हैं ", "सोसायटी सॉफ्टवेयर ");
                    return;
                }

                if (chkMdbPrevYear())
                {
                    MessageBox.Show("किसानों/गाँवो का विवरण प्राप्त किया जा रहा है, इस प्रक्रिया में अधिक समय लग सकता है । कृपया सफलतापूर्वक प्राप्त हो जाने के सूचना की प्रतीक्षा करें । ");

                    this.progressBarSthapna.Visible = true;

                    importFailed = false;
                    try { insertFarmerNamesNDetailsIntoNewDB(); }
                    catch (Exception) { importFailed = true; }
                    try { insertSocietyDetailsIntoNewDB(); }
                    catch (Exception) { importFailed = true; }
                    if (importFailed)
                        return;
                    string ss = "insert into PCDownloadedStatus(PC_ID,Locked) values(?,'1')";
                    System.Data.OleDb.OleDbCommand cmdss = new System.Data.OleDb.OleDbCommand(ss, (System.Data.OleDb.OleDbConnection)cCommon.Connection);
                    cmdss.Parameters.AddWithValue("@PC_ID", cmbPC.SelectedValue);
                    try
                    {
                        int result = cmdss.ExecuteNonQuery();
                    }
                    catch { }
                }
            }
            else
            {
                MessageBox.Show("कृपया उपार्जन केन्द्र का चयन करें |", "सोसायटी सॉफ्टवेयर ");
                cmbPC.Focus();
            }
        }

        public bool chkMdbPrevYear()
        {
            System.Data.OleDb.OleDbConnection myConn = null;
            Password pwd = new Password();
            string passdb = null;
            bool chk = true;
            try
            {
                System.Windows.Forms.OpenFileDialog open_mdb = new System.Windows.Forms.OpenFileDialog();
                open_mdb.Filter = "mdb|*.mdb";
                open_mdb.Title = "डाटाबेस फाईल चुनें";
                if (open_mdb.ShowDialog() == DialogResult.Cancel)
                    return false;
                try
                {
                    if (myConn == null && passdb == null)
                    {
                        connStrChk = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                            "Persist Security Info=True;" +
                            "Jet OLEDB:Database Password=" + pwd.OldPassword + ";" +
                            "Data Source=" + open_mdb.FileName;


                        myConn = new System.Data.OleDb.OleDbConnection(connStrChk);
                        myConn.Open();
                        ccChkMDB = new Common(DbType.Oledb, connStrChk);
                        if (myConn.State == System.Data.ConnectionState.Open)
                            passdb = "OLDPASSMDB";
                        myConn.Close();
                    }
                }
                catch (Exception)
                {
                    myConn = null;
                }
                if (passdb == "OLDPASSMDB")
                {
                    if (!mdbContainsDataOfTheOwnPC(cmbPC.SelectedValue.ToString(), ccChkMDB))
                    {
                        if (this.newPC.ToString() == "NO")
                            MessageBox.Show("  ऍप्लिकेशन फोल्डर में डाटाबेस " + CommonTasks.lastYearDB.databaseName + " चयनित उपार्जन केन्द्र का नहीं है | \nकृपया चयनित उपार्जन केन्द्र (" + cmbPC.Text.ToString() + ") द्वारा पिछले खरीफ वर्ष के उपार्जन का विवरण सम्बन्धी डाटाबेस " + CommonTasks.lastYearDB.databaseName + " की फाइल को ऍप्लिकेशन फोल्डर में स्थापित करें और तत्पश्चात पुनः स्थापना करें |  ", "सोसायटी सॉफ्टवेयर ");
                        chk = false;
                    }
                }
                else
                {

                    MessageBox.Show("  आपके द्वारा चयनित उपार्जन केन्द्र द्वारा पिछले खरीफ वर्ष के उपार्जन का विवरण सम्बन्धी डाटाबेस " + CommonTasks.lastYearDB.databaseName + " की फाइल उपलब्ध नहीं है | \nकृपया उक्त .mdb फाइल को ऍप्लिकेशन फोल्डर में स्थापित करें और तत्पश्चात पुनः स्थापना करें |  ", "सोसायटी सॉफ्टवेयर ");
                    chk = false;
                }

            }
            catch (Exception)
            {

                chk = false;
            }
            return chk;
        }
        private bool mdbContainsDataOfTheOwnPC(string selectedPC, Common conn)
        {
            bool chk = false;
            Initial initObj = new Initial(conn);
            System.Data.DataSet dsInit = initObj.selectAll();
            System.Data.DataRow drInit = dsInit.Tables[0].Rows[0];
            if (drInit["PC_Id"].ToString() == selectedPC)
            {
                chk = true;
                this.newPC = "NO";
            }
            return chk;
        }

        public void insertSocietyDetailsIntoNewDB()
        {
            try
            {
                Society_Details sd = new Society_Details(ccChkMDB);
                Society_Details sdtNew = new Society_Details(cCommon);
                System.Data.DataSet dsSD = sd.selectAll();
                int result = 0;
                for (int i = 0; i < dsSD.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow drSD = dsSD.Tables[0].Rows[i];
                    sdtNew.getObjectDataFromADataRow(drSD);
                    try
                    {
                        result = result + sdtNew.insert();
                    }
                    catch (Exception) { }
                }
                if (result > 0)
                    MessageBox.Show("सोसायटी के गाँवों का विवरण सोसायटी से संबद्ध हो चुका है । ");
            }
            catch (Exception exp)
            {
                importFailed = true;
                MessageBox.Show(exp.Message);
            }
        }

        public void insertFarmerNamesNDetailsIntoNewDB()
        {
            try
            {
                FarmerReg fRegObj = new FarmerReg(ccChkMDB);
                FarmerReg fRegNew = new FarmerReg(cCommon);
                string farmerRegSelect = @"SELECT FarmerReg.* FROM FarmerReg where FarmerCode NOT LIKE 'MF%' and FarmerCode not like 'BN%'";
                System.Data.DataSet dsFarmer = fRegObj.selectAny(farmerRegSelect);
                int rc = dsFarmer.Tables[0].Rows.Count;
                progressBarSthapna.Maximum = rc;
                int result = 0;
                for (int i = 0; i < rc; i++)
                {
                    System.Data.DataRow drFarmer = dsFarmer.Tables[0].Rows[i];
                    fRegNew.getObjectDataFromSociety09Datarow(drFarmer);
                    try
                    {
                        result = result + fRegNew.insert();
                    }
                    catch (Exception) { }
                    progressBarSthapna.PerformStep();
                }
                #region FarmerCreditBook
                Data.FarmerCreditBookNoOLD fcNo = new Data.FarmerCreditBookNoOLD(ccChkMDB);
                Data.FarmerCreditBookNo fcNo_New = new Data.FarmerCreditBookNo(cCommon);

                string farmerNo = @"SELECT FarmerCreditBookNo.* FROM FarmerCreditBookNo";

                System.Data.DataSet dsFarmerNo = fcNo.selectAny(farmerNo);
                int rc1 = dsFarmerNo.Tables[0].Rows.Count;
                int result1 = 0;
                for (int i = 0; i < rc1; i++)
                {
                    System.Data.DataRow drFarmerNo = dsFarmerNo.Tables[0].Rows[i];
                    fcNo_New.getObjectDataFromPreviousDBDatarow(drFarmerNo);
                    try
                    {
                        result1 = result1 + fcNo_New.insert();
                    }
                    catch (Exception) { }
                }
                #endregion FarmerCreditBook
                if (result > 0)
                {
                    MessageBox.Show("चयनित सोसायटी के सभी किसानों का विवरण सोसायटी से संबद्ध हो चुका है । ");
                }
                progressBarSthapna.Visible = false;
            }
            catch
            {
                importFailed = true;
                MessageBox.Show("चयनित उपार्जन केन्द्र द्वारा पिछले खरीफ वर्ष के उपार्जन का विवरण सम्बन्धी डाटाबेस " + CommonTasks.lastYearDB.databaseName + " उपलब्ध नहीं है । ");
            }
        }

        public void getListOfPurchaseCentres()
        {
            System.Data.DataSet ds1 = pCenter.select(" Society_Code = '" + iniObj.soccode.ToString().Trim().Replace("'", "''") + "'");

            cmbPC.DataSource = ds1.Tables[0];
            cmbPC.DisplayMember = "PurchaseCenter_Name";
            cmbPC.ValueMember = "PurchaseCEnter_Id";

            System.Data.DataRow newRow = ds1.Tables[0].NewRow();
            ds1.Tables[0].Rows.InsertAt(newRow, 0);
            this.cmbPC.DataSource = ds1.Tables[0];
            newRow["PurchaseCEnter_Id"] = "-1";
            newRow["PurchaseCenter_Name"] = "--चुनिये--";
            cmbPC.Text = "--चुनिये--";
            this.cmbPC.DataSource = ds1.Tables[0];
        }

        private void PurchaseCenterFarmerDataInserted_Load(object sender, EventArgs e)
        {
            getListOfPurchaseCentres();
        }
    }
}

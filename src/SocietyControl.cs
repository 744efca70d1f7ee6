/*
 * Copies reference data from a source database file into the destination database through two OLE
 * DB DataAccess.Common objects. Callers set Source_MDB and then call init, which builds both
 * connections and a ControlTable on the source; every copy method depends on that. UpdateMSP
 * overwrites rate rows by serial number. sDetailsInsert, InsertFarmer and InsertVillages run only
 * when the source ControlTable has an entry for their control code. They read rows through a data
 * class bound to the source and write them through one bound to the destination.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using Data;
using DataAccess;
using System.Data;


public class SocietyControl
{
    private DataAccess.Common cmnSource;
    private DataAccess.Common cmnDest;

    private string MDBConStrPId;
    private string appPath;
    private string SrcMDB;
    private string DstMDB;
    public string sId;


    public string APP_PATH
    {
        get { return appPath; }
        set { appPath = value; }
    }

    public string Source_MDB
    {
        get { return SrcMDB; }
        set { SrcMDB = value; }
    }

    public string DEST_MDB
    {
        get { return DstMDB; }
        set { DstMDB = value; }
    }
    /// <summary>
    /// Shared by UpdateMSP, InsertFarmer and InsertVillages. The latter two return it unchanged
    /// when their control entry is missing, so they report whatever the previous call left.
    /// </summary>
    bool status = false;

    ControlTable cTab = null;
    MSP_Bonus msp = null;
    FarmerReg farmer = null;
    Society_Details sDet = null;

    public SocietyControl()
    {
        DEST_MDB = SocietyModule.CommonTasks.databaseName;
    }


    // To Initialize all 
    public void init()
    {
        // Replaces any DEST_MDB set earlier with the configured database name. SrcMDB must already
        // be set, because it goes straight into the source connection string below.
        DstMDB = SocietyModule.CommonTasks.databaseName;
        MDBConStrPId = ConfigurationSettings.AppSettings["ConnectionString"].ToString();
        cmnSource = new DataAccess.Common(DataAccess.DbType.Oledb, MDBConStrPId + "nic;Data Source=" + SrcMDB, "S");
        cmnDest = new DataAccess.Common(DataAccess.DbType.Oledb, MDBConStrPId + new Password().MyPassword + ";Data Source=" + DstMDB, "S");
        cTab = new ControlTable(cmnSource);
    }

    // Copies MSP and bonus rates from the source to the destination database
    public bool UpdateMSP()
    {
        status = false;
        msp = new MSP_Bonus(cmnSource);
        DataSet dsMsp = msp.selectAll();

        for (int i = 0; i < dsMsp.Tables[0].Rows.Count; i++)
        {
            DataRow row = dsMsp.Tables[0].Rows[i];
            int serialNo = i + 1;

            msp = new MSP_Bonus(cmnDest);
            // SNO is "0" followed by the one-based row position: the first row gives 01 and the
            // tenth gives 010. Rows are matched by their position in the source, not by the
            // source's own SNO.
            msp.SNO = "0" + serialNo;
            msp.M_S_P = row["M_S_P"].ToString();
            msp.Bonus = row["Bonus"].ToString();
            msp.PaddyType = row["PaddyType"].ToString();
            msp.userid = row["userid"].ToString();
            msp.datetimestamp = DateTime.Now.ToString();
            msp.opration = "update";

            // update throws when no destination row matches, which stops the loop. Otherwise
            // status is reset on each pass, so the return value reflects only the last row.
            int result = msp.update();
            if (result > 0)
                status = true;
            else
                status = false;
        }
        return status;
    }

    // Inserts the society's villages that are missing in the destination database
    public void sDetailsInsert()
    {
        cTab.control = "SOD";
        cTab.select();
        if (cTab.found)
        {
            sDet = new Society_Details(cmnSource);
            // Single quotes in sId are doubled and null becomes empty text, so the value stays
            // inside the quoted literal.
            DataSet dsDetails = sDet.select("Society_Id = '" + (sId ?? "").Replace("'", "''") + "'");
            // sDet.db holds cmnSource, so changing its Connection below changes where sDet reads
            // and writes; this saved value is restored in finally.
            var srcConnection = sDet.db.Connection;
            try
            {
                for (int i = 0; i < dsDetails.Tables[0].Rows.Count; i++)
                {
                    DataRow row = dsDetails.Tables[0].Rows[i];
                    sDet.vulocation = row["vulocation"].ToString();
                    // Looks up the village by vulocation in the destination. On a miss, it
                    // switches back to the source to load the full row into sDet's fields, then to
                    // the destination to insert those same fields.
                    sDet.db.Connection = cmnDest.Connection;
                    sDet.select();
                    if (!sDet.found)
                    {
                        sDet.db.Connection = srcConnection;
                        sDet.vulocation = row["vulocation"].ToString();
                        sDet.select();
                        sDet.db.Connection = cmnDest.Connection;
                        sDet.insert();
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Restores the source connection whether or not a select or insert threw, so
                // sDet.db reads from the source again afterwards.
                sDet.db.Connection = srcConnection;
            }
        }
    }

    // Copies registered farmers from the source to the destination database
    public bool InsertFarmer()
    {
        cTab.control = "FAR";
        cTab.select();
        if (cTab.found)
        {
            status = true;
            farmer = new FarmerReg(cmnSource);
            DataSet dsFarmer = farmer.selectAll();

            for (int i = 0; i < dsFarmer.Tables[0].Rows.Count; i++)
            {
                DataRow row = dsFarmer.Tables[0].Rows[i];
                // Each row gets a fresh FarmerReg bound to the destination. DateTimeStamp is set
                // to the current time rather than copied, and each row is inserted without
                // checking for an existing farmer.
                farmer = new FarmerReg(cmnDest);
                farmer.Caste = row["Caste"].ToString();
                farmer.DateTimeStamp = DateTime.Now.ToString();
                farmer.District = row["District"].ToString();
                farmer.FarmerCode = row["FarmerCode"].ToString();
                farmer.FarmerName = row["FarmerName"].ToString();
                farmer.Father_HusbandName = row["Father_HusbandName"].ToString();
                farmer.LoanSociety = row["LoanSociety"].ToString();
                farmer.LoanJilaSahakariBank = row["LoanJilaSahakariBank"].ToString();
                farmer.Locked = row["Locked"].ToString();
                farmer.Opration = row["Opration"].ToString();
                farmer.RakbaOfPaddy = row["RakbaOfPaddy"].ToString();
                farmer.Relation = row["Relation"].ToString();
                farmer.Sex = row["Sex"].ToString();
                farmer.Society = row["Society"].ToString();
                farmer.SubCaste = row["SubCaste"].ToString();
                farmer.TotalRakba = row["TotalRakba"].ToString();
                farmer.Transferred = row["Transferred"].ToString();
                farmer.UserID = row["UserID"].ToString();
                farmer.VLocationCode = row["VLocationCode"].ToString();
                farmer.insert();
            }
        }
        return status;
    }

    // Copies all village details from the source to the destination database
    public bool InsertVillages()
    {
        cTab.control = "VIL";
        cTab.select();
        if (cTab.found)
        {
            status = true;
            sDet = new Society_Details(cmnSource);
            DataSet dsVillages = sDet.selectAll();

            for (int i = 0; i < dsVillages.Tables[0].Rows.Count; i++)
            {
                DataRow row = dsVillages.Tables[0].Rows[i];
                // Unlike sDetailsInsert, every source row is inserted, with no society filter and
                // no existence check.
                sDet = new Society_Details(cmnDest);
                sDet.Society_Id = row["Society_Id"].ToString();
                sDet.Block_Id = row["Block_Id"].ToString();
                sDet.Panchayat_Id = row["Panchayat_Id"].ToString();
                sDet.District_Id = row["District_Id"].ToString();
                sDet.GraminShari = row["GraminShari"].ToString();
                sDet.NNN_Id = row["NNN_Id"].ToString();
                sDet.vlocation = row["vlocation"].ToString();
                sDet.vlocationname = row["vlocationname"].ToString();
                sDet.Ward_Id = row["Ward_Id"].ToString();
                sDet.ID = row["ID"].ToString();
                sDet.vulocation = row["vulocation"].ToString();
                sDet.insert();
            }
        }
        return status;
    }
}

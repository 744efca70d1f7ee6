/*
 * Collects shared settings and helper routines over an OleDb connection to Access .mdb tables of
 * paddy and maize receipts, bag movements, farmer registrations and stock. initializeDate copies
 * the control dates from the first DateControl row into static fields, and it has to run before
 * those statics are read, since until then they hold default(DateTime). The purchase and
 * confirmation checks query the receipt and confirmation tables and return true to allow an action
 * and false to block it. updateStock recomputes the stock rows from the transaction tables, while
 * updateStockOnline zeroes the stock table and fills it from one imported row. Each instance works
 * through its own Common wrapper, comnObj.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SocietyModule
{
    using Data;

    /// <summary>
    /// Static members work without an instance. Every instance method needs the comnObj wrapper
    /// that the field initializer builds when an object is created, so those methods are called on
    /// a new CommonTasks, as initializeDate does.
    /// </summary>
    public class CommonTasks
    {
        /// <summary>
        /// Closes and releases the report a viewer shows, so that a closed report form leaves no
        /// report job open.
        /// </summary>
        public static void closeReport(CrystalDecisions.Windows.Forms.CrystalReportViewer viewer)
        {
            // The source is cast with as, so a null viewer, or a source that is not a
            // ReportDocument, leaves reportDocument null and the method does nothing.
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = viewer != null ? viewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument : null;
            if (reportDocument != null)
            {
                // The viewer is detached first so that it no longer refers to the document that
                // the next two lines close and release.
                viewer.ReportSource = null;
                // Close comes before Dispose. After both calls the document object cannot be used
                // again, so callers must not keep a reference to it.
                reportDocument.Close();
                reportDocument.Dispose();
            }
        }

        /// <summary>
        /// Holds the file name of the database this module works with; lastYearDB below wraps a
        /// file with the same name.
        /// </summary>
        public static string databaseName = "SOCIETY_2425_PROC.mdb";
        /// <summary>
        /// exportingDB below names a file that differs only in letter case, and Windows file names
        /// treat that as the same file.
        /// </summary>
        public static string expdatabase = "exp.mdb";
        /// <summary>
        /// Version, build and season text is kept as plain static strings. kms holds the season
        /// with a dash, and kmsInitial holds the same two-digit pairs run together.
        /// </summary>
        public static string versionNo = "2526.1";
        public static string buildDate = "05/11/2025";
        public static string kms = "2025-26";
        public static string kmsInitial = "2526";

        /// <summary>
        /// These are season labels for bag years, newest first; each later field steps one season
        /// further back.
        /// </summary>
        public static string CurrentYearBags = "25-26";
        public static string PrevYearBags = "24-25";
        public static string PrevtoPrevYearBags = "23-24";
        public static string PPPYearBags = "22-23";
        public static string PPPPYearBags = "21-22";

        /// <summary>
        /// Each field holds the four-digit starting year of the season label in the same position
        /// above, so objCurrentYearBags pairs with CurrentYearBags, obPrevYearBags with
        /// PrevYearBags, and so on down.
        /// </summary>
        public static string objCurrentYearBags = "2025";
        public static string obPrevYearBags = "2024";
        public static string objPrevtoPrevYearBags = "2023";
        public static string objPPPYearBags= "2022";
        public static string objPPPPYearBags = "2021";


        public static int editBeforeDays = 7;
        public static double minAvgPaddyPerHectare = 10; // in Quintal
        /// <summary>
        /// These three DatabaseFile objects are built when the class is first used, so the Password
        /// constructor runs at that moment. An exception there surfaces as a
        /// TypeInitializationException on any later use of CommonTasks. lastYearDB and newDB differ
        /// in file name and in which Password member they are given.
        /// </summary>
        public static DatabaseFile lastYearDB = new DatabaseFile("SOCIETY_2425_PROC.mdb", new Password().OldPassword);
        public static DatabaseFile newDB = new DatabaseFile("SOCIETY_2526_PROC.mdb", new Password().MyPassword);
        public static DatabaseFile exportingDB = new DatabaseFile("Exp.mdb", "EXPORT_DB_PASSWORD");


        /// <summary>
        /// The values are explicit and not consecutive. Casting a stored number to this enum does
        /// not check it, so an unlisted number casts without error but matches no member. Values 4
        /// to 9 and 15 to 20 are the Commodity_ID codes that updateStock writes for the matching
        /// bag stock, for example New = 4 with '04' and Jute1415 = 17 with '17'.
        /// </summary>
        public enum GunnyBagsType
        {
            New = 4,
            Old = 5,
            HDPE = 6,
            Jute = 7,
            JuteOld = 8,
            PDS = 9,
            Jute1213 = 15,
            Jute1314 = 16,
            Jute1415 = 17,
            Jute1516 = 18,
            Jute1617 = 19,
            MillerOldJute = 20,
            HdpeNew=50,
            HdpeOld=51,
            JuteLast2yr=52, //bardana 2 year old
            JuteLast3yr=53, //bardana 3 year old
            HDPELast2yr=54, //HDPE 2 year old
            HDPEoldLast2yr=55, //HDPE Old 2 year old

        };

        /// <summary>
        /// Every value here matches the Commodity_ID that the stock methods below write for the
        /// same item, for example Maize = 27 with '27' and P_Patla_HMT = 33 with '33'. The
        /// PaddyType column of ReceiptOfPaddy is a different scale: the queries below test it with
        /// 1 to 6 for the six sub-varieties.
        /// </summary>
        public enum PaddyType
        {
            Mota = 1,
            Patla = 2,
            Sarna = 3,
            Maize = 27,
            M_Mota = 30,
            M_Mota_Mahamaya = 31,
            P_Patla = 32,
            P_Patla_HMT = 33,
            P_Patla_IR36 = 34,
            S_Sarna = 35,
            /// <summary>
            /// Each alias shares the value of the member it names, so paddyMota_M and M_Mota are
            /// both 30 and compare equal, and Enum.ToString may print either name for that value.
            /// </summary>
            paddyMota_M = M_Mota,
            paddyMota_M_MahaMaya = M_Mota_Mahamaya,
            paddyPatla_P = P_Patla,
            paddyPatla_P_HMT = P_Patla_HMT,
            paddyPatla_P_IR36 = P_Patla_IR36,
            paddySarna_S = S_Sarna,
        }

        /// <summary>
        /// The field initializer creates this per instance. Every instance method passes it to the
        /// table helpers or casts its Connection for raw OleDb commands, so static methods cannot
        /// reach it.
        /// </summary>
        Common comnObj = new Common(DataAccess.DbType.Oledb);
        /// <summary>
        /// These scratch helper fields are reassigned before each use in the methods that need
        /// them, so they carry nothing from one call to the next.
        /// </summary>
        ReceiptOfPaddy recptObj = null;
        DateControl dtCtrlObj = null;
        /// <summary>
        /// These are shared control dates. They hold default(DateTime) until initializeDate fills
        /// them, and any date whose read fails keeps that default.
        /// </summary>
        public static DateTime startDateOfProcurement;
        public static DateTime lastDateOfProcurement;
        public static DateTime dateOfPurchaseByLinking;
        public static DateTime parcheeDate;
        public static DateTime parcheeValidDate;
        public static DateTime FarmerPanjiyanStartDate;
        public static DateTime FarmerPanjiyanValidDate;
        public static DateTime PatwariStartDate;
        public static DateTime PatwariEndDate;
        public static DateTime NewPanjiyanValidDate;
        public static DateTime BeejNigamStartDate;
        public static DateTime BeejNigamEndDate;
        public static DateTime MaizeStartDate;
        public static DateTime MaizeEndDate;
        public DateTime endDate;
        public DateTime linkingEndDate;
        //added on 20/05/2020
        public static DateTime ExtendedStartDateOfProcurement;
        public static DateTime ExtendedLastDateOfProcurement;
        /// <summary>
        /// Each getter runs on a fresh CommonTasks, so each builds its own Common wrapper and
        /// DateControl helper. The reads are independent and their order does not matter. The
        /// method writes only static fields, so one call serves every instance, and a second call
        /// simply reloads the values.
        /// </summary>
        public void initializeDate()
        {
            // A failed or empty read does not stop the sequence; the remaining dates are still
            // loaded and only that one stays at default(DateTime).
            startDateOfProcurement = new CommonTasks().getStartDate();
            lastDateOfProcurement = new CommonTasks().getEndDate();
            dateOfPurchaseByLinking = new CommonTasks().getLinkingEndDate();
            parcheeDate = new CommonTasks().getParcheeDate();
            parcheeValidDate = new CommonTasks().getParcheeValidDate();
            FarmerPanjiyanStartDate = new CommonTasks().getFarmerPanjiyanStartDate();
            FarmerPanjiyanValidDate = new CommonTasks().getFarmerPanjiyanValidDate();
            PatwariStartDate = new CommonTasks().getPatwariStartDate();
            PatwariEndDate = new CommonTasks().getPatwariEndDate();
            NewPanjiyanValidDate = new CommonTasks().getNewPanjiyanValidDate();
            BeejNigamStartDate = new CommonTasks().getBeejNigamStartDate();
            BeejNigamEndDate = new CommonTasks().getBeejNigamEndDate();
            MaizeStartDate = new CommonTasks().getMaizeStartDate();
            MaizeEndDate = new CommonTasks().getMaizeEndDate();
            //added on 20/05/2020
            ExtendedStartDateOfProcurement = new CommonTasks().getExtendedStartDate();
            ExtendedLastDateOfProcurement = new CommonTasks().getExtendedEndDate();
        }
        /// <summary>
        /// function to get the start date of the procurement from the database
        /// </summary>
        /// <returns></returns>
        public DateTime getStartDate()
        {
            // The helper is rebuilt on each call from this instance's comnObj. It is assigned to
            // the shared field, so the last getter called leaves its own helper there.
            dtCtrlObj = new DateControl(comnObj);
            DateTime ret = new DateTime();
            // The query has no WHERE clause. Only the first row returned is used, and any further
            // DateControl rows are ignored.
            string strQuery = "Select StartDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQuery);
                // A null DataSet or an empty table leaves ret at default(DateTime), and callers
                // get that back with no error.
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    // The value is turned into text and parsed back with Convert.ToDateTime under
                    // the current culture. A DBNull column becomes an empty string and throws
                    // FormatException, and the empty catch below turns that into the default
                    // result as well.
                    ret = Convert.ToDateTime(dataRow["StartDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }


        /// <summary>
        /// function to get the maize start date of the procurement from the database
        /// </summary>
        /// <returns></returns>
        public DateTime getMaizeStartDate()
        {
            // This follows the same read pattern as getStartDate, for the MaizeStartDate column.
            // If the column is missing, the query fails inside the try and the method returns
            // default(DateTime).
            dtCtrlObj = new DateControl(comnObj);
            DateTime ret = new DateTime();
            string strQuery = "Select MaizeStartDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQuery);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    ret = Convert.ToDateTime(dataRow["MaizeStartDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }


        /// <summary>
        /// function to get the maize end date of the procurement from the database
        /// </summary>
        /// <returns></returns>
        public DateTime getMaizeEndDate()
        {
            // This is the counterpart of getMaizeStartDate, read the same way. Its result becomes
            // MaizeEndDate in initializeDate.
            dtCtrlObj = new DateControl(comnObj);
            DateTime ret = new DateTime();
            string strQuery = "Select MaizeEndDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQuery);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    ret = Convert.ToDateTime(dataRow["MaizeEndDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }

        /// <summary>
        /// function to get the extended start date of the procurement
        /// added on 20/05/2020
        /// </summary>
        /// <returns></returns>
        public DateTime getExtendedStartDate()
        {
            DateTime ret = new DateTime();
            // The day-first text is parsed with a fixed format, so it reads the same under any
            // culture.
            ret=DateTime.ParseExact("20/05/2020", "dd/MM/yyyy", CultureInfo.InvariantCulture);
            return ret;
        }

        /// <summary>
        /// function to get the extended end date of the procurement
        /// </summary>
        /// <returns></returns>
        public DateTime getExtendedEndDate()
        {
            DateTime ret = new DateTime();
                // Like the start date, this is constant text parsed day-first with invariant
                // rules, so the extended range cannot be changed by any DateControl row.
                ret=DateTime.ParseExact("22/05/2020", "dd/MM/yyyy", CultureInfo.InvariantCulture);
            return ret;
        }

        /// <summary>
        /// function to get the end date of the procurement from the database
        /// </summary>
        /// <returns></returns>
        public DateTime getEndDate()
        {
            // This uses the same single-row read as getStartDate. Its result becomes
            // lastDateOfProcurement, and a failure shows up there as default(DateTime), which is
            // earlier than any real date.
            dtCtrlObj = new DateControl(comnObj);
            DateTime retED = new DateTime();
            string strQueryED = "Select EndDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retED = Convert.ToDateTime(dataRow["EndDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retED;
        }
        /// <summary>
        /// function to get the Linking  end date of the procurement from the database
        /// </summary>
        /// <returns></returns>
        public DateTime getLinkingEndDate()
        {
            // This reads LinkingEndDate from the first DateControl row; initializeDate stores it
            // in dateOfPurchaseByLinking.
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select LinkingEndDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["LinkingEndDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }

        /// <summary>
        /// function to get the Parchee Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getParcheeDate()
        {
            // This reads ParcheeDate the same way; a blank or unparsable value gives
            // default(DateTime) rather than an exception.
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select ParcheeDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["ParcheeDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }
        /// <summary>
        /// function to get the Parchee Valid Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getParcheeValidDate()
        {
            // This is the companion of getParcheeDate for the ParcheeValidDate column, with the
            // same empty-table and failure rules.
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select ParcheeValidDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["ParcheeValidDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }

        /// <summary>
        /// function to get the Farmer Panjiyan Start Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getFarmerPanjiyanStartDate()
        {
            // This reads FarmerPanjiyanStartDate from the first DateControl row; any error,
            // including a missing column, is swallowed and yields default(DateTime).
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select FarmerPanjiyanStartDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["FarmerPanjiyanStartDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }
        /// <summary>
        /// function to get the Farmer Panjiyan Valid Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getFarmerPanjiyanValidDate()
        {
            // This reads FarmerPanjiyanValidDate with the same pattern; initializeDate keeps the
            // result in the static field of the same name.
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select FarmerPanjiyanValidDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["FarmerPanjiyanValidDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }

        /// <summary>
        /// function to get the Patwari Start Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getPatwariStartDate()
        {
            // This reads PatwariStartDate from the first DateControl row, with failures giving
            // default(DateTime).
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select PatwariStartDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["PatwariStartDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }
        /// <summary>
        /// function to get the Patwari End Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getPatwariEndDate()
        {
            // This is the end of the Patwari range, read like the start; nothing here checks that
            // it falls after PatwariStartDate.
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select PatwariEndDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["PatwariEndDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }
        /// <summary>
        /// function to get the Beej Nigam Start Date
        /// </summary>
        /// <returns></returns>
        public DateTime getBeejNigamStartDate()
        {
            DateTime retLinkED = new DateTime();
            // A fixed date rather than one read from DateControl. It is parsed as day-first text,
            // like the extended dates.
            retLinkED = DateTime.ParseExact("01/03/2020", "dd/MM/yyyy", CultureInfo.InvariantCulture);
            return retLinkED;
        }

        /// <summary>
        /// function to get the Beej Nigam End Date
        /// </summary>
        /// <returns></returns>
        public DateTime getBeejNigamEndDate()
        {
            DateTime retLinkED = new DateTime();
            // This is the fixed end of the Beej Nigam range, parsed with the same day-first
            // invariant format as the start, so the current culture cannot change it.
            retLinkED = DateTime.ParseExact("31/05/2020", "dd/MM/yyyy", CultureInfo.InvariantCulture);
            return retLinkED;
        }
        /// <summary>
        /// function to get the New Panjiyan Valid Date from Database
        /// </summary>
        /// <returns></returns>
        public DateTime getNewPanjiyanValidDate()
        {
            // This reads NewPanjiyanValidDate from the first DateControl row; an empty table or a
            // bad value returns default(DateTime).
            dtCtrlObj = new DateControl(comnObj);
            DateTime retLinkED = new DateTime();
            string strQueryLinkED = "Select NewPanjiyanValidDate from DateControl ";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryLinkED);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    retLinkED = Convert.ToDateTime(dataRow["NewPanjiyanValidDate"].ToString().Trim());
                }
            }
            catch (Exception)
            {
            }
            return retLinkED;
        }

        /// <summary>
        /// It loads the PCStatus row whose PC_ID is pcid and returns the single column that frmtype
        /// names. Keys are compared case-sensitively with string.Equals, so "rop" matches nothing.
        /// An unknown key or a missing row returns string.Empty.
        /// </summary>
        public string getLockOpen(string pcid, string frmtype)
        {
            string rtnval = string.Empty;
            PCStatus objPCStat = new PCStatus(comnObj);
            objPCStat.PC_ID = pcid;
            // select() fills the properties and sets found. When found is false none of the
            // properties is read.
            objPCStat.select();
            if (objPCStat.found)
            {
                // frmtype is dereferenced only after a row is found, so a null key throws
                // NullReferenceException only in that case.
                if (frmtype.Equals("DOCANCEL"))
                {
                    rtnval = objPCStat.DOCANCEL;
                }
                else if (frmtype.Equals("TOCANCEL"))
                {
                    rtnval = objPCStat.TOCANCEL;
                }
                else if (frmtype.Equals("ISSUETOSKFIFTYBAGSLESS"))
                {
                    rtnval = objPCStat.ISSUETOSKFIFTYBAGSLESS;
                }
                else if (frmtype.Equals("ISSUETOMILLER"))
                {
                    rtnval = objPCStat.ISSUETOMILLER;
                }
                else if (frmtype.Equals("ISSUETOSK"))
                {
                    rtnval = objPCStat.ISSUETOSK;
                }
                else if (frmtype.Equals("ROP"))
                {
                    rtnval = objPCStat.ROP;
                }
                else if (frmtype.Equals("MAXPADDYTOPURCHASE"))
                {
                    rtnval = objPCStat.MAXPADDYTOPURCHASE;
                }
                else if (frmtype.Equals("BARDANA"))
                {
                    rtnval = objPCStat.BARDANA;
                }
                else if (frmtype.Equals("PADDYLOCK"))
                {
                    rtnval = objPCStat.PADDYLOCK;
                }  
                else if (frmtype.Equals("PRNEW"))
                {
                    rtnval = objPCStat.PRNEW;
                }
                else if (frmtype.Equals("PROLD"))
                {
                    rtnval = objPCStat.PROLD;
                }
                else if (frmtype.Equals("MILLRNEW"))
                {
                    rtnval = objPCStat.MILLRNEW;
                }
                else if (frmtype.Equals("MILLROLD"))
                {
                    rtnval = objPCStat.MILLROLD;
                }
                else if (frmtype.Equals("SKRNEW"))
                {
                    rtnval = objPCStat.SKRNEW;
                }
                else if (frmtype.Equals("SKROLD"))
                {
                    rtnval = objPCStat.SKROLD;
                }
                else if (frmtype.Equals("FARMERLIMIT"))
                {
                    rtnval = objPCStat.FARMERLIMIT;
                }
                else if (frmtype.Equals("TOKENLIMIT"))
                {
                    // TOKENLIMIT is the one key whose column has a different name: it returns the
                    // Locked column.
                    rtnval = objPCStat.Locked;
                }
                else if (frmtype.Equals("DOCancelQTY"))
                {
                    rtnval = objPCStat.DOCancelQTY;
                }
                else if (frmtype.Equals("TOCancelQTY"))
                {
                    rtnval = objPCStat.TOCancelQTY;
                }
                else if (frmtype.Equals("SeepageBags"))
                {
                    rtnval = objPCStat.SeepageBags;
                }
                else if (frmtype.Equals("Mota"))
                {
                    rtnval = objPCStat.Mota;
                } else if (frmtype.Equals("Patla"))
                {
                    rtnval = objPCStat.Patla;
                }
                else if (frmtype.Equals("Sarna"))
                {
                    rtnval = objPCStat.Sarna;
                }
                else if (frmtype.Equals("Hmt"))
                {
                    rtnval = objPCStat.Hmt;
                }
                else if (frmtype.Equals("IR36"))
                {
                    rtnval = objPCStat.IR36;
                }
                else if (frmtype.Equals("Mahamaya"))
                {
                    rtnval = objPCStat.Mahamaya;
                }
            }
            return rtnval;
        }
        /// <summary>
        /// function to get the Mobile Number of the society to unlock passwords/Backup password
        /// </summary>
        /// <returns></returns>
        public string getPCMobileNoLockOpen()
        {
            // It reads MOBILENO from the first PCStatus row through a DateControl helper, whose
            // selectAny runs whatever query text it is given. No PC_ID filter is applied, so with
            // several rows only the first counts.
            string rtnval = "";
            dtCtrlObj = new DateControl(comnObj);
            string strQueryMobilNo = "Select MOBILENO from PCStatus";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryMobilNo);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    rtnval = dataRow["MOBILENO"].ToString().Trim();
                }
            }
            catch (Exception)
            {
            }
            // It returns an empty string when the table is empty or when the query throws.
            return rtnval;
        }

        /// <summary>
        /// function to get the EPIC Number of the society to unlock passwords/Backup password
        /// </summary>
        /// <returns></returns>
        public string getPCEPICNoLockOpen()
        {
            // This works the same way as getPCMobileNoLockOpen, for the EPICNO column; no rows or
            // a failure give an empty string.
            string rtnval = "";
            dtCtrlObj = new DateControl(comnObj);
            string strQueryEPIC = "Select EPICNO from PCStatus";
            try
            {
                DataSet dtDateControl = dtCtrlObj.selectAny(strQueryEPIC);
                if (dtDateControl != null && dtDateControl.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dtDateControl.Tables[0].Rows[0];
                    rtnval = dataRow["EPICNO"].ToString().Trim();
                }
            }
            catch (Exception)
            {
            }
            return rtnval;
        }

        /// <summary>
        /// function to get the number of gunny bags to be used for a particular quantity of paddy - 50 Kg
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static int numOfGunnyBagsUsedMaize(double x)
        {
            // Doubling sets two bags per unit of weight before rounding up. For example, 1.3
            // becomes 2.6, rounds to 3 and stays 3, while 1.25 becomes 2.5, rounds to the even 2
            // and is then raised to 3.
            x = x * 2;
            // Convert.ToInt16 rounds to the nearest integer, taking halves to the even one, and
            // throws OverflowException once the doubled value rounds past 32767.
            int y = Convert.ToInt16(x);
            // Adding one whenever rounding landed below x turns the result into a ceiling: 2.25
            // rounds to 2 and becomes 3, while 2.75 rounds to 3 and stays 3.
            if (x > y)
            {
                return y + 1;
            }
            else
            {
                return y;
            }
        }

        //validate IFSC Code
        public static bool ValidateIFSCCode(string ifscCode)
        {
            // The pattern needs exactly eleven characters with the first four letters, and the
            // anchors reject longer or shorter input.
            Regex ex = new Regex(@"^[A-Za-z]{4}[A-Za-z-0-9]{7}$");
            // Regex.Matches throws ArgumentNullException on null input, so callers must pass a
            // string. Because of the anchors there is at most one match, and Count > 0 already
            // decides the result.
            return ex.Matches(ifscCode).Count > 0 ? ex.Matches(ifscCode)[0].Success : false;
        }


        //validate mobile number starting with 6 to 9
        public static bool ValidateMobileNo(string MblNo)
        {
            // The first digit must be 6 to 9 and exactly nine more digits must follow, ten in all.
            // A leading country code or 0, spaces or dashes all fail.
            Regex ex = new Regex(@"^([6-9]{1})([0-9]{9})$");
            return ex.Matches(MblNo).Count > 0 ? ex.Matches(MblNo)[0].Success : false;
        }


        /// <summary>
        /// function to get the number of gunny bags to be used for a particular quantity of paddy - 40 Kg
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static int numOfGunnyBagsUsed(double x)
        {
            // Multiplying by 2.5 and rounding up gives the bag count. For example, 1.0 gives 2.5,
            // rounds to the even 2 and is raised to 3; 0.4 gives exactly 1 and stays 1; 1.1 gives
            // 2.75, rounds to 3 and stays 3.
            x = x * 2.5;
            // This throws OverflowException once x * 2.5 rounds past 32767, that is for x above
            // roughly 13107.
            int y = Convert.ToInt16(x);
            if (x > y)
            {
                return y + 1;
            }
            else
            {
                return y;
            }
        }

        /// <summary>
        /// It returns true only when x * 2.5 is a whole number that fits in Int32: 2 gives 5 and
        /// true, 1 gives 2.5 and false. The product goes through text in the current culture, and
        /// the integer parse rejects any fractional part or any value printed in exponent form.
        /// </summary>
        public static bool numOfPaddyPer40Bags(double x)
        {
            bool rtnval = false;
            int y;
            string strValue = Convert.ToString(x * 2.5);
            rtnval = Int32.TryParse(strValue, out y);
            return rtnval;
        }

        /// <summary>
        /// This is the 50 kg counterpart with a factor of 2: 1.5 gives 3 and true, 1.25 gives 2.5
        /// and false.
        /// </summary>
        public static bool numOfPaddyPer50Bags(double x)
        {
            bool rtnval = false;
            int y;
            string strValue = Convert.ToString(x * 2);
            rtnval = Int32.TryParse(strValue, out y);
            return rtnval;
        }

        /// <summary>
        /// function to get the last date from the transaction tables
        /// </summary>
        /// <returns></returns>
        public DateTime getDateOfLastTransaction(string tableName, string columnName)
        {
            // The alias lastDate plus the table name is only a label, and the result is read by
            // position as column 0. tableName and columnName become part of the SQL text; the
            // callers in this class pass literals.
            string strQuery = "select max(" + columnName + ") as lastDate" + tableName + " from " + tableName;
            recptObj = new ReceiptOfPaddy(comnObj);
            DataSet dtReceipt = recptObj.selectAny(strQuery);
            // MAX over an empty table still returns one row holding DBNull, so Rows[0] exists.
            // Nothing here catches an error from the query or from reading its result, which is
            // why some callers wrap this call in try.
            DataRow dataRow = dtReceipt.Tables[0].Rows[0];
            DateTime retDate = new DateTime();
            // DBNull prints as an empty string, so an empty table gives default(DateTime). That
            // value is earlier than any real date and never wins a later max comparison.
            if (dataRow[0].ToString() != "")
                retDate = Convert.ToDateTime(dataRow[0].ToString());
            return retDate;
        }

        /// <summary>
        /// function to get the last date from the transaction tables where Transferred='1' and opration<>'Deleted'
        /// </summary>
        /// <returns></returns>
        public DateTime getDateOfLastFarmerTransactiononOfflineSociety(string tableName, string columnName)
        {
            // This is the same as getDateOfLastTransaction, but only rows with Transferred '1' and
            // an Opration other than 'Deleted' count, so the table needs both columns.
            string strQuery = "select max(" + columnName + ") as lastDate" + tableName + " from " + tableName + " where Transferred='1' and Opration<>'Deleted'";
            recptObj = new ReceiptOfPaddy(comnObj);
            DataSet dtReceipt = recptObj.selectAny(strQuery);
            DataRow dataRow = dtReceipt.Tables[0].Rows[0];
            DateTime retDate = new DateTime();
            if (dataRow[0].ToString() != "")
                retDate = Convert.ToDateTime(dataRow[0].ToString());
            return retDate;
        }

        /// <summary>
        /// It counts active registrations made under the FARMERREG user and writes the count, as
        /// text, into TotalFarmerPanjiyan. The UPDATE has no WHERE clause, so every PCStatus row
        /// receives the same value.
        /// </summary>
        public void getPCStatusTableInsert()
        {
            recptObj = new ReceiptOfPaddy(comnObj);
            int totFarmer = 0;

            string strQuery = "Select count(*) as totFarmer from FarmerReg where UserID='FARMERREG' and Opration<>'Deleted'";
            DataSet dt = recptObj.selectAny(strQuery);
            if (dt != null && dt.Tables[0].Rows.Count > 0)
            {
                // COUNT(*) always returns exactly one row, 0 when nothing matches, so totFarmer is
                // 0 for a table without active registrations.
                totFarmer = Convert.ToInt32(dt.Tables[0].Rows[0]["totFarmer"].ToString());
            }
            string UpdateQuery = "Update PCStatus set TotalFarmerPanjiyan='" + totFarmer.ToString() + "'";
            OleDbCommand cmdinnerjoin = new OleDbCommand(UpdateQuery, (OleDbConnection)comnObj.Connection);
            try
            {
                // A failed update is swallowed, and the stored count then keeps its previous
                // value.
                int result = cmdinnerjoin.ExecuteNonQuery();
            }
            catch
            {

            }

        }
        /// <summary>
        /// function to get the last date from the transaction tables
        /// </summary>
        /// <returns></returns>
        public DateTime getLastDateFromFarmerTransactionTables()
        {
            // Only FarmerReg is consulted, with the transferred and not-deleted filter; an empty
            // result gives default(DateTime).
            DateTime dateFarmerReg = getDateOfLastFarmerTransactiononOfflineSociety("FarmerReg", "DateTimeStamp");
            DateTime lastDate = dateFarmerReg; //storing value in one of the variable
            return lastDate;
        }

        /// <summary>
        /// function to get the last date from the transaction tables
        /// </summary>
        /// <returns></returns>
        public DateTime getLastDateFromTransactionTables()
        {
            // It keeps a running maximum over the timestamp column of each table. A table without
            // rows contributes default(DateTime) and never raises the result, so with every table
            // empty the method returns default(DateTime).
            DateTime dateFarmerReg = getDateOfLastTransaction("FarmerReg", "DateTimeStamp");
            DateTime lastDate = dateFarmerReg; //storing value in one of the variable
            DateTime datePaddyReceipt = getDateOfLastTransaction("ReceiptOfPaddy", "datetimestamp");
            if (datePaddyReceipt > lastDate)
                lastDate = datePaddyReceipt;
            DateTime dateMaizeReceipt = getDateOfLastTransaction("ReceiptOfMaize", "datetimestamp");
            if (dateMaizeReceipt > lastDate)
                lastDate = dateMaizeReceipt;
            DateTime dateCancelCheque = getDateOfLastTransaction("CancelledCheques", "Datetimestamp");
            if (dateCancelCheque > lastDate)
                lastDate = dateCancelCheque;
            DateTime dateChequeDelivey = getDateOfLastTransaction("ChequeDelivery", "Datetimestamp");
            if (dateChequeDelivey > lastDate)
                lastDate = dateChequeDelivey;
            DateTime dateMaizePaymet= getDateOfLastTransaction("MaizeOnlinePayment", "Datetimestamp");
            if (dateMaizePaymet > lastDate)
                lastDate = dateMaizePaymet;
            DateTime dateGBIssued = getDateOfLastTransaction("GunnyBagsIssueTable", "datetimestamp");
            if (dateGBIssued > lastDate)
                lastDate = dateGBIssued;
            DateTime dateIssueToMiller = getDateOfLastTransaction("IssueToMiller", "datetimestamp");
            if (dateIssueToMiller > lastDate)
                lastDate = dateIssueToMiller;
            DateTime dateIssueToSK = getDateOfLastTransaction("IssueToSangrahanKendra", "datetimestamp");
            if (dateIssueToSK > lastDate)
                lastDate = dateIssueToSK;
            DateTime dateIssueToSWCG = getDateOfLastTransaction("IssueToSWCGodown", "datetimestamp");
            if (dateIssueToSWCG > lastDate)
                lastDate = dateIssueToSWCG;
            // Parchee, ReceivedAmt and ExpensesDebitAmount are read inside try blocks, so an error
            // there, for example a database without that table, only skips that table. An error
            // from any other table propagates to the caller.
            try
            {
                DateTime dateParchee = getDateOfLastTransaction("Parchee", "DateTimeStamp");
                if (dateParchee > lastDate)
                    lastDate = dateParchee;
            }
            catch (Exception){}
                DateTime dateDOgib = getDateOfLastTransaction("DeliveryOrder", "DateTimeStamp");
                if (dateDOgib > lastDate)
                    lastDate = dateDOgib;
            DateTime dateDOnew = getDateOfLastTransaction("DeliveryOrderTransporter", "DateTimeStamp");
            if (dateDOnew > lastDate)
                lastDate = dateDOnew;

            try
            {
                DateTime dateReceivedAmt = getDateOfLastTransaction("ReceivedAmt", "DateTimeStamp");
            if (dateReceivedAmt > lastDate)
                lastDate = dateReceivedAmt;
            }
            catch (Exception) { }
            //adding for Expenses debited amount
            try
            {
                DateTime dateExpensesDebitAmount = getDateOfLastTransaction("ExpensesDebitAmount", "Datetimestamp");
            if (dateExpensesDebitAmount > lastDate)
                lastDate = dateExpensesDebitAmount;
            }
            catch(Exception)
            { }
            return lastDate;
        }

        /// <summary>
        /// The cutoff is the current time minus seven days, time of day included. At 10:00, a
        /// commit stamped at midnight seven days earlier is older than the cutoff and gives false,
        /// while one stamped 11:00 that day still passes.
        /// </summary>
        public static bool checkIfConfirmedRecordsOfLast7Days()
        {
            bool rtnval = true;
            //check if any record in confirmrecordsdatewise is less than last 7 days
            ConfirmRecordsDatewise confirmRecordsDatewise = new ConfirmRecordsDatewise();
            if(confirmRecordsDatewise.getDateOfLastCommit() < System.DateTime.Now.AddDays(-7))
                rtnval = false;
           return rtnval;
        }
        /// <summary>
        /// On any day but Saturday it returns true without looking at the data. On a Saturday it
        /// lists receipt dates that have no voucher dated the same day and examines only the first
        /// row returned: if that date is today the check passes, otherwise it fails.
        /// </summary>
        public bool checkIfPaddyVoucherConfirmedofLast7Days()
        {
            bool rtnval = true;
            ReceiptOfPaddy rop = new ReceiptOfPaddy(comnObj);
            string todayday;
            DateTime Date = DateTime.Now;
            Date = Date.Date;
            // DayOfWeek names are the English enum names whatever the culture, so the first three
            // letters are "Sat" on a Saturday.
            todayday = Date.DayOfWeek.ToString().Substring(0, 3);
            //today
            string sQuery = "SELECT DISTINCT Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate, Format(PaddyVoucherEntry.VoucherDate,'dd/mm/yyyy') as VoucherDate FROM ReceiptOfPaddy LEFT JOIN PaddyVoucherEntry ON  Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') = Format(PaddyVoucherEntry.VoucherDate,'dd/mm/yyyy') WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and VoucherDate is null";
            DataSet ds = rop.selectAny(sQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                if (todayday.Equals("Sat"))
                {
                   
                    foreach (DataRow rec in ds.Tables[0].Rows)
                    {
                        DateTime dt = DateTime.Now;
                        dt = dt.Date;
                        // In .NET formatting MM is the month, so this text has the same
                        // day/month/year order that the Access Format call builds in the query.
                        if (dt.ToString("dd/MM/yyyy").Equals(rec["ReceiptDate"].ToString()))
                        { break; }
                        rtnval = false;
                        break;
                    }
                }
            }           
            return rtnval;
        }
        //check if any receipt of last week is not having any voucher date
        public bool checkIfPaddyVoucherConfirmedofLastSaturday()
        {
            // It returns false whenever a receipt from the previous calendar week has no voucher
            // of the same date; it gives true when there are no such rows.
            bool rtnval = true;
            ReceiptOfPaddy rop = new ReceiptOfPaddy(comnObj);
            //receiptdate will be monday to friday vouchers will be on saturday
            string sQuery = "select sub.ReceiptDate,sub.VoucherDate,sub.LastWeekDatePending from(SELECT DISTINCT Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate, Format(PaddyVoucherEntry.VoucherDate,'dd/mm/yyyy') as VoucherDate,Year([DateOfReceipt])* 53 + DatePart('ww', [DateOfReceipt]) = Year(Date())* 53 + DatePart('ww', Date()) - 1 as LastWeekDatePending FROM ReceiptOfPaddy LEFT JOIN PaddyVoucherEntry ON  Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') = Format(PaddyVoucherEntry.VoucherDate,'dd/mm/yyyy') WHERE (((ReceiptOfPaddy.opration)<>'Deleted')) and VoucherDate is null ) as sub where sub.LastWeekDatePending=-1";            
            DataSet ds = rop.selectAny(sQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                rtnval = false;
            }           
            return rtnval;
        }

        /// <summary>
        /// It counts the distinct earlier days on which the farmer had a non-deleted receipt,
        /// leaving today out, and fails once that count reaches the FARMERLIMIT value from
        /// PCStatus. With a limit of 3, two earlier days pass and three fail.
        /// </summary>
        public bool checkMaxThreeTimePurchasingForFarmerToken(string Farmercode)
        {
            bool rtnval = true;
            ReceiptOfPaddy rop = new ReceiptOfPaddy(comnObj);
            IniDistSocietyNew iniobj = new IniDistSocietyNew();
            DateTime today = DateTime.Now.Date;
            //today
            string sQuery = "Select count(*) as tot from (SELECT DISTINCT Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='"+ Farmercode.Trim().Replace("'", "''") + "' and (ReceiptOfPaddy.DateOfReceipt) <>#"+ today.ToString("MM/dd/yyyy") + "# ) as sub";
            DataSet ds = rop.selectAny(sQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // An empty FARMERLIMIT, from a missing PCStatus row for pur_centercode or a blank
                // column, makes Convert.ToInt16 throw FormatException, and this method does not
                // catch it.
                if (Convert.ToInt16(row[0].ToString()) >= Convert.ToInt16(getLockOpen(iniobj.pur_centercode, "FARMERLIMIT")))
                {
                    rtnval = false;
                }
            }
            return rtnval;
        }
        //for Metting Place Only check 1 entry for Today for any type
        public bool checkDifferentVarietyPurchasingForFarmeronSameDay(string Farmercode,string type)
        {
            bool rtnval = true;
            ReceiptOfPaddy rop = new ReceiptOfPaddy(comnObj);
            //today
            string sQuery = "";
            // Doubling single quotes keeps a farmer code that contains an apostrophe inside the
            // SQL string literal.
            string farmerCodeSafe = Farmercode.Trim().Replace("'", "''");
            if (type.Equals("MOTA"))
                sQuery = "Select count(*) as tot from (SELECT distinct Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + farmerCodeSafe + "' and (ReceiptOfPaddy.DateOfReceipt) =#" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=1) as sub";
            else if (type.Equals("MOTA_MAHAMAYA"))
                sQuery = "Select count(*) as tot from (SELECT distinct Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + farmerCodeSafe + "' and (ReceiptOfPaddy.DateOfReceipt) =#" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "# and PaddyMotaW > 0 and PaddyType=2) as sub";
            else if (type.Equals("PATLA"))
                sQuery = "Select count(*) as tot from (SELECT distinct Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + farmerCodeSafe + "' and (ReceiptOfPaddy.DateOfReceipt) =#" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=3) as sub";
            else if (type.Equals("PATLA_HMT"))
                sQuery = "Select count(*) as tot from (SELECT distinct Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + farmerCodeSafe + "' and (ReceiptOfPaddy.DateOfReceipt) =#" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=4) as sub";
            else if (type.Equals("PATLA_IR36"))
                sQuery = "Select count(*) as tot from (SELECT distinct Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + farmerCodeSafe + "' and (ReceiptOfPaddy.DateOfReceipt) =#" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "# and PaddyPatlaW > 0 and PaddyType=5) as sub";
            else if (type.Equals("SARNA"))
                sQuery = "Select count(*) as tot from (SELECT distinct Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + farmerCodeSafe + "' and (ReceiptOfPaddy.DateOfReceipt) =#" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "# and PaddySarnaW > 0 and PaddyType=6) as sub";
            
            DataSet ds = rop.selectAny(sQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // COUNT returns one row, and any value of 1 or more means a receipt of that
                // variety already exists today.
                if (Convert.ToInt16(row[0].ToString()) >= 1)
                {
                    rtnval = false;
                }
            }
            return rtnval;
        }


        /// <summary>
        /// This works like the token check, but receipts from today are counted as well. With a
        /// limit of 3, receipts on two earlier days plus one today give 3 and the method returns
        /// false for the rest of the day.
        /// </summary>
        public bool checkMaxThreeTimePurchasingForFarmerWithoutToken(string Farmercode)
        {
            bool rtnval = true;
            ReceiptOfPaddy rop = new ReceiptOfPaddy(comnObj);
            IniDistSocietyNew iniobj = new IniDistSocietyNew();
            DateTime today = DateTime.Now.Date;
            string sQuery = "Select count(*) as tot from (SELECT DISTINCT Format(ReceiptOfPaddy.DateOfReceipt,'dd/mm/yyyy') AS ReceiptDate FROM ReceiptOfPaddy WHERE (ReceiptOfPaddy.opration)<>'Deleted'  and FarmerCode='" + Farmercode.Trim().Replace("'", "''") + "') as sub";
            DataSet ds = rop.selectAny(sQuery);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                if (Convert.ToInt16(row[0].ToString()) >= Convert.ToInt16(getLockOpen(iniobj.pur_centercode, "FARMERLIMIT")))
                {
                    rtnval = false;
                }
            }
            return rtnval;
        }

        /// <summary>
        /// Only a Saturday can fail. On that day the last confirmation date must equal today's
        /// date, or the result is false; on any other day the result is true.
        /// </summary>
        public static bool checkIfConfirmedRecordsOfTodaySaturday()
        {
            bool rtnval = true;
            //check if records are confirmed today when today is saturday
            ConfirmRecordsDatewise confirmRecordsDatewise = new ConfirmRecordsDatewise();
            string todayday,yesterdayday;
            DateTime Date;
            Date = confirmRecordsDatewise.getDateOfLastCommit();
            yesterdayday = Date.DayOfWeek.ToString().Substring(0, 3);
            Date = DateTime.Now;
            Date = Date.Date;
            todayday = Date.DayOfWeek.ToString().Substring(0, 3);
            if (confirmRecordsDatewise.getDateOfLastCommit()!=DateTime.Now.Date && todayday.Equals("Sat"))
            {
                rtnval = false;
            }
            return rtnval;
        }
        /// <summary>
        /// It walks each day strictly after the last commit and strictly before today, and finding
        /// a Saturday means one went by unconfirmed. Last commit on a Thursday, today the next
        /// Monday: Friday, Saturday and Sunday are checked, and Saturday gives false. Commit on a
        /// Saturday, today Monday: only Sunday is checked, and the result is true.
        /// </summary>
        public static bool checkIfConfirmedRecordsOfLastSaturday()
        {
            bool rtnval = true;
            //check if a saturday has passed since the last confirmation
            ConfirmRecordsDatewise confirmRecordsDatewise = new ConfirmRecordsDatewise();
            string prevDayname = null;
            // With a commit dated today, or one after today, the loop has no days to walk and the
            // result stays true.
            if(confirmRecordsDatewise.getDateOfLastCommit()!=DateTime.Now.Date)
            {
                for (DateTime tDate = confirmRecordsDatewise.getDateOfLastCommit().AddDays(1); tDate < DateTime.Now.Date; tDate = tDate.AddDays(1))
                {
                    prevDayname = tDate.DayOfWeek.ToString().Substring(0, 3);
                    if (prevDayname.Equals("Sat"))
                    {
                        rtnval = false;
                        break;
                    }
                }                
            }
            return rtnval;
        }

        /// <summary>
        /// It applies the seven-day rule of checkIfConfirmedRecordsOfLast7Days, time of day
        /// included, to the bag confirmation date from getDateOfLastCommitBardana.
        /// </summary>
        public static bool checkIfConfirmedRecordsOfLast7DaysBardana()
        {
            bool rtnval = true;
            //check if any bardana record confirmation is older than last 7 days
            ConfirmRecordsDatewise confirmRecordsDatewise = new ConfirmRecordsDatewise();
            if (confirmRecordsDatewise.getDateOfLastCommitBardana() < System.DateTime.Now.AddDays(-7))
                rtnval = false;
            return rtnval;
        }

        /// <summary>
        /// This is the Saturday rule of checkIfConfirmedRecordsOfTodaySaturday applied to the bag
        /// confirmation date: on a Saturday that date must be today.
        /// </summary>
        public static bool checkIfConfirmedRecordsOfBardanaTodaySaturday()
        {
            bool rtnval = true;
            //check if bardana records are confirmed today when today is saturday
            ConfirmRecordsDatewise confirmRecordsDatewise = new ConfirmRecordsDatewise();
            string todayday, yesterdayday;
            DateTime Date;
            Date = confirmRecordsDatewise.getDateOfLastCommitBardana();
            yesterdayday = Date.DayOfWeek.ToString().Substring(0, 3);
            Date = DateTime.Now;
            Date = Date.Date;
            todayday = Date.DayOfWeek.ToString().Substring(0, 3);
            if (confirmRecordsDatewise.getDateOfLastCommitBardana() != DateTime.Now.Date && todayday.Equals("Sat"))
            {
                rtnval = false;
            }
            return rtnval;
        }

        /// <summary>
        /// It walks the days between the last bag confirmation and today in the same way as
        /// checkIfConfirmedRecordsOfLastSaturday; any Saturday strictly between them gives false.
        /// </summary>
        public static bool checkIfConfirmedRecordsOfBardanaLastSaturday()
        {
            bool rtnval = true;
            //check if a saturday has passed since the last bardana confirmation
            ConfirmRecordsDatewise confirmRecordsDatewise = new ConfirmRecordsDatewise();
            string prevDayname = null;
            if (confirmRecordsDatewise.getDateOfLastCommitBardana() != DateTime.Now.Date)
            {
                for (DateTime tDate = confirmRecordsDatewise.getDateOfLastCommitBardana().AddDays(1); tDate < DateTime.Now.Date; tDate = tDate.AddDays(1))
                {
                    prevDayname = tDate.DayOfWeek.ToString().Substring(0, 3);
                    if (prevDayname.Equals("Sat"))
                    {
                        rtnval = false;
                        break;
                    }
                }
            }
            return rtnval;
        }

        #region "Bags_Validation"

        /// <summary>
        /// It passes only when bags equals the rounded-up count from numOfGunnyBagsUsed exactly. A
        /// weight of 1.0 needs 3 bags, so 2 and 4 both fail.
        /// </summary>
        public static bool checkBagsWithWt(double weight, int bags)
        {
            bool result = false;
            if (bags == numOfGunnyBagsUsed(weight))
                result = true;

            return result;
        }


        /// <summary>
        /// function to check bags and weight if wrong message
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="bags"></param>
        /// <returns></returns>
        public static string checkBagsWithWtWithMesg(double weight, int bags)
        {
            string rtnval = "";
            // The matching case is tested first, so a weight of 0 with 0 bags counts as matching,
            // because numOfGunnyBagsUsed(0) is 0, and no message is returned. The two fixed
            // messages below cover a zero count with non-zero weight and a non-zero count with
            // zero weight.
            if (bags == numOfGunnyBagsUsed(weight))
                rtnval = "";
            else if (bags == 0 && weight != 0)
                rtnval = " प्रविष्ट वजन के अनुसार बोरे की संख्या शून्य नहीं हो सकती । कृपया बोरों की सही संख्या डालें । ";
            else if (bags != 0 && weight == 0)
                rtnval = " प्रविष्ट बोरों की संख्या के अनुसार वजन शून्य नहीं हो सकता । कृपया बोरों की सही वजन डालें । ";
            return rtnval;
        }

        /// <summary>
        /// function to represent empty string with 0.00
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string replaceIfEmptyStringWithZeroDecimal(string str)
        {
            // Only the exact empty string is replaced; null and whitespace such as " " are
            // returned as they are.
            return (str == "") ? "0.00" : str;
        }

        /// <summary>
        /// function to represent empty string with 0
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string replaceIfEmptyStringWithZero(string str)
        {
            // As above, but with "0". A null input is returned unchanged, not as "0".
            return (str == "") ? "0" : str;
        }

        /// <summary>
        /// function to replace empty string with blank
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string replaceIfEmptyStringWithBlank(string str)
        {
            return (str == "") ? "" : str;
        }
        #endregion

        /// <summary>
        /// function to check if the database is containing farmer data or not
        /// </summary>
        /// <returns></returns>
        public bool databaseContainsFarmerData()
        {
            // It reads FarmerReg through selectAll and reports false only when no row comes back
            // at all.
            bool rtnval = true;
            FarmerReg objReg = new FarmerReg(comnObj);
            DataSet ds = objReg.selectAll();
            if (ds.Tables[0].Rows.Count == 0)
                rtnval = false;
            return rtnval;
        }


        /// <summary>
        /// function to check if the database is containing transaction data or not
        /// </summary>
        /// <returns></returns>
        public bool databaseContainsTransactionData()
        {
            bool rtnval = true;
            //check if database contains receipts of paddy
            ReceiptOfPaddy objRcpt = new ReceiptOfPaddy(comnObj);
            DataSet dsPaddy = objRcpt.selectAll();
            //check if database contains receipts of maize
            ReceiptOfMaize objRcptMaize = new ReceiptOfMaize(comnObj);
            DataSet dsMaize = objRcptMaize.selectAll();
            //check if database contains receipts of gunny bags
            GunnyBagsReceipt objGBRcpt = new GunnyBagsReceipt(comnObj);
            DataSet dsBags = objGBRcpt.selectAll();
            //check if the database contains maize cheque delivery data
            ChequeDelivery objChkDelivery = new ChequeDelivery(comnObj);
            DataSet dsChqDelivery = objChkDelivery.selectAll();
            //check if database contains maize online payment data
            MaizeOnlinePayment objOnlinePaymentMaize = new MaizeOnlinePayment(comnObj);
            DataSet dsMaizeOnlinePayment = objOnlinePaymentMaize.selectAll();
            //check if database contains cancel cheques data
            CancelledCheques objCanChk = new CancelledCheques(comnObj);
            DataSet dsCanChk = objCanChk.selectAll();
            // It returns false only when all five of cancelled cheques, cheque deliveries, paddy
            // receipts, maize receipts and maize online payments are empty; a single row in any of
            // them gives true.
            if (dsCanChk.Tables[0].Rows.Count == 0 && dsChqDelivery.Tables[0].Rows.Count == 0 && dsPaddy.Tables[0].Rows.Count == 0 && dsMaize.Tables[0].Rows.Count == 0 && dsMaizeOnlinePayment.Tables[0].Rows.Count == 0)
                rtnval = false;
            return rtnval;
        }

        /// <summary>
        /// It looks up the available count of one bag kind in the stock view of one variety and
        /// returns false when bagsval exceeds it. With 100 available, a request of 100 passes and
        /// 101 fails.
        /// </summary>
        public bool chkBagsStockVarietyWise(string paddyvariety, string bagstype, decimal bagsval)
        {
            ReceiptOfPaddy objROP = new ReceiptOfPaddy(comnObj);
            bool rtnstock = true;
            string strQuery = string.Empty;
            decimal curQty;
            curQty = 0;
            if (paddyvariety.Equals("MOTA"))
            {
                strQuery = "Select * from StockMota";
            }
            else if (paddyvariety.Equals("PATLA"))
            {
                strQuery = "Select * from StockPatla";
            }
            else if (paddyvariety.Equals("SARNA"))
            {
                strQuery = "Select * from StockSarna";
            }
            DataSet ds = objROP.selectAny(strQuery);
            // An empty view leaves curQty at 0, so only a request of 0 or less passes.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Each key reads a fixed column of the first row. Each year key reads the column
                // named one season earlier, for example JUTE1617 reads B1516. A key that matches
                // none leaves curQty at 0.
                if (bagstype.Equals("JUTE1516"))
                {
                    curQty = Convert.ToDecimal(dr["B1415"].ToString());
                }
                else if (bagstype.Equals("JUTE1617"))
                {
                    curQty = Convert.ToDecimal(dr["B1516"].ToString());
                }
                else if (bagstype.Equals("JUTE1718"))
                {
                    curQty = Convert.ToDecimal(dr["B1617"].ToString());
                }
                else if (bagstype.Equals("JUTE1819"))
                {
                    curQty = Convert.ToDecimal(dr["B1718"].ToString());
                }
                else if (bagstype.Equals("JUTE1920"))
                {
                    curQty = Convert.ToDecimal(dr["B1819"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGS"))
                {
                    curQty = Convert.ToDecimal(dr["BMillerBags"].ToString());
                }
                else if (bagstype.Equals("PDSBAGS"))
                {
                    curQty = Convert.ToDecimal(dr["BPDSBags"].ToString());
                }
                else if (bagstype.Equals("HDPEBAGS"))
                {
                    curQty = Convert.ToDecimal(dr["BKisanBags"].ToString());
                }
                else if (bagstype.Equals("MILLERBAGSOLD"))
                {
                    curQty = Convert.ToDecimal(dr["MILLERBAGSOLD"].ToString());
                }
            }
            if (bagsval > curQty)
            {
                rtnstock = false;
            }
            return rtnstock;
        }
        public void updateStockOnline(DataTable dtWebImport)
        {
            // One command is shared by every setImportedStock call below, and each call replaces
            // its text and parameters.
            OleDbCommand cmdinnerjoin = new OleDbCommand("", (OleDbConnection)comnObj.Connection);
            try
            {
                // Every stock row is zeroed, so any Commodity_ID not written below, such as '05',
                // ends the import at 0.
                string UpdateQuery = "update stock set  currentstock='0'";
                OleDbCommand cmdinnerjoinUpdateQuery = new OleDbCommand(UpdateQuery, (OleDbConnection)comnObj.Connection);
                try
                {
                    // A failed zeroing is swallowed, and the import still goes ahead over the old
                    // values.
                    int resultALLINit = cmdinnerjoinUpdateQuery.ExecuteNonQuery();
                }
                catch
                {

                }


                // With a null or empty import table the stock is only zeroed. Any exception after
                // zeroing is shown; a mid-way failure leaves some rows imported and the rest at 0.
                if (dtWebImport != null && dtWebImport.Rows.Count > 0)
                {
                    #region paddy-stock

                    // Only the first imported row is read. Each named column must exist, otherwise
                    // DataRow throws ArgumentException, and the outer catch reports it after the
                    // earlier writes have already taken effect.
                    int result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["PaddyMota"].ToString(), "01");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["PaddyPatla"].ToString(), "02");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["PaddySarna"].ToString(), "03");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Maize"].ToString(), "27");//maize
                    #endregion

                    // Codes '30' to '35' are the PaddyType values of the six sub-varieties, each
                    // taken from the column for the same sub-variety.
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Paddy_Mota_Mota"].ToString(), "30");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Paddy_Mota_Mahamaya"].ToString(), "31");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Paddy_Patla_Patla"].ToString(), "32");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Paddy_Patla_Hmt"].ToString(), "33");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Paddy_Patla_IR36"].ToString(), "34");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Paddy_Sarna_Sarna"].ToString(), "35");
                    #region gunnybags

                    // Bag codes '04' and '06' to '09' match GunnyBagsType New, HDPE, Jute, JuteOld
                    // and PDS.
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsNew"].ToString(), "04");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsHDPE"].ToString(), "06");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsJute"].ToString(), "07");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsJuteOLD"].ToString(), "08");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsPDS"].ToString(), "09");
                    #endregion
                    #region IssuedBags_PaddyHDPE

                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsHDPEUSED"].ToString(), "10");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["MaizeBagsHDPEUSED"].ToString(), "29");
                    #endregion
                    #region GunnyBagsUsed

                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsJUTEUSED"].ToString(), "11");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsJUTEOLDUSED"].ToString(), "12");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsPDSUSED"].ToString(), "13");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["MaizeBagsPDSUSED"].ToString(), "28");

                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["GunnyBagsTotalUSED"].ToString(), "14");
                    #endregion

                    #region Bag_Season_Wise

                    // Codes '15' to '19' match GunnyBagsType Jute1213 to Jute1617 and take the
                    // Year_ columns of the same names.
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1213"].ToString(), "15");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1314"].ToString(), "16");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1415"].ToString(), "17");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1516"].ToString(), "18");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1617"].ToString(), "19");
                    #endregion
                    #region OwnBags

                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["MillerOnceUsed"].ToString(), "20");//ownBags
                    #endregion
                    #region OwnBags_Used_Season_Wise

                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1213_USED"].ToString(), "21");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1314_USED"].ToString(), "22");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1415_USED"].ToString(), "23");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1516_USED"].ToString(), "24");
                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["Year_1617_USED"].ToString(), "25");
                    #endregion


                    result = setImportedStock(cmdinnerjoin, dtWebImport.Rows[0]["MillerBags_USED"].ToString(), "26");
                }
            }
            catch (Exception ex)
            {
                // It shows the exception text followed by a fixed Hindi message. Nothing is
                // rethrown, so the method returns normally after the message.
                System.Windows.Forms.MessageBox.Show(ex.Message + " जानकारी सफलतापूर्वक प्राप्त नहीं हो पाई है | ");
            }
        }

        /// <summary>
        /// OleDb binds ? placeholders by position, not by name, so the values are added in
        /// placeholder order: the stock value first, then Commodity_ID. Parameters are cleared
        /// first because the same command is reused for every code. The return value is the number
        /// of rows changed, which is 0 with no error when no row has that code.
        /// </summary>
        private static int setImportedStock(OleDbCommand cmd, string stockValue, string commodityId)
        {
            cmd.CommandText = "update stock set CurrentStock = ? where Commodity_ID = ?";
            cmd.Parameters.Clear();
            // The value is bound as a string, exactly as imported.
            cmd.Parameters.AddWithValue("@CurrentStock", stockValue);
            cmd.Parameters.AddWithValue("@Commodity_ID", commodityId);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// function to update the stock table values
        /// </summary>
        public void updateStock()
        {
            // It rebuilds the stock rows in stages: sum issues and receipts per table, derive and
            // write the grain stock, then sum bag receipts, issues, seepage and replacements and
            // write the bag counts. All queries share one command on comnObj's connection, and
            // each reader is closed before the next one is opened. Nothing is caught, so an error
            // stops the method with the rows written so far already changed.
            OleDbCommand cmdinnerjoin = new OleDbCommand("", (OleDbConnection)comnObj.Connection);
            OleDbDataReader dr;

            // These are totals per source table. Each starts at 0 and changes only when its query
            // returns a row.
            double ISSPWm = 0, ISSPWp = 0, ISSPWs = 0, ISSSWm = 0, ISSSWp = 0, ISSSWs = 0, ISFCPWm = 0, ISFCPWp = 0, ISFCPWs = 0;
            double RCVMOTA = 0, RCVPATLA = 0, RCVSARNA = 0, RCVmW = 0, ISSSWCW = 0;
            double MOTA = 0, PATLA = 0, SARNA = 0, MAIZE = 0, MOTAM = 0, MAHAMAYA = 0, PATLAP = 0, PATLAHMT = 0, PATLAIR36 = 0, SARNAS = 0;
            double ISMMOTAM = 0, ISMMAHAMAYA = 0, ISMPATLAP = 0, ISMPATLAHMT = 0, ISMPATLAIR36 = 0, ISMSARNAS = 0;
            double SKMOTAM = 0, SKMAHAMAYA = 0, SKPATLAP = 0, SKPATLAHMT = 0, SKPATLAIR36 = 0, SKSARNAS = 0;
            double RCVMOTAM = 0, RCVMAHAMAYA = 0, RCVPATLAP = 0, RCVPATLAHMT = 0, RCVPATLAIR36 = 0, RCVSARNAS = 0;
            double ISMBagsNew = 0, ISMBagsOld = 0, ISMHDPEBags = 0, ISMJuteBags = 0, ISMJuteBagsOld = 0, ISMPDSBags = 0, ISMMillOwnBags = 0;
            double ISM1213 = 0, ISM1314 = 0, ISM1415 = 0, ISM1516 = 0, ISM1617 = 0;
            double SKBagsNew = 0, SKBagsOld = 0, SKHDPEBags = 0, SKJuteBags = 0, SKJuteBagsOld = 0, SKPDSBags = 0, SKMillOwnBags = 0;
            double SK1213 = 0, SK1314 = 0, SK1415 = 0, SK1516 = 0, SK1617 = 0;
            double SWCBagsNew = 0, SWCHDPEBags = 0, SWCPDSBags = 0, ISFBagsNew = 0, ISFBagsOld = 0;
            double RCVBagsNew = 0, RCVBagsOld = 0, RCVHDPEBags = 0, RCVJuteBags = 0, RCVJuteBagsOld = 0, RCVPDSBags = 0, RCVMillOwnBags = 0;
            double RCV1213 = 0, RCV1314 = 0, RCV1415 = 0, RCV1516 = 0, RCV1617 = 0;
            double MZBagsNew = 0, MZHDPEBags = 0, MZJuteBags = 0, MZJuteBagsOld = 0, MZPDSBags = 0;
            double GBRBagsNew = 0, GBRBagsOld = 0, GBRHDPE = 0, GBRJute = 0, GBRJuteOld2019 = 0, GBRPDS = 0, GBRSeepage = 0, GBRMiller = 0, GBRBagsOldTotal = 0;
            double GBRJute2016 = 0, GBRJute2017 = 0, GBRJuteOld2018 = 0, GBRJute2019 = 0, GBRJute2020 = 0;
            double SEEP2016 = 0, SEEP2017 = 0, SEEP2018 = 0, SEEP2019 = 0, SEEP2020 = 0, SEEPJuteOld2019 = 0, SEEPPDS = 0;
            double GBIBagsNew = 0, GBIBagsOld = 0, GBIHDPE = 0, GBIJute = 0, GBIJuteOld2019 = 0, GBIMiller = 0, GBIPDS = 0, GBIBagsOldTotal = 0;
            double GBIJute2016 = 0, GBIJute2017 = 0, GBIJuteOld2018 = 0, GBIJute2019 = 0, GBIJute2020 = 0;
            double ROPBAGSH = 0, ROPBAGSJ = 0, ROPBAGSJO = 0, ROPBAGSP = 0, ROPBAGSMILO = 0, ROPBAGS1213 = 0, ROPBAGS1314 = 0, ROPBAGS1415 = 0, ROPBAGS1516 = 0, ROPBAGS1617 = 0;
            double BagsNew = 0, BagsOld = 0, HDPEBAGS = 0, JUTEBAGS = 0, JUTEBAGSOLD = 0, PDSBAGS = 0, MILLERBAGS = 0;
            double BAGS1213 = 0, BAGS1314 = 0, BAGS1415 = 0, BAGS1516 = 0, BAGS1617 = 0;
            double TOTALUSED = 0, HDPEUSED = 0, MZHDPEUSED = 0, JUTEUSED = 0, JUTEOLDUSED = 0, PDSUSED = 0, MZPDSUSED = 0, MILLERUSED = 0;
            double USED1213 = 0, USED1314 = 0, USED1415 = 0, USED1516 = 0, USED1617 = 0;
            bool flag=false;

            // This aggregates non-deleted miller issues. switch(PaddyType=n, weight) yields the
            // weight only for rows of that type and Null otherwise, so each Sum totals one
            // sub-variety: 1 and 2 split the Mota weight, 3 to 5 split Patla, and 6 is Sarna.
            cmdinnerjoin.CommandText = "SELECT Sum(U_MotaWeight) AS Mota, Sum(U_PatlaWeight) AS Patla, Sum(U_SarnaWeight) AS Sarna, sum(NewBags) as NewBags, Sum(OldBags) as OldBags,Sum(HDPEBags) as HDPEBags ,Sum(JuteBags) as JuteBags ,Sum(JuteBagsOld) as JuteBagsOld ,Sum(PDSBags) as PDSBags,sum(Year_1213) as Year1213, sum(Year_1314) as Year1314, sum(Year_1415) as Year1415, sum(Year_1516) as Year1516, sum(Year_1617) as Year1617, sum(MillerOnceUsed) as MillOwnBags,Sum(switch(PaddyType=1 ,U_MotaWeight)) AS M_Mota,  Sum(switch(PaddyType=2 ,U_MotaWeight)) AS M_Mahamaya, Sum(switch(PaddyType=3,U_PatlaWeight)) AS P_Patla, Sum(switch(PaddyType=4,U_PatlaWeight)) AS P_HMT, Sum(switch(PaddyType=5,U_PatlaWeight)) AS P_IR36, Sum(switch(PaddyType=6,U_SarnaWeight)) AS S_Sarna  FROM IssueToMiller where opration <> 'Deleted' ";
            dr = cmdinnerjoin.ExecuteReader();
            // An aggregate without GROUP BY returns one row even for an empty table, so the loop
            // body runs exactly once.
            while (dr.Read())
            {
                // A Null sum prints as an empty string and becomes 0. Other values are rounded to
                // three decimals through text before they are stored.
                ISSPWm = Convert.ToDouble((dr["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Mota"]).ToString("0.000")));

                ISSPWp = Convert.ToDouble((dr["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Patla"]).ToString("0.000")));

                ISSPWs = Convert.ToDouble((dr["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Sarna"]).ToString("0.000")));

                ISMMOTAM = Convert.ToDouble((dr["M_Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["M_Mota"]).ToString("0.000")));

                ISMMAHAMAYA = Convert.ToDouble((dr["M_Mahamaya"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["M_Mahamaya"]).ToString("0.000")));

                ISMPATLAP = Convert.ToDouble((dr["P_Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_Patla"]).ToString("0.000")));

                ISMPATLAHMT = Convert.ToDouble((dr["P_HMT"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_HMT"]).ToString("0.000")));

                ISMPATLAIR36 = Convert.ToDouble((dr["P_IR36"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_IR36"]).ToString("0.000")));

                ISMSARNAS = Convert.ToDouble((dr["S_Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["S_Sarna"]).ToString("0.000")));

                // Bag columns hold counts, so they are converted directly without the
                // three-decimal rounding used for weights.
                ISMBagsOld = Convert.ToDouble((dr["oldbags"].ToString() == "" ? "0" : dr["oldbags"].ToString()));

                ISMBagsNew = Convert.ToDouble((dr["NewBags"].ToString() == "" ? "0" : dr["NewBags"].ToString()));

                ISMHDPEBags = Convert.ToDouble((dr["HDPEBags"].ToString() == "" ? "0" : dr["HDPEBags"].ToString()));

                ISMJuteBags = Convert.ToDouble((dr["JuteBags"].ToString() == "" ? "0" : dr["JuteBags"].ToString()));

                ISMJuteBagsOld = Convert.ToDouble((dr["JuteBagsOld"].ToString() == "" ? "0" : dr["JuteBagsOld"].ToString()));

                ISMPDSBags = Convert.ToDouble((dr["PDSBags"].ToString() == "" ? "0" : dr["PDSBags"].ToString()));

                ISM1213 = Convert.ToDouble((dr["Year1213"].ToString() == "" ? "0" : dr["Year1213"].ToString()));

                ISM1314 = Convert.ToDouble((dr["Year1314"].ToString() == "" ? "0" : dr["Year1314"].ToString()));

                ISM1415 = Convert.ToDouble((dr["Year1415"].ToString() == "" ? "0" : dr["Year1415"].ToString()));

                ISM1516 = Convert.ToDouble((dr["Year1516"].ToString() == "" ? "0" : dr["Year1516"].ToString()));

                ISM1617 = Convert.ToDouble((dr["Year1617"].ToString() == "" ? "0" : dr["Year1617"].ToString()));

                ISMMillOwnBags = Convert.ToDouble((dr["MillOwnBags"].ToString() == "" ? "0" : dr["MillOwnBags"].ToString()));

            }
            dr.Close();

            // This has the same shape as the miller query, for IssueToSangrahanKendra, using the
            // P_ weight columns; its totals reduce the same balances as the miller issues.
            cmdinnerjoin.CommandText = "SELECT  Sum(P_MotaWeight) AS Mota, Sum(P_PatlaWeight) AS Patla, Sum(P_SarnaWeight) AS Sarna, sum(NewBags) as NewBags, Sum(OldBags) as OldBags,Sum(HDPEBags) as HDPEBags ,Sum(JuteBags) as JuteBags ,Sum(JuteBagsOld) as JuteBagsOld ,Sum(PDSBags) as PDSBags,sum(Year_1213) as Year1213, sum(Year_1314) as Year1314, sum(Year_1415) as Year1415, sum(Year_1516) as Year1516, sum(Year_1617) as Year1617,sum(MillerOnceUsed) as MillOwnBags,Sum(switch(PaddyType=1 ,P_MotaWeight)) AS M_Mota,  Sum(switch(PaddyType=2 ,P_MotaWeight)) AS M_Mahamaya, Sum(switch(PaddyType=3,P_PatlaWeight)) AS P_Patla, Sum(switch(PaddyType=4,P_PatlaWeight)) AS P_HMT, Sum(switch(PaddyType=5,P_PatlaWeight)) AS P_IR36, Sum(switch(PaddyType=6,P_SarnaWeight)) AS S_Sarna FROM IssueToSangrahanKendra where opration <> 'Deleted'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                ISSSWm = Convert.ToDouble((dr["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Mota"]).ToString("0.000")));

                ISSSWp = Convert.ToDouble((dr["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Patla"]).ToString("0.000")));

                ISSSWs = Convert.ToDouble((dr["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Sarna"]).ToString("0.000")));

                SKMOTAM = Convert.ToDouble((dr["M_Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["M_Mota"]).ToString("0.000")));

                SKMAHAMAYA = Convert.ToDouble((dr["M_Mahamaya"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["M_Mahamaya"]).ToString("0.000")));

                SKPATLAP = Convert.ToDouble((dr["P_Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_Patla"]).ToString("0.000")));

                SKPATLAHMT = Convert.ToDouble((dr["P_HMT"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_HMT"]).ToString("0.000")));

                SKPATLAIR36 = Convert.ToDouble((dr["P_IR36"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_IR36"]).ToString("0.000")));

                SKSARNAS = Convert.ToDouble((dr["S_Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["S_Sarna"]).ToString("0.000")));

                SKBagsOld = Convert.ToDouble((dr["OldBags"].ToString() == "" ? "0" : dr["OldBags"].ToString()));
                SKBagsNew = Convert.ToDouble((dr["NewBags"].ToString() == "" ? "0" : dr["NewBags"].ToString()));

                SKHDPEBags = Convert.ToDouble((dr["HDPEBags"].ToString() == "" ? "0" : dr["HDPEBags"].ToString()));

                SKJuteBags = Convert.ToDouble((dr["JuteBags"].ToString() == "" ? "0" : dr["JuteBags"].ToString()));

                SKJuteBagsOld = Convert.ToDouble((dr["JuteBagsOld"].ToString() == "" ? "0" : dr["JuteBagsOld"].ToString()));

                SKPDSBags = Convert.ToDouble((dr["PDSBags"].ToString() == "" ? "0" : dr["PDSBags"].ToString()));

                SK1213 = Convert.ToDouble((dr["Year1213"].ToString() == "" ? "0" : dr["Year1213"].ToString()));

                SK1314 = Convert.ToDouble((dr["Year1314"].ToString() == "" ? "0" : dr["Year1314"].ToString()));

                SK1415 = Convert.ToDouble((dr["Year1415"].ToString() == "" ? "0" : dr["Year1415"].ToString()));

                SK1516 = Convert.ToDouble((dr["Year1516"].ToString() == "" ? "0" : dr["Year1516"].ToString()));

                SK1617 = Convert.ToDouble((dr["Year1617"].ToString() == "" ? "0" : dr["Year1617"].ToString()));

                SKMillOwnBags = Convert.ToDouble((dr["MillOwnBags"].ToString() == "" ? "0" : dr["MillOwnBags"].ToString()));
            }
            dr.Close();

            // This table has a single weight column, P_Weight, aliased Mota but subtracted only
            // from maize stock below. Its bag totals reduce the maize used-bag figures.
            cmdinnerjoin.CommandText = "SELECT  Sum(P_Weight) AS Mota, sum(NewBags) as NewBags, Sum(PDSBags) as PDSBags,Sum(HDPEBags) as HDPEBags FROM IssueToSWCGodown where opration <> 'Deleted'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                ISSSWCW = Convert.ToDouble((dr["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Mota"]).ToString("0.000")));

                SWCBagsNew = Convert.ToDouble((dr["NewBags"].ToString() == "" ? "0" : dr["NewBags"].ToString()));
                SWCHDPEBags = Convert.ToDouble((dr["HDPEBags"].ToString() == "" ? "0" : dr["HDPEBags"].ToString()));

                SWCPDSBags = Convert.ToDouble((dr["PDSBags"].ToString() == "" ? "0" : dr["PDSBags"].ToString()));
            }
            dr.Close();

            // IssueToFCI has no sub-variety split. Its Mota, Patla and Sarna totals reduce both
            // the main variety stock and the first sub-variety of each.
            cmdinnerjoin.CommandText = "SELECT  Sum(P_MotaWeight) AS Mota, Sum(P_PatlaWeight) AS Patla, Sum(P_SarnaWeight) AS Sarna, sum(NewBags) as NewBags, Sum(OldBags) as OldBags FROM IssueToFCI where opration <> 'Deleted'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                ISFCPWm = Convert.ToDouble((dr["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Mota"]).ToString("0.000")));
                ISFCPWp = Convert.ToDouble((dr["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Patla"]).ToString("0.000")));
                ISFCPWs = Convert.ToDouble((dr["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Sarna"]).ToString("0.000")));

                ISFBagsOld = Convert.ToDouble((dr["OldBags"].ToString() == "" ? "0" : dr["OldBags"].ToString()));

                ISFBagsNew = Convert.ToDouble((dr["NewBags"].ToString() == "" ? "0" : dr["NewBags"].ToString()));
            }
            dr.Close();



            // Receipts are the positive side of every grain balance. The PaddyType split mirrors
            // the issue queries, so each sub-variety nets its own receipts against its own issues.
            cmdinnerjoin.CommandText = "SELECT  Sum(PaddyMotaW) AS Mota, Sum(PaddyPatlaW) AS Patla, Sum(PaddySarnaW) AS Sarna,Sum(NewBags) as Newbags, Sum(OldBags) as Oldbags , Sum(HDPEBags) as HDPEBags ,Sum(JuteBags) as JuteBags ,Sum(JuteBagsOld) as JuteBagsOld ,Sum(PDSBags) as PDSBags,sum(Year_1213) as Year1213, sum(Year_1314) as Year1314, sum(Year_1415) as Year1415, sum(Year_1516) as Year1516, sum(Year_1617) as Year1617, sum(MillerOnceUsed) as MillOwnBags,Sum(switch(PaddyType=1 ,PaddyMotaW)) AS M_Mota,  Sum(switch(PaddyType=2 ,PaddyMotaW)) AS M_Mahamaya, Sum(switch(PaddyType=3,PaddyPatlaW)) AS P_Patla, Sum(switch(PaddyType=4,PaddyPatlaW)) AS P_HMT, Sum(switch(PaddyType=5,PaddyPatlaW)) AS P_IR36, Sum(switch(PaddyType=6,PaddySarnaW)) AS S_Sarna FROM ReceiptOfPaddy where opration <> 'Deleted'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                RCVMOTA = Convert.ToDouble((dr["Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Mota"]).ToString("0.000")));

                RCVPATLA = Convert.ToDouble((dr["Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Patla"]).ToString("0.000")));

                RCVSARNA = Convert.ToDouble((dr["Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["Sarna"]).ToString("0.000")));

                RCVMOTAM = Convert.ToDouble((dr["M_Mota"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["M_Mota"]).ToString("0.000")));

                RCVMAHAMAYA = Convert.ToDouble((dr["M_Mahamaya"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["M_Mahamaya"]).ToString("0.000")));

                RCVPATLAP = Convert.ToDouble((dr["P_Patla"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_Patla"]).ToString("0.000")));

                RCVPATLAHMT = Convert.ToDouble((dr["P_HMT"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_HMT"]).ToString("0.000")));

                RCVPATLAIR36 = Convert.ToDouble((dr["P_IR36"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["P_IR36"]).ToString("0.000")));

                RCVSARNAS = Convert.ToDouble((dr["S_Sarna"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["S_Sarna"]).ToString("0.000")));

                RCVBagsNew = Convert.ToDouble((dr["Newbags"].ToString() == "" ? "0" : dr["Newbags"].ToString()));

                RCVBagsOld = Convert.ToDouble((dr["Oldbags"].ToString() == "" ? "0" : dr["Oldbags"].ToString()));

                RCVHDPEBags = Convert.ToDouble((dr["HDPEBags"].ToString() == "" ? "0" : dr["HDPEBags"].ToString()));

                RCVJuteBags = Convert.ToDouble((dr["JuteBags"].ToString() == "" ? "0" : dr["JuteBags"].ToString()));

                RCVJuteBagsOld = Convert.ToDouble((dr["JuteBagsOld"].ToString() == "" ? "0" : dr["JuteBagsOld"].ToString()));

                RCVPDSBags = Convert.ToDouble((dr["PDSBags"].ToString() == "" ? "0" : dr["PDSBags"].ToString()));

                RCV1213 = Convert.ToDouble((dr["Year1213"].ToString() == "" ? "0" : dr["Year1213"].ToString()));

                RCV1314 = Convert.ToDouble((dr["Year1314"].ToString() == "" ? "0" : dr["Year1314"].ToString()));

                RCV1415 = Convert.ToDouble((dr["Year1415"].ToString() == "" ? "0" : dr["Year1415"].ToString()));

                RCV1516 = Convert.ToDouble((dr["Year1516"].ToString() == "" ? "0" : dr["Year1516"].ToString()));

                RCV1617 = Convert.ToDouble((dr["Year1617"].ToString() == "" ? "0" : dr["Year1617"].ToString()));

                RCVMillOwnBags = Convert.ToDouble((dr["MillOwnBags"].ToString() == "" ? "0" : dr["MillOwnBags"].ToString()));

            }
            dr.Close();

            // Maize receipts supply the maize weight and the bag counts that reduce bag stock and
            // add to maize used-bag figures.
            cmdinnerjoin.CommandText = "SELECT  Sum(MaizeW) AS MaizeW,Sum(NewBags) as Newbags , Sum(HDPEBags) as HDPEBags ,Sum(JuteBags) as JuteBags ,Sum(JuteBagsOld) as JuteBagsOld ,Sum(PDSBags) as PDSBags FROM ReceiptOfMaize where opration <> 'Deleted'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                RCVmW = Convert.ToDouble((dr["MaizeW"].ToString() == "" ? "0.000" : Convert.ToDouble(dr["MaizeW"]).ToString("0.000")));
                MZBagsNew = Convert.ToDouble((dr["Newbags"].ToString() == "" ? "0" : dr["Newbags"].ToString()));
                MZHDPEBags = Convert.ToDouble((dr["HDPEBags"].ToString() == "" ? "0" : dr["HDPEBags"].ToString()));
                MZJuteBags = Convert.ToDouble((dr["JuteBags"].ToString() == "" ? "0" : dr["JuteBags"].ToString()));
                MZJuteBagsOld = Convert.ToDouble((dr["JuteBagsOld"].ToString() == "" ? "0" : dr["JuteBagsOld"].ToString()));

                MZPDSBags = Convert.ToDouble((dr["PDSBags"].ToString() == "" ? "0" : dr["PDSBags"].ToString()));

            }
            dr.Close();
            Stg objStg = new Stg(comnObj);
            // Sorted by Commodity_ID, the first four rows supply the SQty amounts subtracted for
            // Mota, Patla, Sarna and Maize. With fewer than four rows this throws
            // IndexOutOfRangeException before any grain stock is written.
            DataSet dsStg = objStg.selectAll("order by Commodity_ID");
            DataRow dr0 = dsStg.Tables[0].Rows[0];
            DataRow dr1 = dsStg.Tables[0].Rows[1];
            DataRow dr2 = dsStg.Tables[0].Rows[2];
            DataRow dr3 = dsStg.Tables[0].Rows[3];

            // For example, receipts of 500, issues of 120 + 30 + 50 and an SQty of 100 give 500 -
            // 200 - 100 = 200.
            MOTA = RCVMOTA - (ISSPWm + ISFCPWm + ISSSWm) - Convert.ToDouble(dr0["SQty"]);
            PATLA = RCVPATLA - (ISSPWp + ISFCPWp + ISSSWp) - Convert.ToDouble(dr1["SQty"]);
            SARNA = RCVSARNA - (ISSPWs + ISFCPWs + ISSSWs) - Convert.ToDouble(dr2["SQty"]);
            MAIZE = RCVmW - ISSSWCW - Convert.ToDouble(dr3["SQty"]);

            // Only the first sub-variety of each main variety subtracts the FCI issue and the SQty
            // row. Mahamaya, HMT and IR36 net their receipts against miller and
            // IssueToSangrahanKendra issues only.
            MOTAM = RCVMOTAM - (ISMMOTAM + ISFCPWm + SKMOTAM) - Convert.ToDouble(dr0["SQty"]);
            PATLAP = RCVPATLAP - (ISMPATLAP + ISFCPWp + SKPATLAP) - Convert.ToDouble(dr1["SQty"]);
            SARNAS = RCVSARNAS - (ISMSARNAS + ISFCPWs + SKSARNAS) - Convert.ToDouble(dr2["SQty"]);
            MAHAMAYA = RCVMAHAMAYA - (ISMMAHAMAYA + SKMAHAMAYA);
            PATLAHMT = RCVPATLAHMT - (ISMPATLAHMT + SKPATLAHMT);
            PATLAIR36 = RCVPATLAIR36 - (ISMPATLAIR36 + SKPATLAIR36);

            // Anything under 0.001, negatives included, is written as 0, so grain stock is never
            // stored below zero.
            if (MOTA < .001)
                MOTA = 0;
            if (PATLA < .001)
                PATLA = 0;
            if (SARNA < .001)
                SARNA = 0;
            if (MAIZE < .001)
                MAIZE = 0;
            if (MOTAM < .001)
                MOTAM = 0;
            if (PATLAP < .001)
                PATLAP = 0;
            if (SARNAS < .001)
                SARNAS = 0;
            if (MAHAMAYA < .001)
                MAHAMAYA = 0;
            if (PATLAHMT < .001)
                PATLAHMT = 0;
            if (PATLAIR36 < .001)
                PATLAIR36 = 0;

            // The value is rounded to two decimals and placed in the SQL text, so 200.456 is
            // written as 200.46.
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(MOTA.ToString("0.00")) + " where Commodity_ID = '01'";
            int result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(PATLA.ToString("0.00")) + " where Commodity_ID = '02'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(SARNA.ToString("0.00")) + " where Commodity_ID = '03'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(MAIZE.ToString("0.00")) + " where Commodity_ID = '27'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(MOTAM.ToString("0.00")) + " where Commodity_ID = '30'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(MAHAMAYA.ToString("0.00")) + " where Commodity_ID = '31'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(PATLAP.ToString("0.00")) + " where Commodity_ID = '32'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(PATLAHMT.ToString("0.00")) + " where Commodity_ID = '33'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(PATLAIR36.ToString("0.00")) + " where Commodity_ID = '34'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set currentstock = " + Convert.ToDouble(SARNAS.ToString("0.00")) + " where Commodity_ID = '35'";
            result = cmdinnerjoin.ExecuteNonQuery();

            // This is the total of bag receipts excluding seepage. Rows whose opration is 'INSERT'
            // are left out along with deleted ones, while the seepage queries further down exclude
            // only deleted rows.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType <>'SEEPAGEBAGS'  ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRBagsNew = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));

                GBRBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
                GBRBagsOldTotal = GBRBagsOld;
            }
            dr.Close();

            // Each of the receipt queries below sets GBRBagsOld again. The BagsOld formula uses
            // the total saved from the query above instead.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='HDPEBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRHDPE = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBRBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJute = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBRBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            // Each Years value picks the receipts for one bag season and feeds one per-season
            // balance: '2016' feeds BAGS1213, '2017' BAGS1314, '2018' old jute BAGS1415, '2019'
            // BAGS1516 and '2020' BAGS1617.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGS' and Years='2016' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJute2016 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGS' and Years='2017' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJute2017 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGSOLD' and Years='2018'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJuteOld2018 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGS' and Years='2019'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJute2019 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGS' and Years='2020'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJute2020 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            // Miller bag receipts feed the MILLERBAGS balance, and their old-bag figure is not
            // read.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='MILLERBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRMiller = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='JUTEBAGSOLD' and Years='2019'";//19-20
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRJuteOld2019 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBRBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType='PDSBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRPDS = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBRBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            // This is the total of all seepage receipts. It is used as a whole in the new-bag
            // balance and in the total used, and it is split by Transferred and Years in the
            // queries that follow.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBRSeepage = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBRBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            // These seepage rows are filtered on a Transferred value of 'NewBags' and split by
            // Years, and they reduce both the jute balance and the matching season balance.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2016' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEP2016 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2017' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEP2017 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2018' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEP2018 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2019' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEP2019 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='NewBags' and Years='2020' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEP2020 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();


            // The old jute seepage for this season reduces JUTEBAGSOLD and adds to JUTEOLDUSED.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='JUTEBAGSOLD' and Years='2019' ";//19-20
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEPJuteOld2019 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            // PDS seepage has no year split; it reduces PDSBAGS and adds to PDSUSED.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsReceipt where opration <> 'Deleted' and BagsType='SEEPAGEBAGS' and Transferred='PDSBAGS'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                SEEPPDS = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            // Each issue-table query sets GBIBagsOld again. BagsOld uses the total saved from the
            // first one.
            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                // GBIBagsNew is the total of new bags issued across all bag types and is
                // subtracted in the new-bag balance.
                GBIBagsNew = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBIBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
                GBIBagsOldTotal = GBIBagsOld;
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='HDPEBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIHDPE = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBIBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJute = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBIBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' AND YEARS='2016'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJute2016 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' AND YEARS='2017'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJute2017 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGSOLD' AND YEARS='2018'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJuteOld2018 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' AND YEARS='2019'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJute2019 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGS' AND YEARS='2020'";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJute2020 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='JUTEBAGSOLD' and Years='2019' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIJuteOld2019 = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBIBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='MILLERBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIMiller = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBIBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();

            cmdinnerjoin.CommandText = "SELECT Sum(BagNew) as BagNew, sum (BagOld) as BagOld FROM GunnyBagsIssueTable where opration <> 'Deleted' and BagsType='PDSBAGS' ";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                GBIPDS = Convert.ToDouble((dr["BagNew"].ToString() == "" ? "0" : dr["BagNew"].ToString()));
                GBIBagsOld = Convert.ToDouble((dr["BagOld"].ToString() == "" ? "0" : dr["BagOld"].ToString()));
            }
            dr.Close();


            //calculating roppagsreplacing
            cmdinnerjoin.CommandText = "SELECT sum(ROPBagsReplacingHistory.D_HDPEBags) as D_HDPEBags, sum(ROPBagsReplacingHistory.D_JuteBags) as D_JuteBags, sum(ROPBagsReplacingHistory.D_JuteBagsOld) as D_JuteBagsOld , sum(ROPBagsReplacingHistory.D_PDSBags) as D_PDSBags,SUM(P_Year_1213) - SUM(U_Year_1213) AS D_Year_1213, SUM(P_Year_1314) - SUM(U_Year_1314) AS D_Year_1314, SUM(P_Year_1415) - SUM(U_Year_1415) AS D_Year_1415, SUM(P_Year_1516) - SUM(U_Year_1516)  AS D_Year_1516, SUM(P_Year_1617) - SUM(U_Year_1617) AS D_Year_1617,iif((SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed)) < 0,0,(SUM(P_MillerOnceUsed) - SUM(U_MillerOnceUsed))) AS D_MillerOnceUsed FROM ROPBagsReplacingHistory INNER JOIN ReceiptOfPaddy ON ROPBagsReplacingHistory.ReceiveNo = ReceiptOfPaddy.ReceiveNo WHERE ((ReceiptOfPaddy.opration)<>'Deleted')";
            dr = cmdinnerjoin.ExecuteReader();
            while (dr.Read())
            {
                ROPBAGSH = Convert.ToDouble((dr["D_HDPEBags"].ToString() == "" ? "0" : dr["D_HDPEBags"].ToString()));
                ROPBAGSJ = Convert.ToDouble((dr["D_JuteBags"].ToString() == "" ? "0" : dr["D_JuteBags"].ToString()));
                ROPBAGSJO = Convert.ToDouble((dr["D_JuteBagsOld"].ToString() == "" ? "0" : dr["D_JuteBagsOld"].ToString()));
                ROPBAGSP = Convert.ToDouble((dr["D_PDSBags"].ToString() == "" ? "0" : dr["D_PDSBags"].ToString()));
                ROPBAGSMILO = Convert.ToDouble((dr["D_MillerOnceUsed"].ToString() == "" ? "0" : dr["D_MillerOnceUsed"].ToString()));
                ROPBAGS1213 = Convert.ToDouble((dr["D_Year_1213"].ToString() == "" ? "0" : dr["D_Year_1213"].ToString()));
                ROPBAGS1314 = Convert.ToDouble((dr["D_Year_1314"].ToString() == "" ? "0" : dr["D_Year_1314"].ToString()));
                ROPBAGS1415 = Convert.ToDouble((dr["D_Year_1415"].ToString() == "" ? "0" : dr["D_Year_1415"].ToString()));
                ROPBAGS1516 = Convert.ToDouble((dr["D_Year_1516"].ToString() == "" ? "0" : dr["D_Year_1516"].ToString()));
                ROPBAGS1617 = Convert.ToDouble((dr["D_Year_1617"].ToString() == "" ? "0" : dr["D_Year_1617"].ToString()));
            }
            dr.Close();


            // New bags on hand = received minus bags used on paddy and maize (excluding old bags),
            // minus issued, minus seepage.
            BagsNew = GBRBagsNew - (RCVBagsNew + MZBagsNew - RCVBagsOld) - GBIBagsNew - GBRSeepage;
            // For example, 1000 received, 600 new bags plus 100 maize bags less 50 old bags on
            // receipts, 200 issued and 20 in seepage give 1000 - 650 - 200 - 20 = 130. Values
            // strictly between 0 and 0.5 become 0. Negatives pass through, so unlike grain a bag
            // balance can be written below zero.
            BagsNew = (BagsNew < .5 && BagsNew > 0) ? 0 : BagsNew;
            int zNew = Convert.ToInt32(BagsNew);
            // Convert.ToInt32 rounds halves to the even integer, so 2.5 gives 2, and this line
            // lifts it to 3 because 2.5 >= 2 + 0.5. A value of 3.5 already rounds to 4 and is left
            // alone, so positive halves always round up.
            if (BagsNew >= zNew + 0.5) zNew = zNew + 1;
            // For example, 300 received, 120 on receipts less 20 old, 50 issued, 10 replaced and
            // 30 on maize give 300 - 100 - 50 - 10 - 30 = 110.
            HDPEBAGS = GBRHDPE - (RCVHDPEBags - RCVBagsOld) - GBIHDPE - ROPBAGSH - MZHDPEBags;
            HDPEBAGS = (HDPEBAGS < .5 && HDPEBAGS > 0) ? 0 : HDPEBAGS;
            int zHDPE = Convert.ToInt32(HDPEBAGS);
            if (HDPEBAGS >= zHDPE + 0.5) zHDPE = zHDPE + 1;
            // The per-year seepage from new-bag rows reduces jute stock here and the per-season
            // stock below.
            JUTEBAGS = GBRJute - (RCVJuteBags - RCVBagsOld) - GBIJute - ROPBAGSJ - (SEEP2016 + SEEP2017 + SEEP2019 + SEEP2020);
            JUTEBAGS = (JUTEBAGS < .5 && JUTEBAGS > 0) ? 0 : JUTEBAGS;
            int zJute = Convert.ToInt32(JUTEBAGS);
            if (JUTEBAGS >= zJute + 0.5) zJute = zJute + 1;
            // Each season balance takes the receipts for one Years value, less that season's
            // column used on paddy receipts, its issues, its replacement difference and its
            // seepage. For example, '2017' pairs with RCV1314, GBIJute2017, ROPBAGS1314 and
            // SEEP2017.
            BAGS1213 = GBRJute2016 - RCV1213 - GBIJute2016 - ROPBAGS1213 - SEEP2016;
            BAGS1213 = (BAGS1213 < .5 && BAGS1213 > 0) ? 0 : BAGS1213;
            int z1213 = Convert.ToInt32(BAGS1213);
            if (BAGS1213 >= z1213 + 0.5) z1213 = z1213 + 1;
            BAGS1314 = GBRJute2017 - RCV1314 - GBIJute2017 - ROPBAGS1314 - SEEP2017;
            BAGS1314 = (BAGS1314 < .5 && BAGS1314 > 0) ? 0 : BAGS1314;
            int z1314 = Convert.ToInt32(BAGS1314);
            if (BAGS1314 >= z1314 + 0.5) z1314 = z1314 + 1;
            BAGS1415 = GBRJuteOld2018 - RCV1415 - GBIJuteOld2018 - ROPBAGS1415;
            BAGS1415 = (BAGS1415 < .5 && BAGS1415 > 0) ? 0 : BAGS1415;
            int z1415 = Convert.ToInt32(BAGS1415);
            if (BAGS1415 >= z1415 + 0.5) z1415 = z1415 + 1;
            BAGS1516 = GBRJute2019 - RCV1516 - GBIJute2019 - ROPBAGS1516 - SEEP2019;
            BAGS1516 = (BAGS1516 < .5 && BAGS1516 > 0) ? 0 : BAGS1516;
            int z1516 = Convert.ToInt32(BAGS1516);
            if (BAGS1516 >= z1516 + 0.5) z1516 = z1516 + 1;
            BAGS1617 = GBRJute2020 - RCV1617 - GBIJute2020 - ROPBAGS1617 - SEEP2020;
            BAGS1617 = (BAGS1617 < .5 && BAGS1617 > 0) ? 0 : BAGS1617;
            int z1617 = Convert.ToInt32(BAGS1617);
            if (BAGS1617 >= z1617 + 0.5) z1617 = z1617 + 1;
            // Miller bags on hand are received minus those used on receipts, issued and replaced,
            // with the replacement part already floored at 0 by the query.
            MILLERBAGS = GBRMiller - RCVMillOwnBags - GBIMiller - ROPBAGSMILO;
            MILLERBAGS = (MILLERBAGS < .5 && MILLERBAGS > 0) ? 0 : MILLERBAGS;
            int zMiller = Convert.ToInt32(MILLERBAGS);
            if (MILLERBAGS >= zMiller + 0.5) zMiller = zMiller + 1;
            // Old jute stock nets receipts for its season against bags used on paddy less the old
            // bags on receipts, issues, replacements and its own seepage.
            JUTEBAGSOLD = GBRJuteOld2019 - (RCVJuteBagsOld - RCVBagsOld) - GBIJuteOld2019 - ROPBAGSJO - SEEPJuteOld2019;
            JUTEBAGSOLD = (JUTEBAGSOLD < .5 && JUTEBAGSOLD > 0) ? 0 : JUTEBAGSOLD;
            int zJuteOld = Convert.ToInt32(JUTEBAGSOLD);
            if (JUTEBAGSOLD >= zJuteOld + 0.5) zJuteOld = zJuteOld + 1;
            // Maize PDS bags and PDS seepage both reduce PDS stock, along with the paddy usage,
            // replacements and issues.
            PDSBAGS = GBRPDS - (RCVPDSBags - RCVBagsOld) - ROPBAGSP - GBIPDS - MZPDSBags - SEEPPDS;
            PDSBAGS = (PDSBAGS < .5 && PDSBAGS > 0) ? 0 : PDSBAGS;
            int zPDS = Convert.ToInt32(PDSBAGS);
            if (PDSBAGS >= zPDS + 0.5) zPDS = zPDS + 1;
            // Used-bag figures count bags on receipts plus seepage, less the bags passed on to
            // millers, IssueToSangrahanKendra and the SWC godown. For example, 600 + 100 + 20 -
            // 300 - 100 - 50 = 270.
            TOTALUSED = RCVBagsNew + MZBagsNew + GBRSeepage - ISMBagsNew - SKBagsNew - SWCBagsNew;
            TOTALUSED = (TOTALUSED < .5 && TOTALUSED > 0) ? 0 : TOTALUSED;
            int zTotalUsed = Convert.ToInt32(TOTALUSED);
            if (TOTALUSED >= zTotalUsed + 0.5) zTotalUsed = zTotalUsed + 1;
            HDPEUSED = RCVHDPEBags - ISMHDPEBags - SKHDPEBags;
            HDPEUSED = (HDPEUSED < .5 && HDPEUSED > 0) ? 0 : HDPEUSED;
            int zHDPEUsed = Convert.ToInt32(HDPEUSED);
            if (HDPEUSED >= zHDPEUsed + 0.5) zHDPEUsed = zHDPEUsed + 1;
            // Maize bags are netted only against the SWC godown issues, since IssueToSWCGodown is
            // the only issue table read for maize.
            MZHDPEUSED = MZHDPEBags - SWCHDPEBags;
            MZHDPEUSED = (MZHDPEUSED < .5 && MZHDPEUSED > 0) ? 0 : MZHDPEUSED;
            int zMaizeHDPEUsed = Convert.ToInt32(MZHDPEUSED);
            if (MZHDPEUSED >= zMaizeHDPEUsed + 0.5) zMaizeHDPEUsed = zMaizeHDPEUsed + 1;
            JUTEUSED = RCVJuteBags + (SEEP2016 + SEEP2017 + SEEP2019 + SEEP2020) - ISMJuteBags - SKJuteBags;
            JUTEUSED = (JUTEUSED < .5 && JUTEUSED > 0) ? 0 : JUTEUSED;
            int zJuteUsed = Convert.ToInt32(JUTEUSED);
            if (JUTEUSED >= zJuteUsed + 0.5) zJuteUsed = zJuteUsed + 1;
            USED1213 = RCV1213 + SEEP2016 - ISM1213 - SK1213;
            USED1213 = (USED1213 < .5 && USED1213 > 0) ? 0 : USED1213;
            int zUsed1213 = Convert.ToInt32(USED1213);
            if (USED1213 >= zUsed1213 + 0.5) zUsed1213 = zUsed1213 + 1;
            USED1314 = RCV1314 + SEEP2017 - ISM1314 - SK1314;
            USED1314 = (USED1314 < .5 && USED1314 > 0) ? 0 : USED1314;
            int zUsed1314 = Convert.ToInt32(USED1314);
            if (USED1314 >= zUsed1314 + 0.5) zUsed1314 = zUsed1314 + 1;
            USED1415 = RCV1415 - ISM1415 - SK1415;
            USED1415 = (USED1415 < .5 && USED1415 > 0) ? 0 : USED1415;
            int zUsed1415 = Convert.ToInt32(USED1415);
            if (USED1415 >= zUsed1415 + 0.5) zUsed1415 = zUsed1415 + 1;
            USED1516 = RCV1516 + SEEP2019 - ISM1516 - SK1516;
            USED1516 = (USED1516 < .5 && USED1516 > 0) ? 0 : USED1516;
            int zUsed1516 = Convert.ToInt32(USED1516);
            if (USED1516 >= zUsed1516 + 0.5) zUsed1516 = zUsed1516 + 1;
            USED1617 = RCV1617 + SEEP2020 - ISM1617 - SK1617;
            USED1617 = (USED1617 < .5 && USED1617 > 0) ? 0 : USED1617;
            int zUsed1617 = Convert.ToInt32(USED1617);
            if (USED1617 >= zUsed1617 + 0.5) zUsed1617 = zUsed1617 + 1;
            // Miller-owned bags used are those on receipts less those issued to millers and to
            // IssueToSangrahanKendra; seepage plays no part here.
            MILLERUSED = RCVMillOwnBags - ISMMillOwnBags - SKMillOwnBags;
            MILLERUSED = (MILLERUSED < .5 && MILLERUSED > 0) ? 0 : MILLERUSED;
            int zMillerUsed = Convert.ToInt32(MILLERUSED);
            if (MILLERUSED >= zMillerUsed + 0.5) zMillerUsed = zMillerUsed + 1;
            JUTEOLDUSED = RCVJuteBagsOld + SEEPJuteOld2019 - ISMJuteBagsOld - SKJuteBagsOld;
            JUTEOLDUSED = (JUTEOLDUSED < .5 && JUTEOLDUSED > 0) ? 0 : JUTEOLDUSED;
            int zJuteOldUsed = Convert.ToInt32(JUTEOLDUSED);
            if (JUTEOLDUSED >= zJuteOldUsed + 0.5) zJuteOldUsed = zJuteOldUsed + 1;
            PDSUSED = RCVPDSBags + SEEPPDS - ISMPDSBags - SKPDSBags;
            PDSUSED = (PDSUSED < .5 && PDSUSED > 0) ? 0 : PDSUSED;
            int zPDSUsed = Convert.ToInt32(PDSUSED);
            if (PDSUSED >= zPDSUsed + 0.5) zPDSUsed = zPDSUsed + 1;
            MZPDSUSED = MZPDSBags - SWCPDSBags;
            MZPDSUSED = (MZPDSUSED < .5 && MZPDSUSED > 0) ? 0 : MZPDSUSED;
            int zMaizePDSUsed = Convert.ToInt32(MZPDSUSED);
            if (MZPDSUSED >= zMaizePDSUsed + 0.5) zMaizePDSUsed = zMaizePDSUsed + 1;
            // Uses the total old-bag receipts and issues saved from the first queries above.
            BagsOld = GBRBagsOldTotal - (RCVBagsOld + GBIBagsOldTotal);
            BagsOld = (BagsOld < .5 && BagsOld > 0) ? 0 : BagsOld;
            int zOld = Convert.ToInt32(BagsOld);
            if (BagsOld >= zOld + 0.5) zOld = zOld + 1;



            // Each bag count goes into its own Commodity_ID row as a whole number. A failed
            // statement stops the method, and the rows before it stay written.
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zNew + " where Commodity_ID = '04'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zOld + " where Commodity_ID = '05'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zHDPE + " where Commodity_ID = '06'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zJute + " where Commodity_ID = '07'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zJuteOld + " where Commodity_ID = '08'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zPDS + " where Commodity_ID = '09'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zHDPEUsed + " where Commodity_ID = '10'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zMaizeHDPEUsed + " where Commodity_ID = '29'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zJuteUsed + " where Commodity_ID = '11'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zJuteOldUsed + " where Commodity_ID = '12'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zPDSUsed + " where Commodity_ID = '13'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zMaizePDSUsed + " where Commodity_ID = '28'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zTotalUsed + " where Commodity_ID = '14'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + z1213 + " where Commodity_ID = '15'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + z1314 + " where Commodity_ID = '16'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + z1415 + " where Commodity_ID = '17'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + z1516 + " where Commodity_ID = '18'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + z1617 + " where Commodity_ID = '19'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zMiller + " where Commodity_ID = '20'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zUsed1213 + " where Commodity_ID = '21'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zUsed1314 + " where Commodity_ID = '22'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zUsed1415 + " where Commodity_ID = '23'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zUsed1516 + " where Commodity_ID = '24'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zUsed1617 + " where Commodity_ID = '25'";
            result = cmdinnerjoin.ExecuteNonQuery();
            cmdinnerjoin.CommandText = "update stock set CurrentStock = " + zMillerUsed + " where Commodity_ID = '26'";//millerbags
            result = cmdinnerjoin.ExecuteNonQuery();
        }

        /// <summary>
        /// It accepts only text in the exact form of a two-digit day, two-digit month and
        /// four-digit year, followed by a 12-hour time with seconds and AM or PM under invariant
        /// rules. The first Convert.ToDateTime, parsed by the current culture, must also succeed;
        /// if it throws, the catch leaves the result false.
        /// </summary>
        public static bool checkIfValidDateFormat(string date)
        {
            bool retVal = false;
            try
            {
                // The value parsed here is replaced by the TryParseExact output, so this line acts
                // only as a culture-dependent precheck. Convert.ToDateTime returns
                // DateTime.MinValue for null instead of throwing, and TryParseExact then returns
                // false.
                DateTime tmpDate = Convert.ToDateTime(date);
                // With tt, hh accepts only hours 01 to 12, so text with an hour of 14 fails.
                retVal = DateTime.TryParseExact(date, "dd/MM/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None, out tmpDate);
            }
            catch (Exception)
            {
                
            }
            return retVal;
        }

        /// <summary>
        /// Column names of the token tables.
        /// </summary>
        public enum Fields
        {
            /// <summary>
            /// The single member names the TokenNo column, so Fields.TokenNo.ToString() gives the
            /// column name as text.
            /// </summary>
            TokenNo
        }
    }
}

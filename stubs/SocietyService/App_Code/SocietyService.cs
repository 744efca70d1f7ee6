// Stand-in for the state procurement web service (SOAP, document/literal): every web method the program calls, each in
// the XML namespace and SOAP action its proxy piece names. Masters come from seed.sql; what the program sends is kept
// in the store (Store.cs) and read back by the get* methods. Replies carry FStatus/MSG as the callers test them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Services.Protocols;

[WebService(Namespace = SocietyService.P)]
public class SocietyService : WebService
{
    public const string P = "https://procurement.example/societyws2526", Q = "https://paddyprocurement.example/societyws2526",
        S = "https://society-service.example/societyws2526";
    static readonly string[] receipts = { "ReceiptOfPaddy", "ReceiptOfPaddyBeej" }, issues = { "IssueToMiller", "IssueToSK", "IssueToBuyer" },
        maizeIn = { "ReceiptOfMaize" }, maizeOut = { "IssueToSWC" };

    // ---- helpers -------------------------------------------------------------------------------------------------

    static DataTable Reply(DataTable t, string none, string msg)
    {
        if (t.Rows.Count == 0)
        {
            t = new DataTable(t.TableName == "" ? "Table" : t.TableName);
            t.Columns.Add("FStatus");
            t.Columns.Add("MSG");
            t.Rows.Add(none, msg);
            return t;
        }
        if (!t.Columns.Contains("FStatus")) t.Columns.Add("FStatus");
        if (!t.Columns.Contains("MSG")) t.Columns.Add("MSG");
        foreach (DataRow r in t.Rows)
            if (r["FStatus"] is DBNull || (string)r["FStatus"] == "") r["FStatus"] = "SUCCESS";
        return t;
    }

    /// <summary>The reply with its weights and loans as numbers (empty reads as 0), as the callers sum them with Compute.</summary>
    static DataTable Sums(DataTable t)
    {
        var u = t.Clone();
        foreach (DataColumn c in u.Columns)
            if (Regex.IsMatch(c.ColumnName, "^(Paddy(Mota|Patla|Sarna)W|LoanSociety|LoanJilaSahakariBank|DMR_(CASH|LOAN)_AMT)$")) c.DataType = typeof(decimal);
        foreach (DataRow r in t.Rows) u.Rows.Add(u.Columns.Cast<DataColumn>().Select(c => c.DataType == typeof(decimal) ? (object)Dec(r, c.ColumnName) : r[c.Ordinal]).ToArray());
        return u;
    }

    static DataTable Get(string sql, params object[] a) { return Reply(Store.Query(sql, a), "NOTFOUND", "No record found"); }

    static DataTable Failed(string sql, params object[] a) { return Reply(Store.Query(sql, a), "FAILED", "No record found"); }

    /// <summary>PENDING (or the given word) while the state holds an open action of that kind against the id.</summary>
    static DataTable Pending(string kind, string id, string pending, string clear)
    {
        return Store.Query("SELECT CASE WHEN COUNT(*) > 0 THEN @2 ELSE @3 END AS FStatus, IFNULL(group_concat(Remark), '') AS MSG " +
            "FROM Karwaih WHERE ID = @0 AND Kind = @1 AND Pending = '1'", id, kind, pending, clear);
    }

    static string First(DataTable dt, string col)
    {
        return dt != null && dt.Rows.Count > 0 && dt.Columns.Contains(col) ? Store.Text(dt.Rows[0][col]) : null;
    }

    static double Num(DataRow r, string col) { return (double)Dec(r, col); }

    static decimal Dec(DataRow r, string col)
    {
        decimal d;
        return r.Table.Columns.Contains(col) && decimal.TryParse(Convert.ToString(r[col], CultureInfo.InvariantCulture),
            NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
    }

    static double Total(IEnumerable<string> tables, string col, string where, params object[] a)
    {
        return tables.Sum(t => Store.Query("SELECT * FROM [" + t + "] WHERE " + where, a).Rows.Cast<DataRow>().Sum(r => Num(r, col)));
    }

    /// <summary>Bag grids arrive as grid columns (0 name, 1 count (QtyBags), 2 BagID): Bags (and BagID) are added for the stock.</summary>
    static DataTable BagRows(DataTable bags)
    {
        if (bags == null || bags.Columns.Contains("Bags") || bags.Columns.Count < 3) return bags;
        var t = bags.Copy();
        bool id = t.Columns.Contains("BagID");
        if (!id) t.Columns.Add("BagID");
        t.Columns.Add("Bags");
        foreach (DataRow r in t.Rows)
        {
            if (!id) r["BagID"] = r[2];
            r["Bags"] = r[1];
        }
        return t;
    }

    static void Keep(string table, string key, string no, string pc, DataTable dt, DataTable bags, DataTable village)
    {
        Store.Save(table, dt, pc, key, no);
        Store.Save(table + "Bags", BagRows(bags), pc, key, no);
        Store.Save(table + "Village", village, pc, key, no);
    }

    /// <summary>Stores a new document under the next number of its series and answers that number.</summary>
    static string New(string table, string key, string series, string pc, DataTable dt, DataTable bags, DataTable village)
    {
        if (dt == null || dt.Rows.Count == 0) return "WSFAIL";
        string no = Store.Next(series, pc);
        Keep(table, key, no, pc, dt, bags, village);
        return no;
    }

    static int Drop(string table, string key, string no, string pc)
    {
        return Store.Exec("DELETE FROM [" + table + "] WHERE PC_ID = @0 AND [" + key + "] = @1", pc, no);
    }

    /// <summary>Overwrites the stored document named by dt's key with dt's values (bag and village rows replaced when sent).</summary>
    static string Change(string table, string key, string pc, DataTable dt, DataTable bags, DataTable village)
    {
        string no = First(dt, key);
        var t = Store.Query("SELECT * FROM [" + table + "] WHERE PC_ID = @0 AND [" + key + "] = @1", pc, no);
        if (t.Rows.Count == 0) return "WSFAIL";
        var u = new DataTable(table);
        foreach (DataColumn c in t.Columns.Cast<DataColumn>().Concat(dt.Columns.Cast<DataColumn>()))
            if (c.DataType != typeof(DataTable) && !u.Columns.Contains(c.ColumnName)) u.Columns.Add(c.ColumnName);
        u.Rows.Add(u.Columns.Cast<DataColumn>().Select(c => (object)Store.Text((dt.Columns.Contains(c.ColumnName) ? dt : t).Rows[0][c.ColumnName]) ?? DBNull.Value).ToArray());
        Drop(table, key, no, pc);
        if (bags != null) Drop(table + "Bags", key, no, pc);
        if (village != null) Drop(table + "Village", key, no, pc);
        Keep(table, key, no, pc, u, bags, village);
        return no;
    }

    /// <summary>Removes the documents named in dt; a copy of each stays in the table's ...Deleted table (the cancelled ones).</summary>
    static int Delete(string table, string key, string pc, DataTable dt)
    {
        int n = 0;
        if (dt.Columns.Contains(key))
            foreach (DataRow r in dt.Rows)
            {
                string no = Store.Text(r[key]);
                Store.Save(table + "Deleted", Store.Query("SELECT * FROM [" + table + "] WHERE PC_ID = @0 AND [" + key + "] = @1", pc, no), pc, key, null);
                n += Drop(table, key, no, pc);
                Drop(table + "Bags", key, no, pc);
                Drop(table + "Village", key, no, pc);
            }
        return n;
    }

    /// <summary>A receipt: refused with "TaulPratak" when its weigh-slip number is already stored.</summary>
    static string Receipt(string table, string series, string pc, DataTable dt, DataTable bags, DataTable village)
    {
        string slip = First(dt, "TaulPatrakNo");
        if (!string.IsNullOrEmpty(slip) && slip != "0" &&
            Store.Query("SELECT 1 FROM [" + table + "] WHERE PC_ID = @0 AND TaulPatrakNo = @1", pc, slip).Rows.Count > 0)
            return "TaulPratak";
        return New(table, "ReceiveNo", series, pc, dt, bags, village);
    }

    /// <summary>An issue; with a gate-pass kind, "NOGPS" for an unknown gate pass and "TRUCKWRONG" for another truck.</summary>
    static string Issue(string table, string series, string gateKind, string pc, DataTable dt, DataTable bags)
    {
        if (gateKind != null)
        {
            var g = Store.Query("SELECT TruckNo FROM GatePass WHERE PC_ID = @0 AND Kind = @1 AND TempGatePassID = @2", pc, gateKind, First(dt, "TempGatePassID"));
            if (g.Rows.Count == 0) return "NOGPS";
            if (!string.Equals(Convert.ToString(g.Rows[0][0]).Replace(" ", ""), (First(dt, "TruckNumber") ?? "").Replace(" ", ""), StringComparison.OrdinalIgnoreCase))
                return "TRUCKWRONG";
        }
        return New(table, "IssueNo", series, pc, dt, bags, null);
    }

    /// <summary>The orders (DO/TO) of a centre with the paddy already given on them and their state.</summary>
    static string Orders(string table, string issued, string id)
    {
        string given = "";
        foreach (var v in new[] { "Mota", "Patla", "Sarna" })
            given += "IFNULL(SUM(CAST(i.P_" + v + "Bags AS REAL)), 0) AS HasGvnPady" + v + "B, IFNULL(SUM(CAST(i.P_" + v + "Weight AS REAL)), 0) AS HasGvnPady" + v + "W, ";
        return "(SELECT o.*, CASE WHEN o.DOStatus = 'CANCEL' THEN 'DOCANCEL' WHEN o.HasGvnPadyMotaW + o.HasGvnPadyPatlaW + o.HasGvnPadySarnaW >= " +
            "CAST(o.QuantityMota AS REAL) + CAST(o.QuantityPatla AS REAL) + CAST(o.QuantitySarna AS REAL) THEN 'DOCOMPLETE' ELSE 'SUCCESS' END AS FStatus FROM (SELECT d.*, " +
            given.TrimEnd(' ', ',') + " FROM " + table + " d LEFT JOIN " + issued + " i ON i.DONumber = d." + id + " AND i.PC_ID = d.PC_ID WHERE d.PC_ID = @1 GROUP BY d." + id + ") o) x";
    }

    /// <summary>An earlier order of the centre that is still open and not fully given blocks a new one.</summary>
    static DataTable Previous(string table, string issued, string id, string date, string word, string no, string pc)
    {
        return Reply(Store.Query("SELECT " + id + ", '" + word + "' AS FStatus FROM " + Orders(table, issued, id) + " WHERE " + id + " <> @0 AND FStatus = 'SUCCESS' AND " +
            date + " < IFNULL((SELECT " + date + " FROM " + table + " WHERE " + id + " = @0), '') ORDER BY " + date + " LIMIT 1", no, pc), "SUCCESS", "");
    }

    static double Count(IEnumerable<string> tables, string pc, string bagId, string where = "", object no = null)
    {
        return Total(tables.Select(r => r + "Bags"), "Bags", "PC_ID = @0 AND BagID = @1" + where, pc, bagId, no);
    }

    /// <summary>The centre's bag kinds with received (consignments once received, other gunny receipts), filled (UsedBags: in
    /// paddy, or with maize "1" in maize) and empty bags (less those issued); column 7 is the count the MDI lists.</summary>
    public static DataTable Bags(string pc, bool used, string maize)
    {
        var t = Store.Query("SELECT BagID, BagNameHindi, BagType, stkcolumnName, Maize, OpeningBags FROM BagType WHERE PC_ID = @0 AND Maize LIKE @1 ORDER BY BagType, BagID", pc, maize);
        t.Columns.Add("ReceivedBags");
        t.Columns.Add(used ? "UsedBags" : "EmptyBags");
        t.Columns.Add(used ? "EmptyBags" : "UsedBags");
        foreach (DataRow b in t.Rows)
        {
            string id = (string)b["BagID"];
            double recv = Total(new[] { "GunnyBagsReceipt" }, "NoOfBags", "PC_ID = @0 AND BagsType = @1 AND IFNULL(opration, '') <> '3'", pc, id);
            b["ReceivedBags"] = Store.Text(recv);
            b["EmptyBags"] = Store.Text(Num(b, "OpeningBags") + recv - Count(receipts.Concat(maizeIn), pc, id)
                - Total(new[] { "GunnyBagsIssue" }, "NoOfBags", "PC_ID = @0 AND BagsType = @1", pc, id));
            b["UsedBags"] = Store.Text(maize == "1" ? Count(maizeIn, pc, id) - Count(maizeOut, pc, id) : Count(receipts, pc, id) - Count(issues, pc, id));
            if (used) b["stkcolumnName"] = b["stkcolumnName"] + "USED";
        }
        return t;
    }

    /// <summary>The bag kinds (as Bags) with PrevBags, the bags of that kind in the document no of table.</summary>
    static DataTable BagsOf(string table, string key, string pc, string no)
    {
        var t = Bags(pc, false, "%");
        t.Columns.Add("PrevBags");
        foreach (DataRow b in t.Rows) b["PrevBags"] = Store.Text(Count(new[] { table }, pc, (string)b["BagID"], " AND [" + key + "] = @2", no));
        return t;
    }

    /// <summary>Paddy in hand per sub-variety: receipts less issues; rows without a sub-variety count to the first of their type.</summary>
    static Dictionary<string, double> Paddy(string pc, DataTable subs)
    {
        var stock = subs.Rows.Cast<DataRow>().ToDictionary(s => (string)s["SubPaddyType"], s => 0.0);
        foreach (var kind in new[] { receipts, issues })
            foreach (var table in kind)
                foreach (DataRow r in Store.Query("SELECT * FROM [" + table + "] WHERE PC_ID = @0", pc).Rows)
                {
                    string sub = r.Table.Columns.Contains("SubPaddyType") ? Convert.ToString(r["SubPaddyType"]) : "";
                    if (!stock.ContainsKey(sub))
                        sub = subs.Rows.Cast<DataRow>().Where(s => (string)s["PaddyType"] == Convert.ToString(r.Table.Columns.Contains("PaddyType") ? r["PaddyType"] : ""))
                            .Select(s => (string)s["SubPaddyType"]).FirstOrDefault();
                    if (sub == null) continue;
                    stock[sub] += kind == receipts ? Num(r, "PaddyMotaW") + Num(r, "PaddyPatlaW") + Num(r, "PaddySarnaW")
                        : -(Num(r, "P_MotaWeight") + Num(r, "P_PatlaWeight") + Num(r, "P_SarnaWeight"));
                }
        return stock;
    }

    static DataTable Stock(string pc)
    {
        var t = new DataTable("Stock");
        var row = new Dictionary<string, object> { { "FStatus", "SUCCESS" }, { "MSG", "" } };
        foreach (var c in ("GunnyBagsNew GunnyBagsJute GunnyBagsJuteOLD GunnyBagsHDPE GunnyBagsPDS HDPECurrentNew HDPECurrentOLD HDPELAST2YR " +
            "HDPEUSEDLAST2YR JUTELAST2YR JUTELAST3YR MillerOnceUsed Year_1213 Year_1314 Year_1415 Year_1516 Year_1617 MaizeBagsHDPE MaizeBagsPDS").Split(' '))
        {
            row[c] = 0.0;
            row[c + "USED"] = 0.0;
        }
        row["GunnyBagsTotalUSED"] = row["MillerBags_USED"] = 0.0;
        foreach (var c in "1213 1314 1415 1516 1617".Split(' ')) row["Year_" + c + "_USED"] = 0.0;
        foreach (DataRow b in Bags(pc, false, "%").Rows)
        {
            string c = (string)b["stkcolumnName"];
            row[c] = Num(b, "EmptyBags");
            row[c + "USED"] = Num(b, "UsedBags");
            row["GunnyBagsTotalUSED"] = (double)row["GunnyBagsTotalUSED"] + Num(b, "UsedBags");
            if ((string)b["BagType"] == "NEW") row["GunnyBagsNew"] = (double)row["GunnyBagsNew"] + Num(b, "EmptyBags");
        }
        var subs = Store.Query("SELECT * FROM PaddySubMaster");
        var paddy = Paddy(pc, subs);
        foreach (DataRow s in subs.Rows)
        {
            string c = (string)s["StockColumn"], kind = string.Join("", c.Split('_').Take(2));
            row[c] = paddy[(string)s["SubPaddyType"]];
            row[kind] = (row.ContainsKey(kind) ? (double)row[kind] : 0) + paddy[(string)s["SubPaddyType"]];
        }
        row["Maize"] = Total(maizeIn, "MaizeW", "PC_ID = @0", pc) - Total(maizeOut, "MaizeW", "PC_ID = @0", pc);
        foreach (DataRow b in Bags(pc, false, "1").Rows) row[((string)b["stkcolumnName"]).Replace("GunnyBags", "MaizeBags") + "USED"] = Num(b, "UsedBags");
        foreach (var kv in row) t.Columns.Add(kv.Key);
        t.Rows.Add(row.Values.Select(v => v is double ? Store.Text(v) : v).ToArray());
        return t;
    }

    // ---- P: https://procurement.example/societyws2526 ------------------------------------------------------------

    [WebMethod, SoapDocumentMethod(P + "/getInternetStatus", RequestNamespace = P, ResponseNamespace = P)]
    public bool getInternetStatus() { return true; }

    [WebMethod, SoapDocumentMethod(P + "/getPCLogin", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getPCLogin(string PC_ID, string pwd, string MacAddress, string IPAddress) { return getPCLoginNew(PC_ID, pwd, MacAddress, IPAddress, null); }

    /// <summary>The sign-in: the PC id and password are checked against the seed, nothing more.</summary>
    [WebMethod, SoapDocumentMethod(P + "/getPCLoginNew", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getPCLoginNew(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey)
    {
        var t = Failed("SELECT * FROM PCLogin WHERE PC_ID = @0 AND Password = @1", PC_ID, pwd);
        if (t.Columns.Contains("Password")) t.Columns.Remove("Password");
        if (t.Rows[0]["FStatus"].Equals("FAILED")) t.Rows[0]["MSG"] = "Invalid PC ID or password";
        else
        {
            t.Columns.Add("TokenKey");
            t.Rows[0]["TokenKey"] = TokenKey;
        }
        return t;
    }

    [WebMethod, SoapDocumentMethod(P + "/getPCLogout", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getPCLogout(string PC_ID, string MacAddress)
    {
        return Store.Query("SELECT CASE WHEN COUNT(*) > 0 THEN 'SUCCESS' ELSE 'FAILED' END AS STATUS, CASE WHEN COUNT(*) > 0 THEN '' ELSE 'Unknown PC ID' END AS MSG " +
            "FROM PCLogin WHERE PC_ID = @0", PC_ID);
    }

    [WebMethod, SoapDocumentMethod(P + "/getDateControl", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getDateControl(string PC_ID) { return Get("SELECT d.*, p.VersionNo FROM DateControl d JOIN PCLogin p ON p.PC_ID = d.PC_ID WHERE d.PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/setInitialUpdate", RequestNamespace = P, ResponseNamespace = P)]
    public int setInitialUpdate(string PC_ID, string versionno)
    {
        var t = new DataTable("Society");
        t.Columns.Add("VersionNo");
        t.Rows.Add(versionno);
        return Store.Save("InitialUpdate", t, PC_ID, "VersionNo", null);
    }

    [WebMethod, SoapDocumentMethod(P + "/getInitial", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getInitial(string PC_ID) { return Get("SELECT PC_ID, VersionNo FROM PCLogin WHERE PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getDateTime", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getDateTime(string PC_ID)
    {
        var t = Get("SELECT PaddyStartTime, PaddyEntryEndTime FROM PCLogin WHERE PC_ID = @0", PC_ID);
        if (!t.Columns.Contains("PaddyStartTime")) return t;
        DateTime now = DateTime.Now;
        string start = (string)t.Rows[0]["PaddyStartTime"], end = (string)t.Rows[0]["PaddyEntryEndTime"], hm = now.ToString("HH:mm");
        t.Columns.Add("TodayDate");
        t.Columns.Add("startTime");
        t.Columns.Add("dayofweek");
        t.Columns.Add("getPaddyEntryTime");
        t.Rows[0]["TodayDate"] = now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        t.Rows[0]["startTime"] = start;
        t.Rows[0]["dayofweek"] = ((int)now.DayOfWeek + 1).ToString();
        t.Rows[0]["getPaddyEntryTime"] = string.CompareOrdinal(hm, start) >= 0 && string.CompareOrdinal(hm, end) <= 0 ? "TRUE" : "FALSE";
        return t;
    }

    [WebMethod, SoapDocumentMethod(P + "/getStockPCWsie", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getStockPCWsie(string PC_ID)
    {
        return Store.Query("SELECT 1 FROM PCLogin WHERE PC_ID = @0", PC_ID).Rows.Count > 0 ? Stock(PC_ID) : Reply(new DataTable(), "FAILED", "Unknown PC ID");
    }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsTypeEmpty", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsTypeEmpty(string PC_ID) { return Bags(PC_ID, false, "%"); }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsTypeUsed", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsTypeUsed(string PC_ID) { return Bags(PC_ID, true, "%"); }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsTypeUsed_Maize", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsTypeUsed_Maize(string PC_ID) { return Bags(PC_ID, true, "1"); }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsTypeUsed_PaddyVariety", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsTypeUsed_PaddyVariety(string PaddyVariety, string PC_ID) { return Bags(PC_ID, true, "%"); }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsTypeUsed_PaddyVariety_SK", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsTypeUsed_PaddyVariety_SK(string PaddyVariety, string PC_ID) { return Bags(PC_ID, true, "%"); }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsTypeUsed_PaddyVariety_Buyer", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsTypeUsed_PaddyVariety_Buyer(string PaddyVariety, string PC_ID) { return Bags(PC_ID, true, "%"); }

    [WebMethod, SoapDocumentMethod(P + "/GetPriorityPaddyWS", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable GetPriorityPaddyWS(string Module, string PC_ID, int PaddyType)
    {
        var subs = Store.Query("SELECT * FROM PaddySubMaster");
        var stock = Paddy(PC_ID, subs);
        var t = Store.Query("SELECT SubPaddyType, PaddySubVarietyName, PaddyType FROM PaddySubMaster WHERE PaddyType = @0", PaddyType.ToString());
        t.Columns.Add("AvailableStock", typeof(double));
        foreach (DataRow r in t.Rows) r["AvailableStock"] = stock[(string)r["SubPaddyType"]];
        t.DefaultView.Sort = "AvailableStock DESC";
        return t.DefaultView.ToTable("PaddySubMaster");
    }

    [WebMethod, SoapDocumentMethod(P + "/getChkSubvarietystockEntry", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getChkSubvarietystockEntry(string PC_ID) { return Pending("SUBVARIETY", PC_ID, "PENDING", "SUCCESS"); }

    [WebMethod, SoapDocumentMethod(P + "/getAntarYuktkarwaihStatus", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getAntarYuktkarwaihStatus(string PC_ID) { return Pending("ANTARYUKT", PC_ID, "PENDING", "SUCCESS"); }

    [WebMethod, SoapDocumentMethod(P + "/getMiller_Trans_karwaih_Status", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getMiller_Trans_karwaih_Status(string Mill_ID) { return Pending("MILLER", Mill_ID, "PENDING", "SUCCESS"); }

    [WebMethod, SoapDocumentMethod(P + "/getPCWiseLockOpen", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getPCWiseLockOpen(string PC_ID) { return Get("SELECT s.*, p.VersionNo FROM PCStatus s JOIN PCLogin p ON p.PC_ID = s.PC_ID WHERE s.PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/setPCWisePaddyLock", RequestNamespace = P, ResponseNamespace = P)]
    public int setPCWisePaddyLock(string PC_ID, string PADDYLOCK) { return Store.Exec("UPDATE PCStatus SET PADDYLOCK = @1 WHERE PC_ID = @0", PC_ID, PADDYLOCK); }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyDetails", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyDetails(string PC_ID) { return Get("SELECT s.*, p.VersionNo FROM SocietyDetails s JOIN PCLogin p ON p.PC_ID = s.PC_ID WHERE s.PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getGovtHolidayDate", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getGovtHolidayDate(string PC_ID) { return Get("SELECT g.*, p.VersionNo FROM GovtHoliday g JOIN PCLogin p WHERE p.PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getPCShopMappingDetails", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getPCShopMappingDetails(string PC_ID) { return Failed("SELECT s.*, p.VersionNo FROM PDSShop s JOIN PCLogin p ON p.PC_ID = s.PC_ID WHERE s.PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getGunnyBagsRecv", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getGunnyBagsRecv(string PC_ID)
    {
        var t = Store.Query("SELECT IFNULL((SELECT r.opration FROM GunnyBagsReceipt r WHERE r.PC_ID = g.PurchaseCenter AND r.GReceiptNo = g.GReceiptNo), g.opration) AS opration, " +
            "g.*, g.Truck_no AS TruckNo, b.BagNameHindi AS BagTypeName, p.VersionNo FROM GunnyBagsRecv g JOIN PCLogin p ON p.PC_ID = g.PurchaseCenter " +
            "LEFT JOIN BagType b ON b.PC_ID = g.PurchaseCenter AND b.BagID = g.BagsType WHERE g.PurchaseCenter = @0", PC_ID);
        // Nothing left to receive (as the screen filters it): FAILED with the message the screen shows.
        return Reply(t.Select("opration = 'INSERT' AND DMNumber <> 'SEEPAGEBAGS' AND fromWhereType <> '7'").Length > 0 ? t : t.Clone(),
            "FAILED", "प्राप्ति हेतु कोई बारदाना शेष नहीं है");
    }

    [WebMethod, SoapDocumentMethod(P + "/getGunnyBagsIssue", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getGunnyBagsIssue(string PC_ID) { return Get("SELECT * FROM GunnyBagsIssue WHERE PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/setGunnyBagsReceipt_Society", RequestNamespace = P, ResponseNamespace = P)]
    public string setGunnyBagsReceipt_Society(DataTable dt, string PC_ID)
    {
        string no = First(dt, "GReceiptNo");
        if (Store.Query("SELECT 1 FROM GunnyBagsRecv WHERE PurchaseCenter = @0 AND GReceiptNo = @1", PC_ID, no).Rows.Count == 0)
            return New("GunnyBagsReceipt", "GReceiptNo", "GB", PC_ID, dt, null, null);
        Drop("GunnyBagsReceipt", "GReceiptNo", no, PC_ID);
        Store.Save("GunnyBagsReceipt", dt, PC_ID, "GReceiptNo", null);
        return no;
    }

    [WebMethod, SoapDocumentMethod(P + "/setGunnyBagsIssueTable_Soc_Dynamic", RequestNamespace = P, ResponseNamespace = P)]
    public string setGunnyBagsIssueTable_Soc_Dynamic(DataTable dt, string PC_ID) { return New("GunnyBagsIssue", "IssueNo", "GI", PC_ID, dt, null, null); }

    [WebMethod, SoapDocumentMethod(P + "/getSeepageBagsEntryAlreadyEntered", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSeepageBagsEntryAlreadyEntered(string PC_ID)
    {
        double bags = Total(new[] { "GunnyBagsReceipt" }, "NoOfBags", "PC_ID = @0 AND DMNumber = 'SEEPAGEBAGS'", PC_ID);
        var t = Reply(new DataTable(), bags > 0 ? "SUCCESS" : "NOTFOUND", bags > 0 ? "" : "No seepage bags entered");
        t.Columns.Add("totBags");
        t.Rows[0]["totBags"] = Store.Text(bags);
        return t;
    }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerRegInsert", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerRegInsert(string FarmerCode, string PC_ID) { return Get("SELECT * FROM Farmer WHERE FarmerCode = @0 AND IFNULL(Deleted, '') <> '1'", FarmerCode); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerRegInsert_ROP", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerRegInsert_ROP(string FarmerCode, string PC_ID) { return Failed("SELECT * FROM Farmer WHERE FarmerCode = @0", FarmerCode); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerRegInsertforACK", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerRegInsertforACK(string FarmerCode, string PC_ID)
    {
        if (Acknowledged(FarmerCode)) return Reply(new DataTable("Farmer"), "FAILED", "किसान का सहमति पत्र पहले ही प्रविष्ट हो चुका है");
        // DhanQty: the quintals he has sold so far (his receipts; the cancelled ones are no longer among them).
        var t = Failed("SELECT * FROM Farmer WHERE FarmerCode = @0 AND PC_ID = @1", FarmerCode, PC_ID);
        if (t.Columns.Contains("DhanQty"))
            foreach (DataRow r in t.Rows)
                r["DhanQty"] = Store.Text(new[] { "PaddyMotaW", "PaddyPatlaW", "PaddySarnaW" }.Sum(w => Total(receipts, w, "FarmerCode = @0", FarmerCode)));
        return t;
    }

    /// <summary>A farmer whose consent not to sell paddy is entered (setFarmerAcknowledgement) gets no new token.</summary>
    static bool Acknowledged(string farmer) { return Store.Query("SELECT 1 FROM FarmerAcknowledgement WHERE FarmerCode = @0", farmer).Rows.Count > 0; }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerRegInsertBeejNigam", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerRegInsertBeejNigam(string FarmerCode, string PC_ID) { return Get("SELECT * FROM Farmer WHERE FarmerCode = @0 AND BeejNigam = '1'", FarmerCode); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerRegLoanAccountValidation", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerRegLoanAccountValidation(string FarmerCode) { return Failed("SELECT FarmerCode, DMR_CASH_AccountNo, DMR_LOAN_AccountNo, BankName, IFSCCode FROM Farmer WHERE FarmerCode = @0", FarmerCode); }

    [WebMethod, SoapDocumentMethod(P + "/setFarmerAcknowledgement", RequestNamespace = P, ResponseNamespace = P)]
    public int setFarmerAcknowledgement(DataTable dt, string PC_ID) { return New("FarmerAcknowledgement", "DocNo", "AK", PC_ID, dt, null, null) == "WSFAIL" ? 0 : dt.Rows.Count; }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerReceiptInsert", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerReceiptInsert(string FarmerCode, string PC_ID)
    {
        var t = new DataTable("ReceiptOfPaddy");
        foreach (var r in receipts) t.Merge(Store.Query("SELECT IFNULL(opration, '1') AS opration, * FROM [" + r + "] WHERE FarmerCode = @0", FarmerCode));
        return Sums(Reply(t, "NOTFOUND", "No record found"));
    }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerTokenInsert", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerTokenInsert(string FarmerCode, string PC_ID) { return Get("SELECT * FROM FarmerToken WHERE FarmerCode = @0 AND PC_ID = @1", FarmerCode, PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedPCTokenDate", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedPCTokenDate(string PC_ID) { return Get("SELECT date(TokenDate) AS TokenDate, COUNT(*) AS Tokens FROM FarmerToken WHERE PC_ID = @0 GROUP BY date(TokenDate)", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getOldTokenDeleted", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getOldTokenDeleted(string PC_ID) { return Get("SELECT * FROM FarmerTokenDeleted WHERE PC_ID = @0", PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerTokenVillageWise", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerTokenVillageWise(string FarmerCode)
    {
        return Get("SELECT VLocationCode AS VillageID, vlocationname AS VillageName FROM Farmer WHERE FarmerCode = @0 AND IFNULL(Deleted, '') <> '1'", FarmerCode);
    }

    // A receipt's village quantities are sold on the row of its own kind: PaddyMotaW is kind 1, PaddyPatlaW 3, PaddySarnaW 6.
    const string villageRows = "SELECT v.TokenNo, v.VillageID, v.VillageName, v.PaddyType, v.TokenQty, (SELECT IFNULL(SUM(CAST(r.EnterQty AS REAL)), 0) " +
        "FROM ReceiptOfPaddyVillage r JOIN ReceiptOfPaddy p ON p.ReceiveNo = r.ReceiveNo AND p.PC_ID = r.PC_ID WHERE r.TokenNo = v.TokenNo AND r.VillageID = v.VillageID " +
        "AND CAST(CASE CAST(v.PaddyType AS INTEGER) WHEN 1 THEN p.PaddyMotaW WHEN 3 THEN p.PaddyPatlaW WHEN 6 THEN p.PaddySarnaW END AS REAL) > 0) AS PaddySold " +
        "FROM FarmerTokenVillage v WHERE v.TokenNo = @0";

    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerTokenVillageWiseReceipt", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerTokenVillageWiseReceipt(string TokenNo) { return Store.Query(villageRows, TokenNo); }

    // For an edit, asked by token and kind: a token takes one receipt of a kind a day, so that kind's receipts are left out of PaddySold.
    [WebMethod, SoapDocumentMethod(P + "/getSelectedFarmerTokenVillageWiseReceipt_Edit", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedFarmerTokenVillageWiseReceipt_Edit(string TokenNo, int PaddyType) { return Store.Query(villageRows.Replace(") AS PaddySold", " AND p.PaddyType <> v.PaddyType) AS PaddySold") + " AND v.PaddyType = @1", TokenNo, PaddyType.ToString()); }

    [WebMethod, SoapDocumentMethod(P + "/setFarmerToken", RequestNamespace = P, ResponseNamespace = P)]
    public string setFarmerToken(DataTable dt, string PC_ID) { return Acknowledged(First(dt, "FarmerCode")) ? "WSFAIL" : New("FarmerToken", "TokenNo", "TK", PC_ID, dt, null, null); }

    [WebMethod, SoapDocumentMethod(P + "/setFarmerTokenVillageWise", RequestNamespace = P, ResponseNamespace = P)]
    public string setFarmerTokenVillageWise(DataTable dt, string PC_ID, DataTable dtVillage)
    {
        string no = Acknowledged(First(dt, "FarmerCode")) ? "WSFAIL" : New("FarmerToken", "TokenNo", "TK", PC_ID, dt, null, null);
        if (no != "WSFAIL") Store.Save("FarmerTokenVillage", dtVillage, PC_ID, "TokenNo", no);
        return no;
    }

    [WebMethod, SoapDocumentMethod(P + "/setReceiptDeleted_VillageWise", RequestNamespace = P, ResponseNamespace = P)]
    public int setReceiptDeleted_VillageWise(DataTable dt, string PC_ID, DataTable dtVillage) { return Delete("ReceiptOfPaddy", "ReceiveNo", PC_ID, dt); }

    [WebMethod, SoapDocumentMethod(P + "/setReceiptofPaddyBeejNigam", RequestNamespace = P, ResponseNamespace = P)]
    public string setReceiptofPaddyBeejNigam(DataTable dt, string PC_ID, DataTable dtBg) { return Receipt("ReceiptOfPaddyBeej", "RP", PC_ID, dt, dtBg, null); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedReceiptForPayment", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedReceiptForPayment(string PC_ID, string dateofReceipt)
    {
        DateTime day = DateTime.ParseExact(dateofReceipt, "MM/dd/yyyy", CultureInfo.InvariantCulture);
        return Get("SELECT f.FarmerName || ' / ' || f.Father_HusbandName AS FName, f.vlocationname, f.AccountNo, f.BankName, f.BranchName, f.IFSCCode, r.* " +
            "FROM ReceiptOfPaddy r LEFT JOIN Farmer f ON f.FarmerCode = r.FarmerCode WHERE r.PC_ID = @0 AND date(r.DateOfReceipt) = @1 " +
            "AND r.ReceiveNo NOT IN (SELECT ReceiveNo FROM ReceiptPayment WHERE PC_ID = @0)",
            PC_ID, day.ToString("yyyy-MM-dd"));
    }

    [WebMethod, SoapDocumentMethod(P + "/setReceiptPayment", RequestNamespace = P, ResponseNamespace = P)]
    public int setReceiptPayment(DataTable dt, string PC_ID) { return Store.Save("ReceiptPayment", dt, PC_ID, "ReceiveNo", null); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedDeliveryOrderInsert", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedDeliveryOrderInsert(string DOID, string PC_ID) { return Get("SELECT * FROM " + Orders("DeliveryOrder", "IssueToMiller", "DO_ID") + " WHERE DO_ID = @0", DOID, PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedDOSummary", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedDOSummary(string PC_ID, string DONumber) { return Get("SELECT * FROM " + Orders("DeliveryOrder", "IssueToMiller", "DO_ID") + " WHERE DO_ID = @0", DONumber, PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/ChkPrevDOCompletedStatus", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable ChkPrevDOCompletedStatus(string DOID, string PC_ID) { return Previous("DeliveryOrder", "IssueToMiller", "DO_ID", "DODate", "PREVDO", DOID, PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedTransportDeliveryOrderInsert", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedTransportDeliveryOrderInsert(string DOID, string PC_ID, string DistID)
    {
        return Get("SELECT x.*, k.SangraKndrName FROM " + Orders("TransportOrder", "IssueToSK", "TO_ID") + " LEFT JOIN SangrahanKendra k ON k.SangrahanCode = x.SangrahanCode WHERE x.TO_ID = @0", DOID, PC_ID);
    }

    [WebMethod, SoapDocumentMethod(P + "/ChkPrevTOCompletedStatus", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable ChkPrevTOCompletedStatus(string DOID, string PC_ID) { return Previous("TransportOrder", "IssueToSK", "TO_ID", "TODate", "PREVTO", DOID, PC_ID); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedIssueNoBagsCalculation", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedIssueNoBagsCalculation(string PC_ID, string DONumber)
    {
        return Get("SELECT IFNULL(SUM(CAST(NewBags AS INTEGER)), 0) AS NewBags, IFNULL(SUM(CAST(OldBags AS INTEGER)), 0) AS oldBags FROM IssueToSK WHERE PC_ID = @0 AND DONumber = @1", PC_ID, DONumber);
    }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedMill", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedMill(string PC_ID, string DONumber) { return Get("SELECT m.* FROM DeliveryOrder d JOIN Mill m ON m.Mill_ID = d.Mill_ID WHERE d.PC_ID = @0 AND d.DO_ID = @1", PC_ID, DONumber); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedMillerRepresentative", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedMillerRepresentative(string PC_ID, string DONumber)
    {
        return Get("SELECT r.* FROM DeliveryOrder d JOIN MillerRepresentative r ON r.Mill_ID = d.Mill_ID WHERE d.PC_ID = @0 AND d.DO_ID = @1", PC_ID, DONumber);
    }

    [WebMethod, SoapDocumentMethod(P + "/getSpecialDOBardanaRecv", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSpecialDOBardanaRecv(string DONumber)
    {
        var t = Store.Query("SELECT GReceiptNo, DMNumber, NoOfBags FROM GunnyBagsReceipt WHERE DMNumber = @0", DONumber);
        t.Merge(Store.Query("SELECT GReceiptNo, DMnumber AS DMNumber, NoofBag AS NoOfBags FROM GunnyBagsRecv WHERE DMnumber = @0", DONumber));
        return Reply(t, "NOTFOUND", "No bags received against this DO");
    }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoMiller_Soc_new_Grid", RequestNamespace = P, ResponseNamespace = P)]
    public string setIssuetoMiller_Soc_new_Grid(DataTable dt, string PC_ID, DataTable dtBg) { return Issue("IssueToMiller", "IM", null, PC_ID, dt, dtBg); }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoMiller_Soc_new_Grid_GatePass", RequestNamespace = P, ResponseNamespace = P)]
    public string setIssuetoMiller_Soc_new_Grid_GatePass(DataTable dt, string PC_ID, DataTable dtBg) { return Issue("IssueToMiller", "IM", "MILL", PC_ID, dt, dtBg); }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoBuyer_Soc_new_Grid", RequestNamespace = P, ResponseNamespace = P)]
    public string setIssuetoBuyer_Soc_new_Grid(DataTable dt, string PC_ID, DataTable dtBg) { return Issue("IssueToBuyer", "IB", null, PC_ID, dt, dtBg); }

    [WebMethod, SoapDocumentMethod(P + "/getSelectedMillerIssueNo", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSelectedMillerIssueNo(string PC_ID, string IssueNo)
    {
        return Get("SELECT i.*, m.Mill_Name, CASE WHEN d.DOStatus = 'OPEN' THEN 'TRUE' ELSE 'FALSE' END AS IMStatus FROM IssueToMiller i " +
            "LEFT JOIN DeliveryOrder d ON d.DO_ID = i.DONumber LEFT JOIN Mill m ON m.Mill_ID = d.Mill_ID WHERE i.PC_ID = @0 AND i.IssueNo = @1", PC_ID, IssueNo);
    }

    [WebMethod, SoapDocumentMethod(P + "/getSocietyBagsType_IM", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getSocietyBagsType_IM(string PC_ID, string IssueNo) { return BagsOf("IssueToMiller", "IssueNo", PC_ID, IssueNo); }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoMiller_Soc_Update_AfterWeight22", RequestNamespace = P, ResponseNamespace = P)]
    public string setIssuetoMiller_Soc_Update_AfterWeight22(DataTable dt, string PC_ID) { return Change("IssueToMiller", "IssueNo", PC_ID, dt, null, null); }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoMiller_Soc_Deleted", RequestNamespace = P, ResponseNamespace = P)]
    public int setIssuetoMiller_Soc_Deleted(DataTable dt, string PC_ID) { return Delete("IssueToMiller", "IssueNo", PC_ID, dt); }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoSangrahanKendra_soc_Grid", RequestNamespace = P, ResponseNamespace = P)]
    public string setIssuetoSangrahanKendra_soc_Grid(DataTable dt, string PC_ID, DataTable dtBg) { return Issue("IssueToSK", "IS", null, PC_ID, dt, dtBg); }

    [WebMethod, SoapDocumentMethod(P + "/setIssuetoSangrahanKendra_soc_Grid_GatePass", RequestNamespace = P, ResponseNamespace = P)]
    public string setIssuetoSangrahanKendra_soc_Grid_GatePass(DataTable dt, string PC_ID, DataTable dtBg) { return Issue("IssueToSK", "IS", "SK", PC_ID, dt, dtBg); }

    [WebMethod, SoapDocumentMethod(P + "/getOldTokenDeletedMaize", RequestNamespace = P, ResponseNamespace = P)]
    public DataTable getOldTokenDeletedMaize(string PC_ID) { return getOldTokenDeleted(PC_ID); }

    // ---- Q: https://paddyprocurement.example/societyws2526 -------------------------------------------------------

    [WebMethod, SoapDocumentMethod(Q + "/getTokenDetailsDateWise", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataSet getTokenDetailsDateWise(string PC_ID)
    {
        var ds = new DataSet("Tokens");
        ds.Tables.Add(Get("SELECT * FROM FarmerToken WHERE PC_ID = @0 ORDER BY TokenDate, TokenNo", PC_ID));
        return ds;
    }

    [WebMethod, SoapDocumentMethod(Q + "/getSelectedGatePassForMiller", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSelectedGatePassForMiller(string PC_ID) { return OpenGatePasses(PC_ID, "MILL", "IssueToMiller"); }

    [WebMethod, SoapDocumentMethod(Q + "/getSelectedGatePassForSK", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSelectedGatePassForSK(string PC_ID) { return OpenGatePasses(PC_ID, "SK", "IssueToSK"); }

    static DataTable OpenGatePasses(string pc, string kind, string issued)
    {
        return Get("SELECT * FROM GatePass WHERE PC_ID = @0 AND Kind = @1 AND TempGatePassID NOT IN (SELECT IFNULL(TempGatePassID, '') FROM " + issued + ")", pc, kind);
    }

    [WebMethod, SoapDocumentMethod(Q + "/getSelectedTokenForEdit", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSelectedTokenForEdit(string PC_ID, string tokendate)
    {
        // The open tokens of the day (MM/dd/yyyy): not cancelled, no receipt made on them.
        return Get("SELECT t.*, f.FarmerName FROM FarmerToken t LEFT JOIN Farmer f ON f.FarmerCode = t.FarmerCode WHERE t.PC_ID = @0 AND date(t.TokenDate) = @1 " +
            "AND IFNULL(t.operation, '') <> 'Deleted' AND t.TokenNo NOT IN (SELECT IFNULL(TokenNo, '') FROM ReceiptOfPaddy) ORDER BY t.TokenNo",
            PC_ID, DateTime.ParseExact(tokendate, "MM/dd/yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
    }

    [WebMethod, SoapDocumentMethod(Q + "/setFarmerTokenUpdate", RequestNamespace = Q, ResponseNamespace = Q)]
    public string setFarmerTokenUpdate(DataTable dt, string PC_ID)
    {
        // The token's village rows follow the quantities sent: in its village, one a kind (1 mota, 3 patla, 6 sarna), none for a kind set to 0.
        var v = Store.Query("SELECT VillageID, VillageName, '' AS PaddyType, '' AS TokenQty FROM FarmerTokenVillage WHERE TokenNo = @0 LIMIT 1", First(dt, "TokenNo"));
        var rows = v.Rows.Count == 0 ? null : v.Clone();
        string[] kinds = { "1", "3", "6" }, qty = { "PaddyMW", "PaddyPW", "PaddySW" };
        for (int i = 0; rows != null && i < 3; i++)
            if (Dec(dt.Rows[0], qty[i]) > 0) rows.Rows.Add(v.Rows[0][0], v.Rows[0][1], kinds[i], First(dt, qty[i]));
        return Change("FarmerToken", "TokenNo", PC_ID, dt, null, rows);
    }

    [WebMethod, SoapDocumentMethod(Q + "/getStatusofPrevROPPusti", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getStatusofPrevROPPusti(string PC_ID) { return Pending("ROPPUSTI", PC_ID, "FALSE", "TRUE"); }

    // A token is COMPLETE once the paddy of the receipts on it reaches its three weights.
    const string tokenRows = "SELECT t.*, CASE WHEN (SELECT ROUND(IFNULL(SUM(IFNULL(r.PaddyMotaW, 0) + IFNULL(r.PaddyPatlaW, 0) + IFNULL(r.PaddySarnaW, 0)), 0), 3) FROM {0} r " +
        "WHERE r.TokenNo = t.TokenNo AND r.PC_ID = t.PC_ID) >= ROUND(IFNULL(t.PaddyMW, 0) + IFNULL(t.PaddyPW, 0) + IFNULL(t.PaddySW, 0), 3) THEN 'COMPLETE' " +
        "WHEN date(t.TokenDate) <> date('now', 'localtime') THEN 'DATE' ELSE 'SUCCESS' END AS FStatus FROM FarmerToken t WHERE t.TokenNo = @0 AND t.PC_ID = @1 " +
        "AND IFNULL(t.operation, '') <> 'Deleted'";

    [WebMethod, SoapDocumentMethod(Q + "/getSelectedFarmerTokenWiseInsert", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSelectedFarmerTokenWiseInsert(string TokenNo, string PC_ID) { return Get(string.Format(tokenRows, "ReceiptOfPaddy"), TokenNo, PC_ID); }

    [WebMethod, SoapDocumentMethod(Q + "/getPaddySubMaster", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getPaddySubMaster(string PC_ID) { return Get("SELECT PaddyType, SubPaddyType, PaddySubVarietyName FROM PaddySubMaster ORDER BY PaddyType, SubPaddyType"); }

    [WebMethod, SoapDocumentMethod(Q + "/setReceiptofPaddy_grid", RequestNamespace = Q, ResponseNamespace = Q)]
    public string setReceiptofPaddy_grid(DataTable dt, string PC_ID, DataTable dtBg) { return Receipt("ReceiptOfPaddy", "RP", PC_ID, dt, dtBg, null); }

    [WebMethod, SoapDocumentMethod(Q + "/setReceiptofPaddy_grid_VillageWise", RequestNamespace = Q, ResponseNamespace = Q)]
    public string setReceiptofPaddy_grid_VillageWise(DataTable dt, string PC_ID, DataTable dtBg, DataTable dtVillage) { return Receipt("ReceiptOfPaddy", "RP", PC_ID, dt, dtBg, dtVillage); }

    [WebMethod, SoapDocumentMethod(Q + "/getSelectedFarmerReceiptForUpdation", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSelectedFarmerReceiptForUpdation(string ReceiptNo, string PC_ID)
    {
        return Get("SELECT r.*, CASE WHEN EXISTS (SELECT 1 FROM ReceiptPayment p WHERE p.ReceiveNo = r.ReceiveNo) THEN 'CHEQUEISSUED' ELSE 'SUCCESS' END AS FStatus " +
            "FROM ReceiptOfPaddy r WHERE r.ReceiveNo = @0 AND r.PC_ID = @1", ReceiptNo, PC_ID);
    }

    [WebMethod, SoapDocumentMethod(Q + "/getSocietyBagsType_ROP", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSocietyBagsType_ROP(string PC_ID, string ReceiveNo) { return BagsOf("ReceiptOfPaddy", "ReceiveNo", PC_ID, ReceiveNo); }

    [WebMethod, SoapDocumentMethod(Q + "/getSelectedFarmerTokenWiseUpdate", RequestNamespace = Q, ResponseNamespace = Q)]
    public DataTable getSelectedFarmerTokenWiseUpdate(string TokenNo, string PC_ID) { return Get("SELECT * FROM FarmerToken WHERE TokenNo = @0 AND PC_ID = @1", TokenNo, PC_ID); }

    [WebMethod, SoapDocumentMethod(Q + "/setReceiptofPaddyUpdate22_Grid", RequestNamespace = Q, ResponseNamespace = Q)]
    public string setReceiptofPaddyUpdate22_Grid(DataTable dt, string PC_ID, DataTable dtBg) { return Change("ReceiptOfPaddy", "ReceiveNo", PC_ID, dt, dtBg, null); }

    [WebMethod, SoapDocumentMethod(Q + "/setReceiptofPaddyUpdate22_Grid_Village", RequestNamespace = Q, ResponseNamespace = Q)]
    public string setReceiptofPaddyUpdate22_Grid_Village(DataTable dt, string PC_ID, DataTable dtBg, DataTable dtVillage) { return Change("ReceiptOfPaddy", "ReceiveNo", PC_ID, dt, dtBg, dtVillage); }

    [WebMethod, SoapDocumentMethod(Q + "/setReceiptDeleted", RequestNamespace = Q, ResponseNamespace = Q)]
    public int setReceiptDeleted(DataTable dt, string PC_ID) { return Delete("ReceiptOfPaddy", "ReceiveNo", PC_ID, dt); }

    // ---- S: https://society-service.example/societyws2526 -------------------------------------------------------

    [WebMethod, SoapDocumentMethod(S + "/getSelectedFarmerRegInsertMaize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelectedFarmerRegInsertMaize(string FarmerCode, string PC_ID) { return Get("SELECT * FROM Farmer WHERE FarmerCode = @0", FarmerCode); }

    [WebMethod, SoapDocumentMethod(S + "/getSelectedFarmerReceiptInsert_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelectedFarmerReceiptInsert_Maize(string FarmerCode, string PC_ID) { return Get("SELECT * FROM ReceiptOfMaize WHERE FarmerCode = @0", FarmerCode); }

    [WebMethod, SoapDocumentMethod(S + "/getSelectedFarmerTokenInsert_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelectedFarmerTokenInsert_Maize(string FarmerCode, string PC_ID) { return getSelectedFarmerTokenInsert(FarmerCode, PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/setFarmerTokenMaize", RequestNamespace = S, ResponseNamespace = S)]
    public string setFarmerTokenMaize(DataTable dt, string PC_ID) { return setFarmerToken(dt, PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/getTokenDetailsDateWise_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataSet getTokenDetailsDateWise_Maize(string PC_ID) { return getTokenDetailsDateWise(PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/getStatusofPrevROPPusti_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getStatusofPrevROPPusti_Maize(string PC_ID) { return getStatusofPrevROPPusti(PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/getSelectedFarmerTokenWiseInsert_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelectedFarmerTokenWiseInsert_Maize(string TokenNo, string PC_ID) { return Get(string.Format(tokenRows, "ReceiptOfMaize"), TokenNo, PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/getSocietyBagsTypeEmpty_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSocietyBagsTypeEmpty_Maize(string PC_ID) { return Bags(PC_ID, false, "1"); }

    [WebMethod, SoapDocumentMethod(S + "/setReceiptofMaize", RequestNamespace = S, ResponseNamespace = S)]
    public string setReceiptofMaize(DataTable dt, string PC_ID, DataTable dtBg) { return Receipt("ReceiptOfMaize", "RM", PC_ID, dt, dtBg, null); }

    [WebMethod, SoapDocumentMethod(S + "/getSelectedTokenForEdit_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelectedTokenForEdit_Maize(string PC_ID, string tokendate) { return getSelectedTokenForEdit(PC_ID, tokendate); }

    [WebMethod, SoapDocumentMethod(S + "/setFarmerTokenUpdate_Maize", RequestNamespace = S, ResponseNamespace = S)]
    public string setFarmerTokenUpdate_Maize(DataTable dt, string PC_ID) { return setFarmerTokenUpdate(dt, PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/getMaizeSWCGodown", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getMaizeSWCGodown(string DistID) { return Get("SELECT * FROM SWCGodown WHERE District_ID = @0", DistID); }

    [WebMethod, SoapDocumentMethod(S + "/setIssuetoSWCGodowns", RequestNamespace = S, ResponseNamespace = S)]
    public string setIssuetoSWCGodowns(DataTable dt, string PC_ID, DataTable dtBg) { return Issue("IssueToSWC", "IW", null, PC_ID, dt, dtBg); }

    [WebMethod, SoapDocumentMethod(S + "/getSelectedIssueBySWCReturn", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelectedIssueBySWCReturn(string PC_ID) { return Get("SELECT * FROM IssueToSWC WHERE PC_ID = @0 AND IssueNo NOT IN (SELECT IssueNo FROM ReturnFromSWC)", PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/setReturnIssuetoSWCGodowns", RequestNamespace = S, ResponseNamespace = S)]
    public int setReturnIssuetoSWCGodowns(DataTable dt, string PC_ID, DataTable dtBg) { return Store.Save("ReturnFromSWC", dt, PC_ID, "IssueNo", null); }

    [WebMethod, SoapDocumentMethod(S + "/getSelecteBuyerdDeliveryOrderInsert", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable getSelecteBuyerdDeliveryOrderInsert(string DOID, string PC_ID) { return Get("SELECT * FROM " + Orders("BuyerDO", "IssueToBuyer", "DO_ID") + " WHERE DO_ID = @0", DOID, PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/ChkBuyerPrevDOCompletedStatus", RequestNamespace = S, ResponseNamespace = S)]
    public DataTable ChkBuyerPrevDOCompletedStatus(string DOID, string PC_ID) { return Previous("BuyerDO", "IssueToBuyer", "DO_ID", "DODate", "PREVDO", DOID, PC_ID); }

    [WebMethod, SoapDocumentMethod(S + "/setIssuetoBuyer_Soc_Update_AfterWeight", RequestNamespace = S, ResponseNamespace = S)]
    public string setIssuetoBuyer_Soc_Update_AfterWeight(DataTable dt, string PC_ID) { return Change("IssueToBuyer", "IssueNo", PC_ID, dt, null, null); }
}

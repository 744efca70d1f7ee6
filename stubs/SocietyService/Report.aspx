<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Linq" %>
<script runat="server">
// Stand-in for the state web service's report pages: Report.aspx?key=KEY&pcid=PCID[&no=NUMBER] answers an HTML title and
// one plain table of the stored rows the key names (@0 the PC id, @1 today as yyyy-MM-dd). With no=, only the rows of
// that document (its receipt, issue, gunny receipt, DO or token number) are shown.
const string receipts = "SELECT * FROM ReceiptOfPaddy WHERE PC_ID = @0 ORDER BY ReceiveNo",
    purchase = "SELECT {0} COUNT(*) AS Receipts, SUM(CAST(PaddyMotaW AS REAL)) AS Mota, SUM(CAST(PaddyPatlaW AS REAL)) AS Patla, " +
        "SUM(CAST(PaddySarnaW AS REAL)) AS Sarna, SUM(CAST(NewBags AS INTEGER)) AS NewBags, SUM(CAST(OldBags AS INTEGER)) AS OldBags FROM {1} WHERE PC_ID = @0 {2}",
    farmers = "SELECT * FROM Farmer WHERE PC_ID = @0 {0} ORDER BY FarmerCode",
    tokens = "SELECT t.*, f.FarmerName, f.vlocationname FROM FarmerToken t LEFT JOIN Farmer f ON f.FarmerCode = t.FarmerCode WHERE t.PC_ID = @0 {0} ORDER BY t.TokenNo",
    bags = "(SELECT IFNULL(SUM(CAST(b.Bags AS INTEGER)), 0) FROM {0}Bags b WHERE b.PC_ID = @0 AND b.BagID = t.BagID) AS {0}",
    miller = "SELECT * FROM IssueToMiller WHERE PC_ID = @0 ORDER BY IssueNo",
    sk = "SELECT * FROM IssueToSK WHERE PC_ID = @0 ORDER BY IssueNo",
    bagsIn = "SELECT * FROM GunnyBagsReceipt WHERE PC_ID = @0 ORDER BY GReceiptNo",
    bagsOut = "SELECT * FROM GunnyBagsIssue WHERE PC_ID = @0 ORDER BY IssueNo",
    // Each online payment with its receipt's farmer, account and amount (NetPayment).
    paid = "SELECT p.ReceiveNo, p.ChequeIssued, date(r.DateOfReceipt) AS DateOfReceipt, r.FarmerCode, f.FarmerName, f.AccountNo, f.BankName, f.IFSCCode, " +
        "r.NetPayment FROM ReceiptPayment p JOIN ReceiptOfPaddy r ON r.ReceiveNo = p.ReceiveNo AND r.PC_ID = p.PC_ID LEFT JOIN Farmer f ON f.FarmerCode = r.FarmerCode " +
        "WHERE p.PC_ID = @0 ORDER BY p.ReceiveNo",
    issued = "IFNULL(SUM(CAST(i.P_{0}Weight AS REAL)), 0) AS Issued{0}, IFNULL(SUM(CAST(i.P_{0}Bags AS INTEGER)), 0) AS Issued{0}Bags",
    // Purchase beside the paddy issued to mills and collection centres (SK), by variety: in all ({0} empty) or a row a day ({0} "Date,").
    supply = "SELECT {0} COUNT(Receipt) AS Receipts, TOTAL(Mota) AS Mota, TOTAL(Patla) AS Patla, TOTAL(Sarna) AS Sarna, SUM(CAST(NewBags AS INTEGER)) AS NewBags, " +
        "SUM(CAST(OldBags AS INTEGER)) AS OldBags, TOTAL(MillMota) AS MillMota, TOTAL(MillPatla) AS MillPatla, TOTAL(MillSarna) AS MillSarna, TOTAL(SKMota) AS SKMota, " +
        "TOTAL(SKPatla) AS SKPatla, TOTAL(SKSarna) AS SKSarna FROM (SELECT date(DateOfReceipt) AS Date, ReceiveNo AS Receipt, PaddyMotaW AS Mota, PaddyPatlaW AS Patla, " +
        "PaddySarnaW AS Sarna, NewBags, OldBags, 0 AS MillMota, 0 AS MillPatla, 0 AS MillSarna, 0 AS SKMota, 0 AS SKPatla, 0 AS SKSarna FROM ReceiptOfPaddy WHERE PC_ID = @0 " +
        "UNION ALL SELECT date(DateOfIssue), NULL, 0, 0, 0, 0, 0, P_MotaWeight, P_PatlaWeight, P_SarnaWeight, 0, 0, 0 FROM IssueToMiller WHERE PC_ID = @0 " +
        "UNION ALL SELECT date(DateOfIssue), NULL, 0, 0, 0, 0, 0, 0, 0, 0, P_MotaWeight, P_PatlaWeight, P_SarnaWeight FROM IssueToSK WHERE PC_ID = @0) {1}";

// Each order (DO or TO: {0} its table, {1} the issues on it, {2} its id, {3} its date) with the paddy and bags issued on it.
static readonly string given = "SELECT d.*, " + string.Join(", ", new[] { "Mota", "Patla", "Sarna" }.Select(v => string.Format(issued, v))) +
    " FROM {0} d LEFT JOIN {1} i ON i.DONumber = d.{2} AND i.PC_ID = d.PC_ID WHERE d.PC_ID = @0 GROUP BY d.{2} ORDER BY d.{3}";

static readonly Dictionary<string, string> reports = new Dictionary<string, string> {
    { "ROP_PAWATI", receipts }, { "ROPCurrent", receipts }, { "FARMER_PAWATI", receipts },
    { "AAJTAKDHANKHARIDIREPORT", string.Format(supply, "", "") },
    { "PURCHASING_REPORT", string.Format(purchase, "date(DateOfReceipt) AS DateOfReceipt,", "ReceiptOfPaddy", "GROUP BY date(DateOfReceipt)") },
    { "TODAYPURCHASINGSUMMARY", string.Format(supply, "Date,", "GROUP BY Date ORDER BY Date") },
    { "ROP_PAWATI_BEEJ", "SELECT * FROM ReceiptOfPaddyBeej WHERE PC_ID = @0 ORDER BY ReceiveNo" },
    { "PURCHASING_REPORT_BEEJ", string.Format(purchase, "date(DateOfReceipt) AS DateOfReceipt,", "ReceiptOfPaddyBeej", "GROUP BY date(DateOfReceipt)") },
    { "BEEJNIGAMFARMER", "SELECT * FROM Farmer WHERE PC_ID = @0 AND BeejNigam = '1'" },
    { "TODAYTOKENLIST", "SELECT * FROM FarmerToken WHERE PC_ID = @0 AND date(TokenDate) = @1 ORDER BY TokenNo" },
    { "FarmerReport", string.Format(farmers, "") }, { "FarmerLoanForm", string.Format(farmers, "") },
    { "FARMERNOAADHAR", string.Format(farmers, "AND IFNULL(LastFourDigit, '') = ''") }, { "FARMERDELETED", string.Format(farmers, "AND Deleted = '1'") },
    { "FARMERADHIYA", string.Format(farmers, "AND CAST(AdhiyaRakba AS REAL) > 0") }, { "FARMERJOINTKHASRA", string.Format(farmers, "AND JointKhata = '1'") },
    { "TOKEN_PAWATI", string.Format(tokens, "AND IFNULL(t.operation, '') <> 'Deleted'") }, { "TOKENDETAILS", string.Format(tokens, "") },
    { "TOKENCANCELLED", string.Format(tokens, "AND t.operation = 'Deleted'") },
    { "ROP_CANCELLED", "SELECT * FROM ReceiptOfPaddyDeleted WHERE PC_ID = @0 ORDER BY ReceiveNo" },
    { "IM_CANCELLED", "SELECT * FROM IssueToMillerDeleted WHERE PC_ID = @0 ORDER BY IssueNo" },
    { "DONOTISSUED", "SELECT * FROM DeliveryOrder WHERE PC_ID = @0 AND DO_ID NOT IN (SELECT IFNULL(DONumber, '') FROM IssueToMiller WHERE PC_ID = @0)" },
    { "BARDANAWISEPURCHASE", "SELECT t.BagID, t.BagNameHindi, t.BagType, " + string.Join(", ", new[] { "ReceiptOfPaddy", "IssueToMiller", "IssueToSK", "IssueToBuyer" }
        .Select(d => string.Format(bags, d))) + " FROM BagType t WHERE t.PC_ID = @0 ORDER BY t.BagID" },
    { "SKANTARYUKTKARWAHI", "SELECT * FROM Karwaih WHERE ID = @0 AND Kind = 'ANTARYUKT'" },
    { "FARMERACKNOWLEDGEMENT", "SELECT a.DocNo, a.SavedAt, a.FarmerCode, f.FarmerName, f.Father_HusbandName, f.vlocationname, f.RakbaOfPaddy FROM FarmerAcknowledgement a " +
        "LEFT JOIN Farmer f ON f.FarmerCode = a.FarmerCode WHERE a.PC_ID = @0 ORDER BY a.DocNo" },
    { "FARMERVILLAGERPT", "SELECT VLocationCode, vlocationname, COUNT(*) AS Farmers, SUM(CAST(RakbaOfPaddy AS REAL)) AS RakbaOfPaddy FROM Farmer WHERE PC_ID = @0 GROUP BY VLocationCode" },
    { "BRANCHWISEFARMERREPORT", "SELECT BankName, IFSCCode, COUNT(*) AS Farmers FROM Farmer WHERE PC_ID = @0 GROUP BY BankName, IFSCCode" },
    { "LoanDetails", "SELECT FarmerCode, FarmerName, LoanSociety, LoanJilaSahakariBank, DMR_LOAN_AccountNo FROM Farmer WHERE PC_ID = @0" },
    { "DOREPORT", string.Format(given, "DeliveryOrder", "IssueToMiller", "DO_ID", "DODate") },
    { "DOREPORT_BUYER", "SELECT * FROM BuyerDO WHERE PC_ID = @0 ORDER BY DODate" },
    { "DOCANCELRPT", "SELECT * FROM DeliveryOrder WHERE PC_ID = @0 AND DOStatus = 'CANCEL'" },
    { "DOCANCEL_PAWATI", "SELECT * FROM DeliveryOrder WHERE PC_ID = @0 AND DOStatus = 'CANCEL'" },
    { "TOREPORTDETAILS", string.Format(given, "TransportOrder", "IssueToSK", "TO_ID", "TODate") },
    { "IM_REPORT", miller }, { "IM_BEFOREWTPAWATI", miller },
    // Weighed issues: the after-weighing save (setIssuetoMiller_Soc_Update_AfterWeight22) sends opration 2 and the U_ weights.
    { "IM_AFTERWTPAWATI", "SELECT IssueNo, DateOfIssue, DONumber, U_MotaWeight, U_PatlaWeight, U_SarnaWeight, * FROM IssueToMiller WHERE PC_ID = @0 AND opration = '2' ORDER BY IssueNo" },
    { "SK_PAWATI", sk }, { "SK_REPORT", sk }, { "SKMILANREPORT", sk }, { "SKMILANANTARYUKTREPORT", sk }, { "SKNOTRECEIVED", sk },
    // A row per SK issue and bag kind of its bag rows (IssueToSKBags).
    { "SKMILANBAGSREPORT", "SELECT i.IssueNo, i.DateOfIssue, i.DONumber, i.P_MotaWeight, i.P_PatlaWeight, i.P_SarnaWeight, i.NewBags, i.OldBags, b.BagID, " +
        "t.BagNameHindi, t.BagType, IFNULL(SUM(CAST(b.Bags AS INTEGER)), 0) AS Bags FROM IssueToSK i LEFT JOIN IssueToSKBags b ON b.IssueNo = i.IssueNo AND b.PC_ID = i.PC_ID " +
        "LEFT JOIN BagType t ON t.BagID = b.BagID AND t.PC_ID = i.PC_ID WHERE i.PC_ID = @0 GROUP BY i.IssueNo, b.BagID ORDER BY i.IssueNo, b.BagID" },
    // The SK return screen (frmReceviefromSKReturn) keeps its returns in the program's own IssuetoSKHistory and sends none: its columns, no rows.
    { "SKFULLRETURN", "SELECT " + string.Join(", ", ("Issueno DONumber PaddyType R_PaddyMotaW R_PaddyPatlaW R_PaddySarnaW R_BagsMota R_BagsPatla R_BagsSarna R_NewBags " +
        "R_HDPEBags R_JuteBags R_JuteBagsOld R_PDSBags DateTimeStamp").Split(' ').Select(c => "NULL AS " + c)) + " WHERE 0" },
    { "BARDANARECVRPT", bagsIn }, { "GB_RECVPAWATI", bagsIn },
    { "AMANAK_PAWATI", "SELECT * FROM GunnyBagsRecv WHERE PurchaseCenter = @0 ORDER BY IssueNo" },
    { "BARDANAISSRPT", bagsOut }, { "GB_ISSUEPAWATI", bagsOut }, { "BARDANAISSUEDMO", "SELECT * FROM GunnyBagsIssue WHERE PC_ID = @0 AND ToWhereType = '1' ORDER BY IssueNo" },
    { "FARMERPAYMENTISSUED", paid }, { "BANKMILANREPORT", paid },
    { "FARMERPAYMENTNOTISSUED", "SELECT * FROM ReceiptOfPaddy WHERE PC_ID = @0 AND ReceiveNo NOT IN (SELECT ReceiveNo FROM ReceiptPayment WHERE PC_ID = @0)" },
};

void Page_Load(object sender, EventArgs e)
{
    string key = Request["key"] ?? "", pc = Request["pcid"] ?? "", no = Request["no"];
    DataTable t;
    string sql;
    if (key == "BARDANASUMMARY") t = SocietyService.Bags(pc, false, "%");
    else if (reports.TryGetValue(key, out sql)) t = Store.Query(sql, pc, DateTime.Today.ToString("yyyy-MM-dd"));
    else t = new DataTable();
    if (!string.IsNullOrEmpty(no))
        foreach (var c in new[] { "ReceiveNo", "IssueNo", "GReceiptNo", "DO_ID", "TokenNo" })
            if (t.Columns.Contains(c))
            {
                t = t.Select(c + " = '" + no.Replace("'", "''") + "'").Aggregate(t.Clone(), (r, row) => { r.ImportRow(row); return r; });
                break;
            }
    Response.ContentType = "text/html";
    Response.Write("<html><body><h3>" + Server.HtmlEncode((reports.ContainsKey(key) || key == "BARDANASUMMARY" ? key : "Unknown report " + key) + " - " + pc) + "</h3>\n<table border=\"1\">\n<tr>");
    foreach (DataColumn c in t.Columns) Response.Write("<th>" + Server.HtmlEncode(c.ColumnName) + "</th>");
    Response.Write("</tr>\n");
    foreach (DataRow r in t.Rows)
    {
        Response.Write("<tr>");
        foreach (DataColumn c in t.Columns) Response.Write("<td>" + Server.HtmlEncode(Convert.ToString(r[c])) + "</td>");
        Response.Write("</tr>\n");
    }
    Response.Write("</table></body></html>");
}
</script>

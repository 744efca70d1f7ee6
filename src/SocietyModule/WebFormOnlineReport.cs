/*
 * Downloads a report page from the configured society service and shows its first HTML table in a
 * read-only grid. getReport and getPrint both go through showPage; getPrint also sends a number.
 * The page is read as UTF-8 text. The tag-stripped text before the first table becomes the title,
 * and the table's rows become a DataTable bound to the grid. If the download or parsing throws,
 * the exception message is shown as the title instead, and the form is shown in either case.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SocietyModule
{
    /// <summary>
    /// Shows a report page of the state web service. Mono's WebBrowser has no engine, so the
    /// first HTML table of the page is read into the grid and the text before it is the title.
    /// </summary>
    public partial class WebFormOnlineReport : Form
    {
        public WebFormOnlineReport()
        {
            InitializeComponent();
        }

        public void getReport(string key)
        {
            showPage(key, null);
        }

        public void getPrint(string key, string number)
        {
            showPage(key, number);
        }

        private void showPage(string key, string number)
        {
            // Resolving "Report.aspx" against the base address replaces its last path segment, so
            // ".../Service.asmx" becomes ".../Report.aspx". A null PCID is sent as an empty value.
            string url = new Uri(new Uri(Properties.Settings.Default.SOCIETY_KMS2526_PROC_SocietyWebReference_SocietyService), "Report.aspx").ToString()
                + "?key=" + Uri.EscapeDataString(key) + "&pcid=" + Uri.EscapeDataString(GlobalValue.getPCID ?? "");
            if (number != null)
                url += "&no=" + Uri.EscapeDataString(number);
            try
            {
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                string html = client.DownloadString(url);
                // If there is no table, the whole page becomes the title and the grid is bound to
                // an empty table.
                int start = html.IndexOf("<table", StringComparison.OrdinalIgnoreCase);
                lblTitle.Text = cellText(start < 0 ? html : html.Substring(0, start));
                DataTable dt = new DataTable();
                if (start >= 0)
                {
                    // Rows are matched from the first table to the end of the page, so rows of any
                    // later table are read as well.
                    foreach (Match row in Regex.Matches(html.Substring(start), @"<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    {
                        // The \1 backreference makes a th cell close with /th and a td cell close
                        // with /td.
                        MatchCollection cells = Regex.Matches(row.Groups[1].Value, @"<t([hd])[^>]*>(.*?)</t\1>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                        if (dt.Columns.Count == 0)
                        {
                            foreach (Match cell in cells)
                            {
                                string name = cellText(cell.Groups[2].Value);
                                // An empty or repeated heading is added as null, so the DataTable
                                // gives that column a default name.
                                dt.Columns.Add(name == "" || dt.Columns.Contains(name) ? null : name);
                            }
                            // Only a header row made of th cells is skipped; a first row of td
                            // cells names the columns and is also kept as data.
                            if (cells.Count > 0 && cells[0].Groups[1].Value.ToLower() == "h")
                                continue;
                        }
                        DataRow dr = dt.NewRow();
                        // Cells beyond the column count are dropped, and missing cells are left
                        // null.
                        for (int i = 0; i < cells.Count && i < dt.Columns.Count; i++)
                            dr[i] = cellText(cells[i].Groups[2].Value);
                        dt.Rows.Add(dr);
                    }
                }
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                lblTitle.Text = ex.Message;
            }
            Show();
        }

        private static string cellText(string html)
        {
            // Tags become spaces, runs of whitespace collapse to one space, and entities are then
            // decoded: "A&amp;<br>B" gives "A& B".
            return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<[^>]*>", " "), @"\s+", " ")).Trim();
        }
    }
}

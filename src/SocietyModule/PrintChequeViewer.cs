using System;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// The cheque of one payment: its ChequeDelivery row, shown in a grid.
    /// </summary>
    public class PrintChequeViewer : Form
    {
        public string chequeNo;

        protected override void OnLoad(EventArgs e)
        {
            ShowRows(this, "SELECT * FROM ChequeDelivery WHERE ChequeNo = ?", chequeNo);
            Text = "चेक " + chequeNo;
            base.OnLoad(e);
        }

        internal static void ShowRows(Form form, string sql, string key)
        {
            DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
            db.DbParameters.Clear();
            db.DbParameters.Add("@key", key);
            db.Query = sql;
            System.Data.DataSet ds = db.SelectinDataSet();
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            if (ds != null)
                grid.DataSource = ds.Tables[0];
            form.Controls.Add(grid);
        }
    }
}

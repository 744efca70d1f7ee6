/*
 * Looks up the paddy receipt rows whose ReceiveNo equals receiptNo, shows them in a read-only grid
 * that fills the form, and puts the number in the window title. Set receiptNo before the form
 * loads, because OnLoad reads it.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    /// <summary>
    /// The farmer's receipt (kisan pavati) of one paddy purchase: the receipt's row, shown in a grid.
    /// </summary>
    public class KisanReceipt_Report : Form
    {
        public string receiptNo;

        protected override void OnLoad(EventArgs e)
        {
            DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
            db.DbParameters.Clear();
            db.DbParameters.Add("@ReceiveNo", receiptNo);
            // OLE DB uses positional ? markers, so the single parameter above fills this one.
            db.Query = "SELECT * FROM ReceiptOfPaddy WHERE ReceiveNo = ?";
            System.Data.DataSet ds = db.SelectinDataSet();
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            // A null result leaves the grid empty instead of failing.
            if (ds != null)
                grid.DataSource = ds.Tables[0];
            Controls.Add(grid);
            Text = "किसान पावती " + receiptNo;
            base.OnLoad(e);
        }
    }
}

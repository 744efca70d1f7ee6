using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace SocietyModule
{
    // The date-wise confirmation screen sits behind a menu item this version hides; what the rest of the
    // program asks of it is the last confirmed date of the records and of the gunny-bag records (DateControl).
    public class ConfirmRecordsDatewise : Form
    {
        public DateTime getDateOfLastCommit()
        {
            return lastDate("DateLastConfirmed");
        }

        public DateTime getDateOfLastCommitBardana()
        {
            return lastDate("BardanaDateLastConfirmed");
        }

        private DateTime lastDate(string column)
        {
            DbClass db = new DbClass(new Common(DataAccess.DbType.Oledb));
            db.Query = "Select " + column + " from DateControl";
            DataSet ds = db.SelectinDataSet();
            DateTime date;
            if (ds != null && ds.Tables[0].Rows.Count > 0 && DateTime.TryParse(ds.Tables[0].Rows[0][0].ToString(), out date))
                return date.Date;
            return DateTime.MinValue;
        }
    }
}

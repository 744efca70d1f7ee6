/*
 * Decides whether the farmer-end data may be used. It first rejects an outdated program version.
 * It then accepts only while the current time is within 25 days of the recorded download date, and
 * saves that date into DateControl when it accepts.
 */
using DataAccess;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Data
{
    partial class DOpration
    {
        private Boolean checkVersionNDownloadDateOfFarmerEnd(OleDbConnection cn)
        {
            Boolean b = true;

            string select_Version = "select ExeVersion,DownloadDate,Type from Version";
            OleDbDataAdapter ons1inan = new OleDbDataAdapter(select_Version, cn);
            DataSet dsc = new DataSet();
            ons1inan.Fill(dsc);
            // Only the first row of Version is read; an empty table makes Rows[0] throw.
            DataRow ROW = dsc.Tables[0].Rows[0];
            if (!VersionNo.Equals(ROW["ExeVersion"]))
            {
                // A stored version of "1920.0" passes even when it differs from VersionNo; any
                // other mismatch shows a message and returns false before the date is checked.
                if (ROW["ExeVersion"].Equals("1920.0"))
                {

                }
                else
                {
                    b = false;
                    MessageBox.Show("आपके EXE फाईल का Version पुराना है नया Version डाउनलोड करे ");
                    return b;
                }
            }

            DateTime downloadDT = Convert.ToDateTime(ROW["DownloadDate"].ToString());

            DateTime currentDT = System.DateTime.Now;

            DateControl obj = new DateControl(comnObj);
            obj.StartDate = "01/12/2019";
            obj.select();


            DateTime dateTime = Convert.ToDateTime(obj.FarmerEndDownloadDate);
            // Example: a download 10 days ago passes, since 10 ≤ 25; one 30 days ago returns false
            // and nothing is written.
            if (currentDT <= downloadDT.AddDays(25))
            {
                Common c = new Common(DataAccess.DbType.Oledb);
                // The statement has no WHERE clause, so every DateControl row gets the download
                // date, stored as its ToString text.
                OleDbCommand cmd1 = new OleDbCommand("update DateControl set FarmerEndDownloadDate=? ", (OleDbConnection)c.Connection);
                cmd1.Parameters.AddWithValue("@FarmerEndDownloadDate", downloadDT.ToString());
                int a = cmd1.ExecuteNonQuery();
                b = true;

            }
            else
                b = false;


            return b;
        }
    }
}

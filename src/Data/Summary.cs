/*
 * Keeps one Summary row in public string fields and reads or writes it through a DbClass.
 * PurchaseCenter_Id serves as the row key for select, update, updateOnly and delete. Callers
 * assign the fields and then call a write method, or call select() to fill the fields from the
 * database. Each method clears the shared parameter list and replaces db.Query before running, so
 * parameters bound by one call never reach the next. selectAny, selectAll and select(where) return
 * DataSets built from caller-supplied text and do not touch the fields.
 */
using DataAccess;
using System;
using System.Data;
using System.Linq;

namespace Data
{
    public class Summary
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// Created from the constructor's Common; every method rewrites its Query and DbParameters.
        /// </summary>
        DbClass db;

        /// <summary>
        /// Left holding the SET list from the last updateOnly call.
        /// </summary>
        public string query;
        /// <summary>
        /// Becomes true only when select() finds a row.
        /// </summary>
        public bool found;
        public string DT;
        public string Farmer;
        public string MoneyPaid;
        public string LoanRecovered;
        public string LastRDate;
        public string Society_Id;
        public string PurchaseCenter_Id;

        public Summary(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// Copies the first row whose PurchaseCenter_Id matches into the fields and ignores any
        /// further matching rows. When nothing matches, found stays false and the fields keep their
        /// old values.
        /// </summary>
        public void select()
        {
            found = false;

            string str = " SELECT * FROM Summary where PurchaseCenter_Id = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;

                    DataRow dr = ds.Tables[0].Rows[0];
                    // ToString turns a database null into an empty string, so every field is
                    // non-null after a hit.
                    DT = dr["DT"].ToString();
                    Farmer = dr["Farmer"].ToString();
                    MoneyPaid = dr["MoneyPaid"].ToString();
                    LoanRecovered = dr["LoanRecovered"].ToString();
                    LastRDate = dr["LastRDate"].ToString();
                    Society_Id = dr["Society_Id"].ToString();
                    PurchaseCenter_Id = dr["PurchaseCenter_Id"].ToString();
                }
            }
            ds.Dispose();

        }

        /// <summary>
        /// Runs a whole statement written by the caller, with no parameters bound.
        /// </summary>
        public DataSet selectAny(string selectstatement)
        {
            found = false;
            string str = selectstatement;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// The text goes straight after "Summary" with nothing in between, so it must start with a
        /// space, e.g. " order by DT".
        /// </summary>
        public DataSet selectAll(string where)
        {
            found = false;

            string str = "SELECT * FROM Summary" + where;

            db.DbParameters.Clear();
            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// No parameters are bound here, so the condition must carry its values inline.
        /// </summary>
        public DataSet select(string where)
        {
            found = false;

            string str = " SELECT * FROM Summary where " + where;

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        public DataSet selectAll()
        {
            found = false;

            string str = " SELECT * FROM Summary";

            db.DbParameters.Clear();

            db.Query = str;

            DataSet ds = db.SelectinDataSet();
            return ds;
        }

        /// <summary>
        /// Values are bound in column-list order because the ? markers are positional.
        /// </summary>
        public int insert()
        {
            string str = " insert into  Summary (DT,Farmer,MoneyPaid,LoanRecovered,LastRDate,Society_Id,PurchaseCenter_Id) values(?,?,?,?,?,?,?)";

            db.DbParameters.Clear();
            db.DbParameters.Add("@DT",DT);
            db.DbParameters.Add("@Farmer",Farmer);
            db.DbParameters.Add("@MoneyPaid",MoneyPaid);
            db.DbParameters.Add("@LoanRecovered",LoanRecovered);
            db.DbParameters.Add("@LastRDate",LastRDate);
            db.DbParameters.Add("@Society_Id",Society_Id);
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        public int update()
        {
            // PurchaseCenter_Id is bound twice with the same field value: once for its SET marker
            // and once for WHERE. The key is therefore rewritten to the value it already has.
            string str = " update Summary set DT= ?,Farmer= ?,MoneyPaid= ?,LoanRecovered= ?,LastRDate= ?,Society_Id= ?,PurchaseCenter_Id= ? where PurchaseCenter_Id = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@DT",DT);
            db.DbParameters.Add("@Farmer",Farmer);
            db.DbParameters.Add("@MoneyPaid",MoneyPaid);
            db.DbParameters.Add("@LoanRecovered",LoanRecovered);
            db.DbParameters.Add("@LastRDate",LastRDate);
            db.DbParameters.Add("@Society_Id",Society_Id);
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds an UPDATE for just the listed columns, e.g. "Farmer,MoneyPaid".
        /// </summary>
        public int updateOnly(string str)
        {
            string s1, s2, s3;
            int l = 0, i, k = 0, j = 0;
            // The trailing comma gives each name a terminator, so "Farmer,MoneyPaid" becomes
            // "Farmer,MoneyPaid,".
            str = str + ",";
            s3 = str;
            int strl = str.Length;
            string[] a;
            // Counts names by repeatedly cutting past the next comma: 7 and then 10 characters
            // bring strl to 0, with l = 2.
            while (!(strl == 0))
            {
                i = str.IndexOf(",");
                l = l + 1;
                s2 = str.Substring(i + 1);
                s1 = s2;
                strl = strl - (i + 1);
                str = s1;
            }
            str = s3;
            strl = str.Length;
            a = new string[l];
            // Fills a with the same segments: a[0] = "Farmer", a[1] = "MoneyPaid".
            while (!(strl == 0))
            {
                i = str.IndexOf(",");
                s1 = str.Substring(k, i);
                a[j] = s1;
                s2 = str.Substring(i + 1);
                strl = strl - (i + 1);
                str = s2;
                j = j + 1;
            }
            query = "";
            // Only exact, case-sensitive matches count. A name that is not a Summary column adds
            // neither a SET entry nor a parameter.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("DT"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Farmer"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("MoneyPaid"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("LoanRecovered"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("LastRDate"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("Society_Id"))
                    query = query + a[p] + " = ?,";
                if (a[p].Equals("PurchaseCenter_Id"))
                    query = query + a[p] + " = ?,";

            }
            // With no matching column there is nothing to update, so the method returns 0 without
            // executing.
            if (query.Length == 0) return 0;
            query = query.Substring(0, (query.Length) - 1);
            // For the example this yields " update Summary set Farmer = ?,MoneyPaid = ? where
            // PurchaseCenter_Id = ?".
            str = " update Summary set " + query;
            str = str + " where PurchaseCenter_Id = ?";

            db.DbParameters.Clear();
            // Uses the same order and the same matching as the SET loop, which keeps each bound
            // value aligned with its positional marker.
            for (int p = 0; p < a.Length; p++)
            {
                if (a[p].Equals("DT"))
                    db.DbParameters.Add("@DT",DT);
                if (a[p].Equals("Farmer"))
                    db.DbParameters.Add("@Farmer",Farmer);
                if (a[p].Equals("MoneyPaid"))
                    db.DbParameters.Add("@MoneyPaid",MoneyPaid);
                if (a[p].Equals("LoanRecovered"))
                    db.DbParameters.Add("@LoanRecovered",LoanRecovered);
                if (a[p].Equals("LastRDate"))
                    db.DbParameters.Add("@LastRDate",LastRDate);
                if (a[p].Equals("Society_Id"))
                    db.DbParameters.Add("@Society_Id",Society_Id);
                if (a[p].Equals("PurchaseCenter_Id"))
                    db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);
            }
            // Supplies the WHERE marker's value after all SET values.
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);

            db.Query = str;

            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row with the field's PurchaseCenter_Id.
        /// </summary>
        public int delete()
        {
            string str = " delete from Summary where PurchaseCenter_Id = ?";

            db.DbParameters.Clear();
            db.DbParameters.Add("@PurchaseCenter_Id",PurchaseCenter_Id);

            db.Query = str;

            return db.ExecuteNonQuery();
        }
    }
}

/*
 * Holds one IssueToSWCGodown row in string fields: a weight, three bag counts, a timestamp and two
 * flags. insert writes the fields as a new row, and getObjectDataFromADatarow fills them back from
 * a row the caller got through selectAll or selectAny.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class IssueToSWCGodowns
    {
        private DbClass db;

        public string P_Weight;
        public string NewBags;
        public string PDSBags;
        public string HDPEBags;
        public string datetimestamp;
        public string opration;
        public string InternetUpload;

        public IssueToSWCGodowns(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM IssueToSWCGodown";
            return db.SelectinDataSet();
        }

        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@P_Weight", P_Weight);
            db.DbParameters.Add("@NewBags", NewBags);
            db.DbParameters.Add("@PDSBags", PDSBags);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@InternetUpload", InternetUpload);
            // The seven ? marks are filled by position, in the order the values were added above.
            db.Query = "insert into IssueToSWCGodown (P_Weight,NewBags,PDSBags,HDPEBags,datetimestamp,opration,InternetUpload) values (?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// A NULL column comes back as an empty string, because DBNull's ToString gives that. A
        /// column name missing from the row throws.
        /// </summary>
        public void getObjectDataFromADatarow(DataRow dr)
        {
            P_Weight = dr["P_Weight"].ToString();
            NewBags = dr["NewBags"].ToString();
            PDSBags = dr["PDSBags"].ToString();
            HDPEBags = dr["HDPEBags"].ToString();
            datetimestamp = dr["datetimestamp"].ToString();
            opration = dr["opration"].ToString();
            InternetUpload = dr["InternetUpload"].ToString();
        }
    }
}

/*
 * Keeps one IssueToSangrahanKendra row, keyed by IssueNo, in public string fields and moves it to
 * and from the database. select looks the row up by the IssueNo field, sets found, and on a match
 * fills every field through getObjectDataFromADatarow. insert writes all thirty-six fields as a
 * new row. selectedupdate writes back only the bag, weight, year and flag columns of the row whose
 * IssueNo matches. An edit therefore goes: set IssueNo, call select, check found, change fields,
 * call selectedupdate. All methods share one DbClass and clear its parameters before use.
 */
using DataAccess;
using System.Data;

namespace Data
{
    public class IssueToSangrahanKendra
    {
        /// <summary>
        /// Shared by every method; each call replaces its Query and its parameter list.
        /// </summary>
        private DbClass db;
        /// <summary>
        /// Set only by select: false before the lookup runs, and true once a row has been copied
        /// into the fields.
        /// </summary>
        public bool found;

        public string IssueNo;
        public string DONumber;
        public string KendraCode;
        public string IssueTime;
        public string DateOfIssue;
        public string P_MotaBags;
        public string P_MotaWeight;
        public string P_PatlaBags;
        public string P_PatlaWeight;
        public string P_SarnaBags;
        public string P_SarnaWeight;
        public string NewBags;
        public string OldBags;
        public string HDPEBags;
        public string JuteBags;
        public string JuteBagsOld;
        public string PDSBags;
        public string TransporterName;
        public string TruckNumber;
        public string DriverName;
        public string TruckOwner;
        public string userid;
        public string datetimestamp;
        public string opration;
        public string locked;
        public string SocietyCode;
        public string District_ID;
        public string Transferred;
        public string InternetUpload;
        /// <summary>
        /// Each year column is carried as its own string. Adding a year means editing insert,
        /// selectedupdate and getObjectDataFromADatarow together, plus the column lists in both SQL
        /// statements.
        /// </summary>
        public string Year_1213;
        public string Year_1314;
        public string Year_1415;
        public string Year_1516;
        public string Year_1617;
        public string MillerOnceUsed;
        public string PaddyType;

        public IssueToSangrahanKendra(Common cCommon)
        {
            db = new DbClass(cCommon);
        }

        /// <summary>
        /// IssueNo must be set before calling.
        /// </summary>
        public void select()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.Query = "SELECT * FROM IssueToSangrahanKendra where IssueNo = ?";
            // Reset before the query, so a miss or a null DataSet leaves found false even if an
            // earlier call set it. On a miss the fields are not cleared and keep their previous
            // values.
            found = false;
            DataSet ds = db.SelectinDataSet();
            // Only the first row is copied, and any other rows with the same IssueNo are ignored.
            // The check reads Tables[0], so it expects the DataSet to hold at least one table.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                found = true;
                getObjectDataFromADatarow(ds.Tables[0].Rows[0]);
            }
        }

        public DataSet selectAll()
        {
            db.DbParameters.Clear();
            db.Query = "SELECT * FROM IssueToSangrahanKendra";
            return db.SelectinDataSet();
        }

        /// <summary>
        /// Runs the given SQL unchanged and without parameters; the result is not copied into the
        /// fields.
        /// </summary>
        public DataSet selectAny(string query)
        {
            db.DbParameters.Clear();
            db.Query = query;
            return db.SelectinDataSet();
        }

        public int insert()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@IssueNo", IssueNo);
            db.DbParameters.Add("@DONumber", DONumber);
            db.DbParameters.Add("@KendraCode", KendraCode);
            db.DbParameters.Add("@IssueTime", IssueTime);
            db.DbParameters.Add("@DateOfIssue", DateOfIssue);
            db.DbParameters.Add("@P_MotaBags", P_MotaBags);
            db.DbParameters.Add("@P_MotaWeight", P_MotaWeight);
            db.DbParameters.Add("@P_PatlaBags", P_PatlaBags);
            db.DbParameters.Add("@P_PatlaWeight", P_PatlaWeight);
            db.DbParameters.Add("@P_SarnaBags", P_SarnaBags);
            db.DbParameters.Add("@P_SarnaWeight", P_SarnaWeight);
            db.DbParameters.Add("@NewBags", NewBags);
            db.DbParameters.Add("@OldBags", OldBags);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@JuteBags", JuteBags);
            db.DbParameters.Add("@JuteBagsOld", JuteBagsOld);
            db.DbParameters.Add("@PDSBags", PDSBags);
            db.DbParameters.Add("@TransporterName", TransporterName);
            db.DbParameters.Add("@TruckNumber", TruckNumber);
            db.DbParameters.Add("@DriverName", DriverName);
            db.DbParameters.Add("@TruckOwner", TruckOwner);
            db.DbParameters.Add("@userid", userid);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@opration", opration);
            db.DbParameters.Add("@locked", locked);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@Transferred", Transferred);
            db.DbParameters.Add("@InternetUpload", InternetUpload);
            db.DbParameters.Add("@Year_1213", Year_1213);
            db.DbParameters.Add("@Year_1314", Year_1314);
            db.DbParameters.Add("@Year_1415", Year_1415);
            db.DbParameters.Add("@Year_1516", Year_1516);
            db.DbParameters.Add("@Year_1617", Year_1617);
            db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            // Thirty-six columns and thirty-six ? marks, filled by position from the Add calls
            // above. When changing a column, keep the column list, the marks and the Add order in
            // step.
            db.Query = "insert into IssueToSangrahanKendra (IssueNo,DONumber,KendraCode,IssueTime,DateOfIssue,P_MotaBags,P_MotaWeight,P_PatlaBags,P_PatlaWeight,P_SarnaBags,P_SarnaWeight,NewBags,OldBags,HDPEBags,JuteBags,JuteBagsOld,PDSBags,TransporterName,TruckNumber,DriverName,TruckOwner,userid,datetimestamp,opration,locked,SocietyCode,District_ID,Transferred,InternetUpload,Year_1213,Year_1314,Year_1415,Year_1516,Year_1617,MillerOnceUsed,PaddyType) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Only the columns named in the SET list change. IssueNo, DONumber, KendraCode, IssueTime,
        /// DateOfIssue, OldBags, the transport fields, userid, opration, SocietyCode, District_ID
        /// and Transferred keep their stored values, whatever the fields hold.
        /// </summary>
        public int selectedupdate()
        {
            db.DbParameters.Clear();
            db.DbParameters.Add("@P_MotaBags", P_MotaBags);
            db.DbParameters.Add("@P_MotaWeight", P_MotaWeight);
            db.DbParameters.Add("@P_PatlaBags", P_PatlaBags);
            db.DbParameters.Add("@P_PatlaWeight", P_PatlaWeight);
            db.DbParameters.Add("@P_SarnaBags", P_SarnaBags);
            db.DbParameters.Add("@P_SarnaWeight", P_SarnaWeight);
            db.DbParameters.Add("@NewBags", NewBags);
            db.DbParameters.Add("@JuteBags", JuteBags);
            db.DbParameters.Add("@JuteBagsOld", JuteBagsOld);
            db.DbParameters.Add("@PDSBags", PDSBags);
            db.DbParameters.Add("@HDPEBags", HDPEBags);
            db.DbParameters.Add("@datetimestamp", datetimestamp);
            db.DbParameters.Add("@InternetUpload", InternetUpload);
            db.DbParameters.Add("@locked", locked);
            db.DbParameters.Add("@Year_1213", Year_1213);
            db.DbParameters.Add("@Year_1314", Year_1314);
            db.DbParameters.Add("@Year_1415", Year_1415);
            db.DbParameters.Add("@Year_1516", Year_1516);
            db.DbParameters.Add("@Year_1617", Year_1617);
            db.DbParameters.Add("@MillerOnceUsed", MillerOnceUsed);
            db.DbParameters.Add("@PaddyType", PaddyType);
            // Added last because it fills the ? in the WHERE clause, which comes after the
            // twenty-one SET marks. Moving it would shift every value into the wrong column.
            db.DbParameters.Add("@IssueNo", IssueNo);
            // If no row has this IssueNo, nothing is changed and no row is inserted.
            db.Query = "update IssueToSangrahanKendra set P_MotaBags = ?,P_MotaWeight = ?,P_PatlaBags = ?,P_PatlaWeight = ?,P_SarnaBags = ?,P_SarnaWeight = ?,NewBags = ?,JuteBags = ?,JuteBagsOld = ?,PDSBags = ?,HDPEBags = ?,datetimestamp = ?,InternetUpload = ?,locked = ?,Year_1213 = ?,Year_1314 = ?,Year_1415 = ?,Year_1516 = ?,Year_1617 = ?,MillerOnceUsed = ?,PaddyType = ? where IssueNo = ?";
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every field, IssueNo included, from the row. A NULL column becomes an empty
        /// string, and a column missing from the row throws. The row must therefore come from a
        /// query that returns all these columns, such as select or selectAll.
        /// </summary>
        public void getObjectDataFromADatarow(DataRow dr)
        {
            IssueNo = dr["IssueNo"].ToString();
            DONumber = dr["DONumber"].ToString();
            KendraCode = dr["KendraCode"].ToString();
            IssueTime = dr["IssueTime"].ToString();
            DateOfIssue = dr["DateOfIssue"].ToString();
            P_MotaBags = dr["P_MotaBags"].ToString();
            P_MotaWeight = dr["P_MotaWeight"].ToString();
            P_PatlaBags = dr["P_PatlaBags"].ToString();
            P_PatlaWeight = dr["P_PatlaWeight"].ToString();
            P_SarnaBags = dr["P_SarnaBags"].ToString();
            P_SarnaWeight = dr["P_SarnaWeight"].ToString();
            NewBags = dr["NewBags"].ToString();
            OldBags = dr["OldBags"].ToString();
            HDPEBags = dr["HDPEBags"].ToString();
            JuteBags = dr["JuteBags"].ToString();
            JuteBagsOld = dr["JuteBagsOld"].ToString();
            PDSBags = dr["PDSBags"].ToString();
            TransporterName = dr["TransporterName"].ToString();
            TruckNumber = dr["TruckNumber"].ToString();
            DriverName = dr["DriverName"].ToString();
            TruckOwner = dr["TruckOwner"].ToString();
            userid = dr["userid"].ToString();
            datetimestamp = dr["datetimestamp"].ToString();
            opration = dr["opration"].ToString();
            locked = dr["locked"].ToString();
            SocietyCode = dr["SocietyCode"].ToString();
            District_ID = dr["District_ID"].ToString();
            Transferred = dr["Transferred"].ToString();
            InternetUpload = dr["InternetUpload"].ToString();
            Year_1213 = dr["Year_1213"].ToString();
            Year_1314 = dr["Year_1314"].ToString();
            Year_1415 = dr["Year_1415"].ToString();
            Year_1516 = dr["Year_1516"].ToString();
            Year_1617 = dr["Year_1617"].ToString();
            MillerOnceUsed = dr["MillerOnceUsed"].ToString();
            PaddyType = dr["PaddyType"].ToString();
        }
    }
}

/*
 * Holds one Society_Details row in public string fields and moves it through a DataAccess.Common.
 * insert writes all eleven fields as named parameters, selectAll returns the table, and
 * select(CND) returns the rows matching a caller-written where clause. Because db is public,
 * callers can repoint its Connection between databases. They can then reuse the same field values
 * for a read on one side and an insert on the other.
 */
using System.Linq;
using System.Data;

namespace Data
{
    public partial class Society_Details
    {
        public DataAccess.Common db = null;

        public DataAccess.Common cmmDb = null;
        public string Society_Id = "";
        public string Block_Id = "";
        public string Panchayat_Id = "";
        public string District_Id = "";
        public string GraminShari = "";
        public string NNN_Id = "";
        public string vlocation = "";
        public string vlocationname = "";
        public string Ward_Id = "";
        public string ID = "";
        public string vulocation = "";


        public Society_Details(DataAccess.Common cmm)
        {
            db = cmm;
            cmmDb = cmm;
        }


        /// <summary>
        /// No existence check is made here; sDetailsInsert does its own lookup before calling this.
        /// </summary>
        public int insert()
        {
            int result = 0;
            db.Parameters.Clear();
               
            db.AddParameter("@Society_Id", this.Society_Id);
            db.AddParameter("@Block_Id", this.Block_Id);
            db.AddParameter("@Panchayat_Id", this.Panchayat_Id);
            db.AddParameter("@District_Id", this.District_Id);
            db.AddParameter("@GraminShari", this.GraminShari);
            db.AddParameter("@NNN_Id", this.NNN_Id);
            db.AddParameter("@vlocation", this.vlocation);

            db.AddParameter("@vlocationname", this.vlocationname);
            db.AddParameter("@Ward_Id", this.Ward_Id);
            db.AddParameter("@ID", this.ID);
            db.AddParameter("@vulocation", this.vulocation);
            

            db.StrSql = "insert into Society_Details (Society_Id,Block_Id,Panchayat_Id,District_Id,GraminShari,NNN_Id,vlocation,vlocationname,Ward_Id,ID,vulocation) values(@Society_Id,@Block_Id,@Panchayat_Id,@District_Id,@GraminShari,@NNN_Id,@vlocation,@vlocationname,@Ward_Id,@ID,@vulocation)";
            result = db.Execute(true);
            return result;
        }


        public DataSet selectAll()
        {

            db.Parameters.Clear();
            db.StrSql = " select * from Society_Details";

            return db.Records();
        }
        /// <summary>
        /// CND is placed after where as raw SQL text with no parameters bound. The caller must
        /// supply a complete condition with its own quoting, as sDetailsInsert does.
        /// </summary>
        public DataSet select(string CND)
        {
            db.Parameters.Clear();
            db.StrSql = "select * from Society_Details where " + CND + "";

            return db.Records();
        }







    }
}

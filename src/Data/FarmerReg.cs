/*
 * Maps one FarmerReg row onto public string fields and moves it through a shared
 * DataAccess.Common. insert binds every field as a named parameter and writes one row. selectAll
 * reads the whole table into a DataSet, and delete empties the table. Each method clears the
 * Common's parameter list first, so parameters left by another class on the same Common do not
 * leak into this command. Fields start as empty strings, so any field not set before insert is
 * stored as empty text rather than null.
 */
using System.Linq;
using System.Data;

namespace Data
{
    public class FarmerReg
    {
        


        /// <summary>
        /// Keeps the caller's Common in both db and cmmDb and never opens or closes it, so its
        /// lifetime belongs to the caller.
        /// </summary>
        public FarmerReg(DataAccess.Common cmm)
        {
            db = cmm;
            cmmDb = cmm;
        }


        DataAccess.Common db = null;

        DataAccess.Common cmmDb = null;
        public string FarmerCode = "";
        public string FarmerName = "";
        public string Father_HusbandName = "";
        public string Relation = "";
        public string Sex = "";
        public string VLocationCode = "";
        public string Society = "";
        public string District = "";
        public string Caste = "";
        public string SubCaste = "";
        public string LoanSociety = "";
        public string LoanJilaSahakariBank = "";
        public string RakbaOfPaddy = "";
        public string TotalRakba = "";
        public string UserID = "";
        public string DateTimeStamp = "";
        public string Locked = "";
        public string Transferred = "";
        public string Opration = "";

        /// <summary>
        /// Parameter names and the column list line up one to one. Adding a column needs a field,
        /// an AddParameter call and matching entries in both halves of the SQL text. The method
        /// returns whatever Execute(true) reports.
        /// </summary>
        public int insert()
        {
            int result = 0;
            db.Parameters.Clear();

            db.AddParameter("@FarmerCode", this.FarmerCode);
            db.AddParameter("@FarmerName", this.FarmerName);
            db.AddParameter("@Father_HusbandName", this.Father_HusbandName);
            db.AddParameter("@Relation", this.Relation);
            db.AddParameter("@Sex", this.Sex);           
            db.AddParameter("@VLocationCode", this.VLocationCode);
            db.AddParameter("@Society", this.Society);

            db.AddParameter("@District", this.District);
            db.AddParameter("@Caste", this.Caste);
            db.AddParameter("@SubCaste", this.SubCaste);
            db.AddParameter("@LoanSociety", this.LoanSociety);
            db.AddParameter("@LoanJilaSahakariBank", this.LoanJilaSahakariBank);
            db.AddParameter("@RakbaOfPaddy", this.RakbaOfPaddy);
            db.AddParameter("@TotalRakba", this.TotalRakba);
            db.AddParameter("@UserID", this.UserID);
            db.AddParameter("@DateTimeStamp", this.DateTimeStamp);
            db.AddParameter("@Locked", this.Locked);
            db.AddParameter("@Transferred", this.Transferred);
            db.AddParameter("@Opration", this.Opration);

            

            db.StrSql = "insert into FarmerReg (FarmerCode,FarmerName,Father_HusbandName,Relation,Sex,VLocationCode,Society,District,Caste,SubCaste,LoanSociety,LoanJilaSahakariBank,RakbaOfPaddy,TotalRakba,UserID,DateTimeStamp,Locked,Transferred,Opration) values(@FarmerCode,@FarmerName,@Father_HusbandName,@Relation,@Sex,@VLocationCode,@Society,@District,@Caste,@SubCaste,@LoanSociety,@LoanJilaSahakariBank,@RakbaOfPaddy,@TotalRakba,@UserID,@DateTimeStamp,@Locked,@Transferred,@Opration)";
            result = db.Execute(true);
            return result;
        }



        public int delete( )
        {
            int result = 0;
            db.Parameters.Clear();

            

            // There is no where clause, so every farmer row is removed whatever the fields hold.
            db.StrSql = "delete from FarmerReg ";
            result = db.Execute(true);
            return result;
        }



        public DataSet selectAll()
        {

            db.Parameters.Clear();
            db.StrSql = " select * from FarmerReg";

            return db.Records();
        }

        



    }
}

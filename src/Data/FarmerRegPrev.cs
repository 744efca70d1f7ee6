/*
 * Maps one row of the FarmerReg table onto public string fields and moves it between those fields
 * and the database through a DbClass built from the caller's Common. A caller sets FarmerCode
 * before select, update, updateOnly, updateAccountOnly or delete, because each of them binds that
 * field as the key in its WHERE clause. Insert and the update methods send the current field
 * values as named parameters. The other select variants and execQuery run SQL text from the caller
 * and hand back the DataSet or the ExecuteNonQuery result without filling any field. Two loader
 * methods copy an existing DataRow into the fields, and one of them puts fixed values in several
 * columns.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using DataAccess;

namespace Data
{
    /// <summary>
    /// Field values persist between calls until something overwrites them. A select that finds no
    /// row leaves every earlier value in place, including FarmerCode, so check found before
    /// trusting the fields.
    /// </summary>
    public class FarmerRegPrev
    {
        Common cCommon;
        /// <summary>
        /// Each instance has one DbClass. Every database method clears its parameter list and
        /// replaces its Query before running, so overlapping calls on the same instance would
        /// overwrite each other's statement and parameters.
        /// </summary>
        DbClass db;
        public string query;
        /// <summary>
        /// Only select() sets this to true, and only when a row matches. The other select methods
        /// reset it to false and leave it false.
        /// </summary>
        public bool found;
        /// <summary>
        /// Created in the constructor and read only by getObjectDataFromSociety09Datarow, which
        /// takes District from it.
        /// </summary>
        IniDistSociety iniSoc = null;
        
        /// <summary>
        /// Each string field carries the FarmerReg column of the same name, spelled as the column
        /// is, such as Opration. Values come in as the column's ToString text and go back out as
        /// string parameters, so numbers and dates travel as text in both directions.
        /// </summary>
        public String District;
        public String Society;
        public String FarmerCode;
        public String FarmerName;
        public String Sex;
        public String Father_HusbandName;
        public String Relation;
        public String Caste;
        public String SubCaste;
        public String Address;
        public String Pincode;
        public String TotalRakba;
        public String RakbaOfPaddy;
        public String AdhiyaRakba;
        public String AdhiyaRakbaLand;
        public String AdhiyaRakbaOwnerName;
        public String AdhiyaRakbaOwnerAddress;
        public String AdhiyaRakbaOwnerVillage;
        public String AdhiyaRakbaOwnerCode;
        public String AdhiyaRakbaCreditBookNo;
        public String ApproxPurchaseQty;
        public String ApproxSellingQty;
        public String PaddySellingMonth;
        public String AccountNo;
        public String BankName;
        public String BranchName;
        public String LoanSociety;
        public String LoanJilaSahakariBank;
        public String RationCardNo;
        public String FarmerDistrict;
        public String Tehsil;
        public String UserID;
        public String DateTimeStamp;
        public String Opration;
        public String Locked;
        /// <summary>
        /// Insert and updateOnly write this column, but update does not, so a full update leaves
        /// the stored Transferred value unchanged.
        /// </summary>
        public String Transferred;
        public String VLocationCode;
        public String InternetUpload;
        public String VerifyBankDetails;
        /// <summary>
        /// The Common argument goes only to DbClass. iniSoc is created here so the Society09 loader
        /// can read its distid later.
        /// </summary>
        public  FarmerRegPrev(Common cCommon){
            db = new DbClass(cCommon);
            iniSoc = new IniDistSociety();
        }  
        /// <summary>
        /// Loads the record whose key equals the current FarmerCode into the fields. Callers read
        /// found afterwards to learn whether a row matched.
        /// </summary>
        public void select(){
            found=false;
            // FarmerCode is bound as a parameter rather than spliced into the text, so the code's
            // characters cannot change the statement.
            string cmdStr="SELECT * FROM FarmerReg where FarmerCode =@FarmerCode";
            db.DbParameters.Clear();
            db.DbParameters.Add("@FarmerCode",FarmerCode);
            db.Query=cmdStr;
            DataSet ds=db.SelectinDataSet();
            if (ds != null)
            {
                // If several rows share the code, only the first row in the result is copied, and
                // the rest are ignored.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow dr = ds.Tables[0].Rows[0];
                    District = dr["District"].ToString();
                    Society = dr["Society"].ToString();
                    // FarmerCode is overwritten with the stored text, which replaces whatever
                    // spelling the caller used to look it up.
                    FarmerCode = dr["FarmerCode"].ToString();
                    FarmerName = dr["FarmerName"].ToString();
                    Sex = dr["Sex"].ToString();
                    Father_HusbandName = dr["Father_HusbandName"].ToString();
                    Relation = dr["Relation"].ToString();
                    Caste = dr["Caste"].ToString();
                    SubCaste = dr["SubCaste"].ToString();
                    Address = dr["Address"].ToString();
                    Pincode = dr["Pincode"].ToString();
                    TotalRakba = dr["TotalRakba"].ToString();
                    RakbaOfPaddy = dr["RakbaOfPaddy"].ToString();
                    AdhiyaRakba = dr["AdhiyaRakba"].ToString();
                    AdhiyaRakbaLand = dr["AdhiyaRakbaLand"].ToString();
                    AdhiyaRakbaOwnerName = dr["AdhiyaRakbaOwnerName"].ToString();
                    AdhiyaRakbaOwnerAddress = dr["AdhiyaRakbaOwnerAddress"].ToString();
                    AdhiyaRakbaOwnerVillage = dr["AdhiyaRakbaOwnerVillage"].ToString();
                    AdhiyaRakbaOwnerCode = dr["AdhiyaRakbaOwnerCode"].ToString();
                    AdhiyaRakbaCreditBookNo = dr["AdhiyaRakbaCreditBookNo"].ToString();
                    ApproxPurchaseQty = dr["ApproxPurchaseQty"].ToString();
                    ApproxSellingQty = dr["ApproxSellingQty"].ToString();
                    PaddySellingMonth = dr["PaddySellingMonth"].ToString();
                    AccountNo = dr["AccountNo"].ToString();
                    BankName = dr["BankName"].ToString();
                    BranchName = dr["BranchName"].ToString();
                    LoanSociety = dr["LoanSociety"].ToString();
                    LoanJilaSahakariBank = dr["LoanJilaSahakariBank"].ToString();
                    RationCardNo = dr["RationCardNo"].ToString();
                    FarmerDistrict = dr["FarmerDistrict"].ToString();
                    Tehsil = dr["Tehsil"].ToString();
                    UserID = dr["UserID"].ToString();
                    DateTimeStamp = dr["DateTimeStamp"].ToString();
                    Opration = dr["Opration"].ToString();
                    Locked = dr["Locked"].ToString();
                    Transferred = dr["Transferred"].ToString();
                    VLocationCode = dr["VLocationCode"].ToString();
                    InternetUpload = dr["InternetUpload"].ToString();
                    VerifyBankDetails = dr["VerifyBankDetails"].ToString();
                }
            }
            ds.Dispose();
        }
        public DataSet select(string where){
            // The fields are not filled here, so callers look at the returned DataSet rather than
            // at found, which stays false.
            found=false;
            string cmdStr="SELECT * FROM FarmerReg where "+where;
            db.DbParameters.Clear();
            db.Query=cmdStr;
            DataSet ds=db.SelectinDataSet();

            return ds;
              
        }  
        /// <summary>
        /// Returns the whole table without touching the fields. To work with one row, pass it to
        /// getObjectDataFromADatarow.
        /// </summary>
        public DataSet selectAll(){
            found=false;
            string cmdStr="SELECT * FROM FarmerReg";
            db.DbParameters.Clear();
            db.Query=cmdStr;
            DataSet ds=db.SelectinDataSet();

            return ds;
              
        }  
        /// <summary>
        /// Unlike select(string), no keyword is added: the text goes after the table name and one
        /// space. For example, "order by FarmerName" gives "SELECT * FROM FarmerReg order by
        /// FarmerName", and an empty string returns every row.
        /// </summary>
        public DataSet selectAll(string where){
            found=false;
            string cmdStr="SELECT * FROM FarmerReg "+where;
            db.DbParameters.Clear();
            db.Query=cmdStr;
            DataSet ds=db.SelectinDataSet();

            return ds; 
              
        }
        /// <summary>
        /// Runs the caller's whole SELECT statement as given, with no parameters. The result need
        /// not come from FarmerReg or have its columns.
        /// </summary>
        public DataSet selectAny(string selectstring)
        {
            found = false;
            string cmdStr = selectstring;
            db.DbParameters.Clear();
            db.Query = cmdStr;
            DataSet ds = db.SelectinDataSet();

            return ds;

        }
        /// <summary>
        /// Writes all 39 fields as a new row, in the same order as the column list. Every field is
        /// sent as it stands, so any field left unset after construction goes to the database as a
        /// null string value.
        /// </summary>
        public int insert(){
            string cmdStr="insert into  FarmerReg (District,Society,FarmerCode,FarmerName,Sex,Father_HusbandName,Relation,Caste,SubCaste,Address,Pincode,TotalRakba,RakbaOfPaddy,AdhiyaRakba,AdhiyaRakbaLand,AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerAddress,AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo,ApproxPurchaseQty,ApproxSellingQty,PaddySellingMonth,AccountNo,BankName,BranchName,LoanSociety,LoanJilaSahakariBank,RationCardNo,FarmerDistrict,Tehsil,UserID,DateTimeStamp,Opration,Locked,Transferred,VLocationCode,InternetUpload,VerifyBankDetails) values(@District,@Society,@FarmerCode,@FarmerName,@Sex,@Father_HusbandName,@Relation,@Caste,@SubCaste,@Address,@Pincode,@TotalRakba,@RakbaOfPaddy,@AdhiyaRakba,@AdhiyaRakbaLand,@AdhiyaRakbaOwnerName,@AdhiyaRakbaOwnerAddress,@AdhiyaRakbaOwnerVillage,@AdhiyaRakbaOwnerCode,@AdhiyaRakbaCreditBookNo,@ApproxPurchaseQty,@ApproxSellingQty,@PaddySellingMonth,@AccountNo,@BankName,@BranchName,@LoanSociety,@LoanJilaSahakariBank,@RationCardNo,@FarmerDistrict,@Tehsil,@UserID,@DateTimeStamp,@Opration,@Locked,@Transferred,@VLocationCode,@InternetUpload,@VerifyBankDetails)";
            db.DbParameters.Clear();
            db.DbParameters.Add("@District",District);
            db.DbParameters.Add("@Society",Society);
            db.DbParameters.Add("@FarmerCode",FarmerCode);
            db.DbParameters.Add("@FarmerName",FarmerName);
            db.DbParameters.Add("@Sex",Sex);
            db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
            db.DbParameters.Add("@Relation",Relation);
            db.DbParameters.Add("@Caste",Caste);
            db.DbParameters.Add("@SubCaste",SubCaste);
            db.DbParameters.Add("@Address",Address);
            db.DbParameters.Add("@Pincode",Pincode);
            db.DbParameters.Add("@TotalRakba",TotalRakba);
            db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
            db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
            db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
            db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
            db.DbParameters.Add("@AdhiyaRakbaOwnerAddress",AdhiyaRakbaOwnerAddress);
            db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
            db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
            db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
            db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
            db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
            db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
            db.DbParameters.Add("@AccountNo",AccountNo);
            db.DbParameters.Add("@BankName",BankName);
            db.DbParameters.Add("@BranchName",BranchName);
            db.DbParameters.Add("@LoanSociety",LoanSociety);
            db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
            db.DbParameters.Add("@RationCardNo",RationCardNo);
            db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
            db.DbParameters.Add("@Tehsil",Tehsil);
            db.DbParameters.Add("@UserID",UserID);
            db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
            db.DbParameters.Add("@Opration",Opration);
            db.DbParameters.Add("@Locked",Locked);
            db.DbParameters.Add("@Transferred",Transferred);
            db.DbParameters.Add("@VLocationCode",VLocationCode);
            db.DbParameters.Add("@InternetUpload",InternetUpload); 
            db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
            db.Query = cmdStr;
            // Returns whatever DbClass.ExecuteNonQuery reports for the statement. No field, found
            // included, is changed.
            return db.ExecuteNonQuery();
        }    
        /// <summary>
        /// Rewrites every column except Transferred on the row found by FarmerCode. Call select or
        /// a loader first if the untouched fields should keep their stored values, since every
        /// other column is overwritten.
        /// </summary>
        public int update(){
            // FarmerCode appears both in SET and in WHERE with the same parameter, so this method
            // locates the row but can never change its key.
            string cmdStr="update FarmerReg set District=@District,Society=@Society,FarmerCode=@FarmerCode,FarmerName=@FarmerName,Sex=@Sex,Father_HusbandName=@Father_HusbandName,Relation=@Relation,Caste=@Caste,SubCaste=@SubCaste,Address=@Address,Pincode=@Pincode,TotalRakba=@TotalRakba,RakbaOfPaddy=@RakbaOfPaddy,AdhiyaRakba=@AdhiyaRakba,AdhiyaRakbaLand=@AdhiyaRakbaLand,AdhiyaRakbaOwnerName=@AdhiyaRakbaOwnerName,AdhiyaRakbaOwnerAddress=@AdhiyaRakbaOwnerAddress,AdhiyaRakbaOwnerVillage=@AdhiyaRakbaOwnerVillage,AdhiyaRakbaOwnerCode=@AdhiyaRakbaOwnerCode,AdhiyaRakbaCreditBookNo=@AdhiyaRakbaCreditBookNo,ApproxPurchaseQty=@ApproxPurchaseQty,ApproxSellingQty=@ApproxSellingQty,PaddySellingMonth=@PaddySellingMonth,AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName,LoanSociety=@LoanSociety,LoanJilaSahakariBank=@LoanJilaSahakariBank,RationCardNo=@RationCardNo,FarmerDistrict=@FarmerDistrict,Tehsil=@Tehsil,UserID=@UserID,DateTimeStamp=@DateTimeStamp,Opration=@Opration,Locked=@Locked,VLocationCode=@VLocationCode,InternetUpload=@InternetUpload,VerifyBankDetails=@VerifyBankDetails where FarmerCode =@FarmerCode";
            db.DbParameters.Clear();
            db.DbParameters.Add("@District",District);
            db.DbParameters.Add("@Society",Society);
            db.DbParameters.Add("@FarmerCode",FarmerCode);
            db.DbParameters.Add("@FarmerName",FarmerName);
            db.DbParameters.Add("@Sex",Sex);
            db.DbParameters.Add("@Father_HusbandName",Father_HusbandName);
            db.DbParameters.Add("@Relation",Relation);
            db.DbParameters.Add("@Caste",Caste);
            db.DbParameters.Add("@SubCaste",SubCaste);
            db.DbParameters.Add("@Address",Address);
            db.DbParameters.Add("@Pincode",Pincode);
            db.DbParameters.Add("@TotalRakba",TotalRakba);
            db.DbParameters.Add("@RakbaOfPaddy",RakbaOfPaddy);
            db.DbParameters.Add("@AdhiyaRakba",AdhiyaRakba);
            db.DbParameters.Add("@AdhiyaRakbaLand",AdhiyaRakbaLand);
            db.DbParameters.Add("@AdhiyaRakbaOwnerName",AdhiyaRakbaOwnerName);
            db.DbParameters.Add("@AdhiyaRakbaOwnerAddress",AdhiyaRakbaOwnerAddress);
            db.DbParameters.Add("@AdhiyaRakbaOwnerVillage",AdhiyaRakbaOwnerVillage);
            db.DbParameters.Add("@AdhiyaRakbaOwnerCode",AdhiyaRakbaOwnerCode);
            db.DbParameters.Add("@AdhiyaRakbaCreditBookNo",AdhiyaRakbaCreditBookNo);
            db.DbParameters.Add("@ApproxPurchaseQty",ApproxPurchaseQty);
            db.DbParameters.Add("@ApproxSellingQty",ApproxSellingQty);
            db.DbParameters.Add("@PaddySellingMonth",PaddySellingMonth);
            db.DbParameters.Add("@AccountNo",AccountNo);
            db.DbParameters.Add("@BankName",BankName);
            db.DbParameters.Add("@BranchName",BranchName);
            db.DbParameters.Add("@LoanSociety",LoanSociety);
            db.DbParameters.Add("@LoanJilaSahakariBank",LoanJilaSahakariBank);
            db.DbParameters.Add("@RationCardNo",RationCardNo);
            db.DbParameters.Add("@FarmerDistrict",FarmerDistrict);
            db.DbParameters.Add("@Tehsil",Tehsil);
            db.DbParameters.Add("@UserID",UserID);
            db.DbParameters.Add("@DateTimeStamp",DateTimeStamp);
            db.DbParameters.Add("@Opration",Opration);
            db.DbParameters.Add("@Locked",Locked);
            db.DbParameters.Add("@VLocationCode",VLocationCode);
            db.DbParameters.Add("@InternetUpload",InternetUpload);
            db.DbParameters.Add("@VerifyBankDetails",VerifyBankDetails);
            db.Query = cmdStr;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Updates only the columns named in a comma-separated list, such as "AccountNo,BankName",
        /// taking each value from the field of the same name. The row is chosen by the current
        /// FarmerCode.
        /// </summary>
        public int updateOnly(string _updateString)
        {
            String field;
            String sWhere;
            String updateString;
            int last = 0;
            int nextPart = 0;
            int curpos = 0;
            int cont = 0;
            // The extra comma ends the last name with a comma as well, so both loops below can
            // treat every entry the same way.
            updateString = _updateString + ",";
            sWhere = updateString;
            int length = updateString.Length;
            // This loop counts the entries. For "AccountNo,BankName," the first pass finds the
            // comma at 9, drops 10 characters and leaves "BankName,". The second pass finds it at
            // 8 and leaves "", which makes last 2.
            while (length != 0)
            {
                nextPart = updateString.IndexOf(",");
                last++;
                String t = updateString.Substring(nextPart + 1);
                sWhere = t;
                // Each pass removes the characters up to and including one comma. Since the string
                // ends in a comma, length reaches exactly zero after the last entry.
                length = length - (nextPart + 1);
                updateString = sWhere;
            }
            // The string is rebuilt from the argument because the counting loop consumed it. The
            // second loop walks the same entries again, this time to store them.
            updateString = _updateString + ",";
            length = updateString.Length;
            String[] fields = new String[last];
            while (length != 0)
            {
                nextPart = updateString.IndexOf(",");
                // curpos is never advanced, which works because the string is cut after each
                // comma. Substring(0, nextPart) is therefore always the text before the next
                // comma.
                field = updateString.Substring(curpos, nextPart);
                fields[cont] = field;
                sWhere = updateString.Substring(nextPart + 1);
                length = length - (nextPart + 1);
                updateString = sWhere;

                cont = cont + 1;

            }
            // query is rebuilt from empty on every call, so a previous call's SET clause never
            // carries over.
            query = "";
            for(int g=0;g<fields.Length;g++)
            {
                // Names must match exactly, including case and without spaces, so " BankName" or
                // "bankname" adds nothing. Unknown names and empty entries from doubled or
                // trailing commas are skipped quietly. A repeated name adds its assignment again,
                // because entries are not de-duplicated.
                if (fields[g].Equals("District"))
                    query = query + fields[g] + " = @District,";

                if (fields[g].Equals("Society"))
                    query = query + fields[g] + " = @Society,";

                if (fields[g].Equals("FarmerCode"))
                    query = query + fields[g] + " = @FarmerCode,";

                if (fields[g].Equals("FarmerName"))
                    query = query + fields[g] + " = @FarmerName,";

                if (fields[g].Equals("Sex"))
                    query = query + fields[g] + " = @Sex,";

                if (fields[g].Equals("Father_HusbandName"))
                    query = query + fields[g] + " = @Father_HusbandName,";

                if (fields[g].Equals("Relation"))
                    query = query + fields[g] + " = @Relation,";

                if (fields[g].Equals("Caste"))
                    query = query + fields[g] + " = @Caste,";

                if (fields[g].Equals("SubCaste"))
                    query = query + fields[g] + " = @SubCaste,";

                if (fields[g].Equals("Address"))
                    query = query + fields[g] + " = @Address,";

                if (fields[g].Equals("Pincode"))
                    query = query + fields[g] + " = @Pincode,";

                if (fields[g].Equals("TotalRakba"))
                    query = query + fields[g] + " = @TotalRakba,";

                if (fields[g].Equals("RakbaOfPaddy"))
                    query = query + fields[g] + " = @RakbaOfPaddy,";

                if (fields[g].Equals("AdhiyaRakba"))
                    query = query + fields[g] + " = @AdhiyaRakba,";

                if (fields[g].Equals("AdhiyaRakbaLand"))
                    query = query + fields[g] + " = @AdhiyaRakbaLand,";

                if (fields[g].Equals("AdhiyaRakbaOwnerName"))
                    query = query + fields[g] + " = @AdhiyaRakbaOwnerName,";

                if (fields[g].Equals("AdhiyaRakbaOwnerAddress"))
                    query = query + fields[g] + " = @AdhiyaRakbaOwnerAddress,";

                if (fields[g].Equals("AdhiyaRakbaOwnerVillage"))
                    query = query + fields[g] + " = @AdhiyaRakbaOwnerVillage,";

                if (fields[g].Equals("AdhiyaRakbaOwnerCode"))
                    query = query + fields[g] + " = @AdhiyaRakbaOwnerCode,";

                if (fields[g].Equals("AdhiyaRakbaCreditBookNo"))
                    query = query + fields[g] + " = @AdhiyaRakbaCreditBookNo,";

                if (fields[g].Equals("ApproxPurchaseQty"))
                    query = query + fields[g] + " = @ApproxPurchaseQty,";

                if (fields[g].Equals("ApproxSellingQty"))
                    query = query + fields[g] + " = @ApproxSellingQty,";

                if (fields[g].Equals("PaddySellingMonth"))
                    query = query + fields[g] + " = @PaddySellingMonth,";

                if (fields[g].Equals("AccountNo"))
                    query = query + fields[g] + " = @AccountNo,";

                if (fields[g].Equals("BankName"))
                    query = query + fields[g] + " = @BankName,";

                if (fields[g].Equals("BranchName"))
                    query = query + fields[g] + " = @BranchName,";

                if (fields[g].Equals("LoanSociety"))
                    query = query + fields[g] + " = @LoanSociety,";

                if (fields[g].Equals("LoanJilaSahakariBank"))
                    query = query + fields[g] + " = @LoanJilaSahakariBank,";

                if (fields[g].Equals("RationCardNo"))
                    query = query + fields[g] + " = @RationCardNo,";

                if (fields[g].Equals("FarmerDistrict"))
                    query = query + fields[g] + " = @FarmerDistrict,";

                if (fields[g].Equals("Tehsil"))
                    query = query + fields[g] + " = @Tehsil,";

                if (fields[g].Equals("UserID"))
                    query = query + fields[g] + " = @UserID,";

                if (fields[g].Equals("DateTimeStamp"))
                    query = query + fields[g] + " = @DateTimeStamp,";

                if (fields[g].Equals("Opration"))
                    query = query + fields[g] + " = @Opration,";

                if (fields[g].Equals("Locked"))
                    query = query + fields[g] + " = @Locked,";

                if (fields[g].Equals("Transferred"))
                    query = query + fields[g] + " = @Transferred,";

                if (fields[g].Equals("VLocationCode"))
                    query = query + fields[g] + " = @VLocationCode,";

                if (fields[g].Equals("InternetUpload"))
                    query = query + fields[g] + " = @InternetUpload,";

                if (fields[g].Equals("VerifyBankDetails"))
                    query = query + fields[g] + " = @VerifyBankDetails,";
            }

            // Nothing recognised means no statement is sent and 0 is returned. This also covers an
            // empty or null argument, since null plus "," is just ",", which gives one empty
            // entry.
            if (query.Length == 0) return 0;
            // Removes the comma after the last assignment. "Sex = @Sex," becomes "Sex = @Sex".
            query = query.Substring(0, query.Length - 1);
            // For "AccountNo,BankName" the statement is "update FarmerReg set AccountNo =
            // @AccountNo,BankName = @BankName where FarmerCode =@FarmerCode".
            string cmdStr = "update FarmerReg set " + query + " where FarmerCode =@FarmerCode";
            db.DbParameters.Clear();            
            // This loop repeats the same name tests as the one above, so each placeholder in the
            // SET clause gets a parameter carrying the current field value.
            for(int g=0;g<fields.Length;g++)
            {
                if (fields[g].Equals("District"))
                    db.DbParameters.Add("@District", District);
                if (fields[g].Equals("Society"))
                    db.DbParameters.Add("@Society", Society);
                if (fields[g].Equals("FarmerCode"))
                    db.DbParameters.Add("@FarmerCode", FarmerCode);
                if (fields[g].Equals("FarmerName"))
                    db.DbParameters.Add("@FarmerName", FarmerName);
                if (fields[g].Equals("Sex"))
                    db.DbParameters.Add("@Sex", Sex);
                if (fields[g].Equals("Father_HusbandName"))
                    db.DbParameters.Add("@Father_HusbandName", Father_HusbandName);
                if (fields[g].Equals("Relation"))
                    db.DbParameters.Add("@Relation", Relation);
                if (fields[g].Equals("Caste"))
                    db.DbParameters.Add("@Caste", Caste);
                if (fields[g].Equals("SubCaste"))
                    db.DbParameters.Add("@SubCaste", SubCaste);
                if (fields[g].Equals("Address"))
                    db.DbParameters.Add("@Address", Address);
                if (fields[g].Equals("Pincode"))
                    db.DbParameters.Add("@Pincode", Pincode);
                if (fields[g].Equals("TotalRakba"))
                    db.DbParameters.Add("@TotalRakba", TotalRakba);
                if (fields[g].Equals("RakbaOfPaddy"))
                    db.DbParameters.Add("@RakbaOfPaddy", RakbaOfPaddy);
                if (fields[g].Equals("AdhiyaRakba"))
                    db.DbParameters.Add("@AdhiyaRakba", AdhiyaRakba);
                if (fields[g].Equals("AdhiyaRakbaLand"))
                    db.DbParameters.Add("@AdhiyaRakbaLand", AdhiyaRakbaLand);
                if (fields[g].Equals("AdhiyaRakbaOwnerName"))
                    db.DbParameters.Add("@AdhiyaRakbaOwnerName", AdhiyaRakbaOwnerName);
                if (fields[g].Equals("AdhiyaRakbaOwnerAddress"))
                    db.DbParameters.Add("@AdhiyaRakbaOwnerAddress", AdhiyaRakbaOwnerAddress);
                if (fields[g].Equals("AdhiyaRakbaOwnerVillage"))
                    db.DbParameters.Add("@AdhiyaRakbaOwnerVillage", AdhiyaRakbaOwnerVillage);
                if (fields[g].Equals("AdhiyaRakbaOwnerCode"))
                    db.DbParameters.Add("@AdhiyaRakbaOwnerCode", AdhiyaRakbaOwnerCode);
                if (fields[g].Equals("AdhiyaRakbaCreditBookNo"))
                    db.DbParameters.Add("@AdhiyaRakbaCreditBookNo", AdhiyaRakbaCreditBookNo);
                if (fields[g].Equals("ApproxPurchaseQty"))
                    db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
                if (fields[g].Equals("ApproxSellingQty"))
                    db.DbParameters.Add("@ApproxSellingQty", ApproxSellingQty);
                if (fields[g].Equals("PaddySellingMonth"))
                    db.DbParameters.Add("@PaddySellingMonth", PaddySellingMonth);
                if (fields[g].Equals("AccountNo"))
                    db.DbParameters.Add("@AccountNo", AccountNo);
                if (fields[g].Equals("BankName"))
                    db.DbParameters.Add("@BankName", BankName);
                if (fields[g].Equals("BranchName"))
                    db.DbParameters.Add("@BranchName", BranchName);
                if (fields[g].Equals("LoanSociety"))
                    db.DbParameters.Add("@LoanSociety", LoanSociety);
                if (fields[g].Equals("LoanJilaSahakariBank"))
                    db.DbParameters.Add("@LoanJilaSahakariBank", LoanJilaSahakariBank);
                if (fields[g].Equals("RationCardNo"))
                    db.DbParameters.Add("@RationCardNo", RationCardNo);
                if (fields[g].Equals("FarmerDistrict"))
                    db.DbParameters.Add("@FarmerDistrict", FarmerDistrict);
                if (fields[g].Equals("Tehsil"))
                    db.DbParameters.Add("@Tehsil", Tehsil);
                if (fields[g].Equals("UserID"))
                    db.DbParameters.Add("@UserID", UserID);
                if (fields[g].Equals("DateTimeStamp"))
                    db.DbParameters.Add("@DateTimeStamp", DateTimeStamp);
                if (fields[g].Equals("Opration"))
                    db.DbParameters.Add("@Opration", Opration);
                if (fields[g].Equals("Locked"))
                    db.DbParameters.Add("@Locked", Locked);
                // Unlike update, this method accepts Transferred, so updateOnly("Transferred") is
                // how this class changes that column on an existing row.
                if (fields[g].Equals("Transferred"))
                    db.DbParameters.Add("@Transferred", Transferred);
                if (fields[g].Equals("VLocationCode"))
                    db.DbParameters.Add("@VLocationCode", VLocationCode);
                if (fields[g].Equals("InternetUpload"))
                    db.DbParameters.Add("@InternetUpload", InternetUpload);
                if (fields[g].Equals("VerifyBankDetails"))
                    db.DbParameters.Add("@VerifyBankDetails", VerifyBankDetails);
            }
            // Added after the loop for the WHERE clause, so it is bound even when FarmerCode is
            // not in the list.
            db.DbParameters.Add("@FarmerCode", FarmerCode);
            db.Query = cmdStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes just the three bank columns of the row found by FarmerCode and leaves every
        /// other column alone. Set AccountNo, BankName, BranchName and FarmerCode before calling.
        /// </summary>
        public int updateAccountOnly()
        {
            string cmdStr = "update FarmerReg set AccountNo=@AccountNo,BankName=@BankName,BranchName=@BranchName where FarmerCode =@FarmerCode";
            db.DbParameters.Clear();
            db.DbParameters.Add("@AccountNo", AccountNo);
            db.DbParameters.Add("@BankName", BankName);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@FarmerCode", FarmerCode);
            
            db.Query = cmdStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row whose code equals the current FarmerCode. The fields are not touched,
        /// so they still hold the removed record's values.
        /// </summary>
        public int delete(){
            string cmdStr = " delete from FarmerReg where FarmerCode =@FarmerCode";
            db.DbParameters.Clear();
            db.DbParameters.Add("@FarmerCode", FarmerCode);
            db.Query = cmdStr;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// The parameter shadows the query field, so the field is neither read nor changed.
        /// Clearing first means no parameter left over from an earlier call is bound to this
        /// statement.
        /// </summary>
        public int execQuery(string query)
        {

            db.DbParameters.Clear();
            db.Query = query;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Copies a row that already came from FarmerReg or has the same columns, without any
        /// database call, and leaves found as it was. DBNull values become empty strings. A missing
        /// column throws ArgumentException after the earlier fields have already been overwritten.
        /// </summary>
        public void getObjectDataFromADatarow(DataRow dr)
        {

            District = dr["District"].ToString();
            Society = dr["Society"].ToString();
            FarmerCode = dr["FarmerCode"].ToString();
            FarmerName = dr["FarmerName"].ToString();
            Sex = dr["Sex"].ToString();
            Father_HusbandName = dr["Father_HusbandName"].ToString();
            Relation = dr["Relation"].ToString();
            Caste = dr["Caste"].ToString();
            SubCaste = dr["SubCaste"].ToString();
            Address = dr["Address"].ToString();
            Pincode = dr["Pincode"].ToString();
            TotalRakba = dr["TotalRakba"].ToString();
            RakbaOfPaddy = dr["RakbaOfPaddy"].ToString();
            AdhiyaRakba = dr["AdhiyaRakba"].ToString();
            AdhiyaRakbaLand = dr["AdhiyaRakbaLand"].ToString();
            AdhiyaRakbaOwnerName = dr["AdhiyaRakbaOwnerName"].ToString();
            AdhiyaRakbaOwnerAddress = dr["AdhiyaRakbaOwnerAddress"].ToString();
            AdhiyaRakbaOwnerVillage = dr["AdhiyaRakbaOwnerVillage"].ToString();
            AdhiyaRakbaOwnerCode = dr["AdhiyaRakbaOwnerCode"].ToString();
            AdhiyaRakbaCreditBookNo = dr["AdhiyaRakbaCreditBookNo"].ToString();
            ApproxPurchaseQty = dr["ApproxPurchaseQty"].ToString();
            ApproxSellingQty = dr["ApproxSellingQty"].ToString();
            PaddySellingMonth = dr["PaddySellingMonth"].ToString();
            AccountNo = dr["AccountNo"].ToString();
            BankName = dr["BankName"].ToString();
            BranchName = dr["BranchName"].ToString();
            LoanSociety = dr["LoanSociety"].ToString();
            LoanJilaSahakariBank = dr["LoanJilaSahakariBank"].ToString();
            RationCardNo = dr["RationCardNo"].ToString();
            FarmerDistrict = dr["FarmerDistrict"].ToString();
            Tehsil = dr["Tehsil"].ToString();
            UserID = dr["UserID"].ToString();
            DateTimeStamp = dr["DateTimeStamp"].ToString();
            Opration = dr["Opration"].ToString();
            Locked = dr["Locked"].ToString();
            Transferred = dr["Transferred"].ToString();
            VLocationCode = dr["VLocationCode"].ToString();
            InternetUpload = dr["InternetUpload"].ToString();
            VerifyBankDetails = dr["VerifyBankDetails"].ToString();

        }

        /// <summary>
        /// Fills every field that insert reads from a row that does not need District, LoanSociety,
        /// LoanJilaSahakariBank, UserID, DateTimeStamp, Opration, InternetUpload or
        /// VerifyBankDetails columns. Fixed or computed values replace those columns.
        /// </summary>
        public void getObjectDataFromSociety09Datarow(DataRow dr)
        {

            // District comes from the IniDistSociety created in the constructor, not from the row.
            // Every record loaded this way gets the same district.
            District = iniSoc.distid.ToString();
            Society = dr["Society"].ToString();
            FarmerCode = dr["FarmerCode"].ToString();
            FarmerName = dr["FarmerName"].ToString();
            Sex = dr["Sex"].ToString();
            Father_HusbandName = dr["Father_HusbandName"].ToString();
            Relation = dr["Relation"].ToString();
            Caste = dr["Caste"].ToString();
            SubCaste = dr["SubCaste"].ToString();
            Address = dr["Address"].ToString();
            Pincode = dr["Pincode"].ToString();
            TotalRakba = dr["TotalRakba"].ToString();
            RakbaOfPaddy = dr["RakbaOfPaddy"].ToString();
            AdhiyaRakba = dr["AdhiyaRakba"].ToString();
            AdhiyaRakbaLand = dr["AdhiyaRakbaLand"].ToString();
            AdhiyaRakbaOwnerName = dr["AdhiyaRakbaOwnerName"].ToString();
            AdhiyaRakbaOwnerAddress = dr["AdhiyaRakbaOwnerAddress"].ToString();
            AdhiyaRakbaOwnerVillage = dr["AdhiyaRakbaOwnerVillage"].ToString();
            AdhiyaRakbaOwnerCode = dr["AdhiyaRakbaOwnerCode"].ToString();
            AdhiyaRakbaCreditBookNo = dr["AdhiyaRakbaCreditBookNo"].ToString();
            ApproxPurchaseQty = dr["ApproxPurchaseQty"].ToString();
            ApproxSellingQty = dr["ApproxSellingQty"].ToString();
            PaddySellingMonth = dr["PaddySellingMonth"].ToString();
            AccountNo = dr["AccountNo"].ToString();
            BankName = dr["BankName"].ToString();
            BranchName = dr["BranchName"].ToString();
            // Both loan columns are set to the text "0" whatever the source row holds.
            LoanSociety = "0";
            LoanJilaSahakariBank = "0";
            RationCardNo = dr["RationCardNo"].ToString();
            FarmerDistrict = dr["FarmerDistrict"].ToString();
            Tehsil = dr["Tehsil"].ToString();
            // Marks the record with the fixed user "BYSETUP" in place of a real user ID.
            UserID = "BYSETUP";
            Opration = "";
            // The timestamp is the current local time formatted by the thread's current culture,
            // so its text layout depends on where the code runs.
            DateTimeStamp = DateTime.Now.ToString();
            Locked = dr["Locked"].ToString();
            Transferred = dr["Transferred"].ToString();
            VLocationCode = dr["VLocationCode"].ToString();
            // InternetUpload and VerifyBankDetails start as empty strings rather than copied
            // values.
            InternetUpload = "";
            VerifyBankDetails ="";

        }


    }
   
}

/*
 * Maps rows of the Initial table onto public string fields and back. Two classes do the same work:
 * InitialOLD covers twenty columns, and InitialPrev covers the first seventeen, leaving out
 * IFSCCode, IFSCLinkingCode and DateofStaphna. Each object owns one DbClass built from the Common
 * passed to its constructor. Every method clears that DbClass's DbParameters, sets its Query, then
 * runs SelectinDataSet or ExecuteNonQuery, so each call fully replaces the parameter list and
 * query text. Keyed methods read the PC_Id field, so a caller sets PC_Id, and the other fields for
 * writes, before calling them; reads either load one row into the fields or return a DataSet for
 * the caller to walk.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DataAccess;

namespace Data
{
    /*
     * The calss will contain the following. Depending on the class all or part can be used.
     *  1. Member variables corresponding to the table columns
     *  2. Variables concerned with the table
     *  3. Contructor/s for initialising member variables as well as DbClass
     *  4. select query (using primary keys)
     *  5. select query (where conditions)
     *  5. insert query 
     *  6. update query
     *  7. update query (part update)
     *  8. delete query
     *  */
    public  class InitialOLD
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// The one DbClass every method of this object uses. Each call clears and refills its
        /// DbParameters and Query before executing, so calls on the same object have to run one at
        /// a time.
        /// </summary>
        DataAccess.DbClass db;
        //Member variables
        public string query;
        /// <summary>
        /// Every select method sets this false first. Only select and select1 set it true, when
        /// they load a row; the DataSet-returning selects leave it false whatever they return.
        /// </summary>
        public bool found;
        /// <summary>
        /// Each string field mirrors the Initial column of the same name. Reads fill it with the
        /// column value's ToString, so a database NULL arrives as an empty string, and writes bind
        /// it as the parameter named '@' plus the field name.
        /// </summary>
        public string District_ID;
        public string District_Name;
        public string SocietyCode;
        public string SocietyName;
        public string Password1;
        public string PC_Id;
        public string PC_NAME;
        public string SocietyFullName;
        public string AccNO;
        public string BranchName;
        public string ManagerName;
        public string AveragePaddy;
        public string VersionNo;
        public string MarketPurchase;
        public string ApproxPurchaseQty;
        public string LinkingAccount;
        public string LinkingBranch;
        public string IFSCCode;
        public string IFSCLinkingCode;
        public string DateofStaphna;
        /// <summary>
        /// Only select1 sets this, to 1, when it loads a row. No method here sets it back to 0, so
        /// after one successful select1 it stays 1 even if a later call finds nothing.
        /// </summary>
        public int rowfound = 0;

        //Constructor
        public InitialOLD(DataAccess.Common cCommon)
        {
            // Builds the DbClass that every method reuses and sets nothing else, so all string
            // fields start null and found starts false until a select fills them.
            db = new DataAccess.DbClass(cCommon);
        }

        /// <summary>
        /// Loads the row whose PC_Id equals the PC_Id field, which must be set first; the key is
        /// bound as a parameter, not pasted into the text. If several rows match, only the first
        /// one returned is copied.
        /// </summary>
        public void select()
        {
            // Reset up front so a call that finds no row reports false even after an earlier
            // success.
            found = false;
            String SQLCommand = "SELECT * FROM Initial where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            if (dtblCon != null)
            {
                // When no row matches, the fields keep whatever they held before, so callers test
                // found rather than the fields themselves.
                if (dtblCon.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    // ToString on each value turns DBNull into an empty string and numbers or
                    // dates into text, which is why every field is a string.
                    DataRow dr = dtblCon.Tables[0].Rows[0];
                    District_ID = ((dr["District_ID"]).ToString());
                    District_Name = ((dr["District_Name"]).ToString());
                    SocietyCode = ((dr["SocietyCode"]).ToString());
                    SocietyName = ((dr["SocietyName"]).ToString());
                    Password1 = ((dr["Password1"]).ToString());
                    PC_Id = ((dr["PC_Id"]).ToString());
                    PC_NAME = ((dr["PC_NAME"]).ToString());
                    SocietyFullName = ((dr["SocietyFullName"]).ToString());
                    AccNO = ((dr["AccNO"]).ToString());
                    BranchName = ((dr["BranchName"]).ToString());
                    ManagerName = ((dr["ManagerName"]).ToString());
                    AveragePaddy = ((dr["AveragePaddy"]).ToString());
                    VersionNo = ((dr["VersionNo"]).ToString());
                    MarketPurchase = ((dr["MarketPurchase"]).ToString());
                    ApproxPurchaseQty = ((dr["ApproxPurchaseQty"]).ToString());
                    LinkingAccount = ((dr["LinkingAccount"]).ToString());
                    LinkingBranch = ((dr["LinkingBranch"]).ToString());
                    IFSCCode = ((dr["IFSCCode"]).ToString());
                    IFSCLinkingCode = ((dr["IFSCLinkingCode"]).ToString());
                    DateofStaphna = ((dr["DateofStaphna"]).ToString());
                  
                }
            }
            // The DataSet is disposed once its first row has been copied into the fields; nothing
            // from it is kept.
            dtblCon.Dispose();
        }

        /// <summary>
        /// Appends the caller's text after 'where' exactly as given, with no parameters, so it must
        /// be a whole condition with literals already quoted. For example, SocietyCode = '12' gives
        /// SELECT * FROM Initial where SocietyCode = '12'. The caller owns the returned DataSet,
        /// the fields are untouched and found stays false.
        /// </summary>
        public System.Data.DataSet select(string where)
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial where " + where;
            // Clearing keeps parameters bound by an earlier call from being sent with this
            // statement.
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// Returns every row of Initial unfiltered without touching the fields; rows are read
        /// through the DataSet, or copied one at a time with getObjectDataFromADataRow.
        /// </summary>
        public System.Data.DataSet selectAll()
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial";
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// Unlike select(string), no 'where' keyword is added, so the argument carries its own
        /// clause. Passing order by SocietyName gives SELECT * FROM Initial order by SocietyName,
        /// and an empty string returns the whole table.
        /// </summary>
        public System.Data.DataSet selectAll(string where)
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial " + where;
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

         /// <summary>
         /// Runs the caller's statement unchanged, so it may read any table or column list; only
         /// the parameter clearing and the found reset tie it to this class.
         /// </summary>
         public System.Data.DataSet selectAny(string selectstring)
        {
            found = false;
            String SQLCommand = selectstring;
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// Adds one row built from all twenty fields, each bound to the parameter of the same name.
        /// The column list, the values list and the Add calls must name the same set, so a new
        /// column goes into all three. Returns the count from db.ExecuteNonQuery.
        /// </summary>
        public int insert()
        {
            String SQLCommand =
         "insert into " +
           " Initial (District_ID,District_Name,SocietyCode,SocietyName,Password1,PC_Id,PC_NAME,SocietyFullName,AccNO,BranchName,ManagerName,AveragePaddy,VersionNo,MarketPurchase,ApproxPurchaseQty,LinkingAccount,LinkingBranch,IFSCCode,IFSCLinkingCode,DateofStaphna) " +
         "values(@District_ID,@District_Name,@SocietyCode,@SocietyName,@Password1,@PC_Id,@PC_NAME,@SocietyFullName,@AccNO,@BranchName,@ManagerName,@AveragePaddy,@VersionNo,@MarketPurchase,@ApproxPurchaseQty,@LinkingAccount,@LinkingBranch,@IFSCCode,@IFSCLinkingCode,@DateofStaphna)";
            // Cleared first so only this statement's twenty parameters are sent.
            db.DbParameters.Clear();
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@District_Name", District_Name);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@SocietyName", SocietyName);
            db.DbParameters.Add("@Password1", Password1);
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.DbParameters.Add("@PC_NAME", PC_NAME);
            db.DbParameters.Add("@SocietyFullName", SocietyFullName);
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@ManagerName", ManagerName);
            db.DbParameters.Add("@AveragePaddy", AveragePaddy);
            db.DbParameters.Add("@VersionNo", VersionNo);
            db.DbParameters.Add("@MarketPurchase", MarketPurchase);
            db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@LinkingBranch", LinkingBranch);
            db.DbParameters.Add("@IFSCCode", IFSCCode);
            db.DbParameters.Add("@IFSCLinkingCode", IFSCLinkingCode);
            db.DbParameters.Add("@DateofStaphna", DateofStaphna);
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
        public int update()
        {
            String SQLCommand = "update Initial set District_ID=@District_ID,District_Name=@District_Name,SocietyCode=@SocietyCode,SocietyName=@SocietyName,Password1=@Password1,PC_Id=@PC_Id,PC_NAME=@PC_NAME,SocietyFullName=@SocietyFullName,AccNO=@AccNO,BranchName=@BranchName,ManagerName=@ManagerName,AveragePaddy=@AveragePaddy,VersionNo=@VersionNo,MarketPurchase=@MarketPurchase,ApproxPurchaseQty=@ApproxPurchaseQty,LinkingAccount=@LinkingAccount,LinkingBranch=@LinkingBranch,IFSCCode=@IFSCCode,IFSCLinkingCode=@IFSCLinkingCode,DateofStaphna=@DateofStaphna where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@District_Name", District_Name);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@SocietyName", SocietyName);
            db.DbParameters.Add("@Password1", Password1);
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.DbParameters.Add("@PC_NAME", PC_NAME);
            db.DbParameters.Add("@SocietyFullName", SocietyFullName);
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@ManagerName", ManagerName);
            db.DbParameters.Add("@AveragePaddy", AveragePaddy);
            db.DbParameters.Add("@VersionNo", VersionNo);
            db.DbParameters.Add("@MarketPurchase", MarketPurchase);
            db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@LinkingBranch", LinkingBranch);
            db.DbParameters.Add("@IFSCCode", IFSCCode);
            db.DbParameters.Add("@IFSCLinkingCode", IFSCLinkingCode);
            db.DbParameters.Add("@DateofStaphna", DateofStaphna);
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates only the columns named in str, a comma-separated list such as AccNO,BranchName,
        /// on the row keyed by the PC_Id field. It walks the list twice, once to count the names
        /// and once to store them, then builds a SET clause and a parameter set from the names it
        /// recognises. Names are compared exactly, case and spaces included, so ' BranchName' after
        /// a comma and a space counts as unknown.
        /// </summary>
        public int updateOnly(String str)
        {
            String temp, temp1, temp2; //temp2 is used to store the original string values passed        
            int Numberofcolumns = 0, posofchar, cnt, index;
            int indexi = 0;

            cnt = 0;
            index = 0;

            // The added comma terminates the last name, so every pass can cut at the next comma;
            // AccNO,BranchName becomes AccNO,BranchName, with length 17.
            str += ",";
            temp2 = str;
            int length = str.Length;

            // Counting pass: each turn drops everything up to and including the next comma. For
            // the 17-character text, the comma at index 5 leaves BranchName, with length 11, then
            // the comma at index 10 leaves an empty string with length 0, so Numberofcolumns is 2.
            // An empty str becomes a lone comma and counts as one empty name.
            while (length != 0)
            {

                posofchar = str.IndexOf(",");
                Numberofcolumns++;
                temp1 = str.Substring(posofchar + 1);
                temp = temp1;

                length -= posofchar + 1;
                str = temp;
            }

            // Restores the comma-terminated text so the second pass starts from the first name.
            str = temp2;
            length = str.Length;

            // One slot per counted name, so the storing pass fills the array exactly.
            String[] refvalue = new String[Numberofcolumns];

            // Storing pass: index stays 0, so Substring(0, posofchar) is always the name at the
            // front of what remains, and cnt moves up one each turn. For the example, refvalue
            // becomes AccNO and BranchName.
            while (length != 0)
            {
                posofchar = str.IndexOf(",");
                temp = str.Substring(index, posofchar);
                refvalue[cnt] = temp;
                temp1 = str.Substring(posofchar + 1);

                length -= posofchar + 1;
                str = temp1;
                indexi = cnt;
                cnt = indexi + 1;

            }

            // Builds the SET list in the order the names were given, each entry as name = @name
            // plus a comma. A name matching none of the tested columns adds nothing. The query
            // field is appended to, not reset, so it must be empty or null on entry for the clause
            // to hold only this call's columns.
            for (indexi = 0; indexi < refvalue.Length; indexi++)
            {


                if (refvalue[indexi].Equals("District_ID"))
                    query = query + refvalue[indexi] + " = @District_ID,";
                if (refvalue[indexi].Equals("District_Name"))
                    query = query + refvalue[indexi] + " = @District_Name,";
                if (refvalue[indexi].Equals("SocietyCode"))
                    query = query + refvalue[indexi] + " = @SocietyCode,";
                if (refvalue[indexi].Equals("SocietyName"))
                    query = query + refvalue[indexi] + " = @SocietyName,";
                if (refvalue[indexi].Equals("Password1"))
                    query = query + refvalue[indexi] + " = @Password1,";
                if (refvalue[indexi].Equals("PC_Id"))
                    query = query + refvalue[indexi] + " = @PC_Id,";
                if (refvalue[indexi].Equals("PC_NAME"))
                    query = query + refvalue[indexi] + " = @PC_NAME,";
                if (refvalue[indexi].Equals("SocietyFullName"))
                    query = query + refvalue[indexi] + " = @SocietyFullName,";
                if (refvalue[indexi].Equals("AccNO"))
                    query = query + refvalue[indexi] + " = @AccNO,";
                if (refvalue[indexi].Equals("BranchName"))
                    query = query + refvalue[indexi] + " = @BranchName,";
                if (refvalue[indexi].Equals("ManagerName"))
                    query = query + refvalue[indexi] + " = @ManagerName,";
                if (refvalue[indexi].Equals("AveragePaddy"))
                    query = query + refvalue[indexi] + " = @AveragePaddy,";
                if (refvalue[indexi].Equals("VersionNo"))
                    query = query + refvalue[indexi] + " = @VersionNo,";
                if (refvalue[indexi].Equals("MarketPurchase"))
                    query = query + refvalue[indexi] + " = @MarketPurchase,";
                if (refvalue[indexi].Equals("ApproxPurchaseQty"))
                    query = query + refvalue[indexi] + " = @ApproxPurchaseQty,";
                if (refvalue[indexi].Equals("LinkingAccount"))
                    query = query + refvalue[indexi] + " = @LinkingAccount,";
                if (refvalue[indexi].Equals("LinkingBranch"))
                    query = query + refvalue[indexi] + " = @LinkingBranch,";
                if (refvalue[indexi].Equals("IFSCCode"))
                    query = query + refvalue[indexi] + " = @IFSCCode,";
                if (refvalue[indexi].Equals("IFSCLinkingCode"))
                    query = query + refvalue[indexi] + " = @IFSCLinkingCode,";
            }
            // If no name was recognised there is no SET list, so the method returns 0 and runs no
            // statement.
            if (string.IsNullOrEmpty(query))
                return 0;
            // Drops the trailing comma, turning AccNO = @AccNO,BranchName = @BranchName, into
            // AccNO = @AccNO,BranchName = @BranchName.
            query = query.Substring(0, query.Length - 1);

            // For the example list, this gives update Initial set AccNO = @AccNO,BranchName =
            // @BranchName where PC_Id =@PC_Id.
            String SQLCommand = "update Initial set " + query + " where PC_Id =@PC_Id";
            // Emptied so the next updateOnly call starts with a clean clause.
            query = "";
            db.DbParameters.Clear();
            // Binds one parameter per recognised name, using the same tests as the SET loop, so
            // every placeholder gets a value. A new column has to be added to both loops.
            for (indexi = 0; indexi < refvalue.Length; indexi++)
            {
                if (refvalue[indexi].Equals("District_ID"))
                    db.DbParameters.Add("@District_ID", District_ID);
                if (refvalue[indexi].Equals("District_Name"))
                    db.DbParameters.Add("@District_Name", District_Name);
                if (refvalue[indexi].Equals("SocietyCode"))
                    db.DbParameters.Add("@SocietyCode", SocietyCode);
                if (refvalue[indexi].Equals("SocietyName"))
                    db.DbParameters.Add("@SocietyName", SocietyName);
                if (refvalue[indexi].Equals("Password1"))
                    db.DbParameters.Add("@Password1", Password1);
                if (refvalue[indexi].Equals("PC_Id"))
                    db.DbParameters.Add("@PC_Id", PC_Id);
                if (refvalue[indexi].Equals("PC_NAME"))
                    db.DbParameters.Add("@PC_NAME", PC_NAME);
                if (refvalue[indexi].Equals("SocietyFullName"))
                    db.DbParameters.Add("@SocietyFullName", SocietyFullName);
                if (refvalue[indexi].Equals("AccNO"))
                    db.DbParameters.Add("@AccNO", AccNO);
                if (refvalue[indexi].Equals("BranchName"))
                    db.DbParameters.Add("@BranchName", BranchName);
                if (refvalue[indexi].Equals("ManagerName"))
                    db.DbParameters.Add("@ManagerName", ManagerName);
                if (refvalue[indexi].Equals("AveragePaddy"))
                    db.DbParameters.Add("@AveragePaddy", AveragePaddy);
                if (refvalue[indexi].Equals("VersionNo"))
                    db.DbParameters.Add("@VersionNo", VersionNo);
                if (refvalue[indexi].Equals("MarketPurchase"))
                    db.DbParameters.Add("@MarketPurchase", MarketPurchase);
                if (refvalue[indexi].Equals("ApproxPurchaseQty"))
                    db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
                if (refvalue[indexi].Equals("LinkingAccount"))
                    db.DbParameters.Add("@LinkingAccount", LinkingAccount);
                if (refvalue[indexi].Equals("LinkingBranch"))
                    db.DbParameters.Add("@LinkingBranch", LinkingBranch);
                if (refvalue[indexi].Equals("IFSCCode"))
                    db.DbParameters.Add("@IFSCCode", IFSCCode);
                if (refvalue[indexi].Equals("IFSCLinkingCode"))
                    db.DbParameters.Add("@IFSCLinkingCode", IFSCLinkingCode);
            }
            // Binds the key for the WHERE test from the PC_Id field.
            db.DbParameters.Add("@PC_Id", PC_Id);


            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every row whose PC_Id equals the PC_Id field and returns the count from
        /// db.ExecuteNonQuery; no other field is used.
        /// </summary>
        public int delete()
        {
            String SQLCommand = " delete from Initial where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs SELECT * FROM Initial with no filter, so the fields get whichever row the table
        /// returns first. That row's PC_Id replaces the field, and rowfound is set to 1 as well as
        /// found.
        /// </summary>
        public void select1()
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial";
            db.DbParameters.Clear();
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            if (dtblCon != null)
            {
                if (dtblCon.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow dr = dtblCon.Tables[0].Rows[0];
                    District_ID = ((dr["District_ID"]).ToString());
                    District_Name = ((dr["District_Name"]).ToString());
                    SocietyCode = ((dr["SocietyCode"]).ToString());
                    SocietyName = ((dr["SocietyName"]).ToString());
                    Password1 = ((dr["Password1"]).ToString());
                    PC_Id = ((dr["PC_Id"]).ToString());
                    PC_NAME = ((dr["PC_NAME"]).ToString());
                    SocietyFullName = ((dr["SocietyFullName"]).ToString());
                    AccNO = ((dr["AccNO"]).ToString());
                    BranchName = ((dr["BranchName"]).ToString());
                    ManagerName = ((dr["ManagerName"]).ToString());
                    AveragePaddy = ((dr["AveragePaddy"]).ToString());
                    VersionNo = ((dr["VersionNo"]).ToString());
                    MarketPurchase = ((dr["MarketPurchase"]).ToString());
                    ApproxPurchaseQty = ((dr["ApproxPurchaseQty"]).ToString());
                    LinkingAccount = ((dr["LinkingAccount"]).ToString());
                    LinkingBranch = ((dr["LinkingBranch"]).ToString());
                    IFSCCode = ((dr["IFSCCode"]).ToString());
                    IFSCLinkingCode = ((dr["IFSCLinkingCode"]).ToString());
                    DateofStaphna = ((dr["DateofStaphna"]).ToString());

                    // Only this method sets rowfound; select leaves it alone.
                    rowfound = 1;
                }
            }
            dtblCon.Dispose();
        }
        /// <summary>
        /// Copies one row, for example one taken from the DataSet of selectAll, into the fields
        /// without touching found or rowfound. The row must carry all twenty columns, because the
        /// DataRow indexer throws ArgumentException on a missing name, so a narrower selectAny
        /// result cannot be passed in.
        /// </summary>
        public void getObjectDataFromADataRow(System.Data.DataRow dr)
        {
            {
                District_ID = ((dr["District_ID"]).ToString());
                District_Name = ((dr["District_Name"]).ToString());
                SocietyCode = ((dr["SocietyCode"]).ToString());
                SocietyName = ((dr["SocietyName"]).ToString());
                Password1 = ((dr["Password1"]).ToString());
                PC_Id = ((dr["PC_Id"]).ToString());
                PC_NAME = ((dr["PC_NAME"]).ToString());
                SocietyFullName = ((dr["SocietyFullName"]).ToString());
                AccNO = ((dr["AccNO"]).ToString());
                BranchName = ((dr["BranchName"]).ToString());
                ManagerName = ((dr["ManagerName"]).ToString());
                AveragePaddy = ((dr["AveragePaddy"]).ToString());
                VersionNo = ((dr["VersionNo"]).ToString());
                MarketPurchase = ((dr["MarketPurchase"]).ToString());
                ApproxPurchaseQty = ((dr["ApproxPurchaseQty"]).ToString());
                LinkingAccount = ((dr["LinkingAccount"]).ToString());
                LinkingBranch = ((dr["LinkingBranch"]).ToString());
                IFSCCode = ((dr["IFSCCode"]).ToString());
                IFSCLinkingCode = ((dr["IFSCLinkingCode"]).ToString());
                DateofStaphna = ((dr["DateofStaphna"]).ToString());
               
            }
        }
        /// <summary>
        /// Writes only AccNO and LinkingAccount to the row keyed by the PC_Id field, leaving all
        /// other columns as stored, and returns the count from db.ExecuteNonQuery.
        /// </summary>
        public int updateAccountOnly()
        {
            String SQLCommand = "update Initial set AccNO=@AccNO,LinkingAccount=@LinkingAccount where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
   }
    /// <summary>
    /// Behaves like InitialOLD against the same Initial table, but every read, insert and update
    /// covers only the seventeen columns from District_ID to LinkingBranch. IFSCCode,
    /// IFSCLinkingCode and DateofStaphna are never read or written here, so an insert leaves those
    /// columns to whatever the table gives omitted columns.
    /// </summary>
    public class InitialPrev
    {
        DataAccess.Common cCommon;
        /// <summary>
        /// The DbClass every method reuses; each call clears its parameters and sets a new Query,
        /// so calls on one object must not overlap.
        /// </summary>
        DataAccess.DbClass db;
        //Member variables
        public string query;
        /// <summary>
        /// Set false by every select method; only select and select1 set it true, when they load a
        /// row.
        /// </summary>
        public bool found;
        /// <summary>
        /// Each field mirrors the Initial column of the same name, filled by ToString on reads, so
        /// NULL arrives as an empty string, and bound as '@' plus the name on writes.
        /// </summary>
        public string District_ID;
        public string District_Name;
        public string SocietyCode;
        public string SocietyName;
        public string Password1;
        public string PC_Id;
        public string PC_NAME;
        public string SocietyFullName;
        public string AccNO;
        public string BranchName;
        public string ManagerName;
        public string AveragePaddy;
        public string VersionNo;
        public string MarketPurchase;
        public string ApproxPurchaseQty;
        public string LinkingAccount;
        public string LinkingBranch;
        /// <summary>
        /// Set to 1 only by select1 and never reset by any method here.
        /// </summary>
        public int rowfound = 0;
        

        //Constructor
        public InitialPrev(DataAccess.Common cCommon)
        {
            // Builds the DbClass used by every method; the fields start null until a select or
            // getObjectDataFromADataRow fills them.
            db = new DataAccess.DbClass(cCommon);
        }

        /// <summary>
        /// Loads the first row whose PC_Id equals the PC_Id field into the seventeen fields and
        /// sets found; PC_Id must be set first.
        /// </summary>
        public void select()
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            if (dtblCon != null)
            {
                // With no matching row, the fields keep their earlier values and found stays
                // false.
                if (dtblCon.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow dr = dtblCon.Tables[0].Rows[0];
                    District_ID = ((dr["District_ID"]).ToString());
                    District_Name = ((dr["District_Name"]).ToString());
                    SocietyCode = ((dr["SocietyCode"]).ToString());
                    SocietyName = ((dr["SocietyName"]).ToString());
                    Password1 = ((dr["Password1"]).ToString());
                    PC_Id = ((dr["PC_Id"]).ToString());
                    PC_NAME = ((dr["PC_NAME"]).ToString());
                    SocietyFullName = ((dr["SocietyFullName"]).ToString());
                    AccNO = ((dr["AccNO"]).ToString());
                    BranchName = ((dr["BranchName"]).ToString());
                    ManagerName = ((dr["ManagerName"]).ToString());
                    AveragePaddy = ((dr["AveragePaddy"]).ToString());
                    VersionNo = ((dr["VersionNo"]).ToString());
                    MarketPurchase = ((dr["MarketPurchase"]).ToString());
                    ApproxPurchaseQty = ((dr["ApproxPurchaseQty"]).ToString());
                    LinkingAccount = ((dr["LinkingAccount"]).ToString());
                    LinkingBranch = ((dr["LinkingBranch"]).ToString());
                }
            }
            // Disposed once the first row has been copied; nothing from it is kept.
            dtblCon.Dispose();
        }

        /// <summary>
        /// The caller's text follows 'where' as given, so it must be a whole condition with quoted
        /// literals, for example SocietyCode = '12'; the caller owns the returned DataSet.
        /// </summary>
        public System.Data.DataSet select(string where)
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial where " + where;
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// Returns the whole table without touching the fields; getObjectDataFromADataRow can copy
        /// any of its rows.
        /// </summary>
        public System.Data.DataSet selectAll()
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial";
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// No 'where' is added, so the argument brings its own clause, for example order by
        /// SocietyName; an empty string returns every row.
        /// </summary>
        public System.Data.DataSet selectAll(string where)
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial " + where;
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// Runs the caller's statement unchanged, so any table or column list can be read through
        /// it.
        /// </summary>
        public System.Data.DataSet selectAny(string selectstring)
        {
            found = false;
            String SQLCommand = selectstring;
            db.DbParameters.Clear();
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            return dtblCon;
        }

        /// <summary>
        /// Adds one row from the seventeen fields; the column list, the values list and the Add
        /// calls must stay in step when a column is added.
        /// </summary>
        public int insert()
        {
            String SQLCommand =
         "insert into " +
           " Initial (District_ID,District_Name,SocietyCode,SocietyName,Password1,PC_Id,PC_NAME,SocietyFullName,AccNO,BranchName,ManagerName,AveragePaddy,VersionNo,MarketPurchase,ApproxPurchaseQty,LinkingAccount,LinkingBranch) " +
         "values(@District_ID,@District_Name,@SocietyCode,@SocietyName,@Password1,@PC_Id,@PC_NAME,@SocietyFullName,@AccNO,@BranchName,@ManagerName,@AveragePaddy,@VersionNo,@MarketPurchase,@ApproxPurchaseQty,@LinkingAccount,@LinkingBranch)";
            db.DbParameters.Clear();
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@District_Name", District_Name);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@SocietyName", SocietyName);
            db.DbParameters.Add("@Password1", Password1);
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.DbParameters.Add("@PC_NAME", PC_NAME);
            db.DbParameters.Add("@SocietyFullName", SocietyFullName);
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@ManagerName", ManagerName);
            db.DbParameters.Add("@AveragePaddy", AveragePaddy);
            db.DbParameters.Add("@VersionNo", VersionNo);
            db.DbParameters.Add("@MarketPurchase", MarketPurchase);
            db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@LinkingBranch", LinkingBranch);
          
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
        public int update()
        {
            String SQLCommand = "update Initial set District_ID=@District_ID,District_Name=@District_Name,SocietyCode=@SocietyCode,SocietyName=@SocietyName,Password1=@Password1,PC_Id=@PC_Id,PC_NAME=@PC_NAME,SocietyFullName=@SocietyFullName,AccNO=@AccNO,BranchName=@BranchName,ManagerName=@ManagerName,AveragePaddy=@AveragePaddy,VersionNo=@VersionNo,MarketPurchase=@MarketPurchase,ApproxPurchaseQty=@ApproxPurchaseQty,LinkingAccount=@LinkingAccount,LinkingBranch=@LinkingBranch where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@District_ID", District_ID);
            db.DbParameters.Add("@District_Name", District_Name);
            db.DbParameters.Add("@SocietyCode", SocietyCode);
            db.DbParameters.Add("@SocietyName", SocietyName);
            db.DbParameters.Add("@Password1", Password1);
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.DbParameters.Add("@PC_NAME", PC_NAME);
            db.DbParameters.Add("@SocietyFullName", SocietyFullName);
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@BranchName", BranchName);
            db.DbParameters.Add("@ManagerName", ManagerName);
            db.DbParameters.Add("@AveragePaddy", AveragePaddy);
            db.DbParameters.Add("@VersionNo", VersionNo);
            db.DbParameters.Add("@MarketPurchase", MarketPurchase);
            db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@LinkingBranch", LinkingBranch);

            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }

        /// <summary>
        /// Same two-pass parsing as InitialOLD.updateOnly: for AccNO,BranchName it stores AccNO and
        /// BranchName, builds their SET entries and binds their values, with names matched exactly,
        /// case and spaces included.
        /// </summary>
        public int updateOnly(String str)
        {
            String temp, temp1, temp2; //temp2 is used to store the original string values passed        
            int Numberofcolumns = 0, posofchar, cnt, index;
            int indexi = 0;

            cnt = 0;
            index = 0;

            // The appended comma terminates the last name so each pass can cut at the next comma.
            str += ",";
            temp2 = str;
            int length = str.Length;

            // Counts names by removing one comma-terminated name per turn until the remaining
            // length reaches 0.
            while (length != 0)
            {

                posofchar = str.IndexOf(",");
                Numberofcolumns++;
                temp1 = str.Substring(posofchar + 1);
                temp = temp1;

                length -= posofchar + 1;
                str = temp;
            }

            str = temp2;
            length = str.Length;

            String[] refvalue = new String[Numberofcolumns];

            // index stays 0, so each Substring(0, posofchar) takes the name at the front of the
            // remaining text.
            while (length != 0)
            {
                posofchar = str.IndexOf(",");
                temp = str.Substring(index, posofchar);
                refvalue[cnt] = temp;
                temp1 = str.Substring(posofchar + 1);

                length -= posofchar + 1;
                str = temp1;
                indexi = cnt;
                cnt = indexi + 1;

            }

            // Builds name = @name entries onto the query field, which must be empty or null on
            // entry; any name not tested below adds nothing.
            for (indexi = 0; indexi < refvalue.Length; indexi++)
            {


                if (refvalue[indexi].Equals("District_ID"))
                    query = query + refvalue[indexi] + " = @District_ID,";
                if (refvalue[indexi].Equals("District_Name"))
                    query = query + refvalue[indexi] + " = @District_Name,";
                if (refvalue[indexi].Equals("SocietyCode"))
                    query = query + refvalue[indexi] + " = @SocietyCode,";
                if (refvalue[indexi].Equals("SocietyName"))
                    query = query + refvalue[indexi] + " = @SocietyName,";
                if (refvalue[indexi].Equals("Password1"))
                    query = query + refvalue[indexi] + " = @Password1,";
                if (refvalue[indexi].Equals("PC_Id"))
                    query = query + refvalue[indexi] + " = @PC_Id,";
                if (refvalue[indexi].Equals("PC_NAME"))
                    query = query + refvalue[indexi] + " = @PC_NAME,";
                if (refvalue[indexi].Equals("SocietyFullName"))
                    query = query + refvalue[indexi] + " = @SocietyFullName,";
                if (refvalue[indexi].Equals("AccNO"))
                    query = query + refvalue[indexi] + " = @AccNO,";
                if (refvalue[indexi].Equals("BranchName"))
                    query = query + refvalue[indexi] + " = @BranchName,";
                if (refvalue[indexi].Equals("ManagerName"))
                    query = query + refvalue[indexi] + " = @ManagerName,";
                if (refvalue[indexi].Equals("AveragePaddy"))
                    query = query + refvalue[indexi] + " = @AveragePaddy,";
                if (refvalue[indexi].Equals("VersionNo"))
                    query = query + refvalue[indexi] + " = @VersionNo,";
                if (refvalue[indexi].Equals("MarketPurchase"))
                    query = query + refvalue[indexi] + " = @MarketPurchase,";
                if (refvalue[indexi].Equals("ApproxPurchaseQty"))
                    query = query + refvalue[indexi] + " = @ApproxPurchaseQty,";
                if (refvalue[indexi].Equals("LinkingAccount"))
                    query = query + refvalue[indexi] + " = @LinkingAccount,";
                if (refvalue[indexi].Equals("LinkingBranch"))
                    query = query + refvalue[indexi] + " = @LinkingBranch,";
             
            }
            // With no recognised name, nothing is executed and 0 is returned.
            if (string.IsNullOrEmpty(query))
                return 0;
            // Removes the last entry's trailing comma before the clause is placed after 'set'.
            query = query.Substring(0, query.Length - 1);

            String SQLCommand = "update Initial set " + query + " where PC_Id =@PC_Id";
            // Emptied so the next call starts from a clean clause.
            query = "";
            db.DbParameters.Clear();
            // Binds a value for each placeholder placed in the SET clause, using the same tests as
            // the loop above.
            for (indexi = 0; indexi < refvalue.Length; indexi++)
            {
                if (refvalue[indexi].Equals("District_ID"))
                    db.DbParameters.Add("@District_ID", District_ID);
                if (refvalue[indexi].Equals("District_Name"))
                    db.DbParameters.Add("@District_Name", District_Name);
                if (refvalue[indexi].Equals("SocietyCode"))
                    db.DbParameters.Add("@SocietyCode", SocietyCode);
                if (refvalue[indexi].Equals("SocietyName"))
                    db.DbParameters.Add("@SocietyName", SocietyName);
                if (refvalue[indexi].Equals("Password1"))
                    db.DbParameters.Add("@Password1", Password1);
                if (refvalue[indexi].Equals("PC_Id"))
                    db.DbParameters.Add("@PC_Id", PC_Id);
                if (refvalue[indexi].Equals("PC_NAME"))
                    db.DbParameters.Add("@PC_NAME", PC_NAME);
                if (refvalue[indexi].Equals("SocietyFullName"))
                    db.DbParameters.Add("@SocietyFullName", SocietyFullName);
                if (refvalue[indexi].Equals("AccNO"))
                    db.DbParameters.Add("@AccNO", AccNO);
                if (refvalue[indexi].Equals("BranchName"))
                    db.DbParameters.Add("@BranchName", BranchName);
                if (refvalue[indexi].Equals("ManagerName"))
                    db.DbParameters.Add("@ManagerName", ManagerName);
                if (refvalue[indexi].Equals("AveragePaddy"))
                    db.DbParameters.Add("@AveragePaddy", AveragePaddy);
                if (refvalue[indexi].Equals("VersionNo"))
                    db.DbParameters.Add("@VersionNo", VersionNo);
                if (refvalue[indexi].Equals("MarketPurchase"))
                    db.DbParameters.Add("@MarketPurchase", MarketPurchase);
                if (refvalue[indexi].Equals("ApproxPurchaseQty"))
                    db.DbParameters.Add("@ApproxPurchaseQty", ApproxPurchaseQty);
                if (refvalue[indexi].Equals("LinkingAccount"))
                    db.DbParameters.Add("@LinkingAccount", LinkingAccount);
                if (refvalue[indexi].Equals("LinkingBranch"))
                    db.DbParameters.Add("@LinkingBranch", LinkingBranch);
            }
            // Binds the WHERE key from the PC_Id field.
            db.DbParameters.Add("@PC_Id", PC_Id);
           

            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every row whose PC_Id equals the PC_Id field and returns the count from
        /// db.ExecuteNonQuery.
        /// </summary>
        public int delete()
        {
            String SQLCommand = " delete from Initial where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }
        /// <summary>
        /// With no filter in the statement, loads whichever row Initial returns first, replaces
        /// PC_Id with that row's value, and sets found and rowfound.
        /// </summary>
        public void select1()
        {
            found = false;
            String SQLCommand = "SELECT * FROM Initial";
            db.DbParameters.Clear();
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            DataSet dtblCon = db.SelectinDataSet();
            if (dtblCon != null)
            {
                if (dtblCon.Tables[0].Rows.Count > 0)
                {
                    found = true;
                    DataRow dr = dtblCon.Tables[0].Rows[0];
                    District_ID = ((dr["District_ID"]).ToString());
                    District_Name = ((dr["District_Name"]).ToString());
                    SocietyCode = ((dr["SocietyCode"]).ToString());
                    SocietyName = ((dr["SocietyName"]).ToString());
                    Password1 = ((dr["Password1"]).ToString());
                    PC_Id = ((dr["PC_Id"]).ToString());
                    PC_NAME = ((dr["PC_NAME"]).ToString());
                    SocietyFullName = ((dr["SocietyFullName"]).ToString());
                    AccNO = ((dr["AccNO"]).ToString());
                    BranchName = ((dr["BranchName"]).ToString());
                    ManagerName = ((dr["ManagerName"]).ToString());
                    AveragePaddy = ((dr["AveragePaddy"]).ToString());
                    VersionNo = ((dr["VersionNo"]).ToString());
                    MarketPurchase = ((dr["MarketPurchase"]).ToString());
                    ApproxPurchaseQty = ((dr["ApproxPurchaseQty"]).ToString());
                    LinkingAccount = ((dr["LinkingAccount"]).ToString());
                    LinkingBranch = ((dr["LinkingBranch"]).ToString());
                    
                    rowfound = 1;
                }
            }
            dtblCon.Dispose();
        }
        /// <summary>
        /// Copies a row into the seventeen fields and leaves found and rowfound alone. Each named
        /// column must exist in the row, or the DataRow indexer throws ArgumentException.
        /// </summary>
        public void getObjectDataFromADataRow(System.Data.DataRow dr)
        {
            {
                District_ID = ((dr["District_ID"]).ToString());
                District_Name = ((dr["District_Name"]).ToString());
                SocietyCode = ((dr["SocietyCode"]).ToString());
                SocietyName = ((dr["SocietyName"]).ToString());
                Password1 = ((dr["Password1"]).ToString());
                PC_Id = ((dr["PC_Id"]).ToString());
                PC_NAME = ((dr["PC_NAME"]).ToString());
                SocietyFullName = ((dr["SocietyFullName"]).ToString());
                AccNO = ((dr["AccNO"]).ToString());
                BranchName = ((dr["BranchName"]).ToString());
                ManagerName = ((dr["ManagerName"]).ToString());
                AveragePaddy = ((dr["AveragePaddy"]).ToString());
                VersionNo = ((dr["VersionNo"]).ToString());
                MarketPurchase = ((dr["MarketPurchase"]).ToString());
                ApproxPurchaseQty = ((dr["ApproxPurchaseQty"]).ToString());
                LinkingAccount = ((dr["LinkingAccount"]).ToString());
                LinkingBranch = ((dr["LinkingBranch"]).ToString());
            }
        }
        /// <summary>
        /// Changes only AccNO and LinkingAccount on the row keyed by the PC_Id field; every other
        /// column keeps its stored value.
        /// </summary>
        public int updateAccountOnly()
        {
            String SQLCommand = "update Initial set AccNO=@AccNO,LinkingAccount=@LinkingAccount where PC_Id =@PC_Id";
            db.DbParameters.Clear();
            db.DbParameters.Add("@AccNO", AccNO);
            db.DbParameters.Add("@LinkingAccount", LinkingAccount);
            db.DbParameters.Add("@PC_Id", PC_Id);
            db.Query = SQLCommand;
            return db.ExecuteNonQuery();
        }

    }
}

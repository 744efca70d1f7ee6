/*
 * Repairs farmer codes in the database: ReceiptOfPaddy rows whose FarmerCode is not 15 characters
 * long are brought into line with FarmerReg, and dependent tables are then re-pointed at the
 * corrected codes. A click on button1 runs the steps in a fixed order: count short codes, copy the
 * matching farmers from FarmerReg1 into FarmerReg, give new codes to farmers whose padded code
 * would clash, pad 14-character codes with a trailing '0', then copy codes into ChequeDelivery and
 * BonusPayment by receipt number. All steps share one OleDb connection held in comnObj, and
 * lblStatus shows the current step.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Data ;
namespace SocietyModule
{
    public partial class CorrectDatabase : Form
    {
        /// <summary>
        /// One OleDb-backed Common object whose connection is shared by every data object below and
        /// by each raw command this form builds.
        /// </summary>
        DataAccess.Common comnObj = null;
        Data.ChequeDelivery chkdelObj = null;
        Data.ReceiptOfPaddy recptObj = null;
        Data.FarmerReg farobj = null;
        Data.IniDistSociety inisoc= null ;

        /// <summary>
        /// Running totals of changed FarmerReg and ReceiptOfPaddy rows; they are only added to, so
        /// they grow across repeated clicks.
        /// </summary>
        int farmerUpdations = 0;
        int ropUpdations = 0;

        public CorrectDatabase()
        {
            InitializeComponent();
            // The Oledb type matters because every method casts the connection's command to
            // OleDbCommand.
            comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
            chkdelObj = new Data.ChequeDelivery(comnObj);
            recptObj = new Data.ReceiptOfPaddy(comnObj);
            farobj = new FarmerReg(comnObj);
            // Gives soccode and pur_centercode, which getNewFarmerCode uses to build codes; unlike
            // the other objects it is not handed comnObj.
            inisoc = new IniDistSociety();
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            // Number of distinct ReceiptOfPaddy codes whose length is not 15; zero ends the run
            // with "No need of correction".
            int ct =    getFarmerCodeNot15Digit();
            if (ct > 0)
            {
                int inserted = 0;
                // A short code already present in FarmerReg is not inserted, so it also makes
                // inserted differ from ct and stops the run.
                inserted = insertRecordsFromFarmerReg1Table();
                // The run goes on only when the number of inserted rows equals the number of
                // distinct short codes. Otherwise it ends with a message.
                if (inserted == ct)
                {
                    // This step must come before the padding: a 14-character FarmerReg code whose
                    // padded form already exists is moved to a fresh code first, so appending '0'
                    // cannot produce a duplicate code.
                    if (getZeroProblemRecordsInFarmerReg() > 0)
                    {
                       
                        lblStatus.Text = " Updating problem records in Farmerreg and ReceiptOfPaddy";

                         correctProblemRecordsInFarmerRegnROP();

                    }

                    lblStatus.Text = " Updating problem records in Farmerreg by adding trailing zero";
                    farmerUpdations =farmerUpdations+ updateRecordsInFarmerRegAdding0();
                    lblStatus.Text = " Updating problem records in ReceiptOfPaddy by adding trailing zero";
                    ropUpdations = ropUpdations+ updateRecordsInReceiptOfPaddyAdding0();

                    // ChequeDelivery and BonusPayment come last because they copy codes from
                    // ReceiptOfPaddy by receipt number, so ReceiptOfPaddy must already hold the
                    // final codes.
                    lblStatus.Text = " Updating problem records in ChequeDelivery from ROP";
                    correctRecordsInChequeDelivery();

                    lblStatus.Text = " Updating problem records in BonusPayment from ROP";
                    correctRecordsInBonusPayment();


                    MessageBox.Show("Done");
                }
                else
                    MessageBox.Show("Some farmer codes in ReceiptOfPaddy could not be matched in the district farmers table. Inserted: " + inserted + " of " + ct);
            }
            else
                MessageBox.Show("No need of correction");
        }

        /// <summary>
        /// corrects records in chequedelivery which has wrong farmerCode coud be due to wrongly inserted getpass number in place of farmer
        /// updation works only if receiptofpaddy is correct
        /// </summary>
        public void correctRecordsInChequeDelivery()
        {
            // Rows whose code matches no farmer after the FarmerReg and ReceiptOfPaddy changes.
            string cmdTextForProblemsInChequeDelivery = "select farmercode,recieptno from chequedelivery where farmercode not in (select farmercode from farmerreg)";
            DataSet ds = chkdelObj.selectAny(cmdTextForProblemsInChequeDelivery);
            // One command is reused for every row; Parameters.Clear keeps values from the previous
            // pass from piling up.
            System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)comnObj.Connection.CreateCommand();
            int updated = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i ++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string frcode = dr["farmercode"].ToString();
                string receiptno = dr["recieptno"].ToString();
                // Loads the ReceiptOfPaddy row for this receipt number through recptObj, so
                // FarmerCode afterwards holds that receipt's code.
                recptObj.ReceiveNo = receiptno;
                recptObj.select();

                string cmdTxt = "update chequedelivery set farmercode=? where RecieptNo=? ";
                cmd.CommandText = cmdTxt;
                cmd.Parameters.Clear();
                // OleDb binds ? placeholders by position, not name, so the farmer code must be
                // added before the receipt number; a missing code is written as an empty string.
                cmd.Parameters.AddWithValue("@farmercode", recptObj.FarmerCode ?? "");
                cmd.Parameters.AddWithValue("@recieptno", receiptno);
                updated = cmd.ExecuteNonQuery();

            }// for loop ends here
        }


        /// <summary>
        /// get count of farmers whose code in receipt is only 14 character and after attaching 0 at the end that will be a duplicate record
        /// </summary>
        public int getZeroProblemRecordsInROP()
        {
            int cnt = 0;
            // Counts ReceiptOfPaddy rows whose code equals some shorter ReceiptOfPaddy code plus
            // '0', that is rows a later padding would duplicate; returns 0 when no DataSet comes
            // back.
            string cmdText = "SELECT farmercode FROM receiptofpaddy WHERE farmercode IN(SELECT farmercode+'0' from receiptofpaddy where LEN(farmercode)<15)";

            DataSet ds = chkdelObj.selectAny(cmdText);
            if (ds != null)
                cnt = ds.Tables[0].Rows.Count;

            return cnt;

        }

        /// <summary>
        /// get count of farmers whose code in receipt is only 14 character and after attaching 0 at the end that will be a duplicate record
        /// </summary>
        public int getZeroProblemRecordsInFarmerReg()
        {
            lblStatus.Text = " Counting records in FarmerReg that will violate primary key contarint";
            int cnt = 0;
            // Same test against FarmerReg: for example, a 14-character ReceiptOfPaddy code "X"
            // counts here if FarmerReg already holds "X0".
            string cmdText = "SELECT farmercode FROM FarmerReg WHERE farmercode IN(SELECT farmercode+'0' from receiptofpaddy where LEN(farmercode)<15)";

            DataSet ds = chkdelObj.selectAny(cmdText);
            if (ds != null)
                cnt = ds.Tables[0].Rows.Count;

            return cnt;

        }

        /// <summary>
        /// gets count of farmers with code not of 15 digit
        /// </summary>
        public int getFarmerCodeNot15Digit()
        {
            lblStatus.Text = " Getting number of farmers with code not of 15 digit";
            int cnt = 0;
            // DISTINCT makes a farmer with several receipts count once, so the result can be
            // compared with the insert count in button1_Click.
            string cmdText = "SELECT DISTINCT FarmerCode FROM ReceiptOfPaddy WHERE LEN(FarmerCode)<>15 ";

            DataSet ds = chkdelObj.selectAny(cmdText);
            if (ds != null)
                cnt = ds.Tables[0].Rows.Count;

            return cnt;

        }

        /// <summary>
        /// gets count of farmers with code not of 15 digit from farmerreg
        /// </summary>
        public int getFarmerCodeNot15DigitFromFarmerReg()
        {
            int cnt = 0;
            // Same count as getFarmerCodeNot15Digit but over FarmerReg.
            string cmdText = "SELECT DISTINCT FarmerCode FROM FarmerReg WHERE LEN(FarmerCode)<>15 ";

            DataSet ds = chkdelObj.selectAny(cmdText);
            if (ds != null)
                cnt = ds.Tables[0].Rows.Count;

            return cnt;

        }


        /// <summary>
        /// corrects problem if any in  bonus payments
        /// </summary>
        public void correctRecordsInBonusPayment()
        {
            // Same repair as correctRecordsInChequeDelivery, applied to BonusPayment, whose
            // receipt column is spelled ReceiptNo.
            string cmdTextForProblemsInChequeDelivery = "select farmercode,receiptno from BonusPayment where farmercode not in (select farmercode from farmerreg)";
            DataSet ds = chkdelObj.selectAny(cmdTextForProblemsInChequeDelivery);
            System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)comnObj.Connection.CreateCommand();
            int updated = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string frcode = dr["farmercode"].ToString();
                string receiptno = dr["receiptno"].ToString();
                recptObj.ReceiveNo = receiptno;
                recptObj.select();

                string cmdTxt = "update BonusPayment set farmercode=? where ReceiptNo=? ";
                cmd.CommandText = cmdTxt;
                cmd.Parameters.Clear();
                // Positional parameters again: the code first, then the receipt number.
                cmd.Parameters.AddWithValue("@farmercode", recptObj.FarmerCode ?? "");
                cmd.Parameters.AddWithValue("@receiptno", receiptno);
                updated = cmd.ExecuteNonQuery();

            }// for loop ends here
        }


        /// <summary>
        /// copy records from table FarmerReg1 into FarmerReg for farmers whose code in ReceiptOfPaddy is not of 15 characters
        /// </summary>
        public int insertRecordsFromFarmerReg1Table()
        {
            lblStatus.Text = " Inserting farmers from the district farmers table";
            int updations = 0;
            System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)comnObj.Connection.CreateCommand();
            // Joins FarmerReg1 to ReceiptOfPaddy on the code, keeps only codes not 15 long, and
            // skips codes FarmerReg already has; DISTINCT collapses the copies the join makes for
            // a farmer with several receipts.
            string cmdText = "INSERT INTO FarmerReg ( District, Society, FarmerCode, FarmerName, Sex, Father_HusbandName, Relation, Caste, SubCaste, CreditBookNo, TotalRakba, RakbaOfPaddy, Loan, UserID, DateTimeStamp, Opration, Locked, Transferred, VLocationCode ) SELECT DISTINCT FarmerReg1.District, FarmerReg1.Society, FarmerReg1.FarmerCode, FarmerReg1.FarmerName, FarmerReg1.Sex, FarmerReg1.Father_HusbandName, FarmerReg1.Relation, FarmerReg1.Caste, FarmerReg1.SubCaste, FarmerReg1.CreditBookNo, FarmerReg1.TotalRakba, FarmerReg1.RakbaOfPaddy, FarmerReg1.Loan, FarmerReg1.UserID, FarmerReg1.DateTimeStamp, FarmerReg1.Opration, FarmerReg1.Locked, FarmerReg1.Transferred, FarmerReg1.VLocationCode FROM FarmerReg1, ReceiptOfPaddy WHERE FarmerReg1.FarmerCode=ReceiptOfPaddy.FarmerCode And LEN(ReceiptOfPaddy.FarmerCode)<>15 And FarmerReg1.FarmerCode NOT IN (SELECT FarmerCode FROM FarmerReg) ";
            cmd.CommandText = cmdText;
            // The returned row count is what button1_Click compares with the distinct short-code
            // count.
            updations = cmd.ExecuteNonQuery();

            return updations;
        }


        /// <summary>
        /// updates problem records in farmerreg for those length is less then 15
        /// </summary>
        public int updateRecordsInFarmerRegAdding0()
        {
            int updations = 0;
            System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)comnObj.Connection.CreateCommand();
            // Only a 14-character code gets one '0', so it ends up 15 long. Locked keeps the
            // change date.
            string cmdText = "UPDATE FarmerReg " +
                "SET FarmerCode = FarmerCode+'0'," +
                "Locked='Changed:" + DateTime.Now.Date.ToString("dd/MM/yyyy") + "'," +
                 "Transferred=FarmerCode" +
                " WHERE LEN(FarmerCode)=14";

            cmd.CommandText = cmdText;
            // Returns the number of FarmerReg rows padded, which button1_Click adds to
            // farmerUpdations.
            updations = cmd.ExecuteNonQuery();
            return updations;
        }

        /// <summary>
        /// updates problem records in receiptofpaddy for those length is less then 15
        /// </summary>
        public int updateRecordsInReceiptOfPaddyAdding0()
        {
            int updations = 0;
            System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)comnObj.Connection.CreateCommand();
            // Pads the same 14-character codes in ReceiptOfPaddy, so a receipt keeps matching its
            // farmer after both tables change.
            string cmdText = "UPDATE ReceiptOfPaddy SET FarmerCode = FarmerCode+'0' WHERE LEN(FarmerCode)=14";
            cmd.CommandText = cmdText;
            updations = cmd.ExecuteNonQuery();
            return updations;

        }



        /// <summary>
        /// correct these records in which length of farmer code is less then 15
        /// if changed FarmerCode then it causes primary key constraint voilation so such farmers get a new code from getNewFarmerCode
        /// </summary>
        public void correctProblemRecordsInFarmerRegnROP()
        {
            // Finds FarmerReg codes equal to a short ReceiptOfPaddy code plus '0'; for each such
            // code the farmer still holding the short form must move elsewhere.
            string cmdTextProblemRecords = "SELECT farmercode FROM FarmerReg " +
        "WHERE farmercode IN(SELECT farmercode+'0' from receiptofpaddy where LEN(farmercode)<15) ";

            DataSet ds = chkdelObj.selectAny(cmdTextProblemRecords);
            System.Data.OleDb.OleDbCommand cmd = (System.Data.OleDb.OleDbCommand)comnObj.Connection.CreateCommand();
            // Cuts Society to its first six characters on every FarmerReg row, once, before any
            // code is changed.
            cmd.CommandText = "update FarmerReg set Society =left(society,6) ";
            cmd.ExecuteNonQuery();
            int farupdated = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string frcode = dr["farmercode"].ToString();
                // Drops the trailing '0' to get back the short code, e.g. a 15-character "…0"
                // becomes the 14-character code the farmer still carries.
                frcode = frcode.Substring(0,frcode.Length-1);
                // A new code is requested per row, after the previous row's update, so each call
                // sees codes already given out.
                string newFarmerCode = getNewFarmerCode();

                // Locked records the change date and Transferred keeps the old short code, so the
                // former code can still be traced.
                string cmdTxt = "update FarmerReg set FarmerCode=?,Locked='Changed:" + DateTime.Now.Date.ToString("dd/MM/yyyy") + "',Transferred=? where FarmerCode=? ";
                cmd.CommandText = cmdTxt;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@newcode", newFarmerCode);
                cmd.Parameters.AddWithValue("@transferred", frcode);
                cmd.Parameters.AddWithValue("@oldcode", frcode);
                farupdated = cmd.ExecuteNonQuery();
                farmerUpdations = farmerUpdations + farupdated;

                // ReceiptOfPaddy is switched to the new code only when a FarmerReg row really
                // moved, keeping both tables on the same code.
                if (farupdated > 0)
                {
                    cmdTxt = "update ReceiptOfPaddy set FarmerCode=? where FarmerCode=? ";
                    cmd.CommandText = cmdTxt;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@newcode", newFarmerCode);
                    cmd.Parameters.AddWithValue("@oldcode", frcode);
                    farupdated = cmd.ExecuteNonQuery();
                    ropUpdations = ropUpdations + farupdated;
                }

            }

        }


        /// <summary>
        /// Builds the next free code for this society and purchase centre, numbered from 50000
        /// upward.
        /// </summary>
        public string getNewFarmerCode()
        {
            string maxFarmerCode = "";
            // Matches codes whose first ten characters are "FC" plus the purchase-centre code;
            // ORDER BY FarmerCode sorts as text, so the last row holds the greatest code.
            string wherecls = " where Society='" + inisoc.soccode + "' and left(farmercode,10)='FC" + inisoc.pur_centercode + "' order by FarmerCode ";

            DataSet ds1 = farobj.selectAll(wherecls);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds1.Tables[0].Rows[ds1.Tables[0].Rows.Count - 1];
                string fc = dr["FarmerCode"].ToString();
                // Everything after the tenth character is read as a number, e.g. a suffix "00123"
                // gives 123.
                int newcode = Convert.ToInt32(fc.Substring(10));
                int realFarmerCode = 0;
                // Suffixes below 50000 jump straight to 50000; otherwise the next number is used,
                // e.g. 50007 gives 50008.
                if (newcode < 50000)
                    realFarmerCode = 50000;
                else
                    realFarmerCode = newcode + 1;

                // The "00000" format pads the number to five digits after the prefix.
                maxFarmerCode = "FC" + inisoc.pur_centercode.ToString() + realFarmerCode.ToString("00000");
               
            }
            else
                maxFarmerCode = "FC" + inisoc.pur_centercode.ToString() + "50000";

            ds1.Dispose();
            return maxFarmerCode;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Disposing the form closes the window without running any repair step.
            this.Dispose();
        }



    }
}

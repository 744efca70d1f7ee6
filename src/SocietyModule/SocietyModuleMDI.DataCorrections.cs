/*
 * Applies one-off corrections to the society's Jet/Access database, and each correction runs as
 * its own method of the main MDI form. Most methods run a fixed UPDATE or DELETE, or one built
 * with positional ? markers, on the shared cCommon.Connection and discard any exception their try
 * block catches. A few first read rows, through a data object's selectAny or the local
 * selectWithParameters helper, and then write back one row at a time. None of them opens or closes
 * the connection, so it must be usable before any is called. OleDb binds ? markers by the order
 * parameters are added, not by their names, so each AddWithValue sequence has to follow the marker
 * order in its SQL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Management;
using System.Data.OleDb;
using System.Xml.Schema;
using Data;
using SocietyModule;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Imaging;
namespace SocietyModule
{
public partial class SocietyModuleMDI : Form
{
		/// <summary>
		/// Fills in cheque deliveries recorded with a zero amount, taking each one's NetPayment and
		/// that amount in words from its paddy receipt.
		/// </summary>
		private void UpdateChequeDeliveryZeroAmount()
		{
			string sqry = "";
			string sqry1 = "";
			Data.NumberToEnglish convEngObj = new Data.NumberToEnglish();
			string AmtinWords = "";
			try
			{
				// The three join conditions tie each delivery row to the receipt with the same
				// cheque, farmer and receipt number, and the WHERE keeps only rows whose
				// ChequeAmount is 0.
				sqry = "SELECT ReceiptOfPaddy.ReceiveNo, ReceiptOfPaddy.FarmerCode, ReceiptOfPaddy.NetPayment, ChequeDelivery.ChequeAmount, ReceiptOfPaddy.ChequeIssued FROM ReceiptOfPaddy INNER JOIN ChequeDelivery ON (ReceiptOfPaddy.ChequeIssued = ChequeDelivery.ChequeNo) AND (ReceiptOfPaddy.FarmerCode = ChequeDelivery.FarmerCode) AND (ReceiptOfPaddy.ReceiveNo = ChequeDelivery.ReceiptNo) WHERE (((ChequeDelivery.ChequeAmount)=0))";
				DataSet odsqry = chequeobj.selectAny(sqry);
				// A null DataSet or one with no rows skips the loop, so the method then changes
				// nothing.
				if (odsqry != null && odsqry.Tables[0].Rows.Count > 0)
				{
					for (int i = 0; i < odsqry.Tables[0].Rows.Count; i++)
					{
						DataRow rowodsinexe = odsqry.Tables[0].Rows[i];
						// The words come from the trimmed NetPayment text, and the same NetPayment
						// is written as ChequeAmount below, so the figure and the words match.
						AmtinWords = convEngObj.changeCurrencyToWords(rowodsinexe["NetPayment"].ToString().Trim());
						// The update keys on cheque number, receipt number and farmer, so only the
						// delivery row for this receipt takes its NetPayment and words.
						string uqry = "update ChequeDelivery set ChequeDelivery.ChequeAmount=?,AmountInWords=? where ChequeDelivery.ChequeNo =? and ChequeDelivery.ReceiptNo =? and ChequeDelivery.FarmerCode =?";
						OleDbCommand updcmd4 = new OleDbCommand(uqry, (OleDbConnection) cCommon.Connection);
						// The parameters follow the markers in order: amount, words, cheque
						// number, receipt number, farmer code.
						updcmd4.Parameters.AddWithValue("@ChequeAmount", rowodsinexe["NetPayment"].ToString());
						updcmd4.Parameters.AddWithValue("@AmountInWords", AmtinWords ?? "");
						updcmd4.Parameters.AddWithValue("@ChequeNo", rowodsinexe["ChequeIssued"].ToString());
						updcmd4.Parameters.AddWithValue("@ReceiptNo", rowodsinexe["ReceiveNo"]);
						updcmd4.Parameters.AddWithValue("@FarmerCode", rowodsinexe["FarmerCode"]);
						updcmd4.ExecuteNonQuery();
						AmtinWords = "";
					}
				}



			}
			catch(Exception e1)
			{
				
			}
		}
		/// <summary>
		/// Runs only when the configured district id is "41" or "56". For those, bonus cheques
		/// marked ONLINEPAYMENT whose Transferred field is an empty string are switched to Cheque,
		/// while transferred rows are left as they are.
		/// </summary>
		private void UpdateBonusCheque()
		{
			if(iniObj.distid == "41" || iniObj.distid == "56")
			{
				string sqry1 = "update BonusCheques set BonusCheques.ModeOfPayment='Cheque' where BonusCheques.Transferred='' and BonusCheques.ModeOfPayment='ONLINEPAYMENT'";
				OleDbCommand updcmd41 = new OleDbCommand(sqry1,(OleDbConnection) cCommon.Connection);
				try
				{
					int update41 = updcmd41.ExecuteNonQuery();
				}
				catch(Exception e1)
				{
					
				}
			}
		}
		/// <summary>
		/// Zeroes the MSP amounts that are not locked as ONLINEMSP, then adds one ONLINEMSP row
		/// carrying the total of all paddy receipts not marked Deleted, unless such a row already
		/// exists.
		/// </summary>
		private void UpdateandInsertRecvAmt()
		{
			// The Locked<>'ONLINEMSP' condition keeps the summary row inserted below from being
			// zeroed when this method runs again.
			string sqry1 = "update ReceivedAmt set Amount='0' where Transferred='MSP' and Locked<>'ONLINEMSP'";
			OleDbCommand updcmd41 = new OleDbCommand(sqry1, (OleDbConnection) cCommon.Connection);
			try
			{
				int update41 = updcmd41.ExecuteNonQuery();
			}
			catch(Exception e1)
			{
				
			}
			// From this aggregate the method reads only Sum Of TotalAmount. Rows whose opration is
			// 'Deleted' are left out of every sum.
			string sqry = "SELECT DISTINCTROW Sum([ReceiptOfPaddy].[PaddyMotaW]) AS [Sum Of PaddyMotaW], Sum([ReceiptOfPaddy].[PaddyPatlaW]) AS [Sum Of PaddyPatlaW], Sum([ReceiptOfPaddy].[PaddySarnaW]) AS [Sum Of PaddySarnaW],Sum([ReceiptOfPaddy].[TotalAmount]) AS [Sum Of TotalAmount],Sum([ReceiptOfPaddy].[AmountAgainCredit]) AS [Sum Of AmountAgainCredit],Sum([ReceiptOfPaddy].[NetPayment]) AS [Sum Of NetPayment],Sum([ReceiptOfPaddy].[NewBags]) AS [Sum Of NewBags],Sum([ReceiptOfPaddy].[OldBags]) AS [Sum Of OldBags],Sum([ReceiptOfPaddy].[HDPEBags]) AS [Sum Of HDPE],Sum([ReceiptOfPaddy].[JuteBags]) AS [Sum Of JUTE],Sum([ReceiptOfPaddy].[JuteBagsOld]) AS [Sum Of JUTEOLD],Sum([ReceiptOfPaddy].[PDSBags]) AS [Sum Of PDS],sum(Year_1213) as Jute1213, sum(Year_1314) as Jute1314,sum(Year_1415) as Jute1415, sum(Year_1516) as Jute1516, sum(Year_1617) as Jute1617, sum(MillerOnceUsed) as JuteMill,sum(Moisture_MotaW) as MoistureMota, sum(Moisture_PatlaW) as MoisturePatla, sum(Moisture_SarnaW) as MoistureSarna,Sum(switch(PaddyType=1 ,PaddyMotaW)) AS M_Mota,  Sum(switch(PaddyType=2 ,PaddyMotaW)) AS M_Mahamaya, Sum(switch(PaddyType=3,PaddyPatlaW)) AS P_Patla, Sum(switch(PaddyType=4,PaddyPatlaW)) AS P_HMT, Sum(switch(PaddyType=5,PaddyPatlaW)) AS P_IR36, Sum(switch(PaddyType=6,PaddySarnaW)) AS S_Sarna FROM ReceiptOfPaddy  where opration <> 'Deleted'";
			DataSet recfromRec = recptobj.selectAny(sqry);
			DataRow rowsrecfromRec = recfromRec.Tables[0].Rows[0];
			double AmtInternal = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(rowsrecfromRec["Sum Of TotalAmount"].ToString()));
				
			try
			{
				Data.ReceivedAmt recptobjd = new  Data.ReceivedAmt(cCommon);
				// The lookup is on Locked='ONLINEMSP' alone, so repeated runs insert at most one
				// such row, and the amount of an existing row is never refreshed.
				recptobjd.selectAny("SELECT * FROM ReceivedAmt where Locked='ONLINEMSP'");
				if (!(recptobjd.found))
				{
					// The receive date is stored as dd/MM/yyyy text, while DateTimeStamp uses the
					// current culture's default format.
					recptobjd.DateofReceive = System.DateTime.Now.ToString("dd/MM/yyyy");
					recptobjd.Amount = AmtInternal.ToString();
					recptobjd.District_ID = iniObj.distid.ToString();
					recptobjd.PC_ID = iniObj.pur_centercode.ToString();
					recptobjd.DateTimeStamp = System.DateTime.Now.ToString();
					recptobjd.Operation = "Save";
					recptobjd.Locked = "ONLINEMSP";
					recptobjd.Transferred = "MSP";
					recptobjd.insert();
				}



			}
			catch(Exception e1)
			{
				
			}
		}
		/// <summary>
		/// Copies each farmer's registered BranchName onto every cheque delivery for that farmer.
		/// There is no WHERE clause, so all matched rows are overwritten.
		/// </summary>
		private void UpdateChequeDeliveryBranchName()
		{
			
			string sqry1 = "update ChequeDelivery INNER JOIN FarmerReg ON FarmerReg.FarmerCode = ChequeDelivery.FarmerCode set ChequeDelivery.FrmBankBranchName=FarmerReg.BranchName";
			OleDbCommand updcmd1 = new OleDbCommand(sqry1, (OleDbConnection) cCommon.Connection);

			try
			{
				int update = updcmd1.ExecuteNonQuery();

			}
			catch(Exception e1)
			{
				
			}
		}
		
		
		/// <summary>
		/// SocietyID is a comma-separated list, and one ? marker is built per entry. For example,
		/// "'430002', '430009'" gives IN (?,?) with the values 430002 and 430009 after spaces and
		/// single quotes are trimmed.
		/// </summary>
		private void updateSocBranchName(string BranchName,string SocietyID)
		{
			
			// A null list becomes "", which splits into one empty entry, so the IN clause gets one
			// marker bound to an empty string.
			string[] societyIds = (SocietyID ?? "").Split(',');
			string[] marks = new string[societyIds.Length];
			for (int i = 0; i < societyIds.Length; i++)
			{
				marks[i] = "?";
			}
			string sqry1 = "update Society set Society.BranchName =?  where  Society.Society_Id in (" + string.Join(",", marks) +  ") ";
			OleDbCommand updcmd1 = new OleDbCommand(sqry1, (OleDbConnection) cCommon.Connection);
			// BranchName is added first because its marker comes before the IN list in the SQL.
			updcmd1.Parameters.AddWithValue("@BranchName", BranchName ?? "");
			for (int i = 0; i < societyIds.Length; i++)
			{
				updcmd1.Parameters.AddWithValue("@SocietyID" + i, societyIds[i].Trim().Trim('\''));
			}

			try
			{
				int update = updcmd1.ExecuteNonQuery();

			}
			catch(Exception e1)
			{
				
			}
		}
		
		/// <summary>
		/// Rewrites every issue row whose destination is one fixed code to another fixed code.
		/// Running it again changes nothing more.
		/// </summary>
		private void updateGunnyIssueTable()
		{
			
			string sqry1 = "update GunnyBagsIssueTable set ToWhereToIssue ='G5707'  where  ToWhereToIssue ='G5706' ";
			OleDbCommand updcmd1 = new OleDbCommand(sqry1, (OleDbConnection) cCommon.Connection);

			try
			{
				int update = updcmd1.ExecuteNonQuery();

			}
			catch(Exception e1)
			{
				
			}
		}
        /// <summary>
        /// For farmers of one fixed bank whose BranchName is the text 'NO', copies the BranchName
        /// of the society they are registered under, joined through FarmerReg.Society.
        /// </summary>
        private void UpdateFarmerBranchName() 
        {
            string sqry = "";
            try
            {
                sqry = "update FarmerReg INNER JOIN Society ON FarmerReg.Society = Society.Society_Id set FarmerReg.BranchName=Society.BranchName where FarmerReg.BankName='CG RAJYA SEH BANK MARYADIT' and FarmerReg.BranchName='NO'";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();
            }
            catch
            {             
            }
        }
        /// <summary>
        /// Marks bank details as verified for every farmer row, since the UPDATE has no WHERE
        /// clause.
        /// </summary>
        private void UpdateFarmerReg()
        {
            string sqry = "";
            try
            {
               sqry = "update FarmerReg set VerifyBankDetails='YES'";
               OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets a fixed year on old jute bag rows in both the receipt table and the issue table.
        /// Both statements share one try, so the issue table is updated only if the receipt update
        /// did not throw.
        /// </summary>
        private void UpdateYearinGunnyBagsReceipt() 
        {
            string sqry = "";
            try
            {
                sqry = "UPDATE GunnyBagsReceipt SET GunnyBagsReceipt.Years='2017' where GunnyBagsReceipt.BagsType in('JUTEBAGSOLD')";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();

                sqry = "UPDATE GunnyBagsIssueTable SET GunnyBagsIssueTable.Years='2017' where GunnyBagsIssueTable.BagsType in('JUTEBAGSOLD')";
                updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }
            /// <summary>
            /// Blanks the mobile number of every farmer whose UserID is BYSETUP.
            /// </summary>
            private void UpdateFarmerMobileNo()
        {
            string sqry = "";
            try
            {
                sqry = "update FarmerReg set FarmerReg.MobileNo='' where FarmerReg.UserID='BYSETUP'";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }
    /// <summary>
    /// Reads the PRNEW and PROLD lock values for this purchase centre, and only PRNEW decides the
    /// branch. When it is "0" after the empty-to-zero helper, every PCStatus row gets the fixed
    /// lock flag, rates and farmer limit. The getLockOpen calls sit outside any try, so their
    /// exceptions reach the caller.
    /// </summary>
    public void getPCStatusTableUpdated()
    {
        string currentSokPaddyLocking = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(iniObj.pur_centercode, "PRNEW"));
        string oldSokPaddyLocking = CommonTasks.replaceIfEmptyStringWithZero(new CommonTasks().getLockOpen(iniObj.pur_centercode, "PROLD"));
        if (currentSokPaddyLocking.Equals("0"))
        {
            string sQry = string.Empty;
            sQry = "Update PCStatus set PADDYLOCK='1',PRNEW='0.50',PROLD='0.50',MILLRNEW='0.50',MILLROLD='0.50',SKRNEW='0.50',SKROLD='0.50',FARMERLIMIT='3' ";
            OleDbCommand updcmd2 = new OleDbCommand(sQry, (OleDbConnection)cCommon.Connection);
            try
            {
                int update = updcmd2.ExecuteNonQuery();
            }
            catch
            {
            }
        }
    }
        /// <summary>
        /// For each farmer registered with UserID FARMERREG, compares the farmer's RakbaOfPaddy
        /// with the total over that farmer's credit books. When they differ, the whole farmer value
        /// is written into one zero-area credit book at the same village location. For example, if
        /// a farmer holds 2.5 and the only book holds 0, that book becomes 2.5, the totals then
        /// match, and a later run skips the farmer.
        /// </summary>
        private void UpdateFarmerCreditBookNo()
        {
            string sqry = "SELECT DISTINCT FarmerReg.FarmerCode, FarmerReg.RakbaOfPaddy, FarmerReg.VLocationCode FROM FarmerReg WHERE (((FarmerReg.UserID)='FARMERREG')) order by FarmerReg.FarmerCode";
            DataSet osqry = farObj.selectAny(sqry);
            if (osqry != null && osqry.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < osqry.Tables[0].Rows.Count; i++)
                {
                    DataRow rowosqry = osqry.Tables[0].Rows[i];
                    string sqry1= "SELECT sum(FarmerCreditBookNo.RakbaOfPaddy) as RakbaOfPaddy  FROM FarmerCreditBookNo where farmercode=? ";
                    // selectWithParameters returns null when the query throws an OleDbException,
                    // and the check below then skips this farmer.
                    DataSet ouqry = selectWithParameters(sqry1, rowosqry["FarmerCode"].ToString());
                    if (ouqry != null && ouqry.Tables[0].Rows.Count > 0)
                    {
                        DataRow rowouqry = ouqry.Tables[0].Rows[0];
                        // Empty values count as zero on both sides, so a farmer with no credit
                        // books (a null SUM) matches a farmer whose own area is empty.
                        if (Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(rowosqry["RakbaOfPaddy"].ToString()))== Convert.ToDecimal(CommonTasks.replaceIfEmptyStringWithZeroDecimal(rowouqry["RakbaOfPaddy"].ToString())))//if everything is same
                        {
                        }
                        else
                        {
                            // Only books at the farmer's registered VLocationCode that still hold
                            // 0 are candidates, and TOP 1 takes a single one of them.
                            sqry1 = "SELECT top 1 FarmerCreditBookNo.FarmerCode, FarmerCreditBookNo.CreditBookNo, FarmerCreditBookNo.VLocationCode, FarmerCreditBookNo.RakbaOfPaddy FROM FarmerCreditBookNo where farmercode=? and FarmerCreditBookNo.VLocationCode =? and FarmerCreditBookNo.RakbaOfPaddy=0";
                            ouqry = selectWithParameters(sqry1, rowosqry["FarmerCode"].ToString(), rowosqry["VLocationCode"].ToString());
                            if (ouqry != null && ouqry.Tables[0].Rows.Count > 0)
                            {
                                DataRow rowrowouqry = ouqry.Tables[0].Rows[0];
                                // The update is keyed on farmer, location and credit book number,
                                // so only the chosen book takes the value.
                                string sqry2 = "Update FarmerCreditBookNo set FarmerCreditBookNo.RakbaOfPaddy=? where farmercode=? and FarmerCreditBookNo.VLocationCode =? and FarmerCreditBookNo.CreditBookNo=?";
                                OleDbCommand updcmd3 = new OleDbCommand(sqry2, (OleDbConnection)cCommon.Connection);
                                // The raw column value is passed rather than its text, so the
                                // provider receives the original column type.
                                updcmd3.Parameters.AddWithValue("@RakbaOfPaddy", rowosqry["RakbaOfPaddy"]);
                                updcmd3.Parameters.AddWithValue("@FarmerCode", rowrowouqry["FarmerCode"].ToString());
                                updcmd3.Parameters.AddWithValue("@VLocationCode", rowrowouqry["VLocationCode"].ToString());
                                updcmd3.Parameters.AddWithValue("@CreditBookNo", rowrowouqry["CreditBookNo"].ToString());
                                try
                                {
                                    updcmd3.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                     
                }
            }


          }
    private DataSet selectWithParameters(string sql, params string[] values)
    {
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)cCommon.Connection);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? "");
                }
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
            catch (OleDbException)
            {
                return null;
            }
    }
    /// <summary>
    /// Renames a godown key. The new id is added first because the SET marker comes before the
    /// WHERE marker, and null arguments are sent as empty strings.
    /// </summary>
    private void UpdateGodownID(string oldID, string GodownID)
    {
            string sqry = "";
            try
            {
                sqry = "update DMOGodowns set GodownID=? where  GodownID =?";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.Parameters.AddWithValue("@GodownID", GodownID ?? "");
                updcmd.Parameters.AddWithValue("@oldID", oldID ?? "");
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
            
            
    }
        /// <summary>
        /// Sets a purchase centre's name by its id, with parameters added in marker order: name,
        /// then id.
        /// </summary>
        private void UpdatePCName(string pcname, string pcid)
        {
            string sqry = "";
            try
            {
                sqry = "update PurchaseCenter set PurchaseCenter_Name=? where  PurchaseCEnter_Id =?";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.Parameters.AddWithValue("@pcname", pcname ?? "");
                updcmd.Parameters.AddWithValue("@pcid", pcid ?? "");
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
            
            
        }
        
        /// <summary>
        /// Sets a godown's name by its id, with parameters added in marker order: name, then id.
        /// </summary>
        private void UpdateGodownName(string GodownName, string GodownID)
    {
            string sqry = "";
            try
            {
                sqry = "update DMOGodowns set GodownName=? where  GodownID =?";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.Parameters.AddWithValue("@GodownName", GodownName ?? "");
                updcmd.Parameters.AddWithValue("@GodownID", GodownID ?? "");
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
    }

    /// <summary>
    /// Deletes farmers whose code begins with BN, using the % wildcard under OleDb, and whose
    /// UserID is BYSETUP.
    /// </summary>
    private void DeleteBeejNigamBYSETUP()
    {
            string sqry = "";
            try
            {
                sqry = "DELETE FROM FarmerReg WHERE FarmerReg.FarmerCode Like 'BN%' and FarmerReg.UserID='BYSETUP'";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }
}
/// <summary>
/// Moves the Blocks and Tehsil rows with ID 101 to district "40", then writes three fixed tehsil
/// records through the shared tehObj. Each step has its own try, so one failure does not stop the
/// steps after it.
/// </summary>
private void addNewTehsil()
{
            string sqry = "";
            try
            {
                sqry = "update Blocks set Blocks.District_ID = '40' where Blocks.ID = 101";
                OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                sqry = "update Tehsil set Tehsil.District_ID = '40' where Tehsil.ID = 101";
                OleDbCommand updcmd1 = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);
                updcmd1.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                // The lookup keys are set before select on every pass, because tehObj is shared
                // and still holds the previous record's values. Either way of the found branch
                // writes the same fields, so the record ends the same whether it was inserted or
                // updated.
                tehObj.District_ID = "40";
                tehObj.Tehsil_ID = "11";
                tehObj.select();
                if(!(tehObj.found))
                {
                    
                    tehObj.ID = "147";
                    tehObj.District_ID = "40";
                    tehObj.SubDivision_ID = "01";
                    tehObj.Tehsil_ID = "11";
                    tehObj.Tehsil_Name = "बिलासपुर";
                    // Tehsil_Name_En is given the four-letter text "NULL", not a database null.
                    tehObj.Tehsil_Name_En = "NULL";
                    tehObj.insert();
                }
                else
                {
                    tehObj.ID = "147";
                    tehObj.District_ID = "40";
                    tehObj.SubDivision_ID = "01";
                    tehObj.Tehsil_ID = "11";
                    tehObj.Tehsil_Name = "बिलासपुर";
                    tehObj.Tehsil_Name_En = "NULL";
                    tehObj.update();
                }
            }
            catch
            {
            }
            try
            {
                // This is the same insert-or-update pattern as above, for tehsil "10" of district
                // "54".
                tehObj.District_ID = "54";
                tehObj.Tehsil_ID = "10";
                tehObj.select();
                if (!(tehObj.found))
                {

                    tehObj.ID = "148";
                    tehObj.District_ID = "54";
                    tehObj.SubDivision_ID = "01";
                    tehObj.Tehsil_ID = "10";
                    tehObj.Tehsil_Name = "जांजगीर";
                    tehObj.Tehsil_Name_En = "NULL";
                    tehObj.insert();
                }
                else
                {
                    tehObj.ID = "148";
                    tehObj.District_ID = "54";
                    tehObj.SubDivision_ID = "01";
                    tehObj.Tehsil_ID = "10";
                    tehObj.Tehsil_Name = "जांजगीर";
                    tehObj.Tehsil_Name_En = "NULL";
                    tehObj.update();
                }
            }
            catch
            {
            }
            try
            {
                // This is the same pattern for tehsil "11" of district "54", which uses
                // sub-division "03".
                tehObj.District_ID = "54";
                tehObj.Tehsil_ID = "11";
                tehObj.select();
                if (!(tehObj.found))
                {

                    tehObj.ID = "149";
                    tehObj.District_ID = "54";
                    tehObj.SubDivision_ID = "03";
                    tehObj.Tehsil_ID = "11";
                    tehObj.Tehsil_Name = "चाम्पा";
                    tehObj.Tehsil_Name_En = "NULL";
                    tehObj.insert();
                }
                else
                {
                    tehObj.ID = "149";
                    tehObj.District_ID = "54";
                    tehObj.SubDivision_ID = "03";
                    tehObj.Tehsil_ID = "11";
                    tehObj.Tehsil_Name = "चाम्पा";
                    tehObj.Tehsil_Name_En = "NULL";
                    tehObj.update();
                }
            }
            catch
            {
            }

    }
    /// <summary>
    /// Deletes one collection centre by its code and district, with parameters added in marker
    /// order and null arguments sent as empty strings.
    /// </summary>
    private void deleteSangrahanKendra(string skCode,string district)
        {
            string sqry = "";
            sqry = "delete from SangrahanKendra where SangraKndraCode=? and District_ID=? ";
            OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection) cCommon.Connection);
            updcmd.Parameters.AddWithValue("@skCode", skCode ?? "");
            updcmd.Parameters.AddWithValue("@district", district ?? "");

            try
            {
                int update = updcmd.ExecuteNonQuery();

            }
            catch(Exception e1)
            {
                
            }
    }
    /// <summary>
    /// Deletes the seven societies whose ids are listed in the IN clause.
    /// </summary>
    private void deleteSociety()
    {
        string sqry = "";
        sqry = "Delete FROM Society where Society.Society_Id in('430002','430009','430115','530002','610010','610013','610046')";
        OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);

        try
        {
            int update = updcmd.ExecuteNonQuery();

        }
        catch (Exception e1)
        {

        }
    }
    /// <summary>
    /// Deletes BN-coded farmers registered in one fixed year who have no paddy receipt. It then
    /// deletes their credit book rows by the same rule, using the year of the book's Datetimestamp.
    /// Each delete has its own try, so the second still runs if the first fails.
    /// </summary>
    private void deleteoldBeejNigamFarmer()
        {
                string Sqry = "delete FROM FarmerReg where FarmerCode like 'BN%' and Year(FarmerReg.DateofPanjiyan)='2018' and FarmerCode not in(Select FarmerCode from ReceiptOfPaddy) ";
                OleDbCommand updcmd4 = new OleDbCommand(Sqry, (OleDbConnection)cCommon.Connection);
                try
                {
                    int update = updcmd4.ExecuteNonQuery();
                }
                catch
                {
                }

                Sqry = "delete FROM FarmerCreditBookNo where FarmerCode like 'BN%' and Year(Datetimestamp)='2018' and FarmerCode not in(Select FarmerCode from ReceiptOfPaddy) ";
                updcmd4 = new OleDbCommand(Sqry, (OleDbConnection)cCommon.Connection);
                try
                {
                    int update = updcmd4.ExecuteNonQuery();
                }
                catch
                {
                }  
    }
        /// <summary>
        /// Deletes collection-centre return rows whose DM_ID appears as an Issueno in the issue
        /// history. A DM_ID is kept, with all of its rows, if any row for it has Locked='1'.
        /// </summary>
        private void deleteRecvfromSKReturn()
        {
            string sqry = "";
            sqry = "delete from ReceivedBySKReturn where ReceivedBySKReturn.DM_ID not in(Select ReceivedBySKReturn.DM_ID from ReceivedBySKReturn where  ReceivedBySKReturn.Locked='1')  and ReceivedBySKReturn.DM_ID in (Select Issueno from IssuetoSKHistory)";
            OleDbCommand updcmd = new OleDbCommand(sqry, (OleDbConnection)cCommon.Connection);

            try
            {
                int update = updcmd.ExecuteNonQuery();

            }
            catch (Exception e1)
            {

            }
        }
}

}

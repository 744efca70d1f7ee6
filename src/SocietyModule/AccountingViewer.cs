/*
 * Builds and shows a Crystal Reports summary of paddy issued, stock on hand and expenses. When the
 * viewer control loads, its handler calls PaddyTomiller, PaddyToSK and StgPaddy. Each of these
 * runs a query through its own data object and stores totals in public fields of the form. The
 * handler then sums expense amounts per expense ID into further fields, turns all of these into
 * nineteen report parameter values, points the AccountingSummary report's tables at the database
 * file beside the executable, and sets the report as the viewer's source. All four data objects
 * share one OLE DB Common instance created in the constructor.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using Data;
using DataAccess;
namespace SocietyModule
{
    public partial class AccountingViewer : Form
    {
        /// <summary>
        /// Shared by the four data objects below; it is created once in the constructor with the
        /// OLE DB database type.
        /// </summary>
        public DataAccess.Common cCommon = null;
        public Data.ExpensesDebitAmount expObj = null;
        public Data.IssueToMiller millerobj = null;
        public Data.ReceivedBySK skobj = null;
        public Data.Stg srtg = null;

        /// <summary>
        /// Summed debit amounts for expense IDs 101 to 111, one field per ID in this order; each is
        /// filled in crystalReportViewer1_Load and becomes report parameters 1 to 11.
        /// </summary>
        public double HamaliExpenses = 0;
        public double SutaliExp = 0;
        public double RangExp = 0;
        public double FudExp = 0;
        public double ElectricityExp = 0;
        public double Repairexp = 0;
        public double KatabataExp = 0;
        public double KamchariExp = 0;
        public double TarpolinExp = 0;
        public double DanageExp = 0;
        public double ExtraExp = 0;

        /// <summary>
        /// Summed weights per grade from IssueToMiller and ReceivedBySK, set by PaddyTomiller and
        /// PaddyToSK; the load handler adds the miller and SK figures of each grade to form
        /// parameters 12 to 15.
        /// </summary>
        public double issueToMillerMota = 0;
        public double issueToMillerPatla = 0;
        public double issueToMillerSarna = 0;
        public double issueToSKMota = 0;
        public double issueToSKPatla = 0;
        public double issueToSKSarna = 0;
        public double totalRashi = 0;
        /// <summary>
        /// Current stock per grade, set by StgPaddy from the first three STOCK rows by
        /// Commodity_ID; these feed parameters 16 to 19.
        /// </summary>
        public double stgMota = 0;
        public double stgPatla = 0;
        public double stgSarna = 0;
        public double StgRashi = 0;
        public AccountingViewer()
        {
            InitializeComponent();

            // Created first so that each data object below receives this instance in its
            // constructor rather than null.
            cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            expObj = new Data.ExpensesDebitAmount(cCommon);
            millerobj = new Data.IssueToMiller(cCommon);
            skobj = new Data.ReceivedBySK(cCommon);
            srtg = new Data.Stg(cCommon);
        }

        /// <summary>
        /// Fills the three issueToMiller fields. selectAll only serves to check whether
        /// IssueToMiller has any rows; if it has none, the fields are set to zero and the sum query
        /// is not run.
        /// </summary>
        public void PaddyTomiller()
        {
            DataSet ds = millerobj.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Sums each grade's weight over rows whose opration is not 'Deleted'. An aggregate
                // query without GROUP BY yields exactly one row, so Rows[0] below exists even when
                // every row is marked deleted.
                String sqlString = "SELECT DISTINCTROW Sum([IssueToMiller].[U_MotaWeight]) AS [Sum Of U_MotaWeight], Sum([IssueToMiller].[U_PatlaWeight]) AS [Sum Of U_PatlaWeight], " +
                       "Sum([IssueToMiller].[U_SarnaWeight]) AS [Sum Of U_SarnaWeight],Sum([IssueToMiller].[NewBags]+[IssueToMiller].[OldBags]) AS [BagsToMiller] FROM IssueToMiller where opration <> 'Deleted' ";
                DataSet ds1 = millerobj.selectAny(sqlString);
                DataRow row = ds1.Tables[0].Rows[0];
                issueToMillerMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Sum Of U_MotaWeight"].ToString()));
                issueToMillerPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Sum Of U_PatlaWeight"].ToString()));
                issueToMillerSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Sum Of U_SarnaWeight"].ToString()));
            }
            else
            {
                issueToMillerMota = 0;
                issueToMillerPatla = 0;
                issueToMillerSarna = 0;
            }
            
        }
        /// <summary>
        /// Fills the three issueToSK fields in the same way as PaddyTomiller, setting them to zero
        /// when ReceivedBySK has no rows.
        /// </summary>
        public void PaddyToSK()
        {
            DataSet ds = skobj.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
            {
                // This query sums every ReceivedBySK row with no operation filter. It reads
                // PaddyMotaW, PaddyPatlaW and PaddySarnaW under the P_ aliases that the lines
                // below look up by name.
                String sqlString = "SELECT DISTINCTROW Sum([ReceivedBySK].[PaddyMotaW]) AS [Sum Of P_MotaWeight], Sum([ReceivedBySK].[PaddyPatlaW]) AS [Sum Of P_PatlaWeight], " +
                      "Sum([ReceivedBySK].[PaddySarnaW]) AS [Sum Of P_SarnaWeight],Sum([ReceivedBySK].[BagsMota]+[ReceivedBySK].[BagsPatla]+[ReceivedBySK].[BagsSarna]) AS [FullBagsToSk] FROM ReceivedBySK ";
                DataSet ds1 = skobj.selectAny(sqlString);
                DataRow row = ds1.Tables[0].Rows[0];
                issueToSKMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Sum Of P_MotaWeight"].ToString()));
                issueToSKPatla = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Sum Of P_PatlaWeight"].ToString()));
                issueToSKSarna = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Sum Of P_SarnaWeight"].ToString()));
            }
            else
            {
                issueToSKMota = 0;
                issueToSKPatla = 0;
                issueToSKSarna = 0;
            }
        }
         /// <summary>
         /// Fills stgMota, stgPatla and stgSarna from STOCK. The guard checks the row count from
         /// srtg.selectAll, not from STOCK; when that count is zero, all three fields are set to
         /// zero.
         /// </summary>
         public void StgPaddy()
        {
            DataSet ds = srtg.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Rows are ordered by Commodity_ID and read by position. The first row goes to
                // stgMota, the second to stgPatla and the third to stgSarna, and any further rows
                // are ignored, so the grade each stock value lands in depends on this ordering.
                String sqlString = "select Commodity_ID,Commodity_Name,CurrentStock from STOCK order by Commodity_ID";
               DataSet ds1 = srtg.selectAny(sqlString);
               // With one or two rows, a grade whose row is missing is read as zero. If this
               // query returns no rows, the three stock fields keep their earlier values.
               if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
               {
                   
                       stgMota = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(ds1.Tables[0].Rows[0]["CurrentStock"].ToString()));
                       stgPatla = ds1.Tables[0].Rows.Count > 1 ? Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(ds1.Tables[0].Rows[1]["CurrentStock"].ToString())) : 0;
                       stgSarna = ds1.Tables[0].Rows.Count > 2 ? Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(ds1.Tables[0].Rows[2]["CurrentStock"].ToString())) : 0;
                       
                }
            }
            else
            {
                stgMota = 0;
                stgPatla = 0;
                stgSarna = 0;
            }
        }

        /// <summary>
        /// Gathers every figure the report shows and hands the report to the viewer. The three
        /// paddy methods run first so that their fields are current before the parameter values
        /// below are built.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            PaddyTomiller();
            PaddyToSK();
            StgPaddy();
            // As with the other tables, selectAll only decides whether the expense sum query runs;
            // if it returns no rows, all eleven expense fields are set to zero.
            DataSet ds = expObj.selectAll();
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The LEFT JOIN keeps every ExpensesMaster ID, including IDs with no remaining
                // debits, whose Amt comes back NULL. The Operation filter sits in the ON clause,
                // so deleted debits are dropped without dropping their master row.
                String sqlString = "SELECT  ExpensesMaster.Expenses_ID,sum(ExpensesDebitAmount.Amount) as Amt FROM ExpensesMaster " +
                        "LEFT JOIN ExpensesDebitAmount ON (ExpensesMaster.Expenses_ID = ExpensesDebitAmount.Expenses_ID and ExpensesDebitAmount.Operation<>'Deleted') " +
                        "group by ExpensesMaster.Expenses_ID order by ExpensesMaster.Expenses_ID";
                DataSet ds1 = expObj.selectAny(sqlString);
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds1.Tables[0].Rows[i];
                    // IDs are compared as trimmed strings. An ID outside 101 to 111 is skipped,
                    // and an ID missing from the result leaves its field unchanged.
                    if (row["Expenses_ID"].ToString().Trim() == "101")
                    {
                        HamaliExpenses = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "102")
                    {
                        SutaliExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "103")
                    {
                        RangExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "104")
                    {
                        FudExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "105")
                    {
                        ElectricityExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "106")
                    {
                        Repairexp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "107")
                    {
                        KatabataExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "108")
                    {
                        KamchariExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "109")
                    {
                        TarpolinExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "110")
                    {
                        DanageExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                    else if (row["Expenses_ID"].ToString().Trim() == "111")
                    {
                        ExtraExp = Convert.ToDouble(CommonTasks.replaceIfEmptyStringWithZeroDecimal(row["Amt"].ToString()));
                    }
                }
            }
            else
            {
                HamaliExpenses = 0;
                SutaliExp = 0;
                RangExp = 0;
                FudExp = 0;
                ElectricityExp = 0;
                Repairexp = 0;
                KatabataExp = 0;
                KamchariExp = 0;
                TarpolinExp = 0;
                DanageExp = 0;
                ExtraExp = 0;

                
            }

            // A new report instance gets its table logon and its parameter values set here before
            // it is assigned to the viewer.
            AccountingSummary MyReport = new AccountingSummary();
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in MyReport.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo LoInfo = table.LogOnInfo;
                // Each table is pointed at the file named by CommonTasks.databaseName in the
                // executable's folder. That path is used as both database name and server name,
                // with an empty user ID and the password from Data.Password.
                LoInfo.ConnectionInfo.DatabaseName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                LoInfo.ConnectionInfo.ServerName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + CommonTasks.databaseName;
                Data.Password myPassword = new Data.Password();
                LoInfo.ConnectionInfo.Password = myPassword.MyPassword;
                LoInfo.ConnectionInfo.UserID = "";
                table.ApplyLogOnInfo(LoInfo);
            }
            ParameterValues paramval = new ParameterValues();

            ParameterDiscreteValue discreteval1 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval2 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval3 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval4 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval5 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval6 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval7 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval8 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval9 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval10 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval11 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval12 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval13 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval14 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval15 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval16 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval17 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval18 = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteval19 = new ParameterDiscreteValue();

            discreteval1.Value = HamaliExpenses;
            discreteval2.Value = SutaliExp;
            discreteval3.Value = RangExp;
            discreteval4.Value = FudExp;
            discreteval5.Value = ElectricityExp;
            discreteval6.Value = Repairexp;
            discreteval7.Value = KatabataExp;
            discreteval8.Value = KamchariExp;
            discreteval9.Value = TarpolinExp;
            discreteval10.Value = DanageExp;
            discreteval11.Value = ExtraExp;
            // Parameters 12 to 14 combine both destinations for each grade; for example, 10 Mota
            // issued to millers and 5 Mota received by SK give 15.
            discreteval12.Value = issueToMillerMota +issueToSKMota;
            discreteval13.Value = issueToMillerPatla+issueToSKPatla;
            discreteval14.Value = issueToMillerSarna+issueToSKSarna;
            // Each grade's weight is multiplied by a fixed rate: 1250 for Mota and Sarna and 1280
            // for Patla. For example, Mota 15 and Patla 2 with no Sarna give 15*1250 + 2*1280 =
            // 18750 + 2560 = 21310.
            discreteval15.Value = (issueToMillerMota * 1250) +(issueToSKMota*1250)+ (issueToMillerPatla * 1280)+(issueToSKPatla*1280)+(issueToMillerSarna * 1250)+(issueToSKSarna*1250);
            discreteval16.Value = stgMota;
            discreteval17.Value = stgPatla;
            discreteval18.Value = stgSarna;
            // Stock value uses the same rates; for example, stgMota 4, stgPatla 1 and stgSarna 0
            // give 5000 + 1280 = 6280.
            discreteval19.Value = (stgMota * 1250) + (stgPatla * 1280)+ (stgSarna * 1250);

            // for all parameters
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions par = MyReport.DataDefinition.ParameterFields;

            // Parameters are looked up by name in the report's definition, and discreteval n is
            // applied to param n, so the two numbered lists have to stay aligned.
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param1 = par["HamaliExpenses"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param2 = par["SutaliExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param3 = par["RangExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param4 = par["FudExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param5 = par["ElectricityExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param6 = par["Repairexp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param7 = par["KatabataExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param8 = par["KamchariExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param9 = par["TarpolinExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param10 = par["DanageExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param11 = par["ExtraExp"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param12 = par["TotalMotaMarkfedRecv"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param13 = par["TotalPatlaMarkfedRecv"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param14 = par["TotalSarnaMarkfedRecv"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param15 = par["TotalPaddyRashiRecv"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param16 = par["StgMota"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param17 = par["StgPatla"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param18 = par["StgSarna"];
            CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition param19 = par["StgRashi"];


            // For each parameter, the report's current values are fetched, the computed value is
            // appended, and the collection is applied back; a change made only to paramval,
            // without ApplyCurrentValues, would not reach the report.
            paramval = param1.CurrentValues;
            paramval.Add(discreteval1);
            param1.ApplyCurrentValues(paramval);

            paramval = param2.CurrentValues;
            paramval.Add(discreteval2);
            param2.ApplyCurrentValues(paramval);

            paramval = param3.CurrentValues;
            paramval.Add(discreteval3);
            param3.ApplyCurrentValues(paramval);

            paramval = param4.CurrentValues;
            paramval.Add(discreteval4);
            param4.ApplyCurrentValues(paramval);

            paramval = param5.CurrentValues;
            paramval.Add(discreteval5);
            param5.ApplyCurrentValues(paramval);

            paramval = param6.CurrentValues;
            paramval.Add(discreteval6);
            param6.ApplyCurrentValues(paramval);

            paramval = param7.CurrentValues;
            paramval.Add(discreteval7);
            param7.ApplyCurrentValues(paramval);

            paramval = param8.CurrentValues;
            paramval.Add(discreteval8);
            param8.ApplyCurrentValues(paramval);

            paramval = param9.CurrentValues;
            paramval.Add(discreteval9);
            param9.ApplyCurrentValues(paramval);

            paramval = param10.CurrentValues;
            paramval.Add(discreteval10);
            param10.ApplyCurrentValues(paramval);

            paramval = param11.CurrentValues;
            paramval.Add(discreteval11);
            param11.ApplyCurrentValues(paramval);

            paramval = param12.CurrentValues;
            paramval.Add(discreteval12);
            param12.ApplyCurrentValues(paramval);

            paramval = param13.CurrentValues;
            paramval.Add(discreteval13);
            param13.ApplyCurrentValues(paramval);

            paramval = param14.CurrentValues;
            paramval.Add(discreteval14);
            param14.ApplyCurrentValues(paramval);

            paramval = param15.CurrentValues;
            paramval.Add(discreteval15);
            param15.ApplyCurrentValues(paramval);

            paramval = param16.CurrentValues;
            paramval.Add(discreteval16);
            param16.ApplyCurrentValues(paramval);

            paramval = param17.CurrentValues;
            paramval.Add(discreteval17);
            param17.ApplyCurrentValues(paramval);

            paramval = param18.CurrentValues;
            paramval.Add(discreteval18);
            param18.ApplyCurrentValues(paramval);

            paramval = param19.CurrentValues;
            paramval.Add(discreteval19);
            param19.ApplyCurrentValues(paramval);

            // The report is assigned as the viewer's source last, after its logon and parameter
            // values are set, so the viewer shows it with them.
            this.crystalReportViewer1.ReportSource = MyReport;
        }
    }
}

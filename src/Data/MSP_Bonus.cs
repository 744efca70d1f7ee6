/*
 * Reads and updates rate rows in MSP_Bonus keyed by SNO, holding one row in public string fields.
 * select loads the row for SNO into the fields and sets found. update writes M_S_P, Bonus, userid,
 * datetimestamp and opration back for that SNO, and selectAll returns the whole table.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Data
{
    public class MSP_Bonus
    {
         /// <summary>
         /// Public so callers can reach the Common held here.
         /// </summary>
         public  DataAccess.Common db = null;

        public  DataAccess.Common cmmDb = null;

        public string SNO = "";
        public string M_S_P = "";
        public string Bonus = "";
        public string userid = "";
        public string datetimestamp = "";
        public string opration = "";
        public string PaddyType = "";

        public MSP_Bonus(DataAccess.Common cmm)
        {
            db = cmm;
            cmmDb = cmm;
        }




     

       


        /// <summary>
        /// PaddyType is not written here. A zero result throws instead of returning, so callers see
        /// either a nonzero result or an exception.
        /// </summary>
        public int update()
        {
            int result = 0;

            db.Parameters.Clear();


            db.AddParameter("@M_S_P", this.M_S_P);
            db.AddParameter("@Bonus", this.Bonus);
            db.AddParameter("@userid", this.userid);
            db.AddParameter("@datetimestamp", this.datetimestamp);
            db.AddParameter("@opration", this.opration);

            

            db.StrSql = "update MSP_Bonus set M_S_P=@M_S_P,Bonus=@Bonus,userid=@userid,datetimestamp=@datetimestamp,opration=@opration where SNO=" + this.SNO + "";
       

            

            result = db.Execute(true);

            if (result == 0)
                throw new Exception("Set SNO and M_S_P befor Updating.");


            return result;
        }




        public void select()
        {
            db.Parameters.Clear();
            db.AddParameter("@SNO", this.SNO);
            db.StrSql = "select * from MSP_Bonus where SNO=@SNO";
            DataSet ds = db.Records();
            // When no row matches, found is false and the fields keep whatever values they held
            // before the call.
            found = ds.Tables[0].Rows.Count > 0;
            if (found)
            {
                DataRow r = ds.Tables[0].Rows[0];
                M_S_P = r["M_S_P"].ToString();
                Bonus = r["Bonus"].ToString();
                PaddyType = r["PaddyType"].ToString();
                userid = r["userid"].ToString();
                datetimestamp = r["datetimestamp"].ToString();
                opration = r["opration"].ToString();
            }
        }

        public DataSet selectAll()
        {

           
            db.Parameters.Clear();

            db.StrSql = "select * from MSP_Bonus";

            return db.Records();
        }


        /// <summary>
        /// Only select sets this, so it stays false until select has run.
        /// </summary>
        public bool found = false;
    }
}

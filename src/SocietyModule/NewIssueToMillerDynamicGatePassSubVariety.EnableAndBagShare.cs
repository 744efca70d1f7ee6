/*
 * Builds a one-row "Society" DataTable from the issue-to-miller entry controls, produces an issue
 * number in a fixed pattern, switches the entry and bag controls between locked and editable, and
 * checks whether bag counts entered in two grids cover a required new/old bag split. The split
 * check reads the first row of dtPCStatus, and the table builder reads the first row of
 * dtDeliveryOrder, so both tables must already hold a row. The split check also overwrites the
 * shared fields sixtyperbags and fourtyperbags as a side effect.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SocietyModule;
using System.Resources;
using System.Drawing.Drawing2D;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        /// <summary>
        /// Every column is a string except DateOfIssue and datetimestamp. Text put into those two
        /// is converted to DateTime by the column, so text that does not parse throws. cmbDONumber,
        /// cmbReceiptNo and cmbHamali need a selection, and ddlPaddy's selected item must be a
        /// ComboItem, or the calls below throw.
        /// </summary>
        private DataTable getValuesForIssueToMillerOnline()
        {
            DataTable DT = new DataTable();
            DT.TableName = "Society";

            DT.Columns.Add("IssueNo", System.Type.GetType("System.String"));
            DT.Columns.Add("DateOfIssue", System.Type.GetType("System.DateTime"));
            DT.Columns.Add("DONumber", System.Type.GetType("System.String"));

            DT.Columns.Add("P_MotaBags", System.Type.GetType("System.String"));
            DT.Columns.Add("P_MotaWeight", System.Type.GetType("System.String"));
            DT.Columns.Add("U_MotaWeight", System.Type.GetType("System.String"));
            DT.Columns.Add("P_PatlaBags", System.Type.GetType("System.String"));
            DT.Columns.Add("U_PatlaWeight", System.Type.GetType("System.String"));
            DT.Columns.Add("P_PatlaWeight", System.Type.GetType("System.String"));
            DT.Columns.Add("P_SarnaBags", System.Type.GetType("System.String"));
            DT.Columns.Add("P_SarnaWeight", System.Type.GetType("System.String"));
            DT.Columns.Add("U_SarnaWeight", System.Type.GetType("System.String"));


            DT.Columns.Add("NewBags", System.Type.GetType("System.String"));
            DT.Columns.Add("OldBags", System.Type.GetType("System.String"));
            DT.Columns.Add("TransporterName", System.Type.GetType("System.String"));
            DT.Columns.Add("TruckNumber", System.Type.GetType("System.String"));
            DT.Columns.Add("DriverName", System.Type.GetType("System.String"));
            DT.Columns.Add("TruckOwner", System.Type.GetType("System.String"));
            DT.Columns.Add("userid", System.Type.GetType("System.String"));
            DT.Columns.Add("datetimestamp", System.Type.GetType("System.DateTime"));
            DT.Columns.Add("opration", System.Type.GetType("System.String"));
            DT.Columns.Add("locked", System.Type.GetType("System.String"));
            DT.Columns.Add("SocietyCode", System.Type.GetType("System.String"));
            DT.Columns.Add("District_ID", System.Type.GetType("System.String"));
            DT.Columns.Add("Transferred", System.Type.GetType("System.String"));
            DT.Columns.Add("MillerRepresentative_Id", System.Type.GetType("System.String"));
            DT.Columns.Add("InternetUpload", System.Type.GetType("System.String"));
            DT.Columns.Add("PaddyType", System.Type.GetType("System.String"));
            DT.Columns.Add("HamalType", System.Type.GetType("System.String"));
            DT.Columns.Add("TempGatePassID", System.Type.GetType("System.String"));
            DT.Columns.Add("SubPaddyType", System.Type.GetType("System.String"));

            DataRow dr = DT.NewRow();
            dr = DT.NewRow();

            dr["IssueNo"] = txtIssueNo.Text.ToString();
            dr["DateOfIssue"] = DateOfIssue.Text.ToString();


            dr["DONumber"] = cmbDONumber.SelectedValue.ToString();
            dr["P_MotaBags"] = txtMotaBags.Text.ToString();
            dr["P_MotaWeight"] = txtMotaWt.Text.ToString();
            // The U_ weight columns receive the same text as their P_ counterparts for all three
            // varieties.
            dr["U_MotaWeight"] = txtMotaWt.Text.ToString();
            dr["P_PatlaBags"] = txtPatlaBags.Text.ToString();
            dr["P_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["U_PatlaWeight"] = txtPatlaWt.Text.ToString();
            dr["P_SarnaBags"] = txtSarnaBags.Text.ToString();
            dr["P_SarnaWeight"] = txtSarnaWt.Text.ToString();
            dr["U_SarnaWeight"] = txtSarnaWt.Text.ToString();


            dr["NewBags"] = txtNewBags.Text.ToString();
            // OldBags is written as a fixed "0" and txtOldBags is not read here.
            dr["OldBags"] = "0";
            dr["TransporterName"] = txtTransporterName.Text.ToString();
            dr["TruckNumber"] = txtTruckNo.Text.ToString();
            dr["DriverName"] = txtDriverName.Text.ToString();
            dr["TruckOwner"] = txtTruckOwnerName.Text.ToString();
            dr["userid"] = "0";
            dr["datetimestamp"] = System.DateTime.Now.ToString();
            dr["locked"] = "0";
            dr["Transferred"] = "0";
            dr["opration"] = "1";
            dr["SocietyCode"] = GlobalValue.getSocietyID;
            dr["District_ID"] = GlobalValue.getDISTID;

            // An empty selection or the placeholder caption stores "000000" instead of reading
            // SelectedValue, which would be unusable in that state.
            if (cmbMillerRepName.Text == "--चुनिये--" || cmbMillerRepName.Text == "")
                dr["MillerRepresentative_Id"] = "000000";
            else
                dr["MillerRepresentative_Id"] = cmbMillerRepName.SelectedValue.ToString();

            dr["InternetUpload"] = "2";
            dr["PaddyType"] = dtDeliveryOrder.Rows[0]["PaddyType"].ToString();
            // Each of three fixed captions maps to "1", "2" or "3". Any other item leaves
            // HamalType unset, so it stays DBNull in the row.
            if (cmbHamali.SelectedItem.ToString().Equals("मिलर द्वारा"))
                dr["HamalType"] = "1";
            else if (cmbHamali.SelectedItem.ToString().Equals("सोसाइटी द्वारा"))
                dr["HamalType"] = "2";
            else if (cmbHamali.SelectedItem.ToString().Equals("ट्रांसपोर्टर द्वारा"))
                dr["HamalType"] = "3";
            dr["TempGatePassID"] = cmbReceiptNo.SelectedValue.ToString();
            // The as-cast yields null when the selected item is not a ComboItem, and reading
            // c3.Value then throws.
            ComboItem c3 = ddlPaddy.SelectedItem as ComboItem;
            dr["SubPaddyType"] = c3.Value;
            DT.Rows.Add(dr);

            return DT;
        }

        /// <summary>
        /// The result is "IM", then PCID zero-padded to eight digits, then kmsInitial, then a
        /// constant "00001". For example, PCID "123" gives "IM00000123" + kmsInitial + "00001".
        /// There is no counter, and a non-numeric PCID makes Convert.ToInt32 throw.
        /// </summary>
        public string generateNewIssueToMillNo()
        {
            string IssueNo = "";
            IssueNo = "IM" + Convert.ToInt32(GlobalValue.getPCID).ToString("00000000") + CommonTasks.kmsInitial + "00001";
            return IssueNo;
        }

        private void ControlEnableFalse()
        {

            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = false;
            DateOfIssue.Enabled = false;
            txtMotaBags.Enabled = false;
            txtPatlaBags.Enabled = false;
            txtSarnaBags.Enabled = false;
            txtMotaWt.Enabled = false;
            txtPatlaWt.Enabled = false;
            txtSarnaWt.Enabled = false;
            txtNewBags.Enabled = false;
            txtOldBags.Enabled = false;
            txtDriverName.Enabled = false;
            txtTransporterName.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;

            txtHDPEBags.Enabled = false;
            txtJUTEBags.Enabled = false;
            txtJUTEOLDBags.Enabled = false;
            txtPDSBags.Enabled = false;
            txtJute1213.Enabled = false;
            txtJute1314.Enabled = false;
            txtJute1415.Enabled = false;
            txtHDPENew.Enabled = false;
            txtHDPEOLD.Enabled = false;
            txtJute1516.Enabled = false;
            txtJute1617.Enabled = false;
            txtJuteMillBags.Enabled = false;

            // The DO search box is made read-only rather than disabled, and it stays read-only in
            // ControlEnableTrue as well.
            txtDOSearch.ReadOnly = true;

            btnDOSearch.Enabled = false;

            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;

        }
        /// <summary>
        /// cmbDONumber stays disabled here too, so a DO is picked only via btnDOSearch. txtNewBags
        /// is not listed, so it keeps whatever state it had before.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = false;
            cmbMillerRepName.Enabled = true;
            txtDOSearch.ReadOnly = true;
            btnDOSearch.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaBags.Enabled = true;
            txtPatlaBags.Enabled = true;
            txtSarnaBags.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtOldBags.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;


            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtHDPENew.Enabled = true;
            txtHDPEOLD.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;

            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
            txtHDPEPrev2.Enabled = true;
            txtHDPEOLDPrev2.Enabled = true;

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            this.Dispose();
        }
        /// <summary>
        /// Returns true only when the totals in the new-bag and old-bag grids each reach the counts
        /// required by the MILLRNEW and MILLROLD percentages applied to txtNewBags. Convert.ToInt16
        /// throws on non-numeric text or values above 32767.
        /// </summary>
        private bool calculatedoddevenbagsNew()
        {
            bool res = false;

            int Sum = Convert.ToInt16(txtNewBags.Text);
            string Newpercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLRNEW"].ToString());
            string Oldpercent = CommonTasks.replaceIfEmptyStringWithZero(dtPCStatus.Rows[0]["MILLROLD"].ToString());

            sixtyperbags = 0;
            fourtyperbags = 0;

            // The exact strings "0.100" and "OPEN" take the whole Sum instead of multiplying by
            // the percentage.
            if (Newpercent.Equals("0.100") || Newpercent.Equals("OPEN"))
            {
                sixtyperbags = Sum;
            }
            else
            {
                // Math.Round uses banker's rounding. With Sum 25 and a percentage of "0.5", 12.5
                // rounds to 12, not 13.
                sixtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Newpercent))));
            }
            if (Oldpercent.Equals("0.100") || Oldpercent.Equals("OPEN"))
            {
                fourtyperbags = Sum;
            }
            else
            {

                fourtyperbags = Convert.ToInt16(Math.Round((Convert.ToDouble(txtNewBags.Text) * Convert.ToDouble(Oldpercent))));
            }
            int second = Sum - (sixtyperbags + fourtyperbags);
            int third = sixtyperbags - fourtyperbags;
            // This corrects a shortfall of exactly one bag from rounding. With Sum 25 and both
            // percentages at "0.5", both shares are 12, second is 1, and fourtyperbags becomes 13.
            if (second == 1)
            {
                fourtyperbags = fourtyperbags + 1;
            }
            else if (third == 0)
            {
                if (sixtyperbags + fourtyperbags != Sum)
                {
                    sixtyperbags = sixtyperbags - 1;
                }
            }


            string bagreq60kg = Convert.ToString(sixtyperbags);
            string bagreq40kg = Convert.ToString(fourtyperbags);


            int newbags = 0;
            // The fourth cell (index 3) of each grid row holds the bag count. A null cell counts
            // as 0 through Convert.ToInt32.
            for (int i = 0; i < dataGridViewNewBags.Rows.Count; i++)
            {
                newbags = newbags + Convert.ToInt32(dataGridViewNewBags.Rows[i].Cells[3].Value);
            }

            int oldbags = 0;
            for (int i = 0; i < dataGridViewoldBags.Rows.Count; i++)
            {
                oldbags = oldbags + Convert.ToInt32(dataGridViewoldBags.Rows[i].Cells[3].Value);
            }

            // If the old-bag total falls short, res stays false without checking new bags.
            // Otherwise the new-bag total decides the result.
            if (Convert.ToDecimal(oldbags) >= Convert.ToDecimal(bagreq40kg))
            {
                res = true;
                if (Convert.ToDecimal(newbags) >= Convert.ToDecimal(bagreq60kg))
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            // "OPEN" on either percentage forces false whatever the grid totals are.
            if (Newpercent.Equals("OPEN") || Oldpercent.Equals("OPEN"))
            {
                res = false;
            }
            return res;
        }
    }
}

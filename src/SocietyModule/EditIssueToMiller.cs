/*
 * Lets a user view, edit and delete one paddy issue to a miller that is linked to a delivery order
 * (DO). getIssueToMillerDetails fills the form from row 0 of dtIssuetoMiller and dtDeliveryOrder,
 * and the Leave handlers then re-check each typed weight against stock and against the DO
 * quantity. updateHasGivenQuantityInDO and updateHasGivenQuantityInDOOnDeletion keep the DO's
 * running "has given" totals in step when an issue is changed or removed. Deletion goes through
 * socService, and afterwards the form is cleared and the issue-number combo is rebuilt. Most
 * handlers read only the first row of the shared tables, so those tables must already hold the
 * selected issue and its DO.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Data;


namespace SocietyModule
{
    public partial class EditIssueToMiller : Form
    {
        /// <summary>
        /// Rebuilds the issue-number combo from a merged copy of dtIssuetoMiller, with a
        /// placeholder row inserted at index 0. btnDelete_Click tests for that placeholder text to
        /// decide whether a real issue is chosen.
        /// </summary>
        private void loadIssueToMillerNumbers()
        {
            String op = "";

            DataSet ds = new DataSet();
            ds.Merge(dtIssuetoMiller);

            #region :: DataBinding to ComboBox for Issue Numbers ::
            if (ds != null)
            {
                cmbIssueNo.ValueMember = "IssueNo";
                cmbIssueNo.DisplayMember = "IssueNo";

                // The placeholder row is built from the copied table's schema, so it has the same
                // columns as a real issue row.
                DataRow newRow = ds.Tables[0].NewRow();

                ds.Tables[0].Rows.InsertAt(newRow, 0);

                // Binding happens before the placeholder value is written. The row is already in
                // the bound table, so the combo shows the value and SelectedValue can then pick
                // it.
                cmbIssueNo.DataSource = ds.Tables[0];

                newRow["IssueNo"] = "-1";
                newRow["IssueNo"] = "--चुनिये--";
                cmbIssueNo.SelectedValue = "--चुनिये--";
            }
            #endregion
        }

        /// <summary>
        /// Dispose closes the form directly. Nothing on the form is saved or cleared first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Fills every display field from row 0 of dtIssuetoMiller and dtDeliveryOrder. The IMNo
        /// argument is not read. Each "has given" box shows the DO total minus this issue's own
        /// share, so it is the amount given by all other issues. For example, HasGvnPadyMotaB 120
        /// with P_MotaBags 50 shows 70.
        /// </summary>
        private void getIssueToMillerDetails(String IMNo)
        {
            txtDONumber.Text = dtIssuetoMiller.Rows[0]["DONumber"].ToString();

            txtDOPaddyMota.Text = dtDeliveryOrder.Rows[0]["Mota"].ToString();//mota wt
            txtDOPaddyPatla.Text = dtDeliveryOrder.Rows[0]["Patla"].ToString();//patla wt
            txtDOPaddySarna.Text = dtDeliveryOrder.Rows[0]["Sarna"].ToString();//sarna wt
            // Bag counts are parsed as Int32 and weights as Double. A blank or non-numeric cell in
            // either table throws here, before the form is filled.
            txtHasGivenMotaBags.Text = Convert.ToString((Convert.ToInt32(dtDeliveryOrder.Rows[0]["HasGvnPadyMotaB"].ToString())) - (Convert.ToInt32(dtIssuetoMiller.Rows[0]["P_MotaBags"].ToString())));//mota bags
            txtHasGivenMotaWt.Text = Convert.ToString((Convert.ToDouble(dtDeliveryOrder.Rows[0]["HasGvnPadyMotaW"].ToString())) - (Convert.ToDouble(dtIssuetoMiller.Rows[0]["U_MotaWeight"].ToString())));//mota wt
            txtHasGivenPatlaBags.Text = Convert.ToString((Convert.ToInt32(dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaB"].ToString())) - (Convert.ToInt32(dtIssuetoMiller.Rows[0]["P_PatlaBags"].ToString())));//patla bags
            txtHasGivenPatlaWt.Text = Convert.ToString((Convert.ToDouble(dtDeliveryOrder.Rows[0]["HasGvnPadyPatlaW"].ToString())) - (Convert.ToDouble(dtIssuetoMiller.Rows[0]["U_PatlaWeight"].ToString())));//patla wt
            txtHasGivenSarnaBags.Text = Convert.ToString((Convert.ToInt32(dtDeliveryOrder.Rows[0]["HasGvnPadySarnaB"].ToString())) - (Convert.ToInt32(dtIssuetoMiller.Rows[0]["P_SarnaBags"].ToString())));//sarna bags
            txtHasGivenSarnaWt.Text = Convert.ToString((Convert.ToDouble(dtDeliveryOrder.Rows[0]["HasGvnPadySarnaW"].ToString())) - (Convert.ToDouble(dtIssuetoMiller.Rows[0]["U_SarnaWeight"].ToString())));//sarna wt

            txtMillName.Text = dtIssuetoMiller.Rows[0]["Mill_Name"].ToString();
            // Reformats the stored issue date as day/month/year. A value that cannot be parsed as
            // a date throws.
            txtDateOfIssue.Text = Convert.ToDateTime(dtIssuetoMiller.Rows[0]["DateOfIssue"].ToString()).ToString("dd/MM/yyyy");
            txtIssuedBagsMota.Text = dtIssuetoMiller.Rows[0]["P_MotaBags"].ToString();
            txtIssuedPaddyMota.Text = (Convert.ToDouble(dtIssuetoMiller.Rows[0]["U_MotaWeight"].ToString())).ToString("0.00");
            txtIssuedBagsPatla.Text = dtIssuetoMiller.Rows[0]["P_PatlaBags"].ToString();
            txtIssuedPaddyPatla.Text = (Convert.ToDouble(dtIssuetoMiller.Rows[0]["U_PatlaWeight"].ToString())).ToString("0.00");
            txtIssuedBagsSarna.Text = dtIssuetoMiller.Rows[0]["P_SarnaBags"].ToString();
            txtIssuedPaddySarna.Text = (Convert.ToDouble(dtIssuetoMiller.Rows[0]["U_SarnaWeight"].ToString())).ToString("0.00");
            txtNewBags.Text = dtIssuetoMiller.Rows[0]["NewBags"].ToString();
            // fillSocietyBags runs between the paddy fields and the transport fields. This order
            // is kept as it stands.
            fillSocietyBags();
            txtTransporterName.Text = dtIssuetoMiller.Rows[0]["TransporterName"].ToString();
            txtTruckOwnerName.Text = dtIssuetoMiller.Rows[0]["TruckOwner"].ToString();
            txtTruckNo.Text = dtIssuetoMiller.Rows[0]["TruckNumber"].ToString();
            txtDriverName.Text = dtIssuetoMiller.Rows[0]["DriverName"].ToString();

            // Records the issue's original new-bag total before any edit, for later comparison.
            PrevTotalBags = Convert.ToInt32(dtIssuetoMiller.Rows[0]["NewBags"].ToString());

            // Loads the paddy master for this issue's type code so the label can show the paddy
            // name together with its sub-variety.
            pmaster.PaddyType = dtIssuetoMiller.Rows[0]["PaddyType"].ToString();
            pmaster.select(dtIssuetoMiller.Rows[0]["PaddyType"].ToString());
            lblpaddytype.Text = pmaster.PaddyName.ToString() + " (" + pmaster.PaddySubVarietyName.ToString() + ")";
        }

        /// <summary>
        /// Deletes the selected issue through the remote service. A Yes answer to the confirmation
        /// is required before anything is sent.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Compares against the placeholder text that loadIssueToMillerNumbers puts at the top
            // of the combo.
            if (cmbIssueNo.Text != "--चुनिये--")
            {
                if (MessageBox.Show(" क्या आप चयनित प्राप्ति क्रमांक को निश्चित रूप से हटाना चाहते हैं ? ", " सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The service takes a one-row table named "Society" with the issue number, an
                    // operation code and the DO number. The code "3" is the value this delete path
                    // sends.
                    DataTable dataTableXML = new DataTable();
                    dataTableXML.TableName = "Society";
                    dataTableXML.Columns.Add("IssueNo", typeof(string));
                    dataTableXML.Columns.Add("opration", typeof(string));
                    dataTableXML.Columns.Add("DONumber", typeof(string));

                    DataRow dataRowXML = dataTableXML.NewRow();

                    dataRowXML = dataTableXML.NewRow();
                    // IssueNo and DONumber come from row 0 of dtIssuetoMiller, not from the combo,
                    // so that row must be the selected issue.
                    dataRowXML["IssueNo"] = dtIssuetoMiller.Rows[0]["IssueNo"].ToString();
                    dataRowXML["opration"] = "3";
                    dataRowXML["DONumber"] = dtIssuetoMiller.Rows[0]["DONumber"].ToString();

                    dataTableXML.Rows.Add(dataRowXML);

                    if (dataTableXML != null && dataTableXML.Rows.Count > 0)
                    {
                        int returnValue = 0;
                        // A thrown exception leaves returnValue at 0, so a service failure shows
                        // the same "not deleted" message as a zero result.
                        try
                        {
                            returnValue = socService.setIssuetoMiller_Soc_Deleted(dataTableXML, GlobalValue.getPCID);
                        }
                        catch (Exception)
                        {
                        }
                        // A positive return value is treated as success. Zero or a negative value
                        // shows the failure message.
                        if (returnValue > 0)
                        {
                            MessageBox.Show(" चयनित जारी क्रमांक सफलतापूर्वक हटा दिया गया है । ");
                        }
                        else
                        {
                            MessageBox.Show(" चयनित जारी क्रमांक नहीं हट पाया है । ");
                        }
                    }

                    // After any confirmed attempt, whether it succeeded or not, Save and Delete
                    // are disabled and DO search is reopened, so the user has to search again.
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;

                    txtDOSearch.Text = "";
                    txtDOSearch.ReadOnly = false;
                    btnTokenSearch.Enabled = true;
                }
            }
            else
                MessageBox.Show(" कृपया जारी क्रमांक चुनिये । ", " सोसायटी सॉफ्टवेयर ");

            // These run on every path, including a declined confirmation and the no-selection
            // warning. The combo is rebuilt from dtIssuetoMiller as it currently stands, and all
            // fields are emptied.
            loadIssueToMillerNumbers();
            clearText();
        }
           
        #region :: Clear ::
        /// <summary>
        /// Empties every text box and both bag grids. It does not touch the combo, PrevTotalBags,
        /// the paddy-type label or the enabled state of controls.
        /// </summary>
        private void clearText()
        {
            txtDONumber.Text = "";
            txtDOPaddyMota.Text = "";
            txtDOPaddyPatla.Text = "";
            txtDOPaddySarna.Text = "";
            txtHasGivenMotaBags.Text = "";
            txtHasGivenMotaWt.Text = "";
            txtHasGivenPatlaBags.Text = "";
            txtHasGivenPatlaWt.Text = "";
            txtHasGivenSarnaBags.Text = "";
            txtHasGivenSarnaWt.Text = "";
            txtMillerCode.Text = "";
            txtMillName.Text = "";
            txtDateOfIssue.Text = "";
            txtIssuedBagsMota.Text = "";
            txtIssuedPaddyMota.Text = "";
            txtIssuedBagsPatla.Text = "";
            txtIssuedPaddyPatla.Text = "";
            txtIssuedBagsSarna.Text = "";
            txtIssuedPaddySarna.Text = "";
            txtNewBags.Text = "";
            txtHDPEBags.Text = "";
            txtJUTEBags.Text = "";
            txtJUTEOLDBags.Text = "";
            txtPDSBags.Text = "";
            txtTransporterName.Text = "";
            txtTruckOwnerName.Text = "";
            txtTruckNo.Text = "";
            txtDriverName.Text = "";
            txtJute1213.Text = "";
            txtJute1314.Text = "";
            txtJute1415.Text = "";
            txtHDPENew.Text = "";
            txtHDPEOLD.Text = "";
            txtJute1516.Text = "";
            txtJute1617.Text = "";
            txtJuteMillBags.Text = "";
            txtJutePrev2.Text = "";
            txtjutePrev3.Text = "";
            txtHDPEPrev2.Text = "";
            txtHDPEOLDPrev2.Text = "";
            txtTruck1.Text = "";
            txtTruck2.Text = "";
            txtTruck3.Text = "";
            txtTruck4.Text = "";
            dataGridViewNewBags.Rows.Clear();
            dataGridViewoldBags.Rows.Clear();
        }
        #endregion	

        /// <summary>
        /// Bag-count boxes use OnlyNumcheck and weight boxes use Numcheck. The Leave handlers later
        /// parse bag counts as UInt16 and weights as floating point.
        /// </summary>
        private void txtIssuedBagsMota_KeyPress(object sender, KeyPressEventArgs e)     { NumChkClass.OnlyNumcheck(e); }
        private void txtIssuedBagsPatla_KeyPress(object sender, KeyPressEventArgs e)    { NumChkClass.OnlyNumcheck(e); }
        private void txtIssuedBagsSarna_KeyPress(object sender, KeyPressEventArgs e)    { NumChkClass.OnlyNumcheck(e); }
        private void txtIssuedPaddyMota_KeyPress(object sender, KeyPressEventArgs e)    { NumChkClass.Numcheck(e); }
        private void txtIssuedPaddyPatla_KeyPress(object sender, KeyPressEventArgs e)   { NumChkClass.Numcheck(e); }
        private void txtIssuedPaddySarna_KeyPress(object sender, KeyPressEventArgs e)   { NumChkClass.Numcheck(e); }

        /// <summary>
        /// Defaults a blank bag count to 0, then recomputes the new-bag total from all three bag
        /// boxes.
        /// </summary>
        private void txtIssuedBagsMota_Leave(object sender, EventArgs e)
        {
            if (txtIssuedBagsMota.Text == "") txtIssuedBagsMota.Text = "0";

            // Each box must hold an integer from 0 to 65535, or Convert.ToUInt16 throws. The three
            // values add as int, so their sum cannot overflow. For example, 40 + 25 + 0 shows 65.
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtIssuedBagsMota.Text) + Convert.ToUInt16(txtIssuedBagsPatla.Text) + Convert.ToUInt16(txtIssuedBagsSarna.Text));
        }
        private void txtIssuedBagsPatla_Leave(object sender, EventArgs e)
        {
            if (txtIssuedBagsPatla.Text == "") txtIssuedBagsPatla.Text = "0";

            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtIssuedBagsMota.Text) + Convert.ToUInt16(txtIssuedBagsPatla.Text) + Convert.ToUInt16(txtIssuedBagsSarna.Text));
        }
        private void txtIssuedBagsSarna_Leave(object sender, EventArgs e)
        {
            if (txtIssuedBagsSarna.Text == "") txtIssuedBagsSarna.Text = "0";

            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtIssuedBagsMota.Text) + Convert.ToUInt16(txtIssuedBagsPatla.Text) + Convert.ToUInt16(txtIssuedBagsSarna.Text));
        }

        /// <summary>
        /// Normalises the mota weight to two decimals, checks it against stock for the issue's
        /// paddy type, checks it against the DO's mota quantity, then refreshes the bag total.
        /// </summary>
        private void txtIssuedPaddyMota_Leave(object sender, EventArgs e)
        {
            if (txtIssuedPaddyMota.Text == "")
                txtIssuedPaddyMota.Text = "0.00";
            else
            {
                // Parsing goes through Single, so values with more than about seven significant
                // digits can be rounded before they are shown with two decimals.
                txtIssuedPaddyMota.Text = Convert.ToSingle(txtIssuedPaddyMota.Text).ToString("0.00");
            }

            // Type codes "1" and "2" are the two mota kinds. Any other code skips the stock check
            // here, although the DO check below still runs.
            if (dtIssuetoMiller.Rows[0]["PaddyType"].ToString().Equals("1"))
            {
                checkPaddyStockBeforeIssue(CommonTasks.PaddyType.paddyMota_M, txtIssuedPaddyMota);
            }
            if (dtIssuetoMiller.Rows[0]["PaddyType"].ToString().Equals("2"))
            {
                checkPaddyStockBeforeIssue(CommonTasks.PaddyType.paddyMota_M_MahaMaya, txtIssuedPaddyMota);
            }

            // The DO rule is: given by other issues plus this entry must not exceed the DO
            // quantity. With a DO of 200, 150.5 already given and 50 typed, 200.5 > 200 warns.
            // Typing 49.5 gives exactly 200, which passes. Unlike the stock check, this warning
            // keeps the typed value and only returns focus.
            if ((Math.Round(Convert.ToDouble(txtHasGivenMotaWt.Text) + Convert.ToDouble(txtIssuedPaddyMota.Text), 2)) > (Convert.ToDouble(txtDOPaddyMota.Text)))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान मोटा की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtIssuedPaddyMota.Focus();
            }

            // The bag box is defaulted to 0 here as well, because the bag total below parses it.
            if (txtIssuedBagsMota.Text == "") txtIssuedBagsMota.Text = "0";

            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtIssuedBagsMota.Text) + Convert.ToUInt16(txtIssuedBagsPatla.Text) + Convert.ToUInt16(txtIssuedBagsSarna.Text));
        }
        /// <summary>
        /// Same sequence as the mota handler, applied to the patla weight.
        /// </summary>
        private void txtIssuedPaddyPatla_Leave(object sender, EventArgs e)
        {
            if (txtIssuedPaddyPatla.Text == "")
                txtIssuedPaddyPatla.Text = "0.00";
            else
            {
                txtIssuedPaddyPatla.Text = Convert.ToSingle(txtIssuedPaddyPatla.Text).ToString("0.00");
            }

            // Patla has three type codes, "3", "4" and "5", each mapped to its own stock category.
            if (dtIssuetoMiller.Rows[0]["PaddyType"].ToString().Equals("3"))
            {
                checkPaddyStockBeforeIssue(CommonTasks.PaddyType.paddyPatla_P, txtIssuedPaddyPatla);
            }
            if (dtIssuetoMiller.Rows[0]["PaddyType"].ToString().Equals("4"))
            {
                checkPaddyStockBeforeIssue(CommonTasks.PaddyType.paddyPatla_P_HMT, txtIssuedPaddyPatla);
            }
            if (dtIssuetoMiller.Rows[0]["PaddyType"].ToString().Equals("5"))
            {
                checkPaddyStockBeforeIssue(CommonTasks.PaddyType.paddyPatla_P_IR36, txtIssuedPaddyPatla);
            }

            // Sum is rounded to two decimals before comparing, so floating-point residue does not
            // trigger a false warning.
            if ((Math.Round(Convert.ToDouble(txtHasGivenPatlaWt.Text) + Convert.ToDouble(txtIssuedPaddyPatla.Text), 2)) > (Convert.ToDouble(txtDOPaddyPatla.Text)))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान पतला की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtIssuedPaddyPatla.Focus();
            }

            if (txtIssuedBagsPatla.Text == "") txtIssuedBagsPatla.Text = "0";

            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtIssuedBagsMota.Text) + Convert.ToUInt16(txtIssuedBagsPatla.Text) + Convert.ToUInt16(txtIssuedBagsSarna.Text));
        }
        /// <summary>
        /// Same sequence as the mota handler, applied to the sarna weight. Only type code "6"
        /// triggers a stock check.
        /// </summary>
        private void txtIssuedPaddySarna_Leave(object sender, EventArgs e)
        {
            if (txtIssuedPaddySarna.Text == "")
                txtIssuedPaddySarna.Text = "0.00";
            else
            {
                txtIssuedPaddySarna.Text = Convert.ToSingle(txtIssuedPaddySarna.Text).ToString("0.00");
            }

            if (dtIssuetoMiller.Rows[0]["PaddyType"].ToString().Equals("6"))
            {
                checkPaddyStockBeforeIssue(CommonTasks.PaddyType.paddySarna_S, txtIssuedPaddySarna);
            }

            if ((Math.Round(Convert.ToDouble(txtHasGivenSarnaWt.Text) + Convert.ToDouble(txtIssuedPaddySarna.Text), 2)) > (Convert.ToDouble(txtDOPaddySarna.Text)))
            {
                MessageBox.Show("डिलीवरी आर्डर में धान सरना की मात्रा से दिये जा चुके और दिये जा रहे धान की मात्रा का योग ज्यादा है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtIssuedPaddySarna.Focus();
            }

            if (txtIssuedBagsSarna.Text == "") txtIssuedBagsSarna.Text = "0";
            
            txtNewBags.Text = Convert.ToString(Convert.ToUInt16(txtIssuedBagsMota.Text) + Convert.ToUInt16(txtIssuedBagsPatla.Text) + Convert.ToUInt16(txtIssuedBagsSarna.Text));
        }

        #region :: Updating has given quantity in Delivery Order on adding/updating Paddy Issue to Miller ::
        /// <summary>
        /// Replaces this issue's old contribution in the DO totals with the values now in the form.
        /// For each column the result is stored total - old issue value + new text value. For
        /// example, 150 - 50 + 60 stores 160. issueToMillerObj must hold the values as they were
        /// before the edit, or the old share is subtracted wrongly.
        /// </summary>
        private int updateHasGivenQuantityInDO(String doNum, IssueToMiller issueToMillerObj)
        {
            int returnValue = 0;
            DeliveryOrder d = new DeliveryOrder(cCommon);
            d.DONumber = doNum;
            // select loads the DO by number. If it is not found, nothing is changed and 0 is
            // returned.
            d.select();
            if (d.found)
            {
                // Decimal arithmetic is used here, so the two-decimal weights are added and
                // subtracted exactly.
                d.HasGvnPadyMotaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyMotaW) - Convert.ToDecimal(issueToMillerObj.U_MotaWeight) + Convert.ToDecimal(txtIssuedPaddyMota.Text));
                d.HasGvnPadyPatlaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyPatlaW) - Convert.ToDecimal(issueToMillerObj.U_PatlaWeight) + Convert.ToDecimal(txtIssuedPaddyPatla.Text));
                d.HasGvnPadySarnaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadySarnaW) - Convert.ToDecimal(issueToMillerObj.U_SarnaWeight) + Convert.ToDecimal(txtIssuedPaddySarna.Text));

                d.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyMotaB) - Convert.ToDecimal(issueToMillerObj.P_MotaBags) + Convert.ToDecimal(txtIssuedBagsMota.Text));
                d.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyPatlaB) - Convert.ToDecimal(issueToMillerObj.P_PatlaBags) + Convert.ToDecimal(txtIssuedBagsPatla.Text));
                d.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadySarnaB) - Convert.ToDecimal(issueToMillerObj.P_SarnaBags) + Convert.ToDecimal(txtIssuedBagsSarna.Text));
                
                d.Operation = "UPDATE";
                d.DateTimeStamp = DateTime.Now.ToString();

                // The DO is marked complete only when all three given weights exactly equal the
                // DO's three quantities. Bag counts play no part. Any other case, including
                // over-delivery, stores "0".
                if ((Convert.ToDecimal(d.HasGvnPadyMotaW) == Convert.ToDecimal(d.PaddyMota)) && (Convert.ToDecimal(d.HasGvnPadyPatlaW) == Convert.ToDecimal(d.PaddyPatla)) && (Convert.ToDecimal(d.HasGvnPadySarnaW) == Convert.ToDecimal(d.PaddySarna)))
                {
                    d.Completed = "1";
                }
                else
                    d.Completed = "0";

                // Returns whatever update reports. Callers get 0 only when the DO was not found or
                // update itself returned 0.
                returnValue = d.update();
            }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// Locks every editable input on the form. The control list must stay the same as in
        /// enableControls, so each field is unlocked again later.
        /// </summary>
        private void disableControls()
        {
            txtIssuedBagsMota.Enabled = false;
            txtIssuedPaddyMota.Enabled = false;
            txtIssuedBagsPatla.Enabled = false;
            txtIssuedPaddyPatla.Enabled = false;
            txtIssuedBagsSarna.Enabled = false;
            txtIssuedPaddySarna.Enabled = false;

            txtTransporterName.Enabled = false;
            txtTruckNo.Enabled = false;
            txtTruck1.Enabled = false;
            txtTruck2.Enabled = false;
            txtTruck3.Enabled = false;
            txtTruck4.Enabled = false;
            txtTruckOwnerName.Enabled = false;
            txtDriverName.Enabled = false;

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

            txtJutePrev2.Enabled = false;
            txtjutePrev3.Enabled = false;
            txtHDPEPrev2.Enabled = false;
            txtHDPEOLDPrev2.Enabled = false;
        }

        /// <summary>
        /// Unlocks exactly the set of controls that disableControls locks. Display-only fields such
        /// as the DO number and mill name are not touched by either method.
        /// </summary>
        private void enableControls()
        {
            txtIssuedBagsMota.Enabled = true;
            txtIssuedPaddyMota.Enabled = true;
            txtIssuedBagsPatla.Enabled = true;
            txtIssuedPaddyPatla.Enabled = true;
            txtIssuedBagsSarna.Enabled = true;
            txtIssuedPaddySarna.Enabled = true;

            txtTransporterName.Enabled = true;

            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;

            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            txtDriverName.Enabled = true;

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

        /// <summary>
        /// Overwrites the typed bag count with the count that CommonTasks.numOfGunnyBagsUsed
        /// derives from the weight. Both boxes must parse as numbers, otherwise the conversions
        /// throw before anything is written.
        /// </summary>
        public void checkAccordanceOfBagsToWtRatio(TextBox txtBags, TextBox txtWt)
        {
            int correctBags = CommonTasks.numOfGunnyBagsUsed(Convert.ToDouble(txtWt.Text));
            int currBagCount = Convert.ToInt32(txtBags.Text);

            txtBags.Text = correctBags.ToString();
        }

        /// <summary>
        /// Rejects an issuing weight above what stock would hold if this issue's current weight
        /// were returned to it. Failing entries are reset to 0.00 and get focus back. Zero or
        /// negative entries never warn.
        /// </summary>
        public void checkPaddyStockBeforeIssue(CommonTasks.PaddyType paddyType, TextBox txtIssuingPaddy)
        {
            // The enum's numeric value is formatted as two digits, and that text picks the stock
            // column below. A value that matches none of "30" to "35" leaves the entry unchecked.
            // For example, a value of 7 becomes "07".
            string strPaddyType = Convert.ToInt32(paddyType.ToString("d")).ToString("00");
            string paddyTypeName = "";

            // Only sets the display name used in the warning text. It has no effect on which stock
            // column is compared.
            if (paddyType == CommonTasks.PaddyType.paddyMota_M)
                paddyTypeName = " मोटा ";
            else if (paddyType == CommonTasks.PaddyType.paddyMota_M_MahaMaya)
                paddyTypeName = " महामाया ";
            else if (paddyType == CommonTasks.PaddyType.paddyPatla_P)
                paddyTypeName = " पतला ";
            else if (paddyType == CommonTasks.PaddyType.paddyPatla_P_HMT)
                paddyTypeName = " एच.एम.टी. ";
            else if (paddyType == CommonTasks.PaddyType.paddyPatla_P_IR36)
                paddyTypeName = " आई. आर. 36 ";
            else if (paddyType == CommonTasks.PaddyType.paddySarna_S)
                paddyTypeName = " सरना ";

            if (strPaddyType.ToString().Equals("30"))
            {
                // Stock 100 plus 40 already in this issue allows up to 140. Typing 130 passes,
                // while 150 warns and resets the box. dtStockAvbl row 0 must hold the stock
                // figures, and the combo must have a selected value or SelectedValue.ToString
                // throws.
                if (((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mota"].ToString()) + getIssuedPaddyWt(cmbIssueNo.SelectedValue.ToString(), paddyType)) < Convert.ToDouble(txtIssuingPaddy.Text)) && (Convert.ToDouble(txtIssuingPaddy.Text) > 0))
                {
                    MessageBox.Show("दिये जा रहे " + paddyTypeName + " धान की मात्रा, स्टॉक के " + paddyTypeName + " धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtIssuingPaddy.Text = "0.00";
                    txtIssuingPaddy.Focus();
                }
            }
            else if (strPaddyType.ToString().Equals("31"))
            {
                if (((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Mota_Mahamaya"].ToString()) + getIssuedPaddyWt(cmbIssueNo.SelectedValue.ToString(), paddyType)) < Convert.ToDouble(txtIssuingPaddy.Text)) && (Convert.ToDouble(txtIssuingPaddy.Text) > 0))
                {
                    MessageBox.Show("दिये जा रहे " + paddyTypeName + " धान की मात्रा, स्टॉक के " + paddyTypeName + " धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtIssuingPaddy.Text = "0.00";
                    txtIssuingPaddy.Focus();
                }
            }
            else if (strPaddyType.ToString().Equals("32"))
            {
                if (((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Patla"].ToString()) + getIssuedPaddyWt(cmbIssueNo.SelectedValue.ToString(), paddyType)) < Convert.ToDouble(txtIssuingPaddy.Text)) && (Convert.ToDouble(txtIssuingPaddy.Text) > 0))
                {
                    MessageBox.Show("दिये जा रहे " + paddyTypeName + " धान की मात्रा, स्टॉक के " + paddyTypeName + " धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtIssuingPaddy.Text = "0.00";
                    txtIssuingPaddy.Focus();
                }
            }
            else if (strPaddyType.ToString().Equals("33"))
            {
                if (((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_Hmt"].ToString()) + getIssuedPaddyWt(cmbIssueNo.SelectedValue.ToString(), paddyType)) < Convert.ToDouble(txtIssuingPaddy.Text)) && (Convert.ToDouble(txtIssuingPaddy.Text) > 0))
                {
                    MessageBox.Show("दिये जा रहे " + paddyTypeName + " धान की मात्रा, स्टॉक के " + paddyTypeName + " धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtIssuingPaddy.Text = "0.00";
                    txtIssuingPaddy.Focus();
                }
            }
            else if (strPaddyType.ToString().Equals("34"))
            {
                if (((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Patla_IR36"].ToString()) + getIssuedPaddyWt(cmbIssueNo.SelectedValue.ToString(), paddyType)) < Convert.ToDouble(txtIssuingPaddy.Text)) && (Convert.ToDouble(txtIssuingPaddy.Text) > 0))
                {
                    MessageBox.Show("दिये जा रहे " + paddyTypeName + " धान की मात्रा, स्टॉक के " + paddyTypeName + " धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtIssuingPaddy.Text = "0.00";
                    txtIssuingPaddy.Focus();
                }
            }
            else if (strPaddyType.ToString().Equals("35"))
            {
                if (((Convert.ToDouble(dtStockAvbl.Rows[0]["Paddy_Sarna_Sarna"].ToString()) + getIssuedPaddyWt(cmbIssueNo.SelectedValue.ToString(), paddyType)) < Convert.ToDouble(txtIssuingPaddy.Text)) && (Convert.ToDouble(txtIssuingPaddy.Text) > 0))
                {
                    MessageBox.Show("दिये जा रहे " + paddyTypeName + " धान की मात्रा, स्टॉक के " + paddyTypeName + " धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtIssuingPaddy.Text = "0.00";
                    txtIssuingPaddy.Focus();
                }
            }
        }

        /// <summary>
        /// Returns this issue's stored weight for the paddy group of the given type. The two mota
        /// kinds share U_MotaWeight, and the three patla kinds share U_PatlaWeight. issueNo is not
        /// read. Every lookup uses row 0 of dtIssuetoMiller.
        /// </summary>
        public double getIssuedPaddyWt(string issueNo, CommonTasks.PaddyType paddyType)
        {
            string returnValue = "";

            if (paddyType == CommonTasks.PaddyType.paddyMota_M)
                returnValue = dtIssuetoMiller.Rows[0]["U_MotaWeight"].ToString();
            else if (paddyType == CommonTasks.PaddyType.paddyMota_M_MahaMaya)
                returnValue = dtIssuetoMiller.Rows[0]["U_MotaWeight"].ToString();
            else if (paddyType == CommonTasks.PaddyType.paddyPatla_P)
                returnValue = dtIssuetoMiller.Rows[0]["U_PatlaWeight"].ToString();
            else if (paddyType == CommonTasks.PaddyType.paddyPatla_P_HMT)
                returnValue = dtIssuetoMiller.Rows[0]["U_PatlaWeight"].ToString();
            else if (paddyType == CommonTasks.PaddyType.paddyPatla_P_IR36)
                returnValue = dtIssuetoMiller.Rows[0]["U_PatlaWeight"].ToString();
            else if (paddyType == CommonTasks.PaddyType.paddySarna_S)
                returnValue = dtIssuetoMiller.Rows[0]["U_SarnaWeight"].ToString();

            return Convert.ToDouble(returnValue);
        }

        #region :: Updating has given quantity in Delivery Order on deleting Paddy Issue to Miller ::
        /// <summary>
        /// Takes this issue's weights and bags out of its DO's given totals, with no new values
        /// added. For example, given 160 minus an issue of 60 stores 100. The complete flag is
        /// worked out again by the same exact three-weight test as in updateHasGivenQuantityInDO.
        /// </summary>
        private int updateHasGivenQuantityInDOOnDeletion (IssueToMiller issueToMillerObj)
        {
            int returnValue = 0;
            DeliveryOrder d = new DeliveryOrder(cCommon);
            // The DO is found from the issue object's own DONumber, not from any form field.
            d.DONumber = issueToMillerObj.DONumber;
            d.select();
            if (d.found)
            {
                d.HasGvnPadyMotaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyMotaW) - Convert.ToDecimal(issueToMillerObj.U_MotaWeight));
                d.HasGvnPadyPatlaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyPatlaW) - Convert.ToDecimal(issueToMillerObj.U_PatlaWeight));
                d.HasGvnPadySarnaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadySarnaW) - Convert.ToDecimal(issueToMillerObj.U_SarnaWeight));

                d.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyMotaB) - Convert.ToDecimal(issueToMillerObj.P_MotaBags));
                d.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyPatlaB) - Convert.ToDecimal(issueToMillerObj.P_PatlaBags));
                d.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadySarnaB) - Convert.ToDecimal(issueToMillerObj.P_SarnaBags));

                d.Operation = "UPDATE";
                d.DateTimeStamp = DateTime.Now.ToString();

                if ((Convert.ToDecimal(d.HasGvnPadyMotaW) == Convert.ToDecimal(d.PaddyMota)) && (Convert.ToDecimal(d.HasGvnPadyPatlaW) == Convert.ToDecimal(d.PaddyPatla)) && (Convert.ToDecimal(d.HasGvnPadySarnaW) == Convert.ToDecimal(d.PaddySarna)))
                {
                    d.Completed = "1";
                }
                else
                    d.Completed = "0";

                // Returns 0 when the DO is not found. Otherwise it returns the result of update.
                returnValue = d.update();
            }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// Bag-type count boxes accept input through the integer-only filter, the same one used for
        /// the issued bag boxes.
        /// </summary>
        private void txtHDPEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJUTEBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtJUTEOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }
        private void txtPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Blank bag-type counts become 0, so later numeric parsing of these boxes finds a number.
        /// </summary>
        private void txtHDPEBags_Leave(object sender, EventArgs e)
        {
            if (txtHDPEBags.Text == "") txtHDPEBags.Text = "0";
        }
        private void txtJUTEBags_Leave(object sender, EventArgs e)
        {
            if (txtJUTEBags.Text == "") txtJUTEBags.Text = "0";
        }
    }
}

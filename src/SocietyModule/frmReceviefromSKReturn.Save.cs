/*
 * Records paddy and sacks that a collection centre hands back against a selected issue number, and
 * updates the linked records to match. Leave and KeyPress handlers check each typed amount against
 * two on-screen limits as the user moves through the boxes. btnSave_Click then checks the whole
 * entry and runs these steps in order: getValuesforSocietyReceive copies the boxes into form
 * fields, setValuesinSKHistory inserts a history row, getUpdatedValueforIssuing lowers the issue
 * balances, setselectedIssuenoLocked locks the issue, and updateHasGivenQuantityInDO adjusts the
 * delivery order. If the balance update or the lock step fails, the save removes the history row
 * it just inserted.
 */
using System;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class frmReceviefromSKReturn : Form
    {
        /// <summary>
        /// Nothing is written until all the form-level checks pass. After that, a failure at any
        /// step shows a failure message and undoes only the steps before it that this handler knows
        /// how to reverse.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each paddy kind must have both a weight and a bag count, or neither. The chain stops
            // at the first pair where only one side is non-zero, shows a message and moves focus
            // to the missing box. Every box is parsed as a number here, so this relies on the
            // Leave handlers having filled blank boxes with 0 or 0.00.
            if (cmbIssDscyp.SelectedIndex < 0)
            {
                MessageBox.Show("कृपया सोसायटी के जारी क्रमांक का चयन करें |");
                return;
            }
            else if (Convert.ToDouble(txtSRMotaWt.Text) > float.Parse("0") && Convert.ToInt32(txtSRMotaBags.Text) == 0)
            {
                MessageBox.Show("मोटा धान के बोरे की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRMotaBags.Focus();
                return ;
            }
            else if (Convert.ToInt32(txtSRMotaBags.Text) > 0 && Convert.ToDouble(txtSRMotaWt.Text) == float.Parse("0"))
            {
                MessageBox.Show("मोटा धान की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRMotaWt.Focus();
                return;
            }
            else if (Convert.ToDouble(txtSRPatlaWt.Text) > float.Parse("0") && Convert.ToInt32(txtSRPatlaBags.Text) == 0)
            {
                MessageBox.Show("पतला धान के बोरे की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRPatlaBags.Focus();
                return;
            }
            else if (Convert.ToInt32(txtSRPatlaBags.Text) > 0 && Convert.ToDouble(txtSRPatlaWt.Text) == float.Parse("0"))
            {
                MessageBox.Show("पतला धान की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRPatlaWt.Focus();
                return;
            }
            else if (Convert.ToDouble(txtSRSarnaWt.Text) > float.Parse("0") && Convert.ToInt32(txtSRSarnaBags.Text) == 0)
            {
                MessageBox.Show("सरना धान के बोरे की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRSarnaBags.Focus();
                return;
            }
            else if (Convert.ToInt32(txtSRSarnaBags.Text) > 0 && Convert.ToDouble(txtSRSarnaWt.Text) == float.Parse("0"))
            {
                MessageBox.Show("सरना धान की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRSarnaWt.Focus();
                return;
            }
            else
            {
                // Recompute the total before comparing, so that the total box matches the three
                // bag boxes even if it was edited by hand.
                calculateBags();
                   // The sack breakdown (five year-wise jute boxes, PDS, the two old-jute boxes
                   // and HDPE) must add up exactly to the total. For example, with Mota 10, Patla
                   // 5 and Sarna 0 bags, the total is 15; a breakdown of 5 + 4 + 6 passes, 16 hits
                   // this branch and 14 hits the next one.
                   if (Convert.ToInt32(txtSRJuteBags1213.Text) + Convert.ToInt32(txtSRJuteBags1314.Text) +
                    Convert.ToInt32(txtSRJuteBags1415.Text) +
                    Convert.ToInt32(txtSRJuteBags1516.Text) +
                    Convert.ToInt32(txtSRJuteBags1617.Text) + Convert.ToInt32(txtSRPDSBags.Text) +
                    Convert.ToInt32(txtJutebagsoldSR.Text) + Convert.ToInt32(txtJutebagsoldSRM.Text) +
                   Convert.ToInt32(txtSRHDPEBags.Text) > Convert.ToInt32(txtSRTotalBags.Text))
                {
                    // This branch and the next only show a message. They do not run fillCmb or
                    // clear, so the user's entry stays on screen to be corrected.
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण वापस हुए कुल बारदानों की संख्या से अधिक है । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else if (Convert.ToInt32(txtSRJuteBags1213.Text) + Convert.ToInt32(txtSRJuteBags1314.Text) +
                Convert.ToInt32(txtSRJuteBags1415.Text) +
               Convert.ToInt32(txtSRJuteBags1516.Text) +
               Convert.ToInt32(txtSRJuteBags1617.Text) + Convert.ToInt32(txtSRPDSBags.Text) +
               Convert.ToInt32(txtJutebagsoldSR.Text) + Convert.ToInt32(txtJutebagsoldSRM.Text) + Convert.ToInt32(txtSRHDPEBags.Text) < Convert.ToInt32(txtSRTotalBags.Text))
                {
                    MessageBox.Show("दिया जा रहे बारदानों का विवरण वापस हुए कुल बारदानों की संख्या से कम हैं । कृपया बारदानों का विवरण की सही मात्रा टाईप करें । ", "सोसायटी सॉफ्टवेयर");
                }
                else
                {
                    // j, i and jk hold the row results of the history insert, the issue update and
                    // the lock. Any value of 0 or less counts as failure.
                    int j;
                    

                    // This must run before setValuesinSKHistory, because the history row reads the
                    // R_ values from the fields filled here.
                    getValuesforSocietyReceive();
                    j = setValuesinSKHistory();
                    // A failed history insert leaves nothing to undo, so the code only reports the
                    // failure.
                    if (j > 0)
                    {
                        // The issue balances are changed only after the history row exists, so a
                        // failure here can be undone by deleting that row.
                        int i = getUpdatedValueforIssuing();
                        if (i > 0)
                        {
                            // If locking fails, the history record is deleted, the issue balances
                            // are written back from the txtIssued* boxes and the lock is written
                            // back as empty.
                            int jk = setselectedIssuenoLocked();
                            // The delivery order is adjusted last and only after the lock
                            // succeeds. If the DO is not found or its update returns 0, no message
                            // is shown, but the form is still refilled and cleared.
                            if (jk > 0)
                            {
                                if (updateHasGivenQuantityInDO(txtDONumber.Text) > 0)
                                    MessageBox.Show(" कार्यवाही सुरक्षित । ");
                            }
                            else//Revert Operation
                            {
                                // Load the history row for this issue number before deleting it,
                                // so that delete acts on the row just inserted.
                                issSKHistory.Issueno = cmbIssDscyp.SelectedValue.ToString();
                                issSKHistory.select();
                                int kk = issSKHistory.delete();
                                issSk.IssueNo = cmbIssDscyp.SelectedValue.ToString();
                                // These are the same fields that getUpdatedValueforIssuing sets,
                                // but without subtracting the returned amounts. The boxes have not
                                // been cleared yet, so they still hold the pre-save balances.
                                issSk.P_MotaBags = Convert.ToString(Convert.ToInt32(txtIssuedMotaB.Text));
                                issSk.P_MotaWeight = Convert.ToString(Convert.ToDouble(txtIssuedMotaW.Text));
                                issSk.P_PatlaBags = Convert.ToString(Convert.ToInt32(txtIssuedPatlaB.Text));
                                issSk.P_PatlaWeight = Convert.ToString(Convert.ToDouble(txtIssuedPatlaW.Text));
                                issSk.P_SarnaBags = Convert.ToString(Convert.ToInt32(txtIssuedSarnaB.Text));
                                issSk.P_SarnaWeight = Convert.ToString(Convert.ToDouble(txtIssuedSarnaW.Text));
                                issSk.NewBags = Convert.ToString(Convert.ToInt32(txtBagsNew.Text));
                                issSk.JuteBags = Convert.ToString(Convert.ToInt32(txtJUTEBags.Text));
                                issSk.JuteBagsOld = Convert.ToString(Convert.ToInt32(txtJutebagsold.Text));
                                issSk.PDSBags = Convert.ToString(Convert.ToInt32(txtPDSBags.Text));
                                issSk.HDPEBags = Convert.ToString(Convert.ToInt32(txtHDPEBags.Text));
                                issSk.Year_1213 = Convert.ToString(Convert.ToInt32(txtJUTEBags1213.Text));
                                issSk.Year_1314 = Convert.ToString(Convert.ToInt32(txtJUTEBags1314.Text));
                                issSk.Year_1415 = Convert.ToString(Convert.ToInt32(txtJUTEBags1415.Text));
                                issSk.Year_1516 = Convert.ToString(Convert.ToInt32(txtJUTEBags1516.Text));
                                issSk.Year_1617 = Convert.ToString(Convert.ToInt32(txtJUTEBags1617.Text));
                                issSk.MillerOnceUsed = Convert.ToString(Convert.ToInt32(txtJutebagsoldM.Text));
                                issSk.datetimestamp = DateTime.Now.ToString();
                                int ku = issSk.selectedupdate();
                                // rBySkReturn is keyed by the issue number through DM_ID, as in
                                // setselectedIssuenoLocked.
                                rBySkReturn.DM_ID = cmbIssDscyp.SelectedValue.ToString();
                                rBySkReturn.DateTimeStamp = DateTime.Now.ToString();
                                rBySkReturn.Operation = "insert";
                                rBySkReturn.Locked = "";
                                int kl = rBySkReturn.selectedupdate();
                            
                                // The ku and kl results are not checked, so this message appears
                                // whether or not the reversal writes succeeded.
                                MessageBox.Show(" कार्यवाही सुरक्षित नही हो पाया । ");
                            }
                        }
                        else
                        {
                            // The issue balance update failed, so only the history row needs
                            // removing. Nothing has been locked yet.
                            issSKHistory.Issueno = cmbIssDscyp.SelectedValue.ToString();
                            issSKHistory.select();
                            int w = issSKHistory.delete();
                            MessageBox.Show(" कार्यवाही सुरक्षित नही हो पाया । ");
                        }
                    }
                    else
                    {
                        MessageBox.Show(" कार्यवाही सुरक्षित नही हो पाया । ");
                    }
                    // This runs after every outcome of the save attempt, successful or not. It
                    // refreshes the issue list and empties the boxes.
                    fillCmb();
                    clear();
                    // Any exception from the stock refresh is discarded, so it cannot change the
                    // result the user has already been shown.
                    try
                    {
                        new CommonTasks().updateStock();
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Reduces the delivery order's given-quantity totals by the amounts returned, and sets its
        /// completion flag. Returns the update result, or 0 when doNum matches no order.
        /// </summary>
        private int updateHasGivenQuantityInDO(string doNum)
        {
            int i = 0;
            // cmn is the form's shared connection or context object, passed to the data class.
            Data.DeliveryOrderTransporter d = new Data.DeliveryOrderTransporter(cmn);
            d.DONumber = doNum;
            d.select();
            if (d.found)
            {
                // Each given weight and bag count drops by the returned amount. For example, a
                // given Mota weight of 100 with 20 returned becomes 80. Decimal arithmetic keeps
                // the stored weights free of binary rounding.
                d.HasGvnPadyMotaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyMotaW) - Convert.ToDecimal(txtSRMotaWt.Text));
                d.HasGvnPadyPatlaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyPatlaW) - Convert.ToDecimal(txtSRPatlaWt.Text));
                d.HasGvnPadySarnaW = Convert.ToString(Convert.ToDecimal(d.HasGvnPadySarnaW) - Convert.ToDecimal(txtSRSarnaWt.Text));
                d.HasGvnPadyMotaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyMotaB)- Convert.ToDecimal(txtSRMotaBags.Text));
                d.HasGvnPadyPatlaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadyPatlaB) - Convert.ToDecimal(txtSRPatlaBags.Text));
                d.HasGvnPadySarnaB = Convert.ToString(Convert.ToDecimal(d.HasGvnPadySarnaB) - Convert.ToDecimal(txtSRSarnaBags.Text));
                d.Operation = "UPDATE";
                d.DateTimeStamp = DateTime.Now.ToString();
                // The order is marked complete only when all three given weights exactly equal the
                // ordered paddy amounts. Bag counts play no part. In the example above, if
                // PaddyMota is 80 and the other two weights already match, Completed becomes "1";
                // otherwise it becomes "0".
                if (Convert.ToDecimal(d.HasGvnPadyMotaW) == Convert.ToDecimal(d.PaddyMota) && Convert.ToDecimal(d.HasGvnPadyPatlaW) == Convert.ToDecimal(d.PaddyPatla) && Convert.ToDecimal(d.HasGvnPadySarnaW) == Convert.ToDecimal(d.PaddySarna))
                {
                    d.Completed = "1";
                }
                else
                    d.Completed = "0";
                i = d.update();
            }
            return i;
        }
        /// <summary>
        /// Builds one history row for the issue. P_ columns take the OLD* field values from before
        /// the return, and R_ columns take the returned amounts that getValuesforSocietyReceive has
        /// captured. Returns the insert result.
        /// </summary>
        public int setValuesinSKHistory()
        {
            // The selected issue number is the key that the revert paths later use to find and
            // delete this row.
            issSKHistory.Issueno = cmbIssDscyp.SelectedValue.ToString();
            // The OLD* fields are set outside this method and are expected to hold the issue's
            // amounts before this return.
            issSKHistory.P_PaddyMotaW = OLDMotaWt.ToString();
            issSKHistory.P_PaddyPatlaW = OLDPatlawt.ToString(); ;
            issSKHistory.P_PaddySarnaW = OLDSarnaWt.ToString();
            issSKHistory.P_BagsMota = OLDMotaBags.ToString();
            issSKHistory.P_BagsPatla = OLDPatlaBags.ToString();
            issSKHistory.P_BagsSarna = OLDSarnaBags.ToString();
            issSKHistory.P_NewBags = OLDTotalBags.ToString();
            issSKHistory.P_HDPEBags = OLDHDPEBags.ToString();
            issSKHistory.P_JuteBags = OLDJuteBags.ToString();
            issSKHistory.P_JuteBagsOld = OLDJuteoldBags.ToString();
            issSKHistory.P_PDSBags = OLDPdsBags.ToString();            
            issSKHistory.R_PaddyMotaW = MotaWt.ToString();
            issSKHistory.R_PaddyPatlaW = Patlawt.ToString();
            issSKHistory.R_PaddySarnaW = SarnaWt.ToString();
            issSKHistory.R_BagsMota = MotaBags.ToString();
            issSKHistory.R_BagsPatla = PatlaBags.ToString();
            issSKHistory.R_BagsSarna = SarnaBags.ToString();
            issSKHistory.R_NewBags = TotalBags.ToString();
            issSKHistory.R_HDPEBags = HDPEBags.ToString();
            // R_JuteBags stores the sum of the five year-wise returns, not the JuteBags field. For
            // example, year values of 3, 0, 2, 0 and 5 store "10".
            issSKHistory.R_JuteBags =Convert.ToString(Convert.ToInt32(JuteBags1213+JuteBags1314+JuteBags1415+JuteBags1516+JuteBags1617));
            issSKHistory.R_JuteBagsOld = JuteoldBags.ToString();
            issSKHistory.R_PDSBags = PdsBags.ToString();
            issSKHistory.DateTimeStamp = DateTime.Now.ToString();
            // The row is inserted with Locked empty; the lock is applied to rBySkReturn in a later
            // step.
            issSKHistory.Operation = "insert";
            issSKHistory.Locked = "";            
            // inisocobj supplies the purchase centre code that is stored with each history row.
            issSKHistory.PC_ID = inisocobj.pur_centercode;
            // Trimmed here, but updateHasGivenQuantityInDO receives the untrimmed DO box text.
            issSKHistory.DONumber = txtDONumber.Text.Trim();
            // Per-year jute counts from before the return go in P_Year_*, and the returned counts
            // go in R_Year_*.
            issSKHistory.P_Year_1213 = OLDJuteBags1213.ToString();
            issSKHistory.P_Year_1314 = OLDJuteBags1314.ToString();
            issSKHistory.P_Year_1415 = OLDJuteBags1415.ToString();
            issSKHistory.P_Year_1516 = OLDJuteBags1516.ToString();
            issSKHistory.P_Year_1617 = OLDJuteBags1617.ToString();

            issSKHistory.R_Year_1213 = JuteBags1213.ToString();
            issSKHistory.R_Year_1314 = JuteBags1314.ToString();
            issSKHistory.R_Year_1415 = JuteBags1415.ToString();
            issSKHistory.R_Year_1516 = JuteBags1516.ToString();
            issSKHistory.R_Year_1617 = JuteBags1617.ToString();

            // The miller once-used counts follow the same before/returned pattern as the other
            // sack types.
            issSKHistory.P_MillerOnceUsed = OLDMillerBagsPrevYear.ToString();
            issSKHistory.R_MillerOnceUsed = MillerBagsPrevYear.ToString();
            // PaddyType is copied from issSk, so issSk must already hold the selected issue's
            // record.
            issSKHistory.PaddyType = issSk.PaddyType.ToString();

            return issSKHistory.insert();
        }
        /// <summary>
        /// Marks the issue as locked in rBySkReturn by setting Locked to "1". Returns the row count
        /// from selectedupdate, which the save checks before it touches the delivery order.
        /// </summary>
        public int setselectedIssuenoLocked()
        {
            rBySkReturn.DM_ID = cmbIssDscyp.SelectedValue.ToString();
            rBySkReturn.DateTimeStamp = DateTime.Now.ToString();
            rBySkReturn.Operation = "insert";
            rBySkReturn.Locked = "1";
            return rBySkReturn.selectedupdate();
        }
        /// <summary>
        /// Copies the returned amounts from the boxes into form fields, which setValuesinSKHistory
        /// then writes as the R_ columns. It parses every box, so it expects numeric text in each
        /// one.
        /// </summary>
        public void getValuesforSocietyReceive()
        {
            MotaBags = Convert.ToInt32(txtSRMotaBags.Text);
            MotaWt = Convert.ToDouble(txtSRMotaWt.Text);

            PatlaBags = Convert.ToInt32(txtSRPatlaBags.Text);
            Patlawt = Convert.ToDouble(txtSRPatlaWt.Text);

            SarnaBags = Convert.ToInt32(txtSRSarnaBags.Text);
            SarnaWt = Convert.ToDouble(txtSRSarnaWt.Text);

            TotalBags = Convert.ToInt32(txtSRTotalBags.Text);
            // JuteBags is read from its own box rather than summed from the year boxes. The
            // history row uses the year sum instead.
            JuteBags = Convert.ToInt32(txtSRJuteBags.Text);
            JuteoldBags = Convert.ToInt32(txtJutebagsoldSR.Text);
            PdsBags = Convert.ToInt32(txtSRPDSBags.Text);
            HDPEBags = Convert.ToInt32(txtSRHDPEBags.Text);
            MillerBagsPrevYear = Convert.ToInt32(txtJutebagsoldSRM.Text);

            // The five year-wise jute returns are kept separately so the history can store both
            // their sum and each year's value.
            JuteBags1213 = Convert.ToInt32(txtSRJuteBags1213.Text);
            JuteBags1314 = Convert.ToInt32(txtSRJuteBags1314.Text);
            JuteBags1415 = Convert.ToInt32(txtSRJuteBags1415.Text);
            JuteBags1516 = Convert.ToInt32(txtSRJuteBags1516.Text);
            JuteBags1617 = Convert.ToInt32(txtSRJuteBags1617.Text);            
        }
        /// <summary>
        /// Writes the reduced issue balances, each one issued minus returned, and locks the issue
        /// record. Returns the row count from selectedupdate; the save treats 0 or less as failure
        /// and deletes the history row.
        /// </summary>
        public int getUpdatedValueforIssuing()
        {


            issSk.IssueNo = cmbIssDscyp.SelectedValue.ToString();

            // For example, 100 Mota bags issued with 30 returned stores "70". Weights are
            // subtracted as double, counts as int.
            issSk.P_MotaBags = Convert.ToString(Convert.ToInt32(txtIssuedMotaB.Text) - Convert.ToInt32(txtSRMotaBags.Text));
            issSk.P_MotaWeight = Convert.ToString(Convert.ToDouble(txtIssuedMotaW.Text) - Convert.ToDouble(txtSRMotaWt.Text));
            issSk.P_PatlaBags = Convert.ToString(Convert.ToInt32(txtIssuedPatlaB.Text) - Convert.ToInt32(txtSRPatlaBags.Text));
            issSk.P_PatlaWeight = Convert.ToString(Convert.ToDouble(txtIssuedPatlaW.Text) - Convert.ToDouble(txtSRPatlaWt.Text));
            issSk.P_SarnaBags = Convert.ToString(Convert.ToInt32(txtIssuedSarnaB.Text) - Convert.ToInt32(txtSRSarnaBags.Text));
            issSk.P_SarnaWeight = Convert.ToString(Convert.ToDouble(txtIssuedSarnaW.Text) - Convert.ToDouble(txtSRSarnaWt.Text));
            // The issue's NewBags balance is reduced by the total of all three returned paddy bag
            // counts.
            issSk.NewBags = Convert.ToString(Convert.ToInt32(txtBagsNew.Text) - Convert.ToInt32(txtSRTotalBags.Text));
            // The jute balance is reduced by the sum of the five year-wise returns, which matches
            // what the history row stores as R_JuteBags.
            issSk.JuteBags = Convert.ToString(Convert.ToInt32(txtJUTEBags.Text) - (Convert.ToInt32(txtSRJuteBags1213.Text) + Convert.ToInt32(txtSRJuteBags1314.Text) + Convert.ToInt32(txtSRJuteBags1415.Text) + Convert.ToInt32(txtSRJuteBags1516.Text) + Convert.ToInt32(txtSRJuteBags1617.Text)));
            issSk.JuteBagsOld = Convert.ToString(Convert.ToInt32(txtJutebagsold.Text) - Convert.ToInt32(txtJutebagsoldSR.Text));
            issSk.PDSBags = Convert.ToString(Convert.ToInt32(txtPDSBags.Text) - Convert.ToInt32(txtSRPDSBags.Text));
            issSk.HDPEBags = Convert.ToString(Convert.ToInt32(txtHDPEBags.Text) - Convert.ToInt32(txtSRHDPEBags.Text));

            // InternetUpload is cleared and locked is set to "1" along with the new balances. The
            // revert path writes the balances back but does not reset these two fields.
            issSk.datetimestamp = DateTime.Now.ToString();
            issSk.InternetUpload = "";
            issSk.locked = "1";

            // Each year's jute balance is reduced by that year's return. Their combined drop
            // equals the drop applied to JuteBags above.
            issSk.Year_1213 = Convert.ToString(Convert.ToInt32(txtJUTEBags1213.Text) - Convert.ToInt32(txtSRJuteBags1213.Text));
            issSk.Year_1314 = Convert.ToString(Convert.ToInt32(txtJUTEBags1314.Text) - Convert.ToInt32(txtSRJuteBags1314.Text));
            issSk.Year_1415 = Convert.ToString(Convert.ToInt32(txtJUTEBags1415.Text) - Convert.ToInt32(txtSRJuteBags1415.Text));
            issSk.Year_1516 = Convert.ToString(Convert.ToInt32(txtJUTEBags1516.Text) - Convert.ToInt32(txtSRJuteBags1516.Text));
            issSk.Year_1617 = Convert.ToString(Convert.ToInt32(txtJUTEBags1617.Text) - Convert.ToInt32(txtSRJuteBags1617.Text));
            issSk.MillerOnceUsed = Convert.ToString(Convert.ToInt32(txtJutebagsoldM.Text) - Convert.ToInt32(txtJutebagsoldSRM.Text));

            // PaddyType is written back as its own string value, so selectedupdate keeps the
            // loaded paddy type.
            issSk.PaddyType = issSk.PaddyType.ToString();
            int i = issSk.selectedupdate();
            return i;
        }

        /// <summary>
        /// Each bag-count box passes its key event to Data.NumChkClass.OnlyNumcheck, while the
        /// weight boxes further down use Numcheck.
        /// </summary>
        private void txtSRMotaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);

        }

        private void txtSRPatlaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSRSarnaBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSRTotalBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSRJuteBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSRJuteOLDBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        private void txtSRPDSBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }

        /// <summary>
        /// Sets the total-bags box to the sum of the three paddy bag boxes. For example, 10, 5 and
        /// 0 give "15".
        /// </summary>
        private void calculateBags()
        {
            txtSRTotalBags.Text = Convert.ToInt32(Convert.ToInt32(txtSRMotaBags.Text) + Convert.ToInt32(txtSRPatlaBags.Text) + Convert.ToInt32(txtSRSarnaBags.Text)).ToString();
        }

        /// <summary>
        /// A blank box becomes 0. Otherwise the count must not exceed the issued Mota bags, and
        /// then must not exceed the txtRTMotaBags value. If either limit is broken, the box is
        /// reset to 0 and refocused.
        /// </summary>
        private void txtSRMotaBags_Leave(object sender, EventArgs e)
        {

            if (txtSRMotaBags.Text.Trim() == "")
                txtSRMotaBags.Text = "0";
            else
            {
                if (Convert.ToInt32(txtSRMotaBags.Text) > Convert.ToInt32(txtIssuedMotaB.Text))
                {
                    MessageBox.Show("मोटा धान के बोरे की मात्रा, सोसायटी द्रारा जारी मोटा धान के बोरे की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRMotaBags.Text = "0";
                    txtSRMotaBags.Focus();
                }
                else
                {
                    if (Convert.ToInt32(txtSRMotaBags.Text) > Convert.ToInt32(txtRTMotaBags.Text))
                    {
                        MessageBox.Show("मोटा धान के बोरे की मात्रा, संग्रहण केन्द्र द्रारा वापस मोटा धान के बोरे की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRMotaBags.Text = "0";
                        txtSRMotaBags.Focus();
                    }
                }
            }
            // Runs on every exit from the box, including after a reset, so the total always
            // reflects the current bag counts.
            calculateBags();
        }

        /// <summary>
        /// Same two limits as the Mota handler, using the Patla issued and txtRT boxes.
        /// </summary>
        private void txtSRPatlaBags_Leave(object sender, EventArgs e)
        {
            if (txtSRPatlaBags.Text.Trim() == "")
                txtSRPatlaBags.Text = "0";
            else
            {
                if (Convert.ToInt32(txtSRPatlaBags.Text) > Convert.ToInt32(txtIssuedPatlaB.Text))
                {
                    MessageBox.Show("पतला धान के बोरे की मात्रा, सोसायटी द्रारा जारी पतला धान के बोरे की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRPatlaBags.Text = "0";
                    txtSRPatlaBags.Focus();
                }
                else
                {
                    if (Convert.ToInt32(txtSRPatlaBags.Text) > Convert.ToInt32(txtRTPatlaBags.Text))
                    {
                        MessageBox.Show("पतला धान के बोरे की मात्रा, संग्रहण केन्द्र द्रारा वापस पतला धान के बोरे की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRPatlaBags.Text = "0";
                        txtSRPatlaBags.Focus();
                    }
                }
            }
            calculateBags();
        }

        /// <summary>
        /// Same two limits as the Mota handler, using the Sarna issued and txtRT boxes, and the
        /// total is then recomputed.
        /// </summary>
        private void txtSRSarnaBags_Leave(object sender, EventArgs e)
        {
            if (txtSRSarnaBags.Text.Trim() == "")
                txtSRSarnaBags.Text = "0";
            else
            {
                if (Convert.ToInt32(txtSRSarnaBags.Text) > Convert.ToInt32(txtIssuedSarnaB.Text))
                {
                    MessageBox.Show("सरना धान के बोरे की मात्रा, सोसायटी द्रारा जारी सरना धान के बोरे की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRSarnaBags.Text = "0";
                    txtSRSarnaBags.Focus();
                }
                else
                {
                    if (Convert.ToInt32(txtSRSarnaBags.Text) > Convert.ToInt32(txtRTSarnaBags.Text))
                    {
                        MessageBox.Show("सरना धान के बोरे की मात्रा, संग्रहण केन्द्र द्रारा वापस सरना धान के बोरे की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRSarnaBags.Text = "0";
                        txtSRSarnaBags.Focus();
                    }
                }
            }

            calculateBags();
        }

        /// <summary>
        /// Same pattern as the paddy bag boxes, against txtJUTEBags and then txtRTJuteBags. Only an
        /// exactly empty string counts as blank here, and the total is not recomputed.
        /// </summary>
        private void txtSRJuteBags_Leave(object sender, EventArgs e)
        {
            if (txtSRJuteBags.Text == "")
                txtSRJuteBags.Text = "0";
            else
            {
                if (Convert.ToInt32(txtSRJuteBags.Text) > Convert.ToInt32(txtJUTEBags.Text))
                {
                    MessageBox.Show("जूट बारदाने की मात्रा, सोसायटी द्रारा जारी जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRJuteBags.Text = "0";
                    txtSRJuteBags.Focus();
                }
                else
                {
                    if (Convert.ToInt32(txtSRJuteBags.Text) > Convert.ToInt32(txtRTJuteBags.Text))
                    {
                        MessageBox.Show("जूट बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRJuteBags.Text = "0";
                        txtSRJuteBags.Focus();
                    }
                }
            }

        }

        /// <summary>
        /// Old jute bags are limited first by txtJUTEOLDBags and then by txtRTJuteOLD. A reset sets
        /// the box to 0 and refocuses it.
        /// </summary>
        private void txtSRJuteOLDBags_Leave(object sender, EventArgs e)
        {
            if (txtSRJuteOLDBags.Text == "")
                txtSRJuteOLDBags.Text = "0";
            else
            {
                if (Convert.ToInt32(txtSRJuteOLDBags.Text) > Convert.ToInt32(txtJUTEOLDBags.Text))
                {
                    MessageBox.Show("एक भर्ती जूट बारदाने की मात्रा, सोसायटी द्रारा जारी एक भर्ती जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRJuteOLDBags.Text = "0";
                    txtSRJuteOLDBags.Focus();
                }
                else
                {
                    if (Convert.ToInt32(txtSRJuteOLDBags.Text) > Convert.ToInt32(txtRTJuteOLD.Text))
                    {
                        MessageBox.Show("एक भर्ती जूट बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस एक भर्ती जूट बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRJuteOLDBags.Text = "0";
                        txtSRJuteOLDBags.Focus();
                    }
                }
            }

        }

        /// <summary>
        /// PDS bags are limited first by the issued PDS count and then by txtRTPDSBags.
        /// </summary>
        private void txtSRPDSBags_Leave(object sender, EventArgs e)
        {
            if (txtSRPDSBags.Text == "")
                txtSRPDSBags.Text = "0";
            else
            {
                if (Convert.ToInt32(txtSRPDSBags.Text) > Convert.ToInt32(txtPDSBags.Text))
                {
                    MessageBox.Show("पी.डी.एस बारदाने की मात्रा, सोसायटी द्रारा जारी पी.डी.एस बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRPDSBags.Text = "0";
                    txtSRPDSBags.Focus();
                }
                else
                {
                    if (Convert.ToInt32(txtSRPDSBags.Text) > Convert.ToInt32(txtRTPDSBags.Text))
                    {
                        MessageBox.Show("पी.डी.एस बारदाने की मात्रा, संग्रहण केन्द्र द्रारा वापस पी.डी.एस बारदाने की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRPDSBags.Text = "0";
                        txtSRPDSBags.Focus();
                    }
                }
            }
            // This runs even after a reset, so the refocus above it ends up on the Save button.
            btnSave.Focus();
        }

        private void txtSRMotaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtSRPatlaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        private void txtSRSarnaWt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.Numcheck(e);
        }

        /// <summary>
        /// A blank weight becomes 0.00. Otherwise it must not exceed the issued Mota weight, and
        /// then must not exceed txtRTMotaWt; either breach resets it to 0.00 and refocuses the box.
        /// </summary>
        private void txtSRMotaWt_Leave(object sender, EventArgs e)
        {
            if (txtSRMotaWt.Text == "")
            {
                txtSRMotaWt.Text = "0.00";
            }
            else
            {
                if (Convert.ToDouble(txtSRMotaWt.Text) > Convert.ToDouble(txtIssuedMotaW.Text))
                {
                    MessageBox.Show("मोटा धान की मात्रा, सोसायटी द्रारा जारी मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRMotaWt.Text = "0.00";
                    txtSRMotaWt.Focus();
                }
                else
                {
                    if (Convert.ToDouble(txtSRMotaWt.Text) > Convert.ToDouble(txtRTMotaWt.Text))
                    {
                        MessageBox.Show("मोटा धान की मात्रा, संग्रहण केन्द्र द्रारा वापस मोटा धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRMotaWt.Text = "0.00";
                        txtSRMotaWt.Focus();
                    }
                }
            }
            // This repeats the save-time pairing rule early: a positive weight with 0 bags moves
            // focus to the bag box, but the weight is kept.
            if (Convert.ToDouble(txtSRMotaWt.Text) > float.Parse("0") && Convert.ToInt32(txtSRMotaBags.Text) == 0)
            {
                MessageBox.Show("मोटा धान के बोरे की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRMotaBags.Focus();
            }
        }

        /// <summary>
        /// Same limits and pairing warning as the Mota weight handler, using the Patla issued and
        /// txtRT boxes.
        /// </summary>
        private void txtSRPatlaWt_Leave(object sender, EventArgs e)
        {
            if (txtSRPatlaWt.Text == "")
            {
                txtSRPatlaWt.Text = "0.00";
            }
            else
            {
                if (Convert.ToDouble(txtSRPatlaWt.Text) > Convert.ToDouble(txtIssuedPatlaW.Text))
                {
                    MessageBox.Show("पतला धान की मात्रा, सोसायटी द्रारा जारी पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                    txtSRPatlaWt.Text = "0.00";
                    txtSRPatlaWt.Focus();
                }
                else
                {
                    if (Convert.ToDouble(txtSRPatlaWt.Text) > Convert.ToDouble(txtRTPatlaWt.Text))
                    {
                        MessageBox.Show("पतला धान की मात्रा, संग्रहण केन्द्र द्रारा वापस पतला धान की मात्रा से अधिक है , सही मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                        txtSRPatlaWt.Text = "0.00";
                        txtSRPatlaWt.Focus();
                    }
                }
            }
            if (Convert.ToDouble(txtSRPatlaWt.Text) > float.Parse("0") && Convert.ToInt32(txtSRPatlaBags.Text) == 0)
            {
                MessageBox.Show("पतला धान के बोरे की मात्रा टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                txtSRPatlaBags.Focus();
            }

        }

       
    }
}

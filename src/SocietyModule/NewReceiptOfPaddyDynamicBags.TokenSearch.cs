/*
 * Handles bag-count entry and token lookup for a paddy receipt form. The token search button
 * validates a five-digit suffix, checks connectivity, clears the shared DataTables and reloads
 * them from socService in a fixed order, each stage gating the next. dtPCStatus, loaded there, is
 * then read by the radio-button and old-bags grid handlers to allow or refuse jute bags from each
 * source. Grid and text-box handlers keep counts numeric and non-blank, resetting a count to "0"
 * whenever it exceeds column 3's value or its source is not allowed. getvillagetokenfill binds the
 * village-wise token table into dataGridView1 with an added editable quantity column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Data;

namespace SocietyModule
{
public partial class NewReceiptOfPaddyDynamicBags : System.Windows.Forms.Form
{
	/// <summary>
	/// Reads dtPCStatus.Rows[0], so it needs the table loaded by btnTokenSearch_Click; with no row
	/// it throws. Both BARDANA and FARMERBAGS must be "YES" to offer the prompt. Answering Yes
	/// enables txtHDPEBags, and answering No leaves its state as it was. A refusal disables the
	/// box, sets it to "0" and unchecks chkKisanBardana. With neither radio checked, the box is
	/// disabled and zeroed.
	/// </summary>
	private void  rdKisan_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdKisan.Checked == true)
		{
			lblHDPE.Text = "किसान से (जूट):";
			
			if ((dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES")) && (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES")))
			{
				if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					txtHDPEBags.Enabled = true;
			}
			else
			{
				MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				txtHDPEBags.Enabled = false;
				txtHDPEBags.Text = "0";
				chkKisanBardana.Checked = false;
			}
		}
		else if (rdSociety.Checked == true)
		{
			lblHDPE.Text = "सोसाइटी से (जूट):";
			
			// Same rule as the farmer branch, but gated on SOCIETYBAGS instead of FARMERBAGS.
			if ((dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES")) && (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES")))
			{
				if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					txtHDPEBags.Enabled = true;
			}
			else
			{
				MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				txtHDPEBags.Enabled = false;
				txtHDPEBags.Text = "0";
				chkKisanBardana.Checked = false;
			}
		}
		else
		{
			txtHDPEBags.Enabled = false;
			txtHDPEBags.Text = "0";
		}
	}
	
	/// <summary>
	/// Same body as rdKisan_CheckedChanged, so the outcome depends only on which radio is checked
	/// when either event fires, not on which one raised it.
	/// </summary>
	private void  rdSociety_CheckedChanged(object sender, System.EventArgs e)
	{
		if (rdKisan.Checked == true)
		{
			lblHDPE.Text = "किसान से (जूट):";
			
			if ((dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES")) && (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES")))
			{
				if (MessageBox.Show("क्या चयनित किसान से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					txtHDPEBags.Enabled = true;
			}
			else
			{
				MessageBox.Show("किसान से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				txtHDPEBags.Enabled = false;
				txtHDPEBags.Text = "0";
				chkKisanBardana.Checked = false;
			}
		}
		else if (rdSociety.Checked == true)
		{
			lblHDPE.Text = "सोसाइटी से (जूट):";
			
			if ((dtPCStatus.Rows[0]["BARDANA"].ToString().Equals("YES")) && (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES")))
			{
				if (MessageBox.Show("क्या चयनित प्राप्ति मे सोसाइटी स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					txtHDPEBags.Enabled = true;
			}
			else
			{
				MessageBox.Show("सोसाइटी से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
				txtHDPEBags.Enabled = false;
				txtHDPEBags.Text = "0";
				chkKisanBardana.Checked = false;
			}
		}
		else
		{
			txtHDPEBags.Enabled = false;
			txtHDPEBags.Text = "0";
		}
	}
	
	/// <summary>
	/// Replaces an empty box with "0" on leaving, so the field never stays blank.
	/// </summary>
	private void  txtHDPENew_Leave(object sender, System.EventArgs e)
	{
		if (txtHDPENew.Text == "")
			txtHDPENew.Text = "0";
	}
	
	private void  txtHDPEOLD_Leave(object sender, System.EventArgs e)
	{
		if (txtHDPEOLD.Text == "")
			txtHDPEOLD.Text = "0";
	}
	
	/// <summary>
	/// Filters typed characters through NumChkClass.OnlyNumcheck, the same filter used by every
	/// numeric box and grid editor here.
	/// </summary>
	private void  txtHDPENew_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	
	private void  txtHDPEOLD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	private void  txtJutePrev2_Leave(object sender, System.EventArgs e)
	{
		if (txtJutePrev2.Text == "")
			txtJutePrev2.Text = "0";
	}
	
	private void  txtJutePrev2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	
	private void  txtjutePrev3_Leave(object sender, System.EventArgs e)
	{
		if (txtjutePrev3.Text == "")
			txtjutePrev3.Text = "0";
	}
	
	private void  txtjutePrev3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	private void  txtHDPEPrev2_Leave(object sender, System.EventArgs e)
	{
		if (txtHDPEPrev2.Text == "")
			txtHDPEPrev2.Text = "0";
	}
	
	private void  txtHDPEPrev2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	private void  txtHDPEOLDPrev2_Leave(object sender, System.EventArgs e)
	{
		if (txtHDPEOLDPrev2.Text == "")
			txtHDPEOLDPrev2.Text = "0";
	}
	
	private void  txtHDPEOLDPrev2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	
	/// <summary>
	/// Attaching any DataError handler stops the grid from showing its default error dialog when a
	/// cell value cannot be committed.
	/// </summary>
	private void  dataGridViewNewBags_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
	{
		try
		{
		}
		catch (System.Exception)
		{
		}
	}
	
	/// <summary>
	/// Only column 1 is checked in practice; column 3 passes the outer test but no inner branch
	/// acts on it. Convert.ToInt32(txtNewBags.Text) throws if that box is blank or not a number.
	/// </summary>
	private void  dataGridViewNewBags_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		if (e.RowIndex == - 1)
			return ;
		if (dataGridViewNewBags.Rows.Count > 0 && (System.Convert.ToInt32(txtNewBags.Text) > 0))
		{
			if (sender is System.Windows.Forms.DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
			{
				System.Windows.Forms.DataGridView tempGrid = (System.Windows.Forms.DataGridView) sender;
				if (dataGridViewNewBags.Equals(tempGrid))
				{
					if (e.ColumnIndex == 1)
					{
						// Example: cell 1 = 50 and cell 3 = 30 shows the message naming the cell 0
						// value and sets cell 1 to "0". That raises this event again, where 0 > 30
						// is false, so it stops.
						if (System.Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value) > System.Convert.ToInt32(dataGridViewNewBags.Rows[e.RowIndex].Cells[3].Value))
						{
							MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewNewBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
							dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
							dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Selected = true;
						}
						
						// A null cell value makes ToString() throw, and the catch sets "0", so
						// cell 1 ends as "0" whether it was null or empty.
						try
						{
							if (string.IsNullOrEmpty(dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
							{
								dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
							}
						}
						catch (System.Exception)
						{
							dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
						}
					}
				}
			}
		}
		else
		{
			// With no grid rows, or txtNewBags not positive, any edited count is forced back to
			// "0".
			dataGridViewNewBags.Rows[e.RowIndex].Cells[1].Value = "0";
		}
		
	}
	
	/// <summary>
	/// Same checks as the new-bags grid, but the stock comparison is skipped for types 12 and 13 in
	/// cell 2. Those two types are checked against the centre's flags in dtPCStatus instead. Note
	/// that txtNewBags, not an old-bags box, gates this grid too.
	/// </summary>
	private void  dataGridViewoldBags_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		if (e.RowIndex == - 1)
			return ;
		if (dataGridViewoldBags.Rows.Count > 0 && (System.Convert.ToInt32(txtNewBags.Text) > 0))
		{
			if (sender is System.Windows.Forms.DataGridView && (e.ColumnIndex == 3 || e.ColumnIndex == 1))
			{
				System.Windows.Forms.DataGridView tempGrid = (System.Windows.Forms.DataGridView) sender;
				if (dataGridViewoldBags.Equals(tempGrid))
				{
					if (e.ColumnIndex == 1)
					{
						// Example: type 5, count 40 and cell 3 = 25 resets the count to "0". Type
						// 12 with the same numbers passes here and goes to the flag check below.
						if (System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[3].Value) && (System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 12 && System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) != 13))
						{
							MessageBox.Show(" धान की प्राप्ति के लिये समिति में पर्याप्त " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाने नहीं हैं । कृपया " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " बारदाना प्राप्त करें । ", "सोसायटी सॉफ्टवेयर");
							dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
							dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
						}
						
						// Type 12 is accepted only when the centre's FARMERBAGS flag is "YES";
						// otherwise the count is reset to "0". Answering No to the prompt also
						// resets it to "0".
						if (System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 12)
						{
							if (dtPCStatus.Rows[0]["FARMERBAGS"].ToString().Equals("YES"))
							{
								if (MessageBox.Show("क्या चयनित " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से आप जूट बारदाने की प्राप्ति करना चाहते है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
								{
									dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
									dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
								}
							}
							else
							{
								MessageBox.Show(dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : किसान से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
								dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
								dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
							}
						}
						
						// Type 13 follows the type 12 rule, gated on SOCIETYBAGS. Each reset
						// re-raises this event, but with a count of 0 the count > 0 tests fail and
						// nothing more happens.
						if (System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value) > 0 && System.Convert.ToInt32(dataGridViewoldBags.Rows[e.RowIndex].Cells[2].Value) == 13)
						{
							if (dtPCStatus.Rows[0]["SOCIETYBAGS"].ToString().Equals("YES"))
							{
								if (MessageBox.Show("क्या चयनित प्राप्ति मे " + dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " स्वयं का जूट बारदाना का उपयोग करना चाहती है | \n\n सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
								{
									dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
									dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
								}
							}
							else
							{
								MessageBox.Show(dataGridViewoldBags.Rows[e.RowIndex].Cells[0].Value + " से स्वयं का जूट बारदाने की प्राप्ति का प्रावधान आपके उपार्जन केंद्र के लिए नही है |अत : सोसाइटी से जूट बारदाने की प्राप्ति नही की जा सकती । ", "सोसायटी सॉफ्टवेयर ");
								dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
								dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Selected = true;
							}
						}
						
						try
						{
							if (string.IsNullOrEmpty(dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value.ToString()))
							{
								dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
							}
						}
						catch (System.Exception)
						{
							dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
						}
					}
				}
			}
		}
		else
		{
			dataGridViewoldBags.Rows[e.RowIndex].Cells[1].Value = "0";
		}
	}
	
	
	private void  dataGridViewNewBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}
	
	private void  dataGridViewoldBags_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}
	
	/// <summary>
	/// The cast throws InvalidCastException if the current column's editor is not a text box. A
	/// handler is added each time editing starts on the same reused editing control.
	/// </summary>
	private void  dataGridViewNewBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl) e.Control;
		tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
		e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
	}
	
	/// <summary>
	/// Shared by both grids' editing controls, so grid cells accept only what OnlyNumcheck lets
	/// through.
	/// </summary>
	private void  dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		NumChkClass.OnlyNumcheck(e);
	}
	
	private void  dataGridViewoldBags_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl) e.Control;
		tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
		e.Control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
	}
	
	private void  dataGridViewoldBags_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
	{
		try
		{
		}
		catch (System.Exception)
		{
		}
	}
	
	/// <summary>
	/// Runs only for exactly five characters and a working connection. Every table is cleared
	/// first, so a swallowed service failure leaves an empty table that the row-count checks below
	/// turn into an error.
	/// </summary>
	private void  btnTokenSearch_Click(object sender, System.EventArgs e)
	{
		if (txtTokenSearch.Text.Length != 5)
		{
			MessageBox.Show(" टोकन क्रमांक के अंतिम पांच अंक की प्रविष्टि करें। ", "सोसायटी सॉफ्टवेयर ");
			txtTokenSearch.Focus();
		}
		else if (chkCommon.fnChkInternetConn())
		{
			dtStockAvbl.Clear();

			dtFarmer.Clear();

			dtFarmerToken.Clear();

			dtReceiptofpaddy.Clear();

			dtPCStatus.Clear();

			dtSocietyDetails.Clear();

			dtGetDateTime.Clear();
			dtPrevPaddyReceiptPusti.Clear();
			dtPaddyMaster.Clear();
			dtVillageWiseToken.Clear();
			dtSocietyBags.Clear();

			try
			{
				// A throw here shows the server-failure message and stops the search.
				dtPrevPaddyReceiptPusti = socService.getStatusofPrevROPPusti(GlobalValue.getPCID);
			}
			catch (System.Exception)
			{
				MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
				txtTokenSearch.Focus();
				return;
			}

			// Row 0 is read without a row-count check, so this service has to return at least one
			// row. If the call throws, the server-failure message is shown and the search stops.
			if (dtPrevPaddyReceiptPusti.Rows[0]["FStatus"].ToString().Equals("TRUE"))
			{
				// Purchases are accepted up to and including GlobalValue.getPaddyLastDate; after
				// it, the search box is emptied.
				if (System.DateTime.Today <= System.Convert.ToDateTime(GlobalValue.getPaddyLastDate))
				{

					// The label shows the fixed prefix, and tokenSearch appends the five typed
					// digits. Example: PCID P, initial K and input 00123 give "TK" + P + K +
					// "00123".
					lblTokenNo.Text = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial;

					// The box and button are re-enabled here and locked again only when the token
					// status is SUCCESS.
					txtTokenSearch.ReadOnly = false;
					btnTokenSearch.Enabled = true;

					tokenSearch = "TK" + GlobalValue.getPCID + CommonTasks.kmsInitial + txtTokenSearch.Text;

					// Lets the form repaint before the blocking service calls that follow.
					Application.DoEvents();

					try
					{
						// A failure is swallowed, leaving the cleared table with zero rows, which
						// leads to the server-failure message.
						dtGetDateTime = socService.getDateTime(GlobalValue.getPCID);
					}
					catch (System.Exception)
					{
					}

					if (dtGetDateTime.Rows.Count > 0)
					{

						if (dtGetDateTime.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
						{
							// ssrv holds the local date and sdb the server's. Purchase proceeds
							// only if the dates match and getPaddyEntryTime is not "FALSE".
							DateTime TodayDate = System.DateTime.Today.Date;
							string ssrv = TodayDate.ToString("dd/MM/yyyy");
							string sdb = System.Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()).ToString("dd/MM/yyyy");

							if (System.Convert.ToDateTime(dtGetDateTime.Rows[0]["TodayDate"].ToString()) != System.Convert.ToDateTime(TodayDate))
							{
								MessageBox.Show("किसानों से धान की प्राप्ति के लिए आपके सिस्टम का दिनांक जो की " + ssrv + " है , आज के दिनांक " + sdb + " का नहीं है | कृपया सिस्टम का दिनांक को सही कर धान खरीदी करें|", " सोसायटी साफ्टवेयर");
							}
							else if (dtGetDateTime.Rows[0]["getPaddyEntryTime"].ToString().Equals("FALSE"))
							{
								MessageBox.Show("किसानों से धान की प्राप्ति की प्रविष्टि समय प्रातः " + dtGetDateTime.Rows[0]["PaddyStartTime"].ToString() + " बजे से रात्रि " + dtGetDateTime.Rows[0]["PaddyEntryEndTime"].ToString() + " बजे तक ही किया जायेगा |", " सोसायटी साफ्टवेयर");
							}
							else
							{
								// Each FStatus value below gets its own message. An unrecognised
								// value or an empty result shows nothing.
								dtFarmerToken = socService.getSelectedFarmerTokenWiseInsert(tokenSearch, GlobalValue.getPCID);

								if (dtFarmerToken.Rows.Count > 0)
								{
									if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
									{
										// Locks the search so the loaded token cannot be swapped
										// while the receipt is being entered.
										txtTokenSearch.ReadOnly = true;
										btnTokenSearch.Enabled = false;

										String farmerCode = dtFarmerToken.Rows[0]["FarmerCode"].ToString();


										try
										{
											// Failures in these three calls are swallowed. An
											// empty dtVillageWiseToken later fails the combined
											// check, but empty paddy-master or society-details
											// tables do not stop the flow.
											dtVillageWiseToken = socService.getSelectedFarmerTokenVillageWiseReceipt(tokenSearch);
										}
										catch (System.Exception)
										{
										}

										try
										{
											dtPaddyMaster = socService.getPaddySubMaster(GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
										}

										try
										{
											dtSocietyDetails = socService.getSocietyDetails(GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
										}

										// The token list must be loaded before its value is
										// selected, or SelectedValue has nothing to match.
										loadTokenNumbers();
										cmbParcheeNo.SelectedValue = dtFarmerToken.Rows[0]["TokenNo"].ToString();


										// This call and the receipt, stock and lock-status calls
										// abort the search on failure and unlock the search box
										// for a retry.
										try
										{
											dtFarmer = socService.getSelectedFarmerRegInsert_ROP(farmerCode, GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
											MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
											txtTokenSearch.ReadOnly = false;
											btnTokenSearch.Enabled = true;
											txtTokenSearch.Focus();
											return;
										}

										try
										{
											// A failure here is swallowed, and an empty
											// dtSocietyBags then fails the combined check below.
											dtSocietyBags = socService.getSocietyBagsTypeEmpty(GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
										}

										try
										{
											dtReceiptofpaddy = socService.getSelectedFarmerReceiptInsert(farmerCode, GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
											MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
											txtTokenSearch.ReadOnly = false;
											btnTokenSearch.Enabled = true;
											txtTokenSearch.Focus();
											return;
										}

										try
										{
											dtStockAvbl = socService.getStockPCWsie(GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
											MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
											txtTokenSearch.ReadOnly = false;
											btnTokenSearch.Enabled = true;
											txtTokenSearch.Focus();
											return;
										}

										try
										{
											dtPCStatus = socService.getPCWiseLockOpen(GlobalValue.getPCID);
										}
										catch (System.Exception)
										{
											MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
											txtTokenSearch.ReadOnly = false;
											btnTokenSearch.Enabled = true;
											txtTokenSearch.Focus();
											return;
										}

										// "Version" and "Finalize" stop the flow with a message.
										// Otherwise all loaded tables must report usable status,
										// and the bag and village tables must have rows.
										if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Version"))
										{
											MessageBox.Show("नवीनतम सोसायटी EXE जारी किया गया है | कृपया नवीनतम सोसायटी EXE खाद्य साइट से डाउनलोड कर सोसाइटी एप्लीकेशन पुनः  चलाऍ  | ", "सोसायटी सॉफ्टवेयर");
										}
										else if (dtPCStatus.Rows[0]["FStatus"].ToString().Equals("Finalize"))
										{
											MessageBox.Show("आपका उपार्जन केंद्र को  फाइनलाईज किया जा चुका है, अत: डाटा प्राप्त नहीं किया जा सकता है | ");
										}
										else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && dtStockAvbl.Rows[0]["FStatus"].ToString().Equals("SUCCESS") && !dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("WSFAIL") && !dtFarmer.Rows[0]["FStatus"].ToString().Equals("FAILED") && dtSocietyBags.Rows.Count > 0 && dtVillageWiseToken.Rows.Count > 0)
										{
											if (dtReceiptofpaddy.Rows[0]["FStatus"].ToString().Equals("SUCCESS"))
											{
												// Finds distinct rows for this token whose opration
												// is '3'. Any match shows the refusal, resets the
												// form and returns before the fill methods run.
												string vCond1 = "TokenNo='" + tokenSearch + "' and opration='3'";
												DataView dv1 = new DataView(dtReceiptofpaddy, vCond1, "TokenNo", DataViewRowState.CurrentRows);
												DataTable dt1 = dv1.ToTable(true, "TokenNo");

												if (dt1 != null && dt1.Rows.Count > 0)
												{
													MessageBox.Show("चयनित टोकन के पूर्व मे धान की प्राप्ति को निरस्त किया जा चूका है | अतः दोबारा टोकन मे धान की प्राप्ति नहीं किया जा सकेगा | ", "सोसायटी सॉफ्टवेयर");
													disableControls();
													clearText();
													btnNew.Enabled = true;
													btnNew.Focus();
													cmbFarmerCode.Enabled = false;
													txtTokenSearch.Text = "";
													cmbVillage.Text = "--चुनिये--";
													cmbFarmerCode.Text = "--चुनिये--";
													lblRecptNo.Text = "";
													chkLoan = "";
													return;
												}
											}

											// Fills the form from the loaded tables. The
											// purchase-count check runs last, so txtFarmerCode is
											// already set when it is read.
											fillVillageNames();
											fillTokenDetails();
											fillTokenFarmerData();
											fillSocietyBags();

											getBagsHeader();

											getvillagetokenfill(dtVillageWiseToken);

											// When the check fails, the message quotes FARMERLIMIT
											// from dtPCStatus and the form is reset.
											if (checkMaxThreeTimePurchasingForFarmerToken(txtFarmerCode.Text) == false)
											{
												String cnt = dtPCStatus.Rows[0]["FARMERLIMIT"].ToString();
												MessageBox.Show(" इस किसान ने पूर्व में " + cnt + " बार धान बेचा दिया है |अत : चयनित किसान से और खरीदी नही की जा सकती | ", "सोसायटी सॉफ्टवेयर");
												disableControls();
												clearText();
												btnNew.Enabled = true;
												btnNew.Focus();
												cmbFarmerCode.Enabled = false;
												cmbVillage.Text = "--चुनिये--";
												cmbFarmerCode.Text = "--चुनिये--";
												lblRecptNo.Text = "";
												chkLoan = "";
											}
										}
										else
										{
											MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
											txtTokenSearch.Focus();
										}
									}
									else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("COMPLETE"))
									{
										MessageBox.Show(" चयनित टोकन मे पूर्ण धान की खरीदी कर लिया  गया  है। ", "सोसायटी सॉफ्टवेयर ");
										txtTokenSearch.Focus();
									}
									else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("DATE"))
									{
										MessageBox.Show(" चयनित टोकन आज के दिनांक को जारी नहीं किया गया है। ", "सोसायटी सॉफ्टवेयर ");
										txtTokenSearch.Focus();
									}
									else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("NOTVERIFIED"))
									{
										MessageBox.Show("चयनित टोकन का आधार सत्यापन नहीं किया गया है | ऑनलाइन सोसाइटी मॉड्यूल से आधार सत्यापन की प्रक्रिया कर धान प्राप्ति की प्रवष्टि करे |", "सोसायटी सॉफ्टवेयर ");
										txtTokenSearch.Focus();
									}
									else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("NOTFOUND"))
									{
										MessageBox.Show("  प्रविष्टि टोकन क्रमांक जारी नहीं किया गया है । ", "सोसायटी सॉफ्टवेयर ");
										txtTokenSearch.Focus();
									}
									else if (dtFarmerToken.Rows[0]["FStatus"].ToString().Equals("WSFAIL"))
									{
										MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
										txtTokenSearch.Focus();
									}
								}
							}
						}
						else
						{
							MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
							txtTokenSearch.Focus();
						}
					}
					else
					{
						MessageBox.Show("सर्वर से संपर्क असफल ,कृपया थोड़ी देर बाद पुनः: प्रयास करे। ", "सोसायटी सॉफ्टवेयर ");
						txtTokenSearch.Focus();
					}
				}
				else
				{
					// This message and the pending-confirmation one below append
					// CommonTasks.versionNo to the caption.
					MessageBox.Show("धान खरीदी की समय सीमा समाप्त होने से धान खरीदी नहीं की जा सकती हैं", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
					txtTokenSearch.Text = "";
				}
			}
			else
			{
				MessageBox.Show(" आज दिनांक के पुर्व के धान खरीदी के भुगतान की पुष्टि शेष है । अत:पुर्व दिनांक के धान खरीदी के भुगतान की पुष्टि उप्रांत नया धान खरीदी की प्रविष्टि करें |", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
			}
		}
		else
		{
			chkCommon.MsgInternetConnectivity();
		}
	}
	
	/// <summary>
	/// Opens the report form as an MDI child of the active form and shows it before requesting the
	/// "TODAYTOKENLIST" report.
	/// </summary>
	private void  linkRpt_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		WebFormOnlineReport OnlineRep = new WebFormOnlineReport();
		OnlineRep.MdiParent = ActiveForm;
		OnlineRep.Show();
		OnlineRep.getReport("TODAYTOKENLIST");
	}
	
	/// <summary>
	/// Works on the caller's table itself, not a copy, so EnterQty is added to dtVillageWiseToken.
	/// A second call on the same table throws DuplicateNameException. Grid columns and the
	/// CellEndEdit handler are added again on every call.
	/// </summary>
	public void  getvillagetokenfill(System.Data.DataTable dt1)
	{
		DataTable vtokenData = dt1;
		vtokenData.Columns.Add("EnterQty", typeof(decimal));
		
		// Turned off before binding, so only the four columns added below appear, each tied to the
		// table by DataPropertyName.
		dataGridView1.AutoGenerateColumns = false;
		
		dataGridView1.DataSource = vtokenData;
		
		DataGridViewComboBoxColumn cbocol = new DataGridViewComboBoxColumn();
		cbocol.HeaderText = "गांव का नाम";
		cbocol.DataPropertyName = "VillageID";
		cbocol.ValueMember = "VillageID";
		cbocol.DisplayMember = "VillageName";

		cbocol.Name = "colVillageName";
		cbocol.ReadOnly = true;
		// The lookup source holds distinct VillageID and VillageName pairs from the same table, so
		// each bound VillageID shows its name.
		cbocol.DataSource = vtokenData.DefaultView.ToTable(true, "VillageID", "VillageName");
		dataGridView1.Columns.Add(cbocol);

		DataGridViewTextBoxColumn tcol = new DataGridViewTextBoxColumn();

		tcol.DataPropertyName = "TokenQty";
		tcol.HeaderText = "टोकन में दर्ज मात्रा";
		tcol.ReadOnly = true;
		tcol.Name = "colTokenQty";
		tcol.DefaultCellStyle.Format = "N2";

		dataGridView1.Columns.Add(tcol);

		DataGridViewTextBoxColumn pc12col = new DataGridViewTextBoxColumn();
		
		pc12col.DataPropertyName = "PaddySold";
		pc12col.HeaderText = "अभी तक कुल बेचा गया धान";
		pc12col.ReadOnly = true;
		pc12col.Name = "colPaddyQty";
		pc12col.DefaultCellStyle.Format = "N2";
		
		dataGridView1.Columns.Add(pc12col);

		// The only editable column, bound to the new EnterQty column; edits are handled by
		// dataGridView1_CellEndEdit.
		DataGridViewTextBoxColumn tecol = new DataGridViewTextBoxColumn();

		tecol.DataPropertyName = "EnterQty";
		tecol.HeaderText = "मात्रा (किं. में)";
		tecol.Name = "colEnterQty";
		dataGridView1.Columns.Add(tecol);

		dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
	}
} 
}

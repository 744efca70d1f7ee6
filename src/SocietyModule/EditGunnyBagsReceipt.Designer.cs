using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SocietyModule
{
	public class EditGunnyBagsReceipt : Form
	{
		public DataAccess.Common comnObj = null;

		public Data.GunnyBagsReceipt gunnyBagsReceiptObj = null;

		public Data.IniDistSociety iniSocObj = null;

		public Data.STOCK stkObj = null;

		public bool oldDMFlag = true;

		public int chkHDPEBAGS, chkJUTEBAGS, chkJUTEBAGSOLD, chkPDSBAGS, chkJUTEBAGSYearWise, chkJUTEBAGSMILL;

		public Data.Initial iniObj = null;

		#region Gunny Bags Type
		private CommonTasks.GunnyBagsType newBags = CommonTasks.GunnyBagsType.New;

		private CommonTasks.GunnyBagsType HDPEBags = CommonTasks.GunnyBagsType.HDPE;

		private CommonTasks.GunnyBagsType JuteBags = CommonTasks.GunnyBagsType.Jute;

		private CommonTasks.GunnyBagsType JuteBagsOld = CommonTasks.GunnyBagsType.JuteOld;

		private CommonTasks.GunnyBagsType PDSBags = CommonTasks.GunnyBagsType.PDS;

		private CommonTasks.GunnyBagsType JuteBags1213 = CommonTasks.GunnyBagsType.Jute1213;

		private CommonTasks.GunnyBagsType JuteBags1314 = CommonTasks.GunnyBagsType.Jute1314;

		private CommonTasks.GunnyBagsType JuteBags1415 = CommonTasks.GunnyBagsType.Jute1415;

		private CommonTasks.GunnyBagsType JuteBags1516 = CommonTasks.GunnyBagsType.Jute1516;

		private CommonTasks.GunnyBagsType JuteBags1617 = CommonTasks.GunnyBagsType.Jute1617;

		private CommonTasks.GunnyBagsType MillerJuteBags = CommonTasks.GunnyBagsType.MillerOldJute;

        private string bagsVariety = "";

        private string bagsYears = "";
        #endregion

        public EditGunnyBagsReceipt()
		{
			InitializeComponent();
			comnObj = new DataAccess.Common(DataAccess.DbType.Oledb);
			gunnyBagsReceiptObj = new Data.GunnyBagsReceipt(comnObj);
			iniSocObj = new Data.IniDistSociety();
			stkObj = new Data.STOCK(comnObj);
			iniObj = new Data.Initial(comnObj);

			rdBtnYear1213.Text = CommonTasks.PPPPYearBags;
			rdBtnYear1314.Text = CommonTasks.PPPYearBags;
			rdBtnYear1415.Text = CommonTasks.PrevtoPrevYearBags;
			rdBtnYear1516.Text = CommonTasks.PrevYearBags;
			rdBtnYear1617.Text = CommonTasks.CurrentYearBags;
		}

		private void EditOfGunnyBagReceipt_Load(object sender, EventArgs e)
		{
			loadUncommittedGRNumbers();
			cmbGunnyBagsRecptNo.Text = "--चुनिये--";
			disableControls();
			loadDMOGodownsInCentreDropdown();
			btnSave.Enabled = false;
			btnDelete.Enabled = false;
			btnClose.Enabled = true;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		public void loadUncommittedGRNumbers()
		{
			string strQuery = string.Empty;
			DataSet dsINI = iniObj.selectAll();
			DataRow dr = dsINI.Tables[0].Rows[0];

			if(dr["VersionNo"].ToString().Trim()=="1920.8F")
			{
				strQuery = "SELECT GReceiptNo FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType<>'SEEPAGEBAGS' and fromWhereType='5' order by GReceiptNo";
			}
			else
			{
				strQuery = " SELECT GReceiptNo FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and BagsType<>'SEEPAGEBAGS' and fromWhereType<>'7' and fromWhereType<>'8' and  fromWhereType<>'1' and fromWhereType<>'5' and len(frmWhereToRecv) <=9 and Years<>'2017'  union "
									 + " SELECT GReceiptNo FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and fromWhereType='5' and len(frmWhereToRecv) <>8  union "
									 + " SELECT GReceiptNo FROM GunnyBagsReceipt where opration not in('Deleted','INSERT') and  fromWhereType='1' and BagsType='JUTEBAGS' order by GReceiptNo";
			}

			DataSet ds = gunnyBagsReceiptObj.selectAny(strQuery);

			cmbGunnyBagsRecptNo.DisplayMember = "GReceiptNo";
			cmbGunnyBagsRecptNo.ValueMember = "GReceiptNo";
			DataRow drNew = ds.Tables[0].NewRow();
			drNew["GReceiptNo"] = "--चुनिये--";
			ds.Tables[0].Rows.InsertAt(drNew, 0);

			cmbGunnyBagsRecptNo.DataSource = ds.Tables[0];
		}

		public void loadUncommittedDMNumbers()
		{
			DataSet ds = gunnyBagsReceiptObj.selectAll(" where opration not in('Deleted','INSERT') and DMNumber<>'Opening Stock' and BagsType<>'SEEPAGEBAGS' and fromWhereType<>'7' and fromWhereType<>'8' order by DMNumber");
			cmbGunnyBagsRecptNo.DisplayMember = "DMNumber";
			cmbGunnyBagsRecptNo.ValueMember = "DMNumber";
			DataRow drNew = ds.Tables[0].NewRow();
			drNew["DMNumber"] = "--चुनिये--";
			ds.Tables[0].Rows.InsertAt(drNew, 0);

			cmbGunnyBagsRecptNo.DataSource = ds.Tables[0];
		}

		private void cmbGunnyBagsRecptNo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (cmbGunnyBagsRecptNo.Text != "--चुनिये--")
			{
				enableControls();
				CheckAmanakBagsEnabled();
				btnSave.Enabled = true;
				btnDelete.Enabled = true;
				clearText();
				oldDMFlag = true;

				DataSet ds = gunnyBagsReceiptObj.selectAll(" where GReceiptNo='" + sqlText(cmbGunnyBagsRecptNo.Text) + "' ");

				DataRow dr = ds.Tables[0].Rows[0];

				txtDMNumber.Text = dr["DMNumber"].ToString();

				if (getGunnyBagsReceiptDetails(cmbGunnyBagsRecptNo.Text) == false)
				{
					MessageBox.Show("प्राप्त मानक / अमानक बारदाना का संशोधन प्राप्ति दिनांक के 10 दिवस के बाद नही किया जा सकता | ", "सोसायटी सॉफ्टवेयर");
					cmbGunnyBagsRecptNo.Text = "--चुनिये--";
					clearText();
					disableControls();
					btnSave.Enabled = false;
					btnDelete.Enabled = false;
				}
			}
		}


		public void CheckAmanakBagsEnabled() //to check amanak bags is transferred or not
		{
			DataSet ds = gunnyBagsReceiptObj.selectAll();
			if (ds.Tables[0].Rows.Count > 0)
			{
				string strQuery = "select Transferred from GunnyBagsIssueTable where opration<>'Deleted' and Transferred = '" + sqlText(cmbGunnyBagsRecptNo.Text) + "'";
				DataSet ds2 = gunnyBagsReceiptObj.selectAny(strQuery);

				if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
				{
                    for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                    {
                        txtDamageBags.Enabled = false;
                    }
				}
				else
				{
					txtDamageBags.Enabled = true;
				}
			}
		}

		private bool getGunnyBagsReceiptDetails(string grNo)
		{
            bool details;
            details = true;

			gunnyBagsReceiptObj.GReceiptNo = grNo;

			gunnyBagsReceiptObj.select();

			if (gunnyBagsReceiptObj.found)
			{
                #region block

                txtDMNumber.Text = gunnyBagsReceiptObj.DMNumber;

                txtDateOfReceipt.Text = Convert.ToDateTime(gunnyBagsReceiptObj.DateOfRecv).ToString("dd/MM/yyyy");
                txtRecvdBags.Text = gunnyBagsReceiptObj.BagNew.ToString();

                if (gunnyBagsReceiptObj.fromWhereType == "1")
                {
                    rdBtnDMO.Checked = true;
                    rdBtnDMO.Enabled = true;
                    rdBtnPDS.Checked = false;
                    rdBtnPDS.Enabled = false;
                    rdBtnPC.Enabled = false;
                    rdBtnMillerOnceUsed.Enabled = false;

                    loadDMOGodownsInCentreDropdown();
                    lblCentreName.Text = "       गोदाम का नाम :";
                    lblCentreName.Visible = true;
                    cmbCentreName.Visible = true;

                    cmbCentreName.SelectedValue = gunnyBagsReceiptObj.frmWhereToRecv;
                    txtTruckNo.Enabled = false;
                    cmbCentreName.Enabled = false;
                    btnDelete.Enabled = false;

                    txtTruckNo.Text = gunnyBagsReceiptObj.TruckNo.ToString();
                }
                else if (gunnyBagsReceiptObj.fromWhereType == "2")
                {
                    rdBtnSangraKendra.Checked = true;

                    lblCentreName.Visible = true;
                    lblCentreName.Text = "संग्रहण केन्द्र का नाम : ";
                    cmbCentreName.Visible = true;
                    loadSangrahanKendraInCentreDropdown();
                    cmbCentreName.SelectedValue = gunnyBagsReceiptObj.frmWhereToRecv;
                    txtTruckNo.Enabled = false;
                    cmbCentreName.Enabled = false;
                    rdBtnPDS.Checked = false;
                    rdBtnPDS.Enabled = false;
                    btnDelete.Enabled = false;

                    txtTruckNo.Text = gunnyBagsReceiptObj.TruckNo.ToString();

                }
                else if (gunnyBagsReceiptObj.fromWhereType == "3")
                {
                    rdBtnPC.Checked = true;
                    rdBtnPC.Enabled = true;
                    rdBtnDMO.Enabled = false;
                    rdBtnMillerOnceUsed.Enabled = false;

                    lblCentreName.Visible = true;
                    lblCentreName.Text = "सोसायटी/उपार्जन केन्द्र का नाम : ";
                    cmbCentreName.Visible = true;

                    loadPurchaseCentreInCentreDropdown();
                    cmbCentreName.SelectedValue = gunnyBagsReceiptObj.frmWhereToRecv;
                    txtTruckNo.Enabled = false;
                    cmbCentreName.Enabled = false;
                    rdBtnPDS.Checked = false;
                    rdBtnPDS.Enabled = false;
                    btnDelete.Enabled = false;

                    txtTruckNo.Text = gunnyBagsReceiptObj.TruckNo.ToString();

                }
                else if (gunnyBagsReceiptObj.fromWhereType == "6")
                {
                    groupBox5.Visible = true;
                    rdBtnMillerOnceUsed.Checked = true;
                    rdBtnMillerOnceUsed.Enabled = true;
                    rdBtnDMO.Enabled = false;
                    rdBtnPC.Enabled = false;

                    lblCentreName.Visible = true;
                    lblCentreName.Text = "मिलर  का नाम : ";
                    cmbCentreName.Visible = true;

                    loadMillerInCentreDropdown();
                    cmbCentreName.SelectedValue = gunnyBagsReceiptObj.frmWhereToRecv;
                    txtTruckNo.Enabled = false;
                    cmbCentreName.Enabled = false;
                    rdBtnPDS.Checked = false;
                    rdBtnPDS.Enabled = false;
                    if (gunnyBagsReceiptObj.BagsType == "MILLERBAGS")
                    {
                        rdMillerPrevious.Checked = true;
                        rdMillerPrevious.Enabled = true;
                        rdMillerCurrent.Enabled = false;
                        rdMillerCurrent.Checked = false;
                    }
                    else if (gunnyBagsReceiptObj.BagsType == "JUTEBAGSOLD")
                    {
                        rdMillerCurrent.Checked = true;
                        rdMillerCurrent.Enabled = true;
                        rdMillerPrevious.Enabled = false;
                        rdMillerPrevious.Checked = false;
                    }
                    btnDelete.Enabled = false;
                    txtTruckNo.Text = gunnyBagsReceiptObj.TruckNo.ToString();
                }
                else if (gunnyBagsReceiptObj.fromWhereType == "5")
                {
                    rdBtnPDS.Checked = true;
                    rdBtnPDS.Enabled = true;
                    txtTruckNo.Enabled = false;
                    loadPDSShopInCentreDropdown();
                    lblCentreName.Text = " उचित मुल्य दुकान :";
                    lblCentreName.Visible = true;
                    cmbCentreName.Visible = true;
                    cmbCentreName.SelectedValue = gunnyBagsReceiptObj.frmWhereToRecv;
                    cmbCentreName.Enabled = false;
                    rdBtnPC.Enabled = false;
                    rdBtnMillerOnceUsed.Enabled = false;
                    rdBtnDMO.Enabled = false;

                    btnDelete.Enabled = true;

                    txtTruckNo.Text = gunnyBagsReceiptObj.TruckNo.ToString();
                }

                
                if (gunnyBagsReceiptObj.BagsType == "JUTEBAGS")
                {
                    
                    if (gunnyBagsReceiptObj.Years == "2015")
                    {
                        
                        rdBtnYear1213.Checked = true;
                        rdBtnYear1213.Enabled = true;
                        rdBtnYear1314.Enabled = false;
                        rdBtnYear1415.Enabled = false;
                        rdBtnYear1516.Enabled = false;
                        rdBtnYear1617.Enabled = false;
                    }
                    else if (gunnyBagsReceiptObj.Years == "2016")
                    {

                        rdBtnYear1213.Enabled = false;
                        rdBtnYear1314.Checked = true;
                        rdBtnYear1314.Enabled = true;
                        rdBtnYear1415.Enabled = false;
                        rdBtnYear1516.Enabled = false;
                        rdBtnYear1617.Enabled = false;
                    }
                    else if (gunnyBagsReceiptObj.Years == "2017")
                    {
                        rdBtnYear1213.Enabled = false;
                        rdBtnYear1314.Checked = false;
                        rdBtnYear1415.Checked = true;
                        rdBtnYear1415.Enabled = true;
                        rdBtnYear1516.Enabled = false;
                        rdBtnYear1617.Enabled = false;
                    }
                    else if (gunnyBagsReceiptObj.Years == "2018")
                    {
                        rdBtnYear1213.Enabled = false;
                        rdBtnYear1314.Enabled = false;
                        rdBtnYear1415.Enabled = false;
                        rdBtnYear1516.Checked = true;
                        rdBtnYear1516.Enabled = true;
                        rdBtnYear1617.Enabled = false;
                    }
                    else if (gunnyBagsReceiptObj.Years == "2019")
                    {
                        rdBtnYear1213.Enabled = false;
                        rdBtnYear1314.Enabled = false;
                        rdBtnYear1415.Enabled = false;
                        rdBtnYear1516.Enabled = false;
                        rdBtnYear1617.Checked = true;
                        rdBtnYear1617.Enabled = true;
                    }                    
                }

                if (string.IsNullOrEmpty(gunnyBagsReceiptObj.Locked.ToString()))
                {
                    txtDamageBags.Text = "0";
                }
                else
                {
                    txtDamageBags.Text = gunnyBagsReceiptObj.Locked.ToString();
                }

                txtTotalBags.Text = Convert.ToString(DataAccess.Common.getNumber(txtRecvdBags.Text) + DataAccess.Common.getNumber(txtDamageBags.Text));
                #endregion
            }

            return details;
        }

		private void btnSave_Click(object sender, EventArgs e)
		{
            //Year radio button must be checked
            #region YearBags
            if (rdBtnPDS.Checked == true)
            {
            }
            else if (rdBtnMillerOnceUsed.Checked == true)
            {
                if ((rdMillerCurrent.Checked == true) || (rdMillerPrevious.Checked == true))
                {
                }
                else
                {
                    MessageBox.Show("एक भर्ती जूट बारदाने का खरीफ वर्ष का चयन करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }
            else
            {
                if ((rdBtnYear1213.Checked == true) || (rdBtnYear1314.Checked == true) || (rdBtnYear1415.Checked == true) || (rdBtnYear1516.Checked == true) || (rdBtnYear1617.Checked == true))
                {
                }
                else
                {
                    MessageBox.Show("जूट बारदाने का खरीफ वर्ष का चयन करें । ", "सोसायटी सॉफ्टवेयर");
                    return;
                }
            }
            #endregion
            if ((cmbGunnyBagsRecptNo.Text != "--चुनिये--"))
            {
                if (Convert.ToInt32(txtRecvdBags.Text) > 0)
                {
                    if ((Convert.ToInt32(txtRecvdBags.Text) + Convert.ToInt32(txtDamageBags.Text)).Equals(Convert.ToInt32(txtTotalBags.Text)))
                    {
                        if ((txtTruckNo.Text != ""))
                        {
                            if (cmbCentreName.Text != "--चुनिये--" || (cmbCentreName.Text == "--चुनिये--"))
                            {
                                if (validateEditingNumberOfBags(newBags, Convert.ToInt32(txtRecvdBags.Text)))
                                {
                                    if (MessageBox.Show(" क्या आप चयनित बारदाना प्राप्ति क्रमांक की जानकारी संशोधित करना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        gunnyBagsReceiptObj.GReceiptNo = cmbGunnyBagsRecptNo.Text;
                                        gunnyBagsReceiptObj.select();
                                        bagsVariety = gunnyBagsReceiptObj.BagsType.ToString().Trim();
                                        bagsYears = gunnyBagsReceiptObj.Years.ToString().Trim();
                                        #region changeLogic

                                        if (rdBtnPDS.Checked == true && bagsVariety == "PDSBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Add(PDSBags, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnPDS.Checked == true && bagsVariety != "PDSBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS" && bagsVariety != "HDPEBAGS")
                                        {
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }

                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Minus(JuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                                if (chkJUTEBAGS >= 0)
                                                {
                                                    chkPDSBAGS = updateStock_Add(PDSBags, Convert.ToInt32(txtRecvdBags.Text));
                                                }
                                                else
                                                {
                                                    chkPDSBAGS = -1;
                                                }
                                            }
                                            else
                                            {
                                                chkPDSBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnPDS.Checked == true && bagsVariety != "PDSBAGS" && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkJUTEBAGSOLD = updateStock_Minus(JuteBagsOld, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSOLD >= 0)
                                            {
                                                chkPDSBAGS = updateStock_Add(PDSBags, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkPDSBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnPDS.Checked == true && bagsVariety != "PDSBAGS" && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGSOLD")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Minus(MillerJuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSMILL >= 0)
                                            {
                                                chkPDSBAGS = updateStock_Add(PDSBags, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkPDSBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnPDS.Checked == true && bagsVariety != "PDSBAGS" && bagsVariety != "JUTEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkHDPEBAGS = updateStock_Minus(HDPEBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkHDPEBAGS >= 0)
                                            {
                                                chkPDSBAGS = updateStock_Add(PDSBags, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkPDSBAGS = -1;
                                            }
                                        }
                                        //---------------------------Year 1213
                                        else if (rdBtnYear1213.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears == "2015")
                                        {
                                            chkJUTEBAGSYearWise = updateStock_Add(JuteBags1213, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnYear1314.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears == "2016")
                                        {
                                            chkJUTEBAGSYearWise = updateStock_Add(JuteBags1314, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnYear1415.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears == "2017")
                                        {
                                            chkJUTEBAGSYearWise = updateStock_Add(JuteBags1415, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnYear1516.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears == "2018")
                                        {
                                            chkJUTEBAGSYearWise = updateStock_Add(JuteBags1516, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnYear1617.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears == "2019")
                                        {
                                            chkJUTEBAGSYearWise = updateStock_Add(JuteBags1617, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnYear1213.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears != "2015")
                                        {
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1213, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1314.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears != "2016")
                                        {
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }

                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1314, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1415.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears != "2017")
                                        {
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1415, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1516.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears != "2018")
                                        {
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1516, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1617.Checked == true && bagsVariety == "JUTEBAGS" && bagsYears != "2019")
                                        {
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }

                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1617, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1213.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Minus(MillerJuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSMILL >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1213, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }

                                        }
                                        else if (rdBtnYear1314.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Minus(MillerJuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSMILL >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1314, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1415.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Minus(MillerJuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSMILL >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1415, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1516.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Minus(MillerJuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSMILL >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1516, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1617.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Minus(MillerJuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkJUTEBAGSMILL >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1617, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1213.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1213, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1314.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1314, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1415.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1415, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1516.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1516, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnYear1617.Checked == true && bagsVariety != "JUTEBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Add(JuteBags1617, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGS = -1;
                                            }
                                        }
                                        else if (rdBtnMillerOnceUsed.Checked == true && rdMillerPrevious.Checked == true && bagsVariety == "MILLERBAGS")
                                        {
                                            chkJUTEBAGSMILL = updateStock_Add(MillerJuteBags, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }
                                        else if (rdBtnMillerOnceUsed.Checked == true && rdMillerPrevious.Checked == true && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            //--------------------------------------- Year Wise
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }

                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Minus(JuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                                if (chkJUTEBAGS >= 0)
                                                {
                                                    chkJUTEBAGSMILL = updateStock_Add(MillerJuteBags, Convert.ToInt32(txtRecvdBags.Text));
                                                }
                                                else
                                                {
                                                    chkJUTEBAGSMILL = -1;
                                                }
                                            }
                                            else
                                            {
                                                chkJUTEBAGSMILL = -1;
                                            }
                                        }

                                        else if (rdBtnMillerOnceUsed.Checked == true && rdMillerPrevious.Checked == true && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGSMILL = updateStock_Add(MillerJuteBags, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGSMILL = -1;
                                            }

                                        }
                                        else if (rdBtnMillerOnceUsed.Checked == true && rdMillerCurrent.Checked == true && bagsVariety == "JUTEBAGSOLD")
                                        {
                                            chkJUTEBAGSOLD = updateStock_Add(JuteBagsOld, Convert.ToInt32(txtRecvdBags.Text) - Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                        }

                                        else if (rdBtnMillerOnceUsed.Checked == true && rdMillerCurrent.Checked == true && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "PDSBAGS")
                                        {
                                            //--------------------------------------- Year Wise
                                            if (bagsYears == "2015")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1213, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2016")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1314, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2017")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1415, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2018")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1516, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            else if (bagsYears == "2019")
                                            {
                                                chkJUTEBAGSYearWise = updateStock_Minus(JuteBags1617, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));
                                            }
                                            if (chkJUTEBAGSYearWise >= 0)
                                            {
                                                chkJUTEBAGS = updateStock_Minus(JuteBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                                if (chkJUTEBAGS >= 0)
                                                {
                                                    chkJUTEBAGSOLD = updateStock_Add(JuteBagsOld, Convert.ToInt32(txtRecvdBags.Text));
                                                }
                                                else
                                                {
                                                    chkJUTEBAGSOLD = -1;
                                                }
                                            }
                                            else
                                            {
                                                chkJUTEBAGSOLD = -1;
                                            }
                                        }
                                        else if (rdBtnMillerOnceUsed.Checked == true && rdMillerCurrent.Checked == true && bagsVariety != "JUTEBAGSOLD" && bagsVariety != "MILLERBAGS" && bagsVariety != "HDPEBAGS" && bagsVariety != "JUTEBAGS")
                                        {
                                            chkPDSBAGS = updateStock_Minus(PDSBags, Convert.ToInt32(gunnyBagsReceiptObj.BagNew));

                                            if (chkPDSBAGS >= 0)
                                            {
                                                chkJUTEBAGSOLD = updateStock_Add(JuteBagsOld, Convert.ToInt32(txtRecvdBags.Text));
                                            }
                                            else
                                            {
                                                chkJUTEBAGSOLD = -1;
                                            }

                                        }

                                        if (chkHDPEBAGS < 0 || chkJUTEBAGS < 0 || chkJUTEBAGSOLD < 0 || chkPDSBAGS < 0 || chkJUTEBAGSMILL < 0 || chkJUTEBAGSYearWise < 0)
                                        {
                                            MessageBox.Show("बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । सही संख्या टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                                            chkHDPEBAGS = 0;
                                            chkJUTEBAGS = 0;
                                            chkJUTEBAGSOLD = 0;
                                            chkPDSBAGS = 0;
                                            chkJUTEBAGSMILL = 0;
                                            chkJUTEBAGSYearWise = 0;
                                            txtRecvdBags.Focus();
                                            return;
                                        }
                                        #endregion

                                        getValuesForReceiptOfGunnyBags();
                                        gunnyBagsReceiptObj.opration = "Update";

                                        int i = gunnyBagsReceiptObj.update();

                                        if (i > 0)
                                        {
                                            MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक सफलतापूर्वक संशोधित हो चुका है । ", "सोसायटी सॉफ्टवेयर");
                                            if (MessageBox.Show("पावती प्रिंट करें |            ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                GunnyBagsPavatiReport reportGunnyBags = new GunnyBagsPavatiReport();
                                                reportGunnyBags.GReceiptNo = cmbGunnyBagsRecptNo.SelectedValue.ToString();
                                                reportGunnyBags.Show();
                                            }

                                            cmbGunnyBagsRecptNo.Text = "--चुनिये--";
                                            clearText();
                                            disableControls();
                                        }
                                        else
                                            MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक संशोधित नहीं हो पाया है । ", "सोसायटी सॉफ्टवेयर");

                                        btnSave.Enabled = false;
                                        btnDelete.Enabled = false;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । सही संख्या टाईप करें | ", "सोसायटी सॉफ्टवेयर ");
                                    txtRecvdBags.Focus();
                                }

                            }
                            else
                            {
                                MessageBox.Show(" बारदाना प्राप्ति का केन्द्र चुनें ।");
                                cmbCentreName.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("ट्रक नम्बर टाईप करें ।");
                            txtTruckNo.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("प्राप्ति किये जा रहे मानक+अमानक बारदाना  कुल प्राप्त बारदाने की संख्या के बराबार नही हैं। कृपया बारदाने की सही संख्या भरिये ।", "सोसायटी सॉफ्टवेयर ");
                        txtRecvdBags.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("बोरों की संख्या भरिये ।", "सोसायटी सॉफ्टवेयर ");
                    txtRecvdBags.Focus();
                }
            }
            else
            {
                MessageBox.Show(" बारदाना प्राप्ति क्रमांक चुनें । ", "सोसायटी सॉफ्टवेयर ");
                cmbGunnyBagsRecptNo.Focus();
            }

			try
			{
				new CommonTasks().updateStock();
			}
			catch
			{
			}
		}



		private void btnDelete_Click(object sender, EventArgs e)
		{
            if ((cmbGunnyBagsRecptNo.Text != "--चुनिये--"))
            {
                if (MessageBox.Show(" क्या आप चयनित बारदाना प्राप्ति क्रमांक को हटाना चाहते हैं ? ", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    #region Delete
                    gunnyBagsReceiptObj.GReceiptNo = cmbGunnyBagsRecptNo.SelectedValue.ToString();
                    gunnyBagsReceiptObj.select();
                    bagsVariety = gunnyBagsReceiptObj.BagsType.ToString().Trim();
                    bagsYears = gunnyBagsReceiptObj.Years.ToString().Trim();

                    if (bagsVariety == "JUTEBAGS")
                    {
                        if (bagsYears == "2015")
                        {
                            if (validateEditingNumberOfBags(JuteBags1213, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                            {
                                MessageBox.Show("खरीफ वर्ष  " + CommonTasks.PPPPYearBags + " जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                                cmbGunnyBagsRecptNo.Focus();
                                return;
                            }
                        }
                        else if (bagsYears == "2016")
                        {
                            if (validateEditingNumberOfBags(JuteBags1314, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                            {
                                MessageBox.Show("खरीफ वर्ष  " + CommonTasks.PPPYearBags + " जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                                cmbGunnyBagsRecptNo.Focus();
                                return;
                            }
                        }
                        else if (bagsYears == "2017")
                        {
                            if (validateEditingNumberOfBags(JuteBags1415, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                            {
                                MessageBox.Show("खरीफ वर्ष  " + CommonTasks.PrevtoPrevYearBags + " जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                                cmbGunnyBagsRecptNo.Focus();
                                return;
                            }
                        }
                        else if (bagsYears == "2018")
                        {
                            if (validateEditingNumberOfBags(JuteBags1516, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                            {
                                MessageBox.Show("खरीफ वर्ष  " + CommonTasks.PrevYearBags + " जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                                cmbGunnyBagsRecptNo.Focus();
                                return;
                            }
                        }
                        else if (bagsYears == "2019")
                        {
                            if (validateEditingNumberOfBags(JuteBags1617, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                            {
                                MessageBox.Show("खरीफ वर्ष  " + CommonTasks.CurrentYearBags + " नये जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                                cmbGunnyBagsRecptNo.Focus();
                                return;
                            }
                        }

                    }
                    else if (bagsVariety == "MILLERBAGS")
                    {
                        if (validateEditingNumberOfBags(MillerJuteBags, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                        {
                            MessageBox.Show("एक भर्ती जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                            cmbGunnyBagsRecptNo.Focus();
                            return;
                        }
                    }
                    else if (bagsVariety == "JUTEBAGSOLD")
                    {
                        if (validateEditingNumberOfBags(JuteBagsOld, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                        {
                            MessageBox.Show("एक भर्ती जूट बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                            cmbGunnyBagsRecptNo.Focus();
                            return;
                        }
                    }
                    else if (bagsVariety == "PDSBAGS")
                    {
                        if (validateEditingNumberOfBags(PDSBags, -Convert.ToInt32(gunnyBagsReceiptObj.BagNew)) == false)
                        {
                            MessageBox.Show("पी.डी.एस बारदाने का प्रयोग हो जाने के बाद बारदाने की संख्या को कम नहीं किया जा सकता । अतः यह बारदाना प्राप्ति क्रमांक हटाया नहीं जा सकता ।  ", "सोसायटी सॉफ्टवेयर ");
                            cmbGunnyBagsRecptNo.Focus();
                            return;
                        }
                    }

                    gunnyBagsReceiptObj.opration = "Deleted";
                    gunnyBagsReceiptObj.datetimestamp = DateTime.Now.ToString();

                    int i = gunnyBagsReceiptObj.update();

                    new RegistryAccess().setDTKey(DateTime.Now);

                    //Update stock 
                    stkObj.Commodity_ID = "04";
                    stkObj.select();
                    if (stkObj.found)
                    {
                        stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                        stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                        stkObj.Opration = "Update";
                        stkObj.update();
                    }
                    
                    stkObj.Commodity_ID = "05";
                    stkObj.select();
                    if (stkObj.found)
                    {
                        stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagOld));
                        stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                        stkObj.Opration = "Update";
                        stkObj.update();
                    }

                    if (gunnyBagsReceiptObj.BagsType.ToString().Trim() == "JUTEBAGS")
                    {
                        stkObj.Commodity_ID = "07";
                        stkObj.select();
                        if (stkObj.found)
                        {
                            stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                            stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                            stkObj.Opration = "Update";
                            stkObj.update();
                        }

                        if (gunnyBagsReceiptObj.Years.ToString().Trim() == "2015")
                        {
                            stkObj.Commodity_ID = "15";
                            stkObj.select();
                            if (stkObj.found)
                            {
                                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";
                                stkObj.update();
                            }
                        }
                        else if (gunnyBagsReceiptObj.Years.ToString().Trim() == "2016")
                        {
                            stkObj.Commodity_ID = "16";
                            stkObj.select();
                            if (stkObj.found)
                            {
                                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";
                                stkObj.update();
                            }
                        }
                        else if (gunnyBagsReceiptObj.Years.ToString().Trim() == "2017")
                        {
                            stkObj.Commodity_ID = "17";
                            stkObj.select();
                            if (stkObj.found)
                            {
                                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";
                                stkObj.update();
                            }
                        }
                        else if (gunnyBagsReceiptObj.Years.ToString().Trim() == "2018")
                        {
                            stkObj.Commodity_ID = "18";
                            stkObj.select();
                            if (stkObj.found)
                            {
                                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";
                                stkObj.update();
                            }
                        }
                        else if (gunnyBagsReceiptObj.Years.ToString().Trim() == "2019")
                        {
                            stkObj.Commodity_ID = "19";
                            stkObj.select();
                            if (stkObj.found)
                            {
                                stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                                stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                                stkObj.Opration = "Update";
                                stkObj.update();
                            }
                        }
                    }
                    else if (gunnyBagsReceiptObj.BagsType.ToString().Trim() == "MILLERBAGS")
                    {
                        stkObj.Commodity_ID = "20";
                        stkObj.select();
                        if (stkObj.found)
                        {
                            stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                            stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                            stkObj.Opration = "Update";
                            stkObj.update();
                        }
                    }
                    else if (gunnyBagsReceiptObj.BagsType.ToString().Trim() == "JUTEBAGSOLD")
                    {
                        stkObj.Commodity_ID = "08";
                        stkObj.select();
                        if (stkObj.found)
                        {
                            stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                            stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                            stkObj.Opration = "Update";
                            stkObj.update();
                        }
                    }
                    else if (gunnyBagsReceiptObj.BagsType.ToString().Trim() == "PDSBAGS")
                    {
                        stkObj.Commodity_ID = "09";
                        stkObj.select();
                        if (stkObj.found)
                        {
                            stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - Convert.ToDouble(gunnyBagsReceiptObj.BagNew));
                            stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                            stkObj.Opration = "Update";
                            stkObj.update();
                        }
                    }
                    #endregion

                    if (i > 0)
                        MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक सफलतापूर्वक हटाया जा चुका है । ", "सोसायटी सॉफ्टवेयर ");
                    else
                        MessageBox.Show(" चयनित बारदाना प्राप्ति क्रमांक नहीं हट पाया है । ", "सोसायटी सॉफ्टवेयर ");

                    cmbGunnyBagsRecptNo.Text = "--चुनिये--";
                    loadUncommittedGRNumbers();
                    clearText();
                    disableControls();
                    btnDelete.Enabled = false;
                    btnSave.Enabled = false;
                }

            }
            else
            {
                MessageBox.Show(" बारदाना प्राप्ति क्रमांक चुनें । ", "सोसायटी सॉफ्टवेयर ");
                cmbGunnyBagsRecptNo.Focus();
            }

		}

		public void loadPDSShopInCentreDropdown()
		{
			cmbCentreName.DataSource = null;

            Data.SangrahanKendra sangrahanKendraObj=new Data.SangrahanKendra(comnObj);

			//PDS shops with  their unit assigned to the current purchase center
			string strQuery = "SELECT PDSShopMaster.Shop_ID, PDSShopMaster.Shop_ID +'-'+ Blocks.Block_Name +' (' + PDSShopMaster.AgencyName + ' )' as AgencyName FROM PDSShopMaster INNER JOIN Blocks ON (PDSShopMaster.BNID = Blocks.Block_ID) AND (PDSShopMaster.DistID = Blocks.District_ID) WHERE (((PDSShopMaster.[Mapped])='" + sqlText(iniSocObj.pur_centercode) + "') AND ((PDSShopMaster.[Type])='Block')); " 
                                + " union SELECT PDSShopMaster.Shop_ID,PDSShopMaster.Shop_ID +'-'+ NNN.NNN_Name +' ('+PDSShopMaster.AgencyName+' )' AS AgencyName "
                                +" FROM PDSShopMaster INNER JOIN NNN ON (PDSShopMaster.BNID = NNN.NNN_ID) AND (PDSShopMaster.DistID = NNN.Dist_ID) WHERE (((PDSShopMaster.[Mapped])='" + sqlText(iniSocObj.pur_centercode) + "') AND ((PDSShopMaster.[Type])='NNN')) order by AgencyName ";


			DataSet ds = sangrahanKendraObj.selectAny(strQuery);
			cmbCentreName.DisplayMember = "AgencyName";
			cmbCentreName.ValueMember = "Shop_ID";
			DataRow drNew = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(drNew, 0);
			drNew["AgencyName"] = "--चुनिये--";
			drNew["Shop_ID"] = "-1";
			cmbCentreName.DataSource = ds.Tables[0];
		}

		public void loadDMOGodownsInCentreDropdown()
		{
			cmbCentreName.DataSource = null;
            Data.DMOGodowns dmoGodownsObj = new Data.DMOGodowns(comnObj);

			string strQuery = "SELECT DMOGodowns.GodownID, DMOGodowns.GodownName, DMOGodowns.DistrictID FROM DMOGodowns  ORDER BY DMOGodowns.GodownName";
            DataSet ds = dmoGodownsObj.selectAny(strQuery);
			cmbCentreName.DisplayMember = "GodownName";
			cmbCentreName.ValueMember = "GodownID";
			DataRow drNew = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(drNew, 0);
			drNew["GodownName"] = "--चुनिये--";
			drNew["GodownID"] = "-1";
			cmbCentreName.DataSource = ds.Tables[0];
		}

		public void loadSangrahanKendraInCentreDropdown()
		{
			cmbCentreName.DataSource = null;

            Data.SangrahanKendra sangrahanKendraObj = new Data.SangrahanKendra(comnObj);

            string strQuery = "SELECT SangrahanKendra.SangraKndraCode, SangrahanKendra.SangraKndrName FROM SangrahanKendra order by SangraKndrName";

            DataSet ds = sangrahanKendraObj.selectAny(strQuery);
			cmbCentreName.DisplayMember = "SangraKndrName";
			cmbCentreName.ValueMember = "SangraKndraCode";
			DataRow drNew = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(drNew, 0);
			drNew["SangraKndrName"] = "--चुनिये--";
			drNew["SangraKndraCode"] = "-1";
			cmbCentreName.DataSource = ds.Tables[0];
		}

		public void loadMillerInCentreDropdown()
		{
			cmbCentreName.DataSource = null;

            Data.Mill millObj = new Data.Mill(comnObj);

            string strQuery = "SELECT Mill.Mill_ID,Mill.Mill_ID +' ('+ Mill.Mill_Name +' )' as Mill_Name FROM Mill where Application_No > 0 order by Mill_Name";

            DataSet ds = millObj.selectAny(strQuery);
			cmbCentreName.DisplayMember = "Mill_Name";
			cmbCentreName.ValueMember = "Mill_ID";

			DataRow drNew = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(drNew, 0);
			drNew["Mill_Name"] = "--चुनिये--";
			drNew["Mill_ID"] = "-1";
			cmbCentreName.DataSource = ds.Tables[0];
		}

		public void loadPurchaseCentreInCentreDropdown()
		{
			cmbCentreName.DataSource = null;

			string strQuery = "SELECT Society.Society_Name+' / '+PurchaseCenter.PurchaseCenter_Name as SocietyPC,PurchaseCenter.PurchaseCEnter_Id as PCID FROM PurchaseCenter INNER JOIN Society ON PurchaseCenter.Society_Code = Society.Society_Id  where PurchaseCenter.PurchaseCEnter_Id <> '" + sqlText(iniSocObj.pur_centercode) + "' order by Society.Society_Name,PurchaseCenter.PurchaseCenter_Name";

			Data.SangrahanKendra sangrahanKendraObj=new Data.SangrahanKendra(comnObj);
            DataSet ds = sangrahanKendraObj.selectAny(strQuery);

			cmbCentreName.DisplayMember = "SocietyPC";
			cmbCentreName.ValueMember = "PCID";


			DataRow drNew = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt(drNew, 0);
			drNew["SocietyPC"] = "--चुनिये--";
			drNew["PCID"] = "-1";
			cmbCentreName.DataSource = ds.Tables[0];
		}

		private static string sqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		private void rdBtnDMO_CheckedChanged(object sender, EventArgs e)
		{
            lblCentreName.Text = "       गोदाम का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            txtTruckNo.Enabled = true;
            cmbCentreName.Enabled = true;
			loadDMOGodownsInCentreDropdown();
            groupBox1.Visible = false;
            groupBox4.Visible = true;
            groupBox5.Visible = false;
		}

		private void rdBtnSangraKendra_CheckedChanged(object sender, EventArgs e)
		{
            lblCentreName.Text = "संग्रहण केन्द्र का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            txtTruckNo.Enabled = true;
            cmbCentreName.Enabled = true;
			loadSangrahanKendraInCentreDropdown();
            groupBox1.Visible = false;
            groupBox4.Visible = true;
            groupBox5.Visible = false;
		}


#region TextKeyPress_Events

private void txtRecvdBags_KeyPress(object sender, KeyPressEventArgs e)
		{
			Data.NumChkClass.OnlyNumcheck(e);
		}

		private void txtRecvdBags_Leave(object sender, EventArgs e)
		{
			if (txtRecvdBags.Text == "")
			{
				txtRecvdBags.Text = "0";
			}
			if (rdBtnPDS.Checked == true)
			{
				txtTotalBags.Text = Convert.ToString(DataAccess.Common.getNumber(txtRecvdBags.Text) + DataAccess.Common.getNumber(txtDamageBags.Text));
			}
		}



		private void txtTruckNo_Leave(object sender, EventArgs e)
		{
            if (cmbCentreName.Visible)
                cmbCentreName.Focus();
            else
                btnSave.Focus();
        }

		private void cmbCentreName_Leave(object sender, EventArgs e)
		{
            btnSave.Focus();
        }

       

#endregion

		public void getValuesForReceiptOfGunnyBags()
		{

			gunnyBagsReceiptObj.DMNumber = txtDMNumber.Text;
            gunnyBagsReceiptObj.DateOfRecv = txtDateOfReceipt.Text;
			gunnyBagsReceiptObj.BagNew = txtRecvdBags.Text;
			gunnyBagsReceiptObj.BagOld = "0";
			gunnyBagsReceiptObj.NoOfBags = txtRecvdBags.Text;

			if (rdBtnDMO.Checked)
			{
				gunnyBagsReceiptObj.fromWhereType = "1";
				gunnyBagsReceiptObj.frmWhereToRecv = cmbCentreName.SelectedValue.ToString();
				gunnyBagsReceiptObj.TruckNo = txtTruckNo.Text.ToString();
			}
			else if (rdBtnSangraKendra.Checked)
			{
				gunnyBagsReceiptObj.fromWhereType = "2";
				gunnyBagsReceiptObj.frmWhereToRecv = cmbCentreName.SelectedValue.ToString();
				gunnyBagsReceiptObj.TruckNo = txtTruckNo.Text.ToString();
			}
			else if (rdBtnPC.Checked)
			{
				gunnyBagsReceiptObj.fromWhereType = "3";
				gunnyBagsReceiptObj.frmWhereToRecv = cmbCentreName.SelectedValue.ToString();
				gunnyBagsReceiptObj.TruckNo = txtTruckNo.Text.ToString();
			}
			else if (rdBtnMillerOnceUsed.Checked)
			{
				gunnyBagsReceiptObj.fromWhereType = "6";
				gunnyBagsReceiptObj.frmWhereToRecv = cmbCentreName.SelectedValue.ToString();
				gunnyBagsReceiptObj.TruckNo = txtTruckNo.Text.ToString();
			}
			else
			{
				gunnyBagsReceiptObj.fromWhereType = "5";
				gunnyBagsReceiptObj.frmWhereToRecv = cmbCentreName.SelectedValue.ToString();
				gunnyBagsReceiptObj.TruckNo = txtTruckNo.Text.ToString();
			}

			gunnyBagsReceiptObj.datetimestamp = DateTime.Now.ToString();

			if (rdBtnPDS.Checked)
			{
				gunnyBagsReceiptObj.BagsType = "PDSBAGS";
				gunnyBagsReceiptObj.Transferred = "PDS";
			}
			else if (rdBtnMillerOnceUsed.Checked)
			{
				if (rdMillerPrevious.Checked)
				{
					gunnyBagsReceiptObj.BagsType = "MILLERBAGS";
					gunnyBagsReceiptObj.Transferred = "OnceUsed";
				}
				else if (rdMillerCurrent.Checked)
				{
					gunnyBagsReceiptObj.BagsType = "JUTEBAGSOLD";
					gunnyBagsReceiptObj.Transferred = "OnceUsed";
				}
			}
			else
			{
				gunnyBagsReceiptObj.BagsType = "JUTEBAGS";
				gunnyBagsReceiptObj.Transferred = "NewBags";
			}

			if (rdBtnYear1213.Checked)
			 {
				gunnyBagsReceiptObj.Years = "2015";
			}
            else if (rdBtnYear1314.Checked)
            {
                gunnyBagsReceiptObj.Years = "2016";
            }
            else if (rdBtnYear1415.Checked)
            {
                gunnyBagsReceiptObj.Years = "2017";
            }
            else if (rdBtnYear1516.Checked)
            {
                gunnyBagsReceiptObj.Years = "2018";
            }
            else if (rdBtnYear1617.Checked)
            {
                gunnyBagsReceiptObj.Years = "2019";
            }

            else
            {
                gunnyBagsReceiptObj.Years = gunnyBagsReceiptObj.Years.ToString();
            }

            gunnyBagsReceiptObj.Locked = txtDamageBags.Text;

		}

		public void clearText()
		{
			txtDMNumber.Text = "";
			txtRecvdBags.Text = "0";
			txtTruckNo.Text = "";
			rdBtnDMO.Checked = false;
            txtDamageBags.Text = "0";
            txtTotalBags.Text = "0";
            rdBtnYear1213.Checked = false;
			rdBtnYear1314.Checked = false;
			rdBtnYear1415.Checked = false;
			rdBtnYear1516.Checked = false;
			rdBtnYear1617.Checked = false;
			rdMillerCurrent.Checked = false;
			rdMillerPrevious.Checked = false;
			groupBox4.Visible = false;
            groupBox5.Visible = false;
        }

		private void disableControls()
		{
			txtDMNumber.Enabled = false;
			txtRecvdBags.Enabled = false;
			txtDamageBags.Enabled = false;
            txtTotalBags.Enabled = false;
			txtTruckNo.Enabled = false;
			rdBtnDMO.Enabled = false;
			rdBtnSangraKendra.Enabled = false;
            rdBtnPC.Enabled = false;
            rdBtnPDS.Enabled = false;
			rdBtnNewBags.Enabled = false;
			rdBtnOnceUsed.Enabled = false;
			cmbCentreName.Visible = false;
			lblCentreName.Visible = false;
			rdBtnMillerOnceUsed.Enabled = false;
			rdMillerPrevious.Enabled = false;
			rdMillerCurrent.Enabled = false;
		}

		private void enableControls()
		{
			txtDMNumber.Enabled = false;
			txtRecvdBags.Enabled = true;
			txtDamageBags.Enabled = true;
            txtTotalBags.Enabled = true;
			cmbCentreName.Visible = true;
			lblCentreName.Visible = true;
		}

		private void rdBtnPC_CheckedChanged(object sender, EventArgs e)
		{
            lblCentreName.Text = "सोसायटी / उपार्जन केन्द्र का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            txtTruckNo.Enabled = true;
            cmbCentreName.Enabled = true;
			loadPurchaseCentreInCentreDropdown();
            groupBox1.Visible = false;
            groupBox4.Visible = true;
            groupBox5.Visible = false;
		}

		private int updateStock_Add(CommonTasks.GunnyBagsType newBags, double value)
		{
			int k = 0;

			stkObj.Commodity_ID = Convert.ToInt32(newBags.ToString("d")).ToString("00");
			stkObj.select();
            if (Convert.ToDouble(stkObj.CurrentStock) + value >= 0)
            {
                if (stkObj.found)
                {
                    stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) + value);
                    stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                    k = stkObj.update();
                }
            }
            else
            {
                return -1;
            }
			return k;
		}

		private int updateStock_Minus(CommonTasks.GunnyBagsType newBags, double value)
		{
			int k = 0;

			stkObj.Commodity_ID = Convert.ToInt32(newBags.ToString("d")).ToString("00");
			stkObj.select();
            if (Convert.ToDouble(stkObj.CurrentStock) - value >= 0)
            {
                if (stkObj.found)
                {
                    stkObj.CurrentStock = Convert.ToString(Convert.ToDouble(stkObj.CurrentStock) - value);
                    stkObj.DateTimeStamp = System.DateTime.Now.ToString();
                    k = stkObj.update();
                }
            }
            else
            {
                return -1;
            }
		   return k;
		}

		private bool validateEditingNumberOfBags(CommonTasks.GunnyBagsType bagsType, int numOfBags)
		{
			bool flag = true;
            Data.GunnyBagsReceipt gunnyBagsReceiptObj = new Data.GunnyBagsReceipt(comnObj);
            gunnyBagsReceiptObj.GReceiptNo = txtDMNumber.Text;
            gunnyBagsReceiptObj.select();
			stkObj.Commodity_ID = Convert.ToInt32(bagsType.ToString("d")).ToString("00");
			stkObj.select();
			// stkObj.CurrentStock should not be a negative value anytime

			if (stkObj.found)
			{
				if (Convert.ToInt32(stkObj.CurrentStock) + numOfBags < 0)
				{
					flag = false;
				}
			}
			return flag;
		}
		private void rdBtnPDS_CheckedChanged(object sender, EventArgs e)
		{
			txtTruckNo.Text = "";
			cmbCentreName.Text = "--चुनिये--";
			txtTruckNo.Enabled = false;
			cmbCentreName.Enabled = false;
			
            if (rdBtnPDS.Checked == true)
            {
                groupBox2.Visible = false;
                groupBox1.Visible = false;
                groupBox4.Visible = false;
                groupBox5.Visible = false;
            }
            else
            {
                groupBox2.Visible = true;
                groupBox1.Visible = true;
                groupBox4.Visible = true;
                groupBox5.Visible = false;
            }
            rdBtnYear1213.Checked = false;
			rdBtnYear1314.Checked = false;
			rdBtnYear1415.Checked = false;
			rdBtnYear1516.Checked = false;
			rdBtnYear1617.Checked = false;
		}

        private void rdoJuteBags_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
        }

        private void rdoHDPEBags_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Visible = false;
        }

        private void txtDamageBags_KeyPress(object sender, KeyPressEventArgs e)
        {
            Data.NumChkClass.OnlyNumcheck(e);
        }


        private void txtDamageBags_Leave(object sender, EventArgs e)
        {
            if (txtDamageBags.Text == "")
            {
                txtDamageBags.Text = "0";
            }
            if (rdBtnPDS.Checked == true)
            {
                txtTotalBags.Text = Convert.ToString(DataAccess.Common.getNumber(txtRecvdBags.Text) + DataAccess.Common.getNumber(txtDamageBags.Text));
            }
        }

        private

        void rdBtnMillerOnceUsed_CheckedChanged(object sender, EventArgs e)
        {
            lblCentreName.Text = "मिल का नाम :";
            lblCentreName.Visible = true;
            cmbCentreName.Visible = true;
            txtTruckNo.Enabled = true;
            cmbCentreName.Enabled = true;
			loadMillerInCentreDropdown();
            groupBox1.Visible = false;
            groupBox4.Visible = false;
            groupBox2.Visible = false;
            groupBox5.Visible = true;
            
            rdBtnYear1213.Checked = false;
            rdBtnYear1314.Checked = false;
            rdBtnYear1415.Checked = false;
            rdBtnYear1516.Checked = false;
            rdBtnYear1617.Checked = false;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxBagsReceiptDetails = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdBtnYear1617 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1516 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1415 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1314 = new System.Windows.Forms.RadioButton();
            this.rdBtnYear1213 = new System.Windows.Forms.RadioButton();
            this.rdBtnMillerOnceUsed = new System.Windows.Forms.RadioButton();
            this.txtDamageBags = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalBags = new System.Windows.Forms.TextBox();
            this.lblTotalBags = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoJuteBags = new System.Windows.Forms.RadioButton();
            this.rdoHDPEBags = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdBtnOnceUsed = new System.Windows.Forms.RadioButton();
            this.rdBtnNewBags = new System.Windows.Forms.RadioButton();
            this.rdBtnPDS = new System.Windows.Forms.RadioButton();
            this.cmbCentreName = new System.Windows.Forms.ComboBox();
            this.txtDMNumber = new System.Windows.Forms.TextBox();
            this.lblDMNumber = new System.Windows.Forms.Label();
            this.txtDateOfReceipt = new System.Windows.Forms.TextBox();
            this.cmbGunnyBagsRecptNo = new System.Windows.Forms.ComboBox();
            this.lblCentreName = new System.Windows.Forms.Label();
            this.rdBtnPC = new System.Windows.Forms.RadioButton();
            this.rdBtnDMO = new System.Windows.Forms.RadioButton();
            this.txtRecvdBags = new System.Windows.Forms.TextBox();
            this.lblRecvdBags = new System.Windows.Forms.Label();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.lblBagsRecptNumber = new System.Windows.Forms.Label();
            this.lblDateOfReceipt = new System.Windows.Forms.Label();
            this.lblBagsSource = new System.Windows.Forms.Label();
            this.lblTruckNo = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdMillerCurrent = new System.Windows.Forms.RadioButton();
            this.rdMillerPrevious = new System.Windows.Forms.RadioButton();
            this.rdBtnSangraKendra = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAsteriskNote = new System.Windows.Forms.Label();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxBagsReceiptDetails.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnDelete);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(45, 348);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(639, 62);
            this.groupBoxButtons.TabIndex = 20;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDelete.Location = new System.Drawing.Point(303, 19);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(97, 33);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "हटाएँ";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Location = new System.Drawing.Point(460, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(102, 33);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "बंद करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Location = new System.Drawing.Point(129, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 33);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.Location = new System.Drawing.Point(253, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(186, 26);
            this.lblHeading.TabIndex = 19;
            this.lblHeading.Text = "बारदाना प्राप्ति संशोधन";
            // 
            // groupBoxBagsReceiptDetails
            // 
            this.groupBoxBagsReceiptDetails.Controls.Add(this.groupBox4);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.rdBtnMillerOnceUsed);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.txtDamageBags);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.label1);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.txtTotalBags);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblTotalBags);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.groupBox2);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.groupBox1);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.rdBtnPDS);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.cmbCentreName);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.txtDMNumber);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblDMNumber);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.txtDateOfReceipt);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.cmbGunnyBagsRecptNo);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblCentreName);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.rdBtnPC);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.rdBtnDMO);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.txtRecvdBags);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblRecvdBags);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.txtTruckNo);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblBagsRecptNumber);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblDateOfReceipt);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblBagsSource);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.lblTruckNo);
            this.groupBoxBagsReceiptDetails.Controls.Add(this.groupBox5);
            this.groupBoxBagsReceiptDetails.Location = new System.Drawing.Point(45, 46);
            this.groupBoxBagsReceiptDetails.Name = "groupBoxBagsReceiptDetails";
            this.groupBoxBagsReceiptDetails.Size = new System.Drawing.Size(709, 295);
            this.groupBoxBagsReceiptDetails.TabIndex = 18;
            this.groupBoxBagsReceiptDetails.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdBtnYear1617);
            this.groupBox4.Controls.Add(this.rdBtnYear1516);
            this.groupBox4.Controls.Add(this.rdBtnYear1415);
            this.groupBox4.Controls.Add(this.rdBtnYear1314);
            this.groupBox4.Controls.Add(this.rdBtnYear1213);
            this.groupBox4.ForeColor = System.Drawing.Color.Red;
            this.groupBox4.Location = new System.Drawing.Point(292, 228);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(406, 55);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "खरीफ वर्ष - जूट बारदाने";
            // 
            // rdBtnYear1617
            // 
            this.rdBtnYear1617.AutoSize = true;
            this.rdBtnYear1617.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1617.Location = new System.Drawing.Point(305, 22);
            this.rdBtnYear1617.Name = "rdBtnYear1617";
            this.rdBtnYear1617.Size = new System.Drawing.Size(79, 17);
            this.rdBtnYear1617.TabIndex = 5;
            this.rdBtnYear1617.Text = "16-17 (नया)";
            this.rdBtnYear1617.UseVisualStyleBackColor = true;
            // 
            // rdBtnYear1516
            // 
            this.rdBtnYear1516.AutoSize = true;
            this.rdBtnYear1516.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1516.Location = new System.Drawing.Point(229, 22);
            this.rdBtnYear1516.Name = "rdBtnYear1516";
            this.rdBtnYear1516.Size = new System.Drawing.Size(52, 17);
            this.rdBtnYear1516.TabIndex = 4;
            this.rdBtnYear1516.Text = "15-16";
            this.rdBtnYear1516.UseVisualStyleBackColor = true;
            // 
            // rdBtnYear1415
            // 
            this.rdBtnYear1415.AutoSize = true;
            this.rdBtnYear1415.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1415.Location = new System.Drawing.Point(160, 22);
            this.rdBtnYear1415.Name = "rdBtnYear1415";
            this.rdBtnYear1415.Size = new System.Drawing.Size(52, 17);
            this.rdBtnYear1415.TabIndex = 3;
            this.rdBtnYear1415.Text = "14-15";
            this.rdBtnYear1415.UseVisualStyleBackColor = true;
            this.rdBtnYear1415.Visible = false;
            // 
            // rdBtnYear1314
            // 
            this.rdBtnYear1314.AutoSize = true;
            this.rdBtnYear1314.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1314.Location = new System.Drawing.Point(91, 22);
            this.rdBtnYear1314.Name = "rdBtnYear1314";
            this.rdBtnYear1314.Size = new System.Drawing.Size(52, 17);
            this.rdBtnYear1314.TabIndex = 2;
            this.rdBtnYear1314.Text = "13-14";
            this.rdBtnYear1314.UseVisualStyleBackColor = true;
            this.rdBtnYear1314.Visible = false;
            // 
            // rdBtnYear1213
            // 
            this.rdBtnYear1213.AutoSize = true;
            this.rdBtnYear1213.ForeColor = System.Drawing.Color.Blue;
            this.rdBtnYear1213.Location = new System.Drawing.Point(12, 22);
            this.rdBtnYear1213.Name = "rdBtnYear1213";
            this.rdBtnYear1213.Size = new System.Drawing.Size(52, 17);
            this.rdBtnYear1213.TabIndex = 1;
            this.rdBtnYear1213.Text = "12-13";
            this.rdBtnYear1213.UseVisualStyleBackColor = true;
            this.rdBtnYear1213.Visible = false;
            // 
            // rdBtnMillerOnceUsed
            // 
            this.rdBtnMillerOnceUsed.AutoSize = true;
            this.rdBtnMillerOnceUsed.Location = new System.Drawing.Point(135, 161);
            this.rdBtnMillerOnceUsed.Name = "rdBtnMillerOnceUsed";
            this.rdBtnMillerOnceUsed.Size = new System.Drawing.Size(48, 17);
            this.rdBtnMillerOnceUsed.TabIndex = 38;
            this.rdBtnMillerOnceUsed.Tag = "";
            this.rdBtnMillerOnceUsed.Text = "मिलर";
            this.rdBtnMillerOnceUsed.UseVisualStyleBackColor = true;
            this.rdBtnMillerOnceUsed.CheckedChanged += new System.EventHandler(this.rdBtnMillerOnceUsed_CheckedChanged);
            // 
            // txtDamageBags
            // 
            this.txtDamageBags.Location = new System.Drawing.Point(500, 94);
            this.txtDamageBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDamageBags.MaxLength = 7;
            this.txtDamageBags.Name = "txtDamageBags";
            this.txtDamageBags.Size = new System.Drawing.Size(132, 20);
            this.txtDamageBags.TabIndex = 3;
            this.txtDamageBags.Text = "0";
            this.txtDamageBags.Leave += new System.EventHandler(this.txtDamageBags_Leave);
            this.txtDamageBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDamageBags_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(339, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 17);
            this.label1.TabIndex = 36;
            this.label1.Text = "प्राप्त अमानक बारदाना :";
            // 
            // txtTotalBags
            // 
            this.txtTotalBags.Location = new System.Drawing.Point(500, 126);
            this.txtTotalBags.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalBags.Name = "txtTotalBags";
            this.txtTotalBags.ReadOnly = true;
            this.txtTotalBags.Size = new System.Drawing.Size(132, 20);
            this.txtTotalBags.TabIndex = 4;
            this.txtTotalBags.TabStop = false;
            this.txtTotalBags.Text = "0";
            // 
            // lblTotalBags
            // 
            this.lblTotalBags.AutoSize = true;
            this.lblTotalBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalBags.Location = new System.Drawing.Point(335, 126);
            this.lblTotalBags.Name = "lblTotalBags";
            this.lblTotalBags.Size = new System.Drawing.Size(115, 17);
            this.lblTotalBags.TabIndex = 33;
            this.lblTotalBags.Text = "बारदाने की कुल संख्या :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoJuteBags);
            this.groupBox2.Controls.Add(this.rdoHDPEBags);
            this.groupBox2.Location = new System.Drawing.Point(416, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 52);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // rdoJuteBags
            // 
            this.rdoJuteBags.AutoSize = true;
            this.rdoJuteBags.Checked = true;
            this.rdoJuteBags.Location = new System.Drawing.Point(145, 19);
            this.rdoJuteBags.Name = "rdoJuteBags";
            this.rdoJuteBags.Size = new System.Drawing.Size(75, 17);
            this.rdoJuteBags.TabIndex = 1;
            this.rdoJuteBags.TabStop = true;
            this.rdoJuteBags.Text = "जूट बारदाने";
            this.rdoJuteBags.UseVisualStyleBackColor = true;
            this.rdoJuteBags.CheckedChanged += new System.EventHandler(this.rdoJuteBags_CheckedChanged);
            // 
            // rdoHDPEBags
            // 
            this.rdoHDPEBags.AutoSize = true;
            this.rdoHDPEBags.Location = new System.Drawing.Point(6, 19);
            this.rdoHDPEBags.Name = "rdoHDPEBags";
            this.rdoHDPEBags.Size = new System.Drawing.Size(112, 17);
            this.rdoHDPEBags.TabIndex = 0;
            this.rdoHDPEBags.Text = "एच.डी.पी.ई. बारदाने";
            this.rdoHDPEBags.UseVisualStyleBackColor = true;
            this.rdoHDPEBags.CheckedChanged += new System.EventHandler(this.rdoHDPEBags_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdBtnOnceUsed);
            this.groupBox1.Controls.Add(this.rdBtnNewBags);
            this.groupBox1.Location = new System.Drawing.Point(433, 289);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 43);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // rdBtnOnceUsed
            // 
            this.rdBtnOnceUsed.AutoSize = true;
            this.rdBtnOnceUsed.Location = new System.Drawing.Point(97, 15);
            this.rdBtnOnceUsed.Name = "rdBtnOnceUsed";
            this.rdBtnOnceUsed.Size = new System.Drawing.Size(97, 17);
            this.rdBtnOnceUsed.TabIndex = 1;
            this.rdBtnOnceUsed.Text = "एक भर्ती बारदाने";
            this.rdBtnOnceUsed.UseVisualStyleBackColor = true;
            // 
            // rdBtnNewBags
            // 
            this.rdBtnNewBags.AutoSize = true;
            this.rdBtnNewBags.Checked = true;
            this.rdBtnNewBags.Location = new System.Drawing.Point(6, 15);
            this.rdBtnNewBags.Name = "rdBtnNewBags";
            this.rdBtnNewBags.Size = new System.Drawing.Size(74, 17);
            this.rdBtnNewBags.TabIndex = 0;
            this.rdBtnNewBags.TabStop = true;
            this.rdBtnNewBags.Text = "नये बारदाने";
            this.rdBtnNewBags.UseVisualStyleBackColor = true;
            // 
            // rdBtnPDS
            // 
            this.rdBtnPDS.AutoSize = true;
            this.rdBtnPDS.Location = new System.Drawing.Point(135, 191);
            this.rdBtnPDS.Name = "rdBtnPDS";
            this.rdBtnPDS.Size = new System.Drawing.Size(66, 17);
            this.rdBtnPDS.TabIndex = 30;
            this.rdBtnPDS.Text = "पी.डी.एस";
            this.rdBtnPDS.UseVisualStyleBackColor = true;
            this.rdBtnPDS.CheckedChanged += new System.EventHandler(this.rdBtnPDS_CheckedChanged);
            // 
            // cmbCentreName
            // 
            this.cmbCentreName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCentreName.ForeColor = System.Drawing.Color.Black;
            this.cmbCentreName.FormattingEnabled = true;
            this.cmbCentreName.Location = new System.Drawing.Point(500, 191);
            this.cmbCentreName.Name = "cmbCentreName";
            this.cmbCentreName.Size = new System.Drawing.Size(198, 24);
            this.cmbCentreName.TabIndex = 7;
            this.cmbCentreName.Leave += new System.EventHandler(this.cmbCentreName_Leave);
            // 
            // txtDMNumber
            // 
            this.txtDMNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDMNumber.Location = new System.Drawing.Point(129, 56);
            this.txtDMNumber.Name = "txtDMNumber";
            this.txtDMNumber.ReadOnly = true;
            this.txtDMNumber.Size = new System.Drawing.Size(173, 23);
            this.txtDMNumber.TabIndex = 29;
            this.txtDMNumber.TabStop = false;
            // 
            // lblDMNumber
            // 
            this.lblDMNumber.AutoSize = true;
            this.lblDMNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDMNumber.Location = new System.Drawing.Point(46, 62);
            this.lblDMNumber.Name = "lblDMNumber";
            this.lblDMNumber.Size = new System.Drawing.Size(72, 17);
            this.lblDMNumber.TabIndex = 28;
            this.lblDMNumber.Text = "डी एम नम्बर :";
            // 
            // txtDateOfReceipt
            // 
            this.txtDateOfReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateOfReceipt.Location = new System.Drawing.Point(500, 23);
            this.txtDateOfReceipt.Name = "txtDateOfReceipt";
            this.txtDateOfReceipt.ReadOnly = true;
            this.txtDateOfReceipt.Size = new System.Drawing.Size(116, 23);
            this.txtDateOfReceipt.TabIndex = 27;
            // 
            // cmbGunnyBagsRecptNo
            // 
            this.cmbGunnyBagsRecptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGunnyBagsRecptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGunnyBagsRecptNo.FormattingEnabled = true;
            this.cmbGunnyBagsRecptNo.Location = new System.Drawing.Point(129, 18);
            this.cmbGunnyBagsRecptNo.Name = "cmbGunnyBagsRecptNo";
            this.cmbGunnyBagsRecptNo.Size = new System.Drawing.Size(173, 24);
            this.cmbGunnyBagsRecptNo.TabIndex = 1;
            this.cmbGunnyBagsRecptNo.SelectionChangeCommitted += new System.EventHandler(this.cmbGunnyBagsRecptNo_SelectionChangeCommitted);
            // 
            // lblCentreName
            // 
            this.lblCentreName.AutoSize = true;
            this.lblCentreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentreName.Location = new System.Drawing.Point(335, 200);
            this.lblCentreName.Name = "lblCentreName";
            this.lblCentreName.Size = new System.Drawing.Size(74, 15);
            this.lblCentreName.TabIndex = 23;
            this.lblCentreName.Text = "केन्द्र का नाम : ";
            this.lblCentreName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rdBtnPC
            // 
            this.rdBtnPC.AutoSize = true;
            this.rdBtnPC.Location = new System.Drawing.Point(135, 135);
            this.rdBtnPC.Name = "rdBtnPC";
            this.rdBtnPC.Size = new System.Drawing.Size(130, 17);
            this.rdBtnPC.TabIndex = 5;
            this.rdBtnPC.Text = "सोसायटी / उपार्जन केन्द्र";
            this.rdBtnPC.UseVisualStyleBackColor = true;
            this.rdBtnPC.CheckedChanged += new System.EventHandler(this.rdBtnPC_CheckedChanged);
            // 
            // rdBtnDMO
            // 
            this.rdBtnDMO.AutoSize = true;
            this.rdBtnDMO.Checked = true;
            this.rdBtnDMO.Location = new System.Drawing.Point(135, 108);
            this.rdBtnDMO.Name = "rdBtnDMO";
            this.rdBtnDMO.Size = new System.Drawing.Size(73, 17);
            this.rdBtnDMO.TabIndex = 3;
            this.rdBtnDMO.TabStop = true;
            this.rdBtnDMO.Text = "डी.एम.ओ. ";
            this.rdBtnDMO.UseVisualStyleBackColor = true;
            this.rdBtnDMO.CheckedChanged += new System.EventHandler(this.rdBtnDMO_CheckedChanged);
            // 
            // txtRecvdBags
            // 
            this.txtRecvdBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecvdBags.Location = new System.Drawing.Point(500, 60);
            this.txtRecvdBags.MaxLength = 7;
            this.txtRecvdBags.Name = "txtRecvdBags";
            this.txtRecvdBags.Size = new System.Drawing.Size(132, 23);
            this.txtRecvdBags.TabIndex = 2;
            this.txtRecvdBags.Text = "0";
            this.txtRecvdBags.Leave += new System.EventHandler(this.txtRecvdBags_Leave);
            this.txtRecvdBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRecvdBags_KeyPress);
            // 
            // lblRecvdBags
            // 
            this.lblRecvdBags.AutoSize = true;
            this.lblRecvdBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecvdBags.Location = new System.Drawing.Point(339, 66);
            this.lblRecvdBags.Name = "lblRecvdBags";
            this.lblRecvdBags.Size = new System.Drawing.Size(105, 17);
            this.lblRecvdBags.TabIndex = 18;
            this.lblRecvdBags.Text = "प्राप्त मानक बारदाना :";
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckNo.Location = new System.Drawing.Point(500, 158);
            this.txtTruckNo.MaxLength = 50;
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(132, 23);
            this.txtTruckNo.TabIndex = 6;
            this.txtTruckNo.Leave += new System.EventHandler(this.txtTruckNo_Leave);
            // 
            // lblBagsRecptNumber
            // 
            this.lblBagsRecptNumber.AutoSize = true;
            this.lblBagsRecptNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBagsRecptNumber.Location = new System.Drawing.Point(7, 23);
            this.lblBagsRecptNumber.Name = "lblBagsRecptNumber";
            this.lblBagsRecptNumber.Size = new System.Drawing.Size(111, 17);
            this.lblBagsRecptNumber.TabIndex = 0;
            this.lblBagsRecptNumber.Text = "बारदाना प्राप्ति क्रमांक :";
            // 
            // lblDateOfReceipt
            // 
            this.lblDateOfReceipt.AutoSize = true;
            this.lblDateOfReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfReceipt.Location = new System.Drawing.Point(378, 25);
            this.lblDateOfReceipt.Name = "lblDateOfReceipt";
            this.lblDateOfReceipt.Size = new System.Drawing.Size(71, 17);
            this.lblDateOfReceipt.TabIndex = 1;
            this.lblDateOfReceipt.Text = "प्राप्ति दिनाँक :";
            // 
            // lblBagsSource
            // 
            this.lblBagsSource.AutoSize = true;
            this.lblBagsSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBagsSource.Location = new System.Drawing.Point(3, 108);
            this.lblBagsSource.Name = "lblBagsSource";
            this.lblBagsSource.Size = new System.Drawing.Size(115, 17);
            this.lblBagsSource.TabIndex = 4;
            this.lblBagsSource.Text = "जहां से प्राप्त किया गया :";
            // 
            // lblTruckNo
            // 
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTruckNo.Location = new System.Drawing.Point(335, 158);
            this.lblTruckNo.Name = "lblTruckNo";
            this.lblTruckNo.Size = new System.Drawing.Size(68, 17);
            this.lblTruckNo.TabIndex = 5;
            this.lblTruckNo.Text = "ट्रक क्रमांक : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdMillerCurrent);
            this.groupBox5.Controls.Add(this.rdMillerPrevious);
            this.groupBox5.ForeColor = System.Drawing.Color.Red;
            this.groupBox5.Location = new System.Drawing.Point(439, 228);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(230, 55);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "खरीफ वर्ष - एक भर्ती जूट बारदाने ";
            // 
            // rdMillerCurrent
            // 
            this.rdMillerCurrent.AutoSize = true;
            this.rdMillerCurrent.ForeColor = System.Drawing.Color.Blue;
            this.rdMillerCurrent.Location = new System.Drawing.Point(123, 22);
            this.rdMillerCurrent.Name = "rdMillerCurrent";
            this.rdMillerCurrent.Size = new System.Drawing.Size(54, 17);
            this.rdMillerCurrent.TabIndex = 5;
            this.rdMillerCurrent.Text = "पूर्व वर्ष";
            this.rdMillerCurrent.UseVisualStyleBackColor = true;
            // 
            // rdMillerPrevious
            // 
            this.rdMillerPrevious.AutoSize = true;
            this.rdMillerPrevious.ForeColor = System.Drawing.Color.Blue;
            this.rdMillerPrevious.Location = new System.Drawing.Point(47, 22);
            this.rdMillerPrevious.Name = "rdMillerPrevious";
            this.rdMillerPrevious.Size = new System.Drawing.Size(60, 17);
            this.rdMillerPrevious.TabIndex = 4;
            this.rdMillerPrevious.Text = "अन्य वर्ष";
            this.rdMillerPrevious.UseVisualStyleBackColor = true;
            // 
            // rdBtnSangraKendra
            // 
            this.rdBtnSangraKendra.AutoSize = true;
            this.rdBtnSangraKendra.Location = new System.Drawing.Point(75, 335);
            this.rdBtnSangraKendra.Name = "rdBtnSangraKendra";
            this.rdBtnSangraKendra.Size = new System.Drawing.Size(81, 17);
            this.rdBtnSangraKendra.TabIndex = 4;
            this.rdBtnSangraKendra.Text = "संग्रहण केन्द्र ";
            this.rdBtnSangraKendra.UseVisualStyleBackColor = true;
            this.rdBtnSangraKendra.Visible = false;
            this.rdBtnSangraKendra.CheckedChanged += new System.EventHandler(this.rdBtnSangraKendra_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label4.Location = new System.Drawing.Point(79, 445);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(323, 20);
            this.label4.TabIndex = 98;
            this.label4.Text = "उसके उपरांत किसी भी प्रकार का संशोधन नही किया जावेगा |  ";
            this.label4.Visible = false;
            // 
            // lblAsteriskNote
            // 
            this.lblAsteriskNote.AutoSize = true;
            this.lblAsteriskNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsteriskNote.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblAsteriskNote.Location = new System.Drawing.Point(41, 425);
            this.lblAsteriskNote.Name = "lblAsteriskNote";
            this.lblAsteriskNote.Size = new System.Drawing.Size(521, 20);
            this.lblAsteriskNote.TabIndex = 97;
            this.lblAsteriskNote.Text = "नोट :  प्राप्त मानक / अमानक बारदाना का संशोधन प्राप्ति दिनांक के 10 दिवस के भीतर कर लिया जावे | ";
            this.lblAsteriskNote.Visible = false;
            // 
            // EditGunnyBagsReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 474);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblAsteriskNote);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBoxBagsReceiptDetails);
            this.Controls.Add(this.rdBtnSangraKendra);
            this.ForeColor = System.Drawing.Color.Blue;
            this.Name = "EditGunnyBagsReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "बारदाना प्राप्ति संशोधन";
            this.Load += new System.EventHandler(this.EditOfGunnyBagReceipt_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxBagsReceiptDetails.ResumeLayout(false);
            this.groupBoxBagsReceiptDetails.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.GroupBox groupBoxBagsReceiptDetails;
        private System.Windows.Forms.ComboBox cmbGunnyBagsRecptNo;
        private System.Windows.Forms.Label lblCentreName;
        private System.Windows.Forms.RadioButton rdBtnPC;
        private System.Windows.Forms.RadioButton rdBtnDMO;
        private System.Windows.Forms.RadioButton rdBtnSangraKendra;
        private System.Windows.Forms.TextBox txtRecvdBags;
        private System.Windows.Forms.Label lblRecvdBags;
        private System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.Label lblBagsRecptNumber;
        private System.Windows.Forms.Label lblDateOfReceipt;
        private System.Windows.Forms.Label lblBagsSource;
        private System.Windows.Forms.Label lblTruckNo;
        private System.Windows.Forms.TextBox txtDateOfReceipt;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtDMNumber;
        private System.Windows.Forms.Label lblDMNumber;
        private System.Windows.Forms.ComboBox cmbCentreName;
        private System.Windows.Forms.RadioButton rdBtnPDS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdBtnOnceUsed;
        private System.Windows.Forms.RadioButton rdBtnNewBags;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoJuteBags;
        private System.Windows.Forms.RadioButton rdoHDPEBags;
        private System.Windows.Forms.TextBox txtDamageBags;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalBags;
        private System.Windows.Forms.Label lblTotalBags;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdBtnYear1617;
        private System.Windows.Forms.RadioButton rdBtnYear1516;
        private System.Windows.Forms.RadioButton rdBtnYear1415;
        private System.Windows.Forms.RadioButton rdBtnYear1314;
        private System.Windows.Forms.RadioButton rdBtnYear1213;
        private System.Windows.Forms.RadioButton rdBtnMillerOnceUsed;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdMillerCurrent;
        private System.Windows.Forms.RadioButton rdMillerPrevious;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAsteriskNote;
    }
}

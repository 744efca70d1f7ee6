/*
 * Lets a society operator mark a registered farmer as deleted, in three steps: village, then
 * farmer, then reason. On load, the village combo is filled from Society_Details for the society
 * code held in iniSocObj. Committing a village refills the farmer combo with that village's
 * eligible farmers. Leaving the farmer combo loads that farmer's details and enables Save. Save
 * checks the village, farmer and reason, asks for Yes/No confirmation, then calls DeleteFarmer,
 * which sets Opration to "Deleted" instead of removing the row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using DataAccess;
using Data;

namespace SocietyModule
{
	public class FarmerDeletionEntry : System.Windows.Forms.Form
	{
		#region Data Member

		/// <summary>
		/// Shared OleDb helper; every data object below except iniSocObj is built on it, so they
		/// all use the same access layer.
		/// </summary>
		public DataAccess.Common cCommon = null;
		public Data.FarmerReg farmerObj = null;
		public Data.Farmer_MoNo farmeMbl=null;
		public Data.Society_Details socDetailObj =null;
		public Data.IniDistSociety iniSocObj=null;
		public Data.ReceiptOfPaddy recptObj=null;
		public Data.FarmerCreditBookNo frmCreditBookObj=null;
		#endregion

		#region Constructor

		public FarmerDeletionEntry()
		{
			InitializeComponent();
			cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
			farmerObj = new Data.FarmerReg(cCommon);	
			farmeMbl = new Farmer_MoNo(cCommon);
			socDetailObj = new Society_Details(cCommon);
			recptObj = new ReceiptOfPaddy(cCommon);
			frmCreditBookObj = new FarmerCreditBookNo(cCommon);
			// Built without cCommon; its soccode is the only input used to filter villages.
			iniSocObj = new IniDistSociety() ;
		}

		#endregion
        private void enableControls()
        {			
			cmbFarmerCode.Enabled=true;
			txtFatherHusbandName.Enabled=true;
			txtFarmerCode.Enabled=true;
			txtDamageRakba.Enabled =true;
		}

		private void disableControls()
		{			
			txtFatherHusbandName.Enabled=false;
			txtFarmerCode.Enabled=false;
			btnSave.Enabled=false;
			txtDamageRakba.Enabled =false;
		}

		/// <summary>
		/// Resets every entry box and puts the placeholder text back in the farmer combo, so
		/// details from a previous farmer never remain on screen.
		/// </summary>
		private void Clear()
		{
			cmbFarmerCode.Text="--चुनिये--";
			txtFatherHusbandName.Text="";
			txtFarmerCode.Text="";
			txtTotalRakba.Text="";
			txtRakbaOfPaddy.Text="";
			txtDamageRakba.Text="";
            txtReasonforDelete.Text = "";
		}

		public  void fillVillageNames() 
		{
			// Doubling single quotes keeps a quote in the society code from ending the SQL literal
			// early.
			string filter =" Society_Id='" + Convert.ToString(iniSocObj.soccode).Replace("'", "''") +"' order by vlocationname";
			DataSet ds = socDetailObj.select(filter );

			cmbVillage.DisplayMember = "vlocationname";
			cmbVillage.ValueMember = "vulocation"; 

			// A placeholder row with value "-1" is inserted at index 0 before binding, so the
			// first item is the placeholder; btnSave_Click compares the combo text against it.
			DataRow dr = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.InsertAt (dr,0);  
			dr["vulocation"] = "-1";   
			dr["vlocationname"] = "--चुनिये--";
		
			cmbVillage.Text = "--चुनिये--";
			
			cmbVillage.DataSource = ds.Tables[0];			
		}

		private void cmbVillage_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Clears first so the previous farmer's details do not remain beside the new village;
			// choosing the placeholder passes "-1" as the village code.
			Clear();
			fillFarmerNames(cmbVillage.SelectedValue.ToString());
			enableControls();
		}

		/// <summary>
		/// Reads only the first matching row; if none matches, the fields stay cleared and Save
		/// stays disabled.
		/// </summary>
		private void FindFarmerDetails(string farmerCode)
		{
			DataSet ds = farmerObj.select(" FarmerCode='" + Convert.ToString(farmerCode).Replace("'", "''") +"' ");

			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0] ;
				cmbFarmerCode.SelectedValue = farmerCode;
				txtFatherHusbandName.Text = dr["Father_HusbandName"].ToString();
				txtFarmerCode.Text  = dr["FarmerCode"].ToString();
				// Areas are shown with three decimals, e.g. a stored 1.5 appears as "1.500".
				txtTotalRakba.Text  = Convert.ToSingle(dr["TotalRakba"]).ToString("0.000");
				txtRakbaOfPaddy.Text = Convert.ToSingle(dr["RakbaOfPaddy"]).ToString("0.000");
				btnSave.Enabled =true;
			}
		}

		/// <summary>
		/// Lists farmers of the village whose code does not start with MF or BN, who are not
		/// already deleted, and who have no non-deleted paddy receipt. FName is "name /
		/// father-or-husband", or just the name when that field is blank, e.g. "Ram" and "Shyam"
		/// give "Ram / Shyam".
		/// </summary>
		public  void  fillFarmerNames(string villageCode) 
		{
			// No Linked Transaction
			string transno = "select  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName)) as FName, "+
				" FarmerCode from FarmerReg where VLocationCode='" + 
 				Convert.ToString(villageCode).Replace("'", "''") +"' and  ((FarmerReg.[FarmerCode]) Not Like 'MF%') "+
				"and ((FarmerReg.[FarmerCode]) NOT LIKE 'BN%') and ((FarmerReg.[Opration]) <> 'Deleted') "+
				"and FarmerReg.[FarmerCode] not in(Select distinct ReceiptOfPaddy.Farmercode from ReceiptOfPaddy where ReceiptOfPaddy.opration<>'Deleted') "+
				"order by  IIf(trim(Father_HusbandName)='', trim( FarmerName), trim( FarmerName) + ' / ' + trim(Father_HusbandName))";

			try
			{
				DataSet ds = farmerObj.selectAny(transno);
				cmbFarmerCode.DisplayMember = "FName";
				cmbFarmerCode.ValueMember = "FarmerCode"; 

				// Same placeholder pattern as the village combo: value "-1" at index 0.
				DataRow dr = ds.Tables[0].NewRow();
				ds.Tables[0].Rows.InsertAt (dr,0);  
				dr["FarmerCode"] = "-1";   
				dr["FName"] = "--चुनिये--";			
				cmbFarmerCode.DataSource = ds.Tables[0];	
			}
			catch(Exception)
			{
			}
		}

		private void cmbFarmerCode_Leave(object sender, EventArgs e)
		{
			// Index 0 is the placeholder, so only a real farmer gets its details loaded.
			if(cmbFarmerCode.SelectedIndex > 0)
			{			
				// The code is read before Clear, because Clear resets the combo text and may
				// change its selection.
				string SelFarCode= cmbFarmerCode.SelectedValue.ToString();
				Clear();			
				FindFarmerDetails(SelFarCode);
			}
			else
			{
				cmbFarmerCode.SelectedIndex = -1;
				cmbFarmerCode.Text = "--चुनिये--";
			}
		}
		
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Disposing the form also closes it.
			this.Dispose();
		}

		private void cmbVillage_SelectedValueChanged(object sender, EventArgs e)
		{
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Guards run in order: village, farmer, non-empty reason, then a Yes/No confirmation.
			if (cmbVillage.Text != "--चुनिये--")
			{
				if (cmbFarmerCode.Text != "--चुनिये--")
				{                      
					if (txtReasonforDelete.Text.Trim() == "")
					{
						MessageBox.Show("निरस्त का कारण की प्रविष्टि करे । ");
					}
					else if (MessageBox.Show("कृपया निरस्त करने से पहले किसान सम्बन्धित जानकारियों की जॉंच कर सुनिश्चित कर लें | किसान निरस्त होने के बाद किसान से धान की प्राप्ति नही की जा सकती | सही के लिये \"हाँ\" और गलत के लिये \"नहीं\" पर क्लिक करें |", "सोसायटी सॉफ्टवेयर ", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{		
						// A positive status from updateFarmerOpration counts as success.
						int status = DeleteFarmer();
						if (status > 0)
						{
							MessageBox.Show(" किसान की प्रविष्टि सुरक्षित हो गई है । ");
							Clear();
							// Save is disabled on both outcomes, so another deletion needs a
							// farmer to be selected again.
							disableControls();
							cmbVillage.Text = "--चुनिये--";
							cmbVillage.Focus();
						}
						else
						{
							MessageBox.Show(" किसान की प्रविष्टि सुरक्षित नही हो पायी है । ");
							Clear();
							disableControls();
						}
					}
				}
				else
				{
					MessageBox.Show("   किसान का नाम चुनें  |       ", " सोसायटी साफ्टवेयर ");
					cmbFarmerCode.Focus();
				}
			}
			else
			{
				MessageBox.Show("   गॉव का नाम चुनें  |         ", " सोसायटी साफ्टवेयर ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				cmbVillage.Focus();
			}		
		}

		/// <summary>
		/// Marks the record rather than deleting it, so the farmer falls out of fillFarmerNames'
		/// list. The farmer code comes from txtFarmerCode, which FindFarmerDetails fills.
		/// </summary>
		public int DeleteFarmer()
		{
			int status =0;	
			
			farmerObj.Opration = "Deleted";
            // The stored reason gets a fixed prefix in front of the trimmed text the user typed.
            farmerObj.ReasonForDelete = "सोसाइटी द्वारा : " + txtReasonforDelete.Text.Trim();
			// Stored as a string in the current culture's local date-time format.
			farmerObj.DateTimeStamp = DateTime.Now.ToString();
			farmerObj.FarmerCode = txtFarmerCode.Text.ToString();

			status = farmerObj.updateFarmerOpration();
			
			return status;
		}

		private void FarmerLaonEntry_Load(object sender, System.EventArgs e)
		{					
			// Net effect on load: the entry controls end up enabled, but Save stays disabled until
			// a farmer is loaded.
			disableControls();
			fillVillageNames();	
			enableControls();
		}		

		private void txtDamageRakba_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Keystrokes are passed to NumChkClass.Numcheck before they reach the box.
			NumChkClass.Numcheck(e );
		}
		private void txtDamageRakba_Leave(object sender, EventArgs e)
		{
			double totalRakba,damageRakba;

			// Empty boxes are written as "0.000" before parsing, so both values always parse.
			if(txtTotalRakba.Text == "")txtTotalRakba.Text="0.000";
			if(txtDamageRakba.Text == "")txtDamageRakba.Text="0.000";
			totalRakba = Common.getNumber(txtTotalRakba.Text);
			damageRakba = Common.getNumber(txtDamageRakba.Text);

			// E.g. a total of 2.000 and a damaged area of 2.500 shows the warning and returns
			// focus to the box.
			if(damageRakba >totalRakba)
			{
				MessageBox.Show("प्रविष्\u200Dट किये जा रहे क्षतिग्रस्त रकबे की मात्रा प्रविष्\u200Dट किये गये कुल रकबे की माञा से अधिक नहीं की जा सकती ।", " सोसायटी साफ्टवेयर");
				txtDamageRakba.Focus();
			}
		}
		/// <summary>
		/// Applies the same rule as txtDamageRakba_Leave but returns false instead of warning; it
		/// also writes "0.000" into empty boxes.
		/// </summary>
		public bool checkDamageRakbaEntry()
		{
			bool retStatus= true;
			double totalRakba,damageRakba;

			if(txtTotalRakba.Text == "")txtTotalRakba.Text="0.000";
			if(txtDamageRakba.Text == "")txtDamageRakba.Text="0.000";
			totalRakba = Common.getNumber(txtTotalRakba.Text);
			damageRakba = Common.getNumber(txtDamageRakba.Text);

			if(damageRakba >totalRakba)
			{
				retStatus = false;				
			}
			return retStatus;
		}		

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region InitializeComponents all Controls
		/// <summary>
		/// cmbFarmerCode starts disabled, and the damaged-area box and its label start hidden.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDamageRakba = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalRakba = new System.Windows.Forms.TextBox();
            this.lblAdhiyaRakba = new System.Windows.Forms.Label();
            this.txtRakbaOfPaddy = new System.Windows.Forms.TextBox();
            this.lblRakbaOfPaddy = new System.Windows.Forms.Label();
            this.lblFarmerCode = new System.Windows.Forms.Label();
            this.txtFarmerCode = new System.Windows.Forms.TextBox();
            this.cmbVillage = new System.Windows.Forms.ComboBox();
            this.lblVillageName = new System.Windows.Forms.Label();
            this.lblFHName = new System.Windows.Forms.Label();
            this.txtFatherHusbandName = new System.Windows.Forms.TextBox();
            this.cmbFarmerCode = new System.Windows.Forms.ComboBox();
            this.lblFarmerName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtReasonforDelete = new System.Windows.Forms.TextBox();
            this.groupBoxButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(206, 9);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(169, 17);
            this.lblHeading.TabIndex = 2;
            this.lblHeading.Text = "पंजीकृत किसानो को निरस्त करें ";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(30, 365);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(485, 59);
            this.groupBoxButtons.TabIndex = 20;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(290, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(142, 37);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "बन्द करें";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Location = new System.Drawing.Point(66, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(134, 37);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "निरस्त करें ";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDamageRakba);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTotalRakba);
            this.groupBox1.Controls.Add(this.lblAdhiyaRakba);
            this.groupBox1.Controls.Add(this.txtRakbaOfPaddy);
            this.groupBox1.Controls.Add(this.lblRakbaOfPaddy);
            this.groupBox1.Controls.Add(this.lblFarmerCode);
            this.groupBox1.Controls.Add(this.txtFarmerCode);
            this.groupBox1.Controls.Add(this.cmbVillage);
            this.groupBox1.Controls.Add(this.lblVillageName);
            this.groupBox1.Controls.Add(this.lblFHName);
            this.groupBox1.Controls.Add(this.txtFatherHusbandName);
            this.groupBox1.Controls.Add(this.cmbFarmerCode);
            this.groupBox1.Controls.Add(this.lblFarmerName);
            this.groupBox1.Location = new System.Drawing.Point(20, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 241);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // txtDamageRakba
            // 
            this.txtDamageRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtDamageRakba.Location = new System.Drawing.Point(366, 240);
            this.txtDamageRakba.Name = "txtDamageRakba";
            this.txtDamageRakba.Size = new System.Drawing.Size(79, 23);
            this.txtDamageRakba.TabIndex = 94;
            this.txtDamageRakba.TabStop = false;
            this.txtDamageRakba.Visible = false;
            this.txtDamageRakba.Leave += new System.EventHandler(this.txtDamageRakba_Leave);
            this.txtDamageRakba.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDamageRakba_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(31, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 17);
            this.label1.TabIndex = 93;
            this.label1.Text = "क्षतिग्रस्त रकबा (हेक्ट में ) : ";
            this.label1.Visible = false;
            // 
            // txtTotalRakba
            // 
            this.txtTotalRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtTotalRakba.Location = new System.Drawing.Point(366, 169);
            this.txtTotalRakba.Name = "txtTotalRakba";
            this.txtTotalRakba.ReadOnly = true;
            this.txtTotalRakba.Size = new System.Drawing.Size(82, 23);
            this.txtTotalRakba.TabIndex = 92;
            this.txtTotalRakba.TabStop = false;
            // 
            // lblAdhiyaRakba
            // 
            this.lblAdhiyaRakba.AutoSize = true;
            this.lblAdhiyaRakba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAdhiyaRakba.ForeColor = System.Drawing.Color.Blue;
            this.lblAdhiyaRakba.Location = new System.Drawing.Point(31, 169);
            this.lblAdhiyaRakba.Name = "lblAdhiyaRakba";
            this.lblAdhiyaRakba.Size = new System.Drawing.Size(113, 17);
            this.lblAdhiyaRakba.TabIndex = 91;
            this.lblAdhiyaRakba.Text = "कुल  रकबा (हेक्ट में ) : ";
            // 
            // txtRakbaOfPaddy
            // 
            this.txtRakbaOfPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtRakbaOfPaddy.Location = new System.Drawing.Point(366, 205);
            this.txtRakbaOfPaddy.Name = "txtRakbaOfPaddy";
            this.txtRakbaOfPaddy.ReadOnly = true;
            this.txtRakbaOfPaddy.Size = new System.Drawing.Size(79, 23);
            this.txtRakbaOfPaddy.TabIndex = 90;
            this.txtRakbaOfPaddy.TabStop = false;
            // 
            // lblRakbaOfPaddy
            // 
            this.lblRakbaOfPaddy.AutoSize = true;
            this.lblRakbaOfPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRakbaOfPaddy.ForeColor = System.Drawing.Color.Blue;
            this.lblRakbaOfPaddy.Location = new System.Drawing.Point(31, 206);
            this.lblRakbaOfPaddy.Name = "lblRakbaOfPaddy";
            this.lblRakbaOfPaddy.Size = new System.Drawing.Size(125, 17);
            this.lblRakbaOfPaddy.TabIndex = 89;
            this.lblRakbaOfPaddy.Text = "धान का रकबा (हेक्ट में ) : ";
            // 
            // lblFarmerCode
            // 
            this.lblFarmerCode.AutoSize = true;
            this.lblFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerCode.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerCode.Location = new System.Drawing.Point(34, 129);
            this.lblFarmerCode.Name = "lblFarmerCode";
            this.lblFarmerCode.Size = new System.Drawing.Size(71, 17);
            this.lblFarmerCode.TabIndex = 88;
            this.lblFarmerCode.Text = "किसान कोड :";
            // 
            // txtFarmerCode
            // 
            this.txtFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtFarmerCode.Location = new System.Drawing.Point(211, 129);
            this.txtFarmerCode.Name = "txtFarmerCode";
            this.txtFarmerCode.ReadOnly = true;
            this.txtFarmerCode.Size = new System.Drawing.Size(237, 26);
            this.txtFarmerCode.TabIndex = 87;
            this.txtFarmerCode.TabStop = false;
            // 
            // cmbVillage
            // 
            this.cmbVillage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVillage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVillage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVillage.FormattingEnabled = true;
            this.cmbVillage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbVillage.Location = new System.Drawing.Point(211, 18);
            this.cmbVillage.Name = "cmbVillage";
            this.cmbVillage.Size = new System.Drawing.Size(192, 28);
            this.cmbVillage.TabIndex = 81;
            this.cmbVillage.SelectionChangeCommitted += new System.EventHandler(this.cmbVillage_SelectionChangeCommitted);
            // 
            // lblVillageName
            // 
            this.lblVillageName.AutoSize = true;
            this.lblVillageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVillageName.ForeColor = System.Drawing.Color.Blue;
            this.lblVillageName.Location = new System.Drawing.Point(34, 18);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(68, 17);
            this.lblVillageName.TabIndex = 85;
            this.lblVillageName.Text = "गॉव का नाम :";
            // 
            // lblFHName
            // 
            this.lblFHName.AutoSize = true;
            this.lblFHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFHName.ForeColor = System.Drawing.Color.Blue;
            this.lblFHName.Location = new System.Drawing.Point(34, 90);
            this.lblFHName.Name = "lblFHName";
            this.lblFHName.Size = new System.Drawing.Size(99, 17);
            this.lblFHName.TabIndex = 84;
            this.lblFHName.Text = "पिता / पति का नाम :";
            // 
            // txtFatherHusbandName
            // 
            this.txtFatherHusbandName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFatherHusbandName.Location = new System.Drawing.Point(211, 90);
            this.txtFatherHusbandName.Name = "txtFatherHusbandName";
            this.txtFatherHusbandName.ReadOnly = true;
            this.txtFatherHusbandName.Size = new System.Drawing.Size(237, 26);
            this.txtFatherHusbandName.TabIndex = 86;
            this.txtFatherHusbandName.TabStop = false;
            // 
            // cmbFarmerCode
            // 
            this.cmbFarmerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFarmerCode.Enabled = false;
            this.cmbFarmerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFarmerCode.FormattingEnabled = true;
            this.cmbFarmerCode.Location = new System.Drawing.Point(211, 55);
            this.cmbFarmerCode.Name = "cmbFarmerCode";
            this.cmbFarmerCode.Size = new System.Drawing.Size(237, 28);
            this.cmbFarmerCode.TabIndex = 83;
            this.cmbFarmerCode.Leave += new System.EventHandler(this.cmbFarmerCode_Leave);
            // 
            // lblFarmerName
            // 
            this.lblFarmerName.AutoSize = true;
            this.lblFarmerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFarmerName.ForeColor = System.Drawing.Color.Blue;
            this.lblFarmerName.Location = new System.Drawing.Point(34, 55);
            this.lblFarmerName.Name = "lblFarmerName";
            this.lblFarmerName.Size = new System.Drawing.Size(83, 17);
            this.lblFarmerName.TabIndex = 82;
            this.lblFarmerName.Text = "किसान का नाम :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtReasonforDelete);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Red;
            this.groupBox2.Location = new System.Drawing.Point(75, 281);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 87);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "निरस्त का कारण";
            // 
            // txtReasonforDelete
            // 
            this.txtReasonforDelete.Location = new System.Drawing.Point(21, 19);
            this.txtReasonforDelete.MaxLength = 250;
            this.txtReasonforDelete.Multiline = true;
            this.txtReasonforDelete.Name = "txtReasonforDelete";
            this.txtReasonforDelete.Size = new System.Drawing.Size(363, 60);
            this.txtReasonforDelete.TabIndex = 0;
            // 
            // FarmerDeletionEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 429);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHeading);
            this.Name = "FarmerDeletionEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "पंजीकृत किसानो को निरस्त करें ";
            this.Load += new System.EventHandler(this.FarmerLaonEntry_Load);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	    #region components data member
        private Label lblHeading;
        private GroupBox groupBoxButtons;
        private Button btnClose;
        private Button btnSave;
        private GroupBox groupBox1;
        private Label lblFarmerCode;
        private TextBox txtFarmerCode;
        private ComboBox cmbVillage;
        private Label lblVillageName;
        private Label lblFHName;
        private TextBox txtFatherHusbandName;
        private ComboBox cmbFarmerCode;
        private Label lblFarmerName;
        private TextBox txtTotalRakba;
        private Label lblAdhiyaRakba;
        private TextBox txtRakbaOfPaddy;
        private Label lblRakbaOfPaddy;
        private TextBox txtDamageRakba;
        private Label label1;
        private GroupBox groupBox2;
        private TextBox txtReasonforDelete;

        /// <summary>
        /// Holds designer components; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;//required for designer support
		#endregion

	}
}

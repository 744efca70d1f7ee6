namespace SocietyModule
{
    partial class frmReceviefromSKReturn
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbIssDscyp = new System.Windows.Forms.ComboBox();
            this.lblDONumber = new System.Windows.Forms.Label();
            this.txtDONumber = new System.Windows.Forms.TextBox();
            this.lblpaddytype = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRcptNo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtIssuedMotaB = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtIssuedMotaW = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtIssuedPatlaB = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtIssuedPatlaW = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtIssuedSarnaB = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtIssuedSarnaW = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtBagsNew = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtJUTEBags1213 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtJUTEBags1314 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtJUTEBags1415 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtJUTEBags1516 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtJUTEBags1617 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtJUTEBags = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtJUTEOLDBags = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtJutebagsold = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtJutebagsoldM = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPDSBags = new System.Windows.Forms.TextBox();
            this.lblJUTEOLD = new System.Windows.Forms.Label();
            this.txtHDPEBags = new System.Windows.Forms.TextBox();
            this.lblJUTE = new System.Windows.Forms.Label();
            this.txtRcptMotaB = new System.Windows.Forms.TextBox();
            this.lblPDS = new System.Windows.Forms.Label();
            this.txtRcptMotaW = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtRcptPatlaB = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRcptPatlaW = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRcptSarnaB = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRcptSarnaW = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTotalRecvBags = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtRecvJuteBags1213 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtRecvJuteBags1314 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtRecvJuteBags1415 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtRecvJuteBags1516 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtRecvJuteBags1617 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtRecvJuteBags = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtJutebagsoldRecv = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtJutebagsoldRecvM = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRecvPDSBags = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRecvHDPEBags = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRTMotaBags = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRTMotaWt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRTPatlaBags = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRTPatlaWt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRTSarnaBags = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRTSarnaWt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRTTotalBags = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtRTJuteBags1213 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtRTJuteBags1314 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtRTJuteBags1415 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtRTJuteBags1516 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtRTJuteBags1617 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRTJuteBags = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRTJuteOLD = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtJutebagsoldRT = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtJutebagsoldRTM = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRTPDSBags = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRtHDPEBags = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSRMotaBags = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSRMotaWt = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSRPatlaBags = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSRPatlaWt = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtSRSarnaBags = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtSRSarnaWt = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtSRTotalBags = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtSRJuteBags1213 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtSRJuteBags1314 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtSRJuteBags1415 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtSRJuteBags1516 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtSRJuteBags1617 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSRJuteBags = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSRJuteOLDBags = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtJutebagsoldSR = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtJutebagsoldSRM = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtSRPDSBags = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtSRHDPEBags = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "जारी क्रमांक :";
            // 
            // cmbIssDscyp
            // 
            this.cmbIssDscyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIssDscyp.Location = new System.Drawing.Point(100, 12);
            this.cmbIssDscyp.Size = new System.Drawing.Size(200, 21);
            this.cmbIssDscyp.SelectionChangeCommitted += new System.EventHandler(this.cmbIssDscyp_SelectionChangeCommitted);
            // 
            // lblDONumber
            // 
            this.lblDONumber.AutoSize = true;
            this.lblDONumber.Location = new System.Drawing.Point(320, 15);
            this.lblDONumber.Text = "डी.ओ. क्रमांक :";
            // 
            // txtDONumber
            // 
            this.txtDONumber.Location = new System.Drawing.Point(410, 12);
            this.txtDONumber.ReadOnly = true;
            this.txtDONumber.Size = new System.Drawing.Size(150, 20);
            // 
            // lblpaddytype
            // 
            this.lblpaddytype.AutoSize = true;
            this.lblpaddytype.Location = new System.Drawing.Point(575, 15);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(760, 15);
            this.label5.Text = "प्राप्ति क्रमांक :";
            // 
            // lblRcptNo
            // 
            this.lblRcptNo.AutoSize = true;
            this.lblRcptNo.Location = new System.Drawing.Point(860, 15);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.txtIssuedMotaB);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.txtIssuedMotaW);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtIssuedPatlaB);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.txtIssuedPatlaW);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtIssuedSarnaB);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.txtIssuedSarnaW);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtBagsNew);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.txtJUTEBags1213);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.txtJUTEBags1314);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.txtJUTEBags1415);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.txtJUTEBags1516);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.txtJUTEBags1617);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtJUTEBags);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtJUTEOLDBags);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtJutebagsold);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtJutebagsoldM);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPDSBags);
            this.groupBox1.Controls.Add(this.lblJUTEOLD);
            this.groupBox1.Controls.Add(this.txtHDPEBags);
            this.groupBox1.Location = new System.Drawing.Point(10, 45);
            this.groupBox1.Size = new System.Drawing.Size(240, 475);
            this.groupBox1.Text = "संग्रहण केन्द्र को जारी";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblJUTE);
            this.groupBox2.Controls.Add(this.txtRcptMotaB);
            this.groupBox2.Controls.Add(this.lblPDS);
            this.groupBox2.Controls.Add(this.txtRcptMotaW);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.txtRcptPatlaB);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.txtRcptPatlaW);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.txtRcptSarnaB);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.txtRcptSarnaW);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.txtTotalRecvBags);
            this.groupBox2.Controls.Add(this.label64);
            this.groupBox2.Controls.Add(this.txtRecvJuteBags1213);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.txtRecvJuteBags1314);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.txtRecvJuteBags1415);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.txtRecvJuteBags1516);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.txtRecvJuteBags1617);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.txtRecvJuteBags);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtJutebagsoldRecv);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtJutebagsoldRecvM);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtRecvPDSBags);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtRecvHDPEBags);
            this.groupBox2.Location = new System.Drawing.Point(257, 45);
            this.groupBox2.Size = new System.Drawing.Size(240, 475);
            this.groupBox2.Text = "संग्रहण केन्द्र द्वारा प्राप्त";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtRTMotaBags);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtRTMotaWt);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtRTPatlaBags);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtRTPatlaWt);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtRTSarnaBags);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtRTSarnaWt);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtRTTotalBags);
            this.groupBox3.Controls.Add(this.label67);
            this.groupBox3.Controls.Add(this.txtRTJuteBags1213);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.txtRTJuteBags1314);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.txtRTJuteBags1415);
            this.groupBox3.Controls.Add(this.label66);
            this.groupBox3.Controls.Add(this.txtRTJuteBags1516);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.txtRTJuteBags1617);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtRTJuteBags);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtRTJuteOLD);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtJutebagsoldRT);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtJutebagsoldRTM);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtRTPDSBags);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.txtRtHDPEBags);
            this.groupBox3.Location = new System.Drawing.Point(504, 45);
            this.groupBox3.Size = new System.Drawing.Size(240, 475);
            this.groupBox3.Text = "संग्रहण केन्द्र द्वारा वापसी";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtSRMotaBags);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.txtSRMotaWt);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.txtSRPatlaBags);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.txtSRPatlaWt);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.txtSRSarnaBags);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.txtSRSarnaWt);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.txtSRTotalBags);
            this.groupBox4.Controls.Add(this.label72);
            this.groupBox4.Controls.Add(this.txtSRJuteBags1213);
            this.groupBox4.Controls.Add(this.label73);
            this.groupBox4.Controls.Add(this.txtSRJuteBags1314);
            this.groupBox4.Controls.Add(this.label74);
            this.groupBox4.Controls.Add(this.txtSRJuteBags1415);
            this.groupBox4.Controls.Add(this.label71);
            this.groupBox4.Controls.Add(this.txtSRJuteBags1516);
            this.groupBox4.Controls.Add(this.label70);
            this.groupBox4.Controls.Add(this.txtSRJuteBags1617);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.txtSRJuteBags);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.txtSRJuteOLDBags);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.txtJutebagsoldSR);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.txtJutebagsoldSRM);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.txtSRPDSBags);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.txtSRHDPEBags);
            this.groupBox4.Location = new System.Drawing.Point(751, 45);
            this.groupBox4.Size = new System.Drawing.Size(240, 475);
            this.groupBox4.Text = "सोसायटी द्वारा प्राप्त वापसी";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 23);
            this.label51.Text = "मोटा बोरे";
            // 
            // txtIssuedMotaB
            // 
            this.txtIssuedMotaB.Location = new System.Drawing.Point(150, 20);
            this.txtIssuedMotaB.Size = new System.Drawing.Size(80, 20);
            this.txtIssuedMotaB.ReadOnly = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 48);
            this.label50.Text = "मोटा वजन";
            // 
            // txtIssuedMotaW
            // 
            this.txtIssuedMotaW.Location = new System.Drawing.Point(150, 45);
            this.txtIssuedMotaW.Size = new System.Drawing.Size(80, 20);
            this.txtIssuedMotaW.ReadOnly = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 73);
            this.label39.Text = "पतला बोरे";
            // 
            // txtIssuedPatlaB
            // 
            this.txtIssuedPatlaB.Location = new System.Drawing.Point(150, 70);
            this.txtIssuedPatlaB.Size = new System.Drawing.Size(80, 20);
            this.txtIssuedPatlaB.ReadOnly = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 98);
            this.label40.Text = "पतला वजन";
            // 
            // txtIssuedPatlaW
            // 
            this.txtIssuedPatlaW.Location = new System.Drawing.Point(150, 95);
            this.txtIssuedPatlaW.Size = new System.Drawing.Size(80, 20);
            this.txtIssuedPatlaW.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 123);
            this.label11.Text = "सरना बोरे";
            // 
            // txtIssuedSarnaB
            // 
            this.txtIssuedSarnaB.Location = new System.Drawing.Point(150, 120);
            this.txtIssuedSarnaB.Size = new System.Drawing.Size(80, 20);
            this.txtIssuedSarnaB.ReadOnly = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 148);
            this.label36.Text = "सरना वजन";
            // 
            // txtIssuedSarnaW
            // 
            this.txtIssuedSarnaW.Location = new System.Drawing.Point(150, 145);
            this.txtIssuedSarnaW.Size = new System.Drawing.Size(80, 20);
            this.txtIssuedSarnaW.ReadOnly = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 173);
            this.label37.Text = "कुल बारदाने";
            // 
            // txtBagsNew
            // 
            this.txtBagsNew.Location = new System.Drawing.Point(150, 170);
            this.txtBagsNew.Size = new System.Drawing.Size(80, 20);
            this.txtBagsNew.ReadOnly = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 198);
            // 
            // txtJUTEBags1213
            // 
            this.txtJUTEBags1213.Location = new System.Drawing.Point(150, 195);
            this.txtJUTEBags1213.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEBags1213.ReadOnly = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 223);
            // 
            // txtJUTEBags1314
            // 
            this.txtJUTEBags1314.Location = new System.Drawing.Point(150, 220);
            this.txtJUTEBags1314.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEBags1314.ReadOnly = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 248);
            // 
            // txtJUTEBags1415
            // 
            this.txtJUTEBags1415.Location = new System.Drawing.Point(150, 245);
            this.txtJUTEBags1415.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEBags1415.ReadOnly = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(8, 273);
            // 
            // txtJUTEBags1516
            // 
            this.txtJUTEBags1516.Location = new System.Drawing.Point(150, 270);
            this.txtJUTEBags1516.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEBags1516.ReadOnly = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(8, 298);
            // 
            // txtJUTEBags1617
            // 
            this.txtJUTEBags1617.Location = new System.Drawing.Point(150, 295);
            this.txtJUTEBags1617.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEBags1617.ReadOnly = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 323);
            this.label38.Text = "जूट बारदाने";
            // 
            // txtJUTEBags
            // 
            this.txtJUTEBags.Location = new System.Drawing.Point(150, 320);
            this.txtJUTEBags.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEBags.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 348);
            this.label12.Text = "जूट (पुराना)";
            // 
            // txtJUTEOLDBags
            // 
            this.txtJUTEOLDBags.Location = new System.Drawing.Point(150, 345);
            this.txtJUTEOLDBags.Size = new System.Drawing.Size(80, 20);
            this.txtJUTEOLDBags.ReadOnly = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 373);
            this.label16.Text = "पूर्व वर्ष जूट";
            // 
            // txtJutebagsold
            // 
            this.txtJutebagsold.Location = new System.Drawing.Point(150, 370);
            this.txtJutebagsold.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsold.ReadOnly = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 398);
            this.label17.Text = "मिलर एक भर्ती जूट";
            // 
            // txtJutebagsoldM
            // 
            this.txtJutebagsoldM.Location = new System.Drawing.Point(150, 395);
            this.txtJutebagsoldM.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldM.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 423);
            this.label6.Text = "पी.डी.एस.";
            // 
            // txtPDSBags
            // 
            this.txtPDSBags.Location = new System.Drawing.Point(150, 420);
            this.txtPDSBags.Size = new System.Drawing.Size(80, 20);
            this.txtPDSBags.ReadOnly = true;
            // 
            // lblJUTEOLD
            // 
            this.lblJUTEOLD.AutoSize = true;
            this.lblJUTEOLD.Location = new System.Drawing.Point(8, 448);
            this.lblJUTEOLD.Text = "एच.डी.पी.ई.";
            // 
            // txtHDPEBags
            // 
            this.txtHDPEBags.Location = new System.Drawing.Point(150, 445);
            this.txtHDPEBags.Size = new System.Drawing.Size(80, 20);
            this.txtHDPEBags.ReadOnly = true;
            // 
            // lblJUTE
            // 
            this.lblJUTE.AutoSize = true;
            this.lblJUTE.Location = new System.Drawing.Point(8, 23);
            this.lblJUTE.Text = "मोटा बोरे";
            // 
            // txtRcptMotaB
            // 
            this.txtRcptMotaB.Location = new System.Drawing.Point(150, 20);
            this.txtRcptMotaB.Size = new System.Drawing.Size(80, 20);
            this.txtRcptMotaB.ReadOnly = true;
            // 
            // lblPDS
            // 
            this.lblPDS.AutoSize = true;
            this.lblPDS.Location = new System.Drawing.Point(8, 48);
            this.lblPDS.Text = "मोटा वजन";
            // 
            // txtRcptMotaW
            // 
            this.txtRcptMotaW.Location = new System.Drawing.Point(150, 45);
            this.txtRcptMotaW.Size = new System.Drawing.Size(80, 20);
            this.txtRcptMotaW.ReadOnly = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 73);
            this.label35.Text = "पतला बोरे";
            // 
            // txtRcptPatlaB
            // 
            this.txtRcptPatlaB.Location = new System.Drawing.Point(150, 70);
            this.txtRcptPatlaB.Size = new System.Drawing.Size(80, 20);
            this.txtRcptPatlaB.ReadOnly = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 98);
            this.label34.Text = "पतला वजन";
            // 
            // txtRcptPatlaW
            // 
            this.txtRcptPatlaW.Location = new System.Drawing.Point(150, 95);
            this.txtRcptPatlaW.Size = new System.Drawing.Size(80, 20);
            this.txtRcptPatlaW.ReadOnly = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 123);
            this.label33.Text = "सरना बोरे";
            // 
            // txtRcptSarnaB
            // 
            this.txtRcptSarnaB.Location = new System.Drawing.Point(150, 120);
            this.txtRcptSarnaB.Size = new System.Drawing.Size(80, 20);
            this.txtRcptSarnaB.ReadOnly = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 148);
            this.label32.Text = "सरना वजन";
            // 
            // txtRcptSarnaW
            // 
            this.txtRcptSarnaW.Location = new System.Drawing.Point(150, 145);
            this.txtRcptSarnaW.Size = new System.Drawing.Size(80, 20);
            this.txtRcptSarnaW.ReadOnly = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 173);
            this.label31.Text = "कुल बारदाने";
            // 
            // txtTotalRecvBags
            // 
            this.txtTotalRecvBags.Location = new System.Drawing.Point(150, 170);
            this.txtTotalRecvBags.Size = new System.Drawing.Size(80, 20);
            this.txtTotalRecvBags.ReadOnly = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 198);
            // 
            // txtRecvJuteBags1213
            // 
            this.txtRecvJuteBags1213.Location = new System.Drawing.Point(150, 195);
            this.txtRecvJuteBags1213.Size = new System.Drawing.Size(80, 20);
            this.txtRecvJuteBags1213.ReadOnly = true;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 223);
            // 
            // txtRecvJuteBags1314
            // 
            this.txtRecvJuteBags1314.Location = new System.Drawing.Point(150, 220);
            this.txtRecvJuteBags1314.Size = new System.Drawing.Size(80, 20);
            this.txtRecvJuteBags1314.ReadOnly = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(8, 248);
            // 
            // txtRecvJuteBags1415
            // 
            this.txtRecvJuteBags1415.Location = new System.Drawing.Point(150, 245);
            this.txtRecvJuteBags1415.Size = new System.Drawing.Size(80, 20);
            this.txtRecvJuteBags1415.ReadOnly = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 273);
            // 
            // txtRecvJuteBags1516
            // 
            this.txtRecvJuteBags1516.Location = new System.Drawing.Point(150, 270);
            this.txtRecvJuteBags1516.Size = new System.Drawing.Size(80, 20);
            this.txtRecvJuteBags1516.ReadOnly = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(8, 298);
            // 
            // txtRecvJuteBags1617
            // 
            this.txtRecvJuteBags1617.Location = new System.Drawing.Point(150, 295);
            this.txtRecvJuteBags1617.Size = new System.Drawing.Size(80, 20);
            this.txtRecvJuteBags1617.ReadOnly = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 323);
            this.label30.Text = "जूट बारदाने";
            // 
            // txtRecvJuteBags
            // 
            this.txtRecvJuteBags.Location = new System.Drawing.Point(150, 320);
            this.txtRecvJuteBags.Size = new System.Drawing.Size(80, 20);
            this.txtRecvJuteBags.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 373);
            this.label8.Text = "पूर्व वर्ष जूट";
            // 
            // txtJutebagsoldRecv
            // 
            this.txtJutebagsoldRecv.Location = new System.Drawing.Point(150, 370);
            this.txtJutebagsoldRecv.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldRecv.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 398);
            this.label9.Text = "मिलर एक भर्ती जूट";
            // 
            // txtJutebagsoldRecvM
            // 
            this.txtJutebagsoldRecvM.Location = new System.Drawing.Point(150, 395);
            this.txtJutebagsoldRecvM.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldRecvM.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 423);
            this.label10.Text = "पी.डी.एस.";
            // 
            // txtRecvPDSBags
            // 
            this.txtRecvPDSBags.Location = new System.Drawing.Point(150, 420);
            this.txtRecvPDSBags.Size = new System.Drawing.Size(80, 20);
            this.txtRecvPDSBags.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 448);
            this.label2.Text = "एच.डी.पी.ई.";
            // 
            // txtRecvHDPEBags
            // 
            this.txtRecvHDPEBags.Location = new System.Drawing.Point(150, 445);
            this.txtRecvHDPEBags.Size = new System.Drawing.Size(80, 20);
            this.txtRecvHDPEBags.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 23);
            this.label3.Text = "मोटा बोरे";
            // 
            // txtRTMotaBags
            // 
            this.txtRTMotaBags.Location = new System.Drawing.Point(150, 20);
            this.txtRTMotaBags.Size = new System.Drawing.Size(80, 20);
            this.txtRTMotaBags.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 48);
            this.label4.Text = "मोटा वजन";
            // 
            // txtRTMotaWt
            // 
            this.txtRTMotaWt.Location = new System.Drawing.Point(150, 45);
            this.txtRTMotaWt.Size = new System.Drawing.Size(80, 20);
            this.txtRTMotaWt.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 73);
            this.label7.Text = "पतला बोरे";
            // 
            // txtRTPatlaBags
            // 
            this.txtRTPatlaBags.Location = new System.Drawing.Point(150, 70);
            this.txtRTPatlaBags.Size = new System.Drawing.Size(80, 20);
            this.txtRTPatlaBags.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 98);
            this.label13.Text = "पतला वजन";
            // 
            // txtRTPatlaWt
            // 
            this.txtRTPatlaWt.Location = new System.Drawing.Point(150, 95);
            this.txtRTPatlaWt.Size = new System.Drawing.Size(80, 20);
            this.txtRTPatlaWt.ReadOnly = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 123);
            this.label14.Text = "सरना बोरे";
            // 
            // txtRTSarnaBags
            // 
            this.txtRTSarnaBags.Location = new System.Drawing.Point(150, 120);
            this.txtRTSarnaBags.Size = new System.Drawing.Size(80, 20);
            this.txtRTSarnaBags.ReadOnly = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 148);
            this.label15.Text = "सरना वजन";
            // 
            // txtRTSarnaWt
            // 
            this.txtRTSarnaWt.Location = new System.Drawing.Point(150, 145);
            this.txtRTSarnaWt.Size = new System.Drawing.Size(80, 20);
            this.txtRTSarnaWt.ReadOnly = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 173);
            this.label18.Text = "कुल बारदाने";
            // 
            // txtRTTotalBags
            // 
            this.txtRTTotalBags.Location = new System.Drawing.Point(150, 170);
            this.txtRTTotalBags.Size = new System.Drawing.Size(80, 20);
            this.txtRTTotalBags.ReadOnly = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 198);
            // 
            // txtRTJuteBags1213
            // 
            this.txtRTJuteBags1213.Location = new System.Drawing.Point(150, 195);
            this.txtRTJuteBags1213.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteBags1213.ReadOnly = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(8, 223);
            // 
            // txtRTJuteBags1314
            // 
            this.txtRTJuteBags1314.Location = new System.Drawing.Point(150, 220);
            this.txtRTJuteBags1314.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteBags1314.ReadOnly = true;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 248);
            // 
            // txtRTJuteBags1415
            // 
            this.txtRTJuteBags1415.Location = new System.Drawing.Point(150, 245);
            this.txtRTJuteBags1415.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteBags1415.ReadOnly = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(8, 273);
            // 
            // txtRTJuteBags1516
            // 
            this.txtRTJuteBags1516.Location = new System.Drawing.Point(150, 270);
            this.txtRTJuteBags1516.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteBags1516.ReadOnly = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(8, 298);
            // 
            // txtRTJuteBags1617
            // 
            this.txtRTJuteBags1617.Location = new System.Drawing.Point(150, 295);
            this.txtRTJuteBags1617.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteBags1617.ReadOnly = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 323);
            this.label19.Text = "जूट बारदाने";
            // 
            // txtRTJuteBags
            // 
            this.txtRTJuteBags.Location = new System.Drawing.Point(150, 320);
            this.txtRTJuteBags.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteBags.ReadOnly = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 348);
            this.label20.Text = "जूट (पुराना)";
            // 
            // txtRTJuteOLD
            // 
            this.txtRTJuteOLD.Location = new System.Drawing.Point(150, 345);
            this.txtRTJuteOLD.Size = new System.Drawing.Size(80, 20);
            this.txtRTJuteOLD.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 373);
            this.label21.Text = "पूर्व वर्ष जूट";
            // 
            // txtJutebagsoldRT
            // 
            this.txtJutebagsoldRT.Location = new System.Drawing.Point(150, 370);
            this.txtJutebagsoldRT.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldRT.ReadOnly = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 398);
            this.label22.Text = "मिलर एक भर्ती जूट";
            // 
            // txtJutebagsoldRTM
            // 
            this.txtJutebagsoldRTM.Location = new System.Drawing.Point(150, 395);
            this.txtJutebagsoldRTM.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldRTM.ReadOnly = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 423);
            this.label23.Text = "पी.डी.एस.";
            // 
            // txtRTPDSBags
            // 
            this.txtRTPDSBags.Location = new System.Drawing.Point(150, 420);
            this.txtRTPDSBags.Size = new System.Drawing.Size(80, 20);
            this.txtRTPDSBags.ReadOnly = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 448);
            this.label24.Text = "एच.डी.पी.ई.";
            // 
            // txtRtHDPEBags
            // 
            this.txtRtHDPEBags.Location = new System.Drawing.Point(150, 445);
            this.txtRtHDPEBags.Size = new System.Drawing.Size(80, 20);
            this.txtRtHDPEBags.ReadOnly = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 23);
            this.label25.Text = "मोटा बोरे";
            // 
            // txtSRMotaBags
            // 
            this.txtSRMotaBags.Location = new System.Drawing.Point(150, 20);
            this.txtSRMotaBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRMotaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRMotaBags_KeyPress);
            this.txtSRMotaBags.Leave += new System.EventHandler(this.txtSRMotaBags_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 48);
            this.label26.Text = "मोटा वजन";
            // 
            // txtSRMotaWt
            // 
            this.txtSRMotaWt.Location = new System.Drawing.Point(150, 45);
            this.txtSRMotaWt.Size = new System.Drawing.Size(80, 20);
            this.txtSRMotaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRMotaWt_KeyPress);
            this.txtSRMotaWt.Leave += new System.EventHandler(this.txtSRMotaWt_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 73);
            this.label27.Text = "पतला बोरे";
            // 
            // txtSRPatlaBags
            // 
            this.txtSRPatlaBags.Location = new System.Drawing.Point(150, 70);
            this.txtSRPatlaBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRPatlaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRPatlaBags_KeyPress);
            this.txtSRPatlaBags.Leave += new System.EventHandler(this.txtSRPatlaBags_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 98);
            this.label28.Text = "पतला वजन";
            // 
            // txtSRPatlaWt
            // 
            this.txtSRPatlaWt.Location = new System.Drawing.Point(150, 95);
            this.txtSRPatlaWt.Size = new System.Drawing.Size(80, 20);
            this.txtSRPatlaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRPatlaWt_KeyPress);
            this.txtSRPatlaWt.Leave += new System.EventHandler(this.txtSRPatlaWt_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 123);
            this.label41.Text = "सरना बोरे";
            // 
            // txtSRSarnaBags
            // 
            this.txtSRSarnaBags.Location = new System.Drawing.Point(150, 120);
            this.txtSRSarnaBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRSarnaBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRSarnaBags_KeyPress);
            this.txtSRSarnaBags.Leave += new System.EventHandler(this.txtSRSarnaBags_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 148);
            this.label42.Text = "सरना वजन";
            // 
            // txtSRSarnaWt
            // 
            this.txtSRSarnaWt.Location = new System.Drawing.Point(150, 145);
            this.txtSRSarnaWt.Size = new System.Drawing.Size(80, 20);
            this.txtSRSarnaWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRSarnaWt_KeyPress);
            this.txtSRSarnaWt.Leave += new System.EventHandler(this.txtSRSarnaWt_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 173);
            this.label43.Text = "कुल बारदाने";
            // 
            // txtSRTotalBags
            // 
            this.txtSRTotalBags.Location = new System.Drawing.Point(150, 170);
            this.txtSRTotalBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRTotalBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRTotalBags_KeyPress);
            this.txtSRTotalBags.Leave += new System.EventHandler(this.txtSRTotalBags_Leave);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(8, 198);
            // 
            // txtSRJuteBags1213
            // 
            this.txtSRJuteBags1213.Location = new System.Drawing.Point(150, 195);
            this.txtSRJuteBags1213.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteBags1213.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteBags1213_KeyPress);
            this.txtSRJuteBags1213.Leave += new System.EventHandler(this.txtSRJuteBags1213_Leave);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(8, 223);
            // 
            // txtSRJuteBags1314
            // 
            this.txtSRJuteBags1314.Location = new System.Drawing.Point(150, 220);
            this.txtSRJuteBags1314.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteBags1314.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteBags1314_KeyPress);
            this.txtSRJuteBags1314.Leave += new System.EventHandler(this.txtSRJuteBags1314_Leave);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(8, 248);
            // 
            // txtSRJuteBags1415
            // 
            this.txtSRJuteBags1415.Location = new System.Drawing.Point(150, 245);
            this.txtSRJuteBags1415.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteBags1415.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteBags1415_KeyPress);
            this.txtSRJuteBags1415.Leave += new System.EventHandler(this.txtSRJuteBags1415_Leave);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 273);
            // 
            // txtSRJuteBags1516
            // 
            this.txtSRJuteBags1516.Location = new System.Drawing.Point(150, 270);
            this.txtSRJuteBags1516.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteBags1516.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteBags1516_KeyPress);
            this.txtSRJuteBags1516.Leave += new System.EventHandler(this.txtSRJuteBags1516_Leave);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(8, 298);
            // 
            // txtSRJuteBags1617
            // 
            this.txtSRJuteBags1617.Location = new System.Drawing.Point(150, 295);
            this.txtSRJuteBags1617.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteBags1617.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteBags1617_KeyPress);
            this.txtSRJuteBags1617.Leave += new System.EventHandler(this.txtSRJuteBags1617_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 323);
            this.label44.Text = "जूट बारदाने";
            // 
            // txtSRJuteBags
            // 
            this.txtSRJuteBags.Location = new System.Drawing.Point(150, 320);
            this.txtSRJuteBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteBags_KeyPress);
            this.txtSRJuteBags.Leave += new System.EventHandler(this.txtSRJuteBags_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 348);
            this.label45.Text = "जूट (पुराना)";
            // 
            // txtSRJuteOLDBags
            // 
            this.txtSRJuteOLDBags.Location = new System.Drawing.Point(150, 345);
            this.txtSRJuteOLDBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRJuteOLDBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRJuteOLDBags_KeyPress);
            this.txtSRJuteOLDBags.Leave += new System.EventHandler(this.txtSRJuteOLDBags_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 373);
            this.label46.Text = "पूर्व वर्ष जूट";
            // 
            // txtJutebagsoldSR
            // 
            this.txtJutebagsoldSR.Location = new System.Drawing.Point(150, 370);
            this.txtJutebagsoldSR.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldSR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJutebagsoldSR_KeyPress);
            this.txtJutebagsoldSR.Leave += new System.EventHandler(this.txtJutebagsoldSR_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 398);
            this.label47.Text = "मिलर एक भर्ती जूट";
            // 
            // txtJutebagsoldSRM
            // 
            this.txtJutebagsoldSRM.Location = new System.Drawing.Point(150, 395);
            this.txtJutebagsoldSRM.Size = new System.Drawing.Size(80, 20);
            this.txtJutebagsoldSRM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJutebagsoldSRM_KeyPress);
            this.txtJutebagsoldSRM.Leave += new System.EventHandler(this.txtJutebagsoldSRM_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 423);
            this.label48.Text = "पी.डी.एस.";
            // 
            // txtSRPDSBags
            // 
            this.txtSRPDSBags.Location = new System.Drawing.Point(150, 420);
            this.txtSRPDSBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRPDSBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRPDSBags_KeyPress);
            this.txtSRPDSBags.Leave += new System.EventHandler(this.txtSRPDSBags_Leave);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 448);
            this.label49.Text = "एच.डी.पी.ई.";
            // 
            // txtSRHDPEBags
            // 
            this.txtSRHDPEBags.Location = new System.Drawing.Point(150, 445);
            this.txtSRHDPEBags.Size = new System.Drawing.Size(80, 20);
            this.txtSRHDPEBags.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRHDPEBags_KeyPress);
            this.txtSRHDPEBags.Leave += new System.EventHandler(this.txtSRHDPEBags_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(350, 530);
            this.btnSave.Size = new System.Drawing.Size(120, 35);
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(520, 530);
            this.btnClose.Size = new System.Drawing.Size(120, 35);
            this.btnClose.Text = "बंद करें";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReceviefromSKReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 580);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbIssDscyp);
            this.Controls.Add(this.lblDONumber);
            this.Controls.Add(this.txtDONumber);
            this.Controls.Add(this.lblpaddytype);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblRcptNo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmReceviefromSKReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "संग्रहण केन्द्र से वापसी";
            this.Load += new System.EventHandler(this.frmReceviefromSKReturn_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

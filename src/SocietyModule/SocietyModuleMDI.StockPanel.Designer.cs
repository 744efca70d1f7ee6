namespace SocietyModule
{
    public partial class SocietyModuleMDI
    {
        private void InitializeComponentPart5()
        {
            //
            // एरयरToolStripMenuItem
            //
            this.एरयरToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.एरयरToolStripMenuItem.Name = "एरयरToolStripMenuItem";
            this.एरयरToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.एरयरToolStripMenuItem.Text = "एरियर ";
            this.एरयरToolStripMenuItem.Visible = false;
            this.एरयरToolStripMenuItem.Click += new System.EventHandler(this.एरयरToolStripMenuItem_Click);
            //
            // बनसएरयरकगणनToolStripMenuItem
            //
            this.बनसएरयरकगणनToolStripMenuItem.Name = "बनसएरयरकगणनToolStripMenuItem";
            this.बनसएरयरकगणनToolStripMenuItem.Size = new System.Drawing.Size(190, 24);
            this.बनसएरयरकगणनToolStripMenuItem.Text = "बोनस एरियर की गणना ";
            this.बनसएरयरकगणनToolStripMenuItem.Click += new System.EventHandler(this.बनसएरयरकगणनToolStripMenuItem_Click);
            //
            // toolStripSeparator32
            //
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(187, 6);
            //
            // बनसएरयरचकपरटगToolStripMenuItem
            //
            this.बनसएरयरचकपरटगToolStripMenuItem.Name = "बनसएरयरचकपरटगToolStripMenuItem";
            this.बनसएरयरचकपरटगToolStripMenuItem.Size = new System.Drawing.Size(190, 24);
            this.बनसएरयरचकपरटगToolStripMenuItem.Text = "बोनस एरियर चेक प्रिंटिंग ";
            this.बनसएरयरचकपरटगToolStripMenuItem.Click += new System.EventHandler(this.बनसएरयरचकपरटगToolStripMenuItem_Click);
            //
            // toolStripSeparator38
            //
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(187, 6);
            //
            // बनसएरयररपरटToolStripMenuItem
            //
            this.बनसएरयररपरटToolStripMenuItem.Name = "बनसएरयररपरटToolStripMenuItem";
            this.बनसएरयररपरटToolStripMenuItem.Size = new System.Drawing.Size(190, 24);
            this.बनसएरयररपरटToolStripMenuItem.Text = "बोनस एरियर रिपोर्ट ";
            this.बनसएरयररपरटToolStripMenuItem.Click += new System.EventHandler(this.बनसएरयररपरटToolStripMenuItem_Click);
            //
            // मलनकरयवहToolStripMenuItem
            //
            this.मलनकरयवहToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.अतरयकतपरकरयवहकरToolStripMenuItem,
                this.toolStripSeparator23,
                this.अबकToolStripMenuItem});
            this.मलनकरयवहToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.मलनकरयवहToolStripMenuItem.Name = "मलनकरयवहToolStripMenuItem";
            this.मलनकरयवहToolStripMenuItem.Size = new System.Drawing.Size(97, 24);
            this.मलनकरयवहToolStripMenuItem.Text = "मिलान कार्यवाही ";
            this.मलनकरयवहToolStripMenuItem.Visible = false;
            //
            // अतरयकतपरकरयवहकरToolStripMenuItem
            //
            this.अतरयकतपरकरयवहकरToolStripMenuItem.Name = "अतरयकतपरकरयवहकरToolStripMenuItem";
            this.अतरयकतपरकरयवहकरToolStripMenuItem.Size = new System.Drawing.Size(391, 24);
            this.अतरयकतपरकरयवहकरToolStripMenuItem.Text = "मार्कफेड संग्रहण केन्द्र - सोसायटी अंतरयुक्त मिलान पर कार्यवाही करें ";
            this.अतरयकतपरकरयवहकरToolStripMenuItem.Click += new System.EventHandler(this.अतरयकतपरकरयवहकरToolStripMenuItem_Click);
            //
            // toolStripSeparator23
            //
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(388, 6);
            this.toolStripSeparator23.Visible = false;
            //
            // अबकToolStripMenuItem
            //
            this.अबकToolStripMenuItem.Name = "अबकToolStripMenuItem";
            this.अबकToolStripMenuItem.Size = new System.Drawing.Size(391, 24);
            this.अबकToolStripMenuItem.Text = "एफ सी आई - सोसायटी अंतरयुक्त मिलान पर कार्यवाही करें ";
            this.अबकToolStripMenuItem.Visible = false;
            this.अबकToolStripMenuItem.Click += new System.EventHandler(this.अबकToolStripMenuItem_Click);
            //
            // fgfghfToolStripMenuItem
            //
            this.fgfghfToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.सफ़टवयरकफइनलईजकरToolStripMenuItem,
                this.toolStripSeparator41,
                this.फइनलईजशनसरटफकटToolStripMenuItem,
                this.toolStripSeparator42});
            this.fgfghfToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fgfghfToolStripMenuItem.Name = "fgfghfToolStripMenuItem";
            this.fgfghfToolStripMenuItem.Size = new System.Drawing.Size(80, 24);
            this.fgfghfToolStripMenuItem.Text = "फाइनलाईज ";
            this.fgfghfToolStripMenuItem.Visible = false;
            //
            // सफ़टवयरकफइनलईजकरToolStripMenuItem
            //
            this.सफ़टवयरकफइनलईजकरToolStripMenuItem.Name = "सफ़टवयरकफइनलईजकरToolStripMenuItem";
            this.सफ़टवयरकफइनलईजकरToolStripMenuItem.Size = new System.Drawing.Size(209, 24);
            this.सफ़टवयरकफइनलईजकरToolStripMenuItem.Text = "उपार्जन को फाइनलाईज करें ";
            this.सफ़टवयरकफइनलईजकरToolStripMenuItem.Click += new System.EventHandler(this.सफ़टवयरकफइनलईजकरToolStripMenuItem_Click);
            //
            // toolStripSeparator41
            //
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(206, 6);
            //
            // फइनलईजशनसरटफकटToolStripMenuItem
            //
            this.फइनलईजशनसरटफकटToolStripMenuItem.Name = "फइनलईजशनसरटफकटToolStripMenuItem";
            this.फइनलईजशनसरटफकटToolStripMenuItem.Size = new System.Drawing.Size(209, 24);
            this.फइनलईजशनसरटफकटToolStripMenuItem.Text = "फाइनलाईजेशन सर्टिफिकेट ";
            this.फइनलईजशनसरटफकटToolStripMenuItem.Click += new System.EventHandler(this.फइनलईजशनसरटफकटToolStripMenuItem_Click);
            //
            // toolStripSeparator42
            //
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(206, 6);
            //
            // सहयतToolStripMenuItem
            //
            this.सहयतToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.सफटवयरसचलनसमबनधसहयतToolStripMenuItem,
                this.toolStripSeparator39,
                this.सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem});
            this.सहयतToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.सहयतToolStripMenuItem.Name = "सहयतToolStripMenuItem";
            this.सहयतToolStripMenuItem.Size = new System.Drawing.Size(60, 24);
            this.सहयतToolStripMenuItem.Text = "सहायता ";
            this.सहयतToolStripMenuItem.Visible = false;
            //
            // सफटवयरसचलनसमबनधसहयतToolStripMenuItem
            //
            this.सफटवयरसचलनसमबनधसहयतToolStripMenuItem.Name = "सफटवयरसचलनसमबनधसहयतToolStripMenuItem";
            this.सफटवयरसचलनसमबनधसहयतToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.सफटवयरसचलनसमबनधसहयतToolStripMenuItem.Text = "सॉफ्टवेयर संचालन सम्बन्धित सहायता ";
            this.सफटवयरसचलनसमबनधसहयतToolStripMenuItem.Click += new System.EventHandler(this.सफटवयरसचलनसमबनधसहयतToolStripMenuItem_Click);
            //
            // toolStripSeparator39
            //
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(371, 6);
            //
            // सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem
            //
            this.सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem.Name = "सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem";
            this.सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem.Text = "सॉफ़्टवेयर बंद होने के बाद कम्प्यूटर के उपयोग सम्बन्धित जानकारी ";
            this.सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem.Click += new System.EventHandler(this.सफ़टवयरबदहनकबदकमपयटरकउपयगसमबनधतजनकरToolStripMenuItem_Click);
            //
            // बदकरToolStripMenuItem
            //
            this.बदकरToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.बदकरToolStripMenuItem.Name = "बदकरToolStripMenuItem";
            this.बदकरToolStripMenuItem.Size = new System.Drawing.Size(54, 24);
            this.बदकरToolStripMenuItem.Text = "बंद करें";
            this.बदकरToolStripMenuItem.Click += new System.EventHandler(this.बदकरToolStripMenuItem_Click);
            //
            // statusStrip
            //
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 12F);
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.SLbl,
                this.SDate});
            this.statusStrip.Location = new System.Drawing.Point(0, 783);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(1110, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            //
            // SLbl
            //
            this.SLbl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SLbl.ForeColor = System.Drawing.Color.Red;
            this.SLbl.Name = "SLbl";
            this.SLbl.Size = new System.Drawing.Size(0, 17);
            this.SLbl.ToolTipText = "Please check the version number before using the software";
            //
            // SDate
            //
            this.SDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.SDate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.SDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SDate.ForeColor = System.Drawing.Color.Black;
            this.SDate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SDate.Name = "SDate";
            this.SDate.Size = new System.Drawing.Size(1095, 17);
            this.SDate.Spring = true;
            this.SDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // timerAutoBkp
            //
            this.timerAutoBkp.Interval = 600000;
            this.timerAutoBkp.Tick += new System.EventHandler(this.timerAutoBkp_Tick);
            //
            // groupBox1
            //
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(969, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 755);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "स्कंध की जानकारी";
            //
            // radioButton2
            //
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 224);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(98, 17);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "r1";
            this.radioButton2.Text = "भरें बारदानें देखे";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.listViewused);
            this.groupBox4.ForeColor = System.Drawing.Color.Red;
            this.groupBox4.Location = new System.Drawing.Point(9, 240);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(130, 385);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "भरें बारदानें";
            this.groupBox4.Visible = false;
            //
            // listViewused
            //
            this.listViewused.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewused.Location = new System.Drawing.Point(7, 19);
            this.listViewused.Name = "listViewused";
            this.listViewused.Size = new System.Drawing.Size(117, 358);
            this.listViewused.TabIndex = 1;
            this.listViewused.UseCompatibleStateImageBehavior = false;
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.listView2);
            this.groupBox6.Controls.Add(this.txtTotalMaizebags);
            this.groupBox6.Controls.Add(this.txtFarmerMaizeBags);
            this.groupBox6.Controls.Add(this.txtPDSMaizeBags);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.txtMaizeQty);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Location = new System.Drawing.Point(6, 628);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(124, 127);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "उपलब्ध मक्का";
            this.groupBox6.Visible = false;
            //
            // listView2
            //
            this.listView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listView2.Location = new System.Drawing.Point(10, 52);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(108, 72);
            this.listView2.TabIndex = 11;
            this.listView2.UseCompatibleStateImageBehavior = false;
            //
            // txtTotalMaizebags
            //
            this.txtTotalMaizebags.AutoSize = true;
            this.txtTotalMaizebags.ForeColor = System.Drawing.Color.Black;
            this.txtTotalMaizebags.Location = new System.Drawing.Point(73, 103);
            this.txtTotalMaizebags.Name = "txtTotalMaizebags";
            this.txtTotalMaizebags.Size = new System.Drawing.Size(14, 13);
            this.txtTotalMaizebags.TabIndex = 31;
            this.txtTotalMaizebags.Text = "0";
            this.txtTotalMaizebags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtTotalMaizebags.Visible = false;
            //
            // txtFarmerMaizeBags
            //
            this.txtFarmerMaizeBags.AutoSize = true;
            this.txtFarmerMaizeBags.ForeColor = System.Drawing.Color.Black;
            this.txtFarmerMaizeBags.Location = new System.Drawing.Point(73, 80);
            this.txtFarmerMaizeBags.Name = "txtFarmerMaizeBags";
            this.txtFarmerMaizeBags.Size = new System.Drawing.Size(14, 13);
            this.txtFarmerMaizeBags.TabIndex = 30;
            this.txtFarmerMaizeBags.Text = "0";
            this.txtFarmerMaizeBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtFarmerMaizeBags.Visible = false;
            //
            // txtPDSMaizeBags
            //
            this.txtPDSMaizeBags.AutoSize = true;
            this.txtPDSMaizeBags.ForeColor = System.Drawing.Color.Black;
            this.txtPDSMaizeBags.Location = new System.Drawing.Point(74, 58);
            this.txtPDSMaizeBags.Name = "txtPDSMaizeBags";
            this.txtPDSMaizeBags.Size = new System.Drawing.Size(14, 13);
            this.txtPDSMaizeBags.TabIndex = 29;
            this.txtPDSMaizeBags.Text = "0";
            this.txtPDSMaizeBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtPDSMaizeBags.Visible = false;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(10, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "मक्का ";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(6, 103);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 21;
            this.label22.Text = "योग:";
            this.label22.Visible = false;
            //
            // txtMaizeQty
            //
            this.txtMaizeQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMaizeQty.Location = new System.Drawing.Point(53, 12);
            this.txtMaizeQty.Name = "txtMaizeQty";
            this.txtMaizeQty.ReadOnly = true;
            this.txtMaizeQty.Size = new System.Drawing.Size(66, 20);
            this.txtMaizeQty.TabIndex = 10;
            this.txtMaizeQty.TabStop = false;
            this.txtMaizeQty.Text = "0.00";
            this.txtMaizeQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(6, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "भरें बारदानें :";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(6, 80);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 13);
            this.label21.TabIndex = 21;
            this.label21.Text = "किसान से:";
            this.label21.Visible = false;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(6, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "पी.डी.एस:";
            this.label20.Visible = false;
            //
            // radioButton1
            //
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 200);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(108, 17);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "r1";
            this.radioButton1.Text = "खाली बारदानें देखे";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            //
            // btnRefresh
            //
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRefresh.Location = new System.Drawing.Point(61, 14);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 26);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "रिफ्रेश करें";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtTotalPaddy);
            this.groupBox2.Controls.Add(this.txtSarnaPaddy);
            this.groupBox2.Controls.Add(this.txtPatlaPaddy);
            this.groupBox2.Controls.Add(this.txtMotaPaddy);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(127, 155);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "उपलब्ध धान";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "( मात्रा क्विं. में)";
            //
            // txtTotalPaddy
            //
            this.txtTotalPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTotalPaddy.Location = new System.Drawing.Point(40, 127);
            this.txtTotalPaddy.Name = "txtTotalPaddy";
            this.txtTotalPaddy.ReadOnly = true;
            this.txtTotalPaddy.Size = new System.Drawing.Size(76, 19);
            this.txtTotalPaddy.TabIndex = 7;
            this.txtTotalPaddy.TabStop = false;
            this.txtTotalPaddy.Text = "0.00";
            this.txtTotalPaddy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txtSarnaPaddy
            //
            this.txtSarnaPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSarnaPaddy.Location = new System.Drawing.Point(40, 98);
            this.txtSarnaPaddy.Name = "txtSarnaPaddy";
            this.txtSarnaPaddy.ReadOnly = true;
            this.txtSarnaPaddy.Size = new System.Drawing.Size(76, 19);
            this.txtSarnaPaddy.TabIndex = 6;
            this.txtSarnaPaddy.TabStop = false;
            this.txtSarnaPaddy.Text = "0.00";
            this.txtSarnaPaddy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txtPatlaPaddy
            //
            this.txtPatlaPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPatlaPaddy.Location = new System.Drawing.Point(41, 68);
            this.txtPatlaPaddy.Name = "txtPatlaPaddy";
            this.txtPatlaPaddy.ReadOnly = true;
            this.txtPatlaPaddy.Size = new System.Drawing.Size(75, 19);
            this.txtPatlaPaddy.TabIndex = 5;
            this.txtPatlaPaddy.TabStop = false;
            this.txtPatlaPaddy.Text = "0.00";
            this.txtPatlaPaddy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txtMotaPaddy
            //
            this.txtMotaPaddy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMotaPaddy.Location = new System.Drawing.Point(40, 38);
            this.txtMotaPaddy.Name = "txtMotaPaddy";
            this.txtMotaPaddy.ReadOnly = true;
            this.txtMotaPaddy.Size = new System.Drawing.Size(76, 19);
            this.txtMotaPaddy.TabIndex = 4;
            this.txtMotaPaddy.TabStop = false;
            this.txtMotaPaddy.Text = "0.00";
            this.txtMotaPaddy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(3, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "योग";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "सरना";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(3, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "पतला";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(5, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "मोटा";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.listView1);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(4, 243);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(129, 385);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "खाली बारदानें";
            this.groupBox3.Visible = false;
            //
            // listView1
            //
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listView1.Location = new System.Drawing.Point(6, 19);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(117, 358);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.lblUSEDjuteprev2);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.label50);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.lblUSEDjuteprev3);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.lblUSEDhdpeoldprev2);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.lblUSEDhdpeprev2);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Controls.Add(this.txtUsedJuteBags1920);
            this.panel2.Controls.Add(this.lblhdpeoldused);
            this.panel2.Controls.Add(this.txtUsedJuteBagsOnceUsed);
            this.panel2.Controls.Add(this.lblhdpenewused);
            this.panel2.Controls.Add(this.txtUsedPDSBags);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.txtUsedHDPEBags);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.txtUsedTotalBags);
            this.panel2.Controls.Add(this.lblSocietyBags);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.txtUsedJuteBags2021);
            this.panel2.Controls.Add(this.lblPlasticOLDUsed);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.lblPlasticUsed);
            this.panel2.Controls.Add(this.txtUsedMillerBagsOnceUsed);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Location = new System.Drawing.Point(791, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(141, 319);
            this.panel2.TabIndex = 9;
            this.panel2.Visible = false;
            //
            // lblUSEDjuteprev2
            //
            this.lblUSEDjuteprev2.AutoSize = true;
            this.lblUSEDjuteprev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUSEDjuteprev2.ForeColor = System.Drawing.Color.Black;
            this.lblUSEDjuteprev2.Location = new System.Drawing.Point(80, 51);
            this.lblUSEDjuteprev2.Name = "lblUSEDjuteprev2";
            this.lblUSEDjuteprev2.Size = new System.Drawing.Size(14, 13);
            this.lblUSEDjuteprev2.TabIndex = 48;
            this.lblUSEDjuteprev2.Text = "0";
            this.lblUSEDjuteprev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 8);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "भरें बारदानें";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label50.ForeColor = System.Drawing.Color.Blue;
            this.label50.Location = new System.Drawing.Point(6, 51);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(56, 13);
            this.label50.TabIndex = 47;
            this.label50.Text = "जूट(2021):";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.ForeColor = System.Drawing.Color.Blue;
            this.label48.Location = new System.Drawing.Point(6, 30);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 13);
            this.label48.TabIndex = 45;
            this.label48.Text = "जूट(1920):";
            //
            // lblUSEDjuteprev3
            //
            this.lblUSEDjuteprev3.AutoSize = true;
            this.lblUSEDjuteprev3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUSEDjuteprev3.ForeColor = System.Drawing.Color.Black;
            this.lblUSEDjuteprev3.Location = new System.Drawing.Point(80, 30);
            this.lblUSEDjuteprev3.Name = "lblUSEDjuteprev3";
            this.lblUSEDjuteprev3.Size = new System.Drawing.Size(14, 13);
            this.lblUSEDjuteprev3.TabIndex = 46;
            this.lblUSEDjuteprev3.Text = "0";
            this.lblUSEDjuteprev3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(4, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "जूट(2122):";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(5, 159);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "किसान से:";
            //
            // lblUSEDhdpeoldprev2
            //
            this.lblUSEDhdpeoldprev2.AutoSize = true;
            this.lblUSEDhdpeoldprev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUSEDhdpeoldprev2.ForeColor = System.Drawing.Color.Black;
            this.lblUSEDhdpeoldprev2.Location = new System.Drawing.Point(99, 196);
            this.lblUSEDhdpeoldprev2.Name = "lblUSEDhdpeoldprev2";
            this.lblUSEDhdpeoldprev2.Size = new System.Drawing.Size(14, 13);
            this.lblUSEDhdpeoldprev2.TabIndex = 44;
            this.lblUSEDhdpeoldprev2.Text = "0";
            this.lblUSEDhdpeoldprev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(4, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "पी.डी.एस:";
            //
            // lblUSEDhdpeprev2
            //
            this.lblUSEDhdpeprev2.AutoSize = true;
            this.lblUSEDhdpeprev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUSEDhdpeprev2.ForeColor = System.Drawing.Color.Black;
            this.lblUSEDhdpeprev2.Location = new System.Drawing.Point(100, 178);
            this.lblUSEDhdpeprev2.Name = "lblUSEDhdpeprev2";
            this.lblUSEDhdpeprev2.Size = new System.Drawing.Size(14, 13);
            this.lblUSEDhdpeprev2.TabIndex = 43;
            this.lblUSEDhdpeprev2.Text = "0";
            this.lblUSEDhdpeprev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(10, 298);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "योग:";
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.ForeColor = System.Drawing.Color.Blue;
            this.label43.Location = new System.Drawing.Point(4, 198);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(73, 9);
            this.label43.TabIndex = 41;
            this.label43.Text = "एच.डी.पी.ई एक भर्ती 2021";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(4, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "एक भर्ती जूट:";
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.ForeColor = System.Drawing.Color.Blue;
            this.label44.Location = new System.Drawing.Point(6, 181);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(49, 9);
            this.label44.TabIndex = 42;
            this.label44.Text = "एच.डी.पी.ई 2021";
            //
            // txtUsedJuteBags1920
            //
            this.txtUsedJuteBags1920.AutoSize = true;
            this.txtUsedJuteBags1920.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedJuteBags1920.ForeColor = System.Drawing.Color.Black;
            this.txtUsedJuteBags1920.Location = new System.Drawing.Point(78, 70);
            this.txtUsedJuteBags1920.Name = "txtUsedJuteBags1920";
            this.txtUsedJuteBags1920.Size = new System.Drawing.Size(14, 13);
            this.txtUsedJuteBags1920.TabIndex = 24;
            this.txtUsedJuteBags1920.Text = "0";
            this.txtUsedJuteBags1920.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblhdpeoldused
            //
            this.lblhdpeoldused.AutoSize = true;
            this.lblhdpeoldused.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhdpeoldused.ForeColor = System.Drawing.Color.Black;
            this.lblhdpeoldused.Location = new System.Drawing.Point(100, 264);
            this.lblhdpeoldused.Name = "lblhdpeoldused";
            this.lblhdpeoldused.Size = new System.Drawing.Size(14, 13);
            this.lblhdpeoldused.TabIndex = 40;
            this.lblhdpeoldused.Text = "0";
            this.lblhdpeoldused.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtUsedJuteBagsOnceUsed
            //
            this.txtUsedJuteBagsOnceUsed.AutoSize = true;
            this.txtUsedJuteBagsOnceUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedJuteBagsOnceUsed.ForeColor = System.Drawing.Color.Black;
            this.txtUsedJuteBagsOnceUsed.Location = new System.Drawing.Point(78, 106);
            this.txtUsedJuteBagsOnceUsed.Name = "txtUsedJuteBagsOnceUsed";
            this.txtUsedJuteBagsOnceUsed.Size = new System.Drawing.Size(14, 13);
            this.txtUsedJuteBagsOnceUsed.TabIndex = 25;
            this.txtUsedJuteBagsOnceUsed.Text = "0";
            this.txtUsedJuteBagsOnceUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblhdpenewused
            //
            this.lblhdpenewused.AutoSize = true;
            this.lblhdpenewused.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhdpenewused.ForeColor = System.Drawing.Color.Black;
            this.lblhdpenewused.Location = new System.Drawing.Point(100, 245);
            this.lblhdpenewused.Name = "lblhdpenewused";
            this.lblhdpenewused.Size = new System.Drawing.Size(14, 13);
            this.lblhdpenewused.TabIndex = 39;
            this.lblhdpenewused.Text = "0";
            this.lblhdpenewused.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtUsedPDSBags
            //
            this.txtUsedPDSBags.AutoSize = true;
            this.txtUsedPDSBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedPDSBags.ForeColor = System.Drawing.Color.Black;
            this.txtUsedPDSBags.Location = new System.Drawing.Point(79, 140);
            this.txtUsedPDSBags.Name = "txtUsedPDSBags";
            this.txtUsedPDSBags.Size = new System.Drawing.Size(14, 13);
            this.txtUsedPDSBags.TabIndex = 26;
            this.txtUsedPDSBags.Text = "0";
            this.txtUsedPDSBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(3, 267);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(75, 9);
            this.label38.TabIndex = 34;
            this.label38.Text = "एच.डी.पी.ई एक भर्ती 2223:";
            //
            // txtUsedHDPEBags
            //
            this.txtUsedHDPEBags.AutoSize = true;
            this.txtUsedHDPEBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedHDPEBags.ForeColor = System.Drawing.Color.Black;
            this.txtUsedHDPEBags.Location = new System.Drawing.Point(79, 159);
            this.txtUsedHDPEBags.Name = "txtUsedHDPEBags";
            this.txtUsedHDPEBags.Size = new System.Drawing.Size(14, 13);
            this.txtUsedHDPEBags.TabIndex = 27;
            this.txtUsedHDPEBags.Text = "0";
            this.txtUsedHDPEBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Blue;
            this.label37.Location = new System.Drawing.Point(3, 250);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(51, 9);
            this.label37.TabIndex = 34;
            this.label37.Text = "एच.डी.पी.ई 2223:";
            //
            // txtUsedTotalBags
            //
            this.txtUsedTotalBags.AutoSize = true;
            this.txtUsedTotalBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedTotalBags.ForeColor = System.Drawing.Color.Black;
            this.txtUsedTotalBags.Location = new System.Drawing.Point(79, 298);
            this.txtUsedTotalBags.Name = "txtUsedTotalBags";
            this.txtUsedTotalBags.Size = new System.Drawing.Size(14, 13);
            this.txtUsedTotalBags.TabIndex = 28;
            this.txtUsedTotalBags.Text = "0";
            this.txtUsedTotalBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblSocietyBags
            //
            this.lblSocietyBags.AutoSize = true;
            this.lblSocietyBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSocietyBags.ForeColor = System.Drawing.Color.Black;
            this.lblSocietyBags.Location = new System.Drawing.Point(100, 281);
            this.lblSocietyBags.Name = "lblSocietyBags";
            this.lblSocietyBags.Size = new System.Drawing.Size(14, 13);
            this.lblSocietyBags.TabIndex = 38;
            this.lblSocietyBags.Text = "0";
            this.lblSocietyBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(5, 87);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 13);
            this.label30.TabIndex = 32;
            this.label30.Text = "जूट(2223):";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(8, 282);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(40, 9);
            this.label34.TabIndex = 37;
            this.label34.Text = "सोसाइटी का:";
            //
            // txtUsedJuteBags2021
            //
            this.txtUsedJuteBags2021.AutoSize = true;
            this.txtUsedJuteBags2021.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedJuteBags2021.ForeColor = System.Drawing.Color.Black;
            this.txtUsedJuteBags2021.Location = new System.Drawing.Point(78, 88);
            this.txtUsedJuteBags2021.Name = "txtUsedJuteBags2021";
            this.txtUsedJuteBags2021.Size = new System.Drawing.Size(14, 13);
            this.txtUsedJuteBags2021.TabIndex = 33;
            this.txtUsedJuteBags2021.Text = "0";
            this.txtUsedJuteBags2021.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblPlasticOLDUsed
            //
            this.lblPlasticOLDUsed.AutoSize = true;
            this.lblPlasticOLDUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlasticOLDUsed.ForeColor = System.Drawing.Color.Black;
            this.lblPlasticOLDUsed.Location = new System.Drawing.Point(100, 228);
            this.lblPlasticOLDUsed.Name = "lblPlasticOLDUsed";
            this.lblPlasticOLDUsed.Size = new System.Drawing.Size(14, 13);
            this.lblPlasticOLDUsed.TabIndex = 36;
            this.lblPlasticOLDUsed.Text = "0";
            this.lblPlasticOLDUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(6, 123);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(51, 13);
            this.label31.TabIndex = 32;
            this.label31.Text = "पुराना जूट:";
            //
            // lblPlasticUsed
            //
            this.lblPlasticUsed.AutoSize = true;
            this.lblPlasticUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlasticUsed.ForeColor = System.Drawing.Color.Black;
            this.lblPlasticUsed.Location = new System.Drawing.Point(99, 213);
            this.lblPlasticUsed.Name = "lblPlasticUsed";
            this.lblPlasticUsed.Size = new System.Drawing.Size(14, 13);
            this.lblPlasticUsed.TabIndex = 35;
            this.lblPlasticUsed.Text = "0";
            this.lblPlasticUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtUsedMillerBagsOnceUsed
            //
            this.txtUsedMillerBagsOnceUsed.AutoSize = true;
            this.txtUsedMillerBagsOnceUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUsedMillerBagsOnceUsed.ForeColor = System.Drawing.Color.Black;
            this.txtUsedMillerBagsOnceUsed.Location = new System.Drawing.Point(79, 123);
            this.txtUsedMillerBagsOnceUsed.Name = "txtUsedMillerBagsOnceUsed";
            this.txtUsedMillerBagsOnceUsed.Size = new System.Drawing.Size(14, 13);
            this.txtUsedMillerBagsOnceUsed.TabIndex = 34;
            this.txtUsedMillerBagsOnceUsed.Text = "0";
            this.txtUsedMillerBagsOnceUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(2, 233);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 9);
            this.label33.TabIndex = 32;
            this.label33.Text = "एच.डी.पी.ई एक भर्ती 2122";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Location = new System.Drawing.Point(4, 216);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 9);
            this.label32.TabIndex = 32;
            this.label32.Text = "एच.डी.पी.ई 2122";
            //
            // toolStripMenuItem55
            //
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            this.toolStripMenuItem55.Size = new System.Drawing.Size(395, 22);
            this.toolStripMenuItem55.Text = " मक्का के समर्थन मुल्य अनुसार प्राप्त राशि भुगतान एवं शेष की स्थिति";
            //
            // toolStripSeparator193
            //
            this.toolStripSeparator193.Name = "toolStripSeparator193";
            this.toolStripSeparator193.Size = new System.Drawing.Size(392, 6);
            //
            // toolStripMenuItem56
            //
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            this.toolStripMenuItem56.Size = new System.Drawing.Size(395, 22);
            this.toolStripMenuItem56.Text = "मक्का उपार्जन हेतु प्राप्त प्रासंगिक व्यय राशि एवं शेष राशि की स्थिति";
            //
            // toolStripSeparator196
            //
            this.toolStripSeparator196.Name = "toolStripSeparator196";
            this.toolStripSeparator196.Size = new System.Drawing.Size(392, 6);
            //
            // toolStripMenuItem57
            //
            this.toolStripMenuItem57.Name = "toolStripMenuItem57";
            this.toolStripMenuItem57.Size = new System.Drawing.Size(395, 22);
            this.toolStripMenuItem57.Text = "मक्का उपार्जन हेतु प्राप्त सुरक्षा एवं भंडारण राशि एवं शेष राशि की स्थिति";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.Color.Blue;
            this.label28.Location = new System.Drawing.Point(3, 212);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 9);
            this.label28.TabIndex = 28;
            this.label28.Text = "एच.डी.पी.ई 2122:";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Location = new System.Drawing.Point(3, 230);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 9);
            this.label29.TabIndex = 29;
            this.label29.Text = "एच.डी.पी.ई एक भर्ती 2122:";
            //
            // lblMillerold
            //
            this.lblMillerold.AutoSize = true;
            this.lblMillerold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMillerold.ForeColor = System.Drawing.Color.Black;
            this.lblMillerold.Location = new System.Drawing.Point(79, 135);
            this.lblMillerold.Name = "lblMillerold";
            this.lblMillerold.Size = new System.Drawing.Size(14, 13);
            this.lblMillerold.TabIndex = 27;
            this.lblMillerold.Text = "0";
            this.lblMillerold.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblPlastic
            //
            this.lblPlastic.AutoSize = true;
            this.lblPlastic.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlastic.ForeColor = System.Drawing.Color.Black;
            this.lblPlastic.Location = new System.Drawing.Point(99, 211);
            this.lblPlastic.Name = "lblPlastic";
            this.lblPlastic.Size = new System.Drawing.Size(14, 13);
            this.lblPlastic.TabIndex = 30;
            this.lblPlastic.Text = "0";
            this.lblPlastic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(4, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "पुराना जूट:";
            //
            // lblPlasticold
            //
            this.lblPlasticold.AutoSize = true;
            this.lblPlasticold.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlasticold.ForeColor = System.Drawing.Color.Black;
            this.lblPlasticold.Location = new System.Drawing.Point(100, 231);
            this.lblPlasticold.Name = "lblPlasticold";
            this.lblPlasticold.Size = new System.Drawing.Size(14, 13);
            this.lblPlasticold.TabIndex = 31;
            this.lblPlasticold.Text = "0";
            this.lblPlasticold.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblJute2021
            //
            this.lblJute2021.AutoSize = true;
            this.lblJute2021.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJute2021.ForeColor = System.Drawing.Color.Black;
            this.lblJute2021.Location = new System.Drawing.Point(78, 95);
            this.lblJute2021.Name = "lblJute2021";
            this.lblJute2021.Size = new System.Drawing.Size(14, 13);
            this.lblJute2021.TabIndex = 25;
            this.lblJute2021.Text = "0";
            this.lblJute2021.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.ForeColor = System.Drawing.Color.Blue;
            this.label35.Location = new System.Drawing.Point(4, 248);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 9);
            this.label35.TabIndex = 32;
            this.label35.Text = "एच.डी.पी.ई 2223:";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(5, 95);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 13);
            this.label27.TabIndex = 24;
            this.label27.Text = "जूट(2223):";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(3, 269);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(75, 9);
            this.label36.TabIndex = 33;
            this.label36.Text = "एच.डी.पी.ई एक भर्ती 2223:";
            //
            // lblTotalBags
            //
            this.lblTotalBags.AutoSize = true;
            this.lblTotalBags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotalBags.ForeColor = System.Drawing.Color.Black;
            this.lblTotalBags.Location = new System.Drawing.Point(78, 287);
            this.lblTotalBags.Name = "lblTotalBags";
            this.lblTotalBags.Size = new System.Drawing.Size(14, 13);
            this.lblTotalBags.TabIndex = 23;
            this.lblTotalBags.Text = "0";
            this.lblTotalBags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblhdpenewempty
            //
            this.lblhdpenewempty.AutoSize = true;
            this.lblhdpenewempty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhdpenewempty.ForeColor = System.Drawing.Color.Black;
            this.lblhdpenewempty.Location = new System.Drawing.Point(100, 248);
            this.lblhdpenewempty.Name = "lblhdpenewempty";
            this.lblhdpenewempty.Size = new System.Drawing.Size(14, 13);
            this.lblhdpenewempty.TabIndex = 34;
            this.lblhdpenewempty.Text = "0";
            this.lblhdpenewempty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblPDS
            //
            this.lblPDS.AutoSize = true;
        }
    }
}

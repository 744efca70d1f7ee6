/*
 * Builds the farmer, receipt and issue menus, wiring click handlers and hiding many items.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace SocietyModule
{
    public partial class SocietyModuleMDI : Form
    {
        private void InitializeComponentPart2()
        {
            // 
            // toolStripSeparator61
            // 
            toolStripSeparator61.Name = "toolStripSeparator61";
            toolStripSeparator61.Size = new System.Drawing.Size(160, 6);
            toolStripSeparator61.Visible = false;

            // 
            // AddVillageNItsFarmersMenuItem
            // 
            AddVillageNItsFarmersMenuItem.Name = "AddVillageNItsFarmersMenuItem";
            AddVillageNItsFarmersMenuItem.Size = new System.Drawing.Size(163, 24);
            AddVillageNItsFarmersMenuItem.Text = "नया गॉव जोडें ";
            AddVillageNItsFarmersMenuItem.Visible = false;
            AddVillageNItsFarmersMenuItem.Click += new System.EventHandler(this.AddVillageNItsFarmersMenuItem_Click);

            //
            // testToolStripMenuItem1
            //
            this.testToolStripMenuItem1.Name = "testToolStripMenuItem1";
            this.testToolStripMenuItem1.Size = new System.Drawing.Size(163, 24);
            this.testToolStripMenuItem1.Text = "test";
            this.testToolStripMenuItem1.Visible = false;
            this.testToolStripMenuItem1.Click += new System.EventHandler(this.testToolStripMenuItem1_Click);


            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripSeparator3,          
            this.कसनकगवकनमबदलToolStripMenuItem,
            this.toolStripSeparator48,            
            this.कसनसधनपरपतToolStripMenuItem,
            this.testingToolStripMenuItem,  
            this.toolStripSeparator165,   
            this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem,
            this.आवदनपतरToolStripMenuItem,
            this.toolStripSeparator210,    
            this.toolStripMenuItem59});
            this.fileMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileMenu.ForeColor = System.Drawing.Color.Black;
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(110, 24);
            this.fileMenu.Text = "किसान का विवरण  ";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem7, 
            this.toolStripSeparator94, 
            this.पजयनपरमणपतरToolStripMenuItem,
            this.toolStripSeparator123,                                                          
            this.कसनकनममसशधनToolStripMenuItem,
            this.toolStripSeparator139, 
            this.कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem,             
            this.toolStripSeparator141,
            this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem,
            this.toolStripSeparator143,
            this.पजयनपरमणपतरToolStripMenuItem1,
            this.toolStripSeparator149,
            this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem,
            this.toolStripSeparator154,
            this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem,
            this.toolStripSeparator156,
            this.पजकतकसनकनरसतकरToolStripMenuItem,
            this.toolStripSeparator164});
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(437, 24);
            this.newToolStripMenuItem.Text = "किसान का पंजीयन";
            this.newToolStripMenuItem.Visible = false;
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // नयToolStripMenuItem7
            // 
            this.नयToolStripMenuItem7.Name = "नयToolStripMenuItem7";
            this.नयToolStripMenuItem7.Size = new System.Drawing.Size(485, 24);
            this.नयToolStripMenuItem7.Text = "संशोधन";
            this.नयToolStripMenuItem7.Visible = false;
            this.नयToolStripMenuItem7.Click += new System.EventHandler(this.नयToolStripMenuItem7_Click);
            // 
            // toolStripSeparator94
            // 
            this.toolStripSeparator94.Name = "toolStripSeparator94";
            this.toolStripSeparator94.Size = new System.Drawing.Size(482, 6);
            this.toolStripSeparator94.Visible = false;
            // 
            // पजयनपरमणपतरToolStripMenuItem
            // 
            this.पजयनपरमणपतरToolStripMenuItem.Name = "पजयनपरमणपतरToolStripMenuItem";
            this.पजयनपरमणपतरToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.पजयनपरमणपतरToolStripMenuItem.Text = "पंजीयन पावती";
            this.पजयनपरमणपतरToolStripMenuItem.Visible = false;
            this.पजयनपरमणपतरToolStripMenuItem.Click += new System.EventHandler(this.पजयनपरमणपतरToolStripMenuItem_Click);                        
            // 
            // toolStripSeparator123
            // 
            this.toolStripSeparator123.Name = "toolStripSeparator123";
            this.toolStripSeparator123.Size = new System.Drawing.Size(482, 6);
            this.toolStripSeparator123.Visible = false;
            // 
            // कसनकनममसशधनToolStripMenuItem
            // 
            this.कसनकनममसशधनToolStripMenuItem.Name = "कसनकनममसशधनToolStripMenuItem";
            this.कसनकनममसशधनToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.कसनकनममसशधनToolStripMenuItem.Text = "मृतक किसान के स्थान पर वारिसान का नाम संशोधन करें";
            this.कसनकनममसशधनToolStripMenuItem.Visible = false;
            this.कसनकनममसशधनToolStripMenuItem.Click += new System.EventHandler(this.कसनकनममसशधनToolStripMenuItem_Click);
            // 
            // toolStripSeparator139
            // 
            this.toolStripSeparator139.Name = "toolStripSeparator139";
            this.toolStripSeparator139.Size = new System.Drawing.Size(482, 6);
            this.toolStripSeparator139.Visible = false;
            // 
            // कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem
            // 
            this.कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem.Name = "कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem";
            this.कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem.Text = "किसान की ऋण वसूली सम्बन्धी जानकारी प्रविष्टि करें";
            this.कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem.Click += new System.EventHandler(this.कसनकऋणवसलसमबनधजनकरपरवषटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator141
            // 
            this.toolStripSeparator141.Name = "toolStripSeparator141";
            this.toolStripSeparator141.Size = new System.Drawing.Size(482, 6);
            this.toolStripSeparator141.Visible = false;
            // 
            // तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem
            // 
            this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem.Name = "तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem";
            this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem.Text = "तहसील द्वारा आवेदन किये गये किसानों की फोटो,ऋण पुस्तिका एवं आवेदन पत्र अपलोड करें";
            this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem.Visible = false;
            this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem.Click += new System.EventHandler(this.तहसलदवरआवदनकयगयकसनकफटऋणपसतकएवआवदनपतरअपलडकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator143
            // 
            this.toolStripSeparator143.Name = "toolStripSeparator143";
            this.toolStripSeparator143.Size = new System.Drawing.Size(482, 6);
            
            // 
            // पजयनपरमणपतरToolStripMenuItem1
            // 
            this.पजयनपरमणपतरToolStripMenuItem1.Name = "पजयनपरमणपतरToolStripMenuItem1";
            this.पजयनपरमणपतरToolStripMenuItem1.Size = new System.Drawing.Size(485, 24);
            this.पजयनपरमणपतरToolStripMenuItem1.Text = "पंजीयन प्रमाण - पत्र";
            this.पजयनपरमणपतरToolStripMenuItem1.Click += new System.EventHandler(this.पजयनपरमणपतरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator149
            // 
            this.toolStripSeparator149.Name = "toolStripSeparator149";
            this.toolStripSeparator149.Size = new System.Drawing.Size(482, 6);
            this.toolStripSeparator149.Visible = false;
            // 
            // कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem
            // 
            this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem.Name = "कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem";
            this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem.Text = "किसान के रेगहा/अधिया में ली गई जमीन के ऋण पुस्तिका सम्बन्धी जानकारी प्रविष्टि करें";
            this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem.Visible = false;
            this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem.Click += new System.EventHandler(this.कसनकरगहअधयमलगईजमनकऋणपसतकसमबनधजनकरपरवषटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator154
            // 
            this.toolStripSeparator154.Name = "toolStripSeparator154";
            this.toolStripSeparator154.Size = new System.Drawing.Size(482, 6);
            this.toolStripSeparator154.Visible = false;
            // 
            // कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem
            // 
            this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem.Name = "कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem";
            this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem.Text = "किसान के क्षतिग्रस्त रकबा की  जानकारी प्रविष्टि करें";
            this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem.Visible = false;
            this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem.Click += new System.EventHandler(this.कसनककषतगरसतरकबकजनकरपरवषटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator156
            // 
            this.toolStripSeparator156.Name = "toolStripSeparator156";
            this.toolStripSeparator156.Size = new System.Drawing.Size(482, 6);
            // 
            // पजकतकसनकनरसतकरToolStripMenuItem
            // 
            this.पजकतकसनकनरसतकरToolStripMenuItem.Name = "पजकतकसनकनरसतकरToolStripMenuItem";
            this.पजकतकसनकनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(485, 24);
            this.पजकतकसनकनरसतकरToolStripMenuItem.Text = "पंजीकृत किसानो को निरस्त करें ";
            this.पजकतकसनकनरसतकरToolStripMenuItem.Click += new System.EventHandler(this.पजकतकसनकनरसतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator164
            // 
            this.toolStripSeparator164.Name = "toolStripSeparator164";
            this.toolStripSeparator164.Size = new System.Drawing.Size(482, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(434, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // कसनकगवकनमबदलToolStripMenuItem
            // 
            this.कसनकगवकनमबदलToolStripMenuItem.Name = "कसनकगवकनमबदलToolStripMenuItem";
            this.कसनकगवकनमबदलToolStripMenuItem.Size = new System.Drawing.Size(437, 24);
            this.कसनकगवकनमबदलToolStripMenuItem.Text = "किसानों के गॉव का नाम बदलें ";
            this.कसनकगवकनमबदलToolStripMenuItem.Visible = false;
            this.कसनकगवकनमबदलToolStripMenuItem.Click += new System.EventHandler(this.कसनकगवकनमबदलToolStripMenuItem_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(434, 6);
            this.toolStripSeparator48.Visible = false;
            // 
            // कसनसधनपरपतToolStripMenuItem
            // 
            this.कसनसधनपरपतToolStripMenuItem.Name = "कसनसधनपरपतToolStripMenuItem";
            this.कसनसधनपरपतToolStripMenuItem.Size = new System.Drawing.Size(437, 24);
            this.कसनसधनपरपतToolStripMenuItem.Text = "किसान से प्राप्त धान एवं प्रदत्त ऑनलाइन   ";
            this.कसनसधनपरपतToolStripMenuItem.Visible = false;
            this.कसनसधनपरपतToolStripMenuItem.Click += new System.EventHandler(this.कसनसधनपरपतToolStripMenuItem_Click);
            // 
            // testingToolStripMenuItem
            // 
            this.testingToolStripMenuItem.Name = "testingToolStripMenuItem";
            this.testingToolStripMenuItem.ShowShortcutKeys = false;
            this.testingToolStripMenuItem.Size = new System.Drawing.Size(437, 24);
            this.testingToolStripMenuItem.Text = "testing";
            this.testingToolStripMenuItem.Visible = false;
            this.testingToolStripMenuItem.Click += new System.EventHandler(this.testingToolStripMenuItem_Click);
            // 
            // toolStripSeparator165
            // 
            this.toolStripSeparator165.Name = "toolStripSeparator165";
            this.toolStripSeparator165.Size = new System.Drawing.Size(434, 6);
            this.toolStripSeparator165.Visible = false;
            // 
            // कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem
            // 
            this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem.Name = "कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem";
            this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem.Size = new System.Drawing.Size(437, 24);
            this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem.Text = "किसान का बैंक व आधार कार्ड नंबर की जानकारी प्रविष्टि करें";
            this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem.Visible = false;
            this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem.Click += new System.EventHandler(this.कसनकआधरनबरकजनकरपरवषटकरToolStripMenuItem_Click);
            // 
            // आवदनपतरToolStripMenuItem
            // 
            this.आवदनपतरToolStripMenuItem.Name = "आवदनपतरToolStripMenuItem";
            this.आवदनपतरToolStripMenuItem.Size = new System.Drawing.Size(437, 24);
            this.आवदनपतरToolStripMenuItem.Text = "आवेदन पत्र";
            this.आवदनपतरToolStripMenuItem.Visible = false;
            this.आवदनपतरToolStripMenuItem.Click += new System.EventHandler(this.आवदनपतरToolStripMenuItem_Click);                                    
            // 
            // toolStripSeparator210
            // 
            this.toolStripSeparator210.Name = "toolStripSeparator210";
            this.toolStripSeparator210.Size = new System.Drawing.Size(434, 6);
            this.toolStripSeparator210.Visible = false;
            // 
            // toolStripMenuItem59
            // 
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            this.toolStripMenuItem59.Size = new System.Drawing.Size(437, 24);
            this.toolStripMenuItem59.Text = "किसान से खरीफ वर्ष 25-26 में धान नहीं बेचने का सहमति पत्र प्राप्त की प्रवष्टि करे";
            this.toolStripMenuItem59.Click += new System.EventHandler(this.toolStripMenuItem59_Click);
            // 
            // PraaptiMenu
            // 
            this.PraaptiMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redoToolStripMenuItem, 
            this.toolStripSeparator6,
            this.धनआवकटकनToolStripMenuItem,
            this.toolStripSeparator152,              
            this.undoToolStripMenuItem,                        
            this.toolStripSeparator7,
            this.toolStripMenuItem5, 
            this.toolStripSeparator69,
            this.toolStripMenuItem10, 
            this.toolStripSeparator89,
            this.परचनरसतकरToolStripMenuItem,
            this.toolStripSeparatorBeforeMarketPurchase,
            this.PaddyPurchaseFromOtherSourcesMenuItem,
            this.toolStripSeparator104,
            this.भरबरदनबदलनToolStripMenuItem,
            this.toolStripSeparator204,
            this.सपजबरदनपरपतToolStripMenuItem,
            this.toolStripSeparator167,
            this.मलरसपडएसबरदनपरपतकरToolStripMenuItem,
            this.toolStripSeparator221,                                    
            this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem});
            this.PraaptiMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PraaptiMenu.Name = "PraaptiMenu";
            this.PraaptiMenu.Size = new System.Drawing.Size(45, 24);
            this.PraaptiMenu.Text = "प्राप्ति";
            this.PraaptiMenu.DropDownOpening += new System.EventHandler(this.PraaptiMenu_DropDownOpening);
            this.PraaptiMenu.Click += new System.EventHandler(this.PraaptiMenu_Click); 

            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.नयToolStripMenuItem3,                 
                this.toolStripSeparator59,
                this.toolStripSeparator224,
                this.toolStripMenuItem64,
                this.EditGunnyBagsReceiptMenuItem,
                this.toolStripSeparator82,
                this.पवतपरटकरToolStripMenuItem2});
            this.redoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.redoToolStripMenuItem.Text = "बारदाने की प्राप्ति";
            // 
            // नयToolStripMenuItem3
            // 
            this.नयToolStripMenuItem3.Name = "नयToolStripMenuItem3";
            this.नयToolStripMenuItem3.Size = new System.Drawing.Size(270, 24);
            this.नयToolStripMenuItem3.Text = "डी.एम.ओ. गोदाम /उपार्जन केन्द्र/मिलर से ";
            this.नयToolStripMenuItem3.Click += new System.EventHandler(this.नयToolStripMenuItem3_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(267, 6);
            this.toolStripSeparator59.Visible = false;
            // 
            // toolStripSeparator224
            // 
            this.toolStripSeparator224.Name = "toolStripSeparator224";
            this.toolStripSeparator224.Size = new System.Drawing.Size(267, 6);
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            this.toolStripMenuItem64.Size = new System.Drawing.Size(270, 24);
            this.toolStripMenuItem64.Text = "उचित मुल्य दुकान से ";
            this.toolStripMenuItem64.Click += new System.EventHandler(this.toolStripMenuItem64_Click);
            // 
            // EditGunnyBagsReceiptMenuItem
            // 
            this.EditGunnyBagsReceiptMenuItem.Name = "EditGunnyBagsReceiptMenuItem";
            this.EditGunnyBagsReceiptMenuItem.Size = new System.Drawing.Size(270, 24);
            this.EditGunnyBagsReceiptMenuItem.Text = "संशोधन";
            this.EditGunnyBagsReceiptMenuItem.Visible = false;
            this.EditGunnyBagsReceiptMenuItem.Click += new System.EventHandler(this.EditGunnyBagsReceiptMenuItem_Click);
            // 
            // toolStripSeparator82
            // 
            this.toolStripSeparator82.Name = "toolStripSeparator82";
            this.toolStripSeparator82.Size = new System.Drawing.Size(267, 6);
            // 
            // पवतपरटकरToolStripMenuItem2
            // 
            this.पवतपरटकरToolStripMenuItem2.Name = "पवतपरटकरToolStripMenuItem2";
            this.पवतपरटकरToolStripMenuItem2.Size = new System.Drawing.Size(270, 24);
            this.पवतपरटकरToolStripMenuItem2.Text = "पावती  प्रिंट करें";
            this.पवतपरटकरToolStripMenuItem2.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(383, 6);
            // 
            // धनआवकटकनToolStripMenuItem
            // 
            this.धनआवकटकनToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.धनआवकटकनबनएToolStripMenuItem,
            this.toolStripSeparator144,
            this.धनआवकटकनमसशधनToolStripMenuItem,
            this.toolStripSeparator145,
            this.धनआवकपरचपरटकरToolStripMenuItem2});
            this.धनआवकटकनToolStripMenuItem.Name = "धनआवकटकनToolStripMenuItem";
            this.धनआवकटकनToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.धनआवकटकनToolStripMenuItem.Text = "धान आवक टोकन ";
            // 
            // धनआवकटकनबनएToolStripMenuItem
            // 
            this.धनआवकटकनबनएToolStripMenuItem.Name = "धनआवकटकनबनएToolStripMenuItem";
            this.धनआवकटकनबनएToolStripMenuItem.Size = new System.Drawing.Size(259, 24);
            this.धनआवकटकनबनएToolStripMenuItem.Text = "धान आवक टोकन बनाएँ";
            this.धनआवकटकनबनएToolStripMenuItem.Click += new System.EventHandler(this.धनआवकटकनबनएToolStripMenuItem_Click);
            // 
            // toolStripSeparator144
            // 
            this.toolStripSeparator144.Name = "toolStripSeparator144";
            this.toolStripSeparator144.Size = new System.Drawing.Size(256, 6);
            // 
            // धनआवकटकनमसशधनToolStripMenuItem
            // 
            this.धनआवकटकनमसशधनToolStripMenuItem.Name = "धनआवकटकनमसशधनToolStripMenuItem";
            this.धनआवकटकनमसशधनToolStripMenuItem.Size = new System.Drawing.Size(259, 24);
            this.धनआवकटकनमसशधनToolStripMenuItem.Text = "धान आवक संशोधन / टोकन निरस्त करें ";
            this.धनआवकटकनमसशधनToolStripMenuItem.Click += new System.EventHandler(this.धनआवकटकनमसशधनToolStripMenuItem_Click);
            // 
            // toolStripSeparator145
            // 
            this.toolStripSeparator145.Name = "toolStripSeparator145";
            this.toolStripSeparator145.Size = new System.Drawing.Size(256, 6);
            // 
            // धनआवकपरचपरटकरToolStripMenuItem2
            // 
            this.धनआवकपरचपरटकरToolStripMenuItem2.Name = "धनआवकपरचपरटकरToolStripMenuItem2";
            this.धनआवकपरचपरटकरToolStripMenuItem2.Size = new System.Drawing.Size(259, 24);
            this.धनआवकपरचपरटकरToolStripMenuItem2.Text = "धान आवक टोकन प्रिंट करें ";
            this.धनआवकपरचपरटकरToolStripMenuItem2.Click += new System.EventHandler(this.धनआवकपरचपरटकरToolStripMenuItem2_Click);
            // 
            // toolStripSeparator152
            // 
            this.toolStripSeparator152.Name = "toolStripSeparator152";
            this.toolStripSeparator152.Size = new System.Drawing.Size(383, 6);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem2,
            this.toolStripSeparator206,
            this.धनपरपतमसशधनToolStripMenuItem,
            this.toolStripSeparator207,
            this.लकगदवरधनपरपतमसशधनToolStripMenuItem,
            this.परToolStripMenuItem,
            this.toolStripSeparator208,
            this.PrintChequeMenuItem,
            this.toolStripSeparator209,
            this.CancelChequeMenuItem,
            this.धनआवकपरचबनए31012009कलयToolStripMenuItem,
            this.धनआवकपरचपरटकरToolStripMenuItem,            
            this.आवकपरचसधनपरपतकरToolStripMenuItem,
            this.toolStripMenuItem13,
            this.बकसकरलबनएToolStripMenuItem,
            this.ऑनलइनभगतनबनएToolStripMenuItem,
            this.toolStripSeparator222,
            this.नरसतकयगएधनपरपतकजनकरToolStripMenuItem});

            this.undoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.undoToolStripMenuItem.Text = "किसान से धान की प्राप्ति";            
            // 
            // नयToolStripMenuItem2
            // 
            this.नयToolStripMenuItem2.Name = "नयToolStripMenuItem2";
            this.नयToolStripMenuItem2.Size = new System.Drawing.Size(334, 24);
            this.नयToolStripMenuItem2.Text = "नया";
            this.नयToolStripMenuItem2.Click += new System.EventHandler(this.नयToolStripMenuItem2_Click);
            // 
            // toolStripSeparator206
            // 
            this.toolStripSeparator206.Name = "toolStripSeparator206";
            this.toolStripSeparator206.Size = new System.Drawing.Size(331, 6);
            // 
            // धनपरपतमसशधनToolStripMenuItem
            // 
            this.धनपरपतमसशधनToolStripMenuItem.Name = "धनपरपतमसशधनToolStripMenuItem";
            this.धनपरपतमसशधनToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.धनपरपतमसशधनToolStripMenuItem.Text = "धान प्राप्ति में संशोधन ";
            this.धनपरपतमसशधनToolStripMenuItem.Click += new System.EventHandler(this.धनपरपतमसशधनToolStripMenuItem_Click);
            // 
            // toolStripSeparator207
            // 
            this.toolStripSeparator207.Name = "toolStripSeparator207";
            this.toolStripSeparator207.Size = new System.Drawing.Size(331, 6);
            // 
            // लकगदवरधनपरपतमसशधनToolStripMenuItem
            // 
            this.लकगदवरधनपरपतमसशधनToolStripMenuItem.Name = "लकगदवरधनपरपतमसशधनToolStripMenuItem";
            this.लकगदवरधनपरपतमसशधनToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.लकगदवरधनपरपतमसशधनToolStripMenuItem.Text = "लिंकिंग द्वारा धान प्राप्ति में संशोधन ";
            this.लकगदवरधनपरपतमसशधनToolStripMenuItem.Visible = false;
            this.लकगदवरधनपरपतमसशधनToolStripMenuItem.Click += new System.EventHandler(this.लकगदवरधनपरपतमसशधनToolStripMenuItem_Click);
            // 
            // परToolStripMenuItem
            // 
            this.परToolStripMenuItem.Name = "परToolStripMenuItem";
            this.परToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.परToolStripMenuItem.Text = "पावती प्रिंट करें ";
            this.परToolStripMenuItem.Click += new System.EventHandler(this.परToolStripMenuItem_Click);
            // 
            // toolStripSeparator208
            // 
            this.toolStripSeparator208.Name = "toolStripSeparator208";
            this.toolStripSeparator208.Size = new System.Drawing.Size(331, 6);
            // 
            // PrintChequeMenuItem
            // 
            this.PrintChequeMenuItem.Name = "PrintChequeMenuItem";
            this.PrintChequeMenuItem.Size = new System.Drawing.Size(334, 24);
            this.PrintChequeMenuItem.Text = "ऑनलाइन भुगतान बनाए";
            this.PrintChequeMenuItem.Click += new System.EventHandler(this.PrintChequeMenuItem_Click);
            // 
            // toolStripSeparator209
            // 
            this.toolStripSeparator209.Name = "toolStripSeparator209";
            this.toolStripSeparator209.Size = new System.Drawing.Size(331, 6);
            // 
            // CancelChequeMenuItem
            // 
            this.CancelChequeMenuItem.Name = "CancelChequeMenuItem";
            this.CancelChequeMenuItem.Size = new System.Drawing.Size(334, 24);
            this.CancelChequeMenuItem.Text = "चेक निरस्त करें ";
            this.CancelChequeMenuItem.Visible = false;
            this.CancelChequeMenuItem.Click += new System.EventHandler(this.CancelChequeMenuItem_Click);
            // 
            // धनआवकपरचबनए31012009कलयToolStripMenuItem
            // 
            this.धनआवकपरचबनए31012009कलयToolStripMenuItem.Name = "धनआवकपरचबनए31012009कलयToolStripMenuItem";
            this.धनआवकपरचबनए31012009कलयToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.धनआवकपरचबनए31012009कलयToolStripMenuItem.Text = "धान आवक पर्ची बनाएँ (31.01.2010 के लिये)";
            this.धनआवकपरचबनए31012009कलयToolStripMenuItem.Visible = false;
            this.धनआवकपरचबनए31012009कलयToolStripMenuItem.Click += new System.EventHandler(this.धनआवकपरचबनए31012009कलयToolStripMenuItem_Click);
            // 
            // धनआवकपरचपरटकरToolStripMenuItem
            // 
            this.धनआवकपरचपरटकरToolStripMenuItem.Name = "धनआवकपरचपरटकरToolStripMenuItem";
            this.धनआवकपरचपरटकरToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.धनआवकपरचपरटकरToolStripMenuItem.Text = "धान आवक पर्ची प्रिंट करें ";
            this.धनआवकपरचपरटकरToolStripMenuItem.Visible = false;
            this.धनआवकपरचपरटकरToolStripMenuItem.Click += new System.EventHandler(this.धनआवकपरचपरटकरToolStripMenuItem_Click);
            // 
            // आवकपरचसधनपरपतकरToolStripMenuItem
            // 
            this.आवकपरचसधनपरपतकरToolStripMenuItem.Name = "आवकपरचसधनपरपतकरToolStripMenuItem";
            this.आवकपरचसधनपरपतकरToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.आवकपरचसधनपरपतकरToolStripMenuItem.Text = "आवक पर्ची से धान प्राप्त करें ";
            this.आवकपरचसधनपरपतकरToolStripMenuItem.Visible = false;
            this.आवकपरचसधनपरपतकरToolStripMenuItem.Click += new System.EventHandler(this.आवकपरचसधनपरपतकरToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(334, 24);
            this.toolStripMenuItem13.Text = "ऑनलाइन भुगतान का प्रमाण पत्र प्रिंट करें";
            this.toolStripMenuItem13.Visible = false;
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click_1);
            // 
            // बकसकरलबनएToolStripMenuItem
            // 
            this.बकसकरलबनएToolStripMenuItem.Name = "बकसकरलबनएToolStripMenuItem";
            this.बकसकरलबनएToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.बकसकरलबनएToolStripMenuItem.Text = "बैंक स्क्राल बनाए";
            this.बकसकरलबनएToolStripMenuItem.Visible = false;
            this.बकसकरलबनएToolStripMenuItem.Click += new System.EventHandler(this.बकसकरलबनएToolStripMenuItem_Click);
            // 
            // ऑनलइनभगतनबनएToolStripMenuItem
            // 
            this.ऑनलइनभगतनबनएToolStripMenuItem.Name = "ऑनलइनभगतनबनएToolStripMenuItem";
            this.ऑनलइनभगतनबनएToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.ऑनलइनभगतनबनएToolStripMenuItem.Text = "ऑनलाइन भुगतान बनाए गये में बैंक विवरण संशोधित करें ";
            this.ऑनलइनभगतनबनएToolStripMenuItem.Visible = false;
            this.ऑनलइनभगतनबनएToolStripMenuItem.Click += new System.EventHandler(this.ऑनलइनभगतनबनएToolStripMenuItem_Click);
            // 
            // toolStripSeparator222
            // 
            this.toolStripSeparator222.Name = "toolStripSeparator222";
            this.toolStripSeparator222.Size = new System.Drawing.Size(331, 6);
            this.toolStripSeparator222.Visible = false;
            // 
            // नरसतकयगएधनपरपतकजनकरToolStripMenuItem
            // 
            this.नरसतकयगएधनपरपतकजनकरToolStripMenuItem.Name = "नरसतकयगएधनपरपतकजनकरToolStripMenuItem";
            this.नरसतकयगएधनपरपतकजनकरToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.नरसतकयगएधनपरपतकजनकरToolStripMenuItem.Text = "निरस्त किये गए धान प्राप्ति की जानकारी";
            this.नरसतकयगएधनपरपतकजनकरToolStripMenuItem.Click += new System.EventHandler(this.नरसतकयगएधनपरपतकजनकरToolStripMenuItem_Click);                        
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(383, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem1,
            this.toolStripSeparator72,
            this.कसनसबरदनकपरपतToolStripMenuItem,
            this.toolStripSeparator73,
            this.पवतपरटकरToolStripMenuItem1, 
            this.toolStripSeparator74, 
            this.चकपरटकरToolStripMenuItem,
            this.toolStripSeparator75,
            this.चकनरसतकरToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(386, 24);
            this.toolStripMenuItem5.Text = "किसान से बारदाने की प्राप्ति";
            this.toolStripMenuItem5.Visible = false;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // नयToolStripMenuItem1
            // 
            this.नयToolStripMenuItem1.Name = "नयToolStripMenuItem1";
            this.नयToolStripMenuItem1.Size = new System.Drawing.Size(149, 24);
            this.नयToolStripMenuItem1.Text = "नया";
            this.नयToolStripMenuItem1.Visible = false;
            this.नयToolStripMenuItem1.Click += new System.EventHandler(this.नयToolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator72
            // 
            this.toolStripSeparator72.Name = "toolStripSeparator72";
            this.toolStripSeparator72.Size = new System.Drawing.Size(146, 6);
            this.toolStripSeparator72.Visible = false;
            // 
            // कसनसबरदनकपरपतToolStripMenuItem
            // 
            this.कसनसबरदनकपरपतToolStripMenuItem.Name = "कसनसबरदनकपरपतToolStripMenuItem";
            this.कसनसबरदनकपरपतToolStripMenuItem.Size = new System.Drawing.Size(149, 24);
            this.कसनसबरदनकपरपतToolStripMenuItem.Text = "संशोधन";
            this.कसनसबरदनकपरपतToolStripMenuItem.Visible = false;
            this.कसनसबरदनकपरपतToolStripMenuItem.Click += new System.EventHandler(this.कसनसबरदनकपरपतToolStripMenuItem_Click);
            // 
            // toolStripSeparator73
            // 
            this.toolStripSeparator73.Name = "toolStripSeparator73";
            this.toolStripSeparator73.Size = new System.Drawing.Size(146, 6);
            this.toolStripSeparator73.Visible = false;
            // 
            // पवतपरटकरToolStripMenuItem1
            // 
            this.पवतपरटकरToolStripMenuItem1.Name = "पवतपरटकरToolStripMenuItem1";
            this.पवतपरटकरToolStripMenuItem1.Size = new System.Drawing.Size(149, 24);
            this.पवतपरटकरToolStripMenuItem1.Text = "पावती प्रिंट करें ";
            this.पवतपरटकरToolStripMenuItem1.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator74
            // 
            this.toolStripSeparator74.Name = "toolStripSeparator74";
            this.toolStripSeparator74.Size = new System.Drawing.Size(146, 6);
            // 
            // चकपरटकरToolStripMenuItem
            // 
            this.चकपरटकरToolStripMenuItem.Name = "चकपरटकरToolStripMenuItem";
            this.चकपरटकरToolStripMenuItem.Size = new System.Drawing.Size(149, 24);
            this.चकपरटकरToolStripMenuItem.Text = "चेक प्रिंट करें";
            this.चकपरटकरToolStripMenuItem.Visible = false;
            this.चकपरटकरToolStripMenuItem.Click += new System.EventHandler(this.चकपरटकरToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator75
            // 
            this.toolStripSeparator75.Name = "toolStripSeparator75";
            this.toolStripSeparator75.Size = new System.Drawing.Size(146, 6);
            this.toolStripSeparator75.Visible = false;
            // 
            // चकनरसतकरToolStripMenuItem
            // 
            this.चकनरसतकरToolStripMenuItem.Name = "चकनरसतकरToolStripMenuItem";
            this.चकनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(149, 24);
            this.चकनरसतकरToolStripMenuItem.Text = "चेक निरस्त करें ";
            this.चकनरसतकरToolStripMenuItem.Visible = false;
            this.चकनरसतकरToolStripMenuItem.Click += new System.EventHandler(this.चकनरसतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator69
            // 
            this.toolStripSeparator69.Name = "toolStripSeparator69";
            this.toolStripSeparator69.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparator69.Visible = false;
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem4,
            this.toolStripSeparator90,
            this.धनपरपतमसशधनToolStripMenuItem1,
            this.toolStripSeparator92,
            this.पवतपरटकरToolStripMenuItem4});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(386, 24);
            this.toolStripMenuItem10.Text = "बीज निगम के किसान से धान की प्राप्ति";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // नयToolStripMenuItem4
            // 
            this.नयToolStripMenuItem4.Name = "नयToolStripMenuItem4";
            this.नयToolStripMenuItem4.Size = new System.Drawing.Size(173, 24);
            this.नयToolStripMenuItem4.Text = "नया";
            this.नयToolStripMenuItem4.Click += new System.EventHandler(this.नयToolStripMenuItem4_Click);
            // 
            // toolStripSeparator90
            // 
            this.toolStripSeparator90.Name = "toolStripSeparator90";
            this.toolStripSeparator90.Size = new System.Drawing.Size(170, 6);
            this.toolStripSeparator90.Visible = false;
            // 
            // धनपरपतमसशधनToolStripMenuItem1
            // 
            this.धनपरपतमसशधनToolStripMenuItem1.Name = "धनपरपतमसशधनToolStripMenuItem1";
            this.धनपरपतमसशधनToolStripMenuItem1.Size = new System.Drawing.Size(173, 24);
            this.धनपरपतमसशधनToolStripMenuItem1.Text = "धान प्राप्ति में संशोधन";
            this.धनपरपतमसशधनToolStripMenuItem1.Visible = false;
            this.धनपरपतमसशधनToolStripMenuItem1.Click += new System.EventHandler(this.धनपरपतमसशधनToolStripMenuItem1_Click);
            // 
            // toolStripSeparator92
            // 
            this.toolStripSeparator92.Name = "toolStripSeparator92";
            this.toolStripSeparator92.Size = new System.Drawing.Size(170, 6);
            // 
            // पवतपरटकरToolStripMenuItem4
            // 
            this.पवतपरटकरToolStripMenuItem4.Name = "पवतपरटकरToolStripMenuItem4";
            this.पवतपरटकरToolStripMenuItem4.Size = new System.Drawing.Size(173, 24);
            this.पवतपरटकरToolStripMenuItem4.Text = "पावती प्रिंट करें";
            this.पवतपरटकरToolStripMenuItem4.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem4_Click);


            // 
            // toolStripSeparator89
            // 
            this.toolStripSeparator89.Name = "toolStripSeparator89";
            this.toolStripSeparator89.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparator89.Visible = false;
            //
            // परचनरसतकरToolStripMenuItem
            // 
            this.परचनरसतकरToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.धनआवकपरचबनए31012010कलयToolStripMenuItem,
                this.toolStripSeparator66,
                this.धनआवकपरचपरटकरToolStripMenuItem1,
                this.toolStripSeparator67,
                this.आवकपरचसधनपरपतकरToolStripMenuItem1,
                this.toolStripSeparator68,
                this.धनआवकपरचनरसतकरToolStripMenuItem});
            this.परचनरसतकरToolStripMenuItem.Name = "परचनरसतकरToolStripMenuItem";
            this.परचनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.परचनरसतकरToolStripMenuItem.Text = "धान आवक पर्ची ";
            this.परचनरसतकरToolStripMenuItem.Visible = false;
            this.परचनरसतकरToolStripMenuItem.Click += new System.EventHandler(this.परचनरसतकरToolStripMenuItem_Click);
            // 
            // धनआवकपरचबनए31012010कलयToolStripMenuItem
            // 
            this.धनआवकपरचबनए31012010कलयToolStripMenuItem.Name = "धनआवकपरचबनए31012010कलयToolStripMenuItem";
            this.धनआवकपरचबनए31012010कलयToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
            this.धनआवकपरचबनए31012010कलयToolStripMenuItem.Text = "धान आवक पर्ची बनाएँ";
            this.धनआवकपरचबनए31012010कलयToolStripMenuItem.Visible = false;
            this.धनआवकपरचबनए31012010कलयToolStripMenuItem.Click += new System.EventHandler(this.धनआवकपरचबनए31012010कलयToolStripMenuItem_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            this.toolStripSeparator66.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator66.Visible = false;
            // 
            // धनआवकपरचपरटकरToolStripMenuItem1
            // 
            this.धनआवकपरचपरटकरToolStripMenuItem1.Name = "धनआवकपरचपरटकरToolStripMenuItem1";
            this.धनआवकपरचपरटकरToolStripMenuItem1.Size = new System.Drawing.Size(208, 24);
            this.धनआवकपरचपरटकरToolStripMenuItem1.Text = "धान आवक पर्ची प्रिंट करें ";
            this.धनआवकपरचपरटकरToolStripMenuItem1.Visible = false;
            this.धनआवकपरचपरटकरToolStripMenuItem1.Click += new System.EventHandler(this.धनआवकपरचपरटकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator67
            // 
            this.toolStripSeparator67.Name = "toolStripSeparator67";
            this.toolStripSeparator67.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator67.Visible = false;
            // 
            // आवकपरचसधनपरपतकरToolStripMenuItem1
            // 
            this.आवकपरचसधनपरपतकरToolStripMenuItem1.Name = "आवकपरचसधनपरपतकरToolStripMenuItem1";
            this.आवकपरचसधनपरपतकरToolStripMenuItem1.Size = new System.Drawing.Size(208, 24);
            this.आवकपरचसधनपरपतकरToolStripMenuItem1.Text = "आवक पर्ची से धान प्राप्त करें ";
            this.आवकपरचसधनपरपतकरToolStripMenuItem1.Visible = false;
            this.आवकपरचसधनपरपतकरToolStripMenuItem1.Click += new System.EventHandler(this.आवकपरचसधनपरपतकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator68
            // 
            this.toolStripSeparator68.Name = "toolStripSeparator68";
            this.toolStripSeparator68.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator68.Visible = false;
            // 
            // धनआवकपरचनरसतकरToolStripMenuItem
            // 
            this.धनआवकपरचनरसतकरToolStripMenuItem.Name = "धनआवकपरचनरसतकरToolStripMenuItem";
            this.धनआवकपरचनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(208, 24);
            this.धनआवकपरचनरसतकरToolStripMenuItem.Text = "धान आवक पर्ची  निरस्त करें ";
            this.धनआवकपरचनरसतकरToolStripMenuItem.Visible = false;
            this.धनआवकपरचनरसतकरToolStripMenuItem.Click += new System.EventHandler(this.धनआवकपरचनरसतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparatorBeforeMarketPurchase
            // 
            this.toolStripSeparatorBeforeMarketPurchase.Name = "toolStripSeparatorBeforeMarketPurchase";
            this.toolStripSeparatorBeforeMarketPurchase.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparatorBeforeMarketPurchase.Visible = false;
            // 
            // PaddyPurchaseFromOtherSourcesMenuItem
            // 
            this.PaddyPurchaseFromOtherSourcesMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.PaddyPurchaseFromOtherSourcesMenuItem.Name = "PaddyPurchaseFromOtherSourcesMenuItem";
            this.PaddyPurchaseFromOtherSourcesMenuItem.Size = new System.Drawing.Size(386, 24);
            this.PaddyPurchaseFromOtherSourcesMenuItem.Text = "धान की चिल्हर खरीदी";
            this.PaddyPurchaseFromOtherSourcesMenuItem.Visible = false;
            this.PaddyPurchaseFromOtherSourcesMenuItem.Click += new System.EventHandler(this.PaddyPurchaseFromOtherSourcesMenuItem_Click);
            // 
            // toolStripSeparator104
            // 
            this.toolStripSeparator104.Name = "toolStripSeparator104";
            this.toolStripSeparator104.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparator104.Visible = false;
            // 
            // भरबरदनबदलनToolStripMenuItem
            // 
            this.भरबरदनबदलनToolStripMenuItem.Name = "भरबरदनबदलनToolStripMenuItem";
            this.भरबरदनबदलनToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.भरबरदनबदलनToolStripMenuItem.Text = "धान प्राप्ति में डैमेज बारदाने की पल्टी";
            this.भरबरदनबदलनToolStripMenuItem.Visible = false;
            this.भरबरदनबदलनToolStripMenuItem.Click += new System.EventHandler(this.भरबरदनबदलनToolStripMenuItem_Click);
            // 
            // toolStripSeparator204
            // 
            this.toolStripSeparator204.Name = "toolStripSeparator204";
            this.toolStripSeparator204.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparator204.Visible = false;
            // 
            // सपजबरदनपरपतToolStripMenuItem
            // 
            this.सपजबरदनपरपतToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem9,
            this.toolStripSeparator153,            
            this.पवतपरटकरToolStripMenuItem7});
            this.सपजबरदनपरपतToolStripMenuItem.Name = "सपजबरदनपरपतToolStripMenuItem";
            this.सपजबरदनपरपतToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.सपजबरदनपरपतToolStripMenuItem.Text = "सीपेज बारदाना प्राप्ति";
            this.सपजबरदनपरपतToolStripMenuItem.Visible = false;
            // 
            // नयToolStripMenuItem9
            // 
            this.नयToolStripMenuItem9.Name = "नयToolStripMenuItem9";
            this.नयToolStripMenuItem9.Size = new System.Drawing.Size(147, 24);
            this.नयToolStripMenuItem9.Text = "नया";
            this.नयToolStripMenuItem9.Click += new System.EventHandler(this.नयToolStripMenuItem9_Click_1);
            // 
            // toolStripSeparator153
            // 
            this.toolStripSeparator153.Name = "toolStripSeparator153";
            this.toolStripSeparator153.Size = new System.Drawing.Size(144, 6);
            // 
            // पवतपरटकरToolStripMenuItem7
            // 
            this.पवतपरटकरToolStripMenuItem7.Name = "पवतपरटकरToolStripMenuItem7";
            this.पवतपरटकरToolStripMenuItem7.Size = new System.Drawing.Size(147, 24);
            this.पवतपरटकरToolStripMenuItem7.Text = "पावती  प्रिंट करें";
            this.पवतपरटकरToolStripMenuItem7.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem7_Click);
            // 
            // toolStripSeparator167
            // 
            this.toolStripSeparator167.Name = "toolStripSeparator167";
            this.toolStripSeparator167.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparator167.Visible = false;
            // 
            // मलरसपडएसबरदनपरपतकरToolStripMenuItem
            // 
            this.मलरसपडएसबरदनपरपतकरToolStripMenuItem.Name = "मलरसपडएसबरदनपरपतकरToolStripMenuItem";
            this.मलरसपडएसबरदनपरपतकरToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.मलरसपडएसबरदनपरपतकरToolStripMenuItem.Text = "मिलर द्वारा धान उठाव मे  उपयोग पी.डी.एस  बारदाना प्राप्ति करें";
            this.मलरसपडएसबरदनपरपतकरToolStripMenuItem.Visible = false;
            this.मलरसपडएसबरदनपरपतकरToolStripMenuItem.Click += new System.EventHandler(this.मलरसपडएसबरदनपरपतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator221
            // 
            this.toolStripSeparator221.Name = "toolStripSeparator221";
            this.toolStripSeparator221.Size = new System.Drawing.Size(383, 6);
            this.toolStripSeparator221.Visible = false;
            // 
            // करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem
            // 
            this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem.Name = "करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem";
            this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem.Size = new System.Drawing.Size(386, 24);
            this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem.Text = "क्रेता को धान प्रदाय करने के लिये धान प्राप्ति में अच्छे बारदाने की पल्टी";
            this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem.Visible = false;
            this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem.Click += new System.EventHandler(this.करतकधनपरदयकरनकलयधनपरपतमबरदनकपलटToolStripMenuItem_Click);
            // 
            // issueToolStripMenuItem
            // 
            this.issueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paddyIssueToMillerToolStripMenuItem,
            this.toolStripSeparator9,
            this.paddyIssueFCISangrahanaKendraToolStripMenuItem,
            this.toolStripSeparator17,
            this.सगरहणकनदरकधनपरदनToolStripMenuItem, 
            this.toolStripSeparator1,
            this.gunnyBagsIssueToolStripMenuItem,
            this.toolStripSeparator18,
            this.डलवरआरडरनरसतकरToolStripMenuItem,
            this.toolStripSeparator25,
            this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem,
            this.toolStripSeparator128,
            this.अमनकबरदनकवपसToolStripMenuItem,
            this.toolStripSeparator151,
            this.डलवरआरडरनरसतकरToolStripMenuItem1,
            this.toolStripSeparator161,
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem,
            this.toolStripSeparator215,           
            this.डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem,
            this.toolStripSeparator216,
            this.करतकधनपरदनकरनToolStripMenuItem});
            this.issueToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issueToolStripMenuItem.Name = "issueToolStripMenuItem";
            this.issueToolStripMenuItem.Size = new System.Drawing.Size(42, 24);
            this.issueToolStripMenuItem.Text = "जारी";
            this.issueToolStripMenuItem.DropDownOpening += new System.EventHandler(this.issueToolStripMenuItem_DropDownOpening);
            this.issueToolStripMenuItem.Click += new System.EventHandler(this.issueToolStripMenuItem_Click);
            // 
            // paddyIssueToMillerToolStripMenuItem
            // 
            this.paddyIssueToMillerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.फटकToolStripMenuItem, 
            this.toolStripSeparator45,
            this.EditIssueToMillerMenuItem, 
            this.toolStripSeparator58,
            this.EditIssueToMillerAfterWtMenuItem, 
            this.toolStripSeparator55,
            this.pawatiPrintToolStripMenuItem, 
            this.toolStripSeparator24,
            this.taulToolStripMenuItem});
            this.paddyIssueToMillerToolStripMenuItem.Name = "paddyIssueToMillerToolStripMenuItem";
            this.paddyIssueToMillerToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.paddyIssueToMillerToolStripMenuItem.Text = "मिल को धान प्रदान करना";
            // 
            // फटकToolStripMenuItem
            // 
            this.फटकToolStripMenuItem.Name = "फटकToolStripMenuItem";
            this.फटकToolStripMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.फटकToolStripMenuItem.Text = "नया ";
            this.फटकToolStripMenuItem.Click += new System.EventHandler(this.फटकToolStripMenuItem_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(217, 6);
            // 
            // EditIssueToMillerMenuItem
            // 
            this.EditIssueToMillerMenuItem.Name = "EditIssueToMillerMenuItem";
            this.EditIssueToMillerMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.EditIssueToMillerMenuItem.Text = "जारी धान का तौल के बाद वजन ";
            this.EditIssueToMillerMenuItem.Click += new System.EventHandler(this.EditIssueToMillerMenuItem_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(217, 6);
            this.toolStripSeparator58.Visible = false;
            // 
            // EditIssueToMillerAfterWtMenuItem
            // 
            this.EditIssueToMillerAfterWtMenuItem.Name = "EditIssueToMillerAfterWtMenuItem";
            this.EditIssueToMillerAfterWtMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.EditIssueToMillerAfterWtMenuItem.Text = "जारी धान का तौल के बाद वजन ";
            this.EditIssueToMillerAfterWtMenuItem.Visible = false;
            this.EditIssueToMillerAfterWtMenuItem.Click += new System.EventHandler(this.EditIssueToMillerAfterWtMenuItem_Click);
            // 
            // toolStripSeparator55
            // 
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(217, 6);
            // 
            // pawatiPrintToolStripMenuItem
            // 
            this.pawatiPrintToolStripMenuItem.Name = "pawatiPrintToolStripMenuItem";
            this.pawatiPrintToolStripMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.pawatiPrintToolStripMenuItem.Text = "मेमो प्रिंट करें ";
            this.pawatiPrintToolStripMenuItem.Click += new System.EventHandler(this.pawatiPrintToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(217, 6);
            // 
            // taulToolStripMenuItem
            // 
            this.taulToolStripMenuItem.Name = "taulToolStripMenuItem";
            this.taulToolStripMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.taulToolStripMenuItem.Text = "तौल के बाद मेमो प्रिंट करें ";
            this.taulToolStripMenuItem.Click += new System.EventHandler(this.taulToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(370, 6);
            // 
            // paddyIssueFCISangrahanaKendraToolStripMenuItem
            // 
            this.paddyIssueFCISangrahanaKendraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem5, 
            this.toolStripSeparator46,
            this.EditIssueToFCIMenuItem, 
            this.toolStripSeparator57,
            this.ममपरटToolStripMenuItem});
            this.paddyIssueFCISangrahanaKendraToolStripMenuItem.Name = "paddyIssueFCISangrahanaKendraToolStripMenuItem";
            this.paddyIssueFCISangrahanaKendraToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.paddyIssueFCISangrahanaKendraToolStripMenuItem.Text = "एफ सी आई को धान प्रदान करना";
            this.paddyIssueFCISangrahanaKendraToolStripMenuItem.Visible = false;
            // 
            // नयToolStripMenuItem5
            // 
            this.नयToolStripMenuItem5.Name = "नयToolStripMenuItem5";
            this.नयToolStripMenuItem5.Size = new System.Drawing.Size(152, 24);
            this.नयToolStripMenuItem5.Text = "नया";
            this.नयToolStripMenuItem5.Click += new System.EventHandler(this.नयToolStripMenuItem5_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(149, 6);
            // 
            // EditIssueToFCIMenuItem
            // 
            this.EditIssueToFCIMenuItem.Name = "EditIssueToFCIMenuItem";
            this.EditIssueToFCIMenuItem.Size = new System.Drawing.Size(152, 24);
            this.EditIssueToFCIMenuItem.Text = "संशोधन";
            this.EditIssueToFCIMenuItem.Click += new System.EventHandler(this.EditIssueToFCIMenuItem_Click);
            // 
            // toolStripSeparator57
            // 
            this.toolStripSeparator57.Name = "toolStripSeparator57";
            this.toolStripSeparator57.Size = new System.Drawing.Size(149, 6);
            // 
            // ममपरटToolStripMenuItem
            // 
            this.ममपरटToolStripMenuItem.Name = "ममपरटToolStripMenuItem";
            this.ममपरटToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.ममपरटToolStripMenuItem.Text = "मेमो प्रिंट करें ";
            this.ममपरटToolStripMenuItem.Click += new System.EventHandler(this.ममपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator17.Visible = false;
            // 
            // सगरहणकनदरकधनपरदनToolStripMenuItem
            // 
            this.सगरहणकनदरकधनपरदनToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem6, 
            this.toolStripSeparator47,
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2, 
            this.toolStripSeparator56,
            this.ममपरटकरToolStripMenuItem,
            this.toolStripSeparator201,
            this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem,
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem1,
            this.EditIssueToSKMenuItem});
            this.सगरहणकनदरकधनपरदनToolStripMenuItem.Name = "सगरहणकनदरकधनपरदनToolStripMenuItem";
            this.सगरहणकनदरकधनपरदनToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.सगरहणकनदरकधनपरदनToolStripMenuItem.Text = "संग्रहण केन्द्र को धान प्रदान करना ";
            // 
            // नयToolStripMenuItem6
            // 
            this.नयToolStripMenuItem6.Name = "नयToolStripMenuItem6";
            this.नयToolStripMenuItem6.Size = new System.Drawing.Size(321, 24);
            this.नयToolStripMenuItem6.Text = "नया ";
            this.नयToolStripMenuItem6.Click += new System.EventHandler(this.नयToolStripMenuItem6_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(318, 6);
            this.toolStripSeparator47.Visible = false;
            // 
            // ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2
            // 
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2.Name = "ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2.Size = new System.Drawing.Size(321, 24);
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2.Text = "संग्रहण केन्द्र मे  प्राप्त अंतर युक्त धान पर कार्यवाही करें";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2.Visible = false;
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2.Click += new System.EventHandler(this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem2_Click);
            // 
            // toolStripSeparator56
            // 
            this.toolStripSeparator56.Name = "toolStripSeparator56";
            this.toolStripSeparator56.Size = new System.Drawing.Size(318, 6);
            // 
            // ममपरटकरToolStripMenuItem
            // 
            this.ममपरटकरToolStripMenuItem.Name = "ममपरटकरToolStripMenuItem";
            this.ममपरटकरToolStripMenuItem.Size = new System.Drawing.Size(321, 24);
            this.ममपरटकरToolStripMenuItem.Text = "मेमो प्रिंट करें";
            this.ममपरटकरToolStripMenuItem.Click += new System.EventHandler(this.ममपरटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator201
            // 
            this.toolStripSeparator201.Name = "toolStripSeparator201";
            this.toolStripSeparator201.Size = new System.Drawing.Size(318, 6);
            this.toolStripSeparator201.Visible = false;
            // 
            // सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem
            // 
            this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem.Name = "सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem";
            this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem.Size = new System.Drawing.Size(321, 24);
            this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem.Text = "संग्रहण केन्द्र द्रारा वापस धान पर कार्यवाही करें ";
            this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem.Visible = false;
            this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem.Click += new System.EventHandler(this.सगरहणकनदरदररवपसधनपरकरयवहकरToolStripMenuItem_Click);
            // 
            // ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem1
            // 
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem1.Name = "ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem1";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem1.Size = new System.Drawing.Size(318, 6);
            // 
            // EditIssueToSKMenuItem
            // 
            this.EditIssueToSKMenuItem.Name = "EditIssueToSKMenuItem";
            this.EditIssueToSKMenuItem.Size = new System.Drawing.Size(321, 24);
            this.EditIssueToSKMenuItem.Text = "संशोधन";
            this.EditIssueToSKMenuItem.Visible = false;
            this.EditIssueToSKMenuItem.Click += new System.EventHandler(this.EditIssueToSKMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(370, 6);
            // 
            // gunnyBagsIssueToolStripMenuItem
            // 
            this.gunnyBagsIssueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.toolStripSeparator60, 
            this.EditGunnyBagsIssueMenuItem, 
            this.toolStripSeparator83,
            this.पवतपरटकरToolStripMenuItem3});
            this.gunnyBagsIssueToolStripMenuItem.Name = "gunnyBagsIssueToolStripMenuItem";
            this.gunnyBagsIssueToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.gunnyBagsIssueToolStripMenuItem.Text = "बारदाना प्रदाय करें ";
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.Size = new System.Drawing.Size(144, 24);
            this.newToolStripMenuItem1.Text = "नया ";
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            // 
            // toolStripSeparator60
            // 
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            this.toolStripSeparator60.Size = new System.Drawing.Size(141, 6);
            this.toolStripSeparator60.Visible = false;
            // 
            // EditGunnyBagsIssueMenuItem
            // 
            this.EditGunnyBagsIssueMenuItem.Name = "EditGunnyBagsIssueMenuItem";
            this.EditGunnyBagsIssueMenuItem.Size = new System.Drawing.Size(144, 24);
            this.EditGunnyBagsIssueMenuItem.Text = "संशोधन";
            this.EditGunnyBagsIssueMenuItem.Visible = false;
            this.EditGunnyBagsIssueMenuItem.Click += new System.EventHandler(this.EditGunnyBagsIssueMenuItem_Click);
            // 
            // toolStripSeparator83
            // 
            this.toolStripSeparator83.Name = "toolStripSeparator83";
            this.toolStripSeparator83.Size = new System.Drawing.Size(141, 6);
            // 
            // पवतपरटकरToolStripMenuItem3
            // 
            this.पवतपरटकरToolStripMenuItem3.Name = "पवतपरटकरToolStripMenuItem3";
            this.पवतपरटकरToolStripMenuItem3.Size = new System.Drawing.Size(144, 24);
            this.पवतपरटकरToolStripMenuItem3.Text = "पावती प्रिंट करें";
            this.पवतपरटकरToolStripMenuItem3.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem3_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator18.Visible = false;
            // 
            // डलवरआरडरनरसतकरToolStripMenuItem
            // 
            this.डलवरआरडरनरसतकरToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem, 
            this.पवतपरटकरToolStripMenuItem});
            this.डलवरआरडरनरसतकरToolStripMenuItem.Name = "डलवरआरडरनरसतकरToolStripMenuItem";
            this.डलवरआरडरनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.डलवरआरडरनरसतकरToolStripMenuItem.Text = "डिलीवरी आर्डर निरस्त करें ";
            this.डलवरआरडरनरसतकरToolStripMenuItem.Visible = false;
            // 
            // नयToolStripMenuItem
            // 
            this.नयToolStripMenuItem.Name = "नयToolStripMenuItem";
            this.नयToolStripMenuItem.Size = new System.Drawing.Size(147, 24);
            this.नयToolStripMenuItem.Text = "नया ";
            this.नयToolStripMenuItem.Click += new System.EventHandler(this.नयToolStripMenuItem_Click_2);
            // 
            // पवतपरटकरToolStripMenuItem
            // 
            this.पवतपरटकरToolStripMenuItem.Name = "पवतपरटकरToolStripMenuItem";
            this.पवतपरटकरToolStripMenuItem.Size = new System.Drawing.Size(147, 24);
            this.पवतपरटकरToolStripMenuItem.Text = "पावती प्रिंट करें ";
            this.पवतपरटकरToolStripMenuItem.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator25.Visible = false;
            // 
            // ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem
            // 
            this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem.Name = "ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem";
            this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem.Text = "संग्रहण केन्द्र द्रारा वापस धान पर कार्यवाही करें ";
            this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem.Visible = false;
            this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem.Click += new System.EventHandler(this.ससयटमरकफडसगरहणकनदरअतरयकतपरकरयवहकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator128
            // 
            this.toolStripSeparator128.Name = "toolStripSeparator128";
            this.toolStripSeparator128.Size = new System.Drawing.Size(370, 6);
            // 
            // अमनकबरदनकवपसToolStripMenuItem
            // 
            this.अमनकबरदनकवपसToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.वपसकरToolStripMenuItem, 
            this.toolStripSeparator129,
            this.पवतपरटकरToolStripMenuItem5, 
            this.toolStripSeparator163,
            this.अमनकबरदनकवपसनरसतकरToolStripMenuItem});
            this.अमनकबरदनकवपसToolStripMenuItem.Name = "अमनकबरदनकवपसToolStripMenuItem";
            this.अमनकबरदनकवपसToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.अमनकबरदनकवपसToolStripMenuItem.Text = "अमानक बारदानों की वापसी करें ";
            this.अमनकबरदनकवपसToolStripMenuItem.Visible = false;
            this.अमनकबरदनकवपसToolStripMenuItem.Click += new System.EventHandler(this.अमनकबरदनकवपसToolStripMenuItem_Click);
            // 
            // वपसकरToolStripMenuItem
            // 
            this.वपसकरToolStripMenuItem.Name = "वपसकरToolStripMenuItem";
            this.वपसकरToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.वपसकरToolStripMenuItem.Text = "वापसी करें";
            this.वपसकरToolStripMenuItem.Click += new System.EventHandler(this.वपसकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator129
            // 
            this.toolStripSeparator129.Name = "toolStripSeparator129";
            this.toolStripSeparator129.Size = new System.Drawing.Size(253, 6);
            // 
            // पवतपरटकरToolStripMenuItem5
            // 
            this.पवतपरटकरToolStripMenuItem5.Name = "पवतपरटकरToolStripMenuItem5";
            this.पवतपरटकरToolStripMenuItem5.Size = new System.Drawing.Size(256, 24);
            this.पवतपरटकरToolStripMenuItem5.Text = "पावती प्रिंट करें";
            this.पवतपरटकरToolStripMenuItem5.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem5_Click);
            // 
            // toolStripSeparator163
            // 
            this.toolStripSeparator163.Name = "toolStripSeparator163";
            this.toolStripSeparator163.Size = new System.Drawing.Size(253, 6);
            this.toolStripSeparator163.Visible = false;
            // 
            // अमनकबरदनकवपसनरसतकरToolStripMenuItem
            // 
            this.अमनकबरदनकवपसनरसतकरToolStripMenuItem.Name = "अमनकबरदनकवपसनरसतकरToolStripMenuItem";
            this.अमनकबरदनकवपसनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(256, 24);
            this.अमनकबरदनकवपसनरसतकरToolStripMenuItem.Text = "अमानक बारदानों की वापसी निरस्त करे ";
            this.अमनकबरदनकवपसनरसतकरToolStripMenuItem.Visible = false;
            this.अमनकबरदनकवपसनरसतकरToolStripMenuItem.Click += new System.EventHandler(this.अमनकबरदनकवपसनरसतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator151
            // 
            this.toolStripSeparator151.Name = "toolStripSeparator151";
            this.toolStripSeparator151.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator151.Visible = false;
            // 
            // डलवरआरडरनरसतकरToolStripMenuItem1
            // 
            this.डलवरआरडरनरसतकरToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem8, 
            this.पवतपरटकरToolStripMenuItem6});
            this.डलवरआरडरनरसतकरToolStripMenuItem1.Name = "डलवरआरडरनरसतकरToolStripMenuItem1";
            this.डलवरआरडरनरसतकरToolStripMenuItem1.Size = new System.Drawing.Size(373, 24);
            this.डलवरआरडरनरसतकरToolStripMenuItem1.Text = "ट्रांसपोर्टर डिलीवरी आर्डर निरस्त करें ";
            this.डलवरआरडरनरसतकरToolStripMenuItem1.Visible = false;
            // 
            // नयToolStripMenuItem8
            // 
            this.नयToolStripMenuItem8.Name = "नयToolStripMenuItem8";
            this.नयToolStripMenuItem8.Size = new System.Drawing.Size(147, 24);
            this.नयToolStripMenuItem8.Text = "निरस्त करें ";
            this.नयToolStripMenuItem8.Click += new System.EventHandler(this.नयToolStripMenuItem8_Click_1);
            // 
            // पवतपरटकरToolStripMenuItem6
            // 
            this.पवतपरटकरToolStripMenuItem6.Name = "पवतपरटकरToolStripMenuItem6";
            this.पवतपरटकरToolStripMenuItem6.Size = new System.Drawing.Size(147, 24);
            this.पवतपरटकरToolStripMenuItem6.Text = "पावती प्रिंट करें ";
            this.पवतपरटकरToolStripMenuItem6.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem6_Click);
            // 
            // toolStripSeparator161
            // 
            this.toolStripSeparator161.Name = "toolStripSeparator161";
            this.toolStripSeparator161.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator161.Visible = false;
            // 
            // ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem
            // 
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem.Name = "ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem.Text = "सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही करें";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem.Visible = false;
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem.Click += new System.EventHandler(this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator215
            // 
            this.toolStripSeparator215.Name = "toolStripSeparator215";
            this.toolStripSeparator215.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator215.Visible = false;
            //
            // डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem
            // 
            this.डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem.Name = "डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem";
            this.डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem.Text = "डी.एम.ओ  द्वारा आबंटित बारदाना मिलर को जारी करें ";
            this.डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem.Click += new System.EventHandler(this.डएमओदवरआबटतबरदनमलरकजरकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator216
            // 
            this.toolStripSeparator216.Name = "toolStripSeparator216";
            this.toolStripSeparator216.Size = new System.Drawing.Size(370, 6);
            this.toolStripSeparator216.Visible = false;
        }
    }
}

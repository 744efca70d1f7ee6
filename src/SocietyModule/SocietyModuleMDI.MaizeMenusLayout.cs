/*
 * Configures the form's menu items: sets captions, sizes and click handlers, and nests drop-downs
 * for maize, data work, reconciliation, bonus, bills and accounts.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions;

namespace SocietyModule
{
    public partial class SocietyModuleMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Items and separators with Visible = false start hidden, and the order of each AddRange
        /// array sets the order in which entries appear.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem
            // 
            this.धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem.Text = "धान प्राप्ति के डेमेज बारदाने में पल्टी का विवरण";
            this.धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem.Click += new System.EventHandler(this.धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator53
            // 
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            this.toolStripSeparator53.Size = new System.Drawing.Size(440, 6);
            this.toolStripSeparator53.Visible = false;
            // 
            // धनकभतकसकधकपरवषटकववरणToolStripMenuItem
            // 
            this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem.Name = "धनकभतकसकधकपरवषटकववरणToolStripMenuItem";
            this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem.Size = new System.Drawing.Size(443, 24);
            this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem.Text = "नोडल अधिकारी द्वारा धान एवं भरे बारदाना की भौतिक स्कंध की प्रविष्टि का विवरण";
            this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem.Visible = false;
            this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem.Click += new System.EventHandler(this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator80
            // 
            this.toolStripSeparator80.Name = "toolStripSeparator80";
            this.toolStripSeparator80.Size = new System.Drawing.Size(440, 6);
            this.toolStripSeparator80.Visible = false;
            // 
            // धनकमनकअमनकभतकसकधकववरणToolStripMenuItem
            // 
            this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem.Name = "धनकमनकअमनकभतकसकधकववरणToolStripMenuItem";
            this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem.Size = new System.Drawing.Size(443, 24);
            this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem.Text = "धान की मानक / अमानक भौतिक स्कंध का विवरण";
            this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem.Visible = false;
            this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem.Click += new System.EventHandler(this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator107
            // 
            this.toolStripSeparator107.Name = "toolStripSeparator107";
            this.toolStripSeparator107.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator107.Visible = false;
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem19.Text = "नोडल अधिकारी के लिये धान एवं बारदाना की स्कंध की जानकारी";
            this.toolStripMenuItem19.Visible = false;
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripSeparator125
            // 
            this.toolStripSeparator125.Name = "toolStripSeparator125";
            this.toolStripSeparator125.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator125.Visible = false;
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem20.Text = "नोडल अधिकारी द्वारा धान एवं भरे बारदाना की भौतिक स्कंध की प्रविष्टि का विवरण";
            this.toolStripMenuItem20.Visible = false;
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripSeparator131
            // 
            this.toolStripSeparator131.Name = "toolStripSeparator131";
            this.toolStripSeparator131.Size = new System.Drawing.Size(463, 6);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem21.Text = "धान प्राप्ति में बारदाने के पल्टी का विवरण";
            this.toolStripMenuItem21.Visible = false;
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripSeparator132
            // 
            this.toolStripSeparator132.Name = "toolStripSeparator132";
            this.toolStripSeparator132.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator132.Visible = false;
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem22.Text = "नोडल अधिकारी द्वारा अमानक धान एवं बारदाना की भौतिक स्कंध की प्रविष्टि का विवरण";
            this.toolStripMenuItem22.Visible = false;
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripSeparator137
            // 
            this.toolStripSeparator137.Name = "toolStripSeparator137";
            this.toolStripSeparator137.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator137.Visible = false;
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem23.Text = "खरीफ विपणन वर्ष 2014-15 में धान खरीदी हेतु ग्राम वार आवेदन धान के रकबा की सूची";
            this.toolStripMenuItem23.Visible = false;
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripSeparator138
            // 
            this.toolStripSeparator138.Name = "toolStripSeparator138";
            this.toolStripSeparator138.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator138.Visible = false;
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem24.Text = "किसान पंजीयन मॉनिटरिंग रिपोर्ट";
            this.toolStripMenuItem24.Visible = false;
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            //
            // MaizeMenu
            //
            this.MaizeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem45,
            this.toolStripSeparator180,
            this.toolStripMenuItem36,
            this.toolStripSeparator178,
            this.toolStripMenuItem41,
            this.toolStripSeparator179,
            this.toolStripMenuItem42});
            this.MaizeMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.MaizeMenu.Name = "MaizeMenu";
            this.MaizeMenu.Size = new System.Drawing.Size(49, 24);
            this.MaizeMenu.Text = "मक्का";
            this.MaizeMenu.Visible = false;
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem46,
            this.toolStripSeparator181,
            this.toolStripMenuItem47,
            this.toolStripSeparator182,
            this.toolStripMenuItem48});

            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Size = new System.Drawing.Size(196, 24);
            this.toolStripMenuItem45.Text = "मक्का आवक टोकन";
            
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(219, 24);
            this.toolStripMenuItem46.Text = "मक्का आवक टोकन बनाएँ";
            this.toolStripMenuItem46.Click += new System.EventHandler(this.toolStripMenuItem46_Click);
            this.toolStripSeparator181.Name = "toolStripSeparator181";
            this.toolStripSeparator181.Size = new System.Drawing.Size(216, 6);
           
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            this.toolStripMenuItem47.Size = new System.Drawing.Size(219, 24);
            this.toolStripMenuItem47.Text = "मक्का आवक टोकन में संशोधन";
            this.toolStripMenuItem47.Click += new System.EventHandler(this.toolStripMenuItem47_Click);
            this.toolStripSeparator182.Name = "toolStripSeparator182";
            this.toolStripSeparator182.Size = new System.Drawing.Size(216, 6);
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(219, 24);
            this.toolStripMenuItem48.Text = "मक्का आवक टोकन प्रिंट करें";
            this.toolStripMenuItem48.Click += new System.EventHandler(this.toolStripMenuItem48_Click);
            this.toolStripSeparator180.Name = "toolStripSeparator180";
            this.toolStripSeparator180.Size = new System.Drawing.Size(193, 6);
            //
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem37,
            this.toolStripSeparator175,
            this.toolStripMenuItem38,
            this.toolStripSeparator176,
            this.पवतपरटकरToolStripMenuItem8,
            this.toolStripSeparator183,
            this.toolStripMenuItem39,
            this.toolStripSeparator177,
            this.toolStripMenuItem40});
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(196, 24);
            this.toolStripMenuItem36.Text = "किसान से मक्का की प्राप्ति";
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(262, 24);
            this.toolStripMenuItem37.Text = "नया";
            this.toolStripMenuItem37.Click += new System.EventHandler(this.toolStripMenuItem37_Click);
            // 
            // toolStripSeparator175
            // 
            this.toolStripSeparator175.Name = "toolStripSeparator175";
            this.toolStripSeparator175.Size = new System.Drawing.Size(259, 6);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(262, 24);
            this.toolStripMenuItem38.Text = "मक्का प्राप्ति में संशोधन";
            this.toolStripMenuItem38.Visible = false;
            this.toolStripMenuItem38.Click += new System.EventHandler(this.toolStripMenuItem38_Click);
            // 
            // toolStripSeparator176
            // 
            this.toolStripSeparator176.Name = "toolStripSeparator176";
            this.toolStripSeparator176.Size = new System.Drawing.Size(259, 6);
            this.toolStripSeparator176.Visible = false;
            // 
            // पवतपरटकरToolStripMenuItem8
            // 
            this.पवतपरटकरToolStripMenuItem8.Name = "पवतपरटकरToolStripMenuItem8";
            this.पवतपरटकरToolStripMenuItem8.Size = new System.Drawing.Size(262, 24);
            this.पवतपरटकरToolStripMenuItem8.Text = "पावती प्रिंट करें ";
            this.पवतपरटकरToolStripMenuItem8.Click += new System.EventHandler(this.पवतपरटकरToolStripMenuItem8_Click);
            // 
            // toolStripSeparator183
            // 
            this.toolStripSeparator183.Name = "toolStripSeparator183";
            this.toolStripSeparator183.Size = new System.Drawing.Size(259, 6);
            this.toolStripSeparator183.Visible = false;
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(262, 24);
            this.toolStripMenuItem39.Text = "ऑनलाइन भुगतान बनाए";
            this.toolStripMenuItem39.Visible = false;
            this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
            // 
            // toolStripSeparator177
            // 
            this.toolStripSeparator177.Name = "toolStripSeparator177";
            this.toolStripSeparator177.Size = new System.Drawing.Size(259, 6);
            this.toolStripSeparator177.Visible = false;
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(262, 24);
            this.toolStripMenuItem40.Text = "ऑनलाइन भुगतान का प्रमाण पत्र प्रिंट करें";
            this.toolStripMenuItem40.Visible = false;
            this.toolStripMenuItem40.Click += new System.EventHandler(this.toolStripMenuItem40_Click);
            // 
            // toolStripSeparator178
            // 
            this.toolStripSeparator178.Name = "toolStripSeparator178";
            this.toolStripSeparator178.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem43,
            this.toolStripSeparator174,
            this.toolStripMenuItem44,
            this.toolStripSeparator185,
            this.toolStripMenuItem49});
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(196, 24);
            this.toolStripMenuItem41.Text = "मक्का जारी करे ";
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(286, 24);
            this.toolStripMenuItem43.Text = "नया";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click);
            // 
            // toolStripSeparator174
            // 
            this.toolStripSeparator174.Name = "toolStripSeparator174";
            this.toolStripSeparator174.Size = new System.Drawing.Size(283, 6);
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Size = new System.Drawing.Size(286, 24);
            this.toolStripMenuItem44.Text = "ना.आ.नि द्रारा  मक्का वापसी पर कार्यवाही करें ";
            this.toolStripMenuItem44.Click += new System.EventHandler(this.toolStripMenuItem44_Click);
            // 
            // toolStripSeparator185
            // 
            this.toolStripSeparator185.Name = "toolStripSeparator185";
            this.toolStripSeparator185.Size = new System.Drawing.Size(283, 6);
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Size = new System.Drawing.Size(286, 24);
            this.toolStripMenuItem49.Text = "मेमो प्रिंट करें";
            this.toolStripMenuItem49.Click += new System.EventHandler(this.toolStripMenuItem49_Click);
            // 
            // toolStripSeparator179
            // 
            this.toolStripSeparator179.Name = "toolStripSeparator179";
            this.toolStripSeparator179.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.धनआवकटकनकववरणToolStripMenuItem,
            this.toolStripSeparator184,
            this.तथनसरमककखरदपरदयकववरणToolStripMenuItem,
            this.toolStripSeparator186,
            this.धनपरपतकववरणToolStripMenuItem,
            this.toolStripSeparator187,
            this.सगरहणकनदरकपरदयधनकववरणToolStripMenuItem,
            this.toolStripSeparator188,
            this.आजतकधनखरदपरदयववरणToolStripMenuItem,
            this.toolStripSeparator200,
            this.ऑनलइनभगतनसमबनधजनकरToolStripMenuItem,
            this.toolStripSeparator191,
            this.मलनरपरटToolStripMenuItem1,
            this.toolStripSeparator197,
            this.अकउटसमबनधजनकरToolStripMenuItem1});
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(196, 24);
            this.toolStripMenuItem42.Text = "रिपोर्ट ";
            // 
            // धनआवकटकनकववरणToolStripMenuItem
            // 
            this.धनआवकटकनकववरणToolStripMenuItem.Name = "धनआवकटकनकववरणToolStripMenuItem";
            this.धनआवकटकनकववरणToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.धनआवकटकनकववरणToolStripMenuItem.Text = "मक्का आवक टोकन का विवरण";
            this.धनआवकटकनकववरणToolStripMenuItem.Click += new System.EventHandler(this.धनआवकटकनकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator184
            // 
            this.toolStripSeparator184.Name = "toolStripSeparator184";
            this.toolStripSeparator184.Size = new System.Drawing.Size(267, 6);
            // 
            // तथनसरमककखरदपरदयकववरणToolStripMenuItem
            // 
            this.तथनसरमककखरदपरदयकववरणToolStripMenuItem.Name = "तथनसरमककखरदपरदयकववरणToolStripMenuItem";
            this.तथनसरमककखरदपरदयकववरणToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.तथनसरमककखरदपरदयकववरणToolStripMenuItem.Text = "तिथिनुसार मक्का खरीदी-प्रदाय का विवरण ";
            this.तथनसरमककखरदपरदयकववरणToolStripMenuItem.Click += new System.EventHandler(this.तथनसरमककखरदपरदयकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator186
            // 
            this.toolStripSeparator186.Name = "toolStripSeparator186";
            this.toolStripSeparator186.Size = new System.Drawing.Size(267, 6);
            // 
            // धनपरपतकववरणToolStripMenuItem
            // 
            this.धनपरपतकववरणToolStripMenuItem.Name = "धनपरपतकववरणToolStripMenuItem";
            this.धनपरपतकववरणToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.धनपरपतकववरणToolStripMenuItem.Text = "मक्का प्राप्ति का विवरण ";
            this.धनपरपतकववरणToolStripMenuItem.Click += new System.EventHandler(this.धनपरपतकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator187
            // 
            this.toolStripSeparator187.Name = "toolStripSeparator187";
            this.toolStripSeparator187.Size = new System.Drawing.Size(267, 6);
            // 
            // सगरहणकनदरकपरदयधनकववरणToolStripMenuItem
            // 
            this.सगरहणकनदरकपरदयधनकववरणToolStripMenuItem.Name = "सगरहणकनदरकपरदयधनकववरणToolStripMenuItem";
            this.सगरहणकनदरकपरदयधनकववरणToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.सगरहणकनदरकपरदयधनकववरणToolStripMenuItem.Text = "ना.आ.नि को प्रदाय मक्का का विवरण ";
            this.सगरहणकनदरकपरदयधनकववरणToolStripMenuItem.Click += new System.EventHandler(this.सगरहणकनदरकपरदयधनकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator188
            // 
            this.toolStripSeparator188.Name = "toolStripSeparator188";
            this.toolStripSeparator188.Size = new System.Drawing.Size(267, 6);
            // 
            // आजतकधनखरदपरदयववरणToolStripMenuItem
            // 
            this.आजतकधनखरदपरदयववरणToolStripMenuItem.Name = "आजतकधनखरदपरदयववरणToolStripMenuItem";
            this.आजतकधनखरदपरदयववरणToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.आजतकधनखरदपरदयववरणToolStripMenuItem.Text = "आज तक मक्का खरीदी-प्रदाय विवरण ";
            this.आजतकधनखरदपरदयववरणToolStripMenuItem.Click += new System.EventHandler(this.आजतकधनखरदपरदयववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator200
            // 
            this.toolStripSeparator200.Name = "toolStripSeparator200";
            this.toolStripSeparator200.Size = new System.Drawing.Size(267, 6);
            // 
            // ऑनलइनभगतनसमबनधजनकरToolStripMenuItem
            // 
            this.ऑनलइनभगतनसमबनधजनकरToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1,
            this.toolStripSeparator189,
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2,
            this.toolStripSeparator190,
            this.बकमलनहतदनकरपरटToolStripMenuItem2});
            this.ऑनलइनभगतनसमबनधजनकरToolStripMenuItem.Name = "ऑनलइनभगतनसमबनधजनकरToolStripMenuItem";
            this.ऑनलइनभगतनसमबनधजनकरToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.ऑनलइनभगतनसमबनधजनकरToolStripMenuItem.Text = "ऑनलाइन भुगतान सम्बन्धी जानकारी";
            // 
            // कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1
            // 
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1.Name = "कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1";
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1.Size = new System.Drawing.Size(362, 24);
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1.Text = "किसानों को ऑनलाइन भुगतान प्रदाय की जानकारी";
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1.Click += new System.EventHandler(this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator189
            // 
            this.toolStripSeparator189.Name = "toolStripSeparator189";
            this.toolStripSeparator189.Size = new System.Drawing.Size(359, 6);
            // 
            // कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2
            // 
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2.Name = "कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2";
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2.Size = new System.Drawing.Size(362, 24);
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2.Text = "किसान जिनके मक्का  प्राप्ति के ऑनलाइन भुगतान जारी नहीं हुए";
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2.Visible = false;
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2.Click += new System.EventHandler(this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem2_Click);
            // 
            // toolStripSeparator190
            // 
            this.toolStripSeparator190.Name = "toolStripSeparator190";
            this.toolStripSeparator190.Size = new System.Drawing.Size(359, 6);
            this.toolStripSeparator190.Visible = false;
            // 
            // बकमलनहतदनकरपरटToolStripMenuItem2
            // 
            this.बकमलनहतदनकरपरटToolStripMenuItem2.Name = "बकमलनहतदनकरपरटToolStripMenuItem2";
            this.बकमलनहतदनकरपरटToolStripMenuItem2.Size = new System.Drawing.Size(362, 24);
            this.बकमलनहतदनकरपरटToolStripMenuItem2.Text = "बैंक मिलान हेतु दैनिक रिपोर्ट";
            this.बकमलनहतदनकरपरटToolStripMenuItem2.Click += new System.EventHandler(this.बकमलनहतदनकरपरटToolStripMenuItem2_Click);
            // 
            // toolStripSeparator191
            // 
            this.toolStripSeparator191.Name = "toolStripSeparator191";
            this.toolStripSeparator191.Size = new System.Drawing.Size(267, 6);
            // 
            // मलनरपरटToolStripMenuItem1
            // 
            this.मलनरपरटToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem50,
            this.toolStripSeparator192,
            this.toolStripMenuItem52,
            this.toolStripSeparator194,
            this.toolStripMenuItem53,
            this.toolStripSeparator195,
            this.toolStripMenuItem54});
            this.मलनरपरटToolStripMenuItem1.Name = "मलनरपरटToolStripMenuItem1";
            this.मलनरपरटToolStripMenuItem1.Size = new System.Drawing.Size(270, 24);
            this.मलनरपरटToolStripMenuItem1.Text = "मिलान रिपोर्ट";
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(397, 24);
            this.toolStripMenuItem50.Text = "सोसायटी-ना.आ.नि  मिलान रिपोर्ट ";
            this.toolStripMenuItem50.Click += new System.EventHandler(this.toolStripMenuItem50_Click);
            // 
            // toolStripSeparator192
            // 
            this.toolStripSeparator192.Name = "toolStripSeparator192";
            this.toolStripSeparator192.Size = new System.Drawing.Size(394, 6);
            // 
            // toolStripMenuItem52
            // 
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            this.toolStripMenuItem52.Size = new System.Drawing.Size(397, 24);
            this.toolStripMenuItem52.Text = "सोसायटी-ना.आ.नि अंतर युक्त मिलान रिपोर्ट";
            this.toolStripMenuItem52.Click += new System.EventHandler(this.toolStripMenuItem52_Click);
            // 
            // toolStripSeparator194
            // 
            this.toolStripSeparator194.Name = "toolStripSeparator194";
            this.toolStripSeparator194.Size = new System.Drawing.Size(394, 6);
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            this.toolStripMenuItem53.Size = new System.Drawing.Size(397, 24);
            this.toolStripMenuItem53.Text = "सोसायटी से जारी किंतु ना.आ.नि को अप्राप्त मक्का की जानकारी";
            this.toolStripMenuItem53.Click += new System.EventHandler(this.toolStripMenuItem53_Click);
            // 
            // toolStripSeparator195
            // 
            this.toolStripSeparator195.Name = "toolStripSeparator195";
            this.toolStripSeparator195.Size = new System.Drawing.Size(394, 6);
            // 
            // toolStripMenuItem54
            // 
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            this.toolStripMenuItem54.Size = new System.Drawing.Size(397, 24);
            this.toolStripMenuItem54.Text = "ना.आ.नि को प्राप्त किंतु सोसायटी से जारी नहीं किये मक्का की जानकारी ";
            this.toolStripMenuItem54.Visible = false;
            this.toolStripMenuItem54.Click += new System.EventHandler(this.toolStripMenuItem54_Click);
            // 
            // toolStripSeparator197
            // 
            this.toolStripSeparator197.Name = "toolStripSeparator197";
            this.toolStripSeparator197.Size = new System.Drawing.Size(267, 6);
            // 
            // अकउटसमबनधजनकरToolStripMenuItem1
            // 
            this.अकउटसमबनधजनकरToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem,
            this.toolStripSeparator198,
            this.test1ToolStripMenuItem,
            this.toolStripSeparator199,
            this.test3ToolStripMenuItem});
            this.अकउटसमबनधजनकरToolStripMenuItem1.Name = "अकउटसमबनधजनकरToolStripMenuItem1";
            this.अकउटसमबनधजनकरToolStripMenuItem1.Size = new System.Drawing.Size(270, 24);
            this.अकउटसमबनधजनकरToolStripMenuItem1.Text = "अकाउंट सम्बन्धी जानकारी ";
            this.अकउटसमबनधजनकरToolStripMenuItem1.Visible = false;
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(399, 24);
            this.testToolStripMenuItem.Text = "मक्का के समर्थन मुल्य अनुसार प्राप्त राशि भुगतान एवं शेष की स्थिति";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // toolStripSeparator198
            // 
            this.toolStripSeparator198.Name = "toolStripSeparator198";
            this.toolStripSeparator198.Size = new System.Drawing.Size(396, 6);
            this.toolStripSeparator198.Visible = false;
            // 
            // test1ToolStripMenuItem
            // 
            this.test1ToolStripMenuItem.Name = "test1ToolStripMenuItem";
            this.test1ToolStripMenuItem.Size = new System.Drawing.Size(399, 24);
            this.test1ToolStripMenuItem.Text = "मक्का उपार्जन हेतु प्राप्त प्रासंगिक व्यय राशि एवं शेष राशि की स्थिति";
            this.test1ToolStripMenuItem.Visible = false;
            this.test1ToolStripMenuItem.Click += new System.EventHandler(this.test1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator199
            // 
            this.toolStripSeparator199.Name = "toolStripSeparator199";
            this.toolStripSeparator199.Size = new System.Drawing.Size(396, 6);
            // 
            // test3ToolStripMenuItem
            // 
            this.test3ToolStripMenuItem.Name = "test3ToolStripMenuItem";
            this.test3ToolStripMenuItem.Size = new System.Drawing.Size(399, 24);
            this.test3ToolStripMenuItem.Text = "मक्का उपार्जन हेतु प्राप्त सुरक्षा एवं भंडारण राशि एवं शेष राशि की स्थिति";
            this.test3ToolStripMenuItem.Click += new System.EventHandler(this.test3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.डटपरपतकररToolStripMenuItem,
            this.toolStripSeparator8,
            this.डटभजToolStripMenuItem,
            this.toolStripSeparator10,
            this.बकअपToolStripMenuItem,
            this.toolStripSeparator5,
            this.डटबसरसटरकरToolStripMenuItem,
            this.toolStripSeparator62,
            this.ConfirmRecordsMenuItem,
            this.toolStripSeparator76,
            this.बचहएबरदनकववरणToolStripMenuItem,
            this.toolStripSeparator102,
            this.आवकपरचकभतकसतयपनToolStripMenuItem,
            this.toolStripSeparator106,
            this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem,
            this.toolStripSeparator135,
            this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem,
            this.toolStripSeparator150,
            this.toolStripMenuItem29,
            this.toolStripSeparator158});
          
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(69, 24);
            this.toolStripMenuItem1.Text = "डाटा कार्य ";
            this.toolStripMenuItem1.Visible = false;
            // 
            // डटपरपतकररToolStripMenuItem
            // 
            this.डटपरपतकररToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.इटरनटसToolStripMenuItem,
            this.toolStripSeparator81,
            this.डउनलडकयToolStripMenuItem});
   
            this.डटपरपतकररToolStripMenuItem.Name = "डटपरपतकररToolStripMenuItem";
            this.डटपरपतकररToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.डटपरपतकररToolStripMenuItem.Text = "इंटरनेट द्वारा  ";
            // 
            // इटरनटसToolStripMenuItem
            // 
            this.इटरनटसToolStripMenuItem.Name = "इटरनटसToolStripMenuItem";
            this.इटरनटसToolStripMenuItem.Size = new System.Drawing.Size(143, 24);
            this.इटरनटसToolStripMenuItem.Text = "डाटा प्राप्त करें";
            this.इटरनटसToolStripMenuItem.Visible = false;
            this.इटरनटसToolStripMenuItem.Click += new System.EventHandler(this.इटरनटसToolStripMenuItem_Click);
            // 
            // toolStripSeparator81
            // 
            this.toolStripSeparator81.Name = "toolStripSeparator81";
            this.toolStripSeparator81.Size = new System.Drawing.Size(140, 6);
            this.toolStripSeparator81.Visible = false;
            // 
            // डउनलडकयToolStripMenuItem
            // 
            this.डउनलडकयToolStripMenuItem.Name = "डउनलडकयToolStripMenuItem";
            this.डउनलडकयToolStripMenuItem.Size = new System.Drawing.Size(143, 24);
            this.डउनलडकयToolStripMenuItem.Text = "डाटा भेजें ";
            this.डउनलडकयToolStripMenuItem.Click += new System.EventHandler(this.डउनलडकयToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(371, 6);
            // 
            // डटभजToolStripMenuItem
            // 
            this.डटभजToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem31,
            this.इटरनटकToolStripMenuItem,
            this.उपलडकरनकलयफईलबनयToolStripMenuItem});
            this.डटभजToolStripMenuItem.Name = "डटभजToolStripMenuItem";
            this.डटभजToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.डटभजToolStripMenuItem.Text = "रनर द्वारा ";
            this.डटभजToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(181, 24);
            this.toolStripMenuItem31.Text = "किसान डाटा प्राप्त करें ";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // इटरनटकToolStripMenuItem
            // 
            this.इटरनटकToolStripMenuItem.Name = "इटरनटकToolStripMenuItem";
            this.इटरनटकToolStripMenuItem.Size = new System.Drawing.Size(181, 24);
            this.इटरनटकToolStripMenuItem.Text = "डाटा प्राप्त करें ";
            this.इटरनटकToolStripMenuItem.Click += new System.EventHandler(this.इटरनटकToolStripMenuItem_Click);
            // 
            // उपलडकरनकलयफईलबनयToolStripMenuItem
            // 
            this.उपलडकरनकलयफईलबनयToolStripMenuItem.Name = "उपलडकरनकलयफईलबनयToolStripMenuItem";
            this.उपलडकरनकलयफईलबनयToolStripMenuItem.Size = new System.Drawing.Size(181, 24);
            this.उपलडकरनकलयफईलबनयToolStripMenuItem.Text = "डाटा भेजें ";
            this.उपलडकरनकलयफईलबनयToolStripMenuItem.Click += new System.EventHandler(this.उपलडकरनकलयफईलबनयToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator10.Visible = false;
            //
            // बकअपToolStripMenuItem
            // 
            this.बकअपToolStripMenuItem.Name = "बकअपToolStripMenuItem";
            this.बकअपToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.बकअपToolStripMenuItem.Text = "बैकअप लें ";
            this.बकअपToolStripMenuItem.Visible = false;
            this.बकअपToolStripMenuItem.Click += new System.EventHandler(this.बकअपToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator5.Visible = false;
            //
            // डटबसरसटरकरToolStripMenuItem
            // 
            this.डटबसरसटरकरToolStripMenuItem.Name = "डटबसरसटरकरToolStripMenuItem";
            this.डटबसरसटरकरToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.डटबसरसटरकरToolStripMenuItem.Text = "डाटाबेस रिस्टोर करें ";
            this.डटबसरसटरकरToolStripMenuItem.Visible = false;
            this.डटबसरसटरकरToolStripMenuItem.Click += new System.EventHandler(this.डटबसरसटरकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator62
            // 
            this.toolStripSeparator62.Name = "toolStripSeparator62";
            this.toolStripSeparator62.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator62.Visible = false;
            // 
            // ConfirmRecordsMenuItem
            // 
            this.ConfirmRecordsMenuItem.Name = "ConfirmRecordsMenuItem";
            this.ConfirmRecordsMenuItem.Size = new System.Drawing.Size(374, 24);
            this.ConfirmRecordsMenuItem.Text = "जानकारी की पुष्टि";
            this.ConfirmRecordsMenuItem.Visible = false;
            this.ConfirmRecordsMenuItem.Click += new System.EventHandler(this.ConfirmRecordsMenuItem_Click);
            // 
            // toolStripSeparator76
            // 
            this.toolStripSeparator76.Name = "toolStripSeparator76";
            this.toolStripSeparator76.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator76.Visible = false;
            // 
            // बचहएबरदनकववरणToolStripMenuItem
            // 
            this.बचहएबरदनकववरणToolStripMenuItem.Name = "बचहएबरदनकववरणToolStripMenuItem";
            this.बचहएबरदनकववरणToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.बचहएबरदनकववरणToolStripMenuItem.Text = "बारदानो का विवरण";
            this.बचहएबरदनकववरणToolStripMenuItem.Visible = false;
            this.बचहएबरदनकववरणToolStripMenuItem.Click += new System.EventHandler(this.बचहएबरदनकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator102
            // 
            this.toolStripSeparator102.Name = "toolStripSeparator102";
            this.toolStripSeparator102.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator102.Visible = false;
            // 
            // आवकपरचकभतकसतयपनToolStripMenuItem
            // 
            this.आवकपरचकभतकसतयपनToolStripMenuItem.Name = "आवकपरचकभतकसतयपनToolStripMenuItem";
            this.आवकपरचकभतकसतयपनToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.आवकपरचकभतकसतयपनToolStripMenuItem.Text = "आवक पर्ची का भौतिक सत्यापन";
            this.आवकपरचकभतकसतयपनToolStripMenuItem.Visible = false;
            this.आवकपरचकभतकसतयपनToolStripMenuItem.Click += new System.EventHandler(this.आवकपरचकभतकसतयपनToolStripMenuItem_Click);
            // 
            // toolStripSeparator106
            // 
            this.toolStripSeparator106.Name = "toolStripSeparator106";
            this.toolStripSeparator106.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator106.Visible = false;
            // 
            // दनकवरधनकभतकसकधकपरवषटToolStripMenuItem
            // 
            this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem.Name = "दनकवरधनकभतकसकधकपरवषटToolStripMenuItem";
            this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem.Text = "नोडल अधिकारी द्वारा धान एवं बारदाना की भौतिक स्कंध की प्रविष्टि";
            this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem.Visible = false;
            this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem.Click += new System.EventHandler(this.दनकवरधनकभतकसकधकपरवषटToolStripMenuItem_Click);
            // 
            // toolStripSeparator135
            // 
            this.toolStripSeparator135.Name = "toolStripSeparator135";
            this.toolStripSeparator135.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator135.Visible = false;
            // 
            // सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem
            // 
            this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem.Name = "सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem";
            this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem.Size = new System.Drawing.Size(374, 24);
            this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem.Text = "संबंधित उपार्जन केन्द्रो के किसानो का डाटा प्राप्त करें";
            this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem.Visible = false;
            this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem.Click += new System.EventHandler(this.सबधतउपरजनकनदरककसनकडटपरपतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator150
            // 
            this.toolStripSeparator150.Name = "toolStripSeparator150";
            this.toolStripSeparator150.Size = new System.Drawing.Size(371, 6);
            this.toolStripSeparator150.Visible = false;
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(374, 24);
            this.toolStripMenuItem29.Text = "चयनीत दिनांक को धान खरीदी नही होने का कारण देवें";
            this.toolStripMenuItem29.Visible = false;
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            // 
            // toolStripSeparator158
            // 
            this.toolStripSeparator158.Name = "toolStripSeparator158";
            this.toolStripSeparator158.Size = new System.Drawing.Size(371, 6);
            // 
            // मलनरपरटToolStripMenuItem
            // 
            this.मलनरपरटToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {   
            this.ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem,
            this.toolStripSeparator30,
            this.toolStripMenuItem18,
            this.toolStripSeparator122,
            this.ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem,
            this.toolStripSeparator31,
            this.ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem,
            this.toolStripSeparator33,
            this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem,
            this.toolStripSeparator34,
            this.ससयटएफसआईमलनरपरटToolStripMenuItem,
            this.toolStripSeparator37,
            this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem,
            this.toolStripSeparator35,
            this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem,
            this.toolStripSeparator36,
            this.ससयटसएकजरकतएफसआईToolStripMenuItem,
            this.toolStripSeparator50,
            this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem,
            this.toolStripSeparator51,
            this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem,
            this.toolStripSeparator202,
            this.सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem,
            this.toolStripSeparator162,
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem});
                   
            this.मलनरपरटToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.मलनरपरटToolStripMenuItem.Name = "मलनरपरटToolStripMenuItem";
            this.मलनरपरटToolStripMenuItem.Size = new System.Drawing.Size(83, 24);
            this.मलनरपरटToolStripMenuItem.Text = "मिलान रिपोर्ट ";
            // 
            // ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem
            // 
            this.ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem.Name = "ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem";
            this.ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem.Text = "सोसायटी-मार्कफेड संग्रहण केन्द्र मिलान रिपोर्ट ";
            this.ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem.Click += new System.EventHandler(this.ससयटमरकफडसगरहणकनदरमलनरपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(445, 6);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(448, 24);
            this.toolStripMenuItem18.Text = "सोसायटी - मार्कफेड संग्रहण केन्द्र बारदाना अनुसार मिलान रिपोर्ट";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripSeparator122
            // 
            this.toolStripSeparator122.Name = "toolStripSeparator122";
            this.toolStripSeparator122.Size = new System.Drawing.Size(445, 6);
            // 
            // ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem
            // 
            this.ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem.Name = "ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem";
            this.ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem.Text = "सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त मिलान रिपोर्ट ";
            this.ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem.Click += new System.EventHandler(this.ससयटमरकफडसगरहणकनदरअतरयकतमलनरपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(445, 6);
            // 
            // ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem
            // 
            this.ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem.Name = "ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem";
            this.ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem.Text = "सोसायटी से जारी किंतु संग्रहण केन्द्र को अप्राप्त धान की जानकारी ";
            this.ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.ससयटसजरकतसगरहणकनदरकअपरपतधनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator33.Visible = false;
            // 
            // मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem
            // 
            this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem.Name = "मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem";
            this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem.Text = "मार्कफेड संग्रहण केन्द्र को प्राप्त किंतु सोसायटी से जारी नहीं किये धान की जानकारी ";
            this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem.Visible = false;
            this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.मरकफडसगरहणकनदरकपरपतकतससयटसजरनहकयधनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator34.Visible = false;
            // 
            // ससयटएफसआईमलनरपरटToolStripMenuItem
            // 
            this.ससयटएफसआईमलनरपरटToolStripMenuItem.Name = "ससयटएफसआईमलनरपरटToolStripMenuItem";
            this.ससयटएफसआईमलनरपरटToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटएफसआईमलनरपरटToolStripMenuItem.Text = "सोसायटी - एफ सी आई मिलान रिपोर्ट  ";
            this.ससयटएफसआईमलनरपरटToolStripMenuItem.Visible = false;
            this.ससयटएफसआईमलनरपरटToolStripMenuItem.Click += new System.EventHandler(this.ससयटएफसआईमलनरपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator37.Visible = false;
            // 
            // ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem
            // 
            this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem.Name = "ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem";
            this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem.Text = "सोसायटी से जारी किंतु एफ सी आई को अप्राप्त धान की जानकारी ";
            this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem.Visible = false;
            this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.ससयटसजरकतएफसआईकअपरपतधनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator35.Visible = false;
            // 
            // एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem
            // 
            this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem.Name = "एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem";
            this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem.Text = "एफ सी आई को प्राप्त किंतु सोसायटी से जारी नहीं किये गये धान की जानकारी";
            this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem.Visible = false;
            this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.एफसआईकपरपतकतससयटसजरनहकयगयधनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator36.Visible = false;
            // 
            // ससयटसएकजरकतएफसआईToolStripMenuItem
            // 
            this.ससयटसएकजरकतएफसआईToolStripMenuItem.Name = "ससयटसएकजरकतएफसआईToolStripMenuItem";
            this.ससयटसएकजरकतएफसआईToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटसएकजरकतएफसआईToolStripMenuItem.Text = "एफ सी आई - सोसायटी का अंतरयुक्त मिलान रिपोर्ट ";
            this.ससयटसएकजरकतएफसआईToolStripMenuItem.Visible = false;
            this.ससयटसएकजरकतएफसआईToolStripMenuItem.Click += new System.EventHandler(this.ससयटसएकजरकतएफसआईToolStripMenuItem_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator50.Visible = false;
            // 
            // एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem
            // 
            this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem.Name = "एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem";
            this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem.Text = "एफ सी आई को जारी किंतु संग्रहण केन्द्र को प्राप्त धान की जानकारी  ";
            this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem.Visible = false;
            this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem.Click += new System.EventHandler(this.एफसआईकजरकतसगरहणकनदरकपरपतधनकरपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(445, 6);
            this.toolStripSeparator51.Visible = false;
            // 
            // स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem
            // 
            this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem.Name = "स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem";
            this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem.Text = "संग्रहण केन्द्र को जारी किंतु एफ सी आई को प्राप्त धान की जानकारी ";
            this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem.Visible = false;
            this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.स6गरहणकनदरकजरकतएफसआईकपरपतधनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator202
            // 
            this.toolStripSeparator202.Name = "toolStripSeparator202";
            this.toolStripSeparator202.Size = new System.Drawing.Size(445, 6);
            // 
            // सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem
            // 
            this.सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem.Name = "सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem";
            this.सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem.Text = "मार्कफेड संग्रहण केन्द्र द्रारा वापस धान पर कार्यवाही का विवरण";
            this.सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem.Click += new System.EventHandler(this.सगरहणकनदरदररवपसधनपरकरयवहकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator162
            // 
            this.toolStripSeparator162.Name = "toolStripSeparator162";
            this.toolStripSeparator162.Size = new System.Drawing.Size(445, 6);
            // 
            // ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem
            // 
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem.Name = "ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem.Size = new System.Drawing.Size(448, 24);
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem.Text = "सोसायटी-मार्कफेड संग्रहण केन्द्र अंतर युक्त धान पर कार्यवाही का विवरण";
            this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem.Click += new System.EventHandler(this.ससयटमरकफडसगरहणकनदरअतरयकतधनपरकरयवहToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBonus
            // 
            this.toolStripMenuItemBonus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGenBonusCert,
            this.बनसपरमणपतरToolStripMenuItem,
            this.बनसपरमणपतरजरकरToolStripMenuItem,
            this.बनसपरमणपतरपरटकरToolStripMenuItem,
            this.बनसचककगणनकरToolStripMenuItem1,
            this.toolStripSeparator84,
            this.बनसचकपरटकरToolStripMenuItem,
            this.toolStripSeparator78,
            this.बनसचकनरसतकरToolStripMenuItem,
            this.toolStripSeparator77,
            this.बनसचकबनएToolStripMenuItem,
            this.रपयपरतकवटलकToolStripMenuItem,
            this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem,
            this.toolStripSeparator127,        
            this.ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem});
                  
            this.toolStripMenuItemBonus.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolStripMenuItemBonus.Name = "toolStripMenuItemBonus";
            this.toolStripMenuItemBonus.Size = new System.Drawing.Size(61, 24);
            this.toolStripMenuItemBonus.Text = "बोनस  ";
            this.toolStripMenuItemBonus.Visible = false;
            // 
            // menuItemGenBonusCert
            // 
            this.menuItemGenBonusCert.Name = "menuItemGenBonusCert";
            this.menuItemGenBonusCert.Size = new System.Drawing.Size(375, 24);
            this.menuItemGenBonusCert.Text = "बोनस प्रमाण पत्र बनाएँ ";
            this.menuItemGenBonusCert.Visible = false;
            this.menuItemGenBonusCert.Click += new System.EventHandler(this.menuItemGenBonusCert_Click);
            // 
            // बनसपरमणपतरToolStripMenuItem
            // 
            this.बनसपरमणपतरToolStripMenuItem.Name = "बनसपरमणपतरToolStripMenuItem";
            this.बनसपरमणपतरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.बनसपरमणपतरToolStripMenuItem.Text = "बोनस प्रमाण पत्र प्रिंट करें ";
            this.बनसपरमणपतरToolStripMenuItem.Visible = false;
            this.बनसपरमणपतरToolStripMenuItem.Click += new System.EventHandler(this.बनसपरमणपतरToolStripMenuItem_Click);
            // 
            // बनसपरमणपतरजरकरToolStripMenuItem
            // 
            this.बनसपरमणपतरजरकरToolStripMenuItem.Name = "बनसपरमणपतरजरकरToolStripMenuItem";
            this.बनसपरमणपतरजरकरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.बनसपरमणपतरजरकरToolStripMenuItem.Text = "बोनस प्रमाण पत्र प्रदाय करें ";
            this.बनसपरमणपतरजरकरToolStripMenuItem.Visible = false;
            this.बनसपरमणपतरजरकरToolStripMenuItem.Click += new System.EventHandler(this.बनसपरमणपतरजरकरToolStripMenuItem_Click);
            // 
            // बनसपरमणपतरपरटकरToolStripMenuItem
            // 
            this.बनसपरमणपतरपरटकरToolStripMenuItem.Name = "बनसपरमणपतरपरटकरToolStripMenuItem";
            this.बनसपरमणपतरपरटकरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.बनसपरमणपतरपरटकरToolStripMenuItem.Text = "किसानों को देय बोनस का विवरण ";
            this.बनसपरमणपतरपरटकरToolStripMenuItem.Visible = false;
            this.बनसपरमणपतरपरटकरToolStripMenuItem.Click += new System.EventHandler(this.बनसपरमणपतरपरटकरToolStripMenuItem_Click);
            // 
            // बनसचककगणनकरToolStripMenuItem1
            // 
            this.बनसचककगणनकरToolStripMenuItem1.Name = "बनसचककगणनकरToolStripMenuItem1";
            this.बनसचककगणनकरToolStripMenuItem1.Size = new System.Drawing.Size(375, 24);
            this.बनसचककगणनकरToolStripMenuItem1.Text = "बोनस की गणना करें";
            this.बनसचककगणनकरToolStripMenuItem1.Click += new System.EventHandler(this.बनसचककगणनकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator84
            // 
            this.toolStripSeparator84.Name = "toolStripSeparator84";
            this.toolStripSeparator84.Size = new System.Drawing.Size(372, 6);
            // 
            // बनसचकपरटकरToolStripMenuItem
            // 
            this.बनसचकपरटकरToolStripMenuItem.Name = "बनसचकपरटकरToolStripMenuItem";
            this.बनसचकपरटकरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.बनसचकपरटकरToolStripMenuItem.Text = "बोनस चेक प्रिंट करें/ऑनलाइन भुगतान बनाए";
            this.बनसचकपरटकरToolStripMenuItem.Click += new System.EventHandler(this.बनसचकपरटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator78
            // 
            this.toolStripSeparator78.Name = "toolStripSeparator78";
            this.toolStripSeparator78.Size = new System.Drawing.Size(372, 6);
            // 
            // बनसचकनरसतकरToolStripMenuItem
            // 
            this.बनसचकनरसतकरToolStripMenuItem.Name = "बनसचकनरसतकरToolStripMenuItem";
            this.बनसचकनरसतकरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.बनसचकनरसतकरToolStripMenuItem.Text = "बोनस चेक निरस्त करें";
            this.बनसचकनरसतकरToolStripMenuItem.Click += new System.EventHandler(this.बनसचकनरसतकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator77
            // 
            this.toolStripSeparator77.Name = "toolStripSeparator77";
            this.toolStripSeparator77.Size = new System.Drawing.Size(372, 6);
            // 
            // बनसचकबनएToolStripMenuItem
            // 
            this.बनसचकबनएToolStripMenuItem.Name = "बनसचकबनएToolStripMenuItem";
            this.बनसचकबनएToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.बनसचकबनएToolStripMenuItem.Text = "प्रदाय योग्य बोनस का विवरण";
            this.बनसचकबनएToolStripMenuItem.Click += new System.EventHandler(this.बनसचकबनएToolStripMenuItem_Click);
            // 
            // रपयपरतकवटलकToolStripMenuItem
            // 
            this.रपयपरतकवटलकToolStripMenuItem.Name = "रपयपरतकवटलकToolStripMenuItem";
            this.रपयपरतकवटलकToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.रपयपरतकवटलकToolStripMenuItem.Text = "10 रुपये प्रति क्विंटल का बोनस चेक बनाएँ ";
            this.रपयपरतकवटलकToolStripMenuItem.Visible = false;
            this.रपयपरतकवटलकToolStripMenuItem.Click += new System.EventHandler(this.रपयपरतकवटलकToolStripMenuItem_Click);
            // 
            // रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem
            // 
            this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem.Name = "रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem";
            this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem.Text = "10 रुपये प्रति क्विंटल की दर से बने बोनस चेक प्रिंट करें ";
            this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem.Visible = false;
            this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem.Click += new System.EventHandler(this.रपयपरतकवटलकदरसबनबनसचकपरटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator127
            // 
            this.toolStripSeparator127.Name = "toolStripSeparator127";
            this.toolStripSeparator127.Size = new System.Drawing.Size(372, 6);
            // 
            // ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem
            // 
            this.ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem.Name = "ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem";
            this.ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem.Size = new System.Drawing.Size(375, 24);
            this.ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem.Text = "बोनस का भुगतान प्रमाण पत्र प्रिंट करें";
            this.ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem.Click += new System.EventHandler(this.ऑनलइनभगतनकपरमणपतरपरटकरToolStripMenuItem_Click);
            // 
            // बलToolStripMenuItem
            // 
            this.बलToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.एफसआईकपरदयधनहतदयकToolStripMenuItem,
            this.toolStripSeparator26,
            this.सगरहणकनदरकपरदयधनकदयकToolStripMenuItem,
            this.toolStripSeparator27,
            this.मलकपरदयधनकदयकToolStripMenuItem,
            this.toolStripSeparator43,
            this.कसलडटबलToolStripMenuItem,
            this.toolStripSeparator44,
            this.शषबचबरदनकToolStripMenuItem});
                    
            this.बलToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.बलToolStripMenuItem.Name = "बलToolStripMenuItem";
            this.बलToolStripMenuItem.Size = new System.Drawing.Size(43, 24);
            this.बलToolStripMenuItem.Text = "बिल ";
            this.बलToolStripMenuItem.Visible = false;
            // 
            // एफसआईकपरदयधनहतदयकToolStripMenuItem
            // 
            this.एफसआईकपरदयधनहतदयकToolStripMenuItem.Name = "एफसआईकपरदयधनहतदयकToolStripMenuItem";
            this.एफसआईकपरदयधनहतदयकToolStripMenuItem.Size = new System.Drawing.Size(290, 24);
            this.एफसआईकपरदयधनहतदयकToolStripMenuItem.Text = "एफ सी आई को प्रदाय धान हेतु देयक ";
            this.एफसआईकपरदयधनहतदयकToolStripMenuItem.Visible = false;
            this.एफसआईकपरदयधनहतदयकToolStripMenuItem.Click += new System.EventHandler(this.एफसआईकपरदयधनहतदयकToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(287, 6);
            this.toolStripSeparator26.Visible = false;
            // 
            // सगरहणकनदरकपरदयधनकदयकToolStripMenuItem
            // 
            this.सगरहणकनदरकपरदयधनकदयकToolStripMenuItem.Name = "सगरहणकनदरकपरदयधनकदयकToolStripMenuItem";
            this.सगरहणकनदरकपरदयधनकदयकToolStripMenuItem.Size = new System.Drawing.Size(290, 24);
            this.सगरहणकनदरकपरदयधनकदयकToolStripMenuItem.Text = "मार्कफेड संग्रहण केन्द्र को प्राप्त धान का विवरण";
            this.सगरहणकनदरकपरदयधनकदयकToolStripMenuItem.Click += new System.EventHandler(this.सगरहणकनदरकपरदयधनकदयकToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(287, 6);
            // 
            // मलकपरदयधनकदयकToolStripMenuItem
            // 
            this.मलकपरदयधनकदयकToolStripMenuItem.Name = "मलकपरदयधनकदयकToolStripMenuItem";
            this.मलकपरदयधनकदयकToolStripMenuItem.Size = new System.Drawing.Size(290, 24);
            this.मलकपरदयधनकदयकToolStripMenuItem.Text = "मिल को प्रदाय धान का विवरण";
            this.मलकपरदयधनकदयकToolStripMenuItem.Click += new System.EventHandler(this.मलकपरदयधनकदयकToolStripMenuItem_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(287, 6);
            // 
            // कसलडटबलToolStripMenuItem
            // 
            this.कसलडटबलToolStripMenuItem.Name = "कसलडटबलToolStripMenuItem";
            this.कसलडटबलToolStripMenuItem.Size = new System.Drawing.Size(290, 24);
            this.कसलडटबलToolStripMenuItem.Text = "कंसोलीडेट बिल ";
            this.कसलडटबलToolStripMenuItem.Click += new System.EventHandler(this.कसलडटबलToolStripMenuItem_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(287, 6);
            // 
            // शषबचबरदनकToolStripMenuItem
            // 
            this.शषबचबरदनकToolStripMenuItem.Name = "शषबचबरदनकToolStripMenuItem";
            this.शषबचबरदनकToolStripMenuItem.Size = new System.Drawing.Size(290, 24);
            this.शषबचबरदनकToolStripMenuItem.Text = "शेष बचे बारदाने की राशि  ";
            this.शषबचबरदनकToolStripMenuItem.Click += new System.EventHandler(this.शषबचबरदनकToolStripMenuItem_Click);
            // 
            // toolStripAccount
            // 
            this.toolStripAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {         
            this.समरथनमलयअनसरपरपतरशToolStripMenuItem,
            this.toolStripSeparator96,
            this.धनउपरजनहतवययToolStripMenuItem,
            this.toolStripSeparator99,       
            this.toolStripMenuItem15,
            this.toolStripSeparator103,
            this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem,
            this.परपतरशसशधनकरToolStripMenuItem,
            this.toolStripSeparator133,
            this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem,
            this.toolStripSeparator159,
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1});
           
            this.toolStripAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripAccount.Name = "toolStripAccount";
            this.toolStripAccount.Size = new System.Drawing.Size(59, 24);
            this.toolStripAccount.Text = "अकाउंट";
            this.toolStripAccount.Visible = false;
            this.toolStripAccount.DropDownOpening += new System.EventHandler(this.toolStripAccount_DropDownOpening);
            this.toolStripAccount.Click += new System.EventHandler(this.toolStripAccount_Click);

            // 
            // समरथनमलयअनसरपरपतरशToolStripMenuItem
            // 
            this.समरथनमलयअनसरपरपतरशToolStripMenuItem.Name = "समरथनमलयअनसरपरपतरशToolStripMenuItem";
            this.समरथनमलयअनसरपरपतरशToolStripMenuItem.Size = new System.Drawing.Size(340, 24);
            this.समरथनमलयअनसरपरपतरशToolStripMenuItem.Text = "समर्थन मुल्य / बोनस अनुसार प्राप्त राशि";
            this.समरथनमलयअनसरपरपतरशToolStripMenuItem.Visible = false;
            this.समरथनमलयअनसरपरपतरशToolStripMenuItem.Click += new System.EventHandler(this.समरथनमलयअनसरपरपतरशToolStripMenuItem_Click);
            
            // 
            // toolStripSeparator96
            // 
            this.toolStripSeparator96.Name = "toolStripSeparator96";
            this.toolStripSeparator96.Size = new System.Drawing.Size(337, 6);
            this.toolStripSeparator96.Visible = false;
            
            // 
            // धनउपरजनहतवययToolStripMenuItem
            // 
            this.धनउपरजनहतवययToolStripMenuItem.Name = "धनउपरजनहतवययToolStripMenuItem";
            this.धनउपरजनहतवययToolStripMenuItem.Size = new System.Drawing.Size(340, 24);
            this.धनउपरजनहतवययToolStripMenuItem.Text = "धान / मक्का उपार्जन हेतु प्राप्त व्यय";
            this.धनउपरजनहतवययToolStripMenuItem.Click += new System.EventHandler(this.धनउपरजनहतवययToolStripMenuItem_Click);
            
            // 
            // toolStripSeparator99
            // 
            this.toolStripSeparator99.Name = "toolStripSeparator99";
            this.toolStripSeparator99.Size = new System.Drawing.Size(337, 6);

            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem10,
            this.toolStripSeparator97,
            this.सशधनToolStripMenuItem});
           
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(340, 24);
            this.toolStripMenuItem15.Text = "धान / मक्का उपार्जन हेतु भुगतान व्यय ";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // नयToolStripMenuItem10
            // 
            this.नयToolStripMenuItem10.Name = "नयToolStripMenuItem10";
            this.नयToolStripMenuItem10.Size = new System.Drawing.Size(114, 24);
            this.नयToolStripMenuItem10.Text = "नया";
            this.नयToolStripMenuItem10.Click += new System.EventHandler(this.नयToolStripMenuItem10_Click);
            // 
            // toolStripSeparator97
            // 
            this.toolStripSeparator97.Name = "toolStripSeparator97";
            this.toolStripSeparator97.Size = new System.Drawing.Size(111, 6);
            // 
            // सशधनToolStripMenuItem
            // 
            this.सशधनToolStripMenuItem.Name = "सशधनToolStripMenuItem";
            this.सशधनToolStripMenuItem.Size = new System.Drawing.Size(114, 24);
            this.सशधनToolStripMenuItem.Text = "संशोधन";
            this.सशधनToolStripMenuItem.Click += new System.EventHandler(this.सशधनToolStripMenuItem_Click);
            // 
            // toolStripSeparator103
            // 
            this.toolStripSeparator103.Name = "toolStripSeparator103";
            this.toolStripSeparator103.Size = new System.Drawing.Size(337, 6);
            // 
            // समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem
            // 
            this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem.Name = "समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem";
            this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem.Size = new System.Drawing.Size(340, 24);
            this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem.Text = "समर्थन मुल्य धान खरीदी व्यापार एवं लाभहानि खाता रिपोर्ट ";
            this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem.Visible = false;
            this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem.Click += new System.EventHandler(this.समरथनमलयधनखरदवयपरएवलभहनखतToolStripMenuItem_Click);
            // 
            // परपतरशसशधनकरToolStripMenuItem
            // 
            this.परपतरशसशधनकरToolStripMenuItem.Name = "परपतरशसशधनकरToolStripMenuItem";
            this.परपतरशसशधनकरToolStripMenuItem.Size = new System.Drawing.Size(340, 24);
            this.परपतरशसशधनकरToolStripMenuItem.Text = "प्राप्त राशि संशोधन करें";
            this.परपतरशसशधनकरToolStripMenuItem.Click += new System.EventHandler(this.परपतरशसशधनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator133
            // 
            this.toolStripSeparator133.Name = "toolStripSeparator133";
            this.toolStripSeparator133.Size = new System.Drawing.Size(337, 6);
            this.toolStripSeparator133.Visible = false;
            // 
            // धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem
            // 
            this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Name = "धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem";
            this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Size = new System.Drawing.Size(340, 24);
            this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Text = "धान उपार्जन हेतु प्राप्त एवं भुगतान राशि की पुष्टि";
            this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Visible = false;
            this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem.Click += new System.EventHandler(this.धनउपरजनहतपरपतएवभगतनरशकपषटToolStripMenuItem_Click);
            // 
            // toolStripSeparator159
            // 
            this.toolStripSeparator159.Name = "toolStripSeparator159";
            this.toolStripSeparator159.Size = new System.Drawing.Size(337, 6);
            // 
            // दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1
            // 
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1.Name = "दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1";
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1.Size = new System.Drawing.Size(340, 24);
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1.Text = "दिनांकवार प्राप्त धान की वाउचर जानकारी प्रविष्टि करें";
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1.Click += new System.EventHandler(this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem1_Click);
            
            // 
            // एरयरToolStripMenuItem
            // 
            this.एरयरToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.बनसएरयरकगणनToolStripMenuItem,
            this.toolStripSeparator32,
            this.बनसएरयरचकपरटगToolStripMenuItem,
            this.toolStripSeparator38,
            this.बनसएरयररपरटToolStripMenuItem});
        }
    }
}

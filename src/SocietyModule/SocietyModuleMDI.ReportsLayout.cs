/*
 * Fills each dropdown's child list, then sets each menu item's name, Hindi text, size, visibility
 * and click handler.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class SocietyModuleMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hidden items stay in their dropdowns, and their separators are usually hidden with them.
        /// </summary>
        void InitializeComponentPart3()
        {
            this.करतकधनपरदनकरनToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.नयToolStripMenuItem11,
            this.toolStripSeparator217,
            this.जरधनकतलकबदवजनToolStripMenuItem,
            this.toolStripSeparator218,
            this.ममपरटकरToolStripMenuItem1,
            this.toolStripSeparator220,
            this.तलकबदममपरटकरToolStripMenuItem});
            this.करतकधनपरदनकरनToolStripMenuItem.Name = "करतकधनपरदनकरनToolStripMenuItem";
            this.करतकधनपरदनकरनToolStripMenuItem.ShowShortcutKeys = false;
            this.करतकधनपरदनकरनToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.करतकधनपरदनकरनToolStripMenuItem.Text = "क्रेता को धान प्रदान करना";
            this.करतकधनपरदनकरनToolStripMenuItem.Visible = false;
            // 
            // नयToolStripMenuItem11
            // 
            this.नयToolStripMenuItem11.Name = "नयToolStripMenuItem11";
            this.नयToolStripMenuItem11.Size = new System.Drawing.Size(bonus, 24);
            this.नयToolStripMenuItem11.Text = "नया";
            this.नयToolStripMenuItem11.Click += new System.EventHandler(this.नयToolStripMenuItem11_Click);
            // 
            // toolStripSeparator217
            // 
            this.toolStripSeparator217.Name = "toolStripSeparator217";
            this.toolStripSeparator217.Size = new System.Drawing.Size(217, 6);
            // 
            // जरधनकतलकबदवजनToolStripMenuItem
            // 
            this.जरधनकतलकबदवजनToolStripMenuItem.Name = "जरधनकतलकबदवजनToolStripMenuItem";
            this.जरधनकतलकबदवजनToolStripMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.जरधनकतलकबदवजनToolStripMenuItem.Text = "जारी धान का तौल के बाद वजन ";
            this.जरधनकतलकबदवजनToolStripMenuItem.Click += new System.EventHandler(this.जरधनकतलकबदवजनToolStripMenuItem_Click);
            // 
            // toolStripSeparator218
            // 
            this.toolStripSeparator218.Name = "toolStripSeparator218";
            this.toolStripSeparator218.Size = new System.Drawing.Size(217, 6);
            // 
            // ममपरटकरToolStripMenuItem1
            // 
            this.ममपरटकरToolStripMenuItem1.Name = "ममपरटकरToolStripMenuItem1";
            this.ममपरटकरToolStripMenuItem1.Size = new System.Drawing.Size(bonus, 24);
            this.ममपरटकरToolStripMenuItem1.Text = "मेमो प्रिंट करें ";
            this.ममपरटकरToolStripMenuItem1.Click += new System.EventHandler(this.ममपरटकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator220
            // 
            this.toolStripSeparator220.Name = "toolStripSeparator220";
            this.toolStripSeparator220.Size = new System.Drawing.Size(217, 6);
            // 
            // तलकबदममपरटकरToolStripMenuItem
            // 
            this.तलकबदममपरटकरToolStripMenuItem.Name = "तलकबदममपरटकरToolStripMenuItem";
            this.तलकबदममपरटकरToolStripMenuItem.Size = new System.Drawing.Size(bonus, 24);
            this.तलकबदममपरटकरToolStripMenuItem.Text = "तौल के बाद मेमो प्रिंट करें ";
            this.तलकबदममपरटकरToolStripMenuItem.Click += new System.EventHandler(this.तलकबदममपरटकरToolStripMenuItem_Click);
            // 
            // ReportsMenu
            // 
            this.ReportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.दनकधनपरपतववरणToolStripMenuItem,
            this.toolStripSeparator11,
            this.दनकमलरकपरदयधनकववरणToolStripMenuItem,
            this.toolStripSeparator12,
            this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem,
            this.toolStripSeparator13,
            this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem,
            this.toolStripSeparator14,
            this.summaryReportToolStripMenuItem,
            this.toolStripSeparator15,
            this.totalSummaryReportToolStripMenuItem,
            this.toolStripSeparator4,
            this.बरदनपरपतकववरणToolStripMenuItem,
            this.toolStripSeparator16,
            this.कसनववरणसचToolStripMenuItem,
            this.toolStripSeparator28,
            this.toolStripMenuItem2,
            this.toolStripSeparator112,
            this.toolStripMenuItem9,
            this.toolStripSeparator142,
            this.toolStripMenuItem25,
            this.toolStripSeparator113,
            this.toolStripMenuItem12,
            this.toolStripSeparator114,
            this.शरटजकजनकरToolStripMenuItem,
            this.toolStripSeparator40,
            this.चकसमबनधजनकरToolStripMenuItem,
            this.toolStripSeparator70,
            this.toolStripMenuItem14,
            this.toolStripSeparator115,
            this.toolStripMenuItem16,
            this.toolStripSeparator118,
            this.toolStripMenuItem60,
            this.उपरजनकनदरकइटरनटToolStripMenuItem,
            this.toolStripSeparator85,
            this.toolStripMenuItem8,
            this.toolStripSeparator87,
            this.toolStripMenuItem3,
            this.toolStripSeparator20,
            this.toolStripSeparator146,
            this.toolStripMenuItem26,
            this.toolStripSeparator171,
            this.toolStripMenuItem4,
            this.toolStripSeparator71,
            this.toolStripMenuItem11,
            this.toolStripSeparator91,
            this.MarketPurchaseReportMenuItem,
            this.toolStripSeparator98,
            this.अकउटसमबनधजनकरToolStripMenuItem,
            this.toolStripSeparator105,
            this.कसनकपरदयबनसकववरणToolStripMenuItem,
            this.toolStripSeparator79,
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem,
            this.toolStripSeparator107,
            this.toolStripMenuItem19,
            this.toolStripSeparator125,
            this.toolStripMenuItem20,
            this.toolStripSeparator131,
            this.toolStripMenuItem21,
            this.toolStripSeparator132,
            this.toolStripMenuItem22,
            this.toolStripSeparator137,
            this.toolStripMenuItem23,
            this.toolStripSeparator138,
            this.toolStripMenuItem24});
            this.ReportsMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportsMenu.Name = "ReportsMenu";
            this.ReportsMenu.Size = new System.Drawing.Size(50, 24);
            this.ReportsMenu.Text = "रिपोर्ट ";
            this.ReportsMenu.DropDownOpening += new System.EventHandler(this.ReportsMenu_DropDownOpening);
            this.ReportsMenu.Click += new System.EventHandler(this.ReportsMenu_Click);
            // 
            // दनकधनपरपतववरणToolStripMenuItem
            // 
            this.दनकधनपरपतववरणToolStripMenuItem.Name = "दनकधनपरपतववरणToolStripMenuItem";
            this.दनकधनपरपतववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.दनकधनपरपतववरणToolStripMenuItem.Text = "धान प्राप्ति का विवरण ";
            this.दनकधनपरपतववरणToolStripMenuItem.Click += new System.EventHandler(this.दनकधनपरपतववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(463, 6);
            // 
            // दनकमलरकपरदयधनकववरणToolStripMenuItem
            // 
            this.दनकमलरकपरदयधनकववरणToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.मलरकपरदयधनकववरणToolStripMenuItem,
            this.toolStripSeparator49,
            this.डओकवरदधपरदयधनकसथतToolStripMenuItem1,
            this.toolStripSeparator54,
            this.नरसतहएडओकववरणToolStripMenuItem,
            this.toolStripSeparator65,
            this.मलरकपरदयधनकवसToolStripMenuItem,
            this.toolStripSeparator172,
            this.toolStripMenuItem34,
            this.toolStripSeparator223,
            this.toolStripMenuItem63});
            this.दनकमलरकपरदयधनकववरणToolStripMenuItem.Name = "दनकमलरकपरदयधनकववरणToolStripMenuItem";
            this.दनकमलरकपरदयधनकववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.दनकमलरकपरदयधनकववरणToolStripMenuItem.Text = "मिल सबन्धी जानकारी ";
            this.दनकमलरकपरदयधनकववरणToolStripMenuItem.Click += new System.EventHandler(this.दनकमलरकपरदयधनकववरणToolStripMenuItem_Click);
            // 
            // मलरकपरदयधनकववरणToolStripMenuItem
            // 
            this.मलरकपरदयधनकववरणToolStripMenuItem.Name = "मलरकपरदयधनकववरणToolStripMenuItem";
            this.मलरकपरदयधनकववरणToolStripMenuItem.Size = new System.Drawing.Size(332, 24);
            this.मलरकपरदयधनकववरणToolStripMenuItem.Text = "मिलर को प्रदाय धान का विवरण ";
            this.मलरकपरदयधनकववरणToolStripMenuItem.Click += new System.EventHandler(this.मलरकपरदयधनकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(329, 6);
            // 
            // डओकवरदधपरदयधनकसथतToolStripMenuItem1
            // 
            this.डओकवरदधपरदयधनकसथतToolStripMenuItem1.Name = "डओकवरदधपरदयधनकसथतToolStripMenuItem1";
            this.डओकवरदधपरदयधनकसथतToolStripMenuItem1.Size = new System.Drawing.Size(332, 24);
            this.डओकवरदधपरदयधनकसथतToolStripMenuItem1.Text = "डी ओ के विरुद्ध प्रदाय धान की स्थिति ";
            this.डओकवरदधपरदयधनकसथतToolStripMenuItem1.Click += new System.EventHandler(this.डओकवरदधपरदयधनकसथतToolStripMenuItem1_Click);
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(329, 6);
            // 
            // नरसतहएडओकववरणToolStripMenuItem
            // 
            this.नरसतहएडओकववरणToolStripMenuItem.Name = "नरसतहएडओकववरणToolStripMenuItem";
            this.नरसतहएडओकववरणToolStripMenuItem.Size = new System.Drawing.Size(332, 24);
            this.नरसतहएडओकववरणToolStripMenuItem.Text = "निरस्त हुए डी ओ का विवरण";
            this.नरसतहएडओकववरणToolStripMenuItem.Visible = false;
            this.नरसतहएडओकववरणToolStripMenuItem.Click += new System.EventHandler(this.नरसतहएडओकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator65
            // 
            this.toolStripSeparator65.Name = "toolStripSeparator65";
            this.toolStripSeparator65.Size = new System.Drawing.Size(329, 6);
            this.toolStripSeparator65.Visible = false;
            // 
            // मलरकपरदयधनकवसToolStripMenuItem
            // 
            this.मलरकपरदयधनकवसToolStripMenuItem.Name = "मलरकपरदयधनकवसToolStripMenuItem";
            this.मलरकपरदयधनकवसToolStripMenuItem.Size = new System.Drawing.Size(332, 24);
            this.मलरकपरदयधनकवसToolStripMenuItem.Text = "मिलर को प्रदाय धान की विस्तृत जानकारी";
            this.मलरकपरदयधनकवसToolStripMenuItem.Visible = false;
            this.मलरकपरदयधनकवसToolStripMenuItem.Click += new System.EventHandler(this.मलरकपरदयधनकवसToolStripMenuItem_Click);
            // 
            // toolStripSeparator172
            // 
            this.toolStripSeparator172.Name = "toolStripSeparator172";
            this.toolStripSeparator172.Size = new System.Drawing.Size(329, 6);
            this.toolStripSeparator172.Visible = false;
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(332, 24);
            this.toolStripMenuItem34.Text = "डी ओ के विरुद्ध अब तक धान जारी नही हुए की जानकरी ";
            this.toolStripMenuItem34.Click += new System.EventHandler(this.toolStripMenuItem34_Click);
            // 
            // toolStripSeparator223
            // 
            this.toolStripSeparator223.Name = "toolStripSeparator223";
            this.toolStripSeparator223.Size = new System.Drawing.Size(329, 6);
            // 
            // toolStripMenuItem63
            // 
            this.toolStripMenuItem63.Name = "toolStripMenuItem63";
            this.toolStripMenuItem63.Size = new System.Drawing.Size(332, 24);
            this.toolStripMenuItem63.Text = "निरस्त किये गये जारी मिलर डी.एम का विवरण";
            this.toolStripMenuItem63.Click += new System.EventHandler(this.toolStripMenuItem63_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(463, 6);
            // 
            // एफसआईकपरदयधनकदनकववरणToolStripMenuItem
            // 
            this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem.Name = "एफसआईकपरदयधनकदनकववरणToolStripMenuItem";
            this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem.Text = "एफ सी आई को प्रदाय धान का विवरण ";
            this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem.Visible = false;
            this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem.Click += new System.EventHandler(this.एफसआईकपरदयधनकदनकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator13.Visible = false;
            // 
            // सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem
            // 
            this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem27,
            this.toolStripSeparator147,
            this.toolStripMenuItem28,
            this.toolStripSeparator148,
            this.toolStripMenuItem30});
            this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem.Name = "सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem";
            this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem.Text = "संग्रहण केन्द्र सबन्धी जानकारी ";
            this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem.Click += new System.EventHandler(this.सगरहणकनदरकपरदयधनकदनकववरणToolStripMenuItem_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(291, 24);
            this.toolStripMenuItem27.Text = "संग्रहण केन्द्र को प्रदाय धान का विवरण ";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // toolStripSeparator147
            // 
            this.toolStripSeparator147.Name = "toolStripSeparator147";
            this.toolStripSeparator147.Size = new System.Drawing.Size(288, 6);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(291, 24);
            this.toolStripMenuItem28.Text = "ट्रांसपोर्टर डी ओ के विरुद्ध प्रदाय धान की स्थिति ";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            // 
            // toolStripSeparator148
            // 
            this.toolStripSeparator148.Name = "toolStripSeparator148";
            this.toolStripSeparator148.Size = new System.Drawing.Size(288, 6);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(291, 24);
            this.toolStripMenuItem30.Text = "निरस्त हुए ट्रांसपोर्टर डी ओ का विवरण";
            this.toolStripMenuItem30.Visible = false;
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(463, 6);
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.summaryReportToolStripMenuItem.Text = "तिथिनुसार धान खरीदी-प्रदाय का विवरण ";
            this.summaryReportToolStripMenuItem.Click += new System.EventHandler(this.summaryReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(463, 6);
            // 
            // totalSummaryReportToolStripMenuItem
            // 
            this.totalSummaryReportToolStripMenuItem.Name = "totalSummaryReportToolStripMenuItem";
            this.totalSummaryReportToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.totalSummaryReportToolStripMenuItem.Text = "आज तक धान खरीदी-प्रदाय विवरण ";
            this.totalSummaryReportToolStripMenuItem.Click += new System.EventHandler(this.totalSummaryReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(463, 6);
            // 
            // बरदनपरपतकववरणToolStripMenuItem
            // 
            this.बरदनपरपतकववरणToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.बरदनपरपतकववरणToolStripMenuItem1,
            this.toolStripSeparator19,
            this.बरदनजरकववरणToolStripMenuItem,
            this.toolStripSeparator63,
            this.बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1,
            this.toolStripSeparator52,
            this.डएमओकजरबरदनकववरणToolStripMenuItem1,
            this.toolStripSeparator29,
            this.toolStripMenuItem6,
            this.toolStripSeparator130,
            this.अमनकबरदनवपसकववरणToolStripMenuItem,
            this.toolStripSeparator166,
            this.मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem,
            this.toolStripSeparator168,
            this.toolStripMenuItem32,
            this.toolStripSeparator203,
            this.बरदनअनसरधनखरदपरदयववरणToolStripMenuItem});
            this.बरदनपरपतकववरणToolStripMenuItem.Name = "बरदनपरपतकववरणToolStripMenuItem";
            this.बरदनपरपतकववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.बरदनपरपतकववरणToolStripMenuItem.Text = "बारदाना विवरण ";
            this.बरदनपरपतकववरणToolStripMenuItem.Click += new System.EventHandler(this.बरदनपरपतकववरणToolStripMenuItem_Click);
            // 
            // बरदनपरपतकववरणToolStripMenuItem1
            // 
            this.बरदनपरपतकववरणToolStripMenuItem1.Name = "बरदनपरपतकववरणToolStripMenuItem1";
            this.बरदनपरपतकववरणToolStripMenuItem1.Size = new System.Drawing.Size(394, 24);
            this.बरदनपरपतकववरणToolStripMenuItem1.Text = "बारदाना प्राप्ति का विवरण ";
            this.बरदनपरपतकववरणToolStripMenuItem1.Click += new System.EventHandler(this.बरदनपरपतकववरणToolStripMenuItem1_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(391, 6);
            // 
            // बरदनजरकववरणToolStripMenuItem
            // 
            this.बरदनजरकववरणToolStripMenuItem.Name = "बरदनजरकववरणToolStripMenuItem";
            this.बरदनजरकववरणToolStripMenuItem.Size = new System.Drawing.Size(394, 24);
            this.बरदनजरकववरणToolStripMenuItem.Text = "बारदाना जारी का विवरण ";
            this.बरदनजरकववरणToolStripMenuItem.Click += new System.EventHandler(this.बरदनजरकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator63
            // 
            this.toolStripSeparator63.Name = "toolStripSeparator63";
            this.toolStripSeparator63.Size = new System.Drawing.Size(391, 6);
            // 
            // बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1
            // 
            this.बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1.Name = "बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1";
            this.बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1.Size = new System.Drawing.Size(394, 24);
            this.बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1.Text = "बारदाना प्राप्ति-प्रदाय की एकीकृत जानकारी ";
            this.बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1.Click += new System.EventHandler(this.बरदनपरपतपरदयकएककतजनकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(391, 6);
            // 
            // डएमओकजरबरदनकववरणToolStripMenuItem1
            // 
            this.डएमओकजरबरदनकववरणToolStripMenuItem1.Name = "डएमओकजरबरदनकववरणToolStripMenuItem1";
            this.डएमओकजरबरदनकववरणToolStripMenuItem1.Size = new System.Drawing.Size(394, 24);
            this.डएमओकजरबरदनकववरणToolStripMenuItem1.Text = "डी एम ओ को जारी बारदाने का विवरण  ";
            this.डएमओकजरबरदनकववरणToolStripMenuItem1.Click += new System.EventHandler(this.डएमओकजरबरदनकववरणToolStripMenuItem1_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(391, 6);
            this.toolStripSeparator29.Visible = false;
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(394, 24);
            this.toolStripMenuItem6.Text = "किसानो से खरीदे गए बारदानो का विवरण";
            this.toolStripMenuItem6.Visible = false;
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator130
            // 
            this.toolStripSeparator130.Name = "toolStripSeparator130";
            this.toolStripSeparator130.Size = new System.Drawing.Size(391, 6);
            this.toolStripSeparator130.Visible = false;
            // 
            // अमनकबरदनवपसकववरणToolStripMenuItem
            // 
            this.अमनकबरदनवपसकववरणToolStripMenuItem.Name = "अमनकबरदनवपसकववरणToolStripMenuItem";
            this.अमनकबरदनवपसकववरणToolStripMenuItem.Size = new System.Drawing.Size(394, 24);
            this.अमनकबरदनवपसकववरणToolStripMenuItem.Text = "अमानक बारदाना वापसी का विवरण";
            this.अमनकबरदनवपसकववरणToolStripMenuItem.Visible = false;
            this.अमनकबरदनवपसकववरणToolStripMenuItem.Click += new System.EventHandler(this.अमनकबरदनवपसकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator166
            // 
            this.toolStripSeparator166.Name = "toolStripSeparator166";
            this.toolStripSeparator166.Size = new System.Drawing.Size(391, 6);
            // 
            // मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem
            // 
            this.मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem.Name = "मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem";
            this.मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem.Size = new System.Drawing.Size(394, 24);
            this.मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem.Text = "मिलर से एक भर्ती जूट बारदाना प्राप्ति-प्रदाय की जानकारी ";
            this.मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem.Click += new System.EventHandler(this.मलरसएकभरतबरदनपरपतपरदयकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator168
            // 
            this.toolStripSeparator168.Name = "toolStripSeparator168";
            this.toolStripSeparator168.Size = new System.Drawing.Size(391, 6);
            this.toolStripSeparator168.Visible = false;
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(394, 24);
            this.toolStripMenuItem32.Text = "मिलर द्वारा धान उठाव मे उपयोग पी.डी.एस बारदाना वापसी का विवरण ";
            this.toolStripMenuItem32.Visible = false;
            this.toolStripMenuItem32.Click += new System.EventHandler(this.toolStripMenuItem32_Click);
            // 
            // toolStripSeparator203
            // 
            this.toolStripSeparator203.Name = "toolStripSeparator203";
            this.toolStripSeparator203.Size = new System.Drawing.Size(391, 6);
            // 
            // बरदनअनसरधनखरदपरदयववरणToolStripMenuItem
            // 
            this.बरदनअनसरधनखरदपरदयववरणToolStripMenuItem.Name = "बरदनअनसरधनखरदपरदयववरणToolStripMenuItem";
            this.बरदनअनसरधनखरदपरदयववरणToolStripMenuItem.Size = new System.Drawing.Size(394, 24);
            this.बरदनअनसरधनखरदपरदयववरणToolStripMenuItem.Text = "बारदाना अनुसार धान खरीदी-प्रदाय विवरण ";
            this.बरदनअनसरधनखरदपरदयववरणToolStripMenuItem.Click += new System.EventHandler(this.बरदनअनसरधनखरदपरदयववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(463, 6);
            // 
            // कसनववरणसचToolStripMenuItem
            // 
            this.कसनववरणसचToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कसनववरणसचToolStripMenuItem1,
            this.toolStripSeparator109,
            this.toolStripMenuItem17,
            this.toolStripSeparator121,
            this.कसनकऋणपसतककववरणToolStripMenuItem,
            this.toolStripSeparator110,
            this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1,
            this.toolStripSeparator111,
            this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem,
            this.toolStripSeparator124,
            this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem,
            this.toolStripSeparator136,
            this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem,
            this.toolStripSeparator140,
            this.कसनकऋणसमबनधजनकरToolStripMenuItem,
            this.toolStripSeparator155,
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem,
            this.toolStripSeparator157,
            this.toolStripMenuItem51,
            this.toolStripSeparator205,
            this.कसनकसचजनकआधरउपलबधनहहToolStripMenuItem,
            this.toolStripSeparator169,
            this.नरसतकयगयकसनकजनकरToolStripMenuItem,
            this.toolStripSeparator170,
            this.toolStripMenuItem33,
            this.toolStripSeparator173,
            this.toolStripMenuItem35,
            this.toolStripSeparator211,
            this.toolStripMenuItem58,
            this.toolStripSeparator214,
            this.कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem});
            this.कसनववरणसचToolStripMenuItem.Name = "कसनववरणसचToolStripMenuItem";
            this.कसनववरणसचToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.कसनववरणसचToolStripMenuItem.Text = "किसान सम्बन्धी जानकारी";
            // 
            // कसनववरणसचToolStripMenuItem1
            // 
            this.कसनववरणसचToolStripMenuItem1.Name = "कसनववरणसचToolStripMenuItem1";
            this.कसनववरणसचToolStripMenuItem1.Size = new System.Drawing.Size(382, 24);
            this.कसनववरणसचToolStripMenuItem1.Text = "किसान पंजीयन सूची ";
            this.कसनववरणसचToolStripMenuItem1.Click += new System.EventHandler(this.कसनववरणसचToolStripMenuItem1_Click);
            // 
            // toolStripSeparator109
            // 
            this.toolStripSeparator109.Name = "toolStripSeparator109";
            this.toolStripSeparator109.Size = new System.Drawing.Size(379, 6);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(382, 24);
            this.toolStripMenuItem17.Text = "बैंक शाखावार किसानों की पंजीयन सूची ";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripSeparator121
            // 
            this.toolStripSeparator121.Name = "toolStripSeparator121";
            this.toolStripSeparator121.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator121.Visible = false;
            // 
            // कसनकऋणपसतककववरणToolStripMenuItem
            // 
            this.कसनकऋणपसतककववरणToolStripMenuItem.Name = "कसनकऋणपसतककववरणToolStripMenuItem";
            this.कसनकऋणपसतककववरणToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.कसनकऋणपसतककववरणToolStripMenuItem.Text = "किसान के ऋण पुस्तिका / खसरा  नं का विवरण";
            this.कसनकऋणपसतककववरणToolStripMenuItem.Visible = false;
            this.कसनकऋणपसतककववरणToolStripMenuItem.Click += new System.EventHandler(this.कसनकऋणपसतककववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator110
            // 
            this.toolStripSeparator110.Name = "toolStripSeparator110";
            this.toolStripSeparator110.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator110.Visible = false;
            // 
            // कसनसऋणवसलसमबनधजनकरToolStripMenuItem1
            // 
            this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1.Name = "कसनसऋणवसलसमबनधजनकरToolStripMenuItem1";
            this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1.Size = new System.Drawing.Size(382, 24);
            this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1.Text = "किसानों से ऋण वसूली सम्बन्धी जानकारी ";
            this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1.Visible = false;
            this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1.Click += new System.EventHandler(this.कसनसऋणवसलसमबनधजनकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator111
            // 
            this.toolStripSeparator111.Name = "toolStripSeparator111";
            this.toolStripSeparator111.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator111.Visible = false;
            // 
            // कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem
            // 
            this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem.Name = "कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem";
            this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem.Text = "किसानवार वितरित ऋण व वसूली का संक्षिप्त विवरण";
            this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem.Visible = false;
            this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem.Click += new System.EventHandler(this.कसनवरवतरतऋणववसलकसकषपतववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator124
            // 
            this.toolStripSeparator124.Name = "toolStripSeparator124";
            this.toolStripSeparator124.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator124.Visible = false;
            // 
            // मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem
            // 
            this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem.Name = "मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem";
            this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem.Text = "मृतक किसान के स्थान पर वारिसान का नाम की विवरण सूची";
            this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem.Visible = false;
            this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem.Click += new System.EventHandler(this.मतककसनकसथनपरवरसनकनमकववरणसचToolStripMenuItem_Click);
            // 
            // toolStripSeparator136
            // 
            this.toolStripSeparator136.Name = "toolStripSeparator136";
            this.toolStripSeparator136.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator136.Visible = false;
            // 
            // गरमवरकसनपजयनआवदनकसचToolStripMenuItem
            // 
            this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem.Name = "गरमवरकसनपजयनआवदनकसचToolStripMenuItem";
            this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem.Text = "ग्राम वार किसान पंजीयन की सूची";
            this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem.Visible = false;
            this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem.Click += new System.EventHandler(this.गरमवरकसनपजयनआवदनकसचToolStripMenuItem_Click);
            // 
            // toolStripSeparator140
            // 
            this.toolStripSeparator140.Name = "toolStripSeparator140";
            this.toolStripSeparator140.Size = new System.Drawing.Size(379, 6);
            // 
            // कसनकऋणसमबनधजनकरToolStripMenuItem
            // 
            this.कसनकऋणसमबनधजनकरToolStripMenuItem.Name = "कसनकऋणसमबनधजनकरToolStripMenuItem";
            this.कसनकऋणसमबनधजनकरToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.कसनकऋणसमबनधजनकरToolStripMenuItem.Text = "किसान की ऋण सम्बन्धी जानकारी";
            this.कसनकऋणसमबनधजनकरToolStripMenuItem.Click += new System.EventHandler(this.कसनकऋणसमबनधजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator155
            // 
            this.toolStripSeparator155.Name = "toolStripSeparator155";
            this.toolStripSeparator155.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator155.Visible = false;
            // 
            // कसनककषतगरसतरकबकजनकरToolStripMenuItem
            // 
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem.Name = "कसनककषतगरसतरकबकजनकरToolStripMenuItem";
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem.ShowShortcutKeys = false;
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem.Text = "किसानों  के क्षतिग्रस्त रकबा की  जानकारी";
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem.Visible = false;
            this.कसनककषतगरसतरकबकजनकरToolStripMenuItem.Click += new System.EventHandler(this.कसनककषतगरसतरकबकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator157
            // 
            this.toolStripSeparator157.Name = "toolStripSeparator157";
            this.toolStripSeparator157.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator157.Visible = false;
            // 
            // toolStripMenuItem51
            // 
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            this.toolStripMenuItem51.Size = new System.Drawing.Size(382, 24);
            this.toolStripMenuItem51.Text = "किसानों की सूची जिनका  खसरा  नं उपलब्ध नहीं है";
            this.toolStripMenuItem51.Visible = false;
            this.toolStripMenuItem51.Click += new System.EventHandler(this.toolStripMenuItem51_Click);
            // 
            // toolStripSeparator205
            // 
            this.toolStripSeparator205.Name = "toolStripSeparator205";
            this.toolStripSeparator205.Size = new System.Drawing.Size(379, 6);
            // 
            // कसनकसचजनकआधरउपलबधनहहToolStripMenuItem
            // 
            this.कसनकसचजनकआधरउपलबधनहहToolStripMenuItem.Name = "कसनकसचजनकआधरउपलबधनहहToolStripMenuItem";
            this.कसनकसचजनकआधरउपलबधनहहToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.कसनकसचजनकआधरउपलबधनहहToolStripMenuItem.Text = "किसानों की सूची जिनका आधार उपलब्ध नहीं है";
            this.कसनकसचजनकआधरउपलबधनहहToolStripMenuItem.Click += new System.EventHandler(this.कसनकसचजनकआधरउपलबधनहहToolStripMenuItem_Click);
            // 
            // toolStripSeparator169
            // 
            this.toolStripSeparator169.Name = "toolStripSeparator169";
            this.toolStripSeparator169.Size = new System.Drawing.Size(379, 6);
            // 
            // नरसतकयगयकसनकजनकरToolStripMenuItem
            // 
            this.नरसतकयगयकसनकजनकरToolStripMenuItem.Name = "नरसतकयगयकसनकजनकरToolStripMenuItem";
            this.नरसतकयगयकसनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.नरसतकयगयकसनकजनकरToolStripMenuItem.Text = "निरस्त किये गये किसानों की जानकारी";
            this.नरसतकयगयकसनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.नरसतकयगयकसनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator170
            // 
            this.toolStripSeparator170.Name = "toolStripSeparator170";
            this.toolStripSeparator170.Size = new System.Drawing.Size(379, 6);
            this.toolStripSeparator170.Visible = false;
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(382, 24);
            this.toolStripMenuItem33.Text = "खरीफ विपणन वर्ष 2019-20 में परिवर्तित रकबा हेतु किसानों की सूची";
            this.toolStripMenuItem33.Visible = false;
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
            // 
            // toolStripSeparator173
            // 
            this.toolStripSeparator173.Name = "toolStripSeparator173";
            this.toolStripSeparator173.Size = new System.Drawing.Size(379, 6);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(382, 24);
            this.toolStripMenuItem35.Text = "किसान की सूची जिसने अपनी जमीन रेगहा/अधिया में दी/ली गई हैं";
            this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripSeparator211
            // 
            this.toolStripSeparator211.Name = "toolStripSeparator211";
            this.toolStripSeparator211.Size = new System.Drawing.Size(379, 6);
            // 
            // toolStripMenuItem58
            // 
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            this.toolStripMenuItem58.Size = new System.Drawing.Size(382, 24);
            this.toolStripMenuItem58.Text = "किसान से सहमति पत्र प्राप्त किये जा चुके की जानकारी ";
            this.toolStripMenuItem58.Click += new System.EventHandler(this.toolStripMenuItem58_Click);
            // 
            // toolStripSeparator214
            // 
            this.toolStripSeparator214.Name = "toolStripSeparator214";
            this.toolStripSeparator214.Size = new System.Drawing.Size(379, 6);
            // 
            // कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem
            // 
            this.कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem.Name = "कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem";
            this.कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem.Size = new System.Drawing.Size(382, 24);
            this.कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem.Text = "संयुक्\u200Dत खाता खसरा भूमि के किसानों की जानकारी";
            this.कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem.Click += new System.EventHandler(this.कसनकसचजसनअपनजमनरगहअधयमदलगईहToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator28.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem2.Text = "खरीफ विपणन वर्ष 2019-20 मे पंजीकृत किसानों की अंतिम सूची";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_3);
            // 
            // toolStripSeparator112
            // 
            this.toolStripSeparator112.Name = "toolStripSeparator112";
            this.toolStripSeparator112.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator112.Visible = false;
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem9.Text = "पटवारी हेतु खरीफ विपणन वर्ष 2019-20 मे पंजीकृत किसानों की सूची";
            this.toolStripMenuItem9.Visible = false;
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click_1);
            // 
            // toolStripSeparator142
            // 
            this.toolStripSeparator142.Name = "toolStripSeparator142";
            this.toolStripSeparator142.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator142.Visible = false;
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem25.Text = "खरीफ विपणन वर्ष 2014-15 में तहसील द्वारा आवेदन किये गये किसानों की सूची";
            this.toolStripMenuItem25.Visible = false;
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripSeparator113
            // 
            this.toolStripSeparator113.Name = "toolStripSeparator113";
            this.toolStripSeparator113.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator113.Visible = false;
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem12.Text = "समिति / ग्रामपंचायत में किसान पंजीयन की अतिंम सूची की प्रकाशन की जानकारी";
            this.toolStripMenuItem12.Visible = false;
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click_1);
            // 
            // toolStripSeparator114
            // 
            this.toolStripSeparator114.Name = "toolStripSeparator114";
            this.toolStripSeparator114.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator114.Visible = false;
            // 
            // शरटजकजनकरToolStripMenuItem
            // 
            this.शरटजकजनकरToolStripMenuItem.Enabled = false;
            this.शरटजकजनकरToolStripMenuItem.Name = "शरटजकजनकरToolStripMenuItem";
            this.शरटजकजनकरToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.शरटजकजनकरToolStripMenuItem.Text = "शॉर्टेज की जानकारी ";
            this.शरटजकजनकरToolStripMenuItem.Visible = false;
            this.शरटजकजनकरToolStripMenuItem.Click += new System.EventHandler(this.शरटजकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(463, 6);
            // 
            // चकसमबनधजनकरToolStripMenuItem
            // 
            this.चकसमबनधजनकरToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कसनकपरदयचककजनकरToolStripMenuItem1,
            this.toolStripSeparator93,
            this.नरसतहएचककववरणToolStripMenuItem,
            this.toolStripSeparator108,
            this.toolStripMenuItem7,
            this.toolStripSeparator64,
            this.BankReconciliationReportMenuItem,
            this.toolStripSeparator86,
            this.बकसकरलमलनहतदनकरपरटToolStripMenuItem,
            this.toolStripSeparator126,
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem});
            this.चकसमबनधजनकरToolStripMenuItem.Name = "चकसमबनधजनकरToolStripMenuItem";
            this.चकसमबनधजनकरToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.चकसमबनधजनकरToolStripMenuItem.Text = "चेक / बैंक स्\u200Dक्राल सम्बन्धी जानकारी ";
            this.चकसमबनधजनकरToolStripMenuItem.Visible = false;
            // 
            // कसनकपरदयचककजनकरToolStripMenuItem1
            // 
            this.कसनकपरदयचककजनकरToolStripMenuItem1.Name = "कसनकपरदयचककजनकरToolStripMenuItem1";
            this.कसनकपरदयचककजनकरToolStripMenuItem1.Size = new System.Drawing.Size(363, 24);
            this.कसनकपरदयचककजनकरToolStripMenuItem1.Text = "किसानों को प्रदाय चेक की जानकारी ";
            this.कसनकपरदयचककजनकरToolStripMenuItem1.Click += new System.EventHandler(this.कसनकपरदयचककजनकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator93
            // 
            this.toolStripSeparator93.Name = "toolStripSeparator93";
            this.toolStripSeparator93.Size = new System.Drawing.Size(360, 6);
            this.toolStripSeparator93.Visible = false;
            // 
            // नरसतहएचककववरणToolStripMenuItem
            // 
            this.नरसतहएचककववरणToolStripMenuItem.Name = "नरसतहएचककववरणToolStripMenuItem";
            this.नरसतहएचककववरणToolStripMenuItem.Size = new System.Drawing.Size(363, 24);
            this.नरसतहएचककववरणToolStripMenuItem.Text = "निरस्त हुए चेक का विवरण ";
            this.नरसतहएचककववरणToolStripMenuItem.Visible = false;
            this.नरसतहएचककववरणToolStripMenuItem.Click += new System.EventHandler(this.नरसतहएचककववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator108
            // 
            this.toolStripSeparator108.Name = "toolStripSeparator108";
            this.toolStripSeparator108.Size = new System.Drawing.Size(360, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(363, 24);
            this.toolStripMenuItem7.Text = "किसान जिनके धान प्राप्ति के चेक / बैंक स्\u200Dक्राल जारी नहीं हुए";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripSeparator64
            // 
            this.toolStripSeparator64.Name = "toolStripSeparator64";
            this.toolStripSeparator64.Size = new System.Drawing.Size(360, 6);
            // 
            // BankReconciliationReportMenuItem
            // 
            this.BankReconciliationReportMenuItem.Name = "BankReconciliationReportMenuItem";
            this.BankReconciliationReportMenuItem.Size = new System.Drawing.Size(363, 24);
            this.BankReconciliationReportMenuItem.Text = "बैंक मिलान हेतु दैनिक रिपोर्ट";
            this.BankReconciliationReportMenuItem.Click += new System.EventHandler(this.BankReconciliationReportMenuItem_Click);
            // 
            // toolStripSeparator86
            // 
            this.toolStripSeparator86.Name = "toolStripSeparator86";
            this.toolStripSeparator86.Size = new System.Drawing.Size(360, 6);
            this.toolStripSeparator86.Visible = false;
            // 
            // बकसकरलमलनहतदनकरपरटToolStripMenuItem
            // 
            this.बकसकरलमलनहतदनकरपरटToolStripMenuItem.Name = "बकसकरलमलनहतदनकरपरटToolStripMenuItem";
            this.बकसकरलमलनहतदनकरपरटToolStripMenuItem.Size = new System.Drawing.Size(363, 24);
            this.बकसकरलमलनहतदनकरपरटToolStripMenuItem.Text = "बैंक स्क्राल मिलान हेतु दैनिक रिपोर्ट";
            this.बकसकरलमलनहतदनकरपरटToolStripMenuItem.Visible = false;
            this.बकसकरलमलनहतदनकरपरटToolStripMenuItem.Click += new System.EventHandler(this.बकसकरलमलनहतदनकरपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator126
            // 
            this.toolStripSeparator126.Name = "toolStripSeparator126";
            this.toolStripSeparator126.Size = new System.Drawing.Size(360, 6);
            this.toolStripSeparator126.Visible = false;
            // 
            // बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem
            // 
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem.Name = "बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem";
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem.Size = new System.Drawing.Size(363, 24);
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem.Text = "बैंक मिलान हेतु ज़ारी बोनस चेक / ऑनलाइन भुगतान का विवरण";
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem.Visible = false;
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem.Click += new System.EventHandler(this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator70
            // 
            this.toolStripSeparator70.Name = "toolStripSeparator70";
            this.toolStripSeparator70.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator70.Visible = false;
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem,
            this.toolStripSeparator116,
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem,
            this.toolStripSeparator117,
            this.बकमलनहतदनकरपरटToolStripMenuItem});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem14.Text = "ऑनलाइन भुगतान सम्बन्धी जानकारी";
            // 
            // कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem
            // 
            this.कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Name = "कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem";
            this.कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Size = new System.Drawing.Size(349, 24);
            this.कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Text = "किसानों को ऑनलाइन भुगतान प्रदाय की जानकारी";
            this.कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Click += new System.EventHandler(this.कसनकऑनलइनभगतनपरदयकजनकरकसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator116
            // 
            this.toolStripSeparator116.Name = "toolStripSeparator116";
            this.toolStripSeparator116.Size = new System.Drawing.Size(346, 6);
            // 
            // कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem
            // 
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem.Name = "कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem";
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem.Size = new System.Drawing.Size(349, 24);
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem.Text = "किसान जिनके धान प्राप्ति के ऑनलाइन भुगतान जारी नहीं हुए";
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem.Click += new System.EventHandler(this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem_Click);
            // 
            // toolStripSeparator117
            // 
            this.toolStripSeparator117.Name = "toolStripSeparator117";
            this.toolStripSeparator117.Size = new System.Drawing.Size(346, 6);
            // 
            // बकमलनहतदनकरपरटToolStripMenuItem
            // 
            this.बकमलनहतदनकरपरटToolStripMenuItem.Name = "बकमलनहतदनकरपरटToolStripMenuItem";
            this.बकमलनहतदनकरपरटToolStripMenuItem.ShowShortcutKeys = false;
            this.बकमलनहतदनकरपरटToolStripMenuItem.Size = new System.Drawing.Size(349, 24);
            this.बकमलनहतदनकरपरटToolStripMenuItem.Text = "बैंक मिलान हेतु दैनिक रिपोर्ट";
            this.बकमलनहतदनकरपरटToolStripMenuItem.Click += new System.EventHandler(this.बकमलनहतदनकरपरटToolStripMenuItem_Click);
            // 
            // toolStripSeparator115
            // 
            this.toolStripSeparator115.Name = "toolStripSeparator115";
            this.toolStripSeparator115.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator115.Visible = false;
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem,
            this.toolStripSeparator119,
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1,
            this.toolStripSeparator120,
            this.बकमलनहतदनकरपरटToolStripMenuItem1});
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem16.Text = "बैंक स्\u200Dक्राल सम्बन्धी जानकारी ";
            this.toolStripMenuItem16.Visible = false;
            // 
            // कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem
            // 
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Name = "कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem";
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Size = new System.Drawing.Size(314, 24);
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Text = "किसानों को बैंक स्क्राल प्रदाय की जानकारी";
            this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem.Click += new System.EventHandler(this.कसनकऑनलइनभगतनपरदयकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator119
            // 
            this.toolStripSeparator119.Name = "toolStripSeparator119";
            this.toolStripSeparator119.Size = new System.Drawing.Size(311, 6);
            // 
            // कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1
            // 
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1.Name = "कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1";
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1.Size = new System.Drawing.Size(314, 24);
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1.Text = "किसान जिनके धान प्राप्ति के बैंक स्क्राल जारी नहीं हुए";
            this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1.Click += new System.EventHandler(this.कसनजनकधनपरपतकऑनलइनभगतनजरनहहएToolStripMenuItem1_Click);
            // 
            // toolStripSeparator120
            // 
            this.toolStripSeparator120.Name = "toolStripSeparator120";
            this.toolStripSeparator120.Size = new System.Drawing.Size(311, 6);
            // 
            // बकमलनहतदनकरपरटToolStripMenuItem1
            // 
            this.बकमलनहतदनकरपरटToolStripMenuItem1.Name = "बकमलनहतदनकरपरटToolStripMenuItem1";
            this.बकमलनहतदनकरपरटToolStripMenuItem1.Size = new System.Drawing.Size(314, 24);
            this.बकमलनहतदनकरपरटToolStripMenuItem1.Text = "बैंक मिलान हेतु दैनिक रिपोर्ट";
            this.बकमलनहतदनकरपरटToolStripMenuItem1.Click += new System.EventHandler(this.बकमलनहतदनकरपरटToolStripMenuItem1_Click);
            // 
            // toolStripSeparator118
            // 
            this.toolStripSeparator118.Name = "toolStripSeparator118";
            this.toolStripSeparator118.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator118.Visible = false;
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem61,
            this.toolStripSeparator219,
            this.toolStripMenuItem62});
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem60.Text = "क्रेता सबन्धी जानकारी ";
            this.toolStripMenuItem60.Visible = false;
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            this.toolStripMenuItem61.Size = new System.Drawing.Size(285, 24);
            this.toolStripMenuItem61.Text = "क्रेता को प्रदाय धान का विवरण ";
            this.toolStripMenuItem61.Click += new System.EventHandler(this.toolStripMenuItem61_Click);
            // 
            // toolStripSeparator219
            // 
            this.toolStripSeparator219.Name = "toolStripSeparator219";
            this.toolStripSeparator219.Size = new System.Drawing.Size(282, 6);
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            this.toolStripMenuItem62.Size = new System.Drawing.Size(285, 24);
            this.toolStripMenuItem62.Text = "डी ओ के विरुद्ध क्रेता को प्रदाय धान की स्थिति ";
            this.toolStripMenuItem62.Click += new System.EventHandler(this.toolStripMenuItem62_Click);
            // 
            // उपरजनकनदरकइटरनटToolStripMenuItem
            // 
            this.उपरजनकनदरकइटरनटToolStripMenuItem.Name = "उपरजनकनदरकइटरनटToolStripMenuItem";
            this.उपरजनकनदरकइटरनटToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.उपरजनकनदरकइटरनटToolStripMenuItem.Text = "उपार्जन केन्द्र की इंटरनेट में खरीदी की स्थिति";
            this.उपरजनकनदरकइटरनटToolStripMenuItem.Visible = false;
            this.उपरजनकनदरकइटरनटToolStripMenuItem.Click += new System.EventHandler(this.उपरजनकनदरकइटरनटToolStripMenuItem_Click);
            // 
            // toolStripSeparator85
            // 
            this.toolStripSeparator85.Name = "toolStripSeparator85";
            this.toolStripSeparator85.Size = new System.Drawing.Size(463, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem8.Text = "किसानवार लिंकिंग वसूली का विवरण";
            this.toolStripMenuItem8.Visible = false;
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator87
            // 
            this.toolStripSeparator87.Name = "toolStripSeparator87";
            this.toolStripSeparator87.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator87.Visible = false;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem3.Text = "धान आवक पर्ची का विवरण";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator20.Visible = false;
            // 
            // toolStripSeparator146
            // 
            this.toolStripSeparator146.Name = "toolStripSeparator146";
            this.toolStripSeparator146.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator146.Visible = false;
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator212,
            this.धनआवकटकनकववरणToolStripMenuItem1,
            this.toolStripSeparator213,
            this.नरसतटकनकजनकरToolStripMenuItem});
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem26.Text = "धान आवक टोकन की जानकारी ";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripSeparator212
            // 
            this.toolStripSeparator212.Name = "toolStripSeparator212";
            this.toolStripSeparator212.Size = new System.Drawing.Size(207, 6);
            // 
            // धनआवकटकनकववरणToolStripMenuItem1
            // 
            this.धनआवकटकनकववरणToolStripMenuItem1.Name = "धनआवकटकनकववरणToolStripMenuItem1";
            this.धनआवकटकनकववरणToolStripMenuItem1.Size = new System.Drawing.Size(210, 24);
            this.धनआवकटकनकववरणToolStripMenuItem1.Text = "धान आवक टोकन का विवरण";
            this.धनआवकटकनकववरणToolStripMenuItem1.Click += new System.EventHandler(this.धनआवकटकनकववरणToolStripMenuItem1_Click);
            // 
            // toolStripSeparator213
            // 
            this.toolStripSeparator213.Name = "toolStripSeparator213";
            this.toolStripSeparator213.Size = new System.Drawing.Size(207, 6);
            // 
            // नरसतटकनकजनकरToolStripMenuItem
            // 
            this.नरसतटकनकजनकरToolStripMenuItem.Name = "नरसतटकनकजनकरToolStripMenuItem";
            this.नरसतटकनकजनकरToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.नरसतटकनकजनकरToolStripMenuItem.Text = "निरस्त टोकन की जानकारी ";
            this.नरसतटकनकजनकरToolStripMenuItem.Click += new System.EventHandler(this.नरसतटकनकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator171
            // 
            this.toolStripSeparator171.Name = "toolStripSeparator171";
            this.toolStripSeparator171.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator171.Visible = false;
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem4.Text = "लिंकिंग खरीदी का विवरण";
            this.toolStripMenuItem4.Visible = false;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator71
            // 
            this.toolStripSeparator71.Name = "toolStripSeparator71";
            this.toolStripSeparator71.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator71.Visible = false;
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(466, 24);
            this.toolStripMenuItem11.Text = "बीज निगम के किसानो द्वारा धान खरीदी का विवरण";
            this.toolStripMenuItem11.Visible = false;
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripSeparator91
            // 
            this.toolStripSeparator91.Name = "toolStripSeparator91";
            this.toolStripSeparator91.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator91.Visible = false;
            // 
            // MarketPurchaseReportMenuItem
            // 
            this.MarketPurchaseReportMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.MarketPurchaseReportMenuItem.Name = "MarketPurchaseReportMenuItem";
            this.MarketPurchaseReportMenuItem.Size = new System.Drawing.Size(466, 24);
            this.MarketPurchaseReportMenuItem.Text = "चिल्हर धान खरीदी विवरण";
            this.MarketPurchaseReportMenuItem.Visible = false;
            this.MarketPurchaseReportMenuItem.Click += new System.EventHandler(this.MarketPurchaseReportMenuItem_Click);
            // 
            // toolStripSeparator98
            // 
            this.toolStripSeparator98.Name = "toolStripSeparator98";
            this.toolStripSeparator98.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator98.Visible = false;
            // 
            // अकउटसमबनधजनकरToolStripMenuItem
            // 
            this.अकउटसमबनधजनकरToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem,
            this.toolStripSeparator100,
            this.धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem,
            this.toolStripSeparator101,
            this.धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem,
            this.toolStripSeparator160,
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem});
            this.अकउटसमबनधजनकरToolStripMenuItem.Name = "अकउटसमबनधजनकरToolStripMenuItem";
            this.अकउटसमबनधजनकरToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.अकउटसमबनधजनकरToolStripMenuItem.Text = "अकाउंट सम्बन्धी जानकारी ";
            this.अकउटसमबनधजनकरToolStripMenuItem.Visible = false;
            // 
            // धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem
            // 
            this.धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem.Name = "धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem";
            this.धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem.Size = new System.Drawing.Size(389, 24);
            this.धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem.Text = "धान के समर्थन मुल्य अनुसार प्राप्त राशि भुगतान एवं शेष की स्थिति";
            this.धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem.Click += new System.EventHandler(this.धनकसमरथनमलयअनसरपरपतरशभगतनएवशषकसथतToolStripMenuItem_Click);
            // 
            // toolStripSeparator100
            // 
            this.toolStripSeparator100.Name = "toolStripSeparator100";
            this.toolStripSeparator100.Size = new System.Drawing.Size(386, 6);
            // 
            // धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem
            // 
            this.धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem.Name = "धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem";
            this.धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem.Size = new System.Drawing.Size(389, 24);
            this.धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem.Text = "धान उपार्जन हेतु प्राप्त प्रासंगिक व्यय राशि एवं शेष राशि की स्थिति";
            this.धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem.Click += new System.EventHandler(this.धनउपरजनहतपरपतपरसगकवययरशएवशषरशकसथतToolStripMenuItem_Click);
            // 
            // toolStripSeparator101
            // 
            this.toolStripSeparator101.Name = "toolStripSeparator101";
            this.toolStripSeparator101.Size = new System.Drawing.Size(386, 6);
            // 
            // धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem
            // 
            this.धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem.Name = "धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem";
            this.धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem.Size = new System.Drawing.Size(389, 24);
            this.धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem.Text = "धान उपार्जन हेतु प्राप्त सुरक्षा एवं भंडारण राशि एवं शेष राशि की स्थिति";
            this.धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem.Click += new System.EventHandler(this.धनउपरजनहतपरपतसरकषएवभडरणरशएवशषरशकसथतToolStripMenuItem_Click);
            // 
            // toolStripSeparator160
            // 
            this.toolStripSeparator160.Name = "toolStripSeparator160";
            this.toolStripSeparator160.Size = new System.Drawing.Size(386, 6);
            // 
            // दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem
            // 
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem.Name = "दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem";
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem.Size = new System.Drawing.Size(389, 24);
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem.Text = "दिनांकवार प्राप्त धान की वाउचर की जानकारी";
            this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem.Click += new System.EventHandler(this.दनकवरपरपतधनकवउचरजनकरपरवषटकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator105
            // 
            this.toolStripSeparator105.Name = "toolStripSeparator105";
            this.toolStripSeparator105.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator105.Visible = false;
            // 
            // कसनकपरदयबनसकववरणToolStripMenuItem
            // 
            this.कसनकपरदयबनसकववरणToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.कसनकपरदयबनसकववरणToolStripMenuItem1,
            this.toolStripSeparator21,
            this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem,
            this.toolStripSeparator88,
            this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1,
            this.toolStripSeparator95,
            this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem,
            this.toolStripSeparator134,
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1});
            this.कसनकपरदयबनसकववरणToolStripMenuItem.Name = "कसनकपरदयबनसकववरणToolStripMenuItem";
            this.कसनकपरदयबनसकववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.कसनकपरदयबनसकववरणToolStripMenuItem.Text = "बोनस सम्बन्धी जानकारी ";
            this.कसनकपरदयबनसकववरणToolStripMenuItem.Visible = false;
            // 
            // कसनकपरदयबनसकववरणToolStripMenuItem1
            // 
            this.कसनकपरदयबनसकववरणToolStripMenuItem1.Name = "कसनकपरदयबनसकववरणToolStripMenuItem1";
            this.कसनकपरदयबनसकववरणToolStripMenuItem1.Size = new System.Drawing.Size(396, 24);
            this.कसनकपरदयबनसकववरणToolStripMenuItem1.Text = "किसानो को प्रदाय बोनस का विवरण";
            this.कसनकपरदयबनसकववरणToolStripMenuItem1.Click += new System.EventHandler(this.कसनकपरदयबनसकववरणToolStripMenuItem1_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(393, 6);
            // 
            // बजनगमककसनकपरदयबनसकववरणToolStripMenuItem
            // 
            this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Name = "बजनगमककसनकपरदयबनसकववरणToolStripMenuItem";
            this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Size = new System.Drawing.Size(396, 24);
            this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Text = "बीज निगम के किसानो को प्रदाय बोनस का विवरण";
            this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Visible = false;
            this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem.Click += new System.EventHandler(this.बजनगमककसनकपरदयबनसकववरणToolStripMenuItem_Click);
            // 
            // toolStripSeparator88
            // 
            this.toolStripSeparator88.Name = "toolStripSeparator88";
            this.toolStripSeparator88.Size = new System.Drawing.Size(393, 6);
            this.toolStripSeparator88.Visible = false;
            // 
            // चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1
            // 
            this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1.Name = "चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1";
            this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1.Size = new System.Drawing.Size(396, 24);
            this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1.Text = "चिल्हर धान खरीदी में राज्य सरकार द्वारा प्रदाय योग्य बोनस की जानकारी";
            this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1.Visible = false;
            this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1.Click += new System.EventHandler(this.चलहरधनखरदमरजयसरकरदवरपरदययगयबनसकजनकरToolStripMenuItem1_Click);
            // 
            // toolStripSeparator95
            // 
            this.toolStripSeparator95.Name = "toolStripSeparator95";
            this.toolStripSeparator95.Size = new System.Drawing.Size(393, 6);
            this.toolStripSeparator95.Visible = false;
            // 
            // चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem
            // 
            this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem.Name = "चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem";
            this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem.Size = new System.Drawing.Size(396, 24);
            this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem.Text = "चिल्हर धान खरीदी में प्रदाय बोनस की जानकारी ";
            this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem.Visible = false;
            this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem.Click += new System.EventHandler(this.चलहरधनखरदमपरदयबनसकजनकरToolStripMenuItem_Click);
            // 
            // toolStripSeparator134
            // 
            this.toolStripSeparator134.Name = "toolStripSeparator134";
            this.toolStripSeparator134.Size = new System.Drawing.Size(393, 6);
            this.toolStripSeparator134.Visible = false;
            // 
            // बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1
            // 
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1.Name = "बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1";
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1.Size = new System.Drawing.Size(396, 24);
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1.Text = "बैंक मिलान हेतु ज़ारी बोनस चेक / ऑनलाइन भुगतान का विवरण";
            this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1.Click += new System.EventHandler(this.बकमलनहतज़रबनसचकऑनलइनभगतनकववरणToolStripMenuItem1_Click);
            // 
            // toolStripSeparator79
            // 
            this.toolStripSeparator79.Name = "toolStripSeparator79";
            this.toolStripSeparator79.Size = new System.Drawing.Size(463, 6);
            this.toolStripSeparator79.Visible = false;
            // 
            // धनपरपतकबरदनमसशधनकववरणToolStripMenuItem
            // 
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem,
            this.toolStripSeparator53,
            this.धनकभतकसकधकपरवषटकववरणToolStripMenuItem,
            this.toolStripSeparator80,
            this.धनकमनकअमनकभतकसकधकववरणToolStripMenuItem});
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem.Name = "धनपरपतकबरदनमसशधनकववरणToolStripMenuItem";
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem.ShowShortcutKeys = false;
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem.Size = new System.Drawing.Size(466, 24);
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem.Text = "अन्य रिपोर्ट";
            this.धनपरपतकबरदनमसशधनकववरणToolStripMenuItem.Visible = false;
            // 
            // धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem
            // 
            this.धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem.Name = "धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem";
            this.धनपरपतकडमजबरदनमपलटकववरणToolStripMenuItem.Size = new System.Drawing.Size(443, 24);
        }
    }
}

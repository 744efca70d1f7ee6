namespace SocietyModule
{
    partial class SocietyModuleMDI
    {

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SocietyModuleMDI));
            this.lblPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPDS.ForeColor = System.Drawing.Color.Black;
            this.lblPDS.Location = new System.Drawing.Point(79, 155);
            this.lblPDS.Name = "lblPDS";
            this.lblPDS.Size = new System.Drawing.Size(14, 13);
            this.lblPDS.TabIndex = 22;
            this.lblPDS.Text = "0";

            this.lblPDS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblhdpeoldempty
            // 
            this.lblhdpeoldempty.AutoSize = true;
            this.lblhdpeoldempty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhdpeoldempty.ForeColor = System.Drawing.Color.Black;
            this.lblhdpeoldempty.Location = new System.Drawing.Point(100, 269);
            this.lblhdpeoldempty.Name = "lblhdpeoldempty";
            this.lblhdpeoldempty.Size = new System.Drawing.Size(14, 13);
            this.lblhdpeoldempty.TabIndex = 35;
            this.lblhdpeoldempty.Text = "0";
            this.lblhdpeoldempty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblJuteOLD
            // 
            this.lblJuteOLD.AutoSize = true;
            this.lblJuteOLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJuteOLD.ForeColor = System.Drawing.Color.Black;
            this.lblJuteOLD.Location = new System.Drawing.Point(79, 114);
            this.lblJuteOLD.Name = "lblJuteOLD";
            this.lblJuteOLD.Size = new System.Drawing.Size(14, 13);
            this.lblJuteOLD.TabIndex = 21;
            this.lblJuteOLD.Text = "0";
            this.lblJuteOLD.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblJute1920
            // 
            this.lblJute1920.AutoSize = true;
            this.lblJute1920.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJute1920.ForeColor = System.Drawing.Color.Black;
            this.lblJute1920.Location = new System.Drawing.Point(77, 74);
            this.lblJute1920.Name = "lblJute1920";
            this.lblJute1920.Size = new System.Drawing.Size(14, 13);
            this.lblJute1920.TabIndex = 20;
            this.lblJute1920.Text = "0";
            this.lblJute1920.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbljuteprev3
            // 
            this.lbljuteprev3.AutoSize = true;
            this.lbljuteprev3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbljuteprev3.ForeColor = System.Drawing.Color.Black;
            this.lbljuteprev3.Location = new System.Drawing.Point(79, 29);
            this.lbljuteprev3.Name = "lbljuteprev3";
            this.lbljuteprev3.Size = new System.Drawing.Size(14, 13);
            this.lbljuteprev3.TabIndex = 37;
            this.lbljuteprev3.Text = "0";
            this.lbljuteprev3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(3, 115);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 19;
            this.label16.Text = "एक भर्ती जूट:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.ForeColor = System.Drawing.Color.Blue;
            this.label42.Location = new System.Drawing.Point(7, 50);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(56, 13);
            this.label42.TabIndex = 38;
            this.label42.Text = "जूट(2021):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(9, 287);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "योग:";
            // 
            // lbljuteprev2
            // 
            this.lbljuteprev2.AutoSize = true;
            this.lbljuteprev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbljuteprev2.ForeColor = System.Drawing.Color.Black;
            this.lbljuteprev2.Location = new System.Drawing.Point(80, 50);
            this.lbljuteprev2.Name = "lbljuteprev2";
            this.lbljuteprev2.Size = new System.Drawing.Size(14, 13);
            this.lbljuteprev2.TabIndex = 39;
            this.lbljuteprev2.Text = "0";
            this.lbljuteprev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(4, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = disableDate;
            this.label9.Text = "पी.डी.एस:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.ForeColor = System.Drawing.Color.Blue;
            this.label46.Location = new System.Drawing.Point(5, 177);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(51, 9);
            this.label46.TabIndex = 40;
            this.label46.Text = "एच.डी.पी.ई 2021:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(4, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "जूट(2122):";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.ForeColor = System.Drawing.Color.Blue;
            this.label45.Location = new System.Drawing.Point(5, 195);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(75, 9);
            this.label45.TabIndex = 41;
            this.label45.Text = "एच.डी.पी.ई एक भर्ती 2021:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.ForeColor = System.Drawing.Color.Blue;
            this.label40.Location = new System.Drawing.Point(6, 29);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 13);
            this.label40.TabIndex = 36;
            this.label40.Text = "जूट(1920):";
            // 
            // lblhdpeprev2
            // 
            this.lblhdpeprev2.AutoSize = true;
            this.lblhdpeprev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhdpeprev2.ForeColor = System.Drawing.Color.Black;
            this.lblhdpeprev2.Location = new System.Drawing.Point(101, 173);
            this.lblhdpeprev2.Name = "lblhdpeprev2";
            this.lblhdpeprev2.Size = new System.Drawing.Size(14, 13);
            this.lblhdpeprev2.TabIndex = 42;
            this.lblhdpeprev2.Text = "0";
            this.lblhdpeprev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "खाली बारदानें";
            // 
            // lblhdpeoldprev2
            // 
            this.lblhdpeoldprev2.AutoSize = true;
            this.lblhdpeoldprev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblhdpeoldprev2.ForeColor = System.Drawing.Color.Black;
            this.lblhdpeoldprev2.Location = new System.Drawing.Point(102, 193);
            this.lblhdpeoldprev2.Name = "lblhdpeoldprev2";
            this.lblhdpeoldprev2.Size = new System.Drawing.Size(14, 13);
            this.lblhdpeoldprev2.TabIndex = 43;
            this.lblhdpeoldprev2.Text = "0";
            this.lblhdpeoldprev2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblhdpeoldprev2);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.lblhdpeprev2);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lbljuteprev2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lbljuteprev3);
            this.panel1.Controls.Add(this.lblJute1920);
            this.panel1.Controls.Add(this.lblJuteOLD);
            this.panel1.Controls.Add(this.lblhdpeoldempty);
            this.panel1.Controls.Add(this.lblPDS);
            this.panel1.Controls.Add(this.lblhdpenewempty);
            this.panel1.Controls.Add(this.lblTotalBags);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.lblJute2021);
            this.panel1.Controls.Add(this.lblPlasticold);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lblPlastic);
            this.panel1.Controls.Add(this.lblMillerold);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Location = new System.Drawing.Point(286, 173);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(141, 307);
            this.panel1.TabIndex = 8;
            this.panel1.Visible = false;
            // 
            // SocietyModuleMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.BackgroundImage = global::SocietyModule.Properties.Resources._1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1110, 805);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);

            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);

            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Red;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
         
            this.MainMenuStrip = this.menuStrip;
            this.Name = "SocietyModuleMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "सोसायटी प्रारूप :  खरीफ वर्ष 2025-26                                 द्वारा उदाहरण संस्था,नमूना भवन,नमूना नगर - उदाहरणपुर (नमूना प्रदेश) ";
            this.TransparencyKey = System.Drawing.Color.White;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SocietyModuleMDI_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SocietyModuleMDI_FormClosed);
            this.Load += new System.EventHandler(this.SocietyModuleMDI_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

namespace EasyAnimation.Forms
{
    partial class FrmUpdater
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdater));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.p_Abbr = new System.Windows.Forms.Panel();
            this.l_Abbr = new System.Windows.Forms.Label();
            this.p_Downl = new System.Windows.Forms.Panel();
            this.l_Downl = new System.Windows.Forms.Label();
            this.l_Title = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.l_status = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.p_Abbr.SuspendLayout();
            this.p_Downl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(-4, -22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(307, 281);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Black;
            this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Controls.Add(this.p_Abbr);
            this.tabPage1.Controls.Add(this.p_Downl);
            this.tabPage1.Controls.Add(this.l_Title);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(299, 255);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Info";
            // 
            // p_Abbr
            // 
            this.p_Abbr.BackgroundImage = global::easyAnimation.Res.upd_kreuz;
            this.p_Abbr.Controls.Add(this.l_Abbr);
            this.p_Abbr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_Abbr.Location = new System.Drawing.Point(151, 168);
            this.p_Abbr.Name = "p_Abbr";
            this.p_Abbr.Size = new System.Drawing.Size(148, 86);
            this.p_Abbr.TabIndex = 1;
            this.p_Abbr.MouseLeave += new System.EventHandler(this.p_Abbr_MouseLeave);
            this.p_Abbr.Click += new System.EventHandler(this.p_Abbr_Click);
            this.p_Abbr.MouseEnter += new System.EventHandler(this.p_Abbr_MouseEnter);
            // 
            // l_Abbr
            // 
            this.l_Abbr.BackColor = System.Drawing.Color.Transparent;
            this.l_Abbr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_Abbr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Abbr.ForeColor = System.Drawing.Color.White;
            this.l_Abbr.Location = new System.Drawing.Point(1, 55);
            this.l_Abbr.Name = "l_Abbr";
            this.l_Abbr.Size = new System.Drawing.Size(146, 27);
            this.l_Abbr.TabIndex = 0;
            this.l_Abbr.Text = "Abbrechen";
            this.l_Abbr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l_Abbr.MouseLeave += new System.EventHandler(this.p_Abbr_MouseLeave);
            this.l_Abbr.Click += new System.EventHandler(this.p_Abbr_Click);
            this.l_Abbr.MouseEnter += new System.EventHandler(this.p_Abbr_MouseEnter);
            // 
            // p_Downl
            // 
            this.p_Downl.BackgroundImage = global::easyAnimation.Res.upd_pfeil;
            this.p_Downl.Controls.Add(this.l_Downl);
            this.p_Downl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_Downl.Location = new System.Drawing.Point(0, 168);
            this.p_Downl.Name = "p_Downl";
            this.p_Downl.Size = new System.Drawing.Size(148, 86);
            this.p_Downl.TabIndex = 1;
            this.p_Downl.MouseLeave += new System.EventHandler(this.p_Downl_MouseLeave);
            this.p_Downl.Click += new System.EventHandler(this.p_Downl_Click);
            this.p_Downl.MouseEnter += new System.EventHandler(this.p_Downl_MouseEnter);
            // 
            // l_Downl
            // 
            this.l_Downl.BackColor = System.Drawing.Color.Transparent;
            this.l_Downl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_Downl.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Downl.ForeColor = System.Drawing.Color.White;
            this.l_Downl.Location = new System.Drawing.Point(2, 55);
            this.l_Downl.Name = "l_Downl";
            this.l_Downl.Size = new System.Drawing.Size(143, 29);
            this.l_Downl.TabIndex = 0;
            this.l_Downl.Text = "Herunterladen";
            this.l_Downl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l_Downl.MouseLeave += new System.EventHandler(this.p_Downl_MouseLeave);
            this.l_Downl.Click += new System.EventHandler(this.p_Downl_Click);
            this.l_Downl.MouseEnter += new System.EventHandler(this.p_Downl_MouseEnter);
            // 
            // l_Title
            // 
            this.l_Title.BackColor = System.Drawing.Color.Transparent;
            this.l_Title.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Title.ForeColor = System.Drawing.Color.White;
            this.l_Title.Location = new System.Drawing.Point(1, 6);
            this.l_Title.Name = "l_Title";
            this.l_Title.Size = new System.Drawing.Size(311, 24);
            this.l_Title.TabIndex = 0;
            this.l_Title.Text = "Aktualisierungen Verfügbar";
            this.l_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
            this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage2.Controls.Add(this.l_status);
            this.tabPage2.Controls.Add(this.progressBar1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(299, 255);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Download";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // l_status
            // 
            this.l_status.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_status.ForeColor = System.Drawing.Color.White;
            this.l_status.Location = new System.Drawing.Point(12, 114);
            this.l_status.Name = "l_status";
            this.l_status.Size = new System.Drawing.Size(274, 17);
            this.l_status.TabIndex = 1;
            this.l_status.Text = "Update wird vorbereitet";
            this.l_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 99);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(276, 12);
            this.progressBar1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage3.BackgroundImage")));
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(299, 255);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Finish";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "Es ist ein Fehler aufgetreten";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Updater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 254);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Updater";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updater";
            this.TopMost = true;
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.p_Abbr.ResumeLayout(false);
            this.p_Downl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label l_Title;
        private System.Windows.Forms.Panel p_Downl;
        private System.Windows.Forms.Panel p_Abbr;
        private System.Windows.Forms.Label l_Abbr;
        private System.Windows.Forms.Label l_Downl;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label l_status;
        private System.Windows.Forms.Label label1;
    }
}

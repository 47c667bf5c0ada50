namespace EasyAnimation.Forms
{
    partial class FrmExportMovie
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportMovie));
            this.btn_ExportMovies = new System.Windows.Forms.Panel();
            this.l_Export = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.l_ExportDialogHeading = new System.Windows.Forms.Label();
            this.videoExportProgressBar = new System.Windows.Forms.ProgressBar();
            this.l_videoQuality = new System.Windows.Forms.Label();
            this.l_VideoSize = new System.Windows.Forms.Label();
            this.btn_CancelExport = new System.Windows.Forms.Panel();
            this.l_CancelExport = new System.Windows.Forms.Label();
            this.l_videoQualityValue = new System.Windows.Forms.Label();
            this.l_frameRateValue = new System.Windows.Forms.Label();
            this.l_frameRate = new System.Windows.Forms.Label();
            this.saveVideo = new System.Windows.Forms.SaveFileDialog();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.l_filename = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.l_exportHTML = new System.Windows.Forms.Label();
            this.CB_ExportHTML = new System.Windows.Forms.CheckBox();
            this.btn_Minimize = new System.Windows.Forms.Panel();
            this.l_Minimize = new System.Windows.Forms.Label();
            this.widthUpDown = new System.Windows.Forms.NumericUpDown();
            this.heightUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.FrameRateSlider = new EasyAnimation.Ctrl.GenericSlider();
            this.videoSizeSlider = new EasyAnimation.Ctrl.GenericSlider();
            this.videoQualitySlider = new EasyAnimation.Ctrl.GenericSlider();
            this.btn_ExportMovies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.btn_CancelExport.SuspendLayout();
            this.btn_Minimize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ExportMovies
            // 
            this.btn_ExportMovies.BackgroundImage = easyAnimation.Res.export_normal;
            this.btn_ExportMovies.Controls.Add(this.l_Export);
            this.btn_ExportMovies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ExportMovies.Location = new System.Drawing.Point(322, 275);
            this.btn_ExportMovies.Name = "btn_ExportMovies";
            this.btn_ExportMovies.Size = new System.Drawing.Size(149, 23);
            this.btn_ExportMovies.TabIndex = 18;
            this.btn_ExportMovies.MouseLeave += new System.EventHandler(this.btn_ExportMovies_MouseLeave);
            this.btn_ExportMovies.Click += new System.EventHandler(this.btn_ExportMovies_Click);
            this.btn_ExportMovies.MouseEnter += new System.EventHandler(this.btn_ExportMovies_MouseEnter);
            // 
            // l_Export
            // 
            this.l_Export.BackColor = System.Drawing.Color.Transparent;
            this.l_Export.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Export.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_Export.Location = new System.Drawing.Point(10, 4);
            this.l_Export.Name = "l_Export";
            this.l_Export.Size = new System.Drawing.Size(132, 15);
            this.l_Export.TabIndex = 0;
            this.l_Export.Text = "Export";
            this.l_Export.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_Export.MouseLeave += new System.EventHandler(this.btn_ExportMovies_MouseLeave);
            this.l_Export.Click += new System.EventHandler(this.btn_ExportMovies_Click);
            this.l_Export.MouseEnter += new System.EventHandler(this.btn_ExportMovies_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(147, 105);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // l_ExportDialogHeading
            // 
            this.l_ExportDialogHeading.AutoSize = true;
            this.l_ExportDialogHeading.BackColor = System.Drawing.Color.Transparent;
            this.l_ExportDialogHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ExportDialogHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_ExportDialogHeading.Location = new System.Drawing.Point(113, 12);
            this.l_ExportDialogHeading.Name = "l_ExportDialogHeading";
            this.l_ExportDialogHeading.Size = new System.Drawing.Size(267, 24);
            this.l_ExportDialogHeading.TabIndex = 20;
            this.l_ExportDialogHeading.Text = "Export Video of Current Scene";
            // 
            // videoExportProgressBar
            // 
            this.videoExportProgressBar.Location = new System.Drawing.Point(10, 249);
            this.videoExportProgressBar.Name = "videoExportProgressBar";
            this.videoExportProgressBar.Size = new System.Drawing.Size(462, 10);
            this.videoExportProgressBar.TabIndex = 0;
            // 
            // l_videoQuality
            // 
            this.l_videoQuality.AutoSize = true;
            this.l_videoQuality.BackColor = System.Drawing.Color.Transparent;
            this.l_videoQuality.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_videoQuality.Location = new System.Drawing.Point(177, 93);
            this.l_videoQuality.Name = "l_videoQuality";
            this.l_videoQuality.Size = new System.Drawing.Size(72, 13);
            this.l_videoQuality.TabIndex = 23;
            this.l_videoQuality.Text = "Video Quality:";
            // 
            // l_VideoSize
            // 
            this.l_VideoSize.AutoSize = true;
            this.l_VideoSize.BackColor = System.Drawing.Color.Transparent;
            this.l_VideoSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_VideoSize.Location = new System.Drawing.Point(177, 139);
            this.l_VideoSize.Name = "l_VideoSize";
            this.l_VideoSize.Size = new System.Drawing.Size(60, 13);
            this.l_VideoSize.TabIndex = 25;
            this.l_VideoSize.Text = "Video Size:";
            // 
            // btn_CancelExport
            // 
            this.btn_CancelExport.BackgroundImage = easyAnimation.Res.export_normal;
            this.btn_CancelExport.Controls.Add(this.l_CancelExport);
            this.btn_CancelExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CancelExport.Location = new System.Drawing.Point(167, 275);
            this.btn_CancelExport.Name = "btn_CancelExport";
            this.btn_CancelExport.Size = new System.Drawing.Size(149, 23);
            this.btn_CancelExport.TabIndex = 19;
            this.btn_CancelExport.MouseLeave += new System.EventHandler(this.btn_CancelExport_MouseLeave);
            this.btn_CancelExport.Click += new System.EventHandler(this.btnClose_Click);
            this.btn_CancelExport.MouseEnter += new System.EventHandler(this.btn_CancelExport_MouseEnter);
            // 
            // l_CancelExport
            // 
            this.l_CancelExport.BackColor = System.Drawing.Color.Transparent;
            this.l_CancelExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_CancelExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_CancelExport.Location = new System.Drawing.Point(10, 4);
            this.l_CancelExport.Name = "l_CancelExport";
            this.l_CancelExport.Size = new System.Drawing.Size(132, 15);
            this.l_CancelExport.TabIndex = 0;
            this.l_CancelExport.Text = "Cancel";
            this.l_CancelExport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_CancelExport.MouseLeave += new System.EventHandler(this.btn_CancelExport_MouseLeave);
            this.l_CancelExport.Click += new System.EventHandler(this.btnClose_Click);
            this.l_CancelExport.MouseEnter += new System.EventHandler(this.btn_CancelExport_MouseEnter);
            // 
            // l_videoQualityValue
            // 
            this.l_videoQualityValue.AutoSize = true;
            this.l_videoQualityValue.BackColor = System.Drawing.Color.Transparent;
            this.l_videoQualityValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_videoQualityValue.Location = new System.Drawing.Point(360, 114);
            this.l_videoQualityValue.Name = "l_videoQualityValue";
            this.l_videoQualityValue.Size = new System.Drawing.Size(33, 13);
            this.l_videoQualityValue.TabIndex = 28;
            this.l_videoQualityValue.Text = "100%";
            // 
            // l_frameRateValue
            // 
            this.l_frameRateValue.AutoSize = true;
            this.l_frameRateValue.BackColor = System.Drawing.Color.Transparent;
            this.l_frameRateValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_frameRateValue.Location = new System.Drawing.Point(360, 68);
            this.l_frameRateValue.Name = "l_frameRateValue";
            this.l_frameRateValue.Size = new System.Drawing.Size(36, 13);
            this.l_frameRateValue.TabIndex = 32;
            this.l_frameRateValue.Text = "50 fps";
            // 
            // l_frameRate
            // 
            this.l_frameRate.AutoSize = true;
            this.l_frameRate.BackColor = System.Drawing.Color.Transparent;
            this.l_frameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_frameRate.Location = new System.Drawing.Point(177, 47);
            this.l_frameRate.Name = "l_frameRate";
            this.l_frameRate.Size = new System.Drawing.Size(65, 13);
            this.l_frameRate.TabIndex = 30;
            this.l_frameRate.Text = "Frame Rate:";
            // 
            // saveVideo
            // 
            this.saveVideo.OverwritePrompt = false;
            this.saveVideo.RestoreDirectory = true;
            this.saveVideo.Title = "Save Video File";
            // 
            // filenameTextBox
            // 
            this.filenameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filenameTextBox.Location = new System.Drawing.Point(70, 220);
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.ReadOnly = true;
            this.filenameTextBox.Size = new System.Drawing.Size(290, 13);
            this.filenameTextBox.TabIndex = 33;
            // 
            // l_filename
            // 
            this.l_filename.AutoSize = true;
            this.l_filename.BackColor = System.Drawing.Color.Transparent;
            this.l_filename.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_filename.Location = new System.Drawing.Point(12, 220);
            this.l_filename.Name = "l_filename";
            this.l_filename.Size = new System.Drawing.Size(52, 13);
            this.l_filename.TabIndex = 34;
            this.l_filename.Text = "Filename:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(369, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 20);
            this.button1.TabIndex = 35;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // l_exportHTML
            // 
            this.l_exportHTML.AutoSize = true;
            this.l_exportHTML.BackColor = System.Drawing.Color.Transparent;
            this.l_exportHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_exportHTML.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_exportHTML.Location = new System.Drawing.Point(177, 189);
            this.l_exportHTML.Name = "l_exportHTML";
            this.l_exportHTML.Size = new System.Drawing.Size(135, 13);
            this.l_exportHTML.TabIndex = 37;
            this.l_exportHTML.Text = "Export HTML file with Swf?";
            // 
            // CB_ExportHTML
            // 
            this.CB_ExportHTML.AutoSize = true;
            this.CB_ExportHTML.BackColor = System.Drawing.Color.Transparent;
            this.CB_ExportHTML.ForeColor = System.Drawing.Color.White;
            this.CB_ExportHTML.Location = new System.Drawing.Point(318, 189);
            this.CB_ExportHTML.Name = "CB_ExportHTML";
            this.CB_ExportHTML.Size = new System.Drawing.Size(15, 14);
            this.CB_ExportHTML.TabIndex = 38;
            this.CB_ExportHTML.UseVisualStyleBackColor = false;
            // 
            // btn_Minimize
            // 
            this.btn_Minimize.BackgroundImage = easyAnimation.Res.export_normal;
            this.btn_Minimize.Controls.Add(this.l_Minimize);
            this.btn_Minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Minimize.Location = new System.Drawing.Point(12, 275);
            this.btn_Minimize.Name = "btn_Minimize";
            this.btn_Minimize.Size = new System.Drawing.Size(149, 23);
            this.btn_Minimize.TabIndex = 39;
            this.btn_Minimize.MouseLeave += new System.EventHandler(this.btn_Minimize_MouseLeave);
            this.btn_Minimize.Click += new System.EventHandler(this.btnMinimize_Click);
            this.btn_Minimize.MouseEnter += new System.EventHandler(this.btn_Minimize_MouseEnter);
            // 
            // l_Minimize
            // 
            this.l_Minimize.BackColor = System.Drawing.Color.Transparent;
            this.l_Minimize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Minimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.l_Minimize.Location = new System.Drawing.Point(10, 4);
            this.l_Minimize.Name = "l_Minimize";
            this.l_Minimize.Size = new System.Drawing.Size(132, 15);
            this.l_Minimize.TabIndex = 0;
            this.l_Minimize.Text = "Minimize";
            this.l_Minimize.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_Minimize.MouseLeave += new System.EventHandler(this.btn_Minimize_MouseLeave);
            this.l_Minimize.Click += new System.EventHandler(this.btnMinimize_Click);
            this.l_Minimize.MouseEnter += new System.EventHandler(this.btn_Minimize_MouseEnter);
            // 
            // widthUpDown
            // 
            this.widthUpDown.Location = new System.Drawing.Point(363, 156);
            this.widthUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.widthUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.widthUpDown.Name = "widthUpDown";
            this.widthUpDown.Size = new System.Drawing.Size(44, 20);
            this.widthUpDown.TabIndex = 40;
            this.widthUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.widthUpDown.ValueChanged += new System.EventHandler(this.widthUpDown_ValueChanged);
            // 
            // heightUpDown
            // 
            this.heightUpDown.Location = new System.Drawing.Point(428, 156);
            this.heightUpDown.Maximum = new decimal(new int[] {
            572,
            0,
            0,
            0});
            this.heightUpDown.Minimum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.heightUpDown.Name = "heightUpDown";
            this.heightUpDown.Size = new System.Drawing.Size(39, 20);
            this.heightUpDown.TabIndex = 41;
            this.heightUpDown.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.heightUpDown.ValueChanged += new System.EventHandler(this.heightUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.label2.Location = new System.Drawing.Point(413, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "x";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(431, 160);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(16, 8);
            this.button2.TabIndex = 44;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = easyAnimation.Res.info_close_normal;
            this.btnClose.Location = new System.Drawing.Point(447, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(29, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // FrameRateSlider
            // 
            this.FrameRateSlider.BackColor = System.Drawing.Color.Transparent;
            this.FrameRateSlider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FrameRateSlider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrameRateSlider.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.FrameRateSlider.Location = new System.Drawing.Point(192, 63);
            this.FrameRateSlider.Name = "FrameRateSlider";
            this.FrameRateSlider.Size = new System.Drawing.Size(162, 23);
            this.FrameRateSlider.TabIndex = 31;
            // 
            // videoSizeSlider
            // 
            this.videoSizeSlider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.videoSizeSlider.Location = new System.Drawing.Point(192, 155);
            this.videoSizeSlider.Name = "videoSizeSlider";
            this.videoSizeSlider.Size = new System.Drawing.Size(162, 23);
            this.videoSizeSlider.TabIndex = 27;
            // 
            // videoQualitySlider
            // 
            this.videoQualitySlider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.videoQualitySlider.Location = new System.Drawing.Point(192, 109);
            this.videoQualitySlider.Name = "videoQualitySlider";
            this.videoQualitySlider.Size = new System.Drawing.Size(162, 23);
            this.videoQualitySlider.TabIndex = 26;
            // 
            // FrmExportMovie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(488, 322);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.heightUpDown);
            this.Controls.Add(this.widthUpDown);
            this.Controls.Add(this.btn_Minimize);
            this.Controls.Add(this.CB_ExportHTML);
            this.Controls.Add(this.l_exportHTML);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.l_filename);
            this.Controls.Add(this.filenameTextBox);
            this.Controls.Add(this.l_frameRateValue);
            this.Controls.Add(this.FrameRateSlider);
            this.Controls.Add(this.l_frameRate);
            this.Controls.Add(this.l_videoQualityValue);
            this.Controls.Add(this.videoSizeSlider);
            this.Controls.Add(this.btn_CancelExport);
            this.Controls.Add(this.videoQualitySlider);
            this.Controls.Add(this.l_VideoSize);
            this.Controls.Add(this.l_videoQuality);
            this.Controls.Add(this.videoExportProgressBar);
            this.Controls.Add(this.l_ExportDialogHeading);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_ExportMovies);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "ExportMovie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.TransparencyKey = System.Drawing.Color.Cyan;
            this.btn_ExportMovies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.btn_CancelExport.ResumeLayout(false);
            this.btn_Minimize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel btn_ExportMovies;
        private System.Windows.Forms.Label l_Export;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label l_ExportDialogHeading;
        private System.Windows.Forms.ProgressBar videoExportProgressBar;
        private System.Windows.Forms.Label l_videoQuality;
        private System.Windows.Forms.Label l_VideoSize;
        private EasyAnimation.Ctrl.GenericSlider videoQualitySlider;
        private System.Windows.Forms.Panel btn_CancelExport;
        private System.Windows.Forms.Label l_CancelExport;
        private EasyAnimation.Ctrl.GenericSlider videoSizeSlider;
        private System.Windows.Forms.Label l_videoQualityValue;
        private System.Windows.Forms.Label l_frameRateValue;
        private EasyAnimation.Ctrl.GenericSlider FrameRateSlider;
        private System.Windows.Forms.Label l_frameRate;
        private System.Windows.Forms.SaveFileDialog saveVideo;
        private System.Windows.Forms.TextBox filenameTextBox;
        private System.Windows.Forms.Label l_filename;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label l_exportHTML;
        private System.Windows.Forms.CheckBox CB_ExportHTML;
        private System.Windows.Forms.Panel btn_Minimize;
        private System.Windows.Forms.Label l_Minimize;
        private System.Windows.Forms.NumericUpDown widthUpDown;
        private System.Windows.Forms.NumericUpDown heightUpDown;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox btnClose;
    }
}

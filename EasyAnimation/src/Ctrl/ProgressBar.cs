/*
 * Draws a flat progress bar made of up to 50 cells plus a centered caption, using the last values
 * passed to refreshProgressbar. Both refreshProgressbar and the Paint handler call
 * drawProgressbar, which renders into an off-screen bitmap and copies it onto the control in one
 * step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Ctrl
{
    public class ProgressBar : UserControl
    {
        private string str_shownText = "";
        /// <summary>
        /// Shown only once flag_showPercentBar is set; until then only the background and top line
        /// are drawn.
        /// </summary>
        private int i_percent = 60;
        private bool flag_showPercentBar;
        private System.ComponentModel.IContainer components = null;

        public ProgressBar()
        {
            InitializeComponent();
        }

        private void drawProgressbar()
        {
            Image buffer = new Bitmap(this.Width, this.Height);
            Graphics buffer_g = Graphics.FromImage(buffer);

            buffer_g.Clear(Color.FromArgb(8, 38, 74));
            using (Pen linePen = new Pen(Color.FromArgb(25, 63, 108)))
                buffer_g.DrawLine(linePen, 0, 0, this.Width, 0);

            int i;
            if (flag_showPercentBar) 
            {

                // One cell per two percent: 60 gives 30 cells; at width 645 each cell steps Width
                // / 50 = 12 pixels, is 10 wide, and the first starts 8 pixels in.
                using (SolidBrush cellBrush = new SolidBrush(Color.FromArgb(18, 94, 169)))
                    for (i = 0; i < i_percent / 2; i++)
                        buffer_g.FillRectangle(cellBrush, new Rectangle(i * (this.Width / 50) + 8, 2, this.Width / 50 - 2, 7));



                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;

                using (Font textFont = new Font("Arial", 7, FontStyle.Regular))
                using (SolidBrush textBrush = new SolidBrush(Color.White))
                    buffer_g.DrawString(str_shownText + " (" + i_percent.ToString() + "%)", textFont, textBrush, this.Width / 2, 0, stringFormat);

            }

            Graphics g = this.CreateGraphics();
            g.DrawImage(buffer, this.ClientRectangle);
            g.Dispose();
            buffer_g.Dispose();
            buffer.Dispose();
            GC.Collect();

        }

        /// <summary>
        /// Stores the new state and draws at once, then pumps pending window messages so the bar
        /// updates while long work runs on the UI thread.
        /// </summary>
        public void refreshProgressbar(bool _flag_showPercentBar, string _str_shownText, int _i_percent)
        {
            flag_showPercentBar = _flag_showPercentBar;
            str_shownText = _str_shownText;
            i_percent = _i_percent;
            drawProgressbar();
            Application.DoEvents();
        }

        private void ProgressBar_Paint(object sender, PaintEventArgs e)
        {
            drawProgressbar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(8, 38, 74);
            this.Name = "ProgressBar";
            this.Size = new System.Drawing.Size(645, 12);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ProgressBar_Paint);
            this.ResumeLayout(false);
        }
    }
}

namespace easyAnimation.Ctrl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public class FieldListItem : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox pbPreview;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbPreview = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // pbPreview
            // 
            this.pbPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pbPreview.Location = new System.Drawing.Point(1, 1);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(126, 90);
            this.pbPreview.TabIndex = 0;
            this.pbPreview.TabStop = false;
            this.pbPreview.MouseLeave += new System.EventHandler(this.FieldListItem_MouseLeave);
            this.pbPreview.Click += new System.EventHandler(this.FieldListItem_Click);
            this.pbPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FieldListItem_MouseDown);
            this.pbPreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FieldListItem_MouseUp);
            this.pbPreview.MouseEnter += new System.EventHandler(this.FieldListItem_MouseEnter);
            // 
            // FieldListItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbPreview);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 5);
            this.Name = "FieldListItem";
            this.Size = new System.Drawing.Size(128, 92);
            this.MouseLeave += new System.EventHandler(this.FieldListItem_MouseLeave);
            this.Click += new System.EventHandler(this.FieldListItem_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FieldListItem_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FieldListItem_MouseUp);
            this.MouseEnter += new System.EventHandler(this.FieldListItem_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
                
        public event EventHandler<EventArgs> ItemClicked;

        public FieldListItem()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int FieldNum { get; set; }

        public Image FieldPreview 
        {
            get { return pbPreview.Image; }
            set { pbPreview.Image = value; }
        }

        private void FieldListItem_Click(object sender, EventArgs e)
        {
            if (ItemClicked != null)
            {
                ItemClicked(this, EventArgs.Empty);
            }
        }

        private void FieldListItem_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.CornflowerBlue;
        }

        private void FieldListItem_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }

        private void FieldListItem_MouseDown(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.Gray;
        }

        private void FieldListItem_MouseUp(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.CornflowerBlue;
        }
    }
}

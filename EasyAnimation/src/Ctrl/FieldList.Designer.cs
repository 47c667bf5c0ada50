namespace easyAnimation.Ctrl
{
    using easyAnimation.ApplicationHelper;
    using System;
    using System.Windows.Forms;

    public class FieldList : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flpMain;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldList));
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpMain
            // 
            this.flpMain.BackColor = System.Drawing.Color.Transparent;
            this.flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMain.Location = new System.Drawing.Point(0, 0);
            this.flpMain.Margin = new System.Windows.Forms.Padding(0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(300, 180);
            this.flpMain.TabIndex = 0;
            this.flpMain.WrapContents = false;
            // 
            // FieldList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.flpMain);
            this.Name = "FieldList";
            this.Size = new System.Drawing.Size(300, 180);
            this.ResumeLayout(false);

        }

        #endregion

        public event EventHandler<EventArgs> SelectedIndexChanged;

        public FieldList()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            base.UpdateStyles();
        }

        public FieldListItem SelectedItem { get; private set; }

        public void LoadFromPath(string filepath)
        {
            int idx = 0;
            System.IO.FileInfo inf = new System.IO.FileInfo(filepath + "pre_" + idx + ".jpg");
            while (inf.Exists)
            {
                FieldListItem item = new FieldListItem();
                item.FieldNum = idx;
                item.FieldPreview = ImageHelper.LoadFromFile(inf.FullName);
                item.ItemClicked += new EventHandler<EventArgs>(Item_ItemClicked);
                flpMain.Controls.Add(item);
                this.Height = (idx + 1) * (item.Height + item.Margin.Top + item.Margin.Bottom);
                ++idx;

                inf = new System.IO.FileInfo(filepath + "pre_" + idx + ".jpg");
            }
        }

        private void Item_ItemClicked(object sender, EventArgs e)
        {
            SelectedItem = (FieldListItem)sender;
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(sender, e);
            }
        }
    }
}

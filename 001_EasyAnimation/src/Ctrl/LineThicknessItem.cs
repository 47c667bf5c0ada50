using System;
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Ein Eintrag der Linienstärken-Auswahl: zeigt eine Linie in seiner Stärke
    /// </summary>
    public class LineThicknessItem : UserControl
    {
        private int lineThickness = 1;
        private bool mouseOver;

        public LineThicknessItem()
        {
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Hand;
        }

        public int LineThickness
        {
            get { return this.lineThickness; }
            set { this.lineThickness = value; this.Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseOver = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseOver = false;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(this.mouseOver ? Color.FromArgb(13, 49, 85) : Color.FromArgb(24, 65, 111));
            using (Pen pen = new Pen(Color.White, this.lineThickness))
            {
                e.Graphics.DrawLine(pen, 10, this.Height / 2, this.Width - 10, this.Height / 2);
            }
        }
    }
}

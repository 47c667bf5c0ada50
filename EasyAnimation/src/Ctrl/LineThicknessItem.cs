/*
 * Button of the thickness list that paints a white horizontal line of LineThickness pixels across
 * its middle, 10 pixels in from each side.
 */
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Ein Eintrag der Linienstärken-Auswahl: zeigt eine Linie in seiner Stärke
    /// </summary>
    public class LineThicknessItem : NormalButton
    {
        private int lineThickness = 1;

        public int LineThickness
        {
            get { return this.lineThickness; }
            set { this.lineThickness = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint fills the background first, so the line is drawn over it.
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.White, this.lineThickness))
            {
                e.Graphics.DrawLine(pen, 10, this.Height / 2, this.Width - 10, this.Height / 2);
            }
        }
    }
}

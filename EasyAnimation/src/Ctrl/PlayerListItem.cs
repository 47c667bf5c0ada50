using System;
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Ein Spieler oder Werkzeug der Toolbox. Zeigt PreviewImage; mit der linken Maustaste auf
    /// die Scene gezogen, bekommt die Scene Image.
    /// </summary>
    public class PlayerListItem : UserControl
    {
        private Image previewImage;
        private bool mouseOver;
        private Point mouseDownPoint = Point.Empty;

        public PlayerListItem()
        {
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The full size image the scene gets.
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// The image the item shows; the item takes its size from it.
        /// </summary>
        public Image PreviewImage
        {
            get { return this.previewImage; }
            set
            {
                this.previewImage = value;
                if (value != null)
                {
                    this.Size = new Size(value.Width + 2, value.Height + 2);
                }
                this.Invalidate();
            }
        }

        public int Id { get; set; }
        public int PlayerNum { get; set; }
        public bool Animated { get; set; }
        public bool Rotatable { get; set; }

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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.mouseDownPoint = e.Button == MouseButtons.Left ? e.Location : Point.Empty;
        }

        /// <summary>
        /// A drag starts once the pressed mouse left the system's drag rectangle, so a plain
        /// click still reaches the Click handlers.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && !this.mouseDownPoint.IsEmpty)
            {
                Size drag = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(this.mouseDownPoint.X - drag.Width / 2, this.mouseDownPoint.Y - drag.Height / 2, drag.Width, drag.Height);
                if (!dragRect.Contains(e.Location))
                {
                    this.mouseDownPoint = Point.Empty;
                    this.DoDragDrop(new DataObject("PlayerListItem", this), DragDropEffects.Copy);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(this.mouseOver ? Color.CornflowerBlue : this.BackColor);
            if (this.previewImage != null)
            {
                e.Graphics.DrawImage(this.previewImage, 1, 1, this.previewImage.Width, this.previewImage.Height);
            }
        }
    }
}

/*
 * Flat clickable control that paints an optional icon and title on a background that turns lighter
 * while the mouse is over it. Enter and leave set a flag and repaint. OnPaint takes the background
 * from the virtual ButtonColor, so derived buttons either override that colour or draw over the
 * base paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Schaltfläche mit Icon und Titel, hell hinterlegt solange die Maus darüber steht
    /// </summary>
    public class NormalButton : UserControl
    {
        private Image iconButtonImage;
        private Point iconOffset;
        private string title = string.Empty;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; ButtonColor reads it.
        /// </summary>
        private bool mouseOver;

        public NormalButton()
        {
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(33, 24);
        }

        public Image IconButtonImage
        {
            get { return this.iconButtonImage; }
            set { this.iconButtonImage = value; this.Invalidate(); }
        }

        public Point IconOffset
        {
            get { return this.iconOffset; }
            set { this.iconOffset = value; this.Invalidate(); }
        }

        public string Title
        {
            get { return this.title; }
            // null becomes empty, so OnPaint can test Length directly.
            set { this.title = value ?? string.Empty; this.Invalidate(); }
        }

        /// <summary>
        /// The colour behind icon and title; derived buttons show their own states through it.
        /// </summary>
        protected virtual Color ButtonColor
        {
            get { return this.mouseOver ? Color.FromArgb(41, 110, 187) : Color.FromArgb(11, 46, 86); }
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
            // The whole control is filled with ButtonColor, so an override in a subclass changes
            // the background here.
            e.Graphics.Clear(this.ButtonColor);

            // Without a title the icon is centred, otherwise it sits on the left before the title.
            int textLeft = 4;
            if (this.iconButtonImage != null)
            {
                // Width 33 with a 16-pixel icon and no title: x = (33 - 16) / 2 = 8; with a title
                // the icon sits at 4 and the text starts at 4 + 16 + 4 = 24.
                int x = this.title.Length == 0 ? (this.Width - this.iconButtonImage.Width) / 2 : 4;
                e.Graphics.DrawImage(this.iconButtonImage, x + this.iconOffset.X, (this.Height - this.iconButtonImage.Height) / 2 + this.iconOffset.Y,
                    this.iconButtonImage.Width, this.iconButtonImage.Height);
                // IconOffset shifts only the drawn icon; the text position ignores it.
                textLeft = x + this.iconButtonImage.Width + 4;
            }
            if (this.title.Length > 0)
            {
                TextRenderer.DrawText(e.Graphics, this.title, this.Font, new Rectangle(textLeft, 0, this.Width - textLeft, this.Height),
                    this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}

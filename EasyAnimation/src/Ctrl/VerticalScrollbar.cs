/*
 * Draws and drives a vertical scrollbar made of an up button, a slider and a down button, all
 * painted by hand over a dark track. Mouse presses, drags and hover set activePart and the slider
 * position. SetSliderPosition clamps that position to 0..sliderPositionMax, repaints and raises
 * ScrollValueChanged with getPercentage. OnPaint colours each part from activePart and
 * activePartPressed. OnResize derives both the slider height and its travel from the control's
 * height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Ctrl
{
    /// <summary>
    /// Die senkrechte Scrollbar der Toolbox, aufgebaut wie HorizontalScrollbar: Pfeiltasten oben
    /// und unten, dazwischen der Schieber. ScrollValueChanged meldet dessen Position von 0 bis 1.
    /// </summary>
    public class VerticalScrollbar : UserControl
    {
        public delegate void ScrollValueEvent(double percentage);
        public event ScrollValueEvent ScrollValueChanged;

        /// <summary>
        /// Fill for a part that is neither hovered nor pressed; DrawPart uses hoverColor for the
        /// part under the mouse and pressedColor while that part is held.
        /// </summary>
        private static readonly Color normalColor = Color.FromArgb(11, 46, 86);
        private static readonly Color hoverColor = Color.FromArgb(15, 60, 112);
        private static readonly Color pressedColor = Color.FromArgb(10, 53, 102);

        private readonly Image upImage;
        private readonly Image downImage;

        /// <summary>
        /// Top of the slider in pixels below the start of the track at y = 27, held between 0 and
        /// sliderPositionMax by SetSliderPosition.
        /// </summary>
        private int sliderPosition;
        /// <summary>
        /// Both 283 values match what OnResize computes for the 622-pixel default height: (622 -
        /// 55) / 2 = 283.
        /// </summary>
        private int sliderPositionMax = 283;
        private int sliderHeight = 283;
        private bool scrollable = true;
        private bool mouseIsDownOnSlider;
        /// <summary>
        /// Distance from the press point to sliderPosition, so a drag moves the slider by the
        /// mouse's travel instead of jumping it to the pointer.
        /// </summary>
        private int grabOffset;
        // 0 = none, 1 = upper button, 2 = slider, 3 = lower button
        private int activePart;
        private bool activePartPressed;

        public VerticalScrollbar()
        {
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Hand;
            this.BackColor = Color.FromArgb(25, 63, 110);
            this.Size = new Size(14, 622);

            // RotateFlip turns the image in place, so each image is cloned first; a quarter turn
            // clockwise makes the left arrow point up and the right arrow point down.
            this.upImage = (Image)easyAnimation.Res.scrollLeft.Clone();
            this.upImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            this.downImage = (Image)easyAnimation.Res.scrollRight.Clone();
            this.downImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
        }

        /// <summary>
        /// When false the slider cannot move and the list sits at the top.
        /// </summary>
        public void setScrollability(bool scrollable)
        {
            this.scrollable = scrollable;
            if (!scrollable)
            {
                // Moving to 0 also raises ScrollValueChanged with 0, so listeners go back to the
                // top.
                this.SetSliderPosition(0);
            }
        }

        public double getPercentage()
        {
            // Example: position 100 with a maximum of 283 gives about 0.353.
            return (double)this.sliderPosition / (double)this.sliderPositionMax;
        }

        private Rectangle UpperButton
        {
            get { return new Rectangle(1, 1, 11, 24); }
        }

        private Rectangle Slider
        {
            // The track starts just below the up button, which spans y 1 to 25. At the default
            // size the slider at its lowest spans 310 to 594, which keeps it clear of the down
            // button at 596.
            get { return new Rectangle(1, this.sliderPosition + 27, 11, this.sliderHeight + 1); }
        }

        private Rectangle LowerButton
        {
            get { return new Rectangle(1, this.Height - 26, 11, 24); }
        }

        private void SetSliderPosition(int position)
        {
            // Clamping comes first, so page steps and drags past either end stop at 0 or
            // sliderPositionMax; the event is raised even when the clamped value did not change.
            this.sliderPosition = Math.Max(0, Math.Min(this.sliderPositionMax, position));
            this.Invalidate();
            if (ScrollValueChanged != null)
                ScrollValueChanged(this.getPercentage());
        }

        private int HitPart(Point point)
        {
            // The slider is tested first, so it wins over a button where the two touch; anything
            // else, the track included, is part 0.
            if (this.Slider.Contains(point)) return 2;
            if (this.UpperButton.Contains(point)) return 1;
            if (this.LowerButton.Contains(point)) return 3;
            return 0;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Slider height and travel are each half of what is left after 55 pixels for the
            // buttons and gaps, so together they fill the track; a height of 400 gives 172 each.
            this.sliderHeight = (this.Height - 55) / 2;
            this.sliderPositionMax = (this.Height - 55) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Left empty because OnPaint clears and fills the whole control itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            using (SolidBrush background = new SolidBrush(Color.FromArgb(48, 66, 90)))
            {
                g.FillRectangle(background, new Rectangle(1, 1, this.Width - 2, this.Height - 2));
            }
            this.DrawPart(g, 1, this.UpperButton, this.upImage);
            this.DrawPart(g, 2, this.Slider, easyAnimation.Res.scrollCenter);
            this.DrawPart(g, 3, this.LowerButton, this.downImage);
        }

        private void DrawPart(Graphics g, int part, Rectangle bounds, Image image)
        {
            // Only the active part is highlighted: pressed colour while the mouse is held, hover
            // colour otherwise.
            Color color = this.activePart != part ? normalColor : (this.activePartPressed ? pressedColor : hoverColor);
            using (SolidBrush brush = new SolidBrush(color))
            using (Pen border = new Pen(Color.FromArgb(41, 110, 187)))
            {
                g.FillRectangle(brush, bounds);
                g.DrawRectangle(border, bounds);
            }
            g.DrawImage(image, bounds.X + (bounds.Width - image.Width) / 2 + 1, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The part is recorded and marked pressed before the scrollability check, so a
            // disabled bar still shows the press but never moves.
            this.activePart = this.HitPart(e.Location);
            this.activePartPressed = true;
            if (!this.scrollable)
                return;

            // The arrow buttons step one pixel. A press on the track pages 40 pixels toward the
            // press, judged against the slider's top edge.
            if (this.activePart == 2)
            {
                this.mouseIsDownOnSlider = true;
                // Example: a press at y = 60 with sliderPosition 20 stores 40; a move to y = 100
                // then sets the position to 60.
                this.grabOffset = e.Y - this.sliderPosition;
                this.Invalidate();
            }
            else if (this.activePart == 1)
                this.SetSliderPosition(this.sliderPosition - 1);
            else if (this.activePart == 3)
                this.SetSliderPosition(this.sliderPosition + 1);
            else
                this.SetSliderPosition(this.sliderPosition + (e.Y < this.Slider.Y ? -40 : 40));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Ends any drag and the pressed look; activePart stays, so the part under the mouse
            // still shows as hovered.
            this.mouseIsDownOnSlider = false;
            this.activePartPressed = false;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.mouseIsDownOnSlider)
            {
                this.SetSliderPosition(e.Y - this.grabOffset);
            }
            else if (e.Button == MouseButtons.None)
            {
                // Hover is only tracked while no button is held, so a part that was pressed keeps
                // its highlight until release.
                this.activePart = this.HitPart(e.Location);
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.activePart = 0;
            this.Invalidate();
        }
    }
}

/*
 * Draws a custom horizontal scrollbar with a left button, a right button and a draggable slider
 * between them, and reports the slider's place as a fraction through ScrollValueChanged. The mouse
 * handlers change SliderPosition, clamp it to 0..i_sliderPositionMax and then raise the event. The
 * setter invalidates, so OnPaint redraws from the shared position, the slider width and the three
 * color fields. OnResize sets both the slider width and the maximum position from the control
 * width. hitTest also records where inside a part the mouse hit, and the drag code in OnMouseMove
 * depends on that.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Ctrl
{
    public class HorizontalScrollbar : UserControl
    {
        /// <summary>
        /// Receives getPercentage(), which after clamping runs from 0.0 at the left end to 1.0 at
        /// the right end.
        /// </summary>
        public delegate void ScrollValueEvent(double percentage);
        public event ScrollValueEvent ScrollValueChanged;

        /// <summary>
        /// Raw field behind SliderPosition; writing it directly skips the repaint.
        /// </summary>
        public int sliderPosition;
        /// <summary>
        /// Largest allowed SliderPosition; OnResize replaces this starting value and the slider
        /// width below.
        /// </summary>
        private int i_sliderPositionMax = 436;
        private int sliderWidth = 308;

        /// <summary>
        /// Set on mouse down and cleared on mouse up; OnMouseMove drags only while both this and
        /// flag_mouseIsDownOnSlider are set.
        /// </summary>
        private bool flag_mouseIsDown;
        private bool flag_mouseIsDownOnSlider;
        /// <summary>
        /// Current fill colors of the left button, slider and right button; the handlers switch
        /// them between a normal, a hover and a pressed shade, and OnPaint reads them.
        /// </summary>
        private Color col_Left = Color.FromArgb(11, 46, 86), col_Slider = Color.FromArgb(11, 46, 86), col_Right = Color.FromArgb(11, 46, 86);

        /// <summary>
        /// Offset of the mouse inside the last part hit by hitTest; during a drag it keeps the grab
        /// point under the cursor.
        /// </summary>
        private Point p_mouseHitsToolAt = new Point(0, 0);
        private Brush backgroundBrush = new SolidBrush(Color.FromArgb(48, 66, 90));
        public bool flag_sleep;
        private System.ComponentModel.IContainer components = null;

        public HorizontalScrollbar()
        {
            InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Every set repaints, but the setter does not clamp; callers clamp and raise
        /// ScrollValueChanged themselves.
        /// </summary>
        public int SliderPosition
        {
            get { return sliderPosition; }
            set
            {
                sliderPosition = value;
                this.Invalidate();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.DoubleBuffered = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Halves the width left after the two end buttons and their margins: the slider takes
            // one half and can travel the other. At the default width 804 both become (804 - 55) /
            // 2 = 374, so at position 374 the slider fill ends at 374 + 28 + 374 = 776, just
            // before the right button border at 778.
            this.sliderWidth = (this.Width - 55) / 2;
            this.i_sliderPositionMax = (this.Width - 55) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Left empty because OnPaint clears and fills the whole surface itself, so skipping the
        /// erase avoids painting the surface twice.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Paints in order: the border color over everything, the inner background, the slider with
        /// its border and center image, then both end buttons with their images.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.FromArgb(25, 63, 110));
            
            e.Graphics.FillRectangle(backgroundBrush, new Rectangle(1, 1, this.Width - 2, this.Height - 2));


            Pen borderPen = new Pen(Color.FromArgb(41, 110, 187));
            using (SolidBrush sliderBrush = new SolidBrush(col_Slider))
                e.Graphics.FillRectangle(sliderBrush, new Rectangle(SliderPosition + 28, 2, sliderWidth, 10));
            e.Graphics.DrawRectangle(borderPen, new Rectangle(SliderPosition + 27, 1, sliderWidth + 1, 11));
            // The image x is SliderPosition + sliderWidth / 2, e.g. 0 + 374 / 2 = 187 at the
            // default width.
            e.Graphics.DrawImage(easyAnimation.Res.scrollCenter, new Point(SliderPosition + sliderWidth / 2, 3));

            using (SolidBrush leftBrush = new SolidBrush(col_Left))
                e.Graphics.FillRectangle(leftBrush, new Rectangle(2, 2, 23, 10));
            e.Graphics.DrawRectangle(borderPen, new Rectangle(1, 1, 24, 11));
            e.Graphics.DrawImage(easyAnimation.Res.scrollLeft, new Point(9, 5));

            using (SolidBrush rightBrush = new SolidBrush(col_Right))
                e.Graphics.FillRectangle(rightBrush, new Rectangle(this.Width - 25, 2, 23, 10));
            e.Graphics.DrawRectangle(borderPen, new Rectangle(this.Width - 26, 1, 24, 11));
            e.Graphics.DrawImage(easyAnimation.Res.scrollRight, new Point(this.Width - 18, 5));
            borderPen.Dispose();
            
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);


            flag_mouseIsDown = true;

            col_Left = Color.FromArgb(11, 46, 86);
            col_Slider = Color.FromArgb(11, 46, 86);
            col_Right = Color.FromArgb(11, 46, 86);

            // Parts are tested slider first, then left button, then right button; a press anywhere
            // else on the track pages by 40 toward the click.
            if (this.hitTest(new Rectangle(SliderPosition + 27, 1, sliderWidth + 1, 12), e.Location))
            {
                //we hit the middle part(the slider itself)
                col_Slider = Color.FromArgb(10, 53, 102);
                // Marks a drag; hitTest has just stored the grab offset that OnMouseMove uses.
                flag_mouseIsDownOnSlider = true;
                this.Invalidate();
            }
            else if (this.hitTest(new Rectangle(1, 1, 24, 12), e.Location))
            {
                //left side
                col_Left = Color.FromArgb(10, 53, 102);
                // Each button press steps one pixel; the setter repaints with the pressed color
                // already set.
                this.SliderPosition -= 1;
            }
            else if (this.hitTest(new Rectangle(this.Width - 26, 1, 24, 12), e.Location))
            {
                //right side
                col_Right = Color.FromArgb(10, 53, 102);
                this.SliderPosition += 1;
            }
            else
            {
                // A track click left of the slider pages left by 40, and one right of it pages
                // right by 40.
                if (e.Location.X < SliderPosition + 27)
                    this.SliderPosition -= 40;
                else if (e.Location.X > SliderPosition + sliderWidth)
                    this.SliderPosition += 40;
            }


            //check if we havent accidentally pushed the sliderPosition out of its boundaries
            if (this.SliderPosition < 0)
                this.SliderPosition = 0;
            else if (this.SliderPosition > this.i_sliderPositionMax)
                this.SliderPosition = this.i_sliderPositionMax;
            
            //finally, if we have a handler for scrolling, let it know new scrollValue is available
            if (ScrollValueChanged != null)
                ScrollValueChanged(this.getPercentage());
        }

        /// <summary>
        /// The event is raised again on release even if the position did not change.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            flag_mouseIsDown = false;
            flag_mouseIsDownOnSlider = false;
            this.Invalidate();

            if (ScrollValueChanged != null)
                ScrollValueChanged(this.getPercentage());

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (flag_mouseIsDown)
            {
                // Moves the slider so the point grabbed on mouse down stays under the cursor: with
                // a grab offset of 10 and the mouse at X 237, the position becomes 237 - 10 - 27 =
                // 200.
                if (flag_mouseIsDownOnSlider == true)
                {
                    //mouse is pushed and we are on the slider, so change its position
                    this.SliderPosition = e.Location.X - p_mouseHitsToolAt.X - 27;

                    //check if we havent accidentally pushed the sliderPosition out of its boundaries
                    if (this.SliderPosition < 0)
                        this.SliderPosition = 0;
                    else if (this.SliderPosition > this.i_sliderPositionMax)
                        this.SliderPosition = this.i_sliderPositionMax;

                    //finally, if we have a handler for scrolling, let it know new scrollValue is available
                    if (ScrollValueChanged != null)
                        ScrollValueChanged(this.getPercentage());
                }

            }
            //mouse is not pushed, just check if we are on an interactive element
            else
            {
                //reset all colors
                col_Left = Color.FromArgb(11, 46, 86);
                col_Slider = Color.FromArgb(11, 46, 86);
                col_Right = Color.FromArgb(11, 46, 86);

                //find out on which element we are hovering
                if (this.hitTest(new Rectangle(SliderPosition + 27, 1, sliderWidth + 1, 12), e.Location))
                    col_Slider = Color.FromArgb(15, 60, 112);
                else if (this.hitTest(new Rectangle(1, 1, 24, 12), e.Location))
                    col_Left = Color.FromArgb(15, 60, 112);
                else if (this.hitTest(new Rectangle(this.Width - 26, 1, 24, 12), e.Location))
                    col_Right = Color.FromArgb(15, 60, 112);
                // Repaints on every move without a button down, so the hover shade follows the
                // pointer.
                this.Invalidate();

            }

            // Forces the pending invalidation to paint now rather than waiting in the message
            // queue, so the slider keeps up with the drag.
            this.Update();
        }

        /// <summary>
        /// Returns SliderPosition as a fraction of the maximum, e.g. 187 / 374 = 0.5 at the default
        /// width.
        /// </summary>
        public double getPercentage()
        {
            return (double)this.SliderPosition / this.i_sliderPositionMax;
        }

        /// <summary>
        /// Uses strict comparisons, so points on a rectangle's edges count as misses; on a hit it
        /// stores the point's offset inside the rectangle as a side effect.
        /// </summary>
        private bool hitTest(Rectangle rect1, Point point1)
        {
            if (point1.X > rect1.X && point1.X < rect1.X + rect1.Width && point1.Y > rect1.Y && point1.Y < rect1.Y + rect1.Height)
            {
                this.p_mouseHitsToolAt = new Point(point1.X - rect1.X, point1.Y - rect1.Y);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Steps the slider 10 pixels right from code, clamps at the maximum and notifies listeners
        /// even when the slider is already at the end.
        /// </summary>
        public void sliderPlusPlus()
        {
            this.SliderPosition += 10;

            //check if we havent accidentally pushed the sliderPosition out of its boundaries
            if (this.SliderPosition < 0)
                this.SliderPosition = 0;
            else if (this.SliderPosition > this.i_sliderPositionMax)
                this.SliderPosition = this.i_sliderPositionMax;

            //finally, if we have a handler for scrolling, let it know new scrollValue is available
            if (ScrollValueChanged != null)
                ScrollValueChanged(this.getPercentage());
        }

        /// <summary>
        /// Wired in InitializeComponent; resets all three parts to the normal shade when the
        /// pointer leaves.
        /// </summary>
        private void HorizontalScrollbar_MouseLeave(object sender, EventArgs e)
        {

            col_Left = Color.FromArgb(11, 46, 86);
            col_Slider = Color.FromArgb(11, 46, 86);
            col_Right = Color.FromArgb(11, 46, 86);
            this.Invalidate();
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
            // HorizontalScrollbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(25, 63, 110);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "HorizontalScrollbar";
            this.Size = new System.Drawing.Size(804, 15);
            this.MouseLeave += new System.EventHandler(this.HorizontalScrollbar_MouseLeave);
            this.ResumeLayout(false);
        }
    }
}

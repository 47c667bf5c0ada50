/*
 * Timeline strip drawn as FrameCount numbered scenes, each split into eight subframes FrameWidth
 * pixels wide, and scrolled horizontally by ScrollValue when it is wider than the control. The
 * left mouse button places the thumb by turning the x position into hundredths of a frame, clamped
 * to the usable frames, and raises SliderMoved. Setting SelectedFrame from code moves the thumb
 * without raising anything. OnPaint and MoveThumb share FramePitch and ScrollOffset, so a click
 * lands on the frame drawn under it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Ctrl
{
    /// <summary>
    /// Zeitstrahl: FrameCount Szenen nebeneinander, jede in SubframesPerFrame Teilschritte von
    /// FrameWidth Pixeln geteilt. Nur die Szenen bis ActivatedFrameCount sind wählbar; der Regler
    /// (ThumbImage) steht in SelectedFrame bei SubframePercentage Prozent.
    /// </summary>
    public class TrackBar : UserControl
    {
        private const int SubframesPerFrame = 8;

        private int selectedFrame;
        /// <summary>
        /// 0 to 99: hundredths of a frame past the start of selectedFrame.
        /// </summary>
        private int subframePercentage;
        private int activatedFrameCount;
        private int scrollValue;

        public event EventHandler<EventArgs> SliderMoved;

        public TrackBar()
        {
            this.DoubleBuffered = true;
            this.FrameCount = 100;
            this.FrameWidth = 7;
            this.Size = new Size(1016, 49);
        }

        public int FrameCount { get; set; }
        public int FrameWidth { get; set; }
        public Image ThumbImage { get; set; }
        public Color FrameDefaultColor { get; set; }
        public Color FrameDisabledColor { get; set; }
        public Color SubFrameDefaultColor { get; set; }
        public Color SubFrameDisabledColor { get; set; }
        public Color TextColorDefault { get; set; }
        public Color TextColorDisabled { get; set; }

        /// <summary>
        /// Index of the last usable frame.
        /// </summary>
        public int ActivatedFrameCount
        {
            get { return this.activatedFrameCount; }
            set { this.activatedFrameCount = value; this.Invalidate(); }
        }

        /// <summary>
        /// Moves the thumb to the start of the frame; raises nothing.
        /// </summary>
        public int SelectedFrame
        {
            get { return this.selectedFrame; }
            // Not clamped to ActivatedFrameCount or FrameCount.
            set { this.selectedFrame = value; this.subframePercentage = 0; this.Invalidate(); }
        }

        public int SubframePercentage
        {
            get { return this.subframePercentage; }
        }

        /// <summary>
        /// 0..100: how far the strip, which is wider than the control, is scrolled.
        /// </summary>
        public int ScrollValue
        {
            get { return this.scrollValue; }
            set { this.scrollValue = value; this.Invalidate(); }
        }

        private int FramePitch
        {
            // Default 7 * 8 = 56 pixels per frame.
            get { return this.FrameWidth * SubframesPerFrame; }
        }

        private int ScrollOffset
        {
            // The scrollable excess times the percentage: 100 frames * 56 = 5600 pixels minus
            // width 1016 is 4584, and ScrollValue 50 gives 2292. A strip narrower than the control
            // never scrolls.
            get { return Math.Max(0, this.FrameCount * this.FramePitch - this.Width) * this.scrollValue / 100; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int offset = this.ScrollOffset;
            for (int frame = 0; frame < this.FrameCount; frame++)
            {
                int x = frame * this.FramePitch - offset;
                // Frames wholly outside the visible area are skipped.
                if (x > this.Width || x + this.FramePitch < 0)
                    continue;

                // Frames up to and including activatedFrameCount use the default colours, later
                // ones the disabled colours.
                bool usable = frame <= this.activatedFrameCount;
                using (SolidBrush frameBrush = new SolidBrush(usable ? this.FrameDefaultColor : this.FrameDisabledColor))
                using (SolidBrush subFrameBrush = new SolidBrush(usable ? this.SubFrameDefaultColor : this.SubFrameDisabledColor))
                using (SolidBrush textBrush = new SolidBrush(usable ? this.TextColorDefault : this.TextColorDisabled))
                {
                    // The frame line is 2 pixels wide and 30 high; the seven subframe ticks are 1
                    // pixel wide and 14 high, one FrameWidth apart.
                    g.FillRectangle(frameBrush, x, 16, 2, 30);
                    for (int sub = 1; sub < SubframesPerFrame; sub++)
                    {
                        g.FillRectangle(subFrameBrush, x + sub * this.FrameWidth, 32, 1, 14);
                    }
                    // Labels count from 1, while frame indices count from 0.
                    g.DrawString((frame + 1).ToString(), this.Font, textBrush, x + 3, 2);
                }
            }

            if (this.ThumbImage != null)
            {
                // With pitch 56, frame 2 at 50 percent gives 2 * 56 + 28 = 140 minus the scroll
                // offset; the image is centred on that x and aligned to the bottom.
                int thumbX = this.selectedFrame * this.FramePitch + this.subframePercentage * this.FramePitch / 100 - offset;
                g.DrawImage(this.ThumbImage, thumbX - this.ThumbImage.Width / 2, this.Height - this.ThumbImage.Height, this.ThumbImage.Width, this.ThumbImage.Height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                this.MoveThumb(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                this.MoveThumb(e.X);
        }

        /// <summary>
        /// The thumb stays within the usable frames; on the last usable frame it can only stand
        /// at its start.
        /// </summary>
        private void MoveThumb(int x)
        {
            // Unscrolled x in hundredths of a frame: x 100 with no offset and pitch 56 gives 178,
            // so frame 1 at 78 percent.
            int position = (x + this.ScrollOffset) * 100 / this.FramePitch;
            // Negative positions become 0, and anything past the start of the last usable frame
            // snaps to that start.
            position = Math.Max(0, Math.Min(this.activatedFrameCount * 100, position));
            this.selectedFrame = position / 100;
            this.subframePercentage = position % 100;
            this.Invalidate();

            // Raised on every left-button move, even when the position did not change.
            if (SliderMoved != null)
                SliderMoved(this, EventArgs.Empty);
        }
    }
}

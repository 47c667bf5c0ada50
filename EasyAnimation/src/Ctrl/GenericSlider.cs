using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Ctrl
{
    /// <summary>
    /// Schieberegler: SliderMoved meldet die Stellung des Knopfes von 0 (links) bis 1 (rechts).
    /// Der Balken ist vom Basispunkt oder vom linken Rand bis zum Knopf gefüllt.
    /// </summary>
    public class GenericSlider : UserControl
    {
        public delegate void slidermovedEvent(double value);
        public event slidermovedEvent SliderMoved;

        private const int KnobWidth = 10;

        private int knobPosition;
        private int basePoint;
        private bool useBasePoint = true;

        public GenericSlider()
        {
            this.DoubleBuffered = true;
            this.Size = new Size(162, 23);
        }

        /// <summary>
        /// The distance the knob can travel, in pixels.
        /// </summary>
        protected int TrackLength
        {
            get { return this.Width - KnobWidth; }
        }

        /// <summary>
        /// Puts the knob at that x and, when notify is set, raises SliderMoved.
        /// </summary>
        public void setSliderBasePoint(int pixel, bool notify)
        {
            this.basePoint = pixel;
            this.MoveKnob(pixel, notify);
        }

        public void setUseBasePoint(bool useBasePoint)
        {
            this.useBasePoint = useBasePoint;
            this.Invalidate();
        }

        /// <summary>
        /// Moves the knob to the fraction (0..1) of the track; raises nothing.
        /// </summary>
        public void setSliderPosition(double fraction)
        {
            this.MoveKnob((int)(fraction * this.TrackLength), false);
        }

        protected void MoveKnob(int pixel, bool notify)
        {
            this.knobPosition = Math.Max(0, Math.Min(this.TrackLength, pixel));
            this.Invalidate();
            if (notify)
                this.OnSliderMoved((double)this.knobPosition / this.TrackLength);
        }

        protected virtual void OnSliderMoved(double fraction)
        {
            if (SliderMoved != null)
                SliderMoved(fraction);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                this.MoveKnob(e.X - KnobWidth / 2, true);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                this.MoveKnob(e.X - KnobWidth / 2, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int middle = this.Height / 2;
            int start = (this.useBasePoint ? this.basePoint : 0) + KnobWidth / 2;
            int knobCentre = this.knobPosition + KnobWidth / 2;

            using (SolidBrush track = new SolidBrush(Color.FromArgb(48, 66, 90)))
            using (SolidBrush fill = new SolidBrush(Color.FromArgb(41, 110, 187)))
            using (SolidBrush knob = new SolidBrush(Color.FromArgb(195, 196, 198)))
            {
                g.FillRectangle(track, KnobWidth / 2, middle - 2, this.TrackLength, 4);
                g.FillRectangle(fill, Math.Min(start, knobCentre), middle - 2, Math.Abs(knobCentre - start), 4);
                g.FillRectangle(knob, this.knobPosition, middle - 7, KnobWidth, 14);
            }
        }
    }
}

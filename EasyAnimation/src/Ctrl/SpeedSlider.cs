using System;

namespace EasyAnimation.Ctrl
{
    /// <summary>
    /// Regler der Abspielgeschwindigkeit: die Mitte ist normale Geschwindigkeit (1.0), der
    /// linke Rand ein Viertel, der rechte das Vierfache.
    /// </summary>
    public class SpeedSlider : GenericSlider
    {
        public delegate void speedslidermovedEvent(double value);
        public new event speedslidermovedEvent SliderMoved;

        /// <summary>
        /// The base point and the knob stand in the middle (speed 1.0) at the width the form
        /// gives the control.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.setSliderBasePoint(this.TrackLength / 2, false);
        }

        /// <summary>
        /// Moves the knob to the speed factor and raises SliderMoved.
        /// </summary>
        public void setSpeedValue(double value)
        {
            this.MoveKnob((int)Math.Round((Math.Log(value, 2) / 4 + 0.5) * this.TrackLength), true);
        }

        protected override void OnSliderMoved(double fraction)
        {
            if (SliderMoved != null)
                SliderMoved(Math.Pow(2, (fraction - 0.5) * 4));
        }
    }
}

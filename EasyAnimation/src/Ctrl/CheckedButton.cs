using System;
using System.Drawing;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Umschalter: wird gedrückt dargestellt, solange Checked gesetzt ist
    /// </summary>
    public class CheckedButton : NormalButton
    {
        private bool isChecked;

        public bool Checked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; this.Invalidate(); }
        }

        protected override Color ButtonColor
        {
            get { return this.isChecked ? Color.FromArgb(66, 130, 191) : base.ButtonColor; }
        }

        /// <summary>
        /// The Click handlers read Checked as it was before the click, so the state flips after
        /// they ran, to the opposite of the state before the click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            bool before = this.isChecked;
            base.OnClick(e);
            this.Checked = !before;
        }
    }
}

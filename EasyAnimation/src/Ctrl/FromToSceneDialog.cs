/*
 * Modal dialog asking for a first and a last scene through two number fields limited to 1 through
 * 100, with OK and Cancel buttons that set DialogResult and close it. FrameFrom and FrameTo
 * convert between the zero-based values callers use and the one-based numbers shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Fragt, von welcher bis zu welcher Szene ein Callout gezeigt wird. FrameFrom und FrameTo
    /// zählen ab 0, der Benutzer sieht Szenennummern ab 1.
    /// </summary>
    public class FromToSceneDialog : Form
    {
        private readonly NumericUpDown nudFrom = new NumericUpDown();
        private readonly NumericUpDown nudTo = new NumericUpDown();

        public FromToSceneDialog()
        {
            this.Text = "Szenen";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // The dialog opens at its Location instead of being centred.
            this.StartPosition = FormStartPosition.Manual;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(220, 100);

            // Rows at y 12 and 40; AddRow sets the 1 to 100 range before any caller can assign a
            // value.
            this.AddRow("Von Szene:", this.nudFrom, 12);
            this.AddRow("Bis Szene:", this.nudTo, 40);

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(30, 70, 75, 23);
            Button cancel = new Button();
            cancel.Text = "Abbrechen";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(115, 70, 75, 23);
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            // Enter and Escape act as OK and Cancel.
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        public int FrameFrom
        {
            get { return (int)this.nudFrom.Value - 1; }
            // Works only for 0 to 99: 99 shows 100, while 100 exceeds Maximum and NumericUpDown
            // throws ArgumentOutOfRangeException.
            set { this.nudFrom.Value = value + 1; }
        }

        public int FrameTo
        {
            get { return (int)this.nudTo.Value - 1; }
            set { this.nudTo.Value = value + 1; }
        }

        private void AddRow(string text, NumericUpDown nud, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(12, y + 2, 80, 20);
            nud.Minimum = 1;
            nud.Maximum = 100;
            nud.SetBounds(100, y, 100, 20);
            this.Controls.Add(label);
            this.Controls.Add(nud);
        }
    }
}

/*
 * Builds a fixed, centred question dialog in code with a text label and two buttons; their
 * DialogResult values, Yes and No, close the dialog when clicked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Forms
{
    /// <summary>
    /// Frage mit Ja und Nein. Wird das Fenster anders geschlossen, ist das Ergebnis Cancel.
    /// </summary>
    public class FrmYesNo : Form
    {
        public FrmYesNo(string text, string yes, string no)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(360, 130);

            Label lblText = new Label();
            lblText.Text = text;
            lblText.SetBounds(12, 12, 336, 70);
            this.Controls.Add(lblText);
            this.AddButton(yes, DialogResult.Yes, 100);
            this.AddButton(no, DialogResult.No, 190);
        }

        /// <summary>
        /// Each button is 80 pixels wide at y = 92, so the x values 100 and 190 leave a 10-pixel
        /// gap between the two buttons.
        /// </summary>
        private void AddButton(string text, DialogResult result, int x)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.SetBounds(x, 92, 80, 25);
            this.Controls.Add(button);
        }
    }
}

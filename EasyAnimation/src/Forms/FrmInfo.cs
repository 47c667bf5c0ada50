/*
 * Builds a fixed, centred info dialog in code that shows the program name and the given version
 * and closes with a single button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Forms
{
    /// <summary>
    /// Info-Dialog mit der Programmversion
    /// </summary>
    public class FrmInfo : Form
    {
        public FrmInfo(Version version, string language)
        {
            this.Text = "Info";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 120);

            Label lblVersion = new Label();
            lblVersion.Text = "easy Animation\r\nVersion " + version;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.SetBounds(12, 12, 276, 60);
            this.Controls.Add(lblVersion);

            Button btnClose = new Button();
            // Only the language code "de" gets the German caption; any other value, null included,
            // gets English.
            btnClose.Text = language == "de" ? "Schließen" : "Close";
            btnClose.DialogResult = DialogResult.OK;
            btnClose.SetBounds(110, 82, 80, 25);
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
            // Enter and Escape both press the one button, so either closes the dialog with OK.
            this.CancelButton = btnClose;
        }
    }
}

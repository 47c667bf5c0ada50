/*
 * Builds a borderless, centred start window, 400 by 250 pixels, whose background image is
 * stretched over it once set, with the version shown in the bottom-right corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Forms
{
    /// <summary>
    /// Startbild ohne Rahmen mit der Programmversion; das Bild setzt der Aufrufer
    /// </summary>
    public class FrmSplash : Form
    {
        public FrmSplash(Version version)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(9, 40, 79);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 250);

            Label lblVersion = new Label();
            lblVersion.Text = "Version " + version;
            lblVersion.ForeColor = Color.White;
            lblVersion.BackColor = Color.Transparent;
            lblVersion.TextAlign = ContentAlignment.BottomRight;
            // Docked to the bottom with a transparent background, so the version text sits over
            // the lower edge of the image.
            lblVersion.Dock = DockStyle.Bottom;
            this.Controls.Add(lblVersion);
        }
    }
}

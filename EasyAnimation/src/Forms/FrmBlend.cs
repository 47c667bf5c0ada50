using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Forms
{
    /// <summary>
    /// Dunkle, halb durchsichtige Fläche über dem Hauptfenster, solange ein Dialog offen ist
    /// </summary>
    public class FrmBlend : Form
    {
        public FrmBlend()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.BackColor = Color.Black;
            this.Opacity = 0.5;
        }
    }
}

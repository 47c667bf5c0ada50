/*
 * Runs the message loop of the main editor form on a single-threaded apartment, as Windows Forms
 * needs, until the form closes.
 */
using System;
using System.Windows.Forms;
using EasyAnimation.Forms;

namespace easyAnimation
{
    static class Program
    {
        /// <summary>
        /// Einstiegspunkt: startet das Hauptformular
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmEsgAni());
        }
    }
}

/*
 * Offers an update download on a form whose tab strip is placed outside its client area, so pages
 * are switched only by SelectTab. The download button moves to the progress page and starts an
 * asynchronous WebClient download to upd.exe next to the executable; progress updates the bar and
 * label. On failure or cancel the form returns to the first page, and on success it starts
 * Updater.exe from the same folder and kills the running process. Cancel closes the form with
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace EasyAnimation.Forms
{
    public partial class FrmUpdater : Form
    {
        /// <summary>
        /// The constructor replaces this value with its argument.
        /// </summary>
        private string str_SourceFile = "http://www.updates.example/upd.exe";
        /// <summary>
        /// Computed once at construction from the executable's folder.
        /// </summary>
        private string str_DestinationFile = Path.GetDirectoryName( Application.ExecutablePath ) + "\\upd.exe";

        public FrmUpdater( string _str_SourceFile )
        {
            InitializeComponent();
            this.str_SourceFile = _str_SourceFile;
        }

        private void p_Downl_MouseEnter( object sender, EventArgs e )
        {
            this.p_Downl.BackgroundImage = global::easyAnimation.Res.upd_pfeilover;
        }

        private void p_Abbr_MouseEnter( object sender, EventArgs e )
        {
            this.p_Abbr.BackgroundImage = global::easyAnimation.Res.upd_kreuzover;
        }

        private void p_Abbr_MouseLeave( object sender, EventArgs e )
        {
            this.p_Abbr.BackgroundImage = global::easyAnimation.Res.upd_kreuz;
        }

        private void p_Downl_MouseLeave( object sender, EventArgs e )
        {
            this.p_Downl.BackgroundImage = global::easyAnimation.Res.upd_pfeil;
        }

        private void p_Abbr_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void p_Downl_Click( object sender, EventArgs e )
        {
            this.tabControl1.SelectTab( 1 );
            DownloadUpdate();
        }

        private void DownloadUpdate()
        {
            this.l_status.Text = "Update wird vorbereitet";
            // Lets the label repaint before the download is set up.
            System.Windows.Forms.Application.DoEvents();

           WebClient client = new WebClient();
           client.DownloadFileCompleted += new AsyncCompletedEventHandler( client_DownloadFileCompleted );
           client.DownloadProgressChanged += new DownloadProgressChangedEventHandler( client_DownloadProgressChanged );

            // Any earlier file at the destination is removed first, so an old download does not
            // stay at that path.
            FileInfo upd = new FileInfo( str_DestinationFile );
            if( upd.Exists )
            {
                upd.Delete();
            }
            try
            {
                // A malformed address makes the Uri constructor throw; the catch disposes the
                // client, returns to the first page and shows the message.
                Uri url = new Uri( str_SourceFile );
                client.DownloadFileAsync( url, str_DestinationFile );
            }
            catch( Exception ex )
            {
                client.Dispose();
                this.tabControl1.SelectTab( 0 );
                MessageBox.Show( "Es ist ein Fehler aufgetreten! Details: " + ex.Message );
            }
        }

        void client_DownloadProgressChanged( object sender, DownloadProgressChangedEventArgs e )
        {
            // ProgressPercentage runs from 0 to 100, matching the bar's default range.
            this.l_status.Text = "Update wird heruntergeladen..." + e.ProgressPercentage.ToString() + " %";
            this.progressBar1.Style = ProgressBarStyle.Blocks;
            this.progressBar1.Value = e.ProgressPercentage;
            System.Windows.Forms.Application.DoEvents();
        }

        void client_DownloadFileCompleted( object sender, AsyncCompletedEventArgs e )
        {
            ( ( WebClient )sender ).Dispose();
            // A failed or cancelled download leaves no usable file: back to the first page.
            if( e.Error != null || e.Cancelled )
            {
                this.tabControl1.SelectTab( 0 );
                if( e.Error != null )
                {
                    MessageBox.Show( "Es ist ein Fehler aufgetreten! Details: " + e.Error.Message );
                }
                return;
            }
            string path = Path.GetDirectoryName( Application.ExecutablePath );
            // Runs only after a download that neither failed nor was cancelled. Kill then ends
            // this process at once, without the usual form closing.
            System.Diagnostics.Process.Start( path + "\\Updater.exe" );
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

    }
}

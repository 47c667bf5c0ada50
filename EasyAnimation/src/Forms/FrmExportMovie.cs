/*
 * Collects export settings for the current scene and passes them to the owning FrmEsgAni's
 * createVideo when Export is clicked. The constructor fills label texts from langMsg, chooses avi
 * or flv defaults from the saved ExportFilename setting, and hooks the three GenericSlider
 * SliderMoved events. Those handlers store frameRate, videoQuality and videoHeight/videoWidth. The
 * width and height spinners keep each other at an 800:572 ratio, with propogateWidthHeightChanges
 * stopping the echo back. Cancel and the close image close this form and then call CancelExport on
 * the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyAnimation.Forms
{
    public partial class FrmExportMovie : System.Windows.Forms.Form
    {
        FrmEsgAni mFrmEsgAni;
        /// <summary>
        /// These settings are written only by the slider handlers below; createVideo gets whatever
        /// they last held.
        /// </summary>
        private uint videoQuality;
        private int videoHeight, videoWidth;
        private uint frameRate;
        private ExportMovieType exportType;
        /// <summary>
        /// False only while one spinner handler is setting the other spinner, so that spinner's
        /// ValueChanged does not write a value back.
        /// </summary>
        private bool propogateWidthHeightChanges;

        /// <summary>
        /// True only for the duration of the createVideo call in btn_ExportMovies_Click.
        /// </summary>
        public bool mIsExporting;

        public FrmExportMovie(FrmEsgAni frmEsgAni, ExportMovieType exportType, string[] langMsg, string filename)
        {
            this.exportType = exportType;
            InitializeComponent();
            // langMsg must reach index 91; a shorter array throws IndexOutOfRangeException here.
            l_filename.Text = langMsg[77];
            l_exportHTML.Text = langMsg[78];
            l_VideoSize.Text = langMsg[79];
            l_videoQuality.Text = langMsg[80];
            l_frameRate.Text = langMsg[81];
            l_Export.Text = langMsg[11];
            l_CancelExport.Text = langMsg[82];
            l_ExportDialogHeading.Text = langMsg[89];
            l_Minimize.Text = langMsg[91];

            propogateWidthHeightChanges = true;
            if (exportType == ExportMovieType.video)
            {
                l_exportHTML.Visible = false;
                l_exportHTML.Enabled = false;
                CB_ExportHTML.Visible = false;
                CB_ExportHTML.Enabled = false;

                // An empty setting gets a default path under CommonAppDataPath, and that path is
                // persisted.
                if (EasyAnimation.Properties.Settings.Default.ExportFilename == "")
                {
                    filenameTextBox.Text = Application.CommonAppDataPath + "\\scene.avi";
                    saveVideo.InitialDirectory = Application.CommonAppDataPath;
                    EasyAnimation.Properties.Settings.Default.ExportFilename = Application.CommonAppDataPath + "\\scene.avi";
                    EasyAnimation.Properties.Settings.Default.Save();
                }
                else
                {
                    // Replaces the last four characters of the stored name with the extension, so
                    // "C:\out\scene.flv" becomes "C:\out\scene.avi". A stored name shorter than
                    // four characters throws ArgumentOutOfRangeException.
                    filenameTextBox.Text = EasyAnimation.Properties.Settings.Default.ExportFilename.Substring(0,
                        EasyAnimation.Properties.Settings.Default.ExportFilename.Length - 4) + ".avi";

                }


                saveVideo.DefaultExt = "avi";
                saveVideo.Filter = "avi |*.avi";
            }
            else if (exportType == ExportMovieType.flash)
            {
                l_exportHTML.Visible = true;
                l_exportHTML.Enabled = true;
                CB_ExportHTML.Visible = true;
                CB_ExportHTML.Enabled = true;

                if (EasyAnimation.Properties.Settings.Default.ExportFilename == "")
                {
                    saveVideo.InitialDirectory = Application.CommonAppDataPath;
                    filenameTextBox.Text = Application.CommonAppDataPath + "\\scene.flv";
                    EasyAnimation.Properties.Settings.Default.ExportFilename = Application.CommonAppDataPath + "\\scene.flv";
                }
                else
                {
                    // Same four-character swap as the video branch, e.g. "scene.avi" becomes
                    // "scene.flv".
                    filenameTextBox.Text = EasyAnimation.Properties.Settings.Default.ExportFilename.Substring(0,
                        EasyAnimation.Properties.Settings.Default.ExportFilename.Length - 4) + ".flv";

                }

                saveVideo.DefaultExt = "flv";
                saveVideo.Filter = "flv |*.flv";
            }

            videoQualitySlider.SliderMoved += new EasyAnimation.Ctrl.GenericSlider.slidermovedEvent(videoQualitySlider_SliderMoved);
            videoSizeSlider.SliderMoved += new EasyAnimation.Ctrl.GenericSlider.slidermovedEvent(videoSizeSlider_SliderMoved);
            FrameRateSlider.SliderMoved+=new EasyAnimation.Ctrl.GenericSlider.slidermovedEvent(FrameRateSlider_SliderMoved);
            
            // works the quality slider
            videoQualitySlider.setSliderBasePoint(109, true);
            videoQualitySlider.setUseBasePoint(false);

            // works the Frame Rate slider
            FrameRateSlider.setSliderBasePoint(31, true);
            FrameRateSlider.setUseBasePoint(false);

            //works the Size slider
            videoSizeSlider.setSliderBasePoint(63,true);
            videoSizeSlider.setUseBasePoint(false);

            mIsExporting = false;
            mFrmEsgAni = frmEsgAni;
       


        }

        void FrameRateSlider_SliderMoved(double value)
        {
            // Maps the slider value to 10–95 fps; 0.5 gives 10 + (uint)42.5 = 52.
            frameRate = 10 + (uint)(value * 85.0);
            l_frameRateValue.Text =  frameRate + " fps";
        }

        void videoSizeSlider_SliderMoved(double value)
        {
            // Height is 572 × value with a floor of 14, e.g. 0.5 gives 286. A value above 1 would
            // exceed the spinner Maximum of 572 and throw.
            videoHeight = Math.Max(14, (int)(572.0 * value));
            // This assignment fires heightUpDown_ValueChanged, which sets widthUpDown to match
            // (286 → 400), so the next line reads the updated width.
            heightUpDown.Value = videoHeight;
            videoWidth = (int)widthUpDown.Value;
        }

        void videoQualitySlider_SliderMoved(double value)
        {
            // Quality in percent with a floor of 2, e.g. 0.736 gives 73 and 0.01 gives 2.
            videoQuality = (uint)(Math.Max(value * 100.0, 2.0));
            l_videoQualityValue.Text = videoQuality + " %";
        }

        /// <summary>
        /// Shared by the Cancel panel, its label and the close image.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            mFrmEsgAni.CancelExport();
        }
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            // Minimizes the owner window, not this dialog.
            mFrmEsgAni.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.Image = easyAnimation.Res.info_close_over;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.Image = easyAnimation.Res.info_close_normal;
        }

        private void btn_ExportMovies_MouseLeave(object sender, EventArgs e)
        {
            btn_ExportMovies.BackgroundImage = easyAnimation.Res.export_normal;
        }

        private void btn_ExportMovies_MouseEnter(object sender, EventArgs e)
        {
            btn_ExportMovies.BackgroundImage = easyAnimation.Res.export_over;
        }


        private void btn_CancelExport_MouseLeave(object sender, EventArgs e)
        {
            btn_CancelExport.BackgroundImage = easyAnimation.Res.export_normal;
        }

        private void btn_CancelExport_MouseEnter(object sender, EventArgs e)
        {
            btn_CancelExport.BackgroundImage = easyAnimation.Res.export_over;
        }

        private void btn_Minimize_MouseEnter(object sender, EventArgs e)
        {
            btn_Minimize.BackgroundImage = easyAnimation.Res.export_over;
        }

        private void btn_Minimize_MouseLeave(object sender, EventArgs e)
        {
            btn_Minimize.BackgroundImage = easyAnimation.Res.export_normal;
        }

        private void btn_ExportMovies_Click(object sender, EventArgs e)
        {
            // When mIsExporting is already set, the export is skipped and the dialog just closes.
            if (!mIsExporting)
            {
                mIsExporting = true;
                // do export
                videoExportProgressBar.Minimum = 0;
                // The bar is passed to createVideo with a 0–100 range for the owner to update.
                videoExportProgressBar.Maximum = 100;
                mFrmEsgAni.createVideo(filenameTextBox.Text, videoWidth, videoHeight, 
                    videoQuality, frameRate, videoExportProgressBar, exportType == ExportMovieType.flash, CB_ExportHTML.Checked);
                mIsExporting = false;
            }
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The chosen path is shown and saved to settings; cancelling the dialog leaves both
            // unchanged.
            if (saveVideo.ShowDialog() == DialogResult.OK)
            {
                filenameTextBox.Text = saveVideo.FileName;
                EasyAnimation.Properties.Settings.Default.ExportFilename = saveVideo.FileName;
                EasyAnimation.Properties.Settings.Default.Save();
            }
        }

        private void widthUpDown_ValueChanged(object sender, EventArgs e)
        {
            //width / 800 * 572
            double percent = (double)widthUpDown.Value / 800.0;
            // Ratio mapping clamped to 14–572, e.g. width 400 gives 0.5 × 572 = 286.
            int heightCorrespondingToWidth = Math.Max(Math.Min((int)Math.Ceiling(percent * 572.0), 572), 14);
            if (heightUpDown.Value != heightCorrespondingToWidth && propogateWidthHeightChanges)
            {
                // Clearing the flag first stops heightUpDown_ValueChanged from recomputing the
                // width, whose rounding could move the value the user just typed.
                propogateWidthHeightChanges = false;
                heightUpDown.Value = heightCorrespondingToWidth;
                // The size slider is moved to the same fraction of 800 so that it stays in step
                // with the spinners.
                this.videoSizeSlider.setSliderPosition(percent);
                propogateWidthHeightChanges = true;
            }
        }

        private void heightUpDown_ValueChanged(object sender, EventArgs e)
        {
            //height/572*800
            double percent = (double)heightUpDown.Value / 572.0;
            // Clamped to 20–800, e.g. height 100 gives 0.1748 × 800 = 139.86, which rounds up to
            // 140.
            int widthCorrespondingToHeight = Math.Max(Math.Min((int)Math.Ceiling(percent* 800.0), 800), 20);
            if (widthUpDown.Value != widthCorrespondingToHeight && propogateWidthHeightChanges)
            {
                // Same guard as the width handler, so widthUpDown_ValueChanged does not write a
                // height back.
                propogateWidthHeightChanges = false;
                widthUpDown.Value = widthCorrespondingToHeight;
                this.videoSizeSlider.setSliderPosition(percent);
                propogateWidthHeightChanges = true;
            }
        }
    }
}

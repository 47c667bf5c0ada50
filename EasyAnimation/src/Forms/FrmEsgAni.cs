using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EasyAnimation.Forms
{
    /// <summary>
    /// Hauptform für das EasyAnimation Fenster
    /// </summary>
    public partial class FrmEsgAni : Form
    {
        /// <summary>
        /// Templates laden
        /// </summary>
        private void LoadTemplates()
        {
            string appPath = GetAppPath();
            DirectoryInfo templDi = new DirectoryInfo(appPath + "/data/templates");

            // Cleared before the folder check, so a missing templates folder leaves the menu empty
            // rather than stale.
            P_Vorlagen_Back.Controls.Clear();
            string name = string.Empty;
            if (templDi.Exists)
            {
                FileInfo[] templFi = templDi.GetFiles("*.ani");
                // One slot more than there are templates. The extra slot holds the trailing "add
                // template" label, created after the loop when i equals templFi.Length.
                lblNew = new Label[templFi.Length + 1];

                int i = 0;
                for (i = 0; i < templFi.Length; i++)
                {
                    lblNew[i] = new Label();
                    lblNew[i].BackColor = System.Drawing.Color.Transparent;
                    lblNew[i].Cursor = System.Windows.Forms.Cursors.Hand;
                    lblNew[i].Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    lblNew[i].ForeColor = System.Drawing.Color.FromArgb(236, 234, 235);
                    lblNew[i].Location = new System.Drawing.Point(1, 18 * i);
                    lblNew[i].Name = "l_MM_templ" + i;
                    lblNew[i].Size = new System.Drawing.Size(124, 18);
                    lblNew[i].TabIndex = 0;

                    // Drops the last four characters, the ".ani" extension. Names longer than 20
                    // characters keep 19 and get "...", so a 25-character name shows as 22
                    // characters.
                    name = templFi[i].Name.Substring(0, templFi[i].Name.Length - 4);
                    if (name.Length > 20)
                    {
                        name = name.Remove(19) + "...";
                    }
                    lblNew[i].Text = name;
                    lblNew[i].Tag = templFi[i].FullName;
                    lblNew[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    lblNew[i].MouseLeave += new EventHandler(l_template_MouseLeave);
                    lblNew[i].MouseEnter += new EventHandler(l_template_MouseEnter);
                    lblNew[i].MouseDown += new MouseEventHandler(l_template_Click);

                    P_Vorlagen_Back.Controls.Add(lblNew[i]);
                }
                lblNew[i] = new Label();
                lblNew[i].BackColor = System.Drawing.Color.FromArgb(20, 77, 134);
                lblNew[i].Cursor = System.Windows.Forms.Cursors.Hand;
                lblNew[i].Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                lblNew[i].ForeColor = System.Drawing.Color.FromArgb(236, 234, 235);
                // Sits 2 px lower than the regular 18 px rows, leaving room for the splitter
                // placed at 18 * i just above it.
                lblNew[i].Location = new System.Drawing.Point(1, 18 * i+2);
                lblNew[i].Name = "l_MM_templ" + i;
                lblNew[i].Size = new System.Drawing.Size(124, 18);
                lblNew[i].TabIndex = 0;
                lblNew[i].Text = langMsg[69];
                lblNew[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                lblNew[i].MouseLeave += new EventHandler(l_ADDtemplate_MouseLeave);
                lblNew[i].Click += new EventHandler(l_add_Template_Click);
                lblNew[i].MouseEnter += new EventHandler(l_ADDtemplate_MouseEnter);

                P_Vorlagen_Back.Controls.Add(lblNew[i]);

                P_Vorlagen_Back.Controls.Add(p_templ_Splitter);
                p_templ_Splitter.Location = new System.Drawing.Point(-40, 18 * i);
                // Added after the labels and brought to front so it draws over the label edges.
                p_templ_Splitter.BringToFront();
                // i now counts all rows including the add label. For 3 templates i is 4, the menu
                // gets 76 px and the back panel 74 px.
                i++;

                PANEL_MENU_vorlagen.Height = 18 * i + 4;
                P_Vorlagen_Back.Height = 18 * i + 2;
            }
        }

        /// <summary>
        /// Lädt die Eintrittspunkte für Spieler und die Grenzen der Felder
        /// </summary>
        private void LoadEnteringPoints()
        {
            string appPath = GetAppPath();
            FileInfo fi = new FileInfo(appPath + "/data/fields.config");
            // Without the file, enteringPoints and fieldBounds keep whatever they held before.
            if (fi.Exists)
            {
                using (StreamReader sr = new System.IO.StreamReader(fi.FullName, System.Text.Encoding.UTF8))
                {
                    // File format: the first line is the number of fields, then one line per field
                    // with six semicolon-separated integers: entry X; entry Y; bounds X; Y; width;
                    // height. With fewer lines than announced, ReadLine returns null and the split
                    // throws.
                    int count = int.Parse(sr.ReadLine());
                    string line = "";

                    enteringPoints = new Point[count];
                    fieldBounds = new Rectangle[count];

                    for (int i = 0; i < count; i++)
                    {
                        line = sr.ReadLine();
                        enteringPoints[i] = new Point(int.Parse(line.Split(';')[0]), int.Parse(line.Split(';')[1]));
                        fieldBounds[i] = new Rectangle(int.Parse(line.Split(';')[2]), int.Parse(line.Split(';')[3]), int.Parse(line.Split(';')[4]), int.Parse(line.Split(';')[5]));
                    }
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Öffnen einer Ani-Datei, zeigt derzeit nur eine Meldung an
        /// </summary>
        /// <param name="destFilename">Der Pfad der Ani-Datei</param>
        private void OpenFile(string destFilename)
        {
            MessageBox.Show(langMsg[60]);
        }
        
        /// <summary>
        /// Speichern in einer Ani-Datei, zeigt derzeit nur eine Meldung an
        /// </summary>
        /// <param name="destFilename">Der Speicherpfad der Ani-Datei</param>
        private void SaveFile(string destFilename)
        {
            MessageBox.Show(langMsg[60]);
        }
        
        /// <summary>
        /// Automatisches Speichern, derzeit ohne Funktion
        /// </summary>
        /// <param name="destFilename">Der Speicherpfad der Ani-Datei</param>
        private void SaveFileAutosave(string destFilename)
        {
        }

        /// <summary>
        /// Angezeigten Frame löschen
        /// </summary>
        private void DeleteCurrentFrame()
        {
            // At least two frames must remain, and frame 0 is never deleted here.
            if (FrameCounter > 1)
            {
                if (trackBarMain.SelectedFrame > 0)
                {
                    scene.DeleteFrame(trackBarMain.SelectedFrame);

                    trackBarMain.SelectedFrame--;

                    // The handler runs with the new selection before FrameCounter drops, so the
                    // scene redraws and the coach text follows the preceding frame.
                    TrackBarMain_SliderMoved(this, new EventArgs());
                    FrameCounter--;
                }
            }
        }

        /// <summary>
        /// Liefert die Werte für die exakte Berechnung der Menge der Werkzeuge innerhalb der Mehrfachauswahl zurück
        /// </summary>
        /// <param name="rectangle">Das zu überprüfende Rechteck</param>
        /// <returns>Ein neues zu verwendendes Rechteck</returns>
        private Rectangle GetMultiselectRectangletoDraw(Rectangle rectangle)
        {
            Rectangle returnRectangle = new Rectangle(rectangle.Location, rectangle.Size);

            // A drag to the left or upward yields negative sizes. For example, X = 100 and Width =
            // -30 becomes X = 70 and Width = 30, so intersection tests see a normal rectangle.
            if (rectangle.Width < 0)
            {
                returnRectangle.X = rectangle.X + rectangle.Width;
                returnRectangle.Width = -rectangle.Width;
            }

            if (rectangle.Height < 0)
            {
                returnRectangle.Y = rectangle.Y + rectangle.Height;
                returnRectangle.Height = -rectangle.Height;
            }

            return returnRectangle;
        }

        /// <summary>
        /// Berechnet die Distanz zwischen zwei Werten
        /// </summary>
        /// <param name="value1">x aus Punkt 1</param>
        /// <param name="value2">x aus Punkt 2</param>
        /// <returns>Distanz zwischen den Punkten</returns>
        private int DistanceBetween(int value1, int value2)
        {
            return value1 > value2 ? value1 - value2 : value2 - value1;
        }

        /// <summary>
        /// Überprüft ob sich zwei Rechtecke überschneiden
        /// </summary>
        /// <param name="rect1">Rechteck 1</param>
        /// <param name="rect2">Rechteck 2</param>
        /// <returns>true, wenn sie sich überschneiden, false, wenn nicht</returns>
        private bool HitTestRect(Rectangle rect1, Rectangle rect2)
        {
            Rectangle intersect = Rectangle.Intersect(rect1, rect2);

            // Rectangle.Intersect returns Rectangle.Empty only when there is no overlap.
            // Rectangles that merely touch give a zero-width or zero-height result at a non-zero
            // position, which counts as a hit here.
            if ((intersect.X == 0) && (intersect.Y == 0) && (intersect.Width == 0) && (intersect.Height == 0))
                return false;

            return true;
        }

        /// <summary>
        /// Berechnet die Werte für das Rotieren der Tools
        /// </summary>
        /// <param name="size">Größe des Tools</param>
        /// <param name="angle">Rotationsverschiebung</param>
        /// <param name="currentStartPoint">aktuelle Position des Tools</param>
        /// <returns>Die drei rotierten Eckpunkte des Tools</returns>
        private Point[] RotateImage(Size size, float angle, Point currentStartPoint)
        {
            // The angle is mirrored and turned half a revolution before use. Each corner's own
            // angle from the center is then offset by it, and the sum is truncated to whole
            // degrees.
            angle = -angle; angle += 180;

            int width = size.Width;
            int height = size.Height;

            // Three corners are returned. Each corner is rotated about the tool center on a circle
            // whose radius is its distance from the center. For a 100×50 tool that radius is about
            // 55.9 for every corner.
            Point[] pts = new Point[] { new Point(0, 0), new Point(width, 0), new Point(0, height) };
            Point mainCenter = new Point(
                currentStartPoint.X + width / 2,
                currentStartPoint.Y + height / 2
                );

            Point mainBottomLeft = new Point(currentStartPoint.X, currentStartPoint.Y + height);
            Point mainBottomCorner = new Point(currentStartPoint.X + width, currentStartPoint.Y + height);
            Point mainPoint = new Point(currentStartPoint.X, currentStartPoint.Y);

            int rotationDegreeBL = easyAnimation.MathHelper.GetRotationDegree(mainCenter, mainBottomLeft) + (int)angle;
            int rotationDegreeBC = easyAnimation.MathHelper.GetRotationDegree(mainCenter, mainBottomCorner) + (int)angle;
            int rotationDegreeMP = easyAnimation.MathHelper.GetRotationDegree(mainCenter, mainPoint) + (int)angle;

            double distanceBL = easyAnimation.MathHelper.DistanceBetweenTwoPoints(mainCenter, mainBottomLeft);
            double distanceBC = easyAnimation.MathHelper.DistanceBetweenTwoPoints(mainCenter, mainBottomCorner);
            double distanceMP = easyAnimation.MathHelper.DistanceBetweenTwoPoints(mainCenter, mainPoint);

            // Dividing by 57.25 converts degrees to radians, close to 180/π ≈ 57.296.
            pts[0] = new Point((int)(distanceBL * Math.Cos(rotationDegreeBL / 57.25) + mainCenter.X), (int)(distanceBL * Math.Sin(rotationDegreeBL / 57.25) + mainCenter.Y));
            pts[1] = new Point((int)(distanceBC * Math.Cos(rotationDegreeBC / 57.25) + mainCenter.X), (int)(distanceBC * Math.Sin(rotationDegreeBC / 57.25) + mainCenter.Y));
            pts[2] = new Point((int)(distanceMP * Math.Cos(rotationDegreeMP / 57.25) + mainCenter.X), (int)(distanceMP * Math.Sin(rotationDegreeMP / 57.25) + mainCenter.Y));

            return pts;
        }

        private string GetAppPath()
        {
            // The folder of the exe, without a trailing separator, so callers add one themselves.
            return Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        }

        /// <summary>
        /// Wird der Zeitstrahl verschoben, kompensiert die Scene diese Verschiebung
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void TrackBarMain_SliderMoved(object sender, EventArgs e)
        {
            SliderMoved(trackBarMain.SelectedFrame, trackBarMain.SubframePercentage);

            scene.SelectedFrame = trackBarMain.SelectedFrame;
        }

        /// <summary>
        /// Wird der Zeitstahl verschoben, kompensiert die Scene diese Verschiebung
        /// </summary>
        /// <param name="frame">Die aktuelle Frame</param>
        /// <param name="percentage">Der prozentuale Wert des Frames</param>
        private void SliderMoved(int frame, int percentage)
        {
            if (!playing)
            {
                performanceCounter++;
                // Label updates are throttled to every eighth slider move, except on whole frames
                // (percentage 0). Positions are still recalculated on every move.
                if (performanceCounter > 7 || percentage == 0)
                {
                    performanceCounter = 0;
                    // Whole seconds of playback time: (frame + fraction) / speed. Frame 3 at 50%
                    // with speed 0.5 gives 3.5 / 0.5 = 7 and shows "00:07". A value of 75 shows
                    // "01:15".
                    int seconds = (int)((frame + (percentage / 100.0)) / dd_speed);

                    if (seconds < 10) l_Time.Text = "00:0" + seconds;
                    else if (seconds > 59 && seconds < 70) l_Time.Text = "01:0" + (seconds - 60);
                    else if (seconds > 69)
                    {
                        int minutes = seconds / 60;
                        if (seconds - 60 * minutes < 10)
                        {
                            l_Time.Text = "0" + minutes + ":0" + (seconds - 60 * minutes);
                        }
                        else
                        {
                            l_Time.Text = "0" + minutes + ":" + (seconds - 60 * minutes);
                        }
                    }
                    else l_Time.Text = "00:" + seconds;

                    l_Time.Refresh();
                }

                scene.CalculateCurrentPositions(frame, percentage, 100);
                scene.Refresh();
            }

            // Runs during playback too, so the coach text follows the frame. A null entry clears
            // the label.
            if (coachMessages[frame] == null)
            {
                l_trainerText.Text = "";
            }
            else
            {
                l_trainerText.Text = coachMessages[frame];
            }
        }

        /// <summary>
        /// Editor-Linien ein- oder ausblenden
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void CB_ShowLines_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle writes the setting to disk at once, so the choice survives a restart.
            scene.LinesEnabled = CB_ShowLines.Checked;

            //Set the visible linestate to the settings
            EasyAnimation.Properties.Settings.Default.ShowPaths = scene.LinesEnabled;
            EasyAnimation.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Editor-Raster ein- oder ausblenden
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void cb_Raster_CheckedChanged(object sender, EventArgs e)
        {
            scene.GridEnabled = cb_Raster.Checked;

            //Set the visible grid to the settings
            EasyAnimation.Properties.Settings.Default.ShowGrid = scene.GridEnabled;
            EasyAnimation.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Wird die Scrollbar des Zeitstrahl verändert, wird die Sicht dementsprechend verschoben
        /// </summary>
        /// <param name="percentage">Der prozentuale Wert der Verschiebung</param>
        private void hScrollbarForTimeline_ScrollValueChanged(double percentage)
        {
            // Maps the 0..1 fraction to a 0..100 scroll value.
            trackBarMain.ScrollValue = (int)(percentage * 100);
        }

        /// <summary>
        /// Wird die Scrollbar der Toolbar verändert, wird die Sicht dementsprechend verschoben
        /// </summary>
        /// <param name="percentage">Der prozentuale Wert der Verschiebung</param>
        private void vScrollbarForToolbox_ScrollValueChanged(double percentage)
        {
            if (toolList.Visible)
            {
                // percentage is a 0..1 fraction. At 1 the bottom of the list lines up with the
                // bottom of panel4. A 600 px list in a 400 px panel at 0.5 sits at y = -100.
                toolList.Location = new Point(0, (int)(-((toolList.Height - (panel4.Height)) * percentage)));
            }
            if (playerList.Visible)
            {
                playerList.Location = new Point(0, (int)(-((playerList.Height - (panel4.Height)) * percentage)));
            }
            if (fieldList.Visible)
            {
                fieldList.Location = new Point(0, (int)(-((fieldList.Height - (panel4.Height)) * percentage)));
            }
        }

        /// <summary>
        /// Stoppt die Wiedergabe der Animation
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pStop_Click(object sender, EventArgs e)
        {
            // Like pause, only a running playback can be stopped.
            if (playing)
            {
                stopPlaying = true;
            }
        }

        /// <summary>
        /// Startet die Wiedergabe der Animation
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pPlay_Click(object sender, EventArgs e)
        {
            if (pausePlaying)
            {
                pausePlaying = false;
                // Resumes with the stored sub-frame time, but at the frame the trackbar shows now,
                // not at pauseI.
                playAnimation(pauseMilli, trackBarMain.SelectedFrame);
            }
            else
            {
                playAnimation(0, trackBarMain.SelectedFrame);
            }
        }

        /// <summary>
        /// Führt die Wiedergabe der Animation aus
        /// </summary>
        /// <param name="startMilliseconds">Der Zeitwert in Millisekunden</param>
        /// <param name="startFrame">Der Frame</param>
        private void playAnimation(int startMilliseconds, int startFrame)
        {
            btn_pPlay.BackgroundImage = easyAnimation.Res.btn_playOver;
            btn_pPlay.Enabled = false;
            // Mono keeps the mouse capture on a disabled control, so clicks on Pause would come
            // back here.
            btn_pPlay.Capture = false;

            if (frameCount > 1)
            {
                scene.UnselectTools();

                playing = true;
                // A resumed playback starts the frame's clock at the paused time.
                DateTime dt = DateTime.Now.AddMilliseconds(-startMilliseconds / dd_speed);
                TimeSpan ts;
                int milliseconds = startMilliseconds;
                int i = startFrame;
                trackBarMain.SelectedFrame = startFrame;

                maxduration = (int)(1000 * dd_speed);

                while (true)
                {
                    // Playback runs on the UI thread. DoEvents lets the stop and pause buttons set
                    // their flags, and the loop checks those flags on each pass.
                    System.Windows.Forms.Application.DoEvents();

                    //abort if the stop button is pressed
                    if (stopPlaying)
                    {
                        playing = false;
                        // Stopping rewinds the trackbar to frame 0 and clears the flag so the next
                        // play starts normally.
                        stopPlaying = false;
                        trackBarMain.SelectedFrame = 0;
                        btn_pPlay.Enabled = true;
                        btn_pPlay.BackgroundImage = easyAnimation.Res.btn_play;
                        return;
                    }
                    //abort if the pause button is pressed
                    if (pausePlaying)
                    {
                        playing = false;
                        pauseI = i;
                        pauseMilli = milliseconds;
                        btn_pPlay.Enabled = true;
                        btn_pPlay.BackgroundImage = easyAnimation.Res.btn_play;
                        return;
                    }

                    //calculate actual duration
                    ts = DateTime.Now - dt;
                    // ts.Seconds * maxduration equals ts.Seconds * 1000 * speed, so this is the
                    // elapsed time of the current frame in milliseconds, scaled by speed. At speed
                    // 2, 300 ms of real time counts as 600, so one frame lasts 1000 / speed ms of
                    // real time.
                    milliseconds = (int)(ts.Milliseconds * dd_speed) + (ts.Seconds * maxduration);

                    // Crossing 1000 ends the current frame. The clock restarts and the next frame
                    // index is selected, so the sub-frame value always stays within 0..1000 for
                    // CalculateCurrentPositions.
                    if (milliseconds > 1000)
                    {
                        // Whole seconds up to the end of the finished frame, as SliderMoved counts.
                        int seconds = (int)((i + 1) / dd_speed);

                        if (seconds < 10) l_Time.Text = "00:0" + seconds;
                        else if (seconds > 59 && seconds < 70) l_Time.Text = "01:0" + (seconds - 60);
                        else if (seconds > 69)
                        {
                            int minutes = seconds / 60;
                            if (seconds - 60 * minutes < 10)
                            {
                                l_Time.Text = "0" + minutes + ":0" + (seconds - 60 * minutes);
                            }
                            else
                            {
                                l_Time.Text = "0" + minutes + ":" + (seconds - 60 * minutes);
                            }
                        }
                        else l_Time.Text = "00:" + seconds;

                        l_Time.Refresh();

                        //Get new DateTime
                        dt = DateTime.Now;
                        i++;
                        trackBarMain.SelectedFrame = i;
                        scene.SelectedFrame = i;
                    }
                    else
                    {
                        // The last frame index is only an end position, not the start of a
                        // transition. The loop ends there and the final call below snaps every
                        // tool to it with 1000 of 1000.
                        if (i >= FrameCounter - 1)
                        {
                            break;
                        }
                        else
                        {
                            //Damit CalculateCurrentPositions und AnimationSpeed an maxduration orientiert sind
                            scene.CalculateCurrentPositions(i, (milliseconds), 1000);
                            scene.Refresh();
                        }
                    }
                }
                // Runs only after reaching the last frame, not after stop or pause, which return
                // earlier.
                scene.CalculateCurrentPositions(i, 1000, 1000);
                scene.Refresh();
                playing = false;
            }
            btn_pPlay.Enabled = true;
            btn_pPlay.BackgroundImage = easyAnimation.Res.btn_play;
        }

        public bool abortCallback()
        { return false; }

        /// <summary>
        /// Bricht den Exportvorgang ab
        /// </summary>
        public void CancelExport()
        {
            // Outside a running export or playback the request is ignored.
            if (playing)
            {
                cancelExport = true;
            }
        }

        /// <summary>
        /// Exportieren der animierten Szene in ein Videoformat
        /// </summary>
        /// <param name="filename">Speicherpfad</param>
        /// <param name="videoWidth">Breite des Export video</param>
        /// <param name="videoHeight">Höhe des Exportvideos</param>
        /// <param name="videoQuality">Qualität des Exportvideos</param>
        /// <param name="frameRate">Framerate des Exportvideos</param>
        /// <param name="bar">Ladebalken des Exports</param>
        /// <param name="createFlv">Wird eine Flv erstellt?</param>
        /// <param name="exportHTML">Soll eine HTML-Datei erstellt werden?</param>
        public void createVideo(string filename, int videoWidth, int videoHeight, uint videoQuality, uint frameRate, System.Windows.Forms.ProgressBar bar, bool createFlv, bool exportHTML)
        {
            if (frameCount > 1)
            {
                ApplicationHelper.AviWriter writer = new EasyAnimation.ApplicationHelper.AviWriter();

                //Aktuellen Weg ohne Datei holen
                string tempAviFilename = filename.Substring(0, (filename.LastIndexOf('\\') + 1)) + Guid.NewGuid() + ".avi";

                try
                {
                    #region Filename
                    // An existing target asks for overwrite permission. A new target asks a
                    // different yes/no question. Answering No in either case returns before any
                    // writer is opened.
                    if (System.IO.File.Exists(filename))
                    {
                        if (MessageBox.Show(langMsg[83], langMsg[84], MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            //Aborted
                            return;
                        }
                    }
                    else if (MessageBox.Show(langMsg[93], langMsg[92], MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        //Aborted
                        return;
                    }
                    #endregion
                    #region support flv
                    if (createFlv)
                    {
                        writer.Open(tempAviFilename, frameRate, videoQuality);
                    }
                    else
                    {
                        writer.Open(filename, frameRate, videoQuality);
                    }
                    #endregion
                }
                catch (Exception)
                {
                    MessageBox.Show(langMsg[85]);
                    return;
                }

                // Play stays usable until the target is confirmed and the writer is open.
                btn_pPlay.BackgroundImage = easyAnimation.Res.btn_playOver;
                btn_pPlay.Enabled = false;
                scene.UnselectTools();

                playing = true;
                trackBarMain.SelectedFrame = 0;

                // Sized to match the loop below: (frames - 1) transitions times frameRate / speed
                // video frames each, minus 2. For example, 5 frames at 25 fps and speed 1 give 4 *
                // 25 - 2 = 98.
                bar.Maximum = ((frameCount - 1) * (int)(frameRate / dd_speed)) - 2;
                bar.Step = 1;
                bar.PerformStep();

                int frame = 0;
                int milliseconds = 1;
                // cancelExport is only set by CancelExport while playing is true, which is why
                // playing is switched on before this loop. DoEvents inside the loop lets that
                // request arrive.
                while (frame < FrameCounter - 1 && !cancelExport)
                {
                    trackBarMain.SelectedFrame = frame;
                    scene.SelectedFrame = frame;

                    scene.CalculateCurrentPositions(frame, milliseconds, 1000);

                    System.Windows.Forms.Application.DoEvents();

                    //create image
                    Bitmap mainImage = new Bitmap(scene.Width, scene.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(mainImage))
                    {
                        scene.Draw(g, false);
                    }

                    //add frame to avi
                    // GetThumbnailImage requires an abort callback. abortCallback always returns
                    // false, so scaling is never aborted.
                    Image.GetThumbnailImageAbort abortHandler = new Image.GetThumbnailImageAbort(abortCallback);

                    // The scene is drawn at its on-screen size and then scaled to the requested
                    // video size, so the aspect ratio follows videoWidth and videoHeight.
                    Image thumbnail = mainImage.GetThumbnailImage(videoWidth, videoHeight, abortHandler, IntPtr.Zero);
                    Bitmap resizedImage = new Bitmap(thumbnail);
                    writer.AddFrame(resizedImage);

                    //Ressourcenschaden vermeiden
                    mainImage.Dispose();
                    thumbnail.Dispose();
                    resizedImage.Dispose();
                    GC.Collect();

                    //increment milliseconds
                    milliseconds += (int)((1000 / frameRate) * dd_speed);
                    bar.PerformStep();

                    if (milliseconds > 1000)
                    {
                        frame++;
                        // Restarting at 1 rather than 0 matches the starting value, so every
                        // animation frame gets the same number of video frames.
                        milliseconds = 1;
                    }
                }
                cancelExport = false;
                playing = false;

                writer.Close();

                #region support flv
                if (createFlv)
                {
                    string htmlFilename = filename.Substring(0, filename.LastIndexOf('.')) + ".html";

                    // The HTML page and the SWF are produced together. Declining to overwrite
                    // either the existing HTML or the existing SWF skips both.
                    if (exportHTML)
                    {
                        //html schreiben
                        //Prüfe ob html-datei bereits existiert
                        if (System.IO.File.Exists(htmlFilename))
                        {
                            if (MessageBox.Show(langMsg[86].Replace("xxx", htmlFilename), langMsg[84], MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                exportHTML = false;
                            }
                        }
                        //Nachfragen ob swf überschrieben werden darf
                        if (System.IO.File.Exists(filename.Substring(0, filename.LastIndexOf('.')) + ".swf"))
                        {
                            if (MessageBox.Show(langMsg[83].Replace("avi", "swf"), langMsg[84], MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                exportHTML = false;
                            }
                        }
                    }


                    if (exportHTML)
                    {
                        string SWFfile = filename.Substring(filename.LastIndexOf('\\'));
                        // Takes the bare file name after the last backslash and swaps its
                        // extension. For example, "\clip.flv" gives "clip." + "swf" = "clip.swf".
                        // The page refers to the SWF by this bare name, and the page is written
                        // next to it.
                        SWFfile = SWFfile.Substring(1, SWFfile.LastIndexOf('.')) + "swf";

                        //html-Datei schreiben
                        StreamWriter sw = new StreamWriter(htmlFilename);
                        sw.WriteLine("<htm><body bgcolor='#FFFFFF'>");
                        sw.WriteLine("<center>");
                        sw.WriteLine("<object codebase='http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version7,0,19,0' id='Movie1'");
                        sw.WriteLine("  width='" + videoWidth + "' height='" + videoHeight + "'>");
                        sw.WriteLine("    <param name=\"movie\" value=\"" + SWFfile + "\">");
                        sw.WriteLine("    <param name=\"bgcolor=\" value=\"#FFFFFF\">");
                        sw.WriteLine("    <param name=\"quality\" value=\"high\">");
                        sw.WriteLine("    <embed type=\"application/x-shockwave-flash\"");
                        sw.WriteLine("       pluginspage=\"http://www.adobe.com/shockwave/download/index.cgi?P1_Prod_Version=ShockwaveFlash\"");
                        sw.WriteLine("       name=\"" + SWFfile.Substring(0, SWFfile.LastIndexOf('.')) + "\"");
                        sw.WriteLine("       width=\"" + videoWidth + "\"");
                        sw.WriteLine("       height=\"" + videoHeight + "\"");
                        sw.WriteLine("       src=\"" + SWFfile + "\"");
                        sw.WriteLine("       bgcolor=\"#FFFFFF\"");
                        sw.WriteLine("       quality=\"hight\"");
                        sw.WriteLine("    >");
                        sw.WriteLine("    <noembed></noembed>");
                        sw.WriteLine("    </embed>");
                        sw.WriteLine("</object>");
                        sw.WriteLine("</center>");
                        sw.WriteLine("</body></html>");
                        sw.Close();

                        #region swf-Video rendern
                        if (System.IO.File.Exists(tempAviFilename))
                        {
                            string ApplicationFolder = GetAppPath();
                            System.Diagnostics.Process ffmpegProcess = new System.Diagnostics.Process();
                            // -y lets ffmpeg overwrite without asking, and -b sets the bitrate.
                            // The output format follows the extension of the output path.
                            ffmpegProcess.StartInfo.Arguments = " -i \"" + tempAviFilename + "\" -y -b 5000000 \"" + filename.Substring(0, filename.LastIndexOf('.')) + ".swf\"";
                            ffmpegProcess.StartInfo.FileName = ApplicationFolder + @"\ffmpeg.exe";
                            ffmpegProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                            ffmpegProcess.Start();
                            // WaitForExit blocks until ffmpeg finishes, so the SWF is complete
                            // before the FLV conversion reuses the same temporary AVI.
                            ffmpegProcess.WaitForExit();
                        }
                        #endregion
                    }

                    #region flv-Video rendern
                    if (System.IO.File.Exists(tempAviFilename))
                    {
                        string ApplicationFolder = GetAppPath();
                        System.Diagnostics.Process ffmpegProcess = new System.Diagnostics.Process();
                        ffmpegProcess.StartInfo.Arguments = " -i \"" + tempAviFilename + "\" -y -b 5000000 \"" + filename + "\"";
                        ffmpegProcess.StartInfo.FileName = ApplicationFolder + @"\ffmpeg.exe";
                        ffmpegProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        ffmpegProcess.Start();
                        ffmpegProcess.WaitForExit();

                        // The temporary AVI is removed only after the FLV conversion has finished
                        // reading it.
                        System.IO.File.Delete(tempAviFilename);
                    }
                    else
                    {
                        MessageBox.Show(langMsg[87], langMsg[88], MessageBoxButtons.OK);
                        btn_pPlay.Enabled = true;
                        btn_pPlay.BackgroundImage = easyAnimation.Res.btn_play;
                        return;
                    }
                    #endregion
                }
                #endregion

                btn_pPlay.Enabled = true;
                btn_pPlay.BackgroundImage = easyAnimation.Res.btn_play;
            }
            else
            {
                MessageBox.Show(langMsg[90], langMsg[88], MessageBoxButtons.OK);
            }
        }
        
        /// <summary>
        /// Pausiert die Wiedergabe der Animation
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pPause_Click(object sender, EventArgs e)
        {
            if (playing)
            {
                pausePlaying = true;
            }
        }
        
        /// <summary>
        /// Fügt einen weiteren Frame hinzu
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pAddFrame_Click(object sender, EventArgs e)
        {
            easyAnimation.ProjectManager.Current.ChangesHappen();
            // Always duplicates the last frame, whatever frame is selected. The trackbar then
            // follows whichever frame the scene has selected.
            scene.DuplicateScene(FrameCounter - 1);

            FrameCounter++;
            trackBarMain.SelectedFrame = scene.SelectedFrame;
            TrackBarMain_SliderMoved(this, new EventArgs());
        }

        /// <summary>
        /// Löscht den aktuellen Frame
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pDeleteFrame_Click(object sender, EventArgs e)
        {
            easyAnimation.ProjectManager.Current.ChangesHappen();
            DeleteCurrentFrame();
        }

        /// <summary>
        /// Blendet die Linien der Editors ein oder aus
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pLines_Click(object sender, EventArgs e)
        {
            CB_ShowLines.Checked = !CB_ShowLines.Checked;
        }

        /// <summary>
        /// Wird das Fenster angepasst, werden die Propertys dementsprechend angepasst
        /// </summary>
        /// <param name="e">Die auszulösenden Parameter</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetScrollBars();

            // The scene is sized against a 1491×1066 reference within the holder, minus 39 px of
            // width, and centered in that reduced area.
            Size newSize = easyAnimation.MathHelper.GetSizeInBounds(new Size(sceneHolder.Width - 39, sceneHolder.Height), new Size(1491, 1066));
            scene.Location = new Point(((sceneHolder.Width - 39) / 2) - (newSize.Width / 2), (sceneHolder.Height / 2) - (newSize.Height / 2));
            scene.Size = newSize;
        }

        /// <summary>
        /// Wird eine KeyPress ausgelöst, wird diese Information an die Scene weitergegeben
        /// </summary>
        /// <param name="e">Parameter</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            scene.SendKeys(e);
        }

        /// <summary>
        /// Wird eine KeyDown Event ausgelöst, wird diese Information an die Scene weitergegeben
        /// 
        /// </summary>
        /// <param name="e">Parameter</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftIsPressed = true;
            }

            scene.SendKeys(e);
            shortcutPressed(e.Control, e.KeyCode);
        }

        /// <summary>
        /// Scrollbar visibility stuff.
        /// </summary>
        private void SetScrollBars()
        {
            // Checks go fields, then players, then tools. The click handlers keep only one list
            // visible, so the first visible match decides.
            if (fieldList.Visible)
            {
                if (fieldList.Height > vScrollbarForToolbox.Height)
                {
                    vScrollbarForToolbox.setScrollability(true);
                }
                else
                {
                    vScrollbarForToolbox.setScrollability(false);
                }
            }
            else if (playerList.Visible)
            {
                if (playerList.Height > vScrollbarForToolbox.Height)
                {
                    vScrollbarForToolbox.setScrollability(true);
                }
                else
                {
                    vScrollbarForToolbox.setScrollability(false);
                }
            }
            else if (toolList.Visible)
            {
                if (toolList.Height > vScrollbarForToolbox.Height)
                {
                    vScrollbarForToolbox.setScrollability(true);
                }
                else
                {
                    vScrollbarForToolbox.setScrollability(false);
                }
            }
        }
        
        /// <summary>
        /// Zeigt die Feld-Werkzeuge an
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void pbtn_fields_Click(object sender, EventArgs e)
        {
            fieldsSelected = true;
            playerSelected = false;
            toolsSelected = false;

            pbtn_fields.Image = toolBoxBtn1Over;
            pbtn_player.Image = toolBoxBtn2;
            pbtn_tools.Image = toolBoxBtn3;
            fieldList.Visible = true;
            toolList.Visible = false;
            playerList.Visible = false;

            SetScrollBars();
        }

        /// <summary>
        /// Zeigt die Spieler-Werkzeuge an
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void pbtn_player_Click(object sender, EventArgs e)
        {
            fieldsSelected = false;
            playerSelected = true;
            toolsSelected = false;

            pbtn_player.Image = toolBoxBtn2Over;
            pbtn_fields.Image = toolBoxBtn1;
            pbtn_tools.Image = toolBoxBtn3;
            playerList.Visible = true;
            toolList.Visible = false;
            fieldList.Visible = false;

            SetScrollBars();
        }

        /// <summary>
        /// Zeigt die Standard-Werkzeuge an
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void pbtn_tools_Click(object sender, EventArgs e)
        {
            fieldsSelected = false;
            playerSelected = false;
            toolsSelected = true;

            pbtn_tools.Image = toolBoxBtn3Over;
            pbtn_fields.Image = toolBoxBtn1;
            pbtn_player.Image = toolBoxBtn2;
            // Only the tool list is reset to the top when shown. The other lists keep their scroll
            // offset.
            toolList.Location = new System.Drawing.Point(0, 0);
            toolList.Visible = true;
            playerList.Visible = false;
            fieldList.Visible = false;

            SetScrollBars();
        }

        /// <summary>
        /// Wird die Geschwindikeit verändert, wird dies in den Werten gespeichert
        /// </summary>
        /// <param name="value">Wert, um den sich die Geschwindigkeit verändert</param>
        private void speedSlider1_SliderMoved(double value)
        {
            // The speed is kept in hundredths. A value of 0.755 becomes 75, so dd_speed is 0.75
            // and maxduration 750.
            speed = (int)(value * 100);

            dd_speed = speed / 100.0;

            maxduration = (int)(1000 * dd_speed);
        }

        /// <summary>
        /// Bzgl. der verschiedenen Shortcuts
        /// </summary>
        /// <param name="control">True, bei Control Taste</param>
        /// <param name="key">Die gedrückte Taste</param>
        private void shortcutPressed(bool control, Keys key)
        {
            //SaveFile shortcut
            if (control && key == Keys.S)
            {
                //if path is not empty
                if (currOpenedFile.Length > 0)
                {
                    //save file to path without showing filedialog
                    SaveFile(currOpenedFile);
                }
                else
                {
                    //shows filedialog
                    if (SFD_SaveFile.ShowDialog() == DialogResult.OK)
                    {
                        SaveFile(SFD_SaveFile.FileName);
                    }
                }
            }
            
            //OpenFile shortcut
            if (control && key == Keys.O)
            {
                // Cancel in the unsaved-data prompt aborts opening. The changes flag is cleared
                // only after a file was picked.
                DialogResult result = BewareOfLoosingData();

                if (result == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    if (OFD_OpenFile.ShowDialog() == DialogResult.OK)
                    {
                        OpenFile(OFD_OpenFile.FileName);
                        ChangesHappend = false;
                    }
                }
            }

            //New File shortcut
            if (control && key == Keys.N)
            {
                ResetScene();
            }
        }

        /// <summary>
        /// Merkt sich die Shift-Taste und verschiebt das gewählte Werkzeug mit den Pfeiltasten.
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void PANEL_main_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftIsPressed = true;
            }
            
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                // -1 means no tool is chosen. Each arrow press moves the chosen tool by one pixel.
                if (currentToolIndexForDelete != -1)
                {
                    int x, y;
                    x = scene.GetTool(currentToolIndexForDelete).CurrentPosition.X;
                    y = scene.GetTool(currentToolIndexForDelete).CurrentPosition.Y;

                    if (e.KeyCode == Keys.Up) y--;
                    if (e.KeyCode == Keys.Down) y++;
                    if (e.KeyCode == Keys.Left) x--;
                    if (e.KeyCode == Keys.Right) x++;

                    scene.GetTool(currentToolIndexForDelete).CurrentPosition = new Point(x, y);
                }
            }
        }

        /// <summary>
        /// Delete aus dem PlayerMenu gewählt
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void l_CM_Delete_Click(object sender, EventArgs e)
        {
            List<easyAnimation.Tool> list = scene.GetSelectedTools();

            int length = list.Count;

            // The count is taken first and list[0] is deleted on every pass. Only if DeleteTool
            // removes that entry from list does each pass reach a different tool.
            for (int i = 0; i < length; i++)
            {
                scene.DeleteTool(list[0]);
            }
        }

        /// <summary>
        /// Statusbar nach einer bestimmten Zeit resetten
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void clearProgressbarTimer_Tick(object sender, EventArgs e)
        {
            // Disables itself so the progress bar is reset once per start.
            clearProgressbarTimer.Enabled = false;
            progressBar1.refreshProgressbar(false, "", 0);
        }

        /// <summary>
        /// Blendet das Raster des Editors ein oder aus
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void btn_pRaster_Click(object sender, EventArgs e)
        {
            cb_Raster.Checked = !cb_Raster.Checked;
        }

        /// <summary>
        /// Wird ein neues Projekt erstellt.
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void l_MM_new_Click(object sender, EventArgs e)
        {
            ResetScene();
        }

        /// <summary>
        /// Menüpunkt Öffnen, zeigt derzeit nur eine Meldung an
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void l_MM_open_Click(object sender, EventArgs e)
        {
            CloseSubmenues();
            MessageBox.Show(langMsg[60]);
        }
        
        /// <summary>
        /// Menüpunkt Speichern, zeigt derzeit nur eine Meldung an
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void l_MM_save_Click(object sender, EventArgs e)
        {
            CloseSubmenues();
            MessageBox.Show(langMsg[60]);
        }

        /// <summary>
        /// Menüpunkt Speichern unter, zeigt derzeit nur eine Meldung an
        /// </summary>
        /// <param name="sender">Der Sender des Events</param>
        /// <param name="e">Die ausgelösten Parameter</param>
        private void l_MM_saveAs_Click(object sender, EventArgs e)
        {
            CloseSubmenues();
            MessageBox.Show(langMsg[60]);
        }
    }
}

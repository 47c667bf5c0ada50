/*
 * Builds the main animation window's start-up state and handles its website links and closing.
 * Loading runs in a fixed order: the language code comes from data/config.config and drives
 * scene-button texts, the splash image, the language table, tooltips and link targets. The
 * language table fills langMsg, which the title, menus and tooltips read by index, so anything
 * reading langMsg must run after LoadLanguages. An autosave file named 000.tmp in the application
 * folder links the pieces: the autosave timer writes it, loading reopens it when present, and a
 * confirmed close deletes it.
 */
using easyAnimation.ApplicationHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using easyAnimation;
using EasyAnimation.Properties;
using System.Diagnostics;
using System.Text;
using System.IO;

namespace EasyAnimation.Forms
{
	/// <summary>
	/// Hauptformular
	/// </summary>
	public partial class FrmEsgAni : Form
	{
        private bool cancelExport;
        private bool changesHappend;
        private int currentFrame;
        private int currentSelectedField;
        private Point[] enteringPoints;
        private Rectangle[] fieldBounds;
        private int frameCount;
        private string[] langMsg;
        private Label[] lblNew;
        private bool loadingFile;
        private int maxduration;
        private Point mouseHitsToolAt;
        private FrmExportMovie mVideoDlg;
        private int pauseI;
        private int pauseMilli;
        private bool pausePlaying;
        private int performanceCounter;
        private bool playerSelected;
        private bool playing;
        private int positionForShiftPress;
        private int positionForShiftPressX;
        private bool shiftIsPressed;
        private bool stopPlaying;
        private bool submenuopen;
        private Image toolBoxBtn1;
        private Image toolBoxBtn1Over;
        private Image toolBoxBtn2;
        private Image toolBoxBtn2Over;
        private Image toolBoxBtn3;
        private Image toolBoxBtn3Over;
        private int toolsCounter;
        private bool toolsSelected;

        private IContainer components;
        private Panel PANEL_main;
        private SaveFileDialog SFD_SaveFile;
        private OpenFileDialog OFD_OpenFile;
        private EasyAnimation.Ctrl.TrackBar trackBarMain;
        private CheckBox CB_ShowLines;
        private CheckBox CB_ShowNumbers;
        private EasyAnimation.Ctrl.HorizontalScrollbar hScrollbarForTimeline;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private EasyAnimation.Ctrl.VerticalScrollbar vScrollbarForToolbox;
        private Panel panel4;
        private PictureBox pbtn_fields;
        private EasyAnimation.Ctrl.ProgressBar progressBar1;
        private Panel btn_pAddFrame;
        private Panel btn_pPause;
        private Panel btn_pPlay;
        private Panel btn_pStop;
        private Panel btn_pLines;
        private Panel btn_pDeleteFrame;
        private PictureBox pictureBox2;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pbtn_player;
        private PictureBox pbtn_tools;
        private EasyAnimation.Ctrl.SpeedSlider speedSlider1;
        private Label l_Menu_hilfe;
        private Label l_Menu_Datei;
        private Panel PANEL_MENU_DATEI;
        private Label l_MM_close;
        private Label l_MM_saveAs;
        private Label l_MM_save;
        private Label l_MM_open;
        private Label l_MM_new;
        private Panel panel5;
        private Panel PANEL_MENU_DateiTop;
        private Panel panel7;
        private Label label9;
        private PictureBox pictureBox1;
        private PictureBox pictureBox5;
        private Panel panel6;
        private System.Windows.Forms.Timer main_menuCloseTimer;
        private Panel PANEL_MENU_HILFE;
        private Panel panel9;
        private Label l_MM_NewHelp;
        private Label l_MM_Website;
        private Label l_MM_info;
        private Panel PANEL_MENU_HilfeTop;
        private Panel panel11;
        private Label label14;
        private Panel PANEL_ContextMenu;
        private Panel panel8;
        private Label l_CM_Delete;
        private System.Windows.Forms.Timer clearProgressbarTimer;
        private Label l_Time;
        private CheckBox cb_Raster;
        private Panel PANEL_MENU_vorlagen;
        private Panel P_Vorlagen_Back;
        private Label l_MM_Vorlage;
        private Panel PANEL_MENU_VorlagenTop;
        private Panel panel13;
        private Label label2;
        private PictureBox pictureBox6;
        private Panel btn_pRaster;
        private Label l_BringtoBack;
        private Label l_BringtoFront;
        private Label l_fixIt;
        private Panel PANEL_menuItemBack;
        private Panel PANEL_menuItemInner;
        private Label l_Menu_Bearbeiten;
        private Panel PANEL_MENU_BearbeitenTop;
        private Panel panel12;
        private Label label3;
        private Panel PANEL_MENU_BEARBEITEN;
        private Panel panel15;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label6;
        private Panel panel_cxt_Templ;
        private Panel panel14;
        private Label l_DeleteTempl;
        private Label l_trainerText;
        private TextBox tb_TrainerText;
        private Label label7;
        private TextBox CM_TB_title;
        private Panel btn_pText;
        private CheckBox CB_Text;
        private ToolTip toolTip1;
        private PictureBox pictureBox7;
        private Label label8;
        private Label label10;
        private PictureBox pb_TextBlack;
        private PictureBox pb_TextWhite;
        private PictureBox pb_TextMinus;
        private PictureBox pb_TextPlus;
        private System.Windows.Forms.Timer autosaveTimer;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox p_templ_Splitter;
        private Label l_SzDel;
        private Label l_SzAdd;
        private Label l_MM_exportAvi;
        private Label l_MM_exportFlash;
        private easyAnimation.Ctrl.Scene scene;
        private easyAnimation.Ctrl.FieldList fieldList;
        private easyAnimation.Ctrl.PlayerList playerList;
        private easyAnimation.Ctrl.PlayerList toolList;
        private Panel sceneHolder;
        private Panel panel10;
        private Panel panel16;
        private easyAnimation.Ctrl.CheckedButton cmdCycle;
        private easyAnimation.Ctrl.CheckedButton cmdLine;
        private easyAnimation.Ctrl.CheckedButton cmdArrow;
        private easyAnimation.Ctrl.CheckedButton cmdLineThickness;
        private easyAnimation.Ctrl.CheckedButton cmdRectangle;
        private Panel panel17;
        private Panel panel18;
        private Panel pnlColor;
        private easyAnimation.Ctrl.LineThicknessControl lineThicknessControl;
        private Panel panel19;
        private Panel panel21;
        private Panel panel20;
        private easyAnimation.Ctrl.NormalButton cmdClear;
        private easyAnimation.Ctrl.NormalButton cmdUndo;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private easyAnimation.Ctrl.NormalButton cmdClearPage;
        private Panel pnlBtnDuplicate;
        private Label lblDuplicateScene;
        private PictureBox pictureBox12;

        /// <summary>
        /// Frame count that keeps the track bar and the scene in step: the track bar gets the last
        /// zero-based frame index, so a count of 1 gives ActivatedFrameCount 0 and scene.MaxFrames
        /// 1.
        /// </summary>
        private int FrameCounter
        {
            get
            {
                return frameCount;
            }
            set
            {
                frameCount = value;
                trackBarMain.ActivatedFrameCount = value - 1;
                scene.MaxFrames = value;
            }
        }

        /// <summary>
        /// Reading returns the stored flag; setting only rewrites the window title from
        /// langMsg[35], so it needs LoadLanguages to have run first or langMsg is still null.
        /// </summary>
        private bool ChangesHappend
        {
            get
            {
                return changesHappend;
            }
            set
            {
                this.Text = langMsg[35] + " Demo";
            }
        }

        /// <summary>
        /// Assembly version of the running program, passed to the splash screen while loading.
        /// </summary>
        private readonly System.Version appVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;//in other applications it is important to get version, the version depends of the publish process of the Program
        /// <summary>
        /// Fixed room for 100 positions; the array does not grow.
        /// </summary>
        private readonly Point[] p_multiSelectPositions = new Point[100];
        private bool b_tool_textColor = true;
        /// <summary>
        /// List with messages from the Coach
        /// </summary>
		private string[] coachMessages = new string[100];
        private string configStr = "de";
        /// <summary>
        /// -1 marks that no tool index is chosen for deletion.
        /// </summary>
        private int currentToolIndexForDelete = -1;
        /// <summary>
        /// wenn Datei geöffnet wird
        /// </summary>
		private string currOpenedFile = "";
        /// <summary>
        /// um wieviel die Animation beschleunigt wird
        /// </summary>
		private double dd_speed = 1;

		/// <summary>
		/// Holds a template file name between steps; empty means none is pending.
		/// </summary>
		private string deleteTemplateFileTemp = "";
        private bool fieldsSelected = true;
        // multiselect in animation window
        private Rectangle multiSelectRectangle = new Rectangle(0, 0, 1, 1);
		/// <summary>
		/// Starts at 100; dd_speed above starts at 1 as the playback speed factor.
		/// </summary>
		private int speed = 100;
        /// <summary>
        /// die Größe des Textes, der auf das Spielfeld im Spielerlistenerfolgt
        /// </summary>
		private int toolTextSize = 7;

		public FrmEsgAni()
		{
			InitializeComponent();
		}

		#region Load

		/// <summary>
		/// Sets up the form in an order that matters: the config file first, since every language
		/// decision reads configStr, then the language table, then the menu layout, which measures
		/// label widths that only exist once the texts are set. The splash screen stays open while
		/// all of this runs and is closed and disposed at the end.
		/// </summary>
		private void FrmEsgAni_Load(object sender, System.EventArgs e)
		{
            // Subscribing first means project changes raised during loading, including the
            // autosave recovery below, already update the title.
            ProjectManager.Current.ChangesHappened += ProjectManager_ChangesHappened;

            LoadConfigFile();

            // Only the codes en, es and fr get fixed texts here; any other value, including the
            // default de, leaves the three scene buttons with their designer text.
            if (configStr == "en")
            {
                l_SzAdd.Text = "Add scene";
                l_SzDel.Text = "Delete scene";
                lblDuplicateScene.Text = "Duplicate scene";
            }
            else if (configStr == "es")
            {
                l_SzAdd.Text = "Añadir escena";
                l_SzDel.Text = "Borrar escena";
                lblDuplicateScene.Text = "Duplicar escena";
            }
            else if (configStr == "fr")
            {
                l_SzAdd.Text = "Ajouter scène";
                l_SzDel.Text = "Effacer scène";
                lblDuplicateScene.Text = "Copier scène";
            }
            // The using block disposes the splash screen once loading ends, after the explicit
            // Close.
            using (FrmSplash splash = new FrmSplash(appVersion))
            {
                //Splashscreen

                string startPath = GetAppPath();

                // Splash image is chosen by language, e.g. code en looks for
                // data/screen/splash_en.jpg; when missing, the splash keeps its own background.
                FileInfo f = new FileInfo(startPath + "/data/screen/splash_" + configStr + ".jpg");
                if (f.Exists == true)
                {
                    splash.BackgroundImage = ImageHelper.LoadFromFile(f.FullName);
                }

                splash.Show();

                LoadLanguages(); // Texte in Sprache laden
                // Tag true is set before any use of the fix label; the label's text is then the
                // first part of langMsg[18].
                this.l_fixIt.Tag = true;
                // langMsg[18] may hold several texts split by '|'; only the first is shown. With
                // an empty entry, Split returns one empty string, so the label is emptied rather
                // than failing.
                this.label1.Text = langMsg[18].Split('|')[0];
                LoadMainMenuPositions(); // das Menü wird ausgerichtet
                // The toolbox buttons come before tools and fields, so the button images are ready
                // when the lists fill.
                LoadToolBoxButtons(); // Buttons für die Toolbox werden geladen 
                LoadTools(); // Tools für die Toolbox werden geladen 
                LoadFields(); // Felder für die Toolbox werden geladen 
                LoadTemplates(); // Vorlagen für die Toolbox werden geladen 
                LoadEnteringPoints(); // AB und Auswechselpunkte 

                // KeyPreview lets the form see key presses before the focused control does.
                this.KeyPreview = true;
                this.CB_ShowLines.Checked = Settings.Default.ShowPaths;
                this.cb_Raster.Checked = Settings.Default.ShowGrid;
                this.CB_Text.Checked = Settings.Default.ShowTexts;


                // frameCount starts at 0, so this makes one frame: the track bar's
                // ActivatedFrameCount becomes 0 and scene.MaxFrames becomes 1.
                FrameCounter += 1;

                // Selects that single frame, index 0.
                trackBarMain.SelectedFrame = FrameCounter - 1;

                // Index 0 of the argument array is the program itself, so index 1 is the first
                // file passed at start, e.g. a project opened by double-click.
                string[] commandArgs = System.Environment.GetCommandLineArgs();
                if (commandArgs.Length > 1)
                {
                    this.OpenFile(commandArgs[1]);
                }

                // The autosave file exists at start when a previous session ended without the
                // closing handler deleting it; it is opened after any command-line file.
                FileInfo f1 = new FileInfo(GetAppPath() + "\\000.tmp");
                if (f1.Exists)
                {
                    this.OpenFile(GetAppPath() + "\\000.tmp");
                    // Clearing the path keeps the recovered project from being tied to the
                    // temporary file, and the change call marks it as unsaved work.
                    this.currOpenedFile = "";
                    ProjectManager.Current.ChangesHappen();
                }

                // The fields tab is shown in its selected image, matching fieldsSelected being
                // true from the start.
                pbtn_fields.Image = this.toolBoxBtn1Over;

                // The form becomes fully opaque only once everything is loaded.
                this.Opacity = 1;

                // Enabled last, so no autosave can run while loading is still in progress.
                autosaveTimer.Enabled = true; //Autospeichern

                splash.Close();

                // Called after the splash is closed; the language table tooltips were already set
                // inside LoadLanguages.
                SetToolTips();
            }
        }

        /// <summary>
        /// Sets fixed tooltip texts for the drawing buttons in four languages; any other language
        /// code leaves these controls without tooltips from this method.
        /// </summary>
        private void SetToolTips()
        {
            if (configStr == "de")
            {
                toolTip1.SetToolTip(pnlColor, "Farbe");
                toolTip1.SetToolTip(cmdArrow, "Pfeil");
                toolTip1.SetToolTip(cmdLine, "Linie");

                toolTip1.SetToolTip(cmdCycle, "Kreis");
                toolTip1.SetToolTip(cmdRectangle, "Rechteck");

                toolTip1.SetToolTip(cmdClear, "Alle Callouts entfernen");
                toolTip1.SetToolTip(cmdClearPage, "Callouts der aktuellen Szene entfernen");

                toolTip1.SetToolTip(cmdUndo, "Rückgängig");
            }
            else if (configStr == "en")
            {
                toolTip1.SetToolTip(pnlColor, "Colour");
                toolTip1.SetToolTip(cmdArrow, "Arrow");
                toolTip1.SetToolTip(cmdLine, "Line");

                toolTip1.SetToolTip(cmdCycle, "Circle");
                toolTip1.SetToolTip(cmdRectangle, "Rectangle");

                toolTip1.SetToolTip(cmdClear, "Delete all callouts");
                toolTip1.SetToolTip(cmdClearPage, "Delete callouts of a selected scene");

                toolTip1.SetToolTip(cmdUndo, "Undo");
            }
            else if (configStr == "es")
            {
                toolTip1.SetToolTip(pnlColor, "Color");
                toolTip1.SetToolTip(cmdArrow, "Flecha");
                toolTip1.SetToolTip(cmdLine, "Línea");

                toolTip1.SetToolTip(cmdCycle, "Circulo");
                toolTip1.SetToolTip(cmdRectangle, "Rectángulo");

                toolTip1.SetToolTip(cmdClear, "Borrar todos los callouts");
                toolTip1.SetToolTip(cmdClearPage, "Borrar callouts de la escena active");

                toolTip1.SetToolTip(cmdUndo, "Atràs");
            }
            else if (configStr == "fr")
            {
                toolTip1.SetToolTip(pnlColor, "Couleur");
                toolTip1.SetToolTip(cmdArrow, "Flêche");
                toolTip1.SetToolTip(cmdLine, "Ligne");

                toolTip1.SetToolTip(cmdCycle, "Cercle");
                toolTip1.SetToolTip(cmdRectangle, "Rectangle");

                toolTip1.SetToolTip(cmdClear, "Efacer tous les callouts");
                toolTip1.SetToolTip(cmdClearPage, "Effacer callouts de la scène active");

                toolTip1.SetToolTip(cmdUndo, "retour");
            }
        }

        /// <summary>
        /// Routes every project change to the ChangesHappend setter, which refreshes the window
        /// title.
        /// </summary>
        private void ProjectManager_ChangesHappened(object sender, EventArgs e)
        {
            this.ChangesHappend = true;
        }

        #endregion Load

        #region Event Handlers


        /// <summary>
        /// Closes any open submenu, then opens the website page for the language. The code is
        /// upper-cased first, so de and DE match alike, and any unknown code falls back to the
        /// English page.
        /// </summary>
        private void LblWebseite_Click(object sender, System.EventArgs e)
        {
            this.CloseSubmenues();
            switch (configStr.ToUpper())
            {
                case "DE":
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=de");break;
                case "EN":
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=en"); break;
                case "ES":
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=es"); break;
                case "FR":
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=fr"); break;
                default:
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=en"); break;

            }
        }



        /// <summary>
        /// Same pattern as the website link, but for the help pages: submenus close first, the code
        /// is compared upper-cased, and unknown codes get the English help.
        /// </summary>
        private void LblNewHelp_Click(object sender, System.EventArgs e)
        {
            this.CloseSubmenues();
            switch (configStr.ToUpper())
            {
                case "DE":
                    this.OpenWebsite("http://support.vendor-site.example/help_pages.php?sprache=de");
                    break;
                case "EN":
                    this.OpenWebsite("http://support.vendor-site.example/help_pages.php?sprache=en");
                    break;
                case "ES":
                    this.OpenWebsite("http://support.vendor-site.example/help_pages.php?sprache=es");
                    break;
                case "FR":
                    this.OpenWebsite("http://support.vendor-site.example/help_pages.php?sprache=fr");
                    break;
                default:
                    this.OpenWebsite("http://support.vendor-site.example/help_pages.php?sprache=en");
                    break;

            }
        }

        /// <summary>
        /// Starts the URL through the shell; any exception, such as no program being registered for
        /// links, is swallowed, so a failed link does nothing.
        /// </summary>
        private void OpenWebsite(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception) { }
        }

        #endregion Event Handlers



        /// <summary>
        /// Asks whether unsaved work may be lost; Cancel keeps the form open and nothing below
        /// runs.
        /// </summary>
        private void FrmEsgAni_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult answer = this.BewareOfLoosingData();

            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                // Stop flags are set before any cleanup, and DoEvents lets queued window messages
                // run so other handlers can react to them while the form is still alive.
                this.stopPlaying = true;
                this.playing = false;

                Application.DoEvents();

                // The timer is switched off before the autosave file is deleted; a tick after the
                // delete would write the file again and it would be reopened at the next start.
                this.autosaveTimer.Enabled = false; // Autospeichern ausgeschaltet
                FileInfo f = new FileInfo(GetAppPath() + "\\000.tmp");
                if (f.Exists)
                {
                    f.Delete();
                }
                // nach Schließen des Animationswindows, den Browser öffnen und auf der Webseite weitermachen.
                if (this.configStr == "de")
                {
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=de");
                }
                else if (this.configStr == "en")
                {
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=en");
                }
                else if (this.configStr == "es")
                {
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=es");
                }
                else if (this.configStr == "fr")
                {
                    this.OpenWebsite("https://www.vendor-site.example/index.php?lan=fr");
                }
            }
        }


        #region Load

        /// <summary>
        /// Reads the language code from the first line of data/config.config, taking the text after
        /// the first '=': a first line lang=en gives en. When the file is missing, configStr keeps
        /// its default de; an empty file (null line) or a line without '=' throws, and the catch
        /// sets de.
        /// </summary>
        private void LoadConfigFile()
        {
            string startPath = GetAppPath();
            FileInfo f = new FileInfo(startPath + "/data/config.config");
            try
            {
                if (f.Exists == true)
                {
                    using (StreamReader sr = new StreamReader(f.FullName, Encoding.UTF8))
                    {
                        this.configStr = sr.ReadLine().Split('=')[1]; 
                        // The using block would also close the reader; closing here has the same
                        // effect a little sooner.
                        sr.Close();
                    }
                }
            }
            catch (Exception)
            {
                this.configStr = "de";
            }
        }


        /// <summary>
        /// Lays the four top menu headers out left to right, each header label starting 4 px in
        /// from its top panel and its drop-down panel. Example with a start of 4, a gap of 15 and a
        /// file label 40 px wide: label at x 4, top panel at (0,0) 56 px wide, drop-down at (0,19),
        /// and the next header starts at 4 + 40 + 15 = 59. The widths come from the auto-sized
        /// labels, so this must run after LoadLanguages has set their texts.
        /// </summary>
        private void LoadMainMenuPositions()
        {

            int gesamtPosition = 4;
            int gap = 15;


            l_Menu_Datei.Location = new Point(gesamtPosition, 3);
            PANEL_MENU_DateiTop.Location = new Point(gesamtPosition - 4, 0);
            PANEL_MENU_DATEI.Location = new Point(gesamtPosition - 4, 19);

            PANEL_MENU_DateiTop.Width = l_Menu_Datei.Width + 16;
            panel7.Width = l_Menu_Datei.Width + 14;

            gesamtPosition += (l_Menu_Datei.Width + gap);

            l_Menu_Bearbeiten.Location = new Point(gesamtPosition, 3);
            PANEL_MENU_BearbeitenTop.Location = new Point(gesamtPosition - 4, 0);
            PANEL_MENU_BEARBEITEN.Location = new Point(gesamtPosition - 4, 19);

            PANEL_MENU_BearbeitenTop.Width = l_Menu_Bearbeiten.Width + 16;
            panel12.Width = l_Menu_Bearbeiten.Width + 14;

            gesamtPosition += (l_Menu_Bearbeiten.Width + gap);


            l_MM_Vorlage.Location = new Point(gesamtPosition, 3);
            PANEL_MENU_VorlagenTop.Location = new Point(gesamtPosition - 4, 0);
            PANEL_MENU_vorlagen.Location = new Point(gesamtPosition - 4, 19);

            PANEL_MENU_VorlagenTop.Width = l_MM_Vorlage.Width + 16;
            panel13.Width = l_MM_Vorlage.Width + 14;

            gesamtPosition += (l_MM_Vorlage.Width + gap);


            l_Menu_hilfe.Location = new Point(gesamtPosition, 3);
            PANEL_MENU_HilfeTop.Location = new Point(gesamtPosition - 4, 0);
            PANEL_MENU_HILFE.Location = new Point(gesamtPosition - 4, 19);

            PANEL_MENU_HilfeTop.Width = l_Menu_hilfe.Width + 16;
            panel11.Width = l_Menu_hilfe.Width + 14;

            gesamtPosition += (l_Menu_hilfe.Width + gap);


            // Only after all positions are fixed is AutoSize turned off and each label widened by
            // 11 px, so the wider labels do not shift the spacing worked out above.
            int labelWidth = l_Menu_Datei.Width;
            l_Menu_Datei.AutoSize = false;
            l_Menu_Datei.Width = labelWidth + 11;

            labelWidth = l_Menu_Bearbeiten.Width;
            l_Menu_Bearbeiten.AutoSize = false;
            l_Menu_Bearbeiten.Width = labelWidth + 11;

            labelWidth = l_MM_Vorlage.Width;
            l_MM_Vorlage.AutoSize = false;
            l_MM_Vorlage.Width = labelWidth + 11;

            labelWidth = l_Menu_hilfe.Width;
            l_Menu_hilfe.AutoSize = false;
            l_Menu_hilfe.Width = labelWidth + 11;
        } // LoadMainMenuPositions

        /// <summary>
        /// Loads a normal and a hover image for each of the three toolbox tabs from data/screen:
        /// N.jpg for normal and N_.jpg for hover, N from 0 to 2. Only the normal images go into the
        /// picture boxes here. A missing file leaves its field null and the picture box as it was.
        /// </summary>
        private void LoadToolBoxButtons()
        {
            string startPath = GetAppPath();
            FileInfo f;

            f = new FileInfo(startPath + "/data/screen/0.jpg");
            if (f.Exists == true)
            {
                this.toolBoxBtn1 = ImageHelper.LoadFromFile(f.FullName);
                this.pbtn_fields.Image=this.toolBoxBtn1;
            }
            f = new FileInfo(startPath + "/data/screen/0_.jpg");
            if (f.Exists == true)
            {
                this.toolBoxBtn1Over = ImageHelper.LoadFromFile(f.FullName);
            }
            f = new FileInfo(startPath + "/data/screen/1.jpg");
            if (f.Exists == true)
            {
                this.toolBoxBtn2 = ImageHelper.LoadFromFile (f.FullName);
                this.pbtn_player.Image=this.toolBoxBtn2;
            }
            f = new FileInfo(startPath + "/data/screen/1_.jpg");
            if (f.Exists == true)
            {
                this.toolBoxBtn2Over = ImageHelper.LoadFromFile (f.FullName);
            }
            f = new FileInfo(startPath + "/data/screen/2.jpg");
            if (f.Exists == true)
            {
                this.toolBoxBtn3 = ImageHelper.LoadFromFile(f.FullName);
                this.pbtn_tools.Image=this.toolBoxBtn3;
            }
            f = new FileInfo(startPath + "/data/screen/2_.jpg");
            if (f.Exists == true)
            {
                this.toolBoxBtn3Over = ImageHelper.LoadFromFile(f.FullName);
            }
        } // LoadToolBoxButtons


        /// <summary>
        /// Fills a table of exactly 98 texts, one per line of data/lang/res_&lt;code&gt;.txt, in
        /// UTF-8; controls then read fixed indexes from it, e.g. 1 to 4 for the menu headers and 7
        /// to 12 for the file menu.
        /// </summary>
        private void LoadLanguages()
        {
            string startPath = GetAppPath();


            this.langMsg = new string[98];

            FileInfo f = new FileInfo(startPath + "/data/lang/res_" + configStr + ".txt");
            if (f.Exists == true)
            {
                using (StreamReader sr = new StreamReader(f.FullName, Encoding.UTF8))
                {
                    for (int i = 0; i < langMsg.Length; i++)
                    {
                        // ReadLine returns null past the end of the file, so a file with fewer
                        // than 98 lines leaves the rest as empty strings; lines after the 98th are
                        // never read.
                        langMsg[i] = sr.ReadLine();

                        if (langMsg[i] != null)
                        {
                            // A '*' in an entry becomes a carriage return, which lets one line of
                            // the file hold a text that breaks across lines.
                            langMsg[i] = langMsg[i].Replace('*', '\r');
                        }
                        else
                        {
                            langMsg[i] = "";
                        }
                    }
                    sr.Close();
                }
                // The scene gets the same array, so it reads the same texts as this form.
                scene.LangMsg = langMsg;
                // Each menu header appears twice, as the clickable label and as the caption on its
                // open top panel, and both take the same entry.
                label9.Text = langMsg[1];
                this.l_Menu_Datei.Text = langMsg[1];
                label3.Text = langMsg[2];
                this.l_Menu_Bearbeiten.Text = langMsg[2];
                label2.Text = langMsg[3];
                this.l_MM_Vorlage.Text = langMsg[3];
                label14.Text = langMsg[4];
                this.l_Menu_hilfe.Text = langMsg[4];

                this.l_MM_new.Text = langMsg[7];
                this.l_MM_open.Text = langMsg[8];
                this.l_MM_save.Text = langMsg[9];
                this.l_MM_saveAs.Text = langMsg[10];
                // One shared export word with a fixed suffix, e.g. an entry Export gives Export
                // avi... and Export flv....
                this.l_MM_exportAvi.Text = langMsg[11] + " avi...";
                this.l_MM_exportFlash.Text = langMsg[11] + " flv...";
                this.l_MM_close.Text = langMsg[12];

                this.label6.Text = langMsg[15];
                this.label5.Text = langMsg[16];
                this.label4.Text = langMsg[17];
                this.label1.Text = langMsg[18].Split('|')[0];
                
                // The context menu items reuse the same entries 15 to 18 as the edit menu labels
                // above.
                this.l_CM_Delete.Text = langMsg[15];
                this.l_DeleteTempl.Text = langMsg[15];
                this.l_BringtoFront.Text = langMsg[16];
                this.l_BringtoBack.Text = langMsg[17];
                this.l_fixIt.Text = langMsg[18].Split('|')[0];


                this.label7.Text = langMsg[66];
                this.label8.Text = langMsg[67];
                this.label10.Text = langMsg[68];

                this.l_MM_NewHelp.Text = langMsg[23];
                this.l_MM_Website.Text = langMsg[24];
                this.l_MM_info.Text = langMsg[25];

                this.l_trainerText.Text = langMsg[43];



                // The title uses entry 35, the same text the ChangesHappend setter writes.
                this.Text = langMsg[35] + " Demo";

                //ToolTips
                toolTip1.SetToolTip(this.btn_pPlay, langMsg[46]);
                toolTip1.SetToolTip(this.btn_pPause, langMsg[47]);
                toolTip1.SetToolTip(this.speedSlider1, langMsg[48]);
                toolTip1.SetToolTip(this.btn_pLines, langMsg[49]);
                toolTip1.SetToolTip(this.CB_ShowLines, langMsg[49]);
                toolTip1.SetToolTip(this.btn_pRaster, langMsg[50]);
                toolTip1.SetToolTip(this.cb_Raster, langMsg[50]);
                toolTip1.SetToolTip(this.btn_pText, langMsg[51]);
                toolTip1.SetToolTip(this.CB_Text, langMsg[51]);
                toolTip1.SetToolTip(this.pb_TextPlus, langMsg[52]);
                toolTip1.SetToolTip(this.pb_TextMinus, langMsg[53]);
                toolTip1.SetToolTip(this.pb_TextBlack, langMsg[54]);
                toolTip1.SetToolTip(this.pb_TextWhite, langMsg[55]);

                toolTip1.SetToolTip(this.pbtn_fields, langMsg[72]);
                toolTip1.SetToolTip(this.pbtn_player, langMsg[73]);
                toolTip1.SetToolTip(this.pbtn_tools, langMsg[74]);
            }
            else
            {
                // Without a language file every entry is empty, as a missing line is, and the
                // labels keep their designer text.
                for (int i = 0; i < langMsg.Length; i++)
                {
                    langMsg[i] = "";
                }
                MessageBox.Show("Languagefile not found!");
            }
        } // end LoadLanguages



        /// <summary>
        /// Sends the user to the registration program in the application folder and closes the form
        /// when the registry value under the easyAnimation key is missing or differs from the
        /// expected string. A missing key makes OpenSubKey return null, so GetValue throws and the
        /// catch takes the same path.
        /// </summary>
        public void CheckActivation()
        {
            try
            {
                Microsoft.Win32.RegistryKey objRegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("easyAnimation");

                if ((string)objRegistryKey.GetValue("Soccer2.0") == null)
                {
                    string startPath = GetAppPath();
                    Process.Start(startPath + "/Registrierung.exe");
                    this.Close();
                }
                else if ((string)objRegistryKey.GetValue("Soccer2.0") != "DEMO-ACTIVATION-KEY")
                {
                    string startPath = GetAppPath();
                    Process.Start(startPath + "/Registrierung.exe");
                    this.Close();
                }
            }
            catch (Exception)
            {
                string startPath = GetAppPath();
                Process.Start(startPath + "/Registrierung.exe");
                this.Close();
            }
        } // end CheckActivation


        #region Autoave

        /// <summary>
        /// Autosave
        /// </summary>
        private void Autosave()
        {
            // Deletes and rewrites the same 000.tmp file that loading reopens and a confirmed
            // close deletes, so at most one autosave exists.
            FileInfo autoSave = new FileInfo(GetAppPath() + "\\000.tmp");
            if (autoSave.Exists)
            {
                autoSave.Delete();
            }
            SaveFileAutosave(GetAppPath() + "\\000.tmp");
        }

        #endregion Autoave
        #endregion Load


        /// <summary>
        /// es gibt 6 Farben, zwischen denen abhängig vom Index gewechselt wird
        /// </summary>
        private Pen SwitchColor(int index)
        {
            // Picks one of six pure colours by index modulo 6: red, green, blue, yellow, magenta
            // and cyan, so index 7 gives 1, which is green. In C# a negative index gives a
            // negative remainder that matches no case, so the pen stays red. Each call makes a new
            // Pen, which the caller has to dispose.
            Pen currentPen = new Pen(Color.FromArgb(255, 0, 0));

            switch (index % 6)
            {
                case 0:
                    currentPen.Color = Color.FromArgb(255, 0, 0);
                    break;

                case 1:
                    currentPen.Color = Color.FromArgb(0, 255, 0);
                    break;

                case 2:
                    currentPen.Color = Color.FromArgb(0, 0, 255);
                    break;

                case 3:
                    currentPen.Color = Color.FromArgb(255, 255, 0);
                    break;

                case 4:
                    currentPen.Color = Color.FromArgb(255, 0, 255);
                    break;

                case 5:
                    currentPen.Color = Color.FromArgb(0, 255, 255);
                    break;
            }

            return currentPen;
        }

		#region PlayerList Events

		private void playerList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		#endregion PlayerList Events

		#region Tool

        private void LoadTools()
        {
            // The player list and the tool list load through the same method with different
            // arguments; the scroll bars are then set up to match the lists' new contents.
            this.playerList.LoadFromPath ("", true, "1");
            this.toolList.LoadFromPath ("", false, "0");

            SetScrollBars();
        }

        /// <summary>
        /// Fills the field list from data/fields and shows 0.jpg from there as the scene's field
        /// image; when the folder is missing, both are skipped, but the scroll bars are still set
        /// up.
        /// </summary>
        private void LoadFields()
        {
            string path = GetAppPath();

            DirectoryInfo f = new DirectoryInfo(path + "/data/fields");
            if (f.Exists)
            {
                this.fieldList.LoadFromPath(path + "/data/fields/");

                this.scene.FieldImage = ImageHelper.LoadFromFile(path + "/data/fields/0.jpg");
            }

            SetScrollBars();
        }
        #endregion Tools
    } // end class
}

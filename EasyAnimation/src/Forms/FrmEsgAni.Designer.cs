namespace EasyAnimation.Forms
{
    using EasyAnimation.Ctrl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FrmEsgAni : Form
    {
        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEsgAni));
            this.SFD_SaveFile = new System.Windows.Forms.SaveFileDialog();
            this.OFD_OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.CB_ShowNumbers = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trackBarMain = new EasyAnimation.Ctrl.TrackBar();
            this.panel4 = new System.Windows.Forms.Panel();
            this.vScrollbarForToolbox = new EasyAnimation.Ctrl.VerticalScrollbar();
            this.toolList = new easyAnimation.Ctrl.PlayerList();
            this.playerList = new easyAnimation.Ctrl.PlayerList();
            this.fieldList = new easyAnimation.Ctrl.FieldList();
            this.PANEL_MENU_DATEI = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.l_MM_exportFlash = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.l_MM_new = new System.Windows.Forms.Label();
            this.l_MM_close = new System.Windows.Forms.Label();
            this.l_MM_open = new System.Windows.Forms.Label();
            this.l_MM_save = new System.Windows.Forms.Label();
            this.l_MM_saveAs = new System.Windows.Forms.Label();
            this.l_MM_exportAvi = new System.Windows.Forms.Label();
            this.PANEL_MENU_DateiTop = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.main_menuCloseTimer = new System.Windows.Forms.Timer(this.components);
            this.PANEL_MENU_HILFE = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.l_MM_NewHelp = new System.Windows.Forms.Label();
            this.l_MM_Website = new System.Windows.Forms.Label();
            this.l_MM_info = new System.Windows.Forms.Label();
            this.PANEL_MENU_HilfeTop = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.clearProgressbarTimer = new System.Windows.Forms.Timer(this.components);
            this.PANEL_MENU_vorlagen = new System.Windows.Forms.Panel();
            this.p_templ_Splitter = new System.Windows.Forms.PictureBox();
            this.P_Vorlagen_Back = new System.Windows.Forms.Panel();
            this.PANEL_MENU_VorlagenTop = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_cxt_Templ = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.l_DeleteTempl = new System.Windows.Forms.Label();
            this.PANEL_MENU_BearbeitenTop = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.PANEL_MENU_BEARBEITEN = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_pText = new System.Windows.Forms.Panel();
            this.CB_Text = new System.Windows.Forms.CheckBox();
            this.btn_pPause = new System.Windows.Forms.Panel();
            this.btn_pPlay = new System.Windows.Forms.Panel();
            this.btn_pRaster = new System.Windows.Forms.Panel();
            this.cb_Raster = new System.Windows.Forms.CheckBox();
            this.btn_pLines = new System.Windows.Forms.Panel();
            this.CB_ShowLines = new System.Windows.Forms.CheckBox();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.speedSlider1 = new EasyAnimation.Ctrl.SpeedSlider();
            this.autosaveTimer = new System.Windows.Forms.Timer(this.components);
            this.PANEL_main = new System.Windows.Forms.Panel();
            this.tb_TrainerText = new System.Windows.Forms.TextBox();
            this.l_trainerText = new System.Windows.Forms.Label();
            this.PANEL_ContextMenu = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pb_TextWhite = new System.Windows.Forms.PictureBox();
            this.pb_TextBlack = new System.Windows.Forms.PictureBox();
            this.pb_TextMinus = new System.Windows.Forms.PictureBox();
            this.pb_TextPlus = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.CM_TB_title = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.l_fixIt = new System.Windows.Forms.Label();
            this.l_BringtoBack = new System.Windows.Forms.Label();
            this.l_BringtoFront = new System.Windows.Forms.Label();
            this.l_CM_Delete = new System.Windows.Forms.Label();
            this.sceneHolder = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmdUndo = new easyAnimation.Ctrl.NormalButton();
            this.cmdClearPage = new easyAnimation.Ctrl.NormalButton();
            this.cmdClear = new easyAnimation.Ctrl.NormalButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.cmdRectangle = new easyAnimation.Ctrl.CheckedButton();
            this.cmdCycle = new easyAnimation.Ctrl.CheckedButton();
            this.cmdLine = new easyAnimation.Ctrl.CheckedButton();
            this.cmdArrow = new easyAnimation.Ctrl.CheckedButton();
            this.cmdLineThickness = new easyAnimation.Ctrl.CheckedButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.scene = new easyAnimation.Ctrl.Scene();
            this.pbtn_tools = new System.Windows.Forms.PictureBox();
            this.pbtn_player = new System.Windows.Forms.PictureBox();
            this.pbtn_fields = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.l_Time = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_pDeleteFrame = new System.Windows.Forms.Panel();
            this.l_SzDel = new System.Windows.Forms.Label();
            this.pnlBtnDuplicate = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.lblDuplicateScene = new System.Windows.Forms.Label();
            this.btn_pAddFrame = new System.Windows.Forms.Panel();
            this.l_SzAdd = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.l_MM_Vorlage = new System.Windows.Forms.Label();
            this.l_Menu_hilfe = new System.Windows.Forms.Label();
            this.l_Menu_Bearbeiten = new System.Windows.Forms.Label();
            this.l_Menu_Datei = new System.Windows.Forms.Label();
            this.btn_pStop = new System.Windows.Forms.Panel();
            this.PANEL_menuItemBack = new System.Windows.Forms.Panel();
            this.PANEL_menuItemInner = new System.Windows.Forms.Panel();
            this.lineThicknessControl = new easyAnimation.Ctrl.LineThicknessControl();
            this.progressBar1 = new EasyAnimation.Ctrl.ProgressBar();
            this.hScrollbarForTimeline = new EasyAnimation.Ctrl.HorizontalScrollbar();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.PANEL_MENU_DATEI.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.PANEL_MENU_DateiTop.SuspendLayout();
            this.panel7.SuspendLayout();
            this.PANEL_MENU_HILFE.SuspendLayout();
            this.panel9.SuspendLayout();
            this.PANEL_MENU_HilfeTop.SuspendLayout();
            this.panel11.SuspendLayout();
            this.PANEL_MENU_vorlagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_templ_Splitter)).BeginInit();
            this.PANEL_MENU_VorlagenTop.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel_cxt_Templ.SuspendLayout();
            this.panel14.SuspendLayout();
            this.PANEL_MENU_BearbeitenTop.SuspendLayout();
            this.panel12.SuspendLayout();
            this.PANEL_MENU_BEARBEITEN.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.btn_pText.SuspendLayout();
            this.btn_pRaster.SuspendLayout();
            this.btn_pLines.SuspendLayout();
            this.PANEL_main.SuspendLayout();
            this.PANEL_ContextMenu.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.sceneHolder.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_fields)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.btn_pDeleteFrame.SuspendLayout();
            this.pnlBtnDuplicate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.btn_pAddFrame.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PANEL_menuItemBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // SFD_SaveFile
            // 
            this.SFD_SaveFile.FileName = "Ohne Titel";
            this.SFD_SaveFile.Filter = "Animation|*.ani";
            // 
            // OFD_OpenFile
            // 
            this.OFD_OpenFile.Filter = "Animation|*.ani";
            // 
            // CB_ShowNumbers
            // 
            this.CB_ShowNumbers.AutoSize = true;
            this.CB_ShowNumbers.BackColor = System.Drawing.Color.Transparent;
            this.CB_ShowNumbers.ForeColor = System.Drawing.Color.White;
            this.CB_ShowNumbers.Location = new System.Drawing.Point(12, 136);
            this.CB_ShowNumbers.Name = "CB_ShowNumbers";
            this.CB_ShowNumbers.Size = new System.Drawing.Size(95, 17);
            this.CB_ShowNumbers.TabIndex = 9;
            this.CB_ShowNumbers.Text = "ShowNumbers";
            this.CB_ShowNumbers.UseVisualStyleBackColor = false;
            this.CB_ShowNumbers.CheckedChanged += new System.EventHandler(this.CB_ShowLines_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(63)), ((System.Byte)(110)));
            this.panel1.Controls.Add(this.trackBarMain);
            this.panel1.Location = new System.Drawing.Point(147, 625);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 49);
            this.panel1.TabIndex = 11;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            // 
            // trackBarMain
            // 
            this.trackBarMain.ActivatedFrameCount = 0;
            this.trackBarMain.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(40)), ((System.Byte)(79)));
            this.trackBarMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarMain.Font = new System.Drawing.Font("Arial", 8.25F);
            this.trackBarMain.FrameCount = 100;
            this.trackBarMain.FrameDefaultColor = System.Drawing.Color.FromArgb(((System.Byte)(195)), ((System.Byte)(196)), ((System.Byte)(198)));
            this.trackBarMain.FrameDisabledColor = System.Drawing.Color.FromArgb(((System.Byte)(127)), ((System.Byte)(127)), ((System.Byte)(127)));
            this.trackBarMain.FrameWidth = 7;
            this.trackBarMain.Location = new System.Drawing.Point(0, 0);
            this.trackBarMain.Name = "trackBarMain";
            this.trackBarMain.ScrollValue = 0;
            this.trackBarMain.SelectedFrame = 0;
            this.trackBarMain.Size = new System.Drawing.Size(1016, 49);
            this.trackBarMain.SubFrameDefaultColor = System.Drawing.Color.FromArgb(((System.Byte)(159)), ((System.Byte)(160)), ((System.Byte)(164)));
            this.trackBarMain.SubFrameDisabledColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(100)), ((System.Byte)(100)));
            this.trackBarMain.TabIndex = 7;
            this.trackBarMain.TextColorDefault = System.Drawing.Color.White;
            this.trackBarMain.TextColorDisabled = System.Drawing.Color.Silver;
            this.trackBarMain.ThumbImage = ((System.Drawing.Image)(resources.GetObject("trackBarMain.ThumbImage")));
            this.trackBarMain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.trackBarMain.SliderMoved += new System.EventHandler<System.EventArgs>(this.TrackBarMain_SliderMoved);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(2)), ((System.Byte)(28)), ((System.Byte)(55)));
            this.panel4.Controls.Add(this.vScrollbarForToolbox);
            this.panel4.Controls.Add(this.toolList);
            this.panel4.Controls.Add(this.playerList);
            this.panel4.Controls.Add(this.fieldList);
            this.panel4.Location = new System.Drawing.Point(0, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(146, 622);
            this.panel4.TabIndex = 17;
            this.panel4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            // 
            // vScrollbarForToolbox
            // 
            this.vScrollbarForToolbox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(63)), ((System.Byte)(110)));
            this.vScrollbarForToolbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vScrollbarForToolbox.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollbarForToolbox.Location = new System.Drawing.Point(132, 0);
            this.vScrollbarForToolbox.Name = "vScrollbarForToolbox";
            this.vScrollbarForToolbox.Size = new System.Drawing.Size(14, 622);
            this.vScrollbarForToolbox.TabIndex = 16;
            this.vScrollbarForToolbox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.vScrollbarForToolbox.ScrollValueChanged += new EasyAnimation.Ctrl.VerticalScrollbar.ScrollValueEvent(this.vScrollbarForToolbox_ScrollValueChanged);
            // 
            // toolList
            // 
            this.toolList.AutoSize = true;
            this.toolList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolList.Location = new System.Drawing.Point(0, 0);
            this.toolList.MaximumSize = new System.Drawing.Size(131, 10000);
            this.toolList.MinimumSize = new System.Drawing.Size(131, 100);
            this.toolList.Name = "toolList";
            this.toolList.Size = new System.Drawing.Size(131, 100);
            this.toolList.TabIndex = 0;
            this.toolList.Visible = false;
            // 
            // playerList
            // 
            this.playerList.AutoSize = true;
            this.playerList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.playerList.Location = new System.Drawing.Point(0, 0);
            this.playerList.MaximumSize = new System.Drawing.Size(131, 10000);
            this.playerList.MinimumSize = new System.Drawing.Size(131, 100);
            this.playerList.Name = "playerList";
            this.playerList.Size = new System.Drawing.Size(131, 100);
            this.playerList.TabIndex = 17;
            this.playerList.Visible = false;
            this.playerList.SelectedIndexChanged += new System.EventHandler<System.EventArgs>(this.playerList_SelectedIndexChanged);
            // 
            // fieldList
            // 
            this.fieldList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fieldList.BackgroundImage")));
            this.fieldList.Location = new System.Drawing.Point(0, 0);
            this.fieldList.Name = "fieldList";
            this.fieldList.Size = new System.Drawing.Size(131, 622);
            this.fieldList.TabIndex = 0;
            this.fieldList.SelectedIndexChanged += new System.EventHandler<System.EventArgs>(this.fieldList_SelectedIndexChanged);
            // 
            // PANEL_MENU_DATEI
            // 
            this.PANEL_MENU_DATEI.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_DATEI.Controls.Add(this.panel5);
            this.PANEL_MENU_DATEI.Controls.Add(this.CB_ShowNumbers);
            this.PANEL_MENU_DATEI.Location = new System.Drawing.Point(0, 19);
            this.PANEL_MENU_DATEI.Name = "PANEL_MENU_DATEI";
            this.PANEL_MENU_DATEI.Size = new System.Drawing.Size(127, 132);
            this.PANEL_MENU_DATEI.TabIndex = 0;
            this.PANEL_MENU_DATEI.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.l_MM_exportFlash);
            this.panel5.Controls.Add(this.pictureBox9);
            this.panel5.Controls.Add(this.pictureBox8);
            this.panel5.Controls.Add(this.l_MM_new);
            this.panel5.Controls.Add(this.l_MM_close);
            this.panel5.Controls.Add(this.l_MM_open);
            this.panel5.Controls.Add(this.l_MM_save);
            this.panel5.Controls.Add(this.l_MM_saveAs);
            this.panel5.Controls.Add(this.l_MM_exportAvi);
            this.panel5.Location = new System.Drawing.Point(1, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(125, 130);
            this.panel5.TabIndex = 1;
            this.panel5.MouseLeave += new System.EventHandler(this.panel5_MouseLeave);
            this.panel5.MouseEnter += new System.EventHandler(this.panel5_MouseEnter);
            // 
            // l_MM_exportFlash
            // 
            this.l_MM_exportFlash.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_exportFlash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_exportFlash.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_exportFlash.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_exportFlash.Location = new System.Drawing.Point(1, 93);
            this.l_MM_exportFlash.Name = "l_MM_exportFlash";
            this.l_MM_exportFlash.Size = new System.Drawing.Size(124, 18);
            this.l_MM_exportFlash.TabIndex = 8;
            this.l_MM_exportFlash.Text = "Export flash...";
            this.l_MM_exportFlash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_exportFlash.MouseLeave += new System.EventHandler(this.l_MM_exportFlash_MouseLeave);
            this.l_MM_exportFlash.Click += new System.EventHandler(this.l_MM_exportFlash_Click);
            this.l_MM_exportFlash.MouseEnter += new System.EventHandler(this.l_MM_exportFlash_MouseEnter);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox9.BackgroundImage")));
            this.pictureBox9.Enabled = false;
            this.pictureBox9.Location = new System.Drawing.Point(-40, 111);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(204, 2);
            this.pictureBox9.TabIndex = 6;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox8.BackgroundImage")));
            this.pictureBox8.Enabled = false;
            this.pictureBox8.Location = new System.Drawing.Point(-37, 37);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(204, 2);
            this.pictureBox8.TabIndex = 5;
            this.pictureBox8.TabStop = false;
            // 
            // l_MM_new
            // 
            this.l_MM_new.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_new.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_new.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_new.Location = new System.Drawing.Point(1, 0);
            this.l_MM_new.Name = "l_MM_new";
            this.l_MM_new.Size = new System.Drawing.Size(124, 19);
            this.l_MM_new.TabIndex = 0;
            this.l_MM_new.Text = "Neu";
            this.l_MM_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_new.MouseLeave += new System.EventHandler(this.l_MM_new_MouseLeave);
            this.l_MM_new.Click += new System.EventHandler(this.l_MM_new_Click);
            this.l_MM_new.MouseEnter += new System.EventHandler(this.l_MM_new_MouseEnter);
            // 
            // l_MM_close
            // 
            this.l_MM_close.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_close.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_close.Location = new System.Drawing.Point(1, 113);
            this.l_MM_close.Name = "l_MM_close";
            this.l_MM_close.Size = new System.Drawing.Size(124, 18);
            this.l_MM_close.TabIndex = 0;
            this.l_MM_close.Text = "Beenden";
            this.l_MM_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_close.MouseLeave += new System.EventHandler(this.l_MM_close_MouseLeave);
            this.l_MM_close.Click += new System.EventHandler(this.l_MM_close_Click);
            this.l_MM_close.MouseEnter += new System.EventHandler(this.l_MM_close_MouseEnter);
            // 
            // l_MM_open
            // 
            this.l_MM_open.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_open.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_open.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_open.Location = new System.Drawing.Point(1, 19);
            this.l_MM_open.Name = "l_MM_open";
            this.l_MM_open.Size = new System.Drawing.Size(124, 18);
            this.l_MM_open.TabIndex = 0;
            this.l_MM_open.Text = "Öffnen...";
            this.l_MM_open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_open.MouseLeave += new System.EventHandler(this.l_MM_open_MouseLeave);
            this.l_MM_open.Click += new System.EventHandler(this.l_MM_open_Click);
            this.l_MM_open.MouseEnter += new System.EventHandler(this.l_MM_open_MouseEnter);
            // 
            // l_MM_save
            // 
            this.l_MM_save.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_save.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_save.Location = new System.Drawing.Point(1, 39);
            this.l_MM_save.Name = "l_MM_save";
            this.l_MM_save.Size = new System.Drawing.Size(124, 18);
            this.l_MM_save.TabIndex = 0;
            this.l_MM_save.Text = "Speichern";
            this.l_MM_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_save.MouseLeave += new System.EventHandler(this.l_MM_save_MouseLeave);
            this.l_MM_save.Click += new System.EventHandler(this.l_MM_save_Click);
            this.l_MM_save.MouseEnter += new System.EventHandler(this.l_MM_save_MouseEnter);
            // 
            // l_MM_saveAs
            // 
            this.l_MM_saveAs.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_saveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_saveAs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_saveAs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_saveAs.Location = new System.Drawing.Point(1, 57);
            this.l_MM_saveAs.Name = "l_MM_saveAs";
            this.l_MM_saveAs.Size = new System.Drawing.Size(124, 18);
            this.l_MM_saveAs.TabIndex = 0;
            this.l_MM_saveAs.Text = "Speichern unter...";
            this.l_MM_saveAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_saveAs.MouseLeave += new System.EventHandler(this.l_MM_saveAs_MouseLeave);
            this.l_MM_saveAs.Click += new System.EventHandler(this.l_MM_saveAs_Click);
            this.l_MM_saveAs.MouseEnter += new System.EventHandler(this.l_MM_saveAs_MouseEnter);
            // 
            // l_MM_exportAvi
            // 
            this.l_MM_exportAvi.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_exportAvi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_exportAvi.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_exportAvi.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_exportAvi.Location = new System.Drawing.Point(1, 75);
            this.l_MM_exportAvi.Name = "l_MM_exportAvi";
            this.l_MM_exportAvi.Size = new System.Drawing.Size(124, 18);
            this.l_MM_exportAvi.TabIndex = 7;
            this.l_MM_exportAvi.Text = "Export avi...";
            this.l_MM_exportAvi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_exportAvi.MouseLeave += new System.EventHandler(this.l_MM_exportAvi_MouseLeave);
            this.l_MM_exportAvi.Click += new System.EventHandler(this.l_MM_exportAvi_Click);
            this.l_MM_exportAvi.MouseEnter += new System.EventHandler(this.l_MM_exportAvi_MouseEnter);
            // 
            // PANEL_MENU_DateiTop
            // 
            this.PANEL_MENU_DateiTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_DateiTop.Controls.Add(this.panel7);
            this.PANEL_MENU_DateiTop.Location = new System.Drawing.Point(0, 0);
            this.PANEL_MENU_DateiTop.Name = "PANEL_MENU_DateiTop";
            this.PANEL_MENU_DateiTop.Size = new System.Drawing.Size(43, 20);
            this.PANEL_MENU_DateiTop.TabIndex = 20;
            this.PANEL_MENU_DateiTop.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(103)), ((System.Byte)(177)));
            this.panel7.Controls.Add(this.label9);
            this.panel7.Location = new System.Drawing.Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(41, 40);
            this.panel7.TabIndex = 1;
            this.panel7.MouseLeave += new System.EventHandler(this.panel7_MouseLeave);
            this.panel7.MouseEnter += new System.EventHandler(this.panel7_MouseEnter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label9.Location = new System.Drawing.Point(3, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "Datei";
            this.label9.MouseLeave += new System.EventHandler(this.label9_MouseLeave);
            this.label9.Click += new System.EventHandler(this.l_Menu_Datei_Click);
            this.label9.MouseEnter += new System.EventHandler(this.label9_MouseEnter);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(62)), ((System.Byte)(109)));
            this.panel6.Location = new System.Drawing.Point(0, 20);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(146, 46);
            this.panel6.TabIndex = 18;
            // 
            // main_menuCloseTimer
            // 
            this.main_menuCloseTimer.Interval = 600;
            this.main_menuCloseTimer.Tick += new System.EventHandler(this.main_menuCloseTimer_Tick);
            // 
            // PANEL_MENU_HILFE
            // 
            this.PANEL_MENU_HILFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_HILFE.Controls.Add(this.panel9);
            this.PANEL_MENU_HILFE.Location = new System.Drawing.Point(50, 19);
            this.PANEL_MENU_HILFE.Name = "PANEL_MENU_HILFE";
            this.PANEL_MENU_HILFE.Size = new System.Drawing.Size(127, 56);
            this.PANEL_MENU_HILFE.TabIndex = 21;
            this.PANEL_MENU_HILFE.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.Controls.Add(this.l_MM_NewHelp);
            this.panel9.Controls.Add(this.l_MM_Website);
            this.panel9.Controls.Add(this.l_MM_info);
            this.panel9.Location = new System.Drawing.Point(1, 1);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(125, 54);
            this.panel9.TabIndex = 1;
            this.panel9.MouseLeave += new System.EventHandler(this.panel9_MouseLeave);
            this.panel9.MouseEnter += new System.EventHandler(this.panel9_MouseEnter);
            // 
            // l_MM_NewHelp
            // 
            this.l_MM_NewHelp.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_NewHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_NewHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_NewHelp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_NewHelp.Location = new System.Drawing.Point(1, 0);
            this.l_MM_NewHelp.Name = "l_MM_NewHelp";
            this.l_MM_NewHelp.Size = new System.Drawing.Size(124, 18);
            this.l_MM_NewHelp.TabIndex = 0;
            this.l_MM_NewHelp.Text = "Hilfe";
            this.l_MM_NewHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_NewHelp.MouseLeave += new System.EventHandler(this.l_MM_NewHelp_MouseLeave);
            this.l_MM_NewHelp.Click += new System.EventHandler(this.LblNewHelp_Click);
            this.l_MM_NewHelp.MouseEnter += new System.EventHandler(this.l_MM_NewHelp_MouseEnter);
            // 
            // l_MM_Website
            // 
            this.l_MM_Website.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_Website.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_Website.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_Website.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_Website.Location = new System.Drawing.Point(1, 18);
            this.l_MM_Website.Name = "l_MM_Website";
            this.l_MM_Website.Size = new System.Drawing.Size(124, 18);
            this.l_MM_Website.TabIndex = 0;
            this.l_MM_Website.Text = "Produktseite";
            this.l_MM_Website.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_Website.MouseLeave += new System.EventHandler(this.l_MM_Website_MouseLeave);
            this.l_MM_Website.Click += new System.EventHandler(this.l_MM_Website_Click);
            this.l_MM_Website.MouseEnter += new System.EventHandler(this.l_MM_Website_MouseEnter);
            // 
            // l_MM_info
            // 
            this.l_MM_info.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_MM_info.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_info.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_info.Location = new System.Drawing.Point(1, 36);
            this.l_MM_info.Name = "l_MM_info";
            this.l_MM_info.Size = new System.Drawing.Size(124, 18);
            this.l_MM_info.TabIndex = 0;
            this.l_MM_info.Text = "Info";
            this.l_MM_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_MM_info.MouseLeave += new System.EventHandler(this.l_MM_info_MouseLeave);
            this.l_MM_info.Click += new System.EventHandler(this.l_MM_info_Click);
            this.l_MM_info.MouseEnter += new System.EventHandler(this.l_MM_info_MouseEnter);
            // 
            // PANEL_MENU_HilfeTop
            // 
            this.PANEL_MENU_HilfeTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_HilfeTop.Controls.Add(this.panel11);
            this.PANEL_MENU_HilfeTop.Location = new System.Drawing.Point(50, 0);
            this.PANEL_MENU_HilfeTop.Name = "PANEL_MENU_HilfeTop";
            this.PANEL_MENU_HilfeTop.Size = new System.Drawing.Size(43, 20);
            this.PANEL_MENU_HilfeTop.TabIndex = 22;
            this.PANEL_MENU_HilfeTop.Visible = false;
            this.PANEL_MENU_HilfeTop.MouseLeave += new System.EventHandler(this.PANEL_MENU_HilfeTop_MouseLeave);
            this.PANEL_MENU_HilfeTop.MouseEnter += new System.EventHandler(this.PANEL_MENU_HilfeTop_MouseEnter);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(103)), ((System.Byte)(177)));
            this.panel11.Controls.Add(this.label14);
            this.panel11.Location = new System.Drawing.Point(1, 1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(41, 40);
            this.panel11.TabIndex = 1;
            this.panel11.MouseLeave += new System.EventHandler(this.panel11_MouseLeave);
            this.panel11.MouseEnter += new System.EventHandler(this.panel11_MouseEnter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label14.Location = new System.Drawing.Point(3, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "Hilfe";
            this.label14.MouseLeave += new System.EventHandler(this.label14_MouseLeave);
            this.label14.Click += new System.EventHandler(this.l_Menu_hilfe_Click);
            this.label14.MouseEnter += new System.EventHandler(this.label14_MouseEnter);
            // 
            // clearProgressbarTimer
            // 
            this.clearProgressbarTimer.Interval = 2500;
            this.clearProgressbarTimer.Tick += new System.EventHandler(this.clearProgressbarTimer_Tick);
            // 
            // PANEL_MENU_vorlagen
            // 
            this.PANEL_MENU_vorlagen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_vorlagen.Controls.Add(this.p_templ_Splitter);
            this.PANEL_MENU_vorlagen.Controls.Add(this.P_Vorlagen_Back);
            this.PANEL_MENU_vorlagen.Location = new System.Drawing.Point(94, 19);
            this.PANEL_MENU_vorlagen.Name = "PANEL_MENU_vorlagen";
            this.PANEL_MENU_vorlagen.Size = new System.Drawing.Size(126, 55);
            this.PANEL_MENU_vorlagen.TabIndex = 23;
            this.PANEL_MENU_vorlagen.Visible = false;
            // 
            // p_templ_Splitter
            // 
            this.p_templ_Splitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p_templ_Splitter.BackgroundImage")));
            this.p_templ_Splitter.Enabled = false;
            this.p_templ_Splitter.Location = new System.Drawing.Point(0, 0);
            this.p_templ_Splitter.Name = "p_templ_Splitter";
            this.p_templ_Splitter.Size = new System.Drawing.Size(204, 2);
            this.p_templ_Splitter.TabIndex = 7;
            this.p_templ_Splitter.TabStop = false;
            // 
            // P_Vorlagen_Back
            // 
            this.P_Vorlagen_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Vorlagen_Back.BackgroundImage")));
            this.P_Vorlagen_Back.Location = new System.Drawing.Point(1, 1);
            this.P_Vorlagen_Back.Name = "P_Vorlagen_Back";
            this.P_Vorlagen_Back.Size = new System.Drawing.Size(124, 53);
            this.P_Vorlagen_Back.TabIndex = 1;
            this.P_Vorlagen_Back.MouseLeave += new System.EventHandler(this.P_Vorlagen_Back_MouseLeave);
            this.P_Vorlagen_Back.MouseEnter += new System.EventHandler(this.P_Vorlagen_Back_MouseEnter);
            // 
            // PANEL_MENU_VorlagenTop
            // 
            this.PANEL_MENU_VorlagenTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_VorlagenTop.Controls.Add(this.panel13);
            this.PANEL_MENU_VorlagenTop.Location = new System.Drawing.Point(94, 0);
            this.PANEL_MENU_VorlagenTop.Name = "PANEL_MENU_VorlagenTop";
            this.PANEL_MENU_VorlagenTop.Size = new System.Drawing.Size(65, 20);
            this.PANEL_MENU_VorlagenTop.TabIndex = 24;
            this.PANEL_MENU_VorlagenTop.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(103)), ((System.Byte)(177)));
            this.panel13.Controls.Add(this.label2);
            this.panel13.Location = new System.Drawing.Point(1, 1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(63, 41);
            this.panel13.TabIndex = 1;
            this.panel13.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.panel13.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Vorlagen";
            this.label2.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.label2.Click += new System.EventHandler(this.l_MM_Vorlage_Click);
            this.label2.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            // 
            // panel_cxt_Templ
            // 
            this.panel_cxt_Templ.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.panel_cxt_Templ.Controls.Add(this.panel14);
            this.panel_cxt_Templ.Location = new System.Drawing.Point(133, 149);
            this.panel_cxt_Templ.Name = "panel_cxt_Templ";
            this.panel_cxt_Templ.Size = new System.Drawing.Size(122, 24);
            this.panel_cxt_Templ.TabIndex = 1;
            this.panel_cxt_Templ.Visible = false;
            this.panel_cxt_Templ.MouseLeave += new System.EventHandler(this.l_templateDeleteBack_MouseLeave);
            this.panel_cxt_Templ.MouseEnter += new System.EventHandler(this.l_templateDeleteBack_MouseEnter);
            // 
            // panel14
            // 
            this.panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel14.BackgroundImage")));
            this.panel14.Controls.Add(this.l_DeleteTempl);
            this.panel14.Location = new System.Drawing.Point(1, 1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(120, 22);
            this.panel14.TabIndex = 2;
            this.panel14.MouseLeave += new System.EventHandler(this.l_templateDeleteBack_MouseLeave);
            this.panel14.MouseEnter += new System.EventHandler(this.l_templateDeleteBack_MouseEnter);
            // 
            // l_DeleteTempl
            // 
            this.l_DeleteTempl.BackColor = System.Drawing.Color.Transparent;
            this.l_DeleteTempl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_DeleteTempl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_DeleteTempl.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_DeleteTempl.Location = new System.Drawing.Point(0, 0);
            this.l_DeleteTempl.Name = "l_DeleteTempl";
            this.l_DeleteTempl.Size = new System.Drawing.Size(120, 22);
            this.l_DeleteTempl.TabIndex = 1;
            this.l_DeleteTempl.Text = "Löschen";
            this.l_DeleteTempl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_DeleteTempl.MouseLeave += new System.EventHandler(this.l_template_MouseLeave);
            this.l_DeleteTempl.Click += new System.EventHandler(this.l_DeleteTempl_Click);
            this.l_DeleteTempl.MouseEnter += new System.EventHandler(this.l_template_MouseEnter);
            // 
            // PANEL_MENU_BearbeitenTop
            // 
            this.PANEL_MENU_BearbeitenTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_BearbeitenTop.Controls.Add(this.panel12);
            this.PANEL_MENU_BearbeitenTop.Location = new System.Drawing.Point(180, 0);
            this.PANEL_MENU_BearbeitenTop.Name = "PANEL_MENU_BearbeitenTop";
            this.PANEL_MENU_BearbeitenTop.Size = new System.Drawing.Size(73, 20);
            this.PANEL_MENU_BearbeitenTop.TabIndex = 26;
            this.PANEL_MENU_BearbeitenTop.Visible = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(103)), ((System.Byte)(177)));
            this.panel12.Controls.Add(this.label3);
            this.panel12.Location = new System.Drawing.Point(1, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(71, 41);
            this.panel12.TabIndex = 1;
            this.panel12.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            this.panel12.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label3.Location = new System.Drawing.Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bearbeiten";
            this.label3.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            this.label3.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            // 
            // PANEL_MENU_BEARBEITEN
            // 
            this.PANEL_MENU_BEARBEITEN.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_MENU_BEARBEITEN.Controls.Add(this.panel15);
            this.PANEL_MENU_BEARBEITEN.Location = new System.Drawing.Point(180, 19);
            this.PANEL_MENU_BEARBEITEN.Name = "PANEL_MENU_BEARBEITEN";
            this.PANEL_MENU_BEARBEITEN.Size = new System.Drawing.Size(126, 88);
            this.PANEL_MENU_BEARBEITEN.TabIndex = 25;
            this.PANEL_MENU_BEARBEITEN.Visible = false;
            // 
            // panel15
            // 
            this.panel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel15.BackgroundImage")));
            this.panel15.Controls.Add(this.pictureBox10);
            this.panel15.Controls.Add(this.pictureBox11);
            this.panel15.Controls.Add(this.label1);
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.label5);
            this.panel15.Controls.Add(this.label6);
            this.panel15.Location = new System.Drawing.Point(1, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(124, 86);
            this.panel15.TabIndex = 1;
            this.panel15.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            this.panel15.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox10.BackgroundImage")));
            this.pictureBox10.Enabled = false;
            this.pictureBox10.Location = new System.Drawing.Point(-40, 21);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(204, 2);
            this.pictureBox10.TabIndex = 6;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
            this.pictureBox11.Enabled = false;
            this.pictureBox11.Location = new System.Drawing.Point(-32, 64);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(204, 2);
            this.pictureBox11.TabIndex = 7;
            this.pictureBox11.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label1.Location = new System.Drawing.Point(1, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "Fixieren";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseLeave += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseLeave);
            this.label1.Click += new System.EventHandler(this.l_fixIt_Click);
            this.label1.MouseEnter += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseEnter);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label4.Location = new System.Drawing.Point(1, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "In den Hintergrund";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.MouseLeave += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseLeave);
            this.label4.Click += new System.EventHandler(this.l_BringtoBack_Click);
            this.label4.MouseEnter += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseEnter);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label5.Location = new System.Drawing.Point(1, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "In den Vordergrund";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.MouseLeave += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseLeave);
            this.label5.Click += new System.EventHandler(this.l_BringtoFront_Click);
            this.label5.MouseEnter += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseEnter);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label6.Location = new System.Drawing.Point(1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 22);
            this.label6.TabIndex = 3;
            this.label6.Text = "Löschen";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.MouseLeave += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseLeave);
            this.label6.Click += new System.EventHandler(this.l_CM_Delete_Click);
            this.label6.MouseEnter += new System.EventHandler(this.l_Menu_BearbeitenItems_MouseEnter);
            // 
            // btn_pText
            // 
            this.btn_pText.BackgroundImage = global::easyAnimation.Res.btn_text;
            this.btn_pText.Controls.Add(this.CB_Text);
            this.btn_pText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pText.Location = new System.Drawing.Point(849, 6);
            this.btn_pText.Name = "btn_pText";
            this.btn_pText.Size = new System.Drawing.Size(50, 23);
            this.btn_pText.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btn_pText, "Spielanweisungen einblenden");
            this.btn_pText.MouseLeave += new System.EventHandler(this.CB_Text_MouseLeave);
            this.btn_pText.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pText.Click += new System.EventHandler(this.btn_pText_Click);
            this.btn_pText.MouseEnter += new System.EventHandler(this.CB_Text_MouseEnter);
            // 
            // CB_Text
            // 
            this.CB_Text.AutoSize = true;
            this.CB_Text.BackColor = System.Drawing.Color.Transparent;
            this.CB_Text.Location = new System.Drawing.Point(34, 5);
            this.CB_Text.Name = "CB_Text";
            this.CB_Text.Size = new System.Drawing.Size(15, 14);
            this.CB_Text.TabIndex = 21;
            this.toolTip1.SetToolTip(this.CB_Text, "Spielanweisungen einblenden");
            this.CB_Text.UseVisualStyleBackColor = false;
            this.CB_Text.MouseLeave += new System.EventHandler(this.CB_Text_MouseLeave);
            this.CB_Text.MouseEnter += new System.EventHandler(this.CB_Text_MouseEnter);
            this.CB_Text.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.CB_Text.CheckedChanged += new System.EventHandler(this.CB_Text_CheckedChanged);
            // 
            // btn_pPause
            // 
            this.btn_pPause.BackgroundImage = global::easyAnimation.Res.btn_pause;
            this.btn_pPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pPause.Location = new System.Drawing.Point(56, 6);
            this.btn_pPause.Name = "btn_pPause";
            this.btn_pPause.Size = new System.Drawing.Size(23, 23);
            this.btn_pPause.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btn_pPause, "Pause");
            this.btn_pPause.MouseLeave += new System.EventHandler(this.btn_pPause_MouseLeave);
            this.btn_pPause.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pPause.Click += new System.EventHandler(this.btn_pPause_Click);
            this.btn_pPause.MouseEnter += new System.EventHandler(this.btn_pPause_MouseEnter);
            // 
            // btn_pPlay
            // 
            this.btn_pPlay.BackgroundImage = global::easyAnimation.Res.btn_play;
            this.btn_pPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pPlay.Location = new System.Drawing.Point(4, 6);
            this.btn_pPlay.Name = "btn_pPlay";
            this.btn_pPlay.Size = new System.Drawing.Size(49, 23);
            this.btn_pPlay.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btn_pPlay, "Abspielen");
            this.btn_pPlay.MouseLeave += new System.EventHandler(this.btn_pPlay_MouseLeave);
            this.btn_pPlay.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pPlay.Click += new System.EventHandler(this.btn_pPlay_Click);
            this.btn_pPlay.MouseEnter += new System.EventHandler(this.btn_pPlay_MouseEnter);
            // 
            // btn_pRaster
            // 
            this.btn_pRaster.BackgroundImage = global::easyAnimation.Res.btn_raster;
            this.btn_pRaster.Controls.Add(this.cb_Raster);
            this.btn_pRaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pRaster.Location = new System.Drawing.Point(789, 6);
            this.btn_pRaster.Name = "btn_pRaster";
            this.btn_pRaster.Size = new System.Drawing.Size(50, 23);
            this.btn_pRaster.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btn_pRaster, "Raster anzeigen");
            this.btn_pRaster.MouseLeave += new System.EventHandler(this.btn_pRaster_MouseLeave);
            this.btn_pRaster.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pRaster.Click += new System.EventHandler(this.btn_pRaster_Click);
            this.btn_pRaster.MouseEnter += new System.EventHandler(this.btn_pRaster_MouseEnter);
            // 
            // cb_Raster
            // 
            this.cb_Raster.AutoSize = true;
            this.cb_Raster.BackColor = System.Drawing.Color.Transparent;
            this.cb_Raster.Location = new System.Drawing.Point(33, 5);
            this.cb_Raster.Name = "cb_Raster";
            this.cb_Raster.Size = new System.Drawing.Size(15, 14);
            this.cb_Raster.TabIndex = 21;
            this.toolTip1.SetToolTip(this.cb_Raster, "Raster anzeigen");
            this.cb_Raster.UseVisualStyleBackColor = false;
            this.cb_Raster.MouseLeave += new System.EventHandler(this.btn_pRaster_MouseLeave);
            this.cb_Raster.MouseEnter += new System.EventHandler(this.btn_pRaster_MouseEnter);
            this.cb_Raster.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.cb_Raster.CheckedChanged += new System.EventHandler(this.cb_Raster_CheckedChanged);
            // 
            // btn_pLines
            // 
            this.btn_pLines.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pLines.BackgroundImage")));
            this.btn_pLines.Controls.Add(this.CB_ShowLines);
            this.btn_pLines.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pLines.Location = new System.Drawing.Point(729, 6);
            this.btn_pLines.Name = "btn_pLines";
            this.btn_pLines.Size = new System.Drawing.Size(50, 23);
            this.btn_pLines.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btn_pLines, "Laufwege anzeigen");
            this.btn_pLines.MouseLeave += new System.EventHandler(this.btn_pLines_MouseLeave);
            this.btn_pLines.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pLines.Click += new System.EventHandler(this.btn_pLines_Click);
            this.btn_pLines.MouseEnter += new System.EventHandler(this.btn_pLines_MouseEnter);
            // 
            // CB_ShowLines
            // 
            this.CB_ShowLines.AutoSize = true;
            this.CB_ShowLines.BackColor = System.Drawing.Color.Transparent;
            this.CB_ShowLines.ForeColor = System.Drawing.Color.White;
            this.CB_ShowLines.Location = new System.Drawing.Point(33, 5);
            this.CB_ShowLines.Name = "CB_ShowLines";
            this.CB_ShowLines.Size = new System.Drawing.Size(15, 14);
            this.CB_ShowLines.TabIndex = 0;
            this.toolTip1.SetToolTip(this.CB_ShowLines, "Laufwege anzeigen");
            this.CB_ShowLines.UseVisualStyleBackColor = false;
            this.CB_ShowLines.MouseLeave += new System.EventHandler(this.CB_ShowLines_MouseLeave);
            this.CB_ShowLines.MouseEnter += new System.EventHandler(this.CB_ShowLines_MouseEnter);
            this.CB_ShowLines.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.CB_ShowLines.CheckedChanged += new System.EventHandler(this.CB_ShowLines_CheckedChanged);
            // 
            // pnlColor
            // 
            this.pnlColor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlColor.BackColor = System.Drawing.Color.Orange;
            this.pnlColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlColor.Location = new System.Drawing.Point(1, 1);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(19, 16);
            this.pnlColor.TabIndex = 2;
            this.toolTip1.SetToolTip(this.pnlColor, "Farbe");
            this.pnlColor.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // speedSlider1
            // 
            this.speedSlider1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.speedSlider1.Location = new System.Drawing.Point(558, 6);
            this.speedSlider1.Name = "speedSlider1";
            this.speedSlider1.Size = new System.Drawing.Size(162, 23);
            this.speedSlider1.TabIndex = 19;
            this.toolTip1.SetToolTip(this.speedSlider1, "Abspielgeschwindigkeit");
            this.speedSlider1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.speedSlider1.SliderMoved += new EasyAnimation.Ctrl.SpeedSlider.speedslidermovedEvent(this.speedSlider1_SliderMoved);
            // 
            // autosaveTimer
            // 
            this.autosaveTimer.Interval = 30000;
            this.autosaveTimer.Tick += new System.EventHandler(this.autosaveTimer_Tick);
            // 
            // PANEL_main
            // 
            this.PANEL_main.Controls.Add(this.tb_TrainerText);
            this.PANEL_main.Controls.Add(this.l_trainerText);
            this.PANEL_main.Controls.Add(this.PANEL_ContextMenu);
            this.PANEL_main.Location = new System.Drawing.Point(147, 20);
            this.PANEL_main.Name = "PANEL_main";
            this.PANEL_main.Size = new System.Drawing.Size(800, 572);
            this.PANEL_main.TabIndex = 1;
            this.PANEL_main.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            // 
            // tb_TrainerText
            // 
            this.tb_TrainerText.BackColor = System.Drawing.Color.White;
            this.tb_TrainerText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_TrainerText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tb_TrainerText.ForeColor = System.Drawing.Color.Black;
            this.tb_TrainerText.Location = new System.Drawing.Point(-1, 550);
            this.tb_TrainerText.Name = "tb_TrainerText";
            this.tb_TrainerText.Size = new System.Drawing.Size(804, 22);
            this.tb_TrainerText.TabIndex = 2;
            this.tb_TrainerText.Text = "[ Klicken Sie hier, um Text zur Szene hinzuzufügen ]";
            this.tb_TrainerText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_TrainerText.Visible = false;
            this.tb_TrainerText.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.tb_TrainerText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_TrainerText_KeyDown);
            // 
            // l_trainerText
            // 
            this.l_trainerText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.l_trainerText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.l_trainerText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_trainerText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_trainerText.ForeColor = System.Drawing.Color.White;
            this.l_trainerText.Location = new System.Drawing.Point(-1, 548);
            this.l_trainerText.Name = "l_trainerText";
            this.l_trainerText.Size = new System.Drawing.Size(806, 24);
            this.l_trainerText.TabIndex = 1;
            this.l_trainerText.Text = "[ Klicken Sie hier, um Text zur Szene hinzuzufügen ]";
            this.l_trainerText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_trainerText.Visible = false;
            this.l_trainerText.Click += new System.EventHandler(this.l_trainerText_Click);
            // 
            // PANEL_ContextMenu
            // 
            this.PANEL_ContextMenu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_ContextMenu.Controls.Add(this.panel8);
            this.PANEL_ContextMenu.Location = new System.Drawing.Point(361, 88);
            this.PANEL_ContextMenu.Name = "PANEL_ContextMenu";
            this.PANEL_ContextMenu.Size = new System.Drawing.Size(206, 139);
            this.PANEL_ContextMenu.TabIndex = 0;
            this.PANEL_ContextMenu.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.pb_TextWhite);
            this.panel8.Controls.Add(this.pb_TextBlack);
            this.panel8.Controls.Add(this.pb_TextMinus);
            this.panel8.Controls.Add(this.pb_TextPlus);
            this.panel8.Controls.Add(this.pictureBox7);
            this.panel8.Controls.Add(this.CM_TB_title);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.l_fixIt);
            this.panel8.Controls.Add(this.l_BringtoBack);
            this.panel8.Controls.Add(this.l_BringtoFront);
            this.panel8.Controls.Add(this.l_CM_Delete);
            this.panel8.Location = new System.Drawing.Point(1, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(204, 137);
            this.panel8.TabIndex = 2;
            // 
            // pb_TextWhite
            // 
            this.pb_TextWhite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_TextWhite.Image = global::easyAnimation.Res.text_farbe_weiss;
            this.pb_TextWhite.Location = new System.Drawing.Point(184, 27);
            this.pb_TextWhite.Name = "pb_TextWhite";
            this.pb_TextWhite.Size = new System.Drawing.Size(13, 12);
            this.pb_TextWhite.TabIndex = 5;
            this.pb_TextWhite.TabStop = false;
            this.pb_TextWhite.MouseLeave += new System.EventHandler(this.pb_TextWhite_MouseLeave);
            this.pb_TextWhite.Click += new System.EventHandler(this.pb_TextWhite_Click);
            this.pb_TextWhite.MouseEnter += new System.EventHandler(this.pb_TextWhite_MouseEnter);
            // 
            // pb_TextBlack
            // 
            this.pb_TextBlack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_TextBlack.Image = global::easyAnimation.Res.text_farbe_schwarz;
            this.pb_TextBlack.Location = new System.Drawing.Point(170, 27);
            this.pb_TextBlack.Name = "pb_TextBlack";
            this.pb_TextBlack.Size = new System.Drawing.Size(13, 12);
            this.pb_TextBlack.TabIndex = 5;
            this.pb_TextBlack.TabStop = false;
            this.pb_TextBlack.MouseLeave += new System.EventHandler(this.pb_TextBlack_MouseLeave);
            this.pb_TextBlack.Click += new System.EventHandler(this.pb_TextBlack_Click);
            this.pb_TextBlack.MouseEnter += new System.EventHandler(this.pb_TextBlack_MouseEnter);
            // 
            // pb_TextMinus
            // 
            this.pb_TextMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_TextMinus.Image = global::easyAnimation.Res.text_minus;
            this.pb_TextMinus.Location = new System.Drawing.Point(107, 27);
            this.pb_TextMinus.Name = "pb_TextMinus";
            this.pb_TextMinus.Size = new System.Drawing.Size(14, 12);
            this.pb_TextMinus.TabIndex = 5;
            this.pb_TextMinus.TabStop = false;
            this.pb_TextMinus.MouseLeave += new System.EventHandler(this.pb_TextMinus_MouseLeave);
            this.pb_TextMinus.Click += new System.EventHandler(this.pb_TextMinus_Click);
            this.pb_TextMinus.MouseEnter += new System.EventHandler(this.pb_TextMinus_MouseEnter);
            // 
            // pb_TextPlus
            // 
            this.pb_TextPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_TextPlus.Image = global::easyAnimation.Res.text_plus;
            this.pb_TextPlus.Location = new System.Drawing.Point(91, 27);
            this.pb_TextPlus.Name = "pb_TextPlus";
            this.pb_TextPlus.Size = new System.Drawing.Size(14, 12);
            this.pb_TextPlus.TabIndex = 5;
            this.pb_TextPlus.TabStop = false;
            this.pb_TextPlus.MouseLeave += new System.EventHandler(this.pb_TextPlus_MouseLeave);
            this.pb_TextPlus.Click += new System.EventHandler(this.pb_TextPlus_Click);
            this.pb_TextPlus.MouseEnter += new System.EventHandler(this.pb_TextPlus_MouseEnter);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            this.pictureBox7.Location = new System.Drawing.Point(0, 45);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(204, 2);
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            // 
            // CM_TB_title
            // 
            this.CM_TB_title.Location = new System.Drawing.Point(31, 2);
            this.CM_TB_title.Name = "CM_TB_title";
            this.CM_TB_title.Size = new System.Drawing.Size(170, 20);
            this.CM_TB_title.TabIndex = 2;
            this.CM_TB_title.TextChanged += new System.EventHandler(this.CM_TB_title_TextChanged);
            this.CM_TB_title.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.CM_TB_title.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CM_TB_title_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label10.Location = new System.Drawing.Point(129, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "Farbe:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label8.Location = new System.Drawing.Point(30, 25);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "Textgröße:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.label7.Location = new System.Drawing.Point(0, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "Text:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // l_fixIt
            // 
            this.l_fixIt.BackColor = System.Drawing.Color.Transparent;
            this.l_fixIt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_fixIt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_fixIt.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_fixIt.Location = new System.Drawing.Point(0, 116);
            this.l_fixIt.Name = "l_fixIt";
            this.l_fixIt.Size = new System.Drawing.Size(205, 22);
            this.l_fixIt.TabIndex = 1;
            this.l_fixIt.Text = "Fixieren";
            this.l_fixIt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_fixIt.MouseLeave += new System.EventHandler(this.l_BringtoFront_MouseLeave);
            this.l_fixIt.Click += new System.EventHandler(this.l_fixIt_Click);
            this.l_fixIt.MouseEnter += new System.EventHandler(this.l_BringtoFront_MouseEnter);
            // 
            // l_BringtoBack
            // 
            this.l_BringtoBack.BackColor = System.Drawing.Color.Transparent;
            this.l_BringtoBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_BringtoBack.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_BringtoBack.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_BringtoBack.Location = new System.Drawing.Point(0, 96);
            this.l_BringtoBack.Name = "l_BringtoBack";
            this.l_BringtoBack.Size = new System.Drawing.Size(205, 22);
            this.l_BringtoBack.TabIndex = 1;
            this.l_BringtoBack.Text = "In den Hintergrund";
            this.l_BringtoBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_BringtoBack.MouseLeave += new System.EventHandler(this.l_BringtoFront_MouseLeave);
            this.l_BringtoBack.Click += new System.EventHandler(this.l_BringtoBack_Click);
            this.l_BringtoBack.MouseEnter += new System.EventHandler(this.l_BringtoFront_MouseEnter);
            // 
            // l_BringtoFront
            // 
            this.l_BringtoFront.BackColor = System.Drawing.Color.Transparent;
            this.l_BringtoFront.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_BringtoFront.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_BringtoFront.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_BringtoFront.Location = new System.Drawing.Point(0, 76);
            this.l_BringtoFront.Name = "l_BringtoFront";
            this.l_BringtoFront.Size = new System.Drawing.Size(205, 22);
            this.l_BringtoFront.TabIndex = 1;
            this.l_BringtoFront.Text = "In den Vordergrund";
            this.l_BringtoFront.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_BringtoFront.MouseLeave += new System.EventHandler(this.l_BringtoFront_MouseLeave);
            this.l_BringtoFront.Click += new System.EventHandler(this.l_BringtoFront_Click);
            this.l_BringtoFront.MouseEnter += new System.EventHandler(this.l_BringtoFront_MouseEnter);
            // 
            // l_CM_Delete
            // 
            this.l_CM_Delete.BackColor = System.Drawing.Color.Transparent;
            this.l_CM_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l_CM_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_CM_Delete.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_CM_Delete.Location = new System.Drawing.Point(0, 56);
            this.l_CM_Delete.Name = "l_CM_Delete";
            this.l_CM_Delete.Size = new System.Drawing.Size(205, 22);
            this.l_CM_Delete.TabIndex = 1;
            this.l_CM_Delete.Text = "Löschen";
            this.l_CM_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_CM_Delete.MouseLeave += new System.EventHandler(this.l_CM_Delete_MouseLeave);
            this.l_CM_Delete.Click += new System.EventHandler(this.l_CM_Delete_Click);
            this.l_CM_Delete.MouseEnter += new System.EventHandler(this.l_CM_Delete_MouseEnter);
            // 
            // sceneHolder
            // 
            this.sceneHolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sceneHolder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(2)), ((System.Byte)(28)), ((System.Byte)(55)));
            this.sceneHolder.Controls.Add(this.panel10);
            this.sceneHolder.Controls.Add(this.scene);
            this.sceneHolder.Location = new System.Drawing.Point(147, 20);
            this.sceneHolder.Name = "sceneHolder";
            this.sceneHolder.Size = new System.Drawing.Size(1016, 572);
            this.sceneHolder.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel10.BackgroundImage")));
            this.panel10.Controls.Add(this.cmdUndo);
            this.panel10.Controls.Add(this.cmdClearPage);
            this.panel10.Controls.Add(this.cmdClear);
            this.panel10.Controls.Add(this.panel22);
            this.panel10.Controls.Add(this.panel19);
            this.panel10.Controls.Add(this.panel17);
            this.panel10.Controls.Add(this.cmdRectangle);
            this.panel10.Controls.Add(this.cmdCycle);
            this.panel10.Controls.Add(this.cmdLine);
            this.panel10.Controls.Add(this.cmdArrow);
            this.panel10.Controls.Add(this.cmdLineThickness);
            this.panel10.Controls.Add(this.panel16);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(977, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(39, 572);
            this.panel10.TabIndex = 4;
            // 
            // cmdUndo
            // 
            this.cmdUndo.ForeColor = System.Drawing.Color.White;
            this.cmdUndo.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdUndo.IconButtonImage")));
            this.cmdUndo.IconOffset = new System.Drawing.Point(0, 0);
            this.cmdUndo.Location = new System.Drawing.Point(4, 243);
            this.cmdUndo.Name = "cmdUndo";
            this.cmdUndo.Size = new System.Drawing.Size(33, 24);
            this.cmdUndo.TabIndex = 4;
            this.cmdUndo.Title = "";
            this.cmdUndo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdUndo_Click);
            // 
            // cmdClearPage
            // 
            this.cmdClearPage.ForeColor = System.Drawing.Color.White;
            this.cmdClearPage.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdClearPage.IconButtonImage")));
            this.cmdClearPage.IconOffset = new System.Drawing.Point(0, 0);
            this.cmdClearPage.Location = new System.Drawing.Point(4, 216);
            this.cmdClearPage.Name = "cmdClearPage";
            this.cmdClearPage.Size = new System.Drawing.Size(33, 24);
            this.cmdClearPage.TabIndex = 4;
            this.cmdClearPage.Title = "";
            this.cmdClearPage.Click += new System.EventHandler(this.cmdClearPage_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.ForeColor = System.Drawing.Color.White;
            this.cmdClear.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdClear.IconButtonImage")));
            this.cmdClear.IconOffset = new System.Drawing.Point(0, 0);
            this.cmdClear.Location = new System.Drawing.Point(4, 189);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(33, 24);
            this.cmdClear.TabIndex = 4;
            this.cmdClear.Title = "";
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Black;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.panel24);
            this.panel22.Location = new System.Drawing.Point(1, 178);
            this.panel22.Margin = new System.Windows.Forms.Padding(0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(39, 3);
            this.panel22.TabIndex = 3;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(65)), ((System.Byte)(111)));
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Margin = new System.Windows.Forms.Padding(0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(39, 1);
            this.panel23.TabIndex = 3;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(65)), ((System.Byte)(111)));
            this.panel24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel24.Location = new System.Drawing.Point(0, 2);
            this.panel24.Margin = new System.Windows.Forms.Padding(0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(39, 1);
            this.panel24.TabIndex = 3;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Black;
            this.panel19.Controls.Add(this.panel21);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Location = new System.Drawing.Point(1, 59);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(39, 3);
            this.panel19.TabIndex = 3;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(65)), ((System.Byte)(111)));
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(39, 1);
            this.panel21.TabIndex = 3;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(65)), ((System.Byte)(111)));
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(0, 2);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(39, 1);
            this.panel20.TabIndex = 3;
            // 
            // panel17
            // 
            this.panel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel17.BackgroundImage")));
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Location = new System.Drawing.Point(4, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(33, 24);
            this.panel17.TabIndex = 2;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.Controls.Add(this.pnlColor);
            this.panel18.Location = new System.Drawing.Point(6, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(21, 18);
            this.panel18.TabIndex = 2;
            // 
            // cmdRectangle
            // 
            this.cmdRectangle.Checked = false;
            this.cmdRectangle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRectangle.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdRectangle.IconButtonImage")));
            this.cmdRectangle.IconOffset = new System.Drawing.Point(0, 1);
            this.cmdRectangle.Location = new System.Drawing.Point(4, 147);
            this.cmdRectangle.Name = "cmdRectangle";
            this.cmdRectangle.Size = new System.Drawing.Size(33, 24);
            this.cmdRectangle.TabIndex = 1;
            this.cmdRectangle.Click += new System.EventHandler(this.cmdRectangle_Click);
            // 
            // cmdCycle
            // 
            this.cmdCycle.Checked = false;
            this.cmdCycle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCycle.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdCycle.IconButtonImage")));
            this.cmdCycle.IconOffset = new System.Drawing.Point(0, 0);
            this.cmdCycle.Location = new System.Drawing.Point(4, 120);
            this.cmdCycle.Name = "cmdCycle";
            this.cmdCycle.Size = new System.Drawing.Size(33, 24);
            this.cmdCycle.TabIndex = 1;
            this.cmdCycle.Click += new System.EventHandler(this.cmdCycle_Click);
            // 
            // cmdLine
            // 
            this.cmdLine.Checked = false;
            this.cmdLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLine.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdLine.IconButtonImage")));
            this.cmdLine.IconOffset = new System.Drawing.Point(0, 1);
            this.cmdLine.Location = new System.Drawing.Point(4, 93);
            this.cmdLine.Name = "cmdLine";
            this.cmdLine.Size = new System.Drawing.Size(33, 24);
            this.cmdLine.TabIndex = 1;
            this.cmdLine.Click += new System.EventHandler(this.cmdLine_Click);
            // 
            // cmdArrow
            // 
            this.cmdArrow.Checked = false;
            this.cmdArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdArrow.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdArrow.IconButtonImage")));
            this.cmdArrow.IconOffset = new System.Drawing.Point(0, 0);
            this.cmdArrow.Location = new System.Drawing.Point(4, 66);
            this.cmdArrow.Name = "cmdArrow";
            this.cmdArrow.Size = new System.Drawing.Size(33, 24);
            this.cmdArrow.TabIndex = 1;
            this.cmdArrow.Click += new System.EventHandler(this.cmdArrow_Click);
            // 
            // cmdLineThickness
            // 
            this.cmdLineThickness.Checked = false;
            this.cmdLineThickness.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLineThickness.IconButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdLineThickness.IconButtonImage")));
            this.cmdLineThickness.IconOffset = new System.Drawing.Point(0, 0);
            this.cmdLineThickness.Location = new System.Drawing.Point(4, 30);
            this.cmdLineThickness.Name = "cmdLineThickness";
            this.cmdLineThickness.Size = new System.Drawing.Size(33, 24);
            this.cmdLineThickness.TabIndex = 1;
            this.cmdLineThickness.Click += new System.EventHandler(this.cmdLineThickness_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(65)), ((System.Byte)(111)));
            this.panel16.Location = new System.Drawing.Point(1, 0);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(39, 1);
            this.panel16.TabIndex = 0;
            // 
            // scene
            // 
            this.scene.AllowDrop = true;
            this.scene.CoachMessages = ((System.Collections.Generic.List<string>)(resources.GetObject("scene.CoachMessages")));
            this.scene.DrawingColor = System.Drawing.Color.Orange;
            this.scene.FieldImage = null;
            this.scene.GridEnabled = false;
            this.scene.LinesEnabled = false;
            this.scene.LineThickness = 2;
            this.scene.Location = new System.Drawing.Point(0, 0);
            this.scene.MaxFrames = 0;
            this.scene.Mode = easyAnimation.ObjectModel.DrawingMode.Select;
            this.scene.MultiSelectionEnabled = true;
            this.scene.Name = "scene";
            this.scene.SceneTextEnabled = false;
            this.scene.SelectedFrame = 0;
            this.scene.Size = new System.Drawing.Size(759, 572);
            this.scene.TabIndex = 3;
            // 
            // pbtn_tools
            // 
            this.pbtn_tools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbtn_tools.Image = ((System.Drawing.Image)(resources.GetObject("pbtn_tools.Image")));
            this.pbtn_tools.Location = new System.Drawing.Point(96, 21);
            this.pbtn_tools.Name = "pbtn_tools";
            this.pbtn_tools.Size = new System.Drawing.Size(49, 44);
            this.pbtn_tools.TabIndex = 18;
            this.pbtn_tools.TabStop = false;
            this.pbtn_tools.MouseLeave += new System.EventHandler(this.pbtn_tools_MouseLeave);
            this.pbtn_tools.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.pbtn_tools.Click += new System.EventHandler(this.pbtn_tools_Click);
            this.pbtn_tools.MouseEnter += new System.EventHandler(this.pbtn_tools_MouseEnter);
            // 
            // pbtn_player
            // 
            this.pbtn_player.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbtn_player.Image = ((System.Drawing.Image)(resources.GetObject("pbtn_player.Image")));
            this.pbtn_player.Location = new System.Drawing.Point(50, 21);
            this.pbtn_player.Name = "pbtn_player";
            this.pbtn_player.Size = new System.Drawing.Size(46, 44);
            this.pbtn_player.TabIndex = 18;
            this.pbtn_player.TabStop = false;
            this.pbtn_player.MouseLeave += new System.EventHandler(this.pbtn_player_MouseLeave);
            this.pbtn_player.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.pbtn_player.Click += new System.EventHandler(this.pbtn_player_Click);
            this.pbtn_player.MouseEnter += new System.EventHandler(this.pbtn_player_MouseEnter);
            // 
            // pbtn_fields
            // 
            this.pbtn_fields.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbtn_fields.Image = ((System.Drawing.Image)(resources.GetObject("pbtn_fields.Image")));
            this.pbtn_fields.Location = new System.Drawing.Point(0, 21);
            this.pbtn_fields.Name = "pbtn_fields";
            this.pbtn_fields.Size = new System.Drawing.Size(50, 44);
            this.pbtn_fields.TabIndex = 18;
            this.pbtn_fields.TabStop = false;
            this.pbtn_fields.MouseLeave += new System.EventHandler(this.pbtn_fields_MouseLeave);
            this.pbtn_fields.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.pbtn_fields.Click += new System.EventHandler(this.pbtn_fields_Click);
            this.pbtn_fields.MouseEnter += new System.EventHandler(this.pbtn_fields_MouseEnter);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.btn_pText);
            this.panel3.Controls.Add(this.l_Time);
            this.panel3.Controls.Add(this.speedSlider1);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.btn_pPause);
            this.panel3.Controls.Add(this.btn_pPlay);
            this.panel3.Controls.Add(this.btn_pRaster);
            this.panel3.Controls.Add(this.btn_pLines);
            this.panel3.Controls.Add(this.btn_pDeleteFrame);
            this.panel3.Controls.Add(this.pnlBtnDuplicate);
            this.panel3.Controls.Add(this.btn_pAddFrame);
            this.panel3.Location = new System.Drawing.Point(147, 592);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1021, 32);
            this.panel3.TabIndex = 14;
            this.panel3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            // 
            // l_Time
            // 
            this.l_Time.BackColor = System.Drawing.Color.Transparent;
            this.l_Time.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_Time.ForeColor = System.Drawing.Color.White;
            this.l_Time.Location = new System.Drawing.Point(907, 9);
            this.l_Time.Name = "l_Time";
            this.l_Time.Size = new System.Drawing.Size(61, 18);
            this.l_Time.TabIndex = 20;
            this.l_Time.Text = "00:00";
            this.l_Time.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(-2, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(3, 30);
            this.pictureBox5.TabIndex = 18;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(551, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(3, 30);
            this.pictureBox4.TabIndex = 18;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(82, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(3, 30);
            this.pictureBox3.TabIndex = 18;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(723, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(3, 30);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(842, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(3, 30);
            this.pictureBox6.TabIndex = 18;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(782, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(3, 30);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // btn_pDeleteFrame
            // 
            this.btn_pDeleteFrame.BackgroundImage = global::easyAnimation.Res.szeneloeschen_normal;
            this.btn_pDeleteFrame.Controls.Add(this.l_SzDel);
            this.btn_pDeleteFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pDeleteFrame.Location = new System.Drawing.Point(398, 6);
            this.btn_pDeleteFrame.Name = "btn_pDeleteFrame";
            this.btn_pDeleteFrame.Size = new System.Drawing.Size(149, 23);
            this.btn_pDeleteFrame.TabIndex = 17;
            this.btn_pDeleteFrame.MouseLeave += new System.EventHandler(this.btn_pDeleteFrame_MouseLeave);
            this.btn_pDeleteFrame.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pDeleteFrame.Click += new System.EventHandler(this.btn_pDeleteFrame_Click);
            this.btn_pDeleteFrame.MouseEnter += new System.EventHandler(this.btn_pDeleteFrame_MouseEnter);
            // 
            // l_SzDel
            // 
            this.l_SzDel.BackColor = System.Drawing.Color.Transparent;
            this.l_SzDel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_SzDel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_SzDel.Location = new System.Drawing.Point(15, 4);
            this.l_SzDel.Name = "l_SzDel";
            this.l_SzDel.Size = new System.Drawing.Size(132, 15);
            this.l_SzDel.TabIndex = 0;
            this.l_SzDel.Text = "Szene löschen";
            this.l_SzDel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_SzDel.MouseLeave += new System.EventHandler(this.btn_pDeleteFrame_MouseLeave);
            this.l_SzDel.Click += new System.EventHandler(this.btn_pDeleteFrame_Click);
            this.l_SzDel.MouseEnter += new System.EventHandler(this.btn_pDeleteFrame_MouseEnter);
            // 
            // pnlBtnDuplicate
            // 
            this.pnlBtnDuplicate.BackgroundImage = global::easyAnimation.Res.szeneloeschen_normal;
            this.pnlBtnDuplicate.Controls.Add(this.pictureBox12);
            this.pnlBtnDuplicate.Controls.Add(this.lblDuplicateScene);
            this.pnlBtnDuplicate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBtnDuplicate.Location = new System.Drawing.Point(243, 6);
            this.pnlBtnDuplicate.Name = "pnlBtnDuplicate";
            this.pnlBtnDuplicate.Size = new System.Drawing.Size(149, 23);
            this.pnlBtnDuplicate.TabIndex = 17;
            this.pnlBtnDuplicate.MouseLeave += new System.EventHandler(this.pnlBtnDuplicate_MouseLeave);
            this.pnlBtnDuplicate.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.pnlBtnDuplicate.Click += new System.EventHandler(this.pnlBtnDuplicate_Click);
            this.pnlBtnDuplicate.MouseEnter += new System.EventHandler(this.pnlBtnDuplicate_MouseEnter);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(2, 3);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(19, 19);
            this.pictureBox12.TabIndex = 1;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.MouseLeave += new System.EventHandler(this.pnlBtnDuplicate_MouseLeave);
            this.pictureBox12.Click += new System.EventHandler(this.pnlBtnDuplicate_Click);
            this.pictureBox12.MouseEnter += new System.EventHandler(this.pnlBtnDuplicate_MouseEnter);
            // 
            // lblDuplicateScene
            // 
            this.lblDuplicateScene.BackColor = System.Drawing.Color.Transparent;
            this.lblDuplicateScene.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDuplicateScene.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.lblDuplicateScene.Location = new System.Drawing.Point(16, 4);
            this.lblDuplicateScene.Name = "lblDuplicateScene";
            this.lblDuplicateScene.Size = new System.Drawing.Size(133, 15);
            this.lblDuplicateScene.TabIndex = 0;
            this.lblDuplicateScene.Text = "Szene duplizieren";
            this.lblDuplicateScene.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDuplicateScene.MouseLeave += new System.EventHandler(this.pnlBtnDuplicate_MouseLeave);
            this.lblDuplicateScene.Click += new System.EventHandler(this.pnlBtnDuplicate_Click);
            this.lblDuplicateScene.MouseEnter += new System.EventHandler(this.pnlBtnDuplicate_MouseEnter);
            // 
            // btn_pAddFrame
            // 
            this.btn_pAddFrame.BackgroundImage = global::easyAnimation.Res.szenehinzu_normal;
            this.btn_pAddFrame.Controls.Add(this.l_SzAdd);
            this.btn_pAddFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pAddFrame.Location = new System.Drawing.Point(87, 6);
            this.btn_pAddFrame.Name = "btn_pAddFrame";
            this.btn_pAddFrame.Size = new System.Drawing.Size(149, 23);
            this.btn_pAddFrame.TabIndex = 17;
            this.btn_pAddFrame.MouseLeave += new System.EventHandler(this.btn_pAddFrame_MouseLeave);
            this.btn_pAddFrame.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.btn_pAddFrame.Click += new System.EventHandler(this.btn_pAddFrame_Click);
            this.btn_pAddFrame.MouseEnter += new System.EventHandler(this.btn_pAddFrame_MouseEnter);
            // 
            // l_SzAdd
            // 
            this.l_SzAdd.BackColor = System.Drawing.Color.Transparent;
            this.l_SzAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_SzAdd.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_SzAdd.Location = new System.Drawing.Point(16, 4);
            this.l_SzAdd.Name = "l_SzAdd";
            this.l_SzAdd.Size = new System.Drawing.Size(133, 15);
            this.l_SzAdd.TabIndex = 0;
            this.l_SzAdd.Text = "Szene hinzufügen";
            this.l_SzAdd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_SzAdd.MouseLeave += new System.EventHandler(this.btn_pAddFrame_MouseLeave);
            this.l_SzAdd.Click += new System.EventHandler(this.btn_pAddFrame_Click);
            this.l_SzAdd.MouseEnter += new System.EventHandler(this.btn_pAddFrame_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.l_MM_Vorlage);
            this.panel2.Controls.Add(this.l_Menu_hilfe);
            this.panel2.Controls.Add(this.l_Menu_Bearbeiten);
            this.panel2.Controls.Add(this.l_Menu_Datei);
            this.panel2.Controls.Add(this.btn_pStop);
            this.panel2.Controls.Add(this.PANEL_menuItemBack);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.MinimumSize = new System.Drawing.Size(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1171, 20);
            this.panel2.TabIndex = 13;
            // 
            // l_MM_Vorlage
            // 
            this.l_MM_Vorlage.AutoSize = true;
            this.l_MM_Vorlage.BackColor = System.Drawing.Color.Transparent;
            this.l_MM_Vorlage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_MM_Vorlage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(234)), ((System.Byte)(235)));
            this.l_MM_Vorlage.Location = new System.Drawing.Point(99, 3);
            this.l_MM_Vorlage.Name = "l_MM_Vorlage";
            this.l_MM_Vorlage.Size = new System.Drawing.Size(50, 14);
            this.l_MM_Vorlage.TabIndex = 1;
            this.l_MM_Vorlage.Text = "Vorlagen";
            this.l_MM_Vorlage.MouseLeave += new System.EventHandler(this.l_MM_Vorlage_MouseLeave);
            this.l_MM_Vorlage.Click += new System.EventHandler(this.l_MM_Vorlage_Click);
            this.l_MM_Vorlage.MouseEnter += new System.EventHandler(this.l_MM_Vorlage_MouseEnter);
            // 
            // l_Menu_hilfe
            // 
            this.l_Menu_hilfe.AutoSize = true;
            this.l_Menu_hilfe.BackColor = System.Drawing.Color.Transparent;
            this.l_Menu_hilfe.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_Menu_hilfe.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(237)), ((System.Byte)(236)));
            this.l_Menu_hilfe.Location = new System.Drawing.Point(55, 3);
            this.l_Menu_hilfe.Name = "l_Menu_hilfe";
            this.l_Menu_hilfe.Size = new System.Drawing.Size(28, 14);
            this.l_Menu_hilfe.TabIndex = 0;
            this.l_Menu_hilfe.Text = "Hilfe";
            this.l_Menu_hilfe.MouseLeave += new System.EventHandler(this.l_Menu_hilfe_MouseLeave);
            this.l_Menu_hilfe.Click += new System.EventHandler(this.l_Menu_hilfe_Click);
            this.l_Menu_hilfe.MouseEnter += new System.EventHandler(this.l_Menu_hilfe_MouseEnter);
            // 
            // l_Menu_Bearbeiten
            // 
            this.l_Menu_Bearbeiten.AutoSize = true;
            this.l_Menu_Bearbeiten.BackColor = System.Drawing.Color.Transparent;
            this.l_Menu_Bearbeiten.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_Menu_Bearbeiten.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(237)), ((System.Byte)(236)));
            this.l_Menu_Bearbeiten.Location = new System.Drawing.Point(169, 3);
            this.l_Menu_Bearbeiten.Name = "l_Menu_Bearbeiten";
            this.l_Menu_Bearbeiten.Size = new System.Drawing.Size(59, 14);
            this.l_Menu_Bearbeiten.TabIndex = 0;
            this.l_Menu_Bearbeiten.Text = "Bearbeiten";
            this.l_Menu_Bearbeiten.MouseLeave += new System.EventHandler(this.l_Menu_Bearbeiten_MouseLeave);
            this.l_Menu_Bearbeiten.Click += new System.EventHandler(this.l_Menu_Bearbeiten_Click);
            this.l_Menu_Bearbeiten.MouseEnter += new System.EventHandler(this.l_Menu_Bearbeiten_MouseEnter);
            // 
            // l_Menu_Datei
            // 
            this.l_Menu_Datei.AutoSize = true;
            this.l_Menu_Datei.BackColor = System.Drawing.Color.Transparent;
            this.l_Menu_Datei.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.l_Menu_Datei.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(237)), ((System.Byte)(236)));
            this.l_Menu_Datei.Location = new System.Drawing.Point(4, 3);
            this.l_Menu_Datei.Name = "l_Menu_Datei";
            this.l_Menu_Datei.Size = new System.Drawing.Size(31, 14);
            this.l_Menu_Datei.TabIndex = 0;
            this.l_Menu_Datei.Text = "Datei";
            this.l_Menu_Datei.MouseLeave += new System.EventHandler(this.l_Menu_Datei_MouseLeave);
            this.l_Menu_Datei.Click += new System.EventHandler(this.l_Menu_Datei_Click);
            this.l_Menu_Datei.MouseEnter += new System.EventHandler(this.l_Menu_Datei_MouseEnter);
            // 
            // btn_pStop
            // 
            this.btn_pStop.BackgroundImage = global::easyAnimation.Res.btn_stop;
            this.btn_pStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pStop.Location = new System.Drawing.Point(565, 1);
            this.btn_pStop.Name = "btn_pStop";
            this.btn_pStop.Size = new System.Drawing.Size(23, 23);
            this.btn_pStop.TabIndex = 17;
            this.btn_pStop.Visible = false;
            this.btn_pStop.MouseLeave += new System.EventHandler(this.btn_pStop_MouseLeave);
            this.btn_pStop.Click += new System.EventHandler(this.btn_pStop_Click);
            this.btn_pStop.MouseEnter += new System.EventHandler(this.btn_pStop_MouseEnter);
            // 
            // PANEL_menuItemBack
            // 
            this.PANEL_menuItemBack.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.PANEL_menuItemBack.Controls.Add(this.PANEL_menuItemInner);
            this.PANEL_menuItemBack.Location = new System.Drawing.Point(428, 0);
            this.PANEL_menuItemBack.Name = "PANEL_menuItemBack";
            this.PANEL_menuItemBack.Size = new System.Drawing.Size(65, 19);
            this.PANEL_menuItemBack.TabIndex = 25;
            this.PANEL_menuItemBack.Visible = false;
            // 
            // PANEL_menuItemInner
            // 
            this.PANEL_menuItemInner.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(103)), ((System.Byte)(177)));
            this.PANEL_menuItemInner.Location = new System.Drawing.Point(1, 1);
            this.PANEL_menuItemInner.Name = "PANEL_menuItemInner";
            this.PANEL_menuItemInner.Size = new System.Drawing.Size(63, 17);
            this.PANEL_menuItemInner.TabIndex = 1;
            // 
            // lineThicknessControl
            // 
            this.lineThicknessControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lineThicknessControl.AutoScroll = true;
            this.lineThicknessControl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(66)), ((System.Byte)(130)), ((System.Byte)(191)));
            this.lineThicknessControl.Location = new System.Drawing.Point(995, 51);
            this.lineThicknessControl.Name = "lineThicknessControl";
            this.lineThicknessControl.Padding = new System.Windows.Forms.Padding(1);
            this.lineThicknessControl.Size = new System.Drawing.Size(133, 182);
            this.lineThicknessControl.TabIndex = 2;
            this.lineThicknessControl.Visible = false;
            this.lineThicknessControl.ItemClicked += new System.EventHandler<System.EventArgs>(this.lineThicknessControl_ItemClicked);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(38)), ((System.Byte)(74)));
            this.progressBar1.Location = new System.Drawing.Point(-6, 690);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1169, 12);
            this.progressBar1.TabIndex = 19;
            this.progressBar1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            // 
            // hScrollbarForTimeline
            // 
            this.hScrollbarForTimeline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollbarForTimeline.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(25)), ((System.Byte)(63)), ((System.Byte)(110)));
            this.hScrollbarForTimeline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hScrollbarForTimeline.Location = new System.Drawing.Point(147, 675);
            this.hScrollbarForTimeline.Name = "hScrollbarForTimeline";
            this.hScrollbarForTimeline.Size = new System.Drawing.Size(1016, 14);
            this.hScrollbarForTimeline.SliderPosition = 0;
            this.hScrollbarForTimeline.TabIndex = 10;
            this.hScrollbarForTimeline.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PANEL_main_PreviewKeyDown);
            this.hScrollbarForTimeline.ScrollValueChanged += new EasyAnimation.Ctrl.HorizontalScrollbar.ScrollValueEvent(this.hScrollbarForTimeline_ScrollValueChanged);
            // 
            // FrmEsgAni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(12)), ((System.Byte)(29)));
            this.ClientSize = new System.Drawing.Size(1164, 703);
            this.Controls.Add(this.lineThicknessControl);
            this.Controls.Add(this.panel_cxt_Templ);
            this.Controls.Add(this.PANEL_MENU_BearbeitenTop);
            this.Controls.Add(this.PANEL_MENU_BEARBEITEN);
            this.Controls.Add(this.PANEL_MENU_VorlagenTop);
            this.Controls.Add(this.PANEL_MENU_vorlagen);
            this.Controls.Add(this.PANEL_MENU_HilfeTop);
            this.Controls.Add(this.PANEL_MENU_HILFE);
            this.Controls.Add(this.PANEL_MENU_DateiTop);
            this.Controls.Add(this.PANEL_MENU_DATEI);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pbtn_tools);
            this.Controls.Add(this.pbtn_player);
            this.Controls.Add(this.pbtn_fields);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.hScrollbarForTimeline);
            this.Controls.Add(this.sceneHolder);
            this.Controls.Add(this.PANEL_main);
            this.Controls.Add(this.panel6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "FrmEsgAni";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "easy Animation";
            this.Load += new System.EventHandler(this.FrmEsgAni_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEsgAni_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.PANEL_MENU_DATEI.ResumeLayout(false);
            this.PANEL_MENU_DATEI.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.PANEL_MENU_DateiTop.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.PANEL_MENU_HILFE.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.PANEL_MENU_HilfeTop.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.PANEL_MENU_vorlagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.p_templ_Splitter)).EndInit();
            this.PANEL_MENU_VorlagenTop.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel_cxt_Templ.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.PANEL_MENU_BearbeitenTop.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.PANEL_MENU_BEARBEITEN.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.btn_pText.ResumeLayout(false);
            this.btn_pText.PerformLayout();
            this.btn_pRaster.ResumeLayout(false);
            this.btn_pRaster.PerformLayout();
            this.btn_pLines.ResumeLayout(false);
            this.btn_pLines.PerformLayout();
            this.PANEL_main.ResumeLayout(false);
            this.PANEL_main.PerformLayout();
            this.PANEL_ContextMenu.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_TextPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.sceneHolder.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_fields)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.btn_pDeleteFrame.ResumeLayout(false);
            this.pnlBtnDuplicate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.btn_pAddFrame.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PANEL_menuItemBack.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

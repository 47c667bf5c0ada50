/*
 * Runs the editor window's custom menu bar, its template list and several toolbar actions: file,
 * help and template menu clicks, the unsaved-change prompt, scene reset, caption editing for
 * frames and tools, and hover images. The submenus are plain panels driven by the shared
 * submenuopen flag and main_menuCloseTimer. Each showSubmenu method stops the timer and shows one
 * title/body panel pair. MouseLeave handlers restart the timer through hideSubmenu, and its tick
 * hides everything unless a MouseEnter stopped it first. Actions that would discard work, such as
 * opening a template or resetting, go through BewareOfLoosingData first, and template files in the
 * data\templates folder are reloaded with LoadTemplates after each change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using easyAnimation;

namespace EasyAnimation.Forms
{
    public partial class FrmEsgAni : Form
    {
        
             // DATEI   MENU Funktionen ___________________________________
       
        private void l_MM_exportAvi_Click(object sender, EventArgs e)
        {
            // The AVI export entry only shows message 60 from langMsg and then folds the menus, so
            // nothing is written to disk here.
            MessageBox.Show(langMsg[60]);
            CloseSubmenues();
        }

        /// <summary>
        /// Same behaviour as the AVI entry: message 60 is shown, then every submenu panel is
        /// hidden.
        /// </summary>
        private void l_MM_exportFlash_Click(object sender, EventArgs e)
        {
            MessageBox.Show(langMsg[60]);
            CloseSubmenues();
        }

        /// <summary>
        /// Hides the submenus, then closes the main form through Form.Close.
        /// </summary>
        private void l_MM_close_Click(object sender, EventArgs e)
        {
            CloseSubmenues();
            Close();
        }

        private void l_MM_Website_Click(object sender, EventArgs e)
        {
            CloseSubmenues();

            // The four checks compare configStr with the codes de, en, es and fr, and each match
            // opens the site in that language through OpenWebsite. Any other value opens nothing,
            // though the menus have already been closed.
            if (configStr == "de")
            {
                this.OpenWebsite("http://www.coach-board.example");
            }
            if (configStr == "en")
            {
                this.OpenWebsite("http://coach-board.example/index.php?lan=en");
            }
            if (configStr == "es")
            {
                this.OpenWebsite("http://coach-board.example/index.php?lan=es");
            }
            if (configStr == "fr")
            {
                this.OpenWebsite("http://coach-board.example/index.php?lan=fr");
            }
        }

        private void l_MM_info_Click(object sender, EventArgs e)
        {
            // A FrmBlend overlay is placed at the screen position of the client origin and sized
            // to ClientSize, so it covers exactly the client area.
            FrmBlend blend = new FrmBlend();
            blend.Location = PointToScreen(new Point(0, 0));
            blend.Size = ClientSize;
            // The overlay is shown modelessly before ShowDialog blocks, so it stays visible for
            // the whole time the info dialog is open.
            blend.Show();

            FrmInfo frmInfo = new FrmInfo(appVersion,configStr);
            frmInfo.ShowDialog();
            // Submenus are closed only after the dialog returns, so the Help menu stays drawn
            // under the overlay while the dialog is up.
            CloseSubmenues();

            blend.Close();
        }

        // HELFER FUNKTIONEN______________________________________________

        private void l_template_Click(object sender, MouseEventArgs e)
        {
            // Handles a click on a template label. Each label's Tag holds the path of its template
            // file.
            Label templateLabel;
            Point point;

            // A right click opens the template context panel instead of loading. The path is
            // parked in deleteTemplateFileTemp, so l_DeleteTempl_Click knows which file to remove.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                templateLabel = (Label)sender;
                deleteTemplateFileTemp = (String)templateLabel.Tag;

                // e.Location is relative to the label, so it is mapped to screen coordinates and
                // back into the form's client coordinates, which are used for
                // panel_cxt_Templ.Location.
                point = PointToClient(templateLabel.PointToScreen(e.Location));
                // Moving the panel 5 pixels up and left puts the cursor just inside its corner.
                // Example: a click at client point (200, 120) places the panel at (195, 115).
                point = new Point(point.X - 5, point.Y - 5);

                panel_cxt_Templ.Location = point;
                panel_cxt_Templ.Visible = true;
                panel_cxt_Templ.BringToFront();
            }
            else
            {
                // Any other button loads the template. Menus close first, and then
                // BewareOfLoosingData may ask to save. Cancel aborts and keeps the current scene.
                CloseSubmenues();
                DialogResult result = BewareOfLoosingData();
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                Label label = (Label)sender;
                OpenFile((String)label.Tag);
            }        
        }


        /// <summary>
        /// Deletes the file remembered by the last right click on a template. A path whose file no
        /// longer exists is skipped. After a delete, LoadTemplates rebuilds the list, and the menus
        /// close in either case.
        /// </summary>
        private void l_DeleteTempl_Click(object sender, EventArgs e)
        {
            FileInfo currFile = new FileInfo(deleteTemplateFileTemp);
        
                if (currFile.Exists)
                {
                    currFile.Delete();
                    LoadTemplates();
                }
            
            CloseSubmenues();
        }

        private void l_BringtoFront_Click(object sender, EventArgs e)
        {
            // Calls scene.BringToFront once for each selected tool, in the order GetSelectedTools
            // returns them. With nothing selected the loop does nothing.
            List<Tool> selTools = scene.GetSelectedTools();

            for (int i = 0; i < selTools.Count; i++)
            {
                scene.BringToFront(selTools[i]);
            }
        }

        private void l_BringtoBack_Click(object sender, EventArgs e)
        {
            // Counterpart of the bring-to-front action: each selected tool in turn goes through
            // scene.SendToBack.
            List<Tool> selTools = scene.GetSelectedTools();

            for (int i = 0; i < selTools.Count; i++)
            {
                scene.SendToBack(selTools[i]);
            }
        }

        /// <summary>
        /// Imports a scene file picked in OFD_OpenFile as a template by copying it into the
        /// data\templates folder under the application path.
        /// </summary>
        private void l_add_Template_Click(object sender, EventArgs e)
        {
            if (OFD_OpenFile.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(OFD_OpenFile.FileName);

                if (fileInfo.Exists)
                {
                    // Forward slashes in GetAppPath's result become backslashes, so the folder and
                    // file name join into one Windows path. The copy keeps the picked file's name.
                    string templ = GetAppPath().Replace("/", "\\") + "\\data\\templates\\" + fileInfo.Name;

                    FileInfo foundFileInfo = new FileInfo(templ);

                    // If a template with the same file name already exists, nothing is copied and
                    // the existing file is kept.
                    if (!foundFileInfo.Exists)
                    {
                        String targetPath = GetAppPath().Replace("/", "\\") + "\\data\\templates\\" + fileInfo.Name;
                        fileInfo.CopyTo(targetPath, true);
                    }

                    // The template list is reloaded even when no copy was made.
                    LoadTemplates();
                }
            }
        }

        #region DialogResult BewareOfLoosingData()
        /// <summary>
        /// Guards any action that would throw away the current scene. Without pending changes it
        /// returns OK at once. Otherwise it asks through FrmYesNo, shown over a FrmBlend overlay,
        /// and may save before returning. Callers only test for Cancel, so Yes (after saving) and
        /// any other answer let them go on.
        /// </summary>
        private DialogResult BewareOfLoosingData()
        {
            DialogResult result = DialogResult.OK;

            if (ChangesHappend)
            {
                using (FrmBlend blend = new FrmBlend())
                {
                    blend.Location = PointToScreen(new Point(0, 0));
                    blend.Size = ClientSize;

                    using (FrmYesNo saveFirst = new FrmYesNo(langMsg[30], langMsg[28], langMsg[29]))
                    {
                        blend.Show();
                        // The question is repeated only when the user chose Yes but then cancelled
                        // the save-file dialog. A non-Yes answer leaves the loop with that answer,
                        // and a completed save leaves it with Yes.
                        while (true)
                        {
                            result = saveFirst.ShowDialog();

                            if (result != DialogResult.Yes)
                            {
                                break;
                            }

                            // A scene that already has a file name is saved there without asking.
                            // A new scene, whose currOpenedFile is the empty string set by
                            // ResetScene, needs a name from SFD_SaveFile.
                            if (currOpenedFile.Length > 0)
                            {
                                SaveFile(currOpenedFile);
                                break;
                            }

                            if (SFD_SaveFile.ShowDialog() == DialogResult.OK)
                            {
                                SaveFile(SFD_SaveFile.FileName);
                                break;
                            }
                        }

                        // The overlay is closed explicitly after the loop, before the using blocks
                        // dispose both forms.
                        blend.Close();
                    }
                }
            }
            // Example: with changes pending, the user answers Yes on an unsaved scene and cancels
            // the save dialog. The question then returns, and if it is now answered with Cancel,
            // that result comes back here and the caller aborts.
            return result;
        }
        #endregion

        #region CloseSubMenues()
        /// <summary>
        /// Hides all four title/body submenu pairs and the template context panel. Unlike the timer
        /// tick, it leaves submenuopen and main_menuCloseTimer as they were.
        /// </summary>
        private void CloseSubmenues()
        {
            PANEL_MENU_DateiTop.Visible       = false;
            PANEL_MENU_DATEI.Visible          = false;
            PANEL_MENU_HilfeTop.Visible       = false;
            PANEL_MENU_HILFE.Visible          = false;
            PANEL_MENU_vorlagen.Visible       = false;
            PANEL_MENU_VorlagenTop.Visible    = false;
            PANEL_MENU_BEARBEITEN.Visible     = false;
            PANEL_MENU_BearbeitenTop.Visible = false;
            panel_cxt_Templ.Visible           = false;
        } 
        #endregion

        private void l_fixIt_Click(object sender, EventArgs e)
        {
            // A copy, because fixing a tool takes it out of the scene's selection.
            List<Tool> selTools = new List<Tool>(scene.GetSelectedTools());
            // Each selected tool flips on its own: fixed ones are released and loose ones are
            // fixed. A mixed selection therefore does not end in one common state.
            foreach (Tool tool in selTools)
            {
                if (tool.Fixed)
                {
                    scene.Release(tool);
                }
                else
                {
                    scene.Fix(tool);
                }
            }
        }

        // ALLGEMEINE FUNKTIONEN _________________________________________

        #region void ResetScene()
        void ResetScene()
        {
            // Check if changes happend
            DialogResult result = BewareOfLoosingData();
            // Cancel keeps the scene untouched. Yes (after saving) and any other answer both go on
            // to wipe it.
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // Playback speed goes back to 1.0 and the file name is cleared, so the next save has
            // to ask for one.
            speedSlider1.setSpeedValue(1.0D);
            
            currOpenedFile = "";

            CloseSubmenues();
            // The form's own counters and selection indexes return to zero before the scene itself
            // is reset.
            toolsCounter = 0;

            frameCount = 0;
            currentFrame = 0;
            speed = 100;
            currentSelectedField = 0;
            positionForShiftPress = 0;
            trackBarMain.SelectedFrame = 0;
            // The trackbar is left with a single activated frame.
            trackBarMain.ActivatedFrameCount = 1;
            // A new array clears every frame caption. Captions are stored by frame index, so they
            // exist for frames 0 to 99.
            coachMessages = new string[100];

            tb_TrainerText.Text = "";
            l_trainerText.Text = "";
            l_Time.Text = "00:00";

            // After scene.Reset, FrameCounter is advanced by one, and both the trackbar and the
            // scene select the frame just below the new value. If FrameCounter reads 0 here, it
            // becomes 1 and frame 0 is selected.
            scene.Reset();

            FrameCounter = FrameCounter + 1;

            trackBarMain.SelectedFrame = FrameCounter - 1;
            scene.SelectedFrame = trackBarMain.SelectedFrame;
            // ChangesHappend is cleared last, so the reset itself does not count as an unsaved
            // change. The window caption is rebuilt from langMsg[35] plus the Demo suffix.
            ChangesHappend = false;
            this.Text = langMsg[35] + " Demo";
        }
        #endregion

        #region l_trainerText_Click
        private void l_trainerText_Click(object sender, EventArgs e)
        {
            // Clicking the caption label swaps in the text box for editing. The text is copied
            // over and fully selected, so typing replaces it.
            tb_TrainerText.Text = l_trainerText.Text;
            tb_TrainerText.Visible = true;
            tb_TrainerText.Focus();
            tb_TrainerText.SelectAll();
        }
        #endregion

        #region tb_TrainerText_KeyDown
        private void tb_TrainerText_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key release stores the caption under the selected frame's index, so each frame
            // keeps its own text with the character just typed. Return only hides the editor. The
            // text stays stored.
            coachMessages[trackBarMain.SelectedFrame] = tb_TrainerText.Text;
            // KeyDown runs before the pressed key changes the text box, so the value stored here
            // is the box content as it was before this key. The store comes before the Return
            // check, so Return also keeps the current text. SelectedFrame must stay below 100, the
            // length of coachMessages.
            l_trainerText.Text = tb_TrainerText.Text;

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                tb_TrainerText.Visible = false;
            }
            
        }
        #endregion

        #region CM_TB_Title_TextChanged
        private void CM_TB_title_TextChanged(object sender, EventArgs e)
        {
            // The title box writes straight into the tool at currentToolIndexForDelete on every
            // change. A value of -1 means no tool is targeted, and then only a redraw happens.
            if (currentToolIndexForDelete != -1)
            {
                scene.GetTool(currentToolIndexForDelete).Title = CM_TB_title.Text;
            }
            scene.Refresh();
        }
        #endregion

        #region CM_TB_Title_KeyDown
        private void CM_TB_title_KeyDown(object sender, KeyEventArgs e)
        {
            // Return only closes the context menu panel. The title has already been applied by the
            // TextChanged handler.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                PANEL_ContextMenu.Visible = false;
            }
        }
        #endregion

        #region private void btn_pText_Click(object sender, EventArgs e)
        private void btn_pText_Click(object sender, EventArgs e)
        {
            // Setting CB_Text.Checked here also raises CB_Text_CheckedChanged, which repeats the
            // visibility steps below and saves the setting.
            CB_Text.Checked = !CB_Text.Checked;
            l_trainerText.Visible = CB_Text.Checked;
            if (!CB_Text.Checked) { tb_TrainerText.Visible = false; }
            // An empty caption is replaced by the placeholder langMsg[43], so the label shows some
            // text once it becomes visible.
            if (l_trainerText.Text == "") { l_trainerText.Text = langMsg[43]; }
        } 
        #endregion

        #region void CB_Text_CheckedChanged(object sender, EventArgs e)
        private void CB_Text_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state goes to the scene and into the ShowTexts user setting. The
            // setting is saved at once, so it survives a restart.
            scene.SceneTextEnabled = CB_Text.Checked;
            Properties.Settings.Default.ShowTexts = CB_Text.Checked;
            Properties.Settings.Default.Save();
            l_trainerText.Visible = CB_Text.Checked;
            // Hiding the caption also hides the edit box in case it was open.
            if (!CB_Text.Checked)
            {
                tb_TrainerText.Visible = false;
            }

            if (l_trainerText.Text == "")
            {
                l_trainerText.Text = langMsg[43];
            }
        } 
        #endregion

        #region private void pb_TextPlus_Click(object sender, EventArgs e)
        private void pb_TextPlus_Click(object sender, EventArgs e)
        {
            // Grows the targeted tool's title size by one with no upper limit, and records the new
            // size in toolTextSize. With no tool targeted, only a redraw happens.
            if (currentToolIndexForDelete != -1)
            {
                scene.GetTool(currentToolIndexForDelete).TitleSize += 1;
                toolTextSize = scene.GetTool(currentToolIndexForDelete).TitleSize;
            }
            scene.Refresh();
        }
        #endregion

        #region private void pb_TextMinus_Click(object sender, EventArgs e)
        private void pb_TextMinus_Click(object sender, EventArgs e)
        {
            // Shrinks by one but never below 5: a size of 6 becomes 5, and a size of 5 stays 5.
            if (currentToolIndexForDelete != -1 && scene.GetTool(currentToolIndexForDelete).TitleSize > 5)
            {
                scene.GetTool(currentToolIndexForDelete).TitleSize -= 1;
            }
            // toolTextSize is refreshed from the tool whether or not the size actually changed.
            if (currentToolIndexForDelete != -1)
            {
                toolTextSize = scene.GetTool(currentToolIndexForDelete).TitleSize;
            }
            scene.Refresh();
        }
        #endregion

        #region private void pb_TextBlack_Click(object sender, EventArgs e)
        private void pb_TextBlack_Click(object sender, EventArgs e)
        {
            // Black titles are set on the targeted tool, if there is one.
            if (currentToolIndexForDelete != -1)
            {
                scene.GetTool(currentToolIndexForDelete).TitleIsBlack = true;
            }
            // b_tool_textColor records the choice even when no tool is targeted.
            b_tool_textColor = true;
            scene.Refresh();
        }
        #endregion

        #region private void pb_TextWhite_Click(object sender, EventArgs e)
        private void pb_TextWhite_Click(object sender, EventArgs e)
        {
            if (currentToolIndexForDelete != -1)
            {
                // White is stored as TitleIsBlack = false, and b_tool_textColor is set to false in
                // any case, as with the black button.
                scene.GetTool(currentToolIndexForDelete).TitleIsBlack = false;
            }
            b_tool_textColor = false;
            scene.Refresh();
        }
        #endregion

        #region private void autosaveTimer_Tick
        private void autosaveTimer_Tick(object sender, EventArgs e)
        {
            // Each tick of autosaveTimer hands off to Autosave, which holds all of the saving
            // logic.
            Autosave();
        }
        #endregion



        // MOUSE OVER LABELS _______________________________________

        private void btn_pStop_MouseEnter(object sender,EventArgs e)
        {
            // Each hover-in handler swaps in the highlighted image from Res, and its MouseLeave
            // partner below puts back the normal image.
            btn_pStop.BackgroundImage = Res.btn_stopOver;
        }

        private void btn_pPlay_MouseEnter(object sender, EventArgs e)
        {
            btn_pPlay.BackgroundImage = Res.btn_playOver;
        }

        private void btn_pPause_MouseEnter(object sender, EventArgs e)
        {
            btn_pPause.BackgroundImage = Res.btn_pauseOver;
        }

        private void btn_pAddFrame_MouseEnter(object sender, EventArgs e)
        {
            btn_pAddFrame.BackgroundImage = Res.szenehinzu_over;
        }

        private void btn_pDeleteFrame_MouseEnter(object sender, EventArgs e)
        {
            btn_pDeleteFrame.BackgroundImage = Res.szeneloeschen_over;
        }

        private void btn_pLines_MouseEnter(object sender, EventArgs e)
        {
            btn_pLines.BackgroundImage = Res.btn_linesOver;
        }

        private void CB_ShowLines_MouseEnter(object sender, EventArgs e)
        {
            // The lines checkbox shares artwork with the lines button, so hovering either one
            // highlights btn_pLines.
            btn_pLines.BackgroundImage = Res.btn_linesOver;
        }
        private void pbtn_fields_MouseEnter(object sender, EventArgs e)
        {
            // The three toolbox buttons take their hover images from form fields rather than from
            // Res.
            pbtn_fields.Image = toolBoxBtn1Over;
        }

        private void pbtn_player_MouseEnter(object sender, EventArgs e)
        {
            pbtn_player.Image = toolBoxBtn2Over;
        }

        private void pbtn_tools_MouseEnter(object sender, EventArgs e)
        {
            pbtn_tools.Image = toolBoxBtn3Over;
        }

        private void l_CM_Delete_MouseEnter(object sender, EventArgs e)
        {
            // The delete entry of the context menu uses the same highlight colour as the menu
            // entries further down.
            l_CM_Delete.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        // MOUSE OVER LABELS _______________________________________

        private void btn_pStop_MouseLeave(object sender, EventArgs e)
        {
            btn_pStop.BackgroundImage = Res.btn_stop;
        }

        private void btn_pPlay_MouseLeave(object sender, EventArgs e)
        {
            btn_pPlay.BackgroundImage = Res.btn_play;
        }

        private void btn_pPause_MouseLeave(object sender, EventArgs e)
        {
            btn_pPause.BackgroundImage = Res.btn_pause;
        }

        private void btn_pAddFrame_MouseLeave(object sender, EventArgs e)
        {
            btn_pAddFrame.BackgroundImage = Res.szenehinzu_normal;
        }

        private void btn_pDeleteFrame_MouseLeave(object sender, EventArgs e)
        {
            btn_pDeleteFrame.BackgroundImage = Res.szeneloeschen_normal;
        }

        private void btn_pLines_MouseLeave(object sender, EventArgs e)
        {
            btn_pLines.BackgroundImage = Res.btn_lines;
        }

        private void CB_ShowLines_MouseLeave(object sender, EventArgs e)
        {
            btn_pLines.BackgroundImage = Res.btn_lines;
        }

        private void pbtn_fields_MouseLeave(object sender, EventArgs e)
        {
            // The normal image returns only when the fields toolbox is not the selected one. A
            // selected button keeps its highlighted look after the pointer leaves.
            if (!fieldsSelected)
            {
                pbtn_fields.Image = toolBoxBtn1;
            }
        }

        private void pbtn_player_MouseLeave(object sender, EventArgs e)
        {
            // Same rule for the player toolbox, driven by playerSelected.
            if (!playerSelected)
            {
                pbtn_player.Image = toolBoxBtn2;
            }
        }

        private void pbtn_tools_MouseLeave(object sender, EventArgs e)
        {
            // Same rule for the tools toolbox, driven by toolsSelected.
            if (!toolsSelected)
            {
                pbtn_tools.Image = toolBoxBtn3;
            }
        }

        private void l_CM_Delete_MouseLeave(object sender, EventArgs e)
        {
            l_CM_Delete.BackColor = System.Drawing.Color.Transparent;
        }

        private void btn_pRaster_MouseEnter(object sender, EventArgs e)
        {
            btn_pRaster.BackgroundImage = Res.btn_rasterOver;
        }

        private void btn_pRaster_MouseLeave(object sender, EventArgs e)
        {
            btn_pRaster.BackgroundImage = Res.btn_raster;
        }

        private void l_BringtoFront_MouseEnter(object sender, EventArgs e)
        {
            // The label is taken from sender, so this handler pair can serve any label it is
            // attached to.
            Label lbl = (Label)sender;
            lbl.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_BringtoFront_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.BackColor = System.Drawing.Color.Transparent;
        }

        private void CB_Text_MouseEnter(object sender, EventArgs e)
        {
            // The text checkbox drives the image of btn_pText, in the same way the lines checkbox
            // drives btn_pLines.
            btn_pText.BackgroundImage = Res.btn_textOver;
        }

        private void CB_Text_MouseLeave(object sender, EventArgs e)
        {
            btn_pText.BackgroundImage = Res.btn_text;
        }

        private void pb_TextPlus_MouseEnter(Object sender, EventArgs e)
        {
            // Text size and colour buttons use Image rather than BackgroundImage for their hover
            // states.
            pb_TextPlus.Image = Res.text_plusover;
        }

        private void pb_TextPlus_MouseLeave(Object sender, EventArgs e)
        {
            pb_TextPlus.Image = Res.text_plus;
        }

        private void pb_TextMinus_MouseEnter(Object sender, EventArgs e)
        {
            pb_TextMinus.Image = Res.text_minusover;
        }

        private void pb_TextMinus_MouseLeave(Object sender, EventArgs e)
        {
            pb_TextMinus.Image = Res.text_minus;
        }

        private void pb_TextBlack_MouseEnter(Object sender, EventArgs e)
        {
            pb_TextBlack.Image = Res.text_farbe_schwarzOver;
        }

        private void pb_TextBlack_MouseLeave(Object sender, EventArgs e)
        {
            pb_TextBlack.Image = Res.text_farbe_schwarz;
        }

        private void pb_TextWhite_MouseEnter(Object sender, EventArgs e)
        {
            pb_TextWhite.Image = Res.text_farbe_weissOver;
        }

        private void pb_TextWhite_MouseLeave(Object sender, EventArgs e)
        {
            pb_TextWhite.Image = Res.text_farbe_weiss;
        }



        // MENÜ __________________________________________

        /// <summary>
        /// Timer for closing main menu items
        /// </summary>
        private void main_menuCloseTimer_Tick(object sender, EventArgs e)
        {
            // Runs once hideSubmenu has armed the timer and no MouseEnter has stopped it again
            // within the interval. Clearing submenuopen means the next hover over a top label only
            // draws its highlight. The timer is not stopped here, so it keeps firing and re-hiding
            // the panels until a showSubmenu method disables it.
            submenuopen = false;
             PANEL_MENU_DateiTop.Visible        = false;
            PANEL_MENU_DATEI.Visible            = false;
            PANEL_MENU_HilfeTop.Visible         = false;
            PANEL_MENU_HILFE.Visible            = false;
            PANEL_MENU_vorlagen.Visible         = false;
            PANEL_MENU_VorlagenTop.Visible      = false;
            PANEL_MENU_BEARBEITEN.Visible       = false;
            PANEL_MENU_BearbeitenTop.Visible   = false;
            panel_cxt_Templ.Visible             = false;
       }

        /// <summary>
        /// Stopping the timer cancels any close that a MouseLeave just scheduled. Then the Datei
        /// pair is shown and every other menu panel is hidden.
        /// </summary>
        private void showSubmenuDatei()
        {
            submenuopen = true;
            main_menuCloseTimer.Enabled = false;
            PANEL_MENU_DateiTop.Visible = true;
            PANEL_MENU_DATEI.Visible = true;
            PANEL_MENU_HilfeTop.Visible = false;
            PANEL_MENU_HILFE.Visible = false;
            PANEL_MENU_vorlagen.Visible = false;
            PANEL_MENU_VorlagenTop.Visible = false;
            PANEL_MENU_BEARBEITEN.Visible = false;
            PANEL_MENU_BearbeitenTop.Visible = false;
            panel_cxt_Templ.Visible = false;
        }
        /// <summary>
        /// Same pattern for the Hilfe pair.
        /// </summary>
        private void showSubmenuHilfe()
        {
            submenuopen = true;
            main_menuCloseTimer.Enabled = false;
            PANEL_MENU_HilfeTop.Visible = true;
            PANEL_MENU_HILFE.Visible = true;
            PANEL_MENU_DateiTop.Visible = false;
            PANEL_MENU_DATEI.Visible = false;
            PANEL_MENU_vorlagen.Visible = false;
            PANEL_MENU_VorlagenTop.Visible = false;
            PANEL_MENU_BEARBEITEN.Visible = false;
            PANEL_MENU_BearbeitenTop.Visible = false;
            panel_cxt_Templ.Visible = false;
        }
        /// <summary>
        /// Same pattern for the Vorlagen pair, except that panel_cxt_Templ is left as it is. A
        /// template context panel opened by right click therefore stays up while the pointer moves
        /// over the template list.
        /// </summary>
        private void showSubmenuVorlagen()
        {
            submenuopen = true;
            main_menuCloseTimer.Enabled = false;
            PANEL_MENU_VorlagenTop.Visible = true;
            PANEL_MENU_vorlagen.Visible = true;
            PANEL_MENU_HilfeTop.Visible = false;
            PANEL_MENU_HILFE.Visible = false;
            PANEL_MENU_DateiTop.Visible = false;
            PANEL_MENU_DATEI.Visible = false;
            PANEL_MENU_BEARBEITEN.Visible = false;
            PANEL_MENU_BearbeitenTop.Visible = false;
        }

        /// <summary>
        /// Same pattern for the Bearbeiten pair, which also hides the template context panel.
        /// </summary>
        private void showSubmenuBearbeiten()
        {
            submenuopen = true;
            main_menuCloseTimer.Enabled = false;
            PANEL_MENU_BearbeitenTop.Visible = true;
            PANEL_MENU_BEARBEITEN.Visible = true;
            PANEL_MENU_VorlagenTop.Visible = false;
            PANEL_MENU_vorlagen.Visible = false;
            PANEL_MENU_HilfeTop.Visible = false;
            PANEL_MENU_HILFE.Visible = false;
            PANEL_MENU_DateiTop.Visible = false;
            PANEL_MENU_DATEI.Visible = false;
            panel_cxt_Templ.Visible = false;
        }

        private void hideSubmenu()
        {
            // Only arms the close timer. The panels vanish on the next tick unless a MouseEnter on
            // some menu part stops it first. That delay is what lets the pointer cross the gaps
            // between the top label, the title panel and the body panel.
            main_menuCloseTimer.Enabled     = true;
        }

        private void l_Menu_Datei_Click(object sender, EventArgs e)
        {
            // Clicking a top label opens its submenu. From then on, hovering other top labels
            // switches submenus until a timer tick clears submenuopen.
            submenuopen = true;
            showSubmenuDatei();
        }

        private void l_Menu_Datei_MouseEnter(object sender, EventArgs e)
        {

            // With a menu already open, hovering switches straight to this submenu and draws no
            // highlight.
            if (submenuopen)
            {
                showSubmenuDatei();
                return;
            }
            // Otherwise only the hover highlight is drawn, by moving PANEL_menuItemBack under the
            // label and sizing it from the label's width. Example: a label at X 120 and 50 wide
            // gives the back panel X 116 and width 55, and the inner panel width 53.
            PANEL_menuItemBack.Location = new Point(l_Menu_Datei.Location.X - 4, 0);
            PANEL_menuItemInner.Width = l_Menu_Datei.Width + 3;
            PANEL_menuItemBack.Width = l_Menu_Datei.Width + 5;
            l_Menu_Datei.BackColor      = System.Drawing.Color.FromArgb(25, 103, 177);
            PANEL_menuItemBack.Visible = true;
        }

        private void l_Menu_Datei_MouseLeave(object sender, EventArgs e)
        {
            // The close timer is armed only when a menu is open. The hover highlight goes away in
            // any case.
            if (submenuopen)
            {
                hideSubmenu();
            }
            PANEL_menuItemBack.Visible = false;
            l_Menu_Datei.BackColor = System.Drawing.Color.Transparent;
        }

        private void panel7_MouseEnter(object sender, EventArgs e)
        {
            // Re-entering this part of the Datei menu keeps it open, but only while a menu is
            // already showing.
            if (submenuopen)
            {
                showSubmenuDatei();
            }
        }

        private void panel7_MouseLeave(object sender, EventArgs e)
        {
            // Leaving arms the close timer even when no menu is open. A tick then just hides
            // panels that are already hidden.
            hideSubmenu();
        }

        private void panel5_MouseEnter(object sender, EventArgs e)
        {
            // This panel shows the Datei menu even when submenuopen is false, because
            // showSubmenuDatei sets the flag itself.
            showSubmenuDatei();
        }

        private void panel5_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void label9_MouseEnter(object sender, EventArgs e)
        {
            // label9 keeps the Datei menu alive while it is open, and its leave handler arms the
            // timer only in that state.
            if (submenuopen)
            {
                showSubmenuDatei();
            }
        }

        private void label9_MouseLeave(object sender, EventArgs e)
        {
            if (submenuopen)
            {
                hideSubmenu();
            }
        }

        private void l_MM_new_MouseEnter(object sender, EventArgs e)
        {
            // File menu entries: entering keeps the menu open and highlights the entry. Leaving
            // arms the close timer and clears the highlight, so moving onto the next entry cancels
            // the close again.
            showSubmenuDatei();
            l_MM_new.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_new_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_new.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_open_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuDatei();
            l_MM_open.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_open_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_open.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_save_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuDatei();
            l_MM_save.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_save_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_save.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_saveAs_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuDatei();
            l_MM_saveAs.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_saveAs_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_saveAs.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_exportAvi_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuDatei();
            l_MM_exportAvi.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_exportAvi_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_exportAvi.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_exportFlash_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuDatei();
            l_MM_exportFlash.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_exportFlash_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_exportFlash.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_close_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuDatei();
            l_MM_close.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_close_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_close.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_Menu_hilfe_Click(object sender, EventArgs e)
        {
            // The Hilfe top label follows the same click, hover and leave scheme as the Datei
            // label.
            submenuopen = true;
            showSubmenuHilfe();
        }

        private void l_Menu_hilfe_MouseEnter(object sender, EventArgs e)
        {

            if (submenuopen)
            {
                showSubmenuHilfe();
                return;
            }
            // Same highlight geometry as the Datei label: X minus 4 for the back panel, width plus
            // 5 for the back panel and plus 3 for the inner one.
            PANEL_menuItemBack.Location = new Point(l_Menu_hilfe.Location.X - 4, 0);
            PANEL_menuItemInner.Width = l_Menu_hilfe.Width + 3;
            PANEL_menuItemBack.Width = l_Menu_hilfe.Width + 5;
            l_Menu_hilfe.BackColor      = System.Drawing.Color.FromArgb(25, 103, 177);
            PANEL_menuItemBack.Visible = true;
        }

        private void l_Menu_hilfe_MouseLeave(object sender, EventArgs e)
        {
            if (submenuopen)
            {
                hideSubmenu();
            }
            PANEL_menuItemBack.Visible = false;
            l_Menu_hilfe.BackColor = System.Drawing.Color.Transparent;
        }
  
        
        private void PANEL_MENU_HilfeTop_MouseEnter(object sender, EventArgs e)
        {
            // Title and frame parts of the Hilfe menu re-show it only while a menu is open, and
            // all of them arm the close timer when left.
            if (submenuopen)
            {
                showSubmenuHilfe();
            }
        }
        private void PANEL_MENU_HilfeTop_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void panel11_MouseEnter(object sender, EventArgs e)
        {
            if (submenuopen)
            {
                showSubmenuHilfe();
            }
        }

        private void panel11_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }


        private void panel9_MouseEnter(object sender, EventArgs e)
        {
            // panel9 shows the Hilfe menu unconditionally, like panel5 does for Datei.
            showSubmenuHilfe();
        }

        private void panel9_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void label14_MouseEnter(object sender, EventArgs e)
        {
            if (submenuopen)
            {
                showSubmenuHilfe();
            }
        }

        private void label14_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void l_MM_NewHelp_MouseEnter(object sender, EventArgs e)
        {
            // Help entries use the same enter/leave pairing as the file entries: keep the menu
            // open and highlight on entry, arm the timer and clear on leave.
            showSubmenuHilfe();
            l_MM_NewHelp.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_Website_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuHilfe();
            l_MM_Website.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_info_MouseEnter(object sender, EventArgs e)
        {
            showSubmenuHilfe();
            l_MM_info.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_MM_NewHelp_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_NewHelp.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_Website_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_Website.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_MM_info_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
            l_MM_info.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_template_MouseEnter(object sender, EventArgs e)
        {
            // Template labels are created per file, so both handlers take the label from sender
            // instead of naming a control.
            Label label = (Label)sender;
            showSubmenuVorlagen();
            label.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_template_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            hideSubmenu();
            label.BackColor = System.Drawing.Color.Transparent;
        }

        private void l_ADDtemplate_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            showSubmenuVorlagen();
            label.BackColor = System.Drawing.Color.FromArgb(13, 49, 85);
        }

        private void l_ADDtemplate_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            hideSubmenu();
            // The add-template label returns to its own resting blue rather than to transparent,
            // unlike the other entries.
            label.BackColor = System.Drawing.Color.FromArgb(20, 77, 134);
        }

        private void l_templateDeleteBack_MouseEnter(object sender, EventArgs e)
        {
            // The template delete backdrop counts as part of the Vorlagen menu, so hovering it
            // keeps the menu open.
            showSubmenuVorlagen();
        }

        private void l_templateDeleteBack_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void l_MM_Vorlage_MouseEnter(object sender, EventArgs e)
        {
            // The Vorlagen top label uses the same scheme as Datei and Hilfe: switch menus if one
            // is open, otherwise draw the hover highlight.
            if (submenuopen)
            {
                showSubmenuVorlagen();
                return;
            }
            PANEL_menuItemBack.Location = new Point(l_MM_Vorlage.Location.X - 4, 0);
            PANEL_menuItemInner.Width = l_MM_Vorlage.Width + 3;
            PANEL_menuItemBack.Width = l_MM_Vorlage.Width + 5;
            l_MM_Vorlage.BackColor      = System.Drawing.Color.FromArgb(25, 103, 177);
            PANEL_menuItemBack.Visible = true;
        }

        private void l_MM_Vorlage_Click(object sender, EventArgs e)
        {
            // Clicking sets submenuopen and opens the template list.
            submenuopen = true;
            showSubmenuVorlagen();
        }

        private void l_MM_Vorlage_MouseLeave(object sender, EventArgs e)
        {
            // As with the other top labels, the timer is armed only when a menu is open, and the
            // highlight is always removed.
            if (submenuopen)
            {
                hideSubmenu();
            }
            PANEL_menuItemBack.Visible = false;
            l_MM_Vorlage.BackColor = System.Drawing.Color.Transparent;
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {

            // label1 re-shows the template menu only while a menu is open, but arms the close
            // timer on every leave.
            if (submenuopen)
            {
                showSubmenuVorlagen();
            }
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void P_Vorlagen_Back_MouseEnter(object sender, EventArgs e)
        {
            // The template list's background panel shows the menu unconditionally, so the pointer
            // can rest between entries.
            showSubmenuVorlagen();
        }

        private void P_Vorlagen_Back_MouseLeave(object sender, EventArgs e)
        {
            hideSubmenu();
        }

        private void l_Menu_Bearbeiten_Click(object sender, EventArgs e)
        {
            // The Bearbeiten top label completes the set of four menus with the same click, hover
            // and leave handling.
            submenuopen = true;
            showSubmenuBearbeiten();
        }

        private void l_Menu_Bearbeiten_MouseEnter(object sender, EventArgs e)
        {
            if (submenuopen)
            {
                showSubmenuBearbeiten();
                return;
            }
            // Same highlight geometry as the other top labels, derived from l_Menu_Bearbeiten's
            // position and width.
            PANEL_menuItemBack.Location = new Point(l_Menu_Bearbeiten.Location.X - 4, 0);
            PANEL_menuItemInner.Width = l_Menu_Bearbeiten.Width + 3;
            PANEL_menuItemBack.Width = l_Menu_Bearbeiten.Width + 5;
            l_Menu_Bearbeiten.BackColor = System.Drawing.Color.FromArgb(25, 103, 177);
            PANEL_menuItemBack.Visible = true;
        }

        private void l_Menu_Bearbeiten_MouseLeave(object sender, EventArgs e)
        {
            // Arms the close timer only while a menu is open, then clears the highlight.
            if (submenuopen)
            {
                hideSubmenu();
            }
            PANEL_menuItemBack.Visible = false;
            l_Menu_Bearbeiten.BackColor = System.Drawing.Color.Transparent;
        }

        private void label3_MouseEnter(object sender, EventArgs e)
        {

            // label3 keeps the Bearbeiten menu shown while a menu is open, in the same way label9
            // does for Datei.
            if (submenuopen)
            {
                showSubmenuBearbeiten();
            }
        }
 

    }
}

/*
 * Tests the editor's menus and shortcuts: view toggles, coach text, the template menu, file
 * commands, close and help. Each test starts a shown editor through Editor and raises clicks,
 * mouse presses and keys on controls fetched by field name. Editor.Dialogs closes or answers the
 * modal windows they open. Some tests change state that outlives the form, such as saved toggles
 * and files in the templates folder, and undo it in finally blocks. Editor turns off parallel runs
 * so these changes don't clash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using easyAnimation;
using easyAnimation.Ctrl;
using EasyAnimation.Ctrl;
using EasyAnimation.Forms;
using Xunit;

namespace EasyAnimation.Tests
{
    public class MenuTests
    {
        private static string Templates
        {
            get { return Path.Combine(Editor.AppPath, "data", "templates"); }
        }

        /// <summary>
        /// Sorted by Top so the array follows the menu's order on screen, with the add entry last.
        /// </summary>
        private static Label[] TemplateEntries(FrmEsgAni form)
        {
            return Editor.Get<Panel>(form, "P_Vorlagen_Back").Controls.OfType<Label>().OrderBy(l => l.Top).ToArray();
        }

        [Fact]
        public void TogglesAreSavedAndRestoredAtStart()
        {
            string[] buttons = { "btn_pLines", "btn_pRaster", "btn_pText" };
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Assert.False(scene.LinesEnabled || scene.GridEnabled || scene.SceneTextEnabled);
                foreach (string button in buttons)
                    Editor.Click(Editor.Get<Panel>(form, button));
                Assert.True(scene.LinesEnabled && scene.GridEnabled && scene.SceneTextEnabled);
            }
            // A second editor must pick the three toggles up from the saved settings, both in its
            // check boxes and in the scene.
            using (var form = Editor.Start())
            {
                try
                {
                    var scene = Editor.Get<Scene>(form, "scene");
                    Assert.True(Editor.Get<CheckBox>(form, "CB_ShowLines").Checked && Editor.Get<CheckBox>(form, "cb_Raster").Checked && Editor.Get<CheckBox>(form, "CB_Text").Checked);
                    Assert.True(scene.LinesEnabled && scene.GridEnabled && scene.SceneTextEnabled);
                }
                finally
                {
                    // Clicking the three buttons again restores the saved toggles for later tests,
                    // even when an assertion fails.
                    foreach (string button in buttons)
                        Editor.Click(Editor.Get<Panel>(form, button));
                }
            }
        }

        [Fact]
        public void CoachTextIsKeptPerSceneUnderTheSceneAndInItsStrip()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                var label = Editor.Get<Label>(form, "l_trainerText");
                var box = Editor.Get<TextBox>(form, "tb_TrainerText");
                Editor.Click(Editor.Get<Panel>(form, "btn_pText"));
                try
                {
                    // With no text entered yet, the label shows the text at index 43 of langMsg.
                    Assert.Equal(Editor.LangMsg(form)[43], label.Text);
                    Editor.Click(label);
                    Assert.True(box.Visible);
                    box.Text = "Pressing";
                    // Return commits the typed text to the label and hides the box.
                    Editor.Call(box, "OnKeyUp", new KeyEventArgs(Keys.Return));
                    Assert.False(box.Visible);
                    Assert.Equal("Pressing", label.Text);

                    // After l_SzAdd the label is empty; going back to frame 0 and raising
                    // SliderMoved must show the first text again.
                    Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                    Assert.Equal("", label.Text);
                    Editor.Get<EasyAnimation.Ctrl.TrackBar>(form, "trackBarMain").SelectedFrame = 0;
                    Editor.Call(form, "TrackBarMain_SliderMoved", form, EventArgs.Empty);
                    Assert.Equal("Pressing", label.Text);

                    // The scene's own strip along its bottom edge.
                    using (var bitmap = new Bitmap(scene.Width, scene.Height))
                    using (var g = Graphics.FromImage(bitmap))
                        scene.Draw(g, true);
                    var strip = Editor.Get<TextBox>(scene, "tbSceneText");
                    // A press three pixels above the scene's bottom edge lands in its text strip,
                    // which opens with focus; the later press elsewhere commits the text into
                    // CoachMessages[0].
                    Editor.Mouse(scene, "Down", scene.Width / 2, scene.Height - 3);
                    Assert.True(strip.Visible);
                    Assert.True(strip.Focused);
                    strip.Text = "Konter";
                    Editor.Mouse(scene, "Down", 10, 10);
                    Assert.False(strip.Visible);
                    Assert.Equal("Konter", scene.CoachMessages[0]);
                }
                finally
                {
                    Editor.Click(Editor.Get<Panel>(form, "btn_pText"));
                }
            }
        }

        [Fact]
        public void TemplatesAreAddedDeletedAndOpeningOneShowsTheDemoMessage()
        {
            // The source gets its own random temp directory, so only its file name, Ecke.ani,
            // matters.
            string source = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(source);
            source = Path.Combine(source, "Ecke.ani");
            File.WriteAllText(source, "Vorlage");
            using (var form = Editor.Start())
            {
                string[] langMsg = Editor.LangMsg(form);
                // The last entry is the add entry; its file dialog is answered with the source
                // path, and the file must then appear in the templates folder under the same name.
                Editor.Dialogs(() => Editor.Click(TemplateEntries(form).Last()), Editor.FileName(source));
                Assert.True(File.Exists(Path.Combine(Templates, "Ecke.ani")));
                // The entry shows the file name without its extension.
                Label template = TemplateEntries(form).Single(l => l.Text == "Ecke");

                // A left press opens the template, which here only shows the message at index 60.
                var seen = Editor.Dialogs(() => Editor.Mouse(template, "Down", 5, 5));
                Assert.Equal(new[] { langMsg[60] }, seen);

                // A right press opens the context panel, whose delete item must remove both the
                // file and the entry, leaving only the add entry.
                Editor.Mouse(template, "Down", 5, 5, MouseButtons.Right);
                Assert.True(Editor.Get<Panel>(form, "panel_cxt_Templ").Visible);
                Editor.Click(Editor.Get<Label>(form, "l_DeleteTempl"));
                Assert.False(File.Exists(Path.Combine(Templates, "Ecke.ani")));
                Assert.Equal(new[] { langMsg[69] }, TemplateEntries(form).Select(l => l.Text));
            }
        }

        [Fact]
        public void TemplateMenuShortensLongNamesAndEndsWithTheAddEntry()
        {
            // Only the .ani files become entries, so the menu lists two templates plus the add
            // entry and leaves out the .txt file.
            string[] files = { "Kurz.ani", "Aufbau gegen tiefe Abwehr.ani", "Notiz.txt" };
            foreach (string file in files)
                File.WriteAllText(Path.Combine(Templates, file), "");
            try
            {
                using (var form = Editor.Start())
                {
                    Label[] entries = TemplateEntries(form);
                    Assert.Equal(3, entries.Length);
                    // The long name is expected cut after "Aufbau gegen tiefe " with "..."
                    // appended; the two texts are sorted because the order of templates is not
                    // under test.
                    Assert.Equal(new[] { "Aufbau gegen tiefe ...", "Kurz" }, entries.Take(2).Select(l => l.Text).OrderBy(t => t));
                    Assert.Equal(Editor.LangMsg(form)[69], entries[2].Text);
                    // The menu panel is 18 pixels per entry plus 4, so 3 entries give 58.
                    Assert.Equal(18 * 3 + 4, Editor.Get<Panel>(form, "PANEL_MENU_vorlagen").Height);
                }
            }
            finally
            {
                // The files are removed afterwards so other tests find the templates folder as
                // before.
                foreach (string file in files)
                    File.Delete(Path.Combine(Templates, file));
            }
        }

        [Fact]
        public void NewResetsTheSceneAndOpenSaveAndExportShowTheDemoMessage()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Editor.Drop(form, "playerList", 0, 100, 100);
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                Editor.Get<SpeedSlider>(form, "speedSlider1").setSpeedValue(3.0);

                // New must clear the dropped player, the added scene and the changed speed, and
                // restore the title.
                Editor.Click(Editor.Get<Label>(form, "l_MM_new"));
                Assert.Empty(scene.GetTools());
                Assert.Equal(1, Editor.Get<int>(form, "FrameCounter"));
                Assert.InRange(Editor.Get<double>(form, "dd_speed"), 0.99, 1.01);
                Assert.Equal("easy Animation Demo", form.Text);
                // A move on the first scene stays when the scene is shown again.
                Tool cone = Editor.Drop(form, "toolList", 40, 300, 300);
                Point at = Editor.Centre(cone);
                Editor.Drag(scene, at, new Point(at.X + 60, at.Y + 30));
                Point moved = cone.CurrentPosition;
                Editor.Call(form, "TrackBarMain_SliderMoved", form, EventArgs.Empty);
                Assert.Equal(moved, cone.CurrentPosition);

                string demo = Editor.LangMsg(form)[60];
                // Each of these menu items must show exactly one window, the message at index 60.
                foreach (string item in new[] { "l_MM_open", "l_MM_save", "l_MM_saveAs", "l_MM_exportAvi", "l_MM_exportFlash" })
                    Assert.Equal(new[] { demo }, Editor.Dialogs(() => Editor.Click(Editor.Get<Label>(form, item))));
            }
        }

        [Fact]
        public void ShortcutsCtrlNCtrlOAndCtrlS()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                string demo = Editor.LangMsg(form)[60];
                string file = Path.Combine(Path.GetTempPath(), "Spielzug.ani");
                // The file exists so the open dialog accepts it as typed.
                File.WriteAllText(file, "");
                Editor.Drop(form, "playerList", 0, 100, 100);

                Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.N));
                Assert.Empty(scene.GetTools());

                // The first window seen is the file dialog, listed by its title, and the second is
                // the message, so there are exactly two.
                var seen = Editor.Dialogs(() => Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.O)), Editor.FileName(file));
                Assert.Equal(demo, seen.Last());
                Assert.Equal(2, seen.Count);
                // Saving also goes through a file dialog, answered with a new name next to the
                // file.
                seen = Editor.Dialogs(() => Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S)), Editor.FileName(file + ".neu"));
                Assert.Equal(demo, seen.Last());
                Assert.Equal(2, seen.Count);
            }
        }

        [Fact]
        public void CloseRemovesTheAutosaveFile()
        {
            // An autosave file in the application folder must be deleted when the editor is closed
            // through the menu.
            string autosave = Path.Combine(Editor.AppPath, "000.tmp");
            File.WriteAllText(autosave, "");
            using (var form = Editor.Start())
            {
                Editor.Click(Editor.Get<Label>(form, "l_MM_close"));
                Assert.False(form.Visible);
            }
            Assert.False(File.Exists(autosave));
        }

        [Fact]
        public void HelpMenuOpensPagesWithoutFailingAndShowsTheInfo()
        {
            using (var form = Editor.Start())
            {
                // Here no URL opener answers; the menu carries on all the same.
                Editor.Click(Editor.Get<Label>(form, "l_MM_NewHelp"));
                Editor.Click(Editor.Get<Label>(form, "l_MM_Website"));

                string shown = null;
                // The info window's control texts are joined so the version line can be searched
                // in one string.
                Editor.Dialogs(() => Editor.Click(Editor.Get<Label>(form, "l_MM_info")), dialog =>
                {
                    shown = string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text));
                    dialog.Close();
                });
                // The expected version is that of the assembly holding FrmEsgAni.
                Assert.Contains("Version " + typeof(FrmEsgAni).Assembly.GetName().Version, shown);
            }
        }
    }
}

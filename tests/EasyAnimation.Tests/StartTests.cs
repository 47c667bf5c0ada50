/*
 * Starts the editor window through Editor.Start and checks its startup state by reading controls
 * and private fields by name with Editor.Get. The first test checks menu labels, list contents,
 * the frame counter, the scene image and the speed knob. The second checks the loaded German
 * language entries, and that startup still works when the language file is absent. Each form is
 * disposed by its using block before the next step.
 */
using System.IO;
using System.Windows.Forms;
using easyAnimation.Ctrl;
using Xunit;

namespace EasyAnimation.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsMenusListsAndOneScene()
        {
            using (var form = Editor.Start())
            {
                Assert.Equal("easy Animation Demo", form.Text);
                Assert.Equal("Datei", Editor.Get<Label>(form, "l_Menu_Datei").Text);
                Assert.Equal("Bearbeiten", Editor.Get<Label>(form, "l_Menu_Bearbeiten").Text);
                Assert.Equal("Vorlagen", Editor.Get<Label>(form, "l_MM_Vorlage").Text);
                Assert.Equal("Hilfe", Editor.Get<Label>(form, "l_Menu_hilfe").Text);
                Assert.Equal(2, Editor.Get<FlowLayoutPanel>(Editor.Get<FieldList>(form, "fieldList"), "flpMain").Controls.Count);
                Assert.NotNull(Editor.Get<PlayerList>(form, "playerList").GetPlayerListItem(0));
                // The tool list must hold at least 38 items, since index 37 has to return one.
                Assert.NotNull(Editor.Get<PlayerList>(form, "toolList").GetPlayerListItem(37));
                Assert.Equal(1, Editor.Get<int>(form, "FrameCounter"));
                Assert.NotNull(Editor.Get<Scene>(form, "scene").FieldImage);
                // The speed knob stands in the middle, at speed 1.0.
                var speed = Editor.Get<EasyAnimation.Ctrl.SpeedSlider>(form, "speedSlider1");
                Assert.Equal(Editor.Get<int>(speed, "TrackLength") / 2, Editor.Get<int>(speed, "knobPosition"));
            }
        }

        [Fact]
        public void LanguageFileGivesNinetyEightEntriesWithStarsAsLineBreaks()
        {
            using (var form = Editor.Start())
            {
                string[] langMsg = Editor.LangMsg(form);
                Assert.Equal(98, langMsg.Length);
                Assert.Equal("", langMsg[0]);
                // Index 30 shows a line break arriving as a carriage return inside the entry.
                Assert.Equal("Die Animation wurde geändert.\rMöchten Sie die Änderungen speichern?", langMsg[30]);
                // Entry 18 holds two variants; the menus show the first.
                Assert.Equal("Fixieren", Editor.Get<Label>(form, "l_fixIt").Text);
                Assert.Equal("Exportieren als avi...", Editor.Get<Label>(form, "l_MM_exportAvi").Text);
            }

            // Without the file every entry is empty and the window still opens.
            string file = Path.Combine(Editor.AppPath, "data", "lang", "res_de.txt");
            // Renaming the file hides it from the next Editor.Start. The finally block renames it
            // back, so later tests still find it even when the assertion fails.
            File.Move(file, file + ".off");
            try
            {
                using (var form = Editor.Start())
                    Assert.Equal("", Editor.LangMsg(form)[18]);
            }
            finally
            {
                File.Move(file + ".off", file);
            }
        }
    }
}

/*
 * Exercises the editor's main scene through the form: choosing a field image, dropping players and
 * tools, selecting, moving and rotating them, and changing their order and fixed state. It also
 * covers tool titles, saving the scene as an image and drawing callouts across scenes. Each test
 * opens a form with Editor.Start. It simulates clicks, drags and keys through Editor helpers and
 * reads private controls by name. Helpers in this class open the tool's context menu, find its
 * entries by their text, grab the rotation handle and draw a callout with its scene-range dialog.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using easyAnimation;
using easyAnimation.ApplicationHelper;
using easyAnimation.Ctrl;
using easyAnimation.ObjectModel;
using EasyAnimation.Forms;
using TrackBar = EasyAnimation.Ctrl.TrackBar;
using Xunit;

namespace EasyAnimation.Tests
{
    public class SceneTests
    {
        [Fact]
        public void ClickingAFieldPutsItIntoTheScene()
        {
            using (var form = Editor.Start())
            {
                var items = Editor.Get<FlowLayoutPanel>(Editor.Get<FieldList>(form, "fieldList"), "flpMain").Controls;
                // The second field in the list is chosen; one pixel of the scene's field image is
                // sampled to tell which picture was loaded.
                Editor.Click(items[1]);

                Color field = ((Bitmap)Editor.Get<Scene>(form, "scene").FieldImage).GetPixel(10, 10);
                Assert.True(field.B > 150 && field.G < 130, field.ToString()); // 1.jpg is blue, 0.jpg green

                // A palette image (GIF) is loaded as one that can be drawn on.
                string gif = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".gif");
                // An empty 8×6 bitmap saved as GIF must come back from ImageHelper.LoadFromFile
                // with the same size.
                new Bitmap(8, 6).Save(gif, ImageFormat.Gif);
                Assert.Equal(new Size(8, 6), ImageHelper.LoadFromFile(gif).Size);
            }
        }

        [Fact]
        public void DroppedPlayerIsPlacedSelectedWhereItFell()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                // The drop point is where the player's centre ends up, within two pixels. The
                // dropped player is the only tool and the only selected one.
                Tool player = Editor.Drop(form, "playerList", 0, 100, 120);

                Assert.Single(scene.GetTools());
                Assert.Equal(new[] { player }, scene.GetSelectedTools());
                Assert.InRange(Editor.Centre(player).X, 98, 102);
                Assert.InRange(Editor.Centre(player).Y, 118, 122);
                // The drop also writes the position into scene 0, so the current and stored
                // positions match.
                Assert.Equal(player.CurrentPosition, player.GetPosition(0, false));
            }
        }

        [Fact]
        public void ToolsAreSelectedByClickAndRubberBandAndMovedByDragging()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                Tool b = Editor.Drop(form, "playerList", 1, 200, 100);

                Point at = Editor.Centre(a);
                // A press and release on a tool's centre selects that tool alone.
                Editor.Mouse(scene, "Down", at.X, at.Y);
                Editor.Mouse(scene, "Up", at.X, at.Y);
                Assert.Equal(new[] { a }, scene.GetSelectedTools());

                Point before = a.CurrentPosition;
                Point other = b.CurrentPosition;
                // A screen drag is divided by the zoom factor to get scene units. At a zoom of
                // 0.5, for example, the 50-pixel drag would move the tool by 100, give or take 2
                // for rounding.
                Editor.Drag(scene, at, new Point(at.X + 50, at.Y + 30));
                Assert.InRange(a.CurrentPosition.X - before.X, (int)(50 / scene.ZoomFactorX) - 2, (int)(50 / scene.ZoomFactorX) + 2);
                Assert.InRange(a.CurrentPosition.Y - before.Y, (int)(30 / scene.ZoomFactorY) - 2, (int)(30 / scene.ZoomFactorY) + 2);
                // The drag is stored for scene 0, and the tool that was not selected does not
                // move.
                Assert.Equal(a.CurrentPosition, a.GetPosition(0, false));
                Assert.Equal(other, b.CurrentPosition);

                // A rubber band from (20,20) to (300,200) encloses both tools and selects them.
                Editor.Drag(scene, new Point(20, 20), new Point(300, 200));
                Assert.Equal(2, scene.GetSelectedTools().Count);
            }
        }

        [Fact]
        public void ShiftDragKeepsEachSelectedToolOnOneAxis()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                Tool b = Editor.Drop(form, "playerList", 1, 200, 160);
                Editor.Drag(scene, new Point(20, 20), new Point(300, 250));
                Point beforeA = a.CurrentPosition;
                Point beforeB = b.CurrentPosition;

                // Grabbed at its centre, sideways: each keeps its own Y, within the zoom's rounding.
                Editor.Call(scene, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
                // After Shift is pressed through OnKeyDown, a drag of 80 right and 5 down is
                // mainly sideways, so every selected tool keeps its Y within 3 units of zoom
                // rounding.
                Point at = Editor.Centre(a);
                Editor.Drag(scene, at, new Point(at.X + 80, at.Y + 5));
                Assert.InRange(a.CurrentPosition.Y, beforeA.Y - 3, beforeA.Y + 3);
                Assert.InRange(b.CurrentPosition.Y, beforeB.Y - 3, beforeB.Y + 3);
                Assert.True(a.CurrentPosition.X > beforeA.X + 50);

                // Upwards: each keeps its own X.
                beforeA = a.CurrentPosition;
                // The second drag, 5 right and 60 up, is mainly vertical, so the X values are
                // kept. Tool b also rises by more than 50, showing the whole selection moves, not
                // just the grabbed tool. OnKeyUp then ends Shift mode.
                beforeB = b.CurrentPosition;
                at = Editor.Centre(a);
                Editor.Drag(scene, at, new Point(at.X + 5, at.Y - 60));
                Editor.Call(scene, "OnKeyUp", new KeyEventArgs(Keys.ShiftKey));
                Assert.InRange(a.CurrentPosition.X, beforeA.X - 3, beforeA.X + 3);
                Assert.InRange(b.CurrentPosition.X, beforeB.X - 3, beforeB.X + 3);
                Assert.True(b.CurrentPosition.Y < beforeB.Y - 50);
            }
        }

        [Fact]
        public void KeysMoveSelectAllAndDeleteTools()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                Tool b = Editor.Drop(form, "playerList", 1, 200, 100);
                Point before = b.CurrentPosition;

                // The scene takes the arrow keys as input instead of moving the focus.
                Assert.True((bool)Editor.Call(scene, "IsInputKey", Keys.Right));
                // Tool b was dropped last and is still selected, so each arrow key sent to the
                // form moves it by one scene unit.
                Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Right));
                Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Down));
                Assert.Equal(new Point(before.X + 1, before.Y + 1), b.CurrentPosition);
                // The move is kept for the scene: a new scene starts from it.
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                // Adding a scene carries the nudged position over instead of the one stored at the
                // drop.
                Assert.Equal(new Point(before.X + 1, before.Y + 1), b.CurrentPosition);

                // Ctrl+A selects every tool, and Delete then removes all selected tools.
                Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(2, scene.GetSelectedTools().Count);

                Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Empty(scene.GetTools());
            }
        }

        [Fact]
        public void EditMenuDeletesTheSelectedTools()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                Tool b = Editor.Drop(form, "playerList", 1, 200, 100);

                // Only b, the last dropped tool, is selected, so label6 removes it and leaves a.
                Editor.Click(Editor.Get<Label>(form, "label6"));

                Assert.Equal(new[] { a }, scene.GetTools());

                // The context menu on a tool outside the selection deletes that tool alone.
                Tool c = Editor.Drop(form, "playerList", 1, 200, 100);
                // Here c is the selected tool, but the menu opened on a removes only a. Choosing
                // the entry also hides the menu.
                SceneContextMenu menu = OpenContextMenu(scene, a);
                Editor.Click(Entry(menu, "Löschen"));
                Assert.Equal(new[] { c }, scene.GetTools());
                Assert.False(menu.Visible);
            }
        }

        private static Tool DropRotatable(FrmEsgAni form)
        {
            // Tool 37 (cone) in full size: animated and rotatable.
            return Editor.Drop(form, "toolList", 40, 300, 300);
        }

        private static void Rotate(Scene scene, Tool tool, Point to)
        {
            // The handle point is midway between corners 0 and 2 of the rotator polygon, moved
            // down one pixel. It is checked with RotatorIntersects before the drag, so the drag
            // grabs the handle and not the tool's body.
            Point[] rotator = tool.RotateRotator(new Size(26, 26), true);
            Point handle = new Point((rotator[0].X + rotator[2].X) / 2, (rotator[0].Y + rotator[2].Y) / 2 + 1);
            Assert.True(tool.RotatorIntersects(handle, true));
            Editor.Drag(scene, handle, to);
        }

        [Fact]
        public void RotationHandleTurnsTheToolAndEachSceneKeepsItsAngle()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool cone = DropRotatable(form);
                Point centre = Editor.Centre(cone);

                // Dragging the handle to 60 pixels above the centre gives a nonzero angle. That
                // angle is stored for scene 0, and the cone stays selected.
                Rotate(scene, cone, new Point(centre.X, centre.Y - 60));
                int firstAngle = cone.Angle;
                Assert.NotEqual(0, firstAngle);
                Assert.Equal(firstAngle, cone.GetAngle(0));
                Assert.Equal(new[] { cone }, scene.GetSelectedTools());

                // In a new scene, turning toward the right stores a different angle for scene 1
                // and leaves scene 0's angle as it was.
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                Rotate(scene, cone, new Point(centre.X + 60, centre.Y));
                Assert.NotEqual(firstAngle, cone.GetAngle(1));
                Assert.Equal(firstAngle, cone.GetAngle(0));
            }
        }

        private static SceneContextMenu OpenContextMenu(Scene scene, Tool tool)
        {
            Point at = Editor.Centre(tool);
            // A right-button press and release over the tool's centre shows the scene's context
            // menu, bound to that tool.
            Editor.Mouse(scene, "Down", at.X, at.Y, MouseButtons.Right);
            Editor.Mouse(scene, "Up", at.X, at.Y, MouseButtons.Right);
            SceneContextMenu menu = Editor.Get<SceneContextMenu>(scene, "contextMenu");
            Assert.True(menu.Visible);
            Assert.Same(tool, menu.Tool);
            return menu;
        }

        private static Label Entry(SceneContextMenu menu, string text)
        {
            // Single throws when no label, or more than one, carries the text, so an entry with
            // other wording fails the test here.
            return menu.Controls.OfType<Label>().Single(l => l.Text == text);
        }

        [Fact]
        public void EditMenuAndContextMenuOrderFixAndReleaseTools()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                Tool b = Editor.Drop(form, "playerList", 1, 300, 100);

                Editor.Click(Editor.Get<Label>(form, "label4")); // send to back
                // GetTools lists the tools from back to front: sending the selected b back puts it
                // first, and bringing it forward puts it last again.
                Assert.Equal(new[] { b, a }, scene.GetTools());
                Editor.Click(Editor.Get<Label>(form, "label5")); // bring to front
                Assert.Equal(new[] { a, b }, scene.GetTools());
                Editor.Click(Editor.Get<Label>(form, "label1")); // fix
                Assert.True(b.Fixed);
                Point pinned = b.CurrentPosition;
                // Once fixed, b ignores the arrow key that would otherwise move it one unit.
                Editor.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Right));
                Assert.Equal(pinned, b.CurrentPosition);

                // The context menu acts on a, the tool it was opened on, even though b is the
                // selected tool.
                Editor.Click(Entry(OpenContextMenu(scene, a), "In den Vordergrund"));
                Assert.Equal(new[] { b, a }, scene.GetTools());
                Editor.Click(Entry(OpenContextMenu(scene, a), "In den Hintergrund"));
                Assert.Equal(new[] { a, b }, scene.GetTools());

                // A click on an empty spot clears the selection before b's menu is opened.
                Editor.Mouse(scene, "Down", 5, 5);
                Editor.Mouse(scene, "Up", 5, 5);
                Editor.Click(Entry(OpenContextMenu(scene, b), "Lösen"));
                Assert.False(b.Fixed);
                // The released tool is selected and moves with the first drag.
                Point at = Editor.Centre(b);
                // Dragging down from b's centre must move it below its pinned Y, so the release
                // left b selected and movable.
                Editor.Drag(scene, at, new Point(at.X, at.Y + 40));
                Assert.True(b.CurrentPosition.Y > pinned.Y);
                Editor.Click(Entry(OpenContextMenu(scene, b), "Fixieren"));
                Assert.True(b.Fixed);

                // With two tools selected and the fixed one between them, the edit menu moves both.
                Tool c = Editor.Drop(form, "playerList", 0, 200, 100);
                // The band from (20,20) to (400,200) takes in a and c but not the fixed b. OrderBy
                // puts a first so the check holds whatever order the selection is kept in.
                Editor.Drag(scene, new Point(20, 20), new Point(400, 200));
                Assert.Equal(new[] { a, c }, scene.GetSelectedTools().OrderBy(t => t == c));
                // Both selected tools move together, past the fixed b: sending them back leaves b
                // last, and bringing them forward leaves b first.
                Editor.Click(Editor.Get<Label>(form, "label4"));
                Assert.Same(b, scene.GetTools().Last());
                Editor.Click(Editor.Get<Label>(form, "label5"));
                Assert.Same(b, scene.GetTools().First());
            }
        }

        [Fact]
        public void ContextMenuSetsTheTitleItsSizeAndColour()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                SceneContextMenu menu = OpenContextMenu(scene, a);

                menu.Controls.OfType<TextBox>().Single().Text = "Torwart";
                PictureBox[] buttons = menu.Controls.OfType<PictureBox>().ToArray(); // bigger, smaller, black, white
                // Two clicks on bigger and one on smaller are a net step up to size 8; the fourth
                // button turns the title white.
                Editor.Click(buttons[0]);
                Editor.Click(buttons[0]);
                Editor.Click(buttons[1]);
                Editor.Click(buttons[3]);

                Assert.Equal("Torwart", a.Title);
                Assert.Equal(8, a.TitleSize);
                Assert.False(a.TitleIsBlack);
                // The form's own size buttons have no tool to act on.
                Editor.Click(Editor.Get<PictureBox>(form, "pb_TextPlus"));
                // The size stays 8 after the form's own size buttons are clicked.
                Editor.Click(Editor.Get<PictureBox>(form, "pb_TextMinus"));
                Assert.Equal(8, a.TitleSize);
                Editor.Click(buttons[2]);
                Assert.True(a.TitleIsBlack);

                // Smaller stops at the smallest size that can still be drawn.
                for (int i = 0; i < 10; i++)
                    Editor.Click(buttons[1]);
                // Ten clicks on smaller stop at size 1. The scene is then drawn to a bitmap, and
                // the test only needs Draw to finish without an exception at that size.
                Assert.Equal(1, a.TitleSize);
                using (var bitmap = new Bitmap(scene.Width, scene.Height))
                using (var g = Graphics.FromImage(bitmap))
                    scene.Draw(g, true);
            }
        }

        [Fact]
        public void ContextMenuSavesTheSceneAsPng()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Tool a = Editor.Drop(form, "playerList", 0, 100, 100);
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");

                // Editor.Dialogs runs the click and hands each dialog that opens to the file-name
                // handler. Exactly one dialog must have appeared.
                var seen = Editor.Dialogs(() => Editor.Click(Entry(OpenContextMenu(scene, a), "Als Bild speichern")), Editor.FileName(file));

                Assert.Single(seen);
                using (var image = Image.FromFile(file))
                {
                    // The saved file must be a PNG of the same size as the scene control.
                    Assert.Equal(ImageFormat.Png, image.RawFormat);
                    Assert.Equal(scene.Size, image.Size);
                }
            }
        }

        [Fact]
        public void CalloutsAreDrawnOverTheChosenScenesUndoneAndCleared()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                Editor.Get<TrackBar>(form, "trackBarMain").SelectedFrame = 0;
                // Setting SelectedFrame and then calling the slider handler makes scene 0 the
                // current scene, as a user's move of the slider would.
                Editor.Call(form, "TrackBarMain_SliderMoved", form, System.EventArgs.Empty);

                Editor.Click(Editor.Get<CheckedButton>(form, "cmdLineThickness"));
                var thickness = Editor.Get<LineThicknessControl>(form, "lineThicknessControl");
                Assert.True(thickness.Visible);
                // Choosing thickness 5 in the opened picker also closes it.
                Editor.Click(thickness.Controls.OfType<LineThicknessItem>().Single(i => i.LineThickness == 5));
                Assert.False(thickness.Visible);

                // The arrow covers scenes 0 to 1 and the rectangle scene 1 only. The arrow takes
                // the chosen thickness 5 and the colour in use, orange.
                Draw(scene, form, "cmdArrow", 0, 1);
                Draw(scene, form, "cmdRectangle", 1, 1);
                DrawingTool arrow = scene.DrawingTools[0];
                Assert.Equal(DrawingMode.Arrow, arrow.Type);
                Assert.Equal(5, arrow.LineThickness);
                Assert.Equal(Color.Orange, arrow.Color);
                Assert.Equal(new[] { 0, 1 }, new[] { arrow.FrameFrom, arrow.FrameTo });
                Assert.Equal(DrawingMode.Rectangle, scene.DrawingTools[1].Type);

                Editor.Click(Editor.Get<NormalButton>(form, "cmdClearPage")); // scene 1 only holds the arrow
                Assert.Equal(DrawingMode.Rectangle, scene.DrawingTools.Single().Type);
                // Undo acts on mouse-up and removes the most recent callout, the rectangle, so no
                // callout is left.
                Editor.Mouse(Editor.Get<NormalButton>(form, "cmdUndo"), "Up", 1, 1);
                Assert.Empty(scene.DrawingTools);

                Draw(scene, form, "cmdLine", 0, 0);
                // cmdClear removes every callout, whichever scenes it covers.
                Editor.Click(Editor.Get<NormalButton>(form, "cmdClear"));
                Assert.Empty(scene.DrawingTools);
            }
        }

        private static void Draw(Scene scene, FrmEsgAni form, string button, int from, int to)
        {
            // The first click starts the drawing mode and the drag draws the shape. The dialog
            // that opens takes the scene range in its two number boxes, counted from 1, so from +
            // 1 and to + 1 are entered before its accept button is pressed. The second click ends
            // the mode, returning the scene to Select.
            Editor.Click(Editor.Get<CheckedButton>(form, button));
            Editor.Dialogs(() => Editor.Drag(scene, new Point(50, 50), new Point(150, 100)), dialog =>
            {
                var frames = dialog.Controls.OfType<NumericUpDown>().ToArray();
                frames[0].Value = from + 1;
                frames[1].Value = to + 1;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Editor.Click(Editor.Get<CheckedButton>(form, button));
            Assert.Equal(DrawingMode.Select, scene.Mode);
        }
    }
}

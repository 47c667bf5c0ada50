/*
 * Tests the editor's own controls: the toolbox and timeline scrollbars, the drawing mode buttons
 * and the AVI writer. Each test starts a shown editor, fetches controls by field name and raises
 * their protected mouse and click handlers directly, then checks the visible effect. The AVI test
 * reads the written file back at fixed byte offsets of the RIFF layout and walks its chunk tree
 * with AssertListsEndInside.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using easyAnimation.Ctrl;
using easyAnimation.ObjectModel;
using EasyAnimation.ApplicationHelper;
using EasyAnimation.Ctrl;
using Xunit;

namespace EasyAnimation.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ToolboxScrollbarScrollsOnlyAListLongerThanItself()
        {
            using (var form = Editor.Start())
            {
                var scrollbar = Editor.Get<VerticalScrollbar>(form, "vScrollbarForToolbox");
                var players = Editor.Get<PlayerList>(form, "playerList");
                Editor.Click(Editor.Get<PictureBox>(form, "pbtn_player"));
                Assert.True(players.Height < scrollbar.Height);

                // Height - 30 lies on the track just above the down button, which starts 26 pixels
                // above the bottom, so this press is a 40-pixel page step whenever scrolling is
                // allowed.
                Editor.Mouse(scrollbar, "Down", 6, scrollbar.Height - 30);
                Assert.Equal(0, players.Top);

                // Shrinking the form makes the list taller than the bar, so the same press must
                // now move the list up.
                form.Height = 200;
                Assert.True(players.Height > scrollbar.Height);
                Editor.Mouse(scrollbar, "Down", 6, scrollbar.Height - 30);
                Editor.Mouse(scrollbar, "Up", 6, scrollbar.Height - 30);
                Assert.True(players.Top < 0);
            }
        }

        [Fact]
        public void TimelineScrollbarScrollsTheTimeline()
        {
            using (var form = Editor.Start())
            {
                var scrollbar = Editor.Get<HorizontalScrollbar>(form, "hScrollbarForTimeline");
                var trackBar = Editor.Get<EasyAnimation.Ctrl.TrackBar>(form, "trackBarMain");

                Editor.Mouse(scrollbar, "Down", scrollbar.Width - 40, 7);

                // The trackbar's scroll value follows the bar's fraction as a whole percentage,
                // truncated: 0.875 gives 87.
                Assert.Equal((int)(scrollbar.getPercentage() * 100), trackBar.ScrollValue);
                Assert.True(trackBar.ScrollValue > 0);
            }
        }

        [Fact]
        public void DrawingButtonsSwitchTheModeByTheirStateBeforeTheClick()
        {
            using (var form = Editor.Start())
            {
                var scene = Editor.Get<Scene>(form, "scene");
                var arrow = Editor.Get<CheckedButton>(form, "cmdArrow");
                var line = Editor.Get<CheckedButton>(form, "cmdLine");

                Editor.Click(arrow);
                Assert.Equal(DrawingMode.Arrow, scene.Mode);
                Assert.True(arrow.Checked);

                // A second button takes over the mode and unchecks the first.
                Editor.Click(line);
                Assert.Equal(DrawingMode.Line, scene.Mode);
                Assert.True(line.Checked);
                Assert.False(arrow.Checked);

                // Clicking the checked button again returns the scene to Select.
                Editor.Click(line);
                Assert.Equal(DrawingMode.Select, scene.Mode);
                Assert.False(line.Checked);
            }
        }

        [Fact]
        public void AviWriterWritesAMotionJpegAviWithEveryFrame()
        {
            // An export that cannot open its file leaves Play usable.
            using (var form = Editor.Start())
            {
                // The export aims at a path inside a random directory that is never created, so
                // the file cannot be opened; any dialog it raises is closed.
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "clip.avi");
                Editor.Dialogs(() => form.createVideo(missing, 64, 48, 80, 25, new System.Windows.Forms.ProgressBar(), false, false));
                Assert.True(Editor.Get<Panel>(form, "btn_pPlay").Enabled);
            }

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".avi");
            AviWriter writer = new AviWriter();
            writer.Open(file, 25, 80);
            foreach (Color colour in new[] { Color.Red, Color.Green, Color.Blue })
            {
                using (Bitmap frame = new Bitmap(64, 48))
                {
                    using (Graphics g = Graphics.FromImage(frame))
                        g.Clear(colour);
                    writer.AddFrame(frame);
                }
            }
            writer.Close();

            // The offsets follow the standard AVI layout, with avih first in hdrl and the stream
            // header right after it. Offset 32 holds the microseconds per frame, 1,000,000 / 25 =
            // 40000, and 48 the frame count. Offsets 64 and 68 hold the width and height, 108 the
            // stream type and handler, and 132 the rate.
            byte[] avi = File.ReadAllBytes(file);
            Assert.Equal("RIFF", Encoding.ASCII.GetString(avi, 0, 4));
            // The RIFF size counts everything after its own 8-byte id and size fields.
            Assert.Equal(avi.Length - 8, System.BitConverter.ToInt32(avi, 4));
            Assert.Equal("AVI hdrl", Encoding.ASCII.GetString(avi, 8, 4) + Encoding.ASCII.GetString(avi, 20, 4));
            Assert.Equal(40000, System.BitConverter.ToInt32(avi, 32));   // microseconds per frame
            Assert.Equal(3, System.BitConverter.ToInt32(avi, 48));       // frames
            Assert.Equal(64, System.BitConverter.ToInt32(avi, 64));
            Assert.Equal(48, System.BitConverter.ToInt32(avi, 68));
            Assert.Equal("vidsMJPG", Encoding.ASCII.GetString(avi, 108, 8));
            Assert.Equal(25, System.BitConverter.ToInt32(avi, 132));     // rate

            AssertListsEndInside(avi, 12, avi.Length);

            string text = Encoding.ASCII.GetString(avi);
            int movi = text.IndexOf("movi");
            int index = text.IndexOf("idx1");
            // Each idx1 entry is 16 bytes (id, flags, offset, size), so three frames give 48.
            Assert.Equal(3 * 16, System.BitConverter.ToInt32(avi, index + 4));
            for (int i = 0; i < 3; i++)
            {
                // Entries start 8 bytes after the idx1 tag, with the offset at +8 and the size at
                // +12; each offset is counted from the position of the movi tag.
                int chunk = movi + System.BitConverter.ToInt32(avi, index + 8 + i * 16 + 8);
                int length = System.BitConverter.ToInt32(avi, index + 8 + i * 16 + 12);
                Assert.Equal("00dc", Encoding.ASCII.GetString(avi, chunk, 4));
                // The JPEG data starts after the chunk's 8-byte header; decoding it shows that
                // each frame is a complete 64 by 48 JPEG.
                using (var jpeg = new Bitmap(new MemoryStream(avi, chunk + 8, length)))
                {
                    Assert.Equal(ImageFormat.Jpeg, jpeg.RawFormat);
                    Assert.Equal(new Size(64, 48), jpeg.Size);
                }
            }
        }

        /// <summary>
        /// Walks the RIFF tree: every chunk ends inside the list that holds it.
        /// </summary>
        private static void AssertListsEndInside(byte[] avi, int start, int end)
        {
            for (int at = start; at < end; )
            {
                int size = System.BitConverter.ToInt32(avi, at + 4);
                // The chunk must not have a negative size and must end no later than the list that
                // holds it.
                Assert.InRange(at + 8 + size, at + 8, end);
                if (Encoding.ASCII.GetString(avi, at, 4) == "LIST")
                    AssertListsEndInside(avi, at + 12, at + 8 + size);
                // Chunk data is padded to an even length: a chunk at 12 with size 101 takes 8 +
                // 101 + 1 bytes, so the next one starts at 122.
                at += 8 + size + size % 2;
            }
        }
    }
}

/*
 * Drives the editor form through its scene handling: adding, duplicating and deleting scenes,
 * moving along the timeline, playback with pause and stop, and a tool's position and angle between
 * stored scenes. The UI tests open a form with Editor.Start, click its controls and read private
 * fields by name through Editor.Get. The last two tests build a Scene and Tool directly. They call
 * CalculateCurrentPositions(scene, step, steps) to check the in-between arithmetic without any
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using easyAnimation;
using easyAnimation.Ctrl;
using EasyAnimation.Ctrl;
using EasyAnimation.Forms;
using Xunit;
using TrackBar = EasyAnimation.Ctrl.TrackBar;

namespace EasyAnimation.Tests
{
    public class SceneFrameTests
    {
        /// <summary>
        /// A player at (100,100) in scene 1 and at (300,100) in an added scene 2.
        /// </summary>
        private static Tool TwoScenes(FrmEsgAni form)
        {
            // The drop stores the player's position for scene 0. l_SzAdd adds and selects a second
            // scene, and the drag then stores a position 200 pixels further right for scene 1.
            var scene = Editor.Get<Scene>(form, "scene");
            Tool player = Editor.Drop(form, "playerList", 0, 100, 100);
            Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
            Point at = Editor.Centre(player);
            Editor.Drag(scene, at, new Point(at.X + 200, at.Y));
            return player;
        }

        [Fact]
        public void ScenesAreAddedDuplicatedAndDeletedAndTheTimelineInterpolates()
        {
            using (var form = Editor.Start())
            {
                var trackBar = Editor.Get<TrackBar>(form, "trackBarMain");
                var scene = Editor.Get<Scene>(form, "scene");
                Tool player = TwoScenes(form);
                // After one added scene the counter is 2, the track bar reports 1 activated frame
                // and the new scene stays selected.
                Assert.Equal(2, Editor.Get<int>(form, "FrameCounter"));
                Assert.Equal(1, trackBar.ActivatedFrameCount);
                Assert.Equal(1, scene.SelectedFrame);
                Point first = player.GetPosition(0, false);
                Point second = player.GetPosition(1, false);

                // Half way through scene 1 on the timeline: each frame is 8 steps of FrameWidth.
                Editor.Mouse(trackBar, "Down", trackBar.FrameWidth * 4, 30);
                // A press at FrameWidth * 4 is 4 of the 8 steps of scene 0, so the track bar
                // reports scene 0 at 50%. The player's X then lies midway between its two stored
                // positions, allowing one pixel for rounding.
                Assert.Equal(0, trackBar.SelectedFrame);
                Assert.Equal(50, trackBar.SubframePercentage);
                Assert.InRange(player.CurrentPosition.X, (first.X + second.X) / 2 - 1, (first.X + second.X) / 2 + 1);

                // Beyond the usable scenes the thumb stops at the last one.
                Editor.Mouse(trackBar, "Move", trackBar.FrameWidth * 8 * 5, 30);
                // The move lands five scenes' width along, but with two scenes the selection is
                // held at scene 1 with 0%.
                Assert.Equal(1, trackBar.SelectedFrame);
                Assert.Equal(0, trackBar.SubframePercentage);

                // Duplicating gives a third scene and selects it. Its stored position equals scene
                // 1's, which was selected when the button was clicked.
                Editor.Click(Editor.Get<Label>(form, "lblDuplicateScene"));
                Assert.Equal(3, Editor.Get<int>(form, "FrameCounter"));
                Assert.Equal(2, trackBar.SelectedFrame);
                Assert.Equal(second, player.GetPosition(2, false));

                // Deleting the selected last scene leaves two and moves the selection back to
                // scene 1.
                Editor.Click(Editor.Get<Label>(form, "l_SzDel"));
                Assert.Equal(2, Editor.Get<int>(form, "FrameCounter"));
                Assert.Equal(1, trackBar.SelectedFrame);
            }
        }

        [Fact]
        public void DeletingAScenePassesOverTheFirstScene()
        {
            using (var form = Editor.Start())
            {
                var trackBar = Editor.Get<TrackBar>(form, "trackBarMain");
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                // With scene 0 selected, the delete below keeps the count at 3: the first scene is
                // not removed.
                trackBar.SelectedFrame = 0;

                Editor.Click(Editor.Get<Label>(form, "l_SzDel"));
                Assert.Equal(3, Editor.Get<int>(form, "FrameCounter"));

                // Deleting the last of three scenes goes down to two and selects scene 1 again.
                trackBar.SelectedFrame = 2;
                Editor.Click(Editor.Get<Label>(form, "l_SzDel"));
                Assert.Equal(2, Editor.Get<int>(form, "FrameCounter"));
                Assert.Equal(1, trackBar.SelectedFrame);
                Assert.Equal(1, trackBar.ActivatedFrameCount);
            }
        }

        [Fact]
        public void PlaybackRunsToTheLastSceneAtTheChosenSpeed()
        {
            using (var form = Editor.Start())
            {
                Tool player = TwoScenes(form);
                Editor.Get<SpeedSlider>(form, "speedSlider1").setSpeedValue(0.5);
                // The slider's value comes back through dd_speed only approximately, hence the
                // range.
                Assert.InRange(Editor.Get<double>(form, "dd_speed"), 0.45, 0.55);

                Editor.Get<TrackBar>(form, "trackBarMain").SelectedFrame = 0;
                DateTime start = DateTime.Now;
                // The play click only returns when playback has ended, so the elapsed time is
                // taken around it. One step from scene 0 to scene 1 at speed 0.5 should take about
                // 2 s, checked loosely between 1800 and 5000 ms.
                Editor.Click(Editor.Get<Panel>(form, "btn_pPlay"));

                Assert.InRange((DateTime.Now - start).TotalMilliseconds, 1800, 5000);
                // Playback ends exactly on scene 1's stored position, not one rounding step short
                // of it.
                Assert.Equal(player.GetPosition(1, false), player.CurrentPosition);
                Assert.Equal(1, Editor.Get<TrackBar>(form, "trackBarMain").SelectedFrame);
                Assert.Equal("00:02", Editor.Get<Label>(form, "l_Time").Text); // (0 + 1) / 0.5 seconds
                Assert.False(Editor.Get<bool>(form, "playing"));
            }
        }

        [Fact]
        public void PauseKeepsThePlaceAndStopRewinds()
        {
            using (var form = Editor.Start())
            {
                TwoScenes(form);
                // A third scene lets playback still be running on scene 1 when the pause arrives
                // after 1500 ms.
                Editor.Click(Editor.Get<Label>(form, "l_SzAdd"));
                var trackBar = Editor.Get<TrackBar>(form, "trackBarMain");
                trackBar.SelectedFrame = 0;

                PlayUntil(form, "btn_pPause", 1500);
                Assert.Equal(1, Editor.Get<int>(form, "pauseI"));
                Assert.Equal(1, trackBar.SelectedFrame);

                // Play resumes where the pause stopped.
                int paused = Editor.Get<int>(form, "pauseMilli");
                // The pause after a second run of 200 ms still finds scene 1, with pauseMilli at
                // least 100 ms beyond its earlier value and below 1000.
                PlayUntil(form, "btn_pPause", 200);
                Assert.Equal(1, Editor.Get<int>(form, "pauseI"));
                Assert.InRange(Editor.Get<int>(form, "pauseMilli"), paused + 100, 1000);

                // Stop, unlike pause, rewinds the track bar to scene 0 and clears the playing
                // flag.
                PlayUntil(form, "btn_pStop", 300);
                Assert.Equal(0, trackBar.SelectedFrame);
                Assert.False(Editor.Get<bool>(form, "playing"));
            }
        }

        /// <summary>
        /// The play click blocks until playback ends. The Windows Forms timer can only click the
        /// given button during that time if playback keeps handling window messages. The tick stops
        /// the timer first so the button is clicked only once.
        /// </summary>
        private static void PlayUntil(FrmEsgAni form, string button, int milliseconds)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = milliseconds;
                timer.Tick += delegate { timer.Stop(); Editor.Click(Editor.Get<Panel>(form, button)); };
                timer.Start();
                Editor.Click(Editor.Get<Panel>(form, "btn_pPlay"));
            }
        }

        [Fact]
        public void AnimatedToolsMoveBetweenTwoScenesAndHoldOnTheLast()
        {
            Scene scene = new Scene();
            scene.MaxFrames = 2;
            Tool tool = new Tool(new Bitmap(10, 10));
            // With the tool at (100,50) in scene 0 and (200,150) in scene 1, step 3 of 10 moves
            // 30% of the way: 100 + 30 = 130 and 50 + 30 = 80.
            tool.AddFrame(0, new Point(100, 50), 0);
            tool.AddFrame(1, new Point(200, 150), 0);
            scene.AddTool(tool);

            scene.CalculateCurrentPositions(0, 3, 10);
            Assert.Equal(new Point(130, 80), tool.CurrentPosition);

            // From the last scene there is no next one to move toward, so at step 5 the tool holds
            // (200,150).
            scene.CalculateCurrentPositions(1, 5, 10);
            Assert.Equal(new Point(200, 150), tool.CurrentPosition);

            // A fixed tool is not recalculated: step 5 of scene 0 would give (150,100), but it
            // keeps the position last set.
            tool.Fix();
            scene.CalculateCurrentPositions(0, 5, 10);
            Assert.Equal(new Point(200, 150), tool.CurrentPosition);

            // A tool with no stored position yet stands at the origin.
            Assert.Equal(Point.Empty, new Tool(new Bitmap(10, 10)).GetPosition(0, false));
        }

        [Fact]
        public void RotationBetweenScenesTakesTheShorterWay()
        {
            Scene scene = new Scene();
            scene.MaxFrames = 3;
            Tool tool = new Tool(new Bitmap(10, 10));
            // 350° to 10° is 20° the short way round, so half way gives 350 + 10 = 360 rather than
            // 180. 10° to 100° half way gives 55.
            tool.AddFrame(0, Point.Empty, 350);
            tool.AddFrame(1, Point.Empty, 10);
            tool.AddFrame(2, Point.Empty, 100);
            scene.AddTool(tool);

            scene.CalculateCurrentPositions(0, 5, 10);
            Assert.Equal(360, tool.Angle);

            scene.CalculateCurrentPositions(1, 5, 10);
            Assert.Equal(55, tool.Angle);

            // With Rotatable off the angle is left alone, so it stays 55 instead of going back to
            // 360.
            tool.Rotatable = false;
            scene.CalculateCurrentPositions(0, 5, 10);
            Assert.Equal(55, tool.Angle);
        }
    }
}

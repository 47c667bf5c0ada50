/*
 * Provides the editing surface of a frame-based animation: image tools are placed, selected,
 * dragged and rotated per frame, line, arrow, ellipse and rectangle shapes are drawn over a frame
 * range, and one caption is kept per frame. Tool positions and shape points are stored in a fixed
 * base coordinate space; OnSizeChanged derives zoom factors from it, drawing multiplies by them
 * and mouse input divides by them. The mouse and key handlers change the tools list, the
 * selectedTools list and each tool's Selected flag, and Draw renders everything in a fixed layer
 * order, both for OnPaint and for saving an image. CalculateCurrentPositions interpolates
 * positions and angles between frames for playback. A background thread rescales the field image
 * and shares a lock with Draw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using easyAnimation.ApplicationHelper;
using easyAnimation.ObjectModel;
using System.Threading;

namespace easyAnimation.Ctrl
{
	/// <summary>
	/// A panel that paints all of its own content; the only child controls are the overlay context
	/// menu and the caption text box.
	/// </summary>
	public class Scene : Panel
	{
		private readonly Pen gridLinePen = new Pen(Color.FromArgb(100, 50, 50, 50));
		private readonly Pen multiSelectionBorderPen = new Pen(Color.FromArgb(212, 212, 212));

		private readonly Font gridLineNumberFont = new Font("Arial", 7.0f);
		/// <summary>
		/// Both fonts are replaced on every resize with a size scaled by zoomFactorX, so these
		/// initial sizes only hold until the first size change.
		/// </summary>
		private Font demoLabelFont = new Font("Arial", 32.0f);
		private Font coachesMessageFont = new Font("Arial", 32.0f);

		/// <summary>
		/// An alpha of 30 keeps the tiled label faint over the scene.
		/// </summary>
		private readonly SolidBrush demoLabelBrush = new SolidBrush(Color.FromArgb(30, 0, 0, 0));
		private readonly SolidBrush brushBlack = new SolidBrush(Color.Black);
		private readonly SolidBrush brushWhite = new SolidBrush(Color.White);
		private readonly SolidBrush multiSelectionFillBrush = new SolidBrush(Color.FromArgb(70, 212, 212, 212));

		/// <summary>
		/// Set only by a left press and cleared on any release; together with mouseDownOnRotator it
		/// decides whether OnMouseMove does anything.
		/// </summary>
		private bool mouseDown = false;
		/// <summary>
		/// Set when a left press lands on the rotation handle of a selected rotatable tool; mouse
		/// moves then rotate the first selected tool, and a release does not clear the selection.
		/// </summary>
		private bool mouseDownOnRotator = false;
		/// <summary>
		/// Updated from key events; while true, dragging is limited to one axis.
		/// </summary>
		private bool shiftDown = false;
		private bool ctrlDown = false;

		/// <summary>
		/// Ratio of the current size to normalSize. For example, a width of 2982 gives 2.0, so a
		/// tool stored at x 150 is drawn at 300 and a click at x 300 maps back to 150.
		/// </summary>
		private double zoomFactorX = 1.0;
		private double zoomFactorY = 1.0;
		private Size normalSize = new Size(1491, 1066);

		/// <summary>
		/// The shape being dragged out; it is non-null only from a press on empty space in a
		/// non-Select mode until the release that ends it.
		/// </summary>
		private DrawingTool currentDrawingTool;
		/// <summary>
		/// Committed shapes in the order they were added, which is also the order UndoDrawingTools
		/// removes them in; each is drawn only on frames FrameFrom through FrameTo.
		/// </summary>
		private List<DrawingTool> drawingTools = new List<DrawingTool>();

		/// <summary>
		/// Paint order: index 0 is drawn first, at the back, and the last tool is drawn on top.
		/// </summary>
		private List<Tool> tools = new List<Tool>();
		/// <summary>
		/// The methods here keep this list in step with each tool's Selected flag; dragging,
		/// rotating and the arrow keys act on it.
		/// </summary>
		private List<Tool> selectedTools = new List<Tool>();
		/// <summary>
		/// One caption per frame, indexed by frame number; frames beyond the list read as
		/// coachesMessageNullText.
		/// </summary>
		private List<string> coachMessages = new List<string>();

		/// <summary>
		/// The rubber-band rectangle in client pixels, rebuilt on each mouse move; if it is still
		/// non-empty at release, a rectangle selection is made.
		/// </summary>
		private Rectangle multiSelectRectangle = Rectangle.Empty;
		/// <summary>
		/// Where the caption band was last painted; OnMouseDown hit-tests against it to open the
		/// text box.
		/// </summary>
		private Rectangle sceneTextRectangle = Rectangle.Empty;

		/// <summary>
		/// Point.Empty means no rubber band is in progress.
		/// </summary>
		private Point multiSelectionStartPoint = Point.Empty;
		/// <summary>
		/// Client point of the last press; the Shift axis lock measures movement from here.
		/// </summary>
		private Point mouseDownPosition = Point.Empty;

		/// <summary>
		/// Placeholder caption taken from LangMsg; it is returned for frames without a caption and
		/// used to pad the caption list.
		/// </summary>
		private string coachesMessageNullText = string.Empty;

		private SceneContextMenu contextMenu = new SceneContextMenu();

		private int selectedFrame = 0;

		private string lblImageFiles;

		private Thread imageResizerThread;

		/// <summary>
		/// An editor laid over the caption band; it stays hidden until the band is clicked.
		/// </summary>
		private TextBox tbSceneText;

		/// <summary>
		/// The image as it was set; fieldImage holds a copy fitted to the control size, and only
		/// that copy is drawn.
		/// </summary>
		private Image fieldImageOriginal;
		private Image fieldImage;

		/// <summary>
		/// Guards fieldImage between the resizer thread, which replaces it, and Draw, which paints
		/// it.
		/// </summary>
		private object imageResizerLock = new object();

		private bool gridEnabled;
		private bool sceneTextEnabled;
		private bool linesEnabled;

		public Scene()
		{
			InitializeComponent();

			// New shapes take their color and thickness from these defaults until the host changes
			// them.
			this.DrawingColor = Color.Orange;
			this.LineThickness = 2;
			this.Mode = DrawingMode.Select;

			// Together with the empty OnPaintBackground, this lets Draw paint each frame into one
			// buffer without a separate background erase.
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.AllowDrop = true;

			// The menu is a child control that is shown and hidden in place; each handler below
			// acts on its Tool, which CloseContextMenu resets to null.
			this.contextMenu.Visible = false;
			this.contextMenu.DeleteClicked += new EventHandler<EventArgs>(contextMenu_DeleteClicked);
			this.contextMenu.BringToFrontClicked += new EventHandler<EventArgs>(contextMenu_BringToFrontClicked);
			this.contextMenu.SendToBackClicked += new EventHandler<EventArgs>(contextMenu_SendToBackClicked);
			this.contextMenu.FixClicked += new EventHandler<EventArgs>(contextMenu_FixClicked);
			this.contextMenu.SaveAsImageClicked += new EventHandler<EventArgs>(contextMenu_SaveAsImageClicked);
			this.contextMenu.TextChanged += new EventHandler<EventArgs>(contextMenu_TextChanged);
			this.contextMenu.TextSizeChanged += new EventHandler<TextSizeChangedEventArgs>(contextMenu_TextSizeChanged);
			this.contextMenu.TextColorChanged += new EventHandler<TextColorChangedEventArgs>(contextMenu_TextColorChanged);
			this.Controls.Add(this.contextMenu);

			// scene text textBox
			this.tbSceneText = new TextBox();
			this.tbSceneText.Name = "tbSceneText";
			this.tbSceneText.Visible = false;
			this.tbSceneText.BorderStyle = BorderStyle.None;
			this.tbSceneText.TextAlign = HorizontalAlignment.Center;
			this.Controls.Add(this.tbSceneText);
		}

		/// <summary>
		/// In Select mode a press on empty space starts a rubber band; in any other mode it starts
		/// a shape of that type.
		/// </summary>
		public DrawingMode Mode { get; set; }
		/// <summary>
		/// This value and DrawingColor are copied into each shape when the press starts it, so
		/// later changes leave existing shapes as they are.
		/// </summary>
		public int LineThickness { get; set; }
		public Color DrawingColor { get; set; }

		/// <summary>
		/// Read-only from outside; only OnSizeChanged changes it.
		/// </summary>
		public double ZoomFactorX
		{
			get { return zoomFactorX; }
		}

		public double ZoomFactorY
		{
			get { return zoomFactorY; }
		}

		/// <summary>
		/// Returns the live list, so callers' changes take effect on the next paint.
		/// </summary>
		public List<DrawingTool> DrawingTools
		{
			get { return drawingTools; }
		}

		/// <summary>
		/// The setter keeps the list it is given rather than a copy, and repaints at once.
		/// </summary>
		public List<string> CoachMessages
		{
			get { return this.coachMessages; }
			set { this.coachMessages = value; this.Refresh(); }
		}

		/// <summary>
		/// The menu reports only black or not black; DrawSceneObjects uses the white brush for the
		/// latter.
		/// </summary>
		private void contextMenu_TextColorChanged(object sender, TextColorChangedEventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			this.contextMenu.Tool.TitleIsBlack = e.Black;
			this.Refresh();
		}

		/// <summary>
		/// Each event moves TitleSize by one point up or down; at 1, a smaller step keeps it at 1.
		/// </summary>
		private void contextMenu_TextSizeChanged(object sender, TextSizeChangedEventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			// One point is the smallest size a font can be drawn in.
			this.contextMenu.Tool.TitleSize = Math.Max(1, this.contextMenu.Tool.TitleSize + (e.Bigger ? 1 : -1));
			this.Refresh();
		}

		/// <summary>
		/// The menu's text becomes the tool's Title; an empty title makes DrawSceneObjects skip the
		/// caption above the tool.
		/// </summary>
		private void contextMenu_TextChanged(object sender, EventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			this.contextMenu.Tool.Title = this.contextMenu.TextValue;
			this.Refresh();
		}

		/// <summary>
		/// Renders through Draw with showSelection false, so the rotation handles are left out and
		/// a frame that only has the placeholder caption gets no caption band; the bitmap has the
		/// control's current size. The menu closes whether or not a file was chosen.
		/// </summary>
		private void contextMenu_SaveAsImageClicked(object sender, EventArgs e)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = lblImageFiles + "|*.png";
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					Bitmap bitmap = new Bitmap(this.Width, this.Height);
					using (Graphics g = Graphics.FromImage(bitmap))
					{
						Draw(g, false);
					}
					bitmap.Save(dlg.FileName, ImageFormat.Png);
					bitmap.Dispose();
				}
			}
			this.CloseContextMenu();
		}

		/// <summary>
		/// The clicked tool's current state sets the direction for everything: if it is fixed, the
		/// clicked tool and the selection are all released, otherwise all are fixed. An unselected
		/// clicked tool is handled first, then the whole selection. The loop runs over a copy
		/// because Fix and Release both change selectedTools, and Release's Contains check keeps a
		/// tool from being added twice.
		/// </summary>
		private void contextMenu_FixClicked(object sender, EventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			bool fixIt = !this.contextMenu.Tool.Fixed;
			if (!this.contextMenu.Tool.Selected)
			{
				if (fixIt)
					this.Fix(this.contextMenu.Tool);
				else
					this.Release(this.contextMenu.Tool);
			}
			foreach (Tool tool in new List<Tool>(this.selectedTools))
			{
				if (fixIt)
					this.Fix(tool);
				else
					this.Release(tool);
			}
			this.CloseContextMenu();
		}

		/// <summary>
		/// Only the clicked tool moves, even when it is part of a larger selection.
		/// </summary>
		private void contextMenu_SendToBackClicked(object sender, EventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			this.SendToBack(this.contextMenu.Tool);
		}

		private void contextMenu_BringToFrontClicked(object sender, EventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			this.BringToFront(this.contextMenu.Tool);
		}

		private void contextMenu_DeleteClicked(object sender, EventArgs e)
		{
			if (this.contextMenu.Tool == null)
				return;

			// A clicked tool outside the selection goes alone, as with bring to front; a clicked
			// selected tool takes the whole selection with it. DeleteTool removes from
			// selectedTools, so the loop runs over a copy to avoid changing the list while it is
			// being enumerated.
			if (!this.contextMenu.Tool.Selected)
			{
				this.DeleteTool(this.contextMenu.Tool);
				return;
			}
			List<Tool> copy = new List<Tool>(this.selectedTools);
			foreach (Tool tool in copy)
			{
				this.DeleteTool(tool);
			}
		}

		/// <summary>
		/// The live list, not a copy.
		/// </summary>
		public List<Tool> GetSelectedTools()
		{
			return this.selectedTools;
		}

		/// <summary>
		/// Removing the tool from both lists keeps them consistent; a tool that is not in them
		/// leaves them unchanged.
		/// </summary>
		public void DeleteTool(Tool tool)
		{
			this.selectedTools.Remove(tool);
			this.tools.Remove(tool);
			this.CloseContextMenu();
		}

		/// <summary>
		/// IndexOf gives -1 for a tool that is not in the list, and BringToFrontOrBack then does
		/// nothing.
		/// </summary>
		public void BringToFront(Tool tool)
		{
			this.BringToFrontOrBack(this.tools.IndexOf(tool), true);
			this.CloseContextMenu();
		}

		public void SendToBack(Tool tool)
		{
			this.BringToFrontOrBack(this.tools.IndexOf(tool), false);
			this.CloseContextMenu();
		}

		/// <summary>
		/// A fixed tool leaves the selection, a released one joins it.
		/// </summary>
		public void Fix(Tool tool)
		{
			tool.Fix();
			// Dragging and the arrow keys work only on selectedTools, and the mouse hit tests skip
			// fixed tools, so a fixed tool stays where it is.
			this.selectedTools.Remove(tool);
			this.CloseContextMenu();
		}

		public void Release(Tool tool)
		{
			tool.Release();
			if (!this.selectedTools.Contains(tool))
				this.selectedTools.Add(tool);
			this.CloseContextMenu();
		}

		/// <summary>
		/// Clearing Tool makes every menu handler return early until the next right-click assigns a
		/// tool. Refresh repaints at once rather than later.
		/// </summary>
		private void CloseContextMenu()
		{
			this.contextMenu.Visible = false;
			this.contextMenu.Tool = null;
			this.Refresh();
		}

		/// <summary>
		/// The getter returns the unscaled original; the setter builds the fitted copy on the
		/// calling thread when the new value is non-null.
		/// </summary>
		public Image FieldImage
		{
			get
			{
				return this.fieldImageOriginal;
			}
			set
			{
				this.fieldImageOriginal = value;
				this.ResizeFieldImage();
				this.Invalidate();
			}
		}

		public bool GridEnabled
		{
			get
			{
				return this.gridEnabled;
			}
			set
			{
				this.gridEnabled = value;
				this.Invalidate();
			}
		}

		public bool SceneTextEnabled
		{
			get
			{
				return this.sceneTextEnabled;
			}
			set
			{
				this.sceneTextEnabled = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Unlike the grid and caption flags, this one repaints at once.
		/// </summary>
		public bool LinesEnabled
		{
			get
			{
				return this.linesEnabled;
			}
			set
			{
				this.linesEnabled = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// Only controls whether the rubber band is painted; OnMouseUp selects by rectangle
		/// regardless.
		/// </summary>
		public bool MultiSelectionEnabled { get; set; }

		/// <summary>
		/// The frame that shapes are filtered by, that captions are read and written for, and that
		/// drag, rotate, arrow-key and drop positions are stored under. Setting the same value does
		/// not repaint.
		/// </summary>
		public int SelectedFrame
		{
			get
			{
				return this.selectedFrame;
			}
			set
			{
				if (this.selectedFrame != value)
				{
					this.selectedFrame = value;
					this.Refresh();
				}
			}
		}

		/// <summary>
		/// Write-only. The whole array goes to the context menu; entries 43 and 97 give the
		/// placeholder caption and the save-dialog filter description, and they are read only when
		/// the array has more than 43 entries.
		/// </summary>
		public string[] LangMsg
		{
			set
			{
				this.contextMenu.LangMsg = value;
				if (value.Length > 43)
				{
					this.coachesMessageNullText = value[43];
					this.lblImageFiles = value[97];
				}
			}
		}

		/// <summary>
		/// CalculateCurrentPositions treats frame MaxFrames - 1 as the last one and holds position
		/// and angle there.
		/// </summary>
		public int MaxFrames { get; set; }

		/// <summary>
		/// The new tool becomes the only selection, takes the current zoom factors so it matches
		/// the present size, and goes to the end of the list, so it is drawn on top. The project is
		/// marked as changed.
		/// </summary>
		public void AddTool(Tool tool)
		{
			if (tool == null)
				throw new ArgumentNullException();

			this.UnselectTools();
			tool.ZoomFactorX = this.zoomFactorX;
			tool.ZoomFactorY = this.zoomFactorY;
			tool.Selected = true;
			this.tools.Add(tool);
			this.selectedTools.Add(tool);

			ProjectManager.Current.ChangesHappen();

			this.Invalidate();
		}

		/// <summary>
		/// Moves one tool to the end or to the start by shifting its neighbours one slot. For
		/// example, with [A,B,C,D] and index 1, moving to the front gives [A,C,D,B] and moving to
		/// the back gives [B,A,C,D]. An index of -1 is ignored; any exception is shown in a message
		/// box.
		/// </summary>
		public void BringToFrontOrBack(int index, bool toFront)
		{
			if (index == -1)
				return;

			try
			{
				if (toFront)
				{
					Tool tmp = this.tools[index];
					for (var i = index; i < (this.tools.Count - 1); i++)
					{
						this.tools[i] = this.tools[i + 1];
					}
					this.tools[this.tools.Count - 1] = tmp;
				}
				else
				{

					Tool tmp = this.tools[index];
					for (var i = index; i > 0; i--)
					{
						this.tools[i] = this.tools[i - 1];
					}
					this.tools[0] = tmp;
				}
				
				ProjectManager.Current.ChangesHappen();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// The live list, in paint order.
		/// </summary>
		public List<Tool> GetTools()
		{
			return this.tools;
		}

		/// <summary>
		/// An index at or beyond Count gives null instead of throwing.
		/// </summary>
		public Tool GetTool(int index)
		{
			if (this.tools.Count > index)
				return this.tools[index];
			return null;
		}

		/// <summary>
		/// Clears content only; zoom, frame, field image and the display flags stay. The caption
		/// list is cleared in place, so a list handed in through CoachMessages is emptied as well.
		/// </summary>
		public void Reset()
		{
			this.tools.Clear();
			this.selectedTools.Clear();
			this.coachMessages.Clear();
			this.DrawingTools.Clear();
			this.currentDrawingTool = null;
			this.Refresh();
		}

		/// <summary>
		/// Layers from back to front: white, field image, grid, motion lines, tools, rubber band,
		/// caption, shapes, and last the tiled demo label. showSelection is true on screen and
		/// false for export; it controls the rotation handles and whether a placeholder caption is
		/// drawn.
		/// </summary>
		public void Draw(Graphics g, bool showSelection)
		{
			g.Clear(Color.White);

			// draw field Image
			if (this.fieldImage != null)
			{
				// Holding the lock stops the resizer thread from replacing fieldImage while it is
				// being painted.
				lock (this.imageResizerLock)
				{
					g.DrawImage(this.fieldImage, this.ClientRectangle);
				}
			}

			// draw grid
			if (this.gridEnabled)
			{
				this.DrawGrid(g);
			}

			if (this.linesEnabled)
			{
				// draw helping lines
				this.DrawLines(g);
			}

			this.DrawSceneObjects(g, showSelection);

			if (this.MultiSelectionEnabled)
			{
				// draw selection rectangle
				this.DrawMultiSelection(g);
			}

			// draw scene text
			if (this.SceneTextEnabled)
			{
				this.DrawCurrentSceneText(g, showSelection);
			}

			// draw drawing - tools
			for (int i = 0; i < this.drawingTools.Count; i++)
			{
				DrawDrawingTool(this.drawingTools[i], g);
			}
			if (this.currentDrawingTool != null)
			{
				DrawDrawingTool(this.currentDrawingTool, g);
			}

			// draw demo label
			this.DrawDemoLabel(g);
		}

		/// <summary>
		/// A shape shows only when the selected frame is within FrameFrom..FrameTo inclusive. Its
		/// base-space points are scaled for drawing; ellipses and rectangles use the first point as
		/// the corner and the difference between the points as the size.
		/// </summary>
		private void DrawDrawingTool(DrawingTool tool, Graphics g)
		{
			if (this.selectedFrame > tool.FrameTo || this.selectedFrame < tool.FrameFrom)
				return;
			Point p1 = new Point((int)(tool.StartPoint.X * this.zoomFactorX), (int)(tool.StartPoint.Y * this.zoomFactorY));
			Point p2 = new Point((int)(tool.EndPoint.X * this.zoomFactorX), (int)(tool.EndPoint.Y * this.zoomFactorY));
			Pen pen = new Pen(tool.Color, tool.LineThickness);
			switch (tool.Type)
			{
				case DrawingMode.Arrow:
					AdjustableArrowCap arrowCap = new AdjustableArrowCap(5, 5, true);
					pen.CustomEndCap = arrowCap;
					g.DrawLine(pen, p1, p2);
					arrowCap.Dispose();
					break;
				case DrawingMode.Line:
					g.DrawLine(pen, p1, p2);
					break;
				case DrawingMode.Cycle:
					g.DrawEllipse(pen, new Rectangle(p1.X, p1.Y, p2.X - p1.X, p2.Y - p1.Y));
					break;
				case DrawingMode.Rectangle:
					g.DrawRectangle(pen, new Rectangle(p1.X, p1.Y, p2.X - p1.X, p2.Y - p1.Y));
					break;
			}
			pen.Dispose();
		}

		/// <summary>
		/// For each animated, non-fixed tool, this places the tool part way between its positions
		/// at frame and frame + 1. For example, from (100,50) to (200,50) with maxSubFrame 10 and
		/// subFrame 3, the tool moves 30 and lands at (130,50). On the last frame it stays at that
		/// frame's position and angle.
		/// </summary>
		public void CalculateCurrentPositions(int frame, int subFrame, int maxSubFrame)
		{
			for (int i = 0; i < this.tools.Count; i++)
			{
				if (this.tools[i] != null && !this.tools[i].Fixed && this.tools[i].Animated)
				{
					Point from = this.tools[i].GetPosition(frame, false);
					Point to = this.tools[i].GetPosition(frame + 1, false);
					var xDistance = (int)(((to.X - (double)from.X) / maxSubFrame) * subFrame);
					var yDistance = (int)(((to.Y - (double)from.Y) / maxSubFrame) * subFrame);
					if (frame == this.MaxFrames - 1)
					{
						xDistance = 0;
						yDistance = 0;
					}
					this.tools[i].CurrentPosition = new Point(from.X + xDistance, from.Y + yDistance);

					if (this.tools[i].Rotatable)
					{
						var fromAngle = this.tools[i].GetAngle(frame);
						var toAngle = this.tools[i].GetAngle(frame + 1);

						// Rotation is interpolated the shorter way round the circle, so a step
						// from 350 to 10 degrees turns through 20 degrees, not 340.
						var angle = this.GetRotationValueByNextStep(fromAngle, toAngle, subFrame, maxSubFrame);
						if (frame == this.MaxFrames - 1)
							angle = fromAngle;
						this.tools[i].Angle = angle;
					}
				}
			}
		}

		/// <summary>
		/// Left empty on purpose: Draw clears the whole surface itself.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			// Example: a height of 533 gives about 0.5, which halves every stored Y coordinate on
			// screen.
			this.zoomFactorX = (double)this.Width / this.normalSize.Width;
			this.zoomFactorY = (double)this.Height / this.normalSize.Height;
			// The tools are rescaled here on the UI thread, which alone adds and removes them.
			this.ResizeSceneObjects();

			this.demoLabelFont.Dispose();
			// The label size is 32 scaled by the X zoom and truncated, with a floor of 6: zoom 0.5
			// gives 16, and zoom 0.1 would give 3, which becomes 6.
			this.demoLabelFont = new Font("Arial", (int)(32.0 * this.zoomFactorX) > 6 ? (int)(32.0 * this.zoomFactorX) : 6);
			this.coachesMessageFont = new Font("Arial", (int)(32.0 * this.zoomFactorX) > 6 ? (int)(32.0 * this.zoomFactorX) : 6);

			// Each resize starts a fresh thread that rebuilds the fitted field image; any earlier
			// one is stopped first.
			this.GetNewImageResizerThread().Start();
		}

		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			base.OnDragEnter(drgevent);
			// Any drag is accepted as a copy; OnDragDrop acts only on a PlayerListItem.
			drgevent.Effect = DragDropEffects.Copy;
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			base.OnDragDrop(drgevent);
			object o = drgevent.Data.GetData("PlayerListItem");
			if (o is PlayerListItem)
			{
				PlayerListItem item = (PlayerListItem)o;
				Tool tool = new Tool(item.Image);
				tool.ToolType = item.Id;
				tool.Animated = item.Animated;
				tool.Rotatable = item.Rotatable;
				Point dropPoint = this.PointToClient(new Point(drgevent.X, drgevent.Y));
				// The drop point is converted to base units and the image is centred on it. With
				// zoom 0.5, a drop at client (300,200) and a 40 by 40 image, the stored position
				// is (580,380). Position and angle 0 are recorded for the selected frame only.
				tool.AddPosition(this.selectedFrame, new Point((int)(dropPoint.X / zoomFactorX) - item.Image.Width / 2, (int)(dropPoint.Y / zoomFactorY) - item.Image.Height / 2));
				tool.AddAngle(this.selectedFrame, 0);
				tool.CurrentPosition = tool.GetPosition(this.selectedFrame, false);
				this.AddTool(tool);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.Draw(e.Graphics, true);
		}

		/// <summary>
		/// Only the left button does anything here, in this order: close the menu, handle the
		/// caption editor, hit-test the tools, and if nothing was hit, start a rubber band or a
		/// shape.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Takes the focus, so that OnKeyDown and OnKeyUp see Shift and the arrow keys.
			this.Focus();
			this.mouseDownPosition = e.Location;
			this.multiSelectionStartPoint = Point.Empty;
			if (e.Button == MouseButtons.Left)
			{
				this.mouseDown = true;
				bool foundObject = false;
				this.CloseContextMenu();

				// handle scene text textBox visibility
				if (this.sceneTextEnabled)
				{
					// get scene text
					if (this.sceneTextRectangle.IntersectsWith(new Rectangle(e.X, e.Y, 2, 2)))
					{
						this.tbSceneText.Text = this.GetCoachesMessage(this.SelectedFrame);
						this.tbSceneText.Visible = true;
						this.tbSceneText.SelectAll();
						this.tbSceneText.Focus();
					}
					// set scene text and make it hide
					else if (this.tbSceneText.Visible)
					{
						this.SetCoachesMessage(this.SelectedFrame, this.tbSceneText.Text);
						this.tbSceneText.Visible = false;
					}
				}

                // Every selected, non-fixed tool records its offset from the cursor, so a later
                // drag moves the whole selection and keeps the tools' relative placement. A hit on
                // an unselected tool makes it the only selection and ends the scan. A hit on an
                // already selected tool keeps scanning, so the offsets of the rest of the
                // selection are still recorded. Tools are scanned from index 0, the back of the
                // paint order.
                for (int i = 0; i < tools.Count; i++)
                {
                    if (!tools[i].Fixed)
                    {
                        if (tools[i].Selected)
                        {
                            tools[i].LastMouseDownPosition = new Point(e.X - tools[i].CurrentPositionZoomed.X, e.Y - tools[i].CurrentPositionZoomed.Y);
                        }

                        if (tools[i].IntersectsWith(e.Location, true))
                        {
                            tools[i].LastMouseDownPosition = new Point(e.X - tools[i].CurrentPositionZoomed.X, e.Y - tools[i].CurrentPositionZoomed.Y);
                            foundObject = true;
                            if (!tools[i].Selected)
                            {
                                this.UnselectTools();
                                tools[i].Selected = true;
                                this.selectedTools.Add(tools[i]);
                                this.Invalidate();
                                break;
                            }
                        }
                        else if (tools[i].Selected && tools[i].Rotatable &&
                            tools[i].RotatorIntersects(e.Location, true))
                        {
                            foundObject = true;
                            this.mouseDownOnRotator = true;
                            break;
                        }
                    }
                }


				if (!foundObject)
				{
					if (this.Mode == DrawingMode.Select)
					{
						this.multiSelectionStartPoint = new Point(e.X, e.Y);
					}
					else
					{
						// Shape points are stored in base units. The shape covers only the
						// selected frame until the release dialog sets its range.
						this.UnselectTools();
						currentDrawingTool = new DrawingTool();
						currentDrawingTool.FrameFrom = this.selectedFrame;
						currentDrawingTool.FrameTo = this.selectedFrame;
						currentDrawingTool.Type = this.Mode;
						currentDrawingTool.StartPoint = new Point((int)(e.X / this.zoomFactorX), (int)(e.Y / this.zoomFactorY));
						currentDrawingTool.EndPoint = new Point((int)(e.X / this.zoomFactorX), (int)(e.Y / this.zoomFactorY));
						currentDrawingTool.Color = this.DrawingColor;
						currentDrawingTool.LineThickness = this.LineThickness;
					}
				}

			}

		}

		/// <summary>
		/// Left button: finish any shape, then select by rectangle or by click. Right button: open
		/// the menu for the tool under the cursor. Every release then clears the rotator flag,
		/// marks the project as changed and repaints.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			this.mouseDown = false;

			if (e.Button == MouseButtons.Left)
			{
				if (currentDrawingTool != null)
				{
					// The dialog opens with the selected frame as both ends. OK commits the shape
					// with the chosen range; any other result discards it.
					using (FromToSceneDialog dlg = new FromToSceneDialog())
					{
						Point mainPoint = this.PointToScreen(this.Location);
						dlg.Location = new Point(mainPoint.X + this.Width / 2 - dlg.Width / 2, mainPoint.Y + this.Height / 2 - dlg.Height / 2);
						dlg.FrameFrom = this.selectedFrame;
						dlg.FrameTo = this.selectedFrame;
						if (dlg.ShowDialog() == DialogResult.OK)
						{
							this.currentDrawingTool.FrameFrom = dlg.FrameFrom;
							this.currentDrawingTool.FrameTo = dlg.FrameTo;
							this.drawingTools.Add(this.currentDrawingTool);
						}
					}
					currentDrawingTool = null;
				}

				// A rectangle selection replaces the selection with every non-fixed tool whose
				// zoomed bounds overlap the band; fixed tools are never picked.
				if (!multiSelectRectangle.IsEmpty)
				{
					this.UnselectTools();
					for (int i = 0; i < tools.Count; i++)
					{
						if (!tools[i].Fixed && multiSelectRectangle.IntersectsWith(new Rectangle(tools[i].CurrentPositionZoomed, tools[i].Size)))
						{
							tools[i].Selected = true;
							this.selectedTools.Add(tools[i]);
						}
					}
					multiSelectRectangle = Rectangle.Empty;
					multiSelectionStartPoint = Point.Empty;
				}
				else
				{
					// A click on a tool adds it to the selection and keeps the others. A click on
					// empty space clears the selection, unless the press started on a rotation
					// handle.
					bool found = false;
					for (int i = 0; i < tools.Count; i++)
					{
						if (!tools[i].Fixed)
						{
							if (tools[i].IntersectsWith(e.Location, true))
							{
								tools[i].Selected = true;
								if (!selectedTools.Contains(tools[i]))
								{
									this.selectedTools.Add(tools[i]);
								}
								found = true;
								break;
							}
							else if (tools[i].Selected && tools[i].Rotatable && tools[i].RotatorIntersects(e.Location, true))
							{
								found = true;
								break;
							}
						}
					}

					if (!found && !this.mouseDownOnRotator)
					{
						this.UnselectTools();
					}
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				Tool intersectsTool = null;
				int intersectsToolIndex;
				// The first tool hit in list order goes to the menu, including a fixed one; a miss
				// leaves the menu's Tool null, so its tool actions do nothing.
				for (intersectsToolIndex = 0; intersectsToolIndex < this.tools.Count; intersectsToolIndex++)
				{
					if (this.tools[intersectsToolIndex].IntersectsWith(e.Location, true))
					{
						intersectsTool = this.tools[intersectsToolIndex];
						break;
					}
				}

				this.contextMenu.Location = e.Location;
				this.contextMenu.Visible = true;
				this.contextMenu.Tool = intersectsTool;

				// prohibit menu to be cut off bounds
				Point menuLocation = e.Location;
				if (menuLocation.X + this.contextMenu.Width > this.Width)
				{
					menuLocation = new Point(this.Width - this.contextMenu.Width, menuLocation.Y);
				}
				if (menuLocation.Y + this.contextMenu.Height > this.Height)
				{
					menuLocation = new Point(menuLocation.X, this.Height - this.contextMenu.Height);
				}
				this.contextMenu.Location = menuLocation;
			}
			this.mouseDownOnRotator = false;
			this.mouseDownPosition = Point.Empty;
			ProjectManager.Current.ChangesHappen();
			this.Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			// mouseDown is set only by the left button, so right-drags do nothing here.
			if (this.mouseDown || this.mouseDownOnRotator)
			{
				// drawing: if drawing tool is currently adding and mouse is down so go on with it
				if (this.Mode != DrawingMode.Select && this.currentDrawingTool != null)
				{
					this.currentDrawingTool.EndPoint = new Point((int)(e.X / this.zoomFactorX), (int)(e.Y / this.zoomFactorY));
					this.Invalidate();
				}

				// multi selection
				if (!multiSelectionStartPoint.IsEmpty)
				{
					// The band is normalised to a positive size: a start at (100,80) and the
					// cursor at (40,120) give a rectangle at (40,80) that is 60 wide and 40 high.
					int smallerXPos = multiSelectionStartPoint.X < e.X ? multiSelectionStartPoint.X : e.X;
					int smallerYPos = multiSelectionStartPoint.Y < e.Y ? multiSelectionStartPoint.Y : e.Y;
					int width = multiSelectionStartPoint.X - e.X;
					int height = multiSelectionStartPoint.Y - e.Y;

					width = width < 0 ? -width : width;
					height = height < 0 ? -height : height;

					multiSelectRectangle = new Rectangle(smallerXPos, smallerYPos, width, height);

					this.Invalidate();
				}
				else
				{
					if (this.selectedTools.Count > 0)
					{
						if (this.mouseDownOnRotator)
						{
							if (this.selectedTools.Count > 0)
							{
								// Only the first selected tool rotates. The angle is that of the
								// cursor seen from the tool's centre, and it is stored for the
								// current frame.
								this.selectedTools[0].Angle = this.GetRotationDegree(new Point(
                                    this.selectedTools[0].CurrentPositionZoomed.X + this.selectedTools[0].Width / 2,
                                    this.selectedTools[0].CurrentPositionZoomed.Y + this.selectedTools[0].Height / 2), e.Location);
								this.selectedTools[0].AddAngle(this.SelectedFrame, this.selectedTools[0].Angle);
							}

							this.Invalidate();
						}
						else
						{
							for (int i = 0; i < selectedTools.Count; i++)
							{
								// Using the offset recorded at press time keeps the grab point
								// under the cursor. For example, Shift held, the press at
								// (100,100) and the cursor at (110,160): Y has moved further, so X
								// stays at the press point.
								Point newPos = new Point(e.X - this.selectedTools[i].LastMouseDownPosition.X, e.Y - this.selectedTools[i].LastMouseDownPosition.Y);
								// With Shift held, movement is limited to the axis that has moved
								// further since the button went down; on the other axis each tool
								// keeps the coordinate it had then.
								if (this.shiftDown)
								{
									if (DistanceBetween(this.mouseDownPosition.Y, e.Y) > DistanceBetween(this.mouseDownPosition.X, e.X))
										newPos = new Point(this.mouseDownPosition.X - this.selectedTools[i].LastMouseDownPosition.X, e.Y - this.selectedTools[i].LastMouseDownPosition.Y);
									else
										newPos = new Point(e.X - this.selectedTools[i].LastMouseDownPosition.X, this.mouseDownPosition.Y - this.selectedTools[i].LastMouseDownPosition.Y);
								}

								// Only the tool's top-left corner is clamped to the panel; after
								// that it is converted to base units and stored for the current
								// frame.
								if (newPos.X > this.Width)
									newPos = new Point(this.Width, newPos.Y);
								else if (newPos.X < 0)
									newPos = new Point(0, newPos.Y);
								if (newPos.Y > this.Height)
									newPos = new Point(newPos.X, this.Height);
								else if (newPos.Y < 0)
									newPos = new Point(newPos.X, 0);

								newPos = new Point((int)(newPos.X / this.zoomFactorX), (int)(newPos.Y / this.zoomFactorY));
								this.selectedTools[i].CurrentPosition = newPos;
								this.selectedTools[i].AddPosition(this.SelectedFrame, newPos);

							}
							this.Invalidate();
						}
					}
				}
			}
		}

		/// <summary>
		/// The arrow keys move the selected tools, so they are raised as key events instead of
		/// moving the focus to the next control.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			Keys key = keyData & Keys.KeyCode;
			return key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Records the modifier state of each key press; any key release clears both flags.
			this.shiftDown = e.Shift;
			this.ctrlDown = e.Control;
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			this.shiftDown = false;
			this.ctrlDown = false;
		}

		/// <summary>
		/// Clears the flag on every tool, fixed ones included, but does not repaint.
		/// </summary>
		public void UnselectTools()
		{
			this.selectedTools.Clear();
			for (int i = 0; i < tools.Count; i++)
			{
				tools[i].Selected = false;
			}
		}

		/// <summary>
		/// Takes in every tool, fixed ones included, which mouse selection would skip.
		/// </summary>
		public void SelectAll()
		{
			this.selectedTools.Clear();
			for (int i = 0; i < tools.Count; i++)
			{
				tools[i].Selected = true;
				this.selectedTools.Add(tools[i]);
			}
		}

		public void ClearDrawingTools()
		{
			this.drawingTools.Clear();
			this.Invalidate();
		}

		/// <summary>
		/// Removes only the shapes visible on the current frame; stepping i back after RemoveAt
		/// keeps the shape that moved into slot i from being skipped.
		/// </summary>
		public void ClearDrawingToolsFromScene()
		{
			for (int i = 0; i < this.drawingTools.Count; i++)
			{
				if (this.drawingTools[i].FrameTo >= this.selectedFrame &&
					this.drawingTools[i].FrameFrom <= this.selectedFrame)
				{
					this.drawingTools.RemoveAt(i);
					i--;
				}
			}
			this.Invalidate();
		}

		/// <summary>
		/// Removes the most recently committed shape, whatever its frame range.
		/// </summary>
		public void UndoDrawingTools()
		{
			if (this.drawingTools.Count > 0)
			{
				this.drawingTools.RemoveAt(this.drawingTools.Count - 1);
				this.Invalidate();
			}
		}

		/// <summary>
		/// Shifts value by whole turns until it lies within min..max. For example, with 0..360, 725
		/// becomes 5 and -30 becomes 330; 0 and 360 both stay as they are.
		/// </summary>
		private int GetInDegreeSystem(int value, int min, int max)
		{
			while (true)
			{
				if (value > max)
				{
					value = value - 360;
				}
				else if (value < min)
				{
					value = value + 360;
				}
				else break;
			}

			return value;
		}

		/// <summary>
		/// Takes the shorter way between the two angles after normalising them, and adds the step's
		/// share of that arc to the original, unnormalised start, so the result stays close to it.
		/// Example: from 350 to 10, at step 5 of 10: the distance is 340 one way and 20 the other,
		/// so 10 is added and the result is 360. At exactly 180 the second branch's direction wins.
		/// </summary>
		private int GetRotationValueByNextStep(int rotationFrom, int rotationTo, int step, int stepTo)
		{
			int current = rotationFrom;

			rotationFrom = this.GetInDegreeSystem(rotationFrom, 0, 360);
			rotationTo = this.GetInDegreeSystem(rotationTo, 0, 360);
			int normalizedFrom = rotationFrom;

			if (rotationFrom > rotationTo)
			{
				int dis = rotationFrom - rotationTo;
				int dis2 = 360 - dis;

				if (dis >= dis2)
					rotationFrom += (int)((dis2 / (double)stepTo) * step);
				else if (dis < dis2)
					rotationFrom -= (int)((dis / (double)stepTo) * step);
			}
			else if (rotationFrom < rotationTo)
			{
				int dis = rotationTo - rotationFrom;
				int dis2 = 360 - dis;

				if (dis >= dis2)
					rotationFrom -= (int)((dis2 / (double)stepTo) * step);
				else if (dis < dis2)
					rotationFrom += (int)((dis / (double)stepTo) * step);
			}
			else
			{
				return current;
			}

			return current + (rotationFrom - normalizedFrom);
		}

		/// <summary>
		/// Absolute difference of the two values.
		/// </summary>
		private int DistanceBetween(int value1, int value2)
		{
			return value1 > value2 ? value1 - value2 : value2 - value1;
		}

		/// <summary>
		/// The band's height comes from the measured text. The editor box is moved and sized over
		/// the same band, so clicking it opens the editor in place. sceneTextRectangle is updated
		/// on each paint, so the hit test matches the last paint.
		/// </summary>
		private void DrawCurrentSceneText(Graphics g, bool showSelection)
		{
			string text = this.GetCoachesMessage(this.SelectedFrame);
			if (!showSelection && text == this.coachesMessageNullText)
				return;

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			float height = g.MeasureString(text, this.coachesMessageFont).Height;
			this.tbSceneText.Font = this.coachesMessageFont;
			this.tbSceneText.Location = new Point(0, this.Height - (int)height);
			this.tbSceneText.Size = new Size(this.Width, (int)height);
			this.sceneTextRectangle = new Rectangle(0, this.Height - (int)height, this.Width, (int)height);
			g.FillRectangle(new SolidBrush(Color.FromArgb(90, 0, 0, 0)), this.sceneTextRectangle);
			g.DrawString(text, this.coachesMessageFont, this.brushWhite, this.Width / 2, this.Height - height, sf);
		}

		/// <summary>
		/// Any frame beyond the list reads as the placeholder.
		/// </summary>
		private string GetCoachesMessage(int idx)
		{
			if (this.coachMessages.Count > idx)
			{
				return this.coachMessages[idx];
			}
			return this.coachesMessageNullText;
		}

		/// <summary>
		/// Pads the list with placeholders so idx becomes valid: with 2 entries and idx 4, entries
		/// 2, 3 and 4 are added before entry 4 is set.
		/// </summary>
		private void SetCoachesMessage(int idx, string msg)
		{
			if (idx >= this.coachMessages.Count)
			{
				var count = this.coachMessages.Count;
				for (int i = count; i <= idx; i++)
				{
					this.coachMessages.Add(this.coachesMessageNullText);
				}
			}
			this.coachMessages[idx] = msg;
		}

		/// <summary>
		/// Each tool duplicates the selected frame. Shapes ending on that frame are extended by one
		/// so they also show on the next frame, and the selection then moves to that next frame.
		/// </summary>
		public void DuplicateScene()
		{
			for (int i = 0; i < this.tools.Count; i++)
			{
				Tool tool = this.tools[i];
				tool.Duplicate(this.selectedFrame);
			}

			for (int i = 0; i < drawingTools.Count; i++)
			{
				DrawingTool drawingTool = drawingTools[i];
				if (drawingTool.FrameTo == this.selectedFrame)
					drawingTool.FrameTo++;
			}

			this.SelectedFrame++;
		}

		/// <summary>
		/// Same as the overload above, but for a given frame; afterwards the selection is set to
		/// frame + 1.
		/// </summary>
		public void DuplicateScene(int frame)
		{
			for (int i = 0; i < this.tools.Count; i++)
			{
				Tool tool = this.tools[i];
				tool.Duplicate(frame);
			}

			for (int i = 0; i < drawingTools.Count; i++)
			{
				DrawingTool drawingTool = drawingTools[i];
				if (drawingTool.FrameTo == frame)
					drawingTool.FrameTo++;
			}

			this.SelectedFrame = frame + 1;
		}

		/// <summary>
		/// Tools without an editor image are skipped entirely. Rotatable tools are drawn onto the
		/// three-point parallelogram from RotateImage, other tools at their scaled position. A
		/// selected non-rotatable tool gets a translucent white overlay; a selected rotatable one
		/// gets the handle image, on screen only.
		/// </summary>
		private void DrawSceneObjects(Graphics g, bool showSelection)
		{
			for (int i = 0; i < this.tools.Count; i++)
			{
				Tool tool = this.tools[i];
				if (tool.EditorImg != null)
				{
					Point sp = new Point((int)(tool.CurrentPosition.X * this.zoomFactorX), (int)(tool.CurrentPosition.Y * this.zoomFactorY));
					if (tool.Rotatable)
					{
						g.DrawImage(tool.EditorImg, this.RotateImage(new Size(tool.Width, tool.Height), tool.Angle, sp));
					}
					else
					{
						g.DrawImage(tool.EditorImg, sp);
					}
					if (tool.Selected && !tool.Rotatable)
					{
						g.FillRectangle(new SolidBrush(Color.FromArgb(50, 255, 255, 255)), sp.X, sp.Y, tool.EditorImg.Width, tool.EditorImg.Height);
					}
					if (tool.Selected && tool.Rotatable)
					{
						if (showSelection)
						{
							// The handle sits at a fixed offset from the tool's corner and turns
							// about the tool's centre, so it circles with the tool.
							Point[] points = this.RotateRotator(new Size(Res.pfeil.Width, Res.pfeil.Height), tool.Angle,
								new Point(sp.X - 12, sp.Y + tool.Height / 2 - 26), sp, new Size(tool.Width, tool.Height));
							g.DrawImage(Res.pfeil, points);
						}
					}

					// The title is centred over the tool, 10 pixels above its top edge, using a
					// font created and disposed for each draw.
					if (tool.Title != "")
					{
						StringFormat sf = new StringFormat();
						sf.Alignment = StringAlignment.Center;
						Font titleFont = new Font("Arial", tool.TitleSize);
						if (tool.TitleIsBlack)
							g.DrawString(tool.Title, titleFont, this.brushBlack, sp.X + tool.Width / 2, sp.Y - 10, sf);
						else
							g.DrawString(tool.Title, titleFont, this.brushWhite, sp.X + tool.Width / 2, sp.Y - 10, sf);
						titleFont.Dispose();
					}
				}
			}
		}

		private void DrawGrid(Graphics g)
		{
			// Lines fall every 60 base units, starting at 10, and are then scaled; at zoom 0.5
			// they appear at x 5, 35, 65 and so on.
			for (int i = 10; i < this.Width / this.zoomFactorX; i += 60)
			{
				g.DrawLine(this.gridLinePen, new Point((int)(i * this.zoomFactorX), 0), new Point((int)(i * this.zoomFactorX), this.Height));
			}
			for (int i = 10; i < this.Height / this.zoomFactorY; i += 60)
			{
				g.DrawLine(this.gridLinePen, new Point(0, (int)(i * this.zoomFactorY)), new Point(this.Width, (int)(i * this.zoomFactorY)));
			}
		}

		private void DrawDemoLabel(Graphics g)
		{
			// Tiles the label every 250 by 120 base units from (60,10). It is drawn last, so it
			// also appears over exported images.
			for (int x = 60; x < this.Width / this.zoomFactorX; x += 250)
			{
				for (int y = 10; y < this.Height / this.zoomFactorY; y += 120)
					g.DrawString("DEMO", this.demoLabelFont, this.demoLabelBrush, (int)(x * this.zoomFactorX), (int)(y * this.zoomFactorY));
			}
		}

		private void DrawMultiSelection(Graphics g)
		{
			g.FillRectangle(this.multiSelectionFillBrush, this.multiSelectRectangle);
			g.DrawRectangle(this.multiSelectionBorderPen, this.multiSelectRectangle);
		}

		/// <summary>
		/// For each animated, non-fixed tool, draws the path segments that start at the previous,
		/// current and next frame, each from the tool's centre at frame f to frame f + 1. Each
		/// start is labelled with the 1-based number f + 1, and tools are told apart by color.
		/// </summary>
		private void DrawLines(Graphics g)
		{
			for (int i = 0; i < tools.Count; i++)
			{
				Tool tool = tools[i];
				if (!tool.Fixed && tool.Animated)
				{
					int frame = this.SelectedFrame;
					for (int f = frame - 1; f < frame + 2; f++)
					{
						if (f >= 0 && f < tool.MaxFrames)
						{
							Point startPos = tool.GetPosition(f, true);
							Point endPos = tool.GetPosition(f + 1, true);
							Point sPoint = new Point(startPos.X + tool.Width / 2, startPos.Y + tool.Height / 2);
							Point ePoint = new Point(endPos.X + tool.Width / 2, endPos.Y + tool.Height / 2);
							g.DrawLine(this.SwitchColor(i), sPoint, ePoint);
							g.DrawString((f + 1).ToString(), this.gridLineNumberFont, this.brushBlack, startPos.X + tool.Width / 2 - 5, startPos.Y + tool.Height / 2 - 10);
						}
					}

				}
			}
		}

		/// <summary>
		/// Cycles through six colors by tool index and returns a new pen on each call.
		/// </summary>
		private Pen SwitchColor(int index)
		{
			switch (index % 6)
			{
				case 0: return new Pen(Color.Red);
				case 1: return new Pen(Color.Green);
				case 2: return new Pen(Color.Blue);
				case 3: return new Pen(Color.Yellow);
				case 4: return new Pen(Color.Purple);
				case 5: return new Pen(Color.Cyan);
				default: return new Pen(Color.Red);
			}
		}

		/// <summary>
		/// Builds the three destination points that Graphics.DrawImage(Image, Point[]) maps the
		/// image's upper-left, upper-right and lower-left corners to. Each corner keeps its
		/// distance from the image centre, and its angle from the centre is offset by the negated
		/// tool angle plus 180 degrees.
		/// </summary>
		private Point[] RotateImage(Size size, float angle, Point currentStartPoint)
		{
			angle = -angle;
			angle += 180;

			int fullWidth = size.Width;
			int fullHeight = size.Height;
			Point[] rotateImage = new Point[] { new Point(0, 0), new Point(fullWidth, 0), new Point(0, fullHeight) };
			Point mPoint = new Point(currentStartPoint.X + fullWidth / 2, currentStartPoint.Y + fullHeight / 2);
			Point tlPoint = new Point(currentStartPoint.X, currentStartPoint.Y + fullHeight);
			Point trPoint = new Point(currentStartPoint.X + fullWidth, currentStartPoint.Y + fullHeight);
			Point blPoint = new Point(currentStartPoint.X, currentStartPoint.Y);
			int tlGrad = this.GetRotationDegree(mPoint, tlPoint) + (int)angle;
			int trGrad = this.GetRotationDegree(mPoint, trPoint) + (int)angle;
			int blGrad = this.GetRotationDegree(mPoint, blPoint) + (int)angle;
			double tl = this.DistanceBetweenTwoPoints(mPoint, tlPoint);
			double tr = this.DistanceBetweenTwoPoints(mPoint, trPoint);
			double bl = this.DistanceBetweenTwoPoints(mPoint, blPoint);
			rotateImage[0] = new Point((int)(tl * Math.Cos(tlGrad / 57.25) + mPoint.X), (int)(tl * Math.Sin(tlGrad / 57.25) + mPoint.Y));
			rotateImage[1] = new Point((int)(tr * Math.Cos(trGrad / 57.25) + mPoint.X), (int)(tr * Math.Sin(trGrad / 57.25) + mPoint.Y));
			rotateImage[2] = new Point((int)(bl * Math.Cos(blGrad / 57.25) + mPoint.X), (int)(bl * Math.Sin(blGrad / 57.25) + mPoint.Y));

			return rotateImage;
		}

		/// <summary>
		/// Works like RotateImage, but turns the handle image's corners about the tool's centre
		/// instead of the handle's own.
		/// </summary>
		private Point[] RotateRotator(Size size, float angle, Point currentStartPoint, Point middleCenterPoint, Size tool)
		{
			angle = -angle;
			angle += 180;

			int fullWidth = size.Width;
			int fullHeight = size.Height;
			Point[] rotateImage = new Point[] { new Point(0, 0), new Point(fullWidth, 0), new Point(0, fullHeight) };
			Point mPoint = new Point(middleCenterPoint.X + tool.Width / 2, middleCenterPoint.Y + tool.Height / 2);
			Point tlPoint = currentStartPoint;
			Point trPoint = new Point(currentStartPoint.X + fullWidth, currentStartPoint.Y);
			Point blPoint = new Point(currentStartPoint.X, currentStartPoint.Y + fullHeight);
			int tlGrad = this.GetRotationDegree(mPoint, tlPoint) + (int)angle;
			int trGrad = this.GetRotationDegree(mPoint, trPoint) + (int)angle;
			int blGrad = this.GetRotationDegree(mPoint, blPoint) + (int)angle;
			double tl = this.DistanceBetweenTwoPoints(mPoint, tlPoint);
			double tr = this.DistanceBetweenTwoPoints(mPoint, trPoint);
			double bl = this.DistanceBetweenTwoPoints(mPoint, blPoint);
			rotateImage[0] = new Point((int)(tl * Math.Cos(tlGrad / 57.25) + mPoint.X), (int)(tl * Math.Sin(tlGrad / 57.25) + mPoint.Y));
			rotateImage[1] = new Point((int)(tr * Math.Cos(trGrad / 57.25) + mPoint.X), (int)(tr * Math.Sin(trGrad / 57.25) + mPoint.Y));
			rotateImage[2] = new Point((int)(bl * Math.Cos(blGrad / 57.25) + mPoint.X), (int)(bl * Math.Sin(blGrad / 57.25) + mPoint.Y));

			return rotateImage;
		}

		private double DistanceBetweenTwoPoints(Point point1, Point point2)
		{
			return Math.Sqrt(
				(((double)point1.X - point2.X) * ((double)point1.X - point2.X)) +
				(((double)point1.Y - point2.Y) * ((double)point1.Y - point2.Y)));
		}

		/// <summary>
		/// Returns the direction of rotationPoint seen from centerPoint, in degrees, within
		/// -90..270. Adding 180 when x is negative covers the half that the arctangent alone cannot
		/// tell apart. For example, a point straight to the right of the centre gives 180 and one
		/// straight to the left gives 0.
		/// </summary>
		private int GetRotationDegree(Point centerPoint, Point rotationPoint)
		{
			int x = centerPoint.X - rotationPoint.X;
			int y = centerPoint.Y - rotationPoint.Y;
			int value = (int)(Math.Atan((double)y / x) / 0.017453292519943295);

			int result;
			if (x < 0)
				result = value + 180;
			else
				result = value;

			if (result > 90)
				result -= 360;

			if (result < -270)
				result += 360;

			return -result;
		}

		/// <summary>
		/// Fits the original to the control's current size; it is called from the FieldImage setter
		/// and from the resizer thread.
		/// </summary>
		private void ResizeFieldImage()
		{
			if (this.fieldImageOriginal != null)
			{
				this.fieldImage = ImageHelper.GetThumbnail(this.fieldImageOriginal, this.Size);
			}
		}

		/// <summary>
		/// Pushes the new zoom factors to every tool; new tools get them in AddTool.
		/// </summary>
		private void ResizeSceneObjects()
		{
			for (int i = 0; i < this.tools.Count; i++)
			{
				this.tools[i].ZoomFactorX = this.zoomFactorX;
				this.tools[i].ZoomFactorY = this.zoomFactorY;
			}
		}

		/// <summary>
		/// Aborts and waits for any earlier resize before creating a new thread. The thread is a
		/// background thread, so it does not keep the process alive, and the caller must start it.
		/// </summary>
		private Thread GetNewImageResizerThread()
		{
			if (this.imageResizerThread != null)
			{
				this.imageResizerThread.Abort();
				this.imageResizerThread.Join();
				this.imageResizerThread = null;
			}
			imageResizerThread = new Thread(new ThreadStart(this.ResizeThread));
			imageResizerThread.IsBackground = true;
			imageResizerThread.Priority = ThreadPriority.BelowNormal;

			return imageResizerThread;
		}

		private void ResizeThread()
		{
			try
			{
				// Holding the lock for the whole rebuild means Draw paints either the old image or
				// the new one, never a copy being replaced.
				lock (this.imageResizerLock)
				{
					this.ResizeFieldImage();
					this.Invalidate();
				}
			}
			catch (ThreadAbortException)
			{
				Thread.ResetAbort();
				return;
			}
		}

		/// <summary>
		/// Only the tools drop the frame; shapes and captions keep their frame numbers.
		/// </summary>
		public void DeleteFrame(int frame)
		{
			foreach (Tool tool in this.tools)
			{
				tool.DeleteFrame(frame);
			}
		}

		/// <summary>
		/// Handles keys forwarded from outside the control: arrows move the selection, Delete
		/// removes it from the scene, and Ctrl+A selects every tool.
		/// </summary>
		internal void SendKeys(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
			{
				int xMove = 0, yMove = 0;
				// Up lowers Y because screen Y grows downward.
				if (e.KeyCode == Keys.Up)
					yMove--;
				if (e.KeyCode == Keys.Down)
					yMove++;
				if (e.KeyCode == Keys.Left)
					xMove--;
				if (e.KeyCode == Keys.Right)
					xMove++;

				// Arrow keys move each selected tool by one base unit and store it for the current
				// frame.
				for (int i = 0; i < selectedTools.Count; i++)
				{
					this.selectedTools[i].CurrentPosition = new Point(
						this.selectedTools[i].CurrentPosition.X + xMove,
						this.selectedTools[i].CurrentPosition.Y + yMove);
					this.selectedTools[i].AddPosition(this.SelectedFrame, this.selectedTools[i].CurrentPosition);
				}
				this.Refresh();
			}
			else if (e.KeyCode == Keys.Delete)
			{
				// Removes the selected tools from the scene, then empties the selection in one
				// step rather than inside the loop.
				for (int i = 0; i < this.selectedTools.Count; i++)
				{
					this.tools.Remove(this.selectedTools[i]);
				}
				this.selectedTools.Clear();
				this.Refresh();
			}
			else if (e.Control && e.KeyCode == Keys.A)
			{
				this.SelectAll();
				this.Refresh();
			}
		}

		internal void SendKeys(KeyPressEventArgs e)
		{
			// Key characters are only written to the console.
			Console.WriteLine(e.KeyChar);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The initial size only lasts until the control is laid out; the zoom factors follow
		/// whatever size the control ends up with.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Scene
			// 
			this.Name = "Scene";
			this.Size = new System.Drawing.Size(685, 321);
			this.ResumeLayout(false);
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
	}
}

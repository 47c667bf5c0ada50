/*
 * Keeps one image-based tool of an animation: its picture scaled to the editor's zoom, its current
 * position and angle, and a per-frame list of positions and angles. Setting ZoomFactorX or
 * ZoomFactorY rebuilds EditorImg through ImageHelper.GetThumbnail and takes Size from it, and the
 * hit tests and rotation handle work with that Size. Frames are edited by index through AddFrame,
 * Duplicate and DeleteFrame. They are read back through GetPosition and GetAngle, which fall back
 * to the last stored entry past the end. Fix copies the current position and angle into every
 * stored frame.
 */
using System.Collections.Generic;
using System.Drawing;
using easyAnimation.ApplicationHelper;

namespace easyAnimation
{
    public class Tool
    {
        /// <summary>
        /// The unscaled source picture; each EditorImg is scaled from it, so zoom steps never scale
        /// an already scaled copy.
        /// </summary>
        private readonly Image originalImage;

        /// <summary>
        /// Both zoom factors start at 0, and Resize does nothing while either is 0, so EditorImg
        /// stays null and Size empty until both have been set.
        /// </summary>
        private double zoomFactorX;
        private double zoomFactorY;

        /// <summary>
        /// Fixed, Selected, Angle and ToolType keep their defaults of false and 0.
        /// </summary>
        public Tool(Image originalImage)
        {
            Animated = true;
            Rotatable = true;
            Title = string.Empty;
            TitleIsBlack = true;
            TitleSize = 7;

            Size = Size.Empty;

            Positions = new List<Point>();
            Angles = new List<int>();

            this.originalImage = originalImage;
            CurrentPosition = Point.Empty;
            LastMouseDownPosition = Point.Empty;
        }

        public Image EditorImg { get; private set; }

        /// <summary>
        /// For animated Tools.
        /// </summary>
        public bool Animated { get; set; }

        /// <summary>
        /// For Tools, that can rotate.
        /// </summary>
        public bool Rotatable { get; set; }

        /// <summary>
        /// For Tools, that are unmovable.
        /// </summary>
        public bool Fixed { get; set; }

        /// <summary>
        /// Used as bool for selected Tools.
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Font color of the Title.
        /// </summary>
        public bool TitleIsBlack { get; set; }

        /// <summary>
        /// Current Positioninformation is stored here.
        /// </summary>
        public Point CurrentPosition { get; set; }

        /// <summary>
        /// Current angle information is stored here.
        /// </summary>
        public int Angle { get; set; }

        /// <summary>
        /// Size of the Title.
        /// </summary>
        public int TitleSize { get; set; }

        /// <summary>
        /// Int to remeber, which tool this is.
        /// </summary>
        public int ToolType { get; set; }

        /// <summary>
        /// Text of the tools title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The index is the frame number; Positions and Angles are stored separately and can differ
        /// in length.
        /// </summary>
        private List<Point> Positions { get; set; }

        private List<int> Angles { get; set; }

        /// <summary>
        /// Stores the position of the last mouse down.
        /// </summary>
        public Point LastMouseDownPosition { get; set; }

        /// <summary>
        /// Index of the last stored position frame; -1 when none is stored.
        /// </summary>
        public int MaxFrames
        {
            get { return Positions.Count - 1; }
        }

        public Point CurrentPositionZoomed
        {
            get
            {
                // Scaling truncates toward zero, e.g. X 15 at zoom 1.5 gives 22.
                return new Point((int)(CurrentPosition.X * zoomFactorX), (int)(CurrentPosition.Y * zoomFactorY));
            }
        }

        public Size Size { get; set; }

        public int Width
        {
            get { return Size.Width; }
        }

        public int Height
        {
            get { return Size.Height; }
        }

        public double ZoomFactorX
        {
            get { return zoomFactorX; }
            // Only a changed value rebuilds the image; setting X and then Y to new values rebuilds
            // it twice.
            set { if (zoomFactorX != value) { zoomFactorX = value; Resize(); } }
        }

        public double ZoomFactorY
        {
            get { return zoomFactorY; }
            set { if (zoomFactorY != value) { zoomFactorY = value; Resize(); } }
        }

        /// <summary>
        /// Inside the list, the entry at frame is copied and inserted before itself, so later
        /// frames shift up by one: positions A,B,C with frame 1 become A,B,B,C. At or past the end,
        /// the last entry is padded out to frame instead.
        /// </summary>
        public void Duplicate(int frame)
        {
            if (frame >= Positions.Count)
                AddPosition(frame, Positions[Positions.Count - 1]);
            else
                Positions.Insert(frame, Positions[frame]);

            if (frame >= Angles.Count)
                AddAngle(frame, Angles[Angles.Count - 1]);
            else
                Angles.Insert(frame, Angles[frame]);
        }

        public void AddPosition(int frame, Point point)
        {
            // Past the end, the loop runs from Count-1 up to frame-1, which leaves exactly frame+1
            // entries: with 3 stored and frame 5 it adds three copies at 3, 4 and 5, so every gap
            // frame takes the new point.
            if (Positions.Count > frame)
                Positions[frame] = point;
            else
                for (int i = Positions.Count - 1; i < frame; i++)
                    Positions.Add(point);


        }

        public Point GetPosition(int frame, bool zoomed)
        {
            Point point = Point.Empty;

            // Frames past the end reuse the last stored position; with none stored it is empty.
            if (Positions.Count > frame)
                point = Positions[frame];
            else if (frame == Positions.Count && frame > 0)
                point = Positions[frame - 1];
            else if (Positions.Count > 0)
                point = Positions[Positions.Count - 1];

            // Zoomed values are truncated the same way as in CurrentPositionZoomed.
            if (zoomed)
                point = new Point((int)(point.X * zoomFactorX), (int)(point.Y * zoomFactorY));

            return point;
        }

        /// <summary>
        /// Same padding rule as AddPosition: past the end the list grows to frame+1 entries, all
        /// filled with angle.
        /// </summary>
        public void AddAngle(int frame, int angle)
        {
            if (Angles.Count > frame)
                Angles[frame] = angle;
            else
                for (int i = Angles.Count - 1; i < frame; i++)
                    Angles.Add(angle);

        }

        /// <summary>
        /// Removing shifts all later frames down by one; a frame beyond a list's end leaves that
        /// list unchanged.
        /// </summary>
        public void DeleteFrame(int frame)
        {
            if (Positions.Count > frame)
                Positions.RemoveAt(frame);

            if (Angles.Count > frame)
                Angles.RemoveAt(frame);
        }

        public int GetAngle(int frame)
        {
            int rotation = 0;

            // Past the end, the last stored angle is returned. With nothing stored, frame 0
            // records the current Angle as the first entry, but this call still returns 0, and any
            // other frame yields 0.
            if (Angles.Count > frame)
                rotation = Angles[frame];
            else if (frame == Angles.Count)
            {
                if (frame == 0)
                    Angles.Add(Angle);
                else
                    rotation = Angles[frame - 1];
            }
            else if (Angles.Count > 0)
                rotation = Angles[Angles.Count - 1];

            return rotation;
        }

        public bool IntersectsWith(Point point, bool useZoomedPosition)
        {
            // Size is the zoomed size set by Resize for either choice of position. The point
            // counts as a 1x1 rectangle, so it hits when it lies inside the tool's rectangle.
            Rectangle toolrect = new Rectangle(useZoomedPosition ? CurrentPositionZoomed : CurrentPosition, Size);
            Rectangle mouserect = new Rectangle(point, new Size(1, 1));
            return toolrect.IntersectsWith(mouserect);
        }

        public bool RotatorIntersects(Point point, bool useZoomedPosition)
        {
            // The hit box is centred on the midpoint of the rotated top-left and bottom-left
            // corners of the handle image, the middle of its rotated left edge. It reaches 13 to
            // each side, 12 above and 14 below, bounds excluded.
            var rotator = RotateRotator(new Size(Res.pfeil.Width, Res.pfeil.Height), useZoomedPosition);
            if (rotator.Length > 2)
                if (point.X > (rotator[0].X + rotator[2].X) / 2 - 13)
                    if (point.X < (rotator[0].X + rotator[2].X) / 2 + 13)
                        if (point.Y > (rotator[0].Y + rotator[2].Y) / 2 - 12)
                            if (point.Y < (rotator[0].Y + rotator[2].Y) / 2 + 14)
                                return true;

            return false;
        }

        public Point[] RotateRotator(Size size, bool useZoomedPosition)
        {
            // The handle's unrotated top-left corner sits 12 pixels left of the tool and 26 pixels
            // above its vertical middle.
            Point rotatorPos = new Point(((useZoomedPosition ? CurrentPositionZoomed : CurrentPosition).X) - 12,
                (useZoomedPosition ? CurrentPositionZoomed : CurrentPosition).Y + Height / 2 - 26);
            var pos = useZoomedPosition ? CurrentPositionZoomed : CurrentPosition;

            // The rotation added to each corner's angle is 180 minus Angle.
            var angle = -Angle;
            angle += 180;

            int width = size.Width;
            int height = size.Height;
            // The corners are upper-left, upper-right and lower-left, the order Graphics.DrawImage
            // takes for a destination parallelogram; these starting values are overwritten below.
            var points = new[] { new Point(0, 0), new Point(width, 0), new Point(0, height) };

            var centerPoint = new Point(pos.X + Size.Width / 2, pos.Y + Size.Height / 2);

            Point point1 = rotatorPos;
            Point point2 = new Point(rotatorPos.X + width, rotatorPos.Y);
            Point point3 = new Point(rotatorPos.X, rotatorPos.Y + height);

            // Each corner is turned into an angle and a distance around the tool centre, rotated
            // by adding angle, then placed back with cosine and sine. Dividing by 57.25, close to
            // 180/π, converts the degrees to radians for Math.Cos and Math.Sin.
            int angle1 = MathHelper.GetRotationDegree(centerPoint, point1) + angle;
            int angle2 = MathHelper.GetRotationDegree(centerPoint, point2) + angle;
            int angle3 = MathHelper.GetRotationDegree(centerPoint, point3) + angle;

            double distance1 = MathHelper.DistanceBetweenTwoPoints(centerPoint, point1);
            double distance2 = MathHelper.DistanceBetweenTwoPoints(centerPoint, point2);
            double distance3 = MathHelper.DistanceBetweenTwoPoints(centerPoint, point3);

            // Coordinates are truncated to int, so a corner can be off by up to one pixel.
            points[0] = new Point((int)(distance1 * (System.Math.Cos(angle1 / 57.25)) + centerPoint.X),
            (int)(distance1 * (System.Math.Sin(angle1 / 57.25)) + centerPoint.Y));

            points[1] = new Point((int)(distance2 * (System.Math.Cos(angle2 / 57.25)) + centerPoint.X),
            (int)(distance2 * (System.Math.Sin(angle2 / 57.25)) + centerPoint.Y));

            points[2] = new Point((int)(distance3 * (System.Math.Cos(angle3 / 57.25)) + centerPoint.X),
            (int)(distance3 * (System.Math.Sin(angle3 / 57.25)) + centerPoint.Y));

            return points;
        }

        public void AddFrame(int frame, Point position, int angle)
        {
            AddPosition(frame, position);
            AddAngle(frame, angle);
        }

        /// <summary>
        /// Writes CurrentPosition and Angle into every frame index that has a position, padding
        /// Angles if it is shorter, so all stored frames hold the same place. Release only resets
        /// the flags and does not restore the old frames.
        /// </summary>
        public void Fix()
        {
            Fixed = true;
            Selected = false;

            for (int i = 0; i < Positions.Count; i++)
            {
                AddPosition(i, CurrentPosition);
                AddAngle(i, Angle);
            }
        }

        public void Release()
        {
            Fixed = false;
            Selected = true;
        }

        private void Resize()
        {
            if (zoomFactorX == 0 || zoomFactorY == 0)
                return;

            // The target size truncates, e.g. a 200x100 image at zoom 0.5 and 0.5 gives 100x50. If
            // a side truncates to 0, GetThumbnail returns null, so EditorImg becomes null and Size
            // keeps its old value.
            EditorImg = ImageHelper.GetThumbnail(originalImage, new Size((int)(originalImage.Width * zoomFactorX), (int)(originalImage.Height * zoomFactorY)));

            if (EditorImg != null)
                Size = EditorImg.Size;
        }
    }
}

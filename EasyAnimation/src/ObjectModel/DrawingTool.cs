using System.Drawing;

namespace easyAnimation.ObjectModel
{
    /// <summary>
    /// A callout (arrow, line, circle or rectangle) shown on the scenes FrameFrom to FrameTo.
    /// The points are in the scene's base coordinates.
    /// </summary>
    public class DrawingTool
    {
        public int FrameFrom { get; set; }
        public int FrameTo { get; set; }
        public DrawingMode Type { get; set; }
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public Color Color { get; set; }
        public int LineThickness { get; set; }
    }
}

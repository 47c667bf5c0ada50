/*
 * Drawing modes of the scene: selection, or one shape to draw.
 */
namespace easyAnimation.ObjectModel
{
    public enum DrawingMode
    {
        Select,
        Arrow,
        Line,
        Cycle,
        Rectangle
    }
}

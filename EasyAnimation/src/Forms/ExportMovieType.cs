/*
 * Output choices for a movie export: a video file or Flash.
 */
namespace EasyAnimation.Forms
{
    public enum ExportMovieType
    {
        video,
        flash
    }
}

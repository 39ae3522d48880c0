/*
 * Enumerates the drawable shape kinds, from a line to an ellipse.
 */
namespace SvgForCncLib
{
    public enum PathType{
        Line,
        Rect,
        PolyLine,
        Polygon,
        Path,
        Circle,
        Ellipse
    }
}

/*
 * Contract for a machine that moves to absolute or offset positions and reports whether it is
 * moving and where it is.
 */
namespace norraRia.easyMarker.Interop
{
    public interface IeMMachine
    {
        bool GoTo(double x, double y, double z);
        bool MoveTo(double offsetX, double offsetY);
        bool IsMoving { get; }
        eMVector Position { get; }
    }
}

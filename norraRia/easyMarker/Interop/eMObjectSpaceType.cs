/*
 * Tells whether an object's coordinates are in pixels or in millimeters.
 */
namespace norraRia.easyMarker.Interop
{
    public enum eMObjectSpaceType
    {
        Pixels,
        Milimeters
    }
}

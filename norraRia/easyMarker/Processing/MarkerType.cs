/*
 * Names the supported marker shapes, numbered from zero in declaration order; recognizers pass one
 * to MarkerTypeInfo.
 */
namespace norraRia.easyMarker.Processing
{
    public enum MarkerType : int
    {
        CircleOnly = 0,
        CircleAndLines,
        FilledSquare,
        HollowSquare,
        CrossOnly,
        FilledStar,
        HollowStar,
    }
}

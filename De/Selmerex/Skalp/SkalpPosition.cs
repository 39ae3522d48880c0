/*
 * GetMin returns the shift that lifts the more negative of the list's minimum X and Y just above
 * zero by adding 0.1, or 0 when neither is negative; e.g. Min (−1, −3) gives 3.1.
 */
using System;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Skalp
{
    public class SkalpPosition
    {
        public SkalpPosition()
        { }
        public Single GetMin(PolygonList aPolygonList)
        {
            if (aPolygonList.Min.X < aPolygonList.Min.Y)
            {
                if (aPolygonList.Min.X < 0)
                {
                    return (Math.Abs(aPolygonList.Min.X) + 0.1f);
                }
            }
            if (aPolygonList.Min.Y < 0)
            {
                return (Math.Abs(aPolygonList.Min.Y) + 0.1f);
            }
            return 0f;
        }
    }
}

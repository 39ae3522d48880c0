/*
 * A point and an integer index, stored together as one value.
 */
namespace norraRia.easyMarker.Interop
{
    public struct eMVectorIdx
    {
        public eMVector Point;
        public int Index;


        public eMVectorIdx(eMVector pt, int idx)
        {
            this.Point = pt;
            this.Index = idx;
        }
    }
}

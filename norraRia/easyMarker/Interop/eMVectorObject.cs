/*
 * A set of indexed points and the space its coordinates are in; Points starts empty and
 * ObjectSpace defaults to Pixels, the enum's zero value.
 */
namespace norraRia.easyMarker.Interop
{
    public class eMVectorObject
    {
        public eMVectorIdxList Points { get; set; }
        public eMObjectSpaceType ObjectSpace { get; set; }

        public eMVectorObject()
        {
            this.Points = new eMVectorIdxList();
        }
    }
}

/*
 * Wraps a MarkerType, giving its integer value as TypeId and a localized display name from the
 * processing resources.
 */
using System;
using System.Text;
using norraRia.easyMarker.Processing.UI;

namespace norraRia.easyMarker.Processing
{
    public class MarkerTypeInfo: IMarkerTypeInfo
    {
        public int TypeId
        {
            get
            {
                return (int)Type;
            }
        }

        public string Name
        {
            get
            {
                // The lookup key is the enum member's name followed by "_MarkerTypeName";
                // GetString returns null when no entry has that key.
                return ProcesingResource.ResourceManager.GetString(Type + "_MarkerTypeName",ProcesingResource.Culture );
            }
        }

        public MarkerType Type { get; private set; }


        public MarkerTypeInfo(MarkerType t)
        {
            Type = t;
        }
    }
}

/*
 * Wraps a MarkerType value and exposes it as a numeric id and a localized display name read from
 * resources.
 */
#region Using

using System;
using System.Text;
using norraRia.easyMarker.Processing.UI;

#endregion

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    public class MarkerTypeInfo : IMarkerTypeInfo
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
                // The resource key is the enum value's name plus "_MarkerTypeName", looked up in
                // ProcesingResource.Culture.
                return ProcesingResource.ResourceManager.GetString(this.Type + "_MarkerTypeName", ProcesingResource.Culture);
            }
        }
        public MarkerType Type { get; private set; }
        public MarkerTypeInfo(MarkerType t)
        {
            Type = t;
        }
    }
}

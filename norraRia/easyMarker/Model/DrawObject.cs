using System;
namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// Each value is a separate bit, so values combine with |.
    /// </summary>
    [Flags]
    public enum DrawObject
    {
        None = 0,
        Marker = 1,
        Circles = 2,
        Lines = 4,
        CalibrationInfo = 8,
        CenterMarker = 16,
        DiagnosticsData = 32,
        DistancedObject = 64,
        OriginalObject = 128
    }
}

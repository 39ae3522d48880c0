namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// CCW is zero, so it is the default for unset fields.
    /// </summary>
    public enum FindMarkerDir
    {
        CCW = 0,
        CW = 1
    }
}

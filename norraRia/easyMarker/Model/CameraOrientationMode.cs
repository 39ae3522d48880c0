namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// AlongOX is zero, so it is the default for unset fields.
    /// </summary>
    public enum CameraOrientationMode
    {
        AlongOX = 0,
        AlongOY = 1,
        AlongNegativeOX = 2,
        AlongNegativeOY = 3,
    }
}

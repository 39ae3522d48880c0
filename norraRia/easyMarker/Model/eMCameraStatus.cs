namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// Values are implicit from zero, so Unknown is the default and reordering changes them.
    /// </summary>
    public enum eMCameraStatus
    {
        Unknown,
        Success,
        ConnectionError,
        UnsupportedInterfaceError,
        GeneralError,
        InitializationError
    }
}

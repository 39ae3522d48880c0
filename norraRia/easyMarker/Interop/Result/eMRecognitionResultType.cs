/*
 * Outcome codes for a recognition run; Unknown is zero, which is the default value.
 */
namespace norraRia.easyMarker.Interop.Result
{
    public enum eMRecognitionResultType : int
    {
        Unknown = 0,
        Success = 1,
        Error = 2
    }
}

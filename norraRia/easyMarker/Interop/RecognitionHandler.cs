/*
 * Delegate signature for handlers that receive an eMRecognitionResult from a recognition run.
 */
namespace norraRia.easyMarker.Interop
{
    public delegate void RecognitionHandler(Result.eMRecognitionResult recognitionResult);
}

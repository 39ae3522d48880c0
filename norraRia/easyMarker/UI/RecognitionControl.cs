using norraRia.easyMarker.Interop.Settings;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// The video view shown for a recognition run. The run itself (ExecuteRecognition with the
    /// same settings) is driven by the module and its state, which draws its progress onto the
    /// frames; clicks work as in the basic view.
    /// </summary>
    public class RecognitionControl : BasicVideoControl
    {
        public RecognitionControl(eMModule module, eMRecognitionSettings settings) : base(module)
        {
        }
    }
}

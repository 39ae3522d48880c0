/*
 * Options for one recognition run: the vector objects to find, whether to start from the current
 * position, and a test mode with an offset.
 */
using System.Collections.Generic;
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.Interop.Settings
{
    public class eMRecognitionSettings
    {
        public IList<eMVectorObject> Objects { get; set; }
        public bool StartFromCurrentPosition { get; private set; }
        public bool IsTestMode { get; set; }
        public eMVector TestModeOffset { get; set; }

        /// <summary>
        /// StartFromCurrentPosition can only be set here; the other members start with an empty
        /// object list, test mode off and a zero offset.
        /// </summary>
        public eMRecognitionSettings(bool startFromCurrentPosition)
        {
            this.Objects = new List<eMVectorObject>();
            this.StartFromCurrentPosition = startFromCurrentPosition;
            this.IsTestMode = false;
            this.TestModeOffset = new eMVector();
        }
    }
}

/*
 * Keeps the USB connection defaults: DwMilliseconds at 5000, a Vid_pid device string, and out and
 * in pipe names that both default to the same string. No value is checked here; each property just
 * stores whatever is set.
 */
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
    public class UsbSettings
    {
        private int myDwMilliseconds = 5000;
        public int DwMilliseconds
        {
            get { return myDwMilliseconds; }
            set { myDwMilliseconds = value; }
        }
        private string myVid_pid = "vid_04d8&pid_fa80";
        public string Vid_pid
        {
            get { return myVid_pid; }
            set { myVid_pid = value; }
        }

        private string myOutPipe = "\\MCHP_EP1";
        public string OutPipe
        {
            get { return myOutPipe; }
            set { myOutPipe = value; }
        }

        private string myInPipe = "\\MCHP_EP1";
        public string InPipe
        {
            get { return myInPipe; }
            set { myInPipe = value; }
        }
    }
}

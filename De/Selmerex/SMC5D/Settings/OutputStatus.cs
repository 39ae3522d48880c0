/*
 * Describes one output setting: which output to use, an invert flag and a wait value. The defaults
 * are Con4Pin24, not inverted, and 1000; setters store any value without checks.
 */
namespace De.Selmerex.SMC5D.Settings
{
    public class OutputStatus
    {
        private Basics.Output myOutput = Basics.Output.Con4Pin24;
        public Basics.Output Output
        {
            get { return myOutput; }
            set { myOutput = value; }
        }
        private bool myInvert = false;
        public bool Invert
        {
            get { return myInvert; }
            set { myInvert = value; }
        }
        private int myWait = 1000;
        public int Wait
        {
            get { return myWait; }
            set { myWait = value; }
        }
    }
}

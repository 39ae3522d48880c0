/*
 * Holds one chunk of output for the pic32: its DOPISZ_DANE record plus the program step, line
 * index and time it belongs to.
 */
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class P32OutputData
    {
        private DOPISZ_DANE myDOPISZ_DANE;
        private Step myStep;

        private int myLineIndex;
        public int LineIndex
        {
            get { return myLineIndex; }
            set { myLineIndex = value; }
        }

        /// <summary>
        /// Only the first chunk of a move gets a time; the others keep 0.
        /// </summary>
        private float myTime;
        public float Time
        {
            get { return myTime; }
            set { myTime = value; }
        }

        public DOPISZ_DANE DOPISZ_DANE
        {
            get { return myDOPISZ_DANE; }
            set { myDOPISZ_DANE = value; }
        }

        public Step Step
        {
            get { return myStep; }
            set { myStep = value; }
        }

    }
}

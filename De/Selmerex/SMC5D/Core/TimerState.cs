/*
 * Mutable holder that pairs a threading Timer with a counter and a stopped flag, all readable and
 * writable by its owner.
 */
using System.Threading;

namespace De.Selmerex.SMC5D.Core
{
    class TimerState
    {
        private int myCounter;
        private Timer myTimer;
        /// <summary>
        /// Starts true, so a fresh instance reads as stopped.
        /// </summary>
        private bool myStopped = true;

        public TimerState() { }

        //Propertys

        public bool Stopped
        {
            get { return myStopped; }
            set { myStopped = value; }
        }
        public int Counter
        {
            get { return myCounter; }
            set { myCounter = value; }
        }

        public Timer Timer
        {
            get { return myTimer; }
            set { myTimer = value; }
        }
    }
}

/*
 * Runs a Puffer over a step file on a background thread and exposes its progress. Start stops any
 * running thread, builds a fresh Puffer from the connector, loads the file with SetList, and then
 * starts Create. The properties read the shared Puffer while the thread works. IsRun,
 * LastLineIndex and CurrentLineIndex need Start to have been called first.
 */
using System.Linq;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Move
{
    public class TimeCalculation
    {
        System.Threading.Thread myThread;
        Puffer myPuffer;
        Connector myConnector;
        string myStepFile = "";

        /// <summary>
        /// Kontruktor
        /// </summary>
        /// <param name="aConnector">Ein Objekt vom Typ "Connector"</param>
        /// <param name="aStepFile">Der Name des Schruptteil Files</param>
        public TimeCalculation(Connector aConnector, string aStepFile)
        {
            myConnector = aConnector;
            myStepFile = aStepFile;
        }

        /// <summary>
        /// Startet die Zeitberechnung
        /// </summary>
        public void Start()
        {
            // An earlier calculation is aborted and waited for, so the old thread has ended before
            // myPuffer is replaced.
            if (myThread != null && myThread.IsAlive)
            {
                myThread.Abort();
                myThread.Join();
            }
            myPuffer = new Puffer(myConnector);
            myPuffer.SetList(myStepFile);

            var ThreadStart = new System.Threading.ThreadStart(Create);

            myThread = new System.Threading.Thread(ThreadStart);
            myThread.Name = "De.Selmerex.SMC5D.Mill.TimeCalculation, Create()";
            myThread.Start();
        }

        /// <summary>
        /// Stoppt die Zeitberechnung
        /// </summary>
        public void Abort()
        {
            if (myThread != null)
            {
                myThread.Abort();
                myThread.Join();
            }
            if (myPuffer != null)
                myPuffer.ClearData();
        }

        /// <summary>
        /// Central function for time calculation
        /// </summary>
        private void Create()
        {
            // Loops while Charge returns true and returns early as soon as GetPufferData returns
            // null.
            while (myPuffer.Charge())
            {
                if (myPuffer.GetPufferData() == null)
                    return;
            }
        }

        public void Dispose()
        {
            if (myThread != null && myThread.IsAlive)
            {
                myThread.Abort();
                myThread.Join();
            }
            if (myPuffer != null)
                myPuffer = null;
        }

        public bool IsRun()
        {
            // Only the Running state counts, so any other state, including a finished or not yet
            // started thread, returns false.
            switch (myThread.ThreadState)
            {
                case System.Threading.ThreadState.Running:
                    return true;
                default:
                    return false;
            }
        }

        public int Time
        {
            get
            {
                // Before Start or after Dispose there is no Puffer, and the time is 0.
                if (myPuffer != null)
                    return (int)myPuffer.TotalWorkTime;
                else
                    return 0;
            }
        }

        public int LastLineIndex
        {
            get
            {
                return myPuffer.LastLineIndex;
            }
        }

        public int CurrentLineIndex
        {
            get
            {
                // Returns the line index of the next created step when there is one, and otherwise
                // LastLineIndex.
                Step item = myPuffer.NextCreatedStep;
                if (item != null)
                {
                    if (item.LineIndex > myPuffer.LastLineIndex)
                        return item.LineIndex;
                    else
                        return item.LineIndex;
                }
                return myPuffer.LastLineIndex;
            }
        }
    }
}

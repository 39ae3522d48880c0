using System;
using System.Collections.Generic;

namespace De.Selmerex.Utility
{
    /// <summary>
    /// The threads the thread dialog offers, kept in the settings folder (XmlSerializer).
    /// </summary>
    [Serializable()]
    public class ThreadListSettings
    {
        private List<ThreadSettings> myList = new List<ThreadSettings>();

        public ThreadListSettings()
        {
        }

        public List<ThreadSettings> List
        {
            get { return myList; }
            set { myList = value; }
        }
    }
}

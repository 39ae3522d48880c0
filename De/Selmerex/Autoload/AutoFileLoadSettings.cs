/*
 * Serializable options for the file watcher: On decides whether AutoFileLoad.Start sets up
 * watching, AutoTextFile gives the watched directory and, without DirectFile, the file whose first
 * line names the file to load, and DirectFile picks the watch filter.
 */
using System;

namespace De.Selmerex.Autoload
{

	[Serializable]
    public class AutoFileLoadSettings
    {
		// On/Off for AutoFileLoad
		private bool myOn;

		// If the file to be loaded is directly an input file (not a text file naming it)
		private bool myDirectFile;
		
		// after loading a file, immediately start the file (without operator interaction)
		private bool myStartJob;
		
        /// <summary>
        /// Only read when Start is called, so changing it later neither starts nor stops watching.
        /// </summary>
        public bool On
        {
            get
            {
                return myOn;
            }
            set
            {
                myOn = value;
            }
        }
		
		/// <summary>
		/// Its directory must exist or no watching starts; with the default c:\temp\autofile.txt,
		/// c:\temp is watched with filter *.txt in both modes.
		/// </summary>
		public string AutoTextFile
		{
            get
            {
                return myAutoTextFile;
            }
            set
            {
                myAutoTextFile = value;
            }
		}
       

        public string FileType
        {
            get
            {
                return myFileType;
            }
            set
            {
                myFileType = value;
            }
        }


		public bool DirectFile
        {
            get
            {
                return myDirectFile;
            }
            set
            {
                myDirectFile = value;
            }
        }

		public bool StartJob
        {
            get
            {
                return myStartJob;
            }
            set
            {
                myStartJob = value;
            }
        }
		
        public bool ShowJobDlg
        {
            get
            {
                return myShowJobDlg;
            }
            set
            {
                myShowJobDlg = value;
            }
        }
		

        //init
        private string myAutoTextFile       = @"c:\temp\autofile.txt";
        /// <summary>
        /// The bool fields above have no initializer and start false, so a new instance has On off.
        /// </summary>
        private string myFileType	        = "plt";
        private bool myShowJobDlg	        = true;
		
    } 
} // namespace

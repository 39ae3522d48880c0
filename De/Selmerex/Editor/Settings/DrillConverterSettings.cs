/*
 * Holds the drill-converter options and moves them between a DlgDrillConverter and this object.
 * UpdateToDialog preloads the dialog, and UpdateToSettings reads the user's choices back. The
 * class is marked Serializable and every option has a public getter and setter, so the values
 * travel with the editor settings that contain them.
 */
using System;
using De.Selmerex.Editor.Dialogs;

namespace De.Selmerex.Editor.Settings
{
	[Serializable()]
	public class DrillConverterSettings
	{
        private bool myDelInputDrills = true;
		private bool myCopyTools = false;
		private bool myCrosses = false;
		private bool myPoints = true;
		private bool myOnlyTool = false;
		private bool myM00 = false;

		/// <summary>
		/// Defaults to tool 1 and is replaced from the dialog only when OnlyTool is chosen.
		/// </summary>
		private byte myTool = 1;

        public bool DelInputDrills
        {
            get
            {
                return myDelInputDrills;
            }
            set
            {
                myDelInputDrills = value;
            }
        }

		public bool Points
		{
			get
			{
				return myPoints;
			}
			set
			{
				myPoints = value;
			}
		}

		public bool CopyTools
		{
			get
			{
				return myCopyTools;
			}
			set
			{
				myCopyTools = value;
			}
		}

		public bool Crosses
		{
			get
			{
				return myCrosses;
			}
			set
			{
				myCrosses = value;
			}
		}

		public bool OnlyTool
		{
			get
			{
				return myOnlyTool;
			}
			set
			{
				myOnlyTool = value;
			}
		}

        public bool M00
        {
          get
          {
            return myM00;
          }
          set
          {
            myM00 = value;
          }
        }

		public byte Tool
		{
			get
			{
				return myTool;
			}
			set
			{
				myTool = value;
			}
		}

        /// <summary>
        /// Copies five flags into the dialog; CopyTools and Tool are not passed, so the dialog
        /// keeps whatever it already has for those.
        /// </summary>
        public void UpdateToDialog(DlgDrillConverter aDlgDrillConverter)
        {
            aDlgDrillConverter.DelInputDrills = myDelInputDrills;
            aDlgDrillConverter.Crosses = myCrosses;
            aDlgDrillConverter.Points = myPoints;
            aDlgDrillConverter.OnlyTool = myOnlyTool;
            aDlgDrillConverter.M00 = myM00;
        }

        public void UpdateToSettings(DlgDrillConverter aDlgDrillConverter)
        {
            myDelInputDrills = aDlgDrillConverter.DelInputDrills;
            myCrosses = aDlgDrillConverter.Crosses;
            myPoints = aDlgDrillConverter.Points;
            myOnlyTool = aDlgDrillConverter.OnlyTool;
            myM00 = aDlgDrillConverter.M00;

            // Tool is read back only when OnlyTool is set; with OnlyTool false, myTool keeps its
            // previous value, for example the default 1.
            if (myOnlyTool)
            {
                myTool = aDlgDrillConverter.Tool;
            }
        }
	}
}

using System;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.Help
{
	/// <summary>
	/// The help file the dialogs' help buttons open.
	/// </summary>
	[Serializable]
	public class HelpSettings
	{
		public string CHMFile { get; set; }
	}

	public class CHM
	{
		/// <summary>
		/// Opens the help file; a missing file throws FileNotFoundException.
		/// </summary>
		public void Show(HelpSettings aHelpSettings, Control aOwner)
		{
			if (!System.IO.File.Exists(aHelpSettings.CHMFile))
			{
				throw new FileNotFoundException(aHelpSettings.CHMFile);
			}
			System.Windows.Forms.Help.ShowHelp(aOwner, aHelpSettings.CHMFile);
		}
	}
}

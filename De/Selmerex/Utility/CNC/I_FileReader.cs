using De.Selmerex.Help;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// A reader of a job file kind; the program offers every reader in its Open list.
	/// </summary>
	public interface I_FileReader
	{
		string FileType { get; }
		string Name { get; }
		string Message { get; }
		long MaxCount { get; }
		long CurrentCount { get; }
		bool IsThis(string aFile);
		void Create(string aFile);
		void ShowProperties(object aFormObject, HelpSettings aHelpSettings);
	}

	/// <summary>
	/// The paths and drills a reader has read.
	/// </summary>
	public interface I_CncData
	{
		PolygonList GetVectors();
		PolygonList GetDrills();
	}

	/// <summary>
	/// A writer of a job file kind.
	/// </summary>
	public interface I_FileWriter
	{
		string Message { get; }
		bool Saved { get; }
		long MaxCount { get; }
		long CurrentCount { get; }
		void Save();
	}
}

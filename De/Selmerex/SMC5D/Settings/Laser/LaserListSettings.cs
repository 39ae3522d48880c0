/*
 * Holds the laser material list and stores it as XML through XmlSerializer. Get searches the list
 * by ID. Load reads a list back from a file, or returns null when the file does not exist. Save
 * creates the target folder when it is missing and then writes indented XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings.Laser
{
	/// <summary>
	/// The laser material list, kept as an XML file.
	/// </summary>
	[Serializable]
	public class LaserListSettings
	{
		private List<LaserMaterial> myList = new List<LaserMaterial>();

		public List<LaserMaterial> List
		{
			get { return myList; }
			set { myList = value; }
		}

		/// <summary>
		/// The material with the ID, or null.
		/// </summary>
		public LaserMaterial Get(int aMaterialID)
		{
			foreach (LaserMaterial lMaterial in myList)
			{
				// The first match wins, so when IDs are duplicated the later entries are never
				// returned.
				if (lMaterial.ID == aMaterialID) return lMaterial;
			}
			return null;
		}

		/// <summary>
		/// Null when the file does not exist.
		/// </summary>
		public static LaserListSettings Load(string aFullPath)
		{
			if (!File.Exists(aFullPath)) return null;

			XmlTextReader lReader = null;
			try
			{
				lReader = new XmlTextReader(aFullPath);
				// With no resolver, the reader does not fetch external resources such as a DTD
				// that the file references.
				lReader.XmlResolver = null;
				// Malformed XML makes Deserialize throw; the finally block still closes the
				// reader.
				return new XmlSerializer(typeof(LaserListSettings)).Deserialize(lReader) as LaserListSettings;
			}
			finally
			{
				if (lReader != null) lReader.Close();
			}
		}

		public void Save(string aFullPath)
		{
			string lDirectory = Path.GetDirectoryName(aFullPath);
			// For a bare file name GetDirectoryName gives an empty string, so no folder is created
			// and the file lands in the current directory.
			if (lDirectory.Length > 0 && !Directory.Exists(lDirectory)) Directory.CreateDirectory(lDirectory);

			XmlTextWriter lWriter = null;
			try
			{
				// A null encoding makes the writer use UTF-8, and an existing file is overwritten.
				lWriter = new XmlTextWriter(aFullPath, null);
				lWriter.Formatting = Formatting.Indented;
				new XmlSerializer(typeof(LaserListSettings)).Serialize(lWriter, this);
			}
			finally
			{
				if (lWriter != null) lWriter.Close();
			}
		}
	}
}

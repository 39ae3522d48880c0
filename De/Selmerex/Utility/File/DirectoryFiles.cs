/*
 * Static helpers that list the files or subdirectories of a directory, returning an empty list
 * when the directory does not exist.
 */
using System.Collections.Generic;
using System.IO;

namespace De.Selmerex.Utility.File
{
	public class DirectoryFiles
	{
	

		public DirectoryFiles()
		{
			
		}

		/// <summary>
		/// aExt is passed as the search pattern, such as "*.txt"; only the top directory is
		/// searched and each returned path includes aDirectory.
		/// </summary>
		public static List<string> GetFiles(string aDirectory,string aExt)
		{
			List<string> tFiles = new List<string>();
			
			if(Directory.Exists(aDirectory))
			{
				string[] tFilesArray = Directory.GetFiles(aDirectory,aExt);

				for(int i=0;i<tFilesArray.Length;i++)
				{
					tFiles.Add(tFilesArray[i]);
				}
			}

			return tFiles;
		}

		public static List<string> GetDirectories(string aDirectory)
		{
			List<string> tFiles = new List<string>();
			
			if(Directory.Exists(aDirectory))
			{
				string[] tFilesArray = Directory.GetDirectories(aDirectory,"*.*");

				for(int i=0;i<tFilesArray.Length;i++)
				{
					tFiles.Add(tFilesArray[i]);
				}
			}

			return tFiles;
		}
	}
}

/*
 * Defines the progress text used while reading and the abstract contract for CNC file readers:
 * IsThis checks a file, SetFile stores the path, Create reads it, and GetVectors and GetDrills
 * return the results.
 */
using System;

namespace De.Selmerex.Grf
{
	/// <summary>
	/// Summary description for C_MessageText.
	/// </summary>
	public class C_MessageText
	{
		public const string C_ReadEvent = "read file";
	
		public C_MessageText()
		{
		}
	}
}

namespace De.Selmerex.Grf
{
	public abstract class A_CncFile
	{
		public abstract string Type { get; }
		public abstract string Name { get; }
		public abstract string Message { get; }
		public abstract void SetFile(string aFile);
		public abstract void Create();
		public abstract PolygonList GetVectors();
		public abstract PolygonList GetDrills();
		public abstract bool IsThis(string aFile);
	}
}

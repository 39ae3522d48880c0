using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace De.Selmerex.Utility.File
{
	public class SerializableFile
	{
		public SerializableFile()
		{

		}

		/// <summary>
		/// Every type reachable from aObject must be [Serializable], or BinaryFormatter throws.
		/// </summary>
		public void Save(string aFileName,Object aObject)
		{
			Stream tStream = null;

			try
			{
				tStream = System.IO.File.OpenWrite(aFileName);
				BinaryFormatter tBinaryFormatter = new BinaryFormatter(); 

				tBinaryFormatter.Serialize(tStream, aObject);

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Closed in finally so the file is released even when Serialize throws.
				if(tStream != null) tStream.Close();
			}
		}

		public Object Open(string aFileName)
		{
			Stream tStream = null;
			Object tObject = null;

			try
			{
				// FileMode.Open throws when the file is missing.
				tStream = System.IO.File.Open(aFileName, FileMode.Open);
				BinaryFormatter tBinaryFormatter = new BinaryFormatter(); 
				tObject = tBinaryFormatter.Deserialize(tStream);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(tStream != null) tStream.Close();
			}

			return tObject;
		}


	}
}

/*
 * Writes an object graph to a file with BinaryFormatter and reads it back, with every type named
 * in the file checked by a nested binder. Save and Open each open and close their own stream, so
 * calls share no state and need no order.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace De.Selmerex.Utility.File
{
	public class SerializableFile
	{
		public SerializableFile()
		{

		}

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
				if(tStream != null) tStream.Close();
			}
		}

		public Object Open(string aFileName)
		{
			Stream tStream = null;
			Object tObject = null;

			try
			{
				// FileMode.Open needs the file to exist, or the open throws and nothing is read.
				tStream = System.IO.File.Open(aFileName, FileMode.Open);
				BinaryFormatter tBinaryFormatter = new BinaryFormatter(); 
				// The binder must be set before Deserialize so that every type named in the stream
				// passes through BindToType.
				tBinaryFormatter.Binder = new OwnTypesBinder();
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

		/// <summary>
		/// Lets Open create only the program's own types and plain data of the framework:
		/// primitives, enums, strings, decimals, dates, arrays, ArrayList and the generic
		/// collections of these. Any other type in the file stops the reading.
		/// </summary>
		private class OwnTypesBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Passing false makes an unknown name give null instead of throwing, so the check
				// below refuses it.
				Type tType = Type.GetType(typeName + ", " + assemblyName, false);
				if(tType == null || !IsAllowed(tType))
				{
					throw new SerializationException("The file holds a type that is not read: " + typeName);
				}
				return tType;
			}

			private static bool IsAllowed(Type aType)
			{
				if(aType.IsArray) return IsAllowed(aType.GetElementType());
				// Every generic argument must be allowed too: List<int> passes, but
				// Dictionary<string, object> fails because object is not listed.
				if(aType.IsGenericType) return aType.Namespace == "System.Collections.Generic" && Array.TrueForAll(aType.GetGenericArguments(), IsAllowed);
				return aType.Assembly == typeof(SerializableFile).Assembly || aType.IsPrimitive || aType.IsEnum || aType == typeof(string)
					|| aType == typeof(decimal) || aType == typeof(DateTime) || aType == typeof(System.Collections.ArrayList);
			}
		}

	}
}

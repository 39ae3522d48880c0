/*
 * Immutable data object carrying a text, a total count and a current count, set once in the
 * constructor and read through getters.
 */
namespace De.Selmerex.Utility.File
{
	public class FileEventArgs
	{
		private string myText;
		private long myCount;
		private long myCurrent;


		public FileEventArgs(string aText,long aCount,long aCurrent)
		{
			myText  = aText;
			myCurrent = aCurrent;
			myCount = aCount;
		}

		public string Text
		{
			get{return myText;}
		}

		public long Count
		{
			get{return myCount;}
		}


		public long Current
		{
			get{return myCurrent;}
		}

	
	}
}

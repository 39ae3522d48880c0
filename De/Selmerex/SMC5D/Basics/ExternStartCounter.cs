namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Externer Start soll entprellt werden
	/// </summary>
	public class ExternStartCounter
	{
		private int myCheckInputCounter;

		private int myCounter;

		public int CheckInputCounter
		{
			get
			{
				return myCheckInputCounter;
			}
			set
			{
				myCheckInputCounter = value;
			}
		}
		
		/// <summary>
		/// Z.B bei 3 und Intervall 100 ms ist das das entprellen 0.3 s
		/// </summary>
		/// <returns></returns>
		public bool IsCounter()
		{
			// Returns true once it has been called CheckInputCounter times since Reset and stays
			// true; with 3 and 100 ms that is 0.3 s.
			if (myCounter >= myCheckInputCounter)
			{
				return true;
			}
			myCounter++;
			return false;
		}

		public void Reset()
		{
			myCounter = 0;
		}
	}
}

/*
 * Holds a command byte and a speed for one polygon; Speed starts at -1 until set. Clone copies
 * both fields, which are plain values, so the copy is independent.
 */
using System;

namespace De.Selmerex.Grf.V100
{
	/// <summary>
	/// Zusammenfassung für Property.
	/// </summary>
	[Serializable]
	public class Property
	{
		private byte myCommand;
        private float mySpeed = -1;

        public object Clone()
        {
            return this.MemberwiseClone(); 
        }

        public Property()
		{
		}

        public float Speed
        {
            set
            {
                mySpeed = value;
            }
            get
            {
                return mySpeed;
            }
        }

		public byte Command
		{
			set
			{
				myCommand = value;
			}
			get
			{
				return myCommand;
			}
		}
	}
}

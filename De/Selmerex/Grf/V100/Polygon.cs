/*
 * Describes one point of a polygon path for XML storage: X, Y, Z and A coordinates, a tool number
 * T, a Down flag and a Property with a command byte and speed. Selected is left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.Grf.V100
{
	[Serializable]
	public class Polygon : ICloneable
	{
		private bool mySelected;
        private float myX;
        private float myY;
        private float myZ;
		private float myA;
		private int myTx;
        private bool myDown;
        private Property myProperty = new Property();

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to rebuild instances.
		/// </summary>
		public Polygon()
		{
		}

        /// <summary>
        /// A, Down and Selected keep their defaults of 0 and false.
        /// </summary>
        public Polygon(float aX, float aY, float aZ, int aT)
        {
            myX = aX;
            myY = aY;
            myZ = aZ;
            myTx = aT;
        }

		/// <summary>
		/// MemberwiseClone would share the Property instance, so it is cloned as well, and changes
		/// to the copy's Property leave the original alone.
		/// </summary>
		public object Clone()
		{
            Polygon polygon = (Polygon) MemberwiseClone();
            polygon.Property = (Property)myProperty.Clone();

			return polygon; 
        }

        [XmlIgnore]
		public bool Selected
		{
			set
			{
				mySelected = value;
			}
			get
			{
				return mySelected;
			}
		}

        public Property Property
        {
            set
            {
                myProperty = value;
            }
            get
            {
                return myProperty;
            }
        }

        public float X
        {
            set
            {
                myX = value;
            }
            get
            {
                return myX;
            }
        }

		public float Y
		{
			set
			{
				myY = value;
			}
			get
			{
				return myY;
			}
		}

		public float Z
		{
			set
			{
				myZ = value;
			}
			get
			{
				return myZ;
			}
		}

		public float A
		{
			set
			{
				myA = value;
			}
			get
			{
				return myA;
			}
		}

		public int T
		{
			set
			{
				myTx = value;
			}
			get
			{
				return myTx;
			}
		}

		public bool Down
		{
			set
			{
				myDown = value;
			}
			get
			{
				return myDown;
			}
		}
	}
}

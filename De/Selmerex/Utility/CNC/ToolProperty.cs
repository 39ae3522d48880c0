/*
 * Holds the settings of one machining tool and converts them to and from a fixed 141-byte record.
 * Create reads the record field by field from a start offset. Fields from the radius-correction
 * byte onward are read only when the array reaches past the current offset, so a shorter record
 * leaves them at their initial values. ToByteArray always writes every field in the same order. A
 * LaserMaterial attached through SetLaser takes over the values returned by Argb and
 * WorkingSpeedXY, while the stored fields, which ToByteArray serialises, stay unchanged.
 */
using System;
using System.Drawing;
using System.Text;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Eigenschaften eines Werkzeugs
	/// </summary>
	[Serializable]
	public class ToolProperty : ICloneable 
	{
		/// <summary>
		/// Record size in bytes; the fields written by ToByteArray end at offset 140, so the final
		/// byte at offset 140 always stays zero.
		/// </summary>
		public const int Length = 141;
		/// <summary>
		/// Fixed width of the name slot, so the speed fields always start at offset 46 (1 active +
		/// 1 T + 4 colour + 40 name).
		/// </summary>
		private const int C_NameLength = 40;
		private bool myActiv = true;
		
		private byte myT;
		
		/// <summary>
		/// Colour stored as an ARGB integer; the Argb getter returns it only while no laser
		/// material is attached.
		/// </summary>
		private int myArgb = Color.Black.ToArgb();

		private string myName;

		private double myWorkingSpeedXY = 1;

		private double myWorkingSpeedZ = 1;

		private double mySpeedOfPullingOutTheTool = 1;

		private double myDepth = 1;

		private double myDiameter = 1;

		private RadiusType myRadiusType;

		private bool myRadiusCorrection = true;
 
		private int myRepetitionOfProcessing = 0;

		private int myMaterialID = 0;

		private double myCorrectionOfImmersionDepth = 0;

		private bool myZ2EmbossingOut = false;

		private byte myNumberOfRevolutions = 1;

		private int myRelay = 0;

		private bool myAddToEditing = true;


		private byte myClockwise = 0;

		private double myOffsetX;

		private double myOffsetY;

		private double myToolLength;

		private byte myCommands = 0;

		/// <summary>
		/// When non-null, the Argb and WorkingSpeedXY getters return this material's values instead
		/// of the fields; it is not part of the byte record.
		/// </summary>
		private LaserMaterial myLaserMaterial = null;
						
		/// <summary>
		/// Konstruktor
		/// </summary>
		public ToolProperty()
		{

		}

		/// <summary>
		/// Builds the object from a record beginning at aStartIndex; fields a short array does not
		/// reach keep the initializer values above.
		/// </summary>
		public ToolProperty(byte[] aBytes,int aStartIndex)
		{
			Create(aBytes,aStartIndex);
		}

		public string ToString()
		{
			return "T:" + T + " Z:" + Depth + " WS X/Y:" + WorkingSpeedXY + " WS Z:" + myWorkingSpeedZ + " RofP:" + RepetitionOfProcessing + " CofID:" + CorrectionOfImmersionDepth;
		}

		private void Create(byte[] aBytes,int aStartIndex)
		{
			// Running read offset; each read advances it by the size of the value just taken, in
			// the order ToByteArray writes them.
			int tStartIndex = aStartIndex;

			myActiv = BitConverter.ToBoolean(aBytes,tStartIndex);
			tStartIndex++;
			
			myT = aBytes[tStartIndex];
			tStartIndex++;
			
			myArgb = BitConverter.ToInt32(aBytes,tStartIndex);
			tStartIndex+=4;
			
			// The name always occupies 40 bytes whatever its text length, so the offset moves by
			// C_NameLength.
			myName = ByteArray.GetString(aBytes,tStartIndex,C_NameLength);
			tStartIndex+=C_NameLength;
			
			myWorkingSpeedXY = BitConverter.ToDouble(aBytes,tStartIndex);

			tStartIndex+=sizeof(double);
			myWorkingSpeedZ = BitConverter.ToDouble(aBytes,tStartIndex);

			tStartIndex+=sizeof(double);
			mySpeedOfPullingOutTheTool = BitConverter.ToDouble(aBytes,tStartIndex);
			
			tStartIndex+=sizeof(double);
			myDepth = BitConverter.ToDouble(aBytes,tStartIndex);
			
			tStartIndex+=sizeof(double);
			myDiameter = BitConverter.ToDouble(aBytes,tStartIndex);
						
			tStartIndex+=sizeof(double);
			myRepetitionOfProcessing = BitConverter.ToInt32(aBytes,tStartIndex);
			
			tStartIndex+=sizeof(int);
			myCorrectionOfImmersionDepth = BitConverter.ToDouble(aBytes,tStartIndex);
			
			tStartIndex+=sizeof(double);
			// End of the mandatory part: relative to the record start the radius type sits at
			// offset 98, and the optional fields follow from offset 102.
			myRadiusType = (RadiusType)BitConverter.ToInt32(aBytes,tStartIndex);

			// From here on each field is read only if the array reaches beyond the current offset.
			// Example with aStartIndex 0 and a 103-byte array: 103 > 102 reads the radius
			// correction at offset 102, but 103 > 103 fails, so Z2EmbossingOut and every later
			// field keep their defaults.
			if(aBytes.Length > tStartIndex+4)
			{
				tStartIndex+=sizeof(int);
			
				// Only the byte value 1 counts as true; any other value gives false.
				if(aBytes[tStartIndex] == 1) myRadiusCorrection = true;
				else  myRadiusCorrection = false;
			}
			
			if(aBytes.Length > tStartIndex+1)
			{
				tStartIndex++;
				
				if(aBytes[tStartIndex] == 1) myZ2EmbossingOut = true;
				else  myZ2EmbossingOut = false;
			}

			if(aBytes.Length > tStartIndex+1)
			{
				tStartIndex++;
				
				myNumberOfRevolutions = (aBytes[tStartIndex]);
			}
			
			if(aBytes.Length > tStartIndex+1)
			{
				tStartIndex++;
				
				myRelay = BitConverter.ToInt32(aBytes,tStartIndex);
			}
		   			
			if(aBytes.Length > tStartIndex+4)
			{
				tStartIndex+=sizeof(int);
			
				myAddToEditing = BitConverter.ToBoolean(aBytes,tStartIndex);
			}
		
			
			if(aBytes.Length > tStartIndex+1)
			{
				tStartIndex++;
			
				myClockwise = (aBytes[tStartIndex]);
			}


			// The clockwise flag takes one byte, so the offset advances by one before the material
			// ID, which lands at offset 111 of the record.
			if(aBytes.Length > tStartIndex+4)
			{
				tStartIndex++;
			
				myMaterialID = BitConverter.ToInt32(aBytes,tStartIndex);
			}
		   			
			if(aBytes.Length > tStartIndex+8)
			{
				tStartIndex+=sizeof(int);
			
				myOffsetX = BitConverter.ToDouble(aBytes,tStartIndex);;
			}
			
			if(aBytes.Length > tStartIndex+8)
			{
				tStartIndex+=sizeof(double);
			
				myOffsetY = BitConverter.ToDouble(aBytes,tStartIndex);
			}	
			
			if(aBytes.Length > tStartIndex+8)
			{
				tStartIndex+=sizeof(double);
			
				myToolLength = BitConverter.ToDouble(aBytes,tStartIndex);
			}	
			
			if(aBytes.Length > tStartIndex+8)
			{
				tStartIndex+=sizeof(double);
			
				// The command byte is read at offset 139, the last value ToByteArray writes.
				myCommands = (aBytes[tStartIndex]);
			}

		}

		/// <summary>
		/// Writes every field into a new 141-byte array starting at 0, at the same offsets Create
		/// reads.
		/// </summary>
		public byte[] ToByteArray()
		{
			
			int tStartIndex = 0;
			

			byte[] tWBytes = new byte[Length];
			


			ByteArray.Set(tStartIndex,myActiv,tWBytes);
			tStartIndex++;

			tWBytes[tStartIndex] = myT;
			tStartIndex++;

			// Stores the raw field, not the Argb property, so an attached laser material's colour
			// is not written.
			ByteArray.Set(tStartIndex,myArgb,tWBytes);
			tStartIndex+=sizeof(int);

			ByteArray.Set(tStartIndex,myName,tWBytes);
			tStartIndex+=C_NameLength;

			// Here too the stored field is written, so a laser material's working speed never
			// reaches the record.
			ByteArray.Set(tStartIndex,myWorkingSpeedXY,tWBytes);
			tStartIndex+=sizeof(double);
			
			ByteArray.Set(tStartIndex,myWorkingSpeedZ,tWBytes);
			tStartIndex+=sizeof(double);
			
			ByteArray.Set(tStartIndex,mySpeedOfPullingOutTheTool,tWBytes);
			tStartIndex+=sizeof(double);
			
			ByteArray.Set(tStartIndex,myDepth,tWBytes);
			tStartIndex+=sizeof(double);
			
			ByteArray.Set(tStartIndex,myDiameter,tWBytes);
			tStartIndex+=sizeof(double);
			
			ByteArray.Set(tStartIndex,myRepetitionOfProcessing,tWBytes);
			tStartIndex+=sizeof(int);
			
			ByteArray.Set(tStartIndex,myCorrectionOfImmersionDepth,tWBytes);
			tStartIndex+=sizeof(double);
			
			ByteArray.Set(tStartIndex,(int)myRadiusType,tWBytes);
			tStartIndex+=sizeof(int);


			// Booleans become a single byte, 1 or 0, which Create turns back with its equals-1
			// test.
			if(myRadiusCorrection) tWBytes[tStartIndex] = 1;
			else tWBytes[tStartIndex] = 0;
			tStartIndex++;

			if(myZ2EmbossingOut) tWBytes[tStartIndex] = 1;
			else tWBytes[tStartIndex] = 0;
			tStartIndex++;

			tWBytes[tStartIndex] = myNumberOfRevolutions;
			tStartIndex++;
			
			ByteArray.Set(tStartIndex,myRelay,tWBytes);
			tStartIndex+=sizeof(int);
		
			if(myAddToEditing) tWBytes[tStartIndex] = 1;
			else tWBytes[tStartIndex] = 0;
			tStartIndex++;	

			tWBytes[tStartIndex] = myClockwise;
			tStartIndex++;

			ByteArray.Set(tStartIndex,myMaterialID,tWBytes);
			tStartIndex+=sizeof(int);

			ByteArray.Set(tStartIndex,myOffsetX,tWBytes);
			tStartIndex+=sizeof(double);

			ByteArray.Set(tStartIndex,myOffsetY,tWBytes);
			tStartIndex+=sizeof(double);

			ByteArray.Set(tStartIndex,myToolLength,tWBytes);
			tStartIndex+=sizeof(double);

			tWBytes[tStartIndex] = myCommands;

			return tWBytes;
		}

		/// <summary>
		/// Shallow copy: all value fields are duplicated, but the clone shares the same
		/// LaserMaterial reference.
		/// </summary>
		public Object Clone()
		{	
			return this.MemberwiseClone();
		}

		/// <summary>
		/// Excluded from XML serialisation, so XML output never carries the active flag; the byte
		/// record does.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool Activ
		{
			set{myActiv = value;}
			get{return myActiv;}
		}
		
		public byte T
		{
			set{myT = value;}
			get{return myT;}
		}
		
		public int Argb
		{
			set{myArgb = value;}
			get
			{
				// An attached laser material overrides the stored colour; the setter still changes
				// only the stored value.
				if(myLaserMaterial != null) return myLaserMaterial.Argb;
				else return myArgb;
			}
		}
		
		public string Name
		{
			set{myName = value;}
			get{return myName;}
		}

		public double WorkingSpeedXY
		{
			set{myWorkingSpeedXY = value;}
			get
			{
				if(myLaserMaterial != null) return myLaserMaterial.WorkingSpeedXY;
				else return myWorkingSpeedXY;
			}
		}
		
		public double WorkingSpeedZ
		{
			set{myWorkingSpeedZ = value;}
			get{return myWorkingSpeedZ;}
		}

		public double SpeedOfPullingOutTheTool
		{
			set{mySpeedOfPullingOutTheTool = value;}
			get{return mySpeedOfPullingOutTheTool;}
		}

		public double Depth
		{
			set{myDepth = value;}
			get{return myDepth;}
		}
		
		public double Diameter
		{
			set{myDiameter = value;}
			get{return myDiameter;}
		}

		public RadiusType RadiusType
		{
			set{myRadiusType = value;}
			get{return myRadiusType;}
		}	

		public bool RadiusCorrection
		{
			set{myRadiusCorrection = value;}
			get{return myRadiusCorrection;}
		}	
		
		public int RepetitionOfProcessing
		{
			set{myRepetitionOfProcessing = value;}
			get{return myRepetitionOfProcessing;}
		}
		
		public int MaterialID
		{
			set{myMaterialID = value;}
			get{return myMaterialID;}
		}

		public double CorrectionOfImmersionDepth
		{
			set{myCorrectionOfImmersionDepth = value;}
			get{return myCorrectionOfImmersionDepth;}
		}

		public bool Z2EmbossingOut
		{
			set{myZ2EmbossingOut = value;}
			get{return myZ2EmbossingOut;}
		}

		public byte NumberOfRevolutions
		{
			set{myNumberOfRevolutions = value;}
			get{return myNumberOfRevolutions;}
		}

        public int Relay
        {
            set { myRelay = value; }
            get { return myRelay; }
        }

		public bool AddToEditing
		{
			set{myAddToEditing = value;}
			get{return myAddToEditing;}
		}

		public byte Clockwise
		{
			set{myClockwise = value;}
			get{return myClockwise;}
		}

		public double OffsetX
		{
			set{myOffsetX = value;}
			get{return myOffsetX;}
		}

		public double OffsetY
		{
			set{myOffsetY = value;}
			get{return myOffsetY;}
		}

		public double ToolLength
		{
			set{myToolLength = value;}
			get{return myToolLength;}
		}

		public byte Commands
		{
			set{myCommands = value;}
			get{return myCommands;}
		}

		/// <summary>
		/// Passing null detaches the material, so the getters again return the stored colour and XY
		/// speed.
		/// </summary>
		public void SetLaser(LaserMaterial aLaserMaterial)
		{
			myLaserMaterial = aLaserMaterial;
		}

	   
	}
}

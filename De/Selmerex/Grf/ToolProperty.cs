using System;
using System.Xml.Serialization;
using System.Drawing;


namespace De.Selmerex.Grf
{
	/// <summary>
	/// Enthält die Einstellung für ein Werkzeug(auch Nullwerkzeug)
	/// </summary>
	[Serializable]
	public class ToolProperty : ICloneable
	{
		/// <summary>
		/// Aufbau der Liste
		/// - Startbyte
		/// - Länge
		/// </summary>
		private const byte C_Active = 0;
		private const byte C_Txx = 0;
		private const int C_Argb = 2;
		private const int C_NameLength = 40;
		/// <summary>
		/// Länge eines Werkzeugs in Bytes
		/// </summary>
		public const int Length = 102;

		private byte myT;
		private string myName;

		private int myRepetitionOfProcessing;
		private RadiusType myRadiusType;
		private float myCorrectionOfImmersionDepth;

		#region NotNecessary

		/// <summary>
		/// nicht speichern
		/// </summary>
		private	bool myActiv = true;
		private int myArgb = Color.Black.ToArgb(); 


		#endregion

		// float gültig
		private float myWorkingSpeedXY = 1;
		private float myWorkingSpeedZ = 1;
		private float mySpeedOfPullingOutTheTool = 1;
		private float myDepth = 1;
		private float myDiameter = 1;
		/// <summary>
		/// Not part of the byte layout; this value exists only in memory and XML.
		/// </summary>
		private bool myRadiusCorrection = true;

		/// <summary>
		/// cTor
		/// </summary>
		public ToolProperty()
		{

		}
		/// <summary>
		/// cTor
		/// Initialisiert das Toolproperty und setzt die Einstellungen 
		/// anhand des Byte-Arrays
		/// </summary>
		/// <param name="aBytes">Bytearray</param> 
		/// <param name="aStartIndex">Startindex</param> 
		/// <param name="aCount">Länge des Byte-Arrays</param> 
		public ToolProperty(byte[]aBytes, int aStartIndex, int aCount)
		{
			Create(aBytes, aStartIndex, aCount);
		}
		/// <summary>
		/// cTor
		/// Initialisiert das Toolproperty und setzt die Einstellungen 
		/// anhand des Byte-Arrays
		/// </summary>
		/// <param name="aBytes">Bytearray</param> 
		/// <param name="aStartIndex">Startindex</param> 
		public ToolProperty(byte[]aBytes, int aStartIndex)
		{
			Create(aBytes, aStartIndex, Length);
		}
		/// <summary>
		/// Erstellt das Werkzeug
		/// </summary>
		private void Create(byte[] aBytes, int aStartIndex, int aCount)
		{
			int aI = aStartIndex;
			myActiv = BitConverter.ToBoolean(aBytes, aI);
			aI++;
			myT = aBytes[aI];
			aI++;
			myArgb = BitConverter.ToInt32(aBytes, aI); 
			aI = aI + 4;
			ByteArray aByteArray = new ByteArray();
			myName = aByteArray.GetString(aBytes,aI, C_NameLength);
			aI = aI + C_NameLength;
			myWorkingSpeedXY = BitConverter.ToSingle(aBytes, aI);
			aI = aI + 4;
			myWorkingSpeedZ = BitConverter.ToSingle(aBytes, aI);
			aI = aI + 4;
			mySpeedOfPullingOutTheTool = BitConverter.ToSingle(aBytes, aI);
			aI = aI + 4;
			myDepth = BitConverter.ToSingle(aBytes, aI);
			aI = aI + 4;
			myDiameter = BitConverter.ToSingle(aBytes, aI);

			// Here aI is 62 bytes past the start, so the extra fields are read only when aCount is
			// over 62+4+4 = 70. A 66-byte record skips them.
			if(aCount > (((aI - aStartIndex) + 4) + 4))
			{
				aI = aI + 4;
				myRepetitionOfProcessing = BitConverter.ToInt32(aBytes, aI);
				aI = aI + 4;
				myCorrectionOfImmersionDepth = BitConverter.ToSingle(aBytes, aI);
				aI = aI + 4;
				myRadiusType = (RadiusType)BitConverter.ToInt32(aBytes, aI);
			}
		}
		/// <summary>
		/// Gibt ein Bytearray des Toolpropertys zurück
		/// </summary>
		public byte[] ToByteArray()
		{
			int aI = 0;
			ByteArray aByteArray = new ByteArray();
			byte[] aByte = new byte[Length];
			aByteArray.Set(aI, myActiv, aByte);
			aI++;
			aByte[aI] = myT;
			aI++;
			aByteArray.Set(aI, myArgb, aByte);
			aI = aI + 4;
			aByteArray.Set(aI, myName, aByte);
			aI = aI + C_NameLength;
			aByteArray.Set(aI, myWorkingSpeedXY, aByte);
			aI = aI +4;
			aByteArray.Set(aI, myWorkingSpeedZ, aByte);
			aI = aI +4;
			aByteArray.Set(aI, mySpeedOfPullingOutTheTool, aByte);
			aI = aI +4;
			aByteArray.Set(aI, myDepth, aByte);
			aI = aI +4;
			aByteArray.Set(aI, myDiameter, aByte);
			aI = aI +4;
			aByteArray.Set(aI, myRepetitionOfProcessing, aByte);
			aI = aI +4;
			aByteArray.Set(aI, myCorrectionOfImmersionDepth, aByte);
			aI = aI +4;
			aByteArray.Set(aI,(int)myRadiusType, aByte);

			return aByte;
		}
		/// <summary>
		/// A shallow copy is enough because the only reference field is an immutable string.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		/// <summary>
		/// Aktives Werkzeug
		/// </summary>
		[XmlIgnore]
		public bool Activ
		{
			get{return myActiv;}
			set{myActiv = value;}
		}
		/// <summary>
		/// Werkzeugbuchstabe
		/// </summary>
		public byte T
		{
			get{return myT;}
			set{myT = value;}
		}
		/// <summary>
		/// Farbe
		/// </summary>
		public int Argb
		{
			get{return myArgb;}
			set{myArgb = value;}
		}
		/// <summary>
		/// Werkzeugname
		/// </summary>
		public string Name
		{
			get{return myName;}
			set{myName = value;}
		}
		/// <summary>
		/// Voreingestellt: 1
		/// </summary>
		public float WorkingSpeedXY
		{
			get{return myWorkingSpeedXY;}
			set{myWorkingSpeedXY = value;}
		}
		/// <summary>
		/// Voreingestellt: 1
		/// </summary>
		public float WorkingSpeedZ
		{
			get{return myWorkingSpeedZ;}
			set{myWorkingSpeedZ = value;}
		}
		/// <summary>
		/// Voreingestellt: 1
		/// </summary>
		public float SpeedOfPullingOutTheTool
		{
			get{return mySpeedOfPullingOutTheTool;}
			set{mySpeedOfPullingOutTheTool = value;}
		}
		/// <summary>
		/// Voreingestellt: 1
		/// </summary>
		public float Depth
		{
			get{return myDepth;}
			set{myDepth = value;}
		}
		/// <summary>
		/// Voreingestellt: 1
		/// </summary>
		public float Diameter
		{
			get{return myDiameter;}
			set{myDiameter = value;}
		}
		/// <summary>
		/// Anzahl der Bearbeitungswiederholungen
		/// </summary>
		[XmlIgnore]
		public int RepetitionOfProcessing
		{
			get{return myRepetitionOfProcessing;}
			set{myRepetitionOfProcessing = value;}
		}
		/// <summary>
		/// Überfahren der Ecken
		/// </summary>
		public RadiusType RadiusType
		{
			get{return myRadiusType;}
			set{myRadiusType = value;}
		}
		/// <summary>
		/// Radiuskorrektur
		/// </summary>
		public bool RadiusCorrection
		{
			get{return myRadiusCorrection;}
			set{myRadiusCorrection = value;}
		}
		/// <summary>
		/// Korrektur der Eintauchtiefe
		/// </summary>
		[XmlIgnore]
		public float CorrectionOfImmersionDepth
		{
			get{return myCorrectionOfImmersionDepth;}
			set{myCorrectionOfImmersionDepth = value;}
		}
	}
}

/*
 * Holds one tool record in the GRF4 binary layout and converts between that layout and properties.
 * Create parses a record starting at aStartIndex: a fixed part of 102 bytes followed by six
 * one-byte fields, each read only while the array is long enough. ToByteArray writes the same
 * 108-byte layout into a zero-filled 141-byte array. Grf5Reader.GetToolProperty builds an instance
 * from a file record and copies its properties into a ToolProperty.
 */
using System;
using System.Text;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;
using System.Drawing;
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
   [Serializable()]
   public class ToolPropertyGRF4 : ICloneable
	{
      #region Constant
      private const Byte C_Active   = 0;
      private const Byte C_Txx      = 0;
      private const Int32 C_Argb    = 2;
      private const Int32 C_NameLength = 40;
      /// <summary>
      /// Length is the full layout size: the fixed fields end at offset 102, and the six one-byte
      /// fields at 102 to 107 bring it to 108.
      /// </summary>
      public const  Int32 Length       = 108;
      #endregion

      public enum Z2EmbossingPenBothEnum : byte
      {
         Z2      =0,
         EmbossingPen=1,
         Both    =2
      }

      #region private declarations
      private Byte    myT            = 0;
      private String  myName;
      private Boolean myActiv        = true;
      /// <summary>
      /// These defaults apply to the parameterless constructor and to any tail field that Create
      /// skips for a short array.
      /// </summary>
      private Int32   myArgb         = Color.Black.ToArgb();
      private Double  myWorkingSpeedXY = 1;
      private Double  myWorkingSpeedZ = 1;
      private Double  mySpeedOfPullingOutTheTool = 1;
      private Double  myDepth        = 1;
      private Double  myDiameter     = 1;
      private RadiusType
                      myRadiusType;
      private Boolean myRadiusCorrection = true; 
      private Int32   myRepetitionOfProcessing = 0;
      private Double  myCorrectionOfImmersionDepth = 0;
      private Z2EmbossingPenBothEnum
                      myZ2EmbossingPenBoth =Z2EmbossingPenBothEnum.Z2;
      private Byte    myNumberOfRevolutions = 1;
      private Byte    myRelay        = 0;
      private Boolean myAddToEditing = true;
      private Byte myClockwise=0;
      #endregion

		public ToolPropertyGRF4()
		{
		}
      public ToolPropertyGRF4(Byte[]aBytes, Int32 aStartIndex,Int32 aCount)
      {
         Create(aBytes,aStartIndex,aCount);
      }
      public ToolPropertyGRF4(Byte[] aBytes, Int32 aStartIndex)
      {
      Create(aBytes,aStartIndex,Length);
      }

      /// <summary>
      /// Reads values in machine byte order with BitConverter at a running offset. For aStartIndex
      /// 0 the layout is Activ 0, T 1, Argb 2-5, Name 6-45, five doubles from 46 to 85,
      /// RepetitionOfProcessing 86-89, CorrectionOfImmersionDepth 90-97 and RadiusType 98-101.
      /// </summary>
      private void Create(Byte[]aBytes, Int32 aStartIndex,Int32 aCount)
      {
      Int32 i=aStartIndex;
      // BitConverter.ToBoolean treats any nonzero byte as true, whereas RadiusCorrection below
      // needs exactly 1, so a byte of 2 gives Activ true but RadiusCorrection false.
      myActiv                    = System.BitConverter.ToBoolean(aBytes,i);i++;
      myT                        = aBytes[i];i++;
      myArgb                     = System.BitConverter.ToInt32  (aBytes,i);i+=4;
      myName                     = De.Selmerex.Utility.Formulary.ByteArray.GetString(aBytes,i,C_NameLength);
                                   i += C_NameLength;
      myWorkingSpeedXY           = System.BitConverter.ToDouble (aBytes,i);i+=8;
      myWorkingSpeedZ            = System.BitConverter.ToDouble (aBytes,i);i+=8;
      mySpeedOfPullingOutTheTool = System.BitConverter.ToDouble (aBytes,i);i+=8;
      myDepth                    = System.BitConverter.ToDouble (aBytes,i);i+=8;
      myDiameter                 = System.BitConverter.ToDouble (aBytes,i);i+=8;
      myRepetitionOfProcessing   = System.BitConverter.ToInt32  (aBytes,i);i+=4;
      myCorrectionOfImmersionDepth=System.BitConverter.ToDouble (aBytes,i);i+=8;
      myRadiusType               = (RadiusType)System.BitConverter.ToInt32(aBytes,i);
      // Each tail field is read only if the array reaches past it. The first check, Length > 102
      // with i at 98, needs at least 103 bytes to read RadiusCorrection at offset 102, and i then
      // moves one byte for each further field.
      if (aBytes.Length>i+4)
      {
      i+=4;
      if (aBytes[i]==1)myRadiusCorrection = true;
      else             myRadiusCorrection = false;
      }
      if (aBytes.Length>i+1)
      {
      i++;
      // Bytes other than 0, 1 or 2 leave the current value, which is Z2 for a new instance.
      switch (aBytes[i])
      {
         case 0:myZ2EmbossingPenBoth=Z2EmbossingPenBothEnum.Z2;break;
         case 1:myZ2EmbossingPenBoth=Z2EmbossingPenBothEnum.EmbossingPen;break;
         case 2:myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.Both; break;
      }
      }
      if (aBytes.Length>i+1)
      {
      i++;
      myNumberOfRevolutions = aBytes[i];
      }
      if (aBytes.Length>i+1)
      {
      i++;
      myRelay               = aBytes[i];
      }
      if (aBytes.Length>i+1)
      {
      i++;
      myAddToEditing             = System.BitConverter.ToBoolean(aBytes, i);
      }
      if (aBytes.Length>i+1)
      {
      i++;
      myClockwise = aBytes[i];
      }
      }
      /// <summary>
		/// Erzeugen eines Byte[]
		/// </summary>
		public Byte[] ToByteArray()
		{
		// Bytes 108 to 140 of the returned array stay zero.
		Int32 i = 0;
		ByteArray aByteArray = new ByteArray();
		Byte[]	bytes = new Byte[141];ByteArray.Set(i, myActiv, bytes);i++;
                                           bytes[i]=  myT;i++;
                                                ByteArray.Set(i, myArgb, bytes);i+=4;
																								// The offset advances by C_NameLength whatever the
																								// name's length, which keeps later fields at the
																								// offsets Create reads.
																								ByteArray.Set(i, myName, bytes);i+=C_NameLength;
																								ByteArray.Set(i, myWorkingSpeedXY, bytes);i+=8;
																								ByteArray.Set(i, myWorkingSpeedZ, bytes);i+=8;
                                                ByteArray.Set(i, mySpeedOfPullingOutTheTool, bytes);i+=8;
                                                ByteArray.Set(i, myDepth, bytes);i+=8;
                                                ByteArray.Set(i, myDiameter, bytes);i+=8;
                                                ByteArray.Set(i, myRepetitionOfProcessing, bytes);i+=4;
         ByteArray.Set(i, myCorrectionOfImmersionDepth, bytes); i+=8;
         ByteArray.Set(i,(Int32)myRadiusType,bytes);i+=4;
         // RadiusCorrection and AddToEditing are written as 1 or 0, so a round trip through Create
         // restores them.
         if (myRadiusCorrection)bytes[i]=1;else bytes[i]=0;
         i++;
         switch (myZ2EmbossingPenBoth)
         {
         case Z2EmbossingPenBothEnum.Z2:bytes[i]=0;break;
         case Z2EmbossingPenBothEnum.EmbossingPen:bytes[i]=1;break;
         case Z2EmbossingPenBothEnum.Both:bytes[i]=2;break;
         }
         i++;
         bytes[i] = myNumberOfRevolutions;
         i++;
         bytes[i] = myRelay;
         i++;
         if (myAddToEditing)bytes[i]=1;else bytes[i]=0;
         i++;
         bytes[i] = myClockwise;
         return bytes;
      }


      /// <summary>
      /// Verflachtes Kopieren
      /// </summary>
      public Object Clone()
      {
      // A shallow copy, so assigning a property on the copy does not change the original.
      return this.MemberwiseClone();
      }

		/// <summary>
		/// Properties
		/// </summary>
		[XmlIgnore()]
		public Boolean Activ
		{
			// Only Activ carries XmlIgnore, so XmlSerializer leaves it out and serializes the
			// other public properties.
			get{return myActiv;}set{myActiv=value;}
		}
		public Byte    T
		{
			get{return myT;}set{myT=value;}
		}
      public Int32 Argb
			{
			get{return myArgb;}set{myArgb=value;}
			}
		public String  Name
		{
			get{return myName;}set{myName=value;}
		}
		public Double  WorkingSpeedXY
		{
			get{return myWorkingSpeedXY;}set{myWorkingSpeedXY=value;}
		}
		public Double  WorkingSpeedZ
		{
			get{return myWorkingSpeedZ;}set{myWorkingSpeedZ=value;}
		}
      public Double SpeedOfPullingOutTheTool
		{
			get{return mySpeedOfPullingOutTheTool;}set{mySpeedOfPullingOutTheTool=value;}
		}
		public Double  Depth
		{
			get{return myDepth;}set{myDepth=value;}
		}
		public Double  Diameter
		{
			get{return myDiameter;}set{myDiameter=value;}
		}
      public RadiusType RadiusType
		{
			get{return myRadiusType;}set{myRadiusType=value;}
      }
      public Boolean RadiusCorrection
      {
         get { return myRadiusCorrection; } set { myRadiusCorrection = value; }
      }
      public Int32 RepetitionOfProcessing
         {
         get { return myRepetitionOfProcessing; } set { myRepetitionOfProcessing = value; }
      }
      public Double CorrectionOfImmersionDepth
      {
         get { return myCorrectionOfImmersionDepth; } set { myCorrectionOfImmersionDepth = value; }
      }
      public Z2EmbossingPenBothEnum Z2EmbossingPenBoth
      {
         get { return myZ2EmbossingPenBoth; } set { myZ2EmbossingPenBoth = value; }
      }
      public Byte NumberOfRevolutions
      {
         get { return myNumberOfRevolutions; }
         set { myNumberOfRevolutions = value; }
      }
      public Byte Relay
      {
         get { return myRelay; } set { myRelay = value; }
      }
      public Boolean AddToEditing
      {
         get { return myAddToEditing; } set { myAddToEditing = value; }
      }
      public Byte Clockwise
      {
         get { return myClockwise; } set { myClockwise = value; }
      }
	}
}

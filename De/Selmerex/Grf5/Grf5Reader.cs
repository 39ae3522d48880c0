/*
 * Loads a GRF4 or GRF5 XML file into a Grf5Data instance and detects which of the two formats a
 * file is. IsThis scans only until the header elements are found and compares the major version
 * with the mode chosen in the constructor. Create walks the whole file in Read, takes header
 * values directly and hands each list to ReadPolygonList, which calls ReadTools, ReadPolygons and
 * ReadTxx on the same shared XmlTextReader cursor. The header version decides whether records are
 * kept as read or converted from the GRF4 layout, so it has to come before the lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Grf4;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility;
using De.Selmerex.Help;

namespace De.Selmerex.Grf5
{
   public class Grf5Reader:I_FileReader,I_GrfData
   {
      /// <summary>
      /// Only this exact version keeps tool records in the 141-byte ToolProperty layout, while
      /// "2.0" keeps raw polygons but still converts its tools.
      /// </summary>
      const String Value_Version = "2.1";
      private Grf5Data myGrfData;
      private Boolean myGrf4;
      private XmlTextReader myXmlTextReader;
      private PolygonGRF4 myPolygonGrf4;
      private Polygon myPolygon;
      /// <summary>
      /// myPolygonCount counts the polygons read and never passes myMaxPolygonCount, which starts
      /// at 1 and grows by each list's PolygonCount value.
      /// </summary>
      private Int64 myPolygonCount =0;
      private Int64 myMaxPolygonCount =1;
      /// <summary>
      /// Set from the header Version element by Read and compared by ReadTools and ReadPolygons.
      /// </summary>
      private String myValueVersion ="";
      private String myMessage       ="";

      public Grf5Reader()
      {
         }
      /// <summary>
      /// Bei über True wird die Datei im *.grf4-Format gelesen.
      /// </summary>
      public Grf5Reader(Boolean aGRF4)
      {
      myGrf4 = aGRF4;
      }

   /// <summary>
   /// Reads to the end of the document and acts only on start elements. Product, Autor and
   /// PolygonTotal are passed over.
   /// </summary>
   private void Read()
   {
   myPolygonCount=0;
   while (myXmlTextReader.Read()) // Punkt 1
   {
      if (myXmlTextReader.NodeType == XmlNodeType.Element)
      {
         if (myXmlTextReader.Name      ==  C_GrfNode.Version)
         {myValueVersion            = myXmlTextReader.ReadElementContentAsString();}

         if (myXmlTextReader.Name ==  C_GrfNode.ZeroPoint)
         {
         // ZeroPoint and Factor fill 32-byte buffers and Offset fills a 24-byte one, matching the
         // lengths Grf5Writer passes to WriteBinHex.
         Byte[] bytes               = new Byte[32];
		   myXmlTextReader.ReadElementContentAsBinHex(bytes,0,bytes.Length);
         myGrfData.Zero             = new PointD4D(bytes,0);
         }
         if (myXmlTextReader.Name ==  C_GrfNode.Unit)
         {myGrfData.Unit            = myXmlTextReader.ReadElementContentAsDouble();}

         if (myXmlTextReader.Name ==  C_GrfNode.Factor)
         {
         Byte[] aBytes=new Byte[32];
         myXmlTextReader.ReadElementContentAsBinHex(aBytes,0,aBytes.Length);
         myGrfData.Factor=new PointD4D(aBytes,0);
         }
         if (myXmlTextReader.Name ==  C_GrfNode.FactorType)
         {myGrfData.FactorType      = myXmlTextReader.ReadElementContentAsInt();}

         if (myXmlTextReader.Name ==  C_GrfNode.Offset)
         {
         Byte[] aBytes = new Byte[24];
         myXmlTextReader.ReadElementContentAsBinHex(aBytes,0,aBytes.Length);
         myGrfData.Offset = new PointD3D (aBytes,0);
         }
         // Each list element replaces the default list in myGrfData, and the outer loop resumes
         // from wherever ReadPolygonList leaves the cursor.
         if (myXmlTextReader.Name ==  C_GrfNode.VectorList)
         {myGrfData.Vectors         = ReadPolygonList(C_GrfNode.Vectors);}

         if (myXmlTextReader.Name ==  C_GrfNode.DrillList)
            {myGrfData.Drills       = ReadPolygonList(C_GrfNode.Drills);}

         if (myXmlTextReader.Name ==  C_GrfNode.RadiusList)
           { myGrfData.RadiusCorrection = ReadPolygonList(C_GrfNode.RadiusVectors);}
      }
      }
      }
   /// <summary>
   /// Reads one list's children until G41G42Tools, where break ends the loop. The tests are plain
   /// ifs in the order Grf5Writer writes the children, so when a helper stops on the next sibling,
   /// a later test in the same pass still sees it. An empty &lt;Tools /&gt; makes ReadTools stop on
   /// PolygonCount, and an empty ActiveTools makes ReadTxx stop on G41G42Tools.
   /// </summary>
   private PolygonList ReadPolygonList(String aNode)
   {
   // The radius list keeps Dimension.Radius, as Grf5Data creates it.
   PolygonList aPolygonList = aNode == C_GrfNode.RadiusVectors ? new PolygonList(Dimension.Radius) : new PolygonList();
   while(myXmlTextReader.Read()) // Punkt 1
   {
      if (myXmlTextReader.Name     ==  C_GrfNode.Axis4InGrad)
         {aPolygonList.Axis4InGrad = myXmlTextReader.ReadElementContentAsBoolean();}
      if (myXmlTextReader.Name == C_GrfNode.DeviationAxis)
         {aPolygonList.DeviationAxis=(DeviationAxis)myXmlTextReader.ReadElementContentAsInt();}
      if (myXmlTextReader.Name ==  C_GrfNode.DataFrom)
         {aPolygonList.DataFrom =(DataFrom)myXmlTextReader.ReadElementContentAsInt();}
      if (myXmlTextReader.Name ==  C_GrfNode.Tools)
                            {ReadTools(aPolygonList);}
      // PolygonCount is added rather than assigned, so MaxCount grows across all lists: with 10
      // vectors, 0 drills and 4 radius vectors it ends at 1 + 10 + 0 + 4 = 15.
      if (myXmlTextReader.Name ==  C_GrfNode.PolygonCount)
         {myMaxPolygonCount += myXmlTextReader.ReadElementContentAsLong();}
      if (myXmlTextReader.Name == aNode)
                            {ReadPolygons(aPolygonList.List);}
      if (myXmlTextReader.Name ==  C_GrfNode.ActiveTools)
         {aPolygonList.ActiveTools        =ReadTxx();}
      if (myXmlTextReader.Name ==  C_GrfNode.G41G42Tools)
         {
         aPolygonList.G41G42Tools        = ReadTxx();
         break;
         }
   }
   return aPolygonList;
   }
   /// <summary>
   /// Warkzeuge
   /// </summary>
   private void ReadTools(PolygonList aPolygonList)
   {
   // Reads ToolProperty elements into Tools.List by index and stops at the first node with another
   // name, such as </Tools>. The first Read steps off <Tools>, and each ReadElementContentAsBinHex
   // leaves the cursor after its end tag. The loop's Read therefore reaches the next element
   // across the whitespace node that indented output puts between elements. At most 100 records
   // are stored, and later ones are read and dropped.
   Int32  i       =   0;
   Byte[] bytes   = new Byte[141];
      myXmlTextReader.Read();
      while(myXmlTextReader.Read()) // Punkt 1
      {
      if (!(myXmlTextReader.Name == C_GrfNode.ToolProperty))break;
      // The same 141-byte buffer is refilled for each tool, and the version picks whether it is
      // parsed as ToolProperty or as the GRF4 layout.
      myXmlTextReader.ReadElementContentAsBinHex(bytes,0,bytes.Length);
      if (i<100)
         {
         if (myValueVersion == Value_Version)
            {aPolygonList.Tools.List[i++]=new ToolProperty(bytes,0);}
         else
            {aPolygonList.Tools.List[i++] = GetToolProperty(bytes);}
         }
      }
   }
      /// <summary>
      /// Anpassung an GRF5
      /// </summary>
      internal static ToolProperty GetToolProperty(Byte[] aTooPropery)
      {
      // Maps a GRF4 tool record onto a ToolProperty field by field. Relay is widened from Byte to
      // Int32, and Z2EmbossingPenBoth is not copied here.
      ToolPropertyGRF4 tooPropertyGRF4 = new ToolPropertyGRF4(aTooPropery,0);
      ToolProperty aToolProperty = new ToolProperty();
      aToolProperty.Activ                  = tooPropertyGRF4.Activ;
      aToolProperty.AddToEditing           = tooPropertyGRF4.AddToEditing;
      aToolProperty.Argb                   = tooPropertyGRF4.Argb;
      aToolProperty.Clockwise              = tooPropertyGRF4.Clockwise;
      aToolProperty.CorrectionOfImmersionDepth = tooPropertyGRF4.CorrectionOfImmersionDepth;
      aToolProperty.Depth                  = tooPropertyGRF4.Depth;
      aToolProperty.Diameter               = tooPropertyGRF4.Diameter;
      aToolProperty.Name                   = tooPropertyGRF4.Name;
      aToolProperty.NumberOfRevolutions    = tooPropertyGRF4.NumberOfRevolutions;
      aToolProperty.RadiusCorrection       = tooPropertyGRF4.RadiusCorrection;
      aToolProperty.RadiusType             = tooPropertyGRF4.RadiusType;
      aToolProperty.Relay                  =(Int32)tooPropertyGRF4.Relay;
      aToolProperty.RepetitionOfProcessing = tooPropertyGRF4.RepetitionOfProcessing;
      aToolProperty.SpeedOfPullingOutTheTool =tooPropertyGRF4.SpeedOfPullingOutTheTool;
      aToolProperty.T                      = tooPropertyGRF4.T;
      aToolProperty.WorkingSpeedXY         = tooPropertyGRF4.WorkingSpeedXY;
      aToolProperty.WorkingSpeedZ          = tooPropertyGRF4.WorkingSpeedZ;
      return aToolProperty;
      }
      /// <summary>
      /// Polygone
      /// </summary>
   private void ReadPolygons(List<Byte[]> aList)
   {
      // Reads Polygon elements into aList with the same stepping as ReadTools, until a node with
      // another name. Versions "2.0" and "2.1" store the 46-byte buffer as read, and any other
      // version stores the record converted by GetPolygon.
      myXmlTextReader.Read();
      while(myXmlTextReader.Read()) // Punkt 1
      {
      if (!(myXmlTextReader.Name == C_GrfNode.Polygon))break;
      // A new array is needed for each polygon because aList keeps the reference; one shared
      // buffer would leave every entry holding the last polygon.
      Byte[] bytes = new Byte[46];
      myXmlTextReader.ReadElementContentAsBinHex(bytes,0,bytes.Length);
      // The guard keeps CurrentCount from exceeding MaxCount.
      if (myMaxPolygonCount > myPolygonCount) myPolygonCount++;
      if (myValueVersion == "2.0" || myValueVersion==Value_Version)
         {
         aList.Add(bytes);
         }
      else
         {aList.Add(GetPolygon(bytes));}
      }
   }
      /// <summary>
      /// Anpassung an GRF5
      /// </summary>
      private Byte[] GetPolygon(Byte[] aBytes)
      {
      // Rebuilds a GRF4 polygon record as a Polygon and returns its bytes. myPolygonGrf4 and
      // myPolygon are overwritten on every call, and the down state and pause flag are carried
      // over through SetDown, SetUp and Pause.
      myPolygonGrf4            = new PolygonGRF4(aBytes);
      myPolygon                = new Polygon(myPolygonGrf4.T);
      myPolygon.X              = myPolygonGrf4.X;
      myPolygon.Y              = myPolygonGrf4.Y;
      myPolygon.Z              = myPolygonGrf4.Z;
      myPolygon.A              = myPolygonGrf4.A;
      switch (myPolygonGrf4.IsDown())
         {
         case true:myPolygon.SetDown();break;
         case false:myPolygon.SetUp();break;
         }
      myPolygon.ID             = myPolygonGrf4.ID;
      myPolygon.Wait           = myPolygonGrf4.Wait;
      // The G code is taken from the GRF4 record; values other than 1 or 2 give G40.
      switch (myPolygonGrf4.GetG4142())
      {
         case 1:myPolygon.SetG41();break;
         case 2:myPolygon.SetG42();break;
         default:myPolygon.SetG40();break;
      }
      myPolygon.Speed          = myPolygonGrf4.Speed;
      myPolygon.SpindleSpeed   = myPolygonGrf4.SpindleSpeed;
      myPolygon.Pause(myPolygonGrf4.IsPause());
      return myPolygon.ToByteArray();
      }
      /// <summary>
      /// Liest List of Txx
      /// </summary>
   private List<Txx> ReadTxx()
   {
   // Collects the values of consecutive T elements and narrows each to a Byte by cast, so 300
   // wraps to 44. It stops at the first node with another name.
   List<Txx> list   = new List<Txx>();
   myXmlTextReader.Read();
      while(myXmlTextReader.Read()) // Punkt 1
      {
      if (!(myXmlTextReader.Name == C_GrfNode.T))break;
      list.Add(new Txx((Byte)myXmlTextReader.ReadElementContentAsInt()));
      }
   return list;
   }
      public String FileType
      {
         get
         {
            if (myGrf4) return "*.grf4";
            return "*.grf5";
         }
      }

      public String Name
      {
         get
         {
            if (myGrf4) return "GRF4";
            return "GRF5";
         }
      }
      public String Message
      {
         get
         {
         return myMessage;
         }
      }
      /// <summary>
      /// Reads aFile into a new Grf5Data, and afterwards only Vectors and Drills get UpdateMinMax.
      /// Any exception is stored in Message and rethrown as a plain Exception with that message, so
      /// the original exception type is lost. The reader is closed in every case.
      /// </summary>
      public void Create(String aFile)
      {
         try
         {
         myGrfData           = new Grf5Data();
         myXmlTextReader     = new XmlTextReader(aFile);
         // With Prohibit, a DOCTYPE in the file raises an XmlException instead of being processed.
         myXmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
         Read();
         myGrfData.Vectors.UpdateMinMax();
         myGrfData.Drills.UpdateMinMax();
         }
         catch (Exception err)
         {
         myMessage = err.Message;
         throw new System.Exception(myMessage);
         }
         finally
         {
         myXmlTextReader.Close();
         }
      }
      public void ShowProperties(Object aFormObject, HelpSettings aHelpSettings)
      {
      }
      public Grf5Data Grf5Data
      {
         get { return myGrfData; }
      }

      /// <summary>
      /// Returns true only when the major version matches the mode: 1 for a GRF4 reader and 2 for a
      /// GRF5 reader. A missing Version gives 0 and an unparsable one throws, and both end in
      /// false.
      /// </summary>
      public Boolean IsThis(String aFile)
      {
      myXmlTextReader     = new XmlTextReader(aFile);
      try
      {
      myXmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
      Int32 version        = CheckFile();
      if (version == 1 && myGrf4 == true) return true;
      if (version == 2 && myGrf4 == false) return true;
      return false;
      }
      catch
      {
      return false;
      }
		finally
		{myXmlTextReader.Close();}
      }

      /// <summary>
      /// Stops once three matches among Autor, Product and Version have been counted, so a usual
      /// header is not read beyond; a repeated element counts again. The major version is the first
      /// character only, so "2.1" gives 2, and a non-digit makes Int32.Parse throw.
      /// </summary>
      private Int32 CheckFile()
      {
      Int32 version        =0;
      Int32 find           =0;
      myPolygonCount       =0;
      while (myXmlTextReader.Read()) // Punkt 1
      {
         if (myXmlTextReader.NodeType == XmlNodeType.Element)
         {
         if (myXmlTextReader.Name     ==  C_GrfNode.Autor)
         {find++;}
         if (myXmlTextReader.Name     ==  C_GrfNode.Product)
         {find++;}
         if (myXmlTextReader.Name     ==  C_GrfNode.Version)
         {
         String stringVersion = myXmlTextReader.ReadElementContentAsString();
         version   = Int32.Parse(stringVersion.Substring(0,1));
         find++;
         }
         }
      if (find >= 3)break;
      }
      return version;
      }
      public Int64 MaxCount
      {
      get{return myMaxPolygonCount;}
      }

      public Int64 CurrentCount
      {
      get{return myPolygonCount;}
      }
      }
}

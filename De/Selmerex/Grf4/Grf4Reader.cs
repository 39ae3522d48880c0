/*
 * Parses a GRF4 XML file into a Grf4Data and exposes its vectors and drills. IsThis only checks
 * for the Autor, Product and Version elements. Create builds a fresh Grf4Data and runs Read, which
 * walks the document and hands each list element to ReadPolygonList. ReadPolygonList in turn calls
 * ReadTools, ReadPolygons and ReadTxx, and all of them share one XmlTextReader. Each helper leaves
 * that reader where its caller's loop carries on, so parsing depends on the child order Grf4Writer
 * produces. Polygons are converted from the 37-byte GRF4 record to the common Polygon byte array,
 * and MaxCount and CurrentCount report progress.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Xml;

namespace De.Selmerex.Grf4
{ ///<summary>Read a grf file</summary>
  public class Grf4Reader : I_FileReader, I_CncData
  {
    private const string Value_Autor     = "Selmerex";
    private const string Value_Product   = "norraRia";
    private const string Value_Version   = "1.0";
    
    /// <summary>
    /// Starts at 1, and every PolygonCount value read is added to it; counts of 10, 5 and 0 leave
    /// it at 16.
    /// </summary>
    private long myMaxPolygonCount  = 1;
    /// <summary>
    /// Polygons read so far, capped at myMaxPolygonCount; reset at the start of Read and of
    /// CheckFile.
    /// </summary>
    private long myPolygonCount = 0;
    private Grf4Data myGrfData;
    private XmlTextReader myXmlTextReader;
    private PolygonGRF4 myPolygonGrf4;
    private Polygon myPolygon;
    private string myMessage = "";
    
    /// <summary>
    /// Matches element names at any depth. Each ReadElementContent call leaves the reader on the
    /// node after the element, so later if-tests in the same pass see that next node.
    /// </summary>
    private void Read()
    { myPolygonCount = 0;
      while (myXmlTextReader.Read())
      { if (myXmlTextReader.NodeType == XmlNodeType.Element)
        { if (myXmlTextReader.Name == C_GrfNode.Autor)
          { myXmlTextReader.ReadElementContentAsString(); }

          if (myXmlTextReader.Name == C_GrfNode.Product)
          { myXmlTextReader.ReadElementContentAsString(); }

          if (myXmlTextReader.Name == C_GrfNode.Version)
          { myXmlTextReader.ReadElementContentAsString(); }

          if (myXmlTextReader.Name == C_GrfNode.ZeroPoint)
          { byte[] bytes = new byte[32];
            myXmlTextReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
            myGrfData.Zero = new PointD4D(bytes, 0);
          }

          if (myXmlTextReader.Name == C_GrfNode.Unit)
          { myGrfData.Unit = myXmlTextReader.ReadElementContentAsDouble(); }

          if (myXmlTextReader.Name == C_GrfNode.Factor)
          { byte[] bytes = new byte[32];
            myXmlTextReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
            myGrfData.Factor = new PointD4D(bytes, 0);
          }

          if (myXmlTextReader.Name == C_GrfNode.Offset)
          { byte[] bytes = new byte[24];
            myXmlTextReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
            myGrfData.Offset = new PointD3D(bytes, 0);
          }

          // Each list element passes the name of its own polygon container, so ReadPolygons is
          // started only at that list's polygons.
          if (myXmlTextReader.Name == C_GrfNode.VectorList)
          { myGrfData.Vectors = ReadPolygonList(C_GrfNode.Vectors); }

          if (myXmlTextReader.Name == C_GrfNode.DrillList)
          { myGrfData.Drills = ReadPolygonList(C_GrfNode.Drills); }

          if (myXmlTextReader.Name == C_GrfNode.RadiusList)
          { myGrfData.RadiusCorrection = ReadPolygonList(C_GrfNode.RadiusVectors); }
        }
      }
    }

    /// <summary>
    /// Reads the children of one list element until G41G42Tools has been read. The writer puts that
    /// element last in a list, so this loop relies on it to stop; without it, the loop runs on
    /// through the rest of the file.
    /// </summary>
    private PolygonList ReadPolygonList(string aNode)
    { PolygonList result = new PolygonList();

      while (myXmlTextReader.Read())
      { if (myXmlTextReader.Name == C_GrfNode.Axis4InGrad)
        { result.Axis4InGrad = myXmlTextReader.ReadElementContentAsBoolean(); }

        if (myXmlTextReader.Name == C_GrfNode.DeviationAxis)
        { result.DeviationAxis = ((DeviationAxis)myXmlTextReader.ReadElementContentAsInt()); }

        if (myXmlTextReader.Name == C_GrfNode.DataFrom)
        { result.DataFrom = ((DataFrom)myXmlTextReader.ReadElementContentAsInt()); }

        if (myXmlTextReader.Name == C_GrfNode.Tools)
        { ReadTools(result); }

        if(myXmlTextReader.Name == C_GrfNode.PolygonCount)
        { myMaxPolygonCount += myXmlTextReader.ReadElementContentAsLong(); }

        if(myXmlTextReader.Name == aNode)
        { ReadPolygons(result.List); }

        if(myXmlTextReader.Name == C_GrfNode.ActiveTools)
        { result.ActiveTools = ReadTxx(); }

        if(myXmlTextReader.Name == C_GrfNode.G41G42Tools)
        { result.G41G42Tools = ReadTxx();
          break;
        }

      }
      return result;
    }

    /// <summary>
    /// Each tool record buffer is 141 bytes although the writer emits 108 in the GRF4 layout, which
    /// is converted as the grf5 reader does;
    /// ReadElementContentAsBinHex fills only what the element holds.
    /// </summary>
    private void ReadTools(PolygonList aPolygonList)
    { int count = 0;
      // One buffer is reused for every ToolProperty record, and the first Read moves off the Tools
      // start tag before the loop.
      byte[] bytes = new byte[141];
      myXmlTextReader.Read();
      while (myXmlTextReader.Read())
      { if (myXmlTextReader.Name != C_GrfNode.ToolProperty)
        { break; }

        myXmlTextReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
        // Keeps only the first 100 records; later ones are still read so the reader keeps its
        // place.
        if (count < 100)
        { aPolygonList.Tools.List[count++] = De.Selmerex.Grf5.Grf5Reader.GetToolProperty(bytes); }
      }
    }

    private void ReadPolygons(List<byte[]> aList)
    { myXmlTextReader.Read(); ;
      while (myXmlTextReader.Read())
      { if (myXmlTextReader.Name != C_GrfNode.Polygon)
        { break; }

        // A new 37-byte buffer for each GRF4 polygon record.
        byte[] bytes = new byte[37];
        myXmlTextReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
        // CurrentCount rises only while below MaxCount; with a maximum of 16 it stops at 16 even
        // if more polygons follow.
        if (myMaxPolygonCount > myPolygonCount)
        { myPolygonCount++; }

        aList.Add(GetPolygon(bytes));
      }
    }

    /// <summary>
    /// Copies coordinates, tool, ID, wait, speeds and pause into a Polygon. The down flag chooses
    /// SetDown or SetUp. A G4142 value of 1 calls SetG41 and 2 calls SetG42, while any other value
    /// sets neither. Both fields are overwritten on each call.
    /// </summary>
    private byte [] GetPolygon(byte [] aBytes)
    { myPolygonGrf4 = new PolygonGRF4(aBytes);
      myPolygon = new Polygon(myPolygonGrf4.T);
      myPolygon.X = myPolygonGrf4.X;
      myPolygon.Y = myPolygonGrf4.Y;
      myPolygon.Z = myPolygonGrf4.Z;
      myPolygon.A = myPolygonGrf4.A;
      if (myPolygonGrf4.IsDown())
      { myPolygon.SetDown(); }
      else
      { myPolygon.SetUp(); }
      myPolygon.ID    = myPolygonGrf4.ID;
      myPolygon.Wait  = myPolygonGrf4.Wait;
      if (myPolygonGrf4.GetG4142() == 1)
      { myPolygon.SetG41(); }
      if (myPolygonGrf4.GetG4142() == 2)
      { myPolygon.SetG42(); }
      myPolygon.Speed = myPolygonGrf4.Speed;
      myPolygon.SpindleSpeed = myPolygonGrf4.SpindleSpeed;
      myPolygon.Pause(myPolygonGrf4.IsPause());
      return myPolygon.ToByteArray();
    }

    /// <summary>
    /// Collects the values of consecutive T elements. Casting through byte keeps only the low 8
    /// bits, so 300 becomes 44 and -1 becomes 255.
    /// </summary>
    private List<Txx> ReadTxx()
    { List<Txx> result = new List<Txx>();
      myXmlTextReader.Read();
      while (myXmlTextReader.Read())
      { if (myXmlTextReader.Name != "T")
        { break; }

        result.Add(new Txx((int)(byte)myXmlTextReader.ReadElementContentAsInt()));
      }
      return result;
    }
    #region I_CNCFileReader Members

    public string FileType
    { get { return "*.grf4"; } }

    public string Name
    { get { return "GRF4"; } }

    public string Message
    { get { return myMessage; } }
    
    /// <summary>
    /// Must run before Grf4Data, GetVectors or GetDrills return data, and each call replaces the
    /// previous result. Any failure is stored in Message and rethrown as a plain Exception carrying
    /// only that text. The finally block closes the reader in every case.
    /// </summary>
    public void Create(string aFile)
    { try
      { myGrfData = new Grf4Data();
        myXmlTextReader = new XmlTextReader(aFile);
        // With no resolver, external DTDs and entities are not fetched.
        myXmlTextReader.XmlResolver = null;
        Read();
        // Min/max values are refreshed for vectors and drills but not for RadiusCorrection.
        myGrfData.Vectors.UpdateMinMax(); 
        myGrfData.Drills.UpdateMinMax();
      }
      catch (Exception Exc)
      { myMessage = Exc.Message;
        throw new Exception(myMessage);
      }
      finally
      { myXmlTextReader.Close(); }
    }

    public void ShowProperties(object aFormObject, Selmerex.Help.HelpSettings aHelpSettings)
    {
      // Does nothing for this format.
      ;
    }

    public Grf4Data Grf4Data
    { get { return myGrfData;} }

    #endregion
    #region I_CNCFileReader Members

    /// <summary>
    /// Returns true only when CheckFile finds three header names, and any exception, including
    /// malformed XML, gives false. It uses the same myXmlTextReader field as Create.
    /// </summary>
    public bool IsThis(string aFile)
    { myXmlTextReader = new XmlTextReader(aFile);
      myXmlTextReader.XmlResolver = null;
      try
      { CheckFile();
        return true;
      }
      catch
      { return false; }
      finally
      { myXmlTextReader.Close(); }
    }
    private void CheckFile()
    { int countAutorProductVersion = 0;
      myPolygonCount = 0;
      while (myXmlTextReader.Read())
      { if (myXmlTextReader.NodeType == XmlNodeType.Element)
        { if (myXmlTextReader.Name == C_GrfNode.Autor)
          { countAutorProductVersion++; }

          if (myXmlTextReader.Name == C_GrfNode.Product)
          { countAutorProductVersion++; }

          if (myXmlTextReader.Name == C_GrfNode.Version)
          { countAutorProductVersion++; }
        }
        // Returns as soon as the third header element is seen; reaching end of file without three
        // throws, so IsThis returns false.
        if (countAutorProductVersion >= 3)
        { return; }
      }
      throw new Exception("Header elements missing");
    }
    public long MaxCount
    {
      get { return myMaxPolygonCount; }
    }

    public long CurrentCount
    {
    get { return myPolygonCount; }
    }

    #endregion

    #region I_CncData Members

    public PolygonList GetVectors()
    {
      // myGrfData is set only by Create, so before that this dereferences null.
      return myGrfData.Vectors;
    }

    public PolygonList GetDrills()
    {
      return myGrfData.Drills;
    }

    #endregion
  }
}

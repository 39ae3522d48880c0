/*
 * Serialises a Grf4Data into a GRF4 XML file. The constructor stores the path and the data. Save
 * opens an ASCII, indented XmlTextWriter and runs Write, which emits the Grf root with a Header
 * and then one list element each for vectors, drills and radius vectors. WritePolygonList and
 * WriteList convert tools and polygons to their GRF4 records and write them as BinHex. Save stores
 * any exception in Message and sets Saved only when Write completes. CurrentCount counts written
 * polygons against MaxCount.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Xml;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf4
{ public class Grf4Writer : I_FileWriter
  { private const string Value_Autor     = "Selmerex";
    private const string Value_Product   = "norraRia";
    private const string Value_Version   = "1.0";
    private Grf4Data myGrfData;
    private XmlTextWriter myXmlTextWriter;
    private string myFullPath = "";
    /// <summary>
    /// A fixed culture makes Unit and PolygonTotal use '.' as decimal separator whatever the
    /// machine's culture, which matches the reader's XML number parsing.
    /// </summary>
    private System.Globalization.CultureInfo myCultureInfo = new System.Globalization.CultureInfo("en-GB");
    string myMessage = "";
    long myCurrent = 0;
    bool mySaved = false;

    public Grf4Writer(string aFile, Grf4Data aGrfData)
    { myFullPath = aFile;
      myGrfData = aGrfData;
    }

    /// <summary>
    /// Does nothing when the path is empty. Saved is cleared first and set only after Write
    /// returns, so a caught exception leaves it false with the text in Message.
    /// </summary>
    public void Save()
    { if (myFullPath.Length > 0)
      { myXmlTextWriter = null;
        mySaved = false;
        try
        { myXmlTextWriter = new XmlTextWriter(myFullPath, System.Text.Encoding.ASCII);
          myXmlTextWriter.Formatting = Formatting.Indented;
          Write();
          mySaved = true;
        }
        catch (Exception Exc)
        { myMessage = Exc.Message; }
        finally
        { if (myXmlTextWriter != null)
          { myXmlTextWriter.Close(); }
        }
      }
    }

    #region I_FileWriter Members

    public long CurrentCount
    {
      get { return myCurrent; }
    }

    public long MaxCount
    {
      // Sum of the three lists' GetCount values, the target for CurrentCount.
      get {  return myGrfData.Vectors.GetCount() + myGrfData.Drills.GetCount() + myGrfData.RadiusCorrection.GetCount(); }
    }

    

    #endregion
    /// <summary>
    /// Author, product and version are the three elements Grf4Reader.IsThis looks for. Zero and
    /// Factor are written as 32 bytes and Offset as 24, matching the reader's buffers. PolygonTotal
    /// sums the list sizes, so 120 vectors, 8 drills and 0 radius vectors give 128.
    /// </summary>
    private void WriteHeader()
    {
      myXmlTextWriter.WriteStartElement(C_GrfNode.Header);
      myXmlTextWriter.WriteElementString(C_GrfNode.Autor, Value_Autor);
      myXmlTextWriter.WriteElementString(C_GrfNode.Product, Value_Product);
      myXmlTextWriter.WriteElementString(C_GrfNode.Version, Value_Version);
      myXmlTextWriter.WriteStartElement(C_GrfNode.ZeroPoint);
      myXmlTextWriter.WriteBinHex(myGrfData.Zero.ToByteArray(), 0, 32);
      myXmlTextWriter.WriteEndElement();
      myXmlTextWriter.WriteElementString(C_GrfNode.Unit, myGrfData.Unit.ToString(myCultureInfo));
      myXmlTextWriter.WriteStartElement(C_GrfNode.Factor);
      myXmlTextWriter.WriteBinHex(myGrfData.Factor.ToByteArray(), 0, 32);
      myXmlTextWriter.WriteEndElement();
      myXmlTextWriter.WriteStartElement(C_GrfNode.Offset);
      myXmlTextWriter.WriteBinHex(myGrfData.Offset.ToByteArray(), 0, 24);
      myXmlTextWriter.WriteEndElement();
      myXmlTextWriter.WriteElementString(C_GrfNode.PolygonTotal,
        (myGrfData.Vectors.List.Count + 
         myGrfData.Drills.List.Count + 
         myGrfData.RadiusCorrection.List.Count).ToString(myCultureInfo));
      myXmlTextWriter.WriteEndElement(); //C_GrfNode.Header
    }

    /// <summary>
    /// The three lists are written in a fixed order under one root. The reader finds each list by
    /// name, but depends on the child order inside each one.
    /// </summary>
    private void Write()
    {
      myXmlTextWriter.WriteStartDocument();
      myXmlTextWriter.WriteStartElement(C_GrfNode.Grf);//Start .Grf
      
      WriteHeader();

      WritePolygonList(myGrfData.Vectors, 
                       C_GrfNode.VectorList, 
                       C_GrfNode.Vectors);
      
      
      WritePolygonList(myGrfData.Drills, 
                       C_GrfNode.DrillList, 
                       C_GrfNode.Drills);
      

      WritePolygonList(myGrfData.RadiusCorrection, 
                       C_GrfNode.RadiusList,
                       C_GrfNode.RadiusVectors);

      myXmlTextWriter.WriteEndElement();// Close .Grf
      // Closes the writer here as well as in Save's finally block.
      myXmlTextWriter.Close();
    }

    private void WritePolygonList(PolygonList aList, string aHeadNode, string aNode)
    {
      myXmlTextWriter.WriteStartElement(aHeadNode);
      // Lower-cased because the XML boolean reader takes "true" or "false", not the "True" that
      // bool.ToString returns.
      myXmlTextWriter.WriteElementString(C_GrfNode.Axis4InGrad, aList.Axis4InGrad.ToString().ToLower());
      // Enums are stored as integers and cast back by the reader.
      myXmlTextWriter.WriteElementString(C_GrfNode.DeviationAxis, ((int)aList.DeviationAxis).ToString());
      myXmlTextWriter.WriteElementString(C_GrfNode.DataFrom, ((int)aList.DataFrom).ToString());
      myXmlTextWriter.WriteStartElement(C_GrfNode.Tools);
      
      ToolPropertyGRF4 toolPropertyGrf4;
      // Tool records are written only for lists that contain polygons; an empty list gets an empty
      // Tools element.
      if(aList.List.Count > 0)
      { foreach (ToolProperty toolProperty in aList.Tools.List)
        { myXmlTextWriter.WriteStartElement(C_GrfNode.ToolProperty);
          toolPropertyGrf4                         = new ToolPropertyGRF4();
          toolPropertyGrf4.T                       = toolProperty.T;
          toolPropertyGrf4.WorkingSpeedXY          = toolProperty.WorkingSpeedXY;
          toolPropertyGrf4.WorkingSpeedZ           = toolProperty.WorkingSpeedZ;
          toolPropertyGrf4.RadiusCorrection        = toolProperty.RadiusCorrection;
          // Written as 15 for every tool, not taken from toolProperty.
          toolPropertyGrf4.NumberOfRevolutions     = 15;
          toolPropertyGrf4.Depth                   = toolProperty.Depth;
          toolPropertyGrf4.Activ                   = toolProperty.Activ;
          toolPropertyGrf4.Argb                    = toolProperty.Argb;
          toolPropertyGrf4.Clockwise               = toolProperty.Clockwise;
          toolPropertyGrf4.CorrectionOfImmersionDepth = toolProperty.CorrectionOfImmersionDepth;
          toolPropertyGrf4.Diameter                = toolProperty.Diameter;
          toolPropertyGrf4.Name                    = toolProperty.Name;
          toolPropertyGrf4.RadiusType              = toolProperty.RadiusType;
          // 108 bytes per record; ToByteArray must return at least that many.
          myXmlTextWriter.WriteBinHex(toolPropertyGrf4.ToByteArray(), 0, 108);
          myXmlTextWriter.WriteEndElement();
        }
      }
      myXmlTextWriter.WriteEndElement();
      // PolygonCount and the polygon container come between Tools and ActiveTools, the order
      // ReadPolygonList expects.
      WriteList(aList, aNode);
      myXmlTextWriter.WriteStartElement(C_GrfNode.ActiveTools);
      foreach(Txx txx in aList.ActiveTools)
      {myXmlTextWriter.WriteElementString("T", txx.T.ToString());}
      myXmlTextWriter.WriteEndElement();
      // Must be the last child, because the reader stops reading a list once it has read this
      // element.
      myXmlTextWriter.WriteStartElement(C_GrfNode.G41G42Tools);
      foreach(Txx txx in aList.G41G42Tools)
      {myXmlTextWriter.WriteElementString("T", txx.T.ToString());}
      myXmlTextWriter.WriteEndElement();
      myXmlTextWriter.WriteEndElement();
    }

    /// <summary>
    /// PolygonCount comes before the polygons so the reader adds it to its maximum first. One
    /// PolygonGRF4 is reused for every polygon, and only coordinates, ID, speed, tool, wait and
    /// up/down are copied into it.
    /// </summary>
    private void WriteList(PolygonList aList, string aNode)
    {
      myXmlTextWriter.WriteElementString(C_GrfNode.PolygonCount, aList.List.Count.ToString());
      PolygonGRF4 polygonGrf4 = new PolygonGRF4();
      myXmlTextWriter.WriteStartElement(aNode);
      Polygon polygon;
      foreach (byte[] polygonAsByteArray in aList.List)
      { myXmlTextWriter.WriteStartElement(C_GrfNode.Polygon);
        polygon = new Polygon(polygonAsByteArray);
        polygonGrf4.X       = polygon.X;
        polygonGrf4.Y       = polygon.Y;
        polygonGrf4.Z       = polygon.Z;
        polygonGrf4.A       = polygon.A;
        polygonGrf4.ID      = polygon.ID;
        polygonGrf4.Speed   = polygon.Speed;
        polygonGrf4.T       = polygon.T;
        polygonGrf4.Wait    = polygon.Wait;
        if (polygon.IsDown())
        { polygonGrf4.SetDown(); }
        else
        { polygonGrf4.SetUp(); }

        byte[] bytes = polygonGrf4.ToByteArray();
        myXmlTextWriter.WriteBinHex(bytes, 0, bytes.Length);
        myXmlTextWriter.WriteEndElement();
        // One step of progress per written polygon.
        myCurrent++;
      }
      myXmlTextWriter.WriteEndElement();
    }


    #region I_FileWriter Members

    public string Message
    {
      // Text of the exception caught by Save, or empty.
      get { return myMessage; }
    }

    public bool Saved
    {
      get { return mySaved; }
    }

    #endregion
  }
}

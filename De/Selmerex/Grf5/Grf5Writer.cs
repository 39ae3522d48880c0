/*
 * Serializes a Grf5Data instance to an indented, ASCII-encoded XML file that Grf5Reader can read
 * back. Save opens the writer and calls Write, which emits the Grf root, the header and then the
 * vector, drill and radius lists through WritePolygonList and WriteList. The child order has to
 * match the order in which Grf5Reader tests for them. Errors are caught and kept in Message, with
 * Saved left false, rather than thrown. CurrentCount rises with each polygon written, measured
 * against MaxCount.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Grf5
{
   public class Grf5Writer:I_FileWriter
   {
      private String myFullPath ="";
      private Grf5Data myGrfData;
      private XmlTextWriter myXmlTextWriter;
      private Int64 myCurrent=0;
      private Boolean mySaved=false;
      /// <summary>
      /// en-GB formats doubles with a decimal point, so Unit 0.5 becomes "0.5" rather than "0,5",
      /// which the reader's ReadElementContentAsDouble can parse.
      /// </summary>
      private System.Globalization.CultureInfo myCultureInfo = new System.Globalization.CultureInfo("en-GB");
      private String myMessage = "";
      const   String Value_Autor = "Selmerex";
      const String Value_Product = "norraRia";
      /// <summary>
      /// Every header gets this version, so a file from this writer passes IsThis only for a GRF5
      /// reader, and its polygons and tools are kept unconverted when read.
      /// </summary>
      const String Value_Version = "2.1";

       public Grf5Writer(String aFile,Grf5Data aGrfData)
      {
      myFullPath   = aFile;
      myGrfData    = aGrfData;
      }

      /// <summary>
      /// Does nothing when the path is empty. mySaved is cleared first and set only after Write
      /// returns, so Saved is false after any exception, and the exception's text goes to Message.
      /// </summary>
      public void Save()
      {
         if (myFullPath.Length > 0)
         {
         myXmlTextWriter = null;
         mySaved        = false;    
         try
         {
            myXmlTextWriter = new XmlTextWriter(myFullPath, Encoding.ASCII);
            myXmlTextWriter.Formatting = Formatting.Indented;
            Write();
            mySaved     =true;
         }
         catch (Exception err)
         {myMessage = err.Message;}
         finally
         {if (myXmlTextWriter != null) myXmlTextWriter.Close();}
      }
      }

      public Int64 CurrentCount
      {
      get{return myCurrent;}
      }
      /// <summary>
      /// Counts with GetCount on each list, while the header's PolygonTotal and WriteList use
      /// List.Count.
      /// </summary>
      public Int64 MaxCount
      {
      get{return myGrfData.Vectors.GetCount()+
                myGrfData.Drills.GetCount()+
                myGrfData.RadiusCorrection.GetCount()
                ;}
      }
      /// <summary>
      /// The header, and with it the version, is written before any list, because Grf5Reader
      /// decides per record whether to convert based on that version. ZeroPoint and Factor are
      /// written as 32 bytes and Offset as 24, matching the reader's buffers.
      /// </summary>
      private void WriteHeader()
      {
      myXmlTextWriter.WriteStartElement(C_GrfNode.Header);      // <Header>
      myXmlTextWriter.WriteElementString(C_GrfNode.Autor,   Value_Autor);    //   <Autor>
      myXmlTextWriter.WriteElementString(C_GrfNode.Product, Value_Product);  //   <Product>
      myXmlTextWriter.WriteElementString(C_GrfNode.Version, Value_Version);  //   <Version>
      myXmlTextWriter.WriteStartElement(C_GrfNode.ZeroPoint);  //   <ZeroPoint>
      myXmlTextWriter.WriteBinHex(myGrfData.Zero.ToByteArray(),0,32); //      BinHex</ZeroPoint>
      myXmlTextWriter.WriteEndElement();                        //   
      myXmlTextWriter.WriteElementString(C_GrfNode.Unit,myGrfData.Unit.ToString(myCultureInfo));
      myXmlTextWriter.WriteStartElement(C_GrfNode.Factor);  //   <Factor>
      myXmlTextWriter.WriteBinHex(myGrfData.Factor.ToByteArray(),0,32); //      BinHex</Factor>
      myXmlTextWriter.WriteEndElement();//   </Factor>
      myXmlTextWriter.WriteStartElement(C_GrfNode.FactorType);//   <FactorType>
      myXmlTextWriter.WriteValue(myGrfData.FactorType);//      Int32</FactorType>
      myXmlTextWriter.WriteEndElement();//   </FactorType>
      myXmlTextWriter.WriteStartElement(C_GrfNode.Offset);//   <Offset>
      myXmlTextWriter.WriteBinHex(myGrfData.Offset.ToByteArray(),0,24);//      BinHex</Offset>
      myXmlTextWriter.WriteEndElement();                        //   
      // PolygonTotal is the sum of the three list counts, for example 10 + 0 + 4 = 14.
      myXmlTextWriter.WriteElementString(C_GrfNode.PolygonTotal,
         (myGrfData.Vectors.List.Count +myGrfData.Drills.List.Count + 
         myGrfData.RadiusCorrection.List.Count).ToString(myCultureInfo)); //   <PolygonTotal>
      myXmlTextWriter.WriteEndElement();
      }

      /// <summary>
      /// Speichert in die Zieldatei.
      /// </summary>
      private void Write()
      {
      myXmlTextWriter.WriteStartDocument();
      myXmlTextWriter.WriteStartElement(C_GrfNode.Grf);
      WriteHeader();
      WritePolygonList(myGrfData.Vectors,C_GrfNode.VectorList, C_GrfNode.Vectors);
      WritePolygonList(myGrfData.Drills, C_GrfNode.DrillList, C_GrfNode.Drills);
      WritePolygonList(myGrfData.RadiusCorrection,
         C_GrfNode.RadiusList, C_GrfNode.RadiusVectors);
      myXmlTextWriter.WriteEndElement();
      myXmlTextWriter.Close();
      }

      /// <summary>
      /// Writes one list in the fixed child order Grf5Reader relies on, ending with G41G42Tools,
      /// where the reader stops reading the list.
      /// </summary>
      private void WritePolygonList( PolygonList aList,String aHeadNode,String aNode)
      {
      myXmlTextWriter.WriteStartElement(aHeadNode);                                  // <?>
      // Lower-cased because xs:boolean, as read by ReadElementContentAsBoolean, accepts "true" and
      // "false" but not "True".
      myXmlTextWriter.WriteElementString(C_GrfNode.Axis4InGrad,
        aList.Axis4InGrad.ToString().ToLower());                        //    Axis4InGrad
      myXmlTextWriter.WriteElementString(C_GrfNode.DeviationAxis,
        ((Int32)aList.DeviationAxis).ToString());                        //    DeviationAxis
      myXmlTextWriter.WriteElementString(C_GrfNode.DataFrom,
        ((Int32)aList.DataFrom).ToString());                              //    DataFrom
      myXmlTextWriter.WriteStartElement(C_GrfNode.Tools);                           //    <Tools>
      // Tools are written only when the list holds polygons. An empty list gets an empty Tools
      // element, and the reader then leaves its tool table untouched.
      if (aList.List.Count>0)
         {
         foreach(ToolProperty item in aList.Tools.List)
            {
            myXmlTextWriter.WriteStartElement(C_GrfNode.ToolProperty);
            // Each tool is 141 bytes, the buffer size ReadTools reads back.
            myXmlTextWriter.WriteBinHex(item.ToByteArray(),0,141);
            myXmlTextWriter.WriteEndElement();           //        <ToolProperty> BinHex </ToolProperty>
            }
         }
         myXmlTextWriter.WriteEndElement();                                          //    </Tools>
      WriteList(aList,aNode);
      myXmlTextWriter.WriteStartElement(C_GrfNode.ActiveTools);                      //    <ActiveTools>
            // T values are written as decimal numbers, which ReadTxx reads back as Int32 and casts
            // to Byte.
            foreach(Txx item in aList.ActiveTools)
            myXmlTextWriter.WriteElementString(C_GrfNode.T,item.T.ToString());	//          <T>Byte</T>
      myXmlTextWriter.WriteEndElement();                                          //    </ActiveTools>
      myXmlTextWriter.WriteStartElement(C_GrfNode.G41G42Tools);                      //    <G41G42Tools>
            foreach(Txx item in aList.G41G42Tools)
            myXmlTextWriter.WriteElementString(C_GrfNode.T,item.T.ToString());	//          <T>Byte</T>
      myXmlTextWriter.WriteEndElement();                                          //    </G41G42Tools>
      myXmlTextWriter.WriteEndElement();                                          // </?>
      }
      /// <summary>
      /// PolygonCount comes before the polygons so that the reader can raise MaxCount before
      /// reading them.
      /// </summary>
      private void WriteList(PolygonList aList,String aNode)
      {
         myXmlTextWriter.WriteElementString(C_GrfNode.PolygonCount, aList.List.Count.ToString()); //    <PolygonCount>
         myXmlTextWriter.WriteStartElement(aNode);                               //    <?>
		   foreach (Byte[] item in aList.List)
		   {
   		myXmlTextWriter.WriteStartElement(C_GrfNode.Polygon);
            // Each polygon is written at its full length, and the reader takes it back into a
            // 46-byte buffer.
            myXmlTextWriter.WriteBinHex(item,0, item.Length);           //      <Polygon>BinHex</Polygon>
   		myXmlTextWriter.WriteEndElement();
		   myCurrent++;
         }
		myXmlTextWriter.WriteEndElement();                                    //    </?>
      }
      public String Message
      {
      get
      {
      return myMessage;
      }
      }
      public Boolean Saved
      {
      get
         {
         return mySaved;
         }
      }
   }
}

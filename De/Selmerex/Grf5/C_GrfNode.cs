/*
 * Element names of the XML file format, shared by Grf5Reader and Grf5Writer so both use the same
 * tags. Renaming a value changes the format and stops files written earlier from being read. The
 * writer nests a Header and three polygon lists under Grf. Each list holds its settings, Tools,
 * PolygonCount, a polygon container, ActiveTools and G41G42Tools, in that order.
 */
using System;

namespace De.Selmerex.Grf5
{
   /// <summary>
   /// Bezeichung der Knoten in der XmlDatei.
   /// </summary>
   public class C_GrfNode
   {
      public const String Grf                = "Grf";
      public const String Header             = "Header";
      public const String Product            = "Product";
      public const String Autor              = "Autor";
      /// <summary>
      /// Grf5Reader.IsThis parses only the first character of this element's text, so "2.1" counts
      /// as format 2 and a text starting with 1 counts as GRF4.
      /// </summary>
      public const String Version            = "Version";
      /// <summary>
      /// Materialangaben
      /// </summary>
      public const String MaterialSize       = "MaterialSize";
      public const String MaterialColor      = "MaterialColor"; 
      /// <summary>
      /// Polygon. Bytefolge.
      /// </summary>
      public const String Polygon            = "Polygon";
      public const String Bytes              = "Bytes";
      public const String BytesLength        = "BytesLength";
      public const String VectorList         = "VectorList";
      public const String DrillList          = "DrillList";
      public const String RadiusList         = "RadiusList";
      public const String Tools              = "Tools";
      public const String ToolProperty       = "ToolProperty";
      public const String ToolSequence       = "ToolSequence";
      /// <summary>
      /// PolygonCount is written for each list and added up by the reader for progress.
      /// PolygonTotal holds the sum of all three lists in the header and is not read back.
      /// </summary>
      public const String PolygonCount       = "PolygonCount";
      public const String PolygonTotal       = "PolygonTotal";
      public const String ActiveTools        = "ActiveTools";
      /// <summary>
      /// Grf5Reader ends a polygon list when it reaches this element, so it has to stay the last
      /// child of each list.
      /// </summary>
      public const string G41G42Tools        = "G41G42Tools";
      public const String Axis4InGrad        = "Axis4InGrad";
      public const String DeviationAxis      = "DeviationAxis";
      public const String XYZTypeOfFirstPolygon = "XYZTypeOfFirstPolygon";
      public const String ZeroPoint          = "ZeroPoint";
      public const String X                  = "X";
      public const String Y                  = "Y";
      public const String Z                  = "Z";
      public const String A                  = "A"; // Axis4
      public const String B                  = "B"; // Axis5
      public const String T                  = "T";
      public const String MaterialHeight     = "MaterialHeight";
      public const String ToolLength         = "ToolLength";
      public const String Factor             = "Factor";
      public const String FactorType         = "FactorType";
      public const String Unit               = "Unit";
      public const String Offset             = "Offset";
      public const String DataFrom           = "DataFrom";
      public const String Vectors            = "Vectors";
      public const String RadiusVectors      = "RadiusVectors";
      public const String Drills             = "Drills";
   }
}

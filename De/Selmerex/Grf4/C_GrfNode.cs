/*
 * Names of the XML elements in a GRF4 document, shared by Grf4Reader and Grf4Writer so both sides
 * match elements by the same strings. The writer nests a Header under the Grf root. The Header
 * holds author, product, version, zero point, unit, factor, offset and polygon total. After it
 * comes one list element each for vectors, drills and radius vectors. Each list holds axis
 * settings, Tools with ToolProperty records, PolygonCount, the polygon container, and the
 * ActiveTools and G41G42Tools lists. Changing a value changes the file format, and files written
 * with the old names then no longer read.
 */
using System;

namespace De.Selmerex.Grf4
{
  public class C_GrfNode
  {
    public const string Grf = "Grf";
    public const string Header = "Header";
    public const string Product = "Product";
    public const string Autor = "Autor";
    public const string Version = "Version";
    public const string Polygon = "Polygon";
    public const string Bytes = "Bytes";
    public const string BytesLength = "BytesLength";
    public const string VectorList = "VectorList";
    public const string DrillList = "DrillList";
    public const string RadiusList = "RadiusList";
    public const string Tools = "Tools";
    public const string ToolProperty = "ToolProperty";
    public const string ToolSequence = "ToolSequence";
    public const string PolygonCount = "PolygonCount";
    public const string PolygonTotal = "PolygonTotal";
    public const string ActiveTools = "ActiveTools";
    public const string G41G42Tools = "G41G42Tools";
    public const string Axis4InGrad = "Axis4InGrad";
    public const string DeviationAxis = "DeviationAxis";
    public const string XYZTypeOfFirstPolygon = "XYZTypeOfFirstPolygon";
    public const string ZeroPoint = "ZeroPoint";
    public const string X = "X";
    public const string Y = "Y";
    public const string Z = "Z";
    public const string A = "A";
    public const string T = "T";
    public const string MaterialHeight = "MaterialHeight";
    public const string ToolLength = "ToolLength";
    public const string Factor = "Factor";
    public const string Unit = "Unit";
    public const string Offset = "Offset";
    public const string DataFrom = "DataFrom";
    public const string Vectors = "Vectors";
    public const string RadiusVectors = "RadiusVectors";
    public const string Drills = "Drills";
  }
}

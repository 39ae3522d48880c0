/*
 * Holds the content of one GRF4 file: three polygon lists for vectors, drills and radius-corrected
 * vectors, plus zero point, factor, offset and unit. Grf4Reader fills it while parsing and
 * Grf4Writer serialises it. Every member starts with a value, so an element missing from a file
 * leaves that default in place.
 */
using De.Selmerex.Utility.Formulary;


using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Grf4
{
  public class Grf4Data
  {
    /// <summary>
    /// Built as a 2D list, but Grf4Reader replaces it with a list from the default constructor when
    /// a RadiusList element is present.
    /// </summary>
    PolygonList myRadiusCorrection = new PolygonList(Dimension.Dimension2D);
    PolygonList myVectors = new PolygonList();
    PolygonList myDrills = new PolygonList();
    PointD4D myFactor = new PointD4D();
    PointD3D myOffset = new PointD3D();
    double myUnit = 1;
    PointD4D myZero = new PointD4D();

    public PolygonList RadiusCorrection
    { get { return myRadiusCorrection; }
      set {myRadiusCorrection = value; }
    }
    public PolygonList Vectors
    { get { return myVectors; }
      set { myVectors = value; }
    }
    public PolygonList Drills
    { get { return myDrills; }
      set { myDrills = value; }
    }
    public PointD4D Factor
    { get { return myFactor; }
      set { myFactor = value; }
    }
    public PointD3D Offset
    { get { return myOffset; }
      set {  myOffset = value;}
    }
    public double Unit
    { get { return myUnit; }
      set {myUnit = value;}
    }

    public PointD4D Zero
    { get {return myZero;}
      set  {myZero = value;}
    }

  }
}

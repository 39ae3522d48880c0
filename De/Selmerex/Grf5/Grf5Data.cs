/*
 * Holds the data of one file as it is read or before it is written: three polygon lists plus the
 * header values zero point, unit, factor, factor type and offset. Grf5Reader.Create fills a fresh
 * instance element by element, and Grf5Writer serializes the same properties back in matching
 * order.
 */
using System;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Grf5
{
   public class Grf5Data
   {
	  /// <summary>
	  /// Only the radius list is built with Dimension.Radius, and Grf5Reader.ReadPolygonList keeps
	  /// that when it replaces this list.
	  /// </summary>
	  private PolygonList myRadiusCorrection = new PolygonList(Dimension.Radius);

      public PolygonList RadiusCorrection
      {
         get { return myRadiusCorrection; }
         set { myRadiusCorrection = value; }
      }

      private PolygonList myVectors   = new PolygonList();

      public PolygonList Vectors
      {
         get { return myVectors; }
         set { myVectors = value; }
      }
      private PolygonList myDrills    = new PolygonList();

      public PolygonList Drills
      {
         get { return myDrills; }
         set { myDrills = value; }
      }
      private PointD4D myFactor=new PointD4D();
      public PointD4D Factor
      {
         get { return myFactor; }
         set { myFactor = value; }
      }
      private Int32 myFactorType;

      public Int32 FactorType
      {
         get { return myFactorType; }
         set { myFactorType = value; }
      }
      private PointD3D myOffset=new PointD3D();

      public PointD3D Offset
      {
         get { return myOffset; }
         set { myOffset = value; }
      }
      /// <summary>
      /// Defaults to 1 and stays 1 when a file has no Unit element, because the reader sets it only
      /// when that element is present.
      /// </summary>
      private Double myUnit=1;

      public Double Unit
      {
         get { return myUnit; }
         set { myUnit = value; }
      }
      private PointD4D myZero=new PointD4D();
      public PointD4D Zero
      {
         get { return myZero; }
         set { myZero = value; }
      }
   }
}

/*
 * Holds one loaded drawing: polygon lists for vectors, drills and radius correction, plus scale
 * factor, offset, unit and zero point. Each getter hands out the stored instance itself, so
 * callers such as GrfV100.Set fill these objects in place.
 */
namespace De.Selmerex.Grf.Actual
{
	public class GrfData
	{
		/// <summary>
		/// Only the radius correction list is built with an explicit dimension, Level2D; the other
		/// lists use the default constructor.
		/// </summary>
		private PolygonList		myRadiusCorrection	= new PolygonList( Dimension.Level2D ) ;
		private	PolygonList		myVectors			= new PolygonList() ;
		private PolygonList		myDrills			= new PolygonList() ;
		private PointF4D		myFactor			= new PointF4D() ;
		private PointF3D		myOffset			= new PointF3D() ;
		/// <summary>
		/// Unit starts at 1 until a loader such as GrfV100.Set overwrites it.
		/// </summary>
		private float			myUnit				= 1 ;
		private	PointF4D		myZero				= new PointF4D() ;

		public GrfData()
		{
		}

		public PolygonList RadiusCorrection
		{
			get
			{
				return myRadiusCorrection ;
			}
			set
			{
				myRadiusCorrection = value ;
			}
		}
		public PolygonList Vectors
		{
			get
			{
				return myVectors ;
			}
			set
			{
				myVectors = value ;
			}
		}
		public PolygonList Drills
		{
			get
			{
				return myDrills ;
			}
			set
			{
				myDrills = value ;
			}
		}
		public PointF4D Factor
		{
			get
			{
				return myFactor ;
			}
			set
			{
				myFactor = value ;
			}
		}
		public PointF3D Offset
		{
			get
			{
				return myOffset ;
			}
			set
			{
				myOffset = value ;
			}
		}
		public float Unit
		{
			get
			{
				return myUnit ;
			}
			set
			{
				myUnit = value ;
			}
		}
		public PointF4D Zero
		{
			get
			{
				return myZero ;
			}
			set
			{
				myZero = value ;
			}
		}
	}
}

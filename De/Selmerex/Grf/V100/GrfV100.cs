/*
 * An XML-serializable model of the file and its conversion into GrfData. XmlSerializer fills
 * GrfV100 with the factor, unit, zero point, material offset, vector and drill lists, and two tool
 * lists. Set then moves the lists into GrfData, replaces each deserialized polygon with a 26-byte
 * Grf.Polygon record and each tool with a Grf.ToolProperty, and copies the points into new
 * objects. Factor and ToolProperty are the serialized shapes of the scale factor and of the tool
 * settings.
 */
using System;
using System.Drawing ;
using System.Xml.Serialization;
using De.Selmerex.Grf;
using De.Selmerex.Grf.Actual;

namespace De.Selmerex.Grf.V100
{
    [Serializable()]
	public class GrfV100
	{
		/// <summary>
		/// Fields that are absent from the XML keep these initial values, because XmlSerializer
		/// leaves them untouched.
		/// </summary>
		private Factor		 	myFactor			= new Factor() ;
		private float			myUnit				= 1 ;
		private int				myType				= 1 ;
		private PointF4D		myZero				= new PointF4D( 0f, 0f, 0f, 0f ) ;
		private PointF3D		myMaterialOffset	= new PointF3D( 0f, 0f, 0f ) ;
		private PolygonList		myVectorList		= new PolygonList( 1 ) ;
		private PolygonList		myDrillList			= new	PolygonList( 4 ) ;

		private ToolList		myVectorTools		= new ToolList() ;
		private ToolList		myDrillTools		= new ToolList() ;

		public GrfV100()
		{
		}
		public Factor Factor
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
		public int Type
		{
			get
			{
				return myType ;
			}
			set
			{
				myType = value ;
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
		public PointF3D MaterialOffset
		{
			get
			{
				return myMaterialOffset ;
			}
			set
			{
				myMaterialOffset = value ;
			}			
		}
		public PolygonList VectorList
		{
			get
			{
				return myVectorList ;
			}
			set
			{
				myVectorList = value ;
			}			
		}
		public PolygonList DrillList
		{
			get
			{
				return myDrillList ;
			}
			set
			{
				myDrillList = value ;
			}			
		}
		public ToolList VectorTools
		{
			get
			{
				return myVectorTools ;
			}
			set
			{
				myVectorTools = value ;
			}			
		}
		public ToolList DrillTools
		{
			get
			{
				return myDrillTools ;
			}
			set
			{
				myDrillTools = value ;
			}			
		}

		public void Set( De.Selmerex.Grf.Actual.GrfData aGrfData ) 
		{
			// The deserialized lines become the vector list and are converted in place;
			// UpdateMinMax and UpdateActiveToolNumbers run after ConvertList, so they see the
			// 26-byte records rather than the deserialized objects.
			aGrfData.Vectors.List	= myVectorList.Lines ;
			ConvertList( aGrfData.Vectors ) ;
			aGrfData.Vectors.UpdateMinMax();
			aGrfData.Vectors.UpdateActiveToolNumbers();
			aGrfData.Vectors.Tools.List	= myVectorTools.List ;
			ConvertTools( aGrfData.Vectors.Tools ) ;

			// Drills go through the same steps as vectors.
			aGrfData.Drills.List	= myDrillList.Lines ;
			ConvertList( aGrfData.Drills ) ;
			aGrfData.Drills.UpdateMinMax();
			aGrfData.Drills.UpdateActiveToolNumbers();
			aGrfData.Drills.Tools.List	= myDrillTools.List ;
			ConvertTools( aGrfData.Drills.Tools ) ;
			
			// Copies into new point objects, so GrfData shares none of them with this instance;
			// Factor.Type and Factor.XYZ are not carried over.
			aGrfData.Factor		= new De.Selmerex.Grf.PointF4D( myFactor.X, myFactor.Y, myFactor.Z, myFactor.A ) ;
			aGrfData.Offset		= new De.Selmerex.Grf.PointF3D( myMaterialOffset.X, myMaterialOffset.Y, myMaterialOffset.Z) ;
			aGrfData.Zero		= new De.Selmerex.Grf.PointF4D( myZero.X, myZero.Y, myZero.Z, myZero.A ) ;
			aGrfData.Unit		= myUnit ;
		}
		/// <summary>
		/// Replaces each entry with a 26-byte array, so on entry every element must be a
		/// deserialized polygon object; a second run would fail the cast on a byte array.
		/// </summary>
		private void ConvertList( De.Selmerex.Grf.PolygonList aPolygonList )
		{
			for( int i = 0; i < aPolygonList.List.Count; i++ )
			{
				Polygon px = (Polygon) aPolygonList.List[i];
				De.Selmerex.Grf.Polygon p = new De.Selmerex.Grf.Polygon(px.X, px.Y, px.Z, (byte)px.T );
				p.A				= px.A ;
				// Without a Property, the record keeps speed -1 and command 0.
				if( px.Property != null )
				{
					p.Speed		= px.Property.Speed ;
					p.Command	= px.Property.Command ;
				}
				// Down is applied after Command is copied, so it decides bit 0x80 whatever Command
				// held.
				if( px.Down )
				{
					p.SetDown() ;
				}
				else
				{
					p.SetUp() ;
				}
				// Wait is not set here and stays 0 in the record.
				aPolygonList.List[i] = p.ToByteArray() ;
			}
		}
		/// <summary>
		/// Maps the German-named fields onto Grf.ToolProperty: Durchmesser to Diameter,
		/// Hubgeschwindigkeit to SpeedOfPullingOutTheTool, Tiefe to Depth, and VorschubXY and
		/// VorschubZ to WorkingSpeedXY and WorkingSpeedZ; T is narrowed to a byte.
		/// </summary>
		private void ConvertTools( De.Selmerex.Grf.ToolList aToolList )
		{
			for( int i=0; i < aToolList.List.Count; i++ )
			{
				ToolProperty p		= (ToolProperty) aToolList.List[i] ;
				De.Selmerex.Grf.ToolProperty a = new De.Selmerex.Grf.ToolProperty() ;

				a.Activ						= p.Activ ;
				a.Argb						= p.Argb ;
				a.Diameter					= p.Durchmesser ;
				a.SpeedOfPullingOutTheTool	= p.Hubgeschwindigkeit ;
				a.Name						= p.Name ;
				a.T							= (byte) p.T ;
				a.Depth						= p.Tiefe ;
				a.WorkingSpeedXY			= p.VorschubXY ;
				a.WorkingSpeedZ				= p.VorschubZ ;
				aToolList.List[i]			= a ;
			}
		}
	}
	[Serializable()]
	public class Factor
	{
		public const int C_FactorNone		= 0 ;
		public const int C_FactorSingleXYZ	= 1 ;
		public const int C_FactorXYZ		= 2 ;

		private int	myType = 0;
		/// <summary>
		/// Each scale starts at 1, so an axis missing from the XML keeps factor 1.
		/// </summary>
		private float myX = 1 ;
		private float myY = 1 ;
		private float myZ = 1 ;
		private float myA = 1 ;
		private float myXYZ = 1 ;

		public Factor()
		{
		}
		public float X
		{
			get
			{
				return myX ;
			}
			set
			{
				myX = value ;
			}
		}
		public float Y
		{
			get
			{
				return myY ;
			}
			set
			{
				myY = value ;
			}			
		}
		public float Z
		{
			get
			{
				return myZ ;
			}
			set
			{
				myZ = value ;
			}			
		}
		public float A
		{
			get
			{
				return myA ;
			}
			set
			{
				myA = value ;
			}			
		}
		public float XYZ
		{
			get
			{
				return myXYZ ;
			}
			set
			{
				myXYZ = value ;
			}			
		}
		public int Type
		{
			get
			{
				return myType ;
			}
			set
			{
				myType = value ;
			}			
		}
	}
	
	[Serializable()]
	public class ToolProperty : ICloneable
	{
		private	int			myT;
		private	string		myName;
		private bool		myActiv			= true;
		/// <summary>
		/// The default colour is black, stored as an ARGB int.
		/// </summary>
		private int			myArgb			= Color.Black.ToArgb();
		private float		myVorschubXY	= 1f;
		private float		myVorschubZ		= 1f;
		private float		myHubgeschwindigkeit = 1f;
		private float		myTiefe			= 1f;
		private float		myDurchmesser	= 1f ;

		public ToolProperty()
		{
		}
		public Object Clone()
		{
			return this.MemberwiseClone();
		}
		/// <summary>
		/// XmlIgnore keeps Activ out of the XML, so after deserialization it holds its initial
		/// true, which ConvertTools copies.
		/// </summary>
		[XmlIgnore()]
		public bool Activ
		{
			get
			{
				return myActiv ;
			}
			set
			{
				myActiv = value ;
			}
		}
		public int T
		{
			get
			{
				return myT ;
			}
			set
			{
				myT = value ;
			}
		}
		public int Argb
		{
			get
			{
				return myArgb ;
			}
			set
			{
				myArgb = value ;
			}
		}
		public string Name
		{
			get
			{
				return myName ;
			}
			set
			{
				myName = value ;
			}

		}
		public float VorschubXY
		{
			get
			{
				return myVorschubXY ;
			}
			set
			{
				myVorschubXY = value ;
			}

		}
		public float VorschubZ
		{
			get
			{
				return myVorschubZ ;
			}
			set
			{
				myVorschubZ = value ;
			}
		}
		public float Hubgeschwindigkeit
		{
			get
			{
				return myHubgeschwindigkeit ;
			}
			set
			{
				myHubgeschwindigkeit = value ;
			}

		}
		public float Tiefe
		{
			get
			{
				return myTiefe ;
			}
			set
			{
				myTiefe = value ;
			}

		}
		public float Durchmesser
		{
			get
			{
				return myDurchmesser ;
			}
			set
			{
				myDurchmesser = value ;
			}

		}
	}
}

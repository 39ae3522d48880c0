/*
 * Reads a GRF XML file into a GrfData supplied by the caller. SetFile stores the path, IsThis
 * tests whether a file deserializes as GrfV100, and Create deserializes the stored path and lets
 * GrfV100.Set fill the shared GrfData. GetVectors, GetDrills and the point properties then return
 * data from that same GrfData. Failures leave their text in Message.
 */
using System.Xml ;
using De.Selmerex.Grf;
using De.Selmerex.Grf.Actual;
using De.Selmerex.Grf.V100;
using System.Xml.Serialization;

namespace De.Selmerex.Grf.V100
{
	public class GrfXmlReader : A_CncFile
	{
		private	string		myFullPath = "" ;
		private	De.Selmerex.Grf.Actual.GrfData		myGrfData = new De.Selmerex.Grf.Actual.GrfData() ;	
		private string		myMessage = "" ;

		public GrfXmlReader( De.Selmerex.Grf.Actual.GrfData aGrfData ) 
		{
			myGrfData = aGrfData ;
		}
		public override De.Selmerex.Grf.PolygonList GetVectors()
		{
			return myGrfData.Vectors ;
		}
		public override De.Selmerex.Grf.PolygonList GetDrills()
		{
			return myGrfData.Drills ;
		}
		public override string Type
		{
			get 
			{
				return "*.grf" ;
			}
		}
		public override string Name
		{
			get 
			{
				return "GRF" ;
			}
		}
		public override void SetFile(string aFile)
		{
			myFullPath = aFile ;
		}
		public override bool IsThis(string aFile)
		{
			bool isGrf				= false ;
			XmlSerializer serializer		= null ;
			XmlTextReader reader			= null ;

			try
			{
				serializer		= new XmlSerializer(typeof(GrfV100)) ;
				reader			= new XmlTextReader(aFile);				
				// A null XmlResolver keeps the reader from fetching external resources, such as
				// DTDs referenced by the file.
				reader.XmlResolver	= null ;
				// CanDeserialize checks only whether the reader sits on an element GrfV100 can
				// read, so a true result does not guarantee Create will succeed.
				isGrf			= serializer.CanDeserialize( reader ) ;
			}
			catch( System.Exception ex )
			{
				// Any failure makes IsThis return false and keeps the error text in Message.
				myMessage = ex.Message ;
			}
			finally
			{
				reader.Close();
			}

			return isGrf ;
		}
		public override void Create()
		{
			XmlSerializer serializer		= null ;
			XmlTextReader reader			= null ;
			try
			{
				serializer = new XmlSerializer(typeof(GrfV100)) ;
				reader		= new XmlTextReader( myFullPath );
				reader.XmlResolver	= null ;
				GrfV100	g	= serializer.Deserialize(reader) as GrfV100 ;
				g.Set( myGrfData ) ;
			}
			catch( System.Exception ex)
			{
				// Unlike IsThis, Create records the message and rethrows, so callers see the
				// failure.
				myMessage = ex.Message ;
				throw ex ;
			}
			finally
			{
				reader.Close();
			}
		}
		public override string Message
		{
			get
			{
				return myMessage ;
			}
		}
		public De.Selmerex.Grf.PointF4D Factor
		{
			get
			{
				return myGrfData.Factor ;
			}
		}
		public De.Selmerex.Grf.PointF3D Offset
		{
			get
			{
				return myGrfData.Offset ;
			}
		}
		public float Unit
		{
			get
			{
				return myGrfData.Unit ;
			}
		}
		public De.Selmerex.Grf.PointF4D Zero
		{
			get
			{
				return myGrfData.Zero ;
			}
		}
	}
}

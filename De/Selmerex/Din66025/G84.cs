/*
 * Turns one drilling line into a list of polygons that feed the tool down to depth Z in steps of D
 * and retract between them. Set first runs Init, which writes X and Y into the passed polygon and
 * reads Z, D, H, E and F into fields. Create then rebuilds the shared list from clones of that
 * polygon. Fields keep their last value when a letter is missing, except F, until Reset clears
 * them.
 */
using System;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Din66025
{
	public class G84
	{
		#region calculated properties
		double myZ = 0.0;
		double myH = 0.0;
		double myD = 0.0;
		/// <summary>
		/// Dwell, stored as the read E value times 1000.
		/// </summary>
		UInt32 myE = 0;
		float myF = 0;
		#endregion

		#region local properties
		private Utility.CNC.DinProperties myDinProperties = null;
		private System.Collections.ArrayList myArrayList = new System.Collections.ArrayList();
		#endregion

		#region constructors
		public G84( Utility.CNC.DinProperties aDinProperties )
		{
			myDinProperties = aDinProperties;
		}
		#endregion

		#region public functions
		/// <summary>
		/// Returns the position found by Init's last search, the one for F, or -1 when the line has
		/// no F at or after aIndex.
		/// </summary>
		public Int32 Set( Polygon aPolygon, string aLine, int aIndex )
		{
			int index = Init( aPolygon, aLine, aIndex );
			Create( aPolygon ); 

			return index;
		}

		public void Reset()
		{
			myZ = 0.0;
			myD = 0.0;
			myD = 0.0;
			myH = 0.0;
			myE = 0;
			myF = 0;
		}
		#endregion

		#region private functions
		private void Create( Polygon aPolygon )
		{
			CreateFirstDown( aPolygon );

			bool isFirst = true;
			float z = 0.0f;
			float lastZ = 0.0f;

			//addiere jeweils die Tiefe
			if ( myZ == 0 )
				CreateEbene( aPolygon, z, lastZ );
			else
				for ( ; z != myZ; )
				{
				// Each infeed after the first starts with a retract to H, and false is passed so
				// no dwell is added here.
				if ( !isFirst )
					CreateStartEbene( aPolygon, false );
				// Example with Z -10 and D 4: the infeeds go to -4 and -8, then to -10, because
				// -12 would pass the depth.
				if ( z - myD > myZ )
					z -= (float)myD;
				else
					z = (float)myZ;
				CreateEbene( aPolygon, z, lastZ );
				isFirst = false;
				lastZ = z;
			}
			CreateEnd( aPolygon, true );
		}

		private void CreateFirstDown( Polygon aPolygon )
		{
			myArrayList.Clear();
			Polygon polygon = aPolygon.Clone();
			myArrayList.Add( polygon.Clone() );

			// The list starts with the unchanged position, and this second entry lifts it to H.
			polygon.Z = (float)myH;
			polygon.SetUp();
			myArrayList.Add( polygon );
		}

		private void CreateEbene( Polygon aPolygon, float aZ, float aLastZ )
		{
			Polygon polygon = aPolygon.Clone();
			// From the second infeed on, lastZ is nonzero, so the tool is first placed up at the
			// previous depth and then fed down at speed F.
			if ( aLastZ != 0.0f )
			{
				polygon.Z = aLastZ;
				polygon.SetUp();
				myArrayList.Add( polygon );

				polygon = aPolygon.Clone();
			}

			polygon.Z = aZ;
			polygon.Speed = myF;
				polygon.SetDown();

			myArrayList.Add( polygon );
		}

		private void CreateStartEbene( Polygon aPolygon, bool aE )
		{
			Polygon polygon = aPolygon.Clone();
			if ( aE && myE != 0 )
			{
				polygon.Wait = myE;
				myArrayList.Add( polygon.Clone() );
				polygon.Wait = 0;
			}

			polygon.Z = (float)myH;
			polygon.SetUp();

				myArrayList.Add( polygon );
		}

		private void CreateEnd( Polygon aPolygon, bool aE )
		{
			// Keeps the Z of aPolygon; with a nonzero E a dwell copy comes before the final lift.
			Polygon polygon = aPolygon.Clone();
			if ( aE && myE != 0 )
			{
				polygon.Wait = myE;
				myArrayList.Add( polygon.Clone() );
				polygon.Wait = 0;
			}

			polygon.SetUp();

			myArrayList.Add( polygon.Clone() );
		}

		private Int32 Init( Polygon aPolygon, string aLine, int aIndex )
		{
			int index = aLine.IndexOf( "X", aIndex );
			if ( index != -1 )
				aPolygon.X = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "Y", aIndex );
			if ( index != -1 )
				aPolygon.Y = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "Z", aIndex );
			if ( index != -1 )
				myZ = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "D", aIndex );
			if ( index != -1 )
				myD = Math.Abs( Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) ) );

			// Without a D, one infeed covers the whole depth.
			if ( myD == 0 )
				myD = Math.Abs( myZ );

			index = aLine.IndexOf( "H", aIndex );
			if ( index != -1 )
				myH = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "E", aIndex );
			if ( index != -1 )
			{
				myE = (uint)Utility.Parser.DllString.StrToL( aLine.Substring( index + 1 ) );
				// E is read as an integer and scaled, so E2 gives 2000.
				myE *= 1000;
			}

			index = aLine.IndexOf( "F", aIndex );
			if ( index != -1 )
				myF = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );
			else
				myF = aPolygon.Speed;

			return index;
		}
		#endregion

		#region properties
		public System.Collections.ArrayList Polygons
		{
			get
			{
				return myArrayList;
			}
		}

		public double Z
		{
			get
			{
				return myZ;
			}
		}

		public double H
		{
			get
			{
				return myH;
			}
		}

		public double D
		{
			get
			{
				return myD;
			}
		}

		public uint E
		{
			get
			{
				return myE;
			}
		}

		public float F
		{
			get
			{
				return myF;
			}
		}
		#endregion
	}
}

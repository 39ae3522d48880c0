/*
 * Parses one line into the values X, Y, Z, R, K, D, E, F and H, then passes the building of
 * polygons to a G87Arc. The G87Arc receives this object and reads the values through its
 * properties. X and Y go into the passed polygon. The others go into fields that keep their
 * previous value when the letter is missing, except F, which falls back to the polygon's speed.
 * Polygons returns the list held by the G87Arc.
 */
using System;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Din66025
{
	public class G87
	{
		#region calculated properties
		private double myZ = 0.0;
		private double myR = 0.0;
		private double myK = 0.0;
		private double myD = 0.0;
		private double myH = 0.0;
		private double myE = 0.0;
    private double myF = 0.0;
    #endregion

    #region local properties
    private G87Arc myG87Arc = null;
    private De.Selmerex.Utility.CNC.DinProperties myDinProperties = null;
    #endregion

		#region constructors
    public G87( De.Selmerex.Utility.CNC.DinProperties aDinProperties )
    {
			myG87Arc = new G87Arc( aDinProperties );
			myDinProperties = aDinProperties;
		}
		#endregion

		#region public functions
    public Int32 Set( Polygon aPolygon, string aLine, int aIndex )
    {
      // Init must run first so that Create sees this line's values.
      int index = Init( aPolygon, aLine, aIndex );
      myG87Arc.Create( aPolygon, this );
      return index;
    }
		#endregion

		#region private functions
		/// <summary>
		/// Returns the position of the last search, the one for H, or -1 when the line has no H at
		/// or after aIndex.
		/// </summary>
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

			index = aLine.IndexOf( "R", aIndex );
			if ( index != -1 )
				myR = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "K", aIndex );
			if ( index != -1 )
				myK = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			// Unlike G84, D and E are stored as read, with no absolute value and no scaling.
			index = aLine.IndexOf( "D", aIndex );
			if ( index != -1 )
				myD = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "E", aIndex );
			if ( index != -1 )
				myE = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			myF = aPolygon.Speed;
			index = aLine.IndexOf( "F", aIndex );
			if ( index != -1 )
				myF = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			index = aLine.IndexOf( "H", aIndex );
			if ( index != -1 )
				myH = Utility.Parser.DllString.StrToF( aLine.Substring( index + 1 ) );

			return index;
		}
		#endregion

    #region properties
    public System.Collections.ArrayList Polygons
    {
      get
      {
        return myG87Arc.GetArrayList();
      }
    }

    public double Z
		{
			get
			{
				return myZ;
			}
		}

		public double R
		{
			get
			{
				return myR;
			}
		}

		public double K
		{
			get
			{
				return myK;
			}
		}

		public double D
		{
			get
			{
				return myD;
			}
		}

		public double H
		{
			get
			{
				return myH;
			}
		}

    public double E
    {
      get
      {
        return myE;
      }
    }

    public double F
    {
      get
      {
        return myF;
      }
    }
		#endregion
  }
}

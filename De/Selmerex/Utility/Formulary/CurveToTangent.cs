/*
 * Computes the centre of a circle that passes through a start point, touches the line from that
 * start point towards an end point, and is bent towards a third location. GetCentre measures the
 * line and the start-to-location chord as acute angles against the X axis. It then picks one of
 * twelve hand-written cases, chosen from the line's quadrant and the location's quadrant. Each
 * case puts the centre on the perpendicular to the line through the start point. Each call also
 * leaves a side flag that Turn returns, so read Turn right after GetCentre on the same instance.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// erstellt ein virtueltier Bogen an einem Winkle (PolygonTwo)
	/// </summary>
	public class CurveToTangent
	{
		/// <summary>
		/// Reset to false at the start of each GetCentre call and set to true only by some of the
		/// branches, so it reflects the most recent call.
		/// </summary>
		private bool myTurn;
		public CurveToTangent() { }

		/// <summary>
		/// Gibt einen Kreismittelpunkt zurück, auf dem der Bogen liegt  wird ein Bogen an einer geraden 
		/// durch zwei Punkte mit einer Winkel an einem Punkt angelehnt an den an Start gesetzten Punkt
		/// </summary>
		public PointD GetCentre(PointD aFirst, PointD aLast, PointD aLocation) {
			PointD myFirst, myLast;
			double myL, myD, myP=0, myR = 0,mySolution;
			// A new PointD is made per call, so a point returned earlier is not overwritten by a
			// later call.
			PointD myPoint = new PointD();		
			myFirst = aFirst; myLast = aLast;
			// Chord length from the start point to aLocation; once a case is chosen it is
			// overwritten with the radius.
			myL = Math.Sqrt((aLocation.Y - myFirst.Y) * (aLocation.Y - myFirst.Y)
				+ (aLocation.X - myFirst.X) * (aLocation.X - myFirst.X));
			// Length of the line; if start and end coincide it is 0, the division below yields
			// NaN, and the returned coordinates become NaN as well.
			myD = Math.Sqrt((myLast.Y - myFirst.Y) * (myLast.Y - myFirst.Y)
				+ (myLast.X - myFirst.X) * (myLast.X - myFirst.X));
			// Acute angle of the line against the X axis, in 0..π/2. Taking the absolute X
			// difference drops the direction, which the region tests below restore by choosing
			// signs.
			myP = (double)(Math.Acos((double)(Math.Abs(aLast.X - myFirst.X)) / (double)(myD)));
			// Acute angle of the start-to-location chord against the X axis, in the same range.
			myR = (double)(Math.Acos((double)(Math.Abs(myFirst.X - aLocation.X)) / (double)(myL)));
			myTurn = false;

			// je nach seite

			#region Seite Rechts
			//Winkle
			//Strecke
			if (aLast.X - myFirst.X >= 0 && aLast.Y - myFirst.Y >= 0)
			{
				// The line heads towards non-negative X and Y. Each location quadrant tested here
				// derives mySolution, the angle between the chord and the perpendicular to the
				// line. The quadrant the line itself points into is not handled in this region.
				if (aLocation.X - myFirst.X < 0 && aLocation.Y - myFirst.Y > 0)
				{
					// 90 - Winkle if stelle was bleibt
					if (myR > ((Math.PI / 2) - myP))
					{
						// mySolution is taken as an absolute value, so it is never negative
						// however the two angles compare.
						mySolution = (double)(Math.Abs((myR) + (myP) - (Math.PI / 2)));					
						// Floor of 0.01 rad: when the location lies almost on the perpendicular,
						// the radius comes out at about half the chord, since cos 0.01 ≈ 0.99995.
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							// Radius of a circle through the start point whose centre sits on the
							// perpendicular: half the chord over the cosine of the angle between
							// them. As that angle nears π/2, meaning the location lies almost on
							// the line, the cosine nears 0 and the radius grows without bound.
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						
						// cos(π/2 − myP) and sin(π/2 − myP) equal sin myP and cos myP. The offset
						// (−sin P, cos P) is therefore perpendicular to the line direction (cos P,
						// sin P), putting the centre on the normal through the start point.
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - (myP));
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - (myP));						
						return myPoint;
					}
					else
					{
						
						// Example: start (0,0), end (10,0), location (−3,4). This gives myP = 0,
						// myL = 5 and myR = acos(3/5) ≈ 0.9273, which is not above π/2, so this
						// branch runs. mySolution ≈ 0.6435 and its cosine is 0.8, so the radius is
						// 2.5/0.8 = 3.125 and the centre is (0, 3.125), which is also 3.125 from
						// (−3,4).
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myP) - (myR)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
				}
				if (aLocation.X - myFirst.X < 0 && aLocation.Y - myFirst.Y < 0)
				{
					if (myR < myP)
					{
						
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myP) + (myR)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}

						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs(myR - (myP) - (Math.PI / 2)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						// This branch offsets the centre with the opposite signs, to the other
						// side of the line, and flags that in myTurn.
						myTurn = true;
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
				}
				// Location below and right of the start point; both sub-cases use the (+,−) offset
				// and set myTurn.
				if (aLocation.X - myFirst.X > 0 && aLocation.Y - myFirst.Y < 0)
				{
					if (myR > ((Math.PI / 2) - myP))
					{
						myTurn = true;
						mySolution = (double)(Math.Abs(myR - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myP) - myR));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);

						return myPoint;
					}
				}
			}
			#endregion

			#region Seite Links
			// wenn die Gerade nach unten führt dann ist es so.
			if (myLast.X - myFirst.X <= 0 && myLast.Y - myFirst.Y >= 0)
			{
				// In this region the line heads towards smaller X and larger Y, so its direction
				// is (−cos P, sin P) and the perpendicular offsets use (−,−) or (+,+) signs. This
				// case handles a location below and left of the start point.
				if (aLocation.X - myFirst.X < 0 && aLocation.Y - myFirst.Y < 0)
				{

					if (myR < ((Math.PI / 2) - myP))
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myP) - myR));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs(myR - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}

						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
				}
				// Location below and right; the second sub-case moves the centre to the (+,+) side
				// and sets myTurn.
				if (aLocation.X - myFirst.X > 0 && aLocation.Y - myFirst.Y < 0)
				{
					if (myR > myP)
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myR) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);

						return myPoint;
					}
					else
					{

						mySolution = (double)(Math.Abs((myR) + (Math.PI / 2) - (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);

						return myPoint;
					}
				}
				// Location above and right; both sub-cases use the (+,+) side and set myTurn.
				if (aLocation.X - myFirst.X > 0 && aLocation.Y - myFirst.Y > 0)
				{
					if (myR < ((Math.PI / 2) - myP))
					{
						
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myR) - (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((myR) - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
				}
			}
			#endregion

			#region Seite Unten
			// The line heads towards smaller X and smaller Y. On an axis-aligned line more than
			// one region test can hold. The regions are tried in order, and a region whose inner
			// tests all fail lets control fall through to the next.
			if (myLast.X - myFirst.X <= 0 && myLast.Y - myFirst.Y <= 0)
			{
				// Location below and right; the centre is offset by (+sin P, −cos P).
				if (aLocation.X - myFirst.X > 0 && aLocation.Y - myFirst.Y < 0)
				{
					
					if (myR > ((Math.PI / 2) - myP))
					{
						mySolution = (double)(Math.Abs((myR) - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myP) - myR));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
				}
				if (aLocation.X - myFirst.X > 0 && aLocation.Y - myFirst.Y > 0)
				{
					if (myR < myP)
					{
						mySolution = (double)(Math.Abs((myR) + (Math.PI / 2) - (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((myP) + (Math.PI / 2) - (myR)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);

						return myPoint;
					}
				}
				if (aLocation.X - myFirst.X < 0 && aLocation.Y - myFirst.Y > 0)
				{
					if (myR > ((Math.PI / 2) - myP))
					{
						mySolution = (double)(Math.Abs((myR) - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myP) - (myR)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);

						return myPoint;
					}

				}
			}
			#endregion

			#region Seite Oben
			// The line heads towards larger X and smaller Y, with direction (cos P, −sin P); the
			// offsets here use (+,+) or (−,−) signs.
			if (myLast.X - myFirst.X >= 0 && myLast.Y - myFirst.Y <= 0)
			{

				if (aLocation.X - myFirst.X > 0 && aLocation.Y - myFirst.Y > 0)
				{
					if (myR < ((Math.PI / 2) - myP))
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myR) - (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((myR) - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);

						return myPoint;
					}
				}
				if (aLocation.X - myFirst.X < 0 && aLocation.Y - myFirst.Y > 0)
				{
					if (myR > myP)
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myR) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						
						myPoint.X = (myFirst.X) + (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) + (myL) * Math.Sin((Math.PI / 2) - myP);
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((myR) + (Math.PI / 2) - (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						// The (−,−) offset, flagged in myTurn.
						myTurn = true;
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					
				}
				if (aLocation.X - myFirst.X < 0 && aLocation.Y - myFirst.Y < 0)
				{
					if (myR < ((Math.PI / 2) - myP))
					{
						mySolution = (double)(Math.Abs((Math.PI / 2) - (myR) - (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}
						myTurn = true;
						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						
						return myPoint;
					}
					else
					{
						mySolution = (double)(Math.Abs((myR) - (Math.PI / 2) + (myP)));					
						if(mySolution < 0.01) {
							myL = ((myL / 2) / (Math.Cos((double)(0.01))));
						}else {
							myL = ((myL / 2) / (Math.Cos((double)(mySolution))));					
						}

						myPoint.X = (myFirst.X) - (myL) * Math.Cos((Math.PI / 2) - myP);
						myPoint.Y = (myFirst.Y) - (myL) * Math.Sin((Math.PI / 2) - myP);
						return myPoint;
					}

				}

			}
			#endregion

			// Reached when no case matched: aLocation shares an X or Y value with the start point,
			// including being equal to it, because every location test is strict. It is also
			// reached when the location lies in the quadrant the line points into.
			return null;
		}

		/// <summary>
		/// Value left by the last GetCentre call; false before any call.
		/// </summary>
		public bool Turn { get { return myTurn; } }
	}
}

/*
 * Turns one circular-arc move of CNC G-code (G02 clockwise, G03 counter-clockwise) into a list of
 * points, including a helical feed along the axis normal to the arc plane. A SetParams overload
 * first loads the start polygon, the centre and the end point, either parsed from an I/J/K and
 * X/Y/Z string or given as numbers. Create then computes the start and end angles and walks the
 * angle in fixed degree steps. Each kept point is stored as a Polygon byte array in PolygonList.
 * SetParams must come before Create, because Init resets the shared state and clears the list. The
 * step size comes from the constructor: a fixed detail level, or a very fine step thinned out to a
 * minimum point spacing.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    public class Arc
    {
        /// <summary>
        /// Interpolation directions that myGxx may hold; Create generates points only for these two
        /// values.
        /// </summary>
        public const byte C_G02 = 2;
        public const byte C_G03 = 3;

        const string C_X = "X";
        const string C_Y = "Y";
        const string C_Z = "Z";
        const string C_I = "I";
        const string C_J = "J";
        const string C_K = "K";

        /// <summary>
        /// Highest character position the parser reported for any parsed letter. Init does not
        /// reset it, so it only grows over the life of the instance; it is exposed through Index.
        /// </summary>
        int myIndex;
        Polygon myPolygon;

        /// <summary>
        /// Angular step in degrees between generated points; while it is 0, no points are
        /// generated.
        /// </summary>
        double myN;
        /// <summary>
        /// Start angle in radians, from 0 to 2π. myDxa starts as the absolute start-to-centre
        /// offset on the first plane axis and is then divided by the radius, giving the cosine of
        /// the angle within its quadrant. myDya is the offset on the second axis.
        /// </summary>
        double myAlfanf;
        double myDxa;
        double myDya;

        /// <summary>
        /// End angle and end offsets, with the same meaning as the start values.
        /// </summary>
        double myAlfend;
        double myDxe;
        double myDye;

        /// <summary>
        /// Swept angle in radians, then the start and end radii.
        /// </summary>
        double myAlfapp;
        double myRa;
        double myRe;

        /// <summary>
        /// Radius used to place every point (the start radius), the running angle in degrees, and
        /// the same angle in radians.
        /// </summary>
        double myAar;
        double myAgrad;
        double myAaradn;

        // Antwort der Formel Deltax, Deltaz.
        double myDeltaxyz;

        /// <summary>
        /// C_G02 or C_G03, possibly swapped by RotateGxx for the two planes that involve Z.
        /// </summary>
        int myGxx;


        /// <summary>
        /// Mittelpunkt der Arc
        /// </summary>
        double myI;
        /// <summary>
        /// Mittelpunkt der Arc
        /// </summary>
        double myJ;
        /// <summary>
        /// End point of the arc in absolute coordinates.
        /// </summary>
        double myX;
        double myY;
        double myZ;
        byte myIsK;
        /// <summary>
        /// Set when start and end match after rounding to myDigits. CreateFourth then gives both
        /// the same angle, so points that are nearly but not exactly equal produce a full circle
        /// instead of a tiny sweep.
        /// </summary>
        bool myFullArc;
        /// <summary>
        /// Minimum distance from the last kept point for an intermediate point to be kept; see IsL.
        /// </summary>
        readonly decimal myVectorLength;
        /// <summary>
        /// Decimal places used for the full-circle comparison.
        /// </summary>
        readonly int myDigits;

        /// <summary>
        /// Each entry is one point as returned by Polygon.ToByteArray. Init clears this same list,
        /// so a reference taken from PolygonList is emptied by the next SetParams.
        /// </summary>
        List<byte[]> myPolygons = new List<byte[]>();
        StringParser myParser = new StringParser();

        /// <summary>
        /// A positive vector length sets a 0.01-degree step, and IsL then keeps only points at
        /// least that far apart; e.g. at radius 10 a step moves about 0.00175, so with 0.5 roughly
        /// every 287th step is kept. Otherwise the spacing is 0.03 and the step follows the detail
        /// level; e.g. Medium gives 6 degrees, which is 15 steps for a quarter circle. An unlisted
        /// level returns with myN still 0, and Create then adds no points.
        /// </summary>
        public Arc(ArcDetail aSoluton, decimal aVectorLength, int aDigits)
        {
            myVectorLength = aVectorLength;
            myDigits = aDigits;
            if (aVectorLength > 0)
            {
                myVectorLength = aVectorLength;
                myN = 0.01;
            }
            else
            {
                myVectorLength = 0.03M;
                switch (aSoluton)
                {
                    case ArcDetail.Fine:
                        myN = 12;
                        break;
                    case ArcDetail.Medium:
                        myN = 6;
                        break;
                    case ArcDetail.Coarse:
                        myN = 2;
                        break;
                    case ArcDetail.Rough:
                        myN = 1.5;
                        break;
                    case ArcDetail.ExtremelyRough:
                        myN = 0.5;
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Order matters. Init clears earlier state. SetIJK decides the plane and the centre.
        /// SetXYZ then reads the end point. The relative offsets are added to the centre on every
        /// call, whatever aG91 is, each offset going to the centre value of its matching plane
        /// axis.
        /// </summary>
        public void SetParams(string aString, int aGxx, Polygon aPolygon, bool aG91, float aRelativX, float aRelativY, float aRelativZ)
        {
            Init(aGxx, aPolygon);
            SetIJK(aString);
            SetXYZ(aString, aPolygon, aG91);

            if (myIsK == 0)
            {
                myI += aRelativX;
                myJ += aRelativY;
                // The full-circle test compares only the two plane axes; e.g. with myDigits 3, X
                // 10.0001 and 10.0004 both round to 10.000 and count as equal.
                if ((Math.Round(myPolygon.X, myDigits) == Math.Round(myX, myDigits)) && (Math.Round(myPolygon.Y, myDigits) == Math.Round(myY, myDigits)))
                {
                    myFullArc = true;
                }
                else
                {
                    myFullArc = false;
                }
            }
            if (myIsK == 1)
            {
                myI += aRelativZ;
                myJ += aRelativY;
                // This plane uses Z as the first axis and Y as the second, and the direction is
                // swapped before any points are generated.
                RotateGxx();

                if ((Math.Round(myPolygon.Y, myDigits) == Math.Round(myY, myDigits)) && (Math.Round(myPolygon.Z, myDigits) == Math.Round(myZ, myDigits)))
                {
                    myFullArc = true;
                }
                else
                {
                    myFullArc = false;
                }
            }
            if (myIsK == 2)
            {
                myJ += aRelativZ;
                myI += aRelativX;
                // This plane uses X as the first axis and Z as the second, and the direction is
                // swapped in the same way.
                RotateGxx();                
                if ((Math.Round(myPolygon.X, myDigits) == Math.Round(myX, myDigits)) && (Math.Round(myPolygon.Z, myDigits) == Math.Round(myZ, myDigits)))
                {
                    myFullArc = true;
                    
                }
                else
                {
                    myFullArc = false;
                }
            }
        }

        /// <summary>
        /// Swaps between the two directions; any value other than C_G02 becomes C_G02.
        /// </summary>
        void RotateGxx()
        {
            if (myGxx == C_G02)
            {
                myGxx = Arc.C_G03;
            }
            else
            {
                myGxx = Arc.C_G02;
            }
        }

        /// <summary>
        /// Takes the centre and end as numbers instead of parsing them. The plane stays X/Y,
        /// because Init sets myIsK to 0, and myFullArc stays false. With aG91 the end becomes start
        /// plus offset and the centre gets the relative offsets; without it both are used as given.
        /// </summary>
        public void SetParams(double aXCentre, double aYCentre, double aEndX, double aEndY, double aEndZ, int aGxx, Polygon aStartPolygon, bool aG91, float aRelativX, float aRelativY)
        {
            Init(aGxx, aStartPolygon);
            myX = aEndX;
            myY = aEndY;
            myZ = aEndZ;
            myI = aXCentre;
            myJ = aYCentre;
            if (aG91)
            {
                myX += myPolygon.X;
                myY += myPolygon.Y;
                myI += aRelativX;
                myJ += aRelativY;
            }
        }

        /// <summary>
        /// Works on a clone of the start polygon, which the generators then move along the arc.
        /// Clears the point list and every coordinate, but keeps myIndex.
        /// </summary>
        void Init(int aGxx, Polygon aPolygon)
        {
            myPolygon = aPolygon.Clone();
            myPolygon.SetDown();
            myGxx = aGxx;
            myPolygons.Clear();

            myAar = 0;
            myI = 0;
            myJ = 0;
            myX = 0;
            myY = 0;
            myZ = 0;
            myIsK = 0;
            myFullArc = false;
            myDeltaxyz = 0;
        }

        void SetIJK(string aString)
        {
            bool isI = false;
            bool isJ = false;

            if (myParser.ParseToFloatNumber(aString, C_I, false))
            {
                myI = myParser.FloatNumber;
                isI = true;
                if (myIndex < myParser.Index)
                {
                    myIndex = myParser.Index;
                }
            }

            if (myParser.ParseToFloatNumber(aString, C_J, false))
            {
                myJ = myParser.FloatNumber;
                isJ = true;
                if (myIndex < myParser.Index)
                {
                    myIndex = myParser.Index;
                }
            }

            if (myParser.ParseToFloatNumber(aString, C_K, false))
            {
                if (!isI && isJ)
                {
                    myIsK = 1;
                    myI = myParser.FloatNumber;
                }
                if (!isJ)
                {
                    myIsK = 2;
                    myJ = myParser.FloatNumber;
                }
                if (myIndex < myParser.Index)
                {
                    myIndex = myParser.Index;
                }
            }
        }
        /// <summary>
        /// Each parsed axis is absolute, or under aG91 an offset added to the start coordinate;
        /// e.g. start X 10 and "X5" give end X 15. An omitted axis keeps the start coordinate, so a
        /// move without Z stays at the start height.
        /// </summary>
        void SetXYZ(string aString, Polygon aPolygon, bool aG91)
        {
            if (myParser.ParseToFloatNumber(aString, C_X, false))
            {
                myX = myParser.FloatNumber;
                if (myParser.Index > myIndex)
                {
                    myIndex = myParser.Index;
                }
                if (aG91)
                {
                    myX += myPolygon.X;
                }
            }
            else
            {
                myX = aPolygon.X;
            }
            if (myParser.ParseToFloatNumber(aString, C_Y, false))
            {
                myY = myParser.FloatNumber;
                if (myParser.Index > myIndex)
                {
                    myIndex = myParser.Index;
                }
                if (aG91)
                {
                    myY += myPolygon.Y;
                }
            }
            else
            {
                myY = aPolygon.Y;
            }
            if (myParser.ParseToFloatNumber(aString, C_Z, false))
            {
                myZ = myParser.FloatNumber;
                if (myParser.Index > myIndex)
                {
                    myIndex = myParser.Index;
                }
                if (aG91)
                {
                    myZ += myPolygon.Z;
                }
            }
            else
            {
                myZ = aPolygon.Z;
            }

        }

        public int Index
        {
            get
            {
                return myIndex;
            }
        }

        /// <summary>
        /// Requires a prior SetParams. Computes radii and quadrant cosines, turns them into start
        /// and end angles, then walks the angle in the given direction. For any other myGxx value,
        /// no points are added.
        /// </summary>
        public void Create()
        {
            SetBeginEndRadius();

            CreateFourth();

            switch (myGxx)
            {
                case C_G02:
                    {
                        ArcG2();
                        break;
                    }
                case C_G03:
                    {
                        ArcG3();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Offsets are taken as absolute values and divided by the radius, leaving the cosine
        /// inside the quadrant; CreateFourth restores the side of the centre the point lies on.
        /// E.g. start (13,14) around centre (10,10) gives offsets 3 and 4, radius 5 and myDxa 0.6.
        /// A zero radius sets the cosine to 1, i.e. angle 0, instead of dividing by zero.
        /// </summary>
        void SetBeginEndRadius()
        {
            if (myIsK == 0)
            {
                myDxa = Math.Abs(myPolygon.X - myI);
                myDya = Math.Abs(myPolygon.Y - myJ);
            }
            if (myIsK == 1)
            {
                myDxa = Math.Abs(myPolygon.Z - myI);
                myDya = Math.Abs(myPolygon.Y - myJ);
            }
            if (myIsK == 2)
            {
                myDxa = Math.Abs(myPolygon.X - myI);
                myDya = Math.Abs(myPolygon.Z - myJ);
            }
            myRa = Math.Sqrt(myDxa * myDxa + myDya * myDya);
            if (myRa != 0)
            {
                myDxa = myDxa / myRa;
            }
            else
            {
                myDxa = 1;
            }
            if (myIsK == 1)
            {
                myDxe = Math.Abs(myZ - myI);
            }
            else
            {
                myDxe = Math.Abs(myX - myI);
            }
            if (myIsK == 2)
            {
                myDye = Math.Abs(myZ - myJ);
            }
            else
            {
                myDye = Math.Abs(myY - myJ);
            }
            myRe = Math.Sqrt(myDxe * myDxe + myDye * myDye);
            if (myRe != 0)
            {
                myDxe = myDxe / myRe;
            }
            else
            {
                myDxe = 1;
            }
        }

        /// <summary>
        /// Maps each quadrant cosine c to an angle in 0..2π: acos(c) in the first quadrant,
        /// π−acos(c) in the second, π+acos(c) in the third and 2π−acos(c) in the fourth. Continuing
        /// the example, acos(0.6) ≈ 0.927 rad (53.13°) in the first quadrant. The second and third
        /// tests both match when the point sits left of the centre on its axis line; the later test
        /// wins, and both give π there.
        /// </summary>
        void CreateFourth()
        {
            switch (myIsK)
            {
                case 0:
                    {
                        if (myPolygon.X >= myI && myPolygon.Y >= myJ)
                        {
                            myAlfanf = Math.Acos(myDxa);
                        }
                        if (myPolygon.X < myI && myPolygon.Y >= myJ)
                        {
                            myAlfanf = Math.PI - Math.Acos(myDxa);
                        }
                        if (myPolygon.X < myI && myPolygon.Y <= myJ)
                        {
                            myAlfanf = Math.PI + Math.Acos(myDxa);
                        }
                        if (myPolygon.X >= myI && myPolygon.Y < myJ)
                        {
                            myAlfanf = 2 * Math.PI - Math.Acos(myDxa);
                        }
                        if (myX >= myI && myY >= myJ)
                        {
                            myAlfend = Math.Acos(myDxe);
                        }
                        if (myX < myI && myY >= myJ)
                        {
                            myAlfend = Math.PI - Math.Acos(myDxe);
                        }
                        if (myX < myI && myY <= myJ)
                        {
                            myAlfend = Math.PI + Math.Acos(myDxe);
                        }
                        if (myX >= myI && myY < myJ)
                        {
                            myAlfend = 2 * Math.PI - Math.Acos(myDxe); ;
                        }
                        break;
                    }
                case 1:
                    {
                        if (myPolygon.Z >= myI && myPolygon.Y >= myJ)
                        {
                            myAlfanf = Math.Acos(myDxa);
                        }
                        if (myPolygon.Z < myI && myPolygon.Y >= myJ)
                        {
                            myAlfanf = Math.PI - Math.Acos(myDxa);
                        }
                        if (myPolygon.Z < myI && myPolygon.Y <= myJ)
                        {
                            myAlfanf = Math.PI + Math.Acos(myDxa);
                        }
                        if (myPolygon.Z >= myI && myPolygon.Y < myJ)
                        {
                            myAlfanf = 2 * Math.PI - Math.Acos(myDxa);
                        }
                        if (myZ >= myI && myY >= myJ)
                        {
                            myAlfend = Math.Acos(myDxe);
                        }
                        if (myZ < myI && myY >= myJ)
                        {
                            myAlfend = Math.PI - Math.Acos(myDxe);
                        }
                        if (myZ < myI && myY <= myJ)
                        {
                            myAlfend = Math.PI + Math.Acos(myDxe);
                        }
                        if (myZ >= myI && myY < myJ)
                        {
                            myAlfend = 2 * Math.PI - Math.Acos(myDxe);
                        }
                        break;
                    }
                case 2:
                    {
                        if (myPolygon.X >= myI && myPolygon.Z >= myJ)
                        {
                            myAlfanf = Math.Acos(myDxa);
                        }
                        if (myPolygon.X < myI && myPolygon.Z >= myJ)
                        {
                            myAlfanf = Math.PI - Math.Acos(myDxa);
                        }
                        if (myPolygon.X < myI && myPolygon.Z <= myJ)
                        {
                            myAlfanf = Math.PI + Math.Acos(myDxa);
                        }
                        if (myPolygon.X >= myI && myPolygon.Z < myJ)
                        {
                            myAlfanf = 2 * Math.PI - Math.Acos(myDxa);
                        }
                        if (myX >= myI && myZ >= myJ)
                        {
                            myAlfend = Math.Acos(myDxe);
                        }
                        if (myX < myI && myZ >= myJ)
                        {
                            myAlfend = Math.PI - Math.Acos(myDxe);
                        }
                        if (myX < myI && myZ <= myJ)
                        {
                            myAlfend = Math.PI + Math.Acos(myDxe);
                        }
                        if (myX >= myI && myZ < myJ)
                        {
                            myAlfend = 2 * Math.PI - Math.Acos(myDxe);
                        }
                        break;
                    }
            }
            // With equal angles, CreateG2 adds 360 degrees and ArcG3 takes a sweep of 2π, so a
            // full circle is drawn.
            if (myFullArc)
            {
                myAlfend = myAlfanf;
            }
        }

        /// <summary>
        /// Clockwise. The walk runs downward from the start, and CreateG2 adds 360 degrees itself
        /// when the start is not above the end; on this path myAlfapp only feeds the zero-sweep
        /// check there.
        /// </summary>
        void ArcG2()
        {
            myAlfapp = Math.Abs(2 * Math.PI - myAlfend + myAlfanf);
            PrepareArc();
            CreateG2();
        }
        /// <summary>
        /// Counter-clockwise sweep from start to end, wrapping past 0 when the end is not ahead of
        /// the start. Rounding to 5 places makes equal angles give a full 2π. E.g. start 300° and
        /// end 30° give 2π − 300° + 30° = 90°.
        /// </summary>
        void ArcG3()
        {
            if (Math.Round(myAlfanf, 5) >= Math.Round(myAlfend, 5))
            {
                myAlfapp = 2 * Math.PI - myAlfanf + myAlfend;
            }
            else
            {
                myAlfapp = myAlfend - myAlfanf;
            }
            PrepareArc();
            CreateG3();
        }
        /// <summary>
        /// The walk starts at the start angle in degrees (the factor is 180/π) and uses the start
        /// radius for every point.
        /// </summary>
        void PrepareArc()
        {
            myAaradn = myAgrad = 0;
            myAar = myRa;
            myAgrad = 57.29577951308232 * myAlfanf;
        }

        /// <summary>
        /// myAgrad runs down from the start in steps of myN while one more step stays at or above
        /// the end angle lgrade; e.g. start 90°, end 0° and 6° steps give points at 84°, 78°, …,
        /// 0°. When the start is not above the end, 360 is added so the walk wraps; if the rounded
        /// sweep is 0, the start becomes 720.
        /// </summary>
        void CreateG2()
        {
            if (myN == 0)
            {
                return;
            }
            if (Math.Round(myAlfanf, 5) <= Math.Round(myAlfend, 5))
            {
                myAgrad += 360;
                if (Math.Round(myAlfapp, 5) == 0)
                {
                    myAgrad = 720;
                }
            }
            double lgrade = 57.29577951308232 * myAlfend;
            if (myIsK == 0)
            {
                // Helical feed: the change on the normal axis is split evenly over the sweep in
                // degrees divided by myN; e.g. Z from 0 to −3 over 90° at 6° per step gives 15
                // steps of −0.2.
                myDeltaxyz = (myZ - myPolygon.Z) / (Math.Abs(myAgrad - lgrade) / myN);
            }
            if (myIsK == 1)
            {
                myDeltaxyz = (myX - myPolygon.X) / (Math.Abs(myAgrad - lgrade) / myN);
            }
            if (myIsK == 2)
            {
                myDeltaxyz = (myY - myPolygon.Y) / (Math.Abs(myAgrad - lgrade) / myN);
            }
            while (myAgrad - myN >= lgrade)
            {
                myAgrad = myAgrad - myN;
                myAaradn = MathEx.Radian(myAgrad);
                if (myIsK == 0)
                {
                    // Points use the start radius on the two plane axes. In plane 1 the cosine
                    // goes to Z and the sine to Y; in plane 2 the cosine goes to X and the sine to
                    // Z, matching how the centre is stored in myI and myJ.
                    myPolygon.X = (float)(myAar * Math.Cos(myAaradn) + myI);
                    myPolygon.Y = (float)(myAar * Math.Sin(myAaradn) + myJ);
                    myPolygon.Z += (float)myDeltaxyz;
                }
                if (myIsK == 1)
                {
                    myPolygon.X += (float)myDeltaxyz;
                    myPolygon.Y = (float)(myAar * Math.Sin(myAaradn) + myJ);
                    myPolygon.Z = (float)(myAar * Math.Cos(myAaradn) + myI);
                }
                if (myIsK == 2)
                {
                    myPolygon.X = (float)(myAar * Math.Cos(myAaradn) + myI);
                    myPolygon.Y += (float)myDeltaxyz;
                    myPolygon.Z = (float)(myAar * Math.Sin(myAaradn) + myJ);
                }
                // An intermediate point is kept if it is the first, the last one the loop makes,
                // or far enough from the previously kept point. The Count test runs first, so IsL
                // never sees an empty list.
                if (myPolygons.Count == 0 || (myAgrad - myN <= lgrade) || IsL())
                {
                    SavePoint();
                }
            }
            // The exact end point from SetParams is stored last, so rounding in the stepped float
            // coordinates does not shift where the arc ends.
            myPolygon.X = (float)myX;
            myPolygon.Y = (float)myY;
            myPolygon.Z = (float)myZ;
            SavePoint();
        }
        /// <summary>
        /// The walk runs upward from the start to start plus sweep, and the strict comparison stops
        /// before a step would reach the end, which is then stored exactly. E.g. start 300° and
        /// sweep 90° give lgrade 390° and points at 306°, …, 384°; angles above 360 still give the
        /// right cosine and sine.
        /// </summary>
        void CreateG3()
        {
            if (myN == 0)
            {
                return;
            }
            double lgrade = 57.29577951308232 * myAlfapp + myAgrad;
            if (myIsK == 0)
            {
                myDeltaxyz = (myZ - myPolygon.Z) / (Math.Abs(myAgrad - lgrade) / myN);
                // When the sweep is smaller than one step, the per-step change would exceed the
                // whole change, so it is capped at the total difference. Only the X/Y plane
                // applies this cap.
                if (Math.Abs(myDeltaxyz) > Math.Abs(myZ - myPolygon.Z))
                {
                    myDeltaxyz = myZ - myPolygon.Z;
                }
            }
            if (myIsK == 1)
            {
                myDeltaxyz = (myX - myPolygon.X) / (Math.Abs(myAgrad - lgrade) / myN);
            }
            if (myIsK == 2)
            {
                myDeltaxyz = (myY - myPolygon.Y) / (Math.Abs(myAgrad - lgrade) / myN);
            }
            while (myAgrad + myN < lgrade)
            {
                myAgrad = myAgrad + myN;
                myAaradn = MathEx.Radian(myAgrad);
                if (myIsK == 0)
                {
                    myPolygon.X = (float)(myAar * Math.Cos(myAaradn) + myI);
                    myPolygon.Z += (float)myDeltaxyz;
                    myPolygon.Y = (float)(myAar * Math.Sin(myAaradn) + myJ);
                }
                if (myIsK == 1)
                {
                    myPolygon.X += (float)myDeltaxyz;
                    myPolygon.Y = (float)(myAar * Math.Sin(myAaradn) + myJ);
                    myPolygon.Z = (float)(myAar * Math.Cos(myAaradn) + myI);
                }
                if (myIsK == 2)
                {
                    myPolygon.X = (float)(myAar * Math.Cos(myAaradn) + myI);
                    myPolygon.Y += (float)myDeltaxyz;
                    myPolygon.Z = (float)(myAar * Math.Sin(myAaradn) + myJ);
                }
                // Same keep rule as CreateG2, with the last-step test mirrored for the upward
                // walk.
                if (myPolygons.Count == 0 || (myAgrad + myN >= lgrade) || IsL())
                {
                    SavePoint();
                }
            }
            myPolygon.X = (float)myX;
            myPolygon.Y = (float)myY;
            myPolygon.Z = (float)myZ;
            SavePoint();
        }
        /// <summary>
        /// Measures the distance from the last kept point on X and Y only, whatever the plane, and
        /// compares it as a decimal with myVectorLength. A zero length keeps every point.
        /// </summary>
        bool IsL()
        {
            if (myVectorLength == 0)
            {
                return true;
            }
            double lLenght = MathEx.VectorLength(Polygon.GetX(myPolygons[myPolygons.Count - 1]), Polygon.GetY(myPolygons[myPolygons.Count - 1]), myPolygon.X, myPolygon.Y);
            if ((decimal)lLenght < myVectorLength)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stores the current point in the byte form given by Polygon.ToByteArray.
        /// </summary>
        void SavePoint()
        {
            myPolygons.Add(myPolygon.ToByteArray());
        }

        /// <summary>
        /// This is the same list the class keeps filling and clearing, so copy the points before
        /// the next SetParams if they must be kept.
        /// </summary>
        public List<byte[]> PolygonList
        {
            get
            {
                return myPolygons;
            }
        }
    }
}

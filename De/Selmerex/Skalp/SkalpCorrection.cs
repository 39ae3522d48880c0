/*
 * Turns a list of pen-up and pen-down polygon points into an offset tool path. Create walks the
 * points in order, first shifting them into non-negative range with SkalpPosition.GetMin and then
 * scaling them to whole numbers. At each pen-down vertex, SetCase uses the quadrants of the old
 * and new segments to pick one of sixteen handlers. Each handler turns the stored acute angles
 * into direction angles and calls ArcPlus or ArcMinus, which append points on a circle of radius
 * Offset around the segment start to myResultList as byte arrays. Fields carry the previous
 * vertex, angle and quadrant between loop passes, and InsertAlignment can prepend a straight
 * lead-in stroke at the end.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Skalp
{
    public class SkalpCorrection
    {
        /// <summary>
        /// Tool value T of the latest pen-down input point; it is stamped on the arc points and on
        /// the point that closes a stroke.
        /// </summary>
        private byte myTxx;
        /// <summary>
        /// Null unless SetAlignment was called; Create inserts the lead-in stroke only while this
        /// is set.
        /// </summary>
        private SkalpAlignment myAlignment = null;
        /// <summary>
        /// Each instance gets its own settings. Only Offset, StartAngle and Scale are read here;
        /// the constructor overwrites the first two, and Scale only when it is non-zero.
        /// </summary>
        private SkalpSettings mySettings = new SkalpSettings();
        private PolygonList myInputList = null;
        private SkalpPosition myPosition = new SkalpPosition();
        private Polygon myPolygon = null;
        /// <summary>
        /// Direction angle of the most recent segment, as set by the handlers; Create uses it for
        /// the point that closes a stroke.
        /// </summary>
        private double m_Alfa = 0;
        /// <summary>
        /// Acute angle of the previous segment to the x axis, read by the handlers together with
        /// myDeltaA. Starting at π/2 with class 0 makes the very first previous direction point
        /// straight up (+y).
        /// </summary>
        private double m_aAlfa = Math.PI / 2;
        private double m_bAlfa = 0;
        /// <summary>
        /// Start point (arc centre) of the current segment, copied from the altX and altY locals in
        /// Create before the handlers run, because ArcPlus and ArcMinus cannot see those locals.
        /// </summary>
        private long m_altX = 0;
        private long m_altY = 0;
        /// <summary>
        /// Quadrant class 0–3 of the previous segment, as chosen in SetCase. It is not reset
        /// between strokes, so the first arc of a new stroke turns from the direction of the last
        /// stroke.
        /// </summary>
        private Int32 myDeltaA = 0;
        /// <summary>
        /// True while the next emitted point starts a stroke. The arc methods mark that point up
        /// and clear the flag; a pen-up input sets it again.
        /// </summary>
        private Boolean myStartLine = true;
        /// <summary>
        /// Output points in emission order, as Polygon byte arrays; repeated Create calls keep
        /// appending to the same list.
        /// </summary>
        private List<Byte[]> myResultList = new List<Byte[]>();

        /// <summary>
        /// aStartAngle goes through MathEx.Radian and then serves as both the angular step and the
        /// threshold of the arcs. A zero aScale keeps the default scale of 1.
        /// </summary>
        public SkalpCorrection(PolygonList aInputList, Single aStartAngle, Single aOffset, Single aScale)
        {
            myInputList = aInputList;
            mySettings.Offset = aOffset;
            mySettings.StartAngle = ((Single)MathEx.Radian((Double)aStartAngle));
            if (aScale != 0)
            {
                mySettings.Scale = aScale;
            }
        }
        /// <summary>
        /// Returns the live list rather than a copy, so later Create calls change what the caller
        /// already holds.
        /// </summary>
        public List<Byte[]> GeResult()
        {
            return myResultList;
        }
        /// <summary>
        /// Replaces any earlier alignment; it only takes effect in the next Create call.
        /// </summary>
        public void SetAlignment(Single aDistance, Single aLength)
        {
            myAlignment = new SkalpAlignment();
            myAlignment.Distance = aDistance;
            myAlignment.Length = aLength;
        }
        public void DelAlignment()
        {
            myAlignment = null;
        }
        /// <summary>
        /// Walks the input once, plus one extra pass with an artificial pen-up point so that the
        /// final stroke also gets its closing point.
        /// </summary>
        public void Create()
        {
            Int64 altX = 0;
            Int64 altY = 0;
            // The same shift is added to both X and Y, so the most negative coordinate ends up
            // just above zero before scaling.
            Single aMin = myPosition.GetMin(myInputList);
            Int32 i = 0;
            // Runs Count + 1 times; on the last pass (i == Count) the end polygon is processed
            // instead of an input entry.
            while (i <= myInputList.List.Count)
            {
                if (i == myInputList.List.Count)
                {
                    SetEndPolygon();
                }
                else
                {
                    SetNextPolygon(i, aMin);
                }

                // Coordinates are scaled and truncated to whole numbers, e.g. X 1.27 with Scale 10
                // gives 12. The offset radius itself is not scaled.
                Int64 x = (Int64)(myPolygon.X * mySettings.Scale);
                Int64 y = (Int64)(myPolygon.Y * mySettings.Scale);

                // Pen-up input: finishes the running stroke, if any, and makes this point the
                // centre for the next segment without emitting it.
                if (myPolygon.IsDown() == false)
                {
                    if (myStartLine == false)
                    {
                        // Closing point: placed one Offset beyond the last vertex of the stroke
                        // along the last segment direction m_Alfa, and drawn down.
                        Polygon p = new Polygon((Single)(altX + (Math.Cos(m_Alfa) * mySettings.Offset)), (Single)(altY + (Math.Sin(m_Alfa) * mySettings.Offset)), 0, myTxx);
                        p.SetDown();
                        myResultList.Add(p.ToByteArray());
                    }
                    myStartLine = true;
                    altX = x;
                    altY = y;
                }
                else
                {
                    // Pen-down input: the segment runs from the previous point (alt) to this one,
                    // and its start becomes the arc centre.
                    myTxx = myPolygon.T;
                    m_altX = altX;
                    m_altY = altY;
                    // These deltas point from the new point back to the previous one, so their
                    // signs are the reverse of the segment direction; the classes in SetCase are
                    // built on that.
                    Int64 dx = altX - x;
                    Int64 dy = altY - y;
                    // A zero-length segment is skipped entirely, keeping the previous point, angle
                    // and class and avoiding 0/0 inside the Asin.
                    if ((dx != 0) || (dy != 0))
                    {
                        // Acute angle in [0, π/2] between the segment and the x axis. For example,
                        // previous (10,0) and new (0,10) give dx 10, dy −10 and Asin(10/14.14) =
                        // π/4.
                        m_bAlfa = Math.Asin((Math.Abs(dy)) / (Math.Sqrt(Math.Pow(dx, 2) + Math.Pow(dy, 2))));
                        SetCase(dx, dy);
                        altX = x;
                        altY = y;
                        // The new angle becomes the previous one only now, after SetCase has used
                        // both.
                        m_aAlfa = m_bAlfa;
                    }
                }
                i++;
            }
            if (myAlignment != null)
            {
                InsertAlignment();
            }
        }
        /// <summary>
        /// The outer switch is the class of the previous segment and the inner tests find the class
        /// of the new one. By segment direction (new point minus previous point): 0 is up and right
        /// or straight up, 1 is left and level or up, 2 is right and level or down, 3 is down and
        /// left or straight down. For example, (10,0) to (0,10) is class 1. Each branch runs one of
        /// sixteen handlers and stores the new class.
        /// </summary>
        private void SetCase(Int64 dx, Int64 dy)
        {
            switch (myDeltaA)
            {
                case 0:
                    if (dx <= 0 && dy < 0)
                    {
                        I();
                        myDeltaA = 0;
                    }
                    else
                    {
                        if (dx > 0 && dy <= 0)
                        {
                            II();
                            myDeltaA = 1;
                        }
                        else
                        {
                            if (dx < 0 && dy >= 0)
                            {
                                III();
                                myDeltaA = 2;
                            }
                            else
                            {
                                IV();
                                myDeltaA = 3;
                            }
                        }
                    }
                    break;
                case 1:
                    if (dx <= 0 && dy < 0)
                    {
                        V();
                        myDeltaA = 0;
                    }
                    else
                    {
                        if (dx > 0 && dy <= 0)
                        {
                            VI();
                            myDeltaA = 1;
                        }
                        else
                        {
                            if (dx < 0 && dy >= 0)
                            {
                                VII();
                                myDeltaA = 2;
                            }
                            else
                            {
                                VIII();
                                myDeltaA = 3;
                            }
                        }
                    }

                    break;
                case 2:
                    if (dx <= 0 && dy < 0)
                    {
                        IX();
                        myDeltaA = 0;
                    }
                    else
                    {
                        if (dx > 0 && dy <= 0)
                        {
                            X();
                            myDeltaA = 1;
                        }
                        else
                        {
                            if (dx < 0 && dy >= 0)
                            {
                                XI();
                                myDeltaA = 2;
                            }
                            else
                            {
                                XII();
                                myDeltaA = 3;
                            }
                        }
                    }
                    break;
                case 3:
                    if (dx <= 0 && dy < 0)
                    {
                        XIII();
                        myDeltaA = 0;
                    }
                    else
                    {
                        if (dx > 0 && dy <= 0)
                        {
                            XIV();
                            myDeltaA = 1;
                        }
                        else
                        {
                            if (dx < 0 && dy >= 0)
                            {
                                XV();
                                myDeltaA = 2;
                            }
                            else
                            {
                                XVI();
                                myDeltaA = 3;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Reuses the last input polygon as a pen-up at the origin, so the pen-up branch in Create
        /// closes the final stroke; the end polygon itself is not emitted.
        /// </summary>
        private void SetEndPolygon()
        {
            myPolygon.SetUp();
            myPolygon.X = 0;
            myPolygon.Y = 0;
        }
        /// <summary>
        /// Builds a new Polygon from the input entry and shifts it by aMin on both axes.
        /// </summary>
        private void SetNextPolygon(Int32 aIndex, Single aMin)
        {
            myPolygon = new Polygon(myInputList.List[aIndex]);
            myPolygon.X = myPolygon.X + aMin;
            myPolygon.Y = myPolygon.Y + aMin;
        }
        /// <summary>
        /// Handlers I–XVI map the previous acute angle α (m_aAlfa) and the new one β (m_bAlfa) to
        /// direction angles by class: 0 gives α, 1 gives π−α, 2 gives 2π−α, 3 gives π+α. They add
        /// 2π where needed so that the arc turns the shorter way, sweeping at most π, and send
        /// rising angles to ArcPlus and falling angles to ArcMinus. Here both segments are class 0,
        /// so the raw angles compare directly.
        /// </summary>
        private void I()
        {
            m_Alfa = m_bAlfa;
            if (m_aAlfa < m_bAlfa)
            {
                ArcPlus(m_aAlfa, m_bAlfa);
            }
            else
            {
                ArcMinus(m_aAlfa, m_bAlfa);
            }
        }
        /// <summary>
        /// Class 0 to 1: counter-clockwise from α up to π−β, a sweep of π−α−β.
        /// </summary>
        private void II()
        {
            Double b_alfa = Math.PI - m_bAlfa;
            m_Alfa = b_alfa;
            ArcPlus(m_aAlfa, b_alfa);
        }
        /// <summary>
        /// Class 0 to 2: 2π is added to both ends so the turn runs clockwise from α+2π down to
        /// 2π−β, a sweep of α+β.
        /// </summary>
        private void III()
        {
            Double a_alfa = (2 * Math.PI) + m_aAlfa;
            Double b_alfa = (2 * Math.PI) - m_bAlfa;
            m_Alfa = b_alfa;
            ArcMinus(a_alfa, b_alfa);
        }
        /// <summary>
        /// Class 0 to 3, opposite quadrants: when α &lt; β, the counter-clockwise sweep π+β−α would
        /// exceed π, so the turn goes clockwise from α+2π instead. For example, α 0.2 and β 0.5
        /// sweep 2.84 down rather than 3.44 up.
        /// </summary>
        private void IV()
        {
            Double a_alfa;
            Double b_alfa;
            if (m_aAlfa < m_bAlfa)
            {
                a_alfa = (2 * Math.PI) + m_aAlfa;
                b_alfa = (Math.PI) + m_bAlfa;
                m_Alfa = b_alfa;
                ArcMinus(a_alfa, b_alfa);
            }
            else
            {
                a_alfa = m_aAlfa;
                b_alfa = (Math.PI) + m_bAlfa;
                m_Alfa = b_alfa;
                ArcPlus(a_alfa, b_alfa);
            }

        }
        private void V()
        {
            Double a_alfa = (Math.PI) - m_aAlfa;
            Double b_alfa = m_bAlfa;
            m_Alfa = m_bAlfa;
            ArcMinus(a_alfa, b_alfa);
        }
        private void VI()
        {
            Double a_alfa = (Math.PI) - m_aAlfa;
            Double b_alfa = (Math.PI) - m_bAlfa;
            m_Alfa = b_alfa;
            if (a_alfa < b_alfa)
            {
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                ArcMinus(a_alfa, b_alfa);
            }
        }
        /// <summary>
        /// Class 1 to 2 makes the same shorter-way choice as IV: up by π+α−β when α &lt; β,
        /// otherwise down from 3π−α by π−α+β.
        /// </summary>
        private void VII()
        {
            Double a_alfa;
            Double b_alfa;
            if (m_aAlfa < m_bAlfa)
            {
                a_alfa = (Math.PI) - m_aAlfa;
                b_alfa = (2 * Math.PI) - m_bAlfa;
                m_Alfa = b_alfa;
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                a_alfa = (Math.PI * 3) - m_aAlfa;
                b_alfa = (2 * Math.PI) - m_bAlfa;
                m_Alfa = b_alfa;
                ArcMinus(a_alfa, b_alfa);
            }
        }
        private void VIII()
        {
            Double a_alfa = (Math.PI) - m_aAlfa;
            Double b_alfa = (Math.PI) + m_bAlfa;
            m_Alfa = b_alfa;
            ArcPlus(a_alfa, b_alfa);
        }
        /// <summary>
        /// Class 2 to 0: the target gets +2π so the turn continues counter-clockwise past 2π.
        /// </summary>
        private void IX()
        {
            Double a_alfa = (2 * Math.PI) - m_aAlfa;
            Double b_alfa = (2 * Math.PI) + m_bAlfa;
            m_Alfa = b_alfa;
            ArcPlus(a_alfa, b_alfa);
        }
        /// <summary>
        /// Class 2 to 1, opposite quadrants: when α &lt; β the target is lifted to 3π−β and reached
        /// counter-clockwise, otherwise the turn runs clockwise down to π−β.
        /// </summary>
        private void X()
        {
            Double a_alfa;
            Double b_alfa;
            if (m_aAlfa < m_bAlfa)
            {
                a_alfa = (2 * Math.PI) - m_aAlfa;
                b_alfa = (Math.PI * 3) - m_bAlfa;
                m_Alfa = b_alfa;
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                a_alfa = (2 * Math.PI) - m_aAlfa;
                b_alfa = (Math.PI) - m_bAlfa;
                m_Alfa = b_alfa;
                ArcMinus(a_alfa, b_alfa);
            }
        }
        private void XI()
        {
            Double a_alfa = (2 * Math.PI) - m_aAlfa;
            Double b_alfa = (2 * Math.PI) - m_bAlfa;
            m_Alfa = b_alfa;
            if (a_alfa < b_alfa)
            {
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                ArcMinus(a_alfa, b_alfa);
            }
        }
        private void XII()
        {
            Double a_alfa = (2 * Math.PI) - m_aAlfa;
            Double b_alfa = (Math.PI) + m_bAlfa;
            m_Alfa = b_alfa;
            ArcMinus(a_alfa, b_alfa);
        }
        /// <summary>
        /// Class 3 to 0, opposite quadrants: clockwise down to β when α &lt; β, otherwise
        /// counter-clockwise up to 2π+β.
        /// </summary>
        private void XIII()
        {
            Double a_alfa;
            Double b_alfa;
            if (m_aAlfa < m_bAlfa)
            {
                a_alfa = (Math.PI) + m_aAlfa;
                b_alfa = m_bAlfa;
                m_Alfa = b_alfa;
                ArcMinus(a_alfa, b_alfa);
            }
            else
            {
                a_alfa = (Math.PI) + m_aAlfa;
                b_alfa = (2 * Math.PI) + m_bAlfa;
                m_Alfa = b_alfa;
                ArcPlus(a_alfa, b_alfa);
            }
        }
        private void XIV()
        {
            Double a_alfa = (Math.PI) + m_aAlfa;
            Double b_alfa = (Math.PI) - m_bAlfa;
            m_Alfa = b_alfa;
            ArcMinus(a_alfa, b_alfa);
        }
        private void XV()
        {
            Double a_alfa = (Math.PI) + m_aAlfa;
            Double b_alfa = (2 * Math.PI) - m_bAlfa;
            m_Alfa = b_alfa;
            ArcPlus(a_alfa, b_alfa);
        }
        /// <summary>
        /// Both segments are class 3, so the same π sits on each side and the raw comparison
        /// decides the direction.
        /// </summary>
        private void XVI()
        {
            Double a_alfa = (Math.PI) + m_aAlfa;
            Double b_alfa = (Math.PI) + m_bAlfa;
            m_Alfa = b_alfa;
            if (a_alfa < b_alfa)
            {
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                ArcMinus(a_alfa, b_alfa);
            }
        }
        /// <summary>
        /// Emits points on the circle of radius Offset around (m_altX, m_altY), stepping
        /// counter-clockwise by StartAngle from a_alfa while the angle is below b_alfa, so b_alfa
        /// itself is not emitted by the loop. For example, π/2 to 3π/4 with a step of 0.1 emits 8
        /// points. A sweep no larger than the step emits only the point at b_alfa.
        /// </summary>
        private void ArcPlus(Double a_alfa, Double b_alfa)
        {
            Double arc = a_alfa;
            Polygon p = new Polygon(myTxx);
            // Kreisbögen
            if (Math.Abs(a_alfa - b_alfa) > mySettings.StartAngle)
            {
                while (arc < b_alfa)
                {
                    p.X = (Single)(m_altX + (Math.Cos(arc) * mySettings.Offset));
                    p.Y = (Single)(m_altY + (Math.Sin(arc) * mySettings.Offset));

                    // The first point after a pen-up is marked up, a move onto the offset contour;
                    // every later point is marked down.
                    if (myStartLine == true)
                    {
                        p.SetUp();
                        myStartLine = false;
                    }
                    else
                    {
                        p.SetDown();
                    }
                    myResultList.Add(p.ToByteArray());
                    arc = arc + mySettings.StartAngle;
                }
            }
            else
            {
                p.X = (Single)(m_altX + (Math.Cos(b_alfa) * mySettings.Offset));
                p.Y = (Single)(m_altY + (Math.Sin(b_alfa) * mySettings.Offset));
                if (myStartLine == true)
                {
                    p.SetUp();
                    myStartLine = false;
                }
                else
                {
                    p.SetDown();
                }
                myResultList.Add(p.ToByteArray());
            }
        }
        /// <summary>
        /// Mirror of ArcPlus: steps clockwise from a_alfa while the angle is above b_alfa, or emits
        /// one point at b_alfa for a small sweep.
        /// </summary>
        private void ArcMinus(Double a_alfa, Double b_alfa)
        {
            Double arc = a_alfa;
            Polygon p = new Polygon(myTxx);
            // Kreisbögen
            if (Math.Abs(a_alfa - b_alfa) > mySettings.StartAngle)
            {
                while (arc > b_alfa)
                {
                    p.X = (Single)(m_altX + (Math.Cos(arc) * mySettings.Offset));
                    p.Y = (Single)(m_altY + (Math.Sin(arc) * mySettings.Offset));
                    if (myStartLine == true)
                    {
                        p.SetUp();
                        myStartLine = false;
                    }
                    else
                    {
                        p.SetDown();
                    }
                    myResultList.Add(p.ToByteArray());
                    arc = arc - mySettings.StartAngle;
                }
            }
            else
            {
                p.X = (Single)(m_altX + (Math.Cos(b_alfa) * mySettings.Offset));
                p.Y = (Single)(m_altY + (Math.Sin(b_alfa) * mySettings.Offset));
                if (myStartLine == true)
                {
                    p.SetUp();
                    myStartLine = false;
                }
                else
                {
                    p.SetDown();
                }
                myResultList.Add(p.ToByteArray());
            }
        }
        /// <summary>
        /// Prepends a straight pen-down stroke of Length in +y, starting Distance to the right of
        /// whichever of the first two output points has the smaller X+Y (the first one on a tie).
        /// With fewer than three output points, nothing is inserted.
        /// </summary>
        private void InsertAlignment()
        {
            if (myResultList.Count > 2)
            {
                Polygon point1 = new Polygon(myResultList[0]);
                Polygon point2 = new Polygon(myResultList[1]);
                Single aX, aY;
                if (point1.X + point1.Y > point2.X + point2.Y)
                {
                    aX = point2.X;
                    aY = point2.Y;
                }
                else
                {
                    aX = point1.X;
                    aY = point1.Y;
                }
                // For example, first points (3,4) and (2,2) with Distance 1 and Length 5 give an
                // up move to (3,2) and then a down move to (3,7); the tool value comes from the
                // first point.
                Polygon p = new Polygon(aX + myAlignment.Distance, aY, 0, point1.T);
                p.SetUp();
                myResultList.Insert(0, p.ToByteArray());
                // The down entry goes in at index 1, right after the up move, so the lead-in
                // stroke runs before the original first point.
                p.Y = p.Y + myAlignment.Length;
                p.SetDown();
                myResultList.Insert(1, p.ToByteArray());
            }
        }

    }
}

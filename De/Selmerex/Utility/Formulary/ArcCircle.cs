using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Teilt ein Kreisbogen in Strecken auf.
    /// </summary>
    public class ArcCircle
    {
        private List<Polygon> myPolygonList;
        private Polygon myPolygon;

        /// <summary>
        /// Verzögerung relativ zum Anfang.
        /// </summary>
        private float mySolution = 10;

        /// <summary>
        /// wird zur berechnung mit gebraucht
        /// </summary>
        private double myNextX, myNextY;

        /// <summary>
        /// Die Vektor-Länge gibt an wie viele Millimeter zwischen zwei übernommenen Messpunkten liegen muss.
        /// Hier muss ein Wert ungreich 0 eingegebet werden da sonst die ganze Erkennung nicht Funktioniert.
        /// </summary>
        private decimal myVectorLength;

        /// <summary>
        /// eine Einheit eines Punktes
        /// </summary>
        private double myUnit;

        /// <summary>
        /// Schreibt den Erechneten X Wert in Lesemodus.
        /// </summary>
        public double BeginX
        {
            get
            {
                return myNextX;
            }
        }


        /// <summary>
        /// Schreibt den Erechneten Y Wert in Lesemodus.
        /// </summary>
        public double BeginY
        {
            get
            {
                return myNextY;
            }
        }


        /// <summary>
        /// A positive aVectorLength fixes the step at 0.1 and lets IsL thin the points to that
        /// spacing. Otherwise the spacing is 0.2 and the step comes from aArcDetail, coarser for
        /// Low. Any other ArcDetail value keeps the previous step, initially 10.
        /// </summary>
        private void SetSolution(ArcDetail aArcDetail, decimal aVectorLength)
        {
            if (aVectorLength > 0)
            {
                myVectorLength = aVectorLength;
                mySolution = 0.1f;
            }
            else
            {
                myVectorLength = 0.2M;
                switch (aArcDetail)
                {
                    case ArcDetail.Low:
                        mySolution = 64;
                        break;
                    case ArcDetail.Medium:
                        mySolution = 32;
                        break;
                    case ArcDetail.High:
                        mySolution = 16;
                        break;
                    case ArcDetail.VeryHigh:
                        mySolution = 8;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// erschafft ein Array von Polygonen aus einem gegeben Objekt und Verzögerung.
        /// </summary>
        public void CreateCI(Polygon aPolygon, float aCircle, ArcDetail aArcDetail, decimal aVectorLength, double aUnit)
        {
            double myStartWinkle;
            double myStep;
            float myCircle = Math.Abs(aCircle);

            // eine Umrechnung zu Millimeter
            myUnit = aUnit;

            // die verwendeten Klebepunkte  werden gesetzt.
            SetSolution(aArcDetail, aVectorLength);

            if (aCircle < 0)
            {
                // um die Winkle berechnung zu spiegeln.
                myStartWinkle = Math.PI;
            }
            else
            {
                myStartWinkle = 0;
            }

            // die Konstante ist der gleiche Durchschnitt an Klebepunkten wie am normalen in SMC.
            // RZ1MM = PI*2/Radius*Durchschnitt
            myPolygon = aPolygon.Clone();
            myPolygonList = new List<Polygon>();

            // maximale anzahl an Klebepunkte, muss berechnet werden.
            long myMax = (long)Math.Abs(myCircle * Math.PI * 2 / mySolution);

            // The segment count is radius·2π / mySolution, truncated. For example, radius 10 and
            // step 8 give 62.83 / 8 = 7. The minimum of 3 means a tiny or zero radius still yields
            // a triangle and keeps myStep finite.
            if (myMax < 3)
            {
                myMax = 3;
            }

            // Die Distanz zwischen den zwei einzelnen Klebepunkten
            myStep = 2 * Math.PI / myMax;

            // Die Anfangsberechnung 
            myPolygon.X = (float)(myCircle * Math.Cos(myStartWinkle) + aPolygon.X);
            myPolygon.Y = (float)(myCircle * Math.Sin(myStartWinkle) + aPolygon.Y);

            // schreibt das erste Polygon
            if (myStartWinkle == 0) {
                // myMax-- >= 0 runs myMax + 1 times. With myMax = 3 the angles are 2π/3, 4π/3, 2π
                // and 8π/3, so the last point lands on the first saved one and closes the circle.
                // The start angle itself is never saved.
                while (myMax-- >= 0) {
                    myStartWinkle = myStartWinkle + myStep;
                    myNextX = myCircle * Math.Cos(myStartWinkle) + aPolygon.X;
                    myNextY = myCircle * Math.Sin(myStartWinkle) + aPolygon.Y;
                    // The first point is always kept because IsL reads the last list entry. The
                    // final two passes (myMax <= 0) are always kept, and the others only when IsL
                    // accepts the spacing.
                    if (myPolygonList.Count == 0 || myMax <= 0 || IsL())
                        SavePolygon();
                }
            }
            else {
                while (myMax-- >= 0) {
                    myStartWinkle = myStartWinkle - myStep;
                    myNextX = myCircle * Math.Cos(myStartWinkle) + aPolygon.X;
                    myNextY = myCircle * Math.Sin(myStartWinkle) + aPolygon.Y;
                    if (myPolygonList.Count == 0 || myMax <= 0 || IsL())
                        SavePolygon();
                }
            }

            SavePolygon();
        }

        /// <summary>
        /// Die Länge des Vectors aus zwei Werten ermittelt ob der benötigte Abstand exitiert.
        /// ist der KLebepunkt nah genug am Vorgänger dann gibt die Funktion false zurück, 
        /// sonst iss der Punkt weit genug entfernt von seinem Vorgänger und die Funktion gibt true zurück.
        /// </summary>
        /// <returns>
        /// wenn der Vektor wahr ist dann false, ansonsten true.
        /// </returns>
        private bool IsL()
        {
            // This needs a non-empty list. Both points are scaled by myUnit before comparing with
            // myVectorLength. For example, unit 0.01 and 30 apart give 0.3, which passes a spacing
            // of 0.2.
            if (myVectorLength == 0)
            {
                return true;
            }
            else
            {
                double myD;
                myD = MathEx.VectorLength((float)(myPolygonList[myPolygonList.Count - 1].X * myUnit),
                    (float)(myPolygonList[myPolygonList.Count - 1].Y * myUnit),
                    (float)(myNextX * myUnit), (float)(myNextY * myUnit));
                if ((decimal)myD < myVectorLength)
                {
                    // Entfernung ist zu klein
                    return false;
                }
                else
                {  // wenn der wert stimmt so wird er auch geschrieben
                    return true;
                }
            }
        }

        /// <summary>
        /// This returns the list itself, not a copy. Each Create call replaces it, and it is null
        /// before the first call.
        /// </summary>
        public List<Polygon> GetArrayList()
        {
            return myPolygonList;
        }

        private void SavePolygon()
        {
            Polygon myP = myPolygon.Clone();
            // Every point except the first gets SetDown.
            if (myPolygonList.Count > 0)
                myP.SetDown();
            myP.X = (float)myNextX;
            myP.Y = (float)myNextY;
            myPolygonList.Add(myP);
        }

        /// <summary>
        /// erschafft ein Array von Polygonen aus einem gegeben Objekt and einem Verkürzungsgrad.
        /// </summary>
        public void CreateAA(Polygon aPolygon, double aXEnd, double aYEnd, double aArc,
            ArcDetail aArcDetail, decimal aVectorLength, double aUnit)
        {
            // Arc centred on (aXEnd, aYEnd), with radius equal to its distance from aPolygon,
            // swept aArc degrees from aPolygon's angle. Here mySolution is a step in degrees. aArc
            // = 0 yields an empty list.
            double myL, myR = 1;

            myPolygon = aPolygon.Clone();
            myPolygonList = new List<Polygon>();

            // eine Umrechnung zu Millimeter
            myUnit = aUnit;

            // die verwendeten Klebepunkte werden gesetzt.
            SetSolution(aArcDetail, aVectorLength);

            // If aPolygon and (aXEnd, aYEnd) coincide, myDx becomes 1 so Acos stays defined,
            // giving start angle 0 and radius 0.
            double myW;
            // entfernung von Start zu Ende
            double myDx = Math.Abs(aPolygon.X - aXEnd);
            double myDy = Math.Abs(aPolygon.Y - aYEnd);
            myL = Math.Sqrt(myDx * myDx + myDy * myDy);

            // Winkel von Start nach ende berechnen
            if (myL != 0)
                myDx = myDx / myL;
            else
                myDx = 1;

            // um den Richtige wert der Gerade aus zu rechnen
            if (aPolygon.X >= aXEnd && aPolygon.Y >= aYEnd)
            {
                myR = Math.Acos(myDx);
            }
            // Acos gives only 0..π/2, and each sign case maps it into 0..2π. The overlapping case
            // (equal Y) gives π either way.
            if (aPolygon.X < aXEnd && aPolygon.Y >= aYEnd)
            {
                myR = Math.PI - Math.Acos(myDx);
            }
            if (aPolygon.X < aXEnd && aPolygon.Y <= aYEnd)
            {
                myR = Math.PI + Math.Acos(myDx);
            }
            if (aPolygon.X >= aXEnd && aPolygon.Y < aYEnd)
            {
                myR = Math.PI * 2 - Math.Acos(myDx);
            }
            myW = (180 / Math.PI * myR); // im Grad

            // For example, start 90°, aArc 45 and step 8 give 98, 106, 114, 122, 130, then 138
            // clamped to 135.
            if (aArc > 0)
            {
                aArc = aArc + myW;

                // bestimmten teil von Gerade abschneiden
                double myPhi = myW;

                while (myPhi < aArc)
                {
                    // Verkürzungsgrad um wie viel es die Gerade Verkürzt werden soll
                    myPhi = myPhi + mySolution;
                    if (myPhi > aArc)
                    {
                        myPhi = aArc;
                    }
                    double myP = MathEx.Radian(myPhi);

                    // die Zielkorrektor wird gesetzt.
                    myNextX = myL * Math.Cos(myP) + aXEnd;
                    myNextY = myL * Math.Sin(myP) + aYEnd;

                    if (myPolygonList.Count == 0 || myPhi >= aArc || IsL())
                        SavePolygon();
                }
            }
            else
            {
                aArc = aArc + myW;
                double myPhi = myW;
                while (myPhi > aArc)
                {
                    // Verkürzungsgrad um wie viel es die Gerade Verkürzt werden soll
                    myPhi = myPhi - mySolution;
                    if (myPhi < aArc)
                    {
                        myPhi = aArc;
                    }
                    double sZeit = MathEx.Radian(myPhi);
                    myNextX = myL * Math.Cos(sZeit) + aXEnd;
                    myNextY = myL * Math.Sin(sZeit) + aYEnd;
                    if (myPolygonList.Count == 0 || myPhi <= aArc || IsL())
                        SavePolygon();
                }
            }
        }
    }
}

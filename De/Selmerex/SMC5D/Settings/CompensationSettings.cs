/*
 * Stores an on flag, an offset and a grid of XY compensation points, and builds that grid from two
 * text files of numbers. ImportFile reads a list of X values and a list of Y values. It lays out
 * every X once per Y value in back-and-forth row order, then sets Y row by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace De.Selmerex.SMC5D.Settings
{
    [Serializable()]
    public class CompensationSettings
    {
        private bool myOn;
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private List<Basics.XYPointD> myPoints;
        /// <summary>
        /// Serialized as repeated Points elements; null until ImportFile or the setter fills it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Points", Type = typeof(Basics.XYPointD))]
        public List<Basics.XYPointD> Points
        {
            get { return myPoints; }
            set { myPoints = value; }
        }

        private Basics.XYPointD myOffset = new Basics.XYPointD();
        public Basics.XYPointD Offset
        {
            get { return myOffset; }
            set { myOffset = value; }
        }

        public void ImportFile(string aFileX, string aFileY, Basics.XYPointD aOffset)
        {
            // Stored before the files are read, so the offset changes even if parsing throws or a
            // list has fewer than two values and the points stay as they were.
            myOffset = aOffset;

            List<double> FX = GetList(aFileX);
            List<double> FY = GetList(aFileY);
            if (FX.Count > 1 && FY.Count > 1)
            {
                myPoints = new List<Basics.XYPointD>(FX.Count * FY.Count);
                
                bool Up = true;
                int IndX = 0;
                // With X values {0,10,20}, row 0 gets 0,10,20 and leaves IndX at 3. The direction
                // then flips and IndX steps back to 2, so row 1 gets 20,10,0. IndX ends at -1 and
                // steps to 0 for row 2.
                for (int Y = 0; Y < FY.Count; Y++)
                {
                    for (int X = 0; X < FX.Count; X++)
                    {
                        myPoints.Add(new Basics.XYPointD(FX[IndX], 0));
                        if (Up)
                        {
                            IndX++;
                        }
                        else
                        {
                            IndX--;
                        }
                    }
                    Up = !Up;
                    if (Up) { IndX++; } else { IndX--; }
                }


                // Each point of row r sits at index INDX + r*FX.Count and gets FY[r], with IndX
                // reused as the row index; with FY {0,5} the grid becomes
                // (0,0),(10,0),(20,0),(20,5),(10,5),(0,5).
                for (int INDX = 0; INDX < FX.Count; INDX++)
                {
                    int IndY = 0;
                    IndX = 0;
                    for (int YRow = 0; YRow < FY.Count; YRow++)
                    {
                        myPoints[INDX + IndY].Y = FY[IndX];

                        IndY += FX.Count;
                        IndX++;
                    }
                }
            }
        }

        private List<double> GetList(string aFile)
        {
            List<double> Res = new List<double>();

            Core.TxtFile File = new Core.TxtFile(aFile);

            while (File.ReadPLine())
            {
                // Spaces are removed and commas become dots before invariant parsing, so "1 234,5"
                // reads as 1234.5; a line that still cannot be parsed throws FormatException.
                string S = File.Current.Trim();
                S = S.Replace(" ", "");
                S = S.Replace(",", ".");
                double X = double.Parse(S, System.Globalization.CultureInfo.InvariantCulture);
                Res.Add(X);
            }
            File.Close();

            return Res;
        }
    }
}

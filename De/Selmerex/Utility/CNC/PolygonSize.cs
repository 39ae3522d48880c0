/*
 * Computes the per-axis minimum and maximum and the speed range over 46-byte records, in list or
 * packed form, optionally limited to tools flagged Activ, and trims record lists. Only down
 * records enter the bounds. Each axis has a first flag so that its first accepted value seeds both
 * min and max; SetBegin raises all flags and each bulk SetMinMax calls it, while
 * SetMinMax(Polygon) adds one record to the running result. A coordinate equal to -1e+30f and a
 * speed of -1 are skipped.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
    public class PolygonSize
    {
        /// <summary>
        /// While a flag is true, the next value overwrites both Min and Max for that axis. If no
        /// record qualifies, Min and Max keep what they held before.
        /// </summary>
        private bool myFirstX=false;
        private bool myFirstY=false;
        private bool myFirstZ=false;
        private bool myFirstA=false;
        private bool myFirstB=false;
        private bool myFirstSpeed=false;
        private double myMinSpeed;
        private double myMaxSpeed;

        public double MinSpeed
        {
            get { return myMinSpeed; }
        }
        public double MaxSpeed
        {
            get { return myMaxSpeed; }
        }
        public void SetMinMax(System.Collections.Generic.List<byte[]> aList)
        {
            SetBegin();
            for (int i = 0; i < aList.Count; i++)
            {
                byte[] l1 = aList[i];
                Polygon l2 = new Polygon(l1);
                if (l2.IsDown() == true)
                {
                    MinMax(l2);
                }
            }
        }
        /// <summary>
        /// Looks up the Activ flag only when the tool number changes from the previous record and
        /// reuses it for the run. Example: tools 1, 1, 2 → two GetTool calls. Records of an
        /// inactive tool still update the remembered tool number; they just skip MinMax.
        /// </summary>
        public void SetMinMax(System.Collections.Generic.List<byte[]> aList, ToolList aToolList)
        {
            bool l3 = false;
            int l4=-1;
            SetBegin();
            foreach (byte[] l1 in aList)
            {
                Polygon l2 = new Polygon(l1);
                if (l2.T != l4 || l4 == -1)
                {
                    l4 = l2.T;
                    if (aToolList.GetTool(l4).Activ == true)
                    {
                        l3 = true;
                    }
                    else
                    {
                        l3 = false;
                    }
                }
                if (l2.IsDown() == true)
                {
                    if (l3 == true)
                    {
                        MinMax(l2);
                    }
                }
            }
        }
        /// <summary>
        /// Packed counterpart of the overload above, stepping through record offsets by 46.
        /// </summary>
        public void SetMinMax(byte[] aBytes, ToolList aToolList)
        {
            bool l3 = false;
            int l4 = -1;
            SetBegin();
            for (int i = 0; i < aBytes.Length; i += 46)
            {
                Polygon l2 = new Polygon(aBytes, i);
                if (l2.T != l4 || l4 == -1)
                {
                    l4 = l2.T;
                    if (aToolList.GetTool(l4).Activ == true)
                    {
                        l3 = true;
                    }
                    else
                    {
                        l3 = false;
                    }
                }
                if (l2.IsDown() == true)
                {
                    if (l3 == true)
                    {
                        MinMax(l2);
                    }
                }                    
            }
        }
        public void SetMinMax(byte[] aBytes)
        {
            SetBegin();
            for (int i = 0; i < aBytes.Length; i += 46)
            {
                Polygon l0 = new Polygon(aBytes, i);
                if (l0.IsDown() == true)
                {
                    MinMax(l0);
                }
            }
        }

        public void SetBegin()
        {
            myFirstX = myFirstY = myFirstZ = myFirstA = myFirstB = myFirstSpeed = true;
        }

        /// <summary>
        /// Does not call SetBegin, so repeated calls extend the current result; call SetBegin first
        /// to start over.
        /// </summary>
        public void SetMinMax(Polygon aPolygon)
        {
            if (aPolygon.IsDown() == true)
            {
                MinMax(aPolygon);
            }
        }
        private PointF5D myMax=new PointF5D();
        private PointF5D myMin=new PointF5D();

        /// <summary>
        /// Finds the first record that is down or has a nonzero Wait and removes everything before
        /// it except the record directly in front. Example: match at i = 4 → RemoveRange(0, 3)
        /// drops records 0 to 2 and keeps 3 onward. A match at 0 or 1 removes nothing, no match
        /// clears the list, and an empty list is left as is.
        /// </summary>
        public void RemoveFirstPUs(System.Collections.Generic.List<byte[]> aList)
        {
            bool first=false;
            for (int i = 0; i < aList.Count; i++)
            {
                first = true;
                Polygon l1 = new Polygon(aList[i]);
                if (l1.IsDown() == true || l1.Wait!=0)
                {
                    first = false;
                    if (i <= 1) break;
                    aList.RemoveRange(0, i - 1);
                    break;
                }
            }
            if (first)
            {
                aList.Clear();
            }
        }

        /// <summary>
        /// Scans back from the end for the last record that is down or has a nonzero Wait and
        /// removes every record after it. Example: Count 10 with the match at 6 → RemoveRange(7,
        /// 3). Index 0 is not examined, so a list whose only match is at 0 is cleared; a one-record
        /// list is left unchanged.
        /// </summary>
        public void RemoveLastPUs(System.Collections.Generic.List<byte[]> aList)
        {
            bool last = false;
            for (int i = aList.Count-1; i > 0; i--)
            {
                last = true;
                Polygon l1 = new Polygon(aList[i]);
                if (l1.IsDown() == true || l1.Wait != 0)
                {
                    last = false;
                    if ((i+1) >= (aList.Count )) break;
                    aList.RemoveRange(i + 1, aList.Count - i - 1);
                    break;
                }
            }
            if (last)
            {
                aList.Clear();
            }
        }

        /// <summary>
        /// When a record that is not down follows another that is not down, the earlier one is
        /// removed and i steps back, so each such run shrinks to its last record. Example: U U U D
        /// → U D.
        /// </summary>
        public void RemoveEmpty(System.Collections.Generic.List<byte[]> aList)
        {
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon l1 = new Polygon(aList[i]);
                if (l1.IsDown() == false && i<aList.Count && i>0)
                {
                    Polygon l3 = new Polygon(aList[i-1]);
                    if (l3.IsDown()==false)
                    {
                        aList.RemoveAt(i-1);
                        i-=1;
                    }
                }
            }
        }


        public PointF5D Max
        {
            get {return myMax;}
        }

        public PointF5D Min
        {
            get { return myMin; }
        }
        private void MinMax(Polygon aPolygon)
        {
            if (aPolygon.X != -1e+30f)
            {
                if (myMax.X < aPolygon.X || myFirstX == true)
                {
                    myMax.X = aPolygon.X;
                }
                if (myMin.X > aPolygon.X || myFirstX == true)
                {
                    myMin.X = aPolygon.X;
                }
                myFirstX = false;
            }

            if (aPolygon.Y != -1e+30f)
            {
                if (myMax.Y < aPolygon.Y || myFirstY == true)
                {
                    myMax.Y = aPolygon.Y;
                }
                if (myMin.Y > aPolygon.Y || myFirstY == true)
                {
                    myMin.Y = aPolygon.Y;
                }
                myFirstY = false;
            }

            if (aPolygon.Z != -1e+30f)
            {
                if (myMax.Z < aPolygon.Z || myFirstZ == true)
                {
                    myMax.Z = aPolygon.Z;
                }
                if (myMin.Z > aPolygon.Z || myFirstZ == true)
                {
                    myMin.Z = aPolygon.Z;
                }
                myFirstZ = false;
            }

            if (aPolygon.A != -1e+30f)
            {
                if (myMax.A < aPolygon.A || myFirstA == true)
                {
                    myMax.A = aPolygon.A;
                }
                if (myMin.A > aPolygon.A || myFirstA == true)
                {
                    myMin.A = aPolygon.A;
                }
                myFirstA = false;
            }

            if (aPolygon.B != -1e+30f)
            {
                if (myMax.B < aPolygon.B || myFirstB == true)
                {
                    myMax.B = aPolygon.B;
                }
                if (myMin.B > aPolygon.B || myFirstB == true)
                {
                    myMin.B = aPolygon.B;
                }
                myFirstB = false;
            }
            // The speed flag is cleared only after a valid speed is stored, so leading -1 speeds
            // do not seed the range. Example: speeds -1 then 10 → min and max both become 10.
            if (myMaxSpeed < aPolygon.Speed ||  myFirstSpeed == true)
            {
                if (aPolygon.Speed != -1)
                {
                    myMaxSpeed = aPolygon.Speed;
                }
            }
            if (myMinSpeed > aPolygon.Speed || myFirstSpeed == true)
            {
                if (aPolygon.Speed != -1)
                {
                    myMinSpeed = aPolygon.Speed;
                    myFirstSpeed = false;
                }
            }                
        }
    }
}

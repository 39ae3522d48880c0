/*
 * Holds a polygon list together with a current and previous index, a current and previous
 * position, and an ID. All of these are plain settable properties, and the class has no logic of
 * its own.
 */
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{

    /// <summary>
    /// Eine Hilfsklasse, enthält Fortschritte beim Zeichnen der Vektoren.
    /// </summary>
    public class ProgData
    {
        private int myIndex;
        private int myLastIndex;
        /// <summary>
        /// Starts as an empty list, so PolygonList is not null unless null is assigned.
        /// </summary>
        private List<byte[]> myPolygonList = new List<byte[]>();
        private PointF myPosition = new PointF(0, 0);
        private PointF myLastPosition = new PointF(0, 0);

        /// <summary>
        /// Stays -1 until an ID is assigned.
        /// </summary>
        int myID = -1;

        public ProgData()
        { 
        }

        /// <summary>
        /// Liste mit den Vektoren
        /// </summary>
        public List<byte[]> PolygonList
        {
            get { return myPolygonList; }
            set { myPolygonList = value; }

        }

        public int Index
        {
            get { return myIndex; }
            set { myIndex = value; }
        }

        public int LastIndex
        {
            get { return myLastIndex; }
            set { myLastIndex = value; }
        }

        public PointF Position
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        public PointF LastPosition
        {
            get { return myLastPosition; }
            set { myLastPosition = value; }
        }

        public int ID
        {
            get { return myID; }
            set { myID = value; }
        }
    }
}

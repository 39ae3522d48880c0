/*
 * Holds a 2D point with a distance to its parents and a visibility flag. Each instance takes the
 * next id from a static counter shared by all instances, and sorting orders points by ascending
 * distance.
 */
using System;

namespace CNCFont
{
    [Serializable]
    public class PathPoint : IComparable<PathPoint>
    {
        internal static int _curId = 1;
        public int Id;
        public Vector2 Point;
        public float DistToParents;
        public bool Visible;
        
        public PathPoint(Vector2 p, float dist)
        {
            Id = _curId++;
            Point = p;
            DistToParents = dist;
            Visible = true;
        }
        //sorting distances
        public int CompareTo(PathPoint other)
        {
            return DistToParents.CompareTo(other.DistToParents);
        }

    
    }
}

using System;

namespace CNCFont
{
    /// <summary>
    /// A piece of a letter outline (or a helper line) from Begin to End.
    /// </summary>
    [Serializable]
    public class Segment
    {
        private Vector2 _begin;
        private Vector2 _end;

        public Vector2 Begin
        {
            get { return _begin; }
        }

        public Vector2 End
        {
            get { return _end; }
        }

        public Segment(Vector2 begin, Vector2 end)
        {
            _begin = begin;
            _end = end;
        }

        /// <summary>
        /// Where the two bounded segments cross: Begin + r(End - Begin) = other.Begin +
        /// s(other.End - other.Begin) with r and s in [0, 1]. Parallel segments give false.
        /// </summary>
        public bool Intersection(Segment other, out Vector2 intersection)
        {
            intersection = new Vector2();
            Vector2 d1 = _end - _begin;
            Vector2 d2 = other._end - other._begin;
            Vector2 d0 = _begin - other._begin;

            float denominator = d2.y * d1.x - d2.x * d1.y;
            if (Math.Abs(denominator) <= float.Epsilon)
            {
                return false;
            }
            float r = (d2.x * d0.y - d2.y * d0.x) / denominator;
            float s = (d1.x * d0.y - d1.y * d0.x) / denominator;
            if (r < 0 || r > 1 || s < 0 || s > 1)
            {
                return false;
            }
            intersection = _begin + r * d1;
            return true;
        }
    }
}

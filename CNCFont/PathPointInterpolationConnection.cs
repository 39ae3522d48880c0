using System;
using System.Collections.Generic;

namespace CNCFont
{
    /// <summary>
    /// A connection that replaces the path points between FromId and ToId by points laid
    /// evenly on the line from the one to the other.
    /// </summary>
    [Serializable]
    public class PathPointInterpolationConnection : PathPointConnection
    {
        private const float _step = 5.0f;

        public PathPointInterpolationConnection(int fromId, int toId)
            : base(fromId, toId, PathPointConnectionType.Interpolation)
        {
        }

        /// <summary>
        /// The points from the FromId point to the ToId point (both included), at most _step
        /// apart.
        /// </summary>
        public List<Vector2> GetCurve(Dictionary<int, PathPoint> pathPoints)
        {
            Vector2 from = pathPoints[FromId].Point;
            Vector2 to = pathPoints[ToId].Point;
            int count = Math.Max(1, (int)Math.Ceiling((to - from).Length / _step));
            List<Vector2> curve = new List<Vector2>();
            for (int i = 0; i <= count; i++)
            {
                curve.Add(from + ((float)i / count) * (to - from));
            }
            return curve;
        }
    }
}

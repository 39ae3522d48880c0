using System;

namespace CNCFont
{
    /// <summary>
    /// A custom connection between two path points: a straight cut, a lifted move, or an
    /// interpolated curve (PathPointInterpolationConnection).
    /// </summary>
    [Serializable]
    public enum PathPointConnectionType
    {
        Normal,
        Safe,
        Interpolation
    }
}

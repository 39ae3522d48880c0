using System;

namespace CNCFont
{
    /// <summary>
    /// How a CNCMove reaches its destination: G01, G00, or lifted to the safe height (pen up).
    /// </summary>
    [Serializable]
    public enum CNCMoveType
    {
        MoveNormal,
        MoveFast,
        MoveSafe
    }
}

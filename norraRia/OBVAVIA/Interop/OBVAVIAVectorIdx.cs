using System;

namespace norraRia.OBVAVIA.Interop
{
    /// <summary>
    /// Combines a OBVAVIAVector with an index.
    /// </summary>
    public struct OBVAVIAVectorIdx
    {
        #region Fields

        /// <summary>
        /// The vector.
        /// </summary>
        public OBVAVIAVector Point;

        /// <summary>
        /// The index.
        /// </summary>
        public int Index; 

        #endregion

        #region Constructor

        /// <summary>
        /// The index carries no constraint; duplicates and negative values are accepted.
        /// </summary>
        public OBVAVIAVectorIdx(OBVAVIAVector pt, int idx)
        {
            Point = pt;
            Index = idx;
        } 

        #endregion
    }
}

namespace De.Selmerex.Editor {
    /// <summary>
    /// Drawable can be in differrent modes, in vector drawing or drill
    /// drawing mode.
    /// </summary>
    public enum DataType {
        
        /// <summary>
        /// Vector drawing modus.
        /// </summary>
        Vectors = 0,
        
        /// <summary>
        /// Drill drawing modus.
        /// </summary>
        Drills = 1,
    }

    /// <summary>
    /// Values are explicit, so they may be stored or compared as integers; keep them stable.
    /// </summary>
    public enum EditorStatus : int {
        DataChanged = 0,
        RadiusListDeleted = 1,
    }
}

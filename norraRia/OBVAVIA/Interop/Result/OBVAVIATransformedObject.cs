namespace norraRia.OBVAVIA.Interop.Result
{
    /// <summary>
    /// A container for the results of the transformation for a displayed object.
    /// </summary>
    public class OBVAVIATransformedObject
    {
        #region Properties
        
        /// <summary>
        /// The original vectors as they were specified in the settings.
        /// </summary>
        public OBVAVIAVectorIdxList InputObject
        {
            // Output entries correspond to input entries by Index, not by position in the list.
            get;
            set;
        }

        /// <summary>
        /// The transformed vectors. Vectors with the same index correspond to the input
        /// vectors. 
        /// </summary>
        public OBVAVIAVectorIdxList OutputObject
        {
            get;
            set;
        } 

        #endregion
    }
}

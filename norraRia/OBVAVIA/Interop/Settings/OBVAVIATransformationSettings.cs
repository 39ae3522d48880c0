using System.Collections.Generic;

namespace norraRia.OBVAVIA.Interop.Settings
{
    /// <summary>
    /// Settings container for a transformation.
    /// </summary>
    public class OBVAVIATransformationSettings
    {
        #region Properties

        /// <summary>
        /// Objects to transform.
        /// </summary>
        public IList<OBVAVIAVectorIdxList> Objects
        {
            // The list is held by reference, not copied, so changes made by the caller after
            // construction are seen by the module.
            get;
            set;
        } 

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the OBVAVIATransformationSettings class.
        /// </summary>
        public OBVAVIATransformationSettings(IList<OBVAVIAVectorIdxList> objs)
        {
            // A null list is accepted here and is not checked anywhere in this class.
            Objects = objs;
        } 

        #endregion
    }
}

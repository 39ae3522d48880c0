namespace bildlaserControl.Properties
{
    /// <summary>
    /// The control's images, read from Resources.resx (manifest name
    /// bildlaserControl.Properties.Resources.resources).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("bildlaserControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The picture beside the lead-in/lead-out settings.
        /// </summary>
        internal static global::System.Drawing.Bitmap vornachlauf2
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("vornachlauf2");
            }
        }
    }
}

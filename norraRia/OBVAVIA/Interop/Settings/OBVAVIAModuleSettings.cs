using System;

namespace norraRia.OBVAVIA.Interop.Settings
{
    /// <summary>
    /// Represents the application settings that are passed to all loaded modules when they are initialized.
    /// </summary>
    public class OBVAVIAModuleSettings
    {
        #region Properties

        /// <summary>
        /// The directory where the settings files for the current application are located in.
        /// </summary>
        public String SettingsDirectory 
        {
            // Set only through the constructor, so the values stay fixed for the lifetime of the
            // instance.
            get;
            private set;
        }

        /// <summary>
        /// The culture in which the application is running.
        /// </summary>
        public string CultureName
        {
            get;
            private set;
        } 
        #endregion

        #region Constructor

        public OBVAVIAModuleSettings(string settingsDirectory, string cultureName)
        {
            // Neither value is validated here; null or empty strings are stored as given.
            this.SettingsDirectory = settingsDirectory;
            this.CultureName = cultureName;
        } 

        #endregion
    }
}

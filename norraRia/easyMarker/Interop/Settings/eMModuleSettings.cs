/*
 * Bundles what a module receives at init: the machine, a settings directory, a culture name and
 * XML setting elements.
 */
using System.Collections.Generic;
using System.Xml;

namespace norraRia.easyMarker.Interop.Settings
{
    public class eMModuleSettings
    {
        public IeMMachine Machine { get; private set; }
        public string SettingsDirectory { get; private set; }
        public string CultureName { get; private set; }
        public List<XmlElement> Settings { get; private set; }

        /// <summary>
        /// Stores each argument as given, with no null checks; the list is kept by reference and is
        /// not copied, and the private setters fix each value once it is constructed.
        /// </summary>
        public eMModuleSettings(IeMMachine machine, string settingsDirectory, string cultureName, List<XmlElement> settings)
        {
            this.Machine = machine;
            this.SettingsDirectory = settingsDirectory;
            this.CultureName = cultureName;
            this.Settings = settings;
        }
    }
}

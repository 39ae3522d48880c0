/*
 * Event data that carries the settings to be saved as a list of XML elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace norraRia.easyMarker.Interop
{
    public class SaveSettingsArgs : EventArgs
    {
        public List<XmlElement> Settings { get; set; }
    }
}

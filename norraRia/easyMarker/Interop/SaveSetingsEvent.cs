/*
 * Delegate signature for handlers of a request to save settings as XML elements.
 */
namespace norraRia.easyMarker.Interop
{
    public delegate void SaveSettingsHandler(SaveSettingsArgs args);
}

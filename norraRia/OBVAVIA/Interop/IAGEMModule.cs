using norraRia.OBVAVIA.Interop.Settings;
using norraRia.OBVAVIA.Interop.Result;
using System.Windows.Forms;

namespace norraRia.OBVAVIA.Interop
{
    /// <summary>
    /// Interface definition for OBVAVIA modules (plugins).
    /// </summary>
    public interface IAGEMModule
    {
        /// <summary>
        /// The host can read this to see whether the module is activated.
        /// </summary>
        bool IsModuleActivated { get; }

        /// <summary>
        /// Initializes the module with the application settings it runs in.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void InitModule(OBVAVIAModuleSettings settings);

        /// <summary>
        /// Returns a bool, so a module can reject a machine ID without throwing.
        /// </summary>
        bool SetMachineID(string machineID);

        /// <summary>
        /// The index identifies which marker the position belongs to.
        /// </summary>
        void SetMarkerPosition(int index, OBVAVIAVector pos);

        /// <summary>
        /// Performs a transformation.
        /// </summary>
        /// <param name="settings">The settings that describe how to perform the transformation.</param>
        /// <returns>A result object with a description of the transformation and the resulting vertices.</returns>
        OBVAVIATransformationResult Transform(OBVAVIATransformationSettings settings);

        /// <summary>
        /// Returns the module's settings panel for the host to display.
        /// </summary>
        UserControl ShowSettingsControl();

        /// <summary>
        /// The host calls this after the module's settings control has been hidden.
        /// </summary>
        void CurrentModuleControlHidden();
    }
}

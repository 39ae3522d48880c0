/*
 * Describes one camera interface by its name, a Type and a count of exposure steps.
 */
using System;

namespace norraRia.easyMarker.Interop.Settings
{
    public interface IeMCameraInterfaceInfo
    {
        String Name { get; }
        Type Type { get; }
        int ExposuresSteps { get; }

    }
}

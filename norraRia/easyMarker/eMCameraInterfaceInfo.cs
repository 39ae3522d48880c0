/*
 * Describes a camera interface by name, type and exposure step count, set through the constructor;
 * only derived classes can change them.
 */
using norraRia.easyMarker.Interop.Settings;
using System;

namespace norraRia.easyMarker {
    public class eMCameraInterfaceInfo : IeMCameraInterfaceInfo {
        public eMCameraInterfaceInfo(string name, Type interfaceType, int exposuresSteps) {
            Name = name;
            Type = interfaceType;
            ExposuresSteps = exposuresSteps;
        }
        public string Name { get; protected set; }
        public Type Type { get; protected set; }

        public int ExposuresSteps {get; protected set; }
    }
}

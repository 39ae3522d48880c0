/*
 * Contract that checks, from a settings directory, whether the module is enabled, and holds a
 * settable flag for that state.
 */
using System;

namespace norraRia.easyMarker.Interop
{
    public interface IeMStatusChecker
    {
        bool IsModuleEnabled { get; set; }

        bool CheckIsModuleEnabled(String settingsDirectory);
    }
}

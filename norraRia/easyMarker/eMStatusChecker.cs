/*
 * Exposes the module's enable flag through MEF, reading and writing it on the shared
 * ModuleContext.
 */
using System.ComponentModel.Composition;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Model;


namespace norraRia.easyMarker
{
  [Export(typeof(IeMStatusChecker))]
  public class eMStatusChecker : IeMStatusChecker
  {
    ModuleContext _context;

    [ImportingConstructor]
    public eMStatusChecker(ModuleContext context)
    {
      _context = context;
    }

    public bool IsModuleEnabled { 
      get {
        return _context.IsEnabled; 
      } 
      set {
        _context.IsEnabled = value;
      } 
    } 

    /// <summary>
    /// The directory is stored on the context before UpdateEnableStatus runs; a failed update
    /// returns false whatever IsEnabled holds.
    /// </summary>
    public bool CheckIsModuleEnabled(string settingsDirectory)
    {
      _context.BaseDirectory = settingsDirectory;

      if (!_context.UpdateEnableStatus())
        return false;

      return _context.IsEnabled;
    }
  }
}

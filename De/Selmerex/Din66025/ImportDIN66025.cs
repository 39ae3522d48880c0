/*
 * Lets the user change a shared DinProperties object through a modal dialog. Show creates a fresh
 * dialog, fills it from the settings with UpdateToDlgFiles, and shows it modally over the given
 * owner. Only an OK result runs UpdateFromDlgFiles, which writes every value back into the same
 * object. No copy of the settings is kept, so a Cancel changes nothing simply because nothing has
 * been written yet. The two private methods mirror each other field by field, and every new
 * setting needs a line in both.
 */
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Edits the shared import settings in a dialog; the settings change only when the dialog is
  /// confirmed with OK.
  /// </summary>
  public class ImportDIN66025
  {
    #region local properties
    /// <summary>
    /// Held by reference for the life of this object and written in place by UpdateFromDlgFiles;
    /// anyone else holding the same instance sees the edits without being told.
    /// </summary>
    DinProperties myDinProperties;
    /// <summary>
    /// Used only to build each new dialog; this class never reads or changes it.
    /// </summary>
    De.Selmerex.Help.HelpSettings myHelpSettings;
    #endregion
    #region constructors
    /// <summary>
    /// Neither argument is checked here. A null settings object fails only later, with a
    /// NullReferenceException at the first read in UpdateToDlgFiles.
    /// </summary>
    public ImportDIN66025( DinProperties aDinProperties, De.Selmerex.Help.HelpSettings aHelpSettings )
    {
      myDinProperties = aDinProperties;
      myHelpSettings = aHelpSettings;
    }
    #endregion
    #region public functions
    /// <summary>
    /// aFormObject must be an IWin32Window or the cast throws before the dialog opens.
    /// </summary>
    public void Show( object aFormObject )
    {
      // A new dialog on every call, so edits left over from an earlier cancelled dialog cannot
      // reappear.
      DlgImportDIN66025 dlg = new DlgImportDIN66025( myHelpSettings );
      // This must run before ShowDialog so the dialog opens with the current values rather than
      // its own defaults.
      UpdateToDlgFiles( dlg );

      // ShowDialog blocks until the dialog closes. Any result other than OK, including closing the
      // window, drops every edit made in it.
      DialogResult result = dlg.ShowDialog( (IWin32Window)aFormObject );
      if ( result == DialogResult.OK )
        UpdateFromDlgFiles( dlg );
    }
    #endregion
    #region private functions
    /// <summary>
    /// Copies every setting into the dialog. Relays 3 to 8 map to the dialog's R1Free to R6Free
    /// fields in that order, so the two mappings here and in UpdateFromDlgFiles must be kept in
    /// step.
    /// </summary>
    private void UpdateToDlgFiles( DlgImportDIN66025 aDlgImportDIN66025 )
    {
      // Each relay carries four values: the enable flag, the on command, the off command and its
      // relay number. Relay3 starts the block.
      aDlgImportDIN66025.DIN66025.UseDinR3 = myDinProperties.Relay3.On;
      aDlgImportDIN66025.DIN66025.DinR3On = myDinProperties.Relay3.RComOn;
      aDlgImportDIN66025.DIN66025.DinR3Off = myDinProperties.Relay3.RComOff;
      // The relay number field is offset by two from the relay. For example, Relay3 goes to
      // R1Free, Relay5 to R3Free and Relay8 to R6Free.
      aDlgImportDIN66025.DIN66025.R1Free = myDinProperties.Relay3.RelayNumber;
      aDlgImportDIN66025.DIN66025.UseDinR4 = myDinProperties.Relay4.On;
      aDlgImportDIN66025.DIN66025.DinR4On = myDinProperties.Relay4.RComOn;
      aDlgImportDIN66025.DIN66025.DinR4Off = myDinProperties.Relay4.RComOff;
      aDlgImportDIN66025.DIN66025.R2Free = myDinProperties.Relay4.RelayNumber;
      aDlgImportDIN66025.DIN66025.UseDinR5 = myDinProperties.Relay5.On;
      aDlgImportDIN66025.DIN66025.DinR5On = myDinProperties.Relay5.RComOn;
      aDlgImportDIN66025.DIN66025.DinR5Off = myDinProperties.Relay5.RComOff;
      aDlgImportDIN66025.DIN66025.R3Free = myDinProperties.Relay5.RelayNumber;
      aDlgImportDIN66025.DIN66025.UseDinR6 = myDinProperties.Relay6.On;
      aDlgImportDIN66025.DIN66025.DinR6On = myDinProperties.Relay6.RComOn;
      aDlgImportDIN66025.DIN66025.DinR6Off = myDinProperties.Relay6.RComOff;
      aDlgImportDIN66025.DIN66025.R4Free = myDinProperties.Relay6.RelayNumber;
      aDlgImportDIN66025.DIN66025.UseDinR7 = myDinProperties.Relay7.On;
      aDlgImportDIN66025.DIN66025.DinR7On = myDinProperties.Relay7.RComOn;
      aDlgImportDIN66025.DIN66025.DinR7Off = myDinProperties.Relay7.RComOff;
      aDlgImportDIN66025.DIN66025.R5Free = myDinProperties.Relay7.RelayNumber;
      aDlgImportDIN66025.DIN66025.UseDinR8 = myDinProperties.Relay8.On;
      aDlgImportDIN66025.DIN66025.DinR8On = myDinProperties.Relay8.RComOn;
      aDlgImportDIN66025.DIN66025.DinR8Off = myDinProperties.Relay8.RComOff;
      aDlgImportDIN66025.DIN66025.R6Free = myDinProperties.Relay8.RelayNumber;
      
      // The enum is narrowed to a byte for the dialog and cast back in UpdateFromDlgFiles. The
      // round trip holds only while its values lie between 0 and 255.
      aDlgImportDIN66025.DIN66025.ArcSolution = (byte)myDinProperties.ArcSolution;
      // The flag for using a vector length and the length itself travel as a separate pair. The
      // flag is not applied to the length here.
      aDlgImportDIN66025.DIN66025.ArcCircleVectorLength = myDinProperties.UseVectorLength;
      aDlgImportDIN66025.DIN66025.VectorLength = myDinProperties.VectorLength;
      aDlgImportDIN66025.DIN66025.DecimalPlaces = myDinProperties.DecimalPlaces;
      aDlgImportDIN66025.DIN66025.VectorTool = myDinProperties.UseVectorTool;
      // The G02/G03 relative flag and the Z presage option are copied unchanged.
      aDlgImportDIN66025.DIN66025.G0203Relativ = myDinProperties.G0203Relativ;
      aDlgImportDIN66025.DIN66025.ZPresageChange = myDinProperties.ZPresageChange;


      // The speed factor is shown as text and read back with float.Parse, so it round-trips
      // through the current culture's number format.
      aDlgImportDIN66025.DIN66025.SpeedFactor = myDinProperties.SpeedFactor.ToString();
      // The axis letters are passed through as they are, with no check that the 4th and 5th axis
      // letters differ.
      aDlgImportDIN66025.DIN66025.Character4Axis = myDinProperties.CharacterFor4Axis;
      aDlgImportDIN66025.DIN66025.Axis4InGrad = myDinProperties.Axis4InGrad;
      aDlgImportDIN66025.DIN66025.Character5Axis = myDinProperties.CharacterFor5Axis;
      // The times are shown as decimals; on the way back they are cast to short and uint, which
      // drops any fraction.
      aDlgImportDIN66025.DIN66025.DinSpindleAccelerationTime = (decimal)myDinProperties.SpindleAccelerationTime;
      aDlgImportDIN66025.DIN66025.DinM21Time = (decimal)myDinProperties.M21PlasmaWait;

      // The plasma M20/M21 switch goes with the M21 wait time set just above it.
      aDlgImportDIN66025.DIN66025.M2021Plasma = myDinProperties.M2021Plasma;

      // The display and copy options below are plain one-to-one copies. The names with "Coping"
      // are used as they stand on both sides.
      aDlgImportDIN66025.DIN66025.ViewPointsAsCrosses = myDinProperties.ViewPointsAsCrosses;
      aDlgImportDIN66025.DIN66025.ViewProperties = myDinProperties.ViewPropertiesDialog;
      aDlgImportDIN66025.DIN66025.M04 = myDinProperties.M04;
      aDlgImportDIN66025.DIN66025.M04Input = myDinProperties.M04Input;
      aDlgImportDIN66025.DIN66025.WhenCopyingDelWaitTime = myDinProperties.WhenCopyingDelWaitTime;
      aDlgImportDIN66025.DIN66025.WhenCopingDelSpindleOff = myDinProperties.WhenCopingDelSpindleOff;
      aDlgImportDIN66025.DIN66025.WhenCopingAddZ = myDinProperties.WhenCopingAddZ;
      aDlgImportDIN66025.DIN66025.WhenCopingAddZHeight = myDinProperties.WhenCopingAddZHeight;
    }

    /// <summary>
    /// Writes every dialog value back into the shared settings object, so all users of that object
    /// see the change at once.
    /// </summary>
    private void UpdateFromDlgFiles( DlgImportDIN66025 aDlgImportDIN66025 )
    {
      // Values are assigned one after another with no rollback. If a later step throws, the fields
      // already written stay changed and the rest keep their old values.
      myDinProperties.Relay3.On = aDlgImportDIN66025.DIN66025.UseDinR3;
      myDinProperties.Relay3.RComOn = aDlgImportDIN66025.DIN66025.DinR3On;
      myDinProperties.Relay3.RComOff = aDlgImportDIN66025.DIN66025.DinR3Off;
      // This is the reverse of the offset in UpdateToDlgFiles: R1Free returns to Relay3, and so on
      // up to R6Free into Relay8.
      myDinProperties.Relay3.RelayNumber = aDlgImportDIN66025.DIN66025.R1Free;
      myDinProperties.Relay4.On = aDlgImportDIN66025.DIN66025.UseDinR4;
      myDinProperties.Relay4.RComOn = aDlgImportDIN66025.DIN66025.DinR4On;
      myDinProperties.Relay4.RComOff = aDlgImportDIN66025.DIN66025.DinR4Off;
      myDinProperties.Relay4.RelayNumber = aDlgImportDIN66025.DIN66025.R2Free;
      myDinProperties.Relay5.On = aDlgImportDIN66025.DIN66025.UseDinR5;
      myDinProperties.Relay5.RComOn = aDlgImportDIN66025.DIN66025.DinR5On;
      myDinProperties.Relay5.RComOff = aDlgImportDIN66025.DIN66025.DinR5Off;
      myDinProperties.Relay5.RelayNumber = aDlgImportDIN66025.DIN66025.R3Free;
      myDinProperties.Relay6.On = aDlgImportDIN66025.DIN66025.UseDinR6;
      myDinProperties.Relay6.RComOn = aDlgImportDIN66025.DIN66025.DinR6On;
      myDinProperties.Relay6.RComOff = aDlgImportDIN66025.DIN66025.DinR6Off;
      myDinProperties.Relay6.RelayNumber = aDlgImportDIN66025.DIN66025.R4Free;
      myDinProperties.Relay7.On = aDlgImportDIN66025.DIN66025.UseDinR7;
      myDinProperties.Relay7.RComOn = aDlgImportDIN66025.DIN66025.DinR7On;
      myDinProperties.Relay7.RComOff = aDlgImportDIN66025.DIN66025.DinR7Off;
      myDinProperties.Relay7.RelayNumber = aDlgImportDIN66025.DIN66025.R5Free;
      myDinProperties.Relay8.On = aDlgImportDIN66025.DIN66025.UseDinR8;
      myDinProperties.Relay8.RComOn = aDlgImportDIN66025.DIN66025.DinR8On;
      myDinProperties.Relay8.RComOff = aDlgImportDIN66025.DIN66025.DinR8Off;
      myDinProperties.Relay8.RelayNumber = aDlgImportDIN66025.DIN66025.R6Free;
      
      // The arc resolution travels through the dialog as a byte and is cast back to ArcDetail.
      myDinProperties.ArcSolution = (De.Selmerex.Utility.Formulary.ArcDetail)aDlgImportDIN66025.DIN66025.ArcSolution;
      // The vector length options are written straight back, with no range check on the length or
      // the decimal places.
      myDinProperties.UseVectorLength = aDlgImportDIN66025.DIN66025.ArcCircleVectorLength;
      myDinProperties.VectorLength = aDlgImportDIN66025.DIN66025.VectorLength;
      myDinProperties.DecimalPlaces = aDlgImportDIN66025.DIN66025.DecimalPlaces;
      myDinProperties.UseVectorTool = aDlgImportDIN66025.DIN66025.VectorTool;
      myDinProperties.G0203Relativ = aDlgImportDIN66025.DIN66025.G0203Relativ;
      myDinProperties.ZPresageChange = aDlgImportDIN66025.DIN66025.ZPresageChange;


      // A text that is not a number in the current culture keeps the factor as it was.
      float tSpeedFactor;
      // For example, an empty text fails TryParse, so the previous factor survives rather than
      // becoming 0.
      if ( float.TryParse( aDlgImportDIN66025.DIN66025.SpeedFactor, out tSpeedFactor ) )
        myDinProperties.SpeedFactor = tSpeedFactor;
      myDinProperties.CharacterFor4Axis = aDlgImportDIN66025.DIN66025.Character4Axis;
      myDinProperties.Axis4InGrad = aDlgImportDIN66025.DIN66025.Axis4InGrad;
      myDinProperties.CharacterFor5Axis = aDlgImportDIN66025.DIN66025.Character5Axis;
      // The explicit decimal-to-short conversion truncates, so 2.7 becomes 2. A value outside
      // short's range throws OverflowException and leaves the earlier fields already written.
      myDinProperties.SpindleAccelerationTime = (short)aDlgImportDIN66025.DIN66025.DinSpindleAccelerationTime;
      // For uint, a value of -1 or below throws OverflowException, while -0.5 truncates to 0.
      myDinProperties.M21PlasmaWait = (uint)aDlgImportDIN66025.DIN66025.DinM21Time;
      myDinProperties.M2021Plasma = aDlgImportDIN66025.DIN66025.M2021Plasma;

      // The view and copy options below are written back in the same order as in UpdateToDlgFiles,
      // which makes a missing pair easy to spot.
      myDinProperties.ViewPointsAsCrosses = aDlgImportDIN66025.DIN66025.ViewPointsAsCrosses;
      myDinProperties.ViewPropertiesDialog = aDlgImportDIN66025.DIN66025.ViewProperties;
      myDinProperties.M04 = aDlgImportDIN66025.DIN66025.M04;
      myDinProperties.M04Input = aDlgImportDIN66025.DIN66025.M04Input;
      myDinProperties.WhenCopyingDelWaitTime = aDlgImportDIN66025.DIN66025.WhenCopyingDelWaitTime;
      myDinProperties.WhenCopingDelSpindleOff = aDlgImportDIN66025.DIN66025.WhenCopingDelSpindleOff;
      myDinProperties.WhenCopingAddZ = aDlgImportDIN66025.DIN66025.WhenCopingAddZ;
      // This is the last mirrored field. A new setting added to the dialog must appear here and in
      // UpdateToDlgFiles.
      myDinProperties.WhenCopingAddZHeight = aDlgImportDIN66025.DIN66025.WhenCopingAddZHeight;
    }
    #endregion
  }
}

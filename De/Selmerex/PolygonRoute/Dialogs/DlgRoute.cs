/*
 * Holds the route options dialog, whose checkboxes, smoothing factor and connect distance are read
 * and set by the caller through properties. CheckedChanged handlers cascade enabled states down a
 * chain: way optimization enables the connect box, and the connect box enables the distance field
 * and its label. A timer keeps OK enabled only while at least one of optimization, smoothing or
 * rounding is checked. The help button opens the help file and reports a localized message if that
 * fails.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.IO;

using De.Selmerex.Help;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.PolygonRoute.Dialogs
{
  public partial class DlgRoute : Form
  {
    private HelpSettings myHelpSettings;

    private ResourceManager myResourceManager;
    private string myCulture;
    private string myMessageCaption;

    /// <summary>
    /// Dialog for shortcuts of the route
    /// </summary>
    /// <param name="aCulture">Actual culture</param>
    /// <param name="aHelpSettings">Help file settings</param>
    /// <param name="aMessageCaption">Caption of message boxes</param>
    public DlgRoute(string aCulture, HelpSettings aHelpSettings, string aMessageCaption)
    {
      myCulture = aCulture;

      myHelpSettings = aHelpSettings;
      
      myMessageCaption = aMessageCaption;

      // Controls must exist before InitSmooth reads checkBoxSmooth, so this call comes before the
      // two Init calls.
      InitializeComponent();

      this.InitRes();

      this.InitSmooth();
    }

    private void InitSmooth()
    {
      this.numericUpDownSmooth.Enabled = checkBoxSmooth.Checked;
    }

    private void InitRes()
    {
      try
      {
        myResourceManager = new ResourceManager("De.Selmerex.PolygonRoute.Res.WinFormStrings", typeof(DlgRoute).Assembly);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    private string GetResourceString(string aName)
    {
      try
      {
        // A bad culture name or missing resources end in the catch, so the message box still gets
        // text.
        return myResourceManager.GetString(aName, new CultureInfo(myCulture));
      }
      catch
      {
        return "Resource error, string " + aName + " not found!";
      }
    }

    /// <summary>
    /// If true bezier straighten on
    /// </summary>
    public bool MakeRound
    {
      get { return checkBoxBezier.Checked; }
      set { checkBoxBezier.Checked = value; }
    }

    /// <summary>
    /// If true smoothing on
    /// </summary>
    public bool SmoothOn
    {
      get { return checkBoxSmooth.Checked; }
      set { checkBoxSmooth.Checked = value; }
    }

    /// <summary>
    /// If smoothing on it defined the smoothing value
    /// </summary>
    public byte SmoothFactor
    {
      get { return (byte)numericUpDownSmooth.Value; }
      // The control is limited to 1–99, so setting 0 or 100 throws ArgumentOutOfRangeException
      // instead of clamping.
      set { numericUpDownSmooth.Value = (decimal)value; }
    }

    /// <summary>
    /// If true the rout no cross the contour
    /// </summary>
    public bool RouteOn
    {
      get { return checkBoxWayOptimization.Checked; }
      set
      {
        // Setting Checked fires the designer-wired handler only on a real change, so the next line
        // keeps checkBoxConnect in step even when the value is unchanged.
        checkBoxWayOptimization.Checked = value;
        checkBoxConnect.Enabled = checkBoxWayOptimization.Checked;
      }
    }

    /// <summary>
    /// If true the contour of the route connect to the start
    /// </summary>
    public bool RouteConnect
    {
      get { return checkBoxConnect.Checked; }
      set
      {
        checkBoxConnect.Checked = value;
        // This enables the distance field from the value alone, even while checkBoxConnect itself
        // is disabled.
        textBoxExConnectMM.Enabled = value;
        labelMMWay.Enabled = value;
      }
    }

    /// <summary>
    /// String value of the postion when connecting if connecting on
    /// </summary>
    public string RouteConnectValue
    {
      get { return textBoxExConnectMM.Text; }
      set { textBoxExConnectMM.Text = value; }
    }

    /// <summary>
    /// Disable route optimization
    /// </summary>
    public void DisableRoute()
    {
      // Unchecking first lets the wired handler disable checkBoxConnect and the distance field,
      // then disabling the group locks all its children.
      checkBoxWayOptimization.Checked = false;
      checkBoxWayOptimization.Enabled = false;
      groupBoxSettings.Enabled = false;
    }

    private void checkBoxSmooth_CheckedChanged(object sender, EventArgs e)
    {
      this.InitSmooth();
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      try
      {
        new CHM().Show(myHelpSettings, this);
      }
      catch (IOException)
      {
        // The help file path from the settings is inserted into the localized message text.
        MessageBox.Show(this, StringInsert.Get(this.GetResourceString("norraRia_6"), new object[] { myHelpSettings.CHMFile }),
            myMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void checkBoxRouteOn_CheckedChanged(object sender, EventArgs e)
    {
      groupBoxSettings.Enabled = checkBoxWayOptimization.Checked;
    }

    private void timer_Tick(object sender, EventArgs e)
    {
      // Polled on every timer tick, so OK follows property changes made from code as well as
      // clicks.
      if (checkBoxWayOptimization.Checked || checkBoxSmooth.Checked || checkBoxBezier.Checked)
        buttonOK.Enabled = true;
      else
        buttonOK.Enabled = false;
    }

    private void checkBoxRouteOn_CheckedChanged_1(object sender, EventArgs e)
    {
      // Wired to checkBoxWayOptimization. The distance field follows checkBoxConnect's Checked
      // value, not its enabled state.
      checkBoxConnect.Enabled = checkBoxWayOptimization.Checked;
      textBoxExConnectMM.Enabled = checkBoxConnect.Checked;
      labelMMWay.Enabled = checkBoxConnect.Checked;
    }

    private void checkBoxConnect_CheckedChanged(object sender, EventArgs e)
    {
      textBoxExConnectMM.Enabled = checkBoxConnect.Checked;
      labelMMWay.Enabled = checkBoxConnect.Checked;
    }

    private void checkEditIgnoreTools_CheckedChanged(object sender, EventArgs e)
    {
    }
  }
}

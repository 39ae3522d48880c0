using System;
using System.Resources;
using System.Linq;
using System.Windows.Forms;

using De.Selmerex.Help;

namespace De.Selmerex.PolygonRoute.Dialogs
{
  public partial class DlgRadiusSelected : Form
  {
    #region Delegate

    /// <summary>
    /// Sethandler for calling from caller application, if clicked "Set buttom in dialog"
    /// </summary>
    public delegate void SetRadiusEventHandler();

    #endregion Delegate

    /// <summary>
    /// Event for seting circle 
    /// </summary>
    public event SetRadiusEventHandler OnSetRadiusEventHandler;

    private HelpSettings myHelpSettings;

    /// <summary>
    /// Dialog for visualising values of the actual selected route item if route or polygon
    /// </summary>
    /// <param name="aHelpSettings">Help file settings</param>
    public DlgRadiusSelected(HelpSettings aHelpSettings)
    {
      InitializeComponent();
      myHelpSettings = aHelpSettings;
    }

    /// <summary>
    /// Switch set button On/Off
    /// </summary>
    /// <param name="aEnable">True == On</param>
    public void EnableSetDelButtons(bool aEnable)
    {
      buttonSet.Enabled = aEnable;
    }

    /// <summary>
    /// Direction of the route 
    /// </summary>
    public int Direction
    {
      get { return comboBoxDirection.SelectedIndex; }
      // The combo box holds four direction entries. Values outside 0 to 3 are ignored and the
      // previous selection stays. The getter returns -1 while nothing is selected.
      set { if ((value >= 0) && (value < 4)) comboBoxDirection.SelectedIndex = value; }
    }

    /// <summary>
    /// Checkbox CollisionMonitoring checked == ON
    /// </summary>
    public bool CollisionMonitoring
    {
      get { return checkBoxCollisionMonitoring.Checked; }
      set { checkBoxCollisionMonitoring.Checked = value; }
    }

    /// <summary>
    /// Checkbox TurnRadiusCalculacion checked == ON
    /// </summary>
    public bool TurnRadiusCalculacion
    {
      get { return checkBoxTurnRadiusCalculacion.Checked; }
      set { checkBoxTurnRadiusCalculacion.Checked = value; }
    }

    /// <summary>
    /// Checkbox "Surface machining" checked == ON
    /// </summary>
    public bool WithoutRadius
    {
      get { return checkBoxContour.Checked; }
      set { checkBoxContour.Checked = value; }
    }

    /// <summary>
    /// Numeric up down StartPoint
    /// </summary>
    public int StartPoint
    {
      get { return (int)numericUpDownStartPoint.Value; }
      // NumericUpDown throws ArgumentOutOfRangeException outside 0 to its maximum (99 by default),
      // so set StartPointMax first when the value may be larger.
      set { numericUpDownStartPoint.Value = (decimal)value; }
    }

    /// <summary>
    /// Change maximum of numeric updown control StartPoint
    /// </summary>
    public int StartPointMax
    {
      // Write-only. The minimum stays 0.
      set { numericUpDownStartPoint.Maximum = (decimal)value; }
    }

    /// <summary>
    /// Tool value in caption
    /// </summary>
    public string Tool
    {
      set { labelTool.Text = value; }
    }

    /// <summary>
    /// Smooth factor in the range 1 - 99 [in percentage]
    /// </summary>
    public byte SmoothFactor
    {
      get { return (byte)numericUpDownSmooth.Value; }
      // Only 1 to 99 is accepted; 0 or more than 99 throws ArgumentOutOfRangeException. This range
      // also keeps the byte cast in the getter from overflowing.
      set { numericUpDownSmooth.Value = (decimal)value; }
    }

    /// <summary>
    /// Intersect value whether ON or OFF checkbox
    /// </summary>
    public bool Intersect
    {
      get { return checkBoxIntersectOn.Checked; }
      set
      {
        checkBoxIntersectOn.Checked = value;
        // Set directly as well, because CheckedChanged does not fire when the value is unchanged.
        // Setting false on the unchecked box would otherwise leave the group enabled.
        groupBoxIntersect.Enabled = value;
      }
    }

    /// <summary>
    /// Itersect value which was set in radiobuttons
    /// </summary>
    public int IntersectType
    {
      get
      {
        if (radioButtonIntersectRadius.Checked) return 0;
        if (radioButtonIntersectDiameter.Checked) return 1;
        // Neither radius nor diameter checked means the millimetre option.
        return 2;
      }
      set
      {
        // 0 is radius, 1 is diameter and 2 is a millimetre value; any other value changes nothing.
        // Only mode 2 enables the millimetre input.
        if (value == 0)
        {
          radioButtonIntersectRadius.Checked = true;
          textBoxExIntersectMM.Enabled = false;
          labelMM.Enabled = false;
        }
        if (value == 1)
        {
          radioButtonIntersectDiameter.Checked = true;
          textBoxExIntersectMM.Enabled = false;
          labelMM.Enabled = false;
        }
        if (value == 2)
        {
          radioButtonIntersectMM.Checked = true;
          textBoxExIntersectMM.Enabled = true;
          labelMM.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Value of intersect in textbox as string
    /// </summary>
    public string IntersectValue
    {
      get
      { return textBoxExIntersectMM.Text; }
      set
      { textBoxExIntersectMM.Text = value; }
    }

    /// <summary>
    /// Checkbox smooth checked == ON
    /// </summary>
    public bool SmoothOn
    {
      get { return checkBoxSmoothOn.Checked; }
      set
      {
        checkBoxSmoothOn.Checked = value;
        // Same reason as Intersect: the numeric control starts enabled, and setting false on an
        // already unchecked box raises no CheckedChanged.
        numericUpDownSmooth.Enabled = checkBoxSmoothOn.Checked;
      }
    }

    private void checkBoxSmoothOn_CheckedChanged(object sender, EventArgs e)
    {
      numericUpDownSmooth.Enabled = checkBoxSmoothOn.Checked;
    }

    private void checkBoxIntersectOn_CheckedChanged(object sender, EventArgs e)
    {
      groupBoxIntersect.Enabled = checkBoxIntersectOn.Checked;
    }

    /// <summary>
    /// Raised on both checking and unchecking, so choosing radius or diameter disables the
    /// millimetre input again.
    /// </summary>
    private void radioButtonIntersectMM_CheckedChanged(object sender, EventArgs e)
    {
      textBoxExIntersectMM.Enabled = radioButtonIntersectMM.Checked;
      labelMM.Enabled = radioButtonIntersectMM.Checked;
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      // Close this dialog
      this.Close();
    }

    private void buttonSet_Click(object sender, EventArgs e)
    {
      // Nothing happens when no handler is attached.
      if (OnSetRadiusEventHandler != null)
        OnSetRadiusEventHandler();
    }
  }
}

/*
 * Lets the user choose a spindle speed step on a track bar and sends each change to the
 * controller. The track bar runs from 1 to the level count given to the constructor. Each value is
 * scaled by GetSMCLevel to the 0–226 range and passed to a Switch built on the connector, together
 * with the flag set through On. On should therefore be set before the speed changes, because the
 * flag is false until then.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
  internal class DlgSpindleMinMax : DevExpress.XtraEditors.XtraForm
  {

    #region Members
    
    private static readonly System.Object ThisLock = new System.Object();

    private Connector myConnector;
    private Switch mySwitch;
    private Output mySpindle;
    /// <summary>
    /// Number of speed steps the track bar offers; GetSMCLevel divides by it.
    /// </summary>
    private byte myLevels;
    /// <summary>
    /// Flag passed to every SetPin call; false until On is assigned.
    /// </summary>
    private bool myOn;

    private System.Windows.Forms.Label labelSpeed1;
    private System.Windows.Forms.Label labelSpeed2;
    private DevExpress.XtraEditors.TrackBarControl trackBarControl;
    private DevExpress.XtraEditors.LabelControl labelControlSpindle;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private Label labelSpindle;

    #endregion

    #region Construction

    public DlgSpindleMinMax(Connector aConnector, Output aSpindle, byte aLevels)
    {
      InitializeComponent();

      this.trackBarControl.Properties.Maximum = 226;

      myConnector = aConnector;
      mySwitch = new Switch(myConnector);
      mySpindle = aSpindle;
      myLevels = aLevels;

      this.labelSpeed2.Text = aLevels.ToString();
      this.trackBarControl.Properties.Maximum = aLevels;
      // The start position is the connector's current global spindle speed. The handler is
      // attached only after this line, so the initial value is not sent to the spindle.
      this.trackBarControl.Value = aConnector.GlobPosition.SpindleSpeed;
      trackBarControl.EditValueChanged += new EventHandler(TrackBarControlEditValueChanged);
    }

    #endregion

    #region Properties

    public bool On
    {
      set
      {
        myOn = value;
      }
    }

    public byte Speed
    {
      get { return (byte)trackBarControl.Value; }
      set
      {
        // A value outside Minimum..Maximum is ignored and the track bar keeps its old value.
        if (trackBarControl.Properties.Maximum >=value && trackBarControl.Properties.Minimum <= value)
        {
          this.trackBarControl.Value = value;
        }
      }
    }
    #endregion

    #region EventHandling

    private void TrackBarControlEditValueChanged(object sender, EventArgs e)
    {
      // The lock is static, so it is shared by every instance of this dialog.
      lock (ThisLock)
      {
        labelSpindle.Text = trackBarControl.Value.ToString();
        mySwitch.SetPin(mySpindle, myOn, GetSMCLevel((byte)trackBarControl.Value));
      }
    }

    #endregion

    #region Members

    #region Helpers
    /// <summary>
    /// Scales a track-bar step to 0–226 with integer math. With 100 levels, step 50 gives
    /// 226*50/100 = 113, and the top step gives 226. With 226 levels the step passes through
    /// unchanged.
    /// </summary>
    private byte GetSMCLevel(byte aLevel)
    {
      if(myLevels == 226)
        return aLevel;

      return (byte)((226 * aLevel)/myLevels);
    }

    /// <summary>
    /// Moves the track bar one step down while it is above 0, then sends the new scaled level with
    /// the current on flag.
    /// </summary>
    public void SpindleSpeedPlus()
    {
      lock (this)
      { 
        if (this.trackBarControl.Value > 0)
        {
          this.trackBarControl.Value--;
          mySwitch.SetPin(mySpindle, myOn, GetSMCLevel((byte)trackBarControl.Value)); 
        }
     }
    }

    /// <summary>
    /// Moves one step up while below 226. The bound is the fixed 226, not the configured level
    /// count.
    /// </summary>
    public void SpindleSpeedMinus()
    {
      lock (this)
      { 
        if (trackBarControl.Value < 226)
        {
          this.trackBarControl.Value++;

          mySwitch.SetPin(mySpindle, myOn, GetSMCLevel((byte)trackBarControl.Value)); 
        }
      }
    }
    #endregion

    #region Designer Support
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) 
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSpindleMinMax));
      this.labelSpeed1 = new System.Windows.Forms.Label();
      this.labelSpeed2 = new System.Windows.Forms.Label();
      this.trackBarControl = new DevExpress.XtraEditors.TrackBarControl();
      this.labelControlSpindle = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.labelSpindle = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControl.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelSpeed1
      // 
      resources.ApplyResources(this.labelSpeed1, "labelSpeed1");
      this.labelSpeed1.Name = "labelSpeed1";
      // 
      // labelSpeed2
      // 
      resources.ApplyResources(this.labelSpeed2, "labelSpeed2");
      this.labelSpeed2.Name = "labelSpeed2";
      // 
      // trackBarControl
      // 
      resources.ApplyResources(this.trackBarControl, "trackBarControl");
      this.trackBarControl.Name = "trackBarControl";
      this.trackBarControl.Properties.Maximum = 226;
      this.trackBarControl.Properties.Minimum = 1;
      this.trackBarControl.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarControl.Value = 226;
      // 
      // labelControlSpindle
      // 
      resources.ApplyResources(this.labelControlSpindle, "labelControlSpindle");
      this.labelControlSpindle.Name = "labelControlSpindle";
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
      this.simpleButtonOK.Name = "simpleButtonOK";
      // 
      // labelSpindle
      // 
      resources.ApplyResources(this.labelSpindle, "labelSpindle");
      this.labelSpindle.Name = "labelSpindle";
      // 
      // DlgSpindleMinMax
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelSpindle);
      this.Controls.Add(this.simpleButtonOK);
      this.Controls.Add(this.labelControlSpindle);
      this.Controls.Add(this.labelSpeed1);
      this.Controls.Add(this.labelSpeed2);
      this.Controls.Add(this.trackBarControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgSpindleMinMax";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #endregion
    #endregion
  }
}

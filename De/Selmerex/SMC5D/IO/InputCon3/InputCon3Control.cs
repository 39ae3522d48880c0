/*
 * Displays the levels of the second group of eight connector inputs and refreshes them when the
 * connector reports a change. Start builds a Switch from the connector, fills the labels once, and
 * hooks InputChanged either immediately or once the parent's handle exists. A change event hands
 * SetInputs to the UI thread through a thread-pool hop and BeginInvoke, and SetInputs copies
 * Switch.Inputs 8 to 15 onto the eight labels. Stop and OnHandleDestroyed remove the InputChanged
 * handler.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;


namespace De.Selmerex.SMC5D.IO.InputCon3
{
	/// <summary>
	/// Shows inputs 8 to 15 of the Switch as H in blue or L in red on labels 9 to 16.
	/// </summary>
	public class InputCon3Control : DevExpress.XtraEditors.XtraUserControl
	{
    /// <summary>
    /// Null until Start runs; SetInputs checks for that and returns.
    /// </summary>
    private Switch mySwitch;
    /// <summary>
    /// Holds labelPin9 to labelPin16 in order; filled by the constructor after InitializeComponent.
    /// </summary>
    private Label[] myPins;
    private Connector myConnector;

    /// <summary>
    /// Parent must be set before this call. InputChanged is wired now if the parent already has a
    /// handle, otherwise when that handle is created, because updates need a handle for
    /// BeginInvoke.
    /// </summary>
    public void Start(Connector aConnector)
    {
			myConnector = aConnector;
			// Each Start makes a new Switch; the SetInputs call that follows reads it before any
			// event.
			mySwitch = new Switch(aConnector);
			SetInputs();
		  Parent.HandleCreated += ParentOnHandleCreated;

		  // Without a parent handle the subscription waits for ParentOnHandleCreated, because
		  // queued updates call BeginInvoke.
		  if (myConnector != null && Parent.IsHandleCreated)
			  myConnector.InputChanged += ConnectorInputChanged;
    }

    private void ParentOnHandleCreated(object sender, EventArgs eventArgs)
    {
      if (myConnector != null)
        myConnector.InputChanged += ConnectorInputChanged;
    }

    /// <summary>
    /// Detaches from the connector so events no longer reach a control without a handle.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      if (myConnector != null)
        myConnector.InputChanged -= ConnectorInputChanged;
      base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// Only InputChanged is removed here; the Parent.HandleCreated handler from Start remains, so a
    /// newly created parent handle subscribes again.
    /// </summary>
    public void Stop()
    {
      if (myConnector != null)
        myConnector.InputChanged -= ConnectorInputChanged;
    }

	  /// <summary>
	  /// Parameterless delegate with the same shape as SetInputs, used to pass it to BeginInvoke.
	  /// </summary>
	  public delegate void Action();
	  private void ConnectorInputChanged()
	  {
		  // This returns early only when the switch or pins are missing and the parent has no
		  // handle.
		  if (mySwitch == null || myPins == null)
			  if (!Parent.IsHandleCreated)
				  return;
		  // InputChanged may be raised on any thread. BeginInvoke changes the labels only on the
		  // UI thread.
		  ThreadPool.QueueUserWorkItem(param0 =>
		  {
			  // The pool thread returns at once to the event raiser, so a slow UI thread does not
			  // hold up whoever raised InputChanged.
			  try
			  {
				  BeginInvoke(new Action(SetInputs));
			  }
			  catch (InvalidOperationException)
			  {
				  // No handle yet or already disposed; nothing to draw.
			  }
		  });
	  }

	  /// <summary>
	  /// Reached through BeginInvoke from ConnectorInputChanged, and called directly from Start on
	  /// the caller's thread.
	  /// </summary>
	  private void SetInputs()
    {
      if (mySwitch == null || myPins == null)
        return;
      // Input numbers are offset by 8 into the eight-label array. For example, input 11 goes to
      // myPins[3], which is labelPin12.
      for (int i = 8; i < 16; i++)
      {
        // Each pass rewrites all eight labels, whether or not their input changed.
        if (mySwitch.Inputs[i])
        {
          myPins[i - 8].ForeColor = System.Drawing.Color.Blue;
          myPins[i - 8].Text = "H";
        }
        else
        {
          myPins[i - 8].ForeColor = System.Drawing.Color.Red;
          myPins[i - 8].Text = "L";
        }
      }
    }

    /// <summary>
    /// Refreshes once at creation so the labels show current states before any change event.
    /// </summary>
    protected override void OnCreateControl()
    {
      // Before Start there is no Switch, so the queued SetInputs returns and the labels stay as
      // the designer left them.
      ConnectorInputChanged();
      base.OnCreateControl();
    }

    public InputCon3Control()
    {
      InitializeComponent();
      // Must follow InitializeComponent; earlier the label fields are still null and the array
      // would contain nulls.
      myPins = new Label[] { labelPin9, labelPin10, labelPin11, labelPin12, labelPin13, labelPin14, labelPin15, labelPin16 };
    }

    #region Designer Support

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label labelPin14;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label labelPin13;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label labelPin12;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label labelPin11;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label labelPin10;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label labelPin9;
    private System.Windows.Forms.Label label22;
    private DevExpress.XtraEditors.GroupControl groupControlCon3;
    private System.Windows.Forms.Label labelPin16;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label labelPin15;
    private System.Windows.Forms.Label label4;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout and texts are loaded from the resource file through ApplyResources; labelPin9 to
    /// labelPin16 are the labels gathered into myPins.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCon3Control));
      this.labelPin14 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.labelPin13 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.labelPin12 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.labelPin11 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.labelPin10 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.labelPin9 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.groupControlCon3 = new DevExpress.XtraEditors.GroupControl();
      this.labelPin16 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.labelPin15 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlCon3)).BeginInit();
      this.groupControlCon3.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelPin14
      // 
      resources.ApplyResources(this.labelPin14, "labelPin14");
      this.labelPin14.BackColor = System.Drawing.Color.White;
      this.labelPin14.Name = "labelPin14";
      // 
      // label28
      // 
      resources.ApplyResources(this.label28, "label28");
      this.label28.Name = "label28";
      // 
      // labelPin13
      // 
      resources.ApplyResources(this.labelPin13, "labelPin13");
      this.labelPin13.BackColor = System.Drawing.Color.White;
      this.labelPin13.Name = "labelPin13";
      // 
      // label30
      // 
      resources.ApplyResources(this.label30, "label30");
      this.label30.Name = "label30";
      // 
      // labelPin12
      // 
      resources.ApplyResources(this.labelPin12, "labelPin12");
      this.labelPin12.BackColor = System.Drawing.Color.White;
      this.labelPin12.Name = "labelPin12";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // labelPin11
      // 
      resources.ApplyResources(this.labelPin11, "labelPin11");
      this.labelPin11.BackColor = System.Drawing.Color.White;
      this.labelPin11.Name = "labelPin11";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // labelPin10
      // 
      resources.ApplyResources(this.labelPin10, "labelPin10");
      this.labelPin10.BackColor = System.Drawing.Color.White;
      this.labelPin10.Name = "labelPin10";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // labelPin9
      // 
      resources.ApplyResources(this.labelPin9, "labelPin9");
      this.labelPin9.BackColor = System.Drawing.Color.White;
      this.labelPin9.Name = "labelPin9";
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // groupControlCon3
      // 
      resources.ApplyResources(this.groupControlCon3, "groupControlCon3");
      this.groupControlCon3.Controls.Add(this.labelPin16);
      this.groupControlCon3.Controls.Add(this.label2);
      this.groupControlCon3.Controls.Add(this.labelPin15);
      this.groupControlCon3.Controls.Add(this.label4);
      this.groupControlCon3.Controls.Add(this.labelPin14);
      this.groupControlCon3.Controls.Add(this.labelPin9);
      this.groupControlCon3.Controls.Add(this.label28);
      this.groupControlCon3.Controls.Add(this.labelPin13);
      this.groupControlCon3.Controls.Add(this.label30);
      this.groupControlCon3.Controls.Add(this.label22);
      this.groupControlCon3.Controls.Add(this.labelPin12);
      this.groupControlCon3.Controls.Add(this.label20);
      this.groupControlCon3.Controls.Add(this.label14);
      this.groupControlCon3.Controls.Add(this.labelPin10);
      this.groupControlCon3.Controls.Add(this.label18);
      this.groupControlCon3.Controls.Add(this.labelPin11);
      this.groupControlCon3.Name = "groupControlCon3";
      // 
      // labelPin16
      // 
      resources.ApplyResources(this.labelPin16, "labelPin16");
      this.labelPin16.BackColor = System.Drawing.Color.White;
      this.labelPin16.Name = "labelPin16";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // labelPin15
      // 
      resources.ApplyResources(this.labelPin15, "labelPin15");
      this.labelPin15.BackColor = System.Drawing.Color.White;
      this.labelPin15.Name = "labelPin15";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // InputCon3Control
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupControlCon3);
      this.Name = "InputCon3Control";
      ((System.ComponentModel.ISupportInitialize)(this.groupControlCon3)).EndInit();
      this.groupControlCon3.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
	}
}

/*
 * Displays the levels of eight connector inputs and keeps them current. Start creates a Switch
 * over the given Connector, paints the labels once, and subscribes to the connector's InputChanged
 * event, either at once or when the parent's handle appears. Each change event queues SetInputs
 * onto the UI thread, where it reads Switch.Inputs 0 to 7 into the label array built in the
 * constructor. Stop and handle destruction detach the event again.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.IO.InputCon2
{
	/// <summary>
	/// Shows inputs 0 to 7 of the Switch as H in blue or L in red, one label per pin.
	/// </summary>
	public class InputCon2Control : DevExpress.XtraEditors.XtraUserControl
	{
    /// <summary>
    /// Created by Start; until then SetInputs leaves the labels untouched.
    /// </summary>
    private Switch mySwitch;
    /// <summary>
    /// Set in the constructor right after InitializeComponent, so it is not null once construction
    /// finishes.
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
			// A new Switch is made on every Start, and the SetInputs call below reads it at once,
			// before any change event arrives.
			mySwitch = new Switch(myConnector);
			SetInputs();
		  Parent.HandleCreated += ParentOnHandleCreated;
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
    /// Removes only the InputChanged subscription; the Parent.HandleCreated handler added in Start
    /// stays, so a later parent handle subscribes the event again.
    /// </summary>
    public void Stop()
    {
      if (myConnector != null)
        myConnector.InputChanged -= ConnectorInputChanged;
    }

    /// <summary>
    /// A parameterless delegate type matching SetInputs, so that method can be handed to
    /// BeginInvoke.
    /// </summary>
    public delegate void Action();
	  private void ConnectorInputChanged()
	  {
		  // This returns early only when the switch or pins are missing and the parent has no
		  // handle. Otherwise an update is always queued.
		  if (mySwitch == null || myPins == null)
			  if (!Parent.IsHandleCreated)
				  return;
		  // InputChanged may be raised on any thread. The pool hop returns at once to the raiser,
		  // and BeginInvoke changes the labels only on the UI thread.
		  ThreadPool.QueueUserWorkItem(param0 =>
		  {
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
    /// ConnectorInputChanged reaches this through BeginInvoke; Start calls it directly on the
    /// caller's thread.
    /// </summary>
    private void SetInputs()
    {
      if (mySwitch == null || myPins == null)
        return;

      // Input i is shown on myPins[i], which is labelPin(i+1).
      for (int i = 0; i < 8; i++)
      {
        // Every pass rewrites all eight labels, not only the ones whose input changed.
        if (mySwitch.Inputs[i])
        {
          myPins[i].ForeColor = System.Drawing.Color.Blue;
          myPins[i].Text = "H";
        }
        else
        {
          myPins[i].ForeColor = System.Drawing.Color.Red;
          myPins[i].Text = "L";
        }
      }
    }

    /// <summary>
    /// Refreshes once at creation so the labels show current states before any change event.
    /// </summary>
    protected override void OnCreateControl()
    {
      // If Start has not run yet, the queued SetInputs finds no Switch and the labels keep their
      // designer state.
      ConnectorInputChanged();
      base.OnCreateControl();
    }

    public InputCon2Control()
    {
      InitializeComponent();
      // The order matters: before InitializeComponent the label fields are null, and the array
      // would hold nulls.
      myPins = new Label[] { labelPin1, labelPin2, labelPin3, labelPin4, labelPin5, labelPin6, labelPin7, labelPin8 };
    }

    #region Designer Support

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label labelPin8;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label labelPin7;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label labelPin6;
    private System.Windows.Forms.Label labelPin5;
    private System.Windows.Forms.Label labelPin4;
    private System.Windows.Forms.Label labelPin3;
    private System.Windows.Forms.Label labelPin2;
    private System.Windows.Forms.Label labelPin1;
    private DevExpress.XtraEditors.GroupControl groupControlCon2;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label15;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Positions and texts come from the resource file through ApplyResources; labelPin1 to
    /// labelPin8 are the labels collected into myPins.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCon2Control));
      this.labelPin8 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.labelPin7 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.labelPin6 = new System.Windows.Forms.Label();
      this.labelPin5 = new System.Windows.Forms.Label();
      this.labelPin4 = new System.Windows.Forms.Label();
      this.labelPin3 = new System.Windows.Forms.Label();
      this.labelPin2 = new System.Windows.Forms.Label();
      this.labelPin1 = new System.Windows.Forms.Label();
      this.groupControlCon2 = new DevExpress.XtraEditors.GroupControl();
      this.label9 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlCon2)).BeginInit();
      this.groupControlCon2.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelPin8
      // 
      resources.ApplyResources(this.labelPin8, "labelPin8");
      this.labelPin8.BackColor = System.Drawing.Color.White;
      this.labelPin8.Name = "labelPin8";
      // 
      // label24
      // 
      resources.ApplyResources(this.label24, "label24");
      this.label24.Name = "label24";
      // 
      // labelPin7
      // 
      resources.ApplyResources(this.labelPin7, "labelPin7");
      this.labelPin7.BackColor = System.Drawing.Color.White;
      this.labelPin7.Name = "labelPin7";
      // 
      // label26
      // 
      resources.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      // 
      // labelPin6
      // 
      resources.ApplyResources(this.labelPin6, "labelPin6");
      this.labelPin6.BackColor = System.Drawing.Color.White;
      this.labelPin6.Name = "labelPin6";
      // 
      // labelPin5
      // 
      resources.ApplyResources(this.labelPin5, "labelPin5");
      this.labelPin5.BackColor = System.Drawing.Color.White;
      this.labelPin5.Name = "labelPin5";
      // 
      // labelPin4
      // 
      resources.ApplyResources(this.labelPin4, "labelPin4");
      this.labelPin4.BackColor = System.Drawing.Color.White;
      this.labelPin4.Name = "labelPin4";
      // 
      // labelPin3
      // 
      resources.ApplyResources(this.labelPin3, "labelPin3");
      this.labelPin3.BackColor = System.Drawing.Color.White;
      this.labelPin3.Name = "labelPin3";
      // 
      // labelPin2
      // 
      resources.ApplyResources(this.labelPin2, "labelPin2");
      this.labelPin2.BackColor = System.Drawing.Color.White;
      this.labelPin2.Name = "labelPin2";
      // 
      // labelPin1
      // 
      resources.ApplyResources(this.labelPin1, "labelPin1");
      this.labelPin1.BackColor = System.Drawing.Color.White;
      this.labelPin1.Name = "labelPin1";
      // 
      // groupControlCon2
      // 
      resources.ApplyResources(this.groupControlCon2, "groupControlCon2");
      this.groupControlCon2.Controls.Add(this.label9);
      this.groupControlCon2.Controls.Add(this.labelPin1);
      this.groupControlCon2.Controls.Add(this.labelPin7);
      this.groupControlCon2.Controls.Add(this.label26);
      this.groupControlCon2.Controls.Add(this.label11);
      this.groupControlCon2.Controls.Add(this.labelPin2);
      this.groupControlCon2.Controls.Add(this.label24);
      this.groupControlCon2.Controls.Add(this.label13);
      this.groupControlCon2.Controls.Add(this.labelPin6);
      this.groupControlCon2.Controls.Add(this.labelPin3);
      this.groupControlCon2.Controls.Add(this.label15);
      this.groupControlCon2.Controls.Add(this.labelPin8);
      this.groupControlCon2.Controls.Add(this.labelPin4);
      this.groupControlCon2.Controls.Add(this.label16);
      this.groupControlCon2.Controls.Add(this.label12);
      this.groupControlCon2.Controls.Add(this.labelPin5);
      this.groupControlCon2.Name = "groupControlCon2";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // InputCon2Control
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupControlCon2);
      this.Name = "InputCon2Control";
      ((System.ComponentModel.ISupportInitialize)(this.groupControlCon2)).EndInit();
      this.groupControlCon2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

	}
}

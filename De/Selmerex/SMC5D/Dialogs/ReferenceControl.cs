/*
 * Lets the operator choose which axes to home, hands that choice to a Reference object and then
 * shows how the run progresses. Init stores the reference and its settings and hides the disabled
 * axes. StartReference locks the checkboxes, copies them into the reference's RX to RB flags,
 * subscribes to status and direction events and starts a polling timer. Per-axis start and finish
 * events, wired in OnHandleCreated, arrive on other threads and are posted to the UI thread with
 * BeginInvoke, where they show busy icons, swap in done icons and show the step deviation. The
 * status event only stores the value that the Status property returns, whereas Abort, OnKeyDown
 * and timer_Tick ask the reference for its own status.
 */
namespace De.Selmerex.SMC5D.Dialogs
{
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;
    using De.Selmerex.SMC5D.Settings;
    using De.Selmerex.SMC5D.Properties;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;


    /// <summary>
    /// Homing panel. The operator picks axes, the panel starts the reference run, and each axis
    /// shows a busy or done icon, its direction and, optionally, its step deviation.
    /// </summary>
    public class ReferenceControl : XtraUserControl
    {
        /// <summary>
        /// Null until StartReference or the first status event. It is written from the event thread
        /// and from UI-thread methods, and read only through Status.
        /// </summary>
        private SMCStatus? myStatus;
        /// <summary>
        /// Taken from the reference's connector in Init. InitDialog reads from it which axes are on
        /// and which Z2 mode applies.
        /// </summary>
        private SMCSettings mySettings;
        /// <summary>
        /// Set only by Init. SetDialogToStart, Abort, OnKeyDown, ViewStepErrors and timer_Tick use
        /// it without a null check, so Init has to come first.
        /// </summary>
        private Reference myReference;
        /// <summary>
        /// Holds the args of the latest finished axis. It is written and read only inside the same
        /// UI-thread callback, just before ViewStepErrors runs.
        /// </summary>
        private SMCRefEventArgs mySMCRefEventArgs;
        /// <summary>
        /// Done flags for X2 and Y2, set when that axis finishes. Nothing in this class resets
        /// them, so once one is set its label stays visible on later ticks.
        /// </summary>
        private bool myReferencedX2Axis;
        private bool myReferencedY2Axis;
        /// <summary>
        /// Busy flags, true from the start event of X2 or Y2 until its finish event.
        /// </summary>
        private bool myReferenceX2Axis;
        private bool myReferenceY2Axis;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so timer_Tick can read the X2 and Y2
        /// flags and touch controls without BeginInvoke.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private GroupControl groupControlReference;
        private PanelControl panelControl1;
        private CheckEdit checkEditX;
        private LabelControl labelControlX;
        private PictureBox pictureBoxGrafik;
        private LabelControl labelControlB;
        private PictureBox pictureBoxRunY2;
        private LabelControl labelControlA;
        private PictureBox pictureBoxRunX2;
        private LabelControl labelControlZ;
        private PictureBox pictureBoxRunY;
        private LabelControl labelControlY;
        private PictureBox pictureBoxRunZ;
        private PictureBox pictureBoxRunA;
        private PictureBox pictureBoxRunX;
        private CheckEdit checkEditB;
        private CheckEdit checkEditA;
        private LabelControl labelControlY2;
        private CheckEdit checkEditZ;
        private LabelControl labelControlX2;
        private CheckEdit checkEditY;
        /// <summary>
        /// Result labels for the step deviation. Their text is set only in ViewStepErrors, and
        /// their visibility is set by InitDialog and ViewStepErrors.
        /// </summary>
        private LabelControl labelControlBRes;
        private PictureBox pictureBoxRunB;
        private LabelControl labelControlARes;
        private LabelControl labelControlXRes;
        private LabelControl labelControlZRes;
        private LabelControl labelControlYRes;
        /// <summary>
        /// Owns the timer, so disposing this container in Dispose also releases the timer.
        /// </summary>
        private IContainer components;


        /// <summary>
        /// The timer is stopped explicitly so no tick runs before StartReference. The arrow labels
        /// are cleared because the designer gives them text.
        /// </summary>
        public ReferenceControl()
        {
            this.InitializeComponent();
            this.InitDirView();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.timer.Stop();
        }

        /// <summary>
        /// Must be called before the handle is created (see OnHandleCreated) and before
        /// StartReference. ViewErrors is set before InitDialog because InitDialog uses it for label
        /// visibility.
        /// </summary>
        public void Init(Reference aReference, bool aViewErrors)
        {
            myReference = aReference;
            this.ViewErrors = aViewErrors;
            // A null aReference throws here, before any control has been changed.
            mySettings = aReference.Connector.SMCSettings;
            this.InitDialog();
        }

        /// <summary>
        /// Empties all seven direction labels. It is called at construction, before each direction
        /// update and when timer_Tick sees the run end.
        /// </summary>
        private void InitDirView()
        {
            this.labelControlX.Text = "";
            this.labelControlX2.Text = "";
            this.labelControlY.Text = "";
            this.labelControlY2.Text = "";
            this.labelControlZ.Text = "";
            this.labelControlA.Text = "";
            this.labelControlB.Text = "";
        }

        /// <summary>
        /// Only hides or unchecks controls and never makes a checkbox visible again, so calling
        /// Init a second time with more axes turned on does not bring those checkboxes back.
        /// </summary>
        private void InitDialog()
        {
            // A disabled axis is unchecked as well as hidden, so SetDialogToStart passes false for
            // it. When the axis is enabled, its result label follows ViewErrors.
            if (mySettings.AxisB.On == false)
            {
                this.checkEditB.Checked = false;
                this.checkEditB.Visible = false;
                this.labelControlBRes.Visible = false;
            }
            else
                this.labelControlBRes.Visible = this.ViewErrors;
            if (mySettings.AxisA.On == false)
            {
                this.checkEditA.Checked = false;
                this.checkEditA.Visible = false;
                this.labelControlARes.Visible = false;
            }
            else
                this.labelControlARes.Visible = this.ViewErrors;
            // If X is hidden here, ReferenceAllAxes returns false, because it needs X, Y and Z to
            // be checked. The same holds for Y and Z.
            if (mySettings.AxisX.On == false)
            {
                this.checkEditX.Checked = false;
                this.checkEditX.Visible = false;
                this.labelControlXRes.Visible = false;
            }
            else
                this.labelControlXRes.Visible = this.ViewErrors;
            // X2 and Y2 have no checkbox of their own. Their labels stay hidden until timer_Tick
            // sees that axis start.
            this.labelControlX2.Visible = false;
            this.labelControlY2.Visible = false;
            if (mySettings.AxisY.On == false)
            {
                this.checkEditY.Checked = false;
                this.checkEditY.Visible = false;
                this.labelControlYRes.Visible = false;
            }
            else
                this.labelControlYRes.Visible = this.ViewErrors;
            if (mySettings.AxisZ.On == false)
            {
                this.checkEditZ.Checked = false;
                this.checkEditZ.Visible = false;
                this.labelControlZRes.Visible = false;
            }
            else
                this.labelControlZRes.Visible = this.ViewErrors;
            // When Z2 is on, it takes over the caption of the A or B checkbox depending on the
            // mode. The Checked state still feeds RA or RB in SetDialogToStart.
            if (this.mySettings.Z2.On)
            {
                // Any mode other than Z2ToA relabels the B checkbox.
                if (this.mySettings.Z2.Mode == Z2Mode.Z2ToA)
                    this.checkEditA.Text = "Z2";
                else
                    this.checkEditB.Text = "Z2";
            }
        }

        /// <summary>
        /// Write-only. It changes only the caption and not which flag SetDialogToStart copies.
        /// </summary>
        public string CheckBoxX
        {
          set
          {
            this.checkEditX.Text = value;
          }
        }

        public string CheckBoxY
        {
          set
          {
            this.checkEditY.Text = value;
          }
        }

        /// <summary>
        /// Setting this after Init replaces the Z2 caption that InitDialog may have written, so the
        /// order of the calls decides which text is shown.
        /// </summary>
        public string CheckBoxA
        {
          set
          {
            this.checkEditA.Text = value;
          }
        }

        /// <summary>
        /// True only when X, Y and Z are checked, and A is either checked or hidden. B is not taken
        /// into account at all.
        /// </summary>
        public bool ReferenceAllAxes()
        {
            // For example, X, Y and Z checked with A hidden gives true. X, Y and Z checked with A
            // visible and unchecked gives false, whatever the state of B.
            if (checkEditX.Checked && checkEditY.Checked && checkEditZ.Checked && (!checkEditA.Visible || checkEditA.Checked))
                return true;
            return false;
        }

        /// <summary>
        /// Reads or sets the checkbox directly. A value set after StartReference does not reach the
        /// run, because RX was already copied. The setter still works while the checkbox is
        /// disabled.
        /// </summary>
        public bool ReferenceX
        {
            get
            {
                return this.checkEditX.Checked;
            }
            set
            {
                this.checkEditX.Checked = value;
            }
        }

        public bool ReferenceY
        {
            get
            {
                return this.checkEditY.Checked;
            }
            set
            {
                this.checkEditY.Checked = value;
            }
        }

        public bool ReferenceZ
        {
            get
            {
                return this.checkEditZ.Checked;
            }
            set
            {
                this.checkEditZ.Checked = value;
            }
        }

        public bool ReferenceA
        {
            get
            {
                return this.checkEditA.Checked;
            }
            set
            {
                this.checkEditA.Checked = value;
            }
        }

        /// <summary>
        /// SetDialogToStart copies B into RB like every other axis, even though ReferenceAllAxes
        /// ignores it.
        /// </summary>
        public bool ReferenceB
        {
            get
            {
                return this.checkEditB.Checked;
            }
            set
            {
                this.checkEditB.Checked = value;
            }
        }

        /// <summary>
        /// Order matters here. The checkbox choices are locked and copied to the reference before
        /// Start, handlers are attached before the run can raise events, and the timer starts only
        /// after Start, so its first Status check sees the run.
        /// </summary>
        public void StartReference()
        {
            this.SetDialogToStart();
            this.InitEvents();
            // Set before Start so Status reports Run straight away. Later status events from the
            // reference overwrite this value.
            this.myStatus = new SMCStatus?(SMCStatus.Run);
            this.myReference.Start();
            this.timer.Start();
            // This cursor stays until Abort runs or timer_Tick sees that the reference has left
            // Run.
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
        }

        /// <summary>
        /// Does nothing when the reference is Ready, so aborting an idle panel neither logs nor
        /// changes the status.
        /// </summary>
        public void Abort()
        {
            if (this.myReference.Status != SMCStatus.Ready)
            {
                this.myReference.Abort();
                // The local status is set to Abort directly rather than waiting for a status event
                // from the reference.
                this.myStatus = new SMCStatus?(SMCStatus.Abort);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // A log line is written only when an abort was actually sent to the reference.
                Log.WriteLine(myReference.Connector.LogPath, "Reference aborted!");
                // Abort does not call InitDirView, and timer_Tick does nothing once the timer is
                // stopped, so the last direction arrow stays shown after an abort.
                this.timer.Stop();
            }
        }

        /// <summary>
        /// Until the first start or status event, no value is stored, so Ready is returned.
        /// </summary>
        public De.Selmerex.SMC5D.Basics.SMCStatus Status
        {
            get
            {
                if (this.myStatus.HasValue)
                    return this.myStatus.Value;
                else
                    return De.Selmerex.SMC5D.Basics.SMCStatus.Ready;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container stops and releases the timer. The null check covers a
            // control whose InitializeComponent did not finish.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It creates every control, wires timer_Tick, applies the resource
        /// values for positions and captions, and gives each per-axis picture box its busy image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReferenceControl));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupControlReference = new GroupControl();
            this.labelControlYRes = new LabelControl();
            this.labelControlZRes = new LabelControl();
            this.labelControlXRes = new LabelControl();
            this.labelControlARes = new LabelControl();
            this.pictureBoxRunB = new PictureBox();
            this.labelControlBRes = new LabelControl();
            this.checkEditY = new CheckEdit();
            this.labelControlX2 = new LabelControl();
            this.checkEditZ = new CheckEdit();
            this.labelControlY2 = new LabelControl();
            this.checkEditA = new CheckEdit();
            this.checkEditB = new CheckEdit();
            this.pictureBoxRunX = new PictureBox();
            this.pictureBoxRunA = new PictureBox();
            this.pictureBoxRunZ = new PictureBox();
            this.labelControlY = new LabelControl();
            this.pictureBoxRunY = new PictureBox();
            this.labelControlZ = new LabelControl();
            this.pictureBoxRunX2 = new PictureBox();
            this.labelControlA = new LabelControl();
            this.pictureBoxRunY2 = new PictureBox();
            this.labelControlB = new LabelControl();
            this.pictureBoxGrafik = new PictureBox();
            this.labelControlX = new LabelControl();
            this.checkEditX = new CheckEdit();
            this.panelControl1 = new PanelControl();
            ((ISupportInitialize)this.groupControlReference).BeginInit();
            this.groupControlReference.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxRunB).BeginInit();
            ((ISupportInitialize)this.checkEditY.Properties).BeginInit();
            ((ISupportInitialize)this.checkEditZ.Properties).BeginInit();
            ((ISupportInitialize)this.checkEditA.Properties).BeginInit();
            ((ISupportInitialize)this.checkEditB.Properties).BeginInit();
            ((ISupportInitialize)this.pictureBoxRunX).BeginInit();
            ((ISupportInitialize)this.pictureBoxRunA).BeginInit();
            ((ISupportInitialize)this.pictureBoxRunZ).BeginInit();
            ((ISupportInitialize)this.pictureBoxRunY).BeginInit();
            ((ISupportInitialize)this.pictureBoxRunX2).BeginInit();
            ((ISupportInitialize)this.pictureBoxRunY2).BeginInit();
            ((ISupportInitialize)this.pictureBoxGrafik).BeginInit();
            ((ISupportInitialize)this.checkEditX.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.timer.Tick += new EventHandler(this.timer_Tick);
            resources.ApplyResources(this.groupControlReference, "groupControlReference");
            this.groupControlReference.Controls.Add(this.panelControl1);
            this.groupControlReference.Name = "groupControlReference";
            resources.ApplyResources(this.labelControlYRes, "labelControlYRes");
            this.labelControlYRes.Name = "labelControlYRes";
            resources.ApplyResources(this.labelControlZRes, "labelControlZRes");
            this.labelControlZRes.Name = "labelControlZRes";
            resources.ApplyResources(this.labelControlXRes, "labelControlXRes");
            this.labelControlXRes.Name = "labelControlXRes";
            resources.ApplyResources(this.labelControlARes, "labelControlARes");
            this.labelControlARes.Name = "labelControlARes";
            resources.ApplyResources(this.pictureBoxRunB, "pictureBoxRunB");
            this.pictureBoxRunB.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunB.Name = "pictureBoxRunB";
            this.pictureBoxRunB.TabStop = false;
            resources.ApplyResources(this.labelControlBRes, "labelControlBRes");
            this.labelControlBRes.Name = "labelControlBRes";
            resources.ApplyResources(this.checkEditY, "checkEditY");
            this.checkEditY.Name = "checkEditY";
            this.checkEditY.Properties.AccessibleDescription = resources.GetString("checkEditY.Properties.AccessibleDescription");
            this.checkEditY.Properties.AccessibleName = resources.GetString("checkEditY.Properties.AccessibleName");
            this.checkEditY.Properties.AutoHeight = (bool)resources.GetObject("checkEditY.Properties.AutoHeight");
            this.checkEditY.Properties.Caption = resources.GetString("checkEditY.Properties.Caption");
            this.checkEditY.Properties.DisplayValueChecked = resources.GetString("checkEditY.Properties.DisplayValueChecked");
            this.checkEditY.Properties.DisplayValueGrayed = resources.GetString("checkEditY.Properties.DisplayValueGrayed");
            this.checkEditY.Properties.DisplayValueUnchecked = resources.GetString("checkEditY.Properties.DisplayValueUnchecked");
            resources.ApplyResources(this.labelControlX2, "labelControlX2");
            this.labelControlX2.Name = "labelControlX2";
            resources.ApplyResources(this.checkEditZ, "checkEditZ");
            this.checkEditZ.Name = "checkEditZ";
            this.checkEditZ.Properties.AccessibleDescription = resources.GetString("checkEditZ.Properties.AccessibleDescription");
            this.checkEditZ.Properties.AccessibleName = resources.GetString("checkEditZ.Properties.AccessibleName");
            this.checkEditZ.Properties.AutoHeight = (bool)resources.GetObject("checkEditZ.Properties.AutoHeight");
            this.checkEditZ.Properties.Caption = resources.GetString("checkEditZ.Properties.Caption");
            this.checkEditZ.Properties.DisplayValueChecked = resources.GetString("checkEditZ.Properties.DisplayValueChecked");
            this.checkEditZ.Properties.DisplayValueGrayed = resources.GetString("checkEditZ.Properties.DisplayValueGrayed");
            this.checkEditZ.Properties.DisplayValueUnchecked = resources.GetString("checkEditZ.Properties.DisplayValueUnchecked");
            resources.ApplyResources(this.labelControlY2, "labelControlY2");
            this.labelControlY2.Name = "labelControlY2";
            resources.ApplyResources(this.checkEditA, "checkEditA");
            this.checkEditA.Name = "checkEditA";
            this.checkEditA.Properties.AccessibleDescription = resources.GetString("checkEditA.Properties.AccessibleDescription");
            this.checkEditA.Properties.AccessibleName = resources.GetString("checkEditA.Properties.AccessibleName");
            this.checkEditA.Properties.AutoHeight = (bool)resources.GetObject("checkEditA.Properties.AutoHeight");
            this.checkEditA.Properties.Caption = resources.GetString("checkEditA.Properties.Caption");
            this.checkEditA.Properties.DisplayValueChecked = resources.GetString("checkEditA.Properties.DisplayValueChecked");
            this.checkEditA.Properties.DisplayValueGrayed = resources.GetString("checkEditA.Properties.DisplayValueGrayed");
            this.checkEditA.Properties.DisplayValueUnchecked = resources.GetString("checkEditA.Properties.DisplayValueUnchecked");
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.AccessibleDescription = resources.GetString("checkEditB.Properties.AccessibleDescription");
            this.checkEditB.Properties.AccessibleName = resources.GetString("checkEditB.Properties.AccessibleName");
            this.checkEditB.Properties.AutoHeight = (bool)resources.GetObject("checkEditB.Properties.AutoHeight");
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
            this.checkEditB.Properties.DisplayValueChecked = resources.GetString("checkEditB.Properties.DisplayValueChecked");
            this.checkEditB.Properties.DisplayValueGrayed = resources.GetString("checkEditB.Properties.DisplayValueGrayed");
            this.checkEditB.Properties.DisplayValueUnchecked = resources.GetString("checkEditB.Properties.DisplayValueUnchecked");
            resources.ApplyResources(this.pictureBoxRunX, "pictureBoxRunX");
            this.pictureBoxRunX.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunX.Name = "pictureBoxRunX";
            this.pictureBoxRunX.TabStop = false;
            resources.ApplyResources(this.pictureBoxRunA, "pictureBoxRunA");
            this.pictureBoxRunA.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunA.Name = "pictureBoxRunA";
            this.pictureBoxRunA.TabStop = false;
            resources.ApplyResources(this.pictureBoxRunZ, "pictureBoxRunZ");
            this.pictureBoxRunZ.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunZ.Name = "pictureBoxRunZ";
            this.pictureBoxRunZ.TabStop = false;
            resources.ApplyResources(this.labelControlY, "labelControlY");
            this.labelControlY.Name = "labelControlY";
            resources.ApplyResources(this.pictureBoxRunY, "pictureBoxRunY");
            this.pictureBoxRunY.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunY.Name = "pictureBoxRunY";
            this.pictureBoxRunY.TabStop = false;
            resources.ApplyResources(this.labelControlZ, "labelControlZ");
            this.labelControlZ.Name = "labelControlZ";
            resources.ApplyResources(this.pictureBoxRunX2, "pictureBoxRunX2");
            this.pictureBoxRunX2.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunX2.Name = "pictureBoxRunX2";
            this.pictureBoxRunX2.TabStop = false;
            resources.ApplyResources(this.labelControlA, "labelControlA");
            this.labelControlA.Name = "labelControlA";
            resources.ApplyResources(this.pictureBoxRunY2, "pictureBoxRunY2");
            this.pictureBoxRunY2.Image = Resources.klepsydra_anim_32;
            this.pictureBoxRunY2.Name = "pictureBoxRunY2";
            this.pictureBoxRunY2.TabStop = false;
            resources.ApplyResources(this.labelControlB, "labelControlB");
            this.labelControlB.Name = "labelControlB";
            resources.ApplyResources(this.pictureBoxGrafik, "pictureBoxGrafik");
            this.pictureBoxGrafik.Name = "pictureBoxGrafik";
            this.pictureBoxGrafik.TabStop = false;
            resources.ApplyResources(this.labelControlX, "labelControlX");
            this.labelControlX.Name = "labelControlX";
            resources.ApplyResources(this.checkEditX, "checkEditX");
            this.checkEditX.Name = "checkEditX";
            this.checkEditX.Properties.AccessibleDescription = resources.GetString("checkEditX.Properties.AccessibleDescription");
            this.checkEditX.Properties.AccessibleName = resources.GetString("checkEditX.Properties.AccessibleName");
            this.checkEditX.Properties.AutoHeight = (bool)resources.GetObject("checkEditX.Properties.AutoHeight");
            this.checkEditX.Properties.Caption = resources.GetString("checkEditX.Properties.Caption");
            this.checkEditX.Properties.DisplayValueChecked = resources.GetString("checkEditX.Properties.DisplayValueChecked");
            this.checkEditX.Properties.DisplayValueGrayed = resources.GetString("checkEditX.Properties.DisplayValueGrayed");
            this.checkEditX.Properties.DisplayValueUnchecked = resources.GetString("checkEditX.Properties.DisplayValueUnchecked");
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = (Color)resources.GetObject("panelControl1.Appearance.BackColor");
            this.panelControl1.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("panelControl1.Appearance.GradientMode");
            this.panelControl1.Appearance.Image = (Image)resources.GetObject("panelControl1.Appearance.Image");
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEditX);
            this.panelControl1.Controls.Add(this.labelControlX);
            this.panelControl1.Controls.Add(this.pictureBoxGrafik);
            this.panelControl1.Controls.Add(this.labelControlB);
            this.panelControl1.Controls.Add(this.pictureBoxRunY2);
            this.panelControl1.Controls.Add(this.labelControlA);
            this.panelControl1.Controls.Add(this.pictureBoxRunX2);
            this.panelControl1.Controls.Add(this.labelControlZ);
            this.panelControl1.Controls.Add(this.pictureBoxRunY);
            this.panelControl1.Controls.Add(this.labelControlY);
            this.panelControl1.Controls.Add(this.pictureBoxRunZ);
            this.panelControl1.Controls.Add(this.pictureBoxRunA);
            this.panelControl1.Controls.Add(this.pictureBoxRunX);
            this.panelControl1.Controls.Add(this.checkEditB);
            this.panelControl1.Controls.Add(this.checkEditA);
            this.panelControl1.Controls.Add(this.labelControlY2);
            this.panelControl1.Controls.Add(this.checkEditZ);
            this.panelControl1.Controls.Add(this.labelControlX2);
            this.panelControl1.Controls.Add(this.checkEditY);
            this.panelControl1.Controls.Add(this.labelControlBRes);
            this.panelControl1.Controls.Add(this.pictureBoxRunB);
            this.panelControl1.Controls.Add(this.labelControlARes);
            this.panelControl1.Controls.Add(this.labelControlXRes);
            this.panelControl1.Controls.Add(this.labelControlZRes);
            this.panelControl1.Controls.Add(this.labelControlYRes);
            this.panelControl1.Name = "panelControl1";
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlReference);
            this.Name = "ReferenceControl";
            ((ISupportInitialize)this.groupControlReference).EndInit();
            this.groupControlReference.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBoxRunB).EndInit();
            ((ISupportInitialize)this.checkEditY.Properties).EndInit();
            ((ISupportInitialize)this.checkEditZ.Properties).EndInit();
            ((ISupportInitialize)this.checkEditA.Properties).EndInit();
            ((ISupportInitialize)this.checkEditB.Properties).EndInit();
            ((ISupportInitialize)this.pictureBoxRunX).EndInit();
            ((ISupportInitialize)this.pictureBoxRunA).EndInit();
            ((ISupportInitialize)this.pictureBoxRunZ).EndInit();
            ((ISupportInitialize)this.pictureBoxRunY).EndInit();
            ((ISupportInitialize)this.pictureBoxRunX2).EndInit();
            ((ISupportInitialize)this.pictureBoxRunY2).EndInit();
            ((ISupportInitialize)this.pictureBoxGrafik).EndInit();
            ((ISupportInitialize)this.checkEditX.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called from StartReference. Each call adds another subscription to the status and
        /// direction events.
        /// </summary>
        private void InitEvents()
        {
            if (this.myReference != null)
            {
                this.myReference.OnSMCStatusEventHandler += new Reference.SMCStatusEventHandler(myReference_OnSMCStatusEventHandler);
                this.myReference.OnRefDirection += new Reference.RefDirectionEventHandle(myReference_OnRefDirection);
            }
        }

        /// <summary>
        /// Subscribes the per-axis start and finish events only when the handle exists, because
        /// both handlers call BeginInvoke. Init must run before the handle is created; if
        /// myReference is still null at that point, these events are never wired and the icons
        /// never change.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call comes first, so the handle exists before handlers that call
            // BeginInvoke are attached.
            base.OnHandleCreated(e);
            if (this.myReference != null)
            {
                // Removing before adding keeps one subscription per handler when the handle is
                // recreated. A delegate built from the same method and target matches the one
                // added earlier.
                this.myReference.OnSMCRunRefenceEventHandler -= new Reference.SMCAxisEventHandler(myReference_OnSMCRefenceEventHandler);
                this.myReference.OnSMCReferencedEventHandler -= new Reference.SMCAxisEventHandler(myReference_OnSMCReferencedEventHandler);
                this.myReference.OnSMCRunRefenceEventHandler += new Reference.SMCAxisEventHandler(myReference_OnSMCRefenceEventHandler);
                this.myReference.OnSMCReferencedEventHandler += new Reference.SMCAxisEventHandler(myReference_OnSMCReferencedEventHandler);
            }
        }

        /// <summary>
        /// Needs Init first, since the reference is read here for every key press and not only for
        /// Escape.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape aborts only while the reference itself reports Run. The key is still passed
            // on to the base class.
            if (e.KeyCode == Keys.Escape && this.myReference.Status == SMCStatus.Run)
                this.Abort();
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Runs on whichever thread raises the event. The event args are stored in a field on the UI
        /// thread, just before ViewStepErrors reads them, because ViewStepErrors takes no
        /// parameters. BeginInvoke needs a window handle, so this handler is only
        /// subscribed in OnHandleCreated.
        /// </summary>
        private void myReference_OnSMCReferencedEventHandler(object source, SMCRefEventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.mySMCRefEventArgs = e;
                this.ViewStepErrors();
            }));
            // Sets the done icon from a thread-pool item that posts back to the UI thread. Nothing
            // orders this post against the ViewStepErrors post above, so neither step may depend
            // on the other having run first.
            ThreadPool.QueueUserWorkItem(delegate
          {
              this.BeginInvoke(new Action(() =>
              {
                  // There is no XY case, so an XY finish event leaves the X and Y busy icons as
                  // they are.
                  switch (e.SMCAxis)
                  {
                      case SMCAxisType.X:
                          this.pictureBoxRunX.Image = Resources.ok32;
                          break;
                      case SMCAxisType.Y:
                          this.pictureBoxRunY.Image = Resources.ok32;
                          break;
                      case SMCAxisType.Z:
                          this.pictureBoxRunZ.Image = Resources.ok32;
                          break;
                      case SMCAxisType.A:
                          this.pictureBoxRunA.Image = Resources.ok32;
                          break;
                      case SMCAxisType.B:
                          this.pictureBoxRunB.Image = Resources.ok32;
                          break;
                      case SMCAxisType.X2:
                          // Clears the busy flag and sets the done flag for X2, so timer_Tick
                          // keeps the X2 label visible after the axis finishes.
                          this.myReferenceX2Axis = false;
                          this.myReferencedX2Axis = true;
                          this.pictureBoxRunX2.Image = Resources.ok32;
                          break;
                      case SMCAxisType.Y2:
                          this.myReferenceY2Axis = false;
                          this.myReferencedY2Axis = true;
                          this.pictureBoxRunY2.Image = Resources.ok32;
                          break;
                  }
              }));
          });
        }

        /// <summary>
        /// Start handler. Like the finish handler it posts through a pool thread with BeginInvoke,
        /// so it needs a window handle, and nothing orders its post against the other posts.
        /// </summary>
        private void myReference_OnSMCRefenceEventHandler(object source, SMCRefEventArgs e)
        {
            ThreadPool.QueueUserWorkItem(delegate
          {
              this.BeginInvoke(new Action(() =>
              {
                  switch (e.SMCAxis)
                  {
                      case SMCAxisType.X:
                          this.pictureBoxRunX.Visible = true;
                          break;
                      case SMCAxisType.Y:
                          this.pictureBoxRunY.Visible = true;
                          break;
                      case SMCAxisType.Z:
                          this.pictureBoxRunZ.Visible = true;
                          break;
                      case SMCAxisType.A:
                          this.pictureBoxRunA.Visible = true;
                          break;
                      case SMCAxisType.B:
                          this.pictureBoxRunB.Visible = true;
                          break;
                      // Sets the busy flag that timer_Tick polls to reveal the X2 label.
                      case SMCAxisType.X2:
                          this.myReferenceX2Axis = true;
                          this.pictureBoxRunX2.Visible = true;
                          break;
                      case SMCAxisType.Y2:
                          // Does the same for Y2 as the X2 case does for X2.
                          this.myReferenceY2Axis = true;
                          this.pictureBoxRunY2.Visible = true;
                          break;
                      // XY starts X and Y together, so both busy icons are shown.
                      case SMCAxisType.XY:
                          this.pictureBoxRunX.Visible = true;
                          this.pictureBoxRunY.Visible = true;
                          break;
                  }
              }));
          });
        }

        /// <summary>
        /// Set by Init before InitDialog, and read again for each finished axis in ViewStepErrors.
        /// Changing it during a run affects only later result labels and log lines.
        /// </summary>
        public bool ViewErrors
        {
          set
          {
              this.myViewErrors = value;
          }
          get
          {
              return this.myViewErrors;
          }
        }

        /// <summary>
        /// Defaults to false, so result labels stay hidden when Init has not set it.
        /// </summary>
        private bool myViewErrors { set; get; }

        /// <summary>
        /// Reads the most recently stored event args. Only X, Y, Z, A and B have a result label, so
        /// X2, Y2 and XY events are neither shown nor logged here.
        /// </summary>
        private void ViewStepErrors()
        {
            switch (this.mySMCRefEventArgs.SMCAxis)
            {
                case SMCAxisType.X:
                    // The step error is converted to mm and rounded to 3 places before it is
                    // compared with 0.1 mm. For example, 0.1004 rounds to 0.1 and stays black,
                    // while -0.12 turns red because the absolute value is compared. The colour is
                    // set even when results are hidden, and the log line is written in both cases.
                    double local = Math.Round(StepCalc.GetMMX(this.myReference.Connector, this.mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(local) > 0.1)
                        this.labelControlXRes.ForeColor = Color.Red;
                    else
                        this.labelControlXRes.ForeColor = Color.Black;
                    // The label is made visible here even though InitDialog may have hidden it,
                    // which is only done while errors are being shown.
                    if (this.ViewErrors)
                    {
                        // The mm value is a double joined into the text with the current culture,
                        // so its decimal separator can be a comma.
                        this.labelControlXRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + local;
                        this.labelControlXRes.Visible = true;
                    }
                    Log.WriteLine(myReference.Connector.LogPath, "Reference move X created (show results:" + this.ViewErrors + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + local);
                    break;
                case SMCAxisType.Y:
                    // Each axis converts steps to mm through its own StepCalc method and the
                    // connector, so the same step count can give a different mm value and colour
                    // on each axis.
                    double local2 = Math.Round(StepCalc.GetMMY(this.myReference.Connector, this.mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(local2) > 0.1)
                        this.labelControlYRes.ForeColor = Color.Red;
                    else
                        this.labelControlYRes.ForeColor = Color.Black;
                    if (this.ViewErrors)
                    {
                        this.labelControlYRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + local2;
                        this.labelControlYRes.Visible = true;
                    }
                    Log.WriteLine(myReference.Connector.LogPath, "Reference move Y created (show results:" + this.ViewErrors + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + local2);
                    break;
                case SMCAxisType.Z:
                    double local3 = Math.Round(StepCalc.GetMMZ(this.myReference.Connector, this.mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(local3) > 0.1)
                        this.labelControlZRes.ForeColor = Color.Red;
                    else
                        this.labelControlZRes.ForeColor = Color.Black;
                    if (this.ViewErrors)
                    {
                        this.labelControlZRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + local3;
                        this.labelControlZRes.Visible = true;
                    }
                    Log.WriteLine(myReference.Connector.LogPath, "Reference move Z created (show results:" + this.ViewErrors + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + local3);
                    break;
                case SMCAxisType.A:
                    double local4 = Math.Round(StepCalc.GetMMA(this.myReference.Connector, this.mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(local4) > 0.1)
                        this.labelControlARes.ForeColor = Color.Red;
                    else
                        this.labelControlARes.ForeColor = Color.Black;
                    if (this.ViewErrors)
                    {
                        this.labelControlARes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + local4;
                        this.labelControlARes.Visible = true;
                    }
                    Log.WriteLine(myReference.Connector.LogPath, "Reference move A created (show results:" + this.ViewErrors + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + local4);
                    break;
                case SMCAxisType.B:
                    // B has its own result label, and its result is shown even though
                    // ReferenceAllAxes ignores B.
                    double local5 = Math.Round(StepCalc.GetMMB(this.myReference.Connector, this.mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(local5) > 0.1)
                        this.labelControlBRes.ForeColor = Color.Red;
                    else
                        this.labelControlBRes.ForeColor = Color.Black;
                    if (this.ViewErrors)
                    {
                        this.labelControlBRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + local5;
                        this.labelControlBRes.Visible = true;
                    }
                    Log.WriteLine(myReference.Connector.LogPath, "Reference move B created (show results:" + this.ViewErrors + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + local5);
                    break;
            }
        }

        /// <summary>
        /// Disables each checkbox so the selection cannot change mid-run, and copies its state into
        /// the reference before Start reads it.
        /// </summary>
        private void SetDialogToStart()
        {
            // Nothing in this class enables the checkboxes again, so after a run the selection can
            // be changed only through the Reference properties.
            this.checkEditX.Enabled = false;
            this.myReference.RX = this.checkEditX.Checked;
            this.checkEditY.Enabled = false;
            this.myReference.RY = this.checkEditY.Checked;
            this.checkEditZ.Enabled = false;
            this.myReference.RZ = this.checkEditZ.Checked;
            this.checkEditA.Enabled = false;
            this.myReference.RA = this.checkEditA.Checked;
            this.checkEditB.Enabled = false;
            this.myReference.RB = this.checkEditB.Checked;
        }

        /// <summary>
        /// May be called off the UI thread; it only stores the value that Status returns.
        /// </summary>
        private void myReference_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // The nullable value is overwritten by every event, including one that arrives after
            // Abort has set Abort, so the last writer wins.
            this.myStatus = new SMCStatus?(e.Status);
        }

        private void myReference_OnRefDirection(bool aToSwitch, SMCAxisType aType)
        {
            ThreadPool.QueueUserWorkItem(delegate
          {
              this.BeginInvoke(new Action(() =>
              {
                  // Clears every arrow first, so only the axis named in the latest event shows a
                  // direction.
                  this.InitDirView();
                  // There is no XY case, so an XY direction event only clears the arrows.
                  switch (aType)
                  {
                      case SMCAxisType.X:
                          // A true aToSwitch shows the arrow pointing left; false shows the arrow
                          // pointing right.
                          if (aToSwitch)
                              this.labelControlX.Text = " <---";
                          else
                              this.labelControlX.Text = " ->";
                          break;
                      case SMCAxisType.X2:
                          // The X2 and Y2 labels carry the axis name in their text because they
                          // have no checkbox caption next to them. Their visibility is left to
                          // timer_Tick.
                          if (aToSwitch)
                              this.labelControlX2.Text = "X2 <---";
                          else
                              this.labelControlX2.Text = "X2 ->";
                          break;
                      case SMCAxisType.Y:
                          if (aToSwitch)
                              this.labelControlY.Text = " <---";
                          else
                              this.labelControlY.Text = " ->";
                          break;
                      case SMCAxisType.Y2:
                          if (aToSwitch)
                              this.labelControlY2.Text = "Y2 <---";
                          else
                              this.labelControlY2.Text = "Y2 ->";
                          break;
                      case SMCAxisType.Z:
                          if (aToSwitch)
                              this.labelControlZ.Text = " <---";
                          else
                              this.labelControlZ.Text = " ->";
                          break;
                      case SMCAxisType.A:
                          if (aToSwitch)
                              this.labelControlA.Text = " <---";
                          else
                              this.labelControlA.Text = " ->";
                          break;
                      case SMCAxisType.B:
                          if (aToSwitch)
                              this.labelControlB.Text = " <---";
                          else
                              this.labelControlB.Text = " ->";
                          break;
                  }
              }));
          });
        }

        /// <summary>
        /// Polls while a run is active. It shows the X2 and Y2 labels once their axis has started
        /// or finished, and on the first tick where the reference is no longer in Run it restores
        /// the cursor, stops polling and clears the direction arrows.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // A tick can still be queued after Stop, so the Enabled check keeps a late tick from
            // doing anything.
            if (this.timer.Enabled)
            {
                // For example, once X2 has started the busy flag is true and the label shows.
                // After it finishes the busy flag is false but the done flag is true, so the label
                // stays visible.
                if (this.myReferenceX2Axis || this.myReferencedX2Axis)
                    this.labelControlX2.Visible = true;
                else
                    this.labelControlX2.Visible = false;
                if (this.myReferenceY2Axis || this.myReferencedY2Axis)
                    this.labelControlY2.Visible = true;
                else
                    this.labelControlY2.Visible = false;
                // Uses the reference's own status, not myStatus. Abort stops the timer itself,
                // since a locally stored Abort would not end the polling here.
                if (this.myReference.Status != SMCStatus.Run)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // Only another StartReference starts the timer again.
                    this.timer.Stop();
                    // Only the arrows are cleared here. The busy and done icons and the result
                    // labels keep their last state.
                    this.InitDirView();
                }
            }
        }
    }
}

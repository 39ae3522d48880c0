/*
 * Jog panel that moves a machine along X, Y and Z while a direction button is held and stores the
 * two jog speeds in the connector's settings. Init must run first: it keeps the connector, builds
 * the ManualMove that every button calls, loads both speed editors from the settings and
 * subscribes to settings changes. Each MouseDown starts a step with the speed read from the
 * settings at that moment, and the shared MouseUp handler stops it. The settings are the single
 * store for speeds, written both by the spin editors and by the XY and Z properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
    public class ManualMove3Control : UserControl
    {
        public ManualMove3Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: myConnector must be set before XY and Z are assigned, because their
        /// setters write back to the settings only when a connector is present.
        /// </summary>
        public void Init(De.Selmerex.SMC5D.Basics.Connector aConnector)
        {
            myConnector = aConnector;
            myManualMove = new De.Selmerex.SMC5D.Move.ManualMove(aConnector);

            XY = myConnector.SMCSettings.ManualMove.SpeedXY;
            Z = myConnector.SMCSettings.ManualMove.SpeedZ;
            UpdateControl();

            // Subscribing after the first UpdateControl makes later axis changes in the settings
            // show or hide the buttons.
            myConnector.SMCSettings.SettingsUpdated += ManualMoveControl_SettingsUpdated;
        }

        /// <summary>
        /// This only refreshes button visibility, so a speed changed elsewhere in the settings does
        /// not update the spin editors here.
        /// </summary>
        private void ManualMoveControl_SettingsUpdated()
        {
            UpdateControl();
        }

        /// <summary>
        /// Single-axis buttons follow their own axis flag, and diagonal buttons need both X and Y
        /// on; for example, with X on and Y off, X+ and X- show while Y+, Y- and all four diagonals
        /// hide.
        /// </summary>
        private void UpdateControl()
        {
            if (myConnector != null)
            {
                buttonXPlus.Visible = myConnector.SMCSettings.AxisX.On;
                buttonXMinus.Visible = myConnector.SMCSettings.AxisX.On;
                buttonYPlus.Visible = myConnector.SMCSettings.AxisY.On;
                buttonYMinus.Visible = myConnector.SMCSettings.AxisY.On;
                buttonZPlus.Visible = myConnector.SMCSettings.AxisZ.On;
                buttonZMinus.Visible = myConnector.SMCSettings.AxisZ.On;

                bool xy = true;

                // The non-short-circuit | evaluates both flags, and the result is false when
                // either axis is off.
                if ((!myConnector.SMCSettings.AxisX.On) | (!myConnector.SMCSettings.AxisY.On))
                {
                    xy = false;
                }

                buttonXPYP.Visible = xy;
                buttonXPYM.Visible = xy;
                buttonXMYM.Visible = xy;
                buttonXMYP.Visible = xy;
            }
        }

        /// <summary>
        /// The first flag picks the X direction and the second the Y direction, with true meaning
        /// plus, so XMYP passes false, true; the decimal speed is cast to float for ManualMove.
        /// </summary>
        private void buttonXMYP_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.StepXY(false, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }

        private void buttonXPYP_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.StepXY(true, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }

        private void buttonXPYM_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.StepXY(true, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }
        private void buttonXMYM_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.StepXY(false, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }
        

        /// <summary>
        /// X and Y share the SpeedXY value, while the Z buttons use SpeedZ.
        /// </summary>
        private void buttonXPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.X, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }
        private void buttonXMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.X, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }

        private void buttonYPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Y, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }
        private void buttonYMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Y, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
            }
        }

        private void buttonZPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Z, true, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
            }
        }
        private void buttonZMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Step(De.Selmerex.SMC5D.Basics.MoveAxis.Z, false, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
            }
        }
        
        /// <summary>
        /// All ten direction buttons route MouseUp here, so releasing any of them ends the current
        /// movement.
        /// </summary>
        private void MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (myManualMove != null)
            {
                myManualMove.Stop();
            }
        }

        /// <summary>
        /// The designer setup lets both editors reach 10000 in steps of 0.5. The connector check
        /// skips writes that happen before Init.
        /// </summary>
        private void spinEditXY_EditValueChanged(object sender, EventArgs e)
        {
            if (myConnector != null)
            {
                myConnector.SMCSettings.ManualMove.SpeedXY = (decimal)spinEditXY.EditValue;
            }
        }
        private void spinEditZ_EditValueChanged(object sender, EventArgs e)
        {
            if (myConnector != null)
            {
                myConnector.SMCSettings.ManualMove.SpeedZ = (decimal)spinEditZ.EditValue;
            }
        }

        /// <summary>
        /// The getter reads the editor directly rather than the settings, so it reflects what the
        /// user sees; the setter then mirrors the editor's value into SpeedXY.
        /// </summary>
        public decimal XY
        {
            get
            {
                return (decimal)spinEditXY.EditValue;
            }
            set
            {
                spinEditXY.EditValue = value;

                if (myConnector != null)
                {
                    myConnector.SMCSettings.ManualMove.SpeedXY = (decimal)spinEditXY.EditValue;
                }
            }
        }
        /// <summary>
        /// Same as XY but bound to spinEditZ and SpeedZ.
        /// </summary>
        public decimal Z
        {
            get
            {
                return (decimal)spinEditZ.EditValue;
            }
            set
            {
                spinEditZ.EditValue = value;

                if (myConnector != null)
                {
                    myConnector.SMCSettings.ManualMove.SpeedZ = (decimal)spinEditZ.EditValue;
                }
            }
        }
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControlManualMove;
        private DevExpress.XtraEditors.SimpleButton buttonXPYP;
        private DevExpress.XtraEditors.SimpleButton buttonXPlus;
        private DevExpress.XtraEditors.SimpleButton buttonXPYM;
        private DevExpress.XtraEditors.SimpleButton buttonYPlus;
        private DevExpress.XtraEditors.SimpleButton buttonXMYM;
        private DevExpress.XtraEditors.SimpleButton buttonZPlus;
        private DevExpress.XtraEditors.SimpleButton buttonYMinus;
        private DevExpress.XtraEditors.SimpleButton buttonZMinus;
        private DevExpress.XtraEditors.SimpleButton buttonXMYP;
        private DevExpress.XtraEditors.SimpleButton buttonXMinus;
        private DevExpress.XtraEditors.SpinEdit spinEditXY;
        private DevExpress.XtraEditors.LabelControl labelControlXY;
        private DevExpress.XtraEditors.SpinEdit spinEditZ;
        private DevExpress.XtraEditors.LabelControl labelControlZ;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and the SettingsUpdated subscription
            // made in Init is left in place.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualMove3Control));
            this.groupControlManualMove = new DevExpress.XtraEditors.GroupControl();
            this.spinEditXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlXY = new DevExpress.XtraEditors.LabelControl();
            this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.buttonXPYP = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXPYM = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMYM = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYMinus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZMinus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMYP = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMinus = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlManualMove)).BeginInit();
            this.groupControlManualMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlManualMove
            // 
            resources.ApplyResources(this.groupControlManualMove, "groupControlManualMove");
            this.groupControlManualMove.Controls.Add(this.spinEditXY);
            this.groupControlManualMove.Controls.Add(this.labelControlXY);
            this.groupControlManualMove.Controls.Add(this.spinEditZ);
            this.groupControlManualMove.Controls.Add(this.labelControlZ);
            this.groupControlManualMove.Controls.Add(this.buttonXPYP);
            this.groupControlManualMove.Controls.Add(this.buttonXPlus);
            this.groupControlManualMove.Controls.Add(this.buttonXPYM);
            this.groupControlManualMove.Controls.Add(this.buttonYPlus);
            this.groupControlManualMove.Controls.Add(this.buttonXMYM);
            this.groupControlManualMove.Controls.Add(this.buttonZPlus);
            this.groupControlManualMove.Controls.Add(this.buttonYMinus);
            this.groupControlManualMove.Controls.Add(this.buttonZMinus);
            this.groupControlManualMove.Controls.Add(this.buttonXMYP);
            this.groupControlManualMove.Controls.Add(this.buttonXMinus);
            this.groupControlManualMove.Name = "groupControlManualMove";
            // 
            // spinEditXY
            // 
            resources.ApplyResources(this.spinEditXY, "spinEditXY");
            this.spinEditXY.Name = "spinEditXY";
            this.spinEditXY.Properties.AccessibleDescription = resources.GetString("spinEditXY.Properties.AccessibleDescription");
            this.spinEditXY.Properties.AccessibleName = resources.GetString("spinEditXY.Properties.AccessibleName");
            this.spinEditXY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXY.Properties.AutoHeight")));
            this.spinEditXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditXY.Properties.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.spinEditXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXY.Properties.Mask.AutoComplete")));
            this.spinEditXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.BeepOnError")));
            this.spinEditXY.Properties.Mask.EditMask = resources.GetString("spinEditXY.Properties.Mask.EditMask");
            this.spinEditXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXY.Properties.Mask.MaskType")));
            this.spinEditXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXY.Properties.Mask.PlaceHolder")));
            this.spinEditXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.SaveLiteral")));
            this.spinEditXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXY.Properties.MaxValue = new decimal(new int[] {
                        10000,
                        0,
                        0,
                        0});
            this.spinEditXY.Properties.NullValuePrompt = resources.GetString("spinEditXY.Properties.NullValuePrompt");
            this.spinEditXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXY.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXY.EditValueChanged += new System.EventHandler(this.spinEditXY_EditValueChanged);
            // 
            // labelControlXY
            // 
            resources.ApplyResources(this.labelControlXY, "labelControlXY");
            this.labelControlXY.Name = "labelControlXY";
            // 
            // spinEditZ
            // 
            resources.ApplyResources(this.spinEditZ, "spinEditZ");
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.AccessibleDescription = resources.GetString("spinEditZ.Properties.AccessibleDescription");
            this.spinEditZ.Properties.AccessibleName = resources.GetString("spinEditZ.Properties.AccessibleName");
            this.spinEditZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditZ.Properties.AutoHeight")));
            this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZ.Properties.Increment = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            this.spinEditZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditZ.Properties.Mask.AutoComplete")));
            this.spinEditZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.BeepOnError")));
            this.spinEditZ.Properties.Mask.EditMask = resources.GetString("spinEditZ.Properties.Mask.EditMask");
            this.spinEditZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditZ.Properties.Mask.MaskType")));
            this.spinEditZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditZ.Properties.Mask.PlaceHolder")));
            this.spinEditZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.SaveLiteral")));
            this.spinEditZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditZ.Properties.MaxValue = new decimal(new int[] {
                        10000,
                        0,
                        0,
                        0});
            this.spinEditZ.Properties.NullValuePrompt = resources.GetString("spinEditZ.Properties.NullValuePrompt");
            this.spinEditZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditZ.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditZ.EditValueChanged += new System.EventHandler(this.spinEditZ_EditValueChanged);
            // 
            // labelControlZ
            // 
            resources.ApplyResources(this.labelControlZ, "labelControlZ");
            this.labelControlZ.Name = "labelControlZ";
            // 
            // buttonXPYP
            // 
            resources.ApplyResources(this.buttonXPYP, "buttonXPYP");
            this.buttonXPYP.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPYP.Image")));
            this.buttonXPYP.Name = "buttonXPYP";
            this.buttonXPYP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPYP_MouseDown);
            this.buttonXPYP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXPlus
            // 
            resources.ApplyResources(this.buttonXPlus, "buttonXPlus");
            this.buttonXPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPlus.Image")));
            this.buttonXPlus.Name = "buttonXPlus";
            this.buttonXPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPlus_MouseDown);
            this.buttonXPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXPYM
            // 
            resources.ApplyResources(this.buttonXPYM, "buttonXPYM");
            this.buttonXPYM.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPYM.Image")));
            this.buttonXPYM.Name = "buttonXPYM";
            this.buttonXPYM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPYM_MouseDown);
            this.buttonXPYM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonYPlus
            // 
            resources.ApplyResources(this.buttonYPlus, "buttonYPlus");
            this.buttonYPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonYPlus.Image")));
            this.buttonYPlus.Name = "buttonYPlus";
            this.buttonYPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonYPlus_MouseDown);
            this.buttonYPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMYM
            // 
            resources.ApplyResources(this.buttonXMYM, "buttonXMYM");
            this.buttonXMYM.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMYM.Image")));
            this.buttonXMYM.Name = "buttonXMYM";
            this.buttonXMYM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMYM_MouseDown);
            this.buttonXMYM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonZPlus
            // 
            resources.ApplyResources(this.buttonZPlus, "buttonZPlus");
            this.buttonZPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonZPlus.Image")));
            this.buttonZPlus.Name = "buttonZPlus";
            this.buttonZPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZPlus_MouseDown);
            this.buttonZPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonYMinus
            // 
            resources.ApplyResources(this.buttonYMinus, "buttonYMinus");
            this.buttonYMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonYMinus.Image")));
            this.buttonYMinus.Name = "buttonYMinus";
            this.buttonYMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonYMinus_MouseDown);
            this.buttonYMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonZMinus
            // 
            resources.ApplyResources(this.buttonZMinus, "buttonZMinus");
            this.buttonZMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonZMinus.Image")));
            this.buttonZMinus.Name = "buttonZMinus";
            this.buttonZMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZMinus_MouseDown);
            this.buttonZMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMYP
            // 
            resources.ApplyResources(this.buttonXMYP, "buttonXMYP");
            this.buttonXMYP.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMYP.Image")));
            this.buttonXMYP.Name = "buttonXMYP";
            this.buttonXMYP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMYP_MouseDown);
            this.buttonXMYP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMinus
            // 
            resources.ApplyResources(this.buttonXMinus, "buttonXMinus");
            this.buttonXMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMinus.Image")));
            this.buttonXMinus.Name = "buttonXMinus";
            this.buttonXMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMinus_MouseDown);
            this.buttonXMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // ManualMove3Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlManualMove);
            this.Name = "ManualMove3Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlManualMove)).EndInit();
            this.groupControlManualMove.ResumeLayout(false);
            this.groupControlManualMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region Fields (2)

        /// <summary>
        /// Stays null until Init, and every handler and setter checks it so that events fired
        /// during construction do nothing.
        /// </summary>
        private De.Selmerex.SMC5D.Basics.Connector myConnector;
        /// <summary>
        /// Created in Init from the connector, and the button handlers test it for null so presses
        /// before Init are ignored.
        /// </summary>
        private De.Selmerex.SMC5D.Move.ManualMove myManualMove;

        #endregion end Fields

    }

}

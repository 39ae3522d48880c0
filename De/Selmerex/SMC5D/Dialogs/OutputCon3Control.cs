/*
 * Shows ten outputs of the third connector, Con3Pin5 through Con3Pin14, as two-option radio groups
 * and keeps them in step with a Basics.Switch. Start builds the switch from a connector, then Init
 * reads each output's state into its group: index 1 for on and 0 for off. After that, each
 * selection change calls the switch's SetPin with the matching pin and a flag taken from the
 * selected index. Start must run before the user touches any group, because every handler works
 * through mySwitch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// Each radioGroupN is bound to Basics.Output.ConNPin in the sense of pin N, Con3PinN, and the
    /// label texts and item captions come from the resource file through InitializeComponent.
    /// </summary>
    public class OutputCon3Control : XtraUserControl
    {
        /// <summary>
        /// Null until Start runs; Init and every SelectedIndexChanged handler dereference it.
        /// </summary>
        private Basics.Switch mySwitch;

        /// <summary>
        /// Designer container that Dispose releases, and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupContronCon3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup radioGroup5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup radioGroup6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroup7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.RadioGroup radioGroup8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup radioGroup9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup radioGroup10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup radioGroup11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup radioGroup12;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup13;
        private DevExpress.XtraEditors.RadioGroup radioGroup14;

        /// <summary>
        /// Builds the child controls and wires the ten SelectedIndexChanged handlers. No switch
        /// exists yet, so the groups show no output state until Start is called.
        /// </summary>
        public OutputCon3Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call replaces mySwitch with a new Switch over aConnector and re-reads all ten
        /// outputs, so calling it again refreshes the display from the new switch.
        /// </summary>
        public void Start(Basics.Connector aConnector)
        {
            // Assigned before Init because setting SelectedIndex there can raise the change
            // handlers, which use mySwitch.
            this.mySwitch = new Basics.Switch(aConnector);

            Init();
        }

        /// <summary>
        /// Reads each output once and selects index 1 when IsOutputOn returns true, otherwise index
        /// 0. For example, an output that reports on leaves its group at the second item.
        /// </summary>
        private void Init()
        {
            // When the new index differs from the current one, the group's SelectedIndexChanged
            // handler runs. It then calls SetPin with the state just read, writing the same value
            // back to the switch.
            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin5))
            {
                radioGroup5.SelectedIndex = 1;
            }
            else
            {
                radioGroup5.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin6))
            {
                radioGroup6.SelectedIndex = 1;
            }
            else
            {
                radioGroup6.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin7))
            {
                radioGroup7.SelectedIndex = 1;
            }
            else
            {
                radioGroup7.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin8))
            {
                radioGroup8.SelectedIndex = 1;
            }
            else
            {
                radioGroup8.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin9))
            {
                radioGroup9.SelectedIndex = 1;
            }
            else
            {
                radioGroup9.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin10))
            {
                radioGroup10.SelectedIndex = 1;
            }
            else
            {
                radioGroup10.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin11))
            {
                radioGroup11.SelectedIndex = 1;
            }
            else
            {
                radioGroup11.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin12))
            {
                radioGroup12.SelectedIndex = 1;
            }
            else
            {
                radioGroup12.SelectedIndex = 0;
            }

            // Pins 13 and 14 follow the same rule with radioGroup13 and radioGroup14.
            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin13))
            {
                radioGroup13.SelectedIndex = 1;
            }
            else
            {
                radioGroup13.SelectedIndex = 0;
            }

            if (mySwitch.IsOutputOn(Basics.Output.Con3Pin14))
            {
                radioGroup14.SelectedIndex = 1;
            }
            else
            {
                radioGroup14.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Index 0 switches Con3Pin5 off and index 1 switches it on. Any other index, such as -1
        /// when no item is selected, leaves the output untouched. The other nine handlers follow
        /// the same pattern for their own pins.
        /// </summary>
        private void radioGroup5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup5.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin5, false);
            }
            // A separate test rather than an else, so only the two defined indices reach SetPin.
            if (radioGroup5.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin5, true);
            }
        }

        /// <summary>
        /// Same mapping for Con3Pin6: item 0 sends false and item 1 sends true.
        /// </summary>
        private void radioGroup6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup6.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin6, false);
            }
            if (radioGroup6.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin6, true);
            }
        }

        private void radioGroup7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup7.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin7, false);
            }
            if (radioGroup7.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin7, true);
            }
        }

        private void radioGroup8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup8.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin8, false);
            }
            if (radioGroup8.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin8, true);
            }
        }

        private void radioGroup9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup9.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin9, false);
            }
            if (radioGroup9.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin9, true);
            }
        }

        /// <summary>
        /// Same mapping for Con3Pin10. Each call goes straight to the switch, so every click
        /// changes the output at once.
        /// </summary>
        private void radioGroup10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup10.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin10, false);
            }
            if (radioGroup10.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin10, true);
            }
        }

        private void radioGroup11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup11.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin11, false);
            }
            if (radioGroup11.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin11, true);
            }
        }

        private void radioGroup12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup12.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin12, false);
            }
            if (radioGroup12.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin12, true);
            }
        }

        private void radioGroup13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup13.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin13, false);
            }
            if (radioGroup13.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin13, true);
            }
        }

        /// <summary>
        /// Last of the ten handlers. InitializeComponent wires it to radioGroup14, just as it wires
        /// each handler to its own group.
        /// </summary>
        private void radioGroup14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup14.SelectedIndex == 0)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin14, false);
            }
            if (radioGroup14.SelectedIndex == 1)
            {
                mySwitch.SetPin(Basics.Output.Con3Pin14, true);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose call, not during
            // finalization. The base class then releases the control and its children in either
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputCon3Control));
            this.groupContronCon3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup13 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup14 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup9 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup10 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup11 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup12 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup5 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup6 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup7 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup8 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon3)).BeginInit();
            this.groupContronCon3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup8.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupContronCon3
            // 
            resources.ApplyResources(this.groupContronCon3, "groupContronCon3");
            this.groupContronCon3.Controls.Add(this.labelControl1);
            this.groupContronCon3.Controls.Add(this.labelControl2);
            this.groupContronCon3.Controls.Add(this.radioGroup13);
            this.groupContronCon3.Controls.Add(this.radioGroup14);
            this.groupContronCon3.Controls.Add(this.labelControl9);
            this.groupContronCon3.Controls.Add(this.radioGroup9);
            this.groupContronCon3.Controls.Add(this.labelControl10);
            this.groupContronCon3.Controls.Add(this.radioGroup10);
            this.groupContronCon3.Controls.Add(this.labelControl11);
            this.groupContronCon3.Controls.Add(this.radioGroup11);
            this.groupContronCon3.Controls.Add(this.labelControl12);
            this.groupContronCon3.Controls.Add(this.radioGroup12);
            this.groupContronCon3.Controls.Add(this.labelControl5);
            this.groupContronCon3.Controls.Add(this.radioGroup5);
            this.groupContronCon3.Controls.Add(this.labelControl6);
            this.groupContronCon3.Controls.Add(this.radioGroup6);
            this.groupContronCon3.Controls.Add(this.labelControl7);
            this.groupContronCon3.Controls.Add(this.radioGroup7);
            this.groupContronCon3.Controls.Add(this.labelControl8);
            this.groupContronCon3.Controls.Add(this.radioGroup8);
            this.groupContronCon3.Name = "groupContronCon3";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // radioGroup13
            // 
            resources.ApplyResources(this.radioGroup13, "radioGroup13");
            this.radioGroup13.Name = "radioGroup13";
            this.radioGroup13.Properties.AccessibleDescription = resources.GetString("radioGroup13.Properties.AccessibleDescription");
            this.radioGroup13.Properties.AccessibleName = resources.GetString("radioGroup13.Properties.AccessibleName");
            this.radioGroup13.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup13.Properties.Items"), resources.GetString("radioGroup13.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup13.Properties.Items2"), resources.GetString("radioGroup13.Properties.Items3"))});
            this.radioGroup13.SelectedIndexChanged += new System.EventHandler(this.radioGroup13_SelectedIndexChanged);
            // 
            // radioGroup14
            // 
            resources.ApplyResources(this.radioGroup14, "radioGroup14");
            this.radioGroup14.Name = "radioGroup14";
            this.radioGroup14.Properties.AccessibleDescription = resources.GetString("radioGroup14.Properties.AccessibleDescription");
            this.radioGroup14.Properties.AccessibleName = resources.GetString("radioGroup14.Properties.AccessibleName");
            this.radioGroup14.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup14.Properties.Items"), resources.GetString("radioGroup14.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup14.Properties.Items2"), resources.GetString("radioGroup14.Properties.Items3"))});
            this.radioGroup14.SelectedIndexChanged += new System.EventHandler(this.radioGroup14_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // radioGroup9
            // 
            resources.ApplyResources(this.radioGroup9, "radioGroup9");
            this.radioGroup9.Name = "radioGroup9";
            this.radioGroup9.Properties.AccessibleDescription = resources.GetString("radioGroup9.Properties.AccessibleDescription");
            this.radioGroup9.Properties.AccessibleName = resources.GetString("radioGroup9.Properties.AccessibleName");
            this.radioGroup9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup9.Properties.Items"), resources.GetString("radioGroup9.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup9.Properties.Items2"), resources.GetString("radioGroup9.Properties.Items3"))});
            this.radioGroup9.SelectedIndexChanged += new System.EventHandler(this.radioGroup9_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // radioGroup10
            // 
            resources.ApplyResources(this.radioGroup10, "radioGroup10");
            this.radioGroup10.Name = "radioGroup10";
            this.radioGroup10.Properties.AccessibleDescription = resources.GetString("radioGroup10.Properties.AccessibleDescription");
            this.radioGroup10.Properties.AccessibleName = resources.GetString("radioGroup10.Properties.AccessibleName");
            this.radioGroup10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup10.Properties.Items"), resources.GetString("radioGroup10.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup10.Properties.Items2"), resources.GetString("radioGroup10.Properties.Items3"))});
            this.radioGroup10.SelectedIndexChanged += new System.EventHandler(this.radioGroup10_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // radioGroup11
            // 
            resources.ApplyResources(this.radioGroup11, "radioGroup11");
            this.radioGroup11.Name = "radioGroup11";
            this.radioGroup11.Properties.AccessibleDescription = resources.GetString("radioGroup11.Properties.AccessibleDescription");
            this.radioGroup11.Properties.AccessibleName = resources.GetString("radioGroup11.Properties.AccessibleName");
            this.radioGroup11.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup11.Properties.Items"), resources.GetString("radioGroup11.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup11.Properties.Items2"), resources.GetString("radioGroup11.Properties.Items3"))});
            this.radioGroup11.SelectedIndexChanged += new System.EventHandler(this.radioGroup11_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // radioGroup12
            // 
            resources.ApplyResources(this.radioGroup12, "radioGroup12");
            this.radioGroup12.Name = "radioGroup12";
            this.radioGroup12.Properties.AccessibleDescription = resources.GetString("radioGroup12.Properties.AccessibleDescription");
            this.radioGroup12.Properties.AccessibleName = resources.GetString("radioGroup12.Properties.AccessibleName");
            this.radioGroup12.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup12.Properties.Items"), resources.GetString("radioGroup12.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup12.Properties.Items2"), resources.GetString("radioGroup12.Properties.Items3"))});
            this.radioGroup12.SelectedIndexChanged += new System.EventHandler(this.radioGroup12_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // radioGroup5
            // 
            resources.ApplyResources(this.radioGroup5, "radioGroup5");
            this.radioGroup5.Name = "radioGroup5";
            this.radioGroup5.Properties.AccessibleDescription = resources.GetString("radioGroup5.Properties.AccessibleDescription");
            this.radioGroup5.Properties.AccessibleName = resources.GetString("radioGroup5.Properties.AccessibleName");
            this.radioGroup5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup5.Properties.Items"), resources.GetString("radioGroup5.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup5.Properties.Items2"), resources.GetString("radioGroup5.Properties.Items3"))});
            this.radioGroup5.SelectedIndexChanged += new System.EventHandler(this.radioGroup5_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // radioGroup6
            // 
            resources.ApplyResources(this.radioGroup6, "radioGroup6");
            this.radioGroup6.Name = "radioGroup6";
            this.radioGroup6.Properties.AccessibleDescription = resources.GetString("radioGroup6.Properties.AccessibleDescription");
            this.radioGroup6.Properties.AccessibleName = resources.GetString("radioGroup6.Properties.AccessibleName");
            this.radioGroup6.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup6.Properties.Items"), resources.GetString("radioGroup6.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup6.Properties.Items2"), resources.GetString("radioGroup6.Properties.Items3"))});
            this.radioGroup6.SelectedIndexChanged += new System.EventHandler(this.radioGroup6_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // radioGroup7
            // 
            resources.ApplyResources(this.radioGroup7, "radioGroup7");
            this.radioGroup7.Name = "radioGroup7";
            this.radioGroup7.Properties.AccessibleDescription = resources.GetString("radioGroup7.Properties.AccessibleDescription");
            this.radioGroup7.Properties.AccessibleName = resources.GetString("radioGroup7.Properties.AccessibleName");
            this.radioGroup7.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup7.Properties.Items"), resources.GetString("radioGroup7.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup7.Properties.Items2"), resources.GetString("radioGroup7.Properties.Items3"))});
            this.radioGroup7.SelectedIndexChanged += new System.EventHandler(this.radioGroup7_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // radioGroup8
            // 
            resources.ApplyResources(this.radioGroup8, "radioGroup8");
            this.radioGroup8.Name = "radioGroup8";
            this.radioGroup8.Properties.AccessibleDescription = resources.GetString("radioGroup8.Properties.AccessibleDescription");
            this.radioGroup8.Properties.AccessibleName = resources.GetString("radioGroup8.Properties.AccessibleName");
            this.radioGroup8.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup8.Properties.Items"), resources.GetString("radioGroup8.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup8.Properties.Items2"), resources.GetString("radioGroup8.Properties.Items3"))});
            this.radioGroup8.SelectedIndexChanged += new System.EventHandler(this.radioGroup8_SelectedIndexChanged);
            // 
            // OutputCon3Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupContronCon3);
            this.Name = "OutputCon3Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon3)).EndInit();
            this.groupContronCon3.ResumeLayout(false);
            this.groupContronCon3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup8.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

/*
 * Shows ten two-choice radio groups, one for each output pin 15 through 24 of connector 4, and
 * keeps each one in step with a Switch. Start wraps the given Connector in a new Switch, and Init
 * then reads every pin's state into its group: index 1 for on, index 0 for off. After that, each
 * group's SelectedIndexChanged handler writes the chosen index back through SetPin. Start must run
 * before the user touches a group, because every handler uses mySwitch, which stays null until
 * Start assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;


namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Summary description for Output_Con4_Control.
	/// </summary>
	public class OutputCon4Control : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Assigned only in Start; it holds the pin reads in Init and the pin writes in all ten
		/// handlers.
		/// </summary>
		private Switch mySwitch;
		/// <summary>
		/// Disposed together with this control in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupContronCon4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		/// <summary>
		/// Each radioGroupNN is tied only to Output.Con4PinNN, and InitializeComponent fills it
		/// with two resource-defined items, so its valid indexes are 0 and 1.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroup15;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.RadioGroup radioGroup16;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.RadioGroup radioGroup17;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.RadioGroup radioGroup18;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.RadioGroup radioGroup19;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.RadioGroup radioGroup20;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.RadioGroup radioGroup21;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.RadioGroup radioGroup22;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.RadioGroup radioGroup23;
		private DevExpress.XtraEditors.RadioGroup radioGroup24;

		/// <summary>
		/// Only builds the controls; no pin is read or written until Start is called.
		/// </summary>
		public OutputCon4Control()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Calling Start again replaces mySwitch with a Switch over the new connector and reloads
		/// all ten groups from it.
		/// </summary>
		public void Start (Connector aConnector) 
		{
			this.mySwitch = new Switch (aConnector);
			this.Init();
		}

		/// <summary>
		/// Copies the current state of each pin into its group, one fixed if/else per pin, always
		/// in order 15 to 24. For example, if pin 17 reports on, radioGroup17 gets index 1. The
		/// handlers are already attached by InitializeComponent, so setting an index here can raise
		/// SelectedIndexChanged, which calls SetPin with the same state that was just read.
		/// </summary>
		private void Init ()
		{
			if (this.mySwitch.IsOutputOn(Output.Con4Pin15))
			{
				this.radioGroup15.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup15.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin16))
			{
				this.radioGroup16.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup16.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin17))
			{
				this.radioGroup17.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup17.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin18))
			{
				this.radioGroup18.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup18.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin19))
			{
				this.radioGroup19.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup19.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin20))
			{
				this.radioGroup20.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup20.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin21))
			{
				this.radioGroup21.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup21.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin22))
			{
				this.radioGroup22.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup22.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin23))
			{
				this.radioGroup23.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup23.SelectedIndex = 0;
			}
			if (this.mySwitch.IsOutputOn(Output.Con4Pin24))
			{
				this.radioGroup24.SelectedIndex = 1;
			}
			else
			{
				this.radioGroup24.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Maps the selection to a pin level: index 0 calls SetPin(Con4Pin15, false) and index 1
		/// calls SetPin(Con4Pin15, true). Any other index, such as -1 when nothing is selected,
		/// matches neither test and leaves the pin alone. The other nine handlers below follow the
		/// same pattern for their own pin.
		/// </summary>
		private void radioGroup15_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup15.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin15, false);
			}
			if (this.radioGroup15.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin15, true);
			}
		}

		private void radioGroup16_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup16.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin16, false);
			}
			if (this.radioGroup16.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin16, true);
			}
		}

		private void radioGroup17_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup17.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin17, false);
			}
			if (this.radioGroup17.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin17, true);
			}
		}

		private void radioGroup18_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup18.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin18, false);
			}
			if (this.radioGroup18.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin18, true);
			}
		}

		private void radioGroup19_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup19.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin19, false);
			}
			if (this.radioGroup19.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin19, true);
			}
		}

		private void radioGroup20_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup20.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin20, false);
			}
			if (this.radioGroup20.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin20, true);
			}
		}

		private void radioGroup21_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup21.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin21, false);
			}
			if (this.radioGroup21.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin21, true);
			}
		}

		private void radioGroup22_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup22.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin22, false);
			}
			if (this.radioGroup22.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin22, true);
			}
		}

		/// <summary>
		/// radioGroup23 and radioGroup24 are declared after labelControl1 and labelControl2. They
		/// follow the same index-to-pin rule as pins 15 to 22.
		/// </summary>
		private void radioGroup23_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup23.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin23, false);
			}
			if (this.radioGroup23.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin23, true);
			}
		}

		/// <summary>
		/// This is the last of the ten handlers; index 1 switches Con4Pin24 on and index 0 switches
		/// it off.
		/// </summary>
		private void radioGroup24_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroup24.SelectedIndex == 0)
			{
				this.mySwitch.SetPin(Output.Con4Pin24, false);
			}
			if (this.radioGroup24.SelectedIndex == 1)
			{
				this.mySwitch.SetPin(Output.Con4Pin24, true);
			}		
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Disposes the components container only when disposing is true, that is, on an explicit
		/// Dispose and not during finalization. The base class then releases the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputCon4Control));
            this.groupContronCon4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup23 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup24 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup19 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup20 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup21 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup22 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup15 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup16 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup17 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup18 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon4)).BeginInit();
            this.groupContronCon4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup18.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupContronCon4
            // 
            resources.ApplyResources(this.groupContronCon4, "groupContronCon4");
            this.groupContronCon4.Controls.Add(this.labelControl1);
            this.groupContronCon4.Controls.Add(this.labelControl2);
            this.groupContronCon4.Controls.Add(this.radioGroup23);
            this.groupContronCon4.Controls.Add(this.radioGroup24);
            this.groupContronCon4.Controls.Add(this.labelControl9);
            this.groupContronCon4.Controls.Add(this.radioGroup19);
            this.groupContronCon4.Controls.Add(this.labelControl10);
            this.groupContronCon4.Controls.Add(this.radioGroup20);
            this.groupContronCon4.Controls.Add(this.labelControl11);
            this.groupContronCon4.Controls.Add(this.radioGroup21);
            this.groupContronCon4.Controls.Add(this.labelControl12);
            this.groupContronCon4.Controls.Add(this.radioGroup22);
            this.groupContronCon4.Controls.Add(this.labelControl5);
            this.groupContronCon4.Controls.Add(this.radioGroup15);
            this.groupContronCon4.Controls.Add(this.labelControl6);
            this.groupContronCon4.Controls.Add(this.radioGroup16);
            this.groupContronCon4.Controls.Add(this.labelControl7);
            this.groupContronCon4.Controls.Add(this.radioGroup17);
            this.groupContronCon4.Controls.Add(this.labelControl8);
            this.groupContronCon4.Controls.Add(this.radioGroup18);
            this.groupContronCon4.Name = "groupContronCon4";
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
            // radioGroup23
            // 
            resources.ApplyResources(this.radioGroup23, "radioGroup23");
            this.radioGroup23.Name = "radioGroup23";
            this.radioGroup23.Properties.AccessibleDescription = resources.GetString("radioGroup23.Properties.AccessibleDescription");
            this.radioGroup23.Properties.AccessibleName = resources.GetString("radioGroup23.Properties.AccessibleName");
            this.radioGroup23.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup23.Properties.Items"), resources.GetString("radioGroup23.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup23.Properties.Items2"), resources.GetString("radioGroup23.Properties.Items3"))});
            this.radioGroup23.SelectedIndexChanged += new System.EventHandler(this.radioGroup23_SelectedIndexChanged);
            // 
            // radioGroup24
            // 
            resources.ApplyResources(this.radioGroup24, "radioGroup24");
            this.radioGroup24.Name = "radioGroup24";
            this.radioGroup24.Properties.AccessibleDescription = resources.GetString("radioGroup24.Properties.AccessibleDescription");
            this.radioGroup24.Properties.AccessibleName = resources.GetString("radioGroup24.Properties.AccessibleName");
            this.radioGroup24.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup24.Properties.Items"), resources.GetString("radioGroup24.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup24.Properties.Items2"), resources.GetString("radioGroup24.Properties.Items3"))});
            this.radioGroup24.SelectedIndexChanged += new System.EventHandler(this.radioGroup24_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // radioGroup19
            // 
            resources.ApplyResources(this.radioGroup19, "radioGroup19");
            this.radioGroup19.Name = "radioGroup19";
            this.radioGroup19.Properties.AccessibleDescription = resources.GetString("radioGroup19.Properties.AccessibleDescription");
            this.radioGroup19.Properties.AccessibleName = resources.GetString("radioGroup19.Properties.AccessibleName");
            this.radioGroup19.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup19.Properties.Items"), resources.GetString("radioGroup19.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup19.Properties.Items2"), resources.GetString("radioGroup19.Properties.Items3"))});
            this.radioGroup19.SelectedIndexChanged += new System.EventHandler(this.radioGroup19_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // radioGroup20
            // 
            resources.ApplyResources(this.radioGroup20, "radioGroup20");
            this.radioGroup20.Name = "radioGroup20";
            this.radioGroup20.Properties.AccessibleDescription = resources.GetString("radioGroup20.Properties.AccessibleDescription");
            this.radioGroup20.Properties.AccessibleName = resources.GetString("radioGroup20.Properties.AccessibleName");
            this.radioGroup20.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup20.Properties.Items"), resources.GetString("radioGroup20.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup20.Properties.Items2"), resources.GetString("radioGroup20.Properties.Items3"))});
            this.radioGroup20.SelectedIndexChanged += new System.EventHandler(this.radioGroup20_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // radioGroup21
            // 
            resources.ApplyResources(this.radioGroup21, "radioGroup21");
            this.radioGroup21.Name = "radioGroup21";
            this.radioGroup21.Properties.AccessibleDescription = resources.GetString("radioGroup21.Properties.AccessibleDescription");
            this.radioGroup21.Properties.AccessibleName = resources.GetString("radioGroup21.Properties.AccessibleName");
            this.radioGroup21.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup21.Properties.Items"), resources.GetString("radioGroup21.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup21.Properties.Items2"), resources.GetString("radioGroup21.Properties.Items3"))});
            this.radioGroup21.SelectedIndexChanged += new System.EventHandler(this.radioGroup21_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // radioGroup22
            // 
            resources.ApplyResources(this.radioGroup22, "radioGroup22");
            this.radioGroup22.Name = "radioGroup22";
            this.radioGroup22.Properties.AccessibleDescription = resources.GetString("radioGroup22.Properties.AccessibleDescription");
            this.radioGroup22.Properties.AccessibleName = resources.GetString("radioGroup22.Properties.AccessibleName");
            this.radioGroup22.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup22.Properties.Items"), resources.GetString("radioGroup22.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup22.Properties.Items2"), resources.GetString("radioGroup22.Properties.Items3"))});
            this.radioGroup22.SelectedIndexChanged += new System.EventHandler(this.radioGroup22_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // radioGroup15
            // 
            resources.ApplyResources(this.radioGroup15, "radioGroup15");
            this.radioGroup15.Name = "radioGroup15";
            this.radioGroup15.Properties.AccessibleDescription = resources.GetString("radioGroup15.Properties.AccessibleDescription");
            this.radioGroup15.Properties.AccessibleName = resources.GetString("radioGroup15.Properties.AccessibleName");
            this.radioGroup15.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup15.Properties.Items"), resources.GetString("radioGroup15.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup15.Properties.Items2"), resources.GetString("radioGroup15.Properties.Items3"))});
            this.radioGroup15.SelectedIndexChanged += new System.EventHandler(this.radioGroup15_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // radioGroup16
            // 
            resources.ApplyResources(this.radioGroup16, "radioGroup16");
            this.radioGroup16.Name = "radioGroup16";
            this.radioGroup16.Properties.AccessibleDescription = resources.GetString("radioGroup16.Properties.AccessibleDescription");
            this.radioGroup16.Properties.AccessibleName = resources.GetString("radioGroup16.Properties.AccessibleName");
            this.radioGroup16.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup16.Properties.Items"), resources.GetString("radioGroup16.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup16.Properties.Items2"), resources.GetString("radioGroup16.Properties.Items3"))});
            this.radioGroup16.SelectedIndexChanged += new System.EventHandler(this.radioGroup16_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // radioGroup17
            // 
            resources.ApplyResources(this.radioGroup17, "radioGroup17");
            this.radioGroup17.Name = "radioGroup17";
            this.radioGroup17.Properties.AccessibleDescription = resources.GetString("radioGroup17.Properties.AccessibleDescription");
            this.radioGroup17.Properties.AccessibleName = resources.GetString("radioGroup17.Properties.AccessibleName");
            this.radioGroup17.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup17.Properties.Items"), resources.GetString("radioGroup17.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup17.Properties.Items2"), resources.GetString("radioGroup17.Properties.Items3"))});
            this.radioGroup17.SelectedIndexChanged += new System.EventHandler(this.radioGroup17_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // radioGroup18
            // 
            resources.ApplyResources(this.radioGroup18, "radioGroup18");
            this.radioGroup18.Name = "radioGroup18";
            this.radioGroup18.Properties.AccessibleDescription = resources.GetString("radioGroup18.Properties.AccessibleDescription");
            this.radioGroup18.Properties.AccessibleName = resources.GetString("radioGroup18.Properties.AccessibleName");
            this.radioGroup18.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup18.Properties.Items"), resources.GetString("radioGroup18.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup18.Properties.Items2"), resources.GetString("radioGroup18.Properties.Items3"))});
            this.radioGroup18.SelectedIndexChanged += new System.EventHandler(this.radioGroup18_SelectedIndexChanged);
            // 
            // OutputCon4Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupContronCon4);
            this.Name = "OutputCon4Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon4)).EndInit();
            this.groupContronCon4.ResumeLayout(false);
            this.groupContronCon4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup18.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}

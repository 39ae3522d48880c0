/*
 * Chooses a unit factor: the user picks one of four fixed values in a radio group, or takes the
 * fifth option (index 4) to type a free value into a spin editor. The editor is enabled only while
 * that option is selected. The Unit getter maps the selected index to its factor. The setter goes
 * the other way: it selects the matching fixed option, or else selects index 4 and puts the value
 * into the editor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.Utility.Controls
{
	/// <summary>
	/// Zeigt die Einheiten an.
	/// </summary>
	public class UnitControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.RadioGroup radioGroupUnit;
		private DevExpress.XtraEditors.SpinEdit spinEditUnit;

		/// <summary>
		/// Initialisiert des nutzerdefinierte Steuerung
		/// </summary>
		public UnitControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// gibt die Einheit in Metern oder Inch zurück bzw. setzt sie.
		/// </summary>
        [Category("Apperance"), Description("Eingabe der Einheit")]
		public double Unit
		{
			get 
			{
				// The fixed factors are float literals widened to double, so the getter returns
				// the float approximation, not the exact decimal value.
				switch (this.radioGroupUnit.SelectedIndex)
				{
					case 0:
						return 0.0254F;
					case 1:
						return 0.025F;
					case 2:
						return 0.01F;
					case 3:
						return 0.001F;
					default:
						// This branch covers index 4 and any other index, such as -1 when nothing
						// is selected. EditValue must hold a boxed decimal, or the cast throws.
						return (double)(decimal)this.spinEditUnit.EditValue;
				}
			}
			set 
			{
				this.spinEditUnit.Enabled = false;
				// Both sides are compared as float so that a value read from the getter maps back
				// to its option. For example, 0.0254 cast to float equals 0.0254F and selects
				// index 0.
				if ((float)value == 0.0254F)
				{
					this.radioGroupUnit.SelectedIndex = 0;
					return;
				}
				if ((float)value == 0.025F)
				{
					this.radioGroupUnit.SelectedIndex = 1;
					return;
				}
				if ((float)value == 0.010F)
				{
					this.radioGroupUnit.SelectedIndex = 2;
					return;
				}
				
				if ((float)value == 0.001F)
				{
					this.radioGroupUnit.SelectedIndex = 3;
					return;
				}
				this.spinEditUnit.Enabled = true;
				this.radioGroupUnit.SelectedIndex = 4;
				this.spinEditUnit.EditValue = (decimal)value;
			}
		}

		public double UnitFreeDev
		{
			// Reads the editor whichever option is selected.
			get {return (double)(decimal)this.spinEditUnit.EditValue;}
		}

		public bool IsFreeDevChecked
		{
			get 
			{
				if (this.radioGroupUnit.SelectedIndex == 4)
				{
					return true;
				}
				return false;
			}
		}

		private void radioGroupUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps the editor enabled only while the free-value option is selected.
			if (this.radioGroupUnit.SelectedIndex == 4)
			{
				this.spinEditUnit.Enabled = true;
			}
			else
			{
				this.spinEditUnit.Enabled = false;
			}
		}	

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitControl));
			this.radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
			this.spinEditUnit = new DevExpress.XtraEditors.SpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUnit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroupUnit
			// 
			resources.ApplyResources(this.radioGroupUnit, "radioGroupUnit");
			this.radioGroupUnit.Name = "radioGroupUnit";
			this.radioGroupUnit.Properties.AccessibleDescription = resources.GetString("radioGroupUnit.Properties.AccessibleDescription");
			this.radioGroupUnit.Properties.AccessibleName = resources.GetString("radioGroupUnit.Properties.AccessibleName");
			this.radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items"), resources.GetString("radioGroupUnit.Properties.Items1")),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items2"), resources.GetString("radioGroupUnit.Properties.Items3")),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items4"), resources.GetString("radioGroupUnit.Properties.Items5")),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items6"), resources.GetString("radioGroupUnit.Properties.Items7")),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items8"), resources.GetString("radioGroupUnit.Properties.Items9"))});
			this.radioGroupUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroupUnit_SelectedIndexChanged);
			// 
			// spinEditUnit
			// 
			resources.ApplyResources(this.spinEditUnit, "spinEditUnit");
			this.spinEditUnit.Name = "spinEditUnit";
			this.spinEditUnit.Properties.AccessibleDescription = resources.GetString("spinEditUnit.Properties.AccessibleDescription");
			this.spinEditUnit.Properties.AccessibleName = resources.GetString("spinEditUnit.Properties.AccessibleName");
			this.spinEditUnit.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditUnit.Properties.AutoHeight")));
			this.spinEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditUnit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditUnit.Properties.Mask.AutoComplete")));
			this.spinEditUnit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.BeepOnError")));
			this.spinEditUnit.Properties.Mask.EditMask = resources.GetString("spinEditUnit.Properties.Mask.EditMask");
			this.spinEditUnit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.IgnoreMaskBlank")));
			this.spinEditUnit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditUnit.Properties.Mask.MaskType")));
			this.spinEditUnit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditUnit.Properties.Mask.PlaceHolder")));
			this.spinEditUnit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.SaveLiteral")));
			this.spinEditUnit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.ShowPlaceHolders")));
			this.spinEditUnit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEditUnit.Properties.NullValuePrompt = resources.GetString("spinEditUnit.Properties.NullValuePrompt");
			this.spinEditUnit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditUnit.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// UnitControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.spinEditUnit);
			this.Controls.Add(this.radioGroupUnit);
			this.Name = "UnitControl";
			((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUnit.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

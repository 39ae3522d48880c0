/*
 * Settings panel for picking an automatic tool changer type from a three-item image combo box, and
 * for showing one shared AutotoolMask that matches the chosen type. Choosing an item goes through
 * SetMask, which docks the mask for items 1 and 2 and removes it otherwise. IsOn reports whether
 * any item other than 0 is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using De.Selmerex.SMC5D.Properties;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class Autotool : XtraUserControl
    {
		#region  Globale Variablen

		private LabelControl labelControlType;
		private PanelControl panelControlPanelType;
		private ImageComboBoxEdit imageComboBoxEditTypes;
		private GroupControl groupControlAtutoToolChanger;
		private PanelControl panelControl1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Created once in the constructor and reused for both changer types. It stays detached
		/// until SetMask places it in panelControlPanelType.
		/// </summary>
		private AutotoolMask myAutotoolMask;
		#endregion

		#region  Konstruktion

		public Autotool(Connector aConnector)
		{
			InitializeComponent();
            myAutotoolMask = new AutotoolMask(aConnector);
		}

		#endregion

        public AutotoolMask AutotoolMask
        {
            get { return myAutotoolMask; }
        }

		#region  allgemeine Methoden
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
		#endregion

		#region Form-Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.SMC5D.Dialogs.Settings.Autotool));
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.panelControlPanelType = new DevExpress.XtraEditors.PanelControl();
            this.imageComboBoxEditTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupControlAtutoToolChanger = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAtutoToolChanger)).BeginInit();
            this.groupControlAtutoToolChanger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // panelControlPanelType
            // 
            resources.ApplyResources(this.panelControlPanelType, "panelControlPanelType");
            this.panelControlPanelType.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlPanelType.Appearance.BackColor")));
            this.panelControlPanelType.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlPanelType.Appearance.GradientMode")));
            this.panelControlPanelType.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlPanelType.Appearance.Image")));
            this.panelControlPanelType.Appearance.Options.UseBackColor = true;
            this.panelControlPanelType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPanelType.Name = "panelControlPanelType";
            // 
            // imageComboBoxEditTypes
            // 
            resources.ApplyResources(this.imageComboBoxEditTypes, "imageComboBoxEditTypes");
            this.imageComboBoxEditTypes.Name = "imageComboBoxEditTypes";
            this.imageComboBoxEditTypes.Properties.AccessibleDescription = resources.GetString("imageComboBoxEditTypes.Properties.AccessibleDescription");
            this.imageComboBoxEditTypes.Properties.AccessibleName = resources.GetString("imageComboBoxEditTypes.Properties.AccessibleName");
            this.imageComboBoxEditTypes.Properties.AutoHeight = ((bool)(resources.GetObject("imageComboBoxEditTypes.Properties.AutoHeight")));
            this.imageComboBoxEditTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditTypes.Properties.Buttons"))))});
            this.imageComboBoxEditTypes.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("imageComboBoxEditTypes.Properties.GlyphAlignment")));
            this.imageComboBoxEditTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditTypes.Properties.Items"), resources.GetObject("imageComboBoxEditTypes.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxEditTypes.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditTypes.Properties.Items3"), resources.GetObject("imageComboBoxEditTypes.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditTypes.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditTypes.Properties.Items6"), resources.GetObject("imageComboBoxEditTypes.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditTypes.Properties.Items8"))))});
            this.imageComboBoxEditTypes.Properties.NullValuePrompt = resources.GetString("imageComboBoxEditTypes.Properties.NullValuePrompt");
            this.imageComboBoxEditTypes.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("imageComboBoxEditTypes.Properties.NullValuePromptShowForEmptyValue")));
            this.imageComboBoxEditTypes.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditTypes_SelectedIndexChanged);
            // 
            // groupControlAtutoToolChanger
            // 
            resources.ApplyResources(this.groupControlAtutoToolChanger, "groupControlAtutoToolChanger");
            this.groupControlAtutoToolChanger.Controls.Add(this.panelControl1);
            this.groupControlAtutoToolChanger.Controls.Add(this.panelControlPanelType);
            this.groupControlAtutoToolChanger.Name = "groupControlAtutoToolChanger";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.imageComboBoxEditTypes);
            this.panelControl1.Controls.Add(this.labelControlType);
            this.panelControl1.Name = "panelControl1";
            // 
            // Autotool
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlAtutoToolChanger);
            this.Name = "Autotool";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAtutoToolChanger)).EndInit();
            this.groupControlAtutoToolChanger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		#region  Methoden

		private void imageComboBoxEditTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The item index is passed straight through as the mask type.
			this.SetMask(this.imageComboBoxEditTypes.SelectedIndex);
		}

		/// <summary>
		/// Also sets the combo box selection to match aMasktype, so code can call it to restore a
		/// stored type. Any value except 1 or 2, for example -1 or 5, falls to the default branch
		/// and selects item 0.
		/// </summary>
		public void SetMask(int aMasktype)
		{
			switch (aMasktype)
			{
                case 1:
                    imageComboBoxEditTypes.SelectedIndex = 1;
                    // The IndexOf check keeps the mask from being added twice when switching
                    // between 1 and 2; the existing instance is only reconfigured.
                    if (panelControlPanelType.Controls.IndexOf(myAutotoolMask) == -1)
                    {
                        myAutotoolMask.Dock = DockStyle.Top;
                        // einen öffnen
                        this.panelControlPanelType.Controls.Add(myAutotoolMask);
                    }
                    // Type 1 passes false to SetTool with the down image; type 2 passes true with
                    // the side image.
                    myAutotoolMask.SetTool(false);
					myAutotoolMask.ContentImage = Resources.autotool_changer_down;
					myAutotoolMask.Show();
					break;
                case 2:
                    imageComboBoxEditTypes.SelectedIndex = 2;
                    if (panelControlPanelType.Controls.IndexOf(myAutotoolMask) == -1)
                    {
                        myAutotoolMask.Dock = DockStyle.Top;
                        // einen öffnen
                        this.panelControlPanelType.Controls.Add(myAutotoolMask);
                    }
                    myAutotoolMask.SetTool(true);
					myAutotoolMask.ContentImage = Resources.autotool_changer_side;
					myAutotoolMask.Show();
					break;
				default : 
                    imageComboBoxEditTypes.SelectedIndex = 0;
					// close
					panelControlPanelType.Controls.Remove(myAutotoolMask);
					break;
			}

		}
		/// <summary>
		/// Only item 0 counts as off; every other SelectedIndex returns true.
		/// </summary>
		public bool IsOn()
		{
			if (imageComboBoxEditTypes.SelectedIndex == 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		#endregion

	}
}

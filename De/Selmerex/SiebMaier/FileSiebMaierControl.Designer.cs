using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.Controls;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.SiebMaier
{
	partial class FileSiebMaierControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSiebMaierControl));
            this.labelWithDividerUnit = new System.Windows.Forms.LabelWithDivider();
            this.unitControl = new De.Selmerex.Utility.Controls.UnitControl();
            this.checkBoxAlways5SiebMaier = new System.Windows.Forms.CheckBox();
            this.checkBoxView = new System.Windows.Forms.CheckBox();
            this.groupControlSiebMaier = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSiebMaier)).BeginInit();
            this.groupControlSiebMaier.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWithDividerUnit
            // 
            resources.ApplyResources(this.labelWithDividerUnit, "labelWithDividerUnit");
            this.labelWithDividerUnit.Name = "labelWithDividerUnit";
            // 
            // unitControl
            // 
            resources.ApplyResources(this.unitControl, "unitControl");
            this.unitControl.Name = "unitControl";
            this.unitControl.Unit = 1D;
            // 
            // checkBoxAlways5SiebMaier
            // 
            resources.ApplyResources(this.checkBoxAlways5SiebMaier, "checkBoxAlways5SiebMaier");
            this.checkBoxAlways5SiebMaier.Name = "checkBoxAlways5SiebMaier";
            // 
            // checkBoxView
            // 
            resources.ApplyResources(this.checkBoxView, "checkBoxView");
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.UseVisualStyleBackColor = true;
            // 
            // groupControlSiebMaier
            // 
            resources.ApplyResources(this.groupControlSiebMaier, "groupControlSiebMaier");
            this.groupControlSiebMaier.Controls.Add(this.labelWithDividerUnit);
            this.groupControlSiebMaier.Controls.Add(this.unitControl);
            this.groupControlSiebMaier.Controls.Add(this.checkBoxAlways5SiebMaier);
            this.groupControlSiebMaier.Name = "groupControlSiebMaier";
            // 
            // FileSiebMaierControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlSiebMaier);
            this.Controls.Add(this.checkBoxView);
            this.Name = "FileSiebMaierControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSiebMaier)).EndInit();
            this.groupControlSiebMaier.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private CheckBox checkBoxAlways5SiebMaier;
        private UnitControl unitControl;
        private LabelWithDivider labelWithDividerUnit;
        private CheckBox checkBoxView;
        private DevExpress.XtraEditors.GroupControl groupControlSiebMaier;
	}
}

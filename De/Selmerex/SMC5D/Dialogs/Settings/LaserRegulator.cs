/*
 * Shows a group box holding one check box and exposes its checked state as the On property; the
 * captions, layout and accessible texts all come from the control's resource file.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Summary description for LaserRegulator.
    /// </summary>
    public class LaserRegulator : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.GroupControl groupControlLaser;
        private DevExpress.XtraEditors.CheckEdit checkEditOn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public LaserRegulator()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when called from a
            // finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaserRegulator));
            this.groupControlLaser = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOn = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLaser)).BeginInit();
            this.groupControlLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlLaser
            // 
            resources.ApplyResources(this.groupControlLaser, "groupControlLaser");
            this.groupControlLaser.Controls.Add(this.checkEditOn);
            this.groupControlLaser.Name = "groupControlLaser";
            // 
            // checkEditOn
            // 
            resources.ApplyResources(this.checkEditOn, "checkEditOn");
            this.checkEditOn.Name = "checkEditOn";
            this.checkEditOn.Properties.AccessibleDescription = resources.GetString("checkEditOn.Properties.AccessibleDescription");
            this.checkEditOn.Properties.AccessibleName = resources.GetString("checkEditOn.Properties.AccessibleName");
            this.checkEditOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOn.Properties.AutoHeight")));
            this.checkEditOn.Properties.Caption = resources.GetString("checkEditOn.Properties.Caption");
            this.checkEditOn.Properties.DisplayValueChecked = resources.GetString("checkEditOn.Properties.DisplayValueChecked");
            this.checkEditOn.Properties.DisplayValueGrayed = resources.GetString("checkEditOn.Properties.DisplayValueGrayed");
            this.checkEditOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditOn.Properties.DisplayValueUnchecked");
            // 
            // LaserRegulator
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlLaser);
            this.Name = "LaserRegulator";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLaser)).EndInit();
            this.groupControlLaser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// There is no backing field: reading or writing On goes straight to the check box, so the
        /// value exists only while the control does.
        /// </summary>
        public bool On
        {
            get
            {
                return checkEditOn.Checked;
            }
            set
            {
                checkEditOn.Checked = value;
            }
        }
    }
}

/*
 * A modal dialog that hosts one FileSiebMaierControl with an OK button and a Help button. The OK
 * button carries DialogResult.OK, so clicking it closes the dialog and tells the caller to copy
 * the values back out through the SiebMaier property. The help settings passed to the constructor
 * are kept only for opening the help viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Help;

namespace De.Selmerex.SiebMaier
{
    public class DlgImportSiebMaier : DevExpress.XtraEditors.XtraForm
    {
        private FileSiebMaierControl fileSiebMaierControl;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonOK;
        private HelpSettings myHelpSettings = null;

        private System.ComponentModel.IContainer components = null;

        public DlgImportSiebMaier(HelpSettings aHelpSettings)
        {
            InitializeComponent();
            this.myHelpSettings = aHelpSettings;
        }

        public FileSiebMaierControl SiebMaier
        {
            get
            {
                return this.fileSiebMaierControl;
            }
        }

        /// <summary>
        /// Any failure while opening help is swallowed, so the dialog stays open and usable.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                CHM chm = new CHM();
                chm.Show(myHelpSettings, this);
            }
            catch {}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportSiebMaier));
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.fileSiebMaierControl = new De.Selmerex.SiebMaier.FileSiebMaierControl();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // fileSiebMaierControl
            // 
            resources.ApplyResources(this.fileSiebMaierControl, "fileSiebMaierControl");
            this.fileSiebMaierControl.Always5SiebMaier = false;
            this.fileSiebMaierControl.Name = "fileSiebMaierControl";
            this.fileSiebMaierControl.Unit = 1D;
            this.fileSiebMaierControl.ViewProperties = false;
            // 
            // DlgImportSiebMaier
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.fileSiebMaierControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportSiebMaier";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}

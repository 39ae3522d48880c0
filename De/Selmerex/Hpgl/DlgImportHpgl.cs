/*
 * A dialog that hosts a FileHpglControl next to a help button and an OK button. The constructor
 * builds the controls first and then hides the help button when no help settings are passed. The
 * HPGL property hands the embedded control to the caller, and the OK button carries
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using De.Selmerex.Help;

namespace De.Selmerex.Hpgl
{
    public class DlgImportHPGL : DevExpress.XtraEditors.XtraForm
    {
        private FileHpglControl fileHpglControl;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private De.Selmerex.Help.HelpSettings myHelpSettings = null;

        /// <summary>
        /// Konstruktor für dieses Fenster
        /// </summary>
        public DlgImportHPGL(De.Selmerex.Help.HelpSettings aHelpSettings)
        {
            InitializeComponent();
            myHelpSettings = aHelpSettings;
            // This must run after InitializeComponent, which creates buttonHelp. Without help
            // settings the button is hidden, so the click handler is not reached with null.
            if (myHelpSettings == null) buttonHelp.Visible = false;
        }


        /// <summary>
        /// Methode uum auf die FileHpglControl an der Oberfläche zuzugreifen
        /// </summary>
        public FileHpglControl HPGL
        {
            get { return this.fileHpglControl; }
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            // Any failure while showing help is caught and ignored, and the dialog stays open.
            try
            {
                CHM myHelp = new CHM();
                myHelp.Show(myHelpSettings, this);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportHPGL));
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.fileHpglControl = new De.Selmerex.Hpgl.FileHpglControl();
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
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // fileHpglControl
            // 
            this.fileHpglControl.ArcCircleVectorLength = false;
            this.fileHpglControl.ArcSolution = ((byte)(0));
            resources.ApplyResources(this.fileHpglControl, "fileHpglControl");
            this.fileHpglControl.HpglPumpAlwaysOn = false;
            this.fileHpglControl.HpglPumpOnAfterPD = false;
            this.fileHpglControl.HpglTimePostToolLowering = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.fileHpglControl.Name = "fileHpglControl";
            this.fileHpglControl.PumpOnAfterPD = false;
            this.fileHpglControl.SpindleAccelerationTime = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fileHpglControl.TimePostToolHigher = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fileHpglControl.Unit = 1D;
            this.fileHpglControl.VectorLength = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.fileHpglControl.ViewProperties = false;
            // 
            // DlgImportHPGL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.fileHpglControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportHPGL";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
    }
}

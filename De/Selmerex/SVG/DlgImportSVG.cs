/*
 * Hosts a FileSVGControl, which callers reach through the SVG property to set values before
 * showing the dialog and read them afterwards. Help opens the CHM help for the settings passed in.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.Help;

namespace De.Selmerex.SVG
{
    /// <summary>
    /// Modal settings dialog around FileSVGControl. The OK button has DialogResult.OK, which
    /// ImportSVG requires before copying values back.
    /// </summary>
    public class DlgImportSVG : DevExpress.XtraEditors.XtraForm
    {
        private FileSVGControl fileSVGControl;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonOK;
        private HelpSettings myHelpSettings = null;

        public DlgImportSVG(HelpSettings aHelpSettings)
        {
            InitializeComponent();
            myHelpSettings = aHelpSettings;
            // Hiding Help when there are no settings means buttonHelp_Click never runs with null
            // settings.
            if (myHelpSettings == null) buttonHelp.Visible = false;
        }

        public FileSVGControl SVG
        {
            get { return this.fileSVGControl; }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Any error while opening help is swallowed, so the dialog stays open without a
            // message.
            try
            {
                CHM chm = new CHM();
                chm.Show(myHelpSettings, this);
            }
            catch {}
        }

        private void InitializeComponent()
        {
            this.fileSVGControl = new FileSVGControl();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fileSVGControl
            // 
            this.fileSVGControl.Location = new System.Drawing.Point(8, 8);
            this.fileSVGControl.Name = "fileSVGControl";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(162, 108);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(248, 108);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(80, 25);
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // DlgImportSVG
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(336, 141);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.fileSVGControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportSVG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SVG import";
            this.ResumeLayout(false);
        }
    }
}

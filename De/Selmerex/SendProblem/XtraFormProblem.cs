/*
 * A fixed dialog where the user types a problem description and ticks options, closing with
 * DialogResult.OK from the create-zip button or DialogResult.Abort from the abort button. Callers
 * read the mill-file check box through SendMillFile and the description editor through MemoEdit,
 * while captions, layout and images come from the form's resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace De.Selmerex.SendProblem
{
    class XtraFormProblem : XtraForm
    {
        public XtraFormProblem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads checkEditMillFile's current state on each call, so reading it after the dialog
        /// closes gives the user's last choice.
        /// </summary>
        public Boolean SendMillFile
        {
            get { return checkEditMillFile.Checked; }
        }

        /// <summary>
        /// Exposes the editor itself rather than its text, so callers can both prefill and read the
        /// description.
        /// </summary>
        public MemoEdit MemoEdit { get { return memoEditDescription; } }

        #region Vom Designer generierter Code

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormProblem));
            this.groupControlContent = new DevExpress.XtraEditors.GroupControl();
            this.checkEditComments = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMillFile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConfigData = new DevExpress.XtraEditors.CheckEdit();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.simpleButtonCreateZip = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControlSupport = new DevExpress.XtraEditors.PanelControl();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContent)).BeginInit();
            this.groupControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMillFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfigData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlContent
            // 
            resources.ApplyResources(this.groupControlContent, "groupControlContent");
            this.groupControlContent.Controls.Add(this.checkEditComments);
            this.groupControlContent.Controls.Add(this.checkEditMillFile);
            this.groupControlContent.Controls.Add(this.checkEditConfigData);
            this.groupControlContent.Name = "groupControlContent";
            // 
            // checkEditComments
            // 
            resources.ApplyResources(this.checkEditComments, "checkEditComments");
            this.checkEditComments.Name = "checkEditComments";
            this.checkEditComments.Properties.AccessibleDescription = resources.GetString("checkEditComments.Properties.AccessibleDescription");
            this.checkEditComments.Properties.AccessibleName = resources.GetString("checkEditComments.Properties.AccessibleName");
            this.checkEditComments.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditComments.Properties.AutoHeight")));
            this.checkEditComments.Properties.Caption = resources.GetString("checkEditComments.Properties.Caption");
            this.checkEditComments.Properties.DisplayValueChecked = resources.GetString("checkEditComments.Properties.DisplayValueChecked");
            this.checkEditComments.Properties.DisplayValueGrayed = resources.GetString("checkEditComments.Properties.DisplayValueGrayed");
            this.checkEditComments.Properties.DisplayValueUnchecked = resources.GetString("checkEditComments.Properties.DisplayValueUnchecked");
            // 
            // checkEditMillFile
            // 
            resources.ApplyResources(this.checkEditMillFile, "checkEditMillFile");
            this.checkEditMillFile.Name = "checkEditMillFile";
            this.checkEditMillFile.Properties.AccessibleDescription = resources.GetString("checkEditMillFile.Properties.AccessibleDescription");
            this.checkEditMillFile.Properties.AccessibleName = resources.GetString("checkEditMillFile.Properties.AccessibleName");
            this.checkEditMillFile.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMillFile.Properties.AutoHeight")));
            this.checkEditMillFile.Properties.Caption = resources.GetString("checkEditMillFile.Properties.Caption");
            this.checkEditMillFile.Properties.DisplayValueChecked = resources.GetString("checkEditMillFile.Properties.DisplayValueChecked");
            this.checkEditMillFile.Properties.DisplayValueGrayed = resources.GetString("checkEditMillFile.Properties.DisplayValueGrayed");
            this.checkEditMillFile.Properties.DisplayValueUnchecked = resources.GetString("checkEditMillFile.Properties.DisplayValueUnchecked");
            // 
            // checkEditConfigData
            // 
            resources.ApplyResources(this.checkEditConfigData, "checkEditConfigData");
            this.checkEditConfigData.Name = "checkEditConfigData";
            this.checkEditConfigData.Properties.AccessibleDescription = resources.GetString("checkEditConfigData.Properties.AccessibleDescription");
            this.checkEditConfigData.Properties.AccessibleName = resources.GetString("checkEditConfigData.Properties.AccessibleName");
            this.checkEditConfigData.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditConfigData.Properties.AutoHeight")));
            this.checkEditConfigData.Properties.Caption = resources.GetString("checkEditConfigData.Properties.Caption");
            this.checkEditConfigData.Properties.DisplayValueChecked = resources.GetString("checkEditConfigData.Properties.DisplayValueChecked");
            this.checkEditConfigData.Properties.DisplayValueGrayed = resources.GetString("checkEditConfigData.Properties.DisplayValueGrayed");
            this.checkEditConfigData.Properties.DisplayValueUnchecked = resources.GetString("checkEditConfigData.Properties.DisplayValueUnchecked");
            // 
            // notePanel3
            // 
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // simpleButtonCreateZip
            // 
            resources.ApplyResources(this.simpleButtonCreateZip, "simpleButtonCreateZip");
            this.simpleButtonCreateZip.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonCreateZip.Name = "simpleButtonCreateZip";
            // 
            // simpleButtonAbort
            // 
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            // 
            // memoEditDescription
            // 
            resources.ApplyResources(this.memoEditDescription, "memoEditDescription");
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Properties.AccessibleDescription = resources.GetString("memoEditDescription.Properties.AccessibleDescription");
            this.memoEditDescription.Properties.AccessibleName = resources.GetString("memoEditDescription.Properties.AccessibleName");
            this.memoEditDescription.Properties.NullValuePrompt = resources.GetString("memoEditDescription.Properties.NullValuePrompt");
            this.memoEditDescription.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditDescription.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlDescription
            // 
            resources.ApplyResources(this.labelControlDescription, "labelControlDescription");
            this.labelControlDescription.Name = "labelControlDescription";
            // 
            // panelControlSupport
            // 
            resources.ApplyResources(this.panelControlSupport, "panelControlSupport");
            this.panelControlSupport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControlSupport.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlSupport.ContentImage")));
            this.panelControlSupport.Name = "panelControlSupport";
            // 
            // panelControlIcon
            // 
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
            this.panelControlIcon.Name = "panelControlIcon";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("XtraFormProblem.Appearance.BackColor")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraFormProblem.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("XtraFormProblem.Appearance.Image")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlIcon);
            this.Controls.Add(this.panelControlSupport);
            this.Controls.Add(this.labelControlDescription);
            this.Controls.Add(this.memoEditDescription);
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonCreateZip);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.groupControlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormProblem";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContent)).EndInit();
            this.groupControlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMillFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfigData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlContent;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraEditors.CheckEdit checkEditConfigData;
        private DevExpress.XtraEditors.CheckEdit checkEditMillFile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCreateZip;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.CheckEdit checkEditComments;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.PanelControl panelControlSupport;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
    }
}

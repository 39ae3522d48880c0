using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    partial class LicensedTo : XtraUserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private TextEdit textEditFirmwareVersion;
        private LabelControl labelControlFirmware;
        private TextEdit textEditID;
        private TextEdit textEditSN;
        private LabelControl labelControlID;
        private LabelControl labelControlSN;
        private Timer timer;

        private System.ComponentModel.IContainer components;
 
        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicensedTo));
            this.textEditFirmwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirmware = new DevExpress.XtraEditors.LabelControl();
            this.textEditID = new DevExpress.XtraEditors.TextEdit();
            this.textEditSN = new DevExpress.XtraEditors.TextEdit();
            this.labelControlID = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSN = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
            this.textEditHFirmwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHFirmware = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSecurity = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).BeginInit();
            this.groupControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHFirmwareVersion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditFirmwareVersion
            // 
            this.textEditFirmwareVersion.AllowDrop = true;
            resources.ApplyResources(this.textEditFirmwareVersion, "textEditFirmwareVersion");
            this.textEditFirmwareVersion.Name = "textEditFirmwareVersion";
            this.textEditFirmwareVersion.Properties.ReadOnly = true;
            // 
            // labelControlFirmware
            // 
            resources.ApplyResources(this.labelControlFirmware, "labelControlFirmware");
            this.labelControlFirmware.Name = "labelControlFirmware";
            // 
            // textEditID
            // 
            resources.ApplyResources(this.textEditID, "textEditID");
            this.textEditID.Name = "textEditID";
            this.textEditID.Properties.ReadOnly = true;
            // 
            // textEditSN
            // 
            resources.ApplyResources(this.textEditSN, "textEditSN");
            this.textEditSN.Name = "textEditSN";
            this.textEditSN.Properties.ReadOnly = true;
            // 
            // labelControlID
            // 
            resources.ApplyResources(this.labelControlID, "labelControlID");
            this.labelControlID.Name = "labelControlID";
            // 
            // labelControlSN
            // 
            resources.ApplyResources(this.labelControlSN, "labelControlSN");
            this.labelControlSN.Name = "labelControlSN";
            // 
            // timer
            // 
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupControlInfo
            // 
            this.groupControlInfo.Controls.Add(this.textEditHFirmwareVersion);
            this.groupControlInfo.Controls.Add(this.labelControlHFirmware);
            this.groupControlInfo.Controls.Add(this.simpleButtonSecurity);
            this.groupControlInfo.Controls.Add(this.textEditFirmwareVersion);
            this.groupControlInfo.Controls.Add(this.textEditSN);
            this.groupControlInfo.Controls.Add(this.labelControlFirmware);
            this.groupControlInfo.Controls.Add(this.labelControlSN);
            this.groupControlInfo.Controls.Add(this.textEditID);
            this.groupControlInfo.Controls.Add(this.labelControlID);
            resources.ApplyResources(this.groupControlInfo, "groupControlInfo");
            this.groupControlInfo.Name = "groupControlInfo";
            // 
            // textEditHFirmwareVersion
            // 
            resources.ApplyResources(this.textEditHFirmwareVersion, "textEditHFirmwareVersion");
            this.textEditHFirmwareVersion.Name = "textEditHFirmwareVersion";
            this.textEditHFirmwareVersion.Properties.ReadOnly = true;
            // 
            // labelControlHFirmware
            // 
            resources.ApplyResources(this.labelControlHFirmware, "labelControlHFirmware");
            this.labelControlHFirmware.Name = "labelControlHFirmware";
            // 
            // simpleButtonSecurity
            // 
            resources.ApplyResources(this.simpleButtonSecurity, "simpleButtonSecurity");
            this.simpleButtonSecurity.Name = "simpleButtonSecurity";
            this.simpleButtonSecurity.Click += new System.EventHandler(this.simpleButtonSecurity_Click);
            // 
            // LicensedTo
            // 
            this.Controls.Add(this.groupControlInfo);
            this.Name = "LicensedTo";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).EndInit();
            this.groupControlInfo.ResumeLayout(false);
            this.groupControlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHFirmwareVersion.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private De.Selmerex.SMC5D.Basics.SMCInfo mySMCInfo;
        private bool myStartCheck;
        private GroupControl groupControlInfo;
        private SimpleButton simpleButtonSecurity;
        private TextEdit textEditHFirmwareVersion;
        private LabelControl labelControlHFirmware;
        private De.Selmerex.SMC5D.Basics.Connector myConnector;
    }
}

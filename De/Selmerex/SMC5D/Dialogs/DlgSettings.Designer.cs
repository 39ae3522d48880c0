namespace De.Selmerex.SMC5D.Dialogs {
    partial class DlgSettings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSettings));
            this.panelControlMachine = new DevExpress.XtraEditors.PanelControl();
            this.panelControlView = new DevExpress.XtraEditors.PanelControl();
            this.navBarControlMachineSettings = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupSMC5D = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemSMC = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPassword = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupAxes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAxes = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemTangentAxis = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAxesOfRotation = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemZ2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemBacklash = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupPins = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemPins = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPinHoodEmergency = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemOutputs = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupSpeeds = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemSpeeds = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupHeightSensor = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemHeightSensor = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupAutotool = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAutotool = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAutotoolSecurity = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupExtras = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemLaser = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAxisOfRotation = new DevExpress.XtraNavBar.NavBarItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMachine)).BeginInit();
            this.panelControlMachine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlMachine
            // 
            resources.ApplyResources(this.panelControlMachine, "panelControlMachine");
            this.panelControlMachine.Controls.Add(this.panelControlView);
            this.panelControlMachine.Controls.Add(this.navBarControlMachineSettings);
            this.panelControlMachine.Name = "panelControlMachine";
            // 
            // panelControlView
            // 
            resources.ApplyResources(this.panelControlView, "panelControlView");
            this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlView.LookAndFeel.SkinName = "Money Twins";
            this.panelControlView.Name = "panelControlView";
            // 
            // navBarControlMachineSettings
            // 
            resources.ApplyResources(this.navBarControlMachineSettings, "navBarControlMachineSettings");
            this.navBarControlMachineSettings.ActiveGroup = this.navBarGroupSMC5D;
            this.navBarControlMachineSettings.AllowSelectedLink = true;
            this.navBarControlMachineSettings.ContentButtonHint = null;
            this.navBarControlMachineSettings.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControlMachineSettings.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupSMC5D,
            this.navBarGroupAxes,
            this.navBarGroupPins,
            this.navBarGroupSpeeds,
            this.navBarGroupHeightSensor,
            this.navBarGroupAutotool,
            this.navBarGroupExtras});
            this.navBarControlMachineSettings.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemAxes,
            this.navBarItemAxesOfRotation,
            this.navBarItemTangentAxis,
            this.navBarItemZ2,
            this.navBarItemBacklash,
            this.navBarItemPins,
            this.navBarItemSpeeds,
            this.navBarItemHeightSensor,
            this.navBarItemPassword,
            this.navBarItemLaser,
            this.navBarItemAutotool,
            this.navBarItemAutotoolSecurity,
            this.navBarItemPinHoodEmergency,
            this.navBarItemAxisOfRotation,
            this.navBarItemSMC,
            this.navBarItemOutputs});
            this.navBarControlMachineSettings.Name = "navBarControlMachineSettings";
            this.navBarControlMachineSettings.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.navBarControlMachineSettings.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControlMachineSettings.OptionsNavPane.ShowExpandButton = false;
            this.navBarControlMachineSettings.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControlMachineSettings.OptionsNavPane.ShowSplitter = false;
            this.navBarControlMachineSettings.StoreDefaultPaintStyleName = true;
            // 
            // navBarGroupSMC5D
            // 
            resources.ApplyResources(this.navBarGroupSMC5D, "navBarGroupSMC5D");
            this.navBarGroupSMC5D.Expanded = true;
            this.navBarGroupSMC5D.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSMC),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPassword)});
            this.navBarGroupSMC5D.Name = "navBarGroupSMC5D";
            // 
            // navBarItemSMC
            // 
            resources.ApplyResources(this.navBarItemSMC, "navBarItemSMC");
            this.navBarItemSMC.Name = "navBarItemSMC";
            this.navBarItemSMC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSMCLinkClicked);
            // 
            // navBarItemPassword
            // 
            resources.ApplyResources(this.navBarItemPassword, "navBarItemPassword");
            this.navBarItemPassword.Name = "navBarItemPassword";
            this.navBarItemPassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPasswordLinkClicked);
            // 
            // navBarGroupAxes
            // 
            resources.ApplyResources(this.navBarGroupAxes, "navBarGroupAxes");
            this.navBarGroupAxes.Expanded = true;
            this.navBarGroupAxes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTangentAxis),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxesOfRotation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZ2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBacklash)});
            this.navBarGroupAxes.Name = "navBarGroupAxes";
            // 
            // navBarItemAxes
            // 
            resources.ApplyResources(this.navBarItemAxes, "navBarItemAxes");
            this.navBarItemAxes.Name = "navBarItemAxes";
            this.navBarItemAxes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesLinkClicked);
            // 
            // navBarItemTangentAxis
            // 
            resources.ApplyResources(this.navBarItemTangentAxis, "navBarItemTangentAxis");
            this.navBarItemTangentAxis.Name = "navBarItemTangentAxis";
            this.navBarItemTangentAxis.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemTangentAxisLinkClicked);
            // 
            // navBarItemAxesOfRotation
            // 
            resources.ApplyResources(this.navBarItemAxesOfRotation, "navBarItemAxesOfRotation");
            this.navBarItemAxesOfRotation.Name = "navBarItemAxesOfRotation";
            this.navBarItemAxesOfRotation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesOfRotationLinkClicked);
            // 
            // navBarItemZ2
            // 
            resources.ApplyResources(this.navBarItemZ2, "navBarItemZ2");
            this.navBarItemZ2.Name = "navBarItemZ2";
            this.navBarItemZ2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemZ2LinkClicked);
            // 
            // navBarItemBacklash
            // 
            resources.ApplyResources(this.navBarItemBacklash, "navBarItemBacklash");
            this.navBarItemBacklash.Name = "navBarItemBacklash";
            this.navBarItemBacklash.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemBacklashLinkClicked);
            // 
            // navBarGroupPins
            // 
            resources.ApplyResources(this.navBarGroupPins, "navBarGroupPins");
            this.navBarGroupPins.Expanded = true;
            this.navBarGroupPins.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPins),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPinHoodEmergency),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOutputs)});
            this.navBarGroupPins.Name = "navBarGroupPins";
            this.navBarGroupPins.SelectedLinkIndex = 2;
            // 
            // navBarItemPins
            // 
            resources.ApplyResources(this.navBarItemPins, "navBarItemPins");
            this.navBarItemPins.Name = "navBarItemPins";
            this.navBarItemPins.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPinsLinkClicked);
            // 
            // navBarItemPinHoodEmergency
            // 
            resources.ApplyResources(this.navBarItemPinHoodEmergency, "navBarItemPinHoodEmergency");
            this.navBarItemPinHoodEmergency.Name = "navBarItemPinHoodEmergency";
            this.navBarItemPinHoodEmergency.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPinHoodEmergencyLinkClicked);
            // 
            // navBarItemOutputs
            // 
            resources.ApplyResources(this.navBarItemOutputs, "navBarItemOutputs");
            this.navBarItemOutputs.Name = "navBarItemOutputs";
            this.navBarItemOutputs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemOutputs_LinkClicked);
            // 
            // navBarGroupSpeeds
            // 
            resources.ApplyResources(this.navBarGroupSpeeds, "navBarGroupSpeeds");
            this.navBarGroupSpeeds.Expanded = true;
            this.navBarGroupSpeeds.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSpeeds)});
            this.navBarGroupSpeeds.Name = "navBarGroupSpeeds";
            // 
            // navBarItemSpeeds
            // 
            resources.ApplyResources(this.navBarItemSpeeds, "navBarItemSpeeds");
            this.navBarItemSpeeds.Name = "navBarItemSpeeds";
            this.navBarItemSpeeds.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSpeedsLinkClicked);
            // 
            // navBarGroupHeightSensor
            // 
            resources.ApplyResources(this.navBarGroupHeightSensor, "navBarGroupHeightSensor");
            this.navBarGroupHeightSensor.Expanded = true;
            this.navBarGroupHeightSensor.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemHeightSensor)});
            this.navBarGroupHeightSensor.Name = "navBarGroupHeightSensor";
            // 
            // navBarItemHeightSensor
            // 
            resources.ApplyResources(this.navBarItemHeightSensor, "navBarItemHeightSensor");
            this.navBarItemHeightSensor.Name = "navBarItemHeightSensor";
            this.navBarItemHeightSensor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemHeightSensorLinkClicked);
            // 
            // navBarGroupAutotool
            // 
            resources.ApplyResources(this.navBarGroupAutotool, "navBarGroupAutotool");
            this.navBarGroupAutotool.Expanded = true;
            this.navBarGroupAutotool.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAutotool),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAutotoolSecurity)});
            this.navBarGroupAutotool.Name = "navBarGroupAutotool";
            // 
            // navBarItemAutotool
            // 
            resources.ApplyResources(this.navBarItemAutotool, "navBarItemAutotool");
            this.navBarItemAutotool.Name = "navBarItemAutotool";
            this.navBarItemAutotool.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolLinkClicked);
            // 
            // navBarItemAutotoolSecurity
            // 
            resources.ApplyResources(this.navBarItemAutotoolSecurity, "navBarItemAutotoolSecurity");
            this.navBarItemAutotoolSecurity.Name = "navBarItemAutotoolSecurity";
            this.navBarItemAutotoolSecurity.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolSecurityLinkClicked);
            // 
            // navBarGroupExtras
            // 
            resources.ApplyResources(this.navBarGroupExtras, "navBarGroupExtras");
            this.navBarGroupExtras.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLaser)});
            this.navBarGroupExtras.Name = "navBarGroupExtras";
            // 
            // navBarItemLaser
            // 
            resources.ApplyResources(this.navBarItemLaser, "navBarItemLaser");
            this.navBarItemLaser.Name = "navBarItemLaser";
            this.navBarItemLaser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemLaserLinkClicked);
            // 
            // navBarItemAxisOfRotation
            // 
            resources.ApplyResources(this.navBarItemAxisOfRotation, "navBarItemAxisOfRotation");
            this.navBarItemAxisOfRotation.Name = "navBarItemAxisOfRotation";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.buttonHelp);
            this.panelControl1.Controls.Add(this.buttonAbort);
            this.panelControl1.Controls.Add(this.buttonOK);
            this.panelControl1.Name = "panelControl1";
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // buttonAbort
            // 
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.Name = "buttonAbort";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // DlgSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlMachine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSettings";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMachine)).EndInit();
            this.panelControlMachine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlMachine;
        private DevExpress.XtraNavBar.NavBarControl navBarControlMachineSettings;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAxes;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAxes;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAxesOfRotation;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTangentAxis;
        private DevExpress.XtraNavBar.NavBarItem navBarItemZ2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBacklash;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupPins;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPins;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupSpeeds;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSpeeds;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupHeightSensor;
        private DevExpress.XtraNavBar.NavBarItem navBarItemHeightSensor;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.PanelControl panelControlView;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPassword;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupExtras;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLaser;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAutotool;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAutotool;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAutotoolSecurity;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPinHoodEmergency;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAxisOfRotation;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupSMC5D;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSMC;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOutputs;
    }
}

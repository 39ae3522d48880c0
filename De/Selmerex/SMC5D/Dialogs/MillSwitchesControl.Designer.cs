using System;
using System.ComponentModel;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class MillSwitchesControl
    {
        private IContainer components = null;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MillSwitchesControl));
            this.simpleButtonClampingDevice = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSpindlePower = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPump = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLaserOnOff = new DevExpress.XtraEditors.SimpleButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // simpleButtonClampingDevice
            // 
            this.simpleButtonClampingDevice.Image = global::De.Selmerex.SMC5D.Properties.Resources.clanping_on_32;
            resources.ApplyResources(this.simpleButtonClampingDevice, "simpleButtonClampingDevice");
            this.simpleButtonClampingDevice.Name = "simpleButtonClampingDevice";
            this.simpleButtonClampingDevice.Click += new System.EventHandler(this.SimpleButtonClampingDeviceClick);
            // 
            // simpleButtonSpindlePower
            // 
            this.simpleButtonSpindlePower.Image = global::De.Selmerex.SMC5D.Properties.Resources.laser_power;
            resources.ApplyResources(this.simpleButtonSpindlePower, "simpleButtonSpindlePower");
            this.simpleButtonSpindlePower.Name = "simpleButtonSpindlePower";
            this.simpleButtonSpindlePower.Click += new System.EventHandler(this.SimpleButtonSpindlePowerClick);
            // 
            // simpleButtonPump
            // 
            this.simpleButtonPump.Image = global::De.Selmerex.SMC5D.Properties.Resources.cool_on;
            resources.ApplyResources(this.simpleButtonPump, "simpleButtonPump");
            this.simpleButtonPump.Name = "simpleButtonPump";
            this.simpleButtonPump.Click += new System.EventHandler(this.SimpleButtonPumpClick);
            // 
            // simpleButtonLaserOnOff
            // 
            this.simpleButtonLaserOnOff.Image = global::De.Selmerex.SMC5D.Properties.Resources.spin_on;
            resources.ApplyResources(this.simpleButtonLaserOnOff, "simpleButtonLaserOnOff");
            this.simpleButtonLaserOnOff.Name = "simpleButtonLaserOnOff";
            this.simpleButtonLaserOnOff.Click += new System.EventHandler(this.SimpleButtonLaserOnOffClick);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MillSwitchesControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonClampingDevice);
            this.Controls.Add(this.simpleButtonSpindlePower);
            this.Controls.Add(this.simpleButtonPump);
            this.Controls.Add(this.simpleButtonLaserOnOff);
            this.Name = "MillSwitchesControl";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonLaserOnOff;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPump;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSpindlePower;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClampingDevice;
        private System.Windows.Forms.Timer timer;
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norraRia.OBVAVIA.UI
{
    partial class SettingsControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsControl));
            this.label1 = new System.Windows.Forms.Label();
            this._rotationPoint = new System.Windows.Forms.ComboBox();
            this._customRotationPointGroup = new System.Windows.Forms.GroupBox();
            this._customY = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this._customX = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this._licenseInfo = new System.Windows.Forms.Label();
            this._customRotationPointGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._customY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._customX)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _rotationPoint
            // 
            resources.ApplyResources(this._rotationPoint, "_rotationPoint");
            this._rotationPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._rotationPoint.FormattingEnabled = true;
            this._rotationPoint.Name = "_rotationPoint";
            this._rotationPoint.SelectedIndexChanged += new System.EventHandler(this._rotationPoint_SelectedIndexChanged);
            // 
            // _customRotationPointGroup
            // 
            resources.ApplyResources(this._customRotationPointGroup, "_customRotationPointGroup");
            this._customRotationPointGroup.Controls.Add(this._customY);
            this._customRotationPointGroup.Controls.Add(this.label3);
            this._customRotationPointGroup.Controls.Add(this._customX);
            this._customRotationPointGroup.Controls.Add(this.label2);
            this._customRotationPointGroup.Name = "_customRotationPointGroup";
            this._customRotationPointGroup.TabStop = false;
            // 
            // _customY
            // 
            resources.ApplyResources(this._customY, "_customY");
            this._customY.DecimalPlaces = 2;
            this._customY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this._customY.Name = "_customY";
            this._customY.ValueChanged += new System.EventHandler(this._customY_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _customX
            // 
            resources.ApplyResources(this._customX, "_customX");
            this._customX.DecimalPlaces = 2;
            this._customX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this._customX.Name = "_customX";
            this._customX.ValueChanged += new System.EventHandler(this._customX_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _licenseInfo
            // 
            resources.ApplyResources(this._licenseInfo, "_licenseInfo");
            this._licenseInfo.Name = "_licenseInfo";
            // 
            // SettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._licenseInfo);
            this.Controls.Add(this._customRotationPointGroup);
            this.Controls.Add(this._rotationPoint);
            this.Controls.Add(this.label1);
            this.Name = "SettingsControl";
            this._customRotationPointGroup.ResumeLayout(false);
            this._customRotationPointGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._customY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._customX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _rotationPoint;
        private System.Windows.Forms.GroupBox _customRotationPointGroup;
        private System.Windows.Forms.NumericUpDown _customX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown _customY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label _licenseInfo;
    }
}

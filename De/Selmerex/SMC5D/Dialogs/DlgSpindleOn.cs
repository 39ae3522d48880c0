/*
 * Asks a yes/no question about switching the spindle on. The two buttons carry the DialogResult
 * values Yes and No, and their handlers only close the form, so the caller reads the answer from
 * the dialog result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
  public class DlgSpindleOn : DevExpress.XtraEditors.XtraForm
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlSpindleOn;
    private DevExpress.XtraEditors.SimpleButton simpleButtonYES;
    private DevExpress.XtraEditors.SimpleButton simpleButtonNo;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;

    public DlgSpindleOn()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The No Button
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">argument</param>
    private void simpleButtonNo_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Closing is enough, because the button's DialogResult of Yes, set in InitializeComponent,
    /// becomes the form's result.
    /// </summary>
    private void simpleButtonYES_Click(object sender, EventArgs e)
    {
      Close();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSpindleOn));
      this.labelControlSpindleOn = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonYES = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlSpindleOn
      // 
      resources.ApplyResources(this.labelControlSpindleOn, "labelControlSpindleOn");
      this.labelControlSpindleOn.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlSpindleOn.Appearance.DisabledImage")));
      this.labelControlSpindleOn.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlSpindleOn.Appearance.ForeColor")));
      this.labelControlSpindleOn.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlSpindleOn.Appearance.GradientMode")));
      this.labelControlSpindleOn.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlSpindleOn.Appearance.HoverImage")));
      this.labelControlSpindleOn.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlSpindleOn.Appearance.Image")));
      this.labelControlSpindleOn.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlSpindleOn.Appearance.PressedImage")));
      this.labelControlSpindleOn.Name = "labelControlSpindleOn";
      // 
      // simpleButtonYES
      // 
      resources.ApplyResources(this.simpleButtonYES, "simpleButtonYES");
      this.simpleButtonYES.DialogResult = System.Windows.Forms.DialogResult.Yes;
      this.simpleButtonYES.Name = "simpleButtonYES";
      this.simpleButtonYES.Click += new System.EventHandler(this.simpleButtonYES_Click);
      // 
      // simpleButtonNo
      // 
      resources.ApplyResources(this.simpleButtonNo, "simpleButtonNo");
      this.simpleButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
      this.simpleButtonNo.Name = "simpleButtonNo";
      this.simpleButtonNo.Click += new System.EventHandler(this.simpleButtonNo_Click);
      // 
      // pictureEdit1
      // 
      resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
      this.pictureEdit1.CausesValidation = false;
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.AccessibleDescription = resources.GetString("pictureEdit1.Properties.AccessibleDescription");
      this.pictureEdit1.Properties.AccessibleName = resources.GetString("pictureEdit1.Properties.AccessibleName");
      this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      // 
      // DlgSpindleOn
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pictureEdit1);
      this.Controls.Add(this.simpleButtonNo);
      this.Controls.Add(this.simpleButtonYES);
      this.Controls.Add(this.labelControlSpindleOn);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgSpindleOn";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}

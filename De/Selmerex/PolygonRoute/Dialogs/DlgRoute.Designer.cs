namespace De.Selmerex.PolygonRoute.Dialogs
{
  partial class DlgRoute
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRoute));
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonAbort = new System.Windows.Forms.Button();
      this.checkBoxSmooth = new System.Windows.Forms.CheckBox();
      this.groupBoxSmooth = new System.Windows.Forms.GroupBox();
      this.checkBoxBezier = new System.Windows.Forms.CheckBox();
      this.numericUpDownSmooth = new System.Windows.Forms.NumericUpDown();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.groupBoxSettings = new System.Windows.Forms.GroupBox();
      this.checkBoxConnect = new System.Windows.Forms.CheckBox();
      this.labelMMWay = new System.Windows.Forms.Label();
      this.checkBoxWayOptimization = new System.Windows.Forms.CheckBox();
      this.textBoxExConnectMM = new De.Selmerex.TextBox.TextBoxEx();
      this.groupBoxSmooth.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).BeginInit();
      this.groupBoxSettings.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Name = "buttonOK";
      // 
      // buttonAbort
      // 
      resources.ApplyResources(this.buttonAbort, "buttonAbort");
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonAbort.Name = "buttonAbort";
      // 
      // checkBoxSmooth
      // 
      resources.ApplyResources(this.checkBoxSmooth, "checkBoxSmooth");
      this.checkBoxSmooth.Name = "checkBoxSmooth";
      this.checkBoxSmooth.CheckedChanged += new System.EventHandler(this.checkBoxSmooth_CheckedChanged);
      // 
      // groupBoxSmooth
      // 
      resources.ApplyResources(this.groupBoxSmooth, "groupBoxSmooth");
      this.groupBoxSmooth.Controls.Add(this.checkBoxBezier);
      this.groupBoxSmooth.Controls.Add(this.numericUpDownSmooth);
      this.groupBoxSmooth.Controls.Add(this.checkBoxSmooth);
      this.groupBoxSmooth.Name = "groupBoxSmooth";
      this.groupBoxSmooth.TabStop = false;
      // 
      // checkBoxBezier
      // 
      resources.ApplyResources(this.checkBoxBezier, "checkBoxBezier");
      this.checkBoxBezier.Name = "checkBoxBezier";
      this.checkBoxBezier.UseVisualStyleBackColor = true;
      // 
      // numericUpDownSmooth
      // 
      resources.ApplyResources(this.numericUpDownSmooth, "numericUpDownSmooth");
      this.numericUpDownSmooth.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.numericUpDownSmooth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numericUpDownSmooth.Name = "numericUpDownSmooth";
      this.numericUpDownSmooth.Value = new decimal(new int[] { 15, 0, 0, 0 });
      // 
      // buttonHelp
      // 
      resources.ApplyResources(this.buttonHelp, "buttonHelp");
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // timer
      // 
      this.timer.Enabled = true;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // groupBoxSettings
      // 
      resources.ApplyResources(this.groupBoxSettings, "groupBoxSettings");
      this.groupBoxSettings.Controls.Add(this.checkBoxConnect);
      this.groupBoxSettings.Controls.Add(this.labelMMWay);
      this.groupBoxSettings.Controls.Add(this.checkBoxWayOptimization);
      this.groupBoxSettings.Controls.Add(this.textBoxExConnectMM);
      this.groupBoxSettings.Name = "groupBoxSettings";
      this.groupBoxSettings.TabStop = false;
      // 
      // checkBoxConnect
      // 
      resources.ApplyResources(this.checkBoxConnect, "checkBoxConnect");
      this.checkBoxConnect.Name = "checkBoxConnect";
      this.checkBoxConnect.UseVisualStyleBackColor = true;
      this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
      // 
      // labelMMWay
      // 
      resources.ApplyResources(this.labelMMWay, "labelMMWay");
      this.labelMMWay.Name = "labelMMWay";
      // 
      // checkBoxWayOptimization
      // 
      resources.ApplyResources(this.checkBoxWayOptimization, "checkBoxWayOptimization");
      this.checkBoxWayOptimization.Name = "checkBoxWayOptimization";
      this.checkBoxWayOptimization.UseVisualStyleBackColor = true;
      this.checkBoxWayOptimization.CheckedChanged += new System.EventHandler(this.checkBoxRouteOn_CheckedChanged_1);
      // 
      // textBoxExConnectMM
      // 
      resources.ApplyResources(this.textBoxExConnectMM, "textBoxExConnectMM");
      this.textBoxExConnectMM.DecimalOnly = true;
      this.textBoxExConnectMM.DefaultText = true;
      this.textBoxExConnectMM.DigitOnly = false;
      this.textBoxExConnectMM.Name = "textBoxExConnectMM";
      this.textBoxExConnectMM.SignDecimalOnly = false;
      // 
      // DlgRoute
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.groupBoxSettings);
      this.Controls.Add(this.buttonHelp);
      this.Controls.Add(this.groupBoxSmooth);
      this.Controls.Add(this.buttonAbort);
      this.Controls.Add(this.buttonOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgRoute";
      this.ShowInTaskbar = false;
      this.groupBoxSmooth.ResumeLayout(false);
      this.groupBoxSmooth.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).EndInit();
      this.groupBoxSettings.ResumeLayout(false);
      this.groupBoxSettings.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonAbort;
    private System.Windows.Forms.CheckBox checkBoxSmooth;
    private System.Windows.Forms.GroupBox groupBoxSmooth;
    private System.Windows.Forms.NumericUpDown numericUpDownSmooth;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.CheckBox checkBoxBezier;
    private System.Windows.Forms.Timer timer;
    private System.Windows.Forms.GroupBox groupBoxSettings;
    private System.Windows.Forms.CheckBox checkBoxConnect;
    private System.Windows.Forms.Label labelMMWay;
    private System.Windows.Forms.CheckBox checkBoxWayOptimization;
    private De.Selmerex.TextBox.TextBoxEx textBoxExConnectMM;
  }
}

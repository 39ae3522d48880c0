namespace De.Selmerex.PolygonRoute.Dialogs
{
    partial class DlgThread
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgThread));
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.listBoxThreads = new System.Windows.Forms.ListBox();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxExName = new De.Selmerex.TextBox.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPicute = new System.Windows.Forms.Panel();
            this.labelPitchMM = new System.Windows.Forms.Label();
            this.textBoxExPitch = new De.Selmerex.TextBox.TextBoxEx();
            this.labelPitch = new System.Windows.Forms.Label();
            this.labelDepthMM = new System.Windows.Forms.Label();
            this.textBoxExDepth = new De.Selmerex.TextBox.TextBoxEx();
            this.labelDepth = new System.Windows.Forms.Label();
            this.textBoxExSafetyDistance = new De.Selmerex.TextBox.TextBoxEx();
            this.labelSafetyDistance = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSet = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.labelWithDividerInfo = new System.Windows.Forms.LabelWithDivider();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.groupBoxParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.Controls.Add(this.panelSelect);
            this.groupBoxParameters.Controls.Add(this.notePanel3);
            this.groupBoxParameters.Controls.Add(this.panelControlIcon);
            this.groupBoxParameters.Controls.Add(this.label3);
            this.groupBoxParameters.Controls.Add(this.listBoxThreads);
            this.groupBoxParameters.Controls.Add(this.buttonDel);
            this.groupBoxParameters.Controls.Add(this.buttonAdd);
            this.groupBoxParameters.Controls.Add(this.label2);
            this.groupBoxParameters.Controls.Add(this.textBoxExName);
            this.groupBoxParameters.Controls.Add(this.label1);
            this.groupBoxParameters.Controls.Add(this.panelPicute);
            this.groupBoxParameters.Controls.Add(this.labelPitchMM);
            this.groupBoxParameters.Controls.Add(this.textBoxExPitch);
            this.groupBoxParameters.Controls.Add(this.labelPitch);
            this.groupBoxParameters.Controls.Add(this.labelDepthMM);
            this.groupBoxParameters.Controls.Add(this.textBoxExDepth);
            this.groupBoxParameters.Controls.Add(this.labelDepth);
            this.groupBoxParameters.Controls.Add(this.textBoxExSafetyDistance);
            this.groupBoxParameters.Controls.Add(this.labelSafetyDistance);
            resources.ApplyResources(this.groupBoxParameters, "groupBoxParameters");
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.TabStop = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panelSelect
            // 
            resources.ApplyResources(this.panelSelect, "panelSelect");
            this.panelSelect.Name = "panelSelect";
            // 
            // listBoxThreads
            // 
            this.listBoxThreads.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxThreads, "listBoxThreads");
            this.listBoxThreads.Name = "listBoxThreads";
            this.listBoxThreads.SelectedIndexChanged += new System.EventHandler(this.listBoxThreads_SelectedIndexChanged);
            // 
            // buttonDel
            // 
            resources.ApplyResources(this.buttonDel, "buttonDel");
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxExName
            // 
            this.textBoxExName.DecimalOnly = false;
            this.textBoxExName.DefaultText = true;
            this.textBoxExName.DigitOnly = false;
            resources.ApplyResources(this.textBoxExName, "textBoxExName");
            this.textBoxExName.Name = "textBoxExName";
            this.textBoxExName.SignDecimalOnly = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panelPicute
            // 
            resources.ApplyResources(this.panelPicute, "panelPicute");
            this.panelPicute.Name = "panelPicute";
            // 
            // labelPitchMM
            // 
            resources.ApplyResources(this.labelPitchMM, "labelPitchMM");
            this.labelPitchMM.Name = "labelPitchMM";
            // 
            // textBoxExPitch
            // 
            this.textBoxExPitch.DecimalOnly = true;
            this.textBoxExPitch.DefaultText = true;
            this.textBoxExPitch.DigitOnly = false;
            resources.ApplyResources(this.textBoxExPitch, "textBoxExPitch");
            this.textBoxExPitch.Name = "textBoxExPitch";
            this.textBoxExPitch.SignDecimalOnly = false;
            // 
            // labelPitch
            // 
            resources.ApplyResources(this.labelPitch, "labelPitch");
            this.labelPitch.Name = "labelPitch";
            // 
            // labelDepthMM
            // 
            resources.ApplyResources(this.labelDepthMM, "labelDepthMM");
            this.labelDepthMM.Name = "labelDepthMM";
            // 
            // textBoxExDepth
            // 
            this.textBoxExDepth.DecimalOnly = true;
            this.textBoxExDepth.DefaultText = true;
            this.textBoxExDepth.DigitOnly = false;
            resources.ApplyResources(this.textBoxExDepth, "textBoxExDepth");
            this.textBoxExDepth.Name = "textBoxExDepth";
            this.textBoxExDepth.SignDecimalOnly = false;
            // 
            // labelDepth
            // 
            resources.ApplyResources(this.labelDepth, "labelDepth");
            this.labelDepth.Name = "labelDepth";
            // 
            // textBoxExSafetyDistance
            // 
            this.textBoxExSafetyDistance.DecimalOnly = true;
            this.textBoxExSafetyDistance.DefaultText = true;
            this.textBoxExSafetyDistance.DigitOnly = false;
            resources.ApplyResources(this.textBoxExSafetyDistance, "textBoxExSafetyDistance");
            this.textBoxExSafetyDistance.Name = "textBoxExSafetyDistance";
            this.textBoxExSafetyDistance.SignDecimalOnly = false;
            // 
            // labelSafetyDistance
            // 
            resources.ApplyResources(this.labelSafetyDistance, "labelSafetyDistance");
            this.labelSafetyDistance.Name = "labelSafetyDistance";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSet
            // 
            resources.ApplyResources(this.buttonSet, "buttonSet");
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // labelWithDividerInfo
            // 
            resources.ApplyResources(this.labelWithDividerInfo, "labelWithDividerInfo");
            this.labelWithDividerInfo.Name = "labelWithDividerInfo";
            // 
            // panelControlIcon
            // 
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.Name = "panelControlIcon";
            // 
            // notePanel3
            // 
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // DlgThread
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelWithDividerInfo);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgThread";
            this.ShowInTaskbar = false;
            this.groupBoxParameters.ResumeLayout(false);
            this.groupBoxParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxParameters;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelSafetyDistance;
        private System.Windows.Forms.Label labelDepthMM;
        private De.Selmerex.TextBox.TextBoxEx textBoxExDepth;
        private System.Windows.Forms.Label labelDepth;
        private De.Selmerex.TextBox.TextBoxEx textBoxExSafetyDistance;
        private System.Windows.Forms.Label labelPitch;
        private System.Windows.Forms.Label labelPitchMM;
        private De.Selmerex.TextBox.TextBoxEx textBoxExPitch;
        private System.Windows.Forms.Panel panelPicute;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxThreads;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label label2;
        private De.Selmerex.TextBox.TextBoxEx textBoxExName;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LabelWithDivider labelWithDividerInfo;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
    }
}

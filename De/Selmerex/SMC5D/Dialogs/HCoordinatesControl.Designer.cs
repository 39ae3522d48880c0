namespace De.Selmerex.SMC5D.Dialogs {
    partial class HCoordinatesControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelControlX = new DevExpress.XtraEditors.LabelControl();
            this.panelControlX = new DevExpress.XtraEditors.PanelControl();
            this.labelControlXCoord = new DevExpress.XtraEditors.LabelControl();
            this.panelControlY = new DevExpress.XtraEditors.PanelControl();
            this.labelControlYCoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlY = new DevExpress.XtraEditors.LabelControl();
            this.panelControlZ = new DevExpress.XtraEditors.PanelControl();
            this.labelControlZCoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.panelControlA = new DevExpress.XtraEditors.PanelControl();
            this.labelControlACoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlB = new DevExpress.XtraEditors.PanelControl();
            this.labelControlBCoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlB = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).BeginInit();
            this.panelControlX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).BeginInit();
            this.panelControlY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).BeginInit();
            this.panelControlZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlA)).BeginInit();
            this.panelControlA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlB)).BeginInit();
            this.panelControlB.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlX
            // 
            this.labelControlX.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlX.Location = new System.Drawing.Point(5, 3);
            this.labelControlX.Name = "labelControlX";
            this.labelControlX.Size = new System.Drawing.Size(21, 37);
            this.labelControlX.TabIndex = 0;
            this.labelControlX.Text = "X";
            // 
            // panelControlX
            // 
            this.panelControlX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlX.Controls.Add(this.labelControlXCoord);
            this.panelControlX.Controls.Add(this.labelControlX);
            this.panelControlX.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlX.Location = new System.Drawing.Point(0, 0);
            this.panelControlX.Name = "panelControlX";
            this.panelControlX.Size = new System.Drawing.Size(180, 43);
            this.panelControlX.TabIndex = 1;
            // 
            // labelControlXCoord
            // 
            this.labelControlXCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlXCoord.Location = new System.Drawing.Point(35, 3);
            this.labelControlXCoord.Name = "labelControlXCoord";
            this.labelControlXCoord.Size = new System.Drawing.Size(140, 37);
            this.labelControlXCoord.TabIndex = 1;
            this.labelControlXCoord.Text = "0000000";
            // 
            // panelControlY
            // 
            this.panelControlY.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlY.Controls.Add(this.labelControlYCoord);
            this.panelControlY.Controls.Add(this.labelControlY);
            this.panelControlY.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlY.Location = new System.Drawing.Point(180, 0);
            this.panelControlY.Name = "panelControlY";
            this.panelControlY.Size = new System.Drawing.Size(180, 43);
            this.panelControlY.TabIndex = 2;
            // 
            // labelControlYCoord
            // 
            this.labelControlYCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlYCoord.Location = new System.Drawing.Point(34, 3);
            this.labelControlYCoord.Name = "labelControlYCoord";
            this.labelControlYCoord.Size = new System.Drawing.Size(140, 37);
            this.labelControlYCoord.TabIndex = 1;
            this.labelControlYCoord.Text = "0000000";
            // 
            // labelControlY
            // 
            this.labelControlY.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlY.Location = new System.Drawing.Point(5, 3);
            this.labelControlY.Name = "labelControlY";
            this.labelControlY.Size = new System.Drawing.Size(21, 37);
            this.labelControlY.TabIndex = 0;
            this.labelControlY.Text = "Y";
            // 
            // panelControlZ
            // 
            this.panelControlZ.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlZ.Controls.Add(this.labelControlZCoord);
            this.panelControlZ.Controls.Add(this.labelControlZ);
            this.panelControlZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlZ.Location = new System.Drawing.Point(360, 0);
            this.panelControlZ.Name = "panelControlZ";
            this.panelControlZ.Size = new System.Drawing.Size(180, 43);
            this.panelControlZ.TabIndex = 2;
            // 
            // labelControlZCoord
            // 
            this.labelControlZCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlZCoord.Location = new System.Drawing.Point(30, 3);
            this.labelControlZCoord.Name = "labelControlZCoord";
            this.labelControlZCoord.Size = new System.Drawing.Size(140, 37);
            this.labelControlZCoord.TabIndex = 1;
            this.labelControlZCoord.Text = "0000000";
            // 
            // labelControlZ
            // 
            this.labelControlZ.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlZ.Location = new System.Drawing.Point(5, 3);
            this.labelControlZ.Name = "labelControlZ";
            this.labelControlZ.Size = new System.Drawing.Size(19, 37);
            this.labelControlZ.TabIndex = 0;
            this.labelControlZ.Text = "Z";
            // 
            // panelControlA
            // 
            this.panelControlA.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlA.Controls.Add(this.labelControlACoord);
            this.panelControlA.Controls.Add(this.labelControlA);
            this.panelControlA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlA.Location = new System.Drawing.Point(540, 0);
            this.panelControlA.Name = "panelControlA";
            this.panelControlA.Size = new System.Drawing.Size(180, 43);
            this.panelControlA.TabIndex = 2;
            // 
            // labelControlACoord
            // 
            this.labelControlACoord.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlACoord.Location = new System.Drawing.Point(30, 3);
            this.labelControlACoord.Name = "labelControlACoord";
            this.labelControlACoord.Size = new System.Drawing.Size(140, 37);
            this.labelControlACoord.TabIndex = 1;
            this.labelControlACoord.Text = "0000000";
            // 
            // labelControlA
            // 
            this.labelControlA.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlA.Location = new System.Drawing.Point(5, 3);
            this.labelControlA.Name = "labelControlA";
            this.labelControlA.Size = new System.Drawing.Size(21, 37);
            this.labelControlA.TabIndex = 0;
            this.labelControlA.Text = "A";
            // 
            // panelControlB
            // 
            this.panelControlB.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlB.Controls.Add(this.labelControlBCoord);
            this.panelControlB.Controls.Add(this.labelControlB);
            this.panelControlB.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlB.Location = new System.Drawing.Point(720, 0);
            this.panelControlB.Name = "panelControlB";
            this.panelControlB.Size = new System.Drawing.Size(180, 43);
            this.panelControlB.TabIndex = 2;
            // 
            // labelControlBCoord
            // 
            this.labelControlBCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlBCoord.Location = new System.Drawing.Point(35, 3);
            this.labelControlBCoord.Name = "labelControlBCoord";
            this.labelControlBCoord.Size = new System.Drawing.Size(140, 37);
            this.labelControlBCoord.TabIndex = 1;
            this.labelControlBCoord.Text = "0000000";
            // 
            // labelControlB
            // 
            this.labelControlB.Appearance.Font = new System.Drawing.Font("Tahoma", 23.25F, System.Drawing.FontStyle.Bold);
            this.labelControlB.Location = new System.Drawing.Point(5, 3);
            this.labelControlB.Name = "labelControlB";
            this.labelControlB.Size = new System.Drawing.Size(21, 37);
            this.labelControlB.TabIndex = 0;
            this.labelControlB.Text = "B";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // HCoordinatesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlB);
            this.Controls.Add(this.panelControlA);
            this.Controls.Add(this.panelControlZ);
            this.Controls.Add(this.panelControlY);
            this.Controls.Add(this.panelControlX);
            this.Name = "HCoordinatesControl";
            this.Size = new System.Drawing.Size(900, 43);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).EndInit();
            this.panelControlX.ResumeLayout(false);
            this.panelControlX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).EndInit();
            this.panelControlY.ResumeLayout(false);
            this.panelControlY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).EndInit();
            this.panelControlZ.ResumeLayout(false);
            this.panelControlZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlA)).EndInit();
            this.panelControlA.ResumeLayout(false);
            this.panelControlA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlB)).EndInit();
            this.panelControlB.ResumeLayout(false);
            this.panelControlB.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControlX;
        private DevExpress.XtraEditors.PanelControl panelControlX;
        private DevExpress.XtraEditors.LabelControl labelControlXCoord;
        private DevExpress.XtraEditors.PanelControl panelControlY;
        private DevExpress.XtraEditors.LabelControl labelControlYCoord;
        private DevExpress.XtraEditors.LabelControl labelControlY;
        private DevExpress.XtraEditors.PanelControl panelControlZ;
        private DevExpress.XtraEditors.LabelControl labelControlZCoord;
        private DevExpress.XtraEditors.LabelControl labelControlZ;
        private DevExpress.XtraEditors.PanelControl panelControlA;
        private DevExpress.XtraEditors.LabelControl labelControlACoord;
        private DevExpress.XtraEditors.LabelControl labelControlA;
        private DevExpress.XtraEditors.PanelControl panelControlB;
        private DevExpress.XtraEditors.LabelControl labelControlBCoord;
        private DevExpress.XtraEditors.LabelControl labelControlB;
        private System.Windows.Forms.Timer timer;
    }
}

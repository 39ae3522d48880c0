namespace De.Selmerex.SMC5D.Dialogs {
    partial class InputCon4Control {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCon4Control));
            this.labelPin14 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelPin13 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelPin12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelPin11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelPin10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelPin9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupControlCon4 = new DevExpress.XtraEditors.GroupControl();
            this.labelPin16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPin15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon4)).BeginInit();
            this.groupControlCon4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPin14
            // 
            resources.ApplyResources(this.labelPin14, "labelPin14");
            this.labelPin14.BackColor = System.Drawing.Color.White;
            this.labelPin14.Name = "labelPin14";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // labelPin13
            // 
            resources.ApplyResources(this.labelPin13, "labelPin13");
            this.labelPin13.BackColor = System.Drawing.Color.White;
            this.labelPin13.Name = "labelPin13";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // labelPin12
            // 
            resources.ApplyResources(this.labelPin12, "labelPin12");
            this.labelPin12.BackColor = System.Drawing.Color.White;
            this.labelPin12.Name = "labelPin12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // labelPin11
            // 
            resources.ApplyResources(this.labelPin11, "labelPin11");
            this.labelPin11.BackColor = System.Drawing.Color.White;
            this.labelPin11.Name = "labelPin11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // labelPin10
            // 
            resources.ApplyResources(this.labelPin10, "labelPin10");
            this.labelPin10.BackColor = System.Drawing.Color.White;
            this.labelPin10.Name = "labelPin10";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // labelPin9
            // 
            resources.ApplyResources(this.labelPin9, "labelPin9");
            this.labelPin9.BackColor = System.Drawing.Color.White;
            this.labelPin9.Name = "labelPin9";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // groupControlCon4
            // 
            resources.ApplyResources(this.groupControlCon4, "groupControlCon4");
            this.groupControlCon4.Controls.Add(this.labelPin16);
            this.groupControlCon4.Controls.Add(this.label2);
            this.groupControlCon4.Controls.Add(this.labelPin15);
            this.groupControlCon4.Controls.Add(this.label4);
            this.groupControlCon4.Controls.Add(this.labelPin14);
            this.groupControlCon4.Controls.Add(this.labelPin9);
            this.groupControlCon4.Controls.Add(this.label28);
            this.groupControlCon4.Controls.Add(this.labelPin13);
            this.groupControlCon4.Controls.Add(this.label30);
            this.groupControlCon4.Controls.Add(this.label22);
            this.groupControlCon4.Controls.Add(this.labelPin12);
            this.groupControlCon4.Controls.Add(this.label20);
            this.groupControlCon4.Controls.Add(this.label14);
            this.groupControlCon4.Controls.Add(this.labelPin10);
            this.groupControlCon4.Controls.Add(this.label18);
            this.groupControlCon4.Controls.Add(this.labelPin11);
            this.groupControlCon4.Name = "groupControlCon4";
            // 
            // labelPin16
            // 
            resources.ApplyResources(this.labelPin16, "labelPin16");
            this.labelPin16.BackColor = System.Drawing.Color.White;
            this.labelPin16.Name = "labelPin16";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelPin15
            // 
            resources.ApplyResources(this.labelPin15, "labelPin15");
            this.labelPin15.BackColor = System.Drawing.Color.White;
            this.labelPin15.Name = "labelPin15";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // InputCon4Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlCon4);
            this.Name = "InputCon4Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon4)).EndInit();
            this.groupControlCon4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelPin14;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelPin13;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelPin12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelPin11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labelPin10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelPin9;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.GroupControl groupControlCon4;
        private System.Windows.Forms.Label labelPin16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPin15;
        private System.Windows.Forms.Label label4;
    }
}

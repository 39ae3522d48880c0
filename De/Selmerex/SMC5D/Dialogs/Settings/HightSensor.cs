/*
 * Settings panel that holds the height sensor scan offsets in X and Y, exposed as decimal
 * properties that read and write two calculator edits directly. A button fills both edits from the
 * current position, converted through StepCalc with the connector given at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class HightSensor : XtraUserControl
    {
		#region Variables
        private LabelControl labelYmm;
        private LabelControl labelXmm;
        private LabelControl labelY;
        private LabelControl labelX;
        private GroupControl groupControlHeightSensor;
        private CalcEdit calcEditScanOffsetY;
        private CalcEdit calcEditScanOffsetX;
        private SimpleButton simpleButtonSetRelativeCoordinate;
        private PanelControl panelControl1;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Held by reference from the caller; the button handler reads X and Y at click time.
        /// </summary>
        private GlobPosition myRPosition;
        private PanelControl panelControl2;
        private Connector myConnector;
        #endregion

		#region public
		public HightSensor(Connector aConnector, GlobPosition aRPosition)
		{
            InitializeComponent();
            myConnector = aConnector;
            myRPosition = aRPosition;
		}
        /// <summary>
        /// No separate field stores the offset; the edit's value is the state, so a user's entry
        /// shows here at once.
        /// </summary>
        public decimal ScanOffsetX
        {
            get { return calcEditScanOffsetX.Value; }
            set { calcEditScanOffsetX.Value = value; }
        }
        public decimal ScanOffsetY
        {
            get { return calcEditScanOffsetY.Value; }
            set { calcEditScanOffsetY.Value = value; }
        }
		#endregion

		#region protected
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region private
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.SMC5D.Dialogs.Settings.HightSensor));
            this.labelYmm = new DevExpress.XtraEditors.LabelControl();
            this.labelXmm = new DevExpress.XtraEditors.LabelControl();
            this.labelY = new DevExpress.XtraEditors.LabelControl();
            this.labelX = new DevExpress.XtraEditors.LabelControl();
            this.groupControlHeightSensor = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditScanOffsetX = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonSetRelativeCoordinate = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditScanOffsetY = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHeightSensor)).BeginInit();
            this.groupControlHeightSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelYmm
            // 
            resources.ApplyResources(this.labelYmm, "labelYmm");
            this.labelYmm.Name = "labelYmm";
            // 
            // labelXmm
            // 
            resources.ApplyResources(this.labelXmm, "labelXmm");
            this.labelXmm.Name = "labelXmm";
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.Name = "labelY";
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            // 
            // groupControlHeightSensor
            // 
            this.groupControlHeightSensor.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.groupControlHeightSensor, "groupControlHeightSensor");
            this.groupControlHeightSensor.Name = "groupControlHeightSensor";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.calcEditScanOffsetX);
            this.panelControl2.Controls.Add(this.simpleButtonSetRelativeCoordinate);
            this.panelControl2.Controls.Add(this.labelX);
            this.panelControl2.Controls.Add(this.labelXmm);
            this.panelControl2.Controls.Add(this.labelYmm);
            this.panelControl2.Controls.Add(this.labelY);
            this.panelControl2.Controls.Add(this.calcEditScanOffsetY);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.scanner_offset;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // calcEditScanOffsetX
            // 
            resources.ApplyResources(this.calcEditScanOffsetX, "calcEditScanOffsetX");
            this.calcEditScanOffsetX.Name = "calcEditScanOffsetX";
            this.calcEditScanOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetX.Properties.Buttons"))))});
            // 
            // simpleButtonSetRelativeCoordinate
            // 
            resources.ApplyResources(this.simpleButtonSetRelativeCoordinate, "simpleButtonSetRelativeCoordinate");
            this.simpleButtonSetRelativeCoordinate.Name = "simpleButtonSetRelativeCoordinate";
            this.simpleButtonSetRelativeCoordinate.Click += new System.EventHandler(this.simpleButtonSetRelativeCoordinate_Click);
            // 
            // calcEditScanOffsetY
            // 
            resources.ApplyResources(this.calcEditScanOffsetY, "calcEditScanOffsetY");
            this.calcEditScanOffsetY.Name = "calcEditScanOffsetY";
            this.calcEditScanOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetY.Properties.Buttons"))))});
            // 
            // HightSensor
            // 
            this.Controls.Add(this.groupControlHeightSensor);
            resources.ApplyResources(this, "$this");
            this.Name = "HightSensor";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHeightSensor)).EndInit();
            this.groupControlHeightSensor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetY.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void simpleButtonSetRelativeCoordinate_Click(object sender, EventArgs e)
        {
            // The StepCalc result is cast to double, then to decimal. A NaN, infinite or
            // out-of-range value makes the decimal cast throw OverflowException.
            calcEditScanOffsetX.Value = (decimal)(double)StepCalc.GetMMX(myConnector, myRPosition.X);
            calcEditScanOffsetY.Value = (decimal)(double)StepCalc.GetMMY(myConnector, myRPosition.Y);
        }
    }
}

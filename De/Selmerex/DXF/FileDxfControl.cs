/*
 * A DevExpress user control that holds the DXF import settings: the unit, an arc detail level
 * picked from a combo box, the ignore-Z and view-properties check boxes, and a vector length. Its
 * public properties read and write these editors directly and keep no state of their own. A
 * two-item radio group chooses how arcs and circles are refined. Index 0 enables the detail combo,
 * and index 1 enables the length spin editor and its mm label instead. Both the
 * ArcCircleVectorLength setter and the radio group's change handler apply this same enabling.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.DXF
{
	public class FileDxfControl : XtraUserControl
	{
        #region Designer Generated Code
        #region Member Variables

        private System.ComponentModel.IContainer components = null;
        private De.Selmerex.Utility.Controls.UnitControl unitControl;
        private DevExpress.XtraEditors.LabelControl labelDinCircle;
        private DevExpress.XtraEditors.CheckEdit checkBoxIgnoreZ;
        private DevExpress.XtraEditors.CheckEdit checkBoxView;
        private DevExpress.XtraEditors.GroupControl groupControlDXF;
        private DevExpress.XtraEditors.LabelControl labelControlInit;
        private DevExpress.XtraEditors.LabelControl labelControlMM;
        private DevExpress.XtraEditors.SpinEdit spinEditLength;
        private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;

        #endregion

        #endregion

        #region Constructor Dispose

        public FileDxfControl()
		{
            InitializeComponent();
        }

		#endregion

        #region Functions

        public double Unit
        {
            set { this.unitControl.Unit = value; }
            get { return this.unitControl.Unit; }
		}

		/// <summary>
		/// The value is the combo box's selected index, and the designer fills the combo with five
		/// items, so valid values are 0 to 4. With no selection the index is -1, which the
		/// unchecked cast turns into 255.
		/// </summary>
		public byte ArcSolution
		{
            set { this.comboBoxEditCircleStage.SelectedIndex = value; }
            get { return (byte)this.comboBoxEditCircleStage.SelectedIndex; }
        }

        public bool IgnoreZ
        {
            set { this.checkBoxIgnoreZ.Checked = value; }
            get { return this.checkBoxIgnoreZ.Checked; }
        }

        public bool ViewProperties
        {
            set { this.checkBoxView.Checked = value; }
            get { return this.checkBoxView.Checked; }
        }

        /// <summary>
        /// The setter sets the enabling itself as well as the index, so the editors match the mode
        /// even when no change event is raised. The getter treats any index other than 0 as true.
        /// </summary>
        public bool ArcCircleVectorLength
        {
            set 
            { 
                if (value == true)
                {
                    this.radioGroupCircle.SelectedIndex = 1;
                    this.spinEditLength.Enabled = true;
                    this.labelControlMM.Enabled = true;
                    this.comboBoxEditCircleStage.Enabled = false;
                }
                else
                {
                    this.spinEditLength.Enabled = false;
                    this.labelControlMM.Enabled = false;
                    this.radioGroupCircle.SelectedIndex = 0;
                    this.comboBoxEditCircleStage.Enabled = true;
                }
            }
            get
            {
                if (this.radioGroupCircle.SelectedIndex == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// The getter unboxes EditValue as decimal. The designer's decimal constructors use scale 1
        /// (65536 is 1 shifted left by 16), which gives an increment of 0.1, a minimum of 0.2 and a
        /// maximum of 1.
        /// </summary>
        public decimal VectorLength
        {
            set { this.spinEditLength.EditValue = value; }
            get { return (decimal)this.spinEditLength.EditValue; }
        }

        #endregion

        #region Handlers

        /// <summary>
        /// This mirrors the ArcCircleVectorLength setter, so a user's click enables the same
        /// editors as setting the property in code.
        /// </summary>
        private void radioGroupCircle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.radioGroupCircle.SelectedIndex == 1)
            {
                this.spinEditLength.Enabled = true;
                this.labelControlMM.Enabled = true;
                this.comboBoxEditCircleStage.Enabled = false;
            }
            else
            {
                this.spinEditLength.Enabled = false;
                this.labelControlMM.Enabled = false;
                this.comboBoxEditCircleStage.Enabled = true;
            }
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The components container is only created if the designer adds components, so it can
			// still be null here.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #endregion

        #region Designer generated code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDxfControl));
            this.labelDinCircle = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxIgnoreZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxView = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlDXF = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlInit = new DevExpress.XtraEditors.LabelControl();
            this.unitControl = new De.Selmerex.Utility.Controls.UnitControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIgnoreZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDXF)).BeginInit();
            this.groupControlDXF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDinCircle
            // 
            resources.ApplyResources(this.labelDinCircle, "labelDinCircle");
            this.labelDinCircle.Name = "labelDinCircle";
            // 
            // checkBoxIgnoreZ
            // 
            resources.ApplyResources(this.checkBoxIgnoreZ, "checkBoxIgnoreZ");
            this.checkBoxIgnoreZ.Name = "checkBoxIgnoreZ";
            this.checkBoxIgnoreZ.Properties.Caption = resources.GetString("checkBoxIgnoreZ.Properties.Caption");
            // 
            // checkBoxView
            // 
            resources.ApplyResources(this.checkBoxView, "checkBoxView");
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.Properties.Caption = resources.GetString("checkBoxView.Properties.Caption");
            // 
            // groupControlDXF
            // 
            this.groupControlDXF.Controls.Add(this.comboBoxEditCircleStage);
            this.groupControlDXF.Controls.Add(this.labelControlMM);
            this.groupControlDXF.Controls.Add(this.spinEditLength);
            this.groupControlDXF.Controls.Add(this.radioGroupCircle);
            this.groupControlDXF.Controls.Add(this.labelControlInit);
            this.groupControlDXF.Controls.Add(this.checkBoxIgnoreZ);
            this.groupControlDXF.Controls.Add(this.unitControl);
            this.groupControlDXF.Controls.Add(this.labelDinCircle);
            resources.ApplyResources(this.groupControlDXF, "groupControlDXF");
            this.groupControlDXF.Name = "groupControlDXF";
            // 
            // comboBoxEditCircleStage
            // 
            resources.ApplyResources(this.comboBoxEditCircleStage, "comboBoxEditCircleStage");
            this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
            this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCircleStage.Properties.Buttons"))))});
            this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditCircleStage.Properties.Items"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items1"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items2"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items3"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items4")});
            this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlMM
            // 
            this.labelControlMM.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlMM.Appearance.BackColor")));
            resources.ApplyResources(this.labelControlMM, "labelControlMM");
            this.labelControlMM.Name = "labelControlMM";
            // 
            // spinEditLength
            // 
            resources.ApplyResources(this.spinEditLength, "spinEditLength");
            this.spinEditLength.Name = "spinEditLength";
            this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLength.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditLength.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLength.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // radioGroupCircle
            // 
            resources.ApplyResources(this.radioGroupCircle, "radioGroupCircle");
            this.radioGroupCircle.Name = "radioGroupCircle";
            this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items"), resources.GetString("radioGroupCircle.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items2"), resources.GetString("radioGroupCircle.Properties.Items3"))});
            this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.radioGroupCircle_SelectedIndexChanged);
            // 
            // labelControlInit
            // 
            resources.ApplyResources(this.labelControlInit, "labelControlInit");
            this.labelControlInit.Name = "labelControlInit";
            // 
            // unitControl
            // 
            resources.ApplyResources(this.unitControl, "unitControl");
            this.unitControl.Name = "unitControl";
            this.unitControl.Unit = 1;
            // 
            // FileDxfControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlDXF);
            this.Controls.Add(this.checkBoxView);
            this.Name = "FileDxfControl";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIgnoreZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDXF)).EndInit();
            this.groupControlDXF.ResumeLayout(false);
            this.groupControlDXF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

    }
}

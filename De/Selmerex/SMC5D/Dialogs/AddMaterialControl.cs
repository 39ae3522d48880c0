/*
 * A DevExpress user control that edits one laser material record: name, material number,
 * thickness, comment, working speed, colour, and start and max power. Init stores the material
 * list, Set copies a LaserMaterial into the editors, and Get builds a new LaserMaterial from them.
 * If the ID is 0, Get asks LaserID for a new one from the stored list, so Init must be called
 * before Get for a new record. Material and IsMaterialText give direct access to the name field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Dialogs
{
    public class AddMaterialControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The executable's startup folder, read once when the control is constructed.
        /// </summary>
        public readonly string CurrentDirectory = Application.StartupPath;

        /// <summary>
        /// Stays null until Init; read only when Get has to generate an ID.
        /// </summary>
        private LaserListSettings myLaserPowerListSettings = null;
        private IContainer components;


        public AddMaterialControl()
        {
            InitializeComponent();
        }


        /// <param name="aLaserPowerListSettings"></param>
        public void Init(LaserListSettings aLaserPowerListSettings)
        {
            myLaserPowerListSettings = aLaserPowerListSettings;
        }


        /// <param name="aLaserPowerSettings"></param>
        public void Set(LaserMaterial aLaserPowerSettings)
        {
            // The ID box is read-only, so this text is what Get later parses back; a record that
            // has never been saved shows 0.
            textEditID.Text = aLaserPowerSettings.ID.ToString(); 

            this.spinEditStartPower.Value = aLaserPowerSettings.StartPower;
            this.spinEditMaxPower.Value = aLaserPowerSettings.MaxPower;

            textEditMaterial.Text = aLaserPowerSettings.Material;
            textEditMaterialnumber.Text = aLaserPowerSettings.MaterialNumber;
            spinEditMaterialThickness.Value = aLaserPowerSettings.MaterialThickness;
            textEditComment.Text = aLaserPowerSettings.Comment;

            // WorkingSpeedXY is a double and the editor takes a decimal; converting a NaN or
            // out-of-range double to decimal throws OverflowException.
            this.calcEditMaxSpeed.Value = (decimal)aLaserPowerSettings.WorkingSpeedXY;

            // Stores the colour as a packed ARGB int; Get reverses it with ToArgb.
            this.colorEditMColor.Color = Color.FromArgb(aLaserPowerSettings.Argb);
        }


        public LaserMaterial Get()
        {
            // Get builds a fresh object and does not change the one passed to Set, so any member
            // not mapped below keeps LaserMaterial's default.
            LaserMaterial aLaserPowerSettings = new LaserMaterial();

            // Parses the read-only ID box as ushort; text that is not a number from 0 to 65535
            // throws.
            aLaserPowerSettings.ID = ushort.Parse(textEditID.Text);

            aLaserPowerSettings.StartPower = this.spinEditStartPower.Value;
            aLaserPowerSettings.MaxPower  = this.spinEditMaxPower.Value ;

            // An ID of 0 marks a new record, which gets an ID from LaserID based on the existing
            // list; this needs Init to have run first.
            if (aLaserPowerSettings.ID == 0)
            {
                LaserID aID = new LaserID();
                aLaserPowerSettings.ID = aID.GetNewID(myLaserPowerListSettings.List);
            }

            aLaserPowerSettings.Material = textEditMaterial.Text;
            aLaserPowerSettings.MaterialNumber = textEditMaterialnumber.Text;
            aLaserPowerSettings.MaterialThickness = spinEditMaterialThickness.Value;
            aLaserPowerSettings.Comment = textEditComment.Text;


            // Converts the editor's decimal back to double for WorkingSpeedXY.
            aLaserPowerSettings.WorkingSpeedXY = (double)calcEditMaxSpeed.Value;

            aLaserPowerSettings.Argb = colorEditMColor.Color.ToArgb();

            return aLaserPowerSettings;
        }


        public string Material
        {
            get { return textEditMaterial.Text; }
            set { textEditMaterial.Text = value; }
        }


        /// <summary>
        /// True for any non-empty name, including one made only of spaces.
        /// </summary>
        public bool IsMaterialText
        {
            get
            {
                if (textEditMaterial.Text.Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, not from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlDuty = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartPower = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDuty_min = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaxPower = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDuty_max = new DevExpress.XtraEditors.LabelControl();
            this.labelControllabelControlP2PercentMax = new DevExpress.XtraEditors.LabelControl();
            this.textEditID = new DevExpress.XtraEditors.TextEdit();
            this.labelControlID = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaterial = new DevExpress.XtraEditors.TextEdit();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.groupControlGeneral = new DevExpress.XtraEditors.GroupControl();
            this.textEditMaterialnumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.colorEditMColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelControlColor = new DevExpress.XtraEditors.LabelControl();
            this.calcEditMaxSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.labelReferenceSpeedXYMMSec = new System.Windows.Forms.Label();
            this.labelControlWorkingSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.textEditComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCommets = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMaterialThicknessMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaterialThickness = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMaterialThickness = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDuty)).BeginInit();
            this.groupControlDuty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGeneral)).BeginInit();
            this.groupControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialnumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditMColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMaxSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialThickness.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Const. Duty";
            // 
            // groupControlDuty
            // 
            this.groupControlDuty.Controls.Add(this.labelControl1);
            this.groupControlDuty.Controls.Add(this.spinEditStartPower);
            this.groupControlDuty.Controls.Add(this.labelControlDuty_min);
            this.groupControlDuty.Controls.Add(this.spinEditMaxPower);
            this.groupControlDuty.Controls.Add(this.labelControlDuty_max);
            this.groupControlDuty.Controls.Add(this.labelControllabelControlP2PercentMax);
            this.groupControlDuty.Location = new System.Drawing.Point(23, 224);
            this.groupControlDuty.Name = "groupControlDuty";
            this.groupControlDuty.Size = new System.Drawing.Size(471, 87);
            this.groupControlDuty.TabIndex = 0;
            this.groupControlDuty.Text = "Power";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(230, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "%";
            // 
            // spinEditStartPower
            // 
            this.spinEditStartPower.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditStartPower.Location = new System.Drawing.Point(112, 30);
            this.spinEditStartPower.Name = "spinEditStartPower";
            this.spinEditStartPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartPower.Properties.Mask.EditMask = "n1";
            this.spinEditStartPower.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditStartPower.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartPower.Size = new System.Drawing.Size(112, 20);
            this.spinEditStartPower.TabIndex = 4;
            // 
            // labelControlDuty_min
            // 
            this.labelControlDuty_min.Location = new System.Drawing.Point(49, 34);
            this.labelControlDuty_min.Name = "labelControlDuty_min";
            this.labelControlDuty_min.Size = new System.Drawing.Size(57, 13);
            this.labelControlDuty_min.TabIndex = 3;
            this.labelControlDuty_min.Text = "Start Power";
            // 
            // spinEditMaxPower
            // 
            this.spinEditMaxPower.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditMaxPower.Location = new System.Drawing.Point(112, 55);
            this.spinEditMaxPower.Name = "spinEditMaxPower";
            this.spinEditMaxPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxPower.Properties.Mask.EditMask = "n1";
            this.spinEditMaxPower.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditMaxPower.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditMaxPower.Size = new System.Drawing.Size(112, 20);
            this.spinEditMaxPower.TabIndex = 7;
            // 
            // labelControlDuty_max
            // 
            this.labelControlDuty_max.Location = new System.Drawing.Point(53, 58);
            this.labelControlDuty_max.Name = "labelControlDuty_max";
            this.labelControlDuty_max.Size = new System.Drawing.Size(53, 13);
            this.labelControlDuty_max.TabIndex = 6;
            this.labelControlDuty_max.Text = "Max Power";
            // 
            // labelControllabelControlP2PercentMax
            // 
            this.labelControllabelControlP2PercentMax.Location = new System.Drawing.Point(230, 60);
            this.labelControllabelControlP2PercentMax.Name = "labelControllabelControlP2PercentMax";
            this.labelControllabelControlP2PercentMax.Size = new System.Drawing.Size(11, 13);
            this.labelControllabelControlP2PercentMax.TabIndex = 8;
            this.labelControllabelControlP2PercentMax.Text = "%";
            // 
            // textEditID
            // 
            this.textEditID.EditValue = "0";
            this.textEditID.Location = new System.Drawing.Point(23, 8);
            this.textEditID.Name = "textEditID";
            this.textEditID.Properties.ReadOnly = true;
            this.textEditID.Size = new System.Drawing.Size(80, 20);
            this.textEditID.TabIndex = 1;
            // 
            // labelControlID
            // 
            this.labelControlID.Location = new System.Drawing.Point(8, 11);
            this.labelControlID.Name = "labelControlID";
            this.labelControlID.Size = new System.Drawing.Size(11, 13);
            this.labelControlID.TabIndex = 0;
            this.labelControlID.Text = "ID";
            // 
            // textEditMaterial
            // 
            this.textEditMaterial.Location = new System.Drawing.Point(112, 54);
            this.textEditMaterial.Name = "textEditMaterial";
            this.textEditMaterial.Size = new System.Drawing.Size(351, 20);
            this.textEditMaterial.TabIndex = 3;
            // 
            // labelControlText
            // 
            this.labelControlText.Location = new System.Drawing.Point(39, 57);
            this.labelControlText.Name = "labelControlText";
            this.labelControlText.Size = new System.Drawing.Size(67, 13);
            this.labelControlText.TabIndex = 2;
            this.labelControlText.Text = "Material name";
            // 
            // groupControlGeneral
            // 
            this.groupControlGeneral.Controls.Add(this.textEditMaterialnumber);
            this.groupControlGeneral.Controls.Add(this.labelControl3);
            this.groupControlGeneral.Controls.Add(this.colorEditMColor);
            this.groupControlGeneral.Controls.Add(this.labelControlColor);
            this.groupControlGeneral.Controls.Add(this.calcEditMaxSpeed);
            this.groupControlGeneral.Controls.Add(this.labelReferenceSpeedXYMMSec);
            this.groupControlGeneral.Controls.Add(this.labelControlWorkingSpeedXY);
            this.groupControlGeneral.Controls.Add(this.textEditComment);
            this.groupControlGeneral.Controls.Add(this.labelControlCommets);
            this.groupControlGeneral.Controls.Add(this.labelControlMaterialThicknessMM);
            this.groupControlGeneral.Controls.Add(this.spinEditMaterialThickness);
            this.groupControlGeneral.Controls.Add(this.labelControlMaterialThickness);
            this.groupControlGeneral.Controls.Add(this.textEditMaterial);
            this.groupControlGeneral.Controls.Add(this.labelControlText);
            this.groupControlGeneral.Location = new System.Drawing.Point(23, 32);
            this.groupControlGeneral.Name = "groupControlGeneral";
            this.groupControlGeneral.Size = new System.Drawing.Size(471, 188);
            this.groupControlGeneral.TabIndex = 3;
            this.groupControlGeneral.Text = "General";
            // 
            // textEditMaterialnumber
            // 
            this.textEditMaterialnumber.Location = new System.Drawing.Point(112, 29);
            this.textEditMaterialnumber.Name = "textEditMaterialnumber";
            this.textEditMaterialnumber.Size = new System.Drawing.Size(351, 20);
            this.textEditMaterialnumber.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Material number";
            // 
            // colorEditMColor
            // 
            this.colorEditMColor.EditValue = System.Drawing.Color.Empty;
            this.colorEditMColor.Location = new System.Drawing.Point(112, 155);
            this.colorEditMColor.Name = "colorEditMColor";
            this.colorEditMColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditMColor.Size = new System.Drawing.Size(112, 20);
            this.colorEditMColor.TabIndex = 13;
            // 
            // labelControlColor
            // 
            this.labelControlColor.Location = new System.Drawing.Point(81, 158);
            this.labelControlColor.Name = "labelControlColor";
            this.labelControlColor.Size = new System.Drawing.Size(25, 13);
            this.labelControlColor.TabIndex = 12;
            this.labelControlColor.Text = "Color";
            // 
            // calcEditMaxSpeed
            // 
            this.calcEditMaxSpeed.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.calcEditMaxSpeed.Location = new System.Drawing.Point(112, 130);
            this.calcEditMaxSpeed.Name = "calcEditMaxSpeed";
            this.calcEditMaxSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditMaxSpeed.Properties.Mask.EditMask = "f3";
            this.calcEditMaxSpeed.Size = new System.Drawing.Size(112, 20);
            this.calcEditMaxSpeed.TabIndex = 10;
            // 
            // labelReferenceSpeedXYMMSec
            // 
            this.labelReferenceSpeedXYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedXYMMSec.Location = new System.Drawing.Point(227, 133);
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            this.labelReferenceSpeedXYMMSec.Size = new System.Drawing.Size(57, 16);
            this.labelReferenceSpeedXYMMSec.TabIndex = 11;
            this.labelReferenceSpeedXYMMSec.Text = "mm/sec.";
            // 
            // labelControlWorkingSpeedXY
            // 
            this.labelControlWorkingSpeedXY.Location = new System.Drawing.Point(35, 133);
            this.labelControlWorkingSpeedXY.Name = "labelControlWorkingSpeedXY";
            this.labelControlWorkingSpeedXY.Size = new System.Drawing.Size(71, 13);
            this.labelControlWorkingSpeedXY.TabIndex = 9;
            this.labelControlWorkingSpeedXY.Text = "Working speed";
            // 
            // textEditComment
            // 
            this.textEditComment.Location = new System.Drawing.Point(112, 105);
            this.textEditComment.Name = "textEditComment";
            this.textEditComment.Size = new System.Drawing.Size(351, 20);
            this.textEditComment.TabIndex = 8;
            // 
            // labelControlCommets
            // 
            this.labelControlCommets.Location = new System.Drawing.Point(61, 109);
            this.labelControlCommets.Name = "labelControlCommets";
            this.labelControlCommets.Size = new System.Drawing.Size(45, 13);
            this.labelControlCommets.TabIndex = 7;
            this.labelControlCommets.Text = "Comment";
            // 
            // labelControlMaterialThicknessMM
            // 
            this.labelControlMaterialThicknessMM.Location = new System.Drawing.Point(230, 82);
            this.labelControlMaterialThicknessMM.Name = "labelControlMaterialThicknessMM";
            this.labelControlMaterialThicknessMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlMaterialThicknessMM.TabIndex = 6;
            this.labelControlMaterialThicknessMM.Text = "mm";
            // 
            // spinEditMaterialThickness
            // 
            this.spinEditMaterialThickness.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaterialThickness.Location = new System.Drawing.Point(112, 79);
            this.spinEditMaterialThickness.Name = "spinEditMaterialThickness";
            this.spinEditMaterialThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaterialThickness.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaterialThickness.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditMaterialThickness.Size = new System.Drawing.Size(112, 20);
            this.spinEditMaterialThickness.TabIndex = 5;
            // 
            // labelControlMaterialThickness
            // 
            this.labelControlMaterialThickness.Location = new System.Drawing.Point(21, 82);
            this.labelControlMaterialThickness.Name = "labelControlMaterialThickness";
            this.labelControlMaterialThickness.Size = new System.Drawing.Size(85, 13);
            this.labelControlMaterialThickness.TabIndex = 4;
            this.labelControlMaterialThickness.Text = "Material thickness";
            // 
            // AddMaterialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlGeneral);
            this.Controls.Add(this.textEditID);
            this.Controls.Add(this.labelControlID);
            this.Controls.Add(this.groupControlDuty);
            this.Name = "AddMaterialControl";
            this.Size = new System.Drawing.Size(498, 321);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDuty)).EndInit();
            this.groupControlDuty.ResumeLayout(false);
            this.groupControlDuty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGeneral)).EndInit();
            this.groupControlGeneral.ResumeLayout(false);
            this.groupControlGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditMColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMaxSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialThickness.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private SpinEdit spinEditMaxPower;
        private LabelControl labelControlDuty_max;
        private SpinEdit spinEditStartPower;
        private LabelControl labelControlDuty_min;
        private LabelControl labelControllabelControlP2PercentMax;
        private GroupControl groupControlDuty;
        private LabelControl labelControl4;
        /// <summary>
        /// Read-only box holding the ID as text, so Set and Get pass the ID through it.
        /// </summary>
        private TextEdit textEditID;
        private LabelControl labelControlID;
        private TextEdit textEditMaterial;
        private LabelControl labelControlText;
        private GroupControl groupControlGeneral;
        private LabelControl labelControlMaterialThickness;
        private LabelControl labelControlMaterialThicknessMM;
        private SpinEdit spinEditMaterialThickness;
        private TextEdit textEditComment;
        private LabelControl labelControlCommets;
        private LabelControl labelControlWorkingSpeedXY;
        /// <summary>
        /// Holds the working speed in mm/sec and maps to WorkingSpeedXY, not to a maximum speed.
        /// </summary>
        private CalcEdit calcEditMaxSpeed;
        private Label labelReferenceSpeedXYMMSec;
        private ColorEdit colorEditMColor;
        private LabelControl labelControlColor;
        private TextEdit textEditMaterialnumber;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
    }
}

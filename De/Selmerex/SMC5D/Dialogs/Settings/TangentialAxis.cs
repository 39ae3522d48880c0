/*
 * Edits tangential knife settings for two rotary axes, A and B, each on its own tab, plus an
 * embossing pen group shared by both. Every public property reads or writes one editor directly,
 * so the values live only in the controls; the one stored object is the Axis reference. Whether an
 * editor is enabled is decided by SetTOnOff, SetTOnOffB and SetEmbossingPen, which run both from
 * property setters and from the CheckedChanged handlers wired in InitializeComponent. The Axis
 * setter reads the knife check boxes as they are when it runs, so the enabled state it leaves
 * behind depends on whether the knife flags were loaded before it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// Zusammenfassung für TangentialAxis.
	/// </summary>
	public class TangentialAxis : XtraUserControl
	{
        private DevExpress.XtraEditors.LabelControl labelCorrectionAngle;
        private DevExpress.XtraEditors.LabelControl labelGrad;
        private DevExpress.XtraEditors.LabelControl labelTGKnifeStepsTurn;
        private DevExpress.XtraEditors.LabelControl labelGrad2;
        private DevExpress.XtraEditors.LabelControl labelGradTo;
        private DevExpress.XtraEditors.LabelControl labelKnifeType;
        private DevExpress.XtraEditors.LabelControl labelMM2;
        private DevExpress.XtraEditors.LabelControl labelZ2MM1;
        private DevExpress.XtraEditors.LabelControl labelOffsetZ2Y;
        private DevExpress.XtraEditors.LabelControl labelOffsetZ2X;
        private DevExpress.XtraEditors.LabelControl labelRelayForEmbossingPen;
        private DevExpress.XtraEditors.CheckEdit checkBoxSpeedFromTable;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelEditHubgeschwindigkeit;
        private DevExpress.XtraEditors.LabelControl labelEditVorschubZ;
        /// <summary>
        /// Holds the A stroke and feed editors; its Enabled flag is written both by SetTOnOff and
        /// by checkBoxSpeedFromTable_CheckedChanged, so the last of the two to run decides it.
        /// </summary>
        private System.Windows.Forms.Panel panelSpeeds;
        private DevExpress.XtraEditors.GroupControl groupControlAxisOfRotation;
        private DevExpress.XtraEditors.CalcEdit calcEditTGKnifeCorrectionAngle;
        private DevExpress.XtraEditors.CalcEdit calcEditTGKnifeStepsTurn;
        private DevExpress.XtraEditors.CalcEdit calcEditHubgeschwindigkeit;
        private DevExpress.XtraEditors.CalcEdit calcEditVorschubZ;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetX;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetY;
        private DevExpress.XtraEditors.GroupControl groupControlEmbossingPen;
        private DevExpress.XtraEditors.CalcEdit calcEditAngleTo;
        private DevExpress.XtraEditors.CheckEdit checkEditTGKnifeOn;
        private DevExpress.XtraEditors.CheckEdit checkEditEmbossingPen;
        private DevExpress.XtraEditors.RadioGroup radioGroupKnifeType;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Lists the relay choices as strings; RelayForSpindleZ2 converts between these strings and
        /// an int.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRelayForEmbossingPen;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source of AUsed and BUsed, which decide whether each knife check box may be enabled;
        /// while it is null, the VisibleChanged handler does nothing.
        /// </summary>
        private Axis myAxis;
        /// <summary>
        /// Tab A holds the A editors and tab B their B twins; the properties ending in B map to the
        /// second tab.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlTanAB;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageA;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageB;
        private DevExpress.XtraEditors.CheckEdit checkEditTGKnifeOnB;
        private DevExpress.XtraEditors.CheckEdit checkEditResetBCoordinates;
        private DevExpress.XtraEditors.LabelControl labelGradToB;
        private DevExpress.XtraEditors.LabelControl labelGrad2B;
        private DevExpress.XtraEditors.RadioGroup radioGroupKnifeTypeB;
        private DevExpress.XtraEditors.LabelControl labelGradB;
        private DevExpress.XtraEditors.LabelControl labelKnifeTypeB;
        private DevExpress.XtraEditors.CalcEdit calcEditAngleToB;
        private DevExpress.XtraEditors.LabelControl labelCorrectionAngleB;
        private DevExpress.XtraEditors.CalcEdit calcEditTGKnifeCorrectionAngleB;
        private DevExpress.XtraEditors.LabelControl labelTGKnifeStepsTurnB;
        private DevExpress.XtraEditors.CalcEdit calcEditTGKnifeStepsTurnB;
        private DevExpress.XtraEditors.CheckEdit checkBoxSpeedFromTableB;
        private System.Windows.Forms.Panel panelSpeedsB;
        private DevExpress.XtraEditors.CalcEdit calcEditHubgeschwindigkeitB;
        private DevExpress.XtraEditors.LabelControl labelEditHubgeschwindigkeitB;
        private DevExpress.XtraEditors.CalcEdit calcEditVorschubZB;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelEditVorschubZB;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditResetACoordinates;

		public TangentialAxis()
		{
			// Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            
		}

		/// <summary>
		/// Write-only; null only stores the field. Otherwise an axis whose Used flag is false is
		/// forced off through SetTOnOff(false) or SetTOnOffB(false), which also unchecks the
		/// embossing pen. A used axis keeps its current check state, and its dependent editors are
		/// enabled to match it.
		/// </summary>
		public Axis Axis
		{
			set
			{
				myAxis = value;

				if (myAxis != null)
				{
					checkEditTGKnifeOn.Enabled = myAxis.AUsed;
					checkEditTGKnifeOnB.Enabled = myAxis.BUsed;

					// nicht benutzte Achse deaktivieren
					if (!checkEditTGKnifeOn.Enabled)
						SetTOnOff(false);
					else
						SetTOnOff(checkEditTGKnifeOn.Checked);

					// nicht benutzte Achse deaktivieren
					if (!checkEditTGKnifeOnB.Enabled)
						SetTOnOffB(false);
					else
						SetTOnOffB(checkEditTGKnifeOnB.Checked);
				}
					
			}
		}


		/// <summary> 
		/// Die verwendete Ressource bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
		}


        /// <summary>
        /// The plain and B-suffixed speed, angle and step properties pass values straight through
        /// to the editors of tab A and tab B; reading returns whatever the editor holds now,
        /// including unsaved user input.
        /// </summary>
        public decimal SpeedOfZ
        {
            set
            {
                calcEditHubgeschwindigkeit.Value = value;
            }
            get
            {
                return calcEditHubgeschwindigkeit.Value;
            }
        }

        public decimal SpeedOfZB
        {
            set
            {
                calcEditHubgeschwindigkeitB.Value = value;
            }
            get
            {
                return calcEditHubgeschwindigkeitB.Value;
            }
        }

        public decimal SpeedZ
        {
            set
            {
                calcEditVorschubZ.Value = value;
            }
            get
            {
                return calcEditVorschubZ.Value;
            }
        }

        public decimal SpeedZB
        {
            set
            {
                calcEditVorschubZB.Value = value;
            }
            get
            {
                return calcEditVorschubZB.Value;
            }
        }

        /// <summary>
        /// Assigning a new value raises checkBoxSpeedFromTable_CheckedChanged, which then enables
        /// panelSpeeds only if this check box itself is enabled.
        /// </summary>
        public bool SpeedFromTable
        {
            set
            {
                checkBoxSpeedFromTable.Checked = value;
            }
            get
            {
                return checkBoxSpeedFromTable.Checked;
            }
        }

        /// <summary>
        /// No CheckedChanged handler is attached to this box, so setting it changes only the check
        /// mark; panelSpeedsB is enabled only by SetTOnOffB.
        /// </summary>
        public bool SpeedFromTableB
        {
            set
            {
                checkBoxSpeedFromTableB.Checked = value;
            }
            get
            {
                return checkBoxSpeedFromTableB.Checked;
            }
        }

        public decimal OffsetX
        {
            set
            {
                calcEditOffsetX.Value = value;
            }
            get
            {
                return calcEditOffsetX.Value;
            }
        }

        public decimal OffsetY
        {
            set
            {
                calcEditOffsetY.Value = value;
            }
            get
            {
                return calcEditOffsetY.Value;
            }
        }
        /// <summary>
        /// CheckedChanged fires only when the value actually changes, so the explicit SetTOnOff
        /// call also refreshes the dependent editors when the same value is set again.
        /// </summary>
        public bool TGKnifeOn
        {
            set
            {
                checkEditTGKnifeOn.Checked = value;

                SetTOnOff(checkEditTGKnifeOn.Checked);
            }
            get
            {
                return checkEditTGKnifeOn.Checked;
            }
        }

        public bool TGKnifeOnB
        {
            set
            {
                checkEditTGKnifeOnB.Checked = value;

                SetTOnOffB(checkEditTGKnifeOnB.Checked);

            }
            get
            {
                return checkEditTGKnifeOnB.Checked;
            }
        }
        public decimal TGKnifeStepsTurn
        {
            set
            {
                calcEditTGKnifeStepsTurn.Value = value;
            }
            get
            {
                return calcEditTGKnifeStepsTurn.Value;
            }
        }

        public decimal TGKnifeStepsTurnB
        {
            set
            {
                calcEditTGKnifeStepsTurnB.Value = value;
            }
            get
            {
                return calcEditTGKnifeStepsTurnB.Value;
            }
        }

        public decimal TGKnifeCorrectionAngle
        {
            set
            {
                calcEditTGKnifeCorrectionAngle.Value = value;
            }
            get
            {
                return calcEditTGKnifeCorrectionAngle.Value;
            }
        }

        public decimal TGKnifeCorrectionAngleB
        {
            set
            {
                calcEditTGKnifeCorrectionAngleB.Value = value;
            }
            get
            {
                return calcEditTGKnifeCorrectionAngleB.Value;
            }
        }

        public decimal TGSpeedAngleTo
        {
            set
            {
                calcEditAngleTo.Value = value;
            }
            get
            {
                return calcEditAngleTo.Value;
            }
        }

        public decimal TGSpeedAngleToB
        {
            set
            {
                calcEditAngleToB.Value = value;
            }
            get
            {
                return calcEditAngleToB.Value;
            }
        }
        
        /// <summary>
        /// Index 1 of the radio group means double-edged; the setter writes only 0 or 1, and the
        /// getter returns false for any other index, including -1 when nothing is selected.
        /// </summary>
        public bool DoubleEdged
        {
            set
            {
                if (value)
                    radioGroupKnifeType.SelectedIndex = 1;
                else
                    radioGroupKnifeType.SelectedIndex = 0;
            }
            get
            {
                if (radioGroupKnifeType.SelectedIndex == 1)
                    return true;

                return false;
            }
        }

        public bool DoubleEdgedB
        {
            set
            {
                if (value)
                    radioGroupKnifeTypeB.SelectedIndex = 1;
                else
                    radioGroupKnifeTypeB.SelectedIndex = 0;
            }
            get
            {
                if (radioGroupKnifeTypeB.SelectedIndex == 1)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// As with TGKnifeOn, the explicit call updates the pen editors even when the check state
        /// does not change and no event fires.
        /// </summary>
        public bool EmbossingPen
        {
            set
            {
                checkEditEmbossingPen.Checked = value;

                SetEmbossingPen(checkEditEmbossingPen.Checked);
            }

            get
            {
                return checkEditEmbossingPen.Checked;
            }
        }

        /// <summary>
        /// Setting 5 stores the string "5"; reading parses it back to 5. If EditValue is null or
        /// not a string of digits, UInt32.Parse or the string cast throws, and a negative number
        /// written here would not parse back. The list has the text editor disabled, so users can
        /// only pick one of the listed items.
        /// </summary>
        public int RelayForSpindleZ2
        {
            set
            {
                comboBoxEditRelayForEmbossingPen.EditValue = value.ToString();
            }
            get
            {
                return (int)UInt32.Parse((string)comboBoxEditRelayForEmbossingPen.EditValue);
            }
        }

        public bool ResetAAfterReference
        {
            set
            {
                checkEditResetACoordinates.Checked = value;
            }

            get
            {
                return checkEditResetACoordinates.Checked;
            }
        }
        public bool ResetBAfterReference
        {
            set
            {
                checkEditResetBCoordinates.Checked = value;
            }

            get
            {
                return checkEditResetBCoordinates.Checked;
            }
        }


        /// <summary>
        /// Sets the check mark first so the box matches aOn when called from the Axis setter. The
        /// speeds panel follows aOn directly rather than the speed-from-table box, so turning the
        /// axis on enables panelSpeeds even while table speeds are unchecked. Turning off also
        /// unchecks the embossing pen, which through its handler disables the pen editors; turning
        /// on does not check it again.
        /// </summary>
        private void SetTOnOff(bool aOn)
        {
            checkEditTGKnifeOn.Checked = aOn;

            calcEditTGKnifeStepsTurn.Enabled = aOn;
            calcEditTGKnifeCorrectionAngle.Enabled = aOn;
            calcEditAngleTo.Enabled = aOn;
            
            labelTGKnifeStepsTurn.Enabled = aOn;
            labelCorrectionAngle.Enabled = aOn;
            labelGrad.Enabled = aOn;
            labelGrad2.Enabled = aOn;
            labelGradTo.Enabled = aOn;
            labelKnifeType.Enabled = aOn;

            radioGroupKnifeType.Enabled = aOn;

            checkBoxSpeedFromTable.Enabled = aOn;

            panelSpeeds.Enabled = aOn;
            checkEditResetACoordinates.Enabled = aOn;

            if (!aOn)	checkEditEmbossingPen.Checked = false;

        }
		
        /// <summary>
        /// Mirrors SetTOnOff for tab B. It clears the same embossing pen check box, so switching
        /// either axis off turns the shared pen off.
        /// </summary>
        private void SetTOnOffB(bool aOn)
        {
            checkEditTGKnifeOnB.Checked = aOn;

            calcEditTGKnifeStepsTurnB.Enabled = aOn;
            calcEditTGKnifeCorrectionAngleB.Enabled = aOn;
            calcEditAngleToB.Enabled = aOn;

            labelTGKnifeStepsTurnB.Enabled = aOn;
            labelCorrectionAngleB.Enabled = aOn;
            labelGradB.Enabled = aOn;
            labelGrad2B.Enabled = aOn;
            labelGradToB.Enabled = aOn;
            labelKnifeTypeB.Enabled = aOn;

            radioGroupKnifeTypeB.Enabled = aOn;

            checkBoxSpeedFromTableB.Enabled = aOn;

            panelSpeedsB.Enabled = aOn;
            checkEditResetBCoordinates.Enabled = aOn;

            if (!aOn) checkEditEmbossingPen.Checked = false;

        }
		

        /// <summary>
        /// Only the offset, unit and relay editors are toggled; the embossing pen check box itself
        /// stays enabled so the user can switch it back on.
        /// </summary>
        private void SetEmbossingPen(bool aOn)
        {
            labelOffsetZ2X.Enabled = aOn;
            calcEditOffsetX.Enabled = aOn;
            labelZ2MM1.Enabled = aOn;

            labelOffsetZ2Y.Enabled = aOn;
            calcEditOffsetY.Enabled = aOn;
            labelMM2.Enabled = aOn;

            labelRelayForEmbossingPen.Enabled = aOn;
            comboBoxEditRelayForEmbossingPen.Enabled = aOn;
        }
		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TangentialAxis));
            this.panelSpeeds = new System.Windows.Forms.Panel();
            this.calcEditHubgeschwindigkeit = new DevExpress.XtraEditors.CalcEdit();
            this.labelEditHubgeschwindigkeit = new DevExpress.XtraEditors.LabelControl();
            this.calcEditVorschubZ = new DevExpress.XtraEditors.CalcEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelEditVorschubZ = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxSpeedFromTable = new DevExpress.XtraEditors.CheckEdit();
            this.labelOffsetZ2X = new DevExpress.XtraEditors.LabelControl();
            this.labelRelayForEmbossingPen = new DevExpress.XtraEditors.LabelControl();
            this.labelOffsetZ2Y = new DevExpress.XtraEditors.LabelControl();
            this.labelZ2MM1 = new DevExpress.XtraEditors.LabelControl();
            this.labelMM2 = new DevExpress.XtraEditors.LabelControl();
            this.labelKnifeType = new DevExpress.XtraEditors.LabelControl();
            this.labelGrad2 = new DevExpress.XtraEditors.LabelControl();
            this.labelGradTo = new DevExpress.XtraEditors.LabelControl();
            this.labelGrad = new DevExpress.XtraEditors.LabelControl();
            this.labelCorrectionAngle = new DevExpress.XtraEditors.LabelControl();
            this.labelTGKnifeStepsTurn = new DevExpress.XtraEditors.LabelControl();
            this.groupControlAxisOfRotation = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlTanAB = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageA = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditTGKnifeOn = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditResetACoordinates = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditTGKnifeStepsTurn = new DevExpress.XtraEditors.CalcEdit();
            this.radioGroupKnifeType = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditTGKnifeCorrectionAngle = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditAngleTo = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPageB = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditTGKnifeOnB = new DevExpress.XtraEditors.CheckEdit();
            this.panelSpeedsB = new System.Windows.Forms.Panel();
            this.calcEditHubgeschwindigkeitB = new DevExpress.XtraEditors.CalcEdit();
            this.labelEditHubgeschwindigkeitB = new DevExpress.XtraEditors.LabelControl();
            this.calcEditVorschubZB = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelEditVorschubZB = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditResetBCoordinates = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxSpeedFromTableB = new DevExpress.XtraEditors.CheckEdit();
            this.labelGradToB = new DevExpress.XtraEditors.LabelControl();
            this.calcEditTGKnifeStepsTurnB = new DevExpress.XtraEditors.CalcEdit();
            this.labelGrad2B = new DevExpress.XtraEditors.LabelControl();
            this.labelTGKnifeStepsTurnB = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupKnifeTypeB = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditTGKnifeCorrectionAngleB = new DevExpress.XtraEditors.CalcEdit();
            this.labelGradB = new DevExpress.XtraEditors.LabelControl();
            this.labelCorrectionAngleB = new DevExpress.XtraEditors.LabelControl();
            this.labelKnifeTypeB = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAngleToB = new DevExpress.XtraEditors.CalcEdit();
            this.groupControlEmbossingPen = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditRelayForEmbossingPen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditEmbossingPen = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditOffsetY = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditOffsetX = new DevExpress.XtraEditors.CalcEdit();
            this.panelSpeeds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHubgeschwindigkeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVorschubZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSpeedFromTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisOfRotation)).BeginInit();
            this.groupControlAxisOfRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlTanAB)).BeginInit();
            this.xtraTabControlTanAB.SuspendLayout();
            this.xtraTabPageA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTGKnifeOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditResetACoordinates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeStepsTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKnifeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeCorrectionAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAngleTo.Properties)).BeginInit();
            this.xtraTabPageB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTGKnifeOnB.Properties)).BeginInit();
            this.panelSpeedsB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHubgeschwindigkeitB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVorschubZB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditResetBCoordinates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSpeedFromTableB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeStepsTurnB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKnifeTypeB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeCorrectionAngleB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAngleToB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEmbossingPen)).BeginInit();
            this.groupControlEmbossingPen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelayForEmbossingPen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmbossingPen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSpeeds
            // 
            resources.ApplyResources(this.panelSpeeds, "panelSpeeds");
            this.panelSpeeds.Controls.Add(this.calcEditHubgeschwindigkeit);
            this.panelSpeeds.Controls.Add(this.labelEditHubgeschwindigkeit);
            this.panelSpeeds.Controls.Add(this.calcEditVorschubZ);
            this.panelSpeeds.Controls.Add(this.label6);
            this.panelSpeeds.Controls.Add(this.labelEditVorschubZ);
            this.panelSpeeds.Controls.Add(this.label2);
            this.panelSpeeds.Name = "panelSpeeds";
            // 
            // calcEditHubgeschwindigkeit
            // 
            resources.ApplyResources(this.calcEditHubgeschwindigkeit, "calcEditHubgeschwindigkeit");
            this.calcEditHubgeschwindigkeit.Name = "calcEditHubgeschwindigkeit";
            this.calcEditHubgeschwindigkeit.Properties.AccessibleDescription = resources.GetString("calcEditHubgeschwindigkeit.Properties.AccessibleDescription");
            this.calcEditHubgeschwindigkeit.Properties.AccessibleName = resources.GetString("calcEditHubgeschwindigkeit.Properties.AccessibleName");
            this.calcEditHubgeschwindigkeit.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.AutoHeight")));
            this.calcEditHubgeschwindigkeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Buttons"))))});
            this.calcEditHubgeschwindigkeit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.AutoComplete")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.BeepOnError")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.EditMask = resources.GetString("calcEditHubgeschwindigkeit.Properties.Mask.EditMask");
            this.calcEditHubgeschwindigkeit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.MaskType")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.PlaceHolder")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.SaveLiteral")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.ShowPlaceHolders")));
            this.calcEditHubgeschwindigkeit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditHubgeschwindigkeit.Properties.NullValuePrompt = resources.GetString("calcEditHubgeschwindigkeit.Properties.NullValuePrompt");
            this.calcEditHubgeschwindigkeit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditHubgeschwindigkeit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelEditHubgeschwindigkeit
            // 
            resources.ApplyResources(this.labelEditHubgeschwindigkeit, "labelEditHubgeschwindigkeit");
            this.labelEditHubgeschwindigkeit.Name = "labelEditHubgeschwindigkeit";
            // 
            // calcEditVorschubZ
            // 
            resources.ApplyResources(this.calcEditVorschubZ, "calcEditVorschubZ");
            this.calcEditVorschubZ.Name = "calcEditVorschubZ";
            this.calcEditVorschubZ.Properties.AccessibleDescription = resources.GetString("calcEditVorschubZ.Properties.AccessibleDescription");
            this.calcEditVorschubZ.Properties.AccessibleName = resources.GetString("calcEditVorschubZ.Properties.AccessibleName");
            this.calcEditVorschubZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.AutoHeight")));
            this.calcEditVorschubZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditVorschubZ.Properties.Buttons"))))});
            this.calcEditVorschubZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditVorschubZ.Properties.Mask.AutoComplete")));
            this.calcEditVorschubZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.Mask.BeepOnError")));
            this.calcEditVorschubZ.Properties.Mask.EditMask = resources.GetString("calcEditVorschubZ.Properties.Mask.EditMask");
            this.calcEditVorschubZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditVorschubZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditVorschubZ.Properties.Mask.MaskType")));
            this.calcEditVorschubZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditVorschubZ.Properties.Mask.PlaceHolder")));
            this.calcEditVorschubZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.Mask.SaveLiteral")));
            this.calcEditVorschubZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.Mask.ShowPlaceHolders")));
            this.calcEditVorschubZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditVorschubZ.Properties.NullValuePrompt = resources.GetString("calcEditVorschubZ.Properties.NullValuePrompt");
            this.calcEditVorschubZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditVorschubZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // labelEditVorschubZ
            // 
            resources.ApplyResources(this.labelEditVorschubZ, "labelEditVorschubZ");
            this.labelEditVorschubZ.Name = "labelEditVorschubZ";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBoxSpeedFromTable
            // 
            resources.ApplyResources(this.checkBoxSpeedFromTable, "checkBoxSpeedFromTable");
            this.checkBoxSpeedFromTable.Name = "checkBoxSpeedFromTable";
            this.checkBoxSpeedFromTable.Properties.AccessibleDescription = resources.GetString("checkBoxSpeedFromTable.Properties.AccessibleDescription");
            this.checkBoxSpeedFromTable.Properties.AccessibleName = resources.GetString("checkBoxSpeedFromTable.Properties.AccessibleName");
            this.checkBoxSpeedFromTable.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxSpeedFromTable.Properties.AutoHeight")));
            this.checkBoxSpeedFromTable.Properties.Caption = resources.GetString("checkBoxSpeedFromTable.Properties.Caption");
            this.checkBoxSpeedFromTable.Properties.DisplayValueChecked = resources.GetString("checkBoxSpeedFromTable.Properties.DisplayValueChecked");
            this.checkBoxSpeedFromTable.Properties.DisplayValueGrayed = resources.GetString("checkBoxSpeedFromTable.Properties.DisplayValueGrayed");
            this.checkBoxSpeedFromTable.Properties.DisplayValueUnchecked = resources.GetString("checkBoxSpeedFromTable.Properties.DisplayValueUnchecked");
            this.checkBoxSpeedFromTable.CheckedChanged += new System.EventHandler(this.checkBoxSpeedFromTable_CheckedChanged);
            // 
            // labelOffsetZ2X
            // 
            resources.ApplyResources(this.labelOffsetZ2X, "labelOffsetZ2X");
            this.labelOffsetZ2X.Name = "labelOffsetZ2X";
            // 
            // labelRelayForEmbossingPen
            // 
            resources.ApplyResources(this.labelRelayForEmbossingPen, "labelRelayForEmbossingPen");
            this.labelRelayForEmbossingPen.Name = "labelRelayForEmbossingPen";
            // 
            // labelOffsetZ2Y
            // 
            resources.ApplyResources(this.labelOffsetZ2Y, "labelOffsetZ2Y");
            this.labelOffsetZ2Y.Name = "labelOffsetZ2Y";
            // 
            // labelZ2MM1
            // 
            resources.ApplyResources(this.labelZ2MM1, "labelZ2MM1");
            this.labelZ2MM1.Name = "labelZ2MM1";
            // 
            // labelMM2
            // 
            resources.ApplyResources(this.labelMM2, "labelMM2");
            this.labelMM2.Name = "labelMM2";
            // 
            // labelKnifeType
            // 
            resources.ApplyResources(this.labelKnifeType, "labelKnifeType");
            this.labelKnifeType.Name = "labelKnifeType";
            // 
            // labelGrad2
            // 
            resources.ApplyResources(this.labelGrad2, "labelGrad2");
            this.labelGrad2.Name = "labelGrad2";
            // 
            // labelGradTo
            // 
            resources.ApplyResources(this.labelGradTo, "labelGradTo");
            this.labelGradTo.Name = "labelGradTo";
            // 
            // labelGrad
            // 
            resources.ApplyResources(this.labelGrad, "labelGrad");
            this.labelGrad.Name = "labelGrad";
            // 
            // labelCorrectionAngle
            // 
            resources.ApplyResources(this.labelCorrectionAngle, "labelCorrectionAngle");
            this.labelCorrectionAngle.Name = "labelCorrectionAngle";
            // 
            // labelTGKnifeStepsTurn
            // 
            resources.ApplyResources(this.labelTGKnifeStepsTurn, "labelTGKnifeStepsTurn");
            this.labelTGKnifeStepsTurn.Name = "labelTGKnifeStepsTurn";
            // 
            // groupControlAxisOfRotation
            // 
            resources.ApplyResources(this.groupControlAxisOfRotation, "groupControlAxisOfRotation");
            this.groupControlAxisOfRotation.Controls.Add(this.panelControl1);
            this.groupControlAxisOfRotation.Controls.Add(this.xtraTabControlTanAB);
            this.groupControlAxisOfRotation.Name = "groupControlAxisOfRotation";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraTabControlTanAB
            // 
            resources.ApplyResources(this.xtraTabControlTanAB, "xtraTabControlTanAB");
            this.xtraTabControlTanAB.Name = "xtraTabControlTanAB";
            this.xtraTabControlTanAB.SelectedTabPage = this.xtraTabPageA;
            this.xtraTabControlTanAB.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageA,
            this.xtraTabPageB});
            // 
            // xtraTabPageA
            // 
            resources.ApplyResources(this.xtraTabPageA, "xtraTabPageA");
            this.xtraTabPageA.Controls.Add(this.panelControl2);
            this.xtraTabPageA.Name = "xtraTabPageA";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl2.Appearance.GradientMode")));
            this.panelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl2.Appearance.Image")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.checkEditTGKnifeOn);
            this.panelControl2.Controls.Add(this.panelSpeeds);
            this.panelControl2.Controls.Add(this.checkEditResetACoordinates);
            this.panelControl2.Controls.Add(this.checkBoxSpeedFromTable);
            this.panelControl2.Controls.Add(this.labelGradTo);
            this.panelControl2.Controls.Add(this.calcEditTGKnifeStepsTurn);
            this.panelControl2.Controls.Add(this.labelGrad2);
            this.panelControl2.Controls.Add(this.labelTGKnifeStepsTurn);
            this.panelControl2.Controls.Add(this.radioGroupKnifeType);
            this.panelControl2.Controls.Add(this.calcEditTGKnifeCorrectionAngle);
            this.panelControl2.Controls.Add(this.labelGrad);
            this.panelControl2.Controls.Add(this.labelCorrectionAngle);
            this.panelControl2.Controls.Add(this.labelKnifeType);
            this.panelControl2.Controls.Add(this.calcEditAngleTo);
            this.panelControl2.Name = "panelControl2";
            // 
            // checkEditTGKnifeOn
            // 
            resources.ApplyResources(this.checkEditTGKnifeOn, "checkEditTGKnifeOn");
            this.checkEditTGKnifeOn.Name = "checkEditTGKnifeOn";
            this.checkEditTGKnifeOn.Properties.AccessibleDescription = resources.GetString("checkEditTGKnifeOn.Properties.AccessibleDescription");
            this.checkEditTGKnifeOn.Properties.AccessibleName = resources.GetString("checkEditTGKnifeOn.Properties.AccessibleName");
            this.checkEditTGKnifeOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTGKnifeOn.Properties.AutoHeight")));
            this.checkEditTGKnifeOn.Properties.Caption = resources.GetString("checkEditTGKnifeOn.Properties.Caption");
            this.checkEditTGKnifeOn.Properties.DisplayValueChecked = resources.GetString("checkEditTGKnifeOn.Properties.DisplayValueChecked");
            this.checkEditTGKnifeOn.Properties.DisplayValueGrayed = resources.GetString("checkEditTGKnifeOn.Properties.DisplayValueGrayed");
            this.checkEditTGKnifeOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditTGKnifeOn.Properties.DisplayValueUnchecked");
            this.checkEditTGKnifeOn.CheckedChanged += new System.EventHandler(this.checkEditTGKnifeOn_CheckedChanged);
            this.checkEditTGKnifeOn.VisibleChanged += new System.EventHandler(this.checkEditTGKnifeOn_VisibleChanged);
            // 
            // checkEditResetACoordinates
            // 
            resources.ApplyResources(this.checkEditResetACoordinates, "checkEditResetACoordinates");
            this.checkEditResetACoordinates.Name = "checkEditResetACoordinates";
            this.checkEditResetACoordinates.Properties.AccessibleDescription = resources.GetString("checkEditResetACoordinates.Properties.AccessibleDescription");
            this.checkEditResetACoordinates.Properties.AccessibleName = resources.GetString("checkEditResetACoordinates.Properties.AccessibleName");
            this.checkEditResetACoordinates.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditResetACoordinates.Properties.AutoHeight")));
            this.checkEditResetACoordinates.Properties.Caption = resources.GetString("checkEditResetACoordinates.Properties.Caption");
            this.checkEditResetACoordinates.Properties.DisplayValueChecked = resources.GetString("checkEditResetACoordinates.Properties.DisplayValueChecked");
            this.checkEditResetACoordinates.Properties.DisplayValueGrayed = resources.GetString("checkEditResetACoordinates.Properties.DisplayValueGrayed");
            this.checkEditResetACoordinates.Properties.DisplayValueUnchecked = resources.GetString("checkEditResetACoordinates.Properties.DisplayValueUnchecked");
            // 
            // calcEditTGKnifeStepsTurn
            // 
            this.calcEditTGKnifeStepsTurn.AllowDrop = true;
            resources.ApplyResources(this.calcEditTGKnifeStepsTurn, "calcEditTGKnifeStepsTurn");
            this.calcEditTGKnifeStepsTurn.Name = "calcEditTGKnifeStepsTurn";
            this.calcEditTGKnifeStepsTurn.Properties.AccessibleDescription = resources.GetString("calcEditTGKnifeStepsTurn.Properties.AccessibleDescription");
            this.calcEditTGKnifeStepsTurn.Properties.AccessibleName = resources.GetString("calcEditTGKnifeStepsTurn.Properties.AccessibleName");
            this.calcEditTGKnifeStepsTurn.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.AutoHeight")));
            this.calcEditTGKnifeStepsTurn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Buttons"))))});
            this.calcEditTGKnifeStepsTurn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.AutoComplete")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.BeepOnError")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.EditMask = resources.GetString("calcEditTGKnifeStepsTurn.Properties.Mask.EditMask");
            this.calcEditTGKnifeStepsTurn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.MaskType")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.PlaceHolder")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.SaveLiteral")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.ShowPlaceHolders")));
            this.calcEditTGKnifeStepsTurn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditTGKnifeStepsTurn.Properties.NullValuePrompt = resources.GetString("calcEditTGKnifeStepsTurn.Properties.NullValuePrompt");
            this.calcEditTGKnifeStepsTurn.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurn.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // radioGroupKnifeType
            // 
            resources.ApplyResources(this.radioGroupKnifeType, "radioGroupKnifeType");
            this.radioGroupKnifeType.Name = "radioGroupKnifeType";
            this.radioGroupKnifeType.Properties.AccessibleDescription = resources.GetString("radioGroupKnifeType.Properties.AccessibleDescription");
            this.radioGroupKnifeType.Properties.AccessibleName = resources.GetString("radioGroupKnifeType.Properties.AccessibleName");
            this.radioGroupKnifeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupKnifeType.Properties.Items"))), resources.GetString("radioGroupKnifeType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupKnifeType.Properties.Items2"))), resources.GetString("radioGroupKnifeType.Properties.Items3"))});
            // 
            // calcEditTGKnifeCorrectionAngle
            // 
            resources.ApplyResources(this.calcEditTGKnifeCorrectionAngle, "calcEditTGKnifeCorrectionAngle");
            this.calcEditTGKnifeCorrectionAngle.Name = "calcEditTGKnifeCorrectionAngle";
            this.calcEditTGKnifeCorrectionAngle.Properties.AccessibleDescription = resources.GetString("calcEditTGKnifeCorrectionAngle.Properties.AccessibleDescription");
            this.calcEditTGKnifeCorrectionAngle.Properties.AccessibleName = resources.GetString("calcEditTGKnifeCorrectionAngle.Properties.AccessibleName");
            this.calcEditTGKnifeCorrectionAngle.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.AutoHeight")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Buttons"))))});
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.AutoComplete")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.BeepOnError")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.EditMask = resources.GetString("calcEditTGKnifeCorrectionAngle.Properties.Mask.EditMask");
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.MaskType")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.PlaceHolder")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.SaveLiteral")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.ShowPlaceHolders")));
            this.calcEditTGKnifeCorrectionAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditTGKnifeCorrectionAngle.Properties.NullValuePrompt = resources.GetString("calcEditTGKnifeCorrectionAngle.Properties.NullValuePrompt");
            this.calcEditTGKnifeCorrectionAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngle.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditAngleTo
            // 
            resources.ApplyResources(this.calcEditAngleTo, "calcEditAngleTo");
            this.calcEditAngleTo.Name = "calcEditAngleTo";
            this.calcEditAngleTo.Properties.AccessibleDescription = resources.GetString("calcEditAngleTo.Properties.AccessibleDescription");
            this.calcEditAngleTo.Properties.AccessibleName = resources.GetString("calcEditAngleTo.Properties.AccessibleName");
            this.calcEditAngleTo.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAngleTo.Properties.AutoHeight")));
            this.calcEditAngleTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditAngleTo.Properties.Buttons"))))});
            this.calcEditAngleTo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAngleTo.Properties.Mask.AutoComplete")));
            this.calcEditAngleTo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAngleTo.Properties.Mask.BeepOnError")));
            this.calcEditAngleTo.Properties.Mask.EditMask = resources.GetString("calcEditAngleTo.Properties.Mask.EditMask");
            this.calcEditAngleTo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAngleTo.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditAngleTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAngleTo.Properties.Mask.MaskType")));
            this.calcEditAngleTo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAngleTo.Properties.Mask.PlaceHolder")));
            this.calcEditAngleTo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAngleTo.Properties.Mask.SaveLiteral")));
            this.calcEditAngleTo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAngleTo.Properties.Mask.ShowPlaceHolders")));
            this.calcEditAngleTo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAngleTo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditAngleTo.Properties.NullValuePrompt = resources.GetString("calcEditAngleTo.Properties.NullValuePrompt");
            this.calcEditAngleTo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditAngleTo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // xtraTabPageB
            // 
            resources.ApplyResources(this.xtraTabPageB, "xtraTabPageB");
            this.xtraTabPageB.Controls.Add(this.panelControl3);
            this.xtraTabPageB.Name = "xtraTabPageB";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl3.Appearance.BackColor")));
            this.panelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl3.Appearance.GradientMode")));
            this.panelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl3.Appearance.Image")));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.checkEditTGKnifeOnB);
            this.panelControl3.Controls.Add(this.panelSpeedsB);
            this.panelControl3.Controls.Add(this.checkEditResetBCoordinates);
            this.panelControl3.Controls.Add(this.checkBoxSpeedFromTableB);
            this.panelControl3.Controls.Add(this.labelGradToB);
            this.panelControl3.Controls.Add(this.calcEditTGKnifeStepsTurnB);
            this.panelControl3.Controls.Add(this.labelGrad2B);
            this.panelControl3.Controls.Add(this.labelTGKnifeStepsTurnB);
            this.panelControl3.Controls.Add(this.radioGroupKnifeTypeB);
            this.panelControl3.Controls.Add(this.calcEditTGKnifeCorrectionAngleB);
            this.panelControl3.Controls.Add(this.labelGradB);
            this.panelControl3.Controls.Add(this.labelCorrectionAngleB);
            this.panelControl3.Controls.Add(this.labelKnifeTypeB);
            this.panelControl3.Controls.Add(this.calcEditAngleToB);
            this.panelControl3.Name = "panelControl3";
            // 
            // checkEditTGKnifeOnB
            // 
            resources.ApplyResources(this.checkEditTGKnifeOnB, "checkEditTGKnifeOnB");
            this.checkEditTGKnifeOnB.Name = "checkEditTGKnifeOnB";
            this.checkEditTGKnifeOnB.Properties.AccessibleDescription = resources.GetString("checkEditTGKnifeOnB.Properties.AccessibleDescription");
            this.checkEditTGKnifeOnB.Properties.AccessibleName = resources.GetString("checkEditTGKnifeOnB.Properties.AccessibleName");
            this.checkEditTGKnifeOnB.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTGKnifeOnB.Properties.AutoHeight")));
            this.checkEditTGKnifeOnB.Properties.Caption = resources.GetString("checkEditTGKnifeOnB.Properties.Caption");
            this.checkEditTGKnifeOnB.Properties.DisplayValueChecked = resources.GetString("checkEditTGKnifeOnB.Properties.DisplayValueChecked");
            this.checkEditTGKnifeOnB.Properties.DisplayValueGrayed = resources.GetString("checkEditTGKnifeOnB.Properties.DisplayValueGrayed");
            this.checkEditTGKnifeOnB.Properties.DisplayValueUnchecked = resources.GetString("checkEditTGKnifeOnB.Properties.DisplayValueUnchecked");
            this.checkEditTGKnifeOnB.CheckedChanged += new System.EventHandler(this.checkEditTGKnifeOnB_CheckedChanged);
            // 
            // panelSpeedsB
            // 
            resources.ApplyResources(this.panelSpeedsB, "panelSpeedsB");
            this.panelSpeedsB.Controls.Add(this.calcEditHubgeschwindigkeitB);
            this.panelSpeedsB.Controls.Add(this.labelEditHubgeschwindigkeitB);
            this.panelSpeedsB.Controls.Add(this.calcEditVorschubZB);
            this.panelSpeedsB.Controls.Add(this.labelControl8);
            this.panelSpeedsB.Controls.Add(this.labelEditVorschubZB);
            this.panelSpeedsB.Controls.Add(this.labelControl10);
            this.panelSpeedsB.Name = "panelSpeedsB";
            // 
            // calcEditHubgeschwindigkeitB
            // 
            resources.ApplyResources(this.calcEditHubgeschwindigkeitB, "calcEditHubgeschwindigkeitB");
            this.calcEditHubgeschwindigkeitB.Name = "calcEditHubgeschwindigkeitB";
            this.calcEditHubgeschwindigkeitB.Properties.AccessibleDescription = resources.GetString("calcEditHubgeschwindigkeitB.Properties.AccessibleDescription");
            this.calcEditHubgeschwindigkeitB.Properties.AccessibleName = resources.GetString("calcEditHubgeschwindigkeitB.Properties.AccessibleName");
            this.calcEditHubgeschwindigkeitB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.AutoHeight")));
            this.calcEditHubgeschwindigkeitB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Buttons"))))});
            this.calcEditHubgeschwindigkeitB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.AutoComplete")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.BeepOnError")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.EditMask = resources.GetString("calcEditHubgeschwindigkeitB.Properties.Mask.EditMask");
            this.calcEditHubgeschwindigkeitB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.MaskType")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.PlaceHolder")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.SaveLiteral")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditHubgeschwindigkeitB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditHubgeschwindigkeitB.Properties.NullValuePrompt = resources.GetString("calcEditHubgeschwindigkeitB.Properties.NullValuePrompt");
            this.calcEditHubgeschwindigkeitB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditHubgeschwindigkeitB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelEditHubgeschwindigkeitB
            // 
            resources.ApplyResources(this.labelEditHubgeschwindigkeitB, "labelEditHubgeschwindigkeitB");
            this.labelEditHubgeschwindigkeitB.Name = "labelEditHubgeschwindigkeitB";
            // 
            // calcEditVorschubZB
            // 
            resources.ApplyResources(this.calcEditVorschubZB, "calcEditVorschubZB");
            this.calcEditVorschubZB.Name = "calcEditVorschubZB";
            this.calcEditVorschubZB.Properties.AccessibleDescription = resources.GetString("calcEditVorschubZB.Properties.AccessibleDescription");
            this.calcEditVorschubZB.Properties.AccessibleName = resources.GetString("calcEditVorschubZB.Properties.AccessibleName");
            this.calcEditVorschubZB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.AutoHeight")));
            this.calcEditVorschubZB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditVorschubZB.Properties.Buttons"))))});
            this.calcEditVorschubZB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditVorschubZB.Properties.Mask.AutoComplete")));
            this.calcEditVorschubZB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.Mask.BeepOnError")));
            this.calcEditVorschubZB.Properties.Mask.EditMask = resources.GetString("calcEditVorschubZB.Properties.Mask.EditMask");
            this.calcEditVorschubZB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditVorschubZB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditVorschubZB.Properties.Mask.MaskType")));
            this.calcEditVorschubZB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditVorschubZB.Properties.Mask.PlaceHolder")));
            this.calcEditVorschubZB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.Mask.SaveLiteral")));
            this.calcEditVorschubZB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditVorschubZB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditVorschubZB.Properties.NullValuePrompt = resources.GetString("calcEditVorschubZB.Properties.NullValuePrompt");
            this.calcEditVorschubZB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditVorschubZB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelEditVorschubZB
            // 
            resources.ApplyResources(this.labelEditVorschubZB, "labelEditVorschubZB");
            this.labelEditVorschubZB.Name = "labelEditVorschubZB";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // checkEditResetBCoordinates
            // 
            resources.ApplyResources(this.checkEditResetBCoordinates, "checkEditResetBCoordinates");
            this.checkEditResetBCoordinates.Name = "checkEditResetBCoordinates";
            this.checkEditResetBCoordinates.Properties.AccessibleDescription = resources.GetString("checkEditResetBCoordinates.Properties.AccessibleDescription");
            this.checkEditResetBCoordinates.Properties.AccessibleName = resources.GetString("checkEditResetBCoordinates.Properties.AccessibleName");
            this.checkEditResetBCoordinates.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditResetBCoordinates.Properties.AutoHeight")));
            this.checkEditResetBCoordinates.Properties.Caption = resources.GetString("checkEditResetBCoordinates.Properties.Caption");
            this.checkEditResetBCoordinates.Properties.DisplayValueChecked = resources.GetString("checkEditResetBCoordinates.Properties.DisplayValueChecked");
            this.checkEditResetBCoordinates.Properties.DisplayValueGrayed = resources.GetString("checkEditResetBCoordinates.Properties.DisplayValueGrayed");
            this.checkEditResetBCoordinates.Properties.DisplayValueUnchecked = resources.GetString("checkEditResetBCoordinates.Properties.DisplayValueUnchecked");
            // 
            // checkBoxSpeedFromTableB
            // 
            resources.ApplyResources(this.checkBoxSpeedFromTableB, "checkBoxSpeedFromTableB");
            this.checkBoxSpeedFromTableB.Name = "checkBoxSpeedFromTableB";
            this.checkBoxSpeedFromTableB.Properties.AccessibleDescription = resources.GetString("checkBoxSpeedFromTableB.Properties.AccessibleDescription");
            this.checkBoxSpeedFromTableB.Properties.AccessibleName = resources.GetString("checkBoxSpeedFromTableB.Properties.AccessibleName");
            this.checkBoxSpeedFromTableB.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxSpeedFromTableB.Properties.AutoHeight")));
            this.checkBoxSpeedFromTableB.Properties.Caption = resources.GetString("checkBoxSpeedFromTableB.Properties.Caption");
            this.checkBoxSpeedFromTableB.Properties.DisplayValueChecked = resources.GetString("checkBoxSpeedFromTableB.Properties.DisplayValueChecked");
            this.checkBoxSpeedFromTableB.Properties.DisplayValueGrayed = resources.GetString("checkBoxSpeedFromTableB.Properties.DisplayValueGrayed");
            this.checkBoxSpeedFromTableB.Properties.DisplayValueUnchecked = resources.GetString("checkBoxSpeedFromTableB.Properties.DisplayValueUnchecked");
            // 
            // labelGradToB
            // 
            resources.ApplyResources(this.labelGradToB, "labelGradToB");
            this.labelGradToB.Name = "labelGradToB";
            // 
            // calcEditTGKnifeStepsTurnB
            // 
            this.calcEditTGKnifeStepsTurnB.AllowDrop = true;
            resources.ApplyResources(this.calcEditTGKnifeStepsTurnB, "calcEditTGKnifeStepsTurnB");
            this.calcEditTGKnifeStepsTurnB.Name = "calcEditTGKnifeStepsTurnB";
            this.calcEditTGKnifeStepsTurnB.Properties.AccessibleDescription = resources.GetString("calcEditTGKnifeStepsTurnB.Properties.AccessibleDescription");
            this.calcEditTGKnifeStepsTurnB.Properties.AccessibleName = resources.GetString("calcEditTGKnifeStepsTurnB.Properties.AccessibleName");
            this.calcEditTGKnifeStepsTurnB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.AutoHeight")));
            this.calcEditTGKnifeStepsTurnB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Buttons"))))});
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.AutoComplete")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.BeepOnError")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.EditMask = resources.GetString("calcEditTGKnifeStepsTurnB.Properties.Mask.EditMask");
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.MaskType")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.PlaceHolder")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.SaveLiteral")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditTGKnifeStepsTurnB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditTGKnifeStepsTurnB.Properties.NullValuePrompt = resources.GetString("calcEditTGKnifeStepsTurnB.Properties.NullValuePrompt");
            this.calcEditTGKnifeStepsTurnB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditTGKnifeStepsTurnB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelGrad2B
            // 
            resources.ApplyResources(this.labelGrad2B, "labelGrad2B");
            this.labelGrad2B.Name = "labelGrad2B";
            // 
            // labelTGKnifeStepsTurnB
            // 
            resources.ApplyResources(this.labelTGKnifeStepsTurnB, "labelTGKnifeStepsTurnB");
            this.labelTGKnifeStepsTurnB.Name = "labelTGKnifeStepsTurnB";
            // 
            // radioGroupKnifeTypeB
            // 
            resources.ApplyResources(this.radioGroupKnifeTypeB, "radioGroupKnifeTypeB");
            this.radioGroupKnifeTypeB.Name = "radioGroupKnifeTypeB";
            this.radioGroupKnifeTypeB.Properties.AccessibleDescription = resources.GetString("radioGroupKnifeTypeB.Properties.AccessibleDescription");
            this.radioGroupKnifeTypeB.Properties.AccessibleName = resources.GetString("radioGroupKnifeTypeB.Properties.AccessibleName");
            this.radioGroupKnifeTypeB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupKnifeTypeB.Properties.Items"))), resources.GetString("radioGroupKnifeTypeB.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupKnifeTypeB.Properties.Items2"))), resources.GetString("radioGroupKnifeTypeB.Properties.Items3"))});
            // 
            // calcEditTGKnifeCorrectionAngleB
            // 
            resources.ApplyResources(this.calcEditTGKnifeCorrectionAngleB, "calcEditTGKnifeCorrectionAngleB");
            this.calcEditTGKnifeCorrectionAngleB.Name = "calcEditTGKnifeCorrectionAngleB";
            this.calcEditTGKnifeCorrectionAngleB.Properties.AccessibleDescription = resources.GetString("calcEditTGKnifeCorrectionAngleB.Properties.AccessibleDescription");
            this.calcEditTGKnifeCorrectionAngleB.Properties.AccessibleName = resources.GetString("calcEditTGKnifeCorrectionAngleB.Properties.AccessibleName");
            this.calcEditTGKnifeCorrectionAngleB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.AutoHeight")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Buttons"))))});
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.AutoComplete")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.BeepOnError")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.EditMask = resources.GetString("calcEditTGKnifeCorrectionAngleB.Properties.Mask.EditMask");
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.MaskType")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.PlaceHolder")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.SaveLiteral")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditTGKnifeCorrectionAngleB.Properties.NullValuePrompt = resources.GetString("calcEditTGKnifeCorrectionAngleB.Properties.NullValuePrompt");
            this.calcEditTGKnifeCorrectionAngleB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditTGKnifeCorrectionAngleB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelGradB
            // 
            resources.ApplyResources(this.labelGradB, "labelGradB");
            this.labelGradB.Name = "labelGradB";
            // 
            // labelCorrectionAngleB
            // 
            resources.ApplyResources(this.labelCorrectionAngleB, "labelCorrectionAngleB");
            this.labelCorrectionAngleB.Name = "labelCorrectionAngleB";
            // 
            // labelKnifeTypeB
            // 
            resources.ApplyResources(this.labelKnifeTypeB, "labelKnifeTypeB");
            this.labelKnifeTypeB.Name = "labelKnifeTypeB";
            // 
            // calcEditAngleToB
            // 
            resources.ApplyResources(this.calcEditAngleToB, "calcEditAngleToB");
            this.calcEditAngleToB.Name = "calcEditAngleToB";
            this.calcEditAngleToB.Properties.AccessibleDescription = resources.GetString("calcEditAngleToB.Properties.AccessibleDescription");
            this.calcEditAngleToB.Properties.AccessibleName = resources.GetString("calcEditAngleToB.Properties.AccessibleName");
            this.calcEditAngleToB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAngleToB.Properties.AutoHeight")));
            this.calcEditAngleToB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditAngleToB.Properties.Buttons"))))});
            this.calcEditAngleToB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAngleToB.Properties.Mask.AutoComplete")));
            this.calcEditAngleToB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAngleToB.Properties.Mask.BeepOnError")));
            this.calcEditAngleToB.Properties.Mask.EditMask = resources.GetString("calcEditAngleToB.Properties.Mask.EditMask");
            this.calcEditAngleToB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAngleToB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditAngleToB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAngleToB.Properties.Mask.MaskType")));
            this.calcEditAngleToB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAngleToB.Properties.Mask.PlaceHolder")));
            this.calcEditAngleToB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAngleToB.Properties.Mask.SaveLiteral")));
            this.calcEditAngleToB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAngleToB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditAngleToB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAngleToB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditAngleToB.Properties.NullValuePrompt = resources.GetString("calcEditAngleToB.Properties.NullValuePrompt");
            this.calcEditAngleToB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditAngleToB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlEmbossingPen
            // 
            resources.ApplyResources(this.groupControlEmbossingPen, "groupControlEmbossingPen");
            this.groupControlEmbossingPen.Controls.Add(this.comboBoxEditRelayForEmbossingPen);
            this.groupControlEmbossingPen.Controls.Add(this.checkEditEmbossingPen);
            this.groupControlEmbossingPen.Controls.Add(this.calcEditOffsetY);
            this.groupControlEmbossingPen.Controls.Add(this.calcEditOffsetX);
            this.groupControlEmbossingPen.Controls.Add(this.labelOffsetZ2Y);
            this.groupControlEmbossingPen.Controls.Add(this.labelMM2);
            this.groupControlEmbossingPen.Controls.Add(this.labelOffsetZ2X);
            this.groupControlEmbossingPen.Controls.Add(this.labelZ2MM1);
            this.groupControlEmbossingPen.Controls.Add(this.labelRelayForEmbossingPen);
            this.groupControlEmbossingPen.Name = "groupControlEmbossingPen";
            // 
            // comboBoxEditRelayForEmbossingPen
            // 
            resources.ApplyResources(this.comboBoxEditRelayForEmbossingPen, "comboBoxEditRelayForEmbossingPen");
            this.comboBoxEditRelayForEmbossingPen.Name = "comboBoxEditRelayForEmbossingPen";
            this.comboBoxEditRelayForEmbossingPen.Properties.AccessibleDescription = resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.AccessibleDescription");
            this.comboBoxEditRelayForEmbossingPen.Properties.AccessibleName = resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.AccessibleName");
            this.comboBoxEditRelayForEmbossingPen.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditRelayForEmbossingPen.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditRelayForEmbossingPen.Properties.AutoHeight")));
            this.comboBoxEditRelayForEmbossingPen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRelayForEmbossingPen.Properties.Buttons"))))});
            this.comboBoxEditRelayForEmbossingPen.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items1"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items2"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items3"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items4"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items5"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items6"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items7"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items8"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items9"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items10"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items11"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items12"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items13"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items14"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items15"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items16"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items17"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items18"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items19"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items20"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items21"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items22"),
            resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.Items23")});
            this.comboBoxEditRelayForEmbossingPen.Properties.NullValuePrompt = resources.GetString("comboBoxEditRelayForEmbossingPen.Properties.NullValuePrompt");
            this.comboBoxEditRelayForEmbossingPen.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditRelayForEmbossingPen.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditRelayForEmbossingPen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditEmbossingPen
            // 
            resources.ApplyResources(this.checkEditEmbossingPen, "checkEditEmbossingPen");
            this.checkEditEmbossingPen.Name = "checkEditEmbossingPen";
            this.checkEditEmbossingPen.Properties.AccessibleDescription = resources.GetString("checkEditEmbossingPen.Properties.AccessibleDescription");
            this.checkEditEmbossingPen.Properties.AccessibleName = resources.GetString("checkEditEmbossingPen.Properties.AccessibleName");
            this.checkEditEmbossingPen.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEmbossingPen.Properties.AutoHeight")));
            this.checkEditEmbossingPen.Properties.Caption = resources.GetString("checkEditEmbossingPen.Properties.Caption");
            this.checkEditEmbossingPen.Properties.DisplayValueChecked = resources.GetString("checkEditEmbossingPen.Properties.DisplayValueChecked");
            this.checkEditEmbossingPen.Properties.DisplayValueGrayed = resources.GetString("checkEditEmbossingPen.Properties.DisplayValueGrayed");
            this.checkEditEmbossingPen.Properties.DisplayValueUnchecked = resources.GetString("checkEditEmbossingPen.Properties.DisplayValueUnchecked");
            this.checkEditEmbossingPen.CheckedChanged += new System.EventHandler(this.checkEditEmbossingPen_CheckedChanged);
            // 
            // calcEditOffsetY
            // 
            resources.ApplyResources(this.calcEditOffsetY, "calcEditOffsetY");
            this.calcEditOffsetY.Name = "calcEditOffsetY";
            this.calcEditOffsetY.Properties.AccessibleDescription = resources.GetString("calcEditOffsetY.Properties.AccessibleDescription");
            this.calcEditOffsetY.Properties.AccessibleName = resources.GetString("calcEditOffsetY.Properties.AccessibleName");
            this.calcEditOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetY.Properties.AutoHeight")));
            this.calcEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetY.Properties.Buttons"))))});
            this.calcEditOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetY.Properties.Mask.AutoComplete")));
            this.calcEditOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.BeepOnError")));
            this.calcEditOffsetY.Properties.Mask.EditMask = resources.GetString("calcEditOffsetY.Properties.Mask.EditMask");
            this.calcEditOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetY.Properties.Mask.MaskType")));
            this.calcEditOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetY.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetY.Properties.NullValuePrompt = resources.GetString("calcEditOffsetY.Properties.NullValuePrompt");
            this.calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditOffsetX
            // 
            resources.ApplyResources(this.calcEditOffsetX, "calcEditOffsetX");
            this.calcEditOffsetX.Name = "calcEditOffsetX";
            this.calcEditOffsetX.Properties.AccessibleDescription = resources.GetString("calcEditOffsetX.Properties.AccessibleDescription");
            this.calcEditOffsetX.Properties.AccessibleName = resources.GetString("calcEditOffsetX.Properties.AccessibleName");
            this.calcEditOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetX.Properties.AutoHeight")));
            this.calcEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetX.Properties.Buttons"))))});
            this.calcEditOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetX.Properties.Mask.AutoComplete")));
            this.calcEditOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.BeepOnError")));
            this.calcEditOffsetX.Properties.Mask.EditMask = resources.GetString("calcEditOffsetX.Properties.Mask.EditMask");
            this.calcEditOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetX.Properties.Mask.MaskType")));
            this.calcEditOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetX.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetX.Properties.NullValuePrompt = resources.GetString("calcEditOffsetX.Properties.NullValuePrompt");
            this.calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TangentialAxis
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlEmbossingPen);
            this.Controls.Add(this.groupControlAxisOfRotation);
            this.Name = "TangentialAxis";
            this.panelSpeeds.ResumeLayout(false);
            this.panelSpeeds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHubgeschwindigkeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVorschubZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSpeedFromTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisOfRotation)).EndInit();
            this.groupControlAxisOfRotation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlTanAB)).EndInit();
            this.xtraTabControlTanAB.ResumeLayout(false);
            this.xtraTabPageA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTGKnifeOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditResetACoordinates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeStepsTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKnifeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeCorrectionAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAngleTo.Properties)).EndInit();
            this.xtraTabPageB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTGKnifeOnB.Properties)).EndInit();
            this.panelSpeedsB.ResumeLayout(false);
            this.panelSpeedsB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHubgeschwindigkeitB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVorschubZB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditResetBCoordinates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSpeedFromTableB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeStepsTurnB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKnifeTypeB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTGKnifeCorrectionAngleB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAngleToB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEmbossingPen)).EndInit();
            this.groupControlEmbossingPen.ResumeLayout(false);
            this.groupControlEmbossingPen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelayForEmbossingPen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmbossingPen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).EndInit();
            this.ResumeLayout(false);

		}


        #endregion


        /// <summary>
        /// A disabled box means the A axis is off, so the panel is kept disabled whatever the check
        /// mark says.
        /// </summary>
        private void checkBoxSpeedFromTable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxSpeedFromTable.Enabled)
                panelSpeeds.Enabled = checkBoxSpeedFromTable.Checked;
            else
                panelSpeeds.Enabled = false;
        }

        /// <summary>
        /// Runs on user clicks and on programmatic changes; when SetTOnOff sets the same value
        /// again, no further event follows, so there is no endless loop.
        /// </summary>
        private void checkEditTGKnifeOn_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTOnOff(checkEditTGKnifeOn.Checked);

        }

        /// <summary>
        /// Counterpart for tab B, reached by clicks and by TGKnifeOnB or SetTOnOffB changing the
        /// check state.
        /// </summary>
        private void checkEditTGKnifeOnB_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTOnOffB(checkEditTGKnifeOnB.Checked);
        }

        /// <summary>
        /// Reapplies AUsed whenever the A check box is shown or hidden. Unlike the Axis setter, it
        /// passes the current check state to SetTOnOff even when AUsed is false. The B check box
        /// has no such handler; its enabled state is set only in the Axis setter.
        /// </summary>
        private void checkEditTGKnifeOn_VisibleChanged(object sender, System.EventArgs e)
        {
            if (myAxis != null)
            {
                // nicht benutzte Achse deaktivieren
                checkEditTGKnifeOn.Enabled = myAxis.AUsed;
                // Recomputes the A editors from the check mark, so they follow the box's enabled
                // state just set from AUsed.
                SetTOnOff(checkEditTGKnifeOn.Checked);

            }
        }

        /// <summary>
        /// Fires for user clicks and when SetTOnOff or SetTOnOffB clears the box, keeping the pen
        /// editors in step with the check mark.
        /// </summary>
        private void checkEditEmbossingPen_CheckedChanged(object sender, System.EventArgs e)
        {
            SetEmbossingPen(checkEditEmbossingPen.Checked);
        }
	}
}

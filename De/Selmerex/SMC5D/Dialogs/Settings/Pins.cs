/*
 * Presents pin, axis and output settings as a DevExpress user control, with one property for each
 * setting that reads from and writes to one editor on the control (for MotorCurrentOn, a combo box
 * index). No property keeps its own copy of a value, so a caller loads settings by assigning the
 * properties and collects them later by reading the same properties back, after the user has
 * edited the controls. Boolean settings go straight to check boxes and pin names to combo box
 * text. Numeric pin settings are turned into strings for the combo boxes and parsed back when
 * read, so reading them depends on the combo holding digit text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Pins : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the connector passed to the constructor; it is set once and never reassigned in
        /// this class.
        /// </summary>
        private Connector myConnector;

        /// <summary>
        /// InitializeComponent runs first, and only then is the connector stored, so the designer
        /// setup happens before any other work in the constructor.
        /// </summary>
        public Pins(Connector aConnector)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            myConnector = aConnector;
        }

        /// <summary>
        /// Output1 to Output24 each map to the check box with the same number, checkEditOut1 to
        /// checkEditOut24. A getter returns whatever the box shows at that moment, whether it was
        /// set through the setter or ticked by the user.
        /// </summary>
        public bool  Output1
        {
            get
            {
                return checkEditOut1.Checked;
            }
            set
            {
                 checkEditOut1.Checked = value;
            }
        }
        public bool  Output2
        {
            get
            {
                return checkEditOut2.Checked;
            }
            set
            {
                checkEditOut2.Checked = value;
            }
        }
        public bool  Output3
        {
            get
            {
                return checkEditOut3.Checked;
            }
            set
            {
                checkEditOut3.Checked = value;
            }
        }
        public bool  Output4
        {
            get
            {
                return checkEditOut4.Checked;
            }
            set
            {
                checkEditOut4.Checked = value;
            }
        }
        public bool  Output5
        {
            get
            {
                return checkEditOut5.Checked;
            }
            set
            {
                checkEditOut5.Checked = value;
            }
        }
        public bool  Output6
        {
            get
            {
                return checkEditOut6.Checked;
            }
            set
            {
                checkEditOut6.Checked = value;
            }
        }
        public bool  Output7
        {
            get
            {
                return checkEditOut7.Checked;
            }
            set
            {
                checkEditOut7.Checked = value;
            }
        }
        /// <summary>
        /// The output properties all follow one pattern, so adding an output means adding a check
        /// box and a property that wraps it in the same way.
        /// </summary>
        public bool  Output8
        {
            get
            {
                return checkEditOut8.Checked;
            }
            set
            {
                checkEditOut8.Checked = value;
            }
        }
        public bool  Output9
        {
            get
            {
                return checkEditOut9.Checked;
            }
            set
            {
                checkEditOut9.Checked = value;
            }
        }
        public bool  Output10
        {
            get
            {
                return checkEditOut10.Checked;
            }
            set
            {
                checkEditOut10.Checked = value;
            }
        }
        public bool  Output11
        {
            get
            {
                return checkEditOut11.Checked;
            }
            set
            {
                checkEditOut11.Checked = value;
            }
        }
        public bool  Output12
        {
            get
            {
                return checkEditOut12.Checked;
            }
            set
            {
                checkEditOut12.Checked = value;
            }
        }
        public bool  Output13
        {
            get
            {
                return checkEditOut13.Checked;
            }
            set
            {
                checkEditOut13.Checked = value;
            }
        }
        public bool  Output14
        {
            get
            {
                return checkEditOut14.Checked;
            }
            set
            {
                checkEditOut14.Checked = value;
            }
        }
        public bool  Output15
        {
            get
            {
                return checkEditOut15.Checked;
            }
            set
            {
                checkEditOut15.Checked = value;
            }
        }
        public bool  Output16
        {
            get
            {
                return checkEditOut16.Checked;
            }
            set
            {
                checkEditOut16.Checked = value;
            }
        }
        public bool  Output17
        {
            get
            {
                return checkEditOut17.Checked;
            }
            set
            {
                checkEditOut17.Checked = value;
            }
        }
        public bool  Output18
        {
            get
            {
                return checkEditOut18.Checked;
            }
            set
            {
                checkEditOut18.Checked = value;
            }
        }
        public bool  Output19
        {
            get
            {
                return checkEditOut19.Checked;
            }
            set
            {
                checkEditOut19.Checked = value;
            }
        }
        public bool  Output20
        {
            get
            {
                return checkEditOut20.Checked;
            }
            set
            {
                checkEditOut20.Checked = value;
            }
        }
        public bool  Output21
        {
            get
            {
                return checkEditOut21.Checked;
            }
            set
            {
                checkEditOut21.Checked = value;
            }
        }
        public bool  Output22
        {
            get
            {
                return checkEditOut22.Checked;
            }
            set
            {
                checkEditOut22.Checked = value;
            }
        }
        public bool  Output23
        {
            get
            {
                return checkEditOut23.Checked;
            }
            set
            {
                checkEditOut23.Checked = value;
            }
        }
        public bool  Output24
        {
            get
            {
                return checkEditOut24.Checked;
            }
            set
            {
                checkEditOut24.Checked = value;
            }
        }

        /// <summary>
        /// The pin number goes into the combo box as a string, and a read parses it back, so
        /// setting 5 stores "5" and a later read returns 5. The getter casts EditValue to string,
        /// so a non-string EditValue throws InvalidCastException. A null value throws from
        /// Int32.Parse, and text that is not an integer throws FormatException.
        /// </summary>
        public int SpindlePinNumber
        {
            get
            {
                return Int32.Parse((string)comboBoxEditSpindlePinNumber.EditValue);
            }
            set
            {
                  comboBoxEditSpindlePinNumber.EditValue = value.ToString();
            }
        }

        /// <summary>
        /// Works the same way as SpindlePinNumber, through comboBoxEditPumpPinNumber, with the same
        /// exceptions when EditValue is not numeric text.
        /// </summary>
        public int PumpPinNumber
        {
            get
            {
                return Int32.Parse((string)comboBoxEditPumpPinNumber.EditValue);
            }
            set
            {
                comboBoxEditPumpPinNumber.EditValue = value.ToString();
            }
        }


        /// <summary>
        /// Holds the pin number of the clamping device, stored as text in
        /// comboBoxEditClampingDevicePinNumber. ClampingDeviceOn enables or disables that combo
        /// box.
        /// </summary>
        public int ClampingDevice
        {
            get
            {
                return Int32.Parse((string)comboBoxEditClampingDevicePinNumber.EditValue);
            }
            set
            {
                comboBoxEditClampingDevicePinNumber.EditValue = value.ToString();
            }
        }

        /// <summary>
        /// The getter reads only the check box. The setter also updates whether the pin combo box
        /// can be edited.
        /// </summary>
        public bool ClampingDeviceOn
        {
            get
            {
                return checkEditClampingDeviceOnOff.Checked;
            }
            set
            {
                checkEditClampingDeviceOnOff.Checked = value;
                // The combo box is enabled only when the clamping device is on. This sync happens
                // only when a value is assigned here, so assign ClampingDeviceOn after loading
                // settings to get the right enabled state.
                comboBoxEditClampingDevicePinNumber.Enabled = checkEditClampingDeviceOnOff.Checked;
            }
        }

        /// <summary>
        /// The five ReferenceSwitchInvert flags (X, Y, Z, A, B) each wrap their own check box, with
        /// no link between the axes.
        /// </summary>
        public bool  XReferenceSwitchInvert
        {
            get
            {
                return checkBoxXReferenceSwitchInvert.Checked;
            }
            set
            {
                checkBoxXReferenceSwitchInvert.Checked = value;
            }
        }

        public bool YReferenceSwitchInvert
        {
            get
            {
                return checkBoxYReferenceSwitchInvert.Checked;
            }
            set
            {
                checkBoxYReferenceSwitchInvert.Checked = value;
            }
        }
        public bool ZReferenceSwitchInvert
        {
            get
            {
                return checkBoxZReferenceSwitchInvert.Checked;
            }
            set
            {
                checkBoxZReferenceSwitchInvert.Checked = value;
            }
        }
        public bool AReferenceSwitchInvert
        {
            get
            {
                return checkBoxAReferenceSwitchInvert.Checked;
            }
            set
            {
                checkBoxAReferenceSwitchInvert.Checked = value;
            }
        }
        public bool BReferenceSwitchInvert
        {
            get
            {
                return checkBoxBReferenceSwitchInvert.Checked;
            }
            set
            {
                checkBoxBReferenceSwitchInvert.Checked = value;
            }
        }

        /// <summary>
        /// ScanAreaInvert is kept apart from ScanAreaPinNumber; the flag and the pin number are
        /// read and written separately.
        /// </summary>
        public bool ScanAreaInvert
        {
            get
            {
                return checkBoxScanAreaInvert.Checked;
            }
            set
            {
                checkBoxScanAreaInvert.Checked = value;
            }
        }

        public int ScanAreaPinNumber
        {
            get
            {
                // UInt32.Parse is used here instead of Int32.Parse, so text such as "-1" throws
                // OverflowException, while SpindlePinNumber would accept it and return -1. The
                // result is then cast to int; "3" becomes 3.
                return (int)UInt32.Parse((string)comboBoxEditScanAreaPin.EditValue);
            }
            set
            {
                comboBoxEditScanAreaPin.EditValue = value.ToString();
            }
        }

        public int MeasureZAutomaticallyPin
        {
            get
            {
                // Parses the same way as ScanAreaPinNumber, so negative text throws. Its invert
                // flag is the separate MeasureZAutomaticallyPinInvert property.
                return (int)UInt32.Parse((string)comboBoxEditMeasureZAutomaticallyPin.EditValue);
            }
            set
            {
                comboBoxEditMeasureZAutomaticallyPin.EditValue = value.ToString();
            }
        }
        public bool MeasureZAutomaticallyPinInvert
        {
            get
            {
                return checkBoxMeasureZAutomaticallyPinInvert.Checked;
            }
            set
            {
                checkBoxMeasureZAutomaticallyPinInvert.Checked = value;
            }
        }

        /// <summary>
        /// Backed by checkBoxMeasurePinInvert. It pairs with MeasureToolPinNumber, which parses its
        /// combo box as unsigned in the same way.
        /// </summary>
        public bool MeasureToolPinInvert
        {
            get
            {
                return checkBoxMeasurePinInvert.Checked;
            }
            set
            {
                checkBoxMeasurePinInvert.Checked = value;
            }
        }

        public int MeasureToolPinNumber
        {
            get
            {
                // Unsigned parse followed by a cast to int, as with the other measuring pins; a
                // missing or non-numeric EditValue throws when read.
                return (int)UInt32.Parse((string)comboBoxEditMeasureToolPin.EditValue);
            }
            set
            {
                comboBoxEditMeasureToolPin.EditValue = value.ToString();
            }
        }

        /// <summary>
        /// The ReferenceDriveDirectionInvert flags (X to B) are separate from the
        /// DriveDirectionInvert flags further down. Each axis therefore has one flag for the
        /// direction of the reference move and another for the normal drive direction.
        /// </summary>
        public bool XReferenceDriveDirectionInvert
        {
            get
            {
                return checkBoxXReferenceDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxXReferenceDriveDirectionInvert.Checked = value;
            }
        }

        public bool YReferenceDriveDirectionInvert
        {
            get
            {
                return checkBoxYReferenceDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxYReferenceDriveDirectionInvert.Checked = value;
            }
        }

        public bool ZReferenceDriveDirectionInvert
        {
            get
            {
                return checkBoxZReferenceDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxZReferenceDriveDirectionInvert.Checked = value;
            }
        }

        public bool AReferenceDriveDirectionInvert
        {
            get
            {
                return checkBoxAReferenceDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxAReferenceDriveDirectionInvert.Checked = value;
            }
        }

        /// <summary>
        /// The B axis reads and writes checkEditBReferenceDriveDirectionInvert, a checkEdit-named
        /// field, while X to A use checkBox-named fields.
        /// </summary>
        public bool BReferenceDriveDirectionInvert
        {
            get
            {
                return checkEditBReferenceDriveDirectionInvert.Checked;
            }
            set
            {
                checkEditBReferenceDriveDirectionInvert.Checked = value;
            }
        }

        /// <summary>
        /// The DriveDirectionInvert flags for X, Y, Z, A and B each wrap one check box, in the same
        /// order as the reference direction flags.
        /// </summary>
        public bool XDriveDirectionInvert
        {
            get
            {
                return checkBoxXDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxXDriveDirectionInvert.Checked = value;
            }
        }

        public bool YDriveDirectionInvert
        {
            get
            {
                return checkBoxYDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxYDriveDirectionInvert.Checked = value;
            }
        }

        public bool ZDriveDirectionInvert
        {
            get
            {
                return checkBoxZDriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxZDriveDirectionInvert.Checked = value;
            }
        }

        public bool ADriveDirectionInvert
        {
            get
            {
                return checkBoxADriveDirectionInvert.Checked;
            }
            set
            {
                checkBoxADriveDirectionInvert.Checked = value;
            }
        }
        /// <summary>
        /// As with the reference flag for B, this wraps a checkEdit-named field,
        /// checkEditBDriveDirectionInvert.
        /// </summary>
        public bool BDriveDirectionInvert
        {
            get
            {
                return checkEditBDriveDirectionInvert.Checked;
            }
            set
            {
                checkEditBDriveDirectionInvert.Checked = value;
            }
        }

        /// <summary>
        /// Backed by checkBoxElectricInvert. It is separate from MotorCurrentOn, which reads a
        /// combo box index instead.
        /// </summary>
        public bool MotorCurrentInvert
        {
            get
            {
                return checkBoxElectricInvert.Checked;
            }
            set
            {
                checkBoxElectricInvert.Checked = value;
            }
        }

        public int MotorCurrentTime
        {
            get
            {
                // The spin editor's Value is a decimal, and the cast to int drops any fraction
                // toward zero, so 2.7 reads as 2. The setter widens the int to decimal without
                // loss.
                return (int)spinEditMotorCurrentTime.Value;
            }
            set
            {
                spinEditMotorCurrentTime.Value = value;
            }
        }

        /// <summary>
        /// Returns the radio group's selected index as is, so the number is the position of the
        /// chosen item in the group.
        /// </summary>
        public int ReferenceMoveSequenceXY
        {
            get
            {
                return radioGroupReferenceSequence.SelectedIndex;
            }
            set
            {
                // Only 0 to 4 are kept. Any other value, for example 7 or -1, selects the first
                // item, so an out-of-range stored setting falls back to index 0 and does not
                // throw.
                if((value <= 4) && (value >= 0))
                    radioGroupReferenceSequence.SelectedIndex = value;
                else
                    radioGroupReferenceSequence.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A plain flag on checkEditRefXY, read and written apart from ReferenceMoveSequenceXY.
        /// </summary>
        public bool ReferenceXYSimultan
        {
            get
            {
                return checkEditRefXY.Checked;
            }
            set
            {
                checkEditRefXY.Checked = value;
            }
        }

        /// <summary>
        /// Wraps checkEditTact with no conversion.
        /// </summary>
        public bool TactInvert
        {
            get
            {
                return checkEditTact.Checked;
            }
            set
            {
                checkEditTact.Checked = value;
            }
        }

        /// <summary>
        /// Pin names for the axes go through the combo box Text as strings, unparsed and unchecked,
        /// so any text the user types comes back exactly as entered.
        /// </summary>
        public string PinNumberX
        {
            get
            {
               return comboBoxEditPinNumberX.Text;
            }
            set
            {
               comboBoxEditPinNumberX.Text = value;
            }
        }

        /// <summary>
        /// Works the same way as PinNumberX through comboBoxEditPinNumberX2Y2. Its invert flag is
        /// X2Y2Invert.
        /// </summary>
        public string PinNumberX2Y2
        {
            get
            {
                return comboBoxEditPinNumberX2Y2.Text;
            }
            set
            {
                comboBoxEditPinNumberX2Y2.Text = value;
            }
        }

        /// <summary>
        /// The Y, Z, A and B pin name properties repeat the PinNumberX pattern, each using its own
        /// combo box.
        /// </summary>
        public string PinNumberY
        {
            get
            {
                return comboBoxEditPinNumberY.Text;
            }
            set
            {
                comboBoxEditPinNumberY.Text = value;
            }
        }
        public string PinNumberZ
        {
            get
            {
                return comboBoxEditPinNumberZ.Text;
            }
            set
            {
                comboBoxEditPinNumberZ.Text = value;
            }
        }
        public string PinNumberA
        {
            get
            {
                return comboBoxEditPinNumberA.Text;
            }
            set
            {
                comboBoxEditPinNumberA.Text = value;

            }
        }
        public string PinNumberB
        {
            get
            {
                return comboBoxEditPinNumberB.Text;
            }
            set
            {
                comboBoxEditPinNumberB.Text = value;
            }
        }


        /// <summary>
        /// Backed by a field spelled checkEditX2Y2Inver. The flag sits next to PinNumberX2Y2 and is
        /// stored separately from it.
        /// </summary>
        public bool X2Y2Invert
        {
            get
            {
                return checkEditX2Y2Inver.Checked;
            }
            set
            {
                checkEditX2Y2Inver.Checked = value;
            }
        }

        /// <summary>
        /// Stores on or off as a position in comboBoxEditLimitingMotorCurrent. Index 0 means on and
        /// index 1 means off, so the order of the combo box items decides the meaning.
        /// </summary>
        public bool MotorCurrentOn
        {
            get
            {
                // Only index 0 returns true. Index 1, and any other index such as -1 when nothing
                // is selected, returns false.
                if (comboBoxEditLimitingMotorCurrent.SelectedIndex == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // true selects index 0 and false selects index 1, so a value written here reads
                // back the same.
                if (value)
                {
                    comboBoxEditLimitingMotorCurrent.SelectedIndex = 0;
                }
                else
                {
                    comboBoxEditLimitingMotorCurrent.SelectedIndex = 1;
                }
            }
		}

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true when Dispose() is called from code and false from a finalizer. The
            // owned components container is released only in the first case, and only if one was
            // created.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is called whatever the flag is, so it can release the control's own
            // handle and child controls.
            base.Dispose( disposing );
        }

    }
}

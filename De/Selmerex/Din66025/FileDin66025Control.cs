/*
 * Holds the DIN 66025 import settings in child controls: most public properties read or write one
 * control, so a caller presets them, shows the hosting dialog and reads them back afterwards. The
 * speed table is built from the list handed to SpeedList once the control is created, each row
 * showing mm/min and that speed in mm/s times the factor; UpdateListBox later rewrites only the
 * mm/s column. CheckedChanged handlers keep the enabled states in step with the relay, M04 and
 * vector-tool boxes. The radio group chooses between the arc-stage combo and the vector-length
 * editor. Getters fall back to 0 or a default axis letter when a control holds nothing usable.
 */
namespace De.Selmerex.Din66025
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using De.Selmerex.TextBox;

	/// <summary>
	/// Apart from myArrayList, every value lives in a child control, so the properties work at any
	/// time after the constructor has run, even before the control is shown.
	/// </summary>
	public class FileDin66025Control : UserControl
	{
		/// <summary>
		/// Parent of every settings control except checkBoxView, which InitializeComponent adds
		/// directly to this control.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl groupBoxDin;
		private DevExpress.XtraEditors.LabelControl label3;
		private System.Windows.Forms.NumericUpDown numericUpDownDinSpindleAccelerationTime;
		private DevExpress.XtraEditors.LabelControl label5;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR6Off;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR6On;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR5Off;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR5On;
		private System.Windows.Forms.CheckBox checkBoxDinR6;
		private System.Windows.Forms.CheckBox checkBoxDinR5;
		private System.Windows.Forms.CheckBox checkBox4AxisInGrad;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR4Off;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR4On;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR3Off;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR3On;
		private System.Windows.Forms.CheckBox checkBoxDinR4;
		private System.Windows.Forms.CheckBox checkBoxDinR3;
		private DevExpress.XtraEditors.LabelControl labelDinROff;
		private DevExpress.XtraEditors.LabelControl labelDinROn;
		private DevExpress.XtraEditors.LabelControl labelDinRelay;
		/// <summary>
		/// Set up with DecimalOnly; its text is parsed as a float by CreateItem and by
		/// UpdateListBox, both using the current culture.
		/// </summary>
		private De.Selmerex.TextBox.TextBoxEx textBoxExSpeedFactor;
		/// <summary>
		/// Details view with two columns, mm/min and mm/s; row i always stands for myArrayList[i],
		/// which UpdateListBox relies on.
		/// </summary>
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ColumnHeader columnHeaderMMproMin;
		private System.Windows.Forms.ColumnHeader columnHeaderMMproSec;
		private DevExpress.XtraEditors.LabelControl labelFactor;
		/// <summary>
		/// While checked, the speed table, factor box and factor label are disabled through
		/// InitListView.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxVectorTool;
		private DevExpress.XtraEditors.LabelControl labelCharacter4Axis;
		private System.Windows.Forms.CheckBox checkBoxZPresageChange;
		private System.Windows.Forms.TextBox textBoxCharacter4Axis;
		private System.Windows.Forms.CheckBox checkBoxG0203Relativ;
		private DevExpress.XtraEditors.LabelControl labelDinCircle;
		private System.Windows.Forms.CheckBox checkBoxM2021Plasma;
		/// <summary>
		/// Sits outside groupBoxDin, directly on this control, and is read and written through
		/// ViewProperties.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxView;
		private System.Windows.Forms.CheckBox checkBoxViewPointsAsCrosses;
		private System.Windows.Forms.CheckBox checkBoxM04;
		/// <summary>
		/// DropDownList with 22 items from the resources; M04Input parses the selected item's text
		/// as an int.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxM04;
		/// <summary>
		/// The six free-output combos are DropDownLists of 24 items each; R1Free to R6Free parse
		/// the selected text as a byte.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxR5Free;
		private System.Windows.Forms.ComboBox comboBoxR4Free;
		private System.Windows.Forms.ComboBox comboBoxR3Free;
		private System.Windows.Forms.ComboBox comboBoxR2Free;
		private System.Windows.Forms.ComboBox comboBoxR1Free;
		private System.Windows.Forms.ComboBox comboBoxR6Free;

		/// <summary>
		/// Speeds in mm/min as boxed floats, set through SpeedList. The list is stored by
		/// reference, not copied, and starts empty, so a control created without SpeedList shows an
		/// empty table.
		/// </summary>
		ArrayList myArrayList = new ArrayList();
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR8Off;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR8On;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR7Off;
		private De.Selmerex.TextBox.TextBoxEx textBoxExDinR7On;
		private System.Windows.Forms.CheckBox checkBoxDinR8;
		private System.Windows.Forms.CheckBox checkBoxDinR7;
		private DevExpress.XtraEditors.LabelControl labelCharacter5Axis;
		private System.Windows.Forms.TextBox textBoxCharacter5Axis;
		private DevExpress.XtraEditors.LabelControl labelControlCopy;
		private DevExpress.XtraEditors.CheckEdit checkEditSpindleNotOff;
		private DevExpress.XtraEditors.CheckEdit checkEditWaitTime;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Its EditValue is unboxed as decimal by WhenCopingAddZHeight.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit textEditZHeight;
		private DevExpress.XtraEditors.CheckEdit checkEditAddZ;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.Windows.Forms.NumericUpDown numericUpDownM21Time;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		/// <summary>
		/// Starts at 3, the lower end of its 3..12 range.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDownNumberOfDecimalPlaces;
		private DevExpress.XtraEditors.LabelControl labelControlMM;
		private DevExpress.XtraEditors.SpinEdit spinEditLength;
		/// <summary>
		/// Two items: index 0 selects the arc-stage combo, index 1 the vector-length editor.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
		/// <summary>
		/// Five items with text editing disabled; its SelectedIndex is what ArcSolution reads and
		/// writes.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;
		/// <summary>
		/// InitializeComponent does not assign it, so it stays null unless something else sets it,
		/// and the check in Dispose then skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The child controls start with their designer values; InitRelay and InitListView have not
		/// run yet, so the enabled states match the checkboxes only after OnCreateControl or a
		/// CheckedChanged event.
		/// </summary>
		public FileDin66025Control()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The rows and enabled states are built here, not in the constructor, so values set
		/// through the properties after construction are already in place.
		/// </summary>
		protected override void OnCreateControl()
		{
			// The three calls do not depend on each other; CreateListBox uses whatever factor text
			// and list the caller set before creation.
			CreateListBox();
			InitRelay();
			InitListView();
			// Called last because UserControl.OnCreateControl raises Load, so Load handlers
			// already see the rows and the enabled states.
			base.OnCreateControl ();
		}

		void CreateListBox()
		{
			// Clearing first keeps exactly one row per list element if this runs again.
			listView.Items.Clear();					
			// Each element is unboxed as float, so a boxed double or int in the list throws
			// InvalidCastException.
			foreach(float x in myArrayList)
				listView.Items.Add(CreateItem(x));
		}

		void checkBoxVectorTool_CheckedChanged(object sender, System.EventArgs e)
		{
			InitListView();
		}

		/// <summary>
		/// The speed table and factor only apply when the vector tool is off, so they are disabled
		/// while it is checked.
		/// </summary>
		void InitListView()
		{
			// The three controls always share one state: enabled exactly when the vector tool is
			// off.
			listView.Enabled = !checkBoxVectorTool.Checked;
			textBoxExSpeedFactor.Enabled = !checkBoxVectorTool.Checked;
			labelFactor.Enabled = !checkBoxVectorTool.Checked;
		}

		/// <summary>
		/// Relay checkbox Rn enables the Rn on/off boxes and free-output combo R(n-2): R3 goes with
		/// R1Free, up to R8 with R6Free.
		/// </summary>
		void InitRelay()
		{
			textBoxExDinR3On.Enabled = checkBoxDinR3.Checked;
			textBoxExDinR3Off.Enabled = checkBoxDinR3.Checked;
			comboBoxR1Free.Enabled = checkBoxDinR3.Checked;

			textBoxExDinR4On.Enabled = checkBoxDinR4.Checked;
			textBoxExDinR4Off.Enabled = checkBoxDinR4.Checked;
			comboBoxR2Free.Enabled = checkBoxDinR4.Checked;

			textBoxExDinR5On.Enabled = checkBoxDinR5.Checked;
			textBoxExDinR5Off.Enabled = checkBoxDinR5.Checked;
			comboBoxR3Free.Enabled = checkBoxDinR5.Checked;

			textBoxExDinR6On.Enabled = checkBoxDinR6.Checked;
			textBoxExDinR6Off.Enabled = checkBoxDinR6.Checked;
			comboBoxR4Free.Enabled = checkBoxDinR6.Checked;

			textBoxExDinR7On.Enabled = checkBoxDinR7.Checked;
			textBoxExDinR7Off.Enabled = checkBoxDinR7.Checked;
			comboBoxR5Free.Enabled = checkBoxDinR7.Checked;

			textBoxExDinR8On.Enabled = checkBoxDinR8.Checked;
			textBoxExDinR8Off.Enabled = checkBoxDinR8.Checked;
			comboBoxR6Free.Enabled = checkBoxDinR8.Checked;

			// The M04 combo follows its own checkbox, independent of the relays.
			comboBoxM04.Enabled = checkBoxM04.Checked;
		}

		/// <summary>
		/// Write-only, and only read when the control is created or the factor is updated. A list
		/// set after creation is not shown until the rows are rebuilt.
		/// </summary>
		public ArrayList SpeedList
		{
			set
			{
				myArrayList = value;
			}
		}

		public bool M04
		{
			get
			{
				return this.checkBoxM04.Checked;
			}
			set
			{
				checkBoxM04.Checked = value;
			}
		}

		/// <summary>
		/// Reads the selected item as an integer. With no selection (index -1) or a non-numeric
		/// item, the catch returns 0, so 0 also stands for "nothing valid".
		/// </summary>
		public int M04Input
		{
			get
			{
				try
				{
					return int.Parse((string)comboBoxM04.Items[comboBoxM04.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			// The combo is a DropDownList, so the text set here can only select an existing item.
			// When the text stays empty, and also on an exception, the first item is chosen.
			set
			{
				try
				{
					comboBoxM04.Text = value.ToString();
					if(comboBoxM04.Text == "")
					{
						comboBoxM04.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxM04.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Range 0..20000 in steps of 100. NumericUpDown throws on a value outside it.
		/// </summary>
		public decimal DinSpindleAccelerationTime
		{
			get
			{
				return this.numericUpDownDinSpindleAccelerationTime.Value;
			}
			set
			{
				this.numericUpDownDinSpindleAccelerationTime.Value = value;
			}
		}

		/// <summary>
		/// Range 0..20000 in steps of 100, and the setter throws outside it.
		/// </summary>
		public decimal DinM21Time
		{
			get
			{
				return this.numericUpDownM21Time.Value;
			}
			set
			{
				this.numericUpDownM21Time.Value = value;
			}
		}

		public bool Axis4InGrad
		{
			get
			{
				return this.checkBox4AxisInGrad.Checked;
			}
			set
			{
				this.checkBox4AxisInGrad.Checked = value;
			}
		}

		public bool G0203Relativ
		{
			get
			{
				return this.checkBoxG0203Relativ.Checked;
			}
			set
			{
				this.checkBoxG0203Relativ.Checked = value;
			}
		}

		public bool VectorTool
		{
			get
			{
				return this.checkBoxVectorTool.Checked;
			}
			set
			{
				this.checkBoxVectorTool.Checked = value;
			}
		}

		public bool ViewPointsAsCrosses
		{
			get
			{
				return this.checkBoxViewPointsAsCrosses.Checked;
			}

			set
			{
				this.checkBoxViewPointsAsCrosses.Checked = value;
			}
		}

		public bool WhenCopyingDelWaitTime
		{
			get
			{
				return this.checkEditWaitTime.Checked;
			}

			set
			{
				this.checkEditWaitTime.Checked = value;
			}
		}

		/// <summary>
		/// Backed by checkEditSpindleNotOff.
		/// </summary>
		public bool WhenCopingDelSpindleOff
		{
			get
			{
				return this.checkEditSpindleNotOff.Checked;
			}

			set
			{
				this.checkEditSpindleNotOff.Checked = value;
			}
		}

		public bool WhenCopingAddZ
		{
			get
			{
				return this.checkEditAddZ.Checked;
			}

			set
			{
				this.checkEditAddZ.Checked = value;
			}
		}

		/// <summary>
		/// Unboxing cast: EditValue must hold a decimal, and null throws.
		/// </summary>
		public decimal WhenCopingAddZHeight
		{
			get
			{
				return (decimal)this.textEditZHeight.EditValue;
			}

			set
			{
				this.textEditZHeight.EditValue = value;
			}
		}

		/// <summary>
		/// Builds one row: mm/min in the first column, mm/s times the factor in the second.
		/// Example: 3000 mm/min / 60 = 50 mm/s, and with factor 1.5 that gives 75. An empty factor
		/// shows "-" instead.
		/// </summary>
		ListViewItem CreateItem(float aSpeed)
		{
			// ToString here, float.Parse below and the mm/s text all use the current culture, so
			// the factor must be typed with that culture's decimal separator.
			ListViewItem li = new ListViewItem(aSpeed.ToString());
			// The int 60 is promoted to float, so 90 mm/min gives 1.5 mm/s, not 1.
			float f = aSpeed / 60 ;
			if(textBoxExSpeedFactor.Text.Length > 0)
			{
				// Parse, unlike the TryParse in UpdateListBox, throws FormatException when the
				// text is not a number, for example a lone separator.
				float Factor = float.Parse(textBoxExSpeedFactor.Text);	
				f *= Factor;
				li.SubItems.Add(f.ToString());
			}
			else
			{
				li.SubItems.Add("-");	
			}
			return li;			
		}

		/// <summary>
		/// A factor box that holds no number shows "-" in every row, as CreateItem does for an empty
		/// box. Row i is paired with myArrayList[i], so the rows must still match the list that built
		/// them, and each row needs a second column, which CreateItem always adds.
		/// </summary>
		void UpdateListBox()
		{
			float Factor;
			// When TryParse fails, Factor is 0, but that value is never shown because every row
			// then gets "-".
			bool tIsNumber = float.TryParse(textBoxExSpeedFactor.Text, out Factor);
			for(int i = 0; i < listView.Items.Count; i++)
			{
				// Unboxes the element as float, so the list must still hold a float at each row's
				// index.
				float f = (float)myArrayList[i];
				// Example: 1200 mm/min with factor 2 gives 1200 / 60 * 2 = 40 mm/s.
				f = f / 60 * Factor;
				// SubItems[1] is the mm/s column that CreateItem added; column 0, mm/min, is left
				// alone.
				listView.Items[i].SubItems[1].Text = tIsNumber ? f.ToString() : "-";
			}
		}

		public byte ArcSolution
		{
			get
			{
				try
				{
					return (byte)comboBoxEditCircleStage.SelectedIndex;
				}
				catch
				{
					return 0;
				}
			}
			// If setting the index throws, the first arc option is selected instead.
			set
			{
				try
				{	
					comboBoxEditCircleStage.SelectedIndex = value;
				}
				catch
				{
					comboBoxEditCircleStage.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// The designer limits this to 3..12, so the setter throws ArgumentOutOfRangeException
		/// outside that range.
		/// </summary>
		public int DecimalPlaces
		{
			get
			{
				return (int)numericUpDownNumberOfDecimalPlaces.Value;
			}
			set
			{
				this.numericUpDownNumberOfDecimalPlaces.Value = value;
			}
		}

		public bool ZPresageChange
		{
			get
			{
				return this.checkBoxZPresageChange.Checked;
			}

			set
			{
				this.checkBoxZPresageChange.Checked = value;
			}
		}

		/// <summary>
		/// Raw text, with no number check. The parse happens in CreateItem and UpdateListBox.
		/// </summary>
		public string SpeedFactor
		{
			get
			{
				return this.textBoxExSpeedFactor.Text;
			}
			set
			{
				this.textBoxExSpeedFactor.Text = value;
			}
		}
		/// <summary>
		/// Only the first character is used. An empty box yields 'A'.
		/// </summary>
		public char Character4Axis
		{
			get
			{
				if(this.textBoxCharacter4Axis.Text.Length > 0)
				{
					return this.textBoxCharacter4Axis.Text[0];
				}
				return 'A';
			}
			set
			{
				// A char always becomes a one-character string, so reading the property afterwards
				// returns the same letter.
				this.textBoxCharacter4Axis.Text = value.ToString();
			}
		}

		/// <summary>
		/// Only the first character is used. An empty box yields 'B'.
		/// </summary>
		public char Character5Axis
		{
			get
			{
				if(this.textBoxCharacter5Axis.Text.Length > 0)
				{
					return this.textBoxCharacter5Axis.Text[0];
				}
				return 'B';
			}
			set
			{
				this.textBoxCharacter5Axis.Text = value.ToString();
			}
		}
		public bool M2021Plasma
		{
			get
			{
				return this.checkBoxM2021Plasma.Checked;
			}

			set
			{
				this.checkBoxM2021Plasma.Checked = value;
			}
		}

		public bool ViewProperties
		{
			get
			{
				return this.checkBoxView.Checked;
			}

			set
			{
				this.checkBoxView.Checked = value;
			}
		}

		public bool ArcCircleVectorLength
		{
			get
			{
				// Only index 0 counts as the arc-stage mode; any other index, including -1 for no
				// selection, reads as true.
				if(this.radioGroupCircle.SelectedIndex == (int)0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			// Sets the enabled states directly as well as the index, because no
			// SelectedIndexChanged fires when the index is already at the requested value. This
			// must stay in step with radioGroupCircle_SelectedIndexChanged.
			set
			{
				if(value == true)
				{
					this.radioGroupCircle.SelectedIndex = 1;
					this.spinEditLength.Enabled = true;
					this.labelControlMM.Enabled = true;
					this.comboBoxEditCircleStage.Enabled = false;
				}
				else
				{
					// The order inside each branch does not matter: if the index changes, the
					// handler sets these same three states.
					this.spinEditLength.Enabled = false;
					this.labelControlMM.Enabled = false;
					this.radioGroupCircle.SelectedIndex = 0;
					this.comboBoxEditCircleStage.Enabled = true;
				}
			}
		}
		/// <summary>
		/// The designer limits the editor to 0.2..1 in steps of 0.2. The cast unboxes EditValue, so
		/// it throws unless the value is a boxed decimal.
		/// </summary>
		public decimal VectorLength
		{
			get
			{
				return (decimal)this.spinEditLength.EditValue;
			}

			set
			{
				this.spinEditLength.EditValue = value;
			}
		}

		public bool UseDinR3
		{
			get
			{
				return this.checkBoxDinR3.Checked;
			}
			set
			{
				// Changing the value raises CheckedChanged, which reruns InitRelay, so the R3
				// boxes and R1Free follow at once. Setting the value it already has raises
				// nothing, and the states stay as they were.
				checkBoxDinR3.Checked = value;
			}
		}

		/// <summary>
		/// Same scheme as M04Input, but parsed as a byte. An item outside 0..255 or with no
		/// selection gives 0. R2Free to R6Free follow the same pattern.
		/// </summary>
		public byte R1Free
		{
			get
			{
				try
				{
					return byte.Parse((string)comboBoxR1Free.Items[comboBoxR1Free.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			// Falls back to the first item when the value matches no entry.
			set
			{
				try
				{
					comboBoxR1Free.Text = value.ToString();
					if(comboBoxR1Free.Text == "")
					{
						comboBoxR1Free.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxR1Free.SelectedIndex = 0;
				}
			}
		}

		public bool UseDinR4
		{
			get
			{
				return this.checkBoxDinR4.Checked;
			}
			set
			{
				checkBoxDinR4.Checked = value;
			}
		}

		public byte R2Free
		{
			get
			{
				try
				{
					return byte.Parse((string)comboBoxR2Free.Items[comboBoxR2Free.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			set
			{
				try
				{
					comboBoxR2Free.Text = value.ToString();
					if(comboBoxR2Free.Text == "")
					{
						comboBoxR2Free.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxR2Free.SelectedIndex = 0;
				}
			}
		}

		public bool UseDinR5
		{
			get
			{
				return this.checkBoxDinR5.Checked;
			}
			set
			{
				checkBoxDinR5.Checked = value;
			}
		}

		public byte R3Free
		{
			get
			{
				try
				{
					return byte.Parse((string)comboBoxR3Free.Items[comboBoxR3Free.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			set
			{
				try
				{
					comboBoxR3Free.Text = value.ToString();
					if(comboBoxR3Free.Text == "")
					{
						comboBoxR3Free.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxR3Free.SelectedIndex = 0;
				}
			}
		}

		public bool UseDinR6
		{
			get
			{
				return this.checkBoxDinR6.Checked;
			}
			set
			{
				checkBoxDinR6.Checked = value;
			}
		}

		public byte R4Free
		{
			get
			{
				try
				{
					return byte.Parse((string)comboBoxR4Free.Items[comboBoxR4Free.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			set
			{
				try
				{
					comboBoxR4Free.Text = value.ToString();
					if(comboBoxR4Free.Text == "")
					{
						comboBoxR4Free.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxR4Free.SelectedIndex = 0;
				}
			}
		}

		public bool UseDinR7
		{
			get
			{
				return this.checkBoxDinR7.Checked;
			}
			set
			{
				checkBoxDinR7.Checked = value;
			}
		}

		public byte R5Free
		{
			get
			{
				try
				{
					return byte.Parse((string)comboBoxR5Free.Items[comboBoxR5Free.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			set
			{
				try
				{
					comboBoxR5Free.Text = value.ToString();
					if(comboBoxR5Free.Text == "")
					{
						comboBoxR5Free.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxR5Free.SelectedIndex = 0;
				}
			}
		}

		public bool UseDinR8
		{
			get
			{
				return this.checkBoxDinR8.Checked;
			}
			set
			{
				checkBoxDinR8.Checked = value;
			}
		}

		public byte R6Free
		{
			get
			{
				try
				{
					return byte.Parse((string)comboBoxR6Free.Items[comboBoxR6Free.SelectedIndex]);
				}
				catch
				{
					return 0;
				}
			}

			set
			{
				try
				{
					comboBoxR6Free.Text = value.ToString();
					if(comboBoxR6Free.Text == "")
					{
						comboBoxR6Free.SelectedIndex = 0;
					}
				}
				catch
				{
					comboBoxR6Free.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Returned exactly as typed, with no parsing here; an empty box gives an empty string.
		/// </summary>
		public string DinR3On
		{
			get
			{
				return this.textBoxExDinR3On.Text;
			}
			set
			{
				textBoxExDinR3On.Text = value;
			}
		}

		public string DinR3Off
		{
			get
			{
				return this.textBoxExDinR3Off.Text;
			}
			set
			{
				textBoxExDinR3Off.Text = value;
			}
		}

		public string DinR4On
		{
			get
			{
				return this.textBoxExDinR4On.Text;
			}
			set
			{
				textBoxExDinR4On.Text = value;
			}
		}

		public string DinR4Off
		{
			get
			{
				return this.textBoxExDinR4Off.Text;
			}
			set
			{
				textBoxExDinR4Off.Text = value;
			}
		}

		public string DinR5On
		{
			get
			{
				return this.textBoxExDinR5On.Text;
			}
			set
			{
				textBoxExDinR5On.Text = value;
			}
		}

		public string DinR5Off
		{
			get
			{
				return this.textBoxExDinR5Off.Text;
			}
			set
			{
				textBoxExDinR5Off.Text = value;
			}
		}

		public string DinR6On
		{
			get
			{
				return this.textBoxExDinR6On.Text;
			}
			set
			{
				textBoxExDinR6On.Text = value;
			}
		}

		public string DinR6Off
		{
			get
			{
				return this.textBoxExDinR6Off.Text;
			}
			set
			{
				textBoxExDinR6Off.Text = value;
			}
		}

		public string DinR7On
		{
			get
			{
				return this.textBoxExDinR7On.Text;
			}
			set
			{
				textBoxExDinR7On.Text = value;
			}
		}

		public string DinR7Off
		{
			get
			{
				return this.textBoxExDinR7Off.Text;
			}
			set
			{
				textBoxExDinR7Off.Text = value;
			}
		}

		public string DinR8On
		{
			get
			{
				return this.textBoxExDinR8On.Text;
			}
			set
			{
				textBoxExDinR8On.Text = value;
			}
		}

		public string DinR8Off
		{
			get
			{
				return this.textBoxExDinR8Off.Text;
			}
			set
			{
				textBoxExDinR8Off.Text = value;
			}
		}

		/// <summary>
		/// Each relay handler and the M04 handler reruns the whole of InitRelay, so every enabled
		/// state is recomputed from the current checks, not only the one that changed.
		/// </summary>
		void checkBoxDinR3_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();	
		}

		void checkBoxDinR4_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();
		}

		void checkBoxDinR5_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();
		}

		void checkBoxDinR6_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();
		}

		void checkBoxDinR7_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();
		}

		void checkBoxDinR8_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();
		}

		void checkBoxM04_CheckedChanged(object sender, System.EventArgs e)
		{
			InitRelay();
		}

		/// <summary>
		/// Recomputes the mm/s column with the current factor. Only this button or rebuilding the
		/// rows reflects a new factor.
		/// </summary>
		void simpleButtonUpdate_Click(object sender, System.EventArgs e)
		{
			UpdateListBox();	
		}

		/// <summary>
		/// Index 1 means vector-length arcs: the length editor is enabled and the arc-stage combo
		/// is disabled. Any other index does the reverse.
		/// </summary>
		void radioGroupCircle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With no selection (index -1) the else branch runs, which enables the stage combo.
			if(radioGroupCircle.SelectedIndex  == (int)1 )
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

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The child controls are in the Controls collection, so base.Dispose releases them
			// even while components is null.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDin66025Control));
			this.groupBoxDin = new DevExpress.XtraEditors.GroupControl();
			this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
			this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
			this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.numericUpDownNumberOfDecimalPlaces = new System.Windows.Forms.NumericUpDown();
			this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.numericUpDownM21Time = new System.Windows.Forms.NumericUpDown();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditZHeight = new DevExpress.XtraEditors.TextEdit();
			this.checkEditAddZ = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSpindleNotOff = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditWaitTime = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlCopy = new DevExpress.XtraEditors.LabelControl();
			this.labelCharacter5Axis = new DevExpress.XtraEditors.LabelControl();
			this.textBoxCharacter5Axis = new System.Windows.Forms.TextBox();
			this.checkBoxViewPointsAsCrosses = new System.Windows.Forms.CheckBox();
			this.checkBoxM2021Plasma = new System.Windows.Forms.CheckBox();
			this.checkBoxDinR7 = new System.Windows.Forms.CheckBox();
			this.checkBoxDinR8 = new System.Windows.Forms.CheckBox();
			this.comboBoxR5Free = new System.Windows.Forms.ComboBox();
			this.comboBoxR4Free = new System.Windows.Forms.ComboBox();
			this.comboBoxR3Free = new System.Windows.Forms.ComboBox();
			this.comboBoxR2Free = new System.Windows.Forms.ComboBox();
			this.comboBoxR1Free = new System.Windows.Forms.ComboBox();
			this.comboBoxR6Free = new System.Windows.Forms.ComboBox();
			this.comboBoxM04 = new System.Windows.Forms.ComboBox();
			this.checkBoxM04 = new System.Windows.Forms.CheckBox();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.numericUpDownDinSpindleAccelerationTime = new System.Windows.Forms.NumericUpDown();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.textBoxExDinR8Off = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR8On = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR7Off = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR7On = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR6Off = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR6On = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR5Off = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR5On = new De.Selmerex.TextBox.TextBoxEx();
			this.checkBoxDinR6 = new System.Windows.Forms.CheckBox();
			this.checkBoxDinR5 = new System.Windows.Forms.CheckBox();
			this.checkBox4AxisInGrad = new System.Windows.Forms.CheckBox();
			this.textBoxExDinR4Off = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR4On = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR3Off = new De.Selmerex.TextBox.TextBoxEx();
			this.textBoxExDinR3On = new De.Selmerex.TextBox.TextBoxEx();
			this.checkBoxDinR4 = new System.Windows.Forms.CheckBox();
			this.checkBoxDinR3 = new System.Windows.Forms.CheckBox();
			this.labelDinROff = new DevExpress.XtraEditors.LabelControl();
			this.labelDinROn = new DevExpress.XtraEditors.LabelControl();
			this.labelDinRelay = new DevExpress.XtraEditors.LabelControl();
			this.textBoxExSpeedFactor = new De.Selmerex.TextBox.TextBoxEx();
			this.listView = new System.Windows.Forms.ListView();
			this.columnHeaderMMproMin = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMMproSec = new System.Windows.Forms.ColumnHeader();
			this.labelFactor = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxVectorTool = new System.Windows.Forms.CheckBox();
			this.labelCharacter4Axis = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxZPresageChange = new System.Windows.Forms.CheckBox();
			this.textBoxCharacter4Axis = new System.Windows.Forms.TextBox();
			this.checkBoxG0203Relativ = new System.Windows.Forms.CheckBox();
			this.labelDinCircle = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxView = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxDin)).BeginInit();
			this.groupBoxDin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfDecimalPlaces)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownM21Time)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditZHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpindleNotOff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditWaitTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDinSpindleAccelerationTime)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxDin
			// 
			resources.ApplyResources(this.groupBoxDin, "groupBoxDin");
			this.groupBoxDin.Controls.Add(this.comboBoxEditCircleStage);
			this.groupBoxDin.Controls.Add(this.labelControlMM);
			this.groupBoxDin.Controls.Add(this.spinEditLength);
			this.groupBoxDin.Controls.Add(this.radioGroupCircle);
			this.groupBoxDin.Controls.Add(this.labelControl4);
			this.groupBoxDin.Controls.Add(this.numericUpDownNumberOfDecimalPlaces);
			this.groupBoxDin.Controls.Add(this.simpleButtonUpdate);
			this.groupBoxDin.Controls.Add(this.labelControl2);
			this.groupBoxDin.Controls.Add(this.numericUpDownM21Time);
			this.groupBoxDin.Controls.Add(this.labelControl3);
			this.groupBoxDin.Controls.Add(this.labelControl1);
			this.groupBoxDin.Controls.Add(this.textEditZHeight);
			this.groupBoxDin.Controls.Add(this.checkEditAddZ);
			this.groupBoxDin.Controls.Add(this.checkEditSpindleNotOff);
			this.groupBoxDin.Controls.Add(this.checkEditWaitTime);
			this.groupBoxDin.Controls.Add(this.labelControlCopy);
			this.groupBoxDin.Controls.Add(this.labelCharacter5Axis);
			this.groupBoxDin.Controls.Add(this.textBoxCharacter5Axis);
			this.groupBoxDin.Controls.Add(this.checkBoxViewPointsAsCrosses);
			this.groupBoxDin.Controls.Add(this.checkBoxM2021Plasma);
			this.groupBoxDin.Controls.Add(this.checkBoxDinR7);
			this.groupBoxDin.Controls.Add(this.checkBoxDinR8);
			this.groupBoxDin.Controls.Add(this.comboBoxR5Free);
			this.groupBoxDin.Controls.Add(this.comboBoxR4Free);
			this.groupBoxDin.Controls.Add(this.comboBoxR3Free);
			this.groupBoxDin.Controls.Add(this.comboBoxR2Free);
			this.groupBoxDin.Controls.Add(this.comboBoxR1Free);
			this.groupBoxDin.Controls.Add(this.comboBoxR6Free);
			this.groupBoxDin.Controls.Add(this.comboBoxM04);
			this.groupBoxDin.Controls.Add(this.checkBoxM04);
			this.groupBoxDin.Controls.Add(this.label3);
			this.groupBoxDin.Controls.Add(this.numericUpDownDinSpindleAccelerationTime);
			this.groupBoxDin.Controls.Add(this.label5);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR8Off);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR8On);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR7Off);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR7On);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR6Off);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR6On);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR5Off);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR5On);
			this.groupBoxDin.Controls.Add(this.checkBoxDinR6);
			this.groupBoxDin.Controls.Add(this.checkBoxDinR5);
			this.groupBoxDin.Controls.Add(this.checkBox4AxisInGrad);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR4Off);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR4On);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR3Off);
			this.groupBoxDin.Controls.Add(this.textBoxExDinR3On);
			this.groupBoxDin.Controls.Add(this.checkBoxDinR4);
			this.groupBoxDin.Controls.Add(this.checkBoxDinR3);
			this.groupBoxDin.Controls.Add(this.labelDinROff);
			this.groupBoxDin.Controls.Add(this.labelDinROn);
			this.groupBoxDin.Controls.Add(this.labelDinRelay);
			this.groupBoxDin.Controls.Add(this.textBoxExSpeedFactor);
			this.groupBoxDin.Controls.Add(this.listView);
			this.groupBoxDin.Controls.Add(this.labelFactor);
			this.groupBoxDin.Controls.Add(this.checkBoxVectorTool);
			this.groupBoxDin.Controls.Add(this.labelCharacter4Axis);
			this.groupBoxDin.Controls.Add(this.checkBoxZPresageChange);
			this.groupBoxDin.Controls.Add(this.textBoxCharacter4Axis);
			this.groupBoxDin.Controls.Add(this.checkBoxG0203Relativ);
			this.groupBoxDin.Controls.Add(this.labelDinCircle);
			this.groupBoxDin.Name = "groupBoxDin";
			// 
			// comboBoxEditCircleStage
			// 
			resources.ApplyResources(this.comboBoxEditCircleStage, "comboBoxEditCircleStage");
			this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
			this.comboBoxEditCircleStage.Properties.AccessibleDescription = resources.GetString("comboBoxEditCircleStage.Properties.AccessibleDescription");
			this.comboBoxEditCircleStage.Properties.AccessibleName = resources.GetString("comboBoxEditCircleStage.Properties.AccessibleName");
			this.comboBoxEditCircleStage.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.AutoHeight")));
			this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCircleStage.Properties.Buttons"))))});
			this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
																					resources.GetString("comboBoxEditCircleStage.Properties.Items"),
																					resources.GetString("comboBoxEditCircleStage.Properties.Items1"),
																					resources.GetString("comboBoxEditCircleStage.Properties.Items2"),
																					resources.GetString("comboBoxEditCircleStage.Properties.Items3"),
																					resources.GetString("comboBoxEditCircleStage.Properties.Items4")});
			this.comboBoxEditCircleStage.Properties.NullValuePrompt = resources.GetString("comboBoxEditCircleStage.Properties.NullValuePrompt");
			this.comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue")));
			this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// labelControlMM
			// 
			resources.ApplyResources(this.labelControlMM, "labelControlMM");
			this.labelControlMM.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlMM.Appearance.BackColor")));
			this.labelControlMM.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.DisabledImage")));
			this.labelControlMM.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMM.Appearance.GradientMode")));
			this.labelControlMM.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.HoverImage")));
			this.labelControlMM.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.Image")));
			this.labelControlMM.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.PressedImage")));
			this.labelControlMM.Name = "labelControlMM";
			// 
			// spinEditLength
			// 
			resources.ApplyResources(this.spinEditLength, "spinEditLength");
			this.spinEditLength.Name = "spinEditLength";
			this.spinEditLength.Properties.AccessibleDescription = resources.GetString("spinEditLength.Properties.AccessibleDescription");
			this.spinEditLength.Properties.AccessibleName = resources.GetString("spinEditLength.Properties.AccessibleName");
			this.spinEditLength.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditLength.Properties.AutoHeight")));
			this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditLength.Properties.Increment = new System.Decimal(new int[] {
																						 2,
																						 0,
																						 0,
																						 65536});
			this.spinEditLength.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditLength.Properties.Mask.AutoComplete")));
			this.spinEditLength.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.BeepOnError")));
			this.spinEditLength.Properties.Mask.EditMask = resources.GetString("spinEditLength.Properties.Mask.EditMask");
			this.spinEditLength.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.IgnoreMaskBlank")));
			this.spinEditLength.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditLength.Properties.Mask.MaskType")));
			this.spinEditLength.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditLength.Properties.Mask.PlaceHolder")));
			this.spinEditLength.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.SaveLiteral")));
			this.spinEditLength.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.ShowPlaceHolders")));
			this.spinEditLength.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEditLength.Properties.MaxValue = new System.Decimal(new int[] {
																					   1,
																					   0,
																					   0,
																					   0});
			this.spinEditLength.Properties.MinValue = new System.Decimal(new int[] {
																					   2,
																					   0,
																					   0,
																					   65536});
			this.spinEditLength.Properties.NullValuePrompt = resources.GetString("spinEditLength.Properties.NullValuePrompt");
			this.spinEditLength.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditLength.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// radioGroupCircle
			// 
			resources.ApplyResources(this.radioGroupCircle, "radioGroupCircle");
			this.radioGroupCircle.Name = "radioGroupCircle";
			this.radioGroupCircle.Properties.AccessibleDescription = resources.GetString("radioGroupCircle.Properties.AccessibleDescription");
			this.radioGroupCircle.Properties.AccessibleName = resources.GetString("radioGroupCircle.Properties.AccessibleName");
			this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items"), resources.GetString("radioGroupCircle.Properties.Items1")),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items2"), resources.GetString("radioGroupCircle.Properties.Items3"))});
			this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.radioGroupCircle_SelectedIndexChanged);
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// numericUpDownNumberOfDecimalPlaces
			// 
			resources.ApplyResources(this.numericUpDownNumberOfDecimalPlaces, "numericUpDownNumberOfDecimalPlaces");
			this.numericUpDownNumberOfDecimalPlaces.Maximum = new System.Decimal(new int[] {
																							   12,
																							   0,
																							   0,
																							   0});
			this.numericUpDownNumberOfDecimalPlaces.Minimum = new System.Decimal(new int[] {
																							   3,
																							   0,
																							   0,
																							   0});
			this.numericUpDownNumberOfDecimalPlaces.Name = "numericUpDownNumberOfDecimalPlaces";
			this.numericUpDownNumberOfDecimalPlaces.Value = new System.Decimal(new int[] {
																							 3,
																							 0,
																							 0,
																							 0});
			// 
			// simpleButtonUpdate
			// 
			resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
			this.simpleButtonUpdate.Name = "simpleButtonUpdate";
			this.simpleButtonUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// numericUpDownM21Time
			// 
			resources.ApplyResources(this.numericUpDownM21Time, "numericUpDownM21Time");
			this.numericUpDownM21Time.Increment = new System.Decimal(new int[] {
																				   100,
																				   0,
																				   0,
																				   0});
			this.numericUpDownM21Time.Maximum = new System.Decimal(new int[] {
																				 20000,
																				 0,
																				 0,
																				 0});
			this.numericUpDownM21Time.Name = "numericUpDownM21Time";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// textEditZHeight
			// 
			resources.ApplyResources(this.textEditZHeight, "textEditZHeight");
			this.textEditZHeight.Name = "textEditZHeight";
			this.textEditZHeight.Properties.AccessibleDescription = resources.GetString("textEditZHeight.Properties.AccessibleDescription");
			this.textEditZHeight.Properties.AccessibleName = resources.GetString("textEditZHeight.Properties.AccessibleName");
			this.textEditZHeight.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZHeight.Properties.AutoHeight")));
			this.textEditZHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditZHeight.Properties.Mask.AutoComplete")));
			this.textEditZHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditZHeight.Properties.Mask.BeepOnError")));
			this.textEditZHeight.Properties.Mask.EditMask = resources.GetString("textEditZHeight.Properties.Mask.EditMask");
			this.textEditZHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditZHeight.Properties.Mask.IgnoreMaskBlank")));
			this.textEditZHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditZHeight.Properties.Mask.MaskType")));
			this.textEditZHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditZHeight.Properties.Mask.PlaceHolder")));
			this.textEditZHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditZHeight.Properties.Mask.SaveLiteral")));
			this.textEditZHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditZHeight.Properties.Mask.ShowPlaceHolders")));
			this.textEditZHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditZHeight.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditZHeight.Properties.NullValuePrompt = resources.GetString("textEditZHeight.Properties.NullValuePrompt");
			this.textEditZHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditZHeight.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkEditAddZ
			// 
			resources.ApplyResources(this.checkEditAddZ, "checkEditAddZ");
			this.checkEditAddZ.Name = "checkEditAddZ";
			this.checkEditAddZ.Properties.AccessibleDescription = resources.GetString("checkEditAddZ.Properties.AccessibleDescription");
			this.checkEditAddZ.Properties.AccessibleName = resources.GetString("checkEditAddZ.Properties.AccessibleName");
			this.checkEditAddZ.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAddZ.Properties.AutoHeight")));
			this.checkEditAddZ.Properties.Caption = resources.GetString("checkEditAddZ.Properties.Caption");
			this.checkEditAddZ.Properties.DisplayValueChecked = resources.GetString("checkEditAddZ.Properties.DisplayValueChecked");
			this.checkEditAddZ.Properties.DisplayValueGrayed = resources.GetString("checkEditAddZ.Properties.DisplayValueGrayed");
			this.checkEditAddZ.Properties.DisplayValueUnchecked = resources.GetString("checkEditAddZ.Properties.DisplayValueUnchecked");
			// 
			// checkEditSpindleNotOff
			// 
			resources.ApplyResources(this.checkEditSpindleNotOff, "checkEditSpindleNotOff");
			this.checkEditSpindleNotOff.Name = "checkEditSpindleNotOff";
			this.checkEditSpindleNotOff.Properties.AccessibleDescription = resources.GetString("checkEditSpindleNotOff.Properties.AccessibleDescription");
			this.checkEditSpindleNotOff.Properties.AccessibleName = resources.GetString("checkEditSpindleNotOff.Properties.AccessibleName");
			this.checkEditSpindleNotOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSpindleNotOff.Properties.AutoHeight")));
			this.checkEditSpindleNotOff.Properties.Caption = resources.GetString("checkEditSpindleNotOff.Properties.Caption");
			this.checkEditSpindleNotOff.Properties.DisplayValueChecked = resources.GetString("checkEditSpindleNotOff.Properties.DisplayValueChecked");
			this.checkEditSpindleNotOff.Properties.DisplayValueGrayed = resources.GetString("checkEditSpindleNotOff.Properties.DisplayValueGrayed");
			this.checkEditSpindleNotOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditSpindleNotOff.Properties.DisplayValueUnchecked");
			// 
			// checkEditWaitTime
			// 
			resources.ApplyResources(this.checkEditWaitTime, "checkEditWaitTime");
			this.checkEditWaitTime.Name = "checkEditWaitTime";
			this.checkEditWaitTime.Properties.AccessibleDescription = resources.GetString("checkEditWaitTime.Properties.AccessibleDescription");
			this.checkEditWaitTime.Properties.AccessibleName = resources.GetString("checkEditWaitTime.Properties.AccessibleName");
			this.checkEditWaitTime.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditWaitTime.Properties.AutoHeight")));
			this.checkEditWaitTime.Properties.Caption = resources.GetString("checkEditWaitTime.Properties.Caption");
			this.checkEditWaitTime.Properties.DisplayValueChecked = resources.GetString("checkEditWaitTime.Properties.DisplayValueChecked");
			this.checkEditWaitTime.Properties.DisplayValueGrayed = resources.GetString("checkEditWaitTime.Properties.DisplayValueGrayed");
			this.checkEditWaitTime.Properties.DisplayValueUnchecked = resources.GetString("checkEditWaitTime.Properties.DisplayValueUnchecked");
			// 
			// labelControlCopy
			// 
			resources.ApplyResources(this.labelControlCopy, "labelControlCopy");
			this.labelControlCopy.Name = "labelControlCopy";
			// 
			// labelCharacter5Axis
			// 
			resources.ApplyResources(this.labelCharacter5Axis, "labelCharacter5Axis");
			this.labelCharacter5Axis.Name = "labelCharacter5Axis";
			// 
			// textBoxCharacter5Axis
			// 
			resources.ApplyResources(this.textBoxCharacter5Axis, "textBoxCharacter5Axis");
			this.textBoxCharacter5Axis.Name = "textBoxCharacter5Axis";
			// 
			// checkBoxViewPointsAsCrosses
			// 
			resources.ApplyResources(this.checkBoxViewPointsAsCrosses, "checkBoxViewPointsAsCrosses");
			this.checkBoxViewPointsAsCrosses.Name = "checkBoxViewPointsAsCrosses";
			this.checkBoxViewPointsAsCrosses.UseVisualStyleBackColor = true;
			// 
			// checkBoxM2021Plasma
			// 
			resources.ApplyResources(this.checkBoxM2021Plasma, "checkBoxM2021Plasma");
			this.checkBoxM2021Plasma.Name = "checkBoxM2021Plasma";
			// 
			// checkBoxDinR7
			// 
			resources.ApplyResources(this.checkBoxDinR7, "checkBoxDinR7");
			this.checkBoxDinR7.Name = "checkBoxDinR7";
			this.checkBoxDinR7.CheckedChanged += new System.EventHandler(this.checkBoxDinR7_CheckedChanged);
			// 
			// checkBoxDinR8
			// 
			resources.ApplyResources(this.checkBoxDinR8, "checkBoxDinR8");
			this.checkBoxDinR8.Name = "checkBoxDinR8";
			this.checkBoxDinR8.CheckedChanged += new System.EventHandler(this.checkBoxDinR8_CheckedChanged);
			// 
			// comboBoxR5Free
			// 
			resources.ApplyResources(this.comboBoxR5Free, "comboBoxR5Free");
			this.comboBoxR5Free.DisplayMember = "1";
			this.comboBoxR5Free.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxR5Free.Items.AddRange(new object[] {
																resources.GetString("comboBoxR5Free.Items"),
																resources.GetString("comboBoxR5Free.Items1"),
																resources.GetString("comboBoxR5Free.Items2"),
																resources.GetString("comboBoxR5Free.Items3"),
																resources.GetString("comboBoxR5Free.Items4"),
																resources.GetString("comboBoxR5Free.Items5"),
																resources.GetString("comboBoxR5Free.Items6"),
																resources.GetString("comboBoxR5Free.Items7"),
																resources.GetString("comboBoxR5Free.Items8"),
																resources.GetString("comboBoxR5Free.Items9"),
																resources.GetString("comboBoxR5Free.Items10"),
																resources.GetString("comboBoxR5Free.Items11"),
																resources.GetString("comboBoxR5Free.Items12"),
																resources.GetString("comboBoxR5Free.Items13"),
																resources.GetString("comboBoxR5Free.Items14"),
																resources.GetString("comboBoxR5Free.Items15"),
																resources.GetString("comboBoxR5Free.Items16"),
																resources.GetString("comboBoxR5Free.Items17"),
																resources.GetString("comboBoxR5Free.Items18"),
																resources.GetString("comboBoxR5Free.Items19"),
																resources.GetString("comboBoxR5Free.Items20"),
																resources.GetString("comboBoxR5Free.Items21"),
																resources.GetString("comboBoxR5Free.Items22"),
																resources.GetString("comboBoxR5Free.Items23")});
			this.comboBoxR5Free.Name = "comboBoxR5Free";
			this.comboBoxR5Free.ValueMember = "1";
			// 
			// comboBoxR4Free
			// 
			resources.ApplyResources(this.comboBoxR4Free, "comboBoxR4Free");
			this.comboBoxR4Free.DisplayMember = "1";
			this.comboBoxR4Free.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxR4Free.Items.AddRange(new object[] {
																resources.GetString("comboBoxR4Free.Items"),
																resources.GetString("comboBoxR4Free.Items1"),
																resources.GetString("comboBoxR4Free.Items2"),
																resources.GetString("comboBoxR4Free.Items3"),
																resources.GetString("comboBoxR4Free.Items4"),
																resources.GetString("comboBoxR4Free.Items5"),
																resources.GetString("comboBoxR4Free.Items6"),
																resources.GetString("comboBoxR4Free.Items7"),
																resources.GetString("comboBoxR4Free.Items8"),
																resources.GetString("comboBoxR4Free.Items9"),
																resources.GetString("comboBoxR4Free.Items10"),
																resources.GetString("comboBoxR4Free.Items11"),
																resources.GetString("comboBoxR4Free.Items12"),
																resources.GetString("comboBoxR4Free.Items13"),
																resources.GetString("comboBoxR4Free.Items14"),
																resources.GetString("comboBoxR4Free.Items15"),
																resources.GetString("comboBoxR4Free.Items16"),
																resources.GetString("comboBoxR4Free.Items17"),
																resources.GetString("comboBoxR4Free.Items18"),
																resources.GetString("comboBoxR4Free.Items19"),
																resources.GetString("comboBoxR4Free.Items20"),
																resources.GetString("comboBoxR4Free.Items21"),
																resources.GetString("comboBoxR4Free.Items22"),
																resources.GetString("comboBoxR4Free.Items23")});
			this.comboBoxR4Free.Name = "comboBoxR4Free";
			this.comboBoxR4Free.ValueMember = "1";
			// 
			// comboBoxR3Free
			// 
			resources.ApplyResources(this.comboBoxR3Free, "comboBoxR3Free");
			this.comboBoxR3Free.DisplayMember = "1";
			this.comboBoxR3Free.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxR3Free.Items.AddRange(new object[] {
																resources.GetString("comboBoxR3Free.Items"),
																resources.GetString("comboBoxR3Free.Items1"),
																resources.GetString("comboBoxR3Free.Items2"),
																resources.GetString("comboBoxR3Free.Items3"),
																resources.GetString("comboBoxR3Free.Items4"),
																resources.GetString("comboBoxR3Free.Items5"),
																resources.GetString("comboBoxR3Free.Items6"),
																resources.GetString("comboBoxR3Free.Items7"),
																resources.GetString("comboBoxR3Free.Items8"),
																resources.GetString("comboBoxR3Free.Items9"),
																resources.GetString("comboBoxR3Free.Items10"),
																resources.GetString("comboBoxR3Free.Items11"),
																resources.GetString("comboBoxR3Free.Items12"),
																resources.GetString("comboBoxR3Free.Items13"),
																resources.GetString("comboBoxR3Free.Items14"),
																resources.GetString("comboBoxR3Free.Items15"),
																resources.GetString("comboBoxR3Free.Items16"),
																resources.GetString("comboBoxR3Free.Items17"),
																resources.GetString("comboBoxR3Free.Items18"),
																resources.GetString("comboBoxR3Free.Items19"),
																resources.GetString("comboBoxR3Free.Items20"),
																resources.GetString("comboBoxR3Free.Items21"),
																resources.GetString("comboBoxR3Free.Items22"),
																resources.GetString("comboBoxR3Free.Items23")});
			this.comboBoxR3Free.Name = "comboBoxR3Free";
			this.comboBoxR3Free.ValueMember = "1";
			// 
			// comboBoxR2Free
			// 
			resources.ApplyResources(this.comboBoxR2Free, "comboBoxR2Free");
			this.comboBoxR2Free.DisplayMember = "1";
			this.comboBoxR2Free.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxR2Free.Items.AddRange(new object[] {
																resources.GetString("comboBoxR2Free.Items"),
																resources.GetString("comboBoxR2Free.Items1"),
																resources.GetString("comboBoxR2Free.Items2"),
																resources.GetString("comboBoxR2Free.Items3"),
																resources.GetString("comboBoxR2Free.Items4"),
																resources.GetString("comboBoxR2Free.Items5"),
																resources.GetString("comboBoxR2Free.Items6"),
																resources.GetString("comboBoxR2Free.Items7"),
																resources.GetString("comboBoxR2Free.Items8"),
																resources.GetString("comboBoxR2Free.Items9"),
																resources.GetString("comboBoxR2Free.Items10"),
																resources.GetString("comboBoxR2Free.Items11"),
																resources.GetString("comboBoxR2Free.Items12"),
																resources.GetString("comboBoxR2Free.Items13"),
																resources.GetString("comboBoxR2Free.Items14"),
																resources.GetString("comboBoxR2Free.Items15"),
																resources.GetString("comboBoxR2Free.Items16"),
																resources.GetString("comboBoxR2Free.Items17"),
																resources.GetString("comboBoxR2Free.Items18"),
																resources.GetString("comboBoxR2Free.Items19"),
																resources.GetString("comboBoxR2Free.Items20"),
																resources.GetString("comboBoxR2Free.Items21"),
																resources.GetString("comboBoxR2Free.Items22"),
																resources.GetString("comboBoxR2Free.Items23")});
			this.comboBoxR2Free.Name = "comboBoxR2Free";
			this.comboBoxR2Free.ValueMember = "1";
			// 
			// comboBoxR1Free
			// 
			resources.ApplyResources(this.comboBoxR1Free, "comboBoxR1Free");
			this.comboBoxR1Free.DisplayMember = "1";
			this.comboBoxR1Free.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxR1Free.Items.AddRange(new object[] {
																resources.GetString("comboBoxR1Free.Items"),
																resources.GetString("comboBoxR1Free.Items1"),
																resources.GetString("comboBoxR1Free.Items2"),
																resources.GetString("comboBoxR1Free.Items3"),
																resources.GetString("comboBoxR1Free.Items4"),
																resources.GetString("comboBoxR1Free.Items5"),
																resources.GetString("comboBoxR1Free.Items6"),
																resources.GetString("comboBoxR1Free.Items7"),
																resources.GetString("comboBoxR1Free.Items8"),
																resources.GetString("comboBoxR1Free.Items9"),
																resources.GetString("comboBoxR1Free.Items10"),
																resources.GetString("comboBoxR1Free.Items11"),
																resources.GetString("comboBoxR1Free.Items12"),
																resources.GetString("comboBoxR1Free.Items13"),
																resources.GetString("comboBoxR1Free.Items14"),
																resources.GetString("comboBoxR1Free.Items15"),
																resources.GetString("comboBoxR1Free.Items16"),
																resources.GetString("comboBoxR1Free.Items17"),
																resources.GetString("comboBoxR1Free.Items18"),
																resources.GetString("comboBoxR1Free.Items19"),
																resources.GetString("comboBoxR1Free.Items20"),
																resources.GetString("comboBoxR1Free.Items21"),
																resources.GetString("comboBoxR1Free.Items22"),
																resources.GetString("comboBoxR1Free.Items23")});
			this.comboBoxR1Free.Name = "comboBoxR1Free";
			this.comboBoxR1Free.ValueMember = "1";
			// 
			// comboBoxR6Free
			// 
			resources.ApplyResources(this.comboBoxR6Free, "comboBoxR6Free");
			this.comboBoxR6Free.DisplayMember = "1";
			this.comboBoxR6Free.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxR6Free.Items.AddRange(new object[] {
																resources.GetString("comboBoxR6Free.Items"),
																resources.GetString("comboBoxR6Free.Items1"),
																resources.GetString("comboBoxR6Free.Items2"),
																resources.GetString("comboBoxR6Free.Items3"),
																resources.GetString("comboBoxR6Free.Items4"),
																resources.GetString("comboBoxR6Free.Items5"),
																resources.GetString("comboBoxR6Free.Items6"),
																resources.GetString("comboBoxR6Free.Items7"),
																resources.GetString("comboBoxR6Free.Items8"),
																resources.GetString("comboBoxR6Free.Items9"),
																resources.GetString("comboBoxR6Free.Items10"),
																resources.GetString("comboBoxR6Free.Items11"),
																resources.GetString("comboBoxR6Free.Items12"),
																resources.GetString("comboBoxR6Free.Items13"),
																resources.GetString("comboBoxR6Free.Items14"),
																resources.GetString("comboBoxR6Free.Items15"),
																resources.GetString("comboBoxR6Free.Items16"),
																resources.GetString("comboBoxR6Free.Items17"),
																resources.GetString("comboBoxR6Free.Items18"),
																resources.GetString("comboBoxR6Free.Items19"),
																resources.GetString("comboBoxR6Free.Items20"),
																resources.GetString("comboBoxR6Free.Items21"),
																resources.GetString("comboBoxR6Free.Items22"),
																resources.GetString("comboBoxR6Free.Items23")});
			this.comboBoxR6Free.Name = "comboBoxR6Free";
			this.comboBoxR6Free.ValueMember = "1";
			// 
			// comboBoxM04
			// 
			resources.ApplyResources(this.comboBoxM04, "comboBoxM04");
			this.comboBoxM04.DisplayMember = "1";
			this.comboBoxM04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxM04.Items.AddRange(new object[] {
															 resources.GetString("comboBoxM04.Items"),
															 resources.GetString("comboBoxM04.Items1"),
															 resources.GetString("comboBoxM04.Items2"),
															 resources.GetString("comboBoxM04.Items3"),
															 resources.GetString("comboBoxM04.Items4"),
															 resources.GetString("comboBoxM04.Items5"),
															 resources.GetString("comboBoxM04.Items6"),
															 resources.GetString("comboBoxM04.Items7"),
															 resources.GetString("comboBoxM04.Items8"),
															 resources.GetString("comboBoxM04.Items9"),
															 resources.GetString("comboBoxM04.Items10"),
															 resources.GetString("comboBoxM04.Items11"),
															 resources.GetString("comboBoxM04.Items12"),
															 resources.GetString("comboBoxM04.Items13"),
															 resources.GetString("comboBoxM04.Items14"),
															 resources.GetString("comboBoxM04.Items15"),
															 resources.GetString("comboBoxM04.Items16"),
															 resources.GetString("comboBoxM04.Items17"),
															 resources.GetString("comboBoxM04.Items18"),
															 resources.GetString("comboBoxM04.Items19"),
															 resources.GetString("comboBoxM04.Items20"),
															 resources.GetString("comboBoxM04.Items21")});
			this.comboBoxM04.Name = "comboBoxM04";
			this.comboBoxM04.ValueMember = "1";
			// 
			// checkBoxM04
			// 
			resources.ApplyResources(this.checkBoxM04, "checkBoxM04");
			this.checkBoxM04.Name = "checkBoxM04";
			this.checkBoxM04.CheckedChanged += new System.EventHandler(this.checkBoxM04_CheckedChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// numericUpDownDinSpindleAccelerationTime
			// 
			resources.ApplyResources(this.numericUpDownDinSpindleAccelerationTime, "numericUpDownDinSpindleAccelerationTime");
			this.numericUpDownDinSpindleAccelerationTime.Increment = new System.Decimal(new int[] {
																									  100,
																									  0,
																									  0,
																									  0});
			this.numericUpDownDinSpindleAccelerationTime.Maximum = new System.Decimal(new int[] {
																									20000,
																									0,
																									0,
																									0});
			this.numericUpDownDinSpindleAccelerationTime.Name = "numericUpDownDinSpindleAccelerationTime";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// textBoxExDinR8Off
			// 
			resources.ApplyResources(this.textBoxExDinR8Off, "textBoxExDinR8Off");
			this.textBoxExDinR8Off.DecimalOnly = false;
			this.textBoxExDinR8Off.DefaultText = true;
			this.textBoxExDinR8Off.DigitOnly = true;
			this.textBoxExDinR8Off.Name = "textBoxExDinR8Off";
			this.textBoxExDinR8Off.SignDecimalOnly = false;
			// 
			// textBoxExDinR8On
			// 
			resources.ApplyResources(this.textBoxExDinR8On, "textBoxExDinR8On");
			this.textBoxExDinR8On.DecimalOnly = false;
			this.textBoxExDinR8On.DefaultText = true;
			this.textBoxExDinR8On.DigitOnly = true;
			this.textBoxExDinR8On.Name = "textBoxExDinR8On";
			this.textBoxExDinR8On.SignDecimalOnly = false;
			// 
			// textBoxExDinR7Off
			// 
			resources.ApplyResources(this.textBoxExDinR7Off, "textBoxExDinR7Off");
			this.textBoxExDinR7Off.DecimalOnly = false;
			this.textBoxExDinR7Off.DefaultText = true;
			this.textBoxExDinR7Off.DigitOnly = true;
			this.textBoxExDinR7Off.Name = "textBoxExDinR7Off";
			this.textBoxExDinR7Off.SignDecimalOnly = false;
			// 
			// textBoxExDinR7On
			// 
			resources.ApplyResources(this.textBoxExDinR7On, "textBoxExDinR7On");
			this.textBoxExDinR7On.DecimalOnly = false;
			this.textBoxExDinR7On.DefaultText = true;
			this.textBoxExDinR7On.DigitOnly = true;
			this.textBoxExDinR7On.Name = "textBoxExDinR7On";
			this.textBoxExDinR7On.SignDecimalOnly = false;
			// 
			// textBoxExDinR6Off
			// 
			resources.ApplyResources(this.textBoxExDinR6Off, "textBoxExDinR6Off");
			this.textBoxExDinR6Off.DecimalOnly = false;
			this.textBoxExDinR6Off.DefaultText = true;
			this.textBoxExDinR6Off.DigitOnly = true;
			this.textBoxExDinR6Off.Name = "textBoxExDinR6Off";
			this.textBoxExDinR6Off.SignDecimalOnly = false;
			// 
			// textBoxExDinR6On
			// 
			resources.ApplyResources(this.textBoxExDinR6On, "textBoxExDinR6On");
			this.textBoxExDinR6On.DecimalOnly = false;
			this.textBoxExDinR6On.DefaultText = true;
			this.textBoxExDinR6On.DigitOnly = true;
			this.textBoxExDinR6On.Name = "textBoxExDinR6On";
			this.textBoxExDinR6On.SignDecimalOnly = false;
			// 
			// textBoxExDinR5Off
			// 
			resources.ApplyResources(this.textBoxExDinR5Off, "textBoxExDinR5Off");
			this.textBoxExDinR5Off.DecimalOnly = false;
			this.textBoxExDinR5Off.DefaultText = true;
			this.textBoxExDinR5Off.DigitOnly = true;
			this.textBoxExDinR5Off.Name = "textBoxExDinR5Off";
			this.textBoxExDinR5Off.SignDecimalOnly = false;
			// 
			// textBoxExDinR5On
			// 
			resources.ApplyResources(this.textBoxExDinR5On, "textBoxExDinR5On");
			this.textBoxExDinR5On.DecimalOnly = false;
			this.textBoxExDinR5On.DefaultText = true;
			this.textBoxExDinR5On.DigitOnly = true;
			this.textBoxExDinR5On.Name = "textBoxExDinR5On";
			this.textBoxExDinR5On.SignDecimalOnly = false;
			// 
			// checkBoxDinR6
			// 
			resources.ApplyResources(this.checkBoxDinR6, "checkBoxDinR6");
			this.checkBoxDinR6.Name = "checkBoxDinR6";
			this.checkBoxDinR6.CheckedChanged += new System.EventHandler(this.checkBoxDinR6_CheckedChanged);
			// 
			// checkBoxDinR5
			// 
			resources.ApplyResources(this.checkBoxDinR5, "checkBoxDinR5");
			this.checkBoxDinR5.Name = "checkBoxDinR5";
			this.checkBoxDinR5.CheckedChanged += new System.EventHandler(this.checkBoxDinR5_CheckedChanged);
			// 
			// checkBox4AxisInGrad
			// 
			resources.ApplyResources(this.checkBox4AxisInGrad, "checkBox4AxisInGrad");
			this.checkBox4AxisInGrad.Name = "checkBox4AxisInGrad";
			// 
			// textBoxExDinR4Off
			// 
			resources.ApplyResources(this.textBoxExDinR4Off, "textBoxExDinR4Off");
			this.textBoxExDinR4Off.DecimalOnly = false;
			this.textBoxExDinR4Off.DefaultText = true;
			this.textBoxExDinR4Off.DigitOnly = true;
			this.textBoxExDinR4Off.Name = "textBoxExDinR4Off";
			this.textBoxExDinR4Off.SignDecimalOnly = false;
			// 
			// textBoxExDinR4On
			// 
			resources.ApplyResources(this.textBoxExDinR4On, "textBoxExDinR4On");
			this.textBoxExDinR4On.DecimalOnly = false;
			this.textBoxExDinR4On.DefaultText = true;
			this.textBoxExDinR4On.DigitOnly = true;
			this.textBoxExDinR4On.Name = "textBoxExDinR4On";
			this.textBoxExDinR4On.SignDecimalOnly = false;
			// 
			// textBoxExDinR3Off
			// 
			resources.ApplyResources(this.textBoxExDinR3Off, "textBoxExDinR3Off");
			this.textBoxExDinR3Off.DecimalOnly = false;
			this.textBoxExDinR3Off.DefaultText = true;
			this.textBoxExDinR3Off.DigitOnly = true;
			this.textBoxExDinR3Off.Name = "textBoxExDinR3Off";
			this.textBoxExDinR3Off.SignDecimalOnly = false;
			// 
			// textBoxExDinR3On
			// 
			resources.ApplyResources(this.textBoxExDinR3On, "textBoxExDinR3On");
			this.textBoxExDinR3On.DecimalOnly = false;
			this.textBoxExDinR3On.DefaultText = true;
			this.textBoxExDinR3On.DigitOnly = true;
			this.textBoxExDinR3On.Name = "textBoxExDinR3On";
			this.textBoxExDinR3On.SignDecimalOnly = false;
			// 
			// checkBoxDinR4
			// 
			resources.ApplyResources(this.checkBoxDinR4, "checkBoxDinR4");
			this.checkBoxDinR4.Name = "checkBoxDinR4";
			this.checkBoxDinR4.CheckedChanged += new System.EventHandler(this.checkBoxDinR4_CheckedChanged);
			// 
			// checkBoxDinR3
			// 
			resources.ApplyResources(this.checkBoxDinR3, "checkBoxDinR3");
			this.checkBoxDinR3.Name = "checkBoxDinR3";
			this.checkBoxDinR3.CheckedChanged += new System.EventHandler(this.checkBoxDinR3_CheckedChanged);
			// 
			// labelDinROff
			// 
			resources.ApplyResources(this.labelDinROff, "labelDinROff");
			this.labelDinROff.Name = "labelDinROff";
			// 
			// labelDinROn
			// 
			resources.ApplyResources(this.labelDinROn, "labelDinROn");
			this.labelDinROn.Name = "labelDinROn";
			// 
			// labelDinRelay
			// 
			resources.ApplyResources(this.labelDinRelay, "labelDinRelay");
			this.labelDinRelay.Name = "labelDinRelay";
			// 
			// textBoxExSpeedFactor
			// 
			resources.ApplyResources(this.textBoxExSpeedFactor, "textBoxExSpeedFactor");
			this.textBoxExSpeedFactor.DecimalOnly = true;
			this.textBoxExSpeedFactor.DefaultText = true;
			this.textBoxExSpeedFactor.DigitOnly = false;
			this.textBoxExSpeedFactor.Name = "textBoxExSpeedFactor";
			this.textBoxExSpeedFactor.SignDecimalOnly = false;
			// 
			// listView
			// 
			resources.ApplyResources(this.listView, "listView");
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeaderMMproMin,
																					   this.columnHeaderMMproSec});
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderMMproMin
			// 
			resources.ApplyResources(this.columnHeaderMMproMin, "columnHeaderMMproMin");
			// 
			// columnHeaderMMproSec
			// 
			resources.ApplyResources(this.columnHeaderMMproSec, "columnHeaderMMproSec");
			// 
			// labelFactor
			// 
			resources.ApplyResources(this.labelFactor, "labelFactor");
			this.labelFactor.Name = "labelFactor";
			// 
			// checkBoxVectorTool
			// 
			resources.ApplyResources(this.checkBoxVectorTool, "checkBoxVectorTool");
			this.checkBoxVectorTool.Name = "checkBoxVectorTool";
			this.checkBoxVectorTool.CheckedChanged += new System.EventHandler(this.checkBoxVectorTool_CheckedChanged);
			// 
			// labelCharacter4Axis
			// 
			resources.ApplyResources(this.labelCharacter4Axis, "labelCharacter4Axis");
			this.labelCharacter4Axis.Name = "labelCharacter4Axis";
			// 
			// checkBoxZPresageChange
			// 
			resources.ApplyResources(this.checkBoxZPresageChange, "checkBoxZPresageChange");
			this.checkBoxZPresageChange.Name = "checkBoxZPresageChange";
			// 
			// textBoxCharacter4Axis
			// 
			resources.ApplyResources(this.textBoxCharacter4Axis, "textBoxCharacter4Axis");
			this.textBoxCharacter4Axis.Name = "textBoxCharacter4Axis";
			// 
			// checkBoxG0203Relativ
			// 
			resources.ApplyResources(this.checkBoxG0203Relativ, "checkBoxG0203Relativ");
			this.checkBoxG0203Relativ.Name = "checkBoxG0203Relativ";
			// 
			// labelDinCircle
			// 
			resources.ApplyResources(this.labelDinCircle, "labelDinCircle");
			this.labelDinCircle.Name = "labelDinCircle";
			// 
			// checkBoxView
			// 
			resources.ApplyResources(this.checkBoxView, "checkBoxView");
			this.checkBoxView.Name = "checkBoxView";
			this.checkBoxView.UseVisualStyleBackColor = true;
			// 
			// FileDin66025Control
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxView);
			this.Controls.Add(this.groupBoxDin);
			this.Name = "FileDin66025Control";
			((System.ComponentModel.ISupportInitialize)(this.groupBoxDin)).EndInit();
			this.groupBoxDin.ResumeLayout(false);
			this.groupBoxDin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfDecimalPlaces)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownM21Time)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditZHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpindleNotOff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditWaitTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDinSpindleAccelerationTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

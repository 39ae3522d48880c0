// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), which no registry
// serves: each editor is built on the System.Windows.Forms control it is named after, with the
// members this program calls. It grows with each part brought into the build.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// An editor: a value (EditValue) shown by an inner WinForms control, and its Properties.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private object myEditValue;
        private readonly RepositoryItem myProperties;
        private Control myInner;

        public event EventHandler EditValueChanged;

        protected BaseEdit()
        {
            // Tab and focus go to the inner control.
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            myProperties = CreateProperties();
            myProperties.PropertiesChanged += delegate { ApplyProperties(); };
            myProperties.Appearance.Changed += delegate { myProperties.Appearance.ApplyTo(this); };
        }

        protected abstract RepositoryItem CreateProperties();

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected RepositoryItem BaseProperties
        {
            get { return myProperties; }
        }

        public virtual object EditValue
        {
            get { return myEditValue; }
            set
            {
                if (!Equals(myEditValue, value))
                {
                    myEditValue = value;
                    ShowValue();
                    if (EditValueChanged != null)
                    {
                        EditValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// True while the user is in the editor.
        /// </summary>
        public bool IsEditorActive
        {
            get { return ContainsFocus; }
        }

        /// <summary>
        /// The editor has the focus when its inner control has.
        /// </summary>
        public new bool Focused
        {
            get { return ContainsFocus; }
        }

        /// <summary>
        /// Makes aControl the one control showing the value, filling the editor.
        /// </summary>
        protected void SetInner(Control aControl)
        {
            if (myInner != null)
            {
                Controls.Remove(myInner);
            }
            myInner = aControl;
            aControl.Dock = DockStyle.Fill;
            Controls.Add(aControl);
            ApplyTabStop();
        }

        /// <summary>
        /// Puts EditValue into the inner control.
        /// </summary>
        protected abstract void ShowValue();

        protected virtual void OnPropertiesChanged()
        {
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            ApplyTabStop();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // A text box keeps its own window colour unless given one; it takes no transparent one.
            if (myInner is TextBoxBase && BackColor.A == 255)
            {
                myInner.BackColor = BackColor;
            }
        }

        private void ApplyTabStop()
        {
            if (myInner != null)
            {
                myInner.TabStop = TabStop && myProperties.AllowFocused;
            }
        }

        private void ApplyProperties()
        {
            ApplyTabStop();
            OnPropertiesChanged();
        }
    }

    public class TextEdit : BaseEdit
    {
        /// <summary>
        /// ParseText's answer for a text that is no value.
        /// </summary>
        protected static readonly object NoValue = new object();

        protected readonly TextBox myTextBox = new TextBox();
        private bool myShowing;

        public TextEdit()
        {
            myTextBox.TextChanged += delegate
            {
                if (!myShowing)
                {
                    object value = ParseText(myTextBox.Text);
                    if (value != NoValue)
                    {
                        EditValue = value;
                    }
                }
            };
            SetInner(myTextBox);
            Height = myTextBox.PreferredHeight;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)BaseProperties; }
        }

        public override string Text
        {
            get { return EditValue == null ? "" : Convert.ToString(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        /// <summary>
        /// The value the typed text stands for.
        /// </summary>
        protected virtual object ParseText(string aText)
        {
            return aText;
        }

        protected override void ShowValue()
        {
            string shown = EditValue == null && Properties.NullText != null ? Properties.NullText : Text;
            // While the user types, a text that already stands for the value stays as typed.
            if (myTextBox.Text != shown && !(myTextBox.Focused && Equals(ParseText(myTextBox.Text), EditValue)))
            {
                myShowing = true;
                myTextBox.Text = shown;
                myShowing = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            RepositoryItemButtonEdit buttonProperties = Properties as RepositoryItemButtonEdit;
            TextEditStyles style = buttonProperties == null ? TextEditStyles.Standard : buttonProperties.TextEditStyle;
            myTextBox.ReadOnly = Properties.ReadOnly || style == TextEditStyles.DisableTextEditor;
            myTextBox.Visible = style != TextEditStyles.HideTextEditor;
            myTextBox.PasswordChar = Properties.PasswordChar;
            myTextBox.CharacterCasing = Properties.CharacterCasing;
            myTextBox.BorderStyle = BorderStylesConvert.ToWinForms(Properties.BorderStyle);
            ShowValue();
        }
    }

    /// <summary>
    /// A multi-line text editor.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            myTextBox.Multiline = true;
            myTextBox.AcceptsReturn = true;
            myTextBox.ScrollBars = ScrollBars.Vertical;
            // Mono gives the text box its one-line height again when its window is made: it is
            // fitted to the editor again.
            myTextBox.SizeChanged += delegate
            {
                if (myTextBox.Size != ClientSize)
                {
                    PerformLayout();
                }
            };
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)BaseProperties; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)BaseProperties; }
        }
    }

    /// <summary>
    /// A number editor on a NumericUpDown; its value stays within Properties.MinValue/MaxValue.
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        private readonly NumericUpDown myUpDown = new NumericUpDown();

        public SpinEdit()
        {
            myUpDown.DecimalPlaces = 3;
            myUpDown.Minimum = -1000000000m;
            myUpDown.Maximum = 1000000000m;
            myUpDown.ValueChanged += delegate { Value = myUpDown.Value; };
            SetInner(myUpDown);
            base.EditValue = 0m;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)BaseProperties; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = Properties.Limit(Convert.ToDecimal(value ?? 0m, CultureInfo.CurrentCulture)); }
        }

        public decimal Value
        {
            get { return (decimal)EditValue; }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            decimal value = Value;
            if (myUpDown.Value != value && value >= myUpDown.Minimum && value <= myUpDown.Maximum)
            {
                myUpDown.Value = value;
            }
        }

        protected override void OnPropertiesChanged()
        {
            myUpDown.Increment = Properties.Increment;
            myUpDown.ReadOnly = Properties.ReadOnly;
            myUpDown.InterceptArrowKeys = !Properties.ReadOnly;
            int places = NumericMaskPlaces(Properties.Mask.EditMask);
            if (places >= 0)
            {
                myUpDown.DecimalPlaces = places;
            }
            Value = Value;
        }

        /// <summary>
        /// The decimal places a standard numeric mask ("n1", "f0", "d") asks for, else -1.
        /// </summary>
        internal static int NumericMaskPlaces(string aMask)
        {
            if (string.IsNullOrEmpty(aMask) || "cdefgnpCDEFGNP".IndexOf(aMask[0]) < 0)
            {
                return -1;
            }
            int places;
            if (aMask.Length == 1)
            {
                return char.ToLowerInvariant(aMask[0]) == 'd' ? 0 : 2;
            }
            return int.TryParse(aMask.Substring(1), out places) && places <= 28 ? places : -1;
        }
    }

    /// <summary>
    /// A group of radio buttons, one per Properties.Items entry; EditValue is the selected item's Value.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private int mySelectedIndex = -1;

        public event EventHandler SelectedIndexChanged;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)BaseProperties; }
        }

        public int SelectedIndex
        {
            get { return mySelectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == mySelectedIndex)
                {
                    return;
                }
                mySelectedIndex = value;
                EditValue = value < 0 ? null : Properties.Items[value].Value;
                ShowValue();
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                // The selected item keeps its place when it holds the value (items may share one,
                // e.g. all null); else the first item holding it is selected.
                if (mySelectedIndex >= 0 && mySelectedIndex < Properties.Items.Count && Equals(Properties.Items[mySelectedIndex].Value, value))
                {
                    return;
                }
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        protected override void ShowValue()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                ((RadioButton)Controls[i]).Checked = i == mySelectedIndex;
            }
        }

        protected override void OnPropertiesChanged()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton();
                button.Text = Properties.Items[i].Description;
                button.AutoSize = true;
                button.Enabled = Properties.Items[i].Enabled && !Properties.ReadOnly;
                button.TabStop = Properties.AllowFocused;
                button.CheckedChanged += delegate { if (button.Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
            LayoutButtons();
            ShowValue();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutButtons();
        }

        /// <summary>
        /// In Properties.Columns columns; without, as many columns as the widest item fits across
        /// where the group is wider than high, else one column.
        /// </summary>
        private void LayoutButtons()
        {
            int count = Controls.Count;
            if (count == 0)
            {
                return;
            }
            int widest = 1;
            foreach (Control button in Controls)
            {
                widest = Math.Max(widest, button.PreferredSize.Width);
            }
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, count) : (Width > Height ? Math.Max(1, Math.Min(count, (Width - 4) / widest)) : 1);
            int rows = (count + columns - 1) / columns;
            for (int i = 0; i < count; i++)
            {
                Controls[i].Bounds = new Rectangle(new Point(2 + (i % columns) * (Width - 4) / columns, 2 + (i / columns) * (Height - 4) / rows), Controls[i].PreferredSize);
            }
        }
    }
}

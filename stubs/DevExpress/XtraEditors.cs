// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), which no registry
// serves: each editor is built on the System.Windows.Forms control it is named after, with the
// members this program calls. It grows with each part brought into the build.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// An editor: a value (EditValue) shown by an inner WinForms control, and its Properties.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private object myEditValue;
        private readonly RepositoryItem myProperties;

        public event EventHandler EditValueChanged;

        protected BaseEdit()
        {
            myProperties = CreateProperties();
            myProperties.PropertiesChanged += delegate { OnPropertiesChanged(); };
        }

        protected abstract RepositoryItem CreateProperties();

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
        /// Puts EditValue into the inner control.
        /// </summary>
        protected abstract void ShowValue();

        protected virtual void OnPropertiesChanged()
        {
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox myTextBox = new TextBox();

        public TextEdit()
        {
            myTextBox.Dock = DockStyle.Fill;
            myTextBox.TextChanged += delegate { EditValue = myTextBox.Text; };
            Controls.Add(myTextBox);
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

        protected override void ShowValue()
        {
            if (myTextBox.Text != Text)
            {
                myTextBox.Text = Text;
            }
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
            Controls.Remove(myTextBox);
            myUpDown.Dock = DockStyle.Fill;
            myUpDown.DecimalPlaces = 3;
            myUpDown.Minimum = -1000000000m;
            myUpDown.Maximum = 1000000000m;
            myUpDown.ValueChanged += delegate { Value = myUpDown.Value; };
            Controls.Add(myUpDown);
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
            Value = Value;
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
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, value))
                    {
                        SelectedIndex = i;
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
        /// One row where the group is wider than high, else one column.
        /// </summary>
        private void LayoutButtons()
        {
            int count = Controls.Count;
            if (count == 0)
            {
                return;
            }
            bool row = Width > Height;
            for (int i = 0; i < count; i++)
            {
                Controls[i].Location = row ? new Point(2 + i * (Width - 4) / count, 2) : new Point(2, 2 + i * (Height - 4) / count);
            }
        }
    }
}

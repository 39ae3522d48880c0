// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), continued: the choice,
// number, colour, link, picture and bar editors, each on the System.Windows.Forms control it is
// named after, with the members this program calls.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor with a drop-down part.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupBase();
        }

        /// <summary>
        /// Does nothing in this stub, where the base popup editor has no drop-down to close;
        /// DevExpress's ClosePopup closes the open drop-down window. ComboBoxEdit overrides it to
        /// close its list.
        /// </summary>
        public virtual void ClosePopup()
        {
        }
    }

    /// <summary>
    /// An editor whose drop-down is a PopupContainerControl (its OwnerEdit while shown).
    /// </summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
    }

    /// <summary>
    /// A check box; EditValue is the bool Checked.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox myCheckBox = new CheckBox();

        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            myCheckBox.CheckedChanged += delegate { Checked = myCheckBox.Checked; };
            SetInner(myCheckBox);
            Height = 19;
            base.EditValue = false;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)BaseProperties; }
        }

        public bool Checked
        {
            // Only a bool true counts as checked here, and the box has just two states; DevExpress
            // compares EditValue with Properties.ValueChecked, ValueUnchecked and ValueGrayed, so
            // other value types and a grayed state work there.
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                bool old = Checked;
                base.EditValue = value;
                if (Checked != old && CheckedChanged != null)
                {
                    CheckedChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The caption beside the box.
        /// </summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void ShowValue()
        {
            myCheckBox.Checked = Checked;
        }

        protected override void OnPropertiesChanged()
        {
            myCheckBox.Text = Properties.Caption;
            myCheckBox.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>
    /// A choice from Properties.Items on a ComboBox; EditValue is the chosen item (or the typed
    /// text), SelectedIndex its place in Items.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly ComboBox myComboBox = new ComboBox();
        private bool myShowing;

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            myComboBox.SelectedIndexChanged += delegate
            {
                if (!myShowing && myComboBox.SelectedIndex >= 0)
                {
                    SelectedIndex = myComboBox.SelectedIndex;
                }
            };
            myComboBox.TextChanged += delegate
            {
                if (!myShowing && myComboBox.DropDownStyle == ComboBoxStyle.DropDown && myComboBox.SelectedIndex < 0)
                {
                    EditValue = myComboBox.Text;
                }
            };
            SetInner(myComboBox);
            Height = myComboBox.PreferredHeight;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)BaseProperties; }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(ValueOf(Properties.Items[i]), EditValue))
                    {
                        return i;
                    }
                }
                return -1;
            }
            set
            {
                if (value >= -1 && value < Properties.Items.Count)
                {
                    EditValue = value < 0 ? null : ValueOf(Properties.Items[value]);
                }
            }
        }

        public object SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                return index < 0 ? null : Properties.Items[index];
            }
            set { SelectedIndex = Properties.Items.IndexOf(value); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int old = SelectedIndex;
                base.EditValue = value;
                if (SelectedIndex != old && SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
        }

        public override void ClosePopup()
        {
            myComboBox.DroppedDown = false;
        }

        /// <summary>
        /// The value an item stands for.
        /// </summary>
        protected virtual object ValueOf(object aItem)
        {
            return aItem;
        }

        protected override void ShowValue()
        {
            myShowing = true;
            int index = SelectedIndex;
            if (index < myComboBox.Items.Count)
            {
                myComboBox.SelectedIndex = index;
            }
            if (index < 0 && myComboBox.DropDownStyle == ComboBoxStyle.DropDown)
            {
                myComboBox.Text = Text;
            }
            myShowing = false;
        }

        protected override void OnPropertiesChanged()
        {
            myShowing = true;
            myComboBox.BeginUpdate();
            myComboBox.Items.Clear();
            foreach (object item in Properties.Items)
            {
                myComboBox.Items.Add(item);
            }
            myComboBox.EndUpdate();
            myComboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            myComboBox.Enabled = !Properties.ReadOnly;
            myShowing = false;
            ShowValue();
        }
    }

    /// <summary>
    /// A combo box of ImageComboBoxItems: it shows an item's Description, EditValue is its Value.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemImageComboBox();
        }

        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)BaseProperties; }
        }

        protected override object ValueOf(object aItem)
        {
            ImageComboBoxItem item = aItem as ImageComboBoxItem;
            return item == null ? aItem : item.Value;
        }
    }

    /// <summary>
    /// A number editor; EditValue is a decimal (null while empty), Value the same as a number.
    /// </summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// This stub edits the number as text in a right-aligned box and drops down no calculator,
        /// unlike DevExpress's CalcEdit, whose drop-down is a calculator.
        /// </summary>
        public CalcEdit()
        {
            myTextBox.TextAlign = HorizontalAlignment.Right;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCalcEdit();
        }

        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)BaseProperties; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object number = value is string ? ParseText((string)value) : value == null || value is DBNull ? null : (object)Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                if (number != NoValue)
                {
                    base.EditValue = number;
                }
            }
        }

        public decimal Value
        {
            get { return EditValue == null ? 0m : (decimal)EditValue; }
            set { EditValue = value; }
        }

        protected override object ParseText(string aText)
        {
            decimal value;
            if (aText.Trim().Length == 0)
            {
                return null;
            }
            return decimal.TryParse(aText, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : NoValue;
        }
    }

    /// <summary>
    /// A colour chosen with a colour dialog; EditValue is the Color.
    /// </summary>
    public class ColorEdit : PopupBaseEdit
    {
        private readonly Button myButton = new Button();

        public ColorEdit()
        {
            myButton.FlatStyle = FlatStyle.Flat;
            // A click opens the standard ColorDialog here; DevExpress's ColorEdit drops down a
            // colour palette instead. With ReadOnly set the dialog still opens, but its choice is
            // dropped.
            myButton.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    dialog.Color = Color;
                    if (!Properties.ReadOnly && dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        Color = dialog.Color;
                    }
                }
            };
            SetInner(myButton);
            base.EditValue = Color.Black;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemColorEdit();
        }

        public new RepositoryItemColorEdit Properties
        {
            get { return (RepositoryItemColorEdit)BaseProperties; }
        }

        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : Color.Empty; }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            myButton.BackColor = Color.A == 255 ? Color : SystemColors.Control;
        }

        protected override void OnPropertiesChanged()
        {
        }
    }

    /// <summary>
    /// A link (its text is EditValue) on a LinkLabel; a click raises OpenLink and, unless a handler
    /// took it, opens a web or mail address.
    /// </summary>
    public class HyperLinkEdit : ButtonEdit
    {
        private readonly LinkLabel myLinkLabel = new LinkLabel();

        public event OpenLinkEventHandler OpenLink;

        public HyperLinkEdit()
        {
            myLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
            myLinkLabel.LinkClicked += delegate { PerformOpenLink(); };
            SetInner(myLinkLabel);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemHyperLinkEdit();
        }

        public new RepositoryItemHyperLinkEdit Properties
        {
            get { return (RepositoryItemHyperLinkEdit)BaseProperties; }
        }

        private void PerformOpenLink()
        {
            OpenLinkEventArgs args = new OpenLinkEventArgs(EditValue);
            if (OpenLink != null)
            {
                OpenLink(this, args);
            }
            Uri uri;
            if (!args.Handled && args.EditValue != null
                && Uri.TryCreate(args.EditValue.ToString(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
            {
                try
                {
                    Process.Start(uri.ToString());
                }
                catch (Exception)
                {
                    // No program here opens the link.
                }
            }
        }

        protected override void ShowValue()
        {
            myLinkLabel.Text = Text;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            myLinkLabel.LinkColor = ForeColor;
        }

        protected override void OnPropertiesChanged()
        {
            if (!Properties.LinkColor.IsEmpty)
            {
                myLinkLabel.LinkColor = Properties.LinkColor;
            }
            myLinkLabel.BorderStyle = BorderStylesConvert.ToWinForms(Properties.BorderStyle);
            myLinkLabel.TabStop = Properties.AllowFocused;
        }
    }

    /// <summary>
    /// A picture on a PictureBox; EditValue is the Image (or its bytes).
    /// </summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox myPictureBox = new PictureBox();

        public PictureEdit()
        {
            SetInner(myPictureBox);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)BaseProperties; }
        }

        /// <summary>
        /// The menu of the bar manager the editor's context menu would come from; kept.
        /// </summary>
        public object MenuManager { get; set; }

        public Image Image
        {
            get { return myPictureBox.Image; }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            byte[] bytes = EditValue as byte[];
            if (bytes != null)
            {
                myPictureBox.Image = Image.FromStream(new MemoryStream(bytes));
            }
            else
            {
                myPictureBox.Image = EditValue as Image;
            }
        }

        protected override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip:
                    myPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    break;
                case PictureSizeMode.Zoom:
                // Squeeze becomes Zoom here, so a picture smaller than the box is enlarged;
                // DevExpress's Squeeze shows such a picture at its own size and only shrinks
                // larger ones.
                case PictureSizeMode.Squeeze:
                    myPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                // StretchHorizontal and StretchVertical fall here and stretch both ways in this
                // stub, whereas DevExpress stretches only in the named direction.
                default:
                    myPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
            }
            myPictureBox.BorderStyle = Properties.BorderStyle == BorderStyles.Default ? BorderStyle.None : BorderStylesConvert.ToWinForms(Properties.BorderStyle);
        }
    }

    /// <summary>
    /// A slider on a TrackBar; EditValue is the int Value, kept within Properties.Minimum/Maximum.
    /// </summary>
    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        private readonly TrackBar myTrackBar = new TrackBar();

        public TrackBarControl()
        {
            myTrackBar.AutoSize = false;
            myTrackBar.ValueChanged += delegate { Value = myTrackBar.Value; };
            SetInner(myTrackBar);
            base.EditValue = 0;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTrackBar();
        }

        protected override Size DefaultSize
        {
            get { return new Size(104, 45); }
        }

        public RepositoryItemTrackBar Properties
        {
            get { return (RepositoryItemTrackBar)BaseProperties; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int number = Convert.ToInt32(value ?? 0, CultureInfo.CurrentCulture);
                base.EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, number));
            }
        }

        public int Value
        {
            get { return (int)EditValue; }
            set { EditValue = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void ShowValue()
        {
            if (myTrackBar.Value != Value && Value >= myTrackBar.Minimum && Value <= myTrackBar.Maximum)
            {
                myTrackBar.Value = Value;
            }
        }

        protected override void OnPropertiesChanged()
        {
            myTrackBar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            myTrackBar.Maximum = Properties.Maximum;
            myTrackBar.LargeChange = Properties.LargeChange;
            myTrackBar.TickStyle = Properties.TickStyle;
            myTrackBar.Orientation = Properties.Orientation;
            myTrackBar.Enabled = !Properties.ReadOnly;
            Value = Value;
            ShowValue();
        }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemZoomTrackBar();
        }

        public new RepositoryItemZoomTrackBar Properties
        {
            get { return (RepositoryItemZoomTrackBar)BaseProperties; }
        }
    }

    /// <summary>
    /// A progress bar; Position (EditValue) runs from 0 to Properties.Maximum.
    /// </summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar myProgressBar = new ProgressBar();

        public ProgressBarControl()
        {
            SetInner(myProgressBar);
            base.EditValue = 0;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemProgressBar();
        }

        public RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)BaseProperties; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int number = Convert.ToInt32(value ?? 0, CultureInfo.CurrentCulture);
                base.EditValue = Math.Max(0, Math.Min(Properties.Maximum, number));
            }
        }

        public int Position
        {
            get { return (int)EditValue; }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            if (Position >= myProgressBar.Minimum && Position <= myProgressBar.Maximum)
            {
                myProgressBar.Value = Position;
            }
        }

        protected override void OnPropertiesChanged()
        {
            myProgressBar.Maximum = Math.Max(0, Properties.Maximum);
            Position = Position;
            ShowValue();
        }
    }
}

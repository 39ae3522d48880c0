// Stand-in for the DevExpress WinForms controls' DevExpress.XtraEditors.Controls and .Mask: the
// items, buttons, styles and mask settings the editors' Properties hold.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }

    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft,
        Plus, Minus, Redo, Undo, Delete, OK, DropDown, Search, Clear
    }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    internal static class BorderStylesConvert
    {
        internal static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles aStyle)
        {
            switch (aStyle)
            {
                case BorderStyles.NoBorder:
                    return System.Windows.Forms.BorderStyle.None;
                case BorderStyles.Style3D:
                    return System.Windows.Forms.BorderStyle.Fixed3D;
                default:
                    return System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public class RadioGroupItem
    {
        private bool myEnabled = true;

        internal event EventHandler Changed;

        public RadioGroupItem(object aValue, string aDescription)
        {
            Value = aValue;
            Description = aDescription;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// False greys the item's button out.
        /// </summary>
        public bool Enabled
        {
            get { return myEnabled; }
            set
            {
                myEnabled = value;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// A collection that tells its owner when it changed.
    /// </summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler CollectionChanged;

        public void AddRange(T[] aItems)
        {
            foreach (T item in aItems)
            {
                Add(item);
            }
        }

        protected void OnCollectionChanged()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, EventArgs.Empty);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnCollectionChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnCollectionChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnCollectionChanged();
        }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            item.Changed += delegate { OnCollectionChanged(); };
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// The items of a combo box editor.
    /// </summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
    }

    /// <summary>
    /// An item of an image combo box: its text, the value it stands for and its image index.
    /// </summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string aDescription, object aValue, int aImageIndex)
        {
            Description = aDescription;
            Value = aValue;
            ImageIndex = aImageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// Only kept: the image combo box in this stub draws no images, while DevExpress draws the
        /// image at this index from the editor's image list next to the Description.
        /// </summary>
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines aKind)
        {
            Kind = aKind;
        }

        internal ButtonPredefines Kind { get; private set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] aButtons)
        {
            foreach (EditorButton button in aButtons)
            {
                Add(button);
            }
        }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object aEditValue)
        {
            EditValue = aEditValue;
        }

        /// <summary>
        /// The link to open.
        /// </summary>
        public object EditValue { get; set; }

        /// <summary>
        /// Set by a handler that opened the link itself.
        /// </summary>
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// Mask settings are kept; the editors do not mask their input. A numeric EditMask gives a
    /// number editor its decimal places.
    /// </summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

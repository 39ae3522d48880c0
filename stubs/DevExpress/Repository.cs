// Stand-in for the DevExpress WinForms controls' DevExpress.XtraEditors.Repository: the Properties
// object of each editor. Its settings are kept and handed to the WinForms control the editor is
// built on; a setting the control shows raises PropertiesChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Each wrapped setter stores its value and then calls OnPropertiesChanged, which raises
    /// PropertiesChanged with empty arguments when a handler is attached. The combo box and radio
    /// group items also raise it on every CollectionChanged, and EndInit raises it once more. A
    /// spin item's Limit clamps a value between MinValue and MaxValue, unless both bounds are 0.
    /// </summary>
    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool myAllowFocused = true;
        private bool myReadOnly;
        private BorderStyles myBorderStyle = BorderStyles.Default;

        public event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
        }

        public string Name { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }

        public bool AllowFocused
        {
            get { return myAllowFocused; }
            set { myAllowFocused = value; OnPropertiesChanged(); }
        }

        public bool ReadOnly
        {
            get { return myReadOnly; }
            set { myReadOnly = value; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return myBorderStyle; }
            set { myBorderStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>
        /// This is empty here, so setters called between BeginInit and EndInit still raise
        /// PropertiesChanged one at a time, whereas DevExpress holds change notifications back
        /// until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
            {
                PropertiesChanged(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char myPasswordChar;
        private CharacterCasing myCharacterCasing = CharacterCasing.Normal;
        private string myNullText;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
        }

        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        /// <summary>
        /// This setting and the three below it are only stored and raise no PropertiesChanged here,
        /// whereas in DevExpress a change to them updates the owning editor.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public char PasswordChar
        {
            get { return myPasswordChar; }
            set { myPasswordChar = value; OnPropertiesChanged(); }
        }

        public CharacterCasing CharacterCasing
        {
            get { return myCharacterCasing; }
            set { myCharacterCasing = value; OnPropertiesChanged(); }
        }

        /// <summary>
        /// The text shown while the value is null.
        /// </summary>
        public string NullText
        {
            get { return myNullText; }
            set { myNullText = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles myTextEditStyle = TextEditStyles.Standard;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }

        /// <summary>
        /// DisableTextEditor: the value can only be chosen, not typed.
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get { return myTextEditStyle; }
            set { myTextEditStyle = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private Color myLinkColor = Color.Empty;

        public Color LinkColor
        {
            get { return myLinkColor; }
            set { myLinkColor = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal myMinValue;
        private decimal myMaxValue;
        private decimal myIncrement = 1m;

        /// <summary>
        /// With MinValue and MaxValue both 0 the value is not limited.
        /// </summary>
        public decimal MinValue
        {
            get { return myMinValue; }
            set { myMinValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return myMaxValue; }
            set { myMaxValue = value; OnPropertiesChanged(); }
        }

        /// <summary>
        /// The step of one spin.
        /// </summary>
        public decimal Increment
        {
            get { return myIncrement; }
            set { myIncrement = value; OnPropertiesChanged(); }
        }

        internal decimal Limit(decimal aValue)
        {
            if (myMinValue == 0 && myMaxValue == 0)
            {
                return aValue;
            }
            return Math.Max(myMinValue, Math.Min(myMaxValue, aValue));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ShowPopupShadow { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public HorzAlignment ColorAlignment { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get; private set; }
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string myCaption = "";

        public string Caption
        {
            get { return myCaption; }
            set { myCaption = value; OnPropertiesChanged(); }
        }

        public string DisplayValueChecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public string DisplayValueUnchecked { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int myColumns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; private set; }

        /// <summary>
        /// The number of button columns; 0 lays the buttons out by the group's shape.
        /// </summary>
        public int Columns
        {
            get { return myColumns; }
            set { myColumns = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode mySizeMode = PictureSizeMode.Clip;

        public PictureSizeMode SizeMode
        {
            get { return mySizeMode; }
            set { mySizeMode = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int myMinimum;
        private int myMaximum = 10;
        private int myLargeChange = 5;
        private TickStyle myTickStyle = TickStyle.BottomRight;
        private Orientation myOrientation = Orientation.Horizontal;

        public int Minimum
        {
            get { return myMinimum; }
            set { myMinimum = value; OnPropertiesChanged(); }
        }

        public int Maximum
        {
            get { return myMaximum; }
            set { myMaximum = value; OnPropertiesChanged(); }
        }

        public int LargeChange
        {
            get { return myLargeChange; }
            set { myLargeChange = value; OnPropertiesChanged(); }
        }

        public TickStyle TickStyle
        {
            get { return myTickStyle; }
            set { myTickStyle = value; OnPropertiesChanged(); }
        }

        public Orientation Orientation
        {
            get { return myOrientation; }
            set { myOrientation = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public int Middle { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        public bool ShowValueToolTip { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int myMaximum = 100;

        /// <summary>
        /// The position of a full bar; an empty one is 0.
        /// </summary>
        public int Maximum
        {
            get { return myMaximum; }
            set { myMaximum = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>
    /// The repository items a grid-like control (TreeList) holds for its column editors.
    /// </summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] aItems)
        {
            foreach (RepositoryItem item in aItems)
            {
                Add(item);
            }
        }
    }
}

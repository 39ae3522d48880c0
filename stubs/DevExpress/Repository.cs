// Stand-in for DevExpress.XtraEditors.Repository: the Properties object of each editor. Its
// settings are kept and handed to the WinForms control the editor is built on.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public event EventHandler PropertiesChanged;

        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool AutoHeight { get; set; }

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
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public MaskProperties Mask { get; private set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal myMinValue;
        private decimal myMaxValue;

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

        internal decimal Limit(decimal aValue)
        {
            if (myMinValue == 0 && myMaxValue == 0)
            {
                return aValue;
            }
            return Math.Max(myMinValue, Math.Min(myMaxValue, aValue));
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; private set; }
    }
}

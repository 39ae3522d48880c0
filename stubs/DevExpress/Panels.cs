// Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors) that hold no value:
// labels, buttons, group boxes, panels, list box and scroll bars, each the System.Windows.Forms
// control it is named after with the appearance and border settings this program sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Maps DevExpress settings onto the WinForms controls these classes derive from: BorderStyles
    /// onto BorderStyle, ImageLocation onto ImageAlign by matching enum name, and ContentImage onto
    /// a centered background image. GroupControl keeps its caption apart from base.Text, so with
    /// ShowCaption false the drawn caption is blank while Text still returns the stored caption.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : BorderStylesConvert.ToWinForms(value); }
        }
    }

    public class SimpleButton : Button
    {
        private ImageLocation myImageLocation;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Where the image sits on the button; Default is left of the text.
        /// </summary>
        public ImageLocation ImageLocation
        {
            get { return myImageLocation; }
            set
            {
                myImageLocation = value;
                ImageAlign = value == ImageLocation.Default ? ContentAlignment.MiddleLeft : (ContentAlignment)System.Enum.Parse(typeof(ContentAlignment), value.ToString());
            }
        }

        public bool AllowFocus
        {
            get { return TabStop; }
            set { TabStop = value; }
        }
    }

    /// <summary>
    /// A captioned group box.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private string myCaption = "";
        private bool myShowCaption = true;

        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Only stored here, and the drawn border ignores it, whereas in DevExpress this setting
        /// changes the GroupControl's border.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Kept but never drawn in this stub, unlike DevExpress, which shows the image in the
        /// group's caption.
        /// </summary>
        public Image CaptionImage { get; set; }

        public override string Text
        {
            get { return myCaption; }
            set
            {
                myCaption = value ?? "";
                base.Text = myShowCaption ? myCaption : "";
            }
        }

        public bool ShowCaption
        {
            get { return myShowCaption; }
            set
            {
                myShowCaption = value;
                Text = myCaption;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = BorderStylesConvert.ToWinForms(value); }
        }

        /// <summary>
        /// The picture drawn on the panel.
        /// </summary>
        public Image ContentImage
        {
            get { return BackgroundImage; }
            set
            {
                BackgroundImage = value;
                BackgroundImageLayout = ImageLayout.Center;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The control shown as an editor's drop-down; OwnerEdit is that editor while it shows it.
    /// </summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// Scrolls the item at aIndex into view.
        /// </summary>
        public void MakeItemVisible(int aIndex)
        {
            if (aIndex < 0 || aIndex >= Items.Count)
            {
                return;
            }
            int visible = System.Math.Max(1, ClientSize.Height / ItemHeight);
            if (aIndex < TopIndex)
            {
                TopIndex = aIndex;
            }
            else if (aIndex >= TopIndex + visible)
            {
                TopIndex = aIndex - visible + 1;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Marks controls with an error text.
    /// </summary>
    public class DXErrorProvider : ErrorProvider
    {
    }
}

// Stand-in for the DevExpress WinForms controls' helpers (DevExpress.Utils, .Utils.Frames,
// .Utils.Controls, DevExpress.LookAndFeel): appearance settings, which are applied to the
// System.Windows.Forms control where WinForms has the same thing, the image collection the bars
// draw from, and the note panel. Look-and-feel (skin) settings are kept and not drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject myOwner;
        private bool myUseFont;
        private bool myUseForeColor;
        private bool myUseBackColor;

        internal AppearanceOptions(AppearanceObject aOwner)
        {
            myOwner = aOwner;
        }

        public bool UseFont
        {
            get { return myUseFont; }
            set { myUseFont = value; myOwner.OnChanged(); }
        }

        public bool UseForeColor
        {
            get { return myUseForeColor; }
            set { myUseForeColor = value; myOwner.OnChanged(); }
        }

        public bool UseBackColor
        {
            get { return myUseBackColor; }
            set { myUseBackColor = value; myOwner.OnChanged(); }
        }
    }

    /// <summary>
    /// Font and colours of a control. Setting one also switches its Options.Use* on; the owner
    /// puts the used ones on its WinForms control (Image as background image).
    /// </summary>
    public class AppearanceObject
    {
        private Font myFont;
        private Color myForeColor = Color.Empty;
        private Color myBackColor = Color.Empty;
        private Image myImage;

        internal event EventHandler Changed;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
        }

        /// <summary>
        /// An appearance put on aControl whenever it changes.
        /// </summary>
        internal AppearanceObject(Control aControl) : this()
        {
            Changed += delegate { ApplyTo(aControl); };
        }

        public AppearanceOptions Options { get; private set; }

        public Font Font
        {
            get { return myFont; }
            set { myFont = value; Options.UseFont = value != null; }
        }

        public Color ForeColor
        {
            get { return myForeColor; }
            set { myForeColor = value; Options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return myBackColor; }
            set { myBackColor = value; Options.UseBackColor = !value.IsEmpty; }
        }

        public Image Image
        {
            get { return myImage; }
            set { myImage = value; OnChanged(); }
        }

        public LinearGradientMode GradientMode { get; set; }
        public Image DisabledImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }

        internal void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        internal void ApplyTo(Control aControl)
        {
            if (Options.UseFont && myFont != null)
            {
                aControl.Font = myFont;
            }
            if (Options.UseForeColor && !myForeColor.IsEmpty)
            {
                aControl.ForeColor = myForeColor;
            }
            if (Options.UseBackColor && !myBackColor.IsEmpty)
            {
                aControl.BackColor = myBackColor;
            }
            if (myImage != null)
            {
                aControl.BackgroundImage = myImage;
            }
        }
    }

    /// <summary>
    /// The images of an ImageCollection as the resources store them.
    /// </summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer()
        {
            Images = new List<Image>();
        }

        public List<Image> Images { get; private set; }
    }

    /// <summary>
    /// The images by index; each may be given a key name.
    /// </summary>
    public class ImageCollectionImages : Collection<Image>
    {
        private readonly Dictionary<int, string> myKeys = new Dictionary<int, string>();

        public void SetKeyName(int aIndex, string aName)
        {
            myKeys[aIndex] = aName;
        }
    }

    /// <summary>
    /// A list of images the bar items draw from by index.
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
            Images = new ImageCollectionImages();
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public ImageCollectionImages Images { get; private set; }

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                ImageCollectionStreamer streamer = new ImageCollectionStreamer();
                streamer.Images.AddRange(Images);
                return streamer;
            }
            set
            {
                Images.Clear();
                if (value != null)
                {
                    foreach (Image image in value.Images)
                    {
                        Images.Add(image);
                    }
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.Utils.Frames
{
    /// <summary>
    /// A framed note: its text, with the arrow image at its left.
    /// </summary>
    public class NotePanel : Label
    {
        private Image myArrowImage;

        public NotePanel()
        {
            BorderStyle = BorderStyles.Simple;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public Image ArrowImage
        {
            get { return myArrowImage; }
            set
            {
                myArrowImage = value;
                Image = value;
                ImageAlign = ContentAlignment.TopLeft;
                Padding = new Padding(value == null ? 0 : value.Width + 4, 0, 0, 0);
            }
        }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = BorderStylesConvert.ToWinForms(value); }
        }
    }

    /// <summary>
    /// A note panel in the small (8 point) text; made in code without a size, it takes the
    /// height its wrapped text needs.
    /// </summary>
    public class NotePanel8_1 : NotePanel
    {
        public NotePanel8_1()
        {
            Font = new Font("Tahoma", 8.25f);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        private void FitHeight()
        {
            int width = Math.Max(1, ClientSize.Width - Padding.Horizontal);
            int height;
            using (Graphics graphics = CreateGraphics())
            {
                height = (int)Math.Ceiling(graphics.MeasureString(Text, Font, width).Height) + Padding.Vertical + 8;
            }
            if (Height != height)
            {
                Height = height;
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Skin settings of a control; kept, not drawn.
    /// </summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}

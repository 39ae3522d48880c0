// Stand-in for the DevExpress WinForms rich text editor (DevExpress.XtraRichEdit): a RichTextBox
// that loads a document file. It draws no rulers, so their settings are kept only.
using System;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }

    public class RulerOptions
    {
        public RichEditRulerVisibility Visibility { get; set; }
    }

    public class RichEditControlOptions
    {
        public RichEditControlOptions()
        {
            HorizontalRuler = new RulerOptions();
            VerticalRuler = new RulerOptions();
        }

        public RulerOptions HorizontalRuler { get; private set; }
        public RulerOptions VerticalRuler { get; private set; }
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Options = new RichEditControlOptions();
        }

        public RichEditControlOptions Options { get; private set; }

        /// <summary>
        /// Shows the document in aFileName: rich text for .rtf, else plain text.
        /// </summary>
        public void LoadDocument(string aFileName)
        {
            bool rtf = string.Equals(Path.GetExtension(aFileName), ".rtf", StringComparison.OrdinalIgnoreCase);
            LoadFile(aFileName, rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }
    }
}

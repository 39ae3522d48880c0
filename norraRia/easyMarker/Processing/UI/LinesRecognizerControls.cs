/*
 * Builds three labelled numeric editors stacked in rows and exposes each as an int property. Every
 * editor's ValueChanged goes to one handler, which raises LineSettingsChanged. Property setters go
 * through setValue, which raises the _settingValues flag around the write so the handler stays
 * silent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.Processing.UI
{
    /// <summary>
    /// Edits the line detection settings (Hough threshold, minimal line length, maximal gap
    /// between line parts). LineSettingsChanged is raised when the user changes a value, not when
    /// the properties are set in code.
    /// </summary>
    public class LinesRecognizerControls : UserControl
    {
        private NumericUpDown _lineThreshold;
        private NumericUpDown _minLineLen;
        private NumericUpDown _maxLineGap;
        /// <summary>
        /// True only while setValue is writing a value; value_ValueChanged reads it to tell writes
        /// from code apart from user edits.
        /// </summary>
        private bool _settingValues;

        public event EventHandler LineSettingsChanged;

        public LinesRecognizerControls()
        {
            _lineThreshold = addRow("Line threshold:", 0);
            _minLineLen = addRow("Min. line length:", 1);
            _maxLineGap = addRow("Max. line gap:", 2);
            Size = new Size(260, 90);
        }

        public int LineThreshold
        {
            get { return Decimal.ToInt32(_lineThreshold.Value); }
            set { setValue(_lineThreshold, value); }
        }

        public int MinLineLen
        {
            get { return Decimal.ToInt32(_minLineLen.Value); }
            set { setValue(_minLineLen, value); }
        }

        public int MaxLineGap
        {
            get { return Decimal.ToInt32(_maxLineGap.Value); }
            set { setValue(_maxLineGap, value); }
        }

        /// <summary>
        /// Rows are 28 px apart: row 2 puts the label at y 62 and the editor at y 59, ending at 81,
        /// inside the 90 px height the constructor sets. Every editor accepts 0 to 10000.
        /// </summary>
        private NumericUpDown addRow(string caption, int row)
        {
            var label = new Label();
            label.Text = caption;
            label.Location = new Point(3, 6 + row * 28);
            label.Size = new Size(140, 20);
            Controls.Add(label);

            var edit = new NumericUpDown();
            edit.Minimum = 0;
            edit.Maximum = 10000;
            edit.Location = new Point(150, 3 + row * 28);
            edit.Size = new Size(100, 22);
            edit.ValueChanged += value_ValueChanged;
            Controls.Add(edit);
            return edit;
        }

        private void setValue(NumericUpDown edit, int value)
        {
            // Writing Value raises ValueChanged before the assignment returns, so the flag has to
            // be set before the write and cleared after it. A value outside 0 to 10000 makes
            // NumericUpDown throw.
            _settingValues = true;
            edit.Value = value;
            _settingValues = false;
        }

        private void value_ValueChanged(object sender, EventArgs e)
        {
            if (!_settingValues && LineSettingsChanged != null)
                LineSettingsChanged(this, EventArgs.Empty);
        }
    }
}

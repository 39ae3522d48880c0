/*
 * A user control with two stacked check boxes whose checked states are exposed through two
 * read-only properties, which callers read as flags. The constructor adds both boxes to Controls,
 * then fixes the control's size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.Processing.UI
{
    /// <summary>
    /// Diagnostics for square markers: show the contours image as the processed image, and draw
    /// the found squares onto it.
    /// </summary>
    public class SquaresRecognizerControls : UserControl
    {
        private CheckBox _getContoursImage;
        private CheckBox _showContours;

        public SquaresRecognizerControls()
        {
            _getContoursImage = addCheckBox("Contours image", 0);
            _showContours = addCheckBox("Show contours", 1);
            // The height 60 fits both rows, since the second box spans y 29 to 51.
            Size = new Size(260, 60);
        }

        public bool GetContoursImage
        {
            get { return _getContoursImage.Checked; }
        }

        public bool ShowContours
        {
            get { return _showContours.Checked; }
        }

        private CheckBox addCheckBox(string caption, int row)
        {
            var box = new CheckBox();
            box.Text = caption;
            // Rows step by 26 pixels, so row 1 starts at y 29 and the 22-pixel boxes keep a
            // 4-pixel gap.
            box.Location = new Point(3, 3 + row * 26);
            box.Size = new Size(250, 22);
            Controls.Add(box);
            return box;
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.Processing.UI
{
    /// <summary>
    /// Diagnostics for star markers: which image is shown as the processed image (binary or
    /// contours image) and what is drawn onto it (the found stars' contours, their convexity
    /// defects).
    /// </summary>
    public class StarsRecognizerControls : UserControl
    {
        private CheckBox _getContoursImage;
        private CheckBox _drawContours;
        private CheckBox _getBinaryImage;
        private CheckBox _drawDefects;

        public StarsRecognizerControls()
        {
            _getContoursImage = addCheckBox("Contours image", 0);
            _drawContours = addCheckBox("Draw contours", 1);
            _getBinaryImage = addCheckBox("Binary image", 2);
            _drawDefects = addCheckBox("Draw defects", 3);
            Size = new Size(260, 110);
        }

        public bool GetContoursImage
        {
            get { return _getContoursImage.Checked; }
        }

        public bool DrawContours
        {
            get { return _drawContours.Checked; }
        }

        public bool GetBinaryImage
        {
            get { return _getBinaryImage.Checked; }
        }

        public bool DrawDefects
        {
            get { return _drawDefects.Checked; }
        }

        private CheckBox addCheckBox(string caption, int row)
        {
            var box = new CheckBox();
            box.Text = caption;
            box.Location = new Point(3, 3 + row * 26);
            box.Size = new Size(250, 22);
            Controls.Add(box);
            return box;
        }
    }
}

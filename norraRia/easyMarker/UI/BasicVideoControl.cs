using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Shows the camera image at 1:1, scrolling when it is larger than the control. In marker
    /// manual mode a click moves the machine by the click's offset from the image centre.
    /// </summary>
    public class BasicVideoControl : BaseVideoControl
    {
        protected eMModule _module;
        private PictureBox _cameraImage;

        public BasicVideoControl(eMModule module)
        {
            _module = module;
            AutoScroll = true;
            _cameraImage = new PictureBox();
            _cameraImage.Location = new Point(0, 0);
            _cameraImage.SizeMode = PictureBoxSizeMode.Normal;
            _cameraImage.MouseClick += _cameraImage_MouseClick;
            Controls.Add(_cameraImage);
        }

        public override Bitmap RenderTargetBitmap
        {
            get
            {
                return _cameraImage.Image as Bitmap;
            }
            set
            {
                _cameraImage.Image = value;
                if (value != null && _cameraImage.Size != value.Size)
                    _cameraImage.Size = value.Size;
                _cameraImage.Invalidate();
            }
        }

        private void _cameraImage_MouseClick(object sender, MouseEventArgs e)
        {
            if (_cameraImage.Image == null)
                return;
            _module.videoImageClicked(e.X, e.Y, _cameraImage.Image.Size);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Shown in place of the video when no camera interface is set.
    /// </summary>
    public class VideoNotAvailableControl : BaseVideoControl
    {
        private Label _message;

        public VideoNotAvailableControl()
        {
            _message = new Label();
            _message.Dock = DockStyle.Fill;
            _message.TextAlign = ContentAlignment.MiddleCenter;
            _message.Text = eMResurces.NoCamera;
            Controls.Add(_message);
        }
    }
}

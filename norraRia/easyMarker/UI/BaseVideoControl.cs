using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Processing;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Base of the controls that show the camera image. The module calls Update for every grabbed
    /// frame; the overlays chosen in the context's DrawObjects are drawn onto the frame, which is
    /// then shown through RenderTargetBitmap. The frame grabber writes the next frame into that
    /// same bitmap.
    /// </summary>
    public class BaseVideoControl : UserControl
    {
        protected ModuleContext _context;

        public BaseVideoControl()
        {
            // The context is the container's shared part, the same one the module holds.
            if (ServiceLocator.Instance != null)
            {
                _context = ServiceLocator.Instance.GetInstance(typeof(ModuleContext)) as ModuleContext;
            }
        }

        /// <summary>
        /// The bitmap currently shown.
        /// </summary>
        public virtual Bitmap RenderTargetBitmap { get; set; }

        /// <summary>
        /// Under Mono a 24-bit image (the frames are 24-bit) painted into a double-buffered
        /// control shows nothing, so there the picture boxes showing the frames paint unbuffered.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Type.GetType("Mono.Runtime") != null)
                paintPictureBoxesUnbuffered(this);
        }

        private static void paintPictureBoxesUnbuffered(Control parent)
        {
            var setStyle = typeof(Control).GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Control child in parent.Controls)
            {
                if (child is PictureBox)
                    setStyle.Invoke(child, new object[] { ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false });
                paintPictureBoxesUnbuffered(child);
            }
        }

        /// <summary>
        /// Called by the module before the control is disposed.
        /// </summary>
        public virtual void ControlClosing()
        {
        }

        /// <summary>
        /// Draws the recognized markers (green when confident, red otherwise), the detected lines
        /// and circles and the image centre, each only when its DrawObject flag is set, then
        /// shows the bitmap. Markers and the recognizer result are in image pixels; markers is
        /// null when no recognition ran for this frame.
        /// </summary>
        public void Update(IEnumerable<IImageSpaceMarker> markers, MarkerRecognizerResult recognizerResult, Bitmap bitmap)
        {
            var drawObjects = _context != null ? _context.DrawObjects : DrawObject.None;
            using (var g = Graphics.FromImage(bitmap))
            {
                if (drawObjects.HasFlag(DrawObject.Lines) && recognizerResult != null && recognizerResult.Lines != null)
                {
                    foreach (var line in recognizerResult.Lines)
                    {
                        g.DrawLine(Pens.Blue, line.Start, line.End);
                    }
                }
                if (drawObjects.HasFlag(DrawObject.Circles) && recognizerResult != null && recognizerResult.Circles != null)
                {
                    foreach (var circle in recognizerResult.Circles)
                    {
                        g.DrawEllipse(Pens.Yellow, circle.Center.X - circle.Radius, circle.Center.Y - circle.Radius, 2 * circle.Radius, 2 * circle.Radius);
                    }
                }
                if (drawObjects.HasFlag(DrawObject.Marker) && markers != null)
                {
                    foreach (var marker in markers)
                    {
                        // A marker emptied by Reset has no valid radius until new data arrives.
                        if (!(marker.Radius > 0))
                            continue;
                        var pen = _context.IsMarkerConfident(marker) ? Pens.Lime : Pens.Red;
                        float x = (float)marker.Center.X;
                        float y = (float)marker.Center.Y;
                        float r = (float)marker.Radius;
                        g.DrawEllipse(pen, x - r, y - r, 2 * r, 2 * r);
                        g.DrawLine(pen, x - 5, y, x + 5, y);
                        g.DrawLine(pen, x, y - 5, x, y + 5);
                    }
                }
                if (drawObjects.HasFlag(DrawObject.CenterMarker))
                {
                    int cx = bitmap.Width / 2;
                    int cy = bitmap.Height / 2;
                    g.DrawLine(Pens.Red, cx - 10, cy, cx + 10, cy);
                    g.DrawLine(Pens.Red, cx, cy - 10, cx, cy + 10);
                }
            }
            RenderTargetBitmap = bitmap;
        }
    }
}

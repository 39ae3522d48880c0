/*
 * Processing state that asks for marker recognition without radius filtering and, when diagnostics
 * drawing is on, annotates each camera frame. For every recognized marker it prints the center,
 * radius and confidence against the required percentage in a black box at the marker's image
 * position. It then labels the frame's display units in the top-left corner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.State
{
  public class EmptyProcessingState : BaseState
  {
    /// <summary>
    /// One font instance serves every frame drawn while this state is active.
    /// </summary>
    private Font _statsFont = new Font("Courier New", 10);

    public override bool RecognizeMarkers
    {
      get { return true; }
    }

    public override bool FilterRecognizedMarkersByRadius
    {
      get { return false; }
    }

    public EmptyProcessingState(ModuleContext context) : base(context)
    {
    }

    public override void CameraImageUpdated(CameraImage cameraImage, IEnumerable<Marker> markers)
    {
      base.CameraImageUpdated(cameraImage, markers);

      // With no markers the frame keeps only what the base state drew, so not even the units label
      // appears.
      if ((markers == null) || (!markers.Any()))
        return;

      if (_context.DrawObjects.HasFlag(DrawObject.DiagnosticsData))
      {
        var bmpSize = new Size(cameraImage.BitmapImage.Width, cameraImage.BitmapImage.Height);
        using (Graphics gr = Graphics.FromImage(cameraImage.BitmapImage))
        {
          SizeF sz;
          int posx;
          int posy;
          int szx;
          int szy;
          string txt;
          foreach (var m in markers)
          {
            // The second line sets the marker's confidence, computed against the recognizer's
            // maximum data count, beside the percentage the selected precision requires.
            txt = string.Format("c: ({0:N2};{1:N2}), r: {2:N2}\np: {3}% (r: {4}%)", m.Center.X, m.Center.Y, m.Radius,
                                m.ImageSpaceMarker.GetMarkerConfidentialityPercent(_context.RecognizerSettings.MaxMarkerDataCount),
                                _context.SelectedMarkerRecognitionPrecision.MarkerRequiredConfindetialityPercent);
            sz = gr.MeasureString(txt, _statsFont);
            posx = (int)m.ImageSpaceMarker.Center.X;
            posy = (int)m.ImageSpaceMarker.Center.Y;
            szx = (int)Math.Round(sz.Width);
            szy = (int)Math.Round(sz.Height);
            // Shifts the box left or up so it ends exactly at the bitmap edge; e.g. width 640,
            // posx 600 and text width 100 give posx 540.
            if (posx + szx > bmpSize.Width)
              posx -= (posx + szx - bmpSize.Width);
            if (posy + szy > bmpSize.Height)
              posy -= (posy + szy - bmpSize.Height);
            gr.FillRectangle(Brushes.Black, new Rectangle(posx, posy, szx, szy));
            gr.DrawString(txt, _statsFont, Brushes.White, posx, posy);
          }

          {
            // Units read mm when calibration info exists and px otherwise.
            var unitsTxt = "displaying in " + (_context.IsCalibrationInfoPresent ? "mm" : "px");
            var unitsSz = gr.MeasureString(unitsTxt, _statsFont);
            gr.FillRectangle(Brushes.Black, new Rectangle(0, 0, (int)Math.Round(unitsSz.Width), (int)Math.Round(unitsSz.Height)));
            gr.DrawString(unitsTxt, _statsFont, Brushes.White, 0, 0);
          }
        }
      }

    }
  }
}

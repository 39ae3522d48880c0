/*
 * Sets the drawing extents and zoom mode on the editor's Calculation, then repaints the view on a
 * background thread running the inherited Redraw. Extents come from the machine axes, the
 * material, the mouse capture rectangle, or the loaded vectors and drills. A new redraw starts
 * only when no earlier redraw thread is alive, and the check is made under a static lock. Before
 * the thread starts, a pending wait cursor is set through CursorLook. The cross, embossing and
 * tangential symbols are redrawn by storing a position and flag in inherited fields and then
 * calling the matching base redraw.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Selector;
using De.Selmerex.SMC5D.Settings.Laser;

namespace De.Selmerex.Editor.View
{
   public class CncView : BitmapCreator
   {

      /// <summary>
      /// The cross position goes to the base class; a CursorLook is created for the same editor and
      /// kept for the view's lifetime.
      /// </summary>
      public CncView(CncEditor aCncEditor, MouseCapture aMouseCapture, PointD3D aCrossPosition) :
                                                                    base(aCncEditor, aCrossPosition)
      {

         myMouseCapture = aMouseCapture;

         myCursorLook = new CursorLook(aCncEditor);
      }

      /// <summary>
      /// The machine extent runs from the origin to the axis lengths, so axes of 600 x 400 give a
      /// range of 0..600 by 0..400. The arguments are ordered max X, max Y, min X, min Y.
      /// </summary>
      public void SetMaxMinMachine()
      {

         myCncEditor.Calculation.SetDrawMaxMinXY((double)myCncEditor.Settings.AxisLength.X, (double)myCncEditor.Settings.AxisLength.Y, 0.0, 0.0);
      }

      public CursorLook CursorLook
      {
         get
         {
            return myCursorLook;
         }
      }

      /// <summary>
      /// The min corner is the material zero position plus MaterialOffset, and the max corner adds
      /// Material.Size. For example, zero (10,20), offset (5,5) and size (100,50) give a min of
      /// (15,25) and a max of (115,75).
      /// </summary>
      public void SetMaxMinMaterial()
      {
         Position tPosition = myCncEditor.Edit.Positions.GetZeroMaterial();

         myCncEditor.Calculation.SetDrawMaxMinXY(tPosition.X + myCncEditor.Settings.Material.Size.X + myCncEditor.Settings.MaterialOffset.X,
          tPosition.Y + myCncEditor.Settings.Material.Size.Y + myCncEditor.Settings.MaterialOffset.Y,
         tPosition.X + myCncEditor.Settings.MaterialOffset.X,
         tPosition.Y + myCncEditor.Settings.MaterialOffset.Y);
      }

      /// <summary>
      /// The extent is the ReadyMouseCapture rectangle: max is X+Width, Y+Height and min is X, Y.
      /// </summary>
      public void SetMaxMinMouseCapture(MouseCapture aMouseCapture)
      {
         myCncEditor.Calculation.SetDrawMaxMinXY(aMouseCapture.ReadyMouseCapture.X + aMouseCapture.ReadyMouseCapture.Width,
                                                 aMouseCapture.ReadyMouseCapture.Y + aMouseCapture.ReadyMouseCapture.Height,
                                                 aMouseCapture.ReadyMouseCapture.X,
                                                 aMouseCapture.ReadyMouseCapture.Y);


      }

      public void SetMM(bool aMM)
      {
         myCncEditor.Calculation.Millimeter = aMM;
      }

      public void SetAbsolut(bool aAbsolut)
      {
         myCncEditor.Calculation.Absolut = aAbsolut;
      }

      /// <summary>
      /// Coordinates are formatted relative to the zero position; without one (null), the origin
      /// (0,0) is used.
      /// </summary>
      public string GetCoordinats(Point aMouse)
      {
         Position tPositionZero = myCncEditor.Edit.Positions.GetZero();


         if (tPositionZero != null)
         {
            return myCncEditor.Calculation.GetCoordinate(aMouse, new PointD(tPositionZero.X, tPositionZero.Y));
         }
         else
         {
            return myCncEditor.Calculation.GetCoordinate(aMouse, new PointD(0.0, 0.0));
         }
      }

      /// <summary>
      /// Leaves zoom window mode by restoring the default cursor look and releasing mouse capture.
      /// </summary>
      public void DelZoomWindow()
      {
         myCncEditor.View.CursorLook.Look = CursorLook.C_DefaultCursorLook;
         myMouseCapture.Capture(false);
         myZoomWindow = false;
      }

      /// <summary>
      /// When DisableSelector returns true, the view is redrawn before mouse capture is switched
      /// on.
      /// </summary>
      public void SetZoomWindow()
      {
         if (myCncEditor.Edit.SelectorRectPreparer.DisableSelector())
         {
            myCncEditor.View.Draw(Drawing.Redraw);
         }

         myMouseCapture.Capture(true);
         myZoomWindow = true;
      }

      public bool IsZoomWindow
      {
         get
         {
            return myZoomWindow;
         }
      }

      public MouseCapture MouseCapture
      {
         get
         {
            return myMouseCapture;
         }
      }

      public void SetCentreDraw(PointF aPoint)
      {
         myCncEditor.Calculation.SetCentreDraw(aPoint);
      }

      #region Draw Cross
      /// <summary>
      /// DrawTangetial writes the same myCross1Position and myRotate1 fields as this method, and
      /// DrawEmbossing shares myCross2Position with DrawCross2, so the last call sets the stored
      /// position.
      /// </summary>
      public void DrawCross1(PointD3D aCrossLocation, bool aRotate)
      {
         myCross1Position = aCrossLocation;

         myRotate1 = aRotate;

         RedrawCross1();
      }

      public void DrawCross2(PointD3D aCrossLocation, bool aRotate)
      {
         myCross2Position = aCrossLocation;

         myRotate2 = aRotate;

         RedrawCross2();
      }

      public void DrawEmbossing(PointD3D aCrossLocation, bool aDown)
      {
         myCross2Position = aCrossLocation;

         myEmbossingDown = aDown;

         RedrawEmbossing();
      }

      public void DrawTangetial(PointD3D aCrossLocation, bool aRotate)
      {
         myCross1Position = aCrossLocation;

         myRotate1 = aRotate;

         RedrawTangetial();
      }



      #endregion


      #region Draw
      /// <summary>
      /// A redraw requested while a redraw thread is alive is dropped, not queued. The lock is
      /// static, so starts are serialised across all CncView instances.
      /// </summary>
      private void ThreadRedraw()
      {
         if (myThread == null || !myThread.IsAlive)
         {
            lock (myThisLock)
            {
               StartRedraw();
            }
         }
      }

      private void StartRedraw()
      {
         // Setting wait status 1 first makes the following SetCursorLook switch to the wait cursor
         // instead of applying the look cursor.
         myCncEditor.View.CursorLook.EnableWait();
         myCncEditor.View.CursorLook.SetCursorLook();
         ThreadStart tStart = new ThreadStart(this.Redraw);
         myThread = new Thread(tStart);
         myThread.Name = "De.Selmerex.Editor.View.CncView, Redraw()";
         myThread.Start();
      }

      public void KillThreadRedraw()
      {
         // Any live thread is aborted, whether running, sleeping or blocked. Join waits for the
         // abort to finish before returning.
         if (myThread != null && myThread.IsAlive)
         {
            myThread.Abort();
            myThread.Join();
         }
      }

      /// <summary>
      /// Reuses the current zoom type by casting Calculation.Type to Drawing by number. The two
      /// enums must therefore line up, as they must for the opposite cast in Draw(Drawing, PointF).
      /// </summary>
      public void Draw()
      {
         Draw((Drawing)myCncEditor.Calculation.Type);
      }

      /// <summary>
      /// Only sets the zoom type and extents and starts no redraw. With no vector or drill data,
      /// the machine frame is used; otherwise the extents are fitted to the data using the unit and
      /// the selected factor.
      /// </summary>
      public void SetEmpty()
      {
         if (!myCncEditor.GetVectors().IsData() && !myCncEditor.GetDrills().IsData())
         {
            myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomFrame;
			   SetMaxMinMachine();
			}
			else
			{
			   myCncEditor.Calculation.Type = Calculation.ZoomType.Redraw;
			   myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor());
         }
      }

      /// <summary>
      /// Each case sets the zoom type and, where needed, the extents or centre before starting the
      /// threaded redraw. Redraw keeps the current type, and any value without a case does nothing.
      /// </summary>
      public void Draw(Drawing aDrawing)
      {
         switch (aDrawing)
         {
            case Drawing.ZoomWindow:
               myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomWindow;
               ThreadRedraw();
               break;

            case Drawing.Redraw:
               ThreadRedraw();
               break;

            case Drawing.ZoomAll:
               myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomAll;

               // Falls back to the machine extent only when both lists are empty and Vectors.Bytes
               // is null.
               if(myCncEditor.GetVectors().List.Count == 0 && myCncEditor.GetDrills().List.Count == 0 && myCncEditor.GetVectors().Bytes == null)
               {
                  SetMaxMinMachine();
               }
               else
               {
                  myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor());
               }

               ThreadRedraw();
               break;

           case Drawing.ZoomMachine:
               myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomFrame;
               SetMaxMinMachine();
               ThreadRedraw();
               break;

            case Drawing.ZoomMaterial:
               myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomMaterial;
               SetMaxMinMaterial();
               ThreadRedraw();
               break;

            case Drawing.ZoomPlus:
               myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomPlus;
               // Zoom in and out keep the middle of the drawing, which is the picture box less the
               // scrollbar and border (Path.GetSize), so zooming in and out again comes back.
               SetCentreDraw(GetDrawMiddle());
               ThreadRedraw();
               break;

            case Drawing.ZoomMinus:
               myCncEditor.Calculation.Type = Calculation.ZoomType.ZoomMinus;
               SetCentreDraw(GetDrawMiddle());
               ThreadRedraw();
               break;


         }
      }

      /// <summary>
      /// Uses float division, so a width of 801 gives a middle X of 400.5.
      /// </summary>
      private PointF GetDrawMiddle()
      {
         Size tSize = new Basics.Path(myCncEditor).GetSize();
         return new PointF(tSize.Width / 2f, tSize.Height / 2f);
      }

      /// <summary>
      /// Replaces any loaded laser settings; after UnloadLaser, the LaserListSettings property
      /// returns null.
      /// </summary>
      public void LoadLaser(string aFile)
      {
         myLaserListSettings = LaserListSettings.Load(aFile);

      }

      public void UnloadLaser()
      {
         myLaserListSettings = null;
      }

      public LaserListSettings LaserListSettings
      {
         get
         {
            return myLaserListSettings;
         }
      }

      #region static
      /// <summary>
      /// Static, so one lock is shared by every CncView.
      /// </summary>
      private static Object myThisLock = new Object();

      #endregion

      #region Private
      private MouseCapture myMouseCapture;

      private CursorLook myCursorLook;

      /// <summary>
      /// The most recently started redraw thread. ThreadRedraw, Draw(Drawing, PointF) and
      /// KillThreadRedraw check it.
      /// </summary>
      private Thread myThread;

      private bool myZoomWindow;

      private LaserListSettings myLaserListSettings;


      #endregion

      /// <summary>
      /// Uses the same alive-thread guard as ThreadRedraw, but casts the Drawing value straight to
      /// ZoomType and centres on the given point before starting.
      /// </summary>
      public void Draw(Drawing aDrawing, PointF aCentre)
      {
         if (myThread == null || !myThread.IsAlive)
         {
            lock (myThisLock)
            {
               myCncEditor.Calculation.Type = (Calculation.ZoomType)aDrawing;
               SetCentreDraw(aCentre);
               StartRedraw();
            }
         }
      }

      /// <summary>
      /// Shows the bitmap on a Graphics created from the editor itself, not from its picture box.
      /// </summary>
      public void DrawBitmap()
      {
         ShowBitmap(myCncEditor.CreateGraphics());
      }
      #endregion

   }
}

/*
 * Draws small marker bitmaps whose size scales inversely with the zoom within fixed limits. Cross
 * draws a circle with two opposite sectors that advance 60 degrees per rotating call. Embossing
 * draws a red or yellow disc with a small cross. Each keeps one Bitmap and redraws it only when
 * size or state requires it, returning the same instance otherwise. Symbol converts file
 * coordinates to screen points and places these markers on the picture box through one BitmapPlace
 * per marker. It also paints park, zero and measure icons for used positions onto a given bitmap.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;

using De.Selmerex.Utility.Animation;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Symbols
{
   public class Cross
   {

      public Cross(Calculation aCalculation)
      {
         myCalculation = aCalculation;

         myColorOne = Color.FromArgb(0, 0, 250);

         myColorTwo = Color.FromArgb(50, 50, 100);
      }

      /// <summary>
      /// Redraws when the size changed, when rotation is requested, or when the previous call
      /// rotated. The last flag gives one more redraw after rotation stops. The location is
      /// recorded but not passed to the drawing.
      /// </summary>
      public Bitmap Create(PointD3D aLocation, bool aRotate)
      {
         int tSize = GetSize();

         if (mySize != tSize || aRotate || myLastStatus)
         {
            SetLocation(aLocation);
            if (aRotate)
            {
               myStartAngle = NextAngle(myStartAngle);
            }
            DrawTurn(myStartAngle, tSize);
            myLastStatus = aRotate;
         }

         return myBitmap;
      }

      #region Private
      private void SetLocation(PointD3D aLocation)
      {
         myLocation.X = aLocation.X;
         myLocation.Y = aLocation.Y;
         myLocation.Z = aLocation.Z;
      }

      /// <summary>
      /// The size is 2 / Zoom truncated and clamped to 20..75. A result of 40 stays 40, 200 becomes
      /// 75, and 2 becomes 20.
      /// </summary>
      private int GetSize()
      {
         int tSize = (int)(C_Size / myCalculation.Zoom);

         if (tSize < C_MinSize)
         {
            tSize = C_MinSize;
         }
         else if (tSize > C_MaxSize)
         {
            tSize = C_MaxSize;
         }
         return tSize;
      }

      /// <summary>
      /// A new bitmap and Graphics are made only on the first call or a size change, and the old
      /// Graphics is disposed. Otherwise the bitmap is cleared to transparent. The rectangle is one
      /// pixel smaller than the bitmap so the outline fits inside.
      /// </summary>
      private void DrawTurn(float aStartAngle, int aSize)
      {
         if (mySize != aSize || myGraphics == null)
         {
            if (myGraphics != null)
            {
               myGraphics.Dispose();
            }

            myBitmap = new Bitmap(aSize, aSize);
            myGraphics = Graphics.FromImage(myBitmap);
            mySize = aSize;

            myPen.Color = myColorOne;

            myRectangle.Width = myBitmap.Size.Width - 1; ;
            myRectangle.Height = myBitmap.Size.Height - 1;
         }
         else
         {
            myGraphics.Clear(Color.Transparent);
         }

         myGraphics.DrawEllipse(myPen, myRectangle);
         DrawPie(aStartAngle, myColorOne);
         // The second 50-degree sector starts 180 degrees after the first, in the second colour.
         DrawPie(aStartAngle + 180, myColorTwo);
      }

      private void DrawPie(float aStartAngle, Color aColor)
      {
         myPath.Reset();
         myPath.AddPie(myRectangle, aStartAngle, C_Turn);
         myPath.CloseFigure();

         mySolidBrush.Color = aColor;
         myGraphics.FillPath(mySolidBrush, myPath);
      }

      /// <summary>
      /// The angle steps 0, 60, …, 300, 360. The next step, 420, exceeds 360 and resets to 60, so
      /// 360 acts as 0.
      /// </summary>
      private float NextAngle(float aStartAngle)
      {
         aStartAngle = aStartAngle + 60;

         if (aStartAngle > 360)
         {
            aStartAngle = 60;
         }

         return aStartAngle;
      }
      #endregion

      PointD3D myLocation = new PointD3D(0.0, 0.0, 0.0);

      const int C_Size = 2;
      const int C_MinSize = 20;
      const int C_MaxSize = 75;
      const int C_Turn = 50;

      Calculation myCalculation;

      float myStartAngle = 0;

      Color myColorOne;
      Color myColorTwo;

      Bitmap myBitmap;
      Graphics myGraphics;

      int mySize;

      GraphicsPath myPath = new GraphicsPath();

      Pen myPen = new Pen(Color.Black);
      SolidBrush mySolidBrush = new SolidBrush(Color.Black);

      Rectangle myRectangle = new Rectangle(0, 0, 0, 0);

      bool myLastStatus;
   }

   public class Embossing
   {

      public Embossing(Calculation aCalculation)
      {
         myCalculation = aCalculation;
      }

      /// <summary>
      /// Redraws only when the location or size changes. A change of aDown alone at the same place
      /// and size returns the old bitmap.
      /// </summary>
      public Bitmap Create(PointD3D aLocation, bool aDown)
      {
         int tSize = GetSize();

         if (myLocation.X != aLocation.X || myLocation.Y != aLocation.Y || myLocation.Z != aLocation.Z || mySize != tSize)
         {
            SetLocation(aLocation);

            Draw(tSize, aDown);
         }

         return myBitmap;
      }

      #region Private
      private void SetLocation(PointD3D aLocation)
      {
         myLocation.X = aLocation.X;
         myLocation.Y = aLocation.Y;
         myLocation.Z = aLocation.Z;
      }

      private int GetSize()
      {
         int tSize = (int)(C_Size / myCalculation.Zoom);

         if (tSize < C_MinSize)
         {
            tSize = C_MinSize;
         }
         else if (tSize > C_MaxSize)
         {
            tSize = C_MaxSize;
         }
         return tSize;
      }

      /// <summary>
      /// Rebuilds when the size or up/down state changes or on first use. The disc is filled with
      /// the down pen's brush (red) or the up pen's brush (yellow), then outlined with a 4-pixel
      /// black cross at its centre.
      /// </summary>
      private void Draw(int aSize, bool aDown)
      {
         if (mySize != aSize || myGraphics == null || myDown != aDown)
         {
            if (myGraphics != null)
            {
               myGraphics.Dispose();
            }

            myBitmap = new Bitmap(aSize, aSize);
            myGraphics = Graphics.FromImage(myBitmap);

            mySize = aSize;

            myRectangle.Width = myBitmap.Size.Width - 1; ;
            myRectangle.Height = myBitmap.Size.Height - 1;

            if (aDown)
            {
               myGraphics.FillEllipse(myPenDown.Brush, myRectangle);
            }
            else
            {
               myGraphics.FillEllipse(myPenUp.Brush, myRectangle);
            }
            myDown = aDown;

            myGraphics.DrawEllipse(myPenCross, myRectangle);
            System.Drawing.PointF tHalf = De.Selmerex.Utility.Formulary.MathEx.GetCentre(myRectangle);
            myGraphics.DrawLine(myPenCross, tHalf.X - 2f, tHalf.Y, tHalf.X + 2f, tHalf.Y);
            myGraphics.DrawLine(myPenCross, tHalf.X, tHalf.Y - 2f, tHalf.X, tHalf.Y + 2f);
         }
      }


      #endregion

      PointD3D myLocation = new PointD3D(0.0, 0.0, 0.0);

      const int C_Size = 2;
      const int C_MinSize = 14;
      const int C_MaxSize = 28;

      Calculation myCalculation;

      Bitmap myBitmap;
      Graphics myGraphics;

      int mySize;
      bool myDown;

      Rectangle myRectangle = new Rectangle(0, 0, 0, 0);

      Pen myPenUp = new Pen(Color.Yellow);
      Pen myPenDown = new Pen(Color.Red);
      Pen myPenCross = new Pen(Color.Black);
   }

   public class Symbol : I_BitmapCreator
   {
      public Symbol(CncEditor aCncEditor)
      {
         // The two spindle crosses and the tangential marker are separate Cross instances, so each
         // keeps its own angle and bitmap.
         myCncEditor = aCncEditor;
         myCross1 = new Cross(myCncEditor.Calculation);
         myCross2 = new Cross(myCncEditor.Calculation);
         myEmbossing = new Embossing(myCncEditor.Calculation);
         myTangential = new Cross(myCncEditor.Calculation);
      }

      /// <summary>
      /// Skipped when symbol view is off or the picture box is disposing or disposed. The point is
      /// converted from file coordinates using the unit and a factor of (1,1). The matching
      /// BitmapPlace draws the marker on a short-lived picture box Graphics.
      /// </summary>
      public void CreateCross1(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
      {
         if (myCncEditor.Settings.Symbols.View == true)
         {
            Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(1.0, 1.0), aPoint.X, aPoint.Y);
            if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
            {
               using (Graphics tGraphics = myCncEditor.PictureBox.CreateGraphics())
               {
                  mySpindleBitmap.Draw(tGraphics, aBitmap, myCross1.Create(aPoint, aRotate), tPoint, 1);
               }
            }
         }
      }

      public void CreateCross2(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
      {
         if (myCncEditor.Settings.Symbols.View == true)
         {
            Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(1.0, 1.0), aPoint.X, aPoint.Y);
            if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
            {
               using (Graphics tGraphics = myCncEditor.PictureBox.CreateGraphics())
               {
                  mySpindle2Bitmap.Draw(tGraphics, aBitmap, myCross2.Create(aPoint, aRotate), tPoint, 1);
               }
            }
         }
      }

      /// <summary>
      /// The bool parameter is passed to Embossing as its down flag.
      /// </summary>
      public void CreateEmbossing(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
      {
         if (myCncEditor.Settings.Symbols.View == true)
         {
            Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(1.0, 1.0), aPoint.X, aPoint.Y);
            if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
            {
               using (Graphics tGraphics = myCncEditor.PictureBox.CreateGraphics())
               {
                  myEmbossingBitmap.Draw(tGraphics, aBitmap, myEmbossing.Create(aPoint, aRotate), tPoint, 1);
               }
            }
         }
      }

      public void CreateTangetial(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
      {
         if (myCncEditor.Settings.Symbols.View == true)
         {
            Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(1.0, 1.0), aPoint.X, aPoint.Y);
            if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
            {
               using (Graphics tGraphics = myCncEditor.PictureBox.CreateGraphics())
               {
                  myTanBitmap.Draw(tGraphics, aBitmap, myTangential.Create(aPoint, aRotate), tPoint, 1);
               }
            }
         }
      }

      /// <summary>
      /// Paints an icon for every used position in the settings onto the given bitmap, converting
      /// each position from millimetres to screen points.
      /// </summary>
      public void Draw(Bitmap aBitmap)
      {
         Graphics tGraphics = Graphics.FromImage(aBitmap);

         Position tPosition;
         Point tPoint;

         foreach (Position tItem in myCncEditor.Settings.PositionList)
         {
            if (tItem.Used)
            {
               tPosition = (Position)tItem.Clone();
               tPoint = myCncEditor.Calculation.GetPointFromMMToScreen(tPosition.X, tPosition.Y);
               DrawPosition(tGraphics, tItem, tPoint);
            }
         }
      }

      #region Private
      private void DrawPosition(Graphics aGraphics, Position aPosition, Point aPoint)
      {
         // Subtracts half the image size so the icon is centred on the point. Type 1 draws image 1
         // (park), type 2 image 2 (measure) and type 3 image 0 (zero); other types draw nothing.
         Point tCorrectedPoint = new Point(aPoint.X - myCncEditor.ImageSymbolList.ImageSize.Width / 2, aPoint.Y - myCncEditor.ImageSymbolList.ImageSize.Height / 2);
         switch (aPosition.Type)
         {
            case 1:
               DrawPark(aGraphics, tCorrectedPoint);
               break;

            case 3:
               DrawZero(aGraphics, tCorrectedPoint);
               break;
            case 2:
               DrawMeasure(aGraphics, tCorrectedPoint);
               break;

         }
      }

      private void DrawPark(Graphics aGraphics, Point aPoint)
      {
         myCncEditor.ImageSymbolList.Draw(aGraphics, aPoint.X, aPoint.Y, myCncEditor.ImageSymbolList.ImageSize.Width, myCncEditor.ImageSymbolList.ImageSize.Height, 1);
      }

      private void DrawZero(Graphics aGraphics, Point aPoint)
      {
         myCncEditor.ImageSymbolList.Draw(aGraphics, aPoint.X, aPoint.Y, myCncEditor.ImageSymbolList.ImageSize.Width, myCncEditor.ImageSymbolList.ImageSize.Height, 0);
      }

      private void DrawMeasure(Graphics aGraphics, Point aPoint)
      {
         myCncEditor.ImageSymbolList.Draw(aGraphics, aPoint.X, aPoint.Y, myCncEditor.ImageSymbolList.ImageSize.Width, myCncEditor.ImageSymbolList.ImageSize.Height, 2);
      }
      #endregion

      CncEditor myCncEditor;

      Cross myCross1;
      Cross myCross2;
      Embossing myEmbossing;
      Cross myTangential;

      BitmapPlace mySpindleBitmap = new BitmapPlace();
      BitmapPlace mySpindle2Bitmap = new BitmapPlace();
      BitmapPlace myEmbossingBitmap = new BitmapPlace();
      BitmapPlace myTanBitmap = new BitmapPlace();
   }
}

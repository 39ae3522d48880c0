/*
 * Tracks how far a running CNC program has progressed and paints the processed part of its polygon
 * list, either as vectors or as drill marks. SetVector or SetDrill records the current index and
 * position and picks the mode, and AddPolygonList feeds the data. DrawDiference paints only the
 * segments since the last call, both into the bitmap and straight onto the editor's picture box,
 * while Draw repaints everything up to the current point. All painting and the reset done by Clear
 * run under one static lock that every instance shares. LastIndex only moves forward until Clear
 * replaces the whole ProgData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.View.Basics
{
  public class Progress : I_BitmapCreator
  {
    /// <summary>
    /// Number of lines LastIndex trails behind Index, so each difference paint draws the last two
    /// segments again. For example, an Index of 15 sets LastIndex to 13.
    /// </summary>
    const int C_ReplayLines = 2;
 
    CncEditor myCncEditor;
    Drill myDrill;
    Vector myVector;
    ProgData myProgData = new ProgData();
    bool myProgressRun = false;
    bool myVectors = true;
    /// <summary>
    /// Stays -1 until SetDrill or SetVector is called with an index inside the polygon list.
    /// </summary>
    int myTxx = -1;

    public Progress( CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      myDrill = new Drill(myCncEditor);
      myVector = new Vector(myCncEditor, false, false);
    }

    public void SetDrill( int aIndex, float aX, float aY)
    {
      myProgData.Index = aIndex;
      myProgData.Position = new PointF(aX, aY);
      // Txx is only refreshed when the index points into the list; otherwise the previous value
      // stays.
      if (myProgData.PolygonList.Count > aIndex)
      {
        myTxx = Polygon.GetTx(myProgData.PolygonList[aIndex]);
      }
      myVectors = false;
    }

    public void SetVector( int aIndex, float aX, float aY)
    {
      myProgData.Index = aIndex;
      myProgData.Position = new PointF(aX, aY);
      if (myProgData.PolygonList.Count > aIndex)
      {
        myTxx = Polygon.GetTx(myProgData.PolygonList[aIndex]);
      }
      myVectors = true;
    }

    public void AddPolygonList(List<byte[]> aPolygonList)
    {
      myProgData.PolygonList.AddRange(aPolygonList);
    }

    public int Txx
    {
      get { return myTxx; }
    }

    public bool IsDraw
   {
      get
      {
        // True only after UpdateIndex has moved LastIndex above zero, which needs an Index of at
        // least 3 and more polygons than Index.
        if (myProgData.PolygonList.Count > 0 && myProgData.LastIndex > 0)
        { return true; }
        return false;
      }
    }

    public void Clear()
    {
      Action(null, true);
    }

    public PointF LastPosition
    {
      get { return myProgData.LastPosition; }
    }

    public int ID
    {
      get { return myProgData.ID; }
    }

    private static object myThisLock = new object();
    public bool ProgressRun
    {
      get { return myProgressRun; }
    }

    private void UpdateIndex()
    {
      // Requires Index inside the polygon list, so GetRange calls that read up to LastIndex stay in
      // bounds.
      if (myProgData.Index - C_ReplayLines > myProgData.LastIndex && myProgData.PolygonList.Count > myProgData.Index && myProgData.Index - C_ReplayLines > 0)
      {
        // Example: Index 10, LastIndex 5 and 20 polygons give LastIndex 8. Index 2 leaves it
        // unchanged because 2 - 2 is not above zero.
        myProgData.LastIndex = myProgData.Index - C_ReplayLines;
      }
    }

    private void UpdateLastPosition()
    {
      // GetCount, the number of pending segments, is used here as a list index. The entry there
      // supplies a Polygon whose X and Y take the current position converted from millimetres to
      // file units with the per-axis factor.
      if (myProgData.PolygonList.Count > GetCount())
      {
        Polygon lBytes = new Polygon(myProgData.PolygonList[GetCount()]);
        lBytes.X = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().X, (double)myProgData.Position.X);
        lBytes.Y = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().Y, (double)myProgData.Position.Y);
        myProgData.LastPosition = new PointF(lBytes.X, lBytes.Y);
      }
    }

    public void Draw(Bitmap aBitmap)
    {
      if (aBitmap != null && myProgData.PolygonList.Count > 0)
      {
        lock (myThisLock)
        {
          UpdateIndex();
          UpdateLastPosition();
          if (myVectors)
          {
            // Vectors are drawn up to Index, capped at the list length, while drill marks stop at
            // LastIndex.
            myVector.Draw(aBitmap, myProgData.PolygonList.GetRange(0, Math.Min(myProgData.Index, myProgData.PolygonList.Count)));
          }
          else
          {
            myDrill.Draw(Graphics.FromImage(aBitmap), myProgData.PolygonList.GetRange(0, myProgData.LastIndex));
          }
        }
      }
    }

    public void DrawDiference(Bitmap aBitmap)
    {
      Action(aBitmap, false);
    }

    private void Action(Bitmap aBitmap, bool aClear)
    {
      if (aClear == false)
      {
        if (aBitmap != null && myProgData.PolygonList.Count > 0)
        {
          lock (myThisLock)
          {
            myProgressRun = true;
            UpdateLastPosition();

            // Caps the range so GetRange stays inside the list. Example: LastIndex 8, Index 15 and
            // 20 polygons give min(7, 12) = 7 segments, 8 through 14; UpdateIndex then sets
            // LastIndex to 13.
            int lCount = Math.Min(GetCount(), myProgData.PolygonList.Count - myProgData.LastIndex);
            if (lCount > 0)
            {
              if (myVectors)
              {
                myVector.Draw(aBitmap, myProgData.PolygonList.GetRange(myProgData.LastIndex, lCount));
                // The same range is also painted directly onto the picture box, so it shows on
                // screen as well as in the bitmap.
                using (Graphics tGraphics = myCncEditor.PictureBox.CreateGraphics())
                {
                  myVector.Draw(tGraphics, myProgData.PolygonList.GetRange(myProgData.LastIndex, lCount));
                }
              }
              else
              {
                myDrill.Draw(Graphics.FromImage(aBitmap), myProgData.PolygonList.GetRange(myProgData.LastIndex, lCount));
                using (Graphics tGraphics = myCncEditor.PictureBox.CreateGraphics())
                {
                  myDrill.Draw(tGraphics, myProgData.PolygonList.GetRange(myProgData.LastIndex, lCount));
                }
              }
              UpdateIndex();
            }
          }
        }
      }
      else
      {
        lock (myThisLock)
        {
          myProgressRun = false;
          // Starts over with a fresh ProgData, so the polygons added so far are no longer used by
          // this instance.
          myProgData = new ProgData();
          GC.Collect();
        }
      }
    }

    private int GetCount()
    {
      // Segments between LastIndex and Index, clamped to zero when LastIndex is ahead.
      int lCount = myProgData.Index - myProgData.LastIndex;
      if (lCount < 0) { return 0; }
      return lCount;
    }
  }
}

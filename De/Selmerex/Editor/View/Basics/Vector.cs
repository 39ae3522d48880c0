/*
 * Wraps a GdiVector that does the actual vector painting. Every Draw overload first copies this
 * object's colour, pause and same-colour settings into it through InitGdi, then passes a graphics
 * surface, the vector data and an offset. The constructor without flags turns direction and vector
 * point display on, and the other constructor takes both flags.
 */
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
  public class Vector : I_BitmapCreator
  {
    #region private field

    CncEditor myCncEditor;
    GdiVector myGdiVector;
    ArgbVector myArgbVector;
    bool mySameColor = false;
    bool myIsRadius = false;
    int myArgb = Color.Black.ToArgb();
    bool myPause = false;
    bool myViewDirection = true;
    bool myViewVectorPoints = true;

    #endregion
    #region constructor

    public Vector(CncEditor aCncEditor, bool aViewDirection, bool aViewVectorPoints)
    {
      myCncEditor = aCncEditor;
      myViewDirection = aViewDirection;
      myViewVectorPoints = aViewVectorPoints;
      // One ArgbVector instance is shared with the GdiVector and exposed through the ArgbVector
      // property.
      myArgbVector = new ArgbVector(myCncEditor);
      myGdiVector = new GdiVector(aCncEditor, myArgbVector, aViewDirection, aViewVectorPoints);
    }

    public Vector(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      myArgbVector = new ArgbVector(myCncEditor);
      myGdiVector = new GdiVector(aCncEditor, myArgbVector, true, true);
    }

    #endregion
    #region public method

    public ArgbVector ArgbVector
    {
      get { return myArgbVector; }
    }

    public bool SameColor
    {
      get { return mySameColor; }
      set { mySameColor = value; }
    }

    public bool IsRadius
    {
      set { myIsRadius = value; }
    }

    public bool Pause
    {
      get { return myPause; }
      set { myPause = value; }
    }

    public int Argb
    {
      get { return myArgb; }
      set { myArgb = value; }
    }

    public void AddTxxColorTypical(byte aTxx)
    {
      myGdiVector.ColorTypical.TxxColorTypicalList.Add(aTxx);
    }

    public void ClearVectorTxxColorTypical()
    { 
       myGdiVector.ColorTypical.Clear();      
    }

    public void Draw(Bitmap aBitmap)
    {
      InitGdi();
      // Uses the byte data when present and otherwise the list form, both drawn with no offset.
      if (myCncEditor.GetVectors().Bytes != null)
      {
        myGdiVector.Create(Graphics.FromImage(aBitmap), myCncEditor.GetVectors().Bytes, new Point(0, 0));
      }
      else
      {
        myGdiVector.Create(Graphics.FromImage(aBitmap), myCncEditor.GetVectors().List, new Point(0, 0));
      }
    }

    public void Draw(Graphics aGraphics, List<byte[]> aList, Point aMove)
    {
      InitGdi();
      myGdiVector.Create(aGraphics, aList, aMove);
    }

    public void Draw(Bitmap aBitmap, List<byte[]> aList)
    {
      InitGdi();
      myGdiVector.Create(Graphics.FromImage(aBitmap), aList, new Point(0, 0));
    }

    public void Draw(Graphics aGraphics, List<byte[]> aList)
    {
      InitGdi();
      myGdiVector.Create(aGraphics, aList, new Point(0, 0));
    }

    public Size GetSize()
    {
      // Reserves room for the scroll bar plus one pixel on both axes. Example: an 800 by 600
      // picture box with a 17 pixel bar yields 782 by 582. If either side is 18 pixels or less,
      // the size is returned unchanged.
      int LOffset = myCncEditor.HScrollBar.Height + 1;
      Size lReturn = myCncEditor.PictureBox.Size;
      if (lReturn.Width > LOffset && lReturn.Height > LOffset)
      {
        lReturn.Width -= LOffset;
        lReturn.Height -= LOffset;
      }
      return lReturn;
    }
    #endregion

    #region private method
    private void InitGdi()
    {
      myGdiVector.Argb = myArgb;
      myGdiVector.SameColor = mySameColor;
      myGdiVector.SelectArgbColor = myCncEditor.Settings.View.InAcitveVectorColor;
      myGdiVector.Pause = myPause;
      // While a radius correction list exists and this instance is not flagged with IsRadius, all
      // vectors are painted in the inactive colour with RadiusC set. These assignments override
      // the Argb and SameColor values set just above.
      if (myIsRadius == false && myCncEditor.GetRadius().List.Count > 0)
      {
        myGdiVector.SameColor = true;
        myGdiVector.Argb = myCncEditor.Settings.View.InAcitveVectorColor;
        myGdiVector.RadiusC = true;
      }
    }
    #endregion
  }
}

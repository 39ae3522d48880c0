/*
 * Draws a filled 10 by 10 pixel marker where a path goes down, and remembers the previous down
 * state so that only a change from up to down is marked.
 */
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
  public class StartPoint
  {
    #region private field
    bool myStartPointDown = false;

    Size mySize = new Size(2, 2);
    SolidBrush myBrush = new SolidBrush(Color.Blue);
    Pen myStartPointPen = new Pen(Color.DarkGray);
    #endregion

    #region constructor

    public StartPoint()
    {
    }

    #endregion
  
    #region public method

    public void Init(Color aColor)
    {
      // Resetting the state lets the first down point after Init be marked.
      myStartPointDown = false;
      myBrush = new SolidBrush(aColor);
    }

    public void DrawStartPoint(Graphics aGraphics, bool aDown, Point aPoint)
    {
      if (myStartPointDown == false)
      {
        if (aDown == true)
        {
          // The outline and the fill share the same square centred on the point.
          aGraphics.DrawRectangle(myStartPointPen, new Rectangle(aPoint.X - 5, aPoint.Y - 5, 10, 10));
          aGraphics.FillRectangle(myBrush, new Rectangle(aPoint.X - 5, aPoint.Y - 5, 10, 10));
        }
      }
      myStartPointDown = aDown;
    }

    #endregion
  }
}

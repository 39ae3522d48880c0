/*
 * Keeps the editor's horizontal and vertical scroll bars in step with what is drawn. SetPosition
 * converts the drawing's extents from millimetres to screen points, and also the machine area when
 * the area view setting is on. It keeps their bounding box in myMin and myMax and picks a centre.
 * Update later copies these onto the editor's two scroll bars, once per SetPosition call.
 * SetXPosition and SetYPosition move the stored centre as the user scrolls, and Enable switches
 * both bars and Update on or off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View
{
    public class VHScrollBar
    {
        #region Fields

        /// <summary>
        /// Supplies the settings, the mm-to-screen calculation, the picture box and both scroll
        /// bars; every method reads through it.
        /// </summary>
        private CncEditor myCncEditor;
        /// <summary>
        /// Set by SetPosition and cleared by Update, so the bars are rewritten only once per new
        /// calculation.
        /// </summary>
        private Boolean myUpdateScroll = false;
        /// <summary>
        /// Screen-point bounds from the last SetPosition, ordered so myMin holds the smaller
        /// coordinate on each axis.
        /// </summary>
        private Point myMin;
        private Point myMax;
        /// <summary>
        /// Centre in screen points; SetPosition recomputes it, and SetXPosition and SetYPosition
        /// move it as the bars scroll.
        /// </summary>
        private Point myCentre = new Point(0, 0);
        /// <summary>
        /// When false, Update does nothing, even with an update pending.
        /// </summary>
        private Boolean myEnable = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Instance the class to calculate the new and for to set the
        /// set the scrlls ba
        /// </summary>
        /// <param name="aCncEditor">Cnceditor</param>
        public VHScrollBar(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set the scrollbars. Calculate in adavence the new
        /// minimum, maximum, and centre.
        /// </summary>
        public void SetPosition()
        {
            // Drawing extents first; with the area view off, these alone define the scroll range.
            this.myMin = this.GetMinDraw();
            this.myMax = this.GetMaxDraw();

            //When view all the whole area was viewed, 
            //else only that was drawn
            if (this.myCncEditor.Settings.Area.View == true)
            {
                // Merge the machine area with the drawing extents so the range covers both; e.g.
                // area x 0..800 and drawing x -50..300 give -50..800.
                Point minArea = this.GetMinArea();
                Point maxArea = this.GetMaxArea();

                this.myMin = this.GetMin(minArea, this.myMin);
                this.myMax = this.GetMax(maxArea, this.myMax);

                this.myCentre = this.GetCentre(this.myMin, this.myMax);
            }
            else
            {
                this.myCentre = this.GetCentre(this.myMin, this.myMax);
            }

            // Only marks the bars as stale; nothing changes on screen until Update is called.
            this.myUpdateScroll = true;
        }

        /// <summary>
        /// Set new Position for the X-Scrollbar.
        /// </summary>
        /// <param name="aXPosition">Xposition</param>
        /// <returns>Difference between current position and the positon before</returns>
        public Int32 SetXPosition(Int32 aXPosition)
        {
            // The difference is taken from the requested position before clamping; e.g. a centre
            // of 400 moved to 450 returns 50.
            Int32 x = aXPosition - this.myCentre.X;

            this.myCentre.X = aXPosition;

            // Keep the stored centre inside the bar's current Minimum and Maximum, which Update
            // sets from myMin and myMax whenever the bar is shown.
            if (this.myCentre.X < this.myCncEditor.HScrollBar.Minimum)
            {
                this.myCentre.X = this.myCncEditor.HScrollBar.Minimum;
            }
            else if (this.myCentre.X > this.myCncEditor.HScrollBar.Maximum)
            {
                this.myCentre.X = this.myCncEditor.HScrollBar.Maximum;
            }
            return x;
        }

        /// <summary>
        /// Set new Position for the Y-Scrollbar
        /// </summary>
        /// <param name="aYPosition">YPosition</param>
        /// <returns>Difference between current position and the positon before</returns>
        public Int32 SetYPosition(Int32 aYPosition)
        {
            // As for X, the returned difference uses the unclamped request, then the centre is
            // clamped to the vertical bar's range.
            Int32 y = aYPosition - this.myCentre.Y;

            this.myCentre.Y = aYPosition;

            if (this.myCentre.Y < this.myCncEditor.VScrollBar.Minimum)
            {
                this.myCentre.Y = this.myCncEditor.VScrollBar.Minimum;
            }
            else if (this.myCentre.Y > this.myCncEditor.VScrollBar.Maximum)
            {
                this.myCentre.Y = this.myCncEditor.VScrollBar.Maximum;
            }
            return y;
        }

        /// <summary>
        /// Update the scrollbars.
        /// </summary>
        public void Update()
        {
            // Runs only after SetPosition and while enabled; clearing the flag first turns
            // repeated calls into no-ops until the next SetPosition.
            if (this.myUpdateScroll == true && this.myEnable == true)
            {
                this.myUpdateScroll = false;

                // Clamp the horizontal centre into the computed range before it becomes the bar's
                // value.
                if (this.myCentre.X < this.myMin.X)
                {
                    this.myCentre.X = this.myMin.X;
                }

                if (this.myCentre.X > this.myMax.X)
                {
                    this.myCentre.X = this.myMax.X;
                }

                #region Horizontal Scrollbar

                // A bar is hidden when the whole range fits within one LargeChange; e.g. range
                // 100..500 is 400 wide, so a LargeChange of 600 hides it.
                if (Math.Abs(this.myMax.X - this.myMin.X) <= this.myCncEditor.HScrollBar.LargeChange)
                {
                    this.myCncEditor.HScrollBar.Enabled = false;
                    this.myCncEditor.HScrollBar.Visible = false;
                }
                else
                {
                    this.myCncEditor.HScrollBar.Enabled = true;
                    this.myCncEditor.HScrollBar.Visible = true;

                    // The range comes straight from the screen bounds, so Minimum can be negative.
                    this.myCncEditor.HScrollBar.Minimum = this.myMin.X;
                    this.myCncEditor.HScrollBar.Maximum = this.myMax.X;

                    // The value is written only when the centre lies strictly below Maximum; a
                    // centre equal to Maximum leaves the bar's previous value.
                    if (this.myCncEditor.HScrollBar.Maximum > this.myCentre.X)
                    {
                        this.myCncEditor.HScrollBar.Value = this.myCentre.X;
                    }
                }
                #endregion
                #region Vertical Scrollbar
                if (Math.Abs(this.myMax.Y - this.myMin.Y) <= this.myCncEditor.VScrollBar.LargeChange)
                {
                    this.myCncEditor.VScrollBar.Enabled = false;
                    this.myCncEditor.VScrollBar.Visible = false;
                }
                else
                {
                    this.myCncEditor.VScrollBar.Enabled = true;
                    this.myCncEditor.VScrollBar.Visible = true;

                    this.myCncEditor.VScrollBar.Minimum = this.myMin.Y;
                    this.myCncEditor.VScrollBar.Maximum = this.myMax.Y;

                    if (this.myCncEditor.VScrollBar.Maximum > this.myCentre.Y)
                    {
                        this.myCncEditor.VScrollBar.Value = this.myCentre.Y;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Enable the scrollbars
        /// </summary>
        /// <param name="aEnable">Enable or disable scrollbar</param>
        public void Enable(Boolean aEnable)
        {
            // Enabling shows both bars at once, even one whose range Update would hide, until a
            // pending Update re-evaluates them.
            this.myEnable = aEnable;
            this.myCncEditor.HScrollBar.Visible = aEnable;
            this.myCncEditor.VScrollBar.Visible = aEnable;
        }

        /// <summary>
        /// Starts from half the picture box size in pixels and clamps each axis into aMin..aMax;
        /// e.g. an 800 by 600 box gives (400, 300), which becomes (500, 300) when aMin.X is 500.
        /// </summary>
        private Point GetCentre(Point aMin, Point aMax)
        {
            Point centre; 
            centre = new Point(this.myCncEditor.PictureBox.Size.Width / 2, 
                    this.myCncEditor.PictureBox.Size.Height / 2);

            if (centre.X < aMin.X)
            {
                centre.X = aMin.X;
            }
            else if (centre.X > aMax.X)
            {
                centre.X = aMax.X;
            }

            if (centre.Y < aMin.Y)
            {
                centre.Y = aMin.Y;
            }
            else if (centre.Y > aMax.Y)
            {
                centre.Y = aMax.Y;
            }

            return centre;
        }

        /// <summary>
        /// Component-wise minimum of two points, giving the lower corner of their combined bounding
        /// box; ties take aMinDraw.
        /// </summary>
        private Point GetMin(Point aMinArea, Point aMinDraw)
        {
            Point result = new Point(0, 0);

            if (aMinArea.X < aMinDraw.X)
            {
                result.X = aMinArea.X;
            }
            else
            {
                result.X = aMinDraw.X;
            }

            if (aMinArea.Y < aMinDraw.Y)
            {
                result.Y = aMinArea.Y;
            }
            else
            {
                result.Y = aMinDraw.Y;
            }

            return result;
        }

        /// <summary>
        /// Component-wise maximum, the upper corner of the combined box; ties take aMaxDraw.
        /// </summary>
        private Point GetMax(Point aMaxArea, Point aMaxDraw)
        {
            Point result = new Point(0, 0);

            if (aMaxArea.X > aMaxDraw.X)
            {
                result.X = aMaxArea.X;
            }
            else
            {
                result.X = aMaxDraw.X;
            }

            if (aMaxArea.Y > aMaxDraw.Y)
            {
                result.Y = aMaxArea.Y;
            }
            else
            {
                result.Y = aMaxDraw.Y;
            }

            return result;
        }

        /// <summary>
        /// Converts the machine origin and the far corner at the axis lengths to screen points,
        /// keeping the smaller coordinate per axis, since the conversion may map the far corner to
        /// a lower screen value.
        /// </summary>
        private Point GetMinArea()
        {
            Point minArea = this.myCncEditor.Calculation.GetPointFromMMToScreen(0d, 0d);
            Point maxArea = this.myCncEditor.Calculation.GetPointFromMMToScreen
                            (this.myCncEditor.Settings.AxisLength.X, this.myCncEditor.Settings.AxisLength.Y);

            if (minArea.X > maxArea.X)
            {
                minArea.X = maxArea.X;
            }

            if (minArea.Y > maxArea.Y)
            {
                minArea.Y = maxArea.Y;
            }
            return minArea;
        }

        /// <summary>
        /// Same two corners as GetMinArea, but keeps the larger coordinate on each axis.
        /// </summary>
        private Point GetMaxArea()
        {
            Point minArea = this.myCncEditor.Calculation.GetPointFromMMToScreen(0d, 0d);
            Point maxArea = this.myCncEditor.Calculation.GetPointFromMMToScreen
                            (this.myCncEditor.Settings.AxisLength.X, this.myCncEditor.Settings.AxisLength.Y);

            if (minArea.X > maxArea.X)
            {
                maxArea.X = minArea.X;
            }

            if (minArea.Y > maxArea.Y)
            {
                maxArea.Y = minArea.Y;
            }
            return maxArea;
        }

        /// <summary>
        /// Takes the drawing's extents in millimetres from Calculation, converts both corners to
        /// screen points and keeps the larger coordinate per axis.
        /// </summary>
        private Point GetMaxDraw()
        {
            PointD minDraw  = this.myCncEditor.Calculation.GetMinDraw();
            Point minPicture = this.myCncEditor.Calculation.GetPointFromMMToScreen(minDraw.X, minDraw.Y);

            PointD maxDraw = this.myCncEditor.Calculation.GetMaxDraw();
            Point maxPicture = this.myCncEditor.Calculation.GetPointFromMMToScreen(maxDraw.X, maxDraw.Y);

            if (minPicture.X > maxPicture.X)
            {
                maxPicture.X = minPicture.X;
            }

            if (minPicture.Y > maxPicture.Y)
            {
                maxPicture.Y = minPicture.Y;
            }

            return maxPicture;
        }

        /// <summary>
        /// Counterpart of GetMaxDraw that keeps the smaller coordinate per axis, so the drawing's
        /// minimum never exceeds its maximum.
        /// </summary>
        private Point GetMinDraw()
        {
            PointD minDraw  = this.myCncEditor.Calculation.GetMinDraw();
            Point minPicture = this.myCncEditor.Calculation.GetPointFromMMToScreen(minDraw.X, minDraw.Y);

            PointD maxDraw = this.myCncEditor.Calculation.GetMaxDraw();
            Point maxPicture = this.myCncEditor.Calculation.GetPointFromMMToScreen(maxDraw.X, maxDraw.Y);

            if (minPicture.X > maxPicture.X)
            {
                minPicture.X = maxPicture.X;
            }

            if (minPicture.Y > maxPicture.Y)
            {
                minPicture.Y = maxPicture.Y;
            }
            return minPicture;
        }

        #endregion
    }
}

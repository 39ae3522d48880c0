/*
 * Draws the material outline onto a bitmap as a filled rectangle and, when the material zero point
 * moves, shifts the drawing by the same amount. Draw calls the inherited Init, rebuilds the
 * material path and renders it through the inherited CreateBitmap. The zero point seen on the
 * previous Draw is kept in myZeroPosition for comparison.
 */
using De.Selmerex.Utility.CNC;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class Material : Path, I_BitmapCreator
    {
        const int C_Shadow = 4;

        private Position myZeroPosition;

        public Material(CncEditor aCncEditor)
            :base(aCncEditor)
        {
   
        }


        public void Draw(Bitmap aBitmap)
        {
            Init();
            CreateMaterialPath();
            CreateBitmap(Graphics.FromImage(aBitmap));
        }

        private void CreateMaterialPath()
        {
            myDownPath.Reset();



            Position myMaterialZero = myCncEditor.Edit.Positions.GetZeroMaterial();
            // The configured material offset is added before the zero point is used for both the
            // rectangle and the move check.
            myMaterialZero.X += myCncEditor.Settings.MaterialOffset.X;
            myMaterialZero.Y += myCncEditor.Settings.MaterialOffset.Y;

            if (myCncEditor.Settings.Material.View)
            {
                Point myStartMm = myCncEditor.Calculation.GetPointFromMMToScreen(myMaterialZero.X, myMaterialZero.Y);
                Point myEndMm = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Material.Size.X + myMaterialZero.X, myCncEditor.Settings.Material.Size.Y + myMaterialZero.Y);
                // The rectangle takes its left edge from the start corner and its top from the end
                // corner, with width and height as absolute differences.
                myDownPath.AddRectangle(new Rectangle(myStartMm.X, myEndMm.Y, Math.Abs(myEndMm.X - myStartMm.X), Math.Abs(myStartMm.Y - myEndMm.Y)));

                // A clone of the path is stored, because myDownPath itself is reset on the next
                // call.
                myPaths.Add(new GraphPath((GraphicsPath)myDownPath.Clone(), myCncEditor.Settings.Material.Color, true));
            }

            MoveDrawAfterChangeZero(myMaterialZero);
        }


        /// <summary>
        /// Bewegt die Zeichnung wenn die Parameter es erfordern.
        /// </summary>
        private void MoveDrawAfterChangeZero(Position aZeroPosition)
        {
            // On the first Draw myZeroPosition is null, so nothing moves and only the reference is
            // recorded. Later, a zero of (12, 5) after (10, 5) calls SetAllRelToArea(2, 0).
            if (myCncEditor.Settings.MoveAfterZeroChange && myZeroPosition != null)
            {
                if (myZeroPosition.X != aZeroPosition.X || myZeroPosition.Y != aZeroPosition.Y)
                {
                    myCncEditor.Edit.Move.SetAllRelToArea((float)(aZeroPosition.X - myZeroPosition.X), (float)(aZeroPosition.Y - myZeroPosition.Y));
                }
            }
            myZeroPosition = (Position)aZeroPosition.Clone();
        }

    }

}

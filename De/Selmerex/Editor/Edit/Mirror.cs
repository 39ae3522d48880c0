/*
 * Reflects the CncEditor's polygon and drill entries across a horizontal or vertical line through
 * a centre point. It can act on both lists, on one list, or only on entries inside the selection
 * rectangle. Each public method first arms myUndo through OnUndo. The first entry actually
 * mirrored then saves one undo state and clears the radius list. Create and CreateSelected walk
 * the lists, MirrorPolygon changes one coordinate per entry, and the bounds are recomputed
 * afterwards.
 */
using System.Drawing;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
    public class Mirror
    {
        private CncEditor myCncEditor = null;
        /// <summary>
        /// Shared by every Create and CreateSelected call of one operation and cleared by the first
        /// mirrored entry, so an operation saves at most one undo state.
        /// </summary>
        private bool myUndo = true;

        public Mirror(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
        }

        public void MirrorAll(bool aXAxis)
        {
            if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().List.Count > 0)
            {
                this.OnUndo();
                PointF centre = Rotate.GetCommonCentre(this.myCncEditor.GetVectors(), this.myCncEditor.GetDrills());
                this.Create(this.myCncEditor.GetVectors(), centre, aXAxis);
                this.Create(this.myCncEditor.GetDrills(), centre, aXAxis);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void MirrorVectors(bool aXAxis)
        {
            if (this.myCncEditor.GetVectors().List.Count > 0)
            {
                this.OnUndo();
                this.Create(this.myCncEditor.GetVectors(), aXAxis);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void MirrorDrills(bool aXAxis)
        {
            if (this.myCncEditor.GetDrills().List.Count > 0)
            {
                this.OnUndo();
                this.Create(this.myCncEditor.GetDrills(), aXAxis);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void MirrorSelected(bool aXAxis)
        {
            // The flag is armed even if nothing lies inside the rectangle; then no undo state is
            // saved, but the event below is still raised.
            this.OnUndo();

            // Drills are mirrored only in All mode, and vectors in All or Polygons mode, both
            // about the same rectangle centre.
            if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All)
            {
                this.CreateSelected(this.myCncEditor.GetDrills(), aXAxis);
            }

            if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All ||
                this.myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Polygons)
            {
                this.CreateSelected(this.myCncEditor.GetVectors(), aXAxis);
            }
            this.myCncEditor.RadiusListDeletedEvent();
        }

        private void OnUndo()
        {
            this.myUndo = true;
        }

        private void Create(PolygonList aList, bool aXAxis) {
            // Without a given centre, each list is mirrored about the centre of its own bounding
            // box, so it stays within the same bounds.
            this.Create(aList, MathEx.GetCentre(aList.Max.X, aList.Max.Y, aList.Min.X, aList.Min.Y), aXAxis);
        }

        /// <summary>
        /// Mirrors about the given centre; MirrorAll gives both lists the centre of their common
        /// bounds, so the drills keep their place in the vectors.
        /// </summary>
        private void Create(PolygonList aList, PointF aCentre, bool aXAxis) {
            for(int i = 0; i < aList.List.Count; ++i)
            {
                if(this.myUndo)
                {
                    this.myUndo = false;
                    this.myCncEditor.Edit.Undo.Save();
                    this.myCncEditor.RadiusListClear();
                }
                this.MirrorPolygon(aList.List[i], aCentre, aXAxis);
            }
            aList.UpdateMinMax();
        }

        /// <summary>
        /// aXAxis true flips Y and false flips X. The new value is 2 * centre - old: with centre Y
        /// 10 and y 4, the offset is 12 and y becomes 16. A coordinate equal to -1e30 is left
        /// untouched.
        /// </summary>
        private void MirrorPolygon(byte[] aBytes, PointF aDrawCentre, bool aXAxis)
        {
            float offset;
            if (aXAxis)
            {
                float y = Polygon.GetY(aBytes);
                if (-1e+030f != y)
                {
                    offset = (aDrawCentre.Y - y) * 2f;
                    y += offset;
                    Polygon.SetY(aBytes, y);
                }
            }
            else
            {
                float x = Polygon.GetX(aBytes);
                if (-1e+030f != x)
                {
                    offset = (aDrawCentre.X - x) * 2f;
                    x += offset;
                    Polygon.SetX(aBytes, x);
                }
            }
        }

        private void CreateSelected(PolygonList aList, bool aXAxis)
        {
            // The centre comes from the selection rectangle, not from the list, so the selected
            // entries are flipped within that rectangle.
            PointF centre = MathEx.GetCentre(myCncEditor.Edit.SelectorRectPreparer.Max, myCncEditor.Edit.SelectorRectPreparer.Min);
            for (int i = 0; i < aList.List.Count; ++i)
            {
                if (this.SearchPoint(aList.List[i]))
                {
                    if (this.myUndo)
                    {
                        this.myUndo = false;
                        this.myCncEditor.Edit.Undo.Save();
                        this.myCncEditor.RadiusListClear();
                    }
                    this.MirrorPolygon(aList.List[i], centre, aXAxis);
                }
            }
            // Bounds are recomputed once anything has been mirrored in the operation. Because the
            // flag is shared, the vector pass also recomputes after drills were mirrored.
            if (!this.myUndo)
            {
                aList.UpdateMinMax();
            }
        }

        /// <summary>
        /// Inclusive test of the entry's point against the selection rectangle; a point on an edge
        /// counts as inside.
        /// </summary>
        private bool SearchPoint(byte[] aBytes)
        {
            float x = Polygon.GetX(aBytes);
            float y = Polygon.GetY(aBytes);
            if ((x >= this.myCncEditor.Edit.SelectorRectPreparer.Min.X) &&
                (x <= this.myCncEditor.Edit.SelectorRectPreparer.Max.X))
            {
                if ((y >= this.myCncEditor.Edit.SelectorRectPreparer.Min.Y) &&
                (y <= this.myCncEditor.Edit.SelectorRectPreparer.Max.Y))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

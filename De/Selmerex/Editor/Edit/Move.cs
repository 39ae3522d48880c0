/*
 * Moves the editor's vector list and drill list to absolute targets (machine zero point, material
 * zero, given area coordinates, centre of the material or of the machine axes) or by a relative
 * offset. Each public method first checks that the list holds content, optionally saves an undo
 * snapshot, and then calls SetList, which stores the target list and whether it is the vector list
 * in shared fields. The helpers turn a target in mm into file units, subtract the list's minimum
 * or centre scaled by the selected factor, and divide by that factor to get a shift in list units.
 * MovePolygons adds that shift to every set coordinate, either in the List records or in the flat
 * Bytes buffer, and moves the bounds with it; the radius list is shifted along when vectors are
 * moved. Each operation ends by raising RadiusListDeletedEvent. The combined methods order the
 * drill and vector moves so that the drills keep their offset to the vectors.
 */
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit {
    /// <summary>
    /// The private helpers get the chosen list through the fields that SetList sets, not through
    /// arguments, so every path calls SetList before SetToCentre(PointD, bool) or
    /// SetVectorsToPoint.
    /// </summary>
    public class Move {
        /// <summary>
        /// The list the private helpers work on; SetList must run first.
        /// </summary>
        private PolygonList myLineList;
        /// <summary>
        /// Converts between mm and file units using the unit setting; the scale factor is applied
        /// separately in this class.
        /// </summary>
        private Calculation myCalculation = null;
        private EditorSettings mySettings = null;
        private CncEditor myCncEditor = null;
        /// <summary>
        /// Set when the vector list is the target; the radius list is then shifted by the same
        /// amount.
        /// </summary>
        private bool myDraw = false;

        /// <summary>
        /// The settings and calculation references are read once here, so Move keeps using these
        /// objects even if the editor later returns others.
        /// </summary>
        public Move(CncEditor aCncEditor) {
            this.myCncEditor = aCncEditor;
            this.mySettings = this.myCncEditor.Settings;
            this.myCalculation = this.myCncEditor.Calculation;
        }

        /// <summary>
        /// Puts the vector list minimum at the machine zero position plus the given mm plus the
        /// material offset. With aUndo false, no undo snapshot is taken here.
        /// </summary>
        public void SetVectorsToZeroPoint(double aXMillimeter, double aYMillimeter, bool aUndo) {
            // Data may sit in List or in the flat Bytes buffer; either one counts as content.
            if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToZeroPoint(true, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// The same as SetVectorsToZeroPoint, but measured from the material zero instead of the
        /// machine zero position.
        /// </summary>
        public void SetVectorsToMaterial(double aXMillimeter, double aYMillimeter, bool aUndo) {
            if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToMaterial(true, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// Moves the vector minimum to the given mm as absolute machine coordinates, with no zero
        /// position or offset added.
        /// </summary>
        public void SetVectorsToArea(double aXMillimeter, double aYMillimeter, bool aUndo) {
            if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToArea(true, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetVectorsToCentreOfZeroPoint(bool aUndo) {
            if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetList(true);
                // Without a zero point, the machine origin is taken.
                Position position = this.myCncEditor.Edit.Positions.GetZeroMaterial();
                // The centre of the list's bounds, not its minimum, lands on the material zero.
                this.SetToCentre(new PointD(position.X, position.Y), true);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// aMaterial picks the centre of the material (material zero plus half its size) or the
        /// middle of the machine axes (half of each axis length).
        /// </summary>
        public void SetVectorsToCentre(bool aMaterial, bool aUndo) {
            if (this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToCentre(true, aMaterial);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// The drill variants select the drill list, so myDraw is false and the radius list is not
        /// shifted by the helpers.
        /// </summary>
        public void SetDrillsToZeroPoint(double aXMillimeter, double aYMillimeter, bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToZeroPoint(false, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// A single snapshot before any coordinate changes lets the whole move, including both
        /// lists in the combined methods, be undone as one step.
        /// </summary>
        private void Undo(bool aUndo)
        {
            if (aUndo)
            {
                this.myCncEditor.Edit.Undo.Save();
            }
        }

        public void SetDrillsToMaterial(double aXMillimeter, double aYMillimeter, bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToMaterial(false, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToArea(double aXMillimeter, double aYMillimeter, bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToArea(false, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToCentreOfZeroPoint(bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetList(false);
                Position position = this.myCncEditor.Edit.Positions.GetZeroMaterial();
                this.SetToCentre(new PointD(position.X, position.Y), false);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToCentre(bool aMaterial, bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetToCentre(false, aMaterial);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// The offsets are added to the stored coordinates as they are, with no mm conversion or
        /// factor, and the same shift goes to vectors and drills. MovePolygonsTo leaves Min, Max
        /// and the radius list unchanged.
        /// </summary>
        public void MoveAllRelative(double aXFromFile, double aYFromFile, bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                this.SetList(true);
                this.MovePolygonsTo(this.myLineList, new PointD(aXFromFile, aYFromFile));
                this.SetList(false);
                this.MovePolygonsTo(this.myLineList, new PointD(aXFromFile, aYFromFile));
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// Unlike the single-list methods, this one has no undo flag and always saves a snapshot.
        /// </summary>
        public void SetAllToMaterial(double aXMillimeter, double aYMillimeter) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(true);
                // Drills are placed first and keep their offset to the vector bounds. With the
                // drill minimum 5 file units right of the vector minimum, the drills land 5 units
                // (converted to mm) further right. The vectors are moved after that, because the
                // offset is read from the vector minimum before it changes.
                this.SetToMaterial(false, aXMillimeter + this.myCalculation.GetNumberFromFileToMM(this.mySettings.Unit, this.mySettings.Factor.GetSelectedFactor().X, (double)(this.myCncEditor.GetDrills().Min.X - this.myCncEditor.GetVectors().Min.X)), aYMillimeter + this.myCalculation.GetNumberFromFileToMM(this.mySettings.Unit, this.mySettings.Factor.GetSelectedFactor().Y, (double)(this.myCncEditor.GetDrills().Min.Y - this.myCncEditor.GetVectors().Min.Y)));
                this.SetToMaterial(true, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetAllToArea(double aXMillimeter, double aYMillimeter, bool aUndo) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(aUndo);
                // The same ordering as SetAllToMaterial: drills first, so the offset is read while
                // the vector bounds are unchanged.
                this.SetToArea(false, aXMillimeter + this.myCalculation.GetNumberFromFileToMM(this.mySettings.Unit, this.mySettings.Factor.GetSelectedFactor().X, (double)(this.myCncEditor.GetDrills().Min.X - this.myCncEditor.GetVectors().Min.X)), aYMillimeter + this.myCalculation.GetNumberFromFileToMM(this.mySettings.Unit, this.mySettings.Factor.GetSelectedFactor().Y, (double)(this.myCncEditor.GetDrills().Min.Y - this.myCncEditor.GetVectors().Min.Y)));
                this.SetToArea(true, aXMillimeter, aYMillimeter);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetAllRelToArea(double aXMillimeter, double aYMillimeter) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(true);
                // The target is shifted by each list's own current minimum, in mm, so each list is
                // moved relative to where it lies now.
                PointD vector = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit, this.mySettings.Factor.GetSelectedFactorXY(), (double)this.myCncEditor.GetVectors().Min.X, (double)this.myCncEditor.GetVectors().Min.Y);
                // Each list's own minimum is read just before that list moves, so here the order
                // of vectors and drills does not change the result.
                this.SetToArea(true, aXMillimeter + vector.X, aYMillimeter + vector.Y);
                vector = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit, this.mySettings.Factor.GetSelectedFactorXY(), (double)this.myCncEditor.GetDrills().Min.X, (double)this.myCncEditor.GetDrills().Min.Y);
                this.SetToArea(false, aXMillimeter + vector.X, aYMillimeter + vector.Y);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetAllToCentre(bool aMaterial) {
            if (this.myCncEditor.GetDrills().List.Count > 0 || this.myCncEditor.GetVectors().List.Count > 0 || this.myCncEditor.GetDrills().Bytes != null || this.myCncEditor.GetVectors().Bytes != null)
            {
                this.Undo(true);
                // The drills move by as much as the vectors, so they keep their place beside them;
                // without vectors the drills themselves are centred.
                PolygonList vectors = this.myCncEditor.GetVectors();
                bool withVectors = vectors.List.Count > 0 || vectors.Bytes != null;
                // Recorded before centring; after SetToCentre, MovePolygons has shifted the
                // bounds, so the new minimum minus these values is exactly the shift that the
                // vectors received.
                float x = vectors.Min.X, y = vectors.Min.Y;
                this.SetToCentre(withVectors, aMaterial);
                // The drills get that shift directly in list units, with no conversion, because it
                // was measured in the same units.
                if (withVectors)
                    this.MovePolygons(this.myCncEditor.GetDrills(), new PointD(vectors.Min.X - x, vectors.Min.Y - y), false);
                this.myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// Shifts a list by a delta that is already in stored units, skipping any coordinate that
        /// holds the not-set marker.
        /// </summary>
        private void MovePolygonsTo(PolygonList aList, PointD aMMPoint)
        {
            // Records in List take precedence; the flat buffer is walked only when List is empty,
            // so a list with both is moved through List alone.
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; ++i)
                {
                    if (Polygon.GetX(aList.List[i]) != -1e+030f)
                    {
                        Polygon.AddX(aList.List[i], (float)aMMPoint.X);
                    }
                    if (Polygon.GetY(aList.List[i]) != -1e+030f)
                    {
                        Polygon.AddY(aList.List[i], (float)aMMPoint.Y);
                    }
                }
            }
            else if(aList.Bytes != null)
            {
                // The flat buffer holds records of 46 bytes; i is the offset of each record.
                for (int i = 0; i < aList.Bytes.Length; i += 46)
                {
                    if (Polygon.GetX(aList.Bytes, i) != -1e+030f)
                    {
                        Polygon.AddX(aList.Bytes,(float)aMMPoint.X, i);
                    }
                    if (Polygon.GetY(aList.Bytes, i) != -1e+030f)
                    {
                        Polygon.AddY(aList.Bytes, (float)aMMPoint.Y, i);
                    }
                }
            }
        }

        /// <summary>
        /// With a material zero, the target is the material zero plus the requested mm plus the
        /// material offset. Without one, the mm values are used as absolute coordinates.
        /// </summary>
        private void SetToMaterial(bool aDraw, double aXMillimeter, double aYMillimeter) {
            this.SetList(aDraw);
            Position positionMaterial = this.myCncEditor.Edit.Positions.GetZeroMaterial();
            if (positionMaterial != null)
            {
                // The target is the material zero plus the requested mm plus the material offset.
                // With no material zero, the mm values are used as they stand.
                this.SetVectorsToPoint(new PointD(positionMaterial.X + aXMillimeter + this.mySettings.MaterialOffset.X, positionMaterial.Y + aYMillimeter + this.mySettings.MaterialOffset.Y), aDraw);
            }
            else
            {
                this.SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter), aDraw);
            }
        }

        /// <summary>
        /// The reference is the machine zero position, but the material offset is still added. When
        /// no zero position exists, the mm values are taken as absolute.
        /// </summary>
        private void SetToZeroPoint(bool aDraw, double aXMillimeter, double aYMillimeter) {
            this.SetList(aDraw);
            Position position = this.myCncEditor.Edit.Positions.GetZero();
            if (position != null)
            {
                this.SetVectorsToPoint(new PointD(position.X + aXMillimeter + this.mySettings.MaterialOffset.X, position.Y + aYMillimeter + this.mySettings.MaterialOffset.Y), aDraw);
            }
            else
            {
                this.SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter), aDraw);
            }
        }

        /// <summary>
        /// The given mm are the absolute target for the list minimum; no zero position or offset is
        /// involved.
        /// </summary>
        private void SetToArea(bool aDraw, double aXMillimeter, double aYMillimeter) {
            this.SetList(aDraw);
            this.SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter), aDraw);
        }

        /// <summary>
        /// Both branches build a target in mm and pass it to the overload that centres the chosen
        /// list on it.
        /// </summary>
        private void SetToCentre(bool aDraw, bool aMaterial) {
            this.SetList(aDraw);
            if (aMaterial)
            {
                Position positionMaterial = this.myCncEditor.Edit.Positions.GetZeroMaterial();
                // Assumes a material zero exists when aMaterial is true; it is not checked for
                // null.
                this.SetToCentre(new PointD((this.mySettings.Material.Size.X / 2d) + positionMaterial.X, (this.mySettings.Material.Size.Y / 2d) + positionMaterial.Y), aDraw);
            }
            else
            {
                this.SetToCentre(new PointD(this.mySettings.AxisLength.X / 2, this.mySettings.AxisLength.Y / 2), aDraw);
            }
        }

        /// <summary>
        /// true selects the vectors and false the drills. The flag is kept in myDraw, which later
        /// decides whether the radius list moves along.
        /// </summary>
        private void SetList(bool aDraw) {
            if (aDraw)
            {
                this.myLineList = this.myCncEditor.GetVectors();
            }
            else 
            {
                this.myLineList = this.myCncEditor.GetDrills();
            }
            this.myDraw = aDraw;
        }

        /// <summary>
        /// The list's bounding-box centre, not a centroid of its points, is what gets moved onto
        /// the target; nothing happens if no list was chosen.
        /// </summary>
        private void SetToCentre(PointD aMMPoint, bool aDraw) {
            if (this.myLineList != null)
            {
                PointF centre = MathEx.GetCentre(this.myLineList.Max.X, this.myLineList.Max.Y, this.myLineList.Min.X, this.myLineList.Min.Y);
                PointD pointdFromFileToMM = this.myCalculation.GetPointFromMMToFile(this.mySettings.Unit, aMMPoint.X, aMMPoint.Y);
                // Change = (target − centre × factor) / factor, in list units. With a target of
                // 100, a centre of 20 and a factor of 2, the change is 30.
                pointdFromFileToMM.X = (pointdFromFileToMM.X - (centre.X * this.mySettings.Factor.GetSelectedFactor().X)) / this.mySettings.Factor.GetSelectedFactor().X;
                pointdFromFileToMM.Y = (pointdFromFileToMM.Y - (centre.Y * this.mySettings.Factor.GetSelectedFactor().Y)) / this.mySettings.Factor.GetSelectedFactor().Y;
                this.MovePolygons(this.myLineList, pointdFromFileToMM, aDraw);
                // This runs only when the vectors were chosen, so the radius list gets the same
                // shift and stays aligned with them.
                if (this.myDraw)
                    this.MovePolygons(this.myCncEditor.GetRadius(), pointdFromFileToMM, true);
            }
        }

        /// <summary>
        /// With a target of 60 file units, a minimum of 10 and a factor of 3, the shift is (60 −
        /// 30) / 3 = 10. The minimum becomes 20, and 20 × 3 lands on 60.
        /// </summary>
        private void SetVectorsToPoint(PointD aMMPoint, bool aDraw) {
            if (this.myLineList != null)
            {
                PointD pointdFromFileToMM = this.myCalculation.GetPointFromMMToFile(this.mySettings.Unit, aMMPoint.X, aMMPoint.Y);
                // The same as centring, but the list minimum is moved onto the target instead of
                // the centre.
                pointdFromFileToMM.X = (pointdFromFileToMM.X - (this.myLineList.Min.X * this.mySettings.Factor.GetSelectedFactor().X)) / this.mySettings.Factor.GetSelectedFactor().X;
                pointdFromFileToMM.Y = (pointdFromFileToMM.Y - (this.myLineList.Min.Y * this.mySettings.Factor.GetSelectedFactor().Y)) / this.mySettings.Factor.GetSelectedFactor().Y;
                this.MovePolygons(this.myLineList, pointdFromFileToMM, aDraw);
                if (this.myDraw)
                    this.MovePolygons(this.myCncEditor.GetRadius(), pointdFromFileToMM, true);
            }
        }

        /// <summary>
        /// Despite its parameter name, aMMPoint holds a shift in list units here. The aDraw
        /// argument is not read; callers decide about the radius list themselves.
        /// </summary>
        private void MovePolygons(PolygonList aList, PointD aMMPoint, bool aDraw)
        {
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; ++i)
                {
                    if (Polygon.GetX(aList.List[i]) != -1e+030f)
                    {
                        Polygon.AddX(aList.List[i], (float)aMMPoint.X);
                    }
                    if (Polygon.GetY(aList.List[i]) != -1e+030f)
                    {
                        Polygon.AddY(aList.List[i], (float)aMMPoint.Y);
                    }
                }
                // The bounds are moved by the same amount, so they stay correct without a rescan.
                aList.Max.X += (float)aMMPoint.X;
                aList.Min.X += (float)aMMPoint.X;
                aList.Max.Y += (float)aMMPoint.Y;
                aList.Min.Y += (float)aMMPoint.Y;
            }
            else if (aList.Bytes != null)
            {
                // The buffer uses the same 46-byte record layout as in MovePolygonsTo, and each
                // offset i is passed to the Polygon accessors.
                for (int i = 0; i < aList.Bytes.Length; i += 46)
                {
                    if (Polygon.GetX(aList.Bytes, i) != -1e+030f)
                    {
                        Polygon.AddX(aList.Bytes, (float)aMMPoint.X, i);
                    }
                    if (Polygon.GetY(aList.Bytes, i) != -1e+030f)
                    {
                        Polygon.AddY(aList.Bytes, (float)aMMPoint.Y, i);
                    }
                }
                // The buffer path also shifts the bounds, so SetToCentre and SetVectorsToPoint see
                // correct Min and Max on the next call without a rescan.
                aList.Max.X += (float)aMMPoint.X;
                aList.Min.X += (float)aMMPoint.X;
                aList.Max.Y += (float)aMMPoint.Y;
                aList.Min.Y += (float)aMMPoint.Y;
            }
        }
    }
}

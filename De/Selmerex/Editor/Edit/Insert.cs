/*
 * Adds polygon entries to the editor's lists in two ways. Set with a byte-array list splices raw
 * entries into the vector or radius list at an index, adjusting up and down moves where the pieces
 * meet. The PolygonList overloads append a whole list to drills or vectors, optionally shifted so
 * its minimum corner lands on a screen or millimetre position; AddToSet stores such a list and
 * type for a later Set with screen coordinates. Every successful append saves undo first, redraws,
 * clears the pending list and raises OnEditorEventHandler with DataChanged.
 */
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.Formulary;
using System; 
using System.Collections.Generic;

namespace De.Selmerex.Editor.Edit
{
    public class Insert
    {
        CncEditor myCncEditor;
        /// <summary>
        /// Type stored by AddToSet and used by Set(aScreenX, aScreenY).
        /// </summary>
        DataType myType;

        #region Events
        // The template for an event handler.
        public delegate void EditorEventHandler(Object source,
           EditorEventArgs e);

        public event EditorEventHandler OnEditorEventHandler;

        #endregion

        /// <summary>
        /// Pending list; it starts empty, so a screen Set before AddToSet returns false, and Reset
        /// replaces it with a new empty one.
        /// </summary>
        De.Selmerex.Utility.CNC.PolygonList myList = new De.Selmerex.Utility.CNC.PolygonList();  

        
        public Insert(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }  

        /// <summary>
        /// aVectors picks the vector list, otherwise the radius list; aIndex is the insertion
        /// position in it, and aList itself is changed by the splice.
        /// </summary>
        public void Set(List<byte[]> aList, bool aVectors,int aIndex)
        {
            if (aVectors)
            {
                Set(myCncEditor.GetVectors(), aList, aIndex);
            }
            else
            {
                Set (myCncEditor.GetRadius(), aList , aIndex );
            }
        }
        /// <summary>
        /// aList must hold at least one entry, since its first and last entries are read.
        /// toolCounter is the real insertion index and can end up one lower than aIndex.
        /// </summary>
        private void Set(De.Selmerex.Utility.CNC.PolygonList aSource, List<byte[]> aList,int aIndex)
        {  
            int toolCounter=aIndex;
            if (aIndex > 0)
            {
                De.Selmerex.Utility.CNC.Polygon poly2 = new De.Selmerex.Utility.CNC.Polygon(aSource.List[toolCounter - 1]);
                if (poly2.IsDown() == false)
                {   
                    // An up move just before the insert point is dropped and toolCounter moves
                    // back one. InsertRange uses toolCounter, so the list lands where the dropped
                    // point stood.
                    aSource.List.RemoveAt(toolCounter=toolCounter-1);  
                }  
          }
            // A piece for which IsClosed holds and that starts and ends down keeps its start down,
            // unless the entry before the insert point is down too; then its first entry becomes
            // an up.
            if (De.Selmerex.Utility.CNC.PolygonList.IsClosed(aList) && De.Selmerex.Utility.CNC.Polygon.IsDown(aList[0]) && De.Selmerex.Utility.CNC.Polygon.IsDown(aList[aList.Count - 1]))
                {
                if (toolCounter > 0 && De.Selmerex.Utility.CNC.Polygon.IsDown(aSource.List[toolCounter - 1]))
                    {
                        De.Selmerex.Utility.CNC.Polygon.SetUp(aList[0]);
                    }

                }
            else if (De.Selmerex.Utility.CNC.Polygon.IsDown(aList[0]))
            {

                // An open path starting down gets an up move at its own first point in front
                // of it.
                De.Selmerex.Utility.CNC.Polygon mn=new De.Selmerex.Utility.CNC.Polygon (aList[0]);
                mn.SetUp(); 
                aList.Insert(0, mn.ToByteArray());
            }
            // When the entry after the insert point is down, the seam after the piece is adjusted.
            // After a closed piece ending down, that entry becomes an up; if the piece ends with
            // an up, that up is dropped and the following entry is set up instead.
            if (aIndex > 0 && (toolCounter) < aSource.List.Count)
            {

                De.Selmerex.Utility.CNC.Polygon poly2 = new De.Selmerex.Utility.CNC.Polygon(aSource.List[toolCounter ]);
                if (poly2.IsDown() )
                {
                    if (De.Selmerex.Utility.CNC.PolygonList.IsClosed(aList) && De.Selmerex.Utility.CNC.Polygon.IsDown(aList[aList.Count - 1]))
                    {
                        De.Selmerex.Utility.CNC.Polygon.SetUp(aSource.List[toolCounter ]);
                    }
                    else if (!De.Selmerex.Utility.CNC.Polygon.IsDown(aList[aList.Count - 1]))
                    {
                        aList.RemoveAt(aList.Count-1);
                        De.Selmerex.Utility.CNC.Polygon.SetUp(aSource.List[toolCounter]);
                    }
                }  
          }
           // Example: source U0 D1 U2 D3 with aIndex 3 drops U2, so toolCounter is 2; a piece D5
           // D6 for which IsClosed is false becomes U5 D5 D6 and lands as U0 D1 U5 D5 D6 D3.
           aSource.List.InsertRange(toolCounter, aList); 
        }

        /// <summary>
        /// Only stores the list and type; nothing is added until Set(aScreenX, aScreenY).
        /// </summary>
        public void AddToSet(De.Selmerex.Utility.CNC.PolygonList aList,DataType aType)
        {
            myList = aList;
            myType = aType;
        }

        /// <summary>
        /// Appends the pending list so its minimum corner sits at the clicked point in file units;
        /// with no pending entries it returns false and changes nothing.
        /// </summary>
        public bool Set( int aScreenX, int aScreenY)
        {
            if (myList.List.Count > 0)
            {  
                myCncEditor.Edit.Undo.Save();
                PointD position = CalculateFromScreen(myList, aScreenX, aScreenY);
                this.Move(myList, position);
                Add(myList,myType);
                myCncEditor.View.Draw(Drawing .Redraw);
                Reset();
                SendMessage();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Like the screen version, but places aList at aX, aY given in millimetres; Reset still
        /// clears the pending list.
        /// </summary>
        public bool Set(De.Selmerex.Utility.CNC.PolygonList aList,  double aX, double aY,DataType aType)
        {
            if (aList.List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                PointD position = CalculateFromMM(aList, aX, aY);
                this.Move(aList, position);
                Add(aList,aType );
                myCncEditor.View.Draw(Drawing.Redraw);
                Reset();
                SendMessage();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends aList without moving it.
        /// </summary>
        public bool Set(De.Selmerex.Utility.CNC.PolygonList aList,DataType aType)
        {
            if (aList.List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                 Add(aList,aType);
                myCncEditor.View.Draw(Drawing.Redraw);
                Reset();
                SendMessage();
                return true;
            }
            return false;
        }

        private void SendMessage()
        {
           
                if (OnEditorEventHandler != null)
                {
                    // Invokes the delegates.
                    EditorEventArgs e = new EditorEventArgs(EditorStatus.DataChanged);
                    OnEditorEventHandler(this, e);
                }  
        }

        /// <summary>
        /// Drops the pending list and returns whether it held any entries.
        /// </summary>
        public bool Reset()
        {
              bool isntEmpty = false;
              if (myList.List.Count > 0)
              {
                  isntEmpty = true;
              }
              myList = new De.Selmerex.Utility.CNC.PolygonList();
              GC.Collect();
              return isntEmpty;
        }
 
        /// <summary>
        /// Drills go to the drill list; every other DataType goes to the vector list. Active tools
        /// are only merged by CopyPolygonList, not recomputed.
        /// </summary>
        private void Add(De.Selmerex.Utility.CNC.PolygonList aList,DataType aType)
        {
            if (aType == DataType.Drills)
            {
               CopyPolygonList( myCncEditor.GetDrills (),aList);
                myCncEditor.GetDrills ().UpdateMinMax();
            }
            else
            {
                CopyPolygonList(myCncEditor.GetVectors(), aList);
                myCncEditor.GetVectors().UpdateMinMax();  
            }
        }

        /// <summary>
        /// Appends the source entries; List.AddRange adds the same byte-array references, so both
        /// lists share the entries. Each source tool is added to ActiveTools only if no tool with
        /// the same T is there yet, so duplicates are skipped.
        /// </summary>
        private void CopyPolygonList(De.Selmerex.Utility.CNC.PolygonList aFinishList, De.Selmerex.Utility.CNC.PolygonList aSourceList)
        {
            aFinishList.List.AddRange(aSourceList.List);
            foreach (De.Selmerex.Utility.CNC.Txx tool in aSourceList.ActiveTools)
            {
                bool addTool = true;
                for (int i = 0; i < aFinishList.ActiveTools.Count; i++)
                {
                    if (aFinishList.ActiveTools[i].T == tool.T)
                    {
                        addTool = false;
                        break;
                    }
                }
                if (addTool)
                {
                    aFinishList.ActiveTools.Add(tool);
                }
            }

        }
        
        /// <summary>
        /// Shifts every entry in place by aPosition in X and Y, cast to float.
        /// </summary>
        private void Move(De.Selmerex.Utility.CNC.PolygonList aList,PointD aPosition)
        {
            for (int i = 0; i < aList.List.Count; i++)
            {
                De.Selmerex.Utility.CNC.Polygon.AddX(aList.List[i], (float)aPosition.X);
                De.Selmerex.Utility.CNC.Polygon.AddY(aList.List[i], (float)aPosition.Y);

            } 
        }

        /// <summary>
        /// Offset that moves aList's minimum to the given millimetre point: the point is converted
        /// to file units with the current unit and factor, then Min is subtracted. Example: target
        /// (30, 20) in file units and Min (10, 5) give offset (20, 15). For a null list the
        /// converted point itself is returned.
        /// </summary>
        private PointD CalculateFromMM(De.Selmerex.Utility.CNC.PolygonList aList, double aX, double aY)
        {
            PointD position = new PointD (0, 0);
            double x =myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit,myCncEditor.Settings.Factor.GetSelectedFactor().X  ,aX);
            double y = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().Y, aY);
            if (aList != null)
            {  
                    position.X = x - aList.Min.X;
                    position.Y = y - aList.Min.Y;   
            }
            return position;
        }

        /// <summary>
        /// Same offset as CalculateFromMM, but starting from screen pixel coordinates converted to
        /// file units.
        /// </summary>
        private PointD CalculateFromScreen(De.Selmerex.Utility.CNC.PolygonList aList, int aX, int aY)
        {
            PointD position = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit,myCncEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
            if (aList != null)
            {
                position.X -= aList.Min.X;
                position.Y -= aList.Min.Y;
            }
            return position;
        }


    }
}

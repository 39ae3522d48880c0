/*
 * Deletes entries from the editor's vector, drill and radius polygon lists, either by tool number,
 * by selection state, or by turning selected down moves into up moves so the path is lifted across
 * the gap. The public methods hand the list work to Remove, RemoveUn and RemovePU. These passes
 * edit a list in place and step the index back after each RemoveAt, then call RemoveFirstPUs,
 * RemoveLastPUs, RemoveEmpty and UpdateMinMax. Saved takes one undo snapshot per pass before its
 * first removal, unless myUndo was cleared for a single DelSelected or DelUnSelected call. Callers
 * then refresh tool numbers, redraw and put the selector back.
 */
using System.Collections.Generic;

namespace De.Selmerex.Editor.Edit
{
    public class Deletor
    {
        CncEditor myCncEditor;
        De.Selmerex.Utility.Formulary.Calculation myCalculation;
        /// <summary>
        /// Undo flag read by Saved; it stays true except during one DelSelected or DelUnSelected
        /// call that passes false, which sets it back right after.
        /// </summary>
        bool myUndo = true;

        public Deletor(CncEditor aCncEditor)
        {
            myCalculation=aCncEditor.Calculation ;
            myCncEditor = aCncEditor;
        }

        /// <summary>
        /// Removes every vector entry whose tool number, as read by Polygon.GetTx, equals aTx. One
        /// undo snapshot is taken before the first removal; with no match nothing is saved or
        /// updated.
        /// </summary>
        public void DelToolOfVectors(int aTx)
        {
            bool deleted = false;
            for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++)    // Alle
            {
                if (De.Selmerex.Utility.CNC.Polygon.GetTx(myCncEditor.GetVectors().List[i]) == aTx)  // Nummer
                {
                    Saved(deleted);
                    myCncEditor.GetVectors().List.RemoveAt(i);// Entfernen
                    deleted = true;
                    // Steps back so the entry that moved into slot i after RemoveAt is tested too;
                    // without it the second of two neighbours with the same tool would stay.
                    i--;
                }
            }

            // Bounds and active tool numbers are refreshed only when at least one entry went.
            if (deleted)
            {
                myCncEditor.GetVectors().UpdateMinMax();
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
            }
        }

        /// <summary>
        /// Deletes the selected entries of the vector, drill and radius lists and returns whether
        /// any list changed. Each list that loses entries saves its own undo snapshot, so one call
        /// can save up to three.
        /// </summary>
        public bool DelAllSelected(bool aRedraw)
        {
            bool changed = false;
            // Mode and enabled state are kept so the selector can be switched back on in the same
            // mode after the redraw.
            De.Selmerex.Editor.Selector.SelectorMode lst_selectedMode = myCncEditor.Edit.SelectorRectPreparer.SelectedMode;
            bool lst_enabled = myCncEditor.Edit.SelectorRectPreparer.Enabled;

            if (myCncEditor.GetVectors().List.Count > 0)
            {
                // In Vectors selection mode, selected down moves are replaced by lifts (RemovePU)
                // so what remains stays joined by up moves; in any other mode selected vector
                // entries are dropped outright.
                if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == De.Selmerex.Editor.Selector.SelectorMode.Vectors)
                {
                    if (RemovePU(myCncEditor.GetVectors()))
                    {
                        myCncEditor.GetVectors().RemoveFirstPUs();
                        myCncEditor.GetVectors().RemoveLastPUs();
                        myCncEditor.GetVectors().UpdateMinMax();
                        myCncEditor.GetVectors().UpdateActiveToolNumbers();
                        // RadiusListDeletedEvent is raised only from the two vector branches, not
                        // for drill or radius deletions.
                        myCncEditor.RadiusListDeletedEvent();
                        changed = true;
                    }
                }
                else
                {
                    if (Remove(myCncEditor.GetVectors()))
                    {
                        myCncEditor.GetVectors().RemoveFirstPUs();
                        myCncEditor.GetVectors().RemoveLastPUs();
                        myCncEditor.GetVectors().UpdateMinMax();
                        myCncEditor.GetVectors().UpdateActiveToolNumbers();
                        myCncEditor.RadiusListDeletedEvent();
                        changed = true;
                    }
                }
            }
            if (myCncEditor.GetDrills().List.Count>0)
            {
                if (Remove(myCncEditor.GetDrills()))
                {
                    myCncEditor.GetDrills().RemoveFirstPUs();
                    myCncEditor.GetDrills().RemoveLastPUs();
                    myCncEditor.GetDrills().UpdateMinMax();
                    myCncEditor.GetDrills().UpdateActiveToolNumbers();
                    changed = true;
                }
            }
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                if (Remove(myCncEditor.GetRadius()))
                {
                    myCncEditor.GetRadius().RemoveFirstPUs();
                    myCncEditor.GetRadius().RemoveLastPUs();
                    myCncEditor.GetRadius().UpdateMinMax();
                    myCncEditor.GetRadius().UpdateActiveToolNumbers();
                    changed = true;
                }
            }
            if (changed)
            {
                // The selector is disabled before drawing and turned back on afterwards only if it
                // was on when the call began.
                if (lst_enabled)
                {
                    myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                }

                if (aRedraw)
                {
                    myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Redraw);
                }

                if (lst_enabled)
                {
                    myCncEditor.Edit.SelectorRectPreparer.SetOn(lst_selectedMode);
                }
            }
            return changed;
        }

        /// <summary>
        /// aUndo decides whether this call saves an undo snapshot; later calls save theirs again.
        /// </summary>
        public bool DelSelected(bool aRedraw,De.Selmerex.Utility.CNC.PolygonList aList,bool aUndo)
        {
            myUndo = aUndo;
            bool changed=Remove(aList);
            myUndo = true;
            // The view is redrawn even when nothing changed; with aRedraw the selector is also
            // disabled and the view drawn a second time.
            myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Redraw);
            if (aRedraw)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Redraw);
            }
            return changed;
        }

        /// <summary>
        /// Deletes every selected entry of aList in place and returns whether any was removed; the
        /// clean-up calls run only in that case.
        /// </summary>
        private bool Remove(De.Selmerex.Utility.CNC.PolygonList aList)
       {
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (De.Selmerex.Utility.CNC.Polygon.IsSelected(aList.List[i]))
                {
                  // Saved always returns true, so deleted becomes true here, while the undo
                  // snapshot is taken only on the first hit.
                  deleted=Saved (deleted);
                    aList.List.RemoveAt(i);
                    i--;
                }
            }
            if (deleted)
            {
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }
            return deleted;
        }

        /// <summary>
        /// Replaces each run of selected down moves by up moves so the path lifts over the deleted
        /// stretch. Example with * marking selection: D0 D1* D2* D3 becomes D0 U1 D1* D2* D3, then
        /// D0 U1 D3 after the removals, then D0 U1 U3 D3 when the run ends, and the second pass
        /// keeps only the later up, giving D0 U3 D3.
        /// </summary>
        private bool RemovePU(De.Selmerex.Utility.CNC.PolygonList aList)
        {
            De.Selmerex.Utility.CNC.Polygon poly = null;
            bool isFirst = true;
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (De.Selmerex.Utility.CNC.Polygon.IsSelected(aList.List[i]) && De.Selmerex.Utility.CNC.Polygon.IsDown(aList.List[i]))
                {
                    deleted = Saved(deleted);
                    // At the start of a run an unselected up copy of the point is inserted at i;
                    // the loop then meets the original at i+1 and, with isFirst now false, removes
                    // it.
                    if (isFirst)// Insert ZU-Befehl
                    {
                        // A run starting at index 0 gets no up copy and its first entry is kept;
                        // isFirst stays true, so the next selected down entry opens the run
                        // instead.
                        if (i > 0)
                        {
                            poly = new De.Selmerex.Utility.CNC.Polygon(aList.List[i]);
                            poly.Select(false);
                            poly.SetUp();
                            aList.List.Insert(i, poly.ToByteArray());  
                            isFirst = false;
                        }
                        
                    }
                    else
                    {
                        aList.List.RemoveAt(i); // Lösche PU-Befehle dazwischen
                        i--;
                    }
               
                }
                else
                {
                    // The first entry after a run gets an up copy of itself in front, so the kept
                    // path is reached by an up move; i++ skips past the original.
                    if (i > 0 && !isFirst)
                    {
                        poly = new De.Selmerex.Utility.CNC.Polygon(aList.List[i]);
                        poly.SetUp();
                        aList.List.Insert(i, poly.ToByteArray());
                        i++;
                    }
                    // Any entry that is not a selected down move ends a run.
                    isFirst = true;
                }
            }
            // Second pass over the whole list: of consecutive up entries only the last is kept,
            // the earlier one at i-1 being removed before stepping back, so ups already side by
            // side elsewhere are merged too.
            bool wasPU = false;
            for (int i = 0; i < aList.List.Count; i++)
             {
                 if (!De.Selmerex.Utility.CNC.Polygon.IsDown(aList.List[i]))// up
                 {

                     if (wasPU )
                     {
                         aList.List.RemoveAt(i - 1);
                         
                         i--;
                     }
                     wasPU = true;
                 }
                     else
                     {
                         wasPU = false;
                     }
             }
            if (deleted)
            {
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }

            return deleted;
        }

        /// <summary>
        /// Keeps only the selected entries of aList; aUndo and the redraws work as in DelSelected.
        /// </summary>
        public bool DelUnSelected(bool aRedraw, De.Selmerex.Utility.CNC.PolygonList aList, bool aUndo)
        {
            myUndo = aUndo;
            bool changed = RemoveUn(aList);
            myUndo = true;
            myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Redraw);
            if (aRedraw)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Redraw);
            }
            return changed;
        }

        /// <summary>
        /// Counterpart of Remove: deletes every entry that is not selected, with the same undo and
        /// clean-up steps.
        /// </summary>
        private bool RemoveUn(De.Selmerex.Utility.CNC.PolygonList aList)
        {
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (!De.Selmerex.Utility.CNC.Polygon.IsSelected(aList.List[i]))
                {
                    deleted = Saved(deleted);
                    aList.List.RemoveAt(i);
                    i--;
                }
            }
            if (deleted)
            {
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }
            return deleted;
        }


        /// <summary>
        /// Saves an undo snapshot only when myUndo is set and aDeleted is false, that is before the
        /// first removal of a pass. It always returns true; callers keep that as their deleted
        /// flag, so later removals in the pass skip the save.
        /// </summary>
        private bool Saved(bool aDeleted)
        {
            if (myUndo && !aDeleted)
            {
                myCncEditor.Edit.Undo.Save();
                aDeleted = true;
            }
            return true;
        }
    }
}

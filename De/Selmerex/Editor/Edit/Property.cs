/*
 * Reverses the direction of selected paths and sets a tool number on selected records, first in
 * the drill list and then in the vector list. It then refreshes the selector rectangle, redraws
 * and raises OnPropertyChangedEventHandler. SetProperty clears myUndo first, so one undo snapshot
 * is stored just before the first change, and none when nothing changes.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Edit
{
  public class Property
  {
    private CncEditor myCncEditor = null;
    /// <summary>
    /// Set once a snapshot has been stored during the current SetProperty call.
    /// </summary>
    private bool myUndo = false;

    public Property(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
    }

    /// <summary>
    /// An aTxx of -1 leaves tool numbers unchanged.
    /// </summary>
    public void SetProperty(bool aChangeDirection, int aTxx)
    {
      this.myUndo = false;
      this.SetDrillProperty(aChangeDirection, aTxx);
      this.SetVectorProperty(aChangeDirection, aTxx);

      myCncEditor.Edit.SelectorRectPreparer.Update();

      myCncEditor.View.Draw(Drawing.Redraw);

      if (OnPropertyChangedEventHandler != null)
        OnPropertyChangedEventHandler();
    }

    private void SetVectorProperty(bool aChangeDirection, int aTxx)
    {
      if (aChangeDirection)
        this.SetVectorChangeDirection();

      if (aTxx != -1)
        this.SetTxx(this.myCncEditor.GetVectors(), aTxx, false);
    }

    private void SetVectorChangeDirection()
    {
      int group = -1;
      // group holds the index where the current run of selected records starts, or -1 outside a
      // run. Example: record 0 is up and selected, records 1 and 2 are down and selected, and
      // record 3 is up and unselected; at record 3 the run 0 to 2 is reversed.
      for (int i = 0; i < this.myCncEditor.GetVectors().List.Count; i++)
      { 
        Polygon poly = new Polygon(this.myCncEditor.GetVectors().List[i]);
        if (poly.IsSelected() && group == -1)
          group = i;
        else if (poly.IsSelected() && poly.IsDown() && myCncEditor.GetVectors().List.Count != (i + 1))
          continue;
        else if (group != -1)
        {
          this.SetUndo(false);
          // A down record that ends the run is included in the reversed range; otherwise the range
          // stops before it.
          if (poly.IsDown())
            ChangeVectorPolygonDirection(group, i);
          else
            ChangeVectorPolygonDirection(group, i - 1);

          // A selected up record ends one run and starts the next.
          if (poly.IsSelected())
            group = i;
          else
            group = -1;
        }
      }
    }

    private void ChangeVectorPolygonDirection(int aStartIndex, int aEndIndex)
    {
      for (int i = aEndIndex, ii = aStartIndex; ii < i; ii++, i--)
      {
        // oldPoly copies the front record before Polygon.Set overwrites it.
        Polygon oldPoly = new Polygon(this.myCncEditor.GetVectors().List[ii]);

        Polygon.Set(this.myCncEditor.GetVectors().List[ii], this.myCncEditor.GetVectors().List[i]);
        Polygon.Set(this.myCncEditor.GetVectors().List[i], oldPoly.ToByteArray());
      }

      // After the swap the old up record sits at the end, so it becomes down and the new first
      // record becomes the up move.
      if (!Polygon.IsDown(this.myCncEditor.GetVectors().List[aEndIndex]))
      {
        Polygon.SetDown(this.myCncEditor.GetVectors().List[aEndIndex]);
        Polygon.SetUp(this.myCncEditor.GetVectors().List[aStartIndex]);
      }
    }

    private void SetDrillProperty(bool aChangeDirection, int aTxx)
    {
      if (aChangeDirection)
        this.SetDrillChangeDirection();

      if (aTxx != -1)
        this.SetTxx(this.myCncEditor.GetDrills(), aTxx, true);
    }

    private void SetDrillChangeDirection()
    {
      int start = -1;
      int end = -1;
      for (int i = 0; i < this.myCncEditor.GetDrills().List.Count; i++)
      {
        Polygon poly = new Polygon(this.myCncEditor.GetDrills().List[i]);
        if (poly.IsSelected() && start == -1)
        {
          start = i;
          end = i;
        }
        else if (poly.IsSelected())
          end = i;
      }
      // Unselected drills between the first and last selected ones are reversed as well; a single
      // selected drill leaves the order as it is.
      if (start != -1 && start < end)
      {
        this.SetUndo(true);
        this.myCncEditor.GetDrills().List.Reverse(start, end - start + 1);
      }
    }

    private void SetTxx(PolygonList aPolygonList, int aTxx, bool aDrills)
    {      
      bool setlist = false;
      for (int i = 0; i < aPolygonList.List.Count; i++)
      {
        if (Polygon.IsSelected(aPolygonList.List[i]))
        {
          this.SetUndo(aDrills);
          Polygon.SetTx(aPolygonList.List[i], (byte)aTxx);
          // The up record before the first selected record of a run gets the same tool; setlist
          // allows this only once per run and is reset by an unselected record.
          if (!setlist && i > 0 && !Polygon.IsDown(aPolygonList.List[i - 1]))
          {
            Polygon.SetTx(aPolygonList.List[i - 1], (byte)aTxx);
            setlist = true;
          }
        }
        else
          setlist = false;
      }
      aPolygonList.UpdateActiveToolNumbers();
    }

    private void SetUndo(bool aDrills)
    {
      if (!this.myUndo)
      {
        this.myUndo = true;
        this.myCncEditor.Edit.Undo.Save();
      }
    }

    #region delegate
    public delegate void PropertyChangedEventHandler();
    public event PropertyChangedEventHandler OnPropertyChangedEventHandler;
    #endregion
  }
}

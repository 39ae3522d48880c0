/*
 * Keeps a list of snapshots of the vector, drill and radius lists, taken by Save before an edit,
 * and restores them with Back and Redo. myIndex is the position just after the newest reachable
 * snapshot. The first Back from the newest position stores the current state as an extra snapshot
 * and records its index in mySavedIndex, so that Redo can return to it. Redo removes that extra
 * snapshot again when it reaches it, and so does the next Save.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.View;

namespace De.Selmerex.Editor.Edit
{
  public class Undo
  {
    private CncEditor myCncEditor = null;
    private List<UndoMoment> myList = null;
    /// <summary>
    /// The most snapshots kept; Save drops the oldest one when the count reaches this limit.
    /// </summary>
    private short myNumbers = 0;
    private short myIndex = -1;
    /// <summary>
    /// Index of the extra snapshot stored by Back, or -1.
    /// </summary>
    private short mySavedIndex = -1;

    public Undo(CncEditor aCncEditor, short aNumbers)
    {
      this.myCncEditor = aCncEditor;
      this.myNumbers = aNumbers;
      this.myList = new List<UndoMoment>(aNumbers);
    }

    public void Save()
    {
      this.Save("", false);
    }

    public void Save(string aName)
    {
      this.Save(aName, false);
    }

    /// <summary>
    /// Compares aName with the snapshot just before myIndex, which is the newest snapshot while no
    /// Back is pending; returns false when there is none.
    /// </summary>
    public bool IsNameOfLastSelected(string aName)
    {
      if (this.myIndex > 0 && this.myList[myIndex - 1].Name == aName)
        return true;
      else
        return false;
    }

    public string LastName
    {
      get
      {
        if (this.myIndex > 0)
          return this.myList[myIndex - 1].Name;
        else
          return "";
      }
    }

    private void Save(String aName, bool aNotDel)
    {
      if (this.mySavedIndex != -1)
      {
        this.Remove(mySavedIndex);
        this.mySavedIndex = -1;
      }
      if (this.mySavedIndex == (myIndex + 2))
        myIndex++;

      // aNotDel is set only by Back; it lets the list exceed myNumbers by one, so the extra
      // snapshot does not push out the oldest.
      if (this.myList.Count >= this.myNumbers && !aNotDel)
        this.myList.RemoveAt(0);

      this.myList.Add(this.GetMoment(aName));
      // After a Save, myIndex equals the count, one past the newest snapshot.
      this.myIndex = (short)(this.myList.Count);
    }

    public void Clear()
    {
      this.myList.Clear();
      this.myIndex = -1;
    }

    public void RemoveLast()
    {
      if (this.myList.Count > 0)
      {
        this.myList.RemoveAt(this.myList.Count - 1);
        this.myIndex = (short)this.myList.Count;
      }
    }

    private void Remove(int aIndex)
    {
      if (this.myList.Count > aIndex)
      {
        this.myList.RemoveAt(aIndex);
        this.myIndex = (short)this.myList.Count;
      }
    }

    public int GetUndoNumbers()
    {
      return this.myList.Count; 
    }

    public void Back()
    {
      if (this.myIndex > 0)
      {
        if (this.myList.Count == this.myIndex)
        {
          // Trace with three snapshots and myIndex 3: the current state becomes snapshot 3 and
          // mySavedIndex becomes 3. myIndex ends at 2, and snapshot 2, the state before the last
          // edit, is restored.
          this.Save("", true);
          this.myIndex--;
          this.mySavedIndex = myIndex;
        }
        this.myIndex--;

        // The snapshot lists are copied, so later edits leave the stored snapshot as it was.
        this.myCncEditor.GetVectors().List = ((PolygonList)this.myList[this.myIndex].DrawList.Clone()).List;
        this.myCncEditor.GetVectors().UpdateActiveToolNumbers();
        this.myCncEditor.GetVectors().UpdateMinMax();
        this.myCncEditor.GetVectors().RemoveSelect();
        this.myCncEditor.GetDrills().List = ((PolygonList)this.myList[this.myIndex].DrillList.Clone()).List;
        this.myCncEditor.GetDrills().UpdateActiveToolNumbers();
        this.myCncEditor.GetDrills().UpdateMinMax();
        this.myCncEditor.GetDrills().RemoveSelect();
        this.myCncEditor.GetRadius().List = ((PolygonList)this.myList[this.myIndex].RadiusList.Clone()).List;
        this.myCncEditor.View.Draw(Drawing.Redraw);
        GC.Collect();
      }
    }

    public void Redo()
    {
      // Continuing that trace, Redo restores snapshot 3, moves myIndex to 3 and then removes that
      // snapshot, leaving three snapshots and myIndex at 3.
      if (this.myList.Count > this.myIndex + 1 && this.myIndex + 1 != -1)
      {
        this.myCncEditor.GetVectors().List = ((PolygonList)this.myList[this.myIndex + 1].DrawList.Clone()).List;
        this.myCncEditor.GetVectors().UpdateActiveToolNumbers();
        this.myCncEditor.GetVectors().UpdateMinMax();
        this.myCncEditor.GetVectors().RemoveSelect();
        this.myCncEditor.GetDrills().List = ((PolygonList)this.myList[this.myIndex + 1].DrillList.Clone()).List;
        this.myCncEditor.GetDrills().UpdateActiveToolNumbers();
        this.myCncEditor.GetDrills().UpdateMinMax();
        this.myCncEditor.GetDrills().RemoveSelect();
        this.myCncEditor.GetRadius().List = ((PolygonList)this.myList[this.myIndex + 1].RadiusList.Clone()).List;
        this.myIndex++;
        if (this.mySavedIndex == myIndex)
        {
          this.Remove(myIndex);
          this.mySavedIndex = -1;
        }
        this.myCncEditor.View.Draw(Drawing.Redraw);
        GC.Collect();
      }
    }

    private UndoMoment GetMoment(string aName)
    {
      UndoMoment temp = new UndoMoment();
      temp.Name = aName;
      // Selection is removed from the stored copies, so a restored state comes back unselected.
      temp.DrawList = (PolygonList)this.myCncEditor.GetVectors().Clone();
      temp.DrawList.RemoveSelect();
      temp.DrillList = (PolygonList)this.myCncEditor.GetDrills().Clone();
      temp.DrillList.RemoveSelect();
      temp.RadiusList = (PolygonList)this.myCncEditor.GetRadius().Clone();
      temp.RadiusList.RemoveSelect();
      return temp;
    }

    public short Numbers
    {
      get
      {
        return this.myNumbers;
      }
      // A smaller limit trims at most one snapshot on each later Save.
      set
      {
        this.myNumbers = value;
      }
    }
  }

  /// <summary>
  /// Holds one snapshot: a name and clones of the vector, drill and radius lists.
  /// </summary>
  public class UndoMoment
  {
    private string myName;
    private PolygonList myDrawList;
    private PolygonList myDrillList;
    private PolygonList myRadiusList;

    public UndoMoment()
    {
    }

    public String Name
    {
      get
      {
        return this.myName;
      }
      set
      {
        this.myName = value;
      }
    }

    public PolygonList DrawList
    {
      get
      {
        return this.myDrawList;
      }
      set
      {
        this.myDrawList = value;
      }
    }

    public PolygonList DrillList
    {
      get
      {
        return this.myDrillList;
      }
      set
      {
        this.myDrillList = value;
      }
    }

    public PolygonList RadiusList
    {
      get
      {
        return this.myRadiusList;
      }
      set
      {
        this.myRadiusList = value;
      }
    }
  }
}

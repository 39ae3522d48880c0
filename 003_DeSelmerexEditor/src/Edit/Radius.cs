using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Edit
{
  public class Radius
  {
    private CncEditor myCncEditor = null;

    public Radius(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
    }

    /// <summary>
    /// Returns a list over the radius entries, or the vector list itself when there are none; the
    /// returned list shares the radius entries, not copies.
    /// </summary>
    public PolygonList GetMillPolygonList()
    {    
      if (this.myCncEditor.GetRadius().List.Count > 0)
      {
        PolygonList poly = new PolygonList(this.myCncEditor.GetRadius().GetDimension());
        poly.List = this.myCncEditor.GetRadius().List;
        if (this.myCncEditor.GetRadius().ActiveTools.Count == 0)
          this.myCncEditor.GetRadius().UpdateActiveToolNumbers();
        
        poly.ActiveTools = this.myCncEditor.GetRadius().ActiveTools;
        // Tool settings and order come from the vector list, since the radius entries were copied
        // from it.
        poly.ActiveToolsSequenceFromFile = myCncEditor.GetVectors().ActiveToolsSequenceFromFile;

        foreach (Txx txx in this.myCncEditor.GetRadius().ActiveTools)
        {
          ToolProperty prop = myCncEditor.GetVectors().Tools.GetTool(txx.T);
          poly.Tools.UpdateTool(prop);
        }

        poly.UpdateMinMax();
        return poly;
      }
      else
        return this.myCncEditor.GetVectors();
    }

    private bool IsRadius(PolygonList aSource, byte aTxx)
    {
      foreach (Txx txx in aSource.ActiveTools)
      {
        if (txx.T == aTxx)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Copies every path containing pen-down moves with the given tool into the radius list,
    /// including the pen-up move before each path.
    /// </summary>
    public void AddToEditing(byte aTxx)
    {
      int start = GetStartForAll(0, aTxx);
      int numbers;

      while (start != -1)
      {
        // GetCountForAll returns -1 only when no pen-down entry follows; GetStartForAll found one,
        // so the count is positive here.
        numbers = this.GetCountForAll(start) + start;
        for (int i = start; i < numbers; i++)
          this.myCncEditor.GetRadius().List.Add((byte[])this.myCncEditor.GetVectors().List[i].Clone());
        start = GetStartForAll(numbers, aTxx);
      }
    }

    private int GetStartForAll(int aIndex, byte aTxx)
    {
      for (int i = aIndex; i < this.myCncEditor.GetVectors().List.Count; i++)
        if (Polygon.GetTx(this.myCncEditor.GetVectors().List[i]) == aTxx && Polygon.IsDown(this.myCncEditor.GetVectors().List[i]))
        {
          // Because i never falls below aIndex, this branch is never taken and the previous entry
          // is taken whenever i is above zero.
          if (aIndex > i && !Polygon.IsDown(this.myCncEditor.GetVectors().List[i - 1]))
            return i;
          else if (i > 0)
            return i - 1;
          else
            return i;
        }
      return -1;
    }

    /// <summary>
    /// Counts from aIndex up to the next pen-up after at least one pen-down, or to the list end.
    /// </summary>
    private int GetCountForAll(int aIndex)
    {
      bool tool = false;
      for (int i = aIndex; i < this.myCncEditor.GetVectors().List.Count; i++)
        if (!Polygon.IsDown(this.myCncEditor.GetVectors().List[i]))
        {
          if (tool)
            return i - aIndex;
        }
        else
          tool = true;
      if (tool)
        return this.myCncEditor.GetVectors().List.Count - aIndex;
      else
        return -1;
    }
  }
}

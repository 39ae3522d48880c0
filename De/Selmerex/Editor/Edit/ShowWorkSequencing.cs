/*
 * Opens a non-modal dialog at the mouse position, owned by the editor's parent form. Its First,
 * Back, Next and Last buttons step the selection through the radius and vector lists. Each button
 * sends the same selection call to both lists, to each only when it has records, and redraws after
 * each. When the dialog is disposed, the selection is removed from both lists and the dialog field
 * is cleared, so the next Start creates a new dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.Editor.Dialogs;

namespace De.Selmerex.Editor.Edit
{
  public class ShowWorkSequencing
  {
    private CncEditor myCncEditor = null;
    /// <summary>
    /// Set by Start and cleared again in Disposed.
    /// </summary>
    private DlgShowWorkSequencing myDlgShowWorkSequencing = null;

    public ShowWorkSequencing(CncEditor aCncEditor)
    {
      this.myCncEditor = aCncEditor;
    }

    public void Start()
    {
      myDlgShowWorkSequencing = new DlgShowWorkSequencing();
      myDlgShowWorkSequencing.OnFirstEventHandler += new DlgShowWorkSequencing.FirstEventHandler(OnFirstEventHandler);
      myDlgShowWorkSequencing.OnBackEventHandler += new DlgShowWorkSequencing.BackEventHandler(OnBackEventHandler);
      myDlgShowWorkSequencing.OnNextEventHandler += new DlgShowWorkSequencing.NextEventHandler(OnNextEventHandler);
      myDlgShowWorkSequencing.OnLastEventHandler += new DlgShowWorkSequencing.LastEventHandler(OnLastEventHandler);
      myDlgShowWorkSequencing.Disposed += new EventHandler(Disposed);
      this.InitDialog();
      myDlgShowWorkSequencing.Location = this.myCncEditor.Mouse;
      myDlgShowWorkSequencing.Show(myCncEditor.ParentForm);
    }

    /// <summary>
    /// Each list is unselected and redrawn on its own, and a forced garbage collection follows.
    /// </summary>
    private void Disposed(object sender, EventArgs e)
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().RemoveSelect();
        myCncEditor.View.Redraw();
      }
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().RemoveSelect();
        myCncEditor.View.Redraw();
      }
      myDlgShowWorkSequencing = null;
      GC.Collect();
    }

    private void InitDialog()
    {
      // When at least one list has records, both start fully selected, as after First. When both
      // are empty, all four buttons are disabled, because none of the handlers would change
      // anything.
      if (myCncEditor.GetRadius().List.Count > 0 || myCncEditor.GetVectors().List.Count > 0)
      {
        if (myCncEditor.GetRadius().List.Count > 0)
        {
          myCncEditor.GetRadius().SelectAll();
          myCncEditor.View.Redraw();
        }
        if (myCncEditor.GetVectors().List.Count > 0)
        {
          myCncEditor.GetVectors().SelectAll();
          myCncEditor.View.Redraw();
        }
      }
      else
      {
        myDlgShowWorkSequencing.ButtonBackEnabled = false;
        myDlgShowWorkSequencing.ButtonFirstEnabled = false;
        myDlgShowWorkSequencing.ButtonLastEnabled = false;
        myDlgShowWorkSequencing.ButtonNextEnabled = false;
      }         
    }

    private void OnFirstEventHandler()
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().SelectAll();
        myCncEditor.View.Redraw();
      }
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().SelectAll();
        myCncEditor.View.Redraw();
      }
    }

    private void OnNextEventHandler()
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().RemoveSelectNext();
        myCncEditor.View.Redraw();
      }
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().RemoveSelectNext();
        myCncEditor.View.Redraw();
      }
    }

    private void OnBackEventHandler()
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().SelectBack();
        myCncEditor.View.Redraw();
      }
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().SelectBack();
        myCncEditor.View.Redraw();
      }
    }

    /// <summary>
    /// Last clears the whole selection, where First selects everything.
    /// </summary>
    private void OnLastEventHandler()
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().RemoveSelect();
        myCncEditor.View.Redraw();
      }
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().RemoveSelect();
        myCncEditor.View.Redraw();
      }
    }
  }
}

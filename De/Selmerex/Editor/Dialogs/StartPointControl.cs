/*
 * Edits the editor's start-point display settings live: each control change writes straight into
 * the shared view settings and redraws, and opening or closing the form turns start points back
 * on.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.Editor.Dialogs
{
  public partial class StartPointControl : Form
  {
    private CncEditor myCncEditor;

    public StartPointControl(CncEditor aCncEditor)
    {
      InitializeComponent();
      myCncEditor = aCncEditor;
    }

    protected override void OnCreateControl()
    {
      // Redraws only when the setting actually changes.
      if (myCncEditor.Settings.View.ShowStartPoints == false)
      {
        myCncEditor.Settings.View.ShowStartPoints = true;
        myCncEditor.View.Redraw();
      }

      // Setting these controls can raise their change handlers, which write the same values back
      // and redraw again.
      this.ShowStartPoints = true;
      this.StartPointsColor = myCncEditor.Settings.View.StartPointsColor;

      base.OnCreateControl();
    }

    private int StartPointsColor
    {
      set
      {
        // Settings keep the colour as a packed ARGB int; the handler converts it back with ToArgb.
        colorEditStartPoints.Color = System.Drawing.Color.FromArgb(value);
      }
    }

    private bool ShowStartPoints
    {
      set
      {
        checkEditView.Checked = value;
      }
    }

    private void colorEditStartPoints_EditValueChanged(object sender, EventArgs e)
    {
      myCncEditor.Settings.View.StartPointsColor = colorEditStartPoints.Color.ToArgb();
      myCncEditor.View.Redraw();
    }

    private void checkEditView_CheckedChanged(object sender, EventArgs e)
    {
      myCncEditor.Settings.View.ShowStartPoints = checkEditView.Checked;
      myCncEditor.View.Redraw();
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      if (myCncEditor.Settings.View.ShowStartPoints == false)
      {
        myCncEditor.Settings.View.ShowStartPoints = true;
        myCncEditor.View.Redraw();
      }
      Close();
    }

  }
}

/*
 * Marks a start and an end through two buttons that each notify the owner by a parameterless event
 * and then swap their icons; the owner subscribes via the public event wrappers and reads the
 * shape choice and the start-end-only flag from read-only properties.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.Editor.Dialogs
{
  public partial class DlgSetInOut : Form
  {
    public delegate void AbortEventHandler();
    public delegate void EndLineEventHandler();
    public delegate void StartLineEventHandler();

    public DlgSetInOut()
    {
      InitializeComponent();
    }

    private event StartLineEventHandler StartLine;
    /// <summary>
    /// Wraps the private event so outsiders can subscribe but only this form raises it.
    /// </summary>
    public event StartLineEventHandler OnStartLineEventHandler
    {
      add { this.StartLine += value; }
      remove { this.StartLine -= value; }
    }

    private void buttonStartLine_Click(object sender, EventArgs e)
    {
      if (this.StartLine != null)
      {
        this.StartLine();
      }
      // Index 0 is the checkmark and 1 the stop icon in the image list; a throwing handler skips
      // this update.
      buttonStartLine.ImageIndex = 0;
      buttonEndLine.ImageIndex = 1;
      checkBoxStartEndOnly.Visible = true;
    }

    private event AbortEventHandler Abort;
    public event AbortEventHandler OnAbortEventHandler
    {
      add { this.Abort += value; }
      remove { this.Abort -= value; }
    }

    private void buttonAbort_Click(object sender, EventArgs e)
    {
      if (this.Abort != null)
      {
        this.Abort();
      }
    }

    private event EndLineEventHandler EndLine;
    public event EndLineEventHandler OnEndLineEventHandler
    {
      add { this.EndLine += value; }
      remove { this.EndLine -= value; }
    }

    private void buttonEndLine_Click(object sender, EventArgs e)
    {
      if (this.EndLine != null)
      {
        this.EndLine();
      }
      buttonEndLine.ImageIndex = 0;
      buttonStartLine.ImageIndex = 1;
      checkBoxStartEndOnly.Visible = false;
    }

    /// <summary>
    /// The radios share one group box, so AsLine and AsCurve are exclusive; curve starts checked.
    /// </summary>
    public bool AsLine
    {
      get
      {
        return radioButtonLine.Checked;
      }
    }

    public bool AsCurve
    {
      get
      {
        return radioButtonCurve.Checked;
      }
    }

    public bool StartEndOnly
    {
      get
      {
        return checkBoxStartEndOnly.Checked;
      }
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}

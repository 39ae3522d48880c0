/*
 * Start and abort buttons notify the owner through parameterless events and toggle each other, so
 * after either click exactly one of them is enabled.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.Editor.Dialogs
{
  public partial class DlgWorkPolylineSequencing : Form
  {
    public delegate void AbortedEventHandler();
    public delegate void StartedEventHandler();

    public DlgWorkPolylineSequencing()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Same as the default constructor, but replaces the window caption that the resources set.
    /// </summary>
    public DlgWorkPolylineSequencing(string aTitle)
    {
      InitializeComponent();
      this.Text = aTitle;
    }

    /// <summary>
    /// Puts the buttons back into the idle state, the same state an abort click leaves.
    /// </summary>
    public void SetDefaultButtons()
    {
      buttonAbort.Enabled = false;
      buttonStart.Enabled = true;
    }

    /// <summary>
    /// Write-only; the text is shown in the note panel.
    /// </summary>
    public string InformationBox
    {
      set
      {
        notePanel3.Text = value;
      }
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    private event StartedEventHandler Aborted;
    public event StartedEventHandler OnAbortedEventHandler
    {
      add { this.Aborted += value; }
      remove { this.Aborted -= value; }
    }

    private void buttonAbort_Click(object sender, EventArgs e)
    {
      if (Aborted != null)
      {
        Aborted();
      }
      buttonAbort.Enabled = false;
      buttonStart.Enabled = true;
    }

    private event StartedEventHandler Started;
    public event StartedEventHandler OnStartedEventHandler
    {
      add { this.Started += value; }
      remove { this.Started -= value; }
    }

    private void buttonStart_Click(object sender, EventArgs e)
    {
      if (this.Started != null)
      {
        this.Started();
      }
      // Enabled states change after the handlers run, so a handler that throws leaves them as they
      // were.
      buttonAbort.Enabled = true;
      buttonStart.Enabled = false;
    }
  }
}

/*
 * Lets the user pick one tool number from a list; the designer gives the start and abort buttons
 * the OK and Abort dialog results.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.Editor.Dialogs
{
  public partial class DlgWorkSequencing : Form
  {
    public DlgWorkSequencing()
    {
      InitializeComponent();
    }

    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      // SetToolNumbers must run before the form is created; with zero or one entry there is no
      // choice to make.
      if (comboBoxToolNumber.Items.Count < 2)
      {
        comboBoxToolNumber.Enabled = false;
      }
    }

    public string ToolNumber
    {
      get
      {
        return (string)comboBoxToolNumber.SelectedItem;
      }
    }

    public void SetToolNumbers(List<Txx> aTools)
    {
      foreach (Txx t in aTools)
      {
        comboBoxToolNumber.Items.Add(t.T.ToString());
      }
      if (comboBoxToolNumber.Items.Count > 0)
      {
        comboBoxToolNumber.SelectedIndex = 0;
      }
    }
  }
}

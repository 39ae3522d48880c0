/*
 * Adds the editor's tool commands. Most of them just start a tool on the editor's Edit object.
 * Route opens a modal dialog and applies it only on OK. Radius correction and thread open modeless
 * dialogs, after switching the drawing's selector to polygons. Only one radius dialog exists at a
 * time: the field holds it until it is disposed. While it is open, each mouse-up in the drawing
 * refreshes it from the current selection.
 */
using System.Windows.Forms;
using De.Selmerex.Editor.Selector;
using De.Selmerex.PolygonRoute;
using De.Selmerex.PolygonRoute.Dialogs;
using De.Selmerex.Utility;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The editor's tools that work through a dialog or through clicks in the drawing.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Loaded once for the window and shared by every thread dialog, so a later dialog sees the
        /// lists an earlier one changed.
        /// </summary>
        private readonly ThreadListSettings myThreadListSettings = LoadSettings<ThreadListSettings>("ThreadListSettings.xml");
        private DlgRadiusSelected myDlgRadiusSelected;

        private void AddToolCommands()
        {
            AddCommand("Radius correction", ShowRadius);
            AddCommand("Bridges", delegate { myEditor.Edit.Bridge.Start(); });
            AddCommand("Drill converter", delegate { myEditor.Edit.DrillConverter.Start(); });
            AddCommand("Show work sequence", delegate { myEditor.Edit.ShowWorkSequencing.Start(); });
            AddCommand("Work sequence", delegate { myEditor.Edit.WorkSequencing.Start(); });
            // The last argument is true for the polyline worked first and false for the one worked
            // last.
            AddCommand("Polyline first", delegate { myEditor.Edit.WorkPolyStartEndSequencing.Start("Polyline first", "Press Start, then click the polyline to be worked first.", "Click the polyline to be worked first.", true); });
            AddCommand("Polyline last", delegate { myEditor.Edit.WorkPolyStartEndSequencing.Start("Polyline last", "Press Start, then click the polyline to be worked last.", "Click the polyline to be worked last.", false); });
            AddCommand("Lead-in/out", delegate { myEditor.Edit.SetInOut.Start(); });
            AddCommand("Start points", delegate { myEditor.Edit.StartPoint.Show(this); });
            AddCommand("Route", ShowRoute);
            AddCommand("Thread", ShowThread);
            // A mouse-up ends a click or drag selection, so the open radius dialog follows what is
            // now selected.
            myEditor.PictureBox.MouseUp += delegate
            {
                if (myDlgRadiusSelected != null)
                {
                    myEditor.Edit.Radius.UpdateToDialog(myDlgRadiusSelected);
                }
            };
        }

        private void ShowRadius()
        {
            // A second press only brings the open dialog forward.
            if (myDlgRadiusSelected != null)
            {
                myDlgRadiusSelected.Select();
                return;
            }
            myDlgRadiusSelected = new DlgRadiusSelected(myHelpSettings);
            myDlgRadiusSelected.OnSetRadiusEventHandler += delegate { myEditor.Edit.Radius.Set(myDlgRadiusSelected); };
            // Clearing the field lets the next press create a new dialog and stops the mouse-up
            // refresh.
            myDlgRadiusSelected.Disposed += delegate { myDlgRadiusSelected = null; };
            // Polygon selection is turned on before the dialog is filled from the current
            // selection.
            myEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.Polygons);
            myEditor.Edit.Radius.UpdateToDialog(myDlgRadiusSelected);
            myDlgRadiusSelected.Show(this);
        }

        private void ShowRoute()
        {
            DlgRoute dialog = new DlgRoute("en", myHelpSettings, Text);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only OK applies the route, through a new Route on the editor.
                new Route(myEditor).Set(dialog);
            }
        }

        private void ShowThread()
        {
            DlgThread dialog = new DlgThread(myThreadListSettings);
            dialog.OnSetThreadEventHandler += delegate
            {
                // Each Set press builds fresh thread settings from the dialog's current values.
                ThreadSettings thread = new ThreadSettings();
                thread.UpdateFrom(dialog);
                new ThreadMilling(myEditor).Set(thread);
            };
            // The shared lists are saved each time a thread dialog closes.
            dialog.FormClosed += delegate { SaveSettings("ThreadListSettings.xml", myThreadListSettings); };
            myEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.Polygons);
            dialog.Show(this);
        }
    }
}

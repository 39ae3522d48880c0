/*
 * Runs a one-pick sequencing mode through a modeless dialog. When the dialog starts, every polygon
 * of the radius list is selected, or every polygon of the vector list if the radius list is empty.
 * A click then moves the polygon under the cursor to the start or the end of that list. NextSelect
 * does this in a fixed order: save undo, gather the picked entries, clear their selection, call
 * DelUnSelected, reinsert them, and reset state. Aborting or closing the dialog ends the mode,
 * clears selections and redraws.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
    public class WorkPolyStartEndSequencing
    {
        private CncEditor myCncEditor = null;
        private bool myRadius = false;
        private SelectorPointPreparer mySelectorPointPreparer = null;
        private DlgWorkPolylineSequencing myDlgWorkGroupSequencing = null;
        /// <summary>
        /// True puts the picked polygon at the start of the list; false puts it at the end.
        /// </summary>
        private bool myInsertFirst = false;
        private string myStartInfo = "";
        private string myFirstPolylineText = "";
        /// <summary>
        /// Set only when the dialog starts, and cleared by abort, close and each finished pick;
        /// read through IsOn.
        /// </summary>
        private bool myIsOn = false;

        /// <summary>
        /// Entries of the picked polygon plus any pen-up entries added around it, rebuilt for each
        /// pick.
        /// </summary>
        private List<byte[]> myList = new List<byte[]>();

        public WorkPolyStartEndSequencing(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
            this.mySelectorPointPreparer = new SelectorPointPreparer(this.myCncEditor);
        }

        /// <summary>
        /// Show with an owner opens the dialog modeless, so the editor keeps receiving clicks while
        /// it is open.
        /// </summary>
        public void Start(string aTitle, string aStartInfo, string aFirstPolylineText, bool aInsertFirst)
        {
            this.myStartInfo = aStartInfo;
            this.myFirstPolylineText = aFirstPolylineText;
            this.myInsertFirst = aInsertFirst;
            this.myDlgWorkGroupSequencing = new DlgWorkPolylineSequencing(aTitle);
            this.InitStart();
            this.myDlgWorkGroupSequencing.OnStartedEventHandler += new DlgWorkPolylineSequencing.StartedEventHandler(this.OnStartedEventHandler);
            this.myDlgWorkGroupSequencing.OnAbortedEventHandler += new DlgWorkPolylineSequencing.StartedEventHandler(this.OnAbortedEventHandler);
            this.myDlgWorkGroupSequencing.Disposed += new System.EventHandler(this.Disposed);
            this.myDlgWorkGroupSequencing.Show(this.myCncEditor.ParentForm);
        }

        private void InitStart() {
            this.myDlgWorkGroupSequencing.InformationBox = this.myStartInfo;
            this.myDlgWorkGroupSequencing.SetDefaultButtons();
            // myRadius is decided again in OnStartedEventHandler; this false only holds until
            // then.
            this.myRadius = false;
            this.myIsOn = false;
            this.myList.Clear();
        }

        public void NextSelect(Point aLocation)
        {
            // Screen pixels are turned into file coordinates with the editor's unit and XY factor
            // before hit testing.
            PointD location = this.myCncEditor.Calculation.GetPointFFromScreenToFile(this.myCncEditor.Settings.Unit, this.myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
            // Nothing changes unless a polygon is hit. On a hit, the undo state is saved before
            // any list is touched.
            if (this.mySelectorPointPreparer.Select(location, true))
            {
                this.myCncEditor.Edit.Undo.Save();
                this.Add();
                this.EnableSelect(false);
                this.DelUnSelected();
                this.Insert();
                // InitStart clears myIsOn, so each start of the dialog allows one pick.
                this.InitStart();
            }
        }

        private void Add() {
            if (this.mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                this.myList.AddRange(this.mySelectorPointPreparer.SelectedVectorList.List);

                // If the last picked entry is pen-down, an up version of it is appended so the
                // sequence ends pen-up.
                Polygon polygon = new Polygon(this.myList[this.myList.Count - 1]);
                if (polygon.IsDown())
                {
                    polygon.SetUp();
                    this.myList.Add(polygon.ToByteArray());
                }
            }
        }

        private void EnableSelect(bool aRedraw) {
            if(this.mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                if (this.myRadius) {
                    // OnStartedEventHandler left every polygon selected. Dropping the selection of
                    // the picked polygon, found by its start index, sets it apart for the
                    // DelUnSelected call that follows.
                    this.myCncEditor.GetRadius().RemoveSelectOfPolygon(this.mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
                }
                else {
                    this.myCncEditor.GetVectors().RemoveSelectOfPolygon(this.mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
                }
                if (aRedraw)
                {
                    this.myCncEditor.View.Redraw();
                }
            }
        }

        private void DelUnSelected() {
            if (this.mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                if (this.myRadius) {
                    this.myCncEditor.Edit.Del.DelUnSelected(false, this.myCncEditor.GetRadius(), false);
                }
                else {
                    this.myCncEditor.Edit.Del.DelUnSelected(false, this.myCncEditor.GetVectors(), false);
                }
            }
        }

        private void Insert() {
            if (this.mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {

                // The counterpart of Add at the other end: a pen-down first entry gets an up
                // version placed before it, so the moved sequence starts pen-up.
                Polygon polygon = new Polygon(this.myList[0]);
                if (polygon.IsDown())
                {
                    polygon.SetUp();
                    this.myList.Insert(0, polygon.ToByteArray());
                }

                // Selections are cleared and SetID is called on whichever list received the
                // entries.
                if (this.myRadius) {
                    if (this.myInsertFirst) {
                        this.myCncEditor.GetRadius().List.InsertRange(0, this.myList);
                    }
                    else {
                        this.myCncEditor.GetRadius().List.AddRange(this.myList);
                    }
                    this.myCncEditor.GetRadius().RemoveSelect();
                    this.myCncEditor.GetRadius().SetID();
                }
                else {
                    if (this.myInsertFirst) {
                        this.myCncEditor.GetVectors().List.InsertRange(0, this.myList);
                    }
                    else {
                        this.myCncEditor.GetVectors().List.AddRange(this.myList);
                    }
                    this.myCncEditor.GetVectors().RemoveSelect();
                    this.myCncEditor.GetVectors().SetID();
                }
            }
        }

        /// <summary>
        /// Checks the radius list first, matching OnStartedEventHandler, and redraws only when the
        /// chosen list has entries.
        /// </summary>
        private void Reset()
        {
            if (this.myCncEditor.GetRadius().List.Count > 0)
            {
                this.myCncEditor.GetRadius().RemoveSelect();
                this.myCncEditor.View.Redraw();
            }
            else if (this.myCncEditor.GetVectors().List.Count > 0)
            {
                this.myCncEditor.GetVectors().RemoveSelect();
                this.myCncEditor.View.Redraw();
            }
        }

        private void Disposed(object sender, System.EventArgs e)
        {
            this.myDlgWorkGroupSequencing = null;
            this.myIsOn = false;
            this.Reset();
            System.GC.Collect();
        }

        private void OnAbortedEventHandler()
        {
            // Restores the start text; Reset drops the selections.
            this.myDlgWorkGroupSequencing.InformationBox = this.myStartInfo;
            this.myIsOn = false;
            this.Reset();
        }

        private void OnStartedEventHandler()
        {
            this.myDlgWorkGroupSequencing.InformationBox = this.myFirstPolylineText;
            this.myIsOn = true;
            // The radius list wins when it has entries. If both lists are empty, nothing is
            // selected and myRadius keeps its value.
            if (this.myCncEditor.GetRadius().List.Count > 0)
            {
                this.myCncEditor.GetRadius().SelectAll();
                this.myRadius = true;
                this.myCncEditor.View.Redraw();
            }
            else if (this.myCncEditor.GetVectors().List.Count > 0)
            {
                this.myCncEditor.GetVectors().SelectAll();
                this.myRadius = false;
                this.myCncEditor.View.Redraw();
            }
        }

        public bool IsOn() {
            return this.myIsOn;
        }
    }
}

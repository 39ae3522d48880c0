/*
 * Turns parts of the vector list into drill entries after the user confirms a dialog. Start loads
 * the drill-converter settings into the dialog, writes them back on OK and runs the point pass,
 * the crossing pass or both. Each drill is written as an up entry, an optional copy for the M00
 * setting, a down entry and an up entry, and the tool's properties can be copied from the vector
 * to the drill tool table. With DelInputDrills the sources go afterwards: crossing segments
 * through regrouping the vector list, points by being selected for a later DelAllSelected. Each
 * pass saves one undo snapshot before its first drill.
 */
using System;

namespace De.Selmerex.Editor.Edit
{
  public class DrillConverter
    {
        CncEditor myCncEditor;
        /// <summary>
        /// SetDrillsFromCrosses reads CutPoint right after SearchCrosses reports a hit, so the
        /// drill position is whatever the last successful Search left there.
        /// </summary>
        De.Selmerex.Utility.Formulary.Cut myCut = new De.Selmerex.Utility.Formulary.Cut();

        public DrillConverter(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            myCut.Tolerance = 1;
        }

        /// <summary>
        /// Shows the dialog with the vector list's active tools and converts only when it returns
        /// OK.
        /// </summary>
        public void Start()
        {
            De.Selmerex.Editor.Dialogs.DlgDrillConverter a = new De.Selmerex.Editor.Dialogs.DlgDrillConverter(myCncEditor.GetVectors().ActiveTools);

            myCncEditor.Settings.DrillConverterSettings.UpdateToDialog(a);
            // With one or no vector entry the dialog's convert option is disabled, since neither
            // pass can find a point or a crossing in so short a list.
            if (myCncEditor.GetVectors().List.Count <= 1)
            {
                a.DisableConver();
            }
            System.Windows.Forms.DialogResult dlgR = a.ShowDialog();
            if ( dlgR== System.Windows.Forms.DialogResult.OK)
            {
                myCncEditor.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                myCncEditor.Settings.DrillConverterSettings.UpdateToSettings(a);
                // Points run before crosses; both can run in one call, each saving its own undo
                // snapshot.
                if (myCncEditor.Settings.DrillConverterSettings.Points)
                {
                    SetDrillsFromPoints();
                }
                if (myCncEditor.Settings.DrillConverterSettings.Crosses)
                {
                    SetDrillsFromCrosses();
                }
                myCncEditor.Cursor = System.Windows.Forms.Cursors.Default;
                // DelAllSelected removes every selected entry from the vector, drill and radius
                // lists, which includes the points SetDrillsFromPoints marked, and is told not to
                // redraw.
                if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
                {
                    De.Selmerex.Editor.Edit.Deletor d = new De.Selmerex.Editor.Edit.Deletor(myCncEditor);
                    d.DelAllSelected(false); 
                    
                }
                // Drill tool numbers and bounds are refreshed here, not in the passes, and then
                // the view is redrawn.
                myCncEditor.GetDrills().UpdateActiveToolNumbers();
                myCncEditor.GetDrills().UpdateMinMax();
                myCncEditor.View.Redraw();
            }
        }

        /// <summary>
        /// Finds pairs of single segments that cross and puts a drill at their intersection.
        /// CreateGroups splits the vector list into groups; only a group of exactly two entries
        /// whose second entry is down counts as a segment.
        /// </summary>
        private void SetDrillsFromCrosses()
        {
            bool moved= false;
            int toolNr = -1;
            De.Selmerex.Utility.CNC.PolygonGroup poly = new De.Selmerex.Utility.CNC.PolygonGroup();
            System.Collections.Generic.List<System.Collections.Generic.List<De.Selmerex.Utility.CNC.Polygon>> group = poly.CreateGroups(myCncEditor.GetVectors().List); // Gruppen bilden
            for (int i = 0; i<group.Count; i++)
            {
                System.Collections.Generic.List<De.Selmerex.Utility.CNC.Polygon> lstI = group[i];  
                if (lstI.Count == 2 && lstI[1].IsDown())
                {
                    // Only later groups are searched, so each pair is tested once, from its first
                    // segment.
                    int pos = SearchCrosses(group, i); // cross suchen
                    if (pos!=-1)
                    {
                        if (!moved )
                        {
                            myCncEditor.Edit.Undo.Save();
                            moved = true ;
                        }

                    
                        // The drill is built from the segment's second entry, with X and Y set to
                        // the cut point.
                        De.Selmerex.Utility.CNC.Polygon  dril = lstI[1].Clone() ;
                        dril.X = myCut.CutPoint.X;
                        dril.Y = myCut.CutPoint.Y;
                        dril.SetUp ();
                        myCncEditor.GetDrills().List.Add(dril.ToByteArray());
                        if ( myCncEditor.Settings.DrillConverterSettings.M00)
                        {
                           De.Selmerex.Utility.CNC.Polygon v00=dril.Clone();
                           // Extra entry whose Commands value is combined with 4 by BitNr.Or;
                           // written only when the M00 setting is on.
                           v00.Commands =De.Selmerex.Utility.Formulary.BitNr.Or(4,v00.Commands);
                           myCncEditor.GetDrills().List.Add(v00.ToByteArray());
                        }
                        dril.SetDown();
                        myCncEditor.GetDrills().List.Add(dril.ToByteArray());
                        dril.SetUp();
                        myCncEditor.GetDrills().List.Add(dril.ToByteArray());
                        toolNr = UpdateTools(toolNr, dril);
                        // pos is always greater than i, so removing pos first leaves lstI at index
                        // i; i-- makes the loop test index i again, which now holds the following
                        // group.
                        if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
                        {
                            group.RemoveAt(pos); // cross löschen
                            group.Remove(lstI); //  löschen

                            i--;
                        }
                      
                    }
                }
            }
            // The vector list is rebuilt from the remaining groups only when sources are deleted
            // and at least one drill was made; otherwise it is left untouched.
            if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
            {
                if (moved)
                {
                    poly.LinkGroups(group,0);// gruppen zusammenfügen
                    poly.CreateOutList();
                    myCncEditor.GetVectors().List = poly.List;
                    myCncEditor.GetVectors().UpdateMinMax();
                    myCncEditor.GetVectors().UpdateActiveToolNumbers(); 
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Returns the index of the first later two-entry segment that crosses the one at
        /// aIndexOfFirstLine, or -1. With OnlyTool both segments must use the configured Tool; the
        /// &amp;&amp; terms bind before ||, so without OnlyTool every group passes this filter.
        /// </summary>
        private int SearchCrosses(System.Collections.Generic.List<System.Collections.Generic.List<De.Selmerex.Utility.CNC.Polygon>> aList, int aIndexOfFirstLine)
        {
            System.Collections.Generic.List<De.Selmerex.Utility.CNC.Polygon> tempOne = aList[aIndexOfFirstLine];
            for (int i = aIndexOfFirstLine + 1; i < aList.Count;i++ )
            {
                System.Collections.Generic.List<De.Selmerex.Utility.CNC.Polygon> tempTwo = aList[i];

                if (myCncEditor.Settings.DrillConverterSettings.OnlyTool && myCncEditor.Settings.DrillConverterSettings.Tool==tempTwo[1].T && myCncEditor.Settings.DrillConverterSettings.Tool==tempOne[1].T || ! myCncEditor.Settings.DrillConverterSettings.OnlyTool)
                {
                    if (tempTwo.Count == 2 && tempTwo[1].IsDown() && myCut.Search(tempOne[0].GetPointF(), tempOne[1].GetPointF(), tempTwo[0].GetPointF(), tempTwo[1].GetPointF()))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Copies isolated plunges of the vector list as drills. A down entry qualifies in three
        /// cases that exclude each other by index: the first entry followed by an up, an inner
        /// entry between two ups for which p.EqualsXYZAB holds against the up before it, or the
        /// last entry after an up.
        /// </summary>
        private void SetDrillsFromPoints()
        {
            bool moved= false;
            int toolNr = -1;
            for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++)
            {
                De.Selmerex.Utility.CNC.Polygon p = new De.Selmerex.Utility.CNC.Polygon(myCncEditor.GetVectors().List[i]);
                if (p.IsDown())
                {
                    // This case needs a second entry, so a one-entry list yields no drill.
                    if (i == 0 && myCncEditor.GetVectors().List.Count > 1 && !De.Selmerex.Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i + 1]))
                    {
                        if (!moved)
                            {
                                myCncEditor.Edit.Undo.Save();
                                moved = true;
                            }

                        toolNr = UpdateTools( toolNr, p);
                        De.Selmerex.Utility.CNC.Polygon v0;
                        // p itself is switched up, down and up to write the sequence; the other
                        // cases cannot apply to the same index, so the altered p is not tested
                        // again.
                        p.SetUp();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        if (myCncEditor.Settings.DrillConverterSettings.M00)
                        {
                            v0=p.Clone();
                            v0.Commands=De.Selmerex.Utility.Formulary.BitNr.Or(4,v0.Commands);
                            myCncEditor.GetDrills().List.Add(v0.ToByteArray ());
                        }
                        p.SetDown();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        p.SetUp();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());

                        // The source entry is only selected here; Start deletes it later through
                        // DelAllSelected.
                        if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
                        {
                            De.Selmerex.Utility.CNC.Polygon.Select(myCncEditor.GetVectors().List[i], true);
                        }
                    }
                    if (i > 0 && myCncEditor.GetVectors().List.Count > i + 1 && !De.Selmerex.Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i - 1]) && !De.Selmerex.Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i + 1]) && p.EqualsXYZAB (new De.Selmerex.Utility.CNC.Polygon(myCncEditor.GetVectors().List[i - 1])))
                    {
                        if (!moved)
                        {
                            myCncEditor.Edit.Undo.Save();
                            moved = true;
                        }
                        toolNr = UpdateTools(toolNr, p);
                        De.Selmerex.Utility.CNC.Polygon v0;
                        p.SetUp();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        if (myCncEditor.Settings.DrillConverterSettings.M00)
                        {
                            v0 = p.Clone();
                            v0.Commands = De.Selmerex.Utility.Formulary.BitNr.Or(4, v0.Commands);
                            myCncEditor.GetDrills().List.Add(v0.ToByteArray());
                        }
                        p.SetDown();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        p.SetUp();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
                        {
                            De.Selmerex.Utility.CNC.Polygon.Select(myCncEditor.GetVectors().List[i], true);
                        }
                    }
                     
                    // Last-entry case: only the up before it is required, with no position check.
                    if (i > 0 && myCncEditor.GetVectors().List.Count == i + 1 && !De.Selmerex.Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i - 1]))
                    {
                        if (!moved)
                        {
                            myCncEditor.Edit.Undo.Save();
                            moved = true;
                        }
                        toolNr = UpdateTools(toolNr, p);
                        De.Selmerex.Utility.CNC.Polygon v0;
                        p.SetUp();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        if (myCncEditor.Settings.DrillConverterSettings.M00)
                        {
                            v0 = p.Clone();
                            v0.Commands = De.Selmerex.Utility.Formulary.BitNr.Or(4, v0.Commands);
                            myCncEditor.GetDrills().List.Add(v0.ToByteArray());
                        }
                        p.SetDown();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());
                        p.SetUp();
                        myCncEditor.GetDrills().List.Add(p.ToByteArray());

                        if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
                        {
                            De.Selmerex.Utility.CNC.Polygon.Select(myCncEditor.GetVectors().List[i], true);
                        }
                    }
                    
                }
            }
            
        }
        

        /// <summary>
        /// Tracks the last tool copied. When CopyTools is on and aPolygon's T differs from aTxx,
        /// that tool's vector properties are written into the drill tool table. It returns the tool
        /// number to pass next time; callers start with -1, which is compared with the first
        /// drill's T.
        /// </summary>
        private int UpdateTools(int aTxx, De.Selmerex.Utility.CNC.Polygon aPolygon)
        {
            if(myCncEditor.Settings.DrillConverterSettings.CopyTools && aTxx != aPolygon.T)
                {
                    aTxx = aPolygon.T;
                    De.Selmerex.Utility.CNC.ToolProperty tab = myCncEditor.GetVectors().Tools.GetTool(aTxx);
                    myCncEditor.GetDrills().Tools.UpdateTool(tab); 
                }
            return aTxx ;
        }
    }
}

/*
 * Tests drive the editor's radius correction, bridge, drill converter and work sequencing tools
 * through the calls their dialogs make, on a CncEditor docked in a shown 600 by 600 form.
 * NewEditor turns point lists into one 2D PolygonList, each list becoming a path that starts with
 * a move up followed by moves down, and hands it to the editor. Screen turns file coordinates into
 * the screen points the click handlers take, and PressOk answers a modal dialog that a tool opens
 * while the test is blocked in its call. One test runs a MainForm instead and reads its private
 * step list by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Help;
using De.Selmerex.PolygonRoute.Dialogs;
using De.Selmerex.Program;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace De.Selmerex.Tests
{
    /// <summary>
    /// The editor's dialog tools, each through the code its dialog calls, on an editor in a form.
    /// </summary>
    public class EditorToolTests
    {
        /// <summary>
        /// An editor in mm (unit 1) on a shown form, holding the paths given as point lists.
        /// </summary>
        static CncEditor NewEditor(double aToolDiameter, params PointF[][] aPaths)
        {
            EditorSettings settings = new EditorSettings();
            settings.Unit = 1;
            Form form = new Form();
            form.ClientSize = new Size(600, 600);
            CncEditor editor = new CncEditor("en", settings, "Test");
            editor.Dock = DockStyle.Fill;
            form.Controls.Add(editor);
            editor.InitializeEditor();
            form.Show();

            PolygonList vectors = new PolygonList(Dimension.Level2D);
            foreach (PointF[] path in aPaths)
            {
                for (int i = 0; i < path.Length; i++)
                {
                    Polygon polygon = new Polygon(path[i].X, path[i].Y, 0, 1);
                    // The first point of each list is a move up, so every list becomes a separate
                    // contour rather than joining the previous one.
                    if (i == 0) polygon.SetUp();
                    else polygon.SetDown();
                    // Points are stored as byte arrays; the tests later rebuild them with new
                    // Polygon(b) or read them with the static Polygon getters.
                    vectors.List.Add(polygon.ToByteArray());
                }
            }
            // The diameter is set before the active tools and the bounds are recalculated, so the
            // editor receives a list whose Min and Max already match the points.
            vectors.Tools.GetTool(1).Diameter = aToolDiameter;
            vectors.UpdateActiveToolNumbers();
            vectors.UpdateMinMax();
            editor.SetVectors(vectors);
            // Processes the messages queued by Show and SetVectors before the test converts
            // coordinates or clicks.
            Application.DoEvents();
            return editor;
        }

        static PointF[] Square(float aX, float aY, float aSize)
        {
            // The fifth point repeats the first, closing the square.
            return new[] { new PointF(aX, aY), new PointF(aX + aSize, aY), new PointF(aX + aSize, aY + aSize), new PointF(aX, aY + aSize), new PointF(aX, aY) };
        }

        /// <summary>
        /// A square standing on a corner, starting at its bottom corner; clicks go on its first
        /// side, which rises to the right.
        /// </summary>
        static PointF[] Diamond(float aX, float aSize)
        {
            float half = aSize / 2;
            // For Diamond(0, 100) the points are (50,0), (100,50), (50,100), (0,50), so the first
            // side is the line y = x - 50, and a click at (70, 20) lies on it.
            return new[] { new PointF(aX + half, 0), new PointF(aX + aSize, half), new PointF(aX + half, aSize), new PointF(aX, half), new PointF(aX + half, 0) };
        }

        static Point Screen(CncEditor aEditor, double aX, double aY)
        {
            // Uses the editor's current unit and XY factor, so the point follows whatever scale
            // the editor has chosen.
            return aEditor.Calculation.GetPointFromFileToScreen(aEditor.Settings.Unit, aEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
        }

        /// <summary>
        /// Presses OK in the next modal dialog of type T as soon as it shows.
        /// </summary>
        static void PressOk<T>() where T : Form
        {
            // This is the Windows Forms timer, whose ticks run on the UI thread; the modal
            // dialog's message loop keeps pumping them. It must be started before the call that
            // opens the dialog, because that call does not return until the dialog closes.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Only a visible form counts, so a hidden instance of the same type is not
                // answered.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Stopping first makes the timer answer a single dialog.
                    timer.Stop();
                    // Setting DialogResult on a modal form closes it and makes its ShowDialog
                    // return OK.
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
        }

        [Fact]
        public void RadiusCorrectionOffsetsASquareByTheToolRadius()
        {
            // A 4 mm tool has a 2 mm radius, so an external correction moves the 0 to 50 square
            // out to -2 and 52.
            CncEditor editor = NewEditor(4, Square(0, 0, 50));
            editor.GetVectors().SelectAll();
            DlgRadiusSelected dialog = new DlgRadiusSelected(new HelpSettings());
            dialog.Direction = (int)RadiusType.External;
            dialog.WithoutRadius = false;

            editor.Edit.Radius.Set(dialog);

            PolygonList mill = editor.Edit.Radius.GetMillPolygonList();
            Assert.Equal(-2, mill.Min.X, 3);
            Assert.Equal(-2, mill.Min.Y, 3);
            Assert.Equal(52, mill.Max.X, 3);
            Assert.Equal(52, mill.Max.Y, 3);
            // the vectors keep their contour
            Assert.Equal(0, editor.GetVectors().Min.X, 3);
        }

        [Fact]
        public void RadiusCorrectedSquareIsWhatTheMainWindowRuns()
        {
            using (MainForm form = new MainForm())
            {
                CncEditor editor = form.Editor;
                editor.Settings.Unit = 1;
                editor.SetVectors(JobFileTests.Square(10, 10));
                editor.GetVectors().SelectAll();
                DlgRadiusSelected dialog = new DlgRadiusSelected(new HelpSettings());
                dialog.Direction = (int)RadiusType.External;
                dialog.WithoutRadius = false;
                editor.Edit.Radius.Set(dialog);

                // Start and Simulate run these steps: the square outside by the radius of its 3 mm tool
                List<Step> steps = (List<Step>)typeof(MainForm).GetMethod("CreateSteps", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // Only down moves are cutting moves. With a 1.5 mm radius, 8.5 and 21.5 are the
                // square's left and top edges moved outward.
                Assert.Equal(8.5, steps.Where(s => s.Down).Min(s => s.X), 3);
                Assert.Equal(21.5, steps.Where(s => s.Down).Max(s => s.Y), 3);
            }
        }

        [Fact]
        public void BridgeCutsAGapOfTheSetWidth()
        {
            // The second diamond has sides of about 0.71, a perimeter of about 2.8, which is
            // shorter than the 5 mm gap.
            CncEditor editor = NewEditor(3, Diamond(0, 100), Diamond(200, 1));
            editor.Settings.BridgeSettings.BridgeDiameterPlus1mm = false;
            // With the extra 1 mm off, the gap is the tool diameter plus 2: 3 + 2 = 5, the width
            // asserted below.
            editor.Settings.BridgeSettings.BridgeDiameterPlus = 2;

            editor.Edit.Bridge.Start();
            editor.Edit.Bridge.NextSet(Screen(editor, 70, 20));

            Polygon[] points = editor.GetVectors().List.Select(b => new Polygon(b)).ToArray();
            // the gap runs from the last point down to the move up that ends it
            int gap = Enumerable.Range(1, points.Length - 1).First(i => !points[i].IsDown() && points[i - 1].IsDown());
            // The straight-line distance between the last down point and the move up that ends the
            // gap.
            double width = Math.Sqrt(Math.Pow(points[gap].X - points[gap - 1].X, 2) + Math.Pow(points[gap].Y - points[gap - 1].Y, 2));
            Assert.Equal(5, width, 2);
            // The end of the gap must lie on the clicked side y = x - 50.
            Assert.Equal(points[gap].X - 50, points[gap].Y, 2);

            // a contour shorter than the bridge is cut away whole
            editor.Edit.Bridge.NextSet(Screen(editor, 200.75, 0.25));
            points = editor.GetVectors().List.Select(b => new Polygon(b)).ToArray();
            // No cutting segment may remain beyond x = 150, where only the small diamond lies.
            Assert.DoesNotContain(Enumerable.Range(1, points.Length - 1), i => points[i].X > 150 && points[i].IsDown() && points[i - 1].IsDown());

            // closing the dialog ends bridge mode
            Application.OpenForms.OfType<DlgBridge>().Single().Close();
            Assert.False(editor.Edit.Bridge.IsOn());
        }

        [Fact]
        public void DrillConverterMakesADrillAtALineCrossing()
        {
            // The diagonals of the 10 by 10 box cross at (5, 5).
            CncEditor editor = NewEditor(1, new[] { new PointF(0, 0), new PointF(10, 10) }, new[] { new PointF(0, 10), new PointF(10, 0) });
            DrillConverterSettings settings = editor.Settings.DrillConverterSettings;
            settings.Points = false;
            settings.Crosses = true;
            settings.DelInputDrills = false;

            PressOk<DlgDrillConverter>();
            editor.Edit.DrillConverter.Start();

            // Single requires exactly one down point among the drills, a single drill for the
            // single crossing.
            Polygon drill = editor.GetDrills().List.Select(b => new Polygon(b)).Single(p => p.IsDown());
            Assert.Equal(5, drill.X, 2);
            Assert.Equal(5, drill.Y, 2);
        }

        [Fact]
        public void WorkSequencingReordersAsChosen()
        {
            CncEditor editor = NewEditor(1, Square(0, 0, 10), Square(50, 0, 10), Square(100, 0, 10));

            // each click right on a square's edge
            PressOk<DlgWorkSequencing>();
            editor.Edit.WorkSequencing.Start();
            // The clicks land on the bottom edge of the third square, the right edge of the first,
            // and the top edge of the second.
            editor.Edit.WorkSequencing.NextSelect(Screen(editor, 107, 0));
            editor.Edit.WorkSequencing.NextSelect(Screen(editor, 10, 5));
            editor.Edit.WorkSequencing.NextSelect(Screen(editor, 57, 10));

            // Each path starts with a move up at its square's left corner, so the start X values
            // give the order of the squares.
            float[] starts = editor.GetVectors().List.Where(b => !Polygon.IsDown(b)).Select(b => Polygon.GetX(b)).ToArray();
            Assert.Equal(new float[] { 100, 0, 50 }, starts);
            // The mode ends by itself once every contour has been chosen.
            Assert.False(editor.Edit.WorkSequencing.IsOn());
        }
    }
}

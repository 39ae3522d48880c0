/*
 * The tests cover converting between millimetres, screen pixels and file units, selecting paths
 * with a rectangle drawn by two mouse clicks, and a grf5 open, save and reopen in the main window.
 * Each Calculation is set up in the same order: drawing extent, then zoom type, then window size,
 * and the conversions are read only after that. The selection test finds its click points with the
 * same Calculation that the editor uses, so the clicks land on the intended millimetres.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Grf5;
using De.Selmerex.Program;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using Xunit;

namespace De.Selmerex.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Three 10 x 10 squares at (0,0), (20,0) and (0,20).
        /// </summary>
        static PolygonList ThreeSquares()
        {
            PolygonList list = JobFileTests.Square(0, 0);
            list.List.AddRange(JobFileTests.Square(20, 0).List);
            list.List.AddRange(JobFileTests.Square(0, 20).List);
            list.UpdateMinMax();
            return list;
        }

        [Fact]
        public void CalculationConvertsMillimetresToScreenAndBackAtTwoZooms()
        {
            Calculation calculation = new Calculation();
            // The drawing extent runs from 0,0 to 100,62 mm.
            calculation.SetDrawMaxMinXY(100, 62, 0, 0);
            calculation.Type = Calculation.ZoomType.ZoomAll;
            // 1000 x 620 pixels inside the border: 0.1 mm per pixel, the middle (510, 320) is mm (50, 31).
            calculation.SetSize(new Size(1020, 640));
            Assert.Equal(0.1, calculation.Zoom, 9);
            // Screen y grows downward, so mm 0,0 lands at the bottom-left inside the 10-pixel
            // border: x = 10 and y = 640 - 10 = 630.
            Assert.Equal(new Point(10, 630), calculation.GetPointFromMMToScreen(0, 0));
            // Here 100 / 0.1 = 1000 gives x = 10 + 1000 = 1010, and 62 / 0.1 = 620 gives y = 630 -
            // 620 = 10.
            Assert.Equal(new Point(1010, 10), calculation.GetPointFromMMToScreen(100, 62));
            // File point 120,82 at factor 0.5 is expected at the same screen point as mm 60,41: x
            // = 10 + 600 and y = 630 - 410.
            Assert.Equal(new Point(610, 220), calculation.GetPointFromFileToScreen(0.5, new PointD(1, 1), 120, 82));

            calculation.Type = Calculation.ZoomType.ZoomPlus;
            calculation.SetCentreDraw(new PointF(510, 320));
            // One ZoomPlus step divides mm per pixel by 1.5, which gives 15 pixels per mm.
            Assert.Equal(0.1 / 1.5, calculation.Zoom, 9);
            // The centre pixel 510,320 stays at mm 50,31, so mm 0,0 goes to x = 510 - 50 * 15 =
            // -240 and y = 320 + 31 * 15 = 785.
            Assert.Equal(new Point(-240, 785), calculation.GetPointFromMMToScreen(0, 0));
            // Here mm 60,41 lies 10 mm right of and 10 mm above the centre, which is 150 pixels
            // each way: 660,170.
            Assert.Equal(new Point(660, 170), calculation.GetPointFromMMToScreen(60, 41));
            PointD mm = calculation.GetPointFromScreenToMM(660, 170);
            Assert.Equal(60, mm.X, 9);
            Assert.Equal(41, mm.Y, 9);
            // The reverse of the file conversion above: screen 660,170 is mm 60,41, which is file
            // 120,82 at factor 0.5.
            PointD file = calculation.GetPointFFromScreenToFile(0.5, new PointD(1, 1), 660, 170);
            Assert.Equal(120, file.X, 9);
            Assert.Equal(82, file.Y, 9);
        }

        /// <summary>
        /// At 0.1 mm per pixel with mm (15, 15) in the middle of 320 x 320 pixels, two clicks at
        /// the corners of the mm rectangle (x1, y1, x2, y2) select the squares lying wholly inside.
        /// </summary>
        [Theory]
        [InlineData(-1, -1, 25, 31, new[] { 0, 2 })]
        public void SelectorRectangleSelectsThePathsWhollyInside(int aX1, int aY1, int aX2, int aY2, int[] aSquares)
        {
            EditorSettings settings = new EditorSettings();
            settings.Unit = 1;
            using (CncEditor editor = new CncEditor("en", settings, "Selmerex"))
            {
                editor.InitializeEditor();
                editor.SetVectors(ThreeSquares());
                // A 30 x 30 mm extent in 320 x 320 pixels leaves 300 pixels for 30 mm, so 0.1 mm
                // per pixel.
                editor.Calculation.SetDrawMaxMinXY(30, 30, 0, 0);
                editor.Calculation.Type = Calculation.ZoomType.ZoomAll;
                editor.Calculation.SetSize(new Size(320, 320));
                editor.Edit.SelectorRectPreparer.SetOn(SelectorMode.Polygons);

                MouseEventEditor mouse = new MouseEventEditor(editor);
                // The rectangle from -1,-1 to 25,31 holds squares 0 and 2 whole, while square 1
                // reaches x = 30 and so stays unselected.
                foreach (Point click in new[] { editor.Calculation.GetPointFromMMToScreen(aX1, aY1), editor.Calculation.GetPointFromMMToScreen(aX2, aY2) })
                {
                    mouse.LeftButton(new MouseEventArgs(MouseButtons.Left, 1, click.X, click.Y, 0), editor.View.MouseCapture);
                }

                // The test counts each square as five consecutive entries, so entry i belongs to
                // square i / 5.
                bool[] selected = editor.GetVectors().List.Select(b => Polygon.IsSelected(b)).ToArray();
                for (int i = 0; i < selected.Length; i++)
                {
                    Assert.Equal(aSquares.Contains(i / 5), selected[i]);
                }
                // The preparer's IsSelected is expected to be true exactly when at least one
                // square should be selected.
                Assert.Equal(aSquares.Length > 0, editor.Edit.SelectorRectPreparer.IsSelected);
            }
        }

        [Fact]
        public void OpenSaveOpenInTheMainWindowGivesTheSamePaths()
        {
            string folder = TestFiles.NewFolder();
            Grf5Data data = new Grf5Data();
            data.Vectors = ThreeSquares();
            data.Drills = new PolygonList(Dimension.Level2D);
            // The drill at 40,5 lies past the squares, which end at 30, so it sets the job's X
            // extent to 40.
            data.Drills.List.Add(new Polygon(40f, 5f, 0f, 2).ToByteArray());
            Grf5Writer writer = new Grf5Writer(Path.Combine(folder, "in.grf5"), data);
            writer.Save();
            // If the save fails, the writer's Message becomes the assertion text.
            Assert.True(writer.Saved, writer.Message);

            using (MainForm form = new MainForm())
            {
                Open(form, Path.Combine(folder, "in.grf5"));
                // The view takes the job's extent in mm (the file's factor type 0 means no factor).
                Assert.Equal(40, form.Editor.Calculation.GetMaxDraw().X, 6);
                // The squares reach 30 in Y, and the drill at y = 5 does not extend that.
                Assert.Equal(30, form.Editor.Calculation.GetMaxDraw().Y, 6);
                form.SaveFile(Path.Combine(folder, "out.grf5"));
                Open(form, Path.Combine(folder, "out.grf5"));

                // The point lists are compared entry by entry after the save and the reopen.
                Assert.Equal(data.Vectors.List, form.Editor.GetVectors().List);
                Assert.Equal(data.Drills.List, form.Editor.GetDrills().List);
                Assert.Equal("Mill 3", form.Editor.GetVectors().Tools.GetTool(1).Name);
            }
        }

        /// <summary>
        /// Opens the file and waits until the view has drawn it (the drawing runs on its own thread).
        /// </summary>
        static void Open(MainForm aForm, string aFile)
        {
            // The current image reference is kept so a redraw can be recognised when the property
            // holds a different object.
            Image before = aForm.Editor.PictureBox.Image;
            aForm.OpenFile(aFile);
            Stopwatch watch = Stopwatch.StartNew();
            // The loop checks every 20 ms for at most ten seconds, and the assertion below fails
            // if the image never changed.
            while (aForm.Editor.PictureBox.Image == before && watch.ElapsedMilliseconds < 10000)
            {
                System.Threading.Thread.Sleep(20);
            }
            Assert.NotSame(before, aForm.Editor.PictureBox.Image);
        }
    }
}

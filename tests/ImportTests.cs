/*
 * Tests the import of HPGL, Sieb & Maier drill files, SVG, DXF and DIN 66025 programs, both
 * through each reader directly and through MainForm.OpenFile. Direct tests go Write, Read, Points:
 * a fresh file is written, the reader must accept it with IsThis before Create parses it, and its
 * vectors or drills are decoded into Polygon records for assertions on coordinates and tool
 * numbers. Tests through the main window wrap the call in WithDialogsClosed, which closes the
 * dialogs and message boxes the call raises and returns their texts, so that warnings can be
 * checked too.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.Din66025;
using De.Selmerex.DXF;
using De.Selmerex.Hpgl;
using De.Selmerex.Program;
using De.Selmerex.SiebMaier;
using De.Selmerex.SVG;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace De.Selmerex.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Creates the file, reads it as the main window does and gives the paths or drills.
        /// </summary>
        static PolygonList Read(I_FileReader aReader, string aFile, bool aDrills)
        {
            // IsThis is asserted first, so a reader that refuses the file fails here, before
            // Create runs on content it does not recognise.
            Assert.True(aReader.IsThis(aFile));
            aReader.Create(aFile);
            // Both getters come from I_CncData, to which the reader is cast; the cast throws for a
            // reader that does not implement it.
            PolygonList list = aDrills ? ((I_CncData)aReader).GetDrills() : ((I_CncData)aReader).GetVectors();
            list.Init(0);
            return list;
        }

        static string Write(string aName, string aText)
        {
            // Each file gets its own folder from TestFiles.NewFolder, so tests that write the same
            // name do not meet.
            string file = Path.Combine(TestFiles.NewFolder(), aName);
            File.WriteAllText(file, aText);
            return file;
        }

        static Polygon[] Points(PolygonList aList)
        {
            // Each entry of the list is a byte record; Polygon decodes one into coordinates, tool
            // number and pen state.
            return aList.List.Select(b => new Polygon(b)).ToArray();
        }

        /// <summary>
        /// Opens the file in the main window as the Open dialog does, closing each import dialog
        /// and message box as it shows; gives the messages' texts.
        /// </summary>
        static List<string> Open(MainForm aForm, string aFile, int aChosenReader = -1)
        {
            // The default -1 is passed through unchanged; a test that picks a reader passes that
            // reader's index in the window's myReaders list.
            return WithDialogsClosed(() => aForm.OpenFile(aFile, aChosenReader));
        }

        internal static List<string> WithDialogsClosed(System.Action aAction)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // while a modal dialog is shown, so its Tick can close dialogs that aAction is blocked
            // on.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The open forms are copied to an array first because closing a dialog changes
                // Application.OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Forms with a private msgbox_text field are recorded by that text; other
                    // dialogs are recorded by their type name.
                    messages.Add(text == null ? dialog.GetType().Name : (string)text.GetValue(dialog));
                    dialog.Close();
                }
            };
            timer.Start();
            aAction();
            // Disposing the timer once the action has returned stops it, so it closes no dialogs
            // of later tests.
            timer.Dispose();
            return messages;
        }

        [Fact]
        public void HpglSquareAndCircleBecomePaths()
        {
            string folder = TestFiles.NewFolder();
            // A 1000-unit square drawn with one PD list, then a circle of radius 250 around 2000,
            // 500, all with pen 1 selected.
            string file = Write("a.plt", "IN;SP1;PU0,0;PD1000,0,1000,1000,0,1000,0,0;PU2000,500;CI250;PU;");
            HpglProperties properties = new HpglProperties();
            PolygonList list = Read(new HpglReader(properties, Path.Combine(folder, "t.tmp")), file, false);

            Polygon[] points = Points(list);
            Assert.Contains(points, p => p.IsDown() && p.X == 1000 && p.Y == 1000);
            // Points right of X 1500 can only come from the circle, whose leftmost edge is at 2000
            // - 250 = 1750.
            Polygon[] circle = points.Where(p => p.IsDown() && p.X > 1500).ToArray();
            Assert.True(circle.Length > 8);
            // Every circle point must lie within one unit of radius 250 from the centre.
            Assert.All(circle, p => Assert.InRange(System.Math.Sqrt((p.X - 2000) * (p.X - 2000) + (p.Y - 500) * (p.Y - 500)), 249, 251));
            // SP1 puts every point on tool 1.
            Assert.All(points, p => Assert.Equal(1, p.T));
        }

        [Fact]
        public void HpglExportThenImportGivesTheSamePaths()
        {
            string folder = TestFiles.NewFolder();
            string file = Path.Combine(folder, "out.plt");
            HpglProperties properties = new HpglProperties();
            PolygonList square = JobFileTests.Square(100, 200);
            // The last argument true writes the coordinates as they are; the second part of the
            // test passes false.
            HpglWirter writer = new HpglWirter(square, new Position(), properties, file, true);
            writer.Save();
            Assert.True(writer.Saved, writer.Message);

            PolygonList list = Read(new HpglReader(properties, Path.Combine(folder, "t.tmp")), file, false);
            Polygon[] down = Points(list).Where(p => p.IsDown()).ToArray();
            // Skip(1) drops the square's first point, which is reached with the tool up; the four
            // down points must match the other corners, in order.
            Assert.Equal(Points(square).Skip(1).Select(p => p.X + "," + p.Y), down.Select(p => p.X + "," + p.Y));

            // a job not read from HPGL is in mm and is written in plotter units
            new HpglWirter(square, new Position(), properties, file, false).Save();
            down = Points(Read(new HpglReader(properties, Path.Combine(folder, "t2.tmp")), file, false)).Where(p => p.IsDown()).ToArray();
            // With false, the coordinates are divided by the HPGL unit and rounded, so X 100 comes
            // back as Round(100 / Unit).
            Assert.Equal(Points(square).Skip(1).Select(p => System.Math.Round(p.X / properties.Unit) + "," + System.Math.Round(p.Y / properties.Unit)), down.Select(p => p.X + "," + p.Y));
        }

        [Fact]
        public void HpglJobSavedAsGrf5AndReopenedExportsItsOwnCoordinates()
        {
            // A plot of two cuts, to 8000, 0 and on to 8000, 4000.
            string file = Write("a.plt", "IN;SP1;PU0,0;PD8000,0;PD8000,4000;PU;");
            string grf5 = Path.ChangeExtension(file, ".grf5");
            string export = Path.ChangeExtension(file, ".out.plt");
            using (MainForm form = new MainForm())
            {
                // the unit as the import dialog's OK leaves it, through a float
                MachineDialogTests.Field<HpglProperties>(form, "myHpglProperties").Unit = 0.025f;
                // Open, save as grf5, reopen and export: the job passes through the grf5 file and
                // back, and the export must give the original coordinates exactly.
                Open(form, file);
                form.SaveFile(grf5);
                Open(form, grf5);
                form.ExportHpgl(export);
            }
            string hpgl = File.ReadAllText(export);
            Assert.Contains("8000,0", hpgl);
            Assert.Contains("8000,4000", hpgl);
        }

        [Fact]
        public void SiebMaierFileGivesItsDrills()
        {
            string folder = TestFiles.NewFolder();
            string file = Write("a.drl", "%\r\nT01\r\nX01000Y01000\r\nX02000Y01000\r\nT02\r\nX01500Y02500\r\nM30\r\n");
            // Two holes with T01 and one with T02; the third argument makes Read return the
            // drills.
            PolygonList drills = Read(new SiebMaierReader(new SiebMaierProperties(), Path.Combine(folder, "t.tmp")), file, true);

            Polygon[] down = Points(drills).Where(p => p.IsDown()).ToArray();
            Assert.Equal(3, down.Length);
            // Each hole keeps its tool number, in file order.
            Assert.Equal(new byte[] { 1, 1, 2 }, down.Select(p => p.T));
        }

        [Fact]
        public void SvgStrokeColoursBecomeTheJobsToolsAfterAFailedDxf()
        {
            // This DXF's second LINE breaks off after its first coordinate, and the file has no
            // ENDSEC or EOF. Opening it first checks that the window can still open the SVG after
            // that import.
            string dxf = Write("cut.dxf", string.Join("\n", new[] {
                "0", "SECTION", "2", "HEADER", "0", "ENDSEC", "0", "SECTION", "2", "ENTITIES", "0", "LINE", "8", "0", "10", "500", "20", "500", "30", "0", "11", "600", "21", "500", "31", "0",
                "0", "LINE", "8", "0", "10", "500" }));
            // Red and blue strokes on rects, paths and a polyline, with one fractional X of 10.5,
            // in a drawing 100 units wide.
            string file = Write("a.svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"100\" height=\"100\">" +
                "<rect x=\"10.5\" y=\"10\" width=\"30\" height=\"20\" stroke=\"#ff0000\" fill=\"none\"/>" +
                "<path d=\"M 50 50 L 90 50 L 90 90 Z\" stroke=\"#0000ff\" fill=\"none\"/>" +
                "<rect width=\"5\" height=\"5\" stroke=\"#ff0000\"/><path d=\"M 90 95 H 97\" stroke=\"#0000ff\"/>" +
                "<polyline points=\"60,5 80,5 80,25\" stroke=\"#ff0000\" fill=\"none\"/></svg>");
            using (MainForm form = new MainForm())
            {
                Open(form, dxf);
                Open(form, file);
                PolygonList list = form.Editor.GetVectors();

                // Exactly two tools appear, one for each stroke colour.
                Assert.Equal(new byte[] { 1, 2 }, Points(list).Select(p => p.T).Distinct().OrderBy(t => t));
                // The fractional X survives the import, and no point lies beyond the drawing's
                // width of 100.
                Assert.Contains(Points(list), p => System.Math.Abs(p.X - 10.5) < 0.01);
                Assert.DoesNotContain(Points(list), p => p.X > 100);
                // a rect without x and y starts at 0, 0; a path's closing H is drawn
                Assert.Contains(Points(list), p => p.IsDown() && p.X < 1);
                Assert.Contains(Points(list), p => p.IsDown() && System.Math.Abs(p.X - 97) < 0.5);
                // a polyline is drawn, and left open (Y turned over the drawing's height, 95)
                Assert.Contains(Points(list), p => p.IsDown() && System.Math.Abs(p.X - 80) < 0.5 && System.Math.Abs(p.Y - 70) < 0.5);
                // The polyline's corner 80, 25 lands at Y 95 - 25 = 70. No point lies in the
                // region between its end at 80, 25 (Y 70) and its start at 60, 5 (Y 90), which a
                // closing edge would cross.
                Assert.DoesNotContain(Points(list), p => p.X > 61 && p.X < 79 && p.Y > 71 && p.Y < 89);
                // Tool 1 carries the red stroke colour and tool 2 the blue.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), list.Tools.GetTool(1).Argb);
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), list.Tools.GetTool(2).Argb);
            }
        }

        [Fact]
        public void GCodeChosenUnderTheDinFilterOpensAsDin()
        {
            string file = Write("a.nc", "G0 X0 Y0\r\nG1 X100 Y0\r\nG2 X100 Y100 I0 J50\r\nG1 X0 Y100\r\nG1 X0 Y0\r\n");
            using (MainForm form = new MainForm())
            {
                // The readers list is private, so the index of the DIN reader in it is found by
                // reflection and passed as the chosen reader.
                List<I_FileReader> readers = (List<I_FileReader>)typeof(MainForm).GetField("myReaders", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Open(form, file, readers.FindIndex(r => r is Din66025Reader));

                // Read as DIN, the G-code gives paths and no drills, and the end X100 Y0 of its
                // first G1 appears as a down point.
                Assert.Empty(form.Editor.GetDrills().List);
                Assert.Contains(Points(form.Editor.GetVectors()), p => p.IsDown() && p.X == 100 && p.Y == 0);
            }

            // the DIN dialog's Update with only a separator as factor shows "-" for mm/s
            FileDin66025Control control = new FileDin66025Control();
            // The control gets one speed, 600. CreateControl is called so that the control and its
            // children exist before the click handler runs.
            control.SpeedList = new System.Collections.ArrayList { 600f };
            control.CreateControl();
            // The factor is a lone decimal separator with no digits.
            control.SpeedFactor = ".";
            typeof(FileDin66025Control).GetMethod("simpleButtonUpdate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, System.EventArgs.Empty });
            ListView speeds = (ListView)typeof(FileDin66025Control).GetField("listView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            Assert.Equal("-", speeds.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void UnsupportedToolNumbersAreNamed()
        {
            // SP150 selects pen 150; a message shown while opening must name it.
            string file = Write("a.plt", "IN;SP150;PU0,0;PD400,0,400,400;");
            using (MainForm form = new MainForm())
            {
                Assert.Contains(Open(form, file), m => m.Contains("150"));
            }
        }

        [Fact]
        public void DxfEntitiesOnTwoLayersBecomePathsOfTwoTools()
        {
            string folder = TestFiles.NewFolder();
            string file = Write("a.dxf", string.Join("\n", new[] {
                "0", "SECTION", "2", "HEADER", "0", "ENDSEC",
                "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "Cut", "10", "0", "20", "0", "30", "0", "11", "100", "21", "0", "31", "0",
                "0", "ARC", "8", "Cut", "10", "120", "20", "0", "30", "0", "40", "20", "50", "0", "51", "90",
                "0", "CIRCLE", "8", "Mark", "10", "50", "20", "50", "30", "0", "40", "10",
                "0", "LWPOLYLINE", "8", "Mark", "90", "3", "70", "1", "10", "0", "20", "100", "10", "40", "20", "100", "10", "40", "20", "140",
                "0", "ENDSEC", "0", "EOF", "" }));
            DxfReader reader = new DxfReader(new DXFProperties(), "0", Path.Combine(folder, "t.tmp"));
            PolygonList list = Read(reader, file, false);

            Polygon[] points = Points(list);
            // The layers Cut and Mark become two tools.
            Assert.Equal(2, points.Select(p => p.T).Distinct().Count());
            // The LINE on Cut ends at 100, 0.
            Assert.Contains(points, p => p.X == 100 && p.Y == 0);
            // The ARC on Cut is centred on 120, 0 with radius 20 and runs from 0 to 90 degrees, so
            // it ends at 120, 0 + 20 = 120, 20.
            Assert.Contains(points, p => System.Math.Abs(p.X - 120) < 0.01 && System.Math.Abs(p.Y - 20) < 0.01);
            // The CIRCLE on Mark, with centre 50, 50 and radius 10, passes through 50 + 10 = 60,
            // 50.
            Assert.Contains(points, p => System.Math.Abs(p.X - 60) < 0.01 && System.Math.Abs(p.Y - 50) < 0.01);
            // The LWPOLYLINE's last vertex is 40, 140; its group 70 value of 1 marks it closed.
            Assert.Contains(points, p => p.X == 40 && p.Y == 140);
            // The reader records one layer-to-tool entry for each of the two layers.
            Assert.Equal(2, reader.LayerToolList.Count);
        }

        [Fact]
        public void DinProgramWithLoopAndSubprogramGivesItsPoints()
        {
            string folder = TestFiles.NewFolder();
            // Absolute moves reach 10, 0 and an arc reaches 20, 10. Then relative mode with G25 L3
            // ... G26 repeats X5. Then subprograms L5 and L123 are called; they are defined after
            // M30 with G98, each ended by a line with L0.
            string file = Write("a.nc", string.Join("\r\n", new[] {
                "%", "N10 G90 G00 X0 Y0 Z5", "N20 G01 Z-1 F100", "N30 G01 X10 Y0", "N40 G02 X20 Y10 I0 J10",
                "N50 G91", "N60 G25 L3", "N70 G01 X5", "N80 G26", "N90 G90", "N100 L5", "N105 L123", "N110 M30",
                "G98 L5", "G01 X99 Y99", "G98 L0", "G98 L123", "G01 X77 Y77", "L0", "" }));
            PolygonList list = Read(new Din66025Reader(new DinProperties(), Path.Combine(folder, "t.tmp")), file, false);

            Polygon[] points = Points(list);
            Assert.Contains(points, p => p.X == 10 && p.Y == 0);
            Assert.Contains(points, p => System.Math.Abs(p.X - 20) < 0.01 && System.Math.Abs(p.Y - 10) < 0.01);
            // The loop repeats the relative X5 three times from 20, 10, giving X 25, 30 and 35,
            // each once.
            Assert.Equal(new float[] { 25, 30, 35 }, points.Where(p => p.Y == 10 && p.X > 20 && p.X < 40).Select(p => p.X).Distinct());
            // Both subprograms run: their points 99, 99 and 77, 77 appear.
            Assert.Contains(points, p => p.X == 99 && p.Y == 99);
            Assert.Contains(points, p => p.X == 77 && p.Y == 77);

            // with relative centres, an arc given by K alone turns about X0 Z4 (its I is 0)
            file = Write("b.nc", "%\r\nG01 X0 Y0 Z-1 F100\r\nG02 X0 Z9 K5\r\nM30\r\n");
            // G02 starts at X0 Z-1, and K5 puts the centre at Z -1 + 5 = 4, so the start and the
            // end Z9 both lie 5 from it.
            list = Read(new Din66025Reader(new DinProperties { G0203Relativ = true }, Path.Combine(folder, "u.tmp")), file, false);
            // Z > -0.99 keeps the arc's points and drops the start at Z -1.
            Polygon[] arc = Points(list).Where(p => p.Z > -0.99).ToArray();
            Assert.True(arc.Length > 2);
            // Each arc point lies at radius 5 from X0 Z4, to two decimals.
            Assert.All(arc, p => Assert.Equal(5, System.Math.Sqrt(p.X * p.X + (p.Z - 4) * (p.Z - 4)), 2));
        }

        [Fact]
        public void AFileOfAnotherKindIsRefused()
        {
            string folder = TestFiles.NewFolder();
            string temp = Path.Combine(folder, "t.tmp");
            string svg = Write("a.svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\"><rect width=\"1\" height=\"1\"/></svg>");
            string hpgl = Write("a.plt", "IN;SP1;PU0,0;PD10,10;");
            // Each reader's IsThis must refuse a file of another format, tried here against SVG or
            // HPGL content.
            Assert.False(new HpglReader(new HpglProperties(), temp).IsThis(svg));
            Assert.False(new SVGReader(new SVGProperties(), temp).IsThis(hpgl));
            Assert.False(new DxfReader(new DXFProperties(), "0", temp).IsThis(hpgl));
            Assert.False(new SiebMaierReader(new SiebMaierProperties(), temp).IsThis(svg));
            Assert.False(new Din66025Reader(new DinProperties(), temp).IsThis(svg));
        }
    }
}

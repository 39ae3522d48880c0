/*
 * Tests three things: the raster laser control's conversion of an image to HPGL, the CNC font's
 * text paths and letter path generation, and the CNCPath vector list. The laser test drives the
 * control only through reflection on its private fields and its Start click handler. It then reads
 * the written plot file back with HpglReader to check where pen-down points fall and which pen
 * each colour got. The font tests check geometry by sampling: the extents of a string, the strokes
 * of an 'H' against its two uprights and bar, and the spacing in 'H H' and 'IT'.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CNCFont;
using De.Selmerex.Hpgl;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using Xunit;

namespace De.Selmerex.Tests
{
    public class FontAndLaserTests
    {
        /// <summary>
        /// Reads a private instance field by name; GetField gives null for an unknown name, so a
        /// renamed field shows up here as a NullReferenceException rather than a compile error.
        /// </summary>
        static T Field<T>(object aObject, string aName)
        {
            return (T)aObject.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aObject);
        }

        [Fact]
        public void BlackSquareBecomesHpglCoveringItAndRedGoesToTheRedPen()
        {
            string folder = TestFiles.NewFolder();
            // A 40 x 30 white image with a black 10 x 10 square at pixels 5..14 in both directions
            // and a pure red 8 x 8 square at columns 25..32, rows 10..17.
            Bitmap image = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 5, 5, 10, 10);
                g.FillRectangle(new SolidBrush(Color.FromArgb(255, 0, 0)), 25, 10, 8, 8);
            }
            using (Form form = new Form())
            {
                bildlaserControl.bildlaserControl control = new bildlaserControl.bildlaserControl();
                form.Controls.Add(control);
                control.loadConfig(Path.Combine(folder, "bildlaser.xml"));
                control.setFileOutput(Path.Combine(folder, "laser.plt"));
                bool created = false;
                // Set from the control's event once it has built its polygon list; asserted after
                // the click.
                control.OnPolyListCreateEventHandler += delegate { created = true; };

                // what the Open button and the user set: the image at 254 dpi (4 plotter units a
                // pixel), red burned with pen 5
                control.GetType().GetField("bmp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, image);
                Field<TextEdit>(control, "textEditDPI").Text = "254";
                Field<CheckEdit>(control, "checkEditUseRed").Checked = true;
                Field<SpinEdit>(control, "spinEditSPRed").Value = 5;
                // Invoking the private click handler, with a null sender and empty arguments, runs
                // the conversion and writes the plot file set above.
                control.GetType().GetMethod("simpleButtonStart_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
                Assert.True(created);

                // The reader takes a temporary file path of its own; IsThis must accept the output
                // before Create parses it.
                HpglReader reader = new HpglReader(new HpglProperties(), Path.Combine(folder, "t.tmp"));
                Assert.True(reader.IsThis(control.getOutputFile()));
                reader.Create(control.getOutputFile());
                PolygonList list = reader.GetVectors();
                list.Init(0);
                // Only pen-down points are kept, so pen-up moves such as row changes and lead-ins
                // stay out of the extent checks.
                Polygon[] down = list.List.Select(b => new Polygon(b)).Where(p => p.IsDown()).ToArray();

                // pixels 5..14 of rows 5..14 (y up: 30 - row), every row dotted edge to edge
                Polygon[] black = down.Where(p => p.T == 1).ToArray();
                // At 4 units a pixel: x runs from 5 * 4 = 20 to 14 * 4 = 56, and y from (30 - 14)
                // * 4 = 64 to (30 - 5) * 4 = 100.
                Assert.Equal(new float[] { 20, 56, 64, 100 }, new[] { black.Min(p => p.X), black.Max(p => p.X), black.Min(p => p.Y), black.Max(p => p.Y) });
                // One distinct Y per pixel row: ten rows, none skipped or merged.
                Assert.Equal(10, black.Select(p => p.Y).Distinct().Count());
                Polygon[] red = down.Where(p => p.T == 5).ToArray();
                // Red: x from 25 * 4 = 100 to 32 * 4 = 128, y from (30 - 17) * 4 = 52 to (30 - 10)
                // * 4 = 80, on pen 5 as set on the spin edit.
                Assert.Equal(new float[] { 100, 128, 52, 80 }, new[] { red.Min(p => p.X), red.Max(p => p.X), red.Min(p => p.Y), red.Max(p => p.Y) });
                // Every pen-down point belongs to one of the two squares, so white pixels burn
                // nothing and no third pen appears.
                Assert.Equal(down.Length, black.Length + red.Length);

                // a lead-in of 10 pixels is 40 units before the first row, on every run
                Field<SpinEdit>(control, "spinEditVorNachlauf").Value = 10;
                // Run twice so that a second Start on the same control, with the file already
                // written, still emits the lead-in.
                for (int run = 0; run < 2; run++)
                {
                    control.GetType().GetMethod("simpleButtonStart_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
                    // The plot file's text must hold a pen-up move to -40.
                    Assert.Contains("PU-40 ", File.ReadAllText(control.getOutputFile()));
                }
            }
        }

        [Fact]
        public void TextPathLiesInTheRequestedHeightAtTheRequestedPlace()
        {
            // The font file is loaded from the test's base directory.
            CNCFont.CNCFont font = CNCFont.CNCFont.LoadFromFile(AppDomain.CurrentDomain.BaseDirectory, "DejaVuSans", false);
            Assert.NotNull(font);
            // The assertions below tie the arguments to the result: Y spans 50 to 50 + 12, and X
            // starts at 100.
            IList<HPGLVector> path = font.GetPath("Ab1", 12f, 100f, 50f);

            // More than 20 cutting vectors, and at least one pen-up move between glyphs.
            Assert.True(path.Count(v => !v.PenUp) > 20);
            Assert.Contains(path, v => v.PenUp);
            Assert.Equal(50f, path.Min(v => v.Y), 3);
            Assert.Equal(62f, path.Max(v => v.Y), 3);
            Assert.Equal(100f, path.Min(v => v.X), 3);
            // The width of three glyphs at height 12 is checked only loosely: the last cut lies 10
            // to 30 units past the start.
            Assert.InRange(path.Where(v => !v.PenUp).Max(v => v.X), 110f, 130f);

            // 'H': two uprights and a bar, every cut on them and each of them cut whole
            IList<HPGLVector> h = font.GetPath("H", 100f, 0f, 0f);
            // A cut is a pen-down vector together with the vector before it, i.e. the segment the
            // tool moves along; index 0 starts no cut.
            List<PointF[]> cuts = Enumerable.Range(1, h.Count - 1).Where(i => !h[i].PenUp)
                .Select(i => new[] { new PointF(h[i - 1].X, h[i - 1].Y), new PointF(h[i].X, h[i].Y) }).ToList();
            // The uprights are taken as the leftmost and rightmost pen-down X of the 'H'.
            float left = h.Where(v => !v.PenUp).Min(v => v.X), right = h.Where(v => !v.PenUp).Max(v => v.X);
            // The bar is the first cut that crosses the middle X between the uprights; its height
            // is the mean of its two end Y values.
            float bar = cuts.Where(c => Math.Min(c[0].X, c[1].X) < (left + right) / 2 && Math.Max(c[0].X, c[1].X) > (left + right) / 2)
                .Select(c => (c[0].Y + c[1].Y) / 2).First();
            Assert.InRange(bar, 40f, 60f);
            foreach (PointF[] cut in cuts)
            {
                // Samples along each cut must lie within 4 units of an upright or of the bar, so
                // no stroke strays off the letter.
                for (float t = 0; t <= 1; t += 0.1f)
                {
                    float x = cut[0].X + t * (cut[1].X - cut[0].X), y = cut[0].Y + t * (cut[1].Y - cut[0].Y);
                    Assert.True(Math.Abs(x - left) < 4 || Math.Abs(x - right) < 4 || Math.Abs(y - bar) < 4, "a cut off the strokes at " + x + ", " + y);
                }
            }
            // Conversely, points every 5% along both uprights (Y 0 to 100) and along the bar must
            // each lie within 4 units of some cut, so each stroke is cut whole.
            for (float t = 0; t <= 1; t += 0.05f)
            {
                foreach (PointF p in new[] { new PointF(left, 100 * t), new PointF(right, 100 * t), new PointF(left + t * (right - left), bar) })
                {
                    Assert.True(cuts.Any(c => DistanceToCut(p, c) < 4), "no cut at " + p);
                }
            }

            // "H H": the word space is wider than an 'H'; "IT": the T's bar keeps clear of the I
            float[] uprights = font.GetPath("H H", 100f, 0f, 0f).Where(v => !v.PenUp).Select(v => v.X).Distinct().OrderBy(x => x).ToArray();
            // uprights[0] + (right - left) is the first H's right upright. The first X more than 1
            // unit beyond it is the second H's left upright, and the gap between the two must
            // exceed an H's width.
            Assert.True(uprights.First(x => x > uprights[0] + right - left + 1f) - (uprights[0] + right - left) > right - left);
            float[] it = font.GetPath("IT", 100f, 0f, 0f).Where(v => !v.PenUp).Select(v => v.X).Distinct().OrderBy(x => x).ToArray();
            // Only the I's own X lies within 5 units of the leftmost X, so no vertex of the T
            // comes that close to the I.
            Assert.Single(it, x => x < it[0] + 5f);
        }

        [Fact]
        public void LetterWithATwoWayConnectionOrWithoutOutlineIsMade()
        {
            // A space has no outline, so it yields no path points, yet constructing its letter
            // must still succeed.
            Assert.Empty(new CNCLetter(" ", "DejaVu Sans").PathPoints);
            CNCLetter letter = new CNCLetter("I", "DejaVu Sans");
            // Ids of the visible path points; the first is made the start, and the first two are
            // joined both ways.
            int[] ids = letter.PathPoints.Values.Where(p => p.Visible).Select(p => p.Id).ToArray();
            letter.StartPointId = ids[0];
            letter.AddTwoWayConnection(ids[0], ids[1], PathPointConnectionType.Normal);
            // GenerateCNCPath runs on a background thread so that a path search that never ends
            // shows as a 3-second timeout, not a hung test run; the thread is aborted before the
            // assertion fails.
            System.Threading.Thread run = new System.Threading.Thread(letter.GenerateCNCPath) { IsBackground = true };
            run.Start();
            bool ended = run.Join(3000);
            if (!ended)
            {
                run.Abort();
            }
            Assert.True(ended);
        }

        static float DistanceToCut(PointF aPoint, PointF[] aCut)
        {
            float dx = aCut[1].X - aCut[0].X, dy = aCut[1].Y - aCut[0].Y;
            // t is the projection of the point onto the segment, clamped to 0..1, and a
            // zero-length segment uses t = 0. Example: point (5, 5) and cut (0, 0)-(10, 0) give t
            // = 50 / 100 = 0.5, foot (5, 0), distance 5.
            float t = dx * dx + dy * dy > 0 ? Math.Max(0, Math.Min(1, ((aPoint.X - aCut[0].X) * dx + (aPoint.Y - aCut[0].Y) * dy) / (dx * dx + dy * dy))) : 0;
            return (float)Math.Sqrt(Math.Pow(aPoint.X - aCut[0].X - t * dx, 2) + Math.Pow(aPoint.Y - aCut[0].Y - t * dy, 2));
        }

        [Fact]
        public void TextPathThatDoublesBackKeepsItsTurningPoint()
        {
            CNCPath path = new CNCPath();
            // Four points go up to 20 and back down to 5. The highest, Y 20, is where the path
            // turns and must remain among the points rather than be merged into a straight run.
            foreach (float y in new[] { 0f, 10f, 20f, 5f })
            {
                path.AddPoint(new Vector2(0f, y));
            }
            Assert.Equal(20f, path.Points.Max(m => m.Destination.y));

            // the vectors follow a move, a copy read back from a stream, and emptying
            Assert.Equal(0f, path.GetVectors()[0].X);
            // The first vector's X follows TopLeftX, so moving the path shifts the vectors that
            // GetVectors gives.
            path.TopLeftX = 100f;
            Assert.Equal(100f, path.GetVectors()[0].X);
            using (MemoryStream stream = new MemoryStream())
            {
                // A BinaryFormatter round trip must give a path with as many vectors as the
                // original.
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, path);
                stream.Position = 0;
                CNCPath read = (CNCPath)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream);
                Assert.Equal(path.GetVectors().Count, read.GetVectors().Count);
            }
            path.Clear();
            Assert.Empty(path.GetVectors());
        }
    }
}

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
        static T Field<T>(object aObject, string aName)
        {
            return (T)aObject.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aObject);
        }

        [Fact]
        public void BlackSquareBecomesHpglCoveringItAndRedGoesToTheRedPen()
        {
            string folder = TestFiles.NewFolder();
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
                control.OnPolyListCreateEventHandler += delegate { created = true; };

                // what the Open button and the user set: the image at 254 dpi (4 plotter units a
                // pixel), red burned with pen 5
                control.GetType().GetField("bmp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, image);
                Field<TextEdit>(control, "textEditDPI").Text = "254";
                Field<CheckEdit>(control, "checkEditUseRed").Checked = true;
                Field<SpinEdit>(control, "spinEditSPRed").Value = 5;
                control.GetType().GetMethod("simpleButtonStart_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
                Assert.True(created);

                HpglReader reader = new HpglReader(new HpglProperties(), Path.Combine(folder, "t.tmp"));
                Assert.True(reader.IsThis(control.getOutputFile()));
                reader.Create(control.getOutputFile());
                PolygonList list = reader.GetVectors();
                list.Init(0);
                Polygon[] down = list.List.Select(b => new Polygon(b)).Where(p => p.IsDown()).ToArray();

                // pixels 5..14 of rows 5..14 (y up: 30 - row), every row dotted edge to edge
                Polygon[] black = down.Where(p => p.T == 1).ToArray();
                Assert.Equal(new float[] { 20, 56, 64, 100 }, new[] { black.Min(p => p.X), black.Max(p => p.X), black.Min(p => p.Y), black.Max(p => p.Y) });
                Assert.Equal(10, black.Select(p => p.Y).Distinct().Count());
                Polygon[] red = down.Where(p => p.T == 5).ToArray();
                Assert.Equal(new float[] { 100, 128, 52, 80 }, new[] { red.Min(p => p.X), red.Max(p => p.X), red.Min(p => p.Y), red.Max(p => p.Y) });
                Assert.Equal(down.Length, black.Length + red.Length);
            }
        }

        [Fact]
        public void TextPathLiesInTheRequestedHeightAtTheRequestedPlace()
        {
            CNCFont.CNCFont font = CNCFont.CNCFont.LoadFromFile(AppDomain.CurrentDomain.BaseDirectory, "DejaVuSans", false);
            Assert.NotNull(font);
            IList<HPGLVector> path = font.GetPath("Ab1", 12f, 100f, 50f);

            Assert.True(path.Count(v => !v.PenUp) > 20);
            Assert.Contains(path, v => v.PenUp);
            Assert.Equal(50f, path.Min(v => v.Y), 3);
            Assert.Equal(62f, path.Max(v => v.Y), 3);
            Assert.Equal(100f, path.Min(v => v.X), 3);
            Assert.InRange(path.Max(v => v.X), 110f, 130f);
        }
    }
}

/*
 * Tests the program's job files and helpers: grf5 and grf4 writing and reading, the old grf format
 * both plain and zipped, the drag knife correction run from the main window, SerializableFile,
 * ToolList.IsAllToolsOff and Zip. Square and Drills build the fixture jobs by packing Polygon
 * records into PolygonLists and setting tool properties; Square is also used by the import tests.
 * Round-trip tests save with a writer and assert its Saved flag, using its Message as the failure
 * text. They then check that the reader accepts the file and gives back the same records and tool
 * settings.
 */
using System.IO;
using System.Reflection;
using De.Selmerex.Grf4;
using De.Selmerex.Grf5;
using De.Selmerex.Program;
using De.Selmerex.Skalp;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.File;
using De.Selmerex.Utility.Formulary;
using Xunit;

namespace De.Selmerex.Tests
{
    public class JobFileTests
    {
        /// <summary>
        /// A 10 x 10 square drawn with tool 1, the first point reached with the tool up.
        /// </summary>
        internal static PolygonList Square(float aX, float aY)
        {
            // A 2D list whose five points go round the corners and back to the start, offset by
            // aX, aY.
            PolygonList list = new PolygonList(Dimension.Level2D);
            float[,] corners = { { 0, 0 }, { 10, 0 }, { 10, 10 }, { 0, 10 }, { 0, 0 } };
            for (int i = 0; i < 5; i++)
            {
                Polygon polygon = new Polygon(aX + corners[i, 0], aY + corners[i, 1], 0f, 1);
                if (i == 0)
                {
                    // The first point is a move with the tool up; the other four cut.
                    polygon.SetUp();
                }
                list.List.Add(polygon.ToByteArray());
            }
            ToolProperty tool = list.Tools.GetTool(1);
            tool.Name = "Mill 3";
            tool.Diameter = 3;
            tool.WorkingSpeedXY = 25;
            // UpdateMinMax runs after the points are added so that Max reflects them; the grf5
            // test reads Max.X back as 10.
            list.UpdateMinMax();
            return list;
        }

        static PolygonList Drills()
        {
            PolygonList list = new PolygonList(Dimension.Level2D);
            for (int i = 0; i < 3; i++)
            {
                // Three holes at X 0, 5 and 10, Y 20, on tool 2.
                Polygon polygon = new Polygon(5f * i, 20f, 0f, 2);
                list.List.Add(polygon.ToByteArray());
            }
            list.Tools.GetTool(2).Diameter = 1.5;
            return list;
        }

        static Grf5Data Job()
        {
            Grf5Data data = new Grf5Data();
            data.Vectors = Square(0, 0);
            data.Drills = Drills();
            return data;
        }

        [Fact]
        public void Grf5WrittenAndReadBackKeepsPathsToolsAndDrills()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "job.grf5");
            Grf5Data data = Job();
            Grf5Writer writer = new Grf5Writer(file, data);
            writer.Save();
            Assert.True(writer.Saved, writer.Message);

            Grf5Reader reader = new Grf5Reader();
            Assert.True(reader.IsThis(file));
            // The reader made with true refuses a grf5 file, while in the grf4 test the same
            // constructor accepts a grf4 file.
            Assert.False(new Grf5Reader(true).IsThis(file));
            reader.Create(file);

            // The lists are compared record by record, byte for byte.
            Assert.Equal(data.Vectors.List, reader.Grf5Data.Vectors.List);
            Assert.Equal(data.Drills.List, reader.Grf5Data.Drills.List);
            Assert.Equal("Mill 3", reader.Grf5Data.Vectors.Tools.GetTool(1).Name);
            Assert.Equal(25, reader.Grf5Data.Vectors.Tools.GetTool(1).WorkingSpeedXY);
            Assert.Equal(1.5, reader.Grf5Data.Drills.Tools.GetTool(2).Diameter);
            Assert.Equal(10f, reader.Grf5Data.Vectors.Max.X);
            // A job written without setting RadiusCorrection reads back with dimension Radius.
            Assert.Equal(Dimension.Radius, reader.Grf5Data.RadiusCorrection.GetDimension());

            // saving into a folder that is missing fails without throwing
            writer = new Grf5Writer(Path.Combine(Path.GetDirectoryName(file), "missing", "job.grf5"), data);
            writer.Save();
            Assert.False(writer.Saved);
        }

        [Fact]
        public void Grf4WrittenIsReadByBothReadersWithItsToolsConverted()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "job.grf4");
            Grf4Data data = new Grf4Data();
            data.Vectors = Square(5, 5);
            data.Drills = Drills();
            Grf4Writer writer = new Grf4Writer(file, data);
            writer.Save();
            Assert.True(writer.Saved, writer.Message);
            // a grf4 file of an older writer marks the corner with G41
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.Load(file);
            // The third Polygon element holds the corner at 15, 15 as hex text. It is decoded as a
            // PolygonGRF4, marked with SetG41 and written back as hex.
            System.Xml.XmlNode node = xml.GetElementsByTagName("Polygon")[2];
            PolygonGRF4 record = new PolygonGRF4(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary.Parse(node.InnerText).Value);
            record.SetG41();
            node.InnerText = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary(record.ToByteArray()).ToString();
            xml.Save(file);

            // The file is read both by the grf5 reader made with true and by the grf4 reader, and
            // both must give the results checked in the loop.
            Grf5Reader grf5Reader = new Grf5Reader(true);
            Assert.True(grf5Reader.IsThis(file));
            grf5Reader.Create(file);
            Grf4Reader grf4Reader = new Grf4Reader();
            Assert.True(grf4Reader.IsThis(file));
            grf4Reader.Create(file);

            foreach (PolygonList vectors in new[] { grf5Reader.Grf5Data.Vectors, grf4Reader.GetVectors() })
            {
                // Square(5, 5) has five points; index 2 is its corner at 5 + 10 = 15, 15.
                Assert.Equal(5, vectors.List.Count);
                Polygon corner = new Polygon(vectors.List[2]);
                Assert.Equal(15f, corner.X);
                Assert.Equal(15f, corner.Y);
                Assert.True(corner.IsDown());
                // The G41 mark reads back as GetG4142 of 1.
                Assert.Equal(1, corner.GetG4142());
                // Tool name, diameter and speed come through from the grf4 tools.
                Assert.Equal("Mill 3", vectors.Tools.GetTool(1).Name);
                Assert.Equal(3, vectors.Tools.GetTool(1).Diameter);
                Assert.Equal(25, vectors.Tools.GetTool(1).WorkingSpeedXY);
            }
            Assert.Equal(3, grf4Reader.GetDrills().List.Count);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OldGrfWrittenAndReadBack(bool aZipped)
        {
            string file = Path.Combine(TestFiles.NewFolder(), "job.grf");
            Grf.GrfWriter writer = new Grf.GrfWriter(file);
            // The theory runs once with compression and once without; IsZipped must follow the
            // setting.
            writer.Compression = aZipped;
            Grf.Polygon first = new Grf.Polygon(1f, 2f, 0f, 1);
            Grf.Polygon second = new Grf.Polygon(11f, 2f, 0f, 1);
            writer.Vectors.List.Add(first.ToByteArray());
            writer.Vectors.List.Add(second.ToByteArray());
            writer.Save();
            Assert.True(writer.Saved, writer.Message);
            Assert.Equal(aZipped, Zip.IsZipped(file));

            Grf.GrfReader reader = new Grf.GrfReader();
            Assert.True(reader.IsThis(file));
            // This reader takes its file through SetFile, then Create without an argument.
            reader.SetFile(file);
            reader.Create();
            Grf.PolygonList vectors = reader.GetVectors();
            vectors.Init(0);
            Assert.Equal(2, vectors.List.Count);
            // The second point, X 11, comes back at index 1, so the order is kept.
            Assert.Equal(11f, new Grf.Polygon((byte[])vectors.List[1]).X);
        }

        [Fact]
        public void DragKnifeCorrectionOfASquareChangesItsCorners()
        {
            System.Collections.Generic.List<Polygon> result;
            using (MainForm form = new MainForm())
            {
                // the offset is set in mm: 0.1 mm is one unit of a file in 0.1 mm
                form.Editor.Settings.Unit = 0.1;
                SkalpSettings settings = MachineDialogTests.Field<SkalpSettings>(form, "mySkalpSettings");
                // Start angle, offset and alignment are set on the form's own SkalpSettings, which
                // DragKnife reads.
                settings.StartAngle = 10f;
                settings.Offset = 0.1f;
                settings.Align = false;
                MethodInfo dragKnife = typeof(MainForm).GetMethod("DragKnife", BindingFlags.NonPublic | BindingFlags.Instance);
                // with nothing open, the command does nothing
                dragKnife.Invoke(form, null);
                Assert.Empty(form.Editor.GetVectors().List);
                // Square(0, 0) has corners from 0, 0 to 10, 10 in file units.
                form.Editor.SetVectors(Square(0, 0));
                dragKnife.Invoke(form, null);
                result = form.Editor.GetVectors().List.ConvertAll(b => new Polygon(b));
            }

            // Each side runs on past its corner by the offset, and the knife swivels round the
            // corner on an arc of that radius to the next side.
            foreach (float[] end in new[] { new[] { 11f, 0f }, new[] { 10f, 11f }, new[] { -1f, 10f }, new[] { 0f, -1f } })
            {
                // With an offset of 1 unit, the bottom side runs on to 10 + 1 = 11, 0, the right
                // side to 10, 11, the top to -1, 10 and the left to 0, -1.
                Assert.Contains(result, p => p.IsDown() && System.Math.Abs(p.X - end[0]) < 0.01 && System.Math.Abs(p.Y - end[1]) < 0.01);
            }
            // A point on the arc of radius 1 round corner 10, 0: 0.5² + 0.866² ≈ 1, at 60 degrees
            // from the run-on end 11, 0.
            Assert.Contains(result, p => System.Math.Abs(p.X - 10.5f) < 0.01 && System.Math.Abs(p.Y - 0.866f) < 0.01);
        }

        [Fact]
        public void SerializableFileOpensTheProgramsOwnObjectsOnly()
        {
            string folder = TestFiles.NewFolder();
            SerializableFile file = new SerializableFile();
            Grf.ToolList tools = new Grf.ToolList(3);
            tools.Name = "Mill";
            // A ToolList saved and opened again keeps its Name.
            file.Save(Path.Combine(folder, "tools.bin"), tools);
            Assert.Equal("Mill", ((Grf.ToolList)file.Open(Path.Combine(folder, "tools.bin"))).Name);

            // a framework type that is not plain data is not created
            file.Save(Path.Combine(folder, "text.bin"), new System.Text.StringBuilder("G01"));
            // Opening the StringBuilder's file must throw SerializationException instead of
            // creating the object.
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => file.Open(Path.Combine(folder, "text.bin")));
        }

        [Fact]
        public void AllToolsAreOffOnlyWhenNoListedToolIsActive()
        {
            Grf.ToolList tools = new Grf.ToolList(3);
            // Tool 1 is listed as used; the first assertion shows that the tools of a new ToolList
            // start active.
            System.Collections.ArrayList used = new System.Collections.ArrayList { new Grf.Txx(1) };
            Assert.False(tools.IsAllToolsOff(used));
            tools.GetTool(1).Activ = false;
            // Once the only listed tool is set inactive, all tools count as off.
            Assert.True(tools.IsAllToolsOff(used));
        }

        [Fact]
        public void ZipAndUnzipGiveTheFileBack()
        {
            string folder = TestFiles.NewFolder();
            string source = Path.Combine(folder, "a.txt");
            File.WriteAllText(source, "G01 X10 Y20");
            Zip zip = new Zip();
            // An archive made from one file is detected by IsZipped; the plain text file is not.
            zip.CreateZip(source, Path.Combine(folder, "a.zip"));
            Assert.True(Zip.IsZipped(Path.Combine(folder, "a.zip")));
            Assert.False(Zip.IsZipped(source));

            zip.UnZip(Path.Combine(folder, "a.zip"), Path.Combine(folder, "b.txt"));
            Assert.Equal("G01 X10 Y20", File.ReadAllText(Path.Combine(folder, "b.txt")));

            // an archive of two files unzips to the last one
            File.WriteAllText(Path.Combine(folder, "c.txt"), "G00 Z5");
            // With two files in one archive, unzipping to one target leaves the content of the
            // last one, c.txt.
            Zip.CreateZip(new System.Collections.Generic.List<string> { source, Path.Combine(folder, "c.txt") }, Path.Combine(folder, "two.zip"), 1);
            zip.UnZip(Path.Combine(folder, "two.zip"), Path.Combine(folder, "b.txt"));
            Assert.Equal("G00 Z5", File.ReadAllText(Path.Combine(folder, "b.txt")));
        }
    }
}

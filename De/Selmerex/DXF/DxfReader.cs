/*
 * Parses a DXF text file code by code and turns its drawing entities into Polygon records on a
 * temp file; it can also write DXF entity text. Create drives the parse. It finds ENTITIES and
 * BLOCK sections and hands each entity name to a Read* method, which consumes that entity's
 * code/value pairs and returns the 0 line that ends it. Entities read inside a block are only
 * stored in a DxfBlock, and become output when an INSERT copies them. Everything else goes through
 * Add2PolyList to the PolygonWriter, after arcs, bulged polyline segments and splines are
 * flattened into vertex rows. Layer names become byte tool indexes through LayerToolList, and
 * color numbers map to RGB through a 256-entry table built in the constructor.
 */
namespace De.Selmerex.DXF
{
    using De.Selmerex.GlView.Standard;
    using De.Selmerex.Help;
    using De.Selmerex.Utility.CNC;
    using De.Selmerex.Utility.File.Txt;
    using De.Selmerex.Utility.Formulary;
    using De.Selmerex.Utility.Parser;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using Arc = De.Selmerex.GlView.Standard.Arc;
    using Point = De.Selmerex.GlView.Standard.Point;

    /// <summary>
    /// An instance keeps its parse state in fields: the open file, current block, last written
    /// polygon, layer list and pending bulge. The Read* methods therefore only work during a Create
    /// run, while tr is open.
    /// </summary>
    public class DxfReader : I_FileReader, I_CncData
    {
        private ArrayList myTools = new ArrayList();
        /// <summary>
        /// Next ID given to a Polygon; starts at 1 and rises by one each time Add2PolyList assigns
        /// an ID.
        /// </summary>
        private int myId = 1;
        /// <summary>
        /// Receives every Polygon the reader emits; it is opened on the temp file path given to the
        /// constructor and closed at the end of Create.
        /// </summary>
        private PolygonWriter myWriter;
        /// <summary>
        /// Built over the same temp file path as myWriter; GetVectors hands out this object.
        /// </summary>
        private PolygonList myPolygonList;
        /// <summary>
        /// Last Polygon written. Add2PolyList compares against it to choose SetUp or SetDown for a
        /// new start point and to drop repeated points. It is null until the first write.
        /// </summary>
        private Polygon myLast;
        private string myDefaultLayer;
        /// <summary>
        /// Entries of the form "layerName colorIndex", one for each layer table record that reaches
        /// a 62 code.
        /// </summary>
        private ArrayList myAcDbLayerTableRecord = new ArrayList();
        /// <summary>
        /// RGB colors indexed by DXF color number (group 62). Entry 0 is never assigned, so it
        /// keeps the default Color.
        /// </summary>
        private Color[] myAutocadColorTable;
        /// <summary>
        /// Insertion point of the INSERT being read, from its 10/20/30 codes; ReadINSERT resets all
        /// three to zero before reading.
        /// </summary>
        private float xOffset;
        private float yOffset;
        private float zOffset;
        private ArrayList entities = new ArrayList();
        /// <summary>
        /// Block being filled, or the last block read; Create replaces it each time it meets a
        /// BLOCK line.
        /// </summary>
        private DxfBlock block;
        /// <summary>
        /// Every block read so far, in file order. ReadINSERT searches it by name, so a block must
        /// come before any INSERT that uses it.
        /// </summary>
        private ArrayList blocks = new ArrayList();
        /// <summary>
        /// True outside a block. Each entity reader checks it: false stores the entity in block,
        /// true sends it to Add2PolyList. Create sets it false at BLOCK and true at ENDSEC,
        /// ENDBLOCK or ENDBLK.
        /// </summary>
        private bool endblock = true;
        private DXFProperties myDxfProperties;
        /// <summary>
        /// Layer names in order of first use; an entity's T is the position of its layer name in
        /// this list.
        /// </summary>
        private ArrayList layerToolList = new ArrayList();
        private string myMessage = "";
        private TxtFile tr;
        /// <summary>
        /// Replaced by tr.Length when Create opens the file. Besides feeding MaxCount, it is the
        /// upper bound for the knot and control point counts ReadSPLINE accepts.
        /// </summary>
        private long myMaxCount = 100L;
        /// <summary>
        /// Bounding box left by the last GetCentre call.
        /// </summary>
        private float theXMax;
        private float theXMin;
        private float theYMax;
        private float theYMin;
        /// <summary>
        /// Bulge of the vertex read last. ReadVERTEX resets it to 0 and then sets it from code 42;
        /// ReadLWPOLYLINE sets it from code 42.
        /// </summary>
        private float bulge;
        private ArrayList pts = new ArrayList();
        /// <summary>
        /// Working vertex list shared by ReadPOLYLINE, ReadLWPOLYLINE and calculateBulge. Each
        /// polyline reader clears it before use, and calculateBulge edits its tail.
        /// </summary>
        private ArrayList vertices = new ArrayList();
        /// <summary>
        /// Bulge still to be applied to the segment that ends at the next vertex added;
        /// calculateBulge consumes it and resets it to 0.
        /// </summary>
        private float actualBulge;

        /// <summary>
        /// Sets up the writer and list over aTempFile and fills the color table in stages. The
        /// stages are: fixed entries 1 to 9, base colors at every tenth index from 10 to 240,
        /// darker shades of each base, the +1 entries of each decade, a second set of shades, and
        /// entries 250 to 255.
        /// </summary>
        public DxfReader(DXFProperties aDxfProperties, string defaultLayer, string aTempFile)
        {
            this.myDefaultLayer = defaultLayer;
            this.myAutocadColorTable = new Color[0x100];
            this.myWriter = new PolygonWriter(aTempFile);
            this.myPolygonList = new PolygonList(aTempFile, Dimension._2D, false);
            this.myDxfProperties = aDxfProperties;
            this.myAutocadColorTable[1] = Color.FromArgb(0xff, 0, 0);
            this.myAutocadColorTable[2] = Color.FromArgb(0xff, 0xff, 0);
            this.myAutocadColorTable[3] = Color.FromArgb(0, 0xff, 0);
            this.myAutocadColorTable[4] = Color.FromArgb(0, 0xff, 0xff);
            this.myAutocadColorTable[5] = Color.FromArgb(0, 0, 0xff);
            this.myAutocadColorTable[6] = Color.FromArgb(0xff, 0, 0xff);
            this.myAutocadColorTable[7] = Color.FromArgb(0xff, 0xff, 0xff);
            this.myAutocadColorTable[8] = Color.FromArgb(0x80, 0x80, 0x80);
            this.myAutocadColorTable[9] = Color.FromArgb(0xc0, 0xc0, 0xc0);
            this.myAutocadColorTable[10] = Color.FromArgb(0xff, 0, 0);
            this.myAutocadColorTable[20] = Color.FromArgb(0xff, 0x3f, 0);
            this.myAutocadColorTable[30] = Color.FromArgb(0xff, 0x7f, 0);
            this.myAutocadColorTable[40] = Color.FromArgb(0xff, 0xbf, 0);
            this.myAutocadColorTable[50] = Color.FromArgb(0xff, 0xff, 0);
            this.myAutocadColorTable[60] = Color.FromArgb(0xbf, 0xff, 0);
            this.myAutocadColorTable[70] = Color.FromArgb(0x7f, 0xff, 0);
            this.myAutocadColorTable[80] = Color.FromArgb(0x3f, 0xff, 0);
            this.myAutocadColorTable[90] = Color.FromArgb(0, 0xff, 0);
            this.myAutocadColorTable[100] = Color.FromArgb(0, 0xff, 0x3f);
            this.myAutocadColorTable[110] = Color.FromArgb(0, 0xff, 0x7f);
            this.myAutocadColorTable[120] = Color.FromArgb(0, 0xff, 0xbf);
            this.myAutocadColorTable[130] = Color.FromArgb(0, 0xff, 0xff);
            this.myAutocadColorTable[140] = Color.FromArgb(0, 0xbf, 0xff);
            this.myAutocadColorTable[150] = Color.FromArgb(0, 0x7f, 0xff);
            this.myAutocadColorTable[160] = Color.FromArgb(0, 0x3f, 0xff);
            this.myAutocadColorTable[170] = Color.FromArgb(0, 0, 0xff);
            this.myAutocadColorTable[180] = Color.FromArgb(0x3f, 0, 0xff);
            this.myAutocadColorTable[190] = Color.FromArgb(0x7f, 0, 0xff);
            this.myAutocadColorTable[200] = Color.FromArgb(0xbf, 0, 0xff);
            this.myAutocadColorTable[210] = Color.FromArgb(0xff, 0, 0xff);
            this.myAutocadColorTable[220] = Color.FromArgb(0xff, 0, 0xbf);
            this.myAutocadColorTable[230] = Color.FromArgb(0xff, 0, 0x7f);
            this.myAutocadColorTable[240] = Color.FromArgb(0xff, 0, 0x3f);
            // For each base at i*10, with i from 1 to 24, this fills i*10+2, +4, +6 and +8 with
            // the base scaled by 0.8, 0.6, 0.5 and 0.3, truncated by the int cast. Base 10 is
            // (255,0,0), so 12 becomes (204,0,0), 14 (153,0,0), 16 (127,0,0) and 18 (76,0,0).
            for (int i = 1; i < 0x19; i++)
            {
                this.myAutocadColorTable[(i * 10) + 2] = Color.FromArgb((int) (this.myAutocadColorTable[i * 10].R * 0.8), (int) (this.myAutocadColorTable[i * 10].G * 0.8), (int) (this.myAutocadColorTable[i * 10].B * 0.8));
                this.myAutocadColorTable[(i * 10) + 4] = Color.FromArgb((int) (this.myAutocadColorTable[i * 10].R * 0.6), (int) (this.myAutocadColorTable[i * 10].G * 0.6), (int) (this.myAutocadColorTable[i * 10].B * 0.6));
                this.myAutocadColorTable[(i * 10) + 6] = Color.FromArgb((int) (this.myAutocadColorTable[i * 10].R * 0.5), (int) (this.myAutocadColorTable[i * 10].G * 0.5), (int) (this.myAutocadColorTable[i * 10].B * 0.5));
                this.myAutocadColorTable[(i * 10) + 8] = Color.FromArgb((int) (this.myAutocadColorTable[i * 10].R * 0.3), (int) (this.myAutocadColorTable[i * 10].G * 0.3), (int) (this.myAutocadColorTable[i * 10].B * 0.3));
            }
            // The +1 entry of each decade is set by hand. This happens after the first shade loop,
            // so that loop never reads these entries.
            this.myAutocadColorTable[11] = Color.FromArgb(0xff, 0x7f, 0x7f);
            this.myAutocadColorTable[0x15] = Color.FromArgb(0xff, 0x9f, 0x7f);
            this.myAutocadColorTable[0x1f] = Color.FromArgb(0xff, 0xbf, 0x7f);
            this.myAutocadColorTable[0x29] = Color.FromArgb(0xff, 0xdf, 0x7f);
            this.myAutocadColorTable[0x33] = Color.FromArgb(0xff, 0xff, 0x7f);
            this.myAutocadColorTable[0x3d] = Color.FromArgb(0xdf, 0xff, 0x7f);
            this.myAutocadColorTable[0x47] = Color.FromArgb(0xbf, 0xff, 0x7f);
            this.myAutocadColorTable[0x51] = Color.FromArgb(0x9f, 0xff, 0x7f);
            this.myAutocadColorTable[0x5b] = Color.FromArgb(0x7f, 0xff, 0x7f);
            this.myAutocadColorTable[0x65] = Color.FromArgb(0x7f, 0xff, 0x9f);
            this.myAutocadColorTable[0x6f] = Color.FromArgb(0x7f, 0xff, 0xbf);
            this.myAutocadColorTable[0x79] = Color.FromArgb(0x7f, 0xff, 0xdf);
            this.myAutocadColorTable[0x83] = Color.FromArgb(0x7f, 0xff, 0xff);
            this.myAutocadColorTable[0x8d] = Color.FromArgb(0x7f, 0xdf, 0xff);
            this.myAutocadColorTable[0x97] = Color.FromArgb(0x7f, 0xbf, 0xff);
            this.myAutocadColorTable[0xa1] = Color.FromArgb(0x7f, 0x9f, 0xff);
            this.myAutocadColorTable[0xab] = Color.FromArgb(0x7f, 0x7f, 0xff);
            this.myAutocadColorTable[0xb5] = Color.FromArgb(0x9f, 0x7f, 0xff);
            this.myAutocadColorTable[0xbf] = Color.FromArgb(0xbf, 0x7f, 0xff);
            this.myAutocadColorTable[0xc9] = Color.FromArgb(0xdf, 0x7f, 0xff);
            this.myAutocadColorTable[0xd3] = Color.FromArgb(0xff, 0x7f, 0xff);
            this.myAutocadColorTable[0xdd] = Color.FromArgb(0xff, 0x7f, 0xdf);
            this.myAutocadColorTable[0xe7] = Color.FromArgb(0xff, 0x7f, 0xbf);
            this.myAutocadColorTable[0xf1] = Color.FromArgb(0xff, 0x7f, 0x9f);
            // Fills j*10+3, +5, +7 and +9 for each decade, using the same four factors, each
            // applied to the base entry j*10.
            for (int j = 1; j < 0x19; j++)
            {
                this.myAutocadColorTable[(j * 10) + 3] = Color.FromArgb((int) (this.myAutocadColorTable[j * 10].R * 0.8), (int) (this.myAutocadColorTable[j * 10].G * 0.8), (int) (this.myAutocadColorTable[j * 10].B * 0.8));
                this.myAutocadColorTable[(j * 10) + 5] = Color.FromArgb((int) (this.myAutocadColorTable[j * 10].R * 0.6), (int) (this.myAutocadColorTable[j * 10].G * 0.6), (int) (this.myAutocadColorTable[j * 10].B * 0.6));
                this.myAutocadColorTable[(j * 10) + 7] = Color.FromArgb((int) (this.myAutocadColorTable[j * 10].R * 0.5), (int) (this.myAutocadColorTable[j * 10].G * 0.5), (int) (this.myAutocadColorTable[j * 10].B * 0.5));
                this.myAutocadColorTable[(j * 10) + 9] = Color.FromArgb((int) (this.myAutocadColorTable[j * 10].R * 0.3), (int) (this.myAutocadColorTable[j * 10].G * 0.3), (int) (this.myAutocadColorTable[j * 10].B * 0.3));
            }
            // After these six entries every index from 1 to 255 holds a color.
            this.myAutocadColorTable[250] = Color.FromArgb(0x33, 0x33, 0x33);
            this.myAutocadColorTable[0xfb] = Color.FromArgb(0x5b, 0x5b, 0x5b);
            this.myAutocadColorTable[0xfc] = Color.FromArgb(0x84, 0x84, 0x84);
            this.myAutocadColorTable[0xfd] = Color.FromArgb(0xad, 0xad, 0xad);
            this.myAutocadColorTable[0xfe] = Color.FromArgb(0xd6, 0xd6, 0xd6);
            this.myAutocadColorTable[0xff] = Color.FromArgb(0xff, 0xff, 0xff);
        }

        /// <summary>
        /// Turns one entity into Polygon records on myWriter. Lines and points give a start record
        /// and an end record; arcs, circles, ellipses and both polyline kinds give one record per
        /// kept vertex. The entity's offset is added to each coordinate, and Z is not assigned when
        /// IgnoreZ is on. myLast is updated after each write so the next entity can join on where
        /// this one ended.
        /// </summary>
        private void Add2PolyList(Entity ent)
        {
            // The ID set here is replaced from myId before any write.
            Polygon item = new Polygon {
                Commands = 1,
                ID = this.myId
            };
            if ((ent.Name == "line") || (ent.Name == "point"))
            {
                // SetUp when there is no previous record, when the entity does not start at
                // myLast's position, or when its layer index T differs. Otherwise SetDown, so a
                // line that starts where the previous one ended carries straight on.
                if ((((this.myLast == null) || (this.myLast.X != ent.Vertices[0, 0])) || ((this.myLast.Y != ent.Vertices[0, 1]) || (this.myLast.Z != ent.Vertices[0, 2]))) || (this.myLast.T != ent.T))
                {
                    item.SetUp();
                }
                else
                {
                    item.SetDown();
                }
                item.X = ent.Vertices[0, 0] + ent.offset[0];
                item.Y = ent.Vertices[0, 1] + ent.offset[1];
                if (!this.myDxfProperties.IgnoreZ)
                {
                    item.Z = ent.Vertices[0, 2] + ent.offset[2];
                }
                item.T = ent.T;
                // The start record is written only if it differs from myLast. A clone is kept
                // because item is reused for the end point below.
                if ((this.myLast == null) || !this.myLast.EqualsXYZABTDown(item))
                {
                    item.ID = this.myId++;
                    this.myWriter.Write(item);
                    this.myLast = (Polygon) item.Clone();
                }
                // The end record is always SetDown; for a point the end coordinates equal the
                // start.
                item.SetDown();
                if (ent.Name == "line")
                {
                    item.X = ent.Vertices[1, 0] + ent.offset[0];
                    item.Y = ent.Vertices[1, 1] + ent.offset[1];
                }
                else if (ent.Name == "point")
                {
                    item.X = ent.Vertices[0, 0] + ent.offset[0];
                    item.Y = ent.Vertices[0, 1] + ent.offset[1];
                }
                if (!this.myDxfProperties.IgnoreZ)
                {
                    if (ent.Name == "line")
                    {
                        item.Z = ent.Vertices[1, 2] + ent.offset[2];
                    }
                    else if (ent.Name == "point")
                    {
                        item.Z = ent.Vertices[0, 2] + ent.offset[2];
                    }
                }
                // An end equal to the last record adds nothing. Otherwise item itself becomes
                // myLast, since it is not changed after this.
                if ((this.myLast != null) && this.myLast.EqualsXYZABTDown(item))
                {
                    return;
                }
                item.ID = this.myId++;
                this.myWriter.Write(item);
                this.myLast = item;
            }
            else if (((ent.Name == "arc") || (ent.Name == "circle")) || (((ent.Name == "ellipse") || (ent.Name == "polyline")) || (ent.Name == "lwpolyline")))
            {
                // Arcs and circles without vertices are flattened with refinement 0.1, and
                // ellipses without vertices through cvEllipse2Poly, before Vertices is read below.
                if ((ent.Name == "arc") || (ent.Name == "circle"))
                {
                    if (ent.Vertices == null)
                    {
                        Arc arc = (Arc) ent;
                        arc.UpdateRefinement(0.1f);
                    }
                }
                // Copies made by INSERT already hold their points.
                if ((ent.Name == "ellipse") && (ent.Vertices == null))
                {
                    Ellipse ellipse = (Ellipse) ent;
                    ellipse.cvEllipse2Poly();
                }
                // Unlike the line branch, the up/down choice for the first vertex looks only at
                // position, not at T.
                if (((this.myLast == null) || (this.myLast.X != ent.Vertices[0, 0])) || ((this.myLast.Y != ent.Vertices[0, 1]) || (this.myLast.Z != ent.Vertices[0, 2])))
                {
                    item.SetUp();
                }
                else
                {
                    item.SetDown();
                }
                item.X = ent.Vertices[0, 0] + ent.offset[0];
                item.Y = ent.Vertices[0, 1] + ent.offset[1];
                if (!this.myDxfProperties.IgnoreZ)
                {
                    item.Z = (ent.Vertices[0, 2] + 0f) + ent.offset[2];
                }
                item.T = ent.T;
                // In this branch an ID is taken for every vertex, written or not, so the IDs that
                // reach the file can skip numbers.
                item.ID = this.myId++;
                if ((this.myLast == null) || !this.myLast.EqualsXYZABTDown(item))
                {
                    this.myWriter.Write(item);
                    this.myLast = (Polygon) item.Clone();
                }
                item.SetDown();
                // Vertices is an [n,3] array, so Length / 3 is the row count n; row 0 was handled
                // above.
                for (int i = 1; i < (ent.Vertices.Length / 3); i++)
                {
                    item.X = ent.Vertices[i, 0] + ent.offset[0];
                    item.Y = ent.Vertices[i, 1] + ent.offset[1];
                    if (!this.myDxfProperties.IgnoreZ)
                    {
                        item.Z = ent.Vertices[i, 2] + ent.offset[2];
                    }
                    item.ID = this.myId++;
                    // A vertex is written when there is no previous record, when it is the last
                    // row, or when it differs from myLast and either the entity is a polyline or
                    // lwpolyline or IsL finds it at least the vector length from myLast. Curves
                    // therefore drop points closer than that to the last written one, while
                    // polylines keep every distinct point. With length 0.2 and arc points 0.05
                    // apart, distances from the last written point run 0.05, 0.10, 0.15, 0.20, and
                    // only the fourth point is written.
                    if (((this.myLast == null) || (i == ((ent.Vertices.Length / 3) - 1))) || (!this.myLast.EqualsXYZABTDown(item) && ((this.IsL(this.myLast, item) || (ent.Name == "polyline")) || (ent.Name == "lwpolyline"))))
                    {
                        this.myWriter.Write(item);
                        this.myLast = (Polygon) item.Clone();
                    }
                }
            }
        }

        /// <summary>
        /// Says whether aNew lies at least the configured VectorLength from aLast, measuring
        /// between their GetPointF points; a setting of 0 counts as 0.2. The distance is cast to
        /// decimal before comparing, and since the test is &gt;=, a distance exactly at the limit
        /// passes.
        /// </summary>
        private bool IsL(Polygon aLast, Polygon aNew)
        {
            decimal vectorLength = this.myDxfProperties.VectorLength;
            if (vectorLength == 0M)
            {
                vectorLength = 0.2M;
            }
            double length = MathEx.VectorLength(aLast.GetPointF(), aNew.GetPointF());
            return (((decimal) length) >= vectorLength);
        }

        /// <summary>
        /// Opens a SECTION named ENTITIES; entity Write* calls go after it, and WriteFooter closes
        /// it.
        /// </summary>
        public void WriteHeader(TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("SECTION");
            tw.WriteLine("  2");
            tw.WriteLine("ENTITIES");
        }

        /// <summary>
        /// Closes the section opened by WriteHeader and ends the file with EOF.
        /// </summary>
        public void WriteFooter(TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("ENDSEC");
            tw.WriteLine("  0");
            tw.WriteLine("EOF");
        }

        /// <summary>
        /// Each Write* method emits code and value lines: 0 with the entity name, 8 with
        /// myDefaultLayer, 62 with the nearest table color from BestMatch, then the coordinates.
        /// Numbers use the invariant culture, so the decimal separator is a dot whatever the
        /// machine locale. p1 needs at least three elements.
        /// </summary>
        public void WritePOINT(float[] p1, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("POINT");
            tw.WriteLine("  8");
            tw.WriteLine(this.myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(this.BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(p1[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(p1[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(p1[2].ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The start point goes under codes 10/20/30 and the end point under 11/21/31.
        /// </summary>
        public void WriteLINE(float x1, float y1, float z1, float x2, float y2, float z2, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("LINE");
            tw.WriteLine("  8");
            tw.WriteLine(this.myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(this.BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(x1.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(y1.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(z1.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 11");
            tw.WriteLine(x2.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 21");
            tw.WriteLine(y2.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 31");
            tw.WriteLine(z2.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Angles are written unchanged under 50 and 51; extrusionDir needs at least three
        /// elements, written under 210/220/230.
        /// </summary>
        public void WriteARC(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, float[] extrusionDir, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("ARC");
            tw.WriteLine("  8");
            tw.WriteLine(this.myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(this.BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(xCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(yCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(zCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 40");
            tw.WriteLine(radius.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 50");
            tw.WriteLine(startAngle.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 51");
            tw.WriteLine(endAngle.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("210");
            tw.WriteLine(extrusionDir[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("220");
            tw.WriteLine(extrusionDir[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("230");
            tw.WriteLine(extrusionDir[2].ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Same layout as WriteARC without the two angle codes.
        /// </summary>
        public void WriteCIRCLE(float xCenter, float yCenter, float zCenter, float radius, float[] extrusionDir, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("CIRCLE");
            tw.WriteLine("  8");
            tw.WriteLine(this.myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(this.BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(xCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(yCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(zCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 40");
            tw.WriteLine(radius.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("210");
            tw.WriteLine(extrusionDir[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("220");
            tw.WriteLine(extrusionDir[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("230");
            tw.WriteLine(extrusionDir[2].ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The corners go under codes 10 to 13, 20 to 23 and 30 to 33. Read3DFACE treats a face
        /// whose third and fourth corners are equal as a triangle.
        /// </summary>
        public void Write3DFACE(float[] p1, float[] p2, float[] p3, float[] p4, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("3DFACE");
            tw.WriteLine("  8");
            tw.WriteLine(this.myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(this.BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(p1[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(p1[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(p1[2].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 11");
            tw.WriteLine(p2[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 21");
            tw.WriteLine(p2[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 31");
            tw.WriteLine(p2[2].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 12");
            tw.WriteLine(p3[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 22");
            tw.WriteLine(p3[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 32");
            tw.WriteLine(p3[2].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 13");
            tw.WriteLine(p4[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 23");
            tw.WriteLine(p4[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 33");
            tw.WriteLine(p4[2].ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes a header with a zero point and the value 8 under code 70, then one VERTEX per row
        /// of points, then SEQEND. points needs at least three columns.
        /// </summary>
        public void WritePOLYLINE(float[,] points, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("POLYLINE");
            tw.WriteLine("  8");
            tw.WriteLine(this.myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(this.BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine("0.0");
            tw.WriteLine(" 20");
            tw.WriteLine("0.0");
            tw.WriteLine(" 30");
            tw.WriteLine("0.0");
            tw.WriteLine(" 70");
            tw.WriteLine("8");
            for (int i = 0; i < points.GetLength(0); i++)
            {
                tw.WriteLine("  0");
                tw.WriteLine("VERTEX");
                tw.WriteLine(" 10");
                tw.WriteLine(points[i, 0].ToString(CultureInfo.InvariantCulture));
                tw.WriteLine(" 20");
                tw.WriteLine(points[i, 1].ToString(CultureInfo.InvariantCulture));
                tw.WriteLine(" 30");
                tw.WriteLine(points[i, 2].ToString(CultureInfo.InvariantCulture));
            }
            tw.WriteLine("  0");
            tw.WriteLine("SEQEND");
        }

        /// <summary>
        /// Reads codes up to the next 0 code; corners missing from the file stay 0. Equal third and
        /// fourth corners give a TriangularFace with the layer index, otherwise a QuadFace, and
        /// either is passed to Add2PolyList. Returns the 0 line so Create can read the next entity
        /// name.
        /// </summary>
        public string Read3DFACE()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            float[] aP1 = new float[3];
            float[] aP2 = new float[3];
            float[] aP3 = new float[3];
            float[] aP4 = new float[3];
            while (true)
            {
                string str = this.ReadDxfLine();
                if (str.Trim() == "0")
                {
                    if ((aP3[0] == aP4[0]) && ((aP3[1] == aP4[1]) && (aP3[2] == aP4[2])))
                    {
                        TriangularFace face1 = new TriangularFace(aP1, aP2, aP3, this.GetStandardColor(aColorIndex)) {
                            Name = "triangle",
                            T = this.getLayerIndex(aLayerName)
                        };
                        this.Add2PolyList(face1);
                    }
                    else
                    {
                        QuadFace face2 = new QuadFace(aP1[0], aP1[1], aP1[2], aP2[0], aP2[1], aP2[2], aP3[0], aP3[1], aP3[2], aP4[0], aP4[1], aP4[2], this.GetStandardColor(aColorIndex)) {
                            Name = "quad"
                        };
                        this.Add2PolyList(face2);
                    }
                    return str;
                }
                // A code not listed falls to the ReadDxfLine after the switch, which skips its
                // value line so reading stays in code/value pairs.
                switch (str.Trim())
                {
                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        aP1[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        aP1[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        aP1[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "11":
                        aP2[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "21":
                        aP2[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "31":
                        aP2[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "12":
                        aP3[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "22":
                        aP3[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "32":
                        aP3[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "13":
                        aP4[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "23":
                        aP4[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "33":
                        aP4[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Reads the pairs of a layer table record, keeping the name from code 2, until a 62 code.
        /// It then stores "name color" and returns the 62 line. If 62 comes before any 2, the
        /// stored text starts with the space because the null name adds nothing.
        /// </summary>
        private string ReadAcDbLayerTableRecord()
        {
            int colorIndex = 7;
            string layerName = null;
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "62")
                {
                    colorIndex = DllString.StrToL(this.ReadDxfLine());
                    this.myAcDbLayerTableRecord.Add(layerName + " " + colorIndex);
                    return line;
                }
                string code = line.Trim();
                if ((code == null) || (code != "2"))
                {
                    this.ReadDxfLine();
                }
                else
                {
                    layerName = this.ReadDxfLine().Trim();
                }
            }
        }

        /// <summary>
        /// Collects center, radius, start and end angles, extrusion direction, layer and color. At
        /// the 0 code it builds an Arc carrying ArcDetail and VectorLength from the properties.
        /// Inside a block the arc is only stored; outside, Add2PolyList flattens and writes it.
        /// </summary>
        private string ReadARC()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            float[] aCenter = new float[3];
            float radius = 0f;
            float startAngle = 0f;
            float endAngle = 0f;
            // Extrusion is +Z unless codes 210 to 230 give another direction.
            double[] extrusionDir = new double[] { 0.0, 0.0, 1.0 };
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    Arc arc1 = new Arc(aCenter[0], aCenter[1], aCenter[2], radius, startAngle, endAngle, extrusionDir, this.GetStandardColor(aColorIndex)) {
                        ArcSolution = this.myDxfProperties.ArcDetail,
                        VectorLength = this.myDxfProperties.VectorLength,
                        Name = "arc",
                        T = this.getLayerIndex(aLayerName)
                    };
                    if (!this.endblock)
                    {
                        this.block.addEntity(arc1);
                    }
                    else
                    {
                        this.Add2PolyList(arc1);
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;

                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        aCenter[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        aCenter[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        aCenter[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "40":
                        radius = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "50":
                        startAngle = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "51":
                        endAngle = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "210":
                        extrusionDir[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "220":
                        extrusionDir[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "230":
                        extrusionDir[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Reads the BLOCK header pairs up to the next 0 code and returns that line. Code 2 names
        /// the block; other codes are skipped. Create has already made this.block, so the name goes
        /// onto the new block.
        /// </summary>
        private string ReadBLOCK()
        {
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    return line;
                }
                string code = line.Trim();
                if ((code == null) || (code != "2"))
                {
                    this.ReadDxfLine();
                }
                else
                {
                    this.endblock = false;
                    this.block.blockName = this.ReadDxfLine();
                }
            }
        }

        /// <summary>
        /// Works like ReadARC without the angles; here the extrusion values are parsed as double.
        /// </summary>
        public string ReadCIRCLE()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            float[] aCenter = new float[3];
            float radius = 0f;
            double[] extrusionDir = new double[] { 0.0, 0.0, 1.0 };
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    Circle circle1 = new Circle(aCenter[0], aCenter[1], aCenter[2], radius, extrusionDir, this.GetStandardColor(aColorIndex)) {
                        ArcSolution = this.myDxfProperties.ArcDetail,
                        VectorLength = this.myDxfProperties.VectorLength,
                        Name = "circle",
                        T = this.getLayerIndex(aLayerName)
                    };
                    if (!this.endblock)
                    {
                        this.block.addEntity(circle1);
                    }
                    else
                    {
                        this.Add2PolyList(circle1);
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        aCenter[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        aCenter[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        aCenter[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "40":
                        radius = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "210":
                        extrusionDir[0] = DllString.StrToD(this.ReadDxfLine());
                        continue;

                    case "220":
                        extrusionDir[1] = DllString.StrToD(this.ReadDxfLine());
                        continue;

                    case "230":
                        extrusionDir[2] = DllString.StrToD(this.ReadDxfLine());
                        continue;

                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Looks up a color number. Anything outside 0 to 255, such as 256 or -1, gets entry 0,
        /// which is the unassigned default Color.
        /// </summary>
        public Color GetStandardColor(int id)
        {
            if ((id > -1) && (id < 0x100))
            {
                return this.myAutocadColorTable[id];
            }
            return this.myAutocadColorTable[0];
        }

        /// <summary>
        /// Finds the table index whose RGB is nearest to originalColor by Euclidean distance; alpha
        /// is ignored. The strict &lt; keeps the lowest index on ties. Entry 0 has R, G and B of 0,
        /// so pure black returns 0. (250,10,10) is 15 away from (255,0,0), which first appears at
        /// index 1, so it returns 1.
        /// </summary>
        public int BestMatch(Color originalColor)
        {
            int index = 0;
            int current = 0;
            double bestDistance = 1.7976931348623157E+308;
            foreach (Color color in this.myAutocadColorTable)
            {
                int dr = originalColor.R - color.R;
                int dg = originalColor.G - color.G;
                int db = originalColor.B - color.B;
                double distance = Math.Sqrt(((dr * dr) + (dg * dg)) + (db * db));
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    index = current;
                }
                current++;
            }
            return index;
        }

        /// <summary>
        /// Returns the position of layerName in LayerToolList, appending the name first if it is
        /// new. Names compare exactly, case and spaces included. Given "A", then "B", then "A", the
        /// results are 0, 1, 0. The result is cast to byte, so the 257th distinct name gets 0
        /// again.
        /// </summary>
        private byte getLayerIndex(string layerName)
        {
            bool found = false;
            int index = 0;
            for (index = 0; index < this.LayerToolList.Count; index++)
            {
                if (layerName == ((string) this.LayerToolList[index]))
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                this.LayerToolList.Add(layerName);
                return (byte) (this.LayerToolList.Count - 1);
            }
            return (byte) index;
        }

        /// <summary>
        /// Passes each stored entity to Add2PolyList in list order.
        /// </summary>
        private void getEntities()
        {
            foreach (Entity entity in this.entities)
            {
                this.Add2PolyList(entity);
            }
        }

        /// <summary>
        /// Reads an ellipse and turns it into the values the Ellipse constructor takes: center X
        /// and Y, the minor half length held in arcAngle, the major half length axishalf, the axis
        /// angle vektorwinkel in degrees, and two mapped angles. The work for 40 uses the axis
        /// endpoint from 11/21, and the work for 42 also rewrites the value from 41. Those codes
        /// must therefore arrive in that order.
        /// </summary>
        public string ReadELLIPSE()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            point pCenter = new point();
            point pAxis = new point();
            point zero = new point();
            double endAngle = 0.0;
            double startAngle = 0.0;
            double arcAngle = 0.0;
            double axishalf = 0.0;
            double excentricity = 0.0;
            double vektorwinkel = 0.0;
            De.Selmerex.GlView.Geometry.Vector vector = new De.Selmerex.GlView.Geometry.Vector();
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    // Arguments go in this order: center X, center Y, 0 for Z, arcAngle, axishalf,
                    // vektorwinkel, endAngle, startAngle. ArcDetail is set as Resolution here, not
                    // ArcSolution.
                    Ellipse ellipse1 = new Ellipse((double) pCenter.x, (double) pCenter.y, 0.0, arcAngle, axishalf, vektorwinkel, endAngle, startAngle, this.GetStandardColor(aColorIndex));
                    ellipse1.Resolution = this.myDxfProperties.ArcDetail;
                    ellipse1.VectorLength = this.myDxfProperties.VectorLength;
                    ellipse1.Name = "ellipse";
                    ellipse1.T = this.getLayerIndex(aLayerName);
                    if (!this.endblock)
                    {
                        this.block.addEntity(ellipse1);
                    }
                    else
                    {
                        this.Add2PolyList(ellipse1);
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        pCenter.x = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        pCenter.y = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        pCenter.z = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "11":
                        pAxis.x = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "21":
                        pAxis.y = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "31":
                        pAxis.z = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "210":
                        zero.x = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "220":
                        zero.y = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "230":
                        zero.z = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    // axishalf is the XY length of the axis vector, and arcAngle is that length
                    // times the ratio read here. An axis of (0,5) with ratio 0.5 gives 5 and 2.5.
                    case "40":
                    {
                        axishalf = (float) Math.Sqrt((double) ((pAxis.x * pAxis.x) + (pAxis.y * pAxis.y)));
                        excentricity = DllString.StrToF(this.ReadDxfLine());
                        arcAngle = axishalf * excentricity;
                        vector = new De.Selmerex.GlView.Geometry.Vector(pAxis.x, pAxis.y, pAxis.z);
                        vector.Length();
                        vector.Normalize();
                        float[] axisDirection = new float[3];
                        axisDirection[0] = vector.x;
                        axisDirection[1] = vector.y;
                        float[] yAxis = new float[3];
                        yAxis[1] = 1f;
                        // vektorwinkel is the angle between the axis direction and +Y, scaled to
                        // degrees. It is negated when the axis has negative X and nonzero Y, so
                        // (0,5) gives 0 and (-5,3) gives a negative angle.
                        vektorwinkel = De.Selmerex.GlView.Geometry.Vector.AngleBetweenTwoVectors(axisDirection, yAxis);
                        vektorwinkel = (vektorwinkel * 360.0) / 6.2831854820251465;
                        if (((vector.x < 0f) && (vector.y > 0f)) || ((vector.x < 0f) && (vector.y < 0f)))
                        {
                            vektorwinkel *= -1.0;
                        }
                        continue;
                    }

                    // Radians are turned into degrees, and one 360 is subtracted if the result is
                    // above 360.
                    case "41":
                        endAngle = DllString.StrToF(this.ReadDxfLine());
                        endAngle = (endAngle * 360.0) / 6.2831853071795862;
                        if (endAngle > 360.0)
                        {
                            endAngle -= 360.0;
                        }
                        continue;

                    // Converted like 41, except the test rounds to three places first: 360.0004
                    // stays as it is, while 361 becomes 1. Both angles are then mapped to (180 -
                    // a) + 90, or to (360 - a) + 90 for an axis along -X. In the first case 0
                    // becomes 270 and 360 becomes -90.
                    case "42":
                        startAngle = DllString.StrToF(this.ReadDxfLine());
                        startAngle = (startAngle * 360.0) / 6.2831853071795862;
                        if (Math.Round(startAngle, 3) > 360.0)
                        {
                            startAngle -= 360.0;
                        }
                        // Only an axis along -X takes the other half turn: its angle is the one
                        // not negated above.
                        if ((pAxis.x < 0f) && (pAxis.y == 0f))
                        {
                            endAngle = ((360.0 - endAngle) + 90.0);
                            startAngle = ((360.0 - startAngle) + 90.0);
                        }
                        else
                        {
                            endAngle = ((180.0 - endAngle) + 90.0);
                            startAngle = ((180.0 - startAngle) + 90.0);
                        }
                        continue;

                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Reads an INSERT (block name, insertion point, rotation, X and Y scale). At the closing 0
        /// code it copies the first block in blocks with that name. Each copy is a new Polyline
        /// with the source entity's Name and T. It is moved by the insertion point, mirrored and
        /// scaled about the block's box centre shifted by the insertion point, then rotated about
        /// the insertion point. Inside a block the copies join the current block; outside they go
        /// to Add2PolyList.
        /// </summary>
        private string ReadINSERT()
        {
            string blockName = null;
            float rot = 0f;
            float scaleX = 1f;
            float scaleY = 1f;
            Entity ent = null;
            // The offsets are reset for each insert, so an INSERT without codes 10 to 30 places
            // the block at the origin.
            this.xOffset = this.yOffset = this.zOffset = 0f;
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    // Without a code 2 no block is looked up and nothing is copied.
                    if (blockName == null)
                    {
                        return line;
                    }
                    if (!this.endblock)
                    {
                        foreach (DxfBlock block in this.blocks)
                        {
                            if (block.blockName == blockName)
                            {
                                // The centre comes from the block's own coordinates, before any
                                // offset; the insertion offset is added where the centre is used.
                                PointF centre = this.GetCentre(block);
                                foreach (Entity entity2 in block.entities)
                                {
                                    // Entities whose Vertices is null are left out of the copy.
                                    if (entity2.Vertices != null)
                                    {
                                        ent = this.getNewEnt(entity2);
                                        for (int i = 0; i < (entity2.Vertices.Length / 3); i++)
                                        {
                                            ent.Vertices[i, 0] = entity2.Vertices[i, 0] + this.xOffset;
                                            ent.Vertices[i, 1] = entity2.Vertices[i, 1] + this.yOffset;
                                            ent.Vertices[i, 2] = entity2.Vertices[i, 2] + this.zOffset;
                                        }
                                        // The order is mirror X, scale X, mirror Y, scale Y,
                                        // rotate. A scale of -1 only mirrors, -2 mirrors then
                                        // doubles, and 1 leaves that axis alone.
                                        if (scaleX < 0f)
                                        {
                                            this.MirrorX(ent.Vertices, centre.X + this.xOffset);
                                        }
                                        if ((scaleX != 1f) && (scaleX != -1f))
                                        {
                                            this.ScaleX(ent.Vertices, centre.X + this.xOffset, Math.Abs(scaleX));
                                        }
                                        if (scaleY < 0f)
                                        {
                                            this.MirrorY(ent.Vertices, centre.Y + this.yOffset);
                                        }
                                        if ((scaleY != 1f) && (scaleY != -1f))
                                        {
                                            this.ScaleY(ent.Vertices, centre.Y + this.yOffset, Math.Abs(scaleY));
                                        }
                                        // Rotate is called with aRight false, so it negates the
                                        // angle internally.
                                        if (rot != 0f)
                                        {
                                            this.Rotate(ent.Vertices, this.xOffset, this.yOffset, rot, false);
                                        }
                                        this.block.addEntity(ent);
                                    }
                                }
                                // Only the first block with a matching name is used.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Same transforms as the block branch above; the only difference is that
                        // the copies go to Add2PolyList.
                        foreach (DxfBlock block2 in this.blocks)
                        {
                            if (block2.blockName == blockName)
                            {
                                PointF centre2 = this.GetCentre(block2);
                                foreach (Entity entity3 in block2.entities)
                                {
                                    if (entity3.Vertices != null)
                                    {
                                        ent = this.getNewEnt(entity3);
                                        for (int j = 0; j < (entity3.Vertices.Length / 3); j++)
                                        {
                                            ent.Vertices[j, 0] = entity3.Vertices[j, 0] + this.xOffset;
                                            ent.Vertices[j, 1] = entity3.Vertices[j, 1] + this.yOffset;
                                            ent.Vertices[j, 2] = entity3.Vertices[j, 2] + this.zOffset;
                                        }
                                        if (scaleX < 0f)
                                        {
                                            this.MirrorX(ent.Vertices, centre2.X + this.xOffset);
                                        }
                                        if ((scaleX != 1f) && (scaleX != -1f))
                                        {
                                            this.ScaleX(ent.Vertices, centre2.X + this.xOffset, Math.Abs(scaleX));
                                        }
                                        if (scaleY < 0f)
                                        {
                                            this.MirrorY(ent.Vertices, centre2.Y + this.yOffset);
                                        }
                                        if ((scaleY != 1f) && (scaleY != -1f))
                                        {
                                            this.ScaleY(ent.Vertices, centre2.Y + this.yOffset, Math.Abs(scaleY));
                                        }
                                        if (rot != 0f)
                                        {
                                            this.Rotate(ent.Vertices, this.xOffset, this.yOffset, rot, false);
                                        }
                                        this.Add2PolyList(ent);
                                    }
                                }
                                break;
                            }
                        }
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "2":
                        blockName = this.ReadDxfLine();
                        continue;

                    case "10":
                        this.xOffset = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        this.yOffset = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        this.zOffset = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "50":
                        rot = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "41":
                        scaleX = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "42":
                        scaleY = DllString.StrToF(this.ReadDxfLine());
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Makes an empty Polyline with room for the same number of vertex rows and the same T and
        /// Name. Because the Name is kept, a copied line still goes through Add2PolyList's line
        /// branch.
        /// </summary>
        private Entity getNewEnt(Entity ent)
        {
            return new Polyline { Vertices = new float[ent.Vertices.Length / 3, 3], T = ent.T, Name = ent.Name };
        }

        /// <summary>
        /// Scans every vertex row of the block's entities that have Vertices, tracking X and Y
        /// extremes in the theX/theY fields, then passes them to MathEx.GetCentre. The first vertex
        /// found seeds all four fields. If no entity has vertices, the fields keep the values from
        /// the previous call.
        /// </summary>
        private PointF GetCentre(DxfBlock blo)
        {
            bool first = true;
            foreach (Entity entity in blo.entities)
            {
                if (entity.Vertices != null)
                {
                    for (int i = 0; i < (entity.Vertices.Length / 3); i++)
                    {
                        if (first)
                        {
                            this.theXMax = entity.Vertices[i, 0];
                            this.theXMin = entity.Vertices[i, 0];
                            this.theYMax = entity.Vertices[i, 1];
                            this.theYMin = entity.Vertices[i, 1];
                            first = false;
                        }
                        else
                        {
                            if (this.theXMax < entity.Vertices[i, 0])
                            {
                                this.theXMax = entity.Vertices[i, 0];
                            }
                            if (this.theXMin > entity.Vertices[i, 0])
                            {
                                this.theXMin = entity.Vertices[i, 0];
                            }
                            if (this.theYMax < entity.Vertices[i, 1])
                            {
                                this.theYMax = entity.Vertices[i, 1];
                            }
                            if (this.theYMin > entity.Vertices[i, 1])
                            {
                                this.theYMin = entity.Vertices[i, 1];
                            }
                        }
                    }
                }
            }
            return MathEx.GetCentre(this.theXMax, this.theYMax, this.theXMin, this.theYMin);
        }

        /// <summary>
        /// Rotates the X and Y of each row about (rx, ry); Z is not touched. When aRight is false,
        /// winkel is negated before MathEx.Radian. Under these formulas a rad of -π/2 has cos 0 and
        /// sin -1, so (1,0) about the origin goes to (0,1), a quarter turn counter-clockwise.
        /// </summary>
        private void Rotate(float[,] v, float rx, float ry, float winkel, bool aRight)
        {
            if (!aRight)
            {
                winkel = -winkel;
            }
            double rad = MathEx.Radian((double) winkel);
            for (int i = 0; i < (v.Length / 3); i++)
            {
                float x = v[i, 0];
                float y = v[i, 1];
                v[i, 0] = (((x - rx) * ((float) Math.Cos(rad))) + ((y - ry) * ((float) Math.Sin(rad)))) + rx;
                v[i, 1] = (((y - ry) * ((float) Math.Cos(rad))) - ((x - rx) * ((float) Math.Sin(rad)))) + ry;
            }
        }

        /// <summary>
        /// Reflects X about the line x = rx, so x becomes 2rx - x; with rx 5, a point at 3 moves to
        /// 7.
        /// </summary>
        private void MirrorX(float[,] v, float rx)
        {
            for (int i = 0; i < (v.Length / 3); i++)
            {
                float x = v[i, 0];
                v[i, 0] += (rx - x) * 2f;
            }
        }

        /// <summary>
        /// Scales X about rx: x becomes rx + s(x - rx). With rx 5 and s 2, 7 becomes 9, and a point
        /// at rx stays put.
        /// </summary>
        private void ScaleX(float[,] v, float rx, float aScalX)
        {
            for (int i = 0; i < (v.Length / 3); i++)
            {
                float x = v[i, 0];
                v[i, 0] = (x * aScalX) - ((rx * aScalX) - rx);
            }
        }

        /// <summary>
        /// Reflects Y about y = ry, as MirrorX does for X.
        /// </summary>
        private void MirrorY(float[,] v, float ry)
        {
            for (int i = 0; i < (v.Length / 3); i++)
            {
                float y = v[i, 1];
                v[i, 1] += (ry - y) * 2f;
            }
        }

        /// <summary>
        /// Scales Y about ry, as ScaleX does for X.
        /// </summary>
        private void ScaleY(float[,] v, float ry, float aScalY)
        {
            for (int i = 0; i < (v.Length / 3); i++)
            {
                float y = v[i, 1];
                v[i, 1] = (y * aScalY) - ((ry * aScalY) - ry);
            }
        }

        /// <summary>
        /// Reads the two end points, color and layer of a LINE, and at the 0 code builds a Line.
        /// BlockName is taken from this.block, the most recent block seen, whenever one exists.
        /// </summary>
        private string ReadLINE()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            float[] aP1 = new float[3];
            float[] aP2 = new float[3];
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    Line line1 = new Line(aP1, aP2, this.GetStandardColor(aColorIndex)) {
                        Name = "line"
                    };
                    if (this.block != null)
                    {
                        line1.BlockName = this.block.blockName;
                    }
                    line1.T = this.getLayerIndex(aLayerName);
                    if (!this.endblock)
                    {
                        this.block.addEntity(line1);
                    }
                    else
                    {
                        this.Add2PolyList(line1);
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        aP1[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        aP1[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        aP1[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "11":
                        aP2[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "21":
                        aP2[1] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "31":
                        aP2[2] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Builds a Polyline from an LWPOLYLINE. Each 10 code starts a new vertex, and its 20 code
        /// adds the vertex to vertices. A 42 code is the bulge of the vertex just read and shapes
        /// the segment to the next vertex. It is held in actualBulge until the next vertex arrives,
        /// and calculateBulge then swaps that vertex for arc points. A closed outline finally gets
        /// a copy of the first vertex with Z 0.
        /// </summary>
        public string ReadLWPOLYLINE()
        {
            int closed = 0;
            int vertexCount = 0;
            float[] item = null;
            string aLayerName = "default";
            this.vertices.Clear();
            this.actualBulge = 0f;
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    // A closed outline with a bulge still pending needs its closing arc. A
                    // placeholder is added because calculateBulge starts by removing the last
                    // entry; the placeholder is removed instead of a real vertex, and the arc runs
                    // from the last real vertex to vertices[0].
                    if (((this.actualBulge != 0f) && (closed == 1)) && (this.vertices.Count > 0))
                    {
                        this.vertices.Add(new float[3]);
                        this.calculateBulge((float[]) this.vertices[0]);
                    }
                    int count = this.vertices.Count;
                    // One more slot for the closing copy of the first vertex.
                    if (closed == 1)
                    {
                        count++;
                    }
                    Polyline polyline1 = new Polyline(count, this.GetStandardColor(0)) {
                        Name = "lwpolyline",
                        T = this.getLayerIndex(aLayerName)
                    };
                    foreach (float[] vertex in this.vertices)
                    {
                        polyline1.AddVertex(vertex);
                    }
                    if ((closed == 1) && (this.vertices.Count > 0))
                    {
                        polyline1.AddVertex(new float[] { ((float[]) this.vertices[0])[0], ((float[]) this.vertices[0])[1], 0f });
                    }
                    if (!this.endblock)
                    {
                        this.block.addEntity(polyline1);
                    }
                    else
                    {
                        this.Add2PolyList(polyline1);
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;

                    case "90":
                        vertexCount = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "70":
                        // Only bit value 1 of the flags is kept, so 1 and 129 both give 1.
                        closed = DllString.StrToL(this.ReadDxfLine()) & 1;
                        continue;

                    case "10":
                        item = new float[3];
                        item[0] = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        item[1] = DllString.StrToF(this.ReadDxfLine());
                        item[2] = 0f;
                        this.vertices.Add(item);
                        // With no pending bulge the segment stays straight.
                        if (this.actualBulge == 0f)
                        {
                            continue;
                        }
                        // The previous vertex's bulge applies now: the vertex just added is
                        // swapped for the arc's points, from the previous vertex up to this one.
                        this.calculateBulge(item);
                        this.actualBulge = 0f;
                        continue;

                    case "42":
                        this.bulge = DllString.StrToF(this.ReadDxfLine().Trim());
                        this.actualBulge = this.bulge;
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Reads a POINT's position, color and layer. At the 0 code it is stored in the block or
        /// sent to Add2PolyList, whose point branch gives a start and an end at the same place.
        /// </summary>
        private string ReadPOINT()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            float x = 0f;
            float y = 0f;
            float z = 0f;
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    Point point1 = new Point(x, y, z, this.GetStandardColor(aColorIndex)) {
                        Name = "point",
                        T = this.getLayerIndex(aLayerName)
                    };
                    if (!this.endblock)
                    {
                        this.block.addEntity(point1);
                    }
                    else
                    {
                        this.Add2PolyList(point1);
                    }
                    return line;
                }
                switch (line.Trim())
                {
                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;

                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine().Trim());
                        continue;

                    case "10":
                        x = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;

                    case "20":
                        y = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;

                    case "30":
                        z = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Reads a POLYLINE header, then its VERTEX entities up to SEQEND, and builds one Polyline.
        /// The first switch takes header codes until a 0 code. The inner loop then scans line by
        /// line for VERTEX and SEQEND. ReadVERTEX stops at each vertex's closing 0 code, so the
        /// next line scanned is the next entity name.
        /// </summary>
        public string ReadPOLYLINE()
        {
            int aColorIndex = 7;
            string aLayerName = "default";
            float[] item = null;
            float[] first = null;
            int closed = 0;
            this.vertices.Clear();
            this.actualBulge = 0f;
            while (true)
            {
                string line = this.ReadDxfLine();
                switch (line.Trim())
                {
                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;

                    case "62":
                        aColorIndex = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "70":
                        closed = DllString.StrToL(this.ReadDxfLine()) & 1;
                        continue;

                    case "0":
                        break;

                    default:
                        this.ReadDxfLine();
                        continue;
                }
                while (true)
                {
                    line = this.ReadDxfLine();
                    string code = line.Trim();
                    if (code == "SEQEND")
                    {
                        break;
                    }
                    if (code == "VERTEX")
                    {
                        // Null marks a vertex whose flag is 16. It is dropped and leaves the
                        // pending bulge unchanged.
                        item = this.ReadVERTEX();
                        if (item != null)
                        {
                            this.vertices.Add(item);
                            // first stays the first kept vertex; calculateBulge only changes the
                            // tail of the list.
                            if (first == null)
                            {
                                first = item;
                            }
                            // A bulge from the previous vertex bends the segment into this one.
                            // This vertex's own bulge, left in bulge by ReadVERTEX, then becomes
                            // pending.
                            if (this.actualBulge != 0f)
                            {
                                this.calculateBulge(item);
                            }
                            this.actualBulge = this.bulge;
                        }
                    }
                }
                // A bulge left on the last vertex gives an arc back to vertices[0], using the same
                // placeholder step as ReadLWPOLYLINE.
                if (this.actualBulge != 0f)
                {
                    float[] vertex = new float[3] {
                        0f, 0f, 0f};
                    this.vertices.Add(vertex);
                    this.calculateBulge((float[]) this.vertices[0]);
                }
                int count = this.vertices.Count;
                if (closed == 1)
                {
                    count++;
                }
                Polyline polyline4 = new Polyline(count, this.GetStandardColor(aColorIndex)) {
                    Name = "polyline"
                };
                if (this.block != null)
                {
                    polyline4.BlockName = this.block.blockName;
                }
                polyline4.T = this.getLayerIndex(aLayerName);
                foreach (float[] vertex2 in this.vertices)
                {
                    if (vertex2 != null)
                    {
                        polyline4.AddVertex(vertex2);
                    }
                }
                // The first kept vertex is appended again so the outline ends where it began.
                if (closed == 1)
                {
                    polyline4.AddVertex(first);
                }
                if (!this.endblock)
                {
                    this.block.addEntity(polyline4);
                }
                else
                {
                    this.Add2PolyList(polyline4);
                }
                // Returns the line after SEQEND. If it is not a 0 code, Create's loop reads on
                // until it finds one.
                return this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Removes the last entry of vertices, which is either the vertex2 the caller just added or
        /// a placeholder. It then appends a flattened arc from the new last entry, vertex1, to
        /// vertex2, shaped by actualBulge. The included angle is 4·atan(bulge) and the radius is
        /// chord / (2·sin(angle/2)). A bulge of 1 between (0,0) and (2,0) gives angle π and radius
        /// 1, a half circle. actualBulge is cleared at the end.
        /// </summary>
        private void calculateBulge(float[] vertex2)
        {
            this.vertices.RemoveAt(this.vertices.Count - 1);
            int index = this.vertices.Count - 1;
            float[] vertex1 = (float[]) this.vertices[index];
            float x1 = vertex1[0];
            float y1 = vertex1[1];
            float x2 = vertex2[0];
            float y2 = vertex2[1];
            float chord = (float) Math.Sqrt((double) (((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2))));
            float angle = 4f * ((float) Math.Atan((double) this.actualBulge));
            // A negative bulge gives a negative radius; kreis_zwei_punkte only uses its square.
            float radius = chord / (2f * ((float) Math.Sin((double) (angle / 2f))));
            float[] mp1 = new float[3];
            float[] mp2 = new float[3];
            // Finds the two possible centres mp1 and mp2, one on each side of the chord.
            this.kreis_zwei_punkte(mp1, mp2, vertex1, vertex2, radius);
            De.Selmerex.Utility.Formulary.Arc arc = new De.Selmerex.Utility.Formulary.Arc(this.myDxfProperties.ArcDetail, this.myDxfProperties.GetVectorLength(), 3);
            // The bulge chooses the centre and the direction code. A magnitude up to 1 means an
            // included angle of at most π. A larger bulge sweeps more than half a circle, so its
            // centre lies on the other side of the chord, which is why mp1 and mp2 swap. The code
            // passed is 2 for negative bulges and 3 for positive ones.
            if (Math.Abs(this.actualBulge) <= 1f)
            {
                if (this.actualBulge < 0f)
                {
                    arc.SetParams((double) mp1[0], (double) mp1[1], (double) vertex2[0], (double) vertex2[1], 0.0, 2, new Polygon(vertex1[0], vertex1[1], 0f, 0), false, 0f, 0f);
                }
                else
                {
                    arc.SetParams((double) mp2[0], (double) mp2[1], (double) vertex2[0], (double) vertex2[1], 0.0, 3, new Polygon(vertex1[0], vertex1[1], 0f, 0), false, 0f, 0f);
                }
            }
            else if (this.actualBulge < 0f)
            {
                arc.SetParams((double) mp2[0], (double) mp2[1], (double) vertex2[0], (double) vertex2[1], 0.0, 2, new Polygon(vertex1[0], vertex1[1], 0f, 0), false, 0f, 0f);
            }
            else
            {
                arc.SetParams((double) mp1[0], (double) mp1[1], (double) vertex2[0], (double) vertex2[1], 0.0, 3, new Polygon(vertex1[0], vertex1[1], 0f, 0), false, 0f, 0f);
            }
            arc.Create();
            // PolygonList holds byte buffers; each is decoded by the Polygon constructor, and its
            // X, Y and Z become a new vertex row.
            foreach (byte[] buffer in arc.PolygonList)
            {
                Polygon polygon = new Polygon(buffer);
                float[] item = new float[3];
                item[0] = polygon.X;
                item[1] = polygon.Y;
                item[2] = polygon.Z;
                this.vertices.Add(item);
            }
            this.actualBulge = 0f;
        }

        /// <summary>
        /// Computes the centres of the two circles of radius r through a and b. They lie on the
        /// perpendicular bisector of ab, at distance sqrt(r² - h²) on either side of the midpoint,
        /// where h is half of |ab|. For a (0,0), b (2,0) and r 2: h is 1, the midpoint (1,0), the
        /// unit normal (0,1) and the offset √3, so mp1 is (1,-1.732) and mp2 is (1,1.732). When a
        /// and b coincide it returns 1 and leaves mp1 and mp2 unchanged; otherwise it returns 0.
        /// </summary>
        private int kreis_zwei_punkte(float[] mp1, float[] mp2, float[] a, float[] b, float r)
        {
            float halfDistance = this.vek_abstand2(a, b) / 2f;
            if (halfDistance < 1E-10)
            {
                return 1;
            }
            float[] diff = new float[2];
            float[] half = new float[2];
            float[] normal = new float[2];
            this.vek_sub2(diff, b, a);
            this.vek_v_ger2(half, a, diff, 0.5f);
            this.vek_norm_einh2(normal, diff);
            this.vek_v_ger2(mp1, half, normal, (float) -Math.Sqrt((double) ((r * r) - (halfDistance * halfDistance))));
            this.vek_v_ger2(mp2, half, normal, (float) Math.Sqrt((double) ((r * r) - (halfDistance * halfDistance))));
            return 0;
        }

        /// <summary>
        /// Distance between a and b in the XY plane.
        /// </summary>
        private float vek_abstand2(float[] a, float[] b)
        {
            float dx = b[0] - a[0];
            float dy = b[1] - a[1];
            return (float) Math.Sqrt((double) ((dx * dx) + (dy * dy)));
        }

        /// <summary>
        /// p = a - b, in X and Y only.
        /// </summary>
        private void vek_sub2(float[] p, float[] a, float[] b)
        {
            p[0] = a[0] - b[0];
            p[1] = a[1] - b[1];
        }

        /// <summary>
        /// p = h + t·r, a point along a line. With h = a, r = b - a and t 0.5, it gives the
        /// midpoint of ab.
        /// </summary>
        private void vek_v_ger2(float[] p, float[] h, float[] r, float t)
        {
            p[0] = h[0] + (t * r[0]);
            p[1] = h[1] + (t * r[1]);
        }

        /// <summary>
        /// Unit normal of a, a quarter turn counter-clockwise: (x, y) becomes (-y, x)/length, so
        /// (2,0) gives (0,1). A zero-length a gives (1,0).
        /// </summary>
        private void vek_norm_einh2(float[] p, float[] a)
        {
            float length = this.vek_laenge2(a);
            if (Math.Abs(length) > 0f)
            {
                p[0] = -a[1] / length;
                p[1] = a[0] / length;
            }
            else
            {
                p[0] = 1f;
                p[1] = 0f;
            }
        }

        /// <summary>
        /// Length of a in the XY plane.
        /// </summary>
        private float vek_laenge2(float[] a)
        {
            return (float) Math.Sqrt((double) ((a[0] * a[0]) + (a[1] * a[1])));
        }

        /// <summary>
        /// Reads a SPLINE's degree (71), knot count (72), control point count (73), fit point count
        /// (74), control points (10/20/30, weight 41) and knots (40), then samples it in bspline.
        /// Both counts are checked against myMaxCount before the arrays are made, and the 10 and 40
        /// indexes are checked before use. Bad data throws InvalidDataException, which Create
        /// rethrows with its line message.
        /// </summary>
        private string ReadSPLINE()
        {
            point[] controlPoints = null;
            int degree = 0;
            int ctrlCount = 0;
            int ctrlIndex = -1;
            int knotIndex = 0;
            string aLayerName = "default";
            float[] nodes = null;
            int knotCount = 0;
            int aFitPtNr = 0;
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    // The closing check needs control points and 0 ≤ degree < control count. When
                    // there are no fit points, it also needs at least count + degree + 1 knots, so
                    // 4 control points of degree 3 need 8 knots.
                    if ((controlPoints == null) || (degree < 0) || (degree >= ctrlCount) || ((aFitPtNr <= 0) && ((nodes == null) || (nodes.Length < ((ctrlCount + degree) + 1)))))
                    {
                        throw new InvalidDataException("SPLINE");
                    }
                    // bspline takes the last control index and the order, degree + 1, so degree 3
                    // with 4 points becomes n 3 and order 4.
                    this.bspline(ctrlCount - 1, degree + 1, nodes, aFitPtNr, controlPoints, this.getLayerIndex(aLayerName));
                    return line;
                }
                switch (line.Trim())
                {
                    case "8":
                        aLayerName = this.ReadDxfLine();
                        continue;

                    case "71":
                        degree = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "72":
                        knotCount = DllString.StrToL(this.ReadDxfLine());
                        if ((knotCount < 0) || (knotCount > this.myMaxCount))
                        {
                            throw new InvalidDataException("SPLINE");
                        }
                        nodes = new float[knotCount];
                        continue;

                    case "73":
                        ctrlCount = DllString.StrToL(this.ReadDxfLine());
                        if ((ctrlCount < 0) || (ctrlCount > this.myMaxCount))
                        {
                            throw new InvalidDataException("SPLINE");
                        }
                        controlPoints = new point[ctrlCount];
                        continue;

                    case "74":
                        aFitPtNr = DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        // Each 10 code starts the next control point, and the 20, 30 and 41 codes
                        // that follow fill that same point.
                        ctrlIndex++;
                        if ((controlPoints == null) || (ctrlIndex >= controlPoints.Length))
                        {
                            throw new InvalidDataException("SPLINE");
                        }
                        controlPoints[ctrlIndex].x = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "20":
                        controlPoints[ctrlIndex].y = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "30":
                        controlPoints[ctrlIndex].z = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "41":
                        controlPoints[ctrlIndex].Weight = DllString.StrToF(this.ReadDxfLine());
                        continue;

                    case "40":
                        if ((nodes == null) || (knotIndex >= nodes.Length))
                        {
                            throw new InvalidDataException("SPLINE");
                        }
                        nodes[knotIndex++] = DllString.StrToF(this.ReadDxfLine());
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Samples the curve at evenly spaced parameters and sends each segment between
        /// neighbouring samples out as a Line, into the current block or to Add2PolyList. With fit
        /// points it uses a uniform knot vector from compute_intervals; otherwise it uses the
        /// file's knots u. A last Line joins the last emitted point to the last control point.
        /// </summary>
        private void bspline(int n, int degree, float[] u, int fitPNr, point[] control, int Tnr)
        {
            float step;
            float interval;
            point pt = new point();
            // The sample count is 5000 × (ArcDetail + 1), and the loop takes count - 2 samples.
            int count = 0x1388 * (((int) this.myDxfProperties.ArcDetail) + 1);
            point[] pointArray = new point[count];
            point lastPt = new point();
            bool hasPrevious = false;
            float[] aP1 = new float[3];
            float[] aP2 = new float[3];
            Line line = new Line();
            float[] knots = new float[(n + degree) + 1];
            this.compute_intervals(ref knots, n, degree);
            lastPt.x = lastPt.y = lastPt.z = 0f;
            ArcDetail arcDetail = this.myDxfProperties.ArcDetail;
            // With a vector length set the step is 0.001; otherwise it is 1 / n / (ArcDetail + 1),
            // so n 3 with ArcDetail 0 steps by about 0.333. The sample count does not depend on
            // the step, so the parameter runs up to step × (count - 2), which can pass the last
            // knot.
            if (this.myDxfProperties.GetVectorLength() != 0M)
            {
                step = 0.001f;
            }
            else
            {
                step = 1f / n / (((int) arcDetail) + 1);
            }
            interval = 0f;
            for (int i = 0; i < (count - 2); i++)
            {
                if (fitPNr > 0)
                {
                    this.compute_point(knots, n, degree, interval, control, ref pt);
                }
                else
                {
                    this.compute_point(u, n, degree, interval, control, ref pt);
                }
                aP2[0] = pointArray[i].x = pt.x;
                aP2[1] = pointArray[i].y = pt.y;
                aP2[2] = pointArray[i].z = pt.z;
                interval += step;
                if (hasPrevious)
                {
                    // A new line each step: a block keeps the entities it is given.
                    line = new Line();
                    line.initLine(aP1, aP2, this.GetStandardColor(1));
                    line.Name = "line";
                    line.T = (byte) Tnr;
                    // A sample at or past the last knot blends to zero and lands at the origin.
                    // Segments with either end at the origin are not emitted, and lastPt keeps the
                    // end of the last segment that was.
                    if ((((aP1[0] != 0f) || (aP1[1] != 0f)) || (aP1[2] != 0f)) && (((aP2[0] != 0f) || (aP2[1] != 0f)) || (aP2[2] != 0f)))
                    {
                        if (!this.endblock)
                        {
                            this.block.addEntity(line);
                        }
                        else
                        {
                            this.Add2PolyList(line);
                        }
                        lastPt.x = aP2[0];
                        lastPt.y = aP2[1];
                        lastPt.z = aP2[2];
                    }
                }
                aP1[0] = aP2[0];
                aP1[1] = aP2[1];
                aP1[2] = aP2[2];
                hasPrevious = true;
            }
            // The closing segment ends exactly on control[n], starting from lastPt.
            pointArray[count - 1].x = aP2[0] = control[n].x;
            pointArray[count - 1].y = aP2[1] = control[n].y;
            pointArray[count - 1].z = aP2[2] = control[n].z;
            aP1[0] = lastPt.x;
            aP1[1] = lastPt.y;
            aP1[2] = lastPt.z;
            line = new Line(aP1, aP2, this.GetStandardColor(1)) {
                Name = "line",
                T = (byte) Tnr
            };
            if (!this.endblock)
            {
                this.block.addEntity(line);
            }
            else
            {
                this.Add2PolyList(line);
            }
        }

        /// <summary>
        /// Fills u[0..n+t] with a clamped uniform knot vector: t zeros, then i - t + 1 for t ≤ i ≤
        /// n, then n - t + 2 for the rest. For n 4 and t 3 the eight knots are 0,0,0,1,2,3,3,3.
        /// </summary>
        private void compute_intervals(ref float[] u, int n, int t)
        {
            for (int i = 0; i <= (n + t); i++)
            {
                if (i < t)
                {
                    u[i] = 0f;
                }
                else if ((t <= i) && (i <= n))
                {
                    u[i] = (i - t) + 1;
                }
                else if (i > n)
                {
                    u[i] = (n - t) + 2;
                }
            }
        }

        /// <summary>
        /// Sums each control point times its basis value from blend, for i from 0 to n, to give the
        /// curve point at parameter interval.
        /// </summary>
        private void compute_point(float[] u, int n, int degree, float interval, point[] control, ref point output)
        {
            output.x = 0f;
            output.y = 0f;
            output.z = 0f;
            for (int i = 0; i <= n; i++)
            {
                float weight = this.blend(i, degree, u, interval, control[i].Weight);
                output.x += control[i].x * weight;
                output.y += control[i].y * weight;
                output.z += control[i].z * weight;
            }
        }

        /// <summary>
        /// Cox–de Boor recursion for the basis of the given order at knot k. Order 1 is 1 on the
        /// half-open span [u[k], u[k+1]) and 0 elsewhere, so a parameter at or beyond the last knot
        /// gives 0. Higher orders mix two lower-order bases. The equality tests drop any term whose
        /// denominator would be zero from repeated knots, treating it as 0.
        /// </summary>
        private float blend(int k, int degree, float[] u, float interval, float g)
        {
            if (degree == 1)
            {
                if ((u[k] <= interval) && (interval < u[k + 1]))
                {
                    return 1f;
                }
                return 0f;
            }
            if ((u[k + (degree - 1)] == u[k]) && (u[k + degree] == u[k + 1]))
            {
                return 0f;
            }
            if (u[k + (degree - 1)] == u[k])
            {
                return (((u[k + degree] - interval) / (u[k + degree] - u[k + 1])) * this.blend(k + 1, degree - 1, u, interval, g));
            }
            if (u[k + degree] == u[k + 1])
            {
                return (((interval - u[k]) / (u[k + (degree - 1)] - u[k])) * this.blend(k, degree - 1, u, interval, g));
            }
            return ((((interval - u[k]) / (u[k + (degree - 1)] - u[k])) * this.blend(k, degree - 1, u, interval, g)) + (((u[k + degree] - interval) / (u[k + degree] - u[k + 1])) * this.blend(k + 1, degree - 1, u, interval, g)));
        }

        /// <summary>
        /// Reads one VERTEX's codes up to its closing 0 code. Returns the point, or null when a 70
        /// code's value is the text 16; other flag values keep the vertex. The vertex's bulge from
        /// code 42 is left in the bulge field, which is reset to 0 first, so a vertex without one
        /// reports 0. Color is read and discarded.
        /// </summary>
        public float[] ReadVERTEX()
        {
            float[] aP = new float[3];
            bool skip = false;
            this.bulge = 0f;
            while (true)
            {
                string line = this.ReadDxfLine();
                if (line.Trim() == "0")
                {
                    if (skip)
                    {
                        return null;
                    }
                    return aP;
                }
                switch (line.Trim())
                {
                    case "62":
                        DllString.StrToL(this.ReadDxfLine());
                        continue;

                    case "10":
                        aP[0] = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;

                    case "20":
                        aP[1] = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;

                    case "30":
                        aP[2] = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;

                    case "70":
                        if (this.ReadDxfLine().Trim() == "16")
                        {
                            skip = true;
                        }
                        continue;

                    case "42":
                        this.bulge = DllString.StrToF(this.ReadDxfLine().Trim());
                        continue;
                }
                this.ReadDxfLine();
            }
        }

        /// <summary>
        /// Opens the ImportDXF form only when the properties ask for it.
        /// </summary>
        public void ShowProperties(object aFormObject, HelpSettings aHelpSettings)
        {
            if (this.myDxfProperties.ViewPropertiesDialog)
            {
                ImportDXF idxf = new ImportDXF(this.myDxfProperties, aHelpSettings);
                idxf.Show(aFormObject);
            }
        }

        /// <summary>
        /// Parses aFile, and does nothing if the file does not exist. The outer loop reads single
        /// lines until EOF. ENTITIES or BLOCK starts the inner loop, which reads the entity name
        /// after each 0 code and calls its reader. Every reader returns the 0 line that ended its
        /// entity, so the loop goes straight on to the next name. A 100 code followed by
        /// AcDbLayerTableRecord stores that layer's color.
        /// </summary>
        public void Create(string aFile)
        {
            if (File.Exists(aFile))
            {
                int lineNumber = 0;
                string str = "";
                try
                {
                    try
                    {
                        this.tr = new TxtFile(aFile);
                        // Sets the progress total for MaxCount and the upper bound ReadSPLINE
                        // uses.
                        this.myMaxCount = this.tr.Length;
                        bool sectionEnd = false;
                        bool fileEnd = false;
                        bool inBlock = true;
                        do
                        {
                            str = this.ReadDxfLine();
                            lineNumber++;
                            sectionEnd = false;
                            // Inside a block the entity readers store into this.block; in ENTITIES
                            // they write out.
                            if ((str.Trim() == "ENTITIES") || (str.Trim() == "BLOCK"))
                            {
                                if (str.Trim() == "BLOCK")
                                {
                                    this.block = new DxfBlock();
                                    this.blocks.Add(this.block);
                                    inBlock = true;
                                    this.endblock = false;
                                    str = this.ReadBLOCK();
                                }
                                else
                                {
                                    inBlock = false;
                                    // The line after ENTITIES, normally a 0 code, starts the inner
                                    // loop.
                                    str = this.ReadDxfLine();
                                }
                                do
                                {
                                    if (str.Trim() == "0")
                                    {
                                        str = this.ReadDxfLine();
                                        switch (str.Trim())
                                        {
                                            case "POINT":
                                                str = this.ReadPOINT();
                                                continue;

                                            case "LINE":
                                                str = this.ReadLINE();
                                                continue;

                                            case "ARC":
                                                str = this.ReadARC();
                                                continue;

                                            case "CIRCLE":
                                                str = this.ReadCIRCLE();
                                                continue;

                                            case "ELLIPSE":
                                                str = this.ReadELLIPSE();
                                                continue;

                                            case "POLYLINE":
                                                str = this.ReadPOLYLINE();
                                                continue;

                                            case "LWPOLYLINE":
                                                str = this.ReadLWPOLYLINE();
                                                continue;

                                            case "3DFACE":
                                                str = this.Read3DFACE();
                                                continue;

                                            case "SPLINE":
                                                str = this.ReadSPLINE();
                                                continue;

                                            // A 2 read as an entity name inside a block renames
                                            // the current block; in ENTITIES it is ignored.
                                            case "2":
                                                if (!inBlock)
                                                {
                                                    continue;
                                                }
                                                this.endblock = false;
                                                this.block.blockName = this.ReadDxfLine();
                                                continue;

                                            case "INSERT":
                                                str = this.ReadINSERT();
                                                continue;

                                            // Any of these ends the inner loop and switches the
                                            // readers back to writing out; the next BLOCK sets
                                            // endblock false again.
                                            case "ENDSEC":
                                            case "ENDBLOCK":
                                            case "ENDBLK":
                                                sectionEnd = true;
                                                this.endblock = true;
                                                continue;

                                            default:
                                                continue;
                                        }
                                    }
                                    // Lines that are not a 0 code are stepped over one at a time
                                    // until one appears.
                                    str = this.ReadDxfLine();
                                }
                                while (!sectionEnd);
                            }
                            else if (str.Trim() == "100")
                            {
                                str = this.ReadDxfLine();
                                string code = str.Trim();
                                if ((code != null) && (code == "AcDbLayerTableRecord"))
                                {
                                    this.ReadAcDbLayerTableRecord();
                                }
                            }
                            else if (str.Trim() == "EOF")
                            {
                                fileEnd = true;
                            }
                        }
                        while (!fileEnd);
                        this.tr.Close();
                    }
                    catch
                    {
                        // Any failure is rethrown as a plain Exception whose text, also kept in
                        // Message, holds lineNumber and the last line read. lineNumber counts only
                        // reads made by the outer loop, not the lines the readers consumed.
                        this.myMessage = "Error: Line " + lineNumber + " string: '" + str + "'";
                        throw new Exception(this.myMessage);
                    }
                }
                finally
                {
                    // The writer is closed whether or not parsing failed.
                    this.myWriter.Close();
                    if (this.tr != null)
                    {
                        this.tr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Advances tr one line and returns that line as read; callers Trim it where they compare
        /// codes.
        /// </summary>
        private string ReadDxfLine()
        {
            this.tr.ReadLine();
            return this.tr.Current;
        }

        /// <summary>
        /// Shows the layer dialog with the same LayerToolList object, so it sees every layer name
        /// collected so far.
        /// </summary>
        public void startLayerDlg()
        {
            LayerDlg dlgLayers = new LayerDlg(this.myDxfProperties) {
                LayerToolList = this.LayerToolList
            };
            dlgLayers.fillList();
            dlgLayers.ShowDialog();
        }

        /// <summary>
        /// Splits each "name color" entry at its first space and returns the parsed color of the
        /// first entry whose name equals code, or 0 when none does.
        /// </summary>
        private int GetColorFromLayerTable(string code)
        {
            foreach (string entry in this.myAcDbLayerTableRecord)
            {
                string name = entry.Substring(0, entry.IndexOf(' '));
                string value = entry.Substring(entry.IndexOf(' ') + 1);
                if (code == name)
                {
                    return int.Parse(value);
                }
            }
            return 0;
        }

        /// <summary>
        /// The index of a name in this list is the T value of entities on that layer; setting the
        /// property replaces the list getLayerIndex appends to.
        /// </summary>
        public ArrayList LayerToolList
        {
            get
            {
                return this.layerToolList;
            }
            set
            {
                this.layerToolList = value;
            }
        }

        public string Message
        {
            get
            {
                return this.myMessage;
            }
        }

        public string Name
        {
            get
            {
                return "DXF";
            }
        }

        public string FileType
        {
            get
            {
                return "*.dxf";
            }
        }

        /// <summary>
        /// Returns the list created over the temp file in the constructor.
        /// </summary>
        public PolygonList GetVectors()
        {
            return this.myPolygonList;
        }

        /// <summary>
        /// DXF input yields no drill list; this always returns null.
        /// </summary>
        public PolygonList GetDrills()
        {
            return null;
        }

        /// <summary>
        /// Treats a file as DXF when its first 800 characters, upper-cased, contain both HEADER and
        /// SECTION; any exception while reading gives false.
        /// </summary>
        public bool IsThis(string aFile)
        {
            if (File.Exists(aFile))
            {
                try
                {
                    char[] aData = new TxtFile(aFile).Read(800);
                    string aString = new string(aData).ToUpper();
                    int index = aString.IndexOf("HEADER");
                    int sectionIndex = aString.IndexOf("SECTION");
                    if ((index != -1) && (sectionIndex != -1))
                    {
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        public long MaxCount
        {
            get
            {
                return this.myMaxCount;
            }
        }

        /// <summary>
        /// Line counter of the open file, used for progress; 0 before Create opens one.
        /// </summary>
        public long CurrentCount
        {
            get
            {
                if (this.tr != null)
                {
                    return this.tr.Counter;
                }
                return 0L;
            }
        }
    }
}

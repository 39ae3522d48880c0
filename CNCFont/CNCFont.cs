/*
 * Turns the outline of each font character into a single-stroke engraving path and stores whole
 * fonts of these letters on disk. CNCLetter draws a character into a GraphicsPath and splits its
 * outline into short segments. From each segment it casts a perpendicular to the opposite wall and
 * places a path point midway. It then hides points whose DistToParents falls outside a
 * median-and-deviation band. GenerateCNCPath must run afterwards, following any filter or
 * connection edits, to chain the visible points into LetterCNCPath using custom connections and
 * nearest-neighbour steps. CNCFont keys letters by character, lays their stored paths side by side
 * in GetPath, and saves or loads the font with BinaryFormatter; loading moves the static
 * PathPoint._curId counter past every loaded point id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

namespace CNCFont
{
    /// <summary>
    /// One G-code style move: the kind of move and the 3D point it ends at.
    /// </summary>
    [Serializable]
    public struct CNCMove
    {
        private CNCMoveType _moveType;
        private Vector3 _destination;

        public CNCMoveType MoveType
        {
            get { return _moveType; }
            set { _moveType = value; }
        }

        public Vector3 Destination
        {
            get { return _destination; }
            set { _destination = value; }
        }

        public CNCMove(Vector3 dest, CNCMoveType mt)
        {
            _moveType = mt;
            _destination = dest;
        }

        public override string ToString()
        {
            // The "f" format takes its digit count from NumberDecimalDigits and its separator from
            // this object, so output does not depend on the current culture: MoveNormal to (1.5,
            // 2, -0.25) gives "G01X1.500Y2.000Z-0.250".
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberDecimalDigits = 3;

            return String.Format("{0}X{1}Y{2}Z{3}",
                GetMoveTypeString(_moveType),
                _destination.x.ToString("f", nfi), _destination.y.ToString("f", nfi), _destination.z.ToString("f", nfi));
        }

        /// <summary>
        /// Only MoveNormal and MoveFast have codes; any other type, such as MoveSafe, gives null,
        /// which String.Format writes as an empty string, so ToString then starts with "X".
        /// </summary>
        public static string GetMoveTypeString(CNCMoveType moveType)
        {
            switch (moveType)
            {
                case CNCMoveType.MoveNormal:
                    return "G01";
                case CNCMoveType.MoveFast:
                    return "G00";
            }
            return null;
        }
    }
}

namespace CNCFont
{
    /// <summary>
    /// A named set of letters keyed by their character string, stored as one binary file per font.
    /// </summary>
    [Serializable]
    public class CNCFont
    {
        private const string _fileExt = ".cncfont";
        private const string _subDirName = @"CNCFonts\";
        private const string _debugSubDirName = @"CNCFonts_debug\";
        private string _fontName;
        /// <summary>
        /// Keys are single-character strings, because GetPath looks each input char up by its
        /// ToString().
        /// </summary>
        private Dictionary<string, CNCLetter> _elements;

        public string FontName
        {
            get { return _fontName; }
        }

        /// <summary>
        /// Builds a new list on each call in dictionary enumeration order; adding to or removing
        /// from the list leaves the font unchanged, but the letter objects are shared.
        /// </summary>
        public List<CNCLetter> Letters
        {
            get
            {
                List<CNCLetter> letters = new List<CNCLetter>();
                foreach (KeyValuePair<string, CNCLetter> kvp in _elements)
                {
                    letters.Add(kvp.Value);
                }
                return letters;
            }
        }

        public CNCFont()
        {
            _elements = new Dictionary<string, CNCLetter>();
        }

        public CNCFont(string fontName)
        {
            _elements = new Dictionary<string, CNCLetter>();
            _fontName = fontName;
        }

        /// <summary>
        /// Writes to dir\CNCFonts\ or dir\CNCFonts_debug\ depending on saveAllInfo, so a later load
        /// must pass the same flag to find the file; an existing file of the same name is
        /// overwritten by FileMode.Create.
        /// </summary>
        public static void SaveToFile(string dir, CNCFont font, bool saveAllInfo)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (!dir.EndsWith(@"\"))
            {
                dir += @"\";
            }
            if (saveAllInfo)
            {
                dir += _debugSubDirName;
            }
            else
            {
                dir += _subDirName;
            }

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Each letter's GetObjectData reads this flag, so it must be set before Serialize to
            // decide whether outline geometry, path points and connections are written.
            foreach (KeyValuePair<string, CNCLetter> kvp in font._elements)
            {
                kvp.Value.SaveAllInfo = saveAllInfo;
            }
            // The file name is the font name plus ".cncfont", e.g. "Arial" becomes
            // dir\CNCFonts\Arial.cncfont.
            string file = dir + font.FontName + _fileExt;
            using (Stream outstr = File.Open(file, FileMode.Create))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(outstr, font);
                outstr.Close();
            }
        }

        /// <summary>
        /// Returns null when the base directory, the chosen subdirectory or the file is missing; a
        /// file that exists but cannot be read makes the deserialize call throw instead.
        /// </summary>
        public static CNCFont LoadFromFile(string dir, string fontName, bool loadAllInfo)
        {
            if (!Directory.Exists(dir))
            {
                return null;
            }
            if (!dir.EndsWith(@"\"))
            {
                dir += @"\";
            }
            if (loadAllInfo)
            {
                dir += _debugSubDirName;
            }
            else
            {
                dir += _subDirName;
            }

            if (!Directory.Exists(dir))
            {
                return null;
            }

            string file = dir + fontName + _fileExt;
            if (!File.Exists(file))
            {
                return null;
            }

            CNCFont font = null;
            using (Stream instr = File.Open(file, FileMode.Open))
            {
                BinaryFormatter bf = new BinaryFormatter();
                font = (CNCFont)bf.Deserialize(instr);
                instr.Close();
            }
            // PathPoint._curId is shared by all letters, so it is moved past the largest loaded
            // key; otherwise points created later could reuse an id that is already a dictionary
            // key. Letters saved without full info have no points and are skipped.
            foreach (CNCLetter letter in font.Letters)
            {
                if (letter.PathPoints != null && letter.PathPoints.Count > 0)
                {
                    foreach (KeyValuePair<int, PathPoint> kvp in letter.PathPoints)
                    {
                        PathPoint._curId = Math.Max(PathPoint._curId, kvp.Key);
                    }
                    PathPoint._curId++;
                }
            }
            return font;
        }

        /// <summary>
        /// Replaces any letter already stored under the same key instead of throwing on a
        /// duplicate.
        /// </summary>
        public void AddLetter(string l, CNCLetter letter)
        {
            if (_elements.ContainsKey(l))
            {
                _elements.Remove(l);
            }
            _elements.Add(l, letter);
        }

        /// <summary>
        /// Gets the cnc path for input text, placed at the topLeftX, topLeftY coordinates
        /// </summary>
        public IList<HPGLVector> GetPath(string inputText, float outMaterialHeight, float topLeftX, float topLeftY)
        {
            // All letters go into one CNCPath anchored at topLeftX/topLeftY; curTopLeft is the
            // offset of the current letter inside it.
            CNCPath topPath = new CNCPath();
            topPath.TopLeftX = topLeftX;
            topPath.TopLeftY = topLeftY;
            topPath.OutMaterialHeight = outMaterialHeight;
            Vector2 curTopLeft = new Vector2();
            float curWidth = 0f;

            foreach (char c in inputText)
            {
                string str = c.ToString();
                CNCLetter letter = null;
                // Characters with no letter, or whose path was never generated, are skipped and
                // add no horizontal space.
                if (_elements.TryGetValue(str, out letter))
                {
                    CNCPath path = letter.LetterCNCPath;
                    if (path == null)
                    {
                        continue;
                    }
                    // Each letter is shifted by the width AddPath reported for the previous one:
                    // for widths 30 then 25, letter 1 sits at x 0, letter 2 at 30 and letter 3 at
                    // 55.
                    curTopLeft.x += curWidth;
                    topPath.AddPath(path, curTopLeft, out curWidth);
                }
            }
            return topPath.GetVectors();
        }

    }

    #region font letter
    // This class holds all information about letter. Holds vectors, generated path, etc.
    // Almost all processing takes place in this class
    [Serializable]
    public class CNCLetter : ISerializable
    {
        /// <summary>
        /// Outline pieces in path order, each no longer than _maxSegmentLen once addSegment has
        /// split them.
        /// </summary>
        private List<Segment> _segments = new List<Segment>();
        public List<Segment> LetterOutline
        {
            get 
            {
                return _segments;
            }
        }

        /// <summary>
        /// Direction rays recorded by GenerateCNCPath's look-ahead step; they are only ever added
        /// to here and exposed through Extras.
        /// </summary>
        private List<Segment> _extraSegments = new List<Segment>();
        public List<Segment> Extras
        {
            get { return _extraSegments; }
        }

        /// <summary>
        /// One perpendicular per outline segment, built in the same order by createPerpends.
        /// </summary>
        private List<PerpendicularSegment> _perpends = new List<PerpendicularSegment>();
        public List<PerpendicularSegment> Perpends
        {
            get { return _perpends; }
        }

        /// <summary>
        /// Centre-line points keyed by their own Id; the Visible flag on each decides whether
        /// GenerateCNCPath may use it.
        /// </summary>
        private Dictionary<int, PathPoint> _pathPoints = new Dictionary<int, PathPoint>();
        public Dictionary<int, PathPoint> PathPoints
        {
            get { return _pathPoints; }
        }

        /// <summary>
        /// Keyed by the starting point id, so each point has at most one outgoing custom
        /// connection.
        /// </summary>
        private Dictionary<int, PathPointConnection> _extraConnections = new Dictionary<int, PathPointConnection>();
        public Dictionary<int, PathPointConnection> ExtraConnections
        {
            get { return _extraConnections; }
        }

        /// <summary>
        /// Stays null until GenerateCNCPath runs; CNCFont.GetPath skips letters whose path is null.
        /// </summary>
        private CNCPath _cncPath = null;
        public CNCPath LetterCNCPath
        {
            get { return _cncPath; }
        }

        private bool _saveAllInfo;
        private RectangleF _bounds;
        public RectangleF Bounds
        {
            get { return _bounds; }
        }

        /// <summary>
        /// -1 marks the median and deviation as not yet computed; FilterPath fills both once and
        /// reuses them on later calls.
        /// </summary>
        private float _curMedian = -1f;
        public float Median
        {
            get { return _curMedian; }
        }

        private float _curDeviation = -1f;
        public float StdDev
        {
            get { return _curDeviation; }
        }

        /// <summary>
        /// Each factor divides the deviation on its side of the band, so a factor of 2 halves that
        /// side of the accepted range.
        /// </summary>
        private float _lowCutoffFactor = 1f;
        private float _hiCutoffFactor = 1f;

        /// <summary>
        /// Largest outline piece length, in the units of the 800-unit text drawn by the
        /// constructor.
        /// </summary>
        private float _maxSegmentLen = 5.0f;
        private string _letter;
        public string Letter
        {
            get { return _letter; }
        }

        public bool SaveAllInfo
        {
            get { return _saveAllInfo; }
            set { _saveAllInfo = value; }
        }

        public float HiCutoffFactor
        {
            get { return _hiCutoffFactor; }
            set { _hiCutoffFactor = value; }
        }

        public float LowCutoffFactor
        {
            get { return _lowCutoffFactor; }
            set { _lowCutoffFactor  = value; }
        }

        /// <summary>
        /// A value of 0 or below, or an id that is not visible, is replaced by the first visible
        /// point when the path is generated.
        /// </summary>
        private int _startPathPointId;
        public int StartPointId
        {
            get { return _startPathPointId; }
            set { _startPathPointId = value; }
        }
        /// <summary>
        /// -1 matches no point id, so the path then runs until no visible point can be reached.
        /// </summary>
        private int _endPathPointId;
        public int EndPointId
        {
            get { return _endPathPointId; }
            set { _endPathPointId = value; }
        }

        /// <summary>
        /// Deserialization constructor used by BinaryFormatter; it fills the fields from the keys
        /// written by GetObjectData.
        /// </summary>
        public CNCLetter(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            deserialize(info);
        }

        /// <summary>
        /// Constructor. Creates the "letter vectors" and path
        /// </summary>
        /// <param name="letter"></param>
        /// <param name="fontname"></param>
        public CNCLetter(string letter, string fontname)
        {
            // store letter name
            _letter = letter;

            GraphicsPath gp = new GraphicsPath();
            // The character is drawn at em size 800 with style 0 at origin (0, -100); all later
            // distances, including _maxSegmentLen, are in these units.
            gp.AddString(letter, new FontFamily(fontname), 0, 800.0f, new Point(0, -100), StringFormat.GenericDefault);
            _bounds = gp.GetBounds();

            // An empty path yields empty arrays, so the letter gets no segments or points and
            // FilterPath returns at once.
            byte[] types = gp.PointCount > 0 ? gp.PathTypes : new byte[0];
            PointF[] points = gp.PointCount > 0 ? gp.PathPoints : new PointF[0];
            // Index of the first point in the current subpath, needed to close it; -1 means the
            // next point starts a new subpath.
            int beginPoint = -1;

            int bezierCounter = 0;

            for (int i = 0; i < points.Length; i++)
            {
                if (beginPoint < 0)
                {
                    beginPoint = i;
                }
                byte cur = types[i];
                // The CloseSubpath and PathMarker flags are cleared so the remaining value can be
                // compared with the plain Line and Bezier types.
                bool closed = (cur & (byte)PathPointType.CloseSubpath) > 0;
                if (closed)
                {
                    cur = (byte)(cur & ~(byte)PathPointType.CloseSubpath);
                }
                cur = (byte)(cur & ~(byte)PathPointType.PathMarker);

                // A cubic curve adds three Bezier points after the point it starts from, so the
                // third one completes it and points i-3 to i are its four control points.
                if (cur == (byte)PathPointType.Bezier)
                {
                    bezierCounter++;
                    if (bezierCounter == 3) // every bezier necessarily uses 4 points
                    {
                        addBezierSegment(
                            new Vector2(points[i - 3].X, points[i - 3].Y),
                            new Vector2(points[i - 2].X, points[i - 2].Y),
                            new Vector2(points[i - 1].X, points[i - 1].Y),
                            new Vector2(points[i].X, points[i].Y));
                        bezierCounter = 0;
                    }
                }
                else if (cur == (byte)PathPointType.Line)
                {
                    // A line point joins the point before it; resetting the counter keeps a partly
                    // counted curve from continuing past it.
                    bezierCounter = 0;

                    if (i > 0)
                    {
                        addSegment(new Vector2(points[i - 1].X, points[i - 1].Y), new Vector2(points[i].X, points[i].Y));
                    }
                }
                // The last point of a closed subpath is joined back to its first point, then the
                // next point starts a new subpath.
                if (closed)
                {
                    // finalize path at the end of every closed subpath
                    addSegment(new Vector2(points[i].X, points[i].Y), new Vector2(points[beginPoint].X, points[beginPoint].Y));
                    beginPoint = -1;
                }
            }
            gp.Dispose();
            _startPathPointId = -1;
            _endPathPointId = -1;

            // Perpendiculars need the finished outline, points need the perpendiculars, and
            // filtering needs the points, so this order is required.
            createPerpends();
            findPath();
            FilterPath();
        }

        #region create vectors

        /// <summary>
        /// Approximates a cubic curve with straight chords; the control polygon length is used as
        /// the length estimate.
        /// </summary>
        private void addBezierSegment(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4)
        {
            Vector2 v = p2 - p1;
            float dist = v.Length + (p3 - p2).Length + (p4 - p3).Length;
            // decide how many segments to divide in to
            int segmentCount = (int)Math.Ceiling(dist / _maxSegmentLen);

            Vector2 cur = new Vector2();

            // With polygon length 12 there are ceil(12/5) = 3 chords at t = 0, 1/3, 2/3 and 1. A
            // zero-length polygon gives a count of 0, so only i = 0 runs and nothing is added.
            for (int i = 0; i <= segmentCount; i++)
            {
                float t = Math.Min((float)i / segmentCount, 1);
                // Cubic Bernstein form of the curve evaluated at t; each chord from the previous
                // point goes through addSegment, which may split it further.
                Vector2 next = (1 - t) * (1 - t) * (1 - t) * p1 + 3 * (1 - t) * (1 - t) * t * p2 + 3 * (1 - t) * t * t * p3 + t * t * t * p4;
                // if current is "0", ignore
                if (i > 0)
                {
                    addSegment(cur, next);
                }
                cur = next;
            }
        }

        /// <summary>
        /// Adds begin to end as one segment, or as equal pieces of _maxSegmentLen with a shorter
        /// last piece.
        /// </summary>
        private void addSegment(Vector2 begin, Vector2 end)
        {
            Vector2 AB = end - begin;
            float dist = AB.Length;
            // if dist is below limit, just add it and exit
            if (dist <= _maxSegmentLen)
            {
                _segments.Add(new Segment(begin, end));
                return;
            }
            // decide how many segments to divide
            int segmentCount = (int)Math.Ceiling(dist / _maxSegmentLen);
            // store added lenght
            float addedLen = 0;
            // normalize AB
            AB.Normalize();
            // current beginning
            Vector2 cur = begin;

            // A length of 12 gives ceil(12/5) = 3 pieces of 5, 5 and 2, because the last part is
            // capped by the length still left.
            for (int i = 0; i < segmentCount; i++)
            {
                float part = Math.Min(_maxSegmentLen, dist - addedLen);
                Vector2 next = cur + part * AB;
                _segments.Add(new Segment(cur, next));
                cur = next;
                addedLen += part;
            }
        }
            
        #endregion create vectors

        /// <summary>
        /// One perpendicular is built per outline segment, keeping the outline order.
        /// </summary>
        private void createPerpends()
        {
            for (int i = 0; i < _segments.Count; i++)
            {
                _perpends.Add(new PerpendicularSegment(_segments[i]));
            }
        }

        /// <summary>
        /// Places a centre-line point for each perpendicular that hits the outline, midway between
        /// the segment's start and the nearest hit.
        /// </summary>
        private void findPath()
        {
            // "cache"
            List<Vector2> intersections = new List<Vector2>();

            foreach (PerpendicularSegment ps in _perpends)
            {
                // The same list is passed to every call, so any points left from a previous
                // perpendicular depend on how FindPerpendicularIntersectionWith fills it.
                ps.FindPerpendicularIntersectionWith(_segments, intersections);

                Vector2 left = ps.Segment.Begin;

                // A perpendicular with no hit produces no path point.
                if (intersections.Count > 0)
                {
                    Vector2 nearest = intersections[0];
                    float nearestDist = (nearest - left).LengthSquared;
                    // find the nearest intersecton point
                    foreach (Vector2 v in intersections)
                    {
                        Vector2 sub = v - left;
                        if (sub.LengthSquared < nearestDist)
                        {
                            nearestDist = sub.LengthSquared;
                            nearest = v;
                        }
                    }
                    // The midpoint lies halfway across the stroke, and half the gap is passed
                    // along with it; for a start at (0,0) and a hit at (10,0) the point is (5,0)
                    // with 5.
                    PathPoint pt = new PathPoint(0.5f * (nearest + left), (nearest - left).Length / 2);
                    _pathPoints.Add(pt.Id, pt);
                }
            }
        }

        /// <summary>
        /// Hides or shows every path point by comparing its DistToParents with a band around the
        /// median.
        /// </summary>
        public void FilterPath()
        {
            if (_pathPoints.Count == 0)
            {
                return;
            }
            // Mean and population standard deviation are computed once; the band is then centred
            // on the median, not on the mean.
            if (_curMedian < 0 || _curDeviation < 0)
            {
                float avgDist = 0f;
                float std = 0f;

                // calculate avgDist
                foreach (KeyValuePair<int, PathPoint> kvp in _pathPoints)
                {
                    avgDist += kvp.Value.DistToParents;
                }
                avgDist /= _pathPoints.Count;
                // calculate stdDeviation
                foreach (KeyValuePair<int, PathPoint> kvp in _pathPoints)
                {
                    std += (kvp.Value.DistToParents - avgDist) * (kvp.Value.DistToParents - avgDist);
                }
                _curDeviation = (float)Math.Sqrt(std / _pathPoints.Count);
                _curMedian = calcMedian();
            }
            // Example: median 10 and deviation 4 with hi factor 2 give upper 10 + 4/2 = 12; the
            // low factor is applied only when median minus deviation is positive, so low factor
            // 0.5 gives lower 10 - 8 = 2.
            float upper = _curMedian + _curDeviation;
            float lower = _curMedian - _curDeviation;

            if (_hiCutoffFactor > float.Epsilon)
            {
                upper = _curMedian + _curDeviation / _hiCutoffFactor;
            }

            if (lower > float.Epsilon)
            {
                lower = _curMedian - _curDeviation / _lowCutoffFactor;
            }
            // Hide points that are out of std area
            foreach (KeyValuePair<int, PathPoint> kvp in _pathPoints)
            {
                if (kvp.Value.DistToParents > upper)
                {
                    kvp.Value.Visible = false;
                }
                else if (kvp.Value.DistToParents < lower)
                {
                    kvp.Value.Visible = false;
                }
                else
                {
                    // Points inside the band are made visible again, so a later FilterPath
                    // replaces visibility set by TogglePointVisible.
                    kvp.Value.Visible = true;
                }
            }
        }

        private void hideNearestTo(Dictionary<int, PathPoint> points, Vector2 pt, int excludeId, float maxDist)
        {
            foreach (KeyValuePair<int, PathPoint> kvp in _pathPoints)
            {
                if (kvp.Key == excludeId)
                {
                    continue;
                }
                float dist = (kvp.Value.Point - pt).Length;
                if (dist <= maxDist)
                {
                    kvp.Value.Visible = false;
                }
            }
        }

        /// <summary>
        /// Median of DistToParents over all path points, sorted by PathPoint's own comparison;
        /// FilterPath calls it only when there is at least one point.
        /// </summary>
        private float calcMedian()
        {
            List<PathPoint> ptsCopy = new List<PathPoint>(_pathPoints.Values);

            // sort
            ptsCopy.Sort();

            // set median
            if (ptsCopy.Count % 2 > 0)
            {
                // For an odd count such as 5, the index is (5+1)/2 - 1 = 2, the middle element.
                int medianIdx = (ptsCopy.Count + 1) / 2 - 1;
                return ptsCopy[medianIdx].DistToParents;
            }
            else
            {
                // For an even count such as 4, it averages elements 2 and 1.
                int medianIdx = ptsCopy.Count / 2;
                return (ptsCopy[medianIdx].DistToParents + ptsCopy[medianIdx - 1].DistToParents) / 2;
            }
        }

        // generate path points to be drawn
        public void GenerateCNCPath()
        {
            // The old path is cleared and replaced on each call, so the path always reflects the
            // current visibility and connections.
            if (_cncPath != null)
            {
                _cncPath.Clear();
            }
            _cncPath = new CNCPath();

            int firstVisibleId = -1;
            // visiblePts is a working copy; points are removed from it as they are drawn, so each
            // point is drawn by nearest-neighbour at most once.
            Dictionary<int, PathPoint> visiblePts = getVisiblePoints(out firstVisibleId);
            
            // With no visible point the letter keeps an empty, non-null path.
            if (visiblePts == null || visiblePts.Count == 0 || firstVisibleId < 0)
            {
                return;
            }

            // make sure start path point id is not empty and has visible point
            if (_startPathPointId <= 0 || !visiblePts.ContainsKey(_startPathPointId))
            {
                // Id 0 counts as unset here, so a start point with id 0 is always replaced.
                _startPathPointId = firstVisibleId;
            }

            PathPoint start = visiblePts[_startPathPointId];
            // The safe move goes to the start position first, then a normal move to the same point
            // begins cutting.
            _cncPath.AddPoint(start.Point, CNCMoveType.MoveSafe);
            _cncPath.AddPoint(start.Point);

            PathPoint prev = start;

            // used for estimating further direction etc.
            int pointsIn = 5;
            // Recent points used to estimate typical spacing; the removal keeps at most four of
            // them.
            List<PathPoint> prevPoints = new List<PathPoint>();

            start = visiblePts[_startPathPointId];
            visiblePts.Remove(_startPathPointId);

            // The count is never negative, so the loop ends only through a break: end point
            // reached or no visible point left.
            while (visiblePts.Count >= 0)
            {
                float curAvgLen = getAvgPointsDist(prevPoints);

                // check for custom connections
                PathPointConnection connection = getConnection(start.Id);
                // Both connection ids must exist in _pathPoints, because the indexer throws for a
                // missing key.
                if (connection != null)
                {
                    PathPoint customFrom = _pathPoints[connection.FromId];
                    PathPoint customTo = _pathPoints[connection.ToId];

                    // a connection back to a drawn point is followed only where that point has no
                    // connection of its own, so connections that form a loop end
                    if (customFrom.Visible && customTo.Visible && (visiblePts.ContainsKey(customTo.Id) || getConnection(customTo.Id) == null))
                    {
                        // Normal cuts straight to the target, Safe lifts at the source before
                        // moving, and Interpolation adds a computed curve.
                        if (connection.ConnectionType == PathPointConnectionType.Normal)
                        {
                            _cncPath.AddPoint(customFrom.Point);
                            _cncPath.AddPoint(customTo.Point);
                        }
                        else if (connection.ConnectionType == PathPointConnectionType.Safe)
                        {
                            _cncPath.AddSafePoint(customFrom.Point);
                            _cncPath.AddPoint(customTo.Point);
                        }
                        else if (connection.ConnectionType == PathPointConnectionType.Interpolation)
                        {
                            addInterpolationPath((PathPointInterpolationConnection)connection, visiblePts, curAvgLen);
                        }

                        // Custom steps do not add to prevPoints, so the spacing estimate only
                        // reflects nearest-neighbour steps.
                        prev = customFrom;
                        start = customTo;
                        // remove current point from the visible points
                        visiblePts.Remove(customTo.Id);

                        if (start.Id == _endPathPointId)
                        {
                            break;
                        }
                        continue;
                    }
                }

                // Checked again after the connection branch because the start point itself can be
                // the end point.
                if (start.Id == _endPathPointId)
                {
                    break;
                }

                // obtain nearest pathpoint
                int nextId = getNearestTo(visiblePts, start);
                // -1 means no visible points remain.
                if (nextId < 0)
                {
                    break;
                }
                PathPoint ptAtId = visiblePts[nextId];

                // estimate distance to the nearest point (if dist is too big, don't add nearest point, but its nearest nearest point)
                // we could assume we cut out some points..(outliers), so we will cut them out too
                Vector2 direction = ptAtId.Point - start.Point;
                float dist = direction.Length;

                bool estimationOK = true;
                // do some estimation, if it's going too far
                if (curAvgLen > 0 && dist > curAvgLen * 3)
                {
                    // A gap over three times the recent average spacing suggests hidden points
                    // between; the two rays below are intersected to find a corner to pass
                    // through.
                    int nextEstId = getNearestTo(visiblePts, ptAtId, nextId);
                    if (nextEstId >= 0)
                    {
                        // This ray starts at the next point and points away from the point after
                        // it, back toward the current position, while s1 continues the current
                        // heading.
                        Vector2 futurePointDirection = ptAtId.Point - visiblePts[nextEstId].Point;
                        Vector2 curDirection = start.Point - prev.Point;
                        futurePointDirection.Normalize();
                        curDirection.Normalize();
                        Segment s1 = new Segment(start.Point, start.Point + 100f * curDirection);
                        Segment s2 = new Segment(ptAtId.Point, ptAtId.Point + 100f * futurePointDirection);
                        _extraSegments.Add(s1);
                        _extraSegments.Add(s2);
                        Vector2 intersectionPoint;
                        // On an intersection the corner is added and the history cleared, so the
                        // spacing estimate is -1 until two new points are recorded.
                        if (s1.Intersection(s2, out intersectionPoint))
                        {
                            _cncPath.AddPoint(intersectionPoint);
                            prevPoints.Clear();
                            estimationOK = false;
                        }
                    }                 
                }
                // The current point is recorded in history only when no corner was inserted.
                if (estimationOK)
                {
                    prevPoints.Add(start);
                    if (prevPoints.Count >= pointsIn)
                    {
                        prevPoints.RemoveAt(0);
                    }
                }

                _cncPath.AddPoint(ptAtId.Point);

                // remove selected point from the visible points
                visiblePts.Remove(nextId);
                prev = start;
                start = ptAtId;
            }
        }

        /// <summary>
        /// Adds the interpolated curve, then removes from vps the visible points the curve covers,
        /// so nearest-neighbour steps do not draw them again.
        /// </summary>
        private void addInterpolationPath(PathPointInterpolationConnection ppic, Dictionary<int, PathPoint> vps, float avgPrevPointsDist)
        {
            List<Vector2> curve = ppic.GetCurve(_pathPoints);
            for (int i = 0; i < curve.Count; i++)
            {
                _cncPath.AddPoint(curve[i], CNCMoveType.MoveNormal, false);
            }        

            PathPoint cur = _pathPoints[ppic.FromId];
            while (vps.Count > 0)
            {
                int nextId = getNearestTo(vps, cur);
                // The target is left for the caller, which removes it after this returns.
                if (nextId < 0 || nextId == ppic.ToId)
                {
                    return;
                }
                PathPoint next = vps[nextId];
                // With fewer than two history points the average is -1, the threshold becomes -3,
                // and the first step always breaks, so nothing is consumed.
                if ((next.Point - cur.Point).Length > avgPrevPointsDist * 3)
                {
                    break;
                }
                // On the first pass cur is the source, already removed by the caller; removing a
                // missing key has no effect.
                vps.Remove(cur.Id);
                vps.Remove(nextId);
                cur = next;
            }
        }

        /// <summary>
        /// Mean gap between consecutive points: gaps 4 and 6 give 5. Fewer than two points give -1,
        /// which callers treat as unknown.
        /// </summary>
        private float getAvgPointsDist(List<PathPoint> points)
        {
            if (points.Count < 2)
            {
                return -1f;
            }
            float dist = 0f;
            for (int i = 1; i < points.Count; i++)
            {
                dist += (points[i - 1].Point - points[i].Point).Length;
            }
            dist /= points.Count - 1;
            return dist;
        }

        /// <summary>
        /// Returns the outgoing custom connection of a point, or null if it has none.
        /// </summary>
        private PathPointConnection getConnection(int fromId)
        {
            if (_extraConnections.ContainsKey(fromId))
            {
                return _extraConnections[fromId];
            }
            return null;
        }

        // returns Dictionary<int, PathPoints> of all VISIBLE pointss
        private Dictionary<int, PathPoint> getVisiblePoints(out int firstVisibleId)
        {
            // The first visible id follows the enumeration order of _pathPoints and becomes the
            // fallback start point.
            Dictionary<int, PathPoint> points = new Dictionary<int,PathPoint>();
            firstVisibleId = -1;
            foreach (KeyValuePair<int, PathPoint> kvp in _pathPoints)
            {
                PathPoint pt = kvp.Value;
                if (pt.Visible)
                {
                    points.Add(pt.Id, pt);
                    if (firstVisibleId < 0)
                    {
                        firstVisibleId = pt.Id;
                    }
                }
            }
            return points;
        }

        private int getNearestTo(Dictionary<int, PathPoint> points, PathPoint pt)
        {
            return getNearestTo(points, pt, -1);
        }

        /// <summary>
        /// Linear scan for the closest visible point; excludeId lets the look-ahead skip the point
        /// it starts from. Ties keep the first found, and -1 means none qualified.
        /// </summary>
        private int getNearestTo(Dictionary<int, PathPoint> points, PathPoint pt, int excludeId)
        {
            float dist = float.MaxValue;
                    
            int selected = -1;
            foreach (KeyValuePair<int, PathPoint> kvp in points)
            {
                PathPoint curPt = kvp.Value;
                if (curPt.Id == excludeId || !curPt.Visible)
                {
                    continue;
                }
                float curDist = (curPt.Point - pt.Point).Length;
                if (curDist < dist)
                {
                    dist = curDist;
                    selected = curPt.Id;
                }
            }
            return selected;
        }

        /// <summary>
        /// Picks the closest point, visible or hidden. dist is squared, so radius is compared in
        /// squared units: radius 25 accepts a point up to 5 units away.
        /// </summary>
        public int GetPathPointIdFromPos(Point point, float radius)
        {
            Vector2 pt = new Vector2(point.X, point.Y);
            float dist = float.MaxValue;
            int id = -1;
            foreach (KeyValuePair<int, PathPoint> kvp in _pathPoints)
            {
                float curDist = (kvp.Value.Point - pt).LengthSquared;
                if (curDist < dist)
                {
                    dist = curDist;
                    id = kvp.Key;
                }
            }
            if (dist <= radius)
            {
                return id;
            }
            return -1;
        }

        /// <summary>
        /// A point that already has an outgoing connection keeps it and the new one is ignored; use
        /// RemoveConnection first to replace it.
        /// </summary>
        public void AddOneWayConnection(int from, int to, PathPointConnectionType type)
        {
            if (_extraConnections.ContainsKey(from))
            {
                return;
            }
            PathPointConnection ppc = new PathPointConnection(from, to, type);
            _extraConnections.Add(from, ppc);
        }

        /// <summary>
        /// Each direction is added separately, so an existing connection on one end still lets the
        /// other direction be added.
        /// </summary>
        public void AddTwoWayConnection(int from, int to, PathPointConnectionType type)
        {
            AddOneWayConnection(from, to, type);
            AddOneWayConnection(to, from, type);
        }

        /// <summary>
        /// Removes only the connection starting at this point; one pointing to it from another
        /// point stays.
        /// </summary>
        public void RemoveConnection(int endpoint)
        {
            _extraConnections.Remove(endpoint);
        }

        public void RemoveAllConnections()
        {
            _extraConnections.Clear();
        }

        /// <summary>
        /// Throws for an unknown id; the next FilterPath call overwrites the value.
        /// </summary>
        public void TogglePointVisible(int ptId, bool visible)
        {
            _pathPoints[ptId].Visible = visible;
        }

        /// <summary>
        /// Always writes the generated path and settings; geometry, points and connections are
        /// written only when _saveAllInfo is set, so a compact file can still be engraved but its
        /// path cannot be regenerated.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            info.AddValue("_saveAllInfo", _saveAllInfo);
            info.AddValue("_cncPath", _cncPath);
            info.AddValue("_bounds", _bounds);
            info.AddValue("_letter", _letter);
            info.AddValue("_startPathPointId", _startPathPointId);
            info.AddValue("_endPathPointId", _endPathPointId);
            info.AddValue("_curMedian", _curMedian);
            info.AddValue("_curDeviation", _curDeviation);
            info.AddValue("_lowCutoffFactor", _lowCutoffFactor);
            info.AddValue("_hiCutoffFactor", _hiCutoffFactor);
            if (_saveAllInfo)
            {
                info.AddValue("_segments", _segments);
                info.AddValue("_perpends", _perpends);
                info.AddValue("_pathPoints", _pathPoints);
                info.AddValue("_extraSegments", _extraSegments);
                info.AddValue("_extraConnections", _extraConnections);
            }
        }

        /// <summary>
        /// Key names and types must match GetObjectData exactly; the geometry keys are read only
        /// when the stored flag says they were written.
        /// </summary>
        private void deserialize(SerializationInfo info)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            _saveAllInfo = (bool)info.GetValue("_saveAllInfo", typeof(bool));
            _cncPath = (CNCPath)info.GetValue("_cncPath", typeof(CNCPath));
            _bounds = (RectangleF)info.GetValue("_bounds", typeof(RectangleF));
            _letter = (string)info.GetValue("_letter", typeof(string));
            _startPathPointId = (int)info.GetValue("_startPathPointId", typeof(int));
            _endPathPointId = (int)info.GetValue("_endPathPointId", typeof(int));
            _curMedian = (float)info.GetValue("_curMedian", typeof(float));
            _curDeviation = (float)info.GetValue("_curDeviation", typeof(float));
            _lowCutoffFactor = (float)info.GetValue("_lowCutoffFactor", typeof(float));
            _hiCutoffFactor = (float)info.GetValue("_hiCutoffFactor", typeof(float));
            if (_saveAllInfo)
            {
                _segments = (List<Segment>)info.GetValue("_segments", typeof(List<Segment>));
                _perpends = (List<PerpendicularSegment>)info.GetValue("_perpends", typeof(List<PerpendicularSegment>));
                _pathPoints = (Dictionary<int, PathPoint>)info.GetValue("_pathPoints", typeof(Dictionary<int, PathPoint>));
                _extraSegments = (List<Segment>)info.GetValue("_extraSegments", typeof(List<Segment>));
                _extraConnections = (Dictionary<int, PathPointConnection>)info.GetValue("_extraConnections", typeof(Dictionary<int, PathPointConnection>));
            }
        }

        /// <summary>
        /// Shares the one-outgoing-per-point rule of AddOneWayConnection, keyed by id1.
        /// </summary>
        public void AddInterpolationConnection(int id1, int id2)
        {
            if (_extraConnections.ContainsKey(id1))
            {
                return;
            }
            PathPointInterpolationConnection ppic = new PathPointInterpolationConnection(id1, id2);
            _extraConnections.Add(id1, ppic);
        }

        /// <summary>
        /// Public counterpart of getConnection: the outgoing connection of startId, or null.
        /// </summary>
        public PathPointConnection GetConnection(int startId)
        {
            if (_extraConnections.ContainsKey(startId))
            {
                return _extraConnections[startId];
            }
            return null;
        }
    }
    #endregion font letter
}

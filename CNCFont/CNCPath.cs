/*
 * Builds a tool path as a list of CNCMove points in model units, with travel moves raised to a
 * safe height, and turns it into HPGL vectors scaled to the output material. Callers add points
 * one by one, or append whole paths with an offset. AddPoint merges nearly collinear segments, and
 * AddSafePoint makes the next added point lift as well. GetVectors caches its result and rebuilds
 * it only after a setter or an add marks the path changed, using the bounds from findBounds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace CNCFont
{
    [Serializable]
    public class CNCPath
    {
        /// <summary>
        /// Z heights are read when a move is created, so changing DefaultZ or SafeZ affects only
        /// points added afterwards.
        /// </summary>
        private float _defaultZ = 45.0f;
        private float _safeZ = 90.0f;
        private float _outMaterialWidth = 130.0f;
        private float _outMaterialHeight = 130.0f;

        private List<CNCMove> _points;
        [NonSerialized]
        private IList<HPGLVector> _vectors;
        /// <summary>
        /// Set by AddSafePoint and consumed by the next AddPoint, which then inserts a second safe
        /// move above the new point's XY before the normal move.
        /// </summary>
        private bool _addingSafePoint;
        private bool _recreateVectors;
        [NonSerialized]
        private Vector3 _lastDir;
        [NonSerialized]
        private float _topLeftX;
        [NonSerialized]
        private float _topLeftY;
        public List<CNCMove> Points
        {
            get { return _points; }
        }
        [Obsolete]
        public float SafeZ
        {
            get { return _safeZ; }
            set { _safeZ = value; _recreateVectors = true; }
        }
        [Obsolete]
        public float DefaultZ
        {
            get { return _defaultZ; }
            set { _defaultZ = value; _recreateVectors = true; }
        }
        [Obsolete]
        public float OutMaterialWidth
        {
            get { return _outMaterialWidth; }
            // Unlike the other setters, this does not invalidate the cached vectors, and
            // getOutPoint scales by height only.
            set {_outMaterialWidth=value;}
        }
        public float OutMaterialHeight
        {
            get { return _outMaterialHeight; }
            set {_outMaterialHeight=value; _recreateVectors = true;}
        }
        public float TopLeftX
        {
            get { return _topLeftX; }
            set { _topLeftX = value; _recreateVectors = true; }
        }
        public float TopLeftY
        {
            get { return _topLeftY; }
            set { _topLeftY = value; _recreateVectors = true; }
        }
        public CNCPath()
            : base()
        {
            _points = new List<CNCMove>();
            _recreateVectors = true;
            _vectors = new List<HPGLVector>();
            _lastDir = new Vector3();
        }
        public void Clear()
        {
            _points.Clear();
            _lastDir = new Vector3();
            _recreateVectors = true;
        }
        public void AddPoint(Vector2 v2)
        {
            AddPoint(v2, CNCMoveType.MoveNormal);
        }
        public void AddPoint(Vector2 v2, CNCMoveType mt)
        {
            AddPoint(v2, mt, true);
        }
        //optimize - remove last point, if addin new point is in same direction
        public void AddPoint(Vector2 v2, CNCMoveType mt, bool optimize)
        {

            CNCMove m = new CNCMove(new Vector3(v2.x, v2.y, _defaultZ), mt);
            // After AddSafePoint, the new point first gets a lifted move at its own XY, so the
            // tool travels high and then descends; no merge is tried for this point.
            if (_addingSafePoint)
            {
                _points.Add(new CNCMove(new Vector3(v2.x, v2.y, _safeZ), CNCMoveType.MoveSafe));
                _addingSafePoint = false;
            }
            else if (_points.Count > 1)
            {
                // Threshold for merging collinear moves: 1 - cos(0.5 degrees), about 0.000038, so
                // a new segment within half a degree of the previous direction replaces the last
                // point.
                float accepted_angle = 1.0f - (float)Math.Cos(0.5 * Math.PI / 180.0);
                CNCMove lastPoint = _points[_points.Count - 1];
                Vector3 difference = m.Destination - lastPoint.Destination;
                difference.Normalize();

                // Example: with points (0,0) and (1,0), _lastDir is (1,0,0). Adding (2,0) gives
                // difference (1,0,0) and dot 1, so (1,0) is dropped and the path becomes
                // (0,0),(2,0).
                if (_lastDir.LengthSquared > float.Epsilon && optimize)
                {
                    if ((1 - _lastDir.Dot(difference)) <= accepted_angle)
                        RemoveLastPoint();
                }
                // Updated even when optimize is false or nothing was removed, so the next call
                // compares against the direction to this newest point.
                _lastDir = difference;
            }
           
            _points.Add(m);
            _recreateVectors = true;
        }

        public void RemoveLastPoint()
        {
            if (_points.Count == 0)
                return;
            _points.RemoveAt(_points.Count-1);
        }
         
        public void Save(String filename)
        {
            NumberFormatInfo nif = new NumberFormatInfo();
            nif.NumberDecimalSeparator = ".";
            nif.NumberDecimalDigits = 3;
            Vector3 topLeft;
            float height;
            findBounds(out topLeft, out height);
          
            using (StreamWriter sw = new StreamWriter(filename))
            {
            }
        }
        public IList<HPGLVector> GetVectors()
        {
            // Only clears the cache; the Count check below then rebuilds it, while an unchanged
            // path returns the cached list. A deserialized path has no cache yet.
            if (_vectors == null)
                _vectors = new List<HPGLVector>();
            if (_recreateVectors)
                _vectors.Clear();
            if(_points == null || _points.Count == 0)
                return _vectors;
                
            if (_vectors.Count > 0)
                return _vectors;
           
            _recreateVectors = false;
            Vector3 topLeft;
            float height;
            findBounds(out topLeft, out height);
            //first HPGL move out point (can determine if true with first move)
            HPGLVector outPoint = getOutPoint(_points[0],topLeft, height);
            _vectors.Add(outPoint);
            for (int i = 0; i < _points.Count; i++)
            {
                outPoint = getOutPoint(_points[i], topLeft, height);
                _vectors.Add(outPoint);
            }
            return _vectors;
        }
        /// <summary>
        /// Divides both axes by the bounding height, which keeps the aspect ratio, and flips y so
        /// the top edge maps to 0. It then scales by OutMaterialHeight and shifts by TopLeftX/Y.
        /// Example: top-left (0,10), height 10, point (5,0) and a material height of 130 give x =
        /// 0.5 and y = 1, so (65,130) plus the offsets. A height that is not positive puts every
        /// vector at the offset.
        /// </summary>
        private HPGLVector getOutPoint(CNCMove m, Vector3 topLeft, float height)
        {
            float x = 0.0f;
            float y = 0.0f;
            if (height > 0)
            {
                x = (m.Destination.x - topLeft.x) / height;
                y = (topLeft.y - m.Destination.y) / height;
            }
            return new HPGLVector((x * _outMaterialHeight) + _topLeftX, (y * _outMaterialHeight) + _topLeftY, m.MoveType == CNCMoveType.MoveSafe);
        }
        private void writePoint(StreamWriter sw, int i, string point)
        {
            sw.WriteLine(String.Format("N{0}{1}", i, point));
        }
        private string getPointString(CNCMoveType moveType, Vector3 v3, NumberFormatInfo nif)
        {
            // With the format info from Save, "f" uses 3 decimals and a '.' separator, so 1.5
            // becomes 1.500.
            return String.Format("{0}X{1}Y{2}Z{3}", CNCMove.GetMoveTypeString(moveType), v3.x.ToString("f", nif), v3.y.ToString("f", nif), v3.z.ToString("f",nif));
        }
        /// <summary>
        /// Tracks min x and max y as the top-left corner, plus min y. Height is the y span; max x
        /// is computed but not returned. Because the scan starts from extreme values, an empty list
        /// yields a height that is not positive.
        /// </summary>
        private void findBounds(out Vector3 topLeft, out float height)
        {
            topLeft = new Vector3(float.MaxValue, float.MinValue, 0); //topLeft
            Vector2 botRight = new Vector2(float.MinValue,float.MaxValue); // botRight
            for (int i = 0; i < _points.Count; i++)
            {
                if (_points[i].Destination.x < topLeft.x)
                    topLeft.x = _points[i].Destination.x;
                if (_points[i].Destination.y > topLeft.y)
                    topLeft.y = _points[i].Destination.y;
                if (_points[i].Destination.x > botRight.x)
                    botRight.x = _points[i].Destination.x;
                if (_points[i].Destination.y < botRight.y)
                    botRight.y = _points[i].Destination.y;
            }
            height = topLeft.y - botRight.y;
        }
        public void AddSafePoint(Vector2 curP)
        {
            _points.Add(new CNCMove(new Vector3(curP.x, curP.y, _safeZ), CNCMoveType.MoveSafe));
            _addingSafePoint = true;
            _recreateVectors = true;
        }

        /// <summary>
        /// Appends other's moves shifted by offset, lifting the tool from the current end and again
        /// at the first copied point. Copied points are not merged. rightPointX is the largest x in
        /// other before the offset is applied, or float.MinValue when other is empty.
        /// </summary>
        public void AddPath(CNCPath other, Vector2 offset, out float rightPointX)
        {
            rightPointX = float.MinValue;
            if (_points == null || _points.Count == 0)
                _points = new List<CNCMove>();
            if (other.Points == null || other.Points.Count == 0)
            {
                _recreateVectors = true;
                return;
            }
            if (_points.Count > 0)
            {
                CNCMove lastPoint = _points[_points.Count - 1];
                AddSafePoint(new Vector2(lastPoint.Destination.x, lastPoint.Destination.y));
            }
            // Keeps the first copied segment from being compared with the previous path's last
            // direction.
            _lastDir = new Vector3();

            foreach (CNCMove m in other.Points)
            {
                float x = m.Destination.x + offset.x;
                AddPoint(new Vector2(x, m.Destination.y + offset.y), m.MoveType,false);
                rightPointX = Math.Max( m.Destination.x, rightPointX);
            }

            _recreateVectors = true;
        }
       
    }
}

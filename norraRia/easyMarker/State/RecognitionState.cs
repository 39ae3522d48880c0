/*
 * Drives a camera-equipped machine to the corner markers around each path object, one camera frame
 * at a time, and turns the found positions into transformed objects. CameraImageUpdated runs per
 * frame: it waits until the machine has stopped and a minimum interval has passed, then moves the
 * current object's marker search one step, from moving through optional repeated re-centering to
 * found. CurrentMarkerFound records each match; once an object has the context's required marker
 * count it is transformed and the next object is loaded into _currentObjectData. After the last
 * object the results go to the context, while a refused move reports failure instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;

namespace norraRia.easyMarker.State
{
  public class RecognitionState : BaseState
  {
    /// <summary>
    /// FirstMarker and LastMarker alias the MinXMinY and MinXMaxY values, so the index can be
    /// compared by role as well as by corner.
    /// </summary>
    private enum markerPosition
    {
      FirstMarker = 0,
       
      MinXMinY = 0,
      MaxXMinY = 1,
      MaxXMaxY = 2,
      MinXMaxY = 3,

      LastMarker = 3
    }

    /// <summary>
    /// Steps of one marker's search; CameraImageUpdated moves on by at most one step per qualifying
    /// frame.
    /// </summary>
    private enum markerState
    {
      Unknown,
      GoTo,
      MovingToCurrentMarker,
      MovedToCurrentMarker,
      FixingOnCurrentMarker,
      FixedOnCurrentMarker,
      Found,
      SearchNeighbourhood,
      NotFound
    }

    /// <summary>
    /// Progress on the object being searched. Being a struct kept in the _currentObjectData field,
    /// it is changed in place through that field; a copy in a local would not carry changes back.
    /// </summary>
    private struct objectData
    {
      public PathObject SourceObject;
      public markerPosition CurrentMarkerIdx;
      public markerState CurrentMarkerState;
      public IList<foundMarker> FoundMarkers;
      public int CurrentFixingNumber;
      /// <summary>
      /// A default value has no source object, which marks that no object is in progress, as after
      /// an empty list or a refused move.
      /// </summary>
      public bool IsValid
      {
        get
        {
          return SourceObject != null;
        }
      }

      FindMarkerDir _findMarkerDir;

      /// <summary>
      /// Calling this() zeroes every field first; the search then starts at the MinXMinY corner in
      /// GoTo state.
      /// </summary>
      public objectData(PathObject src, FindMarkerDir findMarkerDir) : this()
      {
        FoundMarkers = new List<foundMarker>();
        SourceObject = src;
        CurrentMarkerIdx = markerPosition.FirstMarker;
        CurrentMarkerState = markerState.GoTo;
        CurrentFixingNumber = 0;
        _findMarkerDir = findMarkerDir;
      }

      /// <summary>
      /// Steps the corner index in the configured direction: CCW counts up, CW counts down and
      /// wraps from MinXMinY to MinXMaxY (CW order 0, 3, 2, 1). The next corner starts with a fresh
      /// move and a zero fixing count.
      /// </summary>
      public void prepareForNextMarker()
      {
        if (_findMarkerDir == FindMarkerDir.CCW)
          CurrentMarkerIdx += 1;
        else if (_findMarkerDir == FindMarkerDir.CW)
        {
          if (CurrentMarkerIdx == markerPosition.FirstMarker)
            CurrentMarkerIdx = markerPosition.MinXMaxY;
          else
            CurrentMarkerIdx -= 1;
        }
        CurrentMarkerState = markerState.GoTo;
        CurrentFixingNumber = 0;
      }
    }

    private struct foundMarker
    {
      public markerPosition MarkerIdx;
      public eMVector SourcePosition;
      public eMVector FoundPosition;
    }

    IList<PathObject> _objects;
    /// <summary>
    /// Kept so findNextObject can skip it, since it is chosen by position rather than by list
    /// order.
    /// </summary>
    PathObject _firstObject;
    IList<eMRecognizedObject> _recognizedObjects;
    objectData _currentObjectData;
    /// <summary>
    /// Found marker positions across all objects; a candidate within 2.0 of any of them is ignored.
    /// </summary>
    eMVectorList _processedPositions;
    int _processedObjects;
    Font _statsFont = new Font("Courier New", 10);
    /// <summary>
    /// Time of the last move command; DateTime.MinValue means no frame has been handled yet.
    /// </summary>
    DateTime _lastGoTo;
    bool _startFromCurrentPosition;
    /// <summary>
    /// Found minus expected position of the most recent first marker, added to every later move
    /// target.
    /// </summary>
    eMVector _firstMarkerOffset;

    public override bool RecognizeMarkers
    {
      get { return true; }
    }
    /// <summary>
    /// With startFromCurrentPosition the initial move is skipped: the state begins at
    /// MovingToCurrentMarker, so the next qualifying frame treats the machine as already at the
    /// first marker.
    /// </summary>
    public RecognitionState(IList<PathObject> objects, bool startFromCurrentPosition, ModuleContext context) : base(context)
    {
      _objects = objects;
      _recognizedObjects = new List<eMRecognizedObject>();
      _processedObjects = 0;
      _startFromCurrentPosition = startFromCurrentPosition;

      _firstObject = findFirstObject();
      _currentObjectData = new objectData(_firstObject, _context.FindMarkerDirection);

      _processedPositions = new eMVectorList();
      _lastGoTo = DateTime.MinValue;
      _firstMarkerOffset = new eMVector();

      if (startFromCurrentPosition)
      {
        _currentObjectData.CurrentMarkerState = markerState.MovingToCurrentMarker;
      }
    }

    /// <summary>
    /// Picks the object whose MinXMinY corner is nearest the origin, by squared length; on a tie
    /// the earlier object stays. An empty list yields null, which leaves the object data invalid.
    /// </summary>
    private PathObject findFirstObject()
    {
      PathObject candidate = null;
      foreach (var obj in _objects)
      {
        if (candidate == null)
          candidate = obj;
        else
        {
          var minPos = obj.OriginalObject.Points.MinXMinY;
          var candPos = candidate.OriginalObject.Points.MinXMinY;
          if (minPos.LengthSquared < candPos.LengthSquared)
            candidate = obj;
        }
      }
      return candidate;
    }

    public override void CameraImageUpdated(CameraImage cameraImage, IEnumerable<Marker> markers)
    {
      base.CameraImageUpdated(cameraImage, markers);

      if (markers == null)
        return;

      // Stats are drawn on every non-null frame, even frames where no step is taken.
      drawStats(cameraImage.BitmapImage);

      if (_processedObjects == _objects.Count)
        return;

      if (_context.Machine.IsMoving)
        return;

      if (!_currentObjectData.IsValid)
        return;

      // The first frame only starts the clock, so even the first move waits
      // GoToPositionIntervalMS.
      if (_lastGoTo == DateTime.MinValue)
        _lastGoTo = DateTime.Now;

      if (_context.GoToPositionIntervalMS > (DateTime.Now - _lastGoTo).TotalMilliseconds)
        return;

      if (_currentObjectData.CurrentMarkerState == markerState.GoTo)
      {
        goToCurrentMarkerPosition();
        _currentObjectData.CurrentMarkerState = markerState.MovingToCurrentMarker;
        return;
      }

      // The first qualifying frame after a move only calls Reset on every marker's image-space
      // data; markers are used from a later frame on.
      if (_currentObjectData.CurrentMarkerState == markerState.MovingToCurrentMarker)
      {
        _currentObjectData.CurrentMarkerState = markerState.MovedToCurrentMarker;
        resetAllMarkers(markers);
        return;
      }

      // Markers are matched to the expected corner position, and only those the context judges
      // confident count; no match, or a match at a recorded position, leaves the state as it is
      // and retries on a later frame.
      var sourceMarkerPosition = getCurrentMarkerPosition();
      var m = findClosestMarkerTo(markers, sourceMarkerPosition, true);
      if ((m == null) || (isAlreadyProcessed(m.Center)))
        return;

      if (_currentObjectData.CurrentMarkerState == markerState.MovedToCurrentMarker)
      {
        var prec = _context.SelectedMarkerRecognitionPrecision;
        // With fixing on, the machine is moved to center on the marker, and this repeats until
        // MarkerFixingCount settles are done; e.g. count 2 means move, settle, move, settle, then
        // Found.
        if (prec.MarkerFixingCount > 0)
        {
          goTo(getCorrectedMachinePosition(m.Center));
          _currentObjectData.CurrentMarkerState = markerState.FixingOnCurrentMarker;
          return;
        }
        else
        {
          _currentObjectData.CurrentMarkerState = markerState.Found;
          return;
        }
      }

      if (_currentObjectData.CurrentMarkerState == markerState.FixingOnCurrentMarker)
      {
        _currentObjectData.CurrentMarkerState = markerState.FixedOnCurrentMarker;
        resetAllMarkers(markers);
        return;
      }

      if (_currentObjectData.CurrentMarkerState == markerState.FixedOnCurrentMarker)
      {
        _currentObjectData.CurrentFixingNumber += 1;
        if (_currentObjectData.CurrentFixingNumber >= _context.SelectedMarkerRecognitionPrecision.MarkerFixingCount)
        {
          _currentObjectData.CurrentMarkerState = markerState.Found;
          return;
        }
        else
        {
          goTo(getCorrectedMachinePosition(m.Center));
          _currentObjectData.CurrentMarkerState = markerState.FixingOnCurrentMarker;
          return;
        }
      }

      // Found uses the marker center seen in this frame, after the last fixing move.
      if (_currentObjectData.CurrentMarkerState == markerState.Found)
      {
        CurrentMarkerFound(m.Center);
      }
    }

    /// <summary>
    /// Records the match with its expected position and, for a first marker, updates
    /// _firstMarkerOffset; e.g. expected (5, 15) and found (6, 14) give (1, -1). At
    /// MarkersCountForObject matches the object is transformed and the next one loaded; otherwise
    /// the same object moves on to its next corner.
    /// </summary>
    public override void CurrentMarkerFound(eMVector markerPosition)
    {
      var srcMarkerPosition = getCurrentMarkerPosition();

      _currentObjectData.FoundMarkers.Add(new foundMarker()
      {
        FoundPosition = markerPosition,
        MarkerIdx = _currentObjectData.CurrentMarkerIdx,
        SourcePosition = srcMarkerPosition
      });
      _processedPositions.Add(markerPosition);
      if (_currentObjectData.CurrentMarkerIdx == RecognitionState.markerPosition.FirstMarker)
      {
        _firstMarkerOffset = markerPosition - srcMarkerPosition;
      }

      if (hasCurrentAllMarkersFound())
      {
        transformCurrentObject();
        _processedObjects++;
        // _processedObjects was just incremented, so findNextObject indexes the remaining objects
        // with that count minus one.
        if (_processedObjects < _objects.Count)
        {
          var obj = findNextObject();
          _currentObjectData = new objectData(obj, _context.FindMarkerDirection);
        }
        else
        {
          allObjectsRecognized();
        }
      }
      else
      {
        _currentObjectData.prepareForNextMarker();
      }
    }

    /// <summary>
    /// Writes progress white on black at the top-left corner; -1 stands for no object in progress.
    /// </summary>
    private void drawStats(Bitmap bitmap)
    {
      var txt = string.Format("proc objs: {0}, curr marker: {1}", _processedObjects,
                              _currentObjectData.IsValid ? _currentObjectData.CurrentMarkerIdx.ToString() : "-1");
      using (Graphics gr = Graphics.FromImage(bitmap))
      {
        var sz = gr.MeasureString(txt, _statsFont);
        gr.FillRectangle(Brushes.Black, new Rectangle(0, 0, (int)Math.Round(sz.Width), (int)Math.Round(sz.Height)));
        gr.DrawString(txt, _statsFont, Brushes.White, 0, 0);
      }
    }

    private void resetAllMarkers(IEnumerable<Marker> markers)
    {
      if (markers == null)
        return;
      foreach (var m in markers)
      {
        m.ImageSpaceMarker.Reset();
      }
    }

    private bool hasCurrentAllMarkersFound()
    {
      return (_currentObjectData.FoundMarkers.Count == _context.MarkersCountForObject);
    }

    /// <summary>
    /// Without a transformator nothing joins the results, though the caller still counts the object
    /// as processed. ObjectIndex is the object's place in the input list, not its processing order.
    /// </summary>
    private void transformCurrentObject()
    {
      var transformator = _context.ObjectTransformator;
      if (transformator == null)
        return;

      var recognizedMarkers = _currentObjectData.FoundMarkers.Select(el => (new eMRecognizedMarker() {
        SourcePosition = el.SourcePosition,
        RecognizedPosition = el.FoundPosition
      })).ToList();

      var outObj = transformator.TransformObject(_currentObjectData.SourceObject.OriginalObject.Points, recognizedMarkers);
      var recogObject = new eMRecognizedObject();
      recogObject.InputObject = _currentObjectData.SourceObject.OriginalObject;
      recogObject.Markers = recognizedMarkers;
      recogObject.ObjectIndex = _objects.IndexOf(_currentObjectData.SourceObject);
      recogObject.OutputObject = outObj;
      _recognizedObjects.Add(recogObject);
    }

    private void allObjectsRecognized()
    {
      _context.ObjectsRecognized(_recognizedObjects);
    }

    /// <summary>
    /// A point within distance 2.0 of any recorded marker counts as processed, so a marker matched
    /// for one corner is not taken again for another.
    /// </summary>
    private bool isAlreadyProcessed(eMVector pt)
    {
      if (_processedPositions.Count == 0)
        return false;
      double minDist = _processedPositions.Min(el => (el - pt).Length);
      return (minDist <= 2.0);
    }

    /// <summary>
    /// Millimeter coordinates pass through, pixel coordinates are converted by the context, and any
    /// other space yields 0.
    /// </summary>
    private double getCoordMM(double input, eMObjectSpaceType inputSpace)
    {
      if (inputSpace == eMObjectSpaceType.Milimeters)
        return input;
      else if (inputSpace == eMObjectSpaceType.Pixels)
        return _context.CalculateDistanceMM(input);
      else return 0;
    }

    /// <summary>
    /// The target is the expected corner corrected for the camera offset and then shifted by the
    /// last first-marker offset, so later corners are approached with the drift seen at the first
    /// marker.
    /// </summary>
    private void goToCurrentMarkerPosition()
    {
      var pathObject = _currentObjectData.SourceObject;
      var origObj = pathObject.OriginalObject;

      var targetPos = getCorrectedMachinePosition(getCurrentMarkerPosition());
      targetPos += _firstMarkerOffset;
      goTo(targetPos);
    }

    /// <summary>
    /// Moves to the point at camera height; where the machine refuses the move, the recognition
    /// stops and reports the error.
    /// </summary>
    private void goTo(eMVector point)
    {
      _lastGoTo = DateTime.Now;
      if (!_context.Machine.GoTo(point.X, point.Y, _context.CameraSettings.CameraZ))
      {
        // The default value makes IsValid false, which is what halts CameraImageUpdated on later
        // frames.
        _currentObjectData = new objectData();
        _context.RecognitionFailed();
      }
    }

    private void searchCurrentMarkerNeighbourHood()
    {
      _currentObjectData.CurrentMarkerState = markerState.SearchNeighbourhood;
    }
    
    /// <summary>
    /// Turns a position meant for the camera into a machine target by subtracting the camera
    /// offset; e.g. (5, 15) with offset (2, -3) gives (3, 18).
    /// </summary>
    private eMVector getCorrectedMachinePosition(eMVector input)
    {
      return input - _context.CameraSettings.OffsetVector;
    }

    /// <summary>
    /// Each corner is the object's bounding corner pushed outward by the margins: left and top
    /// subtract, right and bottom add. E.g. bounds (10, 20) to (50, 60) in millimeters with margin
    /// 5 give (5, 15), (55, 15), (55, 65) and (5, 65) for indices 0 to 3.
    /// </summary>
    private eMVector getCurrentMarkerPosition()
    {
      var pathObject = _currentObjectData.SourceObject;
      var origObj = pathObject.OriginalObject;
      var markerPos = new eMVector();
      switch (_currentObjectData.CurrentMarkerIdx)
      {
        case markerPosition.FirstMarker:
          markerPos.X = getCoordMM(origObj.Points.MinXMinY.X, origObj.ObjectSpace) - (pathObject.MarkerLeftMargin);
          markerPos.Y = getCoordMM(origObj.Points.MinXMinY.Y, origObj.ObjectSpace) - (pathObject.MarkerTopMargin);
          break;
          
        case markerPosition.MaxXMinY:
          markerPos.X = getCoordMM(origObj.Points.MaxXMaxY.X, origObj.ObjectSpace) + (pathObject.MarkerRightMargin);
          markerPos.Y = getCoordMM(origObj.Points.MinXMinY.Y, origObj.ObjectSpace) - (pathObject.MarkerTopMargin);
          break;
          
        case markerPosition.MaxXMaxY:
          markerPos.X = getCoordMM(origObj.Points.MaxXMaxY.X, origObj.ObjectSpace) + (pathObject.MarkerRightMargin);
          markerPos.Y = getCoordMM(origObj.Points.MaxXMaxY.Y, origObj.ObjectSpace) + (pathObject.MarkerBottomMargin);
          break;

        case markerPosition.MinXMaxY:
          markerPos.X = getCoordMM(origObj.Points.MinXMinY.X, origObj.ObjectSpace) - (pathObject.MarkerLeftMargin);
          markerPos.Y = getCoordMM(origObj.Points.MaxXMaxY.Y, origObj.ObjectSpace) + (pathObject.MarkerBottomMargin);
          break;
      }
      return markerPos;
    }

    /// <summary>
    /// Returns the nearest marker, skipping those the context rejects when
    /// checkMarkerConfidentiality is set; null when none qualify, and on a tie the earlier marker
    /// stays.
    /// </summary>
    private Marker findClosestMarkerTo(IEnumerable<Marker> markers, eMVector closestToPoint, bool checkMarkerConfidentiality)
    {
      Marker closestMarker = null;
      double candidateDist = -1;
      double dist;
      foreach (var m in markers)
      {
        if((checkMarkerConfidentiality) && (!_context.IsMarkerConfident(m.ImageSpaceMarker)))
          continue;

        dist = (m.Center - closestToPoint).Length;
        if ((closestMarker == null) || (dist < candidateDist))
        {
          closestMarker = m;
          candidateDist = dist;
        }
      }
      return closestMarker;
    }

    private PathObject findNextObject()
    {
      // The first object was taken out of list order, so it is skipped here.
      return _objects.Where(el => el != _firstObject).ElementAt(_processedObjects - 1);
    }
  }
}

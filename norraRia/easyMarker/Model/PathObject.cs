/*
 * Pairs a vector object with the distances by which its recognition markers sit outside each side
 * of the object's bounds.
 */
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.Model
{
  public class PathObject
  {
    public eMVectorObject OriginalObject { get; set; }

    public double MarkerTopMargin { get; set; }
    public double MarkerRightMargin { get; set; }
    public double MarkerBottomMargin { get; set; }
    public double MarkerLeftMargin { get; set; }

    public PathObject(eMVectorObject orgObject, double markerDistanceFromObject)
    {
      OriginalObject = orgObject;
      SetMarkerMargin(markerDistanceFromObject);
    }

    /// <summary>
    /// Applies one distance to all four sides; the constructor calls it so every side starts out
    /// equal.
    /// </summary>
    public void SetMarkerMargin(double margin)
    {
      MarkerTopMargin = margin;
      MarkerRightMargin = margin;
      MarkerBottomMargin = margin;
      MarkerLeftMargin = margin;
    }
  }
}

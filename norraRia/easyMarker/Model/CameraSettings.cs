/*
 * Camera configuration stored as a data contract: interface name, X/Y camera offset, the Z height
 * used for recognition moves, orientation mode and exposure step.
 */
using System.Runtime.Serialization;
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.Model
{
  [DataContract(Name = "CameraSettings", Namespace = "norraRia.easyMarker.Model")]
  public class CameraSettings
  {
    [DataMember]
    public string CameraInterfaceName { get; set; }
    [DataMember]
    public double CameraOffsetX { get; set; }
    [DataMember]
    public double CameraOffsetY { get; set; }
    [DataMember]
    public int CameraZ { get; set; }
    [DataMember]
    public CameraOrientationMode OrientationMode { get; set; }
    /// <summary>
    /// Built fresh on each read and not serialized; RecognitionState subtracts it to turn camera
    /// positions into machine targets.
    /// </summary>
    public eMVector OffsetVector { get { return new eMVector(CameraOffsetX, CameraOffsetY); } }
    [DataMember]
    public int ExposureStep { get; set; }
  }
}

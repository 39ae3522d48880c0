/*
 * Holds one scan point as a serializable record of a number, an enabled flag and X/Y/Z
 * coordinates, each exposed through a plain get/set property with no checks.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace De.Selmerex.Editor.Settings
{
  /// <summary>
  /// One scan point. It is enabled by default.
  /// </summary>
  [Serializable()]
  public class ScanPoint
  {
    private int myNumber;
    private bool myEnable = true;
    /// <summary>
    /// X, Y and Z start at 0 until set, and the setters accept any double, including negative
    /// values.
    /// </summary>
    private double myX;
    private double myY;
    private double myZ;

    /// <summary>
    /// Number starts at 0, and nothing here keeps it unique across points.
    /// </summary>
    public int Number
    {
      get
      {
        return myNumber;
      }
      set
      {
        myNumber = value;
      }
    }

    public bool Enable
    {
      get
      {
        return myEnable;
      }
      set
      {
        myEnable = value;
      }
    }

    public double X
    {
      get
      {
        return myX;
      }
      set
      {
        myX = value;
      }
    }

    public double Y
    {
      get
      {
        return myY;
      }
      set
      {
        myY = value;
      }
    }

    public double Z
    {
      get
      {
        return myZ;
      }
      set
      {
        myZ = value;
      }
    }
  }
}

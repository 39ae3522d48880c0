/*
 * Single-bit masks for one command byte; each constant has its own bit, so flags combine with OR
 * and are tested with AND.
 */
namespace De.Selmerex.Grf4
{
  public class C_Commands1
  {
    public const byte SpindleOn = 0x01; 
    public const byte PumpOn = 0x02; 
    public const byte StopOn = 0x04;  
    public const byte Relay3 = 0x08;
    public const byte Relay4 = 0x10; 
    public const byte Pause = 0x20; 
    public const byte Selected = 0x40;  
    public const byte Down = 0x80; 
  }
}

/*
 * Masks for a third command byte, with one relay flag per bit from the lowest bit to the highest,
 * so all eight bits are relay flags.
 */
namespace De.Selmerex.Grf4
{
  public class C_Commands3
  {
    public const byte Relay10 = 0x01; 
    public const byte Relay11 = 0x02; 
    public const byte Relay12 = 0x04; 
    public const byte Relay13 = 0x08; 
    public const byte Relay14 = 0x10; 
    public const byte Relay15 = 0x20; 
    public const byte Relay16 = 0x40; 
    public const byte Relay17 = 0x80; 
  }
}

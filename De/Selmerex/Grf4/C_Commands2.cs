/*
 * Masks for a second command byte: the low two bits carry a G40, G41 or G42 value, and the top
 * four bits are relay flags.
 */
namespace De.Selmerex.Grf4
{
  public class C_Commands2
  {
    public const byte G40 = 0x00; 
    public const byte G41 = 0x01;
    public const byte G42 = 0x02;
    public const byte Relay5 = 0x10; 
    public const byte Relay6 = 0x20; 
    public const byte Relay7 = 0x40; 
    public const byte Relay8 = 0x80; 
  }
}

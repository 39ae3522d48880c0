/*
 * Byte constants for command and relay bits, grouped by class into three separate bytes. In
 * C_Commands1 and C_Commands3 each constant is a single distinct bit from 0x01 to 0x80, so flags
 * of one class can be combined with OR and tested with AND inside one byte. Values from different
 * classes overlap, so each class has to stay in its own byte.
 */
using System;

namespace De.Selmerex.Grf4
{  /// <summary>
   /// Beschreibung der Kommandos und Relais.
   /// </summary>
	public class C_Commands1
	{
      public const Byte   SpindleOn      = 0x01;
      public const Byte   PumpOn         = 0x02;
      public const Byte   StopOn         = 0x04;
      public const Byte   Relay3         = 0x08;
      public const Byte   Relay4         = 0x10;
      public const Byte   Pause          = 0x20;
      public const Byte   Selected       = 0X40;
      public const Byte   Down           = 0x80;
	}
   /// <summary>
   /// Beschreibung der Kommandos und Relais.
   /// </summary>
   public class C_Commands2
   {
      /// <summary>
      /// G40, G41 and G42 are the values 0, 1 and 2, not single bits, so G40 means neither low bit
      /// is set and cannot be tested with AND.
      /// </summary>
      public const Byte   G40            = 0x00;
      public const Byte   G41            = 0x01;
      public const Byte   G42            = 0x02;
      public const Byte   Relay5         = 0x10;
      public const Byte   Relay6         = 0x20;
      public const Byte   Relay7         = 0x40;
      public const Byte   Relay8         = 0x80;
   }
   /// <summary>
   /// Beschreibung der Relais.
   /// </summary>
   public class C_Commands3
   {
      public const Byte   Relay10        = 0x01;
      public const Byte   Relay11        = 0x02;
      public const Byte   Relay12        = 0x04;
      public const Byte   Relay13        = 0x08;
      public const Byte   Relay14        = 0x10;
      public const Byte   Relay15        = 0x20;
      public const Byte   Relay16        = 0x40;
      public const Byte   Relay17        = 0x80;
   }
}

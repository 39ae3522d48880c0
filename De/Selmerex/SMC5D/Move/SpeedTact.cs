/*
 * Holds a speed percentage and sends each change to the interface taken from the connector through
 * CHANGE_SPEED, passing the value in the Speed field of the reused myDOPISZ_DANE.
 */
using System;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Move
{
    public class SpeedTact
    {
        IPic32 myPic32DLL = null;
        byte myPercent = 100;
        public const int C_MaxPercent = 100;
        DOPISZ_DANE myDOPISZ_DANE;

        public SpeedTact(SMC5D.Basics.Connector aConnector)
        {
            myPic32DLL = aConnector.Get();
        }

        public Byte Percent
        {
            get { return myPercent; }
        }

        public void Tact(byte aPercent)
        {
            // Values outside 1–100 are ignored, so the stored percent stays and nothing is sent.
            if (aPercent > 0 && aPercent <= C_MaxPercent)
            {
                myPercent = aPercent;
                myDOPISZ_DANE.Speed = myPercent;
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
        }

        public Byte TactMinus()
        {
            // Stepping down stops at 0 and stepping up stops at C_MaxPercent; both return the
            // resulting value.
            if (myPercent > 0)
            {
                myPercent--;
                myDOPISZ_DANE.Speed = myPercent;
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
            return myPercent;
        }

        public Byte TactPlus()
        {
            if (myPercent < C_MaxPercent)
            {
                myPercent++;
                myDOPISZ_DANE.Speed = myPercent;
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
            return myPercent;
        }
    }
}

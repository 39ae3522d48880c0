/*
 * Splits a duration in seconds into hours, minutes and seconds and formats it as short text.
 * Convert must run first, and Time reads the three stored parts. Example: 3725 gives 1, 2 and 5,
 * shown as 1h 2min 5s.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
    class SecCalc
    {
        int myHour;

        public int Hour
        {
            get { return myHour; }
        }
        int myMinutes;

        public int Minutes
        {
            get { return myMinutes; }
        }
        int mySeconds;

        public int Seconds
        {
            get { return mySeconds; }
        }

        public void Convert(long aSecunds)
        {
            myHour = (int)aSecunds / (3600);
            myMinutes = (int)((aSecunds - (myHour * 3600)) / 60);
            mySeconds = (int)(aSecunds - (myHour * 3600 + myMinutes * 60));

        }

        String myTime;
        public String Time
        {
            get
            {
                myTime = "";
                // Zero parts are left out, so 3600 gives 1h with a trailing space and 65 gives
                // 1min 5s; hours show when non-zero, minutes and seconds only when positive.
                if (Hour != 0)
                {
                    myTime = Hour + "h ";
                }
                if (Minutes > 0)
                {
                    myTime = myTime + Minutes + "min ";
                }
                if (Seconds > 0)
                {
                    myTime = myTime + Seconds + "s";
                }
                // Reached when nothing was appended, e.g. for a zero duration or before Convert
                // has run.
                if (myTime == "")
                {
                    myTime = "0s";
                }
                return myTime;
            }
        }

    }
}

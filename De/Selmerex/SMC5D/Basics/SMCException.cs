/*
 * Exception type that carries an SMCStatus next to the usual message and inner exception, so catch
 * blocks such as the one in SMCInfo.GetSN can read the cause. The parameterless constructor leaves
 * the status at NotFound; every other constructor stores the status it is given.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
    public class SMCException : Exception
    {
        SMCStatus mySMCStatus = SMCStatus.NotFound;

        public SMCException()
        {
        }

        public SMCStatus Status
        {
            get { return mySMCStatus; }
        }

        public SMCException(SMCStatus aSMCStatus)
        {
            mySMCStatus = aSMCStatus;
        }


        public SMCException(String message, SMCStatus aSMCStatus)
            : base(message)
        {
            mySMCStatus = aSMCStatus;
        }

        public SMCException(String message, System.Exception innerException, SMCStatus aSMCStatus)
            : base(message, innerException)
        {
            mySMCStatus = aSMCStatus;
        }
    }

}

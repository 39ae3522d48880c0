/*
 * Stores the embossing pen options: an on switch, a decimal X/Y offset, and the relay output that
 * drives the pen. The Output field has no initializer, so it starts at the enum's default value.
 */
using System;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
    [Serializable]
    public class EmbossingPen
    {
        private bool myON;
        public bool ON
        {
            get { return myON; }
            set { myON = value; }
        }

        private decimal myOffsetX;
        public decimal OffsetX
        {
            get { return myOffsetX; }
            set { myOffsetX = value; }
        }
        private decimal myOffsetY;
        public decimal OffsetY
        {
            get { return myOffsetY; }
            set { myOffsetY = value; }
        }

        private Output myRelayEmbossingOut;
        public Output RelayEmbossingOut
        {
            get { return myRelayEmbossingOut; }
            set { myRelayEmbossingOut = value; }
        }
    }
}

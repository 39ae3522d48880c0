using System;

namespace De.Selmerex.Utility.CNC
{
    /// <summary>
    /// Klasse zum Initialisieren der Relais
    /// </summary>
    [Serializable()]
    public class Relay
    {
        private bool myOn = false;
        /// <summary>
        /// Defaults to 4 unless it is set.
        /// </summary>
        private byte myRelayNumber = 4;
        private string myRCommandOn = "70";
        private string myRCommandOff= "71";

        /// <summary>
        /// Erstellt die Relais
        /// </summary>
        /// <param name="aRComOn">Kommando zum Einschalten</param>
        /// <param name="aRComOff">Kommando zum Abschalten</param>
        public Relay (string aRComOn, string aRComOff)
        {
            myRCommandOn = aRComOn;
            myRCommandOff = aRComOff;
        }

        /// <summary>
        /// Erstellt die Relais
        /// </summary>
        public Relay()
        {
        }


        /// <summary>
        /// gibt an, ob die Automatik für das Relais an- oder abgeschaltet ist
        /// </summary>
        public bool On
        {
            get { return this.myOn; }
            set { this.myOn = value; }
        }

        /// <summary>
        /// enthält die Wertigkeit des Relais
        /// </summary>
        public byte RelayNumber
        {
            get { return this.myRelayNumber; }
            set { this.myRelayNumber = value; }
        }

        /// <summary>
        /// enthält die Fkt, Codenummer wenn der Relaiscode eingeschaltet wird.
        /// </summary>
        public string RComOn
        {
            get { return this.myRCommandOn; }
            set { this.myRCommandOn = value; }
        }

        /// <summary>
        /// enthält die Fkt, Codenummer wenn der Relaiscode abgeschaltet wird.
        /// </summary>
        public string RComOff
        {
            get { return this.myRCommandOff; }
            set { this.myRCommandOff = value; }
        }
    }
}

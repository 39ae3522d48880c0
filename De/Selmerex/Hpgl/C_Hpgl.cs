namespace De.Selmerex.Hpgl
{
    /// <summary>
    /// Holds the HPGL command mnemonics as string constants, plus the numeric event code C_Event.
    /// myHpglCommands lists all eight commands. Being readonly only fixes the array reference, so
    /// its elements can still be overwritten through any instance.
    /// </summary>
    public class C_Hpgl
    {
        /// <summary>
        /// Plot in verdeckter Bahn, d.h. Stift senken, verfahren, anheben; HPGL command constants
        /// </summary>
        public const string SP = "SP";

        /// <summary>
        /// Plot in sichtbarer Bahn, d.h. Stift senken, verfahren, anheben, entspricht Aneinanderreihung von PD, PA, PU; HPGL command constants
        /// </summary>
        public const string PR = "PR";

        /// <summary>
        /// Stift anheben und absolut verfahren; HPGL command Constants
        /// </summary>
        public const string PU = "PU";

        /// <summary>
        /// Stift absenken und absolut verfahren; HPGL command Constants
        /// </summary>
        public const string PD = "PD";

        /// <summary>
        /// Absolut verfahren welchen Zustand der Stift hat ist abhängig ob vor dem ersten Argument ein PU oder PD kam; HPGL command Constants
        /// </summary>
        public const string PA = "PA";

        /// <summary>
        /// Absoluter Kreisbogen um einen Zentrumspunkt; HPGL command constant
        /// </summary>
        public const string AA = "AA";

        /// <summary>
        /// Relativer Kreisbogen um einen Zentrumspunkt; HPGL command constant
        /// </summary>
        public const string AR = "AR";

        /// <summary>
        /// Kreis (voll oder gestrichelt/gepunktet); HPGL command constant
        /// </summary>
        public const string CI = "CI";

        /// <summary>
        /// Event welches ausgelöst wird wenn ein Intermedite OK vorliegt und in Datei gespeichert werden soll
        /// so kann Zwischenstand in PlotList/Ausgabe angezeigt werden und man sieht was gerade in Datei
        /// geschrieben wurde.
        /// </summary>
        public const int C_Event = 100;

        /// <summary>
        /// array of hpgl-commands;
        /// </summary>
        public readonly string[] myHpglCommands = { SP, PR, PU, PD, PA, AA, AR, CI };

    }
}

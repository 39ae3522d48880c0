namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// Stufe, in der Kreise, Bögen und Kurven in Strecken aufgelöst werden. The value is the index
    /// of the import dialogs' five-entry detail combo and travels through it as a byte, so the
    /// steps are 0 to 4, from the fewest points (0) to the most (4); the DXF spline reader
    /// multiplies its point count by value + 1. Each formula class names the steps in its own
    /// words, and names of the same step share its value:
    /// Arc (angle step): Fine 12°, Medium 6°, Coarse 2°, Rough 1.5°, ExtremelyRough 0.5°.
    /// ArcCircle (chord or angle step): Low 64, Medium 32, High 16, VeryHigh 8; step 3 has no
    /// name there and keeps ArcCircle's start value 10.
    /// Bezier (points per unit): Insane 0.2, Normal 1, Wide 2, Excess 3; step 3 has no name there
    /// and keeps the factor set before.
    /// </summary>
    public enum ArcDetail
    {
        Fine = 0,
        Low = 0,
        Insane = 0,

        Medium = 1,
        Normal = 1,

        Coarse = 2,
        High = 2,
        Wide = 2,

        Rough = 3,

        ExtremelyRough = 4,
        VeryHigh = 4,
        Excess = 4
    }
}

namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// The constructor sets both values unchecked, so the percent has no range limit.
    /// </summary>
    public class MarkerRecognitionPrecisionData
    {
        public int MarkerFixingCount { get; private set; }
        public int MarkerRequiredConfindetialityPercent { get; private set; }

        public MarkerRecognitionPrecisionData(int fixingCount, int minConfPercent)
        {
            this.MarkerFixingCount = fixingCount;
            this.MarkerRequiredConfindetialityPercent = minConfPercent;
        }
    }
}

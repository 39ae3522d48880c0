using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// schreibt aus einem Zeichen objekt ein gefangenes objekt
    /// ich fange das Objekt, wenn es meine Schnappdistanz trifft!
    /// </summary>
    public class Fang
    {
        
        private Distance myDistance = new Distance();


        public Fang()
		{ }

        /// <summary>
        /// gibt true zurück wenn das
        /// Zeichenobjekt von arcircle im Schnappbereich des Objektes liegt.
        /// </summary>
		public bool IsFang(Polygon aPolygonFirst,Polygon aPolygonNext, double aFangArea)
        {        
            // The test is inclusive: a distance equal to aFangArea counts as caught. With zero,
            // only identical positions are caught, and a negative area never catches.
            double myDistanceBetween = myDistance.Get(aPolygonFirst, aPolygonNext);

            if (myDistanceBetween <= aFangArea)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

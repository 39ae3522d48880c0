/*
 * Plain float pair read by SkalpCorrection.InsertAlignment: Distance shifts the start of the
 * lead-in stroke in X, and Length sets how far that stroke runs in Y.
 */
namespace De.Selmerex.Skalp
{
    public class SkalpAlignment
    {
        private float myDistance = 0;
        private float myLength;

        public SkalpAlignment()
        { }

        public float Distance
        {
            get
            {
                return myDistance;
            }
            set
            {
                myDistance = value;
            }
        }
        public float Length
        {
            get
            {
                return myLength;
            }
            set
            {
                myLength = value;
            }
        }
    }
}

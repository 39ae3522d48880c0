/*
 * Groups the tangential settings: an OffForZ flag plus a TangentialRelay and a TangentialTxx
 * object. Both sub-objects are created with their own defaults, so they are non-null unless a
 * caller assigns null.
 */
namespace De.Selmerex.SMC5D.Settings
{
    public class TangentialGlobal
    {
        private bool myOffForZ;
        public bool OffForZ
        {
            get { return myOffForZ; }
            set { myOffForZ = value; }
        }

        private TangentialRelay myTangentialRelay = new TangentialRelay();
        public TangentialRelay TangentialRelay
        {
            get { return myTangentialRelay; }
            set { myTangentialRelay = value; }
        }

        private TangentialTxx myTangentialTxx = new TangentialTxx();
        public TangentialTxx TangentialTxx
        {
            get { return myTangentialTxx; }
            set { myTangentialTxx = value; }
        }
    }
}

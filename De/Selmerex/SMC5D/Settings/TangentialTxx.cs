/*
 * Holds an OnlyOneToolOn flag, false by default, and an integer Txx that starts at 99.
 */
namespace De.Selmerex.SMC5D.Settings
{
    public class TangentialTxx
    {
        private bool myOnlyOneToolOn;
        public bool OnlyOneToolOn
        {
            get { return myOnlyOneToolOn; }
            set { myOnlyOneToolOn = value; }
        }

        private int myTxx = 99;
        public int Txx
        {
            get { return myTxx; }
            set { myTxx = value; }
        }
    }
}

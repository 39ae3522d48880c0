namespace CNCFont
{
    /// <summary>
    /// One output point of a text path in plotter coordinates; PenUp is true where the point is
    /// reached with the tool lifted (a safe move), false where it is cut.
    /// </summary>
    public class HPGLVector
    {
        private float _x;
        private float _y;
        private bool _penUp;

        public float X
        {
            get { return _x; }
        }

        public float Y
        {
            get { return _y; }
        }

        public bool PenUp
        {
            get { return _penUp; }
        }

        public HPGLVector(float x, float y, bool penUp)
        {
            _x = x;
            _y = y;
            _penUp = penUp;
        }
    }
}

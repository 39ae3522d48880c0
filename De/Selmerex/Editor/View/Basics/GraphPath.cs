using System.Drawing;
using System.Drawing.Drawing2D;


namespace De.Selmerex.Editor.View.Basics
{
    /// <summary>
    /// Ordnet der Klasse Path eine Farbe FromARGB und FillRecangle zu. Damit wird verhindert, dass ein XmlTypeConverter z. B. für die Klasse defniert werden muss.
    /// </summary>
    public class GraphPath
    {
        int myArgb = Color.Black.ToArgb();
        /// <summary>
        /// Stays 0 unless set by the four-argument constructor or the property.
        /// </summary>
        private int myPenWidth;

        GraphicsPath myPath = new GraphicsPath();

        private bool myFillRectangle = false;
        public GraphPath()
        {
        }

        public GraphPath(GraphicsPath aPath, int aArgb, bool aFillRectangle)
        {
            // The path is stored by reference and not copied, so later changes by the caller show
            // here.
            myPath = aPath;
            myArgb = aArgb;
            myFillRectangle = aFillRectangle;
        }

        public GraphPath(GraphicsPath aPath, int aArgb, bool aFillRectangle, int aPenWidth)
        {
            myPath = aPath;
            myArgb = aArgb;
            myFillRectangle = aFillRectangle;
            myPenWidth = aPenWidth;
        }

        public int Argb
        {
            get { return myArgb; }
            set { myArgb = value; }
        }

        public int PenWidth
        {
            get { return myPenWidth; }
            set { myPenWidth = value; }
        }

        /// <summary>
        /// Enthält den Path.
        /// </summary>
        public GraphicsPath GraphicsPath
        {
            get { return myPath; }
            set { myPath = value; }
        }

        /// <summary>
        /// Gibt an, ob der innere Bereich mit der Farbe Argb gefärbt wird.
        /// </summary>
        public bool FillRectangle
        {
            get { return myFillRectangle; }
            set { myFillRectangle = value; }
        }
    }
}

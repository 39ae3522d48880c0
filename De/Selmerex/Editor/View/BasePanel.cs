namespace De.Selmerex.Editor.View {
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Value 4 is unused, so the numbers are not contiguous; do not derive them from position.
    /// </summary>
    public enum Drawing {
        Redraw = 0,
        ZoomAll = 1,
        ZoomMaterial = 2,
        ZoomMachine = 3,
        ZoomPlus = 5,
        ZoomMinus = 6,
        ZoomWindow = 7,
        ZoomPan = 8,
        Draw = 9,
        ZoomPanX = 10,
        ZoomPanY = 11,
    }
    
    /// <summary>
    /// Each draw class must implement this inteface.
    /// </summary>
   interface I_BitmapCreator {

       /// <summary>
       /// Draw of the 2D Bitmap
       /// </summary>
       /// <param name="aBitmap">2D Bitmap</param>
       void Draw(Bitmap aBitmap);
    }
}

/*
 * Defines the selector modes as named integer values, numbered zero to six.
 */
namespace De.Selmerex.Editor.Selector {
    
    
    public enum SelectorMode {
        None = 0,
        Vectors = 1,
        Drills = 2,
        All = 3,
        Polygons = 4,
        RadiusPolygon = 5,
        Point = 6,
    }
}

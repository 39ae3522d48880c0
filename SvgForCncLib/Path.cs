/*
 * Containers for converted geometry: a Path is an ordered list of PathPoint with a PathType and
 * color, a PathGroup an ordered list of Path, and PathGroups an ordered list of PathGroup. Each
 * keeps its items in an untyped ArrayList and casts on read. The indexers differ from the get
 * methods: reading out of range returns a fresh default object instead of throwing, and assigning
 * inserts at the index rather than replacing.
 */
using System.Collections;

namespace SvgForCncLib {
    /* These classes contain description of each SVG primitive such as path, polygon, line, etc.
     * Class Path makes container for PathPoint, Class PathGroup makes container for group of paths,
     * Class PathGroups makes container for set of groups.
     * 
     * For example, these classes can be used for the primitive "PATH" with external "L" marks.
     * The whole description of primitive will consist through these classes as follows:
     * PathGroups -> PathGroup -> Path -> PathPoints1...X.
     */
    public class Path {
        private ArrayList list;
        private PathType type;
        /// <summary>
        /// Each new Path starts Black until setColor is called; group colors are kept separately
        /// and do not change it.
        /// </summary>
        private System.Drawing.Color color = System.Drawing.Color.Black;

        public Path(PathType type) {
            list = new ArrayList();
            this.type = type;
        }

        public void clear() {
            list.Clear();
        }

        public void addPoint(PathPoint p) {
            list.Add(p);
        }

        public void setColor(System.Drawing.Color color) {
            this.color = color;
        }

        public System.Drawing.Color getColor() {
            return color;
        }

        public void setType(PathType type) {
            this.type = type;
        }

        public PathType getType() {
            return type;
        }

        public int getPointsCount() {
            return list.Count;
        }

        /// <summary>
        /// Unlike the indexer, an index outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        public PathPoint getPoint(int ndx) {
            return (PathPoint)list[ndx];
        }

        public PathPoint this[int ndx] {
            get {
                // Out-of-range reads, including any read on an empty path, return a new default
                // PathPoint that is not stored in the list.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (PathPoint)list[ndx];
                else
                    return new PathPoint();
            }
            set {
                // Assignment inserts: path[0] = p shifts every point up one and raises the count,
                // and an index above the count throws.
                list.Insert(ndx, value);
            }
        }

        public PathPoint getFirstPoint() {
            // On an empty path this throws, unlike the indexer.
            return (PathPoint)list[0];
        }

        public PathPoint getLastPoint() {
            return (PathPoint)list[list.Count - 1];
        }
    }

    public class PathGroup {
        private ArrayList list;
        private System.Drawing.Color color = System.Drawing.Color.Black;

        public PathGroup() {
            list = new ArrayList();
        }

        public void clear() {
            // Clearing empties each Path object itself, so any other holder of one of these paths
            // sees it emptied too.
            for (int i = 0; i < list.Count; i++) {
                Path p = (Path)list[i];
                p.clear();
            }
            list.Clear();
        }

        public void addPath(Path p) {
            list.Add(p);
        }

        public Path getPath(int ndx) {
            return (Path)list[ndx];
        }

        public int getPathsCount() {
            return list.Count;
        }

        public Path this[int ndx] {
            get {
                // Out-of-range reads give a new empty Path of type Line that is not added to the
                // group.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (Path)list[ndx];
                else
                    return new Path(PathType.Line);
            }
            set {
                // Inserts rather than replaces, as in Path.
                list.Insert(ndx, value);
            }
        }

        public void setColor(System.Drawing.Color color) {
            this.color = color;
        }

        public System.Drawing.Color getColor() {
            return color;
        }
    }

    public class PathGroups {
        private ArrayList list;

        public PathGroups() {
            list = new ArrayList();
        }

        public void clear() {
            // Every group, and through it every path, is emptied before the list itself is
            // dropped.
            for (int i = 0; i < list.Count; i++) {
                PathGroup p = (PathGroup)list[i];
                p.clear();
            }
            list.Clear();
        }

        public void addPathGroup(PathGroup p) {
            list.Add(p);
        }

        public PathGroup getPathGroup(int ndx) {
            return (PathGroup)list[ndx];
        }

        public int getPathGroupsCount() {
            return list.Count;
        }

        public PathGroup this[int ndx] {
            get {
                // Out-of-range reads give a new empty PathGroup that is not stored.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (PathGroup)list[ndx];
                else
                    return new PathGroup();
            }
            set {
                list.Insert(ndx, value);
            }
        }
    }
}

/*
 * Holds one element of parsed path data: a command kind and a number. The kind is either given
 * directly or taken from a single SVG path letter, where each uppercase letter gives the absolute
 * command and each lowercase letter the relative one.
 */
namespace SvgForCncLib
{
    /// <summary>
    /// Being a struct, an instance is copied on assignment and boxed when PathCommandParameters
    /// stores it in its ArrayList. Changing Type or Value on a retrieved copy therefore leaves the
    /// stored element unchanged.
    /// </summary>
    public struct PathCommandParameter
    {
        private PathCommandType type;

        private double value;

        /// <summary>
        /// PathCommandParameters' indexer uses this constructor with Number and 0 to build its
        /// placeholder for an out-of-range index.
        /// </summary>
        public PathCommandParameter(PathCommandType type, double value)
        {
            this.type = type;
            this.value = value;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. For example, "c" gives RelativeCurveTo, while
        /// "cc", a null string or any letter not listed falls to the default case.
        /// </summary>
        public PathCommandParameter(string type)
        {
            switch (type)
            {
                case "M":
                    this.type = PathCommandType.MoveTo;
                    break;
                case "m":
                    this.type = PathCommandType.RelativeMoveTo;
                    break;
                case "L":
                    this.type = PathCommandType.LineTo;
                    break;
                case "l":
                    this.type = PathCommandType.RelativeLineTo;
                    break;
                case "H":
                    this.type = PathCommandType.HorizontalLineTo;
                    break;
                case "h":
                    this.type = PathCommandType.RelativeHorizontalTo;
                    break;
                case "V":
                    this.type = PathCommandType.VerticalLineTo;
                    break;
                case "v":
                    this.type = PathCommandType.RelativeVerticalLineTo;
                    break;
                case "C":
                    this.type = PathCommandType.CurveTo;
                    break;
                case "c":
                    this.type = PathCommandType.RelativeCurveTo;
                    break;
                case "S":
                    this.type = PathCommandType.SmoothCurveTo;
                    break;
                case "s":
                    this.type = PathCommandType.RelativeSmoothCurveTo;
                    break;
                case "Q":
                    this.type = PathCommandType.QuadraticCurveTo;
                    break;
                case "q":
                    this.type = PathCommandType.RelativeQuadraticCurveTo;
                    break;
                case "T":
                    this.type = PathCommandType.SmoothQuadraticCurveTo;
                    break;
                case "t":
                    this.type = PathCommandType.RelativeSmoothQuadraticCurveTo;
                    break;
                case "A":
                    this.type = PathCommandType.EllipticalArch;
                    break;
                case "a":
                    this.type = PathCommandType.RelativeEllipticalArch;
                    break;
                case "Z":
                    this.type = PathCommandType.ClosePath;
                    break;
                case "z":
                    this.type = PathCommandType.RelativeClosePath;
                    break;
                // An unrecognised letter is stored as MoveTo rather than rejected, so Type alone
                // cannot tell it apart from a real "M".
                default:
                    this.type = PathCommandType.MoveTo;
                    break;
            }
            // A struct constructor must assign every field, so value is set here; a command letter
            // carries no number of its own.
            value = 0;
        }

        public PathCommandType Type
        {
            get { return type; }
            set { type = value; }
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}

/*
 * PathCommandParameters keeps PathCommandParameter values in the order they are added. PathCommand
 * pairs one command kind with such a list. PathCommandType names the absolute and relative command
 * kinds plus Number, which out-of-range lookups use as a placeholder kind.
 */
using System.Collections;

namespace SvgForCncLib
{
    public class PathCommandParameters
    {
        private ArrayList commands;
        public PathCommandParameters()
        {
            commands = new ArrayList();
        }

        public void addParameter(PathCommandParameter c)
        {
            commands.Add(c);
        }

        public int getParametersCount()
        {
            return commands.Count;
        }

        /// <summary>
        /// Unlike the indexer, this casts directly, so an index outside 0 to count-1 throws instead
        /// of returning a placeholder.
        /// </summary>
        public PathCommandParameter getCommandParameters(int ndx)
        {
            return (PathCommandParameter)commands[ndx];
        }

        public  PathCommandParameter this[int ndx]
        {
            get
            {
                // An out-of-range read returns a new Number parameter with value 0. For example,
                // with 3 items, index 3 or -1 gives this placeholder.
                if ((ndx < 0) || (ndx > commands.Count - 1))
                    return new PathCommandParameter(PathCommandType.Number, 0);

                return (PathCommandParameter)commands[ndx];
            }
            set
            {
                // The setter inserts rather than replaces: assigning index 1 of [a, b] gives [a,
                // new, b]. An index above the count throws.
                commands.Insert(ndx, value);
            }
        }
    }

    public class PathCommand
    {
        /// <summary>
        /// PathCommandParameters is a class, so getParameters and setParameters pass the same list
        /// object around, and edits through either reference are seen by both.
        /// </summary>
        PathCommandParameters parameters;
        PathCommandType type;

        public PathCommand(PathCommandType type, PathCommandParameters parameters)
        {
            this.type = type;
            this.parameters = parameters;
        }

        public PathCommandType getType()
        {
            return type;
        }

        public void setType(PathCommandType type)
        {
            this.type = type;
        }

        public PathCommandParameters getParameters()
        {
            return parameters;
        }

        public void setParameters(PathCommandParameters parameters)
        {
            this.parameters = parameters;
        }
    }

    public enum PathCommandType{
        MoveTo,
        RelativeMoveTo,
        LineTo,
        RelativeLineTo,
        HorizontalLineTo,
        RelativeHorizontalTo,
        VerticalLineTo,
        RelativeVerticalLineTo,
        CurveTo,
        RelativeCurveTo,
        SmoothCurveTo,
        RelativeSmoothCurveTo,
        QuadraticCurveTo,
        RelativeQuadraticCurveTo,
        SmoothQuadraticCurveTo,
        RelativeSmoothQuadraticCurveTo,
        EllipticalArch,
        RelativeEllipticalArch,
        ClosePath,
        RelativeClosePath,
        Number
    }
}

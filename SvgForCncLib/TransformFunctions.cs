/*
 * Keeps TransformFunction objects in insertion order. For an out-of-range index, the indexer
 * returns a new Translation with no arguments instead of throwing, while getFunction throws.
 */
using System.Collections;

namespace SvgForCncLib
{
    public class TransformFunctions
    {
        private ArrayList functions;

        public TransformFunctions()
        {
            functions = new ArrayList();
        }

        public void addFunction(TransformFunction f)
        {
            functions.Add(f);
        }

        public int getFunctionsCount()
        {
            return functions.Count;
        }

        public TransformFunction getFunction(int ndx)
        {
            return (TransformFunction)functions[ndx];
        }

        public TransformFunction this[int ndx]
        {
            get
            {
                if ((ndx < 0) || (ndx > functions.Count - 1))
                    return new TransformFunction(TransformType.Translation);

                return (TransformFunction)functions[ndx];
            }
            set
            {
                // This inserts rather than replaces, shifting the later functions along.
                functions.Insert(ndx, value);
            }
        }
    }
}

/*
 * Holds one transform operation: its kind and an ordered list of numeric arguments, each stored
 * boxed in an ArrayList.
 */
using System.Collections;

namespace SvgForCncLib
{
    public class TransformFunction
    {
        private ArrayList list;
        private TransformType type;

        public TransformFunction(TransformType type)
        {
            list = new ArrayList();
            this.type = type;
        }

        public void clear()
        {
            list.Clear();
        }

        public void addParameter(double p)
        {
            list.Add(p);
        }

        public void setType(TransformType type)
        {
            this.type = type;
        }

        public int getParametersCount()
        {
            return list.Count;
        }

        public double getParameter(int ndx)
        {
            // This casts directly, so an out-of-range index throws, whereas the indexer returns 0.
            return (double)list[ndx];
        }

        public double this[int ndx]
        {
            get
            {
                // An out-of-range read returns 0, which looks the same as a stored argument of 0.
                if ((ndx < 0) || (ndx > list.Count - 1))
                    return 0;

                return (double)list[ndx];
            }
            set
            {
                // This inserts at ndx and shifts the later arguments; it does not overwrite one.
                list.Insert(ndx, value);
            }
        }


        public TransformType getType()
        {
            return type;
        }
    }
}

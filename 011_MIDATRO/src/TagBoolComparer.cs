/*
 * Orders boxed bool values so that true sorts before false.
 */
using System.Collections;

namespace MIDATRO
{
    public class TagBoolComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            bool encodedX = (bool)x;
            bool encodedY = (bool)y;
            // Use CompareTo, not subtraction
            return -encodedX.CompareTo(encodedY);
        }
    }
}

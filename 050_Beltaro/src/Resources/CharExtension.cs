/*
 * Tells whether a character equals any of the characters passed. For example, 'b'.InList('a', 'b')
 * is true. With an empty list the method returns false.
 */
using System;

namespace Resources
{
    public static class CharExtension
    {
        public static bool InList(this Char value, params Char[] list)
        {
            foreach (Char valueOfList in list)
            {
                if (value == valueOfList)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

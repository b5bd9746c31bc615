using System;

namespace Resources
{
    public static class EnumExtension
    {
        /// <summary>
        /// Checks if this object is the same as one of the enums from given parameter list
        /// </summary>
        /// <param name="value">Base object to compare to parameter list</param>
        /// <param name="list">Enums to compare to base object 'value'</param>
        /// <returns>True if base object is the same as one of the enums on the params, false otherwise</returns>
        public static bool InList(this Enum value, params Enum[] list)
        {
            // Equals compares the enum type as well as the value, so members of different enums
            // with the same number never match. An empty list gives false.
            foreach (Enum valueOfList in list)
            {
                if (value.Equals(valueOfList))
                {
                    return true;
                }
            }

            return false;
        }
    }
}

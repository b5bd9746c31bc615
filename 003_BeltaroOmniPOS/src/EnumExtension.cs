/*
 * Tests an enum value against a params list with Enum.Equals, so values of a different enum type
 * never match.
 */
namespace Beltaro.OmniPOS
{
    using System;
    
    public static class EnumExtension
    {
        public static bool InList(this Enum value, params Enum[] list)
        {
            foreach (Enum other in list)
            {
                if (value.Equals(other))
                    return true;
            }
            return false;
        }
    }
}

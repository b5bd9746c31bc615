/*
 * Tests whether a Type is one of a params list with ==, so only the exact type matches, never a
 * base type or interface; an empty list gives false.
 */
namespace Beltaro.OmniPOS
{
    using System;
    
    public static class TypeExtension
    {
        public static bool InList(this Type value, params Type[] list)
        {
            foreach (Type other in list)
            {
                if (value == other)
                    return true;
            }
            return false;
        }
    }
}

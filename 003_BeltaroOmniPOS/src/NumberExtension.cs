/*
 * Tests whether an int, short or byte equals any value in a params list. Each overload scans the
 * list in order with == and returns on the first match; an empty list gives false.
 */
namespace Beltaro.OmniPOS
{
    public static class NumberExtension
    {
        public static bool InList(this int value, params int[] list)
        {
            foreach (int other in list)
            {
                if (value == other)
                    return true;
            }
            return false;
        }
        public static bool InList(this short value, params short[] list)
        {
            foreach (short other in list)
            {
                if (value == other)
                    return true;
            }
            return false;
        }
        public static bool InList(this byte value, params byte[] list)
        {
            foreach (byte other in list)
            {
                if (value == other)
                    return true;
            }
            return false;
        }
    }
}
